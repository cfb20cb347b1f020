using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Hands the figures of the current offer to the open fee table (cdlg), the way
		/// OpenCalcFolder hands its values to CalcFolder. The caller then loads or reloads the
		/// table.
		/// </summary>
		private void LoadChargePara()
		{
			cdlg.sAngebot = toolStripAngebot.Text;
			cdlg.sOrdner = toolStripAngebotsordner.Text;
			// The table shows the main window's hint as its message for calculations that
			// cannot be shown.
			cdlg.sInvalidCalcMessage = lbHints.Text;

			cdlg.dVerkaufspreis = dEinstellpreis;
			cdlg.dKäuferVersandkosten = dKäuferVersandkosten;
			cdlg.dSonderertrag = dSonderertrag;
			cdlg.dEinkaufskosten = dEinkaufskosten;
			cdlg.dVersandkosten = dVersandkosten;
			cdlg.dVerpackung = dVerpackung;
			cdlg.dSonstigeKosten = dSonstigeKosten;
			cdlg.dAngebotsgebühr = dAngebotsgebühr;
			cdlg.dOptionsgebühr = dOptionsgebühr;
			cdlg.dProvision = dProvision;
			// With eBay's payment processing the row holds the fixed fee per order, as in SummeGebühren.
			cdlg.dProvVersand = (bEnableEbay || bEnableEbayAustria) && bEnableEbayPayProc ? dEbayProvFix : dProvisionKVK;
			cdlg.dEbayProvFix = dEbayProvFix;
			// eBay.at's table shows its operating cost in this row (Gesetzliche Betriebskosten).
			cdlg.dAnzeigenGebühr = bEnableEbayAustria ? dBetriebskosten : dAnzeigenGebühr;
			cdlg.dIntGebühr = dIntGebühr;
			cdlg.dPayPal = dPayPalGebühr;

			cdlg.dUStVerkauf = dUStVerkauf;
			cdlg.dUStSonderertrag = dUStSonderertrag;
			cdlg.dUStEinkaufskosten = dUStEinkaufskosten;
			cdlg.dUStVersandkosten = dUStVersandkosten;
			cdlg.dUStVerpackung = dUStVerpackung;
			cdlg.dUStSonstigeKosten = dUStSonstigeKosten;
			cdlg.dUStVerkaufsgebühr = dUStVerkaufsgebühr;

			cdlg.bNetto = bNetto;
			cdlg.bFestpreis = bFestpreis;
			cdlg.bEnableEbay = bEnableEbay;
			cdlg.bEnableEbayAustria = bEnableEbayAustria;
			cdlg.bEbayNetto = bEbayNetto;
			cdlg.bEnableAmazon = bEnableAmazon;
			// Profile 1 is "Amazon Versand": FBA on Amazon, Multichannel (MCF) elsewhere.
			cdlg.bAmazonVersand = bEnableAmazon && cbAmazonVersand.Checked;
			cdlg.bMultichannelFBA = !bEnableAmazon && cbVersandkostenprofil.SelectedIndex == 1;
			cdlg.bVorgaben6stellig = bVorgaben6stellig;
			cdlg.bUStSonderertrag = bUStSonderertrag;
			cdlg.bUStEinkaufskosten = bUStEinkaufskosten;
			cdlg.bUStVersandkosten = bUStVersandkosten;
			cdlg.bUStVerpackung = bUStVerpackung;
			cdlg.bUStSonstigeKosten = bUStSonstigeKosten;
			cdlg.bUStAuktionsgebühr = bUStAuktionsgebühr;
			int p = cbVersandkostenprofil.SelectedIndex;
			cdlg.bVersandkostenTaxFree = p >= 0 && p < ShipCostProfileArray.Count && ((ShipCostProfile)ShipCostProfileArray[p]).taxfree;
			cdlg.bKonstanteRenditeVorgabe = bRenditeVorgabe && bKonstanteRendite;
			cdlg.bInvalidCalc = (dVersandkosten == -1);
			cdlg.bRetroCalc = bRetroCalc;
			cdlg.bEnableEbayPayProc = bEnableEbayPayProc;
			cdlg.bSonderertrag = bSonderertrag;
			cdlg.bRenditeVorgabe = bRenditeVorgabe;
			cdlg.bErlösVorgabe = bErlösVorgabe;
			// The same checks as ShowHints: no eBay or no Amazon category chosen.
			cdlg.bMissingCategory = ((bEnableEbay || bEnableEbayAustria) && iKategorie1Index == -1)
				|| (bEnableAmazon && cbAmazonKategorie.SelectedIndex <= 0);
			cdlg.bPrintLandscape = bPrintLandscape;
		}
	}
}
