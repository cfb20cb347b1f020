/*
 * Computes per-item selling figures for a batch of datasets: seller costs, shipping, payment fees,
 * net proceeds, return on sales and break-even price. MassCalcPrice works forward from a listing
 * price. MassCalcRetroRecalc works backward from a target return and writes the resulting purchase
 * price into the dataset. Both first resolve shipping through MassCalcVersandkosten or
 * MassCalcVerkäuferKosten, which write the shared field dVersandkosten, and then fill form fields
 * such as dKäuferSumme, dPayPalGebühr, dVerkaufserlös and dBreakEven. Rendite returns the return
 * ratio for a given price and category. In net mode, gross amounts are converted by multiplying by
 * 100 / (100 + rate).
 */
using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void MassCalcRetroRecalc(Dataset ds)
		{
			//nach Ermittlung der gewünschten Nettorendite und dem Einstellpreis(!) berechnen wir
			//den Einkaufspreis, der zu dieser Zielsetzung führt. Diese oberste Grenze für den
			//Einkaufspreis liegt aber ggf. unter dem eigentlichen Einkaufspreis, den der User
			//bereits eingegeben hatte.
			//In diesem Fall sollten alle Felder so aktualisiert werden, dass diese neue(n) Grenze(n)
			//sichtbar werden. Ferner wird der korrigierte (niedrigere) Einkaufspreis
			//bei ds.Einkaufskosten eingetragen.

			int iBox = 0;
			int iBoxHundred = 100;

			// This call must come first because it sets dVersandkosten, which both the negative
			// check below and BerechnungRetroVorgabe read. The returned flag describes how VAT on
			// shipping is handled and is passed on unchanged.
			bool b = MassCalcVersandkosten(ds); //nachdem die Berechnung dann hier ausgeführt wird, sollte sich der Versandpreis auch aktualisieren

			//falls Versandkosten negativ -> Berechnung abbrechen
			if (dVersandkosten < iBox)
			{
				dProvision = iBox;
				dProvisionKVK = iBox;
				dPayPalGebühr = iBox;
				decimal dFee = MassCalcFees(ds.Netto);
				dVerkaufserlös = iBox;
				dEinkaufskosten = iBox;
				ds.Einkaufskosten = iBox;
				dBreakEven = iBox;
			}
			else
			{
				BerechnungRetroVorgabe(b);

				ds.Einkaufskosten = this.dEinkaufskosten; //alter Einkaufspreis wird mit neuem überschrieben

				dSummeVerkäuferKosten = MassCalcVerkäuferKosten(ds); //neue Summe wird berechnet

				dKäuferSumme = dEinstellpreis + dKäuferVersandkosten; //Käufer ist bereit so viel zu bezahlen
				dPayPalGebühr = 0m;
				if (dKäuferSumme > 0m)
				{
					if (ds.PayPal)
					{
						// The PayPal fee applies only when eBay is switched off entirely or when
						// this dataset does not use eBay's own payment processing.
						if ((!bEnableEbay && !bEnableEbayAustria) || !ds.EbayPayProc)
						{
							decimal cent = iBoxHundred;
							decimal dPercasnt = dKäuferSumme * dPayPalProzent / cent;
							// Example: a buyer total of 50 at 2.49 percent plus 0.35 gives 1.595.
							// The default banker's rounding turns this into 1.60.
							decimal dPayPalGeb = decimal.Round((dPayPalFix + dPercasnt), 2);
							dPayPalGebühr = dPayPalGeb;
						}
					}
				}
				dVerkaufserlös = dKäuferSumme; //geplanter Erlös

				if (ds.Netto)
				{
					// Example: a gross total of 119 at 19 percent VAT gives 119 * (100 / 119) =
					// 100 net.
					dVerkaufserlös = dVerkaufserlös * (iBoxHundred / (iBoxHundred + dUStVerkauf)); //Erlöse sind ebenfalls in Brutto
				}
				// Extra income is converted to net only when both the dataset's net flag and its
				// extra-income VAT flag are set; otherwise it is added as entered.
				if (bSonderertrag && ds.Netto && ds.UStSonderertrag)
				{ //Sonderertrag ist Netto
					dVerkaufserlös = dVerkaufserlös + (dSonderertrag * iBoxHundred / (iBoxHundred + dUStSonderertrag));
				}
				else if (bSonderertrag)
				{
					dVerkaufserlös = dVerkaufserlös + dSonderertrag; //Sonderertrag ist Brutto
				}

				// These locals shadow the fields of the same name, so the VAT conversions below
				// leave the form fields unchanged.
				decimal dEinkaufskosten = ds.Einkaufskosten;
				decimal dVersandkosten = this.dVersandkosten;
				decimal dVerpackungskosten = ds.Verpackung;
				decimal dSonstigeKosten = ds.SonstigeKosten;
				if (ds.Netto)
				{
					//Für jede Kostenkomponente gibt es den eingestellten Steuersatz im Formular
					if (bUStEinkaufskosten) dEinkaufskosten = dEinkaufskosten * iBoxHundred / (iBoxHundred + dUStEinkaufskosten);
					// Only freely entered shipping is converted here. Carrier and Amazon shipping
					// already came out of their own calculations with the net flag applied.
					if (ds.UStVersandkosten && ds.VersandkostenProfil == "Freie Eingabe")
						dVersandkosten = dVersandkosten * iBoxHundred / (iBoxHundred + dUStVersandkosten);
					if (bUStVerpackung) dVerpackungskosten = dVerpackungskosten * iBoxHundred / (iBoxHundred + dUStVerpackung);
					if (bUStSonstigeKosten)
						dSonstigeKosten = dSonstigeKosten * iBoxHundred / (iBoxHundred + dUStSonstigeKosten);
				}
				// Unlike MassCalcVerkäuferKosten, the parts are not rounded to cents before they
				// are summed.
				this.dSummeVerkäuferKosten = dEinkaufskosten + dVersandkosten + dVerpackungskosten + dSonstigeKosten;

				//zunächst alle Nettokosten abziehen
				dVerkaufserlös = dVerkaufserlös - dSummeVerkäuferKosten;
				dVerkaufserlös = dVerkaufserlös - MassCalcFees(ds.Netto); //Angebotserstellung, Verkaufsprovision, Option, PayPalGebühr

				dBreakEven = decimal.Round(EinstellpreisMitRenditeEx(0m, true), 2);
			}
		}
		
		/// <summary>
		/// Returns the sum of purchase, shipping, packaging and other costs, each rounded to cents,
		/// and sets dVersandkosten as a side effect. The shipping source is checked in order:
		/// Amazon FBA, then MCF (the profile must contain both "Amazon" and "Versand"), then free
		/// entry, and otherwise a weight-based carrier rate.
		/// </summary>
		private decimal MassCalcVerkäuferKosten(Dataset ds)
		{
			int iBoxZero = 0;
			int iBoxHundert = 100;

			decimal dEinkaufskosten = ds.Einkaufskosten;
			decimal d = iBoxZero;
			decimal dVerpackungskosten =ds.Verpackung;
			decimal dSonstigeKosten = ds.SonstigeKosten;

			if (bEnableAmazon && ds.AmazonVersand)
			{
				decimal dFbaFee = MassCalcFBAFees(ds);
				dVersandkosten = dFbaFee;
				// Only the summed value is clamped to zero. dVersandkosten keeps a negative result
				// so callers can still detect the -1 or -2 markers.
				d = System.Math.Max(iBoxZero, dVersandkosten);
			}
			else if (bAmazonMCF && ds.VersandkostenProfil.Contains("Amazon") && ds.VersandkostenProfil.Contains("Versand"))
			{
				decimal dMcfFee = MassCalcMCFFees(ds);
				dVersandkosten = dMcfFee;
				d = System.Math.Max(iBoxZero, dVersandkosten);
			}
			else if (ds.VersandkostenProfil == "Freie Eingabe")
			{
				d = System.Math.Max(iBoxZero, ds.Versandkosten);
				dVersandkosten = d;

				if (ds.Netto && ds.UStVersandkosten)
				{
					// Example: 11.90 entered at 19 percent gives 10.00.
					d = d * iBoxHundert / (iBoxHundert + dUStVersandkosten); //vom eingegebenen Brutto wird auf Netto umgerechnet
				}
			}
			else
			{ //UPS / Deutsche Post
				decimal dWeight = (decimal)ds.Gewicht;
				decimal dShipCost = CalcShipCost(dWeight, ds.VersandkostenProfil, ds.Netto);
				dVersandkosten = dShipCost;
				d = System.Math.Max(iBoxZero, dVersandkosten);
			}
			// FBA, MCF and carrier shipping are not converted in this step; only the other cost
			// parts are.
			if (ds.Netto)
			{
				//Rechenbasis ist immer Brutto, also muss jeder Nettobetrag aufgrund seines MwSt-Satzes umgerechnet werden
				if (bUStEinkaufskosten) dEinkaufskosten = dEinkaufskosten * iBoxHundert / (iBoxHundert + dUStEinkaufskosten);
				if (bUStVerpackung) dVerpackungskosten = dVerpackungskosten * iBoxHundert / (iBoxHundert + dUStVerpackung);
				if (bUStSonstigeKosten) dSonstigeKosten = dSonstigeKosten * iBoxHundert / (iBoxHundert + dUStSonstigeKosten);
			}

			// AwayFromZero rounds 2.345 to 2.35, where banker's rounding would give 2.34.
			dEinkaufskosten = decimal.Round(dEinkaufskosten, 2, System.MidpointRounding.AwayFromZero);
			d = decimal.Round(d, 2, System.MidpointRounding.AwayFromZero);
			dVerpackungskosten = decimal.Round(dVerpackungskosten, 2, System.MidpointRounding.AwayFromZero);
			dSonstigeKosten = decimal.Round(dSonstigeKosten, 2, System.MidpointRounding.AwayFromZero);
			decimal dAllCosts = dEinkaufskosten + d + dVerpackungskosten + dSonstigeKosten;
			return dAllCosts;
		}

		/* 
		         * Diese Routine ermittelt die Versandkosten mit den aktuellen Einstellungen
		         * und übernimmt dabei je nach Versandart die MwSt-Einstellung der Versandkosten.
		         */
		private bool MassCalcVersandkosten(Dataset ds)
		{
			int iBoxZero = 0;
			// The Amazon and carrier branches overwrite ds.UStVersandkosten, so anything that
			// reads that flag must run after this method. For free entry the flag stays as the
			// user set it.
			if (bEnableAmazon && ds.AmazonVersand)
			{
				decimal dFbaFee = MassCalcFBAFees(ds);
				dVersandkosten = dFbaFee;
				// In gross mode the flag is set to true and true is returned; in net mode both are
				// false.
				ds.UStVersandkosten = !ds.Netto ? true : false;
				return !ds.Netto ? true : false;
			}
			else if (bAmazonMCF && ds.VersandkostenProfil.Contains("Amazon") && ds.VersandkostenProfil.Contains("Versand"))
			{
				decimal dMcfFee = MassCalcMCFFees(ds);
				dVersandkosten = dMcfFee;
				ds.UStVersandkosten = !ds.Netto ? true : false;
				return !ds.Netto ? true : false;
			}
			else if (ds.VersandkostenProfil == "Freie Eingabe")
			{
				decimal dv = System.Math.Max(iBoxZero, ds.Versandkosten);
				dVersandkosten = dv;
				// Returns false only in net mode when the shipping amount was entered without VAT.
				if (ds.Netto && ds.UStVersandkosten == false)
				{
					return false;
				}
				return true;
			}
			else
			{ //UPS / Deutsche Post
				decimal dWeight = (decimal)ds.Gewicht;
				decimal dShipCost = CalcShipCost(dWeight, ds.VersandkostenProfil, ds.Netto);
				dVersandkosten = dShipCost;
				// The form-wide VAT setting is copied into the dataset. The method returns true
				// only in gross mode with VAT on shipping.
				ds.UStVersandkosten = bUStVersandkosten;
				if (!ds.Netto && bUStVersandkosten)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Berechnet Verkaufspreis, Gebühren, Verkaufserlös, Umsatzrendite und Break-Even.
		/// </summary>
		/// <param name="ds">Dataset mit allen bisher bekannten Informationen</param>
		private void MassCalcPrice(Dataset ds)
		{
			int iBoxMinisOne = -1;
			int iBoxMinisTwo = -2;
			int iBoxZero = 0;
			int iBoxHundred = 100;

			decimal dSummeVerkäuferKosten = MassCalcVerkäuferKosten(ds);
			
			this.dSummeVerkäuferKosten = dSummeVerkäuferKosten;

			// -1 and -2 are the negative shipping markers; for them only the fee fields are
			// computed and all results are set to zero.
			if (this.dVersandkosten == iBoxMinisOne ||
				this.dVersandkosten == iBoxMinisTwo)
			{ //nur die Gebühren können berechnet werden
				this.dProvision = iBoxZero;
				this.dProvisionKVK = iBoxZero;
				this.dPayPalGebühr = iBoxZero;
				decimal dFee = MassCalcFeesNoProv(ds.Netto);
				this.dVerkaufserlös = iBoxZero;
				this.dUmsatzrendite = iBoxZero;
				this.dBreakEven = iBoxZero;
			}
			else
			{
				BerechnungEinstellpreisVorgabe();
				// A negative listing price is treated as zero.
				dArtikelPreis = System.Math.Max(0, dEinstellpreis);

				dKäuferSumme = dArtikelPreis + dKäuferVersandkosten;
				dPayPalGebühr = 0m;
				if (dKäuferSumme > 0)
				{
					if (ds.PayPal)
					{
						if ((!bEnableEbay && !bEnableEbayAustria) || !ds.EbayPayProc)
						{
							decimal d = iBoxHundred;
							decimal dPercasnt = dKäuferSumme * dPayPalProzent / d;
							decimal dPayPalGeb = decimal.Round((dPayPalFix + dPercasnt), 2);
							dPayPalGebühr = dPayPalGeb;
						}
					}
				}

				decimal dErlös = dKäuferSumme;
				// Revenue conversion here follows the form-wide flags bNetto and bUStSonderertrag,
				// while costs and fees follow ds.Netto.
				if (bNetto)
				{
					dErlös = dErlös * (iBoxHundred / (iBoxHundred + dUStVerkauf)); //Erlöse sind ebenfalls in Brutto
				}
				if (bSonderertrag)
				{
					if (bNetto && bUStSonderertrag)
					{ //Sonderertrag ist Netto
						dErlös = dErlös + (dSonderertrag * iBoxHundred / (iBoxHundred + dUStSonderertrag));
					}
					else
					{
						dErlös = dErlös + dSonderertrag; //Sonderertrag ist Brutto
					}
				}

				//die Kosten wurden schon in MassCalcVerkäuferKosten berechnet, jetzt alle Nettokosten abziehen
				this.dVerkaufserlös = dErlös - dSummeVerkäuferKosten - MassCalcFees(ds.Netto); //Angebotserstellung, Verkaufsprovision, Option, PayPalGebühr

				// Return on sales is proceeds divided by revenue; for example, 15 / 100 = 0.15.
				// When revenue is zero, dUmsatzrendite keeps its previous value.
				if (dErlös != iBoxZero)
				{
					decimal dUmsat = this.dVerkaufserlös / dErlös;

					this.dUmsatzrendite = dUmsat;
				}
				decimal dBreakBase = decimal.Round(EinstellpreisMitRenditeEx(iBoxZero, true), 2);
				this.dBreakEven = dBreakBase;
			}
		}

		/// <summary>
		/// Returns a multiplier that starts at 1 and subtracts percentage discounts. Example: a
		/// volume discount of 10, a growth discount of 5, and shop index 4 with the platinum
		/// discount give 1 - 0.10 - 0.05 - 0.10 = 0.75. For non-commercial sellers the result is
		/// always 1.
		/// </summary>
		private decimal EbayDeDiscountFactor()
		{
			int iBoxOne = 1;
			int iBoxHundred = 100;
			int iBoxTen = 10;

			decimal dResult = 0m;
			decimal dFee = iBoxOne;
			if (bGewerblich)
			{ //Rabatt für gewerbliche Verkäufer
				// Service status 2 blocks the volume and growth discounts, but not the platinum
				// discount.
				if (iServicestatus != 2)
				{
					if (!bAutoSport1 && !bSportBoote1 && !bImmobilien)
					{
						decimal dh = iBoxHundred;
						dFee = dFee - dEbayVolumenrabatt / dh; //VolumenRabatt rausrechnen
					}
					if (iShopIndex >= 4)
					{
						decimal dg = iBoxHundred;

						dFee = dFee - dEbayWachstumsrabatt / dg; //Shopbetreiber rausrechnen
					}
				}
				if (bPlatinShopDiscount && iShopIndex == 4)
				{
					decimal di = iBoxHundred;
					// An int divided by a decimal is computed in decimal, giving exactly 0.1.
					decimal dp = iBoxTen / di;
					dFee = dFee - dp;
				}
			}
			dResult = dFee;

			return dResult;
		}

		/// <summary>
		/// Unlike the DE factor, there is no service-status check. The volume discount requires
		/// eBay payment processing and applies only outside all vehicle, boat and motorcycle
		/// categories.
		/// </summary>
		private decimal EbayAtDiscountFactor()
		{ //at gibt es immer nur bei Gewerblich
			int iBoxOne = 1;
			int iBoxHundred = 100;
			int iBoxTen = 10;

			decimal dResult = 0m;
			decimal d = iBoxOne;

			if (bGewerblich)
			{ //Rabatt für gewerbliche Verkäufer
				if (!bKeinPowersellerRabatt)
				{
					decimal dr = iBoxHundred;
					d = d - dEbayGarantieRabatt / dr; //PowersellerRabatt wird grundsätzlich angesetzt
				}
				if (!bAutoSport1 && !bSportBoote1 && !bMotorrad1 && !bAutoSport2 && !bSportBoote2 && !bMotorrad2)
				{
					if (bEnableEbayPayProc)
					{
						decimal ds = iBoxHundred;

						d = d - dEbayVolumenrabatt / ds; //VolumenRabatt rausrechnen
					}
				}
				if (bPlatinShopDiscount && iShopIndex == 4)
				{
					decimal dt = iBoxHundred;
					decimal du = iBoxTen / dt;
					d = d - du;
				}
				if (iShopIndex >= 4)
				{
					decimal dv = iBoxHundred;

					d = d - dEbayWachstumsrabatt / dv; //Shopbetreiber rausrechnen
				}
			}
			dResult = d;
			return dResult;
		}

		/// <summary>
		/// Returns (revenue - seller costs - fees) / revenue for the price ds in category 1 or 2.
		/// Any other category gets zero commission. It reads the field dSummeVerkäuferKosten, so
		/// the costs must have been computed first.
		/// </summary>
		private decimal Rendite(decimal ds, int cat)
		{
			int iBoxZero = 0;
			int iBoxHundred = 100;

			decimal dCalcOffer = dAngebotsgebührFix1 + dAngebotsgebührFix2; //fixe Angebotsgebühr immer erheben
			decimal dX = iBoxZero;
			decimal dFee = iBoxZero;
			decimal dProvision = iBoxZero;
			decimal dProvisionKVK = iBoxZero;
			decimal dRate = iBoxZero;

			bool bEbayErlaubt;
			if (bEnableEbayPayProc)
			{
				// With eBay payment processing, commission is based on the price plus buyer
				// shipping, so no separate shipping commission is added.
				decimal dux = ds + dKäuferVersandkosten;
				if (cat == 1)
				{
					// The vehicle and boat categories use a flat percentage of the price, capped
					// by rates1[12].ProvFix, so the table needs at least 13 entries.
					if (bAutoSport1 || bSportBoote1)
					{
						dProvision = rates1[0].ProvFix;
						decimal dcx = iBoxHundred;
						dRate = rates1[0].ProvProzent / dcx;
						decimal dPvKvk = ds * dRate;
						dFee = System.Math.Min(dProvision + dPvKvk, rates1[12].ProvFix);
					}
					else
					{
						// Tiers are scanned from the last to the first, and the first tier whose
						// start amount is not above dux is used. Example: start 0, base 0, fixed
						// 0.35 and 11 percent at 100 give 11.35. Below every start amount the fee
						// stays 0.
						for (int i = rates1.Length - 1; i >= 0; i--)
						{
							//Abgleich von dux (Kaufpreis) mit Startbetrag aus rates1
							if (dux >= rates1[i].Startbetrag)
							{
								decimal dcx = iBoxHundred;
								decimal dz = (dux - rates1[i].Bemessungsgrenze) * (rates1[i].ProvProzent) / dcx;
								decimal dCalc = rates1[i].ProvFix + dz;
								dFee = dFee + dCalc;
								break;
							}
						}
					}
				}
				else if (cat == 2)
				{
					if (bAutoSport2 || bSportBoote2)
					{
						dProvision = rates2[0].ProvFix;
						decimal dcx = iBoxHundred;
						dRate = rates2[0].ProvProzent / dcx;
						decimal dPvKvk = ds * dRate;
						dFee = System.Math.Min(dProvision + dPvKvk, rates2[12].ProvFix);
					}
					else
					{
						for (int i = rates2.Length - 1; i >= 0; i--)
						{
							//Abgleich von dux (Kaufpreis) mit Startbetrag aus rates2
							if (dux >= rates2[i].Startbetrag)
							{
								decimal dcx = iBoxHundred;
								decimal dz = (dux - rates2[i].Bemessungsgrenze) * (rates2[i].ProvProzent) / dcx;
								decimal dCalc = rates2[i].ProvFix + dz;
								dFee = dFee + dCalc;
								break;
							}
						}
					}
				}
			}
			else
			{
				if (cat == 1)
				{
					if (!bAutoSport1 && !bSportBoote1)
					{
						dProvision = dEbayProvFix;
					}
					else
					{
						dProvision = rates1[0].ProvFix;
					}
					decimal dcx = iBoxHundred;
					dRate = rates1[0].ProvProzent / dcx;
					decimal dPvKvk = ds * dRate;
					dFee = System.Math.Min(dProvision + dPvKvk, rates1[12].ProvFix);
				}
				else if (cat == 2)
				{
					if (!bAutoSport2 && !bSportBoote2)
					{
						dProvision = dEbayProvFix;
					}
					else
					{
						dProvision = rates2[0].ProvFix;
					}
					decimal dcx = iBoxHundred;
					dRate = rates2[0].ProvProzent / dcx;
					decimal dPvKvk = ds * dRate;
					dFee = System.Math.Min(dProvision + dPvKvk, rates2[12].ProvFix);
				}
				// Without eBay payment processing, commission on buyer shipping is computed
				// separately at the same rate, and the cap does not apply to it.
				dProvisionKVK = dKäuferVersandkosten * dRate;
			}
			decimal dcTax = iBoxHundred;
			decimal dSsUStV = dFee * dUStVerkaufsgebühr / dcTax;
			// VAT is added before the discount factor, so the discount also reduces the VAT.
			// Shipping commission is added after the discount and is not reduced.
			dFee = dFee + dSsUStV; //MwSt auf die Verkaufsprovision ansetzen

			//+++ nun Rabatte anwenden
			decimal dRabDC = EbayDeDiscountFactor();
			dFee = dFee * dRabDC;
			decimal dcT = iBoxHundred;
			decimal dPvKvkUSt = dProvisionKVK * dUStVerkaufsgebühr / dcT;
			dProvisionKVK = dProvisionKVK + dPvKvkUSt;
			dFee = dFee + dProvisionKVK;

			decimal dPayFee = iBoxZero;
			if (!bEnableEbay && !bEnableEbayAustria)
			{
				bEbayErlaubt = false;
			}
			else
			{
				bEbayErlaubt = true;
			}
			// The PayPal fee is based on price plus buyer shipping and is added after the net
			// conversion below, so it always stays gross.
			if (bEnablePayPal)
			{
				if (!bEbayErlaubt || !bEnableEbayPayProc)
				{
					decimal dp = iBoxHundred;
					decimal dPercnt = (ds + dKäuferVersandkosten) * (dPayPalProzent) / dp;
					dPayFee = dPayPalFix + dPercnt;
				}
			}

			dX = dCalcOffer + this.dOptionsgebühr + dFee;
			// The ad tariff is a percentage of the price alone and is waived for commercial
			// sellers with service status 2.
			if (bEnableEbay && !bInserat && bFestpreis && bAnzeigen)
			{
				if (!bGewerblich || iServicestatus != 2)
				{
					decimal dy = iBoxHundred;
					decimal dAnzGeb = ds * dAnzeigenTarif / dy;
					dX = dX + dAnzGeb;
				}
			}

			if (bNetto && bEbayNetto)
			{
				decimal dTr = iBoxHundred + dUStVerkaufsgebühr;
				decimal dTx = iBoxHundred;
				dX = dX * dTx / dTr; //Netto Provision + Gebühr
			}

			dX = dX + dPayFee;

			decimal dKaufsumme = ds + dKäuferVersandkosten;

			if (bNetto)
			{
				decimal dTr = iBoxHundred + dUStVerkauf;
				decimal dTx = iBoxHundred;
				dKaufsumme = dKaufsumme * (dTx / dTr);
			}
			if (bSonderertrag)
			{
				decimal dTrinkMit = dSonderertrag;
				if (bNetto && bUStSonderertrag)
				{
					decimal dTx = iBoxHundred + dUStSonderertrag;
					decimal dTd = iBoxHundred;
					dTrinkMit = dTrinkMit * (dTd / dTx);
				}
				dKaufsumme = dKaufsumme + dTrinkMit;
			}

			// Example: revenue 100, costs 60 and fees 15 give 0.25. Zero revenue returns 0 instead
			// of dividing.
			if (dKaufsumme != iBoxZero)
			{
				dX = (dKaufsumme - dSummeVerkäuferKosten - dX) / dKaufsumme;
			}
			else
			{
				dX = iBoxZero;
			}

			return dX;
		}
	}
}
