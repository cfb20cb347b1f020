/*
 * Prints the calculation list one page at a time from the grid and the filtered dataset list, and
 * handles the option checkboxes beside the list. pd_PrintPage scales grid column widths and picks
 * the slice of visible columns that fits across this page. It then draws the filter caption, the
 * page number, the header row and as many data rows as fit. Finally it advances printDS, printPage
 * and nInlineIndex so the next PrintPage call either reprints the same rows with the next column
 * slice or moves on to the next rows. These fields, together with printFromDS, printToDS,
 * printToPage and printCopies, are shared state that must hold valid starting values before the
 * first page. The checkbox handlers toggle on mouse up and on the space key, open help instead
 * while bHelpRequest is set, and repaint the grid when an option changes.
 */
using System;
using static EvtaVel.Form1;
using System.Windows.Forms;
using System.Printing;
using System.Drawing;
using System.Drawing.Printing;
using eProCalc;

namespace EvtaVel
{
    public partial class CalcFolder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once per printed page. Each call draws the columns from nFirstPrintColIndex to
        /// nLastPrintColIndex for rows starting at printDS until the page is full, then sets
        /// e.HasMorePages to ask for another call. A table wider than the page is split into
        /// several pages across, chosen by nInlineIndex. All of those pages print the same rows
        /// before the row pointer moves on.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            float deviceFactor;
            // Printed columns are 10% wider than on screen, then scaled by the DPI factor below.
            // For example, at 120 DPI a 100 px column prints 100 × 1.1 × 0.8 = 88 units wide.
            float deviceFactorLayout = 1.1f;
            float headerHeight, pageHeight;

            // Only the Width and Height of this rectangle are used; pageArea's origin is forced to
            // 0,0.
            RectangleF margins = PrintArea.Of(e.PageSettings);
            RectangleF pageArea = new RectangleF();

            layoutRect = new RectangleF[colList.Length];

            pageArea.X = 0;
            pageArea.Y = 0;
            // When bPrintLandscape is set, width and height are swapped before any layout reads
            // pageArea.
            if (bPrintLandscape)
            {
                pageArea.Width = margins.Height;
                pageArea.Height = margins.Width;
            }
            else
            {
                pageArea.Width = margins.Width;
                pageArea.Height = margins.Height;
            }

            // Only a form DPI of exactly 120 gets the 0.8 factor; every other DPI prints at 1.0.
            // Row heights, header height and column widths are all multiplied by this factor.
            if (CreateGraphics().DpiX == 120)
                deviceFactor = 0.8f;
            else
                deviceFactor = 1.0f;

            // Scale
            deviceFactorLayout *= deviceFactor;

            // Used only for the bottom reserve. Rows stop once the next row would reach below
            // pageArea.Bottom − 2 × headerHeight.
            headerHeight = dataGridView1.ColumnHeadersHeight * deviceFactor;


            SolidBrush bBlack = new SolidBrush(Color.Black);
            // With bPrintBlack set, marked input cells are filled black, error cells white and
            // lines black. Otherwise colInputBack, pink and gray are used.
            SolidBrush bCellError = new SolidBrush(bPrintBlack ?Color.Black:colInputBack);
            SolidBrush brushError = new SolidBrush(bPrintBlack?Color.White:Color.Pink);
            Pen pLine = new Pen(new SolidBrush(bPrintBlack ? Color.Black : Color.Gray));
            StringFormat formatLeft = new StringFormat();

            formatLeft.Alignment = StringAlignment.Near;
            formatLeft.LineAlignment = StringAlignment.Center;

            StringFormat formatRight = new StringFormat();

            formatRight.Alignment = StringAlignment.Far;
            formatRight.LineAlignment = StringAlignment.Center;

            StringFormat formatCenter = new StringFormat();

            formatCenter.Alignment = StringAlignment.Center;
            formatCenter.LineAlignment = StringAlignment.Center;

            StringFormat formatNote = new StringFormat();

            formatNote.Alignment = StringAlignment.Center;
            formatNote.LineAlignment = StringAlignment.Near;

            Font cellHeaderFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            Font cellFont = new Font("Segoe UI", 9f, FontStyle.Regular);

            // layout cell widths
            layoutRect[0].Height = dataGridView1.ColumnHeadersHeight * deviceFactor;
            // Despite its name, this is a horizontal reserve of two header heights. The column fit
            // below leaves this much of pageArea.Width unused.
            pageHeight = layoutRect[0].Height * 2.0F;

            // layoutRect is indexed by print position d, and perm[d] maps that position to the
            // grid column index, so the rectangles follow perm's order. Hidden columns get zero
            // width, which lets the X chaining below skip them without a gap.
            for (int d = 0; d < colList.Length; d++)
            {
                // cols width
                if (dataGridView1.Columns[perm[d]].Visible)
                    layoutRect[d].Width = (float)(dataGridView1.Columns[perm[d]].Width * deviceFactorLayout );
                else
                    layoutRect[d].Width = 0f;
                // rows height
                layoutRect[d].Height = layoutRect[0].Height;
            }
            
            // fit columns to page width
            nFirstPrintColIndex = 0;
            // These defaults apply when all visible columns fit on one page: printing runs from
            // column position 0 to the grid's last column.
            nLastPrintColIndex = dataGridView1.ColumnCount -1;
            float pageWidth = 0F;
            int pageCounter = 0;

            // Greedy split into horizontal slices. Visible widths are summed until the next column
            // would exceed pageArea.Width − pageHeight; that column then starts a new slice. For
            // example, with width 700, reserve 40 and three 300-wide columns, the limit is 660,
            // giving slices {0,1} and {2}. With nInlineIndex 0 the loop breaks at d=2 with
            // pageWidth 600 and last index 1. With nInlineIndex 1 it ends with first index 2 and
            // pageWidth 300.
            for (int d = 0; d < colList.Length; d++)
            {
                if (dataGridView1.Columns[perm[d]].Visible)
                {
                    float colWidth = (float)layoutRect[d].Width; // pixel
                    if (pageWidth + colWidth > pageArea.Width - pageHeight )
                    {
                        // The loop ends only when the slice being closed is the requested one.
                        // pageWidth then holds exactly that slice's width, which centring and the
                        // header fill rely on.
                        if (pageCounter == nInlineIndex)
                        {
                            nLastPrintColIndex = d - 1;
                            break;
                        }
                        // The overflowing column opens the next slice, so its width starts the new
                        // sum.
                        pageWidth = colWidth;
                        nFirstPrintColIndex = d;
                        pageCounter++;
                    }
                    else
                        pageWidth += (float)layoutRect[d].Width;
                }
            }

            // center printed columns on page
            layoutRect[nFirstPrintColIndex].X = (float)(pageArea.Width - pageWidth) / 2.0F;
            // The table's top edge sits three header heights down, leaving the space above for the
            // caption drawn at the top of pageArea.
            layoutRect[nFirstPrintColIndex].Y = (float)(layoutRect[0].Height*3);
            // Only the slice's first rectangle gets an absolute position. Each following one is
            // placed at its left neighbour's right edge, so a hidden zero-width column takes no
            // space.
            for (int c = nFirstPrintColIndex; c < nLastPrintColIndex; c++)
            {
                layoutRect[c + 1].X = (float)(layoutRect[c].X + layoutRect[c].Width);
                layoutRect[c + 1].Y = layoutRect[c].Y;
            }

            // header
            string s = "\n" + this.Text+ "\r\nFilter: " + cbFilter.Text;

            // Appends the active filter condition to the caption. Money modes end in €, Gewicht in
            // g, and Rendite and Anzeigentarif in %. The three selection modes show the chosen
            // combo text after " = ". The Intervall operator adds the second limit joined by
            // "und". For example, in Gewinn mode with operator text ">" and limit "10", the
            // caption ends in " > 10 €".
            switch (this.nFilterMode)
            {
                case (int)CalcFolderModel.FilterMode.Einstellpreis:
                case (int)CalcFolderModel.FilterMode.Versandkosten:
                case (int)CalcFolderModel.FilterMode.Verkaufserlös:
                case (int)CalcFolderModel.FilterMode.Einkaufskosten:
                case (int)CalcFolderModel.FilterMode.Sonderertrag:
                case (int)CalcFolderModel.FilterMode.Gewinn:
                case (int)CalcFolderModel.FilterMode.Verkaufsgebühren:
                case (int)CalcFolderModel.FilterMode.LagergebuehrJeMonat:
                case (int)CalcFolderModel.FilterMode.Sonstiges:
                case (int)CalcFolderModel.FilterMode.ShowZeroWeight:
                case (int)CalcFolderModel.FilterMode.AnzeigenStück:
                    s = s + " " + this.cbFilterOp.Text
                        + " " + this.tbFilterLimit1.Text;
                    if (this.nFilterOp == (int)CalcFolderModel.FilterOperator.Intervall)
                        s = s + " und " + this.tbFilterLimit2.Text;
                    s = s + " €";
                    break;

                case (int)CalcFolderModel.FilterMode.Gewicht:
                    s = s + " " + this.cbFilterOp.Text
                        + " " + this.tbFilterLimit1.Text;
                    if (this.nFilterOp == (int)CalcFolderModel.FilterOperator.Intervall)
                        s = s + " und " + this.tbFilterLimit2.Text;
                    s = s + " g";
                    break;

                case (int)CalcFolderModel.FilterMode.Rendite:
                case (int)CalcFolderModel.FilterMode.Anzeigentarif:
                    s = s + " " + this.cbFilterOp.Text
                        + " " + this.tbFilterLimit1.Text;
                    if (this.nFilterOp == (int)CalcFolderModel.FilterOperator.Intervall)
                        s = s + " und " + this.tbFilterLimit2.Text;
                    s = s + " %";
                    break;

                case (int)CalcFolderModel.FilterMode.KalkulationsBasis:
                    s = s + " = " + this.cbFilterCalcBase.Text;
                    break;

                case (int)CalcFolderModel.FilterMode.VersandkostenProfil:
                    s = s + " = " + this.cbVersandkostenprofil.Text;
                    break;

                case (int)CalcFolderModel.FilterMode.AmazonGewichtsbereich:
                    s = s + " = " + this.cbAmazonWeightRange.Text;
                    break;

                // Any other filter mode prints only the filter name from cbFilter.
                default:
                    break;
            }

            // formatNote centres the caption horizontally at the top of pageArea. The leading
            // newline moves the title down one line.
            e.Graphics.DrawString(s, cellFont, bBlack, pageArea, formatNote);

            // The same StringFormat is reused with bottom alignment, so the page number lands
            // centred at the foot of pageArea. This is why the caption must be drawn before the
            // change.
            formatNote.LineAlignment = StringAlignment.Far;
            // printPage counts every printed page, including each horizontal slice of the same
            // rows.
            int currentPage = printPage;
            e.Graphics.DrawString("- " + currentPage.ToString() + " -", cellFont, bBlack,pageArea, formatNote);

            // table header
            e.Graphics.FillRectangle( new SolidBrush(bPrintBlack ? Color.White : SystemColors.HighlightText), layoutRect[nFirstPrintColIndex].X, layoutRect[nFirstPrintColIndex].Y, pageWidth, layoutRect[nFirstPrintColIndex].Height);
            // Top border of the header row, running from the slice's first column to its last
            // column's right edge.
            e.Graphics.DrawLine(pLine, layoutRect[nFirstPrintColIndex].Left, layoutRect[nFirstPrintColIndex].Y, layoutRect[nLastPrintColIndex].Right, layoutRect[nFirstPrintColIndex].Y);

            // The column at grid index 0 is left-aligned. Versandart, AmazonGewichtsbereich,
            // Vorgabe and Notiz are centred, and all others are right-aligned. This matches the
            // cell alignment chosen below.
            for (int c = nFirstPrintColIndex; c <= nLastPrintColIndex; c++)
            {
                if (dataGridView1.Columns[perm[c]].Visible)
                {
                    StringFormat format = formatRight;
                    // format - left align text
                    if (perm[c] == 0)
                        format = formatLeft;
                    // format - center align text
                    else if (perm[c] == ColumnVersandart.Index ||
                        perm[c] ==  ColumnAmazonGewichtsbereich.Index ||
                        perm[c] == ColumnVorgabe.Index ||
                        perm[c] == ColumnNotiz.Index)
                        format = formatCenter;

                    // header col names - Microsoft Sans Serif 8,25pt, style=Regular, Segoe UI (Enh)
                    e.Graphics.DrawString(dataGridView1.Columns[perm[c]].HeaderText, cellHeaderFont, bBlack, layoutRect[c], format);
                }
            }

            // table cells
            int _printDS = printDS;
            // Shared by several column branches. Each branch that uses it assigns it first, so no
            // value carries over between cells.
            decimal uStFactor = (decimal) 0.0;
            // Read once per page. In selection mode, rows are reached through this collection
            // rather than by grid index.
            DataGridViewSelectedRowCollection selRows = dataGridView1.SelectedRows;
            // Declared outside the row loop, so a row whose dataset is not found in selection mode
            // keeps the previous row's dataset, or null if there is none.
            Dataset ads = null;

            // Resumes at the first row not yet printed, because printDS is a field. A break on a
            // full page leaves printDS at the row that did not fit, for the next page to print.
            // Running to the end leaves printDS at printToDS + 1. Each row first moves the slice's
            // first rectangle down by its previous height, then takes the new row's height.
            for (; printDS <= printToDS; printDS++)
            {
                // next page
                if (layoutRect[nFirstPrintColIndex].Y + (dataGridView1.Rows[printDS].Height * deviceFactor) > pageArea.Bottom - 2 * headerHeight)
                    break;

                // In selection mode printDS is a position within the selection. When the selection
                // lists rows in descending grid order, that position is mirrored. For example,
                // with 5 selected rows, printDS 0 maps to selRows[4].
                int index;
                if (bPrintRangeSelection && selRows.Count > 1 && selRows[1].Index < selRows[0].Index)
                    index = selRows.Count -1 -printDS;
                else
                    index = printDS;

                // next row y start position = last y + last height
                layoutRect[nFirstPrintColIndex].Y += layoutRect[nFirstPrintColIndex].Height;
                // select printed row
                if (bPrintRangeSelection)
                    layoutRect[nFirstPrintColIndex].Height = (float) (selRows[index].Height * deviceFactor); 
                else
                    layoutRect[nFirstPrintColIndex].Height = (float)(dataGridView1.Rows[printDS].Height * deviceFactor); 

                // adjust rect dimension and location to new row
                for (int i = nFirstPrintColIndex+1; i <= nLastPrintColIndex; i++)
                {
                    // Only the first rectangle was moved, so its Y and Height are copied to the
                    // other columns of the slice before any cell is drawn.
                    layoutRect[i].Y = layoutRect[nFirstPrintColIndex].Y;
                    layoutRect[i].Height = layoutRect[nFirstPrintColIndex].Height;
                }
                // Horizontal rule above each row across the printed slice.
                e.Graphics.DrawLine(pLine, layoutRect[nFirstPrintColIndex].Left, layoutRect[nFirstPrintColIndex].Y, layoutRect[nLastPrintColIndex].Right, layoutRect[nFirstPrintColIndex].Y);

                if (bPrintRangeSelection)
                {
                    // The dataset is found by matching the Angebot cell text against
                    // AngeboteGefiltert names, and the first match is used.
                    string angebotName = (String)selRows[index].Cells[ColumnAngebot.Name].Value;
                    foreach (Dataset a in AngeboteGefiltert)
                        if (a.Name == angebotName)
                        {
                            // Ends the search at the first name match, so a later dataset with the
                            // same name is never chosen.
                            ads = a;
                            break;
                        }
                }
                else
                    ads = AngeboteGefiltert[index];

                // table cell values
                for (int c = nFirstPrintColIndex; c <= nLastPrintColIndex; c++)
                    {
                        // Hidden columns are skipped, so their zero-width rectangles never receive
                        // fills or text.
                        if (dataGridView1.Columns[perm[c]].Visible)
                        {
                            // An exception in a single cell is shown in a message box, and
                            // printing continues with the next cell and row.
                            try
                            {
                                // Each branch below picks the text and alignment, and may first
                                // fill the cell background. The fill has to come before DrawString
                                // so the text stays on top. A column that matches no branch prints
                                // empty text.
                                StringFormat format = formatRight;
                                string cellText = "";

                                // ColumnEinstellpreis
                                if (perm[c] == ColumnEinstellpreis.Index)
                                {
                                    // The price stays blank when Umsatzrendite or Einstellpreis is
                                    // -1. It also stays blank unless shipping is non-negative with
                                    // the required category set (Kategorie1 under bEbay,
                                    // AmazonKategorie under bEnableAmazon), or the price itself is
                                    // positive.
                                    string sPrice = "";

                                    if ((ads.Umsatzrendite != -1 && ads.Einstellpreis != -1) &&
                                          ((ads.Versandkosten >= 0 && !(bEbay && ads.Kategorie1 == -1) && !(bEnableAmazon && ads.AmazonKategorie == -1)) || (ads.Einstellpreis > 0)))
                                        sPrice = EuroConvert(ads.Einstellpreis);

                                    // Background priority comes first. A price that rounds below
                                    // zero at two decimals gets the error fill: -0.004 becomes
                                    // 0.00 and is not flagged, while -0.005 becomes -0.01 and is.
                                    // Next, under bEbay for an auction, a non-zero price below
                                    // Startpreis, or below Mindestpreis when OptionMindestpreis is
                                    // on, is flagged. Last, with cbMarkInput checked, the cell
                                    // gets the input fill when neither Vorgabe flag is set or
                                    // RetroCalc is.
                                    if (ads.Versandkosten != -1 && ads.Umsatzrendite != -1 && Math.Round(ads.Einstellpreis, 2, MidpointRounding.AwayFromZero) < 0)
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                    else if (bEbay && !ads.Festpreis && !ads.Inserat && ads.Einstellpreis != 0 && (ads.Einstellpreis < ads.Startpreis || ads.OptionMindestpreis && ads.Einstellpreis < ads.Mindestpreis))
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                    else if (this.cbMarkInput.Checked && (!ads.ErlösVorgabe && !ads.RenditeVorgabe || ads.RetroCalc))
                                        e.Graphics.FillRectangle(bCellError, layoutRect[c]);

                                    cellText = sPrice;
                                    format = formatRight;
                                }

                                // ColumnErlös
                                else if (perm[c] == ColumnErlös.Index)
                                {
                                    string sPrice = "";

                                    // && binds tighter than ||. The value is shown either when
                                    // price and shipping are valid with the required categories
                                    // set, or when ErlösVorgabe is set without RenditeVorgabe and
                                    // RetroCalc.
                                    if ((ads.Einstellpreis != -1 && ads.Versandkosten >= 0
                                        && !(bEbay && ads.Kategorie1 == -1) && !(bEnableAmazon && ads.AmazonKategorie == -1))
                                        || !ads.RetroCalc && ads.ErlösVorgabe && !ads.RenditeVorgabe)
                                        sPrice = EuroConvert(ads.Verkaufserlös);

                                    // Outside RetroCalc, a known Rendite with a revenue that
                                    // rounds below zero at two decimals gets the error fill.
                                    // Otherwise, with cbMarkInput checked, a given revenue gets
                                    // the input fill.
                                    if (!ads.RetroCalc && ads.Umsatzrendite != -1 && Math.Round(ads.Verkaufserlös, 2, MidpointRounding.AwayFromZero) < 0)
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                    else if (this.cbMarkInput.Checked && ads.ErlösVorgabe && !ads.RenditeVorgabe)
                                        e.Graphics.FillRectangle(bCellError, layoutRect[c]);

                                    cellText = sPrice;
                                    format = formatRight;
                                }

                                // ColumnRendite
                                else if (perm[c] == ColumnRendite.Index)
                                {
                                    string sPrice = "";

                                    // Shown when shipping and price are valid with the required
                                    // categories set. It is shown in any case when Rendite is
                                    // given (RenditeVorgabe) or RetroCalc is set.
                                    if (ads.Versandkosten >= 0 && ads.Einstellpreis != -1
                                        && !(bEbay && ads.Kategorie1 == -1) && !(bEnableAmazon && ads.AmazonKategorie == -1)
                                        || ads.RenditeVorgabe || ads.RetroCalc)
                                        sPrice = RenditeConvert(ads.Umsatzrendite);

                                    // A given or retro-computed Umsatzrendite above 1 gets the
                                    // error fill. Otherwise such a value gets the input fill when
                                    // cbMarkInput is checked. A computed value is flagged when
                                    // Umsatzrendite × 100 rounds below zero, so -0.00004 gives
                                    // -0.004, which becomes 0.00 and is not flagged.
                                    if ((ads.RenditeVorgabe || ads.RetroCalc) && ads.Umsatzrendite > 1)
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                    else if ((ads.RenditeVorgabe || ads.RetroCalc) && this.cbMarkInput.Checked)
                                        e.Graphics.FillRectangle(bCellError, layoutRect[c]);
                                    else if ( !(ads.RenditeVorgabe || ads.RetroCalc) && (Math.Round(ads.Umsatzrendite * 100, 2, MidpointRounding.AwayFromZero) < 0 || ads.RenditeVorgabe && ads.Umsatzrendite == 0 && ads.Einstellpreis > 0))
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);

                                    cellText = sPrice;
                                    format = formatRight;
                                }

                                // ColumnAngebot
                                else if (perm[c] == ColumnAngebot.Index)
                                {
                                    // The offer name is left-aligned and gets the error fill when
                                    // a category required by bEbay or bEnableAmazon is still -1.
                                    cellText = ads.Name;
                                    format = formatLeft;
                                    if (bEbay && ads.Kategorie1 == -1 || bEnableAmazon && ads.AmazonKategorie == -1)
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                }

                                // ColumnBreakEven
                                else if (perm[c] == ColumnBreakEven.Index)
                                {
                                    string sText = "";
                                    // Left blank when a required category is -1, when shipping is
                                    // negative, or in RetroCalc when Umsatzrendite exceeds 1 or
                                    // Einkaufskosten is at most -0.005. Negative BreakEven values
                                    // print as 0.
                                    if ((!bEbay || ads.Kategorie1 != -1) && (!bEnableAmazon || ads.AmazonKategorie != -1) && !(ads.RetroCalc && (ads.Umsatzrendite > 1 || ads.Einkaufskosten <= -0.005M)) && !(ads.Versandkosten < 0))
                                    {
                                        sText = BreakEvenConvert(Math.Max(0, ads.BreakEven));
                                        format = formatRight;
                                    }
                                    cellText = sText;
                                }

                                // ColumnKaeuferVersandkosten
                                else if (perm[c] == ColumnKäuferVersandkosten.Index)
                                {
                                    cellText = EuroConvert(ads.KäuferVersandkosten);
                                    format = formatRight;
                                }

                                // ColumnSonderertrag
                                else if (perm[c] == ColumnSonderertrag.Index)
                                {
                                    cellText = "";
                                    // Printed only when bSonderertrag is on, and not for RetroCalc
                                    // rows with negative shipping. For net rows with
                                    // UStSonderertrag, tax is divided out. For example, with
                                    // dUStSonderertrag 19, 119.00 × 100 / 119 prints as 100.00.
                                    if (bSonderertrag && !(ads.RetroCalc && ads.Versandkosten < 0))
                                    {
                                        decimal UStFactorSonderertrag;
                                        if (ads.Netto && ads.UStSonderertrag)
                                            UStFactorSonderertrag = 100 / (100 + dUStSonderertrag);
                                        else
                                            UStFactorSonderertrag = 1.0M;
                                        decimal computedValue = ads.Sonderertrag * UStFactorSonderertrag;
                                        cellText = EuroConvert(computedValue);
                                        format = formatRight;
                                    }
                                }

                                // ColumnEinkaufskosten
                                else if (perm[c] == ColumnEinkaufskosten.Index)
                                {
                                    // Net rows with UStEinkaufskosten show the amount without tax,
                                    // using the same 100 / (100 + rate) factor. Otherwise the
                                    // stored value prints unchanged.
                                    if (ads.Netto && ads.UStEinkaufskosten)
                                        uStFactor = (decimal)100 / (100 + dUStEinkaufskosten);
                                    else
                                        uStFactor = (decimal)1;

                                    decimal computedValue = ads.Einkaufskosten * uStFactor;
                                    cellText = EuroConvert(computedValue);

                                    // In RetroCalc a cost that rounds below zero gets the error
                                    // fill. Otherwise a given revenue marks this cell as input
                                    // when cbMarkInput is checked.
                                    if (ads.RetroCalc && Math.Round( ads.Einkaufskosten, 2, MidpointRounding.AwayFromZero) < 0)
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                    else if (cbMarkInput.Checked && ( ads.ErlösVorgabe && !ads.RenditeVorgabe ))
                                        e.Graphics.FillRectangle(bCellError, layoutRect[c]);

                                    format = formatRight;
                                }

                                // ColumnVersandart
                                else if (perm[c] == ColumnVersandart.Index)
                                {
                                    // An empty profile prints "- ? -" with the error fill. For
                                    // AmazonVersand, a fixed label is chosen by bEnableAmazon.
                                    // Otherwise the profile name prints, flagged when
                                    // Versandkosten is -1.
                                    if (ads.VersandkostenProfil == "")
                                    {
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                        cellText = "- ? -";
                                    }
                                    else if (ads.AmazonVersand)
                                        // Amazon Versand, Multi-Channel-Versand
                                        cellText = bEnableAmazon ? "Amazon Versand" : "Amazon Multi-Channel-Versand";

                                    else
                                    {
                                        cellText = ads.VersandkostenProfil;
                                        if (ads.Versandkosten == -1)
                                            e.Graphics.FillRectangle(brushError,layoutRect[c]);
                                    }
                                    format = formatCenter;
                                }
                                // ColumnGewicht
                                else if (perm[c] == ColumnGewicht.Index)
                                {
                                    // A weight of zero is never flagged, even when Versandkosten
                                    // is -1.
                                    cellText = GrammConvert(ads.Gewicht);
                                    if ( ads.Versandkosten == -1 && ads.Gewicht != 0)
                                        e.Graphics.FillRectangle( brushError, layoutRect[c] );
                                     format = formatRight;
                                }

                                // ColumnAmazonGewichtsbereich
                                else if (perm[c] == ColumnAmazonGewichtsbereich.Index)
                                {
                                    // An unset range (-1) prints "- ? -". It is flagged only when
                                    // the profile name contains both tested words. A set range
                                    // converts the stored tag to a list index, using the list that
                                    // matches bEnableAmazon. It is flagged when shipping is
                                    // negative.
                                    if (ads.AmazonGewichtsbereich == -1)
                                    {
                                        cellText = "- ? -";
                                        if (ads.VersandkostenProfil.Contains("Amazon") && ads.VersandkostenProfil.Contains("Versand"))
                                            e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                    }
                                    else
                                    {
                                        int tagIndex = ads.AmazonGewichtsbereich;
                                        if (this.bEnableAmazon)
                                            cellText = this.AmazonGewichtsbereich[AmazonWeightRangeListboxIndex(tagIndex)];
                                        else
                                            cellText = this.AmazonGewichtsbereichMCF[AmazonDispatchMCFGewichtsbereichListboxIndex(tagIndex)];
                                        if (ads.Versandkosten < 0)
                                            e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                    }
                                    format = formatCenter;
                                }

                                // ColumnAmazonLagergebühr
                                else if (perm[c] == ColumnAmazonLagergebühr.Index)
                                {
                                    // Printed as a plain euro amount with no tax conversion and no
                                    // flagging.
                                    cellText = EuroConvert(ads.Lagergebühr);
                                    format=formatRight;
                                }
                                  
                                // ColumnVersandkosten
                                else if (perm[c] == ColumnVersandkosten.Index)
                                {
                                    // Shipping values -1 and -2 print blank with the error fill.
                                    // Net conversion applies only to the "Freie Eingabe" profile
                                    // on net rows with UStVersandkosten. For example, with rate
                                    // 19, 11.90 prints as 10.00.
                                    if (ads.Versandkosten == -1 || ads.Versandkosten == -2)
                                    {
                                        e.Graphics.FillRectangle(brushError, layoutRect[c]);
                                        cellText = "";
                                    }

                                    else
                                    {
                                        decimal sum = ads.Versandkosten;
                                        if ( ads.VersandkostenProfil == "Freie Eingabe" && ads.Netto && ads.UStVersandkosten )
                                            sum *= (decimal)100 /((decimal)100 + dUStVersandkosten);
                                        cellText = EuroConvert(sum);                                        
                                    }
                                    format = formatRight;
                                }

                                // ColumnVerpackung
                                else if (perm[c] == ColumnVerpackung.Index)
                                {
                                    // Same net conversion as the other cost columns, using
                                    // dUStVerpackung when the row is net and UStVerpackung is set.
                                    if (ads.Netto && ads.UStVerpackung)
                                        uStFactor = (decimal)100 / (100 + dUStVerpackung);
                                    else
                                        uStFactor = (decimal)1;

                                    decimal computedValue = ads.Verpackung * uStFactor;
                                    cellText = EuroConvert(computedValue);
                                    format = formatRight;
                                }

                                // ColumnSonstigeKosten
                                else if (perm[c] == ColumnSonstigeKosten.Index)
                                {
                                    // Net rows with UStSonstigeKosten divide out
                                    // dUStSonstigeKosten; all other rows print the stored amount.
                                    if (ads.Netto && ads.UStSonstigeKosten)
                                        uStFactor = (decimal)100 / (100 + dUStSonstigeKosten);
                                    else
                                        uStFactor = (decimal)1;

                                    decimal computedValue = ads.SonstigeKosten * uStFactor;
                                    cellText = EuroConvert(computedValue);
                                    format = formatRight;
                                }

                                // ColumnVorgabe
                                else if (perm[c] == ColumnVorgabe.Index)
                                {
                                    // Priority order is RetroCalc, then RenditeVorgabe, then
                                    // ErlösVorgabe. A row with none of these shows the
                                    // Einstellpreis label.
                                    if (ads.RetroCalc)
                                        cellText = sReplaceRetro;
                                    else if (ads.RenditeVorgabe)
                                        cellText = sReplaceUmsatzrendite;
                                    else if (ads.ErlösVorgabe)
                                        cellText = sReplaceVerkaufserlös;
                                    else
                                        cellText = sReplaceEinstellpreis;
                                    format = formatCenter;
                                }

                                // ColumnNotiz
                                else if (perm[c] == ColumnNotiz.Index)
                                {
                                    // Literal backslash-n pairs stored in the note become real
                                    // line breaks, and a null note prints empty.
                                    cellText = ads.Notiz == null ? "" : ads.Notiz.Replace("\\n", "\r\n");
                                    format = formatCenter;
                                }

                                // ColumnVertkaufsgebühren
                                else if (perm[c] == ColumnVerkaufsgebühren.Index)
                                {
                                    // Keeps the default right alignment set at the start of the
                                    // cell. The Anzeigentarif branch after it prints only for rows
                                    // with Anzeigen set and a non-zero tariff.
                                    cellText = EuroConvert(ads.Verkaufsgebühren);
                                }

                                // ColumnAnzeigentarif
                                else if (perm[c] == ColumnAnzeigentarif.Index && ads.Anzeigen && ads.Anzeigentarif != 0 )
                                    cellText = AnzeigenConvert(ads.Anzeigentarif);

                                // draw
                                e.Graphics.DrawString(cellText, cellFont, bBlack, layoutRect[c],format);
                            }
                            catch (Exception ex)
                            {
                                // Shown per failing cell, so one bad dataset can raise one box for
                                // each of its visible columns.
                                System.Windows.Forms.MessageBox.Show(ex.Message, "Kalkulationsliste drucken", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                    }
            }

            // Bottom border under the last row drawn. After the row loop, the slice's first
            // rectangle holds that row, or still holds the header row when no data row fit.
            e.Graphics.DrawLine(pLine, layoutRect[nFirstPrintColIndex].Left, layoutRect[nFirstPrintColIndex].Bottom, layoutRect[nLastPrintColIndex].Right, layoutRect[nFirstPrintColIndex].Bottom);

            // Vertical lines at each column's left edge, from the table top (three header heights,
            // matching the start Y) down to the last row. Hidden zero-width columns draw over
            // their neighbour's line.
            for (int c = nFirstPrintColIndex; c <= nLastPrintColIndex; c++)
                e.Graphics.DrawLine(pLine, layoutRect[c].Left, (float)(dataGridView1.ColumnHeadersHeight * deviceFactor ) * 3.0F, layoutRect[c].Left, layoutRect[nFirstPrintColIndex].Bottom);

            // Closing right border at the last column's right edge.
            e.Graphics.DrawLine(pLine, layoutRect[nLastPrintColIndex].Right, (float)(dataGridView1.ColumnHeadersHeight * deviceFactor) * 3.0F, layoutRect[nLastPrintColIndex].Right, layoutRect[nFirstPrintColIndex].Bottom);

            // Inside a row band, nInlineIndex moves to the next column slice and printDS is reset
            // to _printDS, so the same rows print again. After nPagesPerLine slices, nInlineIndex
            // goes back to 0 only if rows remain, and printDS keeps the first unprinted row. For
            // example, with 2 slices per band, page 1 prints slice 0 for rows 0–39, page 2 prints
            // slice 1 for the same rows, and page 3 prints slice 0 from row 40.
            if (printPage < printToPage)
            {
                printPage++;
                nInlineIndex++;

                if (nInlineIndex % nPagesPerLine == 0)
                {
                    if (printDS <= printToDS)
                        nInlineIndex = 0;
                }
                else
                    printDS = _printDS;

                e.HasMorePages = true;
            }
            else
            {
                // After the last page one copy is counted. If more copies remain, printing
                // restarts at printFromDS, with page number printFromPage + 1 and slice
                // printFromPage % nPagesPerLine. For example, printFromPage 3 with 2 slices
                // restarts at slice 1 showing page 4. Otherwise HasMorePages stays false and the
                // job ends.
                printCopyCount++;
                if (printCopyCount < printCopies)
                {
                    printDS = printFromDS;
                    printPage = printFromPage + 1;
                    nInlineIndex = printFromPage % nPagesPerLine;
                    e.HasMorePages = true;
                }
            }
        }

        /// <summary>
        /// Opens the introduction topic from the help file bound to helpProvider1.
        /// </summary>
        private void Print_HelpRequest(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, @"Einfuehrung.html");
        }
        
        /// <summary>
        /// While bHelpRequest is set, a click opens the options help topic and clears the flag
        /// instead of toggling, so one help click is used up. Otherwise the box is toggled here and
        /// given focus.
        /// </summary>
        private void cbMarkInput_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, @"Kalkulationsliste.html#Options");
                this.bHelpRequest = false;
            }
            else
            {
                cbMarkInput.Checked = !cbMarkInput.Checked;
                cbMarkInput.Focus();
            }
        }

        /// <summary>
        /// The space key toggles the box from this handler.
        /// </summary>
        private void cbMarkInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                cbMarkInput.Checked = !cbMarkInput.Checked;
            }
        }

        /// <summary>
        /// Repaints the grid so the input shading follows the box. Printing reads
        /// cbMarkInput.Checked directly, so no other state is kept.
        /// </summary>
        private void cbMarkInput_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.Invalidate();
            cbMarkInput.Focus();
        }

        /// <summary>
        /// Same help-or-toggle pattern as the mark-input box, without returning focus.
        /// </summary>
        private void cbShowDimension_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, @"Kalkulationsliste.html#Options");
                this.bHelpRequest = false;
            }
            else
            {
                cbShowDimension.Checked = !cbShowDimension.Checked;
            }
        }

        /// <summary>
        /// Space key toggling for the dimension option, matching the other option boxes.
        /// </summary>
        private void cbShowDimension_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                cbShowDimension.Checked = !cbShowDimension.Checked;
            }
        }

        /// <summary>
        /// bShowDimension mirrors the box for other code. When auto width is on, column widths are
        /// recomputed before the grid repaints.
        /// </summary>
        private void cbShowDimension_CheckedChanged(object sender, EventArgs e)
        {
            bShowDimension = cbShowDimension.Checked;
            if (cbAutoAdjustColWidth.Checked)
                toolStripItemAdjustWidth_Click(null, e);
            dataGridView1.Invalidate();
            cbShowDimension.Focus();
        }

        /// <summary>
        /// Widths are adjusted only when the option is switched on. Switching it off leaves the
        /// current widths.
        /// </summary>
        private void cbAutoAdjustColWidth_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAutoAdjustColWidth.Checked)
                toolStripItemAdjustWidth_Click(sender, e);
        }

        /// <summary>
        /// Space key toggling; the resulting CheckedChanged triggers the width adjustment when
        /// turned on.
        /// </summary>
        private void cbAutoAdjustColWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                cbAutoAdjustColWidth.Checked = !cbAutoAdjustColWidth.Checked;
            }
        }

        /// <summary>
        /// Same help-or-toggle pattern as the other option boxes, clearing bHelpRequest after
        /// showing help.
        /// </summary>
        private void cbAutoAdjustColWidth_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, @"Kalkulationsliste.html#Options");
                this.bHelpRequest = false;
            }
            else
            {
                cbAutoAdjustColWidth.Checked = !cbAutoAdjustColWidth.Checked;
            }
        }

        /// <summary>
        /// Routes the menu item through the MouseUp handler with null arguments, so a pending
        /// bHelpRequest is honoured the same way. That handler never reads its arguments.
        /// </summary>
        private void toolStripItemMarkInput_Click(object sender, EventArgs e)
        {
            cbMarkInput_MouseUp(null, null);
        }
    }
}
