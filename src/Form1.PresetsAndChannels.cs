/*
 * Context-menu presets copy one value from the form (offer fee, option fee or calculation basis)
 * to the listings of the open folder. Each preset finds the folder by the toolbar name, counts its
 * listings, asks for confirmation and then writes the value into every matching Dataset.
 * Afterwards it sets bAngeboteDirty and calls ClearUpdate and ConfirmPresetFolder. Label MouseDown
 * handlers copy bHelpRequest into bHelpFlag, menu Opening handlers turn that flag into a Help
 * cursor, and Click handlers show a help topic instead of applying the preset when that cursor is
 * set. Further handlers keep the FBA/MCF weight boxes in step with tbGewicht, switch the Amazon
 * shipping mode and toggle the eBay/MCF panels.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace EvtaVel
{
	public partial class Form1 : Form
	{
		private void toolStripItemPresetAngebotsgebühr_Click(object sender, EventArgs e)
		{
			// The help branch is chosen by the Cursor of contextMenuPresetEinkaufskosten. It shows
			// the topic, resets bHelpFlag so the next click applies the preset again, and changes
			// no listing.
			if (contextMenuPresetEinkaufskosten.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpFlag = false;
			}
			else
			{
				int iOrdnerID = 0;
				// The folder is found by the name shown in the toolbar. If no name matches,
				// iOrdnerID stays 0, and the listings are then matched against folder ID 0.
				IEnumerator enumerator = Angebotsordner.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FolderDS current = (FolderDS)enumerator.Current;
					if (current.FolderName == toolStripAngebotsordner.Text)
					{
						iOrdnerID = current.FolderID;
						break;
					}
				}
				int iAnzahl = 0;
				enumerator = Angebote.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Dataset dataset = (Dataset)enumerator.Current;
					if (dataset.FolderID == iOrdnerID)
					{
						iAnzahl++;
					}
				}
				// The preset acts only when the folder holds at least two listings. With zero or
				// one listing nothing happens, and no message or beep is given.
				if (iAnzahl > 1)
				{
					// If the only pending update is this textbox (nUpdateCount at most 1 and
					// objUpdate is tbAngebotsgebühr), the preset goes straight on. Otherwise
					// ServeUpdateRequest(true) runs first, and a false result cancels the whole
					// preset.
					if (nUpdateCount > 1 || objUpdate != (object)tbAngebotsgebühr)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
					string sGebühr;
					if (string.IsNullOrEmpty(tbAngebotsgebühr.Text))
					{
						// An empty box is shown as "0,00" without a currency sign. Otherwise the
						// text is shown as typed with " €" added, so "1,50" becomes "1,50 €".
						sGebühr = "0,00";
					}
					else
					{
						sGebühr = tbAngebotsgebühr.Text + " €";
					}
					// bAnderePlattform is true only for the other platform. Only there does the fee
					// carry its own tax option, so the confirmation text mentions it. On confirm,
					// that tax option is also written to every listing in the folder.
					bool bAnderePlattform = !bEnableEbay && !bEnableEbayAustria && !bEnableAmazon;
					if (bAnderePlattform && bNetto)
					{
						// The two leading spaces separate the tax note from the amount, giving for
						// example "1,50 €  inkl. Umsatzsteuer".
						string sUSt = (bUStAuktionsgebühr ? "  inkl." : "  ohne");
						sGebühr = sGebühr + sUSt + " Umsatzsteuer";
					}
					// "n0" formats the count with the current culture's group separator and no
					// decimals, so 1234 listings read as "1.234" or "1,234".
					string sFrage = "Soll die Vorgabe\n\t" + lbAngebotsgebühr.Text + " = " + sGebühr + "\nfür alle " + iAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?";
					if (bAnderePlattform && bNetto)
					{
						string sUSt = (bUStAuktionsgebühr ? "inkl." : "ohne");
						sFrage = sFrage + "\n\nAchtung:  Die Option \"" + sUSt + " Umsatzsteuer\" gilt dann\nauch für alle " + lbOptionsgebühr.Text + "en im Ordner!";
					}
					if (MessageBox.Show(sFrage, "Angebotsgebühr für " + sReplaceAnderePlattform, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						IEnumerator enumerator2 = Angebote.GetEnumerator();
						while (enumerator2.MoveNext())
						{
							Dataset dataset = (Dataset)enumerator2.Current;
							if (dataset.FolderID == iOrdnerID)
							{
								// The value written is the field dAngebotsgebühr, not the textbox
								// text, so the listings get whatever amount that field currently
								// holds.
								dataset.Angebotsgebühr = dAngebotsgebühr;
								if (bAnderePlattform && bNetto)
								{
									dataset.UStAuktionsgebühr = bUStAuktionsgebühr;
								}
								dataset.Version = 0;
							}
						}
						// ClearUpdate runs only after every matching listing is written.
						// bAngeboteDirty is set before ConfirmPresetFolder, so the changed
						// collection is marked even though no single listing was edited through
						// the form.
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
			}
		}

		private void contextMenuPresetOptionsgebühr_Opening(object sender, CancelEventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			// The cursor chosen here decides the branch of the later Click handler: Hand applies
			// the preset, Help opens the help topic. LeaveFocusedTextbox runs first, so an edit
			// still in progress is handled before the menu shows.
			contextMenuPresetOptionsgebühr.Cursor = ((!bHelpFlag && !bHelpRequest) ? Cursors.Hand : Cursors.Help);
		}

		private void toolStripItemPresetOptionsgebühr_Click(object sender, EventArgs e)
		{
			// As in the offer-fee preset, help mode is read from the Cursor of
			// contextMenuPresetEinkaufskosten.
			if (contextMenuPresetEinkaufskosten.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpFlag = false;
			}
			else
			{
				int iOrdnerID = 0;
				IEnumerator enumerator = Angebotsordner.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FolderDS current = (FolderDS)enumerator.Current;
					if (current.FolderName == toolStripAngebotsordner.Text)
					{
						iOrdnerID = current.FolderID;
						break;
					}
				}
				int iAnzahl = 0;
				enumerator = Angebote.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Dataset dataset = (Dataset)enumerator.Current;
					if (dataset.FolderID == iOrdnerID)
					{
						iAnzahl++;
					}
				}
				if (iAnzahl > 1)
				{
					if (nUpdateCount > 1 || objUpdate != (object)tbOptionsgebühr)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
					string sGebühr;
					if (string.IsNullOrEmpty(tbOptionsgebühr.Text))
					{
						sGebühr = "0,00";
					}
					else
					{
						sGebühr = tbOptionsgebühr.Text + " €";
					}
					bool bAnderePlattform = !bEnableEbay && !bEnableEbayAustria && !bEnableAmazon;
					if (bAnderePlattform && bNetto)
					{
						string sUSt = (bUStAuktionsgebühr ? "  inkl." : "  ohne");
						sGebühr = sGebühr + sUSt + " Umsatzsteuer";
					}
					string sFrage = "Soll die Vorgabe\n\t" + lbOptionsgebühr.Text + " = " + sGebühr + "\nfür alle " + iAnzahl.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?";
					if (bAnderePlattform && bNetto)
					{
						string sUSt = (bUStAuktionsgebühr ? "inkl." : "ohne");
						// The warning names the offer fee because both fees share the single flag
						// UStAuktionsgebühr. Confirming this preset therefore also changes the tax
						// option applied to each listing's offer fee.
						sFrage = sFrage + "\n\nAchtung:  Die Option \"" + sUSt + " Umsatzsteuer\" gilt dann\nauch für alle " + lbAngebotsgebühr.Text + "en im Ordner!";
					}
					// The caption names the other platform only in that mode; with eBay, eBay
					// Austria or Amazon enabled it reads "ebay-Angebote".
					string caption = "Optionsgebühr für " + (bAnderePlattform ? sReplaceAnderePlattform : "ebay-Angebote");
					if (MessageBox.Show(sFrage, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						IEnumerator enumerator2 = Angebote.GetEnumerator();
						while (enumerator2.MoveNext())
						{
							Dataset dataset = (Dataset)enumerator2.Current;
							if (dataset.FolderID == iOrdnerID)
							{
								dataset.Optionsgebühr = dOptionsgebühr;
								if (bAnderePlattform && bNetto)
								{
									dataset.UStAuktionsgebühr = bUStAuktionsgebühr;
								}
								dataset.Version = 0;
							}
						}
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
			}
		}

		private void lbEinstellpreis_MouseDown(object sender, MouseEventArgs e)
		{
			// The label's MouseDown fires before its context menu opens, so the Opening handler
			// sees the current help request through bHelpFlag.
			bHelpFlag = bHelpRequest;
		}

		private void contextMenuPresetPrice_Opening(object sender, CancelEventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			// The sender is cast rather than naming a menu field, so this handler can serve any
			// ContextMenuStrip it is attached to.
			ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
			contextMenuStrip.Cursor = ((!bHelpFlag && !bHelpRequest) ? Cursors.Hand : Cursors.Help);
		}

		private void toolStripItemPresetPrice_Click(object sender, EventArgs e)
		{
		}

		private void toolStripItemPresetNetto_Click(object sender, EventArgs e)
		{
			if (contextMenuPresetNetto.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Brutto-Netto.html#Preset");
				bHelpFlag = false;
			}
			else
			{
				int iOrdnerID = 0;
				IEnumerator enumerator = Angebotsordner.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FolderDS current = (FolderDS)enumerator.Current;
					if (current.FolderName == toolStripAngebotsordner.Text)
					{
						iOrdnerID = current.FolderID;
						break;
					}
				}
				bool bNettoBasis = rbNetto.Checked;
				// With eBay Germany or Austria enabled, only business listings (Gewerblich) are
				// counted and named in the question. Private eBay listings are still passed to
				// SetCalcBaseNet below, which decides per listing.
				bool bEbay = bEnableEbay || bEnableEbayAustria;
				int iAnzahl = 0;
				enumerator = Angebote.GetEnumerator();
				if (bEbay)
				{
					while (enumerator.MoveNext())
					{
						Dataset dataset = (Dataset)enumerator.Current;
						if (dataset.FolderID == iOrdnerID && dataset.Gewerblich)
						{
							iAnzahl++;
						}
					}
				}
				else
				{
					while (enumerator.MoveNext())
					{
						Dataset dataset = (Dataset)enumerator.Current;
						if (dataset.FolderID == iOrdnerID)
						{
							iAnzahl++;
						}
					}
				}
				if (iAnzahl > 1)
				{
					if (nUpdateCount > 1 || objUpdate != (object)rbNetto)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
					string sBasis = ((!bNettoBasis) ? "Brutto" : "Netto");
					string sAngebote = (bEbay ? " gewerblichen Angebote\n" : " Angebote ");
					// On eBay the question wraps after "Angebote", so the first line is indented
					// with eight spaces instead of a tab.
					string sEinzug = (bEbay ? "        " : "\t");
					string sFrage = "Soll die Vorgabe\n" + sEinzug + "Berechnungsbasis = " + sBasis + "\nfür alle " + iAnzahl.ToString("n0") + sAngebote + "des geöffneten Ordners übernommen werden?";
					if (MessageBox.Show(sFrage, "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						// iAnzahl is reused to count the listings that were actually changed. That
						// count is not read afterwards.
						iAnzahl = 0;
						IEnumerator enumerator2 = Angebote.GetEnumerator();
						while (enumerator2.MoveNext())
						{
							Dataset dataset = (Dataset)enumerator2.Current;
							if (dataset.FolderID == iOrdnerID && SetCalcBaseNet(dataset, bNettoBasis))
							{
								iAnzahl++;
							}
						}
						ClearUpdate();
						bAngeboteDirty = true;
						if (bEbay)
						{
							// eBay uses the business-specific confirmation, matching the count of
							// business listings shown in the question.
							ConfirmPresetFolderBusiness();
						}
						else
						{
							ConfirmPresetFolder();
						}
					}
				}
				else
				{
					// Unlike the fee presets, a folder with fewer than two counted listings gives
					// an audible beep.
					Console_Beep();
				}
			}
		}

		/// <summary>
		/// Returns true only when the listing was changed and its Version reset. A listing whose
		/// Netto already equals net is left alone and returns false.
		/// </summary>
		private bool SetCalcBaseNet(Dataset ds, bool net)
		{
			// iHundert turns a percentage rate into a factor, as in amount * rate / 100.
			int iHundert = 100;
			bool result = false;
			if (ds.Netto != net)
			{
				// Netto is written before the eBay business check. On eBay a private listing
				// switched to net keeps its new Netto, but its tax flags and Version stay as they
				// were and false is returned.
				ds.Netto = net;
				bool ebay = bEnableEbay || bEnableEbayAustria;
				if (net)
				{
					if (!ebay || ds.Gewerblich)
					{
						// Switching to net changes no amounts. It only marks the cost fields as
						// tax-inclusive, so the stored figures are treated as gross values from
						// now on.
						ds.UStEinkaufskosten = true;
						// Shipping is flagged only for real profiles. Free input ("Freie Eingabe")
						// and Amazon profiles keep their own shipping tax flag.
						if (ds.VersandkostenProfil != "Freie Eingabe" && !ds.VersandkostenProfil.Contains("Amazon"))
						{
							ds.UStVersandkosten = true;
						}
						ds.UStVerpackung = true;
						ds.UStSonstigeKosten = true;
						// The fee flag is set for the other platform, or on eBay when
						// bOptionsgebührManuell is true. With Amazon enabled it is left unchanged.
						if ((!ebay && !bEnableAmazon) || (ebay && bOptionsgebührManuell))
						{
							ds.UStAuktionsgebühr = true;
						}
						ds.Version = 0;
						result = true;
					}
				}
				else if (!net)
				{
					// Switching to gross adds tax to every amount whose flag says it is still net.
					// For example, Einkaufskosten 10.00 at dUStEinkaufskosten 19 gives 10.00 +
					// 1.90 = 11.90.
					if (!ds.UStEinkaufskosten)
					{
						// With RetroCalc set, the purchase cost is not raised, but its flag is
						// still set to true.
						if (!ds.RetroCalc)
						{
							decimal ustEinkaufskosten = ds.Einkaufskosten * dUStEinkaufskosten / iHundert;
							ds.Einkaufskosten = ds.Einkaufskosten + ustEinkaufskosten;
							// decimal.Round without a mode rounds midpoints to even, so 2.345
							// becomes 2.34 and 2.355 becomes 2.36.
							ds.Einkaufskosten = decimal.Round(ds.Einkaufskosten, 2);
						}
						ds.UStEinkaufskosten = true;
					}
					// Only free-input shipping holds a typed amount to raise. For Amazon profiles
					// whose name also contains "Versand", only the flag is set; other profiles are
					// left untouched.
					if (ds.VersandkostenProfil == "Freie Eingabe")
					{
						if (!ds.UStVersandkosten)
						{
							decimal ustVersandkosten = ds.Versandkosten * dUStVersandkosten / iHundert;
							ds.Versandkosten = ds.Versandkosten + ustVersandkosten;
							ds.Versandkosten = decimal.Round(ds.Versandkosten, 2);
							ds.UStVersandkosten = true;
						}
					}
					else if (ds.VersandkostenProfil.Contains("Amazon") && ds.VersandkostenProfil.Contains("Versand"))
					{
						ds.UStVersandkosten = true;
					}
					if (!ds.UStVerpackung)
					{
						decimal ustVerpackung = ds.Verpackung * dUStVerpackung / iHundert;
						ds.Verpackung = ds.Verpackung + ustVerpackung;
						ds.Verpackung = decimal.Round(ds.Verpackung, 2);
						ds.UStVerpackung = true;
					}
					if (!ds.UStSonstigeKosten)
					{
						decimal ustSonstigeKosten = ds.SonstigeKosten * dUStSonstigeKosten / iHundert;
						ds.SonstigeKosten = ds.SonstigeKosten + ustSonstigeKosten;
						ds.SonstigeKosten = decimal.Round(ds.SonstigeKosten, 2);
						ds.UStSonstigeKosten = true;
					}
					if (!ds.UStSonderertrag)
					{
						decimal ustSonderertrag = ds.Sonderertrag * dUStSonderertrag / iHundert;
						ds.Sonderertrag = ds.Sonderertrag + ustSonderertrag;
						ds.Sonderertrag = decimal.Round(ds.Sonderertrag, 2);
						ds.UStSonderertrag = true;
					}
					// Both fees are raised at the common rate dUStVerkaufsgebühr and share one
					// flag. This happens only on the other platform, where neither eBay nor Amazon
					// is enabled.
					if (!ebay && !bEnableAmazon && !ds.UStAuktionsgebühr)
					{
						decimal ustAngebotsgebühr = ds.Angebotsgebühr * dUStVerkaufsgebühr / iHundert;
						ds.Angebotsgebühr = ds.Angebotsgebühr + ustAngebotsgebühr;
						ds.Angebotsgebühr = decimal.Round(ds.Angebotsgebühr, 2);
						decimal ustOptionsgebühr = ds.Optionsgebühr * dUStVerkaufsgebühr / iHundert;
						ds.Optionsgebühr = ds.Optionsgebühr + ustOptionsgebühr;
						ds.Optionsgebühr = decimal.Round(ds.Optionsgebühr, 2);
						ds.UStAuktionsgebühr = true;
					}
					ds.Version = 0;
					result = true;
				}
			}
			return result;
		}

		private void lbKäuferVersandkosten_MouseDown(object sender, MouseEventArgs e)
		{
			bHelpFlag = bHelpRequest;
		}

		private void toolStripItemPresetKVK_Click(object sender, EventArgs e)
		{
		}

		private void lbSonderertrag_MouseDown(object sender, MouseEventArgs e)
		{
			bHelpFlag = bHelpRequest;
		}

		private void contextMenuPresetSonderertrag_Opening(object sender, CancelEventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
		}

		private void toolStripItemPresetSonderertrag_Click(object sender, EventArgs e)
		{
		}

		private void tbGewichtFBA_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter moves focus to cbRücksendung and is swallowed, so the box never receives the
			// carriage return. IsNoNumericInput filters all other keys.
			if (e.KeyChar == '\r')
			{
				cbRücksendung.Focus();
				e.Handled = true;
			}
			else
			{
				e.Handled = IsNoNumericInput(e.KeyChar, tbGewichtFBA);
			}
		}

		private void tbGewichtFBA_Leave(object sender, EventArgs e)
		{
			// The text is rebuilt from dGewicht, not from what was typed, so the box shows the
			// value that was actually parsed. It is then mirrored into tbGewicht.
			tbGewichtFBA.Text = GrammConvert(dGewicht);
			tbGewicht.Text = tbGewichtFBA.Text;
			// 20 lies past the end of a short weight text, so the caret is placed after the last
			// character.
			tbGewichtFBA.SelectionStart = 20;
			textbox_Leave(tbGewichtFBA, e);
		}

		private void tbGewichtFBA_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The parsed decimal is cut to its integer part, so "12,7" gives 12.
				// Convert.ToDecimal uses the current culture, and text it cannot parse leaves
				// dGewicht unchanged because the exception is swallowed.
				dGewicht = (string.IsNullOrEmpty(tbGewichtFBA.Text) ? 0 : (int)Convert.ToDecimal(tbGewichtFBA.Text));
			}
			catch (Exception)
			{
			}
			// tbGewicht is not overwritten while it has focus, so the user's own typing there is
			// not replaced.
			if (!tbGewicht.Focused)
			{
				tbGewicht.Text = GrammConvert(dGewicht);
			}
		}

		private void tbGewichtMCF_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				cbRücksendungMCF.Focus();
				e.Handled = true;
			}
			else
			{
				e.Handled = IsNoNumericInput(e.KeyChar, tbGewichtMCF);
			}
		}

		private void tbGewichtMCF_Leave(object sender, EventArgs e)
		{
			tbGewichtMCF.Text = GrammConvert(dGewicht);
			tbGewicht.Text = tbGewichtMCF.Text;
			tbGewichtMCF.SelectionStart = 20;
			textbox_Leave(tbGewichtMCF, e);
		}

		private void tbGewichtMCF_TextChanged(object sender, EventArgs e)
		{
			try
			{
				dGewicht = (string.IsNullOrEmpty(tbGewichtMCF.Text) ? 0 : (int)Convert.ToDecimal(tbGewichtMCF.Text));
			}
			catch (Exception)
			{
			}
			// While the MCF box has focus, tbGewicht is refreshed and focus is put back on
			// tbGewichtMCF, so typing stays in the MCF box after the other box is updated.
			if (tbGewichtMCF.Focused)
			{
				tbGewicht.Text = GrammConvert(dGewicht);
				tbGewichtMCF.Focus();
			}
			else if (!tbGewicht.Focused)
			{
				tbGewicht.Text = GrammConvert(dGewicht);
			}
		}

		private void cbAmazonVersand_CheckedChanged(object sender, EventArgs e)
		{
			// Amazon shipping counts only when Amazon is the enabled platform and the box is
			// checked.
			bool bAmazonVersand = bEnableAmazon && cbAmazonVersand.Checked;
			// While any of these dialogs is visible, or nStatusDlgOpen is nonzero, the FBA
			// controls stay disabled even in Amazon shipping mode.
			bool dialogOpen = (cdlg != null && cdlg.Visible)
				|| (cfold != null && cfold.Visible)
				|| (edlg != null && edlg.Visible)
				|| (elist != null && elist.Visible)
				|| nStatusDlgOpen != 0;
			SalesFeesControl();
			bool enabled = bAmazonVersand && !dialogOpen;
			panelGewichtFBA2.Enabled = enabled;
			cbAmazonGewichtsbereich.Enabled = enabled;
			cbAmazonCountry.Enabled = enabled;
			foreach (Control control in panelFBAService.Controls)
			{
				control.Enabled = bAmazonVersand && !dialogOpen;
			}
			foreach (Control control in panelFBAFees.Controls)
			{
				control.Enabled = bAmazonVersand && !dialogOpen;
			}
			lbSumFeesFBAadd.Visible = bAmazonVersand;
			if (bAmazonVersand)
			{
				// In Amazon shipping mode the profile is fixed to index 1 and the shipping amount
				// becomes read-only. The tax checkbox is locked to the opposite of bNetto: checked
				// for gross, unchecked for net.
				cbVersandkostenprofil.SelectedIndex = 1;
				tbVersandkosten.ReadOnly = true;
				cbUStVersandkosten.Enabled = false;
				cbUStVersandkosten.Checked = !bNetto;
				toolTip1.SetToolTip(tbVersandkosten, "Der Betrag wird automatisch nach den\nAmazon Versandgebühren berechnet");
			}
			else if (bEnableAmazon)
			{
				// Leaving Amazon shipping restores the saved profile text. If that still selects
				// index 1, the profile falls back to index 0 and the amount held in dVersandkosten
				// is shown again.
				cbVersandkostenprofil.Text = sVersandkostenProfil;
				if (cbVersandkostenprofil.SelectedIndex == 1)
				{
					cbVersandkostenprofil.SelectedIndex = 0;
					tbVersandkosten.Text = StringConvert(dVersandkosten);
				}
				tbGewicht.ReadOnly = false;
				string sToolTip;
				if (cbVersandkostenprofil.SelectedIndex == 0)
				{
					sToolTip = (cbUStVersandkosten.Checked ? "Geben Sie hier einen Bruttobetrag ein" : "Geben Sie hier einen Nettobetrag ein") + " oder wählen\nSie ein Versandkostenprofil zur autom. Berechnung";
				}
				else
				{
					sToolTip = "Der Betrag wird automatisch berechnet,\nRechtsklick zeigt Berechnungsdetails";
				}
				toolTip1.SetToolTip(tbVersandkosten, sToolTip);
			}
			// AmazonFees runs before Berechnung so the calculation uses the fees for the new
			// shipping mode. SetUpdate then records the profile combo as the changed control.
			AmazonFees();
			Berechnung();
			SetUpdate(cbVersandkostenprofil);
		}

		private void buttonEbayAToff_Click(object sender, EventArgs e)
		{
			// The MCF view and one eBay view are never visible together. Each switch shows one
			// group, hides the other, and swaps which "on" and "off" buttons are visible. A Hand
			// cursor marks the button that switches views, and Default marks the one for the view
			// already shown.
			groupBoxEbayAT.Visible = true;
			groupBoxMCFVersand.Visible = false;
			buttonEbayAToff.Visible = false;
			buttonMCFversandOn.Visible = false;
			buttonMCFversandOff.Visible = true;
			buttonEbayATon.Visible = true;
			buttonEbayAToff.Cursor = Cursors.Default;
			buttonMCFversandOff.Cursor = Cursors.Hand;
		}

		private void buttonEbayDEoff_Click(object sender, EventArgs e)
		{
			groupBoxEbayDE.Visible = true;
			groupBoxMCFVersand.Visible = false;
			buttonEbayDEoff.Visible = false;
			buttonMCFversandOn.Visible = false;
			buttonMCFversandOff.Visible = true;
			buttonEbayDEon.Visible = true;
			buttonEbayDEoff.Cursor = Cursors.Default;
			buttonMCFversandOff.Cursor = Cursors.Hand;
		}

		private void buttonMCFversandOff_Click(object sender, EventArgs e)
		{
			groupBoxMCFVersand.Visible = true;
			buttonMCFversandOff.Visible = false;
			// bEnableEbayAustria decides whether the Austrian or the German eBay button pair is
			// offered for switching back. Both eBay groups are hidden either way.
			if (bEnableEbayAustria)
			{
				buttonEbayATon.Visible = false;
				buttonEbayAToff.Visible = true;
				buttonEbayAToff.Cursor = Cursors.Hand;
			}
			else
			{
				buttonEbayDEon.Visible = false;
				buttonEbayDEoff.Visible = true;
				buttonEbayDEoff.Cursor = Cursors.Hand;
			}
			buttonMCFversandOff.Cursor = Cursors.Default;
			buttonMCFversandOn.Visible = true;
			groupBoxEbayDE.Visible = false;
			groupBoxEbayAT.Visible = false;
		}

		private void buttonMCFversand_Click(object sender, EventArgs e)
		{
			// The "on" buttons change no visibility; they only move focus into the group already
			// shown.
			groupBoxMCFVersand.Focus();
		}

		private void buttonAmazon_Click(object sender, EventArgs e)
		{
			groupBoxAmazon.Focus();
		}

		private void buttonEbayDEon_Click(object sender, EventArgs e)
		{
			groupBoxEbayDE.Focus();
		}

		private void buttonEbayATon_Click(object sender, EventArgs e)
		{
			groupBoxEbayAT.Focus();
		}

		private void menuButton_MouseEnter(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			// The new Font is always based on buttonEbayATon's font, so any button using this
			// handler takes that button's family and size while the pointer is over it.
			button.Font = new Font(buttonEbayATon.Font, FontStyle.Underline);
		}

		private void menuButton_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			button.Font = new Font(buttonEbayATon.Font, FontStyle.Regular);
		}

		private void numUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			int iResetValue = 1;
			// Only a right click resets a value, and not while a help request is pending. The
			// boxes are checked in a fixed order, and only the first focused one is set to 1.
			if (e.Button != MouseButtons.Right || bHelpRequest)
			{
				return;
			}
			if (numArtikelUpDown.Focused)
			{
				numArtikelUpDown.Value = iResetValue;
			}
			else if (numBilderUpDown.Focused)
			{
				numBilderUpDown.Value = iResetValue;
			}
			else if (numArtikelUpDownAustria.Focused)
			{
				numArtikelUpDownAustria.Value = iResetValue;
			}
			else if (numBilderUpDownAustria.Focused)
			{
				numBilderUpDownAustria.Value = iResetValue;
			}
		}

		private void lbSumFeesAdd_MouseEnter(object sender, EventArgs e)
		{
			// The shipping amount is made bold only when the sum label for the active mode is
			// visible: FBA with Amazon, MCF otherwise.
			if (bEnableAmazon && lbSumFeesFBAadd.Visible)
			{
				tbVersandkosten.Font = new Font(lbVersandkosten.Font, FontStyle.Bold);
			}
			else if (!bEnableAmazon && lbSumFeesMCFadd.Visible)
			{
				tbVersandkosten.Font = new Font(lbVersandkosten.Font, FontStyle.Bold);
			}
		}

		private void lbSumFeesAdd_MouseLeave(object sender, EventArgs e)
		{
			if (bEnableAmazon && lbSumFeesFBAadd.Visible)
			{
				tbVersandkosten.Font = new Font(lbVersandkosten.Font, FontStyle.Regular);
			}
			else if (!bEnableAmazon && lbSumFeesMCFadd.Visible)
			{
				tbVersandkosten.Font = new Font(lbVersandkosten.Font, FontStyle.Regular);
			}
			// The shared obj_MouseLeave handling still runs after the font is reset.
			obj_MouseLeave(sender, e);
		}

		private void contextMenuPresetStückzahl_Opening(object sender, CancelEventArgs e)
		{
			// Unlike the other menus, this one looks only at bHelpFlag, not bHelpRequest, and does
			// not call LeaveFocusedTextbox.
			contextMenuPresetStückzahl.Cursor = (bHelpFlag ? Cursors.Help : Cursors.Hand);
		}

		private void lbAnzahlArtikel_MouseDown(object sender, MouseEventArgs e)
		{
			bHelpFlag = bHelpRequest;
		}
	}
}
