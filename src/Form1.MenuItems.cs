/*
 * Menu, context-menu and dialog handlers of the main form. OpenCalcFolder fills a modeless
 * CalcFolder window with the offers of the selected folder and copies of the form's settings,
 * locks the form, and hands CloseCalcFolder to the window as its callback. CloseCalcFolder copies
 * the edited settings back and, on OK or Cancel, unlocks the form and drops the reference. Help
 * menu items either show a help topic, when help mode is armed by bHelpFlag, or carry out their
 * action; registration, update info and new-folder dialogs are shown modally and disposed on every
 * path. Textbox context-menu items forward their action as keystrokes, or show a popup explaining
 * the menu when a textbox help flag is set.
 */
using Microsoft.VisualC;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EvtaVel
{
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens the folder table one at a time; the early return keeps a second window from
		/// replacing cfold while one is shown.
		/// </summary>
		private void OpenCalcFolder()
		{
			if (cfold != null && cfold.Visible)
			{
				return;
			}
			// Status dialogs lose their show-list button while the table is open; CloseCalcFolder
			// turns it on again on OK or Cancel.
			if (cstatus != null && cstatus.Visible)
			{
				cstatus.EnableButtonShowList(false);
			}
			if (pstatus != null && pstatus.Visible)
			{
				pstatus.EnableButtonShowList(false);
			}
			cfold = new CalcFolder();
			// Export from the table is offered only while elist is null.
			cfold.bEnableExport = this.elist == null;
			// Looks up the ID of the folder whose name the toolbar combo shows; with no match
			// iFolderID keeps its earlier value.
			string sOrdnerName = this.toolStripAngebotsordner.Text;
			int iOrdner = 0;
			while (iOrdner < this.Angebotsordner.Count)
			{
				FolderDS folderDS = (FolderDS)this.Angebotsordner[iOrdner];
				if (folderDS.FolderName == sOrdnerName)
				{
					this.iFolderID = folderDS.FolderID;
					break;
				}
				iOrdner++;
			}
			int iAnzahl = 0;
			// Sorted path, taken only with bSortList set and an InFolder list of at most 5000
			// names: first gathers the folder's offers, then lays them out in InFolder order.
			if (this.bSortList && this.InFolder != null && this.InFolder.Length <= 5000)
			{
				// Sized to InFolder.Length, which assumes the folder holds no more offers than
				// InFolder has names.
				Dataset[] ordnerAngebote = new Dataset[this.InFolder.Length];
				IEnumerator enumerator = this.Angebote.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Dataset dataset = (Dataset)enumerator.Current;
						if (dataset.FolderID == this.iFolderID)
						{
							ordnerAngebote[iAnzahl] = dataset;
							iAnzahl++;
						}
					}
				}
				finally
				{
					IDisposable disposable;
					if ((disposable = (enumerator as IDisposable)) != null)
					{
						disposable.Dispose();
					}
				}
				// Second pass: for each name in InFolder, the first gathered offer with that name
				// is appended, so the result follows InFolder's order; names with no match add
				// nothing and leave trailing slots null.
				iAnzahl = 0;
				this.cfold.AngeboteInOrdner = new Dataset[this.InFolder.Length];
				string[] inFolder = this.InFolder;
				int i = 0;
				while (i < inFolder.Length)
				{
					string sAngebotsname = inFolder[i];
					int j = 0;
					while (j < ordnerAngebote.Length)
					{
						Dataset dataset2 = ordnerAngebote[j];
						if (dataset2.Name == sAngebotsname)
						{
							this.cfold.AngeboteInOrdner[iAnzahl] = dataset2;
							iAnzahl++;
							break;
						}
						j++;
					}
					i++;
				}
			}
			else
			{
				// Unsorted path: offers of the folder in collection order, in an array first sized
				// to all offers and then trimmed to the match count, e.g. 10 offers with 3 in the
				// folder gives length 3.
				this.cfold.AngeboteInOrdner = new Dataset[this.Angebote.Count];
				IEnumerator enumerator2 = this.Angebote.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						Dataset dataset3 = (Dataset)enumerator2.Current;
						if (dataset3.FolderID == this.iFolderID)
						{
							this.cfold.AngeboteInOrdner[iAnzahl] = dataset3;
							iAnzahl++;
						}
					}
				}
				finally
				{
					IDisposable disposable2;
					if ((disposable2 = (enumerator2 as IDisposable)) != null)
					{
						disposable2.Dispose();
					}
				}
				Array.Resize<Dataset>(ref this.cfold.AngeboteInOrdner, iAnzahl);
			}
			// From here on the window receives copies of the form's layout, VAT, filter and
			// display settings; CloseCalcFolder reads back the ones the window may change.
			this.cfold.CalcFolderSize = this.CalcFolderSize;
			this.cfold.CalcFolderLocation = this.CalcFolderLocation;
			// Null width or visibility arrays are not passed, so the window keeps its own values
			// for them.
			if (this.CalcTableFieldWidth != null)
			{
				this.cfold.CalcTableFieldWidth = this.CalcTableFieldWidth;
			}
			if (this.CalcTableFieldVisible != null)
			{
				this.cfold.CalcTableFieldVisible = this.CalcTableFieldVisible;
			}
			this.cfold.fieldAssignment = this.fieldAssignment;
			this.cfold.FieldSelectDlgLocation = this.FieldSelectDlgLocation;
			this.cfold.dUStSonderertrag = this.dUStSonderertrag;
			this.cfold.dUStEinkaufskosten = this.dUStEinkaufskosten;
			this.cfold.dUStVersandkosten = this.dUStVersandkosten;
			this.cfold.dUStVerpackung = this.dUStVerpackung;
			this.cfold.dUStSonstigeKosten = this.dUStSonstigeKosten;
			this.cfold.dUStVerkaufsgebühr = this.dUStVerkaufsgebühr;
			this.cfold.bEnableAmazon = this.bEnableAmazon;
			// The Amazon weight ranges, MCF ranges and MCF shipping routes are handed over as
			// string arrays copied from the combo box items, in the same order.
			int count = this.cbAmazonGewichtsbereich.Items.Count;
			this.cfold.AmazonGewichtsbereich = new string[count];
			for (int k = 0; k < count; k++)
			{
				this.cfold.AmazonGewichtsbereich[k] = (string)this.cbAmazonGewichtsbereich.Items[k];
			}
			count = this.cbAmazonGewichtsbereichMCF.Items.Count;
			this.cfold.AmazonGewichtsbereichMCF = new string[count];
			for (int l = 0; l < count; l++)
			{
				this.cfold.AmazonGewichtsbereichMCF[l] = (string)this.cbAmazonGewichtsbereichMCF.Items[l];
			}
			count = this.cbAmazonVersandwegMCF.Items.Count;
			this.cfold.AmazonVersandwegMCF = new string[count];
			for (int m = 0; m < count; m++)
			{
				this.cfold.AmazonVersandwegMCF[m] = (string)this.cbAmazonVersandwegMCF.Items[m];
			}
			this.cfold.sName = this.sName;
			this.cfold.sFolderName = sOrdnerName;
			this.cfold.nFilterMode = this.nFilterMode;
			this.cfold.nFilterOp = this.nFilterOp;
			this.cfold.dFilterLimit1 = this.dFilterLimit1;
			this.cfold.dFilterLimit2 = this.dFilterLimit2;
			count = this.cbVersandkostenprofil.Items.Count;
			this.cfold.ProfileItems = new string[count];
			for (int n = 0; n < count; n++)
			{
				this.cfold.ProfileItems[n] = (string)this.cbVersandkostenprofil.Items[n];
			}
			this.cfold.nFilterCalcBase = this.nFilterCalcBase;
			this.cfold.nFilterProfile = this.nFilterProfile;
			this.cfold.nFilterAmazonWeightRange = this.nFilterAmazonWeightRange;
			this.cfold.bMarkInput = this.bMarkInput;
			this.cfold.bShowDimension = this.bShowDimension;
			this.cfold.bAutoAdjustColWidth = this.bAutoAdjustColWidth;
			this.cfold.sReplaceEinstellpreis = this.sReplaceEinstellpreis;
			this.cfold.sReplaceVerkaufserlös = this.sReplaceVerkaufserlös;
			this.cfold.sReplaceUmsatzrendite = this.sReplaceUmsatzrendite;
			this.cfold.sReplaceSonstigeKosten = this.sReplaceSonstigeKosten;
			this.cfold.sReplaceSonderertrag = this.sReplaceSonderertrag;
			this.cfold.sReplaceBreakEven = this.sReplaceBreakEven;
			this.cfold.sReplaceNotiz = this.sReplaceNotiz;
			// eBay mode covers either eBay flag; webshop mode applies only when neither eBay nor
			// Amazon is on.
			this.cfold.bEbay = (this.bEnableEbay || this.bEnableEbayAustria);
			this.cfold.bWebshop = (!this.cfold.bEbay && !this.bEnableAmazon);
			this.cfold.bSonderertrag = this.bSonderertrag;
			this.cfold.bProvNetBase = this.bProvNetBase;
			this.cfold.nColumnPadding = this.nColumnPadding;
			this.cfold.sOutputPath = this.sOutputPath;
			this.cfold.bPrintLandscape = this.bPrintLandscape;
			this.cfold.bSortList = this.bSortList;
			this.cfold.bToolTips = this.bToolTips;
			// The form is locked while the table is open; the table button stays usable unless
			// cdlg is visible.
			this.LockControls();
			if (this.cdlg == null || !this.cdlg.Visible)
			{
				this.buttonTabelle.Enabled = true;
			}
			this.cbTrap.Focus();
			// The callback is set before Show, so the window can report closing and export
			// requests through CloseCalcFolder; Show(this) makes the form its owner without
			// blocking.
			this.cfold.myEvent = new EventHandler(this.CloseCalcFolder);
			this.cfold.Show(this);
		}

		/// <summary>
		/// Callback from the folder window, run on export requests and on closing. Settings are
		/// always copied back first, so even an export request keeps the latest column layout and
		/// filters.
		/// </summary>
		public void CloseCalcFolder(object sender, EventArgs e)
		{
			this.CalcFolderSize = this.cfold.Size;
			this.CalcFolderLocation = this.cfold.CalcFolderLocation;
			this.CalcTableFieldWidth = this.cfold.CalcTableFieldWidth;
			this.FieldSelectDlgLocation = this.cfold.FieldSelectDlgLocation;
			this.CalcTableFieldVisible = this.cfold.CalcTableFieldVisible;
			this.fieldAssignment = this.cfold.fieldAssignment;
			// A non-empty sName names an offer picked in the table; it is loaded into the main
			// form through the search box, and when cdlg exists LoadChargePara and
			// cdlg.Charging_Load are rerun for it.
			if (!string.IsNullOrEmpty(this.cfold.sName))
			{
				this.toolStripSearchAngebot.Text = this.cfold.sName;
				this.LoadSearchTextAngebot();
				this.UpdateNaviPos();
				this.ClearUpdate();
				if (this.cdlg != null)
				{
					this.LoadChargePara();
					this.cdlg.Charging_Load(sender, null);
				}
			}
			this.nFilterMode = this.cfold.nFilterMode;
			this.nFilterOp = this.cfold.nFilterOp;
			this.nFilterProfile = this.cfold.nFilterProfile;
			this.nFilterCalcBase = this.cfold.nFilterCalcBase;
			this.nFilterProfile = this.cfold.nFilterProfile;
			this.nFilterAmazonWeightRange = this.cfold.nFilterAmazonWeightRange;
			this.bMarkInput = this.cfold.bMarkInput;
			this.bShowDimension = this.cfold.bShowDimension;
			this.bAutoAdjustColWidth = this.cfold.bAutoAdjustColWidth;
			this.dFilterLimit1 = this.cfold.dFilterLimit1;
			this.dFilterLimit2 = this.cfold.dFilterLimit2;
			this.nColumnPadding = this.cfold.nColumnPadding;
			this.bPrintLandscape = this.cfold.bPrintLandscape;
			// Export request: the field assignment is copied into exportFieldAssign, which must be
			// at least as long, CSV saving runs with the current dimension setting, and the window
			// stays open with focus; the flag is reset so the next callback is not taken as
			// another export.
			if (this.cfold.bExportRequest)
			{
				for (int i = 0; i < this.fieldAssignment.Length; i++)
				{
					this.exportFieldAssign[i] = this.fieldAssignment[i];
				}
				this.bExportDimension = this.bShowDimension;
				this.toolStripItemSaveAsCSV_Click(null, e);
				this.cfold.Focus();
				this.cfold.bExportRequest = false;
				return;
			}
			// Only OK or Cancel ends the session; any other dialog result leaves the window and
			// the lock as they are.
			if (this.cfold.DialogResult == DialogResult.Cancel || this.cfold.DialogResult == DialogResult.OK)
			{
				if (this.cfold.DialogResult == DialogResult.OK)
				{
					this.cfold.Close();
				}
				if (this.pstatus != null && this.pstatus.Visible)
				{
					this.pstatus.EnableButtonShowList(true);
				}
				if (this.cstatus != null && this.cstatus.Visible)
				{
					this.cstatus.EnableButtonShowList(true);
				}
				// Controls are unlocked only when none of the other dialogs is still visible,
				// since each of them relies on the lock.
				if ((this.cdlg == null || !this.cdlg.Visible) && (this.elist == null || !this.elist.Visible) && (this.cstatus == null || !this.cstatus.Visible) && (this.pstatus == null || !this.pstatus.Visible))
				{
					this.UnlockControls();
				}
				this.buttonTabelle.Enabled = (this.cdlg == null || !this.cdlg.Visible);
				this.buttonCalcFolder.Enabled = true;
				this.toolStripNavi.Enabled = true;
				// Clearing cfold lets OpenCalcFolder and the visibility checks elsewhere see the
				// table as closed.
				this.cfold = null;
				this.cbTrap.Focus();
			}
		}

		/// <summary>
		/// Counts down the open eBay rate-table windows when one closes.
		/// </summary>
		private void DynamicEbayRateTable_Closed(object sender, EventArgs e)
		{
			this.rateTableCount--;
		}

		/// <summary>
		/// In help mode the click shows this item's help topic instead, then leaves help mode and
		/// restores the hand cursor; otherwise the version history page opens in the default
		/// browser.
		/// </summary>
		private void toolStripItemVersionHistory_Click(object sender, EventArgs e)
		{
			if (this.bHelpFlag)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "Programminfo.html");
				this.bHelpFlag = false;
				this.menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			// where no browser is set up, the start fails with a message, as in TestlizenzDialog
			try { Process.Start("https://www.vendor.example/epro/versionshistorie.html"); }
			catch (Exception ex) { MessageBox.Show("E034: " + ex.Message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
		}

		/// <summary>
		/// Same help-mode handling as the version history item; otherwise opens the licence terms
		/// page.
		/// </summary>
		private void toolStripItemLicence_Click(object sender, EventArgs e)
		{
			if (this.bHelpFlag)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "Lizenzbedingungen.html");
				this.bHelpFlag = false;
				this.menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			// where no browser is set up, the start fails with a message, as in TestlizenzDialog
			try { Process.Start("https://www.vendor.example/eprohelp/Lizenzbedingungen.html"); }
			catch (Exception ex) { MessageBox.Show("E034: " + ex.Message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
		}

		/// <summary>
		/// Shows the upgrade information dialog once ServeUpdateRequest(true) allows it.
		/// </summary>
		private void toolStripItemUpdateInfo_Click(object sender, EventArgs e)
		{
			UpgradeInfo upgradeInfo = null;
			if (this.bHelpFlag)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "ProgrammInfo.html");
				this.bHelpFlag = false;
				this.menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			// The memory usage control is disabled only for the duration of ServeUpdateRequest.
			if (this.memUsage.Visible)
			{
				this.memUsage.EnableControl(false);
			}
			bool flag = this.ServeUpdateRequest(true);
			if (this.memUsage.Visible)
			{
				this.memUsage.EnableControl(true);
			}
			if (!flag)
			{
				return;
			}
			// The dialog is disposed exactly once: by the finally block if an exception escapes,
			// otherwise after it.
			UpgradeInfo upgradeInfo2 = new UpgradeInfo();
			bool flag2 = false;
			try
			{
				upgradeInfo = upgradeInfo2;
				// With Y at -1000 no position has been stored yet, so the dialog is centred over
				// the form and its own size taken as the start size.
				if (this.UpgradeInfoLocation.Y == -1000)
				{
					this.UpgradeInfoLocation = new Point(this.Left + (this.Width - upgradeInfo.Width) / 2, this.Top + (this.Height - upgradeInfo.Height) / 2);
					this.UpgradeInfoSize = upgradeInfo.Size;
				}
				// OK starts setup with nSetupRegIndex 2 and then shows the dialog again; any other
				// result ends the loop. Position, size and user-sized state are saved after each
				// showing, so the next one reopens where it was left.
				for (;;)
				{
					upgradeInfo.bEnableShowAgain = false;
					upgradeInfo.bToolTips = this.bToolTips;
					upgradeInfo.UpgradeInfoLocation = this.UpgradeInfoLocation;
					upgradeInfo.UpgradeInfoSize = this.UpgradeInfoSize;
					upgradeInfo.parentHeight = base.Height;
					upgradeInfo.bUserSized = this.bUpgradeInfoUserSized;
					DialogResult dialogResult = upgradeInfo.ShowDialog();
					this.UpgradeInfoLocation = upgradeInfo.UpgradeInfoLocation;
					this.UpgradeInfoSize = upgradeInfo.UpgradeInfoSize;
					this.bUpgradeInfoUserSized = upgradeInfo.bUserSized;
					if (dialogResult != DialogResult.OK)
					{
						break;
					}
					this.nSetupRegIndex = 2;
					this.toolStripItemSetup_Click(sender, e);
				}
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					((IDisposable)upgradeInfo2).Dispose();
				}
			}
			((IDisposable)upgradeInfo2).Dispose();
		}

		/// <summary>
		/// Shows the registration dialog unless a registration is still current; the dialog is
		/// disposed once on every path, as in the update info handler.
		/// </summary>
		private void toolStripItemRegistration_Click(object sender, EventArgs e)
		{
			RegisterDialog registerDialog = null;
			if (this.bHelpFlag)
			{
				Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "Registrierung.html");
				this.bHelpFlag = false;
				this.menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			// Days since registration: ticks are 100 ns, so dividing by 10,000,000 gives seconds
			// and by 86,400 gives whole days; e.g. a registration 731 days ago fails the 730 limit
			// and the dialog opens again.
			long num = DateTime.Today.Ticks - this.dtRegistration.Ticks;
			num /= 10000000L;
			num /= 86400L;
			if (this.bRegistrated && num <= 730L)
			{
				MessageBox.Show("EvtaVel" + " wurde bereits am " + this.dtRegistration.ToShortDateString() + " registriert,\nes ist keine weitere Eingabe erforderlich.", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.memUsage.Visible)
			{
				this.memUsage.EnableControl(false);
			}
			RegisterDialog registerDialog2 = new RegisterDialog();
			bool flag = false;
			try
			{
				registerDialog = registerDialog2;
				// memUsage is switched on and off around each step so it is disabled only while
				// the modal dialog is shown.
				if (this.memUsage.Visible)
				{
					this.memUsage.EnableControl(true);
				}
				registerDialog.bPremium = false;
				registerDialog.bToolTips = this.bToolTips;
				if (this.memUsage.Visible)
				{
					this.memUsage.EnableControl(false);
				}
				registerDialog.ShowDialog();
				if (this.memUsage.Visible)
				{
					this.memUsage.EnableControl(true);
				}
				// Without a completed registration nothing is stored.
				if (!registerDialog.bRegistrationDone)
				{
					flag = true;
				}
				else
				{
					// On success the date and the 16 key bytes from RegisterDialog.sky are copied
					// in before EncryptRegistrationData is called with the new date.
					this.dtRegistration = registerDialog.dtRegistration;
					for (int i = 0; i < 16; i++)
					{
						this.arrKey[i] = (byte)RegisterDialog.sky[i];
					}
					this.EncryptRegistrationData(this.dtRegistration);
					this.bRegistrated = true;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					((IDisposable)registerDialog2).Dispose();
				}
			}
			((IDisposable)registerDialog2).Dispose();
		}

		/// <summary>
		/// The background work is a 100 ms pause on the worker thread.
		/// </summary>
		private void bgWorkerMemory_DoWork(object sender, DoWorkEventArgs e)
		{
			Thread.Sleep(100);
		}

		/// <summary>
		/// Creates a new offer folder; does nothing while cdlg, cfold, edlg or elist is visible or
		/// nStatusDlgOpen is non-zero.
		/// </summary>
		private void toolStripMenuItemNewFolder_Click(object sender, EventArgs e)
		{
			NewFolderDialog newFolderDialog = null;
			if ((this.cdlg == null || !this.cdlg.Visible) && (this.cfold == null || !this.cfold.Visible) && (this.edlg == null || !this.edlg.Visible) && (this.elist == null || !this.elist.Visible) && this.nStatusDlgOpen == 0)
			{
				this.LeaveFocusedTextbox(sender, e);
				this.menuStrip1.Cursor = Cursors.Hand;
				// bHelpRequest diverts the click to the help topic and is cleared so the next
				// click acts normally.
				if (this.bHelpRequest)
				{
					Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteSpeichern.html#NewFolder");
					this.bHelpRequest = false;
					return;
				}
				if (!this.ServeUpdateRequest(true))
				{
					return;
				}
				NewFolderDialog newFolderDialog2 = new NewFolderDialog();
				bool bCompleted = false;
				try
				{
					newFolderDialog = newFolderDialog2;
					// Existing folder names are passed so the dialog can check the new name
					// against them.
					string[] array = new string[this.Angebotsordner.Count];
					for (int i = 0; i < this.Angebotsordner.Count; i++)
					{
						array[i] = ((FolderDS)this.Angebotsordner[i]).FolderName;
					}
					newFolderDialog.Angebotsordner = array;
					newFolderDialog.bToolTips = this.bToolTips;
					if (this.memUsage.Visible)
					{
						this.memUsage.EnableControl(false);
					}
					if (newFolderDialog.ShowDialog() == DialogResult.OK)
					{
						// The new folder gets the next free ID, is marked for saving by
						// bFolderDirty, and is added and selected in the toolbar combo.
						FolderDS folderDS = new FolderDS();
						folderDS.FolderName = newFolderDialog.sNeuerOrdner;
						folderDS.FolderID = this.NewFolderID();
						this.Angebotsordner.Add(folderDS);
						this.bFolderDirty = true;
						this.toolStripAngebotsordner.SelectedIndex = this.toolStripAngebotsordner.Items.Add(folderDS.FolderName);
						// bLoadExtern is forced true while the offer list is reloaded for the new,
						// empty folder and restored afterwards, so the reload leaves the caller's
						// setting unchanged.
						bool bSavedLoadExtern = this.bLoadExtern;
						this.bLoadExtern = true;
						this.toolStripAngebot.Items.Clear();
						this.toolStripAngebot.Text = "--- Neues Angebot / Suchen ---";
						this.LoadListBoxAngebote();
						this.bLoadExtern = bSavedLoadExtern;
						this.ClearAngebot();
					}
					if (!this.memUsage.Visible)
					{
						bCompleted = true;
					}
					else
					{
						this.memUsage.EnableControl(true);
						bCompleted = true;
					}
				}
				finally
				{
					if (!bCompleted)
					{
						((IDisposable)newFolderDialog2).Dispose();
					}
				}
				((IDisposable)newFolderDialog2).Dispose();
			}
		}

		/// <summary>
		/// Returns one more than the largest folder ID, or 1 when there are no folders; e.g. IDs 1,
		/// 5 and 3 give 6. IDs below the maximum that no folder holds are not reused.
		/// </summary>
		private int NewFolderID()
		{
			int iNewID = 1;
			IEnumerator enumerator = this.Angebotsordner.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					FolderDS folderDS = (FolderDS)enumerator.Current;
					if (folderDS.FolderID >= iNewID)
					{
						iNewID = folderDS.FolderID + 1;
					}
				}
			}
			finally
			{
				IDisposable disposable;
				if ((disposable = (enumerator as IDisposable)) != null)
				{
					disposable.Dispose();
				}
			}
			return iNewID;
		}

		/// <summary>
		/// Shows the help cursor on the opening context menu while either help flag is set, else
		/// the hand cursor.
		/// </summary>
		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			this.LeaveFocusedTextbox(sender, e);
			ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
			contextMenuStrip.Cursor = ((!this.bHelpFlag && !this.bHelpRequest) ? Cursors.Hand : Cursors.Help);
		}

		/// <summary>
		/// Toggles the VAT checkbox that FocusedPretaxTextBox bound to the focused cost box; with
		/// none bound nothing changes.
		/// </summary>
		private void toolStripItemTax_Click(object sender, EventArgs e)
		{
			if (this.bHelpFlagPretax)
			{
				this.ShowTextboxContextHelp(sender);
				return;
			}
			if (this.pretaxCheckBox != null)
			{
				// The menu item's checked state is read before the menu closes, and the checkbox
				// is set to its opposite.
				bool bChecked = this.toolStripItemTax.Checked;
				this.contextMenuStripPretax.Close();
				this.pretaxCheckBox.Checked = !bChecked;
			}
		}

		/// <summary>
		/// Editing items act by sending the matching shortcut key to the active control; with any
		/// textbox help flag set they show the menu's help popup instead.
		/// </summary>
		private void toolStripItemUndo_Click(object sender, EventArgs e)
		{
			if (!this.bHelpFlagTextbox && !this.bHelpFlagPretax && !this.bHelpFlagNote)
			{
				SendKeys.Send("^Z");
				return;
			}
			this.ShowTextboxContextHelp(sender);
		}

		private void toolStripItemCut_Click(object sender, EventArgs e)
		{
			if (!this.bHelpFlagTextbox && !this.bHelpFlagPretax && !this.bHelpFlagNote)
			{
				SendKeys.Send("^X");
				return;
			}
			this.ShowTextboxContextHelp(sender);
		}

		private void toolStripItemCopy_Click(object sender, EventArgs e)
		{
			if (!this.bHelpFlagTextbox && !this.bHelpFlagPretax && !this.bHelpFlagNote)
			{
				SendKeys.Send("^C");
				return;
			}
			this.ShowTextboxContextHelp(sender);
		}

		private void toolStripItemPaste_Click(object sender, EventArgs e)
		{
			if (!this.bHelpFlagTextbox && !this.bHelpFlagPretax && !this.bHelpFlagNote)
			{
				SendKeys.Send("^V");
				return;
			}
			this.ShowTextboxContextHelp(sender);
		}

		/// <summary>
		/// Pastes the clipboard into the focused cost box only if the result would still parse as a
		/// decimal number.
		/// </summary>
		private void toolStripItemPasteDecimal_Click(object sender, EventArgs e)
		{
			TextBox tbScratch = null;
			TextBox tbFocused = null;
			if (this.bHelpFlagTextbox || this.bHelpFlagPretax || this.bHelpFlagNote)
			{
				this.ShowTextboxContextHelp(sender);
				return;
			}
			if (Clipboard.ContainsText())
			{
				try
				{
					tbFocused = this.FocusedPretaxTextBox();
					// The paste is tried on a scratch TextBox holding the same text and selection;
					// e.g. "12" with clipboard "abc" gives "12abc", Convert.ToDecimal throws
					// FormatException and only a beep follows, leaving the real box unchanged.
					tbScratch = new TextBox();
					tbScratch.Text = tbFocused.Text;
					tbScratch.Select(tbFocused.SelectionStart, tbFocused.SelectionLength);
					tbScratch.Paste();
					Convert.ToDecimal(tbScratch.Text);
					tbFocused.Paste();
				}
				catch (FormatException)
				{
					this.Console_Beep();
				}
			}
		}

		private void toolStripItemDelete_Click(object sender, EventArgs e)
		{
			if (!this.bHelpFlagTextbox && !this.bHelpFlagPretax && !this.bHelpFlagNote)
			{
				// "{BS}" is Backspace, which removes the selected text or the character before the
				// caret.
				SendKeys.Send("{BS}");
				return;
			}
			this.ShowTextboxContextHelp(sender);
		}

		private void toolStripItemSelectAll_Click(object sender, EventArgs e)
		{
			if (!this.bHelpFlagTextbox && !this.bHelpFlagPretax && !this.bHelpFlagNote)
			{
				SendKeys.Send("^A");
				return;
			}
			this.ShowTextboxContextHelp(sender);
		}

		/// <summary>
		/// Shows the help popup of the first armed menu, checked in the order textbox, pretax,
		/// note, placed 200 pixels right of that menu, and clears that flag together with
		/// bHelpRequest.
		/// </summary>
		private void ShowTextboxContextHelp(object sender)
		{
			if (this.bHelpFlagTextbox)
			{
				this.HelpPopup(this.contextMenuStripTextbox.Left + 200, this.contextMenuStripTextbox.Top, this.contextMenuStripTextbox.Font, this.contextMenuStripTextbox.CreateGraphics(), "Textbox Kontextmenü:\n-----------------------------------\n- Rückgängig:\n  Macht die letzte Bearbeitung des Textfeldes rückgängig\n- Ausschneiden:\n  Löscht den markierten Text und schreibt ihn in der Zwischenablage\n- Kopieren:\n  Kopiert den markierten Text in die Zwischenablage\n- Einfügen:\n  Ersetzt den markierten Text durch den Inhalt der Zwischenablage\n- Löschen:\n  Löscht den markierten Text in diesem Eingabefeld\n- Alle auswählen:\n  Markiert den gesamten Text in diesem Eingabefeld");
				this.bHelpFlagTextbox = false;
			}
			else if (this.bHelpFlagPretax)
			{
				this.HelpPopup(this.contextMenuStripPretax.Left + 200, this.contextMenuStripPretax.Top, this.contextMenuStripPretax.Font, this.contextMenuStripPretax.CreateGraphics(), "Kontextmenü Textbox mit Umsatzsteuer-Option:\n--------------------------------------------------------------------------\n- Kosten enthalten Umsatzsteuer/keine Umsatzsteuer\n  ändert die vorhandene Einstellung\n- Rückgängig:\n  Macht die letzte Bearbeitung des Textfeldes rückgängig\n- Ausschneiden:\n  Löscht den markierten Text und schreibt ihn in der Zwischenablage\n- Kopieren:\n  Kopiert den markierten Text in die Zwischenablage\n- Einfügen:\n  Ersetzt den markierten Text durch den Inhalt der Zwischenablage\n- Löschen:\n  Löscht den markierten Text in diesem Textfeld\n- Alle auswählen:\n  Markiert den gesamten Text in diesem Eingabefeld");
				this.bHelpFlagPretax = false;
			}
			else if (this.bHelpFlagNote)
			{
				this.HelpPopup(this.contextMenuStripNote.Left + 200, this.contextMenuStripNote.Top, this.contextMenuStripNote.Font, this.contextMenuStripNote.CreateGraphics(), "Textbox Kontextmenü:\n-----------------------------------\n- Rückgängig:\n  Macht die letzte Bearbeitung des Textfeldes rückgängig\n- Ausschneiden:\n  Löscht den markierten Text und schreibt ihn in der Zwischenablage\n- Kopieren:\n  Kopiert den markierten Text in die Zwischenablage\n- Einfügen:\n  Ersetzt den markierten Text durch den Inhalt der Zwischenablage\n- Löschen:\n  Löscht den markierten Text in diesem Eingabefeld\n- Ganze Notiz löschen\n  Löscht den gesamten Text in diesem Eingabefeld\n- Alle auswählen:\n  Markiert den gesamten Text in diesem Eingabefeld");
				this.bHelpFlagNote = false;
			}
			this.bHelpRequest = false;
		}

		/// <summary>
		/// Finds the focused cost textbox among seven. The three arrays are index-aligned, so a hit
		/// at index i also sets the menu caption from label i and binds pretaxCheckBox to checkbox
		/// i.
		/// </summary>
		private TextBox FocusedPretaxTextBox()
		{
			TextBox[] textBoxes = new TextBox[]
			{
				this.tbSonderertrag,
				this.tbEinkaufskosten,
				this.tbVersandkosten,
				this.tbVerpackung,
				this.tbSonstigeKosten,
				this.tbAngebotsgebühr,
				this.tbOptionsgebühr
			};
			Label[] labels = new Label[]
			{
				this.lbSonderertrag,
				this.lbEinkaufskosten,
				this.lbVersandkosten,
				this.lbVerpackung,
				this.lbSonstigeKosten,
				this.lbAngebotsgebühr,
				this.lbOptionsgebühr
			};
			CheckBox[] ustCheckBoxes = new CheckBox[]
			{
				this.cbUStSonderertrag,
				this.cbUStEinkaufskosten,
				this.cbUStVersandkosten,
				this.cbUStVerpackung,
				this.cbUStSonstigeKosten,
				this.cbUStAngebotsgebühr,
				this.cbUStOptionsgebühr
			};
			// pretaxCheckBox is reset first, so it stays null when no box has focus; the method
			// then returns null.
			this.pretaxCheckBox = null;
			TextBox focusedBox = null;
			for (int i = 0; i < textBoxes.Length; i++)
			{
				TextBox box = textBoxes[i];
				if (box.Focused)
				{
					focusedBox = box;
					this.contextMenuStripPretax.Text = labels[i].Text;
					this.pretaxCheckBox = ustCheckBoxes[i];
					break;
				}
			}
			return focusedBox;
		}

		/// <summary>
		/// Returns the focused one of nine price and weight textboxes, or null when none has focus;
		/// unlike FocusedPretaxTextBox it changes no state.
		/// </summary>
		private TextBox FocusedTextBox()
		{
			TextBox[] textBoxes = new TextBox[]
			{
				this.tbLagergebühr,
				this.tbStartpreis,
				this.tbMindestpreis,
				this.tbKäuferVersandkosten,
				this.tbGewicht,
				this.tbAnzeigentarif,
				this.tbEinstellpreis,
				this.tbVerkaufserlös,
				this.tbUmsatzrendite
			};
			TextBox focusedBox = null;
			for (int i = 0; i < textBoxes.Length; i++)
			{
				TextBox box = textBoxes[i];
				if (box.Focused)
				{
					focusedBox = box;
					break;
				}
			}
			return focusedBox;
		}
	}
}
