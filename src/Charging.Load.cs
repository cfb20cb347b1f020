/*
 * Builds the profit table of the Charging form: it titles the fee rows for the chosen sales
 * platform, lays out either one amount column or net, VAT, gross and rate columns, then splits
 * each income and cost item into net, VAT and gross using that item's own tax rate. Each item is
 * read either as gross, with VAT extracted as amount × rate / (100 + rate), or as net, with VAT
 * added as amount × rate / 100, depending on net mode and per-item flags. Incomes minus costs give
 * the saldo, and for complete inputs the result lines show return on sales and fee share as
 * written-out formulas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Charging : Form
	{
        /// <summary>
        /// Has the usual event-handler signature and reads all inputs from the form's fields.
        /// Besides labels, layout and colours it has two side effects: it rounds several input
        /// fields to cents in place (dEinkaufskosten, dVersandkosten when not negative,
        /// dVerpackung, dSonstigeKosten, dAngebotsgebühr, dOptionsgebühr, dPayPal), and it
        /// reassigns bInvalidCalc. These roundings give the same result when repeated, so running
        /// the handler again on unchanged fields rebuilds the same table.
        /// </summary>
        public void Charging_Load(object sender, EventArgs e)
        {
            // Number of decimal places passed to StringConvert for nearly every amount. The
            // near-zero saldo fallback passes 4 instead, and the return on sales uses its own
            // precision.
            int decimalStellen = 2;
            // Each item keeps a triple of gross (_brutto), VAT (ust_) and net values. The sums
            // further down add these triples column by column.
            decimal vk_brutto, ust_vk, vk;
            decimal vp_brutto, ust_vp, vp;
            decimal sonderertrag_brutto, ust_sonderertrag, sonderertrag;
            decimal einnahmen, ust_einnahmen, einnahmen_brutto;
            decimal ek_brutto, ust_ek, ek;
            decimal vsk_brutto, ust_vsk, vsk;
            decimal vpk_brutto, ust_vpk, vpk;
            decimal sok_brutto, ust_sok, sok;
            decimal ag_brutto, ust_ag, ag;
            decimal og_brutto, ust_og, og;
            decimal pro_brutto, ust_pro, pro;
            decimal prv_brutto, ust_prv, prv;
            decimal anz_brutto, ust_anz, anz;
            decimal int_brutto, ust_int, intg;
            // Tax factor that each fee block reassigns: rate/(100+rate) extracts VAT from a gross
            // amount, 100/(100+rate) gives the net share, and rate/100 adds VAT to a net amount.
            decimal quo;
            decimal sumkaufk, sumvertr, sum_ausgaben, sum_ausgaben_brutto;
            decimal sumust_kaufk, sumust_vertr, sum_ust_ausgaben;
            System.Drawing.Color col;

            // A WinForms label treats a single & as a mnemonic marker, so ampersands in the
            // listing title and folder name are doubled to show up literally.
            lbCaption.Text = sAngebot.Replace("&", "&&");
            lbFolder.Text = sOrdner.Replace("&", "&&");
            // In net mode this column holds net values, with VAT and gross beside it; in gross
            // mode it is the only amount column.
            lbBetrag.Text = bNetto ? "Betrag netto" : "Betrag brutto";

            lbResult1.Text = "";
            lbResult2.Text = "";
            lbResult3.Text = "";

            // True whenever the shipping cost is negative. Like a selling price of -1, it marks
            // the calculation as incomplete, and the total price, income sum and saldo rows are
            // then left empty.
            bool ep_ok = (dVersandkosten < 0);

            // The eBay.de flag is tested first, so if both eBay flags are set the .de captions are
            // used. With payment processing enabled, the two commission rows are titled as the
            // variable and fixed parts.
            if (bEnableEbay)
            {
                lbPostenAngebotsgebühr.Text = "eBay.de Angebotsgebühr";
                lbPostenOptionsgebühr.Text = "eBay.de Optionsgebühr";
                lbPostenProvision.Text = bEnableEbayPayProc ? "eBay.de Verkaufsprovision (variabler Anteil)" : "eBay.de Verkaufsprovision";
                lbPostenProvVersand.Text = bEnableEbayPayProc ? "eBay.de Verkaufsprovision (fixer Anteil)" : "eBay.de Provision Versandkosten";
            }
            else if (bEnableEbayAustria)
            {
                lbPostenAngebotsgebühr.Text = "eBay.at Angebotsgebühr";
                lbPostenOptionsgebühr.Text = "eBay.at Optionsgebühr";
                lbPostenProvision.Text = bEnableEbayPayProc ? "eBay.at Verkaufsprovision (variabler Anteil)" : "eBay.at Verkaufsprovision";
                lbPostenProvVersand.Text = bEnableEbayPayProc ? "eBay.at Verkaufsprovision (fixer Anteil)" : "eBay.at Provision Versandkosten";
                lbPostenAnzeigenGebühr.Text = "eBay.at Gesetzliche Betriebskosten";
            }
            else
            {
                // Outside eBay the ad fee and international fee rows are hidden. Their amounts are
                // still computed and added into the sums below.
                lbPostenAnzeigenGebühr.Visible = false;
                lbAnzeigenGebühr.Visible = false;
                lbUStAnzeigenGebühr.Visible = false;
                lbAnzeigenGebührBrutto.Visible = false;
                lbSteuersatzAnzeigenGebühr.Visible = false;
                lbPostenIntGebühr.Visible = false;
                lbIntGebühr.Visible = false;
                lbUStIntGebühr.Visible = false;
                lbIntGebührBrutto.Visible = false;
                lbSteuersatzIntGebühr.Visible = false;

                // Multichannel captions need both the Amazon and MCF flags. Plain Amazon hides the
                // shipping-commission row entirely, and any other platform prefixes its captions
                // with sReplaceAnderePlattform.
                if (bEnableAmazon && bMultichannelFBA)
                {
                    lbPostenAngebotsgebühr.Text = "Multichannel Verkaufsgebühr";
                    lbPostenOptionsgebühr.Text = "Multichannel Abschlussgebühr";
                    lbPostenProvision.Text = "Multichannel Verkaufsprovision";
                    lbPostenProvVersand.Text = "Multichannel Provision Versandkosten";
                }
                else if (bEnableAmazon)
                {
                    lbPostenAngebotsgebühr.Text = "Amazon Verkaufsgebühr";
                    lbPostenOptionsgebühr.Text = "Amazon Abschlussgebühr";
                    lbPostenProvision.Text = "Amazon Verkaufsprovision";
                    lbPostenProvVersand.Visible = false;
                    lbProvVersand.Visible = false;
                    lbUstProvVersand.Visible = false;
                    lbProvVersandBrutto.Visible = false;
                    lbSteuersatzProvVersand.Visible = false;
                }
                else
                {
                    lbPostenAngebotsgebühr.Text = sReplaceAnderePlattform + " " + sReplaceAngebotsgebühr;
                    lbPostenOptionsgebühr.Text = sReplaceAnderePlattform + " " + sReplaceOptionsgebühr;
                    lbPostenProvision.Text = sReplaceAnderePlattform + " Verkaufsprovision";
                    lbPostenProvVersand.Text = sReplaceAnderePlattform + " Provision Versandkosten";
                }
            }

            // Initialisierung

            lbVerkaufspreis.Text = "";
            // Result cells are cleared first, so rows whose computation is skipped (missing price,
            // negative shipping) show empty instead of keeping old text.
            lbUstVerkaufspreis.Text = "";
            lbVerkaufspreisBrutto.Text = "";

            lbGesamtpreis.Text = "";
            lbUstGesamtpreis.Text = "";
            lbGesamtpreisBrutto.Text = "";

            lbSummeEinnahmen.Text = "";
            lbSummeUstEinnahmen.Text = "";
            lbSummeEinnahmenBrutto.Text = "";

            lbEinkaufskosten.Text = "";
            lbUstEinkaufskosten.Text = "";
            lbEinkaufskostenBrutto.Text = "";

            lbVersandkosten.Text = "";
            lbUstVersandkosten.Text = "";
            lbVersandkostenBrutto.Text = "";

            lbSaldo.Text = "";
            lbUstSaldo.Text = "";
            lbSaldoBrutto.Text = "";

            if (bAmazonVersand)
                lbPostenVersandkosten.Text = "Amazon Versandgebühren";


            // The retro-calc flag also decides further down whether the purchase cost cells are
            // filled at all.
            lbPostenEinkaufskosten.Text = bRetroCalc ? "Einkaufskosten (retrograd kalkuliert)" : "Einkaufskosten";

            // Both eBay sites share one fee table; this flag drives the fee VAT rules below.
            bool isEbayTable = bEnableEbay || bEnableEbayAustria;

            // The VAT, rate, gross and VAT-saldo columns exist only in net mode.
            panelUmsatzsteuer.Visible = bNetto;
            panelSteuersatz.Visible = bNetto;
            panelUstSaldo.Visible = bNetto;
            lbUmsatzsteuer.Visible = bNetto;
            lbSteuersatz.Visible = bNetto;
            lbUstSaldo.Visible = bNetto;
            panelBrutto.Visible = bNetto;
            lbBetragBrutto.Visible = bNetto;
            panelSaldoBrutto.Visible = bNetto;

            // MCF is checked before FBA, so MCF takes priority for the shipping cost caption.
            if (bMultichannelFBA)
            {
                lbPostenVersandkosten.Text = "Amazon MCF Versandkosten";
            }
            else if (bAmazonVersand)
            {
                lbPostenVersandkosten.Text = "Amazon FBA Versandkosten";
            }
            else
            {
                lbPostenVersandkosten.Text = "Versandkosten";
            }

            // Anordnung der Spalten

            if (bNetto)
            {
                // Form width and horizontal positions come from per-mode fields, because the net
                // table has more columns.
                this.Width = widthNetto;
                panelTable.Left = panelTableLeftNetto;
                buttonPrint.Left = buttonPrintLeftNetto;
                buttonClose.Left = buttonCloseLeftNetto;
            }
            else
            {
                this.Width = widthBrutto;
                panelTable.Left = panelTableLeftBrutto;
                buttonPrint.Left = buttonPrintLeftBrutto;
                buttonClose.Left = buttonCloseLeftBrutto;
            }

            // default-Wert definieren

            vk = 0;
            // Income values start at zero so every income triple has a value even when its branch
            // below is skipped; C# definite assignment requires this before the later sums.
            ust_vk = 0;
            vk_brutto = 0;
            vp = 0;
            ust_vp = 0;
            vp_brutto = 0;
            sonderertrag = 0;
            ust_sonderertrag = 0;
            sonderertrag_brutto = 0;
            einnahmen = 0;
            ust_einnahmen = 0;
            einnahmen_brutto = 0;

            // Only a shipping cost of exactly -1 counts as missing shipping. Other negative values
            // set ep_ok without setting bInvalidCalc, and they get the shorter message at the end.
            bInvalidCalc = (dVersandkosten == -1);

            // Verkaufspreis
            if (bNetto)
            {
                // A selling price of -1 marks it as missing.
                if (dVerkaufspreis != -1)
                {
                    // && binds tighter than ||, so this reads (!ep_ok && !bMissingCategory) ||
                    // bRetroCalc || !bErlösVorgabe. In retro calc, or without a revenue target,
                    // the price row is filled even when shipping is negative or the category is
                    // missing, while the total and income rows stay empty in those cases.
                    if (!ep_ok && !bMissingCategory || (bRetroCalc || !bErlösVorgabe))
                    {
                        vk_brutto = dVerkaufspreis; // Brutto-Verkaufspreis
                        // The entered price includes VAT, so VAT is extracted: 119.00 at 19% gives
                        // 119 × 19 / 119 = 19.00 VAT and 100.00 net. Unlike the cost items, this
                        // VAT is not rounded.
                        ust_vk = vk_brutto * dUStVerkauf / (100 + dUStVerkauf);	// MWSt-Anteil
                        vk = vk_brutto - ust_vk;     // Netto-Verkaufspreis
                        lbVerkaufspreis.Text = StringConvert(vk, decimalStellen);
                        lbUstVerkaufspreis.Text = StringConvert(ust_vk, decimalStellen);
                        lbVerkaufspreisBrutto.Text = StringConvert(vk_brutto, decimalStellen);
                    }
                }

                // Käufer-Versandkosten

                vp_brutto = dKäuferVersandkosten;
                // Buyer shipping is taxed at the selling rate. It is split even when the selling
                // price is missing, so its row is always filled in net mode.
                ust_vp = vp_brutto * dUStVerkauf / (100 + dUStVerkauf);	// MWSt-Anteil
                vp = vp_brutto - ust_vp;     // Netto-Versandkosten
                lbKäuferVersandkosten.Text = StringConvert(vp, decimalStellen);
                lbUstKäuferVersandkosten.Text = StringConvert(ust_vp, decimalStellen);
                lbKäuferVersandkostenBrutto.Text = StringConvert(vp_brutto, decimalStellen);

                // Gesamtpreis

                if (dVerkaufspreis != -1 && ep_ok == false && !bMissingCategory)
                {
                    // The total adds the parts that were already split, so net + VAT equals gross
                    // across the three cells.
                    lbGesamtpreis.Text = StringConvert(vk + vp, decimalStellen);
                    lbUstGesamtpreis.Text = StringConvert(ust_vk + ust_vp, decimalStellen);
                    lbGesamtpreisBrutto.Text = StringConvert(vk_brutto + vp_brutto, decimalStellen);
                }

                // alle Trennlinien "Preis" netto

                pbSeparator1.Width = panelPosten.Width - lbPostenVerkaufspreis.Left + panelBrutto.Width * 3 - 8;
                pbSeparator2.Width = pbSeparator1.Width;
                pbSeparator3.Width = pbSeparator1.Width;
                pbSeparator4.Width = pbSeparator1.Width;
                pbSeparator1.Left = panelPosten.Left + lbPostenVerkaufspreis.Left + 3;
                pbSeparator2.Left = pbSeparator1.Left;
                pbSeparator3.Left = pbSeparator1.Left;
                pbSeparator4.Left = pbSeparator1.Left;
            }
            else
            {
                // Verkaufspreis
                if (dVerkaufspreis != -1 && ep_ok == false && !bMissingCategory)
                {
                    // In gross mode amounts are shown as entered, without any VAT split, and only
                    // for a complete calculation; otherwise vk stays 0.
                    vk = dVerkaufspreis;
                    lbVerkaufspreis.Text = StringConvert(vk);
                }

                // Käufer-Versandkosten
                vp = dKäuferVersandkosten;
                lbKäuferVersandkosten.Text = StringConvert(vp);

                // Gesamtpreis
                if (dVerkaufspreis != -1 && ep_ok == false && !bMissingCategory)
                {
                    // This uses the raw inputs instead of vk + vp; in this branch both give the
                    // same value.
                    lbGesamtpreis.Text = StringConvert(dVerkaufspreis + dKäuferVersandkosten, decimalStellen);
                }

                // alle Trennlinien "Preis" brutto
                pbSeparator1.Width = panelPosten.Width - lbPostenVerkaufspreis.Left + panelNetto.Width - 5;
                pbSeparator2.Width = pbSeparator1.Width;
                pbSeparator3.Width = pbSeparator1.Width;
                pbSeparator4.Width = pbSeparator1.Width;
                pbSeparator1.Left = panelTable.Left + panelPosten.Left + lbPostenVerkaufspreis.Left + 3;
                pbSeparator2.Left = pbSeparator1.Left;
                pbSeparator3.Left = pbSeparator1.Left;
                pbSeparator4.Left = pbSeparator1.Left;
            }

            // Sonderertrag

            if (bNetto && bUStSonderertrag)
            {
                // Extra revenue is read as gross only in net mode with its VAT flag set. Otherwise
                // it is read as net and VAT is added, so 50.00 at 19% gives 9.50 VAT and 59.50
                // gross. This VAT is computed in gross mode too, and it is not rounded.
                sonderertrag_brutto = dSonderertrag;
                ust_sonderertrag = sonderertrag_brutto * dUStSonderertrag / (100 + dUStSonderertrag);	// MWSt-Anteil
                sonderertrag = sonderertrag_brutto - ust_sonderertrag;
            }
            else
            {
                sonderertrag = dSonderertrag;
                ust_sonderertrag = sonderertrag * dUStSonderertrag / 100;	// MWSt-Anteil
                sonderertrag_brutto = sonderertrag + ust_sonderertrag;
            }

            lbSonderertrag.Text = StringConvert(sonderertrag, decimalStellen);
            lbUstSonderertrag.Text = StringConvert(ust_sonderertrag, decimalStellen);
            lbSonderertragBrutto.Text = StringConvert(sonderertrag_brutto, decimalStellen);

            // Verkaufserlös

            lbVerkaufserlös.Text = sReplaceVerkaufserlös + " = Einnahmen - Ausgaben";

            // Income sums are filled only for a complete calculation; otherwise einnahmen,
            // ust_einnahmen and einnahmen_brutto stay 0. Extra revenue is included whether or not
            // bSonderertrag is set.
            if (dVerkaufspreis != -1 && ep_ok == false && !bMissingCategory)
            {
                // alle Einnahmen "Verkaufserlös" - Gesamt

                einnahmen = vk + vp + sonderertrag;
                lbSummeEinnahmen.Text = StringConvert(einnahmen, decimalStellen);

                ust_einnahmen = ust_vk + ust_vp + ust_sonderertrag;
                lbSummeUstEinnahmen.Text = StringConvert(ust_einnahmen, decimalStellen);

                einnahmen_brutto = vk_brutto + vp_brutto + sonderertrag_brutto;
                lbSummeEinnahmenBrutto.Text = StringConvert(einnahmen_brutto, decimalStellen);
            }

            // ------ Ausgaben - Verkäuferkosten ------

            vsk = 0;
            // Shipping defaults to zero because its block runs only for non-negative input.
            ust_vsk = 0;
            vsk_brutto = 0;

            // Einkaufskosten

            dEinkaufskosten = Math.Round(dEinkaufskosten, 2, MidpointRounding.AwayFromZero);

            // The purchase cost field has just been rounded in place to cents, half away from zero
            // (2.345 becomes 2.35). As with every cost item, the VAT is rounded and the other part
            // is derived from it, so net + VAT = gross exactly: 10.00 gross at 19% gives 1.5966,
            // rounded to 1.60 VAT, and 8.40 net.
            if (bNetto && bUStEinkaufskosten)
            {
                ek_brutto = Math.Round(dEinkaufskosten, 2, MidpointRounding.AwayFromZero);
                ust_ek = ek_brutto * dUStEinkaufskosten / (100 + dUStEinkaufskosten);	// MWSt-Anteil
                ust_ek = Math.Round(ust_ek, 2, MidpointRounding.AwayFromZero);
                ek = ek_brutto - ust_ek;  // Netto-Einkaufskosten
            }
            else
            {
                // Here the amount is read as net: 100.00 at 19% gives 19.00 VAT and 119.00 gross.
                ek = dEinkaufskosten;
                ust_ek = ek * dUStEinkaufskosten / 100;  // MWSt-Anteil
                ust_ek = Math.Round(ust_ek, 2, MidpointRounding.AwayFromZero);
                ek_brutto = ek + ust_ek;
            }

            // Reads !bRetroCalc || (!ep_ok && !bMissingCategory). A directly entered purchase cost
            // is always shown; a retro-calculated one is shown only when the calculation is
            // complete.
            if (!bRetroCalc || !ep_ok && !bMissingCategory)
            {
                lbEinkaufskosten.Text = StringConvert(ek, decimalStellen);
                lbUstEinkaufskosten.Text = StringConvert(ust_ek, decimalStellen);
                lbEinkaufskostenBrutto.Text = StringConvert(ek_brutto, decimalStellen);
            }

            // A negative purchase cost is shown in red. The colour is assigned on every call, so a
            // later non-negative value resets it.
            if (dEinkaufskosten >= 0)
                col = System.Drawing.SystemColors.ControlText;
            else
                col = System.Drawing.Color.Red;

            lbEinkaufskosten.ForeColor = col;
            lbUstEinkaufskosten.ForeColor = col;
            lbEinkaufskostenBrutto.ForeColor = col;

            // Versandkosten
            if (dVersandkosten >= 0)
            {
                // Only non-negative shipping reaches this point; it is rounded to cents in place.
                // Negative shipping leaves vsk and its triple at 0 and its cells empty, and ep_ok
                // and bInvalidCalc flag the result instead.
                dVersandkosten = Math.Round(dVersandkosten, 2, MidpointRounding.AwayFromZero);

                if (bNetto)
                {
                    // Tax-free shipping takes priority over the gross flag and carries no VAT.
                    if (bVersandkostenTaxFree)
                    {
                        vsk = dVersandkosten;
                        ust_vsk = 0;
                        vsk_brutto = vsk;
                    }
                    // Versandkosten (abhängig vom Versandkosten-Steuersatz)
                    else if (bUStVersandkosten)
                    {
                        vsk_brutto = dVersandkosten;
                        ust_vsk = vsk_brutto * dUStVersandkosten / (100 + dUStVersandkosten);	// MWSt-Anteil
                        ust_vsk = Math.Round(ust_vsk, 2, MidpointRounding.AwayFromZero);
                        vsk = vsk_brutto - ust_vsk;  // Netto-Versandkosten
                    }
                    else
                    {
                        vsk = dVersandkosten;
                        ust_vsk = vsk * dUStVersandkosten / 100;  // MWSt-Anteil
                        ust_vsk = Math.Round(ust_vsk, 2, MidpointRounding.AwayFromZero);
                        vsk_brutto = vsk + ust_vsk;  // Brutto-Versandkosten
                    }
                }
                else
                {
                    // Gross mode takes shipping as entered, with no VAT part. This differs from
                    // the other cost items, whose VAT is still computed in gross mode.
                    vsk_brutto = dVersandkosten;
                    vsk = dVersandkosten;
                }

                lbVersandkosten.Text = StringConvert(vsk, decimalStellen);
                lbUstVersandkosten.Text = StringConvert(ust_vsk, decimalStellen);
                lbVersandkostenBrutto.Text = StringConvert(vsk_brutto, decimalStellen);
            }

            // Verpackungskosten 
            dVerpackung = Math.Round(dVerpackung, 2, MidpointRounding.AwayFromZero);
            // Packaging follows the purchase cost pattern. It is read as gross with VAT extracted
            // when net mode and its VAT flag are both set; otherwise it is read as net with VAT
            // added. The VAT is rounded to cents in both cases.
            if (bNetto && bUStVerpackung)
            {
                vpk_brutto = dVerpackung;
                ust_vpk = vpk_brutto * dUStVerpackung / (100 + dUStVerpackung);    // MWSt-Anteil
                ust_vpk = Math.Round(ust_vpk, 2, MidpointRounding.AwayFromZero);
                vpk = vpk_brutto - ust_vpk;    // Netto-Verpackungskosten
            }
            else
            {
                vpk = dVerpackung;
                ust_vpk = vpk * dUStVerpackung / 100;    // MWSt-Anteil
                ust_vpk = Math.Round(ust_vpk, 2, MidpointRounding.AwayFromZero);
                vpk_brutto = vpk + ust_vpk;   // Verpackungskosten (Brutto) 
            }

            lbVerpackung.Text = StringConvert(vpk, decimalStellen);
            lbUstVerpackung.Text = StringConvert(ust_vpk, decimalStellen);
            lbVerpackungBrutto.Text = StringConvert(vpk_brutto, decimalStellen);

            // sonstige Kosten 

            dSonstigeKosten = Math.Round(dSonstigeKosten, 2, MidpointRounding.AwayFromZero);
            // Same split as packaging, using the other-costs rate and flag.
            if (bNetto && bUStSonstigeKosten)
            {
                sok_brutto = dSonstigeKosten;
                ust_sok = sok_brutto * dUStSonstigeKosten / (100 + dUStSonstigeKosten);    // MWSt-Anteil
                ust_sok = Math.Round(ust_sok, 2, MidpointRounding.AwayFromZero);
                sok = sok_brutto - ust_sok;    // Netto-Kosten
            }
            else
            {
                sok = dSonstigeKosten;
                ust_sok = sok * dUStSonstigeKosten / 100;    // MWSt-Anteil
                ust_sok = Math.Round(ust_sok, 2, MidpointRounding.AwayFromZero);
                sok_brutto = sok + ust_sok;   // Kosten (Brutto) 
            }

            lbSonstigeKosten.Text = StringConvert(sok, decimalStellen);
            lbUstSonstigeKosten.Text = StringConvert(ust_sok, decimalStellen);
            lbSonstigeKostenBrutto.Text = StringConvert(sok_brutto, decimalStellen);

            // ------ Verkaufsgebühren ------
            // Angebotsgebühr

            dAngebotsgebühr = Math.Round(dAngebotsgebühr, 2, MidpointRounding.AwayFromZero);
            // Both fee inputs are rounded in place to cents before the VAT rules below.
            dOptionsgebühr = Math.Round(dOptionsgebühr, 2, MidpointRounding.AwayFromZero);

            // Reads !bNetto || (isEbayTable && !bEbayNetto). In gross mode, or for eBay fees not
            // marked as net, listing and option fees count as VAT-free, so net equals gross.
            if (!bNetto || isEbayTable && !bEbayNetto)
            {
                ag_brutto = dAngebotsgebühr;
                ust_ag = 0;
                ag = ag_brutto;

                og_brutto = dOptionsgebühr;
                ust_og = 0;
                og = og_brutto;
            }
            else if ((isEbayTable && bEbayNetto) || (bEnableAmazon && !bMultichannelFBA) || (bEnableAmazon && bMultichannelFBA && bUStAuktionsgebühr) || (!isEbayTable && !bEnableAmazon && bUStAuktionsgebühr))
            {
                // Fees are read as gross with VAT extracted for eBay net fees, for Amazon without
                // MCF, and for Amazon MCF or other platforms only when bUStAuktionsgebühr is set.
                // For example, 11.90 at 19% gives 1.90 VAT and 10.00 net. Amazon MCF or other
                // platforms without that flag fall through to the net reading below.
                quo = dUStVerkaufsgebühr / (100 + dUStVerkaufsgebühr);  // MWSt-Anteil

                ag_brutto = dAngebotsgebühr;
                ust_ag = ag_brutto * quo;
                ust_ag = Math.Round(ust_ag, 2, MidpointRounding.AwayFromZero);
                ag = ag_brutto - ust_ag;

                og_brutto = dOptionsgebühr;
                ust_og = og_brutto * quo;
                ust_og = Math.Round(ust_og, 2, MidpointRounding.AwayFromZero);
                og = og_brutto - ust_og;
            }
            else
            {
                // The fee is read as net and VAT is added: 10.00 at 19% gives 1.90 VAT and 11.90
                // gross.
                quo = dUStVerkaufsgebühr / 100;  // MWSt-Anteil

                ag = dAngebotsgebühr;
                ust_ag = ag * quo;
                ust_ag = Math.Round(ust_ag, 2, MidpointRounding.AwayFromZero);
                ag_brutto = ag + ust_ag;

                og = dOptionsgebühr;
                ust_og = og * quo;
                ust_og = Math.Round(ust_og, 2, MidpointRounding.AwayFromZero);
                og_brutto = og + ust_og;
            }

            // Nebenkosten
            dPayPal = Math.Round(dPayPal, 2, MidpointRounding.AwayFromZero);

            // The payment fee is rounded in place; it carries no VAT anywhere in this method.
            // Commission, shipping commission, ad fee and international fee use the same VAT-free
            // test as the listing fees.
            if (!bNetto || isEbayTable && !bEbayNetto)
            {
                pro_brutto = Math.Round(dProvision, 2, MidpointRounding.AwayFromZero);
                ust_pro = 0;
                pro = pro_brutto;
                prv_brutto = Math.Round(dProvVersand, 2, MidpointRounding.AwayFromZero);
                ust_prv = 0;
                prv = prv_brutto;

                anz_brutto = Math.Round(dAnzeigenGebühr, 2, MidpointRounding.AwayFromZero);
                ust_anz = 0;
                anz = anz_brutto;
                int_brutto = Math.Round(dIntGebühr, 2, MidpointRounding.AwayFromZero);
                ust_int = 0;
                intg = int_brutto;
            }
            else if (isEbayTable && bEbayNetto || (bEnableAmazon || (!isEbayTable && !bEnableAmazon)))
            {
                // In net mode these fees are read as gross, but here the net part is rounded first
                // and VAT is the difference: 11.90 × 100/119 = 10.00 net and 1.90 VAT.
                quo = 100 / (100 + dUStVerkaufsgebühr);  // Netto-Anteil

                pro = dProvision * quo;
                pro = Math.Round(pro, 2, MidpointRounding.AwayFromZero);
                pro_brutto = Math.Round(dProvision, 2, MidpointRounding.AwayFromZero);
                ust_pro = pro_brutto - pro;

                prv = dProvVersand * quo;
                prv = Math.Round(prv, 2, MidpointRounding.AwayFromZero);
                prv_brutto = Math.Round(dProvVersand, 2, MidpointRounding.AwayFromZero);
                ust_prv = prv_brutto - prv;

                anz = dAnzeigenGebühr * quo;
                anz = Math.Round(anz, 2, MidpointRounding.AwayFromZero);
                anz_brutto = Math.Round(dAnzeigenGebühr, 2, MidpointRounding.AwayFromZero);
                ust_anz = anz_brutto - anz;

                intg = dIntGebühr * quo;
                intg = Math.Round(intg, 2, MidpointRounding.AwayFromZero);
                int_brutto = Math.Round(dIntGebühr, 2, MidpointRounding.AwayFromZero);
                ust_int = int_brutto - intg;
            }
            else
            {
                quo = dUStVerkaufsgebühr / 100;  // MWSt-Anteil

                pro = dProvision;
                ust_pro = pro * quo;
                ust_pro = Math.Round(ust_pro, 2, MidpointRounding.AwayFromZero);
                pro_brutto = pro + ust_pro;

                prv = dProvVersand;
                ust_prv = prv * quo;
                ust_prv = Math.Round(ust_prv, 2, MidpointRounding.AwayFromZero);
                prv_brutto = prv + ust_prv;

                anz = dAnzeigenGebühr;
                ust_anz = anz * quo;
                ust_anz = Math.Round(ust_anz, 2, MidpointRounding.AwayFromZero);
                anz_brutto = anz + ust_anz;
                anz = Math.Round(anz, 2, MidpointRounding.AwayFromZero);

                intg = dIntGebühr;
                ust_int = intg * quo;
                ust_int = Math.Round(ust_int, 2, MidpointRounding.AwayFromZero);
                int_brutto = intg + ust_int;
                intg = Math.Round(intg, 2, MidpointRounding.AwayFromZero);
            }

            // Ausgabe

            lbAngebotsgebühr.Text = StringConvert(ag, decimalStellen);
            lbUstAngebotsgebühr.Text = StringConvert(ust_ag, decimalStellen);
            lbAngebotsgebührBrutto.Text = StringConvert(ag_brutto, decimalStellen);
            lbOptionsgebühr.Text = StringConvert(og, decimalStellen);
            lbUstOptionsgebühr.Text = StringConvert(ust_og, decimalStellen);
            lbOptionsgebührBrutto.Text = StringConvert(og_brutto, decimalStellen);

            lbProvision.Text = StringConvert(pro, decimalStellen);
            lbUstProvision.Text = StringConvert(ust_pro, decimalStellen);
            lbProvisionBrutto.Text = StringConvert(pro_brutto, decimalStellen);
            lbProvVersand.Text = StringConvert(prv, decimalStellen);
            lbUstProvVersand.Text = StringConvert(ust_prv, decimalStellen);
            lbProvVersandBrutto.Text = StringConvert(prv_brutto, decimalStellen);
            lbAnzeigenGebühr.Text = StringConvert(anz, decimalStellen);
            lbUStAnzeigenGebühr.Text = StringConvert(ust_anz, decimalStellen);
            lbAnzeigenGebührBrutto.Text = StringConvert(anz_brutto, decimalStellen);
            lbIntGebühr.Text = StringConvert(intg, decimalStellen);
            lbUStIntGebühr.Text = StringConvert(ust_int, decimalStellen);
            lbIntGebührBrutto.Text = StringConvert(int_brutto, decimalStellen);

            // The payment fee row shows a VAT cell of 0 and the same amount as both net and gross.
            lbPayPal.Text = StringConvert(dPayPal, decimalStellen);
            lbUstPayPal.Text = StringConvert(0, decimalStellen);
            lbPayPalBrutto.Text = StringConvert(dPayPal, decimalStellen);

            // ------ Gesamt - Verkäuferkosten ------

            sumkaufk = ek + vsk + vpk + sok;
            // Net sums of seller costs (purchase, shipping, packaging, other) and of sales fees,
            // the latter including the payment fee. sumkaufk and sumvertr are reused for the gross
            // sums below, so their net labels must be written before that.
            sumvertr = ag + og + pro + prv + anz + intg + dPayPal;
            sum_ausgaben = sumkaufk + sumvertr;
            lbSummeVerkäuferkosten.Text = StringConvert(sumkaufk, decimalStellen);
            lbSummeVerkaufsgebühren.Text = StringConvert(sumvertr, decimalStellen);

            // Gross sums; the payment fee enters unchanged because it has no VAT.
            sumkaufk = ek_brutto + vsk_brutto + vpk_brutto + sok_brutto;
            sumvertr = ag_brutto + og_brutto + pro_brutto + prv_brutto + anz_brutto + int_brutto + dPayPal;
            sum_ausgaben_brutto = sumkaufk + sumvertr;
            lbSummeVerkäuferkostenBrutto.Text = StringConvert(sumkaufk, decimalStellen);
            lbSummeVerkaufsgebührenBrutto.Text = StringConvert(sumvertr, decimalStellen);

            // MWSt

            sumust_kaufk = ust_ek + ust_vsk + ust_vpk + ust_sok;
            // The VAT sums leave out the payment fee, since it has no VAT.
            sumust_vertr = ust_ag + ust_og + ust_pro + ust_prv + ust_anz + ust_int;
            sum_ust_ausgaben = sumust_kaufk + sumust_vertr;
            lbUstVerkäuferkosten.Text = StringConvert(sumust_kaufk, decimalStellen);
            lbUstVerkaufsgebühren.Text = StringConvert(sumust_vertr, decimalStellen);

            // Steuersatz

            lbSteuersatzVerkaufspreis.Text = Convert.ToString(dUStVerkauf) + "%";
            lbSteuersatzKäuferVersandkosten.Text = Convert.ToString(dUStVerkauf) + "%";
            lbSteuersatzSonderertrag.Text = Convert.ToString(dUStSonderertrag) + "%";
            lbSteuersatzEinkaufskosten.Text = Convert.ToString(dUStEinkaufskosten) + "%";
            lbSteuersatzVersandkosten.Text = Convert.ToString(dUStVersandkosten) + "%";
            lbSteuersatzVerpackung.Text = Convert.ToString(dUStVerpackung) + "%";
            lbSteuersatzSonstigeKosten.Text = Convert.ToString(dUStSonstigeKosten) + "%";
            lbSteuersatzAngebotsgebühr.Text = Convert.ToString(dUStVerkaufsgebühr) + "%";
            lbSteuersatzOptionsgebühr.Text = lbSteuersatzAngebotsgebühr.Text;
            lbSteuersatzProvision.Text = lbSteuersatzAngebotsgebühr.Text;
            lbSteuersatzProvVersand.Text = lbSteuersatzAngebotsgebühr.Text;
            lbSteuersatzAnzeigenGebühr.Text = lbSteuersatzAngebotsgebühr.Text;
            lbSteuersatzIntGebühr.Text = lbSteuersatzAngebotsgebühr.Text;
            lbSteuersatzPayPal.Text = "0%";

            // Saldo rows are filled only for a complete calculation. Each is income minus costs
            // within one column: net, VAT or gross.
            if (dVerkaufspreis != -1 && ep_ok == false && !bMissingCategory)
            {
                // alle "Verkaufserlös" - Differenz
                lbSaldo.Text = StringConvert(einnahmen - sum_ausgaben, decimalStellen);
                lbUstSaldo.Text = StringConvert(ust_einnahmen - sum_ust_ausgaben, decimalStellen);
                lbSaldoBrutto.Text = StringConvert(einnahmen_brutto - sum_ausgaben_brutto, decimalStellen);
            }

            // Berechnungszeilen

            if ((dVerkaufspreis == -1 || ep_ok) && !bInvalidCalc)
            {
                lbResult1.Text = sInvalidCalcMessage;
            }
            else if (bInvalidCalc)
            {
                lbResult1.Text = sInvalidCalcMessage;
                lbResult2.Text = "Ohne Versandkosten kann nicht kalkuliert werden!";
                // Centres a label by taking half of the form width minus the label width.
                lbResult1.Left = (this.Width - lbResult1.Width) / 2;
                lbResult2.Left = (this.Width - lbResult2.Width) / 2;
                lbPostenVersandkosten.ForeColor = System.Drawing.Color.Red;
                lbVersandkosten.ForeColor = System.Drawing.Color.Red;
                lbUstVersandkosten.ForeColor = System.Drawing.Color.Red;
                lbVersandkostenBrutto.ForeColor = System.Drawing.Color.Red;
                lbSteuersatzVersandkosten.ForeColor = System.Drawing.Color.Red;
            }
            else if (bMissingCategory)
            {
                lbResult1.Text = sInvalidCalcMessage;
                lbResult1.Left = (this.Width - lbResult1.Width) / 2;
            }
            else if (bKonstanteRenditeVorgabe)
            {
                lbResult1.Text = sInvalidCalcMessage;
                lbResult1.Left = (this.Width - lbResult1.Width) / 2;
            }
            else if (einnahmen != 0)
            {
                // Reached only for a complete calculation with nonzero income, which guards the
                // divisions below. Colours that the missing-shipping branch sets to red are reset
                // here.
                lbResult1.Left = 15;
                lbResult2.Left = 15;
                lbPostenVersandkosten.ForeColor = System.Drawing.SystemColors.ControlText;
                lbVersandkosten.ForeColor = System.Drawing.SystemColors.ControlText;
                lbUstVersandkosten.ForeColor = System.Drawing.SystemColors.ControlText;
                lbVersandkostenBrutto.ForeColor = System.Drawing.SystemColors.ControlText;
                lbSteuersatzVersandkosten.ForeColor = System.Drawing.SystemColors.ControlText;

                // Umsatzrendite
                decimal rendite = (einnahmen - sum_ausgaben) / einnahmen;
                string renditeText = sReplaceUmsatzrendite + "  =  " + sReplaceVerkaufserlös + " / Umsatz";
                // Return on sales is net saldo over net income. With income 100.00 and costs 80.00
                // it is 0.2, shown as 20.00, or 20.000000 when bVorgaben6stellig is set. The value
                // is rounded half away from zero before formatting.
                string vorgabeFormat = bVorgaben6stellig ? "n6" : "n2";
                int vorgabeDecimals = bVorgaben6stellig ? 6 : 2;
                string renditeWert = Math.Round(rendite * 100, vorgabeDecimals, MidpointRounding.AwayFromZero).ToString(vorgabeFormat);

                string saldoText;
                // When the formatted saldo text equals this literal, the saldo is formatted again
                // with four decimals, so a small nonzero amount can still show digits in the
                // formula.
                if (lbSaldo.Text == "0,00 €")
                    saldoText = StringConvert(einnahmen - sum_ausgaben, 4);
                else
                    saldoText = lbSaldo.Text;

                // The formula reuses the displayed saldo and income texts, so it matches the table
                // cells.
                string renditeRechnung = "=  " + saldoText + " / " + lbSummeEinnahmen.Text + "  =  " + renditeWert + "%";
                lbResult1.Text = renditeText + "  " + renditeRechnung;

                // Gebührenanteil
                decimal gebühren = ag + og + pro + prv + anz + intg + dPayPal;
                // Fee share is net sales fees, including the payment fee, over net income. It is
                // shown only below 1, that is, below 100%.
                decimal gebührenAnteil = gebühren / einnahmen;

                if (gebührenAnteil < 1)
                {
                    string gebührenText;

                    // The caption mentions the payment service only when its fee is nonzero, and
                    // Amazon captions add that Amazon shipping is excluded. Only the text changes;
                    // the share is computed the same way.
                    if (dPayPal != 0)
                    {
                        if (bEnableAmazon)
                            gebührenText = "Gebührenanteil v.Umsatz (ohne Amazon Versand, inkl." + sReplacePayPal + ")";
                        else
                            gebührenText = "Gebührenanteil v. Umsatz (inkl. " + sReplacePayPal + ")";
                    }
                    else
                    {
                        if (bEnableAmazon)
                            gebührenText = "Gebührenanteil von Umsatz (ohne Amazon Versand)";
                        else
                            gebührenText = "Gebührenanteil von Umsatz";
                    }

                    // Math.Round without a mode rounds half to even, so 12.25 shows as 12.2,
                    // whereas the return on sales rounds half away from zero.
                    decimal gebührenProzent = Math.Round(gebührenAnteil * 100, 1);
                    string gebührenRechnung = "=  " + StringConvert(gebühren, decimalStellen) + " / " + lbSummeEinnahmen.Text + "  =  " + Convert.ToString(gebührenProzent) + "%";
                    lbResult2.Text = gebührenText + "  " + gebührenRechnung;
                    // Places the fee line four pixels below the stored result point.
                    lbResult2.Location = new Point(pointResult2Brutto.X, pointResult2Brutto.Y + 4);
                }
            }

            // Fenstertitel und Beschriftungen

            if (bNetto)
                this.Text = "EvtaVel - Berechnung " + sReplaceVerkaufserlös + " + " + sReplaceUmsatzrendite;
            else
                this.Text = "Berechnung " + sReplaceVerkaufserlös + " + " + sReplaceUmsatzrendite;

            // Captions for other costs and the payment fee come from configurable name fields.
            lbPostenSonstigeKosten.Text = sReplaceSonstigeKosten;
            lbPostenPayPal.Text = sReplacePayPal + " Gebühr";

            // An inactive extra-revenue row is only greyed out; its amount still enters income and
            // saldo.
            if (!bSonderertrag)
            {
                lbPostenSonderertrag.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbSonderertrag.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbUstSonderertrag.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbSonderertragBrutto.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbSteuersatzSonderertrag.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            }

            // With eBay payment processing the payment fee row is greyed out, yet dPayPal is still
            // included in the fee sums and the fee share.
            if (isEbayTable && bEnableEbayPayProc)
            {
                lbPostenPayPal.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbPayPal.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbUstPayPal.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbPayPalBrutto.ForeColor = System.Drawing.SystemColors.InactiveCaption;
                lbSteuersatzPayPal.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            }
        }
    }
}
