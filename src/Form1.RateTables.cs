/*
 * Works out listing prices from a target proceeds amount by solving against tiered fee tables, and
 * builds those tables for eBay-style, Amazon and webshop fees. A table is an array of rate rows
 * with a start amount, a base amount, a fixed fee, a percentage and a CalcLimit flag. The two
 * solvers collect the flagged rows, skipping the last row, as segment starts and test each
 * segment's linear fee in turn. They publish results through shared form fields such as
 * dEinstellpreis, dProvision and dEbayProvFix, with -1 meaning no price fits. MassCalcReturnRecalc
 * then turns a solved price into proceeds, PayPal fee and break-even for one dataset.
 */
using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Per segment this solves P*divisor - d*(ProvFix + (P - Bemessungsgrenze)*rate) -
		/// P*(section2Rate + section3Rate) = dBasis for P, where d is the discount factor. It keeps
		/// the first P that lies inside its own segment.
		/// </summary>
		private void CalcErlösVorgabePayEbayAustria(decimal dBasis, decimal divisor, EbayRates[] table)
		{
			decimal one = 1M;
			decimal hundred = 100M;
			decimal zero = 0M;
			decimal notFound = -1M;
			EbayRates[] rateArray = null;
			int[] limitIndices = null;
			// A null table or null first row returns without touching dEinstellpreis. The Amazon
			// solver sets -1 in that case instead.
			if ((table != null) && (table[0] != null))
			{
				int index;
				int limitCount;
				int row;
				decimal discountFactor = this.EbayAtDiscountFactor();
				decimal divBasis = one;
				decimal section2Rate = this.dIntTarif / hundred;
				decimal mktSection3A = 0.0035M;
				decimal section3Rate = mktSection3A;
				// Unless both net flags are set, every rate is grossed up by the sales-fee VAT.
				// With 20 % VAT, divBasis becomes 1.2 and section3Rate becomes 0.0035 * 1.2 =
				// 0.0042.
				if (!(this.bNetto && this.bEbayNetto))
				{
					decimal ustRate = this.dUStVerkaufsgebühr / hundred;
					divBasis = one + ustRate;
					decimal section2Vat = (section2Rate * this.dUStVerkaufsgebühr) / hundred;
					section2Rate += section2Vat;
					decimal section3Vat = (mktSection3A * this.dUStVerkaufsgebühr) / hundred;
					section3Rate += section3Vat;
				}
				row = 0;
				index = 0;
				limitIndices = new int[] { -1, -1, -1, -1, -1 };
				// The final row is never collected as a segment start. The fixed five-slot index
				// array caps how many flagged rows can be held.
				while (row < (table.Length - 1))
				{
					if (table[row].CalcLimit)
					{
						limitIndices[index] = row;
						index++;
					}
					row++;
				}
				limitCount = index;
				// The discounted, grossed fixed fee is added to dBasis, so the solved price also
				// covers it.
				decimal provFixInit = (this.dEbayProvFixInit * discountFactor) * divBasis;
				this.dEbayProvFix = provFixInit;
				dBasis += this.dEbayProvFix;
				// EbayDeRateKVK receives rows built from table rather than table itself, and the
				// count it returns replaces limitCount.
				rateArray = new EbayRates[table.Length];
				for (index = 0; index < rateArray.Length; index++)
				{
					rateArray[index] = new EbayRates(table[index]);
				}
				limitCount = this.EbayDeRateKVK(limitIndices, limitCount, rateArray);
				for (index = 0; index < limitCount; index++)
				{
					row = limitIndices[index];
					// Segment bounds are compared against the item price only, so buyer shipping
					// is taken off the start amount, with zero as the floor.
					decimal staffelMin = Math.Max(rateArray[row].Startbetrag - this.dKäuferVersandkosten, zero);
					decimal provRate = (rateArray[row].ProvProzent * divBasis) / hundred;
					decimal threshold = rateArray[row].Bemessungsgrenze;
					decimal provFix = rateArray[row].ProvFix * divBasis;
					decimal thresholdProv = threshold * provRate;
					decimal fixPart = (provFix - thresholdProv) * discountFactor;
					decimal numerator = dBasis + fixPart;
					this.dEinstellpreis = numerator;
					decimal discountedRate = provRate * discountFactor;
					// Example with d = 1, no VAT, section2Rate 0, rate 10 %, no fixed fee, base 0,
					// divisor 1 and dBasis 10. P = 10 / (1 - 0.1 - 0.0035) = 10 / 0.8965, which is
					// about 11.15.
					decimal denominator = ((divisor - discountedRate) - section2Rate) - section3Rate;
					decimal price = this.dEinstellpreis / denominator;
					this.dEinstellpreis = price;
					if (this.dEinstellpreis >= staffelMin)
					{
						// P is accepted only below the next segment's start, less shipping. In the
						// last segment it has no upper bound.
						if ((index == (limitCount - 1)) || (this.dEinstellpreis < (rateArray[limitIndices[index + 1]].Startbetrag - this.dKäuferVersandkosten)))
						{
							decimal variablePart = (this.dEinstellpreis - threshold) * provRate;
							decimal provision = provFix + variablePart;
							this.dProvision = provision;
							// dEbayProvDiscount first holds the undiscounted total, then the
							// undiscounted total minus the discounted provision plus fixed fee,
							// which is the amount saved.
							decimal undiscounted = this.dProvision + (this.dEbayProvFixInit * divBasis);
							this.dEbayProvDiscount = undiscounted;
							decimal discounted = this.dProvision * discountFactor;
							this.dProvision = discounted;
							decimal discountedTotal = this.dProvision + this.dEbayProvFix;
							decimal discountAmount = this.dEbayProvDiscount - discountedTotal;
							this.dEbayProvDiscount = discountAmount;
							// In net mode the solve uses net rates. The stored provision and fixed
							// fee are grossed up by VAT only after the price is found.
							if (this.bNetto && this.bEbayNetto)
							{
								decimal provVat = (this.dProvision * this.dUStVerkaufsgebühr) / hundred;
								decimal provGross = this.dProvision + provVat;
								this.dProvision = provGross;
								decimal fixVat = (this.dEbayProvFix * this.dUStVerkaufsgebühr) / hundred;
								decimal fixGross = this.dEbayProvFix + fixVat;
								this.dEbayProvFix = fixGross;
							}
							break;
						}
					}
				}
				// index reaches limitCount only when no segment produced a price inside its
				// bounds, because a match breaks out of the loop early.
				if (index == limitCount)
				{
					this.dEinstellpreis = notFound;
				}
			}
		}

		/// <summary>
		/// Solves P*divisor - ProvFix - (P - minSum)*rate = dBasis per segment, with no discount
		/// factor and no extra percentage charges.
		/// </summary>
		private void CalcErlösVorgabeAmazon(decimal dBasis, decimal divisor, AmazonRates[] table)
		{
			decimal one = 1M;
			decimal hundred = 100M;
			decimal zero = 0M;
			decimal notFound = -1M;
			if ((table != null) && (table[0] != null))
			{
				int index;
				int limitCount;
				int row;
				int[] limitIndices = null;
				decimal divBasis = one;
				// Only bNetto decides the VAT gross-up here, unlike the eBay solver, which also
				// checks bEbayNetto.
				if (!this.bNetto)
				{
					divBasis += this.dUStVerkaufsgebühr / hundred;
				}
				row = 0;
				index = 0;
				limitIndices = new int[] { -1, -1, -1, -1, -1 };
				while (row < (table.Length - 1))
				{
					if (table[row].CalcLimit)
					{
						limitIndices[index] = row;
						index++;
					}
					row++;
				}
				limitCount = index;
				decimal minSum = 0M;
				decimal provFix = 0M;
				decimal provRate = 0M;
				for (index = 0; index < limitCount; index++)
				{
					row = limitIndices[index];
					provRate = (table[row].ProvProzent * divBasis) / hundred;
					// minSum is the base amount minus buyer shipping with no zero floor. It serves
					// both as the base of the variable fee and as the segment's lower bound.
					minSum = table[row].Bemessungsgrenze - this.dKäuferVersandkosten;
					provFix = table[row].ProvFix * divBasis;
					decimal thresholdProv = (minSum * provRate);
					decimal numerator = ((dBasis + provFix) - thresholdProv);
					this.dEinstellpreis = numerator;
					decimal denominator = divisor - provRate;
					decimal price = this.dEinstellpreis / denominator;
					this.dEinstellpreis = price;
					if (this.dEinstellpreis >= minSum)
					{
						if ((index == (limitCount - 1)) || (this.dEinstellpreis < (table[limitIndices[index + 1]].Startbetrag - this.dKäuferVersandkosten)))
						{
							decimal variablePart = (this.dEinstellpreis - minSum) * provRate;
							decimal provision = provFix + variablePart;
							this.dProvision = provision;
							break;
						}
					}
				}
				// This solver always clears dProvisionKVK.
				this.dProvisionKVK = zero;
				if (index == limitCount)
				{
					this.dEinstellpreis = notFound;
				}
			}
			else
			{
				this.dEinstellpreis = notFound;
			}
		}

		/// <summary>
		/// Builds 14 rows in 15 slots. Price steps below epm use fp1/pp1, a flagged row starts at
		/// epm with fp2/pp2, and the remaining steps follow. For epm 60, rows 0 to 4 start at 0, 2,
		/// 10, 25 and 50, row 5 at 60, and rows 6 to 13 at 100 through 2000000.
		/// </summary>
		private EbayRates[] EbayRateTableSingleCat(decimal fp1, decimal pp1, decimal epm, decimal fp2, decimal pp2, bool bCat2)
		{
			decimal noLimit = 0M;
			int[] userPrices = null;
			userPrices = new int[14];
			userPrices[0] = 0;
			userPrices[1] = 2;
			userPrices[2] = 10;
			userPrices[3] = 25;
			userPrices[4] = 50;
			userPrices[5] = 100;
			userPrices[6] = 200;
			userPrices[7] = 500;
			userPrices[8] = 1500;
			userPrices[9] = 4000;
			userPrices[10] = 20000;
			userPrices[11] = 200000;
			userPrices[12] = 2000000;
			userPrices[13] = 10000000;
			EbayRates[] result = new EbayRates[15];
			int i = 0;
			int j = 0;
			// Inside this loop i and j advance together, so userPrices[i] is the same step that
			// was just compared.
			while (i < 13)
			{
				decimal price = userPrices[j];
				if (price < epm)
				{
					result[i] = new EbayRates(userPrices[i], noLimit, fp1, pp1, pp1, bCat2, false);
					j++;
				}
				else
				{
					result[i] = new EbayRates(epm, epm, fp2, pp2, pp1, bCat2, true);
					break;
				}
				i++;
			}
			// Skips past the epm row. If epm was not below... if epm exceeds the first 13 steps,
			// no epm row exists and this moves i to 14, so the second loop adds nothing.
			i++;
			// j still points at the first step at or above epm, so the rows after the epm row
			// resume from that step.
			while (i < 14)
			{
				decimal start = userPrices[j];
				j++;
				result[i] = new EbayRates(start, epm, fp2, pp2, pp1, bCat2, false);
				i++;
			}
			return result;
		}

		/// <summary>
		/// Builds the Amazon fee table for nAmazonProvMode: 0 is a percentage with a minimum fee, 1
		/// adds a second rate above dAmazonThreshold, and 2 uses flagged rows for the minimum, the
		/// rate-1 range and the rate-2 range.
		/// </summary>
		private AmazonRates[] AmazonRateTable()
		{
			decimal zero = 0M;
			decimal hundred = 100M;
			decimal maxStart = 1000000M;
			decimal endStart = 2000000M;
			int row = 0;
			int[] priceSteps = null;
			AmazonRates[] rateArray = null;
			AmazonRates lastRates = null;
			priceSteps = new int[15];
			priceSteps[0] = 0;
			priceSteps[1] = 1;
			priceSteps[2] = 2;
			priceSteps[3] = 4;
			priceSteps[4] = 8;
			priceSteps[5] = 16;
			priceSteps[6] = 32;
			priceSteps[7] = 64;
			priceSteps[8] = 160;
			priceSteps[9] = 450;
			priceSteps[10] = 1200;
			priceSteps[11] = 4000;
			priceSteps[12] = 20000;
			priceSteps[13] = 100000;
			priceSteps[14] = 2000000;
			rateArray = new AmazonRates[14];
			// minLimit is the price at which the percentage fee equals the minimum fee. A minimum
			// of 0.30 at 15 % gives 2. It is zero when the first rate is zero.
			decimal minLimit = (this.dAmazonProvRate1 != zero) ? ((this.dAmazonProvMin * hundred) / this.dAmazonProvRate1) : zero;
			int k = 0;
			switch (this.nAmazonProvMode)
			{
				// Steps below minLimit get the fixed minimum fee, a flagged row starts at
				// minLimit, and further steps at rate 1 fill the remaining slots. Row 0 is then
				// flagged as well.
				case 0:
					{
						if (this.dAmazonProvMin != zero)
						{
							while (k < priceSteps.Length)
							{
								if (priceSteps[k] < minLimit)
								{
									rateArray[row] = new AmazonRates(priceSteps[k++], zero, this.dAmazonProvMin, zero, false);
									row++;
									continue;
								}
								rateArray[row] = new AmazonRates(minLimit, zero, zero, this.dAmazonProvRate1, true);
								row++;
								break;
							}
						}
						while (row < rateArray.Length)
						{
							if (k == priceSteps.Length)
							{
								break;
							}
							rateArray[row] = new AmazonRates(priceSteps[k++], zero, zero, this.dAmazonProvRate1, false);
							row++;
						}
						rateArray[0].CalcLimit = true;
						break;
					}
				case 1:
					{
						if (this.dAmazonProvMin != zero)
						{
							while (k < priceSteps.Length)
							{
								if (priceSteps[k] < minLimit)
								{
									rateArray[row] = new AmazonRates(priceSteps[k++], zero, this.dAmazonProvMin, zero, false);
									row++;
									continue;
								}
								rateArray[row] = new AmazonRates(minLimit, zero, zero, this.dAmazonProvRate1, true);
								row++;
								break;
							}
						}
						// Rate-1 rows stop at the first step not below dAmazonThreshold. A row at
						// the threshold with rate 2 follows, and the remaining slots take further
						// steps at rate 2.
						while (row < 13)
						{
							if (priceSteps[k] < this.dAmazonThreshold)
							{
								rateArray[row] = new AmazonRates(priceSteps[k++], zero, zero, this.dAmazonProvRate1, false);
								row++;
								continue;
							}
							rateArray[row] = new AmazonRates(this.dAmazonThreshold, zero, zero, this.dAmazonProvRate2, true);
							break;
						}
						row++;
						while (row < 14)
						{
							rateArray[row] = new AmazonRates(priceSteps[k++], zero, zero, this.dAmazonProvRate2, false);
							row++;
						}
						rateArray[0].CalcLimit = true;
						break;
					}
				case 2:
					{
						// Fee already accrued at the threshold under rate 1, carried as the fixed
						// part of the rate-2 rows. A threshold of 100 at 15 % gives 15.
						decimal thresholdFix = (this.dAmazonThreshold * this.dAmazonProvRate1) / hundred;
						rateArray[row] = new AmazonRates(zero, zero, this.dAmazonProvMin, zero, true);
						row++;
						rateArray[row] = new AmazonRates(minLimit, zero, zero, this.dAmazonProvRate1, true);
						row++;
						// Drops steps at or below minLimit, because rows 0 and 1 already cover
						// prices up to it.
						while ((k < priceSteps.Length) && (priceSteps[k] <= minLimit))
						{
							k++;
						}
						while (row < 13)
						{
							if (priceSteps[k] < this.dAmazonThreshold)
							{
								rateArray[row] = new AmazonRates(priceSteps[k++], zero, zero, this.dAmazonProvRate1, false);
								row++;
								continue;
							}
							rateArray[row] = new AmazonRates(this.dAmazonThreshold, this.dAmazonThreshold, thresholdFix, this.dAmazonProvRate2, true);
							break;
						}
						row++;
						while (row < 14)
						{
							rateArray[row] = new AmazonRates(priceSteps[k++], this.dAmazonThreshold, thresholdFix, this.dAmazonProvRate2, false);
							row++;
						}
						break;
					}
			}
			// The solvers skip the last row when collecting segments, so the last row gets its
			// start moved to 2000000. A row built from it is then appended, or placed in the empty
			// final slot. Nothing changes when that start is above 1000000 or both final slots are
			// null.
			int index = rateArray.Length;
			lastRates = rateArray[index - 1];
			if (lastRates != null)
			{
				if (lastRates.Startbetrag <= maxStart)
				{
					lastRates.Startbetrag = endStart;
					Array.Resize<AmazonRates>(ref rateArray, index + 1);
					rateArray[index] = new AmazonRates(lastRates);
				}
			}
			else
			{
				lastRates = rateArray[index - 2];
				if (lastRates != null)
				{
					if (lastRates.Startbetrag <= maxStart)
					{
						lastRates.Startbetrag = endStart;
						rateArray[index - 1] = new AmazonRates(lastRates);
					}
				}
			}
			return rateArray;
		}

		/// <summary>
		/// Builds the webshop table from dAndereProvMin, dAndereProvMax and dAndereProvRate, which
		/// are also stored in ps1, pm1 and pp1. minLimit is where the rate reaches the minimum fee,
		/// and epm1 is where it reaches the maximum fee.
		/// </summary>
		private EbayRates[] WebshopRateTable()
		{
			decimal zero = 0M;
			decimal hundred = 100M;
			int row;
			decimal[] grats = null;
			int[] priceSteps = null;
			EbayRates[] rateArray = null;
			priceSteps = new int[15];
			priceSteps[0] = 0;
			priceSteps[1] = 1;
			priceSteps[2] = 2;
			priceSteps[3] = 5;
			priceSteps[4] = 15;
			priceSteps[5] = 50;
			priceSteps[6] = 150;
			priceSteps[7] = 500;
			priceSteps[8] = 1500;
			priceSteps[9] = 5000;
			priceSteps[10] = 15000;
			priceSteps[11] = 45000;
			priceSteps[12] = 150000;
			priceSteps[13] = 500000;
			priceSteps[14] = 2000000;
			grats = new decimal[priceSteps.Length];
			for (row = 0; row < grats.Length; row++)
			{
				grats[row] = priceSteps[row];
			}
			this.ps1 = this.dAndereProvMin;
			this.pm1 = this.dAndereProvMax;
			this.pp1 = this.dAndereProvRate;
			decimal minLimit = zero;
			if (this.ps1 != zero)
			{
				if (this.pp1 != zero)
				{
					minLimit = (this.ps1 * hundred) / this.pp1;
				}
			}
			this.epm1 = zero;
			if (this.pm1 != zero)
			{
				if (this.pp1 != zero)
				{
					decimal maxLimit = (this.pm1 * hundred) / this.pp1;
					this.epm1 = maxLimit;
				}
			}
			row = 0;
			int step = 0;
			// There are four layouts. With no limits there are 15 plain rows. With only a minimum
			// there are 16 rows: flat minimum fee, then a flagged row at minLimit, then rate rows.
			// With only a maximum there are 16 rows: rate rows, then a flagged row at epm1 with
			// fee pm1 and rate zero, then capped rows. With both there are 17 rows combining all
			// three ranges.
			if (this.epm1 == zero)
			{
				if (minLimit == zero)
				{
					// With minLimit zero, ps1 is nonzero only when pp1 is zero, so these rows
					// charge either a flat ps1 fee or the plain rate.
					rateArray = new EbayRates[grats.Length];
					while (row < grats.Length)
					{
						rateArray[row] = new EbayRates(grats[row], zero, this.ps1, this.pp1, this.pp1);
						row++;
					}
				}
				else
				{
					rateArray = new EbayRates[grats.Length + 1];
					while (row < (grats.Length + 1))
					{
						if (grats[step] < minLimit)
						{
							rateArray[row] = new EbayRates(grats[step++], zero, this.ps1, zero, this.pp1);
						}
						else
						{
							rateArray[row] = new EbayRates(minLimit, zero, zero, this.pp1, this.pp1, false, true);
							break;
						}
						row++;
					}
					row++;
					while (row < (grats.Length + 1))
					{
						rateArray[row] = new EbayRates(grats[step++], zero, zero, this.pp1, this.pp1);
						row++;
					}
				}
			}
			else
			{
				if (this.ps1 == zero)
				{
					rateArray = new EbayRates[grats.Length + 1];
					while (row < (grats.Length + 1))
					{
						if (grats[step] < this.epm1)
						{
							rateArray[row] = new EbayRates(grats[step++], zero, this.ps1, this.pp1, this.pp1);
						}
						else
						{
							rateArray[row] = new EbayRates(this.epm1, this.epm1, this.pm1, zero, this.pp1, false, true);
							break;
						}
						row++;
					}
					row++;
					while (row < (grats.Length + 1))
					{
						rateArray[row] = new EbayRates(grats[step++], this.epm1, this.pm1, zero, this.pp1);
						row++;
					}
				}
				else
				{
					// Two flagged rows are inserted, one at minLimit and one at epm1. The step
					// index carries over between the three loops, so each price step is used
					// exactly once across the table.
					rateArray = new EbayRates[grats.Length + 2];
					while (row < (grats.Length + 1))
					{
						if (grats[step] < minLimit)
						{
							rateArray[row] = new EbayRates(grats[step++], zero, this.ps1, zero, this.pp1);
						}
						else
						{
							rateArray[row] = new EbayRates(minLimit, zero, zero, this.pp1, this.pp1, false, true);
							break;
						}
						row++;
					}
					row++;
					while (row < (grats.Length + 1))
					{
						if (grats[step] < this.epm1)
						{
							rateArray[row] = new EbayRates(grats[step++], zero, zero, this.pp1, this.pp1);
						}
						else
						{
							rateArray[row] = new EbayRates(this.epm1, this.epm1, this.pm1, zero, this.pp1, false, true);
							break;
						}
						row++;
					}
					row++;
					while (row < (grats.Length + 2))
					{
						rateArray[row] = new EbayRates(grats[step++], this.epm1, this.pm1, zero, this.pp1);
						row++;
					}
				}
			}
			return rateArray;
		}

		/// <summary>
		/// Marks epm1 and epm2 as unreached by setting them to -1000 when no non-null row in erates
		/// starts exactly at that value.
		/// </summary>
		private void ResetUnreachedLimits(EbayRates[] erates)
		{
			int unreached = -1000;
			bool flag = false;
			foreach (EbayRates rates in erates)
			{
				if ((rates != null) && (rates.Startbetrag == this.epm1))
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				this.epm1 = unreached;
			}
			flag = false;
			foreach (EbayRates rates in erates)
			{
				if ((rates != null) && (rates.Startbetrag == this.epm2))
				{
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				this.epm2 = unreached;
			}
		}

		/// <summary>
		/// Recomputes one dataset's outcome for the target return dUmsatzrendite. It solves the
		/// listing price, then derives fees, PayPal fee, net proceeds and break-even price into the
		/// form fields.
		/// </summary>
		private void MassCalcReturnRecalc(Dataset ds)
		{
			decimal notFound = -1M;
			decimal noShipping = -2M;
			decimal zero = 0M;
			decimal hundred = 100M;
			decimal sellerCosts = this.MassCalcVerkäuferKosten(ds);
			this.dSummeVerkäuferKosten = sellerCosts;
			// Shipping values -1 and -2 zero out the price, fees and results instead of solving.
			if ((this.dVersandkosten == notFound) || (this.dVersandkosten == noShipping))
			{
				this.dProvision = zero;
				this.dProvisionKVK = zero;
				this.dPayPalGebühr = zero;
				this.MassCalcFeesNoProv(ds.Netto);
				this.dEinstellpreis = zero;
				this.dVerkaufserlös = zero;
				this.dBreakEven = zero;
			}
			else
			{
				bool ebayEnabled;
				decimal extraIncome;
				if (!(this.bEnableEbay || this.bEnableEbayAustria))
				{
					ebayEnabled = false;
				}
				else
				{
					ebayEnabled = true;
				}
				this.dEinstellpreis = this.EinstellpreisMitRendite(this.dUmsatzrendite * hundred, true);
				this.dEbayProvFix = this.dEbayFix;
				// For sneakers sold through eBay payment processing, a failed solve is retried
				// when the target return lies between the returns at a buyer total of 99.99 and of
				// 100. The retry overwrites dUmsatzrendite and ds.Umsatzrendite.
				if (((this.dEinstellpreis == notFound) && (this.bSneaker && this.bEnableEbay)) && (this.bEnableEbayPayProc && this.bSneaker))
				{
					decimal cent = 0.01M;
					decimal belowLimit = hundred - cent;
					belowLimit -= this.dKäuferVersandkosten;
					decimal lowerRendite = this.Rendite(Math.Max(zero, belowLimit));
					decimal atLimit = hundred - this.dKäuferVersandkosten;
					decimal upperRendite = this.Rendite(Math.Max(zero, atLimit));
					decimal step = 0.001M;
					lowerRendite -= step;
					if ((lowerRendite < this.dUmsatzrendite) && (this.dUmsatzrendite < upperRendite))
					{
						upperRendite -= step;
						// i steps by 2 up to 10, giving five attempts. Each attempt raises the
						// target return by 0.001 from just below the return at the 100 limit.
						for (int i = 0; i < 10; i += 2)
						{
							this.dUmsatzrendite = upperRendite;
							ds.Umsatzrendite = this.dUmsatzrendite;
							decimal rendite = this.dUmsatzrendite * hundred;
							this.dEinstellpreis = this.EinstellpreisMitRendite(rendite, true);
							if (this.dEinstellpreis != notFound)
							{
								this.dEbayProvFix = this.dEbayFix;
								break;
							}
							else
							{
								upperRendite += step;
							}
						}
					}
				}
				if (ebayEnabled)
				{
					if (this.dEinstellpreis != notFound)
					{
						this.dAngebotsgebühr = this.dCalcAngebotsgebühr;
					}
				}
				this.dProvision = this.dCalcProv;
				this.dProvisionKVK = this.dCalcProvKVK;
				this.dKäuferSumme = this.dEinstellpreis + this.dKäuferVersandkosten;
				this.dPayPalGebühr = zero;
				// PayPal is charged only when eBay payment processing does not apply. For a buyer
				// total of 50, a fixed fee of 0.35 and 2.49 %, the fee is 0.35 + 1.245 = 1.595,
				// which decimal.Round rounds to even as 1.60.
				if (((this.dKäuferSumme > zero) && ds.PayPal) && (!ebayEnabled || !ds.EbayPayProc))
				{
					decimal payPalRate = (this.dKäuferSumme * this.dPayPalProzent) / hundred;
					decimal payPalFee = this.dPayPalFix + payPalRate;
					this.dPayPalGebühr = decimal.Round(payPalFee, 2);
				}
				if (this.dEinstellpreis != notFound)
				{
					this.dVerkaufserlös = this.dKäuferSumme;
					// Strips sales VAT from the buyer total. With 19 % VAT the factor is 100 /
					// 119.
					if (ds.Netto)
					{
						decimal grossFactor = hundred + this.dUStVerkauf;
						decimal netFactor = hundred / grossFactor;
						decimal netRevenue = this.dVerkaufserlös * netFactor;
						this.dVerkaufserlös = netRevenue;
					}
					if (this.bSonderertrag)
					{
						if (ds.Netto && ds.UStSonderertrag)
						{
							decimal grossExtra = hundred + this.dUStSonderertrag;
							extraIncome = (this.dSonderertrag * hundred) / grossExtra;
						}
						else
						{
							extraIncome = this.dSonderertrag;
						}
						this.dVerkaufserlös += extraIncome;
					}
					this.dVerkaufserlös -= this.dSummeVerkäuferKosten;
					decimal fees = this.MassCalcFees(ds.Netto);
					this.dVerkaufserlös -= fees;
				}
				else
				{
					this.dVerkaufserlös = notFound;
					this.MassCalcFeesNoProv(ds.Netto);
				}
				// The break-even price is the listing price solved for a zero return, rounded to
				// cents.
				decimal breakEven = this.EinstellpreisMitRenditeEx(zero, true);
				breakEven = decimal.Round(breakEven, 2);
				this.dBreakEven = breakEven;
			}
		}
	}
}
