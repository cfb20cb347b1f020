/*
 * Applies one edited offer option to every offer of the open folder, and handles the checkbox
 * clicks and context-menu cursor states that lead there. Each preset click handler follows the
 * same path. In help mode it opens a help topic and stops. Otherwise it finds the folder ID whose
 * name matches toolStripAngebotsordner.Text and counts the offers in Angebote with that ID; with
 * at least two, it settles other pending edits through ServeUpdateRequest, asks for confirmation,
 * and writes the value into each matching Dataset with Version reset to 0. bHelpRequest and
 * bHelpFlag carry help mode from MouseDown or menu Opening into the later click, while SetUpdate,
 * objUpdate and nUpdateCount track the control holding an unsaved edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Printing;

namespace EvtaVel
{
    public partial class Form1 : System.Windows.Forms.Form
	{
        #region //--- contextMenuPresetEbayAustriaOptions ---
		/// <summary>
		/// Writes the Austria extra options (minimum price, subtitle, start scheduling, templates)
		/// from the form's bool and price fields into every offer of the open folder, after a
		/// prompt that names each value.
		/// </summary>
		private void toolStripItemPresetEbayAustriaOptions_Click(object sender, EventArgs e)
		{
			// When the menu's cursor is the Help cursor, the click only opens the help topic and
			// clears bHelpRequest, changing no offer data.
			if (contextMenuPresetEbayAustriaOptions.Cursor == Cursors.Help )
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
                    return;
			}
			FolderDS folder = null;
			int nFolderID = 0;

                    // Takes the first folder whose name equals the folder toolbar text; if none
                    // matches, nFolderID stays 0 and the steps below work on offers whose FolderID
                    // is 0.
                    foreach (FolderDS fold in Angebotsordner)
                    {
                        folder = fold;
                        if (folder.FolderName == toolStripAngebotsordner.Text)
                        {
                            nFolderID = folder.FolderID;
                            break;
                        }
                    }
			int nCheckItemsID = 0;

                    // Counts the folder's offers; the count is shown in the prompt and also gates
                    // the whole preset.
                    foreach (Dataset olddata in Angebote)
                    {
                        if (olddata.FolderID == nFolderID)
                            nCheckItemsID++;
                    }
			// With zero or one offer nothing happens, so a preset needs at least two offers in the
			// folder.
			if ( nCheckItemsID > 1 )
			{
				// Pending edits are served first unless the only one is on this option's own
				// control, since the preset writes that value anyway; e.g. nUpdateCount 1 with
				// objUpdate == cbUntertitelAustria skips the call. If ServeUpdateRequest returns
				// false the preset is abandoned.
				if (nUpdateCount > 1 || objUpdate != cbUntertitelAustria) 
				{
					if (!ServeUpdateRequest(true))
						return;
				}
			    string strMessage = "Sollen die eBay.at Zusatzoptionen";
                // The minimum-price lines appear only while that checkbox is enabled, the same
                // test the write loop uses; an empty price text leaves out the amount line.
                if ( cbMindestpreisAustria.Enabled )
                {
                    string strOptionMindestpreis = bMindestpreis ? "ein" : "aus";
                    strMessage += "\n     Option Mindestpreis = " + strOptionMindestpreis;
                    if ( tbMindestpreisAustria.Text != "" )
                    {
                        strMessage +=
                            "\n     Mindestpreis = " + tbMindestpreisAustria.Text + " €";
                    }
                }
                // "n0" formats the count with group separators and no decimals, e.g. 1234 becomes
                // "1,234" under an English culture.
                strMessage +=
                     "\n     Untertitel = " + (bUntertitel ? "ein" : "aus") +
                    "\n     Startzeitplanung = " + (bStartzeit ? "ein" : "aus") +
                    "\n     Angebotsvorlagen = " + (bVorlagen ? "ein" : "aus") +
                    "\nfür alle " + nCheckItemsID.ToString("n0") +
                     " Angebote des geöffneten\nOrdners übernommen werden?";
                if (MessageBox.Show(strMessage,
                      "eBay.at Zusatzoptionen", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Question) == DialogResult.OK)
				{
					foreach (Dataset olddata in Angebote)
					{
						if ( olddata.FolderID == nFolderID )
						{
                            // The write side tests cbMindestpreisAustria, as the message side does.
                            // Both take their values from bMindestpreis and
                            // dMindestpreis.
                            if (cbMindestpreisAustria.Enabled)
                            {
                                olddata.OptionMindestpreis = bMindestpreis;
                                olddata.Mindestpreis = dMindestpreis;
                            }
                            olddata.Untertitel = bUntertitel;
							olddata.Startzeit = bStartzeit;
							olddata.Vorlagen = bVorlagen;
							// Version is set to 0 on each offer the preset changes, as every
							// preset in this file does.
							olddata.Version = 0; 
						}
					}
                    // After the write, the pending-update record is cleared, the offer list is
                    // flagged as unsaved, and ConfirmPresetFolder runs.
                    ClearUpdate();
                    bAngeboteDirty = true;
                    ConfirmPresetFolder();
                }
			}
		}
		/// <summary>
		/// Same steps for the picture-service options: gallery kind, picture count and XXL photo.
		/// </summary>
		private void toolStripItemPresetEbayAustriaPictService_Click(object sender, EventArgs e)
		{
			if ( contextMenuPresetEbayAustriaPictService.Cursor == Cursors.Help )
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
                    return;
			}
			string strGalerie;
			string strMessage;
			FolderDS folder = null;
			int nFolderID = 0;

                    foreach (FolderDS fold in Angebotsordner)
                    {
                        folder = fold;
                        if (folder.FolderName == toolStripAngebotsordner.Text)
                        {
                            nFolderID = folder.FolderID;
                            break;
                        }
                    }
			int nCheckItemsID = 0;

                    foreach (Dataset olddata in Angebote)
                    {
                        if (olddata.FolderID == nFolderID)
                            nCheckItemsID++;
                    }
			if ( nCheckItemsID > 1 )
			{
				if (nUpdateCount > 1 || objUpdate != rbGaleriebildAustria) 
				{
					if (!ServeUpdateRequest(true))
						return;
				}
				string strUseXXL = bXXL ? "ein" : "aus";
				string subject = iBilder.ToString();
				// The gallery picture takes precedence over Gallery Plus: with both flags true the
				// prompt reads "Galeriebild".
				string strGalerieBild = bGaleriebild
                    ? "Galeriebild" : bGaleriePlus
                    ? "Galerie Plus" : "kein Galeriebild";
				strMessage = "Sollen die eBay.at Bilder-Service Optionen" +
                    "\n     " + strGalerieBild +
					"\n     Anzahl Bilder = " + subject +
					"\n     XXL-Foto = " + strUseXXL +
                    "\nfür alle " + nCheckItemsID.ToString("n0") +
                    " Angebote des geöffneten\nOrdners übernommen werden?";
                if (MessageBox.Show(strMessage, "eBay.at Bilder-Service",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
					DialogResult.OK)
				{
					// The offer stores a string code rather than the prompt text: "ja" for a
					// gallery picture, "GaleriePlus", or "nein" when neither flag is set, with the
					// same precedence as the prompt.
					strGalerie = "nein";
					if (bGaleriebild) strGalerie = "ja";
					else if (bGaleriePlus) strGalerie = "GaleriePlus";
					foreach (Dataset olddata in Angebote)
					{
						if ( olddata.FolderID == nFolderID )
						{
							olddata.Galeriebild = strGalerie;
							olddata.Bilder = iBilder;
							olddata.XXL_Foto = bXXL;
							olddata.Version = 0;
						}
					}
                    ClearUpdate();
                    bAngeboteDirty = true;
                    ConfirmPresetFolder();
                }
			}
		}
        #endregion

        #region //--- contextMenuPresetPlusAngebot ---
        /// <summary>
        /// Resets the cursor and records whether the menu opened in help mode; MouseEnter reads
        /// bHelpFlagPlusAngebot to pick the Help or Hand cursor.
        /// </summary>
        private void contextMenuPresetPlusAngebot_Opening(object sender, CancelEventArgs e)
        {
            LeaveFocusedTextbox(sender, e);
            contextMenuPresetPlusAngebot.Cursor = Cursors.Default;
            bHelpFlagPlusAngebot = bHelpRequest;
        }
        private void contextMenuPresetPlusAngebot_MouseEnter(object sender, EventArgs e)
        {
            Cursor cursor = bHelpFlagPlusAngebot ? Cursors.Help : Cursors.Hand;
            contextMenuPresetPlusAngebot.Cursor = cursor;
        }

        private void contextMenuPresetPlusAngebot_MouseLeave(object sender, EventArgs e)
		{
			contextMenuPresetPlusAngebot.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Writes the eBay PLUS checkbox state into all offers of the open folder; help mode is
        /// read from bHelpFlag, which the checkbox MouseDown sets.
        /// </summary>
        private void toolStripItemPresetPlusAngebot_Click(object sender,EventArgs e)
        {
			if ( bHelpFlag )
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpFlag = false;
                    return;
			}
			FolderDS folder = null;
			int nFolderID = 0;

                    foreach (FolderDS fold in Angebotsordner)
                    {
                        folder = fold;
                        if (folder.FolderName == toolStripAngebotsordner.Text)
                        {
                            nFolderID = folder.FolderID;
                            break;
                        }
                    }
			int nCheckItemsID = 0;

                    foreach (Dataset olddata in Angebote)
                    {
                        if (olddata.FolderID == nFolderID)
                            nCheckItemsID++;
                    }
			if ( nCheckItemsID > 1 )
			{
				if (nUpdateCount > 1 || objUpdate != cbEbayPlusAngebot) 
				{
					if (!ServeUpdateRequest(true))
						return;
				}
			    // The value is read from the checkbox itself, not from the bEbayPlusAngebot field.
			    bool bUseEbayPlusAngebot = cbEbayPlusAngebot.Checked;
                string strUseEbayPlusAngebot = bUseEbayPlusAngebot ? "ein" : "aus";
                if (MessageBox.Show("Soll die Einstellung" +
                    "\n    eBay-PLUS-Angebot = " + strUseEbayPlusAngebot +
					"\nfür alle " + nCheckItemsID.ToString("n0") +
                    " Angebote des geöffneten\nOrdners übernommen werden?",
                    "EvtaVel", MessageBoxButtons.OKCancel,
					MessageBoxIcon.Question) == DialogResult.OK)
				{
					foreach (Dataset olddata in Angebote)
					{
						if (olddata.FolderID == nFolderID)
						{
							olddata.EbayPlusAngebot = bUseEbayPlusAngebot;
							olddata.Version = 0;
						}
					}
                    ClearUpdate();
                    bAngeboteDirty = true;
                    ConfirmPresetFolder();
                }
			}
        }
        #endregion

        #region //---contextMenuStripPowersellerAngebot---
        /// <summary>
        /// Sets the same bHelpFlagPlusAngebot as the PLUS menu, so both menus share one help-mode
        /// flag for their cursor.
        /// </summary>
        private void contextMenuStripPowersellerAngebot_Opening(object sender, CancelEventArgs e)
        {
            LeaveFocusedTextbox(sender, e);
            contextMenuStripPowersellerAngebot.Cursor = Cursors.Default;
            bHelpFlagPlusAngebot = bHelpRequest;
        }
        private void contextMenuItemPowersellerAngebot_MouseEnter(object sender, EventArgs e)
        {
            Cursor cursor = bHelpFlagPlusAngebot ? Cursors.Help : Cursors.Hand;
            contextMenuStripPowersellerAngebot.Cursor = cursor;
        }
        private void contextMenuItemPowersellerAngebot_MouseLeave(object sender, EventArgs e)
        {
            contextMenuStripPowersellerAngebot.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Outside help mode, sets nSetupRegIndex to 1 before calling toolStripItemSetup_Click, so
        /// the setup handler can read it.
        /// </summary>
        private void toolStripItemPowersellerRabatt_Click(object sender, EventArgs e)
        {
            if (bHelpFlag) // help click on this control
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "EbayAtEinstelloptionen.html#EbayPlus");
                bHelpFlag = false;
                return;
            }
            nSetupRegIndex = 1;
            toolStripItemSetup_Click(sender, e);     // Starte Einstellungsfenster
        }
        /// <summary>
        /// Writes the Powerseller discount setting into all offers of the open folder.
        /// </summary>
        private void toolStripItemPresetPowersellerAngebot_Click(object sender, EventArgs e)
        {
			if ( bHelpFlag )
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpFlag = false;
                    return;
			}
			FolderDS folder = null;
			int nFolderID = 0;

                    foreach (FolderDS fold in Angebotsordner)
                    {
                        folder = fold;
                        if (folder.FolderName == toolStripAngebotsordner.Text)
                        {
                            nFolderID = folder.FolderID;
                            break;
                        }
                    }
			int nCheckItemsID = 0;

                    foreach (Dataset olddata in Angebote)
                    {
                        if (olddata.FolderID == nFolderID)
                            nCheckItemsID++;
                    }
			if ( nCheckItemsID > 1 )
			{
				if (nUpdateCount > 1 || objUpdate != cbPowersellerRabatt) 
				{
					if (!ServeUpdateRequest(true))
						return;
				}
				bool bUsePowersellerRabatt = cbPowersellerRabatt.Checked;
                string strUsePowersellerAngebot = bUsePowersellerRabatt ? "ein" : "aus";
				if (MessageBox.Show("Soll die Einstellung" +
                    "\n    eBay.at Angebot mit Powerseller-Rabatt = " +
                    strUsePowersellerAngebot +
					"\nfür alle " + nCheckItemsID.ToString("n0") +
                    " Angebote des geöffneten Ordners übernommen werden?",
                    "EvtaVel", MessageBoxButtons.OKCancel,
					MessageBoxIcon.Question) == DialogResult.OK)
				{
					foreach (Dataset olddata in Angebote)
					{
						if (olddata.FolderID == nFolderID)
						{
							// The offer stores the inverse: a checked discount box gives
							// KeinGarantieRabatt false, and an unchecked one gives true.
							olddata.KeinGarantieRabatt = !bUsePowersellerRabatt;
							olddata.Version = 0;
						}
					}
                    ClearUpdate();
                    bAngeboteDirty = true;
                    ConfirmPresetFolder();
                }
			}
        }
        #endregion

        #region //--- contextMenuPresetErstattung ---
        /// <summary>
        /// Copies the current help mode at mouse down, so the following menu click can read it from
        /// bHelpFlag.
        /// </summary>
        private void cbKeineAngebotsgebühr_MouseDown(object sender, MouseEventArgs e)
        {
            bHelpFlag = bHelpRequest;
        }
        /// <summary>
        /// The checkbox is toggled by hand on left-button release, and only outside help mode; the
        /// new state goes to bKeineAngebotsgebühr, the control is recorded as pending update, and
        /// cbOptions_Changed runs.
        /// </summary>
        private void cbKeineAngebotsgebühr_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !bHelpRequest)
            {
                cbKeineAngebotsgebühr.Checked = !cbKeineAngebotsgebühr.Checked;
                bKeineAngebotsgebühr = cbKeineAngebotsgebühr.Checked;
                SetUpdate(sender);
                cbOptions_Changed(sender, e);
            }
        }
        /// <summary>
        /// The Austria checkbox writes the same bKeineAngebotsgebühr field and records the domestic
        /// checkbox as the updated control, so the preset's objUpdate test against
        /// cbKeineAngebotsgebühr matches for either box.
        /// </summary>
        private void cbKeineAngebotsgebührAustria_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !bHelpRequest)
            {
                cbKeineAngebotsgebührAustria.Checked = !cbKeineAngebotsgebührAustria.Checked;
                bKeineAngebotsgebühr = cbKeineAngebotsgebührAustria.Checked;
                SetUpdate(cbKeineAngebotsgebühr);
                cbOptions_Changed(cbKeineAngebotsgebühr, e);
            }
        }
        /// <summary>
        /// Switches the fee panels and PayPal controls between the two commission modes chosen by
        /// bEnableEbayPayProc; cbUStProvisionKVK is made visible in both.
        /// </summary>
        private void EbayPayProcStatus()
        {
            if ( bEnableEbayPayProc )
            {
                panelProvKVK.Visible = false;
                panelProvFix.Visible = true;
                cbEnablePayPal.Enabled = false;
                // The CheckedChanged handler is detached while Checked is set and then attached
                // again, so this change made in code does not run cbEnablePayPal_CheckedChanged.
                cbEnablePayPal.CheckedChanged -= cbEnablePayPal_CheckedChanged;
                cbEnablePayPal.Checked = false;
                cbEnablePayPal.CheckedChanged += cbEnablePayPal_CheckedChanged;
                tbPayPal.Text = "";
                panelTransfer.Enabled = false;
                lbVerkaufsprovision.Text = "Variable Verk.provision";
                // The fixed commission text comes from StringSalesFees, called with dEbayProvFix
                // and 2.
                tbProvisionFix.Text = StringSalesFees(dEbayProvFix, 2);
            }
            else
            {
                panelProvFix.Visible = false;
                panelProvKVK.Visible = true;
                // The PayPal box is enabled only when cdlg and cfold are each null or not visible.
                cbEnablePayPal.Enabled = (cdlg == null || !cdlg.Visible) && (cfold == null || !cfold.Visible);
                cbEnablePayPal.CheckedChanged -= cbEnablePayPal_CheckedChanged;
                // Restores the box from the stored bEnablePayPal instead of leaving it cleared as
                // the other branch does.
                cbEnablePayPal.Checked = bEnablePayPal;
                cbEnablePayPal.CheckedChanged += cbEnablePayPal_CheckedChanged;
                panelTransfer.Enabled = true;
                lbVerkaufsprovision.Text = "Verkaufsprovision";
            }
            cbUStProvisionKVK.Visible = true;
        }
        private void cbEbayPlusAngebot_MouseDown(object sender, MouseEventArgs e)
        {
            bHelpFlag = bHelpRequest;
        }
        /// <summary>
        /// Unlike the other checkbox handlers here, this one calls LeaveFocusedTextbox before
        /// toggling.
        /// </summary>
        private void cbEbayPlusAngebot_MouseUp(object sender, MouseEventArgs e)
        {
            LeaveFocusedTextbox(sender, e);
            if (e.Button == MouseButtons.Left && !bHelpRequest)
            {
                cbEbayPlusAngebot.Checked = !cbEbayPlusAngebot.Checked;
                bEbayPlusAngebot = cbEbayPlusAngebot.Checked;
                SetUpdate(sender);
                cbOptions_Changed(sender, e);
            }
        }
        private void cbEbayPowerseller_MouseDown(object sender, MouseEventArgs e)
        {
            bHelpFlag = bHelpRequest;
        }
        /// <summary>
        /// Toggles the Powerseller discount box and stores its inverse in bKeinPowersellerRabatt,
        /// the same inversion the preset writes to KeinGarantieRabatt.
        /// </summary>
        private void cbEbayPowerseller_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !bHelpRequest)
            {
				cbPowersellerRabatt.Checked = !cbPowersellerRabatt.Checked;
                bKeinPowersellerRabatt = !cbPowersellerRabatt.Checked;
                SetUpdate(sender);
                cbOptions_Changed(sender, e);
            }
        }
        /// <summary>
        /// Writes the "no refundable listing fee" setting into all offers of the open folder.
        /// </summary>
        private void toolStripItemPresetErstattung_Click(object sender, EventArgs e)
        {
			if ( bHelpFlag )
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpFlag = false;
                    return;
			}
            // The value is read before the folder lookup: from the Austria checkbox when
            // bEnableEbayAustria is set, otherwise from the domestic one.
            bool bUseErstattung = bEnableEbayAustria ?
                cbKeineAngebotsgebührAustria.Checked : 
                cbKeineAngebotsgebühr.Checked;

            FolderDS folder = null;
			int nFolderID = 0;

                    foreach (FolderDS fold in Angebotsordner)
                    {
                        folder = fold;
                        if (folder.FolderName == toolStripAngebotsordner.Text)
                        {
                            nFolderID = folder.FolderID;
                            break;
                        }
                    }
			int nCheckItemsID = 0;

                    foreach (Dataset olddata in Angebote)
                    {
                        if (olddata.FolderID == nFolderID)
                            nCheckItemsID++;
                    }
			if ( nCheckItemsID > 1 )
			{
				if (nUpdateCount > 1 || objUpdate != cbKeineAngebotsgebühr)
				{
					if (!ServeUpdateRequest(true))
						return;
				}
				string strUseErstattung = bUseErstattung ? "ein" : "aus";
                    if (MessageBox.Show("Soll die Einstellung" +
                        "\n    Keine erstattungsfähige Angebotsgebühr berechnen = " +
                        strUseErstattung +
                        "\nfür alle " + nCheckItemsID.ToString("n0") +
                        " Angebote des geöffneten Ordners übernommen werden?",
                        "EvtaVel", MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
				{
					foreach (Dataset olddata in Angebote)
					{
						if ( olddata.FolderID == nFolderID )
						{
                            olddata.KeineAngebotsgebühr = bUseErstattung;
							olddata.Version = 0; 
						}
					}
                    ClearUpdate();
                    bAngeboteDirty = true;
                    ConfirmPresetFolder();
                }
			}
        }
        #endregion

        #region //--- contextMenuPresetAmazonKategorie ---
        /// <summary>
        /// The item is enabled only when an entry other than index 0 is selected; unlike the other
        /// menus, the cursor is set here directly from bHelpRequest.
        /// </summary>
        private void contextMenuPresetAmazonKategorie_Opening(object sender, CancelEventArgs e)
        {
            LeaveFocusedTextbox(sender, e);
            toolStripItemPresetAmazonKategorie.Enabled = cbAmazonKategorie.SelectedIndex != 0;
            Cursor cursor = bHelpRequest ? Cursors.Help : Cursors.Hand;
            contextMenuPresetAmazonKategorie.Cursor = cursor;
        }
        private void toolStripItemPresetAmazonKategorie_Click(object sender, EventArgs e)
        {
            if (contextMenuPresetAmazonKategorie.Cursor == Cursors.Help)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
                bHelpRequest = false;
                return;
            }
            // Repeats the index-0 test, so a click while the first entry is selected does nothing.
            if (cbAmazonKategorie.SelectedIndex != 0)
            {
                FolderDS folder = null;
                int nFolderID = 0;

                foreach (FolderDS fold in Angebotsordner)
                {
                    folder = fold;
                    if (folder.FolderName == toolStripAngebotsordner.Text)
                    {
                        nFolderID = folder.FolderID;
                        break;
                    }
                }
                int nCheckItemsID = 0;

                foreach (Dataset olddata in Angebote)
                {
                    if (olddata.FolderID == nFolderID)
                        nCheckItemsID++;
                }
                if (nCheckItemsID > 1)
                {
                    if (nUpdateCount > 1 || objUpdate != cbAmazonKategorie)
                    {
                        if (!ServeUpdateRequest(true))
                            return;
                    }
                    if (MessageBox.Show("Soll die Einstellung" +
                        "\n\tAmazon Kategorie = " + cbAmazonKategorie.Text +
                        "\nfür alle " + nCheckItemsID.ToString("n0") +
                        " Angebote des geöffneten Ordners übernommen werden?",
                        "EvtaVel", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // AmazonCategoryIndex turns the combo index into the stored category value
                        // once, before the loop, and every matching offer gets that same value.
                        int nAmazonCategory = AmazonCategoryIndex(cbAmazonKategorie.SelectedIndex);
                        foreach (Dataset olddata in Angebote)
                        {
                            if (olddata.FolderID == nFolderID)
                            {
                                olddata.AmazonKategorie = nAmazonCategory;
                                olddata.Version = 0;
                            }
                        }
                        ClearUpdate();
                        bAngeboteDirty = true;
                        ConfirmPresetFolder();
                    }
                }
            }
        }
        #endregion

    }
}
