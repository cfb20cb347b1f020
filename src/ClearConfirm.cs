using System;

namespace EvtaVel
{
	/// <summary>
	/// Asks whether to delete the offer named in sToDelete, or the nAngebote offers marked in the
	/// organizer (nAngebote stays 1 where the caller does not set it). Yes returns
	/// DialogResult.OK, No returns DialogResult.No.
	/// </summary>
	public class ClearConfirm : DeleteConfirm
	{
		public int nAngebote = 1;
		public string sToDelete;

		public ClearConfirm()
			: base("Angebot löschen", "Gelöschte Angebote können nicht wiederhergestellt werden.", "AngeboteLöschen.html")
		{
		}

		protected override void ShowQuestion()
		{
			if (this.nAngebote == 1)
			{
				this.label1.Text = "Wollen Sie das folgende Angebot wirklich löschen?";
				this.lbToDelete.Text = this.sToDelete;
			}
			else
			{
				this.label1.Text = "Wollen Sie die " + this.nAngebote.ToString("n0") + " markierten Angebote wirklich löschen?";
				this.lbToDelete.Text = String.Empty;
			}
		}
	}
}
