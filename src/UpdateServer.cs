using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Update search of Form1 (CheckUpdates, Help > Update) and SetupDialog (SucheUpdates). The
	/// source names no update server: its address is the setting "UpdateServer" under
	/// HKCU\Software\EvtaVel. The server offers version.txt ("major.minor.build") and update.exe.
	/// The search runs only for a registered copy.
	/// </summary>
	internal static class UpdateServer
	{
		private const string RunningVersion = "1.45.289.0";

		private static string ServerAddress()
		{
			using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\EvtaVel"))
			{
				object value = (key != null) ? key.GetValue("UpdateServer") : null;
				return (value != null) ? value.ToString().Trim().TrimEnd('/') : string.Empty;
			}
		}

		/// <summary>
		/// Looks for a newer version, lets the user confirm it (UpdateConfirm) and downloads it to
		/// update.exe in the parent folder of UserAppDataPath. Returns true when update.exe is
		/// ready. bManual: started by the user, who is told the result also when there is no
		/// update (UpdateMessage) or the server cannot be reached. bShowResponse shows the
		/// server's answer, bUncond downloads even when the version is not newer.
		/// </summary>
		public static bool SearchAndDownload(IWin32Window owner, bool bRegistrated, bool bManual, bool bToolTips,
			bool bUncond, bool bShowResponse = false)
		{
			if (!bRegistrated)
				return false;

			string server = ServerAddress();
			if (string.IsNullOrEmpty(server))
			{
				if (bManual)
					MessageBox.Show(owner, "E035: Kein Update-Server eingestellt.", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			Version newVersion;
			try
			{
				string response;
				using (WebClient client = new WebClient())
				{
					response = client.DownloadString(server + "/version.txt");
				}
				if (bShowResponse)
					MessageBox.Show(owner, response, "EvtaVel - Update-Server", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				newVersion = new Version(response.Trim());
			}
			catch (Exception ex)
			{
				if (bManual)
					MessageBox.Show(owner, "E036: Update-Server nicht erreichbar!\n" + ex.Message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			Version running = new Version(RunningVersion);
			if (newVersion <= running && !bUncond)
			{
				if (bManual)
				{
					using (UpdateMessage msg = new UpdateMessage())
					{
						msg.bToolTips = bToolTips;
						msg.ShowDialog(owner);
					}
				}
				return false;
			}

			using (UpdateConfirm confirm = new UpdateConfirm())
			{
				confirm.newmajor = newVersion.Major;
				confirm.newminor = newVersion.Minor;
				confirm.newbuild = Math.Max(0, newVersion.Build);
				confirm.bToolTips = bToolTips;
				confirm.ShowDialog(owner);
				if (!confirm.bConfirm)
					return false;
			}

			bool bOK = false;
			using (WebClient client = new WebClient())
			using (DownloadDialog download = new DownloadDialog(1, 0))
			{
				Form ownerForm = owner as Form;
				if (ownerForm != null)
					download.WinLocation = new System.Drawing.Point(ownerForm.Left + (ownerForm.Width - download.Width) / 2,
						ownerForm.Top + (ownerForm.Height - download.Height) / 2);
				client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(download.DownloadProgressCallback);
				client.DownloadDataCompleted += new DownloadDataCompletedEventHandler(download.DownloadCompletedCallback);
				client.DownloadDataAsync(new Uri(server + "/update.exe"), 0);
				download.ShowDialog(owner);
				if (!download.bCompleted)
					client.CancelAsync();
				if (download.bDownloadOK)
				{
					try
					{
						string path = Path.GetDirectoryName(Application.UserAppDataPath) + "\\update.exe";
						using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
						{
							fs.Write(DownloadDialog.data, 0, download.inDataLength);
						}
						bOK = true;
					}
					catch (Exception ex)
					{
						MessageBox.Show(owner, "E037: " + ex.Message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			return bOK;
		}
	}
}
