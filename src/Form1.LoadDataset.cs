/*
 * Restores the calculator's state from two kinds of loaded objects: a mass-calculation settings
 * object and a single offer dataset. LoadItemsMassCalc copies option flags, then parses four
 * setpoint string arrays and a price-rule string into in-memory lists. LoadDataset resets fee
 * fields and copies dataset values into fields and controls for whichever of
 * bEnableEbay/bEnableEbayAustria, bEnableAmazon or bAmazonMCF is set. It then restores only the
 * target values that fit the calculation mode, shows the data and clears derived outputs when the
 * shipping cost is a marker value. The index overload and LoadOldData both end in
 * LoadDataset(Dataset).
 */
using System;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Printing;
using Microsoft.Win32;
using System.Windows.Forms;

namespace EvtaVel {
	public partial class Form1 : Form {
		
		#region Load Items from YML Script
		
		/// <summary>
		/// Only a non-null setpoint array or a non-empty PriceRules string replaces its list, so
		/// omitted entries keep whatever was loaded before.
		/// </summary>
		private void LoadItemsMassCalc(OrderedItemsMassCalc oi) {
			// Marker value: a scale rate whose second or third field equals -1000 is dropped
			// instead of being added.
			int nullVal = -1000;
			int i, p, q, w;
			string[] parts, parts1, parts2, parts3;
			ScaleRateArray tempSRA = null;
			bCondShippingCharge = oi.CondShippingCharge;
			dShippingChargeThreshold = oi.ShippingChargeThreshold;

			bOutputFile = !oi.NoOutputFile;
			bOutputBreakEven = oi.OutputBreakEven;
			bExportFees = oi.ExportFees;
			bAutoFieldSelect = oi.AutoFieldSelect;
			bLoadInFolder = !oi.NoLoadInFolder;
			
			// The scale and price-rule switches, the calc file path and the four preset names are
			// applied only when a Version string is present; otherwise their current values stay.
			if (!String.IsNullOrEmpty(oi.Version)) {
				bUseScaleReturnsVK = oi.UseScaleReturnsVK;
				bUseScaleReturnsEK = oi.UseScaleReturnsEK;
				bUseScaleProfitVK = oi.UseScaleProfitVK;
				bUseScaleProfitEK = oi.UseScaleProfitEK;
				bUsePriceRules = oi.UsePriceRules;
				bUncondPriceRules = oi.UsePriceRulesAtAll;
				if (!String.IsNullOrEmpty(oi.CalcFilePath))
					defCalcFilePath = oi.CalcFilePath;
				sPresetScaleReturnsVK = oi.PresetScaleReturnsVK;
				sPresetScaleReturnsEK = oi.PresetScaleReturnsEK;
				sPresetScaleProfitVK = oi.PresetScaleProfitVK;
				sPresetScaleProfitEK = oi.PresetScaleProfitEK;
			}
			
			// Each entry is '#'-separated: the first two parts go to the ScaleRateArray
			// constructor, each further part is "flag;value1;value2". For example
			// "A#B#1;10;5#0;-1000;3" yields one rate (true, 10, 5), and the second is skipped by
			// the marker. An entry with fewer than two parts, or a part with fewer than three
			// fields, throws.
			if (oi.SetpointsReturnVK != null) {
				SetpointsReturnVK.Clear();
				p = oi.SetpointsReturnVK.Length;
				for (i = 0; i < p; i++) {
					parts = oi.SetpointsReturnVK[i].Split('#');
					// Parts 0 and 1 are consumed here, so the rate loop starts at index 2.
					tempSRA = new ScaleRateArray(parts[0], parts[1]);
					for (q = 2; q < parts.Length; q++) {
						parts1 = parts[q].Split(';');
						// Only the exact text "1" sets the fixed flag; any other text clears it.
						bool fix = (parts1[0] == "1");
						// Convert.ToDecimal parses with the current culture, so the decimal
						// separator in the stored text must match it.
						decimal dec1 = Convert.ToDecimal(parts1[1]);
						decimal dec2 = Convert.ToDecimal(parts1[2]);
						if (dec1 != nullVal && dec2 != nullVal)
							tempSRA.Add(new ScaleRate(fix, dec1, dec2));
					}
					SetpointsReturnVK.Add(tempSRA);
				}
			}
			// Same format and marker rule as the VK list above.
			if (oi.SetpointsReturnEK != null) {
				SetpointsReturnEK.Clear();
				p = oi.SetpointsReturnEK.Length;
				for (i = 0; i < p; i++) {
					parts = oi.SetpointsReturnEK[i].Split('#');
					tempSRA = new ScaleRateArray(parts[0], parts[1]);
					for (q = 2; q < parts.Length; q++) {
						parts1 = parts[q].Split(';');
						bool fix = (parts1[0] == "1");
						decimal dec1 = Convert.ToDecimal(parts1[1]);
						decimal dec2 = Convert.ToDecimal(parts1[2]);
						if (dec1 != nullVal && dec2 != nullVal)
							tempSRA.Add(new ScaleRate(fix, dec1, dec2));
					}
					SetpointsReturnEK.Add(tempSRA);
				}
			}
			
			// Same format and marker rule as the return setpoints.
			if (oi.SetpointsProfitVK != null) {
				SetpointsProfitVK.Clear();
				p = oi.SetpointsProfitVK.Length;
				for (i = 0; i < p; i++) {
					parts = oi.SetpointsProfitVK[i].Split('#');
					tempSRA = new ScaleRateArray(parts[0], parts[1]);
					for (q = 2; q < parts.Length; q++) {
						parts1 = parts[q].Split(';');
						bool fix = (parts1[0] == "1");
						decimal dec1 = Convert.ToDecimal(parts1[1]);
						decimal dec2 = Convert.ToDecimal(parts1[2]);
						if (dec1 != nullVal && dec2 != nullVal)
							tempSRA.Add(new ScaleRate(fix, dec1, dec2));
					}
					SetpointsProfitVK.Add(tempSRA);
				}
			}
			if (oi.SetpointsProfitEK != null) {
				SetpointsProfitEK.Clear();
				p = oi.SetpointsProfitEK.Length;
				for (i = 0; i < p; i++) {
					parts = oi.SetpointsProfitEK[i].Split('#');
					tempSRA = new ScaleRateArray(parts[0], parts[1]);
					for (q = 2; q < parts.Length; q++) {
						parts1 = parts[q].Split(';');
						bool fix = (parts1[0] == "1");
						decimal dec1 = Convert.ToDecimal(parts1[1]);
						decimal dec2 = Convert.ToDecimal(parts1[2]);
						if (dec1 != nullVal && dec2 != nullVal)
							tempSRA.Add(new ScaleRate(fix, dec1, dec2));
					}
					SetpointsProfitEK.Add(tempSRA);
				}
			}
			
			// Rules are '#'-separated, each "min;max;surplus;value"; "0;10;2;1#10;50;5;2" gives
			// two rules. Unlike the setpoints, no marker value is filtered here.
			if (!String.IsNullOrEmpty(oi.PriceRules)) {
				PriceRulesArray.Clear();
				parts2 = oi.PriceRules.Split('#');
				for (w = 0; w < parts2.Length; w++) {
					parts3 = parts2[w].Split(';');
					decimal dmin = Convert.ToDecimal(parts3[0]);
					decimal dmax = Convert.ToDecimal(parts3[1]);
					decimal dsurplus = Convert.ToDecimal(parts3[2]);
					decimal dvalue = Convert.ToDecimal(parts3[3]);
					PriceRulesArray.Add(new PriceRule(dmin, dmax, dsurplus, dvalue));
				}
			}
		}
		
		#endregion

		#region Load Dataset from file
		
		/// <summary>
		/// Copies one offer into the form's fields and controls and may run fee calculations. Field
		/// order matters: later steps read values set earlier, such as dGewicht and
		/// sVersandkostenProfil.
		/// </summary>
		private void LoadDataset(Dataset ds) {
			int zero = 0;
			int invalid = -1;
			// Both -1 and -2 in dVersandkosten mean there is no usable shipping cost; see the
			// check near the end.
			int nullVal = -2;
			bool bNoUSt;
			
			dProvision = zero;
			dProvisionKVK = zero;
			dPayPalGebühr = zero;
			
			// bNoUSt is true whenever either eBay flag is enabled.
			if (!bEnableEbay && !bEnableEbayAustria)
				bNoUSt = false;
			else
				bNoUSt = true;

			bNetto = ds.Netto;
			
			sNotiz = ds.Notiz;
			tbArtikelPreis.Text = "";
			
			tbKäuferSumme.Text = "";
			tbAngebotsgebühr.Text = "";
			tbGebühren.Text = "";
			dEbayProvFix = zero;
			tbProvisionFix.Text = "";

			// The payment-processing flag can only be on under eBay, and PayPal is then forced
			// off, so the two are never both true.
			if (bNoUSt && ds.EbayPayProc)
				bEnableEbayPayProc = true;
			else
				bEnableEbayPayProc = false;

			if (ds.PayPal && !bEnableEbayPayProc)
				bEnablePayPal = true;
			else
				bEnablePayPal = false;
			
			bErlösVorgabe = ds.ErlösVorgabe;
			bRenditeVorgabe = ds.RenditeVorgabe;
			bRetroCalc = ds.RetroCalc;

			bUStEinkaufskosten = ds.UStEinkaufskosten;
			bUStVersandkosten = ds.UStVersandkosten;
			bUStVerpackung = ds.UStVerpackung;
			bUStSonstigeKosten = ds.UStSonstigeKosten;
			
			// Under eBay the auction fee always carries VAT, whatever the dataset says.
			if (bNoUSt || ds.UStAuktionsgebühr)
				bUStAuktionsgebühr = true;
			else
				bUStAuktionsgebühr = false;
			
			bUStSonderertrag = ds.UStSonderertrag;
			
			dKäuferVersandkosten = ds.KäuferVersandkosten;
			dSonderertrag = ds.Sonderertrag;
			dEinkaufskosten = ds.Einkaufskosten;
			dVersandkosten = ds.Versandkosten;
			
			// The profile name returned here is tested later against "Amazon Versand" in the MCF
			// branch.
			sVersandkostenProfil = ProfileUpdate(ds);
			
			dGewicht = ds.Gewicht;
			dVerpackung = ds.Verpackung;
			dSonstigeKosten = ds.SonstigeKosten;
			dAngebotsgebühr = ds.Angebotsgebühr;
			dOptionsgebühr = ds.Optionsgebühr;
			
			if (bEnableEbay || bEnableEbayAustria) {
				iKategorie1Index = ds.Kategorie1;
				iKategorie2Index = ds.Kategorie2;
				
				iShopIndex = ds.Shop;
				iShopLaufzeitIndex = ds.ShopLaufzeit;
				iServicestatus = ds.Servicestatus;
				iLieferlandIndex = ds.Lieferland;
				
				iArtikel = ds.AnzahlArtikel;
				// Picture count is capped at 24.
				iBilder = Math.Min(ds.Bilder, 24);
				bGewerblich = ds.Gewerblich;
				bFestpreis = ds.Festpreis;
				if (bEnableEbayAustria)
					bInserat = ds.Inserat;
				// Overrides the plain copy made above: net pricing stays on only for commercial
				// sellers.
				if (ds.Netto && bGewerblich)
					bNetto = true;
				else
					bNetto = false;
				
				bUntertitel = ds.Untertitel;
				bPremium = ds.Premium;
				bStartzeit = ds.Startzeit;
				bVorlagen = ds.Vorlagen;
				bPrivatliste = ds.Privatliste;
				bMindestpreis = ds.OptionMindestpreis;
				
				string galeriebild = ds.Galeriebild;
				// Any value other than "ja" or "GaleriePlus" clears both gallery flags.
				bGaleriebild = (galeriebild == "ja");
				bGaleriePlus = (galeriebild == "GaleriePlus");
	
				bBasispaket = ds.Basispaket;
				bXXL = ds.XXL_Foto;
				dStartpreis = ds.Startpreis;
				dMindestpreis = ds.Mindestpreis;
				
				bAnzeigen = ds.Anzeigen;
				dAnzeigenTarif = ds.Anzeigentarif;
				
				bKeineAngebotsgebühr = ds.KeineAngebotsgebühr;
				bKeinPowersellerRabatt = ds.KeinGarantieRabatt;
				bEbayPlusAngebot = ds.EbayPlusAngebot;
			}
			
			if (bEnableAmazon) {
				iAmazonKategorieIndex = ds.AmazonKategorie;
				cbAmazonKategorie.SelectedIndex = AmazonListboxIndex(iAmazonKategorieIndex);
				
				// An out-of-range site index becomes -1, which leaves the combo box with no
				// selection.
				iAmazonSite = (ds.AmazonVersandziel < cbAmazonSite.Items.Count)? ds.AmazonVersandziel : invalid;
				cbAmazonSite.SelectedIndex = iAmazonSite;
				
				MatchAmazonSiteCategories();
				
				bPanEU = ds.EuropaNetzwerk;
				
				cbEuropazuschlag.Checked = bPanEU;
				rbAmazonPower.Checked = ds.AmazonPowerAnbieter;
				bool basis = (!ds.AmazonPowerAnbieter) ? true : false;
				rbAmazonBasis.Checked = basis;
				cbRücksendung.Checked = ds.AmazonRücksendung;
				cbEntsorgung.Checked = ds.AmazonEntsorgung;
				cbFolienbeutel.Checked = ds.AmazonFolienbeutel;
				cbLuftpolsterfolie.Checked = ds.AmazonLuftpolsterfolie;
				cbKlebeband.Checked = ds.AmazonKlebeband;
				cbUndurchsichtigerFB.Checked = ds.AmazonUndurchsichtigerFB;
				cbEtikettierservice.Checked = ds.AmazonEtikettierservice;
				dLagergebühr = ds.Lagergebühr;
				tbLagergebührMCF.Text = StringConvert(dLagergebühr);
				
				cbPrimeSales.Checked = ds.PrimeSales;
				cbAmazonVersand.Checked = ds.AmazonVersand;
				bExpressversand = ds.PremiumVersand;
				cbExpressversand.Checked = bExpressversand;
				iAmazonWeightIndex = ds.AmazonGewichtsbereich;
				iVersandwegIndex = (ds.EuropaBestellherkunft < cbAmazonVersandwegMCF.Items.Count)? ds.EuropaBestellherkunft : invalid;
				cbAmazonGewichtsbereich.SelectedIndex = AmazonWeightRangeListboxIndex(iAmazonWeightIndex);
				iCountryIndex = ds.EuropaVersandland;
				cbAmazonCountry.SelectedIndex = AmazonDispatchCountryListboxIndex(iCountryIndex);
				cbAmazonVersandwegMCF.SelectedIndex = AmazonDispatchMCFCountryListboxIndex(iVersandwegIndex);
				// The handler is detached while the weight text is set, so loading does not run
				// it; it is reattached afterwards.
				tbGewichtFBA.TextChanged -= tbGewichtFBA_TextChanged;
				tbGewichtFBA.Text = GrammConvert(dGewicht);
				tbGewichtFBA.TextChanged += tbGewichtFBA_TextChanged;
				// Fees are computed only for a chosen category. Otherwise the price outputs and
				// fees are cleared and the user is asked to pick one.
				if (ds.AmazonKategorie > 0) {
					AmazonFees();
					SummeVerkäuferKosten();
				} else {
					tbUmsatzrendite.TextChanged -= tbUmsatzrendite_TextChanged;
					dEinstellpreis = zero;
					tbEinstellpreis.Text = "";
					tbVerkaufserlös.Text = "";
					tbUmsatzrendite.Text = "";
					tbUmsatzrendite.TextChanged += tbUmsatzrendite_TextChanged;
					dAngebotsgebühr = zero;
					dOptionsgebühr = zero;
					if (bRetroCalc)
						dEinkaufskosten = zero;
					ShowHint("Bitte Amazon Kategorie wählen!");
				}
				
			} else if (bAmazonMCF) {
				cbRücksendungMCF.Checked = ds.AmazonRücksendung;
				cbEntsorgungMCF.Checked = ds.AmazonEntsorgung;
				cbFolienbeutelMCF.Checked = ds.AmazonFolienbeutel;
				cbLuftpolsterfolieMCF.Checked = ds.AmazonLuftpolsterfolie;
				cbKlebebandMCF.Checked = ds.AmazonKlebeband;
				cbUndurchsichtigerBeutelMCF.Checked = ds.AmazonUndurchsichtigerFB;
				cbEtikettierserviceMCF.Checked = ds.AmazonEtikettierservice;
				dLagergebühr = ds.Lagergebühr;
				tbLagergebührMCF.Text = StringConvert(dLagergebühr);
				
				bExpressversand = ds.PremiumVersand;
				cbExpressversand.Checked = bExpressversand;
				// Weight ranges above 8 become -1; this also writes back into the dataset object.
				if (ds.AmazonGewichtsbereich > 8)
					ds.AmazonGewichtsbereich = invalid;
				iAmazonWeightIndex = ds.AmazonGewichtsbereich;
				cbAmazonGewichtsbereichMCF.SelectedIndex = AmazonDispatchMCFGewichtsbereichListboxIndex(iAmazonWeightIndex);
				iVersandwegIndex = ds.EuropaBestellherkunft;
				cbAmazonVersandwegMCF.SelectedIndex = AmazonDispatchMCFCountryListboxIndex(iVersandwegIndex);
				tbGewichtMCF.TextChanged -= tbGewichtMCF_TextChanged;
				tbGewichtMCF.Text = GrammConvert(dGewicht);
				tbGewichtMCF.TextChanged += tbGewichtMCF_TextChanged;
				// Outputs are cleared only when the profile is "Amazon Versand" and the MCF fee
				// calculation returns false.
				if (sVersandkostenProfil == "Amazon Versand" && !AmazonMultichannelFees()) {
					dEinstellpreis = zero;
					tbEinstellpreis.Text = "";
					dVerkaufserlös = zero;
					tbVerkaufserlös.Text = "";
					dUmsatzrendite = zero;
					tbUmsatzrendite.Text = "";
					if (bRetroCalc) {
						dEinkaufskosten = zero;
						tbEinkaufskosten.Text = "";
					}
				}
				// Storage fee is set again from the dataset after the fee calculation above.
				dLagergebühr = ds.Lagergebühr;
				tbLagergebührMCF.Text = StringConvert(dLagergebühr);
			}
			
			// Mode priority is RetroCalc, then RenditeVorgabe, then ErlösVorgabe, else the listing
			// price; only the inputs of the winning mode are restored.
			if (bRetroCalc) {
				dUmsatzrendite = ds.Umsatzrendite;
				dEinstellpreis = ds.Einstellpreis;
			} else if (bRenditeVorgabe) {
				dUmsatzrendite = ds.Umsatzrendite;
			} else if (bErlösVorgabe) {
				dVerkaufserlös = ds.Verkaufserlös;
			} else {
				dEinstellpreis = ds.Einstellpreis;
			}
			
			cbEbayPlusAngebot.Text = "eBay-PLUS-Angebot";
			// Reference yield is at least 5.
			iRefRendite = Math.Max(5, ds.RefRendite);
			
			if (bEnableEbayAustria) {
				ShowDataAustria();
			} else {
				ShowData();
			}
			
			// Set again from the dataset, floored at 5, so EvalRefRenditeInterval uses that value
			// whatever the show call left.
			iRefRendite = Math.Max(5, ds.RefRendite);
			EvalRefRenditeInterval();
			
			// With no usable shipping cost, the values the current mode derives are cleared, its
			// inputs are kept, and hints are shown.
			if (dVersandkosten == invalid || dVersandkosten == nullVal) {
				if (bRetroCalc) {
					dVerkaufserlös = zero;
					tbVerkaufserlös.Text = "";
				} else if (bRenditeVorgabe) {
					dEinstellpreis = zero;
					tbEinstellpreis.Text = "";
					dVerkaufserlös = zero;
					tbVerkaufserlös.Text = "";
				} else if (bErlösVorgabe) {
					dEinstellpreis = zero;
					tbEinstellpreis.Text = "";
					dUmsatzrendite = zero;
					tbUmsatzrendite.Text = "";
				} else {
					dVerkaufserlös = zero;
					tbVerkaufserlös.Text = "";
					dUmsatzrendite = zero;
					tbUmsatzrendite.Text = "";
				}
				ShowHints();
			}
			
			graphicBoxRefresh();
			
		}
		
		/// <summary>
		/// idx is unsigned, so only the upper bound needs checking; an index past the list leaves
		/// the form unchanged.
		/// </summary>
		private void LoadDataset(uint idx) {
			if (idx >= Angebote.Count)
				return;

			// Name, position, folder and break-even are set only on this path, not by
			// LoadDataset(Dataset).
			Dataset ds = (Dataset) Angebote[(int)idx];
			sName = ds.Name;
			iAngebot = (int)idx;
			iFolderID = ds.FolderID;
			dBreakEven = ds.BreakEven;

			LoadDataset(ds);
		}
		
		// Laden der übergebenen Artikeldaten
		private void LoadOldData(Dataset oldDS) {
			// A dataset without a name resets the search and offer toolbar text instead of loading
			// values.
			if (String.IsNullOrEmpty(oldDS.Name)) {
				toolStripSearchAngebot.Text = "";
				toolStripAngebot.Text = "--- Neues Angebot / Suchen ---";
			} else {
				LoadDataset(oldDS);
			}
			UpdateNaviPos();
		}
		#endregion
	}
}
