/*
 * Manages the offer form's auction options and Amazon fee inputs. Minimum-price controls are
 * locked while any dialog is open, or while fixed price or ad mode is set. The reset methods put
 * each option flag and its control back to the defaults, then call OptionChanged(true). The Amazon
 * input handlers store the chosen index, recalculate fees and totals, and register the change
 * through SetUpdate. A toolbar action copies the seller plan to every offer in the open folder.
 * The last two methods compute multichannel shipping fees and per-dataset extra service fees from
 * weight tiers, destination and net/gross mode.
 */
using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Returns a mask with only the bit at position bit set, counting from 1. For example, bit
		/// 3 shifts 1 left twice and gives 4. Negative input also yields 0.
		/// </summary>
		int BitMask (int bit)
		{
			int mask = 0;		// bit==0 bedeutet alle bits gelöscht!
			if (bit > 0)
			{
				mask = 1;
				mask <<= bit-1;
			}
			return (mask);
		}
		
		/// <summary>
		///   Activate or deactivate min price textbox according to fixed price checkbox state
		/// </summary>
		void ControlMindestpreis()
		{
			// Any visible dialog or a nonzero nStatusDlgOpen locks the controls. This test comes
			// before the fixed price and ad checks, so it wins over them.
			if (cdlg!=null && cdlg.Visible || cfold!=null && cfold.Visible || edlg!=null && edlg.Visible|| elist!=null && elist.Visible || nStatusDlgOpen != 0)
			{
				cbMindestpreis.Enabled = false;
				panelMindestpreis.Enabled = false;
				lbEuro5.Enabled = false;
			}
			else if (!bFestpreis && !bInserat)
			{
				cbMindestpreis.Enabled = true;
				panelMindestpreis.Enabled = true;
				lbEuro5.Enabled = true;
			}
			else
			{
				cbMindestpreis.Enabled = false;
				panelMindestpreis.Enabled = false;
				lbEuro5.Enabled = false;
			}
			
			// This is computed outside the branches, so the effective flag follows the three price
			// flags even while a dialog has locked the controls.
			bMindestpreisEff = (bMindestpreis && !bFestpreis && !bInserat);
		}
		
		/// <summary>
		/// Applies the same rules as ControlMindestpreis to the Austria control set, and writes the
		/// same shared bMindestpreisEff.
		/// </summary>
		void ControlMindestpreisAustria()
		{
			if (cdlg!=null && cdlg.Visible || cfold!=null && cfold.Visible || edlg!=null && edlg.Visible|| elist!=null && elist.Visible || nStatusDlgOpen != 0)
			{
				cbMindestpreisAustria.Enabled = false;
				panelMindestpreisAustria.Enabled = false;
				lbEuro6.Enabled = false;
			}
			else if (!bFestpreis && !bInserat)
			{
				cbMindestpreisAustria.Enabled = true;
				panelMindestpreisAustria.Enabled = true;
				lbEuro6.Enabled = true;
			}
			else
			{
				cbMindestpreisAustria.Enabled = false;
				panelMindestpreisAustria.Enabled = false;
				lbEuro6.Enabled = false;
			}
			
			bMindestpreisEff = (bMindestpreis && !bFestpreis && !bInserat);
		}
		
		/// <summary>
		/// Resets each flag together with its control so field and display agree: one picture,
		/// gallery picture selected, start price 1, and no minimum price or ad tariff.
		/// OptionChanged(true) runs last, once every field holds its default.
		/// </summary>
		void ClearEbayOptions()
		{
			#pragma warning disable 219
			int eins 	= 1;
			decimal zero;
			decimal one;
			#pragma warning restore 219
			bUntertitel = false;
			cbUntertitel.Checked = false;
			bStartzeit = false;
			cbStartzeit.Checked = false;
			bPrivatliste = false;
			cbPrivatliste.Checked = false;
			
			bAnzeigen = false;
			cbAnzeigen.Checked = false;
			dAnzeigenTarif = zero = 0;
			tbAnzeigentarif.Text = "";
		
			iBilder = 1;
			numBilderUpDown.Value = one = eins;
			bGaleriebild = true;
			bGaleriePlus = false;
			rbGaleriebild.Checked = true;
			
			dStartpreis = one = 1;
			// The start price text uses a comma as decimal separator and matches the dStartpreis
			// value of 1.
			tbStartpreis.Text = "1,00";
			bMindestpreis = false;
			cbMindestpreis.Checked = false;
			dMindestpreis = zero = 0;
			tbMindestpreis.Text = "";
			bMindestpreisEff = false;
			OptionChanged(true);
		}
	
		/// <summary>
		/// Resets the Austria control set. It also clears bBasispaket, bPremium, bVorlagen and
		/// bXXL, but leaves the ad tariff fields as they are.
		/// </summary>
		void ClearEbayOptionsAustria()
		{
			#pragma warning disable 219
			int eins 	= 1;
			decimal one;
			decimal zero;
			#pragma warning restore 219
			bBasispaket = false;
			bUntertitel = false;
			cbUntertitelAustria.Checked = false;
			bPremium = false;
			bStartzeit = false;
			cbStartzeitAustria.Checked = false;
			bVorlagen = false;
			cbVorlagenAustria.Checked = false;
			bPrivatliste = false;
			cbPrivatlisteAustria.Checked = false;

			iBilder = 1;
			numBilderUpDownAustria.Value = one = eins;
			bGaleriebild = true;
			bGaleriePlus = false;
			rbGaleriebildAustria.Checked = true;
			bXXL = false;
			cbXXLAustria.Checked = false;
			
			dStartpreis = one = 1;
			tbStartpreisAustria.Text = "1,00";
			bMindestpreis = false;
			cbMindestpreisAustria.Checked = false;
			dMindestpreis = zero = 0;
			tbMindestpreisAustria.Text = "";
			bMindestpreisEff = false;
			OptionChanged(true);
		}
		
		void cbAmazonKategorie_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only acts while the combo box has focus, so index changes made from code while focus
			// is elsewhere trigger no recalculation.
			if (cbAmazonKategorie.Focused)
			{
				// The list position is mapped through AmazonCategoryIndex before AmazonFees reads
				// the stored index.
				iAmazonKategorieIndex = AmazonCategoryIndex(cbAmazonKategorie.SelectedIndex);
				AmazonFees();
				Berechnung();
				SetUpdate(sender);
			}
		}

		void cbAmazonSite_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbAmazonSite.Focused)
			{
				iAmazonSite = cbAmazonSite.SelectedIndex;
				// The site is stored and its categories matched before AmazonFees and Berechnung
				// run, so both see the new site.
				MatchAmazonSiteCategories();
				AmazonFees();
				Berechnung();
				SetUpdate(sender);
			}
		}

		void rbAmazonBasis_CheckedChanged(object sender, EventArgs e)
		{
			// Either radio button of the pair may hold focus when the checked state changes, so
			// both are tested.
			if (rbAmazonBasis.Focused || rbAmazonPower.Focused)
			{
				AmazonFees();
				Berechnung();
				SetUpdate(sender);
			}
		}
		
		/// <summary>
		/// In help mode this shows the help topic and clears the flag without touching data.
		/// Otherwise it copies the current seller plan to every offer of the folder named in the
		/// toolbar, after the user confirms.
		/// </summary>
		void toolStripItemPresetAmazonKonto_Click(object sender, EventArgs e)
		{
			int ordnerID = 0;
			int anzahl = 0;
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpFlag = false;
			}				
			else 
			{
				foreach(FolderDS fDS in Angebotsordner)		// Find folder ID for set amazon mode (to be set for all calculations in this folder)
				{
					// If no folder name matches, ordnerID stays 0 and offers with FolderID 0 are
					// counted.
					if (fDS.FolderName == toolStripAngebotsordner.Text)
					{
						ordnerID = fDS.FolderID;
						break;
					}
				}
				foreach(Dataset ds in Angebote)
				{
					if (ds.FolderID == ordnerID)
					{
						anzahl++;
					}
				}
				if (anzahl > 1)				// Only meaningful if more than 1 datasets would be changed
				{
					// If nUpdateCount exceeds 1, or the last change came from another control,
					// pending edits are served first. A false result cancels the whole preset.
					if (nUpdateCount > 1 || objUpdate != rbAmazonBasis)
					{					// something other then this property has been changed -
						if (!ServeUpdateRequest(true))	// (about to) close current folder (most recently changed property)
							return;
					}
					bool bPower = rbAmazonPower.Checked;
					string sProfil;
					if (bPower){
						sProfil = "Professionell";
					}
					else {
						sProfil = "Einzelanbieter";
					}
					if (MessageBox.Show("Soll die Einstellung" + "\n    Amazon Verkaufstarif = " + sProfil +
    				                     "\nfür alle " + anzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
					                    "EvtaVel",
					                    MessageBoxButtons.OKCancel,
					                    MessageBoxIcon.Question ) == DialogResult.OK)
					{
						foreach(Dataset ds in Angebote)
						{
							if (ds.FolderID == ordnerID)
							{
								// The plan is written straight into each matching dataset.
								// Clearing the update afterwards keeps the same change from being
								// saved again.
								ds.AmazonPowerAnbieter = bPower;
								ds.Version = 0;
							}
						}
						ClearUpdate();	// changes already done
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
			}
		}

		/// <summary>
		/// This handler and the next three store a mapped index, then reuse the shipping-profile
		/// handler with the same sender and arguments so it recalculates with the new value.
		/// </summary>
		void cbAmazonGewichtsbereich_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbAmazonGewichtsbereich.Focused)
			{
				iAmazonWeightIndex = AmazonWeightRangeIndex (cbAmazonGewichtsbereich.SelectedIndex);
				cbVersandkostenprofil_SelectedIndexChanged (sender, e);
				SetUpdate(sender);
			}				
		}

		void cbAmazonGewichtsbereichMCF_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbAmazonGewichtsbereichMCF.Focused)
			{
				iAmazonWeightIndex = AmazonDispatchMCFGewichtsbereich (cbAmazonGewichtsbereichMCF.SelectedIndex);
				cbVersandkostenprofil_SelectedIndexChanged (sender, e);
				SetUpdate(sender);
			}				
		}

		void cbAmazonVersandwegMCF_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbAmazonVersandwegMCF.Focused)
			{
				iVersandwegIndex = AmazonDispatchMCFCountryIndex (cbAmazonVersandwegMCF.SelectedIndex);
				cbVersandkostenprofil_SelectedIndexChanged (sender, e);
				SetUpdate(sender);
			}				
		}

		void cbAmazonCountry_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbAmazonCountry.Focused)
			{
				iCountryIndex = AmazonDispatchCountryIndex (cbAmazonCountry.SelectedIndex);
				cbVersandkostenprofil_SelectedIndexChanged (sender, e);
				SetUpdate(sender);
			}				
		}
		
		void cbAmazonService_CheckedChanged(object sender, EventArgs e)
		{
			// LeaveFocusedTextbox runs before the focus test. SetUpdate always receives
			// cbRücksendung, so every service checkbox registers under that one control.
			LeaveFocusedTextbox(sender, e);
			// The sender is cast to CheckBox, so this handler must only be wired to check boxes.
			if (((CheckBox)sender).Focused)
			{
				AmazonFees();
				Berechnung();
				SetUpdate(cbRücksendung);
			}
		}
 
		void cbAmazonServiceMCF_CheckedChanged(object sender, EventArgs e)
		{
			// The multichannel counterpart: it recalculates through AmazonMultichannelFees and
			// registers under cbRücksendungMCF.
			LeaveFocusedTextbox(sender, e);
			if (((CheckBox)sender).Focused)
			{
				AmazonMultichannelFees();
				Berechnung();
				SetUpdate(cbRücksendungMCF);
			}
		}
		
		/// <summary>
		/// Returns false and blanks the fee fields when no weight range is chosen or the fee lookup
		/// reports an error. Otherwise it fills the MCF fee boxes, returns true, and sets the
		/// shipping cost only for the two Amazon shipping profiles.
		/// </summary>
		bool AmazonMultichannelFees()
		{
			int zero = 0;
			// These are the negative codes the fee lookups return in place of a fee. Here the
			// local named noWeightRange is -2 and expressUnavailable is -3.
			int maxWeightExceeded = -1;
			int noWeightRange = -2;
			int noDispatchRoute = -5;
			int expressUnavailable = -3;
			decimal y;
			decimal result;
			// An index of -1 means no weight range has been selected yet.
			if (iAmazonWeightIndex == -1)
			{
				mcfMessage = "Bitte Amazon Gewichtsbereich wählen!";
				dVersandkosten = noWeightRange;
				tbVersandgebührMCF.Text = "";
				tbDienstleistungMCF.Text = "";
				tbSumFeesMCF.Text = "";
				tbVersandkosten.Text = "";
				tbProvision.Text = "";
				tbProvisionKVK.Text = "";
				tbPayPal.Text = "";
				return (false);
			}
			else
			{
				// The express flag selects which fee table is used; both take the same route,
				// weight, PanEU and net inputs.
				if (bExpressversand)
				{
					y = AmazonVersandgebührMCFexpress(iVersandwegIndex, iAmazonWeightIndex, dGewicht, bPanEU, bNetto);
				}
				else
				{
					y = AmazonVersandgebührMCF(iVersandwegIndex, iAmazonWeightIndex, dGewicht, bPanEU, bNetto);
				}
				result = y;
				if (result < zero)
				{
					// Codes -1, -2, -5 and -3 each get their own message. Any other negative value
					// is reported as PanEU being unavailable.
					if (result == maxWeightExceeded)
					{
						mcfMessage = "Maximalgewicht für MCF Gewichtsbereich überschritten!";
						dVersandkosten = maxWeightExceeded;
					}
					else if (result == noWeightRange)
					{
						mcfMessage = "Kein Gewichtsbereich gewählt!";
						dVersandkosten = noWeightRange;
					}
					else if (result == noDispatchRoute)
					{
						mcfMessage = "Kein Versandweg gewählt!";
						// Every code other than -1 stores -2 in dVersandkosten, so only those two
						// error values reach it.
						dVersandkosten = noWeightRange;
					}
					else if (result == expressUnavailable)
					{
						mcfMessage = "MCF Expressversand auf Versandweg nicht verfügbar!";
						dVersandkosten = noWeightRange;
					}
					else
					{
						mcfMessage = "PanEU Versand auf Versandweg nicht verfügbar!";
						dVersandkosten = noWeightRange;
					}
					tbVersandgebührMCF.Text = "";
					tbDienstleistungMCF.Text = "";
					tbSumFeesMCF.Text = "";
					// The TextChanged handler is detached while the box is cleared, so clearing it
					// does not start its own processing.
					tbVersandkosten.TextChanged -= tbVersandkosten_TextChanged;
					tbVersandkosten.Text = "";
					tbVersandkosten.TextChanged += tbVersandkosten_TextChanged;
					tbProvision.Text = "";
					tbProvisionFix.Text = "";
					tbProvisionKVK.Text = "";
					tbPayPal.Text = "";
					return (false);
				}
				else
				{
					// The total is base fee plus service fees, plus the PanEU surcharge if set,
					// plus dLagergebühr. For example, 3.00 + 0.50 + 0.20 + 0.10 gives 3.80.
					dGewichtsgebühr = result;
					tbVersandgebührMCF.Text = StringConvert(result);
					y = result;
					result = AmazonExtraServiceFeesMCF(bNetto);
					tbDienstleistungMCF.Text = StringConvert(result);
					y += result;
					// result is reset to 0 so the surcharge box shows zero when bPanEU is false.
					result = 0;
					if (bPanEU)
					{
						result = PanEuropaSurchargeMCF(iVersandwegIndex,iAmazonWeightIndex,bNetto);
						y += result;
					}
					tbEuropazuschlagMCF.Text = StringConvert(result);
					y += dLagergebühr;
					tbSumFeesMCF.Text = StringConvert(y);
					// Only these two shipping profiles take the MCF total as shipping cost. Other
					// profiles keep their own value.
					if (sVersandkostenProfil == "Amazon Versand" || sVersandkostenProfil == "Amazon Multi-Channel-Versand")
					{
						tbVersandkosten.Text = tbSumFeesMCF.Text;
						dVersandkosten = y;
					}
					return (true);
				}
			}
		}
		
		/// <summary>
		/// Adds up three fee blocks from the dataset's flags: returns, disposal, and packaging
		/// services by weight range. It then converts UK amounts by the exchange rate and adds the
		/// percentage for gross datasets.
		/// </summary>
		private decimal AmazonExtraServiceFees(Dataset ds)
		{
			int zero 		= 0;
			int hundred 	= 100;
			decimal extraFees = zero;
			// Weight ranges 4 to 6 and 12 use the higher tier tables below. These are the same
			// ranges as the most expensive packaging group in the switch.
			bool bGB = (ds.AmazonGewichtsbereich == 12 || ds.AmazonGewichtsbereich >= 4 && ds.AmazonGewichtsbereich <= 6);
			bool uk = (ds.AmazonVersandziel == 4) ? true : false; 
			// Return fees are only added when the destination is not 4.
			if (ds.AmazonRücksendung && !uk)
			{
				if (bGB)
				{
					// EuropaVersandland 15 or above uses a separate tier table.
					if (ds.EuropaVersandland >= 15)
					{
						if (!uk)
						{
							if (ds.Gewicht <= 500)
							{
								extraFees += (decimal) 2.8;
							}
							else if (ds.Gewicht <= 1000)
							{
								extraFees += (decimal) 5.06;
							}
							else if (ds.Gewicht <= 2000)
							{
								extraFees += (decimal) 6.4;
							}
							else if (ds.Gewicht <= 5000)
							{
								extraFees += (decimal) 8.96;
							}
							else
							{
								// Above the top tier, a base amount is added plus a rate for each
								// further thousand beyond 5001.
								extraFees += (decimal) 11 + ((decimal) ((ds.Gewicht - 5001)/1000)) * (decimal) 1.54;
							}
						}
					}
					else if (ds.Gewicht <= 500)
					{
						// Example: a dataset in a bGB range, with country below 15 and Gewicht
						// 800, falls in this chain's second tier and adds 4.57.
						extraFees += (decimal) ((uk) ? 2.05 : 2.37);
					}
					else if (ds.Gewicht <= 1000)
					{
						extraFees += (decimal) ((uk) ? 3.91 : 4.57);
					}
					else if (ds.Gewicht <= 2000)
					{
						extraFees += (decimal) ((uk) ? 5.03 : 5.86);
					}
					else if (ds.Gewicht <= 5000)
					{
						extraFees += (decimal) ((uk) ? 7 : 8.16);
					}
					else
					{
						extraFees += (decimal) 10.01 + ((decimal) ((ds.Gewicht - 5001)/1000)) * (decimal) ((uk) ? 0.76 : 0.82);
					}
				}
				else
				{
					if (ds.EuropaVersandland >= 15)
					{
						if (!uk)
						{
							if (ds.Gewicht <= 200)
							{
								extraFees += (decimal) 0.6;
							}
							else if (ds.Gewicht <= 500)
							{
								extraFees += (decimal) 0.97;
							}
							else if (ds.Gewicht <= 1000)
							{
								extraFees += (decimal) 2.06;
							}
							else
							{
								extraFees += (decimal) 2.65 + ((decimal) ((ds.Gewicht - 1001)/1000)) * (decimal) 1.35;
							}
						}
					}
					else if (ds.Gewicht <= 200)
					{
						extraFees += (decimal) ((uk) ? 0.45 : 0.46);
					}
					else if (ds.Gewicht <= 500)
					{
						extraFees += (decimal) ((uk) ? 0.61 : 0.67);
					}
					else if (ds.Gewicht <= 1000)
					{
						extraFees += (decimal) ((uk) ? 1.36 : 1.56);
					}
					else
					{
						extraFees += (decimal) ((uk) ? 1.66 : 2.01) + ((decimal) ((ds.Gewicht - 1001)/1000)) * (decimal) ((uk) ? 0.76 : 0.82);
					}
				}
			}
			// Disposal is added independently of returns, including for destination 4, where the
			// uk values apply.
			if (ds.AmazonEntsorgung)
			{
				if (bGB)
				{
					if (ds.Gewicht <= 500)
					{
						extraFees += (decimal) ((uk) ? 2.52 : 3.08);
					}
					else if (ds.Gewicht <= 1000)
					{
						extraFees += (decimal) ((uk) ? 5.04 : 6.32);
					}
					else if (ds.Gewicht <= 2000)
					{
						extraFees += (decimal) ((uk) ? 7.97 : 8.78);
					}
					else if (ds.Gewicht <= 5000)
					{
						extraFees += (decimal) ((uk) ? 10.1 : 12.02);
					}
					else
					{
						extraFees += (decimal) ((uk) ? 13.23 : 12.55) + ((decimal) ((ds.Gewicht - 5001)/1000)) * (decimal) ((uk) ? 0.88 : 1.55);
					}
				}
				else
				{
					if (ds.Gewicht <= 200)
					{
						extraFees += (decimal) ((uk) ? 0.61 : 0.61);
					}
					else if (ds.Gewicht <= 500)
					{
						extraFees += (decimal) ((uk) ? 0.95 : 0.98);
					}
					else if (ds.Gewicht <= 1000)
					{
						extraFees += (decimal) ((uk) ? 1.88 : 2.25);
					}
					else
					{
						extraFees += (decimal) ((uk) ? 2.25 : 3.08) + ((decimal) ((ds.Gewicht - 1001)/1000)) * (decimal) ((uk) ? 0.88 : 1.41);
					}
				}
			}
			// Packaging services are priced by weight-range group. A range not listed here, such
			// as -1, adds no packaging fees.
			switch (ds.AmazonGewichtsbereich)
			{
			case 0: 
			case 1: 
			case 2: 
			case 7: 
			case 8: 
			case 9: 
			case 10: 
			case 13: 
				if (ds.AmazonEtikettierservice)
				{
					extraFees += (uk) ? (decimal) 0.27 : (decimal) 0.27;
				}
				if (ds.AmazonFolienbeutel)
				{
					extraFees += (uk) ? (decimal) 0.35 : (decimal) 0.35;
				}
				if (ds.AmazonLuftpolsterfolie)
				{
					extraFees += (uk) ? (decimal) 0.45 : (decimal) 0.45;
				}
				if (ds.AmazonKlebeband)
				{
					extraFees += (uk) ? (decimal) 0.25 : (decimal) 0.25;
				}
				if (ds.AmazonUndurchsichtigerFB)
				{
					extraFees += (uk) ? (decimal) 0.36 : (decimal) 0.36;
				}
				break;
			case 3: 
			case 11: 
			case 14: 
			case 15: 
				if (ds.AmazonEtikettierservice)
				{
					extraFees += (uk) ? (decimal) 0.45 : (decimal) 0.45;
				}
				if (ds.AmazonFolienbeutel)
				{
					extraFees += (uk) ? (decimal) 0.5 : (decimal) 0.5;
				}
				if (ds.AmazonLuftpolsterfolie)
				{
					extraFees += (uk) ? (decimal) 0.75 : (decimal) 0.75;
				}
				if (ds.AmazonKlebeband)
				{
					extraFees += (uk) ? (decimal) 0.45 : (decimal) 0.45;
				}
				if (ds.AmazonUndurchsichtigerFB)
				{
					extraFees += (uk) ? (decimal) 0.41 : (decimal) 0.41;
				}
				break;
			case 4: 
			case 5: 
			case 6: 
			case 12: 
				if (ds.AmazonEtikettierservice)
				{
					extraFees += (uk) ? (decimal) 0.63 : (decimal) 0.63;
				}
				if (ds.AmazonFolienbeutel)
				{
					extraFees += (uk) ? (decimal) 0.8 : (decimal) 0.8;
				}
				if (ds.AmazonLuftpolsterfolie)
				{
					extraFees += (uk) ? (decimal) 1.2 : (decimal) 1.2;
				}
				if (ds.AmazonKlebeband)
				{
					extraFees += (uk) ? (decimal) 0.65 : (decimal) 0.65;
				}
				if (ds.AmazonUndurchsichtigerFB)
				{
					extraFees += (uk) ? (decimal) 0.51 : (decimal) 0.51;
				}
				break;
			}
			// For destination 4 the summed amounts are multiplied by dGBP_EUR_ExchangeRate.
			if (uk)
			{
				extraFees *= dGBP_EUR_ExchangeRate;
			}
			if (!ds.Netto)
			{
				// For gross datasets the percentage dUStVerkaufsgebühr is added. For example, 19
				// turns 2.00 into 2.00 × 119 / 100 = 2.38.
				extraFees *= (decimal) (hundred + dUStVerkaufsgebühr) / (decimal) hundred;
			}
			return extraFees;
		}
	}
}
