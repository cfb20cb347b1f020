/*
 * Part of the main form. While a calculation window, folder list, edit window, entry list or the
 * price status dialog is open, the panel click handlers find which locked input the click hit and
 * show a message naming it. To do this, each handler tests the click point against the bounds of
 * the panel's inputs. The file also holds helpers that track pending updates, adjust the
 * backgrounds of embedded text boxes, and show confirmation messages. A background worker
 * recalculates the prices of every offer in a source folder, either in place or as copies in a
 * destination folder, and reports progress to the wm window. Completion then runs on the form, and
 * closing the status dialog clears nStatusDlgOpen and may unlock the inputs.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void panelAmazonKonto_MouseClick (object sender, MouseEventArgs e)
		{
			Control[] ctrls = null;
			string[] txts = null;
			Control ctrl = null;

			// A message is shown only while one of the four windows is visible or nStatusDlgOpen
			// is nonzero; otherwise the click is ignored.
			if ((cdlg != null && cdlg.Visible) ||
				(cfold != null && cfold.Visible) ||
				(edlg != null && edlg.Visible) ||
				(elist != null && elist.Visible) ||
				(nStatusDlgOpen != 0)) {
				// ctrls and txts are parallel arrays: txts[i] is the caption shown for ctrls[i],
				// so both must be extended together.
				ctrls = new Control[2];
				ctrls[0] = rbAmazonBasis;
				ctrls[1] = rbAmazonPower;
				txts = new string[2];
				txts[0] = "Einzelanbieter";
				txts[1] = "Professionell";
				for (int i = 0; i < ctrls.Length; i++) {
					ctrl = ctrls[i];
					// The exact type is compared, so a control of a derived class would not match
					// and would get no message.
					if (ctrl.GetType() == typeof(RadioButton)) {
						// e.Location is in the panel's client coordinates, the same space as a
						// direct child's Bounds, so this is a plain hit test; return stops after
						// the first hit, so at most one message appears.
						if (ctrl.Bounds.Contains(e.Location)) {
							ControlLockedMessage(txts[i]);
							return;
						}
					}
				}
			}
		}

		private void panelComboBoxesKategorieSite_MouseClick (object sender, MouseEventArgs e)
		{
			Control[] ctrls = null;
			string[] txts = null;
			Control ctrl = null;

			if ((cdlg != null && cdlg.Visible) ||
				(cfold != null && cfold.Visible) ||
				(edlg != null && edlg.Visible) ||
				(elist != null && elist.Visible) ||
				(nStatusDlgOpen != 0)) {
				ctrls = new Control[2];
				ctrls[0] = cbAmazonKategorie;
				ctrls[1] = cbAmazonSite;
				txts = new string[2];
				txts[0] = "Amazon Kategorie";
				txts[1] = "Verkauf auf";
				for (int i = 0; i < ctrls.Length; i++) {
					ctrl = ctrls[i];
					if (ctrl.GetType() == typeof(ComboBox)) {
						if (ctrl.Bounds.Contains(e.Location)) {
							ControlLockedMessage(txts[i]);
							return;
						}
					}
				}
			}
		}

		private void panelAmazonVersand_MouseClick (object sender, MouseEventArgs e)
		{
			if ((cdlg != null && cdlg.Visible) ||
				(cfold != null && cfold.Visible) ||
				(edlg != null && edlg.Visible) ||
				(elist != null && elist.Visible) ||
				(nStatusDlgOpen != 0)) {
				if (cbAmazonVersand.Bounds.Contains(e.Location)) {
					ControlLockedMessage("Amazon Versand - FBA");
				}
			}
		}

		private void panelWeightRangeSiteFBA_MouseClick (object sender, MouseEventArgs e)
		{
			Control[] ctrls = null;
			string[] txts = null;
			Control ctrl = null;

			// The FBA panels react only while the Amazon shipping checkbox is checked.
			if (cbAmazonVersand.Checked) {
				if ((cdlg != null && cdlg.Visible) ||
					(cfold != null && cfold.Visible) ||
					(edlg != null && edlg.Visible) ||
					(elist != null && elist.Visible) ||
					(nStatusDlgOpen != 0)) {
					ctrls = new Control[2];
					ctrls[0] = cbAmazonGewichtsbereich;
					ctrls[1] = cbAmazonCountry;
					txts = new string[2];
					txts[0] = "Amazon Gewichtsbereich";
					txts[1] = "Lokaler/grenzüberschreitender Versand";
					for (int i = 0; i < ctrls.Length; i++) {
						ctrl = ctrls[i];
						if (ctrl.GetType() == typeof(ComboBox)) {
							if (ctrl.Bounds.Contains(e.Location)) {
								ControlLockedMessage(txts[i]);
								return;
							}
						}
					}
				}
			}
		}

		private void panelGewichtFBA_MouseClick (object sender, MouseEventArgs e)
		{
			if (cbAmazonVersand.Checked) {
				if ((cdlg != null && cdlg.Visible) ||
					(cfold != null && cfold.Visible) ||
					(edlg != null && edlg.Visible) ||
					(elist != null && elist.Visible) ||
					(nStatusDlgOpen != 0)) {
					// The text box sits in a container, so the container's bounds are tested; this
					// matches only if that container is a direct child of this panel.
					if (tbGewichtFBA.Parent.Bounds.Contains(e.Location)) {
						ControlLockedMessage("Gewicht");
					}
				}
			}
		}

		private void panelFBAFees_MouseClick (object sender, MouseEventArgs e)
		{
			if (cbAmazonVersand.Checked) {
				if ((cdlg != null && cdlg.Visible) ||
					(cfold != null && cfold.Visible) ||
					(edlg != null && edlg.Visible) ||
					(elist != null && elist.Visible) ||
					(nStatusDlgOpen != 0)) {
					// else-if keeps it to one message even if the two areas overlap.
					if (tbLagergebühr.Parent.Bounds.Contains(e.Location)) {
						ControlLockedMessage("Lagergebühr");
					} else if (cbEuropazuschlag.Bounds.Contains(e.Location)) {
						ControlLockedMessage("EU-weiter Zuschlag");
					}
				}
			}
		}

		private void panelFBAService_MouseClick (object sender, MouseEventArgs e)
		{
			Control[] ctrls = null;
			string[] txts = null;
			Control ctrl = null;

			if (cbAmazonVersand.Checked) {
				if ((cdlg != null && cdlg.Visible) ||
					(cfold != null && cfold.Visible) ||
					(edlg != null && edlg.Visible) ||
					(elist != null && elist.Visible) ||
					(nStatusDlgOpen != 0)) {
					ctrls = new Control[7];
					ctrls[0] = cbRücksendung;
					ctrls[1] = cbEntsorgung;
					ctrls[2] = cbFolienbeutel;
					ctrls[3] = cbLuftpolsterfolie;
					ctrls[4] = cbKlebeband;
					ctrls[5] = cbUndurchsichtigerFB;
					ctrls[6] = cbEtikettierservice;
					txts = new string[7];
					txts[0] = "Rücksendung";
					txts[1] = "Entsorgung";
					txts[2] = "Folienbeutel";
					txts[3] = "Luftpolsterfolie";
					txts[4] = "Klebeband";
					txts[5] = "Blickdichter Folienbeutel";
					txts[6] = "Etikettierservice";
					for (int i = 0; i < ctrls.Length; i++) {
						ctrl = ctrls[i];
						// Bounds are tested before the type here, so a hit on a non-CheckBox entry
						// just continues the loop.
						if (ctrl.Bounds.Contains(e.Location)) {
							if (ctrl.GetType() == typeof(CheckBox)) {
								ControlLockedMessage(txts[i]);
								return;
							}
						}
					}
				}
			}
		}

		private void panelMCFVersand_MouseClick (object sender, MouseEventArgs e)
		{
			Control[] ctrls = null;
			string[] txts = null;
			Control ctrl = null;

			if ((cdlg != null && cdlg.Visible) ||
				(cfold != null && cfold.Visible) ||
				(edlg != null && edlg.Visible) ||
				(elist != null && elist.Visible) ||
				(nStatusDlgOpen != 0)) {
				ctrls = new Control[4];
				ctrls[0] = cbExpressversand;
				ctrls[1] = tbGewichtMCF;
				ctrls[2] = cbAmazonGewichtsbereichMCF;
				ctrls[3] = cbAmazonVersandwegMCF;
				txts = new string[4];
				txts[0] = "Expressversand";
				txts[1] = "Gewicht";
				txts[2] = "Amazon Gewichtsbereich";
				txts[3] = "Lokaler/grenzüberschreitender Versand";
				for (int i = 0; i < ctrls.Length; i++) {
					ctrl = ctrls[i];
					// Text boxes are tested through their container's bounds and every other
					// control through its own bounds.
					if (ctrl.GetType() == typeof(TextBox)) {
						if (ctrl.Parent.Bounds.Contains(e.Location)) {
							ControlLockedMessage(txts[i]);
							return;
						}
					} else {
						if (ctrl.Bounds.Contains(e.Location)) {
							ControlLockedMessage(txts[i]);
							return;
						}
					}
				}
			}
		}

		private void panelMCFService_MouseClick (object sender, MouseEventArgs e)
		{
			Control[] ctrls = null;
			string[] txts = null;
			Control ctrl = null;

			if ((cdlg != null && cdlg.Visible) ||
				(cfold != null && cfold.Visible) ||
				(edlg != null && edlg.Visible) ||
				(elist != null && elist.Visible) ||
				(nStatusDlgOpen != 0)) {
				ctrls = new Control[7];
				ctrls[0] = cbRücksendungMCF;
				ctrls[1] = cbEntsorgungMCF;
				ctrls[2] = cbFolienbeutelMCF;
				ctrls[3] = cbLuftpolsterfolieMCF;
				ctrls[4] = cbKlebebandMCF;
				ctrls[5] = cbUndurchsichtigerBeutelMCF;
				ctrls[6] = cbEtikettierserviceMCF;
				txts = new string[7];
				txts[0] = "Rücksendung";
				txts[1] = "Entsorgung";
				txts[2] = "Folienbeutel";
				txts[3] = "Luftpolsterfolie";
				txts[4] = "Klebeband";
				txts[5] = "Blickdichter Folienbeutel";
				txts[6] = "Etikettierservice";
				for (int i = 0; i < ctrls.Length; i++) {
					ctrl = ctrls[i];
					if (ctrl.Bounds.Contains(e.Location)) {
						if (ctrl.GetType() == typeof(CheckBox)) {
							ControlLockedMessage(txts[i]);
							return;
						}
					}
				}
			}
		}

		private void panelMCFFees_MouseClick (object sender, MouseEventArgs e)
		{
			if ((cdlg != null && cdlg.Visible) ||
				(cfold != null && cfold.Visible) ||
				(edlg != null && edlg.Visible) ||
				(elist != null && elist.Visible) ||
				(nStatusDlgOpen != 0)) {
				if (tbLagergebührMCF.Parent.Bounds.Contains(e.Location)) {
					ControlLockedMessage("Lagergebühr");
				} else if (cbEuropazuschlagMCF.Parent.Bounds.Contains(e.Location)) {
					ControlLockedMessage("PanEU-Zuschlag");
				}
			}
		}

		private void ControlLockedMessage (bool navi, string capt, string msg)
		{
			// Ampersands are removed from the caption so that mnemonic markers do not show up in
			// the message text.
			ControlLockedMessageCommon(navi, capt.Replace("&", ""), msg);
		}

		private void ControlLockedMessage (string capt)
		{
			// The default hint is completed to a full sentence by ControlLockedMessageCommon,
			// which appends "dieses Fenster schließen."
			ControlLockedMessageCommon(false, capt, "Vor neuer Eingabe bitte ");
		}

		/// <summary>
		/// Tells why a control does not take input: the main window's inputs are locked while a
		/// list, table or calculation window of its own is open.
		/// </summary>
		private void ControlLockedMessageCommon (bool navi, string capt, string msg)
		{
			// navi selects the wording for navigation or for an input field; msg is placed
			// directly before the closing phrase, so it must end with a space.
			string sText = (navi ? "Die Navigation \"" : "Das Eingabefeld \"") + capt
				+ "\" ist gesperrt, solange ein Listen- oder Kalkulationsfenster geöffnet ist.\n"
				+ msg + "dieses Fenster schließen.";
			MessageBox.Show(sText, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void cbAmazonVersand_Paint (object sender, PaintEventArgs e)
		{
			Pen pen = null;
			Brush bru = null;

			// A 1-pixel gray frame is drawn around the paint clip rectangle.
			bru = new SolidBrush(Color.FromArgb(188, 188, 188));
			pen = new Pen(bru);
			Rectangle rect = e.ClipRectangle;
			// DrawRectangle draws the right and bottom edges at x+Width and y+Height, so both are
			// reduced by one to keep the frame inside the area.
			rect.Height -= 1;
			rect.Width -= 1;
			e.Graphics.DrawRectangle(pen, rect);
		}


		// Parentalen Hintergrund anpassen

		private void tbEmbedded_EnabledChanged (object sender, EventArgs e)
		{
			TextBox tb = null;

			// The handler may only be attached to TextBox controls, because the cast throws for
			// any other sender.
			tb = (TextBox) sender;
			// The container takes the box's background, so the embedded box and its frame look
			// like one field.
			if (tb.Enabled) {
				tb.Parent.BackColor = Color.White;
			} else {
				tb.Parent.BackColor = SystemColors.Control;
			}
		}

		private void tbVorgabe_EnabledChanged (object sender, EventArgs e)
		{
			TextBox tb = null;

			tb = (TextBox) sender;
			// ReadOnly takes precedence over Enabled: a read-only box gets the inactive colour and
			// the trap context menu, whatever its Enabled state.
			if (tb.ReadOnly) {
				tb.Parent.BackColor = colInactBack;
				tb.BackColor = colInactBack;
				tb.ContextMenuStrip = contextMenuTrap;
			} else {
				if (tb.Enabled) {
					tb.Parent.BackColor = Color.White;
				} else {
					tb.Parent.BackColor = SystemColors.Control;
				}
				if (tb.Enabled) {
					tb.BackColor = Color.White;
				} else {
					tb.BackColor = SystemColors.Control;
				}
				tb.ContextMenuStrip = contextMenuStripTextbox;
			}
		}

		private void SetUpdate (object obj)
		{
			// nUpdateCount counts changes of the updated object, not calls: for A, A, B it ends at
			// 2, and for A, B, A it ends at 3. A null object only sets the flag.
			if (obj != null) {
				if (objUpdate != obj) {
					objUpdate = obj;
					nUpdateCount += 1;
				}
			}
			bUpdate = true;
		}

		private void SetUpdate ()
		{
			bUpdate = true;
		}

		private void ClearUpdate ()
		{
			// Resets all three tracking fields together, so the next SetUpdate(obj) counts its
			// object as a change.
			bUpdate = false;
			nUpdateCount = 0;
			objUpdate = null;
		}

		private void ConfirmPresetFolder ()
		{
			MessageBox.Show("Die Einstellung wurde ordnerweit übernommen.", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void ConfirmPresetFolderBusiness ()
		{
			MessageBox.Show(
				"Die Einstellung wurde ordnerweit für alle" + "\n" +
				"gewerblichen eBay Angebote übernommen.",
				"EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void ConfirmPresetFreieEingabe ()
		{
			MessageBox.Show(
				"Die Einstellung 'Freie Eingabe' wurde ordnerweit übernommen, " +
				"dabei wurden die gespeicherten Versandkosten nicht geändert.",
				"EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void toolStripAngebotsordner_DropDown (object sender, EventArgs e)
		{
			// Keeps the folder text that was current when the drop-down opened, so the earlier
			// choice can still be read from Tag after the user picks another.
			toolStripAngebotsordner.Tag = toolStripAngebotsordner.Text;
		}

		private void bgWorkerOddPrice_DoWork (object sender, DoWorkEventArgs e)
		{
			// The result lists are recreated on every run, so they hold only this run's names.
			PriceRuleExceedList = new ArrayList();
			CalcPriceErrorList = new ArrayList();
			PriceRuleNegReturnList = new ArrayList();

			ArrayList outDataset = new ArrayList();
			ArrayList inFolder = new ArrayList();
			ArrayList destFolder = new ArrayList();
			ArrayList correspKeys = new ArrayList();
			ArrayList notInFolder = new ArrayList();
			Angebotsnamen = new List<string>();

			// Two modes. If a different or new destination folder is chosen, copies are
			// calculated. Otherwise the source folder's offers are changed in place.
			bool emptyDestFolder = wm.bOtherFolder;
			bool newFolder = wm.bNewFolder;
			int sourceFolder = wm.nSourceFid;
			int destFid = wm.nDestFid;

			NewValues nv = new NewValues(DoQualify);

			int count = 0;
			int processed = 0;

			decimal stepProg = 0;
			decimal sumProg  = 0;

			Dataset newSet;
			Dataset dwlSet;

			if (emptyDestFolder || newFolder) {
				// If an existing destination is to be emptied, all its offers are removed first,
				// and it is then handled like a new folder, with no name matching.
				if (!newFolder && wm.bEmptyFolder) {
					ArrayList oldAngebote = new ArrayList(Angebote.Count);
					foreach (Dataset ds in Angebote) {
						if (ds.FolderID != destFid) {
							oldAngebote.Add(ds);
						}
					}
					if (oldAngebote.Count < Angebote.Count) {
						Angebote.Clear();
						Angebote.AddRange(oldAngebote);
					}
					newFolder = true;
				}

				// Angebote is split by folder and cleared; it is rebuilt from these lists after
				// the loop. Angebotsnamen is kept index-parallel to destFolder.
				foreach (Dataset ds in Angebote) {
					if (ds.FolderID == sourceFolder) {
						inFolder.Add(ds);
					} else if (ds.FolderID == destFid) {
						destFolder.Add(ds);
						Angebotsnamen.Add(ds.Name);
					} else {
						notInFolder.Add(ds);
					}
				}
				Angebote.Clear();

				// Math.Max avoids dividing by zero. With a progress maximum of 100 and 400 offers,
				// each offer adds 0.25.
				decimal maxCalcCount = Math.Max(1, inFolder.Count);

				stepProg = (decimal) wm.progressBar1.Maximum / maxCalcCount;

				int nin = inFolder.Count;
				int nout = destFolder.Count;

				// If both folders have the same count and their first and last names match, they
				// are taken to be in the same order, which allows the forward search below.
				bool nameOnlyFolders = (nin == nout) && ! // nur
					( // Namen vergleichen
						// erstes Angebot
						(((Dataset) inFolder[0]).Name != ((Dataset) destFolder[0]).Name) ||
						// letztes Angebot
						(((Dataset) inFolder[nin - 1]).Name != ((Dataset) destFolder[nout - 1]).Name)
					);

				int destStartIndex = 0;

				foreach (Dataset ds in inFolder) {
					processed += 1;
					if (! isQualified(ds.Version)) {
						// The conversion delegate for offers with a non-qualifying version runs on
						// the UI thread through Invoke, and the worker waits for it.
						this.Invoke(nv, new object[] { ds });
					}
					// The calculation works on a copy placed in the destination folder, so the
					// source offer stays unchanged.
					newSet = (Dataset) ds.Clone(ds.Name, destFid);

					bool calcPriceOk;

					// An offer that fails a check (price under 0.01 or a negative proceeds, margin
					// or shipping value) is listed in CalcPriceErrorList, but its unchanged copy
					// is still added to the output.
					if (ds.Einstellpreis >= (decimal) 0.01M) {
						if (ds.Verkaufserlös >= (decimal) 0) {
							if (ds.Umsatzrendite >= (decimal) 0) {
								if (ds.Versandkosten >= (decimal) 0) {

									// The form fields are loaded from the offer and the start
									// values are seeded; ApplyPriceRulesEx leaves its results in
									// the d-prefixed fields, which are read back below.
									LoadDatasetPara(newSet);

									dEinstellpreis = newSet.Einstellpreis;
									dUmsatzrendite = newSet.Umsatzrendite;

									calcPriceOk = ApplyPriceRulesEx(newSet);

									if (calcPriceOk) {
										// For eBay offers in categories 102 or 103 with payment
										// processing and Servicestatus below 2, a price that would
										// drop below the 100 threshold is refused. For example, 95
										// + 6 shipping = 101, but a new price of 92 + 6 = 98 is
										// refused and counted in nRefused.
										if (bEnableEbay && newSet.EbayPayProc && newSet.Servicestatus < 2 && (
												newSet.Kategorie1 == 102 ||
												newSet.Kategorie1 == 103) && (
												newSet.Kategorie2 == -1 ||
												newSet.Kategorie1 == 102 ||
												newSet.Kategorie1 == 103)) {
											// Auf Mindestpreis prüfen
											if ((newSet.Einstellpreis + newSet.KäuferVersandkosten >= (decimal) 100) &&
												(dEinstellpreis + newSet.KäuferVersandkosten < (decimal) 100)) {
												// Einstellpreis soll unter Mindestpreis fallen -->
												calcPriceOk = false;
												wm.nRefused += 1;
											}
										}

										if (calcPriceOk) {
											// Only accepted results are written, rounded to 6
											// decimals; the version stamp is set and count is
											// incremented.
											newSet.Einstellpreis = decimal.Round(dEinstellpreis,6);
											newSet.Verkaufserlös = decimal.Round(dVerkaufserlös,6);
											newSet.Umsatzrendite = decimal.Round(dUmsatzrendite,6);
											newSet.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren,6);
											newSet.Einkaufskosten = decimal.Round(dEinkaufskosten,6);
											newSet.BreakEven = decimal.Round(dBreakEven,6);
											newSet.Version = nProgVersion;

											count += 1;
										}
									}
								} else {
									CalcPriceErrorList.Add(ds.Name);
								}
							} else {
								CalcPriceErrorList.Add(ds.Name);
							}
						} else {
							CalcPriceErrorList.Add(ds.Name);
						}
					} else {
						CalcPriceErrorList.Add(ds.Name);
					}

					// In an existing destination, the same-named old offer is marked with FolderID
					// -1 so it is dropped at the rebuild and the new copy replaces it.
					if (! newFolder) {
						if (! nameOnlyFolders) {
							int indexOutset = Angebotsnamen.IndexOf(newSet.Name);

							if (indexOutset != -1) {
								((Dataset) destFolder[indexOutset]).FolderID = - 1;
							}
						} else {
							// Suche in Teil der Liste, der noch nicht durchsucht
							// wurde.
							int ipos = destStartIndex;
							// Same-order case: the scan starts at destStartIndex, which moves
							// forward only when the match is at the start, so an in-order search
							// finds its match at once.
							while (ipos < destFolder.Count) {
								dwlSet = (Dataset) destFolder[ipos];
								if (dwlSet.Name == newSet.Name) {
									dwlSet.FolderID = -1;
									if (ipos == destStartIndex) {
										destStartIndex += 1;
									}
									break;
								}
								ipos += 1;
							}
						}
					}
					outDataset.Add(newSet);

					// Progress is reported only when the whole-number part grows; with a step of
					// 0.25 that is every fourth offer. Cancellation is checked only at these
					// points.
					if ((int) (sumProg + stepProg) > (int) sumProg) {
						bgWorkerOddPrice.ReportProgress((int) (sumProg));

						if (wm.bCancelled) {
							// On cancel, the last offer's name, the total and the processed count
							// are stored for the status display.
							wm.sLastDataset = newSet.Name;
							wm.nTotalCount = inFolder.Count;
							wm.nBreakCount = processed;
							break;
						}
					}
					sumProg += stepProg;
				}

				// Rebuild order: source offers, offers of other folders, surviving destination
				// offers, then the new copies. On cancel, the unprocessed source offers are kept
				// as well, because all of inFolder is added back.
				Angebote.AddRange(inFolder);
				Angebote.AddRange(notInFolder);
				foreach (Dataset ds in destFolder) {
					if (ds.FolderID != -1) {
						Angebote.Add(ds);
					}
				}

				if (outDataset.Count != 0) {
					Angebote.AddRange(outDataset);
				}

				Angebotsnamen.Clear();
			} else {
				// In place, the loop visits every offer, so the progress step is based on the
				// whole list, and offers of other folders also advance the bar.
				decimal maxCalcCount = Math.Max(1, Angebote.Count);

				stepProg = (decimal) wm.progressBar1.Maximum / maxCalcCount;

				// berechnen
				foreach (Dataset ds in Angebote) {

					if (ds.FolderID == sourceFolder) {

						processed += 1;
						if (! isQualified(ds.Version)) {
							this.Invoke(nv, new object[] { ds });
						}

						bool calcPriceOk;

						if (ds.Einstellpreis >= (decimal) 0.01M) {
							if (ds.Verkaufserlös >= (decimal) 0) {
								if (ds.Umsatzrendite >= (decimal) 0) {
									if (ds.Versandkosten >= (decimal) 0) {

										// The offer itself is recalculated here, with the same
										// checks and threshold rule as for the copies.
										LoadDatasetPara(ds);

										dEinstellpreis = ds.Einstellpreis;
										dUmsatzrendite = ds.Umsatzrendite;

										calcPriceOk = ApplyPriceRulesEx(ds);

										if (calcPriceOk && bEnableEbay && ds.EbayPayProc && ds.Servicestatus < 2 && (
												ds.Kategorie1 == 102 ||
												ds.Kategorie1 == 103) && (
												ds.Kategorie2 == -1 ||
												ds.Kategorie1 == 102 ||
												ds.Kategorie1 == 103))
											{
											// Auf Mindestpreis prüfen
											if ((ds.Einstellpreis + ds.KäuferVersandkosten >= (decimal) 100) &&
												(dEinstellpreis + ds.KäuferVersandkosten < (decimal) 100)) {
												// Einstellpreis soll unter Mindestpreis fallen -->
												calcPriceOk = false;
												wm.nRefused += 1;
											}
										}

										if (calcPriceOk) {
											ds.Einstellpreis = decimal.Round(dEinstellpreis,6);
											ds.Verkaufserlös = decimal.Round(dVerkaufserlös,6);
											ds.Umsatzrendite = decimal.Round(dUmsatzrendite,6);
											ds.Verkaufsgebühren = decimal.Round(dVerkaufsgebühren,6);
											ds.Einkaufskosten = decimal.Round(dEinkaufskosten,6);
											ds.BreakEven = decimal.Round(dBreakEven,6);
											ds.Version = nProgVersion;

											count += 1;
										}
									} else {
										CalcPriceErrorList.Add(ds.Name);
									}
								} else {
									CalcPriceErrorList.Add(ds.Name);
								}
							} else {
								CalcPriceErrorList.Add(ds.Name);
							}
						} else {
							CalcPriceErrorList.Add(ds.Name);
						}
					}

					// Same reporting and cancellation point as in the copy mode, taken for every
					// offer in the list.
					if ((int) (sumProg + stepProg) > (int) sumProg) {
						bgWorkerOddPrice.ReportProgress((int) (sumProg));

						if (wm.bCancelled) {
							wm.sLastDataset = ds.Name;
							wm.nTotalCount = InFolder.Length;
							wm.nBreakCount = processed;
							break;
						}
					}
					sumProg += stepProg;
				}
			}
			// nCount holds only the accepted recalculations; refused offers and offers with errors
			// are not counted.
			wm.nCount = count;

		}

		private void bgWorkerOddPrice_ProgressChanged (object sender, ProgressChangedEventArgs e)
		{
			int nMax = wm.progressBar1.Maximum;

			// The value is capped at the maximum, because accumulated steps could slightly exceed
			// it.
			wm.progressBar1.Value = Math.Min(e.ProgressPercentage,nMax);

			// The percentage is taken from the bar maximum: for example, 50 of 200 gives 25%. The
			// label is not updated while the result rounds down to 0.
			int nPerc = (e.ProgressPercentage * 100) / nMax;
			if (nPerc != 0) {
				wm.SetLabelPercent(nPerc.ToString() + "%");
			}
		}

		private void bgWorkerOddPrice_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null) {
				// A worker exception is shown with code E050, and EndCalcOddPrice is then skipped.
				MessageBox.Show("E050: " + e.Error.Message, "Schwellenpreis-Berechnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				this.Invoke(new MethodInvoker(EndCalcOddPrice));
			}
		}
		private void ClosePriceStatus (Object sender, EventArgs e)
		{
			// The status dialog raises this handler for all three outcomes, and its DialogResult
			// tells them apart.
			pstatus = (EndPriceRule) sender;
			if (pstatus.DialogResult == DialogResult.OK) {
				// OK opens the calculated folder and disables the show-list button; the dialog
				// stays open.
				OpenCalcFolder();
				pstatus.EnableButtonShowList(false);
			} else if (pstatus.DialogResult == DialogResult.Cancel) {
				pstatus.Close();
			} else {
				// Any other result stores the dialog's position and print setting for the next
				// time it opens, and clears nStatusDlgOpen so the panel click handlers stop
				// reporting for it.
				CalcStatusDlgLocation = pstatus.CalcStatusDlgLocation;
				bPrintLandscape = pstatus.bPrintLandscape;
				nStatusDlgOpen = 0;
				// The inputs are unlocked only if none of the calculation, entry list or folder
				// windows is still visible.
				if (!(cdlg != null && cdlg.Visible) && !(elist != null && elist.Visible) && !(cfold != null && cfold.Visible)) {
					UnlockControls();
				}
				pstatus = null;
				if (memUsage.Visible) {
					memUsage.EnableControl(true);
				}
				// Pending update tracking is reset and focus goes to the trap control.
				ClearUpdate();
				cbTrap.Focus();
			}
		}
	}
}
