using System;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Enables the items of the pretax context menu for the focused pretax field. With no such
        /// field the menu is cancelled with a beep.
        /// </summary>
        private void contextMenuStripPretax_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tbs = null;
            tbs = FocusedPretaxTextBox();

            if (tbs != null)
            {
                bool bValidEntry;
                bValidEntry = tbs.Enabled && !tbs.ReadOnly;
                toolStripItemLabel.Text = "-------- " + contextMenuStripPretax.Text + " --------";

                // Captions ending in "kosten" take the plural verb "enthalten", all others the
                // singular "enthält".
                if (contextMenuStripPretax.Text.ToLower().EndsWith("kosten"))
                {
                    if (pretaxCheckBox.Checked == true)
                        this.toolStripItemTax.Text = "enthalten Umsatzsteuer";
                    else
                        this.toolStripItemTax.Text = "enthalten keine Umsatzsteuer";
                }
                else
                {
                    if (pretaxCheckBox.Checked == true)
                        this.toolStripItemTax.Text = "enthält Umsatzsteuer";
                    else
                        this.toolStripItemTax.Text = "enthält keine Umsatzsteuer";
                }

                toolStripItemTax.Checked = pretaxCheckBox.Checked;
                toolStripItemTax.Enabled = pretaxCheckBox.Enabled;

                toolStripItemUndo2.Enabled = tbs.CanUndo;
                // Cut, copy and delete need a non-empty selection in an enabled, writable field,
                // so a read-only field offers none of them.
                toolStripItemCut2.Enabled = bValidEntry && tbs.SelectedText != String.Empty;
                toolStripItemCopy2.Enabled = bValidEntry && tbs.SelectedText != String.Empty;
                toolStripItemPasteDecimal.Enabled = bValidEntry && Clipboard.ContainsText() == true;
                toolStripItemDelete2.Enabled = bValidEntry && tbs.SelectedText != String.Empty;
                // Select all is offered only while part of the text is unselected. With 5 of 5
                // characters selected, or an empty field (0 of 0), it is disabled.
                toolStripItemSelectAll2.Enabled = (bValidEntry && tbs.SelectionLength != tbs.TextLength);
            }
            else
            {
                Console_Beep();
                e.Cancel = true;
            }
            contextMenuStripPretax.Cursor = System.Windows.Forms.Cursors.Default;
            // The help state is captured when the menu opens, so the hover cursor shows help mode
            // for this menu session.
            bHelpFlagPretax = bHelpRequest;
        }

        private void pretaxMenuItem_MouseEnter(object sender, EventArgs e)
        {
            if (bHelpFlagPretax == true)
                contextMenuStripPretax.Cursor = System.Windows.Forms.Cursors.Help;
            else
                contextMenuStripPretax.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void pretaxMenuItem_MouseLeave(object sender, EventArgs e)
        {
            contextMenuStripPretax.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same enabling rules for the general text menu, falling back to the search box and then
        /// to the offer combo. Anything else cancels the menu with a beep.
        /// </summary>
        private void contextMenuStripTextbox_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tbf = null;
            tbf = FocusedTextBox();
            if (tbf != null)
            {
                bool bValidEntry;
                bValidEntry = tbf.Enabled && !tbf.ReadOnly;

                toolStripItemUndo.Enabled = tbf.CanUndo;
                toolStripItemCut.Enabled = bValidEntry && tbf.SelectedText != String.Empty;
                toolStripItemCopy.Enabled = bValidEntry && tbf.SelectedText != String.Empty;
                toolStripItemPaste.Enabled = bValidEntry && Clipboard.ContainsText() == true;
                toolStripItemDelete.Enabled = bValidEntry && tbf.SelectedText != String.Empty;
                toolStripItemSelectAll.Enabled = (bValidEntry && tbf.SelectionLength != tbf.TextLength);

            }
            else if (toolStripSearchAngebot.Focused == true)
            {
                toolStripItemUndo.Enabled = toolStripSearchAngebot.CanUndo;
                toolStripItemCut.Enabled = toolStripSearchAngebot.SelectedText != String.Empty;
                toolStripItemCopy.Enabled = toolStripSearchAngebot.SelectedText != String.Empty;
                toolStripItemPaste.Enabled = Clipboard.ContainsText();
                toolStripItemDelete.Enabled = toolStripSearchAngebot.SelectedText != String.Empty;
                toolStripItemSelectAll.Enabled = toolStripSearchAngebot.SelectionLength != toolStripSearchAngebot.TextLength;
            }
            else if (toolStripAngebot.Focused == true && toolStripAngebot.SelectedIndex < 1)
            {
                // The offer combo is handled only while its SelectedIndex is below 1, meaning no
                // item or the first item, and it offers no undo.
                toolStripItemUndo.Enabled = false;
                toolStripItemCut.Enabled = toolStripAngebot.SelectedText != String.Empty;
                toolStripItemCopy.Enabled = toolStripAngebot.SelectedText != String.Empty;
                toolStripItemPaste.Enabled = Clipboard.ContainsText();
                toolStripItemDelete.Enabled = toolStripAngebot.SelectedText != String.Empty;
                toolStripItemSelectAll.Enabled = toolStripAngebot.SelectionLength != toolStripAngebot.Text.Length;
            }
            else
            {
                Console_Beep();
                e.Cancel = true;
            }
            contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Default;
            bHelpFlagTextbox = bHelpRequest;
        }

        private void textboxMenuItem_MouseEnter(object sender, EventArgs e)
        {
            if (bHelpFlagTextbox == true)
                contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Help;
            else
                contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void textboxMenuItem_MouseLeave(object sender, EventArgs e)
        {
            contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Startup variant of the folder handler. It loads the chosen folder without first asking
        /// about a pending edit.
        /// </summary>
        private void toolStripAngebotsordner_SelectedIndexChangedOnStart(object sender, EventArgs e)
        {
            FolderDS fs;
            fs = null;
            // bLoadExtern guards against re-entry. The Text assignments below fire the combo and
            // search handlers, which must not start their own loads while this one runs. It is
            // cleared again at the end, also when no folder name matches.
            if (bLoadExtern == false)
            {
                bLoadExtern = true;

                System.Collections.IEnumerator enumerator = Angebotsordner.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    fs = (FolderDS)enumerator.Current;
                    if (fs.FolderName == toolStripAngebotsordner.Text)
                    {
                        LoadToolstripAngebote(fs.FolderID, true);
                        if (InFolder != null && InFolder.Length > 0)
                        {
                            if (string.IsNullOrEmpty(fs.LastDataset))
                                toolStripSearchAngebot.Text = InFolder[0];
                            else if (LoadCalculation(fs.LastDataset, fs.FolderID) == true)
                                toolStripSearchAngebot.Text = fs.LastDataset;
                            else
                                toolStripSearchAngebot.Text = InFolder[0];
                            // Loads whatever name ended up in the search box, so InFolder[0] is
                            // loaded when LastDataset is empty or no such offer exists in this
                            // folder.
                            LoadCalculation(toolStripSearchAngebot.Text, fs.FolderID);
                            SelectDropDownStyleAngebot(System.Windows.Forms.ComboBoxStyle.DropDownList);
                            bNewAngebot = false;
                        }
                        else
                        {
                            sName = "";
                            toolStripSearchAngebot.Text = "";
                            toolStripAngebot.Text = "--- Neues Angebot / Suchen ---";
                            SelectDropDownStyleAngebot(System.Windows.Forms.ComboBoxStyle.DropDown);
                            bNewAngebot = true;
                            ClearNaviPos();
                            ClearAngebot();
                        }
                        // Only the first folder with a matching name is used. With no match no
                        // offers are loaded, but the navigation and update state below are still
                        // refreshed.
                        break;
                    }
                }

                UpdateNaviPos();
                ClearUpdate();
                bLoadExtern = false;
            }
        }

        /// <summary>
        /// Switches to the folder named in the combo, loading its last offer or, if that is not
        /// found, the first one. An empty folder leaves the form as a new offer.
        /// </summary>
        private void toolStripAngebotsordner_SelectedIndexChanged(object sender, EventArgs e)
        {
            FolderDS fs;
            fs = null;
            string sSearch = null;

            if (bLoadExtern == false)
            {
                bLoadExtern = true;

                // When the pending edit is not resolved, the folder combo goes back to the name in
                // its Tag and nothing is loaded. When Tag is null the new text stays.
                if (ServeUpdateRequest(true) == false)
                {
                    if (toolStripAngebotsordner.Tag != null)
                    {
                        toolStripAngebotsordner.Text = (string)toolStripAngebotsordner.Tag;
                    }
                    bLoadExtern = false;
                }
                else
                {
                    System.Collections.IEnumerator enumerator = Angebotsordner.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        fs = (FolderDS)enumerator.Current;
                        if (fs.FolderName == toolStripAngebotsordner.Text)
                        {
                            LoadToolstripAngebote(fs.FolderID, true);
                            if (InFolder != null && InFolder.Length > 0)
                            {
                                sSearch = toolStripSearchAngebot.Text;
                                if (string.IsNullOrEmpty(fs.LastDataset))
                                    toolStripSearchAngebot.Text = InFolder[0];
                                else if (LoadCalculation(fs.LastDataset, fs.FolderID) == true)
                                    toolStripSearchAngebot.Text = fs.LastDataset;
                                else
                                    toolStripSearchAngebot.Text = InFolder[0];
                                LoadCalculation(toolStripSearchAngebot.Text, fs.FolderID);
                                // Assigning the same text to a control raises no TextChanged, so
                                // when the restored name equals the previous search text the
                                // handler is called here to refresh the offer list anyway.
                                if (toolStripSearchAngebot.Text == sSearch)
                                    toolStripSearchAngebot_TextChanged(sender, e);

                                SelectDropDownStyleAngebot(System.Windows.Forms.ComboBoxStyle.DropDownList);
                                bNewAngebot = false;
                            }
                            else
                            {
                                sName = "";
                                toolStripSearchAngebot.Text = "";
                                toolStripAngebot.Text = "--- Neues Angebot / Suchen ---";
                                SelectDropDownStyleAngebot(System.Windows.Forms.ComboBoxStyle.DropDown);
                                bNewAngebot = true;
                                ClearNaviPos();
                                ClearAngebot();
                            }
                            break;
                        }
                    }

                    UpdateNaviPos();
                    ClearUpdate();
                    bLoadExtern = false;
                }
            }
        }

        private void toolStripAngebotsordner_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The flag is set while a navigation key is down in the folder combo and cleared on
            // any key release.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down ||
                e.KeyCode == Keys.Left || e.KeyCode == Keys.Right ||
                e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown ||
                e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
                bOrdnerNavFlag = true;

        }

        private void toolStripAngebotsordner_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bOrdnerNavFlag = false;
        }

        /// <summary>
        /// Looks up the offer by folder id and name, loads it by its index in Angebote and
        /// remembers it as the folder's last dataset. Returns false and changes nothing when no
        /// offer matches. With duplicate names in one folder the first one wins.
        /// </summary>
        private bool LoadCalculation(string name, int id)
        {
            Dataset datensatz = null;
            FolderDS fs = null;
            bool bLoad = false;

            for (int i = 0; i < Angebote.Count; i++)
            {
                datensatz = (Dataset)Angebote[i];
                if (datensatz.FolderID == id && datensatz.Name == name)
                {
                    this.LoadDataset((uint)i);
                    for (int j = 0; j < Angebotsordner.Count; j++)
                    {
                        fs = (FolderDS)Angebotsordner[j];
                        if (fs.FolderID == id)
                        {
                            // The folder list is marked dirty only when the remembered name
                            // actually changes.
                            bFolderDirty |= fs.LastDataset != name;
                            fs.LastDataset = name;
                            break;
                        }
                    }
                    ClearUpdate();
                    bLoad = true;
                    break;
                }
            }
            return bLoad;
        }

        private void toolStripMenuItemOrganize_Click(object sender, EventArgs e)
        {
            // The organizer opens only when none of the other dialogs is visible and no status
            // dialog is open. A second click while it is shown does nothing.
            if(cdlg == null || cdlg.Visible == false)
                if(cfold==null||cfold.Visible==false)
                    if(edlg==null||edlg.Visible==false)
                        if (elist == null || elist.Visible == false)
                            if (nStatusDlgOpen == 0)
                            {
                                LeaveFocusedTextbox(sender, e);
                                menuStrip1.Cursor = System.Windows.Forms.Cursors.Hand;
                                // In help mode the click shows the help topic instead and ends
                                // help mode.
                                if (bHelpRequest == true)
                                {
                                    System.Windows.Forms.Help.ShowHelp(this,
                                        helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Organisieren.html");
                                    bHelpRequest = false;
                                }
                                else
                                    Organize();
                            }
        }

        /// <summary>
        /// Opens the organizer after any pending edit has been resolved. Folders and offers are
        /// added to the dialog's own lists, and the form's controls stay locked until
        /// CloseOrganizer runs from the dialog's myEvent.
        /// </summary>
        private void Organize()
        {
            System.Collections.IEnumerator enumerator = null;
            Dataset datensatz = null;
            FolderDS fds = null;

            // When ServeUpdateRequest returns false the organizer is not opened.
            if (ServeUpdateRequest(true))
            {
                AngeboteBereinigen();
                edlg = new EditDialog();
 
                System.Collections.IEnumerator enumerator2 = Angebotsordner.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    fds = (FolderDS)enumerator2.Current;
                    edlg.Angebotsordner.Add(fds);
                }

                enumerator = Angebote.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    datensatz = (Dataset)enumerator.Current;
                    edlg.Angebote.Add(datensatz);
                }
                
                edlg.EditDialogSize = this.EditDialogSize;
                edlg.EditDialogLocation = this.EditDialogLocation;
                edlg.sAngebot = sName;
                edlg.sAngebotsordner = toolStripAngebotsordner.Text;
                edlg.nSearchMode = nSearchMode;
                edlg.bPrintLandscape = bPrintLandscape;
                edlg.bSortList = bSortList;
                edlg.bToolTips = bToolTips;

                LockControls();

                edlg.myEvent = new System.EventHandler(this.CloseOrganizer);
                edlg.Show();
            }
        }

        public void CloseOrganizer(object sender, System.EventArgs e)
        {
            System.Collections.IEnumerator enumerator = null;
            FolderDS folder = null;
            Dataset datensatz = null;
            System.Collections.IEnumerator enumerator3 = null;
            FolderDS fs = null;

            // Abort discards the organizer's content changes; only window size, location and the
            // landscape setting are taken over.
            if (edlg.DialogResult == System.Windows.Forms.DialogResult.Abort)
            {
                this.EditDialogSize = edlg.EditDialogSize;
                this.EditDialogLocation = edlg.EditDialogLocation;
                bPrintLandscape = edlg.bPrintLandscape;
                UnlockControls();
                edlg = null;
            }
            else
            {
                edlg.Visible = false;
                // A copied folder marks the folders dirty and reloads the offers, but the folder
                // list and combo are rebuilt only after a rename, delete or add.
                bFolderDirty |= edlg.bFolderRenamed == true || edlg.bFolderDeleted == true || edlg.bFolderCopied == true || edlg.bFolderAdded == true;
                if (edlg.bFolderRenamed == true || edlg.bFolderDeleted == true || edlg.bFolderAdded == true)
                {
                    // The flag keeps the combo handlers from loading while the item list is
                    // emptied and refilled.
                    bLoadExtern = true;
                    Angebotsordner.Clear();
                    toolStripAngebotsordner.Items.Clear();
                    System.Collections.IEnumerator enumerator4 = edlg.Angebotsordner.GetEnumerator();
                    while (enumerator4.MoveNext())
                    {
                        folder = (FolderDS)enumerator4.Current;
                        Angebotsordner.Add(folder);
                        toolStripAngebotsordner.Items.Add(folder.FolderName);
                    }
                    bLoadExtern = false;
                }

                if (edlg.bDataRenamed == true || 
                    edlg.bDataDeleted == true || 
                    edlg.bFolderDeleted == true || 
                    edlg.bFolderCopied == true || 
                    edlg.bFolderAdded == true || 
                    edlg.bDataAssigned == true)
                {
                    bLoadExtern = true;
                    Angebote.Clear();
                    enumerator = edlg.Angebote.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        datensatz = (Dataset)enumerator.Current;
                        Angebote.Add(datensatz);
                    }
                    bAngeboteDirty = true;
                    bLoadExtern = false;
                }
                

                if (edlg.bSelectionChanged == true ||
                    edlg.bDataRenamed == true || 
                    edlg.bDataDeleted == true || 
                    edlg.bFolderRenamed == true || 
                    edlg.bFolderDeleted == true ||
                    edlg.bDataAssigned == true)
                {
                    bLoadExtern = true;
                    toolStripAngebotsordner.Text = edlg.sAngebotsordner;
                    if (Angebote.Count > 0)
                    {
                        // SelectedIndexChanged does nothing while bLoadExtern is set, so the flag
                        // is cleared just before the call that reloads the chosen folder.
                        bLoadExtern = false;
                        toolStripAngebotsordner_SelectedIndexChanged(null, null);
                        toolStripSearchAngebot.Text = edlg.sAngebot;
                        this.LoadSearchTextAngebot();
                    }
                    else
                    {
                        toolStripSearchAngebot.Text = "";
                        // No offers are left, so the form is reset to an empty new offer and every
                        // folder forgets its last dataset, leaving none pointing at a removed
                        // entry.
                        InFolder = new string[0];
                        // The offer combo's items are rebuilt only when the search field is not in
                        // use.
                        if (bSearchField == false)
                        {
                            toolStripAngebot.Items.Clear();
                            toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
                            toolStripAngebot.Text = "--- Neues Angebot / Suchen ---";
                        }
                        iAngebot = 0;
                        ClearAngebot();
                        sName = "";
                        enumerator3 = Angebotsordner.GetEnumerator();
                        while (enumerator3.MoveNext())
                        {
                            fs = (FolderDS)enumerator3.Current;
                            fs.LastDataset = String.Empty;
                        }
                        bLoadExtern = false;
                    }

                    UpdateNaviPos();
                    ClearUpdate();
                }
                edlg.Close();
            }
        }

        private void toolStripMenuItemFile_DropDownOpening(object sender, EventArgs e)
        {
            // The help state is captured on opening, so the item cursors and the cursor after
            // closing follow it.
            bHelpFlag = bHelpRequest;
            LeaveFocusedTextbox(sender, e);
            // Export, auto calculate and CSV save are disabled when there are no offers.
            toolStripItemExport.Enabled = Angebote.Count != 0;
            toolStripItemAutoCalculate.Enabled = Angebote.Count != 0;
            toolStripItemSaveAsCSV.Enabled = Angebote.Count != 0;
        }

        private void toolStripMenuItemFile_DropDownClosed(object sender, EventArgs e)
        {
            menuStrip1.Cursor = bHelpFlag ? System.Windows.Forms.Cursors.Help : System.Windows.Forms.Cursors.Hand;
        }

        private void toolStripMenuFileItem_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem tsi = null;
            tsi = (ToolStripMenuItem)sender;
            // Help mode wins. Otherwise enabled items get the hand cursor and disabled ones the
            // default cursor.
            this.toolStripMenuItemFile.DropDown.Cursor = bHelpFlag ? Cursors.Help : tsi.Enabled ? Cursors.Hand : Cursors.Default;
        }

        private void toolStripMenuFileItem_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripMenuItemFile.DropDown.Cursor = Cursors.Default;
        }

        private void toolStripItemImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = null;
            string strFilter;
            System.IO.StreamReader sr = null;
            if(bHelpFlag)
            {
                System.Windows.Forms.Help.ShowHelp(this,
                    helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Portieren.html#Import");
                bHelpFlag = false;
                menuStrip1.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            else
            if (ServeUpdateRequest(true))
            {
                // Snapshot of the current offer so the import can be rolled back. An unnamed
                // offer, or iAngebot of -1, is saved into a fresh dataset instead of being taken
                // from Angebote, and the dirty flag is cleared afterwards.
                oldDataset = new Dataset();      // save dataset to roll back - if needed...
                if (string.IsNullOrEmpty(sName) || iAngebot == -1)
                {
                    this.SaveDatasetNoName(oldDataset);
                    bAngeboteDirty = false;
                }
                else
                    oldDataset = (Dataset)Angebote[iAngebot];

                using (dlg = new OpenFileDialog())
                {
                    #region "select file"
                    dlg.Title = "Angebotsdaten einfügen (xml- oder csv-Datei)";
                    // The filter that matched the last import is listed first so the dialog
                    // preselects it. With no previous path, XML comes first.
                    strFilter = !string.IsNullOrEmpty(defImportFilePath) && ".csv" == System.IO.Path.GetExtension(defImportFilePath)? "csv Dateien|*.csv|xml Dateien|*.xml": "xml Dateien|*.xml|csv Dateien|*.csv";
                    dlg.Filter = strFilter;
                    dlg.Multiselect = false;
                    dlg.InitialDirectory = defImportFilePath;
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // The full file name is kept and used next time as the initial directory and
                    // to choose the filter order.
                    defImportFilePath = dlg.FileName;
                    #endregion

                    #region "open file"
                    // Opening the reader tests whether the file can be read, for example while
                    // another program holds it. Retry tries again; Cancel ends the import without
                    // changes. The reader stays open until the import is done.
                    while(true)
                    { 
                        try
                        {
                            sr = new System.IO.StreamReader(defImportFilePath, System.Text.Encoding.Default);
                            break;
                        }
                        catch (Exception)
                        {
                            DialogResult result;
                            result = MessageBox.Show("Lesezugriff verweigert - " + System.IO.Path.GetFileName(defImportFilePath) +
                                "\nDatei bitte schließen!", "Angebotsdaten einfügen",
                                MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                            if (result == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }                
                    #endregion

                    System.IO.FileInfo fi;
                    fi = new System.IO.FileInfo(dlg.FileName);
                    // An empty file is only reported; nothing is imported.
                    if (fi.Length == 0)
                    {
                        fi = new System.IO.FileInfo(dlg.FileName);
                        MessageBox.Show("Die Datei \n    ...\\" + fi.Name + "\nenthält keine Daten!", "EvtaVel",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                    }
                    else
                    {
                        // The memory usage control is disabled for the duration of the import and
                        // enabled again afterwards.
                        if (memUsage.Visible == true)
                            memUsage.EnableControl(false);
                        // Only an exact lowercase ".csv" extension selects the CSV reader; every
                        // other file is read as XML.
                        if (System.IO.Path.GetExtension(dlg.FileName) == ".csv") 
                            this.DeserializeCsvImport(defImportFilePath);
                        else
                            this.DeserializeXmlImport(defImportFilePath);
                        if (memUsage.Visible == true)
                            memUsage.EnableControl(true);
                    }
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Commits the pending input of the focused field by calling its Leave handler directly
        /// before a menu action runs. Does nothing when no edit is pending (bUpdate false). Only
        /// the first focused control found is handled.
        /// </summary>
        private void LeaveFocusedTextbox(object sender, System.EventArgs e)
        {
            if (this.bUpdate == false)
                return;
            if (this.toolStripAngebot.Focused == true)
            {
                this.toolStripAngebot_Leave(sender, e);
                return;
            }
            if (this.tbEinstellpreis.Focused == true)
            {
                this.tbEinstellpreis_Leave(sender, e);
                return;
            }
            if (this.tbVerkaufserlös.Focused == true)
            {
                this.tbVerkaufserlös_Leave(sender, e);
                return;
            }
            if (this.tbUmsatzrendite.Focused == true)
            {
                this.tbUmsatzrendite_Leave(sender, e);
                return;
            }
            if (this.tbKäuferVersandkosten.Focused == true)
            {
                this.tbKäuferVersandkosten_Leave(sender, e);
                return;
            }
            if (this.tbSonderertrag.Focused == true)
            {
                this.tbSonderertrag_Leave(sender, e);
                return;
            }
            if (this.tbEinkaufskosten.Focused == true)
            {
                this.tbEinkaufskosten_Leave(sender, e);
                return;
            }
            if (this.tbVersandkosten.Focused == true)
            {
                this.tbVersandkosten_Leave(sender, e);
                return;
            }
            if (this.tbVerpackung.Focused == true)
            {
                this.tbVerpackung_Leave(sender, e);
                return;
            }
            if (this.tbSonstigeKosten.Focused == true)
            {
                this.tbSonstigeKosten_Leave(sender, e);
                return;
            }
            if (this.tbAngebotsgebühr.Focused == true)
            {
                this.tbAngebotsgebühr_Leave(sender, e);
                return;
            }
            if (this.tbOptionsgebühr.Focused == true)
            {
                this.tbOptionsgebühr_Leave(sender, e);
                return;
            }
            if (this.tbStartpreis.Focused == true)
            {
                this.tbStartpreis_Leave(sender, e);
                return;
            }
            if (this.tbMindestpreis.Focused == true)
            {
                this.tbMindestpreis_Leave(sender, e);
                return;
            }
            if (this.tbAnzeigentarif.Focused == true)
            {
                this.tbAnzeigentarif_Leave(sender, e);
                return;
            }
            if (this.tbGewicht.Focused == true)
            {
                this.tbGewicht_Leave(sender, e);
                return;
            }
            if (this.tbGewichtFBA.Focused == true)
            {
                this.tbGewichtFBA_Leave(sender, e);
                return;
            }
            if (this.tbGewichtMCF.Focused == true)
            {
                this.tbGewichtMCF_Leave(sender, e);
                return;
            }
            if (this.tbLagergebühr.Focused == true)
            {
                this.tbLagergebühr_Leave(sender, e);
                return;
            }
            if (this.tbLagergebührMCF.Focused == true)
            {
                this.tbLagergebührMCF_Leave(sender, e);
                return;
            }
            return;
        }
    }
}
