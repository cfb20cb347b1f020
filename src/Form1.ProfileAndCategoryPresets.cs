/*
 * Reacts to a change of shipping-cost profile and drives the eBay category context menus (German
 * and Austrian variants). The profile handler picks one of three modes: combo index 1 for Amazon
 * shipping, "Freie Eingabe" for a typed amount, or a named entry from ShipCostProfileArray. It
 * sets the shipping fields to match, then either runs Berechnung or clears the dependent results
 * when the cost is a -1 or -2 marker. Each category menu's Opening handler sets the menu cursor to
 * Help or Hand from bHelpRequest, and the Click handlers read that cursor to choose between
 * showing help and acting. The preset actions copy a category index into every offer of the open
 * folder; the exchange actions swap both categories of the current offer.
 */
using System;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void cbVersandkostenprofil_SelectedIndexChanged(object sender, System.EventArgs e) {
			ShipCostProfile versandprofil = null;
			
			if (cbVersandkostenprofil.SelectedIndex == -1) return; 	// no change - do nothing

			// Kept so the outdated-profile Cancel path further down can put the previous profile
			// back.
			String sv_past = sVersandkostenProfil;
			
			// True while any of the listed dialogs is visible or nStatusDlgOpen is nonzero; in
			// free-entry mode this keeps the VAT checkbox disabled.
			bool bDlgOpen = (cdlg != null && cdlg.Visible) || (cfold != null && cfold.Visible) ||
				(edlg != null && edlg.Visible) || (elist != null && elist.Visible) || nStatusDlgOpen!=0;

			// Cleared on every change and set again only when the weight exceeds the profile's
			// maximum.
			this.overweightMessage = "";
			// Index 1 is the Amazon multi-channel entry named in the warning below; it can only be
			// kept when bEnableAmazon or bAmazonMCF is set.
			if (cbVersandkostenprofil.SelectedIndex==1) {
				if (!this.bEnableAmazon && !this.bAmazonMCF) {
					System.Windows.Forms.MessageBox.Show(
						"Für diese Einstellung muss die Multi-Channel-Versandoption" +
						"\nfreigeschaltet werden (Menü Einstellung > Grundeinstellung)!" +
						"\n\nDas Versandkostenprofil 'Amazon Multi-Channel-Versand'" +
						"\nkann vorher nicht gewählt werden.",
						"Versandkostenprofil",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
					// Setting Text can fire this handler again, so bUpdate is saved around the
					// reset to leave it as it was.
					bool bPast=bUpdate;
					cbVersandkostenprofil.Text = this.sVersandkostenProfil;
					bUpdate = bPast;
					return;
				}
				this.tbVersandkosten.ReadOnly	= true;
				if (this.bEnableAmazon)
					this.cbAmazonVersand.Checked = true;
				// Only a user selection (the combo has focus) switches MCF shipping off, and only
				// when an eBay site is enabled.
				if (this.bAmazonMCF && cbVersandkostenprofil.Focused) {
					if (this.bEnableEbay || this.bEnableEbayAustria)
						this.buttonMCFversandOff_Click(sender, e);
				}
				sVersandkostenProfil = this.cbVersandkostenprofil.Text;
				// With Amazon selling enabled the Amazon fee routine fills the amount, otherwise
				// the multi-channel fee routine does.
				if (this.bEnableAmazon)
					this.AmazonFees();
				else
					this.AmazonMultichannelFees();
				this.tbVersandkosten.ReadOnly	= true;
				this.cbUStVersandkosten.Enabled = false;
				// In gross mode the VAT box shows checked; bUStVersandkosten is cleared and the
				// box greyed because the amount comes from the fee routine.
				this.cbUStVersandkosten.Checked	= (bNetto) ? false : true;
				this.bUStVersandkosten			= false;
				this.cbUStVersandkosten.BackColor = this.colInactBack;
				this.lbSumFeesMCFadd.Visible	= true;
				this.lbVersandkosten.Text		= "Amazon Versandkosten";
			} else {
				sVersandkostenProfil = this.cbVersandkostenprofil.Text;
				this.cbAmazonVersand.Checked	= false;
				this.lbSumFeesMCFadd.Visible	= false;
				this.lbVersandkosten.Text		= "Versandkosten";
			}

			// Free entry: the amount box becomes editable and the VAT box is enabled only in net
			// mode with no dialog open. A negative cost, such as the -1 overweight marker, is
			// reset to zero with an empty box.
			if (this.sVersandkostenProfil == "Freie Eingabe") {
				this.tbVersandkosten.ReadOnly	= false;
				if (!bNetto)
					this.cbUStVersandkosten.Checked	= true;
				this.cbUStVersandkosten.BackColor = System.Drawing.SystemColors.Window;
				this.cbUStVersandkosten.Enabled = !bDlgOpen && bNetto;
				if (dVersandkosten < 0) {
					dVersandkosten = Decimal.Zero;
					tbVersandkosten.Text = "";
				}
			} else {
				// Index 1 is skipped here because its amount was already set by the Amazon fee
				// routine above.
				if (cbVersandkostenprofil.SelectedIndex != 1) {
					this.tbVersandkosten.ReadOnly = true;
					int i;
					// Linear search by name; the loop stops at the first profile whose Name
					// matches.
					for (i=0; i<ShipCostProfileArray.Count; i++) {
						versandprofil = (ShipCostProfile)(ShipCostProfileArray[i]);
						if (versandprofil.Name==this.sVersandkostenProfil) break;
					}
					// The outdated-profile question appears only on user interaction and only when
					// the profile's Note contains the marker text.
					if (cbVersandkostenprofil.Focused && versandprofil.Note.Contains("nicht mehr angeboten!")) {
						if (System.Windows.Forms.MessageBox.Show(
							"Die Versandart \"" + this.sVersandkostenProfil + "\"" +
							"\nwird ab 1.Januar 2020 nicht mehr angeboten, wollen" +
							"\nSie trotzdem mit dieser Einstellung kalkulieren?",
							"Überholtes Versandkostenprofil",System.Windows.Forms.MessageBoxButtons.OKCancel,
							System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel) {
							bool bPast=bUpdate;
							// The handler is detached while Text is restored so the restore cannot
							// re-enter this method. ReadOnly is reset to match the previous
							// profile's mode before the handler is reattached.
							cbVersandkostenprofil.SelectedIndexChanged -= new System.EventHandler(this.cbVersandkostenprofil_SelectedIndexChanged);
							cbVersandkostenprofil.Text = sv_past;
							sVersandkostenProfil = sv_past;
							this.tbVersandkosten.ReadOnly = sv_past != "Freie Eingabe";
							cbVersandkostenprofil.SelectedIndexChanged += new System.EventHandler(this.cbVersandkostenprofil_SelectedIndexChanged);
							bUpdate = bPast;
							return;
						}
					}
					// Weight check applies only to profiles without an overweight option and with
					// a positive MaxWeight. Example: MaxWeight 31 and dGewicht 32 clear the box
					// and set dVersandkosten to -1; a MaxWeight of 0 skips the check.
					if (!versandprofil.HasOverweightOption() && versandprofil.MaxWeight()>0 && dGewicht>versandprofil.MaxWeight()) {
						this.overweightMessage = "Maximalgewicht des Versandkostenprofils überschritten!";
						this.tbVersandkosten.Text = "";
						this.dVersandkosten = Decimal.MinusOne;
						// The VAT box stays checked in gross mode or when shipping was already
						// flagged as pre-tax.
						this.cbUStVersandkosten.Checked = !bNetto || bUStVersandkosten;
					} else {
						this.tbVersandkosten.ReadOnly	= true;
						this.cbUStVersandkosten.Enabled	= false;
						this.cbUStVersandkosten.BackColor = this.colInactBack;
						// bUStVersandkosten is true only for a pretax profile that is not taxfree;
						// the box shows checked in gross mode unless the profile is taxfree.
						this.bUStVersandkosten			= versandprofil.pretax && !versandprofil.taxfree;
						this.cbUStVersandkosten.Checked	=  !bNetto && !versandprofil.taxfree;
						// The cost is computed from weight, profile name and net flag, then shown
						// through StringConvert.
						this.dVersandkosten = CalcShipCost(dGewicht,this.sVersandkostenProfil,this.bNetto);
						this.tbVersandkosten.Text = StringConvert(this.dVersandkosten);
					}
				}
			}
			// Tooltip text follows the mode: Amazon fees, free entry (with a gross or net hint
			// taken from the VAT box), or automatic calculation.
			string st;
			if (bEnableAmazon && cbAmazonVersand.Checked) {
				st = "Der Betrag wird automatisch nach den\nAmazon Versandgebühren berechnet";
			} else {
				if (cbVersandkostenprofil.Text == "Freie Eingabe") {
					string ht = (cbUStVersandkosten.Checked) ? "Geben Sie hier einen Bruttobetrag ein" : "Geben Sie hier einen Nettobetrag ein";
					st = ht + " oder wählen\nSie ein Versandkostenprofil zur autom. Berechnung";
				} else {
					st = "Der Betrag wird automatisch berechnet,\nRechtsklick zeigt Berechnungsdetails";
				}
			}
			this.toolTip1.SetToolTip(tbVersandkosten,st);
			// Seller costs are summed first, before the result is either recalculated or cleared.
			this.SummeVerkäuferKosten();
			// -1 comes from the overweight branch above, and -2 is treated the same way: no valid
			// shipping cost. Break-even is zeroed, and the mode flags pick which inputs are
			// blanked: with bRetroCalc, Verkaufserlös and Einkaufskosten; with bRenditeVorgabe,
			// Einstellpreis and Verkaufserlös; with bErlösVorgabe, Einstellpreis and
			// Umsatzrendite; otherwise, Verkaufserlös and Umsatzrendite.
			if (this.dVersandkosten==Decimal.MinusOne || this.dVersandkosten==-2m) {
				this.dBreakEven = Decimal.Zero;
				if (bRetroCalc) {
					this.dVerkaufserlös = Decimal.Zero;
					this.tbVerkaufserlös.Text = "";
					this.dEinkaufskosten = Decimal.Zero;
					this.tbEinkaufskosten.Text = "";
				} else if (bRenditeVorgabe) {
					this.dEinstellpreis = Decimal.Zero;
					this.tbEinstellpreis.Text = "";
					this.dVerkaufserlös = Decimal.Zero;
					this.tbVerkaufserlös.Text = "";
				} else if (bErlösVorgabe) {
					this.dEinstellpreis = Decimal.Zero;
					this.tbEinstellpreis.Text = "";
					this.dUmsatzrendite = Decimal.Zero;
					this.tbUmsatzrendite.Text = "";
				} else {
					this.dVerkaufserlös = Decimal.Zero;
					this.tbVerkaufserlös.Text = "";
					this.dUmsatzrendite = Decimal.Zero;
					this.tbUmsatzrendite.Text = "";
				}
				// All individual fee fields are emptied, the total is recomputed with
				// MassCalcFeesNoProv(bNetto) and hints are shown; a valid cost instead runs the
				// full Berechnung.
				this.dProvision = Decimal.Zero;
				this.tbProvision.Text = "";
				this.dProvisionKVK = Decimal.Zero;
				this.tbProvisionKVK.Text = "";
				this.dEbayProvFix = Decimal.Zero;
				this.tbProvisionFix.Text = "";
				this.dAnzeigenGebühr = Decimal.Zero;
				this.tbAnzeigenGebühr.Text = "";
				this.dIntGebühr = Decimal.Zero;
				this.tbCountryFee.Text = "";
				this.dPayPalGebühr = Decimal.Zero;
				this.tbPayPal.Text = "";
				this.dVerkaufsgebühren = this.MassCalcFeesNoProv(bNetto);
				this.tbGebühren.Text = StringConvert(this.dVerkaufsgebühren);
				ShowHints();
			} else this.Berechnung();
			// In free-entry mode focus moves to the amount box so the user can type it at once.
			if (this.sVersandkostenProfil == "Freie Eingabe") this.tbVersandkosten.Focus();
			// SetUpdate runs last, after every field above has its final value.
			this.SetUpdate(sender);
		}
		/// <summary>
		/// The focused text box is committed first. The Help cursor tells the Click handlers to
		/// show help instead of acting. Preset needs a valid category-1 index; exchange needs both
		/// combos off index 0.
		/// </summary>
		private void contextMenuStripEbayCat1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			this.LeaveFocusedTextbox(sender, e);
			if (bHelpRequest)
				this.contextMenuStripEbayCat1.Cursor = System.Windows.Forms.Cursors.Help;
			else
				this.contextMenuStripEbayCat1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.toolStripItemPresetEbayCat1.Enabled	  = (iKategorie1Index!=-1);
			this.toolStripItemExchangeCategories1.Enabled = (this.cbKategorie1.SelectedIndex!=0 && this.cbKategorie2.SelectedIndex!=0);
		}

		/// <summary>
		/// Same pattern for the second category; reset is enabled only when that combo is not at
		/// index 0.
		/// </summary>
		private void contextMenuStripEbayCat2_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			this.LeaveFocusedTextbox(sender, e);
			if (bHelpRequest)
				this.contextMenuStripEbayCat2.Cursor = System.Windows.Forms.Cursors.Help;
			else
				this.contextMenuStripEbayCat2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.toolStripItemCat2Reset.Enabled			  = (this.cbKategorie2.SelectedIndex!=0);
			this.toolStripItemExchangeCategories2.Enabled = (this.cbKategorie1.SelectedIndex!=0 && this.cbKategorie2.SelectedIndex!=0);
		}

		/// <summary>
		/// Austrian counterpart of the first-category menu, using the Austrian combos for the
		/// exchange check.
		/// </summary>
		private void contextMenuStripEbayAustriaCat1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			this.LeaveFocusedTextbox(sender, e);
			if (bHelpRequest)
				this.contextMenuStripEbayAustriaCat1.Cursor = System.Windows.Forms.Cursors.Help;
			else
				this.contextMenuStripEbayAustriaCat1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.toolStripItemPresetEbayAustriaCat1.Enabled	      = (iKategorie1Index!=-1);
			this.toolStripItemExchangeAustriaCategories1.Enabled = (this.cbKategorie1Austria.SelectedIndex!=0 && this.cbKategorie2Austria.SelectedIndex!=0);

		}

		/// <summary>
		/// Austrian counterpart of the second-category menu.
		/// </summary>
		private void contextMenuStripEbayAustriaCat2_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			this.LeaveFocusedTextbox(sender, e);
			if (bHelpRequest)
				this.contextMenuStripEbayAustriaCat2.Cursor = System.Windows.Forms.Cursors.Help;
			else
				this.contextMenuStripEbayAustriaCat2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.toolStripItemCat2AustriaReset.Enabled			  = (this.cbKategorie2Austria.SelectedIndex!=0);
			this.toolStripItemExchangeAustriaCategories2.Enabled = (this.cbKategorie1Austria.SelectedIndex!=0 && this.cbKategorie2Austria.SelectedIndex!=0);

		}
		private void toolStripItemPresetEbayCat1_Click(object sender, System.EventArgs e)
		{			
			// A Help cursor means the menu was opened in help mode: the topic is shown and the
			// help request is consumed.
			if (contextMenuStripEbayCat1.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
			} else {
				if (iKategorie1Index==-1) return;
				int nOrderID = 0;
				// The folder ID is looked up by the name shown in toolStripAngebotsordner; it
				// stays 0 if no folder matches.
				foreach (FolderDS ord in Angebotsordner)
					if (ord.FolderName==this.toolStripAngebotsordner.Text) {
						nOrderID = ord.FolderID;
						break;	// foreach
					}
				int nCount = 0;
				foreach (Dataset ds in Angebote)
					if (ds.FolderID==nOrderID) nCount++;	// include current dataset !
				// Presetting is offered only when the folder holds more than one offer, since the
				// count includes the current one.
				if (nCount>1) {
					// Pending edits must be served first unless the only pending update is this
					// combo; if ServeUpdateRequest fails, nothing is changed.
					if (nUpdateCount>1 || objUpdate!=this.cbKategorie1) {
						if (!this.ServeUpdateRequest(true))
							return;
					}
					if (System.Windows.Forms.MessageBox.Show(
						"Soll die Einstellung" +
						"\n    1. Kategorie = " + this.cbKategorie1.Text +
						"\nfür alle " + nCount.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"EvtaVel",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)
						== System.Windows.Forms.DialogResult.OK) {
						/* Übernehme Katalog Kategorie1 in die Angebote des geöffneten Ordners */
						foreach (Dataset ds in Angebote) {
							if (ds.FolderID==nOrderID) {
								// Each offer in the folder gets the category index, and its
								// Version is reset to 0.
								ds.Kategorie1 = this.iKategorie1Index;
								ds.Version = 0;
							}
						}
						// Pending updates are cleared, the offer list is marked dirty and the
						// folder-wide change is confirmed, in that order.
						this.ClearUpdate();
						this.bAngeboteDirty = true;
						this.ConfirmPresetFolder();
					}
				}
			}
		}		
		
		/// <summary>
		/// Austrian counterpart of the category-1 preset: same folder lookup, count, update check
		/// and copy, with the Austrian combo's text in the question.
		/// </summary>
		private void toolStripItemPresetEbayAustriaCat1_Click(object sender, System.EventArgs e)
		{
			if (contextMenuStripEbayAustriaCat1.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
			} else {
				if (iKategorie1Index==-1) return;
				int nOrderID = 0;
				foreach (FolderDS ord in Angebotsordner)
					if (ord.FolderName==this.toolStripAngebotsordner.Text) {
						nOrderID = ord.FolderID;
						break;	// foreach
					}
				int nCount = 0;
				foreach (Dataset ds in Angebote)
					if (ds.FolderID==nOrderID) nCount++;				// include current dataset !
				if (nCount>1) {
					if (nUpdateCount>1 || objUpdate!=this.cbKategorie1) {
						if (!this.ServeUpdateRequest(true))
							return;
					}
					if (System.Windows.Forms.MessageBox.Show(
						"Soll die Einstellung" +
						"\n    1. Kategorie = " + this.cbKategorie1Austria.Text +
						"\nfür alle " + nCount.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"EvtaVel",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)
						== System.Windows.Forms.DialogResult.OK) {
						/* Übernehme Katalog Kategorie1 in die Angebote des geöffneten Ordners */
						foreach (Dataset ds in Angebote) {
							if (ds.FolderID==nOrderID) {
								ds.Kategorie1 = this.iKategorie1Index;
								ds.Version = 0;
							}
						}
						this.ClearUpdate();
						this.bAngeboteDirty = true;
						this.ConfirmPresetFolder();
					}
				}
			}
		}
		
		/// <summary>
		/// Resets the second category to index 0, focuses it and calls cbKategorie2_Changed
		/// directly so the change is processed.
		/// </summary>
		private void toolStripItemCat2Reset_Click(object sender, System.EventArgs e) {
			if (contextMenuStripEbayCat2.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "EbayDeEinstelloptionen.html");
				bHelpRequest = false;
			} else {
				this.cbKategorie2.SelectedIndex = 0;
				this.cbKategorie2.Focus();
				this.cbKategorie2_Changed(sender, e);
			}
		}
		/// <summary>
		/// Austrian counterpart of the second-category reset.
		/// </summary>
		private void toolStripItemCat2AustriaReset_Click(object sender, System.EventArgs e) {
			if (contextMenuStripEbayAustriaCat2.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "EbayAtEinstelloptionen.html");
				bHelpRequest = false;
			} else {
				this.cbKategorie2Austria.SelectedIndex = 0;
				this.cbKategorie2Austria.Focus();
				this.cbKategorie2Austria_Changed(sender, e);
			}
		}
		
		/// <summary>
		/// Swaps first and second category of the current offer. It acts only when both category
		/// indexes are valid.
		/// </summary>
		private void toolStripItemExchangeCategories_Click(object sender, System.EventArgs e) {
			Dataset ds=null;
			this.LeaveFocusedTextbox(sender, e);
			if (contextMenuStripEbayCat2.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "EbayDeEinstelloptionen.html");
				bHelpRequest = false;
			} else {
				if (this.iKategorie1Index!=-1 && this.iKategorie2Index!=-1) {
					int i1,i2;
					int nRefRend;
					bool bPast=bUpdate;
					nRefRend = this.iRefRendite;
					// The clone of the current offer is passed to SaveDatasetNoName before its
					// categories are read, so the swap works on what that call leaves in it.
					ds = ((Dataset)(Angebote[iAngebot])).Clone();
					this.SaveDatasetNoName(ds);		// nur für internen Gebrauch !
					i1  = ds.Kategorie1;			
					i2 =ds.Kategorie2;
					ds.Kategorie1 = i2;
					ds.Kategorie2 = i1;
					// Loading the swapped dataset refreshes the form; iRefRendite and bUpdate are
					// saved around it and restored afterwards, and the graphic is redrawn.
					this.LoadDataset( ds);
					this.iRefRendite = nRefRend;
					this.graphicBoxRefresh();
					bUpdate = bPast;
				}
			}
		}		
		/// <summary>
		/// Austrian counterpart of the category exchange: same clone, swap, reload and restore
		/// sequence.
		/// </summary>
		private void toolStripItemExchangeAustriaCategories_Click(object sender, System.EventArgs e) {
			Dataset ds=null;
			this.LeaveFocusedTextbox(sender, e);
			if (contextMenuStripEbayAustriaCat2.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "EbayAtEinstelloptionen.html");
				bHelpRequest = false;
			} else {
				if (this.iKategorie1Index!=-1 && this.iKategorie2Index!=-1) {
					int i1,i2;
					int nRefRend;
					bool bPast=bUpdate;
					nRefRend = this.iRefRendite;
					ds = ((Dataset)(Angebote[iAngebot])).Clone();
					this.SaveDatasetNoName(ds);		// nur für internen Gebrauch !
					i1  = ds.Kategorie1;			
					i2 =ds.Kategorie2;
					ds.Kategorie1 = i2;
					ds.Kategorie2 = i1;
					this.LoadDataset( ds);
					this.iRefRendite = nRefRend;
					this.graphicBoxRefresh();
					bUpdate = bPast;
				}
			}
		}
		
		/// <summary>
		/// Copies the second-category index into every offer of the open folder. It follows the
		/// same folder lookup, count, update check and confirmation as the first-category preset.
		/// </summary>
		private void toolStripItemPresetEbayCat2_Click(object sender, System.EventArgs e) {		
			if (contextMenuStripEbayCat2.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
			} else {
				int nOrderID = 0;
				foreach (FolderDS ord in Angebotsordner)
					if (ord.FolderName==this.toolStripAngebotsordner.Text) {
						nOrderID = ord.FolderID;
						break;	// foreach
					}
				int nCount = 0;
				foreach (Dataset ds in Angebote)
					if (ds.FolderID==nOrderID) nCount++;	// include current dataset !
				if (nCount>1) {
					if (nUpdateCount>1 || objUpdate!=this.cbKategorie2) {
						if (!this.ServeUpdateRequest(true))
							return;
					}
					if (System.Windows.Forms.MessageBox.Show(
						"Soll die Einstellung" +
						"\n    2. Kategorie = " + this.cbKategorie2.Text +
						"\nfür alle " + nCount.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"EvtaVel",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)
						== System.Windows.Forms.DialogResult.OK) {
						/* Übernehme Katalog Kategorie2 in die Angebote des geöffneten Ordners */
						foreach (Dataset ds in Angebote) {
							if (ds.FolderID==nOrderID) {
								// Each offer in the folder gets iKategorie2Index, and its Version
								// is reset to 0.
								ds.Kategorie2 = iKategorie2Index;
								ds.Version = 0;
							}
						}
						this.ClearUpdate();
						this.bAngeboteDirty = true;
						this.ConfirmPresetFolder();
					}
				}
			}
		}
		/// <summary>
		/// Austrian counterpart of the second-category preset, checking pending updates against the
		/// Austrian second-category combo.
		/// </summary>
		private void toolStripItemPresetEbayAustriaCat2_Click(object sender, System.EventArgs e) {
			if (contextMenuStripEbayAustriaCat2.Cursor == System.Windows.Forms.Cursors.Help) {
				System.Windows.Forms.Help.ShowHelp(this, this.helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
			} else {
				int nOrderID = 0;
				foreach (FolderDS ord in Angebotsordner)
					if (ord.FolderName==this.toolStripAngebotsordner.Text) {
						nOrderID = ord.FolderID;
						break;	// foreach
					}
				int nCount = 0;
				foreach (Dataset ds in Angebote)
					if (ds.FolderID==nOrderID) nCount++;	// include current dataset !
				if (nCount>1) {
					if (nUpdateCount>1 || objUpdate!=this.cbKategorie2Austria) {
						if (!this.ServeUpdateRequest(true))
							return;
					}
					if (System.Windows.Forms.MessageBox.Show(
						"Soll die Einstellung" +
						"\n    2. Kategorie = " + this.cbKategorie2Austria.Text +
						"\nfür alle " + nCount.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"EvtaVel",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)
						== System.Windows.Forms.DialogResult.OK) {
						/* Übernehme Katalog Kategorie2 in die Angebote des geöffneten Ordners */
						foreach (Dataset ds in Angebote) {
							if (ds.FolderID==nOrderID) {
								ds.Kategorie2 = iKategorie2Index;
								ds.Version = 0;
							}
						}
						this.ClearUpdate();
						this.bAngeboteDirty = true;
						this.ConfirmPresetFolder();
					}
				}
			}
		}
	}
}
