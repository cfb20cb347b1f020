/*
 * Computes fee totals, profit margins and target listing prices for online sales, with all inputs
 * and results kept in form fields. Rendite picks one fee model from mode flags: Amazon, eBay
 * Germany, eBay Austria, or a generic platform with a rate, minimum and maximum. It sums the fees
 * and returns the margin for a given price. The two MassCalcProfit variants run once per Dataset.
 * They set dSummeVerkäuferKosten first, let BerechnungErlösVorgabe set dEinstellpreis (-1 when no
 * price fits), then store the margin and the zero-margin break-even price. The two
 * CalcErlösVorgabe methods solve for the listing price whose proceeds after percentage fees reach
 * a target, trying each flagged rate tier in turn.
 */
using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns (revenue - seller costs - fees) / revenue for listing price ep. e collects
		/// listing fees, b commission, d commission on shipping, and c the fee total. A revenue of
		/// zero returns 0 instead of dividing. Example: ep 100, no shipping, costs 60, fees 10,
		/// gross mode gives (100-60-10)/100 = 0.30.
		/// </summary>
		private decimal Rendite(decimal ep)
		{
			decimal b, c, d, e;
			EbayRates[] rates;
			int j;
			decimal dProvisionerlös, dBruttoProvision;
			int k;

			decimal dKäuferEinstellpreis;
			decimal dBMGEbayProc;
			int index;
			decimal kv,kprozent;
			decimal r, y, p;

			e = b = d = c = 0m;
			rates = null;

			// Commission is based on price plus buyer shipping. Mode 0 applies rate1 flat. Mode 1
			// charges the whole amount at rate2 when it exceeds the threshold. Mode 2 is tiered:
			// with threshold 100, rates 15 and 8, and an amount of 150, it gives 15 + 4 = 19. Any
			// other mode leaves b at 0 before the minimum.
			if (bEnableAmazon) {
				e	= dAngebotsgebühr;
				dKäuferEinstellpreis = ep+ dKäuferVersandkosten;
				switch (nAmazonProvMode) {
				case 0:
					b = dKäuferEinstellpreis * dAmazonProvRate1 / 100.0m;
					break;
				case 1:
					b = ((dKäuferEinstellpreis>dAmazonThreshold) ? dAmazonProvRate2 : dAmazonProvRate1) * dKäuferEinstellpreis / 100.0m;
					break;
				case 2:
					if (dKäuferEinstellpreis<=dAmazonThreshold) {
						b = dKäuferEinstellpreis * dAmazonProvRate1 / 100.0m;
					}
					else {
						kv = (dKäuferEinstellpreis - dAmazonThreshold) * dAmazonProvRate2 / 100.0m;
						kprozent = dAmazonThreshold * dAmazonProvRate1 / 100.0m;
						b = kprozent +kv;
					}
					break;
				}
				// The minimum is applied before tax is added, so it is a net figure.
				b = Math.Max(dAmazonProvMin,b);
				b	= b + (b * dUStVerkaufsgebühr / 100.0m);
				d	= 0m;
			}
			else {
				if (bEnableEbay) {
					// A classified ad pays only the two fixed listing fees, with no commission.
					if (bInserat) {
						e	= dAngebotsgebührFix1 + dAngebotsgebührFix2;
						b	= 0m;
						d	= 0m;
					}
					else if (bGewerblich == false) {
						e	= dAngebotsgebührFix1 + dAngebotsgebührFix2;
						d	= 0m;
						if (bEnableEbayPayProc) {
							dKäuferEinstellpreis = ep+ dKäuferVersandkosten;
							// The last table entry gives the threshold, the fixed fee at that
							// threshold and the percent above it. The first entry gives the
							// percent below it. Example: first percent 10, threshold 1000, fixed
							// fee 100, upper percent 3, amount 1200 gives 100 + 200*3/100 = 106.
							k = privatRatesEbayPay.Length-1;
							dBruttoProvision = privatRatesEbayPay[k].ProvFix;
							dProvisionerlös = privatRatesEbayPay[k].Bemessungsgrenze;
							dBMGEbayProc    = privatRatesEbayPay[0].ProvProzent;
							decimal dProvisionEbayProc    = privatRatesEbayPay[k].ProvProzent;
							b = dKäuferEinstellpreis <= dProvisionerlös ? dKäuferEinstellpreis * dBMGEbayProc / 100.0m
																		: dBruttoProvision + ((dKäuferEinstellpreis-dProvisionerlös) * dProvisionEbayProc / 100.0m);
						}
						else {
							rates = privatRates;
							// Uses a percent of ep alone, without shipping, capped by entry 12's
							// ProvFix, so privatRates needs at least 13 entries.
							b	= Math.Min(ep*rates[0].ProvProzent/100.0m, rates[12].ProvFix);
						}
						b	= b + d;
					}
					else {
						if (bEnableEbayPayProc) {
							dKäuferEinstellpreis = ep+ dKäuferVersandkosten;
							if (bSneaker) {
								rates = (iServicestatus == 2) ? sneakerRatesCompaignBad : sneakerRatesCompaign;
								k					= rates.Length-1;
								decimal	dBMGEbayProc2	= rates[0].ProvProzent;
								decimal dBruttoProvision2	= rates[k].ProvFix;
								dProvisionerlös		= rates[k].Bemessungsgrenze;
								decimal dEbayProcMax		= rates[k].ProvProzent;

								// Picks the first percent in the table that differs from entry 0's
								// percent. If every entry has the same percent, entry 0's value
								// stays.
								for (j=1; j<rates.Length; j++) {
									if (dBMGEbayProc2 != rates[j].ProvProzent) {
										dBMGEbayProc2 = rates[j].ProvProzent;
										break;
									}
								}
								// Below 100, only entry 0's percent and the first fixed listing
								// fee are charged.
								if (dKäuferEinstellpreis < 100) {
									b = dKäuferEinstellpreis * rates[0].ProvProzent / 100.0m;
									e = dAngebotsgebührFix1;
								}
								else {
									b = dKäuferEinstellpreis <= dProvisionerlös	? dKäuferEinstellpreis * dBMGEbayProc2 / 100.0m
																				: dBruttoProvision2+((dKäuferEinstellpreis-dProvisionerlös)*dEbayProcMax / 100.0m);
								}
							}
							else {
								// Tiers are scanned from the highest down. The first non-null tier
								// whose Startbetrag does not exceed the amount gives its fixed fee
								// plus its percent of the amount above its Bemessungsgrenze. If no
								// tier matches, b stays 0.
								if (rates12!=null) {
									e = dAngebotsgebührFix1 + dAngebotsgebührFix2;
									for (index=rates12.Length-1; index>=0;index--) {
										if (rates12[index]!=null && dKäuferEinstellpreis>=rates12[index].Startbetrag) {
											b = rates12[index].ProvFix + ((dKäuferEinstellpreis - rates12[index].Bemessungsgrenze) * rates12[index].ProvProzent / 100.0m);
											break;
										}
									}
								}
							}
							// Order matters: tax is added, the discount factor is applied, and
							// then dEbayProvFix is added with neither tax nor discount.
							b	= b + (b * dUStVerkaufsgebühr / 100.0m);
							b *= EbayDeDiscountFactor();
							b	= b + dEbayProvFix;
						}
						else {
							e	= dAngebotsgebührFix1 + dAngebotsgebührFix2;
							// The fixed part is dEbayProvFix unless category 1 is a vehicle or
							// boat category. Fixed part plus percent of ep is capped by
							// rates1[12].ProvFix. Shipping commission uses the same percent
							// without a cap.
							decimal db = (!bAutoSport1 && !bSportBoote1) ? dEbayProvFix : rates1[0].ProvFix;
							decimal dv	= rates1[0].ProvProzent/100.0m;

							decimal d2		= ep*dv;

							b	= Math.Min(db + d2,rates1[12].ProvFix);
							d	= dKäuferVersandkosten*dv;

							// When a second category is set, the higher of the two capped
							// commissions wins, together with that category's shipping commission.
							if (iKategorie2Index!=-1) {
								decimal db2	= (!bAutoSport2 && !bSportBoote2) ? dEbayProvFix : rates2[0].ProvFix;
								decimal dv2 = rates2[0].ProvProzent/100.0m;
								decimal		d3	= ep*dv2;

								decimal p2	= Math.Min(db2 + d3,rates2[12].ProvFix);
								decimal d4	= dKäuferVersandkosten*dv2;
								if (p2>b) {
									b	= p2;
									d	= d4;
								}
							}
							b	= b + (b * dUStVerkaufsgebühr / 100.0m);
							b *= EbayDeDiscountFactor();
							// Shipping commission is taxed but not discounted.
							d	= d + (d * dUStVerkaufsgebühr / 100.0m);
							b	= b + d;
						}
					}
				}
				else if (bEnableEbayAustria) {
					if (bInserat) {
						e	= dAngebotsgebührFix1 + dAngebotsgebührFix2;
						b	= 0m;
						d	= 0m;
					}
					else if (bGewerblich == false) {
						e	= dAngebotsgebührFix1 + dAngebotsgebührFix2;
						d	= 0m;
						// Vehicle categories pay a fixed commission whatever the price.
						if (bAutoSport1 || bSportBoote1 || bAutoSport2 || bSportBoote2)
							b = 49.65m;
						else if (bMotorrad1 || bMotorrad2)
							b = 49.65m;
						else if (bEnableEbayPayProc) {
							decimal dTotal = ep+ dKäuferVersandkosten;
							for (j=privatRatesPaymentAustria.Length-1; j>=0;j--) {
								if (dTotal>=privatRatesPaymentAustria[j].Startbetrag) {
									b = privatRatesPaymentAustria[j].ProvFix + ((dTotal - privatRatesPaymentAustria[j].Bemessungsgrenze) * privatRatesPaymentAustria[j].ProvProzent / 100.0m);
									break;
								}
							}
							// A surcharge is added after the tier lookup: 0.05 below a total of
							// 10, otherwise 0.35.
							b = (dTotal<10) ? (b+0.05m) : (b+0.35m);
						}
						else
							b = Math.Min(privatRatesAustria[0].ProvFix+(ep*privatRatesAustria[0].ProvProzent/100.0m),privatRatesAustria[12].ProvFix);
					}
					else {
						e	= dAngebotsgebührFix1 + dAngebotsgebührFix2;
						d	= 0m;
						if (bAutoSport1 || bAutoSport2 || bMotorrad1 || bMotorrad2 || bSportBoote1 || bSportBoote2) {
							dKäuferEinstellpreis = ep+ dKäuferVersandkosten;
							for (index=rates12.Length-1; index>=0;index--) {
								if (rates12[index]!=null && dKäuferEinstellpreis>=rates12[index].Startbetrag) {
									b = rates12[index].ProvFix + ((dKäuferEinstellpreis - rates12[index].Bemessungsgrenze) * rates12[index].ProvProzent / 100.0m);
									break;
								}
							}
							b = b + (b * dUStVerkaufsgebühr / 100.0m);
						}
						else {
							if (rates12!=null) {
								dKäuferEinstellpreis = ep+ dKäuferVersandkosten;
								for (index=rates12.Length-1; index>=0;index--) {
									if (rates12[index]!=null && dKäuferEinstellpreis>=rates12[index].Startbetrag) {
										b = rates12[index].ProvFix + ((dKäuferEinstellpreis - rates12[index].Bemessungsgrenze) * rates12[index].ProvProzent / 100.0m);
										break;
									}
								}
								b = b + (b * dUStVerkaufsgebühr / 100.0m);
								b *= EbayAtDiscountFactor();
								b	= b + dEbayProvFix;
							}
						}
					}
				}
				else {
					// Generic platform. In net mode with taxed auction fees, tax is removed from
					// the listing fees. Rate, minimum and maximum are grossed up when neither
					// bNetto nor bProvNetBase is set, and scaled to net when both are set. Mixed
					// cases stay unchanged. Example: 5% with 19% tax becomes 5.95%.
					e	= dAngebotsgebühr + dOptionsgebühr;
					if (bNetto && bUStAuktionsgebühr) {
						e *= 100.0m/(100.0m+dUStVerkaufsgebühr);
					}
					c	= e;

					r = dAndereProvRate/100.0m;
					y	= dAndereProvMin;
					p = dAndereProvMax;

					if (!bNetto && !bProvNetBase) {
						decimal dt = dUStVerkaufsgebühr/100m;
						r += r * dt;
						y += y * dt;
						p += p * dt;
					}
					else if (bNetto && bProvNetBase) {
						decimal ds = 100m/(100m+dUStVerkaufsgebühr);
						r *= ds;
						y *= ds;
						p *= ds;
					}
					d	= 0m;

					if (bAnderesProvVersandkosten) {
						d = dKäuferVersandkosten*r;
					}

					b	= ep*r;
					// The minimum always applies. The maximum applies only when it is positive, so
					// 0 means no cap.
					b	= Math.Max(y,b);
					if (p>0) {
						b = Math.Min(b,p);
					}
					c	= c + b + d;
				}
			}

			// For Amazon the total is rebuilt from listing fee, option fee and commission, then
			// made net in net mode.
			if (bEnableAmazon && !bEnableEbay && !bEnableEbayAustria) {
				c	= e + dOptionsgebühr + b;
				if (bNetto) {
					c = c * 100.0m / (100.0m + dUStVerkaufsgebühr);
				}
			}
			else if (bEnableEbay || bEnableEbayAustria) {
				c	= e + dOptionsgebühr + b;
				// The ad rate on ep applies only to fixed-price eBay Germany listings. Commercial
				// sellers with service status 2 are skipped, and commercial sellers pay tax on it.
				if (bEnableEbay && !bInserat && bFestpreis && bAnzeigen) {
					if (!bGewerblich || (bGewerblich && iServicestatus != 2)) {
						decimal dTippTarif = dAnzeigenTarif/100.0m;
						if (bGewerblich) {
							dTippTarif	= dTippTarif + (dTippTarif * dUStVerkaufsgebühr / 100.0m);
						}
						decimal dTipp	= ep * dTippTarif;
						c = c + dTipp;
					}
				}


				// The international fee is a percent of price plus shipping, zero for classified
				// ads, and taxed for commercial sellers.
				decimal dIntTarif100 = bInserat ? 0m : dIntTarif/100.0m;
				if (bGewerblich) {
					dIntTarif100	= dIntTarif100 + (dIntTarif100 * dUStVerkaufsgebühr / 100.0m);
				}
				decimal		dIntEintrag	= (ep + dKäuferVersandkosten) * dIntTarif100;
				c = c + dIntEintrag;

				// Ebay Austria trans fee (with eBay's payment processing, as Berechnung and MassCalcFees charge it)
				if (bEnableEbayAustria && bEnableEbayPayProc && !bInserat) {
					decimal dTransFeeRate = 0m;
					if (bGewerblich) {
						dTransFeeRate = 0.35m/100m;	// 0.35% for commerical
						// gross like the commission; c is made net below
						dTransFeeRate	= dTransFeeRate + (dTransFeeRate * dUStVerkaufsgebühr / 100m);		// tax
					}
					else {
						dTransFeeRate = 0.42m/100m;	// 0.42% for private						
					}
					decimal	dTransFee    = (ep + dKäuferVersandkosten) * dTransFeeRate;
					c = c + dTransFee;
				}


				// The whole eBay fee total is made net only when both net flags are set.
				if (bNetto && bEbayNetto) {
					c = c * 100.0m / (100.0m + dUStVerkaufsgebühr);
				}
			}

			if (bEnablePayPal) {
				// PayPal is charged unless eBay payment processing is on for an eBay site. Only
				// the percentage part is rounded to cents.
				if (!bEnableEbayPayProc || !(bEnableEbay || bEnableEbayAustria)) {
					c = c + dPayPalFix;
					c	= c + Math.Round(((ep + dKäuferVersandkosten) * dPayPalProzent / 100.0m), 2);
				}
			}

			// Revenue is netted with the sales tax rate, while extra income is netted separately
			// with its own rate.
			decimal a	= ep + dKäuferVersandkosten;
			if (bNetto) {
				a *= 100.0m / (100.0m + dUStVerkauf);
			}
			if (bSonderertrag) {
				decimal SE = dSonderertrag;
				if (bNetto && bUStSonderertrag) {
					SE *= 100.0m / (100.0m + dUStSonderertrag);
				}
				a	= a + SE;
			}

			decimal dR = 0m;
			if (a != 0m) {
				dR	= (a - dSummeVerkäuferKosten - c) / a;
			}

			return dR;
		}

		/// <summary>
		/// Returns true only when the sneaker gap handling ran, which requires check. Shipping
		/// codes -1 and -2 zero all results. Otherwise the margin is computed only when a price was
		/// found, and the break-even is always computed.
		/// </summary>
		private bool MassCalcProfit(Dataset ds,bool check)
		{
			decimal eps;
			decimal cSave;
			bool rc = false;
			decimal dVkK = MassCalcVerkäuferKosten(ds);
			dSummeVerkäuferKosten = dVkK;
			if (dVersandkosten==-1 || dVersandkosten==-2) {
				dProvision = 0;
				dProvisionKVK = 0;
				dPayPalGebühr = 0;
				decimal tot = MassCalcFeesNoProv(ds.Netto);
				dEinstellpreis = 0;
				dUmsatzrendite = 0;
				dBreakEven = 0;
			}
			else {
				BerechnungErlösVorgabe();
				if (dEinstellpreis!=-1) {
					dKäuferSumme = dEinstellpreis + dKäuferVersandkosten;
					dPayPalGebühr = 0;
					if (dKäuferSumme>0 && ds.PayPal) {
						int useEbayPayProc = bEnableEbay || bEnableEbayAustria ? 1 : 0;
						// The PayPal fixed and percentage parts are added, then rounded to cents
						// together.
						if (!(useEbayPayProc!=0 && ds.EbayPayProc)) {
							decimal BMG 		= 100.0m;
							decimal PayPalProz 	= dKäuferSumme*dPayPalProzent / BMG; 
							decimal dPayPalGe	= dPayPalFix + PayPalProz;
							dPayPalGe	= Math.Round(dPayPalGe,2);
							dPayPalGebühr = dPayPalGe;
						}
					}
					decimal p = dKäuferSumme;

					// Netting here follows ds.Netto, while the extra-income netting tests the form
					// flag bNetto.
					if (ds.Netto) {
						decimal ks = 100m+dUStVerkauf;
						decimal kp = 100m;
						p *= (kp/ks);
					}

					if (bSonderertrag) {
						decimal se;
						if (bNetto && ds.UStSonderertrag) {
							decimal ks = 100m+dUStSonderertrag;
							decimal kp = 100m;
							se = ds.Sonderertrag*kp / ks;
						}
						else
							se = ds.Sonderertrag;
						p	+= se;
					}

					decimal dV = MassCalcFees(ds.Netto);

					decimal r	= (p - dSummeVerkäuferKosten - dV) / p;
					dUmsatzrendite = r;
				}
				else if (bEnableEbay && bSneaker && ds.EbayPayProc && ds.Gewerblich && check) {
					SkipSalesRevenueGap(ds);
					rc = true;
				}
				// The break-even is the price for a target margin of 0, rounded to cents.
				eps = 0.0m;
				cSave = EinstellpreisMitRenditeEx(eps,true);
				cSave	= Math.Round(cSave,2);
				dBreakEven	= cSave;
			}
			return rc;
		}

		/// <summary>
		/// Runs the per-dataset calculation with the sneaker gap check enabled.
		/// </summary>
		private bool MassCalcProfit(Dataset ds)
		{
			return MassCalcProfit(ds,true);
		}

		/// <summary>
		/// Same flow as MassCalcProfit, but it nets by bNetto, runs the sneaker gap handling
		/// without a check flag or return value, and clears margin and sales fees whenever no price
		/// was found afterwards.
		/// </summary>
		private void MassCalcProfitRecalc(Dataset ds)
		{
			decimal cSave;
			decimal eps;

			decimal dVkK = MassCalcVerkäuferKosten(ds);
			dSummeVerkäuferKosten = dVkK;
			if (dVersandkosten==-1 || dVersandkosten==-2) {
				dProvision = 0;
				dProvisionKVK = 0;
				dPayPalGebühr = 0;
				decimal tot = MassCalcFeesNoProv(ds.Netto);
				dEinstellpreis = 0;
				dUmsatzrendite = 0;
				dBreakEven = 0;
			}
			else {
				BerechnungErlösVorgabe();
				if (dEinstellpreis!=-1) {
					dKäuferSumme = dEinstellpreis + dKäuferVersandkosten;
					dPayPalGebühr = 0;
					if (dKäuferSumme>0 && ds.PayPal) {
						int useEbayPayProc = bEnableEbay || bEnableEbayAustria ? 1 : 0;
						bool check = useEbayPayProc!=0 && ds.EbayPayProc;
						if (!check) {
							decimal BMG 		= 100.0m;
							decimal PayPalProz 	= dKäuferSumme*dPayPalProzent / BMG; 
							decimal dPayPalGē	= dPayPalFix + PayPalProz;
							dPayPalGē	= Math.Round(dPayPalGē,2);
							dPayPalGebühr = dPayPalGē;
						}
					}
					decimal p = dKäuferSumme;

					if (bNetto) {
						decimal ks;
						decimal kp = 100m;
						ks = 100m+dUStVerkauf;
						p *= (kp/ks);
					}

					if (bSonderertrag) {
						decimal se;
						if (bNetto && ds.UStSonderertrag) {
							decimal ks = 100m+dUStSonderertrag;
							decimal kp = 100m;
							se = ds.Sonderertrag*kp / ks;
						}
						else
							se = ds.Sonderertrag;
						p	+= se;
					}

					decimal dV = MassCalcFees(ds.Netto);

					decimal r	= (p - dSummeVerkäuferKosten - dV) / p;
					dUmsatzrendite = r;
				}
				else if (bEnableEbay && ds.EbayPayProc && bSneaker) {
					SkipSalesRevenueGapRecalc(ds);
				}
				if (dEinstellpreis==-1) {
					dUmsatzrendite	= 0;
					dVerkaufsgebühren = 0;
				}
				eps = 0.0m;
				cSave = EinstellpreisMitRenditeEx(eps,true);
				cSave	= Math.Round(cSave,2);
				dBreakEven	= cSave;
			}
		}

		/// <summary>
		/// Solves P = (dBasis + shipping commission + fixed fee) / (divisor - discounted percent -
		/// ad rate - international rate) for each tier flagged CalcLimit, excluding the last entry.
		/// Example: basis 80, divisor 1, 10%, no fixed fee or extra rates, discount factor 1 gives
		/// 88.89. A result counts only if it reaches its tier's Startbetrag and stays below the
		/// next flagged tier's. If none fits, dEinstellpreis is -1. No more than five tiers may be
		/// flagged, or saved overflows.
		/// </summary>
		private void CalcErlösVorgabeEbay(decimal dBasis, decimal divisor, EbayRates[] table)
		{
			decimal temp;
			int i,j;
			int[] saved = null;

			decimal dDiscFac = EbayDeDiscountFactor();

			temp = 1.0m;
			// temp grosses up rates by the tax unless both net flags are set.
			if (!bNetto || !bEbayNetto) {
				temp += dUStVerkaufsgebühr/100m;
			}

			j = 0;
			i = 0;
			saved = new int[5];
			saved[0] = -1;
			saved[1] = -1;
			saved[2] = -1;
			saved[3] = -1;
			saved[4] = -1;

			for (j=0; j<table.Length-1;j++) {
				if (table[j].CalcLimit) {
					saved[i++] = j;
				}
			}

			decimal d	= 0m;
			if (bAnzeigen && !bInserat && bFestpreis && iServicestatus!=2) {
				d		= dAnzeigenTarif/100.0m;
				if (!bNetto || !bEbayNetto) {
					d		= d + (d * dUStVerkaufsgebühr / 100.0m);
				}
			}

			decimal dIntTarif100 = dIntTarif/100.0m;
			if (!bNetto || !bEbayNetto) {
				dIntTarif100	= dIntTarif100 + (dIntTarif100 * dUStVerkaufsgebühr / 100.0m);
			}

			int count = i;
			for (i=0; i<count; i++) {
				j = saved[i];

				decimal dPerc	= table[j].ProvProzent*temp/ 100.0m;
				dProvisionKVK	= dKäuferVersandkosten*table[j].ProvProzentKVK*temp/ 100.0m;
				dEinstellpreis	= dBasis + dProvisionKVK;

				decimal fixfee = table[j].ProvFix*temp*dDiscFac;
				dEinstellpreis += fixfee;

				decimal dv = (dPerc)*dDiscFac;
				decimal dgb = divisor - dv - d - dIntTarif100;
				decimal dgc = dEinstellpreis/dgb;
				dEinstellpreis	= dgc;
				if (dEinstellpreis>=table[j].Startbetrag) {
					if (i==count-1 || dEinstellpreis<table[saved[i+1]].Startbetrag) {

						// dProvision is computed before the discount, then discounted, and
						// dEbayProvDiscount keeps the difference.
						decimal div = (dEinstellpreis*dPerc);
						dProvision = (table[j].ProvFix*temp + div);

						dEbayProvDiscount = dProvision;

						decimal provd = (dProvision*dDiscFac);

						dProvision = provd;

						decimal dEbayProvDiscountDiff = dEbayProvDiscount-dProvision;
						dEbayProvDiscount = dEbayProvDiscountDiff;

						// In net mode temp excluded tax, so tax is added here. Example: 19% on 10
						// gives 11.9.
						if (bNetto && bEbayNetto) {
							decimal provdd = (dProvision*dUStVerkaufsgebühr/100.0m);
							decimal provddd = (dProvision+provdd);
							dProvision = provddd;

							decimal kvkdd = (dProvisionKVK*dUStVerkaufsgebühr/100.0m);
							decimal kvkddd = (dProvisionKVK+kvkdd);
							dProvisionKVK = kvkddd;
						}

						break;
					}
				}
			}
			if (i==count) {
				dEinstellpreis = -1;
			}
		}

		/// <summary>
		/// Works like CalcErlösVorgabeEbay without the ad rate, and returns early when the table or
		/// its first entry is null. Shipping commission uses entry 0's percent, is rounded to cents
		/// away from zero, and is folded into the basis once for all tiers.
		/// </summary>
		private void CalcErlösVorgabeEbayAustria(decimal dBasis, decimal divisor, EbayRates[] table)
		{
			if (table==null || table[0]==null)
				return;

			decimal temp;
			int i,j;
			int[] saved = new int[5];

			decimal dDiscFac = EbayAtDiscountFactor();

			temp = 1.0m;
			if (!bNetto || !bEbayNetto) {
				temp += dUStVerkaufsgebühr/100m;
			}
			decimal dIntTarif100 = dIntTarif/100.0m;
			if (!bNetto || !bEbayNetto) {
				dIntTarif100	= dIntTarif100 + (dIntTarif100 * dUStVerkaufsgebühr / 100.0m);
			}
			decimal dProvEinstellpreisKVKbase = dKäuferVersandkosten*table[0].ProvProzent*temp/ 100.0m;
			dProvisionKVK = dProvEinstellpreisKVKbase;
			dProvisionKVK = Math.Round(dProvisionKVK,2,MidpointRounding.AwayFromZero);

			dBasis = dBasis + dProvisionKVK;
			j = 0;
			i = 0;
			saved[0] = -1;
			saved[1] = -1;
			saved[2] = -1;
			saved[3] = -1;
			saved[4] = -1;

			for (j=0; j<table.Length-1;j++) {
				if (table[j].CalcLimit) {
					saved[i++] = j;
				}
			}
			int count = i;
			for (i=0; i<count; i++) {
				j = saved[i];

				decimal dPerc = table[j].ProvProzent*temp/ 100.0m;

				dEinstellpreis = dBasis;

				decimal prov1aa = table[j].ProvFix*temp*dDiscFac;

				decimal prov1b = dEinstellpreis + prov1aa;

				dEinstellpreis = prov1b;

				decimal dv = (dPerc)*dDiscFac;
				decimal dgb = divisor - dv - dIntTarif100;
				decimal dgc = dEinstellpreis/dgb;
				dEinstellpreis	= dgc;

				// A rounded commission is stored for every tier tried; an accepted tier overwrites
				// it with an unrounded value.
				decimal provaa1 = dEinstellpreis*dPerc;
				decimal provaa2 = table[j].ProvFix*temp+provaa1;
				decimal provaa3 = provaa2*dDiscFac;
				dProvision = provaa3;
				dProvision = Math.Round(dProvision,2,MidpointRounding.AwayFromZero);

				if (dEinstellpreis>=table[j].Startbetrag) {
					if (i==count-1 || dEinstellpreis<table[saved[i+1]].Startbetrag) {

						decimal div = (dEinstellpreis*dPerc);
						decimal provdbb = table[j].ProvFix*temp+div;
						dProvision = provdbb;

						dEbayProvDiscount = dProvision;

						decimal provd = (dProvision*dDiscFac);

						dProvision = provd;

						decimal dEbayProvDiscountDiff = dEbayProvDiscount-dProvision;
						dEbayProvDiscount = dEbayProvDiscountDiff;

						if (bNetto && bEbayNetto) {
							decimal provdd = (dProvision*dUStVerkaufsgebühr/100.0m);
							decimal provddd = (dProvision+provdd);
							dProvision = provddd;

							decimal kvkdd = (dProvisionKVK*dUStVerkaufsgebühr/100.0m);
							decimal kvkddd = (dProvisionKVK+kvkdd);
							dProvisionKVK = kvkddd;
						}

						break;
					}
				}
			}
			if (i==count) {
				dEinstellpreis = -1;
			}
		}
	}
}
