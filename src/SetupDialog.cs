/*
 * Defines a settings dialog as a WinForms form. It keeps its controls as private fields and its
 * setting values as public fields that other code can read and write. The constructor builds the
 * controls with InitializeComponent and then does three things. It adjusts the padding of four
 * panels, attaches one shared Paint handler to nine group boxes, and enables one radio button.
 * These steps use controls that InitializeComponent sets up, so they must stay after that call.
 * DisposeComponents releases the components container, if one exists.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace EvtaVel
{
	public partial class SetupDialog : Form
	{
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Container that DisposeComponents releases. It can be null, and DisposeComponents checks
		/// for that before disposing.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ToolTip toolTip1;
		private ContextMenuStrip contextMenuStripTextbox;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemUndo2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemCut2;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemCopy2;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemPaste2;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemDelete2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemSelectAll2;
		/// <summary>
		/// A second context menu strip, kept apart from contextMenuStripTextbox and its edit items;
		/// nothing in this constructor attaches it to a control.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStripTrap;

		private Panel panelUmsatzsteuersätze;
		private Panel panelVerkaufskanal;
		private Panel panelWeitereEinstellungen;
		private Panel panelUpdates;
		private Panel panelErsetzungen;

		private Button buttonUmsatzsteuersätzeOff;
		private Button buttonVerkaufskanalOff;
		private Button buttonWeitereEinstellungenOff;
		private Button buttonUpdatesOff;
		private Button buttonErsetzungenOff;

		private Button buttonUmsatzsteuersätze;
		private Button buttonVerkaufskanal;
		private Button buttonWeitereEinstellungen;
		private Button buttonUpdates;
		private Button buttonErsetzungen;

		private Button buttonHelp;
		private Button buttonOkay;
		private Button buttonCancel;

		/// <summary>
		/// Holds a single Button reference. The constructor never assigns it, so it stays null
		/// until other code sets it.
		/// </summary>
		private Button buttonMouseOver;

		private bool bHelpRequest;
		private bool bTextboxHelpFlag;
		private bool bCboxHelpFlag;
		private bool bReplaceHelpFlag;

		// Value for setup tab
		public decimal dUStVerkauf;
		/// <summary>
		/// The decimal value fields start at 0 until a caller assigns them. The constructor neither
		/// fills them nor reads them back from the controls.
		/// </summary>
		public decimal dUStSonderertrag;
		public decimal dUStEinkaufskosten;
		public decimal dUStVersandkosten;
		public decimal dUStVerpackung;
		public decimal dUStSonstigeKosten;
		public decimal dUStVerkaufsgebühr;
		/// <summary>
		/// Each X-suffixed field repeats the base name of a field above it, such as dUStVerkauf and
		/// dUStVerkaufX. Both members of a pair are independent public decimals, and neither is
		/// derived from the other here.
		/// </summary>
		public decimal dUStVerkaufX;
		public decimal dUStSonderertragX;
		public decimal dUStEinkaufskostenX;
		public decimal dUStVersandkostenX;
		public decimal dUStVerpackungX;
		public decimal dUStSonstigeKostenX;
		public decimal dUStVerkaufsgebührX;
        /// <summary>
        /// Public flag that starts as false; nothing in the constructor links it to the cbEbayNetto
        /// check box.
        /// </summary>
        public bool bEbayNetto;

		// Controls for setup tab	
		private GroupBox groupBoxUst;
		private Panel panelUStAll;
		private Panel panelUStVerkauf;
		private Panel panelUStEinkauf;
		private Panel panelUStSonderertrag;
		private Panel panelUStVersandkosten;
		private Panel panelUStVerpackung;
		private Panel panelUStSonstigeKosten;
		private Panel panelUStVerkaufsgebühr;
		private ComboBox cbUStAll;
		private ComboBox cbUStVerkauf;
		private ComboBox cbUStEinkauf;
		private ComboBox cbUStSonderertrag;
		private ComboBox cbUStVersandkosten;
		private ComboBox cbUStVerpackung;
		private ComboBox cbUStSonstigeKosten;
		private ComboBox cbUStVerkaufsgebühr;
		private GroupBox groupBoxEbayNetto;
		private CheckBox cbEbayNetto;
		private PictureBox pictureBox1;
		private Label lbAllPositions;
		private Label lbProzentAll;
		private Label lbArtikelverkauf;
		private Label lbEinkaufskosten;
		private Label lbSonderertrag;
		private Label lbVersandkosten;
		private Label lbVerpackungskosten;
		private Label lbSonstigeKosten;
		private Label lbGebühren;

		// Value for setup tab
		public bool bEnableEbay;
		public bool bEnableAmazon;
		public bool bEnableEbayAustria;
		/// <summary>
		/// Decimal rates and limits for the sales channels, held separately from the check boxes
		/// and text boxes further down; nothing shown copies between them.
		/// </summary>
		public decimal dEbayVolumenrabatt;
		public decimal dEbayGarantieRabatt;
		public decimal dEbayWachstumsrabatt;
		public bool bPlatinShopDiscount;
		public decimal dAndereProvRate;
		public decimal dAndereProvMin;
		public decimal dAndereProvMax;
		public bool bAnderesProvVersandkosten;
		public bool bProvNetBase;
		public decimal dEbayVolumenrabattX;
		public decimal dEbayGarantieRabattX;
		public decimal dEbayWachstumsrabattX;
		public decimal dAndereProvRateX;
		public decimal dAndereProvMinX;
		public decimal dAndereProvMaxX;

		// Controls for setup tab	
		private GroupBox groupBoxVerkaufskanal;
		private RadioButton rbVerkaufskanalEbayDe;
		private RadioButton rbVerkaufskanalEbayAt;
		private RadioButton rbVerkaufskanalAmazon;
		private RadioButton rbAnderePlattform;
		private GroupBox groupBoxEbayDiscount;
		private Panel panelEbayVolumenrabatt;
		private Panel panelEbayPowersellerRabatt;
		private Panel panelEbayWachstumsrabatt;
		private ComboBox cbEbayVolumenrabatt;
		private ComboBox cbEbayPowersellerRabatt;
		private ComboBox cbEbayWachstumsrabatt;
		private CheckBox cbPlatinShopDiscount;
		private Label lbEbayPowersellerRabatt;
		private GroupBox groupBoxProvAnderePlattform;
		private Panel panelAndereProvRate;
		private Panel panelAndereProvMin;
		private Panel panelAndereProvMax;
		private TextBox tbAndereProvRate;
		private TextBox tbAndereProvMin;
		private TextBox tbAndereProvMax;
		private CheckBox cbProvisionVersandkosten;
		private Panel panelProvTax;
		private RadioButton rbProvIncludeTax;
		private RadioButton rbProvExcludeTax;
		private Label lbAndereProvMin;
		private Label lbAndereProvMax;
		private Label lbEbayVolumenrabatt;
		private Label lbEbayWachstumsrabatt;
		private Label lbVerkaufsprovision;

		// Value for setup tab
		public decimal dPayPalPercent;
		public decimal dPayPalFix;
		public bool bOptionsgebührManuell;
		public bool bAmazonMCF;
		public bool bEnableMCF;
		public bool bSortList;
		public bool bSonderertrag;
		public bool bCsvSerialMode;
		public bool bCSVdelimiter;
		public decimal dGBP_EUR_ExchangeRate;
		/// <summary>
		/// An sbyte, so it can only hold values from -128 to 127. Any delimiter character stored
		/// here must fit that range, or the conversion will truncate or throw.
		/// </summary>
		public sbyte csvFieldDelimiter;
		public decimal dPayPalPercentX;
		public decimal dPayPalFixX;
		public decimal dEbayPayProcPercentX;
		public decimal dEbayPayProcFixX;
		public decimal dGBP_EUR_ExchangeRateX;

		// Controls for setup tab
		private GroupBox groupBoxPayPal;
		private Panel panelPayPalPercent;
		private ComboBox cbPayPalPercent;
		private TextBox tbPayPalFix;
		private Label lbPayPalFestbetrag;
		private Label lbPayPalProcent;
		private Panel panelPayPalFix;
		private GroupBox groupBoxVerschiedenes;
		private RadioButton rbTextfeld;
		private RadioButton rbListenfeld;
		private Panel panelSerialMode;
		private RadioButton rbSerialModeCsv;
		private RadioButton rbSerialModeXml;
		private CheckBox cbOptionsgebührManuell;
		private CheckBox cbSortierung;
		private CheckBox cbAmazonMCF;
		private CheckBox cbSonderertrag;
		private CheckBox cbCSVdelimiter;
		private Panel panelFieldDelimiter;
		private ComboBox cbFieldDelimiter;
		private Panel panelExchangeRate;
		private TextBox tbExchangeRate;
		private Label lbListenfeld;
		private Label lbSerialMode;
		private Label lbDelimiter;

		// Controls for setup tab
		private GroupBox groupBoxUpdates;
		private CheckBox cbUpdatesAuto;
		private Button buttonSucheUpdates;

		// Panels and controls for panelErsetzungen and groupBoxReplacements
		public Point SetupDialogLocation;
		private Panel panelEinstellpreis;
		private Panel panelVerkaufserlös;
		private Panel panelUmsatzrendite;
		private Panel panelSonstigeKosten;
		private Panel panelPayPal;
		private Panel panelSonderertrag;
		private Panel panelBreakEven;
		private Panel panelWeitereKosten1;
		private Panel panelWeitereKosten2;
		private Panel panelNotiz;
		private Panel panelAnderePlattform;
		private Panel panelAngebotsgebühr;
		private Panel panelOptionsgebühr;
		/// <summary>
		/// The replacement strings start as null, not empty. Code that reads them before they are
		/// assigned must handle null.
		/// </summary>
		public string sReplaceEinstellpreis;
		public string sReplaceVerkaufserlös;
		public string sReplaceUmsatzrendite;
		public string sReplaceSonstigeKosten;
		public string sReplacePayPal;
		public string sReplaceSonderertrag;
		public string sReplaceBreakEven;
		public string sReplaceWeitereKosten1;
		public string sReplaceWeitereKosten2;
		public string sReplaceNotiz;
		public string sReplaceAnderePlattform;
		public string sReplaceAngebotsgebühr;
		public string sReplaceOptionsgebühr;
		private GroupBox groupBoxReplacements;
		private TextBox tbEinstellpreis;
		private TextBox tbVerkaufserlös;
		private TextBox tbUmsatzrendite;
		private TextBox tbSonstigeKosten;
		private TextBox tbPayPal;
		private TextBox tbSonderertrag;
		private TextBox tbBreakEven;
		private TextBox tbWeitereKosten1;
		private TextBox tbWeitereKosten2;
		private TextBox tbNotiz;
		private TextBox tbAnderePlattform;
		private TextBox tbAngebotsgebühr;
		private TextBox tbOptionsgebühr;
		private Panel panelReplaceEinstellpreis;
		private Panel panelReplaceVerkaufserlös;
		private Panel panelReplaceUmsatzrendite;
		private Panel panelReplaceSonstigeKosten;
		private Panel panelReplacePayPal;
		private Panel panelReplaceSonderertrag;
		private Panel panelReplaceBreakEven;
		private Panel panelReplaceWeitereKosten1;
		private Panel panelReplaceWeitereKosten2;
		private Panel panelReplaceNotiz;
		private Panel panelReplaceAnderePlattform;
		private Panel panelReplaceAngebotsgebühr;
		private Panel panelReplaceOptionsgebühr;
		private ComboBox cbReplaceEinstellpreis;
		private ComboBox cbReplaceVerkaufserlös;
		private ComboBox cbReplaceUmsatzrendite;
		private ComboBox cbReplaceSonstigeKosten;
		private ComboBox cbReplacePayPal;
		private ComboBox cbReplaceSonderertrag;
		private ComboBox cbReplaceBreakEven;
		private ComboBox cbReplaceWeitereKosten1;
		private ComboBox cbReplaceWeitereKosten2;
		private ComboBox cbReplaceNotiz;
		private ComboBox cbReplaceAnderePlattform;
		private ComboBox cbReplaceAngebotsgebühr;
		private ComboBox cbReplaceOptionsgebühr;
		private Button buttonDefault;
		private Label lbProzent1;
		private Label lbProzent2;
		private Label lbProzent3;
		private Label lbProzent4;
		private Label lbProzent5;
		private Label lbProzent6;
		private Label lbProzent7;
		private Label lbProcent8;
		private Label lbProzent9;
		private Label lbProzent11;
		private Label lbProzent12;
		private Label lbEuro1;
		private Label lbEuro2;
		private Label labelReplace2;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Panel panel2;
		private Label label2;
		private Label label1;
		private Label lbEuro;
		private Label label4;
		private Label label8;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label19;

		// Values for about tab
		public int dsCount;
		public bool bMultiInstance;
		public bool bSearchField;
		private bool bUncondDownload;
		private bool bShowServerResponse;

		public bool bUpdatesAuto;
		public bool bUpdate;
		public bool bUpdateRequest;
		public bool bUpdateSuche;
		private bool bIgnoreChange;
		public bool bRegistrated;
		public bool bPremiumVersion;
		public bool bReplacements;
		public bool bToolTips;
		/// <summary>
		/// DateTime fields start at DateTime.MinValue until assigned. A comparison against them
		/// before assignment sees the earliest possible date.
		/// </summary>
		public DateTime dtRegistration;
		public DateTime dtLetztesUpdate;
		public DateTime dtFileAge;
		public string sKey;

		// Setup register
		public int nSetupRegIndex;
		/// <summary>
		/// Both public ints start at 0, so a caller that never sets them leaves the dialog at index
		/// 0 and focus value 0.
		/// </summary>
		public int nControlFocus;

		/// <summary>
		/// Runs InitializeComponent first, because every later statement reads a control field,
		/// such as a panel, group box or radio button. Any of those fields that is still null would
		/// throw a NullReferenceException.
		/// </summary>
		public SetupDialog()
		{
			Panel[] myPanels = null;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Only these four panels get the adjusted padding. Each value is derived from its
			// BorderStyle. A panel without a border gets 1 added on every side, so it ends with
			// Left 1, Top 3, Right 5, Bottom 1. A panel with a border keeps Left 0, Top 2, Right
			// 4, Bottom 0.
			myPanels = new Panel[] {panelAndereProvRate, panelAndereProvMin, panelAndereProvMax, panelPayPalFix};
			foreach (Panel pp in myPanels) {
				// Padding is a struct, so a fresh value is built on each pass. Changing tmpP never
				// changes another panel's padding until it is assigned back.
				Padding tmpP = new Padding(0, 2, 4, 0);
				// Checks the BorderStyle that is in effect at this point, after
				// InitializeComponent. If the border style changes later, the padding chosen here
				// is not recomputed.
				if (pp.BorderStyle == BorderStyle.None) {
					tmpP.Left += 1;
					tmpP.Top += 1;
					tmpP.Right += 1;
					tmpP.Bottom += 1;
				}
				// The whole struct must be assigned back, because modifying the Padding property's
				// fields directly would only change a copy.
				pp.Padding = tmpP;
			}

			// Draw the top of the groupbox in some special color
			this.groupBoxReplacements.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			// All nine group boxes share one handler, and the sender argument tells it which box
			// is being painted. Each subscription is added once per dialog instance. Running this
			// code again on the same instance would attach the handler twice, and each box would
			// then be painted twice.
			this.groupBoxUpdates.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			this.groupBoxPayPal.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			this.groupBoxVerschiedenes.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			this.groupBoxEbayDiscount.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			this.groupBoxVerkaufskanal.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			this.groupBoxEbayNetto.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			this.groupBoxUst.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			this.groupBoxProvAnderePlattform.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			
			// Runs after InitializeComponent, so this value overrides any Enabled setting made
			// there for this radio button.
			rbVerkaufskanalEbayAt.Enabled = true;

			return;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			// The null check lets disposal go ahead safely when no container was ever created.
			if (components != null) {
				components.Dispose();
			}
			return;
		}
	}
}
