/*
 * Turns the form's slider positions into prices, proceeds and return targets, and formats decimal
 * amounts as German-style text for the form's text boxes. Each slider handler maps the slider
 * position to a value, writes it to a text box, and reads the hint label `lbHints` to decide
 * whether to search for a reachable limit. The search methods `CalcMinPrice`, `CalcMinReturn` and
 * `CalcMaxReturn` write trial values to the text boxes, run `Berechnung` and check the resulting
 * hint, repeating this up to 20 times. They then restore the user's value or, after confirmation,
 * apply the limit they found. Version helpers pack a dotted version string into one integer and
 * compare it with the per-platform update thresholds.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies the form's current calculated values into the dataset, rounding the sale price,
        /// proceeds and return to 6 decimals. It then sets `bAngeboteDirty` so the offer list
        /// counts as changed.
        /// </summary>
        private void UpdateDataset(Dataset ds)
        {
            ds.Einkaufskosten = dEinkaufskosten;
            ds.Versandkosten = dVersandkosten;
            ds.Angebotsgebühr = dAngebotsgebühr;
            ds.Optionsgebühr = dOptionsgebühr;
            // Only Amazon-shipped datasets get their shipping profile label overwritten; other
            // datasets keep the profile they already have.
            if (ds.AmazonVersand)
            {
                ds.VersandkostenProfil = "Amazon Versand";
            }
            ds.Einstellpreis = Decimal.Round(dEinstellpreis, 6);
            ds.Verkaufserlös = Decimal.Round(dVerkaufserlös, 6);
            ds.Umsatzrendite = Decimal.Round(dUmsatzrendite, 6);
            ds.UStVersandkosten = bUStVersandkosten;
            ds.Verkaufsgebühren = dVerkaufsgebühren;
            ds.BreakEven = dBreakEven;
            bAngeboteDirty = true;
        }

        private int GetProgVersion(string pv)
        {
            int secondDot;
            int build;
            int major;
            int minor;
            int firstDot = pv.IndexOf('.');
            secondDot = pv.IndexOf('.', firstDot + 1);
            // Without a third dot `thirdDot` becomes -1, the build length turns negative, and
            // `Substring` throws `ArgumentOutOfRangeException`.
            int thirdDot = pv.IndexOf('.', secondDot + 1);
            major = Convert.ToInt32(pv.Substring(0, firstDot));
            minor = Convert.ToInt32(pv.Substring(firstDot + 1, secondDot - firstDot - 1));
            build = Convert.ToInt32(pv.Substring(secondDot + 1, thirdDot - secondDot - 1));
            return (major << 24) + (minor << 16) + build;
        }

        /// <summary>
        /// A version qualifies only if it reaches both the general and the shipping-fee thresholds,
        /// plus the threshold of the active platform. The platforms are tried in this order: eBay
        /// Germany, eBay Austria, Amazon, otherwise the webshop. With `bAmazonMCF` set, the MCF
        /// threshold must be met as well.
        /// </summary>
        private bool isQualified(int version)
        {
            bool qualified = false;
            if (version >= nGeneralUpdateVersion && version >= nShippingFeesUpdateVersion)
            {
                if (bEnableEbay)
                {

                    qualified = (version >= nEbayDeUpdateVersion ? true : false);
                }
                else if (bEnableEbayAustria)
                {

                    qualified = (version >= nEbayAtUpdateVersion ? true : false);
                }
                else if (bEnableAmazon)
                {

                    qualified = (version >= nAmazonUpdateVersion ? true : false);
                }
                else
                {

                    qualified = (version >= nWebshopUpdateVersion ? true : false);
                }
                // The MCF check runs only after the platform check has passed, so it can only
                // narrow the result, never widen it.
                if (qualified && bAmazonMCF)
                {
                    qualified = (version >= nMCFUpdateVersion ? true : false);
                }
            }
            return qualified;
        }

        private bool isOlderAmazonVersion(int version)
        {
            int threshold = GetProgVersion("1.39.279.0");
            return (version < threshold ? true : false);
        }

        private void trackBarEinstellpreis_Scroll(object sender, EventArgs e)
        {
            // Without a selected category (eBay index -1 or Amazon index 0) the slider only beeps.
            // `SetUpdate` still runs below, because it sits outside both branches.
            if ((bEnableEbay || bEnableEbayAustria) && iKategorie1Index == -1 || bEnableAmazon && iAmazonKategorieIndex == 0)
            {
                Console_Beep(true);
            }
            else
            {
                decimal sliderValue = trackBarEinstellpreis.Value;
                decimal einstellpreis;
                // A bar value under 1 means the slider works in cents directly. An eBay auction
                // (not fixed price) starts at 1 €, so position 50 gives 1.50. Otherwise position
                // 50 gives 0.50, and position 0 is held at 0.01.
                if (dEinstellpreisBar < 1)
                {
                    if (!bFestpreis && (bEnableEbay || bEnableEbayAustria))
                    {
                        einstellpreis = 1 + sliderValue / 100;
                    }
                    else
                    {
                        einstellpreis = Math.Max(sliderValue / 100, 0.01m);
                    }
                }
                else
                {
                    // The step size grows with the price level: 1 € from 100, 0.50 from 50, 0.10
                    // from 10, otherwise 0.01. With bar 60, minimum 40 and position 10, the price
                    // is 40 + 0.5 × 10 = 45.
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
                    einstellpreis = dEinstellpreisMin + schrittweite * sliderValue;
                }
                tbEinstellpreis.Text = EinstellpreisConvert(einstellpreis);
                // These hint texts signal that the current price is below an allowed limit, so
                // `CalcMinPrice` searches for that limit and offers to switch to it.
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
                decimal sliderValue = trackBarVerkaufserlös.Value;
                // `Tag` holds the slider's preset position as a boxed int. The cast throws if
                // `Tag` holds anything else. Comparing against it records whether the user moved
                // the slider left of the preset.
                decimal presetValue = (int)trackBarVerkaufserlös.Tag;
                bTrackMovesLeft = sliderValue < presetValue;
                decimal maximum = trackBarVerkaufserlös.Maximum;
                // Without a return target the slider sets the sales proceeds, using the same step
                // rules as the price slider but without the eBay 1 € offset.
                if (!bRenditeVorgabe)
                {
                    if (dVerkaufserlösBar < 1)
                    {
                        dVerkaufserlös = sliderValue / 100;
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
                        dVerkaufserlös = dVerkaufserlösMin + schrittweite * sliderValue;
                    }
                    tbVerkaufserlös.Text = ErlösConvert(dVerkaufserlös);
                    if (lbHints.Text.Contains("nicht erreicht") || lbHints.Text.Contains("nicht kleiner als") || lbHints.Text.Contains("muss mindestens"))
                    {
                        CalcMinProfit();
                    }
                }
                else
                {
                    // In return mode `dVerkaufserlösBar` holds the centre target, and the slider
                    // range covers ±10 percentage points around it. With centre 0.25 and maximum
                    // 100, position 0 gives 0.15, position 50 gives 0.25 and position 100 gives
                    // 0.35. The result is clamped to 0..1.
                    decimal verschiebung = 0.2m * sliderValue / maximum;
                    dUmsatzrendite = dVerkaufserlösBar - 0.1m + verschiebung;
                    dUmsatzrendite = Math.Max(0m, dUmsatzrendite);
                    dUmsatzrendite = Math.Min(1m, dUmsatzrendite);
                    tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
                    if (lbHints.Text.Contains("nicht erreicht") || lbHints.Text.Contains("nicht kleiner als") || lbHints.Text.Contains("muss mindestens"))
                    {
                        decimal tiefstpreis = 0.01m;
                        // The lowest possible price is 0.01, except in an eBay auction that is not
                        // a classified ad. There it is the minimum price if set, otherwise the
                        // start price.
                        if ((bEnableEbay || bEnableEbayAustria) && !bFestpreis && !bInserat)
                        {
                            tiefstpreis = (bMindestpreis ? dMindestpreis : dStartpreis);
                        }
                        decimal rend = Rendite(tiefstpreis);
                        // The return at a price of 100000 serves as the return reached at a very
                        // high price. Comparing the target against it and against the lowest-price
                        // return decides whether the target is too high (`CalcMaxReturn`) or too
                        // low (`CalcMinReturn`).
                        decimal rend0 = Rendite(100000m);
                        // If even the lowest price gives a negative return, only the high-price
                        // bound can cap the target. A target at or below that bound is treated as
                        // too low.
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
                        // When the return does not depend on the price, the value at price 1 is
                        // shown and reported. Labels other than "umsatzrendite" or those ending in
                        // "quote" are treated as masculine and get "Der" plus "- Wert"; the rest
                        // get "Die".
                        if (bKonstanteRendite)
                        {
                            decimal konstanteRendite = Rendite(1m);
                            tbUmsatzrendite.Text = RenditeConvert(konstanteRendite);
                            string bezeichnung = sReplaceUmsatzrendite.ToLower();
                            string text;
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

        /// <summary>
        /// Finds the lowest allowed sale price and offers to switch to it. The floor is 0.01,
        /// raised to the eBay minimum or start price if the current price is below it. It is raised
        /// again to the break-even value truncated to cents if that is higher. With `roi` 12.347
        /// the break-even floor is 12.34.
        /// </summary>
        private void CalcMinPrice()
        {
            decimal alterEinstellpreis = dEinstellpreis;
            string grenzeName = "";
            string grenzeKurz = "";
            decimal untergrenze = 0.01m;
            if ((bEnableEbay || bEnableEbayAustria) && !bFestpreis && !bInserat)
            {
                if (bMindestpreis && alterEinstellpreis < dMindestpreis)
                {
                    untergrenze = dMindestpreis;
                    grenzeName = "Mindestpreis";
                    grenzeKurz = grenzeName;
                }
                else if (alterEinstellpreis < dStartpreis)
                {
                    untergrenze = dStartpreis;
                    grenzeName = "Startpreis";
                    grenzeKurz = grenzeName;
                }
            }
            decimal gewinnschwelle = Math.Floor(roi * 100) / 100;
            if (untergrenze < gewinnschwelle)
            {
                untergrenze = gewinnschwelle;
                grenzeName = "Gewinnschwelle ('break even')";
                grenzeKurz = "Gewinnschwelle";
            }
            // The search starts 2 cents below the floor and climbs 1 cent per pass. Each pass runs
            // a full `Berechnung`, and the search stops at the first price whose hint mentions
            // "Gebührenanteil". After 20 passes without a match it ends 18 cents above the floor.
            untergrenze = untergrenze - 0.02m;
            for (int i = 0; i < 20; i++)
            {
                tbEinstellpreis.Text = EinstellpreisConvert(untergrenze);
                Berechnung();
                if (lbHints.Text.Contains("Gebührenanteil"))
                {
                    break;
                }
                untergrenze = untergrenze + 0.01m;
            }
            // The user's price is restored and recalculated before the question, so the form shows
            // the original state while the dialog is open, and again if the answer is No.
            dEinstellpreis = alterEinstellpreis;
            tbEinstellpreis.Text = EinstellpreisConvert(alterEinstellpreis);
            Berechnung();
            // A recalculation request skips the dialog and applies the limit directly.
            if (!bRecalcRequest)
            {
                // German articles follow the limit's gender: "dem"/"der" for Mindestpreis and
                // Startpreis, "der"/"die" for Gewinnschwelle. The long name decides the article
                // for "als" and the short name the one for "mit".
                string artikelMit = "dem ";
                if (grenzeKurz.Contains("schwelle"))
                {
                    artikelMit = "der ";
                }
                string artikelAls = "der ";
                if (grenzeName.Contains("schwelle"))
                {
                    artikelAls = "die ";
                }
                string frage = string.Concat(
                    "Der Einstellpreis von ", EinstellpreisConvert(alterEinstellpreis), "€ ist kleiner als ", artikelAls, "\n",
                    grenzeName, " von ", EinstellpreisConvert(untergrenze), "€\n- soll mit ", artikelMit,
                    grenzeKurz, " kalkuliert werden?");
                DialogResult dialogResult = MessageBox.Show(frage, "EvtaVel", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dialogResult != DialogResult.Yes)
                {
                    return;
                }
            }
            // Accepting sets the price, recalculates, and makes the new price the slider's centre
            // before `PresetTrackBarEinstellpreis` repositions the slider.
            dEinstellpreis = untergrenze;
            tbEinstellpreis.Text = EinstellpreisConvert(untergrenze);
            Berechnung();
            dEinstellpreisBar = dEinstellpreis;
            PresetTrackBarEinstellpreis();
        }

        /// <summary>
        /// Finds the lowest reachable return target and offers it when the user's target is below
        /// it. It saves the target and the `bUpdate` flag first, so a declined dialog can restore
        /// both.
        /// </summary>
        private void CalcMinReturn()
        {
            decimal mindestRendite;
            decimal vorgabeRendite = dUmsatzrendite;
            bool bUpdate = this.bUpdate;
            if (bEnableEbay || bEnableEbayAustria)
            {
                decimal tiefstpreis;
                if (!bFestpreis && !bInserat)
                {
                    tiefstpreis = (bMindestpreis ? dMindestpreis : dStartpreis);
                }
                else
                {
                    tiefstpreis = 0.01m;
                }
                // For eBay the starting bound is the smaller of the returns at the lowest price
                // and at price 100000.
                mindestRendite = Math.Min(Rendite(tiefstpreis), Rendite(100000m));
                if (!bInserat)
                {
                    // Each positive price point from `epm1`, `epm2`, `ep12` and `ep21` adds a
                    // candidate return. With eBay payment processing the buyer shipping cost is
                    // subtracted from the price first. A positive running minimum takes the
                    // smaller value, while a zero or negative one is replaced by the candidate
                    // outright.
                    if (epm1 > 0)
                    {
                        decimal preisEpm1 = (bEnableEbayPayProc ? epm1 - dKäuferVersandkosten : epm1);
                        decimal renditeEpm1 = Rendite(preisEpm1);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEpm1) : renditeEpm1);
                    }
                    if (epm2 > 0)
                    {
                        decimal preisEpm2 = (bEnableEbayPayProc ? epm2 - dKäuferVersandkosten : epm2);
                        decimal renditeEpm2 = Rendite(preisEpm2);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEpm2) : renditeEpm2);
                    }
                    if (ep12 > 0)
                    {
                        decimal preisEp12 = (bEnableEbayPayProc ? ep12 - dKäuferVersandkosten : ep12);
                        decimal renditeEp12 = Rendite(preisEp12);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEp12) : renditeEp12);
                        // For `ep12` and `ep21` the returns one cent below and above are also
                        // tested, so a return that jumps right at that price cannot be missed.
                        renditeEp12 = Rendite(preisEp12 - 0.01m);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEp12) : renditeEp12);
                        renditeEp12 = Rendite(preisEp12 + 0.01m);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEp12) : renditeEp12);
                    }
                    if (ep21 > 0)
                    {
                        decimal preisEp21 = (bEnableEbayPayProc ? ep21 - dKäuferVersandkosten : ep21);
                        decimal renditeEp21 = Rendite(preisEp21);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEp21) : renditeEp21);
                        renditeEp21 = Rendite(preisEp21 - 0.01m);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEp21) : renditeEp21);
                        renditeEp21 = Rendite(preisEp21 + 0.01m);
                        mindestRendite = (mindestRendite > 0 ? Math.Min(mindestRendite, renditeEp21) : renditeEp21);
                    }
                }
            }
            else
            {
                mindestRendite = Math.Min(Rendite(0.01m), Rendite(100000m));
            }
            // The search starts 0.06 percentage points below the bound and rises by 0.01 points
            // per pass, with at most 20 passes. From a bound of 0.0500 it tries 0.0494 through
            // 0.0513. It stops at the first value whose hint no longer reports the target as
            // unreachable.
            decimal versuchsRendite = mindestRendite - 0.0006m;
            int i = 0;
            while (i < 20)
            {
                dUmsatzrendite = versuchsRendite;
                tbUmsatzrendite.Text = RenditeConvert(versuchsRendite);
                // The slider centre and position follow each trial value so that `Berechnung` sees
                // a consistent state.
                dVerkaufserlösBar = versuchsRendite;
                PresetTrackBarUmsatzrendite();
                Berechnung();
                if (!lbHints.Text.Contains("nicht erreicht") && !lbHints.Text.Contains("nicht kleiner als") && !lbHints.Text.Contains("muss mindestens"))
                {
                    break;
                }
                versuchsRendite = versuchsRendite + 0.0001m;
                i++;
            }
            dUmsatzrendite = vorgabeRendite;
            // The dialog appears only if a reachable value was found within 20 passes and it lies
            // above the user's target. Otherwise the user's target text is restored and a beep
            // sounds.
            if (i < 20 && vorgabeRendite < versuchsRendite)
            {
                tbUmsatzrendite.Text = RenditeConvert(vorgabeRendite);
                string bezeichnung = sReplaceUmsatzrendite.ToLower();
                string txt;
                // Labels not ending in "rendite" or "quote" are phrased as "Ein ...-Betrag", the
                // others as "Eine ...".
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
                    string frage = string.Concat(
                        txt, " von ", tbUmsatzrendite.Text, "% kann nicht erreicht werden,",
                        "\nsoll mit der kleinstmöglichen Vorgabe von ", RenditeConvert(versuchsRendite), "%\nkalkuliert werden?");
                    string titel = string.Concat("Angebot '", sName, "'");
                    dialogResult = MessageBox.Show(frage, titel, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                }
                if (bRecalcRequest || dialogResult == DialogResult.Yes)
                {
                    dUmsatzrendite = versuchsRendite;
                    tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
                    dVerkaufserlösBar = dUmsatzrendite;
                    PresetTrackBarUmsatzrendite();
                    Berechnung();
                }
                else
                {
                    // Declining keeps the user's target in `dUmsatzrendite` but restores the
                    // `bUpdate` flag saved at entry, which the trial calculations may have
                    // changed.
                    this.bUpdate = bUpdate;
                }
            }
            else
            {
                // While the slider has focus, the text is rewritten with focus moved to `tbNote`
                // and then returned to the slider, so the slider keeps focus afterwards.
                if (trackBarVerkaufserlös.Focused)
                {
                    tbNote.Focus();
                    tbUmsatzrendite.Text = RenditeConvert(vorgabeRendite);
                    trackBarVerkaufserlös.Focus();
                }
                else
                {
                    tbUmsatzrendite.Text = RenditeConvert(vorgabeRendite);
                }
                Console_Beep();
            }
        }

        /// <summary>
        /// Lowers a target that exceeds the maximum reachable return. The search starts 0.1
        /// percentage points below `rend` and drops by another 0.1 points per pass, up to 20 times.
        /// It stops once the calculated sale price is at least 0.01.
        /// </summary>
        private void CalcMaxReturn(decimal rend)
        {
            string txt;
            string bezeichnung = sReplaceUmsatzrendite.ToLower();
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
                string frage = string.Concat(
                    txt, " von ", tbUmsatzrendite.Text, "% kann nicht erreicht werden,",
                    "\nsoll mit einer Vorgabe nahe am Maximalbetrag kalkuliert werden?");
                string titel = string.Concat("Angebot '", sName, "'");
                dialogResult = MessageBox.Show(frage, titel, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            // A recalculation request applies the cap without asking. After the search the
            // caller's `bUpdate` flag is restored.
            if (bRecalcRequest || dialogResult == DialogResult.Yes)
            {
                bool bUpdate = this.bUpdate;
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

        /// <summary>
        /// A zero value returns the literal "0,00". Any other value is rounded half away from zero,
        /// so 2.345 becomes 2.35, then formatted with group separators in the current culture.
        /// </summary>
        private string BreakEvenConvert(decimal value)
        {
            string result = "0,00";
            if (value != 0)
            {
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
                // When `bCSVdelimiter` is off, every "." is removed from the text, so "1.234,50"
                // becomes "1234,50" where the dot is the group separator.
                if (!bCSVdelimiter)
                {
                    result = result.Replace(".", "");
                }
            }
            return result;
        }

        /// <summary>
        /// Up to 2 decimals the value is rounded with `Decimal.Round`'s default to-even rule. Above
        /// 2 it is floored, so 1.2345678 with 4 decimals gives 1.2345. A zero value yields an empty
        /// string.
        /// </summary>
        private string StringConvert(decimal value, int decimals)
        {
            string result = "";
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

            if (value != 0)
            {
                result = Convert.ToString(value);

                // The comma is taken as the decimal separator of `Convert.ToString`'s
                // culture-formatted text. If none is found, one is appended so the padding below
                // has a position to count from.
                int i = result.IndexOf(',');
                if (decimals != 0)
                {
                    if (i == -1)
                    {
                        result = string.Concat(result, ",");
                        i = result.Length - 1;
                    }
                    // Pads zeros until `decimals` digits follow the comma: "1,5" gets one zero and
                    // becomes "1,50", and "7" becomes "7," and then "7,00". With 0 decimals
                    // everything from the comma onward is cut off.
                    for (i = decimals - result.Length + i + 1; i > 0; i--)
                    {
                        result = string.Concat(result, "0");
                    }
                }
                else if (i >= 0)
                {
                    result = result.Substring(0, i);
                }

            }
            // Inserts a single dot four places left of the decimal part: "1234,50" becomes
            // "1.234,50" and "1234567,50" becomes "1234.567,50".
            if (result.Length > decimals + 4)
            {
                result = result.Insert(result.Length - decimals - 4, ".");
            }
            return result;
        }

        /// <summary>
        /// Always rounds half away from zero to 2 decimals and formats with the culture's group
        /// separators. A value that rounds to zero yields an empty string.
        /// </summary>
        private string StringConvert(decimal value)
        {
            string result = "";
            value = Decimal.Round(value, 2, MidpointRounding.AwayFromZero);
            if (value != 0)
            {
                result = value.ToString("n2");
            }
            return result;
        }

        /// <summary>
        /// Formats sales fees. Net display with eBay net pricing or Amazon strips VAT first, as
        /// value × 100 / (100 + rate), so 11.90 at 19 % becomes 10.00. Then come the same rounding,
        /// padding and dot rules as the two-argument `StringConvert`. Gross display ignores
        /// `decimals` and uses 2.
        /// </summary>
        private string StringSalesFees(decimal value, int decimals)
        {
            string result = "";
            if (value == 0)
            {
                return result;
            }
            if (bNetto)
            {
                if ((bEbayNetto || bEnableAmazon))
                {
                    decimal brutto = 100 + dUStVerkaufsgebühr;
                    decimal netto = 100;
                    value = ((value * netto) / brutto);
                    // This rounding half away from zero already fixes the digits, so the later
                    // rounding or flooring to the same decimal count leaves the value as it is.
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

        /// <summary>
        /// Like `StringSalesFees`, but net display never strips VAT. It only rounds with the
        /// default to-even rule and then pads and inserts the dot. Zero yields an empty string.
        /// </summary>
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

        /// <summary>
        /// Formats a weight as a whole number with group separators. A weight of 0 yields an empty
        /// string.
        /// </summary>
        private string GrammConvert(int weight)
        {
            string result = null;
            result = string.Empty;

            if (weight != 0)
            {
                result = weight.ToString("n0");
            }
            return result;
        }

        /// <summary>
        /// Uses 6 decimals when `bVorgaben6stellig` is set, otherwise 2. The check against 0 and -1
        /// happens after rounding half away from zero, so values that round to either yield an
        /// empty string.
        /// </summary>
        private string EinstellpreisConvert(decimal value)
        {
            string result = "";

            int decimals;
            if (bVorgaben6stellig)
            {
                decimals = 6;
            }
            else
            {
                decimals = 2;
            }

            value = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            if (value != 0)
            {
                if (value != -1)
                {
                    string format;
                    if (bVorgaben6stellig)
                        format = "n6";
                    else
                        format = "n2";

                    result = value.ToString(format);
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same precision switch as `EinstellpreisConvert` but always returns text; zero
        /// is formatted as zero rather than left empty.
        /// </summary>
        private string ErlösConvert(decimal value)
        {
            string format = null;
            int decimals;
            if (bVorgaben6stellig)
            {
                decimals = 6;
            }
            else
            {
                decimals = 2;
            }
            value = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            if (bVorgaben6stellig)
            {
                format = "n6";
            }
            else
            {
                format = "n2";
            }
            return value.ToString(format);
        }

        /// <summary>
        /// Converts a fraction to percent text without a "%" sign: 0.1234 becomes 12.34. With
        /// `bVorgaben6stellig` it keeps 6 decimals.
        /// </summary>
        private string RenditeConvert(decimal value)
        {
            string format = null;
            int decimals;
            if (bVorgaben6stellig)
            {
                decimals = 6;
            }
            else
            {
                decimals = 2;
            }
            decimal hundert = 100;
            value = Math.Round((value * hundert), decimals, MidpointRounding.AwayFromZero);
            if (bVorgaben6stellig)
            {
                format = "n6";
            }
            else
            {
                format = "n2";
            }
            return value.ToString(format);
        }

        /// <summary>
        /// Always uses 2 decimals and appends "%", so 0.05 becomes "5.00%" in the current culture's
        /// number format.
        /// </summary>
        private string RenditeConvertProcent(decimal value)
        {
            decimal hundert = 100;
            value = Math.Round((value * hundert), 2, MidpointRounding.AwayFromZero);
            return string.Concat(value.ToString("n2"), "%");
        }
    }
}
