namespace EvtaVel 
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
#region Methoden
		/// <summary>
		/// COMMAND, MICROSOFT APICALL: the Program Info Clicked, with or w/o help
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripInfo_Click(object sender, System.EventArgs e)
		{
			if (bHelpFlag == true)
			{
				// telling the help explorer the html file to show
				System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Programminfo.html");
				// Help mode lasts for a single click. The flag is cleared once the topic is shown,
				// and the next click on this item opens the info dialog.
				bHelpFlag = false;
				// reset help status
				menuStrip1.Cursor = System.Windows.Forms.Cursors.Hand;
			}
			else
			{
				// disable memory usage label clicking
				if (memUsage.Visible)
				{
					// The memory usage label is disabled around the update check and around the
					// modal dialog. This keeps it from reacting while another window has focus,
					// and it is re-enabled only when it is still visible.
					memUsage.EnableControl(false);
				}

				// check if registration data file is available
				bool bUpdateServed = ServeUpdateRequest(true);

				if (memUsage.Visible)
				{
					memUsage.EnableControl(true);
				}

				// The info dialog opens only when the update request was served. Otherwise the
				// click does nothing more.
				if (bUpdateServed == true)
				{
					// open dialog
					using (InfoDialog DialogInfo = new InfoDialog())
					{
						DialogInfo.bRegistrated = this.bRegistrated;
						DialogInfo.dtInstallation = this.dtInstallation;
						DialogInfo.dtRegistration = this.dtRegistration;
						DialogInfo.UpgradeInfoLocation = this.UpgradeInfoLocation;
						DialogInfo.UpgradeInfoSize = this.UpgradeInfoSize;
						DialogInfo.parentHeight = this.Height;
						DialogInfo.bUpgradeInfoUserSized = this.bUpgradeInfoUserSized;
						DialogInfo.bPremium = this.bPremiumVersion;
						DialogInfo.bToolTips = this.bToolTips;

						System.Windows.Forms.DialogResult drValue;

						if (memUsage.Visible)
						{
							memUsage.EnableControl(false);
						}

						drValue = DialogInfo.ShowDialog();

						if (memUsage.Visible)
						{
							memUsage.EnableControl(true);
						}

						// Location, size and the user-sized flag are copied back whatever the
						// dialog result was, so a later info or upgrade dialog opens where the
						// user left this one.
						this.UpgradeInfoLocation = DialogInfo.UpgradeInfoLocation;
						this.UpgradeInfoSize = DialogInfo.UpgradeInfoSize;
						this.bUpgradeInfoUserSized = DialogInfo.bUpgradeInfoUserSized;

						// registration done
						if (DialogInfo.bRegistrationDone == true)
						{
							// get the encryption time stamp
							this.dtRegistration = DialogInfo.dtRegistration;

							// get the encryption key
							int i;
							// Only the first 16 entries of InfoDialog.sky are copied into arrKey,
							// and each one is cast to byte, so arrKey must hold at least 16
							// elements or this loop throws.
							for (i = 0; i < 16; i++)
							{
								this.arrKey[i] = (byte) InfoDialog.sky[i];
							}
							// encrypt the decoded registration data
							EncryptRegistrationData(this.dtRegistration);

							// The registered flag is set only after the data has been encrypted
							// with the new key and timestamp.
							bRegistrated = true;
						}
						// premium version OK && not update specific => setup with new key
						else if (drValue == System.Windows.Forms.DialogResult.OK)
						{
							// These repeat the copy made just above, because DialogInfo has not
							// changed since then.
							this.UpgradeInfoLocation = DialogInfo.UpgradeInfoLocation;
							this.UpgradeInfoSize = DialogInfo.UpgradeInfoSize;
							// load premium key
							this.nSetupRegIndex = 2;
							// The premium key is loaded through the setup handler with
							// nSetupRegIndex set to 2, so this index has to be set before the call
							// and not after it.
							toolStripItemSetup_Click(toolStripItemInfo, e);

							// This loop ends only when the upgrade dialog returns something other
							// than OK. Every OK stores the dialog geometry and loads the premium
							// key again, then the dialog is shown once more.
							while (true)
							{
								using (UpgradeInfo DialogUpgrade = new UpgradeInfo())
								{
									DialogUpgrade.bEnableShowAgain = false;
									DialogUpgrade.bToolTips = this.bToolTips;
									DialogUpgrade.UpgradeInfoLocation = this.UpgradeInfoLocation;
									DialogUpgrade.UpgradeInfoSize = this.UpgradeInfoSize;
									DialogUpgrade.bUserSized = this.bUpgradeInfoUserSized;
									if (DialogUpgrade.ShowDialog() != System.Windows.Forms.DialogResult.OK)
									{
										break;
									}
									this.UpgradeInfoLocation = DialogUpgrade.UpgradeInfoLocation;
									this.UpgradeInfoSize = DialogUpgrade.UpgradeInfoSize;
									this.nSetupRegIndex = 2;
									// load premium key
									toolStripItemSetup_Click(toolStripItemInfo, e);
								}
							}
						}
						// close info dialog
					}
				}
			}
		}

        #region Kalkulation
		/// <summary>
		/// set up sales fees control boxes, modify labels
		/// </summary>
		private void SalesFeesControl()
		{
			// ebay related NET-check boxes
			bool bEbay = (bEnableEbay || bEnableEbayAustria);

			// article price provision enabling
			panelUStAngebotsgebühr.Enabled = (
												(bNetto == true) &&
												(bEbay == false) &&
												(bEnableAmazon == false)
											 );
			// This tooltip test uses only bEnableEbay, not bEbay, so in net mode on Austrian eBay
			// the tooltip is shown even though the panel above is disabled.
			if ((bNetto == true) && (bEnableEbay == false))
			{
				toolTip1.SetToolTip(this.cbUStAngebotsgebühr, "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält");
			}
			else
			{
				toolTip1.SetToolTip(this.cbUStAngebotsgebühr, "");
			}
			// calculation marks
			bool bCheck;
			// The offer and option fee boxes are treated as net only in net mode. For eBay this
			// also needs net eBay fees. Without eBay or Amazon, the fees must not have been
			// entered as gross (bUStAuktionsgebühr false).
			if (
					(bNetto == true) &&
					(
						(bEbay == false) ||
						(bEbayNetto == true)
					)
				&&
					(
						(bEbay == true) ||
						(bEnableAmazon == true) ||
						(bUStAuktionsgebühr == false)
					)
				)
			{
				bCheck = false;
			}
			else
			{
				bCheck = true;
			}
			cbUStAngebotsgebühr.Checked = bCheck;
			cbUStOptionsgebühr.Checked = bCheck;

			// gross or net
			if (
					(bNetto == true)
					&&
					(
						(bEbay == false) ||
						(bEbayNetto == true)
					)
				)
			{
				// The commission, fixed-price commission, ad, country and operating cost boxes all
				// follow one rule: they are net only in net mode, and for eBay only when eBay fees
				// are net.
				bCheck = false;
			}
			else
			{
				bCheck = true;
			}
			cbUStVerkaufsprovision.Checked = bCheck;
			cbUStProvisionKVK.Checked = cbUStVerkaufsprovision.Checked;
			cbUStAnzeigenGebühr.Checked = cbUStVerkaufsprovision.Checked;
            cbUStCountryFee.Checked = cbUStVerkaufsprovision.Checked;
			cbUStBetriebskosten.Checked = cbUStVerkaufsprovision.Checked;

			// text box status
			tbOptionsgebühr.ReadOnly = (
											(
												(bEbay == true) &&
												(bOptionsgebührManuell == false)
											) ||
											(bEnableAmazon == true)
										);
			// For eBay and Amazon the offer fee is always computed, so it can never be typed in.
			// The option fee can be typed in only for eBay with manual option fees.
			tbAngebotsgebühr.ReadOnly = (
											(bEbay == true) ||
											(bEnableAmazon == true)
										);

			// ebay related labels
			if (bEbay == true)
			{
				// change ebay fee control labels
				lbAngebotsgebühr.Text = "Angebotsgebühr";
				lbOptionsgebühr.Text = "Optionsgebühr";

				// show ebay related fees
				panelAnzeigenFees.Visible = bEnableEbay;
				cbUStAnzeigenGebühr.Visible = bEnableEbay;

				// enable country fee
				panelLieferland.Visible = true;

				// Austrian Ebay: enable co2 fee
				panelBetriebskosten.Visible = bEnableEbayAustria;
				cbUStCountryFee.Visible = true;
			}
			else if (bEnableAmazon == true)
			{
				// change ebay fee control labels
				lbAngebotsgebühr.Text = "Verkaufsgebühr";
				lbOptionsgebühr.Text = "Abschlussgebühr";

				// show ebay related fees
				panelAnzeigenFees.Visible = false;
				cbUStAnzeigenGebühr.Visible = false;

				// enable country fee
				panelLieferland.Visible = false;
				panelBetriebskosten.Visible = false;
				cbUStCountryFee.Visible = false;
			}
			else
			{
				// restore other fee control labels
				lbAngebotsgebühr.Text = this.sReplaceAngebotsgebühr;
				// Without a marketplace, the labels go back to the user-configurable replacement
				// texts and not to fixed strings.
				lbOptionsgebühr.Text = this.sReplaceOptionsgebühr;

				// hide ebay related fees
				panelAnzeigenFees.Visible = false;
				cbUStAnzeigenGebühr.Visible = false;

				// disable country fee
				panelLieferland.Visible = false;
				panelBetriebskosten.Visible = false;
				cbUStCountryFee.Visible = false;
			}

			// ebay related provision boxes
			if (bEbay == true)
			{
				// show ebay section
				EbayPayProcStatus();
			}
			else
			{
				// disable ebay section
				panelProvFix.Visible = false;
				// The fixed-price commission panel is always hidden here. The KVK commission is
				// shown only when Amazon is off.
				panelProvKVK.Visible = !bEnableAmazon;
				cbUStProvisionKVK.Visible = !bEnableAmazon;
				panelTransfer.Enabled = true;

				// standard label
				lbVerkaufsprovision.Text = "Verkaufsprovision";
			}
			// install tool tips for fee controls
			ToolTipsGebühren();
		}

		/// <summary>
		/// fill in fixed Tips in the seller cost section
		/// </summary>
		private void ToolTipsVerkäuferkosten()
		{
			// seller cost section
			string sTempTip = "";
			// In retro calculation the purchase cost is an output, so the entry hint about net or
			// gross does not apply.
			if (bRetroCalc == true)
			{
				sTempTip = "Die aufwendbaren Einkaufskosten werden\naus den Kalkulationsvorgaben berechnet";
			}
			else if (this.cbUStEinkaufskosten.Checked == true)
			{
				sTempTip = "Geben Sie hier einen Bruttobetrag ein";
			}
			else
			{
				sTempTip = "Geben Sie hier einen Nettobetrag ein";
			}
			toolTip1.SetToolTip(this.tbEinkaufskosten, sTempTip);

			// Amazon's own shipping takes priority over any shipping profile, because the amount
			// is computed from Amazon's shipping fees.
			if (bEnableAmazon == true && cbAmazonVersand.Checked == true)
			{
				sTempTip = "Der Betrag wird automatisch nach den\nAmazon Versandgebühren berechnet";
			}
			else if (cbVersandkostenprofil.Text == "Freie Eingabe")
			{
				if (this.cbUStVersandkosten.Checked == true)
				{
					sTempTip = "Geben Sie hier einen Bruttobetrag ein";
				}
				else
				{
					sTempTip = "Geben Sie hier einen Nettobetrag ein";
				}
                // In free entry mode the gross or net hint is extended with a pointer to the
                // shipping profiles.
                sTempTip += " oder wählen\nSie ein Versandkostenprofil zur autom. Berechnung";
			}
			else
			{
				sTempTip = "Der Betrag wird automatisch berechnet,\nRechtsklick zeigt Berechnungsdetails";
			}
			toolTip1.SetToolTip(this.tbVersandkosten, sTempTip);

			if (this.cbUStVerpackung.Checked == true)
			{
				sTempTip = "Geben Sie hier einen Bruttobetrag ein";
			}
			else
			{
				sTempTip = "Geben Sie hier einen Nettobetrag ein";
			}
			toolTip1.SetToolTip(this.tbVerpackung, sTempTip);

			if (this.cbUStSonstigeKosten.Checked == true)
			{
				sTempTip = "Geben Sie hier einen Bruttobetrag ein";
			}
			else
			{
				sTempTip = "Geben Sie hier einen Nettobetrag ein";
			}
			toolTip1.SetToolTip(this.tbSonstigeKosten, sTempTip);
		}

		/// <summary>
		/// fill in fixed Tips in the Fees section
		/// </summary>
		private void ToolTipsGebühren()
		{
			// ebay or normal installed?
			bool bEbay = (bEnableEbay || bEnableEbayAustria);
			// sales provision section
			bool bTip = 
				(
					(
						(bEbay == false) ||
						(bNetto == false) ||
						(bEbayNetto == false)
					)
					&&
					(
						(bEnableAmazon == false) ||
						(bNetto == false)
					)
					&&
					(
						(bUStAuktionsgebühr == true) ||
						(bEbay == true) ||
						(bEnableAmazon == true)
					)
				);
			// bTip is true when the fee is entered gross. This is the same condition as in
			// SalesFeesControl, negated, without eBay's own net setting.
			string sTempTip = "";
			if (bTip)
			{
                // record entry mode
				sTempTip = "Geben Sie hier den Bruttobetrag\nder Angebotsgebühr ein";
			}
			else
			{
				sTempTip = "Geben Sie hier den Nettobetrag\nder Angebotsgebühr ein";
			}
			// display only for writable textboxes
			toolTip1.SetToolTip(this.tbAngebotsgebühr, 
				(this.tbAngebotsgebühr.ReadOnly == false) ? sTempTip : "");

			// record entry mode
			if (bTip)
			{
				sTempTip = "Geben Sie hier den Bruttobetrag\nder Optionsgebühr ein";
			}
			else
			{
				sTempTip = "Geben Sie hier den Nettobetrag\nder Optionsgebühr ein";
			}
			// display only for writable textboxes
			toolTip1.SetToolTip(this.tbOptionsgebühr, 
				(this.tbOptionsgebühr.ReadOnly == false) ? sTempTip : "");
		}

		/// <summary>
		/// fill in fixed Tips in the column of preset values for retro calc
		/// </summary>
		private void ToolTipsVorgaben()
		{
			// shop- or auction-selling price field
			string sTempTip = "";
			// When the proceeds or the margin is the preset, the listing price is derived, and it
			// is always shown gross as in the online listing.
			if (
					(
						(bErlösVorgabe == true) ||
						(bRenditeVorgabe == true)
					) &&
					(bRetroCalc == false)
				)
			{
				sTempTip = "Der Einstellpreis ist immer ein Bruttopreis\n- wie in Ihrem Online-Angebot angezeigt";
			}
			else
			{
				sTempTip = "Geben Sie einen Bruttobetrag ein";
			}
			toolTip1.SetToolTip(this.tbEinstellpreis, sTempTip);
			toolTip1.SetToolTip(this.lbEinstellpreis, sTempTip);

			// sells proceed section
			if (this.bNetto == true)
			{
				// The proceeds field accepts input only when the proceeds themselves are the
				// preset. Otherwise it follows the calculation basis, net or gross.
				if ((bErlösVorgabe == true)
					&&
					(bRenditeVorgabe == false)
					)
				{
					sTempTip = "Geben Sie einen Nettobetrag ein";
				}
				else
				{
					sTempTip = "Der " + this.sReplaceVerkaufserlös + 
						" ist bei Berechnung\nauf Netto-Basis immer netto";
				}
			}
			else
			{
				if ((bErlösVorgabe == true) &&
					(bRenditeVorgabe == false)
					)
				{
					sTempTip = "Geben Sie einen Bruttobetrag ein";
				}
				else
				{
					sTempTip = "Der " + this.sReplaceVerkaufserlös + 
						" ist bei Berechnung\nauf Brutto-Basis immer brutto";
				}
			}
			toolTip1.SetToolTip(this.tbVerkaufserlös, sTempTip);
			toolTip1.SetToolTip(this.lbVerkaufserlös, sTempTip);


			// retail margin section
			sTempTip = ((bRenditeVorgabe == true) || (bRetroCalc == true)) ?
				"Geben Sie einen Prozentwert < 100 ein" : "";
			toolTip1.SetToolTip(this.tbUmsatzrendite, sTempTip);
			toolTip1.SetToolTip(this.lbUmsatzrendite, sTempTip);
		}

		/// <summary>
		/// chose shop or auction, controls and values are updated depending on selection
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbAuktion_CheckedChanged(object sender, System.EventArgs e)
		{
			// auction status
			bFestpreis = rbFestpreis.Checked;

			// output string buffer for item text
			string sLabel = null;

			// standard exit if dialog editor dlg, save dlg or any other dialog opened
			bool bExit =
				(
					(
						(this.cdlg != null &&
							this.cdlg.Visible == true) ||
						(this.cfold != null &&
							this.cfold.Visible == true) ||
						(this.edlg != null &&
							this.edlg.Visible == true) ||
						(this.elist != null &&
							this.elist.Visible == true) ||
						(this.nStatusDlgOpen != 0) 
					)
				);

			// shop or auction, with artikel number field
			int iMax;
			// Ads and auctions are limited to one item, so the count is forced to 1. The
			// fixed-price shop allows 9999 items for business sellers and 9 for others.
			if (bInserat == true)
			{
                // inserat: free yellow item, unlimited item quantity
				sLabel = "Verkaufs&preis";
                iArtikel = 1;
                iMax = 9999;
				toolTip3.Active = false;
			}
			else if (bFestpreis == true)
			{
				// shop: empty yellow, any number, start price + buy-it-now 
				sLabel = "Einstell&preis";
				// goal: wholesales purpose
				iMax = bGewerblich ? 9999 : 9;
				toolTip3.Active = this.cbEnableToolTips.Checked;
			}
			else
			{
				// auction: free yellow item, $1 item quantity
				sLabel = "Verkaufs&preis";
				iArtikel = 1;
				iMax = 1;
				toolTip3.Active = false;
			}

			// make references to "Einstellpreis" fit auction or item
			if (this.sReplaceEinstellpreis == "Einstellpreis")
			{
				// The label changes only while the user has not renamed Einstellpreis. A custom
				// name is kept.
				lbEinstellpreis.Text = sLabel;
			}

			// davon ausgehend
			string sTempTip = "Wählen Sie " +
				this.lbEinstellpreis.Text.Replace("&", "") +
				", " + this.sReplaceVerkaufserlös +
				" oder " + this.sReplaceUmsatzrendite +
				"\nund geben Sie einen Euro- bzw." +
				" Prozentbetrag ein\n- die Kalkulation wird sofort angezeigt";
			// The hint uses the label without its '&' mnemonic marker, for example
			// "Verkaufs&preis" becomes "Verkaufspreis".
			toolTip1.SetToolTip(this.rbEinstellpreis, sTempTip);
			toolTip1.SetToolTip(this.rbVerkaufserlös, sTempTip);
			toolTip1.SetToolTip(this.rbUmsatzrendite, sTempTip);

			// limitation of article number
			if (iArtikel > iMax)
				iArtikel = (int) iMax;

			// general purpose store status
			this.cbShop.Enabled = (!bExit && (bGewerblich == true));
			// listing runtime: fixed price and ads only
			this.cbRuntime.Enabled = ((!bExit) && ((bFestpreis == true) || (bInserat == true)));

			// enable start price
			this.panelStartpreis.Enabled = (
												(!bExit) &&
												(this.bFestpreis == false) &&
												(this.bInserat == false)
											);
			// The euro sign label follows the start price panel, so both are enabled or disabled
			// together.
			this.lbEuro2.Enabled = this.panelStartpreis.Enabled;

			// enable minimum estimated sales price
			ControlMindestpreis();

			// maximum number of articles
			this.numArtikelUpDown.Maximum = (decimal) iMax;

			// article number
			this.numArtikelUpDown.Enabled = (
												(!bExit) && 
												(bFestpreis == true) && 
												(bEnableEbayPayProc == false) &&
												(bInserat == false)
											);

			// check for option changed
			if (rbAuktion.Focused == true || rbFestpreis.Focused == true)
			{
				// invoke Berechnung()
				OptionChanged(true);

				// set update flag
				SetUpdate(this.rbFestpreis);
			}
		}

		/// <summary>
		/// chose net or gross, controls and values are updated depending on selection
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbNetto_CheckedChanged(object sender, System.EventArgs e)
		{
            string sTooltip;

			// net or gross?
			this.bNetto = rbNetto.Checked;

			// check here for ebay
			bool bEbay = (bEnableEbay || bEnableEbayAustria);

			// check for amazon profile, Amazon ship cost est supported with free entry only
			bool bQuestionableShipping = (cbVersandkostenprofil.SelectedIndex == 1);
			// The profile is identified by the text "Freie Eingabe". This comparison must match
			// the entry text in the combo box exactly.
			bool bFreeShipping = (cbVersandkostenprofil.Text == "Freie Eingabe");

			// prepare update based on status before option changes
			if (rbNetto.Focused == true || rbBrutto.Focused == true)
			{
				// NettoChanged has to run before the check boxes are rewritten below, because it
				// converts values using the old gross flags.
				NettoChanged();
			}

            // update tooltip
            if (bNetto == true)
            {
                sTooltip = "Legen Sie in dieser Spalte fest, ob Ihre nebenstehende" +
                    "\r\nVorgabe ein Netto- oder Bruttobetrag (inkl. USt.) ist";
            }
            else
            {
                sTooltip = "";
            }
            toolTip1.SetToolTip(this.lbUSt1, sTooltip);

			// seller cost section
			cbUStEinkaufskosten.Checked = (
											(bNetto == false) ||
											(bUStEinkaufskosten == true)
										  );

			// find shipping profile
			ShipCostProfile profile = null;
			int i;
			// If no profile name matches, profile keeps the last entry in the array, and it stays
			// null when the array is empty. The fixed-profile branch below reads profile.taxfree.
			for (i = 0; i < ShipCostProfileArray.Count; i ++)
			{
				profile = (ShipCostProfile) ShipCostProfileArray[i];
				if (profile.Name == sVersandkostenProfil)
				{
					break;
				}
			}
		
			// shipping section
			// calc estimate based on post_DE, UPS or DHL rates
			if (bQuestionableShipping == true)
			{
				// For the shipping estimate at index 1, the gross flag simply follows the mode.
				// The estimate is then recalculated with the Amazon or the multichannel fees.
				cbUStVersandkosten.Checked = (bNetto == false);
				bUStVersandkosten = (bNetto == false);
				// redo according to post/DHL/UPS rate
                if (bEnableAmazon)
                {
                    AmazonFees();
                }
                else
                {
                    AmazonMultichannelFees();
                }
			}
			else if (bFreeShipping == true)
			{
				cbUStVersandkosten.Checked = 
					(
						bNetto == false
						||
						bUStVersandkosten == true
					);
			}
			else
			{
				// Shipping from a fixed profile is gross only in gross mode and only for a profile
				// that is not tax-free.
				cbUStVersandkosten.Checked = (
					(bNetto == false) &&
					(profile.taxfree == false)
					);
			}

			// other costs section
			cbUStVerpackung.Checked = (
										(bNetto == false) ||
										(bUStVerpackung == true)
									  );
			cbUStSonstigeKosten.Checked = (
											(bNetto == false) ||
											(bUStSonstigeKosten == true)
										  );
			cbUStSonderertrag.Checked = (
											(bNetto == false) ||
											(bUStSonderertrag == true)
										);

			// panel block check
			bool bExit =
				(
					(
						(this.cdlg != null &&
							this.cdlg.Visible == true) ||
						(this.cfold != null &&
							this.cfold.Visible == true) ||
						(this.edlg != null &&
							this.edlg.Visible == true) ||
						(this.elist != null &&
							this.elist.Visible == true) ||
						(this.nStatusDlgOpen != 0) 
					)
				);

			// extra options
			cbUStSonderertrag.Enabled = (
											(bSonderertrag == true) &&
											(bExit == false) &&
											(bNetto == true)
										);
			cbUStEinkaufskosten.Enabled = (
											(bExit == false) &&
											(bNetto == true)
										);
			cbUStVersandkosten.Enabled = (
											(bExit == false) &&
											(bNetto == true) &&
											(bFreeShipping == true)
										);
			// This panel is enabled when a blocking dialog is open, even if the mode is gross.
			// This differs from the check boxes above, which are disabled while a dialog is open.
			panelUStVerkäuferkosten2.Enabled = (
													(bExit == true) ||
													(bNetto == true)
												);

            // record entry mode
            if (bNetto == true)
            {
                sTooltip = "Geben Sie hier einen Nettobetrag ein";
            }
            else
            {
                sTooltip = "Geben Sie hier einen Bruttobetrag ein";
            }
			ToolTipsVerkäuferkosten();

			// add more tool tips for textboxes
			ToolTipsVorgaben();

			// assign tooltip
			toolTip2.SetToolTip(this.tbLagergebühr, sTooltip);
			toolTip1.SetToolTip(this.tbLagergebührMCF, sTooltip);

			// The extra income hint is set only while its text box is enabled. Otherwise the
			// tooltip is cleared.
			sTooltip = "";
			if (tbSonderertrag.Enabled == true)
			{
				sTooltip =
					(this.cbUStSonderertrag.Checked == true) ?
					"Geben Sie hier einen Bruttobetrag ein" : "Geben Sie hier einen Nettobetrag ein";
			}
			toolTip1.SetToolTip(this.tbSonderertrag, sTooltip);

            // record entry mode
            sTooltip = (bNetto == true) ?
                "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält" : "";

			// seller cost check boxes
			toolTip1.SetToolTip(this.cbUStEinkaufskosten, sTooltip);

			// profile selection
			toolTip1.SetToolTip(this.cbUStVersandkosten, sTooltip);
			toolTip1.SetToolTip(this.cbUStVerpackung, sTooltip);
			toolTip1.SetToolTip(this.cbUStSonstigeKosten, sTooltip);

            // ebay related net-check boxes
            this.panelUStAngebotsgebühr.Enabled = (
													(bNetto == true) &&
													(bEbay == false) &&
													(bEnableAmazon == false)
												  );
            if ((bNetto == true) && (bEbay == false))
            {
                sTooltip = "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält";
            }
            else
            {
                sTooltip = "";
            }
            this.toolTip1.SetToolTip(this.cbUStAngebotsgebühr, sTooltip);

			// update USt indicator in fee controls
			// sales fee control section
			if (bEbay == true)
			{
				// On eBay the offer fee and the operating cost are gross unless net mode and net
				// eBay fees are both on.
				cbUStAngebotsgebühr.Checked = ((bNetto == false) || (bEbayNetto == false));
				// update co2
				cbUStBetriebskosten.Checked = ((bNetto == false) || (bEbayNetto == false));
			}
			else if (bEnableAmazon == true)
			{
				// updated Netto setting for Amazon ship estimate
				cbUStAngebotsgebühr.Checked = (bNetto == false);
				cbUStOptionsgebühr.Checked = (bNetto == false);
			}
			else
			{
				cbUStAngebotsgebühr.Checked = (
					(bNetto == false) ||
					(
						(bNetto == true) &&
						(bUStAuktionsgebühr == true)
					));
				cbUStOptionsgebühr.Checked = (
					(bNetto == false) ||
					(
						(bNetto == true) &&
						(bUStAuktionsgebühr == true)
					));
			}
			// The commission is gross in gross mode, and also on eBay when eBay fees are not net.
			// All the other commission-type boxes copy this state.
			cbUStVerkaufsprovision.Checked = (
				(bNetto == false) ||
				(
					(bEbay == true) &&
					(bEbayNetto == false)
				));
			cbUStProvisionKVK.Checked = cbUStVerkaufsprovision.Checked;
			cbUStAnzeigenGebühr.Checked = cbUStVerkaufsprovision.Checked;
            cbUStCountryFee.Checked = cbUStVerkaufsprovision.Checked;

			// record entry mode
			if (cbUStAngebotsgebühr.Checked == true)
			{
				sTooltip = "Geben Sie hier den Bruttobetrag\nder Angebotsgebühr ein.";
			}
			else
			{
				sTooltip = "Geben Sie hier den Nettobetrag\nder Angebotsgebühr ein.";
			}
			// display only for writable textboxes
			toolTip1.SetToolTip(this.tbAngebotsgebühr, 
				(this.tbAngebotsgebühr.ReadOnly == false) ? sTooltip : "");

			// record entry mode
			if (cbUStOptionsgebühr.Checked == true)
			{
				sTooltip = "Geben Sie hier den Bruttobetrag\nder Optionsgebühr ein.";
			}
			else
			{
				sTooltip = "Geben Sie hier den Nettobetrag\nder Optionsgebühr ein.";
			}
			// display only for writable textboxes
			toolTip1.SetToolTip(this.tbOptionsgebühr, 
				(this.tbOptionsgebühr.ReadOnly == false) ? sTooltip : "");

			// retail margin section
			sTooltip = "";
			if (this.bNetto == true)
			{
				sTooltip = "Bei Nettorechnung: " + this.sReplaceVerkaufserlös + 
					" / Nettoumsatz";
			}
			toolTip1.SetToolTip(this.lbFormel, sTooltip);

			// finally enter corrected outputs
			// reset sums
			if (bNetto == true)
			{
				lbSumFeesFBA.Text = "   Versandgebühren Netto";
			}
			else
			{
				lbSumFeesFBA.Text = "   Versandgebühren";
			}
			// ebay related provision boxes
			if (
					(
						(bEbay == true) &&
						(bOptionsgebührManuell == false)
					) ||
					(bEnableAmazon == true)
				)
			{
                // on Austrian Ebay, the option fee is read only
                if (this.bEnableEbayAustria)
                {
                    // This runs only when fees are computed, meaning on eBay without manual option
                    // fees, or on Amazon. Austrian eBay goes through its own option handler.
                    OptionChangedAustria(rbNetto.Focused || rbBrutto.Focused);
                }
                else
                {
				    // invoke Berechnung()
				    OptionChanged(rbNetto.Focused || rbBrutto.Focused);
                }
			}

			// init cbVersandkostenprofil again
			if (!bFreeShipping)
			{
				// Fixed shipping profiles are applied again so that the computed shipping matches
				// the new net or gross mode.
				cbVersandkostenprofil_SelectedIndexChanged(sender, e);
			}
			// reset sums
			tbProvisionFix.Text = StringSalesFees(this.dEbayProvFix, 2);

			// more sums
			SummeVerkäuferKosten();
			decimal dSumFee = SummeGebühren();

			// change sum information
			if (bNetto == true)
			{
				lbVerkäuferkosten.Text = "Summe Netto";
				lbGebühren.Text = "Summe Netto";
				lbSumFeesFBA.Text = "   Versandgebühren Netto";
				lbSumFeesMCF.Text = "   Versandgebühren Netto";
			}
			else
			{
				lbVerkäuferkosten.Text = "Summe";
				lbGebühren.Text = "Summe";
				lbSumFeesFBA.Text = "   Versandgebühren";
				lbSumFeesMCF.Text = "   Versandgebühren";
			}

			// Manual fees are shown again only where they can be typed in: without a marketplace,
			// or the option fee on eBay with manual option fees.
			if (bEbay == false && bEnableAmazon == false)
			{
				tbAngebotsgebühr.Text = StringSalesFeesManual(this.dAngebotsgebühr, 2);
				tbOptionsgebühr.Text = StringSalesFeesManual(this.dOptionsgebühr, 2);
			}
			else if (bEbay == true && bOptionsgebührManuell == true)
			{
				tbOptionsgebühr.Text = StringSalesFees(this.dOptionsgebühr, 2);
			}
			// invoke Berechnung()
			if (rbNetto.Focused || rbBrutto.Focused)
			{
				// update calculation
				Berechnung();
			}
			// set update flag
			SetUpdate(this.rbNetto);
		}

		/// <summary>
		/// update calculation values before an option has changed
		/// </summary>
		private void NettoChanged()
		{
			// percent base
			int iTaxPercent = 100;

			// ebay or normal installed?
			bool bEbay = (bEnableEbay || bEnableEbayAustria);

			// reset ebay array data
			IntFeeTooltip();
			// reset ebay array data
			AnzeigenGebührTooltip();

			// calculate when switching to net
			if (bNetto == true)
			{
				// set net values
				this.bUStEinkaufskosten = true;
				this.bUStVersandkosten = true;
				this.bUStVerpackung = true;
				this.bUStSonstigeKosten = true;
				// Going to net changes no values. Every entry stays as it is and is marked as
				// gross, and the fee flag is set only where fees are typed in.
				if ((bEbay == false && bEnableAmazon == false) ||
						(bEbay == true && bOptionsgebührManuell == true))
				{
					bUStAuktionsgebühr = true;
				}
			}
			else // calculate when switching to gross
			{
				// reset seller cost section state
				if (this.bUStEinkaufskosten == false)
				{
					// Going to gross adds the tax to every amount still stored as net. For
					// example, 10.00 at 19 % gives 10.00 + 10.00 × 19 / 100 = 11.90. The flag is
					// then set so the value is never taxed twice.
					this.dEinkaufskosten = this.dEinkaufskosten + 
						(this.dEinkaufskosten * this.dUStEinkaufskosten / (decimal) iTaxPercent);
					tbEinkaufskosten.Text = StringConvert(this.dEinkaufskosten);
					// set gross flag
					bUStEinkaufskosten = true;
				}
				// no update for calculated shipping, only for free input
				if (sVersandkostenProfil == "Freie Eingabe")
				{
					// Shipping is converted only for free entry. A computed profile value is
					// recalculated later, so adding tax here would count it twice.
					if (this.bUStVersandkosten == false)
					{
						this.dVersandkosten = this.dVersandkosten + 
							(this.dVersandkosten * dUStVersandkosten / (decimal) iTaxPercent);
						tbVersandkosten.Text = StringConvert(this.dVersandkosten);
					}
					// set gross flag
					bUStVersandkosten = true;
				}

				if (this.bUStVerpackung == false)
				{
					this.dVerpackung = this.dVerpackung + 
						(this.dVerpackung * dUStVerpackung / (decimal) iTaxPercent);
					tbVerpackung.Text = StringConvert(this.dVerpackung);
					// set gross flag
					bUStVerpackung = true;
				}

				if (this.bUStSonstigeKosten == false)
				{
					this.dSonstigeKosten = this.dSonstigeKosten + 
						(this.dSonstigeKosten * this.dUStSonstigeKosten / (decimal) iTaxPercent);
					tbSonstigeKosten.Text = StringConvert(this.dSonstigeKosten);
					// set gross flag
					bUStSonstigeKosten = true;
				}

				// adding extra cost
				if (this.bUStSonderertrag == false)
				{
					this.dSonderertrag = this.dSonderertrag + 
						(this.dSonderertrag * this.dUStSonderertrag / (decimal) iTaxPercent);
					tbSonderertrag.Text = StringConvert(this.dSonderertrag);
					// set gross flag
					bUStSonderertrag = true;
				}

				// sales fee control section
				if ((bEbay == false && bEnableAmazon == false) && bUStAuktionsgebühr == false)
				{
					// Both fees are converted using the sales fee rate, and only without a
					// marketplace and only while they are still net.
					this.dAngebotsgebühr = this.dAngebotsgebühr + 
						(this.dAngebotsgebühr * dUStVerkaufsgebühr / (decimal) iTaxPercent);
					tbAngebotsgebühr.Text = StringConvert(this.dAngebotsgebühr);
						
					this.dOptionsgebühr = this.dOptionsgebühr +
						(this.dOptionsgebühr * dUStVerkaufsgebühr / (decimal) iTaxPercent);
					tbOptionsgebühr.Text = StringConvert(this.dOptionsgebühr);

					// set flag
					bUStAuktionsgebühr = true;
				}
			}
		}
		#endregion Kalkulation
		#endregion Methoden
	}
}
