namespace EvtaVel
{
	/// <summary>
	/// Asks for the name of a new offer folder. The caller sets Angebotsordner (the names already
	/// taken), sNeuerOrdner (a proposal, may stay null) and bToolTips; OK returns the name in
	/// sNeuerOrdner. An empty name or one already in Angebotsordner is refused.
	/// </summary>
	public class NewFolderDialog : NameDialog
	{
		public string[] Angebotsordner;
		public string sNeuerOrdner;

		public NewFolderDialog()
			: base("Neuer Angebotsordner", "Name des neuen &Ordners:", "AngeboteSpeichern.html#NewFolder",
				"Geben Sie einen Ordnernamen ein", "Erstellt einen neuen Angebotsordner", "Bitte geben Sie einen Ordnernamen ein!")
		{
		}

		protected override string Proposal()
		{
			return sNeuerOrdner;
		}

		// Angebotsordner may be null where a caller has no list.
		protected override string[] Taken()
		{
			return Angebotsordner;
		}

		protected override string TakenMessage(string name)
		{
			return "Der Angebotsordner '" + name + "' existiert bereits!";
		}

		protected override void TakeName(string name)
		{
			sNeuerOrdner = name;
		}
	}
}
