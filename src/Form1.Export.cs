/*
 * Computes Amazon fulfilment fee parts for the form and for single datasets in mass calculation,
 * and writes offers and their folders to CSV or XML files. The fee methods add fixed amounts
 * picked by weight band, size index and checked service boxes, then apply an exchange rate for
 * site 4 and, unless net, a VAT factor. Each export runs in a BackgroundWorker DoWork handler that
 * starts a timer for the progress bar, writes the file, and on a caught failure puts the exception
 * message into e.Result. The matching RunWorkerCompleted handler reads that result and the shared
 * nSaveDsCount field, whose negative sign marks a CSV export cut to ten entries, then hides wm,
 * reports, and calls UnlockControls.
 */
namespace EvtaVel {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.IO;
    using System.Xml.Serialization;
    using System.Net.Mail;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class Form1 : System.Windows.Forms.Form {

        /// <summary>
        /// Sums the optional service fees for one item from the form's checkboxes: return handling,
        /// then disposal, then packaging services by size index. heavy covers size indices 4 to 6
        /// and 12, which select the heavier tables, and idxCountry 15 and above selects a separate
        /// return table. Amounts are added in site currency and only scaled at the end, so the
        /// exchange rate and VAT factor apply to the whole sum.
        /// </summary>
        private decimal AmazonExtraServiceFees(int iSite, int weight, int idxWeight,
                                               int idxCountry, bool netto) {
            int iUmsatzsteuer = 0;
            int iUmsatzsteuerDivisor = 100;
            // The total starts from iUmsatzsteuer, which is 0, so an item with no checked services
            // returns 0.
            decimal feesTotal = iUmsatzsteuer;
            bool heavy = (idxWeight >= 4 && idxWeight <= 6) || idxWeight == 12;
            bool gb = (iSite == 4);

            // Return handling is added only when its box is checked and the site is not 4; for
            // site 4 this whole block contributes nothing.
            if (cbRücksendung.Checked && !gb) {
                if (heavy) {
                    if (idxCountry >= 15) {
                        if (!gb) {
                            if (weight <= 500) { feesTotal += 2.80m; }
                            else if (weight <= 1000) { feesTotal += 5.06m; }
                            else if (weight <= 2000) { feesTotal += 6.40m; }
                            else if (weight <= 5000) { feesTotal += 8.96m; }
                            else {
                                // Each full 1000 above 5001 adds one step, because the integer
                                // division truncates before the cast. Example: weight 7500 gives
                                // 2499 / 1000 = 2, so 2 * 1.54 = 3.08 and the fee is 11.00 + 3.08
                                // = 14.08; weights 5001 to 6000 add no step.
                                decimal overSurcharge = (decimal)((weight - 5001) / 1000) * 1.54m;
                                feesTotal += 11.00m + overSurcharge;
                            }
                        }
                    }
                    else {
                        // The band is the first threshold not exceeded, e.g. weight 1500 falls in
                        // the 2000 band and adds 5.86 for a site other than 4.
                        if (weight <= 500) { feesTotal += (gb) ? 2.05m : 2.37m ; }
                        else if (weight <= 1000) { feesTotal += (gb) ? 3.91m : 4.57m ; }
                        else if (weight <= 2000) { feesTotal += (gb) ? 5.03m : 5.86m ; }
                        else if (weight <= 5000) { feesTotal += (gb) ? 7.00m : 8.16m ; }
                        else {
                            decimal overSurcharge = (decimal)((weight - 5001) / 1000)
                                                    * ((gb) ? 0.76m : 0.82m);
                            feesTotal += 10.01m + overSurcharge;
                        }
                    }
                }
                else {
                    if (idxCountry >= 15) {
                        if (!gb) {
                            if (weight <= 200) { feesTotal += 0.6m; }
                            else if (weight <= 500) { feesTotal += 0.97m; }
                            else if (weight <= 1000) { feesTotal += 2.06m; }
                            else {
                                // Same stepping from 1001: weight 2500 gives 1499 / 1000 = 1, so
                                // the fee is 2.65 + 1.35 = 4.00.
                                decimal overSurcharge = (decimal)((weight - 1001) / 1000) * 1.35m;
                                feesTotal += 2.65m + overSurcharge;
                            }
                        }
                    }
                    else {
                        if (weight <= 200) { feesTotal += (gb) ? 0.45m : 0.46m; }
                        else if (weight <= 500) { feesTotal += (gb) ? 0.61m : 0.67m; }
                        else if (weight <= 1000) { feesTotal += (gb) ? 1.36m : 1.56m; }
                        else {
                            // Example for idxCountry below 15 and a site other than 4: weight 2500
                            // adds 2.01 + 1 * 0.82 = 2.83.
                            decimal overSurcharge = (decimal)((weight - 1001) / 1000)
                                                    * ((gb) ? 0.76m : 0.82m);
                            feesTotal += ((gb) ? 1.66m : 2.01m) + overSurcharge;
                        }
                    }
                }
            }

            // Disposal is added for every site, including site 4, with heavy and light tables that
            // use the same banding and per-1000 stepping as return handling.
            if (cbEntsorgung.Checked) {
                if (heavy) {
                    if (weight <= 500) { feesTotal += (gb) ? 2.52m : 3.08m; }
                    else if (weight <= 1000) { feesTotal += (gb) ? 5.04m : 6.32m; }
                    else if (weight <= 2000) { feesTotal += (gb) ? 7.97m : 8.78m; }
                    else if (weight <= 5000) { feesTotal += (gb) ? 10.1m : 12.02m; }
                    else {
                        decimal overSurcharge = (decimal)((weight - 5001) / 1000)
                                                * ((gb) ? 0.88m : 1.55m);
                        feesTotal += ((gb) ? 13.23m : 12.55m) + overSurcharge;
                    }
                }
                else {
                    if (weight <= 200) { feesTotal += (gb) ? 0.61m : 0.61m; }
                    else if (weight <= 500) { feesTotal += (gb) ? 0.95m : 0.98m; }
                    else if (weight <= 1000) { feesTotal += (gb) ? 1.88m : 2.25m; }
                    else {
                        // Example for a site other than 4: weight 3200 gives 2199 / 1000 = 2, so
                        // the fee is 3.08 + 2 * 1.41 = 5.90.
                        decimal overSurcharge = (decimal)((weight - 1001) / 1000)
                                                * ((gb) ? 0.88m : 1.41m);
                        feesTotal += ((gb) ? 2.25m : 3.08m) + overSurcharge;
                    }
                }
            }

            // Packaging services are priced by size group: indices 0 to 2, 7 to 10 and 13 take the
            // lowest rates, 3, 11, 14 and 15 the middle ones, and 4 to 6 and 12, the same set as
            // heavy, the highest. Any other index adds no packaging fee, and site 4 pays the same
            // amounts as the others.
            switch (idxWeight) {
            case 0:
            case 1:
            case 2:
            case 7:
            case 8:
            case 9:
            case 10:
            case 13:
                if (cbEtikettierservice.Checked) { feesTotal += (gb) ? 0.27m : 0.27m; }
                if (cbFolienbeutel.Checked) { feesTotal += (gb) ? 0.35m : 0.35m; }
                if (cbLuftpolsterfolie.Checked) { feesTotal += (gb) ? 0.45m : 0.45m; }
                if (cbKlebeband.Checked) { feesTotal += (gb) ? 0.25m : 0.25m; }
                if (cbUndurchsichtigerFB.Checked) { feesTotal += (gb) ? 0.36m : 0.36m; }
                break;
            case 3:
            case 11:
            case 14:
            case 15:
                if (cbEtikettierservice.Checked) { feesTotal += (gb) ? 0.45m : 0.45m; }
                if (cbFolienbeutel.Checked) { feesTotal += (gb) ? 0.5m : 0.5m; }
                if (cbLuftpolsterfolie.Checked) { feesTotal += (gb) ? 0.75m : 0.75m; }
                if (cbKlebeband.Checked) { feesTotal += (gb) ? 0.45m : 0.45m; }
                if (cbUndurchsichtigerFB.Checked) { feesTotal += (gb) ? 0.41m : 0.41m; }
                break;
            case 4:
            case 5:
            case 6:
            case 12:
                if (cbEtikettierservice.Checked) { feesTotal += (gb) ? 0.63m : 0.63m; }
                if (cbFolienbeutel.Checked) { feesTotal += (gb) ? 0.8m : 0.8m; }
                if (cbLuftpolsterfolie.Checked) { feesTotal += (gb) ? 1.2m : 1.2m; }
                if (cbKlebeband.Checked) { feesTotal += (gb) ? 0.65m : 0.65m; }
                if (cbUndurchsichtigerFB.Checked) { feesTotal += (gb) ? 0.51m : 0.51m; }
                break;
            }

            // Only site 4 (GBP) is multiplied by the exchange rate, after all fees are summed, as
            // in the Dataset twin.
            if (gb) {
                feesTotal *= dGBP_EUR_ExchangeRate;
            }

            // Gross prices multiply by (100 + dUStVerkaufsgebühr) / 100; with a rate of 19 the
            // factor is 1.19, so 10.00 becomes 11.90. This runs after the exchange rate, so for
            // site 4 VAT applies to the converted sum.
            if (!netto) {
                feesTotal *= (iUmsatzsteuerDivisor + dUStVerkaufsgebühr) / iUmsatzsteuerDivisor;
            }

            return feesTotal;
        }

        /// <summary>
        /// Returns the fulfilment fee for one dataset during mass calculation. The base shipping
        /// fee from AmazonVersandgebühr decides the outcome: a negative value is returned unchanged
        /// with nothing added, otherwise the extra services, the pan-European oversize surcharge
        /// when EuropaNetzwerk is set, and the storage fee ds.Lagergebühr are added to it.
        /// </summary>
        private decimal MassCalcFBAFees(Dataset ds) {
            decimal feesTotal = -1;
            int minKategorie = 0;
            decimal minGewicht;
            int iKat = ds.AmazonKategorie;
            minGewicht = ds.Gewicht;

            feesTotal = AmazonVersandgebühr(ds.AmazonVersandziel, ds.EuropaVersandland, 
                                            ds.AmazonGewichtsbereich, minGewicht,
                                            ds.EuropaNetzwerk, ds.Netto);
            // Zero counts as valid, so a base fee of 0 still gets the extras and storage fee
            // added.
            if (feesTotal >= minKategorie) {
                feesTotal += AmazonExtraServiceFees(ds);
                if (ds.EuropaNetzwerk) {
                    decimal overSurcharge = PanEuropaOversizeSurcharge(ds.EuropaVersandland,
                                                                       ds.AmazonGewichtsbereich, 
                                                                       ds.Gewicht);
                    feesTotal += overSurcharge;
                }
                feesTotal += ds.Lagergebühr;
            }
            return feesTotal;
        }

        /// <summary>
        /// Same flow as MassCalcFBAFees for multi-channel orders, taking the base fee from the
        /// express table when PremiumVersand is set and from the standard table otherwise. Besides
        /// returning the total, it stores the base fee alone in the field dGewichtsgebühr, which is
        /// overwritten on each call.
        /// </summary>
        private decimal MassCalcMCFFees(Dataset ds) {
            decimal feesTotal = -1;
            int minKategorie = 0;
            if (ds.PremiumVersand) {
                dGewichtsgebühr = feesTotal = 
                    AmazonVersandgebührMCFexpress(ds.EuropaBestellherkunft, 
                                                  ds.AmazonGewichtsbereich, ds.Gewicht, 
                                                  ds.EuropaNetzwerk, ds.Netto);
            } else {
                dGewichtsgebühr = feesTotal = 
                    AmazonVersandgebührMCF(ds.EuropaBestellherkunft, ds.AmazonGewichtsbereich, 
                                           ds.Gewicht, ds.EuropaNetzwerk, ds.Netto);
            }

            if (feesTotal >= minKategorie) {
                feesTotal += AmazonExtraServiceFeesMCF(ds);
                if (ds.EuropaNetzwerk) {
                    // Unlike the FBA path, this surcharge is computed from ds.Netto and takes no
                    // weight.
                    decimal overSurcharge = 
                        PanEuropaSurchargeMCF(ds.EuropaBestellherkunft, 
                                              ds.AmazonGewichtsbereich, ds.Netto);
                    feesTotal += overSurcharge;
                }
                feesTotal += ds.Lagergebühr;
            }

            return feesTotal;
        }

        /// <summary>
        /// Both wrappers share SerializeFormXml and differ only in the classic flag passed on to
        /// SaveOrderedItems.
        /// </summary>
        private void DoSerializeForm(string filename) { SerializeFormXml(filename, false); }
        private void DoSerializeFormClassic(string filename) { SerializeFormXml(filename, true); }
        /// <summary>
        /// Saves the form state synchronously: SaveOrderedItems fills a new OrderedItems, which is
        /// serialized to filename. The serializer and writer are created before the try, so a
        /// failure to open the file reaches the caller instead of the E025 box; errors while
        /// filling or serializing are shown as E025 and the writer is still closed afterwards.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "wm.Dispose is called at ProgressChange and RunWorkerComplete"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Necessary for different purposes."), SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "pritatra specific code.")]
        private void SerializeFormXml(string filename, bool classic) {
            XmlSerializer serializer = null;
            TextWriter wr = null;            
            OrderedItems oi = null;
            Exception ex = null;
            serializer = new XmlSerializer(typeof(OrderedItems));
            // StreamWriter(path) replaces any existing file and writes UTF-8.
            wr = new StreamWriter(filename);
            oi = new OrderedItems();
            try {
                SaveOrderedItems(oi, classic);
                serializer.Serialize(wr, oi);
            }
            catch (Exception e) {
                ex = e;
                MessageBox.Show("E025: " + ex.Message, "EvtaVel",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            wr.Close();
        }

        /// <summary>
        /// Writes every folder and its offers to the CSV file named in e.Argument, with the header
        /// line first. Folders are visited in Angebotsordner order and, for each, Angebote is
        /// scanned for a matching FolderID, so rows come out grouped by folder. A shared count ends
        /// all writing once the limit is reached.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "pritatra specific code."), SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Dispose() of bgWorkerTimer called later")]
        private void bgWorkerCsvExportAll_DoWork(object sender, DoWorkEventArgs e) {
            // stufenweise Verkürzung des ProgressBars während des Exports (verhindert vorzeitige Ankunft am Endpunkt)
            System.Threading.Timer bgWorkerTimer = null;
            // The timer fires first after 10 ms, then every 500 ms on a thread-pool thread,
            // passing 12000000 divided by the offer count as state; Math.Max keeps the divisor at
            // least 1 when there are no offers. Example: 3000 offers give a state of 4000.
            bgWorkerTimer = new System.Threading.Timer(new TimerCallback(this.timer7_Tick), 12000000 / Math.Max(1, Angebote.Count), 10, 500);
            TextWriter wr = null;
            IEnumerator ian = null;
            IEnumerator ian2 = null;
            FolderDS df = null;
            Dataset ds = null;
            Exception e2 = null;
            // Called before the loop, which reads each folder's Count both to detect empty folders
            // and to end its scan early.
            UpdateFolderCount();
            // Without the premium version at most 10 offers are written. nSaveDsCount is stored
            // negative when that cap cuts the export, e.g. 25 offers give count 10 and
            // nSaveDsCount -10, while 7 offers give 7; the completion handler uses the sign to
            // choose its message.
            int count = (bPremiumVersion) ? Angebote.Count : Math.Min(Angebote.Count, 10);
            nSaveDsCount = (count < Angebote.Count) ? -count : count;
            // Encoding.Default writes in the system's default code page rather than UTF-8, and
            // false overwrites an existing file.
            wr = new StreamWriter((string)e.Argument, false, Encoding.Default);
            try {
                wr.WriteLine(DatasetCsvHeader());
                ian = Angebotsordner.GetEnumerator();
                while (ian.MoveNext()) {
                    df = (FolderDS)ian.Current;
                    int nbrWrite = df.Count;
                    if (nbrWrite == 0) {
                        // folder must be added, even if empty!
                        wr.WriteLine(FolderDefCsvString(df.FolderName));
                    }
                    else {
                        // For a non-empty folder all offers are scanned again; nbrWrite counts
                        // down the folder's expected rows so the scan stops once they are written.
                        ian2 = Angebote.GetEnumerator();
                        while (ian2.MoveNext()) {
                            ds = (Dataset)ian2.Current;
                            if (ds.FolderID == df.FolderID) {
                                wr.WriteLine(FolderCsvString(ds, df.FolderName));
                                count--;
                                // Reaching the global limit breaks this inner loop and then, at
                                // the check after it, the folder loop, so no further folders are
                                // written, not even empty ones.
                                if (count == 0) { break; }
                                --nbrWrite;
                                if (nbrWrite == 0) { break; }
                            }
                        }
                        if (count == 0) { break; }
                    }
                }
            }
            catch (Exception e1) {
                // The message becomes e.Result; the completion handler treats any non-empty result
                // as an error and shows it as E036.
                e2 = e1;
                e.Result = e2.Message;
            }
            // The writer is closed and the timer disposed after the try, on success and after a
            // caught failure alike.
            wr.Close();
            bgWorkerTimer.Dispose();
        }
        /// <summary>
        /// Clamped to Maximum since ProgressBar.Value throws for a value above it.
        /// </summary>
        private void bgWorkerCsvExportAll_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            wm.progressBar1.Value = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum);
        }
        private void bgWorkerCsvExportAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            string str = null;
            wm.Visible = false;
            // e.Error is checked first because reading e.Result throws when the worker ended with
            // an exception. On success this DoWork leaves e.Result unset, so null here means
            // success.
            str = (e.Error != null) ? e.Error.Message : (string)e.Result;
            if (string.IsNullOrEmpty(str)) {
                // A negative nSaveDsCount means the non-premium cap applied; its sign is flipped
                // so the message shows the number written, e.g. -10 becomes 10.
                if (nSaveDsCount < 0) {
                    nSaveDsCount = -nSaveDsCount;
                    str = nSaveDsCount.ToString("n0") + " Angebote wurden gesichert!\n\n" +
                        "Zum unbegrenzten csv-Export wird das Add-On 'Massenkalkulation' benötigt, " +
                        "Sie können Ihre Daten aber auch vollstandig in eine xml-Datei exportieren.";
                }
                else {
                    str = " Alle Daten wurden erfolgreich gesichert!";
                }
                MessageBox.Show(str, "Angebotsdaten sichern (.csv)",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show("E036: " + str, "Angebotsdaten sichern (.csv)",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Controls are unlocked on every path, success or error.
            UnlockControls();
        }

        /// <summary>
        /// Exports one folder: e.Argument holds the file path and the folder name joined by ';'.
        /// The first pass finds the folder by name, counts its offers, stores that count in the
        /// folder and sets the limit; the second pass writes those offers. e.Result starts empty so
        /// that success is reported as an empty string.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "pritatra specific code."), SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Dispose() of bgWorkerTimer called later")]
        private void bgWorkerCsvExportFolder_DoWork(object sender, DoWorkEventArgs e) {
            // stufenweise Verkürzung des ProgressBars während des Exports (verhindert vorzeitige Ankunft am Endpunkt)
            System.Threading.Timer bgWorkerTimer = null;
            // Same progress timer as the full export, with 10000000 divided by the offer count as
            // state.
            bgWorkerTimer = new System.Threading.Timer(new TimerCallback(this.timer8_Tick), 10000000 / Math.Max(1, Angebote.Count), 10, 500);
            int fid = 0;
            string fullpath;
            string foldername;
            int idx;
            int count;
            FolderDS df;
            TextWriter wr = null;
            IEnumerator ian;
            IEnumerator ian2;
            Dataset ds;
            Exception e2 = null;
            e.Result = string.Empty;
            fullpath = (string)e.Argument;
            // The split uses the first ';', so the folder name may contain ';' but the path may
            // not. Example: "a.csv;Neu;2" gives path "a.csv" and folder name "Neu;2".
            idx = fullpath.IndexOf(';');
            // Without a ';' no file is opened and only the error text is returned for the
            // completion handler.
            if(idx == -1) {
                e.Result = "Interner Fehler";
            } else {
                foldername = fullpath.Substring(idx + 1);
                fullpath = fullpath.Substring(0, idx);
                wr = new StreamWriter(fullpath, false, Encoding.Default);
                try {
                    wr.WriteLine(DatasetCsvHeader());
                    count = 0;
                    ian = Angebotsordner.GetEnumerator();
                    while(ian.MoveNext()) {
                        df = (FolderDS)ian.Current;
                        // Only the first folder with this name is used.
                        if(df.FolderName == foldername) {
                            fid = df.FolderID;
                            ian2 = Angebote.GetEnumerator();
                            while(ian2.MoveNext()) {
                                ds = (Dataset)ian2.Current;
                                if(ds.FolderID == fid) { ++count; }
                            }
                            // The counted offers replace the folder's previous Count.
                            df.Count = count;
                            if(!bPremiumVersion) { count = Math.Min(count, 10); }
                            // Example: 25 offers without premium give count 10 and nSaveDsCount
                            // -10; with premium nSaveDsCount is 25. An empty folder gives 0, which
                            // the completion handler reports as empty.
                            nSaveDsCount = (count < df.Count) ? -count : df.Count;
                            break;
                        }
                    }
                    // Writes offers of the found folder in Angebote order until count reaches 0;
                    // each row carries the folder name taken from the argument.
                    ian = Angebote.GetEnumerator();
                    while(ian.MoveNext()) {
                        ds = (Dataset)ian.Current;
                        if(ds.FolderID == fid) {
                            wr.WriteLine(FolderCsvString(ds, foldername));
                            --count;
                            if(count == 0) { break; }
                        }
                    }
                } catch(Exception e1) {
                    e2 = e1;
                    e.Result = e2.Message;
                }
            }
            // wr is null when the argument had no ';', so closing is guarded.
            if(wr != null) { wr.Close(); }
            bgWorkerTimer.Dispose();
        }
        private void bgWorkerCsvExportFolder_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            wm.progressBar1.Value = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum);
        }
        private void bgWorkerCsvExportFolder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            string str = null;
            wm.Visible = false;
            str = (e.Error != null) ? e.Error.Message : (string)e.Result;
            if (string.IsNullOrEmpty(str)) {
                // Unlike the full export, zero saved offers is reported separately as an empty
                // folder, and a positive count is shown in the success message.
                if (nSaveDsCount == 0) {
                    str = "Der gewählte Ordner ist leer," +
                        "\nes wurden keine Datensätze gesichert!";
                }
                else {
                    if (nSaveDsCount < 0) {
                        nSaveDsCount = -nSaveDsCount;
                        str = nSaveDsCount.ToString("n0") + " Angebote wurden gesichert!\n\n" +
                            "Zum unbegrenzten csv-Export wird das Add-On 'Massenkalkulation' benötigt, " +
                            "Sie können Ihre Daten aber auch vollstandig in eine xml-Datei exportieren.";
                    }
                    else {
                        str = nSaveDsCount.ToString("n0") + " Angebote wurden erfolgreich gesichert!";
                    }
                }
                MessageBox.Show(str, "Angebotsdaten sichern (.csv)",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show("E036: " + str, "Angebotsdaten sichern (.csv)",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            UnlockControls();
        }

        /// <summary>
        /// Writes all folders and all offers to one XML file through OrderedDataItems, using the
        /// attribute overrides from XmlAttribOverrides. No premium cap applies here and
        /// nSaveDsCount is left untouched.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "pritatra specific code."), SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Dispose() of bgWorkerTimer called later")]
        private void bgWorkerXmlExportAll_DoWork(object sender, DoWorkEventArgs e) {
            // stufenweise Verkürzung des ProgressBars während des Exports (verhindert vorzeitige Ankunft am Endpunkt)
            System.Threading.Timer bgWorkerTimer = null;
            // Timer state here is 4000000 divided by the offer count, with the divisor kept at
            // least 1.
            bgWorkerTimer = new System.Threading.Timer(new TimerCallback(this.timer5_Tick), 4000000 / Math.Max(1, Angebote.Count), 10, 500);
            string filename = (string)e.Argument;
            TextWriter wr = null;
            OrderedDataItems oi = null;
            XmlSerializer serializer = null;
            Exception ex = null;
            // The writer is opened and the arrays built outside the try, so failures there end the
            // worker with an exception that reaches the completion handler through e.Error.
            wr = new StreamWriter(filename);
            oi = new OrderedDataItems();
            serializer = new XmlSerializer(typeof(OrderedDataItems), XmlAttribOverrides());
            // The fields of OrderedDataItems take typed arrays, so both lists are copied element
            // by element with casts.
            oi.Angebotsordner = new FolderDS[Angebotsordner.Count];
            for (int i = 0; i < Angebotsordner.Count; i++) {
                oi.Angebotsordner[i] = (FolderDS)Angebotsordner[i];
            }
            oi.Angebote = new Dataset[Angebote.Count];
            for (int i = 0; i < Angebote.Count; i++) {
                oi.Angebote[i] = (Dataset)Angebote[i];
            }
            try {
                serializer.Serialize(wr, oi);
            }
            catch (Exception e1) {
                ex = e1;
                e.Result = ex.Message;
            }
            wr.Close();
            bgWorkerTimer.Dispose();
        }
        private void bgWorkerXmlExportAll_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            wm.progressBar1.Value = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum);
        }
        /// <summary>
        /// Reports success or E036 for the full XML export; no count is shown.
        /// </summary>
        private void bgWorkerXmlExportAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            string str = null;
            wm.Visible = false;
            str = (e.Error != null) ? e.Error.Message : (string)e.Result;
            if (string.IsNullOrEmpty(str)) {
                MessageBox.Show("Alle Daten wurden erfolgreich gesichert!", "Angebotsdaten sichern (.xml)",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show("E036: " + str, "Angebotsdaten sichern (.xml)",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            UnlockControls();
        }

        /// <summary>
        /// Exports one folder as XML: the argument is split like in the CSV folder export, offers
        /// whose FolderID matches the named folder are collected into a list, and an
        /// OrderedFolderItems holding the folder name and those offers is serialized. Unlike the
        /// CSV folder export, no 10-item cap applies.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "pritatra specific code."), SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Dispose() of bgWorkerTimer called later")]
        private void bgWorkerXmlExportFolder_DoWork(object sender, DoWorkEventArgs e) {
            // stufenweise Verkürzung des ProgressBars während des Exports (verhindert vorzeitige Ankunft am Endpunkt)
            System.Threading.Timer bgWorkerTimer = null;
            bgWorkerTimer = new System.Threading.Timer(new TimerCallback(this.timer6_Tick), 4000000 / Math.Max(1, Angebote.Count), 10, 500);
            string fullpath;
            string foldername;
            int idx;
            FolderDS df;
            ArrayList al;
            IEnumerator ian;
            Dataset ds;
            TextWriter wr = null;
            int found;
            int i;
            OrderedFolderItems oi = null;
            XmlSerializer serializer = null;
            Exception ex = null;

            e.Result = string.Empty;
            fullpath = (string)e.Argument;
            // Reset first so a malformed argument leaves the count at 0 rather than a value from
            // an earlier export.
            nSaveDsCount = 0;
            idx = fullpath.IndexOf(';');
            if (idx == -1) {
                e.Result = "Interner Fehler";
            } else {
                foldername = fullpath.Substring(idx + 1);
                fullpath = fullpath.Substring(0, idx);

                // found stays -1 when no folder has this name; then only datasets whose FolderID
                // is -1 are collected.
                found = -1;
                ian = Angebotsordner.GetEnumerator();
                while (ian.MoveNext()) {
                    df = (FolderDS)ian.Current;
                    if (df.FolderName == foldername) {
                        found = df.FolderID;
                        break;
                    }
                }
                al = new ArrayList();
                ian = Angebote.GetEnumerator();
                while (ian.MoveNext()) {
                    ds = (Dataset)ian.Current;
                    if (ds.FolderID == found) {
                        al.Add(ds);
                    }
                }

                // The file is created only after the offers are collected, and only when the
                // argument contained ';'.
                wr = new StreamWriter(fullpath);
                oi = new OrderedFolderItems();
                serializer = new XmlSerializer(typeof(OrderedFolderItems), XmlAttribOverrides());
                oi.Angebotsordner = foldername;
                oi.Angebote = new Dataset[al.Count];
                for (i = 0; i < al.Count; i++) {
                    oi.Angebote[i] = (Dataset)al[i];
                }
                try {
                    serializer.Serialize(wr, oi);
                }
                catch (Exception e1) {
                    ex = e1;
                    e.Result = ex.Message;
                }
                // Set even after a caught serialization error; the completion handler then shows
                // the error instead of this count.
                nSaveDsCount = oi.Angebote.Length;
            }
            if(wr != null) { wr.Close(); }
            bgWorkerTimer.Dispose();
        }
        private void bgWorkerXmlExportFolder_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            wm.progressBar1.Value = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum);
        }
        private void bgWorkerXmlExportFolder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            string str = null;
            wm.Visible = false;
            str = (e.Error != null) ? e.Error.Message : (string)e.Result;
            if (string.IsNullOrEmpty(str)) {
                // Zero collected offers are reported as an empty folder rather than as a success
                // count.
                if (nSaveDsCount == 0) {
                    str = "Der gewählte Ordner ist leer," + 
                        "\nes wurden keine Datensätze gesichert!";
                } else {
                    str = nSaveDsCount.ToString("n0") + " Angebote wurden erfolgreich gesichert!";
                }
                MessageBox.Show(str, "Angebotsdaten sichern (.xml)",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                MessageBox.Show("E036: " + str, "Angebotsdaten sichern (.xml)",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            UnlockControls();
        }

        /// <summary>
        /// Serializes the mass-calculation data synchronously: SaveItemsMassCalc fills a new
        /// OrderedItemsMassCalc, which is written to filename. As in SerializeFormXml, a failure to
        /// open the file reaches the caller, while errors while filling or serializing are shown as
        /// E025.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Dispose is not always necessary"), SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "pritatra specific code.")]
        private void SerializeMassCalc(string filename) {
            XmlSerializer serializer = null;
            TextWriter wr = null;
            OrderedItemsMassCalc oi = null;
            Exception ex = null;
            serializer = new XmlSerializer(typeof(OrderedItemsMassCalc));
            wr = new StreamWriter(filename);
            oi = new OrderedItemsMassCalc();
            try {
                SaveItemsMassCalc(oi);
                serializer.Serialize(wr, oi);
            }
            catch (Exception e) {
                ex = e;
                MessageBox.Show("E025: " + ex.Message, "EvtaVel",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Closed after the try, both on success and after a shown error.
            wr.Close();
        }
    }
}
