/*
 * Reads the price and cost text boxes on the form, stores each parsed amount in a form field, and
 * refreshes the derived totals, text colours and the sales revenue slider. The input handlers
 * share one parsing rule: dots are removed, the rest is parsed with Convert.ToDecimal, empty text
 * counts as 0, and text that cannot be parsed is ignored. Most handlers act only when the parsed
 * value differs from the stored field. Follow-up work (Berechnung, SetUpdate, slider presets)
 * mostly runs only while the user has focus in the box. Berechnung is also held back while an
 * enabled marketplace lacks a category selection, and a beep is sounded instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
        private void SummeVerkäuferKosten()
        {
            // Percent base for turning a gross amount into a net one: net = gross * 100 / (100 +
            // rate), so 119 at rate 19 gives 119 * 100 / 119 = 100.
            int iVat = 100;

            decimal dKostenSonstige;
            decimal dKostenVerpackung;
            decimal dKostenVersand;
            decimal dKostenEinkauf;

            dKostenEinkauf = dEinkaufskosten;
            // Negative shipping costs count as 0 before any conversion or rounding.
            dKostenVersand = System.Math.Max(0m, dVersandkosten);
            dKostenVerpackung = dVerpackung;
            dKostenSonstige = dSonstigeKosten;
            // Net mode divides out VAT only for cost items whose VAT flag is set; the other items
            // keep their entered amounts.
            if (bNetto)
            {
                if (bUStEinkaufskosten)
                {
                    decimal dNetDivisor = iVat + dUStEinkaufskosten;
                    dKostenEinkauf = dKostenEinkauf * iVat / dNetDivisor;
                }
                if (bUStVerpackung)
                {
                    decimal dNetDivisor = iVat + dUStVerpackung;
                    dKostenVerpackung = dKostenVerpackung * iVat / dNetDivisor;
                }
                if (bUStSonstigeKosten)
                {
                    decimal dNetDivisor = iVat + dUStSonstigeKosten;
                    dKostenSonstige = dKostenSonstige * iVat / dNetDivisor;
                }
                // Shipping is converted only for the "Freie Eingabe" profile; under any other
                // profile dVersandkosten is used as stored.
                if ((sVersandkostenProfil == "Freie Eingabe") && bUStVersandkosten)
                {
                    decimal dNetDivisor = iVat + dUStVersandkosten;
                    dKostenVersand = dKostenVersand * iVat / dNetDivisor;
                }
            }
            // Each item is rounded to cents, with midpoints away from zero, before adding, so the
            // total is a sum of cent amounts; for example 84.033… becomes 84.03.
            dKostenEinkauf = decimal.Round(dKostenEinkauf, 2, System.MidpointRounding.AwayFromZero);
            dKostenVersand = decimal.Round(dKostenVersand, 2, System.MidpointRounding.AwayFromZero);
            dKostenVerpackung = decimal.Round(dKostenVerpackung, 2, System.MidpointRounding.AwayFromZero);
            dKostenSonstige = decimal.Round(dKostenSonstige, 2, System.MidpointRounding.AwayFromZero);
            dSummeVerkäuferKosten = dKostenEinkauf + dKostenVersand + dKostenVerpackung + dKostenSonstige;
            tbSummeVerkäuferKosten.Text = StringConvert(dSummeVerkäuferKosten);
        }

        private void tbKäuferKosten_Changed(object sender, System.EventArgs e)
        {
            decimal dEingabe;
            string sSummeText;
            // An empty box means no buyer shipping, so the sum falls back to the article price
            // alone.
            if (string.IsNullOrEmpty(tbKäuferVersandkosten.Text))
            {
                dEingabe = 0m;
            }
            else
            {
                // Dots are stripped as thousands separators before parsing with the current
                // culture. Text that cannot be parsed is ignored and the stored value is kept.
                try
                {
                    dEingabe = Convert.ToDecimal(tbKäuferVersandkosten.Text.Replace(".", ""));
                }
                catch (System.Exception)
                {
                    return;
                }
            }
            // An unchanged value leaves the fields and the sum box untouched.
            if (dEingabe != dKäuferVersandkosten)
            {
                dKäuferVersandkosten = dEingabe;
                dKäuferSumme = dArtikelPreis + dKäuferVersandkosten;
                // With no positive article price the buyer total box is blanked instead of showing
                // shipping alone.
                if (dArtikelPreis > 0m)
                {
                    sSummeText = StringConvert(dKäuferSumme);
                }
                else
                {
                    sSummeText = "";
                }
                tbKäuferSumme.Text = sSummeText;
                // When the text was set by code rather than typed, only the buyer fields and sum
                // box are updated; the full recalculation runs only for user input.
                if (tbKäuferVersandkosten.Focused)
                {
                    Berechnung();
                    SetUpdate(sender);
                }
            }
        }

        private void tbSonderertrag_TextChanged(object sender, System.EventArgs e)
        {
            // Text set by code is not even parsed here; dSonderertrag changes only through typing
            // in this box.
            if (tbSonderertrag.Focused)
            {
                decimal dEingabe;
                if (string.IsNullOrEmpty(tbSonderertrag.Text))
                {
                    dEingabe = 0m;
                }
                else
                {
                    try
                    {
                        dEingabe = Convert.ToDecimal(tbSonderertrag.Text.Replace(".", ""));
                    }
                    catch (System.Exception)
                    {
                        return;
                    }
                }
                if (dEingabe != dSonderertrag)
                {
                    dSonderertrag = dEingabe;
                    Berechnung();
                    SetUpdate(sender);
                    // Besides recalculating, the chart is redrawn because the special income
                    // affects it.
                    graphicBoxRefresh();
                }
            }
        }

        private void tbEinstellpreis_TextChanged(object sender, System.EventArgs e)
        {
            // Parsing runs before the focus check, so text set by code also updates dEinstellpreis
            // and may trigger a recalculation.
            EinstellpreisTextChanged();
            if (tbEinstellpreis.Focused)
            {
                int iEbay;
                if (bEnableEbay || bEnableEbayAustria)
                {
                    iEbay = 1;
                }
                else
                {
                    iEbay = 0;
                }
                bool bEbay = iEbay != 0;
                // Beeps while typing if eBay is enabled with iKategorie1Index at -1, or Amazon is
                // enabled with iAmazonKategorieIndex at 0.
                if ((bEbay && iKategorie1Index == -1) || (bEnableAmazon && (iAmazonKategorieIndex == 0)))
                {
                    Console_Beep(true);
                }
            }
        }

        /// <summary>
        /// Parses the listing price. Unparsable text is ignored here and
        /// the previous dEinstellpreis is kept.
        /// </summary>
        private void EinstellpreisTextChanged()
        {
            decimal dEingabe;
            // Dots are removed before the empty check, so text made only of dots counts as 0.
            string sEingabe = tbEinstellpreis.Text.Replace(".", "");
            dEingabe = 0m;
            if (!string.IsNullOrEmpty(sEingabe))
            {
                try
                {
                    dEingabe = Convert.ToDecimal(sEingabe);
                }
                catch (System.Exception)
                {
                    return;
                }
            }
            if (dEingabe != dEinstellpreis)
            {
                dEinstellpreis = dEingabe;
                if (tbEinstellpreis.Focused)
                {
                    SetUpdate(tbEinstellpreis);
                }
                // While the slider has focus its range is left alone. Otherwise the slider is
                // re-centred on the new price, unless a revenue target is set (bErlösVorgabe) and
                // bRetroCalc is off.
                if (!trackBarEinstellpreis.Focused)
                {
                    if (!bErlösVorgabe || bRetroCalc)
                    {
                        dEinstellpreisBar = dEinstellpreis;
                        PresetTrackBarEinstellpreis();
                    }
                }
                int iKeinMarktplatz;
                int iEbay;
                bool bEbay;
                bool bKeinMarktplatz;
                if (bEnableEbay || bEnableEbayAustria)
                {
                    iEbay = 1;
                }
                else
                {
                    iEbay = 0;
                }
                bEbay = iEbay != 0;
                if (!bEbay && !bEnableAmazon)
                {
                    iKeinMarktplatz = 1;
                }
                else
                {
                    iKeinMarktplatz = 0;
                }
                bKeinMarktplatz = iKeinMarktplatz != 0;
                // Recalculates only if an enabled marketplace has a category selection, or if no
                // marketplace is enabled.
                if ((bEbay && iKategorie1Index != -1) || (bEnableAmazon && (iAmazonKategorieIndex != 0)) || bKeinMarktplatz)
                {
                    Berechnung();
                }
            }
        }

        private void tbVerkaufserlös_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click focuses the box and copies the pending help request into bHelpFlag.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((System.Windows.Forms.Control)sender).Focus();
                bHelpFlag = bHelpRequest;
            }
        }

        private void tbVerkaufserlös_Enter(object sender, System.EventArgs e)
        {
            // The entry flag is set and textbox_Enter is called only when the box actually holds
            // focus.
            if (tbVerkaufserlös.Focused)
            {
                bVerkaufserlösEntered = true;
                textbox_Enter(tbVerkaufserlös, e);
            }
        }

        private void tbVerkaufserlös_TextChanged(object sender, System.EventArgs e)
        {
            Verkaufserlös_TextChanged();
            // At or below -0.005 the value rounds to a negative cent amount (-0.005 becomes
            // -0.01), so it is shown in red.
            if (dVerkaufserlös <= (0m - new decimal(0.005)))
            {
                tbVerkaufserlös.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                tbVerkaufserlös.ForeColor = System.Drawing.Color.Black;
            }
            if (tbVerkaufserlös.Focused)
            {
                if (((bEnableEbay || bEnableEbayAustria) && iKategorie1Index == -1) || (bEnableAmazon && (iAmazonKategorieIndex == 0)))
                {
                    Console_Beep(true);
                }
            }
        }

        private void Verkaufserlös_TextChanged()
        {
            // The revenue box is read back only in revenue-target mode without a yield target;
            // otherwise its text is output and dVerkaufserlös is left unchanged.
            if (bErlösVorgabe && !bRenditeVorgabe)
            {
                decimal dEingabe;
                if (string.IsNullOrEmpty(tbVerkaufserlös.Text))
                {
                    dEingabe = 0m;
                }
                else
                {
                    try
                    {
                        dEingabe = Convert.ToDecimal(tbVerkaufserlös.Text.Replace(".", ""));
                    }
                    catch (System.Exception)
                    {
                        return;
                    }
                }
                // While the slider has focus this path runs even for an unchanged value, so every
                // slider move recalculates.
                if ((dEingabe != dVerkaufserlös) || trackBarVerkaufserlös.Focused)
                {
                    dVerkaufserlös = dEingabe;
                    SetUpdate(tbVerkaufserlös);
                    if (!trackBarVerkaufserlös.Focused)
                    {
                        dVerkaufserlösBar = dVerkaufserlös;
                        PresetTrackBarVerkaufserlös();
                        // After the slider is re-centred from typed input, bTrackMovesLeft is
                        // reset.
                        bTrackMovesLeft = false;
                    }
                    int iEbay;
                    bool bEbay;
                    if (bEnableEbay || bEnableEbayAustria)
                    {
                        iEbay = 1;
                    }
                    else
                    {
                        iEbay = 0;
                    }
                    bEbay = iEbay != 0;
                    if ((bEbay && iKategorie1Index != -1) || (bEnableAmazon && (iAmazonKategorieIndex != 0)) || (!bEbay && !bEnableAmazon))
                    {
                        Berechnung();
                    }
                }
            }
        }

        private void tbUmsatzrendite_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((System.Windows.Forms.Control)sender).Focus();
                bHelpFlag = bHelpRequest;
            }
        }

        private void tbUmsatzrendite_MouseEnter(object sender, System.EventArgs e)
        {
            // The flag is set when the mouse enters the box, whether or not the box gets focus.
            bUmsatzrenditeEntered = true;
        }

        private void tbUmsatzrendite_TextChanged(object sender, System.EventArgs e)
        {
            Umsatzrendite_TextChanged();
            // Uses a strict comparison, so exactly -0.005 stays black here, while the revenue box
            // turns it red.
            if (dUmsatzrendite < (0m - new decimal(0.005)))
            {
                tbUmsatzrendite.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                tbUmsatzrendite.ForeColor = System.Drawing.Color.Black;
            }
            if (tbUmsatzrendite.Focused)
            {
                int iEbay;
                if (bEnableEbay || bEnableEbayAustria)
                {
                    iEbay = 1;
                }
                else
                {
                    iEbay = 0;
                }
                bool bEbay = iEbay != 0;
                if ((bEbay && iKategorie1Index == -1) || (bEnableAmazon && (iAmazonKategorieIndex == 0)))
                {
                    Console_Beep(true);
                }
                // The change is marked for update on every focused edit, whether or not a beep
                // sounded.
                SetUpdate(sender);
            }
        }

        /// <summary>
        /// Centres the revenue slider on dVerkaufserlösBar. It picks a step size that depends on
        /// the value and sets dVerkaufserlösMin so that Min + Value / scale gives back the bar
        /// value. The scale is 1 from 100 up, 2 from 50 up, 10 from 10 up and 100 from 1 up. Below
        /// 1 the range is 0 to 100 cents, and negative values leave the slider unchanged.
        /// </summary>
        private void PresetTrackBarVerkaufserlös()
        {
            int iverk = 100;
            int ikleiner = 50;
            int igrenzklein = 10;
            int iVerkleinert = 1;
            int iLow = 0;

            int iTrackMax;
            int iHalf;
            int iTrackValue;

            // One step per unit: 250.75 gives iTrackMax 250, iHalf 125, Min 125 + 0.75 = 125.75,
            // Value 125, Maximum 250.
            if (dVerkaufserlösBar >= iverk)
            {
                iTrackMax = (int)dVerkaufserlösBar;
                iHalf = iTrackMax / 2;
                dVerkaufserlösMin = iHalf;
                dVerkaufserlösMin += dVerkaufserlösBar - iTrackMax;
                iTrackValue = iTrackMax - iHalf;
                iTrackMax = iTrackValue * 2;
            }
            else
            {
                // Half-unit steps: 75.4 gives iTrackMax 75, iHalf 37, Min 37.4, Value (75 - 37) *
                // 2 = 76, Maximum 152, and 37.4 + 76 / 2 = 75.4.
                if (dVerkaufserlösBar >= ikleiner)
                {
                    iTrackMax = (int)dVerkaufserlösBar;
                    iHalf = iTrackMax / 2;
                    dVerkaufserlösMin = iHalf;
                    dVerkaufserlösMin += dVerkaufserlösBar - iTrackMax;
                    iTrackValue = (iTrackMax - iHalf) * 2;
                    iTrackMax = iTrackValue * 2;
                }
                else
                {
                    // Tenth steps: 25.37 gives iTrackMax 253, iHalf 126, Min 12.6 + 0.07 = 12.67,
                    // Value 127, Maximum 254, and 12.67 + 12.7 = 25.37.
                    if (dVerkaufserlösBar >= igrenzklein)
                    {
                        iTrackMax = (int)(dVerkaufserlösBar * igrenzklein);
                        iHalf = iTrackMax / 2;
                        dVerkaufserlösMin = (decimal)iHalf / igrenzklein;
                        dVerkaufserlösMin += dVerkaufserlösBar - (decimal)iTrackMax / igrenzklein;
                        iTrackValue = iTrackMax - iHalf;
                        iTrackMax = iTrackValue * 2;
                    }
                    else
                    {
                        // Cent steps: 4.57 gives iTrackMax 457, iHalf 228, Min 2.28, Value 229,
                        // Maximum 458. Only whole cents enter the count, and no remainder is added
                        // to Min.
                        if (dVerkaufserlösBar >= iVerkleinert)
                        {
                            iTrackMax = (int)(dVerkaufserlösBar * iverk);
                            iHalf = iTrackMax / 2;
                            dVerkaufserlösMin = (decimal)iHalf / iverk;
                            iTrackValue = iTrackMax - iHalf;
                            iTrackMax = iTrackValue * 2;
                        }
                        else
                        {
                            // Between 0 and 1 the slider counts cents on a fixed 0 to 100 range
                            // (0.45 gives Value 45), and dVerkaufserlösMin is not assigned.
                            if (dVerkaufserlösBar >= iLow)
                            {
                                iTrackValue = (int)(dVerkaufserlösBar * iverk);
                                iTrackMax = iverk;
                            }
                            else
                            {
                                // A negative revenue leaves the slider's range and position as
                                // they were.
                                return;
                            }
                        }
                    }
                }
            }
            trackBarVerkaufserlös.Maximum = iTrackMax;
            trackBarVerkaufserlös.Value = iTrackValue;
        }

        private void PresetTrackBarUmsatzrendite()
        {
            // Puts the revenue slider at the centre of a fixed 0 to 100 range, with 0 as the
            // offset.
            dVerkaufserlösMin = 0m;
            trackBarVerkaufserlös.Maximum = 100;
            trackBarVerkaufserlös.Value = 50;
        }
    }
}
