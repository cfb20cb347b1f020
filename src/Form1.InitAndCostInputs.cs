/*
 * Sets up the calculator window and handles its cost and seller-type inputs.
 * ShowOptionGroupAndTitle picks one platform layout (eBay.de, eBay.at, Amazon or another platform)
 * from the bEnable* flags and builds the caption. LoadInitDatasetAndFolder resolves the start
 * folder and offer, ReplacementVerify applies the user-defined term texts (sReplace*) to labels,
 * menus and tooltips, and ColorUp switches between two color schemes. Startup helpers delete a
 * leftover update.exe, show the upgrade info and run the trial and registration dialogs. The
 * change handlers write shared fields such as bGewerblich, dEinkaufskosten and dVerpackung, then
 * call SummeVerkäuferKosten, Berechnung and SetUpdate.
 */
namespace EvtaVel
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        //---------------------------------------------------------------------- WndProc
        protected override void WndProc(ref System.Windows.Forms.Message m) {

            // Default processing runs first for every message, so the system command is handled
            // normally before the about entry is checked.
            base.WndProc(ref m);

            // 0x112 is WM_SYSCOMMAND; WParam carries the chosen system-menu entry, which is
            // compared with the about entry's ID.
            if (m.Msg == 0x112 && (int)m.WParam == SYSMENU_ABOUT_ID)
            {
                // The info handler is called with null sender and event args.
                toolStripInfo_Click(null, null);
            }
        }
        /// <summary>
        /// The flags are tested in the order eBay.de, eBay.at, Amazon, and the first one set wins;
        /// with none set, the other-platform layout is shown. Each branch hides the other group
        /// boxes and buttons and shows its own.
        /// </summary>
        private void ShowOptionGroupAndTitle() {

            string sCaption = null;
           
            sCaption = "EvtaVel";
            if (bPremiumVersion) {
                sCaption += " Premium";
            }

            sCaption += " - Verkaufsrechner";
            // Layout stays suspended while many controls change visibility, and resumes once at
            // the end.
            SuspendLayout();

            if (bEnableEbay)
            {
                sCaption += " für eBay.de";
                groupBoxEbayAT.Visible = false;
                groupBoxAmazon.Visible = false;
                groupBoxMCFVersand.Visible = false;
                buttonEbayDEoff.Visible = false;
                buttonEbayATon.Visible = false;
                buttonEbayAToff.Visible = false;
                buttonAmazon.Visible = false;
                buttonMCFversand.Visible = false;
                buttonMCFversandOn.Visible = false;
                // In the eBay branches the MCF-off button is shown only when bAmazonMCF is set; it
                // gets a hand cursor as a clickable switch.
                buttonMCFversandOff.Visible = bAmazonMCF;

                groupBoxEbayDE.Visible = true;
                buttonEbayDEon.Visible = true;
                buttonEbayDEon.Cursor = Cursors.Default;
                buttonMCFversandOff.Cursor = Cursors.Hand;
                // cbVersandkostenprofil needs at least two items, because index 1 is overwritten
                // with the platform-specific shipping profile name.
                cbVersandkostenprofil.Items[1] = "Amazon Multi-Channel-Versand";
                graphicBox.ContextMenuStrip = contextMenuStripCurve;
            }
            else if (bEnableEbayAustria)
            {
                sCaption += " für eBay.at";
                groupBoxEbayDE.Visible = false;
                groupBoxAmazon.Visible = false;
                groupBoxMCFVersand.Visible = false;
                buttonEbayDEon.Visible = false;
                buttonEbayDEoff.Visible = false;
                buttonEbayAToff.Visible = false;
                buttonAmazon.Visible = false;
                buttonMCFversand.Visible = false;
                buttonMCFversandOn.Visible = false;
                buttonMCFversandOff.Visible = bAmazonMCF;

                groupBoxEbayAT.Visible = true;
                buttonEbayATon.Visible = true;
                buttonEbayATon.Cursor = Cursors.Default;
                buttonMCFversandOff.Cursor = Cursors.Hand;
                cbVersandkostenprofil.Items[1] = "Amazon Multi-Channel-Versand";
                graphicBox.ContextMenuStrip = contextMenuStripCurve;
            }
            else if (bEnableAmazon)
            {
                sCaption += " für Amazon";
                groupBoxEbayDE.Visible = false;
                groupBoxEbayAT.Visible = false;
                groupBoxMCFVersand.Visible = false;
                buttonEbayDEon.Visible = false;
                buttonEbayDEoff.Visible = false;
                buttonEbayATon.Visible = false;
                buttonEbayAToff.Visible = false;
                buttonMCFversand.Visible = false;
                buttonMCFversandOn.Visible = false;
                buttonMCFversandOff.Visible = false;

                groupBoxAmazon.Visible = true;
                buttonAmazon.Visible = true;
                // Only the Amazon layout names the second profile entry FBA and uses the Amazon
                // curve context menu.
                cbVersandkostenprofil.Items[1] = "Amazon FBA Versand";
                graphicBox.ContextMenuStrip = contextMenuStripCurveAmazon;
            }
            else
            {
                // The caption ends with the user-defined name of the other platform.
                sCaption += " für " + sReplaceAnderePlattform;
                groupBoxEbayDE.Visible = false;
                groupBoxEbayAT.Visible = false;
                groupBoxAmazon.Visible = false;
                buttonEbayDEon.Visible = false;
                buttonEbayDEoff.Visible = false;
                buttonEbayATon.Visible = false;
                buttonEbayAToff.Visible = false;
                buttonAmazon.Visible = false;
                buttonMCFversandOn.Visible = false;
                buttonMCFversandOff.Visible = false;

                groupBoxMCFVersand.Visible = true;
                buttonMCFversand.Visible = true;
                cbVersandkostenprofil.Items[1] = "Amazon Multi-Channel-Versand";
                graphicBox.ContextMenuStrip = contextMenuStripWebshopCurve;
            }

            // The tooltip is built after the branch so it quotes the Items[1] text just set.
            toolTip1.SetToolTip(cbVersandkostenprofil, "Wählen Sie 'Freie Eingabe', '" +
                cbVersandkostenprofil.Items[1] + "'" +
                "\noder ein gespeichertes Versandkostenprofil");

            // Example: premium, eBay.de enabled gives "EvtaVel Premium - Verkaufsrechner für
            // eBay.de".
            Text = sCaption;

            ResumeLayout();
        }
        /// <summary>
        /// Makes sure a folder exists, maps sStartordner to iFolderID and picks the offer index
        /// iAngebot from sName. If no name is set, an empty new offer is shown instead.
        /// </summary>
        private void LoadInitDatasetAndFolder() {

            int i = 0;
            FolderDS sOrdner = null;

            // With no folders at all, a default folder with ID 0 is created and made the start
            // folder. From here on the list is non-empty.
            if (Angebotsordner.Count == 0)
            {
                Angebotsordner.Add(new FolderDS("Allgemeine Angebote", 0));
                sStartordner = "Allgemeine Angebote";
            }
            else
            {
                if (string.IsNullOrEmpty(sStartordner))
                {
                    sStartordner = "Allgemeine Angebote";
                }
            }
            
            LoadToolstripAngebotsordner();

            toolStripAngebotsordner.Text = sStartordner;
            // The search stops on the first folder with a matching name. If none matches,
            // iFolderID keeps its earlier value and sOrdner ends as the last folder in the list,
            // which is never null because the list is non-empty.
            foreach (FolderDS sOrdner2 in Angebotsordner)
            {
                sOrdner = sOrdner2;
                if (sOrdner.FolderName == sStartordner)
                {
                    iFolderID = sOrdner.FolderID;
                    break;
                }
            }
            // -1 means no offer is selected until a match is found below.
            iAngebot = -1;
            byte bTest;
            // bTest is 1 only when no platform flag is set; in that case the webshop rate table is
            // loaded into rates12.
            if (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon)
            {
                bTest = 1;

            }
            else
            {
                bTest = 0;
            }
            if (bTest != 0)
            {
                rates12 = WebshopRateTable();
            }

            if (!string.IsNullOrEmpty(sName))
            {
                // The offer name is stored as LastDataset on the matched folder, or on the last
                // folder if no name matched.
                sOrdner.LastDataset = sName;
                Dataset sangebot = null;

                // Looks for an offer with both the selected folder ID and the given name.
                for (i = 0; i < Angebote.Count; i++)
                {
                    sangebot = (Dataset)Angebote[i];
                    if (sangebot.FolderID == iFolderID && sangebot.Name == sName)
                    {
                        iAngebot = i;
                        break;
                    }
                }
                // i equal to Count means no match. The first offer of the folder is then used and
                // sName is replaced by its name. If the folder holds no offers, iAngebot stays -1
                // and sName is unchanged.
                if (i == Angebote.Count)
                {
                    Dataset sDatensatz = null;
                    for (i = 0; i < Angebote.Count; i++)
                    {
                        sDatensatz = (Dataset)Angebote[i];
                        if (sDatensatz.FolderID == iFolderID)
                        {
                            sName = sDatensatz.Name;
                            iAngebot = i;
                            break;
                        }
                    }
                }
                // Fills the offer toolbar for the resolved folder; the second argument is passed
                // as true.
                LoadToolstripAngebote(iFolderID, true);
            }
            else
            {
                // Without a stored name the form starts as a new offer: the search filter and list
                // are refreshed and the empty data shown in the Austria or general view.
                bNewAngebot = true;
                toolStripSearchAngebot_TextChanged(null, null);
                LoadListBoxAngebote();
                if (bEnableEbayAustria)
                    ShowDataAustria();
                else
                    ShowData();
                ShowHints();
            }

            // Clears the pending-update state after all the programmatic changes above.
            ClearUpdate();
        }
        /// <summary>
        /// Deletes update.exe from the folder above UserAppDataPath if present, then shows the
        /// upgrade info dialog when bShowUpgradeInfo is set.
        /// </summary>
        private void ShowUpgradeInfo() {

            UpgradeInfo info = null;
            string sPath = null;
            Exception ex = null;

            // UserAppDataPath ends in a version folder; GetDirectoryName strips that last segment,
            // so update.exe is looked for one level up.
            sPath = System.Windows.Forms.Application.UserAppDataPath;
            sPath = Path.GetDirectoryName(sPath);
            sPath += "\\update.exe";

            if (File.Exists(sPath))
            {
                try
                {
                    File.Delete(sPath);
                }
                catch (Exception x) {
                    ex = x;
                    // A failed delete is reported with code E002; processing continues.
                    MessageBox.Show("E002: " + ex.Message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                bShowUpgradeInfo = false;
                // The inner test holds for every combination of the three flags, so
                // bShowUpgradeInfo ends true whenever update.exe was found, even if deleting it
                // failed.
                if (!bMultiInstance ||
                    (bMultiInstance &&
                    (bEnableEbay || bEnableEbayAustria || bEnableAmazon
                     || (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon))))
                {
                    bShowUpgradeInfo = true;
                }

            }

            // Without update.exe the dialog appears only if bShowUpgradeInfo was already true from
            // the stored settings.
            if (bShowUpgradeInfo == true)
            {
                using (info = new UpgradeInfo())
                {
                    // A Y of -1000 marks "no stored position". The dialog is then centered on the
                    // form, e.g. Left 100, Width 800, dialog width 400 gives x = 100 + (800 - 400)
                    // / 2 = 300, and its default size is stored.
                    if (UpgradeInfoLocation.Y == -1000)
                    {
                        UpgradeInfoLocation = new Point(
                            Left + (Width - info.Width) / 2,
                            Top + (Height - info.Height) / 2);
                        UpgradeInfoSize = info.Size;
                    }
                    // OK opens setup at register index 2 and then shows the dialog again; any
                    // other result ends the loop. The same dialog instance is reused for each
                    // pass.
                    do
                    {
                        info.bEnableShowAgain = true;
                        info.bToolTips = bToolTips;
                        info.UpgradeInfoLocation = UpgradeInfoLocation;
                        info.UpgradeInfoSize = UpgradeInfoSize;

                        info.bShowAgain = bShowUpgradeInfo;
                        info.parentHeight = Height;
                        info.bUserSized = bUpgradeInfoUserSized;

                        DialogResult iResult = info.ShowDialog();
                        // Position, size, show-again and user-sized state are copied back after
                        // each pass, so they carry into the next pass and into the saved settings.
                        UpgradeInfoLocation = info.UpgradeInfoLocation;
                        UpgradeInfoSize = info.UpgradeInfoSize;
                        bShowUpgradeInfo = info.bShowAgain;
                        bUpgradeInfoUserSized = info.bUserSized;

                        if (iResult == DialogResult.OK)
                        {
                            nSetupRegIndex = 2;
                            toolStripItemSetup_Click(toolStripItemInfo, null);
                        }
                        else
                        {
                            break;
                        }
                    }
                    while (true);
                }
            }
        }
        /// <summary>
        /// Puts the user-defined terms (sReplace*) into menu entries, labels, tooltips and the
        /// formula text. It has to run again whenever these terms or the platform mode change.
        /// </summary>
        private void ReplacementVerify()
        {
            string sTitle = null;

            // The default term "Einstellpreis" is shown as "Verkaufspreis" in the scale menu
            // entries; any replaced term is used as it is.
            sTitle = sReplaceEinstellpreis == "Einstellpreis" ? "Verkaufspreis":sReplaceEinstellpreis;

            toolStripItemScaleReturnsVK.Text = "Staffelvorlage "+ sReplaceUmsatzrendite +" nach " +
                sTitle + "...";
            toolStripItemScaleReturnsEK.Text = "Staffelvorlage "+ sReplaceUmsatzrendite +" nach Einkaufskosten...";
            toolStripItemScaleProfitVK.Text = "Staffelvorlage "+ sReplaceVerkaufserlös +" nach " +
                sTitle + "...";
            toolStripItemScaleProfitEK.Text = "Staffelvorlage "+ sReplaceVerkaufserlös +" nach Einkaufskosten...";

            // The label shows "Verkaufspreis" only for the default term on eBay.de or eBay.at
            // without fixed price; otherwise the replacement term is used.
            lbEinstellpreis.Text = (sReplaceEinstellpreis == "Einstellpreis" && (bEnableEbay || bEnableEbayAustria) && !bFestpreis) ? 
                "Verkaufspreis" : sReplaceEinstellpreis;
            lbVerkaufserlös.Text = sReplaceVerkaufserlös;
            lbUmsatzrendite.Text = sReplaceUmsatzrendite;
            lbSonstigeKosten.Text = sReplaceSonstigeKosten;
            lbSonderertrag.Text = sReplaceSonderertrag;
            // " Gebühr" is appended unless the text already contains "gebühr" in any case, e.g.
            // "PayPal" becomes "PayPal Gebühr", while "PayPal-Gebühr" stays unchanged.
            cbEnablePayPal.Text = (sReplacePayPal.ToLower().Contains("gebühr")) ? sReplacePayPal : sReplacePayPal + " Gebühr";
            // Fee labels are renamed only in the other-platform mode; the platform modes keep
            // their own fee labels.
            if (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon)
            {
                lbAngebotsgebühr.Text = sReplaceAngebotsgebühr;
                lbOptionsgebühr.Text = sReplaceOptionsgebühr;
            }

            labelRetro.Text = "Retrograde Kalkulation: Ermittelt die aufwend-" +
                "\nbaren Einkaufskosten nach Vorgabe von" + "\n" + sReplaceEinstellpreis +
                " und " + sReplaceUmsatzrendite;

            toolStripItemShowWebshopProvLimitBorder.Text = 
                "Bemessungsgrenze(n) für " + sReplaceAnderePlattform + " Provision";

            string sText;

            // The ampersand is removed because in a WinForms label text it marks a mnemonic and
            // would show up in the tooltip. The same text is shared by the three entry-mode radio
            // buttons.
            sText = string.Concat(
                lbEinstellpreis.Text.Replace("&", ""), ", ", 
                sReplaceVerkaufserlös, " oder ", 
                sReplaceUmsatzrendite, "\nund geben Sie einen Euro- bzw. Prozentbetrag ein",
                "\n- die Kalkulation wird sofort angezeigt");

           // The slider is described as the return slider when the return is entered directly or
           // in retrograde calculation; otherwise it is the sales proceeds slider.
           toolTip1.SetToolTip(trackBarVerkaufserlös, "Schieberegler für " + 
               ((!(bRenditeVorgabe || bRetroCalc)) ? sReplaceVerkaufserlös : sReplaceUmsatzrendite));

           toolTip1.SetToolTip(rbEinstellpreis, "Wählen Sie " + 
               sText);

           toolTip1.SetToolTip(rbVerkaufserlös, "Wählen Sie " +
               sText);

            toolTip1.SetToolTip(rbUmsatzrendite, "Wählen Sie " + 
                sText);

            toolTip1.SetToolTip(buttonTabelle, "Zeigt die detaillierte Berechnung von\n" +
                sReplaceVerkaufserlös + " und " + sReplaceUmsatzrendite);

            // sText is reused for the formula: return = proceeds / turnover, with the special
            // income term added to the turnover only when bSonderertrag is set.
            sText =  sReplaceUmsatzrendite + "  =  " +
                sReplaceVerkaufserlös + " / Umsatz" +
                "\nmit Umsatz = Artikelpreis + Käufer-Versandkosten";
            if (bSonderertrag == true)
            {
                sText += " + " + sReplaceSonderertrag;
            }

            ShowFormula(sText);

            // An empty note gets a placeholder framed by "--".
            if (string.IsNullOrEmpty(sNotiz))
            {
                tbNote.Text = "--" + sReplaceNotiz + "--";
            }
        }
        /// <summary>
        /// true gives the stronger background colors and the "_up" background image, false the
        /// paler scheme. The image is taken from hidden group boxes, with a separate one for 120
        /// DPI (125 % scaling).
        /// </summary>
        private void ColorUp(bool colorup)
        {
            Image backGround;

            if (colorup == true)
            {
                panelEbay.BackColor = Color.FromArgb(229, 247, 255);
                groupBoxZusatzoptionen.BackColor = Color.FromArgb(229, 247, 255);
                groupBoxBilderService.BackColor = Color.FromArgb(229, 247, 255);
                groupBoxAmazonKonto.BackColor = Color.FromArgb(229, 247, 255);
                groupBoxAmazonVersand.BackColor = Color.FromArgb(229, 247, 255);
                groupBoxNetto.BackColor = Color.FromArgb(229, 247, 255);
                groupBoxKäuferkosten.BackColor = Color.FromArgb(244, 242, 202);
                groupBoxSonderertrag.BackColor = Color.FromArgb(244, 242, 202);
                groupBoxVerkäuferkosten.BackColor = Color.FromArgb(255, 235, 209);
                groupBoxGebühren.BackColor = Color.FromArgb(255, 235, 209);
                trackBarEinstellpreis.BackColor = Color.FromArgb(214, 255, 236);
                trackBarVerkaufserlös.BackColor = Color.FromArgb(214, 255, 236);

                // DpiX is compared exactly with 120; any other scaling uses the standard image.
                if (this.CreateGraphics().DpiX == 120.0)
                {
                    backGround = groupBox125_up.BackgroundImage;
                }
                else
                {
                    backGround = groupBox_up.BackgroundImage;
                }
                this.pictureBoxVorgabe.BackgroundImage = backGround;

            }
            else
            {
 
                panelEbay.BackColor = Color.FromArgb(238, 250, 255);
                groupBoxZusatzoptionen.BackColor = Color.FromArgb(238, 250, 255);
                groupBoxBilderService.BackColor = Color.FromArgb(238, 250, 255);
                groupBoxAmazonKonto.BackColor = Color.FromArgb(238, 250, 255);
                groupBoxAmazonVersand.BackColor = Color.FromArgb(238, 250, 255);
                groupBoxNetto.BackColor = Color.FromArgb(238, 250, 255);
                groupBoxKäuferkosten.BackColor = Color.Beige;
                groupBoxSonderertrag.BackColor = Color.Beige;
                groupBoxVerkäuferkosten.BackColor = Color.Cornsilk;
                groupBoxGebühren.BackColor = Color.Cornsilk;
                trackBarEinstellpreis.BackColor = Color.FromArgb(239, 255, 248);
                trackBarVerkaufserlös.BackColor = Color.FromArgb(239, 255, 248);

                if (this.CreateGraphics().DpiX == 120.0)
                {
                    backGround = groupBox2.BackgroundImage;
                }
                else
                {
                    backGround = groupBox1.BackgroundImage;
                }

                this.pictureBoxVorgabe.BackgroundImage = backGround;
            }

        }
        /// <summary>
        /// An unregistered copy counts days since installation: under 7 days a trial notice with
        /// the days left appears, otherwise the expired registration dialog. A registered copy
        /// instead checks for updates at most once a day when automatic updates are on.
        /// </summary>
        private void EncryptRegistration() {
            RegisterDialog regDlg = null;
            TestlizenzDialog infoDlg = null;
            long iTime;
            int i = 0;
            DateTime Heute;

            if (bRegistrated == false)
            {
                Heute = DateTime.Today;
                // Ticks are 100 ns units, so dividing by 10,000,000 gives seconds and then by
                // 86,400 whole days, truncated. For example, 3.5 days gives 3, and the dialog
                // reports 4 days left.
                iTime = Heute.Ticks - dtInstallation.Ticks;
                iTime = iTime / 10000000;
                iTime = iTime / 86400;
                if (iTime < 7) // weniger als 7 Tage
                {
                    using (infoDlg = new TestlizenzDialog())
                    {
                        infoDlg.iTage = (int)(7 - iTime);

                        infoDlg.bToolTips = bToolTips;
                        infoDlg.ShowDialog();
                        if (infoDlg.bJetztRegistrieren == false)
                        {
                            // Closing the trial notice without choosing to register now ends here,
                            // and the program runs on in trial mode.
                            return;
                        }
                    }

                    using (regDlg = new RegisterDialog())
                    {
                        regDlg.bToolTips = bToolTips;
                        regDlg.ShowDialog();
                        if (regDlg.bRegistrationDone == true)
                        {
                            dtRegistration = regDlg.dtRegistration;
                            // arrKey must hold at least 16 elements. The key bytes are copied
                            // before EncryptRegistrationData, which is called with the
                            // registration date.
                            for (i = 0; i < 16; i++)
                            {
                                arrKey[i] = (byte)RegisterDialog.sky[i];
                            }
                            EncryptRegistrationData(dtRegistration);
                            bRegistrated = true;
                        }
                    }
                }
                else
                {
                    using (regDlg = new RegisterDialog())
                    {
                        regDlg.caption = "Ihre Testzeit ist abgelaufen...";
                        regDlg.ShowDialog();
                        if (regDlg.bRegistrationDone == true)
                        {
                            dtRegistration = regDlg.dtRegistration;
                            for (i = 0; i < 16; i++)
                            {
                                arrKey[i] = (byte)RegisterDialog.sky[i];
                            }
                            EncryptRegistrationData(dtRegistration);
                            bRegistrated = true;
                        }
                        else
                        {
                            // After the trial period, declining registration sets bExpired.
                            bExpired = true;
                        }
                    }
                }
            }
            else if (bUpdatesAuto)
            {
                // dtLetzteUpdateSuche holds the date of the last search; CheckUpdates runs when it
                // differs from today.
                if (dtLetzteUpdateSuche != DateTime.Today)
                {
                    CheckUpdates();
                }
            }
        }
        private void graphicBoxRefresh() {
            // The graph is not redrawn while either background calculation worker is still
            // running.
            if (!bgWorkerRecalc.IsBusy && !bgWorkerMassCalc.IsBusy)
            {
                graphicBox.Refresh();
            }
        }
        /// <summary>
        /// Returns true when the second category's commission is higher than the first's for the
        /// given price. It returns false when there is no second category (index -1).
        /// </summary>
        private bool Prov2IsUsed( decimal Einstellpreis)
        {
            bool b = false;

            if (iKategorie2Index == -1)
            {
                b = false;
            }
            else
            {
                decimal prov1Pr100, prov2Pr100, prov1Fix, prov2Fix;

                const int iSTAFFELSIZE = 100;

                // In payment-processing mode the decision comes from rates12: scanning from the
                // top, the first entry whose Startbetrag is below price plus buyer shipping
                // supplies CalcBase2. If no entry qualifies, the result is false.
                if (bEnableEbayPayProc && rates12 != null)
                {
                    decimal  dKalkulationsbasis = Einstellpreis + dKäuferVersandkosten;
                    for (int i = rates12.Length - 1; i >= 0; i--)
                    {
                        if (rates12[i] != null && rates12[i].Startbetrag < dKalkulationsbasis)
                        {
                            b = rates12[i].CalcBase2;
                            break;
                        }
                    }
                    return b;
                }

                // Commission = fixed part + price × percent / 100, capped by entry 12's ProvFix.
                // rates1 and rates2 therefore need at least 13 entries.
                prov1Pr100 = Einstellpreis * rates1[0].ProvProzent / (decimal)iSTAFFELSIZE;
                // The fixed part comes from the rate table when bAutoSport1 or bSportBoote1 is
                // set, otherwise from dEbayProvFix; the second category uses its own flags in the
                // same way.
                if (bAutoSport1 || bSportBoote1)
                    prov1Fix = rates1[0].ProvFix;
                else
                    prov1Fix = dEbayProvFix;

                decimal dProv1 = prov1Fix + prov1Pr100;
                dProv1 = Math.Min(dProv1, rates1[12].ProvFix);
      
                prov2Pr100 = Einstellpreis * rates2[0].ProvProzent / (decimal)iSTAFFELSIZE;
                if (bAutoSport2 || bSportBoote2)
                    prov2Fix = rates2[0].ProvFix;
                else
                    prov2Fix = dEbayProvFix;

                decimal dProv2 = prov2Fix + prov2Pr100;
                dProv2 = Math.Min(dProv2, rates2[12].ProvFix);

                // Example: price 200 at 11 % plus 0.35 gives 22.35, and at 12 % plus 0.35 gives
                // 24.35, so the second category is used if both are under their caps.
                b = dProv2 > dProv1;
                // On a tie, for example when both reach their caps, the higher cap decides, and
                // with equal caps the higher percentage.
                if (dProv2 == dProv1)
                {
                    if (rates2[12].ProvFix != rates1[12].ProvFix)
                    {
                        b = rates2[12].ProvFix > rates1[12].ProvFix;
                    }
                    else
                    {
                        b = rates2[0].ProvProzent > rates1[0].ProvProzent;
                    }
                }
            }
            return b;
        }
        private void graphicBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
              // Focuses the slider of the value currently being entered: in retrograde calculation
              // the proceeds slider when bTBprice is set, otherwise the price slider; outside
              // retrograde calculation the proceeds slider when proceeds are entered.
              if (bRetroCalc && bTBprice)
            {
                trackBarVerkaufserlös.Focus();
            }
            else if (bRetroCalc || !bErlösVorgabe)
            {
                trackBarEinstellpreis.Focus();
            }
            else
            {
                trackBarVerkaufserlös.Focus();
            }
        }
        /// <summary>
        /// Switches the eBay.de seller type between private and commercial and adjusts the controls
        /// that depend on it, the article limit and the update state.
        /// </summary>
        private void Privat_CheckedChanged(object sender, System.EventArgs e)
        {
            bool bOpened;
            int iMaximum;
            int num;
            byte cn;
            byte cb;
            int tn;
            int anz;
            int az;
            int Max_Artikel;
            object obj = null;
            // bNetto is captured first because switching to private forces the gross basis, and
            // the warning below needs the previous setting.
            bool bNet = bNetto;

            bGewerblich = !rbPrivat.Checked;
            anz = nUpdateCount;
            obj = objUpdate;
            if (bGewerblich)
            {
                // Maximum article count: commercial fixed price 9999, private fixed price 9, any
                // non-fixed-price listing 1.
                iMaximum = bFestpreis ? 9999 : 1;
            }
            else
            {
                rbBrutto.Checked = true;
                NettoChanged();
                iMaximum = bFestpreis ? 9 : 1;
            }
            toolTip4.Active = bGewerblich && cbEnableToolTips.Checked;
            cbShop.Enabled = bGewerblich;
            cbRuntime.Enabled = (bFestpreis || bInserat);
            cbServicestatus.Enabled = bGewerblich;
            rbNetto.Enabled = bGewerblich;
            Max_Artikel = iMaximum;
            numArtikelUpDown.Maximum = Max_Artikel;
            // The current article count is clamped to the new maximum, e.g. 20 drops to 9 when
            // switching a fixed-price offer to private.
            if (iArtikel > iMaximum)
            {
                iArtikel = iMaximum;
            }
            // bOpened is true while any of the listed dialogs is visible or a status dialog is
            // counted open; several options are then locked.
            if (cdlg != null && cdlg.Visible == true ||
                cfold != null && cfold.Visible == true ||
                edlg != null && edlg.Visible == true ||
                elist != null && elist.Visible == true ||
                nStatusDlgOpen != 0)
            {
                bOpened = true;
            }
            else
            {
                bOpened = false;
            }
            tn = bEnableEbay == true && bOpened == false && !bInserat ? 1 : 0;
            cbPrivatliste.Enabled = tn != 0;
            // The ads option is enabled only with no dialog open, no Inserat, and either a private
            // seller or a service status other than 2.
            az = (bOpened == false && (bGewerblich == false || iServicestatus != 2) && !bInserat) ? 1 : 0;
            cbAnzeigen.Enabled = az != 0;
            panelAnzeigentarif.Enabled = cbAnzeigen.Enabled;
            num = (bOpened == false && bGewerblich == true) ? 1 : 0;
            cbPowersellerRabatt.Enabled = num != 0;
            cn = (bOpened == false && !bInserat) ? ((byte)1) : ((byte)0);
            cbLieferland.Enabled = cn != 0;
            // nUpdateCount and objUpdate are restored to their values from the start, undoing
            // changes made by the calls in between, before SetUpdate records rbGewerblich.
            nUpdateCount = anz;
            objUpdate = obj;
            SetUpdate(rbGewerblich);
            // OptionChanged gets true only when one of the two radio buttons has focus, that is,
            // when the user switched it.
            cb = (rbPrivat.Focused == true || rbGewerblich.Focused == true ? (byte)1 : (byte)0);
            OptionChanged(cb != 0);
            // The warning appears only when net was set and the user moved focus to private; focus
            // then goes to cbTrap.
            if (bNet == true)
            {
                if (rbPrivat.Focused)
                {
                    MessageBox.Show("Sie hatten Netto eingestellt, mit der Umschaltung auf" +
                        "\n'privat' wird der Datensatz fortan auf Bruttobasis kalkuliert!",
                        "EvtaVel" + " - Umschaltung auf 'privat'",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbTrap.Focus();
                }
            }
        }
        /// <summary>
        /// Austria counterpart of the seller-type switch. Here the shop and runtime boxes also
        /// depend on bOpened, and OptionChangedAustria is called.
        /// </summary>
        private void PrivatAustria_CheckedChanged(object sender, System.EventArgs e)
        {
            bool bOpened;
            bool bNet = bNetto;

            // bGewerblich is read from the commercial radio here, while the eBay.de handler reads
            // the negated private radio.
            bGewerblich = rbGewerblichAustria.Checked;
            cbServicestatusAustria.Enabled = bGewerblich;
            int iMaximum;
            int cn;
            int num;
            byte cb;
            int anz;
            int Max_Artikel;
            object obj = null;

            anz = nUpdateCount;
            obj = objUpdate;
            if (bGewerblich)
            {
                iMaximum = bFestpreis ? 9999 : 1;
            }
            else
            {
                rbBrutto.Checked = true;
                NettoChanged();
                iMaximum = bFestpreis ? 9 : 1;
            }
            if (cdlg != null && cdlg.Visible == true ||
                cfold != null && cfold.Visible == true ||
                edlg != null && edlg.Visible == true ||
                elist != null && elist.Visible == true ||
                nStatusDlgOpen != 0)
            {
                bOpened = true;
            }
            else
            {
                bOpened = false;
            }

            toolTip4.Active = ((bGewerblich && cbEnableToolTips.Checked) ? true : false);
            cbShopAustria.Enabled = (bOpened == false && bGewerblich);
            // The runtime box is enabled for fixed price with no dialog open, and for Inserat
            // regardless of dialogs.
            cbRuntimeAustria.Enabled = ((bOpened == false && bFestpreis) || bInserat) ? true : false;
            rbNetto.Enabled = bGewerblich;
            Max_Artikel = iMaximum;
            numArtikelUpDownAustria.Maximum = Max_Artikel;
            if (iArtikel > iMaximum)
            {
                iArtikel = iMaximum;
            }
            num = (bOpened == false && bGewerblich) ? 1 : 0;
            cbPowersellerRabatt.Enabled = num != 0;
            cn = (bOpened == false && !bInserat) ? 1 : 0;
            cbLieferlandAustria.Enabled = cn != 0;
            nUpdateCount = anz;
            objUpdate = obj;
            SetUpdate(rbGewerblich);
            cb = (rbPrivatAustria.Focused == true || rbGewerblichAustria.Focused == true ? (byte)1 : (byte)0);
            OptionChangedAustria(cb != 0);
            if (bNet == true)
            {
                if (rbPrivatAustria.Focused)
                {
                    MessageBox.Show("Sie hatten Netto eingestellt, mit der Umschaltung auf" +
                        "\n'privat' wird der Datensatz fortan auf Bruttobasis kalkuliert!",
                        "EvtaVel" + " - Umschaltung auf 'privat'",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbTrap.Focus();
                }
            }
        }
        private void rbEinstellpreis_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mode flags from the radios: price entry clears bErlösVorgabe; proceeds or return
            // entry sets it, and return entry also sets bRenditeVorgabe. EntryMode and the
            // tooltips are then updated, and focus moves off the radio.
            bErlösVorgabe = !rbEinstellpreis.Checked;
            bRenditeVorgabe = rbUmsatzrendite.Checked;
            EntryMode();
            ToolTipsVorgaben();
            cbTrap.Focus();
        }
        /// <summary>
        /// An empty field sets the purchase cost to 0. In retrograde calculation non-empty text is
        /// not parsed and dEinkaufskosten keeps its value.
        /// </summary>
        private void tbEinkaufskosten_TextChanged(object sender, System.EventArgs e)
        {
            decimal nullAlternative = 0;

            if (string.IsNullOrEmpty(tbEinkaufskosten.Text))
            {
                dEinkaufskosten = nullAlternative;
            }
            else if (!bRetroCalc)
            {
                // Thousands dots are removed before parsing. Convert.ToDecimal uses the current
                // culture; text it cannot parse is ignored and the stored value is kept.
                try
                {
                    dEinkaufskosten = Convert.ToDecimal(tbEinkaufskosten.Text.Replace(".", ""));
                }
                catch (System.Exception)
                {
                    return;
                }
            }
            // The seller cost sum is updated on every accepted change, but the full calculation
            // and SetUpdate run only when the box has focus, not when the text is set from code.
            SummeVerkäuferKosten();

            if (tbEinkaufskosten.Focused)
            {
                Berechnung();
                SetUpdate(tbEinkaufskosten);
            }
            System.Drawing.Font f = null;
            System.Drawing.Color c;
            // Values of -0.005 or less, which round to -0.01 or below, are shown bold red, so
            // -0.004 stays black. A new Font is created on each change.
            decimal negative = -0.005M;

            if (dEinkaufskosten <= negative)
            {
                f = new System.Drawing.Font(tbEinkaufskosten.Font, FontStyle.Bold);
                tbEinkaufskosten.Font = f;
                c = Color.Red;
                tbEinkaufskosten.ForeColor = c;
            }
            else
            {
                f = new System.Drawing.Font(tbEinkaufskosten.Font, FontStyle.Regular);
                tbEinkaufskosten.Font = f;
                c = Color.Black;
                tbEinkaufskosten.ForeColor = c;
            }
        }
        private void rbVerkäuferKosten_Changed(object sender, System.EventArgs e)
        {
            // Unlike the text handlers, a radio change recalculates with no focus check.
            SummeVerkäuferKosten();
            Berechnung();
        }
        /// <summary>
        /// Packaging / other costs typed (tbVerpackung, tbSonstigeKosten): taken like the shipping
        /// cost (tbVersandkosten_TextChanged).
        /// </summary>
        private void tbVerpackung_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            decimal value;
            try
            {
                // An empty box counts as 0. With a German culture, "1.250,50" becomes "1250,50",
                // which parses to 1250.50. Unparsable text returns early and keeps the stored
                // value.
                value = string.IsNullOrEmpty(tb.Text) ? 0m : Convert.ToDecimal(tb.Text.Replace(".", ""));
            }
            catch (System.Exception)
            {
                return;
            }
            // The sender selects the target field: tbVerpackung sets dVerpackung, and any other
            // box wired here sets dSonstigeKosten.
            if (tb == tbVerpackung)
                dVerpackung = value;
            else
                dSonstigeKosten = value;
            SummeVerkäuferKosten();
            // As with the purchase cost, Berechnung and SetUpdate run only when the user is typing
            // in the box.
            if (tb.Focused)
            {
                Berechnung();
                SetUpdate(tb);
            }
        }
    }
}
