namespace EvtaVel
{
	public partial class SetupDialog
	{
		/// <summary>
		/// "Nach Updates suchen": only a registered copy searches. A downloaded update.exe sets
		/// bUpdateRequest, and Form1 installs it (ProgrammUpdate) when the dialog is confirmed.
		/// </summary>
		private void SucheUpdates()
		{
			if (!this.bRegistrated)
				return;
			if (UpdateServer.SearchAndDownload(this, this.bRegistrated, true, this.bToolTips,
				this.bUncondDownload, this.bShowServerResponse))
			{
				this.bUpdateRequest = true;
			}
		}
	}
}
