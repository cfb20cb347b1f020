/*
 * Prints the charging form's calculation table by reading each label's text and position from the
 * form and redrawing it at scaled coordinates on the page. The PrintPage handler first picks
 * brushes, pens and string formats from the print-mode flags, then draws a centered page header.
 * When bNetto is set it builds a caption column plus four value columns; otherwise it builds a
 * caption column plus one value column. Both layouts take each row's Y from the matching label's
 * Top, scale it by a screen-DPI factor and push it down by five font heights, then frame the rows
 * with a border and divider lines. Each call prints one copy and advances a copy counter that
 * decides whether another page follows.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Net.Mail;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;

namespace EvtaVel
{
    public partial class Charging : Form
    {

        /// <summary>
        /// Runs once per printed page. Every text and position is read from the form's labels and
        /// fields at that moment, so the printout follows whatever the form currently shows. All
        /// drawing objects are created fresh on each call.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = default(Graphics);
            Font printFont = null;
            SolidBrush brush = new SolidBrush(Color.Black);
            SolidBrush aBrush = null;
            SolidBrush cBrush = null;
            SolidBrush sBrush = null;
            SolidBrush rNumberBrush = null;
            SolidBrush rBrush = null;
            Pen blackPen = null;
            Pen grayPen = null;
            StringFormat format1 = null;
            StringFormat format2 = null;
            StringFormat format3 = null;
            StringFormat format4 = null;
            double topMargin;

            SolidBrush fBrush = null;

            // Only the width and height of this rectangle are used, to size the header area and to
            // center the table. Its X and Y are never read, so all drawing coordinates below start
            // at zero.
            RectangleF marginBounds = PrintArea.Of(e.PageSettings);

            // Brush for the Sonderertrag row. Black-only printing takes priority. Otherwise
            // bSonderertrag copies lbPostenSonderertrag's on-screen color, and when neither flag
            // is set the row prints in SlateGray.
            if (bPrintBlack == true)
            {
                fBrush = new SolidBrush(Color.Black);
            }
            else if (bSonderertrag == true)
            {
                fBrush = new SolidBrush(lbPostenSonderertrag.ForeColor);
            }
            else
            {
                fBrush = new SolidBrush(Color.SlateGray);
            }

            // Set brush color.
            if (bPrintBlack == true)
            {
                // aBrush is used only by the Versandkosten row of the Netto layout. It turns red
                // when bInvalidCalc is set, unless black-only printing is on. The Brutto layout
                // prints that row with the plain black brush instead.
                aBrush = new SolidBrush(Color.Black);
            }
            else if (bInvalidCalc == true)
            {
                aBrush = new SolidBrush(Color.Red);
            }
            else
            {
                aBrush = new SolidBrush(Color.Black);
            }

            // PAYPAL
            if (bPrintBlack == true)
            {
                // Brush for the PayPal rows in both layouts. With eBay or eBay Austria enabled,
                // bEnableEbayPayProc selects SlateGray. Every other non-black case borrows
                // lbPostenSonderertrag's on-screen color, so this row and the Sonderertrag row can
                // end up the same color.
                cBrush = new SolidBrush(Color.Black);
            }
            else if (bEnableEbay == true || bEnableEbayAustria == true)
            {
                if (bEnableEbayPayProc == true)
                    cBrush = new SolidBrush(Color.SlateGray);
                else
                    cBrush = new SolidBrush(lbPostenSonderertrag.ForeColor);
            }
            else
            {
                cBrush = new SolidBrush(lbPostenSonderertrag.ForeColor);
            }

            // HAUPTSCHRIFT
            if (bPrintBlack == true)
            {
                // rBrush colors section headings, total rows and the final Verkaufserlös row.
                // Outside black-only mode it follows lbEinnahmen's on-screen color.
                rBrush = new SolidBrush(Color.Black);
            }
            else
            {
                rBrush = new SolidBrush(lbEinnahmen.ForeColor);
            }

            if (bPrintBlack == true)
            {
                // rNumberBrush is used only for lbHint and the three lbResult lines printed below
                // the table.
                rNumberBrush = new SolidBrush(Color.Black);
            }
            else
            {
                rNumberBrush = new SolidBrush(Color.Sienna);
            }

            // This choice ignores bPrintBlack, so a negative dEinkaufskosten prints the three
            // Einkaufskosten amounts in red even in black-only mode. That row's caption and
            // Steuersatz cell still use the plain black brush.
            if (dEinkaufskosten < 0)
            {
                sBrush = new SolidBrush(Color.Red);
            }
            else
            {
                sBrush = new SolidBrush(Color.Black);
            }

            // blackPen draws the outer frame and the column dividers. grayPen draws the thin
            // separators above each total row. Both pens become black when bPrintBlack is set.
            if (bPrintBlack == true)
            {
                blackPen = new Pen(new SolidBrush(Color.Black));
            }
            else
            {
                blackPen = new Pen(new SolidBrush(Color.Gray));
            }

            if (bPrintBlack == true)
            {
                grayPen = new Pen(new SolidBrush(Color.Black));
            }
            else
            {
                grayPen = new Pen(new SolidBrush(Color.LightSkyBlue));
            }

            // Set format of string.
            format1 = new StringFormat();
            // format1 is for captions: left-aligned and vertically centered in their row. format2
            // right-aligns amounts. format3 centers the Steuersatz cells and the result lines of
            // an invalid calculation. format4 centers horizontally but anchors text at the top,
            // for the page header.
            format1.Alignment = StringAlignment.Near;
            format1.LineAlignment = StringAlignment.Center;

            // Set format of string.
            format2 = new StringFormat();
            format2.Alignment = StringAlignment.Far;
            format2.LineAlignment = StringAlignment.Center;

            // Set format of string.
            format3 = new StringFormat();
            format3.Alignment = StringAlignment.Center;
            format3.LineAlignment = StringAlignment.Center;

            format4 = new StringFormat();
            format4.Alignment = StringAlignment.Center;
            format4.LineAlignment = StringAlignment.Near;

            // Create font and brush.
            printFont = new Font("Segoe UI", 9, FontStyle.Regular);
            // variabel zur Seitenmitte anstatt fixer Wert 450
            RectangleF dimension = default(RectangleF);


            //Adjust the dimension to Printable Area
            dimension.X = 0;
            dimension.Y = 0;
            // In landscape the two sides of the print area are swapped, so dimension.Width takes
            // marginBounds.Height. Everything below uses only dimension.Width (for centering and
            // the header), so this swap decides which side the table is centered across.
            if (e.PageSettings.Landscape == true)
            {
                dimension.Width = marginBounds.Height;
                dimension.Height = marginBounds.Width;
            }
            else
            {
                dimension.Width = marginBounds.Width;
                dimension.Height = marginBounds.Height;
            }


            g = e.Graphics;
            // The leading newline pushes the header down one text line. It then prints the program
            // name and, on the next line, the form's title, horizontally centered across the whole
            // print width.
            g.DrawString("\n" + "EvtaVel" + "\n" + this.Text, printFont, brush, dimension, format4);


            // CreateGraphics reports the form's screen DPI, not the printer's. At exactly 120 DPI
            // every form coordinate is multiplied by 0.8, which is 96/120, bringing positions back
            // to a 96 DPI scale. Any other DPI uses a factor of 1.
            float fv1; if (CreateGraphics().DpiX == 120) fv1 = (float)0.8; else fv1 = 1;
            float fv = fv1;  // richtiger Faktor bei Skalierung auf 120 dpi.
            float fsize = (float)1.1;  // Faktor für Größenanpassung


            // Druck im Netto Modus  - Vorgabe für Seitenverhältnisse einhalten!
            if (bNetto)
            {

                // Netto layout. sizeR2 is the caption column and P1 to P4 are the four value
                // columns to its right. sizeR1 is a free-text area used for the Angebot/Ordner
                // block and the lines below the table. rect is the outer frame, in integer units.
                RectangleF sizeR1 = default(RectangleF);
                RectangleF sizeR2 = default(RectangleF);
                RectangleF P1 = default(RectangleF);
                RectangleF P2 = default(RectangleF);
                RectangleF P3 = default(RectangleF);
                RectangleF P4 = default(RectangleF);
                Rectangle rect = default(Rectangle);

                // The caption column is widened by 1.1 twice. For example, lbPosten.Width 200
                // gives 200 × 1.1 × 1.1 = 242, while each value column is its label width × 1.1.
                // Widths are not multiplied by fv, only heights and positions are.
                sizeR2.Width = (float)((float)lbPosten.Width * 1.1f * fsize);
                P1.Width = (float)(lbBetrag.Width * fsize);
                P2.Width = (float)(lbUmsatzsteuer.Width * fsize);
                P3.Width = (float)(lbBetragBrutto.Width * fsize);
                P4.Width = (float)(lbSteuersatz.Width * fsize);

                sizeR1.Width = (float)(Width * fsize);		  // Caption
                // The frame width is the sum of all five column widths, truncated to int. It is
                // taken here, before the 6-unit padding below narrows P1 to P3, so the frame spans
                // the full column widths.
                rect.Width = (int)(sizeR2.Width + P1.Width + P2.Width + P3.Width + P4.Width);

                // Every row, header included, is one lbPosten height tall after DPI scaling. The
                // caption block is two rows tall, enough for its two text lines.
                sizeR2.Height = (float)(lbPosten.Height * fv);
                P1.Height = sizeR2.Height;
                P2.Height = sizeR2.Height;
                P3.Height = sizeR2.Height;
                P4.Height = sizeR2.Height;

                sizeR1.Height = sizeR2.Height * 2;		 // Caption
                // The frame covers the header row plus the whole scaled height of panelPosten,
                // where the item rows live.
                rect.Height = (int)(sizeR2.Height + (float)(panelPosten.Height * fv));

                // Centers the table on the page and clamps at 0 if it is wider than the page.
                // Example: dimension.Width 750 and rect.Width 550 give (750 − 550) / 2 = 100. A
                // 900-wide table gives −75, clamped to 0, so it starts at the left edge and runs
                // past the right.
                sizeR2.X = (float)Math.Max(0, (float)((dimension.Width - (float)rect.Width) / 2)); // 'center in page
                // Each value column starts at the previous column's right edge. These X values are
                // fixed here, before any padding, so the divider lines drawn at P1.X to P4.X line
                // up with the frame.
                P1.X = sizeR2.Right;
                P2.X = P1.Right;
                P3.X = P2.Right;
                P4.X = P3.Right;

                sizeR1.X = sizeR2.X; // caption
                rect.X = (int)sizeR2.X;

                // Narrowing P1 to P3 by 6 keeps right-aligned amounts 6 units clear of the next
                // divider. P4 is centered, so it needs no gap. Shifting sizeR1 right by 6, and
                // sizeR2 with it, indents captions 6 units from the frame's left edge, while
                // rect.X keeps the unshifted position.
                P1.Width = P1.Width - 6;
                P2.Width = P2.Width - 6;
                P3.Width = P3.Width - 6;
                sizeR1.X = (float)(sizeR1.X + 6);

                sizeR2.X = sizeR1.X;

                float y = (float)(printFont.Height * 5);  // Druckabstand von Caption zum Rastertabellenstart

                // The Angebot/Ordner block sits at lbCaption's scaled Top plus four font heights.
                // That is one font height above the table offset y, so it clears the header
                // printed at the top.
                sizeR1.Y = (float)(lbCaption.Top * fv + (printFont.Height * 4));
                // Labels inside panelPosten have Top values relative to that panel, so both panel
                // offsets are added to reach form coordinates. The sum is then scaled by fv and
                // shifted by y. Example: panelTable.Top 60, panelPosten.Top 20, label Top 5, fv 1,
                // font height 16 gives (60 + 20 + 5) × 1 + 80 = 165.
                int yp = panelTable.Top + panelPosten.Top;


                // The header row uses panelTable's offset plus lbPosten.Top, because lbPosten is
                // not placed through panelPosten. rect.Y is taken from the same value, so the
                // frame starts exactly at the header row.
                sizeR2.Y = (float)((panelTable.Top + lbPosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                rect.Y = (int)sizeR2.Y;

                // The Angebot and Ordner values print as two left-aligned lines inside the
                // double-height caption area above the table.
                g.DrawString("Angebot:  " + sAngebot + "\n" + "Ordner:    " + sOrdner, printFont, brush, sizeR1, format1);
                g.DrawString(lbPosten.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbBetrag.Text, printFont, brush, P1, format2);
                g.DrawString(lbUmsatzsteuer.Text, printFont, brush, P2, format2);
                g.DrawString(lbBetragBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatz.Text, printFont, brush, P4, format3);

                // Section headings such as lbEinnahmen print at the caption column's left text
                // edge. The item rows that follow are indented by lbPostenVerkaufspreis.Left.
                sizeR2.Y = (float)((yp + lbEinnahmen.Top) * fv + y);
                g.DrawString(lbEinnahmen.Text, printFont, rBrush, sizeR2, format1);
                // This indent is applied unscaled, and every later heading undoes it with the same
                // unscaled value, up to the final row. P1 to P4 keep their X, so only the captions
                // move.
                sizeR2.X = (float)(sizeR2.X + lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbPostenVerkaufspreis.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenVerkaufspreis.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbVerkaufspreis.Text, printFont, brush, P1, format2);
                g.DrawString(lbUstVerkaufspreis.Text, printFont, brush, P2, format2);
                g.DrawString(lbVerkaufspreisBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatzVerkaufspreis.Text, printFont, brush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenKäuferVersandkosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenKäuferVersandkosten.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbKäuferVersandkosten.Text, printFont, brush, P1, format2);
                g.DrawString(lbUstKäuferVersandkosten.Text, printFont, brush, P2, format2);
                g.DrawString(lbKäuferVersandkostenBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatzKäuferVersandkosten.Text, printFont, brush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenGesamtpreis.Top) * fv + y);
                // The separator sits one unit above the total row. It runs from the indented
                // caption edge to the start of the Steuersatz column, so the rate column has no
                // separator line.
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, P4.X, sizeR2.Y - 1);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenGesamtpreis.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbGesamtpreis.Text, printFont, rBrush, P1, format2);
                g.DrawString(lbUstGesamtpreis.Text, printFont, rBrush, P2, format2);
                g.DrawString(lbGesamtpreisBrutto.Text, printFont, rBrush, P3, format2);

                sizeR2.Y = (float)((yp + lbPostenSonderertrag.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                // This whole row uses fBrush, so its color follows bSonderertrag or falls back to
                // SlateGray, as chosen at the top.
                g.DrawString(lbPostenSonderertrag.Text, printFont, fBrush, sizeR2, format1);
                g.DrawString(lbSonderertrag.Text, printFont, fBrush, P1, format2);
                g.DrawString(lbUstSonderertrag.Text, printFont, fBrush, P2, format2);
                g.DrawString(lbSonderertragBrutto.Text, printFont, fBrush, P3, format2);
                g.DrawString(lbSteuersatzSonderertrag.Text, printFont, fBrush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenSummeEinnahmen.Top) * fv + y);
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, P4.X, sizeR2.Y - 1);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                // Total rows have no Steuersatz cell, so only the caption and three amounts are
                // drawn.
                g.DrawString(lbPostenSummeEinnahmen.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSummeEinnahmen.Text, printFont, rBrush, P1, format2);
                g.DrawString(lbSummeUstEinnahmen.Text, printFont, rBrush, P2, format2);
                g.DrawString(lbSummeEinnahmenBrutto.Text, printFont, rBrush, P3, format2);

                // The indent is removed so the lbVerkäuferkosten heading lines up with
                // lbEinnahmen, then added back for the cost rows below it.
                sizeR2.X = (float)(sizeR2.X - lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbVerkäuferkosten.Top) * fv + y);
                g.DrawString(lbVerkäuferkosten.Text, printFont, rBrush, sizeR2, format1);
                sizeR2.X = (float)(sizeR2.X + lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbPostenEinkaufskosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenEinkaufskosten.Text, printFont, brush, sizeR2, format1);
                // Only the three Einkaufskosten amounts use sBrush. They print red whenever
                // dEinkaufskosten is below zero.
                g.DrawString(lbEinkaufskosten.Text, printFont, sBrush, P1, format2);
                g.DrawString(lbUstEinkaufskosten.Text, printFont, sBrush, P2, format2);
                g.DrawString(lbEinkaufskostenBrutto.Text, printFont, sBrush, P3, format2);
                g.DrawString(lbSteuersatzEinkaufskosten.Text, printFont, brush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenVersandkosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                // The whole Versandkosten row, caption included, uses aBrush, which marks it red
                // when bInvalidCalc is set outside black-only mode.
                g.DrawString(lbPostenVersandkosten.Text, printFont, aBrush, sizeR2, format1);
                g.DrawString(lbVersandkosten.Text, printFont, aBrush, P1, format2);
                g.DrawString(lbUstVersandkosten.Text, printFont, aBrush, P2, format2);
                g.DrawString(lbVersandkostenBrutto.Text, printFont, aBrush, P3, format2);
                g.DrawString(lbSteuersatzVersandkosten.Text, printFont, aBrush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenVerpackung.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenVerpackung.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbVerpackung.Text, printFont, brush, P1, format2);
                g.DrawString(lbUstVerpackung.Text, printFont, brush, P2, format2);
                g.DrawString(lbVerpackungBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatzVerpackung.Text, printFont, brush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenSonstigeKosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenSonstigeKosten.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbSonstigeKosten.Text, printFont, brush, P1, format2);
                g.DrawString(lbUstSonstigeKosten.Text, printFont, brush, P2, format2);
                g.DrawString(lbSonstigeKostenBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatzSonstigeKosten.Text, printFont, brush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenSummeVerkäuferkosten.Top) * fv + y);
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, P4.X, sizeR2.Y - 1);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                // P4.Y is left at the previous row's value here, but no rate cell is drawn on this
                // total row, so nothing prints from it.
                g.DrawString(lbPostenSummeVerkäuferkosten.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSummeVerkäuferkosten.Text, printFont, rBrush, P1, format2);
                g.DrawString(lbUstVerkäuferkosten.Text, printFont, rBrush, P2, format2);
                g.DrawString(lbSummeVerkäuferkostenBrutto.Text, printFont, rBrush, P3, format2);

                // The same out-and-in shift as for the cost heading, applied around the
                // lbVerkaufsgebühren heading.
                sizeR2.X = (float)(sizeR2.X - lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbVerkaufsgebühren.Top) * fv + y);
                g.DrawString(lbVerkaufsgebühren.Text, printFont, rBrush, sizeR2, format1);
                sizeR2.X = (float)(sizeR2.X + lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbPostenAngebotsgebühr.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenAngebotsgebühr.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbAngebotsgebühr.Text, printFont, brush, P1, format2);
                g.DrawString(lbUstAngebotsgebühr.Text, printFont, brush, P2, format2);
                g.DrawString(lbAngebotsgebührBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatzAngebotsgebühr.Text, printFont, brush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenOptionsgebühr.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenOptionsgebühr.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbOptionsgebühr.Text, printFont, brush, P1, format2);
                g.DrawString(lbUstOptionsgebühr.Text, printFont, brush, P2, format2);
                g.DrawString(lbOptionsgebührBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatzOptionsgebühr.Text, printFont, brush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenProvision.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                g.DrawString(lbPostenProvision.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbProvision.Text, printFont, brush, P1, format2);
                g.DrawString(lbUstProvision.Text, printFont, brush, P2, format2);
                g.DrawString(lbProvisionBrutto.Text, printFont, brush, P3, format2);
                g.DrawString(lbSteuersatzProvision.Text, printFont, brush, P4, format3);

                // The ProvVersand row is skipped when bEnableAmazon is set. Each row's Y comes
                // from its own label's Top, so skipping a row leaves its space empty rather than
                // moving the rows below up.
                if (bEnableAmazon == false)
                {
                    sizeR2.Y = (float)((yp + lbPostenProvVersand.Top) * fv + y);
                    P1.Y = sizeR2.Y;
                    P2.Y = sizeR2.Y;
                    P3.Y = sizeR2.Y;
                    P4.Y = sizeR2.Y;
                    g.DrawString(lbPostenProvVersand.Text, printFont, brush, sizeR2, format1);
                    g.DrawString(lbProvVersand.Text, printFont, brush, P1, format2);
                    g.DrawString(lbUstProvVersand.Text, printFont, brush, P2, format2);
                    g.DrawString(lbProvVersandBrutto.Text, printFont, brush, P3, format2);
                    g.DrawString(lbSteuersatzProvVersand.Text, printFont, brush, P4, format3);
                }

                // The two eBay-specific fee rows print only when either eBay flag is set. As with
                // ProvVersand, leaving them out does not move later rows.
                if (bEnableEbay == true || bEnableEbayAustria == true)
                {
                    sizeR2.Y = (float)((yp + lbPostenAnzeigenGebühr.Top) * fv + y);
                    P1.Y = sizeR2.Y;
                    P2.Y = sizeR2.Y;
                    P3.Y = sizeR2.Y;
                    P4.Y = sizeR2.Y;
                    g.DrawString(lbPostenAnzeigenGebühr.Text, printFont, brush, sizeR2, format1);
                    g.DrawString(lbAnzeigenGebühr.Text, printFont, brush, P1, format2);
                    g.DrawString(lbUStAnzeigenGebühr.Text, printFont, brush, P2, format2);
                    g.DrawString(lbAnzeigenGebührBrutto.Text, printFont, brush, P3, format2);
                    g.DrawString(lbSteuersatzAnzeigenGebühr.Text, printFont, brush, P4, format3);

                    sizeR2.Y = (float)((yp + lbPostenIntGebühr.Top) * fv + y);
                    P1.Y = sizeR2.Y;
                    P2.Y = sizeR2.Y;
                    P3.Y = sizeR2.Y;
                    P4.Y = sizeR2.Y;
                    g.DrawString(lbPostenIntGebühr.Text, printFont, brush, sizeR2, format1);
                    g.DrawString(lbIntGebühr.Text, printFont, brush, P1, format2);
                    g.DrawString(lbUStIntGebühr.Text, printFont, brush, P2, format2);
                    g.DrawString(lbIntGebührBrutto.Text, printFont, brush, P3, format2);
                    g.DrawString(lbSteuersatzIntGebühr.Text, printFont, brush, P4, format3);
                }

                sizeR2.Y = (float)((yp + lbPostenPayPal.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                P4.Y = sizeR2.Y;
                // The PayPal row uses cBrush, which is SlateGray when eBay with bEnableEbayPayProc
                // is active and otherwise lbPostenSonderertrag's color.
                g.DrawString(lbPostenPayPal.Text, printFont, cBrush, sizeR2, format1);
                g.DrawString(lbPayPal.Text, printFont, cBrush, P1, format2);
                g.DrawString(lbUstPayPal.Text, printFont, cBrush, P2, format2);
                g.DrawString(lbPayPalBrutto.Text, printFont, cBrush, P3, format2);
                g.DrawString(lbSteuersatzPayPal.Text, printFont, cBrush, P4, format3);

                sizeR2.Y = (float)((yp + lbPostenSummeVerkaufsgebühren.Top) * fv + y);
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, P4.X, sizeR2.Y - 1);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                g.DrawString(lbPostenSummeVerkaufsgebühren.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSummeVerkaufsgebühren.Text, printFont, rBrush, P1, format2);
                g.DrawString(lbUstVerkaufsgebühren.Text, printFont, rBrush, P2, format2);
                g.DrawString(lbSummeVerkaufsgebührenBrutto.Text, printFont, rBrush, P3, format2);

                // Unlike the earlier shifts, this one subtracts the indent multiplied by fv. With
                // fv of 1 the caption returns to the heading edge. At fv 0.8 it lands 0.2 ×
                // lbPostenVerkaufspreis.Left to the right of the headings.
                sizeR2.X = (float)(sizeR2.X - (float)lbPostenVerkaufspreis.Left * fv);
                // lbVerkaufserlös is positioned without panelPosten's offset, only panelTable's.
                // This final row also sets P1's Y, and P1.Bottom is later used as the table's
                // bottom edge.
                sizeR2.Y = (float)((panelTable.Top + lbVerkaufserlös.Top) * fv + y);
                P1.Y = sizeR2.Y;
                P2.Y = sizeR2.Y;
                P3.Y = sizeR2.Y;
                g.DrawString(lbVerkaufserlös.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSaldo.Text, printFont, rBrush, P1, format2);
                g.DrawString(lbUstSaldo.Text, printFont, rBrush, P2, format2);
                g.DrawString(lbSaldoBrutto.Text, printFont, rBrush, P3, format2);

                // The hint and result lines below the table share the caption column's left text
                // edge but use sizeR1's wider area. That area is the form width × 1.1, so long
                // text has room to run past the table.
                sizeR1.X = sizeR2.X;
                // The hint line is drawn only when lbHint has text. Its Top is used with no panel
                // offset.
                if (!String.IsNullOrEmpty(lbHint.Text))
                {
                    sizeR1.Y = (float)((lbHint.Top) * fv + y);
                    g.DrawString(lbHint.Text, printFont, rNumberBrush, sizeR1, format1);
                }

                // For an invalid calculation the first two result lines are centered within
                // sizeR1's wide area; otherwise they are left-aligned. The third line is always
                // left-aligned.
                sizeR1.Y = (float)(lbResult1.Top * fv + y);
                if (bInvalidCalc == true)
                {
                    g.DrawString(lbResult1.Text, printFont, rNumberBrush, sizeR1, format3);
                    sizeR1.Y = (float)(lbResult2.Top * fv + y);
                    g.DrawString(lbResult2.Text, printFont, rNumberBrush, sizeR1, format3);
                }
                else
                {
                    g.DrawString(lbResult1.Text, printFont, rNumberBrush, sizeR1, format1);
                    sizeR1.Y = (float)(lbResult2.Top * fv + y);
                    g.DrawString(lbResult2.Text, printFont, rNumberBrush, sizeR1, format1);
                }

                sizeR1.Y = (float)(lbResult3.Top * fv + y);
                g.DrawString(lbResult3.Text, printFont, rNumberBrush, sizeR1, format1);

                // Drawing the rectangles on the page
                g.DrawRectangle(blackPen, rect);
                // Column dividers run from the frame's top down to P1.Bottom, the bottom of the
                // Verkaufserlös row. They therefore reach whichever is lower of the frame's bottom
                // edge and that last row.
                g.DrawLine(blackPen, (float)P1.X, (float)rect.Top, P1.X, (float)(P1.Bottom));
                g.DrawLine(blackPen, (float)P2.X, (float)rect.Top, P2.X, (float)(P1.Bottom));
                g.DrawLine(blackPen, (float)P3.X, (float)rect.Top, P3.X, (float)(P1.Bottom));
                g.DrawLine(blackPen, (float)P4.X, (float)rect.Top, P4.X, (float)(P1.Bottom));
                // The header underline uses lbPosten.Height without fv. At fv 0.8 it sits below
                // the scaled header row, not on its edge.
                g.DrawLine(blackPen, (float)rect.X, (float)(rect.Y + lbPosten.Height), (float)rect.Right, (float)(rect.Y + lbPosten.Height));
                // This closes the value columns under the final row, from the first value column
                // to the start of the Steuersatz column.
                g.DrawLine(blackPen, (float)P1.X, (float)P1.Bottom, (float)P4.X, (float)P1.Bottom);
            }
            else
            // Druck im Brutto Modus
            {
                // Brutto layout. It follows the same steps as the Netto branch but with one value
                // column P1, so the frame is the caption column plus P1, and separators and lines
                // run to rect.Right.
                RectangleF sizeR1 = default(RectangleF);
                RectangleF sizeR2 = default(RectangleF);
                RectangleF P1 = default(RectangleF);
                Rectangle rect = default(Rectangle);

                sizeR2.Width = (float)((float)lbPosten.Width * 1.1f * fsize);
                P1.Width = (float)(lbBetrag.Width * fsize);

                sizeR1.Width = (float)(Width * fsize);		  // Caption
                // Example: a caption column of 242 plus a P1 of 110 gives a frame 352 wide,
                // centered the same way as in the Netto layout.
                rect.Width = (int)(sizeR2.Width + P1.Width);

                sizeR2.Height = (float)(lbPosten.Height * fv);
                P1.Height = sizeR2.Height;

                sizeR1.Height = sizeR2.Height * 2;		 // Caption
                rect.Height = (int)(sizeR2.Height + (float)(panelPosten.Height * fv));

                sizeR2.X = (float)Math.Max(0, (float)((dimension.Width - (float)rect.Width) / 2)); // 'center in page
                P1.X = sizeR2.Right;

                sizeR1.X = sizeR2.X; // caption
                rect.X = (int)sizeR2.X;

                // Only P1 is narrowed by 6. Captions are indented 6 units from the frame's left
                // edge, as in the Netto layout.
                P1.Width = P1.Width - 6;
                sizeR1.X = (float)(sizeR1.X + 6);

                sizeR2.X = sizeR1.X;

                float y = (float)(printFont.Height * 5);  // Druckabstand von Caption zum Rastertabellenstart

                sizeR1.Y = (float)(lbCaption.Top * fv + (printFont.Height * 4));
                // Here the header row uses panelTable.Top alone, without lbPosten.Top. rect.Y
                // again matches the header row.
                sizeR2.Y = (float)(panelTable.Top * fv + y);
                P1.Y = sizeR2.Y;
                rect.Y = (int)sizeR2.Y;

                g.DrawString("Angebot:  " + sAngebot + "\n" + "Ordner:    " + sOrdner, printFont, brush, sizeR1, format1);
                g.DrawString(lbPosten.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbBetrag.Text, printFont, brush, P1, format2);

                // Same conversion from panelPosten-relative Top values to scaled page Y as in the
                // Netto layout.
                int yp = panelTable.Top + panelPosten.Top;
                sizeR2.Y = (float)((yp + lbEinnahmen.Top) * fv + y);
                g.DrawString(lbEinnahmen.Text, printFont, rBrush, sizeR2, format1);
                sizeR2.X = (float)(sizeR2.X + lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbPostenVerkaufspreis.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenVerkaufspreis.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbVerkaufspreis.Text, printFont, brush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenKäuferVersandkosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenKäuferVersandkosten.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbKäuferVersandkosten.Text, printFont, brush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenGesamtpreis.Top) * fv + y);
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, rect.Right, sizeR2.Y - 1);	  // Trennlinie müßte eigentlich 1 Pixel lang sein. Wird aber ebenfalls scaliert, daher -1
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenGesamtpreis.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbGesamtpreis.Text, printFont, rBrush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenSonderertrag.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenSonderertrag.Text, printFont, fBrush, sizeR2, format1);
                g.DrawString(lbSonderertrag.Text, printFont, fBrush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenSummeEinnahmen.Top) * fv + y);
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, rect.Right, sizeR2.Y - 1);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenSummeEinnahmen.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSummeEinnahmen.Text, printFont, rBrush, P1, format2);

                sizeR2.X = (float)(sizeR2.X - lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbVerkäuferkosten.Top) * fv + y);
                g.DrawString(lbVerkäuferkosten.Text, printFont, rBrush, sizeR2, format1);
                sizeR2.X = (float)(sizeR2.X + lbPostenVerkaufspreis.Left);

                sizeR2.Y = (float)((yp + lbPostenEinkaufskosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenEinkaufskosten.Text, printFont, brush, sizeR2, format1);
                // Only the Einkaufskosten amount uses sBrush; its caption stays black.
                g.DrawString(lbEinkaufskosten.Text, printFont, sBrush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenVersandkosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                // In this layout the Versandkosten row always uses the plain black brush, so an
                // invalid calculation does not turn it red here.
                g.DrawString(lbPostenVersandkosten.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbVersandkosten.Text, printFont, brush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenVerpackung.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenVerpackung.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbVerpackung.Text, printFont, brush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenSonstigeKosten.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenSonstigeKosten.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbSonstigeKosten.Text, printFont, brush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenSummeVerkäuferkosten.Top) * fv + y);
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, rect.Right, sizeR2.Y - 1);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenSummeVerkäuferkosten.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSummeVerkäuferkosten.Text, printFont, rBrush, P1, format2);

                sizeR2.X = (float)(sizeR2.X - lbPostenVerkaufspreis.Left);
                sizeR2.Y = (float)((yp + lbVerkaufsgebühren.Top) * fv + y);
                g.DrawString(lbVerkaufsgebühren.Text, printFont, rBrush, sizeR2, format1);
                sizeR2.X = (float)(sizeR2.X + lbPostenVerkaufspreis.Left);

                sizeR2.Y = (float)((yp + lbPostenAngebotsgebühr.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenAngebotsgebühr.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbAngebotsgebühr.Text, printFont, brush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenOptionsgebühr.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenOptionsgebühr.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbOptionsgebühr.Text, printFont, brush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenProvision.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenProvision.Text, printFont, brush, sizeR2, format1);
                g.DrawString(lbProvision.Text, printFont, brush, P1, format2);

                // The ProvVersand row is left out for Amazon, and the two fee rows further down
                // print only for eBay, exactly as in the Netto layout.
                if (bEnableAmazon == false)
                {
                    sizeR2.Y = (float)((yp + lbPostenProvVersand.Top) * fv + y);
                    P1.Y = sizeR2.Y;
                    g.DrawString(lbPostenProvVersand.Text, printFont, brush, sizeR2, format1);
                    g.DrawString(lbProvVersand.Text, printFont, brush, P1, format2);
                }

                if (bEnableEbay == true || bEnableEbayAustria == true)
                {
                    sizeR2.Y = (float)((yp + lbPostenAnzeigenGebühr.Top) * fv + y);
                    P1.Y = sizeR2.Y;
                    g.DrawString(lbPostenAnzeigenGebühr.Text, printFont, brush, sizeR2, format1);
                    g.DrawString(lbAnzeigenGebühr.Text, printFont, brush, P1, format2);

                    sizeR2.Y = (float)((yp + lbPostenIntGebühr.Top) * fv + y);
                    P1.Y = sizeR2.Y;
                    g.DrawString(lbPostenIntGebühr.Text, printFont, brush, sizeR2, format1);
                    g.DrawString(lbIntGebühr.Text, printFont, brush, P1, format2);
                }

                sizeR2.Y = (float)((yp + lbPostenPayPal.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenPayPal.Text, printFont, cBrush, sizeR2, format1);
                g.DrawString(lbPayPal.Text, printFont, cBrush, P1, format2);

                sizeR2.Y = (float)((yp + lbPostenSummeVerkaufsgebühren.Top) * fv + y);
                g.DrawLine(grayPen, sizeR2.X, sizeR2.Y - 1, rect.Right, sizeR2.Y - 1);
                P1.Y = sizeR2.Y;
                g.DrawString(lbPostenSummeVerkaufsgebühren.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSummeVerkaufsgebühren.Text, printFont, rBrush, P1, format2);

                // Same fv-scaled removal of the indent as in the Netto layout, placing the
                // Verkaufserlös caption and the lines below it.
                sizeR2.X = (float)(sizeR2.X - (float)lbPostenVerkaufspreis.Left * fv);
                sizeR2.Y = (float)((panelTable.Top + lbVerkaufserlös.Top) * fv + y);
                P1.Y = sizeR2.Y;
                g.DrawString(lbVerkaufserlös.Text, printFont, rBrush, sizeR2, format1);
                g.DrawString(lbSaldo.Text, printFont, rBrush, P1, format2);

                sizeR1.X = sizeR2.X;
                if (!String.IsNullOrEmpty(lbHint.Text))
                {
                    sizeR1.Y = (float)((lbHint.Top) * fv + y);
                    g.DrawString(lbHint.Text, printFont, rNumberBrush, sizeR1, format1);
                }

                // The result lines follow the same rule as in the Netto layout: centered when
                // bInvalidCalc is set, otherwise left-aligned.
                sizeR1.Y = (float)(lbResult1.Top * fv + y);
                if (bInvalidCalc == true)
                {
                    g.DrawString(lbResult1.Text, printFont, rNumberBrush, sizeR1, format3);
                    sizeR1.Y = (float)(lbResult2.Top * fv + y);
                    g.DrawString(lbResult2.Text, printFont, rNumberBrush, sizeR1, format3);
                }
                else
                {
                    g.DrawString(lbResult1.Text, printFont, rNumberBrush, sizeR1, format1);
                    sizeR1.Y = (float)(lbResult2.Top * fv + y);
                    g.DrawString(lbResult2.Text, printFont, rNumberBrush, sizeR1, format1);
                }

                sizeR1.Y = (float)(lbResult3.Top * fv + y);
                g.DrawString(lbResult3.Text, printFont, rNumberBrush, sizeR1, format1);

                // Drawing the rectangles on the page
                g.DrawRectangle(blackPen, rect);
                // There is a single divider, at P1.X. The second line extends the frame's right
                // edge from rect.Bottom down to P1.Bottom, which matters when the Verkaufserlös
                // row lies below the frame.
                g.DrawLine(blackPen, (float)P1.X, (float)rect.Top, P1.X, (float)(P1.Bottom));
                g.DrawLine(blackPen, (float)(rect.Right), (float)(rect.Bottom), (float)(rect.Right), (float)(P1.Bottom));

                // topMargin is the header row's unscaled bottom edge, used for the underline
                // beneath the column titles.
                topMargin = rect.Y + lbPosten.Height;
                g.DrawLine(blackPen, (float)rect.X, (float)topMargin, (float)rect.Right, (float)topMargin);
                g.DrawLine(blackPen, (float)P1.X, (float)P1.Bottom, (float)rect.Right, (float)(P1.Bottom));
            }

            // Each page is one copy. The count only grows here, so printing stops once it reaches
            // printCopies. Example: with printCopies 2 and the count starting at 0, the first page
            // sets it to 1 and requests another page, and the second sets it to 2 and ends the
            // job.
            printCopyCount = printCopyCount + 1;
            e.HasMorePages = (printCopyCount < printCopies) ? true : false;
        }


    }
}
