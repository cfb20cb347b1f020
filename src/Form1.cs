using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvtaVel
{
 public partial class Form1 : Form
 {
  private IContainer components;
  public HelpProvider helpProvider1;
  private SplitContainer splitContainer1;
  private ToolTip toolTip1;
  private ToolTip toolTip2;
  private ToolTip toolTip3;
  private ToolTip toolTip4;
  private ToolTip toolTip5;
  private MenuStrip menuStrip1;
  private ToolStrip toolStrip1;
  private ToolStripMenuItem toolStripMenuItemFile;
  private ToolStripMenuItem toolStripItemImport;
  private ToolStripMenuItem toolStripItemExport;
  private ToolStripSeparator toolStripSeparator4;
  private ToolStripMenuItem toolStripItemAutoCalculate;
  private ToolStripMenuItem toolStripItemSaveAsCSV;
  private ToolStripSeparator toolStripSeparator12;
  private ToolStripMenuItem toolStripItemScaleDataImport;
  private ToolStripMenuItem toolStripItemScaleDataExport;
  private ToolStripSeparator toolStripSeparator6;
  private ToolStripMenuItem toolStripImportShipProfile;
  private ToolStripMenuItem toolStripExportShipProfile;
  private ToolStripSeparator toolStripSeparator1;
  private ToolStripMenuItem toolStripItemPrint;
  private ToolStripSeparator toolStripSeparator5;
  private ToolStripMenuItem toolStripItemQuit;
  private ToolStripMenuItem toolStripMenuItemNew;
  private ToolStripMenuItem toolStripMenuItemNewFolder;
  private ToolStripMenuItem toolStripMenuItemOrganize;
  private ToolStripMenuItem toolStripMenuItemSetup;
  private ToolStripMenuItem toolStripMenuItemFolderSetup;
  private ToolStripMenuItem toolStripItemChangeProfile;
  private ToolStripSeparator toolStripSeparator28;
  private ToolStripMenuItem toolStripItemChangeEbayCategories;
  private ToolStripMenuItem toolStripItemChangeAmazonCategory;
  private ToolStripSeparator toolStripSeparator30;
  private ToolStripMenuItem toolStripItemChangeCalcBase;
  private ToolStripSeparator toolStripSeparator32;
  private ToolStripMenuItem toolStripItemApplyPriceRules;
  private ToolStripMenuItem toolStripItemCalcWithFreeShipChargeThreshold;
  private ToolStripMenuItem toolStripItemSetup;
  private ToolStripSeparator toolStripSeparator8;
  private ToolStripMenuItem toolStripItemVersandprofil;
  private ToolStripSeparator toolStripSeparatorPremium5;
  private ToolStripMenuItem toolStripItemMassCalc;
  private ToolStripMenuItem toolStripItemScaleReturnsVK;
  private ToolStripMenuItem toolStripItemScaleReturnsEK;
  private ToolStripMenuItem toolStripItemScaleProfitVK;
  private ToolStripMenuItem toolStripItemScaleProfitEK;
  private ToolStripMenuItem toolStripItemPriceRules;
  private ToolStripSeparator toolStripSeparator7;
  private ToolStripMenuItem toolStripMenuItemHelp;
  private ToolStripMenuItem toolStripItemHelp;
  private ToolStripMenuItem toolStripItemHelpSearch;
  private ToolStripSeparator toolStripSeparator3;
  private ToolStripMenuItem toolStripItemLicence;
  private ToolStripMenuItem toolStripItemRegistration;
  private ToolStripMenuItem toolStripItemUpdate;
  private ToolStripMenuItem toolStripItemVersionHistory;
  private ToolStripSeparator toolStripSeparator2;
  private ToolStripMenuItem toolStripItemWebsite;
  private ToolStripMenuItem toolStripItemMemoryUsage;
  private ToolStripSeparator toolStripSeparator24;
  private ToolStripMenuItem toolStripItemInfo;
  private ToolStripMenuItem toolStripMenuItemContextHelp;
  internal ToolStripComboBox toolStripAngebot;
  private ToolStripTextBox toolStripSearchAngebot;
  private ToolStripButton toolStripRenameData;
  private ToolStripButton toolStripSearch;
  private ToolStripButton toolStripSpeichern;
  private ToolStripButton toolStripLöschen;
  private ToolStripButton toolStripRenameFolder;
  private GroupBox groupBoxEbayDE;
  private GroupBox groupBoxEbayAT;
  private GroupBox groupBoxAmazon;
  private Button buttonEbayDEon;
  private Button buttonEbayDEoff;
  private Button buttonEbayATon;
  private Button buttonEbayAToff;
  private Button buttonAmazon;
  private Button buttonMCFversand;
  private Button buttonMCFversandOn;
  private Button buttonMCFversandOff;
  private Panel panelEbay;
  private Panel panelEbayDeOptions1;
  private Panel panelEbayDeOptions2;
  private PictureBox pboxEbay;
  private RadioButton rbPrivat;
  private RadioButton rbGewerblich;
  private Panel panelFormat;
  private RadioButton rbAuktion;
  private RadioButton rbFestpreis;
  private ComboBox cbKategorie1;
  private ComboBox cbKategorie2;
  private ComboBox cbShop;
  private ComboBox cbServicestatus;
  private ComboBox cbRuntime;
  private PictureBox pbExchange;
  private Panel panelStartpreis;
  private Panel panelMindestpreis;
  private TextBox tbStartpreis;
  private NumericUpDown numArtikelUpDown;
  private GroupBox groupBoxZusatzoptionen;
  private Panel panelZusatzoptionen;
  private TextBox tbMindestpreis;
  private CheckBox cbMindestpreis;
  private CheckBox cbUntertitel;
  private CheckBox cbVorlagen;
  private CheckBox cbStartzeit;
  private CheckBox cbPrivatliste;
  private CheckBox cbXXL;
  private CheckBox cbEbayPlusAngebot;
  private CheckBox cbKeineAngebotsgebühr;
  internal GroupBox groupBoxBilderService;
  private Panel panelBilderService;
  private NumericUpDown numBilderUpDown;
  private RadioButton rbKeinGaleriebild;
  private RadioButton rbGaleriebild;
  private RadioButton rbGaleriePlus;
  private Button buttonGebührenberechnung;
  private Button buttonOptionsReset;
  private Panel panelAllButEbay;
  private GroupBox groupBoxNetto;
  private Panel panelNetto;
  private RadioButton rbBrutto;
  private RadioButton rbNetto;
  private Label lbGewerblich;
  private Label lbFormat;
  private Label lbKategorie1;
  private Label lbKategorie2;
  private Label lbAnzahl;
  private Label lbShop;
  private Label lbServicestatus;
  private Label lbRuntime;
  private Label lbStartpreis;
  private Label lbAnzahlArtikel;
  private Panel panelEbayAtOptions1;
  private Panel panelEbayAtOptions2;
  private PictureBox pboxEbayAt;
  private ToolStripMenuItem toolStripItemUpdateInfo;
  private Panel panelEbayAustria;
  private RadioButton rbPrivatAustria;
  private RadioButton rbGewerblichAustria;
  private Panel panelFormatAustria;
  private RadioButton rbAuktionAustria;
  private RadioButton rbFestpreisAustria;
  private RadioButton rbInseratAustria;
  private ComboBox cbKategorie2Austria;
  private ComboBox cbShopAustria;
  private ComboBox cbRuntimeAustria;
  private PictureBox pbExchangeAustria;
  private GroupBox groupBoxZusatzoptionenAustria;
  private Panel panelZusatzoptionenAustria;
  private CheckBox cbMindestpreisAustria;
  private Panel panelMindestpreisAustria;
  private TextBox tbMindestpreisAustria;
  private CheckBox cbUntertitelAustria;
  private CheckBox cbStartzeitAustria;
  private CheckBox cbVorlagenAustria;
  private GroupBox groupBoxBilderServiceAustria;
  private Panel panelBilderServiceAustria;
  private RadioButton rbKeinGaleriebildAustria;
  private RadioButton rbGaleriebildAustria;
  private RadioButton rbGaleriePlusAustria;
  private NumericUpDown numBilderUpDownAustria;
  private CheckBox cbXXLAustria;
  private CheckBox cbKeineAngebotsgebührAustria;
  private CheckBox cbPowersellerRabatt;
  private Button buttonGebührenberechnungAustria;
  private Button buttonOptionsAustriaReset;
  private Label lbFormatAustria;
  private Label lbGewerblichAustria;
  private Label lbKategorie1Austria;
  private Label lbKategorie2Austria;
  private Label lbShopAustria;
  private Label lbRuntimeAustria;
  private Label label21;
  private Label label22;
  private Label label25;
  private Label label26;
  private Label label28;
  private Label label29;
  private Label label30;
  private Label label31;
  private Label label32;
  private Label label33;
  private Label label34;
  private Label label35;
  private Label label36;
  private Label label43;
  private Label lbEuro6;
  private Panel panelAmazonKonto;
  private Panel panelComboBoxesKategorieSite;
  private ComboBox cbAmazonKategorie;
  private ComboBox cbAmazonSite;
  private GroupBox groupBoxAmazonKonto;
  private RadioButton rbAmazonBasis;
  private RadioButton rbAmazonPower;
  private Label lbAmazonKategorie;
  private Label lbAmazonSite;
  private GroupBox groupBoxAmazonVersand;
  private Panel panelAmazonVersand;
  private CheckBox cbAmazonVersand;
  private Panel panelWeightRangeSiteFBA;
  private ComboBox cbAmazonGewichtsbereich;
  private ComboBox cbAmazonCountry;
  private Panel panelGewichtFBA;
  private Panel panelGewichtFBA2;
  private TextBox tbGewichtFBA;
  private GroupBox groupBoxFBAService;
  private Panel panelFBAService;
  private CheckBox cbRücksendung;
  private CheckBox cbEntsorgung;
  private CheckBox cbFolienbeutel;
  private CheckBox cbLuftpolsterfolie;
  private CheckBox cbKlebeband;
  private CheckBox cbUndurchsichtigerFB;
  private CheckBox cbEtikettierservice;
  private GroupBox groupBoxFBAFees;
  private Panel panelFBAFees;
  private Panel panelVersandgebühr;
  private Panel panelLagergebühr;
  private Panel panelSumFeesFBA;
  private TextBox tbVersandgebühr;
  private TextBox tbEuropazuschlag;
  private TextBox tbDienstleistung;
  private TextBox tbLagergebühr;
  private PictureBox pictureBoxSeparator1;
  private TextBox tbSumFeesFBA;
  private CheckBox cbEuropazuschlag;
  private Label lbResetService;
  private Label lbAmazonGewichtsbereich;
  private Label lbAmazonCountry;
  private Label lbVersandgebühr;
  private Label lbDienstleistung;
  private Label lbLagergebühr;
  private Label lbSumFeesFBA;
  private Label lbSumFeesFBAadd;
  private Label lbPlus7;
  private Label lbPlus8;
  private Label lbPlus45;
  private Label lbEqual2;
  private Label lbEuro40;
  private Label lbEuro41;
  private Label lbEuro42;
  private Label lbEuro43;
  private Label lbEuro44;
  private Label label6;
  private Label label7;
  private Panel panelMCFVersand;
  private ComboBox cbAmazonGewichtsbereichMCF;
  private ComboBox cbAmazonVersandwegMCF;
  private CheckBox cbExpressversand;
  private Panel panelGewichtMCF;
  private TextBox tbGewichtMCF;
  private GroupBox groupBoxMCFService;
  private Panel panelMCFService;
  private CheckBox cbLuftpolsterfolieMCF;
  private CheckBox cbUndurchsichtigerBeutelMCF;
  private CheckBox cbEntsorgungMCF;
  private CheckBox cbRücksendungMCF;
  private CheckBox cbKlebebandMCF;
  private CheckBox cbFolienbeutelMCF;
  private CheckBox cbEtikettierserviceMCF;
  private CheckBox cbEuropazuschlagMCF;
  private GroupBox groupBoxMCFFees;
  private Panel panelMCFFees;
  private Panel panelVersandgebührMCF;
  private Panel panelEuropazuschlag;
  private Panel panelEuropazuschlagMCF;
  private Panel panelDienstleistung;
  private Panel panelDienstleistungMCF;
  private Panel panelLagergebührMCF;
  private TextBox tbVersandgebührMCF;
  private TextBox tbEuropazuschlagMCF;
  private TextBox tbDienstleistungMCF;
  private TextBox tbLagergebührMCF;
  private PictureBox pictureBoxSeparator2;
  private Panel panelSumFeesMCF;
  private TextBox tbSumFeesMCF;
  private Label lbResetServiceMCF;
  private Label lbAmazonGewichtsbereichMCF;
  private Label lbAmazonVersandweg;
  private Label lbGewichtMCF;
  private Label lbGewichtsgebühr;
  private Label lbServiceMCF;
  private Label lbLagergebührMCF;
  private Label lbSumFeesMCF;
  private Label lbSumFeesMCFadd;
  private Label lbPlus2;
  private Label lbPlus4;
  private Label lbPlus5;
  private Label lbEqual1;
  private Label lbEuro31;
  private Label lbEuro33;
  private Label lbEuro34;
  private Label lbEuro35;
  private Label label92;
  private Label lbEuro37;
  private GroupBox groupBoxKäuferkosten;
  private Panel panelUSt;
  private Panel panelUStVerkauf;
  private Panel panelArtikelPreis;
  private Panel panelKäuferVersandkosten;
  private Panel panelKäuferVersandkosten2;
  private Panel panelKäuferSumme;
  private CheckBox cbUStArtikel;
  private CheckBox cbUStKäuferVersandkosten;
  private TextBox tbArtikelPreis;
  private TextBox tbKäuferVersandkosten;
  private TextBox tbKäuferSumme;
  private Label lbArtikelpreis;
  private Label lbKäuferVersandkosten;
  private Label lbKäuferSumme;
  private GroupBox groupBoxSonderertrag;
  private Panel panelSonderertrag;
  private Panel panelUStSonderertrag;
  private TextBox tbSonderertrag;
  private CheckBox cbUStSonderertrag;
  private Label lbSonderertrag;
  private GroupBox groupBoxVerkäuferkosten;
  private Panel panelVerkäuferkosten3;
  private Panel panelVerkäuferkosten1;
  private Panel panelVerkäuferkosten2;
  private Panel panelUStVerkäuferkosten;
  private Panel panelUStVerkäuferkosten2;
  private Panel panelVersandkostenprofil;
  private Panel panelEinkaufskosten;
  private Panel panelVersandkosten;
  private Panel panelVerpackung;
  private Panel panelSonstigeKosten;
  private Panel panelGewicht;
  private Panel panelSummeVerkäuferKosten;
  private ComboBox cbVersandkostenprofil;
  private TextBox tbEinkaufskosten;
  private TextBox tbVersandkosten;
  private TextBox tbGewicht;
  private TextBox tbVerpackung;
  private TextBox tbSonstigeKosten;
  private TextBox tbSummeVerkäuferKosten;
  private CheckBox cbUStEinkaufskosten;
  private CheckBox cbUStVersandkosten;
  private CheckBox cbUStVerpackung;
  private CheckBox cbUStSonstigeKosten;
  private Label lbEinkaufskosten;
  private Label lbVersandkosten;
  private Label lbGewicht;
  private Label lbVersandkostenprofil;
  private Label lbVerpackung;
  private Label lbSonstigeKosten;
  private Label lbVerkäuferkosten;
  private GroupBox groupBoxGebühren;
  private Panel panelSalesFees;
  private Panel panelAngebotsgebühr;
  private Panel panelOptionsgebühr;
  private Panel panelProvision;
  private Panel panelProvKVK;
  private Panel panelProvisionKVK;
  private Panel panelProvFix;
  private Panel panelProvisionFix;
  private Panel panelTransfer;
  private Panel panelPayPal;
  private Panel panelGebühren;
  private TextBox tbAngebotsgebühr;
  private TextBox tbOptionsgebühr;
  private TextBox tbProvision;
  private TextBox tbProvisionKVK;
  private TextBox tbProvisionFix;
  private TextBox tbPayPal;
  private TextBox tbGebühren;
  private CheckBox cbEnablePayPal;
  private Panel panelUStSalesFees;
  private Panel panelUStAngebotsgebühr;
  private CheckBox cbUStAngebotsgebühr;
  private CheckBox cbUStVerkaufsprovision;
  private CheckBox cbUStProvisionKVK;
  private CheckBox cbUStOptionsgebühr;
  private Label lbAngebotsgebühr;
  private Label lbOptionsgebühr;
  private Label lbVerkaufsprovision;
  private Label lbProvisionKVK;
  private Label lbProvisionFix;
  private Label lbGebühren;
  private Panel panelVorgabe;
  private PictureBox pictureBoxVorgabe;
  private GroupBox groupBox1;
  private GroupBox groupBox2;
  private RadioButton rbEinstellpreis;
  private RadioButton rbVerkaufserlös;
  private RadioButton rbUmsatzrendite;
  private Panel panelEinstellpreis;
  private Panel panelVerkaufserlös;
  private Panel panelUmsatzrendite;
  private TextBox tbEinstellpreis;
  private TextBox tbVerkaufserlös;
  private TextBox tbUmsatzrendite;
  private TrackBar trackBarEinstellpreis;
  private TrackBar trackBarVerkaufserlös;
  private Button buttonCTB1;
  private Button buttonCTB2;
  private Panel panelNavi;
  private ToolStrip toolStripNavi;
  private ToolStripButton toolStripButtonLeftmost;
  private ToolStripButton toolStripButtonLeft;
  private ToolStripSeparator toolStripSeparator9;
  private ToolStripLabel toolStripNaviPos;
  private ToolStripSeparator toolStripSeparator10;
  private ToolStripButton toolStripButtonRight;
  private ToolStripButton toolStripButtonRightmost;
  private Panel panelSpeichern;
  private Button buttonTabelle;
  private Button buttonSpeichern;
  private Button buttonCalcFolder;
  private Panel panelNote;
  private TextBox tbNote;
  private CheckBox cbEnableToolTips;
  private Panel panelUpDown;
  private Button buttonUp;
  private Button buttonDown;
  private CheckBox cbShowProvs;
  private PictureBox pboxRetro;
  private PictureBox pboxProg;
  private PictureBox pboxCalc;
  private PictureBox pboxIdle;
  private PictureBox pboxIdle125;
  private PictureBox pboxProg125;
  private PictureBox pboxRetro125;
  private ContextMenuStrip contextMenuStripTextbox;
  private ToolStripMenuItem toolStripItemUndo;
  private ToolStripSeparator toolStripSeparator13;
  private ToolStripMenuItem toolStripItemCut;
  private ToolStripMenuItem toolStripItemCopy;
  private ToolStripMenuItem toolStripItemPaste;
  private ToolStripMenuItem toolStripItemDelete;
  private ToolStripSeparator toolStripSeparator15;
  private ToolStripMenuItem toolStripItemSelectAll;
  private ContextMenuStrip contextMenuStripNote;
  private ToolStripMenuItem toolStripMenuItemUndo;
  private ToolStripSeparator toolStripSeparator14;
  private ToolStripMenuItem toolStripMenuItemCut;
  private ToolStripMenuItem toolStripMenuItemCopy;
  private ToolStripMenuItem toolStripMenuItemPaste;
  private ToolStripMenuItem toolStripMenuItemDelete;
  private ToolStripMenuItem toolStripItemDeleteNote;
  private ToolStripSeparator toolStripSeparator16;
  private ToolStripMenuItem toolStripMenuItemSelectAll;
  private ContextMenuStrip contextMenuStripPretax;
  private ToolStripMenuItem toolStripItemLabel;
  private ToolStripMenuItem toolStripItemTax;
  private ToolStripSeparator toolStripSeparator19;
  private ToolStripMenuItem toolStripItemUndo2;
  private ToolStripSeparator toolStripSeparator17;
  private ToolStripMenuItem toolStripItemCut2;
  private ToolStripMenuItem toolStripItemCopy2;
  private ToolStripMenuItem toolStripItemPasteDecimal;
  private ToolStripMenuItem toolStripItemDelete2;
  private ToolStripSeparator toolStripSeparator18;
  private ToolStripMenuItem toolStripItemSelectAll2;
  private ContextMenuStrip contextMenuStripCalc;
  private ToolStripMenuItem toolStripItemProgCalc;
  private ToolStripMenuItem toolStripItemRetroCalc;
  private ContextMenuStrip contextMenuStripVersandprofil;
  private ToolStripMenuItem toolStripItemEditProfile;
  private ToolStripSeparator toolStripSeparator23;
  private ToolStripMenuItem toolStripItemExportProfile;
  private ToolStripSeparator toolStripSeparator20;
  private ToolStripMenuItem toolStripItemPresetProfile;
  private ContextMenuStrip contextMenuStripShipCost;
  private ToolStripMenuItem toolStripItemShipCost;
  private ContextMenuStrip contextMenuPresetPrivate;
  private ToolStripMenuItem toolStripItemPresetPrivate;
  private ContextMenuStrip contextMenuPresetFormat;
  private ToolStripMenuItem toolStripItemPresetFormat;
  private ContextMenuStrip contextMenuStripEbayCat1;
  private ToolStripMenuItem toolStripItemPresetEbayCat1;
  private ToolStripSeparator toolStripSeparator26;
  private ToolStripMenuItem toolStripItemExchangeCategories1;
  private ContextMenuStrip contextMenuStripEbayCat2;
  private ToolStripMenuItem toolStripItemPresetEbayCat2;
  private ContextMenuStrip contextMenuStripEbayAustriaCat1;
  private ToolStripMenuItem toolStripItemPresetEbayAustriaCat1;
  private ToolStripSeparator toolStripSeparator27;
  private ToolStripMenuItem toolStripItemCat2AustriaReset;
  private ToolStripMenuItem toolStripItemExchangeAustriaCategories1;
  private ContextMenuStrip contextMenuStripEbayAustriaCat2;
  private ToolStripMenuItem toolStripItemPresetEbayAustriaCat2;
  private ToolStripSeparator toolStripSeparator25;
  private ToolStripMenuItem toolStripItemExchangeAustriaCategories2;
  private ToolStripMenuItem toolStripItemCat2Reset;
  private ToolStripMenuItem toolStripItemExchangeCategories2;
  private ContextMenuStrip contextMenuPresetEbayAustriaShop;
  private ToolStripMenuItem toolStripItemPresetEbayAustriaShop;
  private ContextMenuStrip contextMenuPresetRuntimeAustria;
  private ToolStripMenuItem toolStripItemPresetRuntimeAustria;
  private ContextMenuStrip contextMenuPresetPlusAngebot;
  private ToolStripMenuItem toolStripItemPresetPlusAngebot;
  private ContextMenuStrip contextMenuStripPowersellerAngebot;
  private ToolStripMenuItem toolStripItemPowersellerRabatt;
  private ToolStripSeparator toolStripSeparator22;
  private ToolStripMenuItem toolStripItemPresetPowersellerAngebot;
  private ContextMenuStrip contextMenuPresetErstattung;
  private ToolStripMenuItem toolStripItemPresetErstattung;
  private ContextMenuStrip contextMenuPresetAmazonSite;
  private ToolStripMenuItem toolStripItemPresetAmazonSite;
  private ContextMenuStrip contextMenuPresetAmazonKonto;
  private ToolStripMenuItem toolStripItemPresetAmazonKonto;
  private ContextMenuStrip contextMenuStripNavi;
  private ToolStripMenuItem toolStripItemLeftmost;
  private ToolStripMenuItem toolStripItemLeft;
  private ToolStripMenuItem toolStripItemRight;
  private ToolStripMenuItem toolStripItemRightmost;
  private ToolStripSeparator toolStripSeparator29;
  private ToolStripMenuItem toolStripItemSearch;
  private ContextMenuStrip contextMenuStripCurve;
  private ToolStripMenuItem toolStripItemCurveOptions;
  private ToolStripMenuItem toolStripItemShowProvChangeBorder;
  private ToolStripMenuItem toolStripItemShowProvLimitBorder;
  private ToolStripMenuItem toolStripItemShowStartpreis;
  private ToolStripMenuItem toolStripItemShowMindestpreis;
  private ContextMenuStrip contextMenuStripCurveAmazon;
  private ToolStripMenuItem toolStripItemShowProvLimitAmazon;
  private ContextMenuStrip contextMenuStripWebshopCurve;
  private ToolStripMenuItem toolStripItemWebshopCurveOption;
  private ToolStripMenuItem toolStripItemShowWebshopProvLimitBorder;
  private ContextMenuStrip contextMenuPresetEbayShop;
  private ToolStripMenuItem toolStripItemPresetEbayShop;
  private ContextMenuStrip contextMenuPresetServicestatus;
  private ToolStripMenuItem toolStripItemPresetServiceStatus;
  private ContextMenuStrip contextMenuPresetRuntime;
  private ToolStripMenuItem toolStripItemPresetRuntime;
  private ContextMenuStrip contextMenuPresetNetto;
  private ToolStripMenuItem toolStripItemPresetNetto;
  private ContextMenuStrip contextMenuPresetStartpreis;
  private ToolStripMenuItem toolStripItemPresetStartpreis;
  private ContextMenuStrip contextMenuPresetMindestpreis;
  private ToolStripMenuItem toolStripItemPresetMindestpreis;
  private ContextMenuStrip contextMenuPresetStückzahl;
  private ToolStripMenuItem toolStripItemPresetStückzahl;
  private ContextMenuStrip contextMenuPresetEbayOptions;
  private ToolStripMenuItem toolStripItemPresetEbayOptions;
  private ContextMenuStrip contextMenuPresetEbayAustriaOptions;
  private ToolStripMenuItem toolStripItemPresetEbayAustriaOptions;
  private ContextMenuStrip contextMenuPresetEbayPictService;
  private ToolStripMenuItem toolStripItemPresetEbayPictService;
  private ContextMenuStrip contextMenuPresetEbayAustriaPictService;
  private ToolStripMenuItem toolStripItemPresetEbayAustriaPictService;
  private ContextMenuStrip contextMenuPresetKVK;
  private ToolStripMenuItem toolStripItemPresetKVK;
  private ContextMenuStrip contextMenuPresetSonderertrag;
  private ToolStripMenuItem toolStripItemPresetSonderertrag;
  private ContextMenuStrip contextMenuPresetEinkaufskosten;
  private ToolStripMenuItem toolStripItemPresetEinkaufskosten;
  private ContextMenuStrip contextMenuPresetPrice;
  private ToolStripMenuItem toolStripItemPresetPrice;
  private ContextMenuStrip contextMenuPresetAngebotsgebühr;
  private ToolStripMenuItem toolStripItemPresetAngebotsgebühr;
  private ContextMenuStrip contextMenuPresetOptionsgebühr;
  private ToolStripMenuItem toolStripItemPresetOptionsgebühr;
  private ContextMenuStrip contextMenuPresetAmazonKategorie;
  private ToolStripMenuItem toolStripItemPresetAmazonKategorie;
  private ContextMenuStrip contextMenuPresetGewichtsbereichFBA;
  private ToolStripMenuItem toolStripItemPresetGewichtsbereichFBA;
  private ContextMenuStrip contextMenuPresetAmazonCountry;
  private ToolStripMenuItem toolStripItemPresetAmazonCountry;
  private ContextMenuStrip contextMenuPresetAmazonVersand;
  private ToolStripMenuItem toolStripItemPresetAmazonVersand;
  private ContextMenuStrip contextMenuPresetAmazonLagergebühr;
  private ToolStripMenuItem toolStripItemPresetAmazonLagergebühr;
  private ContextMenuStrip contextMenuPresetEnableFBASurcharge;
  private ToolStripMenuItem toolStripItemPresetEnableFBASurcharge;
  private ContextMenuStrip contextMenuPresetGewichtsbereichMCF;
  private ToolStripMenuItem toolStripItemPresetGewichtsbereichMCF;
  private ContextMenuStrip contextMenuPresetVersandwegMCF;
  private ToolStripMenuItem toolStripItemPresetVersandwegMCF;
  private ContextMenuStrip contextMenuPresetPremiumMCF;
  private ToolStripMenuItem toolStripItemPresetPremiumMCF;
  private ContextMenuStrip contextMenuPresetServicesFBA;
  private ToolStripMenuItem toolStripItemPresetServicesFBA;
  private ContextMenuStrip contextMenuPresetServicesMCF;
  private ToolStripMenuItem toolStripItemPresetServicesMCF;
  private ContextMenuStrip contextMenuPresetEbayPayProc;
  private ToolStripMenuItem toolStripItemPresetEbayPayProc;
  private ContextMenuStrip contextMenuPresetPayPal;
  private ToolStripMenuItem toolStripItemPayPalFees;
  private ToolStripSeparator toolStripSeparator21;
  private ToolStripMenuItem toolStripItemPresetPayPal;
  private ContextMenuStrip contextMenuTrap;
  private CheckBox cbTrap;
  private ToolStripLabel toolStripLabelAngebot;
  private ToolStripLabel toolStripLabelOrdner;
  private Label lbEinstellpreis;
  private Label lbVerkaufserlös;
  private Label lbUSt1;
  private Label lbOhneGewähr;
  private Label lbHints;
  private Label lbFormel;
  private Label lbEuroEinstellpreis;
  private Label lbEuroVerkaufserlös;
  private Label lbProzentUmsatzrendite;
  private Label lbUmsatzrendite;
  private Label labelRetro;
  private Label labelMask1;
  private Label labelMask2;
  private Label lbPlus9;
  private Label lbPlus39;
  private Label lbPlus40;
  private Label lbPlus41;
  private Label lbPlus42;
  private Label lbPlus43;
  private Label lbPlus44;
  private Label lbEuro2;
  private Label lbEuro3;
  private Label lbEuro4;
  private Label lbEuro5;
  private Label lbEuro7;
  private Label lbEuro11;
  private Label lbEuro12;
  private Label lbEuro14;
  private Label lbEuro15;
  private Label lbEuro19;
  private Label lbEuro20;
  private Label lbEuro21;
  private Label lbEuro22;
  private Label lbEuro27;
  private Label lbEuro28;
  private Label lbEuro29;
  private Label lbEuro36;
  private Label lbPlus38;
  private Label lbGleich1;
  private Label lbGleich2;
  private Label lbGleich3;
  private Label label5;
  private Label label8;
  private Label label24;
  private PictureBox graphicBox;
  private FolderBrowserDialog folderBrowserDialog1;
  private GroupBox groupBox_up;
  private GroupBox groupBox_up_ep;
  private GroupBox groupBox_up_ve;
  private GroupBox groupBox125_up;
  private GroupBox groupBox125_up_ve;
  private GroupBox groupBox125_up_ep;
  private GroupBox groupBox_up_retro;
  private GroupBox groupBox_up_ve_retro;
  private GroupBox groupBox_up_ep_retro;
  private GroupBox groupBox125_up_retro;
  private GroupBox groupBox125_up_ep_retro;
  private GroupBox groupBox125_up_ve_retro;
  private Color colInactBack;
  private Color colGraphBack;

  /// <summary>
  /// This holds a single delegate reference. Assigning to it replaces any handler stored before,
  /// rather than adding to it.
  /// </summary>
  private EventHandler myEvent;

  private CalcFolder cfold;
  private Charging cdlg;
  private EditDialog edlg;
  private CalculateExtList clist;
  private SaveCalculationList elist;
  private EndCalcResult cstatus;
  private EndPriceRule pstatus;

  // WaitMessage dialog
  private readonly WaitMessage wm;
  private Point WaitMessageLocation;

  // MemoryUsage dialog
  private readonly MemoryUsage memUsage;

  private string sStartordner;
  private string sNotiz;
  /// <summary>
  /// Prices, fees and rates use decimal, so sums such as 0.10 + 0.20 come out exactly 0.30. Binary
  /// floating point would not give that exact cent result.
  /// </summary>
  private decimal dAngebotsgebührFix1;
  private decimal dAngebotsgebührFix2;
  private decimal dMindestpreisGebühr1;
  private decimal dMindestpreisGebühr2;
  private decimal dArtikelPreis;
  private decimal dKäuferVersandkosten;
  private decimal dSonderertrag;
  private decimal dKäuferSumme;
  private decimal dEinkaufskosten;
  private decimal dVersandkosten;
  /// <summary>
  /// Despite the d prefix this is an int, so weights are whole units only. Any fractional input is
  /// lost when it is stored here.
  /// </summary>
  private int dGewicht;
  private string sVersandkostenProfil;
  private decimal dVerpackung;
  private decimal dLagergebühr;
  private decimal dSonstigeKosten;
  private decimal dSummeVerkäuferKosten;
  private decimal dSummeVerkäuferKostenOhneLagergebühr;
  private decimal dSummeVerkäuferKostenUnqualified;
  private decimal dStartpreis;
  private decimal dMindestpreis;
  private decimal dBreakEven;
  private decimal dEinstellpreis;
  private decimal dEinstellpreisBar;
  private decimal dEinstellpreisMin;
  private decimal dVerkaufserlös;
  private decimal dVerkaufserlösBar;
  private bool bTrackMovesLeft;
  private decimal dVerkaufserlösMin;
  private decimal dAngebotsgebühr;
  private decimal dMultichannelOptionsgebühr;
  private decimal dMultichannelAngebotsgebühr;
  private decimal dOptionsgebühr;
  private decimal dProvision;
  private decimal dProvisionKVK;
  private decimal dBetriebskosten;
  private decimal dEbayProvFixInit;
  private decimal dEbayProvFix;
  private decimal dEbayFix;
  private decimal dPayPalGebühr;
  private decimal dVerkaufsgebühren;
  private decimal dUmsatzrendite;
  private bool bAnzeigen;
  private decimal dAnzeigenTarif;
  private decimal dAnzeigenGebühr;
  private decimal dIntTarif;
  private decimal dIntGebühr;

  private decimal roi;
  private string defCalcFilePath;
  private decimal dEinkaufskostenVorgabe;
  private string sVersandkostenProfilVorgabe;
  private string sGewichtsbereichVorgabe;
  private string sGewichtsbereichVorgabeOriginal;
  private string sNotizVorgabe;
  /// <summary>
  /// The weight preset is also an int, matching dGewicht, so presets and current values compare
  /// without rounding.
  /// </summary>
  private int dGewichtVorgabe;
  private decimal dLagergebührVorgabe;
  private decimal dVersandkostenVorgabe;
  private decimal dKäuferVersandkostenVorgabe;
  private decimal dVerpackungVorgabe;
  private decimal dSonstigeKostenVorgabe;
  private decimal dEinstellpreisVorgabe;
  private decimal dVerkaufserlösVorgabe;
  private decimal dUmsatzrenditeVorgabe;
  private decimal dSonderertragVorgabe;
  private decimal dAnzeigentarifVorgabe;

  private int nCalcCount;
  private int TotalCount;

  /// <summary>
  /// All instances share this fixed 14-element static array. Code that indexes it must stay within
  /// 0..13, and a write from one form is seen by every other form.
  /// </summary>
  private static decimal[] epp = new decimal[19];

  private int iFolderID;
  private int iKategorie1Index;
  private int iKategorie2Index;
  private int iAmazonKategorieIndex;
  private int iAmazonSite;
  private int iAmazonWeightIndex;
  private int iCountryIndex;
  private int iVersandwegIndex;
  private int iShopIndex;
  private int iShopLaufzeitIndex;
  private int iServicestatus;
  private int iLieferlandIndex;
  private int iArtikel;
  private int iBilder;
  private int iAngebot;
  private int iRefRendite = 10;
  private int iRefRenditeMin;
  private int iRefRenditeMax;
  private int iOptionen1;
  private int iOptionen2;
  private int iOptionen3;
  private int nSetupRegIndex;

  private bool bStarted;
  private bool bPremiumVersion;
  private bool bGewerblich;
  private bool bFestpreis;
  private bool bNetto;
  private bool bNoMedia;
  private bool bMediaMCF;

  private bool bInserat;
  private int nInserat;
  private bool bImmobilien;

  private bool bPanEU;

  private bool bTernaryRate1;
  private bool bTernaryRate2;
  private bool bCategoriesExchanged;
  private bool bStartCat2;
  /// <summary>
  /// The static rate tables are shared by every Form1 instance and live for the life of the
  /// process. They are filled once and then read by each calculation.
  /// </summary>
  private static EbayRates[] autoSportPrivatRates = new EbayRates[7]
	{
		new EbayRates(0m, 0m, 19m, 0m),
		new EbayRates(2m, 0m, 19m, 0m),
		new EbayRates(10m, 0m, 19m, 0m),
		new EbayRates(50m, 0m, 19m, 0m),
		new EbayRates(100m, 0m, 19m, 0m),
		new EbayRates(500m, 0m, 19m, 0m),
		new EbayRates(2000m, 0m, 19m, 0m),
	};
  private static EbayRates[] boatPrivatRates = new EbayRates[8]
	{
		new EbayRates(0m, 0m, 19m, 0m),
		new EbayRates(2m, 0m, 19m, 0m),
		new EbayRates(10m, 0m, 19m, 0m),
		new EbayRates(50m, 0m, 19m, 0m),
		new EbayRates(100m, 0m, 19m, 0m),
		new EbayRates(500m, 0m, 19m, 0m),
		new EbayRates(2000m, 0m, 19m, 0m),
		new EbayRates(20000m, 0m, 19m, 0m),
	};
  private static EbayRates[] privatRates = new EbayRates[16]
	{
		new EbayRates(0m, 0m, 0m, 10m),
		new EbayRates(2m, 0m, 0m, 10m),
		new EbayRates(10m, 0m, 0m, 10m),
		new EbayRates(25m, 0m, 0m, 10m),
		new EbayRates(50m, 0m, 0m, 10m),
		new EbayRates(100m, 0m, 0m, 10m),
		new EbayRates(200m, 0m, 0m, 10m),
		new EbayRates(500m, 0m, 0m, 10m),
		new EbayRates(1000m, 0m, 0m, 10m),
		new EbayRates(1500m, 0m, 0m, 10m),
		new EbayRates(1990m, 1990m, 199m, 0m),
		new EbayRates(2000m, 1990m, 199m, 0m),
		new EbayRates(4000m, 1990m, 199m, 0m),
		new EbayRates(20000m, 1990m, 199m, 0m),
		new EbayRates(200000m, 1990m, 199m, 0m),
		new EbayRates(2000000m, 1990m, 199m, 0m),
	};
  private static EbayRates[] privatRatesEbayPay = new EbayRates[8]
	{
		new EbayRates(0m, 0m, 0m, 11m),
		new EbayRates(10m, 0m, 0m, 11m),
		new EbayRates(50m, 0m, 0m, 11m),
		new EbayRates(100m, 0m, 0m, 11m),
		new EbayRates(500m, 0m, 0m, 11m),
		new EbayRates(1000m, 0m, 0m, 11m),
		new EbayRates(1500m, 0m, 0m, 11m),
		new EbayRates(1809.09m, 1809.09m, 199m, 0m),
	};
  private bool bTickets1;
  private bool bAutoSport1;
  private bool bSportBoote1;
  private bool bAutoTeile1;
  private bool bMedien1;
  private bool bReifen1;
  private bool bPCGames1;
  private bool bPCGamesEx1;
  private bool bMotorrad1;
  private bool bTechnik1;
  private bool bSneaker1;
  private bool bNFT1;
  private static EbayRates[] rates1 = new EbayRates[8];
  private bool bTickets2;
  private bool bAutoSport2;
  private bool bSportBoote2;
  private bool bAutoTeile2;
  private bool bMedien2;
  private bool bReifen2;
  private bool bPCGames2;
  private bool bPCGamesEx2;
  private bool bMotorrad2;
  private bool bTechnik2;
  private bool bSneaker2;
  private bool bNFT2;
  private static EbayRates[] rates2 = new EbayRates[8];
  /// <summary>
  /// The 14 slots here match rates12KVK below. Resizing one without the other breaks any loop
  /// that walks them in parallel.
  /// </summary>
  private static EbayRates[] rates12 = new EbayRates[14];
  private static EbayRates[] rates12KVK = new EbayRates[14];
  private static AmazonRates[] ratesAmazon = new AmazonRates[10];
  private static EbayRates[] nftRatesAll = EbayStaffel(11m, 990m, 2m);

  private static EbayRates[] sneakerPrivatRatesCompaign = EbayStaffelSneaker(11m, 0m);
  private bool bSneaker;
  private static EbayRates[] autoSportRates = EbayStaffelFix(19m);
  private static EbayRates[] boatRates = EbayStaffelFix(19m);
  private static EbayRates[] defaultRates = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] defRates = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] defRatesAll = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] newTireRates = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] tireRatesAll = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] carSafetyRatesAll = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] businessRates = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] businessRatesAll = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] fashRatesAll = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] sneakerRatesCompaign = EbayStaffelSneaker(11m, 0m);
  private static EbayRates[] sneakerRatesCompaignBad = EbayStaffelSneaker(15m, 4m);
  private static EbayRates[] sneakerRatesCompaign100 = EbayStaffelSneaker(11m, 0m);
  private static EbayRates[] sneakerRatesCompaign100Bad = EbayStaffelSneaker(15m, 4m);
  private static EbayRates[] techRatesShop = EbayStaffel(6.5m, 990m, 2m);
  private static EbayRates[] techRatesShop400 = EbayStaffel(6.5m, 400m, 2m);
  private static EbayRates[] techAccRatesShop = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] carAccRatesShop = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesShop = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] handymanRatesShop = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] jewelRatesShop = EbayStaffel(13m, 990m, 4m);
  private static EbayRates[] watchRatesShop = EbayStaffel(10m, 990m, 4m);
  private static EbayRates[] instrumentRatesShop = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] instrumentRatesNoShop = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] mediaRatesAll = EbayStaffel(12m, 990m, 2m);
  private static EbayRates[] carPartsRatesAll = EbayStaffel(8.5m, 990m, 2m);
  private static EbayRates[] techRatesNoShop = EbayStaffel(7m, 990m, 2m);
  private static EbayRates[] techAccRatesNoShop = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] carAccRatesNoShop = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] wallboxRatesShop = EbayStaffel(6m, 990m, 2m);
  private static EbayRates[] wallboxRatesNoShop = EbayStaffel(6.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesNoShop = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] jewelRatesNoShop = EbayStaffel(15m, 990m, 4m);
  private static EbayRates[] watchRatesNoShop = EbayStaffel(11m, 990m, 4m);
  private static EbayRates[] coinRatesAll = EbayStaffel(9m, 990m, 2m);

  // additional ebay shop rates - bad configuration
  private static EbayRates[] defRatesAllBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] techRatesShopBad = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] techRatesNoShopBad = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] techAccRatesShopBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] techAccRatesNoShopBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] carPartsRatesAllBad = EbayStaffel(12.5m, 990m, 2m);
  private static EbayRates[] carAccRatesShopBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] carAccRatesNoShopBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] tireRatesAllBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] carSafetyRatesAllBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] wallboxRatesShopBad = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] wallboxRatesNoShopBad = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] businessRatesAllBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] gardenRatesShopBad = EbayStaffel(14.5m, 990m, 2m);
  private static EbayRates[] amateurRatesShopBad = EbayStaffel(14.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesNoShopBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] fashRatesAllBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] jewelRatesShopBad = EbayStaffel(17m, 990m, 4m);
  private static EbayRates[] jewelRatesNoShopBad = EbayStaffel(19m, 990m, 4m);
  private static EbayRates[] watchRatesShopBad = EbayStaffel(14m, 990m, 4m);
  private static EbayRates[] watchRatesNoShopBad = EbayStaffel(15m, 990m, 4m);
  private static EbayRates[] mediaRatesAllBad = EbayStaffel(16m, 990m, 2m);
  private static EbayRates[] instrumentRatesShopBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] instrumentRatesNoShopBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] autoSportRatesBad = EbayStaffelFix(19m);
  private static EbayRates[] boatRatesBad = EbayStaffelFix(19m);
  private static EbayRates[] defaultRatesBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] nftRatesAllBad = EbayStaffel(15m, 990m, 2m);

  private static EbayRates[] defRatesBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] businessRatesBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] techRatesBad = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] techAccRatesBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] carPartsRatesBad = EbayStaffel(12.5m, 990m, 2m);
  private static EbayRates[] carAccRatesBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] newTireRatesBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] newFashRatesBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] newJewelRatesBad = EbayStaffel(19m, 990m, 4m);
  private static EbayRates[] newWatchRatesBad = EbayStaffel(15m, 990m, 4m);
  private static EbayRates[] newMediaRatesBad = EbayStaffel(16m, 990m, 2m);

  private static EbayRates[] newFashRates = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] techShopRates = EbayStaffel(6.5m, 990m, 2m);
  private static EbayRates[] techAccShopRates = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] carAccShopRates = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurShopRates = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] jewelShopRates = EbayStaffel(13m, 990m, 4m);
  private static EbayRates[] watchShopRates = EbayStaffel(10m, 990m, 4m);
  private static EbayRates[] instrumentShopRates = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] techRates = EbayStaffel(7m, 990m, 2m);
  private static EbayRates[] techAccRates = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] carPartsRates = EbayStaffel(8.5m, 990m, 2m);
  private static EbayRates[] carAccRates = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] gardenAmateurRates = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] newJewelRates = EbayStaffel(15m, 990m, 4m);
  private static EbayRates[] newWatchRates = EbayStaffel(11m, 990m, 4m);
  private static EbayRates[] newMediaRates = EbayStaffel(12m, 990m, 2m);
  private static EbayRates[] newInstrumentRates = EbayStaffel(11m, 990m, 2m);

  private static EbayRates[] carSafetyRates = EbayStaffel(10m, 990m, 2m);

  private static EbayRates[] carSafetyRatesBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] coinRatesAllBad = EbayStaffel(13m, 990m, 2m);

  // ebay options
  private bool bUntertitel;
  private bool bPremium;
  private bool bGaleriebild;
  private bool bGaleriePlus;
  private bool bBasispaket;
  private bool bXXL;
  private bool bStartzeit;
  private bool bVorlagen;
  private bool bPrivatliste;

  // ebay.at
  private static EbayRates[] privatRatesAustria = new EbayRates[13]
	{
		new EbayRates(0m, 0m, 0m, 10m),
		new EbayRates(2m, 0m, 0m, 10m),
		new EbayRates(10m, 0m, 0m, 10m),
		new EbayRates(25m, 0m, 0m, 10m),
		new EbayRates(50m, 0m, 0m, 10m),
		new EbayRates(100m, 0m, 0m, 10m),
		new EbayRates(200m, 0m, 0m, 10m),
		new EbayRates(500m, 0m, 0m, 10m),
		new EbayRates(1000m, 0m, 0m, 10m),
		new EbayRates(1500m, 0m, 0m, 10m),
		new EbayRates(1990m, 1990m, 199m, 0m),
		new EbayRates(2000m, 1990m, 199m, 0m),
		new EbayRates(4000m, 1990m, 199m, 0m),
	};
  private static EbayRates[] nftRatesAllAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] defRatesAllAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] techRatesShopAustria = EbayStaffel(6.5m, 990m, 2m);
  private static EbayRates[] techRatesNoShopAustria = EbayStaffel(7m, 990m, 2m);
  private static EbayRates[] techAccRatesShopAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] techAccRatesNoShopAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] carPartsRatesAllAustria = EbayStaffel(8.5m, 990m, 2m);
  private static EbayRates[] carAccRatesShopAustria = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] carAccRatesNoShopAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] tireRatesAllAustria = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] carSafetyRatesAllAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] businessRatesAllAustria = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesShopAustria = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesNoShopAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] fashRatesAllAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] jewelRatesShopAustria = EbayStaffel(13m, 990m, 4m);
  private static EbayRates[] jewelRatesNoShopAustria = EbayStaffel(15m, 990m, 4m);
  private static EbayRates[] watchRatesShopAustria = EbayStaffel(10m, 990m, 4m);
  private static EbayRates[] watchRatesNoShopAustria = EbayStaffel(11m, 990m, 4m);
  private static EbayRates[] mediaRatesAllAustria = EbayStaffel(12m, 990m, 2m);
  private static EbayRates[] instrumentRatesShopAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] instrumentRatesNoShopAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] autoSportRatesAustria = EbayStaffelFix(41.38m);

  // ebay.at payment procedure
  private bool bEnableEbayPayProc;
  private static EbayRates[] privatRatesPaymentAustria = new EbayRates[6]
	{
		new EbayRates(0m, 0m, 0m, 11m),
		new EbayRates(10m, 0m, 0m, 11m),
		new EbayRates(100m, 0m, 0m, 11m),
		new EbayRates(500m, 0m, 0m, 11m),
		new EbayRates(1000m, 0m, 0m, 11m),
		new EbayRates(1809.09m, 1809.09m, 199m, 0m),
	};
  private static EbayRates[] defRatesAllPaymentAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] techRatesShopPaymentAustria = EbayStaffel(6.5m, 990m, 2m);
  private static EbayRates[] techRatesNoShopPaymentAustria = EbayStaffel(7m, 990m, 2m);
  private static EbayRates[] techAccRatesShopPaymentAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] techAccRatesNoShopPaymentAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] carPartsRatesAllPaymentAustria = EbayStaffel(8.5m, 990m, 2m);
  private static EbayRates[] carAccRatesShopPaymentAustria = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] carAccRatesNoShopPaymentAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] tireRatesAllPaymentAustria = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] carSafetyRatesAllPaymentAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] businessRatesAllPaymentAustria = EbayStaffel(9.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesShopPaymentAustria = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesNoShopPaymentAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] fashRatesAllPaymentAustria = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] jewelRatesShopPaymentAustria = EbayStaffel(13m, 990m, 4m);
  private static EbayRates[] jewelRatesNoShopPaymentAustria = EbayStaffel(15m, 990m, 4m);
  private static EbayRates[] watchRatesShopPaymentAustria = EbayStaffel(10m, 990m, 4m);
  private static EbayRates[] watchRatesNoShopPaymentAustria = EbayStaffel(11m, 990m, 4m);
  private static EbayRates[] mediaRatesAllPaymentAustria = EbayStaffel(12m, 990m, 2m);
  private static EbayRates[] instrumentRatesShopPaymentAustria = EbayStaffel(10m, 990m, 2m);
  private static EbayRates[] instrumentRatesNoShopPaymentAustria = EbayStaffel(11m, 990m, 2m);

  // ebay.at payment procedure - bad configuration
  private static EbayRates[] defRatesAllPaymentAustriaBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] techRatesShopPaymentAustriaBad = EbayStaffel(10.5m, 990m, 2m);
  private static EbayRates[] techRatesNoShopPaymentAustriaBad = EbayStaffel(11m, 990m, 2m);
  private static EbayRates[] carPartsRatesAllPaymentAustriaBad = EbayStaffel(12.5m, 990m, 2m);
  private static EbayRates[] carAccRatesShopPaymentAustriaBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] carAccRatesNoShopPaymentAustriaBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] tireRatesAllPaymentAustriaBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] carSafetyRatesAllPaymentAustriaBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] techAccRatesShopPaymentAustriaBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] techAccRatesNoShopPaymentAustriaBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] businessRatesAllPaymentAustriaBad = EbayStaffel(13.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesShopPaymentAustriaBad = EbayStaffel(14.5m, 990m, 2m);
  private static EbayRates[] gardenAmateurRatesNoShopPaymentAustriaBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] fashRatesAllPaymentAustriaBad = EbayStaffel(15m, 990m, 2m);
  private static EbayRates[] jewelRatesShopPaymentAustriaBad = EbayStaffel(17m, 990m, 4m);
  private static EbayRates[] jewelRatesNoShopPaymentAustriaBad = EbayStaffel(19m, 990m, 4m);
  private static EbayRates[] watchRatesShopPaymentAustriaBad = EbayStaffel(14m, 990m, 4m);
  private static EbayRates[] watchRatesNoShopPaymentAustriaBad = EbayStaffel(15m, 990m, 4m);
  private static EbayRates[] mediaRatesAllPaymentAustriaBad = EbayStaffel(16m, 990m, 2m);
  private static EbayRates[] instrumentRatesShopPaymentAustriaBad = EbayStaffel(14m, 990m, 2m);
  private static EbayRates[] instrumentRatesNoShopPaymentAustriaBad = EbayStaffel(15m, 990m, 2m);

  private static EbayRates[] nftRatesAllAustriaBad = EbayStaffel(15m, 990m, 2m);

  private bool bStartRetroCalc;
  private bool bStartErlösVorgabe;
  private bool bStartRenditeVorgabe;
  private bool bRetroCalc;
  private bool bErlösVorgabe;
  private bool bRenditeVorgabe;
  private bool bRenditeFlag;

  private bool bKeineAngebotsgebühr;
  private bool bKeinPowersellerRabatt;
  private bool bEbayPlusAngebot;
  private bool bMultichannelUsed;
  private bool bExpressversand;
  private bool bBeschleunigterVersand;
  private bool bEnablePayPal;
  private bool bEnableGraphic;
  private bool bLoadExtern;
  private bool bMultiInstance;
  private bool bSmallLayout;
  private bool bAnzeigerabatt;


  // additional parameters
  private bool bVorgaben6stellig;
  private bool bRegistrated;
  private bool bUpdate;
  private int nUpdateCount;
  private object objUpdate;
  private bool bRecalcRequest;
  private bool bDisableLockedMsg;
  private bool bUpgradeInfoUserSized;
  private bool bWindowStateMaximized;
  private bool bShowLogo;
  private bool bNoOp;
  private bool bKonstanteRendite;
  private bool bConstEbayProvRate;

  // pretax flags
  private bool bUStEinkaufskosten;
  private bool bUStVersandkosten;
  private bool bUStVerpackung;
  private bool bUStSonstigeKosten;
  private bool bUStAuktionsgebühr;
  private bool bUStSonderertrag;

  /// <summary>
  /// The key array starts out null until the constructor creates it with 16 bytes.
  /// </summary>
  private byte[] arrKey;
  private decimal dEbayProvDiscount;
  private decimal dProvDiscount;
  private decimal dAmazonProvRate1;
  private decimal dAmazonProvRate2;
  private decimal dAmazonThreshold;
  private decimal dAmazonProvMin;
  private int nAmazonProvMode;

  // calculation parameters
  private decimal dCalcAngebotsgebühr;
  private decimal dCalcProv;
  private decimal dCalcProvKVK;
  private decimal epMinRendite;
  private decimal dGewichtsgebühr;
  private bool bSmallRange;
  private decimal ps1;
  private decimal pe1;
  private decimal pp1;
  private decimal pm1;
  private decimal epm1;
  private decimal ps2;
  private decimal pe2;
  private decimal pp2;
  private decimal pm2;
  private decimal epm2;
  private decimal epm3;
  private decimal ep1;
  private decimal ep2;
  private decimal ep12;
  private decimal ep21;

  private bool bExpired;
  /// <summary>
  /// The delimiter is held as an sbyte, so only character codes from 0 to 127 fit. A wider
  /// character would overflow the cast.
  /// </summary>
  /// <summary>
  /// Same range limit as the export delimiter: the import separator must be a single character with
  /// a code from 0 to 127.
  /// </summary>
  private sbyte importFieldDelimiter;

  private bool bExportDimension;
  private bool bStartEmptyFolder;
  private bool bCalcTotalOverwrite;

  private bool bCalcImportOverwrite;
  private bool bPreemptyFolder;

  private bool bNewCalcFolder;
  /// <summary>
  /// The bitmap holds unmanaged GDI memory. Dispose the old image before assigning a new one, or
  /// memory grows with each print.
  /// </summary>
  private System.Drawing.Bitmap memoryImage;
  private int printCopies;
  private int printCopyCount;

  // search mode settings
  private bool bNoXmlSearchField;

  private bool bHelpFlagPretax;
  private bool bHelpFlagTextbox;
  private bool bHelpFlagProfile;
  private bool bHelpFlagPlusAngebot;
  /// <summary>
  /// The field holds whichever pretax checkbox is current. It may be null until one has been
  /// assigned.
  /// </summary>
  private CheckBox pretaxCheckBox;
  private bool bColorUp;
  private bool bNoReentrance;
  private bool bAngebotNavFlag;
  private bool bOrdnerNavFlag;

  // navi
  private Point startloc;
  private bool bTBprice;

  // mass calc flag
  private bool bMassCalc;
  private int nCalcIndex;
  private int nRetroIndexPrice;
  private int nRetroIndexReturn;

  private bool bWaitMessage;

  private bool bMemUsage;
  private decimal progcount;

  private bool bPriceAdjustPercent;
  private decimal dPriceAdjustValue;
  private bool bAlignDiscontReturn;

  private int nStatusDlgOpen;
  /// <summary>
  /// This field uses the nested MemoryRange type declared in Form1.
  /// </summary>
  private Form1.MemoryRange memoryRange;

  // Export setting
  private string sExportset;
  private int masterFolderID;

  // Import indexes
  private int idxName;
  private int idxEinkaufskosten;
  private int idxVersandkostenProfil;
  private int idxGewicht;
  private int idxVersandkosten_AmazonLagergebühr;
  private int idxVerpackung;
  private int idxSonstigeKosten;
  private int idxKäuferVersandkosten;
  private int idxSonderertrag;
  private int idxEinstellpreis;
  private int idxRendite;
  private int idxNotiz;

  private int idxAnzeigentarif;

  private bool bImportDouble;

  /// <summary>
  /// Each of these non-generic error lists stores its entries as object. Callers have to cast
  /// entries back, and a wrong cast fails at run time rather than at compile time.
  /// </summary>
  private System.Collections.ArrayList ImportFormatErrorList;

  private System.Collections.ArrayList AuctionPricePresetErrorList;

  private System.Collections.ArrayList AuctionPriceErrorList;

  private System.Collections.ArrayList ImportShipModeErrorList;

  private System.Collections.ArrayList UnknownAmazonWeightRangeErrorList;

  private System.Collections.ArrayList CalcSalesReturnErrorList;

  private System.Collections.ArrayList CalcSalesReturnAlignList;

  private System.Collections.ArrayList CalcScaledSalesReturnErrorList;

  private System.Collections.ArrayList CalcProfitErrorList;

  private System.Collections.ArrayList CalcScaledProfitErrorList;

  private System.Collections.ArrayList CalcPriceErrorList;

  private System.Collections.ArrayList FBAWeightRangeOverweightErrorList;

  private System.Collections.ArrayList MCFWeightRangeOverweightErrorList;

  private System.Collections.ArrayList UnsupportedFBAWeightRangeErrorList;

  private System.Collections.ArrayList ImportShipModeOverweightList;

  private System.Collections.ArrayList NoAmazonMCFServiceErrorList;

  private System.Collections.ArrayList AmazonMCFLowWeightWarnList;

  private System.Collections.ArrayList PriceRuleCrossList;
  private System.Collections.ArrayList PriceRuleRefusedList;
  private System.Collections.ArrayList PriceRuleExceedList;
  private System.Collections.ArrayList PriceRuleShipChargeList;
  private System.Collections.ArrayList PriceRuleNegReturnList;
  private System.Collections.ArrayList RetroCalcErrorList;
  private System.Collections.ArrayList InvalidSalesReturnImportErrorList;
  private System.Collections.ArrayList PriceCompaignProfitChangedList;
  private System.Collections.ArrayList PriceCompaignReturnChangedList;
  private System.Collections.ArrayList PriceRuleCrossLimitList;
  private System.Collections.ArrayList AmazonLowEFNPriceUnmatchList;
  
  // csv data field filter flags
  private bool bImportSonderertrag;

  private bool bEinkaufskosten;
  private bool bVersandkosten;
  private bool bVerpackungskosten;
  private bool bSonstigeKosten;
  private bool bKäuferVersandkosten;
  private bool bAngebotsgebühr;
  private bool bOptionsgebühr;
  private bool bKategorie;
  private bool bEbayShop;
  private bool bEbayZusatzoptionen;
  private bool bAmazonVersandoptionen;
  private bool bKalkulationsvorgabe;
  private bool bNotiz;
  private bool bShipProfileUpdate;

  // navi
  private bool bHelpFlagNavi;

  /// <summary>
  /// The CSV column-name table has a fixed 58 entries. Any index into it from an import or export
  /// mapping must stay below 58.
  /// </summary>
  private string[] CSVcolName = new string[58];
  private string csvTopline;
  private string csvToplineExport;

  private bool bUseMasterCalc;


  private bool bAddCsvHeader;

  private string sOutputPath;
  private string sAusgabeordner;

  private bool bAngebotsgebührNachMindestpreis1;
  private bool bAngebotsgebührNachMindestpreis2;
  private int nNoImportName;

  private bool bShowAllProfiles;

  private int outputFolderID;

  private int nImportFilterMode;
  private int nImportOverwrite;
  private bool bOverwriteUnfiltered;

  private bool bShowProvLimitBorder;
  private bool bShowProvBaseChangeBorder;
  private bool bShowFixProvChangeBorder;

  // search mode
  private int nSearchMode;

  // set Mindestpreis flags
  private bool bMindestpreis;
  private bool bMindestpreisEff;
  private bool bMindestpreisGebührFix1;
  private bool bMindestpreisGebührFix2;

  // show Start- and Mindestpreis
  private bool bShowStartpreis;
  private bool bShowMindestpreis;

  private bool bCombine;

  // version data
  private int nAfterRecalc;
  private int nProgVersion;
  private int nGeneralUpdateVersion;
  private int nShippingFeesUpdateVersion;
  private int nEbayDeUpdateVersion;
  private int nEbayAtUpdateVersion;
  private int nAmazonUpdateVersion;
  private int nWebshopUpdateVersion;
  private int nMCFUpdateVersion;
  private int rateTableCount;

  // additional state flags
  private bool bMCFopenOnStart;
  private bool bPriceFocused;
  private bool bVerkaufserlösEntered;
  private bool bUmsatzrenditeEntered;

  private bool bNewAngebot;

  /// <summary>
  /// DateTime defaults to DateTime.MinValue until it is set, so a duration measured before the
  /// start time is assigned would be huge.
  /// </summary>
  private DateTime dtCalcStart;
  private Point SetupDialogLocation;

  // export dialog data

  // field select options

  // processing status

  // upgrade info
  private Size UpgradeInfoSize;
  private Point UpgradeInfoLocation;

  // CalcFolder table options
  private int[] CalcTableFieldWidth = new int[19];
  private bool[] CalcTableFieldVisible = new bool[19];

  /// <summary>
  /// The threshold and scale tables are null until they are filled. Readers need them
  /// populated first, and index pairs should line up between the two.
  /// </summary>
  private decimal[] scalePara;

  // reference lists

  // preset fields
  private string sPresetScaleReturnsVK;
  private string sPresetScaleReturnsEK;
  private string sPresetScaleProfitVK;
  private string sPresetScaleProfitEK;

  // Item scaling options
  private bool bUseScaleReturnsVK;
  private bool bUseScaleReturnsEK;
  private bool bUseScaleProfitVK;
  private bool bUseScaleProfitEK;

  // Replacement fields (Export):
  private string sReplaceEinstellpreis;
  private string sReplaceVerkaufserlös;
  private string sReplaceUmsatzrendite;
  private string sReplaceSonstigeKosten;
  private string sReplacePayPal;
  private string sReplaceSonderertrag;
  private string sReplaceBreakEven;
  private string sReplaceWeitereKosten1;
  private string sReplaceWeitereKosten2;
  private string sReplaceNotiz;
  private string sReplaceAnderePlattform;
  private string sReplaceAngebotsgebühr;
  private string sReplaceOptionsgebühr;
  private bool bReplacements;

  // import options
  private bool bImportOverwrite;
  private bool bOutputFile;
  private bool bOutputBreakEven;
  private bool bExportFees;
  private bool bExportShipChargesOnNoImport;
  private bool bLoadInFolder;
  private bool bAutoFieldSelect;
  private bool bSaveLoadInFolder;
  private bool bUncondDownload;
  private bool bOldAmazonData;
  private bool bLowPriceFBA;
  private decimal dLowPriceFBALimit;

  private bool bCondShippingCharge;
  private decimal dShippingChargeThreshold;

  // Preisziel
  private bool bUsePriceRules;

  // import counter
  private int nImportLineCount;
  private int nExportLineCount;

  // CalcFolder filter/sort settings
  private int nOverwrite;
  private int nNoOverwrite;
  private int nLoadFolderStart;
  private int nStartIndex;

  // date/time data
  private DateTime dtInstallation;
  private DateTime dtRegistration;

  /// <summary>
  /// These assignment arrays start out null and are only usable once they have been allocated
  /// elsewhere. Check for null before indexing them.
  /// </summary>
  private int[] importFieldAssign;
  private int[] exportFieldAssign = new int[19];
  private int[] auxFieldAssign;
  private int iOverwriteIndex;

  private int nAddImport;

  private int nCallAfterRecalc;

  private int nSaveFolderID;
  private int nSaveAngebotID;
  private int nSaveDsCount;
  private string sSaveFileName;
  private string sSaveFolder;
  private string sSaveCsvHeader;

  private string fbaMessage;
  private string mcfMessage;
  private string overweightMessage;

  private string HelpKeyword;
  /// <summary>
  /// ValueType holds the point as a boxed object. Reading it back needs an unboxing cast to the
  /// exact stored type, or an InvalidCastException is thrown.
  /// </summary>
  private ValueType location;
  private bool bAngeboteDirty;
  private bool bFolderDirty;
  private int[] ifa;
  private int gcount;
  private Point rtPoint;
  private string oldAngebot;
  private int roiX;
  private int roiY;
  private bool bNearRoi;
  private Control controlMouseOver;
  private int nAutoCompleteIndex;
  private bool bDropDownClicked;
  private bool bReentranceFlag;
  private bool bRefRendUserChanged;
  private bool bPrimeSales;
  private int PreloadProfileCount;
  private bool bListboxOpen;
  /// <summary>
  /// readonly fixes only the reference: the folder list itself can still be added to and cleared.
  /// The ArrayList is non-generic, so each item has to be cast when read.
  /// </summary>
  /// <summary>
  /// Same rule as the folder list: the reference is fixed but the contents can change. Items come
  /// back as object and need a cast.
  /// </summary>
  private Dataset[] LoadAngebote;
  private string[] Ordnernamen;
  private string[] IOrdnernamen;
  private string[] InFolder;
  /// <summary>
  /// The profile list reference never changes after construction, but its entries may. Code must
  /// not replace the list, only edit it in place.
  /// </summary>
  private readonly System.Collections.ArrayList ShipCostProfileArray;
  private List<string> Angebotsnamen;
  private string[] Importnamen;

  private Dataset dsMaster;
  private Dataset oldDataset;
  private Dataset dsCalculation;
  /// <summary>
  /// BackgroundWorker runs DoWork on a thread-pool thread. Work done there must not touch these
  /// controls directly. ProgressChanged and RunWorkerCompleted are raised on the UI thread when the
  /// worker is started from it.
  /// </summary>
  private BackgroundWorker bgWorkerDeserialize;
  private BackgroundWorker bgWorkerSerialize;
  private BackgroundWorker bgWorkerCsvImport;
  private BackgroundWorker bgWorkerCsvExportAll;
  private BackgroundWorker bgWorkerCsvExportFolder;
  private BackgroundWorker bgWorkerXmlImport;
  private BackgroundWorker bgWorkerXmlExportAll;
  private BackgroundWorker bgWorkerXmlExportFolder;
  private BackgroundWorker bgWorkerLoadComboBoxAngebote;
  private BackgroundWorker bgWorkerChangeSearchMode;
  private BackgroundWorker bgWorkerMassCalc;
  /// <summary>
  /// The two recalculation workers are separate objects, so both can be busy at once. Calling
  /// RunWorkerAsync on a worker that is already busy throws InvalidOperationException, so check
  /// IsBusy first.
  /// </summary>
  private BackgroundWorker bgWorkerRecalc;
  private BackgroundWorker bgWorkerRecalc2;
  private BackgroundWorker bgWorkerMemory;
  private BackgroundWorker bgWorkerOddPrice;
  /// <summary>
  /// With only System.Windows.Forms imported, these are Forms timers. They tick on the UI thread
  /// and can update controls directly, but a long Tick handler freezes the window.
  /// </summary>
  private Timer timer1;
  private Timer timerBeep;
  private Timer timerHint;
  private Timer timerTooltip;
  private Timer timerMouseOver;
  private BindingSource form1BindingSource;
  private ListBoxAngebote listbox;
  private BackgroundWorker bgWorkerFreeShippingCharge;
  private Panel panelTables;
  private ToolStripMenuItem toolStripItemShowFixProvChangeBorder;
  private CheckBox cbPrivatlisteAustria;
  private CheckBox cbAnzeigen;
  private Label label1;
  private Panel panelAnzeigentarif;
  private TextBox tbAnzeigentarif;
  private Panel panelAnzeigenFees;
  private Label lbAnzeigenFees;
  private Panel panelAnzeigenGebühr;
  private Label lbPlus10;
  private Label lbEuro10;
  private TextBox tbAnzeigenGebühr;
  private CheckBox cbUStAnzeigenGebühr;
  private Label lbAnzeigentarif;
  private ContextMenuStrip contextMenuPresetAnzeigen;
  private ToolStripMenuItem toolStripItemPresetAnzeigen;
  private ToolStripMenuItem toolStripItemPresetEbayOptions2;
  private ContextMenuStrip contextMenuPresetRange;
  private ToolStripMenuItem toolStripItemPresetLowestRange;
  private ToolStripMenuItem toolStripItemPresetHighestRange;
  private CheckBox cbPrimeSales;
  private ContextMenuStrip contextMenuPresetPrime;
  private ToolStripMenuItem toolStripItemPresetPrime;
  private Label lbLieferland;
  private ComboBox cbLieferland;
  private Panel panelLieferland;
  private Panel panelCountryFee;
  private TextBox tbCountryFee;
  private Label lbCountryFee;
  private Label lbEuro8;
  private Label lbPlus3;
  private CheckBox cbUStCountryFee;
  private ContextMenuStrip contextMenuPresetCountry;
  private ToolStripMenuItem toolStripItemPresetCountry;
  private ComboBox cbLieferlandAustria;
  private Label lbLieferlandAustria;
  private ComboBox cbKategorie1Austria;
  private Panel panelStartpreisAustria;
  private TextBox tbStartpreisAustria;
  private Label lbStartpreisAustria;
  private Label lbEuro1;
  private NumericUpDown numArtikelUpDownAustria;
  private Label lbAnzahlArtikelAustria;
  /// <summary>
  /// The upgrade info window is a single readonly instance for the life of the form.
  /// </summary>
  private readonly UpgradeInfo info;
  private Panel panelKategorie1;
  private Panel panelKategorie2;
  private Panel panelCountry;
  private Panel panelRuntime;
  private Panel panelServicestatus;
  private Panel panelShop;
  private Panel panelKategorie1Austria;
  private Panel panelKategorie2Austria;
  private Panel panelShopAustria;
  private Panel panelLieferlandAustria;
  private Panel panelRuntimeAustria;
  private Panel panelAmazonKategorie;
  private Panel panelAmazonSite;
  private Panel panelAmazonGewichtsbereich;
  private Panel panelAmazonCountry;
  private Panel panelAmazonGewichtsbereichMCF;
  private Panel panelAmazonVersandwegMCF;
  private Panel panel1;
  private Label lbServicestatusAustria;
  private Panel panelServicestatusAustria;
  private ComboBox cbServicestatusAustria;
  private Panel panelBetriebskosten;
  private Label lbBetriebskosten;
  private Panel panelWorkingFees;
  private Label label3;
  private Label label2;
  private TextBox tbBetriebskosten;
  private CheckBox cbUStBetriebskosten;
  private Button buttonMouseOver;
  /// <summary>
  /// The ID is static and shared by all instances. It has to be unique among the system-menu
  /// command IDs so the added menu item can be recognised in the window procedure.
  /// </summary>
  private static int SYSMENU_ABOUT_ID;
  /// <summary>
  /// The field-name tables are static and null until they are assigned. There is one table for all
  /// fields and one for each platform view.
  /// </summary>

  /// <summary>
  /// This overload passes wParam and lParam as 32-bit ints, so it only suits plain numeric message
  /// arguments. Both overloads bind to the same user32 export.
  /// </summary>
  [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
  private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

  /// <summary>
  /// This overload takes IntPtr for wParam and lParam, so handles and pointers keep their full
  /// width in a 64-bit process. Use it instead of the int overload whenever a pointer-sized value
  /// is sent.
  /// </summary>
  [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
  private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

  /// <summary>
  /// ExactSpelling makes the runtime bind to the wide-character export by this exact name, with no
  /// A or W suffix lookup. Both parameters are raw pointers, so callers need an unsafe context and
  /// must pin or stack-allocate the structures they pass in.
  /// </summary>
  [DllImport("user32.dll", EntryPoint = "GetMonitorInfoW", ExactSpelling = true, CharSet = CharSet.Auto)]
  private static extern unsafe bool GetMonitorInfoW(HMONITOR__* hnd, tagMONITORINFO* lParam);
 }
}
