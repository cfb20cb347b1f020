/*
 * Edits the shipping cost profiles held in ShipCostProfileArray. The combo box cbProfile lists the
 * array from index 2 on, so combo index = array index - 2, and nIndex keeps the array index of the
 * profile shown. Selecting an entry runs cbProfile_SelectedIndexChanged, which copies that profile
 * into the checkboxes, text boxes and the weight/cost grid. It can be selected by the user, by the
 * four navigation buttons, or by code that sets SelectedIndex or Text. Control edits only raise
 * bProfileDirty; the navigation, New and Save As buttons call StoreTable() first when it is set,
 * and bDirty is raised after the profile list is changed. Deleting checks UsedProfiles, the
 * profile names in use by calculations, and then refills the combo from the array.
 */
using System;
using System.Drawing;
using System.Printing;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace EvtaVel
{
    public partial class ShippingCost : System.Windows.Forms.Form
    {
        #region Initialization
        /// <summary>
        /// Fills the combo with the profiles from array index 2 on, selects a starting profile, and
        /// then sets the captions and tooltips that depend on the form's settings. Example: an
        /// incoming nIndex of 5 selects combo entry 3; an nIndex of 0 or 1 first selects entry 0,
        /// and the check below then looks for an unprotected profile.
        /// </summary>
        private void ShippingCost_Load(object sender, System.EventArgs e)
        {
            this.Text = "EvtaVel" + " - Versandkostenprofil";
            this.cbProfile.Items.Clear();

            //Eigene Profile laden
            for (int i = 2; i < ShipCostProfileArray.Count; i++)
                ((System.Windows.Forms.ComboBox)cbProfile).Items.Add(((ShipCostProfile)ShipCostProfileArray[i]).Name);

            //... Profil auswählen
            int tmpIndex = nIndex;
            // Selecting an index here raises cbProfile_SelectedIndexChanged, which sets nIndex
            // back to SelectedIndex + 2. The old value is kept in tmpIndex so the check below
            // still sees what was passed in.
            // Without an own or preset profile the list is empty and nothing is selected.
            if (cbProfile.Items.Count > 0)
                cbProfile.SelectedIndex = Math.Max(0, nIndex - 2);    //Profil-Index merken
            // An incoming index below 2 points at an entry the combo does not list, so the first
            // unprotected profile in the array is chosen instead and shown as combo entry i - 2.
            // If none is unprotected, nIndex keeps whatever the selection above left in it.
            if (tmpIndex < 2)
            {
                for (int i = 0; i < ShipCostProfileArray.Count; i++)
                {
                    ShipCostProfile scp = (ShipCostProfile)ShipCostProfileArray[i];
                    if (scp.protect == false)
                    {
                        nIndex = i;
                        cbProfile.SelectedIndex = i - 2;
                        break;
                    }
                }
            }

            ShipCostProfile scp2 = (ShipCostProfile)ShipCostProfileArray[nIndex];
            // Both flags start cleared so that a freshly opened form counts as unchanged, even
            // though the selection above has filled controls whose change handlers set
            // bProfileDirty.
            bProfileDirty = false;
            bDirty = false;
            cbProfile.DrawMode = DrawMode.OwnerDrawFixed;

            bPrintBlack = false;  //Ausdruck mit Hintegrund

            // sReplaceWeitereKosten1 and sReplaceWeitereKosten2 supply the captions of the two
            // extra charge fields. Item 2 of both base combos is relabelled with the first caption
            // so that this choice names the field it includes. Those lists must already contain at
            // least three items.
            lbExtraChargeEuro.Text = sReplaceWeitereKosten1;
            lbExtraChargeProcent.Text = sReplaceWeitereKosten2;

            cbFuelSurchargeBase.Items[2] = "Grundpreis + Gew.aufpreis + " + sReplaceWeitereKosten1;
            cbExtraChargeBase.Items[2] = "Grundpreis + Gew.aufpreis + " + sReplaceWeitereKosten1;

            toolTip1.SetToolTip(cbExtraChargeBase, "Wählen Sie eine Berechnungsgrundlage\nfür " + sReplaceWeitereKosten2 + " aus der Liste");

            // Tooltips follow the bToolTips setting handed to the form; the same setting is passed
            // on to the dialogs opened below.
            toolTip1.Active = bToolTips;
            toolTip1.IsBalloon = false;
        }
        /// <summary>
        /// Control.Focus only succeeds on a visible control, so the combo gets the focus here, once
        /// the form is shown, and not in Load.
        /// </summary>
        private void ShippingCost_Shown(object sender, EventArgs e)
        {
            cbProfile.Focus();
        }
        #endregion

        #region DataGrid
        private void cbProfile_Enter(object sender, System.EventArgs e)
        {
            //Problem der "nicht gespeicherten" Tabelle sRemark muß, falls die Datentabelle geändert wurde aber der ComboBox nicht den Blur-Event erhalten hat die Daten speichern!
            if (bProfileDirty)
                StoreTable();
        }
        /// <summary>
        /// Appends one ShipCost per grid row that has a weight, after sorting the rows by weight.
        /// It adds to scp without clearing it, so a caller that replaces a table clears it first,
        /// as buttonSaveAs_Click does.
        /// </summary>
        private void StoreTable(ShipCostProfile scp)
        {
            int nullDecimal = 0;

            // Sorting first makes the entries reach scp in ascending weight order. It also
            // reorders the rows the user sees.
            System.Collections.IComparer comp = new RowComparerDecimal(0, ".", SortOrder.Ascending);
            dataGridView1.Sort(comp);

            // Rows whose weight cell is empty are skipped, and so is the new-row placeholder,
            // whose cells hold null. A row with a weight but no cost is stored with cost 0.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                int maxWeight = 0;
                decimal cost = nullDecimal;

                //falls Zelle nicht leer
                if (dataGridView1[0, i].Value != null)
                {
                    // The cast to int truncates, so 1500.9 is stored as 1500. Text that is not a
                    // number would make Convert.ToDecimal throw; dataGridView1_CellValidating
                    // rejects such input before it is committed to a cell.
                    maxWeight = (int)Convert.ToDecimal(dataGridView1[0, i].Value);

                    cost = (decimal)nullDecimal;
                    if (dataGridView1[1, i].Value != null)
                        cost = Convert.ToDecimal(dataGridView1[1, i].Value);
                    scp.Add(new ShipCost(maxWeight, cost));
                }
            }
        }
        /// <summary>
        /// Loads the profile at array index SelectedIndex + 2 into every control and enables or
        /// disables editing by its protect flag. Setting the checkboxes here also updates the cost
        /// column header through their CheckedChanged handlers, but only when a value actually
        /// changes.
        /// </summary>
        private void cbProfile_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int nullDecimal = 0;
            // nIndex is shared with ShippingCost_Load and buttonDelete_Click, and it always holds
            // an array index. Example: combo entry 0 is array entry 2.
            nIndex = cbProfile.SelectedIndex + 2;
            ShipCostProfile scp = (ShipCostProfile)ShipCostProfileArray[nIndex];

            cbTaxFree.Checked = scp.taxfree;
            cbPresetTax.Checked = scp.pretax;

            // Both bases are stored as item indexes of these combos, so the item order of the two
            // lists is part of the stored data.
            cbFuelSurchargeBase.SelectedIndex = scp.fuelSurchargeBase;
            cbExtraChargeBase.SelectedIndex = scp.extraChargeBase;

            tbNote.Text = string.Empty;
            // Stored notes mark line breaks with the two characters backslash and n; these are
            // turned into CRLF for the multiline text box.
            if (string.IsNullOrEmpty(scp.Note) == false)
                tbNote.Text = scp.Note.Replace("\\n", "\r\n");

            // A protected profile is read-only. The delete button, the note, the grid and the
            // panels below are disabled, and their backgrounds switch to the protected colours.
            buttonDelete.Enabled = scp.protect ? false : true;
            panelNote.Enabled = scp.protect ? false : true;
            this.dataGridView1.Enabled = scp.protect ? false : true; ;
            if (scp.protect)
            {
                dataGridView1.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                dataGridView1.DefaultCellStyle.SelectionBackColor = Color.WhiteSmoke;

                //Hinzufügen
                dataGridView1.AllowUserToAddRows = false;

                panelNote.BackColor = Monochrome(240); ;
                panelOverweightFees.BackColor = Monochrome(240); ;
                panelOverweightBase.BackColor = Monochrome(240); ;
                panelToll.BackColor = Monochrome(240); ;
                panelTollBase.BackColor = Monochrome(240); ;
                panelFuelSurcharge.BackColor = Monochrome(240); ;
                panelExtraChargeEuro.BackColor = Monochrome(240); ;
                panelExtraChargeProcent.BackColor = Monochrome(240); ;
            }
            else
            {
                dataGridView1.DefaultCellStyle.BackColor = Color.White;
                dataGridView1.DefaultCellStyle.SelectionBackColor = Color.White;

                // An editable grid shows an extra new row at the bottom, so RowCount is one more
                // than the number of data rows; toolStripMenuItemDeleteRow_Click depends on this.
                dataGridView1.AllowUserToAddRows = true;

                panelNote.BackColor = Color.White;
                panelOverweightFees.BackColor = Color.White;
                panelOverweightBase.BackColor = Color.White;
                panelToll.BackColor = Color.White;
                panelTollBase.BackColor = Color.White;
                panelFuelSurcharge.BackColor = Color.White;
                panelExtraChargeEuro.BackColor = Color.White;
                panelExtraChargeProcent.BackColor = Color.White;
            }
            panelOverweight.Enabled = scp.protect ? false : true;
            groupBoxOptions.Enabled = scp.protect ? false : true;
            panelTax.Enabled = scp.protect ? false : true;


            // The grid is rebuilt from scratch, and row i holds the profile's list entry i.
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add(Math.Max(1, scp.Count())); //Es wird mindestens Platz für 1 Zeile geschaffen
            for (int i = 0; i < scp.Count(); i++)
            {
                ShipCost cost = (ShipCost)scp.List[i];

                // Zero weights and zero costs stay blank. On the next StoreTable a blank weight
                // drops the whole row, so an entry with maxWeight 0 does not survive a save, while
                // a blank cost is read back as 0.
                if (cost.maxWeight > 0)
                    dataGridView1[0, i].Value = GrammConvert(cost.maxWeight);

                if (cost.Cost > nullDecimal)
                    dataGridView1[1, i].Value = cost.Cost;
            }
            // The first cell may already be in edit mode (EditOnEnter) from before its value was
            // set; the edit box takes the value now, so leaving the grid does not write an empty
            // weight back.
            dataGridView1.RefreshEdit();

            // A protected profile shows no current cell, so no cell looks selected or editable.
            if (scp.protect)
                dataGridView1.CurrentCell = null;

            string costString;
            // Each amount is shown blank when it is zero. Otherwise it is rounded with Math.Round,
            // half to even, before n2 formatting: 2.345 becomes 2.34, where n2 alone would round
            // away from zero to 2.35. The separators come from the current culture.
            if (scp.OverweightFees == nullDecimal)
                costString = string.Empty;
            else
            {
                decimal rounded = Math.Round(scp.OverweightFees, 2);
                costString = rounded.ToString("n2");
            }
            tbOverweightFees.Text = costString;

            string weightString;
            // Weights are whole numbers formatted with n0. For example, 12000 shows as 12,000
            // under en-US and as 12.000 under de-DE; 0 shows as blank.
            if (scp.OverweightBase == 0)
                weightString = string.Empty;
            else
            {
                int weight = scp.OverweightBase;
                weightString = weight.ToString("n0");
            }
            tbOverweightBase.Text = weightString;

            if (scp.Toll == nullDecimal)
                costString = string.Empty;
            else
            {
                decimal rounded = Math.Round(scp.Toll, 2);
                costString = rounded.ToString("n2");
            }
            tbToll.Text = costString;

            if (scp.TollBase == 0)
                weightString = string.Empty;
            else
            {
                int weight = scp.TollBase;
                weightString = weight.ToString("n0");
            }
            tbTollBase.Text = weightString;


            if (scp.FuelSurcharge == nullDecimal)
                costString = string.Empty;
            else
            {
                decimal rounded = Math.Round(scp.FuelSurcharge, 2);
                costString = rounded.ToString("n2");
            }
            tbFuelSurcharge.Text = costString;


            if (scp.ExtraChargeEuro == nullDecimal)
                costString = string.Empty;
            else
            {
                decimal rounded = Math.Round(scp.ExtraChargeEuro, 2);
                costString = rounded.ToString("n2");
            }
            tbExtraChargeEuro.Text = costString;


            if (scp.ExtraChargeProcent == nullDecimal)
                costString = string.Empty;
            else
            {
                decimal rounded = Math.Round(scp.ExtraChargeProcent, 2);
                costString = rounded.ToString("n2");
            }
            tbExtraChargeProcent.Text = costString;


            // Cleared last, because every assignment above may already have raised TextChanged,
            // CheckedChanged or CellValueChanged, and each of those sets the flag.
            bProfileDirty = false;
        }
        #endregion

        #region Buttons
        /// <summary>
        /// rows is always 0 here, so this jumps to the first entry. With nothing selected
        /// (SelectedIndex -1), or with the first entry already selected, it does nothing. Changing
        /// SelectedIndex reloads the controls through cbProfile_SelectedIndexChanged.
        /// </summary>
        private void buttonLeftmost_Click(object sender, System.EventArgs e)
        {
            if (bProfileDirty)
                StoreTable();

            int selected = cbProfile.SelectedIndex;
            int rows = 0;

            if (selected > 0)
                cbProfile.SelectedIndex = rows;
        }

        /// <summary>
        /// Steps back one entry. At the first entry, or when nothing is selected, nothing happens.
        /// </summary>
        private void buttonLeft_Click(object sender, System.EventArgs e)
        {
            if (bProfileDirty)
                StoreTable();

            int selected = cbProfile.SelectedIndex;

            if (selected > 0)
                cbProfile.SelectedIndex = selected - 1;
        }

        /// <summary>
        /// Steps forward one entry. With no selection and at least one entry, -1 passes the check
        /// and entry 0 gets selected; at the last entry nothing happens.
        /// </summary>
        private void buttonRight_Click(object sender, System.EventArgs e)
        {
            if (bProfileDirty)
                StoreTable();

            int selected = cbProfile.SelectedIndex;
            int rows = cbProfile.Items.Count - 1;

            if (selected < rows)
                cbProfile.SelectedIndex = selected + 1;
        }

        /// <summary>
        /// Jumps to the last entry, Items.Count - 1. With an empty list that is -1, which fails the
        /// check.
        /// </summary>
        private void buttonRightmost_Click(object sender, System.EventArgs e)
        {
            if (bProfileDirty)
                StoreTable();

            int selected = cbProfile.SelectedIndex;
            int rows = cbProfile.Items.Count - 1;

            if (selected < rows)
                cbProfile.SelectedIndex = rows;
        }

        /// <summary>
        /// Asks for a name. If a profile with that name is already listed, it is selected instead
        /// of creating a second one with the same name.
        /// </summary>
        private void buttonNewProfile_Click(object sender, System.EventArgs e)
        {
            if (bProfileDirty)
                StoreTable();

            using (SaveShipProfileAs ssp = new SaveShipProfileAs())
            {
                ssp.bNew = true;
                ssp.sHelpKeyword = helpProvider1.GetHelpKeyword(this.buttonNewProfile);
                ssp.bToolTips = bToolTips;
                if (ssp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //bei der gefundenen Datentabelle wird der ausgewählte Datensatz gesetzt
                    int i;
                    // Array index i is compared with combo item i - 2, which relies on the combo
                    // listing the array from index 2 in the same order. The loop variable is
                    // declared outside the loop so that a full run, i == Count, means no match was
                    // found.
                    for (i = 2; i < ShipCostProfileArray.Count; i++)
                    {

                        if (ssp.sName == ((string)cbProfile.Items[i - 2]))
                        {
                            cbProfile.SelectedIndex = i - 2;
                            break;
                        }
                    }

                    //falls keine Tabelle gefunden wird aber eine einzugeben ist, so wird eine neue Comboboxview ausgewählt
                    //die hinzugefügte wird am Ende von cbProfileItems.Items hinzugefügt, demgemäß die ausgewählte die letzte
                    if (i == ShipCostProfileArray.Count)
                    {
                        // The new profile takes the tax and base settings currently shown in the
                        // controls, and its note argument is empty.
                        ShipCostProfile scp = new ShipCostProfile(
                            ssp.sName,
                            string.Empty,
                            false,
                            cbTaxFree.Checked,
                            cbPresetTax.Checked,
                            cbFuelSurchargeBase.SelectedIndex,
                            cbExtraChargeBase.SelectedIndex);
                        ShipCostProfileArray.Add(scp);

                        // Appending to both the array and the combo keeps them in step: the new
                        // profile is the last entry in each.
                        cbProfile.Items.Add(ssp.sName);
                        cbProfile.Text = ssp.sName;

                        // Clears the rows still showing in the grid, so the new profile starts
                        // from an empty table.
                        dataGridView1.Rows.Clear();
                    }

                }
                bDirty = true;
            }
        }

        /// <summary>
        /// Saves the shown profile under another name. An existing unprotected profile with that
        /// name is overwritten after confirmation, a protected one is refused, and if no profile
        /// has the name a copy is appended.
        /// </summary>
        private void buttonSaveAs_Click(object sender, System.EventArgs e)
        {
            if (bProfileDirty)
                StoreTable();

            // The source profile is looked up by name across the whole array, including the first
            // two entries that the combo does not list.
            ShipCostProfile sourcescp = null;
            foreach (ShipCostProfile scp in ShipCostProfileArray)
            {
                if (scp.Name == cbProfile.Text)
                {
                    sourcescp = scp;
                    break;
                }
            }

            using (SaveShipProfileAs ssp = new SaveShipProfileAs())
            {
                ssp.sName = cbProfile.Text;
                ssp.bNew = false;
                ssp.sHelpKeyword = helpProvider1.GetHelpKeyword(this.buttonSaveAs);
                ssp.bToolTips = bToolTips;
                if (ssp.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                // Only entries from index 2 on are candidates. The search stops at the first
                // match, and the method returns there whether or not anything was written.
                for (int i = 2; i < ShipCostProfileArray.Count; i++)
                {
                    ShipCostProfile findscp = (ShipCostProfile)ShipCostProfileArray[i];
                    //Falls ein Element mit gleichem Namen gefunden wurde ...
                    if (ssp.sName == findscp.Name)
                    {
                        if (findscp.protect == false)
                        {
                            if (MessageBox.Show(
                                "Ein Versandkostenprofil mit dem Namen\n'"
                                + ssp.sName + "'\n" + "existiert bereits! Überschreiben?",
                                "EvtaVel",
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                //1. Profil mit den aktuellen Einstellungen überschreiben
                                findscp.taxfree = cbTaxFree.Checked;
                                findscp.pretax = cbPresetTax.Checked;
                                findscp.Note = tbNote.Text;
                                // Clear comes first because StoreTable(scp) only appends. Of the
                                // form's data, only the tax flags, the note and the grid reach
                                // findscp here; its surcharge, toll and base values stay as they
                                // were.
                                findscp.Clear();
                                StoreTable(findscp);

                                //2. Ausgewähltes Profil setzen
                                //wird der ausgewählte Datensatz gesetzt
                                cbProfile.Text = ssp.sName;
                            }

                        }
                        else
                            MessageBox.Show(
                                "Ein Versandkostenprofil mit dem Namen\n'"
                                + ssp.sName + "'\n"
                                + "existiert bereits und kann nicht überschrieben werden!",
                                "EvtaVel",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                        return;
                    }
                }
                //falls kein Profil gefunden wurde, wird eine Kopie des aktuellen Profils mit sName eingefügt
                ShipCostProfile scp = new ShipCostProfile(ssp.sName, sourcescp);
                // The copy is built from sourcescp, the profile found by name above, and its note
                // is copied separately. The copy is appended to the array, so it is also the last
                // combo item.
                scp.Note = sourcescp.Note;
                ShipCostProfileArray.Add(scp);

                //... und Profil hinzufügen
                cbProfile.Items.Add(ssp.sName);
                //wird der ausgewählte Datensatz gesetzt
                cbProfile.Text = ssp.sName;

                bDirty = true;
            }
        }

        /// <summary>
        /// While bHelpRequest is set, a click opens the help topic for creating profiles instead of
        /// acting, and it clears the flag, so the next click works normally. The other grid menu
        /// items and the delete button follow the same rule.
        /// </summary>
        private void toolStripMenuItemDeleteRow_Click(object sender, System.EventArgs e)
        {
            //Falls es sich um den Hilfeaufruf der 07 zum Thema Versandkostenprofile Erstellen handelt
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
                bHelpRequest = false;
            }

            //falls nur zwei Zeilen in der Tabelle existieren, ist diese Zeile gespere
            else if (dataGridView1.RowCount <= 2)
            {
                // RowCount includes the new-row placeholder of an editable grid, so a value of 2
                // means only one data row is left, and that row is kept.
                MessageBox.Show(
                    "Diese Zeile kann nicht gelöscht werden, da die Tabelle"
                        + "\nmindestens einen gültigen Datensatz enthalten muß!",
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                return;
            }
            else if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.IsNewRow == false)
            {
                // The placeholder new row is excluded by the check above because DataGridView
                // throws when asked to remove it.
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                bProfileDirty = true;
            }
        }

        private void toolStripMenuItemDeleteAll_Click(object sender, System.EventArgs e)
        {
            //Falls es sich um den Hilfeaufruf der 07 zum Thema Versandkostenprofile Erstellen handelt
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
                bHelpRequest = false;
            }
            else if (MessageBox.Show(
                "Wollen Sie wirklich die gesamte Tabelle löschen?",
                this.Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After Clear, an editable grid holds only the new-row placeholder at index 0; it
                // becomes the current cell, so typing can start there.
                dataGridView1.Rows.Clear();
                dataGridView1.CurrentCell = dataGridView1[0, 0];
                bProfileDirty = true;
            }
        }

        /// <summary>
        /// Inserts one blank row above the current row and puts the cursor in its weight cell.
        /// bProfileDirty is left unchanged: a row left blank is skipped by StoreTable, and typing
        /// into it sets the flag through CellValueChanged.
        /// </summary>
        private void toolStripMenuItemInsertRow_Click(object sender, System.EventArgs e)
        {
            //Falls es sich um den Hilfeaufruf der 07 zum Thema Versandkostenprofile Erstellen handelt
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
                bHelpRequest = false;
            }
            else
            {
                if (dataGridView1.CurrentRow != null)
                {
                    //Markierte Zeile soll die höchste Zeile sein (kann bei Multiselect auch andere geben?)
                    int m = dataGridView1.CurrentRow.Index;
                    dataGridView1.Rows.Insert(m, 1);
                    //Zeile wird ausgewählt, bzw. in den Zellmodus gesetzt
                    dataGridView1.CurrentCell = dataGridView1[0, m];
                }
            }
        }


        private void toolStripMenuItemSort_Click(object sender, System.EventArgs e)
        {
            //Falls es sich um den Hilfeaufruf der 07 zum Thema Versandkostenprofile Erstellen handelt
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
                bHelpRequest = false;
            }
            else
            {
                // Uses the same comparer as StoreTable, on column 0 in ascending order. The
                // reordering counts as an edit.
                System.Collections.IComparer comp = new RowComparerDecimal(0, ".", SortOrder.Ascending);
                dataGridView1.Sort(comp);
                bProfileDirty = true;
            }
        }

        /// <summary>
        /// Deletes the shown profile after confirmation, unless its name appears in UsedProfiles,
        /// and then refills the combo from the array.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            //Falls es sich um den Hilfeaufruf der 07 zum Thema Versandkostenprofile Löschen handelt
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
                bHelpRequest = false;
            }
            else if (cbProfile.Text != "")
            {
                ShipCostProfile shipCostProfileArray = null;
                //Profil-Index suchen
                for (int i = 0; i < ShipCostProfileArray.Count; i++)
                {
                    shipCostProfileArray = (ShipCostProfile)ShipCostProfileArray[i];
                    if (shipCostProfileArray.Name == cbProfile.Text)
                    {
                        nIndex = i;
                        break;
                    }
                }

                //Falls das Profil verwendet ist, darf es nicht gelöscht werden
                int isUsed = 0;
                // UsedProfiles can hold the same name several times, once per use, so the count
                // drives the message. For example, 1 gives "einer Kalkulation" and 3 gives "3
                // Kalkulationen".
                for (int k = 0; k < UsedProfiles.Length; k++)
                    if (UsedProfiles[k] == shipCostProfileArray.Name)
                        isUsed++;

                if (isUsed > 0)
                {
                    string hit;
                    if (isUsed == 1)
                        hit = "einer Kalkulation";
                    else
                        hit = isUsed + " Kalkulationen";
                    MessageBox.Show(
                        "Das Versandkostenprofil\n    '" + cbProfile.Text
                             + "'\nkann nicht gelöscht werden, da es zur Zeit\nin " + hit + " verwendet wird!",
                             "EvtaVel",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Warning);
                }
                else
                {
                    using (ClearShipProfileConfirm clearShipProfileConfirm = new ClearShipProfileConfirm())
                    {
                        clearShipProfileConfirm.sShipProfile = cbProfile.Text;
                        clearShipProfileConfirm.sHelpKeyword = helpProvider1.GetHelpKeyword(this.buttonDelete);
                        clearShipProfileConfirm.bToolTips = bToolTips;
                        if (clearShipProfileConfirm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                        {
                            dataGridView1.Rows.Clear();
                            ShipCostProfileArray.Remove(shipCostProfileArray);
                            // Turns the array index into a combo index, clamped to the last entry.
                            // Example with 6 entries: deleting index 5 leaves Count 5, so min(5,
                            // 4) - 2 = 2, the new last item; deleting index 3 gives 1, the profile
                            // that moved up into the freed slot. If no own profile remains, the
                            // result is -1.
                            nIndex = Math.Min(nIndex, ShipCostProfileArray.Count - 1) - 2;

                            //Profiles liste leeren
                            cbProfile.Items.Clear();
                            cbProfile.Text = "";

                            //Profile neu befüllen
                            for (int i = 2; i < ShipCostProfileArray.Count; i++)
                            {
                                ShipCostProfile tmpShipCostProfileArray = (ShipCostProfile)ShipCostProfileArray[i];
                                cbProfile.Items.Add(tmpShipCostProfileArray.Name);
                            }

                            // Setting SelectedIndex reloads the controls and turns nIndex back
                            // into an array index. A value of -1 leaves nothing selected.
                            cbProfile.SelectedIndex = nIndex;
                        }
                    }
                }
                bDirty = true;
            }
        }

        /// <summary>
        /// Deletes every unprotected profile whose name is not in UsedProfiles, reports the
        /// outcome, and then refills the combo.
        /// </summary>
        private void toolStripItemDeleteAllProfiles_Click(object sender, System.EventArgs e)
        {
            //Falls es sich um den Hilfeaufruf der 07 zum Thema Versandkostenprofile Erstellen handelt
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
                bHelpRequest = false;
            }
            else
            {
                // Profiles are collected here and removed after the loop, because removing items
                // from the ArrayList while a foreach runs over it would throw
                // InvalidOperationException.
                ArrayList entries = new ArrayList();
                int pass = 0, count = 0;
                string lastName = null;

                string origName = this.cbProfile.Text;  //aktuelles Profil

                // count counts every unprotected profile, and pass counts those that are not in
                // use. lastName ends up as the name of the last unprotected profile and is used
                // only in the message for the case of a single profile.
                foreach (ShipCostProfile scp in ShipCostProfileArray)
                {
                    if (scp.protect == false)
                    {
                        count++;
                        lastName = scp.Name;

                        Boolean used = false;
                        foreach (string s in UsedProfiles)
                        {
                            if (s == scp.Name)
                            {
                                used = true;
                                break;
                            }
                        }
                        if (used == false)
                        {
                            entries.Add(scp);
                            pass++;
                        }
                    }
                }

                // The question quotes count, not pass; profiles still in use are kept even after
                // OK.
                if (MessageBox.Show(
                    "Sind Sie sicher, dass Sie alle\n"
                    + count.ToString()
                    + " eigenen Profile löschen wollen?",
                    "Versandkostenprofile löschen",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.OK)
                {
                    foreach (ShipCostProfile scp in entries)
                    {
                        ShipCostProfileArray.Remove(scp);
                    }

                    string meldung;
                    // The message depends on count and pass. Example: with count 5 and pass 3,
                    // rest is 2, and the text reads that 3 own profiles were deleted and a further
                    // 2 could not be deleted.
                    if (count == 0)
                        meldung = "Es sind keine ungeschützten Versandkostenprofile gespeichert!";
                    else if (pass == 0 && count == 1)
                    {
                        string name = lastName;
                        meldung = "Das eigene Versandkostenprofil\n    " + name
                            + "\nkonnte nicht gelöscht werden, da es zur Zeit in einer"
                            + "\noder mehreren Kalkulationen verwendet wird!";
                    }
                    else if (pass == 0 && count > 1)
                        meldung = "Es konnten keine Versandkostenprofile gelöscht werden,"
                           + "\nda zur Zeit alle in Ihren Datensätzen verwendet werden!";
                    else if (pass == count)
                    {
                        string text;
                        if (pass == 1)
                            text = "Das eigene Versandkostenprofil wurde erfolgreich gelöscht.";
                        else
                            text = "Es wurden alle " + pass + " eigenen Versandkostenprofile"
                                + "\nerfolgreich gelöscht.";
                        meldung = text;
                    }
                    else
                    {
                        string text;
                        int rest = count - pass;
                        if (rest == 1)
                            text = "ein weiteres Profil konnte nicht gelöscht werden,"
                                + "\nda es zur Zeit in Ihren Datensätzen verwendet wird!";
                        else
                            text = "weitere " + rest + " Profile konnten nicht gelöscht werden,"
                               + "\nda sie zur Zeit in Ihren Datensätzen verwendet werden!";

                        string firstPart;
                        if (pass == 1)
                            firstPart = "Es wurde ein eigenes Versandkostenprofil";
                        else
                            firstPart = "es wurden " + pass + " eigene Versandkostenprofile";

                        meldung = firstPart + " gelöscht,\n" + text;
                    }
                    MessageBox.Show(
                        meldung,
                        "Versandkostenprofile löschen",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // The combo is refilled from the array, and update records whether the profile
                    // shown before still exists.
                    this.cbProfile.Items.Clear();

                    //Profile neu befüllen
                    bool update = false;
                    for (int i = 2; i < ShipCostProfileArray.Count; i++)
                    {
                        ShipCostProfile shipCostProfileArray = (ShipCostProfile)ShipCostProfileArray[i];
                        this.cbProfile.Items.Add(shipCostProfileArray.Name);

                        if (shipCostProfileArray.Name == origName)
                            update = true;
                    }

                    // The selection and bDirty change only when something was removed. The profile
                    // shown before is selected again by its name; if it is gone, entry 0 is
                    // selected.
                    if (pass != 0)
                    {
                        if (update == true)
                            cbProfile.Text = origName;
                        else
                            cbProfile.SelectedIndex = 0;

                        bDirty = true;
                    }
                }
            }
        }
        #endregion

        #region Methoden für Datagridview1
        /// <summary>
        /// Changes only the displayed text; the cell Value stays as it is. Columns 0 and 3 are
        /// converted to decimal, truncated to int and passed through GrammConvert. Columns 1 and 2
        /// are rounded half to even and shown with two decimals, so 12.5 shows as 12.50 under
        /// en-US.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null && string.IsNullOrEmpty(e.Value.ToString()) == false)
            {
                switch (e.ColumnIndex)
                {
                    case 0: //0. Gewicht in g soll in kg konvertiert werden
                    case 3:
                        decimal d = Convert.ToDecimal(e.Value);
                        e.Value = GrammConvert((int)d);
                        break;
                    case 1: //1. Preis soll auf 2 Stellen nach Komma gerundet werden
                    case 2:
                        decimal d2 = Convert.ToDecimal(e.Value);
                        decimal d3 = Math.Round(d2, 2);
                        e.Value = d3.ToString("n2");
                        break;
                }
            }
        }
        /// <summary>
        /// Rejects bad input and keeps the user in the cell through e.Cancel. Empty cells are
        /// always accepted: StoreTable skips a row without weight and reads an empty cost as 0.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int zero = 0;
            bool bCancelDataField = false;

            //leere Zelle akzeptieren
            if (string.IsNullOrEmpty(e.FormattedValue.ToString()) == true)
            {
                return;
            }

            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        // The value is truncated before the check, so 0.5 becomes 0 and is
                        // rejected, and the smallest weight accepted is 1. Text that is not a
                        // number, or a value too large for int, throws and is rejected as well.
                        // Parsing uses the current culture.
                        int gewicht = (int)Convert.ToDecimal(e.FormattedValue);
                        //falls Wert <= 0 ist, ist der Input ungültig
                        if (gewicht <= 0)
                            bCancelDataField = true;
                    }
                    catch (Exception) { bCancelDataField = true; }
                    if (bCancelDataField)
                    {
                        MessageBox.Show(
                            "Bitte geben Sie ein gültiges Maximalgewicht in Gramm > 0 ein!",
                            "EvtaVel",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        // CancelEdit puts back the value the cell had before editing, and e.Cancel
                        // keeps the focus in the cell.
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                    }
                    break;
                case 1:
                case 2:
                    try
                    {
                        // Only negative amounts are rejected here; 0 passes this check.
                        decimal preis = Convert.ToDecimal(e.FormattedValue);
                        //falls Wert < 0 ist, ist der Input ungültig
                        if (preis < zero)
                            bCancelDataField = true;
                    }
                    catch (Exception) { bCancelDataField = true; }
                    if (bCancelDataField)
                    {
                        MessageBox.Show("Bitte geben Sie einen gültigen "
                            + dataGridView1.Columns[e.ColumnIndex].HeaderText
                            + " > 0 ein!",
                            "EvtaVel",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                    }
                    break;
                case 3:
                    try
                    {
                        // Convert.ToInt32 accepts only whole numbers, so 12.5 throws and is
                        // rejected; 0 passes this check.
                        int weight = Convert.ToInt32(e.FormattedValue);
                        //falls Wert < 0 ist, ist der Input ungültig
                        if (weight < 0)
                            bCancelDataField = true;
                    }
                    catch (Exception) { bCancelDataField = true; }
                    if (bCancelDataField)
                    {
                        MessageBox.Show("Bitte geben Sie einen gültigen Wert x > 0 ein!",
                            "EvtaVel",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                    }
                    break;
            }
        }
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell change marks the profile as edited, including changes made by code while
            // a profile is loaded.
            bProfileDirty = true;
        }
        #endregion

        #region CheckBoxes
        private void cbTaxFree_CheckedChanged(object sender, System.EventArgs e)
        {
            // Tax-free disables preset tax. The cost column header reads Brutto only when preset
            // tax is checked and the profile is not tax-free, so tax-free together with preset tax
            // still gives Netto.
            cbPresetTax.Enabled = cbTaxFree.Checked ? false : true;

            String text = cbPresetTax.Checked && !cbTaxFree.Checked ? "Brutto" : "Netto";
            ColumnCost.HeaderText = "Grundpreis " + text;
            bProfileDirty = true;
        }

        private void cbPresetTax_CheckedChanged(object sender, System.EventArgs e)
        {
            // Uses the same header rule as cbTaxFree_CheckedChanged, so either checkbox can update
            // the header.
            string text = cbPresetTax.Checked && !cbTaxFree.Checked ? "Brutto" : "Netto";
            ColumnCost.HeaderText = "Grundpreis " + text;
            bProfileDirty = true;
        }
        private void tbNote_TextChanged(object sender, EventArgs e)
        {
            // Any note change marks the profile as edited.
            bProfileDirty = true;
        }
        #endregion

        #region ProcentTextBoxes
        private void tbOverweightFees_TextChanged(object sender, System.EventArgs e)
        {
            // These handlers only mark the profile as edited; none of them parses or checks the
            // text.
            bProfileDirty = true;
        }

        private void tbOverweightBase_TextChanged(object sender, System.EventArgs e)
        {
            bProfileDirty = true;
        }

        private void tbToll_TextChanged(object sender, System.EventArgs e)
        {
            bProfileDirty = true;
        }

        private void tbTollBase_TextChanged(object sender, System.EventArgs e)
        {
            bProfileDirty = true;
        }
        #endregion

    }
}
