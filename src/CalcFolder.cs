/*
 * Sets up and refreshes a window that lists the offers in one folder as a grid with filter, search
 * and export controls. On load it restores the saved window size, column widths and filter
 * settings. It swaps the user's replacement terms into headers, menus, labels and filter lists,
 * and cleans the note texts. Column order comes from SelectFieldsCommon, which also fills perm
 * with the column shown at each display position. When the form is first shown, FillDataGrid sizes
 * the rows and updates the name header, and CurrentCellSelect puts the cursor back on the offer
 * whose name was remembered before filling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class CalcFolder : Form
    {
        private void CalcFolder_Load(object sender, EventArgs e)
        {
            int i;
            string FilterLimit;

            object[] objs = null;
            string ctrl = null; ;
            Dataset[] dataArray = null;
            string s = null;

            Text = "EvtaVel" + " Kalkulationsliste - " + sFolderName;

            // A zero width means no size was saved, so the designer's size and location stay.
            if (CalcFolderSize.Width != 0)
            {
                Size = CalcFolderSize;
                Location = CalcFolderLocation;
            }

            if (CalcTableFieldWidth != null)
            {
                for (i = 0; i < colList.Length; i++)
                {
                    // -1 marks a column with no saved width; its current designer width is written
                    // back, so the array holds a real width for every column afterwards.
                    if (CalcTableFieldWidth[i] != -1)
                    {
                        colList[i].Width = CalcTableFieldWidth[i];
                    }
                    else
                    {
                        CalcTableFieldWidth[i] = colList[i].Width;
                    }
                }
            }

            float f = 0;
            // At 120 DPI the row-header font is 5 pt; at any other DPI it is 6.75 pt.
            if (CreateGraphics().DpiX == 120) f = 5; else f = 6.75F;
            dataGridView1.RowHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", f, FontStyle.Regular, GraphicsUnit.Point, 0);

            int w;
            // w is the gap between the print and close buttons. The splitter minimums are built
            // from it so the buttons are never clipped. For example, with buttonPrint.Right 300
            // and buttonClose.Left 320, w is 20 and the bottom panel keeps at least
            // buttonClose.Bottom + 10.
            w = buttonClose.Left - buttonPrint.Right;
            splitContainer1.Panel2MinSize = buttonClose.Bottom + w / 2;
            splitContainer2.Panel1MinSize = buttonExport.Right + w;
            splitContainer2.Panel2MinSize = buttonClose.Right - buttonPrint.Left + w / 2;

            ColumnAngebot.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColumnEinstellpreis.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnBreakEven.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnKäuferVersandkosten.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnSonderertrag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnEinkaufskosten.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnVersandart.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnGewicht.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnAmazonGewichtsbereich.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnAmazonLagergebühr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnVersandkosten.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnVerpackung.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnSonstigeKosten.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnErlös.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnRendite.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnVorgabe.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnNotiz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnVerkaufsgebühren.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            ColumnAnzeigentarif.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The longer tooltip is set only when the price term has not been renamed.
            if (sReplaceEinstellpreis == "Einstellpreis")
            {
                ColumnEinstellpreis.HeaderCell.ToolTipText = "Einstellpreis/Verkaufspreis";
            }
            ColumnKäuferVersandkosten.HeaderCell.ToolTipText = "Käufer-Versandkosten";

            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                // Copying each column's menu onto its header cell lets a right-click on the header
                // open the same menu.
                col.HeaderCell.ContextMenuStrip = col.ContextMenuStrip;
            }

            ColumnEinstellpreis.HeaderText = sReplaceEinstellpreis;
            ColumnErlös.HeaderText = sReplaceVerkaufserlös;
            ColumnRendite.HeaderText = sReplaceUmsatzrendite;
            ColumnSonderertrag.HeaderText = sReplaceSonderertrag;
            ColumnSonstigeKosten.HeaderText = sReplaceSonstigeKosten;
            ColumnBreakEven.HeaderText = sReplaceBreakEven;
            ColumnNotiz.HeaderText = sReplaceNotiz;

            toolStripItemEinstellpreis.Text = sReplaceEinstellpreis; //"Einstellpreis"
            toolStripItemErlös.Text = sReplaceVerkaufserlös; //"Verkaufserlös"
            toolStripItemRendite.Text = sReplaceUmsatzrendite; //"Umsatzrendite"
            toolStripItemSonderertrag.Text = sReplaceSonderertrag; //Sonderertrag
            toolStripItemSonstigeKosten.Text = sReplaceSonstigeKosten; //Sonstige Kosten
            toolStripItemBreakEven.Text = sReplaceBreakEven; //Break-Even
            toolStripItemNotiz.Text = sReplaceNotiz; //Notiz

            // Each default term in the label text is replaced by the user's own term.
            labelNetto.Text = labelNetto.Text.Replace("Einstellpreis", sReplaceEinstellpreis);
            labelNetto.Text = labelNetto.Text.Replace("Verkaufserlös", sReplaceVerkaufserlös);
            labelNetto.Text = labelNetto.Text.Replace("Umsatzrendite", sReplaceUmsatzrendite);
            labelNetto.Text = labelNetto.Text.Replace("Break-Even", sReplaceBreakEven);

            // These fixed indices depend on the item order set for cbFilter; any change to that
            // list must keep them in step.
            cbFilter.Items[1] = sReplaceEinstellpreis;
            cbFilter.Items[2] = sReplaceBreakEven;
            cbFilter.Items[4] = sReplaceSonderertrag;
            cbFilter.Items[10] = sReplaceSonstigeKosten;
            cbFilter.Items[12] = sReplaceVerkaufserlös;
            cbFilter.Items[13] = sReplaceUmsatzrendite;
            cbFilter.Items[18] = "alle mit " + sReplaceNotiz;

            ctrl = toolTip1.GetToolTip(cbMarkInput).Replace("Einstellpreis", sReplaceEinstellpreis).Replace("Umsatzrendite", sReplaceUmsatzrendite).Replace("Verkaufserlös", sReplaceVerkaufserlös);
            toolTip1.SetToolTip(cbMarkInput, ctrl);

            cbFilter.SelectedIndex = nFilterMode;
            // Filter mode 6 shows its limits as whole numbers with group separators. Every other
            // mode formats them through FilterLimitConvert.
            if (nFilterMode == 6)
            {
                FilterLimit = dFilterLimit1.ToString("n0");
            }
            else
            {
                FilterLimit = FilterLimitConvert(dFilterLimit1);
            }
            tbFilterLimit1.Text = FilterLimit;
            if (nFilterMode == 6)
            {
                FilterLimit = dFilterLimit2.ToString("n0");
            }
            else
            {
                FilterLimit = FilterLimitConvert(dFilterLimit2);
            }
            tbFilterLimit2.Text = FilterLimit;

            cbFilterCalcBase.Items.Clear();
            // The calculation-base list is rebuilt with exactly four entries, which the clipping
            // below relies on.
            objs = new object[] { sReplaceEinstellpreis, sReplaceVerkaufserlös, sReplaceUmsatzrendite, sReplaceRetro };
            cbFilterCalcBase.Items.AddRange(objs);

            cbVersandkostenprofil.Items.AddRange(ProfileItems);
            // This overwrites the second entry added from ProfileItems, so that array must hold at
            // least two items.
            cbVersandkostenprofil.Items[1] = "Amazon Versand";
            cbVersandkostenprofil.SelectedIndex = nFilterProfile;

            cbAmazonWeightRange.Items.Clear();
            // The shared array itself is changed, so the " Programm" suffix is gone for every
            // later use too.
            for (int j = 0; j < AmazonGewichtsbereich.Length; j++)
                AmazonGewichtsbereich[j] = AmazonGewichtsbereich[j].Replace(" Programm", "");
            if (bEnableAmazon)
                cbAmazonWeightRange.Items.AddRange(AmazonGewichtsbereich);
            else
                cbAmazonWeightRange.Items.AddRange(AmazonGewichtsbereichMCF);
            // A saved index past the end of the current list, for example after switching between
            // the two weight-range lists, leaves nothing selected.
            if (nFilterAmazonWeightRange < cbAmazonWeightRange.Items.Count)
                cbAmazonWeightRange.SelectedIndex = nFilterAmazonWeightRange;
            else
                cbAmazonWeightRange.SelectedIndex = -1;

            cbFilterOp.SelectedIndex = nFilterOp;
            // The saved calculation base is clipped against the number of calculation base items.
            cbFilterCalcBase.SelectedIndex = Math.Min(nFilterCalcBase, cbFilterCalcBase.Items.Count - 1);

            dataArray = AngeboteInOrdner;
            foreach (Dataset ds in dataArray)
            {
                if (ds.Notiz != null)
                {
                    // Trailing spaces are removed, then one literal backslash-n pair (two
                    // characters, not a newline) at the end. For example, "abc\n  " becomes "abc".
                    s = ds.Notiz.TrimEnd(' ');
                    if (s.EndsWith("\\n"))
                        s = s.Substring(0, s.Length - 2);
                    ds.Notiz = s;
                }
            }

            // perm gets one slot per grid column before SelectFields runs, and SelectFieldsCommon
            // writes into it.
            perm = new int[dataGridView1.ColumnCount];
            SelectFields();

            bSortOrder = false;
            HelpKeyword = "Kalkulationsliste.html";

            ColorUp(bColorUp);

            EnableExport(bEnableExport);

            bPrintBlack = false;

            toolTip1.Active = bToolTips;
            dataGridView1.ShowCellToolTips = bToolTips;
            toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// Passes the setting on to the field dialog as well when one is open.
        /// </summary>
        public void EnableToolTips(bool tips)
        {
            toolTip1.Active = tips;
            dataGridView1.ShowCellToolTips = tips;
            if (fieldDlg != null)
            {
                fieldDlg.EnableToolTips(tips);
            }
        }

        private void CalcFolder_Shown(object sender, EventArgs e)
        {
            string s = null;

            bShown = true;
            cbMarkInput.Checked = bMarkInput;
            cbShowDimension.Checked = bShowDimension;
            // The handler is detached while the saved value is set, so restoring the checkbox does
            // not act like a user click.
            cbAutoAdjustColWidth.CheckedChanged -= cbAutoAdjustColWidth_CheckedChanged;
            cbAutoAdjustColWidth.Checked = bAutoAdjustColWidth;
            cbAutoAdjustColWidth.CheckedChanged += cbAutoAdjustColWidth_CheckedChanged;

            // The remembered offer name is put back after filling, so the earlier offer can be
            // selected again even if filling the grid changes sName.
            s = sName;

            // Rows wrap only while the note column is visible, so multi-line notes can be read.
            dataGridView1.RowsDefaultCellStyle.WrapMode = ColumnNotiz.Visible ? DataGridViewTriState.True : DataGridViewTriState.False;
            FillDataGrid();

            sName = s;
            CurrentCellSelect();

            dataGridView1.Focus();
        }

        /// <summary>
        /// Turning the option on gives the search and filter panels stronger tints; turning it off
        /// gives paler ones.
        /// </summary>
        private void ColorUp(bool colorup)
        {
            if (colorup)
            {
                Color green = Color.FromArgb(214, 255, 236);
                panelSearch.BackColor = green;
                Color red = Color.FromArgb(255, 242, 196);
                panelFilter.BackColor = red;
            }
            else
            {
                Color green1 = Color.FromArgb(239, 255, 248);
                panelSearch.BackColor = green1;
                Color red1 = Color.Cornsilk;
                panelFilter.BackColor = red1;
            }
        }

        /// <summary>
        /// fieldAssignment lists 1-based column numbers in display order and ends at the first -1.
        /// perm[displayPosition] receives the column index. Columns not listed follow in ascending
        /// index order. For example, with 4 columns and fieldAssignment {3, 1, -1}, perm becomes
        /// {2, 0, 1, 3}.
        /// </summary>
        private void SelectFieldsCommon()
        {
            int dp;
            int i, k;

            int[] ordgua = null;

            ordgua = new int[colList.Length];
            // Visibility comes straight from the saved flags, and ordgua starts with -1 for every
            // column ("not yet placed").
            for (i = 0; i < colList.Length; i++)
            {
                colList[i].Visible = CalcTableFieldVisible[i];
                ordgua[i] = -1;
            }

            dp = 0;
            for (k = 0; k < colList.Length; k++)
            {
                if (fieldAssignment[k] == -1)
                {
                    break;
                }
                colList[fieldAssignment[k] - 1].DisplayIndex = dp;
                perm[dp] = fieldAssignment[k] - 1;
                dp++;
                ordgua[fieldAssignment[k] - 1] = 1;
            }
            // Each remaining display position takes the lowest-indexed column that is still
            // unplaced.
            for (; dp < perm.Length; dp++)
            {
                for (i = 0; i < ordgua.Length; i++)
                    if (ordgua[i] == -1)
                    {
                        colList[i].DisplayIndex = dp;
                        perm[dp] = i;
                        ordgua[i] = 1;
                        break;
                    }
            }
        }

        /// <summary>
        /// The selection is cleared first, so nothing stays selected when no filtered offer
        /// matches. Row i is taken to show AngeboteGefiltert[i], and the first offer with a
        /// matching name gets the cursor in column 0.
        /// </summary>
        private void CurrentCellSelect()
        {
            dataGridView1.CurrentCell = null;
            if (AngeboteGefiltert != null)
                if (!string.IsNullOrEmpty(sName))
                    for (int i = 0; i < AngeboteGefiltert.Length; i++)
                    {
                        if (AngeboteGefiltert[i].Name == sName)
                        {
                            dataGridView1.CurrentCell = dataGridView1[0, i];
                            break;
                        }
                    }
        }

        private void FillDataGrid()
        {
            string s;

            // With an empty folder the row count and header are left as they are.
            if (AngeboteInOrdner.Length > 0)
            {
                InitDataGridRowCount();
                // The count uses the singular for one offer and group separators otherwise. For
                // example, 1234 rows show as "1,234" or "1.234", depending on the current culture.
                if (dataGridView1.RowCount == 1)
                    s = "Name (1 Angebot)";
                else
                    s = "Name (" + dataGridView1.RowCount.ToString("n0") + " Angebote)";
                ColumnAngebot.HeaderText = s;
            }

            // Calls the adjust-width menu handler directly with null arguments.
            if (cbAutoAdjustColWidth.Checked)
                toolStripItemAdjustWidth_Click(null, null);

            // The navigation update runs last, after rows and column widths are in place.
            UpdateNavi();
        }
    }
}
