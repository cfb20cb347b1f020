/*
 * Charging is a Windows Forms window built from designer panels, labels, separator pictures and
 * buttons, with public fields for amounts, flags and text. The constructor builds the controls,
 * gives default text to five of the replacement strings, and then records two layouts from the
 * designer geometry. One layout is the designer size and positions as they stand. The other is a
 * Brutto variant computed by taking the panelBrutto and panelUmsatzsteuer widths off and adding
 * the panelSteuersatz width. Keeping both sets of numbers in fields lets the form switch between
 * them without measuring again. DisposeComponents releases the designer component container.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Printing;

namespace EvtaVel
{
	public partial class Charging : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts as null; DisposeComponents disposes it only once it has been assigned.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panelTable;
		private System.Windows.Forms.Label labelCaption;
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.Label lbCaption;
		private System.Windows.Forms.Label lbFolder;
		private System.Windows.Forms.Label lbPosten;
		private System.Windows.Forms.Panel panelPosten;
		private System.Windows.Forms.Panel panelNetto;
		private System.Windows.Forms.Panel panelUmsatzsteuer;
		private System.Windows.Forms.Panel panelBrutto;
		private System.Windows.Forms.Panel panelSteuersatz;
		private System.Windows.Forms.Panel panelSaldo;
		private System.Windows.Forms.Panel panelUstSaldo;
		private System.Windows.Forms.Panel panelSaldoBrutto;
		private System.Windows.Forms.Label lbEinnahmen;
		private System.Windows.Forms.Label lbPostenVerkaufspreis;
		private System.Windows.Forms.Label lbPostenKäuferVersandkosten;
		private System.Windows.Forms.Label lbPostenGesamtpreis;
		private System.Windows.Forms.Label lbPostenSonderertrag;
		private System.Windows.Forms.Label lbPostenSummeEinnahmen;
		private System.Windows.Forms.Label lbVerkäuferkosten;
		private System.Windows.Forms.Label lbPostenEinkaufskosten;
		private System.Windows.Forms.Label lbPostenVersandkosten;
		private System.Windows.Forms.Label lbPostenVerpackung;
		private System.Windows.Forms.Label lbPostenSonstigeKosten;
		private System.Windows.Forms.Label lbPostenSummeVerkäuferkosten;
		private System.Windows.Forms.Label lbPostenAngebotsgebühr;
		private System.Windows.Forms.Label lbPostenOptionsgebühr;
		private System.Windows.Forms.Label lbPostenProvision;
		private System.Windows.Forms.Label lbPostenProvVersand;
		private System.Windows.Forms.Label lbPostenAnzeigenGebühr;
		private System.Windows.Forms.Label lbPostenIntGebühr;
		private System.Windows.Forms.Label lbPostenPayPal;
		private System.Windows.Forms.Label lbPostenSummeVerkaufsgebühren;
		private System.Windows.Forms.Label lbBetrag;
		private System.Windows.Forms.Label lbVerkaufspreis;
		private System.Windows.Forms.Label lbKäuferVersandkosten;
		private System.Windows.Forms.Label lbGesamtpreis;
		private System.Windows.Forms.Label lbSonderertrag;
		private System.Windows.Forms.Label lbSummeEinnahmen;
		private System.Windows.Forms.Label lbEinkaufskosten;
		private System.Windows.Forms.Label lbVersandkosten;
		private System.Windows.Forms.Label lbVerpackung;
		private System.Windows.Forms.Label lbSonstigeKosten;
		private System.Windows.Forms.Label lbSummeVerkäuferkosten;
		private System.Windows.Forms.Label lbVerkaufsgebühren;
		private System.Windows.Forms.Label lbAngebotsgebühr;
		private System.Windows.Forms.Label lbOptionsgebühr;
		private System.Windows.Forms.Label lbProvision;
		private System.Windows.Forms.Label lbProvVersand;
		private System.Windows.Forms.Label lbProvVersandBrutto;
		private System.Windows.Forms.Label lbAnzeigenGebühr;
		private System.Windows.Forms.Label lbIntGebühr;
		private System.Windows.Forms.Label lbPayPal;
		private System.Windows.Forms.Label lbSummeVerkaufsgebühren;
		private System.Windows.Forms.Label lbUmsatzsteuer;
		private System.Windows.Forms.Label lbUstVerkaufspreis;
		private System.Windows.Forms.Label lbUstKäuferVersandkosten;
		private System.Windows.Forms.Label lbUstGesamtpreis;
		private System.Windows.Forms.Label lbUstSonderertrag;
		private System.Windows.Forms.Label lbSummeUstEinnahmen;
		private System.Windows.Forms.Label lbUstEinkaufskosten;
		private System.Windows.Forms.Label lbUstVersandkosten;
		private System.Windows.Forms.Label lbUstVerpackung;
		private System.Windows.Forms.Label lbUstSonstigeKosten;
		private System.Windows.Forms.Label lbUstVerkäuferkosten;
		private System.Windows.Forms.Label lbUstAngebotsgebühr;
		private System.Windows.Forms.Label lbUstOptionsgebühr;
		private System.Windows.Forms.Label lbUstProvision;
		private System.Windows.Forms.Label lbUstProvVersand;
		private System.Windows.Forms.Label lbUStAnzeigenGebühr;
		private System.Windows.Forms.Label lbUStIntGebühr;
		private System.Windows.Forms.Label lbUstPayPal;
		private System.Windows.Forms.Label lbUstVerkaufsgebühren;
		private System.Windows.Forms.Label lbBetragBrutto;
		private System.Windows.Forms.Label lbVerkaufspreisBrutto;
		private System.Windows.Forms.Label lbKäuferVersandkostenBrutto;
		private System.Windows.Forms.Label lbGesamtpreisBrutto;
		private System.Windows.Forms.Label lbSonderertragBrutto;
		private System.Windows.Forms.Label lbSummeEinnahmenBrutto;
		private System.Windows.Forms.Label lbEinkaufskostenBrutto;
		private System.Windows.Forms.Label lbVersandkostenBrutto;
		private System.Windows.Forms.Label lbVerpackungBrutto;
		private System.Windows.Forms.Label lbSonstigeKostenBrutto;
		private System.Windows.Forms.Label lbSummeVerkäuferkostenBrutto;
		private System.Windows.Forms.Label lbAngebotsgebührBrutto;
		private System.Windows.Forms.Label lbOptionsgebührBrutto;
		private System.Windows.Forms.Label lbProvisionBrutto;
		private System.Windows.Forms.Label lbAnzeigenGebührBrutto;
		private System.Windows.Forms.Label lbIntGebührBrutto;
		private System.Windows.Forms.Label lbPayPalBrutto;
		private System.Windows.Forms.Label lbSummeVerkaufsgebührenBrutto;
		private System.Windows.Forms.Label lbSteuersatz;
		private System.Windows.Forms.Label lbSteuersatzVerkaufspreis;
		private System.Windows.Forms.Label lbSteuersatzKäuferVersandkosten;
		private System.Windows.Forms.Label lbSteuersatzSonderertrag;
		private System.Windows.Forms.Label lbSteuersatzEinkaufskosten;
		private System.Windows.Forms.Label lbSteuersatzVersandkosten;
		private System.Windows.Forms.Label lbSteuersatzVerpackung;
		private System.Windows.Forms.Label lbSteuersatzSonstigeKosten;
		private System.Windows.Forms.Label lbSteuersatzOptionsgebühr;
		private System.Windows.Forms.Label lbSteuersatzAngebotsgebühr;
		private System.Windows.Forms.Label lbSteuersatzProvision;
		private System.Windows.Forms.Label lbSteuersatzProvVersand;
		private System.Windows.Forms.Label lbSteuersatzAnzeigenGebühr;
		private System.Windows.Forms.Label lbSteuersatzIntGebühr;
		private System.Windows.Forms.Label lbSteuersatzPayPal;
		private System.Windows.Forms.Label lbVerkaufserlös;
		private System.Windows.Forms.Label lbSaldo;
		private System.Windows.Forms.Label lbUstSaldo;
		private System.Windows.Forms.Label lbSaldoBrutto;
		private System.Windows.Forms.Label lbResult1;
		private System.Windows.Forms.Label lbResult2;
		private System.Windows.Forms.Label lbResult3;
		private System.Windows.Forms.Label lbHint;
		private System.Windows.Forms.PictureBox pbSeparator1;
		private System.Windows.Forms.PictureBox pbSeparator2;
		private System.Windows.Forms.PictureBox pbSeparator3;
		private System.Windows.Forms.PictureBox pbSeparator4;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolTip toolTip1;

		public string sReplaceEinstellpreis, sReplaceVerkaufserlös, sReplaceUmsatzrendite, sReplaceSonstigeKosten, sReplaceAngebotsgebühr, sReplaceOptionsgebühr, sReplaceAnderePlattform, sReplacePayPal;
		public EventHandler myEvent;
		public Point ChargeWndLocation;
		public string sAngebot, sOrdner;
		public string sInvalidCalcMessage;
		public decimal dVerkaufspreis, dKäuferVersandkosten, dSonderertrag, dEinkaufskosten, dVersandkosten, dVerpackung, dSonstigeKosten, dAngebotsgebühr, dOptionsgebühr, dProvision, dProvVersand, dEbayProvFix, dAnzeigenGebühr, dIntGebühr, dPayPal,
			dUStVerkauf, dUStSonderertrag, dUStEinkaufskosten, dUStVersandkosten, dUStVerpackung, dUStSonstigeKosten, dUStVerkaufsgebühr;

		public int deltax;
		public bool bNetto, bFestpreis;

		public bool bEnableEbay, bEnableEbayAustria, bEbayNetto;
		public bool bEnableAmazon, bAmazonVersand, bMultichannelFBA;
		public bool bVorgaben6stellig;
		public bool bUStSonderertrag, bUStEinkaufskosten, bUStVersandkosten, bUStVerpackung, bUStSonstigeKosten, bUStAuktionsgebühr;
		public bool bVersandkostenTaxFree;
		public bool bKonstanteRenditeVorgabe, bInvalidCalc, bRetroCalc;
		public bool bEnableEbayPayProc;
		public bool bSonderertrag, bRenditeVorgabe, bErlösVorgabe;
		public bool bMissingCategory;
		public bool bPrintLandscape;

		public bool bToolTips;

		Bitmap memoryImage;
		/// <summary>
		/// Designer location of lbResult2, captured in the constructor before any layout change can
		/// move it.
		/// </summary>
		Point pointResult2Brutto;
		/// <summary>
		/// widthNetto and heightBrutto are copied from the designer form size, while widthBrutto is
		/// derived from it. The layout comes from the designer values whatever size the form later
		/// takes.
		/// </summary>
		int widthNetto, widthBrutto, heightBrutto;
		/// <summary>
		/// The Netto values are the designer positions. The Brutto values for panelTable and the
		/// buttons are shifted copies, worked out once in the constructor.
		/// </summary>
		int panelTableLeftNetto, panelTableLeftBrutto, panelPostenLeftNetto, buttonCloseLeftNetto, buttonCloseLeftBrutto, buttonCloseTopBrutto, buttonPrintLeftNetto, buttonPrintLeftBrutto;


		////////////////////////////////////////////////////////////////////
		// Print
		////////////////////////////////////////////////////////////////////
		int printCopies, printCopyCount;
		bool bPrintBlack;


		/// <summary>
		/// InitializeComponent must run before everything below, because each measurement reads the
		/// size or position of a control it creates. Reading them first would hit controls that do
		/// not exist yet.
		/// </summary>
		public Charging()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			// Only these five replacement strings get text here; sReplaceAngebotsgebühr,
			// sReplaceOptionsgebühr and sReplaceAnderePlattform stay null in the constructor.
			sReplaceEinstellpreis = "Einstellpreis";
			sReplaceVerkaufserlös = "Verkaufserlös";
			sReplaceUmsatzrendite = "Umsatzrendite";
			sReplaceSonstigeKosten = "Sonstige Kosten";
			sReplacePayPal = "PayPal";


			// This is the horizontal gap between the right edges of the two panels. For example,
			// if panelNetto.Right is 400 and panelSteuersatz.Right is 520, deltax is 120. It is
			// negative if panelSteuersatz ends further left.
			deltax = panelSteuersatz.Right - panelNetto.Right;

			// The designer size is taken as the Netto width and the Brutto height, so the Brutto
			// layout keeps the same height and changes only in width.
			widthNetto = Width;
			heightBrutto = Height;
			buttonCloseLeftNetto = buttonClose.Left;
			buttonPrintLeftNetto = buttonPrint.Left;
			panelTableLeftNetto = panelTable.Left;
			panelPostenLeftNetto = panelPosten.Left;

			// Storing the designer location keeps a fixed point to place lbResult2 back at after
			// the layout changes.
			pointResult2Brutto = lbResult2.Location;


			// The Brutto width drops the panelBrutto and panelUmsatzsteuer columns and adds room
			// for panelSteuersatz. For example, with a width of 900 and panel widths of 120, 110
			// and 60, the result is 900 - 120 - 110 + 60 = 730.
			widthBrutto = widthNetto - panelBrutto.Width - panelUmsatzsteuer.Width + panelSteuersatz.Width;
			// This centres the panelPosten and panelNetto columns in the Brutto width, then
			// subtracts panelPosten's own offset inside panelTable. The result is the table's left
			// edge rather than the column's. The division is integer and truncates. For example,
			// (730 - 300 - 120) / 2 - 10 = 145.
			panelTableLeftBrutto = (widthBrutto - panelPosten.Width - panelNetto.Width) / 2 - panelPostenLeftNetto;
			// Both buttons move left by the same width change as the form, so they keep their
			// distance from the right edge. With the numbers above, a Print button at 780 moves to
			// 780 - 170 = 610.
			buttonPrintLeftBrutto = buttonPrintLeftNetto - panelBrutto.Width - panelUmsatzsteuer.Width + panelSteuersatz.Width;
			buttonCloseLeftBrutto = buttonCloseLeftNetto - panelBrutto.Width - panelUmsatzsteuer.Width + panelSteuersatz.Width;
			buttonPrintLeftBrutto = buttonPrintLeftNetto - panelBrutto.Width - panelUmsatzsteuer.Width + panelSteuersatz.Width;
			// The Close button keeps its designer top in the Brutto layout, which matches the
			// unchanged form height.
			buttonCloseTopBrutto = buttonClose.Top;
		}

		/// <summary>
		/// Releases the designer components held in components and does nothing when components is
		/// still null. It leaves the controls and memoryImage alone.
		/// </summary>
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
	}
}
