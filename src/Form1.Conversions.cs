using System;
using System.Linq;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
        private void UpdateDataset(Dataset ds)
        {
            ds.Einkaufskosten = dEinkaufskosten;
            ds.Versandkosten = dVersandkosten;
            ds.Angebotsgebühr = dAngebotsgebühr;
            ds.Optionsgebühr = dOptionsgebühr;
            if (ds.AmazonVersand)
            {
                ds.VersandkostenProfil = "Amazon Versand";
            }
            decimal umsatzrendite;
            decimal verkaufserlös;
            decimal einstellpreis = Decimal.Round(dEinstellpreis, 6);
            ds.Einstellpreis = einstellpreis;
            verkaufserlös = Decimal.Round(dVerkaufserlös, 6);
            ds.Verkaufserlös = verkaufserlös;
            umsatzrendite = Decimal.Round(dUmsatzrendite, 6);
            ds.Umsatzrendite = umsatzrendite;
            ds.UStVersandkosten = bUStVersandkosten;
            ds.Verkaufsgebühren = dVerkaufsgebühren;
            ds.BreakEven = dBreakEven;
            bAngeboteDirty = true;
        }

        private int GetProgVersion(string pv)
        {
            int secondDot;
            int build;
            int version;
            int major;
            int minor;
            // Expects at least four dot-separated numeric parts; a missing dot yields -1 and the
            // Substring calls throw.
            int firstDot = pv.IndexOf('.');
            secondDot = pv.IndexOf('.', firstDot + 1);
            int thirdDot = pv.IndexOf('.', secondDot + 1);
            major = Convert.ToInt32(pv.Substring(0, firstDot));
            minor = Convert.ToInt32(pv.Substring(firstDot + 1, secondDot - firstDot - 1));
            build = Convert.ToInt32(pv.Substring(secondDot + 1, thirdDot - secondDot - 1));
            version = (major << 24) + (minor << 16) + build;
            return version;
        }

        private bool isQualified(int version)
        {
            bool flag = false;
            // The general and shipping-fee thresholds gate every marketplace; only then is the
            // marketplace-specific minimum checked.
            if (version >= nGeneralUpdateVersion && version >= nShippingFeesUpdateVersion)
            {
                // The flags are tested in this order, so if several are set, eBay Germany wins
                // over eBay Austria, and that over Amazon; the webshop threshold applies only when
                // none is set.
                if (bEnableEbay)
                {

                    flag = (version >= nEbayDeUpdateVersion ? true : false);
                }
                else if (bEnableEbayAustria)
                {

                    flag = (version >= nEbayAtUpdateVersion ? true : false);
                }
                else if (bEnableAmazon)
                {

                    flag = (version >= nAmazonUpdateVersion ? true : false);
                }
                else
                {

                    flag = (version >= nWebshopUpdateVersion ? true : false);
                }
                // MCF adds a further minimum on top of the marketplace check and can only turn a
                // pass into a fail.
                if (flag && bAmazonMCF)
                {
                    flag = (version >= nMCFUpdateVersion ? true : false);
                }
            }
            return flag;
        }

        private bool isOlderAmazonVersion(int version)
        {
            bool flag;
            // Any version below 1.39.279 counts as older.
            int num = GetProgVersion("1.39.279.0");
            flag = (version < num ? true : false);
            return flag;
        }

        private void trackBarEinstellpreis_Scroll(object sender, EventArgs e)
        {
            // Without a chosen eBay or Amazon category no fees can be computed, so the slider only
            // beeps. The && binds tighter than ||, so this reads as (eBay and no category) or
            // (Amazon and no category).
            if ((bEnableEbay || bEnableEbayAustria) && iKategorie1Index == -1 || bEnableAmazon && iAmazonKategorieIndex == 0)
            {
                Console_Beep(true);
            }
            else
            {
                decimal income = trackBarEinstellpreis.Value;
                decimal einstellpreis;
                // Below 1 € the slider maps in cent steps. For eBay auctions the start is 1 €, so
                // value 50 gives 1.50 €; otherwise value 0 is lifted to 0.01 € so the price is
                // never zero.
                if (dEinstellpreisBar < 1)
                {
                    if (!bFestpreis && (bEnableEbay || bEnableEbayAustria))
                    {
                        einstellpreis = 1 + income / 100;
                    }
                    else
                    {
                        einstellpreis = Math.Max(income / 100, 0.01m);
                    }
                }
                else
                {
                    // The step size grows with the price the bar was preset to, keeping the slider
                    // range usable. Example: bar 60, minimum 55, value 7 gives 55 + 0.5*7 = 58.50
                    // €.
                    decimal schrittweite = 0.01m;
                    if (dEinstellpreisBar >= 100)
                    {
                        schrittweite = 1;
                    }
                    else if (dEinstellpreisBar >= 50)
                    {
                        schrittweite = 0.5m;
                    }
                    else if (dEinstellpreisBar >= 10)
                    {
                        schrittweite = 0.1m;
                    }
                    einstellpreis = dEinstellpreisMin + schrittweite * income;
                }
                tbEinstellpreis.Text = EinstellpreisConvert(einstellpreis);
                // If a minimum-price hint is showing, the new price is checked again so the user
                // is offered the smallest workable price.
                if (lbHints.Text.Contains("kleiner als") || lbHints.Text.Contains("muss mindestens"))
                {
                    CalcMinPrice();
                }
            }
            SetUpdate(sender);
        }

        private void trackBarVerkaufserlös_Scroll(object sender, EventArgs e)
        {
            if ((bEnableEbay || bEnableEbayAustria) && iKategorie1Index == -1 || bEnableAmazon && iAmazonKategorieIndex == 0)
            {
                Console_Beep(true);
            }
            else
            {
                decimal income = trackBarVerkaufserlös.Value;
                // The Tag holds the slider value at the last preset; comparing against it records
                // the move direction.
                decimal num = (int)trackBarVerkaufserlös.Tag;
                bTrackMovesLeft = income < num;
                decimal maximum = trackBarVerkaufserlös.Maximum;
                if (!bRenditeVorgabe)
                {
                    if (dVerkaufserlösBar < 1)
                    {
                        dVerkaufserlös = income / 100;
                    }
                    else
                    {
                        decimal schrittweite = 0.01m;
                        if (dVerkaufserlösBar >= 100)
                        {
                            schrittweite = 1;
                        }
                        else if (dVerkaufserlösBar >= 50)
                        {
                            schrittweite = 0.5m;
                        }
                        else if (dVerkaufserlösBar >= 10)
                        {
                            schrittweite = 0.1m;
                        }
                        dVerkaufserlös = dVerkaufserlösMin + schrittweite * income;
                    }
                    tbVerkaufserlös.Text = ErlösConvert(dVerkaufserlös);
                    if (lbHints.Text.Contains("nicht erreicht") || lbHints.Text.Contains("nicht kleiner als") || lbHints.Text.Contains("muss mindestens"))
                    {
                        CalcMinProfit();
                    }
                }
                else
                {
                    // In margin mode the full slider spans ±10 percentage points around the preset
                    // margin. Example: preset 0.15, value at half of maximum gives 0.15 - 0.1 +
                    // 0.1 = 0.15. The result is clamped to 0..1.
                    decimal verschiebung = 0.2m * income / maximum;
                    dUmsatzrendite = dVerkaufserlösBar - 0.1m + verschiebung;
                    dUmsatzrendite = Math.Max(0m, dUmsatzrendite);
                    dUmsatzrendite = Math.Min(1m, dUmsatzrendite);
                    tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
                    if (lbHints.Text.Contains("nicht erreicht") || lbHints.Text.Contains("nicht kleiner als") || lbHints.Text.Contains("muss mindestens"))
                    {
                        decimal question = 0.01m;
                        // For eBay auctions the lowest possible price is the reserve price, or the
                        // start price if no reserve is set; otherwise it is 0.01 €.
                        if ((bEnableEbay || bEnableEbayAustria) && !bFestpreis && !bInserat)
                        {
                            question = (bMindestpreis ? dMindestpreis : dStartpreis);
                        }
                        decimal rend = Rendite(question);
                        // The margin at 100,000 € stands in for the upper limit of reachable
                        // margins.
                        decimal rend0 = Rendite(100000m);
                        // A negative margin at the lowest price means margins up to the high-price
                        // limit are reachable from below; above that limit only the maximum can be
                        // offered.
                        if (rend < 0)
                        {
                            if (dUmsatzrendite > rend0)
                            {
                                CalcMaxReturn(rend0);
                            }
                            else
                            {
                                CalcMinReturn();
                            }
                        }
                        else if (dUmsatzrendite > rend && dUmsatzrendite > rend0)
                        {
                            CalcMaxReturn(Math.Max(rend, rend0));
                        }
                        else
                        {
                            CalcMinReturn();
                        }
                    }
                    else if (!lbHints.Text.Contains("Bitte ") && !lbHints.Text.Contains("nicht verfügbar"))
                    {
                        // When the margin does not depend on the price, the slider cannot change
                        // it, so the fixed value is shown and reported.
                        if (bKonstanteRendite)
                        {
                            decimal konstanteRendite = Rendite(1m);
                            tbUmsatzrendite.Text = RenditeConvert(konstanteRendite);
                            string bezeichnung = sReplaceUmsatzrendite.ToLower();
                            string text;
                            // Chooses the German article for the label: "Die" for names ending in
                            // "quote" or equal to "umsatzrendite", otherwise "Der ... - Wert".
                            if (bezeichnung != "umsatzrendite" && !bezeichnung.EndsWith("quote"))
                            {
                                text = string.Concat("Der ", sReplaceUmsatzrendite, " - Wert beträgt konstant ");
                            }
                            else
                            {
                                text = string.Concat("Die ", sReplaceUmsatzrendite, " beträgt konstant ");
                            }
                            MessageBox.Show(string.Concat(text, tbUmsatzrendite.Text, "% !"), "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            SetUpdate(sender);
        }

        private void CalcMinPrice()
        {
            // The current price is kept so it can be restored after the trial runs and if the user
            // declines.
            decimal struktur = dEinstellpreis;
            string hints = "";
            string lbHints1 = "";
            decimal durchschnittswert = 0.01m;
            if ((bEnableEbay || bEnableEbayAustria) && !bFestpreis && !bInserat)
            {
                if (bMindestpreis && struktur < dMindestpreis)
                {
                    durchschnittswert = dMindestpreis;
                    hints = "Mindestpreis";
                    lbHints1 = hints;
                }
                else if (struktur < dStartpreis)
                {
                    durchschnittswert = dStartpreis;
                    hints = "Startpreis";
                    lbHints1 = hints;
                }
            }
            // Break-even is cut down to whole cents; if it lies above the reserve or start price
            // it becomes the target floor, and its label then wins.
            decimal secondhalf = Math.Floor(roi * 100) / 100;
            if (durchschnittswert < secondhalf)
            {
                durchschnittswert = secondhalf;
                hints = "Gewinnschwelle ('break even')";
                lbHints1 = "Gewinnschwelle";
            }
            // The search starts 2 cents below the floor and climbs in cent steps for up to 20
            // runs, stopping at the first price where Berechnung no longer reports a fee-share
            // hint. If none is found in 20 steps, the last tried value is offered.
            durchschnittswert = durchschnittswert - 0.02m;
            for (int i = 0; i < 20; i++)
            {
                tbEinstellpreis.Text = EinstellpreisConvert(durchschnittswert);
                Berechnung();
                if (lbHints.Text.Contains("Gebührenanteil"))
                {
                    break;
                }
                durchschnittswert = durchschnittswert + 0.01m;
            }
            // Berechnung is rerun on the original price so that the hint text and fields match
            // what the user entered before the question is asked.
            dEinstellpreis = struktur;
            tbEinstellpreis.Text = EinstellpreisConvert(struktur);
            Berechnung();
            // In a batch recalculation no dialog appears and the found price is applied straight
            // away.
            if (!bRecalcRequest)
            {
                // Picks the German articles: "der"/"die" for Gewinnschwelle (feminine),
                // "dem"/"der" for Mindestpreis and Startpreis (masculine).
                string artikelMit = "dem ";
                if (lbHints1.Contains("schwelle"))
                {
                    artikelMit = "der ";
                }
                string artikelAls = "der ";
                if (hints.Contains("schwelle"))
                {
                    artikelAls = "die ";
                }
                string einstellpreis = string.Concat("Der Einstellpreis von ", EinstellpreisConvert(struktur));
                string einstelppreis1 = string.Concat(einstellpreis, "€ ist kleiner als ");
                string einstellpre = string.Concat(einstelppreis1, artikelAls);
                string einstellp = string.Concat(einstellpre, "\n");
                string einKonjunktive = string.Concat(einstellp, hints);
                string einkonjunktiv = string.Concat(einKonjunktive, " von ");
                string einkonj = string.Concat(einkonjunktiv, EinstellpreisConvert(durchschnittswert));
                string einkons = string.Concat(einkonj, "€\n- soll mit ");
                string einkonsext = string.Concat(einkons, artikelMit);
                string einKantenextr = string.Concat(einkonsext, lbHints1);
                string einKantenufm = string.Concat(einKantenextr, " kalkuliert werden?");
                DialogResult dialogResultV = MessageBox.Show(einKantenufm, "EvtaVel", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dialogResultV != DialogResult.Yes)
                {
                    return;
                }
            }
            dEinstellpreis = durchschnittswert;
            tbEinstellpreis.Text = EinstellpreisConvert(durchschnittswert);
            Berechnung();
            // The slider is preset around the new price so its range and step size fit it.
            dEinstellpreisBar = dEinstellpreis;
            PresetTrackBarEinstellpreis();
        }

        private void CalcMinReturn()
        {
            decimal derWert;
            decimal addition = dUmsatzrendite;
            // The current update flag is saved so it can be restored if the user declines the
            // suggested margin.
            bool bUpdate = this.bUpdate;
            if (bEnableEbay || bEnableEbayAustria)
            {
                decimal fest;
                if (!bFestpreis && !bInserat)
                {
                    fest = (bMindestpreis ? dMindestpreis : dStartpreis);
                }
                else
                {
                    fest = 0.01m;
                }
                // The reachable floor is the lower of the margins at the lowest allowed price and
                // at 100,000 €.
                derWert = Math.Min(Rendite(fest), Rendite(100000m));
                if (!bInserat)
                {
                    // Prices named epm1, epm2, ep12 and ep21 are also checked when set; with eBay
                    // payment processing the buyer's shipping is taken off first. A non-positive
                    // running value is replaced rather than combined by Min.
                    if (epm1 > 0)
                    {
                        decimal preisEpm1 = (bEnableEbayPayProc ? epm1 - dKäuferVersandkosten : epm1);
                        decimal renditeEpm1 = Rendite(preisEpm1);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEpm1) : renditeEpm1);
                    }
                    if (epm2 > 0)
                    {
                        decimal preisEpm2 = (bEnableEbayPayProc ? epm2 - dKäuferVersandkosten : epm2);
                        decimal renditeEpm2 = Rendite(preisEpm2);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEpm2) : renditeEpm2);
                    }
                    // For ep12 and ep21 the margin one cent either side is taken too, so a step
                    // change in fees at that price does not hide a lower margin.
                    if (ep12 > 0)
                    {
                        decimal preisEp12 = (bEnableEbayPayProc ? ep12 - dKäuferVersandkosten : ep12);
                        decimal renditeEp12 = Rendite(preisEp12);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEp12) : renditeEp12);
                        renditeEp12 = Rendite(preisEp12 - 0.01m);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEp12) : renditeEp12);
                        renditeEp12 = Rendite(preisEp12 + 0.01m);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEp12) : renditeEp12);
                    }
                    if (ep21 > 0)
                    {
                        decimal preisEp21 = (bEnableEbayPayProc ? ep21 - dKäuferVersandkosten : ep21);
                        decimal renditeEp21 = Rendite(preisEp21);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEp21) : renditeEp21);
                        renditeEp21 = Rendite(preisEp21 - 0.01m);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEp21) : renditeEp21);
                        renditeEp21 = Rendite(preisEp21 + 0.01m);
                        derWert = (derWert > 0 ? Math.Min(derWert, renditeEp21) : renditeEp21);
                    }
                }
            }
            else
            {
                derWert = Math.Min(Rendite(0.01m), Rendite(100000m));
            }
            // The search starts 0.06 percentage points below the floor and climbs by 0.01 points
            // for up to 20 runs, until Berechnung shows none of the "not reachable" hints.
            decimal price3 = derWert - 0.0006m;
            int i = 0;
            while (i < 20)
            {
                dUmsatzrendite = price3;
                tbUmsatzrendite.Text = RenditeConvert(price3);
                dVerkaufserlösBar = price3;
                PresetTrackBarUmsatzrendite();
                Berechnung();
                if (!lbHints.Text.Contains("nicht erreicht") && !lbHints.Text.Contains("nicht kleiner als") && !lbHints.Text.Contains("muss mindestens"))
                {
                    break;
                }
                price3 = price3 + 0.0001m;
                i++;
            }
            // The requested margin is put back before asking, so that declining leaves the user's
            // value in place.
            dUmsatzrendite = addition;
            // A smaller value is offered only if the search succeeded and the request lies below
            // the found minimum; otherwise the request is restored with a beep.
            if (i < 20 && addition < price3)
            {
                tbUmsatzrendite.Text = RenditeConvert(addition);
                string bezeichnung = sReplaceUmsatzrendite.ToLower();
                string txt;
                if (!bezeichnung.EndsWith("rendite") && !bezeichnung.EndsWith("quote"))
                {
                    txt = string.Concat("Ein ", sReplaceUmsatzrendite, "-Betrag");
                }
                else
                {
                    txt = string.Concat("Eine ", sReplaceUmsatzrendite);
                }
                DialogResult dialogResult = DialogResult.Cancel;
                if (!bRecalcRequest)
                {
                    string umsatzrend = string.Concat(txt, " von ");
                    string umsatzre = string.Concat(umsatzrend, tbUmsatzrendite.Text);
                    string umsatzr = string.Concat(umsatzre, "% kann nicht erreicht werden,");
                    string rendite = string.Concat(umsatzr, "\nsoll mit der kleinstmöglichen Vorgabe von ");
                    string renditew = string.Concat(rendite, RenditeConvert(price3));
                    string renditeV = string.Concat(renditew, "%\nkalkuliert werden?");
                    string angebotsname = string.Concat("Angebot '", sName);
                    string angebotsnam = string.Concat(angebotsname, "'");
                    dialogResult = MessageBox.Show(renditeV, angebotsnam, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                }
                if (bRecalcRequest || dialogResult == DialogResult.Yes)
                {
                    dUmsatzrendite = price3;
                    tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
                    dVerkaufserlösBar = dUmsatzrendite;
                    PresetTrackBarUmsatzrendite();
                    Berechnung();
                }
                else
                {
                    this.bUpdate = bUpdate;
                }
            }
            else
            {
                // Focus is moved away and back so the text box takes the restored value while the
                // slider keeps input focus.
                if (trackBarVerkaufserlös.Focused)
                {
                    tbNote.Focus();
                    tbUmsatzrendite.Text = RenditeConvert(addition);
                    trackBarVerkaufserlös.Focus();
                }
                else
                {
                    tbUmsatzrendite.Text = RenditeConvert(addition);
                }
                Console_Beep();
            }
        }

        private void CalcMaxReturn(decimal rend)
        {
            string txt;
            string konstante = sReplaceUmsatzrendite.ToLower();
            if (!konstante.EndsWith("rendite") && !konstante.EndsWith("quote"))
            {
                txt = string.Concat("Ein ", sReplaceUmsatzrendite, "-Betrag");
            }
            else
            {
                txt = string.Concat("Eine ", sReplaceUmsatzrendite);
            }
            DialogResult dialogResult = DialogResult.Cancel;
            if (!bRecalcRequest)
            {
                string umsatzrend = string.Concat(txt, " von ");
                string umsatzre = string.Concat(umsatzrend, tbUmsatzrendite.Text);
                string umsatzr = string.Concat(umsatzre, "% kann nicht erreicht werden,");
                string umsat = string.Concat(umsatzr, "\nsoll mit einer Vorgabe nahe am Maximalbetrag kalkuliert werden?");
                string ums = string.Concat("Angebot '", sName);
                string umsatz = string.Concat(ums, "'");
                dialogResult = MessageBox.Show(umsat, umsatz, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            if (bRecalcRequest || dialogResult == DialogResult.Yes)
            {
                bool bUpdate = this.bUpdate;
                // Starts 0.1 percentage points below the limit and steps down by 0.1 points for up
                // to 20 runs until the computed listing price is at least 0.01 €.
                dUmsatzrendite = rend - 0.001m;
                for (int i = 0; i < 20; i++)
                {
                    tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
                    dVerkaufserlösBar = dUmsatzrendite;
                    PresetTrackBarUmsatzrendite();
                    Berechnung();
                    if (dEinstellpreis >= 0.01m)
                    {
                        break;
                    }
                    dUmsatzrendite = dUmsatzrendite - 0.001m;
                }
                this.bUpdate = bUpdate;
            }
        }

        private string BreakEvenConvert(decimal value)
        {
            string result = "0,00";
            if (value != 0)
            {
                // Rounds half away from zero, so 2.345 gives 2.35, not the banker's 2.34 used by
                // Decimal.Round by default. Zero gives the fixed text "0,00".
                value = Decimal.Round(value, 2, MidpointRounding.AwayFromZero);
                result = value.ToString("n2");
            }
            return result;
        }

        private string BreakEvenConvertExp(decimal value)
        {
            string result = "0,00";
            if (value != 0)
            {
                value = Decimal.Round(value, 2, MidpointRounding.AwayFromZero);
                result = value.ToString("n2");
                if (!bCSVdelimiter)
                {
                    // With the other CSV delimiter the thousands separator is dropped. Example:
                    // "1.234,50" becomes "1234,50".
                    result = result.Replace(".", "");
                }
            }
            return result;
        }

        private string StringConvert(decimal value, int decimals)
        {
            string sAng = "";
            if (decimals <= 2)
            {
                value = Decimal.Round(value, decimals);
            }
            else
            {
                decimal power = Convert.ToDecimal(Math.Pow(10.0, decimals));
                decimal limit = (value * power);
                decimal floordec = Math.Floor(limit);
                decimal power2 = Convert.ToDecimal(Math.Pow(10.0, decimals));
                value = (floordec / power2);
            }

            // Zero gives an empty string.
            if (value != 0)
            {
                // Relies on a comma decimal separator in the current culture. Missing places are
                // padded with zeros, so 5 with 2 places gives "5,00".
                sAng = Convert.ToString(value);

                int i = sAng.IndexOf(',');
                if (decimals != 0)
                {
                    if (i == -1)
                    {
                        sAng = string.Concat(sAng, ",");
                        i = sAng.Length - 1;
                    }
                    for (i = decimals - sAng.Length + i + 1; i > 0; i--)
                    {
                        sAng = string.Concat(sAng, "0");
                    }
                }
                else if (i >= 0)
                {
                    sAng = sAng.Substring(0, i);
                }

            }
            // Only one thousands dot is inserted, before the last three integer digits. Example:
            // "12345,67" becomes "12.345,67"; millions get no second dot.
            if (sAng.Length > decimals + 4)
            {
                sAng = sAng.Insert(sAng.Length - decimals - 4, ".");
            }
            return sAng;
        }

        private string StringConvert(decimal value)
        {
            string model = "";
            value = Decimal.Round(value, 2, MidpointRounding.AwayFromZero);
            if (value != 0)
            {
                model = value.ToString("n2");
            }
            return model;
        }

        private string StringSalesFees(decimal value, int decimals)
        {
            string result = "";
            if (value == 0)
            {
                return result;
            }
            if (bNetto)
            {
                // In net mode the fee is shown net of VAT for eBay-net or Amazon. Example: 11.90
                // at 19% VAT gives 11.90*100/119 = 10.00.
                if ((bEbayNetto || bEnableAmazon))
                {
                    decimal brutto = 100 + dUStVerkaufsgebühr;
                    decimal netto = 100;
                    value = ((value * netto) / brutto);
                    value = Decimal.Round(value, decimals, MidpointRounding.AwayFromZero);
                }
                if (decimals <= 2)
                {
                    value = Decimal.Round(value, decimals);
                }
                else
                {
                    decimal power2 = Convert.ToDecimal(Math.Pow(10.0, decimals));
                    decimal limit = (value * power2);
                    decimal floordec = Math.Floor(limit);
                    decimal power = Convert.ToDecimal(Math.Pow(10.0, decimals));
                    value = (floordec / power);
                }
                result = Convert.ToString(value);
                int i = result.IndexOf(',');
                if (decimals != 0)
                {
                    if (i == -1)
                    {
                        result = string.Concat(result, ",");
                        i = result.Length - 1;
                    }
                    for (i = decimals - result.Length + i + 1; i > 0; i--)
                    {
                        result = string.Concat(result, "0");
                    }
                }
                else if (i >= 0)
                {
                    result = result.Substring(0, i);
                }
                if (result.Length > decimals + 4)
                {
                    result = result.Insert(result.Length - decimals - 4, ".");
                }
            }
            else
            {
                result = StringConvert(value);
            }
            return result;
        }

        private string StringSalesFeesManual(decimal value, int decimals)
        {
            string result = "";
            if (value == 0)
            {
                return result;
            }
            if (!bNetto)
            {
                result = StringConvert(value);
            }
            else
            {
                // Rounds with the default banker's rounding, unlike StringConvert(decimal), which
                // rounds away from zero.
                value = Decimal.Round(value, decimals);
                result = Convert.ToString(value);
                int i = result.IndexOf(',');
                if (decimals != 0)
                {
                    if (i == -1)
                    {
                        result = string.Concat(result, ",");
                        i = result.Length - 1;
                    }
                    for (i = decimals - result.Length + i + 1; i > 0; i--)
                    {
                        result = string.Concat(result, "0");
                    }
                }
                else if (i >= 0)
                {
                    result = result.Substring(0, i);
                }
                if (result.Length > decimals + 4)
                {
                    result = result.Insert(result.Length - decimals - 4, ".");
                }
            }
            return result;
        }

        private string GrammConvert(int weight)
        {
            string variable = null;
            variable = string.Empty;

            if (weight != 0)
            {
                int tableORoutline = weight;
                variable = tableORoutline.ToString("n0");
            }
            return variable;
        }

        private string EinstellpreisConvert(decimal value)
        {
            string variable = "";

            int index;
            if (bVorgaben6stellig)
            {
                index = 6;
            }
            else
            {
                index = 2;
            }

            // Zero gives an empty field, and so does -1.
            value = Math.Round(value, index, MidpointRounding.AwayFromZero);
            if (value != 0)
            {
                if (value != -1)
                {
                    string Zahl;
                    if (bVorgaben6stellig)
                        Zahl = "n6";
                    else
                        Zahl = "n2";

                    variable = value.ToString(Zahl);
                }
            }
            return variable;
        }

        private string ErlösConvert(decimal value)
        {
            string variable = null;
            int minzahl;
            if (bVorgaben6stellig)
            {
                minzahl = 6;
            }
            else
            {
                minzahl = 2;
            }
            // Unlike EinstellpreisConvert, zero is shown as "0,00".
            value = Math.Round(value, minzahl, MidpointRounding.AwayFromZero);
            if (bVorgaben6stellig)
            {
                variable = "n6";
            }
            else
            {
                variable = "n2";
            }
            string str2 = value.ToString(variable);
            return str2;
        }

        private string RenditeConvert(decimal value)
        {
            string variable = null;
            int minzahl;
            if (bVorgaben6stellig)
            {
                minzahl = 6;
            }
            else
            {
                minzahl = 2;
            }
            decimal hundert = 100;
            // The fraction is shown as a percentage. Example: 0.123456 gives "12,35", or
            // "12,345600" with six places.
            value = Math.Round((value * hundert), minzahl, MidpointRounding.AwayFromZero);
            if (bVorgaben6stellig)
            {
                variable = "n6";
            }
            else
            {
                variable = "n2";
            }
            string str7 = value.ToString(variable);
            return str7;
        }

        private string RenditeConvertProcent(decimal value)
        {
            decimal hundert = 100;
            value = Math.Round((value * hundert), 2, MidpointRounding.AwayFromZero);
            string str1 = string.Concat(value.ToString("n2"), "%");
            return str1;
        }
    }
}
