/*
 * Reads CSV import rows into Dataset objects and turns shipping cost profiles, mass-calculation
 * settings and datasets into the forms used for saving. CheckImportCsvHeader has to run before any
 * row is loaded. It picks the delimiter with ImportFieldDelimiter and fills the shared ifa array
 * with the column position of each entry in Fieldnames_all, or -1 where there is none.
 * LoadImportCsv then uses ifa for every row. SaveShipProfile and SaveItemsMassCalc flatten
 * in-memory lists into '#'- and ';'-separated strings on the passed objects. SaveDataset copies
 * field values from one dataset to another and flags the offer list as changed.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Printing;
using Microsoft.Win32;

namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
	/// <summary>
	/// Fills ds from one already-split row using the column map ifa. Each field except Name is read
	/// only if its column was found in the header. Returns false on the first parse failure, so ds
	/// may be left partly filled. Index 2 of ifa is checked by the header validation but not read
	/// here.
	/// </summary>
	private bool LoadImportCsv(Dataset ds, string[] split)
	{
		string lf;
		bool blss;
		int i;

		try
		{

			// Name has no -1 guard. If the header lacked it, split[-1] throws, and the catch turns
			// that into false.
			ds.Name		= split[ifa[0]];
			if (ifa[1] != -1) ds.Notiz		= split[ifa[1]];
			// Convert.ToBoolean accepts only "True"/"False" in any case. A value such as "1" or
			// "ja" throws FormatException and rejects the whole row.
			if (ifa[3] != -1) ds.Netto		= Convert.ToBoolean(split[ifa[3]]);
			if (ifa[4] != -1) ds.ErlösVorgabe	= Convert.ToBoolean(split[ifa[4]]);
			if (ifa[5] != -1) ds.RenditeVorgabe	= Convert.ToBoolean(split[ifa[5]]);
			if (ifa[6] != -1) ds.RetroCalc		= Convert.ToBoolean(split[ifa[6]]);
			if (ifa[7] != -1) ds.UStEinkaufskosten	= Convert.ToBoolean(split[ifa[7]]);
			if (ifa[8] != -1) ds.UStVersandkosten	= Convert.ToBoolean(split[ifa[8]]);
			if (ifa[9] != -1) ds.UStVerpackung	= Convert.ToBoolean(split[ifa[9]]);
			if (ifa[10] != -1) ds.UStSonstigeKosten	= Convert.ToBoolean(split[ifa[10]]);
			if (ifa[11] != -1) ds.UStAuktionsgebühr	= Convert.ToBoolean(split[ifa[11]]);
			if (ifa[12] != -1) ds.UStSonderertrag	= Convert.ToBoolean(split[ifa[12]]);
			if (ifa[13] != -1) ds.PayPal		= Convert.ToBoolean(split[ifa[13]]);

			// Convert.ToDecimal parses with the current culture, so under a German culture "12,50"
			// becomes 12.5. An empty cell throws, unlike the Lieferland column below.
			if (ifa[14] != -1) ds.KäuferVersandkosten = Convert.ToDecimal(split[ifa[14]]);
			if (ifa[15] != -1) ds.Sonderertrag	= Convert.ToDecimal(split[ifa[15]]);
			if (ifa[16] != -1) ds.Einkaufskosten	= Convert.ToDecimal(split[ifa[16]]);
			if (ifa[17] != -1) ds.Versandkosten	= Convert.ToDecimal(split[ifa[17]]);
			// AllowThousands alone permits no sign, decimal point or surrounding whitespace, and
			// the null provider means the current culture. Under de-DE "1.200" gives 1200, while
			// "-5" or "2,5" fails. A failed TryParse also sets ds.Gewicht to 0 before the method
			// returns false.
			if (ifa[18] != -1) if (!Int32.TryParse(split[ifa[18]], NumberStyles.AllowThousands, null, out ds.Gewicht)) return false;
			if (ifa[19] != -1) ds.VersandkostenProfil	= split[ifa[19]];
			if (ifa[20] != -1) ds.Verpackung	= Convert.ToDecimal(split[ifa[20]]);
			if (ifa[21] != -1) ds.SonstigeKosten	= Convert.ToDecimal(split[ifa[21]]);
			if (ifa[22] != -1) ds.Angebotsgebühr	= Convert.ToDecimal(split[ifa[22]]);
			if (ifa[23] != -1) ds.Optionsgebühr	= Convert.ToDecimal(split[ifa[23]]);
			if (ifa[24] != -1) ds.Verkaufsgebühren	= Convert.ToDecimal(split[ifa[24]]);
			if (ifa[25] != -1) ds.Einstellpreis	= Convert.ToDecimal(split[ifa[25]]);
			if (ifa[26] != -1) ds.Verkaufserlös	= Convert.ToDecimal(split[ifa[26]]);
			if (ifa[27] != -1) ds.Umsatzrendite	= Convert.ToDecimal(split[ifa[27]]);
			if (ifa[28] != -1) ds.BreakEven		= Convert.ToDecimal(split[ifa[28]]);
			// Same parsing rules as Gewicht. "12.5" or a negative value ends the row with false,
			// and RefRendite is left at 0.
			if (ifa[29] != -1) if (!Int32.TryParse(split[ifa[29]], NumberStyles.AllowThousands, null, out ds.RefRendite)) return false;
			if (ifa[30] != -1) ds.Version		= Convert.ToInt32(split[ifa[30]]);
			if (ifa[31] != -1) ds.Kategorie1	= Convert.ToInt32(split[ifa[31]]);
			if (ifa[32] != -1) ds.Kategorie2	= Convert.ToInt32(split[ifa[32]]);
			if (ifa[33] != -1) ds.Shop		= Convert.ToInt32(split[ifa[33]]);
			if (ifa[34] != -1) ds.ShopLaufzeit	= Convert.ToInt32(split[ifa[34]]);
			if (ifa[35] != -1) ds.Servicestatus	= Convert.ToInt32(split[ifa[35]]);
			if (ifa[36] != -1) ds.AnzahlArtikel	= Convert.ToInt32(split[ifa[36]]);
			if (ifa[37] != -1) ds.Bilder		= Convert.ToInt32(split[ifa[37]]);
			if (ifa[38] != -1) ds.Gewerblich	= Convert.ToBoolean(split[ifa[38]]);
			if (ifa[39] != -1) ds.Festpreis		= Convert.ToBoolean(split[ifa[39]]);
			if (ifa[40] != -1) ds.Inserat		= Convert.ToBoolean(split[ifa[40]]);
			if (ifa[41] != -1) ds.Untertitel	= Convert.ToBoolean(split[ifa[41]]);
			if (ifa[42] != -1) ds.Premium		= Convert.ToBoolean(split[ifa[42]]);
			if (ifa[43] != -1) ds.Startzeit		= Convert.ToBoolean(split[ifa[43]]);
			if (ifa[44] != -1) ds.Vorlagen		= Convert.ToBoolean(split[ifa[44]]);
			if (ifa[45] != -1) ds.Privatliste	= Convert.ToBoolean(split[ifa[45]]);
			if (ifa[46] != -1) ds.OptionMindestpreis= Convert.ToBoolean(split[ifa[46]]);
			if (ifa[47] != -1) ds.Galeriebild	= split[ifa[47]];
			if (ifa[48] != -1) ds.Basispaket	= Convert.ToBoolean(split[ifa[48]]);
			if (ifa[49] != -1) ds.Bilderpaket	= Convert.ToBoolean(split[ifa[49]]);
			if (ifa[50] != -1) ds.XXL_Foto		= Convert.ToBoolean(split[ifa[50]]);
			if (ifa[51] != -1) ds.KeineAngebotsgebühr= Convert.ToBoolean(split[ifa[51]]);
			if (ifa[52] != -1) ds.KeinGarantieRabatt= Convert.ToBoolean(split[ifa[52]]);
			if (ifa[53] != -1) ds.EbayPlusAngebot	= Convert.ToBoolean(split[ifa[53]]);
			if (ifa[54] != -1) ds.Startpreis	= Convert.ToDecimal(split[ifa[54]]);
			if (ifa[55] != -1) ds.Mindestpreis	= Convert.ToDecimal(split[ifa[55]]);
			if (ifa[56] != -1) ds.EbayPayProc	= Convert.ToBoolean(split[ifa[56]]);
			if (ifa[57] != -1) ds.Anzeigen		= Convert.ToBoolean(split[ifa[57]]);
			if (ifa[58] != -1) ds.Anzeigentarif	= Convert.ToDecimal(split[ifa[58]]);
			if (ifa[59] != -1)
			{
				// Only this column treats an empty cell as 0. Convert.ToInt32("") would throw a
				// FormatException.
				lf = split[ifa[59]];
				if (lf == "")
					i = 0;
				else
					i = Convert.ToInt32(lf);  // this fails to convert leere strings into zeros, which is nice to know!
				ds.Lieferland	= i;
			}
			if (ifa[60] != -1) ds.Lagergebühr	= Convert.ToDecimal(split[ifa[60]]);
			if (ifa[61] != -1) ds.AmazonKategorie		= Convert.ToInt32(split[ifa[61]]);
			if (ifa[62] != -1) ds.AmazonVersandziel		= Convert.ToInt32(split[ifa[62]]);
			if (ifa[63] != -1) ds.AmazonGewichtsbereich	= Convert.ToInt32(split[ifa[63]]);
			if (ifa[64] != -1) ds.EuropaBestellherkunft	= Convert.ToInt32(split[ifa[64]]);
			if (ifa[65] != -1) ds.EuropaVersandland	= Convert.ToInt32(split[ifa[65]]);
			if (ifa[66] != -1) ds.AmazonPowerAnbieter	= Convert.ToBoolean(split[ifa[66]]);
			if (ifa[67] != -1) ds.AmazonVersand		= Convert.ToBoolean(split[ifa[67]]);
			if (ifa[68] != -1) ds.EuropaNetzwerk		= Convert.ToBoolean(split[ifa[68]]);
			if (ifa[69] != -1) ds.AmazonRücksendung	= Convert.ToBoolean(split[ifa[69]]);
			if (ifa[70] != -1) ds.AmazonEntsorgung		= Convert.ToBoolean(split[ifa[70]]);
			if (ifa[71] != -1) ds.AmazonFolienbeutel	= Convert.ToBoolean(split[ifa[71]]);
			if (ifa[72] != -1) ds.AmazonLuftpolsterfolie	= Convert.ToBoolean(split[ifa[72]]);
			if (ifa[73] != -1) ds.AmazonKlebeband		= Convert.ToBoolean(split[ifa[73]]);
			if (ifa[74] != -1) ds.AmazonUndurchsichtigerFB	= Convert.ToBoolean(split[ifa[74]]);
			if (ifa[75] != -1) ds.AmazonEtikettierservice	= Convert.ToBoolean(split[ifa[75]]);
			if (ifa[76] != -1) ds.Multichannel		= Convert.ToBoolean(split[ifa[76]]);
			if (ifa[77] != -1) ds.PremiumVersand		= Convert.ToBoolean(split[ifa[77]]);
			if (ifa[78] != -1) ds.PrimeSales		= Convert.ToBoolean(split[ifa[78]]);
			
			// Reached only when every present column converted, so blss is true only here.
			blss = true;
		}
		catch (Exception)
		{
			// Any exception maps to false. This covers format and overflow errors, and index
			// errors from a row with fewer fields than the header.
			return false;
		}
		return blss;
	}

	/// <summary>
	/// Returns String.Empty for a usable header and a German error message otherwise. Before
	/// deciding, it always sets importFieldDelimiter, ifa and bOldAmazonData, even when it returns
	/// an error.
	/// </summary>
	private string CheckImportCsvHeader(string header)
	{
		string hdr;
		string hdrLower;
		string[] hdrA;
		string[] feldnamenA;
		int j, k;
		int kLoad = 0;
		string uf = null;

		hdrA = null;
		feldnamenA = null;

		// Names are matched case-insensitively through this lowercased copy. hdrA keeps the
		// original spelling for the error list.
		hdrLower = header.ToLower();
		hdr = String.Empty;
		
		importFieldDelimiter = ImportFieldDelimiter(header);
		// Trailing delimiters are trimmed so that a header like "Name;FolderName;" does not yield
		// an empty last name that would count as unknown.
		hdrA = header.TrimEnd(new char[] {(char)importFieldDelimiter}).Split(new char[] {(char)importFieldDelimiter});
		feldnamenA = hdrLower.TrimEnd(new char[] {(char)importFieldDelimiter}).Split(new char[] {(char)importFieldDelimiter});
		
		ifa = new int[Form1.Fieldnames_all.Length];
		for (k = 0; k < ifa.Length; k++)
		{
			// Array.IndexOf returns the first match, so if a name appears twice only its first
			// column is used. kLoad counts the known names that were found.
			ifa[k] = Array.IndexOf(feldnamenA, Fieldnames_all[k].ToLower());
			if (ifa[k] != -1) kLoad++;
		}

		// With Amazon enabled, a header missing either column 72 or column 73 is treated as the
		// older Amazon data layout.
		if (bEnableAmazon)
			bOldAmazonData = ifa[72] == -1 || ifa[73] == -1;
		else
			bOldAmazonData = false;

		// Columns 0 and 2 are both required. Each missing combination gets its own message.
		if (ifa[0] == -1 && ifa[2] != -1)
		{
			hdr = "Die csv-Datei enthält kein Feld [Name]";
			return hdr;
		}
		else if (ifa[0] != -1 && ifa[2] == -1)
		{
			hdr = "Die csv-Datei enthält kein Feld [FolderName]";
			return hdr;
		}
		else if (ifa[0] == -1 && ifa[2] == -1)
		{
			hdr = "Die csv-Datei enthält keine Felder [Name] und [FolderName]";
			return hdr;
		}


		// kLoad counts known names found and hdrA.Length counts header columns. Equality is taken
		// to mean that no column is unknown. For example, five columns that are all known give
		// kLoad 5 and an empty result.
		if (kLoad == hdrA.Length)
		{
			return hdr;
		}

		hdr = "Die csv-Datei enthält ungültige Feldnamen:\n";
		int ug = 0;
		// Lists unknown columns in their original spelling, each followed by ", ". On the 11th
		// unknown one, the trailing separator is trimmed and "und weitere..." is appended. With 1
		// to 10 unknown columns the trailing ", " stays.
		for (j = 0; j < feldnamenA.Length; j++)
		{
			uf = feldnamenA[j];
			for (k = 0; k < Fieldnames_all.Length; k++)
			{
				if (Fieldnames_all[k].ToLower() == uf)
					break;
			}
			if (k == Fieldnames_all.Length)
			{
				ug++;
				if (ug < 11)
				{
					hdr += hdrA[j] + ", ";
				}
				else
				{
					hdr = hdr.TrimEnd(new char[] {' '}).TrimEnd(new char[] {','}) + "\nund weitere...";
					break;
				}
			}
		}

		return hdr;
	}

	/// <summary>
	/// Each Split returns the number of occurrences plus one. Semicolon or colon wins only with a
	/// strict majority; ties and everything else fall back to tab. For "Name;Notiz;FolderName" the
	/// counts are 3, 1 and 1, so ';' wins. A single name "Name" gives 1, 1 and 1, so tab is chosen.
	/// </summary>
	private sbyte ImportFieldDelimiter(string input)
	{
		sbyte delimiter;
		int semicolons, colons, tabs;

		semicolons = input.Split(new char[] {';'}).Length;
		colons = input.Split(new char[] {':'}).Length;
		tabs = input.Split(new char[] {'\t'}).Length;

		if (semicolons > colons && semicolons > tabs)
			delimiter = (sbyte)';';
		else if (colons > semicolons && colons > tabs)
			delimiter = (sbyte)':';
		else
			delimiter = (sbyte)'\t';

		return delimiter;
	}

	/// <summary>
	/// Writes profile strings into oi.ShipCostProfiles. Mode 0 takes every profile from index 2 on,
	/// mode 1 does the same but skips protected ones, and mode 2 writes only the given profile.
	/// Entries 0 and 1 of ShipCostProfileArray are never written. Any other mode leaves oi
	/// unchanged.
	/// </summary>
	private void SaveShipProfile(OrderedItemsShipProfiles oi, int mode, ShipCostProfile profile)
	{
		string[] shipProfStringArr;
		ShipCostProfile scp = null;
		int cnt;
		shipProfStringArr = null;
		
		if (mode == 0)
		{
			int len = ShipCostProfileArray.Count;
			cnt = 0;
			// Mode 0 sizes the array exactly, since it skips only the first two entries.
			oi.ShipCostProfiles = new string[len - 2];
			for (int i = 2; i < len; i++)
			{
				scp = (ShipCostProfile)ShipCostProfileArray[i];
				oi.ShipCostProfiles[cnt] = ShipProfileString(scp);
				cnt++;
			}
		}
		else if (mode == 1)
		{
			int len = ShipCostProfileArray.Count;
			cnt = 0;
			// The array is allocated at full size and shrunk to the filled count afterwards. For
			// example, a Count of 6 with one protected profile among indices 2 to 5 fills 3 slots
			// and is resized to 3.
			oi.ShipCostProfiles = new string[len];
			for (int i = 2; i < len; i++)
			{
				scp = (ShipCostProfile)ShipCostProfileArray[i];
				if ( mode != 0 && scp.protect )
					continue;
				oi.ShipCostProfiles[cnt] = ShipProfileString(scp);
				cnt++;
			}
			Array.Resize(ref oi.ShipCostProfiles, cnt);
		}
		else if (mode == 2)
		{
			shipProfStringArr = new string[1] { ShipProfileString(profile) };
			oi.ShipCostProfiles = shipProfStringArr;
		}
	}

	/// <summary>
	/// Builds one '#'-separated string holding 14 profile fields, then appends "#maxWeight;Cost"
	/// for each ShipCost in the list. For example, two rates end the string with
	/// "#1000;4.5#2000;6.9" in whatever number format ToString produces.
	/// </summary>
	private string ShipProfileString(ShipCostProfile scp)
	{
		string[] ofl;
		int i;
		string tsScp = null;
		ShipCost sc;

		// The two base fields are ints saved in three states: 2 is written as "2", 1 as "True" and
		// any other value as "False". This keeps the True/False spelling of a boolean for the
		// first two states.
		int fsb = scp.fuelSurchargeBase;
		int ecb = scp.extraChargeBase;
		ofl = new string[27] {
			scp.Name, "#", 
			scp.Note, "#", 
			scp.protect.ToString(), "#", 
			scp.taxfree.ToString(), "#", 
			scp.pretax.ToString(), "#", 
			(fsb == 2 ? "2" : (fsb == 1 ? "True" : "False")), "#", 
			(ecb == 2 ? "2" : (ecb == 1 ? "True" : "False")), "#", 
			scp.OverweightFees.ToString(), "#", 
			(scp.OverweightBase).ToString(), "#", 
			scp.Toll.ToString(), "#", 
			(scp.TollBase).ToString(), "#", 
			scp.FuelSurcharge.ToString(), "#", 
			scp.ExtraChargeEuro.ToString(), "#", 
			scp.ExtraChargeProcent.ToString()};
		tsScp = String.Concat(ofl);
		for (i = 0; i < scp.Count(); i++)
		{
			sc = (ShipCost)scp.List[i];
			ofl = new string[5] {
				tsScp, "#",
				sc.maxWeight.ToString(), ";",
				sc.Cost.ToString()
			};
			tsScp = String.Concat(ofl);
		}
		return tsScp;
	}

	/// <summary>
	/// Copies option flags and preset names into oi. Each of the four setpoint lists becomes one
	/// string per scale, and the price rules become a single string. A list that is empty leaves
	/// the matching oi field unassigned, so it keeps whatever value oi already had.
	/// </summary>
	private void SaveItemsMassCalc(OrderedItemsMassCalc oi)
	{
		int ol;
		ScaleRateArray ksrA = null, 
				asrA, 
				vsrA, 
				ssrA;
		object[] fl7;
		int idx;
		ScaleRate srt;
		string tsI = null, 
			tsR = null;
		object[] ofl;
		PriceRule pr;
		string ts;
		int i;

		oi.Version = "1.45.289.0";

		oi.CondShippingCharge = bCondShippingCharge;
		oi.ShippingChargeThreshold = dShippingChargeThreshold;
		// Stored inverted: NoOutputFile is true when bOutputFile is false. NoLoadInFolder below is
		// handled the same way.
		oi.NoOutputFile = (bOutputFile ? false : true);
		oi.OutputBreakEven = bOutputBreakEven;
		oi.ExportFees = bExportFees;
		oi.AutoFieldSelect = bAutoFieldSelect;
		oi.NoLoadInFolder = (bLoadInFolder ? false : true);
		oi.UseScaleReturnsVK = bUseScaleReturnsVK;
		oi.UseScaleReturnsEK = bUseScaleReturnsEK;
		oi.UseScaleProfitVK = bUseScaleProfitVK;
		oi.UseScaleProfitEK = bUseScaleProfitEK;
		oi.UsePriceRules = bUsePriceRules;
		oi.UsePriceRulesAtAll = bUncondPriceRules;

		oi.CalcFilePath = defCalcFilePath;
		oi.PresetScaleReturnsVK = sPresetScaleReturnsVK;
		oi.PresetScaleReturnsEK = sPresetScaleReturnsEK;
		oi.PresetScaleProfitVK = sPresetScaleProfitVK;
		oi.PresetScaleProfitEK = sPresetScaleProfitEK;

		ol = SetpointsReturnVK.Count;
		if ( ol > 0 )
		{
			oi.SetpointsReturnVK = new string[ol];
			for (int j = 0; j < ol; j++)
			{
				ksrA = (ScaleRateArray)SetpointsReturnVK[j];
		
				// A scale string starts as "Name#Note" and gains "#enable;threshold;rate" for each
				// rate, with enable written as 1 or 0. One enabled rate with threshold 100 and
				// rate 5 on a scale named "A" with an empty note gives "A##1;100;5".
				tsI = ksrA.Name + "#" + ksrA.Note;
				for (idx = 0; idx < ksrA.List.Count; idx++)
				{
					srt = (ScaleRate)ksrA.List[idx];
				
					fl7 = new object[7] {
						tsI, "#", 
						( (srt.enable) ? 1 : 0 ), ";", 
						srt.threshold.ToString(), ";", 
						srt.rate.ToString()
					};
					tsI = String.Concat(fl7);
				}
				oi.SetpointsReturnVK[j] = tsI;
			}
		}

		// Same encoding as the VK returns above, applied to the EK scales.
		ol = SetpointsReturnEK.Count;
		if ( ol > 0 )
		{
			oi.SetpointsReturnEK = new string[ol];
			for (int j = 0; j < ol; j++)
			{
				vsrA = (ScaleRateArray)SetpointsReturnEK[j];
		
				tsI = vsrA.Name + "#" + vsrA.Note;
				for (idx = 0; idx < vsrA.List.Count; idx++)
				{
					srt = (ScaleRate)vsrA.List[idx];
				
					fl7 = new object[7] {
						tsI, "#", 
						( (srt.enable) ? 1 : 0 ), ";", 
						srt.threshold.ToString(), ";", 
						srt.rate.ToString()
					};
					tsI = String.Concat(fl7);
				}
				oi.SetpointsReturnEK[j] = tsI;
			}
		} 

		// Profit scales use the same format, built in tsR.
		ol = SetpointsProfitVK.Count;
		if ( ol > 0 )
		{
			oi.SetpointsProfitVK = new string[ol];
			for (int j = 0; j < ol; j++)
			{
				asrA = (ScaleRateArray)SetpointsProfitVK[j];
		
				tsR = asrA.Name + "#" + asrA.Note;
				for (idx = 0; idx < asrA.List.Count; idx++)
				{
					srt = (ScaleRate)asrA.List[idx];
				
					fl7 = new object[7] {
					tsR, "#", 
					( (srt.enable) ? 1 : 0 ), ";", 
					srt.threshold.ToString(), ";", 
					srt.rate.ToString()};
					tsR = String.Concat(fl7);
				}
				oi.SetpointsProfitVK[j] = tsR;
			}
		}

		// Same profit encoding for the EK scales.
		ol = SetpointsProfitEK.Count;
		if ( ol > 0 )
		{
			oi.SetpointsProfitEK = new string[ol];
			for (int j = 0; j < ol; j++)
			{
				ssrA = (ScaleRateArray)SetpointsProfitEK[j];
		
				tsR = ssrA.Name + "#" + ssrA.Note;
				for (idx = 0; idx < ssrA.List.Count; idx++)
				{
					srt = (ScaleRate)ssrA.List[idx];
				
					fl7 = new object[7] {
						tsR, "#", 
						( (srt.enable) ? 1 : 0 ), ";", 
						srt.threshold.ToString(), ";", 
						srt.rate.ToString()};
					tsR = String.Concat(fl7);
				}
				oi.SetpointsProfitEK[j] = tsR;
			}
		}

		// Rules are joined with '#', and the four values of each rule with ';'. The first rule has
		// no leading '#', so two rules give "t1;r1;u1;c1#t2;r2;u2;c2". String.Concat calls
		// ToString on each boxed value.
		ol = PriceRulesArray.Count;
		if ( ol > 0 )
		{
			pr = (PriceRule)PriceRulesArray[0];
			ofl = new object[7] {
				pr.thresholdPrice, ";", 
				pr.roundPrice, ";", 
				pr.roundUpLimit, ";", 
				pr.correction};
			ts = String.Concat(ofl);

			for (i = 1; i < ol; i++)
			{
				pr = (PriceRule)PriceRulesArray[i];
				ofl = new object[9] {
					ts, "#", 
					pr.thresholdPrice, ";", 
					pr.roundPrice, ";", 
					pr.roundUpLimit, ";", 
					pr.correction};
				ts = String.Concat(ofl);
			}
			oi.PriceRules = ts;
			oi.UsePriceRulesAtAll = bUncondPriceRules;
		}
		
	}

	/// <summary>
	/// Copies ds into sds field by field. Name and EbayPlusAngebot are not copied, and Inserat is
	/// copied only while bEnableEbayAustria is set. Kat2Provision is copied here although the CSV
	/// import does not set it.
	/// </summary>
	private void SaveDataset(Dataset ds, Dataset sds)
	{
		sds.Notiz		= ds.Notiz;
		sds.FolderID		= ds.FolderID;
		sds.Netto		= ds.Netto;
		sds.PayPal		= ds.PayPal;
		sds.EbayPayProc		= ds.EbayPayProc;
		sds.ErlösVorgabe	= ds.ErlösVorgabe;
		sds.RenditeVorgabe	= ds.RenditeVorgabe;
		sds.RetroCalc		= ds.RetroCalc;
		sds.UStEinkaufskosten	= ds.UStEinkaufskosten;
		sds.UStVersandkosten	= ds.UStVersandkosten;
		sds.UStVerpackung	= ds.UStVerpackung;
		sds.UStSonstigeKosten	= ds.UStSonstigeKosten;
		sds.UStAuktionsgebühr	= ds.UStAuktionsgebühr;
		sds.UStSonderertrag	= ds.UStSonderertrag;

		sds.KäuferVersandkosten	= ds.KäuferVersandkosten;
		sds.Sonderertrag	= ds.Sonderertrag;
		sds.Einkaufskosten	= ds.Einkaufskosten;
		sds.Versandkosten	= ds.Versandkosten;

		sds.Gewicht		= ds.Gewicht;
		sds.VersandkostenProfil	= ds.VersandkostenProfil;
		sds.Verpackung		= ds.Verpackung;
		sds.SonstigeKosten	= ds.SonstigeKosten;
		sds.Angebotsgebühr	= ds.Angebotsgebühr;
		sds.Optionsgebühr	= ds.Optionsgebühr;
		sds.Verkaufsgebühren	= ds.Verkaufsgebühren;
		sds.BreakEven		= ds.BreakEven;
		sds.Einstellpreis	= ds.Einstellpreis;
		sds.Verkaufserlös	= ds.Verkaufserlös;
		sds.Umsatzrendite	= ds.Umsatzrendite;
		sds.RefRendite		= ds.RefRendite;
		sds.Version		= ds.Version;
		sds.Kategorie1		= ds.Kategorie1;
		sds.Kategorie2		= ds.Kategorie2;
		sds.Shop		= ds.Shop;
		sds.ShopLaufzeit	= ds.ShopLaufzeit;
		sds.Servicestatus	= ds.Servicestatus;

		sds.Lieferland		= ds.Lieferland;

		sds.AnzahlArtikel	= ds.AnzahlArtikel;
		sds.Bilder		= ds.Bilder;
		sds.Gewerblich		= ds.Gewerblich;
		sds.Festpreis		= ds.Festpreis;
		// Inserat nur zuweisen, falls die Funktionalität (eBay Österreich) auch wirklich aktiviert ist.
		if (bEnableEbayAustria)
			sds.Inserat	= ds.Inserat;
		sds.Untertitel		= ds.Untertitel;
		sds.Premium		= ds.Premium;
		sds.Startzeit		= ds.Startzeit;
		sds.Vorlagen		= ds.Vorlagen;
		sds.Privatliste		= ds.Privatliste;
		sds.OptionMindestpreis	= ds.OptionMindestpreis;
		sds.Galeriebild		= ds.Galeriebild;
		sds.Basispaket		= ds.Basispaket;
		sds.Bilderpaket		= ds.Bilderpaket;
		sds.XXL_Foto		= ds.XXL_Foto;

		sds.Startpreis		= ds.Startpreis;
		sds.Mindestpreis	= ds.Mindestpreis;
		sds.Anzeigen		= ds.Anzeigen;
		sds.Anzeigentarif	= ds.Anzeigentarif;
		sds.KeineAngebotsgebühr	= ds.KeineAngebotsgebühr;
		sds.KeinGarantieRabatt	= ds.KeinGarantieRabatt;
		sds.Kat2Provision	= ds.Kat2Provision;

		sds.Lagergebühr = ds.Lagergebühr;

		sds.AmazonKategorie = ds.AmazonKategorie;
		sds.AmazonVersandziel = ds.AmazonVersandziel;
		sds.AmazonPowerAnbieter = ds.AmazonPowerAnbieter;
		sds.AmazonGewichtsbereich = ds.AmazonGewichtsbereich;
		sds.EuropaBestellherkunft = ds.EuropaBestellherkunft;
		sds.EuropaVersandland = ds.EuropaVersandland;
		sds.PrimeSales = ds.PrimeSales;
		
		sds.AmazonVersand = ds.AmazonVersand;
		sds.EuropaNetzwerk = ds.EuropaNetzwerk;

		sds.AmazonRücksendung = ds.AmazonRücksendung;
		sds.AmazonEntsorgung = ds.AmazonEntsorgung;
		sds.AmazonFolienbeutel = ds.AmazonFolienbeutel;
		sds.AmazonLuftpolsterfolie = ds.AmazonLuftpolsterfolie;
		sds.AmazonKlebeband = ds.AmazonKlebeband;
		sds.AmazonUndurchsichtigerFB = ds.AmazonUndurchsichtigerFB;
		sds.AmazonEtikettierservice = ds.AmazonEtikettierservice;
		sds.Multichannel = ds.Multichannel;
		sds.PremiumVersand = ds.PremiumVersand;

		// Set after every copy, whether or not any value actually changed.
		bAngeboteDirty = true;
	}

	/// <summary>
	/// Writes the current sName into the entry at idx before delegating to SaveDatasetNoName. An
	/// index outside Angebote, such as -1 when nothing is selected, only beeps and changes nothing.
	/// </summary>
	private void SaveDataset(int idx)
	{
		Dataset ds;
		if (idx >= 0 && idx < Angebote.Count)
		{
			ds = (Dataset)Angebote[idx];
			ds.Name = sName;
			SaveDatasetNoName(ds);
		}
		else
		{
			Console_Beep();
		}
	}
	}
}
