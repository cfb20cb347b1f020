using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1
	{
		/// <summary>
		/// The eBay categories of the category lists, in the order of the fee tables' index (row 1
		/// of a list, after its "none" row, is index 0).
		/// </summary>
		private static readonly string[] EbayKategorien = {
			"Alles Andere",
			"Elektro & Technik",
			"Auto & Motorrad",
			"Autos",
			"Motorräder",
			"Boote",
			"Wohnmobile & -caravans",
			"Nutzfahrzeuge & Anhänger",
			"Autoteile",
			"Auto-Hifi & Navigation",
			"Bücher",
			"Bücher, Zeitschriften & Comics",
			"Zeitschriften",
			"Schulungsmaterial",
			"Bücher",
			"Comics",
			"Business & Industrie",
			"Baby",
			"Ebook-Reader",
			"Filme",
			"Computer & Zubehör",
			"Garten",
			"Digitalkameras",
			"Immobilien ...(außer Auslandsimmobilien)",
			"Elektronik-Sets",
			"Modellbau",
			"Auslandsimmobilien",
			"Mode",
			"Filme & Serien",
			"Film",
			"Zeichentricks",
			"Münzen",
			"Hörbücher",
			"Musikinstrumente",
			"PC-Spiele",
			"Fotografie & Optik-Sets",
			"Schmuck & Uhren-Sets",
			"Schmuck & Uhren",
			"Briefmarken",
			"Handy & Telefon",
			"Spielzeugautos",
			"Weinaufbewahrung",
			"Bootszubehör",
			"Motorroller & Zubehör",
			"Motorrad",
			"Bootsmotoren",
			"Bootsmotoren & -zubehör",
			"Kameras",
			"Tickets & Gutscheine",
			"Gebrauchte Autoreifen",
			"Multimedia & Elektronik",
			"Uhren & Schmuck",
			"Reifen",
			"Auto-Teile",
			"Herrenuhren",
			"Uhren-Sets",
			"Uhrenzubehör",
			"Damenuhren",
			"Fahrrad",
			"Fahrzeugteile",
			"Handy & Telefon",
			"Hi-Fi & Car-Hi-Fi",
			"Motorräder",
			"Navigation",
			"Navigation",
			"Outdoor-Artikel",
			"PC-Systeme",
			"PC- und Netzwerkkomponenten",
			"Radio & Handempfänger",
			"Photo-, Video-, Camcorder-Taschen",
			"Gewerbeimmobilien",
			"Gamecodes",
			"Digital-Code",
			"Downloadcode",
			"Gameboy, -spiele",
			"Radio, CD & MP3",
			"Rucksäcke",
			"Taschen",
			"Wanderschuhe",
			"Spielkonsolen",
			"Telekomzubehör",
			"Spiegelreflexkameras",
			"Sonstiges",
			"Musical Instruments",
			"TV, Audio & Video",
			"Kameras",
			"Taschenuhren",
			"Sound & Vision",
			"Innenausstattung",
			"Außenausstattung, Anhänger",
			"Mobiles Büro",
			"Tuning",
			"Tragbare Audio-Geräte",
			"Vintage & Antiquitäten",
			"Kindersitz",
			"Reflektoren",
			"Seitenairbags",
			"Analoge Camcorder",
			"Digitale Camcorder",
			"Fotozubehör",
			"Home PLUG",
			"Wallbox",
			"Modische Sneaker Frauen",
			"Modische Sneaker Männer",
			"NFT Bilder",
			"NFT Kunst",
			"NFT Foto",
			"NFT Videos",
			"NFT Gaming",
			"NFT Sport",
			"NFT Fashion",
			"Kfz-Anhänger Innenausstattung",
			"Live-Datenschutz - Sicherheitskamera",
			"Wohnmobile & Wohnwagen",
			"NFT Bundles & Sammlungen" };

		/// <summary>
		/// Creates, places and wires the controls of the main window. Written in the form of a designer
		/// file: the platform group boxes share one place, ShowOptionGroupAndTitle shows one of them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.buttonEbayDEon = new System.Windows.Forms.Button();
			this.buttonEbayDEoff = new System.Windows.Forms.Button();
			this.buttonEbayATon = new System.Windows.Forms.Button();
			this.buttonEbayAToff = new System.Windows.Forms.Button();
			this.buttonAmazon = new System.Windows.Forms.Button();
			this.buttonMCFversand = new System.Windows.Forms.Button();
			this.buttonMCFversandOn = new System.Windows.Forms.Button();
			this.buttonMCFversandOff = new System.Windows.Forms.Button();
			this.groupBoxEbayDE = new System.Windows.Forms.GroupBox();
			this.panelEbay = new System.Windows.Forms.Panel();
			this.lbGewerblich = new System.Windows.Forms.Label();
			this.rbPrivat = new System.Windows.Forms.RadioButton();
			this.rbGewerblich = new System.Windows.Forms.RadioButton();
			this.pboxEbay = new System.Windows.Forms.PictureBox();
			this.panelFormat = new System.Windows.Forms.Panel();
			this.lbFormat = new System.Windows.Forms.Label();
			this.rbAuktion = new System.Windows.Forms.RadioButton();
			this.rbFestpreis = new System.Windows.Forms.RadioButton();
			this.panelEbayDeOptions1 = new System.Windows.Forms.Panel();
			this.lbKategorie1 = new System.Windows.Forms.Label();
			this.cbKategorie1 = new System.Windows.Forms.ComboBox();
			this.pbExchange = new System.Windows.Forms.PictureBox();
			this.lbKategorie2 = new System.Windows.Forms.Label();
			this.cbKategorie2 = new System.Windows.Forms.ComboBox();
			this.lbShop = new System.Windows.Forms.Label();
			this.cbShop = new System.Windows.Forms.ComboBox();
			this.lbServicestatus = new System.Windows.Forms.Label();
			this.cbServicestatus = new System.Windows.Forms.ComboBox();
			this.lbRuntime = new System.Windows.Forms.Label();
			this.cbRuntime = new System.Windows.Forms.ComboBox();
			this.panelLieferland = new System.Windows.Forms.Panel();
			this.lbLieferland = new System.Windows.Forms.Label();
			this.cbLieferland = new System.Windows.Forms.ComboBox();
			this.lbStartpreis = new System.Windows.Forms.Label();
			this.panelStartpreis = new System.Windows.Forms.Panel();
			this.tbStartpreis = new System.Windows.Forms.TextBox();
			this.lbEuro2 = new System.Windows.Forms.Label();
			this.lbAnzahlArtikel = new System.Windows.Forms.Label();
			this.numArtikelUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBoxZusatzoptionen = new System.Windows.Forms.GroupBox();
			this.panelZusatzoptionen = new System.Windows.Forms.Panel();
			this.cbMindestpreis = new System.Windows.Forms.CheckBox();
			this.panelMindestpreis = new System.Windows.Forms.Panel();
			this.tbMindestpreis = new System.Windows.Forms.TextBox();
			this.lbEuro3 = new System.Windows.Forms.Label();
			this.cbUntertitel = new System.Windows.Forms.CheckBox();
			this.cbVorlagen = new System.Windows.Forms.CheckBox();
			this.cbStartzeit = new System.Windows.Forms.CheckBox();
			this.cbPrivatliste = new System.Windows.Forms.CheckBox();
			this.cbAnzeigen = new System.Windows.Forms.CheckBox();
			this.panelAnzeigentarif = new System.Windows.Forms.Panel();
			this.tbAnzeigentarif = new System.Windows.Forms.TextBox();
			this.lbAnzeigentarif = new System.Windows.Forms.Label();
			this.groupBoxBilderService = new System.Windows.Forms.GroupBox();
			this.panelBilderService = new System.Windows.Forms.Panel();
			this.rbKeinGaleriebild = new System.Windows.Forms.RadioButton();
			this.rbGaleriebild = new System.Windows.Forms.RadioButton();
			this.rbGaleriePlus = new System.Windows.Forms.RadioButton();
			this.lbAnzahl = new System.Windows.Forms.Label();
			this.numBilderUpDown = new System.Windows.Forms.NumericUpDown();
			this.cbXXL = new System.Windows.Forms.CheckBox();
			this.panelEbayDeOptions2 = new System.Windows.Forms.Panel();
			this.cbKeineAngebotsgebühr = new System.Windows.Forms.CheckBox();
			this.cbEbayPlusAngebot = new System.Windows.Forms.CheckBox();
			this.buttonOptionsReset = new System.Windows.Forms.Button();
			this.buttonGebührenberechnung = new System.Windows.Forms.Button();
			this.groupBoxEbayAT = new System.Windows.Forms.GroupBox();
			this.panelEbayAustria = new System.Windows.Forms.Panel();
			this.lbGewerblichAustria = new System.Windows.Forms.Label();
			this.rbPrivatAustria = new System.Windows.Forms.RadioButton();
			this.rbGewerblichAustria = new System.Windows.Forms.RadioButton();
			this.pboxEbayAt = new System.Windows.Forms.PictureBox();
			this.panelFormatAustria = new System.Windows.Forms.Panel();
			this.lbFormatAustria = new System.Windows.Forms.Label();
			this.rbAuktionAustria = new System.Windows.Forms.RadioButton();
			this.rbFestpreisAustria = new System.Windows.Forms.RadioButton();
			this.rbInseratAustria = new System.Windows.Forms.RadioButton();
			this.panelEbayAtOptions1 = new System.Windows.Forms.Panel();
			this.lbKategorie1Austria = new System.Windows.Forms.Label();
			this.cbKategorie1Austria = new System.Windows.Forms.ComboBox();
			this.pbExchangeAustria = new System.Windows.Forms.PictureBox();
			this.lbKategorie2Austria = new System.Windows.Forms.Label();
			this.cbKategorie2Austria = new System.Windows.Forms.ComboBox();
			this.lbShopAustria = new System.Windows.Forms.Label();
			this.cbShopAustria = new System.Windows.Forms.ComboBox();
			this.lbServicestatusAustria = new System.Windows.Forms.Label();
			this.cbServicestatusAustria = new System.Windows.Forms.ComboBox();
			this.lbRuntimeAustria = new System.Windows.Forms.Label();
			this.cbRuntimeAustria = new System.Windows.Forms.ComboBox();
			this.lbLieferlandAustria = new System.Windows.Forms.Label();
			this.cbLieferlandAustria = new System.Windows.Forms.ComboBox();
			this.lbStartpreisAustria = new System.Windows.Forms.Label();
			this.panelStartpreisAustria = new System.Windows.Forms.Panel();
			this.tbStartpreisAustria = new System.Windows.Forms.TextBox();
			this.lbEuro1 = new System.Windows.Forms.Label();
			this.lbAnzahlArtikelAustria = new System.Windows.Forms.Label();
			this.numArtikelUpDownAustria = new System.Windows.Forms.NumericUpDown();
			this.groupBoxZusatzoptionenAustria = new System.Windows.Forms.GroupBox();
			this.panelZusatzoptionenAustria = new System.Windows.Forms.Panel();
			this.cbMindestpreisAustria = new System.Windows.Forms.CheckBox();
			this.panelMindestpreisAustria = new System.Windows.Forms.Panel();
			this.tbMindestpreisAustria = new System.Windows.Forms.TextBox();
			this.lbEuro6 = new System.Windows.Forms.Label();
			this.cbUntertitelAustria = new System.Windows.Forms.CheckBox();
			this.cbVorlagenAustria = new System.Windows.Forms.CheckBox();
			this.cbStartzeitAustria = new System.Windows.Forms.CheckBox();
			this.cbPrivatlisteAustria = new System.Windows.Forms.CheckBox();
			this.groupBoxBilderServiceAustria = new System.Windows.Forms.GroupBox();
			this.panelBilderServiceAustria = new System.Windows.Forms.Panel();
			this.rbKeinGaleriebildAustria = new System.Windows.Forms.RadioButton();
			this.rbGaleriebildAustria = new System.Windows.Forms.RadioButton();
			this.rbGaleriePlusAustria = new System.Windows.Forms.RadioButton();
			this.numBilderUpDownAustria = new System.Windows.Forms.NumericUpDown();
			this.cbXXLAustria = new System.Windows.Forms.CheckBox();
			this.panelEbayAtOptions2 = new System.Windows.Forms.Panel();
			this.cbKeineAngebotsgebührAustria = new System.Windows.Forms.CheckBox();
			this.cbPowersellerRabatt = new System.Windows.Forms.CheckBox();
			this.buttonOptionsAustriaReset = new System.Windows.Forms.Button();
			this.buttonGebührenberechnungAustria = new System.Windows.Forms.Button();
			this.groupBoxAmazon = new System.Windows.Forms.GroupBox();
			this.panelAmazonKonto = new System.Windows.Forms.Panel();
			this.groupBoxAmazonKonto = new System.Windows.Forms.GroupBox();
			this.rbAmazonBasis = new System.Windows.Forms.RadioButton();
			this.rbAmazonPower = new System.Windows.Forms.RadioButton();
			this.cbPrimeSales = new System.Windows.Forms.CheckBox();
			this.panelComboBoxesKategorieSite = new System.Windows.Forms.Panel();
			this.lbAmazonKategorie = new System.Windows.Forms.Label();
			this.cbAmazonKategorie = new System.Windows.Forms.ComboBox();
			this.lbAmazonSite = new System.Windows.Forms.Label();
			this.cbAmazonSite = new System.Windows.Forms.ComboBox();
			this.groupBoxAmazonVersand = new System.Windows.Forms.GroupBox();
			this.panelAmazonVersand = new System.Windows.Forms.Panel();
			this.cbAmazonVersand = new System.Windows.Forms.CheckBox();
			this.panelWeightRangeSiteFBA = new System.Windows.Forms.Panel();
			this.lbAmazonGewichtsbereich = new System.Windows.Forms.Label();
			this.cbAmazonGewichtsbereich = new System.Windows.Forms.ComboBox();
			this.lbAmazonCountry = new System.Windows.Forms.Label();
			this.cbAmazonCountry = new System.Windows.Forms.ComboBox();
			this.panelGewichtFBA = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.panelGewichtFBA2 = new System.Windows.Forms.Panel();
			this.tbGewichtFBA = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBoxFBAService = new System.Windows.Forms.GroupBox();
			this.panelFBAService = new System.Windows.Forms.Panel();
			this.cbRücksendung = new System.Windows.Forms.CheckBox();
			this.cbEntsorgung = new System.Windows.Forms.CheckBox();
			this.cbFolienbeutel = new System.Windows.Forms.CheckBox();
			this.cbLuftpolsterfolie = new System.Windows.Forms.CheckBox();
			this.cbKlebeband = new System.Windows.Forms.CheckBox();
			this.cbUndurchsichtigerFB = new System.Windows.Forms.CheckBox();
			this.cbEtikettierservice = new System.Windows.Forms.CheckBox();
			this.lbResetService = new System.Windows.Forms.Label();
			this.groupBoxFBAFees = new System.Windows.Forms.GroupBox();
			this.panelFBAFees = new System.Windows.Forms.Panel();
			this.lbVersandgebühr = new System.Windows.Forms.Label();
			this.panelVersandgebühr = new System.Windows.Forms.Panel();
			this.tbVersandgebühr = new System.Windows.Forms.TextBox();
			this.lbEuro40 = new System.Windows.Forms.Label();
			this.lbPlus7 = new System.Windows.Forms.Label();
			this.cbEuropazuschlag = new System.Windows.Forms.CheckBox();
			this.panelEuropazuschlag = new System.Windows.Forms.Panel();
			this.tbEuropazuschlag = new System.Windows.Forms.TextBox();
			this.lbEuro41 = new System.Windows.Forms.Label();
			this.lbPlus8 = new System.Windows.Forms.Label();
			this.lbDienstleistung = new System.Windows.Forms.Label();
			this.panelDienstleistung = new System.Windows.Forms.Panel();
			this.tbDienstleistung = new System.Windows.Forms.TextBox();
			this.lbEuro42 = new System.Windows.Forms.Label();
			this.lbPlus45 = new System.Windows.Forms.Label();
			this.lbLagergebühr = new System.Windows.Forms.Label();
			this.panelLagergebühr = new System.Windows.Forms.Panel();
			this.tbLagergebühr = new System.Windows.Forms.TextBox();
			this.lbEuro43 = new System.Windows.Forms.Label();
			this.pictureBoxSeparator1 = new System.Windows.Forms.PictureBox();
			this.lbEqual2 = new System.Windows.Forms.Label();
			this.lbSumFeesFBA = new System.Windows.Forms.Label();
			this.panelSumFeesFBA = new System.Windows.Forms.Panel();
			this.tbSumFeesFBA = new System.Windows.Forms.TextBox();
			this.lbEuro44 = new System.Windows.Forms.Label();
			this.lbSumFeesFBAadd = new System.Windows.Forms.Label();
			this.groupBoxMCFVersand = new System.Windows.Forms.GroupBox();
			this.panelMCFVersand = new System.Windows.Forms.Panel();
			this.lbAmazonGewichtsbereichMCF = new System.Windows.Forms.Label();
			this.cbAmazonGewichtsbereichMCF = new System.Windows.Forms.ComboBox();
			this.lbAmazonVersandweg = new System.Windows.Forms.Label();
			this.cbAmazonVersandwegMCF = new System.Windows.Forms.ComboBox();
			this.cbExpressversand = new System.Windows.Forms.CheckBox();
			this.lbGewichtMCF = new System.Windows.Forms.Label();
			this.panelGewichtMCF = new System.Windows.Forms.Panel();
			this.tbGewichtMCF = new System.Windows.Forms.TextBox();
			this.label92 = new System.Windows.Forms.Label();
			this.groupBoxMCFService = new System.Windows.Forms.GroupBox();
			this.panelMCFService = new System.Windows.Forms.Panel();
			this.cbRücksendungMCF = new System.Windows.Forms.CheckBox();
			this.cbEntsorgungMCF = new System.Windows.Forms.CheckBox();
			this.cbFolienbeutelMCF = new System.Windows.Forms.CheckBox();
			this.cbLuftpolsterfolieMCF = new System.Windows.Forms.CheckBox();
			this.cbKlebebandMCF = new System.Windows.Forms.CheckBox();
			this.cbUndurchsichtigerBeutelMCF = new System.Windows.Forms.CheckBox();
			this.cbEtikettierserviceMCF = new System.Windows.Forms.CheckBox();
			this.lbResetServiceMCF = new System.Windows.Forms.Label();
			this.groupBoxMCFFees = new System.Windows.Forms.GroupBox();
			this.panelMCFFees = new System.Windows.Forms.Panel();
			this.lbGewichtsgebühr = new System.Windows.Forms.Label();
			this.panelVersandgebührMCF = new System.Windows.Forms.Panel();
			this.tbVersandgebührMCF = new System.Windows.Forms.TextBox();
			this.lbEuro31 = new System.Windows.Forms.Label();
			this.lbPlus2 = new System.Windows.Forms.Label();
			this.cbEuropazuschlagMCF = new System.Windows.Forms.CheckBox();
			this.panelEuropazuschlagMCF = new System.Windows.Forms.Panel();
			this.tbEuropazuschlagMCF = new System.Windows.Forms.TextBox();
			this.lbEuro33 = new System.Windows.Forms.Label();
			this.lbPlus4 = new System.Windows.Forms.Label();
			this.lbServiceMCF = new System.Windows.Forms.Label();
			this.panelDienstleistungMCF = new System.Windows.Forms.Panel();
			this.tbDienstleistungMCF = new System.Windows.Forms.TextBox();
			this.lbEuro34 = new System.Windows.Forms.Label();
			this.lbPlus5 = new System.Windows.Forms.Label();
			this.lbLagergebührMCF = new System.Windows.Forms.Label();
			this.panelLagergebührMCF = new System.Windows.Forms.Panel();
			this.tbLagergebührMCF = new System.Windows.Forms.TextBox();
			this.lbEuro35 = new System.Windows.Forms.Label();
			this.pictureBoxSeparator2 = new System.Windows.Forms.PictureBox();
			this.lbEqual1 = new System.Windows.Forms.Label();
			this.lbSumFeesMCF = new System.Windows.Forms.Label();
			this.panelSumFeesMCF = new System.Windows.Forms.Panel();
			this.tbSumFeesMCF = new System.Windows.Forms.TextBox();
			this.lbEuro37 = new System.Windows.Forms.Label();
			this.lbSumFeesMCFadd = new System.Windows.Forms.Label();
			this.panelAllButEbay = new System.Windows.Forms.Panel();
			this.groupBoxNetto = new System.Windows.Forms.GroupBox();
			this.panelNetto = new System.Windows.Forms.Panel();
			this.rbBrutto = new System.Windows.Forms.RadioButton();
			this.rbNetto = new System.Windows.Forms.RadioButton();
			this.lbUSt1 = new System.Windows.Forms.Label();
			this.groupBoxKäuferkosten = new System.Windows.Forms.GroupBox();
			this.lbArtikelpreis = new System.Windows.Forms.Label();
			this.panelArtikelPreis = new System.Windows.Forms.Panel();
			this.tbArtikelPreis = new System.Windows.Forms.TextBox();
			this.lbEuro4 = new System.Windows.Forms.Label();
			this.panelUSt = new System.Windows.Forms.Panel();
			this.cbUStArtikel = new System.Windows.Forms.CheckBox();
			this.lbPlus9 = new System.Windows.Forms.Label();
			this.lbKäuferVersandkosten = new System.Windows.Forms.Label();
			this.panelKäuferVersandkosten = new System.Windows.Forms.Panel();
			this.panelKäuferVersandkosten2 = new System.Windows.Forms.Panel();
			this.tbKäuferVersandkosten = new System.Windows.Forms.TextBox();
			this.lbEuro5 = new System.Windows.Forms.Label();
			this.panelUStVerkauf = new System.Windows.Forms.Panel();
			this.cbUStKäuferVersandkosten = new System.Windows.Forms.CheckBox();
			this.lbGleich1 = new System.Windows.Forms.Label();
			this.lbKäuferSumme = new System.Windows.Forms.Label();
			this.panelKäuferSumme = new System.Windows.Forms.Panel();
			this.tbKäuferSumme = new System.Windows.Forms.TextBox();
			this.lbEuro7 = new System.Windows.Forms.Label();
			this.groupBoxSonderertrag = new System.Windows.Forms.GroupBox();
			this.lbSonderertrag = new System.Windows.Forms.Label();
			this.panelSonderertrag = new System.Windows.Forms.Panel();
			this.tbSonderertrag = new System.Windows.Forms.TextBox();
			this.lbEuro11 = new System.Windows.Forms.Label();
			this.panelUStSonderertrag = new System.Windows.Forms.Panel();
			this.cbUStSonderertrag = new System.Windows.Forms.CheckBox();
			this.groupBoxVerkäuferkosten = new System.Windows.Forms.GroupBox();
			this.panelVerkäuferkosten1 = new System.Windows.Forms.Panel();
			this.lbEinkaufskosten = new System.Windows.Forms.Label();
			this.panelEinkaufskosten = new System.Windows.Forms.Panel();
			this.tbEinkaufskosten = new System.Windows.Forms.TextBox();
			this.lbEuro12 = new System.Windows.Forms.Label();
			this.lbPlus38 = new System.Windows.Forms.Label();
			this.lbVersandkosten = new System.Windows.Forms.Label();
			this.panelVersandkosten = new System.Windows.Forms.Panel();
			this.tbVersandkosten = new System.Windows.Forms.TextBox();
			this.lbEuro14 = new System.Windows.Forms.Label();
			this.panelUStVerkäuferkosten = new System.Windows.Forms.Panel();
			this.cbUStEinkaufskosten = new System.Windows.Forms.CheckBox();
			this.cbUStVersandkosten = new System.Windows.Forms.CheckBox();
			this.panelVerkäuferkosten2 = new System.Windows.Forms.Panel();
			this.lbVersandkostenprofil = new System.Windows.Forms.Label();
			this.panelVersandkostenprofil = new System.Windows.Forms.Panel();
			this.cbVersandkostenprofil = new System.Windows.Forms.ComboBox();
			this.lbGewicht = new System.Windows.Forms.Label();
			this.panelGewicht = new System.Windows.Forms.Panel();
			this.tbGewicht = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panelVerkäuferkosten3 = new System.Windows.Forms.Panel();
			this.lbPlus39 = new System.Windows.Forms.Label();
			this.lbVerpackung = new System.Windows.Forms.Label();
			this.panelVerpackung = new System.Windows.Forms.Panel();
			this.tbVerpackung = new System.Windows.Forms.TextBox();
			this.lbEuro15 = new System.Windows.Forms.Label();
			this.lbPlus40 = new System.Windows.Forms.Label();
			this.lbSonstigeKosten = new System.Windows.Forms.Label();
			this.panelSonstigeKosten = new System.Windows.Forms.Panel();
			this.tbSonstigeKosten = new System.Windows.Forms.TextBox();
			this.lbEuro20 = new System.Windows.Forms.Label();
			this.panelUStVerkäuferkosten2 = new System.Windows.Forms.Panel();
			this.cbUStVerpackung = new System.Windows.Forms.CheckBox();
			this.cbUStSonstigeKosten = new System.Windows.Forms.CheckBox();
			this.panelBetriebskosten = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.lbBetriebskosten = new System.Windows.Forms.Label();
			this.panelWorkingFees = new System.Windows.Forms.Panel();
			this.tbBetriebskosten = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cbUStBetriebskosten = new System.Windows.Forms.CheckBox();
			this.lbGleich2 = new System.Windows.Forms.Label();
			this.lbVerkäuferkosten = new System.Windows.Forms.Label();
			this.panelSummeVerkäuferKosten = new System.Windows.Forms.Panel();
			this.tbSummeVerkäuferKosten = new System.Windows.Forms.TextBox();
			this.lbEuro19 = new System.Windows.Forms.Label();
			this.groupBoxGebühren = new System.Windows.Forms.GroupBox();
			this.panelSalesFees = new System.Windows.Forms.Panel();
			this.lbAngebotsgebühr = new System.Windows.Forms.Label();
			this.panelAngebotsgebühr = new System.Windows.Forms.Panel();
			this.tbAngebotsgebühr = new System.Windows.Forms.TextBox();
			this.lbEuro21 = new System.Windows.Forms.Label();
			this.lbPlus41 = new System.Windows.Forms.Label();
			this.lbOptionsgebühr = new System.Windows.Forms.Label();
			this.panelOptionsgebühr = new System.Windows.Forms.Panel();
			this.tbOptionsgebühr = new System.Windows.Forms.TextBox();
			this.lbEuro22 = new System.Windows.Forms.Label();
			this.panelUStAngebotsgebühr = new System.Windows.Forms.Panel();
			this.cbUStAngebotsgebühr = new System.Windows.Forms.CheckBox();
			this.cbUStOptionsgebühr = new System.Windows.Forms.CheckBox();
			this.panelAnzeigenFees = new System.Windows.Forms.Panel();
			this.lbPlus10 = new System.Windows.Forms.Label();
			this.lbAnzeigenFees = new System.Windows.Forms.Label();
			this.panelAnzeigenGebühr = new System.Windows.Forms.Panel();
			this.tbAnzeigenGebühr = new System.Windows.Forms.TextBox();
			this.lbEuro10 = new System.Windows.Forms.Label();
			this.cbUStAnzeigenGebühr = new System.Windows.Forms.CheckBox();
			this.lbPlus3 = new System.Windows.Forms.Label();
			this.lbCountryFee = new System.Windows.Forms.Label();
			this.panelCountryFee = new System.Windows.Forms.Panel();
			this.tbCountryFee = new System.Windows.Forms.TextBox();
			this.lbEuro8 = new System.Windows.Forms.Label();
			this.cbUStCountryFee = new System.Windows.Forms.CheckBox();
			this.panelUStSalesFees = new System.Windows.Forms.Panel();
			this.lbPlus42 = new System.Windows.Forms.Label();
			this.lbVerkaufsprovision = new System.Windows.Forms.Label();
			this.panelProvision = new System.Windows.Forms.Panel();
			this.tbProvision = new System.Windows.Forms.TextBox();
			this.lbEuro27 = new System.Windows.Forms.Label();
			this.cbUStVerkaufsprovision = new System.Windows.Forms.CheckBox();
			this.panelProvKVK = new System.Windows.Forms.Panel();
			this.lbPlus43 = new System.Windows.Forms.Label();
			this.lbProvisionKVK = new System.Windows.Forms.Label();
			this.panelProvisionKVK = new System.Windows.Forms.Panel();
			this.tbProvisionKVK = new System.Windows.Forms.TextBox();
			this.lbEuro28 = new System.Windows.Forms.Label();
			this.cbUStProvisionKVK = new System.Windows.Forms.CheckBox();
			this.panelProvFix = new System.Windows.Forms.Panel();
			this.lbPlus44 = new System.Windows.Forms.Label();
			this.lbProvisionFix = new System.Windows.Forms.Label();
			this.panelProvisionFix = new System.Windows.Forms.Panel();
			this.tbProvisionFix = new System.Windows.Forms.TextBox();
			this.lbEuro36 = new System.Windows.Forms.Label();
			this.panelTransfer = new System.Windows.Forms.Panel();
			this.cbEnablePayPal = new System.Windows.Forms.CheckBox();
			this.panelPayPal = new System.Windows.Forms.Panel();
			this.tbPayPal = new System.Windows.Forms.TextBox();
			this.lbGleich3 = new System.Windows.Forms.Label();
			this.lbGebühren = new System.Windows.Forms.Label();
			this.panelGebühren = new System.Windows.Forms.Panel();
			this.tbGebühren = new System.Windows.Forms.TextBox();
			this.lbEuro29 = new System.Windows.Forms.Label();
			this.panelVorgabe = new System.Windows.Forms.Panel();
			this.pictureBoxVorgabe = new System.Windows.Forms.PictureBox();
			this.pboxCalc = new System.Windows.Forms.PictureBox();
			this.rbEinstellpreis = new System.Windows.Forms.RadioButton();
			this.lbEinstellpreis = new System.Windows.Forms.Label();
			this.panelEinstellpreis = new System.Windows.Forms.Panel();
			this.tbEinstellpreis = new System.Windows.Forms.TextBox();
			this.lbEuroEinstellpreis = new System.Windows.Forms.Label();
			this.trackBarEinstellpreis = new System.Windows.Forms.TrackBar();
			this.buttonCTB1 = new System.Windows.Forms.Button();
			this.rbVerkaufserlös = new System.Windows.Forms.RadioButton();
			this.lbVerkaufserlös = new System.Windows.Forms.Label();
			this.panelVerkaufserlös = new System.Windows.Forms.Panel();
			this.tbVerkaufserlös = new System.Windows.Forms.TextBox();
			this.lbEuroVerkaufserlös = new System.Windows.Forms.Label();
			this.trackBarVerkaufserlös = new System.Windows.Forms.TrackBar();
			this.buttonCTB2 = new System.Windows.Forms.Button();
			this.rbUmsatzrendite = new System.Windows.Forms.RadioButton();
			this.lbUmsatzrendite = new System.Windows.Forms.Label();
			this.panelUmsatzrendite = new System.Windows.Forms.Panel();
			this.tbUmsatzrendite = new System.Windows.Forms.TextBox();
			this.lbProzentUmsatzrendite = new System.Windows.Forms.Label();
			this.panelNavi = new System.Windows.Forms.Panel();
			this.toolStripNavi = new System.Windows.Forms.ToolStrip();
			this.panelSpeichern = new System.Windows.Forms.Panel();
			this.buttonTabelle = new System.Windows.Forms.Button();
			this.buttonSpeichern = new System.Windows.Forms.Button();
			this.buttonCalcFolder = new System.Windows.Forms.Button();
			this.graphicBox = new System.Windows.Forms.PictureBox();
			this.panelUpDown = new System.Windows.Forms.Panel();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.lbHints = new System.Windows.Forms.Label();
			this.lbFormel = new System.Windows.Forms.Label();
			this.labelRetro = new System.Windows.Forms.Label();
			this.panelNote = new System.Windows.Forms.Panel();
			this.tbNote = new System.Windows.Forms.TextBox();
			this.cbEnableToolTips = new System.Windows.Forms.CheckBox();
			this.cbShowProvs = new System.Windows.Forms.CheckBox();
			this.lbOhneGewähr = new System.Windows.Forms.Label();
			this.cbTrap = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox_up = new System.Windows.Forms.GroupBox();
			this.groupBox_up_ep = new System.Windows.Forms.GroupBox();
			this.groupBox_up_ve = new System.Windows.Forms.GroupBox();
			this.groupBox125_up = new System.Windows.Forms.GroupBox();
			this.groupBox125_up_ve = new System.Windows.Forms.GroupBox();
			this.groupBox125_up_ep = new System.Windows.Forms.GroupBox();
			this.groupBox_up_retro = new System.Windows.Forms.GroupBox();
			this.groupBox_up_ve_retro = new System.Windows.Forms.GroupBox();
			this.groupBox_up_ep_retro = new System.Windows.Forms.GroupBox();
			this.groupBox125_up_retro = new System.Windows.Forms.GroupBox();
			this.groupBox125_up_ep_retro = new System.Windows.Forms.GroupBox();
			this.groupBox125_up_ve_retro = new System.Windows.Forms.GroupBox();
			this.pboxRetro = new System.Windows.Forms.PictureBox();
			this.pboxProg = new System.Windows.Forms.PictureBox();
			this.pboxIdle = new System.Windows.Forms.PictureBox();
			this.pboxIdle125 = new System.Windows.Forms.PictureBox();
			this.pboxProg125 = new System.Windows.Forms.PictureBox();
			this.pboxRetro125 = new System.Windows.Forms.PictureBox();
			this.labelMask1 = new System.Windows.Forms.Label();
			this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemFolderSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemContextHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemImport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemAutoCalculate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemSaveAsCSV = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemScaleDataImport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemScaleDataExport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripImportShipProfile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripExportShipProfile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemQuit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNewFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemOrganize = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemChangeProfile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemChangeEbayCategories = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemChangeAmazonCategory = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemChangeCalcBase = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemApplyPriceRules = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCalcWithFreeShipChargeThreshold = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemVersandprofil = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparatorPremium5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemMassCalc = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemScaleReturnsVK = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemScaleReturnsEK = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemScaleProfitVK = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemScaleProfitEK = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemPriceRules = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemHelpSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemLicence = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemRegistration = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemUpdateInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemVersionHistory = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemWebsite = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemMemoryUsage = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripLabelOrdner = new System.Windows.Forms.ToolStripLabel();
			this.toolStripAngebotsordner = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripRenameFolder = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabelAngebot = new System.Windows.Forms.ToolStripLabel();
			this.toolStripAngebot = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripRenameData = new System.Windows.Forms.ToolStripButton();
			this.toolStripSpeichern = new System.Windows.Forms.ToolStripButton();
			this.toolStripLöschen = new System.Windows.Forms.ToolStripButton();
			this.toolStripSearchAngebot = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonLeftmost = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonLeft = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripNaviPos = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRight = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRightmost = new System.Windows.Forms.ToolStripButton();
			this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripNote = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemDeleteNote = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripPretax = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemLabel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemTax = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemUndo2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemCut2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCopy2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemPasteDecimal = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemDelete2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemSelectAll2 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripCalc = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemProgCalc = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemRetroCalc = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripVersandprofil = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemEditProfile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemExportProfile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemPresetProfile = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripShipCost = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemShipCost = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetPrivate = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetPrivate = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetFormat = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetFormat = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripEbayCat1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayCat1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemExchangeCategories1 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripEbayCat2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayCat2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemCat2Reset = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemExchangeCategories2 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripEbayAustriaCat1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayAustriaCat1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemExchangeAustriaCategories1 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripEbayAustriaCat2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayAustriaCat2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCat2AustriaReset = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemExchangeAustriaCategories2 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEbayAustriaShop = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayAustriaShop = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetRuntimeAustria = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetRuntimeAustria = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetPlusAngebot = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetPlusAngebot = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripPowersellerAngebot = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPowersellerRabatt = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemPresetPowersellerAngebot = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetErstattung = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetErstattung = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAmazonSite = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAmazonSite = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAmazonKonto = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAmazonKonto = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripNavi = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemLeftmost = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemRight = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemRightmost = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripCurve = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemCurveOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemShowProvChangeBorder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemShowFixProvChangeBorder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemShowProvLimitBorder = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemShowStartpreis = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemShowMindestpreis = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripCurveAmazon = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemShowProvLimitAmazon = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripWebshopCurve = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemWebshopCurveOption = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemShowWebshopProvLimitBorder = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetPayPal = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPayPalFees = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemPresetPayPal = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAnzeigen = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemPresetEbayOptions2 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEbayShop = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayShop = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetServicestatus = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetServiceStatus = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetRuntime = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetRuntime = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetNetto = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetNetto = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetStartpreis = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetStartpreis = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetMindestpreis = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetMindestpreis = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetStückzahl = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetStückzahl = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEbayOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEbayAustriaOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayAustriaOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEbayPictService = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayPictService = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEbayAustriaPictService = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayAustriaPictService = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetKVK = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetKVK = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetSonderertrag = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetSonderertrag = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEinkaufskosten = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEinkaufskosten = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetPrice = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetPrice = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAngebotsgebühr = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAngebotsgebühr = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetOptionsgebühr = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetOptionsgebühr = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAmazonKategorie = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAmazonKategorie = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetGewichtsbereichFBA = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetGewichtsbereichFBA = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAmazonCountry = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAmazonCountry = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAmazonVersand = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAmazonVersand = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetAmazonLagergebühr = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetAmazonLagergebühr = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEnableFBASurcharge = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEnableFBASurcharge = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetGewichtsbereichMCF = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetGewichtsbereichMCF = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetVersandwegMCF = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetVersandwegMCF = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetPremiumMCF = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetPremiumMCF = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetServicesFBA = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetServicesFBA = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetServicesMCF = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetServicesMCF = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetEbayPayProc = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetEbayPayProc = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetPrime = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetPrime = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuPresetCountry = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemPresetCountry = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuTrap = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip4 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip5 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timerBeep = new System.Windows.Forms.Timer(this.components);
			this.timerHint = new System.Windows.Forms.Timer(this.components);
			this.timerTooltip = new System.Windows.Forms.Timer(this.components);
			this.timerMouseOver = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.groupBoxEbayDE.SuspendLayout();
			this.panelEbay.SuspendLayout();
			this.panelFormat.SuspendLayout();
			this.panelEbayDeOptions1.SuspendLayout();
			this.panelLieferland.SuspendLayout();
			this.panelStartpreis.SuspendLayout();
			this.groupBoxZusatzoptionen.SuspendLayout();
			this.panelZusatzoptionen.SuspendLayout();
			this.panelMindestpreis.SuspendLayout();
			this.panelAnzeigentarif.SuspendLayout();
			this.groupBoxBilderService.SuspendLayout();
			this.panelBilderService.SuspendLayout();
			this.panelEbayDeOptions2.SuspendLayout();
			this.groupBoxEbayAT.SuspendLayout();
			this.panelEbayAustria.SuspendLayout();
			this.panelFormatAustria.SuspendLayout();
			this.panelEbayAtOptions1.SuspendLayout();
			this.panelStartpreisAustria.SuspendLayout();
			this.groupBoxZusatzoptionenAustria.SuspendLayout();
			this.panelZusatzoptionenAustria.SuspendLayout();
			this.panelMindestpreisAustria.SuspendLayout();
			this.groupBoxBilderServiceAustria.SuspendLayout();
			this.panelBilderServiceAustria.SuspendLayout();
			this.panelEbayAtOptions2.SuspendLayout();
			this.groupBoxAmazon.SuspendLayout();
			this.panelAmazonKonto.SuspendLayout();
			this.groupBoxAmazonKonto.SuspendLayout();
			this.panelComboBoxesKategorieSite.SuspendLayout();
			this.groupBoxAmazonVersand.SuspendLayout();
			this.panelAmazonVersand.SuspendLayout();
			this.panelWeightRangeSiteFBA.SuspendLayout();
			this.panelGewichtFBA.SuspendLayout();
			this.panelGewichtFBA2.SuspendLayout();
			this.groupBoxFBAService.SuspendLayout();
			this.panelFBAService.SuspendLayout();
			this.groupBoxFBAFees.SuspendLayout();
			this.panelFBAFees.SuspendLayout();
			this.panelVersandgebühr.SuspendLayout();
			this.panelEuropazuschlag.SuspendLayout();
			this.panelDienstleistung.SuspendLayout();
			this.panelLagergebühr.SuspendLayout();
			this.panelSumFeesFBA.SuspendLayout();
			this.groupBoxMCFVersand.SuspendLayout();
			this.panelMCFVersand.SuspendLayout();
			this.panelGewichtMCF.SuspendLayout();
			this.groupBoxMCFService.SuspendLayout();
			this.panelMCFService.SuspendLayout();
			this.groupBoxMCFFees.SuspendLayout();
			this.panelMCFFees.SuspendLayout();
			this.panelVersandgebührMCF.SuspendLayout();
			this.panelEuropazuschlagMCF.SuspendLayout();
			this.panelDienstleistungMCF.SuspendLayout();
			this.panelLagergebührMCF.SuspendLayout();
			this.panelSumFeesMCF.SuspendLayout();
			this.panelAllButEbay.SuspendLayout();
			this.groupBoxNetto.SuspendLayout();
			this.panelNetto.SuspendLayout();
			this.groupBoxKäuferkosten.SuspendLayout();
			this.panelArtikelPreis.SuspendLayout();
			this.panelUSt.SuspendLayout();
			this.panelKäuferVersandkosten.SuspendLayout();
			this.panelKäuferVersandkosten2.SuspendLayout();
			this.panelUStVerkauf.SuspendLayout();
			this.panelKäuferSumme.SuspendLayout();
			this.groupBoxSonderertrag.SuspendLayout();
			this.panelSonderertrag.SuspendLayout();
			this.panelUStSonderertrag.SuspendLayout();
			this.groupBoxVerkäuferkosten.SuspendLayout();
			this.panelVerkäuferkosten1.SuspendLayout();
			this.panelEinkaufskosten.SuspendLayout();
			this.panelVersandkosten.SuspendLayout();
			this.panelUStVerkäuferkosten.SuspendLayout();
			this.panelVerkäuferkosten2.SuspendLayout();
			this.panelVersandkostenprofil.SuspendLayout();
			this.panelGewicht.SuspendLayout();
			this.panelVerkäuferkosten3.SuspendLayout();
			this.panelVerpackung.SuspendLayout();
			this.panelSonstigeKosten.SuspendLayout();
			this.panelUStVerkäuferkosten2.SuspendLayout();
			this.panelBetriebskosten.SuspendLayout();
			this.panelWorkingFees.SuspendLayout();
			this.panelSummeVerkäuferKosten.SuspendLayout();
			this.groupBoxGebühren.SuspendLayout();
			this.panelSalesFees.SuspendLayout();
			this.panelAngebotsgebühr.SuspendLayout();
			this.panelOptionsgebühr.SuspendLayout();
			this.panelUStAngebotsgebühr.SuspendLayout();
			this.panelAnzeigenFees.SuspendLayout();
			this.panelAnzeigenGebühr.SuspendLayout();
			this.panelCountryFee.SuspendLayout();
			this.panelUStSalesFees.SuspendLayout();
			this.panelProvision.SuspendLayout();
			this.panelProvKVK.SuspendLayout();
			this.panelProvisionKVK.SuspendLayout();
			this.panelProvFix.SuspendLayout();
			this.panelProvisionFix.SuspendLayout();
			this.panelTransfer.SuspendLayout();
			this.panelPayPal.SuspendLayout();
			this.panelGebühren.SuspendLayout();
			this.panelVorgabe.SuspendLayout();
			this.panelEinstellpreis.SuspendLayout();
			this.panelVerkaufserlös.SuspendLayout();
			this.panelUmsatzrendite.SuspendLayout();
			this.panelNavi.SuspendLayout();
			this.toolStripNavi.SuspendLayout();
			this.panelSpeichern.SuspendLayout();
			this.panelUpDown.SuspendLayout();
			this.panelNote.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox_up.SuspendLayout();
			this.groupBox_up_ep.SuspendLayout();
			this.groupBox_up_ve.SuspendLayout();
			this.groupBox125_up.SuspendLayout();
			this.groupBox125_up_ve.SuspendLayout();
			this.groupBox125_up_ep.SuspendLayout();
			this.groupBox_up_retro.SuspendLayout();
			this.groupBox_up_ve_retro.SuspendLayout();
			this.groupBox_up_ep_retro.SuspendLayout();
			this.groupBox125_up_retro.SuspendLayout();
			this.groupBox125_up_ep_retro.SuspendLayout();
			this.groupBox125_up_ve_retro.SuspendLayout();
			this.contextMenuStripTextbox.SuspendLayout();
			this.contextMenuStripNote.SuspendLayout();
			this.contextMenuStripPretax.SuspendLayout();
			this.contextMenuStripCalc.SuspendLayout();
			this.contextMenuStripVersandprofil.SuspendLayout();
			this.contextMenuStripShipCost.SuspendLayout();
			this.contextMenuPresetPrivate.SuspendLayout();
			this.contextMenuPresetFormat.SuspendLayout();
			this.contextMenuStripEbayCat1.SuspendLayout();
			this.contextMenuStripEbayCat2.SuspendLayout();
			this.contextMenuStripEbayAustriaCat1.SuspendLayout();
			this.contextMenuStripEbayAustriaCat2.SuspendLayout();
			this.contextMenuPresetEbayAustriaShop.SuspendLayout();
			this.contextMenuPresetRuntimeAustria.SuspendLayout();
			this.contextMenuPresetPlusAngebot.SuspendLayout();
			this.contextMenuStripPowersellerAngebot.SuspendLayout();
			this.contextMenuPresetErstattung.SuspendLayout();
			this.contextMenuPresetAmazonSite.SuspendLayout();
			this.contextMenuPresetAmazonKonto.SuspendLayout();
			this.contextMenuStripNavi.SuspendLayout();
			this.contextMenuStripCurve.SuspendLayout();
			this.contextMenuStripCurveAmazon.SuspendLayout();
			this.contextMenuStripWebshopCurve.SuspendLayout();
			this.contextMenuPresetPayPal.SuspendLayout();
			this.contextMenuPresetAnzeigen.SuspendLayout();
			this.contextMenuPresetEbayShop.SuspendLayout();
			this.contextMenuPresetServicestatus.SuspendLayout();
			this.contextMenuPresetRuntime.SuspendLayout();
			this.contextMenuPresetNetto.SuspendLayout();
			this.contextMenuPresetStartpreis.SuspendLayout();
			this.contextMenuPresetMindestpreis.SuspendLayout();
			this.contextMenuPresetStückzahl.SuspendLayout();
			this.contextMenuPresetEbayOptions.SuspendLayout();
			this.contextMenuPresetEbayAustriaOptions.SuspendLayout();
			this.contextMenuPresetEbayPictService.SuspendLayout();
			this.contextMenuPresetEbayAustriaPictService.SuspendLayout();
			this.contextMenuPresetKVK.SuspendLayout();
			this.contextMenuPresetSonderertrag.SuspendLayout();
			this.contextMenuPresetEinkaufskosten.SuspendLayout();
			this.contextMenuPresetPrice.SuspendLayout();
			this.contextMenuPresetAngebotsgebühr.SuspendLayout();
			this.contextMenuPresetOptionsgebühr.SuspendLayout();
			this.contextMenuPresetAmazonKategorie.SuspendLayout();
			this.contextMenuPresetGewichtsbereichFBA.SuspendLayout();
			this.contextMenuPresetAmazonCountry.SuspendLayout();
			this.contextMenuPresetAmazonVersand.SuspendLayout();
			this.contextMenuPresetAmazonLagergebühr.SuspendLayout();
			this.contextMenuPresetEnableFBASurcharge.SuspendLayout();
			this.contextMenuPresetGewichtsbereichMCF.SuspendLayout();
			this.contextMenuPresetVersandwegMCF.SuspendLayout();
			this.contextMenuPresetPremiumMCF.SuspendLayout();
			this.contextMenuPresetServicesFBA.SuspendLayout();
			this.contextMenuPresetServicesMCF.SuspendLayout();
			this.contextMenuPresetEbayPayProc.SuspendLayout();
			this.contextMenuPresetPrime.SuspendLayout();
			this.contextMenuPresetCountry.SuspendLayout();
			this.contextMenuTrap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pboxEbay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbExchange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numArtikelUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBilderUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxEbayAt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbExchangeAustria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numArtikelUpDownAustria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBilderUpDownAustria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVorgabe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxCalc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarEinstellpreis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVerkaufserlös)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.graphicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxRetro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxProg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxIdle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxIdle125)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxProg125)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxRetro125)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 49);
			this.splitContainer1.Panel1.Controls.Add(this.buttonEbayDEon);
			this.splitContainer1.Panel1.Controls.Add(this.buttonEbayDEoff);
			this.splitContainer1.Panel1.Controls.Add(this.buttonEbayATon);
			this.splitContainer1.Panel1.Controls.Add(this.buttonEbayAToff);
			this.splitContainer1.Panel1.Controls.Add(this.buttonAmazon);
			this.splitContainer1.Panel1.Controls.Add(this.buttonMCFversand);
			this.splitContainer1.Panel1.Controls.Add(this.buttonMCFversandOn);
			this.splitContainer1.Panel1.Controls.Add(this.buttonMCFversandOff);
			this.splitContainer1.Panel1.Controls.Add(this.groupBoxEbayDE);
			this.splitContainer1.Panel1.Controls.Add(this.groupBoxEbayAT);
			this.splitContainer1.Panel1.Controls.Add(this.groupBoxAmazon);
			this.splitContainer1.Panel1.Controls.Add(this.groupBoxMCFVersand);
			this.splitContainer1.Panel1.Controls.Add(this.panelAllButEbay);
			this.splitContainer1.Panel1.AutoScroll = true;
			this.splitContainer1.Panel2.Controls.Add(this.panelVorgabe);
			this.splitContainer1.Panel2.Controls.Add(this.panelNavi);
			this.splitContainer1.Panel2.Controls.Add(this.panelSpeichern);
			this.splitContainer1.Panel2.Controls.Add(this.graphicBox);
			this.splitContainer1.Panel2.Controls.Add(this.panelUpDown);
			this.splitContainer1.Panel2.Controls.Add(this.lbHints);
			this.splitContainer1.Panel2.Controls.Add(this.lbFormel);
			this.splitContainer1.Panel2.Controls.Add(this.labelRetro);
			this.splitContainer1.Panel2.Controls.Add(this.panelNote);
			this.splitContainer1.Panel2.Controls.Add(this.cbEnableToolTips);
			this.splitContainer1.Panel2.Controls.Add(this.cbShowProvs);
			this.splitContainer1.Panel2.Controls.Add(this.lbOhneGewähr);
			this.splitContainer1.Panel2.Controls.Add(this.cbTrap);
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Size = new System.Drawing.Size(969, 1450);
			this.splitContainer1.SplitterDistance = 424;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.container_MouseDown);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabelOrdner,
			this.toolStripAngebotsordner,
			this.toolStripRenameFolder,
			this.toolStripLabelAngebot,
			this.toolStripAngebot,
			this.toolStripRenameData,
			this.toolStripSpeichern,
			this.toolStripLöschen,
			this.toolStripSearchAngebot,
			this.toolStripSearch});
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Size = new System.Drawing.Size(969, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.toolStrip1_HelpRequested);
			this.toolStrip1.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemFile,
			this.toolStripMenuItemNew,
			this.toolStripMenuItemFolderSetup,
			this.toolStripMenuItemSetup,
			this.toolStripMenuItemHelp,
			this.toolStripMenuItemContextHelp});
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Top;
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Size = new System.Drawing.Size(969, 24);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
			// 
			// buttonEbayDEon
			// 
			this.buttonEbayDEon.Location = new System.Drawing.Point(16, 4);
			this.buttonEbayDEon.Name = "buttonEbayDEon";
			this.buttonEbayDEon.Size = new System.Drawing.Size(110, 23);
			this.buttonEbayDEon.Text = "eBay.de";
			this.buttonEbayDEon.TabIndex = 0;
			this.buttonEbayDEon.Click += new System.EventHandler(this.buttonEbayDEon_Click);
			this.buttonEbayDEon.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonEbayDEon.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// buttonEbayDEoff
			// 
			this.buttonEbayDEoff.Location = new System.Drawing.Point(16, 4);
			this.buttonEbayDEoff.Name = "buttonEbayDEoff";
			this.buttonEbayDEoff.Size = new System.Drawing.Size(110, 23);
			this.buttonEbayDEoff.Text = "eBay.de";
			this.buttonEbayDEoff.TabIndex = 1;
			this.buttonEbayDEoff.Click += new System.EventHandler(this.buttonEbayDEoff_Click);
			this.buttonEbayDEoff.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonEbayDEoff.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// buttonEbayATon
			// 
			this.buttonEbayATon.Location = new System.Drawing.Point(16, 4);
			this.buttonEbayATon.Name = "buttonEbayATon";
			this.buttonEbayATon.Size = new System.Drawing.Size(110, 23);
			this.buttonEbayATon.Text = "eBay.at";
			this.buttonEbayATon.TabIndex = 2;
			this.buttonEbayATon.Click += new System.EventHandler(this.buttonEbayATon_Click);
			this.buttonEbayATon.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonEbayATon.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// buttonEbayAToff
			// 
			this.buttonEbayAToff.Location = new System.Drawing.Point(16, 4);
			this.buttonEbayAToff.Name = "buttonEbayAToff";
			this.buttonEbayAToff.Size = new System.Drawing.Size(110, 23);
			this.buttonEbayAToff.Text = "eBay.at";
			this.buttonEbayAToff.TabIndex = 3;
			this.buttonEbayAToff.Click += new System.EventHandler(this.buttonEbayAToff_Click);
			this.buttonEbayAToff.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonEbayAToff.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// buttonAmazon
			// 
			this.buttonAmazon.Location = new System.Drawing.Point(16, 4);
			this.buttonAmazon.Name = "buttonAmazon";
			this.buttonAmazon.Size = new System.Drawing.Size(110, 23);
			this.buttonAmazon.Text = "Amazon";
			this.buttonAmazon.TabIndex = 4;
			this.buttonAmazon.Click += new System.EventHandler(this.buttonAmazon_Click);
			this.buttonAmazon.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonAmazon.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// buttonMCFversand
			// 
			this.buttonMCFversand.Location = new System.Drawing.Point(16, 4);
			this.buttonMCFversand.Name = "buttonMCFversand";
			this.buttonMCFversand.Size = new System.Drawing.Size(110, 23);
			this.buttonMCFversand.Text = "Versand";
			this.buttonMCFversand.TabIndex = 5;
			this.buttonMCFversand.Click += new System.EventHandler(this.buttonMCFversand_Click);
			this.buttonMCFversand.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonMCFversand.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// buttonMCFversandOn
			// 
			this.buttonMCFversandOn.Location = new System.Drawing.Point(130, 4);
			this.buttonMCFversandOn.Name = "buttonMCFversandOn";
			this.buttonMCFversandOn.Size = new System.Drawing.Size(110, 23);
			this.buttonMCFversandOn.Text = "Amazon MCF";
			this.buttonMCFversandOn.TabIndex = 6;
			this.buttonMCFversandOn.Click += new System.EventHandler(this.buttonMCFversand_Click);
			this.buttonMCFversandOn.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonMCFversandOn.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// buttonMCFversandOff
			// 
			this.buttonMCFversandOff.Location = new System.Drawing.Point(130, 4);
			this.buttonMCFversandOff.Name = "buttonMCFversandOff";
			this.buttonMCFversandOff.Size = new System.Drawing.Size(110, 23);
			this.buttonMCFversandOff.Text = "Amazon MCF";
			this.buttonMCFversandOff.TabIndex = 7;
			this.buttonMCFversandOff.Click += new System.EventHandler(this.buttonMCFversandOff_Click);
			this.buttonMCFversandOff.MouseEnter += new System.EventHandler(this.menuButton_MouseEnter);
			this.buttonMCFversandOff.MouseLeave += new System.EventHandler(this.menuButton_MouseLeave);
			// 
			// groupBoxEbayDE
			// 
			this.groupBoxEbayDE.Controls.Add(this.panelEbay);
			this.groupBoxEbayDE.Controls.Add(this.pboxEbay);
			this.groupBoxEbayDE.Controls.Add(this.panelFormat);
			this.groupBoxEbayDE.Controls.Add(this.panelEbayDeOptions1);
			this.groupBoxEbayDE.Controls.Add(this.groupBoxZusatzoptionen);
			this.groupBoxEbayDE.Controls.Add(this.groupBoxBilderService);
			this.groupBoxEbayDE.Controls.Add(this.panelEbayDeOptions2);
			this.groupBoxEbayDE.Location = new System.Drawing.Point(4, 29);
			this.groupBoxEbayDE.Name = "groupBoxEbayDE";
			this.groupBoxEbayDE.Size = new System.Drawing.Size(401, 586);
			this.groupBoxEbayDE.Text = "eBay.de";
			this.groupBoxEbayDE.TabIndex = 8;
			this.groupBoxEbayDE.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxTab_Paint);
			// 
			// panelEbay
			// 
			this.panelEbay.Controls.Add(this.lbGewerblich);
			this.panelEbay.Controls.Add(this.rbPrivat);
			this.panelEbay.Controls.Add(this.rbGewerblich);
			this.panelEbay.Location = new System.Drawing.Point(6, 20);
			this.panelEbay.Name = "panelEbay";
			this.panelEbay.Size = new System.Drawing.Size(257, 26);
			this.panelEbay.ContextMenuStrip = this.contextMenuPresetPrivate;
			this.panelEbay.TabIndex = 0;
			this.panelEbay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelEbay_MouseClick);
			// 
			// lbGewerblich
			// 
			this.lbGewerblich.Location = new System.Drawing.Point(3, 3);
			this.lbGewerblich.Name = "lbGewerblich";
			this.lbGewerblich.AutoSize = true;
			this.lbGewerblich.Text = "Verkäufer";
			this.lbGewerblich.ContextMenuStrip = this.contextMenuPresetPrivate;
			this.lbGewerblich.TabIndex = 0;
			// 
			// rbPrivat
			// 
			this.rbPrivat.Location = new System.Drawing.Point(78, 3);
			this.rbPrivat.Name = "rbPrivat";
			this.rbPrivat.Size = new System.Drawing.Size(72, 20);
			this.rbPrivat.AutoSize = true;
			this.rbPrivat.Text = "Privat";
			this.rbPrivat.TabIndex = 1;
			this.rbPrivat.CheckedChanged += new System.EventHandler(this.Privat_CheckedChanged);
			this.rbPrivat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbPrivatGewerblich_MouseDown);
			// 
			// rbGewerblich
			// 
			this.rbGewerblich.Location = new System.Drawing.Point(154, 3);
			this.rbGewerblich.Name = "rbGewerblich";
			this.rbGewerblich.Size = new System.Drawing.Size(100, 20);
			this.rbGewerblich.AutoSize = true;
			this.rbGewerblich.Text = "Gewerblich";
			this.rbGewerblich.TabIndex = 2;
			this.rbGewerblich.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbPrivatGewerblich_MouseDown);
			// 
			// pboxEbay
			// 
			this.pboxEbay.Location = new System.Drawing.Point(267, 20);
			this.pboxEbay.Name = "pboxEbay";
			this.pboxEbay.Size = new System.Drawing.Size(60, 24);
			this.pboxEbay.TabIndex = 1;
			this.pboxEbay.Paint += new System.Windows.Forms.PaintEventHandler(this.pboxEbay_Paint);
			// 
			// panelFormat
			// 
			this.panelFormat.Controls.Add(this.lbFormat);
			this.panelFormat.Controls.Add(this.rbAuktion);
			this.panelFormat.Controls.Add(this.rbFestpreis);
			this.panelFormat.Location = new System.Drawing.Point(6, 50);
			this.panelFormat.Name = "panelFormat";
			this.panelFormat.Size = new System.Drawing.Size(264, 26);
			this.panelFormat.ContextMenuStrip = this.contextMenuPresetFormat;
			this.panelFormat.TabIndex = 2;
			this.panelFormat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelFormat_MouseClick);
			// 
			// lbFormat
			// 
			this.lbFormat.Location = new System.Drawing.Point(3, 3);
			this.lbFormat.Name = "lbFormat";
			this.lbFormat.AutoSize = true;
			this.lbFormat.Text = "Format";
			this.lbFormat.ContextMenuStrip = this.contextMenuPresetFormat;
			this.lbFormat.TabIndex = 0;
			this.lbFormat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbFormat_MouseDown);
			// 
			// rbAuktion
			// 
			this.rbAuktion.Location = new System.Drawing.Point(57, 3);
			this.rbAuktion.Name = "rbAuktion";
			this.rbAuktion.Size = new System.Drawing.Size(79, 20);
			this.rbAuktion.AutoSize = true;
			this.rbAuktion.Text = "Auktion";
			this.rbAuktion.TabIndex = 1;
			this.rbAuktion.CheckedChanged += new System.EventHandler(this.rbAuktion_CheckedChanged);
			this.rbAuktion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbAuktion_MouseDown);
			// 
			// rbFestpreis
			// 
			this.rbFestpreis.Location = new System.Drawing.Point(140, 3);
			this.rbFestpreis.Name = "rbFestpreis";
			this.rbFestpreis.Size = new System.Drawing.Size(121, 20);
			this.rbFestpreis.AutoSize = true;
			this.rbFestpreis.Text = "Sofort-Kaufen";
			this.rbFestpreis.TabIndex = 2;
			this.rbFestpreis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbAuktion_MouseDown);
			// 
			// panelEbayDeOptions1
			// 
			this.panelEbayDeOptions1.Controls.Add(this.lbKategorie1);
			this.panelEbayDeOptions1.Controls.Add(this.cbKategorie1);
			this.panelEbayDeOptions1.Controls.Add(this.pbExchange);
			this.panelEbayDeOptions1.Controls.Add(this.lbKategorie2);
			this.panelEbayDeOptions1.Controls.Add(this.cbKategorie2);
			this.panelEbayDeOptions1.Controls.Add(this.lbShop);
			this.panelEbayDeOptions1.Controls.Add(this.cbShop);
			this.panelEbayDeOptions1.Controls.Add(this.lbServicestatus);
			this.panelEbayDeOptions1.Controls.Add(this.cbServicestatus);
			this.panelEbayDeOptions1.Controls.Add(this.lbRuntime);
			this.panelEbayDeOptions1.Controls.Add(this.cbRuntime);
			this.panelEbayDeOptions1.Controls.Add(this.panelLieferland);
			this.panelEbayDeOptions1.Controls.Add(this.lbStartpreis);
			this.panelEbayDeOptions1.Controls.Add(this.panelStartpreis);
			this.panelEbayDeOptions1.Controls.Add(this.lbEuro2);
			this.panelEbayDeOptions1.Controls.Add(this.lbAnzahlArtikel);
			this.panelEbayDeOptions1.Controls.Add(this.numArtikelUpDown);
			this.panelEbayDeOptions1.Location = new System.Drawing.Point(6, 80);
			this.panelEbayDeOptions1.Name = "panelEbayDeOptions1";
			this.panelEbayDeOptions1.Size = new System.Drawing.Size(362, 210);
			this.panelEbayDeOptions1.TabIndex = 3;
			this.panelEbayDeOptions1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelEbayDeOptions1_MouseClick);
			// 
			// lbKategorie1
			// 
			this.lbKategorie1.Location = new System.Drawing.Point(3, 3);
			this.lbKategorie1.Name = "lbKategorie1";
			this.lbKategorie1.AutoSize = true;
			this.lbKategorie1.Text = "1. Kategorie";
			this.lbKategorie1.ContextMenuStrip = this.contextMenuStripEbayCat1;
			this.lbKategorie1.TabIndex = 0;
			// 
			// cbKategorie1
			// 
			this.cbKategorie1.Location = new System.Drawing.Point(99, 3);
			this.cbKategorie1.Name = "cbKategorie1";
			this.cbKategorie1.Size = new System.Drawing.Size(240, 21);
			this.cbKategorie1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKategorie1.Items.Add("--- bitte wählen ---");
			this.cbKategorie1.Items.AddRange(EbayKategorien);
			this.cbKategorie1.ContextMenuStrip = this.contextMenuStripEbayCat1;
			this.cbKategorie1.TabIndex = 1;
			this.cbKategorie1.SelectedIndexChanged += new System.EventHandler(this.cbKategorie2_Changed);
			// 
			// pbExchange
			// 
			this.pbExchange.Location = new System.Drawing.Point(343, 3);
			this.pbExchange.Name = "pbExchange";
			this.pbExchange.Size = new System.Drawing.Size(16, 16);
			this.pbExchange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbExchange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbExchange.TabIndex = 2;
			// 
			// lbKategorie2
			// 
			this.lbKategorie2.Location = new System.Drawing.Point(3, 28);
			this.lbKategorie2.Name = "lbKategorie2";
			this.lbKategorie2.AutoSize = true;
			this.lbKategorie2.Text = "2. Kategorie";
			this.lbKategorie2.ContextMenuStrip = this.contextMenuStripEbayCat2;
			this.lbKategorie2.TabIndex = 3;
			// 
			// cbKategorie2
			// 
			this.cbKategorie2.Location = new System.Drawing.Point(99, 28);
			this.cbKategorie2.Name = "cbKategorie2";
			this.cbKategorie2.Size = new System.Drawing.Size(240, 21);
			this.cbKategorie2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKategorie2.Items.Add("--- keine ---");
			this.cbKategorie2.Items.AddRange(EbayKategorien);
			this.cbKategorie2.ContextMenuStrip = this.contextMenuStripEbayCat2;
			this.cbKategorie2.TabIndex = 4;
			this.cbKategorie2.SelectedIndexChanged += new System.EventHandler(this.cbKategorie2_Changed);
			// 
			// lbShop
			// 
			this.lbShop.Location = new System.Drawing.Point(3, 53);
			this.lbShop.Name = "lbShop";
			this.lbShop.AutoSize = true;
			this.lbShop.Text = "eBay Shop";
			this.lbShop.ContextMenuStrip = this.contextMenuPresetEbayShop;
			this.lbShop.TabIndex = 5;
			// 
			// cbShop
			// 
			this.cbShop.Location = new System.Drawing.Point(78, 53);
			this.cbShop.Name = "cbShop";
			this.cbShop.Size = new System.Drawing.Size(170, 21);
			this.cbShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbShop.Items.AddRange(new object[] {
			"Kein Shop",
			"Starter-Shop",
			"Basis-Shop",
			"Top-Shop",
			"Premium-Shop",
			"Enterprise-Shop"});
			this.cbShop.ContextMenuStrip = this.contextMenuPresetEbayShop;
			this.cbShop.TabIndex = 6;
			this.cbShop.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// lbServicestatus
			// 
			this.lbServicestatus.Location = new System.Drawing.Point(3, 78);
			this.lbServicestatus.Name = "lbServicestatus";
			this.lbServicestatus.AutoSize = true;
			this.lbServicestatus.Text = "Servicestatus";
			this.lbServicestatus.ContextMenuStrip = this.contextMenuPresetServicestatus;
			this.lbServicestatus.TabIndex = 7;
			// 
			// cbServicestatus
			// 
			this.cbServicestatus.Location = new System.Drawing.Point(106, 78);
			this.cbServicestatus.Name = "cbServicestatus";
			this.cbServicestatus.Size = new System.Drawing.Size(170, 21);
			this.cbServicestatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbServicestatus.Items.AddRange(new object[] {
			"Top-Verkäufer",
			"Über Standard",
			"Unter Standard"});
			this.cbServicestatus.ContextMenuStrip = this.contextMenuPresetServicestatus;
			this.cbServicestatus.TabIndex = 8;
			this.cbServicestatus.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// lbRuntime
			// 
			this.lbRuntime.Location = new System.Drawing.Point(3, 103);
			this.lbRuntime.Name = "lbRuntime";
			this.lbRuntime.AutoSize = true;
			this.lbRuntime.Text = "Angebotsdauer";
			this.lbRuntime.ContextMenuStrip = this.contextMenuPresetRuntime;
			this.lbRuntime.TabIndex = 9;
			// 
			// cbRuntime
			// 
			this.cbRuntime.Location = new System.Drawing.Point(106, 103);
			this.cbRuntime.Name = "cbRuntime";
			this.cbRuntime.Size = new System.Drawing.Size(170, 21);
			this.cbRuntime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRuntime.Items.AddRange(new object[] {
			"3 bis 10 Tage",
			"30 Tage"});
			this.cbRuntime.ContextMenuStrip = this.contextMenuPresetRuntime;
			this.cbRuntime.TabIndex = 10;
			this.cbRuntime.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// panelLieferland
			// 
			this.panelLieferland.Controls.Add(this.lbLieferland);
			this.panelLieferland.Controls.Add(this.cbLieferland);
			this.panelLieferland.Location = new System.Drawing.Point(3, 128);
			this.panelLieferland.Name = "panelLieferland";
			this.panelLieferland.Size = new System.Drawing.Size(258, 27);
			this.panelLieferland.TabIndex = 11;
			// 
			// lbLieferland
			// 
			this.lbLieferland.Location = new System.Drawing.Point(3, 3);
			this.lbLieferland.Name = "lbLieferland";
			this.lbLieferland.AutoSize = true;
			this.lbLieferland.Text = "Lieferland";
			this.lbLieferland.ContextMenuStrip = this.contextMenuPresetCountry;
			this.lbLieferland.TabIndex = 0;
			// 
			// cbLieferland
			// 
			this.cbLieferland.Location = new System.Drawing.Point(85, 3);
			this.cbLieferland.Name = "cbLieferland";
			this.cbLieferland.Size = new System.Drawing.Size(170, 21);
			this.cbLieferland.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLieferland.Items.AddRange(new object[] {
			"Deutschland",
			"Ausland"});
			this.cbLieferland.ContextMenuStrip = this.contextMenuPresetCountry;
			this.cbLieferland.TabIndex = 1;
			this.cbLieferland.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// lbStartpreis
			// 
			this.lbStartpreis.Location = new System.Drawing.Point(3, 159);
			this.lbStartpreis.Name = "lbStartpreis";
			this.lbStartpreis.AutoSize = true;
			this.lbStartpreis.Text = "Startpreis";
			this.lbStartpreis.ContextMenuStrip = this.contextMenuPresetStartpreis;
			this.lbStartpreis.TabIndex = 12;
			// 
			// panelStartpreis
			// 
			this.panelStartpreis.Controls.Add(this.tbStartpreis);
			this.panelStartpreis.Location = new System.Drawing.Point(85, 159);
			this.panelStartpreis.Name = "panelStartpreis";
			this.panelStartpreis.Size = new System.Drawing.Size(84, 24);
			this.panelStartpreis.BackColor = System.Drawing.SystemColors.Window;
			this.panelStartpreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelStartpreis.TabIndex = 13;
			// 
			// tbStartpreis
			// 
			this.tbStartpreis.Location = new System.Drawing.Point(2, 2);
			this.tbStartpreis.Name = "tbStartpreis";
			this.tbStartpreis.Size = new System.Drawing.Size(80, 20);
			this.tbStartpreis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbStartpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStartpreis.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbStartpreis.TabIndex = 0;
			this.tbStartpreis.Leave += new System.EventHandler(this.tbStartpreis_Leave);
			this.tbStartpreis.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbStartpreis.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbStartpreis.TextChanged += new System.EventHandler(this.tbStartpreis_TextChanged);
			this.tbStartpreis.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro2
			// 
			this.lbEuro2.Location = new System.Drawing.Point(173, 159);
			this.lbEuro2.Name = "lbEuro2";
			this.lbEuro2.AutoSize = true;
			this.lbEuro2.Text = "€";
			this.lbEuro2.TabIndex = 14;
			// 
			// lbAnzahlArtikel
			// 
			this.lbAnzahlArtikel.Location = new System.Drawing.Point(3, 187);
			this.lbAnzahlArtikel.Name = "lbAnzahlArtikel";
			this.lbAnzahlArtikel.AutoSize = true;
			this.lbAnzahlArtikel.Text = "Verkaufte Stückzahl";
			this.lbAnzahlArtikel.ContextMenuStrip = this.contextMenuPresetStückzahl;
			this.lbAnzahlArtikel.TabIndex = 15;
			this.lbAnzahlArtikel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbAnzahlArtikel_MouseDown);
			// 
			// numArtikelUpDown
			// 
			this.numArtikelUpDown.Location = new System.Drawing.Point(148, 187);
			this.numArtikelUpDown.Name = "numArtikelUpDown";
			this.numArtikelUpDown.Size = new System.Drawing.Size(60, 20);
			this.numArtikelUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numArtikelUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.numArtikelUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numArtikelUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numArtikelUpDown.ContextMenuStrip = this.contextMenuPresetStückzahl;
			this.numArtikelUpDown.TabIndex = 16;
			this.numArtikelUpDown.ValueChanged += new System.EventHandler(this.cbOptions_Changed);
			this.numArtikelUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDown_MouseDown);
			// 
			// groupBoxZusatzoptionen
			// 
			this.groupBoxZusatzoptionen.Controls.Add(this.panelZusatzoptionen);
			this.groupBoxZusatzoptionen.Location = new System.Drawing.Point(6, 294);
			this.groupBoxZusatzoptionen.Name = "groupBoxZusatzoptionen";
			this.groupBoxZusatzoptionen.Size = new System.Drawing.Size(309, 132);
			this.groupBoxZusatzoptionen.Text = "Zusatzoptionen";
			this.groupBoxZusatzoptionen.ContextMenuStrip = this.contextMenuPresetEbayOptions;
			this.groupBoxZusatzoptionen.TabIndex = 4;
			// 
			// panelZusatzoptionen
			// 
			this.panelZusatzoptionen.Controls.Add(this.cbMindestpreis);
			this.panelZusatzoptionen.Controls.Add(this.panelMindestpreis);
			this.panelZusatzoptionen.Controls.Add(this.lbEuro3);
			this.panelZusatzoptionen.Controls.Add(this.cbUntertitel);
			this.panelZusatzoptionen.Controls.Add(this.cbVorlagen);
			this.panelZusatzoptionen.Controls.Add(this.cbStartzeit);
			this.panelZusatzoptionen.Controls.Add(this.cbPrivatliste);
			this.panelZusatzoptionen.Controls.Add(this.cbAnzeigen);
			this.panelZusatzoptionen.Controls.Add(this.panelAnzeigentarif);
			this.panelZusatzoptionen.Controls.Add(this.lbAnzeigentarif);
			this.panelZusatzoptionen.Location = new System.Drawing.Point(6, 20);
			this.panelZusatzoptionen.Name = "panelZusatzoptionen";
			this.panelZusatzoptionen.Size = new System.Drawing.Size(297, 106);
			this.panelZusatzoptionen.TabIndex = 0;
			this.panelZusatzoptionen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelZusatzoptionen_MouseClick);
			// 
			// cbMindestpreis
			// 
			this.cbMindestpreis.Location = new System.Drawing.Point(3, 3);
			this.cbMindestpreis.Name = "cbMindestpreis";
			this.cbMindestpreis.Size = new System.Drawing.Size(114, 20);
			this.cbMindestpreis.AutoSize = true;
			this.cbMindestpreis.Text = "Mindestpreis";
			this.cbMindestpreis.ContextMenuStrip = this.contextMenuPresetMindestpreis;
			this.cbMindestpreis.TabIndex = 0;
			this.cbMindestpreis.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// panelMindestpreis
			// 
			this.panelMindestpreis.Controls.Add(this.tbMindestpreis);
			this.panelMindestpreis.Location = new System.Drawing.Point(121, 3);
			this.panelMindestpreis.Name = "panelMindestpreis";
			this.panelMindestpreis.Size = new System.Drawing.Size(84, 24);
			this.panelMindestpreis.BackColor = System.Drawing.SystemColors.Window;
			this.panelMindestpreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMindestpreis.TabIndex = 1;
			// 
			// tbMindestpreis
			// 
			this.tbMindestpreis.Location = new System.Drawing.Point(2, 2);
			this.tbMindestpreis.Name = "tbMindestpreis";
			this.tbMindestpreis.Size = new System.Drawing.Size(80, 20);
			this.tbMindestpreis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbMindestpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMindestpreis.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbMindestpreis.TabIndex = 0;
			this.tbMindestpreis.Leave += new System.EventHandler(this.tbMindestpreis_Leave);
			this.tbMindestpreis.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbMindestpreis.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbMindestpreis.TextChanged += new System.EventHandler(this.tbStartpreis_TextChanged);
			this.tbMindestpreis.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro3
			// 
			this.lbEuro3.Location = new System.Drawing.Point(209, 3);
			this.lbEuro3.Name = "lbEuro3";
			this.lbEuro3.AutoSize = true;
			this.lbEuro3.Text = "€";
			this.lbEuro3.TabIndex = 2;
			// 
			// cbUntertitel
			// 
			this.cbUntertitel.Location = new System.Drawing.Point(3, 31);
			this.cbUntertitel.Name = "cbUntertitel";
			this.cbUntertitel.Size = new System.Drawing.Size(100, 20);
			this.cbUntertitel.AutoSize = true;
			this.cbUntertitel.Text = "Untertitel";
			this.cbUntertitel.TabIndex = 3;
			this.cbUntertitel.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbVorlagen
			// 
			this.cbVorlagen.Location = new System.Drawing.Point(107, 31);
			this.cbVorlagen.Name = "cbVorlagen";
			this.cbVorlagen.Size = new System.Drawing.Size(142, 20);
			this.cbVorlagen.AutoSize = true;
			this.cbVorlagen.Text = "Angebotsvorlagen";
			this.cbVorlagen.TabIndex = 4;
			this.cbVorlagen.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbStartzeit
			// 
			this.cbStartzeit.Location = new System.Drawing.Point(3, 55);
			this.cbStartzeit.Name = "cbStartzeit";
			this.cbStartzeit.Size = new System.Drawing.Size(93, 20);
			this.cbStartzeit.AutoSize = true;
			this.cbStartzeit.Text = "Startzeit";
			this.cbStartzeit.TabIndex = 5;
			this.cbStartzeit.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbPrivatliste
			// 
			this.cbPrivatliste.Location = new System.Drawing.Point(100, 55);
			this.cbPrivatliste.Name = "cbPrivatliste";
			this.cbPrivatliste.Size = new System.Drawing.Size(121, 20);
			this.cbPrivatliste.AutoSize = true;
			this.cbPrivatliste.Text = "Privatangebot";
			this.cbPrivatliste.TabIndex = 6;
			this.cbPrivatliste.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbAnzeigen
			// 
			this.cbAnzeigen.Location = new System.Drawing.Point(3, 79);
			this.cbAnzeigen.Name = "cbAnzeigen";
			this.cbAnzeigen.Size = new System.Drawing.Size(86, 20);
			this.cbAnzeigen.AutoSize = true;
			this.cbAnzeigen.Text = "Anzeigen";
			this.cbAnzeigen.ContextMenuStrip = this.contextMenuPresetAnzeigen;
			this.cbAnzeigen.TabIndex = 7;
			this.cbAnzeigen.CheckedChanged += new System.EventHandler(this.cbAnzeigen_CheckedChanged);
			this.cbAnzeigen.EnabledChanged += new System.EventHandler(this.cbAnzeigen_EnabledChanged);
			// 
			// panelAnzeigentarif
			// 
			this.panelAnzeigentarif.Controls.Add(this.tbAnzeigentarif);
			this.panelAnzeigentarif.Location = new System.Drawing.Point(93, 79);
			this.panelAnzeigentarif.Name = "panelAnzeigentarif";
			this.panelAnzeigentarif.Size = new System.Drawing.Size(84, 24);
			this.panelAnzeigentarif.BackColor = System.Drawing.SystemColors.Window;
			this.panelAnzeigentarif.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAnzeigentarif.TabIndex = 8;
			// 
			// tbAnzeigentarif
			// 
			this.tbAnzeigentarif.Location = new System.Drawing.Point(2, 2);
			this.tbAnzeigentarif.Name = "tbAnzeigentarif";
			this.tbAnzeigentarif.Size = new System.Drawing.Size(80, 20);
			this.tbAnzeigentarif.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbAnzeigentarif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzeigentarif.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbAnzeigentarif.TabIndex = 0;
			this.tbAnzeigentarif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAnzeigentarif_KeyPress);
			this.tbAnzeigentarif.Leave += new System.EventHandler(this.tbAnzeigentarif_Leave);
			this.tbAnzeigentarif.TextChanged += new System.EventHandler(this.tbAnzeigentarif_TextChanged);
			this.tbAnzeigentarif.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbAnzeigentarif.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbAnzeigentarif.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbAnzeigentarif
			// 
			this.lbAnzeigentarif.Location = new System.Drawing.Point(181, 79);
			this.lbAnzeigentarif.Name = "lbAnzeigentarif";
			this.lbAnzeigentarif.AutoSize = true;
			this.lbAnzeigentarif.Text = "% Anzeigentarif";
			this.lbAnzeigentarif.ContextMenuStrip = this.contextMenuPresetAnzeigen;
			this.lbAnzeigentarif.TabIndex = 9;
			// 
			// groupBoxBilderService
			// 
			this.groupBoxBilderService.Controls.Add(this.panelBilderService);
			this.groupBoxBilderService.Location = new System.Drawing.Point(6, 430);
			this.groupBoxBilderService.Name = "groupBoxBilderService";
			this.groupBoxBilderService.Size = new System.Drawing.Size(389, 76);
			this.groupBoxBilderService.Text = "Bilder-Service";
			this.groupBoxBilderService.ContextMenuStrip = this.contextMenuPresetEbayPictService;
			this.groupBoxBilderService.TabIndex = 5;
			// 
			// panelBilderService
			// 
			this.panelBilderService.Controls.Add(this.rbKeinGaleriebild);
			this.panelBilderService.Controls.Add(this.rbGaleriebild);
			this.panelBilderService.Controls.Add(this.rbGaleriePlus);
			this.panelBilderService.Controls.Add(this.lbAnzahl);
			this.panelBilderService.Controls.Add(this.numBilderUpDown);
			this.panelBilderService.Controls.Add(this.cbXXL);
			this.panelBilderService.Location = new System.Drawing.Point(6, 20);
			this.panelBilderService.Name = "panelBilderService";
			this.panelBilderService.Size = new System.Drawing.Size(377, 50);
			this.panelBilderService.TabIndex = 0;
			this.panelBilderService.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelBilderService_MouseClick);
			// 
			// rbKeinGaleriebild
			// 
			this.rbKeinGaleriebild.Location = new System.Drawing.Point(3, 3);
			this.rbKeinGaleriebild.Name = "rbKeinGaleriebild";
			this.rbKeinGaleriebild.Size = new System.Drawing.Size(142, 20);
			this.rbKeinGaleriebild.AutoSize = true;
			this.rbKeinGaleriebild.Text = "Kein Galeriebild";
			this.rbKeinGaleriebild.TabIndex = 0;
			this.rbKeinGaleriebild.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			this.rbKeinGaleriebild.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbGaleriebild_MouseDown);
			// 
			// rbGaleriebild
			// 
			this.rbGaleriebild.Location = new System.Drawing.Point(149, 3);
			this.rbGaleriebild.Name = "rbGaleriebild";
			this.rbGaleriebild.Size = new System.Drawing.Size(107, 20);
			this.rbGaleriebild.AutoSize = true;
			this.rbGaleriebild.Text = "Galeriebild";
			this.rbGaleriebild.TabIndex = 1;
			this.rbGaleriebild.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbGaleriebild_MouseDown);
			this.rbGaleriebild.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// rbGaleriePlus
			// 
			this.rbGaleriePlus.Location = new System.Drawing.Point(260, 3);
			this.rbGaleriePlus.Name = "rbGaleriePlus";
			this.rbGaleriePlus.Size = new System.Drawing.Size(114, 20);
			this.rbGaleriePlus.AutoSize = true;
			this.rbGaleriePlus.Text = "Galerie Plus";
			this.rbGaleriePlus.TabIndex = 2;
			this.rbGaleriePlus.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			this.rbGaleriePlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbGaleriebild_MouseDown);
			// 
			// lbAnzahl
			// 
			this.lbAnzahl.Location = new System.Drawing.Point(3, 27);
			this.lbAnzahl.Name = "lbAnzahl";
			this.lbAnzahl.AutoSize = true;
			this.lbAnzahl.Text = "Anzahl Bilder";
			this.lbAnzahl.TabIndex = 3;
			// 
			// numBilderUpDown
			// 
			this.numBilderUpDown.Location = new System.Drawing.Point(106, 27);
			this.numBilderUpDown.Name = "numBilderUpDown";
			this.numBilderUpDown.Size = new System.Drawing.Size(60, 20);
			this.numBilderUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
			this.numBilderUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numBilderUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numBilderUpDown.TabIndex = 4;
			this.numBilderUpDown.ValueChanged += new System.EventHandler(this.cbOptions_Changed);
			this.numBilderUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDown_MouseDown);
			// 
			// cbXXL
			// 
			this.cbXXL.Location = new System.Drawing.Point(170, 27);
			this.cbXXL.Name = "cbXXL";
			this.cbXXL.Size = new System.Drawing.Size(86, 20);
			this.cbXXL.AutoSize = true;
			this.cbXXL.Text = "XXL-Foto";
			this.cbXXL.TabIndex = 5;
			this.cbXXL.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// panelEbayDeOptions2
			// 
			this.panelEbayDeOptions2.Controls.Add(this.cbKeineAngebotsgebühr);
			this.panelEbayDeOptions2.Controls.Add(this.cbEbayPlusAngebot);
			this.panelEbayDeOptions2.Controls.Add(this.buttonOptionsReset);
			this.panelEbayDeOptions2.Controls.Add(this.buttonGebührenberechnung);
			this.panelEbayDeOptions2.Location = new System.Drawing.Point(6, 510);
			this.panelEbayDeOptions2.Name = "panelEbayDeOptions2";
			this.panelEbayDeOptions2.Size = new System.Drawing.Size(357, 53);
			this.panelEbayDeOptions2.TabIndex = 6;
			this.panelEbayDeOptions2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelEbayDeOptions2_MouseClick);
			// 
			// cbKeineAngebotsgebühr
			// 
			this.cbKeineAngebotsgebühr.Location = new System.Drawing.Point(3, 3);
			this.cbKeineAngebotsgebühr.Name = "cbKeineAngebotsgebühr";
			this.cbKeineAngebotsgebühr.Size = new System.Drawing.Size(198, 20);
			this.cbKeineAngebotsgebühr.AutoSize = true;
			this.cbKeineAngebotsgebühr.Text = "Angebotsgebühr erstattet";
			this.cbKeineAngebotsgebühr.ContextMenuStrip = this.contextMenuPresetErstattung;
			this.cbKeineAngebotsgebühr.TabIndex = 0;
			this.cbKeineAngebotsgebühr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbKeineAngebotsgebühr_MouseDown);
			this.cbKeineAngebotsgebühr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbKeineAngebotsgebühr_MouseUp);
			this.cbKeineAngebotsgebühr.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbEbayPlusAngebot
			// 
			this.cbEbayPlusAngebot.Location = new System.Drawing.Point(205, 3);
			this.cbEbayPlusAngebot.Name = "cbEbayPlusAngebot";
			this.cbEbayPlusAngebot.Size = new System.Drawing.Size(149, 20);
			this.cbEbayPlusAngebot.AutoSize = true;
			this.cbEbayPlusAngebot.Text = "eBay-PLUS-Angebot";
			this.cbEbayPlusAngebot.ContextMenuStrip = this.contextMenuPresetPlusAngebot;
			this.cbEbayPlusAngebot.TabIndex = 1;
			this.cbEbayPlusAngebot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbEbayPlusAngebot_MouseDown);
			this.cbEbayPlusAngebot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbEbayPlusAngebot_MouseUp);
			this.cbEbayPlusAngebot.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// buttonOptionsReset
			// 
			this.buttonOptionsReset.Location = new System.Drawing.Point(3, 27);
			this.buttonOptionsReset.Name = "buttonOptionsReset";
			this.buttonOptionsReset.Size = new System.Drawing.Size(155, 23);
			this.buttonOptionsReset.Text = "Optionen zurücksetzen";
			this.buttonOptionsReset.TabIndex = 2;
			this.buttonOptionsReset.Click += new System.EventHandler(this.buttonOptionsReset_Click);
			this.buttonOptionsReset.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonOptionsReset_MouseClick);
			this.buttonOptionsReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOptionsReset_MouseDown);
			this.buttonOptionsReset.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonOptionsReset.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOptionsReset.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// buttonGebührenberechnung
			// 
			this.buttonGebührenberechnung.Location = new System.Drawing.Point(162, 27);
			this.buttonGebührenberechnung.Name = "buttonGebührenberechnung";
			this.buttonGebührenberechnung.Size = new System.Drawing.Size(134, 23);
			this.buttonGebührenberechnung.Text = "Gebührenberechnung";
			this.buttonGebührenberechnung.TabIndex = 3;
			this.buttonGebührenberechnung.Click += new System.EventHandler(this.buttonGebührenberechnung_Click);
			this.buttonGebührenberechnung.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonGebührenberechnung.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonGebührenberechnung.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// groupBoxEbayAT
			// 
			this.groupBoxEbayAT.Controls.Add(this.panelEbayAustria);
			this.groupBoxEbayAT.Controls.Add(this.pboxEbayAt);
			this.groupBoxEbayAT.Controls.Add(this.panelFormatAustria);
			this.groupBoxEbayAT.Controls.Add(this.panelEbayAtOptions1);
			this.groupBoxEbayAT.Controls.Add(this.groupBoxZusatzoptionenAustria);
			this.groupBoxEbayAT.Controls.Add(this.groupBoxBilderServiceAustria);
			this.groupBoxEbayAT.Controls.Add(this.panelEbayAtOptions2);
			this.groupBoxEbayAT.Location = new System.Drawing.Point(4, 29);
			this.groupBoxEbayAT.Name = "groupBoxEbayAT";
			this.groupBoxEbayAT.Size = new System.Drawing.Size(401, 586);
			this.groupBoxEbayAT.Text = "eBay.at";
			this.groupBoxEbayAT.TabIndex = 9;
			this.groupBoxEbayAT.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxTab_Paint);
			// 
			// panelEbayAustria
			// 
			this.panelEbayAustria.Controls.Add(this.lbGewerblichAustria);
			this.panelEbayAustria.Controls.Add(this.rbPrivatAustria);
			this.panelEbayAustria.Controls.Add(this.rbGewerblichAustria);
			this.panelEbayAustria.Location = new System.Drawing.Point(6, 20);
			this.panelEbayAustria.Name = "panelEbayAustria";
			this.panelEbayAustria.Size = new System.Drawing.Size(257, 26);
			this.panelEbayAustria.ContextMenuStrip = this.contextMenuPresetPrivate;
			this.panelEbayAustria.TabIndex = 0;
			this.panelEbayAustria.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelEbayAustria_MouseClick);
			// 
			// lbGewerblichAustria
			// 
			this.lbGewerblichAustria.Location = new System.Drawing.Point(3, 3);
			this.lbGewerblichAustria.Name = "lbGewerblichAustria";
			this.lbGewerblichAustria.AutoSize = true;
			this.lbGewerblichAustria.Text = "Verkäufer";
			this.lbGewerblichAustria.ContextMenuStrip = this.contextMenuPresetPrivate;
			this.lbGewerblichAustria.TabIndex = 0;
			// 
			// rbPrivatAustria
			// 
			this.rbPrivatAustria.Location = new System.Drawing.Point(78, 3);
			this.rbPrivatAustria.Name = "rbPrivatAustria";
			this.rbPrivatAustria.Size = new System.Drawing.Size(72, 20);
			this.rbPrivatAustria.AutoSize = true;
			this.rbPrivatAustria.Text = "Privat";
			this.rbPrivatAustria.TabIndex = 1;
			this.rbPrivatAustria.CheckedChanged += new System.EventHandler(this.PrivatAustria_CheckedChanged);
			this.rbPrivatAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbPrivatGewerblich_MouseDown);
			// 
			// rbGewerblichAustria
			// 
			this.rbGewerblichAustria.Location = new System.Drawing.Point(154, 3);
			this.rbGewerblichAustria.Name = "rbGewerblichAustria";
			this.rbGewerblichAustria.Size = new System.Drawing.Size(100, 20);
			this.rbGewerblichAustria.AutoSize = true;
			this.rbGewerblichAustria.Text = "Gewerblich";
			this.rbGewerblichAustria.TabIndex = 2;
			this.rbGewerblichAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbPrivatGewerblich_MouseDown);
			// 
			// pboxEbayAt
			// 
			this.pboxEbayAt.Location = new System.Drawing.Point(267, 20);
			this.pboxEbayAt.Name = "pboxEbayAt";
			this.pboxEbayAt.Size = new System.Drawing.Size(60, 24);
			this.pboxEbayAt.TabIndex = 1;
			// 
			// panelFormatAustria
			// 
			this.panelFormatAustria.Controls.Add(this.lbFormatAustria);
			this.panelFormatAustria.Controls.Add(this.rbAuktionAustria);
			this.panelFormatAustria.Controls.Add(this.rbFestpreisAustria);
			this.panelFormatAustria.Controls.Add(this.rbInseratAustria);
			this.panelFormatAustria.Location = new System.Drawing.Point(6, 50);
			this.panelFormatAustria.Name = "panelFormatAustria";
			this.panelFormatAustria.Size = new System.Drawing.Size(347, 26);
			this.panelFormatAustria.ContextMenuStrip = this.contextMenuPresetFormat;
			this.panelFormatAustria.TabIndex = 2;
			this.panelFormatAustria.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelFormatAustria_MouseClick);
			// 
			// lbFormatAustria
			// 
			this.lbFormatAustria.Location = new System.Drawing.Point(3, 3);
			this.lbFormatAustria.Name = "lbFormatAustria";
			this.lbFormatAustria.AutoSize = true;
			this.lbFormatAustria.Text = "Format";
			this.lbFormatAustria.ContextMenuStrip = this.contextMenuPresetFormat;
			this.lbFormatAustria.TabIndex = 0;
			// 
			// rbAuktionAustria
			// 
			this.rbAuktionAustria.Location = new System.Drawing.Point(57, 3);
			this.rbAuktionAustria.Name = "rbAuktionAustria";
			this.rbAuktionAustria.Size = new System.Drawing.Size(79, 20);
			this.rbAuktionAustria.AutoSize = true;
			this.rbAuktionAustria.Text = "Auktion";
			this.rbAuktionAustria.TabIndex = 1;
			this.rbAuktionAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbAuktionAustria_MouseDown);
			this.rbAuktionAustria.CheckedChanged += new System.EventHandler(this.rbFormatAustria_CheckedChanged);
			// 
			// rbFestpreisAustria
			// 
			this.rbFestpreisAustria.Location = new System.Drawing.Point(140, 3);
			this.rbFestpreisAustria.Name = "rbFestpreisAustria";
			this.rbFestpreisAustria.Size = new System.Drawing.Size(121, 20);
			this.rbFestpreisAustria.AutoSize = true;
			this.rbFestpreisAustria.Text = "Sofort-Kaufen";
			this.rbFestpreisAustria.TabIndex = 2;
			this.rbFestpreisAustria.CheckedChanged += new System.EventHandler(this.rbFormatAustria_CheckedChanged);
			this.rbFestpreisAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbAuktionAustria_MouseDown);
			// 
			// rbInseratAustria
			// 
			this.rbInseratAustria.Location = new System.Drawing.Point(265, 3);
			this.rbInseratAustria.Name = "rbInseratAustria";
			this.rbInseratAustria.Size = new System.Drawing.Size(79, 20);
			this.rbInseratAustria.AutoSize = true;
			this.rbInseratAustria.Text = "Inserat";
			this.rbInseratAustria.TabIndex = 3;
			this.rbInseratAustria.CheckedChanged += new System.EventHandler(this.rbFormatAustria_CheckedChanged);
			this.rbInseratAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbAuktionAustria_MouseDown);
			// 
			// panelEbayAtOptions1
			// 
			this.panelEbayAtOptions1.Controls.Add(this.lbKategorie1Austria);
			this.panelEbayAtOptions1.Controls.Add(this.cbKategorie1Austria);
			this.panelEbayAtOptions1.Controls.Add(this.pbExchangeAustria);
			this.panelEbayAtOptions1.Controls.Add(this.lbKategorie2Austria);
			this.panelEbayAtOptions1.Controls.Add(this.cbKategorie2Austria);
			this.panelEbayAtOptions1.Controls.Add(this.lbShopAustria);
			this.panelEbayAtOptions1.Controls.Add(this.cbShopAustria);
			this.panelEbayAtOptions1.Controls.Add(this.lbServicestatusAustria);
			this.panelEbayAtOptions1.Controls.Add(this.cbServicestatusAustria);
			this.panelEbayAtOptions1.Controls.Add(this.lbRuntimeAustria);
			this.panelEbayAtOptions1.Controls.Add(this.cbRuntimeAustria);
			this.panelEbayAtOptions1.Controls.Add(this.lbLieferlandAustria);
			this.panelEbayAtOptions1.Controls.Add(this.cbLieferlandAustria);
			this.panelEbayAtOptions1.Controls.Add(this.lbStartpreisAustria);
			this.panelEbayAtOptions1.Controls.Add(this.panelStartpreisAustria);
			this.panelEbayAtOptions1.Controls.Add(this.lbEuro1);
			this.panelEbayAtOptions1.Controls.Add(this.lbAnzahlArtikelAustria);
			this.panelEbayAtOptions1.Controls.Add(this.numArtikelUpDownAustria);
			this.panelEbayAtOptions1.Location = new System.Drawing.Point(6, 80);
			this.panelEbayAtOptions1.Name = "panelEbayAtOptions1";
			this.panelEbayAtOptions1.Size = new System.Drawing.Size(362, 204);
			this.panelEbayAtOptions1.TabIndex = 3;
			this.panelEbayAtOptions1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelEbayAtOptions1_MouseClick);
			// 
			// lbKategorie1Austria
			// 
			this.lbKategorie1Austria.Location = new System.Drawing.Point(3, 3);
			this.lbKategorie1Austria.Name = "lbKategorie1Austria";
			this.lbKategorie1Austria.AutoSize = true;
			this.lbKategorie1Austria.Text = "1. Kategorie";
			this.lbKategorie1Austria.ContextMenuStrip = this.contextMenuStripEbayAustriaCat1;
			this.lbKategorie1Austria.TabIndex = 0;
			// 
			// cbKategorie1Austria
			// 
			this.cbKategorie1Austria.Location = new System.Drawing.Point(99, 3);
			this.cbKategorie1Austria.Name = "cbKategorie1Austria";
			this.cbKategorie1Austria.Size = new System.Drawing.Size(240, 21);
			this.cbKategorie1Austria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKategorie1Austria.Items.Add("--- bitte wählen ---");
			this.cbKategorie1Austria.Items.AddRange(EbayKategorien);
			this.cbKategorie1Austria.ContextMenuStrip = this.contextMenuStripEbayAustriaCat1;
			this.cbKategorie1Austria.TabIndex = 1;
			this.cbKategorie1Austria.SelectedIndexChanged += new System.EventHandler(this.cbKategorie2Austria_Changed);
			// 
			// pbExchangeAustria
			// 
			this.pbExchangeAustria.Location = new System.Drawing.Point(343, 3);
			this.pbExchangeAustria.Name = "pbExchangeAustria";
			this.pbExchangeAustria.Size = new System.Drawing.Size(16, 16);
			this.pbExchangeAustria.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbExchangeAustria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbExchangeAustria.TabIndex = 2;
			// 
			// lbKategorie2Austria
			// 
			this.lbKategorie2Austria.Location = new System.Drawing.Point(3, 28);
			this.lbKategorie2Austria.Name = "lbKategorie2Austria";
			this.lbKategorie2Austria.AutoSize = true;
			this.lbKategorie2Austria.Text = "2. Kategorie";
			this.lbKategorie2Austria.ContextMenuStrip = this.contextMenuStripEbayAustriaCat2;
			this.lbKategorie2Austria.TabIndex = 3;
			// 
			// cbKategorie2Austria
			// 
			this.cbKategorie2Austria.Location = new System.Drawing.Point(99, 28);
			this.cbKategorie2Austria.Name = "cbKategorie2Austria";
			this.cbKategorie2Austria.Size = new System.Drawing.Size(240, 21);
			this.cbKategorie2Austria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKategorie2Austria.Items.Add("--- keine ---");
			this.cbKategorie2Austria.Items.AddRange(EbayKategorien);
			this.cbKategorie2Austria.ContextMenuStrip = this.contextMenuStripEbayAustriaCat2;
			this.cbKategorie2Austria.TabIndex = 4;
			this.cbKategorie2Austria.SelectedIndexChanged += new System.EventHandler(this.cbKategorie2Austria_Changed);
			// 
			// lbShopAustria
			// 
			this.lbShopAustria.Location = new System.Drawing.Point(3, 53);
			this.lbShopAustria.Name = "lbShopAustria";
			this.lbShopAustria.AutoSize = true;
			this.lbShopAustria.Text = "eBay Shop";
			this.lbShopAustria.ContextMenuStrip = this.contextMenuPresetEbayAustriaShop;
			this.lbShopAustria.TabIndex = 5;
			// 
			// cbShopAustria
			// 
			this.cbShopAustria.Location = new System.Drawing.Point(78, 53);
			this.cbShopAustria.Name = "cbShopAustria";
			this.cbShopAustria.Size = new System.Drawing.Size(170, 21);
			this.cbShopAustria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbShopAustria.Items.AddRange(new object[] {
			"Kein Shop",
			"Starter-Shop",
			"Basis-Shop",
			"Top-Shop",
			"Premium-Shop",
			"Enterprise-Shop"});
			this.cbShopAustria.ContextMenuStrip = this.contextMenuPresetEbayAustriaShop;
			this.cbShopAustria.TabIndex = 6;
			this.cbShopAustria.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// lbServicestatusAustria
			// 
			this.lbServicestatusAustria.Location = new System.Drawing.Point(3, 78);
			this.lbServicestatusAustria.Name = "lbServicestatusAustria";
			this.lbServicestatusAustria.AutoSize = true;
			this.lbServicestatusAustria.Text = "Servicestatus";
			this.lbServicestatusAustria.ContextMenuStrip = this.contextMenuPresetServicestatus;
			this.lbServicestatusAustria.TabIndex = 7;
			// 
			// cbServicestatusAustria
			// 
			this.cbServicestatusAustria.Location = new System.Drawing.Point(106, 78);
			this.cbServicestatusAustria.Name = "cbServicestatusAustria";
			this.cbServicestatusAustria.Size = new System.Drawing.Size(170, 21);
			this.cbServicestatusAustria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbServicestatusAustria.Items.AddRange(new object[] {
			"Top-Verkäufer",
			"Über Standard",
			"Unter Standard"});
			this.cbServicestatusAustria.ContextMenuStrip = this.contextMenuPresetServicestatus;
			this.cbServicestatusAustria.TabIndex = 8;
			this.cbServicestatusAustria.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// lbRuntimeAustria
			// 
			this.lbRuntimeAustria.Location = new System.Drawing.Point(3, 103);
			this.lbRuntimeAustria.Name = "lbRuntimeAustria";
			this.lbRuntimeAustria.AutoSize = true;
			this.lbRuntimeAustria.Text = "Angebotsdauer";
			this.lbRuntimeAustria.ContextMenuStrip = this.contextMenuPresetRuntimeAustria;
			this.lbRuntimeAustria.TabIndex = 9;
			// 
			// cbRuntimeAustria
			// 
			this.cbRuntimeAustria.Location = new System.Drawing.Point(106, 103);
			this.cbRuntimeAustria.Name = "cbRuntimeAustria";
			this.cbRuntimeAustria.Size = new System.Drawing.Size(170, 21);
			this.cbRuntimeAustria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRuntimeAustria.Items.AddRange(new object[] {
			"3 bis 10 Tage",
			"30 Tage"});
			this.cbRuntimeAustria.ContextMenuStrip = this.contextMenuPresetRuntimeAustria;
			this.cbRuntimeAustria.TabIndex = 10;
			this.cbRuntimeAustria.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// lbLieferlandAustria
			// 
			this.lbLieferlandAustria.Location = new System.Drawing.Point(3, 128);
			this.lbLieferlandAustria.Name = "lbLieferlandAustria";
			this.lbLieferlandAustria.AutoSize = true;
			this.lbLieferlandAustria.Text = "Lieferland";
			this.lbLieferlandAustria.TabIndex = 11;
			// 
			// cbLieferlandAustria
			// 
			this.cbLieferlandAustria.Location = new System.Drawing.Point(85, 128);
			this.cbLieferlandAustria.Name = "cbLieferlandAustria";
			this.cbLieferlandAustria.Size = new System.Drawing.Size(170, 21);
			this.cbLieferlandAustria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLieferlandAustria.Items.AddRange(new object[] {
			"Österreich",
			"Ausland"});
			this.cbLieferlandAustria.TabIndex = 12;
			this.cbLieferlandAustria.SelectedIndexChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// lbStartpreisAustria
			// 
			this.lbStartpreisAustria.Location = new System.Drawing.Point(3, 153);
			this.lbStartpreisAustria.Name = "lbStartpreisAustria";
			this.lbStartpreisAustria.AutoSize = true;
			this.lbStartpreisAustria.Text = "Startpreis";
			this.lbStartpreisAustria.ContextMenuStrip = this.contextMenuPresetStartpreis;
			this.lbStartpreisAustria.TabIndex = 13;
			// 
			// panelStartpreisAustria
			// 
			this.panelStartpreisAustria.Controls.Add(this.tbStartpreisAustria);
			this.panelStartpreisAustria.Location = new System.Drawing.Point(85, 153);
			this.panelStartpreisAustria.Name = "panelStartpreisAustria";
			this.panelStartpreisAustria.Size = new System.Drawing.Size(84, 24);
			this.panelStartpreisAustria.BackColor = System.Drawing.SystemColors.Window;
			this.panelStartpreisAustria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelStartpreisAustria.TabIndex = 14;
			// 
			// tbStartpreisAustria
			// 
			this.tbStartpreisAustria.Location = new System.Drawing.Point(2, 2);
			this.tbStartpreisAustria.Name = "tbStartpreisAustria";
			this.tbStartpreisAustria.Size = new System.Drawing.Size(80, 20);
			this.tbStartpreisAustria.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbStartpreisAustria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStartpreisAustria.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbStartpreisAustria.TabIndex = 0;
			this.tbStartpreisAustria.Leave += new System.EventHandler(this.tbStartpreis_Leave);
			this.tbStartpreisAustria.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbStartpreisAustria.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbStartpreisAustria.TextChanged += new System.EventHandler(this.tbStartpreis_TextChanged);
			this.tbStartpreisAustria.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro1
			// 
			this.lbEuro1.Location = new System.Drawing.Point(173, 153);
			this.lbEuro1.Name = "lbEuro1";
			this.lbEuro1.AutoSize = true;
			this.lbEuro1.Text = "€";
			this.lbEuro1.TabIndex = 15;
			// 
			// lbAnzahlArtikelAustria
			// 
			this.lbAnzahlArtikelAustria.Location = new System.Drawing.Point(3, 181);
			this.lbAnzahlArtikelAustria.Name = "lbAnzahlArtikelAustria";
			this.lbAnzahlArtikelAustria.AutoSize = true;
			this.lbAnzahlArtikelAustria.Text = "Verkaufte Stückzahl";
			this.lbAnzahlArtikelAustria.ContextMenuStrip = this.contextMenuPresetStückzahl;
			this.lbAnzahlArtikelAustria.TabIndex = 16;
			this.lbAnzahlArtikelAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbAnzahlArtikel_MouseDown);
			// 
			// numArtikelUpDownAustria
			// 
			this.numArtikelUpDownAustria.Location = new System.Drawing.Point(148, 181);
			this.numArtikelUpDownAustria.Name = "numArtikelUpDownAustria";
			this.numArtikelUpDownAustria.Size = new System.Drawing.Size(60, 20);
			this.numArtikelUpDownAustria.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numArtikelUpDownAustria.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.numArtikelUpDownAustria.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numArtikelUpDownAustria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numArtikelUpDownAustria.ContextMenuStrip = this.contextMenuPresetStückzahl;
			this.numArtikelUpDownAustria.TabIndex = 17;
			this.numArtikelUpDownAustria.ValueChanged += new System.EventHandler(this.cbOptions_Changed);
			this.numArtikelUpDownAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDown_MouseDown);
			// 
			// groupBoxZusatzoptionenAustria
			// 
			this.groupBoxZusatzoptionenAustria.Controls.Add(this.panelZusatzoptionenAustria);
			this.groupBoxZusatzoptionenAustria.Location = new System.Drawing.Point(6, 288);
			this.groupBoxZusatzoptionenAustria.Name = "groupBoxZusatzoptionenAustria";
			this.groupBoxZusatzoptionenAustria.Size = new System.Drawing.Size(264, 104);
			this.groupBoxZusatzoptionenAustria.Text = "Zusatzoptionen";
			this.groupBoxZusatzoptionenAustria.ContextMenuStrip = this.contextMenuPresetEbayAustriaOptions;
			this.groupBoxZusatzoptionenAustria.TabIndex = 4;
			// 
			// panelZusatzoptionenAustria
			// 
			this.panelZusatzoptionenAustria.Controls.Add(this.cbMindestpreisAustria);
			this.panelZusatzoptionenAustria.Controls.Add(this.panelMindestpreisAustria);
			this.panelZusatzoptionenAustria.Controls.Add(this.lbEuro6);
			this.panelZusatzoptionenAustria.Controls.Add(this.cbUntertitelAustria);
			this.panelZusatzoptionenAustria.Controls.Add(this.cbVorlagenAustria);
			this.panelZusatzoptionenAustria.Controls.Add(this.cbStartzeitAustria);
			this.panelZusatzoptionenAustria.Controls.Add(this.cbPrivatlisteAustria);
			this.panelZusatzoptionenAustria.Location = new System.Drawing.Point(6, 20);
			this.panelZusatzoptionenAustria.Name = "panelZusatzoptionenAustria";
			this.panelZusatzoptionenAustria.Size = new System.Drawing.Size(252, 78);
			this.panelZusatzoptionenAustria.TabIndex = 0;
			this.panelZusatzoptionenAustria.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelZusatzoptionenAustria_MouseClick);
			// 
			// cbMindestpreisAustria
			// 
			this.cbMindestpreisAustria.Location = new System.Drawing.Point(3, 3);
			this.cbMindestpreisAustria.Name = "cbMindestpreisAustria";
			this.cbMindestpreisAustria.Size = new System.Drawing.Size(114, 20);
			this.cbMindestpreisAustria.AutoSize = true;
			this.cbMindestpreisAustria.Text = "Mindestpreis";
			this.cbMindestpreisAustria.ContextMenuStrip = this.contextMenuPresetMindestpreis;
			this.cbMindestpreisAustria.TabIndex = 0;
			this.cbMindestpreisAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// panelMindestpreisAustria
			// 
			this.panelMindestpreisAustria.Controls.Add(this.tbMindestpreisAustria);
			this.panelMindestpreisAustria.Location = new System.Drawing.Point(121, 3);
			this.panelMindestpreisAustria.Name = "panelMindestpreisAustria";
			this.panelMindestpreisAustria.Size = new System.Drawing.Size(84, 24);
			this.panelMindestpreisAustria.BackColor = System.Drawing.SystemColors.Window;
			this.panelMindestpreisAustria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMindestpreisAustria.TabIndex = 1;
			// 
			// tbMindestpreisAustria
			// 
			this.tbMindestpreisAustria.Location = new System.Drawing.Point(2, 2);
			this.tbMindestpreisAustria.Name = "tbMindestpreisAustria";
			this.tbMindestpreisAustria.Size = new System.Drawing.Size(80, 20);
			this.tbMindestpreisAustria.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbMindestpreisAustria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMindestpreisAustria.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbMindestpreisAustria.TabIndex = 0;
			this.tbMindestpreisAustria.Leave += new System.EventHandler(this.tbMindestpreisAustria_Leave);
			this.tbMindestpreisAustria.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbMindestpreisAustria.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbMindestpreisAustria.TextChanged += new System.EventHandler(this.tbStartpreis_TextChanged);
			this.tbMindestpreisAustria.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro6
			// 
			this.lbEuro6.Location = new System.Drawing.Point(209, 3);
			this.lbEuro6.Name = "lbEuro6";
			this.lbEuro6.AutoSize = true;
			this.lbEuro6.Text = "€";
			this.lbEuro6.TabIndex = 2;
			// 
			// cbUntertitelAustria
			// 
			this.cbUntertitelAustria.Location = new System.Drawing.Point(3, 31);
			this.cbUntertitelAustria.Name = "cbUntertitelAustria";
			this.cbUntertitelAustria.Size = new System.Drawing.Size(100, 20);
			this.cbUntertitelAustria.AutoSize = true;
			this.cbUntertitelAustria.Text = "Untertitel";
			this.cbUntertitelAustria.TabIndex = 3;
			this.cbUntertitelAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbVorlagenAustria
			// 
			this.cbVorlagenAustria.Location = new System.Drawing.Point(107, 31);
			this.cbVorlagenAustria.Name = "cbVorlagenAustria";
			this.cbVorlagenAustria.Size = new System.Drawing.Size(142, 20);
			this.cbVorlagenAustria.AutoSize = true;
			this.cbVorlagenAustria.Text = "Angebotsvorlagen";
			this.cbVorlagenAustria.TabIndex = 4;
			this.cbVorlagenAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbStartzeitAustria
			// 
			this.cbStartzeitAustria.Location = new System.Drawing.Point(3, 55);
			this.cbStartzeitAustria.Name = "cbStartzeitAustria";
			this.cbStartzeitAustria.Size = new System.Drawing.Size(93, 20);
			this.cbStartzeitAustria.AutoSize = true;
			this.cbStartzeitAustria.Text = "Startzeit";
			this.cbStartzeitAustria.TabIndex = 5;
			this.cbStartzeitAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// cbPrivatlisteAustria
			// 
			this.cbPrivatlisteAustria.Location = new System.Drawing.Point(100, 55);
			this.cbPrivatlisteAustria.Name = "cbPrivatlisteAustria";
			this.cbPrivatlisteAustria.Size = new System.Drawing.Size(121, 20);
			this.cbPrivatlisteAustria.AutoSize = true;
			this.cbPrivatlisteAustria.Text = "Privatangebot";
			this.cbPrivatlisteAustria.TabIndex = 6;
			this.cbPrivatlisteAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// groupBoxBilderServiceAustria
			// 
			this.groupBoxBilderServiceAustria.Controls.Add(this.panelBilderServiceAustria);
			this.groupBoxBilderServiceAustria.Location = new System.Drawing.Point(6, 396);
			this.groupBoxBilderServiceAustria.Name = "groupBoxBilderServiceAustria";
			this.groupBoxBilderServiceAustria.Size = new System.Drawing.Size(389, 76);
			this.groupBoxBilderServiceAustria.Text = "Bilder-Service";
			this.groupBoxBilderServiceAustria.ContextMenuStrip = this.contextMenuPresetEbayAustriaPictService;
			this.groupBoxBilderServiceAustria.TabIndex = 5;
			// 
			// panelBilderServiceAustria
			// 
			this.panelBilderServiceAustria.Controls.Add(this.rbKeinGaleriebildAustria);
			this.panelBilderServiceAustria.Controls.Add(this.rbGaleriebildAustria);
			this.panelBilderServiceAustria.Controls.Add(this.rbGaleriePlusAustria);
			this.panelBilderServiceAustria.Controls.Add(this.numBilderUpDownAustria);
			this.panelBilderServiceAustria.Controls.Add(this.cbXXLAustria);
			this.panelBilderServiceAustria.Location = new System.Drawing.Point(6, 20);
			this.panelBilderServiceAustria.Name = "panelBilderServiceAustria";
			this.panelBilderServiceAustria.Size = new System.Drawing.Size(377, 50);
			this.panelBilderServiceAustria.TabIndex = 0;
			this.panelBilderServiceAustria.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelBilderServiceAustria_MouseClick);
			// 
			// rbKeinGaleriebildAustria
			// 
			this.rbKeinGaleriebildAustria.Location = new System.Drawing.Point(3, 3);
			this.rbKeinGaleriebildAustria.Name = "rbKeinGaleriebildAustria";
			this.rbKeinGaleriebildAustria.Size = new System.Drawing.Size(142, 20);
			this.rbKeinGaleriebildAustria.AutoSize = true;
			this.rbKeinGaleriebildAustria.Text = "Kein Galeriebild";
			this.rbKeinGaleriebildAustria.TabIndex = 0;
			this.rbKeinGaleriebildAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			this.rbKeinGaleriebildAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbGaleriebildAustria_MouseDown);
			// 
			// rbGaleriebildAustria
			// 
			this.rbGaleriebildAustria.Location = new System.Drawing.Point(149, 3);
			this.rbGaleriebildAustria.Name = "rbGaleriebildAustria";
			this.rbGaleriebildAustria.Size = new System.Drawing.Size(107, 20);
			this.rbGaleriebildAustria.AutoSize = true;
			this.rbGaleriebildAustria.Text = "Galeriebild";
			this.rbGaleriebildAustria.TabIndex = 1;
			this.rbGaleriebildAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbGaleriebildAustria_MouseDown);
			this.rbGaleriebildAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// rbGaleriePlusAustria
			// 
			this.rbGaleriePlusAustria.Location = new System.Drawing.Point(260, 3);
			this.rbGaleriePlusAustria.Name = "rbGaleriePlusAustria";
			this.rbGaleriePlusAustria.Size = new System.Drawing.Size(114, 20);
			this.rbGaleriePlusAustria.AutoSize = true;
			this.rbGaleriePlusAustria.Text = "Galerie Plus";
			this.rbGaleriePlusAustria.TabIndex = 2;
			this.rbGaleriePlusAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			this.rbGaleriePlusAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbGaleriebildAustria_MouseDown);
			// 
			// numBilderUpDownAustria
			// 
			this.numBilderUpDownAustria.Location = new System.Drawing.Point(3, 27);
			this.numBilderUpDownAustria.Name = "numBilderUpDownAustria";
			this.numBilderUpDownAustria.Size = new System.Drawing.Size(60, 20);
			this.numBilderUpDownAustria.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
			this.numBilderUpDownAustria.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numBilderUpDownAustria.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numBilderUpDownAustria.TabIndex = 3;
			this.numBilderUpDownAustria.ValueChanged += new System.EventHandler(this.cbOptions_Changed);
			this.numBilderUpDownAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numUpDown_MouseDown);
			// 
			// cbXXLAustria
			// 
			this.cbXXLAustria.Location = new System.Drawing.Point(67, 27);
			this.cbXXLAustria.Name = "cbXXLAustria";
			this.cbXXLAustria.Size = new System.Drawing.Size(86, 20);
			this.cbXXLAustria.AutoSize = true;
			this.cbXXLAustria.Text = "XXL-Foto";
			this.cbXXLAustria.TabIndex = 4;
			this.cbXXLAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			// 
			// panelEbayAtOptions2
			// 
			this.panelEbayAtOptions2.Controls.Add(this.cbKeineAngebotsgebührAustria);
			this.panelEbayAtOptions2.Controls.Add(this.cbPowersellerRabatt);
			this.panelEbayAtOptions2.Controls.Add(this.buttonOptionsAustriaReset);
			this.panelEbayAtOptions2.Controls.Add(this.buttonGebührenberechnungAustria);
			this.panelEbayAtOptions2.Location = new System.Drawing.Point(6, 476);
			this.panelEbayAtOptions2.Name = "panelEbayAtOptions2";
			this.panelEbayAtOptions2.Size = new System.Drawing.Size(364, 53);
			this.panelEbayAtOptions2.TabIndex = 6;
			this.panelEbayAtOptions2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelEbayAtOptions2_MouseClick);
			// 
			// cbKeineAngebotsgebührAustria
			// 
			this.cbKeineAngebotsgebührAustria.Location = new System.Drawing.Point(3, 3);
			this.cbKeineAngebotsgebührAustria.Name = "cbKeineAngebotsgebührAustria";
			this.cbKeineAngebotsgebührAustria.Size = new System.Drawing.Size(198, 20);
			this.cbKeineAngebotsgebührAustria.AutoSize = true;
			this.cbKeineAngebotsgebührAustria.Text = "Angebotsgebühr erstattet";
			this.cbKeineAngebotsgebührAustria.ContextMenuStrip = this.contextMenuPresetErstattung;
			this.cbKeineAngebotsgebührAustria.TabIndex = 0;
			this.cbKeineAngebotsgebührAustria.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbKeineAngebotsgebührAustria_MouseUp);
			this.cbKeineAngebotsgebührAustria.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			this.cbKeineAngebotsgebührAustria.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbKeineAngebotsgebühr_MouseDown);
			// 
			// cbPowersellerRabatt
			// 
			this.cbPowersellerRabatt.Location = new System.Drawing.Point(205, 3);
			this.cbPowersellerRabatt.Name = "cbPowersellerRabatt";
			this.cbPowersellerRabatt.Size = new System.Drawing.Size(156, 20);
			this.cbPowersellerRabatt.AutoSize = true;
			this.cbPowersellerRabatt.Text = "PowerSeller-Rabatt";
			this.cbPowersellerRabatt.ContextMenuStrip = this.contextMenuStripPowersellerAngebot;
			this.cbPowersellerRabatt.TabIndex = 1;
			this.cbPowersellerRabatt.CheckedChanged += new System.EventHandler(this.cbOptions_Changed);
			this.cbPowersellerRabatt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbEbayPowerseller_MouseDown);
			this.cbPowersellerRabatt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbEbayPowerseller_MouseUp);
			// 
			// buttonOptionsAustriaReset
			// 
			this.buttonOptionsAustriaReset.Location = new System.Drawing.Point(3, 27);
			this.buttonOptionsAustriaReset.Name = "buttonOptionsAustriaReset";
			this.buttonOptionsAustriaReset.Size = new System.Drawing.Size(155, 23);
			this.buttonOptionsAustriaReset.Text = "Optionen zurücksetzen";
			this.buttonOptionsAustriaReset.TabIndex = 2;
			this.buttonOptionsAustriaReset.Click += new System.EventHandler(this.buttonOptionsAustriaReset_Click);
			this.buttonOptionsAustriaReset.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonOptionsAustriaReset.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOptionsAustriaReset.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// buttonGebührenberechnungAustria
			// 
			this.buttonGebührenberechnungAustria.Location = new System.Drawing.Point(162, 27);
			this.buttonGebührenberechnungAustria.Name = "buttonGebührenberechnungAustria";
			this.buttonGebührenberechnungAustria.Size = new System.Drawing.Size(134, 23);
			this.buttonGebührenberechnungAustria.Text = "Gebührenberechnung";
			this.buttonGebührenberechnungAustria.TabIndex = 3;
			this.buttonGebührenberechnungAustria.Click += new System.EventHandler(this.buttonGebührenberechnungAustria_Click);
			this.buttonGebührenberechnungAustria.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonGebührenberechnungAustria.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonGebührenberechnungAustria.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// groupBoxAmazon
			// 
			this.groupBoxAmazon.Controls.Add(this.panelAmazonKonto);
			this.groupBoxAmazon.Controls.Add(this.panelComboBoxesKategorieSite);
			this.groupBoxAmazon.Controls.Add(this.groupBoxAmazonVersand);
			this.groupBoxAmazon.Location = new System.Drawing.Point(4, 29);
			this.groupBoxAmazon.Name = "groupBoxAmazon";
			this.groupBoxAmazon.Size = new System.Drawing.Size(401, 586);
			this.groupBoxAmazon.Text = "Amazon";
			this.groupBoxAmazon.TabIndex = 10;
			this.groupBoxAmazon.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxTab_Paint);
			// 
			// panelAmazonKonto
			// 
			this.panelAmazonKonto.Controls.Add(this.groupBoxAmazonKonto);
			this.panelAmazonKonto.Location = new System.Drawing.Point(6, 20);
			this.panelAmazonKonto.Name = "panelAmazonKonto";
			this.panelAmazonKonto.Size = new System.Drawing.Size(277, 52);
			this.panelAmazonKonto.TabIndex = 0;
			this.panelAmazonKonto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelAmazonKonto_MouseClick);
			// 
			// groupBoxAmazonKonto
			// 
			this.groupBoxAmazonKonto.Controls.Add(this.rbAmazonBasis);
			this.groupBoxAmazonKonto.Controls.Add(this.rbAmazonPower);
			this.groupBoxAmazonKonto.Controls.Add(this.cbPrimeSales);
			this.groupBoxAmazonKonto.Location = new System.Drawing.Point(3, 3);
			this.groupBoxAmazonKonto.Name = "groupBoxAmazonKonto";
			this.groupBoxAmazonKonto.Size = new System.Drawing.Size(271, 46);
			this.groupBoxAmazonKonto.Text = "Amazon Verkäuferkonto";
			this.groupBoxAmazonKonto.ContextMenuStrip = this.contextMenuPresetAmazonKonto;
			this.groupBoxAmazonKonto.TabIndex = 0;
			// 
			// rbAmazonBasis
			// 
			this.rbAmazonBasis.Location = new System.Drawing.Point(6, 20);
			this.rbAmazonBasis.Name = "rbAmazonBasis";
			this.rbAmazonBasis.Size = new System.Drawing.Size(65, 20);
			this.rbAmazonBasis.AutoSize = true;
			this.rbAmazonBasis.Text = "Basis";
			this.rbAmazonBasis.TabIndex = 0;
			this.rbAmazonBasis.CheckedChanged += new System.EventHandler(this.rbAmazonBasis_CheckedChanged);
			this.rbAmazonBasis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbAmazonPower_MouseDown);
			// 
			// rbAmazonPower
			// 
			this.rbAmazonPower.Location = new System.Drawing.Point(75, 20);
			this.rbAmazonPower.Name = "rbAmazonPower";
			this.rbAmazonPower.Size = new System.Drawing.Size(121, 20);
			this.rbAmazonPower.AutoSize = true;
			this.rbAmazonPower.Text = "Professionell";
			this.rbAmazonPower.TabIndex = 1;
			this.rbAmazonPower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbAmazonPower_MouseDown);
			this.rbAmazonPower.CheckedChanged += new System.EventHandler(this.rbAmazonBasis_CheckedChanged);
			// 
			// cbPrimeSales
			// 
			this.cbPrimeSales.Location = new System.Drawing.Point(200, 20);
			this.cbPrimeSales.Name = "cbPrimeSales";
			this.cbPrimeSales.Size = new System.Drawing.Size(65, 20);
			this.cbPrimeSales.AutoSize = true;
			this.cbPrimeSales.Text = "Prime";
			this.cbPrimeSales.ContextMenuStrip = this.contextMenuPresetPrime;
			this.cbPrimeSales.TabIndex = 2;
			// 
			// panelComboBoxesKategorieSite
			// 
			this.panelComboBoxesKategorieSite.Controls.Add(this.lbAmazonKategorie);
			this.panelComboBoxesKategorieSite.Controls.Add(this.cbAmazonKategorie);
			this.panelComboBoxesKategorieSite.Controls.Add(this.lbAmazonSite);
			this.panelComboBoxesKategorieSite.Controls.Add(this.cbAmazonSite);
			this.panelComboBoxesKategorieSite.Location = new System.Drawing.Point(6, 76);
			this.panelComboBoxesKategorieSite.Name = "panelComboBoxesKategorieSite";
			this.panelComboBoxesKategorieSite.Size = new System.Drawing.Size(381, 52);
			this.panelComboBoxesKategorieSite.TabIndex = 1;
			this.panelComboBoxesKategorieSite.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelComboBoxesKategorieSite_MouseClick);
			// 
			// lbAmazonKategorie
			// 
			this.lbAmazonKategorie.Location = new System.Drawing.Point(3, 3);
			this.lbAmazonKategorie.Name = "lbAmazonKategorie";
			this.lbAmazonKategorie.AutoSize = true;
			this.lbAmazonKategorie.Text = "Kategorie";
			this.lbAmazonKategorie.ContextMenuStrip = this.contextMenuPresetAmazonKategorie;
			this.lbAmazonKategorie.TabIndex = 0;
			// 
			// cbAmazonKategorie
			// 
			this.cbAmazonKategorie.Location = new System.Drawing.Point(78, 3);
			this.cbAmazonKategorie.Name = "cbAmazonKategorie";
			this.cbAmazonKategorie.Items.AddRange(AmazonKategorieListe);
			this.cbAmazonKategorie.Size = new System.Drawing.Size(300, 21);
			this.cbAmazonKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonKategorie.ContextMenuStrip = this.contextMenuPresetAmazonKategorie;
			this.cbAmazonKategorie.TabIndex = 1;
			this.cbAmazonKategorie.SelectedIndexChanged += new System.EventHandler(this.cbAmazonKategorie_SelectedIndexChanged);
			// 
			// lbAmazonSite
			// 
			this.lbAmazonSite.Location = new System.Drawing.Point(3, 28);
			this.lbAmazonSite.Name = "lbAmazonSite";
			this.lbAmazonSite.AutoSize = true;
			this.lbAmazonSite.Text = "Verkauf-Site";
			this.lbAmazonSite.ContextMenuStrip = this.contextMenuPresetAmazonSite;
			this.lbAmazonSite.TabIndex = 2;
			// 
			// cbAmazonSite
			// 
			this.cbAmazonSite.Location = new System.Drawing.Point(99, 28);
			this.cbAmazonSite.Name = "cbAmazonSite";
			this.cbAmazonSite.Size = new System.Drawing.Size(170, 21);
			this.cbAmazonSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonSite.Items.AddRange(new object[] {
			"www.amazon.de",
			"www.amazon.fr",
			"www.amazon.it",
			"www.amazon.es",
			"www.amazon.co.uk",
			"www.amazon.com",
			"www.amazon.ca"});
			this.cbAmazonSite.ContextMenuStrip = this.contextMenuPresetAmazonSite;
			this.cbAmazonSite.TabIndex = 3;
			this.cbAmazonSite.SelectedIndexChanged += new System.EventHandler(this.cbAmazonSite_SelectedIndexChanged);
			// 
			// groupBoxAmazonVersand
			// 
			this.groupBoxAmazonVersand.Controls.Add(this.panelAmazonVersand);
			this.groupBoxAmazonVersand.Controls.Add(this.panelWeightRangeSiteFBA);
			this.groupBoxAmazonVersand.Controls.Add(this.panelGewichtFBA);
			this.groupBoxAmazonVersand.Controls.Add(this.groupBoxFBAService);
			this.groupBoxAmazonVersand.Controls.Add(this.groupBoxFBAFees);
			this.groupBoxAmazonVersand.Location = new System.Drawing.Point(6, 132);
			this.groupBoxAmazonVersand.Name = "groupBoxAmazonVersand";
			this.groupBoxAmazonVersand.Size = new System.Drawing.Size(330, 448);
			this.groupBoxAmazonVersand.TabIndex = 2;
			this.groupBoxAmazonVersand.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxAmazonVersand_Paint);
			// 
			// panelAmazonVersand
			// 
			this.panelAmazonVersand.Controls.Add(this.cbAmazonVersand);
			this.panelAmazonVersand.Location = new System.Drawing.Point(6, 20);
			this.panelAmazonVersand.Name = "panelAmazonVersand";
			this.panelAmazonVersand.Size = new System.Drawing.Size(218, 26);
			this.panelAmazonVersand.TabIndex = 0;
			this.panelAmazonVersand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelAmazonVersand_MouseClick);
			// 
			// cbAmazonVersand
			// 
			this.cbAmazonVersand.Location = new System.Drawing.Point(3, 3);
			this.cbAmazonVersand.Name = "cbAmazonVersand";
			this.cbAmazonVersand.Size = new System.Drawing.Size(212, 20);
			this.cbAmazonVersand.AutoSize = true;
			this.cbAmazonVersand.Text = "Versand durch Amazon (FBA)";
			this.cbAmazonVersand.ContextMenuStrip = this.contextMenuPresetAmazonVersand;
			this.cbAmazonVersand.TabIndex = 0;
			this.cbAmazonVersand.CheckedChanged += new System.EventHandler(this.cbAmazonVersand_CheckedChanged);
			this.cbAmazonVersand.Paint += new System.Windows.Forms.PaintEventHandler(this.cbAmazonVersand_Paint);
			// 
			// panelWeightRangeSiteFBA
			// 
			this.panelWeightRangeSiteFBA.Controls.Add(this.lbAmazonGewichtsbereich);
			this.panelWeightRangeSiteFBA.Controls.Add(this.cbAmazonGewichtsbereich);
			this.panelWeightRangeSiteFBA.Controls.Add(this.lbAmazonCountry);
			this.panelWeightRangeSiteFBA.Controls.Add(this.cbAmazonCountry);
			this.panelWeightRangeSiteFBA.Location = new System.Drawing.Point(6, 50);
			this.panelWeightRangeSiteFBA.Name = "panelWeightRangeSiteFBA";
			this.panelWeightRangeSiteFBA.Size = new System.Drawing.Size(293, 52);
			this.panelWeightRangeSiteFBA.TabIndex = 1;
			this.panelWeightRangeSiteFBA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelWeightRangeSiteFBA_MouseClick);
			// 
			// lbAmazonGewichtsbereich
			// 
			this.lbAmazonGewichtsbereich.Location = new System.Drawing.Point(3, 3);
			this.lbAmazonGewichtsbereich.Name = "lbAmazonGewichtsbereich";
			this.lbAmazonGewichtsbereich.AutoSize = true;
			this.lbAmazonGewichtsbereich.Text = "Gewichtsbereich";
			this.lbAmazonGewichtsbereich.ContextMenuStrip = this.contextMenuPresetGewichtsbereichFBA;
			this.lbAmazonGewichtsbereich.TabIndex = 0;
			// 
			// cbAmazonGewichtsbereich
			// 
			this.cbAmazonGewichtsbereich.Location = new System.Drawing.Point(120, 3);
			this.cbAmazonGewichtsbereich.Name = "cbAmazonGewichtsbereich";
			this.cbAmazonGewichtsbereich.Size = new System.Drawing.Size(170, 21);
			this.cbAmazonGewichtsbereich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonGewichtsbereich.Items.AddRange(AmazonGewichtsbereichListe);
			this.cbAmazonGewichtsbereich.ContextMenuStrip = this.contextMenuPresetGewichtsbereichFBA;
			this.cbAmazonGewichtsbereich.TabIndex = 1;
			this.cbAmazonGewichtsbereich.SelectedIndexChanged += new System.EventHandler(this.cbAmazonGewichtsbereich_SelectedIndexChanged);
			// 
			// lbAmazonCountry
			// 
			this.lbAmazonCountry.Location = new System.Drawing.Point(3, 28);
			this.lbAmazonCountry.Name = "lbAmazonCountry";
			this.lbAmazonCountry.AutoSize = true;
			this.lbAmazonCountry.Text = "Versandweg";
			this.lbAmazonCountry.ContextMenuStrip = this.contextMenuPresetAmazonCountry;
			this.lbAmazonCountry.TabIndex = 2;
			// 
			// cbAmazonCountry
			// 
			this.cbAmazonCountry.Location = new System.Drawing.Point(85, 28);
			this.cbAmazonCountry.Name = "cbAmazonCountry";
			this.cbAmazonCountry.Size = new System.Drawing.Size(170, 21);
			this.cbAmazonCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonCountry.Items.AddRange(AmazonVersandlandListe);
			this.cbAmazonCountry.ContextMenuStrip = this.contextMenuPresetAmazonCountry;
			this.cbAmazonCountry.TabIndex = 3;
			this.cbAmazonCountry.SelectedIndexChanged += new System.EventHandler(this.cbAmazonCountry_SelectedIndexChanged);
			// 
			// panelGewichtFBA
			// 
			this.panelGewichtFBA.Controls.Add(this.label6);
			this.panelGewichtFBA.Controls.Add(this.panelGewichtFBA2);
			this.panelGewichtFBA.Controls.Add(this.label7);
			this.panelGewichtFBA.Location = new System.Drawing.Point(6, 106);
			this.panelGewichtFBA.Name = "panelGewichtFBA";
			this.panelGewichtFBA.Size = new System.Drawing.Size(170, 30);
			this.panelGewichtFBA.TabIndex = 2;
			this.panelGewichtFBA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelGewichtFBA_MouseClick);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(3, 3);
			this.label6.Name = "label6";
			this.label6.AutoSize = true;
			this.label6.Text = "Gewicht";
			this.label6.TabIndex = 0;
			// 
			// panelGewichtFBA2
			// 
			this.panelGewichtFBA2.Controls.Add(this.tbGewichtFBA);
			this.panelGewichtFBA2.Location = new System.Drawing.Point(64, 3);
			this.panelGewichtFBA2.Name = "panelGewichtFBA2";
			this.panelGewichtFBA2.Size = new System.Drawing.Size(84, 24);
			this.panelGewichtFBA2.BackColor = System.Drawing.SystemColors.Window;
			this.panelGewichtFBA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGewichtFBA2.TabIndex = 1;
			// 
			// tbGewichtFBA
			// 
			this.tbGewichtFBA.Location = new System.Drawing.Point(2, 2);
			this.tbGewichtFBA.Name = "tbGewichtFBA";
			this.tbGewichtFBA.Size = new System.Drawing.Size(80, 20);
			this.tbGewichtFBA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbGewichtFBA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGewichtFBA.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbGewichtFBA.TabIndex = 0;
			this.tbGewichtFBA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGewichtFBA_KeyPress);
			this.tbGewichtFBA.Leave += new System.EventHandler(this.tbGewichtFBA_Leave);
			this.tbGewichtFBA.TextChanged += new System.EventHandler(this.tbGewichtFBA_TextChanged);
			this.tbGewichtFBA.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbGewichtFBA.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbGewichtFBA.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(152, 3);
			this.label7.Name = "label7";
			this.label7.AutoSize = true;
			this.label7.Text = "g";
			this.label7.TabIndex = 2;
			// 
			// groupBoxFBAService
			// 
			this.groupBoxFBAService.Controls.Add(this.panelFBAService);
			this.groupBoxFBAService.Location = new System.Drawing.Point(6, 140);
			this.groupBoxFBAService.Name = "groupBoxFBAService";
			this.groupBoxFBAService.Size = new System.Drawing.Size(306, 124);
			this.groupBoxFBAService.Text = "FBA-Service";
			this.groupBoxFBAService.ContextMenuStrip = this.contextMenuPresetServicesFBA;
			this.groupBoxFBAService.TabIndex = 3;
			// 
			// panelFBAService
			// 
			this.panelFBAService.Controls.Add(this.cbRücksendung);
			this.panelFBAService.Controls.Add(this.cbEntsorgung);
			this.panelFBAService.Controls.Add(this.cbFolienbeutel);
			this.panelFBAService.Controls.Add(this.cbLuftpolsterfolie);
			this.panelFBAService.Controls.Add(this.cbKlebeband);
			this.panelFBAService.Controls.Add(this.cbUndurchsichtigerFB);
			this.panelFBAService.Controls.Add(this.cbEtikettierservice);
			this.panelFBAService.Controls.Add(this.lbResetService);
			this.panelFBAService.Location = new System.Drawing.Point(6, 20);
			this.panelFBAService.Name = "panelFBAService";
			this.panelFBAService.Size = new System.Drawing.Size(294, 98);
			this.panelFBAService.TabIndex = 0;
			this.panelFBAService.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelFBAService_MouseClick);
			// 
			// cbRücksendung
			// 
			this.cbRücksendung.Location = new System.Drawing.Point(3, 3);
			this.cbRücksendung.Name = "cbRücksendung";
			this.cbRücksendung.Size = new System.Drawing.Size(107, 20);
			this.cbRücksendung.AutoSize = true;
			this.cbRücksendung.Text = "Rücksendung";
			this.cbRücksendung.TabIndex = 0;
			this.cbRücksendung.CheckedChanged += new System.EventHandler(this.cbAmazonService_CheckedChanged);
			// 
			// cbEntsorgung
			// 
			this.cbEntsorgung.Location = new System.Drawing.Point(114, 3);
			this.cbEntsorgung.Name = "cbEntsorgung";
			this.cbEntsorgung.Size = new System.Drawing.Size(100, 20);
			this.cbEntsorgung.AutoSize = true;
			this.cbEntsorgung.Text = "Entsorgung";
			this.cbEntsorgung.TabIndex = 1;
			this.cbEntsorgung.CheckedChanged += new System.EventHandler(this.cbAmazonService_CheckedChanged);
			// 
			// cbFolienbeutel
			// 
			this.cbFolienbeutel.Location = new System.Drawing.Point(3, 27);
			this.cbFolienbeutel.Name = "cbFolienbeutel";
			this.cbFolienbeutel.Size = new System.Drawing.Size(114, 20);
			this.cbFolienbeutel.AutoSize = true;
			this.cbFolienbeutel.Text = "Folienbeutel";
			this.cbFolienbeutel.TabIndex = 2;
			this.cbFolienbeutel.CheckedChanged += new System.EventHandler(this.cbAmazonService_CheckedChanged);
			// 
			// cbLuftpolsterfolie
			// 
			this.cbLuftpolsterfolie.Location = new System.Drawing.Point(121, 27);
			this.cbLuftpolsterfolie.Name = "cbLuftpolsterfolie";
			this.cbLuftpolsterfolie.Size = new System.Drawing.Size(142, 20);
			this.cbLuftpolsterfolie.AutoSize = true;
			this.cbLuftpolsterfolie.Text = "Luftpolsterfolie";
			this.cbLuftpolsterfolie.TabIndex = 3;
			this.cbLuftpolsterfolie.CheckedChanged += new System.EventHandler(this.cbAmazonService_CheckedChanged);
			// 
			// cbKlebeband
			// 
			this.cbKlebeband.Location = new System.Drawing.Point(3, 51);
			this.cbKlebeband.Name = "cbKlebeband";
			this.cbKlebeband.Size = new System.Drawing.Size(93, 20);
			this.cbKlebeband.AutoSize = true;
			this.cbKlebeband.Text = "Klebeband";
			this.cbKlebeband.TabIndex = 4;
			this.cbKlebeband.CheckedChanged += new System.EventHandler(this.cbAmazonService_CheckedChanged);
			// 
			// cbUndurchsichtigerFB
			// 
			this.cbUndurchsichtigerFB.Location = new System.Drawing.Point(100, 51);
			this.cbUndurchsichtigerFB.Name = "cbUndurchsichtigerFB";
			this.cbUndurchsichtigerFB.Size = new System.Drawing.Size(191, 20);
			this.cbUndurchsichtigerFB.AutoSize = true;
			this.cbUndurchsichtigerFB.Text = "Undurchsichtiger Beutel";
			this.cbUndurchsichtigerFB.TabIndex = 5;
			this.cbUndurchsichtigerFB.CheckedChanged += new System.EventHandler(this.cbAmazonService_CheckedChanged);
			// 
			// cbEtikettierservice
			// 
			this.cbEtikettierservice.Location = new System.Drawing.Point(3, 75);
			this.cbEtikettierservice.Name = "cbEtikettierservice";
			this.cbEtikettierservice.Size = new System.Drawing.Size(149, 20);
			this.cbEtikettierservice.AutoSize = true;
			this.cbEtikettierservice.Text = "Etikettierservice";
			this.cbEtikettierservice.TabIndex = 6;
			this.cbEtikettierservice.CheckedChanged += new System.EventHandler(this.cbAmazonService_CheckedChanged);
			// 
			// lbResetService
			// 
			this.lbResetService.Location = new System.Drawing.Point(156, 75);
			this.lbResetService.Name = "lbResetService";
			this.lbResetService.AutoSize = true;
			this.lbResetService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbResetService.Text = "zurücksetzen";
			this.lbResetService.TabIndex = 7;
			this.lbResetService.Click += new System.EventHandler(this.buttonResetService_Click);
			// 
			// groupBoxFBAFees
			// 
			this.groupBoxFBAFees.Controls.Add(this.panelFBAFees);
			this.groupBoxFBAFees.Location = new System.Drawing.Point(6, 268);
			this.groupBoxFBAFees.Name = "groupBoxFBAFees";
			this.groupBoxFBAFees.Size = new System.Drawing.Size(318, 174);
			this.groupBoxFBAFees.Text = "FBA-Gebühren";
			this.groupBoxFBAFees.TabIndex = 4;
			// 
			// panelFBAFees
			// 
			this.panelFBAFees.Controls.Add(this.lbVersandgebühr);
			this.panelFBAFees.Controls.Add(this.panelVersandgebühr);
			this.panelFBAFees.Controls.Add(this.lbEuro40);
			this.panelFBAFees.Controls.Add(this.lbPlus7);
			this.panelFBAFees.Controls.Add(this.cbEuropazuschlag);
			this.panelFBAFees.Controls.Add(this.panelEuropazuschlag);
			this.panelFBAFees.Controls.Add(this.lbEuro41);
			this.panelFBAFees.Controls.Add(this.lbPlus8);
			this.panelFBAFees.Controls.Add(this.lbDienstleistung);
			this.panelFBAFees.Controls.Add(this.panelDienstleistung);
			this.panelFBAFees.Controls.Add(this.lbEuro42);
			this.panelFBAFees.Controls.Add(this.lbPlus45);
			this.panelFBAFees.Controls.Add(this.lbLagergebühr);
			this.panelFBAFees.Controls.Add(this.panelLagergebühr);
			this.panelFBAFees.Controls.Add(this.lbEuro43);
			this.panelFBAFees.Controls.Add(this.pictureBoxSeparator1);
			this.panelFBAFees.Controls.Add(this.lbEqual2);
			this.panelFBAFees.Controls.Add(this.lbSumFeesFBA);
			this.panelFBAFees.Controls.Add(this.panelSumFeesFBA);
			this.panelFBAFees.Controls.Add(this.lbEuro44);
			this.panelFBAFees.Controls.Add(this.lbSumFeesFBAadd);
			this.panelFBAFees.Location = new System.Drawing.Point(6, 20);
			this.panelFBAFees.Name = "panelFBAFees";
			this.panelFBAFees.Size = new System.Drawing.Size(306, 148);
			this.panelFBAFees.TabIndex = 0;
			this.panelFBAFees.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelFBAFees_MouseClick);
			// 
			// lbVersandgebühr
			// 
			this.lbVersandgebühr.Location = new System.Drawing.Point(3, 3);
			this.lbVersandgebühr.Name = "lbVersandgebühr";
			this.lbVersandgebühr.AutoSize = true;
			this.lbVersandgebühr.Text = "Versandgebühr";
			this.lbVersandgebühr.TabIndex = 0;
			// 
			// panelVersandgebühr
			// 
			this.panelVersandgebühr.Controls.Add(this.tbVersandgebühr);
			this.panelVersandgebühr.Location = new System.Drawing.Point(106, 3);
			this.panelVersandgebühr.Name = "panelVersandgebühr";
			this.panelVersandgebühr.Size = new System.Drawing.Size(84, 24);
			this.panelVersandgebühr.BackColor = System.Drawing.SystemColors.Window;
			this.panelVersandgebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVersandgebühr.TabIndex = 1;
			// 
			// tbVersandgebühr
			// 
			this.tbVersandgebühr.Location = new System.Drawing.Point(2, 2);
			this.tbVersandgebühr.Name = "tbVersandgebühr";
			this.tbVersandgebühr.Size = new System.Drawing.Size(80, 20);
			this.tbVersandgebühr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbVersandgebühr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVersandgebühr.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbVersandgebühr.TabIndex = 0;
			this.tbVersandgebühr.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbVersandgebühr.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro40
			// 
			this.lbEuro40.Location = new System.Drawing.Point(194, 3);
			this.lbEuro40.Name = "lbEuro40";
			this.lbEuro40.AutoSize = true;
			this.lbEuro40.Text = "€";
			this.lbEuro40.TabIndex = 2;
			// 
			// lbPlus7
			// 
			this.lbPlus7.Location = new System.Drawing.Point(3, 31);
			this.lbPlus7.Name = "lbPlus7";
			this.lbPlus7.AutoSize = true;
			this.lbPlus7.Text = "+";
			this.lbPlus7.TabIndex = 3;
			// 
			// cbEuropazuschlag
			// 
			this.cbEuropazuschlag.Location = new System.Drawing.Point(22, 31);
			this.cbEuropazuschlag.Name = "cbEuropazuschlag";
			this.cbEuropazuschlag.Size = new System.Drawing.Size(128, 20);
			this.cbEuropazuschlag.AutoSize = true;
			this.cbEuropazuschlag.Text = "Europazuschlag";
			this.cbEuropazuschlag.ContextMenuStrip = this.contextMenuPresetEnableFBASurcharge;
			this.cbEuropazuschlag.TabIndex = 4;
			this.cbEuropazuschlag.CheckedChanged += new System.EventHandler(this.cbEuropazuschlag_CheckedChanged);
			// 
			// panelEuropazuschlag
			// 
			this.panelEuropazuschlag.Controls.Add(this.tbEuropazuschlag);
			this.panelEuropazuschlag.Location = new System.Drawing.Point(154, 31);
			this.panelEuropazuschlag.Name = "panelEuropazuschlag";
			this.panelEuropazuschlag.Size = new System.Drawing.Size(84, 24);
			this.panelEuropazuschlag.BackColor = System.Drawing.SystemColors.Window;
			this.panelEuropazuschlag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelEuropazuschlag.TabIndex = 5;
			// 
			// tbEuropazuschlag
			// 
			this.tbEuropazuschlag.Location = new System.Drawing.Point(2, 2);
			this.tbEuropazuschlag.Name = "tbEuropazuschlag";
			this.tbEuropazuschlag.Size = new System.Drawing.Size(80, 20);
			this.tbEuropazuschlag.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbEuropazuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEuropazuschlag.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbEuropazuschlag.TabIndex = 0;
			this.tbEuropazuschlag.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbEuropazuschlag.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro41
			// 
			this.lbEuro41.Location = new System.Drawing.Point(242, 31);
			this.lbEuro41.Name = "lbEuro41";
			this.lbEuro41.AutoSize = true;
			this.lbEuro41.Text = "€";
			this.lbEuro41.TabIndex = 6;
			// 
			// lbPlus8
			// 
			this.lbPlus8.Location = new System.Drawing.Point(3, 59);
			this.lbPlus8.Name = "lbPlus8";
			this.lbPlus8.AutoSize = true;
			this.lbPlus8.Text = "+";
			this.lbPlus8.TabIndex = 7;
			// 
			// lbDienstleistung
			// 
			this.lbDienstleistung.Location = new System.Drawing.Point(22, 59);
			this.lbDienstleistung.Name = "lbDienstleistung";
			this.lbDienstleistung.AutoSize = true;
			this.lbDienstleistung.Text = "Dienstleistung";
			this.lbDienstleistung.TabIndex = 8;
			// 
			// panelDienstleistung
			// 
			this.panelDienstleistung.Controls.Add(this.tbDienstleistung);
			this.panelDienstleistung.Location = new System.Drawing.Point(132, 59);
			this.panelDienstleistung.Name = "panelDienstleistung";
			this.panelDienstleistung.Size = new System.Drawing.Size(84, 24);
			this.panelDienstleistung.BackColor = System.Drawing.SystemColors.Window;
			this.panelDienstleistung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDienstleistung.TabIndex = 9;
			// 
			// tbDienstleistung
			// 
			this.tbDienstleistung.Location = new System.Drawing.Point(2, 2);
			this.tbDienstleistung.Name = "tbDienstleistung";
			this.tbDienstleistung.Size = new System.Drawing.Size(80, 20);
			this.tbDienstleistung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbDienstleistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDienstleistung.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbDienstleistung.TabIndex = 0;
			this.tbDienstleistung.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbDienstleistung.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro42
			// 
			this.lbEuro42.Location = new System.Drawing.Point(220, 59);
			this.lbEuro42.Name = "lbEuro42";
			this.lbEuro42.AutoSize = true;
			this.lbEuro42.Text = "€";
			this.lbEuro42.TabIndex = 10;
			// 
			// lbPlus45
			// 
			this.lbPlus45.Location = new System.Drawing.Point(3, 87);
			this.lbPlus45.Name = "lbPlus45";
			this.lbPlus45.AutoSize = true;
			this.lbPlus45.Text = "+";
			this.lbPlus45.TabIndex = 11;
			// 
			// lbLagergebühr
			// 
			this.lbLagergebühr.Location = new System.Drawing.Point(22, 87);
			this.lbLagergebühr.Name = "lbLagergebühr";
			this.lbLagergebühr.AutoSize = true;
			this.lbLagergebühr.Text = "Lagergebühr";
			this.lbLagergebühr.ContextMenuStrip = this.contextMenuPresetAmazonLagergebühr;
			this.lbLagergebühr.TabIndex = 12;
			// 
			// panelLagergebühr
			// 
			this.panelLagergebühr.Controls.Add(this.tbLagergebühr);
			this.panelLagergebühr.Location = new System.Drawing.Point(111, 87);
			this.panelLagergebühr.Name = "panelLagergebühr";
			this.panelLagergebühr.Size = new System.Drawing.Size(84, 24);
			this.panelLagergebühr.BackColor = System.Drawing.SystemColors.Window;
			this.panelLagergebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLagergebühr.TabIndex = 13;
			// 
			// tbLagergebühr
			// 
			this.tbLagergebühr.Location = new System.Drawing.Point(2, 2);
			this.tbLagergebühr.Name = "tbLagergebühr";
			this.tbLagergebühr.Size = new System.Drawing.Size(80, 20);
			this.tbLagergebühr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbLagergebühr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLagergebühr.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbLagergebühr.TabIndex = 0;
			this.tbLagergebühr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLagergebühr_KeyPress);
			this.tbLagergebühr.Leave += new System.EventHandler(this.tbLagergebühr_Leave);
			this.tbLagergebühr.TextChanged += new System.EventHandler(this.tbLagergebühr_TextChanged);
			this.tbLagergebühr.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbLagergebühr.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbLagergebühr.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro43
			// 
			this.lbEuro43.Location = new System.Drawing.Point(199, 87);
			this.lbEuro43.Name = "lbEuro43";
			this.lbEuro43.AutoSize = true;
			this.lbEuro43.Text = "€";
			this.lbEuro43.TabIndex = 14;
			// 
			// pictureBoxSeparator1
			// 
			this.pictureBoxSeparator1.Location = new System.Drawing.Point(3, 115);
			this.pictureBoxSeparator1.Name = "pictureBoxSeparator1";
			this.pictureBoxSeparator1.Size = new System.Drawing.Size(300, 2);
			this.pictureBoxSeparator1.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBoxSeparator1.TabIndex = 15;
			// 
			// lbEqual2
			// 
			this.lbEqual2.Location = new System.Drawing.Point(3, 121);
			this.lbEqual2.Name = "lbEqual2";
			this.lbEqual2.AutoSize = true;
			this.lbEqual2.Text = "=";
			this.lbEqual2.TabIndex = 16;
			// 
			// lbSumFeesFBA
			// 
			this.lbSumFeesFBA.Location = new System.Drawing.Point(22, 121);
			this.lbSumFeesFBA.Name = "lbSumFeesFBA";
			this.lbSumFeesFBA.AutoSize = true;
			this.lbSumFeesFBA.Text = "   Versandgebühren";
			this.lbSumFeesFBA.TabIndex = 17;
			// 
			// panelSumFeesFBA
			// 
			this.panelSumFeesFBA.Controls.Add(this.tbSumFeesFBA);
			this.panelSumFeesFBA.Location = new System.Drawing.Point(160, 121);
			this.panelSumFeesFBA.Name = "panelSumFeesFBA";
			this.panelSumFeesFBA.Size = new System.Drawing.Size(84, 24);
			this.panelSumFeesFBA.BackColor = System.Drawing.SystemColors.Window;
			this.panelSumFeesFBA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSumFeesFBA.TabIndex = 18;
			// 
			// tbSumFeesFBA
			// 
			this.tbSumFeesFBA.Location = new System.Drawing.Point(2, 2);
			this.tbSumFeesFBA.Name = "tbSumFeesFBA";
			this.tbSumFeesFBA.Size = new System.Drawing.Size(80, 20);
			this.tbSumFeesFBA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbSumFeesFBA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSumFeesFBA.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbSumFeesFBA.TabIndex = 0;
			this.tbSumFeesFBA.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbSumFeesFBA.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro44
			// 
			this.lbEuro44.Location = new System.Drawing.Point(248, 121);
			this.lbEuro44.Name = "lbEuro44";
			this.lbEuro44.AutoSize = true;
			this.lbEuro44.Text = "€";
			this.lbEuro44.TabIndex = 19;
			// 
			// lbSumFeesFBAadd
			// 
			this.lbSumFeesFBAadd.Location = new System.Drawing.Point(267, 121);
			this.lbSumFeesFBAadd.Name = "lbSumFeesFBAadd";
			this.lbSumFeesFBAadd.AutoSize = true;
			this.lbSumFeesFBAadd.Text = "+";
			this.lbSumFeesFBAadd.TabIndex = 20;
			this.lbSumFeesFBAadd.MouseEnter += new System.EventHandler(this.lbSumFeesAdd_MouseEnter);
			this.lbSumFeesFBAadd.MouseLeave += new System.EventHandler(this.lbSumFeesAdd_MouseLeave);
			// 
			// groupBoxMCFVersand
			// 
			this.groupBoxMCFVersand.Controls.Add(this.panelMCFVersand);
			this.groupBoxMCFVersand.Controls.Add(this.groupBoxMCFService);
			this.groupBoxMCFVersand.Controls.Add(this.groupBoxMCFFees);
			this.groupBoxMCFVersand.Location = new System.Drawing.Point(4, 29);
			this.groupBoxMCFVersand.Name = "groupBoxMCFVersand";
			this.groupBoxMCFVersand.Size = new System.Drawing.Size(401, 586);
			this.groupBoxMCFVersand.Text = "Amazon Multi-Channel-Versand";
			this.groupBoxMCFVersand.TabIndex = 11;
			this.groupBoxMCFVersand.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxTab_Paint);
			// 
			// panelMCFVersand
			// 
			this.panelMCFVersand.Controls.Add(this.lbAmazonGewichtsbereichMCF);
			this.panelMCFVersand.Controls.Add(this.cbAmazonGewichtsbereichMCF);
			this.panelMCFVersand.Controls.Add(this.lbAmazonVersandweg);
			this.panelMCFVersand.Controls.Add(this.cbAmazonVersandwegMCF);
			this.panelMCFVersand.Controls.Add(this.cbExpressversand);
			this.panelMCFVersand.Controls.Add(this.lbGewichtMCF);
			this.panelMCFVersand.Controls.Add(this.panelGewichtMCF);
			this.panelMCFVersand.Controls.Add(this.label92);
			this.panelMCFVersand.Location = new System.Drawing.Point(6, 20);
			this.panelMCFVersand.Name = "panelMCFVersand";
			this.panelMCFVersand.Size = new System.Drawing.Size(293, 104);
			this.panelMCFVersand.TabIndex = 0;
			this.panelMCFVersand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelMCFVersand_MouseClick);
			// 
			// lbAmazonGewichtsbereichMCF
			// 
			this.lbAmazonGewichtsbereichMCF.Location = new System.Drawing.Point(3, 3);
			this.lbAmazonGewichtsbereichMCF.Name = "lbAmazonGewichtsbereichMCF";
			this.lbAmazonGewichtsbereichMCF.AutoSize = true;
			this.lbAmazonGewichtsbereichMCF.Text = "Gewichtsbereich";
			this.lbAmazonGewichtsbereichMCF.ContextMenuStrip = this.contextMenuPresetGewichtsbereichMCF;
			this.lbAmazonGewichtsbereichMCF.TabIndex = 0;
			// 
			// cbAmazonGewichtsbereichMCF
			// 
			this.cbAmazonGewichtsbereichMCF.Location = new System.Drawing.Point(120, 3);
			this.cbAmazonGewichtsbereichMCF.Name = "cbAmazonGewichtsbereichMCF";
			this.cbAmazonGewichtsbereichMCF.Size = new System.Drawing.Size(170, 21);
			this.cbAmazonGewichtsbereichMCF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonGewichtsbereichMCF.Items.AddRange(AmazonGewichtsbereichMCFListe);
			this.cbAmazonGewichtsbereichMCF.ContextMenuStrip = this.contextMenuPresetGewichtsbereichMCF;
			this.cbAmazonGewichtsbereichMCF.TabIndex = 1;
			this.cbAmazonGewichtsbereichMCF.SelectedIndexChanged += new System.EventHandler(this.cbAmazonGewichtsbereichMCF_SelectedIndexChanged);
			// 
			// lbAmazonVersandweg
			// 
			this.lbAmazonVersandweg.Location = new System.Drawing.Point(3, 28);
			this.lbAmazonVersandweg.Name = "lbAmazonVersandweg";
			this.lbAmazonVersandweg.AutoSize = true;
			this.lbAmazonVersandweg.Text = "Versandweg";
			this.lbAmazonVersandweg.ContextMenuStrip = this.contextMenuPresetVersandwegMCF;
			this.lbAmazonVersandweg.TabIndex = 2;
			// 
			// cbAmazonVersandwegMCF
			// 
			this.cbAmazonVersandwegMCF.Location = new System.Drawing.Point(85, 28);
			this.cbAmazonVersandwegMCF.Name = "cbAmazonVersandwegMCF";
			this.cbAmazonVersandwegMCF.Size = new System.Drawing.Size(170, 21);
			this.cbAmazonVersandwegMCF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonVersandwegMCF.Items.AddRange(AmazonVersandwegMCFListe);
			this.cbAmazonVersandwegMCF.ContextMenuStrip = this.contextMenuPresetVersandwegMCF;
			this.cbAmazonVersandwegMCF.TabIndex = 3;
			this.cbAmazonVersandwegMCF.SelectedIndexChanged += new System.EventHandler(this.cbAmazonVersandwegMCF_SelectedIndexChanged);
			// 
			// cbExpressversand
			// 
			this.cbExpressversand.Location = new System.Drawing.Point(3, 53);
			this.cbExpressversand.Name = "cbExpressversand";
			this.cbExpressversand.Size = new System.Drawing.Size(128, 20);
			this.cbExpressversand.AutoSize = true;
			this.cbExpressversand.Text = "Expressversand";
			this.cbExpressversand.ContextMenuStrip = this.contextMenuPresetPremiumMCF;
			this.cbExpressversand.TabIndex = 4;
			this.cbExpressversand.CheckedChanged += new System.EventHandler(this.cbExpressversand_CheckedChanged);
			// 
			// lbGewichtMCF
			// 
			this.lbGewichtMCF.Location = new System.Drawing.Point(3, 77);
			this.lbGewichtMCF.Name = "lbGewichtMCF";
			this.lbGewichtMCF.AutoSize = true;
			this.lbGewichtMCF.Text = "Gewicht";
			this.lbGewichtMCF.TabIndex = 5;
			// 
			// panelGewichtMCF
			// 
			this.panelGewichtMCF.Controls.Add(this.tbGewichtMCF);
			this.panelGewichtMCF.Location = new System.Drawing.Point(64, 77);
			this.panelGewichtMCF.Name = "panelGewichtMCF";
			this.panelGewichtMCF.Size = new System.Drawing.Size(84, 24);
			this.panelGewichtMCF.BackColor = System.Drawing.SystemColors.Window;
			this.panelGewichtMCF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGewichtMCF.TabIndex = 6;
			// 
			// tbGewichtMCF
			// 
			this.tbGewichtMCF.Location = new System.Drawing.Point(2, 2);
			this.tbGewichtMCF.Name = "tbGewichtMCF";
			this.tbGewichtMCF.Size = new System.Drawing.Size(80, 20);
			this.tbGewichtMCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbGewichtMCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGewichtMCF.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbGewichtMCF.TabIndex = 0;
			this.tbGewichtMCF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGewichtMCF_KeyPress);
			this.tbGewichtMCF.Leave += new System.EventHandler(this.tbGewichtMCF_Leave);
			this.tbGewichtMCF.TextChanged += new System.EventHandler(this.tbGewichtMCF_TextChanged);
			this.tbGewichtMCF.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbGewichtMCF.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbGewichtMCF.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// label92
			// 
			this.label92.Location = new System.Drawing.Point(152, 77);
			this.label92.Name = "label92";
			this.label92.AutoSize = true;
			this.label92.Text = "g";
			this.label92.TabIndex = 7;
			// 
			// groupBoxMCFService
			// 
			this.groupBoxMCFService.Controls.Add(this.panelMCFService);
			this.groupBoxMCFService.Location = new System.Drawing.Point(6, 128);
			this.groupBoxMCFService.Name = "groupBoxMCFService";
			this.groupBoxMCFService.Size = new System.Drawing.Size(306, 124);
			this.groupBoxMCFService.Text = "MCF-Service";
			this.groupBoxMCFService.ContextMenuStrip = this.contextMenuPresetServicesMCF;
			this.groupBoxMCFService.TabIndex = 1;
			// 
			// panelMCFService
			// 
			this.panelMCFService.Controls.Add(this.cbRücksendungMCF);
			this.panelMCFService.Controls.Add(this.cbEntsorgungMCF);
			this.panelMCFService.Controls.Add(this.cbFolienbeutelMCF);
			this.panelMCFService.Controls.Add(this.cbLuftpolsterfolieMCF);
			this.panelMCFService.Controls.Add(this.cbKlebebandMCF);
			this.panelMCFService.Controls.Add(this.cbUndurchsichtigerBeutelMCF);
			this.panelMCFService.Controls.Add(this.cbEtikettierserviceMCF);
			this.panelMCFService.Controls.Add(this.lbResetServiceMCF);
			this.panelMCFService.Location = new System.Drawing.Point(6, 20);
			this.panelMCFService.Name = "panelMCFService";
			this.panelMCFService.Size = new System.Drawing.Size(294, 98);
			this.panelMCFService.TabIndex = 0;
			this.panelMCFService.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelMCFService_MouseClick);
			// 
			// cbRücksendungMCF
			// 
			this.cbRücksendungMCF.Location = new System.Drawing.Point(3, 3);
			this.cbRücksendungMCF.Name = "cbRücksendungMCF";
			this.cbRücksendungMCF.Size = new System.Drawing.Size(107, 20);
			this.cbRücksendungMCF.AutoSize = true;
			this.cbRücksendungMCF.Text = "Rücksendung";
			this.cbRücksendungMCF.TabIndex = 0;
			this.cbRücksendungMCF.CheckedChanged += new System.EventHandler(this.cbAmazonServiceMCF_CheckedChanged);
			// 
			// cbEntsorgungMCF
			// 
			this.cbEntsorgungMCF.Location = new System.Drawing.Point(114, 3);
			this.cbEntsorgungMCF.Name = "cbEntsorgungMCF";
			this.cbEntsorgungMCF.Size = new System.Drawing.Size(100, 20);
			this.cbEntsorgungMCF.AutoSize = true;
			this.cbEntsorgungMCF.Text = "Entsorgung";
			this.cbEntsorgungMCF.TabIndex = 1;
			this.cbEntsorgungMCF.CheckedChanged += new System.EventHandler(this.cbAmazonServiceMCF_CheckedChanged);
			// 
			// cbFolienbeutelMCF
			// 
			this.cbFolienbeutelMCF.Location = new System.Drawing.Point(3, 27);
			this.cbFolienbeutelMCF.Name = "cbFolienbeutelMCF";
			this.cbFolienbeutelMCF.Size = new System.Drawing.Size(114, 20);
			this.cbFolienbeutelMCF.AutoSize = true;
			this.cbFolienbeutelMCF.Text = "Folienbeutel";
			this.cbFolienbeutelMCF.TabIndex = 2;
			this.cbFolienbeutelMCF.CheckedChanged += new System.EventHandler(this.cbAmazonServiceMCF_CheckedChanged);
			// 
			// cbLuftpolsterfolieMCF
			// 
			this.cbLuftpolsterfolieMCF.Location = new System.Drawing.Point(121, 27);
			this.cbLuftpolsterfolieMCF.Name = "cbLuftpolsterfolieMCF";
			this.cbLuftpolsterfolieMCF.Size = new System.Drawing.Size(142, 20);
			this.cbLuftpolsterfolieMCF.AutoSize = true;
			this.cbLuftpolsterfolieMCF.Text = "Luftpolsterfolie";
			this.cbLuftpolsterfolieMCF.TabIndex = 3;
			this.cbLuftpolsterfolieMCF.CheckedChanged += new System.EventHandler(this.cbAmazonServiceMCF_CheckedChanged);
			// 
			// cbKlebebandMCF
			// 
			this.cbKlebebandMCF.Location = new System.Drawing.Point(3, 51);
			this.cbKlebebandMCF.Name = "cbKlebebandMCF";
			this.cbKlebebandMCF.Size = new System.Drawing.Size(93, 20);
			this.cbKlebebandMCF.AutoSize = true;
			this.cbKlebebandMCF.Text = "Klebeband";
			this.cbKlebebandMCF.TabIndex = 4;
			this.cbKlebebandMCF.CheckedChanged += new System.EventHandler(this.cbAmazonServiceMCF_CheckedChanged);
			// 
			// cbUndurchsichtigerBeutelMCF
			// 
			this.cbUndurchsichtigerBeutelMCF.Location = new System.Drawing.Point(100, 51);
			this.cbUndurchsichtigerBeutelMCF.Name = "cbUndurchsichtigerBeutelMCF";
			this.cbUndurchsichtigerBeutelMCF.Size = new System.Drawing.Size(191, 20);
			this.cbUndurchsichtigerBeutelMCF.AutoSize = true;
			this.cbUndurchsichtigerBeutelMCF.Text = "Undurchsichtiger Beutel";
			this.cbUndurchsichtigerBeutelMCF.TabIndex = 5;
			this.cbUndurchsichtigerBeutelMCF.CheckedChanged += new System.EventHandler(this.cbAmazonServiceMCF_CheckedChanged);
			// 
			// cbEtikettierserviceMCF
			// 
			this.cbEtikettierserviceMCF.Location = new System.Drawing.Point(3, 75);
			this.cbEtikettierserviceMCF.Name = "cbEtikettierserviceMCF";
			this.cbEtikettierserviceMCF.Size = new System.Drawing.Size(149, 20);
			this.cbEtikettierserviceMCF.AutoSize = true;
			this.cbEtikettierserviceMCF.Text = "Etikettierservice";
			this.cbEtikettierserviceMCF.TabIndex = 6;
			this.cbEtikettierserviceMCF.CheckedChanged += new System.EventHandler(this.cbAmazonServiceMCF_CheckedChanged);
			// 
			// lbResetServiceMCF
			// 
			this.lbResetServiceMCF.Location = new System.Drawing.Point(156, 75);
			this.lbResetServiceMCF.Name = "lbResetServiceMCF";
			this.lbResetServiceMCF.AutoSize = true;
			this.lbResetServiceMCF.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbResetServiceMCF.Text = "zurücksetzen";
			this.lbResetServiceMCF.TabIndex = 7;
			this.lbResetServiceMCF.Click += new System.EventHandler(this.buttonResetServiceMCF_Click);
			// 
			// groupBoxMCFFees
			// 
			this.groupBoxMCFFees.Controls.Add(this.panelMCFFees);
			this.groupBoxMCFFees.Location = new System.Drawing.Point(6, 256);
			this.groupBoxMCFFees.Name = "groupBoxMCFFees";
			this.groupBoxMCFFees.Size = new System.Drawing.Size(318, 174);
			this.groupBoxMCFFees.Text = "MCF-Gebühren";
			this.groupBoxMCFFees.TabIndex = 2;
			// 
			// panelMCFFees
			// 
			this.panelMCFFees.Controls.Add(this.lbGewichtsgebühr);
			this.panelMCFFees.Controls.Add(this.panelVersandgebührMCF);
			this.panelMCFFees.Controls.Add(this.lbEuro31);
			this.panelMCFFees.Controls.Add(this.lbPlus2);
			this.panelMCFFees.Controls.Add(this.cbEuropazuschlagMCF);
			this.panelMCFFees.Controls.Add(this.panelEuropazuschlagMCF);
			this.panelMCFFees.Controls.Add(this.lbEuro33);
			this.panelMCFFees.Controls.Add(this.lbPlus4);
			this.panelMCFFees.Controls.Add(this.lbServiceMCF);
			this.panelMCFFees.Controls.Add(this.panelDienstleistungMCF);
			this.panelMCFFees.Controls.Add(this.lbEuro34);
			this.panelMCFFees.Controls.Add(this.lbPlus5);
			this.panelMCFFees.Controls.Add(this.lbLagergebührMCF);
			this.panelMCFFees.Controls.Add(this.panelLagergebührMCF);
			this.panelMCFFees.Controls.Add(this.lbEuro35);
			this.panelMCFFees.Controls.Add(this.pictureBoxSeparator2);
			this.panelMCFFees.Controls.Add(this.lbEqual1);
			this.panelMCFFees.Controls.Add(this.lbSumFeesMCF);
			this.panelMCFFees.Controls.Add(this.panelSumFeesMCF);
			this.panelMCFFees.Controls.Add(this.lbEuro37);
			this.panelMCFFees.Controls.Add(this.lbSumFeesMCFadd);
			this.panelMCFFees.Location = new System.Drawing.Point(6, 20);
			this.panelMCFFees.Name = "panelMCFFees";
			this.panelMCFFees.Size = new System.Drawing.Size(306, 148);
			this.panelMCFFees.TabIndex = 0;
			this.panelMCFFees.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelMCFFees_MouseClick);
			// 
			// lbGewichtsgebühr
			// 
			this.lbGewichtsgebühr.Location = new System.Drawing.Point(3, 3);
			this.lbGewichtsgebühr.Name = "lbGewichtsgebühr";
			this.lbGewichtsgebühr.AutoSize = true;
			this.lbGewichtsgebühr.Text = "Versandgebühr";
			this.lbGewichtsgebühr.TabIndex = 0;
			// 
			// panelVersandgebührMCF
			// 
			this.panelVersandgebührMCF.Controls.Add(this.tbVersandgebührMCF);
			this.panelVersandgebührMCF.Location = new System.Drawing.Point(106, 3);
			this.panelVersandgebührMCF.Name = "panelVersandgebührMCF";
			this.panelVersandgebührMCF.Size = new System.Drawing.Size(84, 24);
			this.panelVersandgebührMCF.BackColor = System.Drawing.SystemColors.Window;
			this.panelVersandgebührMCF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVersandgebührMCF.TabIndex = 1;
			// 
			// tbVersandgebührMCF
			// 
			this.tbVersandgebührMCF.Location = new System.Drawing.Point(2, 2);
			this.tbVersandgebührMCF.Name = "tbVersandgebührMCF";
			this.tbVersandgebührMCF.Size = new System.Drawing.Size(80, 20);
			this.tbVersandgebührMCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbVersandgebührMCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVersandgebührMCF.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbVersandgebührMCF.TabIndex = 0;
			this.tbVersandgebührMCF.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbVersandgebührMCF.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro31
			// 
			this.lbEuro31.Location = new System.Drawing.Point(194, 3);
			this.lbEuro31.Name = "lbEuro31";
			this.lbEuro31.AutoSize = true;
			this.lbEuro31.Text = "€";
			this.lbEuro31.TabIndex = 2;
			// 
			// lbPlus2
			// 
			this.lbPlus2.Location = new System.Drawing.Point(3, 31);
			this.lbPlus2.Name = "lbPlus2";
			this.lbPlus2.AutoSize = true;
			this.lbPlus2.Text = "+";
			this.lbPlus2.TabIndex = 3;
			// 
			// cbEuropazuschlagMCF
			// 
			this.cbEuropazuschlagMCF.Location = new System.Drawing.Point(22, 31);
			this.cbEuropazuschlagMCF.Name = "cbEuropazuschlagMCF";
			this.cbEuropazuschlagMCF.Size = new System.Drawing.Size(128, 20);
			this.cbEuropazuschlagMCF.AutoSize = true;
			this.cbEuropazuschlagMCF.Text = "Europazuschlag";
			this.cbEuropazuschlagMCF.TabIndex = 4;
			this.cbEuropazuschlagMCF.CheckedChanged += new System.EventHandler(this.cbEuropazuschlagMCF_CheckedChanged);
			// 
			// panelEuropazuschlagMCF
			// 
			this.panelEuropazuschlagMCF.Controls.Add(this.tbEuropazuschlagMCF);
			this.panelEuropazuschlagMCF.Location = new System.Drawing.Point(154, 31);
			this.panelEuropazuschlagMCF.Name = "panelEuropazuschlagMCF";
			this.panelEuropazuschlagMCF.Size = new System.Drawing.Size(84, 24);
			this.panelEuropazuschlagMCF.BackColor = System.Drawing.SystemColors.Window;
			this.panelEuropazuschlagMCF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelEuropazuschlagMCF.TabIndex = 5;
			// 
			// tbEuropazuschlagMCF
			// 
			this.tbEuropazuschlagMCF.Location = new System.Drawing.Point(2, 2);
			this.tbEuropazuschlagMCF.Name = "tbEuropazuschlagMCF";
			this.tbEuropazuschlagMCF.Size = new System.Drawing.Size(80, 20);
			this.tbEuropazuschlagMCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbEuropazuschlagMCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEuropazuschlagMCF.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbEuropazuschlagMCF.TabIndex = 0;
			this.tbEuropazuschlagMCF.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbEuropazuschlagMCF.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro33
			// 
			this.lbEuro33.Location = new System.Drawing.Point(242, 31);
			this.lbEuro33.Name = "lbEuro33";
			this.lbEuro33.AutoSize = true;
			this.lbEuro33.Text = "€";
			this.lbEuro33.TabIndex = 6;
			// 
			// lbPlus4
			// 
			this.lbPlus4.Location = new System.Drawing.Point(3, 59);
			this.lbPlus4.Name = "lbPlus4";
			this.lbPlus4.AutoSize = true;
			this.lbPlus4.Text = "+";
			this.lbPlus4.TabIndex = 7;
			// 
			// lbServiceMCF
			// 
			this.lbServiceMCF.Location = new System.Drawing.Point(22, 59);
			this.lbServiceMCF.Name = "lbServiceMCF";
			this.lbServiceMCF.AutoSize = true;
			this.lbServiceMCF.Text = "Dienstleistung";
			this.lbServiceMCF.TabIndex = 8;
			// 
			// panelDienstleistungMCF
			// 
			this.panelDienstleistungMCF.Controls.Add(this.tbDienstleistungMCF);
			this.panelDienstleistungMCF.Location = new System.Drawing.Point(132, 59);
			this.panelDienstleistungMCF.Name = "panelDienstleistungMCF";
			this.panelDienstleistungMCF.Size = new System.Drawing.Size(84, 24);
			this.panelDienstleistungMCF.BackColor = System.Drawing.SystemColors.Window;
			this.panelDienstleistungMCF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDienstleistungMCF.TabIndex = 9;
			// 
			// tbDienstleistungMCF
			// 
			this.tbDienstleistungMCF.Location = new System.Drawing.Point(2, 2);
			this.tbDienstleistungMCF.Name = "tbDienstleistungMCF";
			this.tbDienstleistungMCF.Size = new System.Drawing.Size(80, 20);
			this.tbDienstleistungMCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbDienstleistungMCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDienstleistungMCF.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbDienstleistungMCF.TabIndex = 0;
			this.tbDienstleistungMCF.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbDienstleistungMCF.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro34
			// 
			this.lbEuro34.Location = new System.Drawing.Point(220, 59);
			this.lbEuro34.Name = "lbEuro34";
			this.lbEuro34.AutoSize = true;
			this.lbEuro34.Text = "€";
			this.lbEuro34.TabIndex = 10;
			// 
			// lbPlus5
			// 
			this.lbPlus5.Location = new System.Drawing.Point(3, 87);
			this.lbPlus5.Name = "lbPlus5";
			this.lbPlus5.AutoSize = true;
			this.lbPlus5.Text = "+";
			this.lbPlus5.TabIndex = 11;
			// 
			// lbLagergebührMCF
			// 
			this.lbLagergebührMCF.Location = new System.Drawing.Point(22, 87);
			this.lbLagergebührMCF.Name = "lbLagergebührMCF";
			this.lbLagergebührMCF.AutoSize = true;
			this.lbLagergebührMCF.Text = "Lagergebühr";
			this.lbLagergebührMCF.TabIndex = 12;
			// 
			// panelLagergebührMCF
			// 
			this.panelLagergebührMCF.Controls.Add(this.tbLagergebührMCF);
			this.panelLagergebührMCF.Location = new System.Drawing.Point(111, 87);
			this.panelLagergebührMCF.Name = "panelLagergebührMCF";
			this.panelLagergebührMCF.Size = new System.Drawing.Size(84, 24);
			this.panelLagergebührMCF.BackColor = System.Drawing.SystemColors.Window;
			this.panelLagergebührMCF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLagergebührMCF.TabIndex = 13;
			// 
			// tbLagergebührMCF
			// 
			this.tbLagergebührMCF.Location = new System.Drawing.Point(2, 2);
			this.tbLagergebührMCF.Name = "tbLagergebührMCF";
			this.tbLagergebührMCF.Size = new System.Drawing.Size(80, 20);
			this.tbLagergebührMCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbLagergebührMCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLagergebührMCF.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbLagergebührMCF.TabIndex = 0;
			this.tbLagergebührMCF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLagergebührMCF_KeyPress);
			this.tbLagergebührMCF.Leave += new System.EventHandler(this.tbLagergebührMCF_Leave);
			this.tbLagergebührMCF.TextChanged += new System.EventHandler(this.tbLagergebührMCF_TextChanged);
			this.tbLagergebührMCF.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbLagergebührMCF.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbLagergebührMCF.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro35
			// 
			this.lbEuro35.Location = new System.Drawing.Point(199, 87);
			this.lbEuro35.Name = "lbEuro35";
			this.lbEuro35.AutoSize = true;
			this.lbEuro35.Text = "€";
			this.lbEuro35.TabIndex = 14;
			// 
			// pictureBoxSeparator2
			// 
			this.pictureBoxSeparator2.Location = new System.Drawing.Point(3, 115);
			this.pictureBoxSeparator2.Name = "pictureBoxSeparator2";
			this.pictureBoxSeparator2.Size = new System.Drawing.Size(300, 2);
			this.pictureBoxSeparator2.BackColor = System.Drawing.Color.DarkGray;
			this.pictureBoxSeparator2.TabIndex = 15;
			// 
			// lbEqual1
			// 
			this.lbEqual1.Location = new System.Drawing.Point(3, 121);
			this.lbEqual1.Name = "lbEqual1";
			this.lbEqual1.AutoSize = true;
			this.lbEqual1.Text = "=";
			this.lbEqual1.TabIndex = 16;
			// 
			// lbSumFeesMCF
			// 
			this.lbSumFeesMCF.Location = new System.Drawing.Point(22, 121);
			this.lbSumFeesMCF.Name = "lbSumFeesMCF";
			this.lbSumFeesMCF.AutoSize = true;
			this.lbSumFeesMCF.Text = "   Versandgebühren";
			this.lbSumFeesMCF.TabIndex = 17;
			// 
			// panelSumFeesMCF
			// 
			this.panelSumFeesMCF.Controls.Add(this.tbSumFeesMCF);
			this.panelSumFeesMCF.Location = new System.Drawing.Point(160, 121);
			this.panelSumFeesMCF.Name = "panelSumFeesMCF";
			this.panelSumFeesMCF.Size = new System.Drawing.Size(84, 24);
			this.panelSumFeesMCF.BackColor = System.Drawing.SystemColors.Window;
			this.panelSumFeesMCF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSumFeesMCF.TabIndex = 18;
			// 
			// tbSumFeesMCF
			// 
			this.tbSumFeesMCF.Location = new System.Drawing.Point(2, 2);
			this.tbSumFeesMCF.Name = "tbSumFeesMCF";
			this.tbSumFeesMCF.Size = new System.Drawing.Size(80, 20);
			this.tbSumFeesMCF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbSumFeesMCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSumFeesMCF.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbSumFeesMCF.TabIndex = 0;
			this.tbSumFeesMCF.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbSumFeesMCF.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro37
			// 
			this.lbEuro37.Location = new System.Drawing.Point(248, 121);
			this.lbEuro37.Name = "lbEuro37";
			this.lbEuro37.AutoSize = true;
			this.lbEuro37.Text = "€";
			this.lbEuro37.TabIndex = 19;
			// 
			// lbSumFeesMCFadd
			// 
			this.lbSumFeesMCFadd.Location = new System.Drawing.Point(267, 121);
			this.lbSumFeesMCFadd.Name = "lbSumFeesMCFadd";
			this.lbSumFeesMCFadd.AutoSize = true;
			this.lbSumFeesMCFadd.Text = "+";
			this.lbSumFeesMCFadd.TabIndex = 20;
			this.lbSumFeesMCFadd.MouseEnter += new System.EventHandler(this.lbSumFeesAdd_MouseEnter);
			this.lbSumFeesMCFadd.MouseLeave += new System.EventHandler(this.lbSumFeesAdd_MouseLeave);
			// 
			// panelAllButEbay
			// 
			this.panelAllButEbay.Controls.Add(this.groupBoxNetto);
			this.panelAllButEbay.Controls.Add(this.groupBoxKäuferkosten);
			this.panelAllButEbay.Controls.Add(this.groupBoxSonderertrag);
			this.panelAllButEbay.Controls.Add(this.groupBoxVerkäuferkosten);
			this.panelAllButEbay.Controls.Add(this.groupBoxGebühren);
			this.panelAllButEbay.Location = new System.Drawing.Point(4, 621);
			this.panelAllButEbay.Name = "panelAllButEbay";
			this.panelAllButEbay.Size = new System.Drawing.Size(416, 821);
			this.panelAllButEbay.TabIndex = 12;
			// 
			// groupBoxNetto
			// 
			this.groupBoxNetto.Controls.Add(this.panelNetto);
			this.groupBoxNetto.Location = new System.Drawing.Point(3, 3);
			this.groupBoxNetto.Name = "groupBoxNetto";
			this.groupBoxNetto.Size = new System.Drawing.Size(192, 52);
			this.groupBoxNetto.Text = "Kalkulation";
			this.groupBoxNetto.ContextMenuStrip = this.contextMenuPresetNetto;
			this.groupBoxNetto.TabIndex = 0;
			this.groupBoxNetto.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			// 
			// panelNetto
			// 
			this.panelNetto.Controls.Add(this.rbBrutto);
			this.panelNetto.Controls.Add(this.rbNetto);
			this.panelNetto.Controls.Add(this.lbUSt1);
			this.panelNetto.Location = new System.Drawing.Point(6, 20);
			this.panelNetto.Name = "panelNetto";
			this.panelNetto.Size = new System.Drawing.Size(180, 26);
			this.panelNetto.TabIndex = 0;
			// 
			// rbBrutto
			// 
			this.rbBrutto.Location = new System.Drawing.Point(3, 3);
			this.rbBrutto.Name = "rbBrutto";
			this.rbBrutto.Size = new System.Drawing.Size(72, 20);
			this.rbBrutto.AutoSize = true;
			this.rbBrutto.Text = "Brutto";
			this.rbBrutto.TabIndex = 0;
			this.rbBrutto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbBruttoNetto_MouseDown);
			// 
			// rbNetto
			// 
			this.rbNetto.Location = new System.Drawing.Point(79, 3);
			this.rbNetto.Name = "rbNetto";
			this.rbNetto.Size = new System.Drawing.Size(65, 20);
			this.rbNetto.AutoSize = true;
			this.rbNetto.Text = "Netto";
			this.rbNetto.TabIndex = 1;
			this.rbNetto.CheckedChanged += new System.EventHandler(this.rbNetto_CheckedChanged);
			this.rbNetto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbBruttoNetto_MouseDown);
			// 
			// lbUSt1
			// 
			this.lbUSt1.Location = new System.Drawing.Point(148, 3);
			this.lbUSt1.Name = "lbUSt1";
			this.lbUSt1.AutoSize = true;
			this.lbUSt1.Text = "USt";
			this.lbUSt1.TabIndex = 2;
			// 
			// groupBoxKäuferkosten
			// 
			this.groupBoxKäuferkosten.Controls.Add(this.lbArtikelpreis);
			this.groupBoxKäuferkosten.Controls.Add(this.panelArtikelPreis);
			this.groupBoxKäuferkosten.Controls.Add(this.lbEuro4);
			this.groupBoxKäuferkosten.Controls.Add(this.panelUSt);
			this.groupBoxKäuferkosten.Controls.Add(this.lbPlus9);
			this.groupBoxKäuferkosten.Controls.Add(this.lbKäuferVersandkosten);
			this.groupBoxKäuferkosten.Controls.Add(this.panelKäuferVersandkosten);
			this.groupBoxKäuferkosten.Controls.Add(this.lbEuro5);
			this.groupBoxKäuferkosten.Controls.Add(this.panelUStVerkauf);
			this.groupBoxKäuferkosten.Controls.Add(this.lbGleich1);
			this.groupBoxKäuferkosten.Controls.Add(this.lbKäuferSumme);
			this.groupBoxKäuferkosten.Controls.Add(this.panelKäuferSumme);
			this.groupBoxKäuferkosten.Controls.Add(this.lbEuro7);
			this.groupBoxKäuferkosten.Location = new System.Drawing.Point(3, 59);
			this.groupBoxKäuferkosten.Name = "groupBoxKäuferkosten";
			this.groupBoxKäuferkosten.Size = new System.Drawing.Size(304, 114);
			this.groupBoxKäuferkosten.Text = "Käuferkosten";
			this.groupBoxKäuferkosten.TabIndex = 1;
			this.groupBoxKäuferkosten.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			// 
			// lbArtikelpreis
			// 
			this.lbArtikelpreis.Location = new System.Drawing.Point(6, 20);
			this.lbArtikelpreis.Name = "lbArtikelpreis";
			this.lbArtikelpreis.AutoSize = true;
			this.lbArtikelpreis.Text = "Artikelpreis";
			this.lbArtikelpreis.TabIndex = 0;
			// 
			// panelArtikelPreis
			// 
			this.panelArtikelPreis.Controls.Add(this.tbArtikelPreis);
			this.panelArtikelPreis.Location = new System.Drawing.Point(102, 20);
			this.panelArtikelPreis.Name = "panelArtikelPreis";
			this.panelArtikelPreis.Size = new System.Drawing.Size(84, 24);
			this.panelArtikelPreis.BackColor = System.Drawing.SystemColors.Window;
			this.panelArtikelPreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelArtikelPreis.TabIndex = 1;
			// 
			// tbArtikelPreis
			// 
			this.tbArtikelPreis.Location = new System.Drawing.Point(2, 2);
			this.tbArtikelPreis.Name = "tbArtikelPreis";
			this.tbArtikelPreis.Size = new System.Drawing.Size(80, 20);
			this.tbArtikelPreis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbArtikelPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbArtikelPreis.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbArtikelPreis.TabIndex = 0;
			this.tbArtikelPreis.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbArtikelPreis.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro4
			// 
			this.lbEuro4.Location = new System.Drawing.Point(190, 20);
			this.lbEuro4.Name = "lbEuro4";
			this.lbEuro4.AutoSize = true;
			this.lbEuro4.Text = "€";
			this.lbEuro4.TabIndex = 2;
			// 
			// panelUSt
			// 
			this.panelUSt.Controls.Add(this.cbUStArtikel);
			this.panelUSt.Location = new System.Drawing.Point(209, 20);
			this.panelUSt.Name = "panelUSt";
			this.panelUSt.Size = new System.Drawing.Size(57, 26);
			this.panelUSt.TabIndex = 3;
			// 
			// cbUStArtikel
			// 
			this.cbUStArtikel.Location = new System.Drawing.Point(3, 3);
			this.cbUStArtikel.Name = "cbUStArtikel";
			this.cbUStArtikel.Size = new System.Drawing.Size(51, 20);
			this.cbUStArtikel.AutoSize = true;
			this.cbUStArtikel.Text = "USt";
			this.cbUStArtikel.TabIndex = 0;
			this.cbUStArtikel.CheckedChanged += new System.EventHandler(this.tbKäuferKosten_Changed);
			// 
			// lbPlus9
			// 
			this.lbPlus9.Location = new System.Drawing.Point(6, 50);
			this.lbPlus9.Name = "lbPlus9";
			this.lbPlus9.AutoSize = true;
			this.lbPlus9.Text = "+";
			this.lbPlus9.TabIndex = 4;
			// 
			// lbKäuferVersandkosten
			// 
			this.lbKäuferVersandkosten.Location = new System.Drawing.Point(25, 50);
			this.lbKäuferVersandkosten.Name = "lbKäuferVersandkosten";
			this.lbKäuferVersandkosten.AutoSize = true;
			this.lbKäuferVersandkosten.Text = "Versandkosten";
			this.lbKäuferVersandkosten.TabIndex = 5;
			this.lbKäuferVersandkosten.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbKäuferVersandkosten_MouseDown);
			// 
			// panelKäuferVersandkosten
			// 
			this.panelKäuferVersandkosten.Controls.Add(this.panelKäuferVersandkosten2);
			this.panelKäuferVersandkosten.Location = new System.Drawing.Point(128, 50);
			this.panelKäuferVersandkosten.Name = "panelKäuferVersandkosten";
			this.panelKäuferVersandkosten.Size = new System.Drawing.Size(90, 30);
			this.panelKäuferVersandkosten.TabIndex = 6;
			// 
			// panelKäuferVersandkosten2
			// 
			this.panelKäuferVersandkosten2.Controls.Add(this.tbKäuferVersandkosten);
			this.panelKäuferVersandkosten2.Location = new System.Drawing.Point(3, 3);
			this.panelKäuferVersandkosten2.Name = "panelKäuferVersandkosten2";
			this.panelKäuferVersandkosten2.Size = new System.Drawing.Size(84, 24);
			this.panelKäuferVersandkosten2.BackColor = System.Drawing.SystemColors.Window;
			this.panelKäuferVersandkosten2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelKäuferVersandkosten2.TabIndex = 0;
			// 
			// tbKäuferVersandkosten
			// 
			this.tbKäuferVersandkosten.Location = new System.Drawing.Point(2, 2);
			this.tbKäuferVersandkosten.Name = "tbKäuferVersandkosten";
			this.tbKäuferVersandkosten.Size = new System.Drawing.Size(80, 20);
			this.tbKäuferVersandkosten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbKäuferVersandkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKäuferVersandkosten.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbKäuferVersandkosten.TabIndex = 0;
			this.tbKäuferVersandkosten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKäuferVersandkosten_KeyPress);
			this.tbKäuferVersandkosten.Leave += new System.EventHandler(this.tbKäuferVersandkosten_Leave);
			this.tbKäuferVersandkosten.TextChanged += new System.EventHandler(this.tbKäuferKosten_Changed);
			this.tbKäuferVersandkosten.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbKäuferVersandkosten.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbKäuferVersandkosten.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro5
			// 
			this.lbEuro5.Location = new System.Drawing.Point(222, 50);
			this.lbEuro5.Name = "lbEuro5";
			this.lbEuro5.AutoSize = true;
			this.lbEuro5.Text = "€";
			this.lbEuro5.TabIndex = 7;
			// 
			// panelUStVerkauf
			// 
			this.panelUStVerkauf.Controls.Add(this.cbUStKäuferVersandkosten);
			this.panelUStVerkauf.Location = new System.Drawing.Point(241, 50);
			this.panelUStVerkauf.Name = "panelUStVerkauf";
			this.panelUStVerkauf.Size = new System.Drawing.Size(57, 26);
			this.panelUStVerkauf.TabIndex = 8;
			// 
			// cbUStKäuferVersandkosten
			// 
			this.cbUStKäuferVersandkosten.Location = new System.Drawing.Point(3, 3);
			this.cbUStKäuferVersandkosten.Name = "cbUStKäuferVersandkosten";
			this.cbUStKäuferVersandkosten.Size = new System.Drawing.Size(51, 20);
			this.cbUStKäuferVersandkosten.AutoSize = true;
			this.cbUStKäuferVersandkosten.Text = "USt";
			this.cbUStKäuferVersandkosten.TabIndex = 0;
			this.cbUStKäuferVersandkosten.CheckedChanged += new System.EventHandler(this.tbKäuferKosten_Changed);
			// 
			// lbGleich1
			// 
			this.lbGleich1.Location = new System.Drawing.Point(6, 84);
			this.lbGleich1.Name = "lbGleich1";
			this.lbGleich1.AutoSize = true;
			this.lbGleich1.Text = "=";
			this.lbGleich1.TabIndex = 9;
			// 
			// lbKäuferSumme
			// 
			this.lbKäuferSumme.Location = new System.Drawing.Point(25, 84);
			this.lbKäuferSumme.Name = "lbKäuferSumme";
			this.lbKäuferSumme.AutoSize = true;
			this.lbKäuferSumme.Text = "Summe";
			this.lbKäuferSumme.TabIndex = 10;
			// 
			// panelKäuferSumme
			// 
			this.panelKäuferSumme.Controls.Add(this.tbKäuferSumme);
			this.panelKäuferSumme.Location = new System.Drawing.Point(72, 84);
			this.panelKäuferSumme.Name = "panelKäuferSumme";
			this.panelKäuferSumme.Size = new System.Drawing.Size(84, 24);
			this.panelKäuferSumme.BackColor = System.Drawing.SystemColors.Window;
			this.panelKäuferSumme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelKäuferSumme.TabIndex = 11;
			// 
			// tbKäuferSumme
			// 
			this.tbKäuferSumme.Location = new System.Drawing.Point(2, 2);
			this.tbKäuferSumme.Name = "tbKäuferSumme";
			this.tbKäuferSumme.Size = new System.Drawing.Size(80, 20);
			this.tbKäuferSumme.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbKäuferSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKäuferSumme.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbKäuferSumme.TabIndex = 0;
			this.tbKäuferSumme.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbKäuferSumme.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro7
			// 
			this.lbEuro7.Location = new System.Drawing.Point(160, 84);
			this.lbEuro7.Name = "lbEuro7";
			this.lbEuro7.AutoSize = true;
			this.lbEuro7.Text = "€";
			this.lbEuro7.TabIndex = 12;
			// 
			// groupBoxSonderertrag
			// 
			this.groupBoxSonderertrag.Controls.Add(this.lbSonderertrag);
			this.groupBoxSonderertrag.Controls.Add(this.panelSonderertrag);
			this.groupBoxSonderertrag.Controls.Add(this.lbEuro11);
			this.groupBoxSonderertrag.Controls.Add(this.panelUStSonderertrag);
			this.groupBoxSonderertrag.Location = new System.Drawing.Point(3, 177);
			this.groupBoxSonderertrag.Name = "groupBoxSonderertrag";
			this.groupBoxSonderertrag.Size = new System.Drawing.Size(272, 52);
			this.groupBoxSonderertrag.Text = "Sonderertrag";
			this.groupBoxSonderertrag.TabIndex = 2;
			this.groupBoxSonderertrag.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			// 
			// lbSonderertrag
			// 
			this.lbSonderertrag.Location = new System.Drawing.Point(6, 20);
			this.lbSonderertrag.Name = "lbSonderertrag";
			this.lbSonderertrag.AutoSize = true;
			this.lbSonderertrag.Text = "Sonderertrag";
			this.lbSonderertrag.ContextMenuStrip = this.contextMenuPresetSonderertrag;
			this.lbSonderertrag.TabIndex = 0;
			this.lbSonderertrag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbSonderertrag_MouseDown);
			// 
			// panelSonderertrag
			// 
			this.panelSonderertrag.Controls.Add(this.tbSonderertrag);
			this.panelSonderertrag.Location = new System.Drawing.Point(102, 20);
			this.panelSonderertrag.Name = "panelSonderertrag";
			this.panelSonderertrag.Size = new System.Drawing.Size(84, 24);
			this.panelSonderertrag.BackColor = System.Drawing.SystemColors.Window;
			this.panelSonderertrag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSonderertrag.TabIndex = 1;
			// 
			// tbSonderertrag
			// 
			this.tbSonderertrag.Location = new System.Drawing.Point(2, 2);
			this.tbSonderertrag.Name = "tbSonderertrag";
			this.tbSonderertrag.Size = new System.Drawing.Size(80, 20);
			this.tbSonderertrag.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbSonderertrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSonderertrag.ContextMenuStrip = this.contextMenuStripPretax;
			this.tbSonderertrag.TabIndex = 0;
			this.tbSonderertrag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSonderertrag_KeyPress);
			this.tbSonderertrag.Leave += new System.EventHandler(this.tbSonderertrag_Leave);
			this.tbSonderertrag.TextChanged += new System.EventHandler(this.tbSonderertrag_TextChanged);
			this.tbSonderertrag.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbSonderertrag.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbSonderertrag.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro11
			// 
			this.lbEuro11.Location = new System.Drawing.Point(190, 20);
			this.lbEuro11.Name = "lbEuro11";
			this.lbEuro11.AutoSize = true;
			this.lbEuro11.Text = "€";
			this.lbEuro11.TabIndex = 2;
			// 
			// panelUStSonderertrag
			// 
			this.panelUStSonderertrag.Controls.Add(this.cbUStSonderertrag);
			this.panelUStSonderertrag.Location = new System.Drawing.Point(209, 20);
			this.panelUStSonderertrag.Name = "panelUStSonderertrag";
			this.panelUStSonderertrag.Size = new System.Drawing.Size(57, 26);
			this.panelUStSonderertrag.TabIndex = 3;
			// 
			// cbUStSonderertrag
			// 
			this.cbUStSonderertrag.Location = new System.Drawing.Point(3, 3);
			this.cbUStSonderertrag.Name = "cbUStSonderertrag";
			this.cbUStSonderertrag.Size = new System.Drawing.Size(51, 20);
			this.cbUStSonderertrag.AutoSize = true;
			this.cbUStSonderertrag.Text = "USt";
			this.cbUStSonderertrag.TabIndex = 0;
			this.cbUStSonderertrag.CheckedChanged += new System.EventHandler(this.cbUStSonderertrag_CheckedChanged);
			// 
			// groupBoxVerkäuferkosten
			// 
			this.groupBoxVerkäuferkosten.Controls.Add(this.panelVerkäuferkosten1);
			this.groupBoxVerkäuferkosten.Controls.Add(this.panelUStVerkäuferkosten);
			this.groupBoxVerkäuferkosten.Controls.Add(this.panelVerkäuferkosten2);
			this.groupBoxVerkäuferkosten.Controls.Add(this.panelVerkäuferkosten3);
			this.groupBoxVerkäuferkosten.Controls.Add(this.panelUStVerkäuferkosten2);
			this.groupBoxVerkäuferkosten.Controls.Add(this.panelBetriebskosten);
			this.groupBoxVerkäuferkosten.Controls.Add(this.lbGleich2);
			this.groupBoxVerkäuferkosten.Controls.Add(this.lbVerkäuferkosten);
			this.groupBoxVerkäuferkosten.Controls.Add(this.panelSummeVerkäuferKosten);
			this.groupBoxVerkäuferkosten.Controls.Add(this.lbEuro19);
			this.groupBoxVerkäuferkosten.Location = new System.Drawing.Point(3, 233);
			this.groupBoxVerkäuferkosten.Name = "groupBoxVerkäuferkosten";
			this.groupBoxVerkäuferkosten.Size = new System.Drawing.Size(367, 271);
			this.groupBoxVerkäuferkosten.Text = "Verkäuferkosten";
			this.groupBoxVerkäuferkosten.TabIndex = 3;
			this.groupBoxVerkäuferkosten.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			// 
			// panelVerkäuferkosten1
			// 
			this.panelVerkäuferkosten1.Controls.Add(this.lbEinkaufskosten);
			this.panelVerkäuferkosten1.Controls.Add(this.panelEinkaufskosten);
			this.panelVerkäuferkosten1.Controls.Add(this.lbEuro12);
			this.panelVerkäuferkosten1.Controls.Add(this.lbPlus38);
			this.panelVerkäuferkosten1.Controls.Add(this.lbVersandkosten);
			this.panelVerkäuferkosten1.Controls.Add(this.panelVersandkosten);
			this.panelVerkäuferkosten1.Controls.Add(this.lbEuro14);
			this.panelVerkäuferkosten1.Location = new System.Drawing.Point(6, 20);
			this.panelVerkäuferkosten1.Name = "panelVerkäuferkosten1";
			this.panelVerkäuferkosten1.Size = new System.Drawing.Size(231, 58);
			this.panelVerkäuferkosten1.TabIndex = 0;
			this.panelVerkäuferkosten1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelVerkäuferkosten1_MouseClick);
			// 
			// lbEinkaufskosten
			// 
			this.lbEinkaufskosten.Location = new System.Drawing.Point(3, 3);
			this.lbEinkaufskosten.Name = "lbEinkaufskosten";
			this.lbEinkaufskosten.AutoSize = true;
			this.lbEinkaufskosten.Text = "Einkaufskosten";
			this.lbEinkaufskosten.ContextMenuStrip = this.contextMenuPresetEinkaufskosten;
			this.lbEinkaufskosten.TabIndex = 0;
			this.lbEinkaufskosten.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbEinkaufskosten_MouseDown);
			// 
			// panelEinkaufskosten
			// 
			this.panelEinkaufskosten.Controls.Add(this.tbEinkaufskosten);
			this.panelEinkaufskosten.Location = new System.Drawing.Point(113, 3);
			this.panelEinkaufskosten.Name = "panelEinkaufskosten";
			this.panelEinkaufskosten.Size = new System.Drawing.Size(84, 24);
			this.panelEinkaufskosten.BackColor = System.Drawing.SystemColors.Window;
			this.panelEinkaufskosten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelEinkaufskosten.TabIndex = 1;
			// 
			// tbEinkaufskosten
			// 
			this.tbEinkaufskosten.Location = new System.Drawing.Point(2, 2);
			this.tbEinkaufskosten.Name = "tbEinkaufskosten";
			this.tbEinkaufskosten.Size = new System.Drawing.Size(80, 20);
			this.tbEinkaufskosten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbEinkaufskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkaufskosten.ContextMenuStrip = this.contextMenuStripPretax;
			this.tbEinkaufskosten.TabIndex = 0;
			this.tbEinkaufskosten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEinkaufskosten_KeyPress);
			this.tbEinkaufskosten.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbEinkaufskosten.Leave += new System.EventHandler(this.tbEinkaufskosten_Leave);
			this.tbEinkaufskosten.TextChanged += new System.EventHandler(this.tbEinkaufskosten_TextChanged);
			this.tbEinkaufskosten.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbEinkaufskosten.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbEinkaufskosten.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro12
			// 
			this.lbEuro12.Location = new System.Drawing.Point(201, 3);
			this.lbEuro12.Name = "lbEuro12";
			this.lbEuro12.AutoSize = true;
			this.lbEuro12.Text = "€";
			this.lbEuro12.TabIndex = 2;
			// 
			// lbPlus38
			// 
			this.lbPlus38.Location = new System.Drawing.Point(3, 31);
			this.lbPlus38.Name = "lbPlus38";
			this.lbPlus38.AutoSize = true;
			this.lbPlus38.Text = "+";
			this.lbPlus38.TabIndex = 3;
			// 
			// lbVersandkosten
			// 
			this.lbVersandkosten.Location = new System.Drawing.Point(22, 31);
			this.lbVersandkosten.Name = "lbVersandkosten";
			this.lbVersandkosten.AutoSize = true;
			this.lbVersandkosten.Text = "Versandkosten";
			this.lbVersandkosten.ContextMenuStrip = this.contextMenuStripShipCost;
			this.lbVersandkosten.TabIndex = 4;
			// 
			// panelVersandkosten
			// 
			this.panelVersandkosten.Controls.Add(this.tbVersandkosten);
			this.panelVersandkosten.Location = new System.Drawing.Point(125, 31);
			this.panelVersandkosten.Name = "panelVersandkosten";
			this.panelVersandkosten.Size = new System.Drawing.Size(84, 24);
			this.panelVersandkosten.BackColor = System.Drawing.SystemColors.Window;
			this.panelVersandkosten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVersandkosten.TabIndex = 5;
			// 
			// tbVersandkosten
			// 
			this.tbVersandkosten.Location = new System.Drawing.Point(2, 2);
			this.tbVersandkosten.Name = "tbVersandkosten";
			this.tbVersandkosten.Size = new System.Drawing.Size(80, 20);
			this.tbVersandkosten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbVersandkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVersandkosten.ContextMenuStrip = this.contextMenuStripPretax;
			this.tbVersandkosten.TabIndex = 0;
			this.tbVersandkosten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVersandkosten_KeyPress);
			this.tbVersandkosten.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbVersandkosten.Leave += new System.EventHandler(this.tbVersandkosten_Leave);
			this.tbVersandkosten.TextChanged += new System.EventHandler(this.tbVersandkosten_TextChanged);
			this.tbVersandkosten.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbVersandkosten.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbVersandkosten.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro14
			// 
			this.lbEuro14.Location = new System.Drawing.Point(213, 31);
			this.lbEuro14.Name = "lbEuro14";
			this.lbEuro14.AutoSize = true;
			this.lbEuro14.Text = "€";
			this.lbEuro14.TabIndex = 6;
			// 
			// panelUStVerkäuferkosten
			// 
			this.panelUStVerkäuferkosten.Controls.Add(this.cbUStEinkaufskosten);
			this.panelUStVerkäuferkosten.Controls.Add(this.cbUStVersandkosten);
			this.panelUStVerkäuferkosten.Location = new System.Drawing.Point(241, 20);
			this.panelUStVerkäuferkosten.Name = "panelUStVerkäuferkosten";
			this.panelUStVerkäuferkosten.Size = new System.Drawing.Size(57, 50);
			this.panelUStVerkäuferkosten.TabIndex = 1;
			this.panelUStVerkäuferkosten.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelUStVerkäuferkosten_MouseClick);
			// 
			// cbUStEinkaufskosten
			// 
			this.cbUStEinkaufskosten.Location = new System.Drawing.Point(3, 3);
			this.cbUStEinkaufskosten.Name = "cbUStEinkaufskosten";
			this.cbUStEinkaufskosten.Size = new System.Drawing.Size(51, 20);
			this.cbUStEinkaufskosten.AutoSize = true;
			this.cbUStEinkaufskosten.Text = "USt";
			this.cbUStEinkaufskosten.TabIndex = 0;
			this.cbUStEinkaufskosten.CheckedChanged += new System.EventHandler(this.rbVerkäuferKosten_Changed);
			// 
			// cbUStVersandkosten
			// 
			this.cbUStVersandkosten.Location = new System.Drawing.Point(3, 27);
			this.cbUStVersandkosten.Name = "cbUStVersandkosten";
			this.cbUStVersandkosten.Size = new System.Drawing.Size(51, 20);
			this.cbUStVersandkosten.AutoSize = true;
			this.cbUStVersandkosten.Text = "USt";
			this.cbUStVersandkosten.TabIndex = 1;
			this.cbUStVersandkosten.CheckedChanged += new System.EventHandler(this.rbVerkäuferKosten_Changed);
			// 
			// panelVerkäuferkosten2
			// 
			this.panelVerkäuferkosten2.Controls.Add(this.lbVersandkostenprofil);
			this.panelVerkäuferkosten2.Controls.Add(this.panelVersandkostenprofil);
			this.panelVerkäuferkosten2.Controls.Add(this.lbGewicht);
			this.panelVerkäuferkosten2.Controls.Add(this.panelGewicht);
			this.panelVerkäuferkosten2.Controls.Add(this.label5);
			this.panelVerkäuferkosten2.Location = new System.Drawing.Point(6, 82);
			this.panelVerkäuferkosten2.Name = "panelVerkäuferkosten2";
			this.panelVerkäuferkosten2.Size = new System.Drawing.Size(355, 59);
			this.panelVerkäuferkosten2.TabIndex = 2;
			this.panelVerkäuferkosten2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelVerkäuferkosten2_MouseClick);
			// 
			// lbVersandkostenprofil
			// 
			this.lbVersandkostenprofil.Location = new System.Drawing.Point(3, 3);
			this.lbVersandkostenprofil.Name = "lbVersandkostenprofil";
			this.lbVersandkostenprofil.AutoSize = true;
			this.lbVersandkostenprofil.Text = "Versandkostenprofil";
			this.lbVersandkostenprofil.ContextMenuStrip = this.contextMenuStripVersandprofil;
			this.lbVersandkostenprofil.TabIndex = 0;
			// 
			// panelVersandkostenprofil
			// 
			this.panelVersandkostenprofil.Controls.Add(this.cbVersandkostenprofil);
			this.panelVersandkostenprofil.Location = new System.Drawing.Point(148, 3);
			this.panelVersandkostenprofil.Name = "panelVersandkostenprofil";
			this.panelVersandkostenprofil.Size = new System.Drawing.Size(204, 25);
			this.panelVersandkostenprofil.TabIndex = 1;
			// 
			// cbVersandkostenprofil
			// 
			this.cbVersandkostenprofil.Location = new System.Drawing.Point(2, 2);
			this.cbVersandkostenprofil.Name = "cbVersandkostenprofil";
			this.cbVersandkostenprofil.Size = new System.Drawing.Size(200, 21);
			this.cbVersandkostenprofil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVersandkostenprofil.Items.AddRange(new object[] {
			"Freie Eingabe",
			"Amazon Multi-Channel-Versand"});
			this.cbVersandkostenprofil.ContextMenuStrip = this.contextMenuStripVersandprofil;
			this.cbVersandkostenprofil.TabIndex = 0;
			this.cbVersandkostenprofil.SelectedIndexChanged += new System.EventHandler(this.cbVersandkostenprofil_SelectedIndexChanged);
			// 
			// lbGewicht
			// 
			this.lbGewicht.Location = new System.Drawing.Point(3, 32);
			this.lbGewicht.Name = "lbGewicht";
			this.lbGewicht.AutoSize = true;
			this.lbGewicht.Text = "Gewicht";
			this.lbGewicht.TabIndex = 2;
			// 
			// panelGewicht
			// 
			this.panelGewicht.Controls.Add(this.tbGewicht);
			this.panelGewicht.Location = new System.Drawing.Point(64, 32);
			this.panelGewicht.Name = "panelGewicht";
			this.panelGewicht.Size = new System.Drawing.Size(84, 24);
			this.panelGewicht.BackColor = System.Drawing.SystemColors.Window;
			this.panelGewicht.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGewicht.TabIndex = 3;
			// 
			// tbGewicht
			// 
			this.tbGewicht.Location = new System.Drawing.Point(2, 2);
			this.tbGewicht.Name = "tbGewicht";
			this.tbGewicht.Size = new System.Drawing.Size(80, 20);
			this.tbGewicht.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbGewicht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGewicht.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbGewicht.TabIndex = 0;
			this.tbGewicht.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGewicht_KeyPress);
			this.tbGewicht.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbGewicht.Leave += new System.EventHandler(this.tbGewicht_Leave);
			this.tbGewicht.TextChanged += new System.EventHandler(this.tbGewicht_TextChanged);
			this.tbGewicht.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbGewicht.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbGewicht.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(152, 32);
			this.label5.Name = "label5";
			this.label5.AutoSize = true;
			this.label5.Text = "g";
			this.label5.TabIndex = 4;
			// 
			// panelVerkäuferkosten3
			// 
			this.panelVerkäuferkosten3.Controls.Add(this.lbPlus39);
			this.panelVerkäuferkosten3.Controls.Add(this.lbVerpackung);
			this.panelVerkäuferkosten3.Controls.Add(this.panelVerpackung);
			this.panelVerkäuferkosten3.Controls.Add(this.lbEuro15);
			this.panelVerkäuferkosten3.Controls.Add(this.lbPlus40);
			this.panelVerkäuferkosten3.Controls.Add(this.lbSonstigeKosten);
			this.panelVerkäuferkosten3.Controls.Add(this.panelSonstigeKosten);
			this.panelVerkäuferkosten3.Controls.Add(this.lbEuro20);
			this.panelVerkäuferkosten3.Location = new System.Drawing.Point(6, 145);
			this.panelVerkäuferkosten3.Name = "panelVerkäuferkosten3";
			this.panelVerkäuferkosten3.Size = new System.Drawing.Size(259, 58);
			this.panelVerkäuferkosten3.TabIndex = 3;
			this.panelVerkäuferkosten3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelVerkäuferkosten3_MouseClick);
			// 
			// lbPlus39
			// 
			this.lbPlus39.Location = new System.Drawing.Point(3, 3);
			this.lbPlus39.Name = "lbPlus39";
			this.lbPlus39.AutoSize = true;
			this.lbPlus39.Text = "+";
			this.lbPlus39.TabIndex = 0;
			// 
			// lbVerpackung
			// 
			this.lbVerpackung.Location = new System.Drawing.Point(22, 3);
			this.lbVerpackung.Name = "lbVerpackung";
			this.lbVerpackung.AutoSize = true;
			this.lbVerpackung.Text = "Verpackungskosten";
			this.lbVerpackung.TabIndex = 1;
			// 
			// panelVerpackung
			// 
			this.panelVerpackung.Controls.Add(this.tbVerpackung);
			this.panelVerpackung.Location = new System.Drawing.Point(153, 3);
			this.panelVerpackung.Name = "panelVerpackung";
			this.panelVerpackung.Size = new System.Drawing.Size(84, 24);
			this.panelVerpackung.BackColor = System.Drawing.SystemColors.Window;
			this.panelVerpackung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVerpackung.TabIndex = 2;
			// 
			// tbVerpackung
			// 
			this.tbVerpackung.Location = new System.Drawing.Point(2, 2);
			this.tbVerpackung.Name = "tbVerpackung";
			this.tbVerpackung.Size = new System.Drawing.Size(80, 20);
			this.tbVerpackung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbVerpackung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVerpackung.ContextMenuStrip = this.contextMenuStripPretax;
			this.tbVerpackung.TabIndex = 0;
			this.tbVerpackung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVerpackung_KeyPress);
			this.tbVerpackung.Leave += new System.EventHandler(this.tbVerpackung_Leave);
			this.tbVerpackung.TextChanged += new System.EventHandler(this.tbVerpackung_TextChanged);
			this.tbVerpackung.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbVerpackung.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbVerpackung.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro15
			// 
			this.lbEuro15.Location = new System.Drawing.Point(241, 3);
			this.lbEuro15.Name = "lbEuro15";
			this.lbEuro15.AutoSize = true;
			this.lbEuro15.Text = "€";
			this.lbEuro15.TabIndex = 3;
			// 
			// lbPlus40
			// 
			this.lbPlus40.Location = new System.Drawing.Point(3, 31);
			this.lbPlus40.Name = "lbPlus40";
			this.lbPlus40.AutoSize = true;
			this.lbPlus40.Text = "+";
			this.lbPlus40.TabIndex = 4;
			// 
			// lbSonstigeKosten
			// 
			this.lbSonstigeKosten.Location = new System.Drawing.Point(22, 31);
			this.lbSonstigeKosten.Name = "lbSonstigeKosten";
			this.lbSonstigeKosten.AutoSize = true;
			this.lbSonstigeKosten.Text = "Sonstige Kosten";
			this.lbSonstigeKosten.TabIndex = 5;
			// 
			// panelSonstigeKosten
			// 
			this.panelSonstigeKosten.Controls.Add(this.tbSonstigeKosten);
			this.panelSonstigeKosten.Location = new System.Drawing.Point(139, 31);
			this.panelSonstigeKosten.Name = "panelSonstigeKosten";
			this.panelSonstigeKosten.Size = new System.Drawing.Size(84, 24);
			this.panelSonstigeKosten.BackColor = System.Drawing.SystemColors.Window;
			this.panelSonstigeKosten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSonstigeKosten.TabIndex = 6;
			// 
			// tbSonstigeKosten
			// 
			this.tbSonstigeKosten.Location = new System.Drawing.Point(2, 2);
			this.tbSonstigeKosten.Name = "tbSonstigeKosten";
			this.tbSonstigeKosten.Size = new System.Drawing.Size(80, 20);
			this.tbSonstigeKosten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbSonstigeKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSonstigeKosten.ContextMenuStrip = this.contextMenuStripPretax;
			this.tbSonstigeKosten.TabIndex = 0;
			this.tbSonstigeKosten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSonstigeKosten_KeyPress);
			this.tbSonstigeKosten.Leave += new System.EventHandler(this.tbSonstigeKosten_Leave);
			this.tbSonstigeKosten.TextChanged += new System.EventHandler(this.tbVerpackung_TextChanged);
			this.tbSonstigeKosten.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbSonstigeKosten.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbSonstigeKosten.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro20
			// 
			this.lbEuro20.Location = new System.Drawing.Point(227, 31);
			this.lbEuro20.Name = "lbEuro20";
			this.lbEuro20.AutoSize = true;
			this.lbEuro20.Text = "€";
			this.lbEuro20.TabIndex = 7;
			// 
			// panelUStVerkäuferkosten2
			// 
			this.panelUStVerkäuferkosten2.Controls.Add(this.cbUStVerpackung);
			this.panelUStVerkäuferkosten2.Controls.Add(this.cbUStSonstigeKosten);
			this.panelUStVerkäuferkosten2.Location = new System.Drawing.Point(269, 145);
			this.panelUStVerkäuferkosten2.Name = "panelUStVerkäuferkosten2";
			this.panelUStVerkäuferkosten2.Size = new System.Drawing.Size(57, 50);
			this.panelUStVerkäuferkosten2.TabIndex = 4;
			this.panelUStVerkäuferkosten2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelUStVerkäuferkosten2_MouseClick);
			// 
			// cbUStVerpackung
			// 
			this.cbUStVerpackung.Location = new System.Drawing.Point(3, 3);
			this.cbUStVerpackung.Name = "cbUStVerpackung";
			this.cbUStVerpackung.Size = new System.Drawing.Size(51, 20);
			this.cbUStVerpackung.AutoSize = true;
			this.cbUStVerpackung.Text = "USt";
			this.cbUStVerpackung.TabIndex = 0;
			this.cbUStVerpackung.CheckedChanged += new System.EventHandler(this.rbVerkäuferKosten_Changed);
			// 
			// cbUStSonstigeKosten
			// 
			this.cbUStSonstigeKosten.Location = new System.Drawing.Point(3, 27);
			this.cbUStSonstigeKosten.Name = "cbUStSonstigeKosten";
			this.cbUStSonstigeKosten.Size = new System.Drawing.Size(51, 20);
			this.cbUStSonstigeKosten.AutoSize = true;
			this.cbUStSonstigeKosten.Text = "USt";
			this.cbUStSonstigeKosten.TabIndex = 1;
			this.cbUStSonstigeKosten.CheckedChanged += new System.EventHandler(this.rbVerkäuferKosten_Changed);
			// 
			// panelBetriebskosten
			// 
			this.panelBetriebskosten.Controls.Add(this.label2);
			this.panelBetriebskosten.Controls.Add(this.lbBetriebskosten);
			this.panelBetriebskosten.Controls.Add(this.panelWorkingFees);
			this.panelBetriebskosten.Controls.Add(this.label3);
			this.panelBetriebskosten.Controls.Add(this.cbUStBetriebskosten);
			this.panelBetriebskosten.Location = new System.Drawing.Point(6, 207);
			this.panelBetriebskosten.Name = "panelBetriebskosten";
			this.panelBetriebskosten.Size = new System.Drawing.Size(293, 30);
			this.panelBetriebskosten.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 3);
			this.label2.Name = "label2";
			this.label2.AutoSize = true;
			this.label2.Text = "+";
			this.label2.TabIndex = 0;
			// 
			// lbBetriebskosten
			// 
			this.lbBetriebskosten.Location = new System.Drawing.Point(22, 3);
			this.lbBetriebskosten.Name = "lbBetriebskosten";
			this.lbBetriebskosten.AutoSize = true;
			this.lbBetriebskosten.Text = "Betriebskosten";
			this.lbBetriebskosten.TabIndex = 1;
			// 
			// panelWorkingFees
			// 
			this.panelWorkingFees.Controls.Add(this.tbBetriebskosten);
			this.panelWorkingFees.Location = new System.Drawing.Point(132, 3);
			this.panelWorkingFees.Name = "panelWorkingFees";
			this.panelWorkingFees.Size = new System.Drawing.Size(84, 24);
			this.panelWorkingFees.BackColor = System.Drawing.SystemColors.Window;
			this.panelWorkingFees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelWorkingFees.TabIndex = 2;
			// 
			// tbBetriebskosten
			// 
			this.tbBetriebskosten.Location = new System.Drawing.Point(2, 2);
			this.tbBetriebskosten.Name = "tbBetriebskosten";
			this.tbBetriebskosten.Size = new System.Drawing.Size(80, 20);
			this.tbBetriebskosten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbBetriebskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetriebskosten.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbBetriebskosten.TabIndex = 0;
			this.tbBetriebskosten.TextChanged += new System.EventHandler(this.tbGebühren_Changed);
			this.tbBetriebskosten.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbBetriebskosten.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbBetriebskosten.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(220, 3);
			this.label3.Name = "label3";
			this.label3.AutoSize = true;
			this.label3.Text = "€";
			this.label3.TabIndex = 3;
			// 
			// cbUStBetriebskosten
			// 
			this.cbUStBetriebskosten.Location = new System.Drawing.Point(239, 3);
			this.cbUStBetriebskosten.Name = "cbUStBetriebskosten";
			this.cbUStBetriebskosten.Size = new System.Drawing.Size(51, 20);
			this.cbUStBetriebskosten.AutoSize = true;
			this.cbUStBetriebskosten.Text = "USt";
			this.cbUStBetriebskosten.TabIndex = 4;
			this.cbUStBetriebskosten.CheckedChanged += new System.EventHandler(this.cbUStAngebotsgebühr_CheckedChanged);
			// 
			// lbGleich2
			// 
			this.lbGleich2.Location = new System.Drawing.Point(6, 241);
			this.lbGleich2.Name = "lbGleich2";
			this.lbGleich2.AutoSize = true;
			this.lbGleich2.Text = "=";
			this.lbGleich2.TabIndex = 6;
			// 
			// lbVerkäuferkosten
			// 
			this.lbVerkäuferkosten.Location = new System.Drawing.Point(25, 241);
			this.lbVerkäuferkosten.Name = "lbVerkäuferkosten";
			this.lbVerkäuferkosten.AutoSize = true;
			this.lbVerkäuferkosten.Text = "Summe Verkäuferkosten";
			this.lbVerkäuferkosten.TabIndex = 7;
			// 
			// panelSummeVerkäuferKosten
			// 
			this.panelSummeVerkäuferKosten.Controls.Add(this.tbSummeVerkäuferKosten);
			this.panelSummeVerkäuferKosten.Location = new System.Drawing.Point(184, 241);
			this.panelSummeVerkäuferKosten.Name = "panelSummeVerkäuferKosten";
			this.panelSummeVerkäuferKosten.Size = new System.Drawing.Size(84, 24);
			this.panelSummeVerkäuferKosten.BackColor = System.Drawing.SystemColors.Window;
			this.panelSummeVerkäuferKosten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSummeVerkäuferKosten.TabIndex = 8;
			// 
			// tbSummeVerkäuferKosten
			// 
			this.tbSummeVerkäuferKosten.Location = new System.Drawing.Point(2, 2);
			this.tbSummeVerkäuferKosten.Name = "tbSummeVerkäuferKosten";
			this.tbSummeVerkäuferKosten.Size = new System.Drawing.Size(80, 20);
			this.tbSummeVerkäuferKosten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbSummeVerkäuferKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSummeVerkäuferKosten.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbSummeVerkäuferKosten.TabIndex = 0;
			this.tbSummeVerkäuferKosten.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbSummeVerkäuferKosten.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro19
			// 
			this.lbEuro19.Location = new System.Drawing.Point(272, 241);
			this.lbEuro19.Name = "lbEuro19";
			this.lbEuro19.AutoSize = true;
			this.lbEuro19.Text = "€";
			this.lbEuro19.TabIndex = 9;
			// 
			// groupBoxGebühren
			// 
			this.groupBoxGebühren.Controls.Add(this.panelSalesFees);
			this.groupBoxGebühren.Controls.Add(this.panelUStAngebotsgebühr);
			this.groupBoxGebühren.Controls.Add(this.panelAnzeigenFees);
			this.groupBoxGebühren.Controls.Add(this.lbPlus3);
			this.groupBoxGebühren.Controls.Add(this.lbCountryFee);
			this.groupBoxGebühren.Controls.Add(this.panelCountryFee);
			this.groupBoxGebühren.Controls.Add(this.lbEuro8);
			this.groupBoxGebühren.Controls.Add(this.cbUStCountryFee);
			this.groupBoxGebühren.Controls.Add(this.panelUStSalesFees);
			this.groupBoxGebühren.Controls.Add(this.panelProvKVK);
			this.groupBoxGebühren.Controls.Add(this.panelProvFix);
			this.groupBoxGebühren.Controls.Add(this.panelTransfer);
			this.groupBoxGebühren.Controls.Add(this.lbGleich3);
			this.groupBoxGebühren.Controls.Add(this.lbGebühren);
			this.groupBoxGebühren.Controls.Add(this.panelGebühren);
			this.groupBoxGebühren.Controls.Add(this.lbEuro29);
			this.groupBoxGebühren.Location = new System.Drawing.Point(3, 508);
			this.groupBoxGebühren.Name = "groupBoxGebühren";
			this.groupBoxGebühren.Size = new System.Drawing.Size(410, 310);
			this.groupBoxGebühren.Text = "Verkaufsgebühren";
			this.groupBoxGebühren.TabIndex = 4;
			this.groupBoxGebühren.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Paint);
			// 
			// panelSalesFees
			// 
			this.panelSalesFees.Controls.Add(this.lbAngebotsgebühr);
			this.panelSalesFees.Controls.Add(this.panelAngebotsgebühr);
			this.panelSalesFees.Controls.Add(this.lbEuro21);
			this.panelSalesFees.Controls.Add(this.lbPlus41);
			this.panelSalesFees.Controls.Add(this.lbOptionsgebühr);
			this.panelSalesFees.Controls.Add(this.panelOptionsgebühr);
			this.panelSalesFees.Controls.Add(this.lbEuro22);
			this.panelSalesFees.Location = new System.Drawing.Point(6, 20);
			this.panelSalesFees.Name = "panelSalesFees";
			this.panelSalesFees.Size = new System.Drawing.Size(231, 58);
			this.panelSalesFees.TabIndex = 0;
			this.panelSalesFees.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSalesFees_MouseClick);
			// 
			// lbAngebotsgebühr
			// 
			this.lbAngebotsgebühr.Location = new System.Drawing.Point(3, 3);
			this.lbAngebotsgebühr.Name = "lbAngebotsgebühr";
			this.lbAngebotsgebühr.AutoSize = true;
			this.lbAngebotsgebühr.Text = "Angebotsgebühr";
			this.lbAngebotsgebühr.ContextMenuStrip = this.contextMenuPresetAngebotsgebühr;
			this.lbAngebotsgebühr.TabIndex = 0;
			// 
			// panelAngebotsgebühr
			// 
			this.panelAngebotsgebühr.Controls.Add(this.tbAngebotsgebühr);
			this.panelAngebotsgebühr.Location = new System.Drawing.Point(113, 3);
			this.panelAngebotsgebühr.Name = "panelAngebotsgebühr";
			this.panelAngebotsgebühr.Size = new System.Drawing.Size(84, 24);
			this.panelAngebotsgebühr.BackColor = System.Drawing.SystemColors.Window;
			this.panelAngebotsgebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAngebotsgebühr.TabIndex = 1;
			// 
			// tbAngebotsgebühr
			// 
			this.tbAngebotsgebühr.Location = new System.Drawing.Point(2, 2);
			this.tbAngebotsgebühr.Name = "tbAngebotsgebühr";
			this.tbAngebotsgebühr.Size = new System.Drawing.Size(80, 20);
			this.tbAngebotsgebühr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbAngebotsgebühr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAngebotsgebühr.ContextMenuStrip = this.contextMenuStripPretax;
			this.tbAngebotsgebühr.TabIndex = 0;
			this.tbAngebotsgebühr.TextChanged += new System.EventHandler(this.tbAngebotsgebühr_Changed);
			this.tbAngebotsgebühr.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbAngebotsgebühr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAngebotsgebühr_KeyPress);
			this.tbAngebotsgebühr.Leave += new System.EventHandler(this.tbAngebotsgebühr_Leave);
			this.tbAngebotsgebühr.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbAngebotsgebühr.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbAngebotsgebühr.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro21
			// 
			this.lbEuro21.Location = new System.Drawing.Point(201, 3);
			this.lbEuro21.Name = "lbEuro21";
			this.lbEuro21.AutoSize = true;
			this.lbEuro21.Text = "€";
			this.lbEuro21.TabIndex = 2;
			// 
			// lbPlus41
			// 
			this.lbPlus41.Location = new System.Drawing.Point(3, 31);
			this.lbPlus41.Name = "lbPlus41";
			this.lbPlus41.AutoSize = true;
			this.lbPlus41.Text = "+";
			this.lbPlus41.TabIndex = 3;
			// 
			// lbOptionsgebühr
			// 
			this.lbOptionsgebühr.Location = new System.Drawing.Point(22, 31);
			this.lbOptionsgebühr.Name = "lbOptionsgebühr";
			this.lbOptionsgebühr.AutoSize = true;
			this.lbOptionsgebühr.Text = "Optionsgebühr";
			this.lbOptionsgebühr.ContextMenuStrip = this.contextMenuPresetOptionsgebühr;
			this.lbOptionsgebühr.TabIndex = 4;
			// 
			// panelOptionsgebühr
			// 
			this.panelOptionsgebühr.Controls.Add(this.tbOptionsgebühr);
			this.panelOptionsgebühr.Location = new System.Drawing.Point(125, 31);
			this.panelOptionsgebühr.Name = "panelOptionsgebühr";
			this.panelOptionsgebühr.Size = new System.Drawing.Size(84, 24);
			this.panelOptionsgebühr.BackColor = System.Drawing.SystemColors.Window;
			this.panelOptionsgebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelOptionsgebühr.TabIndex = 5;
			// 
			// tbOptionsgebühr
			// 
			this.tbOptionsgebühr.Location = new System.Drawing.Point(2, 2);
			this.tbOptionsgebühr.Name = "tbOptionsgebühr";
			this.tbOptionsgebühr.Size = new System.Drawing.Size(80, 20);
			this.tbOptionsgebühr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbOptionsgebühr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOptionsgebühr.ContextMenuStrip = this.contextMenuStripPretax;
			this.tbOptionsgebühr.TabIndex = 0;
			this.tbOptionsgebühr.TextChanged += new System.EventHandler(this.tbOptionsgebühr_Changed);
			this.tbOptionsgebühr.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbOptionsgebühr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOptionsgebühr_KeyPress);
			this.tbOptionsgebühr.Leave += new System.EventHandler(this.tbOptionsgebühr_Leave);
			this.tbOptionsgebühr.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbOptionsgebühr.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbOptionsgebühr.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro22
			// 
			this.lbEuro22.Location = new System.Drawing.Point(213, 31);
			this.lbEuro22.Name = "lbEuro22";
			this.lbEuro22.AutoSize = true;
			this.lbEuro22.Text = "€";
			this.lbEuro22.TabIndex = 6;
			// 
			// panelUStAngebotsgebühr
			// 
			this.panelUStAngebotsgebühr.Controls.Add(this.cbUStAngebotsgebühr);
			this.panelUStAngebotsgebühr.Controls.Add(this.cbUStOptionsgebühr);
			this.panelUStAngebotsgebühr.Location = new System.Drawing.Point(241, 20);
			this.panelUStAngebotsgebühr.Name = "panelUStAngebotsgebühr";
			this.panelUStAngebotsgebühr.Size = new System.Drawing.Size(57, 50);
			this.panelUStAngebotsgebühr.TabIndex = 1;
			this.panelUStAngebotsgebühr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelUStAngebotsgebühr_MouseClick);
			// 
			// cbUStAngebotsgebühr
			// 
			this.cbUStAngebotsgebühr.Location = new System.Drawing.Point(3, 3);
			this.cbUStAngebotsgebühr.Name = "cbUStAngebotsgebühr";
			this.cbUStAngebotsgebühr.Size = new System.Drawing.Size(51, 20);
			this.cbUStAngebotsgebühr.AutoSize = true;
			this.cbUStAngebotsgebühr.Text = "USt";
			this.cbUStAngebotsgebühr.TabIndex = 0;
			this.cbUStAngebotsgebühr.CheckedChanged += new System.EventHandler(this.cbUStAngebotsgebühr_CheckedChanged);
			// 
			// cbUStOptionsgebühr
			// 
			this.cbUStOptionsgebühr.Location = new System.Drawing.Point(3, 27);
			this.cbUStOptionsgebühr.Name = "cbUStOptionsgebühr";
			this.cbUStOptionsgebühr.Size = new System.Drawing.Size(51, 20);
			this.cbUStOptionsgebühr.AutoSize = true;
			this.cbUStOptionsgebühr.Text = "USt";
			this.cbUStOptionsgebühr.TabIndex = 1;
			this.cbUStOptionsgebühr.CheckedChanged += new System.EventHandler(this.cbUStOptionsgebühr_CheckedChanged);
			// 
			// panelAnzeigenFees
			// 
			this.panelAnzeigenFees.Controls.Add(this.lbPlus10);
			this.panelAnzeigenFees.Controls.Add(this.lbAnzeigenFees);
			this.panelAnzeigenFees.Controls.Add(this.panelAnzeigenGebühr);
			this.panelAnzeigenFees.Controls.Add(this.lbEuro10);
			this.panelAnzeigenFees.Controls.Add(this.cbUStAnzeigenGebühr);
			this.panelAnzeigenFees.Location = new System.Drawing.Point(6, 82);
			this.panelAnzeigenFees.Name = "panelAnzeigenFees";
			this.panelAnzeigenFees.Size = new System.Drawing.Size(293, 30);
			this.panelAnzeigenFees.TabIndex = 2;
			// 
			// lbPlus10
			// 
			this.lbPlus10.Location = new System.Drawing.Point(3, 3);
			this.lbPlus10.Name = "lbPlus10";
			this.lbPlus10.AutoSize = true;
			this.lbPlus10.Text = "+";
			this.lbPlus10.TabIndex = 0;
			// 
			// lbAnzeigenFees
			// 
			this.lbAnzeigenFees.Location = new System.Drawing.Point(22, 3);
			this.lbAnzeigenFees.Name = "lbAnzeigenFees";
			this.lbAnzeigenFees.AutoSize = true;
			this.lbAnzeigenFees.Text = "Anzeigengebühr";
			this.lbAnzeigenFees.TabIndex = 1;
			// 
			// panelAnzeigenGebühr
			// 
			this.panelAnzeigenGebühr.Controls.Add(this.tbAnzeigenGebühr);
			this.panelAnzeigenGebühr.Location = new System.Drawing.Point(132, 3);
			this.panelAnzeigenGebühr.Name = "panelAnzeigenGebühr";
			this.panelAnzeigenGebühr.Size = new System.Drawing.Size(84, 24);
			this.panelAnzeigenGebühr.BackColor = System.Drawing.SystemColors.Window;
			this.panelAnzeigenGebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAnzeigenGebühr.TabIndex = 2;
			// 
			// tbAnzeigenGebühr
			// 
			this.tbAnzeigenGebühr.Location = new System.Drawing.Point(2, 2);
			this.tbAnzeigenGebühr.Name = "tbAnzeigenGebühr";
			this.tbAnzeigenGebühr.Size = new System.Drawing.Size(80, 20);
			this.tbAnzeigenGebühr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbAnzeigenGebühr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzeigenGebühr.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbAnzeigenGebühr.TabIndex = 0;
			this.tbAnzeigenGebühr.TextChanged += new System.EventHandler(this.tbGebühren_Changed);
			this.tbAnzeigenGebühr.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbAnzeigenGebühr.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbAnzeigenGebühr.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro10
			// 
			this.lbEuro10.Location = new System.Drawing.Point(220, 3);
			this.lbEuro10.Name = "lbEuro10";
			this.lbEuro10.AutoSize = true;
			this.lbEuro10.Text = "€";
			this.lbEuro10.TabIndex = 3;
			// 
			// cbUStAnzeigenGebühr
			// 
			this.cbUStAnzeigenGebühr.Location = new System.Drawing.Point(239, 3);
			this.cbUStAnzeigenGebühr.Name = "cbUStAnzeigenGebühr";
			this.cbUStAnzeigenGebühr.Size = new System.Drawing.Size(51, 20);
			this.cbUStAnzeigenGebühr.AutoSize = true;
			this.cbUStAnzeigenGebühr.Text = "USt";
			this.cbUStAnzeigenGebühr.TabIndex = 4;
			this.cbUStAnzeigenGebühr.CheckedChanged += new System.EventHandler(this.cbUStAngebotsgebühr_CheckedChanged);
			// 
			// lbPlus3
			// 
			this.lbPlus3.Location = new System.Drawing.Point(6, 116);
			this.lbPlus3.Name = "lbPlus3";
			this.lbPlus3.AutoSize = true;
			this.lbPlus3.Text = "+";
			this.lbPlus3.TabIndex = 3;
			// 
			// lbCountryFee
			// 
			this.lbCountryFee.Location = new System.Drawing.Point(25, 116);
			this.lbCountryFee.Name = "lbCountryFee";
			this.lbCountryFee.AutoSize = true;
			this.lbCountryFee.Text = "Internationale Gebühr";
			this.lbCountryFee.TabIndex = 4;
			// 
			// panelCountryFee
			// 
			this.panelCountryFee.Controls.Add(this.tbCountryFee);
			this.panelCountryFee.Location = new System.Drawing.Point(184, 116);
			this.panelCountryFee.Name = "panelCountryFee";
			this.panelCountryFee.Size = new System.Drawing.Size(84, 24);
			this.panelCountryFee.BackColor = System.Drawing.SystemColors.Window;
			this.panelCountryFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelCountryFee.TabIndex = 5;
			// 
			// tbCountryFee
			// 
			this.tbCountryFee.Location = new System.Drawing.Point(2, 2);
			this.tbCountryFee.Name = "tbCountryFee";
			this.tbCountryFee.Size = new System.Drawing.Size(80, 20);
			this.tbCountryFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbCountryFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCountryFee.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbCountryFee.TabIndex = 0;
			this.tbCountryFee.TextChanged += new System.EventHandler(this.tbGebühren_Changed);
			this.tbCountryFee.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbCountryFee.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbCountryFee.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro8
			// 
			this.lbEuro8.Location = new System.Drawing.Point(272, 116);
			this.lbEuro8.Name = "lbEuro8";
			this.lbEuro8.AutoSize = true;
			this.lbEuro8.Text = "€";
			this.lbEuro8.TabIndex = 6;
			// 
			// cbUStCountryFee
			// 
			this.cbUStCountryFee.Location = new System.Drawing.Point(291, 116);
			this.cbUStCountryFee.Name = "cbUStCountryFee";
			this.cbUStCountryFee.Size = new System.Drawing.Size(51, 20);
			this.cbUStCountryFee.AutoSize = true;
			this.cbUStCountryFee.Text = "USt";
			this.cbUStCountryFee.TabIndex = 7;
			this.cbUStCountryFee.CheckedChanged += new System.EventHandler(this.cbUStAngebotsgebühr_CheckedChanged);
			// 
			// panelUStSalesFees
			// 
			this.panelUStSalesFees.Controls.Add(this.lbPlus42);
			this.panelUStSalesFees.Controls.Add(this.lbVerkaufsprovision);
			this.panelUStSalesFees.Controls.Add(this.panelProvision);
			this.panelUStSalesFees.Controls.Add(this.lbEuro27);
			this.panelUStSalesFees.Controls.Add(this.cbUStVerkaufsprovision);
			this.panelUStSalesFees.Location = new System.Drawing.Point(6, 144);
			this.panelUStSalesFees.Name = "panelUStSalesFees";
			this.panelUStSalesFees.Size = new System.Drawing.Size(314, 30);
			this.panelUStSalesFees.TabIndex = 8;
			// 
			// lbPlus42
			// 
			this.lbPlus42.Location = new System.Drawing.Point(3, 3);
			this.lbPlus42.Name = "lbPlus42";
			this.lbPlus42.AutoSize = true;
			this.lbPlus42.Text = "+";
			this.lbPlus42.TabIndex = 0;
			// 
			// lbVerkaufsprovision
			// 
			this.lbVerkaufsprovision.Location = new System.Drawing.Point(22, 3);
			this.lbVerkaufsprovision.Name = "lbVerkaufsprovision";
			this.lbVerkaufsprovision.AutoSize = true;
			this.lbVerkaufsprovision.Text = "Verkaufsprovision";
			this.lbVerkaufsprovision.ContextMenuStrip = this.contextMenuPresetEbayPayProc;
			this.lbVerkaufsprovision.TabIndex = 1;
			// 
			// panelProvision
			// 
			this.panelProvision.Controls.Add(this.tbProvision);
			this.panelProvision.Location = new System.Drawing.Point(153, 3);
			this.panelProvision.Name = "panelProvision";
			this.panelProvision.Size = new System.Drawing.Size(84, 24);
			this.panelProvision.BackColor = System.Drawing.SystemColors.Window;
			this.panelProvision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelProvision.TabIndex = 2;
			// 
			// tbProvision
			// 
			this.tbProvision.Location = new System.Drawing.Point(2, 2);
			this.tbProvision.Name = "tbProvision";
			this.tbProvision.Size = new System.Drawing.Size(80, 20);
			this.tbProvision.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbProvision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProvision.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbProvision.TabIndex = 0;
			this.tbProvision.TextChanged += new System.EventHandler(this.tbGebühren_Changed);
			this.tbProvision.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbProvision.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro27
			// 
			this.lbEuro27.Location = new System.Drawing.Point(241, 3);
			this.lbEuro27.Name = "lbEuro27";
			this.lbEuro27.AutoSize = true;
			this.lbEuro27.Text = "€";
			this.lbEuro27.TabIndex = 3;
			// 
			// cbUStVerkaufsprovision
			// 
			this.cbUStVerkaufsprovision.Location = new System.Drawing.Point(260, 3);
			this.cbUStVerkaufsprovision.Name = "cbUStVerkaufsprovision";
			this.cbUStVerkaufsprovision.Size = new System.Drawing.Size(51, 20);
			this.cbUStVerkaufsprovision.AutoSize = true;
			this.cbUStVerkaufsprovision.Text = "USt";
			this.cbUStVerkaufsprovision.TabIndex = 4;
			this.cbUStVerkaufsprovision.CheckedChanged += new System.EventHandler(this.cbUStAngebotsgebühr_CheckedChanged);
			// 
			// panelProvKVK
			// 
			this.panelProvKVK.Controls.Add(this.lbPlus43);
			this.panelProvKVK.Controls.Add(this.lbProvisionKVK);
			this.panelProvKVK.Controls.Add(this.panelProvisionKVK);
			this.panelProvKVK.Controls.Add(this.lbEuro28);
			this.panelProvKVK.Controls.Add(this.cbUStProvisionKVK);
			this.panelProvKVK.Location = new System.Drawing.Point(6, 178);
			this.panelProvKVK.Name = "panelProvKVK";
			this.panelProvKVK.Size = new System.Drawing.Size(398, 30);
			this.panelProvKVK.TabIndex = 9;
			// 
			// lbPlus43
			// 
			this.lbPlus43.Location = new System.Drawing.Point(3, 3);
			this.lbPlus43.Name = "lbPlus43";
			this.lbPlus43.AutoSize = true;
			this.lbPlus43.Text = "+";
			this.lbPlus43.TabIndex = 0;
			// 
			// lbProvisionKVK
			// 
			this.lbProvisionKVK.Location = new System.Drawing.Point(22, 3);
			this.lbProvisionKVK.Name = "lbProvisionKVK";
			this.lbProvisionKVK.AutoSize = true;
			this.lbProvisionKVK.Text = "Provision Käuferversandkosten";
			this.lbProvisionKVK.ContextMenuStrip = this.contextMenuPresetKVK;
			this.lbProvisionKVK.TabIndex = 1;
			// 
			// panelProvisionKVK
			// 
			this.panelProvisionKVK.Controls.Add(this.tbProvisionKVK);
			this.panelProvisionKVK.Location = new System.Drawing.Point(237, 3);
			this.panelProvisionKVK.Name = "panelProvisionKVK";
			this.panelProvisionKVK.Size = new System.Drawing.Size(84, 24);
			this.panelProvisionKVK.BackColor = System.Drawing.SystemColors.Window;
			this.panelProvisionKVK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelProvisionKVK.TabIndex = 2;
			// 
			// tbProvisionKVK
			// 
			this.tbProvisionKVK.Location = new System.Drawing.Point(2, 2);
			this.tbProvisionKVK.Name = "tbProvisionKVK";
			this.tbProvisionKVK.Size = new System.Drawing.Size(80, 20);
			this.tbProvisionKVK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbProvisionKVK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProvisionKVK.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbProvisionKVK.TabIndex = 0;
			this.tbProvisionKVK.TextChanged += new System.EventHandler(this.tbGebühren_Changed);
			this.tbProvisionKVK.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbProvisionKVK.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbProvisionKVK.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro28
			// 
			this.lbEuro28.Location = new System.Drawing.Point(325, 3);
			this.lbEuro28.Name = "lbEuro28";
			this.lbEuro28.AutoSize = true;
			this.lbEuro28.Text = "€";
			this.lbEuro28.TabIndex = 3;
			// 
			// cbUStProvisionKVK
			// 
			this.cbUStProvisionKVK.Location = new System.Drawing.Point(344, 3);
			this.cbUStProvisionKVK.Name = "cbUStProvisionKVK";
			this.cbUStProvisionKVK.Size = new System.Drawing.Size(51, 20);
			this.cbUStProvisionKVK.AutoSize = true;
			this.cbUStProvisionKVK.Text = "USt";
			this.cbUStProvisionKVK.TabIndex = 4;
			this.cbUStProvisionKVK.CheckedChanged += new System.EventHandler(this.cbUStAngebotsgebühr_CheckedChanged);
			// 
			// panelProvFix
			// 
			this.panelProvFix.Controls.Add(this.lbPlus44);
			this.panelProvFix.Controls.Add(this.lbProvisionFix);
			this.panelProvFix.Controls.Add(this.panelProvisionFix);
			this.panelProvFix.Controls.Add(this.lbEuro36);
			this.panelProvFix.Location = new System.Drawing.Point(6, 212);
			this.panelProvFix.Name = "panelProvFix";
			this.panelProvFix.Size = new System.Drawing.Size(238, 30);
			this.panelProvFix.TabIndex = 10;
			// 
			// lbPlus44
			// 
			this.lbPlus44.Location = new System.Drawing.Point(3, 3);
			this.lbPlus44.Name = "lbPlus44";
			this.lbPlus44.AutoSize = true;
			this.lbPlus44.Text = "+";
			this.lbPlus44.TabIndex = 0;
			// 
			// lbProvisionFix
			// 
			this.lbProvisionFix.Location = new System.Drawing.Point(22, 3);
			this.lbProvisionFix.Name = "lbProvisionFix";
			this.lbProvisionFix.AutoSize = true;
			this.lbProvisionFix.Text = "Fixe Provision";
			this.lbProvisionFix.TabIndex = 1;
			// 
			// panelProvisionFix
			// 
			this.panelProvisionFix.Controls.Add(this.tbProvisionFix);
			this.panelProvisionFix.Location = new System.Drawing.Point(132, 3);
			this.panelProvisionFix.Name = "panelProvisionFix";
			this.panelProvisionFix.Size = new System.Drawing.Size(84, 24);
			this.panelProvisionFix.BackColor = System.Drawing.SystemColors.Window;
			this.panelProvisionFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelProvisionFix.TabIndex = 2;
			// 
			// tbProvisionFix
			// 
			this.tbProvisionFix.Location = new System.Drawing.Point(2, 2);
			this.tbProvisionFix.Name = "tbProvisionFix";
			this.tbProvisionFix.Size = new System.Drawing.Size(80, 20);
			this.tbProvisionFix.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbProvisionFix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProvisionFix.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbProvisionFix.TabIndex = 0;
			this.tbProvisionFix.TextChanged += new System.EventHandler(this.tbGebühren_Changed);
			this.tbProvisionFix.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbProvisionFix.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbProvisionFix.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbEuro36
			// 
			this.lbEuro36.Location = new System.Drawing.Point(220, 3);
			this.lbEuro36.Name = "lbEuro36";
			this.lbEuro36.AutoSize = true;
			this.lbEuro36.Text = "€";
			this.lbEuro36.TabIndex = 3;
			// 
			// panelTransfer
			// 
			this.panelTransfer.Controls.Add(this.cbEnablePayPal);
			this.panelTransfer.Controls.Add(this.panelPayPal);
			this.panelTransfer.Location = new System.Drawing.Point(6, 246);
			this.panelTransfer.Name = "panelTransfer";
			this.panelTransfer.Size = new System.Drawing.Size(166, 30);
			this.panelTransfer.TabIndex = 11;
			this.panelTransfer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelTransfer_MouseClick);
			// 
			// cbEnablePayPal
			// 
			this.cbEnablePayPal.Location = new System.Drawing.Point(3, 3);
			this.cbEnablePayPal.Name = "cbEnablePayPal";
			this.cbEnablePayPal.Size = new System.Drawing.Size(72, 20);
			this.cbEnablePayPal.AutoSize = true;
			this.cbEnablePayPal.Text = "PayPal";
			this.cbEnablePayPal.ContextMenuStrip = this.contextMenuPresetPayPal;
			this.cbEnablePayPal.TabIndex = 0;
			this.cbEnablePayPal.CheckedChanged += new System.EventHandler(this.cbEnablePayPal_CheckedChanged);
			this.cbEnablePayPal.TextChanged += new System.EventHandler(this.cbEnablePayPal_TextChanged);
			// 
			// panelPayPal
			// 
			this.panelPayPal.Controls.Add(this.tbPayPal);
			this.panelPayPal.Location = new System.Drawing.Point(79, 3);
			this.panelPayPal.Name = "panelPayPal";
			this.panelPayPal.Size = new System.Drawing.Size(84, 24);
			this.panelPayPal.BackColor = System.Drawing.SystemColors.Window;
			this.panelPayPal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPayPal.TabIndex = 1;
			// 
			// tbPayPal
			// 
			this.tbPayPal.Location = new System.Drawing.Point(2, 2);
			this.tbPayPal.Name = "tbPayPal";
			this.tbPayPal.Size = new System.Drawing.Size(80, 20);
			this.tbPayPal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbPayPal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPayPal.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbPayPal.TabIndex = 0;
			this.tbPayPal.TextChanged += new System.EventHandler(this.tbPayPal_Changed);
			this.tbPayPal.Leave += new System.EventHandler(this.tbPayPal_Leave);
			this.tbPayPal.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbPayPal.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbPayPal.EnabledChanged += new System.EventHandler(this.tbEmbedded_EnabledChanged);
			// 
			// lbGleich3
			// 
			this.lbGleich3.Location = new System.Drawing.Point(6, 280);
			this.lbGleich3.Name = "lbGleich3";
			this.lbGleich3.AutoSize = true;
			this.lbGleich3.Text = "=";
			this.lbGleich3.TabIndex = 12;
			// 
			// lbGebühren
			// 
			this.lbGebühren.Location = new System.Drawing.Point(25, 280);
			this.lbGebühren.Name = "lbGebühren";
			this.lbGebühren.AutoSize = true;
			this.lbGebühren.Text = "Summe Gebühren";
			this.lbGebühren.TabIndex = 13;
			// 
			// panelGebühren
			// 
			this.panelGebühren.Controls.Add(this.tbGebühren);
			this.panelGebühren.Location = new System.Drawing.Point(135, 280);
			this.panelGebühren.Name = "panelGebühren";
			this.panelGebühren.Size = new System.Drawing.Size(84, 24);
			this.panelGebühren.BackColor = System.Drawing.SystemColors.Window;
			this.panelGebühren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelGebühren.TabIndex = 14;
			// 
			// tbGebühren
			// 
			this.tbGebühren.Location = new System.Drawing.Point(2, 2);
			this.tbGebühren.Name = "tbGebühren";
			this.tbGebühren.Size = new System.Drawing.Size(80, 20);
			this.tbGebühren.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbGebühren.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGebühren.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbGebühren.TabIndex = 0;
			this.tbGebühren.TextChanged += new System.EventHandler(this.tbGebühren_Changed);
			this.tbGebühren.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbGebühren.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// lbEuro29
			// 
			this.lbEuro29.Location = new System.Drawing.Point(223, 280);
			this.lbEuro29.Name = "lbEuro29";
			this.lbEuro29.AutoSize = true;
			this.lbEuro29.Text = "€";
			this.lbEuro29.TabIndex = 15;
			// 
			// panelVorgabe
			// 
			this.panelVorgabe.Controls.Add(this.pictureBoxVorgabe);
			this.panelVorgabe.Controls.Add(this.pboxCalc);
			this.panelVorgabe.Controls.Add(this.rbEinstellpreis);
			this.panelVorgabe.Controls.Add(this.lbEinstellpreis);
			this.panelVorgabe.Controls.Add(this.panelEinstellpreis);
			this.panelVorgabe.Controls.Add(this.lbEuroEinstellpreis);
			this.panelVorgabe.Controls.Add(this.trackBarEinstellpreis);
			this.panelVorgabe.Controls.Add(this.buttonCTB1);
			this.panelVorgabe.Controls.Add(this.rbVerkaufserlös);
			this.panelVorgabe.Controls.Add(this.lbVerkaufserlös);
			this.panelVorgabe.Controls.Add(this.panelVerkaufserlös);
			this.panelVorgabe.Controls.Add(this.lbEuroVerkaufserlös);
			this.panelVorgabe.Controls.Add(this.trackBarVerkaufserlös);
			this.panelVorgabe.Controls.Add(this.buttonCTB2);
			this.panelVorgabe.Controls.Add(this.rbUmsatzrendite);
			this.panelVorgabe.Controls.Add(this.lbUmsatzrendite);
			this.panelVorgabe.Controls.Add(this.panelUmsatzrendite);
			this.panelVorgabe.Controls.Add(this.lbProzentUmsatzrendite);
			this.panelVorgabe.Location = new System.Drawing.Point(3, 3);
			this.panelVorgabe.Name = "panelVorgabe";
			this.panelVorgabe.Size = new System.Drawing.Size(466, 148);
			this.panelVorgabe.TabIndex = 0;
			// 
			// pictureBoxVorgabe
			// 
			this.pictureBoxVorgabe.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxVorgabe.Name = "pictureBoxVorgabe";
			this.pictureBoxVorgabe.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxVorgabe.TabIndex = 0;
			this.pictureBoxVorgabe.MouseEnter += new System.EventHandler(this.pictureBoxVorgabe_MouseEnter);
			this.pictureBoxVorgabe.MouseLeave += new System.EventHandler(this.pictureBoxVorgabe_MouseLeave);
			this.pictureBoxVorgabe.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxVorgabe_MouseMove);
			// 
			// pboxCalc
			// 
			this.pboxCalc.Location = new System.Drawing.Point(23, 3);
			this.pboxCalc.Name = "pboxCalc";
			this.pboxCalc.Size = new System.Drawing.Size(16, 16);
			this.pboxCalc.ContextMenuStrip = this.contextMenuStripCalc;
			this.pboxCalc.TabIndex = 1;
			this.pboxCalc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pboxCalc_MouseClick);
			this.pboxCalc.MouseEnter += new System.EventHandler(this.pboxCalc_MouseEnter);
			this.pboxCalc.MouseLeave += new System.EventHandler(this.pboxCalc_MouseLeave);
			// 
			// rbEinstellpreis
			// 
			this.rbEinstellpreis.Location = new System.Drawing.Point(3, 23);
			this.rbEinstellpreis.Name = "rbEinstellpreis";
			this.rbEinstellpreis.Size = new System.Drawing.Size(18, 20);
			this.rbEinstellpreis.Text = "";
			this.rbEinstellpreis.ContextMenuStrip = this.contextMenuPresetPrice;
			this.rbEinstellpreis.TabIndex = 2;
			this.rbEinstellpreis.CheckedChanged += new System.EventHandler(this.rbEinstellpreis_CheckedChanged);
			this.rbEinstellpreis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbEinstellpreis_MouseDown);
			// 
			// lbEinstellpreis
			// 
			this.lbEinstellpreis.Location = new System.Drawing.Point(25, 23);
			this.lbEinstellpreis.Name = "lbEinstellpreis";
			this.lbEinstellpreis.AutoSize = true;
			this.lbEinstellpreis.Text = "Einstell&preis";
			this.lbEinstellpreis.ContextMenuStrip = this.contextMenuPresetPrice;
			this.lbEinstellpreis.TabIndex = 3;
			this.lbEinstellpreis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbEinstellpreis_MouseDown);
			this.lbEinstellpreis.TextChanged += new System.EventHandler(this.lbEinstellpreis_TextChanged);
			// 
			// panelEinstellpreis
			// 
			this.panelEinstellpreis.Controls.Add(this.tbEinstellpreis);
			this.panelEinstellpreis.Location = new System.Drawing.Point(128, 23);
			this.panelEinstellpreis.Name = "panelEinstellpreis";
			this.panelEinstellpreis.Size = new System.Drawing.Size(84, 24);
			this.panelEinstellpreis.BackColor = System.Drawing.SystemColors.Window;
			this.panelEinstellpreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelEinstellpreis.TabIndex = 4;
			// 
			// tbEinstellpreis
			// 
			this.tbEinstellpreis.Location = new System.Drawing.Point(2, 2);
			this.tbEinstellpreis.Name = "tbEinstellpreis";
			this.tbEinstellpreis.Size = new System.Drawing.Size(80, 20);
			this.tbEinstellpreis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbEinstellpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinstellpreis.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbEinstellpreis.TabIndex = 0;
			this.tbEinstellpreis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEinstellpreis_KeyPress);
			this.tbEinstellpreis.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbEinstellpreis.Leave += new System.EventHandler(this.tbEinstellpreis_Leave);
			this.tbEinstellpreis.TextChanged += new System.EventHandler(this.tbEinstellpreis_TextChanged);
			this.tbEinstellpreis.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbEinstellpreis.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbEinstellpreis.EnabledChanged += new System.EventHandler(this.tbVorgabe_EnabledChanged);
			// 
			// lbEuroEinstellpreis
			// 
			this.lbEuroEinstellpreis.Location = new System.Drawing.Point(216, 23);
			this.lbEuroEinstellpreis.Name = "lbEuroEinstellpreis";
			this.lbEuroEinstellpreis.AutoSize = true;
			this.lbEuroEinstellpreis.Text = "€";
			this.lbEuroEinstellpreis.TabIndex = 5;
			// 
			// trackBarEinstellpreis
			// 
			this.trackBarEinstellpreis.Location = new System.Drawing.Point(235, 23);
			this.trackBarEinstellpreis.Name = "trackBarEinstellpreis";
			this.trackBarEinstellpreis.Size = new System.Drawing.Size(200, 45);
			this.trackBarEinstellpreis.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarEinstellpreis.Maximum = 100;
			this.trackBarEinstellpreis.TabIndex = 6;
			this.trackBarEinstellpreis.Enter += new System.EventHandler(this.trackBarEinstellpreis_Enter);
			this.trackBarEinstellpreis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.trackBarEinstellpreis_KeyPress);
			this.trackBarEinstellpreis.Leave += new System.EventHandler(this.trackBarEinstellpreis_Leave);
			this.trackBarEinstellpreis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarEinstellpreis_MouseDown);
			this.trackBarEinstellpreis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarEinstellpreis_MouseUp);
			this.trackBarEinstellpreis.Scroll += new System.EventHandler(this.trackBarEinstellpreis_Scroll);
			// 
			// buttonCTB1
			// 
			this.buttonCTB1.Location = new System.Drawing.Point(439, 23);
			this.buttonCTB1.Name = "buttonCTB1";
			this.buttonCTB1.Size = new System.Drawing.Size(24, 23);
			this.buttonCTB1.Text = ">";
			this.buttonCTB1.TabIndex = 7;
			this.buttonCTB1.Click += new System.EventHandler(this.buttonCTB1_Click);
			this.buttonCTB1.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonCTB1.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCTB1.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// rbVerkaufserlös
			// 
			this.rbVerkaufserlös.Location = new System.Drawing.Point(3, 72);
			this.rbVerkaufserlös.Name = "rbVerkaufserlös";
			this.rbVerkaufserlös.Size = new System.Drawing.Size(18, 20);
			this.rbVerkaufserlös.Text = "";
			this.rbVerkaufserlös.ContextMenuStrip = this.contextMenuPresetPrice;
			this.rbVerkaufserlös.TabIndex = 8;
			this.rbVerkaufserlös.CheckedChanged += new System.EventHandler(this.rbEinstellpreis_CheckedChanged);
			this.rbVerkaufserlös.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbEinstellpreis_MouseDown);
			// 
			// lbVerkaufserlös
			// 
			this.lbVerkaufserlös.Location = new System.Drawing.Point(25, 72);
			this.lbVerkaufserlös.Name = "lbVerkaufserlös";
			this.lbVerkaufserlös.AutoSize = true;
			this.lbVerkaufserlös.Text = "Verkaufserlös";
			this.lbVerkaufserlös.ContextMenuStrip = this.contextMenuPresetPrice;
			this.lbVerkaufserlös.TabIndex = 9;
			this.lbVerkaufserlös.TextChanged += new System.EventHandler(this.lbVerkaufserlös_TextChanged);
			this.lbVerkaufserlös.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbEinstellpreis_MouseDown);
			// 
			// panelVerkaufserlös
			// 
			this.panelVerkaufserlös.Controls.Add(this.tbVerkaufserlös);
			this.panelVerkaufserlös.Location = new System.Drawing.Point(128, 72);
			this.panelVerkaufserlös.Name = "panelVerkaufserlös";
			this.panelVerkaufserlös.Size = new System.Drawing.Size(84, 24);
			this.panelVerkaufserlös.BackColor = System.Drawing.SystemColors.Window;
			this.panelVerkaufserlös.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVerkaufserlös.TabIndex = 10;
			// 
			// tbVerkaufserlös
			// 
			this.tbVerkaufserlös.Location = new System.Drawing.Point(2, 2);
			this.tbVerkaufserlös.Name = "tbVerkaufserlös";
			this.tbVerkaufserlös.Size = new System.Drawing.Size(80, 20);
			this.tbVerkaufserlös.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbVerkaufserlös.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVerkaufserlös.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbVerkaufserlös.TabIndex = 0;
			this.tbVerkaufserlös.Enter += new System.EventHandler(this.tbVerkaufserlös_Enter);
			this.tbVerkaufserlös.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbVerkaufserlös.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVerkaufserlös_KeyPress);
			this.tbVerkaufserlös.Leave += new System.EventHandler(this.tbVerkaufserlös_Leave);
			this.tbVerkaufserlös.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbVerkaufserlös_MouseDown);
			this.tbVerkaufserlös.TextChanged += new System.EventHandler(this.tbVerkaufserlös_TextChanged);
			this.tbVerkaufserlös.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbVerkaufserlös.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbVerkaufserlös.EnabledChanged += new System.EventHandler(this.tbVorgabe_EnabledChanged);
			// 
			// lbEuroVerkaufserlös
			// 
			this.lbEuroVerkaufserlös.Location = new System.Drawing.Point(216, 72);
			this.lbEuroVerkaufserlös.Name = "lbEuroVerkaufserlös";
			this.lbEuroVerkaufserlös.AutoSize = true;
			this.lbEuroVerkaufserlös.Text = "€";
			this.lbEuroVerkaufserlös.TabIndex = 11;
			// 
			// trackBarVerkaufserlös
			// 
			this.trackBarVerkaufserlös.Location = new System.Drawing.Point(235, 72);
			this.trackBarVerkaufserlös.Name = "trackBarVerkaufserlös";
			this.trackBarVerkaufserlös.Size = new System.Drawing.Size(200, 45);
			this.trackBarVerkaufserlös.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarVerkaufserlös.Maximum = 100;
			this.trackBarVerkaufserlös.TabIndex = 12;
			this.trackBarVerkaufserlös.Enter += new System.EventHandler(this.trackBarVerkaufserlös_Enter);
			this.trackBarVerkaufserlös.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.trackBarVerkaufserlös_KeyPress);
			this.trackBarVerkaufserlös.Leave += new System.EventHandler(this.trackBarVerkaufserlös_Leave);
			this.trackBarVerkaufserlös.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarVerkaufserlös_MouseDown);
			this.trackBarVerkaufserlös.Scroll += new System.EventHandler(this.trackBarVerkaufserlös_Scroll);
			this.trackBarVerkaufserlös.ValueChanged += new System.EventHandler(this.trackBarVerkaufserlös_ValueChanged);
			// 
			// buttonCTB2
			// 
			this.buttonCTB2.Location = new System.Drawing.Point(439, 72);
			this.buttonCTB2.Name = "buttonCTB2";
			this.buttonCTB2.Size = new System.Drawing.Size(24, 23);
			this.buttonCTB2.Text = ">";
			this.buttonCTB2.TabIndex = 13;
			this.buttonCTB2.Click += new System.EventHandler(this.buttonCTB2_Click);
			this.buttonCTB2.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonCTB2.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCTB2.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// rbUmsatzrendite
			// 
			this.rbUmsatzrendite.Location = new System.Drawing.Point(3, 121);
			this.rbUmsatzrendite.Name = "rbUmsatzrendite";
			this.rbUmsatzrendite.Size = new System.Drawing.Size(18, 20);
			this.rbUmsatzrendite.Text = "";
			this.rbUmsatzrendite.ContextMenuStrip = this.contextMenuPresetPrice;
			this.rbUmsatzrendite.TabIndex = 14;
			this.rbUmsatzrendite.CheckedChanged += new System.EventHandler(this.rbEinstellpreis_CheckedChanged);
			this.rbUmsatzrendite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbEinstellpreis_MouseDown);
			// 
			// lbUmsatzrendite
			// 
			this.lbUmsatzrendite.Location = new System.Drawing.Point(25, 121);
			this.lbUmsatzrendite.Name = "lbUmsatzrendite";
			this.lbUmsatzrendite.AutoSize = true;
			this.lbUmsatzrendite.Text = "U&msatzrendite";
			this.lbUmsatzrendite.ContextMenuStrip = this.contextMenuPresetPrice;
			this.lbUmsatzrendite.TabIndex = 15;
			this.lbUmsatzrendite.TextChanged += new System.EventHandler(this.lbUmsatzrendite_TextChanged);
			this.lbUmsatzrendite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbEinstellpreis_MouseDown);
			// 
			// panelUmsatzrendite
			// 
			this.panelUmsatzrendite.Controls.Add(this.tbUmsatzrendite);
			this.panelUmsatzrendite.Location = new System.Drawing.Point(128, 121);
			this.panelUmsatzrendite.Name = "panelUmsatzrendite";
			this.panelUmsatzrendite.Size = new System.Drawing.Size(84, 24);
			this.panelUmsatzrendite.BackColor = System.Drawing.SystemColors.Window;
			this.panelUmsatzrendite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelUmsatzrendite.TabIndex = 16;
			// 
			// tbUmsatzrendite
			// 
			this.tbUmsatzrendite.Location = new System.Drawing.Point(2, 2);
			this.tbUmsatzrendite.Name = "tbUmsatzrendite";
			this.tbUmsatzrendite.Size = new System.Drawing.Size(80, 20);
			this.tbUmsatzrendite.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbUmsatzrendite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbUmsatzrendite.ContextMenuStrip = this.contextMenuStripTextbox;
			this.tbUmsatzrendite.TabIndex = 0;
			this.tbUmsatzrendite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUmsatzrendite_KeyPress);
			this.tbUmsatzrendite.ReadOnlyChanged += new System.EventHandler(this.textBox_ReadOnlyChanged);
			this.tbUmsatzrendite.Leave += new System.EventHandler(this.tbUmsatzrendite_Leave);
			this.tbUmsatzrendite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbUmsatzrendite_MouseDown);
			this.tbUmsatzrendite.MouseEnter += new System.EventHandler(this.tbUmsatzrendite_MouseEnter);
			this.tbUmsatzrendite.TextChanged += new System.EventHandler(this.tbUmsatzrendite_TextChanged);
			this.tbUmsatzrendite.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbUmsatzrendite.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbUmsatzrendite.EnabledChanged += new System.EventHandler(this.tbVorgabe_EnabledChanged);
			// 
			// lbProzentUmsatzrendite
			// 
			this.lbProzentUmsatzrendite.Location = new System.Drawing.Point(216, 121);
			this.lbProzentUmsatzrendite.Name = "lbProzentUmsatzrendite";
			this.lbProzentUmsatzrendite.AutoSize = true;
			this.lbProzentUmsatzrendite.Text = "%";
			this.lbProzentUmsatzrendite.TabIndex = 17;
			// 
			// panelNavi
			// 
			this.panelNavi.Controls.Add(this.toolStripNavi);
			this.panelNavi.Location = new System.Drawing.Point(3, 155);
			this.panelNavi.Name = "panelNavi";
			this.panelNavi.Size = new System.Drawing.Size(206, 31);
			this.panelNavi.TabIndex = 1;
			// 
			// toolStripNavi
			// 
			this.toolStripNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonLeftmost,
			this.toolStripButtonLeft,
			this.toolStripSeparator9,
			this.toolStripNaviPos,
			this.toolStripSeparator10,
			this.toolStripButtonRight,
			this.toolStripButtonRightmost});
			this.toolStripNavi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripNavi.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripNavi.Name = "toolStripNavi";
			this.toolStripNavi.ContextMenuStrip = this.contextMenuStripNavi;
			this.toolStripNavi.TabIndex = 0;
			// 
			// panelSpeichern
			// 
			this.panelSpeichern.Controls.Add(this.buttonTabelle);
			this.panelSpeichern.Controls.Add(this.buttonSpeichern);
			this.panelSpeichern.Controls.Add(this.buttonCalcFolder);
			this.panelSpeichern.Location = new System.Drawing.Point(213, 155);
			this.panelSpeichern.Name = "panelSpeichern";
			this.panelSpeichern.Size = new System.Drawing.Size(321, 29);
			this.panelSpeichern.TabIndex = 2;
			// 
			// buttonTabelle
			// 
			this.buttonTabelle.Location = new System.Drawing.Point(3, 3);
			this.buttonTabelle.Name = "buttonTabelle";
			this.buttonTabelle.Size = new System.Drawing.Size(90, 23);
			this.buttonTabelle.Text = "Tabelle";
			this.buttonTabelle.TabIndex = 0;
			this.buttonTabelle.Click += new System.EventHandler(this.buttonTabelle_Click);
			this.buttonTabelle.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonTabelle.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonTabelle.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// buttonSpeichern
			// 
			this.buttonSpeichern.Location = new System.Drawing.Point(97, 3);
			this.buttonSpeichern.Name = "buttonSpeichern";
			this.buttonSpeichern.Size = new System.Drawing.Size(90, 23);
			this.buttonSpeichern.Text = "Speichern";
			this.buttonSpeichern.TabIndex = 1;
			this.buttonSpeichern.Click += new System.EventHandler(this.buttonSpeichern_Click);
			this.buttonSpeichern.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonSpeichern.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonSpeichern.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// buttonCalcFolder
			// 
			this.buttonCalcFolder.Location = new System.Drawing.Point(191, 3);
			this.buttonCalcFolder.Name = "buttonCalcFolder";
			this.buttonCalcFolder.Size = new System.Drawing.Size(127, 23);
			this.buttonCalcFolder.Text = "Kalkulationsliste";
			this.buttonCalcFolder.TabIndex = 2;
			this.buttonCalcFolder.Click += new System.EventHandler(this.buttonCalcFolder_Click);
			this.buttonCalcFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonCalcFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCalcFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// graphicBox
			// 
			this.graphicBox.Location = new System.Drawing.Point(3, 190);
			this.graphicBox.Name = "graphicBox";
			this.graphicBox.Size = new System.Drawing.Size(420, 220);
			this.graphicBox.BackColor = System.Drawing.Color.White;
			this.graphicBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.graphicBox.ContextMenuStrip = this.contextMenuStripCurve;
			this.graphicBox.TabIndex = 3;
			this.graphicBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.graphicBox_MouseDoubleClick);
			this.graphicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.graphicBox_MouseDown);
			this.graphicBox.MouseEnter += new System.EventHandler(this.graphicBox_MouseEnter);
			this.graphicBox.MouseLeave += new System.EventHandler(this.graphicBox_MouseLeave);
			this.graphicBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.graphicBox_MouseMove);
			this.graphicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.graphicBox_MouseUp);
			// 
			// panelUpDown
			// 
			this.panelUpDown.Controls.Add(this.buttonUp);
			this.panelUpDown.Controls.Add(this.buttonDown);
			this.panelUpDown.Location = new System.Drawing.Point(427, 190);
			this.panelUpDown.Name = "panelUpDown";
			this.panelUpDown.Size = new System.Drawing.Size(30, 56);
			this.panelUpDown.TabIndex = 4;
			this.panelUpDown.VisibleChanged += new System.EventHandler(this.panelUpDown_VisibleChanged);
			// 
			// buttonUp
			// 
			this.buttonUp.Location = new System.Drawing.Point(3, 3);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(24, 23);
			this.buttonUp.Text = "▲";
			this.buttonUp.TabIndex = 0;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			this.buttonUp.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonUp.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonUp.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// buttonDown
			// 
			this.buttonDown.Location = new System.Drawing.Point(3, 30);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(24, 23);
			this.buttonDown.Text = "▼";
			this.buttonDown.TabIndex = 1;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			this.buttonDown.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonDown.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonDown.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			// 
			// lbHints
			// 
			this.lbHints.Location = new System.Drawing.Point(3, 414);
			this.lbHints.Name = "lbHints";
			this.lbHints.Size = new System.Drawing.Size(430, 40);
			this.lbHints.ForeColor = System.Drawing.Color.DarkBlue;
			this.lbHints.Text = "";
			this.lbHints.TabIndex = 5;
			this.lbHints.Click += new System.EventHandler(this.lbHints_Click);
			this.lbHints.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lbHints_HelpRequested);
			this.lbHints.TextChanged += new System.EventHandler(this.lbHints_TextChanged);
			this.lbHints.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
			// 
			// lbFormel
			// 
			this.lbFormel.Location = new System.Drawing.Point(3, 458);
			this.lbFormel.Name = "lbFormel";
			this.lbFormel.Size = new System.Drawing.Size(430, 40);
			this.lbFormel.Text = "";
			this.lbFormel.TabIndex = 6;
			// 
			// labelRetro
			// 
			this.labelRetro.Location = new System.Drawing.Point(3, 502);
			this.labelRetro.Name = "labelRetro";
			this.labelRetro.Size = new System.Drawing.Size(430, 40);
			this.labelRetro.Visible = false;
			this.labelRetro.Text = "";
			this.labelRetro.TabIndex = 7;
			// 
			// panelNote
			// 
			this.panelNote.Controls.Add(this.tbNote);
			this.panelNote.Location = new System.Drawing.Point(3, 546);
			this.panelNote.Name = "panelNote";
			this.panelNote.Size = new System.Drawing.Size(444, 64);
			this.panelNote.BackColor = System.Drawing.SystemColors.Window;
			this.panelNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNote.TabIndex = 8;
			// 
			// tbNote
			// 
			this.tbNote.Location = new System.Drawing.Point(2, 2);
			this.tbNote.Name = "tbNote";
			this.tbNote.Size = new System.Drawing.Size(440, 60);
			this.tbNote.Multiline = true;
			this.tbNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbNote.ContextMenuStrip = this.contextMenuStripNote;
			this.tbNote.ContextMenuStrip = this.contextMenuStripNote;
			this.tbNote.TabIndex = 0;
			this.tbNote.Enter += new System.EventHandler(this.tbNote_Enter);
			this.tbNote.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbNote_MouseUp);
			this.tbNote.TextChanged += new System.EventHandler(this.tbNote_TextChanged);
			// 
			// cbEnableToolTips
			// 
			this.cbEnableToolTips.Location = new System.Drawing.Point(3, 614);
			this.cbEnableToolTips.Name = "cbEnableToolTips";
			this.cbEnableToolTips.Size = new System.Drawing.Size(86, 20);
			this.cbEnableToolTips.AutoSize = true;
			this.cbEnableToolTips.Text = "Tooltips";
			this.cbEnableToolTips.TabIndex = 9;
			this.cbEnableToolTips.CheckedChanged += new System.EventHandler(this.cbEnableToolTips_CheckedChanged);
			// 
			// cbShowProvs
			// 
			this.cbShowProvs.Location = new System.Drawing.Point(93, 614);
			this.cbShowProvs.Name = "cbShowProvs";
			this.cbShowProvs.Size = new System.Drawing.Size(212, 20);
			this.cbShowProvs.AutoSize = true;
			this.cbShowProvs.Text = "Provisionsgrenzen anzeigen";
			this.cbShowProvs.TabIndex = 10;
			this.cbShowProvs.CheckedChanged += new System.EventHandler(this.cbShowProvs_CheckedChanged);
			// 
			// lbOhneGewähr
			// 
			this.lbOhneGewähr.Location = new System.Drawing.Point(309, 614);
			this.lbOhneGewähr.Name = "lbOhneGewähr";
			this.lbOhneGewähr.AutoSize = true;
			this.lbOhneGewähr.Text = "Alle Angaben ohne Gewähr";
			this.lbOhneGewähr.TabIndex = 11;
			// 
			// cbTrap
			// 
			this.cbTrap.Location = new System.Drawing.Point(-30, -30);
			this.cbTrap.Name = "cbTrap";
			this.cbTrap.Size = new System.Drawing.Size(18, 20);
			this.cbTrap.Text = "";
			this.cbTrap.TabIndex = 12;
			// 
			// groupBox1
			// 
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Visible = false;
			this.groupBox1.TabIndex = 3;
			// 
			// groupBox2
			// 
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Visible = false;
			this.groupBox2.TabIndex = 4;
			// 
			// groupBox_up
			// 
			this.groupBox_up.Name = "groupBox_up";
			this.groupBox_up.Visible = false;
			this.groupBox_up.TabIndex = 5;
			// 
			// groupBox_up_ep
			// 
			this.groupBox_up_ep.Name = "groupBox_up_ep";
			this.groupBox_up_ep.Visible = false;
			this.groupBox_up_ep.TabIndex = 6;
			// 
			// groupBox_up_ve
			// 
			this.groupBox_up_ve.Name = "groupBox_up_ve";
			this.groupBox_up_ve.Visible = false;
			this.groupBox_up_ve.TabIndex = 7;
			// 
			// groupBox125_up
			// 
			this.groupBox125_up.Name = "groupBox125_up";
			this.groupBox125_up.Visible = false;
			this.groupBox125_up.TabIndex = 8;
			// 
			// groupBox125_up_ve
			// 
			this.groupBox125_up_ve.Name = "groupBox125_up_ve";
			this.groupBox125_up_ve.Visible = false;
			this.groupBox125_up_ve.TabIndex = 9;
			// 
			// groupBox125_up_ep
			// 
			this.groupBox125_up_ep.Name = "groupBox125_up_ep";
			this.groupBox125_up_ep.Visible = false;
			this.groupBox125_up_ep.TabIndex = 10;
			// 
			// groupBox_up_retro
			// 
			this.groupBox_up_retro.Name = "groupBox_up_retro";
			this.groupBox_up_retro.Visible = false;
			this.groupBox_up_retro.TabIndex = 11;
			// 
			// groupBox_up_ve_retro
			// 
			this.groupBox_up_ve_retro.Name = "groupBox_up_ve_retro";
			this.groupBox_up_ve_retro.Visible = false;
			this.groupBox_up_ve_retro.TabIndex = 12;
			// 
			// groupBox_up_ep_retro
			// 
			this.groupBox_up_ep_retro.Name = "groupBox_up_ep_retro";
			this.groupBox_up_ep_retro.Visible = false;
			this.groupBox_up_ep_retro.TabIndex = 13;
			// 
			// groupBox125_up_retro
			// 
			this.groupBox125_up_retro.Name = "groupBox125_up_retro";
			this.groupBox125_up_retro.Visible = false;
			this.groupBox125_up_retro.TabIndex = 14;
			// 
			// groupBox125_up_ep_retro
			// 
			this.groupBox125_up_ep_retro.Name = "groupBox125_up_ep_retro";
			this.groupBox125_up_ep_retro.Visible = false;
			this.groupBox125_up_ep_retro.TabIndex = 15;
			// 
			// groupBox125_up_ve_retro
			// 
			this.groupBox125_up_ve_retro.Name = "groupBox125_up_ve_retro";
			this.groupBox125_up_ve_retro.Visible = false;
			this.groupBox125_up_ve_retro.TabIndex = 16;
			// 
			// pboxRetro
			// 
			this.pboxRetro.Name = "pboxRetro";
			this.pboxRetro.Visible = false;
			this.pboxRetro.TabIndex = 17;
			// 
			// pboxProg
			// 
			this.pboxProg.Name = "pboxProg";
			this.pboxProg.Visible = false;
			this.pboxProg.TabIndex = 18;
			// 
			// pboxIdle
			// 
			this.pboxIdle.Name = "pboxIdle";
			this.pboxIdle.Visible = false;
			this.pboxIdle.TabIndex = 19;
			// 
			// pboxIdle125
			// 
			this.pboxIdle125.Name = "pboxIdle125";
			this.pboxIdle125.Visible = false;
			this.pboxIdle125.TabIndex = 20;
			// 
			// pboxProg125
			// 
			this.pboxProg125.Name = "pboxProg125";
			this.pboxProg125.Visible = false;
			this.pboxProg125.TabIndex = 21;
			// 
			// pboxRetro125
			// 
			this.pboxRetro125.Name = "pboxRetro125";
			this.pboxRetro125.Visible = false;
			this.pboxRetro125.TabIndex = 22;
			// 
			// labelMask1
			// 
			this.labelMask1.Name = "labelMask1";
			this.labelMask1.AutoSize = true;
			this.labelMask1.Visible = false;
			this.labelMask1.BackColor = System.Drawing.SystemColors.Control;
			this.labelMask1.TabIndex = 23;
			// 
			// toolStripMenuItemFile
			// 
			this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemImport,
			this.toolStripItemExport,
			this.toolStripSeparator4,
			this.toolStripItemAutoCalculate,
			this.toolStripItemSaveAsCSV,
			this.toolStripSeparator12,
			this.toolStripItemScaleDataImport,
			this.toolStripItemScaleDataExport,
			this.toolStripSeparator6,
			this.toolStripImportShipProfile,
			this.toolStripExportShipProfile,
			this.toolStripSeparator1,
			this.toolStripItemPrint,
			this.toolStripSeparator5,
			this.toolStripItemQuit});
			this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
			this.toolStripMenuItemFile.Text = "&Datei";
			this.toolStripMenuItemFile.DropDownClosed += new System.EventHandler(this.toolStripMenuItemFile_DropDownClosed);
			this.toolStripMenuItemFile.DropDownOpening += new System.EventHandler(this.toolStripMenuItemFile_DropDownOpening);
			this.toolStripMenuItemFile.MouseEnter += new System.EventHandler(this.menuStripItem_MouseEnter);
			this.toolStripMenuItemFile.MouseLeave += new System.EventHandler(this.menuStripItem_MouseLeave);
			// 
			// toolStripMenuItemNew
			// 
			this.toolStripMenuItemNew.Name = "toolStripMenuItemNew";
			this.toolStripMenuItemNew.Text = "&Neu";
			this.toolStripMenuItemNew.Click += new System.EventHandler(this.buttonNeu_Click);
			this.toolStripMenuItemNew.MouseEnter += new System.EventHandler(this.menuStripItem_MouseEnter);
			this.toolStripMenuItemNew.MouseLeave += new System.EventHandler(this.menuStripItem_MouseLeave);
			// 
			// toolStripMenuItemFolderSetup
			// 
			this.toolStripMenuItemFolderSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemNewFolder,
			this.toolStripMenuItemOrganize,
			this.toolStripSeparator28,
			this.toolStripItemChangeProfile,
			this.toolStripItemChangeEbayCategories,
			this.toolStripItemChangeAmazonCategory,
			this.toolStripSeparator30,
			this.toolStripItemChangeCalcBase,
			this.toolStripSeparator32,
			this.toolStripItemApplyPriceRules,
			this.toolStripItemCalcWithFreeShipChargeThreshold});
			this.toolStripMenuItemFolderSetup.Name = "toolStripMenuItemFolderSetup";
			this.toolStripMenuItemFolderSetup.Text = "&Ordner";
			this.toolStripMenuItemFolderSetup.DropDownClosed += new System.EventHandler(this.toolStripMenuItemFolderSetup_DropDownClosed);
			this.toolStripMenuItemFolderSetup.DropDownOpening += new System.EventHandler(this.toolStripMenuItemFolderSetup_DropDownOpening);
			this.toolStripMenuItemFolderSetup.MouseEnter += new System.EventHandler(this.menuStripItem_MouseEnter);
			this.toolStripMenuItemFolderSetup.MouseLeave += new System.EventHandler(this.menuStripItem_MouseLeave);
			// 
			// toolStripMenuItemSetup
			// 
			this.toolStripMenuItemSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemSetup,
			this.toolStripSeparator8,
			this.toolStripItemVersandprofil,
			this.toolStripSeparatorPremium5,
			this.toolStripItemMassCalc});
			this.toolStripMenuItemSetup.Name = "toolStripMenuItemSetup";
			this.toolStripMenuItemSetup.Text = "&Einstellungen";
			this.toolStripMenuItemSetup.DropDownClosed += new System.EventHandler(this.toolStripMenuItemSetup_DropDownClosed);
			this.toolStripMenuItemSetup.DropDownOpening += new System.EventHandler(this.toolStripMenuItemSetup_DropDownOpening);
			this.toolStripMenuItemSetup.MouseEnter += new System.EventHandler(this.menuStripItem_MouseEnter);
			this.toolStripMenuItemSetup.MouseLeave += new System.EventHandler(this.menuStripItem_MouseLeave);
			// 
			// toolStripMenuItemHelp
			// 
			this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemHelp,
			this.toolStripItemHelpSearch,
			this.toolStripSeparator3,
			this.toolStripItemLicence,
			this.toolStripItemRegistration,
			this.toolStripItemUpdate,
			this.toolStripItemUpdateInfo,
			this.toolStripItemVersionHistory,
			this.toolStripSeparator2,
			this.toolStripItemWebsite,
			this.toolStripItemMemoryUsage,
			this.toolStripSeparator24,
			this.toolStripItemInfo});
			this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
			this.toolStripMenuItemHelp.Text = "&Hilfe";
			this.toolStripMenuItemHelp.DropDownClosed += new System.EventHandler(this.toolStripMenuItemHelp_DropDownClosed);
			this.toolStripMenuItemHelp.DropDownOpening += new System.EventHandler(this.toolStripMenuItemHelp_DropDownOpening);
			this.toolStripMenuItemHelp.MouseEnter += new System.EventHandler(this.menuStripItem_MouseEnter);
			this.toolStripMenuItemHelp.MouseLeave += new System.EventHandler(this.menuStripItem_MouseLeave);
			// 
			// toolStripMenuItemContextHelp
			// 
			this.toolStripMenuItemContextHelp.Name = "toolStripMenuItemContextHelp";
			this.toolStripMenuItemContextHelp.Text = "?";
			this.toolStripMenuItemContextHelp.Click += new System.EventHandler(this.toolStripMenuItemContextHelp_Click);
			this.toolStripMenuItemContextHelp.MouseEnter += new System.EventHandler(this.menuStripItem_MouseEnter);
			this.toolStripMenuItemContextHelp.MouseLeave += new System.EventHandler(this.menuStripItem_MouseLeave);
			// 
			// toolStripItemImport
			// 
			this.toolStripItemImport.Name = "toolStripItemImport";
			this.toolStripItemImport.Text = "Importieren...";
			this.toolStripItemImport.ToolTipText = "Importiert Datensätze mit Filteroption";
			this.toolStripItemImport.Click += new System.EventHandler(this.toolStripItemImport_Click);
			this.toolStripItemImport.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemImport.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripItemExport
			// 
			this.toolStripItemExport.Name = "toolStripItemExport";
			this.toolStripItemExport.Text = "Exportieren...";
			this.toolStripItemExport.Click += new System.EventHandler(this.toolStripItemExport_Click);
			this.toolStripItemExport.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemExport.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// toolStripItemAutoCalculate
			// 
			this.toolStripItemAutoCalculate.Name = "toolStripItemAutoCalculate";
			this.toolStripItemAutoCalculate.Text = "Angebotsliste kalkulieren...";
			this.toolStripItemAutoCalculate.ToolTipText = "Angebotsliste im csv-Format importieren und kalkulieren";
			this.toolStripItemAutoCalculate.Click += new System.EventHandler(this.toolStripItemAutoCalculate_Click);
			this.toolStripItemAutoCalculate.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemAutoCalculate.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripItemSaveAsCSV
			// 
			this.toolStripItemSaveAsCSV.Name = "toolStripItemSaveAsCSV";
			this.toolStripItemSaveAsCSV.Text = "Datenfelder als csv speichern...";
			this.toolStripItemSaveAsCSV.ToolTipText = "Speichert wählbare Datenfelder aller\nDatensätze eines Ordners im csv-Format";
			this.toolStripItemSaveAsCSV.Click += new System.EventHandler(this.toolStripItemSaveAsCSV_Click);
			this.toolStripItemSaveAsCSV.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemSaveAsCSV.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			// 
			// toolStripItemScaleDataImport
			// 
			this.toolStripItemScaleDataImport.Name = "toolStripItemScaleDataImport";
			this.toolStripItemScaleDataImport.Text = "Staffelvorlagen importieren...";
			this.toolStripItemScaleDataImport.ToolTipText = "importiert Staffelvorlagen (xml- oder csv-Datei)";
			this.toolStripItemScaleDataImport.Click += new System.EventHandler(this.toolStripItemScaleDataImport_Click);
			this.toolStripItemScaleDataImport.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemScaleDataImport.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripItemScaleDataExport
			// 
			this.toolStripItemScaleDataExport.Name = "toolStripItemScaleDataExport";
			this.toolStripItemScaleDataExport.Text = "Staffelvorlagen exportieren...";
			this.toolStripItemScaleDataExport.ToolTipText = "speichert Staffelvorlagen in eine xml- oder csv-Datei";
			this.toolStripItemScaleDataExport.Click += new System.EventHandler(this.toolStripItemScaleDataExport_Click);
			this.toolStripItemScaleDataExport.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemScaleDataExport.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			// 
			// toolStripImportShipProfile
			// 
			this.toolStripImportShipProfile.Name = "toolStripImportShipProfile";
			this.toolStripImportShipProfile.Text = "Versandkostenprofile importieren...";
			this.toolStripImportShipProfile.ToolTipText = "importiert Versandkostenprofile (xml- oder csv-Datei)";
			this.toolStripImportShipProfile.Click += new System.EventHandler(this.toolStripImportShipProfile_Click);
			this.toolStripImportShipProfile.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripImportShipProfile.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripExportShipProfile
			// 
			this.toolStripExportShipProfile.Name = "toolStripExportShipProfile";
			this.toolStripExportShipProfile.Text = "Versandkostenprofile exportieren...";
			this.toolStripExportShipProfile.ToolTipText = "speichert Versandkostenprofile in eine xml- oder csv-Datei";
			this.toolStripExportShipProfile.Click += new System.EventHandler(this.toolStripExportShipProfile_Click);
			this.toolStripExportShipProfile.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripExportShipProfile.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolStripItemPrint
			// 
			this.toolStripItemPrint.Name = "toolStripItemPrint";
			this.toolStripItemPrint.Text = "Drucken...";
			this.toolStripItemPrint.ToolTipText = "Fotoabzug von diesem Anwendungsfenster drucken";
			this.toolStripItemPrint.Click += new System.EventHandler(this.toolStripItemPrint_Click);
			this.toolStripItemPrint.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemPrint.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// toolStripItemQuit
			// 
			this.toolStripItemQuit.Name = "toolStripItemQuit";
			this.toolStripItemQuit.Text = "&Beenden";
			this.toolStripItemQuit.ToolTipText = "Programm schließen";
			this.toolStripItemQuit.Click += new System.EventHandler(this.toolStripItemQuit_Click);
			this.toolStripItemQuit.MouseEnter += new System.EventHandler(this.toolStripMenuFileItem_MouseEnter);
			this.toolStripItemQuit.MouseLeave += new System.EventHandler(this.toolStripMenuFileItem_MouseLeave);
			// 
			// toolStripMenuItemNewFolder
			// 
			this.toolStripMenuItemNewFolder.Name = "toolStripMenuItemNewFolder";
			this.toolStripMenuItemNewFolder.Text = "Neuer Ordner...";
			this.toolStripMenuItemNewFolder.Click += new System.EventHandler(this.toolStripMenuItemNewFolder_Click);
			this.toolStripMenuItemNewFolder.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripMenuItemNewFolder.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripMenuItemOrganize
			// 
			this.toolStripMenuItemOrganize.Name = "toolStripMenuItemOrganize";
			this.toolStripMenuItemOrganize.Text = "Ordner organisieren...";
			this.toolStripMenuItemOrganize.Click += new System.EventHandler(this.toolStripMenuItemOrganize_Click);
			this.toolStripMenuItemOrganize.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripMenuItemOrganize.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripSeparator28
			// 
			this.toolStripSeparator28.Name = "toolStripSeparator28";
			// 
			// toolStripItemChangeProfile
			// 
			this.toolStripItemChangeProfile.Name = "toolStripItemChangeProfile";
			this.toolStripItemChangeProfile.Text = "Versandkostenprofil ändern...";
			this.toolStripItemChangeProfile.Click += new System.EventHandler(this.toolStripItemChangeProfile_Click);
			this.toolStripItemChangeProfile.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripItemChangeProfile.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripItemChangeEbayCategories
			// 
			this.toolStripItemChangeEbayCategories.Name = "toolStripItemChangeEbayCategories";
			this.toolStripItemChangeEbayCategories.Text = "eBay Kategorien ändern...";
			this.toolStripItemChangeEbayCategories.ToolTipText = "eBay Kategorien ändern im gesamten Ordner";
			this.toolStripItemChangeEbayCategories.Click += new System.EventHandler(this.toolStripItemChangeEbayCategories_Click);
			this.toolStripItemChangeEbayCategories.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripItemChangeEbayCategories.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripItemChangeAmazonCategory
			// 
			this.toolStripItemChangeAmazonCategory.Name = "toolStripItemChangeAmazonCategory";
			this.toolStripItemChangeAmazonCategory.Text = "Amazon Kategorie ändern...";
			this.toolStripItemChangeAmazonCategory.ToolTipText = "Amazon Kategorie ändern im gesamten Ordner";
			this.toolStripItemChangeAmazonCategory.Click += new System.EventHandler(this.toolStripItemChangeAmazonCategory_Click);
			this.toolStripItemChangeAmazonCategory.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripItemChangeAmazonCategory.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripSeparator30
			// 
			this.toolStripSeparator30.Name = "toolStripSeparator30";
			// 
			// toolStripItemChangeCalcBase
			// 
			this.toolStripItemChangeCalcBase.Name = "toolStripItemChangeCalcBase";
			this.toolStripItemChangeCalcBase.Text = "Kalkulationsvorgaben ändern...";
			this.toolStripItemChangeCalcBase.ToolTipText = "Kalkulationsvorgaben im gesamten Ordner ändern";
			this.toolStripItemChangeCalcBase.Click += new System.EventHandler(this.toolStripItemChangeCalcBase_Click);
			this.toolStripItemChangeCalcBase.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripItemChangeCalcBase.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripSeparator32
			// 
			this.toolStripSeparator32.Name = "toolStripSeparator32";
			// 
			// toolStripItemApplyPriceRules
			// 
			this.toolStripItemApplyPriceRules.Name = "toolStripItemApplyPriceRules";
			this.toolStripItemApplyPriceRules.Text = "Schwellenpreisregeln anwenden...";
			this.toolStripItemApplyPriceRules.Click += new System.EventHandler(this.toolStripItemApplyPriceRules_Click);
			this.toolStripItemApplyPriceRules.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripItemApplyPriceRules.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripItemCalcWithFreeShipChargeThreshold
			// 
			this.toolStripItemCalcWithFreeShipChargeThreshold.Name = "toolStripItemCalcWithFreeShipChargeThreshold";
			this.toolStripItemCalcWithFreeShipChargeThreshold.Text = "Versandkostenfreie Lieferung...";
			this.toolStripItemCalcWithFreeShipChargeThreshold.Click += new System.EventHandler(this.toolStripItemCalcWithFreeShipChargeThreshold_Click);
			this.toolStripItemCalcWithFreeShipChargeThreshold.MouseEnter += new System.EventHandler(this.toolStripMenuFolderSetup_MouseEnter);
			this.toolStripItemCalcWithFreeShipChargeThreshold.MouseLeave += new System.EventHandler(this.toolStripMenuFolderSetup_MouseLeave);
			// 
			// toolStripItemSetup
			// 
			this.toolStripItemSetup.Name = "toolStripItemSetup";
			this.toolStripItemSetup.Text = "Einstellungen...";
			this.toolStripItemSetup.ToolTipText = "Grundlegende Einstellungen vornehmen";
			this.toolStripItemSetup.Click += new System.EventHandler(this.toolStripItemSetup_Click);
			this.toolStripItemSetup.MouseEnter += new System.EventHandler(this.toolStripMenuSetupItem_MouseEnter);
			this.toolStripItemSetup.MouseLeave += new System.EventHandler(this.toolStripMenuSetupItem_MouseLeave);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// 
			// toolStripItemVersandprofil
			// 
			this.toolStripItemVersandprofil.Name = "toolStripItemVersandprofil";
			this.toolStripItemVersandprofil.Text = "Versandkostenprofile...";
			this.toolStripItemVersandprofil.Click += new System.EventHandler(this.toolStripItemVersandprofil_Click);
			this.toolStripItemVersandprofil.MouseEnter += new System.EventHandler(this.toolStripMenuSetupItem_MouseEnter);
			this.toolStripItemVersandprofil.MouseLeave += new System.EventHandler(this.toolStripMenuSetupItem_MouseLeave);
			// 
			// toolStripSeparatorPremium5
			// 
			this.toolStripSeparatorPremium5.Name = "toolStripSeparatorPremium5";
			// 
			// toolStripItemMassCalc
			// 
			this.toolStripItemMassCalc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemScaleReturnsVK,
			this.toolStripItemScaleReturnsEK,
			this.toolStripItemScaleProfitVK,
			this.toolStripItemScaleProfitEK,
			this.toolStripSeparator7,
			this.toolStripItemPriceRules});
			this.toolStripItemMassCalc.Name = "toolStripItemMassCalc";
			this.toolStripItemMassCalc.Text = "Staffeln und Preisregeln";
			this.toolStripItemMassCalc.MouseEnter += new System.EventHandler(this.toolStripMenuSetupItem_MouseEnter);
			this.toolStripItemMassCalc.MouseLeave += new System.EventHandler(this.toolStripMenuSetupItem_MouseLeave);
			// 
			// toolStripItemScaleReturnsVK
			// 
			this.toolStripItemScaleReturnsVK.Name = "toolStripItemScaleReturnsVK";
			this.toolStripItemScaleReturnsVK.Text = "Staffelvorlage Umsatzrendite VK...";
			this.toolStripItemScaleReturnsVK.ToolTipText = "Staffeltabelle editieren";
			this.toolStripItemScaleReturnsVK.Click += new System.EventHandler(this.toolStripItemScaleReturnsVK_Click);
			this.toolStripItemScaleReturnsVK.MouseEnter += new System.EventHandler(this.toolStripMassCalcSubItem_MouseEnter);
			this.toolStripItemScaleReturnsVK.MouseLeave += new System.EventHandler(this.toolStripMassCalcSubItem_MouseLeave);
			// 
			// toolStripItemScaleReturnsEK
			// 
			this.toolStripItemScaleReturnsEK.Name = "toolStripItemScaleReturnsEK";
			this.toolStripItemScaleReturnsEK.Text = "Staffelvorlage Umsatzrendite EK...";
			this.toolStripItemScaleReturnsEK.ToolTipText = "Staffeltabelle editieren";
			this.toolStripItemScaleReturnsEK.Click += new System.EventHandler(this.toolStripItemScaleReturnsEK_Click);
			this.toolStripItemScaleReturnsEK.MouseEnter += new System.EventHandler(this.toolStripMassCalcSubItem_MouseEnter);
			this.toolStripItemScaleReturnsEK.MouseLeave += new System.EventHandler(this.toolStripMassCalcSubItem_MouseLeave);
			// 
			// toolStripItemScaleProfitVK
			// 
			this.toolStripItemScaleProfitVK.Name = "toolStripItemScaleProfitVK";
			this.toolStripItemScaleProfitVK.Text = "Staffelvorlage Gewinn VK...";
			this.toolStripItemScaleProfitVK.ToolTipText = "Staffeltabelle editieren";
			this.toolStripItemScaleProfitVK.Click += new System.EventHandler(this.toolStripItemScaleProfitVK_Click);
			this.toolStripItemScaleProfitVK.MouseEnter += new System.EventHandler(this.toolStripMassCalcSubItem_MouseEnter);
			this.toolStripItemScaleProfitVK.MouseLeave += new System.EventHandler(this.toolStripMassCalcSubItem_MouseLeave);
			// 
			// toolStripItemScaleProfitEK
			// 
			this.toolStripItemScaleProfitEK.Name = "toolStripItemScaleProfitEK";
			this.toolStripItemScaleProfitEK.Text = "Staffelvorlage Gewinn EK...";
			this.toolStripItemScaleProfitEK.ToolTipText = "Staffeltabelle editieren";
			this.toolStripItemScaleProfitEK.Click += new System.EventHandler(this.toolStripItemScaleProfitEK_Click);
			this.toolStripItemScaleProfitEK.MouseEnter += new System.EventHandler(this.toolStripMassCalcSubItem_MouseEnter);
			this.toolStripItemScaleProfitEK.MouseLeave += new System.EventHandler(this.toolStripMassCalcSubItem_MouseLeave);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// 
			// toolStripItemPriceRules
			// 
			this.toolStripItemPriceRules.Name = "toolStripItemPriceRules";
			this.toolStripItemPriceRules.Text = "Schwellenpreisregeln...";
			this.toolStripItemPriceRules.ToolTipText = "Tabelle mit Schwellenpreisregeln editieren";
			this.toolStripItemPriceRules.Click += new System.EventHandler(this.toolStripItemPriceRules_Click);
			this.toolStripItemPriceRules.MouseEnter += new System.EventHandler(this.toolStripMassCalcSubItem_MouseEnter);
			this.toolStripItemPriceRules.MouseLeave += new System.EventHandler(this.toolStripMassCalcSubItem_MouseLeave);
			// 
			// toolStripItemHelp
			// 
			this.toolStripItemHelp.Name = "toolStripItemHelp";
			this.toolStripItemHelp.Text = "Hilfe anzeigen";
			this.toolStripItemHelp.ToolTipText = "Hilfefenster anzeigen";
			this.toolStripItemHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
			this.toolStripItemHelp.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemHelp.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripItemHelpSearch
			// 
			this.toolStripItemHelpSearch.Name = "toolStripItemHelpSearch";
			this.toolStripItemHelpSearch.Text = "Suchen...";
			this.toolStripItemHelpSearch.ToolTipText = "Suche Schlüsselwort in Hilfedatei";
			this.toolStripItemHelpSearch.Click += new System.EventHandler(this.toolStripItemIndex_Click);
			this.toolStripItemHelpSearch.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemHelpSearch.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// toolStripItemLicence
			// 
			this.toolStripItemLicence.Name = "toolStripItemLicence";
			this.toolStripItemLicence.Text = "Lizenz";
			this.toolStripItemLicence.ToolTipText = "Nutzrungslizenz anzeigen";
			this.toolStripItemLicence.Click += new System.EventHandler(this.toolStripItemLicence_Click);
			this.toolStripItemLicence.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemLicence.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripItemRegistration
			// 
			this.toolStripItemRegistration.Name = "toolStripItemRegistration";
			this.toolStripItemRegistration.Text = "Registrierung...";
			this.toolStripItemRegistration.ToolTipText = "Eingabemaske für Ihren Registriercode";
			this.toolStripItemRegistration.Click += new System.EventHandler(this.toolStripItemRegistration_Click);
			this.toolStripItemRegistration.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemRegistration.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripItemUpdate
			// 
			this.toolStripItemUpdate.Name = "toolStripItemUpdate";
			this.toolStripItemUpdate.Text = "Nach Updates suchen...";
			this.toolStripItemUpdate.ToolTipText = "Software-Update im Netz suchen\r\nund auf Wunsch laden";
			this.toolStripItemUpdate.Click += new System.EventHandler(this.toolStripItemUpdate_Click);
			this.toolStripItemUpdate.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemUpdate.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripItemUpdateInfo
			// 
			this.toolStripItemUpdateInfo.Name = "toolStripItemUpdateInfo";
			this.toolStripItemUpdateInfo.Text = "Was ist neu?";
			this.toolStripItemUpdateInfo.ToolTipText = "Was ist neu in der aktuellen Software-Version?";
			this.toolStripItemUpdateInfo.Click += new System.EventHandler(this.toolStripItemUpdateInfo_Click);
			this.toolStripItemUpdateInfo.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemUpdateInfo.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripItemVersionHistory
			// 
			this.toolStripItemVersionHistory.Name = "toolStripItemVersionHistory";
			this.toolStripItemVersionHistory.Text = "Versionshistorie";
			this.toolStripItemVersionHistory.ToolTipText = "Aktuelle Versionshistorie online abrufen";
			this.toolStripItemVersionHistory.Click += new System.EventHandler(this.toolStripItemVersionHistory_Click);
			this.toolStripItemVersionHistory.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemVersionHistory.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolStripItemWebsite
			// 
			this.toolStripItemWebsite.Name = "toolStripItemWebsite";
			this.toolStripItemWebsite.Text = "Website";
			this.toolStripItemWebsite.ToolTipText = "Online Produktinformationen anzeigen";
			this.toolStripItemWebsite.Click += new System.EventHandler(this.pictureBoxLogo_Click);
			this.toolStripItemWebsite.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemWebsite.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripItemMemoryUsage
			// 
			this.toolStripItemMemoryUsage.Name = "toolStripItemMemoryUsage";
			this.toolStripItemMemoryUsage.Text = "Speichernutzung";
			this.toolStripItemMemoryUsage.ToolTipText = "zeigt den gebrauchten und\r\nden verfügbaren Speicherplatz";
			this.toolStripItemMemoryUsage.Click += new System.EventHandler(this.toolStripItemMemoryUsage_Click);
			this.toolStripItemMemoryUsage.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemMemoryUsage.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripSeparator24
			// 
			this.toolStripSeparator24.Name = "toolStripSeparator24";
			// 
			// toolStripItemInfo
			// 
			this.toolStripItemInfo.Name = "toolStripItemInfo";
			this.toolStripItemInfo.Text = "Info...";
			this.toolStripItemInfo.ToolTipText = "Produktinformationen anzeigen";
			this.toolStripItemInfo.Click += new System.EventHandler(this.toolStripInfo_Click);
			this.toolStripItemInfo.MouseEnter += new System.EventHandler(this.toolStripMenuHelpItem_MouseEnter);
			this.toolStripItemInfo.MouseLeave += new System.EventHandler(this.toolStripMenuHelpItem_MouseLeave);
			// 
			// toolStripLabelOrdner
			// 
			this.toolStripLabelOrdner.Name = "toolStripLabelOrdner";
			this.toolStripLabelOrdner.Text = "Ordner";
			// 
			// toolStripAngebotsordner
			// 
			this.toolStripAngebotsordner.Name = "toolStripAngebotsordner";
			this.toolStripAngebotsordner.Size = new System.Drawing.Size(170, 25);
			this.toolStripAngebotsordner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripAngebotsordner.DropDown += new System.EventHandler(this.toolStripAngebotsordner_DropDown);
			this.toolStripAngebotsordner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripAngebotsordner_KeyDown);
			this.toolStripAngebotsordner.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripAngebotsordner_KeyUp);
			this.toolStripAngebotsordner.SelectedIndexChanged += new System.EventHandler(this.toolStripAngebotsordner_SelectedIndexChangedOnStart);
			// 
			// toolStripRenameFolder
			// 
			this.toolStripRenameFolder.Name = "toolStripRenameFolder";
			this.toolStripRenameFolder.Text = "Ordner umbenennen";
			this.toolStripRenameFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripRenameFolder.Click += new System.EventHandler(this.toolStripMenuItemOrganize_Click);
			// 
			// toolStripLabelAngebot
			// 
			this.toolStripLabelAngebot.Name = "toolStripLabelAngebot";
			this.toolStripLabelAngebot.Text = "Angebot";
			this.toolStripLabelAngebot.ToolTipText = "Der aktuelle Ordner enthält keine Angebote";
			// 
			// toolStripAngebot
			// 
			this.toolStripAngebot.Name = "toolStripAngebot";
			this.toolStripAngebot.Size = new System.Drawing.Size(190, 25);
			this.toolStripAngebot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripAngebot_KeyDown);
			this.toolStripAngebot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripAngebot_KeyUp);
			this.toolStripAngebot.Leave += new System.EventHandler(this.toolStripAngebot_Leave);
			this.toolStripAngebot.SelectedIndexChanged += new System.EventHandler(this.toolStripAngebot_SelectedIndexChanged);
			this.toolStripAngebot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripAngebot_MouseDown);
			// 
			// toolStripRenameData
			// 
			this.toolStripRenameData.Name = "toolStripRenameData";
			this.toolStripRenameData.Text = "Angebot umbenennen";
			this.toolStripRenameData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripRenameData.Click += new System.EventHandler(this.toolStripRenameData_Click);
			// 
			// toolStripSpeichern
			// 
			this.toolStripSpeichern.Name = "toolStripSpeichern";
			this.toolStripSpeichern.Text = "Speichern";
			this.toolStripSpeichern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSpeichern.Click += new System.EventHandler(this.toolStripSpeichern_Click);
			// 
			// toolStripLöschen
			// 
			this.toolStripLöschen.Name = "toolStripLöschen";
			this.toolStripLöschen.Text = "Löschen";
			this.toolStripLöschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripLöschen.Click += new System.EventHandler(this.toolStripLöschen_Click);
			// 
			// toolStripSearchAngebot
			// 
			this.toolStripSearchAngebot.Name = "toolStripSearchAngebot";
			this.toolStripSearchAngebot.Size = new System.Drawing.Size(120, 25);
			this.toolStripSearchAngebot.Visible = false;	// the offer combo stands in its place unless the setup chooses the text field (bSearchField)
			this.toolStripSearchAngebot.TextChanged += new System.EventHandler(this.toolStripSearchAngebot_TextChanged);
			this.toolStripSearchAngebot.Click += new System.EventHandler(this.toolStripSearchAngebot_Click);
			// 
			// toolStripSearch
			// 
			this.toolStripSearch.Name = "toolStripSearch";
			this.toolStripSearch.Text = "Suchen";
			this.toolStripSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSearch.Click += new System.EventHandler(this.toolStripSearch_Click);
			// 
			// toolStripButtonLeftmost
			// 
			this.toolStripButtonLeftmost.Name = "toolStripButtonLeftmost";
			this.toolStripButtonLeftmost.Text = "|<";
			this.toolStripButtonLeftmost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonLeftmost.Click += new System.EventHandler(this.toolStripButtonLeftmost_Click);
			// 
			// toolStripButtonLeft
			// 
			this.toolStripButtonLeft.Name = "toolStripButtonLeft";
			this.toolStripButtonLeft.Text = "<";
			this.toolStripButtonLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonLeft.Click += new System.EventHandler(this.toolStripButtonLeft_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			// 
			// toolStripNaviPos
			// 
			this.toolStripNaviPos.Name = "toolStripNaviPos";
			this.toolStripNaviPos.Text = "0 / 0";
			this.toolStripNaviPos.Click += new System.EventHandler(this.toolStripNaviPos_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			// 
			// toolStripButtonRight
			// 
			this.toolStripButtonRight.Name = "toolStripButtonRight";
			this.toolStripButtonRight.Text = ">";
			this.toolStripButtonRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonRight.Click += new System.EventHandler(this.toolStripButtonRight_Click);
			// 
			// toolStripButtonRightmost
			// 
			this.toolStripButtonRightmost.Name = "toolStripButtonRightmost";
			this.toolStripButtonRightmost.Text = ">|";
			this.toolStripButtonRightmost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonRightmost.Click += new System.EventHandler(this.toolStripButtonRightmost_Click);
			// 
			// contextMenuStripTextbox
			// 
			this.contextMenuStripTextbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemUndo,
			this.toolStripSeparator13,
			this.toolStripItemCut,
			this.toolStripItemCopy,
			this.toolStripItemPaste,
			this.toolStripItemDelete,
			this.toolStripSeparator15,
			this.toolStripItemSelectAll});
			this.contextMenuStripTextbox.Name = "contextMenuStripTextbox";
			this.contextMenuStripTextbox.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTextbox_Opening);
			// 
			// toolStripItemUndo
			// 
			this.toolStripItemUndo.Name = "toolStripItemUndo";
			this.toolStripItemUndo.Text = "Rückgängig";
			this.toolStripItemUndo.Click += new System.EventHandler(this.toolStripItemUndo_Click);
			this.toolStripItemUndo.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemUndo.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			// 
			// toolStripItemCut
			// 
			this.toolStripItemCut.Name = "toolStripItemCut";
			this.toolStripItemCut.Text = "Ausschneiden";
			this.toolStripItemCut.Click += new System.EventHandler(this.toolStripItemCut_Click);
			this.toolStripItemCut.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemCut.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			// 
			// toolStripItemCopy
			// 
			this.toolStripItemCopy.Name = "toolStripItemCopy";
			this.toolStripItemCopy.Text = "Kopieren";
			this.toolStripItemCopy.Click += new System.EventHandler(this.toolStripItemCopy_Click);
			this.toolStripItemCopy.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemCopy.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			// 
			// toolStripItemPaste
			// 
			this.toolStripItemPaste.Name = "toolStripItemPaste";
			this.toolStripItemPaste.Text = "Einfügen";
			this.toolStripItemPaste.Click += new System.EventHandler(this.toolStripItemPaste_Click);
			this.toolStripItemPaste.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemPaste.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			// 
			// toolStripItemDelete
			// 
			this.toolStripItemDelete.Name = "toolStripItemDelete";
			this.toolStripItemDelete.Text = "Löschen";
			this.toolStripItemDelete.Click += new System.EventHandler(this.toolStripItemDelete_Click);
			this.toolStripItemDelete.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemDelete.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			// 
			// toolStripItemSelectAll
			// 
			this.toolStripItemSelectAll.Name = "toolStripItemSelectAll";
			this.toolStripItemSelectAll.Text = "Alles markieren";
			this.toolStripItemSelectAll.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
			this.toolStripItemSelectAll.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemSelectAll.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			// 
			// contextMenuStripNote
			// 
			this.contextMenuStripNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemUndo,
			this.toolStripSeparator14,
			this.toolStripMenuItemCut,
			this.toolStripMenuItemCopy,
			this.toolStripMenuItemPaste,
			this.toolStripMenuItemDelete,
			this.toolStripItemDeleteNote,
			this.toolStripSeparator16,
			this.toolStripMenuItemSelectAll});
			this.contextMenuStripNote.Name = "contextMenuStripNote";
			this.contextMenuStripNote.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripNote_Opening);
			// 
			// toolStripMenuItemUndo
			// 
			this.toolStripMenuItemUndo.Name = "toolStripMenuItemUndo";
			this.toolStripMenuItemUndo.Text = "Rückgängig";
			this.toolStripMenuItemUndo.Click += new System.EventHandler(this.toolStripItemUndo_Click);
			this.toolStripMenuItemUndo.MouseEnter += new System.EventHandler(this.contextNoteMenuItem_MouseEnter);
			this.toolStripMenuItemUndo.MouseLeave += new System.EventHandler(this.contextNoteMenuItem_MouseLeave);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			// 
			// toolStripMenuItemCut
			// 
			this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
			this.toolStripMenuItemCut.Text = "Ausschneiden";
			this.toolStripMenuItemCut.Click += new System.EventHandler(this.toolStripMenuItemCut_Click);
			this.toolStripMenuItemCut.MouseEnter += new System.EventHandler(this.contextNoteMenuItem_MouseEnter);
			this.toolStripMenuItemCut.MouseLeave += new System.EventHandler(this.contextNoteMenuItem_MouseLeave);
			// 
			// toolStripMenuItemCopy
			// 
			this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
			this.toolStripMenuItemCopy.Text = "Kopieren";
			this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
			this.toolStripMenuItemCopy.MouseEnter += new System.EventHandler(this.contextNoteMenuItem_MouseEnter);
			this.toolStripMenuItemCopy.MouseLeave += new System.EventHandler(this.contextNoteMenuItem_MouseLeave);
			// 
			// toolStripMenuItemPaste
			// 
			this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
			this.toolStripMenuItemPaste.Text = "Einfügen";
			this.toolStripMenuItemPaste.Click += new System.EventHandler(this.toolStripMenuItemPaste_Click);
			this.toolStripMenuItemPaste.MouseEnter += new System.EventHandler(this.contextNoteMenuItem_MouseEnter);
			this.toolStripMenuItemPaste.MouseLeave += new System.EventHandler(this.contextNoteMenuItem_MouseLeave);
			// 
			// toolStripMenuItemDelete
			// 
			this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
			this.toolStripMenuItemDelete.Text = "Löschen";
			this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
			this.toolStripMenuItemDelete.MouseEnter += new System.EventHandler(this.contextNoteMenuItem_MouseEnter);
			this.toolStripMenuItemDelete.MouseLeave += new System.EventHandler(this.contextNoteMenuItem_MouseLeave);
			// 
			// toolStripItemDeleteNote
			// 
			this.toolStripItemDeleteNote.Name = "toolStripItemDeleteNote";
			this.toolStripItemDeleteNote.Text = "Notiz löschen";
			this.toolStripItemDeleteNote.Click += new System.EventHandler(this.toolStripItemDeleteNote_Click);
			this.toolStripItemDeleteNote.MouseEnter += new System.EventHandler(this.contextNoteMenuItem_MouseEnter);
			this.toolStripItemDeleteNote.MouseLeave += new System.EventHandler(this.contextNoteMenuItem_MouseLeave);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			// 
			// toolStripMenuItemSelectAll
			// 
			this.toolStripMenuItemSelectAll.Name = "toolStripMenuItemSelectAll";
			this.toolStripMenuItemSelectAll.Text = "Alles markieren";
			this.toolStripMenuItemSelectAll.Click += new System.EventHandler(this.toolStripItemSelectAllNote_Click);
			this.toolStripMenuItemSelectAll.MouseEnter += new System.EventHandler(this.contextNoteMenuItem_MouseEnter);
			this.toolStripMenuItemSelectAll.MouseLeave += new System.EventHandler(this.contextNoteMenuItem_MouseLeave);
			// 
			// contextMenuStripPretax
			// 
			this.contextMenuStripPretax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemLabel,
			this.toolStripItemTax,
			this.toolStripSeparator19,
			this.toolStripItemUndo2,
			this.toolStripSeparator17,
			this.toolStripItemCut2,
			this.toolStripItemCopy2,
			this.toolStripItemPasteDecimal,
			this.toolStripItemDelete2,
			this.toolStripSeparator18,
			this.toolStripItemSelectAll2});
			this.contextMenuStripPretax.Name = "contextMenuStripPretax";
			this.contextMenuStripPretax.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPretax_Opening);
			// 
			// toolStripItemLabel
			// 
			this.toolStripItemLabel.Name = "toolStripItemLabel";
			this.toolStripItemLabel.Text = "--------";
			this.toolStripItemLabel.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemLabel.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// toolStripItemTax
			// 
			this.toolStripItemTax.Name = "toolStripItemTax";
			this.toolStripItemTax.Text = "enthält Umsatzsteuer";
			this.toolStripItemTax.Click += new System.EventHandler(this.toolStripItemTax_Click);
			this.toolStripItemTax.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemTax.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			// 
			// toolStripItemUndo2
			// 
			this.toolStripItemUndo2.Name = "toolStripItemUndo2";
			this.toolStripItemUndo2.Text = "Rückgängig";
			this.toolStripItemUndo2.Click += new System.EventHandler(this.toolStripItemUndo_Click);
			this.toolStripItemUndo2.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemUndo2.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			// 
			// toolStripItemCut2
			// 
			this.toolStripItemCut2.Name = "toolStripItemCut2";
			this.toolStripItemCut2.Text = "Ausschneiden";
			this.toolStripItemCut2.Click += new System.EventHandler(this.toolStripItemCut_Click);
			this.toolStripItemCut2.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemCut2.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// toolStripItemCopy2
			// 
			this.toolStripItemCopy2.Name = "toolStripItemCopy2";
			this.toolStripItemCopy2.Text = "Kopieren";
			this.toolStripItemCopy2.Click += new System.EventHandler(this.toolStripItemCopy_Click);
			this.toolStripItemCopy2.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemCopy2.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// toolStripItemPasteDecimal
			// 
			this.toolStripItemPasteDecimal.Name = "toolStripItemPasteDecimal";
			this.toolStripItemPasteDecimal.Text = "Einfügen";
			this.toolStripItemPasteDecimal.Click += new System.EventHandler(this.toolStripItemPasteDecimal_Click);
			this.toolStripItemPasteDecimal.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemPasteDecimal.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// toolStripItemDelete2
			// 
			this.toolStripItemDelete2.Name = "toolStripItemDelete2";
			this.toolStripItemDelete2.Text = "Löschen";
			this.toolStripItemDelete2.Click += new System.EventHandler(this.toolStripItemDelete_Click);
			this.toolStripItemDelete2.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemDelete2.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			// 
			// toolStripItemSelectAll2
			// 
			this.toolStripItemSelectAll2.Name = "toolStripItemSelectAll2";
			this.toolStripItemSelectAll2.Text = "Alles markieren";
			this.toolStripItemSelectAll2.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
			this.toolStripItemSelectAll2.MouseEnter += new System.EventHandler(this.pretaxMenuItem_MouseEnter);
			this.toolStripItemSelectAll2.MouseLeave += new System.EventHandler(this.pretaxMenuItem_MouseLeave);
			// 
			// contextMenuStripCalc
			// 
			this.contextMenuStripCalc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemProgCalc,
			this.toolStripItemRetroCalc});
			this.contextMenuStripCalc.Name = "contextMenuStripCalc";
			this.contextMenuStripCalc.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCalc_Opening);
			// 
			// toolStripItemProgCalc
			// 
			this.toolStripItemProgCalc.Name = "toolStripItemProgCalc";
			this.toolStripItemProgCalc.Text = "Progressive Kalkulation";
			this.toolStripItemProgCalc.Click += new System.EventHandler(this.toolStripItemProgCalc_Click);
			// 
			// toolStripItemRetroCalc
			// 
			this.toolStripItemRetroCalc.Name = "toolStripItemRetroCalc";
			this.toolStripItemRetroCalc.Text = "Retrograde Kalkulation";
			this.toolStripItemRetroCalc.Click += new System.EventHandler(this.toolStripItemRetroCalc_Click);
			// 
			// contextMenuStripVersandprofil
			// 
			this.contextMenuStripVersandprofil.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemEditProfile,
			this.toolStripSeparator23,
			this.toolStripItemExportProfile,
			this.toolStripSeparator20,
			this.toolStripItemPresetProfile});
			this.contextMenuStripVersandprofil.Name = "contextMenuStripVersandprofil";
			this.contextMenuStripVersandprofil.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripVersandprofil_Opening);
			// 
			// toolStripItemEditProfile
			// 
			this.toolStripItemEditProfile.Name = "toolStripItemEditProfile";
			this.toolStripItemEditProfile.Text = "Versandkostenprofil bearbeiten...";
			this.toolStripItemEditProfile.Click += new System.EventHandler(this.toolStripItemVersandprofil_Click);
			this.toolStripItemEditProfile.MouseEnter += new System.EventHandler(this.contextMenuItemVersandprofil_MouseEnter);
			this.toolStripItemEditProfile.MouseLeave += new System.EventHandler(this.contextMenuItemVersandprofil_MouseLeave);
			// 
			// toolStripSeparator23
			// 
			this.toolStripSeparator23.Name = "toolStripSeparator23";
			// 
			// toolStripItemExportProfile
			// 
			this.toolStripItemExportProfile.Name = "toolStripItemExportProfile";
			this.toolStripItemExportProfile.Text = "Versandkostenprofil exportieren...";
			this.toolStripItemExportProfile.Click += new System.EventHandler(this.toolStripItemExportProfile_Click);
			this.toolStripItemExportProfile.MouseEnter += new System.EventHandler(this.contextMenuItemVersandprofil_MouseEnter);
			this.toolStripItemExportProfile.MouseLeave += new System.EventHandler(this.contextMenuItemVersandprofil_MouseLeave);
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			// 
			// toolStripItemPresetProfile
			// 
			this.toolStripItemPresetProfile.Name = "toolStripItemPresetProfile";
			this.toolStripItemPresetProfile.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetProfile.Click += new System.EventHandler(this.toolStripItemPresetProfile_Click);
			this.toolStripItemPresetProfile.MouseEnter += new System.EventHandler(this.contextMenuItemVersandprofil_MouseEnter);
			this.toolStripItemPresetProfile.MouseLeave += new System.EventHandler(this.contextMenuItemVersandprofil_MouseLeave);
			// 
			// contextMenuStripShipCost
			// 
			this.contextMenuStripShipCost.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemShipCost});
			this.contextMenuStripShipCost.Name = "contextMenuStripShipCost";
			this.contextMenuStripShipCost.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripShipCost_Opening);
			// 
			// toolStripItemShipCost
			// 
			this.toolStripItemShipCost.Name = "toolStripItemShipCost";
			this.toolStripItemShipCost.Text = "Versandkosten-Details...";
			this.toolStripItemShipCost.Click += new System.EventHandler(this.toolStripItemShipCost_Click);
			// 
			// contextMenuPresetPrivate
			// 
			this.contextMenuPresetPrivate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetPrivate});
			this.contextMenuPresetPrivate.Name = "contextMenuPresetPrivate";
			this.contextMenuPresetPrivate.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetPrivate
			// 
			this.toolStripItemPresetPrivate.Name = "toolStripItemPresetPrivate";
			this.toolStripItemPresetPrivate.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetPrivate.Click += new System.EventHandler(this.toolStripItemPresetPrivate_Click);
			// 
			// contextMenuPresetFormat
			// 
			this.contextMenuPresetFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetFormat});
			this.contextMenuPresetFormat.Name = "contextMenuPresetFormat";
			this.contextMenuPresetFormat.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetFormat
			// 
			this.toolStripItemPresetFormat.Name = "toolStripItemPresetFormat";
			this.toolStripItemPresetFormat.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetFormat.Click += new System.EventHandler(this.toolStripItemPresetFormat_Click);
			// 
			// contextMenuStripEbayCat1
			// 
			this.contextMenuStripEbayCat1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayCat1,
			this.toolStripSeparator26,
			this.toolStripItemExchangeCategories1});
			this.contextMenuStripEbayCat1.Name = "contextMenuStripEbayCat1";
			this.contextMenuStripEbayCat1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripEbayCat1_Opening);
			// 
			// toolStripItemPresetEbayCat1
			// 
			this.toolStripItemPresetEbayCat1.Name = "toolStripItemPresetEbayCat1";
			this.toolStripItemPresetEbayCat1.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayCat1.Click += new System.EventHandler(this.toolStripItemPresetEbayCat1_Click);
			// 
			// toolStripSeparator26
			// 
			this.toolStripSeparator26.Name = "toolStripSeparator26";
			// 
			// toolStripItemExchangeCategories1
			// 
			this.toolStripItemExchangeCategories1.Name = "toolStripItemExchangeCategories1";
			this.toolStripItemExchangeCategories1.Text = "Kategorien tauschen";
			this.toolStripItemExchangeCategories1.Click += new System.EventHandler(this.toolStripItemExchangeCategories_Click);
			// 
			// contextMenuStripEbayCat2
			// 
			this.contextMenuStripEbayCat2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayCat2,
			this.toolStripSeparator25,
			this.toolStripItemCat2Reset,
			this.toolStripItemExchangeCategories2});
			this.contextMenuStripEbayCat2.Name = "contextMenuStripEbayCat2";
			this.contextMenuStripEbayCat2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripEbayCat2_Opening);
			// 
			// toolStripItemPresetEbayCat2
			// 
			this.toolStripItemPresetEbayCat2.Name = "toolStripItemPresetEbayCat2";
			this.toolStripItemPresetEbayCat2.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayCat2.Click += new System.EventHandler(this.toolStripItemPresetEbayCat2_Click);
			// 
			// toolStripSeparator25
			// 
			this.toolStripSeparator25.Name = "toolStripSeparator25";
			// 
			// toolStripItemCat2Reset
			// 
			this.toolStripItemCat2Reset.Name = "toolStripItemCat2Reset";
			this.toolStripItemCat2Reset.Text = "2. Kategorie zurücksetzen";
			this.toolStripItemCat2Reset.Click += new System.EventHandler(this.toolStripItemCat2Reset_Click);
			// 
			// toolStripItemExchangeCategories2
			// 
			this.toolStripItemExchangeCategories2.Name = "toolStripItemExchangeCategories2";
			this.toolStripItemExchangeCategories2.Text = "Kategorien tauschen";
			this.toolStripItemExchangeCategories2.Click += new System.EventHandler(this.toolStripItemExchangeCategories_Click);
			// 
			// contextMenuStripEbayAustriaCat1
			// 
			this.contextMenuStripEbayAustriaCat1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayAustriaCat1,
			this.toolStripSeparator27,
			this.toolStripItemExchangeAustriaCategories1});
			this.contextMenuStripEbayAustriaCat1.Name = "contextMenuStripEbayAustriaCat1";
			this.contextMenuStripEbayAustriaCat1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripEbayAustriaCat1_Opening);
			// 
			// toolStripItemPresetEbayAustriaCat1
			// 
			this.toolStripItemPresetEbayAustriaCat1.Name = "toolStripItemPresetEbayAustriaCat1";
			this.toolStripItemPresetEbayAustriaCat1.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayAustriaCat1.Click += new System.EventHandler(this.toolStripItemPresetEbayAustriaCat1_Click);
			// 
			// toolStripSeparator27
			// 
			this.toolStripSeparator27.Name = "toolStripSeparator27";
			// 
			// toolStripItemExchangeAustriaCategories1
			// 
			this.toolStripItemExchangeAustriaCategories1.Name = "toolStripItemExchangeAustriaCategories1";
			this.toolStripItemExchangeAustriaCategories1.Text = "Kategorien tauschen";
			this.toolStripItemExchangeAustriaCategories1.Click += new System.EventHandler(this.toolStripItemExchangeAustriaCategories_Click);
			// 
			// contextMenuStripEbayAustriaCat2
			// 
			this.contextMenuStripEbayAustriaCat2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayAustriaCat2,
			this.toolStripItemCat2AustriaReset,
			this.toolStripItemExchangeAustriaCategories2});
			this.contextMenuStripEbayAustriaCat2.Name = "contextMenuStripEbayAustriaCat2";
			this.contextMenuStripEbayAustriaCat2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripEbayAustriaCat2_Opening);
			// 
			// toolStripItemPresetEbayAustriaCat2
			// 
			this.toolStripItemPresetEbayAustriaCat2.Name = "toolStripItemPresetEbayAustriaCat2";
			this.toolStripItemPresetEbayAustriaCat2.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayAustriaCat2.Click += new System.EventHandler(this.toolStripItemPresetEbayAustriaCat2_Click);
			// 
			// toolStripItemCat2AustriaReset
			// 
			this.toolStripItemCat2AustriaReset.Name = "toolStripItemCat2AustriaReset";
			this.toolStripItemCat2AustriaReset.Text = "2. Kategorie zurücksetzen";
			this.toolStripItemCat2AustriaReset.Click += new System.EventHandler(this.toolStripItemCat2AustriaReset_Click);
			// 
			// toolStripItemExchangeAustriaCategories2
			// 
			this.toolStripItemExchangeAustriaCategories2.Name = "toolStripItemExchangeAustriaCategories2";
			this.toolStripItemExchangeAustriaCategories2.Text = "Kategorien tauschen";
			this.toolStripItemExchangeAustriaCategories2.Click += new System.EventHandler(this.toolStripItemExchangeAustriaCategories_Click);
			// 
			// contextMenuPresetEbayAustriaShop
			// 
			this.contextMenuPresetEbayAustriaShop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayAustriaShop});
			this.contextMenuPresetEbayAustriaShop.Name = "contextMenuPresetEbayAustriaShop";
			this.contextMenuPresetEbayAustriaShop.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEbayAustriaShop
			// 
			this.toolStripItemPresetEbayAustriaShop.Name = "toolStripItemPresetEbayAustriaShop";
			this.toolStripItemPresetEbayAustriaShop.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayAustriaShop.Click += new System.EventHandler(this.toolStripItemPresetEbayAustriaShop_Click);
			// 
			// contextMenuPresetRuntimeAustria
			// 
			this.contextMenuPresetRuntimeAustria.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetRuntimeAustria});
			this.contextMenuPresetRuntimeAustria.Name = "contextMenuPresetRuntimeAustria";
			this.contextMenuPresetRuntimeAustria.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetRuntimeAustria_Opening);
			// 
			// toolStripItemPresetRuntimeAustria
			// 
			this.toolStripItemPresetRuntimeAustria.Name = "toolStripItemPresetRuntimeAustria";
			this.toolStripItemPresetRuntimeAustria.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetRuntimeAustria.Click += new System.EventHandler(this.toolStripItemPresetRuntimeAustria_Click);
			// 
			// contextMenuPresetPlusAngebot
			// 
			this.contextMenuPresetPlusAngebot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetPlusAngebot});
			this.contextMenuPresetPlusAngebot.Name = "contextMenuPresetPlusAngebot";
			this.contextMenuPresetPlusAngebot.MouseEnter += new System.EventHandler(this.contextMenuPresetPlusAngebot_MouseEnter);
			this.contextMenuPresetPlusAngebot.MouseLeave += new System.EventHandler(this.contextMenuPresetPlusAngebot_MouseLeave);
			this.contextMenuPresetPlusAngebot.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetPlusAngebot_Opening);
			// 
			// toolStripItemPresetPlusAngebot
			// 
			this.toolStripItemPresetPlusAngebot.Name = "toolStripItemPresetPlusAngebot";
			this.toolStripItemPresetPlusAngebot.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetPlusAngebot.Click += new System.EventHandler(this.toolStripItemPresetPlusAngebot_Click);
			// 
			// contextMenuStripPowersellerAngebot
			// 
			this.contextMenuStripPowersellerAngebot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPowersellerRabatt,
			this.toolStripSeparator22,
			this.toolStripItemPresetPowersellerAngebot});
			this.contextMenuStripPowersellerAngebot.Name = "contextMenuStripPowersellerAngebot";
			this.contextMenuStripPowersellerAngebot.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPowersellerAngebot_Opening);
			// 
			// toolStripItemPowersellerRabatt
			// 
			this.toolStripItemPowersellerRabatt.Name = "toolStripItemPowersellerRabatt";
			this.toolStripItemPowersellerRabatt.Text = "PowerSeller-Rabatt einstellen...";
			this.toolStripItemPowersellerRabatt.Click += new System.EventHandler(this.toolStripItemPowersellerRabatt_Click);
			this.toolStripItemPowersellerRabatt.MouseEnter += new System.EventHandler(this.contextMenuItemPowersellerAngebot_MouseEnter);
			this.toolStripItemPowersellerRabatt.MouseLeave += new System.EventHandler(this.contextMenuItemPowersellerAngebot_MouseLeave);
			// 
			// toolStripSeparator22
			// 
			this.toolStripSeparator22.Name = "toolStripSeparator22";
			// 
			// toolStripItemPresetPowersellerAngebot
			// 
			this.toolStripItemPresetPowersellerAngebot.Name = "toolStripItemPresetPowersellerAngebot";
			this.toolStripItemPresetPowersellerAngebot.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetPowersellerAngebot.Click += new System.EventHandler(this.toolStripItemPresetPowersellerAngebot_Click);
			this.toolStripItemPresetPowersellerAngebot.MouseEnter += new System.EventHandler(this.contextMenuItemPowersellerAngebot_MouseEnter);
			this.toolStripItemPresetPowersellerAngebot.MouseLeave += new System.EventHandler(this.contextMenuItemPowersellerAngebot_MouseLeave);
			// 
			// contextMenuPresetErstattung
			// 
			this.contextMenuPresetErstattung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetErstattung});
			this.contextMenuPresetErstattung.Name = "contextMenuPresetErstattung";
			this.contextMenuPresetErstattung.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetErstattung
			// 
			this.toolStripItemPresetErstattung.Name = "toolStripItemPresetErstattung";
			this.toolStripItemPresetErstattung.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetErstattung.Click += new System.EventHandler(this.toolStripItemPresetErstattung_Click);
			// 
			// contextMenuPresetAmazonSite
			// 
			this.contextMenuPresetAmazonSite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAmazonSite});
			this.contextMenuPresetAmazonSite.Name = "contextMenuPresetAmazonSite";
			this.contextMenuPresetAmazonSite.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetAmazonSite
			// 
			this.toolStripItemPresetAmazonSite.Name = "toolStripItemPresetAmazonSite";
			this.toolStripItemPresetAmazonSite.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAmazonSite.Click += new System.EventHandler(this.toolStripItemPresetAmazonSite_Click);
			// 
			// contextMenuPresetAmazonKonto
			// 
			this.contextMenuPresetAmazonKonto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAmazonKonto});
			this.contextMenuPresetAmazonKonto.Name = "contextMenuPresetAmazonKonto";
			this.contextMenuPresetAmazonKonto.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetAmazonKonto
			// 
			this.toolStripItemPresetAmazonKonto.Name = "toolStripItemPresetAmazonKonto";
			this.toolStripItemPresetAmazonKonto.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAmazonKonto.Click += new System.EventHandler(this.toolStripItemPresetAmazonKonto_Click);
			// 
			// contextMenuStripNavi
			// 
			this.contextMenuStripNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemLeftmost,
			this.toolStripItemLeft,
			this.toolStripItemRight,
			this.toolStripItemRightmost,
			this.toolStripSeparator29,
			this.toolStripItemSearch});
			this.contextMenuStripNavi.Name = "contextMenuStripNavi";
			this.contextMenuStripNavi.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripNavi_Opening);
			// 
			// toolStripItemLeftmost
			// 
			this.toolStripItemLeftmost.Name = "toolStripItemLeftmost";
			this.toolStripItemLeftmost.Text = "Erstes Angebot";
			this.toolStripItemLeftmost.Click += new System.EventHandler(this.toolStripItemLeftmost_Click);
			// 
			// toolStripItemLeft
			// 
			this.toolStripItemLeft.Name = "toolStripItemLeft";
			this.toolStripItemLeft.Text = "Vorheriges Angebot";
			this.toolStripItemLeft.Click += new System.EventHandler(this.toolStripItemLeft_Click);
			// 
			// toolStripItemRight
			// 
			this.toolStripItemRight.Name = "toolStripItemRight";
			this.toolStripItemRight.Text = "Nächstes Angebot";
			this.toolStripItemRight.Click += new System.EventHandler(this.toolStripItemRight_Click);
			// 
			// toolStripItemRightmost
			// 
			this.toolStripItemRightmost.Name = "toolStripItemRightmost";
			this.toolStripItemRightmost.Text = "Letztes Angebot";
			this.toolStripItemRightmost.Click += new System.EventHandler(this.toolStripItemRightmost_Click);
			// 
			// toolStripSeparator29
			// 
			this.toolStripSeparator29.Name = "toolStripSeparator29";
			// 
			// toolStripItemSearch
			// 
			this.toolStripItemSearch.Name = "toolStripItemSearch";
			this.toolStripItemSearch.Text = "Angebot suchen...";
			this.toolStripItemSearch.Click += new System.EventHandler(this.toolStripSearch_Click);
			// 
			// contextMenuStripCurve
			// 
			this.contextMenuStripCurve.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemCurveOptions,
			this.toolStripItemShowProvChangeBorder,
			this.toolStripItemShowFixProvChangeBorder,
			this.toolStripItemShowProvLimitBorder,
			this.toolStripItemShowStartpreis,
			this.toolStripItemShowMindestpreis});
			this.contextMenuStripCurve.Name = "contextMenuStripCurve";
			this.contextMenuStripCurve.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCurve_Opening);
			// 
			// toolStripItemCurveOptions
			// 
			this.toolStripItemCurveOptions.Name = "toolStripItemCurveOptions";
			this.toolStripItemCurveOptions.Text = "--------- Anzeigeoption ---------";
			this.toolStripItemCurveOptions.MouseEnter += new System.EventHandler(this.toolStripItemCurveOptions_MouseEnter);
			this.toolStripItemCurveOptions.MouseLeave += new System.EventHandler(this.toolStripItemCurveOptions_MouseLeave);
			// 
			// toolStripItemShowProvChangeBorder
			// 
			this.toolStripItemShowProvChangeBorder.Name = "toolStripItemShowProvChangeBorder";
			this.toolStripItemShowProvChangeBorder.Text = "Provisionswechsel anzeigen";
			this.toolStripItemShowProvChangeBorder.CheckOnClick = true;
			this.toolStripItemShowProvChangeBorder.Click += new System.EventHandler(this.toolStripItemShowProvChangeBorder_Click);
			// 
			// toolStripItemShowFixProvChangeBorder
			// 
			this.toolStripItemShowFixProvChangeBorder.Name = "toolStripItemShowFixProvChangeBorder";
			this.toolStripItemShowFixProvChangeBorder.Text = "Fixprovisionswechsel anzeigen";
			this.toolStripItemShowFixProvChangeBorder.CheckOnClick = true;
			this.toolStripItemShowFixProvChangeBorder.Click += new System.EventHandler(this.toolStripItemShowFixProvChangeBorder_Click);
			// 
			// toolStripItemShowProvLimitBorder
			// 
			this.toolStripItemShowProvLimitBorder.Name = "toolStripItemShowProvLimitBorder";
			this.toolStripItemShowProvLimitBorder.Text = "Provisionsgrenze anzeigen";
			this.toolStripItemShowProvLimitBorder.CheckOnClick = true;
			this.toolStripItemShowProvLimitBorder.Click += new System.EventHandler(this.toolStripItemShowProvLimitBorder_Click);
			// 
			// toolStripItemShowStartpreis
			// 
			this.toolStripItemShowStartpreis.Name = "toolStripItemShowStartpreis";
			this.toolStripItemShowStartpreis.Text = "Startpreis anzeigen";
			this.toolStripItemShowStartpreis.CheckOnClick = true;
			this.toolStripItemShowStartpreis.Click += new System.EventHandler(this.toolStripItemShowStartpreis_Click);
			// 
			// toolStripItemShowMindestpreis
			// 
			this.toolStripItemShowMindestpreis.Name = "toolStripItemShowMindestpreis";
			this.toolStripItemShowMindestpreis.Text = "Mindestpreis anzeigen";
			this.toolStripItemShowMindestpreis.CheckOnClick = true;
			this.toolStripItemShowMindestpreis.Click += new System.EventHandler(this.toolStripItemShowMindestpreis_Click);
			// 
			// contextMenuStripCurveAmazon
			// 
			this.contextMenuStripCurveAmazon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemShowProvLimitAmazon});
			this.contextMenuStripCurveAmazon.Name = "contextMenuStripCurveAmazon";
			this.contextMenuStripCurveAmazon.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCurveAmazon_Opening);
			// 
			// toolStripItemShowProvLimitAmazon
			// 
			this.toolStripItemShowProvLimitAmazon.Name = "toolStripItemShowProvLimitAmazon";
			this.toolStripItemShowProvLimitAmazon.Text = "Provisionsgrenze anzeigen";
			this.toolStripItemShowProvLimitAmazon.CheckOnClick = true;
			this.toolStripItemShowProvLimitAmazon.Click += new System.EventHandler(this.toolStripItemShowProvLimitAmazon_Click);
			this.toolStripItemShowProvLimitAmazon.MouseEnter += new System.EventHandler(this.toolStripItemShowProvLimitAmazon_MouseEnter);
			this.toolStripItemShowProvLimitAmazon.MouseLeave += new System.EventHandler(this.toolStripItemShowProvLimitAmazon_MouseLeave);
			// 
			// contextMenuStripWebshopCurve
			// 
			this.contextMenuStripWebshopCurve.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemWebshopCurveOption,
			this.toolStripItemShowWebshopProvLimitBorder});
			this.contextMenuStripWebshopCurve.Name = "contextMenuStripWebshopCurve";
			this.contextMenuStripWebshopCurve.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripWebshopCurve_Opening);
			// 
			// toolStripItemWebshopCurveOption
			// 
			this.toolStripItemWebshopCurveOption.Name = "toolStripItemWebshopCurveOption";
			this.toolStripItemWebshopCurveOption.Text = "--------- Anzeigeoption ---------";
			// 
			// toolStripItemShowWebshopProvLimitBorder
			// 
			this.toolStripItemShowWebshopProvLimitBorder.Name = "toolStripItemShowWebshopProvLimitBorder";
			this.toolStripItemShowWebshopProvLimitBorder.Text = "Provisionsgrenze anzeigen";
			this.toolStripItemShowWebshopProvLimitBorder.CheckOnClick = true;
			this.toolStripItemShowWebshopProvLimitBorder.Click += new System.EventHandler(this.toolStripItemShowWebshopProvLimitBorder_Click);
			// 
			// contextMenuPresetPayPal
			// 
			this.contextMenuPresetPayPal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPayPalFees,
			this.toolStripSeparator21,
			this.toolStripItemPresetPayPal});
			this.contextMenuPresetPayPal.Name = "contextMenuPresetPayPal";
			this.contextMenuPresetPayPal.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetPayPal_Opening);
			// 
			// toolStripItemPayPalFees
			// 
			this.toolStripItemPayPalFees.Name = "toolStripItemPayPalFees";
			this.toolStripItemPayPalFees.Text = "Geldtransfergebühren einstellen...";
			this.toolStripItemPayPalFees.Click += new System.EventHandler(this.toolStripItemPayPalFees_Click);
			// 
			// toolStripSeparator21
			// 
			this.toolStripSeparator21.Name = "toolStripSeparator21";
			// 
			// toolStripItemPresetPayPal
			// 
			this.toolStripItemPresetPayPal.Name = "toolStripItemPresetPayPal";
			this.toolStripItemPresetPayPal.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetPayPal.Click += new System.EventHandler(this.toolStripItemPresetPayPal_Click);
			// 
			// contextMenuPresetAnzeigen
			// 
			this.contextMenuPresetAnzeigen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAnzeigen,
			this.toolStripItemPresetEbayOptions2});
			this.contextMenuPresetAnzeigen.Name = "contextMenuPresetAnzeigen";
			this.contextMenuPresetAnzeigen.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetAnzeigen
			// 
			this.toolStripItemPresetAnzeigen.Name = "toolStripItemPresetAnzeigen";
			this.toolStripItemPresetAnzeigen.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAnzeigen.Click += new System.EventHandler(this.toolStripItemPresetAnzeigen_Click);
			// 
			// toolStripItemPresetEbayOptions2
			// 
			this.toolStripItemPresetEbayOptions2.Name = "toolStripItemPresetEbayOptions2";
			this.toolStripItemPresetEbayOptions2.Text = "Zusatzoptionen als Vorgabe";
			this.toolStripItemPresetEbayOptions2.Click += new System.EventHandler(this.toolStripItemPresetEbayOptions2_Click);
			// 
			// contextMenuPresetEbayShop
			// 
			this.contextMenuPresetEbayShop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayShop});
			this.contextMenuPresetEbayShop.Name = "contextMenuPresetEbayShop";
			this.contextMenuPresetEbayShop.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEbayShop
			// 
			this.toolStripItemPresetEbayShop.Name = "toolStripItemPresetEbayShop";
			this.toolStripItemPresetEbayShop.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayShop.Click += new System.EventHandler(this.toolStripItemPresetEbayShop_Click);
			// 
			// contextMenuPresetServicestatus
			// 
			this.contextMenuPresetServicestatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetServiceStatus});
			this.contextMenuPresetServicestatus.Name = "contextMenuPresetServicestatus";
			this.contextMenuPresetServicestatus.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetServiceStatus
			// 
			this.toolStripItemPresetServiceStatus.Name = "toolStripItemPresetServiceStatus";
			this.toolStripItemPresetServiceStatus.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetServiceStatus.Click += new System.EventHandler(this.toolStripItemPresetServiceStatus_Click);
			// 
			// contextMenuPresetRuntime
			// 
			this.contextMenuPresetRuntime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetRuntime});
			this.contextMenuPresetRuntime.Name = "contextMenuPresetRuntime";
			this.contextMenuPresetRuntime.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetRuntime_Opening);
			// 
			// toolStripItemPresetRuntime
			// 
			this.toolStripItemPresetRuntime.Name = "toolStripItemPresetRuntime";
			this.toolStripItemPresetRuntime.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetRuntime.Click += new System.EventHandler(this.toolStripItemPresetRuntime_Click);
			// 
			// contextMenuPresetNetto
			// 
			this.contextMenuPresetNetto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetNetto});
			this.contextMenuPresetNetto.Name = "contextMenuPresetNetto";
			this.contextMenuPresetNetto.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetNetto
			// 
			this.toolStripItemPresetNetto.Name = "toolStripItemPresetNetto";
			this.toolStripItemPresetNetto.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetNetto.Click += new System.EventHandler(this.toolStripItemPresetNetto_Click);
			// 
			// contextMenuPresetStartpreis
			// 
			this.contextMenuPresetStartpreis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetStartpreis});
			this.contextMenuPresetStartpreis.Name = "contextMenuPresetStartpreis";
			this.contextMenuPresetStartpreis.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetStartpreis_Opening);
			// 
			// toolStripItemPresetStartpreis
			// 
			this.toolStripItemPresetStartpreis.Name = "toolStripItemPresetStartpreis";
			this.toolStripItemPresetStartpreis.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetStartpreis.Click += new System.EventHandler(this.toolStripItemPresetStartpreis_Click);
			// 
			// contextMenuPresetMindestpreis
			// 
			this.contextMenuPresetMindestpreis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetMindestpreis});
			this.contextMenuPresetMindestpreis.Name = "contextMenuPresetMindestpreis";
			this.contextMenuPresetMindestpreis.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetMindestpreis_Opening);
			// 
			// toolStripItemPresetMindestpreis
			// 
			this.toolStripItemPresetMindestpreis.Name = "toolStripItemPresetMindestpreis";
			this.toolStripItemPresetMindestpreis.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetMindestpreis.Click += new System.EventHandler(this.toolStripItemPresetMindestpreis_Click);
			// 
			// contextMenuPresetStückzahl
			// 
			this.contextMenuPresetStückzahl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetStückzahl});
			this.contextMenuPresetStückzahl.Name = "contextMenuPresetStückzahl";
			this.contextMenuPresetStückzahl.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetStückzahl_Opening);
			// 
			// toolStripItemPresetStückzahl
			// 
			this.toolStripItemPresetStückzahl.Name = "toolStripItemPresetStückzahl";
			this.toolStripItemPresetStückzahl.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetStückzahl.Click += new System.EventHandler(this.toolStripItemPresetStückzahl_Click);
			// 
			// contextMenuPresetEbayOptions
			// 
			this.contextMenuPresetEbayOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayOptions});
			this.contextMenuPresetEbayOptions.Name = "contextMenuPresetEbayOptions";
			this.contextMenuPresetEbayOptions.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEbayOptions
			// 
			this.toolStripItemPresetEbayOptions.Name = "toolStripItemPresetEbayOptions";
			this.toolStripItemPresetEbayOptions.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayOptions.Click += new System.EventHandler(this.toolStripItemPresetEbayOptions_Click);
			// 
			// contextMenuPresetEbayAustriaOptions
			// 
			this.contextMenuPresetEbayAustriaOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayAustriaOptions});
			this.contextMenuPresetEbayAustriaOptions.Name = "contextMenuPresetEbayAustriaOptions";
			this.contextMenuPresetEbayAustriaOptions.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEbayAustriaOptions
			// 
			this.toolStripItemPresetEbayAustriaOptions.Name = "toolStripItemPresetEbayAustriaOptions";
			this.toolStripItemPresetEbayAustriaOptions.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayAustriaOptions.Click += new System.EventHandler(this.toolStripItemPresetEbayAustriaOptions_Click);
			// 
			// contextMenuPresetEbayPictService
			// 
			this.contextMenuPresetEbayPictService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayPictService});
			this.contextMenuPresetEbayPictService.Name = "contextMenuPresetEbayPictService";
			this.contextMenuPresetEbayPictService.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEbayPictService
			// 
			this.toolStripItemPresetEbayPictService.Name = "toolStripItemPresetEbayPictService";
			this.toolStripItemPresetEbayPictService.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayPictService.Click += new System.EventHandler(this.toolStripItemPresetEbayPictService_Click);
			// 
			// contextMenuPresetEbayAustriaPictService
			// 
			this.contextMenuPresetEbayAustriaPictService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayAustriaPictService});
			this.contextMenuPresetEbayAustriaPictService.Name = "contextMenuPresetEbayAustriaPictService";
			this.contextMenuPresetEbayAustriaPictService.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEbayAustriaPictService
			// 
			this.toolStripItemPresetEbayAustriaPictService.Name = "toolStripItemPresetEbayAustriaPictService";
			this.toolStripItemPresetEbayAustriaPictService.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayAustriaPictService.Click += new System.EventHandler(this.toolStripItemPresetEbayAustriaPictService_Click);
			// 
			// contextMenuPresetKVK
			// 
			this.contextMenuPresetKVK.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetKVK});
			this.contextMenuPresetKVK.Name = "contextMenuPresetKVK";
			this.contextMenuPresetKVK.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetKVK
			// 
			this.toolStripItemPresetKVK.Name = "toolStripItemPresetKVK";
			this.toolStripItemPresetKVK.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetKVK.Click += new System.EventHandler(this.toolStripItemPresetKVK_Click);
			// 
			// contextMenuPresetSonderertrag
			// 
			this.contextMenuPresetSonderertrag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetSonderertrag});
			this.contextMenuPresetSonderertrag.Name = "contextMenuPresetSonderertrag";
			this.contextMenuPresetSonderertrag.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetSonderertrag_Opening);
			// 
			// toolStripItemPresetSonderertrag
			// 
			this.toolStripItemPresetSonderertrag.Name = "toolStripItemPresetSonderertrag";
			this.toolStripItemPresetSonderertrag.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetSonderertrag.Click += new System.EventHandler(this.toolStripItemPresetSonderertrag_Click);
			// 
			// contextMenuPresetEinkaufskosten
			// 
			this.contextMenuPresetEinkaufskosten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEinkaufskosten});
			this.contextMenuPresetEinkaufskosten.Name = "contextMenuPresetEinkaufskosten";
			this.contextMenuPresetEinkaufskosten.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEinkaufskosten
			// 
			this.toolStripItemPresetEinkaufskosten.Name = "toolStripItemPresetEinkaufskosten";
			this.toolStripItemPresetEinkaufskosten.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEinkaufskosten.Click += new System.EventHandler(this.toolStripItemPresetEinkaufskosten_Click);
			// 
			// contextMenuPresetPrice
			// 
			this.contextMenuPresetPrice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetPrice});
			this.contextMenuPresetPrice.Name = "contextMenuPresetPrice";
			this.contextMenuPresetPrice.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetPrice_Opening);
			// 
			// toolStripItemPresetPrice
			// 
			this.toolStripItemPresetPrice.Name = "toolStripItemPresetPrice";
			this.toolStripItemPresetPrice.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetPrice.Click += new System.EventHandler(this.toolStripItemPresetPrice_Click);
			// 
			// contextMenuPresetAngebotsgebühr
			// 
			this.contextMenuPresetAngebotsgebühr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAngebotsgebühr});
			this.contextMenuPresetAngebotsgebühr.Name = "contextMenuPresetAngebotsgebühr";
			this.contextMenuPresetAngebotsgebühr.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetAngebotsgebühr_Opening);
			// 
			// toolStripItemPresetAngebotsgebühr
			// 
			this.toolStripItemPresetAngebotsgebühr.Name = "toolStripItemPresetAngebotsgebühr";
			this.toolStripItemPresetAngebotsgebühr.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAngebotsgebühr.Click += new System.EventHandler(this.toolStripItemPresetAngebotsgebühr_Click);
			// 
			// contextMenuPresetOptionsgebühr
			// 
			this.contextMenuPresetOptionsgebühr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetOptionsgebühr});
			this.contextMenuPresetOptionsgebühr.Name = "contextMenuPresetOptionsgebühr";
			this.contextMenuPresetOptionsgebühr.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetOptionsgebühr_Opening);
			// 
			// toolStripItemPresetOptionsgebühr
			// 
			this.toolStripItemPresetOptionsgebühr.Name = "toolStripItemPresetOptionsgebühr";
			this.toolStripItemPresetOptionsgebühr.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetOptionsgebühr.Click += new System.EventHandler(this.toolStripItemPresetOptionsgebühr_Click);
			// 
			// contextMenuPresetAmazonKategorie
			// 
			this.contextMenuPresetAmazonKategorie.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAmazonKategorie});
			this.contextMenuPresetAmazonKategorie.Name = "contextMenuPresetAmazonKategorie";
			this.contextMenuPresetAmazonKategorie.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPresetAmazonKategorie_Opening);
			// 
			// toolStripItemPresetAmazonKategorie
			// 
			this.toolStripItemPresetAmazonKategorie.Name = "toolStripItemPresetAmazonKategorie";
			this.toolStripItemPresetAmazonKategorie.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAmazonKategorie.Click += new System.EventHandler(this.toolStripItemPresetAmazonKategorie_Click);
			// 
			// contextMenuPresetGewichtsbereichFBA
			// 
			this.contextMenuPresetGewichtsbereichFBA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetGewichtsbereichFBA});
			this.contextMenuPresetGewichtsbereichFBA.Name = "contextMenuPresetGewichtsbereichFBA";
			this.contextMenuPresetGewichtsbereichFBA.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetGewichtsbereichFBA
			// 
			this.toolStripItemPresetGewichtsbereichFBA.Name = "toolStripItemPresetGewichtsbereichFBA";
			this.toolStripItemPresetGewichtsbereichFBA.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetGewichtsbereichFBA.Click += new System.EventHandler(this.toolStripItemPresetGewichtsbereichFBA_Click);
			// 
			// contextMenuPresetAmazonCountry
			// 
			this.contextMenuPresetAmazonCountry.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAmazonCountry});
			this.contextMenuPresetAmazonCountry.Name = "contextMenuPresetAmazonCountry";
			this.contextMenuPresetAmazonCountry.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetAmazonCountry
			// 
			this.toolStripItemPresetAmazonCountry.Name = "toolStripItemPresetAmazonCountry";
			this.toolStripItemPresetAmazonCountry.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAmazonCountry.Click += new System.EventHandler(this.toolStripItemPresetAmazonCountry_Click);
			// 
			// contextMenuPresetAmazonVersand
			// 
			this.contextMenuPresetAmazonVersand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAmazonVersand});
			this.contextMenuPresetAmazonVersand.Name = "contextMenuPresetAmazonVersand";
			this.contextMenuPresetAmazonVersand.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetAmazonVersand
			// 
			this.toolStripItemPresetAmazonVersand.Name = "toolStripItemPresetAmazonVersand";
			this.toolStripItemPresetAmazonVersand.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAmazonVersand.Click += new System.EventHandler(this.toolStripItemPresetAmazonVersand_Click);
			// 
			// contextMenuPresetAmazonLagergebühr
			// 
			this.contextMenuPresetAmazonLagergebühr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetAmazonLagergebühr});
			this.contextMenuPresetAmazonLagergebühr.Name = "contextMenuPresetAmazonLagergebühr";
			this.contextMenuPresetAmazonLagergebühr.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetAmazonLagergebühr
			// 
			this.toolStripItemPresetAmazonLagergebühr.Name = "toolStripItemPresetAmazonLagergebühr";
			this.toolStripItemPresetAmazonLagergebühr.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetAmazonLagergebühr.Click += new System.EventHandler(this.toolStripItemPresetAmazonLagergebühr_Click);
			// 
			// contextMenuPresetEnableFBASurcharge
			// 
			this.contextMenuPresetEnableFBASurcharge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEnableFBASurcharge});
			this.contextMenuPresetEnableFBASurcharge.Name = "contextMenuPresetEnableFBASurcharge";
			this.contextMenuPresetEnableFBASurcharge.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEnableFBASurcharge
			// 
			this.toolStripItemPresetEnableFBASurcharge.Name = "toolStripItemPresetEnableFBASurcharge";
			this.toolStripItemPresetEnableFBASurcharge.Text = "Als Vorgabe speichern";
			// 
			// contextMenuPresetGewichtsbereichMCF
			// 
			this.contextMenuPresetGewichtsbereichMCF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetGewichtsbereichMCF});
			this.contextMenuPresetGewichtsbereichMCF.Name = "contextMenuPresetGewichtsbereichMCF";
			this.contextMenuPresetGewichtsbereichMCF.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetGewichtsbereichMCF
			// 
			this.toolStripItemPresetGewichtsbereichMCF.Name = "toolStripItemPresetGewichtsbereichMCF";
			this.toolStripItemPresetGewichtsbereichMCF.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetGewichtsbereichMCF.Click += new System.EventHandler(this.toolStripItemPresetGewichtsbereichMCF_Click);
			// 
			// contextMenuPresetVersandwegMCF
			// 
			this.contextMenuPresetVersandwegMCF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetVersandwegMCF});
			this.contextMenuPresetVersandwegMCF.Name = "contextMenuPresetVersandwegMCF";
			this.contextMenuPresetVersandwegMCF.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetVersandwegMCF
			// 
			this.toolStripItemPresetVersandwegMCF.Name = "toolStripItemPresetVersandwegMCF";
			this.toolStripItemPresetVersandwegMCF.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetVersandwegMCF.Click += new System.EventHandler(this.toolStripItemPresetVersandwegMCF_Click);
			// 
			// contextMenuPresetPremiumMCF
			// 
			this.contextMenuPresetPremiumMCF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetPremiumMCF});
			this.contextMenuPresetPremiumMCF.Name = "contextMenuPresetPremiumMCF";
			this.contextMenuPresetPremiumMCF.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetPremiumMCF
			// 
			this.toolStripItemPresetPremiumMCF.Name = "toolStripItemPresetPremiumMCF";
			this.toolStripItemPresetPremiumMCF.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetPremiumMCF.Click += new System.EventHandler(this.toolStripItemPresetPremiumMCF_Click);
			// 
			// contextMenuPresetServicesFBA
			// 
			this.contextMenuPresetServicesFBA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetServicesFBA});
			this.contextMenuPresetServicesFBA.Name = "contextMenuPresetServicesFBA";
			this.contextMenuPresetServicesFBA.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetServicesFBA
			// 
			this.toolStripItemPresetServicesFBA.Name = "toolStripItemPresetServicesFBA";
			this.toolStripItemPresetServicesFBA.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetServicesFBA.Click += new System.EventHandler(this.toolStripItemPresetServicesFBA_Click);
			// 
			// contextMenuPresetServicesMCF
			// 
			this.contextMenuPresetServicesMCF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetServicesMCF});
			this.contextMenuPresetServicesMCF.Name = "contextMenuPresetServicesMCF";
			this.contextMenuPresetServicesMCF.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetServicesMCF
			// 
			this.toolStripItemPresetServicesMCF.Name = "toolStripItemPresetServicesMCF";
			this.toolStripItemPresetServicesMCF.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetServicesMCF.Click += new System.EventHandler(this.toolStripItemPresetServicesMCF_Click);
			// 
			// contextMenuPresetEbayPayProc
			// 
			this.contextMenuPresetEbayPayProc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetEbayPayProc});
			this.contextMenuPresetEbayPayProc.Name = "contextMenuPresetEbayPayProc";
			this.contextMenuPresetEbayPayProc.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetEbayPayProc
			// 
			this.toolStripItemPresetEbayPayProc.Name = "toolStripItemPresetEbayPayProc";
			this.toolStripItemPresetEbayPayProc.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetEbayPayProc.Click += new System.EventHandler(this.toolStripItemPresetEbayPayProc_Click);
			// 
			// contextMenuPresetPrime
			// 
			this.contextMenuPresetPrime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetPrime});
			this.contextMenuPresetPrime.Name = "contextMenuPresetPrime";
			this.contextMenuPresetPrime.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetPrime
			// 
			this.toolStripItemPresetPrime.Name = "toolStripItemPresetPrime";
			this.toolStripItemPresetPrime.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetPrime.Click += new System.EventHandler(this.toolStripItemPresetPrime_Click);
			// 
			// contextMenuPresetCountry
			// 
			this.contextMenuPresetCountry.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripItemPresetCountry});
			this.contextMenuPresetCountry.Name = "contextMenuPresetCountry";
			this.contextMenuPresetCountry.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// toolStripItemPresetCountry
			// 
			this.toolStripItemPresetCountry.Name = "toolStripItemPresetCountry";
			this.toolStripItemPresetCountry.Text = "Als Vorgabe speichern";
			this.toolStripItemPresetCountry.Click += new System.EventHandler(this.toolStripItemPresetCountry_Click);
			// 
			// contextMenuTrap
			// 
			this.contextMenuTrap.Name = "contextMenuTrap";
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timerBeep
			// 
			this.timerBeep.Tick += new System.EventHandler(this.timerBeep_Tick);
			// 
			// timerHint
			// 
			this.timerHint.Tick += new System.EventHandler(this.timerHint_Tick);
			// 
			// timerTooltip
			// 
			this.timerTooltip.Tick += new System.EventHandler(this.timerTooltip_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(969, 900);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox_up);
			this.Controls.Add(this.groupBox_up_ep);
			this.Controls.Add(this.groupBox_up_ve);
			this.Controls.Add(this.groupBox125_up);
			this.Controls.Add(this.groupBox125_up_ve);
			this.Controls.Add(this.groupBox125_up_ep);
			this.Controls.Add(this.groupBox_up_retro);
			this.Controls.Add(this.groupBox_up_ve_retro);
			this.Controls.Add(this.groupBox_up_ep_retro);
			this.Controls.Add(this.groupBox125_up_retro);
			this.Controls.Add(this.groupBox125_up_ep_retro);
			this.Controls.Add(this.groupBox125_up_ve_retro);
			this.Controls.Add(this.pboxRetro);
			this.Controls.Add(this.pboxProg);
			this.Controls.Add(this.pboxIdle);
			this.Controls.Add(this.pboxIdle125);
			this.Controls.Add(this.pboxProg125);
			this.Controls.Add(this.pboxRetro125);
			this.Controls.Add(this.labelMask1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EvtaVel - Verkaufsrechner";
			this.Resize += new System.EventHandler(this.Form1_Resize);
			((System.ComponentModel.ISupportInitialize)(this.pboxRetro125)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxProg125)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxIdle125)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxIdle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxProg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxRetro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.graphicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVerkaufserlös)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarEinstellpreis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxCalc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVorgabe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBilderUpDownAustria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numArtikelUpDownAustria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbExchangeAustria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxEbayAt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBilderUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numArtikelUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbExchange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxEbay)).EndInit();
			this.contextMenuTrap.ResumeLayout(false);
			this.contextMenuPresetCountry.ResumeLayout(false);
			this.contextMenuPresetPrime.ResumeLayout(false);
			this.contextMenuPresetEbayPayProc.ResumeLayout(false);
			this.contextMenuPresetServicesMCF.ResumeLayout(false);
			this.contextMenuPresetServicesFBA.ResumeLayout(false);
			this.contextMenuPresetPremiumMCF.ResumeLayout(false);
			this.contextMenuPresetVersandwegMCF.ResumeLayout(false);
			this.contextMenuPresetGewichtsbereichMCF.ResumeLayout(false);
			this.contextMenuPresetEnableFBASurcharge.ResumeLayout(false);
			this.contextMenuPresetAmazonLagergebühr.ResumeLayout(false);
			this.contextMenuPresetAmazonVersand.ResumeLayout(false);
			this.contextMenuPresetAmazonCountry.ResumeLayout(false);
			this.contextMenuPresetGewichtsbereichFBA.ResumeLayout(false);
			this.contextMenuPresetAmazonKategorie.ResumeLayout(false);
			this.contextMenuPresetOptionsgebühr.ResumeLayout(false);
			this.contextMenuPresetAngebotsgebühr.ResumeLayout(false);
			this.contextMenuPresetPrice.ResumeLayout(false);
			this.contextMenuPresetEinkaufskosten.ResumeLayout(false);
			this.contextMenuPresetSonderertrag.ResumeLayout(false);
			this.contextMenuPresetKVK.ResumeLayout(false);
			this.contextMenuPresetEbayAustriaPictService.ResumeLayout(false);
			this.contextMenuPresetEbayPictService.ResumeLayout(false);
			this.contextMenuPresetEbayAustriaOptions.ResumeLayout(false);
			this.contextMenuPresetEbayOptions.ResumeLayout(false);
			this.contextMenuPresetStückzahl.ResumeLayout(false);
			this.contextMenuPresetMindestpreis.ResumeLayout(false);
			this.contextMenuPresetStartpreis.ResumeLayout(false);
			this.contextMenuPresetNetto.ResumeLayout(false);
			this.contextMenuPresetRuntime.ResumeLayout(false);
			this.contextMenuPresetServicestatus.ResumeLayout(false);
			this.contextMenuPresetEbayShop.ResumeLayout(false);
			this.contextMenuPresetAnzeigen.ResumeLayout(false);
			this.contextMenuPresetPayPal.ResumeLayout(false);
			this.contextMenuStripWebshopCurve.ResumeLayout(false);
			this.contextMenuStripCurveAmazon.ResumeLayout(false);
			this.contextMenuStripCurve.ResumeLayout(false);
			this.contextMenuStripNavi.ResumeLayout(false);
			this.contextMenuPresetAmazonKonto.ResumeLayout(false);
			this.contextMenuPresetAmazonSite.ResumeLayout(false);
			this.contextMenuPresetErstattung.ResumeLayout(false);
			this.contextMenuStripPowersellerAngebot.ResumeLayout(false);
			this.contextMenuPresetPlusAngebot.ResumeLayout(false);
			this.contextMenuPresetRuntimeAustria.ResumeLayout(false);
			this.contextMenuPresetEbayAustriaShop.ResumeLayout(false);
			this.contextMenuStripEbayAustriaCat2.ResumeLayout(false);
			this.contextMenuStripEbayAustriaCat1.ResumeLayout(false);
			this.contextMenuStripEbayCat2.ResumeLayout(false);
			this.contextMenuStripEbayCat1.ResumeLayout(false);
			this.contextMenuPresetFormat.ResumeLayout(false);
			this.contextMenuPresetPrivate.ResumeLayout(false);
			this.contextMenuStripShipCost.ResumeLayout(false);
			this.contextMenuStripVersandprofil.ResumeLayout(false);
			this.contextMenuStripCalc.ResumeLayout(false);
			this.contextMenuStripPretax.ResumeLayout(false);
			this.contextMenuStripNote.ResumeLayout(false);
			this.contextMenuStripTextbox.ResumeLayout(false);
			this.groupBox125_up_ve_retro.ResumeLayout(false);
			this.groupBox125_up_ve_retro.PerformLayout();
			this.groupBox125_up_ep_retro.ResumeLayout(false);
			this.groupBox125_up_ep_retro.PerformLayout();
			this.groupBox125_up_retro.ResumeLayout(false);
			this.groupBox125_up_retro.PerformLayout();
			this.groupBox_up_ep_retro.ResumeLayout(false);
			this.groupBox_up_ep_retro.PerformLayout();
			this.groupBox_up_ve_retro.ResumeLayout(false);
			this.groupBox_up_ve_retro.PerformLayout();
			this.groupBox_up_retro.ResumeLayout(false);
			this.groupBox_up_retro.PerformLayout();
			this.groupBox125_up_ep.ResumeLayout(false);
			this.groupBox125_up_ep.PerformLayout();
			this.groupBox125_up_ve.ResumeLayout(false);
			this.groupBox125_up_ve.PerformLayout();
			this.groupBox125_up.ResumeLayout(false);
			this.groupBox125_up.PerformLayout();
			this.groupBox_up_ve.ResumeLayout(false);
			this.groupBox_up_ve.PerformLayout();
			this.groupBox_up_ep.ResumeLayout(false);
			this.groupBox_up_ep.PerformLayout();
			this.groupBox_up.ResumeLayout(false);
			this.groupBox_up.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panelNote.ResumeLayout(false);
			this.panelNote.PerformLayout();
			this.panelUpDown.ResumeLayout(false);
			this.panelUpDown.PerformLayout();
			this.panelSpeichern.ResumeLayout(false);
			this.panelSpeichern.PerformLayout();
			this.toolStripNavi.ResumeLayout(false);
			this.toolStripNavi.PerformLayout();
			this.panelNavi.ResumeLayout(false);
			this.panelNavi.PerformLayout();
			this.panelUmsatzrendite.ResumeLayout(false);
			this.panelUmsatzrendite.PerformLayout();
			this.panelVerkaufserlös.ResumeLayout(false);
			this.panelVerkaufserlös.PerformLayout();
			this.panelEinstellpreis.ResumeLayout(false);
			this.panelEinstellpreis.PerformLayout();
			this.panelVorgabe.ResumeLayout(false);
			this.panelVorgabe.PerformLayout();
			this.panelGebühren.ResumeLayout(false);
			this.panelGebühren.PerformLayout();
			this.panelPayPal.ResumeLayout(false);
			this.panelPayPal.PerformLayout();
			this.panelTransfer.ResumeLayout(false);
			this.panelTransfer.PerformLayout();
			this.panelProvisionFix.ResumeLayout(false);
			this.panelProvisionFix.PerformLayout();
			this.panelProvFix.ResumeLayout(false);
			this.panelProvFix.PerformLayout();
			this.panelProvisionKVK.ResumeLayout(false);
			this.panelProvisionKVK.PerformLayout();
			this.panelProvKVK.ResumeLayout(false);
			this.panelProvKVK.PerformLayout();
			this.panelProvision.ResumeLayout(false);
			this.panelProvision.PerformLayout();
			this.panelUStSalesFees.ResumeLayout(false);
			this.panelUStSalesFees.PerformLayout();
			this.panelCountryFee.ResumeLayout(false);
			this.panelCountryFee.PerformLayout();
			this.panelAnzeigenGebühr.ResumeLayout(false);
			this.panelAnzeigenGebühr.PerformLayout();
			this.panelAnzeigenFees.ResumeLayout(false);
			this.panelAnzeigenFees.PerformLayout();
			this.panelUStAngebotsgebühr.ResumeLayout(false);
			this.panelUStAngebotsgebühr.PerformLayout();
			this.panelOptionsgebühr.ResumeLayout(false);
			this.panelOptionsgebühr.PerformLayout();
			this.panelAngebotsgebühr.ResumeLayout(false);
			this.panelAngebotsgebühr.PerformLayout();
			this.panelSalesFees.ResumeLayout(false);
			this.panelSalesFees.PerformLayout();
			this.groupBoxGebühren.ResumeLayout(false);
			this.groupBoxGebühren.PerformLayout();
			this.panelSummeVerkäuferKosten.ResumeLayout(false);
			this.panelSummeVerkäuferKosten.PerformLayout();
			this.panelWorkingFees.ResumeLayout(false);
			this.panelWorkingFees.PerformLayout();
			this.panelBetriebskosten.ResumeLayout(false);
			this.panelBetriebskosten.PerformLayout();
			this.panelUStVerkäuferkosten2.ResumeLayout(false);
			this.panelUStVerkäuferkosten2.PerformLayout();
			this.panelSonstigeKosten.ResumeLayout(false);
			this.panelSonstigeKosten.PerformLayout();
			this.panelVerpackung.ResumeLayout(false);
			this.panelVerpackung.PerformLayout();
			this.panelVerkäuferkosten3.ResumeLayout(false);
			this.panelVerkäuferkosten3.PerformLayout();
			this.panelGewicht.ResumeLayout(false);
			this.panelGewicht.PerformLayout();
			this.panelVersandkostenprofil.ResumeLayout(false);
			this.panelVersandkostenprofil.PerformLayout();
			this.panelVerkäuferkosten2.ResumeLayout(false);
			this.panelVerkäuferkosten2.PerformLayout();
			this.panelUStVerkäuferkosten.ResumeLayout(false);
			this.panelUStVerkäuferkosten.PerformLayout();
			this.panelVersandkosten.ResumeLayout(false);
			this.panelVersandkosten.PerformLayout();
			this.panelEinkaufskosten.ResumeLayout(false);
			this.panelEinkaufskosten.PerformLayout();
			this.panelVerkäuferkosten1.ResumeLayout(false);
			this.panelVerkäuferkosten1.PerformLayout();
			this.groupBoxVerkäuferkosten.ResumeLayout(false);
			this.groupBoxVerkäuferkosten.PerformLayout();
			this.panelUStSonderertrag.ResumeLayout(false);
			this.panelUStSonderertrag.PerformLayout();
			this.panelSonderertrag.ResumeLayout(false);
			this.panelSonderertrag.PerformLayout();
			this.groupBoxSonderertrag.ResumeLayout(false);
			this.groupBoxSonderertrag.PerformLayout();
			this.panelKäuferSumme.ResumeLayout(false);
			this.panelKäuferSumme.PerformLayout();
			this.panelUStVerkauf.ResumeLayout(false);
			this.panelUStVerkauf.PerformLayout();
			this.panelKäuferVersandkosten2.ResumeLayout(false);
			this.panelKäuferVersandkosten2.PerformLayout();
			this.panelKäuferVersandkosten.ResumeLayout(false);
			this.panelKäuferVersandkosten.PerformLayout();
			this.panelUSt.ResumeLayout(false);
			this.panelUSt.PerformLayout();
			this.panelArtikelPreis.ResumeLayout(false);
			this.panelArtikelPreis.PerformLayout();
			this.groupBoxKäuferkosten.ResumeLayout(false);
			this.groupBoxKäuferkosten.PerformLayout();
			this.panelNetto.ResumeLayout(false);
			this.panelNetto.PerformLayout();
			this.groupBoxNetto.ResumeLayout(false);
			this.groupBoxNetto.PerformLayout();
			this.panelAllButEbay.ResumeLayout(false);
			this.panelAllButEbay.PerformLayout();
			this.panelSumFeesMCF.ResumeLayout(false);
			this.panelSumFeesMCF.PerformLayout();
			this.panelLagergebührMCF.ResumeLayout(false);
			this.panelLagergebührMCF.PerformLayout();
			this.panelDienstleistungMCF.ResumeLayout(false);
			this.panelDienstleistungMCF.PerformLayout();
			this.panelEuropazuschlagMCF.ResumeLayout(false);
			this.panelEuropazuschlagMCF.PerformLayout();
			this.panelVersandgebührMCF.ResumeLayout(false);
			this.panelVersandgebührMCF.PerformLayout();
			this.panelMCFFees.ResumeLayout(false);
			this.panelMCFFees.PerformLayout();
			this.groupBoxMCFFees.ResumeLayout(false);
			this.groupBoxMCFFees.PerformLayout();
			this.panelMCFService.ResumeLayout(false);
			this.panelMCFService.PerformLayout();
			this.groupBoxMCFService.ResumeLayout(false);
			this.groupBoxMCFService.PerformLayout();
			this.panelGewichtMCF.ResumeLayout(false);
			this.panelGewichtMCF.PerformLayout();
			this.panelMCFVersand.ResumeLayout(false);
			this.panelMCFVersand.PerformLayout();
			this.groupBoxMCFVersand.ResumeLayout(false);
			this.groupBoxMCFVersand.PerformLayout();
			this.panelSumFeesFBA.ResumeLayout(false);
			this.panelSumFeesFBA.PerformLayout();
			this.panelLagergebühr.ResumeLayout(false);
			this.panelLagergebühr.PerformLayout();
			this.panelDienstleistung.ResumeLayout(false);
			this.panelDienstleistung.PerformLayout();
			this.panelEuropazuschlag.ResumeLayout(false);
			this.panelEuropazuschlag.PerformLayout();
			this.panelVersandgebühr.ResumeLayout(false);
			this.panelVersandgebühr.PerformLayout();
			this.panelFBAFees.ResumeLayout(false);
			this.panelFBAFees.PerformLayout();
			this.groupBoxFBAFees.ResumeLayout(false);
			this.groupBoxFBAFees.PerformLayout();
			this.panelFBAService.ResumeLayout(false);
			this.panelFBAService.PerformLayout();
			this.groupBoxFBAService.ResumeLayout(false);
			this.groupBoxFBAService.PerformLayout();
			this.panelGewichtFBA2.ResumeLayout(false);
			this.panelGewichtFBA2.PerformLayout();
			this.panelGewichtFBA.ResumeLayout(false);
			this.panelGewichtFBA.PerformLayout();
			this.panelWeightRangeSiteFBA.ResumeLayout(false);
			this.panelWeightRangeSiteFBA.PerformLayout();
			this.panelAmazonVersand.ResumeLayout(false);
			this.panelAmazonVersand.PerformLayout();
			this.groupBoxAmazonVersand.ResumeLayout(false);
			this.groupBoxAmazonVersand.PerformLayout();
			this.panelComboBoxesKategorieSite.ResumeLayout(false);
			this.panelComboBoxesKategorieSite.PerformLayout();
			this.groupBoxAmazonKonto.ResumeLayout(false);
			this.groupBoxAmazonKonto.PerformLayout();
			this.panelAmazonKonto.ResumeLayout(false);
			this.panelAmazonKonto.PerformLayout();
			this.groupBoxAmazon.ResumeLayout(false);
			this.groupBoxAmazon.PerformLayout();
			this.panelEbayAtOptions2.ResumeLayout(false);
			this.panelEbayAtOptions2.PerformLayout();
			this.panelBilderServiceAustria.ResumeLayout(false);
			this.panelBilderServiceAustria.PerformLayout();
			this.groupBoxBilderServiceAustria.ResumeLayout(false);
			this.groupBoxBilderServiceAustria.PerformLayout();
			this.panelMindestpreisAustria.ResumeLayout(false);
			this.panelMindestpreisAustria.PerformLayout();
			this.panelZusatzoptionenAustria.ResumeLayout(false);
			this.panelZusatzoptionenAustria.PerformLayout();
			this.groupBoxZusatzoptionenAustria.ResumeLayout(false);
			this.groupBoxZusatzoptionenAustria.PerformLayout();
			this.panelStartpreisAustria.ResumeLayout(false);
			this.panelStartpreisAustria.PerformLayout();
			this.panelEbayAtOptions1.ResumeLayout(false);
			this.panelEbayAtOptions1.PerformLayout();
			this.panelFormatAustria.ResumeLayout(false);
			this.panelFormatAustria.PerformLayout();
			this.panelEbayAustria.ResumeLayout(false);
			this.panelEbayAustria.PerformLayout();
			this.groupBoxEbayAT.ResumeLayout(false);
			this.groupBoxEbayAT.PerformLayout();
			this.panelEbayDeOptions2.ResumeLayout(false);
			this.panelEbayDeOptions2.PerformLayout();
			this.panelBilderService.ResumeLayout(false);
			this.panelBilderService.PerformLayout();
			this.groupBoxBilderService.ResumeLayout(false);
			this.groupBoxBilderService.PerformLayout();
			this.panelAnzeigentarif.ResumeLayout(false);
			this.panelAnzeigentarif.PerformLayout();
			this.panelMindestpreis.ResumeLayout(false);
			this.panelMindestpreis.PerformLayout();
			this.panelZusatzoptionen.ResumeLayout(false);
			this.panelZusatzoptionen.PerformLayout();
			this.groupBoxZusatzoptionen.ResumeLayout(false);
			this.groupBoxZusatzoptionen.PerformLayout();
			this.panelStartpreis.ResumeLayout(false);
			this.panelStartpreis.PerformLayout();
			this.panelLieferland.ResumeLayout(false);
			this.panelLieferland.PerformLayout();
			this.panelEbayDeOptions1.ResumeLayout(false);
			this.panelEbayDeOptions1.PerformLayout();
			this.panelFormat.ResumeLayout(false);
			this.panelFormat.PerformLayout();
			this.panelEbay.ResumeLayout(false);
			this.panelEbay.PerformLayout();
			this.groupBoxEbayDE.ResumeLayout(false);
			this.groupBoxEbayDE.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
