/*
 * Handles the offer toolbar commands of the main form: deleting offers at three scopes, creating a
 * new offer and saving the current one under a chosen name and folder. It also holds the reference
 * interval (iRefRendite) logic behind the up/down buttons. All handlers work on shared form state:
 * the Angebote list of Dataset entries, the Angebotsordner list of FolderDS entries, the InFolder
 * name array of the selected folder, the current index iAngebot and name sName, and the dirty
 * flags bAngeboteDirty and bFolderDirty. While toolbar controls are rewritten they set
 * bLoadExtern, and after a change they call LoadToolstripAngebote, UpdateNaviPos and ClearUpdate.
 * EvalRefRenditeInterval derives iRefRenditeMin, iRefRenditeMax and a default interval from the
 * epp table and dEinstellpreis; MaxPriceRefRendite and both buttons step through the same interval
 * scale.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1
    {
        /// <summary>
        /// Deletes through ClearDialog, whose command picks the scope: 1 removes the loaded offer,
        /// 2 removes every offer of the selected folder, and 3 removes all offers and resets every
        /// folder. In help mode it only opens the help topic, and with no offers at all it just
        /// beeps. Any other command value changes nothing but still runs UpdateNaviPos.
        /// </summary>
        private void toolStripLöschen_Click(object sender, System.EventArgs e)
        {
            int folderindex;
            ClearDialog form;
            FolderDS mFolder;
            mFolder = null;

            System.Collections.IEnumerator myEnumerator;
            System.Collections.ArrayList nTemp;
            System.Collections.IEnumerator myEnum2;

            Dataset nDataset;

            // bHelpRequest is a one-shot flag: this click shows the help page instead of acting,
            // then clears the flag.
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteLöschen.html");
                bHelpRequest = false;
                return;
            }

            if (Angebote.Count == 0)
            {
                Console_Beep();
                return;
            }

            LeaveFocusedTextbox(sender, e);
            using (form = new ClearDialog())
            {
                form.sCalculation = sName;
                form.sFolder = toolStripAngebotsordner.Text;
                form.countinfolder = InFolder.Length;
                form.countall = Angebote.Count;
                form.bToolTips = bToolTips;
                // The memory usage control is disabled while the modal dialog is open and enabled
                // again afterwards; buttonNeu_Click and buttonSpeichern_Click use the same
                // pairing.
                if (memUsage.Visible) memUsage.EnableControl(false);
                form.ShowDialog();
                
                if (memUsage.Visible) memUsage.EnableControl(true);
                
                // Picks the FolderDS whose name equals the folder combo text. Without a match the
                // loop leaves mFolder on the last folder in the list, and the branches below work
                // on that one; with no folders at all mFolder stays null.
                foreach (FolderDS fs in Angebotsordner)
                {
                    mFolder = fs;
                    if (mFolder.FolderName == toolStripAngebotsordner.Text) break;
                }

                // Set while the toolbar controls are rewritten below; it is reset to false after
                // the command branches.
                bLoadExtern = true;
                if (form.command == 1)
                {
                    // ein Angebot löschen
                    if (InFolder.Length == 0)
                    {
                        Console_Beep();
                        return;
                    }
                    else
                    {
                        // Position of the displayed name in the folder's name list; with -1
                        // nothing is removed.
                        folderindex = System.Array.IndexOf(InFolder, toolStripSearchAngebot.Text);

                        if (folderindex >= 0)
                        {
                            // Removes the entry at iAngebot, the index of the loaded offer, from
                            // the full list; folderindex only serves to choose the next name to
                            // show.
                            Angebote.RemoveAt(iAngebot);
                            bAngeboteDirty = true;
                            // Next name to show is the following one, else the preceding one, else
                            // none. Example: names A, B, C; deleting B shows C, deleting C shows
                            // B, deleting the only name A leaves an empty name, an empty list and
                            // a cleared form.
                            if (folderindex < InFolder.Length - 1)
                                sName = InFolder[folderindex + 1];
                            else if (folderindex > 0)
                                sName = InFolder[folderindex - 1];
                            else
                            {
                                sName = "";
                                InFolder = new String[0];
                                ClearAngebot();
                            }
                            // Rebuilds the offer list for the folder, then shows and loads the
                            // chosen name.
                            LoadToolstripAngebote(mFolder.FolderID, true);
                            toolStripSearchAngebot.Text = sName;
                            LoadCalculation(sName, mFolder.FolderID);
                        }
                    }
                }
                else if (form.command == 2)
                {
                    // den Angebotsordner löschen
                    if (InFolder.Length == 0)
                    {
                        Console_Beep();
                        return;
                    }
                    else
                    {
                        // jetzt die Angebote des Ordners löschen
                        myEnum2 = Angebote.GetEnumerator();
                        // Collects every offer that does not belong to the folder; Angebote is
                        // rebuilt only if at least one offer was dropped.
                        nTemp = new System.Collections.ArrayList(Angebote.Count);
                        while (myEnum2.MoveNext())
                        {
                            nDataset = (Dataset)myEnum2.Current;
                            if (nDataset.FolderID != mFolder.FolderID) nTemp.Add(nDataset);
                        }
                        if (nTemp.Count < Angebote.Count)
                        {
                            // Angebote is refilled in place from the kept entries, and the
                            // autocomplete list of the active search control (chosen by
                            // bSearchField) is cleared with it.
                            Angebote.Clear();
                            if (bSearchField)
                            {
                                toolStripSearchAngebot.AutoCompleteCustomSource.Clear();
                            }
                            else
                            {
                                toolStripAngebot.AutoCompleteCustomSource.Clear();
                            }
                            myEnum2 = nTemp.GetEnumerator();
                            while (myEnum2.MoveNext())
                            {
                                nDataset = (Dataset)myEnum2.Current;
                                Angebote.Add(nDataset);
                            }
                            bAngeboteDirty = true;
                        }

                        // From here on the form is put into the new-offer state, even if Angebote
                        // held no offers of this folder.
                        InFolder = new String[0]; // leeren Array zuweisen
                        toolStripAngebot.Items.Clear();
                        toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
                        sName = "";
                        toolStripSearchAngebot.Text = "";
                        bNewAngebot = true; // neues Angebot
                        iAngebot = 0;       // -1 = Nummerparameter kein gültiger Index des Arrays
                        ClearAngebot();

                        toolStripAngebot.SelectAll();
                        toolStripAngebot.Focus();

                        // bFolderDirty is assigned, not or-ed: it becomes true only when the
                        // folder had a remembered last offer to forget.
                        mFolder.Count = 0;
                        bFolderDirty = mFolder.LastDataset != string.Empty;
                        mFolder.LastDataset = "";
                        ClearUpdate();
                    }
                }
                else if (form.command == 3)
                {
                    // alle Ordner und Angebote komplett löschen
                    Angebote.Clear();
                    // Resets the name list, the offer combo to its single placeholder entry, the
                    // list grid and the form.
                    InFolder = new String[0]; // leeren Array zuweisen
                    toolStripSearchAngebot.Text = "";
                    toolStripAngebot.Items.Clear();
                    toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
                    toolStripAngebot.SelectedIndex = 0;
                    SelectDropDownStyleAngebot(ComboBoxStyle.DropDown);

                    listbox.dgvAngebot.Rows.Clear();
                    iAngebot = 0;       // -1 = Nummerparameter kein gültiger Index des Arrays
                    if (bSearchField)
                    {
                        toolStripSearchAngebot.AutoCompleteCustomSource.Clear();
                    }
                    else
                    {
                        toolStripAngebot.AutoCompleteCustomSource.Clear();
                    }
                    ClearAngebot();

                    sName = "";

                    // Every folder stays in the list but loses its count and its last offer, so
                    // folders survive a full delete.
                    myEnumerator = Angebotsordner.GetEnumerator();
                    while (myEnumerator.MoveNext())
                    {
                        mFolder = (FolderDS)myEnumerator.Current;
                        mFolder.Count = 0;
                        mFolder.LastDataset = string.Empty;
                    }
                    bAngeboteDirty = true;
                    bFolderDirty = true;
                    ClearUpdate();
                }
                // Navigation position is refreshed after whichever command ran.
                bLoadExtern = false;
                UpdateNaviPos();
            }
        }

        /// <summary>
        /// Fills the folder combo with folder names in Angebotsordner order; folders with a null or
        /// empty name are left out.
        /// </summary>
        private void LoadToolstripAngebotsordner()
        {
            System.Collections.IEnumerator myEnumerator;
            FolderDS mFolder;

            toolStripAngebotsordner.Items.Clear();
            myEnumerator = Angebotsordner.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                mFolder = (FolderDS)myEnumerator.Current;
                if (!String.IsNullOrEmpty(mFolder.FolderName))
                {
                    toolStripAngebotsordner.Items.Add(mFolder.FolderName);
                }
            }
        }


        /// <summary>
        /// Creates a new offer through NewDialog. It does nothing while any of the listed dialogs
        /// is visible or nStatusDlgOpen is nonzero, and stops if ServeUpdateRequest(true) returns
        /// false. Folder names added in the dialog are created first. Then, for a non-empty name,
        /// an existing offer of that name in the chosen folder can be opened instead; otherwise a
        /// new Dataset is appended, saved from the cleared form and selected.
        /// </summary>
        private void buttonNeu_Click(object sender, System.EventArgs e)
        {
            int folderid = default(int);
            NewDialog form = null;
            string[] ordner;
            System.Collections.IEnumerator myEnumerator;
            int index, l, berechnungscounter;
            string fname;
            FolderDS mFolder = null;

            FolderDS ncFolder = null;

            int nCalcCounter;
            Dataset oDataset = null;

            if ((cdlg != null && cdlg.Visible) ||
                (cfold != null && cfold.Visible) ||
                (edlg != null && edlg.Visible) ||
                (elist != null && elist.Visible) ||
                (nStatusDlgOpen != 0)) return;
            LeaveFocusedTextbox(sender, e);
            menuStrip1.Cursor = Cursors.Hand;
            if (bHelpRequest)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteSpeichern.html#NewCalcChooseFolder");
                bHelpRequest = false;
                return;
            }
            if (!ServeUpdateRequest(true)) return;

            // Copies the folder names in list order for the dialog.
            l = Angebotsordner.Count;
            ordner = new String[l];
            for (index = 0; index < l; index++)
            {
                ordner[index] = ((FolderDS)Angebotsordner[index]).FolderName;
            }
            using (form = new NewDialog())
            {
                form.Angebotsordner = ordner;
                form.sAngebotsordner = toolStripAngebotsordner.Text;
                form.bNew = true; // Speichern unter
                form.bSortList = bSortList;
                form.bToolTips = bToolTips;

                if (memUsage.Visible) memUsage.EnableControl(false);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.bNewFolder)
                    {
                        // l is the folder count before this loop, so each name is checked only
                        // against folders that existed when the dialog closed.
                        l = Angebotsordner.Count;
                        foreach (string fn in form.Angebotsordner)
                        {
                            fname = fn;
                            for (index = 0; index < l; index++)
                            {
                                ncFolder = (FolderDS)Angebotsordner[index];
                                if (ncFolder.FolderName == fname) break;
                            }
                            // index == l means no existing folder has this name; it gets a fresh
                            // ID from NewFolderID and is appended to both the list and the combo.
                            if (index == l)
                            {
                                // neuen Ordner hinzufuegen
                                outputFolderID = NewFolderID();
                                mFolder = new FolderDS(fname, outputFolderID);
                                Angebotsordner.Add(mFolder);
                                bFolderDirty = true;
                                toolStripAngebotsordner.Items.Add(fname);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(form.sNewName))
                    {
                        // neues Angebot bzw. Kalkulation speichern
                        myEnumerator = Angebotsordner.GetEnumerator();
                        // Resolves the chosen folder name to its ID. If no folder matches,
                        // folderid keeps its default 0 and mFolder ends on the last folder.
                        while (myEnumerator.MoveNext())
                        {
                            mFolder = (FolderDS)myEnumerator.Current;
                            if (mFolder.FolderName == form.sAngebotsordner)
                            {
                                folderid = mFolder.FolderID;
                                break;
                            }
                        }
                        fname = form.sNewName;
                        bLoadExtern = true;
                        // Linear search for an offer with the same folder ID and name;
                        // nCalcCounter == Angebote.Count afterwards means none exists.
                        nCalcCounter = 0;
                        while (nCalcCounter < Angebote.Count)
                        {
                            oDataset = (Dataset)Angebote[nCalcCounter];
                            if (
                                (oDataset.FolderID == folderid) &&
                                (oDataset.Name == fname))
                                break;
                            nCalcCounter++;
                        }

                        if (nCalcCounter < Angebote.Count)
                        {
                            // den Namen des Angebots gibt es bereits
                            if (MessageBox.Show("Der Name '" + fname + "' existiert bereits" +
                                "\nim Angebotsordner '" + form.sAngebotsordner + "'!" +
                                "\nWollen Sie diese Kalkulation öffnen?\n",
                                "EvtaVel",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Switches the folder and reloads its list only if another folder
                                // was chosen, then loads the found offer by its index in Angebote.
                                if (toolStripAngebotsordner.Text != form.sAngebotsordner)
                                {
                                    toolStripAngebotsordner.Text = form.sAngebotsordner;
                                    LoadToolstripAngebote(folderid, true);
                                }
                                toolStripSearchAngebot.Text = fname;
                                LoadDataset((uint)nCalcCounter);
                                mFolder.LastDataset = fname;
                            }
                        }
                        else
                        {
                            // iFolderID is set before LoadToolstripAngebote so that the list is
                            // loaded for the new offer's folder.
                            iFolderID = folderid;
                            if (toolStripAngebotsordner.Text != form.sAngebotsordner)
                            {
                                toolStripAngebotsordner.Text = form.sAngebotsordner;
                                LoadToolstripAngebote(iFolderID, true);
                            }
                            sName = fname;
                            // ArrayList.Add returns the index of the appended entry, which becomes
                            // the current offer.
                            iAngebot = Angebote.Add(new Dataset());
                            bAngeboteDirty = true;

                            // If eBay is enabled and buttonEbayDEoff is showing, the eBay Germany
                            // group is shown and the MCF shipping group hidden, swapping the
                            // visible button pairs; the Austria branch does the same for its group
                            // when the first condition does not hold.
                            if (bEnableEbay && buttonEbayDEoff.Visible)
                            {
                                groupBoxEbayDE.Visible = true;
                                groupBoxMCFVersand.Visible = false;
                                buttonEbayDEoff.Visible = false;
                                buttonMCFversandOn.Visible = false;
                                buttonMCFversandOff.Visible = true;
                                buttonEbayDEon.Visible = true;
                            }
                            else if (bEnableEbayAustria && buttonEbayAToff.Visible)
                            {
                                groupBoxEbayAT.Visible = true;
                                groupBoxMCFVersand.Visible = false;
                                buttonEbayAToff.Visible = false;
                                buttonMCFversandOn.Visible = false;
                                buttonMCFversandOff.Visible = true;
                                buttonEbayATon.Visible = true;
                            }
                            // The form is cleared first, so SaveDataset stores an empty offer into
                            // the new entry.
                            ClearAngebot();

                            SaveDataset(iAngebot);
                            // Appends the name to InFolder, creating the array if it is null.
                            // Example: 3 names give berechnungscounter 3, the array is resized to
                            // 4 and the new name goes to index 3.
                            berechnungscounter = 0;
                            if ((InFolder) != null)
                            {
                                berechnungscounter = InFolder.Length;
                                Array.Resize(ref InFolder, berechnungscounter + 1);
                            }
                            else
                            {
                                InFolder = new String[berechnungscounter + 1];
                            }
                            InFolder[berechnungscounter] = sName;
                            // kann bei großen Mengen laange dauern, daher nur bis 5.000 sortieren
                            if ((bSortList) &&
                                (berechnungscounter < 5000))
                            {
                                // Sorting is skipped once the list held 5000 names before the
                                // append: with 4999 earlier names it is sorted, with 5000 it is
                                // not.
                                Array.Sort(InFolder);
                            }

                            LoadToolstripAngebote(iFolderID, true);
                            toolStripSearchAngebot.Text = sName;

                            // Drops down the first category list still at index 0, checking
                            // Amazon, then eBay Germany, then eBay Austria, so the user picks a
                            // category next.
                            if (bEnableAmazon && cbAmazonKategorie.SelectedIndex == 0)
                            {
                                cbAmazonKategorie.DroppedDown = true;
                            }
                            else if (bEnableEbay && cbKategorie1.SelectedIndex == 0)
                            {
                                cbKategorie1.DroppedDown = true;
                            }
                            else if (bEnableEbayAustria && cbKategorie1Austria.SelectedIndex == 0)
                            {
                                cbKategorie1Austria.DroppedDown = true;
                            }
                            // mFolder is the folder resolved above; it remembers the new name as
                            // its last offer and its count grows by one.
                            mFolder.LastDataset = fname;
                            mFolder.Count++;
                        }
                        UpdateNaviPos();
                        bFolderDirty = true;
                        ClearUpdate();
                        bLoadExtern = false;
                    }
                }
                if (memUsage.Visible) memUsage.EnableControl(true);
            }
        }


        /// <summary>
        /// Save-as: NewDialog with bNew false offers the current name and the folder combo's
        /// entries. After any new folders are added, the current form is captured into a fresh
        /// Dataset by SaveDatasetNoName. The same name in the same folder with a valid iAngebot
        /// overwrites the loaded offer. Otherwise a same-named offer in the target folder may be
        /// overwritten after a Yes, or the captured Dataset is appended as a new offer.
        /// </summary>
        private void buttonSpeichern_Click(object sender, System.EventArgs e)
        {
            NewDialog form = null;
            Dataset unknowFolder;
            string fname;
            int l;
            int index, nCalcCounter;
            string orderstr;
            System.Collections.IEnumerator myEnum;
            Dataset oDataset;
            string[] ordner;
            int arraycount;

            FolderDS nFolder = null;
            FolderDS mFolder = null;
            string text = null;
            using (form = new NewDialog())
            {
                form.bNew = false;
                form.sNewName = sName;
                // Folder names are taken from the folder combo's items, not from Angebotsordner.
                form.Angebotsordner = new String[toolStripAngebotsordner.Items.Count];
                index = 0;
                myEnum = toolStripAngebotsordner.Items.GetEnumerator();
                while (myEnum.MoveNext())
                {
                    text = (string)myEnum.Current;
                    form.Angebotsordner[index] = text;
                    index++;
                }
                form.sAngebotsordner = toolStripAngebotsordner.Text;
                form.bToolTips = bToolTips;

                if (memUsage.Visible) memUsage.EnableControl(false);

                // As in buttonNeu_Click, nothing is saved under an empty name (an offer without
                // a name counts as deleted, see AngeboteBereinigen).
                if (form.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(form.sNewName))
                {
                    ClearUpdate();
                    if (form.bNewFolder)
                    {
                        l = Angebotsordner.Count;
                        ordner = form.Angebotsordner;
                        foreach (string fn in ordner)
                        {
                            orderstr = fn;
                            for (index = 0; index < l; index++)
                            {
                                nFolder = (FolderDS)Angebotsordner[index];
                                if (nFolder.FolderName == orderstr) break;
                            }
                            if (index == l)
                            {
                                // neuen Ordner hinzufuegen
                                outputFolderID = NewFolderID();
                                mFolder = new FolderDS(orderstr, outputFolderID);
                                Angebotsordner.Add(mFolder);
                                bFolderDirty = true;
                                toolStripAngebotsordner.Items.Add(orderstr);
                            }
                        }
                    }
                    // Captures the current form into a new Dataset that has no name yet; it
                    // becomes an entry of Angebote only in the append branch below.
                    unknowFolder = new Dataset();
                    SaveDatasetNoName(unknowFolder);
                    fname = form.sNewName;
                    // berechnungscounter holds the previous folder ID here, so the comparison
                    // below can tell whether the target folder changed.
                    int berechnungscounter = iFolderID;
                    // Resolves the target folder; its ID goes into the captured Dataset and
                    // becomes iFolderID. nFolder stays on the match, or on the last folder if none
                    // matches, and is updated at the end.
                    myEnum = Angebotsordner.GetEnumerator();
                    while (myEnum.MoveNext())
                    {
                        nFolder = (FolderDS)myEnum.Current;
                        if (nFolder.FolderName == form.sAngebotsordner)
                        {
                            unknowFolder.FolderID = nFolder.FolderID;
                            iFolderID = nFolder.FolderID;
                            break;
                        }
                    }

                    // Same name, same folder and a valid current index: the loaded offer is
                    // overwritten in place.
                    if (fname == sName && unknowFolder.FolderID == berechnungscounter && iAngebot != -1)
                    {
                        // Angebot mit altem Namen wird überschrieben
                        SaveDataset(iAngebot);
                    }
                    else
                    {
                        arraycount = Angebote.Count;
                        for (nCalcCounter = 0; nCalcCounter < arraycount; nCalcCounter++)
                        {
                            oDataset = (Dataset)Angebote[nCalcCounter];
                            // On a name clash in the target folder the loop breaks whether or not
                            // the user confirms, so nCalcCounter stays below arraycount and no new
                            // entry is added; after No, sName is left unchanged.
                            if ((oDataset.FolderID == unknowFolder.FolderID) &&
                                (oDataset.Name == fname))
                            {
                                // den Namen des Angebots gibt es bereits
                                if (MessageBox.Show("Der Name '" + fname + "' existiert bereits" +
                                    "\nim Ordner '" + form.sAngebotsordner + "'," +
                                    "\nwollen Sie die Daten überschreiben?\n",
                                    "EvtaVel",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    toolStripAngebotsordner.Text = form.sAngebotsordner;
                                    sName = fname;
                                    SaveDataset(nCalcCounter);
                                }
                                break;
                            }
                        }
                        // Only a full pass without a clash appends the captured Dataset under the
                        // new name and counts it in the folder.
                        if (nCalcCounter == arraycount)
                        {
                            // neues Angebot bzw. Kalkulation speichern
                            sName = fname;
                            unknowFolder.Name = fname;
                            iAngebot = Angebote.Add(unknowFolder);
                            bAngeboteDirty = true;
                            bLoadExtern = true;
                            toolStripAngebotsordner.Text = form.sAngebotsordner;

                            nFolder.Count++;
                            bFolderDirty = true;
                        }
                    }

                    bLoadExtern = true;
                    LoadToolstripAngebote(iFolderID, true);
                    toolStripSearchAngebot.Text = sName;
                    // Folders are marked dirty if anything above already did, or if the folder's
                    // remembered last offer changes.
                    bFolderDirty = bFolderDirty || (nFolder.LastDataset != sName);
                    nFolder.LastDataset = sName;
                    UpdateNaviPos();
                    bLoadExtern = false;
                    ClearUpdate();
                }
                if (memUsage.Visible) memUsage.EnableControl(true);
            }
        }


        /// <summary>
        /// Reacts only while the amount box or the checkbox has focus, so a change of Checked while
        /// neither is focused does not recalculate. Checked means tbSonderertrag takes a gross
        /// amount and unchecked a net amount; the tooltip says which, and SetUpdate is then called
        /// for tbSonderertrag.
        /// </summary>
        private void cbUStSonderertrag_CheckedChanged(object sender, System.EventArgs e)
        {
            if (tbSonderertrag.Focused || cbUStSonderertrag.Focused)
            {
                bUStSonderertrag = cbUStSonderertrag.Checked;
                Berechnung();
                if (bUStSonderertrag)
                {
                    toolTip1.SetToolTip(this.tbSonderertrag, "Geben Sie hier einen Bruttobetrag ein");
                }
                else
                {
                    toolTip1.SetToolTip(this.tbSonderertrag, "Geben Sie hier einen Nettobetrag ein");
                }
                SetUpdate(tbSonderertrag);
            }
        }

        /// <summary>
        /// Derives the reference interval range from the epp table and the price dEinstellpreis.
        /// Slots 5 to 95 in steps of 5 map to epp[index / 5 - 1], and the value -1 marks a slot
        /// without value. iRefRenditeMin is the first qualifying slot, iRefRenditeMax the last slot
        /// with a positive value; both are 0 above a price of 11,500. A default interval is then
        /// chosen and, depending on bUpdate, bRefRendUserChanged and MaxPriceRefRendite, written to
        /// iRefRendite; panelUpDown is hidden when it ends at 120.
        /// </summary>
        private void EvalRefRenditeInterval()
        {
            int rendite100 = 100;
            int minprice = -1;
            int minvalue = 5;
            int nolimit = 0;
            int defaultval = 3;
            int thresholdLow = 10000;
            int thresholdHigh = 100000;
            int threshold = 10;

            int interval;
            int index = 5;
            int minind = 0;
            int maxind = 0;
            int middle;
            decimal fMulIndex;

            decimal fRefRendite_100 = rendite100;

            decimal fEinstellpreisMin = 0.01M;
            // fILimit is Rendite at the smallest price 0.01, times 100; a slot can become minind
            // only when index + 5 exceeds it.
            decimal fILimit = Rendite(fEinstellpreisMin) * fRefRendite_100;

            // With eBay, eBay payment processing and bSneaker all on, the scan starts at the first
            // valued slot after the first run of -1 slots. Example: slots 5 and 10 valued, 15 and
            // 20 at -1, 25 valued gives a start of 25. If no -1 slot exists, or the run reaches
            // the end, the scan starts at 5.
            if (bEnableEbay && bEnableEbayPayProc && bSneaker)
            {
                while (index <= 95 && epp[index / 5 - 1] != minprice) index = index + 5;
                if (index == rendite100) index = 5;
                else
                {
                    index = index + 5;
                    while (index <= 95 && epp[index / 5 - 1] == minprice) index = index + 5;
                    if (index == rendite100) index = 5;
                }
            }

            for (; index <= 95; index += 5)
            {
                fMulIndex = epp[index / 5 - 1];
                decimal fPrice115 = fMulIndex * 1.15M;

                // minind takes the first slot where index + 5 > fILimit, the epp value is at least
                // 5, the price is below value × 1.15, and either roi is negative or the value
                // exceeds 3 × roi. Example: a slot value of 20 qualifies for prices below 23 when
                // roi is negative or 0 ≤ roi < 6.67.
                if ((index + 5) > fILimit &&
                    fMulIndex >= minvalue &&
                    dEinstellpreis < fPrice115 &&
                    ((roi >= nolimit && fMulIndex > roi * defaultval) || roi < nolimit))
                {
                    if (minind == 0) minind = index;
                }
                // maxind ends as the last slot with a positive value; -1 slots do not count.
                if (fMulIndex > nolimit) maxind = index;
            }

            // No qualifying slot but some valued one: the range collapses to maxind.
            if (minind == 0 && maxind > 0) minind = maxind;

            // 10,000 × 1.15 = 11,500; above this price no epp slot applies and the range is
            // cleared.
            decimal fLimitLow115 = thresholdLow * 1.15M;

            if (dEinstellpreis > fLimitLow115)
            {
                minind = 0;
                maxind = 0;
            }

            iRefRenditeMin = minind;
            iRefRenditeMax = maxind;

            decimal fHighEvalLimit = thresholdHigh;

            // First matching rule wins: 120 if Rendite at a price of 100,000 is negative; maxind
            // if iRefRendite is already 100 or more and the price is below the maxind value; 100
            // if the price exceeds 1.15 × that value; a middle slot when a range exists and the
            // price is at most 11,500; otherwise a coarse interval from the price.
            if (Rendite(fHighEvalLimit) < nolimit)
            {
                interval = 120;
            }
            else if (maxind != 0 && iRefRendite >= 100 &&
                     dEinstellpreis < epp[iRefRenditeMax / 5 - 1])
            {
                interval = maxind;
            }
            else if (maxind != 0 &&
                     dEinstellpreis > epp[iRefRenditeMax / 5 - 1] * 1.15M)
            {
                interval = 100;
            }
            else if ((minind != 0 || maxind != 0) && dEinstellpreis <= fLimitLow115)
            {
                // mittleres Intervall mit gültigem Wert suchen
                middle = (minind / 5 + maxind / 5) / 2 * 5;
                // middle is the slot halfway between the range ends, rounded down to a multiple of
                // 5: minind 15 and maxind 45 give (3 + 9) / 2 * 5 = 30. It is clamped into
                // [minind, maxind] and walked down by 5 to the first slot whose value is not -1;
                // without one the interval stays minind.
                interval = minind;
                middle = System.Math.Max(middle, minind);
                middle = System.Math.Min(middle, maxind);
                while (middle >= minind)
                {
                    if (epp[middle / 5 - 1] != minprice)
                    {
                        interval = middle;
                        break;
                    }
                    middle = middle - 5;
                }
                // Below a price of 10 the lowest qualifying slot is used instead.
                if (dEinstellpreis < threshold) interval = iRefRenditeMin;
            }
            else if (dEinstellpreis > thresholdHigh)
            {
                // Above 100,000 the interval counts whole 100,000s from 109, capped at 120:
                // 250,000 gives 2 + 109 = 111, and 1,500,000 gives 124, which is capped to 120.
                interval = System.Math.Min((int)dEinstellpreis / 100000 + 109, 120);
            }
            else
            {
                // Otherwise it counts whole 10,000s from 100: 35,000 gives 103, and 5,000 gives
                // 100.
                interval = (int)dEinstellpreis / 10000 + 100;
            }

            // When bUpdate is false, a stored iRefRendite below the range is raised to minind, or
            // one at 120 or more is replaced by the new interval unless that is 120; the
            // user-changed flag is reset.
            if (!bUpdate)
            {
                if (iRefRendite < minind && minind != 0 && maxind != 0)
                    iRefRendite = minind;
                else if (iRefRendite >= 120 && interval != 120)
                    iRefRendite = interval;
                bRefRendUserChanged = false;
            }

            // The computed interval overrides iRefRendite when bUpdate is set and the user has not
            // stepped it, when the interval is 120, or when the price exceeds the upper price
            // limit of the current iRefRendite.
            if ((bUpdate && !bRefRendUserChanged) ||
                interval == 120 ||
                dEinstellpreis > MaxPriceRefRendite(iRefRendite))
            {
                iRefRendite = interval;
                bRefRendUserChanged = false;
            }

            if (iRefRendite != 120)
                panelUpDown.Visible = true;
            else
                panelUpDown.Visible = false;
        }

        /// <summary>
        /// Upper price covered by an interval value: 120 gives 1,000,000; 109 and up give (iref −
        /// 108) × 100,000, so 110 gives 200,000; 100 to 108 give (iref − 99) × 10,000, so 103 gives
        /// 40,000; a slot below 100 gives its epp value × 1.15.
        /// </summary>
        private decimal MaxPriceRefRendite(int iref)
        {
            decimal fMaxPrcr = 1000000;
            decimal fiDivisorInterval = 100000;
            decimal fShortIntervalCorrection = 10000;
            decimal fMaxPrice;
            decimal i115 = 1.150M;
            decimal fLimitPrice = iref == 120 ? fMaxPrcr :
                                  iref >= 109 ? (iref - 108) * fiDivisorInterval :
                                  iref >= 100 ? (iref - 99) * fShortIntervalCorrection :
                                  epp[iref / 5 - 1] * i115;
            fMaxPrice = fLimitPrice;
            return fMaxPrice;
        }

        #region RendButtons

        /// <summary>
        /// Steps iRefRendite one interval up, only with a loaded offer (iAngebot ≥ 0) and not at
        /// 120. Below iRefRenditeMax it moves by 5 and skips -1 slots; at iRefRenditeMax it jumps
        /// into the price intervals; below 118 above that it moves by 1. A change is stored in the
        /// offer's RefRendite and marked as user-made; no change beeps only when buttonUp itself is
        /// the sender.
        /// </summary>
        private void buttonUp_Click(object sender, System.EventArgs e)
        {

            int iRoi = 0;
            int cRoi = -1;
            int maxPrice = 100000;
            int shortIntservalPrice = 10000;
            decimal fRoi = iRoi;
            if (iAngebot >= 0 && iRefRendite != 120)
            {
                bool updatenecessary = false;
                int interval_iTemp;
                decimal keep;
                decimal fOptProc;

                // fRoi is the upper price of the maxind slot (its epp value × 1.15), or 0 when no
                // slot has a value.
                if (iRefRenditeMax >= 5)
                {
                    decimal fi115Low = 1.150M;
                    decimal f1week = epp[iRefRenditeMax / 5 - 1] * fi115Low;
                    fRoi = f1week;
                }

                bool bNextProc;
                // Repeats only while the +5 step lands on a slot whose value is -1, so such slots
                // are skipped.
                do
                {
                    bNextProc = false;
                    if (iRefRendite < iRefRenditeMax)
                    {
                        iRefRendite = iRefRendite + 5;      // RBZ um 5 erhöhen
                        decimal fMulError2 = cRoi;          // -1 = Fehlercode
                        if (epp[iRefRendite / 5 - 1] == fMulError2)
                        {
                            bNextProc = true;
                        }
                        else
                        {
                            updatenecessary = true;
                        }
                    }
                    else if (iRefRendite == iRefRenditeMax)
                    {
                        // From the top slot the interval jumps to the price scale, using the
                        // larger of price − 0.01 and fRoi: whole 10,000s from 100 up to 100,000,
                        // else whole 100,000s from 109. Example: price 25,000 and fRoi 2,300 give
                        // 24,999.99, so 100 + 2 = 102, whose limit of 30,000 covers the price.
                        keep = 0.01M;
                        fOptProc = System.Math.Max(dEinstellpreis - keep, fRoi);
                        if (fOptProc <= maxPrice)
                        {
                            interval_iTemp = 100 + (int)(fOptProc / shortIntservalPrice);
                        }
                        else
                        {
                            interval_iTemp = 109 + (int)(fOptProc / maxPrice);
                        }
                        iRefRendite = interval_iTemp;
                        updatenecessary = true;
                    }
                    else if (iRefRendite < 118)
                    {
                        iRefRendite = iRefRendite + 1;
                        updatenecessary = true;
                    }
                }
                while (bNextProc);

                if (updatenecessary)
                {
                    // Stores the stepped value in the loaded offer and sets bRefRendUserChanged,
                    // so the bUpdate rule in EvalRefRenditeInterval no longer overrides it.
                    graphicBoxRefresh();
                    ((Dataset)Angebote[iAngebot]).RefRendite = iRefRendite;
                    bAngeboteDirty = true;
                    bRefRendUserChanged = true;
                }
                else if (sender.Equals(buttonUp))
                {
                    Console_Beep();
                }
            }
        }

        /// <summary>
        /// Steps iRefRendite one interval down under the same preconditions as buttonUp_Click. In
        /// the price intervals it steps by 1 only if the price still fits the lower interval, and
        /// returns to iRefRenditeMax once the lower interval's limit no longer exceeds fRoi. Among
        /// the slots it moves to the next lower slot without -1, not below iRefRenditeMin. Without
        /// any valued slot, a value of 100 or less is set to 100.
        /// </summary>
        private void buttonDown_Click(object sender, System.EventArgs e)
        {
            int iRoi = 0;
            int interval1W = 10000;
            int cRoi = -1;
            decimal fRoi = iRoi;

            if (iAngebot >= 0 && iRefRendite != 120)
            {
                bool updatenecessary = false;
                int interval_iTemp;
                decimal fRoi_interval;
                decimal limMax;
                decimal minPrice;
                decimal kMin;
                decimal fAuftragsgroesse;

                if (iRefRenditeMax >= 5)
                {
                    decimal fi115Up = 1.150M;
                    decimal fUpDown = epp[iRefRenditeMax / 5 - 1] * fi115Up;
                    fRoi = fUpDown;
                }
                if (iRefRendite > 109)
                {
                    // (iRefRendite − 109) × 100,000 equals MaxPriceRefRendite(iRefRendite − 1):
                    // for 112 it is 300,000, the limit of 111.
                    fAuftragsgroesse = (iRefRendite - 109) * 100000;
                    if (fAuftragsgroesse <= fRoi)
                    {
                        iRefRendite = iRefRenditeMax;
                        updatenecessary = true;
                    }
                    else if (dEinstellpreis <= fAuftragsgroesse)
                    {
                        iRefRendite = iRefRendite - 1;
                        updatenecessary = true;
                    }
                }
                else if (iRefRendite > 101)
                {
                    // (iRefRendite − 100) × 10,000 is likewise the limit of the next lower
                    // interval, so 104 gives 40,000, the limit of 103; here the return to
                    // iRefRenditeMax needs it strictly below fRoi.
                    fRoi_interval = (iRefRendite - 100) * 10000;
                    if (fRoi_interval < fRoi)
                    {
                        iRefRendite = iRefRenditeMax;
                        updatenecessary = true;
                    }
                    else if (dEinstellpreis <= fRoi_interval)
                    {
                        iRefRendite = iRefRendite - 1;
                        updatenecessary = true;
                    }
                }
                else if (iRefRendite == 101)
                {
                    decimal fi115UpDown = 1.15M;
                    // The step from 101 to 100 is allowed for prices up to 10,000 × 1.15 = 11,500.
                    kMin = interval1W * fi115UpDown;
                    if (dEinstellpreis <= kMin)
                    {
                        iRefRendite = iRefRendite - 1;
                        updatenecessary = true;
                    }
                }
                else if (iRefRenditeMax != 0)
                {
                    // From 100 the step goes back into the slot range if the price is within 1.15
                    // × the value at iRefRenditeMax.
                    if (iRefRendite == 100)
                    {
                        decimal fi115Down = 1.15M;
                        decimal fRetailDown = epp[iRefRenditeMax / 5 - 1] * fi115Down;
                        minPrice = fRetailDown;
                        if (dEinstellpreis <= minPrice)
                        {
                            iRefRendite = iRefRenditeMax;
                            updatenecessary = true;
                        }
                    }
                    else if (iRefRendite > iRefRenditeMin)
                    {
                        // Walks down by 5 from the current slot and takes the first slot whose
                        // value is not -1; the walk ends once it reaches iRefRenditeMin.
                        interval_iTemp = iRefRendite;
                        while (interval_iTemp > iRefRenditeMin)
                        {
                            interval_iTemp = interval_iTemp - 5;
                            limMax = cRoi;
                            if (epp[interval_iTemp / 5 - 1] != limMax)
                            {
                                iRefRendite = interval_iTemp;
                                updatenecessary = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    iRefRendite = 100;
                    updatenecessary = true;
                }
                if (updatenecessary)
                {
                    graphicBoxRefresh();
                    ((Dataset)Angebote[iAngebot]).RefRendite = iRefRendite;
                    bAngeboteDirty = true;
                    bRefRendUserChanged = true;
                }
                else if (sender.Equals(buttonDown))
                {
                    Console_Beep();
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets bNearRoi and empties the graph's tooltip text before enabling timerTooltip.
        /// </summary>
        private void graphicBox_MouseEnter(object sender, System.EventArgs e)
        {
            bNearRoi = false;
            toolTip2.SetToolTip(this.graphicBox, "");
            timerTooltip.Enabled = true;
        }
    }
}
