/*
 * Handles moving through the offer list in InFolder, help-mode clicks, closing the form, the
 * Austria listing-format options, switching between progressive and retrograde calculation, and
 * the shipping-weight field. The navigation handlers look up the current search text in InFolder
 * and step to a neighbour or to an end entry. Only after ServeUpdateRequest(true) returns true do
 * they write the new name into toolStripSearchAngebot and load it. Shared flags decide what a
 * click means: while bHelpRequest, bHelpFlagNavi or bHelpFlag is set, a click shows a help topic
 * and clears bHelpRequest or bHelpFlag instead of acting. bRetroCalc decides which images,
 * read-only fields and tool tips the calculation panel shows, and many handlers pick the 125%
 * images by testing for 120 DPI.
 */
namespace EvtaVel {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Microsoft.VisualC;
    using System.Diagnostics;
    using Microsoft.Win32;
    
    public partial class Form1 : System.Windows.Forms.Form {
        
        /// <summary>
        /// Jumps to the first offer in InFolder. Example: with InFolder {"A","B","C"} and search
        /// text "C", IndexOf gives 2, which passes the &gt; 0 test, so "A" is loaded. With text "A"
        /// (index 0) or a text not in the list (index -1) it beeps instead. An empty search text, a
        /// null InFolder or a list with only one entry also beeps.
        /// </summary>
        private void toolStripItemLeftmost_Click(object sender, System.EventArgs e) {
            // In navigation help mode the click only shows the navigation help topic and moves
            // nothing.
            if (bHelpFlagNavi) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!string.IsNullOrEmpty(toolStripSearchAngebot.Text) && ((InFolder != null) 
                        && (InFolder.Length > 1))) {
                int iInfolderPosition;
                // IndexOf compares with string equality, so the search text must match an entry
                // exactly, case included.
                iInfolderPosition = Array.IndexOf(InFolder, this.toolStripSearchAngebot.Text);
                if ((iInfolderPosition > 0)) {
                    // Navigation goes ahead only when ServeUpdateRequest(true) returns true; on
                    // false nothing changes and no beep sounds.
                    if (ServeUpdateRequest(true)) {
                        // bLoadExtern marks the text change and the load as coming from this
                        // handler; it is cleared again once LoadSearchTextAngebot and
                        // UpdateNaviPos have both run.
                        bLoadExtern = true;
                        toolStripSearchAngebot.Text = InFolder[0];
                        // set cursor to end of search field in order to display it correctly after pressing an autoscroll button
                        toolStripSearchAngebot.Select(InFolder[0].Length, 0);
                        LoadSearchTextAngebot();
                        UpdateNaviPos();
                        bLoadExtern = false;
                        toolStripSearchAngebot.Focus();
                    }
                }
                else {
                    Console_Beep();
                }
            }
            else {
                Console_Beep();
            }
        }
        
        /// <summary>
        /// Toolbar version of stepping back one offer. Unlike the menu item, it updates the
        /// position display before loading, reloads the charge parameters and the charge dialog,
        /// and does nothing at all, without a beep, for an empty search text. Example: InFolder
        /// {"A","B","C"} with text "B" gives index 1 and loads "A".
        /// </summary>
        private void toolStripButtonLeft_Click(object sender, System.EventArgs e) {
            if (bHelpRequest) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!string.IsNullOrEmpty(toolStripSearchAngebot.Text)) {
                if (((InFolder != null) 
                            && (InFolder.Length > 1))) {
                    int iInfolderPosition;
                    iInfolderPosition = Array.IndexOf(InFolder, this.toolStripSearchAngebot.Text);
                    if ((iInfolderPosition > 0)) {
                        if (ServeUpdateRequest(true)) {
                            toolStripSearchAngebot.Text = InFolder[(iInfolderPosition - 1)];
                            UpdateNaviPos();
                            LoadSearchTextAngebot();
                            // The charge parameters are loaded first and the dialog is reloaded
                            // after them, for the offer just selected; this happens whenever cdlg
                            // exists, whether or not it is shown.
                            if (cdlg != null) {  // cdlg.visible proved unreliable
                                this.LoadChargePara();
                                cdlg.Reload();
                            }
                        }
                    }
                    else {
                        Console_Beep();
                    }
                }
                else {
                    Console_Beep();
                }
            }
        }
        
        /// <summary>
        /// Menu-item version of stepping back. It picks the previous entry, puts the caret after
        /// its last character, loads it and then updates the position display. Index 0 (already
        /// first) and -1 (text not found) both fail the &gt; 0 test and beep.
        /// </summary>
        private void toolStripItemLeft_Click(object sender, System.EventArgs e) {
            if (bHelpFlagNavi) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!string.IsNullOrEmpty(toolStripSearchAngebot.Text) && ((InFolder != null) 
                        && (InFolder.Length > 1))) {
                int iInfolderPosition;
                iInfolderPosition = Array.IndexOf(InFolder, this.toolStripSearchAngebot.Text);
                if ((iInfolderPosition > 0)) {
                    if (ServeUpdateRequest(true)) {
                        bLoadExtern = true;
                        toolStripSearchAngebot.Text = InFolder[(iInfolderPosition - 1)];
                        // set cursor to end of search field in order to display it correctly after pressing an autoscroll button
                        toolStripSearchAngebot.Select(InFolder[(iInfolderPosition - 1)].Length, 0);
                        LoadSearchTextAngebot();
                        UpdateNaviPos();
                        bLoadExtern = false;
                        toolStripSearchAngebot.Focus();
                    }
                }
                else {
                    Console_Beep();
                }
            }
            else {
                Console_Beep();
            }
        }
        
        /// <summary>
        /// Steps forward one offer. The bound is iInfolderPosition &lt; Length - 1: with
        /// {"A","B","C"} and text "B" (index 1) it loads "C", and with text "C" (index 2) it beeps.
        /// A search text not in InFolder gives -1, passes the test, and loads InFolder[0].
        /// </summary>
        private void toolStripButtonRight_Click(object sender, System.EventArgs e) {
            if (bHelpRequest) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!string.IsNullOrEmpty(toolStripSearchAngebot.Text)) {
                if (((InFolder != null) 
                            && (InFolder.Length > 1))) {
                    int iInfolderPosition;
                    iInfolderPosition = Array.IndexOf(InFolder, this.toolStripSearchAngebot.Text);
                    if ((iInfolderPosition < (InFolder.Length - 1))) {
                        if (ServeUpdateRequest(true)) {
                            toolStripSearchAngebot.Text = InFolder[(iInfolderPosition + 1)];
                            UpdateNaviPos();
                            LoadSearchTextAngebot();
                            if (cdlg != null) {  // cdlg.visible proved unreliable
                                this.LoadChargePara();
                                cdlg.Reload();
                            }
                        }
                    }
                    else {
                        Console_Beep();
                    }
                }
                else {
                    Console_Beep();
                }
            }
        }
        
        /// <summary>
        /// Menu-item version of stepping forward, with the same bound and the same -1 case as the
        /// toolbar button. It beeps on an empty search text or a list with fewer than two entries,
        /// and it reloads no charge dialog.
        /// </summary>
        private void toolStripItemRight_Click(object sender, System.EventArgs e) {
            if (bHelpFlagNavi) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!string.IsNullOrEmpty(toolStripSearchAngebot.Text) && ((InFolder != null) 
                        && (InFolder.Length > 1))) {
                int iInfolderPosition;
                iInfolderPosition = Array.IndexOf(InFolder, this.toolStripSearchAngebot.Text);
                if ((iInfolderPosition < (InFolder.Length - 1))) {
                    if (ServeUpdateRequest(true)) {
                        bLoadExtern = true;
                        toolStripSearchAngebot.Text = InFolder[(iInfolderPosition + 1)];
                        // set cursor to end of search field in order to display it correctly after pressing an autoscroll button
                        toolStripSearchAngebot.Select(InFolder[(iInfolderPosition + 1)].Length, 0);
                        LoadSearchTextAngebot();
                        UpdateNaviPos();
                        bLoadExtern = false;
                        toolStripSearchAngebot.Focus();
                    }
                }
                else {
                    Console_Beep();
                }
            }
            else {
                Console_Beep();
            }
        }
        
        /// <summary>
        /// Jumps to the last offer. Any position below Length - 1, including -1 for a text not
        /// found, loads InFolder[Length - 1]; being on the last entry already beeps.
        /// </summary>
        private void toolStripButtonRightmost_Click(object sender, System.EventArgs e) {
            if (bHelpRequest) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!string.IsNullOrEmpty(toolStripSearchAngebot.Text)) {
                if (((InFolder != null) 
                            && (InFolder.Length > 1))) {
                    int iInfolderPosition;
                    iInfolderPosition = Array.IndexOf(InFolder, this.toolStripSearchAngebot.Text);
                    if ((iInfolderPosition < (InFolder.Length - 1))) {
                        if (ServeUpdateRequest(true)) {
                            toolStripSearchAngebot.Text = InFolder[(InFolder.Length - 1)];
                            UpdateNaviPos();
                            LoadSearchTextAngebot();
                            if (cdlg != null) {  // cdlg.visible proved unreliable
                                this.LoadChargePara();
                                cdlg.Reload();
                            }
                        }
                    }
                    else {
                        Console_Beep();
                    }
                }
                else {
                    Console_Beep();
                }
            }
        }
        
        /// <summary>
        /// Menu-item version of the jump to the last entry. It puts the caret at the end of the new
        /// text and gives focus back to the search field after loading.
        /// </summary>
        private void toolStripItemRightmost_Click(object sender, System.EventArgs e) {
            if (bHelpFlagNavi) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!string.IsNullOrEmpty(toolStripSearchAngebot.Text) && ((InFolder != null) 
                        && (InFolder.Length > 1))) {
                int iInfolderPosition;
                iInfolderPosition = Array.IndexOf(InFolder, this.toolStripSearchAngebot.Text);
                if ((iInfolderPosition < (InFolder.Length - 1))) {
                    if (ServeUpdateRequest(true)) {
                        bLoadExtern = true;
                        toolStripSearchAngebot.Text = InFolder[(InFolder.Length - 1)];
                        // set cursor to end of search field in order to display it correctly after pressing an autoscroll button
                        toolStripSearchAngebot.Select(InFolder[(InFolder.Length - 1)].Length, 0);
                        LoadSearchTextAngebot();
                        UpdateNaviPos();
                        bLoadExtern = false;
                        toolStripSearchAngebot.Focus();
                    }
                }
                else {
                    Console_Beep();
                }
            }
            else {
                Console_Beep();
            }
        }
        
        /// <summary>
        /// Clicking the position display opens the offer selection. This happens only while none of
        /// cdlg, cfold, edlg or elist is visible and nStatusDlgOpen is zero; otherwise the click is
        /// ignored without a beep.
        /// </summary>
        private void toolStripNaviPos_Click(object sender, System.EventArgs e) {
            bool bParallelOpen;
            System.Windows.Forms.MouseEventArgs e2;
            bParallelOpen = ((cdlg != null) 
                        && cdlg.Visible) || ((cfold != null) 
                        && cfold.Visible) || ((edlg != null) 
                        && edlg.Visible) || ((elist != null) 
                        && elist.Visible) || (nStatusDlgOpen != 0);
            if (bHelpRequest) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html#navi");
                bHelpRequest = false;
            }
            else if (!bParallelOpen) {
                // bSearchField decides which selection path is reused: the search field's click
                // handler, or the offer control's mouse-down handler fed a made-up single left
                // click at position 0,0 with no wheel delta.
                if (bSearchField) {
                    toolStripSearchAngebot_Click(sender, e);
                }
                else {
                    e2 = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0);
                    toolStripAngebot_MouseDown(sender, e2);
                }
            }
        }
        
        /// <summary>
        /// A help request anywhere on the tool strip shows the offer-opening page without the
        /// navigation anchor and ends help mode.
        /// </summary>
        private void toolStrip1_HelpRequested(object sender, HelpEventArgs hlpevent) {
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteÖffnen.html");
            bHelpRequest = false;
        }
        
        /// <summary>
        /// Picks the topic by platform and category. The listing-options page is shown when eBay or
        /// eBay Austria is enabled and the first entry of cbKategorie1 is selected, or when Amazon
        /// is enabled and the first Amazon category is selected; otherwise the curve display page
        /// is shown.
        /// </summary>
        private void lbHints_HelpRequested(object sender, HelpEventArgs hlpevent) {
            if ((bEnableEbay || bEnableEbayAustria) && (cbKategorie1.SelectedIndex == 0)) {
                HelpKeyword = "EbayDeEinstelloptionen.html";
            }
            else if ((bEnableAmazon && (cbAmazonKategorie.SelectedIndex == 0))) {
                HelpKeyword = "EbayDeEinstelloptionen.html";
            }
            else {
                HelpKeyword = "Kurvenanzeige.html";
            }
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, HelpKeyword);
            bHelpRequest = false;
            // Marking the event handled stops it from passing on to parent controls, which would
            // otherwise raise their own HelpRequested.
            hlpevent.Handled = true;
        }
        
        /// <summary>
        /// Leaving a control resets the help keyword to the introduction page, cancels help mode
        /// and gives the menu strip its default cursor back.
        /// </summary>
        private void obj_MouseLeave(object sender, System.EventArgs e) {
            HelpKeyword = "Einfuehrung.html";
            bHelpRequest = false;
            this.menuStrip1.Cursor = System.Windows.Forms.Cursors.Default;
        }
        
        /// <summary>
        /// In help mode the quit item shows the introduction topic instead of closing, clears
        /// bHelpFlag and sets a hand cursor on the menu strip. Otherwise it closes the form, which
        /// later raises FormClosed.
        /// </summary>
        private void toolStripItemQuit_Click(object sender, System.EventArgs e) {
            if (bHelpFlag) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Einfuehrung.html");
                bHelpFlag = false;
                this.menuStrip1.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else {
                Close();
            }
        }
        
        /// <summary>
        /// Once the form has closed, update.exe is started with an install switch chosen from the
        /// name of the executable.
        /// </summary>
        private void Form1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            string sAppPath;
            string sExe;
            sAppPath = System.Windows.Forms.Application.UserAppDataPath;
            // GetDirectoryName drops the last segment of UserAppDataPath, so the updater path is
            // built on the parent folder.
            sAppPath = System.IO.Path.GetDirectoryName(sAppPath);
            // Lower-casing makes the suffix tests below ignore case.
            sExe = this.ApplicationExeName().ToLower();
            //process excution depending on exe name
            if (sExe.Contains("_ebayaustria")) {
                System.Diagnostics.Process.Start(sAppPath + ".\\update.exe", "/install=ebayaustria");
            }
            else if (sExe.Contains("_ebay")) {
                System.Diagnostics.Process.Start(sAppPath + ".\\update.exe", "/install=ebay");
            }
            else if (sExe.Contains("_amazon")) {
                System.Diagnostics.Process.Start(sAppPath + ".\\update.exe", "/install=amazon");
            }
            else if (sExe.Contains("_webshop")) {
                System.Diagnostics.Process.Start(sAppPath + ".\\update.exe", "/install=webshop");
            }
            else {
                System.Diagnostics.Process.Start(sAppPath + ".\\update.exe");
            }
        }
        
        /// <summary>
        /// A left click on the container ends help mode; other mouse buttons leave it as it is.
        /// </summary>
        private void container_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((e.Button == MouseButtons.Left)) {
                bHelpRequest = false;
            }
        }
        
        /// <summary>
        /// Sets up the Austria panel for the chosen listing format: bInserat, bFestpreis, or the
        /// auction branch when neither is set. Each branch sets the runtime label and its two
        /// choices, enables or disables the start-price panel and the item count, and picks the
        /// price label and the highest allowed item count. bInserat is tested first, so it wins if
        /// both flags are true.
        /// </summary>
        private void rbFormatAustria_CheckedChanged(object sender, System.EventArgs e) {
            string sLabel;
            string sToolTip;
            int maxValue;
            bool bLayoutInProgress;
            bFestpreis = this.rbFestpreisAustria.Checked;
            bInserat = this.rbInseratAustria.Checked;
            // While any of cdlg, cfold, edlg or elist is visible, or nStatusDlgOpen is nonzero,
            // the runtime combo and start-price panel are disabled below.
            bLayoutInProgress = ((cdlg != null) 
                        && cdlg.Visible) || ((cfold != null) 
                        && cfold.Visible) || ((edlg != null) 
                        && edlg.Visible) || ((elist != null) 
                        && elist.Visible) || (nStatusDlgOpen != 0);
            sLabel = null;
            sToolTip = null;
            if (bInserat)
            {
                lbRuntimeAustria.Text = "Inseratdauer";
                toolTip1.SetToolTip(lbRuntimeAustria, "Anzeigedauer");
                cbRuntimeAustria.Items[0] = "14 Tage";
                cbRuntimeAustria.Items[1] = "28 Tage";
                cbRuntimeAustria.Enabled = bLayoutInProgress ? false : true;
                panelStartpreisAustria.Enabled = false;
                lbEuro1.Enabled = false;
                numArtikelUpDownAustria.Enabled = false;
                sLabel = "Verkaufs&preis";
                // This format forces the item count to 1, though maxValue is set to 9999.
                iArtikel = 1;
                maxValue = 9999;
                toolTip3.Active = cbEnableToolTips.Checked ? true : false;
            }
            else if (bFestpreis)
            {
                lbRuntimeAustria.Text = "Angebotsdauer";
                toolTip1.SetToolTip(lbRuntimeAustria, "");
                cbRuntimeAustria.Items[0] = "3 bis 10 Tage";
                cbRuntimeAustria.Items[1] = "30 Tage";
                cbRuntimeAustria.Enabled = bLayoutInProgress ? false : true;
                panelStartpreisAustria.Enabled = false;
                lbEuro1.Enabled = false;
                // The item count also stays disabled while a dialog is open or bEnableEbayPayProc
                // is set.
                numArtikelUpDownAustria.Enabled = bLayoutInProgress || bEnableEbayPayProc ? false : true;
                sLabel = "Einstell&preis";
                // With bGewerblich set the fixed-price maximum is 9999, otherwise 9; the value
                // caps iArtikel and the spinner below.
                maxValue = bGewerblich ? 9999 : 9;
                toolTip3.Active = cbEnableToolTips.Checked ? true : false;
            }
            else
            {
                lbRuntimeAustria.Text = "Angebotsdauer";
                toolTip1.SetToolTip(lbRuntimeAustria, "");
                cbRuntimeAustria.Items[0] = "1 bis 10 Tage";
                cbRuntimeAustria.Items[1] = "1 bis 10 Tage";
                // Both runtime entries get the same text and the combo is disabled, so this branch
                // offers no runtime choice.
                cbRuntimeAustria.Enabled = false;
                panelStartpreisAustria.Enabled = bLayoutInProgress ? false : true;
                lbEuro1.Enabled = true;
                numArtikelUpDownAustria.Enabled = false;
                sLabel = "Verkaufs&preis";
                iArtikel = 1;
                maxValue = 1;
                toolTip3.Active = false;
            }
            // The price label is rewritten only when sReplaceEinstellpreis holds this default
            // wording; otherwise the label keeps its replaced text, which then also feeds the tool
            // tip.
            if ((this.sReplaceEinstellpreis == "Einstellpreis"))
            {
                lbEinstellpreis.Text = sLabel;
            }
            // The tool tip uses the label text with the '&' mnemonic marker removed, so
            // "Verkaufs&preis" becomes "Verkaufspreis". The same text goes to all three preset
            // radio buttons.
            sToolTip = (("Wählen Sie " + lbEinstellpreis.Text.Replace("&", "") + ", " + sReplaceVerkaufserlös + " oder "
                        + sReplaceUmsatzrendite + "\nund geben Sie einen Euro- bzw.")
                        + "\nProzentbetrag ein\n- die Kalkulation wird sofort angezeigt");
            toolTip1.SetToolTip(rbEinstellpreis, sToolTip);
            toolTip1.SetToolTip(rbVerkaufserlös, sToolTip);
            toolTip1.SetToolTip(rbUmsatzrendite, sToolTip);
            // iArtikel is clamped before ControlMindestpreisAustria runs, so that call already
            // sees the new limit. Example: with iArtikel 25 and fixed price without bGewerblich,
            // maxValue is 9 and iArtikel becomes 9.
            if ((this.iArtikel > maxValue)) {
                this.iArtikel = maxValue;
            }
            ControlMindestpreisAustria();
            // Setting Maximum below the spinner's current Value makes NumericUpDown lower Value to
            // the new maximum.
            numArtikelUpDownAustria.Maximum = maxValue;
            // Recalculation and SetUpdate follow only when focus is on one of the format radios or
            // the Austria category box. Changes made from code while focus is elsewhere only
            // relabel the panel.
            if (this.rbAuktionAustria.Focused || this.rbFestpreisAustria.Focused || this.rbInseratAustria.Focused 
                        || this.cbKategorie1Austria.Focused) {
                this.OptionChangedAustria(true);
                this.SetUpdate(this.rbFestpreis);
            }
        }
        
        /// <summary>
        /// Focusing the Einstellpreis slider swaps the preset panel background for the version tied
        /// to that slider, from the retro or progressive set and, at 120 DPI (125% scaling), the
        /// larger images. It also paints the slider in colGraphBack.
        /// </summary>
        private void trackBarEinstellpreis_Enter(object sender, System.EventArgs e) {
            if (bRetroCalc)
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_ep_retro.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_ep_retro.BackgroundImage;
                }
            }
            else
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_ep.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_ep.BackgroundImage;
                }
                
            }
            this.trackBarEinstellpreis.BackColor = colGraphBack;
        }
        /// <summary>
        /// Leaving the slider brings back the plain panel background for the current mode and DPI,
        /// and a background colour chosen by bColorUp.
        /// </summary>
        private void trackBarEinstellpreis_Leave(object sender, System.EventArgs e) {
            if (bRetroCalc)
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_retro.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_retro.BackgroundImage;
                }
            }
            else 
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up.BackgroundImage;
                }
            }
            Color colBack;
            if (bColorUp) {
                colBack = Color.FromArgb(214, 255, 236);
            }
            else {
                colBack = Color.FromArgb(239, 255, 248);
            }
            this.trackBarEinstellpreis.BackColor = colBack;
        }
        
        /// <summary>
        /// Uses the same highlighting as the Einstellpreis slider, but with the Verkaufserlös
        /// images.
        /// </summary>
        private void trackBarVerkaufserlös_Enter(object sender, System.EventArgs e) {
            // parameter unused, assigned to Tag to preserve it between enter and leave (mouse operated slider sends value changed on leave)
            this.trackBarVerkaufserlös.Tag = this.trackBarVerkaufserlös.Value;
            if (bRetroCalc)
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_ve_retro.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_ve_retro.BackgroundImage;
                }
            }
            else
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_ve.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_ve.BackgroundImage;
                }
            }
            this.trackBarVerkaufserlös.BackColor = colGraphBack;
        }
        
        /// <summary>
        /// Brings back the plain background and the bColorUp colour, like the Einstellpreis
        /// slider's Leave handler; the Value stored in Tag on Enter is not touched here.
        /// </summary>
        private void trackBarVerkaufserlös_Leave(object sender, System.EventArgs e) {
            if (bRetroCalc)
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_retro.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_retro.BackgroundImage;
                }
            }
            else
            {
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up.BackgroundImage;
                }
            }
            Color colBack;
            if (bColorUp) {
                colBack = Color.FromArgb(214, 255, 236);
            }
            else {
                colBack = Color.FromArgb(239, 255, 248);
            }
            this.trackBarVerkaufserlös.BackColor = colBack;
        }
        
        /// <summary>
        /// Before the calculation menu shows, the focused text box is left first. The two mode
        /// items then get opposite check marks from bRetroCalc, with progressive checked when it is
        /// false. The cursor becomes the help cursor in help mode and the hand otherwise.
        /// </summary>
        private void contextMenuStripCalc_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            CheckState openedStateT;
            CheckState openedStateF;
            Cursor cuOptions;
            LeaveFocusedTextbox(sender, e);
            if (!bRetroCalc)
            {
                openedStateT = CheckState.Checked;
                openedStateF = CheckState.Unchecked;
            }
            else
            {
                openedStateT = CheckState.Unchecked;
                openedStateF = CheckState.Checked;
            }
            this.toolStripItemProgCalc.CheckState = openedStateT;
            this.toolStripItemRetroCalc.CheckState = openedStateF;
            if (this.bHelpRequest) {
                cuOptions = System.Windows.Forms.Cursors.Help;
            }
            else {
                cuOptions = System.Windows.Forms.Cursors.Hand;
            }
            this.contextMenuStripCalc.Cursor = cuOptions;
        }
        
        /// <summary>
        /// Switches from retrograde to progressive calculation; a click while already progressive
        /// does nothing. The radio buttons become visible again and the preset flags are rebuilt
        /// from the checked radio. Einstellpreis leaves both flags false, Verkaufserlös sets
        /// bErlösVorgabe and focuses its box, and Umsatzrendite sets both. EntryMode is called only
        /// after the flags are set.
        /// </summary>
        private void toolStripItemProgCalc_Click(object sender, System.EventArgs e) {
            if (bHelpRequest) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Vorgaben.html");
                bHelpRequest = false;
            }
            else if (bRetroCalc) {
                this.bRetroCalc = false;
                this.labelRetro.Visible = false;
                rbEinstellpreis.Visible = true;
                rbVerkaufserlös.Visible = true;
                rbUmsatzrendite.Visible = true;
                this.tbEinkaufskosten.ReadOnly = false;
                this.bErlösVorgabe = false;
                this.bRenditeVorgabe = false;
                if (rbVerkaufserlös.Checked) {
                    bErlösVorgabe = true;
                    this.tbVerkaufserlös.Focus();
                }
                else if (rbUmsatzrendite.Checked) {
                    bErlösVorgabe = true;
                    bRenditeVorgabe = true;
                }
                this.EntryMode();
                // pboxCalc shows the image of the mode one would switch to, here retro, matching
                // the tool tip set below.
                if (CreateGraphics().DpiX == 120)
                {
                    pboxCalc.Image = pboxRetro125.Image;
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up.BackgroundImage;
                }
                else
                {
                    pboxCalc.Image = pboxRetro.Image;
                    pictureBoxVorgabe.BackgroundImage = groupBox_up.BackgroundImage;
                }
                ToolTipsVerkäuferkosten();
                ToolTipsVorgaben();
                toolTip1.SetToolTip(this.pboxCalc, "Umschalten auf retrograde Kalkulation");
                this.SetUpdate(sender);
            }
        }
        
        /// <summary>
        /// Switches from progressive to retrograde calculation; a click while already retrograde
        /// does nothing. In this mode the price and return boxes can be edited, while Verkaufserlös
        /// and Einkaufskosten become read-only.
        /// </summary>
        private void toolStripItemRetroCalc_Click(object sender, System.EventArgs e) {
            if (bHelpRequest) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Vorgaben.html");
                bHelpRequest = false;
            }
            else if (!bRetroCalc) {
                // bRenditeVorgabe is saved before it is forced to true because its old value picks
                // the focused box: if it was set, tbUmsatzrendite gets focus, otherwise
                // tbEinstellpreis.
                bool bPrevRenditeVorgabe = this.bRenditeVorgabe;
                this.bRetroCalc = true;
                this.bRenditeVorgabe = true;
                // In retro mode the second slider carries the return value, so its bar value is
                // seeded from dUmsatzrendite before its preset runs. The Einstellpreis bar is
                // seeded the same way from dEinstellpreis.
                this.dVerkaufserlösBar = this.dUmsatzrendite;
                this.PresetTrackBarUmsatzrendite();
                this.dEinstellpreisBar = this.dEinstellpreis;
                this.PresetTrackBarEinstellpreis();
                buttonCTB1.Enabled = true;
                buttonCTB2.Enabled = true;
                this.labelRetro.Visible = true;
                rbEinstellpreis.Visible = false;
                rbVerkaufserlös.Visible = false;
                rbUmsatzrendite.Visible = false;
                this.tbEinstellpreis.ReadOnly = false;
                this.tbUmsatzrendite.ReadOnly = false;
                this.tbVerkaufserlös.ReadOnly = true;
                this.tbEinkaufskosten.ReadOnly = true;
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_retro.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_retro.BackgroundImage;
                }
                if (bPrevRenditeVorgabe) {
                    this.tbUmsatzrendite.Focus();
                }
                else {
                    this.tbEinstellpreis.Focus();
                }
                ToolTipsVerkäuferkosten();
                ToolTipsVorgaben();
                toolTip1.SetToolTip(this.tbEinkaufskosten, "Die aufwendbaren Einkaufskosten werden\naus den Kalkulationsvorgaben berechnet");
                toolTip1.SetToolTip(this.pictureBoxVorgabe ,
                                   "Geben Sie einen Preis (in Euro) und eine Rendite (in %)\nein; zur progressiven Kalkulation gelangen Sie per Klick\nauf die Einblendung am linken Rand dieses Menüs");
                // Both sliders are enabled here without any check, whereas RetroMode keeps them
                // disabled while a dialog is open.
                trackBarEinstellpreis.Enabled = true;
                trackBarVerkaufserlös.Enabled = true;
                toolTip1.SetToolTip(this.trackBarVerkaufserlös, "Schieberegler für " + this.sReplaceUmsatzrendite);
                if (CreateGraphics().DpiX == 120)
                {
                    pboxCalc.Image = pboxProg125.Image;
                }
                else
                {
                    pboxCalc.Image = pboxProg.Image;
                }
                toolTip1.SetToolTip(this.pboxCalc, "Umschalten auf progressive Kalkulation");
                this.SetUpdate(sender);
            }
        }
        
        /// <summary>
        /// Applies the user interface for the current bRetroCalc without changing it. The retro
        /// branch matches the retro menu click but presets only the Einstellpreis slider. It
        /// enables both sliders only when no dialog is visible and nStatusDlgOpen is zero. The
        /// progressive branch brings back the radios and the editable cost box and calls EntryMode,
        /// but leaves bErlösVorgabe as it is.
        /// </summary>
        private void RetroMode() {
            bool bPanelDelegateOpen;
            if (bRetroCalc) {
                bRenditeVorgabe = true;
                labelRetro.Visible = true;
                rbEinstellpreis.Visible = false;
                rbVerkaufserlös.Visible = false;
                rbUmsatzrendite.Visible = false;
                tbEinstellpreis.ReadOnly = false;
                tbUmsatzrendite.ReadOnly = false;
                tbVerkaufserlös.ReadOnly = true;
                tbEinkaufskosten.ReadOnly = true;
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up_retro.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up_retro.BackgroundImage;
                }
                toolTip1.SetToolTip(this.pictureBoxVorgabe ,
                                   "Geben Sie einen Preis (in Euro) und eine Rendite (in %)\nein; zur progressiven Kalkulation gelangen Sie per Klick\nauf die Einblendung am linken Rand dieses Menüs");
                toolTip1.SetToolTip(trackBarVerkaufserlös, "Schieberegler für " + this.sReplaceUmsatzrendite);
                bPanelDelegateOpen = (!(cdlg == null) 
                            && cdlg.Visible) || (!(cfold == null) 
                            && cfold.Visible) || (!(edlg == null) 
                            && edlg.Visible) || (!(elist == null) 
                            && elist.Visible) || (nStatusDlgOpen != 0);
                PresetTrackBarEinstellpreis();
                trackBarEinstellpreis.Enabled = bPanelDelegateOpen ? false : true;
                trackBarVerkaufserlös.Enabled = bPanelDelegateOpen ? false : true;
            }
            else {
                labelRetro.Visible = false;
                rbEinstellpreis.Visible = true;
                rbVerkaufserlös.Visible = true;
                rbUmsatzrendite.Visible = true;
                this.tbEinkaufskosten.ReadOnly = false;
                this.EntryMode();
                if (CreateGraphics().DpiX == 120)
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox125_up.BackgroundImage;
                }
                else
                {
                    pictureBoxVorgabe.BackgroundImage = groupBox_up.BackgroundImage;
                }
                toolTip1.SetToolTip(this.pictureBoxVorgabe ,
                                   "Wählen Sie eine der 3 Vorgaben und geben Sie einen Euro- bzw.\nProzentbetrag ein; zur retrograden Kalkulation gelangen Sie per\nKlick auf die Einblendung am linken Rand dieses Menüs");
            }
        }
        
        /// <summary>
        /// Parses the shipping weight into dGewicht. On valid input it copies the weight into the
        /// platform's second weight box and reapplies the shipping profile. Empty text counts as
        /// valid and sets 0.
        /// </summary>
        private void tbGewicht_TextChanged(object sender, System.EventArgs e) {
            bool bResult;
            int iResult2;
            decimal convTester;
            bResult = true;
            // store previous shipping weight value in variable
            iResult2 = dGewicht;
            // Check field for proper format/result
            if (string.IsNullOrEmpty(tbGewicht.Text)) {
                dGewicht = 0;
            }
            else {
                try {
                    // test if negative number is entered, gives no error from Convert...Int32
                    convTester = System.Convert.ToDecimal(tbGewicht.Text);
                    // The cast cuts the decimal toward zero, so an entry of 2.7 stores 2. A value
                    // beyond int range throws OverflowException, which is caught below. Parsing
                    // follows the current culture's decimal separator.
                    dGewicht = ((int)(convTester));
                    if ((dGewicht < 0)) {
                        bResult = false;
                        // restore previous value in case of error
                        dGewicht = iResult2;
                    }
                }
                catch (System.FormatException) {
                    // Invalid text keeps the previous dGewicht. Because bResult is false, no
                    // copying or update follows, so the box can show text that differs from the
                    // stored value.
                    bResult = false;
                    // restore previous value in case of error
                    dGewicht = iResult2;
                }
                catch (System.OverflowException) {
                    bResult = false;
                    // restore previous value in case of error
                    dGewicht = iResult2;
                }
            }
            if (bResult) {
                // Copying happens only while this box has focus, so text set from code does not
                // overwrite the other box.
                if (tbGewicht.Focused) {
                    // fill in the other textbox for delivery weight depending on the platform (ebay or amazon)
                    if ((bEnableEbay || bEnableEbayAustria)) {
                        // Detaching tbGewichtMCF_TextChanged around the assignment keeps it from
                        // firing for the converted text. It is attached again right after, so
                        // later edits still reach it.
                        tbGewichtMCF.TextChanged -= new System.EventHandler(this.tbGewichtMCF_TextChanged);
                        tbGewichtMCF.Text = GrammConvert(dGewicht);
                        tbGewichtMCF.TextChanged += new System.EventHandler(this.tbGewichtMCF_TextChanged);
                    }
                    else if (bEnableAmazon) {
                        tbGewichtFBA.TextChanged -= new System.EventHandler(this.tbGewichtFBA_TextChanged);
                        tbGewichtFBA.Text = GrammConvert(dGewicht);
                        tbGewichtFBA.TextChanged += new System.EventHandler(this.tbGewichtFBA_TextChanged);
                    }
                }
                // The shipping-profile handler is reused so the shipping data follows the new
                // weight, and then SetUpdate is called with the weight box as sender.
                this.cbVersandkostenprofil_SelectedIndexChanged(sender, e);
                SetUpdate(sender);
            }
        }
    }
}
