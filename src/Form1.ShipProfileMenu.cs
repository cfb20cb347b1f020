/*
 * Handlers for the main window's shipping-cost-profile menu: they edit the profile list in a
 * ShippingCost dialog, swap one profile for another across the offers in the open folder, export a
 * single profile to XML or CSV, and apply the selected profile to a whole folder. The edit paths
 * hand ShipCostProfileArray and the profile name used by each offer to the dialog. Only after OK
 * do they rebuild the main list and the combo box from the dialog's list and restore the previous
 * selection by name. Folder-wide changes loop over Angebote filtered by folder ID, always setting
 * VersandkostenProfil, AmazonVersand and Multichannel together, and then mark the offer list
 * dirty. Each click handler first checks the help flags and, when set, shows a help topic instead
 * of acting.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;

namespace EvtaVel
{
	public partial class Form1 : Form
	{




		/// <summary>
		/// Opens the profile editor positioned on the combo box's current selection, then
		/// resynchronises the main window and recalculates costs if the user confirms.
		/// </summary>
		private void toolStripItemVersandprofil_Click(object sender, EventArgs e)
		{
            ShippingCost	ShippingCostForm = null;
			int				i;
			string			oldProfile = null;

			// In help mode the click only shows the topic; both flags are cleared so the next
			// click acts normally.
			if (bHelpFlag || bHelpFlagProfile)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
				bHelpFlag = false;
				bHelpFlagProfile = false;
				return;
			}

			// Pending edits of the current offer must be handled first; a false result aborts
			// without opening the dialog.
			if (!ServeUpdateRequest(true))
				return;

            using (ShippingCostForm = new ShippingCost())
            {
                // The dialog works on its own list, which is copied back into ShipCostProfileArray
                // only when the dialog returns OK.
                for (i = 0; i < ShipCostProfileArray.Count; i++)
                {
                    ShippingCostForm.ShipCostProfileArray.Add(ShipCostProfileArray[i]);
                }
                // One entry per offer, holding the profile name that offer references, in the same
                // order as Angebote.
                ShippingCostForm.UsedProfiles = new string[Angebote.Count];
                for (i = 0; i < Angebote.Count; i++)
                {
                    ShippingCostForm.UsedProfiles[i] = ((Dataset)Angebote[i]).VersandkostenProfil;
                }
                ShippingCostForm.nIndex = cbVersandkostenprofil.SelectedIndex;
                ShippingCostForm.sReplaceWeitereKosten1 = sReplaceWeitereKosten1;
                ShippingCostForm.sReplaceWeitereKosten2 = sReplaceWeitereKosten2;
                ShippingCostForm.bPrintLandscape = bPrintLandscape;
                ShippingCostForm.bToolTips = bToolTips;

                // The memory display is disabled for the whole modal session and re-enabled
                // afterwards, whether the result was OK or not.
                if (memUsage.Visible)
                {
                    memUsage.EnableControl(false);
                }
                if (ShippingCostForm.ShowDialog() == DialogResult.OK)
                {
                    // The main list is replaced wholesale, so deletions, additions and reordering
                    // made in the dialog all carry over.
                    ShipCostProfileArray.Clear();
                    for (i = 0; i < ShippingCostForm.ShipCostProfileArray.Count; i++)
                    {
                        ShipCostProfileArray.Add(ShippingCostForm.ShipCostProfileArray[i]);
                    }
                    // The text must be read before Items.Clear, which empties the selection.
                    oldProfile = cbVersandkostenprofil.Text;
                    cbVersandkostenprofil.Items.Clear();
                    foreach (ShipCostProfile p in ShipCostProfileArray)
                    {
                        cbVersandkostenprofil.Items.Add(p.Name);
                    }
                    // The previous selection is restored by name; if it was renamed or deleted,
                    // the main window shows "Freie Eingabe" instead.
                    cbVersandkostenprofil.Text = oldProfile;
                    // When the old name no longer matches any item, SelectedIndex stays -1 and
                    // falls back to the first entry.
                    if (cbVersandkostenprofil.SelectedIndex == -1)
                        cbVersandkostenprofil.SelectedIndex = 0;
                    // The selection handler is invoked directly so the offer fields follow the
                    // restored profile, and then seller costs and the main calculation are
                    // recomputed in that order.
                    cbVersandkostenprofil_SelectedIndexChanged(sender, e);
                    SummeVerkäuferKosten();
                    Berechnung();
                    // Every offer's Version is reset and the list marked dirty, because the
                    // profile definitions the offers refer to may have changed.
                    foreach (Dataset p in Angebote)
                    {
                        p.Version = 0;
                    }
                    bAngeboteDirty = true;
                    ClearUpdate();
                }
                if (memUsage.Visible)
                {
                    memUsage.EnableControl(true);
                }
            }
		}

		/// <summary>
		/// Same dialog round trip as the menu handler, but it opens at the given index and performs
		/// no help check and no ServeUpdateRequest. After OK it skips the selection handler, the
		/// recalculation and ClearUpdate.
		/// </summary>
		private void EditVersandkostenprofil(int index)
		{
            ShippingCost	ShippingCostForm = null;
			int				i;
			string			oldProfile = null;

			using (ShippingCostForm = new ShippingCost())
			{
                for (i = 0; i < ShipCostProfileArray.Count; i++)
                {
                    ShippingCostForm.ShipCostProfileArray.Add(ShipCostProfileArray[i]);
                }
                ShippingCostForm.UsedProfiles = new string[Angebote.Count];
                for (i = 0; i < Angebote.Count; i++)
                {
                    ShippingCostForm.UsedProfiles[i] = ((Dataset)Angebote[i]).VersandkostenProfil;
                }
                ShippingCostForm.nIndex = index;
                ShippingCostForm.sReplaceWeitereKosten1 = sReplaceWeitereKosten1;
                ShippingCostForm.sReplaceWeitereKosten2 = sReplaceWeitereKosten2;
                ShippingCostForm.bPrintLandscape = bPrintLandscape;
                ShippingCostForm.bToolTips = bToolTips;


				if (memUsage.Visible)
				{
					memUsage.EnableControl(false);
				}
				if (ShippingCostForm.ShowDialog() == DialogResult.OK)
				{
					ShipCostProfileArray.Clear();
                    for (i = 0; i < ShippingCostForm.ShipCostProfileArray.Count; i++)
                    {
                        ShipCostProfileArray.Add(ShippingCostForm.ShipCostProfileArray[i]);
                    }
					oldProfile = cbVersandkostenprofil.Text;
					cbVersandkostenprofil.Items.Clear();
					foreach (ShipCostProfile p in ShipCostProfileArray)
					{
						cbVersandkostenprofil.Items.Add(p.Name);
					}
					cbVersandkostenprofil.Text = oldProfile;
					if (cbVersandkostenprofil.SelectedIndex == -1)
						cbVersandkostenprofil.SelectedIndex = 0;
					foreach (Dataset p in Angebote)
					{
						p.Version = 0;
					}
					bAngeboteDirty = true;
				}


				if (memUsage.Visible)
				{
					memUsage.EnableControl(true);
				}
            }
		}


		/// <summary>
		/// Replaces one profile name with another on the offers of the current folder (iFolderID),
		/// after a dialog choice and a confirmation prompt, then reports how many offers changed.
		/// </summary>
		private void toolStripItemChangeProfile_Click(object sender, EventArgs e)
		{
			int			cnt;
			string[]	strArray;
			int			Count;
            string		message;
			string		newProfile;
			bool		isAmazonProfile;
            string		oldProfile = null;
            string		appendMsg = null;
            string		multipleCount;

			if (bHelpFlag || bHelpFlagProfile)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ProfilauswahlAendern.html");
				bHelpFlag = false;
				bHelpFlagProfile = false;
				return;
			}

			if (!ServeUpdateRequest(true))
				return;

			using (ChangeProfile dlg = new ChangeProfile())
			{
				// The dialog offers exactly the names currently listed in the combo box.
				strArray = new string[cbVersandkostenprofil.Items.Count];


				for (Count = 0; Count < cbVersandkostenprofil.Items.Count; Count++)
				{
					strArray[Count] = (string)cbVersandkostenprofil.Items[Count];
				}
				dlg.Profile = strArray;
				dlg.oldProfile = cbVersandkostenprofil.Text;
				dlg.newProfile = cbVersandkostenprofil.Text;

                // Counts the offers in the current folder so the dialog can display how many may
                // be affected.
                cnt = 0;
                foreach (Dataset Angebot in Angebote)
                {
                    if (Angebot.FolderID == iFolderID)
                    {
                        cnt++;
                    }
                }
                dlg.folderCount = cnt;	// initial value
				dlg.folderName = toolStripAngebotsordner.Text;	// initial value
				dlg.oldProfile = cbVersandkostenprofil.Text;
				dlg.PreloadProfileCount = PreloadProfileCount;
				dlg.bToolTips = bToolTips;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					message = "Wollen Sie im Ordner \"" + toolStripAngebotsordner.Text;
					appendMsg = "\n\nBitte berücksichtigen Sie mögliche Gewichtsüberschreitungen!";
					// An empty oldProfile means "every offer in the folder", which takes the first
					// wording; otherwise the prompt names the profile being replaced.
					message += dlg.oldProfile == "" ? "\"\nwirklich alle Profile ändern in \"" + dlg.newProfile + "\" ?" : "\"\nwirklich alle Profile \"" + dlg.oldProfile + "\"\nändern in \"" + dlg.newProfile + "\" ?";
					// The weight warning is appended for every target profile except "Freie
					// Eingabe".
					if (dlg.newProfile != "Freie Eingabe")
					{
						message += appendMsg;
					}
					if (MessageBox.Show(message, "Versandkostenprofil ordnerweit ändern", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
                        newProfile = dlg.newProfile;
                        // Any name containing both "Amazon" and "Versand" is stored under the
                        // single name "Amazon Versand". For example, "Versand durch Amazon"
                        // becomes "Amazon Versand" with isAmazonProfile true.
                        isAmazonProfile = newProfile.Contains("Amazon") && newProfile.Contains("Versand");
                        if (isAmazonProfile)
                        {
                            newProfile = "Amazon Versand";
                        }
                        Count = 0;
                        if (dlg.oldProfile == "")
                        {
                            foreach (Dataset Angebot in Angebote)
                            {
                                if (Angebot.FolderID == iFolderID)
                                {
                                    Angebot.VersandkostenProfil = newProfile;
                                    Angebot.AmazonVersand = isAmazonProfile;
                                    // Multichannel is true only for an Amazon profile while
                                    // bEnableAmazon is false.
                                    Angebot.Multichannel = (!bEnableAmazon && isAmazonProfile) ? true : false;
                                    // Each changed offer is registered through SetUpdate, and
                                    // Count records how many were touched for the report.
                                    SetUpdate(sender);
                                    Count++;
                                }
                            }
                            // "n0" formats Count with group separators and no decimals, e.g. 1234
                            // appears as "1.234" under German culture settings.
                            multipleCount = Count == 1 ? "Es wurde das Profil \"" + dlg.newProfile + "\" eingestellt!" : "Bei allen " + Count.ToString("n0") + " Datensätzen wurde" + "\nProfil = \"" + dlg.newProfile + "\" eingestellt!";
                            message = multipleCount;
                        }
                        else
                        {
                            oldProfile = dlg.oldProfile;
                            // For an Amazon source profile, offers are matched by their
                            // AmazonVersand flag rather than by stored name, and both Amazon flags
                            // are set to false.
                            if (oldProfile.Contains("Amazon") && oldProfile.Contains("Versand"))
                            {
                                oldProfile = "Amazon Versand";
                                foreach (Dataset Angebot in Angebote)
                                {
                                    if (Angebot.FolderID == iFolderID && Angebot.AmazonVersand != false)
                                    {
                                        Angebot.VersandkostenProfil = newProfile;
                                        Angebot.AmazonVersand = false;
                                        Angebot.Multichannel = false;
                                        SetUpdate(sender);
                                        Count++;
                                    }
                                }
                            }
                            else
                            {
                                // This entry acts as a catch-all: it matches an empty profile name
                                // or any name containing one of the three listed substrings.
                                if (oldProfile == "Unbekannte oder fehlende Profile")
                                {
                                    foreach (Dataset Angebot in Angebote)
                                    {
                                        if (Angebot.FolderID == iFolderID)
                                        {
                                            if (Angebot.VersandkostenProfil == "" || Angebot.VersandkostenProfil.Contains("DP Büchersendung") || Angebot.VersandkostenProfil.Contains("DP Warensendung") || Angebot.VersandkostenProfil.Contains("DHL Päckchen XS"))
                                            {
                                                Angebot.VersandkostenProfil = newProfile;
                                                Angebot.AmazonVersand = isAmazonProfile;
                                                Angebot.Multichannel = (!bEnableAmazon && isAmazonProfile) ? true : false;
                                                SetUpdate(sender);
                                                Count++;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (Dataset Angebot in Angebote)
                                    {
                                        // Otherwise only offers whose stored name matches
                                        // oldProfile exactly are changed.
                                        if (Angebot.FolderID == iFolderID && Angebot.VersandkostenProfil == oldProfile)
                                        {
                                            Angebot.VersandkostenProfil = newProfile;
                                            Angebot.AmazonVersand = isAmazonProfile;
                                            Angebot.Multichannel = (!bEnableAmazon && isAmazonProfile) ? true : false;
                                            SetUpdate(sender);
                                            Count++;
                                        }
                                    }
                                }
                            }
                            multipleCount = Count.ToString("n0");
                            message = "Alle " + multipleCount + " Datensätze erhielten die Einstellung Profil = \"" + dlg.newProfile + "\" !";
                            // The final wording depends on Count: zero reports that the old
                            // profile was not found, one uses the singular, and any higher count
                            // is stated in the text.
                            switch (Count)
                            {
                            case 0:
                                message = "Im aktuellen Ordner wurde keine Einstellung" + "\nProfil = \"" + dlg.oldProfile + "\" gefunden !";
                                break;
                            case 1:
                                message = "Es wurde bei einem Datensatz die folgende Einstellung" + "\ngeändert: Profil \"" + dlg.oldProfile + "\"\nin \"" + dlg.newProfile + "\" !";
                                break;
                            default:
                                message = "Es wurde bei " + Count.ToString() + " Datensätzen die folgende " + "Einstellung\ngeändert: Profil \"" + dlg.oldProfile + "\"\nin \"" + dlg.newProfile + "\" !";
                                break;
                            }
                        }

                        // When an update is pending, the current offer iAngebot is reloaded so the
                        // form shows its new profile values.
                        if (bUpdate)
						{
							LoadDataset((uint)iAngebot);
							bAngeboteDirty = true;
						}
                        MessageBox.Show(message, "Versandkostenprofil ordnerweit ändern", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}

		}


		/// <summary>
		/// Sets which menu entries are available each time the context menu opens.
		/// </summary>
		private void contextMenuStripVersandprofil_Opening(object sender, CancelEventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			// Export is enabled only beyond the first two combo entries, matching the export loop,
			// which starts at index 2.
			toolStripItemExportProfile.Enabled = (cbVersandkostenprofil.SelectedIndex > 1) ? true : false;
			if (bSearchField)
			{
				// In search mode, presetting requires more than one entry in InFolder. Otherwise
				// it requires an InFolder length above 32767 or more than two items in
				// toolStripAngebot.
				toolStripItemPresetProfile.Enabled = (InFolder != null && InFolder.Length > 1) ? true : false;
			}
			else
			{
				toolStripItemPresetProfile.Enabled = (InFolder != null && InFolder.Length > 32767) ? true : ((toolStripAngebot.Items.Count > 2) ? true : false);
			}
			contextMenuStripVersandprofil.Cursor = Cursors.Default;
			// Whether help was requested is captured when the menu opens, so that clicking an item
			// shows help instead of acting.
			bHelpFlagProfile = bHelpRequest;
		}

		private void contextMenuItemVersandprofil_MouseEnter(object sender, EventArgs e)
		{
			contextMenuStripVersandprofil.Cursor = bHelpFlagProfile ? Cursors.Help : Cursors.Hand;
		}

		private void contextMenuItemVersandprofil_MouseLeave(object sender, EventArgs e)
		{
			contextMenuStripVersandprofil.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Saves the profile whose name matches the combo box text, as XML or CSV depending on the
		/// chosen extension.
		/// </summary>
		private void toolStripItemExportProfile_Click(object sender, EventArgs e)
		{
			SaveFileDialog	saveFileDialog1 = null;
			ShipCostProfile	ShipCostProf = null;
			int				index;
			string			ext = null;

			if (bHelpFlagProfile)
			{
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ProfileExportImport.html#ExportCsv");
				bHelpFlagProfile = false;
				return;
			}

			// If no name matches, ShipCostProf is left holding the last profile examined.
			for (index = 2; index < ShipCostProfileArray.Count; index++)
			{
				ShipCostProf = (ShipCostProfile)ShipCostProfileArray[index];
				if (ShipCostProf.Name == cbVersandkostenprofil.Text)
				{
					break;
				}
			}
			using (saveFileDialog1 = new SaveFileDialog())
			{
				saveFileDialog1.Title = "Versandkostenprofile exportieren (xml- oder csv-Datei)";
				// The format used last time is listed first in the filter, so it becomes the
				// default.
				saveFileDialog1.Filter = bCsvImportPref ? "csv Dateien|*.csv|xml Dateien|*.xml" : "xml Dateien|*.xml|csv Dateien|*.csv";
				saveFileDialog1.InitialDirectory = defImportFilePath;
				saveFileDialog1.FileName = ShipCostProf.Name;
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// The full chosen file name is kept as the starting point for the next file
					// dialog.
					defImportFilePath = saveFileDialog1.FileName;
					ext = Path.GetExtension(saveFileDialog1.FileName).ToLower();
					// Only ".xml" produces XML output; every other extension, compared in lower
					// case, is written as CSV.
					bCsvImportPref = (ext == ".csv");
					if (ext == ".xml")
					{
						SerializeShipProfile(saveFileDialog1.FileName, 2, ShipCostProf);
					}
					else
					{
						SaveCsvShipProfile(saveFileDialog1.FileName, 2, ShipCostProf);
					}
				}
			}
		}

		/// <summary>
		/// Applies the combo box's profile to every offer of the folder whose name is shown in
		/// toolStripAngebotsordner, after confirmation.
		/// </summary>
		private void toolStripItemPresetProfile_Click(object sender, EventArgs e)
		{
            string profile;
			int cnt;
			int			currentFolderID = 0;
			bool		isAmazonProfile;
			string		addMessage;


			if (bHelpFlagProfile)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpFlagProfile = false;
				return;
			}

			// The folder ID is resolved by name; if no folder matches, currentFolderID remains 0.
			foreach(FolderDS p in Angebotsordner)
			{
				if (p.FolderName == toolStripAngebotsordner.Text)
				{
					currentFolderID = p.FolderID;
					break;
				}
			}
			cnt = 0;
			foreach (Dataset p in Angebote)
			{
				if (p.FolderID ==  currentFolderID)
				{
					cnt++;
				}
			}

			// The preset runs only when the folder holds at least two offers; with zero or one
			// offer nothing happens.
			if (cnt > 1)
			{
				// ServeUpdateRequest is skipped when the only pending update came from the profile
				// combo box itself, so that change goes straight into the preset instead of
				// prompting first.
				if (nUpdateCount > 1 || objUpdate != (object)cbVersandkostenprofil)
				{
					if (!ServeUpdateRequest(true))
						return;
				}

				profile = cbVersandkostenprofil.Text;
				addMessage = profile == "Freie Eingabe" ? "\nübernommen werden?" : "\n- unabhängig vom eingestellten Gewicht -\nübernommen werden?";
				if (MessageBox.Show("Soll die Einstellung" + "\n    Versandkostenprofil = " + profile + "\nfür alle " + cnt.ToString("n0") + " Angebote des geöffneten Ordners" + addMessage, "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					isAmazonProfile = false;
					// Combo index 1 is treated as the Amazon entry, and its name is replaced by
					// "Amazon Versand" before it is stored.
					if (cbVersandkostenprofil.SelectedIndex == 1)
					{
						isAmazonProfile = true;
						profile = "Amazon Versand";
					}
					foreach (Dataset p in Angebote)
					{
						if (p.FolderID == currentFolderID)
						{
							p.VersandkostenProfil = profile;
							p.AmazonVersand = isAmazonProfile;
							p.Multichannel = (!bEnableAmazon && isAmazonProfile) ? true : false;
							// Each offer's Version is reset, and ClearUpdate then drops the
							// pending single-offer update, because the folder-wide write already
							// covers it.
							p.Version = 0;
						}
					}
					ClearUpdate();
					bAngeboteDirty = true;
					// "Freie Eingabe" gets its own confirmation step; every other profile uses the
					// generic folder confirmation.
					if (profile == "Freie Eingabe")
					{
						ConfirmPresetFreieEingabe();
					}
					else
					{
						ConfirmPresetFolder();
					}
				}
			}
		}


	}
}
