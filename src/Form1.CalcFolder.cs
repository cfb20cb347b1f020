using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens the calculation list of the current folder. Offers of the folder saved by an
		/// older program version are recalculated first by bgWorkerRecalc; EndQualify then opens
		/// the list (EAfterRecalc.OpenCalcFolder).
		/// </summary>
		private void buttonCalcFolder_Click(object sender, EventArgs e)
		{
			LeaveFocusedTextbox(sender, e);

			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Kalkulationsliste.html");
				bHelpRequest = false;
				return;
			}
			// Pending changes of the loaded offer are offered for saving first, so the list
			// shows the stored state.
			if (!ServeUpdateRequest(true))
			{
				return;
			}

			string folderName = toolStripAngebotsordner.Text;
			foreach (FolderDS folderDS in Angebotsordner)
			{
				if (folderDS.FolderName == folderName)
				{
					iFolderID = folderDS.FolderID;
					break;
				}
			}

			bool bStale = false;
			foreach (Dataset ds in Angebote)
			{
				if (ds.FolderID == iFolderID && !isQualified(ds.Version))
				{
					bStale = true;
					break;
				}
			}

			if (!bStale || bgWorkerRecalc.IsBusy)
			{
				OpenCalcFolder();
				return;
			}

			// EndQualify reloads the folder and offer shown now and then opens the list.
			nCallAfterRecalc = (int)EAfterRecalc.OpenCalcFolder;
			sSaveFolder = folderName;
			nSaveAngebotID = iAngebot;
			LockControls();
			wm.WinLocation = WaitMessageLocation;
			wm.Location = WaitMessageLocation;
			wm.bCancelled = false;
			wm.progressBar1.Value = 0;
			wm.SetLabelTitle("Kalkulationsdaten werden verifiziert, bitte warten...");
			wm.SetLabelCount("");
			wm.SetLabelPercent("0%");
			wm.SupportCancellation(true);
			wm.Owner = this;
			wm.Visible = true;
			bgWorkerRecalc.RunWorkerAsync();
		}
	}
}
