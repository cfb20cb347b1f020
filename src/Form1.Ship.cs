using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Exports every profile from index 2 on (the two built-in entries are never written) to
		/// one xml or csv file, as toolStripItemExportProfile_Click does for a single profile.
		/// </summary>
		private void toolStripExportShipProfile_Click(object sender, EventArgs e)
		{
			string ext = null;

			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ProfileExportImport.html#ExportCsv");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
				return;
			}

			if (memUsage.Visible) memUsage.EnableControl(false);
			using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
			{
				saveFileDialog1.Title = "Versandkostenprofile exportieren (xml- oder csv-Datei)";
				saveFileDialog1.Filter = bCsvImportPref ? "csv Dateien|*.csv|xml Dateien|*.xml" : "xml Dateien|*.xml|csv Dateien|*.csv";
				saveFileDialog1.InitialDirectory = defImportFilePath;
				saveFileDialog1.FileName = "Versandkostenprofile";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					defImportFilePath = saveFileDialog1.FileName;
					ext = Path.GetExtension(saveFileDialog1.FileName).ToLower();
					bCsvImportPref = (ext == ".csv");
					if (ext == ".xml")
					{
						SerializeShipProfile(saveFileDialog1.FileName, 0, null);
					}
					else
					{
						SaveCsvShipProfile(saveFileDialog1.FileName, 0, null);
					}
				}
			}
			if (memUsage.Visible) memUsage.EnableControl(true);
		}

		/// <summary>
		/// Imports the profiles of an xml file written by SerializeShipProfile. Each entry is
		/// parsed by ShipCostProfileFrom; a file that cannot be read shows E026 as
		/// DeserializeXmlShipProfiles does.
		/// </summary>
		private void LoadXmlShipProfiles(string filename)
		{
			System.Xml.Serialization.XmlSerializer overReader = null;
			System.IO.TextReader ImportFile = null;
			OrderedItemsShipProfiles ois = null;
			ArrayList profiles = new ArrayList();

			overReader = new System.Xml.Serialization.XmlSerializer(typeof(OrderedItemsShipProfiles));
			ImportFile = new System.IO.StreamReader(filename);

			try
			{
				ois = overReader.Deserialize(ImportFile) as OrderedItemsShipProfiles;
				if (ois.ShipCostProfiles != null)
				{
					foreach (string s in ois.ShipCostProfiles)
					{
						profiles.Add(ShipCostProfileFrom(s));
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("E026: Fehler im Dokument\n" +
					Path.GetFileName(filename),
					"EvtaVel",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				ImportFile.Close();
				return;
			}

			ImportFile.Close();

			ImportShipProfiles(profiles);
		}

		/// <summary>
		/// Reads the "#profilname" blocks that ExportProfile writes: the header lines
		/// "#key;value" followed by one "weight;cost" line per step. The field delimiter was
		/// detected by LoadCsvShipProfile (importFieldDelimiter).
		/// </summary>
		private void LoadCsvShipProfileAdvanced(string filename)
		{
			ArrayList profiles = new ArrayList();
			ShipCostProfile scp = null;
			string line = null;
			char delimiter = (char)importFieldDelimiter;
			int lineNumber = 0;

			using (StreamReader sr = new StreamReader(filename, System.Text.Encoding.Default))
			{
				try
				{
					while ((line = sr.ReadLine()) != null)
					{
						lineNumber++;
						if (line.Trim().Length == 0)
							continue;

						int pos = line.IndexOf(delimiter);
						string key = (pos < 0 ? line : line.Substring(0, pos)).Trim();
						// Everything behind the first delimiter is the value, so a note may
						// contain the delimiter itself.
						string value = pos < 0 ? string.Empty : line.Substring(pos + 1).Trim();

						if (key.StartsWith("#"))
						{
							switch (key.ToLower())
							{
								case "#profilname":
									scp = new ShipCostProfile(value, string.Empty, false, false, false, 0, 0);
									profiles.Add(scp);
									break;
								case "#beschreibung":
									scp.Note = value;
									break;
								case "#gewichtsaufpreis":
									scp.OverweightFees = CsvDecimal(value);
									break;
								case "#aufpreis_basis":
									scp.OverweightBase = (int)CsvDecimal(value);
									break;
								case "#maut":
									scp.Toll = CsvDecimal(value);
									break;
								case "#maut_basis":
									scp.TollBase = (int)CsvDecimal(value);
									break;
								case "#treibstoff":
									scp.FuelSurcharge = CsvDecimal(value);
									break;
								case "#treibstoff_basis":
									scp.fuelSurchargeBase = (int)CsvDecimal(value);
									break;
								case "#weitere_kosten1":
									scp.ExtraChargeEuro = CsvDecimal(value);
									break;
								case "#weitere_kosten2":
									scp.ExtraChargeProcent = CsvDecimal(value);
									break;
								case "#kosten2_basis":
									scp.extraChargeBase = (int)CsvDecimal(value);
									break;
								case "#steuerfrei":
									scp.taxfree = (value.ToLower() == "true");
									break;
								case "#brutto":
									scp.pretax = (value.ToLower() == "true");
									break;
							}
						}
						else
						{
							// A weight step: whole grams (group separators allowed) and the cost.
							scp.Add(new ShipCost((int)Convert.ToDecimal(key), CsvDecimal(value)));
						}
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Ungültige Zeile " + lineNumber.ToString() + " in\n" + Path.GetFileName(filename) + ":\n" + line,
						"Versandkostenprofile importieren",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return;
				}
			}

			ImportShipProfiles(profiles);
		}

		private decimal CsvDecimal(string value)
		{
			return string.IsNullOrEmpty(value) ? 0 : Convert.ToDecimal(value);
		}

		/// <summary>
		/// Adds the imported profiles. A name that exists already is overwritten only after
		/// ShipProfileOverwrite is answered with Yes (or Yes for all); built-in (protected)
		/// profiles are neither imported nor overwritten, as LoadOrderedItemsShipProfiles skips
		/// them. ImportedProfiles then lists what was imported and may open one in the editor.
		/// </summary>
		private void ImportShipProfiles(ArrayList profiles)
		{
			ArrayList imported = new ArrayList();
			int nOverwrite = 0;
			int nNewProfiles = 0;
			bool bDontAskAgain = false;
			DialogResult answer = DialogResult.No;
			bool currentChanged = false;
			string current = cbVersandkostenprofil.Text;
			int i;

			foreach (ShipCostProfile scp in profiles)
			{
				if (scp.protect)
					continue;

				for (i = 0; i < ShipCostProfileArray.Count; i++)
				{
					if (((ShipCostProfile)ShipCostProfileArray[i]).Name == scp.Name)
						break;
				}

				if (i == ShipCostProfileArray.Count)
				{
					ShipCostProfileArray.Add(scp);
					imported.Add(scp.Name);
					nNewProfiles++;
					continue;
				}

				if (((ShipCostProfile)ShipCostProfileArray[i]).protect)
					continue;

				if (!bDontAskAgain)
				{
					using (ShipProfileOverwrite dlg = new ShipProfileOverwrite())
					{
						dlg.sProfileName = scp.Name;
						dlg.bToolTips = bToolTips;
						dlg.WinLocation = new Point(Left + (Width - dlg.Width) / 2, Top + (Height - dlg.Height) / 2);
						answer = dlg.ShowDialog();
						bDontAskAgain = dlg.bDontAskAgain;
					}
				}

				if (answer == DialogResult.Yes)
				{
					ShipCostProfileArray[i] = scp;
					imported.Add(scp.Name);
					nOverwrite++;
					if (scp.Name == current)
						currentChanged = true;
					// Offers with this profile count as changed.
					foreach (Dataset d in Angebote)
					{
						if (d.VersandkostenProfil == scp.Name)
							d.Version = 0;
					}
				}
			}

			if (nOverwrite + nNewProfiles > 0)
			{
				cbVersandkostenprofil.Items.Clear();
				foreach (ShipCostProfile sc in ShipCostProfileArray)
				{
					cbVersandkostenprofil.Items.Add(sc.Name);
				}
				cbVersandkostenprofil.Text = current;

				if (currentChanged && cbVersandkostenprofil.SelectedIndex >= 2)
				{
					cbVersandkostenprofil_SelectedIndexChanged(null, null);
					SummeVerkäuferKosten();
					Berechnung();
				}
				bAngeboteDirty = true;
				ClearUpdate();
			}

			string reqItem = null;
			using (ImportedProfiles idlg = new ImportedProfiles())
			{
				idlg.imported = imported;
				idlg.nOverwrite = nOverwrite;
				idlg.nNewProfiles = nNewProfiles;
				idlg.bToolTips = bToolTips;
				idlg.WinLocation = new Point(Left + (Width - idlg.Width) / 2, Top + (Height - idlg.Height) / 2);
				if (idlg.ShowDialog() == DialogResult.OK)
					reqItem = idlg.sReqItem;
			}

			// "Open" in the summary shows the chosen profile in the editor.
			if (!string.IsNullOrEmpty(reqItem))
			{
				for (i = 2; i < ShipCostProfileArray.Count; i++)
				{
					if (((ShipCostProfile)ShipCostProfileArray[i]).Name == reqItem)
					{
						EditVersandkostenprofil(i);
						break;
					}
				}
			}
		}
	}
}
