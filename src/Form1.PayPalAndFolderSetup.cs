/*
 * Handles menu actions for the open folder's offers, tooltip switching across the form and its
 * child windows, a registry lookup for the premium marker, and the folder-setup menu with its
 * category editor. Each click handler first tests bHelpFlag (and most also bHelpRequest); if set,
 * it shows a help topic and clears the flags instead of acting. The menu Opening and
 * DropDownOpening handlers copy bHelpRequest into bHelpFlag so the item clicked next sees help
 * mode. The folder-wide handlers resolve a folder ID, count matching entries of Angebote, ask for
 * confirmation, then change each match, reset its Version to 0 and set bAngeboteDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Data.Odbc;
using System.Security.Permissions;
using System.Data.Common;
using System.Data.SqlClient;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Applies bEnableEbayPayProc to every offer of the folder named in toolStripAngebotsordner
		/// after an OK/Cancel prompt; when the flag is on, the same pass also clears PayPal on
		/// those offers.
		/// </summary>
		private void toolStripItemPresetEbayPayProc_Click(object sender, EventArgs e)
		{
			Dataset Angebot;
			int FolderObjects;
			IEnumerator _AngeboteEnum;
			string ButtonText;
			IEnumerator _FolderEnum = null;
			int iFolderID;
			FolderDS Folder = null;
			string Action_replace;
			string szHlpFileName;
			Dataset Angebot2 = null;
			ButtonText = null;
			_AngeboteEnum = null;
			Angebot = null;
			// In help mode nothing is changed; the help page is picked by bEnableEbayAustria, and
			// both flags are cleared so the next click acts normally.
			if (this.bHelpFlag || this.bHelpRequest)
			{
				if (this.bEnableEbayAustria)
				{
					szHlpFileName = "EbayAtEinstelloptionen.html#EbayPayProc";
				}
				else
				{
					szHlpFileName = "EbayDeEinstelloptionen.html#EbayPayProc";
				}
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, szHlpFileName);
				this.bHelpFlag = false;
				this.bHelpRequest = false;
			}
			else
			{
				// Stays 0 when no entry of Angebotsordner has a FolderName equal to the toolbar
				// text; offers whose FolderID is 0 are then the ones counted and changed.
				iFolderID = 0;
				try
				{
					for (_FolderEnum = this.Angebotsordner.GetEnumerator();
						_FolderEnum.MoveNext();)
					{
						Folder = (FolderDS)_FolderEnum.Current;
						if (Folder.FolderName == this.toolStripAngebotsordner.Text)
						{
							iFolderID = Folder.FolderID;
							break;
						}
					}
				}
				finally
				{
					// Disposes the enumerator only if it implements IDisposable, as foreach does;
					// every loop in this document ends the same way.
					IDisposable disposable = _FolderEnum as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// This first pass only counts, so the prompt can state how many offers the change
				// will touch before anything is written.
				FolderObjects = 0;
				_AngeboteEnum = this.Angebote.GetEnumerator();
				try
				{
					while (_AngeboteEnum.MoveNext())
					{
						Angebot2 = (Dataset)_AngeboteEnum.Current;
						if (Angebot2.FolderID == iFolderID)
						{
							FolderObjects += 1;
						}
					}
				}
				finally
				{
					IDisposable disposable = _AngeboteEnum as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// With zero or one matching offer the handler ends with no prompt and no change; a
				// folder holding 1 offer gets no dialog.
				if (FolderObjects > 1)
				{
					int FolderObjects2 = FolderObjects;
					if (this.bEnableEbayPayProc)
					{
						Action_replace = "ein";
					}
					else
					{
						Action_replace = "aus";
					}
					// The count is formatted with "n0", so 1234 offers appear with a group
					// separator, such as 1,234 or 1.234, depending on the current culture.
					ButtonText = string.Concat(new string[]
					{
						"Soll die Einstellung", 
						"\n\teBay Zahlungsabwicklung = ", 
						Action_replace, 
						"\nfür alle ", 
						FolderObjects2.ToString("n0"), 
						" Angebote des geöffneten Ordners übernommen werden?"
					});
					// Only when enabling is the warning added, since that is the case where the
					// apply loop below clears PayPal.
					if (this.bEnableEbayPayProc)
					{
						ButtonText += string.Concat(new string[]
						{
							"\nDies ersetzt früher gewählte ", 
							this.sReplacePayPal, 
							" - Optionen."
						});
					}
					if (MessageBox.Show(ButtonText, "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						try
						{
							// Reuses _AngeboteEnum for a second pass with the same FolderID filter
							// as the count, so the number shown in the prompt is the number
							// changed.
							for (_AngeboteEnum = this.Angebote.GetEnumerator();
								_AngeboteEnum.MoveNext();)
							{
								Angebot = (Dataset)_AngeboteEnum.Current;
								if (Angebot.FolderID == iFolderID)
								{
									Angebot.EbayPayProc = this.bEnableEbayPayProc;
									if (this.bEnableEbayPayProc)
									{
										Angebot.PayPal = false;
									}
									// Version is reset to 0 on each changed offer, as in the other
									// folder-wide handlers here.
									Angebot.Version = 0;
								}
							}
						}
						finally
						{
							IDisposable disposable = _AngeboteEnum as IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
						// The flags are set before ConfirmPresetFolder is called, so the changed
						// state is already in place when it runs.
						this.bUpdate = false;
						this.bAngeboteDirty = true;
						this.ConfirmPresetFolder();
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds both item captions from sReplacePayPal each time the menu opens, so a changed
		/// replacement term shows without restarting.
		/// </summary>
		private void contextMenuPresetPayPal_Opening(object sender, CancelEventArgs e)
		{
			this.toolStripItemPayPalFees.Text = this.sReplacePayPal + " Gebührensatz einstellen...";
			this.toolStripItemPresetPayPal.Text = this.sReplacePayPal + " Zahlungsoption ordnerweit übernehmen...";
			Cursor cursor;
			if (this.bHelpRequest)
			{
				cursor = Cursors.Help;
			}
			else
			{
				cursor = Cursors.Hand;
			}
			this.contextMenuPresetPayPal.Cursor = cursor;
			// Latches help mode for this menu's items; their click handlers test bHelpFlag or
			// bHelpRequest and clear both after showing help.
			this.bHelpFlag = this.bHelpRequest;
		}

		/// <summary>
		/// Outside help mode, opens the setup dialog through toolStripItemSetup_Click on page index
		/// 2.
		/// </summary>
		private void toolStripItemPayPalFees_Click(object sender, EventArgs e)
		{
			if (this.bHelpFlag || this.bHelpRequest)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "Geldtransfergebuehr.html");
				this.bHelpFlag = false;
				this.bHelpRequest = false;
			}
			else
			{
				// The page index is passed only through this field, so it must be set before the
				// call.
				this.nSetupRegIndex = 2;
				this.toolStripItemSetup_Click(sender, e);
			}
		}

		/// <summary>
		/// Applies the cbEnablePayPal state to the folder's offers after an OK/Cancel prompt; when
		/// an eBay flag is on, offers with EbayPayProc set are left out of both the count and the
		/// change.
		/// </summary>
		private void toolStripItemPresetPayPal_Click(object sender, EventArgs e)
		{
			int iFolderID;
			int FolderObjects;
			Dataset Angebot;
			Dataset Angebot2;
			IEnumerator _AllCountEnum = null;
			IEnumerator _AllPresetEnum = null;
			IEnumerator _PresetEnum = null;
			IEnumerator _CountEnum = null;
			IEnumerator _FolderEnum = null;
			string ButtonText;
			Dataset Angebot3;
			FolderDS Folder = null;
			Angebot3 = null;
			ButtonText = null;
			Angebot2 = null;
			Angebot = null;
			string Action_replace2;
			string Action_replace3;
			bool bEbayPayProc;
			bool PayPalChecked;
			Dataset Angebot4 = null;
			if (this.bHelpFlag || this.bHelpRequest)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "Verkaufsgebuehren.html#PresetPayPal");
				this.bHelpFlag = false;
				this.bHelpRequest = false;
			}
			else
			{
				iFolderID = 0;
				// Read once here; this is the value written to each offer, while the prompt text
				// is built from bEnablePayPal.
				PayPalChecked = this.cbEnablePayPal.Checked;
				try
				{
					for (_FolderEnum = this.Angebotsordner.GetEnumerator();
						_FolderEnum.MoveNext();)
					{
						Folder = (FolderDS)_FolderEnum.Current;
						if (Folder.FolderName == this.toolStripAngebotsordner.Text)
						{
							iFolderID = Folder.FolderID;
							break;
						}
					}
				}
				finally
				{
					IDisposable disposable = _FolderEnum as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				// True when either bEnableEbay or bEnableEbayAustria is set; this selects the
				// filtered count, message and update loop below.
				if (this.bEnableEbay || this.bEnableEbayAustria)
				{
					bEbayPayProc = true;
				}
				else
				{
					bEbayPayProc = false;
				}
				FolderObjects = 0;
				if (bEbayPayProc)
				{
					try
					{
						for (_CountEnum = this.Angebote.GetEnumerator();
							_CountEnum.MoveNext();)
						{
							Angebot2 = (Dataset)_CountEnum.Current;
							// Counts only offers in the folder without EbayPayProc; a folder of 5
							// offers, 2 of them with EbayPayProc, gives FolderObjects = 3.
							if (Angebot2.FolderID == iFolderID && !Angebot2.EbayPayProc)
							{
								FolderObjects += 1;
							}
						}
					}
					finally
					{
						IDisposable disposable = _CountEnum as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					if (this.bEnablePayPal)
					{
						Action_replace2 = "ein";
					}
					else
					{
						Action_replace2 = "aus";
					}
					int FolderObjects2 = FolderObjects;
					ButtonText = string.Concat(new string[]
					{
						"Soll im geöffneten Ordner für alle ", 
						FolderObjects2.ToString("n0"), 
						" Angebote\nohne eBay Zahlungsabwicklung die Einstellung", 
						"\n\tPayPal Gebühr = ", 
						Action_replace2, 
						"\nübernommen werden?"
					});
				}
				else
				{
					try
					{
						// Without either eBay flag every offer of the folder is counted, so the
						// 5-offer folder above gives 5.
						for (_AllCountEnum = this.Angebote.GetEnumerator();
							_AllCountEnum.MoveNext();)
						{
							Angebot = (Dataset)_AllCountEnum.Current;
							if (Angebot.FolderID == iFolderID)
							{
								FolderObjects += 1;
							}
						}
					}
					finally
					{
						IDisposable disposable = _AllCountEnum as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					if (this.bEnablePayPal)
					{
						Action_replace3 = "ein";
					}
					else
					{
						Action_replace3 = "aus";
					}
					int num = FolderObjects;
					ButtonText = string.Concat(new string[]
					{
						"Soll für alle ", 
						num.ToString("n0"), 
						" Angebote des\ngeöffneten Ordners die Einstellung", 
						"\n        PayPal Gebühr = ", 
						Action_replace3, 
						"\nübernommen werden?"
					});
				}
				// The prompt is shown only when more than one offer qualifies; with the 3 from the
				// example the dialog appears, while a count of 0 or 1 ends the handler with no
				// prompt and no change.
				if (FolderObjects > 1 && MessageBox.Show(ButtonText, "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					if (bEbayPayProc)
					{
						try
						{
							for (_PresetEnum = this.Angebote.GetEnumerator();
								_PresetEnum.MoveNext();)
							{
								Angebot4 = (Dataset)_PresetEnum.Current;
								// Same filter as the counting loop, so the offers changed are
								// exactly those counted for the prompt.
								if (Angebot4.FolderID == iFolderID && !Angebot4.EbayPayProc)
								{
									Angebot4.PayPal = PayPalChecked;
									Angebot4.Version = 0;
								}
							}
						}
						finally
						{
							IDisposable disposable = _PresetEnum as IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
					}
					else
					{
						try
						{
							for (_AllPresetEnum = this.Angebote.GetEnumerator();
								_AllPresetEnum.MoveNext();)
							{
								Angebot3 = (Dataset)_AllPresetEnum.Current;
								if (Angebot3.FolderID == iFolderID)
								{
									Angebot3.PayPal = PayPalChecked;
									Angebot3.Version = 0;
								}
							}
						}
						finally
						{
							IDisposable disposable = _AllPresetEnum as IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
					}
					// Same closing steps as the EbayPayProc preset: clear bUpdate, mark Angebote
					// dirty, then call ConfirmPresetFolder.
					this.bUpdate = false;
					this.bAngeboteDirty = true;
					this.ConfirmPresetFolder();
				}
			}
		}

		/// <summary>
		/// Shares the help topic and setup page index 2 with toolStripItemPayPalFees_Click.
		/// </summary>
		private void toolStripItemEbayPaymentFees_Click(object sender, EventArgs e)
		{
			if (this.bHelpFlag || this.bHelpRequest)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "Geldtransfergebuehr.html");
				this.bHelpFlag = false;
				this.bHelpRequest = false;
			}
			else
			{
				this.nSetupRegIndex = 2;
				this.toolStripItemSetup_Click(sender, e);
			}
		}

		/// <summary>
		/// Stores the checkbox state in bToolTips, then applies it through ToolTipControl and to
		/// the open child windows.
		/// </summary>
		private void cbEnableToolTips_CheckedChanged(object sender, EventArgs e)
		{
			this.bToolTips = this.cbEnableToolTips.Checked;
			this.ToolTipControl(this.bToolTips);
			this.menuStrip1.ShowItemToolTips = this.bToolTips;
			// A child window is updated only when it exists and is visible; a window created later
			// takes its setting from elsewhere.
			if (this.cfold != null && this.cfold.Visible)
			{
				this.cfold.EnableToolTips(this.bToolTips);
			}
			if (this.cdlg != null && this.cdlg.Visible)
			{
				this.cdlg.EnableToolTips(this.bToolTips);
			}
			if (this.edlg != null && this.edlg.Visible)
			{
				this.edlg.EnableToolTips(this.bToolTips);
			}
			if (this.clist != null && this.clist.Visible)
			{
				this.clist.EnableToolTips(this.bToolTips);
			}
			if (this.elist != null && this.elist.Visible)
			{
				this.elist.EnableToolTips(this.bToolTips);
			}
			if (this.cstatus != null && this.cstatus.Visible)
			{
				this.cstatus.EnableToolTips(this.bToolTips);
			}
			if (this.pstatus != null && this.pstatus.Visible)
			{
				this.pstatus.EnableToolTips(this.bToolTips);
			}
		}

		/// <summary>
		/// Switches all tooltip components, ToolStrip tooltip display and item tooltip texts on or
		/// off, then passes the same value to the visible child windows.
		/// </summary>
		private void ToolTipControl(bool tips)
		{
			this.toolTip1.Active = tips;
			this.toolTip2.Active = tips;
			// Beyond tips, each eBay flag adds conditions: with bEnableEbay, bInserat must be
			// false and bFestpreis true; with bEnableEbayAustria, both bInserat and bFestpreis
			// must be true. bEnableEbay with bInserat false and bFestpreis true leaves toolTip3
			// active; bInserat true turns it off.
			this.toolTip3.Active = tips && (!this.bEnableEbay || !this.bInserat) && (!this.bEnableEbay || this.bFestpreis) && (!this.bEnableEbayAustria || this.bInserat) && (!this.bEnableEbayAustria || this.bFestpreis);
			// Active when tips is on and either bGewerblich is set or neither eBay flag is set.
			this.toolTip4.Active = tips && (this.bGewerblich || (!this.bEnableEbay && !this.bEnableEbayAustria));
			this.toolTip5.Active = tips;
			this.menuStrip1.ShowItemToolTips = tips;
			this.toolStrip1.ShowItemToolTips = tips;
			this.toolStripNavi.ShowItemToolTips = tips;
			this.contextMenuStripCalc.ShowItemToolTips = tips;
			this.contextMenuStripCurve.ShowItemToolTips = tips;
			// Texts are set when on and cleared to string.Empty when off, so no item keeps an old
			// tooltip once display is switched back on.
			if (tips)
			{
				this.toolStripItemImport.ToolTipText = "Importiert Datensätze mit Filteroption";
				string format;
				// The export tooltip names the xml and csv formats only in the premium version.
				if (this.bPremiumVersion)
				{
					format = "Exportiert Datensätze im xml- oder csv-Format";
				}
				else
				{
					format = "Exportiert Datensätze";
				}
				this.toolStripItemExport.ToolTipText = format;
				this.toolStripItemScaleDataImport.ToolTipText = "importiert Staffelvorlagen (xml- oder csv-Datei)";
				this.toolStripItemScaleDataExport.ToolTipText = "speichert Staffelvorlagen in eine xml- oder csv-Datei";
				this.toolStripImportShipProfile.ToolTipText = "importiert Versandkostenprofile (xml- oder csv-Datei)";
				this.toolStripExportShipProfile.ToolTipText = "speichert Versandkostenprofile in eine xml- oder csv-Datei";
				this.toolStripItemAutoCalculate.ToolTipText = "Angebotsliste im csv-Format importieren und kalkulieren";
				this.toolStripItemSaveAsCSV.ToolTipText = "Speichert wählbare Datenfelder aller\nDatensätze eines Ordners im csv-Format";
				this.toolStripItemPrint.ToolTipText = "Fotoabzug von diesem Anwendungsfenster drucken";
				this.toolStripItemQuit.ToolTipText = "Programm schließen";
				this.toolStripItemChangeProfile.ToolTipText = string.Concat(new string[]
				{
					"Versandkostenprofil ordnerweit wählen", 
					"\r\n", 
					"oder eine bestimmte Profilauswahl ändern"
				});
				this.toolStripItemChangeEbayCategories.ToolTipText = "eBay Kategorien ändern im gesamten Ordner";
				this.toolStripItemChangeAmazonCategory.ToolTipText = "Amazon Kategorie ändern im gesamten Ordner";
				this.toolStripItemChangeCalcBase.ToolTipText = "Kalkulationsvorgaben im gesamten Ordner ändern";
				this.toolStripItemApplyPriceRules.ToolTipText = string.Concat(new string[]
				{
					"Schwellenpreise ermitteln für alle Angebote im", 
					"\r\n", 
					"Ordner und mit dieser Preisvorgabe neu kalkulieren"
				});
				this.toolStripItemCalcWithFreeShipChargeThreshold.ToolTipText = string.Concat(new string[]
				{
					"Kondition für versandkostenfreie Lieferung festlegen", 
					"\r\n", 
					"und alle Ordnerangebote entsprechend neu kalkulieren"
				});
				this.toolStripItemSetup.ToolTipText = "Grundlegende Einstellungen vornehmen";
				this.toolStripItemVersandprofil.ToolTipText = string.Concat(new string[]
				{
					"Neues Versandkostenprofil erstellen", 
					"\r\n", 
					"oder vorhandenes Profil editieren"
				});
				this.toolStripItemScaleReturnsVK.ToolTipText = "Staffeltabelle editieren";
				this.toolStripItemScaleReturnsEK.ToolTipText = "Staffeltabelle editieren";
				this.toolStripItemScaleProfitVK.ToolTipText = "Staffeltabelle editieren";
				this.toolStripItemScaleProfitEK.ToolTipText = "Staffeltabelle editieren";
				this.toolStripItemPriceRules.ToolTipText = "Tabelle mit Schwellenpreisregeln editieren";
				this.toolStripItemHelp.ToolTipText = "Hilfefenster anzeigen";
				this.toolStripItemHelpSearch.ToolTipText = "Suche Schlüsselwort in Hilfedatei";
				this.toolStripItemLicence.ToolTipText = "Nutzrungslizenz anzeigen";
				this.toolStripItemRegistration.ToolTipText = "Eingabemaske für Ihren Registriercode";
				this.toolStripItemUpdateInfo.ToolTipText = "Was ist neu in der aktuellen Software-Version?";
				this.toolStripItemUpdate.ToolTipText = "Software-Update im Netz suchen\r\nund auf Wunsch laden";
				this.toolStripItemVersionHistory.ToolTipText = "Aktuelle Versionshistorie online abrufen";
				this.toolStripItemWebsite.ToolTipText = "Online Produktinformationen anzeigen";
				this.toolStripItemMemoryUsage.ToolTipText = "zeigt den gebrauchten und\r\nden verfügbaren Speicherplatz";
				this.toolStripItemInfo.ToolTipText = "Produktinformationen anzeigen";
			}
			else
			{
				this.toolStripItemImport.ToolTipText = string.Empty;
				this.toolStripItemExport.ToolTipText = string.Empty;
				this.toolStripItemScaleDataImport.ToolTipText = string.Empty;
				this.toolStripItemScaleDataExport.ToolTipText = string.Empty;
				this.toolStripImportShipProfile.ToolTipText = string.Empty;
				this.toolStripExportShipProfile.ToolTipText = string.Empty;
				this.toolStripItemAutoCalculate.ToolTipText = string.Empty;
				this.toolStripItemSaveAsCSV.ToolTipText = string.Empty;
				this.toolStripItemPrint.ToolTipText = string.Empty;
				this.toolStripItemQuit.ToolTipText = string.Empty;
				this.toolStripItemChangeProfile.ToolTipText = string.Empty;
				this.toolStripItemChangeEbayCategories.ToolTipText = string.Empty;
				this.toolStripItemChangeAmazonCategory.ToolTipText = string.Empty;
				this.toolStripItemChangeCalcBase.ToolTipText = string.Empty;
				this.toolStripItemApplyPriceRules.ToolTipText = string.Empty;
				this.toolStripItemCalcWithFreeShipChargeThreshold.ToolTipText = string.Empty;
				this.toolStripItemSetup.ToolTipText = string.Empty;
				this.toolStripItemVersandprofil.ToolTipText = string.Empty;
				this.toolStripItemScaleReturnsVK.ToolTipText = string.Empty;
				this.toolStripItemScaleReturnsEK.ToolTipText = string.Empty;
				this.toolStripItemScaleProfitVK.ToolTipText = string.Empty;
				this.toolStripItemScaleProfitEK.ToolTipText = string.Empty;
				this.toolStripItemPriceRules.ToolTipText = string.Empty;
				this.toolStripItemHelp.ToolTipText = string.Empty;
				this.toolStripItemHelpSearch.ToolTipText = string.Empty;
				this.toolStripItemLicence.ToolTipText = string.Empty;
				this.toolStripItemRegistration.ToolTipText = string.Empty;
				this.toolStripItemUpdateInfo.ToolTipText = string.Empty;
				this.toolStripItemUpdate.ToolTipText = string.Empty;
				this.toolStripItemVersionHistory.ToolTipText = string.Empty;
				this.toolStripItemWebsite.ToolTipText = string.Empty;
				this.toolStripItemMemoryUsage.ToolTipText = string.Empty;
				this.toolStripItemInfo.ToolTipText = string.Empty;
			}
			// Child windows get the same value; each is skipped when null or hidden.
			if (this.cfold != null && this.cfold.Visible)
			{
				this.cfold.EnableToolTips(tips);
			}
			if (this.cdlg != null && this.cdlg.Visible)
			{
				this.cdlg.EnableToolTips(tips);
			}
			if (this.edlg != null && this.edlg.Visible)
			{
				this.edlg.EnableToolTips(tips);
			}
			if (this.elist != null && this.elist.Visible)
			{
				this.elist.EnableToolTips(tips);
			}
			if (this.cstatus != null && this.cstatus.Visible)
			{
				this.cstatus.EnableToolTips(tips);
			}
			if (this.pstatus != null && this.pstatus.Visible)
			{
				this.pstatus.EnableToolTips(tips);
			}
		}

		/// <summary>
		/// Premium requires registration plus a non-empty PremiumVersion value under
		/// HKCU\Software\EvtaVel. The value's content is not checked, only that it is present.
		/// </summary>
		private bool IsPremiumVersion()
		{
			bool result;
			if (this.bRegistrated && !string.IsNullOrEmpty(this.GetPritatraCalcKeyValue("PremiumVersion")))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Returns the named value from HKCU\Software\EvtaVel as a string, or an empty string when
		/// the key or value is missing. The opened keys are never closed here.
		/// </summary>
		private string GetPritatraCalcKeyValue(string keyname)
		{
			Microsoft.Win32.RegistryKey PritatraCalcSoftwareKey = null;
			int i;
			string[] RegValueNames;
			string KeyValue = null;
			PritatraCalcSoftwareKey = null;
			RegValueNames = null;
			KeyValue = string.Empty;
			// OpenSubKey opens read-only and returns null for a missing subkey, which the null
			// checks below handle by returning the empty string.
			PritatraCalcSoftwareKey = Microsoft.Win32.Registry.CurrentUser;
			PritatraCalcSoftwareKey = PritatraCalcSoftwareKey.OpenSubKey("Software");
			if (PritatraCalcSoftwareKey != null)
			{
				PritatraCalcSoftwareKey = PritatraCalcSoftwareKey.OpenSubKey("EvtaVel");
				if (PritatraCalcSoftwareKey != null)
				{
					RegValueNames = PritatraCalcSoftwareKey.GetValueNames();
					// Names are matched with ==, an exact case-sensitive comparison, so callers
					// must pass the name in the case it is stored with.
					for (i = 0; i < RegValueNames.Length; i++)
					{
						if (RegValueNames[i] == keyname)
						{
							// ToString turns any value type into text; a DWORD of 1 becomes "1",
							// which IsPremiumVersion counts as present.
							KeyValue = PritatraCalcSoftwareKey.GetValue(RegValueNames[i]).ToString();
						}
					}
				}
			}
			return KeyValue;
		}

		/// <summary>
		/// Prepares the folder-setup drop-down: latches help mode, enables items by whether a
		/// folder is selected and which platforms are on, and refreshes one item's caption and
		/// colors.
		/// </summary>
		private void toolStripMenuItemFolderSetup_DropDownOpening(object sender, EventArgs e)
		{
			bool bFolderSelected;
			Color VerbindungVerfuegbar;
			Color VerbindungNichtVerfuegbar;
			this.bHelpFlag = this.bHelpRequest;
			this.LeaveFocusedTextbox(sender, e);
			int i;
			// InFolder needs a Length of at least 2 to count as a selected folder; null or a
			// Length of 0 or 1 disables every folder-wide item.
			if (this.InFolder != null && this.InFolder.Length > 1)
			{
				i = 1;
			}
			else
			{
				i = 0;
			}
			bFolderSelected = (i != 0);
			// The category items also need their platform flag; the Amazon item needs
			// bEnableAmazon, the eBay item either eBay flag.
			this.toolStripItemChangeAmazonCategory.Enabled = (bFolderSelected && this.bEnableAmazon);
			this.toolStripItemChangeEbayCategories.Enabled = (bFolderSelected && (this.bEnableEbay || this.bEnableEbayAustria));
			this.toolStripItemChangeProfile.Enabled = bFolderSelected;
			this.toolStripItemChangeCalcBase.Enabled = bFolderSelected;
			this.toolStripItemApplyPriceRules.Enabled = bFolderSelected;
			this.toolStripItemCalcWithFreeShipChargeThreshold.Enabled = bFolderSelected;
			// Caption is rebuilt on each opening from lbEinstellpreis.Text and the two replacement
			// terms, so it follows their current wording.
			this.toolStripItemChangeCalcBase.Text = string.Concat(new string[]
			{
				"Kalkulationsvorgabe ordnerweit ändern\r\n(", 
				this.lbEinstellpreis.Text, 
				", ", 
				this.sReplaceVerkaufserlös, 
				" oder ", 
				this.sReplaceUmsatzrendite, 
				")..."
			});
			// Enabled category items get a fixed light tint, disabled ones the system control
			// color, so the variable names do not reflect which item they color.
			if (this.toolStripItemChangeEbayCategories.Enabled)
			{
				VerbindungVerfuegbar = Color.FromArgb(209, 238, 249);
			}
			else
			{
				VerbindungVerfuegbar = SystemColors.Control;
			}
			this.toolStripItemChangeEbayCategories.BackColor = VerbindungVerfuegbar;
			if (this.toolStripItemChangeAmazonCategory.Enabled)
			{
				VerbindungNichtVerfuegbar = Color.FromArgb(209, 238, 249);
			}
			else
			{
				VerbindungNichtVerfuegbar = SystemColors.Control;
			}
			this.toolStripItemChangeAmazonCategory.BackColor = VerbindungNichtVerfuegbar;
		}

		/// <summary>
		/// If bHelpFlag is still set here, no item click consumed help mode, so the help cursor
		/// stays on the menu strip.
		/// </summary>
		private void toolStripMenuItemFolderSetup_DropDownClosed(object sender, EventArgs e)
		{
			Cursor cursor;
			if (this.bHelpFlag)
			{
				cursor = Cursors.Help;
			}
			else
			{
				cursor = Cursors.Hand;
			}
			this.menuStrip1.Cursor = cursor;
		}

		/// <summary>
		/// sender must be a ToolStripMenuItem, or the cast throws; the cursor set applies to the
		/// whole drop-down, not just the hovered item.
		/// </summary>
		private void toolStripMenuFolderSetup_MouseEnter(object sender, EventArgs e)
		{
			Cursor cursor;
			ToolStripMenuItem SenderMenuItem = null;
			SenderMenuItem = (ToolStripMenuItem)sender;
			if (this.bHelpFlag)
			{
				cursor = Cursors.Help;
			}
			else
			{
				// Outside help mode, a disabled item shows the default cursor instead of the hand.
				Cursor cursor2;
				if (SenderMenuItem.Enabled)
				{
					cursor2 = Cursors.Hand;
				}
				else
				{
					cursor2 = Cursors.Default;
				}
				cursor = cursor2;
			}
			this.toolStripMenuItemFolderSetup.DropDown.Cursor = cursor;
		}

		private void toolStripMenuFolderSetup_MouseLeave(object sender, EventArgs e)
		{
			this.toolStripMenuItemFolderSetup.DropDown.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the ChangeEbayCategories dialog and, on OK, writes the chosen two categories to
		/// every offer of the current folder; only bHelpFlag selects help here.
		/// </summary>
		private void toolStripItemChangeEbayCategories_Click(object sender, EventArgs e)
		{
			ChangeEbayCategories cat_edit = null;
			Dataset Angebot;
			int Changed;
			int i;
			IEnumerator _Kat1AustriaEnum = null;
			IEnumerator _Kat2AustriaEnum = null;
			IEnumerator _Kat1Enum = null;
			IEnumerator _Kat2Enum = null;
			IEnumerator _AngeboteEnum = null;
			string sCat1;
			string sCat2;
			string sCat1Austria = null;
			string sCat2Austria = null;
			sCat2 = null;
			sCat1 = null;
			Angebot = null;
			if (this.bHelpFlag)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "KategorieAendern.html");
				this.bHelpFlag = false;
				return;
			}
			// If ServeUpdateRequest(true) returns false the handler stops before any dialog is
			// created.
			if (!this.ServeUpdateRequest(true))
			{
				return;
			}
			// The finally block disposes the dialog on every exit path after its creation.
			try
			{
				cat_edit = new ChangeEbayCategories();
				// All offers are copied, not only those of the current folder; the dialog receives
				// the folder ID separately below.
				for (i = 0; i < this.Angebote.Count; i++)
				{
					cat_edit.Angebote.Add(this.Angebote[i]);
				}
				// The category lists and current selections come from the Austria combo boxes when
				// bEnableEbayAustria is set, otherwise from the other pair.
				if (this.bEnableEbayAustria)
				{
					try
					{
						for (_Kat1AustriaEnum = this.cbKategorie1Austria.Items.GetEnumerator();
							_Kat1AustriaEnum.MoveNext();)
						{
							sCat1Austria = (string)_Kat1AustriaEnum.Current;
							cat_edit.Kategorie1.Add(sCat1Austria);
						}
					}
					finally
					{
						IDisposable disposable = _Kat1AustriaEnum as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					try
					{
						for (_Kat2AustriaEnum = this.cbKategorie2Austria.Items.GetEnumerator();
							_Kat2AustriaEnum.MoveNext();)
						{
							sCat2Austria = (string)_Kat2AustriaEnum.Current;
							cat_edit.Kategorie2.Add(sCat2Austria);
						}
					}
					finally
					{
						IDisposable disposable = _Kat2AustriaEnum as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					cat_edit.iKategorie1 = this.cbKategorie1Austria.SelectedIndex;
					cat_edit.iKategorie2 = this.cbKategorie2Austria.SelectedIndex;
				}
				else
				{
					try
					{
						for (_Kat1Enum = this.cbKategorie1.Items.GetEnumerator();
							_Kat1Enum.MoveNext();)
						{
							sCat1 = (string)_Kat1Enum.Current;
							cat_edit.Kategorie1.Add(sCat1);
						}
					}
					finally
					{
						IDisposable disposable = _Kat1Enum as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					try
					{
						for (_Kat2Enum = this.cbKategorie2.Items.GetEnumerator();
							_Kat2Enum.MoveNext();)
						{
							sCat2 = (string)_Kat2Enum.Current;
							cat_edit.Kategorie2.Add(sCat2);
						}
					}
					finally
					{
						IDisposable disposable = _Kat2Enum as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					cat_edit.iKategorie1 = this.cbKategorie1.SelectedIndex;
					cat_edit.iKategorie2 = this.cbKategorie2.SelectedIndex;
				}
				// Uses the form's iFolderID field rather than a lookup by the toolbar text as in
				// the preset handlers.
				cat_edit.iFolderID = this.iFolderID;
				cat_edit.folderName = this.toolStripAngebotsordner.Text;
				cat_edit.bToolTips = this.bToolTips;
				// The memory-usage window is disabled while the modal dialog is open and
				// re-enabled after it closes, whatever the result.
				if (this.memUsage.Visible)
				{
					this.memUsage.EnableControl(false);
				}
				if (cat_edit.ShowDialog() == DialogResult.OK)
				{
					if (this.bEnableEbayAustria)
					{
						// The combo boxes take the dialog's list positions directly, while the
						// values stored on offers go through EbayCategoryIndex.
						this.cbKategorie1Austria.SelectedIndex = cat_edit.iKategorie1;
						this.iKategorie1Index = this.EbayCategoryIndex(cat_edit.iKategorie1);
						this.cbKategorie2Austria.SelectedIndex = cat_edit.iKategorie2;
						this.iKategorie2Index = this.EbayCategoryIndex(cat_edit.iKategorie2);
					}
					else
					{
						this.cbKategorie1.SelectedIndex = cat_edit.iKategorie1;
						this.iKategorie1Index = this.EbayCategoryIndex(cat_edit.iKategorie1);
						this.cbKategorie2.SelectedIndex = cat_edit.iKategorie2;
						this.iKategorie2Index = this.EbayCategoryIndex(cat_edit.iKategorie2);
					}
					// Counts every offer written; unlike the preset handlers there is no minimum,
					// so a folder with no offers still reports 0.
					Changed = 0;
					try
					{
						for (_AngeboteEnum = this.Angebote.GetEnumerator();
							_AngeboteEnum.MoveNext();)
						{
							Angebot = (Dataset)_AngeboteEnum.Current;
							if (Angebot.FolderID == this.iFolderID)
							{
								Angebot.Kategorie1 = this.iKategorie1Index;
								Angebot.Kategorie2 = this.iKategorie2Index;
								Angebot.Version = 0;
								Changed++;
							}
						}
					}
					finally
					{
						IDisposable disposable = _AngeboteEnum as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					// After the offers are written: cbOptions_Changed runs with this handler's
					// arguments, then ClearUpdate, then Angebote is marked dirty before the result
					// message.
					this.cbOptions_Changed(sender, e);
					this.ClearUpdate();
					this.bAngeboteDirty = true;
					MessageBox.Show(string.Concat(new string[]
					{
						"Die eBay Kategorien wurden bei allen\n", 
						Changed.ToString("n0"), 
						" Datensätzen erfolgreich geändert."
					}), "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				if (this.memUsage.Visible)
				{
					this.memUsage.EnableControl(true);
				}
			}
			finally
			{
				if (cat_edit != null)
				{
					((IDisposable)cat_edit).Dispose();
				}
			}
		}
	}
}
