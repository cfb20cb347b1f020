using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Adds the four seller costs into dSummeVerkäuferKosten. In net mode, VAT is first taken
        /// out of each cost that is flagged for it.
        /// </summary>
        private void SummeVerkäuferKosten()
        {
            int i = 0;
            int iVat = 100;

            decimal dSummeTemp;
            decimal dKosten4;
            decimal dKosten3;
            decimal dKosten2;
            decimal dKosten1;

            dKosten1 = dEinkaufskosten;
            // Negative shipping counts as zero, so the clamp runs before any VAT is removed.
            decimal money1 = System.Math.Max((decimal)i, dVersandkosten);
            dKosten2 = money1;
            dKosten3 = dVerpackung;
            dKosten4 = dSonstigeKosten;
            if (bNetto)
            {
                if (bUStEinkaufskosten)
                {
                    decimal money2 = (decimal)iVat + dUStEinkaufskosten;
                    decimal mm = (decimal)iVat;
                    // Gross to net is cost * 100 / (100 + rate). For example, 119.00 at 19 % gives
                    // 100.00.
                    dKosten1 = dKosten1 * mm / money2;
                }
                if (bUStVerpackung)
                {
                    decimal money2 = (decimal)iVat + dUStVerpackung;
                    decimal mm = (decimal)iVat;
                    dKosten3 = dKosten3 * mm / money2;
                }
                if (bUStSonstigeKosten)
                {
                    decimal money2 = (decimal)iVat + dUStSonstigeKosten;
                    decimal mm = (decimal)iVat;
                    dKosten4 = dKosten4 * mm / money2;
                }
                // VAT comes out of shipping only for free input. With any other shipping profile,
                // the amount is used as it stands.
                if ((sVersandkostenProfil == "Freie Eingabe") && bUStVersandkosten)
                {
                    decimal money2 = (decimal)iVat + dUStVersandkosten;
                    decimal mm = (decimal)iVat;
                    dKosten2 = dKosten2 * mm / money2;
                }
            }
            // Each cost is rounded to cents before the sum, so the total matches the sum of the
            // rounded parts. MidpointRounding.AwayFromZero turns 0.125 into 0.13, not 0.12.
            dKosten1 = decimal.Round(dKosten1, 2, System.MidpointRounding.AwayFromZero);
            dKosten2 = decimal.Round(dKosten2, 2, System.MidpointRounding.AwayFromZero);
            dKosten3 = decimal.Round(dKosten3, 2, System.MidpointRounding.AwayFromZero);
            dKosten4 = decimal.Round(dKosten4, 2, System.MidpointRounding.AwayFromZero);
            dSummeTemp = dKosten1 + dKosten2 + dKosten3 + dKosten4;
            dSummeVerkäuferKosten = dSummeTemp;
            tbSummeVerkäuferKosten.Text = StringConvert(dSummeVerkäuferKosten);
        }

        private void tbKäuferKosten_Changed(object sender, System.EventArgs e)
        {
            decimal dTemp;
            int i = 0;
            string strTemp;
            if (string.IsNullOrEmpty(tbKäuferVersandkosten.Text))
            {
                dTemp = (decimal)i;
            }
            else
            {
                // Dots are stripped as thousands separators before parsing with the current
                // culture. Text that cannot be parsed is ignored and the stored value is kept.
                try
                {
                    dTemp = Convert.ToDecimal(tbKäuferVersandkosten.Text.Replace(".", ""));
                }
                catch (System.Exception)
                {
                    return;
                }
            }
            decimal dGlobal = dTemp;
            // Nothing is recalculated when the parsed value has not changed. An empty box counts
            // as 0.
            if (dGlobal != dKäuferVersandkosten)
            {
                dKäuferVersandkosten = dGlobal;
                decimal temp;
                decimal temp2;
                temp = dArtikelPreis + dKäuferVersandkosten;
                dKäuferSumme = temp;
                temp2 = (decimal)i;
                // The buyer total is shown only once an item price above zero exists. Otherwise
                // the box is cleared.
                if (dArtikelPreis > temp2)
                {
                    strTemp = StringConvert(dKäuferSumme);
                }
                else
                {
                    strTemp = "";
                }
                tbKäuferSumme.Text = strTemp;
                // Only the user's own typing triggers a recalculation. Text set by code while
                // another control has focus just updates the stored value.
                if (tbKäuferVersandkosten.Focused)
                {
                    Berechnung();
                    SetUpdate(sender);
                }
            }
        }

        private void tbSonderertrag_TextChanged(object sender, System.EventArgs e)
        {
            int i = 0;
            // The value is taken only while this box has focus. Changes made by code are ignored.
            if (tbSonderertrag.Focused)
            {
                decimal dTemp;
                if (string.IsNullOrEmpty(tbSonderertrag.Text))
                {
                    dTemp = (decimal)i;
                }
                else
                {
                    try
                    {
                        dTemp = Convert.ToDecimal(tbSonderertrag.Text.Replace(".", ""));
                    }
                    catch (System.Exception)
                    {
                        return;
                    }
                }
                decimal dGlobal = dTemp;
                if (dGlobal != dSonderertrag)
                {
                    dSonderertrag = dGlobal;
                    Berechnung();
                    SetUpdate(sender);
                    graphicBoxRefresh();
                }
            }
        }

        private void tbEinstellpreis_TextChanged(object sender, System.EventArgs e)
        {
            EinstellpreisTextChanged();
            if (tbEinstellpreis.Focused)
            {
                int temp;
                if (bEnableEbay || bEnableEbayAustria)
                {
                    temp = 1;
                }
                else
                {
                    temp = 0;
                }
                bool flag = temp != 0;
                // A beep flags that no category is chosen for an enabled marketplace.
                if ((flag && iKategorie1Index == -1) || (bEnableAmazon && (iAmazonKategorieIndex == 0)))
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
            int i = 0;
            decimal dTemp;
            string strTemp = null;
            strTemp = tbEinstellpreis.Text.Replace(".", "");
            dTemp = (decimal)i;
            if (!string.IsNullOrEmpty(strTemp))
            {
                try
                {
                    dTemp = Convert.ToDecimal(strTemp);
                }
                catch (System.Exception)
                {
                    return;
                }
            }
            decimal dGlobal = dTemp;
            if (dGlobal != dEinstellpreis)
            {
                dEinstellpreis = dGlobal;
                if (tbEinstellpreis.Focused)
                {
                    SetUpdate(tbEinstellpreis);
                }
                // When the slider itself is dragging, it is not reset. That would snap its range
                // while it moves.
                if (!trackBarEinstellpreis.Focused)
                {
                    // With a proceeds target set, the listing price is the result, so the slider
                    // moves only during a retro calculation.
                    if (!bErlösVorgabe || bRetroCalc)
                    {
                        dEinstellpreisBar = dEinstellpreis;
                        PresetTrackBarEinstellpreis();
                    }
                }
                int temp;
                int temp2;
                bool flag2;
                bool flag3;
                if (bEnableEbay || bEnableEbayAustria)
                {
                    temp2 = 1;
                }
                else
                {
                    temp2 = 0;
                }
                flag2 = temp2 != 0;
                if (!flag2 && !bEnableAmazon)
                {
                    temp = 1;
                }
                else
                {
                    temp = 0;
                }
                flag3 = temp != 0;
                // The calculation runs only once an enabled marketplace has its category chosen,
                // or when no marketplace is enabled at all.
                if ((flag2 && iKategorie1Index != -1) || (bEnableAmazon && (iAmazonKategorieIndex != 0)) || flag3)
                {
                    Berechnung();
                }
            }
        }

        private void tbVerkaufserlös_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((System.Windows.Forms.Control)sender).Focus();
                // A right click focuses the box first, so the help request refers to this field.
                bHelpFlag = bHelpRequest;
            }
        }

        private void tbVerkaufserlös_Enter(object sender, System.EventArgs e)
        {
            if (tbVerkaufserlös.Focused)
            {
                bVerkaufserlösEntered = true;
                textbox_Enter(tbVerkaufserlös, e);
            }
        }

        private void tbVerkaufserlös_TextChanged(object sender, System.EventArgs e)
        {
            Verkaufserlös_TextChanged();
            // Red appears from -0.005 down, which is everything that rounds to -0.01 or less.
            // -0.004 shows as 0.00 and stays black.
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
            int i = 0;
            // The box drives the calculation only in proceeds-target mode. In every other mode it
            // is output and typing is ignored.
            if (bErlösVorgabe && !bRenditeVorgabe)
            {
                decimal dTemp;
                if (string.IsNullOrEmpty(tbVerkaufserlös.Text))
                {
                    dTemp = (decimal)i;
                }
                else
                {
                    try
                    {
                        dTemp = Convert.ToDecimal(tbVerkaufserlös.Text.Replace(".", ""));
                    }
                    catch (System.Exception)
                    {
                        return;
                    }
                }
                decimal dGlobal = dTemp;
                // When the slider has focus, the value is applied even if it is unchanged, so
                // slider moves always recalculate.
                if ((dGlobal != dVerkaufserlös) || trackBarVerkaufserlös.Focused)
                {
                    dVerkaufserlös = dGlobal;
                    SetUpdate(tbVerkaufserlös);
                    if (!trackBarVerkaufserlös.Focused)
                    {
                        dVerkaufserlösBar = dVerkaufserlös;
                        PresetTrackBarVerkaufserlös();
                        bTrackMovesLeft = false;
                    }
                    int temp2;
                    bool flag;
                    if (bEnableEbay || bEnableEbayAustria)
                    {
                        temp2 = 1;
                    }
                    else
                    {
                        temp2 = 0;
                    }
                    flag = temp2 != 0;
                    if ((flag && iKategorie1Index != -1) || (bEnableAmazon && (iAmazonKategorieIndex != 0)) || (!flag && !bEnableAmazon))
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
            bUmsatzrenditeEntered = true;
        }

        private void tbUmsatzrendite_TextChanged(object sender, System.EventArgs e)
        {
            Umsatzrendite_TextChanged();
            // Strict < here, so exactly -0.005 stays black. The proceeds box uses <= instead.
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
                int temp;
                if (bEnableEbay || bEnableEbayAustria)
                {
                    temp = 1;
                }
                else
                {
                    temp = 0;
                }
                bool flag = temp != 0;
                if ((flag && iKategorie1Index == -1) || (bEnableAmazon && (iAmazonKategorieIndex == 0)))
                {
                    Console_Beep(true);
                }
                SetUpdate(sender);
            }
        }

        /// <summary>
        /// Centres the proceeds slider on dVerkaufserlösBar. The step size grows with the amount,
        /// and dVerkaufserlösMin is the value at position 0.
        /// </summary>
        private void PresetTrackBarVerkaufserlös()
        {
            int iverk = 100;
            int ikleiner = 50;
            int igrenzklein = 10;
            int iVerkleinert = 1;
            int iLow = 0;

            int iTrackMax;
            int temp7;
            int temp8;
            int temp9;
            decimal dtemp12;
            decimal dtemp13;
            decimal dtemp14;
            decimal dtemp16;
            decimal dtemp17;
            decimal dtemp21;
            decimal dtemp22;
            decimal dtemp23;
            decimal dtemp24;
            decimal dtemp25;
            decimal dtemp26;

            decimal money132 = (decimal)iverk;
            // At 100 or more the step is 1. For example, 250.40 gives Max 250, Min 125 + 0.40 =
            // 125.40, Value 125, so 125.40 + 125 = 250.40.
            if (dVerkaufserlösBar >= money132)
            {
                // The int cast truncates toward zero. The cut-off fraction is added back into Min,
                // so the middle position hits the exact amount.
                temp7 = (int)dVerkaufserlösBar;
                iTrackMax = temp7;
                temp8 = iTrackMax;
                temp8 = temp8 / 2;
                dtemp26 = (decimal)temp8;
                dVerkaufserlösMin = dtemp26;
                money132 = new decimal(iTrackMax);
                dtemp25 = dVerkaufserlösBar - money132;
                dtemp24 = dVerkaufserlösMin + dtemp25;
                dVerkaufserlösMin = dtemp24;
                temp9 = iTrackMax - temp8;
                iTrackMax = temp9 * 2;
            }
            else
            {
                decimal money131 = (decimal)ikleiner;
                // From 50 to under 100 the step is 0.5. For example, 75.30 gives Min 37.30, Value
                // (75 - 37) * 2 = 76 and Max 152, so 37.30 + 76 * 0.5 = 75.30.
                if (dVerkaufserlösBar >= money131)
                {
                    temp7 = (int)dVerkaufserlösBar;
                    iTrackMax = temp7;
                    temp8 = iTrackMax;
                    temp8 = temp8 / 2;
                    dtemp23 = (decimal)temp8;
                    dVerkaufserlösMin = dtemp23;
                    money131 = new decimal(iTrackMax);
                    dtemp22 = dVerkaufserlösBar - money131;
                    dtemp21 = dVerkaufserlösMin + dtemp22;
                    dVerkaufserlösMin = dtemp21;
                    temp9 = (iTrackMax - temp8) * 2;
                    iTrackMax = temp9 * 2;
                }
                else
                {
                    decimal money130 = (decimal)igrenzklein;
                    // From 10 to under 50 the step is 0.1. For example, 20.55 gives 205 tenths,
                    // Min 10.2 + 0.05 = 10.25, Value 103 and Max 206, so 10.25 + 10.3 = 20.55.
                    if (dVerkaufserlösBar >= money130)
                    {
                        decimal money128 = (decimal)igrenzklein;
                        temp7 = (int)(dVerkaufserlösBar * money128);
                        iTrackMax = temp7;
                        temp8 = iTrackMax;
                        temp8 = temp8 / 2;
                        decimal money129 = (decimal)igrenzklein;
                        dtemp17 = new decimal(temp8);
                        dtemp16 = dtemp17 / money129;
                        dVerkaufserlösMin = dtemp16;
                        money128 = (decimal)igrenzklein;
                        money131 = new decimal(iTrackMax);
                        dtemp14 = money131 / money128;
                        dtemp13 = dVerkaufserlösBar - dtemp14;
                        dtemp12 = dVerkaufserlösMin + dtemp13;
                        dVerkaufserlösMin = dtemp12;
                        temp9 = iTrackMax - temp8;
                        iTrackMax = temp9 * 2;
                    }
                    else
                    {
                        money130 = (decimal)iVerkleinert;
                        // From 1 to under 10 the step is one cent. For example, 5.37 gives Max
                        // 538, Min 2.68 and Value 269, so 2.68 + 2.69 = 5.37.
                        if (dVerkaufserlösBar >= money130)
                        {
                            decimal money127 = (decimal)iverk;
                            temp7 = (int)(dVerkaufserlösBar * money127);
                            iTrackMax = temp7;
                            temp8 = iTrackMax;
                            temp8 = temp8 / 2;
                            decimal money126 = (decimal)iverk;
                            decimal money125 = new decimal(temp8);
                            decimal money124 = money125 / money126;
                            dVerkaufserlösMin = money124;
                            temp9 = iTrackMax - temp8;
                            iTrackMax = temp9 * 2;
                        }
                        else
                        {
                            decimal money123 = (decimal)iLow;
                            // Below 1 the slider spans 0 to 100 cents with the value in cents.
                            // Here dVerkaufserlösMin is not reset.
                            if (dVerkaufserlösBar >= money123)
                            {
                                decimal money122 = (decimal)iverk;
                                int temp5 = (int)(dVerkaufserlösBar * money122);
                                temp9 = temp5;
                                iTrackMax = iverk;
                            }
                            else
                            {
                                // For a negative amount the slider is left as it was.
                                return;
                            }
                        }
                    }
                }
            }
            // Maximum is set before Value. Setting Value first could fall outside the old range,
            // and TrackBar throws on an out-of-range Value.
            trackBarVerkaufserlös.Maximum = iTrackMax;
            trackBarVerkaufserlös.Value = temp9;
        }

        /// <summary>
        /// Resets the proceeds slider to 0..100 with the thumb centred and Min 0.
        /// </summary>
        private void PresetTrackBarUmsatzrendite()
        {
            int iLow = 0;

            decimal dTemp;
            dTemp = (decimal)iLow;
            dVerkaufserlösMin = dTemp;
            trackBarVerkaufserlös.Maximum = 100;
            trackBarVerkaufserlös.Value = 50;
        }
    }
}
