/*
 * Applies one Amazon-related setting, taken from the current dialog controls, to every offer
 * record in the folder named in toolStripAngebotsordner, each handler serving one preset menu
 * entry. Every handler follows the same path: it looks up the folder ID by name, counts the
 * matching records in Angebote, and shows a help topic instead when its context menu is in
 * help-cursor mode. Otherwise, when more than one record matches, it may call ServeUpdateRequest,
 * asks for OK/Cancel confirmation, and writes the value into each matching record while setting
 * its Version to 0. After a confirmed run the handlers call ClearUpdate, mark bAngeboteDirty, and
 * finish with ConfirmPresetFolder.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace EvtaVel
{
	/// <summary>
	/// Stellt die Angebotsdaten in der Dialogtabelle dar. Alle Ein- und Ausgaben
	/// für die Dialogmaske erfolgt über diese Klasse.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the FBA weight range chosen in cbAmazonGewichtsbereich into every record of the
		/// open folder, after converting the combo index through AmazonWeightRangeIndex.
		/// </summary>
		private void toolStripItemPresetGewichtsbereichFBA_Click(object sender, System.EventArgs e)
		{
			// Folder ID of the open folder; stays 0 when no entry of Angebotsordner has the
			// displayed name, so records with FolderID 0 are then counted and changed.
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			// The break keeps the first folder whose name matches exactly; later folders with the
			// same name are ignored.
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			// The count n feeds both the threshold check below and the number shown in the
			// confirmation prompt.
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;

            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetGewichtsbereichFBA.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				// Resets the shared help flag so the next menu click is handled as a normal action
				// again.
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					// ServeUpdateRequest runs unless the only outstanding entry (nUpdateCount not
					// above 1) belongs to this handler's own combo box; a false result aborts the
					// whole preset before any record is touched.
					if (nUpdateCount > 1 || objUpdate != (object)cbAmazonGewichtsbereich)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					// n.ToString("n0") formats the count with the current culture's group
					// separator and no decimals, for example 1234 becomes "1.234" under a German
					// culture.
					if (MessageBox.Show(
						"Soll die Einstellung" + 
						"\n\tAmazon Gewichtsbereich = " + cbAmazonGewichtsbereich.Text +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"Amazon FBA Versandservice",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						// The value is computed once before the loop, so every matching record
						// receives the same stored index, not the raw combo position.
						int iSelection = AmazonWeightRangeIndex(cbAmazonGewichtsbereich.SelectedIndex);
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								dl.AmazonGewichtsbereich = iSelection;
								// Version is set to 0 on each record that was assigned the new
								// value.
								dl.Version = 0;
							}
						}
					
						// ClearUpdate runs only after the records are written; the dirty flag and
						// ConfirmPresetFolder follow, so a cancelled prompt leaves all three
						// untouched.
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
            }
		}

		/// <summary>
		/// Same flow as the FBA weight-range handler, but for cbAmazonGewichtsbereichMCF and with a
		/// differently titled prompt.
		/// </summary>
		private void toolStripItemPresetGewichtsbereichMCF_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;

            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetGewichtsbereichMCF.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					// The exemption from ServeUpdateRequest here is tied to
					// cbAmazonGewichtsbereichMCF, the control this handler reads.
					if (nUpdateCount > 1 || objUpdate != (object)cbAmazonGewichtsbereichMCF)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					if (MessageBox.Show(
						"Soll die Einstellung" + 
						"\n\tAmazon Gewichtsbereich = " + cbAmazonGewichtsbereichMCF.Text +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"Amazon Multi-Channel-Versand",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						// Unlike the FBA variant, the raw SelectedIndex is stored without passing
						// through AmazonWeightRangeIndex; both variants write the same field
						// AmazonGewichtsbereich.
						int iSelection = cbAmazonGewichtsbereichMCF.SelectedIndex;
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								dl.AmazonGewichtsbereich = iSelection;
								dl.Version = 0;
							}
						}
					
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
            }
		}

		/// <summary>
		/// Copies the sales site selected in cbAmazonSite into the AmazonVersandziel field of every
		/// record in the open folder.
		/// </summary>
		private void toolStripItemPresetAmazonSite_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;

            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetAmazonSite.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					// ServeUpdateRequest is skipped only when no more than one entry is
					// outstanding and objUpdate is cbAmazonSite itself.
					if (nUpdateCount > 1 || objUpdate != (object)cbAmazonSite)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					if (MessageBox.Show(
						"Soll die Einstellung" + 
						"\n\tAmazon Verkauf-Site = " + cbAmazonSite.Text +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"EvtaVel",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						// The raw combo index is stored as is; a SelectedIndex of -1 (nothing
						// selected) would be written unchanged to every record.
						int iSelection = cbAmazonSite.SelectedIndex;
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								dl.AmazonVersandziel = iSelection;
								dl.Version = 0;
							}
						}
					
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
            }
		}

		/// <summary>
		/// Switches fulfilment by Amazon on or off for the whole folder according to
		/// cbAmazonVersand and changes the shipping cost profile along with it.
		/// </summary>
		private void toolStripItemPresetAmazonVersand_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;

            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetAmazonVersand.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					string  strPrompt;
					
					// Here the exemption from ServeUpdateRequest is tied to cbVersandkostenprofil,
					// not to the checkbox read below.
					if (nUpdateCount > 1 || objUpdate != (object)cbVersandkostenprofil)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					// The checkbox state is read once and drives both the prompt text and the
					// per-record decision.
					bool bSelection = cbAmazonVersand.Checked;

					strPrompt = "Soll die Einstellung" + 
						"\n\tVersand erfolgt durch Amazon - FBA = " + ((bSelection) ? "ein" : "aus") +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?";
					
					// The extra paragraph is appended only when switching off, because only then
					// are profiles reset to 'Freie Eingabe'.
					if (!bSelection)
						strPrompt +=
						"\n\nAlle Versandkostenprofile = 'Amazon FBA Versand' werden" +
						"\nauf 'Freie Eingabe' gestellt.";
					
					if (MessageBox.Show(
						strPrompt,
						"EvtaVel",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						// Records whose AmazonVersand already equals the selection are left alone,
						// so their Version and profile stay as they were.
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								// Switching on overwrites any existing VersandkostenProfil with
								// "Amazon Versand", whatever profile the record had before.
								if (bSelection && !dl.AmazonVersand)
								{
									dl.AmazonVersand = true;
									dl.VersandkostenProfil = "Amazon Versand";
									dl.Version = 0;
									// The dirty flag is set per changed record, so if every record
									// already matched, bAngeboteDirty is not raised by this run.
									bAngeboteDirty = true;
								}
								else if (!bSelection && dl.AmazonVersand)
								{
									// Switching off resets the profile of every affected record to
									// "Freie Eingabe", as announced in the prompt.
									dl.AmazonVersand = false;
									dl.VersandkostenProfil = "Freie Eingabe";
									dl.Version = 0;
									bAngeboteDirty = true;
								}
							}
						}
					
						// Unlike the other handlers, no unconditional bAngeboteDirty assignment
						// follows here; the loop above set it only when something changed.
						ClearUpdate();
						ConfirmPresetFolder();
					}
				}
            }
		}

		/// <summary>
		/// Copies the MCF dispatch route chosen in cbAmazonVersandwegMCF into the
		/// EuropaBestellherkunft field of every record in the open folder.
		/// </summary>
		private void toolStripItemPresetVersandwegMCF_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;

            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetVersandwegMCF.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					if (nUpdateCount > 1 || objUpdate != (object)cbAmazonVersandwegMCF)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					if (MessageBox.Show(
						"Soll die Einstellung" + 
						"\n\tLokaler/grenzüberschreitender Versand\n\t= " + cbAmazonVersandwegMCF.Text +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"Amazon Multi-Channel-Versand",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						// The combo position is translated by AmazonDispatchMCFCountryIndex before
						// storing, so the stored value and the list position may differ.
						int iSelection = AmazonDispatchMCFCountryIndex(cbAmazonVersandwegMCF.SelectedIndex);
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								// EuropaBestellherkunft is the target field for this preset, not
								// the shipping-country field written by the FBA country handler.
								dl.EuropaBestellherkunft = iSelection;
								dl.Version = 0;
							}
						}
					
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
            }
		}

		/// <summary>
		/// Applies the FBA country setting to the EuropaVersandland field of every record in the
		/// open folder.
		/// </summary>
		private void toolStripItemPresetAmazonCountry_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;

            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetAmazonCountry.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					if (nUpdateCount > 1 || objUpdate != (object)cbAmazonCountry)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					if (MessageBox.Show(
						"Soll die Einstellung" + 
						"\n\tLokaler/grenzüberschreitender Versand\n\t= " + cbAmazonCountry.Text +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
						"Amazon FBA Versandservice",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								// The stored value comes from the form field iCountryIndex rather
								// than from cbAmazonCountry.SelectedIndex, so it reflects whatever
								// that field held at the moment OK was pressed.
								dl.EuropaVersandland = iCountryIndex;
								dl.Version = 0;
							}
						}
					
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
            }
		}

		/// <summary>
		/// Copies all seven optional FBA service checkboxes into the matching Amazon flags of every
		/// record in the open folder in one step.
		/// </summary>
		private void toolStripItemPresetServicesFBA_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;

            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetServicesFBA.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					// Only cbRücksendung grants the exemption from ServeUpdateRequest, although
					// seven checkboxes are read by this handler.
					if (nUpdateCount > 1 || objUpdate != (object)cbRücksendung)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					// The prompt lists every flag as "ein" or "aus" so the user sees the complete
					// set that will overwrite each record's current values.
					if (MessageBox.Show(
						"Sollen die optionalen Dienstleistungen" + 
						"\n     Rücksendung = " + ((cbRücksendung.Checked) ? "ein" : "aus") + 
						"\n     Entsorgung = " + ((cbEntsorgung.Checked) ? "ein" : "aus") + 
						"\n     Etikettierservice = " + ((cbEtikettierservice.Checked) ? "ein" : "aus") + 
						"\n     Einpacken = " + ((cbFolienbeutel.Checked) ? "ein" : "aus") + 
						"\n     Luftpolsterfolie = " + ((cbLuftpolsterfolie.Checked) ? "ein" : "aus") + 
						"\n     Tapen = " + ((cbKlebeband.Checked) ? "ein" : "aus") + 
						"\n     Undurchsichtige Verpackung = " + ((cbUndurchsichtigerFB.Checked) ? "ein" : "aus") +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten\nOrdners übernommen werden?",
						"Amazon FBA Versandservice",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								// All seven flags are overwritten for each matching record,
								// including ones that already had the same value.
								dl.AmazonRücksendung = cbRücksendung.Checked;
								dl.AmazonEntsorgung = cbEntsorgung.Checked;
								dl.AmazonFolienbeutel = cbFolienbeutel.Checked;
								dl.AmazonLuftpolsterfolie = cbLuftpolsterfolie.Checked;
								dl.AmazonKlebeband = cbKlebeband.Checked;
								dl.AmazonUndurchsichtigerFB = cbUndurchsichtigerFB.Checked;
								dl.AmazonEtikettierservice = cbEtikettierservice.Checked;
								dl.Version = 0;
							}
						}
					
						ClearUpdate();
						bAngeboteDirty = true;
						ConfirmPresetFolder();
					}
				}
            }
		}

		/// <summary>
		/// Same flow as the FBA services handler, but reads the MCF checkboxes and writes them into
		/// the same Amazon service fields of each record.
		/// </summary>
		private void toolStripItemPresetServicesMCF_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			int n = 0; // Anzahl der von der Aktion betroffenen Dateneinträge
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					i = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == i)
					++n;
			
            // Sonderbehandlung bei 0 ist keine Lösung zum Aufruf der Hilfe.
            if (contextMenuPresetServicesMCF.Cursor == Cursors.Help)
            {
                // Display a new Help file to the user.
	            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
            }
            else
            {
				// Behandlung starten, wenn mehr als 1 Eintrag im Angebotsordner enthalten ist.
				if (n > 1)
				{
					// Only cbRücksendungMCF grants the exemption from ServeUpdateRequest for this
					// handler.
					if (nUpdateCount > 1 || objUpdate != (object)cbRücksendungMCF)
					{
						if (!ServeUpdateRequest(true))
							return;
					}
				
					if (MessageBox.Show(
						"Sollen die optionalen Dienstleistungen" + 
						"\n     Rücksendung = " + ((cbRücksendungMCF.Checked) ? "ein" : "aus") + 
						"\n     Entsorgung = " + ((cbEntsorgungMCF.Checked) ? "ein" : "aus") + 
						"\n     Etikettierservice = " + ((cbEtikettierserviceMCF.Checked) ? "ein" : "aus") + 
						"\n     Einpacken = " + ((cbFolienbeutelMCF.Checked) ? "ein" : "aus") + 
						"\n     Luftpolsterfolie = " + ((cbLuftpolsterfolieMCF.Checked) ? "ein" : "aus") + 
						"\n     Tapen = " + ((cbKlebebandMCF.Checked) ? "ein" : "aus") + 
						"\n     Undurchsichtige Verpackung = " + ((cbUndurchsichtigerBeutelMCF.Checked) ? "ein" : "aus") +
						"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten\nOrdners übernommen werden?",
						"Amazon MCF Versandservice",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question) == DialogResult.OK)
					{
						foreach (Dataset dl in Angebote)
						{
							if (dl.FolderID == i)
							{
								// These assignments share the record fields used by the FBA
								// services handler, so whichever preset runs last determines the
								// stored flags.
								dl.AmazonRücksendung = cbRücksendungMCF.Checked;
								dl.AmazonEntsorgung = cbEntsorgungMCF.Checked;
								dl.AmazonFolienbeutel = cbFolienbeutelMCF.Checked;
								dl.AmazonLuftpolsterfolie = cbLuftpolsterfolieMCF.Checked;
								dl.AmazonKlebeband = cbKlebebandMCF.Checked;
								dl.AmazonUndurchsichtigerFB = cbUndurchsichtigerBeutelMCF.Checked;
								dl.AmazonEtikettierservice = cbEtikettierserviceMCF.Checked;
								dl.Version = 0;
							}
						}
					
						ClearUpdate();
						bAngeboteDirty = true;
						// Called last, after the records are written and the dirty flag is set.
						ConfirmPresetFolder();
					}
				}
            }
		}
	}
}
