/*
 * Runs a mass calculation over a CSV list of offers, with one offer chosen as the master. The
 * dialog CalculateExtList collects the import file, the column assignment, the calculation base
 * and the target folder. StartMassCalc turns those choices into column indices, run-wide mode
 * flags, the target folder and the export header, then starts bgWorkerMassCalc. The worker
 * validates each row and clones the master or an existing offer. It stores the row's values in the
 * *Vorgabe fields, hands the clone to MassCalcRow on the UI thread through dsCalculation, and can
 * write the results to a file via SaveMassCalcOutput.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		// Massenkalkulation: Spalte der importierten Gewinn-Vorgabe, Zuordnungscode siehe MassCalcFieldNames
		private int idxVerkaufserlös;
		// letzte Auswahl im Fenster CalculateExtList
		private int nMassCalcBase;
		/// <summary>
		/// Remembered between dialog calls; StartMassCalc reads it only when the calculation base
		/// is 1 (imported targets).
		/// </summary>
		private bool bMassCalcRetro;
		/// <summary>
		/// 1 means an existing offer of that name is cloned and recalculated, 2 means the master
		/// replaces it; any other value skips rows whose name already exists in the target folder.
		/// </summary>
		private int nMassCalcOverwriteMode;
		/// <summary>
		/// Stored only when the results go into a folder; while it is empty the dialog is offered
		/// the current toolbar folder instead.
		/// </summary>
		private string sMassCalcZielordner;
		// in der Massenkalkulation kalkulierte Angebote (für die Ausgabedatei)
		private ArrayList MassCalcResults;

		/// <summary>
		/// Importfelder der Massenkalkulation; der Index ist der Zuordnungscode in importFieldAssign
		/// (4 = Sonderertrag, ab 15 = Spalte nicht benötigt).
		/// </summary>
		private string[] MassCalcFieldNames()
		{
			// The order must match the 14 idx slots in StartMassCalc: position n is the code that
			// puts a column into idx[n]. Codes of 14 or more fall outside idx there and are
			// ignored.
			return new string[] { "Angebotsname", sReplaceEinstellpreis, sReplaceVerkaufserlös, "Käufer-Versandkosten",
				sReplaceSonderertrag, "Einkaufskosten", "Versandkostenprofil (Amazon: Gewichtsbereich)", "Gewicht",
				"Versandkosten (Amazon: Lagergebühr)", "Verpackungskosten", sReplaceSonstigeKosten, sReplaceUmsatzrendite,
				sReplaceNotiz, "eBay Anzeigentarif" };
		}

		/// <summary>
		/// The result has the same order as setpoints; every element must be a ScaleRateArray, or
		/// the cast throws.
		/// </summary>
		private static string[] PresetNames(ArrayList setpoints)
		{
			string[] names = new string[setpoints.Count];
			for (int i = 0; i < setpoints.Count; i++)
				names[i] = ((ScaleRateArray)setpoints[i]).Name;
			return names;
		}

		/// <summary>
		/// Datei-Menü "Angebotsliste im csv-Format importieren und kalkulieren": Fenster
		/// CalculateExtList zeigen, die Auswahl übernehmen und bgWorkerMassCalc starten.
		/// defCalcFilePath ist die vorgewählte Importdatei.
		/// </summary>
		private void toolStripItemAutoCalculate_Click(object sender, EventArgs e)
		{
			// In context-help mode the click opens the help topic instead of the command and ends
			// help mode.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Massenkalkulation.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			// A false result from ServeUpdateRequest stops the command before the dialog opens.
			if (!ServeUpdateRequest(true))
				return;
			// Without any offer there is nothing to pick as master.
			if (Angebote.Count == 0)
				return;

			string[] fieldNames = MassCalcFieldNames();
			DialogResult result;
			clist = new CalculateExtList();
			try
			{
				clist.Angebote = Angebote;
				clist.Angebotsordner = Angebotsordner;
				clist.FieldNames = fieldNames;
				clist.PresetsReturnsVK = PresetNames(SetpointsReturnVK);
				clist.PresetsReturnsEK = PresetNames(SetpointsReturnEK);
				clist.PresetsProfitVK = PresetNames(SetpointsProfitVK);
				clist.PresetsProfitEK = PresetNames(SetpointsProfitEK);
				clist.ScaleCaptions = new string[] { toolStripItemScaleReturnsVK.Text, toolStripItemScaleReturnsEK.Text,
					toolStripItemScaleProfitVK.Text, toolStripItemScaleProfitEK.Text };
				clist.csvFieldDelimiter = csvFieldDelimiter;
				clist.bSortList = bSortList;
				clist.bToolTips = bToolTips;
				clist.bPremiumVersion = bPremiumVersion;
				clist.WinLocation = MassCalcDlgLocation;
				clist.sFilePath = defCalcFilePath;
				clist.nMasterIndex = iAngebot;
				clist.sZielordner = string.IsNullOrEmpty(sMassCalcZielordner) ? toolStripAngebotsordner.Text : sMassCalcZielordner;
				// The active scale picks bases 2 to 5, for example bUseScaleProfitVK gives 4. With
				// no scale active, nMassCalcBase keeps the last base chosen, which may be 0 or 1.
				if (bUseScaleReturnsVK) nMassCalcBase = 2;
				else if (bUseScaleReturnsEK) nMassCalcBase = 3;
				else if (bUseScaleProfitVK) nMassCalcBase = 4;
				else if (bUseScaleProfitEK) nMassCalcBase = 5;
				clist.nCalcBase = nMassCalcBase;
				// Indexed by base; bases 0 and 1 use no scale template, so their slots are null.
				string[] presets = { null, null, sPresetScaleReturnsVK, sPresetScaleReturnsEK, sPresetScaleProfitVK, sPresetScaleProfitEK };
				clist.sPreset = presets[nMassCalcBase];
				clist.bRetro = bMassCalcRetro;
				clist.bUsePriceRules = bUsePriceRules;
				clist.bCondShippingCharge = bCondShippingCharge;
				clist.dShippingChargeThreshold = dShippingChargeThreshold;
				clist.dPriceAdjustValue = dPriceAdjustValue;
				clist.bPriceAdjustPercent = bPriceAdjustPercent;
				clist.bLoadInFolder = bLoadInFolder;
				// Emptying the folder is never preselected; the dialog's answer is read back only
				// on OK.
				clist.bPreemptyFolder = false;
				clist.nOverwriteMode = nMassCalcOverwriteMode;
				clist.bOutputFile = bOutputFile;
				clist.sOutputPath = sOutputPath;

				result = clist.ShowDialog(this);
				// Window position and file path are kept even when the dialog is cancelled.
				MassCalcDlgLocation = clist.WinLocation;
				defCalcFilePath = clist.sFilePath;
				if (result == DialogResult.OK)
				{
					csvTopline = clist.csvTopline;
					importFieldAssign = clist.importFieldAssign;
					// nMasterIndex indexes Angebote, so the master is the offer chosen in the
					// dialog, not necessarily the one on the form.
					dsMaster = (Dataset)Angebote[clist.nMasterIndex];
					nMassCalcBase = clist.nCalcBase;
					bMassCalcRetro = clist.bRetro;
					bUsePriceRules = clist.bUsePriceRules;
					bCondShippingCharge = clist.bCondShippingCharge;
					dShippingChargeThreshold = clist.dShippingChargeThreshold;
					dPriceAdjustValue = clist.dPriceAdjustValue;
					bPriceAdjustPercent = clist.bPriceAdjustPercent;
					bLoadInFolder = clist.bLoadInFolder;
					bSaveLoadInFolder = bLoadInFolder;
					bPreemptyFolder = clist.bPreemptyFolder;
					bNewCalcFolder = clist.bNewFolder;
					nMassCalcOverwriteMode = clist.nOverwriteMode;
					// The worker uses these two flags; any other mode leaves both false.
					bCalcImportOverwrite = nMassCalcOverwriteMode == 1;
					bCalcTotalOverwrite = nMassCalcOverwriteMode == 2;
					bOutputFile = clist.bOutputFile;
					sOutputPath = clist.sOutputPath;
					if (bLoadInFolder)
						sMassCalcZielordner = clist.sZielordner;
					// At most one flag becomes true; for bases 0 and 1 all stay false, so the next
					// dialog falls back to nMassCalcBase.
					bUseScaleReturnsVK = nMassCalcBase == 2;
					bUseScaleReturnsEK = nMassCalcBase == 3;
					bUseScaleProfitVK = nMassCalcBase == 4;
					bUseScaleProfitEK = nMassCalcBase == 5;
					// Only the template of the chosen scale is updated.
					if (bUseScaleReturnsVK) sPresetScaleReturnsVK = clist.sPreset;
					else if (bUseScaleReturnsEK) sPresetScaleReturnsEK = clist.sPreset;
					else if (bUseScaleProfitVK) sPresetScaleProfitVK = clist.sPreset;
					else if (bUseScaleProfitEK) sPresetScaleProfitEK = clist.sPreset;
				}
			}
			finally
			{
				clist.Dispose();
				clist = null;
			}
			if (result != DialogResult.OK)
				return;

			StartMassCalc();
		}

		/// <summary>
		/// Setzt Spaltenindizes, Kalkulationsart und Zielordner für bgWorkerMassCalc und startet ihn.
		/// </summary>
		private void StartMassCalc()
		{
			// Maps field codes to columns: idx[code] = column, -1 for not imported. Example:
			// importFieldAssign {0, 15, 5} gives idx[0]=0 and idx[5]=2. If two columns share a
			// code, the later column wins.
			int[] idx = new int[14];
			for (int i = 0; i < idx.Length; i++)
				idx[i] = -1;
			for (int i = 0; i < importFieldAssign.Length; i++)
			{
				if (importFieldAssign[i] < idx.Length)
					idx[importFieldAssign[i]] = i;
			}
			idxName = idx[0];
			idxEinstellpreis = idx[1];
			idxVerkaufserlös = idx[2];
			idxKäuferVersandkosten = idx[3];
			idxSonderertrag = idx[4];
			idxEinkaufskosten = idx[5];
			idxVersandkostenProfil = idx[6];
			idxGewicht = idx[7];
			idxVersandkosten_AmazonLagergebühr = idx[8];
			idxVerpackung = idx[9];
			idxSonstigeKosten = idx[10];
			idxRendite = idx[11];
			idxNotiz = idx[12];
			idxAnzeigentarif = idx[13];

			masterFolderID = dsMaster.FolderID;
			bUseMasterCalc = false;
			nRetroIndexPrice = -1;
			nRetroIndexReturn = -1;
			bStartRetroCalc = false;
			bStartRenditeVorgabe = false;
			bStartErlösVorgabe = false;
			// Base 0 takes the master's own mode as a one-step scale with threshold 0. The step
			// value is the master's Verkaufserlös in profit mode, else its Umsatzrendite, retro
			// included.
			if (nMassCalcBase == 0)
			{
				// Vorgabe des Masterangebots: dessen Kalkulationsart und -wert für alle Zeilen
				nCalcIndex = 0;
				bStartRetroCalc = dsMaster.RetroCalc;
				bStartRenditeVorgabe = !dsMaster.RetroCalc && dsMaster.RenditeVorgabe;
				bStartErlösVorgabe = !dsMaster.RetroCalc && !dsMaster.RenditeVorgabe && dsMaster.ErlösVorgabe;
				bUseMasterCalc = true;
				threshold = new decimal[] { 0m };
				scalePara = new decimal[] { bStartErlösVorgabe ? dsMaster.Verkaufserlös : dsMaster.Umsatzrendite };
			}
			else if (nMassCalcBase == 1)
			{
				// importierte Vorgaben
				nCalcIndex = 1;
				// Retro needs the price and return columns. Otherwise an imported return column
				// beats an imported profit column; with neither, all three mode flags stay false.
				if (bMassCalcRetro)
				{
					bStartRetroCalc = true;
					nRetroIndexPrice = idxEinstellpreis;
					nRetroIndexReturn = idxRendite;
				}
				else if (idxRendite != -1)
					bStartRenditeVorgabe = true;
				else if (idxVerkaufserlös != -1)
					bStartErlösVorgabe = true;
			}
			else
			{
				// Bases 2 to 5 calculate from a scale template. If threshold is null or empty
				// after loading, the run stops with a message and the worker is not started.
				nCalcIndex = 0;
				if (bUseScaleReturnsVK) LoadScaleReturnsVK();
				else if (bUseScaleReturnsEK) LoadScaleReturnsEK();
				else if (bUseScaleProfitVK) LoadScaleProfitVK();
				else LoadScaleProfitEK();
				bStartRenditeVorgabe = bUseScaleReturnsVK || bUseScaleReturnsEK;
				bStartErlösVorgabe = bUseScaleProfitVK || bUseScaleProfitEK;
				if (threshold == null || threshold.Length == 0)
				{
					MessageBox.Show("Die gewählte Staffelvorlage enthält keine aktiven Staffelwerte.",
						"CSV-Angebotsliste kalkulieren", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}

			// Zielordner: neu anlegen oder vorhandenen wählen, ggf. vorher leeren
			FolderDS target = null;
			bStartEmptyFolder = false;
			if (bLoadInFolder)
			{
				if (bNewCalcFolder)
				{
					// A new folder gets a fresh ID and appears in both the folder list and the
					// toolbar combo; bFolderDirty marks the list for saving.
					target = new FolderDS(sMassCalcZielordner, NewFolderID());
					Angebotsordner.Add(target);
					toolStripAngebotsordner.Items.Add(sMassCalcZielordner);
					bFolderDirty = true;
				}
				else
				{
					// The first folder whose name matches is used.
					foreach (FolderDS fds in Angebotsordner)
					{
						if (fds.FolderName == sMassCalcZielordner)
						{
							target = fds;
							break;
						}
					}
				}
				// Emptying rebuilds Angebote without any offer of the target folder and resets its
				// count.
				if (bPreemptyFolder)
				{
					ArrayList other = new ArrayList(Angebote.Count);
					foreach (Dataset ds in Angebote)
					{
						if (ds.FolderID != target.FolderID)
							other.Add(ds);
					}
					Angebote.Clear();
					Angebote.AddRange(other);
					target.Count = 0;
					bAngeboteDirty = true;
				}
				// When true, the worker does not look for existing names to overwrite.
				bStartEmptyFolder = bNewCalcFolder || target.Count == 0;
				// Der Zielordner wird zum aktuellen Ordner (EndCalculate meldet toolStripAngebotsordner.Text).
				if (toolStripAngebotsordner.Text != target.FolderName)
					toolStripAngebotsordner.Text = target.FolderName;
				else if (bPreemptyFolder)
					toolStripAngebotsordner_SelectedIndexChanged(this, EventArgs.Empty);
				outputFolderID = target.FolderID;
			}
			else
			{
				// Without folder loading, results belong to the master's folder.
				outputFolderID = masterFolderID;
			}

			// Feldliste der Kalkulationsliste bzw. der Ausgabedatei
			string[] exportNames = { "Angebotsname", sReplaceEinstellpreis, sReplaceVerkaufserlös, "Käufer-Versandkosten",
				sReplaceSonderertrag, "Einkaufskosten", dsMaster.AmazonVersand ? "Amazon Gewichtsbereich" : "Versandkostenprofil", "Gewicht",
				dsMaster.AmazonVersand ? "Amazon Lagergebühr" : "Versandkosten", "Verpackungskosten", sReplaceSonstigeKosten, sReplaceUmsatzrendite,
				sReplaceNotiz, "eBay Anzeigentarif" };
			// Header order: name first, then each imported field in code order, then the fixed
			// result fields not already present, then break-even if bOutputBreakEven. With a
			// non-Amazon master and column 8 imported, "Versandkosten" is already present and not
			// added twice.
			List<string> fields = new List<string>();
			fields.Add(exportNames[0]);
			for (int i = 1; i < idx.Length; i++)
			{
				if (idx[i] != -1)
					fields.Add(exportNames[i]);
			}
			foreach (string s in new string[] { "Versandkosten", sReplaceEinstellpreis, sReplaceVerkaufserlös, sReplaceUmsatzrendite, "Verkaufsgebühren", "Vorgabe" })
			{
				if (!fields.Contains(s))
					fields.Add(s);
			}
			if (bOutputBreakEven)
				fields.Add(sReplaceBreakEven);
			// die Angebotsliste wird mit dem Trennzeichen der Einstellungen gelesen (CalculateExtList, DoWork)
			importFieldDelimiter = csvFieldDelimiter;
			// importFieldDelimiter was just set to csvFieldDelimiter, so both strings come out the
			// same.
			sExportset = string.Join(((char)importFieldDelimiter).ToString(), fields.ToArray());
			csvToplineExport = string.Join(((char)csvFieldDelimiter).ToString(), fields.ToArray());

			StartImportExportWorker(bgWorkerMassCalc, "CSV-Angebotsliste kalkulieren...", true, defCalcFilePath);
		}

		/// <summary>
		/// Returns 0 without touching ok when the field is not imported, or when the row is too
		/// short and the cell counts as empty. Quotes, € and % are stripped and the rest is parsed
		/// in the current culture; in German culture "12,50 €" gives 12.50, while "-3" or "abc"
		/// clear ok.
		/// </summary>
		private decimal MassCalcDecimal(string[] values, int idx, ref bool ok)
		{
			decimal d = 0m;
			if (idx < 0)
				return d;
			string s = idx < values.Length ? values[idx].Trim().Trim('"').Replace("€", "").Replace("%", "").Trim() : string.Empty;
			// Eine leere Zelle gilt als 0, Text oder ein negativer Wert als Formatfehler.
			if (s.Length != 0 && (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d) || d < 0m))
				ok = false;
			return d;
		}

		/// <summary>
		/// A missing or out-of-range column gives an empty string, never null.
		/// </summary>
		private string MassCalcText(string[] values, int idx)
		{
			return (idx >= 0 && idx < values.Length) ? values[idx].Trim().Trim('"') : string.Empty;
		}

		/// <summary>
		/// Kalkuliert jede Zeile der Importdatei (e.Argument) mit den Einstellungen des
		/// Masterangebots über DoCalculate auf dem UI-Thread. Zeilen mit ungültigen Zahlen kommen in
		/// ImportFormatErrorList, die übrigen werden trotzdem kalkuliert. Ohne Premium-Version
		/// werden höchstens 10 Angebote kalkuliert.
		/// </summary>
		private void bgWorkerMassCalc_DoWork(object sender, DoWorkEventArgs e)
		{
			// Each run starts with fresh lists and counters, so the results report only this run.
			ImportFormatErrorList = new ArrayList();
			AuctionPricePresetErrorList = new ArrayList();
			AuctionPriceErrorList = new ArrayList();
			ImportShipModeErrorList = new ArrayList();
			ImportShipModeOverweightList = new ArrayList();
			UnknownAmazonWeightRangeErrorList = new ArrayList();
			CalcSalesReturnErrorList = new ArrayList();
			CalcSalesReturnAlignList = new ArrayList();
			CalcScaledSalesReturnErrorList = new ArrayList();
			CalcProfitErrorList = new ArrayList();
			CalcScaledProfitErrorList = new ArrayList();
			CalcPriceErrorList = new ArrayList();
			FBAWeightRangeOverweightErrorList = new ArrayList();
			MCFWeightRangeOverweightErrorList = new ArrayList();
			UnsupportedFBAWeightRangeErrorList = new ArrayList();
			NoAmazonMCFServiceErrorList = new ArrayList();
			AmazonMCFLowWeightWarnList = new ArrayList();
			PriceRuleCrossList = new ArrayList();
			PriceRuleRefusedList = new ArrayList();
			PriceRuleExceedList = new ArrayList();
			PriceRuleShipChargeList = new ArrayList();
			PriceRuleNegReturnList = new ArrayList();
			RetroCalcErrorList = new ArrayList();
			InvalidSalesReturnImportErrorList = new ArrayList();
			PriceCompaignProfitChangedList = new ArrayList();
			PriceCompaignReturnChangedList = new ArrayList();
			PriceRuleCrossLimitList = new ArrayList();
			AmazonLowEFNPriceUnmatchList = new ArrayList();
			MassCalcResults = new ArrayList();

			nCalcCount = 0;
			nAddImport = 0;
			nOverwrite = 0;
			nNoOverwrite = 0;
			nNoImportName = 0;
			nExportLineCount = 0;
			bImportDouble = false;
			dtCalcStart = DateTime.Now;

			// Lines are split on the plain delimiter, so a delimiter inside quotes also splits the
			// cell.
			char delimiter = (char)csvFieldDelimiter;
			List<string[]> rows = new List<string[]>();
			List<string> lines = new List<string>();
			using (StreamReader reader = new StreamReader((string)e.Argument, Encoding.Default))
			{
				// Blank lines are dropped; rows and lines stay parallel, so lines[r] is the raw
				// text of rows[r].
				reader.ReadLine(); // Kopfzeile steht in csvTopline
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					if (line.Trim().Length == 0)
						continue;
					rows.Add(line.Split(delimiter));
					lines.Add(line);
				}
			}
			// Counts every non-blank data row, including rows skipped later.
			nCalcCount = rows.Count;

			// Dubletten in der Importdatei: nichts im Zielordner speichern
			HashSet<string> names = new HashSet<string>();
			foreach (string[] values in rows)
			{
				string name = MassCalcText(values, idxName);
				if (name.Length != 0 && !names.Add(name))
					bImportDouble = true;
			}
			if (bImportDouble)
				bLoadInFolder = false;

			// At least one slot, even for an empty file.
			LoadAngebote = new Dataset[Math.Max(1, nCalcCount)];
			InFolder = new string[Math.Max(1, nCalcCount)];

			// vorhandene Angebote im Zielordner (Name -> Index in Angebote)
			Dictionary<string, int> existing = new Dictionary<string, int>();
			// Built only when the folder may already hold offers; for a repeated name the first
			// offer in Angebote wins.
			if (bLoadInFolder && !bStartEmptyFolder && !bPreemptyFolder)
			{
				for (int i = 0; i < Angebote.Count; i++)
				{
					Dataset ds = (Dataset)Angebote[i];
					if (ds.FolderID == outputFolderID && !existing.ContainsKey(ds.Name))
						existing.Add(ds.Name, i);
				}
			}

			// Only calculated rows count down. Rows skipped for no name, bad numbers or no
			// overwrite do not, so a non-premium run stops after the tenth calculated row.
			int nLimit = bPremiumVersion ? int.MaxValue : 10;
			float progress = 0;
			MethodInvoker calc = new MethodInvoker(MassCalcRow);
			for (int r = 0; r < rows.Count; r++)
			{
				// Cancelling takes effect before the next row; rows already calculated are kept.
				if (wm.bCancelled)
					break;
				string[] values = rows[r];
				string name = MassCalcText(values, idxName);
				if (name.Length == 0)
				{
					++nNoImportName;
					continue;
				}
				// One bad number rejects the whole row, which is logged with its raw text.
				bool ok = true;
				decimal einkauf = MassCalcDecimal(values, idxEinkaufskosten, ref ok);
				decimal gewicht = MassCalcDecimal(values, idxGewicht, ref ok);
				decimal versand = MassCalcDecimal(values, idxVersandkosten_AmazonLagergebühr, ref ok);
				decimal verpackung = MassCalcDecimal(values, idxVerpackung, ref ok);
				decimal sonstige = MassCalcDecimal(values, idxSonstigeKosten, ref ok);
				decimal käuferVersand = MassCalcDecimal(values, idxKäuferVersandkosten, ref ok);
				decimal sonderertrag = MassCalcDecimal(values, idxSonderertrag, ref ok);
				decimal preis = MassCalcDecimal(values, idxEinstellpreis, ref ok);
				decimal erlös = MassCalcDecimal(values, idxVerkaufserlös, ref ok);
				decimal rendite = MassCalcDecimal(values, idxRendite, ref ok);
				decimal tarif = MassCalcDecimal(values, idxAnzeigentarif, ref ok);
				if (!ok)
				{
					ImportFormatErrorList.Add(lines[r]);
					continue;
				}

				Dataset dsNew;
				// Stays -1 for a new offer; otherwise it holds the Angebote index of the offer
				// being replaced during the calculation.
				iOverwriteIndex = -1;
				int index;
				if (existing.TryGetValue(name, out index))
				{
					if (bCalcTotalOverwrite)
						dsNew = dsMaster.Clone(name, outputFolderID);
					else if (bCalcImportOverwrite)
						dsNew = ((Dataset)Angebote[index]).Clone(name, outputFolderID);
					else
					{
						++nNoOverwrite;
						continue;
					}
					iOverwriteIndex = index;
				}
				else
				{
					dsNew = dsMaster.Clone(name, outputFolderID);
				}
				// The run's mode replaces the flags the clone brought with it.
				dsNew.Version = dsMaster.Version;
				dsNew.RetroCalc = bStartRetroCalc;
				dsNew.RenditeVorgabe = bStartRenditeVorgabe;
				dsNew.ErlösVorgabe = bStartErlösVorgabe;

				// Vorgaben: nicht importierte Felder behalten die Werte des Angebots
				dEinkaufskostenVorgabe = idxEinkaufskosten != -1 ? einkauf : dsNew.Einkaufskosten;
				// Math.Round rounds halves to even: 1.5 becomes 2 and 2.5 becomes 2.
				dGewichtVorgabe = idxGewicht != -1 ? (int)Math.Round(gewicht) : dsNew.Gewicht;
				// One column feeds both shipping cost and the Amazon storage fee.
				dVersandkostenVorgabe = idxVersandkosten_AmazonLagergebühr != -1 ? versand : dsNew.Versandkosten;
				dLagergebührVorgabe = idxVersandkosten_AmazonLagergebühr != -1 ? versand : dsNew.Lagergebühr;
				dVerpackungVorgabe = idxVerpackung != -1 ? verpackung : dsNew.Verpackung;
				dSonstigeKostenVorgabe = idxSonstigeKosten != -1 ? sonstige : dsNew.SonstigeKosten;
				dKäuferVersandkostenVorgabe = idxKäuferVersandkosten != -1 ? käuferVersand : dsNew.KäuferVersandkosten;
				dSonderertragVorgabe = idxSonderertrag != -1 ? sonderertrag : dsNew.Sonderertrag;
				dAnzeigentarifVorgabe = idxAnzeigentarif != -1 ? tarif : dsNew.Anzeigentarif;
				sNotizVorgabe = idxNotiz != -1 ? MassCalcText(values, idxNotiz) : dsNew.Notiz;
				sVersandkostenProfilVorgabe = idxVersandkostenProfil != -1 ? MassCalcText(values, idxVersandkostenProfil) : dsNew.VersandkostenProfil;
				sGewichtsbereichVorgabeOriginal = sVersandkostenProfilVorgabe;
				sGewichtsbereichVorgabe = sVersandkostenProfilVorgabe;
				// Percent mode with price 19.99 and +10 gives 21.989, rounded to 21.99; absolute
				// mode with 5 and -7 is clamped to 0.
				if (idxEinstellpreis != -1)
				{
					// Preisanpassung der importierten Preisvorgabe
					if (bPriceAdjustPercent)
						preis = decimal.Round(preis * (100m + dPriceAdjustValue) / 100m, 2);
					else
						preis = Math.Max(0m, preis + dPriceAdjustValue);
					dEinstellpreisVorgabe = preis;
				}
				else
					dEinstellpreisVorgabe = dsMaster.Einstellpreis;
				dVerkaufserlösVorgabe = idxVerkaufserlös != -1 ? erlös : dsMaster.Verkaufserlös;
				// Renditen werden in % importiert
				dUmsatzrenditeVorgabe = idxRendite != -1 ? rendite / 100m : dsMaster.Umsatzrendite;

				// Invoke blocks until MassCalcRow has finished on the UI thread, so the next row
				// cannot overwrite dsCalculation while it is in use.
				dsCalculation = dsNew;
				this.Invoke(calc);
				MassCalcResults.Add(dsNew);

				// Each row that reaches this point adds Maximum divided by the row count: with 100
				// and 40 rows that is 2.5 per row, reported truncated. Skipped rows add nothing.
				progress += ((float)wm.progressBar1.Maximum) / ((float)rows.Count);
				bgWorkerMassCalc.ReportProgress((int)progress);
				--nLimit;
				if (nLimit == 0)
					break;
			}
			// Ein leerer Zielordner ohne neue Angebote: EndCalculate setzt die Angebotsliste zurück.
			if (bLoadInFolder && (bStartEmptyFolder || bPreemptyFolder) && nAddImport == 0)
			{
				LoadAngebote = new Dataset[0];
				InFolder = new string[] { null };
			}

			// Written on the worker thread after the last row.
			if (bOutputFile)
				SaveMassCalcOutput();
			// Without folder loading, the offer at iAngebot is reloaded on the UI thread so the
			// form shows it again.
			if (!bLoadInFolder)
				this.Invoke(new MethodInvoker(delegate { LoadDataset((uint)iAngebot); }));
		}

		/// <summary>
		/// Eine Zeile auf dem UI-Thread kalkulieren: Einstellungen von dsCalculation laden, die
		/// Kalkulationsart des Laufs setzen und DoCalculate ausführen.
		/// </summary>
		private void MassCalcRow()
		{
			// The mode flags and master values are set after LoadDatasetPara so that they win over
			// whatever it loaded; the row's own targets travel in the *Vorgabe fields set by the
			// worker.
			LoadDatasetPara(dsCalculation);
			bRetroCalc = bStartRetroCalc;
			bRenditeVorgabe = bStartRenditeVorgabe;
			bErlösVorgabe = bStartErlösVorgabe;
			// Ohne importierte Vorgabe gelten Preis und Rendite des Masterangebots.
			dEinstellpreis = dsMaster.Einstellpreis;
			dUmsatzrendite = dsMaster.Umsatzrendite;
			dVerkaufserlös = dsMaster.Verkaufserlös;
			dsCalculation.Einstellpreis = dEinstellpreis;
			DoCalculate();
		}

		/// <summary>
		/// Schreibt die kalkulierten Angebote mit den Feldern aus csvToplineExport in sOutputPath.
		/// </summary>
		private void SaveMassCalcOutput()
		{
			// The header is split back into field names, and each result line gets one cell per
			// field in the same order.
			char delimiter = (char)csvFieldDelimiter;
			string[] fields = csvToplineExport.Split(delimiter);
			// An existing output file is replaced, not appended to.
			using (StreamWriter writer = new StreamWriter(sOutputPath, false, Encoding.Default))
			{
				writer.WriteLine(csvToplineExport);
				foreach (Dataset ds in MassCalcResults)
				{
					string[] cells = new string[fields.Length];
					for (int i = 0; i < fields.Length; i++)
						cells[i] = MassCalcOutputValue(ds, fields[i]);
					writer.WriteLine(string.Join(delimiter.ToString(), cells));
					// Counts data lines only, not the header.
					++nExportLineCount;
				}
			}
		}

		/// <summary>
		/// The sReplace* names are variables and cannot be case labels, so they are compared first.
		/// Numbers use the current culture's separator, and any unknown field gives an empty cell.
		/// </summary>
		private string MassCalcOutputValue(Dataset ds, string field)
		{
			if (field == "Angebotsname") return ds.Name;
			if (field == sReplaceEinstellpreis) return ds.Einstellpreis.ToString("0.00");
			if (field == sReplaceVerkaufserlös) return ds.Verkaufserlös.ToString("0.00");
			// The stored fraction goes back to percent: 0.15 becomes 15.00.
			if (field == sReplaceUmsatzrendite) return (ds.Umsatzrendite * 100m).ToString("0.00");
			if (field == sReplaceBreakEven) return ds.BreakEven.ToString("0.00");
			if (field == sReplaceSonderertrag) return ds.Sonderertrag.ToString("0.00");
			if (field == sReplaceSonstigeKosten) return ds.SonstigeKosten.ToString("0.00");
			if (field == sReplaceNotiz) return ds.Notiz;
			switch (field)
			{
				case "Käufer-Versandkosten": return ds.KäuferVersandkosten.ToString("0.00");
				case "Einkaufskosten": return ds.Einkaufskosten.ToString("0.00");
				case "Versandkostenprofil": return ds.VersandkostenProfil;
				case "Amazon Gewichtsbereich": return ds.AmazonGewichtsbereich.ToString();
				case "Gewicht": return ds.Gewicht.ToString();
				case "Versandkosten": return ds.Versandkosten.ToString("0.00");
				case "Amazon Lagergebühr": return ds.Lagergebühr.ToString("0.00");
				case "Verpackungskosten": return ds.Verpackung.ToString("0.00");
				case "Verkaufsgebühren": return ds.Verkaufsgebühren.ToString("0.00");
				case "eBay Anzeigentarif": return ds.Anzeigentarif.ToString("0.00");
				// Names the calculation mode, checking retro first, then return, then profit, else
				// price.
				case "Vorgabe":
					return ds.RetroCalc ? "retrograd" : (ds.RenditeVorgabe ? sReplaceUmsatzrendite : (ds.ErlösVorgabe ? sReplaceVerkaufserlös : sReplaceEinstellpreis));
			}
			return string.Empty;
		}
	}
}
