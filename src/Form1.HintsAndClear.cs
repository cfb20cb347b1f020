/*
 * Checks the current calculation inputs on Form1, shows the first matching hint in lbHints, and
 * lets that check decide whether the result graphic is enabled. It also resets inputs, and loads
 * or saves offers (Angebote) by folder and name through the tool strip. ShowHints reads the shared
 * mode flags (bErlösVorgabe, bRenditeVorgabe, bRetroCalc) and the d-prefixed values that the rest
 * of the form keeps. ClearCommon ends by calling ShowHints, so each reset also refreshes the hint.
 * Saving a new offer only goes ahead when ShowHints returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs one long else-if chain in priority order, so only the first failing check sets st
		/// and turns the hint red. It returns true only in the constant-return branch, the "no
		/// profit" branch after the price checks, and the final branch. The return value also sets
		/// bEnableGraphic.
		/// </summary>
		bool ShowHints()
		{
			#region init
			int iNull = 0;
			int iMinOne = -1;
			int iOne = 1;
			int iBigGew = 100000;
			string errormsg;
			// WinForms label text marks the access key with "&", so the ampersand is stripped to
			// quote the label as it is shown.
			string errormsgMin = "Der " + lbEinstellpreis.Text.Replace("&", "") + " muss mindestens 0,01 Euro betragen!";
			string startpreis  = "Der Startpreis muss mindestens 1 Euro betragen!";
			string mindestpreis = "Der Mindestpreis muss größer als der Startpreis sein!";
			string deuRendite  = sReplaceUmsatzrendite.ToLower();
			string deuErlös    = sReplaceVerkaufserlös.ToLower();
			string rendite;
			string erlös;
			// The check runs on the lowered label. Labels ending in "rendite" or "quote" are used
			// on their own as feminine nouns, and any other label gets " - Vorgabe" appended.
			if(deuRendite.EndsWith("rendite") || deuRendite.EndsWith("quote"))
				rendite = "Die " + sReplaceUmsatzrendite + " kann nicht erreicht werden!";
			else 
				rendite = "Die " + sReplaceUmsatzrendite + " - Vorgabe kann nicht erreicht werden!";
			string renditeMsg;
			if(deuRendite.EndsWith("rendite") || deuRendite.EndsWith("quote"))
				renditeMsg = "Ungültige " + sReplaceUmsatzrendite + "!";
			else
				renditeMsg = "Ungültige " + sReplaceUmsatzrendite + " - Vorgabe!";
			// Only labels ending in "erlös" get the fixed "Erlösbetrag" wording. Any other label
			// is quoted with " - Vorgabe".
			if(deuErlös.EndsWith("erlös"))
				erlös = "Der Erlösbetrag kann nicht erreicht werden!";
			else
				erlös = "Die " + sReplaceVerkaufserlös + " - Vorgabe kann nicht erreicht werden!";
			//
			bool bReturn;
			string st = string.Empty;
			bool update = false;
			bool bEnableEmpty;
			// eBay-specific checks below apply when either the German or the Austrian eBay site is
			// enabled.
			if(!bEnableEbay && !bEnableEbayAustria) bEnableEmpty = false; else bEnableEmpty = true;
			// Parses the text box, not dEinstellpreis. Dots are removed as thousands separators,
			// and empty text gives 0. With a comma-decimal culture, "1.234,50" becomes 1234.50.
			// Non-numeric text makes Convert.ToDecimal throw.
			decimal eEinstellpreis = (string.IsNullOrEmpty(tbEinstellpreis.Text))? (decimal)iNull: Convert.ToDecimal(tbEinstellpreis.Text.Replace(".", ""));
			#endregion

			#region start evaluation
			// Selections come first: eBay category, Amazon category, shipping profile, weight
			// range, FBA/MCF fees, overweight. Later price checks run only once all of these pass.
			if(bEnableEmpty && iKategorie1Index == -1)
			{
				st = "Bitte eBay Kategorie wählen!";
				lbHints.ForeColor = System.Drawing.Color.Red;
			}
			else if(bEnableAmazon && cbAmazonKategorie.SelectedIndex <= 0)
			{
				st = "Bitte Amazon Kategorie wählen!";
				lbHints.ForeColor = System.Drawing.Color.Red;
			}
			else if(cbVersandkostenprofil.SelectedIndex == -1)
			{
				st = "Bitte Versandkostenprofil wählen!";
				lbHints.ForeColor = System.Drawing.Color.Red;
			}
			else if(cbVersandkostenprofil.SelectedIndex == 1 && iAmazonWeightIndex == -1)
			{
				st = "Bitte Amazon Gewichtsbereich wählen!";
				lbHints.ForeColor = System.Drawing.Color.Red;
			}
			else if(bEnableAmazon && cbAmazonVersand.Checked && string.IsNullOrEmpty(tbSumFeesFBA.Text))
				{
					st = fbaMessage;
					lbHints.ForeColor = System.Drawing.Color.Red;
				}
			else if(!bEnableAmazon && cbVersandkostenprofil.SelectedIndex == 1 && string.IsNullOrEmpty(tbSumFeesMCF.Text))
				{
					st = mcfMessage;
					lbHints.ForeColor = System.Drawing.Color.Red;
				}
			else if(cbVersandkostenprofil.SelectedIndex > 1 && overweightMessage != "")
				{
					st = overweightMessage;
					lbHints.ForeColor = System.Drawing.Color.Red;
				}
			else if(!bErlösVorgabe && dEinstellpreis == iNull)
			{
				st = "Bitte " + lbEinstellpreis.Text.Replace("&", "") + " > 0 eingeben!";
				lbHints.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				// With a constant return, Rendite at price 1 stands for every price. The message
				// is red, but update is true, so the graphic still shows.
				if((bRenditeVorgabe) && (bKonstanteRendite))
				{
					deuRendite = sReplaceUmsatzrendite.ToLower();
					decimal konstanteRendite = Rendite(new decimal(1.0));
					string init;
					if(deuRendite == "umsatzrendite" || deuRendite.EndsWith("quote"))
						init = "Die "  + sReplaceUmsatzrendite + " beträgt konstant ";
					else
						init = "Der " + sReplaceUmsatzrendite + " - Wert beträgt konstant ";
					st = init + RenditeConvert(konstanteRendite) + "%";
					lbHints.ForeColor = System.Drawing.Color.Red;
					update = true;
				}
				else
				{
					// In return-target mode, a price of -1 or 0 means no price was found. Rendite
					// is sampled at 1 and at 100000. If both are negative, no price yields profit,
					// and an ad tariff of 0.5 or more is named as the cause.
					if(bRenditeVorgabe && (dEinstellpreis == iMinOne || dEinstellpreis == iNull))
					{
						if(Rendite((decimal)iOne) < (decimal)iNull && Rendite(new decimal(iBigGew)) < (decimal)iNull)
						{
							if(bEnableEbay && bAnzeigen && cbAnzeigen.Enabled)
							{
								if(dAnzeigenTarif >= (decimal)0.5)
									st = "Kein Ertrag > 0 erzielbar - hoher Anzeigentarif!";
								else
									st = "Kein Ertrag > 0 erzielbar!";
							}
							else
								st = "Kein Ertrag > 0 erzielbar!";
						}
						else
						{
							// A target above 1 gets the "invalid" wording. Otherwise the target is
							// only reported as unreachable.
							if(dUmsatzrendite > (decimal)iOne)
								st = renditeMsg;
							else
								st = rendite;
						}
						lbHints.ForeColor = System.Drawing.Color.Red;
					}
					else if(bRetroCalc && dUmsatzrendite > (decimal)iOne)
					{
						st = renditeMsg;
						lbHints.ForeColor = System.Drawing.Color.Red;
					}
					else if(bErlösVorgabe && dEinstellpreis == iMinOne)
					{
						if(Rendite((decimal)iOne) < (decimal)iNull && Rendite(new decimal(iBigGew)) < (decimal)iNull)
						{
							if(bEnableEbay && bAnzeigen && cbAnzeigen.Enabled)
							{
								if(dAnzeigenTarif >= (decimal)0.5)
									st = "Kein Ertrag > 0 erzielbar - hoher Anzeigentarif!";
								else
									st = "Kein Ertrag > 0 erzielbar!";
							}
							else
								st = "Kein Ertrag > 0 erzielbar!";
						}
						else
							st = erlös;
						lbHints.ForeColor = System.Drawing.Color.Red;
					}
					else if(eEinstellpreis < new decimal(0.01))
					{
						st = errormsgMin;
						lbHints.ForeColor = System.Drawing.Color.Red;
					}
					else
					{
						// Auction checks only apply to eBay without fixed price: start price at
						// least 1, price not below the start price (unless bInserat), and price
						// not below an effective minimum price.
						if(bEnableEmpty && !bFestpreis && dStartpreis < (decimal)iOne)
						{
							st = startpreis;
							lbHints.ForeColor = System.Drawing.Color.Red;
						}
						else if(bEnableEmpty && !bFestpreis && !bInserat && dEinstellpreis < dStartpreis)
							{
								// In revenue-target mode without retro calculation the price was
								// computed, so the message says "berechnete Preis".
								if(bErlösVorgabe && !bRetroCalc)
									errormsg = "Der berechnete Preis darf nicht kleiner als der Startpreis sein";
								else
									errormsg = "Der Verkaufspreis darf nicht kleiner als der Startpreis sein";
								st = errormsg;
								lbHints.ForeColor = System.Drawing.Color.Red;
							}
							else if(bEnableEmpty && bMindestpreisEff && dEinstellpreis < dMindestpreis)
								{
									if(bErlösVorgabe && !bRetroCalc)
										errormsg = "Der berechnete Preis darf nicht kleiner als der Mindestpreis sein";
									else
										errormsg = "Der Verkaufspreis darf nicht kleiner als der Mindestpreis sein";
									st = errormsg;
									lbHints.ForeColor = System.Drawing.Color.Red;
								}
							else if(bEnableEmpty && bMindestpreisEff && dMindestpreis <= dStartpreis)
							{
								st = mindestpreis;
								lbHints.ForeColor = System.Drawing.Color.Red;
							}
							else if(dVerkaufserlös < (decimal)iNull && Rendite((decimal)iOne) < (decimal)iNull && Rendite(new decimal(iBigGew)) < (decimal)iNull)
							{
								if(bEnableEbay && bAnzeigen && cbAnzeigen.Enabled)
								{
									if(dAnzeigenTarif >= (decimal)0.5)
										st = "Kein Ertrag > 0 erzielbar - hoher Anzeigentarif!";
									else
										st = "Kein Ertrag > 0 erzielbar!";
								}
								else
									st = "Kein Ertrag > 0 erzielbar!";
								update = true;
							}
							else
							{
								// In plain price-entry mode, both the price and roi are rounded to
								// cents with decimal.Round's default to-even rounding before
								// comparing. For example, price 12.30 against roi 12.346 (rounded
								// to 12.35) shows the below-break-even hint.
								if(!bErlösVorgabe && !bRenditeVorgabe)
								{
									decimal eeep = decimal.Round(roi, 2);
									if(decimal.Round(dEinstellpreis, 2) < eeep)
										st = lbEinstellpreis.Text.Replace("&", "") + " kleiner als " + BreakEvenConvert(roi) + " € (" + sReplaceBreakEven + ") !";
								}
								update = true;
							}
					}
				}
			}
			#endregion

			#region update section
			ShowHint(st);                                             // Hinweis anzeigen

			// The table button stays disabled while cdlg exists and is visible.
			buttonTabelle.Enabled = cdlg != null && cdlg.Visible? false: true;

			bEnableGraphic = update;
			graphicBoxRefresh();

			bReturn = update;
			#endregion
			
			return bReturn;
		}
		/// <summary>
		/// Clicking a category hint opens the matching category drop-down. On eBay with bAmazonMCF
		/// set, the site's "off" button handler runs first.
		/// </summary>
		private void lbHints_Click(object sender, System.EventArgs e)
		{
			if(lbHints.Text.Contains("Bitte eBay Kategorie wählen!"))
			{
				if(bEnableEbay)
				{
					if(bAmazonMCF)
						buttonEbayDEoff_Click(sender, e);
					cbKategorie1.DroppedDown = true;
				}
				else if(bEnableEbayAustria)
				{
					if(bAmazonMCF)
						buttonEbayAToff_Click(sender, e);
					cbKategorie1Austria.DroppedDown = true;
				}
			}
			else if(lbHints.Text.Contains("Bitte Amazon Kategorie wählen!"))
				cbAmazonKategorie.DroppedDown = true;
		}

		#region Input functions
		/// <summary>
		/// Resets only one platform, checked in order: German eBay, then Austrian eBay, then
		/// Amazon. After that the shared fields are cleared.
		/// </summary>
		private void ClearAngebot()
		{
			int One = 1;
			iArtikel = 1;
			if(bEnableEbay)
			{
				// -1 marks "no category", which ShowHints reports as "Bitte eBay Kategorie
				// wählen!".
				iKategorie1Index = -1;
				iKategorie2Index = -1;
				ClearEbayOptions();
				cbKategorie1.SelectedIndex = 0;
				cbKategorie2.SelectedIndex = 0;
				decimal A = (decimal)One;
				numArtikelUpDown.Value = A;
				ControlMindestpreis();
				cbAmazonGewichtsbereichMCF.SelectedIndex = 0;
				cbAmazonVersandwegMCF.SelectedIndex = 0;
				iAmazonWeightIndex = 0;
			}
			else if(bEnableEbayAustria)
			{
				iKategorie1Index = -1;
				iKategorie2Index = -1;
				ClearEbayOptionsAustria();
				cbKategorie1Austria.SelectedIndex = 0;
				cbKategorie2Austria.SelectedIndex = 0;
				decimal A = (decimal)One;
				numArtikelUpDownAustria.Value = A;
				ControlMindestpreisAustria();
				cbAmazonGewichtsbereichMCF.SelectedIndex = 0;
				cbAmazonVersandwegMCF.SelectedIndex = 0;
				iAmazonWeightIndex = 0;
			}
			else if(bEnableAmazon)
			{
				cbAmazonKategorie.SelectedIndex = 0;
				cbAmazonSite.SelectedIndex = 0;
				cbAmazonGewichtsbereich.SelectedIndex = 0;
				cbAmazonVersand.Checked = false;
				cbAmazonCountry.SelectedIndex = 0;
				cbRücksendung.Checked = false;
				cbEntsorgung.Checked = false;
				cbFolienbeutel.Checked = false;
				cbLuftpolsterfolie.Checked = false;
				cbKlebeband.Checked = false;
				cbUndurchsichtigerFB.Checked = false;
				cbEtikettierservice.Checked = false;
			}
			ClearCommon();
		}
		/// <summary>
		/// Unlike ClearAngebot, resets German eBay, Austrian eBay and Amazon whatever their enabled
		/// flags say. It also sets the service status to index 1.
		/// </summary>
		private void ClearAngebotAll()
		{
			int One = 1;
			iArtikel = 1;
			iKategorie1Index = -1;
			iKategorie2Index = -1;
			ClearEbayOptions();
			cbKategorie1.SelectedIndex = 0;
			cbKategorie2.SelectedIndex = 0;
			cbServicestatus.SelectedIndex = 1;
			decimal A = (decimal)One;
			numArtikelUpDown.Value = A;
			ControlMindestpreis();

			iKategorie1Index = -1;
			iKategorie2Index = -1;
			ClearEbayOptionsAustria();
			cbKategorie1Austria.SelectedIndex = 0;
			cbKategorie2Austria.SelectedIndex = 0;
			A = (decimal)One;
			numArtikelUpDownAustria.Value = A;
			ControlMindestpreisAustria();

			cbAmazonKategorie.SelectedIndex = 0;
			cbAmazonSite.SelectedIndex = 0;
			iAmazonWeightIndex = 0;
			cbAmazonGewichtsbereichMCF.SelectedIndex = 0;
			cbAmazonGewichtsbereich.SelectedIndex = 0;
			cbAmazonVersand.Checked = false;
			cbAmazonVersandwegMCF.SelectedIndex = 0;
			cbAmazonCountry.SelectedIndex = 0;
			cbRücksendung.Checked = false;
			cbEntsorgung.Checked = false;
			cbFolienbeutel.Checked = false;
			cbLuftpolsterfolie.Checked = false;
			cbKlebeband.Checked = false;
			cbUndurchsichtigerFB.Checked = false;
			cbEtikettierservice.Checked = false;
			ClearCommon();
		}
		/// <summary>
		/// Zeroes the cost, fee and result values together with their text boxes. It then calls
		/// ShowHints, writes the note placeholder and redraws the graphic.
		/// </summary>
		private void ClearCommon()
		{
			int Zero = 0;
			decimal z = (decimal)Zero;

			dKäuferVersandkosten = z;
			tbKäuferVersandkosten.Text = "";
			dSonderertrag = z;
			tbSonderertrag.Text = "";
			dEinkaufskosten = z;
			tbEinkaufskosten.Text = "";
			dGewicht = 0;
			tbGewicht.Text = "";
			sVersandkostenProfil = "Freie Eingabe";
			// The handler is detached while the profile text is set to "Freie Eingabe", so that
			// assignment does not run cbVersandkostenprofil_SelectedIndexChanged. It is attached
			// again right after.
			cbVersandkostenprofil.SelectedIndexChanged -= new EventHandler(this.cbVersandkostenprofil_SelectedIndexChanged);
			cbVersandkostenprofil.Text = sVersandkostenProfil;
			cbVersandkostenprofil.SelectedIndexChanged += new EventHandler(this.cbVersandkostenprofil_SelectedIndexChanged);
			dVersandkosten = z;
			tbVersandkosten.Text = "";
			tbVersandkosten.ReadOnly = false;
			dVerpackung = z;
			tbVerpackung.Text = "";
			dSonstigeKosten = z;
			tbSonstigeKosten.Text = "";

			// The two mode flags are saved here. The return box is cleared with both flags true,
			// the revenue box with only bErlösVorgabe true, and the price box with both false.
			// Afterwards the saved mode is restored.
			bool A = bErlösVorgabe;
			bool B = bRenditeVorgabe;

			bErlösVorgabe = true;
			bRenditeVorgabe = true;
			dUmsatzrendite = z;
			tbUmsatzrendite.Text = "";
			bRenditeVorgabe = false;
			dVerkaufserlös = z;
			tbVerkaufserlös.Text = "";
			bErlösVorgabe = false;
			dEinstellpreis = z;
			tbEinstellpreis.Text = "";

			bErlösVorgabe = A;
			bRenditeVorgabe = B;

			tbArtikelPreis.Text = "";
			tbKäuferSumme.Text = "";
			dAngebotsgebühr = z;
			tbAngebotsgebühr.Text = "";
			dOptionsgebühr = z;
			tbOptionsgebühr.Text = "";
			dProvision = z;
			tbProvision.Text = "";
			tbProvisionKVK.Text = "";
			dEbayProvFix = z;
			tbProvisionFix.Text = "";
			dVerkaufsgebühren = z;
			tbGebühren.Text = "";
			dPayPalGebühr = z;
			tbPayPal.Text = "";

			ShowHints();

			tbNote.Text = "--" + sReplaceNotiz + "--";

			graphicBoxRefresh();
		}
		private void LoadSearchTextAngebot()
		{
			int folderID = 0;
			// The placeholder text means no offer name was entered, so nothing is loaded, but
			// ClearUpdate still runs.
			if(((ToolStripControlHost)toolStripSearchAngebot).Text != "--- Neues Angebot / Suchen ---")
			{
				ServeUpdateRequest(false);
				string angebotssuche = ((ToolStripControlHost)toolStripSearchAngebot).Text;
				FolderDS folderItem = null;
				// Finds the ID of the folder named in toolStripAngebotsordner. If no name matches,
				// folderID stays 0 and folderItem ends as the last folder in the list.
				foreach(FolderDS item in Angebotsordner)
				{
					folderItem = item;
					if(item.FolderName == toolStripAngebotsordner.Text)
					{
						folderID = item.FolderID;
						break;
					}
				}
				// The first offer in that folder whose name equals the search text is loaded by
				// its index in Angebote.
				for(int i = 0; i < Angebote.Count; i++)
				{
					Dataset ds = (Dataset)Angebote[i];
					if(ds.FolderID == folderID && ds.Name == angebotssuche)
					{
						iAngebot = i;
						LoadDataset((uint)iAngebot);
						// Loading a different offer than the last remembered one marks the folder
						// as changed; a change marked before stays.
						bFolderDirty |= folderItem.LastDataset != angebotssuche;
						folderItem.LastDataset = angebotssuche;
						break;
					}
				}
			}

			ClearUpdate();
		}

		private void toolStripAngebot_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Skips the change while a load sets the combo box from code, while the search field
			// is active, or while InFolder exceeds 32767 characters.
			if( bLoadExtern
			|| bSearchField
			|| InFolder.Length > 32767
			) return;

			if(toolStripAngebot.SelectedIndex != -1)
			{
				// If ServeUpdateRequest refuses, the shown text goes back to sName. bLoadExtern is
				// set meanwhile so the event raised by that change returns at once.
				if(!ServeUpdateRequest(true))
				{
					bLoadExtern = true;
					((ToolStripControlHost)toolStripAngebot).Text = sName;
					bLoadExtern = false;
					return;
				}
				// Index 0 is the "new offer" entry. oldAngebot is only taken on the first switch
				// into new-offer mode, and stays empty when the list holds no other entries.
				if(toolStripAngebot.SelectedIndex == 0)
				{
					((ToolStripControlHost)toolStripSearchAngebot).Text = "";
					ShowHint("Bitte Angebotsnamen eingeben!");
					if(!bNewAngebot)
					{
						bNewAngebot = true;
						oldAngebot = toolStripAngebot.Items.Count > 1? sName: "";
					}
				}
				else
				{
					((ToolStripControlHost)toolStripSearchAngebot).Text = ((ToolStripControlHost)toolStripAngebot).Text;

					string localAngebot = toolStripAngebot.SelectedItem.ToString();
					int folID = 0;
					// Same folder lookup as in LoadSearchTextAngebot. The ID stays 0 when no
					// folder name matches.
					foreach(FolderDS folderItem in Angebotsordner)
					{
						if(folderItem.FolderName == toolStripAngebotsordner.Text)
						{
							folID = folderItem.FolderID;
							break;
						}
					}

					LoadCalculation(localAngebot, folID); // Verwendet Angebotsnamen, anstelle iAngebot (iAngebot entspricht bei Filter allerdings nicht der Tabellenindex!)
					oldAngebot = localAngebot;
				}
			}
			UpdateNaviPos();
			// Leave is detached while the drop-down style changes: editable for the new-offer
			// entry, list-only otherwise.
			toolStripAngebot.Leave -= new EventHandler(this.toolStripAngebot_Leave);
			SelectDropDownStyleAngebot(toolStripAngebot.SelectedIndex == 0? ComboBoxStyle.DropDown: ComboBoxStyle.DropDownList);
			toolStripAngebot.Leave += new EventHandler(this.toolStripAngebot_Leave);
			ClearUpdate();
		}
		/// <summary>
		/// Handles three cases: help mode opens the help topic, new-offer state saves through
		/// buttonSpeichern_Click, and an existing offer is updated through ServeUpdateRequest.
		/// </summary>
		private void toolStripSpeichern_Click(object sender, System.EventArgs e)
		{
			string msgboxtext = null;

			// Commits the focused text box first, so its value is part of the save check.
			LeaveFocusedTextbox(sender, e);

			if(bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteSpeichern.html#SaveCalc");
				bHelpRequest = false;
			}
			else if(bSearchField   && ((ToolStripControlHost)toolStripSearchAngebot).Text == ""
				|| !bSearchField && ((ToolStripControlHost)toolStripAngebot).Text == "--- Neues Angebot / Suchen ---"
				)
			{
				// A new offer is only saved when ShowHints reports a usable calculation. Otherwise
				// a warning asks for the data, and for a category when none is chosen.
				if(ShowHints())
					buttonSpeichern_Click(sender, e);
				else
				{
					msgboxtext = "Nichts zu speichern!\nBitte erst ";
					if( ( (bEnableEbay || bEnableEbayAustria) && cbKategorie1.SelectedIndex == 0)
					|| (bEnableAmazon && cbAmazonKategorie.SelectedIndex == 0)
					  )
					{
						msgboxtext += "Kategorie wählen und\n";
					}
					MessageBox.Show(msgboxtext + "Kalkulationsdaten eingeben!", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				if(ServeUpdateRequest(true))
				{
					// After an update, the slider base is taken from the active mode. In
					// return-target mode dUmsatzrendite is stored in dVerkaufserlösBar.
					if(bRenditeVorgabe)
					{
						dVerkaufserlösBar = dUmsatzrendite;
						PresetTrackBarUmsatzrendite();
					}
					else if(bErlösVorgabe)
					{
						dVerkaufserlösBar = dVerkaufserlös;
						PresetTrackBarVerkaufserlös();
					}
					else
					{
						dEinstellpreisBar = dEinstellpreis;
						PresetTrackBarEinstellpreis();
					}
					MessageBox.Show("Ihr Datensatz wurde aktualisiert!", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Information);
					ClearUpdate();
				}
			}
		}
		#endregion
	}
}
