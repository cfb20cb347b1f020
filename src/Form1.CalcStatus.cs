/*
 * Handles the closing of the calculation status dialog and turns an exported field list into
 * visible calculation-table columns. On OK, the output path is either opened through the shell or,
 * when loading into the folder, columns are picked and the calculation folder opened. Cancel
 * closes the dialog, and any other result copies settings back and releases it. AutoFieldSelection
 * fills fieldAssignment with 1-based codes ended by -1.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace EvtaVel {
    public partial class Form1 : Form {
        private void CloseCalcStatus(object sender, EventArgs e) {
            // Copied first so the OK branch's check of bAutoFieldSelect sees the dialog's setting.
            bAutoFieldSelect = cstatus.bAutoFieldSelect;

            if (cstatus.DialogResult == DialogResult.OK) {
                if (!bLoadInFolder) {
                    Process.Start(sOutputPath);
                } else {
                    if (bAutoFieldSelect) {
                        AutoFieldSelection();
                    }

                    OpenCalcFolder();
                }

                cstatus.EnableButtonShowList(false);
            } else if (cstatus.DialogResult == DialogResult.Cancel) {
                cstatus.Close();
            } else {
                bPrintLandscape = cstatus.bPrintLandscape;
                CalcStatusDlgLocation = cstatus.CalcStatusDlgLocation;
                nStatusDlgOpen = 0;

                // Controls are unlocked only when none of the other dialogs is still visible.
                if ((cdlg == null || !cdlg.Visible) && (elist == null || !elist.Visible) && (cfold == null || !cfold.Visible)) {
                    UnlockControls();
                }

                // The dialog's values are read above because cstatus is null from here on.
                cstatus = null;

                if (memUsage.Visible) {
                    memUsage.EnableControl(true);
                }

                bLoadInFolder = bSaveLoadInFolder;
                ClearUpdate();
                cbTrap.Focus();
            }
        }

        private void AutoFieldSelection() {
            // A name's position plus one is the field code stored in fieldAssignment, so
            // reordering changes the codes.
            string[] s = new string[19] { "Angebotsname", sReplaceEinstellpreis, sReplaceBreakEven,
                "Käufer-Versandkosten", sReplaceSonderertrag, "Einkaufskosten", "Versandkostenprofil",
                "Gewicht", "Amazon Gewichtsbereich", "Amazon Lagergebühr", "Versandkosten", "Verpackungskosten",
                sReplaceSonstigeKosten, sReplaceVerkaufserlös, sReplaceUmsatzrendite, "Vorgabe", sReplaceNotiz,
                "Verkaufsgebühren", "eBay Anzeigentarif" };
            char[] delim = new char[1] { (char)importFieldDelimiter };
            string[] sSet = sExportset.Split(delim);

            int fieldindex = 0;
            int isource;
            string strField;

            for (isource = 0; isource < sSet.Length; isource++) {
                strField = sSet[isource].Trim(' ');

                for (int j = 0; j < s.Length; j++) {
                    if (strField == s[j]) {
                        // If the delimiter is ';', "Gewicht;Vorgabe" gives codes 8 and 16; unknown
                        // names are skipped.
                        fieldAssignment[fieldindex] = j + 1;
                        fieldindex++;
                        break;
                    }
                }
            }

            // -1 marks the end of the assignments, and the visibility loop below stops there.
            while (fieldindex < fieldAssignment.Length) {
                fieldAssignment[fieldindex] = -1;
                fieldindex++;
            }

            for (int k = 0; k < CalcTableFieldVisible.Length; k++) {
                CalcTableFieldVisible[k] = false;
            }

            for (int i = 0; i < fieldAssignment.Length; i++) {
                if (fieldAssignment[i] == -1) {
                    break;
                }

                // Subtracting one turns the 1-based code into a column index.
                CalcTableFieldVisible[fieldAssignment[i] - 1] = true;
            }
        }

        private void DoLoadDataset() {
            LoadDataset(dsCalculation);
        }
    }
}
