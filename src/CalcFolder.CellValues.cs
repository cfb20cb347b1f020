/*
 * Supplies the display values, colours and tooltips for a virtual-mode offer grid, and handles the
 * text-box context menu, help requests and a throttled beep for the same form.
 * dataGridView1_CellValueNeeded maps each requested row to an entry of AngeboteGefiltert and each
 * column to one field, formats it with helpers such as EuroConvert, and marks invalid cells pink
 * with an explanatory tooltip. Invalid states are encoded in the data: -1 or -2 in Versandkosten,
 * -1 in Einstellpreis, Umsatzrendite or a category, and negative amounts after rounding to cents.
 * Context-menu handlers read the shared flags bTextboxHelpFlag and bFilterLimitHelpFlag: while one
 * is set, a click shows help instead of editing, and ShowTextboxContextHelp clears that flag and
 * bHelpRequest afterwards.
 */
#pragma warning disable 1591

namespace EvtaVel
{
    using System;
    using System.Drawing;
    using System.Printing;
    using System.Windows.Forms;
    using static EvtaVel.Form1;

    public partial class CalcFolder : Form
    {
        /// <summary>
        /// When either help flag is set, the click shows the context-menu help instead of deleting
        /// anything; otherwise a Backspace keystroke is sent to whichever control currently has
        /// focus.
        /// </summary>
        private void toolStripItemDelete_Click(object sender, EventArgs e)
        {
            // Menu-Item auch im Help-Mode auswertbar machen um den Punkt für den HelpText anzuzeigen.
            if (bTextboxHelpFlag || bFilterLimitHelpFlag)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                // SendKeys acts on the focused control, so this relies on control_MouseDown having
                // focused the control the menu was opened on with the right mouse button.
                SendKeys.Send("{BS}");
            }
        }

        private void toolStripItemSelectAll_Click(object sender, EventArgs e)
        {
            // Menu-Item auch im Help-Mode auswertbar machen um den Punkt für den HelpText anzuzeigen.
            if (bTextboxHelpFlag || bFilterLimitHelpFlag)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                // "^A" is Ctrl+A in SendKeys notation; as with Delete, it goes to the focused
                // control rather than to a specific text box.
                SendKeys.Send("^A");
            }
        }
        /// <summary>
        /// Shows the same help text for whichever context menu is in help mode, placed 200 pixels
        /// right of that menu's left edge, then clears that flag so the next click performs the
        /// normal action. The text-box flag is checked first, so if both flags are set only it is
        /// cleared and the filter-limit flag stays set for a later click.
        /// </summary>
        private void ShowTextboxContextHelp(object sender)
        {
            if (bTextboxHelpFlag)
            {
                // The popup uses the menu's own font and a Graphics created from the menu, so the
                // text is measured and drawn with the menu's font.
                HelpPopup(contextMenuStripTextbox.Left + 200, contextMenuStripTextbox.Top, contextMenuStripTextbox.Font, contextMenuStripTextbox.CreateGraphics(),
                    "Textbox Kontextmenü:" + "\n" +
                    "-----------------------------------" + "\n" +
                    "- Rückgängig:" + "\n" +
                    "  Macht die letzte Bearbeitung des Textfeldes rückgängig" + "\n" +
                    "- Ausschneiden:" + "\n" +
                    "  Löscht den markierten Text und schreibt ihn in der Zwischenablage" + "\n" +
                    "- Kopieren:" + "\n" +
                    "  Kopiert den markierten Text in die Zwischenablage" + "\n" +
                    "- Einfügen:" + "\n" +
                    "  Ersetzt den markierten Text durch den Inhalt der Zwischenablage" + "\n" +
                    "- Löschen:" + "\n" +
                    "  Löscht den markierten Text in diesem Eingabefeld" + "\n" +
                    "- Alle auswählen:" + "\n" +
                    "  Markiert den gesamten Text in diesem Eingabefeld"
                    );
                bTextboxHelpFlag = false;
            }
            else if (bFilterLimitHelpFlag)
            {
                // Same text as the text-box branch; only position and font come from the
                // filter-limit menu.
                HelpPopup(contextMenuStripFilterLimit.Left + 200, contextMenuStripFilterLimit.Top, contextMenuStripFilterLimit.Font, contextMenuStripFilterLimit.CreateGraphics(),
                    "Textbox Kontextmenü:" + "\n" +
                    "-----------------------------------" + "\n" +
                    "- Rückgängig:" + "\n" +
                    "  Macht die letzte Bearbeitung des Textfeldes rückgängig" + "\n" +
                    "- Ausschneiden:" + "\n" +
                    "  Löscht den markierten Text und schreibt ihn in der Zwischenablage" + "\n" +
                    "- Kopieren:" + "\n" +
                    "  Kopiert den markierten Text in die Zwischenablage" + "\n" +
                    "- Einfügen:" + "\n" +
                    "  Ersetzt den markierten Text durch den Inhalt der Zwischenablage" + "\n" +
                    "- Löschen:" + "\n" +
                    "  Löscht den markierten Text in diesem Eingabefeld" + "\n" +
                    "- Alle auswählen:" + "\n" +
                    "  Markiert den gesamten Text in diesem Eingabefeld"
                    );
                bFilterLimitHelpFlag = false;
            }
            // The general help request is ended in every case, even if neither flag was set.
            bHelpRequest = false;
        }
        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click moves focus to the clicked control first, so the context-menu commands
            // sent through SendKeys reach that control.
            if (e.Button == MouseButtons.Right)
            {
                ((Control)sender).Focus();
            }
            // Any mouse press on a wired control hides the search-match panel, whichever button
            // was used.
            panelSearchMatch.Visible = false;
        }
        private void obj_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // HelpKeyword is the form's current help topic; when it is set, that topic is opened
            // in helpProvider1's help file, and Handled stops the event from being passed on.
            if (!String.IsNullOrEmpty(this.HelpKeyword))
            {
                Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, this.HelpKeyword);
                hlpevent.Handled = true;
            }
            // Help mode ends whether or not a topic was shown.
            bHelpRequest = false;
        }
        private void obj_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a control resets the topic to the calculation-list page, so a later help
            // request falls back to that page unless something sets another keyword in between.
            HelpKeyword = "Kalkulationsliste.html";
        }
        private void Console_Beep()
        {
            Console.Beep();
        }
        private void ConsoleBeepEx()
        {
            // Throttles the beep: it sounds only while timer1 is not running and then starts the
            // timer, so repeated calls stay silent until timer1 is stopped again.
            if (!timer1.Enabled)
            {
                Console.Beep();
                timer1.Start();
            }
        }

        /// <summary>
        /// Zellen-Inhalt setzen, falls Zelle virtuell ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Zelle (Zeile, Spalte) für die der Inhalt gesetzt werden soll</param>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Named decimal constants keep the sentinel (-1), zero, the 100 % rate limit and the
            // percent base in decimal arithmetic without literal suffixes.
            const decimal dMinusOne = -1;
            const decimal dZero = 0;
            const decimal dOne = 1;
            const decimal dHundred = 100;
            // Shared factor for the net conversions of columns 4 and 5; stays 1 (gross) unless a
            // net conversion applies.
            decimal dMult1 = 1;
            Dataset dataset = null;
            DataGridViewCell cell = null;
            // The grid row index is used directly as an index into AngeboteGefiltert, so the
            // grid's row count must not exceed the list length or this throws.
            dataset = AngeboteGefiltert[e.RowIndex];
            // The cell object is fetched so that colours and tooltip can be set on it while its
            // value is supplied through e.Value.
            cell = dataGridView1[e.ColumnIndex, e.RowIndex];

            // Columns 0 to 18 are handled; for any other index e.Value stays unset and the cell is
            // left empty.
            switch (e.ColumnIndex)
            {
                case 0:     // Artikelbezeichnung
                    e.Value = dataset.Name;

                    // In eBay mode the row header gets a marker. Gross auction gives "BA". In the
                    // else branch at least one of Netto, Festpreis or Inserat is true, so the two
                    // inner tests exclude each other: gross fixed price or listing gives "B", and
                    // net auction gives "A". A net fixed-price row gets no marker here.
                    if (bEbay)
                    {
                        if (!dataset.Netto && !dataset.Festpreis &&!dataset.Inserat)
                        {
                            dataGridView1.Rows[e.RowIndex].HeaderCell.Value ="BA";
                            dataGridView1.Rows[e.RowIndex].HeaderCell.ToolTipText ="Brutto-Kalkulation Auktionsformat";
                        }
                        else
                        {
                            if (!dataset.Netto)
                            {
                                dataGridView1.Rows[e.RowIndex].HeaderCell.Value ="B";
                                dataGridView1.Rows[e.RowIndex].HeaderCell.ToolTipText ="Brutto-Kalkulation";
                            }
                            if (!dataset.Festpreis && !dataset.Inserat)
                            {
                                dataGridView1.Rows[e.RowIndex].HeaderCell.Value ="A";
                                dataGridView1.Rows[e.RowIndex].HeaderCell.ToolTipText ="Auktionsformat";
                            }
                        }
                    }

                    e.Value = dataset.Name;
                    // Marks the name when no category is chosen for the active marketplace: eBay
                    // uses -1 as "none", Amazon any value of 0 or below. The tooltip names eBay
                    // whenever eBay mode is on, even if the Amazon condition caused the mark.
                    if ((bEbay && (dataset.Kategorie1 == -1)) || (bEnableAmazon && dataset.AmazonKategorie <= 0))
                    {
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        cell.ToolTipText = "keine " + (bEbay ? "eBay" : "Amazon") + "-Kategorie gewählt";
                    }
                    break;

                case 1:	// Einstellpreis
                    // The price is shown only when neither the return nor the price itself holds
                    // the -1 "not computable" value. It also needs either known shipping costs and
                    // chosen categories, or a positive price.
                    if (dataset.Umsatzrendite != dMinusOne)
                    {
                        if (dataset.Einstellpreis != dMinusOne)
                            if ((dataset.Versandkosten >= dZero && (!bEbay || dataset.Kategorie1 != -1) && (!bEnableAmazon || dataset.AmazonKategorie != -1)) || dataset.Einstellpreis > dZero)
                                e.Value = EuroConvert(dataset.Einstellpreis);
                    }

                    // Rounding to cents away from zero decides the error: -0.004 rounds to 0.00
                    // and is not flagged, while -0.005 rounds to -0.01 and is. A price of exactly
                    // -1 means the target could not be met.
                    if (dataset.Versandkosten != dMinusOne && dataset.Umsatzrendite != dMinusOne && Math.Round(dataset.Einstellpreis, 2, MidpointRounding.AwayFromZero) < dZero)
                    {
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        if (dataset.Einstellpreis == dMinusOne)
                        {
                            string s;
                            // The message names the entered target: the return when RenditeVorgabe
                            // is set, otherwise the sales proceeds.
                            if (dataset.RenditeVorgabe)
                                s = sReplaceUmsatzrendite;
                            else
                                s = sReplaceVerkaufserlös;
                            cell.ToolTipText = "Die " + s + "-Vorgabe kann nicht erreicht werden";
                        }
                        else
                            cell.ToolTipText = "Kalkulierter " + sReplaceEinstellpreis + "-Betrag < 0,01€";
                    }
                    else if (bEbay && !dataset.Festpreis && !dataset.Inserat && dataset.Einstellpreis != dZero && (dataset.Einstellpreis < dataset.Startpreis || (dataset.OptionMindestpreis && dataset.Einstellpreis < dataset.Mindestpreis)))
                    {
                        // In auction format, a calculated price below the start price is an error,
                        // and so is one below the minimum price when that option is enabled. A
                        // price of exactly 0 is excluded from this check.
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        if (bEbay && !dataset.Festpreis && !dataset.Inserat)
                            cell.ToolTipText = sReplaceEinstellpreis + " < Startpreis oder < Mindestpreis";
                    }
                    else
                    {
                        // With input marking on, the price is highlighted as user input when it
                        // was entered directly (neither return nor proceeds was the target) or for
                        // a retrograde calculation. With marking off the cell returns to the
                        // default colours but keeps the same tooltip rule.
                        if (cbMarkInput.Checked)
                        {
                            if ((!dataset.RenditeVorgabe && !dataset.ErlösVorgabe) || dataset.RetroCalc)
                            {
                                cell.Style.BackColor = colInputBack;
                                cell.Style.SelectionForeColor = Color.Black;
                                cell.Style.SelectionBackColor = colInputBack;
                                cell.ToolTipText = dataset.RetroCalc ? "retrograde Vorgabe" : "Vorgabe";
                            }
                        }
                        else
                        {
                            cell.Style.BackColor = SystemColors.Window;
                            cell.Style.SelectionForeColor = Color.White;
                            cell.Style.SelectionBackColor = SystemColors.Highlight;
                            if ((!dataset.RenditeVorgabe && !dataset.ErlösVorgabe) || dataset.RetroCalc)
                            {
                                cell.ToolTipText = dataset.RetroCalc ? "retrograde Vorgabe" : "Vorgabe";
                            }
                        }
                    }
                    break;

                case 2:	// Break-even-Punkt
                    // Because && binds tighter than ||, the retrograde part reads: not retrograde,
                    // or return at most 1 (100 %) with purchase costs above -0.005, i.e. costs
                    // that do not round to a negative cent value. Categories must be chosen and
                    // shipping known in every case.
                    if ((!bEbay || dataset.Kategorie1 != -1) && (!bEnableAmazon || dataset.AmazonKategorie != -1) && (!dataset.RetroCalc
                        || dataset.Umsatzrendite <= dOne && dataset.Einkaufskosten > (dZero - new decimal(0.005))) && dataset.Versandkosten >= dZero)
                        e.Value = BreakEvenConvert(Math.Max(dataset.BreakEven, dZero));
                    break;

                case 3:	// Käuferversandkosten
                    e.Value = EuroConvert(dataset.KäuferVersandkosten);
                    break;

                case 4:	// Sonderertrag
                    // Only filled when the special-income column is enabled. For net rows with VAT
                    // included, the stored gross value is divided by (100 + rate) / 100: at a rate
                    // of 19, 119 becomes 119 × 100 / 119, which is approximately 100 because
                    // 100/119 is not exact in decimal.
                    if (bSonderertrag)
                    {
                        decimal mult = 1;
                        if (dataset.Netto && dataset.UStSonderertrag)
                            mult = dHundred / (dHundred + dUStSonderertrag);
                        dMult1 = mult;
                        decimal val = dataset.Sonderertrag * dMult1;
                        e.Value = EuroConvert(val);
                    }
                    break;

                case 5:	// Einkaufskosten
                    // Purchase costs are always shown for forward calculations. For a retrograde
                    // calculation they are a result and appear only when shipping is known and the
                    // categories are chosen.
                    if (!dataset.RetroCalc || (dataset.Versandkosten >= dZero && (!bEbay || dataset.Kategorie1 != -1) && (!bEnableAmazon || dataset.AmazonKategorie != -1)))
                    {
                        decimal mult = 1;
                        if (dataset.Netto && dataset.UStEinkaufskosten)
                            mult = dHundred / (dHundred + dUStEinkaufskosten);
                        dMult1 = mult;
                        decimal val = dataset.Einkaufskosten * dMult1;
                        e.Value = EuroConvert(val);
                    }
                    // Retrograde costs that round to a negative cent amount are flagged; every
                    // other case resets the cell to the default colours.
                    if (dataset.RetroCalc && Math.Round(dataset.Einkaufskosten, 2, MidpointRounding.AwayFromZero) < dZero)
                    {
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        cell.ToolTipText = "retrograd kalkulierte Einkaufskosten < 0";
                    }
                    else
                    {
                        cell.Style.BackColor = SystemColors.Window;
                        cell.Style.SelectionForeColor = Color.White;
                        cell.Style.SelectionBackColor = SystemColors.Highlight;
                    }
                    break;

                case 6:	// Versandkostenprofil
                    // An empty profile name means no profile is chosen and shows the placeholder
                    // "- ? -". Amazon fulfilment is labelled according to whether Amazon mode is
                    // enabled, whatever the profile name says.
                    if (dataset.VersandkostenProfil == "")
                    {
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        cell.ToolTipText = "kein Versandkostenprofil gewählt";
                        e.Value = "- ? -";
                    }
                    else if (dataset.AmazonVersand)
                        e.Value = bEnableAmazon ? "Amazon Versand" : "Amazon Multi-Channel-Versand";
                    else
                    {
                        e.Value = dataset.VersandkostenProfil;
                        // Shipping costs of -1 mean the weight exceeds what the profile covers.
                        if (dataset.Versandkosten == dMinusOne)
                        {
                            cell.Style.BackColor = Color.Pink;
                            cell.Style.SelectionForeColor = Color.Black;
                            cell.Style.SelectionBackColor = Color.Pink;
                            cell.ToolTipText = "Gewichtsüberschreitung";
                        }
                    }
                    break;

                case 7:	// Gewichtsbereich
                    e.Value = GrammConvert(dataset.Gewicht);
                    // A weight of 0 is not flagged even when shipping costs are -1, so only an
                    // entered weight is blamed for the overflow.
                    if (dataset.Versandkosten == dMinusOne && dataset.Gewicht != 0)
                    {
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        cell.ToolTipText = "Gewichtsüberschreitung";
                    }
                    break;

                case 8:	// Amazon-Gewichtsbereich
                    // -1 means no Amazon weight range is chosen; the cell is marked only when the
                    // profile name contains both "Amazon" and "Versand", so other profiles just
                    // show the placeholder.
                    if (dataset.AmazonGewichtsbereich == -1)
                    {
                        e.Value = "- ? -";
                        if (dataset.VersandkostenProfil.Contains("Amazon") && dataset.VersandkostenProfil.Contains("Versand"))
                        {
                            cell.Style.BackColor = Color.Pink;
                            cell.Style.SelectionForeColor = Color.Black;
                            cell.Style.SelectionBackColor = Color.Pink;
                            cell.ToolTipText = "kein Amazon Gewichtsbereich gewählt";
                        }
                    }
                    else
                    {
                        // The stored range value is converted by a mode-specific helper into an
                        // index of the matching name array (Amazon or multi-channel), and that
                        // entry is displayed.
                        int grammindex = dataset.AmazonGewichtsbereich;
                        e.Value = (bEnableAmazon ? AmazonGewichtsbereich : AmazonGewichtsbereichMCF)[bEnableAmazon
                            ? AmazonWeightRangeListboxIndex(grammindex) : AmazonDispatchMCFGewichtsbereichListboxIndex(grammindex)];
                        if (dataset.Versandkosten < dZero)
                        {
                            cell.Style.BackColor = Color.Pink;
                            cell.Style.SelectionForeColor = Color.Black;
                            cell.Style.SelectionBackColor = Color.Pink;
                            // Versandkosten -2 marks a range that is not available for the order
                            // origin; EuropaBestellherkunft is range-checked before it indexes
                            // AmazonVersandwegMCF, and out-of-range values get a generic text.
                            // Other negative values are reported as weight overflow.
                            if (dataset.Versandkosten == -2)
                            {
                                string s;
                                if (dataset.EuropaBestellherkunft >= 0 && dataset.EuropaBestellherkunft < AmazonVersandwegMCF.Length)
                                    s = "Amazon Gewichtsbereich für Versandweg\n'" + AmazonVersandwegMCF[dataset.EuropaBestellherkunft] + "' nicht verfügbar";
                                else
                                    s = "Ungültiger Amazon Gewichtsbereich";
                                cell.ToolTipText = s;
                            }
                            else
                                cell.ToolTipText = "Gewichtsüberschreitung";
                        }
                    }
                    break;

                case 9: // Lagergebühr
                    e.Value = EuroConvert(dataset.Lagergebühr);
                    break;

                case 10:	// Versandkosten
                    // Both sentinels (-1 overflow, -2 invalid Amazon range) make the costs
                    // uncomputable; an empty profile is reported as the cause before either
                    // sentinel is looked at.
                    if (dataset.Versandkosten == dMinusOne || dataset.Versandkosten == -2)
                    {
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        string s;
                        if (dataset.VersandkostenProfil == "")
                            s = "ungültiges Versandkostenprofil";
                        else
                            s = dataset.Versandkosten == -2 ? "ungültiger Amazon Gewichtsbereich" : "Gewichtsüberschreitung";
                        cell.ToolTipText = "kann nicht berechnet werden\n(" + s + ")";
                    }
                    else
                    {
                        decimal Val = dataset.Versandkosten;
                        // Only freely entered shipping costs get the net conversion; costs from
                        // any other profile are shown as stored.
                        if (dataset.VersandkostenProfil == "Freie Eingabe" && dataset.Netto && dataset.UStVersandkosten)
                        {
                            decimal mult = dHundred / (dHundred + dUStVersandkosten);
                            Val = Val * mult;
                        }
                        e.Value = EuroConvert(Val);
                    }
                    break;

                case 11:	// Verpackungskosten
                    decimal dMult2 = 1;
                    // Same gross-to-net rule as the other cost columns, using the packaging VAT
                    // rate, e.g. 11.90 at 19 % shows about 10.00.
                    if (dataset.Netto && dataset.UStVerpackung)
                        dMult2 = dHundred / (dHundred + dUStVerpackung);
                    decimal dVal2 = dataset.Verpackung * dMult2;
                    e.Value = EuroConvert(dVal2);
                    break;

                case 12:	// Sonstige Kosten
                    decimal dMult3 = 1;
                    // Same gross-to-net rule, using the VAT rate for other costs.
                    if (dataset.Netto && dataset.UStSonstigeKosten)
                        dMult3 = dHundred / (dHundred + dUStSonstigeKosten);
                    decimal dVal3 = dataset.SonstigeKosten * dMult3;
                    e.Value = EuroConvert(dVal3);
                    break;

                case 13:	// Verkaufserlös
                    // Proceeds are shown when they could be computed (valid price, known shipping,
                    // chosen categories) or when they are the user's own target in a forward
                    // calculation.
                    if ((dataset.Einstellpreis != dMinusOne && dataset.Versandkosten >= dZero && (!bEbay || dataset.Kategorie1 != -1) && (!bEnableAmazon || dataset.AmazonKategorie != -1)) || (!dataset.RetroCalc && dataset.ErlösVorgabe && !dataset.RenditeVorgabe))
                    {
                        e.Value = EuroConvert(dataset.Verkaufserlös);
                    }

                    // Negative proceeds after rounding to cents are flagged outside retrograde
                    // mode. The tooltip is given only when the entered price is below break-even;
                    // otherwise the cell is pink without explanation.
                    if (!dataset.RetroCalc && dataset.Umsatzrendite != dMinusOne && Math.Round(dataset.Verkaufserlös, 2, MidpointRounding.AwayFromZero) < dZero)
                    {
                        cell.Style.BackColor = Color.Pink;
                        cell.Style.SelectionForeColor = Color.Black;
                        cell.Style.SelectionBackColor = Color.Pink;
                        if (!dataset.RetroCalc && !dataset.ErlösVorgabe && dataset.Einstellpreis < dataset.BreakEven)
                            cell.ToolTipText = sReplaceEinstellpreis + "-Vorgabe < " + sReplaceBreakEven;
                    }
                    else
                    {
                        // Proceeds count as input only when they are the sole target of a forward
                        // calculation; with marking off, the tooltip is set without the retrograde
                        // check.
                        if (cbMarkInput.Checked)
                        {
                            if (dataset.ErlösVorgabe && !dataset.RenditeVorgabe && !dataset.RetroCalc)
                            {
                                cell.Style.BackColor = colInputBack;
                                cell.Style.SelectionForeColor = Color.Black;
                                cell.Style.SelectionBackColor = colInputBack;
                                cell.ToolTipText = "Vorgabe";
                            }
                        }
                        else
                        {
                            cell.Style.BackColor = SystemColors.Window;
                            cell.Style.SelectionForeColor = Color.White;
                            cell.Style.SelectionBackColor = SystemColors.Highlight;
                            if (dataset.ErlösVorgabe && !dataset.RenditeVorgabe)
                                cell.ToolTipText = "Vorgabe";
                        }
                    }
                    break;

                case 14:	// Umsatzrendite
                    // b is true when the return is user input, either as the target or as part of
                    // a retrograde calculation.
                    bool b = dataset.RenditeVorgabe || dataset.RetroCalc;
                    // An input return is always shown; a computed one needs known shipping, a
                    // computable price and chosen categories.
                    if ((dataset.Versandkosten >= dZero && dataset.Einstellpreis != dMinusOne && (!bEbay || dataset.Kategorie1 != -1) && (!bEnableAmazon || dataset.AmazonKategorie != -1)) || b)
                    {
                        e.Value = RenditeConvert(dataset.Umsatzrendite);
                    }
                    // With marking on, an input return above 1 (more than 100 %) is flagged as
                    // invalid; otherwise it gets the input colour.
                    if (cbMarkInput.Checked && b)
                    {
                        if (dataset.Umsatzrendite > dOne)
                        {
                            cell.Style.BackColor = Color.Pink;
                            cell.Style.SelectionForeColor = Color.Black;
                            cell.Style.SelectionBackColor = Color.Pink;
                            cell.ToolTipText = "Ungültiger Vorgabewert";
                        }
                        else
                        {
                            cell.Style.BackColor = colInputBack;
                            cell.Style.SelectionForeColor = Color.Black;
                            cell.Style.SelectionBackColor = colInputBack;
                            cell.ToolTipText = dataset.RetroCalc ? "retrograde Vorgabe" : "Vorgabe";
                        }
                    }
                    else
                    {
                        // The return is scaled to percent before rounding, so -0.00004 gives
                        // -0.004 %, rounds to 0.00 and is not flagged, while -0.0001 gives -0.01 %
                        // and is. When marking is off and b is true, this test is false and the
                        // default colours apply.
                        if (!b && (Math.Round(dataset.Umsatzrendite * dHundred, 2, MidpointRounding.AwayFromZero) < dZero || ((dataset.RenditeVorgabe && dataset.Umsatzrendite == dZero && dataset.Einstellpreis > dZero))))
                        {
                            cell.Style.BackColor = Color.Pink;
                            cell.Style.SelectionForeColor = Color.Black;
                            cell.Style.SelectionBackColor = Color.Pink;
                            if (!dataset.RetroCalc && !dataset.ErlösVorgabe && dataset.Einstellpreis < dataset.BreakEven)
                                cell.ToolTipText = sReplaceEinstellpreis + "-Vorgabe < " + sReplaceBreakEven;
                        }
                        else
                        {
                            cell.Style.BackColor = SystemColors.Window;
                            cell.Style.SelectionForeColor = Color.White;
                            cell.Style.SelectionBackColor = SystemColors.Highlight;
                        }
                    }
                    break;

                case 15:	// Erlösvorgabe
                    // Shows which value drives the calculation, in this priority: retrograde, then
                    // return, then proceeds, and the price when no target flag is set.
                    if (dataset.RetroCalc)
                        e.Value = sReplaceRetro;
                    else if (dataset.RenditeVorgabe)
                        e.Value = sReplaceUmsatzrendite;
                    else if (dataset.ErlösVorgabe)
                        e.Value = sReplaceVerkaufserlös;
                    else
                        e.Value = sReplaceEinstellpreis;
                    break;

                case 16:	// Notizen
                    string sNotiz = "";
                    // A missing note is shown as empty; the two-character sequence backslash-n
                    // stored in the note is turned into a real line break for display.
                    if (dataset.Notiz != null)
                        sNotiz = dataset.Notiz.Replace("\\n", "\r\n");
                    e.Value = sNotiz;
                    break;

                case 17:	// Verkaufsgebühren
                    e.Value = EuroConvert(dataset.Verkaufsgebühren);
                    break;

                case 18:	// Anzeigen
                    decimal dVal4 = 0;
                    // The advertising rate is shown only when advertising is enabled; otherwise 0
                    // is passed to AnzeigenConvert.
                    if (dataset.Anzeigen)
                        dVal4 = dataset.Anzeigentarif;
                    e.Value = AnzeigenConvert(dVal4);
                    break;
            };
        }
    }
}
