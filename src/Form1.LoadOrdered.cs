/*
 * Restores the form's saved state from deserialized settings objects and parses stored
 * shipping-cost profiles. LoadOrderedItems copies window positions, tax and fee rates, option
 * flags, filter settings, two update dates and calculation-table column widths, visibility and
 * order into the form's fields, and in classic mode also appends stored folders and offers.
 * LoadOrderedFolderItems and LoadOrderedDataItems append folders and offers to the same Angebote
 * and Angebotsordner lists and set bAngeboteDirty. LoadOrderedItemsShipProfiles sets
 * bShipProfileUpdate, which the offer loaders read to rename old profile names, so it has to run
 * before them for the rename to happen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Resources;
using System.Runtime.InteropServices;
using System.Printing;


namespace EvtaVel
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// When classic is true, the stored folders and offers are appended as well; otherwise only
		/// settings are restored.
		/// </summary>
		private void LoadOrderedItems(OrderedItems oi, [MarshalAs(UnmanagedType.U1)] System.Boolean classic)
		{
			System.Int32 idx;
			System.Int32 i;
			System.String s;
			System.UInt32 year = 1, month = 1, day = 1;

			// The saved position is applied only when both coordinates are non-negative. A
			// maximized window is then moved to 0,0 regardless of the saved position.
			if ((oi.Left >= 0) && (oi.Top >= 0))
			{
				Left = oi.Left;
				Top = oi.Top;
				this.DesktopLocation = new System.Drawing.Point(Left, Top);
			}

			if (bWindowStateMaximized)
			{
				Left = 0;
				Top = 0;
				this.DesktopLocation = new System.Drawing.Point(0, 0);
			}

			CalcFolderSize = oi.CalcFolderSize;
			CalcFolderLocation = oi.CalcFolderLocation;
			EditDialogSize = oi.EditDialogSize;
			EditDialogLocation = oi.EditDialogLocation;
			ChargeWndLocation = oi.ChargeWndLocation;
			MassCalcDlgLocation = oi.MassCalcDlgLocation;
			CalcExportDlgLocation = oi.CalcExportDlgLocation;
			FieldSelectDlgLocation = oi.FieldSelectDlgLocation;
			CalcStatusDlgLocation = oi.CalcStatusDlgLocation;

			dUStEinkaufskosten = oi.UStEinkaufskosten;
			dUStVerkauf = oi.UStVerkauf;
			dUStVersandkosten = oi.UStVersandkosten;
			dUStVerpackung = oi.UStVerpackung;
			dUStSonstigeKosten = oi.UStSonstigeKosten;
			dUStSonderertrag = oi.UStSonderertrag;
			dPayPalProzent = oi.PayPalProzent;
			dPayPalFix = oi.PayPalFix;

			dEbayGarantieRabatt = oi.PowerSellerRabatt;
			dEbayVolumenrabatt = oi.EbayVolumenrabatt;
			dEbayWachstumsrabatt = oi.EbayWachstumsrabatt;
			// The stored flag is negated: NoShopRabatt true turns the discount off.
			bPlatinShopDiscount = !oi.NoShopRabatt;
			bShowDimension = oi.ShowDimension;


			bOptionsgebührManuell = oi.OptionsgebührManuell;
			// "-" takes the stored sales-fee tax rate unconditionally. Otherwise the dd.mm.yyyy
			// date is split on '.', and the rate is taken unless it is zero and the date falls
			// inside the fixed window checked below. In that case, or when the date does not have
			// three parts, dUStVerkaufsgebühr keeps its current value.
			if (oi.LetztesUpdate == "-")
				dUStVerkaufsgebühr = oi.UStAuktionsgebühr;
			else
			{
				System.String[] sparr = oi.LetztesUpdate.Split('.');
				if (sparr.Length == 3)
				{
					System.DateTime udate = new DateTime((System.Int32)Convert.ToInt16(sparr[2]), (System.Int32)Convert.ToInt16(sparr[1]), (System.Int32)Convert.ToInt16(sparr[0]));
					if (!((oi.UStAuktionsgebühr == 0) && (udate >= new DateTime(2020, 09, 15)) && (udate <= new DateTime(2020, 09, 20))))
						dUStVerkaufsgebühr = oi.UStAuktionsgebühr;
				}
			}



			bProvNetBase = oi.ProvisionNettoBasis;
			bAnderesProvVersandkosten = oi.ProvisionVersandkosten;
			bMCFopenOnStart = oi.OhneEbay;
			// Marketplace flags are taken over only in a single instance. eBay is enabled only if
			// none of the three alternatives is set, so Amazon true gives eBay false.
			if (! bMultiInstance)
			{
				bEnableEbay = !(oi.Amazon || oi.AnderesAuktionshaus || oi.EbayAustria);
				bEnableEbayAustria = oi.EbayAustria;
				bEnableAmazon = oi.Amazon;
			}

			dAndereProvRate = oi.AndereProvision;
			dAndereProvMin = oi.AndereProvMin;
			dAndereProvMax = oi.AndereProvMax;
			bToolTips = oi.QuickInfo;
			// bSearchField is still the previous value here, because it is reassigned from oi
			// further down. Text is saved and restored around each Sorted change so the entry
			// shown in the box stays the same.
			if (bSortList != oi.Alphabetisch)
			{
				if (! bSearchField)
				{
					bSortList = oi.Alphabetisch;
					String s1 = toolStripAngebot.Text;
					toolStripAngebot.Sorted = bSortList;
					toolStripAngebot.Text = s1;
					s1 = toolStripAngebotsordner.Text;
					toolStripAngebotsordner.Sorted = bSortList;
					toolStripAngebotsordner.Text = s1;
				}
			}
			bSonderertrag = oi.Sonderertrag;
			bMarkInput = oi.MarkInput;
			bAutoAdjustColWidth = oi.AutoAdjustColWidth;
			bUpdatesAuto = oi.AutoUpdates;
			bCsvSerialMode = oi.CsvSerialMode;
			bCSVdelimiter = oi.CSVdelimiter;
			bCsvImportPref = oi.CsvImportPref;
			bPrintLandscape = oi.PrintLandscape;

			bShowUpgradeInfo = oi.ShowUpgradeInfo;
			bSearchField = oi.SearchField;
			bAmazonMCF = oi.AmazonMCF;
			// Exactly one of the plain combo box and the search combo box is visible.
			toolStripAngebot.Visible = ! bSearchField;
			toolStripSearchAngebot.Visible = bSearchField;

			// Filter modes 0 to 18 are mapped through FilterTableIndex; anything else falls back
			// to 0. Out-of-range FilterOp and FilterCalcBase values leave the current setting
			// unchanged.
			if ((oi.FilterMode >= 0) && (oi.FilterMode <= 18))
				nFilterMode = this.FilterTableIndex(oi.FilterMode);
			else
				nFilterMode = 0;

			if ((oi.FilterOp >= 0) && (oi.FilterOp <= 6))
				nFilterOp = oi.FilterOp;
			if ((oi.FilterCalcBase >= 0) && (oi.FilterCalcBase <= 3))
				nFilterCalcBase = oi.FilterCalcBase;
			nFilterProfile = oi.FilterProfile;
			nFilterAmazonWeightRange = oi.FilterAmazonWeightRange;

			nColumnPadding = oi.ColumnPadding;
			dFilterLimit1 = oi.FilterLimit1;
			dFilterLimit2 = oi.FilterLimit2;
			// Only ':' or tab is accepted as the CSV field delimiter; any other stored value keeps
			// the current one.
			if ((oi.FieldDelimiter == (System.SByte) ':') || (oi.FieldDelimiter == (System.SByte) '\t'))
				csvFieldDelimiter = oi.FieldDelimiter;
			if (oi.ImportFilePath != null && !String.IsNullOrEmpty(oi.ImportFilePath))
				defImportFilePath = oi.ImportFilePath;

			// The date is read by fixed positions, not by splitting: characters 0-1 give the day,
			// 3-4 the month, and the rest the year, so "dd.mm.yyyy" is expected. An empty string,
			// "-" or a parse failure gives the date 1/1/1, the DateTime minimum.
			year = 1;
			month = 1;
			day = 1;
			s = oi.LetztesUpdate;
			if ((s.Length > 0) && (s != "-"))
			{
				try
				{
					day = (System.UInt32) Convert.ToInt16(s.Substring(0,2));
					month = (System.UInt32) Convert.ToInt16(s.Substring(3,2));
					year = (System.UInt32) Convert.ToInt16(s.Substring(6));
				}
				catch (Exception exc)
				{
					MessageBox.Show("E006: " + exc.Message, "EvtaVel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					year = 1;
					month = 1;
					day = 1;
				}
			}
			dtLetztesUpdate = new DateTime((System.Int32) year, (System.Int32) month, (System.Int32) day);

			// The same fixed-position parse is applied to the last update-search date, with its
			// own error code.
			year = 1;
			month = 1;
			day = 1;
			s = oi.LetzteUpdateSuche;
			if ((s.Length > 0) && (s != "-"))
			{
				try
				{
					day = (System.UInt32) Convert.ToInt16(s.Substring(0,2));
					month = (System.UInt32) Convert.ToInt16(s.Substring(3,2));
					year = (System.UInt32) Convert.ToInt16(s.Substring(6));
				}
				catch (Exception exc)
				{
					MessageBox.Show("E007: " + exc.Message, "EvtaVel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					year = 1;
					month = 1;
					day = 1;
				}
			}
			dtLetzteUpdateSuche = new DateTime((System.Int32) year, (System.Int32) month, (System.Int32) day);

			// A zero exchange rate is ignored, so the current rate stays.
			if (oi.GBP_EUR_ExchangeRate != 0)
				dGBP_EUR_ExchangeRate = oi.GBP_EUR_ExchangeRate;

			// The stored widths array can come in three lengths. With 19 or more entries the first
			// 19 are copied. With 18, the separate CalcTableFieldWidth19 fills slot 18. With 16,
			// the separate 17/18/19 values fill slots 16-18. The separate values are used only
			// when non-zero, and any other length leaves the widths unchanged.
			if (oi.CalcTableFieldWidth != null)
			{
				if (oi.CalcTableFieldWidth.Length >= 19)
				{
					for (i = 0; i < 19; i++)
						CalcTableFieldWidth[i] = oi.CalcTableFieldWidth[i];
				}
				else if (oi.CalcTableFieldWidth.Length == 18)
				{
					for (i = 0; i < 18; i++)
						CalcTableFieldWidth[i] = oi.CalcTableFieldWidth[i];
					if (oi.CalcTableFieldWidth19 != 0)
						CalcTableFieldWidth[18] = oi.CalcTableFieldWidth19;
				}
				else if (oi.CalcTableFieldWidth.Length == 16)
				{
					for (i = 0; i < 16; i++)
						CalcTableFieldWidth[i] = oi.CalcTableFieldWidth[i];
					if (oi.CalcTableFieldWidth17 != 0)
						CalcTableFieldWidth[16] = oi.CalcTableFieldWidth17;
					if (oi.CalcTableFieldWidth18 != 0)
						CalcTableFieldWidth[17] = oi.CalcTableFieldWidth18;
					if (oi.CalcTableFieldWidth19 != 0)
						CalcTableFieldWidth[18] = oi.CalcTableFieldWidth19;
				}
			}

			// Same three layouts as the widths, except the separate visibility flags are copied
			// even when false.
			if (oi.CalcTableFieldVisible != null)
			{
				if (oi.CalcTableFieldVisible.Length >= 19)
				{
					for (i = 0; i < 19; i++)
						CalcTableFieldVisible[i] = (System.Boolean) oi.CalcTableFieldVisible[i];
				}
				else if (oi.CalcTableFieldVisible.Length == 18)
				{
					for (i = 0; i < 18; i++)
						CalcTableFieldVisible[i] = (System.Boolean) oi.CalcTableFieldVisible[i];
					CalcTableFieldVisible[18] = (System.Boolean) oi.CalcTableFieldVisible19;
				}
				else if (oi.CalcTableFieldVisible.Length == 16)
				{
					for (i = 0; i < 16; i++)
						CalcTableFieldVisible[i] = (System.Boolean) oi.CalcTableFieldVisible[i];
					CalcTableFieldVisible[16] = (System.Boolean) oi.CalcTableFieldVisible17;
					CalcTableFieldVisible[17] = (System.Boolean) oi.CalcTableFieldVisible18;
					CalcTableFieldVisible[18] = (System.Boolean) oi.CalcTableFieldVisible19;
				}
				// The default column order is rebuilt from visibility: each visible column's
				// 1-based number is packed to the front and the rest is filled with -1. For
				// example, visible flags true,false,true give 1,3,-1,-1,...
				idx = 0;
				for (i = 0; i < CalcTableFieldVisible.Length; i++)
				{
					if (CalcTableFieldVisible[i])
					{
						fieldAssignment[idx] = i + 1;
						idx++;
					}
				}
				for (; idx < fieldAssignment.Length; idx++)
					fieldAssignment[idx] = -1;
			}

			// A stored column order replaces that default only if it passes two checks. First, no
			// entry may exceed fieldAssignment.Length. Second, every entry must be -1 or name a
			// currently visible column. If either check fails at some index, i stops short of
			// Length and the default stays.
			if (oi.CalcTableFieldAssign != null)
			{
				for (i = 0; i < oi.CalcTableFieldAssign.Length; i++)
					if (oi.CalcTableFieldAssign[i] > fieldAssignment.Length)
						break;
				if (i == oi.CalcTableFieldAssign.Length)
				{
					for (i = 0; i < oi.CalcTableFieldAssign.Length; i++)
					{
						if (oi.CalcTableFieldAssign[i] == -1)
							continue;
						if (CalcTableFieldVisible[oi.CalcTableFieldAssign[i] - 1])
							continue;
						break;
					}
					if (i == oi.CalcTableFieldAssign.Length)
					{
						// After copying, the remaining slots are set to -1. Non-zero separate
						// values for positions 17-19 then overwrite slots 16-18.
						for (i = 0; i < oi.CalcTableFieldAssign.Length; i++)
							fieldAssignment[i] = oi.CalcTableFieldAssign[i];
						for (; i < fieldAssignment.Length; i++)
							fieldAssignment[i] = -1;
						if (oi.CalcTableFieldAssign17 != 0)
							fieldAssignment[16] = oi.CalcTableFieldAssign17;
						if (oi.CalcTableFieldAssign18 != 0)
							fieldAssignment[17] = oi.CalcTableFieldAssign18;
						if (oi.CalcTableFieldAssign19 != 0)
							fieldAssignment[18] = oi.CalcTableFieldAssign19;
					}
				}
			}

			// AddRange appends, so folders and offers already in the lists are kept.
			if (classic)
			{
				if (oi.Angebotsordner != null)
					Angebotsordner.AddRange(oi.Angebotsordner);

				if (oi.Angebote != null)
				{
					this.bAngeboteDirty = true;

					// Offers still using the old profile name are switched to the new one.
					// bShipProfileUpdate is set only by LoadOrderedItemsShipProfiles when it meets
					// the old profile.
					if(bShipProfileUpdate)
					{// eventuell vorhandene Profilenamen aktualisieren
						String sMaxi = "DP Warensendung Maxi";
						String sGross = "DP Warensendung Groß";
						Dataset[] sets = oi.Angebote;
						Dataset set;
						for(int setidx = 0; setidx<sets.Length;++setidx)
						{
							set = sets[setidx];
							if(set.VersandkostenProfil == sMaxi) set.VersandkostenProfil = sGross;
						}
					}
					
					// bOldAmazonData makes each offer pass through UpdateAmazonFBAParameters
					// before it is added.
					if (bOldAmazonData)
					{
						foreach (Dataset set in oi.Angebote)
							UpdateAmazonFBAParameters(set);
					}
					Angebote.AddRange(oi.Angebote);
				}
			}

			sName = oi.Angebot;
			// The start folder is replaced only by a non-empty stored name.
			if ((oi.Startordner != null) && (! String.IsNullOrEmpty(oi.Startordner)))
				sStartordner = oi.Startordner;
			TotalCount = oi.Count;
		}

		/// <summary>
		/// Adds one new folder with a fresh ID from NewFolderID and appends all of its offers.
		/// Nothing happens unless both the offers and a non-empty folder name are present.
		/// </summary>
		private void LoadOrderedFolderItems(OrderedFolderItems ofi)
		{
			FolderDS folderds = null;

			if ((ofi.Angebote != null) && (ofi.Angebotsordner != null) && (! String.IsNullOrEmpty(ofi.Angebotsordner)))
			{
				folderds = new FolderDS();
				folderds.FolderName = ofi.Angebotsordner;
				folderds.FolderID = this.NewFolderID();
				Angebotsordner.Add(folderds);
				if (bOldAmazonData)
				{
					foreach (Dataset set in ofi.Angebote)
						UpdateAmazonFBAParameters(set);
				}
				Angebote.AddRange(ofi.Angebote);
				bAngeboteDirty = true;
			}
		}

		/// <summary>
		/// Appends stored folders and offers like the classic branch of LoadOrderedItems, applying
		/// the same profile rename and Amazon update before the offers are added.
		/// </summary>
		private void LoadOrderedDataItems(OrderedDataItems odi)
		{
			if (odi.Angebotsordner != null)
				Angebotsordner.AddRange(odi.Angebotsordner);
			if (odi.Angebote != null)
			{
				if (bShipProfileUpdate)
				{// eventuell vorhandene Profilenamen aktualisieren
					String sMaxi = "DP Warensendung Maxi";
					String sGross = "DP Warensendung Groß";
					foreach (Dataset set in odi.Angebote)
						if (set.VersandkostenProfil == sMaxi)
							set.VersandkostenProfil = sGross;
				}

				if (this.bOldAmazonData)
				{
					foreach (Dataset set in odi.Angebote)
						UpdateAmazonFBAParameters(set);
				}
				Angebote.AddRange(odi.Angebote);
				bAngeboteDirty = true;
			}
		}


		/// <summary>
		/// Each entry is a '#'-separated profile record; entries with fewer than 13 fields are
		/// skipped. Built profiles are appended to ShipCostProfileArray.
		/// </summary>
		private void LoadOrderedItemsShipProfiles(OrderedItemsShipProfiles oi)
		{
			string[] parts = null;
			int i;
			string comp;
			String fix = null;
			comp = null;
			int part_start;
			int comp_start;

			ShipCostProfile ks = null;
			fix = null;
			string[] feld = null;

			if (oi.ShipCostProfiles != null)
			{
				int textlength = oi.ShipCostProfiles.Length;
				decimal height, width, length, addA, skp, maxw;
				int kw;
				decimal cost;
				for(i = 0; i < textlength; ++i)
				{
					parts = oi.ShipCostProfiles[i].Split('#');
					if (parts.Length >= 13)
					{
						// Profiles whose third field is "true" are not loaded. Meeting the old
						// profile name among them only sets bShipProfileUpdate for the later offer
						// rename.
						if ((parts[2].ToLower() == "true"))
						{
							if (parts[0] == "DP Warensendung Maxi")
							{// feststellen, dass eine alte Version der Profileintragungen vorliegt
								this.bShipProfileUpdate = true;
							}
							continue;
						}
						comp= parts[5].ToLower();
						fix = parts[6].ToLower();

						// The layout is chosen by field 12. Without ';' it is a dimension, so the
						// record has 14 header fields including fix/comp modes and length. With
						// ';' it is already the first weight;cost pair, and the record has 12
						// header fields with both modes passed as 0.
						if(!parts[12].Contains(";"))
						{
							height = Convert.ToDecimal(parts[13]);
							width = Convert.ToDecimal(parts[12]);
							length = Convert.ToDecimal(parts[11]);
							addA = Convert.ToDecimal(parts[9]);
							skp = Convert.ToDecimal(parts[7]);
						

							// Modes map "false"/"0" to 0, "true"/"1" to 1 and any other text to 2;
							// for example "TRUE" lower-cases to 1. Field 6 sets part_start and
							// field 5 sets comp_start, and the constructor receives comp_start
							// first.
							part_start = (fix == "false" || fix == "0") ? 0 : ((fix == "true" || fix == "1") ? 1 : 2);
							comp_start = (comp == "false" || comp == "0") ? 0 : ((comp == "true" || comp == "1") ? 1 : 2);
							// Neuer Import mit Fallback Parameters
						

							ks = new ShipCostProfile(parts[0],parts[1],(parts[2].ToLower() == "true")?true:false,
								(parts[3].ToLower() == "true")?true:false, (parts[4].ToLower() == "true")?true:false,
								comp_start,part_start,skp,(int)Convert.ToInt32(parts[8]),
								addA,(int)Convert.ToInt32(parts[10]),length,width,height);
							// part_start is reused as the index of the first weight;cost pair.
							part_start =14;
						}
						else
						{
							height = Convert.ToDecimal(parts[11]);
							width = Convert.ToDecimal(parts[10]);
							addA = Convert.ToDecimal(parts[9]);
							skp = Convert.ToDecimal(parts[7]);
							maxw = Convert.ToDecimal(parts[5]);

						
							// Neuer Import ohne Fallback Parameters
						

							ks = new ShipCostProfile(parts[0],parts[1],(parts[2].ToLower() == "true")?true:false,
								(parts[3].ToLower() == "true")?true:false, (parts[4].ToLower() == "true")?true:false,
								0, 0, maxw ,(int)Convert.ToInt32(parts[6]),
								skp,(int)Convert.ToInt32(parts[8]),addA,width,height);
							part_start = 12;
						}
						// Each remaining field is "weight;cost". The part before ';' is read as an
						// int, the part after as a decimal, and the pair is added to the profile
						// in the order stored.
						for(int j=part_start; j<parts.Length; ++j)
						{
							feld = parts[j].Split(';');
							kw = (int)Convert.ToInt32(feld[0]);
							cost = Convert.ToDecimal(feld[1]);
							ks.Add(new ShipCost(kw,cost));
						}
						ShipCostProfileArray.Add(ks);
					}
					
				}
			}
		}


		/// <summary>
		/// Builds a single profile from one '#'-separated record, using the same two layouts as
		/// LoadOrderedItemsShipProfiles. Unlike that method, it does not check the field count or
		/// skip profiles flagged in the third field.
		/// </summary>
		private ShipCostProfile ShipCostProfileFrom(string import)
		{
			string[] parts = null;
			int j;
			string comp;
			String fix = null;
			comp = null;
			int part_start;
			int comp_start;
			decimal height, width, length, addA, skp, maxw;
			int kw;
			decimal cost;

			ShipCostProfile ks = null;
			fix = null;
			string[] feld = null;

			parts = import.Split('#');
			comp= parts[5].ToLower();
			fix = parts[6].ToLower();
			j=0;

			if(!parts[12].Contains(";"))
			{

				height = Convert.ToDecimal(parts[13]);
				width = Convert.ToDecimal(parts[12]);
				length = Convert.ToDecimal(parts[11]);
				addA = Convert.ToDecimal(parts[9]);
				skp = Convert.ToDecimal(parts[7]);

			
				// Neuer Import mit Fallback Parameters
			
				part_start = (fix == "false" || fix == "0") ? 0 : ((fix == "true" || fix == "1") ? 1 : 2);
				comp_start = (comp == "false" || comp == "0") ? 0 : ((comp == "true" || comp == "1") ? 1 : 2);

				ks = new ShipCostProfile(parts[0],parts[1],(parts[2].ToLower() == "true")?true:false,
					(parts[3].ToLower() == "true")?true:false, (parts[4].ToLower() == "true")?true:false,
					comp_start,part_start,skp,(int)Convert.ToInt32(parts[8]),
					addA,(int)Convert.ToInt32(parts[10]),length,width,height);
				j=14;

			}
			else
			{

				height = Convert.ToDecimal(parts[11]);
				width = Convert.ToDecimal(parts[10]);
				addA = Convert.ToDecimal(parts[9]);
				skp = Convert.ToDecimal(parts[7]);
				maxw = Convert.ToDecimal(parts[5]);

			
				// Neuer Import ohne Fallback Parameters
			

				ks = new ShipCostProfile(parts[0],parts[1],(parts[2].ToLower() == "true")?true:false,
					(parts[3].ToLower() == "true")?true:false, (parts[4].ToLower() == "true")?true:false,
					0, 0, maxw ,(int)Convert.ToInt32(parts[6]),
					skp,(int)Convert.ToInt32(parts[8]),addA,width,height);
				j=12;

			}
			
			// j starts after the header (14 or 12), and every later field becomes one weight-cost
			// entry.
			for(; j<parts.Length; ++j)
			{
				feld = parts[j].Split(';');
				kw = (int)Convert.ToInt32(feld[0]);
				cost = Convert.ToDecimal(feld[1]);
				ks.Add(new ShipCost(kw,cost));
			}
			return ks;
		}
	}
}
