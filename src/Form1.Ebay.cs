using System;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// eBay.de / eBay.at / web shop: the calculation dispatchers, the option handlers, the
	/// category index maps and the builders of the fee tables.
	/// </summary>
	public partial class Form1 : Form
	{
		#region Gebührentabellen

		/// <summary>
		/// Price steps of the fee tables; the same steps as in EbayRateTableSingleCat. A method,
		/// not a static field, because the static tables of Form1.cs are built from it while the
		/// type is initialised.
		/// </summary>
		private static decimal[] EbayStaffelPreise()
		{
			return new decimal[] { 0m, 2m, 10m, 25m, 50m, 100m, 200m, 500m, 1500m, 4000m, 20000m, 200000m, 2000000m, 10000000m };
		}

		/// <summary>
		/// Fee table of one category: pp1 percent of the amount up to grenze, pp2 percent of the
		/// part above it. 14 rows at the price steps; the row at grenze and row 0 are CalcLimit
		/// rows, row 12 holds the fee at the limit (read as the cap).
		/// </summary>
		private static EbayRates[] EbayStaffel(decimal pp1, decimal grenze, decimal pp2)
		{
			decimal[] ebayStaffelPreise = EbayStaffelPreise();
			EbayRates[] table = new EbayRates[14];
			decimal fixGrenze = grenze * pp1 / 100m;
			int row = 0;
			int step = 0;
			while (row < table.Length && ebayStaffelPreise[step] < grenze)
			{
				table[row] = new EbayRates(ebayStaffelPreise[step], 0m, 0m, pp1, pp1, false, row == 0);
				row++;
				step++;
			}
			if (row < table.Length)
			{
				table[row] = new EbayRates(grenze, grenze, fixGrenze, pp2, pp1, false, row != table.Length - 1);
				row++;
			}
			while (row < table.Length)
			{
				if (ebayStaffelPreise[step] == grenze)
				{
					step++;
				}
				table[row] = new EbayRates(ebayStaffelPreise[step], grenze, fixGrenze, pp2, pp1, false, false);
				row++;
				step++;
			}
			return table;
		}

		/// <summary>
		/// Fee table of a flat fee per sale (vehicles): every row charges fix, row 0 is the only
		/// CalcLimit row.
		/// </summary>
		private static EbayRates[] EbayStaffelFix(decimal fix)
		{
			decimal[] ebayStaffelPreise = EbayStaffelPreise();
			EbayRates[] table = new EbayRates[14];
			for (int row = 0; row < table.Length; row++)
			{
				table[row] = new EbayRates(ebayStaffelPreise[row], 0m, fix, 0m, 0m, false, row == 0);
			}
			return table;
		}

		/// <summary>
		/// Fee table of the sneaker campaign: pp1 percent below 100 (whole amount), pp2 percent
		/// from 100 on.
		/// </summary>
		private static EbayRates[] EbayStaffelSneaker(decimal pp1, decimal pp2)
		{
			decimal[] ebayStaffelPreise = EbayStaffelPreise();
			EbayRates[] table = new EbayRates[14];
			for (int row = 0; row < table.Length; row++)
			{
				decimal start = ebayStaffelPreise[row];
				if (start < 100m)
				{
					table[row] = new EbayRates(start, 0m, 0m, pp1, pp1, false, row == 0);
				}
				else
				{
					table[row] = new EbayRates(start, 0m, 0m, pp2, pp1, false, start == 100m);
				}
			}
			return table;
		}

		/// <summary>
		/// Builds rates12, the table the calculation of a commercial eBay offer reads, from the
		/// tables of both categories: the category with the higher fee decides (like
		/// Rendite / MassCalc), its rows get CalcBase2 when it is the second one.
		/// </summary>
		private void EbayRateTable12()
		{
			EbayRates[] table = rates1;
			bool cat2 = false;
			if (iKategorie2Index > 0 && rates2 != null && rates2[0] != null && table != null && table[0] != null)
			{
				if (rates2[0].ProvProzent > table[0].ProvProzent
					|| rates2[0].ProvProzent == table[0].ProvProzent && rates2[12].ProvFix > table[12].ProvFix)
				{
					table = rates2;
					cat2 = true;
				}
			}
			if (table == null || table[0] == null)
			{
				rates12 = null;
				return;
			}
			rates12 = new EbayRates[table.Length];
			for (int i = 0; i < table.Length; i++)
			{
				rates12[i] = new EbayRates(table[i], table[i].ProvProzentKVK, cat2, table[i].CalcLimit);
			}
			// Prices where the fee changes its slope (for CalcMinReturn).
			epm1 = 0m;
			epm2 = 0m;
			ep12 = 0m;
			ep21 = 0m;
			for (int i = 1; i < rates12.Length - 1; i++)
			{
				if (rates12[i].CalcLimit)
				{
					if (epm1 == 0m)
					{
						epm1 = rates12[i].Startbetrag;
					}
					else if (epm2 == 0m)
					{
						epm2 = rates12[i].Startbetrag;
					}
				}
			}
		}

		/// <summary>
		/// Prepares a copy of a fee table for a calculation on price + buyer shipping: the base of
		/// each tier is moved down by the buyer shipping (the fee is charged on the total), and
		/// limit tiers that the item price cannot reach any more (the next tier starts at or below
		/// the buyer shipping) are dropped. Returns the remaining number of limit tiers.
		/// </summary>
		private int EbayDeRateKVK(int[] iLimit, int nLimit, EbayRates[] rates)
		{
			for (int i = 0; i < rates.Length; i++)
			{
				if (rates[i] != null)
				{
					rates[i].Bemessungsgrenze = rates[i].Bemessungsgrenze - dKäuferVersandkosten;
				}
			}
			int n = 0;
			for (int i = 0; i < nLimit; i++)
			{
				if (i < nLimit - 1 && rates[iLimit[i + 1]].Startbetrag - dKäuferVersandkosten <= 0m)
				{
					continue;
				}
				iLimit[n++] = iLimit[i];
			}
			for (int i = n; i < nLimit; i++)
			{
				iLimit[i] = -1;
			}
			return n;
		}

		#endregion Gebührentabellen

		#region Kategorien und Optionen

		/// <summary>
		/// List row of the category combo -> category index (the index the fee tables use). Row 0
		/// is "no category" (-1), row 1 "Alles Andere" (index 0, the tables' default), row r index
		/// r - 1.
		/// </summary>
		private int EbayCategoryIndex(int idx)
		{
			return idx < 1 ? -1 : idx - 1;
		}

		/// <summary>
		/// Inverse of EbayCategoryIndex.
		/// </summary>
		private int EbayListboxIndex(int idx)
		{
			return idx < 0 ? 0 : idx + 1;
		}

		/// <summary>
		/// Chooses the fee tables for the current category, shop and service status, and the fixed
		/// fees (listing fee, fee per order).
		/// </summary>
		private void EbayRateSetup()
		{
			bTickets1 = bAutoSport1 = bSportBoote1 = bAutoTeile1 = bMedien1 = bReifen1 = false;
			bPCGames1 = bPCGamesEx1 = bMotorrad1 = bTechnik1 = bSneaker1 = bNFT1 = false;
			bTickets2 = bAutoSport2 = bSportBoote2 = bAutoTeile2 = bMedien2 = bReifen2 = false;
			bPCGames2 = bPCGamesEx2 = bMotorrad2 = bTechnik2 = bSneaker2 = bNFT2 = false;
			bTernaryRate1 = bTernaryRate2 = false;
			bInserat = false;
			nInserat = 0;
			bImmobilien = false;
			if (bEnableEbayAustria)
			{
				EbayAtRateTables();
			}
			else
			{
				EbayDeRateTables();
			}
			bSneaker = bSneaker1 || bSneaker2;
			// International fee (delivery abroad): percent of price + buyer shipping.
			dIntTarif = (iLieferlandIndex != 0 && !bInserat) ? 1.6m : 0m;
			if (rates1 == null || rates1[0] == null)
			{
				rates1 = bEnableEbayAustria ? defRatesAllAustria : defRatesAll;
			}
			if (rates2 == null || rates2[0] == null)
			{
				rates2 = rates1;
			}
			EbayRateTable12();

			// Fixed fees (gross): listing fee per category for commercial sellers without shop,
			// fee per order (net) with eBay's payment processing.
			decimal ust = 1m + dUStVerkaufsgebühr / 100m;
			decimal angebot = 0m;
			if (bGewerblich && !bInserat && !bKeineAngebotsgebühr && iShopIndex == 0)
			{
				angebot = 0.35m * ust;
			}
			dAngebotsgebührFix1 = angebot;
			dAngebotsgebührFix2 = iKategorie2Index > 0 ? angebot : 0m;
			dEbayProvFixInit = (bGewerblich && !bInserat && bEnableEbayPayProc) ? 0.35m : 0m;
			decimal disc = bEnableEbayAustria ? EbayAtDiscountFactor() : EbayDeDiscountFactor();
			// gross like every fee field (shown and summed net in net mode), as the solvers leave it
			dEbayProvFix = dEbayProvFixInit * disc * ust;
			dEbayFix = dEbayProvFix;
		}

		/// <summary>
		/// eBay.de: option fees from the option controls (the gross sum goes to dOptionsgebühr).
		/// </summary>
		private void EbayOptions()
		{
			bUntertitel = cbUntertitel.Checked;
			bStartzeit = cbStartzeit.Checked;
			bPrivatliste = cbPrivatliste.Checked;
			bGaleriePlus = rbGaleriePlus.Checked;
			iBilder = (int)numBilderUpDown.Value;
			iArtikel = (int)numArtikelUpDown.Value;
			bMindestpreis = cbMindestpreis.Checked;
			EbayOptionsFee();
			if (!bOptionsgebührManuell)
			{
				tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
			}
		}

		/// <summary>
		/// eBay.at: option fees from the Austrian option controls.
		/// </summary>
		private void EbayOptionsAustria()
		{
			bUntertitel = cbUntertitelAustria.Checked;
			bStartzeit = cbStartzeitAustria.Checked;
			bVorlagen = cbVorlagenAustria.Checked;
			bPrivatliste = cbPrivatlisteAustria.Checked;
			bXXL = cbXXLAustria.Checked;
			iBilder = (int)numBilderUpDownAustria.Value;
			iArtikel = (int)numArtikelUpDownAustria.Value;
			bMindestpreis = cbMindestpreisAustria.Checked;
			EbayOptionsFee();
			if (!bOptionsgebührManuell)
			{
				tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
			}
		}

		/// <summary>
		/// Fee tables, fixed fees and option fees of a stored data set (mass calculation), eBay.de.
		/// </summary>
		private void MassCalcEbayOptions()
		{
			EbayRateSetup();
			EbayOptionsFee();
		}

		/// <summary>
		/// Fee tables, fixed fees and option fees of a stored data set (mass calculation), eBay.at.
		/// </summary>
		private void MassCalcEbayOptionsAustria()
		{
			EbayRateSetup();
			EbayOptionsFee();
		}

		/// <summary>
		/// Sums the option fees of the set flags: subtitle, scheduled start, private listing,
		/// gallery plus, more than 12 pictures (eBay.at: templates, XXL pictures); reserve price
		/// for auctions. Fees (EbayOptionsgebühren) are charged per category. The chosen options go
		/// to iOptionen3, those charged in category 1 / 2 to iOptionen1 / iOptionen2 (for
		/// OptionsDetail). Manually entered option fees stay.
		/// </summary>
		private void EbayOptionsFee()
		{
			bool kat2 = iKategorie2Index > 0;
			iOptionen3 = EbayOptionsgebühren.Maske(bUntertitel, bStartzeit, bPrivatliste, bGaleriePlus, bVorlagen, bXXL, iBilder);
			iOptionen1 = bInserat ? 0 : iOptionen3;
			iOptionen2 = kat2 ? iOptionen1 : 0;
			dMindestpreisGebühr1 = 0m;
			bMindestpreisGebührFix1 = false;
			if (!bInserat && !bFestpreis && bMindestpreis)
			{
				dMindestpreisGebühr1 = EbayOptionsgebühren.Mindestpreisgebühr(dMindestpreis, out bMindestpreisGebührFix1);
			}
			dMindestpreisGebühr2 = kat2 ? dMindestpreisGebühr1 : 0m;
			bMindestpreisGebührFix2 = kat2 && bMindestpreisGebührFix1;
			if (bOptionsgebührManuell)
			{
				return;
			}
			decimal fee = 0m;
			if (!bInserat)
			{
				fee = EbayOptionsgebühren.Summe(iOptionen1, bFestpreis, iBilder) + dMindestpreisGebühr1;
				if (kat2)
				{
					fee += EbayOptionsgebühren.Summe(iOptionen2, bFestpreis, iBilder) + dMindestpreisGebühr2;
				}
			}
			if (bGewerblich)
			{
				fee = fee * (1m + dUStVerkaufsgebühr / 100m);
			}
			dOptionsgebühr = fee;
		}

		/// <summary>
		/// eBay.de: an option, the category, shop, runtime or service status changed; the fee
		/// tables are chosen again and the offer is recalculated. bUser: changed by the user (the
		/// offer is marked changed).
		/// </summary>
		private void OptionChanged(bool bUser)
		{
			if (!bEnableEbay && !bEnableEbayAustria)
			{
				if (!bEnableAmazon)
				{
					rates12 = WebshopRateTable();
				}
				Berechnung();
				return;
			}
			if (bEnableEbayAustria)
			{
				OptionChangedAustria(bUser);
				return;
			}
			EbayRateSetup();
			EbayOptions();
			Berechnung();
			if (bUser)
			{
				SetUpdate();
			}
		}

		/// <summary>
		/// eBay.at counterpart of OptionChanged.
		/// </summary>
		private void OptionChangedAustria(bool bUser)
		{
			if (!bEnableEbayAustria)
			{
				OptionChanged(bUser);
				return;
			}
			EbayRateSetup();
			EbayOptionsAustria();
			Berechnung();
			if (bUser)
			{
				SetUpdate();
			}
		}

		/// <summary>
		/// Handler of the option controls (check boxes, picture count, category, shop, runtime,
		/// service status).
		/// </summary>
		private void cbOptions_Changed(object sender, EventArgs e)
		{
			EbayListChanged(sender);
			bool bUser = sender is Control && ((Control)sender).Focused;
			if (bEnableEbayAustria)
			{
				OptionChangedAustria(bUser);
			}
			else
			{
				OptionChanged(bUser);
			}
		}

		private void cbKategorie2_Changed(object sender, EventArgs e)
		{
			EbayListChanged(sender);
			OptionChanged(sender is Control && ((Control)sender).Focused);
		}

		private void cbKategorie2Austria_Changed(object sender, EventArgs e)
		{
			EbayListChanged(sender);
			OptionChangedAustria(sender is Control && ((Control)sender).Focused);
		}

		/// <summary>
		/// The row of the list that changed (category, shop, service status, runtime of eBay.de or
		/// eBay.at) goes to its field. Only that list is read: while ShowData fills the lists one
		/// after the other, the others do not show their field yet.
		/// </summary>
		private void EbayListChanged(object sender)
		{
			ComboBox cb = sender as ComboBox;
			if (cb == null)
			{
				return;
			}
			if (cb == cbKategorie1 || cb == cbKategorie1Austria)
			{
				iKategorie1Index = EbayCategoryIndex(cb.SelectedIndex);
			}
			else if (cb == cbKategorie2 || cb == cbKategorie2Austria)
			{
				iKategorie2Index = cb.SelectedIndex <= 0 ? -1 : EbayCategoryIndex(cb.SelectedIndex);
			}
			else if (cb == cbShop || cb == cbShopAustria)
			{
				iShopIndex = Math.Max(0, cb.SelectedIndex);
			}
			else if (cb == cbServicestatus || cb == cbServicestatusAustria)
			{
				iServicestatus = Math.Max(0, cb.SelectedIndex);
			}
			else if (cb == cbRuntime || cb == cbRuntimeAustria)
			{
				iShopLaufzeitIndex = cb.SelectedIndex;
			}
			else if (cb == cbLieferland || cb == cbLieferlandAustria)
			{
				iLieferlandIndex = Math.Max(0, cb.SelectedIndex);
			}
		}

		/// <summary>
		/// Tool tip of the international fee box: the rate in use.
		/// </summary>
		private void IntFeeTooltip()
		{
			string tip = "";
			if ((bEnableEbay || bEnableEbayAustria) && dIntTarif != 0m)
			{
				tip = "Internationale Gebühr: " + StringConvert(dIntTarif) + "% von Preis + Versand"
					+ (bGewerblich ? (bNetto && bEbayNetto ? " (netto)" : " (inkl. USt)") : "");
			}
			toolTip1.SetToolTip(tbCountryFee, tip);
		}

		/// <summary>
		/// Tool tip of the ad fee box: the ad rate in use.
		/// </summary>
		private void AnzeigenGebührTooltip()
		{
			string tip = "";
			if (bEnableEbay && bAnzeigen && dAnzeigenTarif >= 1m)
			{
				tip = "Anzeigengebühr: " + StringConvert(dAnzeigenTarif) + "% vom Artikelpreis"
					+ (bGewerblich ? (bNetto && bEbayNetto ? " (netto)" : " (inkl. USt)") : "");
			}
			toolTip1.SetToolTip(tbAnzeigenGebühr, tip);
		}

		#endregion Kategorien und Optionen

		#region Berechnung

		/// <summary>
		/// Revenue (net when bNetto) at list price ep, including extra revenue; as in Rendite.
		/// </summary>
		private decimal UmsatzBeiPreis(decimal ep)
		{
			decimal a = ep + dKäuferVersandkosten;
			if (bNetto)
			{
				a *= 100m / (100m + dUStVerkauf);
			}
			if (bSonderertrag)
			{
				decimal se = dSonderertrag;
				if (bNetto && bUStSonderertrag)
				{
					se *= 100m / (100m + dUStSonderertrag);
				}
				a += se;
			}
			return a;
		}

		/// <summary>
		/// Return (erlös false) or profit (erlös true) at list price ep.
		/// </summary>
		private decimal ZielwertBeiPreis(decimal ep, bool erlös)
		{
			decimal r = Rendite(ep);
			return erlös ? r * UmsatzBeiPreis(ep) : r;
		}

		/// <summary>
		/// Tiered fee of a table on amount (top-down search by Startbetrag).
		/// </summary>
		private static decimal StaffelGebühr(EbayRates[] table, decimal amount)
		{
			if (table == null)
			{
				return 0m;
			}
			for (int i = table.Length - 1; i >= 0; i--)
			{
				if (table[i] != null && amount >= table[i].Startbetrag)
				{
					return table[i].ProvFix + (amount - table[i].Bemessungsgrenze) * table[i].ProvProzent / 100m;
				}
			}
			return 0m;
		}

		/// <summary>
		/// The commission at list price ep (gross as displayed: dProvision, dProvisionKVK,
		/// dEbayProvFix) and the same in the dCalc... fields, in the fee model of Rendite.
		/// </summary>
		private void ProvisionBeiPreis(decimal ep)
		{
			decimal ust = dUStVerkaufsgebühr / 100m;
			decimal total = ep + dKäuferVersandkosten;
			decimal prov = 0m;
			decimal provKVK = 0m;
			decimal disc = 1m;
			dProvDiscount = 0m;
			if (bEnableAmazon)
			{
				AmazonRates[] table = AmazonRateTable();
				decimal b = 0m;
				switch (nAmazonProvMode)
				{
					case 0:
						b = total * dAmazonProvRate1 / 100m;
						break;
					case 1:
						b = (total > dAmazonThreshold ? dAmazonProvRate2 : dAmazonProvRate1) * total / 100m;
						break;
					case 2:
						b = total <= dAmazonThreshold ? total * dAmazonProvRate1 / 100m
							: dAmazonThreshold * dAmazonProvRate1 / 100m + (total - dAmazonThreshold) * dAmazonProvRate2 / 100m;
						break;
				}
				prov = Math.Max(dAmazonProvMin, b);
				prov += prov * ust;
			}
			else if (bEnableEbay || bEnableEbayAustria)
			{
				if (bInserat)
				{
					prov = 0m;
				}
				else if (bEnableEbay && !bGewerblich)
				{
					if (bEnableEbayPayProc)
					{
						int k = privatRatesEbayPay.Length - 1;
						prov = total <= privatRatesEbayPay[k].Bemessungsgrenze ? total * privatRatesEbayPay[0].ProvProzent / 100m
							: privatRatesEbayPay[k].ProvFix + (total - privatRatesEbayPay[k].Bemessungsgrenze) * privatRatesEbayPay[k].ProvProzent / 100m;
					}
					else
					{
						prov = Math.Min(ep * privatRates[0].ProvProzent / 100m, privatRates[12].ProvFix);
					}
				}
				else if (bEnableEbayAustria && !bGewerblich)
				{
					if (bAutoSport1 || bSportBoote1 || bAutoSport2 || bSportBoote2 || bMotorrad1 || bMotorrad2)
					{
						prov = 49.65m;
					}
					else if (bEnableEbayPayProc)
					{
						prov = StaffelGebühr(privatRatesPaymentAustria, total) + (total < 10m ? 0.05m : 0.35m);
					}
					else
					{
						prov = Math.Min(privatRatesAustria[0].ProvFix + ep * privatRatesAustria[0].ProvProzent / 100m, privatRatesAustria[12].ProvFix);
					}
				}
				else if (bEnableEbay)
				{
					disc = EbayDeDiscountFactor();
					if (bEnableEbayPayProc)
					{
						if (bSneaker)
						{
							EbayRates[] rates = (iServicestatus == 2) ? sneakerRatesCompaignBad : sneakerRatesCompaign;
							prov = StaffelGebühr(rates, total);
						}
						else
						{
							prov = StaffelGebühr(rates12, total);
						}
						prov += prov * ust;
					}
					else
					{
						decimal db = (!bAutoSport1 && !bSportBoote1) ? dEbayProvFix : rates1[0].ProvFix;
						decimal dv = rates1[0].ProvProzent / 100m;
						prov = Math.Min(db + ep * dv, rates1[12].ProvFix);
						provKVK = dKäuferVersandkosten * dv;
						if (iKategorie2Index != -1)
						{
							decimal db2 = (!bAutoSport2 && !bSportBoote2) ? dEbayProvFix : rates2[0].ProvFix;
							decimal dv2 = rates2[0].ProvProzent / 100m;
							decimal p2 = Math.Min(db2 + ep * dv2, rates2[12].ProvFix);
							if (p2 > prov)
							{
								prov = p2;
								provKVK = dKäuferVersandkosten * dv2;
							}
						}
						prov += prov * ust;
						provKVK += provKVK * ust;
					}
					dProvDiscount = prov - prov * disc;
					prov *= disc;
				}
				else
				{
					prov = StaffelGebühr(rates12, total);
					prov += prov * ust;
					if (!(bAutoSport1 || bAutoSport2 || bMotorrad1 || bMotorrad2 || bSportBoote1 || bSportBoote2))
					{
						disc = EbayAtDiscountFactor();
						dProvDiscount = prov - prov * disc;
						prov *= disc;
					}
				}
			}
			else
			{
				// Web shop / other platform: rate, minimum and maximum as in Rendite, shown gross.
				decimal r = dAndereProvRate / 100m;
				decimal y = dAndereProvMin;
				decimal p = dAndereProvMax;
				if (!bNetto && !bProvNetBase)
				{
					r += r * ust;
					y += y * ust;
					p += p * ust;
				}
				else if (bNetto && bProvNetBase)
				{
					decimal f = 100m / (100m + dUStVerkaufsgebühr);
					r *= f;
					y *= f;
					p *= f;
				}
				prov = Math.Max(y, ep * r);
				if (p > 0m)
				{
					prov = Math.Min(prov, p);
				}
				provKVK = bAnderesProvVersandkosten ? dKäuferVersandkosten * r : 0m;
				if (bNetto)
				{
					// SummeGebühren takes the commission as gross and removes the tax in net mode.
					decimal g = 1m + ust;
					prov *= g;
					provKVK *= g;
				}
			}
			dProvision = prov;
			dProvisionKVK = provKVK;
			dCalcProv = prov;
			dCalcProvKVK = provKVK;
			dCalcAngebotsgebühr = dAngebotsgebühr;
			dEbayFix = dEbayProvFix;
		}

		/// <summary>
		/// The fixed fees in force before a calculation.
		/// </summary>
		private void GebührenVorBerechnung()
		{
			if (bEnableEbay || bEnableEbayAustria)
			{
				dAngebotsgebühr = dAngebotsgebührFix1 + dAngebotsgebührFix2;
				decimal disc = bEnableEbayAustria ? EbayAtDiscountFactor() : EbayDeDiscountFactor();
				dEbayProvFix = dEbayProvFixInit * disc;
				dEbayProvFix += dEbayProvFix * dUStVerkaufsgebühr / 100m;  // gross, as in EbayRateSetup
				dEbayFix = dEbayProvFix;
			}
			else if (!bEnableAmazon && (rates12 == null || rates12[0] == null))
			{
				rates12 = WebshopRateTable();
			}
		}

		/// <summary>
		/// Factor of the commission of the other platform (web shop) as Rendite applies it to rate,
		/// minimum and maximum: plus VAT for gross results without a net base, less VAT for net
		/// results with a net base, else 1.
		/// </summary>
		private decimal AndereProvFaktor()
		{
			if (!bNetto && !bProvNetBase)
			{
				return 1m + dUStVerkaufsgebühr / 100m;
			}
			if (bNetto && bProvNetBase)
			{
				return 100m / (100m + dUStVerkaufsgebühr);
			}
			return 1m;
		}

		/// <summary>
		/// Terms of the equation the price solvers solve, ep·divisor − fix = commission(ep) (for the
		/// commercial eBay tables also the ad and international shares of ep, which the solvers
		/// take themselves): from Rendite, (ep + buyer shipping)·q + extra revenue·q − seller
		/// costs − target profit − PayPal fee − fixed fees = fee sum, in the units of the fee sum
		/// of Rendite (net when bNetto and bEbayNetto on eBay, when bNetto on Amazon).
		/// q = 1 − target return (1 for a target profit), erlös = target profit (0 for a target
		/// return), angebot = the listing fee in force.
		/// </summary>
		private void VorgabeTerme(decimal q, decimal erlös, decimal angebot, out decimal fix, out decimal divisor)
		{
			decimal ust = dUStVerkaufsgebühr / 100m;
			decimal kvk = dKäuferVersandkosten;
			bool ebay = bEnableEbay || bEnableEbayAustria;
			decimal f = bNetto ? 100m / (100m + dUStVerkauf) : 1m;
			decimal se = 0m;
			if (bSonderertrag)
			{
				se = dSonderertrag;
				if (bNetto && bUStSonderertrag)
				{
					se = se * 100m / (100m + dUStSonderertrag);
				}
			}
			decimal pp = 0m;
			decimal ppFix = 0m;
			if (bEnablePayPal && (!bEnableEbayPayProc || !ebay))
			{
				pp = dPayPalProzent / 100m;
				ppFix = dPayPalFix;
			}
			divisor = f * q - pp;
			fix = dSummeVerkäuferKosten + erlös + ppFix + kvk * pp - (kvk * f + se) * q;
			if (bEnableAmazon)
			{
				decimal g = bNetto ? 100m / (100m + dUStVerkaufsgebühr) : 1m;
				fix += (angebot + dOptionsgebühr) * g;
			}
			else if (ebay)
			{
				decimal g = (bNetto && bEbayNetto) ? 100m / (100m + dUStVerkaufsgebühr) : 1m;
				fix += (angebot + dOptionsgebühr) * g;
				// International fee on price + buyer shipping; the share of the buyer shipping is fixed.
				decimal intRate = bInserat ? 0m : dIntTarif / 100m * (bGewerblich ? 1m + ust : 1m) * g;
				fix += intRate * kvk;
				if (!bGewerblich || bInserat)
				{
					// No fee table solver: the shares of ep are taken here.
					divisor -= intRate;
					if (bEnableEbay && !bInserat && bFestpreis && bAnzeigen)
					{
						divisor -= dAnzeigenTarif / 100m * g;
					}
				}
				if (bEnableEbayAustria && bEnableEbayPayProc && !bInserat)
				{
					// eBay.at operating cost on price + buyer shipping (as Berechnung); the table
					// solvers of commercial sellers take the share of ep themselves.
					decimal trans = (bGewerblich ? 0.0035m * (1m + ust) : 0.0042m) * g;
					if (!bGewerblich)
					{
						divisor -= trans;
					}
					fix += trans * kvk;
				}
			}
			else
			{
				decimal e = dAngebotsgebühr + dOptionsgebühr;
				if (bNetto && bUStAuktionsgebühr)
				{
					e = e * 100m / (100m + dUStVerkaufsgebühr);
				}
				fix += e;
				if (bAnderesProvVersandkosten)
				{
					fix += kvk * dAndereProvRate / 100m * AndereProvFaktor();
				}
			}
		}

		/// <summary>
		/// Price solver for the fee tables without CalcLimit rows (private sellers, other platform)
		/// and for offers without commission (table null): each row is a piece of the commission
		/// faktor·(ProvFix + (ep + kvk − Bemessungsgrenze)·ProvProzent/100) from its Startbetrag
		/// (compared with ep + kvk) on; the price solves ep·divisor − fix = commission(ep) inside its
		/// own row. -1: no row holds its solution.
		/// </summary>
		private decimal CalcVorgabeStaffel(decimal fix, decimal divisor, EbayRates[] table, decimal faktor, decimal kvk)
		{
			if (table == null)
			{
				if (divisor != 0m && fix / divisor >= 0m)
				{
					return fix / divisor;
				}
				return -1m;
			}
			for (int i = 0; i < table.Length; i++)
			{
				if (table[i] == null)
				{
					continue;
				}
				decimal m = table[i].ProvProzent * faktor / 100m;
				decimal n = divisor - m;
				if (n == 0m)
				{
					continue;
				}
				decimal ep = (fix + (table[i].ProvFix - (table[i].Bemessungsgrenze - kvk) * table[i].ProvProzent / 100m) * faktor) / n;
				if (ep >= 0m && ep + kvk >= table[i].Startbetrag
					&& (i == table.Length - 1 || table[i + 1] == null || ep + kvk < table[i + 1].Startbetrag))
				{
					return ep;
				}
			}
			return -1m;
		}

		/// <summary>
		/// Price for private eBay sellers, classified ads and the other platform (no solver with
		/// fee limits): q, erlös as in VorgabeTerme. -1: none.
		/// </summary>
		private decimal CalcVorgabeOhneGrenzen(decimal q, decimal erlös)
		{
			bool ebay = bEnableEbay || bEnableEbayAustria;
			decimal fix;
			decimal divisor;
			VorgabeTerme(q, erlös, ebay ? dAngebotsgebührFix1 + dAngebotsgebührFix2 : dAngebotsgebühr, out fix, out divisor);
			if (!ebay)
			{
				return CalcVorgabeStaffel(fix, divisor, WebshopRateTable(), AndereProvFaktor(), 0m);
			}
			decimal g = (bNetto && bEbayNetto) ? 100m / (100m + dUStVerkaufsgebühr) : 1m;
			decimal kvk = dKäuferVersandkosten;
			if (bInserat)
			{
				return CalcVorgabeStaffel(fix, divisor, null, g, 0m);
			}
			if (bEnableEbay)
			{
				return bEnableEbayPayProc ? CalcVorgabeStaffel(fix, divisor, privatRatesEbayPay, g, kvk)
					: CalcVorgabeStaffel(fix, divisor, privatRates, g, 0m);
			}
			if (bAutoSport1 || bSportBoote1 || bAutoSport2 || bSportBoote2 || bMotorrad1 || bMotorrad2)
			{
				return CalcVorgabeStaffel(fix + 49.65m * g, divisor, null, g, 0m);
			}
			if (bEnableEbayPayProc)
			{
				// Fee per order: 0,05 below a total of 10, else 0,35.
				decimal ep = CalcVorgabeStaffel(fix + 0.05m * g, divisor, privatRatesPaymentAustria, g, kvk);
				if (ep == -1m || ep + kvk >= 10m)
				{
					ep = CalcVorgabeStaffel(fix + 0.35m * g, divisor, privatRatesPaymentAustria, g, kvk);
				}
				return ep;
			}
			return CalcVorgabeStaffel(fix, divisor, privatRatesAustria, g, 0m);
		}

		/// <summary>
		/// Price from target return (rendProzent in percent): chooses the solver of the platform
		/// (eBay.de with / without eBay's payment processing, eBay.at with / without, Amazon, other
		/// platform and private sellers). -1: no price reaches it. The fees at that price are left
		/// in dCalcProv, dCalcProvKVK, dEbayFix, dProvDiscount, dCalcAngebotsgebühr.
		/// </summary>
		private decimal EinstellpreisMitRendite(decimal rendProzent)
		{
			GebührenVorBerechnung();
			decimal rend = rendProzent / 100m;
			decimal q = 1m - rend;
			decimal fix;
			decimal divisor;
			decimal ep;
			dCalcProvKVK = 0m;
			dProvDiscount = 0m;
			if (bEnableAmazon)
			{
				dCalcAngebotsgebühr = dAngebotsgebühr;
				VorgabeTerme(q, 0m, dAngebotsgebühr, out fix, out divisor);
				ep = EpRenditeVorgabeAmazon(rend, fix, divisor, AmazonRateTable());
				// Net results: the solver leaves the commission net; it is gross as in ProvisionBeiPreis.
				if (bNetto)
				{
					dCalcProv += dCalcProv * dUStVerkaufsgebühr / 100m;
				}
			}
			else if ((bEnableEbay || bEnableEbayAustria) && bGewerblich && !bInserat)
			{
				decimal angebot = dAngebotsgebührFix1 + dAngebotsgebührFix2;
				dCalcAngebotsgebühr = angebot;
				VorgabeTerme(q, 0m, angebot, out fix, out divisor);
				if (bEnableEbay && bEnableEbayPayProc)
				{
					EbayRates[] table = rates12;
					decimal fixComp = fix;
					if (bSneaker)
					{
						// Sneaker campaign (as Rendite): listing fee of the first category below 100, none from 100.
						table = (iServicestatus == 2) ? sneakerRatesCompaignBad : sneakerRatesCompaign;
						dCalcAngebotsgebühr = dAngebotsgebührFix1;
						VorgabeTerme(q, 0m, dAngebotsgebührFix1, out fix, out divisor);
						VorgabeTerme(q, 0m, 0m, out fixComp, out divisor);
					}
					ep = CalcRenditeVorgabePayEbay(rend, fix, fixComp, divisor, table);
				}
				else if (bEnableEbay)
				{
					ep = CalcRenditeVorgabeEbay(rend, fix, divisor, rates12);
				}
				else if (bEnableEbayPayProc)
				{
					ep = CalcRenditeVorgabePayEbayAustria(rend, fix, divisor, rates12);
				}
				else
				{
					ep = CalcRenditeVorgabeEbayAustria(rend, fix, divisor, rates12);
				}
			}
			else
			{
				ep = -1m;
				if (rend >= Rendite(0m) || bRenditeFlag)
				{
					ep = CalcVorgabeOhneGrenzen(q, 0m);
				}
				if (ep != -1m)
				{
					// Only the dCalc... fields take the fees (as the table solvers): the shown
					// commission stays.
					decimal prov = dProvision;
					decimal provKVK = dProvisionKVK;
					ProvisionBeiPreis(ep);
					dProvision = prov;
					dProvisionKVK = provKVK;
				}
			}
			return ep;
		}

		/// <summary>
		/// Price given: commission, return and profit follow in Berechnung.
		/// </summary>
		private void BerechnungEinstellpreisVorgabe()
		{
			if (bEnableEbay)
			{
				EbayOptions();
			}
			else if (bEnableEbayAustria)
			{
				EbayOptionsAustria();
			}
			GebührenVorBerechnung();
			ProvisionBeiPreis(Math.Max(0m, dEinstellpreis));
			dEbayProvDiscount = dProvDiscount;
		}

		/// <summary>
		/// Target profit (dVerkaufserlös) -> price, by the solver of the platform (as
		/// EinstellpreisMitRendite); -1 in dEinstellpreis: no price reaches it.
		/// </summary>
		private void BerechnungErlösVorgabe()
		{
			if (bEnableEbay)
			{
				EbayOptions();
			}
			else if (bEnableEbayAustria)
			{
				EbayOptionsAustria();
			}
			GebührenVorBerechnung();
			decimal fix;
			decimal divisor;
			dEinstellpreis = -1m;
			dProvisionKVK = 0m;
			dEbayProvDiscount = 0m;
			if (bEnableAmazon)
			{
				VorgabeTerme(1m, dVerkaufserlös, dAngebotsgebühr, out fix, out divisor);
				CalcErlösVorgabeAmazon(fix, divisor, AmazonRateTable());
				if (bNetto)
				{
					dProvision += dProvision * dUStVerkaufsgebühr / 100m;
				}
			}
			else if ((bEnableEbay || bEnableEbayAustria) && bGewerblich && !bInserat)
			{
				VorgabeTerme(1m, dVerkaufserlös, dAngebotsgebührFix1 + dAngebotsgebührFix2, out fix, out divisor);
				if (bEnableEbay && bEnableEbayPayProc)
				{
					EbayRates[] table = rates12;
					if (bSneaker)
					{
						table = (iServicestatus == 2) ? sneakerRatesCompaignBad : sneakerRatesCompaign;
						VorgabeTerme(1m, dVerkaufserlös, dAngebotsgebührFix1, out fix, out divisor);
					}
					CalcErlösVorgabePayEbay(fix, divisor, table);
				}
				else if (bEnableEbay)
				{
					CalcErlösVorgabeEbay(fix, divisor, rates12);
				}
				else if (bEnableEbayPayProc)
				{
					CalcErlösVorgabePayEbayAustria(fix, divisor, rates12);
				}
				else
				{
					CalcErlösVorgabeEbayAustria(fix, divisor, rates12);
				}
			}
			else
			{
				dEinstellpreis = CalcVorgabeOhneGrenzen(1m, dVerkaufserlös);
				if (dEinstellpreis != -1m)
				{
					ProvisionBeiPreis(dEinstellpreis);
					dEbayProvDiscount = dProvDiscount;
				}
			}
			if (dEinstellpreis != -1m && !bRenditeVorgabe)
			{
				dUmsatzrendite = Rendite(dEinstellpreis);
			}
		}

		/// <summary>
		/// Retrograde: from price and target return the purchase cost that can be spent.
		/// bUStVersand: shipping cost carries tax (net mode).
		/// </summary>
		private void BerechnungRetroVorgabe(bool bUStVersand)
		{
			GebührenVorBerechnung();
			decimal ep = Math.Max(0m, dEinstellpreis);
			ProvisionBeiPreis(ep);
			dEbayProvDiscount = dProvDiscount;
			// Rendite(ep) = (a - K - c) / a with K the seller costs: the costs that give the
			// target return are K' = a - c - r·a; the purchase cost is what is left of K' after
			// the other seller costs.
			decimal a = UmsatzBeiPreis(ep);
			decimal kIst = dSummeVerkäuferKosten;
			decimal renditeIst = Rendite(ep);
			decimal c = a - kIst - renditeIst * a;
			decimal kZiel = a - c - dUmsatzrendite * a;
			decimal übrige = kIst;
			decimal einkauf = dEinkaufskosten;
			if (bNetto && bUStEinkaufskosten)
			{
				einkauf = einkauf * 100m / (100m + dUStEinkaufskosten);
			}
			übrige -= einkauf;
			decimal neu = kZiel - übrige;
			if (bNetto && bUStEinkaufskosten)
			{
				neu = neu * (100m + dUStEinkaufskosten) / 100m;
			}
			dEinkaufskosten = neu;
			dSummeVerkäuferKosten = kZiel;
			decimal be = EinstellpreisMitRenditeEx(0m, true);
			dBreakEven = decimal.Round(be, 2);
		}

		/// <summary>
		/// Recalculation of a stored data set in its own mode, from its own values (its callers,
		/// DoQualify, bgWorkerRecalc2 and DoCalcFreeShippingCharge, load nothing before).
		/// </summary>
		private void Recalc(Dataset ds)
		{
			LoadDatasetPara(ds);
			dEinstellpreis = ds.Einstellpreis;
			dUmsatzrendite = ds.Umsatzrendite;
			dVerkaufserlös = ds.Verkaufserlös;
			if (ds.RetroCalc)
			{
				MassCalcRetroRecalc(ds);
			}
			else if (ds.RenditeVorgabe)
			{
				MassCalcReturnRecalc(ds);
			}
			else if (ds.ErlösVorgabe)
			{
				MassCalcProfitRecalc(ds);
			}
			else
			{
				MassCalcPrice(ds);
			}
		}

		/// <summary>
		/// Target profit not reachable: offer the smallest profit that is (like CalcMinReturn).
		/// </summary>
		private void CalcMinProfit()
		{
			decimal addition = dVerkaufserlös;
			bool bUpdate = this.bUpdate;
			decimal fest = 0.01m;
			if ((bEnableEbay || bEnableEbayAustria) && !bFestpreis && !bInserat)
			{
				fest = bMindestpreis ? dMindestpreis : dStartpreis;
			}
			decimal derWert = ZielwertBeiPreis(fest, true);
			decimal wert = Math.Floor(derWert * 100m) / 100m - 0.02m;
			int i = 0;
			while (i < 20)
			{
				dVerkaufserlös = wert;
				tbVerkaufserlös.Text = ErlösConvert(wert);
				Berechnung();
				if (!lbHints.Text.Contains("nicht erreicht") && !lbHints.Text.Contains("nicht kleiner als") && !lbHints.Text.Contains("muss mindestens"))
				{
					break;
				}
				wert += 0.01m;
				i++;
			}
			dVerkaufserlös = addition;
			if (i < 20 && addition < wert)
			{
				tbVerkaufserlös.Text = ErlösConvert(addition);
				DialogResult dialogResult = DialogResult.Cancel;
				if (!bRecalcRequest)
				{
					dialogResult = MessageBox.Show("Ein " + sReplaceVerkaufserlös + " von " + ErlösConvert(addition) + " € kann nicht erreicht werden,\nsoll mit der kleinstmöglichen Vorgabe von " + ErlösConvert(wert) + " € kalkuliert werden?",
						"Angebot '" + sName + "'", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
				}
				if (bRecalcRequest || dialogResult == DialogResult.Yes)
				{
					dVerkaufserlös = wert;
					tbVerkaufserlös.Text = ErlösConvert(wert);
					dVerkaufserlösBar = wert;
					PresetTrackBarVerkaufserlös();
					Berechnung();
				}
				else
				{
					this.bUpdate = bUpdate;
				}
			}
			else
			{
				tbVerkaufserlös.Text = ErlösConvert(addition);
				Console_Beep();
			}
		}

		/// <summary>
		/// Mass calculation with aligned return: if no price reaches rend (a gap in the fee table),
		/// the nearest reachable return is taken; the text for the list of aligned offers, or "".
		/// </summary>
		private string RenditeBetweenBoundaries(decimal rend)
		{
			string sText = "";
			if (dEinstellpreis != -1m)
			{
				return sText;
			}
			decimal neu = rend;
			for (int i = 0; i < 50; i++)
			{
				neu += 0.001m;
				decimal ep = EinstellpreisMitRendite(neu * 100m, true);
				if (ep != -1m)
				{
					sText = dsCalculation.Name + "    (" + RenditeConvert(rend) + "%  ->  " + RenditeConvert(neu) + "%)";
					dUmsatzrendite = neu;
					dsCalculation.Umsatzrendite = neu;
					MassCalcReturn(dsCalculation, false);
					break;
				}
			}
			return sText;
		}

		#endregion Berechnung

		#region Eingaben

		/// <summary>
		/// Target return typed: drives the calculation only in target-return mode.
		/// </summary>
		private void Umsatzrendite_TextChanged()
		{
			if (bRenditeVorgabe && !bRetroCalc || bRetroCalc)
			{
				decimal dTemp = 0m;
				if (!string.IsNullOrEmpty(tbUmsatzrendite.Text))
				{
					try
					{
						dTemp = Convert.ToDecimal(tbUmsatzrendite.Text.Replace(".", "")) / 100m;
					}
					catch (Exception)
					{
						return;
					}
				}
				if (dTemp != dUmsatzrendite || trackBarVerkaufserlös.Focused)
				{
					dUmsatzrendite = dTemp;
					SetUpdate(tbUmsatzrendite);
					if (!trackBarVerkaufserlös.Focused)
					{
						dVerkaufserlösBar = dUmsatzrendite;
						PresetTrackBarUmsatzrendite();
						bTrackMovesLeft = false;
					}
					bool ebay = bEnableEbay || bEnableEbayAustria;
					if ((ebay && iKategorie1Index != -1) || (bEnableAmazon && iAmazonKategorieIndex != 0) || (!ebay && !bEnableAmazon))
					{
						Berechnung();
					}
				}
			}
		}

		private void tbVersandkosten_TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(tbVersandkosten.Text))
			{
				dVersandkosten = 0m;
			}
			else
			{
				try
				{
					dVersandkosten = Convert.ToDecimal(tbVersandkosten.Text.Replace(".", ""));
				}
				catch (Exception)
				{
					return;
				}
			}
			SummeVerkäuferKosten();
			if (tbVersandkosten.Focused)
			{
				Berechnung();
				SetUpdate(tbVersandkosten);
			}
		}

		/// <summary>
		/// Start price / reserve price typed (eBay.de and eBay.at boxes): taken like the ad rate
		/// (tbAnzeigentarif_TextChanged), the option fees and the offer follow; text that is no
		/// amount is ignored, as in EinstellpreisTextChanged.
		/// </summary>
		private void tbStartpreis_TextChanged(object sender, EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			if (tb.Focused)
			{
				decimal dNewValue = 0m;
				try
				{
					dNewValue = string.IsNullOrEmpty(tb.Text) ? 0m : Convert.ToDecimal(tb.Text.Replace(".", ""));
				}
				catch (Exception)
				{
					return;
				}
				bool mindestpreis = (tb == tbMindestpreis || tb == tbMindestpreisAustria);
				if (dNewValue != (mindestpreis ? dMindestpreis : dStartpreis))
				{
					if (mindestpreis)
					{
						dMindestpreis = dNewValue;
					}
					else
					{
						dStartpreis = dNewValue;
					}
					SetUpdate(sender);
					cbOptions_Changed(sender, e);
				}
			}
		}

		private void tbStartpreis_Leave(object sender, EventArgs e)
		{
			// the eBay.at box has the same handler (sender is not always the box)
			TextBox tb = bEnableEbayAustria ? tbStartpreisAustria : tbStartpreis;
			tb.Text = StringConvert(dStartpreis);
			tb.SelectionStart = 20;
			textbox_Leave(tb, e);
		}

		#endregion Eingaben
	}
}
