/*
 * Computes the total sales fee for the current marketplace settings and handles the form's
 * focus-leave and checkbox events. SummeGebühren, MassCalcFees and MassCalcFeesNoProv each round
 * every fee component to cents, add the results, and store the total in the shared field
 * dVerkaufsgebühren. Only SummeGebühren also writes that total to tbGebühren. Which components are
 * counted, and whether they are divided out by a net factor, depends on flags such as bEnableEbay,
 * bEnableEbayAustria, bEnableAmazon, bNetto, bEbayNetto and bEnableEbayPayProc. The Leave handlers
 * rewrite a text box from its stored decimal field and then call textbox_Leave. Some of them also
 * call CalcMinPrice, CalcMinProfit, CalcMinReturn or CalcMaxReturn when the hint label shows
 * certain phrases.
 */
using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Reads bNetto to choose the branch. Each component is rounded to two places before
		/// summing, so the total is a sum of cent amounts rather than a rounded sum. The result is
		/// written to tbGebühren and returned.
		/// </summary>
		private decimal SummeGebühren()
		{
			// True for either eBay variant. Every eBay branch below tests this before testing
			// Amazon, so the eBay flags take precedence.
			bool ebay = bEnableEbay || bEnableEbayAustria;
			// Either special value, -1 or -2, in dVersandkosten makes the fees zero. tbGebühren is
			// still updated at the end.
			if (dVersandkosten == -1m || dVersandkosten == -2m)
			{
				dVerkaufsgebühren = 0m;
			}
			else if (bNetto)
			{
				// With dUStVerkaufsgebühr = 19 the factor is 100 / 119 ≈ 0.8403, so a fee of 11.90
				// becomes 10.00.
				decimal dNettoFaktor = 100m / (100m + dUStVerkaufsgebühr);
				// eBay with payment processing counts dEbayProvFix. It does not count
				// dProvisionKVK or dPayPalGebühr.
				if (ebay && bEnableEbayPayProc)
				{
					decimal dAngebot = dAngebotsgebühr;
					decimal dOptionen = dOptionsgebühr;
					decimal dProv = dProvision;
					decimal provFix = dEbayProvFix;
					// The Austria variant counts dBetriebskosten in the slot that the other eBay
					// variant fills with dAnzeigenGebühr.
					decimal dAnzeigeOderBetrieb = bEnableEbayAustria ? dBetriebskosten : dAnzeigenGebühr;
					decimal dInt = dIntGebühr;
					// Components are scaled only when bEbayNetto is set; otherwise they are used
					// as stored.
					if (bEbayNetto)
					{
						dAngebot *= dNettoFaktor;
						dOptionen *= dNettoFaktor;
						dProv *= dNettoFaktor;
						provFix *= dNettoFaktor;
						dAnzeigeOderBetrieb *= dNettoFaktor;
						dInt *= dNettoFaktor;
					}
					// AwayFromZero rounds a midpoint up in magnitude, for example 0.825 to 0.83
					// rather than to the even 0.82.
					dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
					dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
					dProv = decimal.Round(dProv, 2, MidpointRounding.AwayFromZero);
					provFix = decimal.Round(provFix, 2, MidpointRounding.AwayFromZero);
					dAnzeigeOderBetrieb = decimal.Round(dAnzeigeOderBetrieb, 2, MidpointRounding.AwayFromZero);
					dInt = decimal.Round(dInt, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren = dAngebot + dOptionen + dProv + provFix + dAnzeigeOderBetrieb + dInt;
				}
				else if (ebay)
				{
					decimal dAngebot = dAngebotsgebühr;
					decimal dOptionen = dOptionsgebühr;
					decimal dProv = dProvision;
					decimal dProvKVK = dProvisionKVK;
					decimal dAnzeigeOderBetrieb = (bEnableEbayAustria ? dBetriebskosten : dAnzeigenGebühr);
					// dPayPal is never multiplied by the net factor, even when bEbayNetto is set.
					decimal dPayPal = dPayPalGebühr;
					decimal dInt = dIntGebühr;
					if (bEbayNetto)
					{
						dAngebot *= dNettoFaktor;
						dOptionen *= dNettoFaktor;
						dProv *= dNettoFaktor;
						dProvKVK *= dNettoFaktor;
						dAnzeigeOderBetrieb *= dNettoFaktor;
						dInt *= dNettoFaktor;
					}
					dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
					dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
					dProv = decimal.Round(dProv, 2, MidpointRounding.AwayFromZero);
					dProvKVK = decimal.Round(dProvKVK, 2, MidpointRounding.AwayFromZero);
					dAnzeigeOderBetrieb = decimal.Round(dAnzeigeOderBetrieb, 2, MidpointRounding.AwayFromZero);
					dPayPal = decimal.Round(dPayPal, 2, MidpointRounding.AwayFromZero);
					dInt = decimal.Round(dInt, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren = dAngebot + dOptionen + dProv + dProvKVK + dAnzeigeOderBetrieb + dPayPal + dInt;
				}
				else if (bEnableAmazon)
				{
					// Amazon always scales the listing, option and commission fees, whatever
					// bEbayNetto holds. The PayPal fee stays unscaled.
					decimal dAngebot = dAngebotsgebühr * dNettoFaktor;
					decimal dOptionen = dOptionsgebühr * dNettoFaktor;
					decimal dProv = dProvision * dNettoFaktor;
					decimal dPayPal = dPayPalGebühr;
					dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
					dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
					dProv = decimal.Round(dProv, 2, MidpointRounding.AwayFromZero);
					dPayPal = decimal.Round(dPayPal, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren = dAngebot + dOptionen + dProv + dPayPal;
				}
				else
				{
					// For other platforms both commission parts are always scaled. Listing and
					// option fees are scaled only when bUStAuktionsgebühr is set.
					decimal dAngebot = dAngebotsgebühr;
					decimal dOptionen = dOptionsgebühr;
					decimal dProv = dProvision * dNettoFaktor;
					decimal dProvKVK = dProvisionKVK * dNettoFaktor;
					decimal dPayPal = dPayPalGebühr;
					if (bUStAuktionsgebühr)
					{
						dAngebot *= dNettoFaktor;
						dOptionen *= dNettoFaktor;
					}
					dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
					dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
					dProv = decimal.Round(dProv, 2, MidpointRounding.AwayFromZero);
					dProvKVK = decimal.Round(dProvKVK, 2, MidpointRounding.AwayFromZero);
					dPayPal = decimal.Round(dPayPal, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren = dAngebot + dOptionen + dProv + dProvKVK + dPayPal;
				}
			}
			else
			{
				// Gross path: components are rounded and summed with no factor applied.
				decimal dAngebot = decimal.Round(dAngebotsgebühr, 2, MidpointRounding.AwayFromZero);
				decimal dOptionen = decimal.Round(dOptionsgebühr, 2, MidpointRounding.AwayFromZero);
				decimal dProv = decimal.Round(dProvision, 2, MidpointRounding.AwayFromZero);
				dVerkaufsgebühren = dAngebot + dOptionen + dProv;
				if (ebay)
				{
					// For the Austria variant this adds dAnzeigenGebühr, and dBetriebskosten is
					// also added at the end of this branch.
					dVerkaufsgebühren += decimal.Round(dAnzeigenGebühr, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren += decimal.Round(dIntGebühr, 2, MidpointRounding.AwayFromZero);
					if (bEnableEbayPayProc)
					{
						dVerkaufsgebühren += decimal.Round(dEbayProvFix, 2, MidpointRounding.AwayFromZero);
					}
					else
					{
						dVerkaufsgebühren += decimal.Round(dProvisionKVK, 2, MidpointRounding.AwayFromZero);
						dVerkaufsgebühren += decimal.Round(dPayPalGebühr, 2, MidpointRounding.AwayFromZero);
					}
				}
				else if (bEnableAmazon)
				{
					dVerkaufsgebühren += decimal.Round(dPayPalGebühr, 2, MidpointRounding.AwayFromZero);
				}
				else
				{
					dVerkaufsgebühren += decimal.Round(dProvisionKVK, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren += decimal.Round(dPayPalGebühr, 2, MidpointRounding.AwayFromZero);
				}
				if (bEnableEbayAustria)
				{
					dVerkaufsgebühren += decimal.Round(dBetriebskosten, 2, MidpointRounding.AwayFromZero);
				}
			}
			tbGebühren.Text = StringConvert(dVerkaufsgebühren);
			return dVerkaufsgebühren;
		}

		/// <summary>
		/// Works like SummeGebühren but takes the net choice from the parameter and leaves
		/// tbGebühren untouched. It also overwrites the fields dIntGebühr, dAnzeigenGebühr and, in
		/// one case, dAngebotsgebühr, so callers that read them afterwards see the recomputed
		/// values.
		/// </summary>
		private decimal MassCalcFees(bool net)
		{
			bool ebay = bEnableEbay || bEnableEbayAustria;
			// With either special shipping value, only the listing and option fees are counted.
			if (dVersandkosten == -1m || dVersandkosten == -2m)
			{
				if (bEnableEbay && bEnableEbayPayProc)
				{
					// Writes into the field itself, so the summed fix value persists after this
					// call.
					dAngebotsgebühr = dAngebotsgebührFix1 + dAngebotsgebührFix2;
				}
				decimal dAngebot = dAngebotsgebühr;
				decimal dOptionen = dOptionsgebühr;
				if (net)
				{
					// Equals 100 / (100 + rate), the form used in the other branches. With a rate
					// of 19 it gives 1 / 1.19.
					decimal dNettoFaktor = 1m / (1m + dUStVerkaufsgebühr / 100m);
					if (ebay)
					{
						if (bEbayNetto)
						{
							dAngebot *= dNettoFaktor;
							dOptionen *= dNettoFaktor;
						}
					}
					else if (bEnableAmazon || bUStAuktionsgebühr)
					{
						// Non-eBay fees are scaled when Amazon is active or bUStAuktionsgebühr is
						// set.
						dAngebot *= dNettoFaktor;
						dOptionen *= dNettoFaktor;
					}
				}
				dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
				dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
				dVerkaufsgebühren = dAngebot + dOptionen;
			}
			else if (net)
			{
				decimal dNettoFaktor = 100m / (100m + dUStVerkaufsgebühr);
				if (ebay)
				{
					// This overwrites the dIntGebühr field with price plus buyer shipping times
					// the tariff. For example, (50 + 5) × 1.5 / 100 = 0.825, which rounds to 0.83.
					// Unlike in SummeGebühren, it is not scaled by dNettoFaktor when bEbayNetto is set.
					dIntGebühr = (dEinstellpreis + dKäuferVersandkosten) * dIntTarif / 100m;
					if (bEnableEbayPayProc)
					{
						decimal dAngebot = dAngebotsgebühr;
						decimal dOptionen = dOptionsgebühr;
						decimal dProv = dProvision;
						decimal dProvFix = dEbayProvFix;
						if (bEbayNetto)
						{
							dAngebot *= dNettoFaktor;
							dOptionen *= dNettoFaktor;
							dProv *= dNettoFaktor;
							dProvFix *= dNettoFaktor;
						}
						dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
						dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
						dProv = decimal.Round(dProv, 2, MidpointRounding.AwayFromZero);
						dProvFix = decimal.Round(dProvFix, 2, MidpointRounding.AwayFromZero);
						dIntGebühr = decimal.Round(dIntGebühr, 2, MidpointRounding.AwayFromZero);
						dVerkaufsgebühren = dAngebot + dOptionen + dProv + dProvFix + dIntGebühr;
						// Adds a charge on price plus buyer shipping at 0.35% when bGewerblich is
						// set and 0.42% otherwise. For example, (100 + 5) × 0.0035 = 0.3675, which
						// rounds to 0.37.
						if (bEnableEbayAustria && !bInserat && bEnableEbayPayProc)
						{
							decimal rate = bGewerblich ? 0.0035m : 0.0042m;
							dVerkaufsgebühren += decimal.Round((dEinstellpreis + dKäuferVersandkosten) * rate, 2, MidpointRounding.AwayFromZero);
						}
					}
					else
					{
						// Without payment processing, dPayPal is summed unscaled while the other
						// components follow bEbayNetto.
						decimal dAngebot = dAngebotsgebühr;
						decimal dOptionen = dOptionsgebühr;
						decimal dProv = dProvision;
						decimal dProvKVK = dProvisionKVK;
						decimal dPayPal = dPayPalGebühr;
						if (bEbayNetto)
						{
							dAngebot *= dNettoFaktor;
							dOptionen *= dNettoFaktor;
							dProv *= dNettoFaktor;
							dProvKVK *= dNettoFaktor;
						}
						dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
						dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
						dProv = decimal.Round(dProv, 2, MidpointRounding.AwayFromZero);
						dProvKVK = decimal.Round(dProvKVK, 2, MidpointRounding.AwayFromZero);
						dPayPal = decimal.Round(dPayPal, 2, MidpointRounding.AwayFromZero);
						dIntGebühr = decimal.Round(dIntGebühr, 2, MidpointRounding.AwayFromZero);
						dVerkaufsgebühren = dAngebot + dOptionen + dProv + dProvKVK + dPayPal + dIntGebühr;
					}
					// Recomputes dAnzeigenGebühr only for the non-Austria eBay variant, with
					// bFestpreis and bAnzeigen set, bInserat clear, and not the combination of
					// bGewerblich with iServicestatus 2. For example, 50 × 2 / 100 = 1.00 with a
					// tariff of 2. No net factor is applied.
					if (bEnableEbay && !bInserat && bFestpreis && bAnzeigen && (!bGewerblich || iServicestatus != 2))
					{
						dAnzeigenGebühr = dEinstellpreis * dAnzeigenTarif / 100m;
						dAnzeigenGebühr = decimal.Round(dAnzeigenGebühr, 2, MidpointRounding.AwayFromZero);
						dVerkaufsgebühren += dAnzeigenGebühr;
					}
				}
				else if (bEnableAmazon)
				{
					// Amazon scales and rounds each component in one step. The PayPal fee is only
					// rounded.
					decimal dAngebot = decimal.Round(dAngebotsgebühr * dNettoFaktor, 2, MidpointRounding.AwayFromZero);
					decimal dOptionen = decimal.Round(dOptionsgebühr * dNettoFaktor, 2, MidpointRounding.AwayFromZero);
					decimal dProv = decimal.Round(dProvision * dNettoFaktor, 2, MidpointRounding.AwayFromZero);
					decimal dPayPal = decimal.Round(dPayPalGebühr, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren = dAngebot + dOptionen + dProv + dPayPal;
				}
				else
				{
					decimal dAngebot = dAngebotsgebühr;
					decimal dOptionen = dOptionsgebühr;
					if (bUStAuktionsgebühr)
					{
						dAngebot *= dNettoFaktor;
						dOptionen *= dNettoFaktor;
					}
					// Commission parts are scaled regardless of bUStAuktionsgebühr.
					decimal dProv = dProvision * dNettoFaktor;
					decimal dProvKVK = dProvisionKVK * dNettoFaktor;
					dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
					dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
					dProv = decimal.Round(dProv, 2, MidpointRounding.AwayFromZero);
					dProvKVK = decimal.Round(dProvKVK, 2, MidpointRounding.AwayFromZero);
					decimal dPayPal = decimal.Round(dPayPalGebühr, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren = dAngebot + dOptionen + dProv + dProvKVK + dPayPal;
				}
			}
			else
			{
				// Gross path: the base components are rounded individually, then platform-specific
				// parts are added.
				dVerkaufsgebühren = decimal.Round(dAngebotsgebühr, 2, MidpointRounding.AwayFromZero) + decimal.Round(dOptionsgebühr, 2, MidpointRounding.AwayFromZero) + decimal.Round(dProvision, 2, MidpointRounding.AwayFromZero);
				if (ebay && bEnableEbayPayProc)
				{
					dVerkaufsgebühren += decimal.Round(dEbayProvFix, 2, MidpointRounding.AwayFromZero);
				}
				else
				{
					dVerkaufsgebühren += decimal.Round(dProvisionKVK, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren += decimal.Round(dPayPalGebühr, 2, MidpointRounding.AwayFromZero);
				}
				if (ebay)
				{
					// For bGewerblich the tax is added on top before rounding. For example, 0.825
					// × 1.19 = 0.98175, which rounds to 0.98.
					dIntGebühr = (dEinstellpreis + dKäuferVersandkosten) * dIntTarif / 100m;
					if (bGewerblich)
					{
						dIntGebühr += dIntGebühr * dUStVerkaufsgebühr / 100m;
					}
					dIntGebühr = decimal.Round(dIntGebühr, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren += dIntGebühr;
				}
				// The same conditions as in the net path. Here the fee is grossed up by the tax
				// when bGewerblich is set.
				if (bEnableEbay && !bInserat && bFestpreis && bAnzeigen && (!bGewerblich || iServicestatus != 2))
				{
					dAnzeigenGebühr = dEinstellpreis * dAnzeigenTarif / 100m;
					if (bGewerblich)
					{
						dAnzeigenGebühr += dAnzeigenGebühr * dUStVerkaufsgebühr / 100m;
					}
					dAnzeigenGebühr = decimal.Round(dAnzeigenGebühr, 2, MidpointRounding.AwayFromZero);
					dVerkaufsgebühren += dAnzeigenGebühr;
				}
				if (bEnableEbayAustria && !bInserat && bEnableEbayPayProc)
				{
					// For bGewerblich the 0.35% rate is grossed up. With 19% it becomes 0.004165.
					// The 0.42% rate is used unchanged.
					decimal rate = bGewerblich ? 0.0035m * (1m + dUStVerkaufsgebühr / 100m) : 0.0042m;
					dVerkaufsgebühren += decimal.Round((dEinstellpreis + dKäuferVersandkosten) * rate, 2, MidpointRounding.AwayFromZero);
				}
			}
			return dVerkaufsgebühren;
		}

		/// <summary>
		/// Counts only the listing and option fees, scaled under the same conditions as the
		/// special-shipping branch of MassCalcFees. The result is stored in dVerkaufsgebühren and
		/// returned.
		/// </summary>
		private decimal MassCalcFeesNoProv(bool net)
		{
			decimal dAngebot = dAngebotsgebühr;
			decimal dOptionen = dOptionsgebühr;
			if (net)
			{
				decimal dNettoFaktor = 100m / (100m + dUStVerkaufsgebühr);
				// Scaling happens when eBay is active with bEbayNetto, or when no eBay variant is
				// active and either Amazon or bUStAuktionsgebühr is set.
				if ((!bEnableEbay && !bEnableEbayAustria) || !bEbayNetto)
				{
					if (!bEnableEbay && !bEnableEbayAustria && (bEnableAmazon || bUStAuktionsgebühr))
					{
						dAngebot *= dNettoFaktor;
						dOptionen *= dNettoFaktor;
					}
				}
				else
				{
					dAngebot *= dNettoFaktor;
					dOptionen *= dNettoFaktor;
				}
			}
			dAngebot = decimal.Round(dAngebot, 2, MidpointRounding.AwayFromZero);
			dOptionen = decimal.Round(dOptionen, 2, MidpointRounding.AwayFromZero);
			dVerkaufsgebühren = dAngebot + dOptionen;
			return dVerkaufsgebühren;
		}

		/// <summary>
		/// Replaces the typed text with the formatted stored value. Setting SelectionStart to 20
		/// moves the caret to position 20, which is the end of any shorter text.
		/// </summary>
		private void tbMindestpreis_Leave(object sender, EventArgs e)
		{
			tbMindestpreis.Text = StringConvert(dMindestpreis);
			tbMindestpreis.SelectionStart = 20;
			textbox_Leave(tbMindestpreis, e);
		}

		private void tbMindestpreisAustria_Leave(object sender, EventArgs e)
		{
			// The Austria box shows the same dMindestpreis field as tbMindestpreis.
			tbMindestpreisAustria.Text = StringConvert(dMindestpreis);
			tbMindestpreisAustria.SelectionStart = 20;
			textbox_Leave(tbMindestpreisAustria, e);
		}

		private void tbKäuferVersandkosten_Leave(object sender, EventArgs e)
		{
			tbKäuferVersandkosten.Text = StringConvert(dKäuferVersandkosten);
			tbKäuferVersandkosten.SelectionStart = 20;
			textbox_Leave(tbKäuferVersandkosten, e);
		}

		private void tbSonderertrag_Leave(object sender, EventArgs e)
		{
			tbSonderertrag.Text = StringConvert(dSonderertrag);
			tbSonderertrag.SelectionStart = 20;
			textbox_Leave(tbSonderertrag, e);
		}

		private void tbEinkaufskosten_Leave(object sender, EventArgs e)
		{
			tbEinkaufskosten.Text = StringConvert(dEinkaufskosten);
			tbEinkaufskosten.SelectionStart = 20;
			textbox_Leave(tbEinkaufskosten, e);
		}

		private void tbVersandkosten_Leave(object sender, EventArgs e)
		{
			// The box is reformatted only when the profile combo reads "Freie Eingabe"; otherwise
			// the handler does nothing.
			if (cbVersandkostenprofil.Text == "Freie Eingabe")
			{
				tbVersandkosten.Text = StringConvert(dVersandkosten);
				tbVersandkosten.SelectionStart = 20;
				textbox_Leave(tbVersandkosten, e);
			}
		}

		private void tbGewicht_Leave(object sender, EventArgs e)
		{
			// Weight is formatted with GrammConvert, not StringConvert. The line after the if/else
			// copies it to tbGewichtMCF in every case.
			tbGewicht.Text = GrammConvert(dGewicht);
			if (bEnableAmazon)
			{
				tbGewichtFBA.Text = tbGewicht.Text;
			}
			else if (bAmazonMCF)
			{
				tbGewichtMCF.Text = tbGewicht.Text;
			}
			tbGewichtMCF.Text = tbGewicht.Text;
			textbox_Leave(tbGewicht, e);
		}

		private void tbVerpackung_Leave(object sender, EventArgs e)
		{
			tbVerpackung.Text = StringConvert(dVerpackung);
			tbVerpackung.SelectionStart = 20;
			textbox_Leave(tbVerpackung, e);
		}

		private void tbSonstigeKosten_Leave(object sender, EventArgs e)
		{
			tbSonstigeKosten.Text = StringConvert(dSonstigeKosten);
			tbSonstigeKosten.SelectionStart = 20;
			textbox_Leave(tbSonstigeKosten, e);
		}

		private void tbPayPal_Leave(object sender, EventArgs e)
		{
			// In bNetto mode the two-argument overload is used with 2.
			tbPayPal.Text = bNetto ? StringConvert(dPayPalGebühr, 2) : StringConvert(dPayPalGebühr);
		}

		private void tbAngebotsgebühr_Leave(object sender, EventArgs e)
		{
			string text;
			// The formatter depends on whether any eBay variant is active. The same rule applies
			// to tbOptionsgebühr_Leave.
			if (!bEnableEbay && !bEnableEbayAustria)
			{
				text = StringSalesFeesManual(dAngebotsgebühr, 2);
			}
			else
			{
				text = StringSalesFees(dAngebotsgebühr, 2);
			}
			tbAngebotsgebühr.Text = text;
			tbAngebotsgebühr.SelectionStart = 20;
			textbox_Leave(tbAngebotsgebühr, e);
		}

		private void tbOptionsgebühr_Leave(object sender, EventArgs e)
		{
			string text;
			if (!bEnableEbay && !bEnableEbayAustria)
			{
				text = StringSalesFeesManual(dOptionsgebühr, 2);
			}
			else
			{
				text = StringSalesFees(dOptionsgebühr, 2);
			}
			tbOptionsgebühr.Text = text;
			tbOptionsgebühr.SelectionStart = 20;
			textbox_Leave(tbOptionsgebühr, e);
		}

		private void tbEinstellpreis_Leave(object sender, EventArgs e)
		{
			// When the eBay category index is -1 or the Amazon category index is 0, the price is
			// zeroed and all three linked boxes are cleared.
			if (((bEnableEbay || bEnableEbayAustria) && iKategorie1Index == -1) || (bEnableAmazon && iAmazonKategorieIndex == 0))
			{
				dEinstellpreis = 0m;
				tbEinstellpreis.Text = "";
				tbVerkaufserlös.Text = "";
				tbUmsatzrendite.Text = "";
			}
			else
			{
				// The TextChanged handler is detached while the formatted text is written, so the
				// reformat does not run tbEinstellpreis_TextChanged. It is reattached immediately
				// afterwards.
				tbEinstellpreis.TextChanged -= new EventHandler(tbEinstellpreis_TextChanged);
				tbEinstellpreis.Text = EinstellpreisConvert(dEinstellpreis);
				tbEinstellpreis.TextChanged += new EventHandler(tbEinstellpreis_TextChanged);
				// CalcMinPrice runs only if bPriceFocused is set and the hint label contains one
				// of the two phrases.
				if (bPriceFocused && (lbHints.Text.Contains("kleiner als") || lbHints.Text.Contains("muss mindestens")))
				{
					CalcMinPrice();
				}
			}
			// The flag is reset on every leave, including the cleared case.
			bPriceFocused = false;
			textbox_Leave(tbEinstellpreis, e);
		}

		private void tbVerkaufserlös_Leave(object sender, EventArgs e)
		{
			if (((bEnableEbay || bEnableEbayAustria) && iKategorie1Index == -1) || (bEnableAmazon && iAmazonKategorieIndex == 0))
			{
				dVerkaufserlös = 0m;
				tbVerkaufserlös.Text = "";
				tbEinstellpreis.Text = "";
				tbUmsatzrendite.Text = "";
			}
			else
			{
				tbVerkaufserlös.Text = ErlösConvert(dVerkaufserlös);
				tbVerkaufserlös.SelectionStart = 20;
				// Besides the hint phrases, a negative dUmsatzrendite also triggers CalcMinProfit,
				// but only if bVerkaufserlösEntered is set.
				if (bVerkaufserlösEntered && (lbHints.Text.Contains("nicht erreicht") || lbHints.Text.Contains("nicht kleiner als") || lbHints.Text.Contains("muss mindestens") || dUmsatzrendite < 0m))
				{
					CalcMinProfit();
				}
			}
			bVerkaufserlösEntered = false;
			textbox_Leave(tbVerkaufserlös, e);
		}

		private void tbUmsatzrendite_Leave(object sender, EventArgs e)
		{
			bool ebay = bEnableEbay || bEnableEbayAustria;
			if ((ebay && iKategorie1Index == -1) || (bEnableAmazon && iAmazonKategorieIndex == 0))
			{
				// bUpdate is saved and restored around the three text assignments, so any change
				// to it during them is undone.
				bool update = bUpdate;
				dUmsatzrendite = 0m;
				tbUmsatzrendite.Text = "";
				tbEinstellpreis.Text = "";
				tbVerkaufserlös.Text = "";
				bUpdate = update;
			}
			else if (bUmsatzrenditeEntered && dUmsatzrendite < 0m)
			{
				// Entered values are kept within 0 to 1. The field holds a fraction while the box
				// shows percent, so 1 is displayed as "100".
				dUmsatzrendite = 0m;
				tbUmsatzrendite.Text = "0";
			}
			else if (bUmsatzrenditeEntered && dUmsatzrendite >= 1m)
			{
				dUmsatzrendite = 1m;
				tbUmsatzrendite.Text = "100";
				Console_Beep();
			}
			else
			{
				tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
			}
			tbUmsatzrendite.SelectionStart = 20;
			if (!bLoadExtern && (lbHints.Text.Contains("nicht erreicht") || lbHints.Text.Contains("nicht kleiner als") || lbHints.Text.Contains("muss mindestens")))
			{
				// The lower price bound is 0.01. For eBay listings that are neither bFestpreis nor
				// bInserat, it is dMindestpreis when bMindestpreis is set and dStartpreis
				// otherwise.
				decimal price = 0.01m;
				if (ebay && !bFestpreis && !bInserat)
				{
					price = bMindestpreis ? dMindestpreis : dStartpreis;
				}
				// Rendite at the lower bound and at 100000 brackets the target. A negative lower
				// value sends targets above the upper value to CalcMaxReturn and all others to
				// CalcMinReturn. Otherwise a target above both goes to CalcMaxReturn with the
				// larger of the two.
				decimal dRenditeUnten = Rendite(price);
				decimal dRenditeOben = Rendite(100000m);
				if (dRenditeUnten < 0m)
				{
					if (dUmsatzrendite > dRenditeOben)
					{
						CalcMaxReturn(dRenditeOben);
					}
					else
					{
						CalcMinReturn();
					}
				}
				else if (dUmsatzrendite > dRenditeUnten && dUmsatzrendite > dRenditeOben)
				{
					CalcMaxReturn(Math.Max(dRenditeUnten, dRenditeOben));
				}
				else
				{
					CalcMinReturn();
				}
			}
			else if (!lbHints.Text.Contains("Bitte ") && !lbHints.Text.Contains("nicht verfügbar") && bKonstanteRendite && bUmsatzrenditeEntered)
			{
				// With bKonstanteRendite the value at price 1 is shown and reported as constant.
				decimal dRenditeKonstant = Rendite(1m);
				tbUmsatzrendite.Text = RenditeConvert(dRenditeKonstant);
				string lower = sReplaceUmsatzrendite.ToLower();
				string text;
				// "Die" is used when the lowercased name equals "umsatzrendite" or ends with
				// "quote"; otherwise the "Der ... - Wert" form is used.
				if (!(lower == "umsatzrendite") && !lower.EndsWith("quote"))
				{
					text = "Der " + sReplaceUmsatzrendite + " - Wert beträgt konstant ";
				}
				else
				{
					text = "Die " + sReplaceUmsatzrendite + " beträgt konstant ";
				}
				MessageBox.Show(text + tbUmsatzrendite.Text + "% !", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			bUmsatzrenditeEntered = false;
			textbox_Leave(tbUmsatzrendite, e);
		}

		private void cbUStAngebotsgebühr_CheckedChanged(object sender, EventArgs e)
		{
			// Both handlers share this body, and the sender decides which box drives the other. If
			// the other box is wired to one of these handlers, setting it re-enters with that box
			// as sender. That call assigns the already equal value back, which raises no further
			// CheckedChanged event.
			if (sender.Equals(cbUStAngebotsgebühr) || sender.Equals(tbAngebotsgebühr))
			{
				cbUStOptionsgebühr.Checked = (bUStAuktionsgebühr = cbUStAngebotsgebühr.Checked);
			}
			else if (sender.Equals(cbUStOptionsgebühr) || sender.Equals(tbOptionsgebühr))
			{
				cbUStAngebotsgebühr.Checked = (bUStAuktionsgebühr = cbUStOptionsgebühr.Checked);
			}
			// Fees are summed before the tooltips and Berechnung run.
			SummeGebühren();
			ToolTipsGebühren();
			Berechnung();
			SetUpdate();
		}

		private void cbUStOptionsgebühr_CheckedChanged(object sender, EventArgs e)
		{
			if (sender.Equals(cbUStAngebotsgebühr) || sender.Equals(tbAngebotsgebühr))
			{
				cbUStOptionsgebühr.Checked = (bUStAuktionsgebühr = cbUStAngebotsgebühr.Checked);
			}
			else if (sender.Equals(cbUStOptionsgebühr) || sender.Equals(tbOptionsgebühr))
			{
				cbUStAngebotsgebühr.Checked = (bUStAuktionsgebühr = cbUStOptionsgebühr.Checked);
			}
			// Same logic as cbUStAngebotsgebühr_CheckedChanged, so either box may be wired to
			// either handler.
			SummeGebühren();
			ToolTipsGebühren();
			Berechnung();
			SetUpdate();
		}

		private void cbEnablePayPal_CheckedChanged(object sender, EventArgs e)
		{
			bEnablePayPal = cbEnablePayPal.Checked;
			// The flag is always stored, but Berechnung runs and bUpdate is set only when the
			// checkbox has focus, so changes made in code skip recalculation.
			if (cbEnablePayPal.Focused)
			{
				Berechnung();
				bUpdate = true;
			}
		}

		private void cbEnablePayPal_TextChanged(object sender, EventArgs e)
		{
			// The tooltip text is rebuilt from the checkbox caption whenever that caption changes.
			toolTip1.SetToolTip(cbEnablePayPal, cbEnablePayPal.Text + " einkalkulieren");
		}
	}
}
