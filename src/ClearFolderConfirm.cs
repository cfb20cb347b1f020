using System;

namespace EvtaVel
{
	/// <summary>
	/// Asks in the organizer whether to delete the folder sToDelete, or the nFolder marked
	/// folders, with all their offers. Yes returns DialogResult.OK, No returns DialogResult.No.
	/// </summary>
	public class ClearFolderConfirm : DeleteConfirm
	{
		public int nFolder;
		public string sToDelete;

		public ClearFolderConfirm()
			: base("Ordner löschen", "Alle Angebote im Ordner werden mit gelöscht und\r\nkönnen nicht wiederhergestellt werden.", "Organisieren.html#FolderDelete")
		{
		}

		protected override void ShowQuestion()
		{
			if (this.nFolder == 1)
			{
				this.label1.Text = "Wollen Sie den folgenden Angebotsordner wirklich löschen?";
				this.lbToDelete.Text = (this.sToDelete == null) ? String.Empty : this.sToDelete.Replace("&", "&&");
			}
			else
			{
				this.label1.Text = "Wollen Sie die " + this.nFolder.ToString("n0") + " markierten Angebotsordner wirklich löschen?";
				this.lbToDelete.Text = String.Empty;
			}
		}
	}
}
