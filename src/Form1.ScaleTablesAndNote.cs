namespace EvtaVel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Runtime;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Xml;

    public partial class Form1 : Form
    {
        /// <summary>
        /// When set, CSV values are written with "n2" formatting (two decimals, culture group
        /// separators); otherwise with plain ToString.
        /// </summary>
        bool bCSVdelimiter = false;
        /// <summary>
        /// Set by the last import's file type; it decides which filter the import dialog lists
        /// first.
        /// </summary>
        bool bCsvImportPref = false;

        bool bHelpRequest = false;
        /// <summary>
        /// While set, the note menu items show help instead of editing; copied from bHelpRequest
        /// when the menu opens.
        /// </summary>
        bool bHelpFlagNote = false;
        bool bHelpFlag = false;
        

        decimal[] threshold = new decimal[] {0,50,250};

        /// <summary>
        /// Items must be ScaleRateArray, and PriceRulesArray items must be PriceRule. Both save
        /// methods cast them, and any other type throws InvalidCastException.
        /// </summary>
        ArrayList SetpointsReturnVK = new ArrayList();
        ArrayList SetpointsReturnEK = new ArrayList();
        ArrayList SetpointsProfitVK = new ArrayList();
        ArrayList SetpointsProfitEK = new ArrayList();
        ArrayList PriceRulesArray = new ArrayList();
        /// <summary>
        /// Written as "True" or "False" after the "#preisregel" tag, and as UsePriceRulesAtAll in
        /// the items object.
        /// </summary>
        bool bUncondPriceRules = true;

        /// <summary>
        /// Writes the tables selected by mode to a CSV file, overwriting it, in the system's
        /// default ANSI code page. SetpointData writes all five blocks in this fixed order, and
        /// each single-block mode writes only its own block. Every table starts with a tag line
        /// carrying the name and note. One line per rate follows, holding threshold, rate and
        /// enable as "True" or "False".
        /// </summary>
        private void SaveCsvScaleTables(string filename, int mode)
        {
            string sCellString = null;
            StreamWriter csvFile = null;
            sCellString = DelimiterString(csvFieldDelimiter);
            using (csvFile = new System.IO.StreamWriter(filename, false, System.Text.Encoding.Default))
            {
                PriceRule lPrr = null;
                if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetReturnVK)
                {
                    foreach (ScaleRateArray eArray in SetpointsReturnVK)
                    {
                        csvFile.WriteLine("#rendite_vk" + sCellString + eArray.Name + sCellString + eArray.Note);
                        foreach (ScaleRate lclScale in eArray.List)
                        {
                            // With "n2", 1234.5m is written as "1,234.50" under en-US and
                            // "1.234,50" under de-DE. Plain ToString gives "1234.5". Either way
                            // the decimal separator follows the current culture.
                            if (bCSVdelimiter)
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString("n2") + sCellString + lclScale.rate.ToString("n2") + sCellString + bEnable.ToString());
                            }
                            else
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString() + sCellString + lclScale.rate.ToString() + sCellString + bEnable.ToString());
                            }
                        }
                    }                            
                }
                if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetReturnEK)
                {
                    foreach (ScaleRateArray eArray in SetpointsReturnEK)
                    {
                        csvFile.WriteLine("#rendite_ek" + sCellString + eArray.Name + sCellString + eArray.Note);
                        foreach (ScaleRate lclScale in eArray.List)
                        {
                            if (bCSVdelimiter)
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString("n2") + sCellString + lclScale.rate.ToString("n2") + sCellString + bEnable.ToString());
                            }
                            else
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString() + sCellString + lclScale.rate.ToString() + sCellString + bEnable.ToString());
                            }
                        }
                    }
                }
                if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetProfitVK)
                {
                    foreach (ScaleRateArray eArray in SetpointsProfitVK)
                    {
                        csvFile.WriteLine("#erloes_vk" + sCellString + eArray.Name + sCellString + eArray.Note);
                        foreach (ScaleRate lclScale in eArray.List)
                        {
                            if (bCSVdelimiter)
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString("n2") + sCellString + lclScale.rate.ToString("n2") + sCellString + bEnable.ToString());
                            }
                            else
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString() + sCellString + lclScale.rate.ToString() + sCellString + bEnable.ToString());
                            }
                        }
                    }
                }
                if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetProfitEK)
                {
                    foreach (ScaleRateArray eArray in SetpointsProfitEK)
                    {
                        csvFile.WriteLine("#erloes_ek" + sCellString + eArray.Name + sCellString + eArray.Note);
                        foreach (ScaleRate lclScale in eArray.List)
                        {
                            if (bCSVdelimiter)
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString("n2") + sCellString + lclScale.rate.ToString("n2") + sCellString + bEnable.ToString());
                            }
                            else
                            {
                                bool bEnable = lclScale.enable;
                                csvFile.WriteLine(lclScale.threshold.ToString() + sCellString + lclScale.rate.ToString() + sCellString + bEnable.ToString());
                            }
                        }
                    }
                }
                if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetpriceRules)
                {
                    string swUpl = null;
                    // The result is the same text bool.ToString gives.
                    if (bUncondPriceRules)
                        swUpl = "True";
                    else
                        swUpl = "False";
                    csvFile.WriteLine("#preisregel" + sCellString + swUpl);
                    foreach (object eObj in PriceRulesArray)
                    {
                        lPrr = (PriceRule)eObj;
                        if (bCSVdelimiter)
                        {
                            // Only the threshold is rounded to two places. The other three fields
                            // use plain ToString in both branches.
                            decimal flHlp = Math.Round(lPrr.thresholdPrice, 2);
                            csvFile.WriteLine(flHlp.ToString("n2") + sCellString + lPrr.roundPrice.ToString() + sCellString + lPrr.roundUpLimit.ToString() + sCellString + lPrr.correction.ToString());
                        }
                        else
                        {
                            csvFile.WriteLine(lPrr.thresholdPrice.ToString() + sCellString + lPrr.roundPrice.ToString() + sCellString + lPrr.roundUpLimit.ToString() + sCellString + lPrr.correction.ToString());
                        }
                    }
                }
                csvFile.Close();
            }
        }

        /// <summary>
        /// Packs the tables selected by mode into strings on oi for XML serialization. Each table
        /// becomes one string "Name#Note#e;threshold;rate#...", where e is 1 or 0. For example,
        /// table "A" with note "n" and rates (0, 5, on) and (50, 3, off) gives "A#n#1;0;5#0;50;3".
        /// </summary>
        private void SaveItemsScaleTables(OrderedItemsScaleTables oi, int mode)
        {
            int i;
            PriceRule prr;
            Object[] aPrrHelp;
            object[] aObj;
            int lcRet_sr, lcRet_ek_sr, lcRet_evk, lcRet_eek;
            ScaleRateArray lclScaleArray;
            string sArrayNoteList = null;
            ScaleRate sr;
            ScaleRateArray scaleArray;
            string sArrayNodeList = null;
            ScaleRateArray scaleArray2;
            string sArrayNodeList2 = null;
            ScaleRate sr4;
            ScaleRateArray scaleArray3;
            string sArrayNodeList3 = null;
            ScaleRate sr2;
            ScaleRate sr3;
            string sArrayPriceRuleList;
            // Stamped on every save, whatever the mode.
            oi.Version = "1.45.289.0";
            int iItemEK;
            int iItemProfitVK;
            int iItemProfitEK;

            if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetReturnVK)
            {
                i = SetpointsReturnVK.Count;
                // With an empty list, oi.SetpointsReturnVK is left as it was, not set to an empty
                // array.
                if (i > 0)
                {
                    oi.SetpointsReturnVK = new string[i];
                    for (lcRet_sr = 0; lcRet_sr < i; lcRet_sr++)
                    {
                        lclScaleArray = (ScaleRateArray)SetpointsReturnVK[lcRet_sr];
                        sArrayNoteList = lclScaleArray.Name + "#" + lclScaleArray.Note;
                        for (lcRet_ek_sr = 0; lcRet_ek_sr < lclScaleArray.List.Count; lcRet_ek_sr++)
                        {
                            sr = (ScaleRate)lclScaleArray.List[lcRet_ek_sr];
                            int iEnable;
                            if (sr.enable) iEnable = 1; else iEnable = 0;
                            // decimal.ToString uses the current culture, so the decimal separator
                            // in these strings varies, as in "2,5" under de-DE.
                            sArrayNoteList = sArrayNoteList + "#" + iEnable + ";" + sr.threshold.ToString() + ";" + sr.rate.ToString();
                        }
                        oi.SetpointsReturnVK[lcRet_sr] = sArrayNoteList;
                    }
                }
            }
            if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetReturnEK)
            {
                i = SetpointsReturnEK.Count;
                if (i > 0)
                {
                    oi.SetpointsReturnEK = new string[i];
                    for (lcRet_ek_sr = 0; lcRet_ek_sr < i; lcRet_ek_sr++)
                    {
                        scaleArray = (ScaleRateArray)SetpointsReturnEK[lcRet_ek_sr];
                        sArrayNodeList = scaleArray.Name + "#" + scaleArray.Note;
                        for (iItemEK = 0; iItemEK < scaleArray.List.Count; iItemEK++)
                        {
                            sr4 = (ScaleRate)scaleArray.List[iItemEK];
                            int iEnable;
                            if (sr4.enable) iEnable = 1; else iEnable = 0;
                            sArrayNodeList = sArrayNodeList + "#" + iEnable + ";" + sr4.threshold.ToString() + ";" + sr4.rate.ToString();
                        }
                        oi.SetpointsReturnEK[lcRet_ek_sr] = sArrayNodeList;
                    }
                }
            }
            if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetProfitVK)
            {
                i = SetpointsProfitVK.Count;
                if (i > 0)
                {
                    oi.SetpointsProfitVK = new string[i];
                    for (lcRet_evk = 0; lcRet_evk < i; lcRet_evk++)
                    {
                        scaleArray2 = (ScaleRateArray)SetpointsProfitVK[lcRet_evk];
                        sArrayNodeList2 = scaleArray2.Name + "#" + scaleArray2.Note;
                        for (iItemProfitVK = 0; iItemProfitVK < scaleArray2.List.Count; iItemProfitVK++)
                        {
                            sr2 = (ScaleRate)scaleArray2.List[iItemProfitVK];
                            int iEnable;
                            if (sr2.enable) iEnable = 1; else iEnable = 0;
                            sArrayNodeList2 = sArrayNodeList2 + "#" + iEnable + ";" + sr2.threshold.ToString() + ";" + sr2.rate.ToString();
                        }
                        oi.SetpointsProfitVK[lcRet_evk] = sArrayNodeList2;
                    }
                }
            }
            if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetProfitEK)
            {
                i = SetpointsProfitEK.Count;
                if (i > 0)
                {
                    oi.SetpointsProfitEK = new string[i];
                    for (lcRet_eek = 0; lcRet_eek < i; lcRet_eek++)
                    {
                        scaleArray3 = (ScaleRateArray)SetpointsProfitEK[lcRet_eek];
                        sArrayNodeList3 = scaleArray3.Name + "#" + scaleArray3.Note;
                        for (iItemProfitEK = 0; iItemProfitEK < scaleArray3.List.Count; iItemProfitEK++)
                        {
                            sr3 = (ScaleRate)scaleArray3.List[iItemProfitEK];
                            int iEnable;
                            if (sr3.enable) iEnable = 1; else iEnable = 0;
                            sArrayNodeList3 = sArrayNodeList3 + "#" + iEnable + ";" + sr3.threshold.ToString() + ";" + sr3.rate.ToString();
                        }
                        oi.SetpointsProfitEK[lcRet_eek] = sArrayNodeList3;
                    }
                }
            }
            if (mode == (int)ScaleDataBlock.SetpointData || mode == (int)ScaleDataBlock.SetpriceRules)
            {
                // Rules are joined by '#', and each rule's fields are joined by ';' as
                // threshold;roundPrice;roundUpLimit;correction. The first rule is taken before the
                // loop, so the string never starts with '#'.
                i = PriceRulesArray.Count;
                if (i > 0)
                {
                    prr = (PriceRule)PriceRulesArray[0];
                    aObj = new Object[] { prr.thresholdPrice, ";", prr.roundPrice, ";", prr.roundUpLimit, ";", prr.correction };
                    sArrayPriceRuleList = String.Concat(aObj);
                    int iRule;
                    for (iRule = 1; iRule < i; iRule++)
                    {
                        prr = (PriceRule)PriceRulesArray[iRule];
                        aPrrHelp = new Object[] { sArrayPriceRuleList, "#", prr.thresholdPrice, ";", prr.roundPrice, ";", prr.roundUpLimit, ";", prr.correction };
                        sArrayPriceRuleList = String.Concat(aPrrHelp);
                    }
                    oi.PriceRules = sArrayPriceRuleList;
                    // Set only when at least one rule exists; with no rules oi keeps whatever it
                    // already held.
                    oi.UsePriceRulesAtAll = bUncondPriceRules;
                }
            }
        }


        private void toolStripImportShipProfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog importDialog = null;
            String sFileExtHlp = null;
            // In help mode a click shows the import topic and leaves help mode instead of
            // importing.
            if (bHelpFlag)
            {
                Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "ProfileExportImport.html#Import");
                bHelpFlag = false;
                menuStrip1.Cursor = Cursors.Hand;
            }
            else
            {
                // The dialog opens only when ServeUpdateRequest returns true.
                if (ServeUpdateRequest(true)) // wenn man auf importieren hier reakiert, dann soll auch das regulär ein/ausgelesene eingelesen werden
                {
                    if (memUsage.Visible) memUsage.EnableControl(false);
                    OpenFileDialog ofdHelp2 = new OpenFileDialog();
                    using (importDialog = ofdHelp2)
                    {
                        importDialog.Title = "Versandkostenprofile importieren (xml- oder csv-Datei)";
                        string sFilter;
                        if (bCsvImportPref)
                            sFilter = "csv Dateien|*.csv|xml Dateien|*.xml";
                        else
                            sFilter = "xml Dateien|*.xml|csv Dateien|*.csv";
                        importDialog.Filter = sFilter;
                        importDialog.Multiselect = false;
                        importDialog.InitialDirectory = defImportFilePath;
                        if (importDialog.ShowDialog() == DialogResult.OK)
                        {
                            defImportFilePath = importDialog.FileName;
                            sFileExtHlp = Path.GetExtension(importDialog.FileName).ToLower();
                            // Only ".xml" goes to the XML loader; every other extension is read as
                            // CSV.
                            if (sFileExtHlp == ".csv") bCsvImportPref = true; else bCsvImportPref = false;
                            if (sFileExtHlp == ".xml")
                            {
                                // Versandkostenprofil importieren (*.xml)
                                LoadXmlShipProfiles(importDialog.FileName);
                            }
                            else
                            {
                                // Versandkostenprofil importieren (*.csv)
                                LoadCsvShipProfile(importDialog.FileName);
                            }
                        }
                        // Re-enabled whether the dialog was confirmed or cancelled.
                        if (memUsage.Visible) memUsage.EnableControl(true);
                    }
                }
            }
        }

        /// <summary>
        /// Before serializing, the file is opened for writing in a loop to test access. Retry tries
        /// again and Cancel returns without writing. The test opening already creates or empties
        /// the file.
        /// </summary>
        private void SerializeShipProfile(string filename, int mode, ShipCostProfile profile)
        {
            OrderedItemsShipProfiles serializeObj;
            System.IO.TextWriter writer;
            Exception excEx;
            System.Xml.Serialization.XmlSerializer serializer;
            StreamWriter sw = null;
            writer = null;
            serializer = null;
            serializeObj = null;
            excEx = null;
            while (true)
            {
                try
                {
                using (sw = new StreamWriter(filename))
                    sw.Close();
                    break;
                }
                catch (Exception)
                {
                    string sErMsg = "Schreibzugriff verweigert - " + Path.GetFileName(defImportFilePath) + "\nDatei bitte schließen!";
                    DialogResult dr = MessageBox.Show(sErMsg, "Versandkostenprofil exportieren", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                    if (dr == DialogResult.Cancel)
                        return;     //never mind
                }
            }
            // If SaveShipProfile or Serialize throws, E035 is shown and the writer is still closed
            // below. Anything written before the error stays in the file.
            writer = new StreamWriter(filename);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(OrderedItemsShipProfiles));
            serializeObj = new OrderedItemsShipProfiles();
            try
            {
                SaveShipProfile(serializeObj, mode, profile);
                serializer.Serialize(writer, serializeObj);
            }
            catch (Exception ex)
            {
                excEx = ex;

                MessageBox.Show("E035: " + excEx.Message, "Versandkostenprofil exportieren", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            writer.Close();
        }


        /// <summary>
        /// Acts only on keyboard entry, with no mouse button down, and only while buttonSpeichern
        /// is enabled. On the placeholder the caret goes to the start, so typing triggers its
        /// removal in TextChanged. Real text is selected whole, so typing replaces it.
        /// </summary>
        void tbNote_Enter(object sender, EventArgs e)
        {
            string sNoteHlp = null;
            if (buttonSpeichern.Enabled && Control.MouseButtons == MouseButtons.None)
            {
                sNoteHlp = "--" + sReplaceNotiz + "--";
                if (tbNote.Text == sNoteHlp)
                    tbNote.Select(0, 0);
                else
                    tbNote.SelectAll();
            }
            textbox_Enter(this.tbNote, e);
        }

        private void tbNote_MouseUp(object sender, MouseEventArgs e)
        {
            string sNoteHlp = null;
            sNoteHlp = "--" + sReplaceNotiz + "--";
            if (tbNote.Text == sNoteHlp)
                tbNote.Select(0, 0);
        }

        /// <summary>
        /// Keeps the rule that the note box is never empty: an empty box gets the grey placeholder
        /// "--" + sReplaceNotiz + "--". Typing into the focused placeholder strips the placeholder
        /// and keeps the typed characters. For example, "x--…--" becomes "x", with the caret moved
        /// to the end.
        /// </summary>
        void tbNote_TextChanged(object sender, EventArgs e)
        {
            string sNoteHlp = null;
            sNoteHlp = "--" + sReplaceNotiz + "--";
            if (tbNote.TextLength == 0)
            {
                // Setting Text raises TextChanged again. The nested call sees the placeholder and
                // only sets the grey colour, so SetUpdate runs once per pass.
                tbNote.Text = sNoteHlp;
                tbNote.ForeColor = SystemColors.InactiveCaption;
            }
            else if (tbNote.Text == sNoteHlp)
                tbNote.ForeColor = SystemColors.InactiveCaption;
            else
            {
                if (tbNote.Focused && tbNote.Text.Contains(sNoteHlp))
                {
                    tbNote.Text = tbNote.Text.Replace(sNoteHlp, "");
                    tbNote.Select(tbNote.TextLength, 1);
                }
                tbNote.ForeColor = SystemColors.WindowText;
            }
            SetUpdate(sender);
        }

        /// <summary>
        /// The menu is offered only for the focused note box; otherwise it beeps and cancels. While
        /// the placeholder is shown, Delete, Delete note and Select all are disabled. Cut and Copy
        /// depend only on a selection existing.
        /// </summary>
        void contextMenuStripNote_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool bPrccHlp;
            string sPrccHlp = null;
            //in textboxen dieser application darf das contextmenu vor einem Tastendruck natürlich nicht angeboten werden
            LeaveFocusedTextbox(sender, e);
            if (tbNote.Focused)
            {
                sPrccHlp = "--" + sReplaceNotiz + "--";
                bPrccHlp = tbNote.Text == sPrccHlp;
                toolStripMenuItemUndo.Enabled = this.tbNote.CanUndo;
                int iCut;
                if (tbNote.SelectionLength > 0) iCut = 1; else iCut = 0;
                toolStripMenuItemCut.Enabled = iCut != 0;
                int iCopy;
                if (tbNote.SelectionLength > 0) iCopy = 1; else iCopy = 0;
                toolStripMenuItemCopy.Enabled = iCopy != 0;
                toolStripMenuItemPaste.Enabled = Clipboard.ContainsText();
                int iDelete;
                if (!bPrccHlp && tbNote.SelectionLength > 0) iDelete = 1; else iDelete = 0;
                toolStripMenuItemDelete.Enabled = iDelete != 0;
                int iDeleteNote;
                if (!bPrccHlp) iDeleteNote = 1; else iDeleteNote = 0;
                toolStripItemDeleteNote.Enabled = iDeleteNote != 0;
                int iSelectAll;
                if (!bPrccHlp && tbNote.SelectionLength != tbNote.TextLength) iSelectAll = 1; else iSelectAll = 0;
                toolStripMenuItemSelectAll.Enabled = iSelectAll != 0;
            }
            else
            {
                Console_Beep();
                e.Cancel = true;
            }
            contextMenuStripNote.Cursor = Cursors.Default;
            // The help state is latched when the menu opens. Until the next opening, every item
            // shows help instead of editing.
            bHelpFlagNote = bHelpRequest;
        }

        private void contextNoteMenuItem_MouseEnter(object sender, EventArgs e)
        {
            if (bHelpFlagNote)
                contextMenuStripNote.Cursor = Cursors.Help;
            else
                contextMenuStripNote.Cursor = Cursors.Hand;
        }

        private void contextNoteMenuItem_MouseLeave(object sender, EventArgs e)
        {
            contextMenuStripNote.Cursor = Cursors.Default;
        }

        private void toolStripMenuItemCut_Click(object sender, EventArgs e)
        {
            if (bHelpFlagNote)
                ShowTextboxContextHelp(sender);
            else
                this.tbNote.Cut();
        }

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            if (bHelpFlagNote)
                ShowTextboxContextHelp(sender);
            else
                this.tbNote.Copy();
        }

        private void toolStripMenuItemPaste_Click(object sender, EventArgs e)
        {
            if (bHelpFlagNote)
                ShowTextboxContextHelp(sender);
            else
                this.tbNote.Paste();
        }

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (bHelpFlagNote)
                ShowTextboxContextHelp(sender);
            else
            {
                if (this.tbNote.SelectionLength > 0)
                {
                    // An emptied box gets the placeholder back, so tbNote is never left empty.
                    this.tbNote.SelectedText = string.Empty;
                    if (string.IsNullOrEmpty(tbNote.Text))
                        tbNote.Text = "--" + sReplaceNotiz + "--";
                    SetUpdate(sender);
                }
            }
        }

        private void toolStripItemDeleteNote_Click(object sender, EventArgs e)
        {
            if (bHelpFlagNote)
                ShowTextboxContextHelp(sender);
            else
            {
                tbNote.Text = "--" + sReplaceNotiz + "--";
                // Caret at the start of the placeholder so typing replaces it through TextChanged.
                tbNote.Select(0, 0);
                SetUpdate(sender);
            }
        }

        private void toolStripItemSelectAllNote_Click(object sender, EventArgs e)
        {
            string sHelp = null;
            sHelp = "--" + sReplaceNotiz + "--";
            if (bHelpFlagNote)
                ShowTextboxContextHelp(sender);
            else
            {
                // The placeholder is never selected.
                if (tbNote.Text != sHelp)
                    tbNote.Select(0, tbNote.TextLength);
            }
        }

        private void LockControls()
        {
            EnableControls(false);
        }

        private void UnlockControls()
        {
            EnableControls(true);
        }
    }
}
