using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		#region Kalkulationsliste exportieren (csv, gewählte Felder)

		// the folder chosen in the export window; SaveCalcList writes its offers to sOutputPath
		private string sExportFolder;
		// iFolderID before the recalculation of the export folder
		private int nExportSaveFolderID;

		/// <summary>
		/// myEvent of the export window (SaveCalculationList). Takes back its position and, on
		/// export, its choices; unlocks the controls, clears elist and lets the calculation list
		/// export again. On export the offers of the folder are brought up to date first
		/// (bgWorkerRecalc), whose end calls SaveCalcList.
		/// </summary>
		public void CloseExportList(object sender, EventArgs e)
		{
			bool bExport;

			this.CalcExportDlgLocation = elist.CalcExportDlgLocation;
			bExport = elist.DialogResult == DialogResult.OK;
			if (bExport)
			{
				this.sExportFolder = elist.sAngebotsordner;
				this.sOutputPath = elist.sOutputPath;
				this.exportFieldAssign = elist.exportFieldAssign;
				this.bAddCsvHeader = elist.bAddCsvHeader;
				this.bExportDimension = elist.bExportDimension;
				this.nFilterMode = elist.nFilterMode;
				this.nFilterOp = elist.nFilterOp;
				this.dFilterLimit1 = elist.dFilterLimit1;
				this.dFilterLimit2 = elist.dFilterLimit2;
				this.nFilterCalcBase = elist.nFilterCalcBase;
				this.nFilterProfile = elist.nFilterProfile;
				this.nFilterAmazonWeightRange = elist.nFilterAmazonWeightRange;
			}
			elist = null;

			if (cfold != null && cfold.Visible)
			{
				cfold.EnableExport(true);
			}
			// Controls stay locked while another window that locks them is still open.
			if ((cdlg == null || !cdlg.Visible) && (cfold == null || !cfold.Visible) && (cstatus == null || !cstatus.Visible) && (pstatus == null || !pstatus.Visible))
			{
				UnlockControls();
			}
			this.buttonTabelle.Enabled = (cdlg == null || !cdlg.Visible);
			this.buttonCalcFolder.Enabled = (cfold == null || !cfold.Visible);
			this.toolStripNavi.Enabled = (cfold == null || !cfold.Visible);

			if (bExport)
			{
				int folderID = ExportFolderID();
				if (folderID == -1)
				{
					return;
				}
				// the offers of the export folder are recalculated where their version is old
				this.nExportSaveFolderID = this.iFolderID;
				this.nSaveAngebotID = this.iAngebot;
				this.sSaveFolder = this.toolStripAngebotsordner.Text;
				this.iFolderID = folderID;
				this.nCallAfterRecalc = (int)EAfterRecalc.SaveCalcList;
				StartImportExportWorker(bgWorkerRecalc, "Kalkulationsdaten verifizieren...", true, null);
			}
			else
			{
				cbTrap.Focus();
			}
		}

		/// <summary>
		/// FolderID of sExportFolder, -1 if there is no such folder.
		/// </summary>
		private int ExportFolderID()
		{
			foreach (FolderDS folder in Angebotsordner)
			{
				if (folder.FolderName == sExportFolder)
				{
					return folder.FolderID;
				}
			}
			return -1;
		}

		/// <summary>
		/// Writes the offers of sExportFolder that pass the filter (nFilterMode ..., the filter of
		/// the calculation list) to sOutputPath: one line per offer with the fields of
		/// exportFieldAssign (column numbers of the calculation list, 1-based, -1 ends), with a
		/// header line if bAddCsvHeader. Without the premium version at most 10 offers.
		/// </summary>
		private void SaveCalcList()
		{
			int folderID = ExportFolderID();
			int n;

			// the calculation list keeps its folder
			if (cfold != null)
			{
				this.iFolderID = this.nExportSaveFolderID;
			}

			// the offers of the folder in the order of the calculation list
			ArrayList list = new ArrayList();
			foreach (Dataset ds in Angebote)
			{
				if (ds.FolderID == folderID)
				{
					list.Add(ds);
				}
			}
			Dataset[] inFolder = (Dataset[])list.ToArray(typeof(Dataset));
			if (bSortList && inFolder.Length <= 5000)
			{
				string[] names = new string[inFolder.Length];
				for (n = 0; n < inFolder.Length; n++)
				{
					names[n] = inFolder[n].Name;
				}
				Array.Sort(names, inFolder);
			}

			list.Clear();
			foreach (Dataset ds in inFolder)
			{
				if (ExportFilterMatch(ds))
				{
					list.Add(ds);
				}
			}
			// Without the premium version at most 10 offers are written.
			int count = bPremiumVersion ? list.Count : Math.Min(list.Count, 10);

			string[] names19 = ExportFieldNames();
			string delim = DelimiterString(csvFieldDelimiter);
			StringBuilder strb = new StringBuilder();

			while (true)
			{
				try
				{
					using (StreamWriter sw = new StreamWriter(sOutputPath, false, Encoding.Default))
					{
						if (bAddCsvHeader)
						{
							strb.Length = 0;
							for (n = 0; n < exportFieldAssign.Length && exportFieldAssign[n] != -1; n++)
							{
								if (n > 0)
									strb.Append(delim);
								strb.Append(names19[exportFieldAssign[n] - 1]);
							}
							sw.WriteLine(strb.ToString());
						}
						for (int r = 0; r < count; r++)
						{
							Dataset ds = (Dataset)list[r];
							strb.Length = 0;
							for (n = 0; n < exportFieldAssign.Length && exportFieldAssign[n] != -1; n++)
							{
								if (n > 0)
									strb.Append(delim);
								strb.Append(ExportFieldString(ds, exportFieldAssign[n]));
							}
							sw.WriteLine(strb.ToString());
						}
					}
					break;
				}
				catch (Exception ex)
				{
					string sErMsg = "Schreibzugriff verweigert - " + Path.GetFileName(sOutputPath) + "\nDatei bitte schließen!\n(" + ex.Message + ")";
					DialogResult dr = MessageBox.Show(sErMsg, "Kalkulationsliste exportieren", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
					if (dr == DialogResult.Cancel)
						return;
				}
			}

			string str;
			if (count == 0)
			{
				str = "Im gewählten Ordner erfüllt kein Angebot die Filterbedingung,\nes wurden keine Angebote exportiert!";
			}
			else if (count < list.Count)
			{
				str = count.ToString("n0") + " von " + list.Count.ToString("n0") + " Angeboten wurden exportiert!\n\n" +
					"Zum unbegrenzten Export wird die Premium-Version benötigt.";
			}
			else
			{
				str = count.ToString("n0") + " Angebote wurden erfolgreich exportiert!";
			}
			MessageBox.Show(str + "\n\n" + sOutputPath, "Kalkulationsliste exportieren (.csv)", MessageBoxButtons.OK, MessageBoxIcon.Information);

			// the calculation list's export button opens this file from now on (where its options say so)
			if (cfold != null)
			{
				cfold.sOutputPath = sOutputPath;
			}
		}

		/// <summary>
		/// Header names of the 19 columns of the calculation list, the names AutoFieldSelection
		/// reads back.
		/// </summary>
		private string[] ExportFieldNames()
		{
			return new string[19] { "Angebotsname", sReplaceEinstellpreis, sReplaceBreakEven,
				"Käufer-Versandkosten", sReplaceSonderertrag, "Einkaufskosten", "Versandkostenprofil",
				"Gewicht", "Amazon Gewichtsbereich", "Amazon Lagergebühr", "Versandkosten", "Verpackungskosten",
				sReplaceSonstigeKosten, sReplaceVerkaufserlös, sReplaceUmsatzrendite, "Vorgabe", sReplaceNotiz,
				"Verkaufsgebühren", "eBay Anzeigentarif" };
		}

		/// <summary>
		/// The filter of the calculation list (CalcFolder.InitDataGridRowCount) for one offer.
		/// </summary>
		private bool ExportFilterMatch(Dataset Ds)
		{
			bool bEbay = bEnableEbay || bEnableEbayAustria;
			decimal d = 0;
			bool bSuccess = true;

			switch (nFilterMode)
			{
				case 0: // no filtering
					return true;
				case 15: // calculation base
					switch (nFilterCalcBase)
					{
						case 0: return !Ds.RenditeVorgabe && !Ds.ErlösVorgabe && !Ds.RetroCalc;
						case 1: return !Ds.RenditeVorgabe && Ds.ErlösVorgabe && !Ds.RetroCalc;
						case 2: return Ds.RenditeVorgabe && !Ds.RetroCalc;
						case 3: return Ds.RetroCalc;
						default: return false;
					}
				case 16: // shipping costs profile; index 1 stands for every Amazon shipping
					if (nFilterProfile == 1)
						return Ds.VersandkostenProfil.Contains("Amazon") && Ds.VersandkostenProfil.Contains("Versand");
					if (nFilterProfile < 0 || nFilterProfile >= cbVersandkostenprofil.Items.Count)
						return false;
					return Ds.VersandkostenProfil == (string)cbVersandkostenprofil.Items[nFilterProfile];
				case 17: // Amazon weight range
					return Ds.AmazonGewichtsbereich == (bEnableAmazon ? AmazonWeightRangeIndex(nFilterAmazonWeightRange)
						: AmazonDispatchMCFGewichtsbereich(nFilterAmazonWeightRange));
				case 18: // offers with notes
					return Ds.Notiz != "";
				case 19: // implausible calculations
					return (Ds.RetroCalc && Math.Round(Ds.Einkaufskosten, 2, MidpointRounding.AwayFromZero) < 0)
						|| (Ds.Versandkosten != -1 && Ds.Versandkosten != -2 && Ds.Umsatzrendite != -1
							&& Math.Round(Ds.Einstellpreis, 2, MidpointRounding.AwayFromZero) < 0.01m)
						|| Ds.Versandkosten == -1
						|| (!Ds.RetroCalc && Ds.Umsatzrendite != -1 && Math.Round(Ds.Verkaufserlös, 2, MidpointRounding.AwayFromZero) < 0)
						|| Math.Round(Ds.Umsatzrendite * 100, 2, MidpointRounding.AwayFromZero) < 0
						|| Ds.Versandkosten == -2
						|| (bEbay && Ds.Kategorie1 == -1) || (bEnableAmazon && Ds.AmazonKategorie == -1)
						|| (bEbay && !Ds.Festpreis && !Ds.Inserat
							&& (Ds.Einstellpreis < Ds.Startpreis || Ds.OptionMindestpreis && Ds.Einstellpreis < Ds.Mindestpreis));
			}

			// modes 1 to 14: a value against the limits
			switch (nFilterMode - 1)
			{
				case 0: // invoice price
					if (!Ds.RetroCalc && Ds.ErlösVorgabe && (Ds.Versandkosten < 0 || Ds.Einstellpreis <= 0)) bSuccess = false;
					else d = Ds.Einstellpreis;
					break;
				case 1: // break even
					if (Ds.RetroCalc && (Ds.Umsatzrendite > 1 || Ds.Einkaufskosten <= -0.005m) || Ds.Versandkosten < 0) bSuccess = false;
					else d = Ds.BreakEven;
					break;
				case 2: d = Ds.KäuferVersandkosten; break;
				case 3: d = Ds.Sonderertrag; break;
				case 4: // purchase cost
					if (Ds.RetroCalc && Ds.Versandkosten < 0) bSuccess = false;
					else d = Ds.Einkaufskosten;
					break;
				case 5: d = (decimal)Ds.Gewicht; break;
				case 6: d = Ds.Lagergebühr; break;
				case 7: // shipping costs
					if (Ds.Versandkosten < 0) bSuccess = false;
					else d = Ds.Versandkosten;
					break;
				case 8: d = Ds.Verpackung; break;
				case 9: d = Ds.SonstigeKosten; break;
				case 10: d = Ds.Verkaufsgebühren; break;
				case 11: // sales income
					if ((Ds.RetroCalc || !Ds.ErlösVorgabe || Ds.RenditeVorgabe) && (Ds.Versandkosten < 0 || Ds.Einstellpreis == -1)) bSuccess = false;
					else d = Ds.Verkaufserlös;
					break;
				case 12: // profit rate
					if (!Ds.RenditeVorgabe && !Ds.RetroCalc && (Ds.Versandkosten < 0 || Ds.Einstellpreis == -1)) bSuccess = false;
					else d = Ds.Umsatzrendite * 100;
					break;
				case 13: d = Ds.Anzeigen ? Ds.Anzeigentarif : 0; break;
			}
			if (nFilterMode == 2) // break even: round up to full cents
			{
				decimal d2 = d;
				d = Decimal.Truncate(d * 100) / 100;
				if (d2 > d)
					d += 0.01m;
			}
			else if (nFilterMode != 6) // weight: no rounding
			{
				d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
			}
			switch (nFilterOp)
			{
				case 0: return bSuccess && (d == dFilterLimit1);
				case 1: return !(bSuccess && (d == dFilterLimit1));
				case 2: return bSuccess && (d > dFilterLimit1);
				case 3: return bSuccess && (d >= dFilterLimit1);
				case 4: return bSuccess && (d < dFilterLimit1);
				case 5: return bSuccess && (d <= dFilterLimit1);
				case 6: return bSuccess && ((dFilterLimit2 >= d && d >= dFilterLimit1) || (dFilterLimit2 <= d && d <= dFilterLimit1));
			}
			return false;
		}

		/// <summary>
		/// The text of column code (1-based column of the calculation list) for one offer: the
		/// value the calculation list shows, empty where it shows none.
		/// </summary>
		private string ExportFieldString(Dataset ds, int code)
		{
			bool bEbay = bEnableEbay || bEnableEbayAustria;
			bool bCategories = (!bEbay || ds.Kategorie1 != -1) && (!bEnableAmazon || ds.AmazonKategorie != -1);
			decimal mult;

			switch (code - 1)
			{
				case 0: // Angebotsname
					return ds.Name;
				case 1: // Einstellpreis
					if (ds.Umsatzrendite != -1 && ds.Einstellpreis != -1 && ((ds.Versandkosten >= 0 && bCategories) || ds.Einstellpreis > 0))
						return EuroStringExp(ds.Einstellpreis);
					return string.Empty;
				case 2: // Break Even
					if (bCategories && (!ds.RetroCalc || ds.Umsatzrendite <= 1 && ds.Einkaufskosten > -0.005m) && ds.Versandkosten >= 0)
						return BreakEvenString(Math.Max(ds.BreakEven, 0));
					return string.Empty;
				case 3: // Käufer-Versandkosten
					return EuroStringExp(ds.KäuferVersandkosten);
				case 4: // Sonderertrag
					if (!bSonderertrag)
						return string.Empty;
					mult = (ds.Netto && ds.UStSonderertrag) ? 100 / (100 + dUStSonderertrag) : 1;
					return EuroStringExp(ds.Sonderertrag * mult);
				case 5: // Einkaufskosten
					if (ds.RetroCalc && !(ds.Versandkosten >= 0 && bCategories))
						return string.Empty;
					mult = (ds.Netto && ds.UStEinkaufskosten) ? 100 / (100 + dUStEinkaufskosten) : 1;
					return EuroStringExp(ds.Einkaufskosten * mult);
				case 6: // Versandkostenprofil
					if (ds.VersandkostenProfil == "")
						return "- ? -";
					if (ds.AmazonVersand)
						return bEnableAmazon ? "Amazon Versand" : "Amazon Multi-Channel-Versand";
					return ds.VersandkostenProfil;
				case 7: // Gewicht
					return WeightString(ds.Gewicht);
				case 8: // Amazon Gewichtsbereich
					if (ds.AmazonGewichtsbereich == -1)
						return "- ? -";
					if (bEnableAmazon)
						return (string)cbAmazonGewichtsbereich.Items[AmazonWeightRangeListboxIndex(ds.AmazonGewichtsbereich)];
					return (string)cbAmazonGewichtsbereichMCF.Items[AmazonDispatchMCFGewichtsbereichListboxIndex(ds.AmazonGewichtsbereich)];
				case 9: // Amazon Lagergebühr
					return EuroStringExp(ds.Lagergebühr);
				case 10: // Versandkosten
					if (ds.Versandkosten == -1 || ds.Versandkosten == -2)
						return string.Empty;
					// only a freely entered amount is converted to net
					mult = (ds.VersandkostenProfil == "Freie Eingabe" && ds.Netto && ds.UStVersandkosten) ? 100 / (100 + dUStVersandkosten) : 1;
					return EuroStringExp(ds.Versandkosten * mult);
				case 11: // Verpackungskosten
					mult = (ds.Netto && ds.UStVerpackung) ? 100 / (100 + dUStVerpackung) : 1;
					return EuroStringExp(ds.Verpackung * mult);
				case 12: // Sonstige Kosten
					mult = (ds.Netto && ds.UStSonstigeKosten) ? 100 / (100 + dUStSonstigeKosten) : 1;
					return EuroStringExp(ds.SonstigeKosten * mult);
				case 13: // Verkaufserlös
					if ((ds.Einstellpreis != -1 && ds.Versandkosten >= 0 && bCategories) || (!ds.RetroCalc && ds.ErlösVorgabe && !ds.RenditeVorgabe))
						return EuroStringExp(ds.Verkaufserlös);
					return string.Empty;
				case 14: // Umsatzrendite
					if ((ds.Versandkosten >= 0 && ds.Einstellpreis != -1 && bCategories) || ds.RenditeVorgabe || ds.RetroCalc)
						return RenditeString(Math.Round(ds.Umsatzrendite, 4, MidpointRounding.AwayFromZero));
					return string.Empty;
				case 15: // Vorgabe
					if (ds.RetroCalc)
						return "retrograd";
					if (ds.RenditeVorgabe)
						return sReplaceUmsatzrendite;
					if (ds.ErlösVorgabe)
						return sReplaceVerkaufserlös;
					return sReplaceEinstellpreis;
				case 16: // Notiz
					return ds.Notiz ?? string.Empty;
				case 17: // Verkaufsgebühren
					return EuroStringExp(ds.Verkaufsgebühren);
				case 18: // eBay Anzeigentarif
					return AnzeigenString(Math.Round(ds.Anzeigen ? ds.Anzeigentarif : 0, 2, MidpointRounding.AwayFromZero));
			}
			return string.Empty;
		}

		#endregion
	}
}
