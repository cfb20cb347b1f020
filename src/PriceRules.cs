/*
 * Lets the user edit the threshold-price rules held in the static PriceRulesArray. On load each
 * stored rule is written into the grid's four columns as text. The user then edits rows, which are
 * checked cell by cell, and uses a context menu to delete, insert or sort them; OK parses each
 * non-blank row back into a PriceRule and refills the array. Print works out a page count for the
 * dialog, then either captures the form to an image file for the XPS writer or hands a
 * PrintDocument to PrintArea.Print, whose pages pd_PrintPage draws from counters that
 * buttonPrint_Click sets and that advance from call to call. A help-mode flag set by the title-bar
 * help button is read by the menu handlers, and the buttons are owner-drawn using the hover state
 * kept in buttonMouseOver.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Drawing.Drawing2D;

using System.Runtime.CompilerServices;

namespace EvtaVel
{
    public partial class PriceRules : Form
    {
        /// <summary>
        /// Static, so every PriceRules instance shares it and it outlives the form; it holds
        /// PriceRule objects that are read on load and rebuilt only by buttonOK_Click.
        /// </summary>
        public static ArrayList PriceRulesArray = new ArrayList();

        /// <summary>
        /// Fills the grid from PriceRulesArray, restores the option checkbox from the public flag,
        /// and sets the tooltip texts according to bToolTips.
        /// </summary>
        private void ThresholdPriceRules_Load(object sender, EventArgs e)
        {
            int i = 0;

            PriceRule pr;
            int n = PriceRulesArray.Count;

            // Adds all rows in one call, so grid rows 0 to n-1 match array entries 0 to n-1; the
            // new-row placeholder stays after them.
            if (n > 0)
                dataGridView1.Rows.Add(n);

            for (int r = 0; r < n; r++) 
            {
                pr = (PriceRule)PriceRulesArray[r];
                // i is 0, so a rule whose threshold is exactly 0 leaves its row blank, and
                // buttonOK_Click passes over such an all-blank row.
                if (pr.thresholdPrice != i)
                {
                    // Math.Round on a decimal rounds half to even, so 12.345 becomes 12.34; "n2"
                    // then formats with the current culture's separators, for example 1234.5 as
                    // "1.234,50" under German settings.
                    decimal priceRound2Digits = Math.Round(pr.thresholdPrice, 2);
                    dataGridView1[0, r].Value = priceRound2Digits.ToString("n2");
                    dataGridView1[1, r].Value = pr.roundPrice.ToString();
                    dataGridView1[2, r].Value = pr.roundUpLimit.ToString();
                    dataGridView1[3, r].Value = pr.correction.ToString();
                }
            }

            this.Text = "EvtaVel" + " - Schwellenpreisregel";
            // The caller sets bUncondPriceRules before showing the form; buttonOK_Click writes the
            // checkbox state back into it.
            cbUncondPriceRules.Checked = bUncondPriceRules;

            // bPrintBlack is only ever set false here, so pd_PrintPage uses its coloured pens and
            // brushes.
            bEditError = false;
            bPrintBlack = false;

            // Active switches off only the tooltips registered through toolTip1; the column header
            // tooltips are separate, which is why both branches below set them explicitly.
            toolTip1.Active = bToolTips;

            if (bToolTips)
            {
                ColumnThreshold.ToolTipText = "Geben Sie hier den Preis an, bis zu dem die jeweilige Definition"
                    + "\r\nfür die Schwellenpreisbildung gelten soll (ausgehend vom Preis"
                    + "\r\nin der jeweils vorangehenden Zeile).";
                ColumnRound.ToolTipText = "Beim Runden wird ausgehend vom berechneten Preis zum nächsten oder"
                    + "\r\nvorherigen Vielfachen des hier angegebenen Rundungsfaktors gerundet.";
                ColumnRoundUpLimit.ToolTipText = "Bestimmt, ob auf- oder abgerundet wird: Wäre die Rundungsdifferenz beim"
                    + "\r\nAbrunden größer, wird aufgerundet. Zum konstanten Abrunden wählen Sie"
                    + "\r\nden gleichen Wert wie [Rundung], zum konstanten Aufrunden wählen Sie 0.";
                ColumnCorrection.ToolTipText = "Dieser Wert wird vom gerundeten Preis abgezogen,"
                        + "\r\num den endgültigen Schwellenpreis zu erhalten.";
            }
            else
            {
                ColumnThreshold.ToolTipText = "";
                ColumnRound.ToolTipText = "";
                ColumnRoundUpLimit.ToolTipText = "";
                ColumnCorrection.ToolTipText = "";
            }
            // Replaces the balloon style set in InitializeComponent with plain rectangular
            // tooltips.
            toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// Blocks leaving a cell whose text is not an acceptable number; empty text is always
        /// accepted, and column 1 is not checked because its combo box only offers the fixed list.
        /// On rejection, CancelEdit restores the cell's previous value and e.Cancel keeps the focus
        /// in it.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int nullInt = 0;

            if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                return;

            switch (e.ColumnIndex)
            {
                case 0:
                    try
                    {
                        // The threshold must be strictly positive: "0" or "-5" is rejected, "0,5"
                        // is accepted under German number settings.
                        if (Convert.ToDecimal(e.FormattedValue) <= (decimal)nullInt)
                        {
                            MessageBox.Show("Bitte geben Sie einen Wert > 0 ein!", "Parameter 'Verkaufspreis bis'"
                                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Bitte geben Sie einen gültigen Verkaufspreis ein!", "Parameter 'Verkaufspreis bis'"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                    }
                    break;
                case 2:
                    try
                    {
                        // Unlike the threshold, the round-up limit may be 0; only negative values
                        // are rejected.
                        if (Convert.ToDecimal(e.FormattedValue) < (decimal)nullInt)
                        {
                            MessageBox.Show("Bitte geben Sie einen Wert >= 0 ein!", "Parameter 'Aufrunden ab'"
                                , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dataGridView1.CancelEdit();
                            e.Cancel = true;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Bitte geben Sie einen gültigen Wert für 'Aufrunden ab' ein!", "Parameter 'Aufrunden ab'"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                    }
                    break;
                case 3:
                    try
                    {
                        // The correction only has to parse, so negative values and 0 pass.
                        Convert.ToDecimal(e.FormattedValue);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Bitte geben Sie einen gültigen Korrekturwert ein!", "Parameter 'Korrektur'"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dataGridView1.CancelEdit();
                        e.Cancel = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Changes only the displayed text of column 0, not the stored Value: an entered 5 is shown
        /// as "5.00" (culture separators), and 3.456 as "3.46".
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.Value != null && e.Value.ToString() != "")
            {
                decimal priceRound2Digits = Math.Round(Convert.ToDecimal(e.Value), 2);
                e.Value = priceRound2Digits.ToString("n2");
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Empties the grid only; PriceRulesArray keeps its old rules until OK rebuilds it, so
            // Cancel after Clear loses nothing.
            dataGridView1.Rows.Clear();
        }

        /// <summary>
        /// Shows the print dialog with a page range computed from the grid, then prints either
        /// through the XPS branch or through a PrintDocument drawn by pd_PrintPage.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            PrintDialog pd = null;
            String filePath = null;
            ProcessStartInfo processStartInfo = null;
            int rowsMax;

            bool cancelDialog = false;
            
            PrintDialog pd1 = new PrintDialog();

            try
            {
                pd = pd1;
                // Rows[0] always exists because the grid keeps its new-row placeholder even when
                // empty.
                float linesHeight = dataGridView1.Rows[0].Height;
                RectangleF printableArea = PrintArea.Of(pd.PrinterSettings.DefaultPageSettings);
                float printableAreaHeight = printableArea.Width;
                // Reserves seven row heights for the title and header and fits the rest: with 1000
                // units and rows 22 high, (1000 - 154) / 22 = 38.45, so 38 lines.
                linesPerPage = (int)((printableAreaHeight - (linesHeight * 7)) / linesHeight);
                // Page count for the dialog, rounded up; RowCount includes the placeholder. With
                // 40 rows and 38 lines, 40 / 38 truncates to 1 and the remainder of 2 adds a page,
                // giving 2.
                rowsMax = (int)((float)dataGridView1.RowCount / (float)linesPerPage);
                if (dataGridView1.RowCount % linesPerPage > 0)
                    rowsMax += 1;

                pd.UseEXDialog = false;
                pd.AllowSelection = false;
                pd.AllowCurrentPage = false;
                pd.AllowPrintToFile = false;
                pd.AllowSomePages = true;
                pd.PrinterSettings.FromPage = 1;
                pd.PrinterSettings.MinimumPage = 1;
                pd.PrinterSettings.ToPage = rowsMax;
                pd.PrinterSettings.MaximumPage = rowsMax;

                pd.PrinterSettings.DefaultPageSettings.Landscape = bPrintLandscape;

                pd.ShowHelp = true; // notwendig, damit HelpRequest-Event ausgelöst wird
                pd.HelpRequest += new EventHandler(Print_HelpRequest);

                // Every return path sets cancelDialog true first, so the finally block disposes pd
                // only when an exception leaves the try.
                if (pd.ShowDialog() != DialogResult.OK)
                {
                    cancelDialog = true;
                    return;
                }

                Thread.Sleep(100);

                // For this printer the form is not drawn through PrintDocument; instead a
                // screenshot is saved next to the executable and handed to the shell's PrintTo
                // verb, with the printer name quoted as its argument.
                if (pd.PrinterSettings.PrinterName == "Microsoft XPS Document Writer")
                {
                    try
                    {
                        filePath = Application.ExecutablePath;
                        int pos = filePath.LastIndexOf('\\');
                        filePath = filePath.Substring(0, pos) + "\\PriceRules.tmp.png";

                        FileInfo fileInfo = new FileInfo(filePath);

                        // FileInfo.Delete does nothing when the file is absent, so the first print
                        // needs no existence check; PriceRules_FormClosing deletes the same path.
                        fileInfo.Delete();

                        CaptureScreen(filePath);

                        // Print the file to the selected printer using the "PrintTo" verb.
                        processStartInfo = new ProcessStartInfo(filePath);
                        processStartInfo.Arguments = "\"" + pd.PrinterSettings.PrinterName + "\"";
                        processStartInfo.Verb = "PrintTo";
                        processStartInfo.CreateNoWindow = true;
                        processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                        Process process = new Process();
                        process.EnableRaisingEvents = false;
                        Process.Start(processStartInfo);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(
                              "Keine Ausgabe einer XPS-Datei über den"
                            + "\nMicrosoft XPS Document Writer möglich!"
                            , "Berechnung der eBay Optionsgebühr"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    cancelDialog = true;
                    return;
                }

                PrintDocument pd2 = new PrintDocument();
                pd2.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
                pd2.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                // Keeps the orientation chosen in the dialog in the public field, so the next
                // dialog opens with it.
                bPrintLandscape = pd.PrinterSettings.DefaultPageSettings.Landscape;
                pd2.DefaultPageSettings.Landscape = bPrintLandscape;

                // These fields carry the chosen range and copy count into pd_PrintPage; they,
                // printCopyCount and bFirstPrintPage must be set before printing starts, because
                // the first PrintPage call reads them.
                printFromPage = pd.PrinterSettings.FromPage;
                printToPage = pd.PrinterSettings.ToPage;
                printCopies = pd.PrinterSettings.Copies;
                printCopyCount = 0;

                bFirstPrintPage = true;

                PrintArea.Print(pd2);

                cancelDialog = true;
            }
            finally
            {
                if (!cancelDialog)
                    pd.Dispose();
            }

            pd.Dispose();
        }

        /// <summary>
        /// Repaints the form, copies its on-screen area (frame included, taken from the form's
        /// Location) into memoryImage, and writes it to file; a failed save is swallowed, so the
        /// caller goes on to start the print verb anyway.
        /// </summary>
        private void CaptureScreen(string file)
        {
            Graphics myGraphics;
            Graphics memoryGraphics = null;
            myGraphics = null;

            this.Refresh();

            // Create a graphics object for the Form.
            myGraphics = this.CreateGraphics();
            Size s = this.Size;

            // Create a bitmap object the size of the Form.
            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);

            // Create a graphics object for the bitmap.
            memoryGraphics = Graphics.FromImage(memoryImage);

            // Copy the screen image to the bitmap.
            memoryGraphics.CopyFromScreen(Location.X, Location.Y, 0, 0, s);

            try
            {
                // Save the bitmap as a .bmp file.
                memoryImage.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Draws one printed sheet per call: the title, optional option text, page number, header
        /// row and a slice of grid rows. State kept across calls in printDS (next row), printToDS,
        /// printPage and printCopyCount lets each call resume where the previous one stopped. Each
        /// page is repeated for all copies before moving on, so with 2 copies and pages 1 to 2 the
        /// sheets come out as 1, 1, 2, 2.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font bodyFont;
            StringFormat BodyFormat1;
            SolidBrush sb = null;
            
            Pen bodyLinePen;
            StringFormat headFormat2, bodyFormat, headFormat;
            int printHead;
            float yPos;
            Brush brushInput, headBrush2;

            SolidBrush headBrush21 = null;
            
            bodyLinePen = null;
            BodyFormat1 = null;
            bodyFormat = null;
            headFormat2 = null;
            headFormat = null;
            bodyFont = null;

            RectangleF pageSize = PrintArea.Of(e.PageSettings);
            RectangleF pageRectangle = new RectangleF();
            pageRectangle.X = 0;
            pageRectangle.Y = 0;

            // The printable rectangle is swapped for landscape, so Width and Height below always
            // describe the page as oriented for printing.
            if (e.PageSettings.Landscape == true)
            {
                pageRectangle.Width = pageSize.Height;
                pageRectangle.Height = pageSize.Width;
            }
            else
            {
                pageRectangle.Width = pageSize.Width;
                pageRectangle.Height = pageSize.Height;
            }

            float factor;

            // 0.8 equals 96 / 120, so row heights and column widths measured on a 120 DPI screen
            // print at the same size as their 96 DPI values.
            if (this.CreateGraphics().DpiX == 120)
                factor = 0.8f;
            else
                factor = 1;

            float lineHeight = (float)(dataGridView1.Rows[0].Height * factor);

            if (bFirstPrintPage)
            {
                int bodyStart;

                // Rows reserved above the table: 8 normally, 11 when the option text adds three
                // lines, matching the extra three row heights added at bodyCat0Rect.Y below.
                if (cbUncondPriceRules.Checked)
                    bodyStart = 11;
                else
                    bodyStart = 8;

                // Recomputed from the actual page instead of the dialog's estimate: a height of
                // 1000 with rows 20 high and bodyStart 8 gives (1000 - 160) / 20 = 42 lines.
                linesPerPage = (int)((pageRectangle.Height - (lineHeight * bodyStart)) / lineHeight);
                printPage = printFromPage;
                // First row index of the first requested page: starting at page 2 with 42 lines
                // begins at row 42.
                printDS = (printFromPage - 1) * linesPerPage;
                // printToDS is the row after the last one to print, capped at RowCount - 1, the
                // empty new-row placeholder, which the loop below never prints.
                printToDS = Math.Min(printToPage * linesPerPage, dataGridView1.RowCount - 1);

                bFirstPrintPage = false;
            }

            sb = new SolidBrush(Color.Black);
            if (bPrintBlack)
                brushInput = new SolidBrush(Color.Black);
            else
                brushInput = new SolidBrush(colInputBack);
            if (bPrintBlack)
                headBrush2 = new SolidBrush(Color.Black);
            else
                headBrush2 = new SolidBrush(Color.Pink);
            if (bPrintBlack)
                bodyLinePen = new Pen(new SolidBrush(Color.Black));
            else
                bodyLinePen = new Pen(new SolidBrush(Color.Gray));
            headFormat2 = new StringFormat();
            headFormat2.Alignment = StringAlignment.Near;
            headFormat2.LineAlignment = StringAlignment.Center;
            headFormat = new StringFormat();
            headFormat.Alignment = StringAlignment.Far;
            headFormat.LineAlignment = StringAlignment.Center;
            bodyFormat = new StringFormat();
            bodyFormat.Alignment = StringAlignment.Center;
            bodyFormat.LineAlignment = StringAlignment.Center;
            BodyFormat1 = new StringFormat();
            BodyFormat1.Alignment = StringAlignment.Center;
            BodyFormat1.LineAlignment = StringAlignment.Near;
            bodyFont = new Font("Segoe UI", 9, FontStyle.Regular);

            RectangleF bodyCat0Rect = new RectangleF();
            RectangleF bodyCat1Rect = new RectangleF();
            RectangleF bodyCat2Rect = new RectangleF();
            RectangleF bodyCat3Rect = new RectangleF();
            bodyCat0Rect.Height = (float)(dataGridView1.Rows[0].Height * factor);
            bodyCat1Rect.Height = bodyCat0Rect.Height;
            bodyCat2Rect.Height = bodyCat0Rect.Height;
            bodyCat3Rect.Height = bodyCat0Rect.Height;

           bodyCat0Rect.Width = (float)(ColumnThreshold.Width * factor);
           bodyCat1Rect.Width = (float)(ColumnRound.Width * factor);
           bodyCat2Rect.Width = (float)(ColumnRoundUpLimit.Width * factor);
           bodyCat3Rect.Width = (float)(ColumnCorrection.Width * factor);
            float tableWidth = bodyCat0Rect.Width + bodyCat1Rect.Width + bodyCat2Rect.Width + bodyCat3Rect.Width;

            // Centres the table horizontally: widths 110 + 80 + 90 + 80 = 360 at factor 1 on a
            // page 800 wide give X = 220.
            bodyCat0Rect.X = (float)((pageRectangle.Width - tableWidth) / 2);
            bodyCat1Rect.X = bodyCat0Rect.X + bodyCat0Rect.Width;
            bodyCat2Rect.X = bodyCat1Rect.X + bodyCat1Rect.Width;
            bodyCat3Rect.X = bodyCat2Rect.X + bodyCat2Rect.Width;
            // The header row starts three row heights down, leaving room for the title drawn at
            // the top.
            bodyCat0Rect.Y = (float)(bodyCat0Rect.Height * 3);

            string headFooter = "\n" + this.Text;
            if (cbUncondPriceRules.Checked == true)
            {
                headFooter += "\n\nGewählte Option:\n" + this.cbUncondPriceRules.Text.Replace("&", "");
                bodyCat0Rect.Y += (float)(lineHeight * 3);
            }

            // BodyFormat1 aligns to the top centre for the title; switching it to Far below puts
            // the page number, such as "- 2 -", centred at the bottom of the same rectangle.
            e.Graphics.DrawString(headFooter, bodyFont, sb, pageRectangle, BodyFormat1);

            BodyFormat1.LineAlignment = StringAlignment.Far;
            printHead = printPage;
            e.Graphics.DrawString("- " + printHead.ToString() + " -", bodyFont, sb, pageRectangle, BodyFormat1);

            yPos = bodyCat0Rect.Y;
            bodyCat1Rect.Y = yPos;
            bodyCat2Rect.Y = yPos;
            bodyCat3Rect.Y = yPos;
            if (bPrintBlack)
                headBrush21 = new SolidBrush(Color.White);
            else
                headBrush21 = new SolidBrush(SystemColors.HighlightText);

            // Fills the header band across the full table width and draws its top border; the
            // other borders are drawn after the rows.
            e.Graphics.FillRectangle(headBrush21, bodyCat0Rect.X, bodyCat0Rect.Y, tableWidth, bodyCat0Rect.Height);
            e.Graphics.DrawLine(bodyLinePen, bodyCat0Rect.Left, bodyCat0Rect.Y, bodyCat3Rect.Right, bodyCat0Rect.Y);

            e.Graphics.DrawString(dataGridView1.Columns[0].HeaderText, bodyFont, sb, bodyCat0Rect, headFormat);
            e.Graphics.DrawString(dataGridView1.Columns[1].HeaderText, bodyFont, sb, bodyCat1Rect, headFormat);
            e.Graphics.DrawString(dataGridView1.Columns[2].HeaderText, bodyFont, sb, bodyCat2Rect, headFormat);
            e.Graphics.DrawString(dataGridView1.Columns[3].HeaderText, bodyFont, sb, bodyCat3Rect, headFormat);

            // Last row (exclusive) for this sheet: the end of this page's slice, or printToDS if
            // that comes first.
            int bodyRows = Math.Min(printDS + linesPerPage, printToDS);
            int printRowsBegin = printDS;

            // Each row moves one height down, draws the separator above itself and prints the four
            // cell texts right-aligned; Convert.ToString turns a null cell into an empty string.
            while (printDS < bodyRows)
            {
                bodyCat0Rect.Y += bodyCat0Rect.Height;
                bodyCat1Rect.Y = bodyCat0Rect.Y;
                bodyCat2Rect.Y = bodyCat0Rect.Y;
                bodyCat3Rect.Y = bodyCat0Rect.Y;

                e.Graphics.DrawLine(bodyLinePen, bodyCat0Rect.Left, bodyCat0Rect.Y, bodyCat3Rect.Right, bodyCat0Rect.Y);
                e.Graphics.DrawString(Convert.ToString(dataGridView1[0, printDS].Value), bodyFont, sb, bodyCat0Rect, headFormat);
                e.Graphics.DrawString(Convert.ToString(dataGridView1[1, printDS].Value), bodyFont, sb, bodyCat1Rect, headFormat);
                e.Graphics.DrawString(Convert.ToString(dataGridView1[2, printDS].Value), bodyFont, sb, bodyCat2Rect, headFormat);
                e.Graphics.DrawString(Convert.ToString(dataGridView1[3, printDS].Value), bodyFont, sb, bodyCat3Rect, headFormat);
                printDS++;
            }

            // Closes the table with a bottom line and five vertical lines, running from the header
            // top (yPos) to the last printed row.
            e.Graphics.DrawLine(bodyLinePen, bodyCat0Rect.Left, bodyCat0Rect.Bottom, bodyCat3Rect.Right, bodyCat0Rect.Bottom);
            e.Graphics.DrawLine(bodyLinePen, bodyCat0Rect.Left, yPos, bodyCat0Rect.Left, bodyCat0Rect.Bottom);
            e.Graphics.DrawLine(bodyLinePen, bodyCat1Rect.Left, yPos, bodyCat1Rect.Left, bodyCat0Rect.Bottom);
            e.Graphics.DrawLine(bodyLinePen, bodyCat2Rect.Left, yPos, bodyCat2Rect.Left, bodyCat0Rect.Bottom);
            e.Graphics.DrawLine(bodyLinePen, bodyCat3Rect.Left, yPos, bodyCat3Rect.Left, bodyCat0Rect.Bottom);
            e.Graphics.DrawLine(bodyLinePen, bodyCat3Rect.Right, yPos, bodyCat3Rect.Right, bodyCat0Rect.Bottom);

            printCopyCount++;
            // Until every copy of this page is printed, rewind to the page's first row and request
            // another sheet.
            if (printCopyCount < printCopies)
            {
                printDS = printRowsBegin;
                e.HasMorePages = true;
                return;
            }
            printCopyCount = 0;

            printPage++;
            // printPage advances only once all copies are done, so copies share one page number;
            // sheets continue while rows remain before printToDS.
            e.HasMorePages = (printDS < printToDS) ? true : false;
        }

        /// <summary>
        /// Clicking a row header selects the row's threshold cell and starts editing it with its
        /// text selected.
        /// </summary>
        private void dataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1[0, e.RowIndex].Selected = true;
            dataGridView1.BeginEdit(true);
        }

        /// <summary>
        /// A right click makes the clicked row or cell current, so the context menu items act on
        /// what was clicked. RowIndex -1 is the column header row and is ignored; ColumnIndex -1
        /// means the row header, which selects the whole row with column 0 as the current cell.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell dataGridViewCell = null;
            DataGridViewRow dataGridViewRow = null;

            // Clear existing selections on right mouse click.
            if (e.Button == MouseButtons.Right && e.RowIndex != -1)
            {
                dataGridView1.ClearSelection();

                if (e.ColumnIndex == -1)
                {
                    dataGridViewRow = dataGridView1.Rows[e.RowIndex];
                    dataGridView1.CurrentCell = dataGridViewRow.Cells[0];
                    dataGridViewRow.Selected = true;
                }
                else
                {
                    dataGridViewCell = dataGridView1[e.ColumnIndex, e.RowIndex];
                    dataGridView1.CurrentCell = dataGridViewCell;
                    dataGridViewCell.Selected = true;
                }
            }
        }

        /// <summary>
        /// In help mode the click shows the help topic and leaves help mode instead of deleting.
        /// The placeholder row is skipped because an uncommitted new row cannot be removed.
        /// </summary>
        private void toolStripItemDeleteRow_Click(object sender, EventArgs e)
        {
            if (bHelpRequest == true)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Schwellenpreisregeln.html");
                bHelpRequest = false;
            }
            else
                if (dataGridView1.CurrentRow != null && !dataGridView1.CurrentRow.IsNewRow)
                    dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
        }

        /// <summary>
        /// Inserts a blank row at the current index, pushing the current row down, and moves the
        /// cursor into the new row's first cell; on the placeholder it inserts just before it.
        /// </summary>
        private void toolStripItemInsertRow_Click(object sender, EventArgs e)
        {
            if (bHelpRequest == true)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Schwellenpreisregeln.html");
                bHelpRequest = false;
            }
            else
            {
                if (dataGridView1.CurrentRow != null)
                {
                    int curInd = dataGridView1.CurrentRow.Index;
                    dataGridView1.Rows.Insert(curInd, 1);
                    dataGridView1.CurrentCell = dataGridView1[0, curInd];
                }
            }
        }

        /// <summary>
        /// Sorts the rows by column 0 using RowComparerDecimal with "." and ascending order; unless
        /// help mode is active.
        /// </summary>
        private void toolStripItemSort_Click(object sender, EventArgs e)
        {
            if (bHelpRequest == true)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Schwellenpreisregeln.html");
                bHelpRequest = false;
            }
            else
                dataGridView1.Sort(new RowComparerDecimal(0, ".", SortOrder.Ascending));
        }

        void Print_HelpRequest(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Einfuehrung.html");
        }

        /// <summary>
        /// Copies the help-mode flag when the menu opens, so the hover cursor of every item shows
        /// help mode for as long as the menu stays open.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            this.contextMenuStrip1.Cursor = Cursors.Default;
            bItemHelpFlag = bHelpRequest;
        }

        private void contextMenuStrip1Item_MouseEnter(object sender, EventArgs e)
        {
            contextMenuStrip1.Cursor = bItemHelpFlag ? Cursors.Help : Cursors.Hand; 
        }

        private void contextMenuStrip1Item_MouseLeave(object sender, EventArgs e)
        {
            contextMenuStrip1.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// The title-bar help button turns on help mode; a control that then raises HelpRequested
        /// clears it through control_HelpRequested, while context menu items read it in their Click
        /// handlers.
        /// </summary>
        private void PriceRules_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            bHelpRequest = true;
        }

        private void control_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            bHelpRequest = false;
        }

        /// <summary>
        /// Rebuilds PriceRulesArray from the grid and closes with OK; a row with a missing
        /// threshold stops the save and leaves the form open on that cell.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            int nullInt = 0;

            PriceRulesArray.Clear();

            // RowCount - 1 leaves out the new-row placeholder, which is always last.
            for (int r = 0; r < dataGridView1.RowCount - 1; r++)
            {
                // Mono commits the placeholder as soon as EditOnEnter starts an edit in it, its cells
                // holding "" or null: such a row left blank is passed over like the placeholder.
                if (CellDecimalText(0, r) == "" && CellDecimalText(1, r) == "" && CellDecimalText(2, r) == "" && CellDecimalText(3, r) == "")
                    continue;

                decimal tp = CellDecimal(0, r);

                // An empty threshold cell converts to 0, so a row without a threshold stops the
                // save here and puts the cursor on that cell.
                if (tp != (decimal)nullInt)
                {
                    // Empty cells count as 0 through CellDecimal; text is parsed with the current
                    // culture, so the "n2" text written on load, group separators included, parses
                    // back to the same value.
                    decimal pre = CellDecimal(1, r);
                    decimal rup = CellDecimal(2, r);
                    decimal cor = CellDecimal(3, r);
                    PriceRulesArray.Add(new PriceRule(tp, pre, rup, cor));
                }
                else
                {
                    MessageBox.Show("Ungültige Eingabe für 'Verkaufspreis bis'!", this.Text
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1[0, r].Selected = true;
                    dataGridView1.BeginEdit(false);
                    return;
                }
            }

            // The option is stored only on a successful save, so Cancel leaves the caller's flag
            // unchanged.
            bUncondPriceRules = cbUncondPriceRules.Checked;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private string CellDecimalText(int c, int r)
        {
            // Convert.ToString turns a null Value into "", so null and empty cells compare equal
            // to "" after Trim.
            return Convert.ToString(dataGridView1[c, r].Value).Trim();
        }

        // An empty cell (null, or "" once Mono's editing control has been in it) counts as 0.
        private decimal CellDecimal(int c, int r)
        {
            string s = CellDecimalText(c, r);
            return s == "" ? 0 : Convert.ToDecimal(s);
        }

        private void PriceRules_FormClosing(object sender, FormClosingEventArgs e)
        {
            String filePath = null;

            // Same path as the image written by the XPS print branch; deleting a file that does
            // not exist is not an error.
            filePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\PriceRules.tmp.png";

            FileInfo fileInfo = new FileInfo(filePath);

            fileInfo.Delete();
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shows a hand cursor over the data cells of the rounding combo column; header cells
            // (RowIndex -1) get the default cursor.
            dataGridView1.Cursor = (e.RowIndex != -1 && e.ColumnIndex == ColumnRound.Index) ? Cursors.Hand : Cursors.Default;
        }

        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Draws a button by hand: clears to the parent's colour, fills an octagon inset by 1 pixel
        /// with 3-pixel cut corners, light blue when hovered and white otherwise, with a blue
        /// border when hovered or focused and gray (128) otherwise. The text is centred with a
        /// 2-pixel offset, and the mnemonic letter after "&amp;" is drawn separately in an
        /// underlined font.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            Button button = null;

            float dx;
            Graphics g = null;
            Point[] roundedRectangle;
            int cornerMargin;
            string s;
            Brush black = null;
            SolidBrush white = null;
            float dy;
            string s1;
            bool b;
            
            Pen blueGrayPen = null;
            SolidBrush gray = null;
            
            Point pLT = new Point();
            Point pLB = new Point();
            Point pBL = new Point();
            Point pBR = new Point();
            Point pRB = new Point();
            Point pRT = new Point();
            Point pTR = new Point();
            Point pTL = new Point();
            Rectangle rect1 = new Rectangle();
            Rectangle rect2 = new Rectangle();

            blueGrayPen = null;
            roundedRectangle = null;
            s1 = null;
            
            Font f3 = null;
            Font f1 = null;
            s = null;
            

            button = (Button)sender;
            g = e.Graphics;
            b = button == buttonMouseOver;

            black = new SolidBrush(Color.Black);
            white = new SolidBrush(b ? Color.FromArgb(194, 224, 255) : Color.White);
            gray = new SolidBrush(b ? Color.FromArgb(0, 148, 255) : Monochrome(128));
            blueGrayPen = new Pen(!b && !button.Focused ? Monochrome(128) : Color.FromArgb(0, 148, 255));

            Color c3 = button.Parent.BackColor;
            g.Clear(c3);

            

            rect2 = button.ClientRectangle;
            // The inset of 1 and the 3-pixel reduction keep the outline, drawn on rect2's right
            // and bottom edges, inside the client area.
            rect1 = new Rectangle(rect2.X + 1, rect2.Y + 1, rect2.Width - 3, rect2.Height - 3);
            rect2 = rect1;


            SizeF textSize = g.MeasureString(button.Text.Replace("&", ""), button.Font);
            dx = (rect2.Width - textSize.Width) / 2 + 2;
            dy = (rect2.Height - textSize.Height) / 2 + 2;

            cornerMargin = 3;

            pTR = new Point(rect2.X, rect2.Y + cornerMargin);
            pRB = new Point(rect2.X, rect2.Y + rect2.Height - cornerMargin);
            pBL = new Point(rect2.X + cornerMargin, rect2.Y + rect2.Height);
            pBR = new Point(rect2.X + rect2.Width - cornerMargin, rect2.Y + rect2.Height);
            pLB = new Point(rect2.X + rect2.Width, rect2.Y + rect2.Height - cornerMargin);
            pLT = new Point(rect2.X + rect2.Width, rect2.Y + cornerMargin);
            pTL = new Point(rect2.X + rect2.Width - cornerMargin, rect2.Y);
            pRT = new Point(rect2.X + cornerMargin, rect2.Y);

            roundedRectangle = new Point[8]
              { pTR,
                pRB,
                pBL,
                pBR,
                pLB,
                pLT,
                pTL,
                pRT
              };

            g.FillPolygon(white, roundedRectangle);
            g.DrawPolygon(blueGrayPen, roundedRectangle);


            // The focus rectangle sits another 2 pixels inside the octagon.
            if (button.Focused)
            {
                rect2.X += 2;
                rect2.Y += 2;
                rect2.Width -= 2 * 1 + 1;
                rect2.Height -= 2 * 1 + 1;
                ControlPaint.DrawFocusRectangle(e.Graphics, rect2);
            }

            f1 = button.Font;
            int posAmp = button.Text.IndexOf('&');
            s = button.Text;

            // "&OK": posAmp is 0, so "O" is drawn underlined, then "K" follows 4 pixels closer
            // than its measured width.
            if (button.UseMnemonic && posAmp == 0)
            {
                SizeF s1Size;
                f3 = new Font(button.Font, FontStyle.Underline);
                g.DrawString(s.Substring(1, 1), f3, black, dx, dy);
                s1Size = g.MeasureString(s.Substring(1, 1), button.Font);
                dx += s1Size.Width - 4;
                g.DrawString(s.Substring(2), f1, black, dx, dy);
            }
            else if (button.UseMnemonic && posAmp > 0)
            {
                SizeF s1Size, s2Size;
                f3 = new Font(button.Font, FontStyle.Underline);
                s1 = s.Substring(0, posAmp);
                g.DrawString(s1, f1, black, dx, dy);
                s1Size = g.MeasureString(s1, button.Font);
                dx += s1Size.Width - 4;

                // MeasureString by default leaves out trailing spaces, so 3 pixels are added back
                // when a space comes right before the mnemonic.
                if (s[posAmp - 1] == ' ')
                    dx += 3;

                s1 = s.Substring(posAmp + 1, 1);
                g.DrawString(s1, f3, black, dx, dy);
                s2Size = g.MeasureString(s1, button.Font);
                dx += s2Size.Width - 4;
                g.DrawString(s.Substring(posAmp + 2), f1, black, dx, dy);
            }
            else
                g.DrawString(button.Text, f1, black, dx, dy);
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            Button button = null;
            button = (Button)sender;
            // button_Paint compares the button it is drawing against this field to choose the
            // hover colours; MouseLeave clears it.
            buttonMouseOver = button;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button button = null;
            button = (Button)sender;
            buttonMouseOver = null;
        }

        private Color Monochrome(int col)
        {
            // Builds a gray with equal red, green and blue: 128 gives (128, 128, 128).
            Color c = Color.FromArgb(col, col, col);
            return c;
        }
    }
}
