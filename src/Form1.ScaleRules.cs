/*
 * Handles the folder-wide actions of the main form: exporting and importing scale templates
 * (Staffelvorlagen) and threshold price rules, recalculating a whole folder in a background
 * worker, and copying one offer setting to every offer of the open folder. An import goes from the
 * CSV or XML reader through ImportScaleTables, which merges into the four template lists and
 * PriceRulesArray and can then open an editor. The two recalculations share StartFolderRecalc,
 * which fills the shared wait message wm before it starts the worker; EndCalcOddPrice later reads
 * wm back to build its report. The preset handlers use PresetFolderCount and change the Dataset
 * objects in Angebote directly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Staffelvorlagen importieren / exportieren, Schwellenpreisregeln ordnerweit anwenden und
	/// ordnerweit mit versandkostenfreier Lieferung ab einem Mindestpreis kalkulieren.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Staffelvorlagen exportieren

		private void toolStripItemScaleDataExport_Click(object sender, EventArgs e)
		{
			// When the help mode is active, the click only opens the help topic and clears the
			// flag instead of exporting.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ScaleTableSaveInsert.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
				return;
			}

			// Pending edits of the current offer are dealt with first; a false result cancels the
			// export.
			if (!ServeUpdateRequest(true))
				return;

			if (memUsage.Visible)
				memUsage.EnableControl(false);

			using (ScaleTableExport dlg = new ScaleTableExport())
			{
				dlg.sReplaceEinstellpreis = sReplaceEinstellpreis;
				dlg.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
				dlg.sReplaceVerkaufserlös = sReplaceVerkaufserlös;
				dlg.bToolTips = bToolTips;

				// mode is the chosen list entry and numbers the blocks as ScaleDataBlock does.
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					using (SaveFileDialog sfd = new SaveFileDialog())
					{
						sfd.Title = "Staffelvorlagen exportieren (xml- oder csv-Datei)";
						// The filter whose format was used last comes first, so the dialog offers
						// that format by default.
						sfd.Filter = bCsvImportPref ? "csv Dateien|*.csv|xml Dateien|*.xml" : "xml Dateien|*.xml|csv Dateien|*.csv";
						sfd.InitialDirectory = defImportFilePath;

						if (sfd.ShowDialog() == DialogResult.OK)
						{
							// The full path of the chosen file is stored and is used as
							// InitialDirectory next time, shared with the import path.
							defImportFilePath = sfd.FileName;
							string ext = Path.GetExtension(sfd.FileName).ToLower();
							// The chosen format is remembered for the next filter order.
							bCsvImportPref = (ext == ".csv");

							// Any extension other than ".xml" is written as CSV, as on import.
							if (ext == ".xml")
								SaveXmlScaleTables(sfd.FileName, dlg.mode);
							else
								SaveCsvScaleTables(sfd.FileName, dlg.mode);
						}
					}
				}
			}

			// Reached on every path past the update check, whether the dialogs were confirmed or
			// not.
			if (memUsage.Visible)
				memUsage.EnableControl(true);
		}

		#endregion

		#region Staffelvorlagen importieren

		/// <summary>
		/// Reads the block CSV that SaveCsvScaleTables writes: a keyword line
		/// ("#rendite_vk;name;note", ... "#preisregel;True") followed by its rows. A file whose first
		/// line carries no such keyword is handed to the old one-table reader.
		/// </summary>
		private void LoadCsvScaleTableAdvanced(String filename)
		{
			// Marker value of pseudo rows; a row is skipped when its threshold or its rate equals
			// it.
			const int defScaleRate = -1000;

			String title = Path.GetFileNameWithoutExtension(filename);
			String all = null;
			String[] lines = null;
			String[] fields = null;
			String kw = null;

			// One list per template group, indexed like the block number below; only the filled
			// lists are merged later.
			ArrayList[] tables = { new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList() };
			ArrayList rules = null;
			// Starts from the current setting, so without a price rule keyword the unconditional
			// flag passed on is unchanged.
			bool uncond = bUncondPriceRules;

			ScaleRateArray srarray = null;
			int block = -1;			// 0..3 Staffelvorlagen wie ScaleDataBlock - 1, 4 Schwellenpreisregeln
			bool malformed = false;
			int i;

			// The whole file is read at once in the system's default ANSI code page.
			StreamReader reader = new StreamReader(filename, Encoding.Default);
			all = reader.ReadToEnd();
			reader.Close();

			// The field delimiter is worked out from the file content and also stored in the
			// shared importFieldDelimiter.
			importFieldDelimiter = ImportFieldDelimiter(all);
			char delimiter = (char)importFieldDelimiter;

			// Windows line ends are normalised so splitting on '\n' leaves no trailing '\r' in the
			// last field.
			lines = all.Replace("\r\n", "\n").Split('\n');

			// The first line that is not empty tells the format.
			for (i = 0; i < lines.Length; i++)
			{
				if (lines[i].Trim() != String.Empty)
					break;
			}
			// An empty file, or one whose first content line does not start with a known keyword,
			// goes to the old reader without a message from here.
			if (i == lines.Length || !isScaleTableKeyword(lines[i].Split(delimiter)[0].Trim()))
			{
				LoadCsvScaleTableObsolete(filename);
				return;
			}

			// The loop continues from the keyword line found above, so the first processed line
			// always sets a block.
			for (; i < lines.Length; i++)
			{
				if (lines[i].Trim() == String.Empty)
					continue;

				fields = lines[i].Split(delimiter);
				kw = fields[0].Trim();

				if (isScaleTableKeyword(kw))
				{
					// Keywords compare case-insensitively; any keyword other than the four table
					// names counts as the price rule block.
					switch (kw.ToLower())
					{
					case "#rendite_vk": block = 0; break;
					case "#rendite_ek": block = 1; break;
					case "#erloes_vk":  block = 2; break;
					case "#erloes_ek":  block = 3; break;
					default:            block = 4; break;
					}

					if (block < 4)
					{
						// Name and note come from the keyword line; with no name column the file
						// name without extension is used, e.g. "staffeln.csv" gives "staffeln".
						srarray = new ScaleRateArray(fields.Length > 1 ? fields[1] : title,
													 fields.Length > 2 ? fields[2] : String.Empty);
						// Every table keyword starts a new table, so two blocks with the same name
						// are both imported and meet in the overwrite check.
						tables[block].Add(srarray);
					}
					else
					{
						// A second price rule keyword starts a fresh list, so only the rules of
						// the last price rule block reach the import.
						rules = new ArrayList();
						// Only "true" in any case enables unconditional rules; a missing column or
						// any other text gives false.
						uncond = fields.Length > 1 && fields[1].Trim().ToLower() == "true";
					}
					continue;
				}

				try
				{
					if (block == -1)
						throw new FormatException();

					if (block < 4)
					{
						// A table row needs at least threshold and rate; further columns after the
						// third are ignored.
						if (fields.Length < 2)
							throw new FormatException();

						// The export writes "True"/"False", the old format "1"; a missing third
						// column leaves the row enabled.
						bool enable = true;
						if (fields.Length > 2)
						{
							String s = fields[2].Trim().ToLower();
							// Any other text, such as "0" or "False", disables the row; for
							// example "100;5;False" gives a disabled row with threshold 100 and
							// rate 5.
							enable = (s == "1" || s == "true");
						}

						// Convert.ToDecimal parses with the current culture, so the decimal
						// separator must match the system settings.
						decimal threshold = System.Convert.ToDecimal(fields[0]);
						decimal rate = System.Convert.ToDecimal(fields[1]);

						// As in LoadCsvScaleTableObsolete, pseudo rows of -1000 are dropped.
						if (threshold != defScaleRate && rate != defScaleRate)
							srarray.Add(new ScaleRate(enable, threshold, rate));
					}
					else
					{
						// A price rule row needs four numbers, passed in column order to
						// PriceRule; extra columns are ignored.
						if (fields.Length < 4)
							throw new FormatException();

						rules.Add(new PriceRule(System.Convert.ToDecimal(fields[0]),
												System.Convert.ToDecimal(fields[1]),
												System.Convert.ToDecimal(fields[2]),
												System.Convert.ToDecimal(fields[3])));
					}
				}
				catch (Exception)
				{
					// Any parse error or short row stops reading; nothing of the file is imported,
					// even blocks read before.
					malformed = true;
					break;
				}
			}

			if (malformed)
			{
				MessageBox.Show("Ungültiges Staffelformat!", "Lade Staffelvorlage",
								MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// ImportScaleTables decides whether anything valid came in and reports an empty result
			// itself.
			ImportScaleTables(tables, rules, uncond, filename);
		}

		/// <summary>
		/// Takes the tables of an XML file written by SaveXmlScaleTables. The strings have the form
		/// that LoadItemsMassCalc reads ("name#note#enable;threshold;rate#...", price rules
		/// "threshold;round;limit;correction#..."); a malformed string throws to
		/// DeserializeXmlScaleTables, which reports the file as invalid.
		/// </summary>
		private void LoadXmlScaleTables(OrderedItemsScaleTables items, String filename)
		{
			// Same group order as the source array below, so tables[k] holds the templates of
			// sources[k].
			ArrayList[] tables = { new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList() };
			String[][] sources = { items.SetpointsReturnVK, items.SetpointsReturnEK,
								   items.SetpointsProfitVK, items.SetpointsProfitEK };
			ArrayList rules = null;

			for (int k = 0; k < sources.Length; k++)
			{
				// A group missing from the XML is left empty instead of throwing.
				if (sources[k] == null)
					continue;

				foreach (String s in sources[k])
					tables[k].Add(ScaleTableFromString(s));
			}

			// Without rules, rules stays null and ImportScaleTables leaves the existing price
			// rules untouched.
			if (!String.IsNullOrEmpty(items.PriceRules))
			{
				rules = new ArrayList();
				// Each '#'-separated entry must hold four ';'-separated numbers; fewer throw on
				// the array access.
				foreach (String s in items.PriceRules.Split('#'))
				{
					String[] parts = s.Split(';');
					rules.Add(new PriceRule(Convert.ToDecimal(parts[0]), Convert.ToDecimal(parts[1]),
											Convert.ToDecimal(parts[2]), Convert.ToDecimal(parts[3])));
				}
			}

			// The unconditional flag is passed even without rules, but ImportScaleTables only
			// applies it together with rules.
			ImportScaleTables(tables, rules, items.UsePriceRulesAtAll, filename);
		}

		/// <summary>
		/// One table string as LoadItemsMassCalc reads it; rows holding -1000 are dropped there too.
		/// </summary>
		private ScaleRateArray ScaleTableFromString(String s)
		{
			const int nullVal = -1000;

			// Part 0 is the name, part 1 the note, every further part one row
			// "enable;threshold;rate"; a string without '#' throws on parts[1].
			String[] parts = s.Split('#');
			ScaleRateArray sra = new ScaleRateArray(parts[0], parts[1]);

			for (int q = 2; q < parts.Length; q++)
			{
				String[] parts1 = parts[q].Split(';');
				// Only "1" enables a row here; for example "Std#Info#1;50;3#0;100;2" yields two
				// rows, 50/3 enabled and 100/2 disabled.
				bool enable = (parts1[0] == "1");
				decimal dec1 = Convert.ToDecimal(parts1[1]);
				decimal dec2 = Convert.ToDecimal(parts1[2]);
				// A row with -1000 as threshold or rate is skipped, as in the CSV reader.
				if (dec1 != nullVal && dec2 != nullVal)
					sra.Add(new ScaleRate(enable, dec1, dec2));
			}
			return sra;
		}

		/// <summary>
		/// Merges imported tables into the four template lists (tables[0..3] in ScaleDataBlock order)
		/// and the price rules. A name that exists with a non-empty table is overwritten only after
		/// ScaleTableOverwrite (whose check box answers the following conflicts too); existing
		/// price rules only after PriceRuleOverwriteConfirm. ImportedTables then lists what came in
		/// and can open one of them in its editor.
		/// </summary>
		private void ImportScaleTables(ArrayList[] tables, ArrayList rules, bool uncond, String filename)
		{
			// Same group order as the tables parameter, so targets[k] receives tables[k].
			ArrayList[] targets = { SetpointsReturnVK, SetpointsReturnEK, SetpointsProfitVK, SetpointsProfitEK };
			// Per-group count of accepted tables; later used to find the group of a name by its
			// position in imported.
			int[] counts = new int[4];
			ArrayList imported = new ArrayList();
			bool bPreisregel = false;
			// Once the user ticks "don't ask again", later conflicts reuse the last answer without
			// a dialog.
			bool askAgain = true;
			bool found = false;
			DialogResult answer = DialogResult.Yes;
			int k, i;

			for (k = 0; k < 4; k++)
			{
				foreach (ScaleRateArray sra in tables[k])
				{
					// Set for any table read, even one the user declines, so declined files get no
					// "no valid data" message.
					found = true;

					for (i = 0; i < targets[k].Count; i++)
					{
						// Names compare case-sensitively; the first existing table with the same
						// name is the match.
						if (((ScaleRateArray)targets[k][i]).Name == sra.Name)
							break;
					}

					// An existing table with no rows is replaced without asking; i equal to Count
					// means no match.
					if (i < targets[k].Count && ((ScaleRateArray)targets[k][i]).Count() > 0)
					{
						if (askAgain)
						{
							using (ScaleTableOverwrite dlg = new ScaleTableOverwrite())
							{
								dlg.WinLocation = CenterLocation(dlg);
								dlg.sScaleTable = sra.Name;
								dlg.bToolTips = bToolTips;
								answer = dlg.ShowDialog();
								askAgain = !dlg.bDontAskAgain;
							}
						}
						// A declined table is neither stored nor listed among the imported names.
						if (answer != DialogResult.Yes)
							continue;
					}

					// An overwritten table keeps its place in the list.
					if (i < targets[k].Count)
						targets[k][i] = sra;
					else
						targets[k].Add(sra);

					// Names are added group after group in the loop order, which the position
					// lookup at the end depends on.
					imported.Add(sra.Name);
					counts[k]++;
				}
			}

			if (rules != null && rules.Count > 0)
			{
				found = true;
				// Reset so a "No" given for a table does not also decline the price rules.
				answer = DialogResult.Yes;

				// Confirmation is only asked when rules already exist; otherwise the imported
				// rules are taken directly.
				if (PriceRulesArray.Count > 0)
				{
					using (PriceRuleOverwriteConfirm dlg = new PriceRuleOverwriteConfirm())
					{
						dlg.WinLocation = CenterLocation(dlg);
						dlg.bToolTips = bToolTips;
						answer = dlg.ShowDialog();
					}
				}
				if (answer == DialogResult.Yes)
				{
					// The rule set is replaced as a whole, not merged.
					PriceRulesArray.Clear();
					PriceRulesArray.AddRange(rules);
					bUncondPriceRules = uncond;
					bPreisregel = true;
				}
			}

			if (!found)
			{
				MessageBox.Show("Die Datei enthält keine gültigen Import-Daten!", "Staffelvorlagen einfügen",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// Everything was declined: nothing to show.
			if (imported.Count == 0 && !bPreisregel)
				return;

			String sReqItem = null;

			using (ImportedTables dlg = new ImportedTables())
			{
				dlg.WinLocation = CenterLocation(dlg);
				dlg.sReplaceEinstellpreis = sReplaceEinstellpreis;
				dlg.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
				dlg.sReplaceVerkaufserlös = sReplaceVerkaufserlös;
				dlg.imported = imported;
				dlg.sFilename = filename;
				dlg.count1 = counts[0];
				dlg.count2 = counts[1];
				dlg.count3 = counts[2];
				dlg.count4 = counts[3];
				dlg.bPreisregel = bPreisregel;
				dlg.bToolTips = bToolTips;

				// Only an OK with a chosen entry leads on to an editor; any other result ends the
				// import here.
				if (dlg.ShowDialog() == DialogResult.OK)
					sReqItem = dlg.sReqItem;
			}

			if (sReqItem == null)
				return;

			// This fixed entry opens the price rule editor instead of a template editor.
			if (sReqItem == "Schwellenpreisregeln")
			{
				toolStripItemPriceRules_Click(null, null);
				return;
			}

			// imported holds the names group after group, so the position gives the group.
			i = imported.IndexOf(sReqItem);
			if (i < 0)
				return;

			// Example with counts 2, 1, 0, 3: position 2 is not below 2 but below 3, so the EK
			// returns editor opens.
			if (i < counts[0])
			{
				sPresetScaleReturnsVK = sReqItem;
				toolStripItemScaleReturnsVK_Click(null, null);
			}
			else if (i < counts[0] + counts[1])
			{
				sPresetScaleReturnsEK = sReqItem;
				toolStripItemScaleReturnsEK_Click(null, null);
			}
			else if (i < counts[0] + counts[1] + counts[2])
			{
				sPresetScaleProfitVK = sReqItem;
				toolStripItemScaleProfitVK_Click(null, null);
			}
			else
			{
				sPresetScaleProfitEK = sReqItem;
				toolStripItemScaleProfitEK_Click(null, null);
			}
		}

		/// <summary>
		/// Position that centres a dialog (StartPosition Manual, placed from WinLocation) over the
		/// main window.
		/// </summary>
		private Point CenterLocation(Form dlg)
		{
			// Example: main window at Left 100, Width 800, dialog Width 400 gives X 100 + 200 =
			// 300; a dialog wider than the window gets a smaller X than Left.
			return new Point(Left + (Width - dlg.Width) / 2, Top + (Height - dlg.Height) / 2);
		}

		#endregion

		#region Schwellenpreisregeln / versandkostenfreie Lieferung ordnerweit

		private void toolStripItemApplyPriceRules_Click(object sender, EventArgs e)
		{
			// In help mode only the help topic is shown; unlike the export handler the menu cursor
			// is not reset here.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "SchwellenpreiseOrdnerweit.html");
				bHelpFlag = false;
				return;
			}

			if (!ServeUpdateRequest(true))
				return;

			using (PriceRuleDialog dlg = new PriceRuleDialog())
			{
				dlg.text = "Für alle Angebote des Ordners '" + toolStripAngebotsordner.Text + "' wird der " +
						   sReplaceEinstellpreis + " nach den programmierten Schwellenpreisregeln " +
						   "(Einstellungen > Schwellenpreisregeln) gerundet und das Angebot mit dieser " +
						   "Preisvorgabe neu kalkuliert.\n\n" +
						   "Wählen Sie den Ordner, in dem die neu kalkulierten Angebote gespeichert werden " +
						   "sollen. Im gleichen Ordner werden die bisherigen Daten überschrieben, in einem " +
						   "anderen Ordner Angebote mit gleichem Namen.";
				// The dialog gets all folder names and may return a longer list with new folders
				// added in it.
				dlg.Angebotsordner = FolderNames();
				dlg.sAngebotsordner = toolStripAngebotsordner.Text;
				dlg.bSortList = bSortList;
				dlg.bToolTips = bToolTips;

				// The memory control stays disabled while the recalculation runs; this handler
				// enables it again only on cancel.
				if (memUsage.Visible)
					memUsage.EnableControl(false);

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// The dialog's folder list and chosen destination go to the common start
					// routine.
					StartFolderRecalc(bgWorkerOddPrice, dlg.Angebotsordner, dlg.sAngebotsordner,
									  dlg.bEmptyFolder, "Schwellenpreis-Berechnung...");
				}
				else if (memUsage.Visible)
				{
					memUsage.EnableControl(true);
				}
			}
		}

		private void toolStripItemCalcWithFreeShipChargeThreshold_Click(object sender, EventArgs e)
		{
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "BedingteVersandkostenOrdnerweit.html");
				bHelpFlag = false;
				return;
			}

			if (!ServeUpdateRequest(true))
				return;

			using (CalcFreeShipChargeThreshold dlg = new CalcFreeShipChargeThreshold())
			{
				dlg.text = "Alle Angebote des Ordners '" + toolStripAngebotsordner.Text + "' mit Käufer-" +
						   "Versandkosten werden neu kalkuliert. Erreicht der " + sReplaceEinstellpreis +
						   " den hier angegebenen Mindestpreis, werden die Käufer-Versandkosten auf 0 gesetzt " +
						   "(versandkostenfreie Lieferung) und das Angebot erneut kalkuliert.\n\n" +
						   "Wählen Sie den Ordner, in dem die neu kalkulierten Angebote gespeichert werden sollen.";
				// The last minimum price is offered as the default and is stored back only on OK.
				dlg.dShippingChargeThreshold = dShippingChargeThreshold;
				dlg.Angebotsordner = FolderNames();
				dlg.sAngebotsordner = toolStripAngebotsordner.Text;
				dlg.bSortList = bSortList;
				dlg.bToolTips = bToolTips;

				if (memUsage.Visible)
					memUsage.EnableControl(false);

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Stored before the worker starts, so the worker can use the new minimum
					// price.
					dShippingChargeThreshold = dlg.dShippingChargeThreshold;
					StartFolderRecalc(bgWorkerFreeShippingCharge, dlg.Angebotsordner, dlg.sAngebotsordner,
									  dlg.bEmptyFolder, "Kalkulieren mit versandkostenfreier Lieferung...");
				}
				else if (memUsage.Visible)
				{
					memUsage.EnableControl(true);
				}
			}
		}

		private String[] FolderNames()
		{
			// Names in the order of Angebotsordner, one entry per folder.
			String[] ordner = new String[Angebotsordner.Count];
			for (int i = 0; i < Angebotsordner.Count; i++)
				ordner[i] = ((FolderDS)Angebotsordner[i]).FolderName;
			return ordner;
		}

		/// <summary>
		/// Common start of the two folder-wide recalculations. Folders created in the dialog are
		/// added as in the "save as" path; the wait message carries source and destination to the
		/// worker (bgWorkerOddPrice / bgWorkerFreeShippingCharge, whose DoWork takes no argument),
		/// and the end routine reports in EndPriceRule. The destination becomes the open folder.
		/// </summary>
		private void StartFolderRecalc(BackgroundWorker worker, String[] ordner, String zielordner,
									   bool bEmptyFolder, String title)
		{
			// l is the folder count before any new folder is added, so the search below only looks
			// at the folders that existed.
			int index, l;
			// Stays the open folder when no folder name matches the destination.
			int destFid = iFolderID;
			bool bNewFolder = false;
			FolderDS mFolder = null;

			l = Angebotsordner.Count;
			foreach (String fname in ordner)
			{
				for (index = 0; index < l; index++)
				{
					if (((FolderDS)Angebotsordner[index]).FolderName == fname)
						break;
				}
				// A name not found among the existing folders is created with a fresh ID and marks
				// the folder list as changed.
				if (index == l)
				{
					mFolder = new FolderDS(fname, NewFolderID());
					Angebotsordner.Add(mFolder);
					bFolderDirty = true;
					toolStripAngebotsordner.Items.Add(fname);
					// Only a destination that had to be created counts as a new folder.
					if (fname == zielordner)
						bNewFolder = true;
				}
			}

			foreach (FolderDS fd in Angebotsordner)
			{
				if (fd.FolderName == zielordner)
				{
					destFid = fd.FolderID;
					break;
				}
			}

			wm.nSourceFid = iFolderID;
			wm.nDestFid = destFid;
			wm.bNewFolder = bNewFolder;
			// Other folder means an existing folder that differs from the open one.
			wm.bOtherFolder = !bNewFolder && destFid != iFolderID;
			wm.bEmptyFolder = bEmptyFolder;
			// The open offer's name is kept so the end routine can show it again in the
			// destination.
			wm.sName = sName;
			wm.sLastDataset = String.Empty;
			// Counters and the cancel flag are reset so results of an earlier run do not reach the
			// new report.
			wm.nCount = 0;
			wm.nRefused = 0;
			wm.nTotalCount = 0;
			wm.nBreakCount = 0;
			// Load resets it only at the first showing.
			wm.bCancelled = false;

			// The end routines name the open folder as the destination.
			if (destFid != iFolderID)
			{
				// bLoadExtern is true only while the combo box text is set to the destination.
				bLoadExtern = true;
				toolStripAngebotsordner.Text = zielordner;
				bLoadExtern = false;
				iFolderID = destFid;
			}

			// Controls are locked before the worker starts and stay locked until the end routine
			// runs.
			LockControls();

			wm.WinLocation = WaitMessageLocation;
			wm.Location = WaitMessageLocation;
			wm.SetLabelTitle(title);
			wm.SetLabelCount(String.Empty);
			wm.SetLabelPercent(String.Empty);
			wm.SupportCancellation(true);
			wm.progressBar1.Value = 0;
			wm.Visible = true;

			// Started last, after every wm field is set, because the worker reads them from wm.
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Twin of EndFreeShippingCharge for bgWorkerOddPrice: shows the result in the open folder
		/// and reports in EndPriceRule, with the offers that got no threshold price.
		/// </summary>
		private void EndCalcOddPrice()
		{
			int nCount, i;
			EndPriceRule dlg = null;
			Dataset ds = null;

			// The wm values are copied before the wait message is hidden and the controls are
			// unlocked.
			bool bOtherFolder = wm.bOtherFolder;
			bool bNewFolder = wm.bNewFolder;
			bool bEmptyFolder = wm.bEmptyFolder;
			int nDestFid = wm.nDestFid;
			nCount = wm.nCount;
			// The wait message's position is kept so the next run shows it at the same place.
			WaitMessageLocation = wm.Location;
			wm.Visible = false;
			UnlockControls();
			bAngeboteDirty = true;

			if (bNewFolder || bOtherFolder)
			{
				// For a new or other folder the offer list of the destination is loaded and the
				// offer with the kept name is looked up there.
				LoadToolstripAngebote(nDestFid, true);
				// Without a kept name the first offer of the destination is shown.
				sName = string.IsNullOrEmpty(wm.sName) ? InFolder[0] : wm.sName;
				toolStripSearchAngebot.Text = sName;
				toolStripAngebot.Text = sName;
				for (i = 0; i < Angebote.Count; i++)
				{
					ds = (Dataset)Angebote[i];
					if (ds.FolderID == nDestFid && ds.Name == sName)
					{
						iAngebot = i;
						LoadDataset(ds);
						break;
					}
				}
				foreach (FolderDS fd in Angebotsordner)
				{
					if (fd.FolderID == nDestFid)
					{
						// The shown offer becomes the destination folder's last used offer.
						fd.LastDataset = sName;
						break;
					}
				}
			}
			else
			{
				// In the same folder the current offer index is reloaded to show its recalculated
				// data.
				LoadDataset((uint)iAngebot);
			}
			if (bEnableEbayAustria)
				ShowDataAustria();
			else
				ShowData();
			UpdateNaviPos();

			string sInfo;
			// A cancelled run reports how many records were done and the last one calculated
			// instead of the success text.
			if (wm.bCancelled)
			{
				sInfo = "Die Operation wurde abgebrochen, es konnten nur " +
						wm.nBreakCount.ToString("n0") +
						" von " +
						wm.nTotalCount.ToString("n0") +
						"\nDatensätze bearbeitet werden! Das zuletzt kalkulierte Angebot ist\n\t" +
						wm.sLastDataset + ".";
			}
			else
			{
				string recCount;
				if (nCount == 1)
					recCount = "Ein Datensatz wurde";
				else
					recCount = nCount.ToString("n0") + " Datensätze wurden";
				// Singular or plural is chosen from nCount, e.g. 1 gives "Ein Datensatz wurde",
				// 1200 gives "1.200 Datensätze wurden" in German formatting.
				sInfo = recCount + " mit den programmierten Schwellenpreisregeln neu kalkuliert ";
				if (bNewFolder || bOtherFolder)
				{
					sInfo += "und im Ordner '" + toolStripAngebotsordner.Text + "' gespeichert. ";
					if (bEmptyFolder == false)
					{
						sInfo += "Evtl. vorhandene Datensätze mit gleichem Angebotsnamen wurden " +
								 "unwiderruflich überschrieben.";
					}
				}
				else
				{
					sInfo += "und im gleichen Ordner gespeichert, die alten Daten wurden unwiderruflich " +
							 "überschrieben.";
				}
			}

			// Offers whose threshold price would have pushed price plus buyer shipping below 100 €
			// are counted by the worker.
			if (wm.nRefused != 0)
			{
				sInfo += "\n\n" + ((wm.nRefused == 1) ? "Bei einem Angebot" : "Bei " + wm.nRefused.ToString("n0") + " Angeboten") +
						 " wurde der Schwellenpreis nicht übernommen, da " + sReplaceEinstellpreis +
						 " und Käufer-Versandkosten zusammen unter 100 € gefallen wären.";
			}

			if (CalcPriceErrorList.Count != 0)
			{
				sInfo += "\n\n" + ((CalcPriceErrorList.Count == 1) ? "Folgendes Angebot wurde" :
						 "Folgende " + CalcPriceErrorList.Count.ToString("n0") + " Angebote wurden") +
						 " nicht neu kalkuliert, da " + sReplaceEinstellpreis + " unter 0,01 € liegt oder negative " +
						 sReplaceVerkaufserlös + " / " + sReplaceUmsatzrendite + " / Versandkosten gespeichert sind:\n" +
						 PriceRuleNameList(CalcPriceErrorList);
			}

			if (PriceRuleNegReturnList.Count != 0)
			{
				sInfo += "\n\n" + ((PriceRuleNegReturnList.Count == 1) ? "Bei folgendem Angebot" :
						 "Bei folgenden " + PriceRuleNegReturnList.Count.ToString("n0") + " Angeboten") +
						 " wurde kein Schwellenpreis ermittelt, da dieser unterhalb der Gewinnschwelle gelegen hätte:\n" +
						 PriceRuleNameList(PriceRuleNegReturnList);
			}

			if (PriceRuleExceedList.Count != 0)
			{
				decimal ru = 0;
				// The highest threshold among the rules is the limit above which no rule applies;
				// rules at 10, 50 and 200 give 200, shown with two decimals.
				foreach (PriceRule pr in PriceRulesArray)
				{
					if (pr.thresholdPrice > ru)
						ru = pr.thresholdPrice;
				}
				sInfo += "\n\nKein Schwellenpreis berechnet wurde bei " +
						 ((PriceRuleExceedList.Count == 1) ? "folgendem Angebot" :
						 "folgenden " + PriceRuleExceedList.Count.ToString("n0") + " Angeboten") +
						 ", da für Verkaufspreise > " + ru.ToString("n2") + "€  keine Schwellenpreisregel programmiert wurde:\n" +
						 PriceRuleNameList(PriceRuleExceedList);
			}

			sInfo += ("\n\nDie Kalkulationsliste liefert Ihnen einen Überblick über die gewonnenen Daten.\n");
			// Controls are locked again while the status window is open, except the calculation
			// list and the folder calculation buttons.
			LockControls();
			buttonTabelle.Enabled = true;
			buttonCalcFolder.Enabled = true;

			dlg = new EndPriceRule();
			dlg.CalcStatusDlgLocation = CalcStatusDlgLocation;
			dlg.sCaption = "Schwellenpreis-Berechnung";
			dlg.sStatus = sInfo;
			dlg.bPrintLandscape = bPrintLandscape;
			dlg.bToolTips = bToolTips;
			// The status window is modeless; ClosePriceStatus is attached to its event and
			// nStatusDlgOpen marks which status window is open.
			dlg.myEvent += new System.EventHandler(ClosePriceStatus);
			nStatusDlgOpen = 2;
			dlg.Show(this);
		}

		/// <summary>
		/// Names one per line, at most 50 as in the mass calculation's report.
		/// </summary>
		private string PriceRuleNameList(ArrayList list)
		{
			StringBuilder sb = new StringBuilder();
			int qw = 0;
			// Each entry is cast to string, so the lists must hold names only.
			foreach (string sError in list)
			{
				qw += 1;
				// With 51 or more names, 50 are listed followed by "und weitere..."; exactly 50
				// get no marker.
				if (qw > 50)
				{
					sb.AppendLine("\tund weitere...");
					break;
				}
				sb.Append("\t").AppendLine(sError);
			}
			return sb.ToString();
		}

		#endregion

		#region Ordnerweit übernehmen

		/// <summary>
		/// Open folder's ID and offer count, as the other toolStripItemPreset*_Click handlers find
		/// them (ID 0 when no folder name matches).
		/// </summary>
		private int PresetFolderCount(out int folderID)
		{
			int n = 0;
			// The folder is matched by the combo box text; without a match folderID stays 0 and
			// offers with folder ID 0 are counted.
			folderID = 0;
			foreach (FolderDS fl in Angebotsordner)
				if (fl.FolderName == toolStripAngebotsordner.Text)
				{
					folderID = fl.FolderID;
					break;
				}
			foreach (Dataset dl in Angebote)
				if (dl.FolderID == folderID)
					++n;
			return n;
		}

		/// <summary>
		/// Applies the FBA EU-wide surcharge (Europa-Netzwerk) to all offers in the open folder.
		/// </summary>
		private void toolStripItemPresetEnableFBASurcharge_Click(object sender, EventArgs e)
		{
			int i;
			// The count is taken before the help check, so it is computed even in help mode.
			int n = PresetFolderCount(out i);

			// A help cursor on the context menu means help mode: the topic is shown and the
			// request flag cleared.
			if (contextMenuPresetEnableFBASurcharge.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			// With one offer or none there is nothing to spread, so the click is ignored without a
			// message.
			if (n <= 1)
				return;

			// Pending edits are served first, except when the only pending change is this check
			// box itself, which is the value being applied.
			if (nUpdateCount > 1 || objUpdate != (object)cbEuropazuschlag)
			{
				if (!ServeUpdateRequest(true))
					return;
			}

			bool bValue = cbEuropazuschlag.Checked;
			if (MessageBox.Show(
				"Soll die Einstellung" +
				"\n\tEU-weiter Zuschlag = " + (bValue ? "ein" : "aus") +
				"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
				"Amazon FBA Versandservice",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question) == DialogResult.OK)
			{
				foreach (Dataset dl in Angebote)
				{
					if (dl.FolderID == i)
					{
						dl.EuropaNetzwerk = bValue;
						// Each changed offer gets Version 0.
						dl.Version = 0;
					}
				}
				// The pending update is discarded because its value is now in every offer of the
				// folder.
				ClearUpdate();
				bAngeboteDirty = true;
				ConfirmPresetFolder();
			}
		}

		/// <summary>
		/// Applies the Prime sales option to all offers in the open folder.
		/// </summary>
		private void toolStripItemPresetPrime_Click(object sender, EventArgs e)
		{
			int i;
			int n = PresetFolderCount(out i);

			if (contextMenuPresetPrime.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			if (n <= 1)
				return;

			// As in the FBA handler, a pending change of this check box alone does not trigger the
			// update request.
			if (nUpdateCount > 1 || objUpdate != (object)cbPrimeSales)
			{
				if (!ServeUpdateRequest(true))
					return;
			}

			bool bValue = cbPrimeSales.Checked;
			if (MessageBox.Show(
				"Soll die Einstellung" +
				"\n\t" + cbPrimeSales.Text.Replace("&", "") + " = " + (bValue ? "ein" : "aus") +
				"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
				"Amazon",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question) == DialogResult.OK)
			{
				foreach (Dataset dl in Angebote)
				{
					if (dl.FolderID == i)
					{
						dl.PrimeSales = bValue;
						dl.Version = 0;
					}
				}
				ClearUpdate();
				bAngeboteDirty = true;
				ConfirmPresetFolder();
			}
		}

		/// <summary>
		/// Applies the eBay delivery country (Lieferland, eBay.de or eBay.at box) to all offers in
		/// the open folder.
		/// </summary>
		private void toolStripItemPresetCountry_Click(object sender, EventArgs e)
		{
			int i;
			int n = PresetFolderCount(out i);
			// The delivery country box of the active marketplace, eBay.at or eBay.de, is used for
			// the update check and the message text.
			ComboBox cb = bEnableEbayAustria ? cbLieferlandAustria : cbLieferland;

			if (contextMenuPresetCountry.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			if (n <= 1)
				return;

			if (nUpdateCount > 1 || objUpdate != (object)cb)
			{
				if (!ServeUpdateRequest(true))
					return;
			}

			if (MessageBox.Show(
				"Soll die Einstellung" +
				"\n\tLieferland = " + cb.Text +
				"\nfür alle " + n.ToString("n0") + " Angebote des geöffneten Ordners übernommen werden?",
				bEnableEbayAustria ? "eBay.at" : "eBay.de",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question) == DialogResult.OK)
			{
				foreach (Dataset dl in Angebote)
				{
					if (dl.FolderID == i)
					{
						// The stored value is iLieferlandIndex, while the question shows the box
						// text.
						dl.Lieferland = iLieferlandIndex;
						dl.Version = 0;
					}
				}
				ClearUpdate();
				bAngeboteDirty = true;
				ConfirmPresetFolder();
			}
		}

		#endregion
	}
}
