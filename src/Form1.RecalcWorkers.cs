/*
 * Handles the menu commands that open the setpoint scale, price rule, rename and search dialogs,
 * and runs the background workers that requalify offer datasets and fill the offer combo box. The
 * scale and price rule handlers copy a form list into the dialog's static list, show the dialog
 * modally, and copy the list back only when the result is OK. The BackgroundWorker DoWork methods
 * reach controls only through Invoke, using delegates such as DoQualify and
 * DoLoadComboBoxAngebote. Their ProgressChanged handlers drive the wait message's progress bar.
 * The RunWorkerCompleted handlers report errors in coded message boxes and hide the wait message;
 * after a requalification pass, EndQualify restores the saved sales cost sum, reloads the current
 * offer and may go on to open a folder or save a list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Printing;
using System.Reflection;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using EvtaVel;


namespace EvtaVel
{
	/// <summary>
	/// Form1 is the main page classs that handles events, recalculation of quotas,
	/// and all the menus
	///</summary>
	public	partial class Form1 : Form
	{

		/// <summary>
		/// Opens the scale dialog for profit versus selling price. In help mode (bHelpFlag set) it
		/// only shows the help topic and clears the flag, and it returns early when
		/// ServeUpdateRequest(true) refuses.
		/// </summary>
		private void toolStripItemScaleProfitVK_Click(object sender, EventArgs e)
		{
			ScaleProfitVK scaleProfitVKDialog = null;
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "StaffelvorgabenErloesVK.html");
				bHelpFlag = false;
				return;
			}
			if (!ServeUpdateRequest(true)) {
				return;
			}
			int i;
			bool disposed = false;
			try
			{
				scaleProfitVKDialog = new	ScaleProfitVK();
				// The dialog works on its own static list, so that list is cleared and refilled
				// from SetpointsProfitVK before the dialog is shown, and the dialog edits only
				// that list.
				ScaleProfitVK.SetpointsProfitVK.Clear();
				// we do not want the dialog to modify our arrays
				for (i = 0; i < SetpointsProfitVK.Count; i++)
				{
					ScaleProfitVK.SetpointsProfitVK.Add (SetpointsProfitVK[i]);
				}
				
				scaleProfitVKDialog.sPresetScaleProfitVK = sPresetScaleProfitVK;
				scaleProfitVKDialog.sReplaceEinstellpreis = sReplaceEinstellpreis;
				scaleProfitVKDialog.sReplaceVerkaufserlös = sReplaceVerkaufserlös; //Multichannel Fulfillment: Used Scale Texts "Einstellpreis" and "Verkaufserlös"
				scaleProfitVKDialog.bPremiumVersion = bPremiumVersion;
				scaleProfitVKDialog.bPrintLandscape = bPrintLandscape;
				scaleProfitVKDialog.bSortList = bSortList;
				scaleProfitVKDialog.bToolTips = bToolTips;
				
				// The memory usage control is disabled while the modal dialog is open and enabled
				// again afterwards, but only when it is visible.
				if (memUsage.Visible) {
					memUsage.EnableControl(false);
				}
				// On OK the form list is rebuilt entry by entry from the dialog's static list and
				// the chosen preset is taken over; on any other result both keep their previous
				// values.
				if (scaleProfitVKDialog.ShowDialog() == DialogResult.OK)
				{
					// if the user pressed cancel, we do not want the dialog to modify our arrays
					SetpointsProfitVK.Clear();
					for (i = 0; i < ScaleProfitVK.SetpointsProfitVK.Count; i ++)
					{
						SetpointsProfitVK.Add (ScaleProfitVK.SetpointsProfitVK[i]);
					}
					
					sPresetScaleProfitVK = scaleProfitVKDialog.sPresetScaleProfitVK;
				}
				// The landscape print setting is taken back whatever the dialog result was.
				bPrintLandscape = scaleProfitVKDialog.bPrintLandscape;
				if (memUsage.Visible) {
					memUsage.EnableControl(true);
				}
				disposed = true;	// prevent finally block from disposing	
			}
			finally
			{
				// The flag is still false only when an exception left the try block early, so the
				// dialog is disposed here before the exception propagates.
				if (!disposed) {
					((IDisposable) scaleProfitVKDialog).Dispose(); //Always execute even if exception occurs
				}
			}
			((IDisposable) scaleProfitVKDialog).Dispose();
			return;
		}

		/// <summary>
		/// Same flow as the selling price variant, for the profit versus purchase cost scales, with
		/// its own help topic and only the Verkaufserlös replacement text passed in.
		/// </summary>
		private void toolStripItemScaleProfitEK_Click(object sender, EventArgs e)
		{
			ScaleProfitEK scaleProfitEKDialog = null;
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "StaffelvorgabenErloesEK.html");
				bHelpFlag = false;
				return;
			}
			if (!ServeUpdateRequest(true)) {
				return;
			}
			int i;
			bool disposed = false;
			try
			{
				scaleProfitEKDialog = new	ScaleProfitEK();
				ScaleProfitEK.SetpointsProfitEK.Clear();
				// we do not want the dialog to modify our arrays
				for (i = 0; i < SetpointsProfitEK.Count; i++)
				{
					ScaleProfitEK.SetpointsProfitEK.Add (SetpointsProfitEK[i]);
				}
				
				scaleProfitEKDialog.sPresetScaleProfitEK = sPresetScaleProfitEK;
				scaleProfitEKDialog.sReplaceVerkaufserlös = sReplaceVerkaufserlös; //Multichannel Fulfillment: Used Scale Text "Verkaufserlös"
				scaleProfitEKDialog.bPremiumVersion = bPremiumVersion;
				scaleProfitEKDialog.bPrintLandscape = bPrintLandscape;
				scaleProfitEKDialog.bSortList = bSortList;
				scaleProfitEKDialog.bToolTips = bToolTips;
				
				if (memUsage.Visible) {
					memUsage.EnableControl(false);
				}
				if (scaleProfitEKDialog.ShowDialog() == DialogResult.OK)
				{
					// if the user pressed cancel, we do not want the dialog to modify our arrays
					SetpointsProfitEK.Clear();
					for (i = 0; i < ScaleProfitEK.SetpointsProfitEK.Count; i ++)
					{
						SetpointsProfitEK.Add (ScaleProfitEK.SetpointsProfitEK[i]);
					}
					
					sPresetScaleProfitEK = scaleProfitEKDialog.sPresetScaleProfitEK;
				}
				bPrintLandscape = scaleProfitEKDialog.bPrintLandscape;
				if (memUsage.Visible) {
					memUsage.EnableControl(true);
				}
				disposed = true;	// prevent finally block from disposing	
			}
			finally
			{
				if (!disposed) {
					((IDisposable) scaleProfitEKDialog).Dispose(); //Always execute even if exception occurs
				}
			}
			((IDisposable) scaleProfitEKDialog).Dispose();
			return;
		}

		/// <summary>
		/// Same copy-in and copy-back flow for PriceRulesArray; on OK it also takes over the
		/// bUncondPriceRules flag, while the landscape setting is taken back on any result.
		/// </summary>
		private void toolStripItemPriceRules_Click(object sender, EventArgs e)
		{
			PriceRules priceRulesDialog = null;
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Schwellenpreisregeln.html");
				bHelpFlag = false;
				return;
			}
			if (!ServeUpdateRequest(true)) {
				return;
			}
			int i;
			bool disposed = false;
			try
			{
				priceRulesDialog = new	PriceRules();
				PriceRules.PriceRulesArray.Clear();
				// we do not want the dialog to modify our arrays
				for (i = 0; i < PriceRulesArray.Count; i++)
				{
					PriceRules.PriceRulesArray.Add (PriceRulesArray[i]);
				}
				
				priceRulesDialog.bUncondPriceRules = bUncondPriceRules;
				priceRulesDialog.bPrintLandscape = bPrintLandscape;
				priceRulesDialog.bToolTips = bToolTips;
				
				if (memUsage.Visible) {
					memUsage.EnableControl(false);
				}
				if (priceRulesDialog.ShowDialog() == DialogResult.OK)
				{
					// if the user pressed cancel, we do not want the dialog to modify our arrays
					PriceRulesArray.Clear();
					for (i = 0; i < PriceRules.PriceRulesArray.Count; i ++)
					{
						PriceRulesArray.Add (PriceRules.PriceRulesArray[i]);
					}
					
					bUncondPriceRules = priceRulesDialog.bUncondPriceRules;
				}
				bPrintLandscape = priceRulesDialog.bPrintLandscape;
				if (memUsage.Visible) {
					memUsage.EnableControl(true);
				}
				disposed = true;	// prevent finally block from disposing	
			}
			finally
			{
				if (!disposed) {
					((IDisposable) priceRulesDialog).Dispose(); //Always execute even if exception occurs
				}
			}
			((IDisposable) priceRulesDialog).Dispose();
			return;
		}

		/// <summary>
		/// Replaces all four setpoint lists with new lists, so any previous entries are dropped.
		/// Each list is seeded with one ScaleRateArray whose name and title are built from the
		/// replaceable scale texts. For example, if sReplaceUmsatzrendite were "X", the first
		/// template would be named "Staffelvorlage_X_vs_VK" and titled "Staffelvorlage X vs.
		/// Verkaufspreis".
		/// </summary>
		private void InitSetpointTables()
		{
			ScaleRateArray scaleRateArray = null;
			SetpointsReturnVK = new ArrayList();
			SetpointsReturnEK = new ArrayList();
			SetpointsProfitVK = new ArrayList();
			SetpointsProfitEK = new ArrayList();

			scaleRateArray = new ScaleRateArray ("Staffelvorlage_" + sReplaceUmsatzrendite + "_vs_VK", "Staffelvorlage " + sReplaceUmsatzrendite + " vs. Verkaufspreis"); //Multichannel Fulfillment: Used Scale Text "Umsatzrendite"
			SetpointsReturnVK.Add(scaleRateArray);

			scaleRateArray = new ScaleRateArray ("Staffelvorlage_" + sReplaceUmsatzrendite + "_vs_EK", "Staffelvorlage " + sReplaceUmsatzrendite + " vs. Einkaufskosten"); //Multichannel Fulfillment: Used Scale Text "Umsatzrendite"
			SetpointsReturnEK.Add(scaleRateArray);

			scaleRateArray = new ScaleRateArray ("Staffelvorlage_" + sReplaceVerkaufserlös + "_vs_VK", "Staffelvorlage " + sReplaceVerkaufserlös + " vs. Verkaufspreis"); //Multichannel Fulfillment: Used Scale Text "Verkaufserlös"
			SetpointsProfitVK.Add(scaleRateArray);

			scaleRateArray = new ScaleRateArray ("Staffelvorlage_" + sReplaceVerkaufserlös + "_vs_EK", "Staffelvorlage " + sReplaceVerkaufserlös + " vs. Einkaufskosten"); //Multichannel Fulfillment: Used Scale Text "Verkaufserlös"
			SetpointsProfitEK.Add(scaleRateArray);

		}

		/// <summary>
		/// Starts with an empty rule list; entries are added through the price rules dialog.
		/// </summary>
		private void InitPriceRules()
		{
			PriceRulesArray = new ArrayList();
		}
		/// <summary>
		/// Background pass over Angebote that requalifies each dataset in the current folder
		/// (FolderID equal to iFolderID) whose Version isQualified rejects. Each such dataset is
		/// handed to DoQualify through Invoke, so the recalculation and save run on the UI thread
		/// while this thread waits.
		/// </summary>
		private void bgWorkerRecalc_DoWork(object sender, DoWorkEventArgs e)
		{
			decimal progressstepdec;
			Dataset dset = null;
			IEnumerator myEnum = null;
			decimal progcountNoFolder = 0;
			decimal progcount = progcountNoFolder;
			NewValues requal = null;
			requal = new NewValues (DoQualify);
			progcount = progcountNoFolder;
			
			// if the check qualification command comes from the folder menu, we update every selected file in that very folder
			if ((decimal)InFolder.Length == progcountNoFolder)
			{
				progressstepdec = ((decimal)Angebote.Count);
			}
			else
			{
				progressstepdec = ((decimal)InFolder.Length);
			}
			decimal progressstep = ((decimal)(wm.progressBar1.Maximum)) / progressstepdec;
			
			// save this 				
			dSummeVerkäuferKostenUnqualified = dSummeVerkäuferKosten;

			
			// The sales cost sum was saved just above, before the loop; EndQualify writes this
			// value back after the pass, so the sum seen afterwards is the one from before
			// requalification.
			for (myEnum = Angebote.GetEnumerator(); myEnum.MoveNext(); )
			{
				dset = (Dataset) myEnum.Current;
				// Datasets of other folders are skipped before the counter is advanced, so only
				// datasets in this folder move the progress bar.
				if (dset.FolderID != iFolderID)
				{
					continue;
				}
				if (!isQualified(dset.Version))
				{
					object[] args = new object [1];
					args[0] = dset;
					this.Invoke ( requal, args);
				}
					
				// Progress is reported only when the fractional counter crosses a whole number.
				// With a step of 0.25 this happens on every fourth dataset. The wait message's
				// cancel flag is checked only at these points, so a cancel takes effect at the
				// next report.
				if ((int)(progcount + progressstep) > (int) progcount)
				{
					bgWorkerRecalc.ReportProgress((int)progcount);
					if (wm.bCancelled == true)
					{
						 break;
					}
				}
				progcount = progcount + progressstep;
			}	

			
			ClearUpdate();

			bgWorkerRecalc.CancelAsync();

		}

		/// <summary>
		/// Requalifies the Dataset array passed as the worker argument. Recalc and UpdateDataset
		/// are called directly on the worker thread, and nProgVersion is stamped after saving. A
		/// single progress value of 20 is reported before the loop.
		/// </summary>
		private void bgWorkerRecalc2_DoWork(object sender, DoWorkEventArgs e)
		{

			Dataset dset = null;
			int n;
			Dataset[] dsetArray = null;

			dsetArray = (Dataset[]) e.Argument;
			
			bgWorkerRecalc2.ReportProgress(20);
			for (n=0; n<dsetArray.Length; n++)
			{
				dset = dsetArray[n];
				if (!isQualified(dset.Version))
				{
					Recalc(dset);
					UpdateDataset(dset);
					dset.Version = nProgVersion;
				}
			}
			
			
			bgWorkerRecalc2.CancelAsync();
		}
		/// <summary>
		/// The value is clamped to the maximum because ProgressBar.Value throws
		/// ArgumentOutOfRangeException for values above Maximum.
		/// </summary>
		private void bgWorkerRecalc2_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			int maximum = wm.progressBar1.Maximum;
			wm.progressBar1.Value =  Math.Min(e.ProgressPercentage, maximum);
		}

		/// <summary>
		/// Keeps the wait message's last position in WaitMessageLocation before hiding it; an error
		/// is shown with code E042.
		/// </summary>
		private void bgWorkerRecalc2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show ("E042: " + e.Error.Message, "Kalkulationsdaten verifizieren",
				    MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
			Point loc = wm.Location;
			this.WaitMessageLocation = loc;
			wm.Visible = false;
		}

		/// <summary>
		/// Fills the first column of the list box grid with the folder's names. Row n gets
		/// InFolder[n-1], so row 0 is left for the extra item. Progress starts at 10% of the
		/// maximum, rises after each 10000 names, is set to 95% after the loop and to the full
		/// maximum before the initial dataset step.
		/// </summary>
		private void bgWorkerLoadComboBoxAngebote_DoWork(object sender, DoWorkEventArgs e)
		{
			int j;
			int n;
			decimal partMessure;
			decimal increaseMessure;
			decimal fractprogcount=0;
			
			fractprogcount = (decimal)wm.progressBar1.Maximum * (decimal)0.10;
			this.progcount = fractprogcount;
			
			bgWorkerLoadComboBoxAngebote.ReportProgress ((int)this.progcount);
			
			// progress step for each section of the list
			partMessure = (decimal)wm.progressBar1.Maximum;
			partMessure = partMessure * (90 / InFolder.Length);

			// loading of values
			for (j = 0, n=1; n <= InFolder.Length; n++)
			{
				listbox.dgvAngebot[0,n].Value = InFolder[n-1];

				// Reports and the short sleep happen only once every 10000 names, which avoids a
				// progress report for each row.
				j++;		//have we done 10000 operations? This makes finer feedback
				if (j == 10000) 
				{
					j = 0;
					increaseMessure = this.progcount + partMessure;
					this.progcount = increaseMessure;
					// Report progress change
					
					bgWorkerLoadComboBoxAngebote.ReportProgress ((int)this.progcount);
					Thread.Sleep(10);
				}
			}

			listbox.ExtraItem = "--- Neues Angebot / Suchen ---";

			listbox.bShowNew = true;

			
			decimal fractionprogcount = (decimal)wm.progressBar1.Maximum * (decimal)0.95;
			this.progcount = fractionprogcount;
			bgWorkerLoadComboBoxAngebote.ReportProgress ((int)this.progcount);

			Thread.Sleep(500);
			
			// init dataset fields from parameter
			
			if (!this.bStarted)
			{
				// Runs only while bStarted is false. When an offer index is given (not -1), the
				// name is shown first, progress is set to full and held for a second, and then the
				// dataset is loaded; otherwise the first combo entry is selected.
				if (iAngebot != -1)
				{
					this.Invoke(new MethodInvoker(DoLoadInitDataset1));
					this.progcount = (decimal) wm.progressBar1.Maximum;
					bgWorkerLoadComboBoxAngebote.ReportProgress ((int)this.progcount);
					Thread.Sleep(1000);

					this.Invoke(new MethodInvoker(DoLoadInitDataset2));
				}
				else
				{
					this.progcount = (decimal) wm.progressBar1.Maximum;
					bgWorkerLoadComboBoxAngebote.ReportProgress ((int)this.progcount);
					this.Invoke(new MethodInvoker(DoLoadInitDataset3));
				}
				
			}
		}

		/// <summary>
		/// Above 32767 names, the names go into the custom list box, placed under the
		/// toolStripAngebot item; otherwise they go straight into the combo after the "--- Neues
		/// Angebot / Suchen ---" entry. bLoadExtern is set for the duration and then restored to
		/// its earlier value, the same pattern the DoLoadInitDataset methods use.
		/// </summary>
		private void DoComboBoxAddRange ()
		{
			int height;
			bool bLoadExternOld;

			bLoadExternOld = this.bLoadExtern;
			this.bLoadExtern = true;

			if (InFolder.Length > 32767)
			{
				Point pp = new Point(0,0);
				// The screen position of the toolStrip origin, plus the item's offset and height,
				// puts the list box directly below the combo item.
				Point p = toolStrip1.PointToScreen(pp);	

				p.X += toolStripAngebot.Bounds.Location.X;
                p.Y += toolStripAngebot.Bounds.Location.Y + toolStripAngebot.Bounds.Height;
				listbox.Location = p;

				// One row is added for the extra entry, and the list is capped at 24 rows. For
				// example, a row height of 20 with 10 names gives 11 * 20 = 220, and the form
				// height becomes 222 with the 2 border pixels.
				if (InFolder.Length < 23) //refers to rows here, not pixels
				{
					height = (InFolder.Length+1) * listbox.dgvAngebot.RowTemplate.Height;   
				}
				else
				{
					height = listbox.dgvAngebot.RowTemplate.Height*24;
				}
				listbox.Height = height+2;   //Actual Form
				this.LoadListBoxAngebote();
			}
			else
			{
    			toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
    			toolStripAngebot.Items.AddRange(InFolder);
			}
			this.bLoadExtern = bLoadExternOld;
		}

		/// <summary>
		/// Reduces the combo to the single current name sName and shows that name in both the
		/// search box and the combo.
		/// </summary>
		private void DoLoadInitDataset1 ()
		{
			bool bLoadExternOld;

			bLoadExternOld = this.bLoadExtern;
			this.bLoadExtern = true;

			this.toolStripSearchAngebot.Text = sName;
			this.toolStripAngebot.Items.Clear();

			this.toolStripAngebot.Items.Add(sName);

			this.toolStripAngebot.Text = sName;

			this.bLoadExtern = bLoadExternOld;
		}


		/// <summary>
		/// Loads the offer at iAngebot; the caller reaches this only when iAngebot is not -1, so
		/// the uint cast gets a real index.
		/// </summary>
		private void DoLoadInitDataset2 ()
		{
			bool bLoadExternOld;

			bLoadExternOld = this.bLoadExtern;
			this.bLoadExtern = true;
			LoadDataset ((uint) iAngebot);
			this.bLoadExtern = bLoadExternOld;
		}

		/// <summary>
		/// Selects the first combo entry and updates the navigation position to match.
		/// </summary>
		private void DoLoadInitDataset3 ()
		{
			bool bLoadExternOld;

			bLoadExternOld = this.bLoadExtern;
			this.bLoadExtern = true;
			this.toolStripAngebot.SelectedIndex = 0;
			UpdateNaviPos ();
			this.bLoadExtern = bLoadExternOld;
		}

		private void bgWorkerLoadComboBoxAngebote_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
				wm.SetValue(Math.Min(e.ProgressPercentage,wm.progressBar1.Maximum));
		}

		/// <summary>
		/// Shows error E043 if needed, then positions the list box, hides the wait message and
		/// unlocks controls on both the success and the error path.
		/// </summary>
		private void bgWorkerLoadComboBoxAngebote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show ("E043: " + e.Error.Message, "Angebotsnamen laden",
				    MessageBoxButtons.OK,MessageBoxIcon.Error);
	        }
			
			PositionListBoxAngebote();
			
			Point loc = wm.Location;
			this.WaitMessageLocation = loc;
			wm.Visible = false;
			UnlockControls();
		}
		
		/// <summary>
		/// Adds all folder names to the combo in chunks of modelBand names, one Invoke per chunk,
		/// so the UI thread is free between chunks. modelBand is at least 100 names, or about 1% of
		/// the list for large lists, but never more than the list length. For example, 25000 names
		/// give bands of 250 (100 chunks), and 50 names give one band of 50.
		/// </summary>
		private void bgWorkerChangeSearchMode_DoWork(object sender, DoWorkEventArgs e)
		{
			decimal startValue = 0;
			decimal fractionprogcount;
			decimal increaseMessure;
			int modelBand; 
			
			NewRange nr = null;

			modelBand = Math.Max (100, InFolder.Length / 100); // aim for resolution at 1%
			modelBand = Math.Min (InFolder.Length, modelBand);   // not for small lists
			memoryRange = new MemoryRange (modelBand);

			nr = new NewRange(DoLoadComboBoxAngebote);
			
			decimal modelprogcount= (decimal)startValue;
			this.progcount = modelprogcount;
			
			// Progress added per chunk, in whole units. For example, a maximum of 100 with bands
			// of 250 out of 25000 names gives 100 * 250 / 25000 = 1 per chunk.
			int model = wm.progressBar1.Maximum * modelBand / InFolder.Length;
			for (int index=0; index < InFolder.Length; index += modelBand)
			{
				memoryRange.index = index;
				// A single memoryRange object is reused for every chunk. This works because Invoke
				// waits until the UI thread has copied the chunk, so the index is not changed
				// before that copy is done.
				object[] list = new object [1];
				list[0] = (object) memoryRange;
				this.Invoke ( nr, list);
				
				increaseMessure = this.progcount + model;
				this.progcount = increaseMessure;
				
				// Report progress change
				bgWorkerChangeSearchMode.ReportProgress((int)this.progcount);
				
				Thread.Sleep(2);
			}
			fractionprogcount = (decimal)wm.progressBar1.Maximum * (decimal)0.95;
			// Never lowers the counter; it only raises the counter to 95% if the chunk reports
			// stayed below that.
			this.progcount = Math.Max(this.progcount,fractionprogcount);
			bgWorkerChangeSearchMode.ReportProgress ((int)this.progcount);
			
			// force some part end for forced update in the UI
			Thread.Sleep(2);
			// Sets the combo's text or selection on the UI thread before the final full progress
			// report.
			this.Invoke(new MethodInvoker(DoSetComboBoxText));
			
			bgWorkerChangeSearchMode.ReportProgress (wm.progressBar1.Maximum);			
			// force some part end for forced update in the UI
			Thread.Sleep(500);
		}

		private void bgWorkerChangeSearchMode_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
				wm.SetValue(Math.Min(e.ProgressPercentage,wm.progressBar1.Maximum));
		}

		private void bgWorkerChangeSearchMode_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show ("E044: " + e.Error.Message, "Angebotsnamen laden",
				    MessageBoxButtons.OK,MessageBoxIcon.Error);
	        }
			wm.Visible = false;
		}

		
		/// <summary>
		/// Copies one chunk of InFolder starting at range.index; the last chunk may be shorter. For
		/// example, 250 names with a band of 100 at index 200 give Math.Min(50, 100) = 50 names.
		/// </summary>
		private void DoLoadComboBoxAngebote(MemoryRange range)
		{
			string[] toAdd =null;
			// copy specified range to add list
			int numelements = Math.Min(InFolder.Length - range.index, range.band);
			toAdd = new string[numelements];
			Array.Copy(InFolder, range.index, toAdd, 0, numelements);
			
			this.toolStripAngebot.Items.AddRange(toAdd);
		}
	
		/// <summary>
		/// With an empty search box the first combo entry is selected; otherwise the combo is
		/// reduced to the single search text, which is also shown as its text.
		/// </summary>
		private void DoSetComboBoxText()
		{
			bLoadExtern = true;
			if (String.IsNullOrEmpty(toolStripSearchAngebot.Text))
			{
				toolStripAngebot.SelectedIndex = 0;
			}
			else
			{
				toolStripAngebot.Items.Clear();
				toolStripAngebot.Items.Add (toolStripSearchAngebot.Text);
				toolStripAngebot.Text = toolStripSearchAngebot.Text;
			}
		}
		

		/// <summary>
		/// Recalculate a dataset, set the current version number and save it to the file
		///</summary>
		private void DoQualify(Dataset dset)
		{
			// Reached through Invoke from bgWorkerRecalc_DoWork, so this runs on the UI thread.
			// The version is stamped before UpdateDataset, so the saved dataset already carries
			// nProgVersion.
			Recalc(dset);
			dset.Version = nProgVersion;
			UpdateDataset(dset);
		}
		
		/// <summary>
		/// On success EndQualify runs; on an error only message E045 is shown and EndQualify is not
		/// called.
		/// </summary>
		private void bgWorkerRecalc_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show ("E045: " + e.Error.Message, "Kalkulationsdaten verifizieren",
				    MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			else
			{
				this.Invoke(new MethodInvoker(EndQualify));
			}
		}
		
		/// <summary>
		/// Finishes a requalification pass: it hides the wait message, restores the sales cost sum
		/// saved before the pass, and reloads the offer that was current.
		/// </summary>
		private void EndQualify()
		{
			// wait message
			Point loc = wm.Location;
			this.WaitMessageLocation = loc;
			wm.Visible = false;
			
			// restore the summarized sales cost
			dSummeVerkäuferKosten = dSummeVerkäuferKostenUnqualified;
			
			// When cfold is null, any saved folder name is put back into the folder box and
			// cleared, and the offer saved in nSaveAngebotID is reloaded.
			if (cfold == null)
			{
				if (!string.IsNullOrEmpty(this.sSaveFolder))
				{
					toolStripAngebotsordner.Text = this.sSaveFolder;
					sSaveFolder = "";
				}
				LoadDataset((uint) nSaveAngebotID);
				this.toolStripSearchAngebot.Text = sName;
			}
			ClearUpdate();
			// Controls are unlocked only when both cdlg and cfold are null.
			if (cdlg == null && cfold == null)
			{
				UnlockControls();
			}
			// nCallAfterRecalc chooses a follow-up action. A cancelled pass skips SaveCalcList but
			// still opens the calc folder.
			switch (nCallAfterRecalc)
			{
			case (int)EAfterRecalc.OpenCalcFolder:
				OpenCalcFolder();
				break;
			case (int)EAfterRecalc.SaveCalcList:
				if (!wm.bCancelled)
				{
					SaveCalcList ();
				}
				break;
			default:
				break;
			}
			cbTrap.Focus();
		}

		/// <summary>
		/// Shows a percentage of the maximum using integer arithmetic. For example, a maximum of
		/// 1000 with a report of 250 gives 25%; a result of 0 leaves the label unchanged.
		/// </summary>
		private void bgWorkerRecalc_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			int maximum = wm.progressBar1.Maximum;
			wm.progressBar1.Value =  Math.Min(e.ProgressPercentage, maximum);
			int percentage = e.ProgressPercentage * 100 / maximum;
			if (percentage != 0) {
				wm.SetLabelPercent(percentage.ToString()+"%");
			}
		}
		
		/// <summary>
		/// Unlike the other dialog handlers, this one uses bHelpRequest, beeps instead of opening
		/// when the search box is empty, and goes on even when ServeUpdateRequest returns false.
		/// </summary>
		private void toolStripRenameData_Click(object sender, EventArgs e)
		{
            RenameData renameDataDialog = null;
			FolderDS folder = null;

			LeaveFocusedTextbox(sender,e);
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Rename.html");
				bHelpRequest = false;
				return;
			}
			if (this.toolStripSearchAngebot.Text == "")
			{
				Console_Beep();
				return;
			}
			
			ServeUpdateRequest(true);
			
			
			bool disposed = false;
			try
			{
				renameDataDialog = new RenameData();
				renameDataDialog.oldName = this.sName;
				renameDataDialog.InFolder = InFolder;		// this is an array consisting of valid filenames in the selected directory
				renameDataDialog.bToolTips = this.bToolTips;

				if (renameDataDialog.ShowDialog() == DialogResult.OK)
				{
					// retrieve the directory, where renaming has taken place
					foreach (FolderDS thefolder in Angebotsordner) 
					{
						folder = thefolder;
						if (thefolder.FolderName == toolStripAngebotsordner.Text)
						{
							break;
						}
					}
					
					sName = renameDataDialog.newName;
					((Dataset) Angebote[iAngebot]).Name = sName;
					// The folder selection handler runs again after the name change and before the
					// calculation is loaded under its new name.
					this.toolStripAngebotsordner_SelectedIndexChanged(sender,e);
					this.toolStripSearchAngebot.Text = renameDataDialog.newName;
					LoadCalculation(renameDataDialog.newName, folder.FolderID);

					// Both dirty flags are set so the offer list and the folder data count as
					// changed.
					bAngeboteDirty = true;
					bFolderDirty = true;
				}
				
				// terminate parameter dialog
				disposed = true;	// prevent finally block from disposing	
			}
			finally
			{
				if (!disposed) {
					((IDisposable) renameDataDialog).Dispose(); //Always execute even if exception occurs
				}
			}
			((IDisposable) renameDataDialog).Dispose();
			return;
		}

		/// <summary>
		/// Copies the folder and offer lists into the dialog entry by entry. On OK it takes over
		/// the chosen folder and name, loads that offer and keeps the chosen search mode.
		/// </summary>
		private void toolStripSearch_Click(object sender, EventArgs e)
		{
            SearchDialog searchDialog = null;

			LeaveFocusedTextbox(sender,e);
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotSuchen.html");
				bHelpRequest = false;
				return;
			}

			if (!ServeUpdateRequest(true)) {
				return;
			}

			bool disposed = false;
			try
			{
				searchDialog = new SearchDialog();
				for (int n = 0; n < Angebotsordner.Count; n++)
				{
					searchDialog.Angebotsordner.Add (Angebotsordner[n]);
				}
				
				for (int n = 0; n < Angebote.Count; n++)
				{
					searchDialog.Angebote.Add (Angebote[n]);
				}
	
				searchDialog.sAngebot = this.sName;
				searchDialog.sAngebotsordner = toolStripAngebotsordner.Text;
				searchDialog.nSearchMode = nSearchMode;
				searchDialog.bSortList = bSortList;
				searchDialog.bToolTips = bToolTips;
				if (memUsage.Visible) {
					memUsage.EnableControl(false);
				}
	
				if (searchDialog.ShowDialog() == DialogResult.OK)
				{
					toolStripAngebotsordner.Text = searchDialog.sAngebotsordner;
					toolStripSearchAngebot.Text = searchDialog.sAngebot;
					LoadSearchTextAngebot();
					nSearchMode = searchDialog.nSearchMode;
				}
				
				if (memUsage.Visible) {
					memUsage.EnableControl(true);
				}
				disposed = true;	// prevent finally block from disposing	
			}
			finally
			{
				if (!disposed) {
					((IDisposable) searchDialog).Dispose(); //Always execute even if exception occurs
				}
			}
			((IDisposable) searchDialog).Dispose();		
			return;
		}


		/// <summary>
		/// Enter does not parse the typed text; it puts back the formatted stored value
		/// dLagergebühr, moves focus to cbTrap and swallows the key. Other keys are suppressed
		/// whenever IsNoNumericInput returns true.
		/// </summary>
		private void tbLagergebühr_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbLagergebühr.Text = StringConvert( dLagergebühr);
				cbTrap.Focus();
				e.Handled = true;
				return;
			}
			e.Handled = IsNoNumericInput (e.KeyChar, tbLagergebühr);
		}

		/// <summary>
		/// Reformats the stored value and sets SelectionStart to 20, which places the caret at the
		/// end of any text up to 20 characters long.
		/// </summary>
		private void tbLagergebühr_Leave(object sender, EventArgs e)
		{
			tbLagergebühr.Text = StringConvert(dLagergebühr);
			tbLagergebühr.SelectionStart = 20;
			textbox_Leave(tbLagergebühr, e);
		}

		/// <summary>
		/// The multichannel box uses the same logic and shows the same stored value dLagergebühr.
		/// </summary>
		private void tbLagergebührMCF_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbLagergebührMCF.Text = StringConvert( dLagergebühr);
				cbTrap.Focus();
				e.Handled = true;
				return;
			}
			e.Handled = IsNoNumericInput (e.KeyChar, tbLagergebührMCF);
		}

		private void tbLagergebührMCF_Leave(object sender, EventArgs e)
		{
			tbLagergebührMCF.Text = StringConvert(dLagergebühr);
			tbLagergebührMCF.SelectionStart = 20;
			textbox_Leave(tbLagergebührMCF, e);
		}

		/// <summary>
		/// Reacts only while the checkbox has focus, so setting Checked from code does not cause a
		/// recalculation. When it reacts, it refreshes the shipping cost profile and then
		/// recalculates.
		/// </summary>
		private void cbExpressversand_CheckedChanged(object sender, EventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			if (cbExpressversand.Focused)
			{
				bExpressversand = cbExpressversand.Checked;
				cbVersandkostenprofil_SelectedIndexChanged (sender, e);
				Berechnung ();
				SetUpdate (sender);
			}
		}

		/// <summary>
		/// Refused with a message while any of cdlg, cfold, edlg or elist is visible, or while
		/// nStatusDlgOpen is non-zero. This lock check comes before the help check. Otherwise it
		/// clears the seven service checkboxes, recomputes the fees, recalculates and marks the
		/// update.
		/// </summary>
		private void buttonResetService_Click(object sender, EventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			if (((cdlg != null && cdlg.Visible) || (cfold != null && cfold.Visible) || (edlg != null && edlg.Visible) || (elist != null && elist.Visible) || nStatusDlgOpen != 0))
			{
				ControlLockedMessage("Auswahl rücksetzen");
				return;
			}
			if (bHelpRequest)
			{
				Help.ShowHelp(this,helpProvider1.HelpNamespace, HelpNavigator.Topic,"Amazon-Einstelloptionen.html#Service");
				bHelpRequest = false;
				return;
			}
			this.cbRücksendung.Checked = false;
			this.cbEntsorgung.Checked = false;
			this.cbFolienbeutel.Checked = false;
			this.cbLuftpolsterfolie.Checked = false;
			this.cbKlebeband.Checked = false;
			this.cbUndurchsichtigerFB.Checked = false;	// new fees 20100315
			this.cbEtikettierservice.Checked = false;	// secret (for FBA Stückpack)
			AmazonFees();
			Berechnung ();
			SetUpdate (sender);
		}
		/// <summary>
		/// Multichannel counterpart of the reset: it uses the same lock and help checks, clears the
		/// seven multichannel checkboxes and recomputes with AmazonMultichannelFees.
		/// </summary>
		private void buttonResetServiceMCF_Click(object sender, EventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			if (((cdlg != null && cdlg.Visible) || (cfold != null && cfold.Visible) || (edlg != null && edlg.Visible) || (elist != null && elist.Visible) || nStatusDlgOpen != 0))
			{
				ControlLockedMessage("Auswahl rücksetzen");
				return;
			}
			if (bHelpRequest)
			{
				Help.ShowHelp(this,helpProvider1.HelpNamespace, HelpNavigator.Topic,"Amazon-Einstelloptionen.html#Service");
				bHelpRequest = false;
				return;
			}
			this.cbRücksendungMCF.Checked = false;
			this.cbEntsorgungMCF.Checked = false;
			this.cbFolienbeutelMCF.Checked = false;
			this.cbLuftpolsterfolieMCF.Checked = false;
			this.cbKlebebandMCF.Checked = false;
			this.cbUndurchsichtigerBeutelMCF.Checked = false;	// new fees 20100315
			this.cbEtikettierserviceMCF.Checked = false;	// secret (for FBA Stückpack)
			AmazonMultichannelFees();
			Berechnung ();
			SetUpdate (sender);
		}

		/// <summary>
		/// Shows the help cursor in help mode and the hand cursor otherwise, and copies the help
		/// mode into bHelpFlagNavi for the navigation menu items.
		/// </summary>
		private void contextMenuStripNavi_Opening(object sender, CancelEventArgs e)
		{
			LeaveFocusedTextbox(sender, e);
			Cursor c;
			if (this.bHelpRequest)
			{
				c = Cursors.Help;
			}
			else
			{
				c = Cursors.Hand;
			}
			this.contextMenuStripNavi.Cursor = c;
			this.bHelpFlagNavi = bHelpRequest;
		}

		/// <summary>
		/// Jumps to InFolder[0]. It does nothing without a current name, without a list, or with at
		/// most one entry, and it beeps when the current name is already first (index 0) or is not
		/// found (-1).
		/// </summary>
		private void toolStripButtonLeftmost_Click(object sender,EventArgs e)
		{
			int n;

			if (bHelpRequest)
			{
				Help.ShowHelp(this,helpProvider1.HelpNamespace, HelpNavigator.Topic,"AngeboteÖffnen.html#navi");
				bHelpRequest = false;
				return;
			}
			if (String.IsNullOrEmpty(toolStripSearchAngebot.Text) || InFolder == null || InFolder.Length <= 1)
			{
				return;
			}
			n = Array.IndexOf(InFolder, toolStripSearchAngebot.Text);
			if (n <= 0)
			{
				Console_Beep();
				return;
			}
			if (!ServeUpdateRequest(true)) {
				return;
			}
			// go to the first entry of the list
			toolStripSearchAngebot.Text = InFolder[0];
			UpdateNaviPos();
			this.LoadSearchTextAngebot();
			// When cdlg exists, LoadChargePara runs and cdlg is reloaded after the new offer has
			// been loaded.
			if (cdlg != null)
			{
				LoadChargePara();
				cdlg.Reload();
			}
		}
	}
}
