/*
 * Dragging the curve graphic left or right steps the view, and hovering over its break-even marker
 * shows a tooltip. The Enter key moves focus through a fixed chain of cost fields, and each typed
 * character is filtered for numeric input. Buttons here open the fee, charge-table and save
 * dialogs. The shared field startloc is the drag anchor for graphicBox and also the hover anchor
 * for the tooltip logic on graphicBox and pictureBoxVorgabe, and timerTooltip decides whether hint
 * text is shown at all. Before the charge table opens, ServeUpdateRequest can ask via StoreRequest
 * whether to save pending changes, and CloseTable runs as the table window's callback to restore
 * the main form.
 */
namespace EvtaVel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// A left press arms dragging: it stores the anchor point and sets the SizeWE cursor, which
        /// graphicBox_MouseMove checks before it treats movement as a drag.
        /// </summary>
        private void graphicBox_MouseDown(object sender, MouseEventArgs e)
        {
            // bTBprice records whether the price trackbar had focus when the button went down, and
            // this happens for any mouse button.
            this.bTBprice = this.trackBarEinstellpreis.Focused;
            if (e.Button == MouseButtons.Left)
            {
                Point location = e.Location;
                this.startloc = location;
                this.graphicBox.Cursor = Cursors.SizeWE;
            }
        }

        /// <summary>
        /// The handler picks one of three cases. A left-button drag that stays in the vertical band
        /// steps the view. Otherwise, and only when lbHints contains one of the listed phrases or a
        /// euro sign, hovering near the break-even marker at (roiX, roiY) shows a tooltip. Moving
        /// away from the marker restarts timerTooltip or refreshes the hint text.
        /// </summary>
        private void graphicBox_MouseMove(object sender, MouseEventArgs e)
        {
            int iZero = 0;
            string sErlösLabel = null;
            string sToolTip = null;
            int iInZone;
            // A vertical drift of 10 pixels or more with the button held fails this test, so the
            // move falls through to the hover branch instead of stepping.
            if ((e.Button == MouseButtons.Left) && (Math.Abs(e.Y - this.startloc.Y) < 10))
            {
                if (this.graphicBox.Cursor == Cursors.SizeWE)
                {
                    // Dragging left calls buttonUp_Click and dragging right calls
                    // buttonDown_Click. Example: with the anchor at X 200, a move to X 189 is more
                    // than 10 pixels left, so buttonUp_Click runs once and the anchor moves to
                    // 189.
                    if (e.X < (this.startloc.X - 10))
                    {
                        this.buttonUp_Click(sender, null);
                        // Moving the anchor after each step gives one step per 11 pixels of
                        // travel, not one step per mouse event.
                        this.startloc = e.Location;
                    }
                    else if (e.X > (this.startloc.X + 10))
                    {
                        this.buttonDown_Click(sender, null);
                        this.startloc = e.Location;
                    }
                }
            }
            else if (((this.lbHints.Text.Contains("Gebührenanteil") || this.lbHints.Text.Contains("Amazon Gewichtsgebühr = 0, Gewichtsvorgabe richtig ?")) || this.lbHints.Text.Contains("Retrograd kalkulierte Einkaufskosten < 0 ")) || this.lbHints.Text.Contains("€"))
            {
                // The hot zone is 21 pixels wide, centred on roiX, and runs from 2 pixels above
                // roiY to 22 pixels below it. For roiX 300 and roiY 50 it covers X 290 to 310 and
                // Y 48 to 72.
                if (((e.X >= (this.roiX - 10)) && (e.X <= (this.roiX + 10))) && ((e.Y >= (this.roiY - 2)) && (e.Y <= (this.roiY + 0x16))))
                {
                    iInZone = 1;
                }
                else
                {
                    iInZone = 0;
                }
                bool bInZone = iInZone != 0;
                // roi must be greater than zero; a zero or negative break-even value never gets a
                // tooltip, even with the pointer inside the zone.
                if ((this.roi > iZero) && bInZone)
                {
                    // The & characters are WinForms mnemonic markers in the label text and are
                    // removed so they do not show in the tooltip. A label containing erlös or
                    // beitrag, in any letter case, gets der put in front of it.
                    sErlösLabel = this.lbVerkaufserlös.Text.Replace("&", "");
                    if ((sErlösLabel.ToLower().Contains("erlös") || sErlösLabel.ToLower().Contains("beitrag")))
                    {
                        sErlösLabel = "der " + sErlösLabel;
                    }
                    // On first entry into the zone the tooltip is set at once. While the pointer
                    // stays inside, it is set again only after a move of more than 2 pixels from
                    // startloc, and that move also resets the anchor.
                    if (!this.bNearRoi)
                    {
                        this.bNearRoi = true;
                        // sReplaceBreakEven is used as the caption unless it equals the literal
                        // Break Even, in which case the German default caption is used.
                        // BreakEvenConvert formats roi for display.
                        sToolTip = ((((((this.sReplaceBreakEven != "Break Even") ? this.sReplaceBreakEven : "Gewinnschwelle (break even)") + " = ") + this.BreakEvenConvert(this.roi)) + "€\nab diesem Preis ist ") + sErlösLabel) + " >= 0";
                        this.toolTip2.SetToolTip(this.graphicBox, sToolTip);
                    }
                    else if ((Math.Abs(e.X - this.startloc.X) > 2) || (Math.Abs(e.Y - this.startloc.Y) > 2))
                    {
                        this.startloc = e.Location;
                        this.bNearRoi = true;
                        this.toolTip2.SetToolTip(this.graphicBox, ((((((this.sReplaceBreakEven != "Break Even") ? this.sReplaceBreakEven : "Gewinnschwelle (break even)") + " = ") + this.BreakEvenConvert(this.roi)) + "€\nab diesem Preis ist ") + sErlösLabel) + " >= 0");
                    }
                    // Inside the zone the cursor is Default, so the drag branch, which requires
                    // SizeWE, stays inactive until the next left press in graphicBox_MouseDown
                    // sets SizeWE again.
                    this.graphicBox.Cursor = Cursors.Default;
                }
                else if (this.bNearRoi && !bInZone)
                {
                    // This branch runs once, on the first move out of the zone, because it clears
                    // bNearRoi; later moves outside the zone take the next branch.
                    this.bNearRoi = false;
                    // Calling Stop before Start restarts the timer interval from zero; Start alone
                    // on a running timer would not reset the count.
                    this.timerTooltip.Stop();
                    this.timerTooltip.Start();
                }
                else if (!bInZone)
                {
                    this.bNearRoi = false;
                    // Outside the zone the tooltip is refreshed only after a move of more than 10
                    // pixels from startloc. The text is empty unless timerTooltip is enabled.
                    if ((Math.Abs(e.X - this.startloc.X) > 10) || (Math.Abs(e.Y - this.startloc.Y) > 10))
                    {
                        this.startloc = e.Location;
                        sToolTip = string.Empty;
                        if (this.timerTooltip.Enabled)
                        {
                            // The second paragraph, about dragging, is added only while
                            // panelUpDown is visible.
                            sToolTip = !this.panelUpDown.Visible ? "Kurvengrafik: Doppelklick setzt den Fokus auf den aktiven Schieber" : ("Kurvengrafik: Doppelklick setzt den Fokus auf den aktiven Schieber\nDrag & Drop: ändern Sie den Anzeigebereich durch Ziehen der\nGrafik nach links oder rechts.");
                        }
                        this.toolTip2.SetToolTip(this.graphicBox, sToolTip);
                    }
                    this.graphicBox.Cursor = Cursors.SizeWE;
                }
            }
        }

        /// <summary>
        /// On release the handler applies one last step when the pointer ended more than 10 pixels
        /// left or right of the anchor and stayed inside the 10-pixel vertical band. Because
        /// MouseMove moves the anchor after each step, only the distance since the last step
        /// counts. Example: anchor at 200, release at 215, so buttonDown_Click runs once more.
        /// </summary>
        private void graphicBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Math.Abs(e.Location.Y - this.startloc.Y) < 10)
                {
                    if (e.Location.X < (this.startloc.X - 10))
                    {
                        this.buttonUp_Click(sender, null);
                    }
                    else
                    {
                        if (e.Location.X > (this.startloc.X + 10))
                        {
                            this.buttonDown_Click(sender, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disabling timerTooltip makes later hover refreshes on graphicBox and pictureBoxVorgabe
        /// set empty text until pictureBoxVorgabe_MouseEnter enables the timer again.
        /// </summary>
        private void graphicBox_MouseLeave(object sender, EventArgs e)
        {
            this.timerTooltip.Enabled = false;
            this.obj_MouseLeave(sender, e);
        }

        /// <summary>
        /// Sets the mode-specific hint and enables timerTooltip, which the MouseMove handlers on
        /// both controls check before they show hint text. startloc is reset so the 10-pixel
        /// refresh threshold counts from this entry.
        /// </summary>
        private void pictureBoxVorgabe_MouseEnter(object sender, EventArgs e)
        {
            string sToolTip = null;
            this.startloc = MousePosition;
            // bRetroCalc chooses the text for entering a price plus a return, or the text for
            // choosing one of three presets.
            sToolTip = !this.bRetroCalc ? "Wählen Sie eine der 3 Vorgaben und geben Sie einen Euro- bzw.\nProzentbetrag ein; zur retrograden Kalkulation gelangen Sie per\nKlick auf die Einblendung am linken Rand dieses Menüs" : "Geben Sie einen Preis (in Euro) und eine Rendite (in %)\nein; zur progressiven Kalkulation gelangen Sie per Klick\nauf die Einblendung am linken Rand dieses Menüs";
            this.toolTip1.SetToolTip(this.pictureBoxVorgabe, sToolTip);
            this.timerTooltip.Enabled = true;
        }

        private void pictureBoxVorgabe_MouseMove(object sender, MouseEventArgs e)
        {
            string sToolTip = null;
            // Only hovering with no button pressed refreshes the tooltip, and only after a move of
            // more than 10 pixels from startloc. When the timer is disabled the text becomes
            // empty.
            if (e.Button == MouseButtons.None)
            {
                if ((Math.Abs(e.X - this.startloc.X) > 10) || (Math.Abs(e.Y - this.startloc.Y) > 10))
                {
                    this.startloc = e.Location;
                    sToolTip = string.Empty;
                    if (this.timerTooltip.Enabled)
                    {
                        sToolTip = !this.bRetroCalc ? "Wählen Sie eine der 3 Vorgaben und geben Sie einen Euro- bzw.\nProzentbetrag ein; zur retrograden Kalkulation gelangen Sie per\nKlick auf die Einblendung am linken Rand dieses Menüs" : "Geben Sie einen Preis (in Euro) und eine Rendite (in %)\nein; zur progressiven Kalkulation gelangen Sie per Klick\nauf die Einblendung am linken Rand dieses Menüs";
                    }
                    this.toolTip1.SetToolTip(this.pictureBoxVorgabe, sToolTip);
                }
            }
        }

        private void pictureBoxVorgabe_MouseLeave(object sender, EventArgs e)
        {
            this.timerTooltip.Enabled = false;
            this.obj_MouseLeave(sender, e);
        }

        /// <summary>
        /// Enter (key value 13) moves focus to the first category box of the active platform. The
        /// flags are checked in the order eBay, eBay Austria, Amazon, and when none is set focus
        /// goes to tbEinkaufskosten.
        /// </summary>
        private void toolStripAngebot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (this.bEnableEbay)
                {
                    this.cbKategorie1.Focus();
                }
                else if (this.bEnableEbayAustria)
                {
                    this.cbKategorie1Austria.Focus();
                }
                else if (this.bEnableAmazon)
                {
                    this.cbAmazonKategorie.Focus();
                }
                else
                {
                    this.tbEinkaufskosten.Focus();
                }
                e.Handled = true;
            }
            else if ((((((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down)) || (e.KeyCode == Keys.Left)) || (e.KeyCode == Keys.Right)) || (e.KeyCode == Keys.Prior)) || (e.KeyCode == Keys.Next))
            {
                // Arrow keys, Page Up and Page Down (Prior and Next), Home and End set
                // bAngebotNavFlag. toolStripAngebot_KeyUp clears it on any key release, so the
                // flag is true only while such a key is held.
                this.bAngebotNavFlag = true;
            }
            else if ((e.KeyCode == Keys.Home) || (e.KeyCode == Keys.End))
            {
                this.bAngebotNavFlag = true;
            }
        }

        private void toolStripAngebot_KeyUp(object sender, KeyEventArgs e)
        {
            this.bAngebotNavFlag = false;
        }

        /// <summary>
        /// Starts the Enter chain: tbSonderertrag, tbEinkaufskosten, tbVersandkosten, tbGewicht,
        /// tbVerpackung, tbSonstigeKosten, tbAngebotsgebühr, tbOptionsgebühr, buttonSpeichern. Each
        /// handler skips disabled or read-only fields, where it checks for them.
        /// </summary>
        private void tbKäuferVersandkosten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.tbSonderertrag.Enabled)
                {
                    this.tbSonderertrag.Focus();
                    this.tbSonderertrag.SelectAll();
                }
                else if (!this.tbEinkaufskosten.ReadOnly)
                {
                    this.tbEinkaufskosten.Focus();
                    this.tbEinkaufskosten.SelectAll();
                }
                else if (!this.tbVersandkosten.ReadOnly)
                {
                    this.tbVersandkosten.Focus();
                    this.tbVersandkosten.SelectAll();
                }
                else
                {
                    this.tbGewicht.Focus();
                }
                // Marking Enter as handled keeps the carriage return from reaching the text box.
                e.Handled = true;
            }
            else
            {
                // Any other key goes through IsNoNumericInput; a true result suppresses the
                // character.
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbKäuferVersandkosten);
            }
        }

        /// <summary>
        /// Jumps to the first of tbEinkaufskosten or tbVersandkosten that is not read-only, and
        /// otherwise to tbGewicht, which gets focus without its text being selected.
        /// </summary>
        private void tbSonderertrag_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!this.tbEinkaufskosten.ReadOnly)
                {
                    this.tbEinkaufskosten.Focus();
                    this.tbEinkaufskosten.SelectAll();
                }
                else if (!this.tbVersandkosten.ReadOnly)
                {
                    this.tbVersandkosten.Focus();
                    this.tbVersandkosten.SelectAll();
                }
                else
                {
                    this.tbGewicht.Focus();
                }
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbSonderertrag);
            }
        }

        private void tbEinkaufskosten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // tbGewicht is the target whenever tbVersandkosten is read-only.
                if (this.tbVersandkosten.ReadOnly)
                {
                    this.tbGewicht.Focus();
                }
                else
                {
                    this.tbVersandkosten.Focus();
                    this.tbVersandkosten.SelectAll();
                }
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbEinkaufskosten);
            }
        }

        private void tbVersandkosten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbGewicht.Focus();
                this.tbGewicht.SelectAll();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbVersandkosten);
            }
        }

        /// <summary>
        /// From this point the chain is fixed: weight, then packaging, then other costs. None of
        /// these steps checks ReadOnly.
        /// </summary>
        private void tbGewicht_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbVerpackung.Focus();
                this.tbVerpackung.SelectAll();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbGewicht);
            }
        }

        private void tbVerpackung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbSonstigeKosten.Focus();
                this.tbSonstigeKosten.SelectAll();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbVerpackung);
            }
        }

        /// <summary>
        /// After other costs, the chain goes to whichever fee box is editable, checking
        /// tbAngebotsgebühr first, and ends on buttonSpeichern when both are read-only.
        /// </summary>
        private void tbSonstigeKosten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (!this.tbAngebotsgebühr.ReadOnly)
                {
                    this.tbAngebotsgebühr.Focus();
                    this.tbAngebotsgebühr.SelectAll();
                }
                else if (!this.tbOptionsgebühr.ReadOnly)
                {
                    this.tbOptionsgebühr.Focus();
                    this.tbOptionsgebühr.SelectAll();
                }
                else
                {
                    this.buttonSpeichern.Focus();
                }
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbSonstigeKosten);
            }
        }

        private void tbAngebotsgebühr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // This step moves to tbOptionsgebühr without checking whether it is read-only.
                this.tbOptionsgebühr.Focus();
                this.tbOptionsgebühr.SelectAll();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbAngebotsgebühr);
            }
        }

        /// <summary>
        /// The last field of the chain; Enter lands on the save button.
        /// </summary>
        private void tbOptionsgebühr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.buttonSpeichern.Focus();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbOptionsgebühr);
            }
        }

        private void tbEinstellpreis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // bPriceFocused is set on every key press, including Enter and rejected characters.
            this.bPriceFocused = true;
            if (e.KeyChar == '\r')
            {
                this.trackBarEinstellpreis.Focus();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbEinstellpreis);
            }
        }

        /// <summary>
        /// Enter hands focus to the revenue trackbar.
        /// </summary>
        private void tbVerkaufserlös_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.trackBarVerkaufserlös.Focus();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbVerkaufserlös);
            }
        }

        /// <summary>
        /// Enter hands focus to the same revenue trackbar that tbVerkaufserlös uses.
        /// </summary>
        private void tbUmsatzrendite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.trackBarVerkaufserlös.Focus();
                e.Handled = true;
            }
            else
            {
                e.Handled = this.IsNoNumericInput(e.KeyChar, this.tbUmsatzrendite);
            }
        }

        /// <summary>
        /// Returns true to reject a typed character, usually with a beep. A comma is accepted only
        /// when the caret is not at position 0 and the text has no comma yet. Plus is always
        /// rejected, silently at position 0. Minus, period and spaces are rejected as non-numeric.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsNoNumericInput([MarshalAs(UnmanagedType.U2)] char ch, TextBox tbox)
        {
            int iZero = 0;
            bool bReject = false;
            if (ch == ',')
            {
                // Example: in text 12,5 a second comma is rejected wherever the caret is, and in
                // empty text a comma at position 0 is rejected.
                if ((tbox.SelectionStart == 0) || tbox.Text.Contains(","))
                {
                    this.Console_Beep();
                    bReject = true;
                }
            }
            else if (ch == '+')
            {
                if (tbox.SelectionStart != 0)
                {
                    this.Console_Beep();
                }
                bReject = true;
            }
            else if (((ch != '\x0001') && (ch != '\x0003')) && ((ch != '\b') && (ch != '\x0018')) && (ch != '\x001a'))
            {
                // Code 22 is Ctrl+V. The other control codes passed through without rejection are
                // Ctrl+A, Ctrl+C, Backspace, Ctrl+X and Ctrl+Z.
                if (ch == '\x0016')
                {
                    try
                    {
                        // Convert.ToDecimal parses the clipboard text with the current culture.
                        // Text that does not parse, including an empty clipboard, throws
                        // FormatException and is rejected. Zero and positive values are accepted
                        // as a whole, without the comma rules above.
                        if (Convert.ToDecimal(Clipboard.GetText()) < iZero)
                        {
                            this.Console_Beep();
                            bReject = true;
                        }
                    }
                    catch (FormatException)
                    {
                        this.Console_Beep();
                        bReject = true;
                    }
                }
                else if (!char.IsNumber(ch))
                {
                    // Reached only when char.IsNumber is false. IsNumber also accepts Unicode
                    // numerals outside 0 to 9, such as superscript digits.
                    this.Console_Beep();
                    bReject = true;
                }
            }
            return bReject;
        }

        private void buttonOptionsReset_Click(object sender, EventArgs e)
        {
            this.ClearEbayOptions();
        }

        private void buttonOptionsReset_MouseClick(object sender, MouseEventArgs e)
        {
            this.ClearEbayOptions();
        }

        private void buttonOptionsReset_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void buttonOptionsAustriaReset_Click(object sender, EventArgs e)
        {
            this.ClearEbayOptionsAustria();
        }

        private void ProgrammUpdate()
        {
            string userAppDataPath = null;
            // The date of the last update attempt is stored before the try, so it is recorded
            // whether or not the lookup succeeds.
            DateTime time = DateTime.Today;
            this.dtLetztesUpdate = time;
            try
            {
                this.dtLetztesUpdate = DateTime.Today;
                userAppDataPath = Application.UserAppDataPath;
                userAppDataPath = Path.GetDirectoryName(userAppDataPath);
                // The path is built by plain string concatenation onto the parent folder of the
                // per-user application data path.
                if (File.Exists(userAppDataPath + ".\\update.exe"))
                {
                    // Form1_FormClosed is attached just before Close, so it runs as part of this
                    // close. Repeated update attempts add it again each time.
                    base.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("E033: Keine Update-Datei!", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                // Any exception during the lookup or the close ends here with error E010, and the
                // form stays open.
                MessageBox.Show("E010: Update Fehler!", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void buttonCTB1_Click(object sender, EventArgs e)
        {
            // Needs a first category (index not -1) when an eBay platform is active. With Amazon,
            // category index 0 also causes a beep instead of a transfer.
            if ((!this.bEnableEbay && !this.bEnableEbayAustria) || (this.iKategorie1Index != -1))
            {
                if (this.bEnableAmazon && (this.iAmazonKategorieIndex == 0))
                {
                    this.Console_Beep(true);
                }
                else
                {
                    // Copies the trackbar value dEinstellpreisBar into the price box and returns
                    // focus to the price trackbar.
                    this.tbEinstellpreis.Text = this.EinstellpreisConvert(this.dEinstellpreisBar);
                    this.trackBarEinstellpreis.Focus();
                }
            }
            else
            {
                this.Console_Beep(true);
            }
        }

        private void buttonCTB2_Click(object sender, EventArgs e)
        {
            if ((!this.bEnableEbay && !this.bEnableEbayAustria) || (this.iKategorie1Index != -1))
            {
                if (this.bEnableAmazon && (this.iAmazonKategorieIndex == 0))
                {
                    this.Console_Beep(true);
                }
                else
                {
                    // With a return preset, the bar value is written as a return through
                    // RenditeConvert; otherwise it is written as revenue through ErlösConvert.
                    // Both go to the same trackbar.
                    if (this.bRenditeVorgabe)
                    {
                        this.tbUmsatzrendite.Text = this.RenditeConvert(this.dVerkaufserlösBar);
                    }
                    else
                    {
                        this.tbVerkaufserlös.Text = this.ErlösConvert(this.dVerkaufserlösBar);
                    }
                    this.trackBarVerkaufserlös.Focus();
                }
            }
            else
            {
                this.Console_Beep(true);
            }
        }

        /// <summary>
        /// Copies the fee-related settings into a new OptionsDetail and shows it modally. Only
        /// bPrintLandscape is read back afterwards, and then the graphic is redrawn.
        /// </summary>
        private void buttonGebührenberechnung_Click(object sender, EventArgs e)
        {
            OptionsDetail detail = null;
            int iFestpreis;
            OptionsDetail detail2 = new OptionsDetail();
            bool bCompleted = false;
            try
            {
                detail = detail2;
                detail.dMindestpreisGebühr1 = this.dMindestpreisGebühr1;
                detail.dMindestpreisGebühr2 = this.dMindestpreisGebühr2;
                detail.bMindestpreisGebührFix1 = this.bMindestpreisGebührFix1;
                detail.bMindestpreisGebührFix2 = this.bMindestpreisGebührFix2;
                detail.dUStVerkaufsgebühr = this.dUStVerkaufsgebühr;
                detail.iOptionen1 = this.iOptionen1;
                detail.iOptionen2 = this.iOptionen2;
                detail.iOptionen3 = this.iOptionen3;
                detail.iBilder = this.iBilder;
                // The article count is sent as 0 while an eBay platform is active but no first
                // category is selected.
                detail.iArtikel = ((this.bEnableEbay || this.bEnableEbayAustria) && (this.iKategorie1Index == -1)) ? 0 : this.iArtikel;
                detail.iLaufzeitIndex = this.iShopLaufzeitIndex;
                detail.bEnableEbayAustria = this.bEnableEbayAustria;
                // Both fixed-price and Inserat listings reach the dialog as bFestpreis.
                if (this.bFestpreis || this.bInserat)
                {
                    iFestpreis = 1;
                }
                else
                {
                    iFestpreis = 0;
                }
                detail.bFestpreis = iFestpreis != 0;
                detail.bGewerblich = this.bGewerblich;
                detail.bNetto = this.bNetto;
                detail.bEbayNetto = this.bEbayNetto;
                detail.bOptionsgebührManuell = this.bOptionsgebührManuell;
                detail.bAutoSport1 = this.bAutoSport1;
                detail.bMotorrad1 = this.bMotorrad1;
                detail.bSportBoote1 = this.bSportBoote1;
                detail.bPrintLandscape = this.bPrintLandscape;
                detail.bToolTips = this.bToolTips;
                // The memUsage control is disabled while the modal dialog is open and enabled
                // again afterwards, but only when it is visible.
                if (this.memUsage.Visible)
                {
                    this.memUsage.EnableControl(false);
                }
                detail.ShowDialog();
                // Only the print-orientation choice is copied back from the dialog into this form.
                this.bPrintLandscape = detail.bPrintLandscape;
                if (this.memUsage.Visible)
                {
                    this.memUsage.EnableControl(true);
                }
                this.graphicBoxRefresh();
                bCompleted = true;
            }
            finally
            {
                if (!bCompleted)
                {
                    if (detail2 != null)
                        ((IDisposable)detail2).Dispose();
                }
            }
            if (detail2 != null)
                ((IDisposable)detail2).Dispose();
        }

        /// <summary>
        /// Does the same as buttonGebührenberechnung_Click, step for step; the dialog learns about
        /// Austria only through the bEnableEbayAustria value it receives.
        /// </summary>
        private void buttonGebührenberechnungAustria_Click(object sender, EventArgs e)
        {
            OptionsDetail detail = null;
            int iFestpreis;
            OptionsDetail detail2 = new OptionsDetail();
            bool bCompleted = false;
            try
            {
                detail = detail2;
                detail.dMindestpreisGebühr1 = this.dMindestpreisGebühr1;
                detail.dMindestpreisGebühr2 = this.dMindestpreisGebühr2;
                detail.bMindestpreisGebührFix1 = this.bMindestpreisGebührFix1;
                detail.bMindestpreisGebührFix2 = this.bMindestpreisGebührFix2;
                detail.dUStVerkaufsgebühr = this.dUStVerkaufsgebühr;
                detail.iOptionen1 = this.iOptionen1;
                detail.iOptionen2 = this.iOptionen2;
                detail.iOptionen3 = this.iOptionen3;
                detail.iBilder = this.iBilder;
                detail.iArtikel = ((this.bEnableEbay || this.bEnableEbayAustria) && (this.iKategorie1Index == -1)) ? 0 : this.iArtikel;
                detail.iLaufzeitIndex = this.iShopLaufzeitIndex;
                detail.bEnableEbayAustria = this.bEnableEbayAustria;
                if (this.bFestpreis || this.bInserat)
                {
                    iFestpreis = 1;
                }
                else
                {
                    iFestpreis = 0;
                }
                detail.bFestpreis = iFestpreis != 0;
                detail.bGewerblich = this.bGewerblich;
                detail.bNetto = this.bNetto;
                detail.bEbayNetto = this.bEbayNetto;
                detail.bOptionsgebührManuell = this.bOptionsgebührManuell;
                detail.bAutoSport1 = this.bAutoSport1;
                detail.bMotorrad1 = this.bMotorrad1;
                detail.bSportBoote1 = this.bSportBoote1;
                detail.bPrintLandscape = this.bPrintLandscape;
                detail.bToolTips = this.bToolTips;
                if (this.memUsage.Visible)
                {
                    this.memUsage.EnableControl(false);
                }
                detail.ShowDialog();
                this.bPrintLandscape = detail.bPrintLandscape;
                if (this.memUsage.Visible)
                {
                    this.memUsage.EnableControl(true);
                }
                this.graphicBoxRefresh();
                bCompleted = true;
            }
            finally
            {
                if (!bCompleted)
                {
                    if (detail2 != null)
                        ((IDisposable)detail2).Dispose();
                }
            }
            if (detail2 != null)
                ((IDisposable)detail2).Dispose();
        }

        private void buttonTabelle_Click(object sender, EventArgs e)
        {
            int iLeft;
            // A false result from ServeUpdateRequest means the user cancelled, and the table is
            // not opened.
            if (this.ServeUpdateRequest(true))
            {
                this.cdlg = new Charging();
                // The point (-1000, -1000) means no position has been saved yet. In that case the
                // table is centred over the form, and in gross mode it is shifted right by half of
                // cdlg.deltax. Example: form Left 100, Width 800, table Width 600 gives 200, or
                // 220 with a deltax of 40.
                if (this.ChargeWndLocation == new Point(-1000, -1000))
                {
                    iLeft = base.Left + ((base.Width - this.cdlg.Width) / 2);
                    int iTop = base.Top + ((base.Height - this.cdlg.Height) / 2);
                    if (!this.bNetto)
                    {
                        iLeft += this.cdlg.deltax / 2;
                    }
                    this.ChargeWndLocation = new Point(iLeft, iTop);
                }
                this.cdlg.ChargeWndLocation = this.ChargeWndLocation;
                this.LoadChargePara();
                this.cdlg.sReplaceSonstigeKosten = this.sReplaceSonstigeKosten;
                this.cdlg.sReplacePayPal = this.sReplacePayPal;
                this.cdlg.sReplaceEinstellpreis = this.sReplaceEinstellpreis;
                this.cdlg.sReplaceVerkaufserlös = this.sReplaceVerkaufserlös;
                this.cdlg.sReplaceUmsatzrendite = this.sReplaceUmsatzrendite;
                this.cdlg.sReplaceAngebotsgebühr = this.sReplaceAngebotsgebühr;
                this.cdlg.sReplaceOptionsgebühr = this.sReplaceOptionsgebühr;
                this.cdlg.sReplaceAnderePlattform = this.sReplaceAnderePlattform;
                this.cdlg.bToolTips = this.bToolTips;
                // Controls are locked and focus is parked on cbTrap. buttonCalcFolder and
                // toolStripNavi are enabled again unless the calculation-folder window cfold is
                // visible.
                this.LockControls();
                this.cbTrap.Focus();
                if ((this.cfold == null) || !this.cfold.Visible)
                {
                    this.buttonCalcFolder.Enabled = true;
                    this.toolStripNavi.Enabled = true;
                }
                // The callback is wired before Show. Show is non-modal, so this method returns at
                // once, and cdlg stays the live reference until CloseTable sets it to null.
                this.cdlg.myEvent = new EventHandler(this.CloseTable);
                this.cdlg.Show();
            }
        }

        public void CloseTable(object sender, EventArgs e)
        {
            this.ChargeWndLocation = this.cdlg.ChargeWndLocation;
            this.bPrintLandscape = this.cdlg.bPrintLandscape;
            // Saves the window position and landscape choice for the next opening, then closes the
            // table only when its DialogResult is OK.
            if (this.cdlg.DialogResult == DialogResult.OK)
            {
                this.cdlg.Close();
            }
            // While cfold is visible, the main controls stay locked, with the table button enabled
            // and navigation disabled. Otherwise they are unlocked only when none of the elist,
            // cstatus or pstatus windows is visible.
            if ((this.cfold != null) && this.cfold.Visible)
            {
                this.buttonTabelle.Enabled = true;
                this.toolStripNavi.Enabled = false;
            }
            else if (((this.elist == null) || !this.elist.Visible) && (((this.cstatus == null) || !this.cstatus.Visible) && ((this.pstatus == null) || !this.pstatus.Visible)))
            {
                this.UnlockControls();
            }
            // Clearing cdlg lets the next buttonTabelle_Click create a fresh Charging window.
            this.cdlg = null;
        }

        /// <summary>
        /// Asks via StoreRequest whether to keep pending changes, but only when bUpdate is set, the
        /// cfold window is not visible and sName is not empty. Returns false only when the dialog
        /// reports an invalid calculation and the user does not choose OK; every other path,
        /// including skipping the dialog, returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool ServeUpdateRequest([MarshalAs(UnmanagedType.U1)] bool reload)
        {
            // This value is the top price used when probing the reachable return range below.
            int iMaxPrice = 0x186a0;
            int iZero = 0;
            StoreRequest request = null;
            decimal dRenditeMin;
            decimal dPreisMin;
            decimal dRenditeMax;
            DialogResult result;
            bool bProceed = true;
            if (this.bUpdate && ((this.cfold == null) || !this.cfold.Visible))
            {
                if (!string.IsNullOrEmpty(this.sName))
                {
                    StoreRequest request2 = new StoreRequest();
                    bool bCompleted = false;
                    try
                    {
                        request = request2;
                        request.sEinstellpreis = this.lbEinstellpreis.Text.Replace("&", "");
                        request.sVerkaufserlös = this.lbVerkaufserlös.Text.Replace("&", "");
                        request.sUmsatzrendite = this.lbUmsatzrendite.Text.Replace("&", "");
                        request.bUpdate = this.bUpdate;
                        request.bFestpreis = this.bFestpreis;
                        request.bErlösVorgabe = this.bErlösVorgabe;
                        request.bRenditeVorgabe = this.bRenditeVorgabe;
                        request.bRetroCalc = this.bRetroCalc;
                        request.sName = this.sName;
                        request.sHints = this.lbHints.Text;
                        request.bToolTips = this.bToolTips;
                        result = request.ShowDialog();
                        if (request.bInvalidCalc)
                        {
                            if (result == DialogResult.OK)
                            {
                                // bRecalcRequest stays true while the invalid calculation is
                                // corrected, and is cleared before the dataset is saved.
                                this.bRecalcRequest = true;
                                // In retrograde mode or without a revenue preset, the price is
                                // reset to the larger of the start price and the minimum price,
                                // and the calculation runs again.
                                if (this.bRetroCalc || !this.bErlösVorgabe)
                                {
                                    this.dEinstellpreis = Math.Max(this.dStartpreis, this.dMindestpreis);
                                    this.tbEinstellpreis.Text = this.EinstellpreisConvert(this.dEinstellpreis);
                                    this.Berechnung();
                                }
                                else if (this.bRenditeVorgabe)
                                {
                                    // With a return preset, a correction happens only when lbHints
                                    // contains one of the three target-not-reached phrases.
                                    if ((this.lbHints.Text.Contains("nicht erreicht") || this.lbHints.Text.Contains("nicht kleiner als")) || this.lbHints.Text.Contains("muss mindestens"))
                                    {
                                        // The lowest probe price is 0.01. For eBay auctions,
                                        // meaning neither fixed price nor Inserat, it is
                                        // dMindestpreis when bMindestpreis is set, and dStartpreis
                                        // otherwise.
                                        dPreisMin = new decimal(0.01);
                                        if ((this.bEnableEbay || this.bEnableEbayAustria) && !(this.bFestpreis || this.bInserat))
                                        {
                                            dPreisMin = this.bMindestpreis ? this.dMindestpreis : this.dStartpreis;
                                        }
                                        dRenditeMin = this.Rendite(dPreisMin);
                                        dRenditeMax = this.Rendite(iMaxPrice);
                                        // Example: with a return of 5 at the minimum price and 12
                                        // at the top price, a target of 15 leads to
                                        // CalcMaxReturn(12) and a target of 8 leads to
                                        // CalcMinReturn. When the minimum-price return is
                                        // negative, only the top-price return decides the case.
                                        if (dRenditeMin < iZero)
                                        {
                                            if (this.dUmsatzrendite > dRenditeMax)
                                            {
                                                this.CalcMaxReturn(dRenditeMax);
                                            }
                                            else
                                            {
                                                this.CalcMinReturn();
                                            }
                                        }
                                        else if ((this.dUmsatzrendite > dRenditeMin) && (this.dUmsatzrendite > dRenditeMax))
                                        {
                                            this.CalcMaxReturn(Math.Max(dRenditeMin, dRenditeMax));
                                        }
                                        else
                                        {
                                            this.CalcMinReturn();
                                        }
                                    }
                                }
                                else if (this.bErlösVorgabe && ((this.lbHints.Text.Contains("nicht erreicht") || this.lbHints.Text.Contains("nicht kleiner als")) || this.lbHints.Text.Contains("muss mindestens")))
                                {
                                    // A revenue preset without a return preset is corrected
                                    // through CalcMinProfit, again only when one of the three
                                    // phrases is present.
                                    this.CalcMinProfit();
                                }
                                this.bRecalcRequest = false;
                                this.SaveDataset(this.iAngebot);
                                this.ClearUpdate();
                            }
                            else
                            {
                                bProceed = false;
                            }
                            bCompleted = true;
                        }
                        else if (result == DialogResult.OK)
                        {
                            // A valid calculation confirmed with OK is saved under the current
                            // offer index, and the pending-update state is cleared.
                            this.SaveDataset(this.iAngebot);
                            this.ClearUpdate();
                            bCompleted = true;
                        }
                        else if (reload)
                        {
                            // When the user declines and reload is true, the stored dataset is
                            // loaded again, which drops the unsaved edits. Without reload, the
                            // edits stay in place and remain pending.
                            this.LoadDataset((uint) this.iAngebot);
                            this.ClearUpdate();
                            bCompleted = true;
                        }
                        else
                        {
                            bCompleted = true;
                        }
                    }
                    finally
                    {
                        // bCompleted is set on every normal path, so this disposes only when an
                        // exception escapes. The dispose after the block covers the normal path,
                        // so the dialog is disposed exactly once either way.
                        if (!bCompleted)
                        {
                            if (request2 != null)
                                ((IDisposable)request2).Dispose();
                        }
                    }
                    if (request2 != null)
                        ((IDisposable)request2).Dispose();
                }
            }
            return bProceed;
        }
    }
}
