using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Start and close of the main window: constructor, start-up (Load), closing, and the small
	/// helpers the start path needs.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// What EndQualify does after a recalculation run (nCallAfterRecalc).
		/// </summary>
		private enum EAfterRecalc
		{
			None = 0,
			OpenCalcFolder = 1,
			SaveCalcList = 2
		}

		public Form1()
		{
			InitializeComponent();

			// objects that are readonly or static and created nowhere else
			Angebotsordner = new ArrayList();
			Angebote = new ArrayList();
			ShipCostProfileArray = new ArrayList();
			memUsage = new MemoryUsage();
			wm = new WaitMessage();
			info = new UpgradeInfo();
			listbox = new ListBoxAngebote();
			arrKey = new byte[16];

			helpProvider1.HelpNamespace = ".\\EvtaVel.chm";

			bgWorkerDeserialize = NewWorker(bgWorkerDeserialize_DoWork, bgWorkerDeserialize_ProgressChanged, bgWorkerDeserialize_RunWorkerCompleted, false);
			bgWorkerSerialize = NewWorker(bgWorkerSerialize_DoWork, bgWorkerSerialize_ProgressChanged, bgWorkerSerialize_RunWorkerCompleted, false);
			bgWorkerCsvImport = NewWorker(bgWorkerCsvImport_DoWork, bgWorkerCsvImport_ProgressChanged, bgWorkerCsvImport_RunWorkerCompleted, false);
			bgWorkerCsvExportAll = NewWorker(bgWorkerCsvExportAll_DoWork, bgWorkerCsvExportAll_ProgressChanged, bgWorkerCsvExportAll_RunWorkerCompleted, false);
			bgWorkerCsvExportFolder = NewWorker(bgWorkerCsvExportFolder_DoWork, bgWorkerCsvExportFolder_ProgressChanged, bgWorkerCsvExportFolder_RunWorkerCompleted, false);
			bgWorkerXmlImport = NewWorker(bgWorkerXmlImport_DoWork, bgWorkerXmlImport_ProgressChanged, bgWorkerXmlImport_RunWorkerCompleted, false);
			bgWorkerXmlExportAll = NewWorker(bgWorkerXmlExportAll_DoWork, bgWorkerXmlExportAll_ProgressChanged, bgWorkerXmlExportAll_RunWorkerCompleted, false);
			bgWorkerXmlExportFolder = NewWorker(bgWorkerXmlExportFolder_DoWork, bgWorkerXmlExportFolder_ProgressChanged, bgWorkerXmlExportFolder_RunWorkerCompleted, false);
			bgWorkerLoadComboBoxAngebote = NewWorker(bgWorkerLoadComboBoxAngebote_DoWork, bgWorkerLoadComboBoxAngebote_ProgressChanged, bgWorkerLoadComboBoxAngebote_RunWorkerCompleted, false);
			bgWorkerChangeSearchMode = NewWorker(bgWorkerChangeSearchMode_DoWork, bgWorkerChangeSearchMode_ProgressChanged, bgWorkerChangeSearchMode_RunWorkerCompleted, false);
			bgWorkerMassCalc = NewWorker(bgWorkerMassCalc_DoWork, bgWorkerMassCalc_ProgressChanged, bgWorkerMassCalc_RunWorkerCompleted, true);
			bgWorkerRecalc = NewWorker(bgWorkerRecalc_DoWork, bgWorkerRecalc_ProgressChanged, bgWorkerRecalc_RunWorkerCompleted, true);
			bgWorkerRecalc2 = NewWorker(bgWorkerRecalc2_DoWork, bgWorkerRecalc2_ProgressChanged, bgWorkerRecalc2_RunWorkerCompleted, true);
			bgWorkerMemory = NewWorker(bgWorkerMemory_DoWork, null, null, false);
			bgWorkerOddPrice = NewWorker(bgWorkerOddPrice_DoWork, bgWorkerOddPrice_ProgressChanged, bgWorkerOddPrice_RunWorkerCompleted, true);
			bgWorkerFreeShippingCharge = NewWorker(bgWorkerFreeShippingCharge_DoWork, bgWorkerFreeShippingCharge_ProgressChanged, bgWorkerFreeShippingCharge_RunWorkerCompleted, true);

			// defaults of a first start; the settings files overwrite them
			colInactBack = SystemColors.Control;
			UpgradeInfoLocation = new Point(-1000, -1000);
			SetupDialogLocation = new Point(-1000, -1000);
			ChargeWndLocation = MassCalcDlgLocation = CalcExportDlgLocation = FieldSelectDlgLocation = CalcStatusDlgLocation = new Point(-1000, -1000);
			bEnableEbay = true;
			csvFieldDelimiter = (sbyte)';';
			sReplaceEinstellpreis = "Einstellpreis";
			sReplaceVerkaufserlös = "Verkaufserlös";
			sReplaceUmsatzrendite = "Umsatzrendite";
			sReplaceSonstigeKosten = "Sonstige Kosten";
			sReplacePayPal = "PayPal";
			sReplaceSonderertrag = "Sonderertrag";
			sReplaceBreakEven = "Break Even";
			sReplaceWeitereKosten1 = "Weitere Kosten (1)";
			sReplaceWeitereKosten2 = "Weitere Kosten (2)";
			sReplaceNotiz = "Notiz";
			sReplaceAnderePlattform = "Webshop";
			sReplaceAngebotsgebühr = "Angebotsgebühr";
			sReplaceOptionsgebühr = "Optionsgebühr";
			// calculation list: no saved column width yet (-1), every column shown in its order
			fieldAssignment = new int[CalcTableFieldWidth.Length];
			for (int i = 0; i < CalcTableFieldWidth.Length; i++)
			{
				CalcTableFieldWidth[i] = -1;
				CalcTableFieldVisible[i] = true;
				fieldAssignment[i] = i + 1;
			}

			Load += new EventHandler(Form1_Load);
			FormClosing += new FormClosingEventHandler(Form1_FormClosing);
		}

		private static BackgroundWorker NewWorker(DoWorkEventHandler doWork, ProgressChangedEventHandler progress, RunWorkerCompletedEventHandler completed, bool cancel)
		{
			BackgroundWorker worker = new BackgroundWorker();
			worker.WorkerReportsProgress = (progress != null);
			worker.WorkerSupportsCancellation = cancel;
			worker.DoWork += doWork;
			if (progress != null)
				worker.ProgressChanged += progress;
			if (completed != null)
				worker.RunWorkerCompleted += completed;
			return worker;
		}

		/// <summary>
		/// The folder of the data files: the parent folder of UserAppDataPath, ending in '\\' as
		/// bgWorkerSerialize builds it.
		/// </summary>
		private string DataFolder()
		{
			return Path.GetDirectoryName(Application.UserAppDataPath) + "\\";
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			string BaseDir = DataFolder();
			string exeName = ApplicationExeName().ToLower().Replace(".exe", "");
			string dataFile;

			// built-in shipping profiles: entries 0 and 1 of the list (never saved, protected:
			// the editor neither shows, changes nor deletes them)
			ShipCostProfileArray.Add(new ShipCostProfile("Freie Eingabe", string.Empty, true, false, false, 0, 0));
			ShipCostProfileArray.Add(new ShipCostProfile("Amazon Versand", string.Empty, true, false, false, 0, 0));

			// registration data first: the data file's format depends on the premium state
			ReadRegistrationData();
			bPremiumVersion = IsPremiumVersion();

			if (bPremiumVersion && File.Exists(BaseDir + exeName + "_data.csv"))
				dataFile = BaseDir + exeName + "_data.csv";
			else
				dataFile = BaseDir + exeName + "_data.xml";

			// settings; without a data file of its own, the offers come from the settings file
			if (File.Exists(BaseDir + exeName + ".xml"))
				DeserializeForm(BaseDir + exeName + ".xml", !File.Exists(dataFile));

			if (File.Exists(BaseDir + exeName + "_ship.xml"))
				DeserializeXmlShipProfiles(BaseDir + exeName + "_ship.xml");
			PreloadProfileCount = 0;
			for (int i = 2; i < ShipCostProfileArray.Count; i++)
			{
				if (((ShipCostProfile)ShipCostProfileArray[i]).protect)
					PreloadProfileCount++;
			}
			cbVersandkostenprofil.Items.Clear();
			foreach (ShipCostProfile scp in ShipCostProfileArray)
			{
				cbVersandkostenprofil.Items.Add(scp.Name);
			}

			if (File.Exists(BaseDir + exeName + "_replace.xml"))
				DeserializeReplace(BaseDir + exeName + "_replace.xml");

			// default scale tables and price rules are built from the replace texts; the mass
			// calculation file then replaces them with the saved ones
			InitSetpointTables();
			InitPriceRules();
			if (File.Exists(BaseDir + exeName + "_mc.xml"))
				DeserializeMassCalc(BaseDir + exeName + "_mc.xml");

			// offer data
			if (File.Exists(dataFile) && new FileInfo(dataFile).Length > 0)
			{
				wm.progressBar1.Value = 0;
				wm.Visible = true;
				bgWorkerDeserialize.RunWorkerAsync(dataFile);
				WaitForWorker(bgWorkerDeserialize);
			}
			// the offers just read are not changed yet
			bAngeboteDirty = false;
			bFolderDirty = false;

			InitCSVcolName();

			// trial / registration; an expired, unregistered copy ends here
			EncryptRegistration();
			if (bExpired)
			{
				Close();
				return;
			}
			bPremiumVersion = IsPremiumVersion();

			ShowUpgradeInfo();
			ShowOptionGroupAndTitle();
			ReplacementVerify();
			ToolTipControl(bToolTips);
			ColorUp(bColorUp);
			LoadInitDatasetAndFolder();
			// from now on a change of folder first offers to save the shown offer
			toolStripAngebotsordner.SelectedIndexChanged -= toolStripAngebotsordner_SelectedIndexChangedOnStart;
			toolStripAngebotsordner.SelectedIndexChanged += toolStripAngebotsordner_SelectedIndexChanged;
			WaitForWorker(bgWorkerLoadComboBoxAngebote);
			bStarted = true;
		}

		/// <summary>
		/// Keeps the window responsive while a start or close worker runs; its RunWorkerCompleted
		/// has run when this returns.
		/// </summary>
		private static void WaitForWorker(BackgroundWorker worker)
		{
			while (worker.IsBusy)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// an expired copy that ends at start has nothing to save
			if (bExpired)
				return;

			// a pending change of the shown offer is offered for saving first
			ServeUpdateRequest(false);

			if (memUsage.Visible)
				memUsage.Visible = false;
			wm.progressBar1.Value = 0;
			wm.Visible = true;
			bgWorkerSerialize.RunWorkerAsync(false);
			WaitForWorker(bgWorkerSerialize);
		}

		/// <summary>
		/// File name of the running program, e.g. "EvtaVel.exe".
		/// </summary>
		private string ApplicationExeName()
		{
			return Path.GetFileName(Application.ExecutablePath);
		}

		private void ShowHint(string hint)
		{
			lbHints.Text = hint;
		}

		private void ShowFormula(string formula)
		{
			lbFormel.Text = formula;
		}

		/// <summary>
		/// An editable box shows that it has the focus by a light blue back colour of box and
		/// frame panel.
		/// </summary>
		private void textbox_Enter(object sender, EventArgs e)
		{
			TextBox tbox = sender as TextBox;
			if (tbox == null || tbox.ReadOnly || !tbox.Enabled)
				return;
			tbox.BackColor = Color.FromArgb(229, 241, 251);
			if (tbox.Parent != null && tbox.Parent is Panel)
				tbox.Parent.BackColor = tbox.BackColor;
		}

		/// <summary>
		/// Gives the box back the colour of its read-only state (see textBox_ReadOnlyChanged).
		/// </summary>
		private void textbox_Leave(object sender, EventArgs e)
		{
			TextBox tbox = sender as TextBox;
			if (tbox == null)
				return;
			if (tbox.Enabled)
				tbox.BackColor = tbox.ReadOnly ? colInactBack : Color.White;
			else
				tbox.BackColor = tbox.ReadOnly ? colInactBack : SystemColors.Control;
			if (tbox.Parent != null && tbox.Parent is Panel)
				tbox.Parent.BackColor = tbox.BackColor;
		}

		/// <summary>
		/// Equal red, green and blue give a grey; 128 is mid-grey.
		/// </summary>
		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}

		private void ReleaseResources()
		{
			if (components != null)
			{
				components.Dispose();
			}
			if (memoryImage != null)
			{
				memoryImage.Dispose();
				memoryImage = null;
			}
		}

		private void HelpPopup(int x, int y, Font font, Graphics graphics, string text)
		{
			HelpPopupWindow.Show(this, x, y, font, graphics, text);
		}

		#region Registration data

		/// <summary>
		/// The registration data file in the data folder.
		/// </summary>
		private string RegistrationDataFile()
		{
			return DataFolder() + ApplicationExeName().ToLower().Replace(".exe", "") + "_reg.dat";
		}

		/// <summary>
		/// The data is bound to this computer (the licence is released "only once per computer"):
		/// the cipher key is derived from the program and computer name.
		/// </summary>
		private static byte[] RegistrationCipherKey()
		{
			using (SHA256 sha = SHA256.Create())
			{
				return sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes("EvtaVel|" + Environment.MachineName.ToUpperInvariant()));
			}
		}

		/// <summary>
		/// Writes arrKey and the given date (installation or registration) encrypted (AES) into
		/// the registration data file.
		/// </summary>
		private void EncryptRegistrationData(DateTime dt)
		{
			byte[] plain = new byte[16 + 8];
			Array.Copy(arrKey, plain, 16);
			Array.Copy(BitConverter.GetBytes(dt.Date.ToBinary()), 0, plain, 16, 8);
			try
			{
				using (Aes aes = Aes.Create())
				{
					aes.Key = RegistrationCipherKey();
					aes.GenerateIV();
					byte[] cipher;
					using (ICryptoTransform enc = aes.CreateEncryptor())
					{
						cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
					}
					using (FileStream fs = new FileStream(RegistrationDataFile(), FileMode.Create, FileAccess.Write))
					{
						fs.Write(aes.IV, 0, aes.IV.Length);
						fs.Write(cipher, 0, cipher.Length);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("E003: " + ex.Message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Reads the registration data into arrKey, dtInstallation / dtRegistration and
		/// bRegistrated. A key of '0's (or zeros), or one the licence service does not confirm, is
		/// no registration: the date is the installation date. Without a file (first start) the installation date is today and is written. A
		/// file that cannot be read counts as an unregistered copy whose trial is over.
		/// </summary>
		private void ReadRegistrationData()
		{
			string file = RegistrationDataFile();
			bRegistrated = false;
			if (!File.Exists(file))
			{
				for (int i = 0; i < 16; i++)
				{
					arrKey[i] = (byte)'0';
				}
				dtInstallation = DateTime.Today;
				EncryptRegistrationData(dtInstallation);
				return;
			}
			try
			{
				byte[] all = File.ReadAllBytes(file);
				byte[] plain;
				using (Aes aes = Aes.Create())
				{
					aes.Key = RegistrationCipherKey();
					byte[] iv = new byte[16];
					Array.Copy(all, iv, 16);
					aes.IV = iv;
					using (ICryptoTransform dec = aes.CreateDecryptor())
					{
						plain = dec.TransformFinalBlock(all, 16, all.Length - 16);
					}
				}
				Array.Copy(plain, arrKey, 16);
				DateTime dt = DateTime.FromBinary(BitConverter.ToInt64(plain, 16));
				bool bKey = false;
				for (int i = 0; i < 16; i++)
				{
					if (arrKey[i] != (byte)'0' && arrKey[i] != 0)
						bKey = true;
				}
				// a stored key counts only when the licence service confirms it
				string message;
				if (bKey && LicenceServer.CheckKey(System.Text.Encoding.ASCII.GetString(arrKey), false, out message))
				{
					dtRegistration = dt;
					dtInstallation = dt;
					bRegistrated = true;
				}
				else
				{
					dtInstallation = dt;
				}
			}
			catch (Exception)
			{
				for (int i = 0; i < 16; i++)
				{
					arrKey[i] = (byte)'0';
				}
				dtInstallation = DateTime.MinValue;
			}
		}

		#endregion

		#region Update, memory usage

		/// <summary>
		/// Automatic update check at start (registered copies only): a newer version on the update
		/// server is offered, downloaded to update.exe and installed at close (ProgrammUpdate).
		/// </summary>
		private void CheckUpdates()
		{
			dtLetzteUpdateSuche = DateTime.Today;
			if (UpdateServer.SearchAndDownload(this, bRegistrated, false, bToolTips, false))
			{
				ProgrammUpdate();
			}
		}

		private void toolStripItemUpdate_Click(object sender, EventArgs e)
		{
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ProgrammInfo.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			if (!bRegistrated)
				return;
			if (!ServeUpdateRequest(true))
				return;
			if (memUsage.Visible)
				memUsage.EnableControl(false);
			dtLetzteUpdateSuche = DateTime.Today;
			bool bDownloaded = UpdateServer.SearchAndDownload(this, bRegistrated, true, bToolTips, bUncondDownload);
			if (memUsage.Visible)
				memUsage.EnableControl(true);
			if (bDownloaded)
			{
				ProgrammUpdate();
			}
		}

		private void toolStripItemMemoryUsage_Click(object sender, EventArgs e)
		{
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ProgrammInfo.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			if (!memUsage.Visible)
			{
				memUsage.WinLocation = new Point(Right - memUsage.Width - 20, Top + 60);
				memUsage.EnableToolTips(bToolTips);
				memUsage.Show(this);
			}
			memUsage.BringToFront();
			// timer1 keeps the counts current while the window is shown
			timer1.Enabled = true;
			timer1_Tick(sender, e);
		}

		#endregion
	}

	/// <summary>
	/// ASCII codes of the CSV field delimiters.
	/// </summary>
	public static class ConstValues
	{
		public const sbyte ASCII_TAB = 9;
		public const sbyte ASCII_COLON = 58;
	}
}
