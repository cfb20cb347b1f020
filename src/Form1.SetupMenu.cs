using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{		
        void toolStripItemChangeAmazonCategory_Click(object sender, EventArgs e)
        {
            ChangeAmazonCategory f2 = null;
            
            if(bHelpFlag) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "KategorieAendern.html#Amazon");
                bHelpFlag = false;
            } else {
                if(ServeUpdateRequest(true)) {
                    try {
                        f2 = new ChangeAmazonCategory();
                        
                        foreach (Dataset c in Angebote)
                            f2.Angebote.Add(c);
                        foreach(string s in cbAmazonKategorie.Items)
                            f2.Kategorie.Add(s);
                        f2.iKategorie = cbAmazonKategorie.SelectedIndex;
                        f2.iFolderID = iFolderID;
                        f2.folderName = toolStripAngebotsordner.Text;
                        f2.bToolTips = bToolTips;
                        if(memUsage.Visible) memUsage.EnableControl(false);
                        if(f2.ShowDialog() == DialogResult.OK) {
                            cbAmazonKategorie.SelectedIndex = f2.iKategorie;
                            iAmazonKategorieIndex = AmazonCategoryIndex(f2.iKategorie);
                            //alle Datensätze ändern
                            int anz = 0; //Anzahl der Datensätze an die Änderung übermittelt wurde
                            foreach(Dataset d1 in Angebote) {
                                if(d1.FolderID == iFolderID) {
                                    d1.AmazonKategorie = iAmazonKategorieIndex;
                                    d1.Version = 0; // zum Update bei Berechnung
                                    anz += 1;
                                }
                            }
                            // AmazonFees und Calc am Ende
                            AmazonFees();
                            Berechnung();
                            ClearUpdate();
                            bAngeboteDirty = true;
                            MessageBox.Show("Die Amazon Kategorie wurde bei allen\n" + anz.ToString("n0") +
                                            " Datensätzen erfolgreich geändert.", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        if(memUsage.Visible) memUsage.EnableControl(true);
                    }
                    finally {
                        f2.Dispose();
                    }
                }
            }
        }

		void toolStripItemChangeCalcBase_Click(object sender, EventArgs e)
		{
            bool bEKKStateControl = false;
            int anz = 0;
            const decimal noValue = 0m;
            ChangeFolderCalcBase f2 = null;
            Dataset   dCheck;

            if (bHelpFlag) {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "KalkulationsvorgabeAendern.html");
                bHelpFlag = false;
            } else {
                if(ServeUpdateRequest(true)) {
                    try {
                        f2 = new ChangeFolderCalcBase();
                        
                        f2.sReplaceEinstellpreis = sReplaceEinstellpreis;
                        f2.sReplaceVerkaufserlös = sReplaceVerkaufserlös;
                        f2.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
                        f2.bErlösVorgabe = bErlösVorgabe;
                        f2.bRenditeVorgabe = bRenditeVorgabe;
                        f2.bRetroCalc = bRetroCalc;
                        if(bRetroCalc) {                            
                            f2.dUmsatzrendite = dUmsatzrendite;
                            f2.dEinstellpreis = dEinstellpreis;
                        } else if(bRenditeVorgabe) { 
                            f2.dUmsatzrendite = dUmsatzrendite;
                        } else if(bErlösVorgabe) { 
                            f2.dVerkaufserlös = dVerkaufserlös;
                        } else {
                            f2.dEinstellpreis = dEinstellpreis;
                        }
                        f2.folderName = toolStripAngebotsordner.Text;
                        anz = 0;
                        int i;
                        for(i = 0; i < Angebote.Count; i++) {
                            dCheck = (Dataset)Angebote[i];
                            if(dCheck.FolderID == iFolderID) {
                                anz++;
                                if(dCheck.Netto && dCheck.UStEinkaufskosten) {
                                    bEKKStateControl = true;
                                    i++;
                                    break;
                                }
                            }                            
                        }
                        for(; i < Angebote.Count; i++) {
                            dCheck = (Dataset)Angebote[i];
                            if(dCheck.FolderID == iFolderID)
                                anz++;
                        }
                        f2.folderCount = anz;
                        f2.bVorgaben6stellig = bVorgaben6stellig;
                        f2.bToolTips = bToolTips;
                        if(memUsage.Visible) memUsage.EnableControl(false);
                        if(f2.ShowDialog() == DialogResult.OK) {
                            bErlösVorgabe = f2.bErlösVorgabe;
                            bRenditeVorgabe = f2.bRenditeVorgabe;
                            bRetroCalc = f2.bRetroCalc;
                            bool bCheck = false; //EKK State?
                            if(bRetroCalc && bEKKStateControl) {
                                if(MessageBox.Show("Bei mindestens einem Datensatz werden trotz retrograder Kalkulation" +
                                                   "\nauf Nettobasis die Einkaufskosten als Bruttobetrag angezeigt," +
                                                   "\nda die Option 'inkl.USt.' gesetzt ist, wollen Sie diese Option entfernen" +
                                                   "\nund bei Netto immer die kalkulierten Nettokosten anzeigen?",
                                                   "EvtaVel" + " - Ordnerweite retrograde Kalkulation",
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    bCheck = true;
                            }
                            
                            foreach(Dataset d in Angebote) {
                                if(d.FolderID == iFolderID) {
                                    d.ErlösVorgabe = bErlösVorgabe;
                                    d.RenditeVorgabe = bRenditeVorgabe;
                                    d.RetroCalc = bRetroCalc;
                                    if(bRetroCalc) {
                                        if(f2.dUmsatzrendite != noValue) d.Umsatzrendite = f2.dUmsatzrendite;
                                        if(f2.dEinstellpreis != noValue) d.Einstellpreis = f2.dEinstellpreis;
                                        if(d.Netto && bCheck) d.UStEinkaufskosten = false;
                                    } else if(bRenditeVorgabe) { 
                                        d.Umsatzrendite = f2.dUmsatzrendite;
                                    } else if(bErlösVorgabe) { 
                                        d.Verkaufserlös = f2.dVerkaufserlös;
                                    } else {
                                        d.Einstellpreis = f2.dEinstellpreis;
                                    }
                                    d.Version = 0; // zum Update bei Berechnung
                                }
                            }
                            bAngeboteDirty = true;
                            LoadDataset((uint)iAngebot);
                            MessageBox.Show("Die Kalkulationsvorgabe wurde bei allen\n" + anz.ToString("n0") +
                                            " Datensätzen erfolgreich geändert.", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        if(memUsage.Visible) memUsage.EnableControl(true);
                    }
                    finally {
                        f2.Dispose();
                    }
                }
            }
		}

		void toolStripMenuItemSetup_DropDownOpening(object sender, System.EventArgs e)
		{
            bHelpFlag = bHelpRequest;
            LeaveFocusedTextbox(sender, e);
		}

		void toolStripMenuItemSetup_DropDownClosed(object sender, System.EventArgs e)
		{			
			menuStrip1.Cursor = (bHelpFlag ? Cursors.Help : Cursors.Hand);
		}
		
		void toolStripMenuSetupItem_MouseEnter(object sender, System.EventArgs e)
		{
			ToolStripMenuItem cItem = null;
			cItem = (ToolStripMenuItem)sender;
			toolStripMenuItemSetup.DropDown.Cursor = (bHelpFlag ? Cursors.Help : (cItem.Enabled ? Cursors.Hand : Cursors.Default));
		}
		
		void toolStripMenuSetupItem_MouseLeave(object sender, System.EventArgs e)
		{
            toolStripMenuItemSetup.DropDown.Cursor = Cursors.Default;
		}
		
		void toolStripMassCalcSubItem_MouseEnter(object sender, System.EventArgs e)
		{
			ToolStripMenuItem cItem = null;
			cItem = (ToolStripMenuItem)sender;
			toolStripItemMassCalc.DropDown.Cursor = (bHelpFlag ? Cursors.Help : (cItem.Enabled ? Cursors.Hand : Cursors.Default));
		}
		
		void toolStripMassCalcSubItem_MouseLeave(object sender, System.EventArgs e)
		{
			toolStripItemMassCalc.DropDown.Cursor = Cursors.Default;
		}
		
		void ChangeSearchMode()
		{
			toolStripAngebot.Items.Clear(); 
			toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
			if(Angebote.Count == 0 || InFolder == null || InFolder.Length == 0) return; //erster Start oder leerer Ordner
			bLoadExtern = true;
			if(bSearchField) {
				toolStripSearchAngebot.AutoCompleteCustomSource.Clear(); 
				toolStripSearchAngebot.AutoCompleteCustomSource.AddRange(InFolder);
			} else {
				toolStripAngebot.AutoCompleteCustomSource.Clear();
				toolStripAngebot.AutoCompleteCustomSource.AddRange(InFolder);  
            	if (InFolder.Length <= short.MaxValue) {
                	toolStripAngebot.Items.AddRange(InFolder);                	
            	} else {
					// das Limit der Itemliste auf 32767 Einträge, um Ressourcenprobleme beim Aufbau der Itemliste
            		//durch "Text = neutral" zu unterdrücken
                	LoadListBoxAngebote();
                	toolStripAngebot.Items.Add(toolStripSearchAngebot.Text);
            	}
                //der neue Wert liegt nach der manuellen ComboModeÄnderung im Searchfeld  
            	toolStripAngebot.Text = toolStripSearchAngebot.Text;
            	SelectDropDownStyleAngebot((toolStripAngebot.SelectedIndex == 0) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList);
			}
            bLoadExtern = false;            
		}
		
	}
}
