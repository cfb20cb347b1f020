/*
 * Finishes a background XML import of offers, asks the user for import filter options, merges
 * imported datasets field by field into existing ones, keeps folder counts up to date and loads or
 * saves scale tables as XML or CSV. When the background worker completes, the toolstrip offer list
 * is reloaded, the result goes into an ImportList dialog or a message box, the data is marked
 * dirty and the controls are unlocked. ImportFilterDialog copies the form's option flags into the
 * filter dialog and writes them back only on OK. Those flags later decide which field groups
 * CopyFields transfers when OverwriteFields merges a dataset. Scale table import picks the XML or
 * CSV loader by file extension.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvtaVel {
	public partial class Form1 : Form {

		#region Control events

		#region bgWorkerXmlImport

		/// <summary>
		/// Runs on the UI thread after the import worker ends. An empty result means success, the
		/// string "FilterAbbruch" means the user cancelled, and any other text is reported as an
		/// error.
		/// </summary>
		private void bgWorkerXmlImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

			string ret = null;
			ImportList il = null;                                         // Liste der Importeinträge Ordner und Datasets
			string sTest;
			int suf;

			wm.Visible = false;

			// Only the first folder whose name equals the toolstrip text is reloaded; if no folder
			// matches, the offer toolstrip stays as it was.
			foreach (FolderDS cur in Angebotsordner) {
				if (cur.FolderName == toolStripAngebotsordner.Text) {
					LoadToolstripAngebote(cur.FolderID, false);
					break;
				}
			}

			// Hinzugefügte Datasets laden

			LoadOldData(oldDataset);

			// The error is checked first because reading e.Result on a BackgroundWorker whose
			// Error is set throws instead of returning a value.
			ret = (e.Error != null) ? e.Error.Message : (string)e.Result;
			
			// Form für Eingabe der zu importierenden Kalkulationen aufrufen, wenn der Hintergrundworker
			// kein Ergebnis zurückgibt

			if (String.IsNullOrEmpty(ret)) {

				if (Ordnernamen != null) {
					sTest = " (delegiert)";
					// A single delegated folder is added without its suffix, e.g. "Muster
					// (delegiert)" gives IndexOf 6 and Substring(0, 6) = "Muster"; all other name
					// sets are added as they are.
					if (Ordnernamen.Length == 1 && Ordnernamen[0].EndsWith(sTest)) {
						suf = Ordnernamen[0].IndexOf(sTest);
						toolStripAngebotsordner.Items.Add(Ordnernamen[0].Substring(0, suf));
					}
					else {
						toolStripAngebotsordner.Items.AddRange(Ordnernamen);
					}
				}

				// The list dialog appears when anything was overwritten or any folder or
				// calculation name came back; otherwise the user is only warned that nothing was
				// imported.
				if (nOverwrite != 0 || Ordnernamen.Length != 0 || Importnamen.Length != 0) {

					il = new ImportList();
					try {
						// Array.Sort works in place, so Ordnernamen and Importnamen stay sorted
						// after the dialog closes.
						if (bSortList) {
							Array.Sort<string>(Ordnernamen);
							Array.Sort<string>(Importnamen);
						}

						il.Folder = Ordnernamen;
						il.Calculation = Importnamen;
						il.nOverwrite = nOverwrite;
						il.bToolTips = bToolTips;

						il.ShowDialog();
					}
					finally {
						// Disposed in finally so the modal dialog's resources are released even if
						// ShowDialog throws.
						il.Dispose();
					}


				}
				else {
					MessageBox.Show("Es wurden keine Daten importiert!", "Angebotsdaten importieren",
						  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

			}
			else if (ret != "FilterAbbruch") {
				// Nur beim echten Fehler wird eine Meldung ausgegeben, bei Cancel keine
				MessageBox.Show("E038: " + ret + "\nEs wurden keine Daten importiert!",
					"Angebotsdaten importieren", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			// Runs after success, cancel and error alike, so the dirty flags are set and the
			// controls unlocked in every case.
			ClearUpdate();
			bAngeboteDirty = true;
			bFolderDirty   = true;	
			
			UnlockControls();
		}

		#endregion

		#region importXml

		/// <summary>
		/// Returns true only when the user confirms with OK; on cancel none of the form's option
		/// fields change. wm is hidden while the dialog is open and shown again before returning if
		/// it was visible before.
		/// </summary>
		private bool ImportFilterDialog(ImportArgs args) {

			ImportFilter imfi = null;

			int i, c;
			string[] folderNames;

			FolderDS fds = null;

			// visible records wm's state before hiding it so that only a previously visible wm is
			// shown again.
			bool
				visible        = wm.Visible,
				ok             = false;

			wm.Visible = false;

			try {
				imfi = new ImportFilter();

				imfi.ifa            = ifa;
				imfi.ImportFile     = Path.GetFileName(args.filename);
				imfi.nFolders       = args.folders;
				imfi.nDatasets      = args.datasets;
				imfi.nInputCount    = args.inputCount;

				// An empty master name tells the dialog that no master dataset exists.
				imfi.sMaster        = dsMaster == null ? String.Empty : sName;
				imfi.sReplaceSonderertrag = this.sReplaceSonderertrag;
				imfi.sReplaceSonstigeKosten = this.sReplaceSonstigeKosten;
				imfi.sReplaceNotiz  = this.sReplaceNotiz;

				imfi.nImportFilterMode = this.nImportFilterMode;
				imfi.nImportOverwrite  = this.nImportOverwrite;
				imfi.bOverwriteUnfiltered = this.bOverwriteUnfiltered;
				imfi.bKäuferVersandkosten = this.bKäuferVersandkosten;
				imfi.bImportSonderertrag  = this.bImportSonderertrag;
				imfi.bEinkaufskosten   = this.bEinkaufskosten;
				imfi.bVersandkosten    = this.bVersandkosten;
				imfi.bVerpackungskosten = this.bVerpackungskosten;
				imfi.bSonstigeKosten   = this.bSonstigeKosten;
				imfi.bAngebotsgebühr   = this.bAngebotsgebühr;
				imfi.bOptionsgebühr    = this.bOptionsgebühr;
				imfi.bKategorie        = this.bKategorie;
				imfi.bEbayShop         = this.bEbayShop;
				imfi.bEbayZusatzoptionen = this.bEbayZusatzoptionen;
				imfi.bAmazonVersandoptionen = this.bAmazonVersandoptionen;
				imfi.bKalkulationsvorgabe = this.bKalkulationsvorgabe;
				imfi.bNotiz            = this.bNotiz;

				// The dialog gets one eBay flag that is set when either the eBay or the eBay
				// Austria option is enabled.
				imfi.bEnableEbay       = (bEnableEbay || bEnableEbayAustria);
				imfi.bEnableAmazon     = bEnableAmazon;
				imfi.bSonderertrag     = bSonderertrag;

				// With a redirect, the dialog lists every existing folder name plus Ordnernamen[0]
				// if it is new. E.g. with 3 folders and no match, the loop ends at i = 3, c
				// becomes 4 and the array is [f0, f1, f2, new]; a match at index 1 breaks with i =
				// 1 and gives 3 entries.
				if (args.redirect) {
					fds = null;
					c = Angebotsordner.Count;
					for (i = 0; i < c; i++) {
						fds = (FolderDS)Angebotsordner[i];
						if (fds.FolderName == Ordnernamen[0]) {
							break;
						}
					}

					// i reaches Count only when the loop ran to the end without breaking, which
					// means no folder has that name.
					bool ad = i == Angebotsordner.Count;
					if (ad) {
						c++;
					}

					folderNames = new string[c];
					i = 0;
					foreach (FolderDS cur in Angebotsordner) {
						folderNames[i] = cur.FolderName;
						i++;
					}
					if (ad) {
						folderNames[Angebotsordner.Count] = Ordnernamen[0];
					}

					imfi.Zielordner = folderNames;
					imfi.sZielordner = Ordnernamen[0];
				}
				imfi.bEnableFolderSelect = args.redirect;


				imfi.bSortList         = this.bSortList;
				imfi.bToolTips         = this.bToolTips;

				// On OK the chosen options are written back to the form, where they steer
				// CopyFields and preset the dialog the next time it opens.
				if (imfi.ShowDialog() == DialogResult.OK) {

					this.nImportFilterMode = imfi.nImportFilterMode;
					this.nImportOverwrite  = imfi.nImportOverwrite;
					this.bOverwriteUnfiltered = imfi.bOverwriteUnfiltered;
					this.bKäuferVersandkosten = imfi.bKäuferVersandkosten;
					this.bImportSonderertrag  = imfi.bImportSonderertrag;
					this.bEinkaufskosten   = imfi.bEinkaufskosten;
					this.bVersandkosten    = imfi.bVersandkosten;
					this.bVerpackungskosten = imfi.bVerpackungskosten;
					this.bSonstigeKosten   = imfi.bSonstigeKosten;
					this.bAngebotsgebühr   = imfi.bAngebotsgebühr;
					this.bOptionsgebühr    = imfi.bOptionsgebühr;
					this.bKategorie        = imfi.bKategorie;
					this.bEbayShop         = imfi.bEbayShop;
					this.bEbayZusatzoptionen = imfi.bEbayZusatzoptionen;
					this.bAmazonVersandoptionen = imfi.bAmazonVersandoptionen;
					this.bKalkulationsvorgabe = imfi.bKalkulationsvorgabe;
					this.bNotiz            = imfi.bNotiz;

					if (args.redirect) {
						// The target folder chosen in the dialog replaces the first folder name,
						// which the import then uses.
						Ordnernamen[0]     = imfi.sZielordner;
					}

					ok = true;
				}

				if (visible) {
					wm.Visible = true;
				}
				return ok;
			}
			finally {
				// The dialog is disposed in finally, whether the method returns normally or
				// throws.
				imfi.Dispose();
			}
		}

		#endregion

		/// <summary>
		/// For each given folder, counts the offers in Angebote whose FolderID matches and stores
		/// that count, 0 included. Each folder scans the whole offer list.
		/// </summary>
		private void UpdateFolderCount(FolderDS[] farray) {

			int j;
			int c;
			FolderDS fds = null;
			Dataset dsd = null;

			for (j = 0; j < farray.Length; j++) {
				fds = farray[j];
				c = 0;
				foreach (Dataset cur in Angebote) {
					dsd = cur;
					if (dsd.FolderID == fds.FolderID) {
						c++;
					}
				}

				fds.Count = c;
			}
		}

		/// <summary>
		/// Does the same recount as the array overload, but for every folder in Angebotsordner.
		/// </summary>
		private void UpdateFolderCount() {
			int c;
			FolderDS fds = null;
			Dataset dsd = null;

			foreach (FolderDS cur in Angebotsordner) {
				fds = cur;
				c = 0;
				foreach (Dataset curds in Angebote) {
					dsd = curds;
					if (dsd.FolderID == fds.FolderID) {
						c++;
					}
				}

				fds.Count = c;
			}
		}

		/// <summary>
		/// Bestimmte Felder überschreiben
		/// </summary>
		/// <param name="importDS">Datensatz des Imports</param>
		private void OverwriteFields(Dataset importDS, Dataset ds, int mode1, int mode2) {

			string sTest = null;
			string sTest2 = null;
			Dataset dsd = null, dsd2 = null;
			int save;

			// mode1/mode2 choose the merge: 1/1 copies the selected fields from the import; 1/2
			// first resets ds from dsMaster, then copies the selected fields from the import; 2/1
			// takes the whole import and copies the selected fields back from the old ds; 2/2
			// takes the whole import, then copies the selected fields from the master. Any other
			// pair leaves ds unchanged.
			if (mode1 == 1 && mode2 == 1) {
				CopyFields(importDS, ds);
			}
			else if (mode1 == 1 && mode2 == 2) {
				// SaveDataset overwrites its second argument, so Name and FolderID are saved first
				// and put back afterwards to keep the dataset's identity.
				sTest = ds.Name;
				save  = ds.FolderID;
				SaveDataset(dsMaster, ds);
				ds.Name     = sTest;
				ds.FolderID = save;
				CopyFields(importDS, ds);
			}
			else if (mode1 == 2 && mode2 == 1) {
				sTest2 = ds.Name;
				// A snapshot of the old ds is kept so that its selected fields can be copied back
				// over the imported values.
				dsd = new Dataset();
				SaveDataset(ds, dsd);
				SaveDataset(importDS, ds);
				ds.Name = sTest2;
				CopyFields(dsd, ds);
			}
			else if (mode1 == 2 && mode2 == 2) {
				sTest = ds.Name;
				save  = ds.FolderID;
				// The master is copied into a scratch dataset so that dsMaster itself is never
				// changed.
				dsd2  = new Dataset();
				SaveDataset(dsMaster, dsd2);
				SaveDataset(importDS, ds);
				ds.Name     = sTest;
				ds.FolderID = save;
				CopyFields(dsd2, ds);
			}
		}

		/// <summary>
		/// Copies groups of fields from sds to dds. Each group is copied only when its form flag,
		/// set through ImportFilterDialog, is true; unselected groups keep dds's values.
		/// </summary>
		private void CopyFields(Dataset sds, Dataset dds) {

			if (bKäuferVersandkosten) {
				dds.KäuferVersandkosten = sds.KäuferVersandkosten;
			}

			if (bImportSonderertrag) {
				dds.Sonderertrag    = sds.Sonderertrag;
				dds.UStSonderertrag = sds.UStSonderertrag;
			}

			if (bEinkaufskosten) {
				dds.Einkaufskosten  = sds.Einkaufskosten;
				dds.UStEinkaufskosten = sds.UStEinkaufskosten;
			}

			if (bVersandkosten) {
				dds.VersandkostenProfil = sds.VersandkostenProfil;
				dds.Gewicht             = sds.Gewicht;
				dds.Versandkosten       = sds.Versandkosten;
				dds.UStVersandkosten    = sds.UStVersandkosten;
			}

			if (bVerpackungskosten) {
				dds.Verpackung          = sds.Verpackung;
				dds.UStVerpackung       = sds.UStVerpackung;
			}

			if (bSonstigeKosten) {
				dds.SonstigeKosten      = sds.SonstigeKosten;
				dds.UStSonstigeKosten   = sds.UStSonstigeKosten;
			}

			// The offer fee is copied only when no platform is enabled, neither eBay (either
			// variant) nor Amazon.
			if (bAngebotsgebühr && (!bEnableEbay && !bEnableEbayAustria) && !bEnableAmazon) {
				dds.Angebotsgebühr      = sds.Angebotsgebühr;
				dds.UStAuktionsgebühr   = sds.UStAuktionsgebühr;
			}

			// && binds tighter than ||, so the fee is copied when no platform is enabled or when
			// eBay is enabled with manual option fees. With only Amazon enabled, both sides are
			// false and nothing is copied. Both fee groups write UStAuktionsgebühr.
			if (bOptionsgebühr) {
				if ((!bEnableEbay && !bEnableEbayAustria) && !bEnableAmazon ||
					((bEnableEbay || bEnableEbayAustria) && bOptionsgebührManuell)) {
					dds.Optionsgebühr       = sds.Optionsgebühr;
					dds.UStAuktionsgebühr   = sds.UStAuktionsgebühr;
				}
			}

			if (bKategorie) {
				dds.Kategorie1          = sds.Kategorie1;
				dds.Kategorie2          = sds.Kategorie2;
				dds.AmazonKategorie     = sds.AmazonKategorie;
			}

			if (bEbayShop) {
				dds.Shop                = sds.Shop;
				dds.ShopLaufzeit        = sds.ShopLaufzeit;
				dds.AnzahlArtikel       = sds.AnzahlArtikel;
			}

			if (bEbayZusatzoptionen) {
				dds.Basispaket          = sds.Basispaket;
				dds.Untertitel          = sds.Untertitel;
				dds.Premium             = sds.Premium;
				dds.Startzeit           = sds.Startzeit;
				dds.Vorlagen            = sds.Vorlagen;
				dds.Privatliste         = sds.Privatliste;
			}

			if (bAmazonVersandoptionen) {
				dds.Lagergebühr                = sds.Lagergebühr;
				dds.AmazonVersandziel          = sds.AmazonVersandziel;
				dds.AmazonVersand              = sds.AmazonVersand;
				dds.AmazonEntsorgung           = sds.AmazonEntsorgung;
				dds.AmazonEtikettierservice    = sds.AmazonEtikettierservice;
				dds.AmazonFolienbeutel         = sds.AmazonFolienbeutel;
				dds.AmazonGewichtsbereich      = sds.AmazonGewichtsbereich;
				dds.AmazonKlebeband            = sds.AmazonKlebeband;
				dds.AmazonLuftpolsterfolie     = sds.AmazonLuftpolsterfolie;
				dds.AmazonRücksendung          = sds.AmazonRücksendung;
				dds.AmazonUndurchsichtigerFB   = sds.AmazonUndurchsichtigerFB;
				dds.EuropaNetzwerk             = sds.EuropaNetzwerk;
				dds.EuropaBestellherkunft      = sds.EuropaBestellherkunft;
				dds.EuropaVersandland          = sds.EuropaVersandland;
			}

			// The two preset flags are copied first, so the source's flags decide which single
			// target value follows: Umsatzrendite, else Verkaufserlös, else Einstellpreis.
			if (bKalkulationsvorgabe) {
				dds.RenditeVorgabe      = sds.RenditeVorgabe;
				dds.ErlösVorgabe        = sds.ErlösVorgabe;
				if (dds.RenditeVorgabe) {
					dds.Umsatzrendite   = sds.Umsatzrendite;
				}
				else if (dds.ErlösVorgabe) {
					dds.Verkaufserlös   = sds.Verkaufserlös;
				}
				else {
					dds.Einstellpreis   = sds.Einstellpreis;
				}
			}

			if (bNotiz) {
				dds.Notiz = sds.Notiz;
			}
		}

		/// <summary>
		/// Removes every offer whose Name is null or empty and returns how many were removed. The
		/// dirty flag is set only when at least one offer is removed.
		/// </summary>
		private int AngeboteBereinigen() {
			int i;
			int n = 0;

			for (i = 0; i < Angebote.Count; i++) {
				if (String.IsNullOrEmpty(((Dataset)Angebote[i]).Name)) {
					// Removing shifts the later items down by one. E.g. with [a, "", ""], the
					// empty entry at 1 is removed, i goes back to 0 and then up to 1 again, so the
					// second empty entry, now at 1, is removed too.
					Angebote.RemoveAt(i);
					n++;
					i--;       // Achtung: alten Wert zurücksetzen, Iteration wird erhöht!
					bAngeboteDirty = true;
				}
			}
			return n;
		}

		#endregion

		#region generic ScaleTable Import

		/// <summary>
		/// In help mode a click shows the help topic and ends help mode. Otherwise the import goes
		/// ahead only if ServeUpdateRequest(true) succeeds, and memUsage is disabled while the file
		/// dialog and the loader run.
		/// </summary>
		private void toolStripItemScaleDataImport_Click(object sender, EventArgs e) {

			OpenFileDialog ofd = null;

			if (bHelpFlag) {
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ScaleTableSaveInsert.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
			}
			else {
				if (!ServeUpdateRequest(true)) {
					return;
				}

				if (memUsage.Visible) {
					memUsage.EnableControl(false);
				}


				try {
					ofd = new OpenFileDialog();
					ofd.Title            = "Staffelvorlagen importieren (xml- oder csv-Datei)";
					// The filter for the last used file type comes first, so the dialog opens with
					// that type selected.
					ofd.Filter           = bCsvImportPref ? "csv Dateien|*.csv|xml Dateien|*.xml" :
													 "xml Dateien|*.xml|csv Dateien|*.csv";
					ofd.Multiselect      = false;
					ofd.InitialDirectory = defImportFilePath;

					if (ofd.ShowDialog() == DialogResult.OK) {
						// The full file name is stored and then used as InitialDirectory the next
						// time.
						defImportFilePath = ofd.FileName;

						// The extension is lower-cased, so ".XML" counts as XML; every other
						// extension goes to the CSV loader.
						String extension = Path.GetExtension(ofd.FileName).ToLower();
						bCsvImportPref = extension == ".csv";

						if (extension == ".xml") {
							DeserializeXmlScaleTables(ofd.FileName);
						}
						else {
							LoadCsvScaleTableAdvanced(ofd.FileName);
						}
					}

					if (memUsage.Visible) {
						memUsage.EnableControl(true);
					}
				}
				finally {
					ofd.Dispose();
				}
			}
		}

		#region loadXml-Staffelliste


		/// <summary>
		/// Reads an OrderedItemsScaleTables document and hands it to LoadXmlScaleTables. Any
		/// exception from deserializing or loading leads to the same single "invalid data" message,
		/// and the reader is closed afterwards.
		/// </summary>
		private void DeserializeXmlScaleTables(String filename)
		{
			TextReader reader = null;
			OrderedItemsScaleTables items = new OrderedItemsScaleTables();

			reader = new StreamReader(filename);
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(OrderedItemsScaleTables));
				// "as" gives null instead of throwing if the result is of another type.
				items = serializer.Deserialize(reader) as OrderedItemsScaleTables;
				LoadXmlScaleTables(items, filename);
			}
			catch (Exception)
			{
				MessageBox.Show("Die Datei enthält keine gültigen Import-Daten!", "Staffelvorlagen einfügen",
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			reader.Close();
		}

		#endregion


		/// <summary>
		/// Compares case-insensitively against the five scale table keywords.
		/// </summary>
		private bool isScaleTableKeyword(String kw) {
			kw = kw.ToLower();
			return kw == "#rendite_vk" ||
				   kw == "#rendite_ek" ||
				   kw == "#erloes_vk"  ||
				   kw == "#erloes_ek"  ||
				   kw == "#preisregel";
		}

		/// <summary>
		/// Reads a delimited CSV file whose first line is a header. A header ending in "rundung",
		/// "aufrunden" and "korrektur" columns loads price rules into PriceRulesArray. Otherwise
		/// the first two header columns choose one of four scale lists (rule 0–3), and the file
		/// name becomes the table name.
		/// </summary>
		private void LoadCsvScaleTableObsolete(String filename) {

			const int defScaleRate = -1000;
			int  rule = -1;

			ArrayList listRates   = null;
			StreamReader reader   = null;

			String sFirstLine     = String.Empty;
			String sSecondLine    = String.Empty;
			String sThirdLine     = String.Empty;

			String title = Path.GetFileNameWithoutExtension(filename);
			String[] fields = null;

			string sKeyword = null;                                       // keyword of first line

			// Index order matches rule: 0 ReturnsVK, 1 ReturnsEK, 2 ProfitVK, 3 ProfitEK, 4 price
			// rules; trailing dots in the menu texts are removed.
			String[] displayable   = { toolStripItemScaleReturnsVK.Text.TrimEnd('.'),
			                           toolStripItemScaleReturnsEK.Text.TrimEnd('.'),
			                           toolStripItemScaleProfitVK .Text.TrimEnd('.'),
			                           toolStripItemScaleProfitEK .Text.TrimEnd('.'),
			                           toolStripItemPriceRules    .Text.TrimEnd('.') };
			bool
				malformed         = false,
				exists            = false;

			IEnumerator e     = null;

			ScaleRateArray
				key         = null,
				srarray2    = null;
			ScaleRateArray
				srarray     = null;
			string
				line        = String.Empty;

			// identify first and second line

			sFirstLine  = String.Empty;
			sSecondLine = String.Empty;
			sThirdLine  = String.Empty;
			rule        = -1;
			exists      = false;

			reader      = new StreamReader(filename, Encoding.Default);

			sKeyword = reader.ReadLine();
			// The delimiter is taken from the header line and then used to split every later row.
			importFieldDelimiter = ImportFieldDelimiter(sKeyword);
			fields = sKeyword.Split((char)importFieldDelimiter);

			// Missing header columns throw IndexOutOfRange and are ignored, so they stay empty
			// strings. E.g. a two-column header leaves sThirdLine empty and takes the scale
			// branch.
			try {
				sFirstLine  = fields[0].ToLower();
				sSecondLine = fields[1].ToLower();
				sThirdLine  = fields[2].ToLower();
			}
			catch (Exception) {
			}

			// Scale branch: a selling price column (replacement name, "einstellpreis",
			// "verkaufspreis") or a purchase column ("einkauf"), combined with a "rendite" or
			// "erlös" column, gives rule 0 or 2 for selling price and 1 or 3 for purchase.
			if (String.IsNullOrEmpty(sThirdLine) ||
				sThirdLine.Contains("staffelwert") ||
				sThirdLine.Contains("anwenden")) {

				if (sFirstLine.Contains(sReplaceEinstellpreis.ToLower()) || sFirstLine.Contains("einstellpreis") ||
					sFirstLine.Contains("verkaufspreis")) {

					if (sSecondLine.Contains("rendite") || sSecondLine.Contains(sReplaceUmsatzrendite.ToLower())) {
						listRates = SetpointsReturnVK;
						rule = 0;
					}
					else if (sSecondLine.Contains("erlös") || sSecondLine.Contains(sReplaceVerkaufserlös.ToLower())) {
						listRates = SetpointsProfitVK;
						rule = 2;
					}
				}
				else if (sFirstLine.Contains("einkauf")) {
					if (sSecondLine.Contains("rendite") || sSecondLine.Contains(sReplaceUmsatzrendite.ToLower())) {
						listRates = SetpointsReturnEK;
						rule = 1;
					}
					else if (sSecondLine.Contains("erlös") || sSecondLine.Contains(sReplaceVerkaufserlös.ToLower())) {
						listRates = SetpointsProfitEK;
						rule = 3;
					}
				}
			}
			else {
				// Price rule branch: the header needs at least four columns, a price, then
				// "rundung", "aufrunden" and "korrektur".
				if (sFirstLine.Contains(sReplaceEinstellpreis.ToLower()) || sFirstLine.Contains("verkaufspreis")) {
					if (sSecondLine.Contains("rundung") &&
						sThirdLine.Contains("aufrunden") &&
						fields.Length >= 4 &&
						fields[3].ToLower().Contains("korrektur")) {

						// PriceRuleArrayList füllen

						PriceRulesArray.Clear();
						// PriceRulesArray is already cleared here, so after a bad row it holds
						// only the rules parsed before that row.
						malformed = false;

						// Peek returns -1 at end of stream. A blank line ends the table, but
						// counts as malformed if more text follows. Each row needs four decimal
						// columns, parsed with the current culture.
						while (reader.Peek() > 0) {
							line = reader.ReadLine().Trim((char)importFieldDelimiter).Trim();
							if (String.IsNullOrEmpty(line)) { // mehrere Leerzeilen zwischen den Staffeln
								if (reader.Peek() > 0) {
									malformed = true;
								}
								break;
							}

							string[] fieldsPriceRule = line.Split((char)importFieldDelimiter);
							if (fieldsPriceRule.Length < 4) {
								malformed = true;
								break;
							}

							try {
								decimal dPriceBoundary  = System.Convert.ToDecimal(fieldsPriceRule[0]);
								decimal dAddition       = System.Convert.ToDecimal(fieldsPriceRule[1]);
								decimal sw              = System.Convert.ToDecimal(fieldsPriceRule[2]);
								decimal sr              = System.Convert.ToDecimal(fieldsPriceRule[3]);
								PriceRulesArray.Add(new PriceRule(dPriceBoundary, dAddition, sw, sr));
							}
							catch (Exception) {
								malformed = true;
								break;
							}
						}
						reader.Close();

						if (malformed) {
							MessageBox.Show("Ungültiges Staffelformat!", "Lade Staffelvorlage",
											MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						else { 
							if (MessageBox.Show("Die Schwellenpreistabelle '" + title + "'\nwurde erfolgreich geladen." + "\n\nIm Editor ansehen?",
								"Lade Staffelvorlage", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
								toolStripItemPriceRules_Click(null, null);
							}
						}
						// Returns here in every case, so a price rule file never reaches the scale
						// list code below.
						return;
					}
				}
			}

			// rule stays -1 when the header matched no branch, including a price-rule-like header
			// that fails one of its column checks.
			if (rule == -1) {
				MessageBox.Show("Die Datei '" + Path.GetFileName(filename) + "'\nenthält keine gültige Staffelvorlage!",
								"Lade Staffelvorlage",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				reader.Close();
				return;
			}

			// Liste auf vorhandenen Namen testen, ggf. bestehende Liste löschen
			e    = listRates.GetEnumerator();
			while (e.MoveNext()) {
				key = (ScaleRateArray)e.Current;

				if (key.Name == title) {
					if (MessageBox.Show("Die Staffelvorlage '" + title + "'\nexistiert bereits! Überschreiben?",
						"Lade Staffelvorlage", MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) == DialogResult.No) {
						reader.Close();
						return;
					}
					exists = true;
				}
			}
			

			srarray = new ScaleRateArray(title);

			// zuerst Satz von pseudo=-1000 entfernen: einzige Möglichkeit, von der csv her loszulassen

			malformed = false;

			// Each row needs two decimals; a third column makes doInsert true only if it is
			// exactly "1", and without it doInsert is true. A row with -1000 in either value, such
			// as "5;-1000", is skipped.
			while (reader.Peek() > 0) {
				line = reader.ReadLine().Trim((char)importFieldDelimiter).Trim();
				if (String.IsNullOrEmpty(line)) {						// mehrere Leerzeilen zwischen den Staffeln
					if (reader.Peek() > 0) {
						malformed = true;
					}
					break;
				}
 
				fields = line.Split((char)importFieldDelimiter);
				if (fields.Length < 2) {
					malformed = true;
					break;
				}

				try {
					bool doInsert = true;

					if (fields.Length > 2) {
						doInsert = fields[2] == "1";
					}

					if (System.Convert.ToDecimal(fields[0]) != defScaleRate &&
						System.Convert.ToDecimal(fields[1])  != defScaleRate) {

						srarray.Add(new ScaleRate(doInsert,
												  System.Convert.ToDecimal(fields[0]),
												  System.Convert.ToDecimal(fields[1])));
					}
				}
				catch (Exception) {
					malformed = true;
					break;
				}
			}

			reader.Close();

			if (malformed) {
				MessageBox.Show("Ungültiges Staffelformat!", "Lade Staffelvorlage",
								MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else {
				// The old table is removed first so that the list holds only one table with this
				// name; the new table is added at the end.
				if (exists) {
       				e    = listRates.GetEnumerator();
					while (e.MoveNext()) {
						srarray2 = (ScaleRateArray)e.Current;
						if (srarray2.Name == title) {
							listRates.Remove(srarray2);
							break;
						}
					}
				}
				listRates.Add(srarray);

				if (MessageBox.Show("Die Staffelvorlage '" + title + "'\nwurde erfolgreich als\n'" + displayable[rule] +
									"'\ngeladen. Im Editor ansehen?", "Lade Staffelvorlage",
									MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {

					// The preset name of the chosen kind is set before its editor opens, so the
					// editor starts on the table just loaded.
					switch (rule) {
					case 0:
						sPresetScaleReturnsVK = title;
						toolStripItemScaleReturnsVK_Click(null, null);
						break;
					case 1:
						sPresetScaleReturnsEK = title;
						toolStripItemScaleReturnsEK_Click(null, null);
						break;
					case 2:
						sPresetScaleProfitVK  = title;
						toolStripItemScaleProfitVK_Click(null, null);
						break;
					case 3:
						sPresetScaleProfitEK  = title;
						toolStripItemScaleProfitEK_Click(null, null);
						break;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Fills a new OrderedItemsScaleTables through SaveItemsScaleTables for the given mode and
		/// writes it as XML. Errors are shown as E025, and the writer is closed afterwards.
		/// </summary>
		private void SaveXmlScaleTables(String filename, int mode) {

			OrderedItemsScaleTables items;
			TextWriter writer     = null;
			Exception ex          = null;
			XmlSerializer xs      = null;

			// StreamWriter creates or truncates the file before the items are built, so the file
			// is already emptied if building or serializing fails.
			writer = new StreamWriter(filename);
			xs = new XmlSerializer(typeof(OrderedItemsScaleTables));
			items = new OrderedItemsScaleTables();

			try {
				SaveItemsScaleTables(items, mode);
				xs.Serialize(writer, items);
			}
			catch (Exception e) {
				ex = e;
				MessageBox.Show("E025: " + ex.Message,
								"Versandkostenprofile sichern", MessageBoxButtons.OK,
								MessageBoxIcon.Hand);
			}
			writer.Close();
		}
	}
}
