namespace EvtaVel
{
	/// <summary>
	/// Asks for a new name of the offer oldName. The caller sets oldName, InFolder (the offer
	/// names of its folder) and bToolTips; OK returns the name in newName. An empty name, or one
	/// already in InFolder, is refused.
	/// </summary>
	public class RenameData : NameDialog
	{
		public string oldName;
		public string newName;
		public string[] InFolder;

		public RenameData()
			: base("Angebot umbenennen", "Neuer Angebots&name:", "Rename.html",
				"Geben Sie den neuen Angebotsnamen ein", "Benennt das Angebot um", "Bitte geben Sie einen Angebotsnamen ein!")
		{
		}

		protected override string Proposal()
		{
			label1.Text = "Neuer Name für das Angebot '" + ((oldName == null) ? "" : oldName.Replace("&", "&&")) + "':";
			return oldName;
		}

		protected override string[] Taken()
		{
			return InFolder;
		}

		protected override string TakenMessage(string name)
		{
			return "Der Name '" + name + "' existiert bereits im Ordner!";
		}

		protected override void TakeName(string name)
		{
			newName = name;
		}
	}
}
