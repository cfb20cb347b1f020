// STAND-IN for the vendor's licence service (not available here).
// The original program sent the licence key entered in RegisterDialog to the vendor's licence
// service, which decided whether the key is valid. That service is not part of the source and
// cannot be had, so this class takes its place. It checks nothing against any key list and
// makes no key: it ALWAYS REFUSES. A refused check leaves the copy unregistered (trial / expired).
namespace EvtaVel
{
	using System;

	public static class LicenceServer
	{
		/// <summary>
		/// Asks the licence service about a key. The stand-in refuses every key: the result is
		/// always false and sky stays untouched. message carries the refusal text for the dialog.
		/// </summary>
		public static bool CheckKey(string licenceKey, bool premium, out string message)
		{
			string key = (licenceKey ?? string.Empty).Trim();
			if (key.Length == 0)
			{
				message = "Bitte geben Sie einen Lizenzschlüssel ein.";
			}
			else
			{
				message = "Der Lizenzschlüssel \"" + key + "\" wurde vom Lizenzserver abgelehnt.";
			}
			return false;
		}
	}
}
