/*
 * Imports offer datasets into Angebote and folders into Angebotsordner, either from a delimited
 * text file or from one of three XML-serialized layouts, on BackgroundWorker threads. Both import
 * paths show the filter dialog on the UI thread through Invoke and use its return value to go on
 * or stop. Each path snapshots the existing offer names and matches incoming datasets by name and
 * folder. A match is overwritten, filtered or left alone; a new dataset is queued and appended
 * only after the loop. The workers leave their results in shared fields (Importnamen, Ordnernamen,
 * IOrdnernamen, nOverwrite, e.Result), and the completion handler reads them to report to the
 * user.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Positions in the ifa array, which in turn holds the column index of each field within a
        /// split CSV line, as in linearray[ifa[(int)IFA.FolderID]].
        /// </summary>
        private enum IFA { DSName, Abgabepreis, FolderID }

        /// <summary>
        /// Reads the file named in e.Argument twice. The first pass counts rows and folder runs so
        /// the arrays can be sized and the dialog filled. The second pass imports. An empty
        /// e.Result at the end means success, and "FilterAbbruch" means the user cancelled.
        /// </summary>
        private void bgWorkerCsvImport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            StreamReader reader = null;
            string line;
            int ip, ip2, ip3, szImportData, iOrdner, iFolder, nLines, nFolders;
            float progress;
            Dataset dsImport, dsExisting = null;
            FolderDS fdsOrdner = null;
            string[] linearray, foldernames;
            Exception Fehler;
            string oldfoldername = null;
            string newfoldername;
            string fileheader = null;
            ArrayList ialRealImports;

            // Encoding.Default decodes the file with the system ANSI code page, so the CSV text is
            // read as such, not as UTF-8.
            reader = new StreamReader((string)e.Argument, System.Text.Encoding.Default);
            bgWorkerCsvImport.ReportProgress(15);

            // dsMaster takes the currently selected offer when iAngebot is a valid index into
            // Angebote, otherwise null.
            if (iAngebot >= 0 && iAngebot < Angebote.Count)
                dsMaster = (Dataset)Angebote[iAngebot];
            else
                dsMaster = null;

            // The header is only skipped; its content is not used for column mapping, which comes
            // from ifa.
            fileheader = reader.ReadLine();
            // The first data line seeds the folder tracking. Its folder becomes both the start
            // value for run counting and the default name proposed in the dialog.
            linearray = reader.ReadLine().Split(new char[] { (char)importFieldDelimiter }); // first data line
            newfoldername = linearray[ifa[(int)IFA.FolderID]];
            oldfoldername = newfoldername;
            // A row counts as a dataset only when its name column is non-empty, and the first data
            // line follows the same rule.
            nLines = (string.IsNullOrEmpty(linearray[ifa[(int)IFA.DSName]]))? 0: 1;
            nFolders = 1;

            // First pass: nLines counts named rows and nFolders counts changes of the folder
            // column between consecutive non-blank rows. It counts runs, not distinct names, so
            // folder values A, A, B, A give nFolders = 3.
            while (reader.Peek() > -1)
            {
                line = reader.ReadLine();

                if (string.IsNullOrEmpty(line))
                    continue;
                linearray = line.Split(new char[] { (char)importFieldDelimiter });

                if (!string.IsNullOrEmpty(linearray[ifa[(int)IFA.DSName]]))
                    ++nLines;

                string linefoldername = linearray[ifa[(int)IFA.FolderID]];
                if (linefoldername != oldfoldername)
                {
                    ++nFolders;
                    oldfoldername = linefoldername;
                }
            }
            reader.Close();

            bool b1UserFolder;

            // A file whose rows all name the same folder (one run) takes the single-folder branch
            // below, where the user may rename the target folder.
            if (nFolders == 1)
                b1UserFolder = true;
            else
                b1UserFolder = false;

            // Import-Optionen

            if (bPremiumVersion)
                nSaveDsCount = nLines;
            else
                nSaveDsCount = Math.Min(nLines, 10);

            szImportData = 0;
            iOrdner = 0;

            ialRealImports = new ArrayList();
            nOverwrite = 0;

            // An empty string marks success for the completion handler; the error paths below
            // replace it with a message.
            e.Result = string.Empty;

            bool result = false;
            // If the progress window was already cancelled, the dialog is skipped, result stays
            // false and the import ends as "FilterAbbruch".
            if (!wm.bCancelled)
            {
                foldernames = new string[1];
                foldernames[0] = newfoldername;

                // Ordnernamen carries the proposed folder name into the dialog, and the dialog may
                // write a different name back into Ordnernamen[0].
                Ordnernamen = foldernames; // CSV-Ordner am ehesten voranstellen

                Form1.FilterDlg fd = new Form1.FilterDlg(ImportFilterDialog);
                Form1.ImportArgs fa = new Form1.ImportArgs((string)e.Argument, nFolders, nLines, nSaveDsCount, b1UserFolder);
                // DoWork runs off the UI thread, so the dialog runs through Invoke, which blocks
                // until it returns its bool; true means go on.
                result = (bool)this.Invoke(fd, fa);
            }
            if (result == false)
            {
                e.Result = "FilterAbbruch";
            }
            else
            { 
                // A changed name means the user redirected the import into another folder; new
                // folders created this way get " (delegiert)" appended in the displayed name list.
                Boolean bOrdnerDelegiert = (Ordnernamen[0] != newfoldername);
                newfoldername = Ordnernamen[0];

                dtCalcStart = DateTime.Now;

                // Snapshot of existing offer names in Angebote order, so an index found here is
                // read back as Angebote[index]. Imports are only appended after the loop, so two
                // rows with the same name in one file both count as new.
                string[] xAngebotsnamen = new string[Angebote.Count];
                int j;
        
                for (j = 0; j < Angebote.Count; ++j)
                {
                    Dataset ds = (Dataset)Angebote[j];
                    xAngebotsnamen[j] = ds.Name;
                }
                progress = 0;
                // Sized to upper bounds (nLines for offers, nFolders for folders) and trimmed to
                // the used length after the import.
                Importnamen = new string[nLines];
                // Ordnernamen holds display names and IOrdnernamen the plain names that go to the
                // folder drop-down. Both are indexed by iOrdner and record only folders created by
                // this import.
                Ordnernamen = new string[nFolders];
                IOrdnernamen = new string[nFolders];

                UpdateFolderCount();

                // Second pass, reopened from the start because the first reader was closed; the
                // header line is skipped again.
                reader = new StreamReader((string)e.Argument, System.Text.Encoding.Default);
                reader.ReadLine(); // header wurde bereits weiter oben gelesen

                if (b1UserFolder)
                {
                    try
                    {
                        // Linear search by folder name; if the loop runs to the end, iFolder
                        // equals Count and the folder is created with a fresh ID from NewFolderID.
                        for (iFolder = 0; iFolder < Angebotsordner.Count; ++iFolder)
                        {
                            fdsOrdner = (FolderDS)Angebotsordner[iFolder];
                            if (fdsOrdner.FolderName == newfoldername)
                                break;
                        }
                        if (iFolder == Angebotsordner.Count)
                        {
                            fdsOrdner = new FolderDS(newfoldername, NewFolderID());
                            Angebotsordner.Add(fdsOrdner);
                            IOrdnernamen[iOrdner] = newfoldername;
                            if (bOrdnerDelegiert)
                                Ordnernamen[iOrdner] = newfoldername + " (delegiert)";
                            else
                                Ordnernamen[iOrdner] = newfoldername;
                            ++iOrdner;
                        }
                        // An empty target folder cannot hold a name match, so the duplicate search
                        // below is skipped and every row is treated as new.
                        bool b1stNewFolder = (fdsOrdner.Count == 0) ? true : false;

                        while (reader.Peek() > -1)
                        {
                            line = reader.ReadLine();

                            if (string.IsNullOrEmpty(line))
                                continue;
                            linearray = line.Split(new char[] { (char)importFieldDelimiter });

                            string datasetname = linearray[ifa[(int)IFA.DSName]];
                            if (string.IsNullOrEmpty(datasetname))
                                continue;

                            // The new Dataset takes the target folder's ID, so all rows land in
                            // the one chosen folder whatever their own folder column says.
                            dsImport = new Dataset(datasetname, fdsOrdner.FolderID);
                            // A row that LoadImportCsv rejects stops the loop with a format
                            // message. Rows handled before it stay applied: overwrites are already
                            // saved and queued new datasets are still appended at the end.
                            if (!LoadImportCsv(dsImport, linearray))
                            {
                                e.Result = "csv Formatfehler!";
                                break;
                            }
                            // Imported datasets start at Version 0, and one shipping-cost profile
                            // name is rewritten to another before matching.
                            dsImport.Version = 0;
                            if (dsImport.VersandkostenProfil == "DP Warensendung Maxi")
                                dsImport.VersandkostenProfil = "DP Warensendung Groß";
                            // bOldAmazonData is a shared flag set elsewhere (the XML worker sets
                            // it); when true, each imported dataset gets
                            // UpdateAmazonFBAParameters.
                            if (bOldAmazonData)
                                UpdateAmazonFBAParameters(dsImport);

                            // ist gleichnamiges Dataset vorhanden?

                            ip = -1;
                            if (!b1stNewFolder)
                            {
                                // Searches from ip for the next offer with the same name and
                                // accepts it only if it is in the target folder; otherwise it
                                // resumes one past the hit. Example: names [X, Y, X] with the
                                // folder matching only at index 2: hit 0 is rejected, the search
                                // restarts at 1 and finds 2. ip ends as -1 when no same-folder
                                // match exists.
                                ip = 0; // merke potentiellen match
                                do
                                {
                                    ip = Array.IndexOf(xAngebotsnamen, datasetname, ip);
                                    if (ip == -1)
                                        break;
                                    dsExisting = (Dataset)Angebote[ip];
                                    if (dsExisting.FolderID == fdsOrdner.FolderID)
                                        break;
                                    ++ip;
                                } while (ip <= xAngebotsnamen.Length);
                            }
                            // No match: with no filter the parsed dataset is queued as is; with a
                            // filter a fresh Dataset is built and OverwriteFields copies fields
                            // into it in mode 2.
                            if (ip == -1)
                            {
                                if (nImportFilterMode == 0) // kein Filter aktiviert
                                    ialRealImports.Add(dsImport);
                                else // generiere aus dsImport ein neues Dataset mit Defaultwerten sowie Filterwerten
                                {
                                    dsExisting = new Dataset(dsImport.Name, dsImport.FolderID);
                                    OverwriteFields(dsImport, dsExisting, nImportFilterMode, 2); // sowohl Filter- wie auch Overwriteeinstellung
                                    ialRealImports.Add(dsExisting);
                                }
                                Importnamen[szImportData] = dsImport.Name;
                                ++szImportData;
                            }
                            else // Datasetname bereits vorhanden
                            {
                                // Match: with no filter and bOverwriteUnfiltered set, the whole
                                // dataset is saved over the existing one. With a filter, only a
                                // non-zero nImportOverwrite leads to field-wise overwriting;
                                // otherwise the row is dropped and not listed.
                                if (nImportFilterMode == 0 && bOverwriteUnfiltered)
                                {
                                    // filter aus, überschreiben on
                                    SaveDataset(dsImport, dsExisting);
                                    ++nOverwrite;
                                    Importnamen[szImportData] = datasetname;
                                    ++szImportData;
                                }
                                else if (nImportOverwrite != 0)
                                {
                                    // filter an, nur überlappende Felder bzw. überlappende Felder und im Overwriteset nicht vordefinierte
                                    OverwriteFields(dsImport, dsExisting, nImportFilterMode, nImportOverwrite);
                                    ++nOverwrite;
                                    Importnamen[szImportData] = datasetname;
                                    ++szImportData;
                                }
                                // sonst nichts
                            }
                            // Cancellation is checked after each dataset, so the one in progress
                            // is still applied and queued new datasets are still appended after
                            // the loop.
                            if (wm.bCancelled)
                            {
                                e.Result = "FilterAbbruch";
                                break;
                            }
                            // Progress advances progressBar1.Maximum / nLines per dataset and is
                            // reported only when its integer part changes. Example: Maximum 100
                            // with 400 rows gives 0.25 per row, so a report goes out every fourth
                            // row.
                            ip = (int)progress;
                            progress += ((float)wm.progressBar1.Maximum) / ((float)nLines);
                            ip2 = (int)progress;
                            if (ip2 != ip)
                                bgWorkerCsvImport.ReportProgress(ip2);
                            // Reaching zero ends the import early, which enforces the 10-dataset
                            // limit when bPremiumVersion is off.
                            --nSaveDsCount;
                            if (nSaveDsCount == 0)
                                break;
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Any exception in the loop ends the import, and its message becomes
                        // e.Result for the completion handler to show.
                        Fehler = Ex;
                        e.Result = Fehler.Message;
                    }
                }
                else
                {
                    try
                    {
                        // Multi-folder case: each row's folder column picks or creates its own
                        // target folder, with no renaming by the dialog.
                        while (reader.Peek() >= 0)
                        {
                            line = reader.ReadLine();

                            if (string.IsNullOrEmpty(line))
                                continue;
                            linearray = line.Split(new char[] { (char)importFieldDelimiter });

                            string datasetname = linearray[ifa[(int)IFA.DSName]];
                            newfoldername = linearray[ifa[(int)IFA.FolderID]];
                          
                            for (iFolder = 0; iFolder < Angebotsordner.Count; ++iFolder)
                            {
                                fdsOrdner = (FolderDS)Angebotsordner[iFolder];
                                if (fdsOrdner.FolderName == newfoldername)
                                    break;
                            }
                            // Folder creation happens before the empty-name check, so a row with
                            // only a folder value still creates that folder.
                            if (iFolder == Angebotsordner.Count)
                            {
                                fdsOrdner = new FolderDS(newfoldername, NewFolderID());
                                Angebotsordner.Add(fdsOrdner);
                                IOrdnernamen[iOrdner] = newfoldername;
                                Ordnernamen[iOrdner] = newfoldername;
                                ++iOrdner;
                            }
                            if (string.IsNullOrEmpty(datasetname))
                                continue;

                            // Evaluated per row, because each row may target a different folder.
                            bool b1stNewFolder = (fdsOrdner.Count == 0) ? true : false;

                            dsImport = new Dataset(datasetname, fdsOrdner.FolderID);
                            if (!LoadImportCsv(dsImport, linearray))
                            {
                                e.Result = "csv Formatfehler!";
                                break;
                            }
                            dsImport.Version = 0;
                            if (dsImport.VersandkostenProfil == "DP Warensendung Maxi")
                                dsImport.VersandkostenProfil = "DP Warensendung Groß";
                            if (bOldAmazonData)
                                UpdateAmazonFBAParameters(dsImport);

                            // ist gleichnamiges Dataset vorhanden?

                            ip2 = -1;
                            if (!b1stNewFolder)
                            {
                                ip2 = 0; // merke potentiellen match
                                do
                                {
                                    ip2 = Array.IndexOf(xAngebotsnamen, datasetname, ip2);
                                    if (ip2 == -1)
                                        break;
                                    dsExisting = (Dataset)Angebote[ip2];
                                    if (dsExisting.FolderID == fdsOrdner.FolderID)
                                        break;
                                    ++ip2;
                                } while (ip2 <= xAngebotsnamen.Length);
                            }
                            if (ip2 == -1) // noch kein Dateset dieses Namens im jeweiligen Ordner vorhanden -> neuer Datensatz kann geschrieben werden
                            {
                                if (nImportFilterMode == 0) // kein Filter aktiviert
                                {
                                    ialRealImports.Add(dsImport);
                                    Importnamen[szImportData] = dsImport.Name;
                                    ++szImportData;
                                }
                                else // generiere aus dsImport ein neues Dataset mit Defaultwerten sowie Filterwerten
                                {
                                    dsExisting = new Dataset(dsImport.Name, dsImport.FolderID);
                                    OverwriteFields(dsImport, dsExisting, nImportFilterMode, 2); // sowohl Filter- wie auch Overwriteeinstellung
                                    ialRealImports.Add(dsExisting);
                                    Importnamen[szImportData] = dsExisting.Name;
                                    ++szImportData;
                                }
                            }
                            else // Datasetname bereits vorhanden
                            {
                                if (nImportFilterMode == 0 && bOverwriteUnfiltered)
                                {
                                    // filter aus, überschreiben on
                                    SaveDataset(dsImport, dsExisting);
                                    ++nOverwrite;
                                    Importnamen[szImportData] = datasetname;
                                    ++szImportData;
                                }
                                else if (nImportOverwrite != 0)
                                {
                                    // filter an, nur überlappende Felder bzw. überlappende Felder und im Overwriteset nicht vordefinierte
                                    OverwriteFields(dsImport, dsExisting, nImportFilterMode, nImportOverwrite);
                                    ++nOverwrite;
                                    Importnamen[szImportData] = datasetname;
                                    ++szImportData;
                                }
                                // sonst nichts
                            }
                            if (wm.bCancelled)
                            {
                                e.Result = "FilterAbbruch";
                                break;
                            }
                            // ip2 is reused here as the previous integer progress, since its role
                            // as the match index is over for this row.
                            ip2 = (int)progress;
                            progress += ((float)wm.progressBar1.Maximum) / ((float)nLines);
                            ip3 = (int)progress;
                            if (ip3 != ip2)
                                bgWorkerCsvImport.ReportProgress(ip3);
                            --nSaveDsCount;
                            if (nSaveDsCount == 0)
                                break;
                        }
                    }
                    catch (Exception Ex)
                    {
                        Fehler = Ex;
                        e.Result = Fehler.Message;
                    }
                }
                // The name arrays were sized to the upper bounds found in the first pass and are
                // trimmed to the counts actually used.
                reader.Close();
                Array.Resize(ref Importnamen, szImportData);
                Array.Resize(ref Ordnernamen, iOrdner);
                Array.Resize(ref IOrdnernamen, iOrdner);

                UpdateFolderCount();

                // Queued new datasets are appended only now, after all matching against the
                // snapshot is done.
                Angebote.AddRange(ialRealImports);
            }
        }

        private void bgWorkerCsvImport_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Clamped so a rounding overshoot of the float progress cannot exceed the bar's
            // Maximum.
            wm.progressBar1.Value = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork: refreshes the folder drop-down and offer list, then
        /// reports the outcome from e.Error or e.Result.
        /// </summary>
        private void bgWorkerCsvImport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            string result;
            ImportList impfrm = null;

            wm.Visible = false;

            // Only folders created by the import are added to the drop-down; IOrdnernamen stays
            // null if no import has set it.
            if (IOrdnernamen != null)
                toolStripAngebotsordner.Items.AddRange(IOrdnernamen);

            // Reloads the offers of the folder currently shown in the drop-down, matched by name.
            foreach (FolderDS fds in Angebotsordner)
                if (fds.FolderName == toolStripAngebotsordner.Text)
                {
                    LoadToolstripAngebote(fds.FolderID, false);
                    break;
                }

            LoadOldData(oldDataset);

            // e.Error is checked first because reading e.Result throws when the worker ended with
            // an exception.
            result = (e.Error != null) ? e.Error.Message : (string)e.Result;

            // An empty result is success. "FilterAbbruch" is a silent cancel, and any other text
            // is shown as an error prefixed with E038.
            if (string.IsNullOrEmpty(result))
            {
                if (nOverwrite == 0 && Ordnernamen.Length == 0 && Importnamen.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Es wurden keine Daten importiert!", "Angebotsdaten importieren",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    using (impfrm = new ImportList())
                    {
                        // Sorting works in place on the shared arrays, so Ordnernamen and
                        // Importnamen stay sorted after the dialog closes.
                        if (bSortList)
                        {
                            Array.Sort(Ordnernamen);
                            Array.Sort(Importnamen);
                        }
                        impfrm.Folder = Ordnernamen;
                        impfrm.Calculation = Importnamen;
                        impfrm.nOverwrite = nOverwrite;
                        impfrm.bToolTips = bToolTips;
                        impfrm.ShowDialog();
                    }

                }
            }
            else if (result != "FilterAbbruch")
            {
                System.Windows.Forms.MessageBox.Show("E038: " + result + "\nEs wurden keine Daten importiert!",
                    "Angebotsdaten importieren", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The cleanup and dirty flags are set on every outcome, including cancel and error.
            ClearUpdate();
            bAngeboteDirty = true;
            bFolderDirty = true;
            UnlockControls();
        }

        /// <summary>
        /// Imports an XML file by trying three serializer root types in turn: OrderedDataItems,
        /// then OrderedFolderItems, then OrderedItems. A timer runs while the file is parsed. After
        /// the filter dialog the datasets are matched and merged as in the CSV import, with
        /// progress reported in the upper half of the bar.
        /// </summary>
        private void bgWorkerXmlImport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Dataset dsImport, dsExisting = null;
            Dataset[] importedDatasets = null;
            FolderDS[] importedFolder = null;
            XmlSerializer xmlser = null;
            StreamReader reader = null;
            OrderedFolderItems ofis = null;
            OrderedItems dssavei = null;
            OrderedDataItems dssaved = null;
            int i, i2;
            ArrayList ialRealImports;
            string[] xAngebotsnamen;
            float progress;
            int ip, ip2;
            Boolean do1stDsOverwrite = false;
            bool b1UserFolder = false;
            FolderDS fdsOrdner;
            string oldfoldername = null;
            int iOrdner;
            int szImportData;

            System.Threading.Timer timer4;

            Boolean importAbgebrochen, importReady, importFolder;

            #region Timer Config
            // The timer state is 5,000,000,000 divided by the file size in bytes, at least 1; a
            // 1,000,000-byte file gives 5000. timer4_Tick gets it first after 10 ms and then every
            // 500 ms until the timer is stopped once parsing ends.
            long gesamtdateigröße = new System.IO.FileInfo((string)e.Argument).Length;
            int nTOValue = (int)Math.Max(1, 5000000000 / gesamtdateigröße);
            timer4 = new System.Threading.Timer(new System.Threading.TimerCallback(timer4_Tick), nTOValue, 10, 500);

            #endregion

            importFolder = importReady = importAbgebrochen = false;

            nOverwrite = 0;
            e.Result = string.Empty;

            if (iAngebot >= 0 && iAngebot < Angebote.Count)
                dsMaster = (Dataset)Angebote[iAngebot];
            else
                dsMaster = null;

            Form1.FilterDlg filterdlg = new Form1.FilterDlg(ImportFilterDialog);

            reader = new StreamReader((string)e.Argument);

            // The flag is reset for every XML import and is set only when bEnableAmazon is on.
            bOldAmazonData = false;
            if (bEnableAmazon)     // check for old amazon table
            {
                // Up to the first 10000 characters are scanned. Text without "Multichannel" marks
                // the file as old Amazon data. The reader is then reopened because Read has moved
                // its position.
                char[] buffer = new char[10000];
                reader.Read(buffer, 0, 10000);

                string checkstring = new string(buffer);
                bOldAmazonData = (checkstring.Contains("Multichannel")) ? false : true;

                reader.Close();
                reader = new StreamReader((string)e.Argument);
            }

            #region Import of serialized OrderedDataItems in an xml file

            dssaved = new OrderedDataItems();
            xmlser = new XmlSerializer(typeof(OrderedDataItems));
            try
            {
                // XmlSerializer throws when the root element does not match the type, which sends
                // control to the next format in the catch blocks.
                dssaved = xmlser.Deserialize(reader) as OrderedDataItems;

                importedDatasets = dssaved.Angebote;
                if (bOldAmazonData)
                {
                    foreach (Dataset ds in importedDatasets)
                        UpdateAmazonFBAParameters(ds);
                }

                importedFolder = dssaved.Angebotsordner;
                // Parsing is done, so the timer is stopped; Change(-1, -1) disables both the due
                // time and the period.
                timer4.Change(-1, -1);

                if (!wm.bCancelled)
                {
                    // Both the dataset count and the save count are the full length, so no
                    // 10-dataset limit applies to XML imports.
                    int count = dssaved.Angebotsordner.Length;
                    Form1.ImportArgs fa = new Form1.ImportArgs((string)e.Argument, count,
                        dssaved.Angebote.Length, dssaved.Angebote.Length, false);
                    object[] _this = new object[1];
                    _this[0] = fa;
                    // Holds the dialog's bool return; a false value with no error message becomes
                    // "FilterAbbruch" below.
                    importAbgebrochen = (bool)this.Invoke(filterdlg, _this);
                    importReady = true;
                }
            }
            #endregion
            #region Import of serialized OrderedFolderItems in an xml file
            catch (Exception) // datei to be imported doesn't contain OrderedDataItems
            {
                // Each fallback format starts on a fresh reader, because the failed Deserialize
                // has already consumed the stream.
                reader = new StreamReader((string)e.Argument);
                ofis = new OrderedFolderItems();
                xmlser = new XmlSerializer(typeof(OrderedFolderItems));
                try
                {
                    ofis = xmlser.Deserialize(reader) as OrderedFolderItems;

                    importedDatasets = ofis.Angebote;
                    if (bOldAmazonData)
                    {
                        foreach (Dataset ds in importedDatasets)
                            UpdateAmazonFBAParameters(ds);
                    }

                    // This format names a single folder as a string, so one FolderDS is built from
                    // it and the dialog may rename it through Ordnernamen[0].
                    importedFolder = new FolderDS[1];
                    importedFolder[0] = new FolderDS(ofis.Angebotsordner);
                    b1UserFolder = true;

                    Ordnernamen = new string[1];
                    Ordnernamen[0] = ofis.Angebotsordner;
                    timer4.Change(-1, -1);

                    if (!wm.bCancelled)
                    {
                        Form1.ImportArgs fa = new Form1.ImportArgs((string)e.Argument, 1,
                                ofis.Angebote.Length, ofis.Angebote.Length, true);
                        object[] _this = new object[1];
                        _this[0] = fa;
                        importAbgebrochen = (bool)this.Invoke(filterdlg, _this);
                        importedFolder[0].FolderName = Ordnernamen[0];
                        // importFolder records whether the dialog changed the folder name; a
                        // folder created under the changed name is listed with " (delegiert)".
                        importFolder = Ordnernamen[0] != ofis.Angebotsordner;
                        importReady = true;
                    }
                }
                #endregion
                #region Import of serialized OrderedItems in an xml file
                catch (Exception) // datei to be imported doesn't contain OrderedFolderItems
                {
                    reader = new StreamReader((string)e.Argument);
                    dssavei = new OrderedItems();
                    xmlser = new XmlSerializer(typeof(OrderedItems));
                    try
                    {
                        dssavei = xmlser.Deserialize(reader) as OrderedItems;

                        importedDatasets = dssavei.Angebote;
                        importedFolder = dssavei.Angebotsordner;
                        b1UserFolder = false;
                        timer4.Change(-1, -1);

                        Form1.ImportArgs fa = new Form1.ImportArgs((string)e.Argument, dssavei.Angebotsordner.Length,
                                        dssavei.Angebote.Length, dssavei.Angebote.Length, false);
                        object[] _this = new object[1];
                        _this[0] = fa;
                        importAbgebrochen = (bool)this.Invoke(filterdlg, _this);
                        importReady = true;
                    }
                    catch (Exception Ex)
                    {
                        // All three formats failed; the last exception's message becomes e.Result
                        // and importReady stays false, so nothing is imported.
                        Exception Fehler = Ex;
                        e.Result = Fehler.Message;
                    }
                }
                #endregion
            }

            reader.Close();

            // Declining the dialog, or a cancel before it, ends as "FilterAbbruch" unless an error
            // message is already set. importReady guards the import branch, which needs the parsed
            // arrays.
            if (importAbgebrochen == false && string.IsNullOrEmpty((string)e.Result))
                e.Result = "FilterAbbruch";

            else if (importReady)
            {
                progress = 0;
                // Sized to the file's dataset and folder counts and trimmed to the used length
                // after the loops.
                Importnamen = new string[importedDatasets.Length];
                Ordnernamen = new string[importedFolder.Length];

                dtCalcStart = DateTime.Now;

                // Snapshot of existing names in Angebote order; a hit at index ip is read back as
                // Angebote[ip], and new datasets are appended only after matching.
                xAngebotsnamen = new string[Angebote.Count];

                for (i = 0; i < Angebote.Count; ++i)
                {
                    Dataset ds = (Dataset)Angebote[i];
                    xAngebotsnamen[i] = ds.Name;
                }

                UpdateFolderCount();
                i = szImportData = 0;
                ialRealImports = new ArrayList();
                iOrdner = 0;

                // A single folder goes into one target folder. The target is an existing folder
                // with the same name, whose ID it takes, or else a new folder added to
                // Angebotsordner.
                if (importedFolder != null && importedFolder.Length == 1)
                {
                    // ersetze Namen in der Datei durch Namen im Ordner

                    fdsOrdner = importedFolder[0];
                    oldfoldername = fdsOrdner.FolderName;

                    for (i2 = 0; i2 < Angebotsordner.Count; ++i2)
                    {
                        FolderDS fdsord = (FolderDS)Angebotsordner[i2];
                        if (fdsord.FolderName == oldfoldername)
                        {
                            fdsOrdner.FolderID = fdsord.FolderID;
                            // An existing but empty folder cannot hold a name match, so the
                            // duplicate search is skipped.
                            do1stDsOverwrite = (fdsord.Count == 0) ? true : false;
                            break;
                        }
                    }

                    // ist der Ordner bereits vorhanden? Wenn nein, neu erzeugen

                    if (i2 == Angebotsordner.Count)
                    {
                        // The imported FolderDS object itself is added with a new ID; a new folder
                        // is always empty, so every dataset in it is treated as new.
                        fdsOrdner.FolderID = NewFolderID();
                        Angebotsordner.Add(fdsOrdner);
                        do1stDsOverwrite = true;
                        string folderName;
                        if (importFolder)
                            folderName = oldfoldername + " (delegiert)";
                        else
                            folderName = oldfoldername;
                        Ordnernamen[iOrdner] = folderName;
                        ++iOrdner;
                    }
                    try
                    {
                        if (importedDatasets != null)
                        {
                            string varsprof1 = "DP Warensendung Maxi";
                            string varsprof2 = "DP Warensendung Groß";

                            for (i = 0; i < importedDatasets.Length; ++i)
                            {
                                dsImport = importedDatasets[i];
                                string datasetname = dsImport.Name;
                                // The file's own FolderID is replaced for every dataset, putting
                                // all of them in the resolved target folder.
                                dsImport.FolderID = fdsOrdner.FolderID; // Import wird generell in aktuellen Ordner importiert

                                dsImport.Version = 0;

                                if (dsImport.VersandkostenProfil == varsprof1)
                                    dsImport.VersandkostenProfil = varsprof2;

                                // gibt es den Datensatz bereits?

                                ip = -1;
                                if (!do1stDsOverwrite)
                                {
                                    ip = 0;
                                    // Same search as in the CSV import: the next hit on the name
                                    // is accepted only if it sits in the target folder, otherwise
                                    // the search resumes one past it; ip = -1 means no match.
                                    do
                                    {
                                        ip = Array.IndexOf(xAngebotsnamen, datasetname, ip);
                                        if (ip == -1)
                                            break;
                                        dsExisting = (Dataset)Angebote[ip];
                                        if (dsExisting.FolderID == fdsOrdner.FolderID)
                                            break;
                                        ++ip;
                                    } while (ip <= xAngebotsnamen.Length);
                                }
                                if (ip == -1)
                                {
                                    if (nImportFilterMode == 0) // mo Filter
                                        ialRealImports.Add(dsImport);
                                    else // generiere aus dsImport ein neues Dataset mit Defaultwerten sowie Filterwerten
                                    {
                                        dsExisting = new Dataset(dsImport.Name, dsImport.FolderID);
                                        OverwriteFields(dsImport, dsExisting, nImportFilterMode, 2); // sowohl Filter- wie auch Overwriteeinstellung
                                        ialRealImports.Add(dsExisting);
                                    }
                                    Importnamen[szImportData] = dsImport.Name;
                                    ++szImportData;
                                }
                                else // Datasetname bereits vorhanden
                                {
                                    if (nImportFilterMode == 0 && bOverwriteUnfiltered)
                                    {
                                        // filter aus, überschreiben on
                                        SaveDataset(dsImport, dsExisting);
                                        ++nOverwrite;
                                        Importnamen[szImportData] = datasetname;
                                        ++szImportData;
                                    }
                                    else if (nImportOverwrite != 0)
                                    {
                                        // filter an, nur überlappende Felder bzw. überlappende Felder und im Overwriteset nicht vordefinierte
                                        OverwriteFields(dsImport, dsExisting, nImportFilterMode, nImportOverwrite);
                                        ++nOverwrite;
                                        Importnamen[szImportData] = datasetname;
                                        ++szImportData;
                                    }
                                    // sonst nichts
                                }
                                if (wm.bCancelled)
                                {
                                    e.Result = "FilterAbbruch";
                                    break;
                                }
                                ip = (int)progress;
                                // Each dataset advances Maximum / (2 × count), so a complete loop
                                // covers half the bar. Example: Maximum 100 and 10 datasets give 5
                                // per dataset.
                                progress += ((float)wm.progressBar1.Maximum) / ((float)(importedDatasets.Length * 2));
                                ip2 = (int)progress;
                                if (ip2 != ip)
                                {
                                    // The offset moves the value into the upper half (5 becomes
                                    // 55). It is sent negated because
                                    // bgWorkerXmlImport_ProgressChanged treats negative values as
                                    // the second phase and clamps them to the full Maximum.
                                    ip2 += wm.progressBar1.Maximum / 2; // hack for second pos status
                                    bgWorkerXmlImport.ReportProgress(-ip2);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        e.Result = ex.Message;
                    }
                }
                else if (importedFolder != null)
                {
                    // Multi-folder case: every folder in the file that is missing by name is
                    // created with a fresh ID. Only these new folders are listed in Ordnernamen,
                    // and existing ones are reused.
                    for (i = 0; i < importedFolder.Length; ++i)
                    {
                        fdsOrdner = importedFolder[i];
                        for (i2 = 0; i2 < Angebotsordner.Count; ++i2)
                        {
                            FolderDS fdsord = (FolderDS)Angebotsordner[i2];
                            if (fdsord.FolderName == fdsOrdner.FolderName)
                                break;
                        }
                        if (i2 == Angebotsordner.Count)
                        {
                            i2 = NewFolderID();
                            Angebotsordner.Add(new FolderDS(fdsOrdner.FolderName, i2));
                            Ordnernamen[iOrdner] = fdsOrdner.FolderName;
                            ++iOrdner;
                        }
                    }
                    if (importedDatasets != null)
                    {
                        string varsprof1 = "DP Warensendung Maxi";
                        string varsprof2 = "DP Warensendung Groß";
                        for (i = 0; i < importedDatasets.Length; ++i)
                        {
                            dsImport = importedDatasets[i];
                            string datasetname = dsImport.Name;

                            // Looks up the dataset's source folder name by its FolderID in the
                            // file. With no match, oldfoldername keeps the value from the previous
                            // dataset.
                            foreach (FolderDS fds in importedFolder)
                            {
                                if (fds.FolderID == dsImport.FolderID)
                                {
                                    oldfoldername = fds.FolderName;
                                    break;
                                }
                            }

                            FolderDS fdsZiel = null;
                            // Finds the target folder by that name and moves the dataset to its
                            // ID. With no name match, fdsZiel ends as the last folder in
                            // Angebotsordner and the dataset keeps its FolderID.
                            foreach (FolderDS fds in Angebotsordner)
                            {
                                fdsZiel = fds;
                                if (fds.FolderName == oldfoldername)
                                {
                                    i2 = fds.FolderID;
                                    dsImport.FolderID = i2;
                                    break; //foundit
                                }
                            }
                            // Recomputed per dataset because each one may target a different
                            // folder.
                            do1stDsOverwrite = (fdsZiel.Count == 0) ? true : false;
                            dsImport.Version = 0;
                            if (dsImport.VersandkostenProfil == varsprof1)
                                dsImport.VersandkostenProfil = varsprof2;

                            // gibt es den Datensatz bereits?

                            ip = -1;
                            if (!do1stDsOverwrite)
                            {
                                ip = 0;
                                do
                                {
                                    ip = Array.IndexOf(xAngebotsnamen, datasetname, ip);
                                    if (ip == -1)
                                        break;
                                    dsExisting = (Dataset)Angebote[ip];
                                    if (dsExisting.FolderID == fdsZiel.FolderID)
                                        break;
                                    ++ip;
                                } while (ip <= xAngebotsnamen.Length);
                            }
                            if (ip == -1)
                            {
                                if (nImportFilterMode == 0) // kein Filter aktiviert
                                {
                                    ialRealImports.Add(dsImport);
                                    Importnamen[szImportData] = dsImport.Name;
                                    ++szImportData;
                                }
                                else // generiere aus dsImport ein neues Dataset mit Defaultwerten sowie Filterwerten
                                {
                                    dsExisting = new Dataset(dsImport.Name, dsImport.FolderID);
                                    OverwriteFields(dsImport, dsExisting, nImportFilterMode, 2); // sowohl Filter- wie auch Overwriteeinstellung
                                    ialRealImports.Add(dsExisting);
                                    Importnamen[szImportData] = dsExisting.Name;
                                    ++szImportData;
                                }
                            }
                            else // Datasetname bereits vorhanden
                            {
                                if (nImportFilterMode == 0 && bOverwriteUnfiltered)
                                {
                                    // filter aus, überschreiben on
                                    SaveDataset(dsImport, dsExisting);
                                    ++nOverwrite;
                                    Importnamen[szImportData] = datasetname;
                                    ++szImportData;
                                }
                                else if (nImportOverwrite != 0)
                                {
                                    // filter an, nur überlappende Felder bzw. überlappende Felder und im Overwriteset nicht vordefinierte
                                    OverwriteFields(dsImport, dsExisting, nImportFilterMode, nImportOverwrite);
                                    ++nOverwrite;
                                    Importnamen[szImportData] = datasetname;
                                    ++szImportData;
                                }
                                // sonst nichts
                            }
                            if (wm.bCancelled)
                            {
                                e.Result = "FilterAbbruch";
                                break;
                            }
                            ip = (int)progress;
                            // Unlike the single-folder branch, no offset is added here, so the
                            // negated value covers the lower half of the bar, from 0 to Maximum /
                            // 2.
                            progress += ((float)wm.progressBar1.Maximum) / ((float)(importedDatasets.Length * 2));
                            ip2 = (int)progress;
                            if (ip2 != ip)
                            {
                                bgWorkerXmlImport.ReportProgress(-ip2);
                            }
                        }
                    }
                }

                // Code in this branch runs outside any try block, so an exception here ends DoWork
                // and reaches the completion handler through e.Error.
                Array.Resize(ref Importnamen, szImportData);
                Array.Resize(ref Ordnernamen, iOrdner);

                // Folder counts are refreshed with the imported folder array before the queued new
                // datasets are appended.
                UpdateFolderCount(importedFolder);

                Angebote.AddRange(ialRealImports);
            }
            // Disposing stops the timer for every path that gets here, including cancel and failed
            // parsing.
            timer4.Dispose();
        }

        private void bgWorkerXmlImport_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            int perc;

            // Negative values are second-phase reports and are clamped to the full Maximum after
            // negation. Positive values, such as those from the parsing timer, are clamped to half
            // of it, so they stay in the lower half.
            if (e.ProgressPercentage < 0)
                perc = Math.Min(-e.ProgressPercentage, wm.progressBar1.Maximum);
            else
                perc = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum / 2);
            wm.progressBar1.Value = perc;
        }
    }
}
