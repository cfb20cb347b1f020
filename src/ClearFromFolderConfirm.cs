using System;

namespace EvtaVel
{
	/// <summary>
	/// Asks whether to delete all count offers of the folder sFolder. Yes returns DialogResult.OK,
	/// No returns DialogResult.No.
	/// </summary>
	public class ClearFromFolderConfirm : DeleteConfirm
	{
		public string sFolder;
		public int count;

		public ClearFromFolderConfirm()
			: base("Angebote löschen", "Der Ordner selbst bleibt erhalten.\r\nGelöschte Angebote können nicht wiederhergestellt werden.", "AngeboteLöschen.html")
		{
		}

		protected override void ShowQuestion()
		{
			if (this.count == 1)
			{
				this.label1.Text = "Wollen Sie das Angebot des folgenden Ordners wirklich löschen?";
			}
			else
			{
				this.label1.Text = "Wollen Sie alle " + this.count.ToString("n0") + " Angebote des folgenden Ordners wirklich löschen?";
			}
			// Doubling & keeps an ampersand in the name from being read as a mnemonic.
			this.lbToDelete.Text = (this.sFolder == null) ? String.Empty : this.sFolder.Replace("&", "&&");
		}
	}
}
