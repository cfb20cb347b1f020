/*
 * Starts offer imports and backup exports on background workers and builds the CSV row for one
 * offer. Every path ends in StartImportExportWorker, which locks the controls, resets the wait
 * window and hands the worker a single argument. For a CSV import the header is checked first, and
 * a failed check can cancel the import, run it anyway, or pass the file to the mass calculation
 * instead. The backup export collects the folder choice and file path, and the extension selects
 * one of four workers. FolderCsvString writes a fixed sequence of common fields, then an eBay
 * group and an Amazon group, and which groups appear depends on the executable's name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		#region Import / Sichern starten

		/// <summary>
		/// Shows the wait window and starts the worker with arg. The controls are locked until the
		/// worker's RunWorkerCompleted handler unlocks them.
		/// </summary>
		private void StartImportExportWorker(BackgroundWorker worker, string title, bool cancel, object arg)
		{
			// Controls are locked before the worker starts, so the form's data can't be edited
			// while the worker reads it in the background.
			LockControls();
			wm.WinLocation = WaitMessageLocation;
			wm.SetLabelTitle(title);
			wm.SetLabelCount(string.Empty);
			wm.SetLabelPercent(string.Empty);
			// The cancel flag and the progress bar are reset on every start, so each run begins
			// with a fresh wait window.
			wm.bCancelled = false;
			wm.Visible = true;
			wm.SupportCancellation(cancel);
			wm.progressBar1.Value = 0;
			wm.Refresh();
			// RunWorkerAsync throws InvalidOperationException if this worker is still busy with an
			// earlier run.
			worker.RunWorkerAsync(arg);
		}

		/// <summary>
		/// Checks the header of the CSV file against Fieldnames_all. Without [Name] or [FolderName]
		/// the file is refused; with unknown column names the user chooses between importing anyway,
		/// opening the file as an article list for the mass calculation, or cancelling.
		/// </summary>
		private void DeserializeCsvImport(string filename)
		{
			string header;
			string hdr;

			using (StreamReader reader = new StreamReader(filename, Encoding.Default))
			{
				// Only the first line is read. An empty file yields null, which is checked as an
				// empty header.
				header = reader.ReadLine();
			}
			hdr = CheckImportCsvHeader(header == null ? string.Empty : header);

			if (!string.IsNullOrEmpty(hdr))
			{
				// A -1 at index 0 or 2 of ifa refuses the file with no choice offered. Other
				// header problems go on to the dialog below.
				if (ifa[0] == -1 || ifa[2] == -1)
				{
					MessageBox.Show(hdr + "\nEs wurden keine Daten importiert!", "Angebotsdaten importieren",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				DialogResult result;
				using (CsvImportConfirm dlg = new CsvImportConfirm())
				{
					dlg.sStatus = hdr + "\n\nAngebotsdaten trotzdem importieren (Ja)\noder als Importliste zur Massenkalkulation öffnen\noder abbrechen?";
					dlg.bToolTips = bToolTips;
					result = dlg.ShowDialog();
				}
				// Yes hands the file to the mass calculation and Ignore falls through to the
				// import. Any other result, such as closing the dialog, imports nothing.
				if (result == DialogResult.Yes)
				{
					// the file becomes the article list of the mass calculation
					defCalcFilePath = filename;
					toolStripItemAutoCalculate_Click(this, EventArgs.Empty);
					return;
				}
				if (result != DialogResult.Ignore)
				{
					return;
				}
			}

			// This is reached with an empty hdr (a clean header) or after Ignore. The file name is
			// the worker's argument.
			StartImportExportWorker(bgWorkerCsvImport, "Angebotsdaten importieren (.csv)...", true, filename);
		}

		private void DeserializeXmlImport(string filename)
		{
			StartImportExportWorker(bgWorkerXmlImport, "Angebotsdaten importieren (.xml)...", true, filename);
		}

		/// <summary>
		/// Backup export: SaveFolderDialog chooses all folders or one, then the file and its format
		/// (xml or csv). The export workers take the path, the folder workers "path;folder".
		/// </summary>
		private void toolStripItemExport_Click(object sender, EventArgs e)
		{
			string[] folders;
			bool bSaveAll;
			string folder;
			string ext;
			int i;

			// In help mode the click opens the help topic instead of exporting and clears the
			// flag, so the next click exports.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Portieren.html#Export");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
				return;
			}
			// The export doesn't start when ServeUpdateRequest returns false.
			if (!ServeUpdateRequest(true))
			{
				return;
			}

			// Folder names are copied in the order of Angebotsordner for the folder dialog.
			folders = new string[Angebotsordner.Count];
			for (i = 0; i < Angebotsordner.Count; i++)
			{
				folders[i] = ((FolderDS)Angebotsordner[i]).FolderName;
			}

			using (SaveFolderDialog sfd = new SaveFolderDialog())
			{
				sfd.Angebotsordner = folders;
				sfd.sAngebotsordner = toolStripAngebotsordner.Text;
				sfd.bSortList = bSortList;
				sfd.bToolTips = bToolTips;
				if (sfd.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				bSaveAll = sfd.bSaveAll;
				folder = sfd.sAngebotsordner;
			}

			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Title = "Angebotsdaten sichern (xml- oder csv-Datei)";
				// The filter puts the last used format first, which makes it the dialog's default
				// type.
				dlg.Filter = bCsvImportPref ? "csv Dateien|*.csv|xml Dateien|*.xml" : "xml Dateien|*.xml|csv Dateien|*.csv";
				dlg.InitialDirectory = defImportFilePath;
				// The suggested file name is "Angebotsdaten" for all folders, otherwise the chosen
				// folder's name.
				dlg.FileName = bSaveAll ? "Angebotsdaten" : folder;
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				// The full file path is kept and becomes InitialDirectory the next time the dialog
				// opens.
				defImportFilePath = dlg.FileName;
				// The extension is lower-cased, so ".CSV" also counts as CSV. Any other extension
				// goes to the XML workers.
				ext = Path.GetExtension(dlg.FileName).ToLower();
				bCsvImportPref = (ext == ".csv");

				if (ext == ".csv")
				{
					// The folder workers get path and folder joined by ';'. For example,
					// "Angebote.csv" and folder "Ordner1" become "Angebote.csv;Ordner1".
					if (bSaveAll)
						StartImportExportWorker(bgWorkerCsvExportAll, "Angebotsdaten sichern (.csv)...", false, dlg.FileName);
					else
						StartImportExportWorker(bgWorkerCsvExportFolder, "Angebotsdaten sichern (.csv)...", false, dlg.FileName + ";" + folder);
				}
				else
				{
					if (bSaveAll)
						StartImportExportWorker(bgWorkerXmlExportAll, "Angebotsdaten sichern (.xml)...", false, dlg.FileName);
					else
						StartImportExportWorker(bgWorkerXmlExportFolder, "Angebotsdaten sichern (.xml)...", false, dlg.FileName + ";" + folder);
				}
			}
		}

		#endregion

		/// <summary>
		/// One CSV row of the offer ds in folder sfolder; same columns and order as
		/// FolderDefCsvString and DatasetCsvHeader, read back by LoadImportCsv.
		/// </summary>
		private string FolderCsvString(Dataset ds, string sfolder)
		{
			string delim = DelimiterString(csvFieldDelimiter);

			// Name, note and folder lead the row. Every later field is appended with a delimiter
			// in front, so the row never ends with one.
			StringBuilder strb = new StringBuilder(ds.Name);

			strb.Append(delim + ds.Notiz);

			strb.Append(delim + sfolder);

			/* B. Common data fields */
			strb.Append(delim + ds.Netto.ToString());
			// Booleans are written as bool.ToString gives them, "True" or "False".
			strb.Append(delim + ds.ErlösVorgabe.ToString());
			strb.Append(delim + ds.RenditeVorgabe.ToString());
			strb.Append(delim + ds.RetroCalc.ToString());
			strb.Append(delim + ds.UStEinkaufskosten.ToString());
			strb.Append(delim + ds.UStVersandkosten.ToString());
			strb.Append(delim + ds.UStVerpackung.ToString());
			strb.Append(delim + ds.UStSonstigeKosten.ToString());
			strb.Append(delim + ds.UStAuktionsgebühr.ToString());
			strb.Append(delim + ds.UStSonderertrag.ToString());
			strb.Append(delim + ds.PayPal.ToString());
			// Numbers use ToString with no format, so they follow the current culture. With German
			// settings, 2.5 is written as "2,5".
			strb.Append(delim + ds.KäuferVersandkosten.ToString());
			strb.Append(delim + ds.Sonderertrag.ToString());
			strb.Append(delim + ds.Einkaufskosten.ToString());
			strb.Append(delim + ds.Versandkosten.ToString());
			strb.Append(delim + ds.Gewicht.ToString());
			strb.Append(delim + ds.VersandkostenProfil);
			strb.Append(delim + ds.Verpackung.ToString());
			strb.Append(delim + ds.SonstigeKosten.ToString());
			strb.Append(delim + ds.Angebotsgebühr.ToString());
			strb.Append(delim + ds.Optionsgebühr.ToString());
			// This is the only field with format "n2": two decimals with group separators, so
			// 1234.5 becomes "1.234,50" under German culture.
			strb.Append(delim + ds.Verkaufsgebühren.ToString("n2"));
			strb.Append(delim + ds.Einstellpreis.ToString());
			strb.Append(delim + ds.Verkaufserlös.ToString());
			strb.Append(delim + ds.Umsatzrendite.ToString());
			strb.Append(delim + ds.BreakEven.ToString());
			strb.Append(delim + ds.RefRendite.ToString());
			strb.Append(delim + ds.Version.ToString());

			// The lower-cased executable name picks the groups. A name with none of "_ebay",
			// "_amazon" or "_webshop" writes both groups, while "_webshop" alone writes neither
			// unless bAmazonMCF is set.
			string exename = ApplicationExeName().ToLower();
			bool bAllFlavors = exename.Contains("_ebay") == false && exename.Contains("_amazon") == false && exename.Contains("_webshop") == false;

			// C. ebay listing options
			if (bAllFlavors || exename.Contains("_ebay") == true){
				strb.Append(delim + ds.Kategorie1.ToString());
				strb.Append(delim + ds.Kategorie2.ToString());
				strb.Append(delim + ds.Shop.ToString());
				strb.Append(delim + ds.ShopLaufzeit.ToString());
				strb.Append(delim + ds.Servicestatus.ToString());
				strb.Append(delim + ds.AnzahlArtikel.ToString());
				strb.Append(delim + ds.Bilder.ToString());
				strb.Append(delim + ds.Gewerblich.ToString());
				strb.Append(delim + ds.Festpreis.ToString());
				strb.Append(delim + ds.Inserat.ToString());
				strb.Append(delim + ds.Untertitel.ToString());
				strb.Append(delim + ds.Premium.ToString());
				strb.Append(delim + ds.Startzeit.ToString());
				strb.Append(delim + ds.Vorlagen.ToString());
				strb.Append(delim + ds.Privatliste.ToString());
				strb.Append(delim + ds.OptionMindestpreis.ToString());
				strb.Append(delim + ds.Galeriebild);
				strb.Append(delim + ds.Basispaket.ToString());
				strb.Append(delim + ds.Bilderpaket.ToString());
				strb.Append(delim + ds.XXL_Foto.ToString());
				strb.Append(delim + ds.KeineAngebotsgebühr.ToString());
				strb.Append(delim + ds.KeinGarantieRabatt.ToString());
				strb.Append(delim + ds.EbayPlusAngebot.ToString());
				strb.Append(delim + ds.Startpreis.ToString());
				strb.Append(delim + ds.Mindestpreis.ToString());
				strb.Append(delim + ds.EbayPayProc.ToString());
				strb.Append(delim + ds.Anzeigen.ToString());
				strb.Append(delim + ds.Anzeigentarif.ToString());
				strb.Append(delim + ds.Lieferland.ToString());
			}

			// D. Amazon listing options
			if (bAllFlavors || exename.Contains("_amazon") == true || bAmazonMCF == true){
				// The Amazon group is also written whenever bAmazonMCF is true, even when the name
				// marks an eBay-only build.
				strb.Append(delim + ds.Lagergebühr.ToString());
				strb.Append(delim + ds.AmazonKategorie.ToString());
				strb.Append(delim + ds.AmazonVersandziel.ToString());
				strb.Append(delim + ds.AmazonGewichtsbereich.ToString());

				strb.Append(delim + ds.EuropaBestellherkunft.ToString());
				strb.Append(delim + ds.EuropaVersandland.ToString());

				strb.Append(delim + ds.AmazonPowerAnbieter.ToString());
				strb.Append(delim + ds.AmazonVersand.ToString());
				strb.Append(delim + ds.EuropaNetzwerk.ToString());
				strb.Append(delim + ds.AmazonRücksendung.ToString());
				strb.Append(delim + ds.AmazonEntsorgung.ToString());
				strb.Append(delim + ds.AmazonFolienbeutel.ToString());
				strb.Append(delim + ds.AmazonLuftpolsterfolie.ToString());
				strb.Append(delim + ds.AmazonKlebeband.ToString());
				strb.Append(delim + ds.AmazonUndurchsichtigerFB.ToString());
				strb.Append(delim + ds.AmazonEtikettierservice.ToString());
				strb.Append(delim + ds.Multichannel.ToString());
				strb.Append(delim + ds.PremiumVersand.ToString());
				strb.Append(delim + ds.PrimeSales.ToString());
			}

			// The row is returned without a line break, and the caller ends the line.
			return strb.ToString();
		}
	}
}
