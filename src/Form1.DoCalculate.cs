/*
 * Turns one imported calculation record (dsCalculation) into a finished result and files it for
 * loading, working entirely on form fields rather than parameters. First, every imported column
 * whose idx field is not -1 copies its default value into both the matching form field and the
 * record. Next comes shipping cost, either from an Amazon weight range with FBA or MCF fees, or
 * from a named shipping-cost profile; a failure there sets hasError and leaves -1 or -2 in
 * dVersandkosten. Then one pricing mode runs: retro, target return, target revenue or from price,
 * each reporting failures into its own named error list. Last, an Amazon low-price check runs and
 * the record is stored in LoadAngebote/InFolder or written over an Angebote slot.
 */
using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		private void DoCalculate()
		{
			// Either eBay flag turns on the auction minimum-price checks that run after each
			// successful price search further down.
			bool ebayEnabled = bEnableEbay || bEnableEbayAustria;
			bool hasError = false;
			// Reset so that a shipping cost or error marker left from the previous record cannot
			// carry into this one; every later branch either keeps this 0 or overwrites it.
			dVersandkosten = 0m;
			// Stays true for the whole run and is cleared again as the method's last step.
			bLoadExtern = true;
			bKäuferVersandkosten = dsCalculation.KäuferVersandkosten > 0m;
			// Each block of this form copies an imported default into the form field and the
			// record only when its column exists, so columns that are absent keep the record's own
			// values.
			if (idxEinkaufskosten != -1)
			{
				dEinkaufskosten = dEinkaufskostenVorgabe;
				dsCalculation.Einkaufskosten = dEinkaufskosten;
			}
			if (idxGewicht != -1)
			{
				dGewicht = dGewichtVorgabe;
				dsCalculation.Gewicht = dGewicht;
			}
			if (idxVersandkosten_AmazonLagergebühr != -1)
			{
				dLagergebühr = dLagergebührVorgabe;
				dsCalculation.Lagergebühr = dLagergebührVorgabe;
			}
			// Records shipped by Amazon get their shipping cost from the weight range and the
			// FBA/MCF fee functions; all others go through the shipping-cost profiles in the else
			// branch.
			if (dsMaster.AmazonVersand)
			{
				// The weight-range text is matched only when the profile column was imported;
				// otherwise the range already stored in the record is used.
				if (idxVersandkostenProfil != -1)
				{
					// The combo box whose entries are matched depends on the mode: the Amazon list
					// when bEnableAmazon is set, the MCF list otherwise.
					ComboBox comboBox;
					if (bEnableAmazon)
					{
						comboBox = cbAmazonGewichtsbereich;
					}
					else
					{
						comboBox = cbAmazonGewichtsbereichMCF;
					}
					// Lowercased and rewritten so that other spellings of the same entry compare
					// equal to the combo items. For example " and " becomes " & " and "brief"
					// becomes "umschlag". An input that already read "briefumschlag" would turn
					// into "umschlagumschlag" after that step, so the next replace folds it back
					// to "umschlag".
					string weightRange = sGewichtsbereichVorgabe.ToLower();
					weightRange = weightRange.Replace(" and ", " & ").Replace("(small & light)", "(niedrigpreisversand)").Replace("(small & light programm)", "(niedrigpreisversand)")
						.Replace("brief", "umschlag")
						.Replace("umschlagumschlag", "umschlag")
						.Replace("übergröße - schwere und sperrige produkte", "sondergröße");
					int index = 0;
					while (index < comboBox.Items.Count)
					{
						// Combo items are normalised in the same way, so "1 kg" compares as "1kg".
						// Runs of two or three spaces collapse to one: four spaces become two
						// after the triple replace and then one after the double replace.
						string item = ((string)comboBox.Items[index]).ToLower();
						item = item.Replace(" kg", "kg").Replace("   ", " ").Replace("  ", " ");
						if (item == weightRange)
						{
							// The combo position is not stored directly. It is turned into the
							// record's range ID by AmazonWeightRangeIndex in Amazon mode or by
							// AmazonDispatchMCFGewichtsbereich in MCF mode.
							int amazonGewichtsbereich = ((!bEnableAmazon) ? AmazonDispatchMCFGewichtsbereich(index) : AmazonWeightRangeIndex(index));
							dsCalculation.AmazonGewichtsbereich = amazonGewichtsbereich;
							break;
						}
						index++;
					}
					// The break leaves index below Count, so reaching Count means no entry
					// matched. The range is then marked -1, shipping gets the -2 marker and
					// hasError blocks the fee calculation below.
					if (index == comboBox.Items.Count)
					{
						UnknownAmazonWeightRangeErrorList.Add(dsCalculation.Name + "  (" + sGewichtsbereichVorgabeOriginal + ")");
						dVersandkosten = -2m;
						dsCalculation.Versandkosten = dVersandkosten;
						dsCalculation.AmazonGewichtsbereich = -1;
						hasError = true;
					}
				}
				// Fees are computed only when the weight range resolved.
				if (!hasError)
				{
					if (idxVersandkosten_AmazonLagergebühr != -1)
					{
						dLagergebühr = dLagergebührVorgabe;
						dsCalculation.Lagergebühr = dLagergebührVorgabe;
					}
					// Fees are recomputed only if an imported column can have changed their
					// inputs; otherwise dVersandkosten stays 0 and the record's shipping cost is
					// left untouched.
					if (idxVersandkostenProfil != -1 || idxVersandkosten_AmazonLagergebühr != -1 || idxGewicht != -1)
					{
						if (bEnableAmazon)
						{
							// The fee result is read three ways: above 0 it is the fee, exactly -1
							// means overweight, and anything else (0 or another negative value) is
							// reported as a range or country that is not supported.
							decimal fbaFees = MassCalcFBAFees(dsCalculation);
							if (fbaFees > 0m)
							{
								dVersandkosten = fbaFees;
								dsCalculation.Versandkosten = dVersandkosten;
							}
							else if (fbaFees == -1m)
							{
								dVersandkosten = -1m;
								dsCalculation.Versandkosten = dVersandkosten;
								int weight = dsCalculation.Gewicht;
								// The message shows the imported original range text when the
								// profile column exists. Otherwise it shows the combo entry for
								// the stored range ID, which AmazonWeightRangeListboxIndex maps
								// back to a list position.
								string weightRangeText = ((idxVersandkostenProfil == -1) ? ((string)cbAmazonGewichtsbereich.Items[AmazonWeightRangeListboxIndex(dsCalculation.AmazonGewichtsbereich)]) : sGewichtsbereichVorgabeOriginal);
								FBAWeightRangeOverweightErrorList.Add(dsCalculation.Name + "  (" + weightRangeText + " / " + weight.ToString("n0") + " g)");
								hasError = true;
							}
							else
							{
								dVersandkosten = -1m;
								dsCalculation.Versandkosten = dVersandkosten;
								string weightRangeText = ((idxVersandkostenProfil != -1) ? sGewichtsbereichVorgabeOriginal : ((string)cbAmazonGewichtsbereich.Items[AmazonWeightRangeListboxIndex(dsCalculation.AmazonGewichtsbereich)]));
								// The entry also names the dispatch country, found by mapping the
								// record's EuropaVersandland to its position in cbAmazonCountry.
								UnsupportedFBAWeightRangeErrorList.Add(dsCalculation.Name + "  (" + weightRangeText + " / " + (string)cbAmazonCountry.Items[AmazonDispatchCountryListboxIndex(dsCalculation.EuropaVersandland)] + ")");
								hasError = true;
							}
						}
						else
						{
							// MCF results: above 0 is the fee, -2 means the selected MCF route
							// offers no service, and any other value is treated as overweight with
							// the -1 marker.
							decimal mcfFees = MassCalcMCFFees(dsCalculation);
							if (mcfFees > 0m)
							{
								dVersandkosten = mcfFees;
								dsCalculation.Versandkosten = mcfFees;
								// A positive fee is kept even when dGewichtsgebühr is 0
								// afterwards; that case only adds a warning entry with the weight,
								// and hasError stays false.
								if (dGewichtsgebühr == 0m)
								{
									int weight = dsCalculation.Gewicht;
									string weightRangeText = ((idxVersandkostenProfil == -1) ? ((string)cbAmazonGewichtsbereich.Items[dsCalculation.AmazonGewichtsbereich]) : sGewichtsbereichVorgabeOriginal);
									AmazonMCFLowWeightWarnList.Add(dsCalculation.Name + "  (" + weightRangeText + " / " + weight.ToString("n0") + " g)");
								}
							}
							else
							{
								if (mcfFees == -2m)
								{
									string weightRangeText = ((idxVersandkostenProfil == -1) ? ((string)cbAmazonGewichtsbereich.Items[dsCalculation.AmazonGewichtsbereich]) : sGewichtsbereichVorgabeOriginal);
									NoAmazonMCFServiceErrorList.Add(dsCalculation.Name + "  (" + weightRangeText + " / " + cbAmazonVersandwegMCF.Text + ")");
									dVersandkosten = -2m;
								}
								else
								{
									int weight = dsCalculation.Gewicht;
									string weightRangeText = ((idxVersandkostenProfil == -1) ? ((string)cbAmazonGewichtsbereich.Items[dsCalculation.AmazonGewichtsbereich]) : sGewichtsbereichVorgabeOriginal);
									MCFWeightRangeOverweightErrorList.Add(dsCalculation.Name + "  (" + weightRangeText + " / " + weight.ToString("n0") + " g)");
									dVersandkosten = -1m;
								}
								// Both MCF failure cases store their marker in the record and set
								// hasError, so the pricing stage takes its error path.
								dsCalculation.Versandkosten = dVersandkosten;
								hasError = true;
							}
						}
					}
				}
			}
			else
			{
				// With no profile column but an imported shipping-cost column, the record becomes
				// a free-entry profile that carries the imported cost unchanged; no profile lookup
				// takes place.
				if (idxVersandkostenProfil == -1 && idxVersandkosten_AmazonLagergebühr != -1)
				{
					sVersandkostenProfil = "Freie Eingabe";
					cbVersandkostenprofil.Text = "Freie Eingabe";
					dVersandkosten = dVersandkostenVorgabe;
					dsCalculation.VersandkostenProfil = sVersandkostenProfil;
					dsCalculation.Versandkosten = dVersandkosten;
				}
				else if (idxVersandkostenProfil != -1 || idxGewicht != -1)
				{
					// Linear search for the imported profile name, ignoring case. The loop ends
					// with profileIndex == Count only when no profile matched.
					int profileIndex = 0;
					while (profileIndex < ShipCostProfileArray.Count)
					{
						ShipCostProfile shipCostProfile = (ShipCostProfile)ShipCostProfileArray[profileIndex];
						string profileName = shipCostProfile.Name.ToLower();
						if (profileName == sVersandkostenProfilVorgabe.ToLower())
						{
							// A profile whose Note contains this phrase is refused: the profile
							// name is cleared and the -2 marker is set, just as for an unknown
							// name.
							if (shipCostProfile.Note.Contains("nicht mehr angeboten"))
							{
								sVersandkostenProfil = "";
								dVersandkosten = -2m;
								dsCalculation.Versandkosten = dVersandkosten;
								hasError = true;
								ImportShipModeErrorList.Add(dsCalculation.Name + "  (" + sVersandkostenProfilVorgabe + ")");
							}
							else
							{
								sVersandkostenProfil = shipCostProfile.Name;
								// A profile other than free entry fails with the -1 marker when
								// the weight is above its MaxWeight and it has no overweight
								// option. For example, 2,500 g against a 2,000 g maximum fails
								// unless HasOverweightOption is true.
								if (sVersandkostenProfil != "Freie Eingabe" && dGewicht > shipCostProfile.MaxWeight() && !shipCostProfile.HasOverweightOption())
								{
									int weight = dGewicht;
									ImportShipModeOverweightList.Add(dsCalculation.Name + "  (" + sVersandkostenProfilVorgabe + ", " + weight.ToString("n0") + " g)");
									dVersandkosten = -1m;
									dsCalculation.Versandkosten = dVersandkosten;
									hasError = true;
								}
							}
							break;
						}
						profileIndex++;
					}
					if (profileIndex == ShipCostProfileArray.Count)
					{
						string profileText = sVersandkostenProfilVorgabe;
						// An empty imported name is entered as a single space, so the error entry
						// reads "Name  ( )".
						if (profileText == "")
						{
							profileText = " ";
						}
						ImportShipModeErrorList.Add(dsCalculation.Name + "  (" + profileText + ")");
						sVersandkostenProfil = "";
						dVersandkosten = -2m;
						dsCalculation.Versandkosten = dVersandkosten;
						hasError = true;
					}
					dsCalculation.VersandkostenProfil = sVersandkostenProfil;
					if (sVersandkostenProfil == "Freie Eingabe" && dVersandkosten != -1m && dVersandkosten != -2m)
					{
						dVersandkosten = dVersandkostenVorgabe;
						bUStVersandkosten = dsMaster.UStVersandkosten;
						cbUStVersandkosten.Checked = dsMaster.UStVersandkosten;
					}
					dsCalculation.Versandkosten = dVersandkosten;
					// Any other profile that resolved without a marker gets its cost from
					// CalcShipCost, using the weight and the net/gross flag. A -1 or -2 marker is
					// left in place so that later code can still see the failure.
					if ((idxVersandkostenProfil != -1 || idxGewicht != -1) && sVersandkostenProfil != "Freie Eingabe" && dVersandkosten != -1m && dVersandkosten != -2m)
					{
						dVersandkosten = CalcShipCost(dGewicht, sVersandkostenProfil, bNetto);
						dsCalculation.Versandkosten = dVersandkosten;
						dsCalculation.UStVersandkosten = bUStVersandkosten;
					}
				}
			}
			if (idxVerpackung != -1)
			{
				dVerpackung = dVerpackungVorgabe;
				dsCalculation.Verpackung = dVerpackung;
			}
			if (idxSonstigeKosten != -1)
			{
				dSonstigeKosten = dSonstigeKostenVorgabe;
				dsCalculation.SonstigeKosten = dSonstigeKosten;
			}
			if (idxKäuferVersandkosten != -1)
			{
				dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
				dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
				// Recomputed from the imported value: for example 0 turns it off and 4.90 turns it
				// on.
				bKäuferVersandkosten = dKäuferVersandkosten > 0m;
			}
			if (idxSonderertrag != -1)
			{
				dSonderertrag = dSonderertragVorgabe;
				dsCalculation.Sonderertrag = dSonderertrag;
			}
			if (idxNotiz != -1)
			{
				dsCalculation.Notiz = sNotizVorgabe;
			}
			if (idxAnzeigentarif != -1)
			{
				dAnzeigenTarif = dAnzeigentarifVorgabe;
				dsCalculation.Anzeigentarif = dAnzeigenTarif;
				// Ads are switched on from a rate of 1 upward: 0.5 leaves them off, and 1 turns
				// them on.
				bAnzeigen = dAnzeigenTarif >= 1m;
				dsCalculation.Anzeigen = bAnzeigen;
			}
			// Retro mode works back from the listing price and return. Imported values for both
			// are used only when nCalcIndex is above 0; otherwise the current form values stay.
			if (bRetroCalc)
			{
				if (nCalcIndex > 0)
				{
					dEinstellpreis = dEinstellpreisVorgabe;
					dUmsatzrendite = dUmsatzrenditeVorgabe;
				}
				// After a shipping failure, purchase cost, revenue and break-even are zeroed and
				// only the fees without provision are stored.
				if (hasError)
				{
					dsCalculation.Einkaufskosten = 0m;
					dsCalculation.Verkaufserlös = 0m;
					dsCalculation.Verkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
					dsCalculation.BreakEven = 0m;
				}
				else if (dUmsatzrendite > 1m)
				{
					dsCalculation.Einkaufskosten = 0m;
					dsCalculation.Verkaufserlös = 0m;
					dsCalculation.Verkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
					dsCalculation.BreakEven = 0m;
					InvalidSalesReturnImportErrorList.Add(dsCalculation.Name);
				}
				else
				{
					MassCalcRetro(dsCalculation);
					dsCalculation.Einkaufskosten = decimal.Round(dEinkaufskosten, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					// A purchase cost of -0.005 or less, which would still be negative after
					// rounding to cents, is reported as a retro error with break-even 0. The
					// rounded values from MassCalcRetro are stored anyway.
					if (dEinkaufskosten <= -0.005m)
					{
						RetroCalcErrorList.Add(dsCalculation.Name);
						dsCalculation.BreakEven = 0m;
					}
					else
					{
						dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
					}
				}
				dsCalculation.Einstellpreis = dEinstellpreis;
				dsCalculation.Umsatzrendite = dUmsatzrendite;
			}
			else if (bRenditeVorgabe)
			{
				// Target-return mode with a shipping failure: no price is computed, but the record
				// still gets the return that would have been used, picked in the same priority
				// order as the branches below.
				if (hasError)
				{
					dsCalculation.Einstellpreis = 0m;
					dsCalculation.Verkaufserlös = 0m;
					dsCalculation.BreakEven = 0m;
					dsCalculation.Verkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
					if (bUseMasterCalc)
					{
						dsCalculation.Umsatzrendite = scalePara[0];
					}
					else if (nCalcIndex > 0)
					{
						dsCalculation.Umsatzrendite = dUmsatzrenditeVorgabe;
					}
					else if (bUseScaleReturnsEK)
					{
						// Picks the first band whose next threshold lies above the purchase cost,
						// or the last band. With thresholds {0, 50, 100} and a cost of 70, index 1
						// is chosen (70 < 100); with a cost of 150, index 2 is chosen. An empty
						// threshold array leaves the return unset.
						for (int i = 0; i < threshold.Length; i++)
						{
							if (i == threshold.Length - 1 || dEinkaufskosten < threshold[i + 1])
							{
								dsCalculation.Umsatzrendite = scalePara[i];
								break;
							}
						}
					}
					else
					{
						dsCalculation.Umsatzrendite = scalePara[0];
					}
				}
				else if (bUseMasterCalc)
				{
					// Master calculation uses one fixed return. The buyer shipping charge is saved
					// so it can be put back if no price is found.
					dUmsatzrendite = scalePara[0];
					decimal savedShippingCharge = dKäuferVersandkosten;
					string errorName = "";
					// Alignment to return boundaries applies only to eBay without payment
					// processing and when the record's two categories differ.
					bool alignReturn = bAlignDiscontReturn && bEnableEbay && !bEnableEbayPayProc && dsCalculation.Kategorie2 != dsCalculation.Kategorie1;
					bool control = false;
					bool procError = false;
					// Conditional shipping: the price is first solved with buyer shipping, where
					// -1 from MassCalcReturn means no price was found. If a price at or above
					// dShippingChargeThreshold comes out, it is solved again without shipping and
					// accepted only if it still reaches the threshold. A first price below the
					// threshold is accepted with shipping. For example, with a threshold of 50, a
					// first price of 48 is kept; a first price of 55 triggers a rerun, where 58 is
					// accepted and 49 is rejected.
					if (bCondShippingCharge && dKäuferVersandkosten > 0m)
					{
						control = MassCalcReturn(dsCalculation);
						if (dEinstellpreis == -1m)
						{
							if (alignReturn)
							{
								errorName = RenditeBetweenBoundaries(dUmsatzrendite);
							}
							// When RenditeBetweenBoundaries returns a name, the record is listed
							// for alignment and still counts as handled. Otherwise the search is
							// repeated without buyer shipping.
							if (errorName != "" && dEinstellpreis < dShippingChargeThreshold)
							{
								CalcSalesReturnAlignList.Add(errorName);
								procError = true;
							}
							else
							{
								dKäuferVersandkosten = 0m;
								dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
								control = MassCalcReturn(dsCalculation);
								// A price of -0.005 or less after the retry without shipping is
								// accepted only through the alignment path, and only when the
								// threshold condition is met.
								if (dEinstellpreis <= -0.005m)
								{
									if (alignReturn)
									{
										errorName = RenditeBetweenBoundaries(dUmsatzrendite);
										if (errorName != "" && dEinstellpreis >= dShippingChargeThreshold)
										{
											CalcSalesReturnAlignList.Add(errorName);
											procError = true;
										}
									}
								}
								else if (dEinstellpreis >= dShippingChargeThreshold)
								{
									procError = true;
								}
							}
						}
						else if (dEinstellpreis >= dShippingChargeThreshold)
						{
							dKäuferVersandkosten = 0m;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							control = MassCalcReturn(dsCalculation);
							procError = dEinstellpreis >= dShippingChargeThreshold;
						}
						else
						{
							procError = true;
						}
					}
					else
					{
						control = MassCalcReturn(dsCalculation);
						// Without conditional shipping, one solve decides the result: any price
						// other than -1 is accepted, and a failed solve can still be rescued by
						// return alignment if buyer shipping is charged.
						if (dEinstellpreis == -1m)
						{
							if (alignReturn && dKäuferVersandkosten > 0m)
							{
								errorName = RenditeBetweenBoundaries(dUmsatzrendite);
								if (errorName != "")
								{
									CalcSalesReturnAlignList.Add(errorName);
									procError = true;
								}
							}
						}
						else
						{
							procError = true;
						}
					}
					// Despite its name, procError true marks a usable price, which then goes
					// through the auction check or the price rules. False marks a failure: price
					// -1, revenue 0, fees without provision, and the saved shipping charge
					// restored.
					if (procError)
					{
						// Auctions (eBay on, not fixed price, not Inserat) compare the price with
						// the minimum price when that option is set, otherwise with the start
						// price. A price below it recomputes fees and is listed, but it is still
						// stored.
						if (ebayEnabled && !bFestpreis && !bInserat)
						{
							decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
							if (dEinstellpreis < auctionMinPrice)
							{
								MassCalcFees(dsCalculation.Netto);
								AuctionPriceErrorList.Add(dsCalculation.Name);
							}
						}
						else if (bUsePriceRules)
						{
							ApplyPriceRules();
						}
					}
					else
					{
						dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						dEinstellpreis = -1m;
						dVerkaufserlös = 0m;
						dKäuferVersandkosten = savedShippingCharge;
						dsCalculation.KäuferVersandkosten = savedShippingCharge;
						CalcSalesReturnErrorList.Add(dsCalculation.Name);
					}
					// All results are written back rounded to six decimal places.
					dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
				}
				else if (nCalcIndex > 0)
				{
					dUmsatzrendite = dUmsatzrenditeVorgabe;
					if (dUmsatzrendite > 1m)
					{
						dSummeVerkäuferKosten = MassCalcVerkäuferKosten(dsCalculation);
						dBreakEven = EinstellpreisMitRenditeEx(0m, true);
						dsCalculation.Umsatzrendite = dUmsatzrendite;
						dsCalculation.Einstellpreis = -1m;
						dsCalculation.Verkaufserlös = 0m;
						dsCalculation.Verkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
						InvalidSalesReturnImportErrorList.Add(dsCalculation.Name);
					}
					else
					{
						// Same conditional-shipping ladder as the master branch. On failure, the
						// imported buyer shipping charge is restored, and break-even is recomputed
						// in every case.
						string errorName2 = "";
						bool alignReturn2 = bAlignDiscontReturn && bEnableEbay && !bEnableEbayPayProc && dsCalculation.Kategorie2 != dsCalculation.Kategorie1;
						bool control2 = false;
						bool procError2 = false;
						if (bCondShippingCharge && dKäuferVersandkosten > 0m)
						{
							control2 = MassCalcReturn(dsCalculation);
							if (dEinstellpreis == -1m)
							{
								if (alignReturn2)
								{
									errorName2 = RenditeBetweenBoundaries(dUmsatzrendite);
								}
								if (errorName2 != "" && dEinstellpreis < dShippingChargeThreshold)
								{
									CalcSalesReturnAlignList.Add(errorName2);
									procError2 = true;
								}
								else
								{
									dKäuferVersandkosten = 0m;
									dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
									control2 = MassCalcReturn(dsCalculation);
									if (dEinstellpreis <= -0.005m)
									{
										if (alignReturn2)
										{
											errorName2 = RenditeBetweenBoundaries(dUmsatzrendite);
											if (errorName2 != "" && dEinstellpreis >= dShippingChargeThreshold)
											{
												CalcSalesReturnAlignList.Add(errorName2);
												procError2 = true;
											}
										}
									}
									else if (dEinstellpreis >= dShippingChargeThreshold)
									{
										procError2 = true;
									}
								}
							}
							else if (dEinstellpreis >= dShippingChargeThreshold)
							{
								dKäuferVersandkosten = 0m;
								dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
								control2 = MassCalcReturn(dsCalculation);
								procError2 = dEinstellpreis >= dShippingChargeThreshold;
							}
							else
							{
								procError2 = true;
							}
						}
						else
						{
							control2 = MassCalcReturn(dsCalculation);
							if (dEinstellpreis == -1m)
							{
								if (alignReturn2 && dKäuferVersandkosten > 0m)
								{
									errorName2 = RenditeBetweenBoundaries(dUmsatzrendite);
									if (errorName2 != "")
									{
										CalcSalesReturnAlignList.Add(errorName2);
										procError2 = true;
									}
								}
							}
							else
							{
								procError2 = true;
							}
						}
						if (procError2)
						{
							if (ebayEnabled && !bFestpreis && !bInserat)
							{
								decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
								if (dEinstellpreis < auctionMinPrice)
								{
									MassCalcFees(dsCalculation.Netto);
									AuctionPriceErrorList.Add(dsCalculation.Name);
								}
							}
							else if (bUsePriceRules)
							{
								ApplyPriceRules();
							}
						}
						else
						{
							dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
							dVerkaufserlös = 0m;
							CalcSalesReturnErrorList.Add(dsCalculation.Name);
						}
						dBreakEven = EinstellpreisMitRenditeEx(0m, true);
						dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
						dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
						dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
						dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
						dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
					}
				}
				else if (bUseScaleReturnsEK)
				{
					for (int j = 0; j < threshold.Length; j++)
					{
						if (j == threshold.Length - 1 || dEinkaufskosten < threshold[j + 1])
						{
							dUmsatzrendite = scalePara[j];
							break;
						}
					}
					string errorName3 = "";
					bool alignReturn3 = bAlignDiscontReturn && bEnableEbay && !bEnableEbayPayProc && dsCalculation.Kategorie2 != dsCalculation.Kategorie1;
					bool control3 = false;
					bool procError3 = false;
					if (bCondShippingCharge && dKäuferVersandkosten > 0m)
					{
						control3 = MassCalcReturn(dsCalculation);
						if (dEinstellpreis == -1m)
						{
							if (alignReturn3)
							{
								errorName3 = RenditeBetweenBoundaries(dUmsatzrendite);
							}
							if (errorName3 != "" && dEinstellpreis < dShippingChargeThreshold)
							{
								CalcSalesReturnAlignList.Add(errorName3);
								procError3 = true;
							}
							else
							{
								dKäuferVersandkosten = 0m;
								dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
								control3 = MassCalcReturn(dsCalculation);
								if (dEinstellpreis == -1m)
								{
									if (alignReturn3)
									{
										errorName3 = RenditeBetweenBoundaries(dUmsatzrendite);
										if (errorName3 != "" && dEinstellpreis >= dShippingChargeThreshold)
										{
											CalcSalesReturnAlignList.Add(errorName3);
											procError3 = true;
										}
									}
								}
								else if (dEinstellpreis >= dShippingChargeThreshold)
								{
									procError3 = true;
								}
							}
						}
						else if (dEinstellpreis >= dShippingChargeThreshold)
						{
							dKäuferVersandkosten = 0m;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							control3 = MassCalcReturn(dsCalculation);
							procError3 = dEinstellpreis >= dShippingChargeThreshold;
						}
						else
						{
							procError3 = true;
						}
					}
					else
					{
						control3 = MassCalcReturn(dsCalculation);
						if (dEinstellpreis == -1m)
						{
							if (alignReturn3 && dKäuferVersandkosten > 0m)
							{
								errorName3 = RenditeBetweenBoundaries(dUmsatzrendite);
								if (errorName3 != "")
								{
									CalcSalesReturnAlignList.Add(errorName3);
									procError3 = true;
								}
							}
						}
						else
						{
							procError3 = true;
						}
					}
					if (procError3)
					{
						if (ebayEnabled && !bFestpreis && !bInserat)
						{
							decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
							if (dEinstellpreis < auctionMinPrice)
							{
								MassCalcFees(dsCalculation.Netto);
								AuctionPriceErrorList.Add(dsCalculation.Name);
							}
						}
						else if (bUsePriceRules)
						{
							ApplyPriceRules();
						}
					}
					else
					{
						dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
						dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						dVerkaufserlös = 0m;
						CalcScaledSalesReturnErrorList.Add(dsCalculation.Name);
					}
					dBreakEven = EinstellpreisMitRenditeEx(0m, true);
					dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
				}
				else
				{
					// Price-banded returns: each band carries its own return, and the loop looks
					// for a band whose return yields a price inside that same band. In auctions,
					// bands that end at or below the start price are skipped.
					bool checkMinPrice = ebayEnabled && !dsCalculation.Festpreis && !dsCalculation.Inserat;
					bool alignReturn4 = bAlignDiscontReturn && bEnableEbay && !bEnableEbayPayProc && dsCalculation.Kategorie2 != dsCalculation.Kategorie1;
					decimal startPrice = 0m;
					string errorName4 = "";
					if (checkMinPrice)
					{
						startPrice = ((!dsCalculation.OptionMindestpreis) ? dsCalculation.Startpreis : dsCalculation.Mindestpreis);
					}
					decimal savedShippingCharge4 = dKäuferVersandkosten;
					bool procError4 = false;
					bool shippingBoundaryValid = false;
					bool control4 = false;
					for (int index = 0; index < threshold.Length; index++)
					{
						if (checkMinPrice && index < threshold.Length - 1 && threshold[index + 1] <= startPrice)
						{
							continue;
						}
						shippingBoundaryValid = threshold[index] <= 100m - savedShippingCharge4 && (index + 1 == threshold.Length || threshold[index + 1] > 100m - savedShippingCharge4);
						// Each band starts again from the original shipping charge and clears the
						// previous band's result, so one band's shipping removal does not carry
						// over to the next.
						dKäuferVersandkosten = savedShippingCharge4;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
						dUmsatzrendite = scalePara[index];
						procError4 = false;
						errorName4 = "";
						if (bCondShippingCharge && dKäuferVersandkosten > 0m)
						{
							control4 = MassCalcReturn(dsCalculation, shippingBoundaryValid);
							if (dEinstellpreis == -1m)
							{
								if (alignReturn4)
								{
									errorName4 = RenditeBetweenBoundaries(dUmsatzrendite);
								}
								if (errorName4 != "" && dEinstellpreis < dShippingChargeThreshold)
								{
									CalcSalesReturnAlignList.Add(errorName4);
									procError4 = true;
								}
								else
								{
									dKäuferVersandkosten = 0m;
									dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
									shippingBoundaryValid = threshold[index] <= 100m && (index + 1 == threshold.Length || threshold[index + 1] > 100m);
									control4 = MassCalcReturn(dsCalculation, shippingBoundaryValid);
									if (dEinstellpreis <= -0.005m)
									{
										if (alignReturn4)
										{
											errorName4 = RenditeBetweenBoundaries(dUmsatzrendite);
											if (errorName4 != "" && dEinstellpreis >= dShippingChargeThreshold)
											{
												CalcSalesReturnAlignList.Add(errorName4);
												procError4 = true;
											}
										}
									}
									else if (dEinstellpreis >= dShippingChargeThreshold)
									{
										procError4 = true;
									}
								}
							}
							else if (dEinstellpreis >= dShippingChargeThreshold)
							{
								dKäuferVersandkosten = 0m;
								dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
								shippingBoundaryValid = threshold[index] <= 100m && (index + 1 == threshold.Length || threshold[index + 1] > 100m);
								control4 = MassCalcReturn(dsCalculation, shippingBoundaryValid);
								procError4 = dEinstellpreis >= dShippingChargeThreshold;
							}
							else
							{
								procError4 = true;
							}
						}
						else
						{
							control4 = MassCalcReturn(dsCalculation, shippingBoundaryValid);
							if (dEinstellpreis == -1m)
							{
								if (alignReturn4 && dKäuferVersandkosten > 0m)
								{
									errorName4 = RenditeBetweenBoundaries(dUmsatzrendite);
									procError4 = errorName4 != "";
								}
							}
							else if (!checkMinPrice || dEinstellpreis >= startPrice)
							{
								procError4 = true;
							}
						}
						if (!procError4)
						{
							continue;
						}
						// The price must lie within [threshold[index], threshold[index+1]), with
						// the last band open-ended. For example, a band [50, 100) whose return
						// yields 120 is rejected and the next band is tried.
						if (dEinstellpreis >= threshold[index] && (index == threshold.Length - 1 || dEinstellpreis < threshold[index + 1]))
						{
							break;
						}
						procError4 = false;
					}
					// If no band matched, the values from the last band tried remain in the fields
					// and are stored along with the error entry.
					if (procError4)
					{
						if (ebayEnabled && !bFestpreis && !bInserat)
						{
							decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
							if (dEinstellpreis < auctionMinPrice)
							{
								MassCalcFees(dsCalculation.Netto);
								AuctionPriceErrorList.Add(dsCalculation.Name);
							}
						}
						else if (bUsePriceRules)
						{
							ApplyPriceRules();
						}
					}
					else
					{
						if (dEinstellpreis == -1m)
						{
							dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							dVerkaufserlös = 0m;
							dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						}
						else if (bCondShippingCharge && dKäuferVersandkostenVorgabe > 0m && dKäuferVersandkosten == 0m && dEinstellpreis < dShippingChargeThreshold)
						{
							dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							dEinstellpreis = -1m;
							dUmsatzrendite = 0m;
							dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						}
						CalcScaledSalesReturnErrorList.Add(dsCalculation.Name);
					}
					dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
				}
			}
			else if (bErlösVorgabe)
			{
				if (hasError)
				{
					dsCalculation.Einstellpreis = 0m;
					dsCalculation.Umsatzrendite = 0m;
					dsCalculation.Verkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
					dsCalculation.BreakEven = 0m;
					if (bUseMasterCalc)
					{
						dsCalculation.Verkaufserlös = scalePara[0];
					}
					else if (nCalcIndex > 0)
					{
						dsCalculation.Verkaufserlös = dVerkaufserlösVorgabe;
					}
					else if (bUseScaleProfitEK)
					{
						for (int k = 0; k < threshold.Length; k++)
						{
							if (k == threshold.Length - 1 || dEinkaufskosten < threshold[k + 1])
							{
								dsCalculation.Verkaufserlös = scalePara[k];
								break;
							}
						}
					}
					else
					{
						dsCalculation.Verkaufserlös = scalePara[0];
					}
				}
				else if (bUseMasterCalc)
				{
					// Master revenue is solved once with the imported buyer shipping. If the price
					// reaches the threshold, it is solved again without shipping, and that second
					// price is kept whatever it is.
					dVerkaufserlös = scalePara[0];
					dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
					dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
					MassCalcProfit(dsCalculation);
					if (dEinstellpreis == -1m)
					{
						dUmsatzrendite = 0m;
						dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
					}
					else if (bCondShippingCharge && dKäuferVersandkosten > 0m && dEinstellpreis >= dShippingChargeThreshold)
					{
						dKäuferVersandkosten = 0m;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
						MassCalcProfit(dsCalculation);
					}
					// A negative price after either solve is a profit error and brings back the
					// imported shipping charge. Break-even is computed only for prices that are
					// not auctions.
					if (dEinstellpreis <= -0.005m)
					{
						CalcProfitErrorList.Add(dsCalculation.Name);
						dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
					}
					else if (ebayEnabled && !bFestpreis && !bInserat)
					{
						decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
						if (dEinstellpreis < auctionMinPrice)
						{
							MassCalcFees(dsCalculation.Netto);
							AuctionPriceErrorList.Add(dsCalculation.Name);
						}
					}
					else
					{
						dBreakEven = EinstellpreisMitRenditeEx(0m, true);
					}
					dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
				}
				else if (nCalcIndex > 0)
				{
					dVerkaufserlös = dVerkaufserlösVorgabe;
					bool control5 = false;
					bool error = false;
					// The order here is reversed: the first solve is without shipping, and a price
					// at or above the threshold is accepted. Otherwise it is solved with shipping
					// and accepted only below the threshold. For example, with a threshold of 50,
					// 60 without shipping is kept, while 40 leads to a solve with shipping, where
					// 45 is kept.
					if (bCondShippingCharge && dKäuferVersandkosten > 0m)
					{
						dKäuferVersandkosten = 0m;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
						control5 = MassCalcProfit(dsCalculation);
						if (dEinstellpreis != -1m)
						{
							if (dEinstellpreis >= dShippingChargeThreshold)
							{
								error = true;
							}
							else
							{
								dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
								dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
								control5 = MassCalcProfit(dsCalculation);
								error = dEinstellpreis != -1m && dEinstellpreis < dShippingChargeThreshold;
							}
						}
						else
						{
							dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							control5 = MassCalcProfit(dsCalculation);
							error = dEinstellpreis != -1m && dEinstellpreis < dShippingChargeThreshold;
						}
					}
					else
					{
						dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
						control5 = MassCalcProfit(dsCalculation);
						error = dEinstellpreis != -1m;
					}
					// Here error true marks an accepted price, as procError does above.
					if (error)
					{
						if (ebayEnabled && !bFestpreis && !bInserat)
						{
							decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
							if (dEinstellpreis < auctionMinPrice)
							{
								MassCalcFees(dsCalculation.Netto);
								AuctionPriceErrorList.Add(dsCalculation.Name);
							}
						}
						else if (bUsePriceRules)
						{
							ApplyPriceRules();
						}
					}
					else
					{
						dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
						dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						dUmsatzrendite = 0m;
						CalcProfitErrorList.Add(dsCalculation.Name);
					}
					dBreakEven = EinstellpreisMitRenditeEx(0m, true);
					dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
				}
				else if (bUseScaleProfitEK)
				{
					for (int l = 0; l < threshold.Length; l++)
					{
						if (l == threshold.Length - 1 || dEinkaufskosten < threshold[l + 1])
						{
							dVerkaufserlös = scalePara[l];
							break;
						}
					}
					bool control6 = false;
					bool profitFound = false;
					// Same shipping ladder as the return branches, without return alignment.
					// profitFound marks an accepted price.
					if (bCondShippingCharge && dKäuferVersandkosten > 0m)
					{
						control6 = MassCalcProfit(dsCalculation);
						if (dEinstellpreis == -1m)
						{
							dKäuferVersandkosten = 0m;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							control6 = MassCalcProfit(dsCalculation);
							if (dEinstellpreis >= dShippingChargeThreshold)
							{
								profitFound = true;
							}
						}
						else if (dEinstellpreis >= dShippingChargeThreshold)
						{
							dKäuferVersandkosten = 0m;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							control6 = MassCalcProfit(dsCalculation);
							profitFound = dEinstellpreis >= dShippingChargeThreshold;
						}
						else
						{
							profitFound = true;
						}
					}
					else
					{
						control6 = MassCalcProfit(dsCalculation);
						profitFound = dEinstellpreis != -1m;
					}
					if (profitFound)
					{
						if (ebayEnabled && !bFestpreis && !bInserat)
						{
							decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
							if (dEinstellpreis < auctionMinPrice)
							{
								MassCalcFees(dsCalculation.Netto);
								AuctionPriceErrorList.Add(dsCalculation.Name);
							}
						}
						else if (bUsePriceRules)
						{
							ApplyPriceRules();
						}
					}
					else
					{
						if (dEinstellpreis == -1m)
						{
							dUmsatzrendite = 0m;
							dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						}
						else if (bCondShippingCharge && dKäuferVersandkostenVorgabe > 0m && dKäuferVersandkosten == 0m && dEinstellpreis < dShippingChargeThreshold)
						{
							dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							dEinstellpreis = -1m;
							dUmsatzrendite = 0m;
							dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						}
						CalcScaledProfitErrorList.Add(dsCalculation.Name);
					}
					dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
				}
				else
				{
					bool shippingBoundaryValid2 = false;
					bool control7 = false;
					bool profitFound2 = false;
					// Price-banded target revenue: each band's revenue is tried until the
					// resulting price falls inside that band, using the same band test and
					// shipping-boundary flag as the return version.
					for (int index = 0; index < threshold.Length; index++)
					{
						dVerkaufserlös = scalePara[index];
						dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
						dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
						shippingBoundaryValid2 = threshold[index] <= 100m - dKäuferVersandkosten && (index + 1 == threshold.Length || threshold[index + 1] > 100m - dKäuferVersandkosten);
						profitFound2 = false;
						if (bCondShippingCharge && dKäuferVersandkosten > 0m)
						{
							control7 = MassCalcProfit(dsCalculation, shippingBoundaryValid2);
							if (dEinstellpreis == -1m)
							{
								dKäuferVersandkosten = 0m;
								dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
								shippingBoundaryValid2 = threshold[index] <= 100m && (index + 1 == threshold.Length || threshold[index + 1] > 100m);
								control7 = MassCalcProfit(dsCalculation, shippingBoundaryValid2);
								profitFound2 = dEinstellpreis >= dShippingChargeThreshold;
							}
							else if (dEinstellpreis >= dShippingChargeThreshold)
							{
								dKäuferVersandkosten = 0m;
								dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
								shippingBoundaryValid2 = threshold[index] <= 100m && (index + 1 == threshold.Length || threshold[index + 1] > 100m);
								control7 = MassCalcProfit(dsCalculation, shippingBoundaryValid2);
								profitFound2 = dEinstellpreis >= dShippingChargeThreshold;
							}
							else
							{
								profitFound2 = true;
							}
						}
						else
						{
							control7 = MassCalcProfit(dsCalculation, shippingBoundaryValid2);
							profitFound2 = dEinstellpreis != -1m;
						}
						if (!profitFound2)
						{
							continue;
						}
						if (dEinstellpreis >= threshold[index] && (index == threshold.Length - 1 || dEinstellpreis < threshold[index + 1]))
						{
							break;
						}
						profitFound2 = false;
					}
					if (profitFound2)
					{
						if (ebayEnabled && !bFestpreis && !bInserat)
						{
							decimal auctionMinPrice = dsCalculation.OptionMindestpreis ? dsCalculation.Mindestpreis : dsCalculation.Startpreis;
							if (dEinstellpreis < auctionMinPrice)
							{
								MassCalcFees(dsCalculation.Netto);
								AuctionPriceErrorList.Add(dsCalculation.Name);
							}
						}
						else if (bUsePriceRules)
						{
							ApplyPriceRules();
						}
					}
					else
					{
						if (dEinstellpreis == -1m)
						{
							dUmsatzrendite = 0m;
							dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						}
						else if (bCondShippingCharge && dKäuferVersandkostenVorgabe > 0m && dKäuferVersandkosten == 0m && dEinstellpreis < dShippingChargeThreshold)
						{
							dKäuferVersandkosten = dKäuferVersandkostenVorgabe;
							dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
							dEinstellpreis = -1m;
							dUmsatzrendite = 0m;
							dVerkaufsgebühren = MassCalcFeesNoProv(dsCalculation.Netto);
						}
						CalcScaledProfitErrorList.Add(dsCalculation.Name);
					}
					dsCalculation.Einstellpreis = decimal.Round(dEinstellpreis, 6);
					dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
					dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
					dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
					dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
				}
			}
			else
			{
				// From-price mode takes the imported price when nCalcIndex is above 0. Buyer
				// shipping is dropped beforehand when the price reaches the threshold, so
				// MassCalcPrice works without it.
				if (nCalcIndex > 0)
				{
					dEinstellpreis = dEinstellpreisVorgabe;
					dsCalculation.Einstellpreis = dEinstellpreis;
				}
				if (bCondShippingCharge && dKäuferVersandkosten > 0m && dEinstellpreis >= dShippingChargeThreshold)
				{
					dKäuferVersandkosten = 0m;
					dsCalculation.KäuferVersandkosten = dKäuferVersandkosten;
				}
				MassCalcPrice(dsCalculation);
				// Revenue of -0.005 or less counts as a loss and is listed. Price rules run only
				// on success and never under master calculation.
				if (dVerkaufserlös <= -0.005m)
				{
					CalcPriceErrorList.Add(dsCalculation.Name);
				}
				else if (bUsePriceRules && !bUseMasterCalc)
				{
					ApplyPriceRules();
				}
				dsCalculation.Einstellpreis = dEinstellpreis;
				dsCalculation.Verkaufserlös = decimal.Round(dVerkaufserlös, 6);
				dsCalculation.Umsatzrendite = decimal.Round(dUmsatzrendite, 6);
				dsCalculation.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren, 6);
				dsCalculation.BreakEven = decimal.Round(dBreakEven, 6);
			}
			dsCalculation.UStVersandkosten = cbUStVersandkosten.Checked;
			// The low-price check below is skipped when no price was found.
			if (dEinstellpreis == -1m)
			{
				MassCalcFeesNoProv(dsCalculation.Netto);
			}
			else if (bEnableAmazon && dsCalculation.AmazonVersand)
			{
				// Only range IDs 7 to 9 and 13 to 15 are checked against a price limit, which
				// depends on the site: 11 for site 0, 10 converted with dGBP_EUR_ExchangeRate for
				// site 4, and 12 for any other site.
				bLowPriceFBA = (dsCalculation.AmazonGewichtsbereich >= 7 && dsCalculation.AmazonGewichtsbereich <= 9) || (dsCalculation.AmazonGewichtsbereich >= 13 && dsCalculation.AmazonGewichtsbereich <= 15);
				switch (iAmazonSite)
				{
				case 0:
					dLowPriceFBALimit = 11m;
					break;
				case 4:
					dLowPriceFBALimit = 10m * dGBP_EUR_ExchangeRate;
					break;
				default:
					dLowPriceFBALimit = 12m;
					break;
				}
				if (bLowPriceFBA)
				{
					int decimals;
					if (bVorgaben6stellig)
					{
						decimals = 6;
					}
					else
					{
						decimals = 2;
					}
					// The price is rounded away from zero to 6 or 2 places before the comparison.
					// With 2 places and a limit of 11, 11.004 becomes 11.00 and passes, while
					// 11.005 becomes 11.01 and is listed.
					if (Math.Round(dsCalculation.Einstellpreis, decimals, MidpointRounding.AwayFromZero) > dLowPriceFBALimit)
					{
						AmazonLowEFNPriceUnmatchList.Add(dsCalculation.Name);
					}
				}
			}
			if (bLoadInFolder)
			{
				// Empty-folder modes always append at nAddImport. Otherwise a set iOverwriteIndex
				// replaces that Angebote slot, and with no overwrite target the record is appended
				// as well. Appending relies on LoadAngebote and InFolder having room at
				// nAddImport.
				if (bStartEmptyFolder || bPreemptyFolder)
				{
					LoadAngebote[nAddImport] = dsCalculation;
					InFolder[nAddImport] = dsCalculation.Name;
					nAddImport++;
				}
				else if (iOverwriteIndex != -1)
				{
					Angebote[iOverwriteIndex] = dsCalculation;
					nOverwrite++;
				}
				else
				{
					LoadAngebote[nAddImport] = dsCalculation;
					InFolder[nAddImport] = dsCalculation.Name;
					nAddImport++;
				}
			}
			// Cleared last, so the flag is true only while this method runs.
			bLoadExtern = false;
		}
	}
}
