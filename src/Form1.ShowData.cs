/*
 * Copies the form's stored listing, cost and mode fields into the WinForms controls, then runs the
 * calculation for the active input mode. ShowData fills the main controls and ShowDataAustria
 * fills the parallel Austria controls. Both follow the same order: pick the shipping profile, set
 * the seller and listing radios, enable or disable controls based on the net/business flags and on
 * whether a child dialog is visible, load the values, then choose retro, margin, revenue or price
 * input and call Berechnung. Shipping costs use -2 when no profile matches and -1 when the weight
 * exceeds the profile. EmptyFieldsOnInvalidShippingCosts blanks the result fields with the
 * TextChanged handlers detached.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;
using System.Data;
using System.Drawing.Printing;

namespace EvtaVel
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pushes every stored field into the main controls, then recalculates. Fields such as
        /// iArtikel and dVerkaufserlösBar are adjusted along the way, so this writes state as well
        /// as reading it.
        /// </summary>
        private void ShowData()
        {   int nVAT = 0;
            // Sentinel written to dVersandkosten when the stored profile name matches no entry in
            // ShipCostProfileArray.
            int nSPACE = (-2);
            // Sentinel for overweight shipping costs, and also tested against dUmsatzrendite to
            // mean no margin was entered.
            int nZERO = (-1);
			int i = 0;
			int nLimit;
			int nMaxArtikel;
			ShipCostProfile profile = null;
			string angebot = null;
			bool LaufendBiddingPossible;
			string fokus = null;
			bPriceFocused = false;

			// Sales fees are reset to zero here; nVAT holds 0 at this point.
			dVerkaufsgebühren = nVAT;

			// && binds tighter than ||, so this reads (Amazon enabled and Amazon shipping ticked)
			// or (MCF enabled and the stored profile is "Amazon Versand"); either case selects
			// list entry 1.
			if ( bEnableAmazon && cbAmazonVersand.Checked || bAmazonMCF && sVersandkostenProfil == "Amazon Versand")
			{
				cbVersandkostenprofil.SelectedIndex = 1;
			}
			else if ( sVersandkostenProfil == "Freie Eingabe" || sVersandkostenProfil == "Amazon Versand")
			{
				cbVersandkostenprofil.SelectedIndex = 0;
				// Math.Max clamps the negative sentinels to zero, so a stored -2 or -1 is shown as
				// a zero amount rather than a negative one.
				tbVersandkosten.Text = StringConvert(Math.Max(nVAT, dVersandkosten));
			}
			else
			{
				int nMax = 0;
				// The break leaves i at the matching index; if no name matches, the loop ends with
				// i equal to Count, which the check below relies on.
				for(i = 0; i < ShipCostProfileArray.Count; i++)
				{
					profile = (ShipCostProfile)ShipCostProfileArray[i];
					if(profile.Name == sVersandkostenProfil)
					{
						cbVersandkostenprofil.SelectedIndex = i;
						// Calls the selection handler directly with null arguments so the
						// profile-dependent updates run even if the index did not change.
						cbVersandkostenprofil_SelectedIndexChanged(null,null);
						nMax = profile.MaxWeight();
						// With a matched profile, shipping VAT is ticked only for gross entry with
						// a profile that is not tax-free.
						cbUStVersandkosten.Checked = (bNetto || profile.taxfree) ? false : true;
						break;
					}
				}

				// No profile matched: the combo is cleared, the -2 sentinel is stored and the
				// dependent result fields are blanked.
				if(i == ShipCostProfileArray.Count)
				{
					cbVersandkostenprofil.SelectedIndex = -1;
					dVersandkosten = nSPACE;
					EmptyFieldsOnInvalidShippingCosts();
				}
				else if(dGewicht > profile.MaxWeight() && ! profile.HasOverweightOption() )
				{
					dVersandkosten = nZERO;
					tbVersandkosten.Text = "";
				}
			}

			if(bGewerblich)
			{
				rbGewerblich.Checked = true;
			}
			else
			{
				rbPrivat.Checked = true;
			}

			if(bEnableEbay)
			{
				if(bFestpreis)
				{
					rbFestpreis.Checked = true;
				}
				else
				{
					rbAuktion.Checked = true;
				}
			}

			// True whenever either eBay flag is set; this drives the label text, the fee VAT boxes
			// and the fee formatting below.
			bool bFestOderVerkauft = bEnableEbay || bEnableEbayAustria ? true : false;

			// While any of these dialogs is visible, or the status dialog counter is nonzero, most
			// input controls below are disabled.
			bool childWindowOpen =
				cdlg != null && cdlg.Visible ||
				cfold != null && cfold.Visible ||
				edlg != null && edlg.Visible ||
				elist != null && elist.Visible ||
				nStatusDlgOpen != 0;

			if(sReplaceEinstellpreis == "Einstellpreis")
			{
				// The & marks the access key of the label. An auction in eBay mode shows the
				// sales-price wording; other cases show the listing-price wording.
				lbEinstellpreis.Text = (bFestOderVerkauft && ! bFestpreis) ? "Verkaufs&preis" : "Einstell&preis";
			}
			else
			{
				lbEinstellpreis.Text = sReplaceEinstellpreis;
			}

			rbNetto.Enabled = ( ! childWindowOpen && (bGewerblich || ! bFestOderVerkauft));

			toolTip4.Active = ((bGewerblich || ! bFestOderVerkauft) && cbEnableToolTips.Checked);

			// Quantity limits: business fixed price 9999, private fixed price 9, any auction 1.
			// For example, a private fixed-price listing with iArtikel 20 is clamped to 9.
			if(bGewerblich)
			{
				nLimit = nMaxArtikel =
					bFestpreis ? 9999 : 1;
			}
			else
			{
				nLimit = nMaxArtikel =
					bFestpreis ? 9 : 1;
			}

			// Maximum is set and iArtikel clamped before Value is assigned further down, because
			// NumericUpDown throws when Value exceeds Maximum.
			numArtikelUpDown.Maximum = nMaxArtikel;

			if(iArtikel > nLimit)
			{
				iArtikel = nLimit;
			}

			// Startpreis-Feld aus- bzw. einschalten

			panelStartpreis.Enabled = ( ! childWindowOpen && ! bFestpreis && ! bInserat);
			lbEuro2.Enabled =		panelStartpreis.Enabled;

			cbUStEinkaufskosten.Enabled = ( ! childWindowOpen && bNetto);
			cbUStVersandkosten.Enabled = ( ! childWindowOpen && bNetto && cbVersandkostenprofil.Text == "Freie Eingabe");

			panelUStVerkäuferkosten2.Enabled = ( childWindowOpen || bNetto);

			angebot = "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält";
			toolTip1.SetToolTip(cbUStEinkaufskosten, 	bNetto ? angebot : "" );
			toolTip1.SetToolTip(cbUStVersandkosten, 	bNetto ? angebot : "" );
			toolTip1.SetToolTip(cbUStVerpackung, 		bNetto ? angebot : "" );
			toolTip1.SetToolTip(cbUStSonstigeKosten,	bNetto ? angebot : "" );

			// In gross mode every seller-cost VAT box is forced on; only net mode uses the stored
			// flags.
			cbUStSonderertrag.Checked = bNetto ? bUStSonderertrag : true;
			cbUStEinkaufskosten.Checked = bNetto ? bUStEinkaufskosten : true;
			// The "Amazon Versand" profile always leaves shipping VAT unticked in net mode.
			cbUStVersandkosten.Checked = bNetto ? (bUStVersandkosten && sVersandkostenProfil != "Amazon Versand") : true;
			cbUStVerpackung.Checked = bNetto ? bUStVerpackung : true;
			cbUStSonstigeKosten.Checked = bNetto ? bUStSonstigeKosten : true;

			panelUStAngebotsgebühr.Enabled = ( ! childWindowOpen && bNetto && ! bFestOderVerkauft && ! bEnableAmazon);
			toolTip1.SetToolTip( cbUStAngebotsgebühr, (bNetto && ! bFestOderVerkauft ) ? angebot : "" );

			// Chained assignment gives both fee boxes the same state. In eBay mode they are ticked
			// when bEbayNetto is false; otherwise they use the stored auction-fee flag unless
			// Amazon is enabled.
			cbUStAngebotsgebühr.Checked =
			cbUStOptionsgebühr.Checked =
				bNetto ? (bFestOderVerkauft ? ! bEbayNetto : ( ! bEnableAmazon && bUStAuktionsgebühr)) : true;

			cbUStVerkaufsprovision.Checked =
				bNetto ? ( ! bEbayNetto && bFestOderVerkauft ) : true;

			// These three boxes always mirror the commission VAT box.
			cbUStProvisionKVK.Checked = cbUStVerkaufsprovision.Checked;
			cbUStAnzeigenGebühr.Checked = cbUStVerkaufsprovision.Checked;
			cbUStCountryFee.Checked = cbUStVerkaufsprovision.Checked;

		    // Stored category indexes are converted by EbayListboxIndex before being used as list
		    // positions.
		    cbKategorie1.SelectedIndex 			= EbayListboxIndex ( iKategorie1Index );
		    cbKategorie2.SelectedIndex 			= EbayListboxIndex ( iKategorie2Index );

			ControlMindestpreis();
		    cbShop.SelectedIndex 				= iShopIndex;
		    cbServicestatus.SelectedIndex 		= iServicestatus;
		    cbRuntime.SelectedIndex 			= iShopLaufzeitIndex;
		    cbLieferland.SelectedIndex 			= iLieferlandIndex;

		    cbMindestpreis.Checked 				= bMindestpreis;

			tbStartpreis.Text 		= StringConvert(dStartpreis);
			tbMindestpreis.Text 	= StringConvert(dMindestpreis);
			tbAnzeigentarif.Text 	= StringConvert(dAnzeigenTarif);

			cbUntertitel.Checked 	= bUntertitel;

			if(bGaleriePlus) rbGaleriePlus.Checked = true;
			else if(bGaleriebild) rbGaleriebild.Checked = true;
			else rbKeinGaleriebild.Checked = true;

			cbStartzeit.Checked 	= bStartzeit;
			cbPrivatliste.Checked 	= bPrivatliste;

			// Safe only because iArtikel was clamped to nLimit above.
			numArtikelUpDown.Value = (decimal)iArtikel;
			numBilderUpDown.Value = (decimal)iBilder;

			// Shop and service-status choices are open only to business sellers with no child
			// dialog visible.
			LaufendBiddingPossible = ( ! childWindowOpen && bGewerblich);
			cbShop.Enabled = LaufendBiddingPossible;
			cbServicestatus.Enabled = cbShop.Enabled;

			// Runtime can be chosen only for fixed-price or classified listings.
			cbRuntime.Enabled = ( ! childWindowOpen && ( bFestpreis || bInserat));

			cbEnablePayPal.Checked = bEnablePayPal;

			tbKäuferVersandkosten.Text = StringConvert(dKäuferVersandkosten);

			cbUStSonderertrag.Enabled = ( ! childWindowOpen && bSonderertrag && bNetto);

			if(bSonderertrag)
			{
				tbSonderertrag.Text = StringConvert(dSonderertrag);
				angebot = "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält";
				toolTip1.SetToolTip(cbUStSonderertrag, bNetto ? angebot : "" );
			}

			this.tbEinkaufskosten.Text 	= StringConvert(dEinkaufskosten);

			this.tbGewicht.Text 		= GrammConvert(dGewicht);
			this.tbGewichtMCF.Text = this.tbGewicht.Text;
			this.tbVerpackung.Text 		= StringConvert(dVerpackung);
			this.tbSonstigeKosten.Text 	= StringConvert(dSonstigeKosten);

			if(bNetto)
			{
				this.rbNetto.Checked = true;
			}
			else
			{
				this.rbBrutto.Checked = true;
			}

			tbAngebotsgebühr.Text 	= StringConvert(dAngebotsgebühr);

			// For eBay, option fees are written only when entered manually; the Amazon-only branch
			// shows the storage fee instead.
			if(bFestOderVerkauft)
			{
				if(bOptionsgebührManuell)
				{
					tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
				}
			}
			else if(bEnableAmazon)
			{
				tbLagergebühr.Text = StringConvert(dLagergebühr);
			}

			// With neither eBay nor Amazon enabled, both fee boxes are rewritten with manual
			// formatting, replacing the text set a few lines above.
			if(! bFestOderVerkauft && ! bEnableAmazon )
			{
				tbAngebotsgebühr.Text = StringSalesFeesManual(dAngebotsgebühr, 2);
				tbOptionsgebühr.Text = StringSalesFeesManual(dOptionsgebühr, 2);
			}

			cbPowersellerRabatt.Checked 		= ! bKeinPowersellerRabatt;
			cbEbayPlusAngebot.Checked			= bEbayPlusAngebot;
			cbKeineAngebotsgebühr.Checked 		= bKeineAngebotsgebühr;

			OptionChanged(false);
			SalesFeesControl();

			// Ads stay unticked for classified listings, for auctions, and for business sellers
			// whose shop status is 2.
			cbAnzeigen.Checked = (bAnzeigen && ! bInserat && bFestpreis && (!bGewerblich || iServicestatus != 2)); // Shop-Status ( 0 = Basic, 1 = Featured, 2 = Anchor )
			// The stored price and revenue are copied before the mode branch, which may overwrite
			// dVerkaufserlösBar.
			dEinstellpreisBar 	= dEinstellpreis;
			dVerkaufserlösBar	= dVerkaufserlös;

			RetroMode();

			// Only one input mode applies, checked in this order: retro, margin preset, revenue
			// preset, and otherwise price preset. Each fills its input box and then calls
			// Berechnung.
			if(bRetroCalc)
			{
				tbUmsatzrendite.Text 	= RenditeConvert(dUmsatzrendite);
				// In the margin-based modes this field carries the margin, not the revenue.
				dVerkaufserlösBar	= dUmsatzrendite;

				tbEinstellpreis.Text	= EinstellpreisConvert(dEinstellpreis);

				Berechnung();
			}
			else if(bRenditeVorgabe)
			{

				rbUmsatzrendite.Checked = true;
				tbUmsatzrendite.Text 	= RenditeConvert(dUmsatzrendite);
				dVerkaufserlösBar	= dUmsatzrendite;
				// A margin of -1 means none was entered, so the outputs are blanked and Berechnung
				// is skipped.
				if(dUmsatzrendite == nZERO)
				{
					tbEinstellpreis.Text		= "";
					tbVerkaufserlös.Text		= "";
				}
				else
				{
					Berechnung();
				}
			}
			else if(bErlösVorgabe)
			{
				rbVerkaufserlös.Checked = true;
				tbVerkaufserlös.Text 	= ErlösConvert(dVerkaufserlös);

				Berechnung();
			}
			else
			{
				rbEinstellpreis.Checked = true;
				tbEinstellpreis.Text 	= EinstellpreisConvert(dEinstellpreis);

				Berechnung();

			}

			fokus = "";
			// The tooltip for the extra-revenue box says gross or net, following its VAT checkbox.
			if(tbSonderertrag.Enabled) fokus = cbUStSonderertrag.Checked ? "Geben Sie hier einen Bruttobetrag ein" : "Geben Sie hier einen Nettobetrag ein" ;

			string note = "";
			// An empty note shows the placeholder between dashes. A stored note has literal
			// backslash-n pairs turned into CRLF, so "a\\nb" displays on two lines.
			if(String.IsNullOrEmpty(sNotiz))
			{
				note = "--" + sReplaceNotiz + "--";
			}
			else
			{
				note = sNotiz.Replace("\\n", "\r\n");
			}
			tbNote.Text = note;
			// Puts the caret at the start with nothing selected.
			tbNote.Select(0,0);

			toolTip1.SetToolTip(tbSonderertrag, fokus);

			ToolTipsVerkäuferkosten();

			UpdateNaviPos();

			ClearUpdate();

			bTrackMovesLeft = false;
			// bLoadExtern is forced true only while focus moves to cbTrap, so handlers run by that
			// focus change see it set; its previous value is then restored.
			bool bLoadExtern_old = bLoadExtern;
			bLoadExtern = true;
			cbTrap.Focus();
			bLoadExtern = bLoadExtern_old;
		}
        #region *** EbayAustria ***
        /// <summary>
        /// Austria variant of ShowData with the same order of steps, applied to the Austria
        /// controls. Differences: it sets the auction, fixed-price or classified radio
        /// unconditionally, and offering net entry needs a business seller. It always disables the
        /// fee VAT panel, mirrors the commission box into cbUStBetriebskosten as well, loads the
        /// XXL and template flags, calls SalesFeesControl before OptionChangedAustria, and leaves
        /// bTrackMovesLeft untouched.
        /// </summary>
        private void ShowDataAustria()
        { 
			ShipCostProfile profile = null;
			int i = 0;
			bool LaufendBiddingPossible;
			string fokus = null;
			bPriceFocused = false;

			dVerkaufsgebühren = 0;

			if ( bEnableAmazon && cbAmazonVersand.Checked || bAmazonMCF && sVersandkostenProfil == "Amazon Versand")
			{
				cbVersandkostenprofil.SelectedIndex = 1;
			}
			else if ( sVersandkostenProfil == "Freie Eingabe" || sVersandkostenProfil == "Amazon Versand")
			{
				cbVersandkostenprofil.SelectedIndex = 0;
				tbVersandkosten.Text = StringConvert(Math.Max(0, dVersandkosten));
			}
			else
			{
				int nMax = 0;
				for(i = 0; i < ShipCostProfileArray.Count; i++)
				{
					profile = (ShipCostProfile)ShipCostProfileArray[i];
					if(profile.Name == sVersandkostenProfil)
					{
						cbVersandkostenprofil.SelectedIndex = i;
						cbVersandkostenprofil_SelectedIndexChanged(null,null);
						nMax = profile.MaxWeight();
						cbUStVersandkosten.Checked = (bNetto || profile.taxfree) ? false : true;
						break;
					}
				}

				if(i == ShipCostProfileArray.Count)
				{
					cbVersandkostenprofil.SelectedIndex = -1;
					// Same sentinel as the no-match case in ShowData.
					dVersandkosten = 	(-2);
					EmptyFieldsOnInvalidShippingCosts();
				}
				else if(dGewicht > profile.MaxWeight() && ! profile.HasOverweightOption() )
				{
					// Same overweight sentinel as in ShowData.
					dVersandkosten = 	(-1);
					tbVersandkosten.Text = "";
				}
			}

			if(bGewerblich)
			{
				rbGewerblichAustria.Checked = true;
			}
			else
			{
				rbPrivatAustria.Checked = true;
			}

			// Fixed price takes precedence over classified; if neither is set, it is an auction.
			if(bFestpreis)
			{
				rbFestpreisAustria.Checked = true;
			}
			else if(bInserat)
			{
				rbInseratAustria.Checked = true;
			}
			else
			{
				rbAuktionAustria.Checked = true;
			}

			bool childWindowOpen =
				cdlg != null && cdlg.Visible ||
				cfold != null && cfold.Visible ||
				edlg != null && edlg.Visible ||
				elist != null && elist.Visible ||
				nStatusDlgOpen != 0;

			// Fixed price uses the replacement label text; auctions and classifieds show the
			// sales-price wording.
			lbEinstellpreis.Text = bFestpreis ? sReplaceEinstellpreis : "Verkaufs&preis";

			rbNetto.Enabled = ( ! childWindowOpen && bGewerblich);

			toolTip4.Active = (bGewerblich && cbEnableToolTips.Checked);

			int nMaxArtikel;
			// i is reused here as the quantity limit after the profile loop; it uses the same
			// 9999/9/1 rule as ShowData.
			if(bGewerblich)
			{
				i = nMaxArtikel =
					bFestpreis ? 9999 : 1;
			}
			else
			{
				i = nMaxArtikel =
					bFestpreis ? 9 : 1;
			}

			numArtikelUpDownAustria.Maximum = nMaxArtikel;

			if(iArtikel > i)
			{
				iArtikel = i;
			}

			// Startpreis-Feld aus- bzw. einschalten

			panelStartpreisAustria.Enabled = (  ! childWindowOpen && ! bFestpreis && ! bInserat);
			lbEuro1.Enabled =		panelStartpreisAustria.Enabled;

			cbUStEinkaufskosten.Enabled = (bNetto && ! childWindowOpen);
			cbUStVersandkosten.Enabled = (bNetto && ! childWindowOpen && cbVersandkostenprofil.Text == "Freie Eingabe");

			panelUStVerkäuferkosten2.Enabled = ( childWindowOpen || bNetto);

			string tooltipVerkäuferkosten = "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält";
			toolTip1.SetToolTip(cbUStEinkaufskosten, 		bNetto ? tooltipVerkäuferkosten : "" );
			toolTip1.SetToolTip(cbUStVersandkosten, 		bNetto ? tooltipVerkäuferkosten : "" );
			toolTip1.SetToolTip(cbUStVerpackung, 			bNetto ? tooltipVerkäuferkosten : "" );
			toolTip1.SetToolTip(cbUStSonstigeKosten,	bNetto ? tooltipVerkäuferkosten : "" );

			cbUStSonderertrag.Checked = 	bNetto ? bUStSonderertrag : true;
			cbUStEinkaufskosten.Checked = 	bNetto ? bUStEinkaufskosten : true;
			// Entry 1 is the Amazon shipping selection, which keeps shipping VAT unticked in net
			// mode.
			cbUStVersandkosten.Checked = 	bNetto ? (cbVersandkostenprofil.SelectedIndex != 1 && bUStVersandkosten) : true;
			cbUStVerpackung.Checked = 		bNetto ? bUStVerpackung : true;
			cbUStSonstigeKosten.Checked = 	bNetto ? bUStSonstigeKosten : true;

			// Fee VAT is never editable here, and its tooltip is cleared.
			panelUStAngebotsgebühr.Enabled = false;
			toolTip1.SetToolTip( cbUStAngebotsgebühr, ""  );

			// Both fee boxes and the commission box depend only on bEbayNetto when net entry is
			// on.
			cbUStAngebotsgebühr.Checked =
			cbUStOptionsgebühr.Checked =
				bNetto ? ! bEbayNetto : true;

			cbUStVerkaufsprovision.Checked =
				bNetto ? ! bEbayNetto : true;

			cbUStProvisionKVK.Checked = cbUStVerkaufsprovision.Checked;
			cbUStAnzeigenGebühr.Checked = cbUStVerkaufsprovision.Checked;
			cbUStCountryFee.Checked = cbUStVerkaufsprovision.Checked;
			cbUStBetriebskosten.Checked = cbUStVerkaufsprovision.Checked;

			cbKategorie1Austria.SelectedIndex 			= EbayListboxIndex ( iKategorie1Index );
			cbKategorie2Austria.SelectedIndex 			= EbayListboxIndex ( iKategorie2Index );

			ControlMindestpreis();
			cbShopAustria.SelectedIndex 				= iShopIndex;
			cbServicestatusAustria.SelectedIndex 		= iServicestatus;
			cbRuntimeAustria.SelectedIndex 			= iShopLaufzeitIndex;
			cbLieferlandAustria.SelectedIndex 			= iLieferlandIndex;

			cbMindestpreisAustria.Checked 				= bMindestpreis;

			tbStartpreisAustria.Text 		= StringConvert(dStartpreis);
			tbMindestpreisAustria.Text 	= StringConvert(dMindestpreis);

			cbUntertitelAustria.Checked 	= bUntertitel;

			if(bGaleriePlus) rbGaleriePlusAustria.Checked = true;
			else if(bGaleriebild) rbGaleriebildAustria.Checked = true;
			else rbKeinGaleriebildAustria.Checked = true;

			cbStartzeitAustria.Checked 	= bStartzeit;
			cbVorlagenAustria.Checked 	= bVorlagen;
			cbPrivatlisteAustria.Checked 	= bPrivatliste;

			numArtikelUpDownAustria.Value = (decimal)iArtikel;
			numBilderUpDownAustria.Value = (decimal)iBilder;
			cbXXLAustria.Checked 			= bXXL;

			LaufendBiddingPossible = ( ! childWindowOpen && bGewerblich);
			cbShopAustria.Enabled = LaufendBiddingPossible;
			cbServicestatusAustria.Enabled = cbShopAustria.Enabled;

			cbRuntimeAustria.Enabled = ( ! childWindowOpen && ( bFestpreis || bInserat));

			cbEnablePayPal.Checked = bEnablePayPal;

			tbKäuferVersandkosten.Text = StringConvert(dKäuferVersandkosten);

			cbUStSonderertrag.Enabled = ( ! childWindowOpen && bSonderertrag && bNetto);

			if(bSonderertrag)
			{
				tbSonderertrag.Text = StringConvert(dSonderertrag);
				tooltipVerkäuferkosten = "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält";
				toolTip1.SetToolTip(cbUStSonderertrag, bNetto ? tooltipVerkäuferkosten : "" );
			}

			this.tbEinkaufskosten.Text 	= StringConvert(dEinkaufskosten);

			this.tbGewicht.Text 		= GrammConvert(dGewicht);
			this.tbGewichtMCF.Text = this.tbGewicht.Text;
			this.tbVerpackung.Text 		= StringConvert(dVerpackung);
			this.tbSonstigeKosten.Text 	= StringConvert(dSonstigeKosten);

			if(bNetto)
			{
				this.rbNetto.Checked = true;
			}
			else
			{
				this.rbBrutto.Checked = true;
			}

			if(bOptionsgebührManuell)
			{
				tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
			}

			cbPowersellerRabatt.Checked = ! bKeinPowersellerRabatt;
			cbKeineAngebotsgebührAustria.Checked = bKeineAngebotsgebühr;

			SalesFeesControl();
			OptionChangedAustria(false);

			dEinstellpreisBar 	= dEinstellpreis;
			dVerkaufserlösBar	= dVerkaufserlös;

			RetroMode();

			if(bRetroCalc)
			{
				tbUmsatzrendite.Text 	= RenditeConvert(dUmsatzrendite);
				dVerkaufserlösBar	= dUmsatzrendite;

				tbEinstellpreis.Text	= EinstellpreisConvert(dEinstellpreis);

				Berechnung();
			}
			else if(bRenditeVorgabe)
			{

				rbUmsatzrendite.Checked = true;
				tbUmsatzrendite.Text 	= RenditeConvert(dUmsatzrendite);
				dVerkaufserlösBar	= dUmsatzrendite;
				// Same no-margin sentinel check as in ShowData.
				if(dUmsatzrendite == (-1))
				{
					tbEinstellpreis.Text		= String.Empty;
					tbVerkaufserlös.Text		= String.Empty;
				}
				else
				{
					Berechnung();
				}
			}
			else if(bErlösVorgabe)
			{
				rbVerkaufserlös.Checked = true;
				tbVerkaufserlös.Text 	= ErlösConvert(dVerkaufserlös);

				Berechnung();
			}
			else
			{
				rbEinstellpreis.Checked = true;
				tbEinstellpreis.Text 	= EinstellpreisConvert(dEinstellpreis);

				Berechnung();

			}
			fokus = "";
			if(tbSonderertrag.Enabled) fokus = cbUStSonderertrag.Checked ? "Geben Sie hier einen Bruttobetrag ein" : "Geben Sie hier einen Nettobetrag ein" ;

			string note = "";
			if(String.IsNullOrEmpty(sNotiz))
			{
				note = "--" + sReplaceNotiz + "--";
			}
			else
			{
				note = sNotiz.Replace("\\n", "\r\n");
			}
			tbNote.Text = note;
			tbNote.Select(0,0);

			toolTip1.SetToolTip(tbSonderertrag, fokus);

			ToolTipsVerkäuferkosten();

			UpdateNaviPos();

			ClearUpdate();

			// Same temporary bLoadExtern override around the focus change as in ShowData.
			bool bLoadExtern_old = bLoadExtern;
			bLoadExtern = true;
			cbTrap.Focus();
			bLoadExtern = bLoadExtern_old;
		}
		#endregion

        /// <summary>
        /// Blanks the shipping-cost box and the outputs of the current calculation mode. The input
        /// box of that mode keeps its text: in retro mode price and margin, otherwise the one
        /// preset field.
        /// </summary>
        private void EmptyFieldsOnInvalidShippingCosts()
        {
			// Handlers are detached first so that clearing the boxes does not start a
			// recalculation. Removing a delegate built from the same method removes the matching
			// subscription; if none exists, the removal does nothing.
			tbVersandkosten.TextChanged -=	new System.EventHandler(this.tbVersandkosten_TextChanged);
			tbEinstellpreis.TextChanged -=	new System.EventHandler(this.tbEinstellpreis_TextChanged);
			tbVerkaufserlös.TextChanged -=	new System.EventHandler(this.tbVerkaufserlös_TextChanged);
			tbUmsatzrendite.TextChanged -=	new System.EventHandler(this.tbUmsatzrendite_TextChanged);

			tbVersandkosten.Text = "";
			if(bRetroCalc)
			{
				tbVerkaufserlös.Text	= "";
			}
			else if(bRenditeVorgabe)
			{
				tbEinstellpreis.Text	= "";
				tbVerkaufserlös.Text	= "";
			}
			else if(bErlösVorgabe)
			{
				tbEinstellpreis.Text	= "";
				tbUmsatzrendite.Text	= "";
			}
			else
			{
				tbVerkaufserlös.Text	= "";
				tbUmsatzrendite.Text	= "";
			}
			// These fee result boxes are cleared in every mode.
			tbProvision.Text = "";
			tbProvisionKVK.Text = "";
			tbProvisionFix.Text = "";
			tbAnzeigenGebühr.Text = "";
			tbCountryFee.Text = "";
			tbPayPal.Text = "";
			// The handlers are reattached after clearing; if one had not been attached before, it
			// is attached from here on.
			tbVersandkosten.TextChanged +=	new System.EventHandler(this.tbVersandkosten_TextChanged);
			tbEinstellpreis.TextChanged +=	new System.EventHandler(this.tbEinstellpreis_TextChanged);
			tbVerkaufserlös.TextChanged +=	new System.EventHandler(this.tbVerkaufserlös_TextChanged);
			tbUmsatzrendite.TextChanged +=	new System.EventHandler(this.tbUmsatzrendite_TextChanged);
        }
    }
}
