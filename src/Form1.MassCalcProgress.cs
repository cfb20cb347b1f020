/*
 * Switches the calculator's input controls on or off as a group, loads one named scale-rate preset
 * into the shared threshold and scalePara arrays, and handles the mass-calculation background
 * worker's progress and completion events. EnableControls goes through the menu, the toolbars, the
 * eBay, eBay Austria and Amazon controls and the seller-cost controls. Each control gets either
 * the plain enable value or enable combined with the current mode flags, such as bGewerblich,
 * bFestpreis, bInserat, bNetto and bFBA. The four LoadScale methods overwrite the same threshold
 * and scalePara fields, so whichever one ran last decides their contents. Progress updates fill
 * the progress window, and completion always ends with EndCalculate run on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Class Form1 definiert die Programmoberfläche des Rechners
	/// </summary>
	public partial class Form1 : Form
	{
	    /// <summary>
	    /// Sets every input control to the enable value, except where a control also depends on the
	    /// current mode flags. For those, the control is only enabled when enable is true and the
	    /// flags allow it. Context menus for presets are attached when enabling and removed when
	    /// disabling, so right-click presets cannot be used while the form is locked.
	    /// </summary>
	    private void EnableControls( bool enable )
        {
            // Unhooks the cbAnzeigen EnabledChanged handler so the Enabled changes below do not
            // fire it; it is hooked again as the last step of the method.
            this.cbAnzeigen.EnabledChanged -= new System.EventHandler( this.cbAnzeigen_EnabledChanged );

            foreach ( ToolStripMenuItem ite in this.menuStrip1.Items )
            {
                ite.Enabled = enable;
            }

            foreach ( ToolStripItem ite in this.toolStrip1.Items )
            {
                ite.Enabled = enable;
            }

            menuStrip1.Cursor = Cursors.Default;
            toolStrip1.Cursor = Cursors.Default;

            // True when either eBay flag is set; rbNetto and panelUStAngebotsgebühr use it to
            // limit net entry.
            bool bAustrian = bEnableEbay || bEnableEbayAustria;

            this.rbBrutto.Enabled = enable;
            // Net entry is allowed for business sellers, or when neither bEnableEbay nor
            // bEnableEbayAustria is set.
            this.rbNetto.Enabled  = enable && (bGewerblich || !bAustrian);

            this.toolStripNavi.Enabled = enable;

            this.buttonSpeichern    .Enabled = enable;
            this.buttonTabelle      .Enabled = enable;
            this.buttonCalcFolder .Enabled = enable;

            Control[] targets =
            {
                this.rbPrivat, this.rbGewerblich, this.rbAuktion, this.rbFestpreis, 
                this.cbKategorie1, this.cbKategorie2, this.pbExchange, this.cbUntertitel, 
                this.cbStartzeit, this.cbEbayPlusAngebot, this.buttonOptionsReset
            };
            foreach ( Control ct in targets )
            {
                ct.Enabled = enable;
            }

            foreach ( Control ctrl in panelBilderService.Controls )
            {
                // Labels inside the panel are skipped and keep their enabled state; every other
                // child control follows enable.
                if ( ctrl.GetType() != typeof( Label ) )
                    ctrl.Enabled = enable;
            }
            this.pbExchange.Enabled = enable;
            this.pbExchange.Cursor = Cursors.Hand;

            this.cbShop        .Enabled = enable && bGewerblich;
            this.cbServicestatus.Enabled = this.cbShop.Enabled;
            // The runtime box is only for fixed-price or classified listings, while the
            // start-price panel below is only for auctions; the two never both pass the flag test.
            this.cbRuntime     .Enabled = enable && (bFestpreis || bInserat);
            this.panelStartpreis.Enabled = enable && !bFestpreis && !bInserat;
            // The quantity field is also disabled while bEnableEbayPayProc is set.
            this.numArtikelUpDown.Enabled = enable && bFestpreis && !bEnableEbayPayProc && !bInserat;
            this.cbMindestpreis.Enabled = enable && !bFestpreis && !bInserat;
            this.panelMindestpreis.Enabled = this.cbMindestpreis.Enabled;
            this.cbPrivatliste .Enabled = enable && !bInserat;
            // The ad option needs eBay, fixed price and no classified listing, and for business
            // sellers iServicestatus must not be 2; panelAnzeigentarif then copies the result.
            this.cbAnzeigen.Enabled = enable && bEnableEbay && bFestpreis && 
                !bInserat && (!bGewerblich || this.iServicestatus != 2);
            this.panelAnzeigentarif.Enabled = this.cbAnzeigen.Enabled;
            this.cbLieferland.Enabled = enable && !bInserat;
            this.cbKeineAngebotsgebühr.Enabled = enable && !bInserat;

            Control[] targets2 =
            {
                //ebay Austria
                 this.rbPrivatAustria, this.rbGewerblichAustria, this.rbAuktionAustria, 
                 this.rbFestpreisAustria, this.rbInseratAustria, 
                 this.cbKategorie1Austria, this.cbKategorie2Austria, this.cbLieferlandAustria, 
                 this.cbUntertitelAustria, this.cbStartzeitAustria, this.cbVorlagenAustria, 
                 this.cbPrivatlisteAustria, this.buttonOptionsAustriaReset
            };
            foreach ( Control ct in targets2 )
            {
                ct.Enabled = enable;
            }

            foreach ( Control ctrl in panelBilderServiceAustria.Controls )
            {
                if ( ctrl.GetType() != typeof( Label ) )
                    ctrl.Enabled = enable;
            }
            this.pbExchangeAustria.Enabled = enable;
            this.pbExchangeAustria.Cursor = Cursors.Hand;

            this.cbShopAustria.Enabled = enable && bGewerblich;
            this.cbRuntimeAustria.Enabled = enable && (bFestpreis || bInserat);
            this.panelStartpreisAustria.Enabled = enable && !bFestpreis && !bInserat;
            this.cbLieferlandAustria.Enabled = enable && !bInserat;
            this.numArtikelUpDownAustria.Enabled = enable && bFestpreis && !bEnableEbayPayProc && !bInserat;

            this.cbPowersellerRabatt.Enabled = enable && bGewerblich;
            this.cbMindestpreisAustria.Enabled = enable && !bFestpreis && !bInserat;
            this.panelMindestpreisAustria.Enabled = this.cbMindestpreisAustria.Enabled;

            // The Austria no-offer-fee box is also disabled for the bAutoSport1, bSportBoote1 and
            // bMotorrad1 categories, not only for classified listings.
            this.cbKeineAngebotsgebührAustria.Enabled = enable && !bAutoSport1 && !bSportBoote1 && !bMotorrad1 && !bInserat;

            // Amazon
            Control[] targets3 =
            {
                this.rbAmazonBasis, this.rbAmazonPower, 
                this.cbAmazonKategorie, 
                this.cbAmazonSite, this.cbPrimeSales, 
                this.cbAmazonVersand
            };
            foreach ( Control ct in targets3 )
            {
                ct.Enabled = enable;
            }

            foreach ( Control ctrl in panelFBAService.Controls )
            {
                // Only CheckBox children of the FBA service panel are switched; other control
                // types in it keep their state.
                if ( ctrl.GetType() == typeof( CheckBox ) )
                    ctrl.Enabled = enable;
            }

            // The FBA-only controls below need Amazon enabled and the Amazon shipping box checked;
            // if either is false they stay disabled even when enable is true.
            bool bFBA = this.bEnableAmazon && cbAmazonVersand.Checked;
            this.cbAmazonGewichtsbereich.Enabled = enable && bFBA;
            this.cbAmazonCountry.Enabled         = enable && bFBA;
            this.panelGewichtFBA2.Enabled       = enable && bFBA;
            this.cbEuropazuschlag.Enabled        = enable && bFBA;
            this.panelLagergebühr.Enabled        = enable && bFBA;

            foreach ( Control ctrl in panelMCFVersand.Controls )
            {
                if ( ctrl.GetType() != typeof( Label ) )
                    ctrl.Enabled = enable;
            }
            foreach ( Control ctrl in panelMCFService.Controls )
            {
                if ( ctrl.GetType() == typeof( CheckBox ) )
                    ctrl.Enabled = enable;
            }
            this.lbResetService.Cursor = enable? Cursors.Hand : Cursors.Default;
            this.cbEuropazuschlagMCF.Enabled = enable;
            this.panelLagergebührMCF.Enabled = enable;

            this.panelKäuferVersandkosten.Enabled = enable;


            // Verkäuferkosten
            this.tbSonderertrag.Enabled          = enable && this.bSonderertrag;
            this.panelUStSonderertrag.Enabled    = this.bSonderertrag;
            this.cbUStSonderertrag.Enabled       = enable && this.bSonderertrag && this.bNetto;

            foreach ( Control ctrl in panelVerkäuferkosten1.Controls )
            {
                ctrl.Enabled = enable;
            }
            foreach ( Control ctrl in panelVerkäuferkosten2.Controls )
            {
                ctrl.Enabled = enable;
            }
            foreach ( Control ctrl in panelVerkäuferkosten3.Controls )
            {
                ctrl.Enabled = enable;
            }

            this.cbUStEinkaufskosten.Enabled     = enable && this.bNetto;
            // VAT on shipping can only be toggled when shipping costs are editable (not ReadOnly)
            // and net mode is on.
            this.cbUStVersandkosten.Enabled      = enable && this.bNetto && !this.tbVersandkosten.ReadOnly;
            this.panelUStVerkäuferkosten2.Enabled= this.bNetto;
            this.cbUStVerpackung.Enabled         = enable;
            this.cbUStSonstigeKosten.Enabled     = enable;

            foreach ( Control ctrl in panelSalesFees.Controls )
            {
                // Labels and panelBetriebskosten are left out, so panelBetriebskosten keeps
                // whatever state it had before.
                if ( ctrl.GetType() != typeof( Label ) && ctrl != this.panelBetriebskosten )
                    ctrl.Enabled = enable;
            }
            // These outer panels are always enabled regardless of enable, while the inner fee
            // panels set a few lines below follow enable.
            this.panelProvKVK .Enabled      = true;
            this.panelProvFix .Enabled      = true;
            this.panelAnzeigenFees .Enabled      = true;
            this.panelTransfer.Enabled      = true;
            this.panelProvisionKVK.Enabled      = enable;
            this.panelProvisionFix.Enabled      = enable;
            this.panelAnzeigenGebühr.Enabled      = enable;
            this.cbEnablePayPal   .Enabled  = enable && !bEnableEbayPayProc;

            this.panelLieferland .Enabled   = true;
            this.panelCountryFee .Enabled   = enable;
            this.panelWorkingFees.Enabled   = enable;
            // VAT on the offer fee is only editable in net mode when neither eBay flag nor Amazon
            // is active.
            this.panelUStAngebotsgebühr.Enabled = enable && this.bNetto && 
                !bAustrian && !bEnableAmazon;
            this.cbUStAngebotsgebühr.Enabled = enable;
            this.cbUStOptionsgebühr .Enabled = enable;

            // Positionierung der Angebote
            foreach ( Control ctrl in panelVorgabe.Controls )
            {
                ctrl.Enabled = enable;
            }
            // The listing-price slider is usable unless the target is set by proceeds
            // (bErlösVorgabe). The proceeds slider below is the reverse. With bRetroCalc set, both
            // sliders are enabled.
            this.trackBarEinstellpreis.Enabled = enable && 
                (!this.bErlösVorgabe || this.bRetroCalc);
            this.trackBarVerkaufserlös.Enabled = enable && 
                ( this.bErlösVorgabe || this.bRetroCalc);

            // weitere Informationen
            this.tbNote.Enabled = enable;
            // A disabled note box takes labelMask1's background so it looks inactive.
            this.tbNote.BackColor = enable ? Color.White : this.labelMask1.BackColor;

            // Cursor für Reset Services
            this.lbResetService.Cursor    = enable? Cursors.Hand : Cursors.Default;
            this.lbResetServiceMCF.Cursor = enable? Cursors.Hand : Cursors.Default;

            if ( enable )
            {
                this.groupBoxZusatzoptionen.ContextMenuStrip = this.contextMenuPresetEbayOptions;
                this.groupBoxBilderService.ContextMenuStrip = this.contextMenuPresetEbayPictService;
                this.groupBoxZusatzoptionenAustria.ContextMenuStrip = this.contextMenuPresetEbayAustriaOptions;
                this.groupBoxBilderServiceAustria.ContextMenuStrip = this.contextMenuPresetEbayAustriaPictService;
                this.groupBoxAmazonKonto.ContextMenuStrip = this.contextMenuPresetAmazonKonto;
                this.groupBoxFBAService.ContextMenuStrip = this.contextMenuPresetServicesFBA;
                this.groupBoxMCFService.ContextMenuStrip = this.contextMenuPresetServicesMCF;
                this.groupBoxNetto.ContextMenuStrip = this.contextMenuPresetNetto;
                // A read-only shipping field gets the shipping-cost menu, and an editable one gets
                // the pretax menu, matching the ReadOnly test used for cbUStVersandkosten.
                this.tbVersandkosten.ContextMenuStrip = this.tbVersandkosten.ReadOnly? 
                    this.contextMenuStripShipCost : this.contextMenuStripPretax;
            }
            else 
            {
                this.groupBoxZusatzoptionen.ContextMenuStrip        = null;
                this.groupBoxBilderService.ContextMenuStrip         = null;
                this.groupBoxZusatzoptionenAustria.ContextMenuStrip = null;
                this.groupBoxBilderServiceAustria.ContextMenuStrip  = null;
                this.groupBoxAmazonKonto.ContextMenuStrip           = null;
                this.groupBoxFBAService.ContextMenuStrip            = null;
                this.groupBoxMCFService.ContextMenuStrip            = null;
                this.groupBoxNetto.ContextMenuStrip                 = null;
            }

            this.cbAnzeigen.EnabledChanged += new System.EventHandler( this.cbAnzeigen_EnabledChanged );
        }
        
        /// <summary>
        /// Finds the preset in SetpointsReturnVK whose Name equals sPresetScaleReturnsVK and copies
        /// its enabled entries into threshold and scalePara, sorted by threshold. If no preset
        /// matches, both arrays keep their previous contents. Example: enabled entries (500, 3) and
        /// (100, 5) give threshold [100, 500] and scalePara [0.05, 0.03].
        /// </summary>
        private void LoadScaleReturnsVK()
        {
            const int step = 100;
            int i = 0;
            foreach ( ScaleRateArray sca in SetpointsReturnVK )
            {
                if ( sca.Name == sPresetScaleReturnsVK )
                {
                    // The first pass counts the enabled entries so the arrays can be sized
                    // exactly; the second pass fills them, with i as the write index.
                    int count = 0;
                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                            ++count;
                    }
                    threshold = new decimal[count];
                    scalePara = new decimal[count];

                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                        {
                            threshold[i] = sr.threshold;
                            // The rate is divided by step (100), so a rate of 2.5 becomes 0.025.
                            scalePara[i] = sr.rate / (decimal)step;
                            ++i;
                        }

                    }
                    // With no enabled entries the arrays are set to length zero.
                    if ( i == 0 )
                    {
                        threshold = new decimal[0];
                        scalePara = new decimal[0];
                    }
                    else if ( i > 1 )
                    {
                        //threshold und scalePara gemeinsam sortieren
                        Array.Sort<decimal, decimal>( threshold, scalePara, 0, i );
                    }
                    // Only the first preset with a matching name is used.
                    break;
                }
            }
        }

        /// <summary>
        /// Works like LoadScaleReturnsVK but reads SetpointsReturnEK and sPresetScaleReturnsEK. It
        /// also overwrites the same threshold and scalePara fields and scales each rate by 1/100.
        /// </summary>
        private void LoadScaleReturnsEK()
        {
            const int step = 100;

            int i = 0;
            foreach ( ScaleRateArray sca in SetpointsReturnEK )
            {
                if ( sca.Name == sPresetScaleReturnsEK )
                {
                    int count = 0;
                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                            ++count;
                    }
                    threshold = new decimal[count];
                    scalePara = new decimal[count];

                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                        {
                            threshold[i] = sr.threshold;
                            scalePara[i] = sr.rate / (decimal)step;
                            ++i;
                        }
                    }
                    if ( i == 0 )
                    {
                        threshold = new decimal[0];
                        scalePara = new decimal[0];
                    }
                    else if ( i > 1 )
                    {
                        //threshold und scalePara gemeinsam sortieren
                        Array.Sort<decimal, decimal>( threshold, scalePara, 0, i );
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Loads the enabled entries of the SetpointsProfitVK preset named sPresetScaleProfitVK
        /// into threshold and scalePara, sorted together by threshold. Unlike the returns loaders,
        /// rates are copied unscaled, so a rate of 5 stays 5.
        /// </summary>
        private void LoadScaleProfitVK()
        {
            int i = 0;
            foreach ( ScaleRateArray sca in SetpointsProfitVK )
            {
                if ( sca.Name == sPresetScaleProfitVK )
                {
                    int count = 0;
                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                            ++count;
                    }
                    threshold = new decimal[count];
                    scalePara = new decimal[count];

                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                        {
                            threshold[i] = sr.threshold;
                            // The rate is not divided by 100 here.
                            scalePara[i] = sr.rate;
                            ++i;
                        }

                    }
                    if ( i == 0 )
                    {
                        threshold = new decimal[0];
                        scalePara = new decimal[0];
                    }
                    else if ( i > 1 )
                    {
                        //threshold und scalePara gemeinsam sortieren
                        Array.Sort<decimal, decimal>( threshold, scalePara, 0, i );
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Works like LoadScaleProfitVK but reads SetpointsProfitEK and sPresetScaleProfitEK. Rates
        /// stay unscaled, and the shared threshold and scalePara fields are overwritten.
        /// </summary>
        private void LoadScaleProfitEK()
        {
            int i = 0;
            foreach ( ScaleRateArray sca in SetpointsProfitEK )
            {
                if ( sca.Name == sPresetScaleProfitEK )
                {
                    int count = 0;
                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                            ++count;
                    }
                    threshold = new decimal[count];
                    scalePara = new decimal[count];

                    foreach ( ScaleRate sr in sca.List )
                    {
                        if ( sr.enable )
                        {
                            threshold[i] = sr.threshold;
                            scalePara[i] = sr.rate;
                            ++i;
                        }
                    }
                    if ( i == 0 )
                    {
                        threshold = new decimal[0];
                        scalePara = new decimal[0];
                    }
                    else if ( i > 1 )
                    {
                        //threshold und scalePara gemeinsam sortieren
                        Array.Sort<decimal, decimal>( threshold, scalePara, 0, i );
                    }
                    break;
                }
            }
        }
        //*******************************************************************
        #region BackgroundWorker Steuerung
        //*******************************************************************
        private void bgWorkerMassCalc_ProgressChanged( object sender, ProgressChangedEventArgs e )
        {
            // The reported progress is clamped to the bar's Maximum so that setting Value cannot
            // go past the allowed range.
            this.wm.progressBar1.Value = Math.Min( e.ProgressPercentage, this.wm.progressBar1.Maximum );
            // Integer percent of Maximum: progress 37 with Maximum 200 gives 3700 / 200 = 18.
            int percent = e.ProgressPercentage * 100 / this.wm.progressBar1.Maximum;
            // At 0 percent the label is not updated and keeps its previous text.
            if ( percent != 0 )
            {
                this.wm.SetLabelPercent( percent.ToString() + "%" );
            }
        }

        /// <summary>
        /// On an error the message is shown, with code E040, and EndCalculate is called afterwards.
        /// </summary>
        private void bgWorkerMassCalc_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            if ( e.Error != null )
            {
                // Shows the worker's exception text with code E040 before the calculation is
                // ended.
                MessageBox.Show( "E040: " + e.Error.Message, "CSV-Angebotsliste kalkulieren", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
                // Invoke runs EndCalculate on the form's UI thread and waits for it to finish.
                this.Invoke( new MethodInvoker( EndCalculate ) );
            }
            else
            {
                // Without an error, the calculation is ended the same way and no message is shown.
                this.Invoke( new MethodInvoker( EndCalculate ) );
            }
        }
        #endregion
    }
}
