/*
 * Loads the stored setup values into the dialog's controls and keeps each edit in a working copy
 * (the fields ending in X) until the dialog is closed. SetupDialog_Load fills the controls first,
 * then Shown opens a tab and can open or highlight one control. After that, TextChanged and Leave
 * handlers parse each entry with the current culture. On bad input a handler puts back the last
 * good working value and beeps. The flag bIgnoreChange stops the shared tax box and the seven
 * single tax boxes from updating each other in a loop, and several Leave handlers unhook their own
 * TextChanged handler while they reformat the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LibraClass;

namespace EvtaVel
{
    public partial class SetupDialog : Form
    {
        /// <summary>
        /// Copies the stored fields into the controls and starts each working copy from its stored
        /// value. Control changes made here can raise the same TextChanged handlers the user
        /// triggers, so the guard flag and the order of steps matter.
        /// </summary>
        private void SetupDialog_Load(object sender, EventArgs e)
        {
            this.Text = "EvtaVel" + " - Grundeinstellungen";

            // A Y of -1000 marks a position that was never saved, so the dialog keeps its default
            // location.
            if (SetupDialogLocation.Y != -1000)
                this.Location = SetupDialogLocation;

            this.helpProvider1.HelpNamespace = ".\\evtavel.chm";
            // Searching for updates is only possible for a registered copy.
            buttonSucheUpdates.Enabled = this.bRegistrated;

            try
            {
                // The guard stays set for six of the seven tax boxes, so TaxChanged does nothing
                // while they fill one by one.
                this.bIgnoreChange = true;
                this.cbUStVerkauf.SelectedText = Convert.ToString(this.dUStVerkauf);
                this.cbUStSonderertrag.SelectedText = Convert.ToString(this.dUStSonderertrag);
                this.cbUStEinkauf.SelectedText = Convert.ToString(this.dUStEinkaufskosten);
                this.cbUStVersandkosten.SelectedText = Convert.ToString(this.dUStVersandkosten);
                this.cbUStVerpackung.SelectedText = Convert.ToString(this.dUStVerpackung);
                this.cbUStSonstigeKosten.SelectedText = Convert.ToString(this.dUStSonstigeKosten);
                // The guard is cleared before the last tax box. If setting it raises TextChanged,
                // TaxChanged runs once with every box filled and sets the shared tax box.
                bIgnoreChange = false;
                this.cbUStVerkaufsgebühr.SelectedText = Convert.ToString(this.dUStVerkaufsgebühr);
                // Working copies start equal to the stored values. The TextChanged handlers fall
                // back to these when a parse fails.
                this.dUStVerkaufX = this.dUStVerkauf;
                this.dUStSonderertragX = this.dUStSonderertrag;
                this.dUStEinkaufskostenX = this.dUStEinkaufskosten;
                this.dUStVersandkostenX = this.dUStVersandkosten;
                this.dUStVerpackungX = this.dUStVerpackung;
                this.dUStSonstigeKostenX = this.dUStSonstigeKosten;
                this.dUStVerkaufsgebührX = this.dUStVerkaufsgebühr;

                this.cbEbayNetto.Checked = this.bEbayNetto;
                this.rbVerkaufskanalEbayDe.Checked = this.bEnableEbay;
                this.rbVerkaufskanalAmazon.Checked = this.bEnableAmazon;
                this.rbVerkaufskanalEbayAt.Checked = this.bEnableEbayAustria;

                // The generic platform option is selected exactly when none of the three named
                // channels is enabled.
                this.rbAnderePlattform.Checked = (this.bEnableEbay || this.bEnableAmazon || this.bEnableEbayAustria) ? false : true;
                this.cbEbayVolumenrabatt.Text = Convert.ToString(this.dEbayVolumenrabatt);
                this.cbEbayPowersellerRabatt.Text = Convert.ToString(this.dEbayGarantieRabatt);
                this.cbEbayWachstumsrabatt.Text = Convert.ToString(this.dEbayWachstumsrabatt);
                this.dEbayVolumenrabattX = this.dEbayVolumenrabatt;
                this.dEbayGarantieRabattX = this.dEbayGarantieRabatt;

                int rabatt = 10;
                this.cbPlatinShopDiscount.Text = rabatt.ToString() + "% Provisionsrabatt für eBay Platin-Shop";
                this.cbPlatinShopDiscount.Checked = this.bPlatinShopDiscount;

                // The commission settings for another platform can only be edited when no named
                // channel is active.
                bool bSetupAndereProv = (this.bEnableEbay || this.bEnableEbayAustria || this.bEnableAmazon) ? false : true;
                this.groupBoxEbayDiscount.Enabled = (this.bEnableEbay || this.bEnableEbayAustria) ? true : false;
                this.groupBoxProvAnderePlattform.Text = sReplaceAnderePlattform + ": Provision";
                string sAndereProvRate = this.dAndereProvRate.ToString();

                // With a comma as decimal separator, trailing zeros are cut, for example "2,50"
                // becomes "2,5". The comma check keeps whole numbers intact: "10" has no comma, so
                // it is not trimmed to "1".
                if (sAndereProvRate.Contains(","))
                {
                    char[] chars = { '0' };
                    sAndereProvRate = sAndereProvRate.TrimEnd(chars);
                }
                this.tbAndereProvRate.Text = sAndereProvRate;
                // A minimum or maximum of zero leaves its box empty. Otherwise it is shown with
                // two decimals and group separators ("n2").
                if (dAndereProvMin != 0M)
                    this.tbAndereProvMin.Text = this.dAndereProvMin.ToString("n2");

                if (dAndereProvMax != 0M)
                    this.tbAndereProvMax.Text = this.dAndereProvMax.ToString("n2");

                this.dAndereProvRateX = this.dAndereProvRate;
                this.dAndereProvMinX = this.dAndereProvMin;
                this.dAndereProvMaxX = this.dAndereProvMax;
                this.cbProvisionVersandkosten.Checked = this.bAnderesProvVersandkosten;
                // The two radio buttons always show opposite states of bProvNetBase.
                this.rbProvIncludeTax.Checked = this.bProvNetBase;
                this.rbProvExcludeTax.Checked = this.bProvNetBase ? false : true;

                this.groupBoxProvAnderePlattform.Enabled = bSetupAndereProv;
                // White marks the three commission panels as editable and the control color marks
                // them as locked, matching the group's Enabled state.
                Color c = (bSetupAndereProv) ? Color.White : SystemColors.Control;
                this.panelAndereProvRate.BackColor =
                this.panelAndereProvMin.BackColor =
                this.panelAndereProvMax.BackColor = c;

                string s = Convert.ToString(this.dPayPalPercent);
                this.cbPayPalPercent.Text = s;

                // A stored rate that is not among the list items goes to the top of the list, so
                // it stays selectable.
                if (!this.cbPayPalPercent.Items.Contains(s))
                    this.cbPayPalPercent.Items.Insert(0, s);

                this.tbPayPalFix.Text = Convert.ToString(this.dPayPalFix);
                this.dPayPalPercentX = this.dPayPalPercent;
                this.dPayPalFixX = this.dPayPalFix;
                this.cbOptionsgebührManuell.Enabled = ((this.bEnableEbay || this.bEnableEbayAustria) ? true : false);
                this.cbOptionsgebührManuell.Checked = this.bOptionsgebührManuell;
                this.cbAmazonMCF.Checked = this.bAmazonMCF;
                this.cbAmazonMCF.Enabled = (this.bEnableMCF && (this.bEnableEbay || this.bEnableEbayAustria));
                this.cbSortierung.Checked = this.bSortList;

                this.cbSonderertrag.Checked = this.bSonderertrag;
                if (this.bSearchField)
                    this.rbTextfeld.Checked = true;
                else
                    this.rbListenfeld.Checked = true;

                if (bCsvSerialMode) this.rbSerialModeCsv.Checked = true;
                else this.rbSerialModeXml.Checked = true;
                this.panelSerialMode.Enabled = this.bPremiumVersion;

                this.cbCSVdelimiter.Checked = this.bCSVdelimiter;
                // ':' selects item 1 and a tab selects item 2. Any other delimiter selects item 0.
                if (csvFieldDelimiter== ':')
                    this.cbFieldDelimiter.SelectedIndex = 1 ;
                else if(csvFieldDelimiter == '\t')
                    this.cbFieldDelimiter.SelectedIndex = 2 ;
                else
                    this.cbFieldDelimiter.SelectedIndex = 0 ;

                this.tbExchangeRate.Text = Convert.ToString(this.dGBP_EUR_ExchangeRate);
                this.dGBP_EUR_ExchangeRateX = this.dGBP_EUR_ExchangeRate;

                this.cbUpdatesAuto.Checked = this.bUpdatesAuto;

                // sReplace and cbReplace are parallel arrays, so entry i of one belongs to entry i
                // of the other. Both must keep the same order and length.
                string[] sReplace = {
                                    sReplaceEinstellpreis, sReplaceVerkaufserlös, sReplaceUmsatzrendite,
                                    sReplaceSonstigeKosten, sReplacePayPal, sReplaceSonderertrag,
                                    sReplaceBreakEven, sReplaceWeitereKosten1, sReplaceWeitereKosten2,
                                    sReplaceNotiz, sReplaceAnderePlattform, sReplaceAngebotsgebühr,
                                    sReplaceOptionsgebühr
                                };


                System.Windows.Forms.ComboBox[] cbReplace = {
                                                       this.cbReplaceEinstellpreis, this.cbReplaceVerkaufserlös, this.cbReplaceUmsatzrendite,
                                                       this.cbReplaceSonstigeKosten, this.cbReplacePayPal, this.cbReplaceSonderertrag,
                                                       this.cbReplaceBreakEven, this.cbReplaceWeitereKosten1, this.cbReplaceWeitereKosten2,
                                                       this.cbReplaceNotiz, this.cbReplaceAnderePlattform, this.cbReplaceAngebotsgebühr,
                                                       this.cbReplaceOptionsgebühr
                                                   };

                // Each replacement text is searched among its combo box items by string. The inner
                // loop ends with j equal to Count only when nothing matched, and then the text is
                // added as the first item before it is shown.
                for (int i = 0; i < cbReplace.Length; i++)
                {
                    int j;
                    for (j = 0; j < cbReplace[i].Items.Count; j++)
                    {
                        if (System.Convert.ToString(cbReplace[i].Items[j]) == sReplace[i])
                            break;
                    }

                    if (j == cbReplace[i].Items.Count)
                        cbReplace[i].Items.Insert(0, sReplace[i]);

                    cbReplace[i].Text = sReplace[i];
                }
            }
            catch (Exception) { }

            // All three update flags start cleared each time the dialog loads. Only the update
            // button sets bUpdateSuche again.
            bUpdate = false;
            bUpdateRequest = false;
            bUpdateSuche = false;

            toolTip1.Active = this.bToolTips;

            // Called directly so the eBay channel labels match the stored state of the Amazon
            // multi-channel box before the user changes anything.
            this.cbAmazonMCF_CheckedChanged(sender, e);
            // With bMultiInstance set, all four channel options are locked.
            this.rbVerkaufskanalEbayDe.Enabled =
            this.rbVerkaufskanalEbayAt.Enabled =
            this.rbVerkaufskanalAmazon.Enabled =
            this.rbAnderePlattform.Enabled = !this.bMultiInstance;
            if (bReplacements)
            {
                this.groupBoxPayPal.Text = sReplacePayPal + " / Geldtransfergebühr";
                this.lbSonderertrag.Text = sReplaceSonderertrag;
                this.lbSonstigeKosten.Text = sReplaceSonstigeKosten;
                this.labelReplace2.Text = "unter Verkaufskanal = " + sReplaceAnderePlattform;
            }

            // Adds the 5000 limit to the sort option's tooltip text, which is set elsewhere.
            string s1 = this.toolTip1.GetToolTip(this.cbSortierung);
            s1 += "\nsolange ihre Anzahl " + 5000 + " nicht übersteigt";
            this.toolTip1.SetToolTip(this.cbSortierung, s1);

            cbReplaceAnderePlattform_Leave(sender, e);
            this.toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// Runs after the dialog is shown: it opens the requested tab, then can drop down or
        /// highlight one control chosen by nControlFocus.
        /// </summary>
        void SetupDialog_Shown(object sender, EventArgs e)
        {
            this.EnterTab(nSetupRegIndex);

            // nControlFocus is offset by one against the ControlFocus values, so the value is
            // lowered by one before the match. Values with no matching case do nothing.
            switch (nControlFocus - 1)
            {
                case (int)ControlFocus.cbEbayVolumenrabatt:
                    this.cbEbayVolumenrabatt.DroppedDown = true;
                    break;

                case (int)ControlFocus.cbEbayPowersellerRabatt:
                    this.cbEbayPowersellerRabatt.DroppedDown = true;
                    break;

                case (int)ControlFocus.cbPayPalPercent:
                    this.cbPayPalPercent.DroppedDown = true;
                    break;

                // The serial-mode panel gets a border and a highlight color, and the XML option
                // gets focus. panelSerialMode_Leave removes the highlight again.
                case (int)ControlFocus.panelSerialMode:
                    this.panelSerialMode.BorderStyle = BorderStyle.FixedSingle;
                    this.panelSerialMode.BackColor = Color.Bisque;
                    this.rbSerialModeXml.Focus();
                    break;

                // The sort option is named here but nothing changes for it.
                case (int)ControlFocus.cbSortierung:
                    break;

                case (int)ControlFocus.cbReplaceVerkaufserlös:
                    this.cbReplaceVerkaufserlös.DroppedDown = true;
                    break;
            }
        }

        /// <summary>
        /// Sets the payment group title from the current replacement text every time the tab is
        /// entered, so it follows edits made on the replacement tab.
        /// </summary>
        void tabPageWeitereEinstellungen_Enter(object sender, EventArgs e)
        {
            this.groupBoxPayPal.Text = this.cbReplacePayPal.Text + " / Geldtransfergebühr";
            // The hint about replacing the payment service name is shown only while the name still
            // contains "paypal" in any letter case. Otherwise the tooltip is cleared.
            if (this.cbReplacePayPal.Text.ToLower().Contains("paypal"))
                this.toolTip1.SetToolTip(this.groupBoxPayPal, "wenn Sie mit einem anderen Zahlungsdienst arbeiten,"
                    + "\r\nersetzen Sie \"PayPal\" programmweit durch dessen" + "\r\nNamen (siehe Menü \"Ersetzungen\")");
            else
                this.toolTip1.SetToolTip(this.groupBoxPayPal, "");
        }

        /// <summary>
        /// Undoes the highlight that SetupDialog_Shown adds to this panel.
        /// </summary>
        private void panelSerialMode_Leave(object sender, EventArgs e)
        {
            this.panelSerialMode.BorderStyle = BorderStyle.None;
            this.panelSerialMode.BackColor = Color.Cornsilk;
        }

        /// <summary>
        /// Sends a value typed in the shared tax box to all seven single tax boxes. Runs only when
        /// the guard flag is clear, so TaxChanged writing into this box does not loop back.
        /// </summary>
        private void cbUStAll_TextChanged(object sender, EventArgs e)
        {
            if (!this.bIgnoreChange)
            {
                try
                {
                    // The parse checks the sales tax box's current text and its result is not
                    // kept. A FormatException here skips the copying and restores that box.
                    decimal d = Convert.ToDecimal(this.cbUStVerkauf.Text);
                    // While the guard is set, each box's TextChanged handler still updates its
                    // working value, but its TaxChanged call does nothing.
                    bIgnoreChange = true;
                    this.cbUStVerkauf.Text = this.cbUStAll.Text;
                    this.cbUStSonderertrag.Text = this.cbUStAll.Text;
                    this.cbUStEinkauf.Text = this.cbUStAll.Text;
                    this.cbUStVersandkosten.Text = this.cbUStAll.Text;
                    this.cbUStVerpackung.Text = this.cbUStAll.Text;
                    this.cbUStSonstigeKosten.Text = this.cbUStAll.Text;
                    this.cbUStVerkaufsgebühr.Text = this.cbUStAll.Text;
                    bIgnoreChange = false;
                }
                catch (System.FormatException)
                {
                    this.cbUStVerkauf.Text = Convert.ToString(this.dUStVerkaufX);
                    this.cbUStVerkauf.SelectAll();
                    Console_Beep();
                }
            }
        }

        /// <summary>
        /// Parses the sales tax box and stores the value as its working copy, then refreshes the
        /// shared tax box. Typing "19a" raises FormatException, and the text goes back to the last
        /// good value, for example "19". An empty box also fails to parse and is restored the same
        /// way.
        /// </summary>
        private void cbUStVerkauf_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbUStVerkauf.Text);
                this.dUStVerkaufX = d;
                this.TaxChanged();
            }
            catch (System.FormatException)
            {
                // Setting Text here raises this handler again, and it then parses the restored
                // value without error.
                this.cbUStVerkauf.Text = Convert.ToString(this.dUStVerkaufX);
                this.cbUStVerkauf.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Handles the special-income tax box the same way as the sales tax box, using its own
        /// working value.
        /// </summary>
        private void cbUStSonderertrag_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbUStSonderertrag.Text);
                this.dUStSonderertragX = d;
                this.TaxChanged();
            }
            catch (System.FormatException)
            {
                this.cbUStSonderertrag.Text = Convert.ToString(this.dUStSonderertragX);
                this.cbUStSonderertrag.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Handles the purchase-cost tax box in the same way, with dUStEinkaufskostenX as its
        /// working value.
        /// </summary>
        private void cbUStEinkauf_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbUStEinkauf.Text);
                this.dUStEinkaufskostenX = d;
                this.TaxChanged();
            }
            catch (System.FormatException)
            {
                this.cbUStEinkauf.Text = Convert.ToString(this.dUStEinkaufskostenX);
                this.cbUStEinkauf.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Handles the shipping tax box in the same way.
        /// </summary>
        private void cbUStVersandkosten_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbUStVersandkosten.Text);
                this.dUStVersandkostenX = d;
                this.TaxChanged();
            }
            catch (System.FormatException)
            {
                this.cbUStVersandkosten.Text = Convert.ToString(this.dUStVersandkostenX);
                this.cbUStVersandkosten.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Handles the packaging tax box in the same way.
        /// </summary>
        private void cbUStVerpackung_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbUStVerpackung.Text);
                this.dUStVerpackungX = d;
                this.TaxChanged();
            }
            catch (System.FormatException)
            {
                this.cbUStVerpackung.Text = Convert.ToString(this.dUStVerpackungX);
                this.cbUStVerpackung.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Handles the other-costs tax box in the same way.
        /// </summary>
        private void cbUStSonstigeKosten_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbUStSonstigeKosten.Text);
                this.dUStSonstigeKostenX = d;
                this.TaxChanged();
            }
            catch (System.FormatException)
            {
                this.cbUStSonstigeKosten.Text = Convert.ToString(this.dUStSonstigeKostenX);
                this.cbUStSonstigeKosten.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Handles the sales-fee tax box in the same way.
        /// </summary>
        private void cbUStVerkaufsgebühr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbUStVerkaufsgebühr.Text);
                this.dUStVerkaufsgebührX = d;
                this.TaxChanged();
            }
            catch (System.FormatException)
            {
                this.cbUStVerkaufsgebühr.Text = Convert.ToString(this.dUStVerkaufsgebührX);
                this.cbUStVerkaufsgebühr.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Shows one shared rate only when all seven working rates match. The guard flag keeps the
        /// write to the shared box from sending its value back to the seven boxes through
        /// cbUStAll_TextChanged.
        /// </summary>
        private void TaxChanged()
        {
            if (!this.bIgnoreChange)
            {
                this.bIgnoreChange = true;
                // All seven at 19 give "19" in the shared box. If any one is 7, the shared box is
                // cleared.
                if (this.dUStVerkaufX == this.dUStSonderertragX
                    && this.dUStVerkaufX == this.dUStEinkaufskostenX
                    && this.dUStVerkaufX == this.dUStVersandkostenX
                    && this.dUStVerkaufX == this.dUStVerpackungX
                    && this.dUStVerkaufX == this.dUStSonstigeKostenX
                    && this.dUStVerkaufX == this.dUStVerkaufsgebührX)
                {
                    this.cbUStAll.Text = this.cbUStVerkauf.Text;
                }
                else
                {
                    this.cbUStAll.Text = "";
                }
                this.bIgnoreChange = false;
            }
        }

        /// <summary>
        /// Stores the parsed percentage as its working copy. On bad input it restores the last good
        /// value, selects it and beeps.
        /// </summary>
        private void cbPayPalPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbPayPalPercent.Text);
                this.dPayPalPercentX = d;
            }
            catch (System.FormatException)
            {
                this.cbPayPalPercent.Text = Convert.ToString(this.dPayPalPercentX);
                this.cbPayPalPercent.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// An empty box is treated as zero. Writing "0" raises this handler again, and it then
        /// parses "0" normally, so the early return avoids a second parse of the empty text.
        /// </summary>
        private void tbPayPalFix_TextChanged(object sender, EventArgs e)
        {
            decimal dB;
            if (this.tbPayPalFix.Text == "")
            {
                this.dPayPalFixX = 0;
                this.tbPayPalFix.Text = "0";
                return;
            }
            try
            {
                dB = Convert.ToDecimal(this.tbPayPalFix.Text);
                this.dPayPalFixX = dB;
            }
            catch (System.FormatException)
            {
                this.tbPayPalFix.Text = Convert.ToString(this.dPayPalFixX);
                this.tbPayPalFix.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Enter moves focus to the OK button. Handled stops the text box from processing the key
        /// itself.
        /// </summary>
        private void tbPayPalFix_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.buttonOkay.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// On leaving, the fixed fee is rounded to two places with Decimal.Round's to-even rule
        /// (0,125 becomes 0,12, 0,135 becomes 0,14) and shown in "n2" format. Writing the text
        /// raises tbPayPalFix_TextChanged, which parses the formatted value again.
        /// </summary>
        private void panelPayPalFix_Leave(object sender, EventArgs e)
        {
            decimal d = Convert.ToDecimal(this.tbPayPalFix.Text);
            this.dPayPalFixX = d;
            decimal dB = Decimal.Round(this.dPayPalFixX, 2);
            this.dPayPalFixX = dB;

            this.tbPayPalFix.Text = this.dPayPalFixX.ToString("n2");
        }

        /// <summary>
        /// Adds or removes the Amazon multi-channel note on both eBay channel labels to match the
        /// box's state.
        /// </summary>
        private void cbAmazonMCF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbAmazonMCF.Checked)
            {
                this.rbVerkaufskanalEbayDe.Text = "eBay.de - wahlweise mit Amazon Multi-Channel-Versand";
                this.rbVerkaufskanalEbayAt.Text = "eBay.at - wahlweise mit Amazon Multi-Channel-Versand";
            }
            else
            {
                this.rbVerkaufskanalEbayDe.Text = "eBay.de";
                this.rbVerkaufskanalEbayAt.Text = "eBay.at";
            }
        }

        /// <summary>
        /// Sets which fee options can be edited from whichever channel option is checked now. The
        /// branches are checked in order, and the last branch covers the generic platform option.
        /// </summary>
        private void rbVerkaufskanal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbVerkaufskanalEbayDe.Checked)
            {
                this.groupBoxEbayDiscount.Enabled = true;
                this.cbPlatinShopDiscount.Enabled = true;
                this.groupBoxProvAnderePlattform.Enabled = false;
                this.cbOptionsgebührManuell.Enabled = true;
                // The garantie/powerseller discount stays locked for eBay.de and is unlocked for
                // eBay.at.
                this.cbEbayPowersellerRabatt.Enabled = false;
                this.cbEbayWachstumsrabatt.Enabled = true;
            }
            else if (this.rbVerkaufskanalEbayAt.Checked)
            {
                this.groupBoxEbayDiscount.Enabled = true;
                this.cbPlatinShopDiscount.Enabled = true;
                this.groupBoxProvAnderePlattform.Enabled = false;
                this.cbOptionsgebührManuell.Enabled = true;
                this.cbEbayPowersellerRabatt.Enabled = true;
                this.cbEbayWachstumsrabatt.Enabled = true;
            }
            else if (this.rbVerkaufskanalAmazon.Checked)
            {
                // The Amazon and generic branches leave the platinum-shop, powerseller and growth
                // boxes as they were, and only change the group's Enabled state.
                this.groupBoxEbayDiscount.Enabled = false;
                this.groupBoxProvAnderePlattform.Enabled = false;
                this.cbOptionsgebührManuell.Enabled = false;
            }
            else
            {
                this.groupBoxEbayDiscount.Enabled = false;
                this.groupBoxProvAnderePlattform.Enabled = true;
                this.cbOptionsgebührManuell.Enabled = false;
            }
            // The panel colors follow the other-platform group after the branch, the same as in
            // SetupDialog_Load.
            Color c = (this.groupBoxProvAnderePlattform.Enabled) ? Color.White : SystemColors.Control;
            this.panelAndereProvRate.BackColor =
            this.panelAndereProvMin.BackColor =
            this.panelAndereProvMax.BackColor = c;
        }

        /// <summary>
        /// Parses the volume discount into its working copy. A failed parse restores the last good
        /// value and beeps.
        /// </summary>
        private void cbEbayVolumenrabatt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbEbayVolumenrabatt.Text);
                this.dEbayVolumenrabattX = d;
            }
            catch (System.FormatException)
            {
                this.cbEbayVolumenrabatt.Text = Convert.ToString(this.dEbayVolumenrabattX);
                this.cbEbayVolumenrabatt.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Reads the box named for the powerseller discount and stores it in the garantie working
        /// value, the same pairing SetupDialog_Load uses.
        /// </summary>
        private void cbEbayGarantieRabatt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbEbayPowersellerRabatt.Text);
                this.dEbayGarantieRabattX = d;
            }
            catch (System.FormatException)
            {
                this.cbEbayPowersellerRabatt.Text = Convert.ToString(this.dEbayGarantieRabattX);
                this.cbEbayPowersellerRabatt.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Parses the growth discount into its working copy in the same way.
        /// </summary>
        private void cbEbayWachstumsrabatt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = Convert.ToDecimal(this.cbEbayWachstumsrabatt.Text);
                this.dEbayWachstumsrabattX = d;
            }
            catch (System.FormatException)
            {
                this.cbEbayWachstumsrabatt.Text = Convert.ToString(this.dEbayWachstumsrabattX);
                this.cbEbayWachstumsrabatt.SelectAll();
                Console_Beep();
            }
        }


        /// <summary>
        /// Commission rate for the other platform. An empty box becomes "0", and other text that
        /// fails to parse falls back to the last good working value.
        /// </summary>
        private void tbAndereProvRate_TextChanged(object sender, EventArgs e)
        {
            decimal dB;
            if (this.tbAndereProvRate.Text == "")
            {
                this.dAndereProvRateX = 0;
                this.tbAndereProvRate.Text = "0";
                return;
            }
            try
            {
                dB = Convert.ToDecimal(this.tbAndereProvRate.Text);
                this.dAndereProvRateX = dB;
            }
            catch (System.FormatException)
            {
                this.tbAndereProvRate.Text = Convert.ToString(this.dAndereProvRateX);
                this.tbAndereProvRate.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Minimum commission, with the same empty and invalid input handling as the rate.
        /// </summary>
        private void tbAndereProvMin_TextChanged(object sender, EventArgs e)
        {
            decimal dB;
            if (this.tbAndereProvMin.Text == "")
            {
                this.dAndereProvMinX = 0;
                this.tbAndereProvMin.Text = "0";
                return;
            }
            try
            {
                dB = Convert.ToDecimal(this.tbAndereProvMin.Text);
                this.dAndereProvMinX = dB;
            }
            catch (System.FormatException)
            {
                this.tbAndereProvMin.Text = Convert.ToString(this.dAndereProvMinX);
                this.tbAndereProvMin.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// Maximum commission, handled like the minimum.
        /// </summary>
        private void tbAndereProvMax_TextChanged(object sender, EventArgs e)
        {
            decimal dB;
            if (this.tbAndereProvMax.Text == "")
            {
                this.dAndereProvMaxX = 0;
                this.tbAndereProvMax.Text = "0";
                return;
            }
            try
            {
                dB = Convert.ToDecimal(this.tbAndereProvMax.Text);
                this.dAndereProvMaxX = dB;
            }
            catch (System.FormatException)
            {
                this.tbAndereProvMax.Text = Convert.ToString(this.dAndereProvMaxX);
                this.tbAndereProvMax.SelectAll();
                Console_Beep();
            }
        }

        /// <summary>
        /// A rate is accepted only when 0 &lt;= rate &lt; 100. Otherwise focus goes back to the box
        /// and a stop message is shown, and the text is left as typed.
        /// </summary>
        private void tbAndereProvRate_Leave(object sender, EventArgs e)
        {
            if (this.dAndereProvRateX < 0M || this.dAndereProvRateX >= 100M)
            {
                this.tbAndereProvRate.Focus();
                this.tbAndereProvRate.SelectAll();
                MessageBox.Show("Der Provisionssatz darf nicht negativ oder >= 100% sein,"
                    + "\nBitte ändern Sie Ihre Eingabe!", this.groupBoxProvAnderePlattform.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // The TextChanged handler is detached while the text is reformatted, so the write
                // does not run another parse. Trailing zeros after a comma are cut, so "3,50"
                // becomes "3,5".
                this.tbAndereProvRate.TextChanged -= new System.EventHandler(this.tbAndereProvRate_TextChanged);
                string sB = this.dAndereProvRateX.ToString();

                if (sB.Contains(","))
                {
                    char[] chars = { '0' };
                    sB = sB.TrimEnd(chars);
                }
                this.tbAndereProvRate.Text = sB;
                this.tbAndereProvRate.TextChanged += new System.EventHandler(this.tbAndereProvRate_TextChanged);
            }
        }

        /// <summary>
        /// Shows the minimum in "n2" format, or leaves the box empty when it is zero or less.
        /// </summary>
        private void tbAndereProvMin_Leave(object sender, EventArgs e)
        {
            string s;
            // Detaching is required here: with the handler attached, an empty text would at once
            // be replaced by "0" in tbAndereProvMin_TextChanged.
            this.tbAndereProvMin.TextChanged -= new System.EventHandler(this.tbAndereProvMin_TextChanged);
            s = (this.dAndereProvMinX > 0M) ? this.dAndereProvMinX.ToString("n2") : "";
            this.tbAndereProvMin.Text = s;
            this.tbAndereProvMin.TextChanged += new System.EventHandler(this.tbAndereProvMin_TextChanged);
        }

        /// <summary>
        /// Same as the minimum: a positive maximum is shown in "n2" format, and otherwise the box
        /// is left empty with the handler detached.
        /// </summary>
        private void tbAndereProvMax_Leave(object sender, EventArgs e)
        {
            string s;
            this.tbAndereProvMax.TextChanged -= new System.EventHandler(this.tbAndereProvMax_TextChanged);
            s = (this.dAndereProvMaxX > 0M) ? this.dAndereProvMaxX.ToString("n2") : "";
            this.tbAndereProvMax.Text = s;
            this.tbAndereProvMax.TextChanged += new System.EventHandler(this.tbAndereProvMax_TextChanged);
        }

        /// <summary>
        /// Exchange rate: an empty box becomes zero, and text that fails to parse falls back to the
        /// last good working value, the same as the other number boxes.
        /// </summary>
        private void tbExchangeRate_TextChanged(object sender, EventArgs e)
        {
            decimal dB;
            if (this.tbExchangeRate.Text == "")
            {
                this.dGBP_EUR_ExchangeRateX = 0;
                this.tbExchangeRate.Text = "0";
                return;
            }
            try
            {
                dB = Convert.ToDecimal(this.tbExchangeRate.Text);
                this.dGBP_EUR_ExchangeRateX = dB;
            }
            catch (System.FormatException)
            {
                this.tbExchangeRate.Text = Convert.ToString(this.dGBP_EUR_ExchangeRateX);
                this.tbExchangeRate.SelectAll();
                Console_Beep();
            }
        }


        /// <summary>
        /// Marks that an update search was requested and reads two extra modes from the keys held
        /// down at the click.
        /// </summary>
        private void buttonSucheUpdates_Click(object sender, EventArgs e)
        {
            this.bUpdateSuche = true;
            // left Ctrl (0xA2) and left Shift (0xA0) held down
            this.bShowServerResponse = (Module1.GetAsyncKeyState(162) != 0 && Module1.GetAsyncKeyState(160) != 0);
            // additionally key 'A' held down
            this.bUncondDownload = (this.bShowServerResponse && Module1.GetAsyncKeyState(65) != 0);

            // The wait cursor shows only on this button while SucheUpdates runs, and the default
            // cursor returns after the call comes back.
            this.buttonSucheUpdates.Cursor = Cursors.WaitCursor;
            this.SucheUpdates();
            this.buttonSucheUpdates.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets each replacement combo box to the text of its matching tb text box, for all
        /// thirteen replacement terms.
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            this.cbReplaceEinstellpreis.Text = this.tbEinstellpreis.Text;
            this.cbReplaceVerkaufserlös.Text = this.tbVerkaufserlös.Text;
            this.cbReplaceUmsatzrendite.Text = this.tbUmsatzrendite.Text;
            this.cbReplaceSonstigeKosten.Text = this.tbSonstigeKosten.Text;
            this.cbReplacePayPal.Text = this.tbPayPal.Text;
            this.cbReplaceSonderertrag.Text = this.tbSonderertrag.Text;
            this.cbReplaceBreakEven.Text = this.tbBreakEven.Text;
            this.cbReplaceWeitereKosten1.Text = this.tbWeitereKosten1.Text;
            this.cbReplaceWeitereKosten2.Text = this.tbWeitereKosten2.Text;
            this.cbReplaceNotiz.Text = this.tbNotiz.Text;
            this.cbReplaceAnderePlattform.Text = this.tbAnderePlattform.Text;
            this.cbReplaceAngebotsgebühr.Text = this.tbAngebotsgebühr.Text;
            this.cbReplaceOptionsgebühr.Text = this.tbOptionsgebühr.Text;
        }
    }
}
