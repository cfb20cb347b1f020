/*
 * Recalculates a seller's pricing figures on the form: fees, buyer total, net revenue, margin,
 * break-even price and a table of prices for fixed margins. Berechnung first takes several early
 * exits that clear or partly fill the text boxes, then runs one of four calculation modes, and
 * derives every later value from the dEinstellpreis that mode leaves behind. All results pass
 * between methods through shared form fields, so the mode method must run before the fee, revenue
 * and hint steps that read it. RenditeIstKonstant tells whether the margin is independent of the
 * price. MassCalcRetro repeats the retro path for a Dataset, taking its netto, PayPal and cost
 * options from ds and writing the purchase cost back into it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Each early return leaves every later field as it was, so the order of these branches
		/// decides which outputs are cleared and which keep stale values.
		/// </summary>
		private void Berechnung()
		{
			bool ebay = bEnableEbay || bEnableEbayAustria;
			// With an eBay marketplace active but no first category chosen (index -1), fee fields
			// are cleared; only a manually entered option fee is still summed, through
			// MassCalcFeesNoProv.
			if (ebay && iKategorie1Index == -1)
			{
				dAngebotsgebühr = 0m;
				dProvision = 0m;
				dPayPalGebühr = 0m;
				tbAngebotsgebühr.Text = "";
				tbProvisionKVK.Text = "";
				dEbayProvFix = 0m;
				tbProvisionFix.Text = "";
				tbAnzeigenGebühr.Text = "";
				tbCountryFee.Text = "";
				if (bEnableEbayAustria)
				{
					tbBetriebskosten.Text = "";
				}
				tbPayPal.Text = "";
				if (bOptionsgebührManuell)
				{
					dVerkaufsgebühren = MassCalcFeesNoProv(bNetto);
					tbGebühren.Text = StringConvert(dVerkaufsgebühren);
				}
				else
				{
					dOptionsgebühr = 0m;
					tbOptionsgebühr.Text = "";
					dVerkaufsgebühren = 0m;
					tbGebühren.Text = "";
				}
				return;
			}

			// Amazon category index 0 counts as not chosen; depending on the mode, the derived
			// outputs are blanked and the entered target is kept (in retro mode, purchase cost and
			// revenue are cleared; with a margin target, the listing price is cleared).
			if (bEnableAmazon && cbAmazonKategorie.SelectedIndex == 0)
			{
				dAngebotsgebühr = 0m;
				dOptionsgebühr = 0m;
				dProvision = 0m;
				dPayPalGebühr = 0m;
				tbAngebotsgebühr.Text = "";
				tbOptionsgebühr.Text = "";
				tbProvision.Text = "";
				tbPayPal.Text = "";
				dVerkaufsgebühren = 0m;
				tbGebühren.Text = "";
				if (bRetroCalc)
				{
					dEinkaufskosten = 0m;
					tbEinkaufskosten.Text = "";
					dVerkaufserlös = 0m;
					tbVerkaufserlös.Text = "";
				}
				else if (bRenditeVorgabe)
				{
					dEinstellpreis = 0m;
					tbEinstellpreis.Text = "";
					dVerkaufserlös = 0m;
					tbVerkaufserlös.Text = "";
					tbArtikelPreis.Text = "";
					tbKäuferSumme.Text = "";
				}
				else if (bErlösVorgabe)
				{
					dEinstellpreis = 0m;
					tbEinstellpreis.Text = "";
					dUmsatzrendite = 0m;
					tbUmsatzrendite.Text = "";
					tbArtikelPreis.Text = "";
					tbKäuferSumme.Text = "";
				}
				else
				{
					dVerkaufserlös = 0m;
					tbVerkaufserlös.Text = "";
					dUmsatzrendite = 0m;
					tbUmsatzrendite.Text = "";
				}
				ShowHint("Bitte Amazon Kategorie wählen!");
				graphicBoxRefresh();
				return;
			}

			// For sneaker listings on eBay with shipping sentinel -1 or -2, the listing fee is
			// rebuilt from its two fixed parts so that the sentinel branch below shows it.
			if (rates12 != null && bSneaker && bEnableEbay && !bKeineAngebotsgebühr && (dVersandkosten == -1m || dVersandkosten == -2m))
			{
				dAngebotsgebühr = dAngebotsgebührFix1 + dAngebotsgebührFix2;
			}

			// A margin of -1 or shipping of -1/-2 stops the calculation; only fees that do not
			// depend on commission are summed and shown.
			if (dUmsatzrendite == -1m || dVersandkosten == -1m || dVersandkosten == -2m)
			{
				tbAngebotsgebühr.Text = StringSalesFees(dAngebotsgebühr, 2);
				tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
				if (ebay)
				{
					dEbayProvFix = 0m;
					tbProvisionFix.Text = "";
					dAnzeigenGebühr = 0m;
					tbAnzeigenGebühr.Text = "";
					tbBetriebskosten.Text = "";
					tbCountryFee.Text = "";
				}
				dVerkaufsgebühren = MassCalcFeesNoProv(bNetto);
				tbGebühren.Text = StringConvert(dVerkaufsgebühren);
				ShowHints();
				return;
			}

			// && binds before ||: Amazon with FBA shipping but no FBA fee total, or non-Amazon
			// with shipping profile 1 but no MCF fee total; either case waits for that total.
			if (bEnableAmazon && cbAmazonVersand.Checked && tbSumFeesFBA.Text == "" || !bEnableAmazon && cbVersandkostenprofil.SelectedIndex == 1 && tbSumFeesMCF.Text == "")
			{
				ShowHints();
				return;
			}

			// Austrian non-commercial fixed-price listings get their option fees set here, before
			// the price is derived.
			if (bEnableEbayAustria && !bGewerblich && bFestpreis)
			{
				EbayOptionsAustria();
			}

			// A negative listing price ends the run unless a margin or revenue target is entered,
			// because those modes compute the price themselves.
			if (!(bRenditeVorgabe && tbUmsatzrendite.Text != "") && !(bErlösVorgabe && tbVerkaufserlös.Text != "") && dEinstellpreis < 0m)
			{
				ShowHints();
				return;
			}

			if (bEnableEbay)
			{
				dAngebotsgebühr = dAngebotsgebührFix1 + dAngebotsgebührFix2;
			}
			// Must follow the listing-fee assignment above, because RenditeIstKonstant reads
			// dAngebotsgebühr.
			bKonstanteRendite = RenditeIstKonstant();
			// Exactly one mode computes the unknown value: retro gives purchase cost, the two
			// target modes give the listing price, otherwise the listing price is the input.
			if (bRetroCalc)
			{
				BerechnungRetroVorgabe(cbUStVersandkosten.Checked);
				tbEinkaufskosten.Text = StringConvert(dEinkaufskosten);
			}
			else if (bRenditeVorgabe)
			{
				BerechnungRenditeVorgabe();
			}
			else if (bErlösVorgabe)
			{
				BerechnungErlösVorgabe();
				if (dEinstellpreis == -1m && bSneaker && bEnableEbay && bEnableEbayPayProc && bGewerblich)
				{
					SkipSalesRevenueGap();
				}
			}
			else
			{
				BerechnungEinstellpreisVorgabe();
			}

			// If the margin does not depend on the price and the derived price is not positive,
			// price-dependent outputs are cleared and the buyer total falls back to buyer shipping
			// alone.
			if (bRenditeVorgabe && bKonstanteRendite && dEinstellpreis <= 0m)
			{
				dEinstellpreis = 0m;
				tbEinstellpreis.Text = "";
				dArtikelPreis = 0m;
				tbArtikelPreis.Text = "";
				dVerkaufserlös = 0m;
				tbVerkaufserlös.Text = "";
				dKäuferSumme = dKäuferVersandkosten;
				tbKäuferSumme.Text = "";
				dProvision = 0m;
				tbProvision.Text = "";
				dProvisionKVK = 0m;
				tbProvisionKVK.Text = "";
				dEbayProvFix = 0m;
				tbProvisionFix.Text = "";
				tbAngebotsgebühr.Text = StringSalesFees(dAngebotsgebühr, 2);
				dPayPalGebühr = 0m;
				tbPayPal.Text = "";
				SummeGebühren();
				ShowHints();
				return;
			}

			// A listing price of -1 from the revenue-target mode means no price was found; the
			// other target output and all commission-based fees are blanked.
			if (bErlösVorgabe && dEinstellpreis == -1m)
			{
				if (bRenditeVorgabe)
				{
					dVerkaufserlös = 0m;
					tbVerkaufserlös.Text = "";
				}
				else
				{
					dUmsatzrendite = 0m;
					tbUmsatzrendite.Text = "";
				}
				dKäuferSumme = dKäuferVersandkosten;
				tbKäuferSumme.Text = "";
				dProvision = 0m;
				tbProvision.Text = "";
				dProvisionKVK = 0m;
				tbProvisionKVK.Text = "";
				tbProvisionFix.Text = "";
				dAnzeigenGebühr = 0m;
				tbAnzeigenGebühr.Text = "";
				tbBetriebskosten.Text = "";
				dIntGebühr = 0m;
				tbCountryFee.Text = "";
				dPayPalGebühr = 0m;
				tbPayPal.Text = "";
				dVerkaufsgebühren = MassCalcFeesNoProv(bNetto);
				if (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon)
				{
					tbAngebotsgebühr.Text = StringSalesFeesManual(dAngebotsgebühr, 2);
				}
				else
				{
					tbAngebotsgebühr.Text = StringSalesFees(dAngebotsgebühr, 2);
				}
				tbGebühren.Text = StringConvert(dVerkaufsgebühren);
				tbEinstellpreis.Text = EinstellpreisConvert(dEinstellpreis);
				ShowHints();
				return;
			}

			// Negative listing prices are clamped to 0 here; the buyer total box stays blank while
			// the article price is 0.
			dArtikelPreis = Math.Max(0m, dEinstellpreis);
			tbArtikelPreis.Text = StringConvert(dArtikelPreis);
			dKäuferSumme = dArtikelPreis + dKäuferVersandkosten;
			tbKäuferSumme.Text = dArtikelPreis > 0m ? StringConvert(dKäuferSumme) : "";

			// Percentage of the article price, with VAT added for commercial sellers: price 100,
			// tariff 2, VAT 20 gives 2 and then 2.40.
			if (bEnableEbay && cbAnzeigen.Checked && dAnzeigenTarif >= 1m && !bInserat && (bGewerblich && iServicestatus != 2 || !bGewerblich))
			{
				dAnzeigenGebühr = dArtikelPreis * dAnzeigenTarif / 100m;
				if (bGewerblich)
				{
					dAnzeigenGebühr = dAnzeigenGebühr + dAnzeigenGebühr * dUStVerkaufsgebühr / 100m;
				}
				tbAnzeigenGebühr.Text = StringSalesFees(dAnzeigenGebühr, 2);
			}
			else
			{
				dAnzeigenGebühr = 0m;
				tbAnzeigenGebühr.Text = "";
				tbBetriebskosten.Text = "";
			}

			if (ebay)
			{
				if (bInserat)
				{
					dIntGebühr = 0m;
					tbCountryFee.Text = "";
				}
				else
				{
					// The international fee is charged on price plus buyer shipping, not on the
					// price alone.
					dIntGebühr = (dArtikelPreis + dKäuferVersandkosten) * dIntTarif / 100m;
					if (bGewerblich)
					{
						dIntGebühr = dIntGebühr + dIntGebühr * dUStVerkaufsgebühr / 100m;
					}
					tbCountryFee.Text = StringSalesFees(dIntGebühr, 2);
				}
			}
			if (ebay || bEnableAmazon)
			{
				tbAngebotsgebühr.Text = StringSalesFees(dAngebotsgebühr, 2);
			}
			tbProvision.Text = StringSalesFees(dProvision, 2);
			tbProvisionKVK.Text = StringSalesFees(dProvisionKVK, 2);
			tbProvisionFix.Text = StringSalesFees(dEbayProvFix, 2);

			if (bEnableEbayAustria)
			{
				// Any of these six category flags zeroes the operating cost; otherwise it is 0.35%
				// plus VAT (commercial) or 0.42%: 100 plus 5 shipping, commercial, VAT 20 gives
				// 0.3675 and then 0.441.
				if (bAutoSport1 || bAutoSport2 || bMotorrad1 || bMotorrad2 || bSportBoote1 || bSportBoote2)
				{
					dBetriebskosten = 0m;
				}
				else if (bGewerblich)
				{
					dBetriebskosten = (dArtikelPreis + dKäuferVersandkosten) * 0.0035m;
					dBetriebskosten = dBetriebskosten + dBetriebskosten * dUStVerkaufsgebühr / 100m;
				}
				else
				{
					dBetriebskosten = (dArtikelPreis + dKäuferVersandkosten) * 0.0042m;
				}
				tbBetriebskosten.Text = StringSalesFees(dBetriebskosten, 2);
			}

			dPayPalGebühr = 0m;
			// Only charged without eBay payment processing and rounded to cents: fixed 0.35 plus
			// 2.49% of 50 is 1.595, which banker's rounding turns into 1.60.
			if (dArtikelPreis != 0m && bEnablePayPal && (!ebay || !bEnableEbayPayProc))
			{
				dPayPalGebühr = decimal.Round(dPayPalFix + dKäuferSumme * dPayPalProzent / 100m, 2);
			}
			tbPayPal.Text = bNetto ? StringConvert(dPayPalGebühr, 2) : StringConvert(dPayPalGebühr);
			SummeGebühren();

			// In netto mode the buyer total is net of sales VAT (119 at 19% gives 100); special
			// income is added, netted only when its own VAT flag is set.
			decimal umsatz = dKäuferSumme;
			if (bNetto)
			{
				umsatz = umsatz * (100m / (100m + dUStVerkauf));
			}
			if (bSonderertrag)
			{
				decimal sonderertrag = dSonderertrag;
				if (bNetto && bUStSonderertrag)
				{
					sonderertrag = sonderertrag * (100m / (100m + dUStSonderertrag));
				}
				umsatz = umsatz + sonderertrag;
			}

			tbEinstellpreis.ForeColor = Color.Black;
			// In revenue-target mode a non-positive derived price is shown in red.
			if (bErlösVorgabe && !bRetroCalc)
			{
				tbEinstellpreis.Text = EinstellpreisConvert(dEinstellpreis);
				if (dEinstellpreis <= 0m)
				{
					tbEinstellpreis.ForeColor = Color.Red;
				}
				if (bRenditeVorgabe)
				{
					if (dEinstellpreis == -1m)
					{
						dVerkaufserlös = 0m;
						tbVerkaufserlös.Text = "";
					}
					else
					{
						dVerkaufserlös = umsatz - dSummeVerkäuferKosten - dVerkaufsgebühren;
						tbVerkaufserlös.Text = ErlösConvert(dVerkaufserlös);
					}
				}
			}
			else if (bRetroCalc && dUmsatzrendite > 1m)
			{
				dVerkaufserlös = 0m;
				tbVerkaufserlös.Text = "";
			}
			else if (dEinstellpreis != 0m)
			{
				dVerkaufserlös = umsatz - dSummeVerkäuferKosten - dVerkaufsgebühren;
				tbVerkaufserlös.Text = ErlösConvert(dVerkaufserlös);
			}

			// Margin is a fraction of revenue: revenue 100, costs 60, fees 15 give 0.25; the zero
			// check prevents division by zero.
			if (umsatz != 0m && !bRenditeVorgabe && !bRetroCalc)
			{
				dUmsatzrendite = (umsatz - dSummeVerkäuferKosten - dVerkaufsgebühren) / umsatz;
			}
			if (!bRenditeVorgabe)
			{
				tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
			}

			// The price searches below change these three fee fields, so they are saved and
			// restored afterwards.
			decimal savedEbayProvFix = dEbayProvFix;
			decimal savedAngebotsgebühr = dAngebotsgebühr;
			decimal savedBetriebskosten = dBetriebskosten;
			// Break-even is the price at margin 0; roi becomes -1 when the margin at break-even
			// plus 10 is still negative.
			roi = EinstellpreisMitRendite(0m, true);
			dBreakEven = roi;
			if (Rendite(roi + 10m) < 0m)
			{
				roi = -1m;
			}
			bSmallRange = true;
			// epp[i] holds the price for margin (i+1)*5, so index 0 means 5 and index 18 means 95;
			// bSmallRange stays true only if none of them is positive.
			for (int index = 0; index < 19; index++)
			{
				epp[index] = EinstellpreisMitRendite((index + 1) * 5m);
				if (epp[index] > 0m)
				{
					bSmallRange = false;
				}
			}
			EvalRefRenditeInterval();
			dEbayProvFix = savedEbayProvFix;
			dAngebotsgebühr = savedAngebotsgebühr;
			dBetriebskosten = savedBetriebskosten;

			// The result of ShowHints selects between the detailed hint block and the reset branch
			// below.
			if (ShowHints())
			{
				if (ebay && bFestpreis && !bOptionsgebührManuell)
				{
					tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
				}
				decimal faktorVerkauf = 1m;
				if (bNetto)
				{
					faktorVerkauf = faktorVerkauf + dUStVerkauf / 100m;
				}
				decimal faktorSonderertrag = 1m;
				if (bNetto && bUStSonderertrag)
				{
					faktorSonderertrag = faktorSonderertrag + dUStSonderertrag / 100m;
				}
				decimal sonderertragAnteil = bSonderertrag ? dSonderertrag : 0m;

				if (cbVersandkostenprofil.SelectedIndex == 1 && !bEnableAmazon && dGewichtsgebühr == 0m)
				{
					ShowHint("Amazon Gewichtsgebühr = 0, Gewichtsvorgabe richtig ?");
					lbHints.ForeColor = Color.Red;
				}
				else if (bRetroCalc && dEinkaufskosten < 0m)
				{
					ShowHint("Retrograd kalkulierte Einkaufskosten < 0 ");
					lbHints.ForeColor = Color.Red;
				}
				else if (dUmsatzrendite >= 0m && !(dKäuferSumme == 0m && sonderertragAnteil == 0m && (!bRenditeVorgabe || !bKonstanteRendite)))
				{
					// Fees as a share of net revenue, capped at 100% and rounded to one decimal:
					// fees 15, buyer total 119, factor 1.19, no special income give 15/100, so
					// 15.0%.
					decimal anteil = dVerkaufsgebühren / (dKäuferSumme / faktorVerkauf + sonderertragAnteil / faktorSonderertrag);
					anteil = Math.Min(anteil, 1m);
					decimal prozent = decimal.Round(anteil * 100m, 1);
					string prefix;
					if (bEnableAmazon && cbAmazonVersand.Checked)
					{
						prefix = "Gebührenanteil von Umsatz (ohne Amazon Versand): ";
					}
					else
					{
						prefix = "Gebührenanteil von Umsatz: ";
					}
					string hint = prefix + Convert.ToString(prozent) + "%";
					if (ebay && bGewerblich && !bInserat && bNetto && bEbayNetto && dEbayProvDiscount != 0m && (bRetroCalc || !bErlösVorgabe))
					{
						hint = hint + "  -  Provisionsrabatt: " + Convert.ToString(decimal.Round(dEbayProvDiscount, 2)) + " €";
					}
					ShowHint(hint);
				}

				if (dUmsatzrendite != 0m)
				{
					EvalRefRenditeInterval();
				}
				if (bEnableAmazon && cbAmazonVersand.Checked && bLowPriceFBA)
				{
					// The price is rounded to 6 or 2 decimals, as the entry precision setting
					// says, before it is compared with the low-price FBA limit.
					int decimals = bVorgaben6stellig ? 6 : 2;
					if (Math.Round(dEinstellpreis, decimals, MidpointRounding.AwayFromZero) > dLowPriceFBALimit)
					{
						ShowHint(sReplaceEinstellpreis + " > Preislimit für Niedrigpreis-FBA!");
						bEnableGraphic = false;
						graphicBoxRefresh();
					}
				}
			}
			else
			{
				bSmallRange = false;
				bKonstanteRendite = false;
				// Fees are kept for shipping profile 1 with non-positive shipping and an editable
				// price, or while a start-price or minimum-price hint is shown.
				bool keepFees = cbVersandkostenprofil.SelectedIndex == 1 && !(dVersandkosten > 0m) && !tbEinstellpreis.ReadOnly;
				if (!keepFees && !lbHints.Text.Contains("Der berechnete Preis darf nicht kleiner als der Startpreis sein") && !lbHints.Text.Contains("Der berechnete Preis darf nicht kleiner als der Mindestpreis sein"))
				{
					dProvision = 0m;
					tbProvision.Text = "";
					dProvisionKVK = 0m;
					tbProvisionKVK.Text = "";
					dEbayProvFix = 0m;
					tbProvisionFix.Text = "";
					tbAngebotsgebühr.Text = StringSalesFees(dAngebotsgebühr, 2);
					dPayPalGebühr = 0m;
					tbPayPal.Text = "";
				}
				SummeGebühren();
				graphicBoxRefresh();
			}
		}

		/// <summary>
		/// Returns true only when every fixed amount is zero and commissions are flat rates, so the
		/// margin would be the same at any price; it also sets bConstEbayProvRate as a side effect.
		/// </summary>
		private bool RenditeIstKonstant()
		{
			bool ebay = bEnableEbay || bEnableEbayAustria;
			bool andere = !ebay && !bEnableAmazon;
			bConstEbayProvRate = bEnableEbay && !bGewerblich;

			// Outside Amazon, any buyer shipping is a fixed amount and makes the margin depend on
			// the price.
			if (!bEnableAmazon && dKäuferVersandkosten != 0m)
			{
				return false;
			}
			if (andere && dAndereProvMin != 0m)
			{
				return false;
			}
			if (andere && dAndereProvRate != 0m && dAndereProvMax != 0m)
			{
				return false;
			}
			if (bSonderertrag && dSonderertrag != 0m)
			{
				return false;
			}
			return dSummeVerkäuferKosten == 0m
				&& dOptionsgebühr == 0m
				&& dAngebotsgebühr == 0m
				&& (!ebay || bConstEbayProvRate)
				&& (!bEnableAmazon || nAmazonProvMode == 0)
				&& (!bEnableAmazon || dAmazonProvMin == 0m);
		}

		/// <summary>
		/// Per-dataset retro calculation: fills dEinkaufskosten, dVerkaufserlös and dBreakEven and
		/// stores the purchase cost in ds.
		/// </summary>
		private void MassCalcRetro(Dataset ds)
		{
			bool versandkostenUSt = MassCalcVersandkosten(ds);
			// Sentinel shipping values give zero results, and only the fees are computed.
			if (dVersandkosten == -1m || dVersandkosten == -2m)
			{
				dProvision = 0m;
				dProvisionKVK = 0m;
				dPayPalGebühr = 0m;
				MassCalcFees(ds.Netto);
				dVerkaufserlös = 0m;
				dEinkaufskosten = 0m;
				dBreakEven = 0m;
				return;
			}
			BerechnungRetroVorgabe(versandkostenUSt);
			ds.Einkaufskosten = dEinkaufskosten;
			// Unlike Berechnung, the listing price is used here without clamping negative values.
			dKäuferSumme = dEinstellpreis + dKäuferVersandkosten;
			dPayPalGebühr = 0m;
			if (dKäuferSumme > 0m && ds.PayPal)
			{
				bool ebay = bEnableEbay || bEnableEbayAustria;
				if (!ebay || !ds.EbayPayProc)
				{
					dPayPalGebühr = decimal.Round(dPayPalFix + dKäuferSumme * dPayPalProzent / 100m, 2);
				}
			}
			dVerkaufserlös = dKäuferSumme;
			if (ds.Netto)
			{
				dVerkaufserlös = dVerkaufserlös * (100m / (100m + dUStVerkauf));
			}
			if (bSonderertrag && dSonderertrag != 0m)
			{
				decimal sonderertrag;
				if (ds.Netto && ds.UStSonderertrag)
				{
					sonderertrag = dSonderertrag * 100m / (100m + dUStSonderertrag);
				}
				else
				{
					sonderertrag = dSonderertrag;
				}
				dVerkaufserlös = dVerkaufserlös + sonderertrag;
			}
			decimal einkauf = dEinkaufskosten;
			decimal versand = dVersandkosten;
			decimal verpackung = ds.Verpackung;
			decimal sonstige = ds.SonstigeKosten;
			if (ds.Netto)
			{
				if (bUStEinkaufskosten)
				{
					einkauf = einkauf * 100m / (100m + dUStEinkaufskosten);
				}
				// Shipping is netted only for the free-entry shipping profile.
				if (bUStVersandkosten && ds.VersandkostenProfil == "Freie Eingabe")
				{
					versand = versand * 100m / (100m + dUStVersandkosten);
				}
				if (bUStVerpackung)
				{
					verpackung = verpackung * 100m / (100m + dUStVerpackung);
				}
				if (bUStSonstigeKosten)
				{
					sonstige = sonstige * 100m / (100m + dUStSonstigeKosten);
				}
			}
			// Each netted cost is rounded to cents, away from zero, before summing: 10 at 19% VAT
			// is 8.4033… and becomes 8.40.
			einkauf = decimal.Round(einkauf, 2, MidpointRounding.AwayFromZero);
			versand = decimal.Round(versand, 2, MidpointRounding.AwayFromZero);
			verpackung = decimal.Round(verpackung, 2, MidpointRounding.AwayFromZero);
			sonstige = decimal.Round(sonstige, 2, MidpointRounding.AwayFromZero);
			dSummeVerkäuferKosten = einkauf + versand + verpackung + sonstige;
			dVerkaufserlös = dVerkaufserlös - dSummeVerkäuferKosten;
			dVerkaufserlös = dVerkaufserlös - MassCalcFees(ds.Netto);
			// Break-even comes from the extended price search at margin 0 and is rounded to cents.
			dBreakEven = decimal.Round(EinstellpreisMitRenditeEx(0m, true), 2);
		}
	}
}
