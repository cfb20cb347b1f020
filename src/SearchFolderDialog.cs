using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class SearchFolderDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Several folders matched: the user picks one in SearchResultDialog. OK returns its name
		/// in sAngebotsordner and closes with OK; cancel leaves the search open.
		/// </summary>
		private void ShowAllResults()
		{
			using (SearchResultDialog dlg = new SearchResultDialog())
			{
				dlg.SearchResult = SearchResultFolder;
				dlg.bSearchFolder = true;
				dlg.bSortList = bSortList;
				dlg.bToolTips = bToolTips;
				dlg.WinLocation = this.Location;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					sAngebotsordner = dlg.sItem;
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else
				{
					tbAngebotsordner.SelectAll();
					tbAngebotsordner.Focus();
				}
			}
		}
	}
}
