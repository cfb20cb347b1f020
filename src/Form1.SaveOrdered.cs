using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using System.Printing;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private ToolStripComboBox toolStripAngebotsordner;
		private GroupBox groupBoxMCFVersand;

		private string sName; // name of data file

		// General prefs and options
		private string defImportFilePath; // default path for file import and export
		private bool bEbayNetto; // option: calculate Ebay values as net values
		private bool bToolTips; // option: display tooltips
		private bool bOptionsgebührManuell; // option: option fee editable
		private bool bPlatinShopDiscount; // option: PowerSeller or higher shop account, reduces fee
		private bool bEnableEbay; // option: Ebay mode on startup
		private bool bEnableEbayAustria; // option: Ebay Austria mode on startup
		private bool bEnableAmazon; // option: Amazon mode on startup
		private bool bAmazonMCF; // option: show Amazon MCF fields
		private bool bProvNetBase; // option: apply commission on net contribution basis
		private bool bSortList; // option: sort entries in alphanumerically ascending order
		private bool bSonderertrag; // option: mention that data record consists of special items
		private bool bUpdatesAuto; // option: automatic update check feature
		private bool bShowUpgradeInfo; // option: show price upgrade info at calculation table
		private bool bAnderesProvVersandkosten; // option: commission applicable to customer pays shipping
		private sbyte csvFieldDelimiter; // option: CSV field delimiter setting
		private bool bMarkInput; // option: mark input after mouse click
		private bool bShowDimension; // option: show longest side field
		private bool bAutoAdjustColWidth; // option: automatically optimize column width
		private bool bPrintLandscape; // option: print landscape
		private bool bSearchField; // option: show Search text box
		// Application state
		private int nFilterMode;	// filter: angebotsordner index
		private int nFilterOp;		// filter: "less than" or "greater than" operator
		private int nFilterCalcBase;  // filter: include Calc table subset only
		private int nFilterProfile;   // filter: merchant profile button index
		private int nFilterAmazonWeightRange;  // filter: Amazon weight range button index
		private decimal dFilterLimit1; // filter: max. VSPP amount
		private decimal dFilterLimit2; // filter: min. Retro amount
		private DateTime dtLetztesUpdate; // last update status (update manager)
		private DateTime dtLetzteUpdateSuche; // last update check status (update manager)
		// Calculation model values
		private decimal dUStEinkaufskosten; // VAT (German Umsatzsteuer) setting -> procurement cost
		private decimal dUStVerkauf; // VAT -> sold goods
		private decimal dUStVersandkosten; // VAT -> shipping cost
		private decimal dUStVerpackung; // VAT -> packing cost
		private decimal dUStSonstigeKosten; // VAT -> other cost
		private decimal dUStVerkaufsgebühr; // VAT -> sales fee, fee, commission
		private decimal dUStSonderertrag;  // VAT -> special gain
		/* Payment costs */
		private decimal dPayPalProzent; // PayPal percentage fee (voluntary basis)
		private decimal dPayPalFix; // PayPal fix fee (voluntary basis)
		/* Ebay-specific calculation options */
		private decimal dEbayGarantieRabatt; // Ebay PowerSeller/Shop+/Shop++ rebate
		private decimal dEbayVolumenrabatt; // Ebay Volume rebate
		private decimal dEbayWachstumsrabatt; // Ebay Retro Seller rebate (Spez. Wachstumsrabatt)
		/* Misc provisions */
		private decimal dAndereProvRate;  // "other commission" (percentage fee) rate
		private decimal dAndereProvMin;   // "other commission" dollar amount of lower fee limit
		private decimal dAndereProvMax;   // "other commission" dollar amount of upper fee limit
		private decimal dGBP_EUR_ExchangeRate; // currency exchange rate for Amazon UK listings
		private int nColumnPadding; // distance between columns in points
		private int[] fieldAssignment; // CSV import field assignment
		private bool bCsvSerialMode; // CSV import preference: serial numbers in 1st column
		// Window geometries
		private Size CalcFolderSize;
		private Point CalcFolderLocation;
		private Size EditDialogSize;
		private Point EditDialogLocation;
		private Point ChargeWndLocation;
		private Point MassCalcDlgLocation;
		private Point CalcExportDlgLocation;
		private Point FieldSelectDlgLocation;
		private Point CalcStatusDlgLocation;
		// Dialog states

		// Array list of folders
		public readonly ArrayList Angebotsordner;
		// Array list of data sets
		public readonly ArrayList Angebote;

		/* Calculation table field names per merchant type */
		/* CSV column names per edition, in the column order of FolderCsvString / FolderDefCsvString:
		   common fields (0-30), eBay listing options (31-59), Amazon options (60-78). LoadImportCsv
		   reads Fieldnames_all through ifa by these positions. */
		private static string[] Fieldnames_all = { "Name", "Notiz", "FolderName",
			"Netto", "ErlösVorgabe", "RenditeVorgabe", "RetroCalc", "UStEinkaufskosten", "UStVersandkosten", "UStVerpackung",
			"UStSonstigeKosten", "UStAuktionsgebühr", "UStSonderertrag", "PayPal",
			"KäuferVersandkosten", "Sonderertrag", "Einkaufskosten", "Versandkosten", "Gewicht", "VersandkostenProfil",
			"Verpackung", "SonstigeKosten", "Angebotsgebühr", "Optionsgebühr", "Verkaufsgebühren",
			"Einstellpreis", "Verkaufserlös", "Umsatzrendite", "BreakEven", "RefRendite", "Version",
			"Kategorie1", "Kategorie2", "Shop", "ShopLaufzeit", "Servicestatus", "AnzahlArtikel", "Bilder",
			"Gewerblich", "Festpreis", "Inserat", "Untertitel", "Premium", "Startzeit", "Vorlagen", "Privatliste",
			"OptionMindestpreis", "Galeriebild", "Basispaket", "Bilderpaket", "XXL_Foto", "KeineAngebotsgebühr",
			"KeinGarantieRabatt", "EbayPlusAngebot", "Startpreis", "Mindestpreis", "EbayPayProc", "Anzeigen",
			"Anzeigentarif", "Lieferland",
			"Lagergebühr", "AmazonKategorie", "AmazonVersandziel", "AmazonGewichtsbereich",
			"EuropaBestellherkunft", "EuropaVersandland", "AmazonPowerAnbieter", "AmazonVersand", "EuropaNetzwerk",
			"AmazonRücksendung", "AmazonEntsorgung", "AmazonFolienbeutel", "AmazonLuftpolsterfolie", "AmazonKlebeband",
			"AmazonUndurchsichtigerFB", "AmazonEtikettierservice", "Multichannel", "PremiumVersand", "PrimeSales" };
		private static string[] Fieldnames_ebay = { "Name", "Notiz", "FolderName",
			"Netto", "ErlösVorgabe", "RenditeVorgabe", "RetroCalc", "UStEinkaufskosten", "UStVersandkosten", "UStVerpackung",
			"UStSonstigeKosten", "UStAuktionsgebühr", "UStSonderertrag", "PayPal",
			"KäuferVersandkosten", "Sonderertrag", "Einkaufskosten", "Versandkosten", "Gewicht", "VersandkostenProfil",
			"Verpackung", "SonstigeKosten", "Angebotsgebühr", "Optionsgebühr", "Verkaufsgebühren",
			"Einstellpreis", "Verkaufserlös", "Umsatzrendite", "BreakEven", "RefRendite", "Version",
			"Kategorie1", "Kategorie2", "Shop", "ShopLaufzeit", "Servicestatus", "AnzahlArtikel", "Bilder",
			"Gewerblich", "Festpreis", "Inserat", "Untertitel", "Premium", "Startzeit", "Vorlagen", "Privatliste",
			"OptionMindestpreis", "Galeriebild", "Basispaket", "Bilderpaket", "XXL_Foto", "KeineAngebotsgebühr",
			"KeinGarantieRabatt", "EbayPlusAngebot", "Startpreis", "Mindestpreis", "EbayPayProc", "Anzeigen",
			"Anzeigentarif", "Lieferland" };
		private static string[] Fieldnames_amazon = { "Name", "Notiz", "FolderName",
			"Netto", "ErlösVorgabe", "RenditeVorgabe", "RetroCalc", "UStEinkaufskosten", "UStVersandkosten", "UStVerpackung",
			"UStSonstigeKosten", "UStAuktionsgebühr", "UStSonderertrag", "PayPal",
			"KäuferVersandkosten", "Sonderertrag", "Einkaufskosten", "Versandkosten", "Gewicht", "VersandkostenProfil",
			"Verpackung", "SonstigeKosten", "Angebotsgebühr", "Optionsgebühr", "Verkaufsgebühren",
			"Einstellpreis", "Verkaufserlös", "Umsatzrendite", "BreakEven", "RefRendite", "Version",
			"Lagergebühr", "AmazonKategorie", "AmazonVersandziel", "AmazonGewichtsbereich",
			"EuropaBestellherkunft", "EuropaVersandland", "AmazonPowerAnbieter", "AmazonVersand", "EuropaNetzwerk",
			"AmazonRücksendung", "AmazonEntsorgung", "AmazonFolienbeutel", "AmazonLuftpolsterfolie", "AmazonKlebeband",
			"AmazonUndurchsichtigerFB", "AmazonEtikettierservice", "Multichannel", "PremiumVersand", "PrimeSales" };
		private static string[] Fieldnames_webshop = { "Name", "Notiz", "FolderName",
			"Netto", "ErlösVorgabe", "RenditeVorgabe", "RetroCalc", "UStEinkaufskosten", "UStVersandkosten", "UStVerpackung",
			"UStSonstigeKosten", "UStAuktionsgebühr", "UStSonderertrag", "PayPal",
			"KäuferVersandkosten", "Sonderertrag", "Einkaufskosten", "Versandkosten", "Gewicht", "VersandkostenProfil",
			"Verpackung", "SonstigeKosten", "Angebotsgebühr", "Optionsgebühr", "Verkaufsgebühren",
			"Einstellpreis", "Verkaufserlös", "Umsatzrendite", "BreakEven", "RefRendite", "Version" };
		private static string[] Fieldnames_multichannel = { "Lagergebühr", "AmazonKategorie", "AmazonVersandziel", "AmazonGewichtsbereich",
			"EuropaBestellherkunft", "EuropaVersandland", "AmazonPowerAnbieter", "AmazonVersand", "EuropaNetzwerk",
			"AmazonRücksendung", "AmazonEntsorgung", "AmazonFolienbeutel", "AmazonLuftpolsterfolie", "AmazonKlebeband",
			"AmazonUndurchsichtigerFB", "AmazonEtikettierservice", "Multichannel", "PremiumVersand", "PrimeSales" };

		private void SaveOrderedItems(OrderedItems oi, bool data){
			// A minimized form does not report its normal position in Left and Top, so
			// RestoreBounds supplies the position it will return to.
			if (this.WindowState == FormWindowState.Minimized){
				oi.Left = RestoreBounds.X;
				oi.Top = RestoreBounds.Y;
		    } else {
				oi.Left = this.Left;
				oi.Top= this.Top;
			}

			oi.CalcFolderSize = CalcFolderSize;
			oi.CalcFolderLocation = CalcFolderLocation;
			oi.EditDialogSize = EditDialogSize;
			oi.EditDialogLocation = EditDialogLocation;
			oi.ChargeWndLocation = ChargeWndLocation;
			oi.MassCalcDlgLocation = MassCalcDlgLocation;
			oi.CalcExportDlgLocation = CalcExportDlgLocation;
			oi.FieldSelectDlgLocation = FieldSelectDlgLocation;
			oi.CalcStatusDlgLocation = CalcStatusDlgLocation;

			// This is true only when an eBay mode is on and the MCF shipping group is shown at the
			// same moment.
			if ((bEnableEbay || bEnableEbayAustria) && this.groupBoxMCFVersand.Visible == true){
				oi.OhneEbay = true;
			} else {
				oi.OhneEbay = false;
			}

			oi.UStEinkaufskosten = dUStEinkaufskosten; // VAT -> procurement cost
			oi.UStVerkauf = dUStVerkauf; // VAT -> sold goods
			oi.UStVersandkosten = dUStVersandkosten; // VAT -> shipping cost
			oi.UStVerpackung = dUStVerpackung; // VAT -> packing cost
			oi.UStSonstigeKosten = dUStSonstigeKosten; // VAT -> other cost
			oi.UStAuktionsgebühr = dUStVerkaufsgebühr; // VAT -> sales fee, fee, commission
			oi.UStSonderertrag = dUStSonderertrag; // VAT -> special gain
			oi.EbayNettoOhneUst = bEbayNetto; // option: calculate Ebay values as net values
		    /* Payment fee data */
			oi.PayPalProzent = dPayPalProzent; // PayPal percentage fee (voluntary basis)
			oi.PayPalFix = dPayPalFix; // PayPal fix fee (voluntary basis)
			/* Ebay-specific calculation options */
			oi.PowerSellerRabatt = dEbayGarantieRabatt; // Ebay PowerSeller/Shop+/Shop++ rebate
			oi.EbayVolumenrabatt = dEbayVolumenrabatt; // Ebay Volume rebate
			oi.EbayWachstumsrabatt = dEbayWachstumsrabatt; // Ebay Retro Seller rebate (Spez. Wachstumsrabatt)
			// The stored flag is the inverse of the option: the discount enabled means
			// NoShopRabatt is false.
			oi.NoShopRabatt = (bPlatinShopDiscount==true) ? false : true; // option: PowerSeller or higher, "do not apply Shop+ discount"
			oi.ShowDimension = bShowDimension; // option: Display longest side column in calculation table
			oi.OptionsgebührManuell = bOptionsgebührManuell; // option: autocalculated option fee may be overwritten by user
			// "Other auction house" holds only when none of the eBay, eBay Austria or Amazon modes
			// is enabled.
			oi.AnderesAuktionshaus = (!bEnableEbay && !bEnableAmazon && !bEnableEbayAustria) ? true : false; // option: "other auction house"
			oi.Amazon = bEnableAmazon; // option: "Amazon" mode
			oi.EbayAustria = bEnableEbayAustria; // option: "Ebay Austria" mode

			oi.ProvisionNettoBasis = bProvNetBase; // fee is to be charged on net contribution basis
			oi.ProvisionVersandkosten = bAnderesProvVersandkosten; // fee is to be charged on buyer pays shipping cost basis
			oi.AndereProvision = dAndereProvRate; // "other commission" commission rate
			oi.AndereProvMin = dAndereProvMin; // "other commission" lower fee limit
			oi.AndereProvMax = dAndereProvMax; // "other commission" upper fee limit

			oi.QuickInfo = bToolTips; // option: enable quick info (tooltips)
			oi.Alphabetisch = bSortList; // option: list files and folders alphanumerically ascending
			oi.Sonderertrag = bSonderertrag; // option: display special gain column during data entry
			oi.MarkInput = bMarkInput; // option: preselect input field contents after mouse click
			oi.AutoAdjustColWidth = bAutoAdjustColWidth; // option: optimize column width of data sets table
			oi.SearchField = bSearchField; // option: display search field
			oi.AutoUpdates = bUpdatesAuto; // option: automatic update check at startup
			oi.CsvSerialMode = bCsvSerialMode; // option: CSV import preference: serial numbers in 1st column
			oi.CSVdelimiter = bCSVdelimiter; // option: CSV field delimiter setting (semicolon / comma)
			oi.CsvImportPref = bCsvImportPref; // option: CSV import preference
			oi.AmazonMCF = bAmazonMCF; // option: Show Amazon MCF fields in input forms
			oi.PrintLandscape = bPrintLandscape; // option: print calculation table landscape
			oi.ShowUpgradeInfo = bShowUpgradeInfo; // option: show price upgrade info at calculation table

			oi.FieldDelimiter = csvFieldDelimiter; // option: Import/Export CSV field delimiter
			oi.ImportFilePath = defImportFilePath; // option: default file import and export path
			oi.FilterMode = FilterIndex(nFilterMode); // application state: current folder
			oi.FilterOp = nFilterOp; // application state: filter by range greater than "more"/less than "less"
			oi.FilterCalcBase = nFilterCalcBase; // application state: filter for calculation table subset only
			oi.FilterProfile = nFilterProfile; // application state: merchant profile button index
			oi.FilterAmazonWeightRange = nFilterAmazonWeightRange; // application state: weight range button index
			oi.ColumnPadding = nColumnPadding; // option: extra space in front of numbers in calculation table

			oi.FilterLimit1 = dFilterLimit1; // application state: range limit for maximum "retail fee"
			oi.FilterLimit2 = dFilterLimit2; // application state: range limit for minimal "retail return"

			// Indexes 0 to 15 go into the arrays and 16 to 18 into the separate ...17, ...18 and
			// ...19 properties, so CalcTableFieldWidth, CalcTableFieldVisible and fieldAssignment
			// must each hold at least 19 entries.
			int nCnt = 16;
			oi.CalcTableFieldWidth = new int[nCnt];
			oi.CalcTableFieldVisible = new bool[nCnt];
			oi.CalcTableFieldAssign = new int[nCnt];
			for(int i = 0; i < nCnt; i++){
				oi.CalcTableFieldWidth[i] = CalcTableFieldWidth[i]; // current calculation table column width
				oi.CalcTableFieldVisible[i] = CalcTableFieldVisible[i]; // current calculation table column visibility
				oi.CalcTableFieldAssign[i] = this.fieldAssignment[i]; // current CSV import field assignment
			}
			oi.CalcTableFieldWidth17 = CalcTableFieldWidth[16]; // current calculation table column width
			oi.CalcTableFieldVisible17 = CalcTableFieldVisible[16]; // current calculation table column visibility
			oi.CalcTableFieldAssign17 = this.fieldAssignment[16]; // current CSV import field assignment
			oi.CalcTableFieldWidth18 = CalcTableFieldWidth[17]; // current calculation table column width
			oi.CalcTableFieldVisible18 = CalcTableFieldVisible[17]; // current calculation table column visibility
			oi.CalcTableFieldAssign18 = this.fieldAssignment[17]; // current CSV import field assignment
			oi.CalcTableFieldWidth19 = CalcTableFieldWidth[18]; // current calculation table column width
			oi.CalcTableFieldVisible19 = CalcTableFieldVisible[18]; // current calculation table column visibility
			oi.CalcTableFieldAssign19 = this.fieldAssignment[18]; // current CSV import field assignment

			oi.GBP_EUR_ExchangeRate = dGBP_EUR_ExchangeRate; // Currency exchange rate for Amazon UK listings

			if (Angebote.Count > 0)
				oi.Angebot = sName; // user's current data file

			// new DateTime(1, 1, 1) equals default(DateTime), so an update date that was never set
			// is saved as "-" rather than as a date.
			DateTime UpdateRef = new DateTime(1, 1, 1);

			if (dtLetztesUpdate == UpdateRef){
				oi.LetztesUpdate = "-"; // last update status
			} else {
				// The invariant format keeps the stored text the same on every culture, for
				// example "05.03.2024".
				oi.LetztesUpdate = dtLetztesUpdate.ToString("dd.MM.yyyy", DateTimeFormatInfo.InvariantInfo); // last update status
			}

			DateTime UpdateRef2 = new DateTime(1, 1, 1);

			if (dtLetzteUpdateSuche == UpdateRef2){
				oi.LetzteUpdateSuche = "-"; // last update check status
			} else {
				oi.LetzteUpdateSuche = dtLetzteUpdateSuche.ToString("dd.MM.yyyy", DateTimeFormatInfo.InvariantInfo); // last update check status
			}
			// Angebot and Startordner are written only when data sets exist, so with an empty list
			// they keep whatever value oi already holds.
			oi.Count = Angebote.Count; // counts stored data sets
			if (Angebote.Count > 0){
				oi.Angebot = this.sName; //  user's current data file
				oi.Startordner = this.toolStripAngebotsordner.Text; //  user's current data folder
			}
			// save set of stored folders and data sets
			if (data == true){
				// The arrays take the same object references held in the lists, and their order
				// follows list order.
				oi.Angebotsordner = new FolderDS[Angebotsordner.Count]; // set of stored folders reperesented by an array
				for (int i = 0; i < Angebotsordner.Count; i++)
					oi.Angebotsordner[i] = (FolderDS)Angebotsordner[i];			

				oi.Angebote = new Dataset[Angebote.Count]; // set of saved data sets represented by an array
				for (int i = 0; i < Angebote.Count; i++)
					oi.Angebote[i] = (Dataset)Angebote[i];
			}
		}

		/// <summary>
		/// This stores only folders and data sets, without any settings.
		/// </summary>
		private void SaveOrderedData(OrderedDataItems odi){
			// save set of stored folders and data sets
			odi.Angebotsordner = new FolderDS[Angebotsordner.Count]; // set of stored folders reperesented by an array
			for (int i = 0; i < Angebotsordner.Count; i++)
				odi.Angebotsordner[i] = (FolderDS)Angebotsordner[i];			

			odi.Angebote = new Dataset[Angebote.Count]; // set of saved data sets represented by an array
			for (int i = 0; i < Angebote.Count; i++)
				odi.Angebote[i] = (Dataset)Angebote[i];
		}

		/// <summary>
		/// This stores one folder by name together with the data sets whose FolderID matches that
		/// folder.
		/// </summary>
		private void SaveFolder(OrderedFolderItems ofi, string folder){
			ofi.Angebotsordner = folder; // current data folder

			// determine folder id of target folder
			int nFolderID = -1;
			// With duplicate folder names the first match wins.
			foreach(FolderDS folderds in Angebotsordner){
				if (folderds.FolderName == folder){
					nFolderID = folderds.FolderID;
					break;
				}
			}

			// If no folder has this name, nFolderID stays -1, and only data sets with FolderID -1
			// are collected.
			ArrayList Unterordner = new ArrayList();

			// select data sets located in target folder only
			foreach(Dataset ds in Angebote){
				if (ds.FolderID == nFolderID)
					Unterordner.Add(ds);
			}

			// save set of data sets stored in target folder
			ofi.Angebote = new Dataset[Unterordner.Count]; // set of saved data sets represented by an array
			for (int i = 0; i < Unterordner.Count; i++)
				ofi.Angebote[i] = (Dataset)Unterordner[i];
		}

		/// <summary>
		/// The column set depends on the executable name: "_ebay" is tested before "_amazon" and
		/// "_webshop", so a name containing several of these takes the first matching branch.
		/// </summary>
		private string DatasetCsvHeader(){
			string delim = DelimiterString(csvFieldDelimiter);
			StringBuilder strb = new StringBuilder();

			string exename = ApplicationExeName().ToLower();

			// Header row for ebay export data
			if(exename.Contains("_ebay")){

				string[] efield = Fieldnames_ebay;
				foreach(string ss in efield){
					strb.Append(ss + delim);
				}

				// The eBay and webshop editions add the multichannel columns when MCF is enabled,
				// but the Amazon edition never does.
				if (bAmazonMCF == true){
					string[] efield_mc = Fieldnames_multichannel;
					foreach(string ss in efield_mc){
						strb.Append(ss + delim);
					}
				}

				// Header row for Amazon export data
			} else if (exename.Contains("_amazon")){
				string[] afield = Fieldnames_amazon;
				foreach(string ss in afield){
					strb.Append(ss + delim);
				}

				// Header row for webshop export data
			} else if (exename.Contains("_webshop")){
				string[] wfield = Fieldnames_webshop;
				foreach(string ss in wfield){
					strb.Append(ss + delim);
				}
				if (bAmazonMCF == true){
					string[] wfield_mc = Fieldnames_multichannel;
					foreach(string ss in wfield_mc){
						strb.Append(ss + delim);
					}
				}
				// header row independent of EvtaVel flavor
			} else {
				string[] cfield = Fieldnames_all;
				foreach(string ss in cfield){
					strb.Append(ss + delim);
				}
			}

			// Every name is followed by a delimiter, so trimming removes the trailing one, for
			// example "A;B;" becomes "A;B". Trim works on both ends and only on this single
			// character.
			char[] cTrim = { (char)csvFieldDelimiter };
			string str = strb.ToString().Trim(cTrim);
			return str;
		}

		/// <summary>
		/// This builds one CSV row of default values from a freshly constructed Dataset, with
		/// sfolder filled in as the folder column.
		/// </summary>
		private string FolderDefCsvString(string sfolder){
			string delim = DelimiterString(csvFieldDelimiter);

			Dataset ds = new Dataset();

			StringBuilder strb = new StringBuilder("");

			// The row starts with a delimiter, so its first field is always empty. Notiz goes in
			// the second field and the folder in the third.
			strb.Append(delim + ds.Notiz);

			strb.Append(delim + sfolder);

			/* B. Common data fields */
			strb.Append(delim + ds.Netto.ToString());
			strb.Append(delim + ds.ErlösVorgabe.ToString());
			strb.Append(delim + ds.RenditeVorgabe.ToString());
			strb.Append(delim + ds.RetroCalc.ToString());
			strb.Append(delim + ds.UStEinkaufskosten.ToString());
			strb.Append(delim + ds.UStVersandkosten.ToString());
			strb.Append(delim + ds.UStVerpackung.ToString());
			strb.Append(delim + ds.UStSonstigeKosten.ToString());
			strb.Append(delim + ds.UStAuktionsgebühr.ToString());
			strb.Append(delim + ds.UStSonderertrag.ToString());
			strb.Append(delim + ds.PayPal.ToString());
			strb.Append(delim + ds.KäuferVersandkosten.ToString());
			strb.Append(delim + ds.Sonderertrag.ToString());
			strb.Append(delim + ds.Einkaufskosten.ToString());
			strb.Append(delim + ds.Versandkosten.ToString());
			strb.Append(delim + ds.Gewicht.ToString());
			strb.Append(delim + ds.VersandkostenProfil);
			strb.Append(delim + ds.Verpackung.ToString());
			strb.Append(delim + ds.SonstigeKosten.ToString());
			strb.Append(delim + ds.Angebotsgebühr.ToString());
			strb.Append(delim + ds.Optionsgebühr.ToString());
			// This is the only value formatted as "n2": two decimals with group separators, for
			// example 1234.5 becomes "1,234.50" in an English culture.
			strb.Append(delim + ds.Verkaufsgebühren.ToString("n2"));
			strb.Append(delim + ds.Einstellpreis.ToString());
			strb.Append(delim + ds.Verkaufserlös.ToString());
			strb.Append(delim + ds.Umsatzrendite.ToString());
			strb.Append(delim + ds.BreakEven.ToString());
			strb.Append(delim + ds.RefRendite.ToString());
			strb.Append(delim + ds.Version.ToString());

			string exename = ApplicationExeName().ToLower();
			// This is true only when the executable name contains none of the three edition
			// markers, and then both the eBay and Amazon blocks are written.
			bool bAllFlavors = exename.Contains("_ebay") == false && exename.Contains("_amazon") == false && exename.Contains("_webshop") == false;

			// C. ebay listing options
			if (bAllFlavors || exename.Contains("_ebay") == true){
				strb.Append(delim + ds.Kategorie1.ToString());
				strb.Append(delim + ds.Kategorie2.ToString());
				strb.Append(delim + ds.Shop.ToString());
				strb.Append(delim + ds.ShopLaufzeit.ToString());
				strb.Append(delim + ds.Servicestatus.ToString());
				strb.Append(delim + ds.AnzahlArtikel.ToString());
				strb.Append(delim + ds.Bilder.ToString());
				strb.Append(delim + ds.Gewerblich.ToString());
				strb.Append(delim + ds.Festpreis.ToString());
				strb.Append(delim + ds.Inserat.ToString());
				strb.Append(delim + ds.Untertitel.ToString());
				strb.Append(delim + ds.Premium.ToString());
				strb.Append(delim + ds.Startzeit.ToString());
				strb.Append(delim + ds.Vorlagen.ToString());
				strb.Append(delim + ds.Privatliste.ToString());
				strb.Append(delim + ds.OptionMindestpreis.ToString());
				strb.Append(delim + ds.Galeriebild);
				strb.Append(delim + ds.Basispaket.ToString());
				strb.Append(delim + ds.Bilderpaket.ToString());
				strb.Append(delim + ds.XXL_Foto.ToString());
				strb.Append(delim + ds.KeineAngebotsgebühr.ToString());
				strb.Append(delim + ds.KeinGarantieRabatt.ToString());
				strb.Append(delim + ds.EbayPlusAngebot.ToString());
				strb.Append(delim + ds.Startpreis.ToString());
				strb.Append(delim + ds.Mindestpreis.ToString());
				strb.Append(delim + ds.EbayPayProc.ToString());
				strb.Append(delim + ds.Anzeigen.ToString());
				strb.Append(delim + ds.Anzeigentarif.ToString());
				strb.Append(delim + ds.Lieferland.ToString());
			}

			// D. Amazon listing options
			if (bAllFlavors || exename.Contains("_amazon") == true || bAmazonMCF == true){
				strb.Append(delim + ds.Lagergebühr.ToString());
				strb.Append(delim + ds.AmazonKategorie.ToString());
				strb.Append(delim + ds.AmazonVersandziel.ToString());
				strb.Append(delim + ds.AmazonGewichtsbereich.ToString());

				strb.Append(delim + ds.EuropaBestellherkunft.ToString());
				strb.Append(delim + ds.EuropaVersandland.ToString());

				strb.Append(delim + ds.AmazonPowerAnbieter.ToString());
				strb.Append(delim + ds.AmazonVersand.ToString());
				strb.Append(delim + ds.EuropaNetzwerk.ToString());
				strb.Append(delim + ds.AmazonRücksendung.ToString());
				strb.Append(delim + ds.AmazonEntsorgung.ToString());
				strb.Append(delim + ds.AmazonFolienbeutel.ToString());
				strb.Append(delim + ds.AmazonLuftpolsterfolie.ToString());
				strb.Append(delim + ds.AmazonKlebeband.ToString());
				strb.Append(delim + ds.AmazonUndurchsichtigerFB.ToString());
				strb.Append(delim + ds.AmazonEtikettierservice.ToString());
				strb.Append(delim + ds.Multichannel.ToString());
				strb.Append(delim + ds.PremiumVersand.ToString());
				strb.Append(delim + ds.PrimeSales.ToString());
			}

			// The column order is set only by the sequence of Append calls above, so reordering
			// them changes the meaning of each column in the row.
			string rv = strb.ToString();

			return rv;
		}
	}
}
