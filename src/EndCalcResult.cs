/*
 * Shows the outcome of a calculation run. The form holds a read-only rich-text status log, result
 * and time labels, and buttons to print the log, export ShipArray to a CSV file, ask for the
 * calculation list and close. The owner fills the public fields and reads them back. Each action
 * stores a distinct DialogResult and then raises myEvent. Printing either hands a temporary RTF
 * copy to the shell or paginates the log itself. Page, line and copy counters live in fields:
 * buttonPrint_Click resets them and pd_PrintPage advances them across successive PrintPage events.
 * The four buttons are owner-drawn, with hover state kept in buttonMouseOver.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;

namespace EvtaVel
{
    public partial class EndCalcResult : System.Windows.Forms.Form
    {
        public EndCalcResult()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
            // The list starts empty, so an export before anything is added writes an empty file.
            ShipArray = new ArrayList();
            sStatus = "";
        }

        public void EnableToolTips(bool tips)
        {
            // Active switches every tooltip registered on toolTip1 at once, without removing the
            // individual tip texts.
            toolTip1.Active = tips;
        }

        public void EnableButtonShowList(bool enable)
        {
            buttonShowList.Enabled = enable;
        }

        private void EndCalcResult_Shown(object sender, System.EventArgs e)
        {
            // Giving this button focus makes button_Paint draw its focus rectangle and blue border
            // when the dialog first appears.
            buttonShowList.Focus();
        }

        private void buttonPrint_Click(object sender, System.EventArgs e)
        {
            string sFont = "Segoe UI";
            string sTempfn;
            ProcessStartInfo psi = null;
            float fontsize = 9;
            // The screen DPI only chooses PrinterResolutionFactor. At 120 DPI the factor is 0.8,
            // otherwise it is 1.0.
            Graphics screenGraphics = this.CreateGraphics();
            Font font = new Font(sFont, fontsize, FontStyle.Regular);
            RichTextBox rtbtemp = null;
            FileInfo fi = null;
            float PrinterResolutionFactor;
            if (screenGraphics.DpiX == 120)
            {
                PrinterResolutionFactor = 0.8F;
            }
            else
            {
                PrinterResolutionFactor = 1.0F;
            }

            float lineheight = (float)font.Height;
            int i;
            Process prozess = null;

            PrintDocument PrintDoc = null;
            // Page count for the dialog's page range: the print area width minus eight line
            // heights, divided by the line height. With a width of 800 and a line height of 16,
            // (800 - 128) / 16 = 42 lines per page. pd_PrintPage recomputes linesPerPage from the
            // page height on its first page.
            linesPerPage = (int)((PrintArea.Of(printDlg.PrinterSettings.DefaultPageSettings).Width - (lineheight * 8F)) / lineheight);
            // Rounds up: 100 lines at 42 per page gives 2 full pages plus a remainder of 16, so 3
            // pages become the allowed maximum.
            i = rtb.Lines.Length / linesPerPage;
            if ((rtb.Lines.Length % linesPerPage) != 0)
                i += 1;

            printDlg.UseEXDialog = false;
            printDlg.PrinterSettings.FromPage = 1;
            printDlg.PrinterSettings.MinimumPage = 1;
            printDlg.PrinterSettings.ToPage = i;
            printDlg.PrinterSettings.MaximumPage = i;
            printDlg.PrintToFile = false;
            printDlg.PrinterSettings.DefaultPageSettings.Landscape = bPrintLandscape;
            printDlg.ShowHelp = true;
            // The handler is attached on every click, before the dialog opens, so the dialog's
            // Help button opens the help topic.
            printDlg.HelpRequest += new EventHandler(Print_HelpRequest);
            if (printDlg.ShowDialog() == DialogResult.OK)
            {
                // For this one printer name the built-in paginator is bypassed and the log is
                // printed through the shell instead.
                if (printDlg.PrinterSettings.PrinterName == "Microsoft XPS Document Writer")
                {
                    sTempfn = System.Windows.Forms.Application.ExecutablePath;
                    i = sTempfn.LastIndexOf('\\');
                    // The temporary file sits next to the executable. EndCalcResult_FormClosing
                    // deletes the same path.
                    sTempfn = sTempfn.Substring(0, i) + "\\CalcResult.tmp.rtf";

                    rtbtemp = new RichTextBox();

                    fi = new FileInfo(sTempfn);
                    // FileInfo.Delete does nothing when the file does not exist, so a first run
                    // needs no existence check.
                    fi.Delete();
                    rtbtemp.Rtf = rtb.Rtf;
                    rtbtemp.Select(0, 0);
                    // Inserting at position 0 with an empty selection puts the window title and a
                    // blank line in front of the copied log.
                    rtbtemp.SelectedText = Text + "\n\n";
                    rtbtemp.SaveFile(sTempfn);
                    psi = new ProcessStartInfo(sTempfn);

                    // With the PrintTo verb the shell asks the application registered for .rtf to
                    // print the file to the printer named in quotes.
                    psi.Arguments = "\"" + printDlg.PrinterSettings.PrinterName + "\"";
                    psi.Verb = "PrintTo";
                    psi.CreateNoWindow = true;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    prozess = new Process();
                    Process.Start( psi);
                }
                else
                {
                    PrintDoc = new PrintDocument();
                    PrintDoc.PrinterSettings.PrinterName = printDlg.PrinterSettings.PrinterName;
                    PrintDoc.PrintPage += pd_PrintPage;
                    // The orientation chosen in the dialog is written back to bPrintLandscape, so
                    // the next print starts with it.
                    bPrintLandscape = printDlg.PrinterSettings.DefaultPageSettings.Landscape;
                    PrintDoc.DefaultPageSettings.Landscape = bPrintLandscape;
                    printFromPage = printDlg.PrinterSettings.FromPage;
                    printToPage = printDlg.PrinterSettings.ToPage;
                    printCopies = printDlg.PrinterSettings.Copies;
                    printCopyCount = 0;
                    // bFirstPrintPage makes the first PrintPage event compute linesPerPage and the
                    // start and end lines. Without it, stale counters from a previous job would be
                    // reused.
                    bFirstPrintPage = true;
                    PrintArea.Print(PrintDoc);
                }

            }

        }

        private void pd_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string linetext;
            int pageStartLine, pageEndLine;
            // Runs once per printed page, including repeated copies. It draws a header, a framed
            // box of log lines and the page number, then updates the shared counters and
            // HasMorePages.
            var fbrush = new SolidBrush(Color.Black);
            var sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            var sfr = new StringFormat();
            sfr.Alignment = StringAlignment.Far;
            sfr.LineAlignment = StringAlignment.Center;
            var sfc = new StringFormat();
            sfc.Alignment = StringAlignment.Center;
            sfc.LineAlignment = StringAlignment.Center;
            var sfeol = new StringFormat();
            sfeol.Alignment = StringAlignment.Center;
            sfeol.LineAlignment = StringAlignment.Near;
            Font font = null;
            int linecount;
            int i;
            SolidBrush defaultBrush = null;
            SolidBrush masterOfferBrush = null;
            SolidBrush calcBasisBrush = null;
            SolidBrush targetFolderBrush = null;
            SolidBrush exportFileBrush = null;
            SolidBrush lineBrush = null;
            SolidBrush notesBrush = null;
            byte pagebreak;
            const float sFontSize = 9;
            var sFont = "Segoe UI";
            font = new Font(sFont, sFontSize, FontStyle.Regular);
            RectangleF printableArea = PrintArea.Of(e.PageSettings);
            RectangleF prtRect = new RectangleF();
            prtRect.X = 0;
            prtRect.Y = 0;
            if (e.PageSettings.Landscape == true)
            {
                // In landscape the printable area's width and height are swapped, so prtRect
                // always describes the page as it is rotated for drawing.
                prtRect.Width = printableArea.Height;
                prtRect.Height = printableArea.Width;
            }
            else
            {
                prtRect.Width = printableArea.Width;
                prtRect.Height = printableArea.Height;
            }

            float PrinterResolutionFactor;
            if (this.CreateGraphics().DpiX == 120)
            {
                PrinterResolutionFactor = 0.8F;
            }
            else
            {
                PrinterResolutionFactor = 1.0F;
            }

            float lineheight = (float)font.GetHeight(e.Graphics);
            // This is the zero-based index of the line holding the last character. It is used as
            // the upper limit for printToLine and for further pages.
            linecount = rtb.GetLineFromCharIndex(rtb.TextLength);
            lineBrush = new SolidBrush(Color.Black);
            // Default
            if (bPrintBlack)
            {
                defaultBrush = new SolidBrush(Color.Black);
            }
            else
            {
                defaultBrush = new SolidBrush(Color.Teal);
            }
            // MASTERANGEBOT:
            if (bPrintBlack)
            {
                masterOfferBrush = new SolidBrush(Color.Black);
            }
            else
            {
                masterOfferBrush = new SolidBrush(Color.DarkOrange);
            }
            // KALKULATIONSBASIS:
            if (bPrintBlack)
            {
                calcBasisBrush = new SolidBrush(Color.Black);
            }
            else
            {
                calcBasisBrush = new SolidBrush(Color.Brown);
            }
            // ZIELORDNER:
            if (bPrintBlack)
            {
                targetFolderBrush = new SolidBrush(Color.Black);
            }
            else
            {
                targetFolderBrush = new SolidBrush(Color.DarkBlue);
            }
            // EXPORTDATEI: / ANZEIGE IN
            if (bPrintBlack)
            {
                exportFileBrush = new SolidBrush(Color.Black);
            }
            else
            {
                exportFileBrush = new SolidBrush(Color.Green);
            }
            // HINWEISE
            if (bPrintBlack)
            {
                notesBrush = new SolidBrush(Color.Black);
            }
            else
            {
                notesBrush = new SolidBrush(Color.MediumVioletRed);
            }
            if (bFirstPrintPage)
            {
                linesPerPage = (int)(prtRect.Height / lineheight) - 9;
                printPage = printFromPage;
                printLine = (printFromPage - 1) * linesPerPage;
                printToLine = System.Math.Min(printToPage * linesPerPage, linecount);
                bFirstPrintPage = false;
                brushStart = defaultBrush;
            }
            Pen gray;
            if (bPrintBlack)
            {
                gray = new Pen(new SolidBrush(Color.Black));
            }
            else
            {
                gray = new Pen(new SolidBrush(Color.Gray));
            }

            var boxRect = new RectangleF();
            boxRect.Height = linesPerPage * lineheight;
            // The box width follows the on-screen log width plus 120, scaled by the DPI factor.
            // For example, (522 + 120) * 0.8 = 513.6. The box is then centred horizontally.
            boxRect.Width = ((float)rtb.Width + 120F) * PrinterResolutionFactor;
            boxRect.X = (prtRect.Width - boxRect.Width) / 2;
            // The box starts 7.25 line heights down, below the header. topRect2 sits 1.25 lines
            // above it and holds the status label.
            boxRect.Y = lineheight * 7.25F;
            var topRect2 = new RectangleF();
            topRect2.Height = lineheight * 2F;
            topRect2.Width = boxRect.Width;
            topRect2.X = boxRect.X;
            topRect2.Y = boxRect.Y - lineheight * 1.25F;
            sf.LineAlignment = StringAlignment.Near;
            // The header is drawn while sfeol is still top-aligned. Only afterwards is sfeol
            // switched to bottom alignment for the page number, so these two draws must stay in
            // this order. Ampersands are stripped because DrawString shows them literally.
            e.Graphics.DrawString("\n" + Text + "\n\n" + lbResult.Text.Replace("&", "") + "\n" + lbTime.Text.Replace("&", ""), font, fbrush, prtRect, sfeol);
            sfeol.LineAlignment = StringAlignment.Far;
            e.Graphics.DrawString("- " + printPage + " -", font, fbrush, prtRect, sfeol);
            // pageEndLine is the last line index for this page, clamped to printToLine. The loop
            // below draws lines printLine up to, but not including, pageEndLine.
            pageEndLine = System.Math.Min(printLine + linesPerPage - 1, printToLine);
            pageStartLine = printLine;

            // Box
            e.Graphics.DrawRectangle(gray, boxRect.X, boxRect.Y, boxRect.Width, (float)(pageEndLine - printLine + 1) * lineheight);
            // The text area is inset by a third of a line so that the text does not touch the
            // frame.
            boxRect.Width = boxRect.Width -  lineheight / 3;
            boxRect.Height = boxRect.Height - lineheight;
            boxRect.X = boxRect.X + lineheight / 3;
            boxRect.Y = boxRect.Y + lineheight / 3;
            e.Graphics.DrawString(lbStatus.Text, font, fbrush, topRect2, sf);
            // Colour carries over. A line that matches no marker keeps the brush of the last
            // marker seen, and brushStart brings that brush onto the next page.
            lineBrush = brushStart;
            for (i = printLine; i < pageEndLine; i++)
            {
                int start;
                int ende;
                start = rtb.GetFirstCharIndexFromLine(i);
                ende = rtb.GetFirstCharIndexFromLine(i + 1);
                // The substring runs from this line's first character to the next line's first
                // character, so it includes the line break.
                linetext = rtb.Text.Substring(start, ende - start);
                // Tabs become eight spaces because DrawString with this StringFormat sets no tab
                // stops. Long dash runs are shortened to seven dashes.
                linetext = linetext.Replace("\t", "        ");
                linetext = linetext.Replace("----------", "-------");
                if (linetext.StartsWith("MASTERANGEBOT"))
                    lineBrush = masterOfferBrush;
                else if (linetext.StartsWith("KALKULATIONSBASIS:"))
                    lineBrush = calcBasisBrush;
                else if (linetext.StartsWith("ZIELORDNER:"))
                    lineBrush = targetFolderBrush;
                else if (linetext.StartsWith("EXPORTDATEI:") || linetext.StartsWith("ANZEIGE IN"))
                    lineBrush = exportFileBrush;
                else if (linetext.Contains("HINWEISE"))
                    lineBrush = notesBrush;

                e.Graphics.DrawString(linetext, font, lineBrush, boxRect, sf);
                boxRect.Y = boxRect.Y + lineheight;
            }

            // Each page is printed printCopies times before moving on, so copies are collated per
            // page. printLine is rewound to pageStartLine for each copy. brushStart is only
            // advanced after the last copy, so every copy starts in the same colour.
            printCopyCount += 1;
            if (printCopyCount < printCopies)
            {
                printLine = pageStartLine;
                e.HasMorePages = true;
            }
            else
            {
                printCopyCount = 0;
                printPage += 1;
                printLine = System.Math.Min(printLine + linesPerPage, pageEndLine);
                brushStart = lineBrush;
                // Printing continues only while the page number stays within the chosen range and
                // unprinted lines remain.
                if ((printPage <= printToPage) && (printLine < linecount))
                    pagebreak = 1;
                else
                    pagebreak = 0;

                e.HasMorePages = System.Convert.ToBoolean(pagebreak);
            }
        }

        private void buttonExport_Click(object sender, System.EventArgs e)
        {
            using (SaveFileDialog savefiledlg = new SaveFileDialog())
            {
                // The dialog title depends on nShipCostError. A value of 1 names shipping cost
                // profiles, any other value names weight ranges.
                if (nShipCostError == 1)
                    savefiledlg.Title = "Gültige Versandkostenprofile speichern";
                else
                    savefiledlg.Title = "Gültige Amazon Gewichtsbereiche speichern";
                savefiledlg.Filter = "csv Dateien|*.csv";
                savefiledlg.InitialDirectory = defCalcFilePath;
                if (savefiledlg.ShowDialog() != DialogResult.OK)
                    return;

                StreamWriter exportfile = null;
                try
                {
                    // Passing false overwrites an existing file. Encoding.Default writes in the
                    // system's default code page.
                    exportfile = new StreamWriter(savefiledlg.FileName, false, System.Text.Encoding.Default);
                    // Each string in ShipArray becomes one line, written in list order.
                    foreach (string s in ShipArray)
                        exportfile.WriteLine(s);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Zugriff verweigert - " + Path.GetFileName(savefiledlg.FileName), "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The writer is closed outside the try block. It is null only when the constructor
                // itself failed.
                if (exportfile != null)
                    exportfile.Close();
            }
        }

        private void cbAutoFieldSelect_CheckedChanged(object sender, System.EventArgs e)
        {
            // The field follows the checkbox immediately. EndCalcResult_FormClosing copies it
            // again only when the checkbox is enabled.
            bAutoFieldSelect = cbAutoFieldSelect.Checked;
        }

        private void Print_HelpRequest(object sender, System.EventArgs e)
        {
            // Opens a fixed introduction topic in the help file named by helpProvider1, not the
            // page-specific keyword that the controls use.
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, @"Einfuehrung.html");
        }

        private void EndCalcResult_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            string sTempfn = null;
            FileInfo fi = null;
            sTempfn = Application.ExecutablePath;
            sTempfn = Path.GetDirectoryName(sTempfn) + "\\CalcResult.tmp.rtf";
            RichTextBox rtbtemp = new RichTextBox();
            fi = new FileInfo(sTempfn);
            // Removes the RTF that the shell print path may have left behind. Delete does nothing
            // if the file is missing.
            fi.Delete();

            if (cbAutoFieldSelect.Enabled == true)
            {
                bAutoFieldSelect = cbAutoFieldSelect.Checked;
            }

            // The location is kept so the owner can reopen the dialog at the same place.
            CalcStatusDlgLocation = Location;
            // Abort marks closing by the window itself, as opposed to OK from the list button and
            // Cancel from the close button. myEvent is raised after DialogResult is set, so
            // subscribers can read it.
            DialogResult = DialogResult.Abort;
            if (myEvent != null)
                myEvent(this, null);

        }

        private void buttonShowList_Click(object sender, System.EventArgs e)
        {
            // OK tells myEvent subscribers that the calculation list was requested.
            DialogResult = DialogResult.OK;
            if (myEvent != null)
                myEvent(this, null);
        }

        private void button_Paint(object sender, PaintEventArgs e)
        {
            Button button = null;
            //Cast the sender object back to the correct type.
            button = (Button)sender;
            Graphics Gfx = e.Graphics;
            //Declare a new graphics object equal to the paint event graphics object.
            float offsetx;
            Point[] shape;
            const int roundness = 3;
            string mytext;
            Brush textBrush = null;
            int ampersand;
            float offsety;
            string part;
            // A button counts as hovered when it is the one last stored by button_MouseEnter.
            // Hover gives it a light blue fill and blue text area. Hover or focus gives it a blue
            // border, otherwise it is grey.
            var mouseover = buttonMouseOver == button;
            textBrush = new SolidBrush(Color.Black);
            Brush fillBrush = new SolidBrush(mouseover == true ? Color.FromArgb(194, 224, 255) : Color.White);
            Brush brushButton = new SolidBrush(mouseover == true ? Color.FromArgb(0, 148, 255) : Monochrome(128));
            Pen penButton = new Pen(!mouseover && !button.Focused ? Monochrome(128) : Color.FromArgb(0, 148, 255));
            Gfx.Clear(button.Parent.BackColor);
            // Clears the entire drawing area and fills it with the specified background color..
            Rectangle refRect = button.ClientRectangle;
            // Inset 1 pixel and shrunk by 3, so the outline fits inside the client area.
            Rectangle winRect = new Rectangle(refRect.X + 1, refRect.Y + 1, refRect.Width - 3, refRect.Height - 3);
            SizeF textSize = Gfx.MeasureString(button.Text.Replace("&", ""), button.Font);
            // Centres the text using its width without ampersands, plus a 2 pixel nudge.
            offsetx = (float)(((float)winRect.Width - textSize.Width) / 2d + 2d);
            offsety = (float)(((float)winRect.Height - textSize.Height) / 2d + 2d);
            // Eight points trace a rectangle whose corners are cut off diagonally by roundness (3
            // pixels).
            shape = new Point[]
            {
                new Point(winRect.X, winRect.Y + roundness),
                new Point(winRect.X, winRect.Y + winRect.Height - roundness),
                new Point(winRect.X + roundness, winRect.Y + winRect.Height),
                new Point(winRect.X + winRect.Width - roundness, winRect.Y + winRect.Height),
                new Point(winRect.X + winRect.Width, winRect.Y + winRect.Height - roundness),
                new Point(winRect.X + winRect.Width, winRect.Y + roundness),
                new Point(winRect.X + winRect.Width - roundness, winRect.Y),
                new Point(winRect.X + roundness, winRect.Y)
            };
            Gfx.FillPolygon(fillBrush, shape);
            Gfx.DrawPolygon(penButton, shape);
            if (button.Focused)
            {
                // The focus rectangle sits another 2 pixels inside the outline.
                winRect.X = winRect.X + 2;
                winRect.Y = winRect.Y + 2;
                winRect.Width = winRect.Width - 3;
                winRect.Height = winRect.Height - 3;
                ControlPaint.DrawFocusRectangle(e.Graphics, winRect);
            }

            // Only the first ampersand is handled. The mnemonic character is underlined by drawing
            // the text in pieces.
            ampersand = button.Text.IndexOf('&');
            mytext = button.Text;
            if (button.UseMnemonic == true && (ampersand == 0))
            {
                Font fontMnemonic = new Font(button.Font, FontStyle.Underline);
                // An ampersand at position 0, as in "&Drucken...", gives an underlined "D" and
                // then "rucken...". Each piece's measured width is reduced by 4 to offset the
                // padding MeasureString adds.
                e.Graphics.DrawString(mytext.Substring(1, 1), fontMnemonic, textBrush, offsetx, offsety);
                SizeF charSize = e.Graphics.MeasureString(mytext.Substring(1, 1), button.Font);
                offsetx = (float)(offsetx + (charSize.Width - 4d));
                e.Graphics.DrawString(mytext.Substring(2), button.Font, textBrush, offsetx, offsety);
            }
            else if (button.UseMnemonic == true && ampersand > 0)
            {
                Font fontMnemonic = new Font(button.Font, FontStyle.Underline);
                part = mytext.Substring(0, ampersand);
                e.Graphics.DrawString(part, button.Font, textBrush, offsetx, offsety);
                SizeF prefixSize = e.Graphics.MeasureString(part, button.Font);
                offsetx = (float)(offsetx + (prefixSize.Width - 4d));
                // MeasureString ignores trailing spaces by default. A prefix such as
                // "Gewichtsbereiche " therefore comes up short, and 3 pixels are added for the
                // lost space.
                if (mytext[ampersand - 1] == ' ')
                    offsetx = (float)(offsetx + 3d);
                part = mytext.Substring(ampersand + 1, 1);
                e.Graphics.DrawString(part, fontMnemonic, textBrush, offsetx, offsety);
                SizeF charSize = e.Graphics.MeasureString(part, button.Font);
                offsetx = (float)(offsetx + (charSize.Width - 4d));
                // The text after the mnemonic starts two characters past the ampersand, skipping
                // both the ampersand and the underlined character.
                e.Graphics.DrawString(mytext.Substring(ampersand + 2), button.Font, textBrush, offsetx, offsety);
            }
            else
            {
                // With no ampersand, or when UseMnemonic is off, the text is drawn unchanged,
                // including any ampersand.
                e.Graphics.DrawString(button.Text, button.Font, textBrush, offsetx, offsety);
            }

            // Paints the text.
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            // Records the hovered button for button_Paint.
            buttonMouseOver = (Button)sender;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button button = null;
            button = (Button)sender;
            // Clears the hover state whichever button is left.
            buttonMouseOver = null;
        }

        private Color Monochrome(int col)
        {
            // Builds a grey with equal red, green and blue parts. An input of 128 gives a mid
            // grey.
            return Color.FromArgb(col, col, col);
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // Stores the location and sets Cancel before raising myEvent, in the same order as the
            // other closing paths.
            CalcStatusDlgLocation = Location;
            DialogResult = DialogResult.Cancel;
            if (myEvent != null)
                myEvent(this, null);
        }
    }

}
