/*
 * Runs the "free shipping from a threshold" recalculation for a folder of offers in a background
 * worker, then shows a status dialog. The worker sends each offer to DoCalcFreeShippingCharge on
 * the UI thread through Invoke. When the target is a new or different folder, it calculates clones
 * and rebuilds Angebote from its parts. Form fields hold the state between the worker, the
 * progress handler and EndFreeShippingCharge, which reads the counts that the worker left on wm.
 * The file also holds a helper that loads dataset settings into form fields, a price-rule rounding
 * routine, and handlers for the Anzeigen option and its tariff box.
 */
namespace EvtaVel
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing.Text;
    using System.Reflection;
    using System.Resources;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies one dataset's settings into the form's calculation fields. It then runs the
        /// mass-calculation helper for each enabled marketplace so that later price calculations
        /// use that dataset's state.
        /// </summary>
        private void LoadDatasetPara(Dataset ds)
        {
            string sGalerieBild = null;

            bNetto = ds.Netto;
            bEnablePayPal = ds.PayPal;
            bEnableEbayPayProc = ds.EbayPayProc;
            bUStEinkaufskosten = ds.UStEinkaufskosten;
            bUStVersandkosten = ds.UStVersandkosten;
            bUStVerpackung = ds.UStVerpackung;
            bUStSonstigeKosten = ds.UStSonstigeKosten;
            // When either eBay mode is enabled, VAT on the auction fee is always on, whatever the
            // dataset stores.
            bUStAuktionsgebühr = bEnableEbay || bEnableEbayAustria || ds.UStAuktionsgebühr;
            bUStSonderertrag = ds.UStSonderertrag;
            dKäuferVersandkosten = ds.KäuferVersandkosten;
            dSonderertrag = ds.Sonderertrag;
            dEinkaufskosten = ds.Einkaufskosten;
            dVersandkosten = ds.Versandkosten;
            dGewicht = ds.Gewicht;
            sVersandkostenProfil = ds.VersandkostenProfil;        //Sonderkosten
            dVerpackung = ds.Verpackung;
            dSonstigeKosten = ds.SonstigeKosten;
            dAngebotsgebühr = ds.Angebotsgebühr;                   //13.09.2007
            dOptionsgebühr = ds.Optionsgebühr;                     //13.09.2007

            if (bEnableEbay || bEnableEbayAustria)
            {
                iKategorie1Index = ds.Kategorie1;
                iKategorie2Index = ds.Kategorie2;
                iShopIndex = ds.Shop;
                iShopLaufzeitIndex = ds.ShopLaufzeit;
                iServicestatus = ds.Servicestatus;
                iLieferlandIndex = ds.Lieferland;
                iArtikel = ds.AnzahlArtikel;
                iBilder = ds.Bilder;
                bGewerblich = ds.Gewerblich;
                bFestpreis = ds.Festpreis;
                if (bEnableEbayAustria)
                {
                    bInserat = ds.Inserat;
                }
                // Net pricing survives only for commercial sellers: a stored Netto flag is ignored
                // when Gewerblich is false.
                bNetto = (ds.Netto && bGewerblich);
                bUntertitel = ds.Untertitel;
                bPremium = ds.Premium;
                bStartzeit = ds.Startzeit;
                bVorlagen = ds.Vorlagen;
                bPrivatliste = ds.Privatliste;
                bMindestpreis = ds.OptionMindestpreis;
                sGalerieBild = ds.Galeriebild;
                // The gallery option is stored as a string. Only the exact values "ja" and
                // "GaleriePlus" switch on their flags, and any other value leaves both off.
                bGaleriebild = sGalerieBild == "ja";
                bGaleriePlus = sGalerieBild == "GaleriePlus";
                bBasispaket = ds.Basispaket;
                bXXL = ds.XXL_Foto;
                dStartpreis = ds.Startpreis;
                dMindestpreis = ds.Mindestpreis;
                bKeineAngebotsgebühr = ds.KeineAngebotsgebühr;   //13.09.2007
                bKeinPowersellerRabatt = ds.KeinGarantieRabatt; 

                //---------------------------------14.01.2021-------------------------

                bEbayPlusAngebot = ds.EbayPlusAngebot;

                if (bEnableEbay)
                {
                    MassCalcEbayOptions();
                }
                else if (bEnableEbayAustria)
                {
                    bInserat = ds.Inserat;
                    MassCalcEbayOptionsAustria();
                }
            }
            if (bEnableAmazon)
            {
                iAmazonKategorieIndex = ds.AmazonKategorie;
                dLagergebühr = ds.Lagergebühr;
                iAmazonWeightIndex = ds.AmazonGewichtsbereich;
                iCountryIndex = ds.EuropaVersandland;
                iVersandwegIndex = ds.EuropaBestellherkunft;
                // An AmazonKategorie of -1 means no category is chosen, so the fee calculation is
                // skipped and the fee fields keep their earlier values.
                if (ds.AmazonKategorie != -1)
                    MassCalcAmazonFees(ds);
            }
            else if (bAmazonMCF && sVersandkostenProfil == "Amazon Versand")
            {
                iAmazonKategorieIndex = ds.AmazonKategorie;
                // A missing or non-positive category is replaced by index 1 and treated as
                // non-media, so a later index lookup never sees 0 or -1.
                if (iAmazonKategorieIndex <= 0)
                {
                    iAmazonKategorieIndex = 1;
                    bMediaMCF = false;
                }
                else
                {
                    // Only category indices 2, 3, 8, 12 and 13 count as media for this fulfilment
                    // path.
                    bMediaMCF =               iAmazonKategorieIndex == 2 ||
                                              iAmazonKategorieIndex == 3 ||
                                              iAmazonKategorieIndex == 8 ||
                                              iAmazonKategorieIndex == 12 ||
                                              iAmazonKategorieIndex == 13;
                }
                dLagergebühr = ds.Lagergebühr;
                bExpressversand = ds.PremiumVersand;                      
                iAmazonWeightIndex = ds.AmazonGewichtsbereich;
                iVersandwegIndex = ds.EuropaBestellherkunft;
            }
        }
        /// <summary>
        /// Rounds the listing price with the first rule in PriceRulesArray whose thresholdPrice is
        /// at least the price, then recalculates the offer. It returns false and records the offer
        /// name when no rule matches, or when the result is below the minimum or yields negative
        /// revenue or return. An empty rule list accepts the price unchanged.
        /// </summary>
        private bool ApplyPriceRulesEx(Dataset ds)
        {
            int CurrencyPosition_1Ct = 100;   /* Einheit */
            int CurrencyPosition_10Ct = 10;   /* Zehn    */
            int CurrencyPosition_1Euro = 1;   /* Euro    */
            int NilDecFrac = 0;

            decimal NewPrice;
            decimal RoundPrice = 0;
            decimal RoundUpLimit = 0;
            decimal Correction = 0; 
            decimal CutoffDiff;
            int PriceInCents;
            int Roundings;
            PriceRule oRule = null;

            bool IsValidPrice = true;
            if (PriceRulesArray.Count == 0)
                return IsValidPrice;

            int i, rl;
            // Only the first matching rule in list order is used, so the rules must be ordered by
            // rising threshold for the narrowest one to win.
            for (i = 0, rl = PriceRulesArray.Count; i < rl; i++)
            {
                oRule = (PriceRule)PriceRulesArray[i];
                if (ds.Einstellpreis <= oRule.thresholdPrice)
                {
                    RoundPrice = oRule.roundPrice;
                    RoundUpLimit =oRule.roundUpLimit;
                    Correction = oRule.correction;
                    break;
                }
            }

            // i equals rl only when the loop ran out without a break, meaning the price is above
            // every threshold.
            if (i < rl)
            {
                // Example with RoundPrice 0.10, RoundUpLimit 0.05 and Correction 0.01 on a price
                // of 12.37: truncating to tenths gives 12.3. The cut-off 0.07 is at least 0.05, so
                // the price rises to 12.40, and the correction gives 12.39.
                NewPrice = Math.Round(ds.Einstellpreis, 2, MidpointRounding.AwayFromZero);
                CutoffDiff = 0.00M;
                if (RoundPrice == 0.01M)
                {
                    // Because the price was already rounded to two places, this truncation changes
                    // nothing. CutoffDiff is the rounding difference of the original price, e.g.
                    // 9.994 gives 9.99 and 0.004.
                    NewPrice = Math.Truncate(NewPrice * CurrencyPosition_1Ct) / CurrencyPosition_1Ct;
                    CutoffDiff = ds.Einstellpreis - NewPrice;
                    if (CutoffDiff >= RoundUpLimit)
                        NewPrice = NewPrice + 0.01M;
                }
                else
                    if (RoundPrice == 0.10M)
                    {
                        NewPrice = Math.Truncate(NewPrice * CurrencyPosition_10Ct) / CurrencyPosition_10Ct;
                        CutoffDiff = ds.Einstellpreis - NewPrice;
                        if (CutoffDiff >= RoundUpLimit)
                            NewPrice = NewPrice + 0.10M;
                    }
                    else
                        if (RoundPrice == CurrencyPosition_1Euro)
                        {
                            NewPrice = Math.Truncate(ds.Einstellpreis);
                            CutoffDiff = ds.Einstellpreis - NewPrice;
                            if (CutoffDiff >= RoundUpLimit)
                                NewPrice = NewPrice + CurrencyPosition_1Euro;
                        }
                        else
                        {
                            // Any other RoundPrice is taken as a whole-unit step. Example with
                            // step 5 and limit 2.50 on a price of 37.80: 37 / 5 * 5 = 35, and the
                            // cut-off 2.80 is at least 2.50, so the result is 40.
                            PriceInCents = (int)Math.Truncate(ds.Einstellpreis);
                            Roundings = (int)RoundPrice;
                            PriceInCents = PriceInCents / Roundings * Roundings;
                            NewPrice = PriceInCents;
                            CutoffDiff = ds.Einstellpreis - PriceInCents;
                            if (CutoffDiff >= RoundUpLimit)
                                NewPrice = NewPrice + RoundPrice;
                        }
                NewPrice -= Correction;

                // The corrected price is floored at 0.01, so a large correction can never produce
                // a zero or negative price.
                dEinstellpreis = Math.Max(0.01M, NewPrice);

                if (ds.RetroCalc)
                {
                    // In retro mode the rounded price is fixed and the rest of the offer is
                    // recalculated backwards from it.
                    MassCalcRetroRecalc(ds);
                    decimal MinPriceTarget = 0.01M;

                    // For eBay auctions that are neither fixed-price nor Inserat, the price must
                    // also reach the reserve price when one is set, or else the start price.
                    if (!ds.Festpreis && !ds.Inserat)
                    {
                        if (bEnableEbay || bEnableEbayAustria)
                            MinPriceTarget = ds.OptionMindestpreis ? ds.Mindestpreis : ds.Startpreis;
                    }
                    if (dEinstellpreis < MinPriceTarget || dVerkaufserlös < NilDecFrac || dUmsatzrendite < NilDecFrac)
                    {
                        PriceRuleNegReturnList.Add(ds.Name);
                        IsValidPrice = false;
                    }
                }
                else
                {
                    // Target-return and target-revenue modes are switched off before MassCalcPrice
                    // so that it calculates from the rounded price and not from a target.
                    bRenditeVorgabe = false;
                    bErlösVorgabe = false;
                    MassCalcPrice(ds);

                    decimal MinPriceTarget = 0.01M;

                    if (!ds.Festpreis && !ds.Inserat)
                    {
                        if (bEnableEbay || bEnableEbayAustria)
                            MinPriceTarget = ds.OptionMindestpreis ? ds.Mindestpreis : ds.Startpreis;
                    }
                    if (dEinstellpreis < MinPriceTarget || dVerkaufserlös < NilDecFrac || dUmsatzrendite < NilDecFrac)
                    {
                        PriceRuleNegReturnList.Add(ds.Name);
                        IsValidPrice = false;
                    }
                    else
                    {
                        // The dataset's target flags are cleared only when the new price passes
                        // the checks, so a rejected offer keeps its stored targets.
                        ds.RenditeVorgabe = false;
                        ds.ErlösVorgabe = false;
                    }
                }
            }
            else
            {
                PriceRuleExceedList.Add(ds.Name);
                IsValidPrice = false;
            }
            return IsValidPrice;
        }

        /// <summary>
        /// Background worker body. It calculates every offer of the source folder, either in place
        /// or as copies in the destination folder. Copies overwrite destination offers with the
        /// same name unless the destination is new or emptied. It reports progress in steps of the
        /// progress bar scale and stops at the next report point after cancellation.
        /// </summary>
        private void bgWorkerFreeShippingCharge_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int        nCancel = 0;
            decimal    dCount;
            ArrayList  UpdatedLocalFolder;
            ArrayList  UpdatedOutFolder = null;
            ArrayList  outFolder = null;
            ArrayList  UntouchedFolder;
            Dataset    oRowCopy;
            decimal    progressDivisor;
            Dataset    dsId = null;
            #region calc routine
            bool         bOtherFolder, bNewFolder;
            int          nCount, nSourceFid, nDestFid;
            bool         runtime = false;
            int          iDataset = -1;
            int          iMax;
            NewValues    doQualify;
            NewValues    doCalc;
            #endregion

            // The result lists are recreated for each run, so names collected in a previous run do
            // not carry over.
            CalcPriceErrorList = new ArrayList();
            PriceRuleNegReturnList = new ArrayList();
            outFolder = new ArrayList();
            UpdatedLocalFolder = new ArrayList();
            UntouchedFolder = new ArrayList();
            UpdatedOutFolder = new ArrayList();
            Angebotsnamen = new List<string>();

            bOtherFolder = wm.bOtherFolder;
            bNewFolder = wm.bNewFolder;
            nSourceFid = wm.nSourceFid;
            nDestFid = wm.nDestFid;

            doQualify = new NewValues(DoQualify);
            doCalc = new NewValues(DoCalcFreeShippingCharge);
            nCount = 0;

            dCount = (decimal)nCancel;
            progressDivisor = 0;
            if (bOtherFolder || bNewFolder)
            {
                // Emptying an existing destination folder removes all of its offers from Angebote
                // first. The run then continues as a new-folder run, so no name matching is
                // needed.
                if (bNewFolder == false && wm.bEmptyFolder)
                {
                    ArrayList otherFolder = new ArrayList(Angebote.Count);
                    foreach (Dataset row in Angebote)
                    {
                        if (row.FolderID != nDestFid)
                            otherFolder.Add(row);
                    }

                    if (otherFolder.Count < Angebote.Count)
                    {
                        Angebote.Clear();
                        Angebote.AddRange(otherFolder);
                    }
                    bNewFolder = true;
                }
                // The source folder is checked first, so when source and destination are the same
                // folder, its offers go to UpdatedLocalFolder and not to UntouchedFolder.
                foreach (Dataset row in Angebote)
                {
                    if (row.FolderID == nSourceFid)
                        UpdatedLocalFolder.Add(row);
                    else
                    {
                        if (row.FolderID == nDestFid)
                        {
                            UntouchedFolder.Add(row);
                            // Angebotsnamen is kept index-aligned with UntouchedFolder so that
                            // IndexOf on a name gives the position of the matching destination
                            // offer.
                            Angebotsnamen.Add(row.Name);
                        }
                        else
                            UpdatedOutFolder.Add(row);
                    }
                }
                // Angebote is emptied here and rebuilt from the partitions after the loop. Each
                // offer must therefore be in exactly one partition to survive.
                Angebote.Clear();

                iMax = Math.Max(1, UpdatedLocalFolder.Count); //avoid divison by 0
                // Example: with a bar maximum of 100 and 400 offers, the divisor is 0.25. The
                // integer part of dCount then changes on every fourth offer, which is when
                // progress is reported.
                progressDivisor = (decimal)wm.progressBar1.Maximum / iMax;

                int iMax1 = UpdatedLocalFolder.Count;
                int iMax2 = UntouchedFolder.Count;
                // Equal counts plus matching first and last names are taken to mean both folders
                // hold the same names in the same order. This allows the forward scan below
                // instead of a lookup per name.
                if (iMax1 == iMax2 &&
                    ((Dataset)UpdatedLocalFolder[0]).Name == ((Dataset)UntouchedFolder[0]).Name &&
                    ((Dataset)UpdatedLocalFolder[iMax1-1]).Name == ((Dataset)UntouchedFolder[iMax2-1]).Name)
                    runtime = false;   // we have the same rows --> search them in sequence
                else
                    runtime = true;    // the rows differ --> look each one up by name

                iDataset = 0;          // we have the same sorting as in destination folder.
                                       // If we find the progressed row, we take the index before.
                                       // That makes the methodology faster when we have a huge regarding 
                                       // number of record in our destination folder. It works as well
                                       // if the source and destination folder are the same.
                foreach (Dataset row in UpdatedLocalFolder)
                {
                    nCount = (nCount + 1);

                    if (isQualified(row.Version) == false)
                    {
                        // Offers whose version does not pass isQualified are brought up to date on
                        // the UI thread before they are cloned, so the clone starts from qualified
                        // data.
                        Invoke(doQualify, new object[] { row });
                    }
                    // The clone gets the destination folder id and is calculated, while the source
                    // offer itself stays unchanged.
                    oRowCopy = row.Clone(row.Name, nDestFid);
                    Invoke(doCalc, new object[] { oRowCopy });
                    if (bNewFolder == false)
                    {
                        if (runtime == true)
                        {
                            // marked to delete, if name matches with the progressed
                            //   row in destination folder
                            int rowIndex = Angebotsnamen.IndexOf(oRowCopy.Name);
                            if (rowIndex != -1)
                            {
                                ((Dataset)UntouchedFolder[rowIndex]).FolderID = -1;
                            }
                        }
                        else
                        {
                            // Scanning starts at iDataset, and a hit at that position advances it.
                            // With the same order in both folders, each lookup then costs one
                            // comparison.
                            for (var j = iDataset; j < UntouchedFolder.Count; j++)
                            {
                                dsId = (Dataset)UntouchedFolder[j];
                                // marked to delete, if name matches with the progressed
                                //   row in destination folder
                                if (dsId.Name == oRowCopy.Name)
                                {
                                    dsId.FolderID = -1; //marked to delete
                                    if (j == iDataset)
                                        iDataset++; //takes control of the iDataset value
                                    break;
                                }
                            }
                        }
                    }
                    outFolder.Add(oRowCopy);

                    // Progress is reported, and cancellation checked, only when the integer part
                    // of dCount is about to change. Cancellation can therefore take effect several
                    // offers after it was requested.
                    if ((int)(dCount + progressDivisor) > (int)dCount)
                    {
                        bgWorkerFreeShippingCharge.ReportProgress((int)dCount);
                        if (wm.bCancelled)
                        {
                            wm.sLastDataset = oRowCopy.Name;
                            wm.nTotalCount = UpdatedLocalFolder.Count;
                            wm.nBreakCount = nCount;
                            // On cancellation the current clone has already been added to
                            // outFolder. Clones made so far are kept, and the remaining source
                            // offers simply get no copy.
                            break;
                        }
                    }
                    dCount = dCount + progressDivisor;
                }
                // Rebuilt order: source offers, offers of other folders, surviving destination
                // offers, then the new clones.
                Angebote.AddRange(UpdatedLocalFolder);
                Angebote.AddRange(UpdatedOutFolder);

                foreach (Dataset row in UntouchedFolder)
                {
                    if (row.FolderID != -1)
                        Angebote.Add(row);
                }

                if (outFolder.Count != 0)
                    Angebote.AddRange(outFolder);
                Angebotsnamen.Clear();
            }
            else
            {
                iMax = Math.Max(1, Angebote.Count); //avoid divison by 0
                progressDivisor = (decimal)wm.progressBar1.Maximum / iMax;
                // In-place mode walks all of Angebote but calculates only source-folder offers.
                // Progress is therefore measured over every offer, not only those of the folder.
                foreach (Dataset row in Angebote)
                {
                    if (row.FolderID == nSourceFid)
                    {
                        nCount = (nCount + 1);
                        Invoke(doCalc, new object[] { row });
                    }
                    if ((int)(dCount + progressDivisor) > (int)dCount)
                    {
                        bgWorkerFreeShippingCharge.ReportProgress((int)dCount);
                        if (wm.bCancelled)
                        {
                            wm.sLastDataset = row.Name;
                            wm.nTotalCount = InFolder.Length;
                            wm.nBreakCount = nCount;
                            break;
                        }
                    }
                    dCount = dCount + progressDivisor;
                }
            }
            // The number of offers handled is passed through wm to EndFreeShippingCharge for the
            // summary text.
            wm.nCount = nCount;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Offers without buyer shipping costs are only
        /// brought up to date. Example with a threshold of 29.00: an offer with 4.90 shipping whose
        /// calculated price is 34.90 has its shipping set to 0 and is calculated again.
        /// </summary>
        private void DoCalcFreeShippingCharge(Dataset ds)
        {
            int iZero = 0;

            if (ds.KäuferVersandkosten > (decimal)iZero)
            {
                Recalc(ds);
                // The threshold is compared with the price from the first Recalc, which still
                // includes the old buyer shipping costs.
                if (dEinstellpreis >= dShippingChargeThreshold)
                {
                    // Both the form field and the dataset are zeroed, because the second Recalc
                    // reads from the dataset.
                    dKäuferVersandkosten = (decimal)iZero;
                    ds.KäuferVersandkosten = (decimal)iZero;
                    Recalc(ds);
                }
                UpdateDataset(ds);
                // Setting the program version marks the offer as calculated by the current
                // version.
                ds.Version = nProgVersion;
            }
            else
            {
                DoQualify(ds);
            }
        }

        private void bgWorkerFreeShippingCharge_ProgressChanged(System.Object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            int nProzentZahl, nKehrwert;
            nKehrwert = wm.progressBar1.Maximum;
            // The bar value is clamped to its maximum, because accumulated progress can overshoot
            // it. Example: a maximum of 1000 and progress 250 show 25%.
            wm.progressBar1.Value = (int)(Math.Min(e.ProgressPercentage, nKehrwert));
            nProzentZahl = (int)(e.ProgressPercentage * 100 / nKehrwert);
            // While the percentage is still 0, the label keeps its previous text.
            if (nProzentZahl != 0)
            {
                wm.SetLabelPercent(nProzentZahl + "%");
            }
        }

        private void bgWorkerFreeShippingCharge_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On a worker error only the message is shown, and EndFreeShippingCharge is not
                // run.
                MessageBox.Show("E050: " + e.Error.Message, "Kalkulation mit versandkostenfreier Kondition", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Invoke(new MethodInvoker(EndFreeShippingCharge));
            }
        }

        /// <summary>
        /// Runs after the worker finishes. It reselects an offer, refreshes the display and shows a
        /// non-modal summary dialog built from the counts and flags the worker left on wm.
        /// </summary>
        private void EndFreeShippingCharge()
        {
            int nCount, i;
            EndPriceRule dlg = null;
            Dataset ds = null;

            bool bOtherFolder = wm.bOtherFolder;
            bool bNewFolder = wm.bNewFolder;
            bool bEmptyFolder = wm.bEmptyFolder;
            int nDestFid = wm.nDestFid;
            nCount = wm.nCount;
            wm.Visible = false;
            UnlockControls();
            bAngeboteDirty = true;

            if (bNewFolder || bOtherFolder)
            {
                // For folder runs the destination folder becomes the open folder. The offer to
                // show is wm.sName, or the first name in InFolder when that is empty.
                LoadToolstripAngebote(nDestFid, true);
                sName = string.IsNullOrEmpty(wm.sName) ? InFolder[0] : wm.sName;
                toolStripSearchAngebot.Text = sName;      // That's why we had to sort the angebote array 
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
                        // The chosen offer is stored as the destination folder's last dataset, so
                        // reopening the folder lands on it.
                        fd.LastDataset = sName;
                        break;
                    }
                }                
            }
            else
            {
                // In-place runs reload the offer at the current index, whose data was replaced
                // during the run.
                LoadDataset((uint)iAngebot);
            }
            if (bEnableEbayAustria)
                ShowDataAustria();
            else
                ShowData();
            UpdateNaviPos();

            string sInfo;
            if (wm.bCancelled)
            {
                sInfo = "Die Operation wurde abgebrochen, es konnten nur " +
                        wm.nBreakCount.ToString("n0") +
                        " von " +
                        wm.nTotalCount.ToString("n0") +
                        "\nDatensätze bearbeitet werden! Das zuletzt kalkulierte Angebot ist\n\t" +
                        wm.sLastDataset + ".";
            }
            else if (bNewFolder || bOtherFolder)
            {
                string recCount;
                if (nCount == 1)
                    recCount = "Der vorhandene Datensatz wurde";
                else
                    recCount = "Die vorhandenen " + nCount.ToString("n0") + " Datensätze wurden";
                sInfo = recCount +
                        " mit der Vorgabe\n\n\t" +
                        "'Versandkostenfreie Lieferung ab" + ' ' + dShippingChargeThreshold.ToString("n2") + " €'" +
                        ("\n\nneu kalkuliert ") +
                        ("und im Ordner '") + toolStripAngebotsordner.Text + ("' gespeichert. ") +
                        ("Bei allen Angeboten mit vorgegebenen oder kalkulierten Artikelpreisen > ") + dShippingChargeThreshold.ToString("n2") + (" € wurden ") +
                        ("gespeicherte Käufer-Versandkosten auf 0 gesetzt. ");
                // The overwrite warning is added only when the destination was not emptied first,
                // because only then can name matches replace offers.
                if (bEmptyFolder == false)
                {
                    sInfo += "Evtl. vorhandene Datensätze mit gleichem Angebotsnamen wurden " +
                             "unwiderruflich überschrieben.";
                }
            }
            else
            {
                string recCount;
                if (nCount == 1)
                    recCount = "Der vorhandene Datensatz wurde";
                else
                    recCount = "Die vorhandenen " + nCount.ToString("n0") + " Datensätze wurden";
                sInfo = recCount +
                        " mit der Vorgabe\n\n\t" +
                        "'Versandkostenfreie Lieferung ab" + ' ' + dShippingChargeThreshold.ToString("n2") + " €'" +
                        ("\n\nneu kalkuliert ") +
                        "und im gleichen Ordner gespeichert, die alten Daten wurden unwiderruflich " +
                        "überschrieben." +
                        " Dabei wurde bei allen Angeboten mit vorgegebenen oder " +
                        "kalkulierten Artikelpreisen > " + dShippingChargeThreshold.ToString("n2") + " € die gespeicherten Käufer-Versandkosten auf 0 gesetzt.";
            }
            sInfo += ("\n\nDie Kalkulationsliste liefert Ihnen einen Überblick über die gewonnenen Daten.\n");
            // Controls stay locked while the status dialog is open, except the table and
            // folder-calculation buttons.
            LockControls();
            buttonTabelle.Enabled = true;
            buttonCalcFolder.Enabled = true;

            dlg = new EndPriceRule();
            dlg.CalcStatusDlgLocation = CalcStatusDlgLocation;
            dlg.sCaption = "Kalkulieren mit Mindestpreis für kostenfreien Versand";
            dlg.sStatus = sInfo;
            dlg.bToolTips = bToolTips;
            dlg.myEvent += new System.EventHandler(ClosePriceStatus);
            // nStatusDlgOpen records which status dialog is open; ClosePriceStatus is wired to the
            // dialog's event.
            nStatusDlgOpen = 3;
            dlg.Show(this);
        }
        private void cbShowProvs_CheckedChanged(object sender, System.EventArgs e)
        {
            graphicBoxRefresh();
        }

        private void trackBarVerkaufserlös_ValueChanged(object sender, System.EventArgs e)
        {
            // The previous value is kept in Tag. The first change only stores a value, because
            // there is nothing yet to compare it with.
            if (trackBarVerkaufserlös.Tag != null)
            {
                bTrackMovesLeft = (trackBarVerkaufserlös.Value < (int)trackBarVerkaufserlös.Tag) ? true : false;
            }
            trackBarVerkaufserlös.Tag = trackBarVerkaufserlös.Value;
        }
        private void tbAnzeigentarif_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter moves focus to the save button, which triggers the Leave validation. The key
            // itself is swallowed.
            if (e.KeyChar == '\r')
            {
                buttonSpeichern.Focus();
                e.Handled = true;
                return;
            }
            // Every other key is rejected when IsNoNumericInput returns true for it.
            e.Handled = IsNoNumericInput(e.KeyChar, tbAnzeigentarif);
        }
        private void tbAnzeigentarif_Leave(object sender, System.EventArgs e)
        {
            int       nTest = 0;
            int       range1 = 1;
            int       range2 = 100;
            decimal          dLowLimit = nTest;

            // Zero stays allowed as "no tariff". Any other value below 1, including negatives, is
            // raised to 1, e.g. 0.5 becomes 1, and values above 100 are capped, e.g. 150 becomes
            // 100. Each clamp beeps and recalculates.
            if (dAnzeigenTarif != dLowLimit)
            {
                if (dAnzeigenTarif < range1)
                {
                    dAnzeigenTarif = range1;
                    Console_Beep();
                    cbOptions_Changed(sender, e);
                }
            }
            if (dAnzeigenTarif > range2)
            {
                dAnzeigenTarif = range2;
                Console_Beep();
                cbOptions_Changed(sender, e);
            }
            tbAnzeigentarif.Text = StringConvert(dAnzeigenTarif);
            // A caret position beyond the text length puts the cursor at the end of the short
            // tariff text.
            tbAnzeigentarif.SelectionStart = 20;
            textbox_Leave(tbAnzeigentarif, e);
        }

        private void tbAnzeigentarif_TextChanged(object sender, System.EventArgs e)
        {
            int       nTest = 0;
            decimal         dNewValue;

            // Only user typing is handled. Text set by code while the box is unfocused does not
            // change the tariff.
            if (tbAnzeigentarif.Focused)
            {
                if (string.IsNullOrEmpty(tbAnzeigentarif.Text))
                    dNewValue = nTest;
                else if (!decimal.TryParse(tbAnzeigentarif.Text.Replace(".", ""), out dNewValue))
                    dNewValue = dAnzeigenTarif;
                // The update flag and recalculation are triggered only when the value actually
                // changes.
                if (dNewValue != dAnzeigenTarif)
                {
                    dAnzeigenTarif = dNewValue;
                    SetUpdate(sender);
                    cbOptions_Changed(sender, e);
                }
            }
        }
        private void cbAnzeigen_CheckedChanged(object sender, System.EventArgs e)
        {
            int       nTestBIG = 1;
            // A pending edit in the focused text box is committed before the option changes.
            LeaveFocusedTextbox(sender, e);
            bAnzeigen = cbAnzeigen.Checked;
            if (cbAnzeigen.Focused)
            {
                // When the user switches the option on with an empty tariff box, a tariff of 1 is
                // filled in and the box is focused for editing.
                if (tbAnzeigentarif.Text == "")
                {
                    dAnzeigenTarif = nTestBIG;
                    tbAnzeigentarif.Text = AnzeigenString(dAnzeigenTarif);
                    tbAnzeigentarif.SelectAll();
                    tbAnzeigentarif.Focus();
                }
                cbOptions_Changed(sender, e);
            }
        }
        private int FilterIndex(int idx)
        {
            // Returns the table entry at idx. Only idx values 0 to 19 are valid, and any other
            // index throws.
            byte[] jumpIndex = null;

            jumpIndex = new byte[20];
            jumpIndex[0] = 0;
            jumpIndex[1] = 1;
            jumpIndex[2] = 2;
            jumpIndex[3] = 3;
            jumpIndex[4] = 4;
            jumpIndex[5] = 5;
            jumpIndex[6] = 6;
            jumpIndex[7] = 7;
            jumpIndex[8] = 8;
            jumpIndex[9] = 9;
            jumpIndex[10] = 10;
            jumpIndex[11] = 11;
            jumpIndex[12] = 12;
            jumpIndex[13] = 13;
            jumpIndex[14] = 18;
            jumpIndex[15] = 14;
            jumpIndex[16] = 15;
            jumpIndex[17] = 16;
            jumpIndex[18] = 19;
            jumpIndex[19] = 17;

            int retValue = jumpIndex[idx];
            return retValue;
        }
        private int FilterTableIndex(int idx)
        {
            // A separate table with the same valid range of 0 to 19 as FilterIndex.
            byte[] jumpIndex = null;

            jumpIndex = new byte[20];
            jumpIndex[0] = 0;
            jumpIndex[1] = 1;
            jumpIndex[2] = 2;
            jumpIndex[3] = 3;
            jumpIndex[4] = 4;
            jumpIndex[5] = 5;
            jumpIndex[6] = 6;
            jumpIndex[7] = 7;
            jumpIndex[8] = 8;
            jumpIndex[9] = 9;
            jumpIndex[10] = 10;
            jumpIndex[11] = 11;
            jumpIndex[12] = 12;
            jumpIndex[13] = 13;
            jumpIndex[14] = 15;
            jumpIndex[15] = 16;
            jumpIndex[16] = 17;
            jumpIndex[17] = 19;
            jumpIndex[18] = 14;
            jumpIndex[19] = 18;

            int retValue = jumpIndex[idx];
            return retValue;
        }

        private void cbAnzeigen_EnabledChanged(object sender, EventArgs e)
        {
            if (bAnzeigen)      // then cbAnzeigen.Checked is most probably false
            {
                if (!cbAnzeigen.Enabled)
                {
                    // Unchecking fires CheckedChanged, which sets bAnzeigen to false. The next
                    // line restores it, so the user's choice survives while the box is disabled.
                    cbAnzeigen.Checked = false;
                    bAnzeigen = true; // but the user's option tells what we have to assume it to be
                }
                else
                    cbAnzeigen.Checked = true; // we set it to bAnzeigen
            }
        }
        /// <summary>
        /// Applies the current Anzeigen option to every offer in the open folder after the user
        /// confirms. With a help cursor active, it shows the help topic instead.
        /// </summary>
        private void toolStripItemPresetAnzeigen_Click(object sender, System.EventArgs e)
        {
            int nCount, iMatch = 0;
            string sMsg = null;
            Dataset ds = null;
            IEnumerator dsEnum = null;

            if (contextMenuPresetAnzeigen.Cursor == Cursors.Help) // in case the user wants help instead, he choses a special cursor
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern" + ".html");
                bHelpRequest = false;
                return;
            }
            // The open folder is found by its displayed name. If no name matches, iMatch stays 0.
            foreach (FolderDS o in Angebotsordner)
            {
                if (o.FolderName == toolStripAngebotsordner.Text)
                {
                    iMatch = o.FolderID;
                    break;
                }
            }

            nCount = 0;
            foreach (Dataset d in Angebote)
            {
                if (d.FolderID == iMatch)
                    nCount = nCount + 1;
            }
            // The preset is offered only when the folder holds more than one offer.
            if (nCount > 1)
            {
                // Pending edits are saved first, unless the only pending change comes from
                // cbUntertitel. If saving fails, the preset is abandoned.
                if (nUpdateCount > 1 || objUpdate != cbUntertitel)
                {
                    if (!ServeUpdateRequest(true))
                        return;
                }
                string sState;
                if (bAnzeigen)
                    sState = "ein";
                else
                    sState = "aus";

                sMsg = "Soll die Option\n     Anzeigen = " + sState + "\nfür alle " + nCount.ToString("n0") + " Angebote des geöffneten\nOrdners übernommen werden?";
                if (MessageBox.Show(sMsg, "eBay.de Anzeigen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    dsEnum = Angebote.GetEnumerator();
                    while (dsEnum.MoveNext())
                    {
                        ds = (Dataset)dsEnum.Current;
                        if (ds.FolderID == iMatch)
                        {
                            // Inserat offers and offers whose Kategorie1 is in 2 to 7, 42 to 46 or
                            // equal to 82 keep their Anzeigen value.
                            if (ds.Inserat == false &&
                                (ds.Kategorie1 < 2 || ds.Kategorie1 > 7) &&    // no Anzeigen for Fahrzeuge || Kleinanzeigen:Immobilien || Gutscheine
                                (ds.Kategorie1 < 42 || ds.Kategorie1 > 46) &&
                                 ds.Kategorie1 != 82)
                                ds.Anzeigen = bAnzeigen;
                            // The version is reset for every offer in the folder, including the
                            // excluded ones.
                            ds.Version = 0;                                          // make it invisible in Treeview
                        }
                    }
                    ClearUpdate();
                    bAngeboteDirty = true;
                    // The form is marked dirty so the changed folder is saved.
                    ConfirmPresetFolder();
                }
            }
        }
    } // class
}
