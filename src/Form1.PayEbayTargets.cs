/*
 * Solves for the eBay listing price at which a given amount is left after tiered fees, and also
 * handles part of the offer list and the Amazon category labels. Both Calc methods follow one
 * scheme. They build a VAT multiplier and collect the tier rows flagged CalcLimit. EbayDeRateKVK
 * then works on rate objects built from those rows. Each tier's closed-form price is tested
 * against that tier's start range, and commission, discount and fixed fee are written to form
 * fields, with -1 meaning no tier fits. toolStripAngebot_Leave either reverts a typed offer name
 * or loads, or creates and saves, the dataset it names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Printing;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Solves for the listing price dEinstellpreis. For each tier, P*divisor = dBasis +
		/// dDivFactor*(f + (P - sBem)*s) + (dFix + d)*P is linear in P, so P = e/(divisor - c -
		/// dFix - d). Example with no VAT, discount factor 1, no extra fees, divisor 1, one 10 %
		/// tier from 0 and dBasis 90 after the fixed fee: e = 90, P = 90/0.9 = 100, commission 10,
		/// leaving 90.
		/// </summary>
		private void CalcErlösVorgabePayEbay(decimal dBasis, decimal divisor, EbayRates[] table)
		{
			// A null table or a null first row leaves dEinstellpreis and the fee fields untouched.
			if (table == null || table[0] == null)
				return;
			
			decimal dDivFactor = EbayDeDiscountFactor();
			decimal dEbayDivisor = 1m;
			// Room for the row indices of up to five tiers; unused slots stay -1.
			int[] iLimit = new int[] { -1, -1, -1, -1, -1 };
			
			// When either the seller or the eBay side is gross, rates and fixed fees are scaled by
			// 1 + VAT rate, e.g. 19 % gives 1.19. In full net mode the multiplier stays 1, and VAT
			// is added only after a tier is accepted.
			if (!bNetto || !bEbayNetto) {
				dEbayDivisor += (dUStVerkaufsgebühr / 100m);
			}
			
			int n = 0;
			int nLimit = 0;
			// Only rows flagged CalcLimit become tiers, and the last table row is never examined.
			while (n < table.Length-1) {
				if (table[n].CalcLimit) { // relevant limit found
					iLimit[nLimit] = n;
					nLimit++;
				}
				n++;
			};
			int nMaxLimit = nLimit;
			
			// The initial fixed fee, discounted and VAT-scaled, is kept in a field and added to
			// the base, so the price must cover it too.
			dEbayProvFix = dEbayProvFixInit * dDivFactor * dEbayDivisor;
			dBasis += dEbayProvFix;
			
			decimal dFix = 0m;
			// The ad fee applies only with ads on, no Inserat, fixed price and a service status
			// other than 2. It is a percentage of the price, which is why it sits in the
			// denominator.
			if (bAnzeigen && !bInserat && bFestpreis && iServicestatus != 2) {
				dFix = dAnzeigenTarif / 100m;
				if (!bNetto || !bEbayNetto) {
					dFix += (dFix * dUStVerkaufsgebühr / 100m);
				}
			}
			// dIntTarif is also a percentage of the price, turned into a fraction.
			decimal d = dIntTarif / 100m;
			if (!bNetto || !bEbayNetto) {
				d += (d * dUStVerkaufsgebühr / 100m);
			}
			
			// Tiers are evaluated on EbayRates objects built from each table row. EbayDeRateKVK
			// receives these with the tier indices and returns the number of tiers to walk.
			EbayRates[] rates = new EbayRates[table.Length];
			n = 0;
			while (n < rates.Length) {
				rates[n] = new EbayRates(table[n]);
				n++;
			}
			nMaxLimit = EbayDeRateKVK(iLimit, nMaxLimit, rates);

			// The sneaker path compares the price with the raw tier starts. The other path lowers
			// each start by the buyer's shipping cost, so thresholds are in effect checked against
			// price plus shipping.
			if (bSneaker) {
				for (nLimit = 0; nLimit < nMaxLimit; nLimit++) {
					n = iLimit[nLimit];
					decimal sBem, sStart;
					sBem = rates[n].Bemessungsgrenze;
					decimal f = rates[n].ProvFix * dEbayDivisor;
					sStart = Math.Max(rates[n].Startbetrag, 0m);
					
					decimal s = rates[n].ProvProzent * dEbayDivisor / 100m;
					decimal c = s * dDivFactor;
					// e is the base plus the part of the commission that doesn't scale with the
					// price: the fixed tier fee minus the rate times Bemessungsgrenze, discounted.
					decimal e = dBasis + (f - (sBem * s)) * dDivFactor;
					
					// The solved price is accepted only if it lies in this tier: at or above its
					// start and, unless this is the last tier, below the next tier's start.
					// Otherwise the next tier is tried.
					if ((dEinstellpreis = e / (divisor - c - dFix - d)) >= sStart) {
						if (nLimit == nMaxLimit - 1 || dEinstellpreis < rates[iLimit[nLimit+1]].Startbetrag) {
							// Commission is computed from the accepted price before discount.
							// dEbayProvDiscount is then that commission plus the initial fixed
							// fee, minus their discounted, VAT-scaled counterparts.
							dProvision = f + (dEinstellpreis - sBem) * s;
							
							// get Provision without DE-discount
							dEbayProvDiscount = dProvision + dEbayProvFixInit;
							dProvision *= dDivFactor;
							dEbayProvDiscount -= (dProvision + dEbayProvFix);
							
							// In full net mode the fees were solved net, so VAT is added
							// afterwards to the stored commission and fixed fee.
							if (bNetto && bEbayNetto) {
								dProvision += (dProvision * dUStVerkaufsgebühr / 100m);
								dEbayProvFix += (dEbayProvFix * dUStVerkaufsgebühr / 100m);
							}
							break;
						}
					}
				}
			} else {
				for (nLimit = 0; nLimit < nMaxLimit; nLimit++) {
					n = iLimit[nLimit];
					decimal s = rates[n].ProvProzent * dEbayDivisor / 100m;
					// Math.Max stops a start lowered by shipping from going below 0.
					decimal sStart = Math.Max(rates[n].Startbetrag - dKäuferVersandkosten, 0m);
					decimal sBem;
					sBem = rates[n].Bemessungsgrenze;
					decimal f = rates[n].ProvFix * dEbayDivisor;
					decimal c = s * dDivFactor;
					
					decimal e = dBasis + ((f - (sBem * s)) * dDivFactor);
					if ((dEinstellpreis = e / (divisor - c - dFix - d)) >= sStart) {
						// Example: tier starts 0 and 200 with shipping 5. A price of 196 fails 196
						// < 195, so the second tier is tried.
						if (nLimit == nMaxLimit - 1 || dEinstellpreis < (rates[iLimit[nLimit+1]].Startbetrag - dKäuferVersandkosten)) {
							
							dProvision = f + (dEinstellpreis - sBem) * s;
							
							// get Provision without DE-discount
							dEbayProvDiscount = dProvision + dEbayProvFixInit;
							dProvision *= dDivFactor;
							dEbayProvDiscount -= (dProvision + dEbayProvFix);
							
							if (bNetto && bEbayNetto) {
								dProvision +=	(dProvision * dUStVerkaufsgebühr / 100m);
								dEbayProvFix += (dEbayProvFix * dUStVerkaufsgebühr / 100m);
							}
							break;
						}
					}
				}
			}
			// Ending the loop without a break, including when there are no tiers, marks that no
			// tier held its own solution.
			if (nLimit == nMaxLimit)
				dEinstellpreis = -1m;
		}
		
		/// <summary>
		/// Same tier search as CalcErlösVorgabePayEbay, but the amount to cover is fixNoComp plus
		/// the discounted fixed fee. The price is returned rather than stored, and the fees go to
		/// dCalcProv, dProvDiscount and dEbayFix. Here s is the tier's fixed fee and m its
		/// percentage rate, the reverse of the other method's letters. Returns -1 for a null table
		/// or when no tier fits.
		/// </summary>
		private decimal CalcRenditeVorgabePayEbay(decimal rend, decimal fixNoComp, decimal fixComp, decimal divisor, EbayRates[] table)
		{
			decimal result = -1m;
			
			if (table == null || table[0] == null)
				return result;
			
			decimal dOut = fixNoComp;
			decimal dDivFactor = EbayDeDiscountFactor();
			decimal dEbayDivisor = 1m;
			int[] iLimit = new int[] { -1, -1, -1, -1, -1 };

			if (!bNetto || !bEbayNetto) {
				dEbayDivisor += (dUStVerkaufsgebühr / 100m);
			}
			
			int n = 0;
			int nLimit = 0;
			while (n < table.Length-1) {
				if (table[n].CalcLimit) {
					iLimit[nLimit] = n;
					nLimit++;
				}
				n++;
			};
			int nMaxLimit = nLimit;
			
			// dEbayFix is overwritten on every call past the null check. It gains VAT only when a
			// tier is accepted in full net mode.
			dEbayFix = dEbayProvFixInit * dDivFactor * dEbayDivisor;
			decimal dFix = 0m;

			if (bAnzeigen && !bInserat && bFestpreis && iServicestatus != 2) {
				// Anzeigengebühr wird nur beim eBay Festpreis / Sofort kaufen berechnet
				dFix = dAnzeigenTarif / 100m;
				if (!bNetto || !bEbayNetto) {
					dFix += (dFix * dUStVerkaufsgebühr / 100m);
				}
			}
			decimal d = dIntTarif / 100m;
			if (!bNetto || !bEbayNetto) {
				d += (d * dUStVerkaufsgebühr / 100m);
			}
			
			dOut += dEbayFix;
			
			EbayRates[] rates = new EbayRates[table.Length];
			n = 0;
			while (n < rates.Length) {
				rates[n] = new EbayRates(table[n]);
				n++;
			}
			nMaxLimit = EbayDeRateKVK(iLimit, nMaxLimit, rates);
			
			if (bSneaker) {
				for (nLimit = 0; nLimit < nMaxLimit; nLimit++) {
					n = iLimit[nLimit];
					decimal sBem, sStart;
					sBem = rates[n].Bemessungsgrenze;
					sStart = Math.Max(rates[n].Startbetrag, 0m);
					
					decimal s = rates[n].ProvFix * dEbayDivisor;
					decimal m = rates[n].ProvProzent * dEbayDivisor / 100m;
					decimal c = m * dDivFactor;
					// e is the share of the price left after all percentage charges. A zero share
					// would divide by zero, so that tier is skipped.
					decimal e = divisor - (c + dFix + d);

					if (e != 0m) {
						// Solves sOut*e = dOut + dDivFactor*(s - sBem*m). Example: dOut 45, factor
						// 1, s 0, m 0.1, sBem 0, divisor 1 and no other fees give e = 0.9 and sOut
						// = 50.
						decimal sOut = (dOut + ((s - (sBem * m)) * dDivFactor)) / e;
						if (sOut >= sStart) {
							if (nLimit == nMaxLimit - 1 || sOut < rates[iLimit[nLimit+1]].Startbetrag) {
								dCalcProv = s + (sOut - sBem) * m;
								
								// get Provision without DE-discount
								dProvDiscount = dCalcProv + dEbayProvFixInit;
								dCalcProv *= dDivFactor;
								dProvDiscount -= (dCalcProv + dEbayFix);
								
								if (bNetto && bEbayNetto) {
									dCalcProv += (dCalcProv * dUStVerkaufsgebühr / 100m);
									dEbayFix += (dEbayFix * dUStVerkaufsgebühr / 100m);
								}
								// The break leaves nLimit below nMaxLimit, so the final check
								// keeps this price.
								result = sOut;
								break;
							}
						}
					}
				}
			} else {
				for (nLimit = 0; nLimit < nMaxLimit; nLimit++) {
					n = iLimit[nLimit];
					decimal sBem = rates[n].Bemessungsgrenze;
					decimal s = rates[n].ProvFix * dEbayDivisor;
					decimal sStart = Math.Max(rates[n].Startbetrag - dKäuferVersandkosten, 0m);
					
					decimal m = rates[n].ProvProzent * dEbayDivisor / 100m;
					decimal c = m * dDivFactor;			// factor for Artikelprovision
					decimal e = divisor - (c + dFix + d);	// divisor for rendite
					
					if (e != 0m) {
						decimal sOut = (dOut + ((s - (sBem * m)) * dDivFactor)) / e;
						if (sOut >= sStart) {
							if (nLimit == nMaxLimit - 1 || sOut < (rates[iLimit[nLimit+1]].Startbetrag - dKäuferVersandkosten)) {
								dCalcProv = s + (sOut - sBem) * m;
								
								// get Provision without DE-discount
								dProvDiscount = dCalcProv + dEbayProvFixInit;
								dCalcProv *= dDivFactor;
								dProvDiscount -= (dCalcProv + dEbayFix);

								if (bNetto && bEbayNetto) {
									dCalcProv +=	(dCalcProv * dUStVerkaufsgebühr / 100m);
									dEbayFix += (dEbayFix * dUStVerkaufsgebühr / 100m);
								}
								result = sOut;
								break;
							}
						}
					}
				}
			}
			// No break means no tier matched, so result is forced to -1.
			if (nLimit == nMaxLimit)
				result = -1m;
			return result;
		}
		
		/// <summary>
		/// First calls LeaveFocusedTextbox with the same arguments. In help mode it opens the
		/// introduction topic, leaves help mode and restores the hand cursor on the menu. Otherwise
		/// it opens the web page through Process.Start, and any exception is shown as error E034.
		/// </summary>
		private void pictureBoxLogo_Click(object sender, System.EventArgs e)
		{
			LeaveFocusedTextbox( sender, e );
			
			if (bHelpFlag) {
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, @"Einfuehrung.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
			} else {
				try { System.Diagnostics.Process.Start("https://www.rechner-anbieter.example/"); }
				catch (Exception ex) { MessageBox.Show("E034: " + ex.Message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
			}
		}
		
		#region AngebotsListe
		
		/// <summary>
		/// Runs when focus leaves the offer combo box, and acts on the typed text only in editable
		/// DropDown style. Placeholder or empty text reverts to oldAngebot or, with no previous
		/// offer, prompts for a category. Any other name either loads the matching dataset of the
		/// current folder or creates, saves and lists a new one. UpdateNaviPos and ClearUpdate run
		/// in every case.
		/// </summary>
		void toolStripAngebot_Leave(object sender, EventArgs e)
		{
			string strAngebot = null;
			Dataset dstmp = null;
			int n;

			// The shared listbox is reset and hidden before any check, so it closes even when the
			// combo box is not in edit mode.
			listbox.bAutoComplete = false;
			listbox.ExtraItem = "--- Neues Angebot / Suchen ---";
			listbox.Visible = false;
			bListboxOpen = false;
			
			if (toolStripAngebot.DropDownStyle == ComboBoxStyle.DropDown) {
				bNewAngebot = false;
				strAngebot = toolStripAngebot.Text;
				
				if (strAngebot == "--- Neues Angebot / Suchen ---" || strAngebot == "") {
					Console_Beep();
					ShowHint("");
					// With no previous offer there is nothing to revert to, so the hint goes to
					// whichever category combo box has focus. If none of the three has focus, only
					// the beep and the cleared hint remain.
					if (string.IsNullOrEmpty(oldAngebot)) {
						if (cbKategorie1.Focused) {
							ShowHint("Bitte eBay Kategorie wählen!");
							cbKategorie1.DroppedDown = true;
						} else
						if (cbKategorie1Austria.Focused) {
							ShowHint("Bitte eBay Kategorie wählen!");
							cbKategorie1Austria.DroppedDown = true;
						} else
						if (cbAmazonKategorie.Focused) {
							ShowHint("Bitte Amazon Kategorie wählen!");
							cbAmazonKategorie.DroppedDown = true;
						}
						
						
						Cursor.Current = Cursors.Default;
					} else {
						 
						SelectDropDownStyleAngebot(ComboBoxStyle.DropDownList);
						
						// When InFolder has more than Int16.MaxValue (32767) entries, the items
						// are replaced by the old name alone before the text is restored.
						if(InFolder != null && InFolder.Length > Int16.MaxValue)
						{
							toolStripAngebot.Items.Clear ();
							toolStripAngebot.Items.Add (oldAngebot);
						}
						toolStripAngebot.Text = oldAngebot;
						toolStripSearchAngebot.Text = oldAngebot;
						// The restored offer is reloaded from its index iAngebot.
						LoadDataset ((uint)iAngebot);
					}
				} else {
					sName = strAngebot;					// Name des Datensatzes
					SelectDropDownStyleAngebot(ComboBoxStyle.DropDownList);
					
					// Finds the folder named in the folder combo box, takes its ID and records the
					// entered name as its last dataset. bFolderDirty is or-ed, so an earlier
					// change isn't lost.
					foreach (FolderDS fds in Angebotsordner)
					{
						if (fds.FolderName == toolStripAngebotsordner.Text) {
							iFolderID = fds.FolderID;
							// Angebotsordner geändert ?
							bFolderDirty |= (fds.LastDataset != sName);
							fds.LastDataset = sName;
							break;
						}
					}
					
					// n equal to InFolder.Length afterwards means the name is not in the current
					// folder.
					for (n = 0; InFolder != null && n < InFolder.Length; n++) {
						if (InFolder[n] == strAngebot)
							break;
					}
					
					if (InFolder != null && n < InFolder.Length) {
						toolStripSearchAngebot.Text = sName;
						// Loads the first dataset matching both folder ID and name. If none
						// matches, nothing is loaded and iAngebot keeps its value.
						for (n = 0; n < Angebote.Count; n++) {
							dstmp = (Dataset)Angebote[n];
							if (dstmp.FolderID == iFolderID && dstmp.Name == strAngebot) {
								LoadDataset(dstmp);
								iAngebot = n;
								break;
							}
						}
					} else {
						// Anderer Folder, ggfs neue Angebotsliste laden
						iAngebot = Angebote.Add(new Dataset());

						// iAngebot now indexes the new Dataset returned by Angebote.Add. The list
						// is marked dirty and the entry passed to SaveDataset before the folder's
						// combo box list is rebuilt.
						bAngeboteDirty = true;
						
						SaveDataset(iAngebot);
						
						LoadToolstripAngebote(iFolderID, true);
						toolStripSearchAngebot.Text = sName;
						
						// The first enabled marketplace whose category is still at index 0 gets a
						// hint and an opened drop-down. For eBay, if its off button was showing,
						// its group box is shown in place of the MCF shipping box.
						if (bEnableEbay && cbKategorie1.SelectedIndex == 0) {
							if (buttonEbayDEoff.Visible) {
								groupBoxEbayDE.Visible = true;
								groupBoxMCFVersand.Visible = false;
								buttonEbayDEoff.Visible = false;
								buttonMCFversandOn.Visible = false;
								buttonMCFversandOff.Visible = true;
								buttonEbayDEon.Visible = true;
							}
							ShowHint("Bitte eBay Kategorie wählen!");
							cbKategorie1.DroppedDown = true;
						} else
						if (bEnableEbayAustria && cbKategorie1Austria.SelectedIndex == 0) {
							if (buttonEbayAToff.Visible) {
								groupBoxEbayAT.Visible = true;
								groupBoxMCFVersand.Visible = false;
								buttonEbayAToff.Visible = false;
								buttonMCFversandOn.Visible = false;
								buttonMCFversandOff.Visible = true;
								buttonEbayATon.Visible = true;
							}
							ShowHint("Bitte eBay Kategorie wählen!");
							cbKategorie1Austria.DroppedDown = true;
						} else
						if (bEnableAmazon && cbAmazonKategorie.SelectedIndex == 0) {
							ShowHint("Bitte Amazon Kategorie wählen!");
							cbAmazonKategorie.DroppedDown = true;
						}
					}

					Cursor.Current = Cursors.Default;
				}
			} 
			
			UpdateNaviPos();
			ClearUpdate();
		}
		
		private void MatchAmazonSiteCategories()
		{
			// Overwrites the labels at fixed category numbers for the chosen site. Sites 0 to 4
			// get identical labels, 5 and 6 get their own, and any other value leaves the list
			// unchanged.
			switch (iAmazonSite) {
				case 0: 	// Amazon Deutschland  "www.amazon.de"
					LoadCatItem(05, "--- reserviert (Sonstiges) ---");
					LoadCatItem(15, "Automobil und Motorsport");
					LoadCatItem(17, "--- reserviert (Sonstiges) ---");
					LoadCatItem(19, "Großgeräte");
					LoadCatItem(25, "Additive Fertigung");
					LoadCatItem(32, "Durchflussregelung & Filtration");
					LoadCatItem(33, "Flüssigkeitstransfer");
					LoadCatItem(34, "--- reserviert (Sonstiges) ---");
					LoadCatItem(37, "Schönheit, Gesundheit und Körperpflege");
					LoadCatItem(44, "--- reserviert (Sonstiges) ---");
					LoadCatItem(45, "--- reserviert (Sonstiges) ---");
					LoadCatItem(48, "Haushalt und Küche");
					LoadCatItem(50, "Gepäck und Reisezubehör");
					LoadCatItem(51, "Kompaktgeräte");
					LoadCatItem(52, "Brillen");
					LoadCatItem(53, "Schuhe");
					LoadCatItem(55, "Garten");
					LoadCatItem(56, "Büroartikel");
					LoadCatItem(57, "Haustierbedarf");
					LoadCatItem(58, "Spielzeug und Spiele");
					break;
				case 1:	// Amazon Frankreich   "www.amazon.fr"
					LoadCatItem(05, "--- reserviert (Sonstiges) ---");
					LoadCatItem(15, "Automobil und Motorsport");
					LoadCatItem(17, "--- reserviert (Sonstiges) ---");
					LoadCatItem(19, "Großgeräte");
					LoadCatItem(25, "Additive Fertigung");
					LoadCatItem(32, "Durchflussregelung & Filtration");
					LoadCatItem(33, "Flüssigkeitstransfer");
					LoadCatItem(34, "--- reserviert (Sonstiges) ---");
					LoadCatItem(37, "Schönheit, Gesundheit und Körperpflege");
					LoadCatItem(44, "--- reserviert (Sonstiges) ---");
					LoadCatItem(45, "--- reserviert (Sonstiges) ---");
					LoadCatItem(48, "Haushalt und Küche");
					LoadCatItem(50, "Gepäck und Reisezubehör");
					LoadCatItem(51, "Kompaktgeräte");
					LoadCatItem(52, "Brillen");
					LoadCatItem(53, "Schuhe");
					LoadCatItem(55, "Garten");
					LoadCatItem(56, "Büroartikel");
					LoadCatItem(57, "Haustierbedarf");
					LoadCatItem(58, "Spielzeug und Spiele");
					break;
				case 2:	// Amazon Italien      "www.amazon.it"
					LoadCatItem(05, "--- reserviert (Sonstiges) ---");
					LoadCatItem(15, "Automobil und Motorsport");
					LoadCatItem(17, "--- reserviert (Sonstiges) ---");
					LoadCatItem(19, "Großgeräte");
					LoadCatItem(25, "Additive Fertigung");
					LoadCatItem(32, "Durchflussregelung & Filtration");
					LoadCatItem(33, "Flüssigkeitstransfer");
					LoadCatItem(34, "--- reserviert (Sonstiges) ---");
					LoadCatItem(37, "Schönheit, Gesundheit und Körperpflege");
					LoadCatItem(44, "--- reserviert (Sonstiges) ---");
					LoadCatItem(45, "--- reserviert (Sonstiges) ---");
					LoadCatItem(48, "Haushalt und Küche");
					LoadCatItem(50, "Gepäck und Reisezubehör");
					LoadCatItem(51, "Kompaktgeräte");
					LoadCatItem(52, "Brillen");
					LoadCatItem(53, "Schuhe");
					LoadCatItem(55, "Garten");
					LoadCatItem(56, "Büroartikel");
					LoadCatItem(57, "Haustierbedarf");
					LoadCatItem(58, "Spielzeug und Spiele");
					break;
				case 3:	// Amazon Spanien      "www.amazon.es"
					LoadCatItem(05, "--- reserviert (Sonstiges) ---");
					LoadCatItem(15, "Automobil und Motorsport");
					LoadCatItem(17, "--- reserviert (Sonstiges) ---");
					LoadCatItem(19, "Großgeräte");
					LoadCatItem(25, "Additive Fertigung");
					LoadCatItem(32, "Durchflussregelung & Filtration");
					LoadCatItem(33, "Flüssigkeitstransfer");
					LoadCatItem(34, "--- reserviert (Sonstiges) ---");
					LoadCatItem(37, "Schönheit, Gesundheit und Körperpflege");
					LoadCatItem(44, "--- reserviert (Sonstiges) ---");
					LoadCatItem(45, "--- reserviert (Sonstiges) ---");
					LoadCatItem(48, "Haushalt und Küche");
					LoadCatItem(50, "Gepäck und Reisezubehör");
					LoadCatItem(51, "Kompaktgeräte");
					LoadCatItem(52, "Brillen");
					LoadCatItem(53, "Schuhe");
					LoadCatItem(55, "Garten");
					LoadCatItem(56, "Büroartikel");
					LoadCatItem(57, "Haustierbedarf");
					LoadCatItem(58, "Spielzeug und Spiele");
					break;
				case 4: // Amazon England
					LoadCatItem(05, "--- reserviert (Sonstiges) ---");
					LoadCatItem(15, "Automobil und Motorsport");
					LoadCatItem(17, "--- reserviert (Sonstiges) ---");
					LoadCatItem(19, "Großgeräte");
					LoadCatItem(25, "Additive Fertigung");
					LoadCatItem(32, "Durchflussregelung & Filtration");
					LoadCatItem(33, "Flüssigkeitstransfer");
					LoadCatItem(34, "--- reserviert (Sonstiges) ---");
					LoadCatItem(37, "Schönheit, Gesundheit und Körperpflege");
					LoadCatItem(44, "--- reserviert (Sonstiges) ---");
					LoadCatItem(45, "--- reserviert (Sonstiges) ---");
					LoadCatItem(48, "Haushalt und Küche");
					LoadCatItem(50, "Gepäck und Reisezubehör");
					LoadCatItem(51, "Kompaktgeräte");
					LoadCatItem(52, "Brillen");
					LoadCatItem(53, "Schuhe");
					LoadCatItem(55, "Garten");
					LoadCatItem(56, "Büroartikel");
					LoadCatItem(57, "Haustierbedarf");
					LoadCatItem(58, "Spielzeug und Spiele");
					break;
				case 5: // Amazon USA
					LoadCatItem(05, "Radsport");
					LoadCatItem(15, "Auto & Motorrad > Elektrische Geräte");
					LoadCatItem(17, "Computer-Zubehör");
					LoadCatItem(19, "Großgeräte");
					LoadCatItem(25, "Additive Fertigung");
					LoadCatItem(32, "Durchflussregelung & Filtration");
					LoadCatItem(33, "Flüssigkeitstransfer");
					LoadCatItem(34, "Bildungsbedarf");
					LoadCatItem(37, "--- reserviert (Sonstiges) ---");
					LoadCatItem(44, "Auto & Motorrad > Elektrisches Zubehör");
					LoadCatItem(45, "Auto & Motorrad > Übrige Produkte");
					LoadCatItem(48, "--- reserviert (Sonstiges) ---");
					LoadCatItem(50, "--- reserviert (Sonstiges) ---");
					LoadCatItem(51, "Kompaktgeräte");
					LoadCatItem(52, "--- reserviert (Sonstiges) ---");
					LoadCatItem(53, "Schuhe und Handtaschen");
					LoadCatItem(55, "--- reserviert (Sonstiges) ---");
					LoadCatItem(56, "--- reserviert (Sonstiges) ---");
					LoadCatItem(57, "--- reserviert (Sonstiges) ---");
					LoadCatItem(58, "--- reserviert (Sonstiges) ---");
					break;
				case 6: // Amazon Canada
					LoadCatItem(05, "Radsport");
					LoadCatItem(15, "Auto & Motorrad > Elektrische Geräte");
					LoadCatItem(17, "Computer-Zubehör");
					LoadCatItem(19, "--- reserviert (Sonstiges) ---");
					LoadCatItem(25, "Additive Fertigung");
					LoadCatItem(32, "Durchflussregelung & Filtration");
					LoadCatItem(33, "Flüssigkeitstransfer");
					LoadCatItem(34, "Bildungsbedarf");
					LoadCatItem(37, "--- reserviert (Sonstiges) ---");
					LoadCatItem(44, "Auto & Motorrad > Elektrisches Zubehör");
					LoadCatItem(45, "Auto & Motorrad > Übrige Produkte");
					LoadCatItem(48, "Haushalt und Küche");
					LoadCatItem(50, "--- reserviert (Sonstiges) ---");
					LoadCatItem(51, "--- reserviert (Sonstiges) ---");
					LoadCatItem(52, "--- reserviert (Sonstiges) ---");
					LoadCatItem(53, "Schuhe und Handtaschen");
					LoadCatItem(55, "--- reserviert (Sonstiges) ---");
					LoadCatItem(56, "--- reserviert (Sonstiges) ---");
					LoadCatItem(57, "--- reserviert (Sonstiges) ---");
					LoadCatItem(58, "--- reserviert (Sonstiges) ---");
					break;
			}
		}
		/// <summary>
		/// AmazonListboxIndex maps the category number to a position in cbAmazonKategorie, and the
		/// existing item there is overwritten. The item must already exist, or the indexer throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void LoadCatItem(int index, string item)
		{
			int n = AmazonListboxIndex(index);
			
			cbAmazonKategorie.Items[n] = item;		// replace Item
		}
		
		#endregion
	}
}
