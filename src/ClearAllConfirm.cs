namespace EvtaVel
{
	/// <summary>
	/// Asks whether to delete all count offers of all folders. Yes returns DialogResult.OK, No
	/// returns DialogResult.No.
	/// </summary>
	public class ClearAllConfirm : DeleteConfirm
	{
		public int count;

		public ClearAllConfirm()
			: base("Alle Angebote löschen", "Die Ordner selbst bleiben erhalten.\r\nGelöschte Angebote können nicht wiederhergestellt werden.", "AngeboteLöschen.html")
		{
		}

		protected override void ShowQuestion()
		{
			this.label1.Text = "Wollen Sie wirklich alle Angebote aller Ordner löschen?";
			this.lbToDelete.Text = "(" + this.count.ToString("n0") + ((this.count == 1) ? " Angebot)" : " Angebote)");
		}
	}
}
