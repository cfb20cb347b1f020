/*
 * Runs at the end of a batch import and calculation. When results are loaded into a folder, it
 * first merges the newly loaded datasets into the in-memory offer list and refreshes the offer
 * toolstrip. It then builds the text of a status report from fields filled during the calculation:
 * import file, master offer, calculation basis, target folder, export or list display, notes and
 * errors, and elapsed time. Every non-empty problem list adds its own capped block of entries.
 * Last, it copies these texts and some display settings into a new EndCalcResult, locks the form's
 * controls except two buttons, and shows the result dialog modeless.
 */
using Microsoft.VisualC;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Versioning;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Reads counters, flags and error lists that the calculation run left in form fields and
		/// turns them into report text. It changes the dataset list only when bLoadInFolder is set.
		/// Every report field of cstatus is assigned before cstatus.Show at the end, so the dialog
		/// never receives a partly built report.
		/// </summary>
		private void EndCalculate()
		{
			// Called before the dataset list and toolstrip are changed below.
			ClearUpdate();
			// Records written in any of the three ways. For example nOverwrite 3, nNoOverwrite 2
			// and nAddImport 5 give 10. That total is reported as "imported and calculated" and
			// forms the final result line.
			int num = this.nOverwrite + this.nNoOverwrite + this.nAddImport;
			// auto load new calculation into calculation dlg
			if (this.bLoadInFolder){
				// An InFolder that holds exactly one null entry is treated as nothing loaded. The
				// array is emptied, the search box and dropdown are reset to the single
				// placeholder entry, sName is cleared and ClearAngebot runs. The null and Length
				// checks come first, so InFolder[0] is read only on a one-element array.
				if ((this.InFolder!=null) && (this.InFolder.Length == 1) && (this.InFolder[0] == null)){
					// Resizing to 0 leaves an empty array rather than null, so later Length reads
					// on InFolder keep working.
					Array.Resize(ref this.InFolder, 0);
					this.toolStripSearchAngebot.Text = "";
					this.toolStripAngebot.Items.Clear();
					this.toolStripAngebot.Items.Add("--- Neues Angebot / Suchen ---");
					this.toolStripAngebot.Text="--- Neues Angebot / Suchen ---";
					this.sName = string.Empty;
					ClearAngebot();
				}
				else{
					// add imported dataset list one item at one to current dataset list
					if (this.nAddImport > 0){
						// If InFolder has more entries than were added, LoadAngebote and InFolder
						// are both set to length nAddImport so they stay in step. For example, 8
						// names with nAddImport 5 leave 5 entries in each. When InFolder is null
						// or not longer than nAddImport, neither array is resized.
						if(this.InFolder!=null && this.InFolder.Length > this.nAddImport){
							Array.Resize(ref this.LoadAngebote, this.nAddImport);
							Array.Resize(ref this.InFolder, this.nAddImport);
						}
						// Appends the loaded datasets to Angebote and marks that list as changed
						// through bAngeboteDirty.
						this.Angebote.AddRange( this.LoadAngebote);
						this.bAngeboteDirty = true;

						// add items to toolstrip ddl
						if((this.bSortList==true)&&(this.nAddImport<=5000))
							Array.Sort(this.InFolder);
						// The names were sorted above only when bSortList is set and at most 5000
						// were added; otherwise they keep load order. They are added to the
						// dropdown only when bSearchField is false and InFolder has at most 32767
						// entries. In every other case the dropdown is left as it is.
						if ((this.bSearchField==false) && (this.InFolder.Length<=32767))
							 this.toolStripAngebot.Items.AddRange(this.InFolder);

						// Linear search of Angebotsordner for the calculation's folder. If no
						// FolderID matches, no folder count changes.
						foreach (FolderDS folderDS in this.Angebotsordner){
							if (folderDS.FolderID == this.dsCalculation.FolderID){
								// Adds the number of added offers to the folder count. Only the
								// first folder whose ID matches the current calculation folder is
								// updated.
								folderDS.Count += this.nAddImport;
								break;
							}
						}                        
					}
					// Runs after both the add-import path and the path with no additions, so the
					// offer toolstrip is reloaded for the calculation folder whenever results go
					// into a folder.
					this.LoadToolstripAngebote(this.dsCalculation.FolderID, true);
					// The search box shows dsCalculation.Name when it is non-empty. Otherwise it
					// shows the first InFolder name, or an empty string when InFolder is null or
					// empty. For example, Name "" with InFolder {"A","B"} shows "A"; after the
					// optional sort, that is the first sorted name.
					this.toolStripSearchAngebot.Text =
						((this.dsCalculation.Name != "") ?this.dsCalculation.Name : ((this.InFolder != null && this.InFolder.Length > 0) ? this.InFolder[0] : ""));
					// The hint label is cleared before LoadSearchTextAngebot runs, so no text from
					// the earlier state stays visible.
					lbHints.Text = "";
					this.LoadSearchTextAngebot();

                    // after appending dataset list clear main list
                    if (this.LoadAngebote != null) {
                        // Angebote already holds the appended datasets, so LoadAngebote is
                        // replaced by an empty array rather than set to null. The dataset at index
                        // iAngebot, cast to uint, is then loaded into the calculation view.
                        this.LoadAngebote = new Dataset[0];
                    }
                    // load last index of current calculation 
                    LoadDataset((uint)this.iAngebot);
				}
			}

			// One string per report section. sZielordner stays empty unless bLoadInFolder is set.
			// sMessageBoxErr stays empty when no note applies, and that empty value later selects
			// the "successfully calculated" result wording.
			string sMessageBoxImp=string.Empty, sMasterset=string.Empty, sKalkulationsBasis=string.Empty, sZielordner=string.Empty, sMessageBoxExp=string.Empty, sMessageBoxErr=string.Empty;
			
            // sProfitText starts as "Renditekurve" and is switched to "Kurvenanzeige" when the
            // return label has been renamed. Several error texts insert it as the name of the
            // missing curve.
            string sReturnText,sFeldString,sLine,sImportfieldNames,sExportLineMessages,sProfitText = "Renditekurve";

			int nImportFieldCount;
			string toplineImp=null, filterterm=null;

			// The rule is built from two equal dash halves. It frames the field lists in the
			// import and export sections. The same variable is reused at the end for the one-line
			// result text.
			sExportLineMessages = string.Concat("\n---------------------------------------------------------------------------------", "---------------------------------------------------------------------------------\n");
			this.ClearUpdate();
			
			// Non-premium versions cap quickCount at 10. For example, nCalcCount 250 gives 10,
			// while a premium version keeps 250. QuickMaster takes the same value.
			int quickCount;
			if (this.bPremiumVersion){ 
                quickCount = this.nCalcCount; }
			else{ 
                quickCount = Math.Min(this.nCalcCount, 10);
            }
			int QuickMaster=quickCount;

			// A new EndCalcResult is created on every call, and its fields are filled below before
			// it is shown.
			this.cstatus = new EndCalcResult();
			
			// toplineImp is the display form of the import delimiter returned by
			// ShowDelimiterString. It separates the field names in the import section.
			toplineImp = this.ShowDelimiterString(this.importFieldDelimiter);

			// The header line is split on csvFieldDelimiter after trailing delimiters are trimmed,
			// so a header ending in a delimiter yields no empty last name. Positions in this array
			// match importFieldAssign and the idx fields used below.
			string[] toplineImpArray = this.csvTopline.TrimEnd(new char[]{(char)this.csvFieldDelimiter}).Split(new char[]{(char)this.csvFieldDelimiter});
			sImportfieldNames=string.Empty;
			bool bDontCareField=false, bSonderertrag=false;

			nImportFieldCount=0;

			int z=0;
			// Looks at no more than the first 11 header columns. An assignment code of 15 or more
			// marks a don't-care column: it is shown in parentheses and not counted. Code 4 marks
			// the special-revenue column. For example, codes {0,1,15} for columns Name, EK and X
			// give the list "Name", "EK", "(X)", a count of 2 and bDontCareField true.
			while(z<Math.Min(toplineImpArray.Length,11)){
				if(this.importFieldAssign[z]>=15){
					sImportfieldNames+= string.Concat("(",toplineImpArray[z], ")",toplineImp);
					bDontCareField=true;
					}
				else{
					sImportfieldNames+= string.Concat(toplineImpArray[z], toplineImp);
					if(importFieldAssign[z]==4)
						bSonderertrag=true;
					nImportFieldCount+=1;
					}
				z++;
				}

			// The heading mentions parentheses only when at least one don't-care column was found.
			if(bDontCareField==true)
				sFeldString="\n\tDatenformat der Importdatei (don't-care-Felder in Klammern):";
			else
				sFeldString="\n\tDatenformat der Importdatei:";

			string sClearAufhebMess;
			// When wm.bCancelled is set, the processed count is labelled as counted up to the
			// abort.
			if(wm.bCancelled==true)
				sClearAufhebMess=" (bis zum Abbruch): ";
			else
				sClearAufhebMess=": ";
			// Import section: file name, total records read (nCalcCount), records processed (num),
			// counted fields and the field list framed by the rule. The list is trimmed, a
			// trailing ';' is removed and each remaining ';' gets a following space for
			// readability.
			sMessageBoxImp=string.Concat(
								"IMPORTDATEI:  ", Path.GetFileName(this.defCalcFilePath),
								"\n\tEnthaltene Datensätze: ", nCalcCount.ToString("n0"),
								"\n\tDatensätze importiert und kalkuliert", 
								sClearAufhebMess, num.ToString("n0"),
								"\n\tImportierte Felder: ", nImportFieldCount.ToString("n0"),
								sFeldString, sExportLineMessages,
								sImportfieldNames.Trim().TrimEnd(new char[]{';'}).Replace(";","; "), sExportLineMessages);
				
			// Adds a warning when a special-revenue column was imported but the bSonderertrag
			// option is off. The value is stored, but the warning says it does not enter any
			// calculation.
			if(bSonderertrag==true && this.bSonderertrag==false)
				sMessageBoxImp+=string.Concat(
								"\tDer importierte Sonderertrag wird gespeichert, ",
								"fließt aber in keine Kalkulation ein,\n\tsolange die Option ",
								"'Sonderertrag' nicht aktiviert ist!\n\n");
			else
				sImportfieldNames+="\n\n";

			string sMasterOrdner=string.Empty;
			// Looks up the master offer's folder name by masterFolderID. If no folder matches, the
			// name stays empty and the text shows empty quotes.
			foreach (FolderDS fds in this.Angebotsordner){
				if (fds.FolderID == masterFolderID){
					sMasterOrdner=fds.FolderName;
					break;
				}
			}
			sMasterset = string.Concat("MASTERANGEBOT MIT FIX-VORGABEN:\n\t",
								this.dsMaster.Name, "  -  im Ordner '", sMasterOrdner, "'");

			// The eBay format line appears only when eBay or eBay Austria is enabled. Inserat wins
			// over Festpreis; if neither is set, the master is shown as an auction with its start
			// price and, when OptionMindestpreis is set, its minimum price. Both prices use
			// two-decimal "n2" formatting.
			if (bEnableEbay || bEnableEbayAustria){
				if(this.dsMaster.Inserat==true){
					sMasterset += "\n\teBay Format: Inserat";
				}			
				else if(this.dsMaster.Festpreis==true){
					sMasterset += "\n\teBay Format: Sofort-Kaufen";
				}			
				else{
						sMasterset += string.Concat("\n\teBay Format: Auktion (Startpreis = ",
									this.dsMaster.Startpreis.ToString("n2"),
									(dsMaster.OptionMindestpreis==true)?
									string.Concat(" €  -  Mindestpreis = ",this.dsMaster.Mindestpreis.ToString("n2")):string.Empty,
									" €)");
					}
				}
			// A blank line ends each section so the dialog texts separate cleanly.
			sMasterset+="\n\n";

			// The first matching mode decides the calculation basis, in this order:
			// sales-price-scaled return, cost-scaled return, sales-price-scaled revenue,
			// cost-scaled revenue, master offer (nCalcIndex 0), retrograde, imported return,
			// imported revenue, and finally imported price.
			sKalkulationsBasis = "KALKULATIONSBASIS:\n\t";
			if(this.bUseScaleReturnsVK){
				// The menu item text has its trailing dots trimmed, for example "Staffel..."
				// becomes "Staffel". The preset name follows in quotes on an indented line.
				sKalkulationsBasis += string.Concat(this.toolStripItemScaleReturnsVK.Text.TrimEnd(new char[]{'.'}),":\n\t    '",
													this.sPresetScaleReturnsVK,"'");
			}
			else if(this.bUseScaleReturnsEK){
				sKalkulationsBasis += string.Concat(this.toolStripItemScaleReturnsEK.Text.TrimEnd(new char[]{'.'}),":\n\t    '",
													this.sPresetScaleReturnsEK,"'");
			}
			else if(this.bUseScaleProfitVK){
				sKalkulationsBasis += string.Concat(this.toolStripItemScaleProfitVK.Text.TrimEnd(new char[]{'.'}),":\n\t    '",
													this.sPresetScaleProfitVK,"'");
			}
			else if(this.bUseScaleProfitEK){
				sKalkulationsBasis += string.Concat(this.toolStripItemScaleProfitEK.Text.TrimEnd(new char[]{'.'}),":\n\t    '",
													this.sPresetScaleProfitEK,"'");
			}
			else if(this.nCalcIndex==0){ // Masterangebot
				sKalkulationsBasis += string.Concat("Vorgabe des Masterangebots '",
										this.dsMaster.Name,"'\n\t");
				// Within the master-offer mode the same precedence applies: retrograde first, then
				// the return preset, then the revenue preset, else the price preset. The values
				// come from dsMaster, except the price, which is read from dsCalculation.
				if(this.bStartRetroCalc==true){
					sKalkulationsBasis+=string.Concat("Retrograde Kalkulation mit  ",
						this.sReplaceEinstellpreis," = ",this.EinstellpreisConvert(this.dsCalculation.Einstellpreis)," €  und  ",
						this.sReplaceUmsatzrendite," = ",this.RenditeConvert(this.dsMaster.Umsatzrendite),"%");}
				else if(this.bStartRenditeVorgabe==true){
					sKalkulationsBasis+=string.Concat(this.sReplaceUmsatzrendite," = ",this.RenditeConvert(this.dsMaster.Umsatzrendite),"%");}
				else if(this.bStartErlösVorgabe==true){
					sKalkulationsBasis+=string.Concat(this.sReplaceVerkaufserlös," = ",this.EinstellpreisConvert(this.dsMaster.Verkaufserlös)," €");}
				else{
					sKalkulationsBasis+=string.Concat(this.sReplaceEinstellpreis," = ",this.EinstellpreisConvert(this.dsCalculation.Einstellpreis)," €");}
				}
			else if(this.bStartRetroCalc==true){
				// Non-negative nRetroIndexPrice and nRetroIndexReturn mean those columns were
				// imported. If both were imported, both presets are named as imported. If one was
				// imported, the other is taken from dsMaster. If neither is non-negative, no
				// retrograde text is added here.
				if(nRetroIndexPrice>=0 && this.nRetroIndexReturn>=0){
					sKalkulationsBasis += string.Concat("Retrograde Kalkulation mit importierter ",
						this.sReplaceEinstellpreis,"- und ",this.sReplaceUmsatzrendite," - Vorgabe");
					}
				else if(nRetroIndexPrice>=0){
					sKalkulationsBasis += string.Concat("Retrograde Kalkulation mit importierter ",
						this.sReplaceEinstellpreis," - Vorgabe und  ",
						this.sReplaceUmsatzrendite,"=",this.RenditeConvertProcent(this.dsMaster.Umsatzrendite));
					}
				else if(nRetroIndexReturn>=0){
					sKalkulationsBasis += string.Concat("Retrograde Kalkulation mit importierter ",
						this.sReplaceUmsatzrendite," - Vorgabe und  ",
						this.sReplaceEinstellpreis,"=",this.EinstellpreisConvert(this.dsMaster.Einstellpreis)," €");
					}
				// The price adjustment is listed only when a price column was imported and
				// dPriceAdjustValue is not zero. For example, -2.5 with bPriceAdjustPercent gives
				// "- 2.50%", while 3 without it gives "+ 3.00 €"; the decimal separator follows
				// the current culture's "n2" format.
				if(nRetroIndexPrice>=0){
					if(dPriceAdjustValue!=0)
					{
						string sPlusMinus;
						string sPercent;
						if(bPriceAdjustPercent==true)
							sPercent="%";
						else
							sPercent=" €";
						if(dPriceAdjustValue>0)
							sPlusMinus=string.Concat("+ ",dPriceAdjustValue.ToString("n2"));
						else
							sPlusMinus=string.Concat("- ",(-dPriceAdjustValue).ToString("n2"));
						sKalkulationsBasis += string.Concat(",\n\t",sPlusMinus,sPercent,"  Preisanpassung");
						}
					}
				}
			else if(bStartRenditeVorgabe==true){
				sKalkulationsBasis += string.Concat("Importierte ",
					this.sReplaceUmsatzrendite," - Vorgaben");
				}
			else if(bStartErlösVorgabe==true){
				sKalkulationsBasis += string.Concat("Importierte ",
					this.sReplaceVerkaufserlös," - Vorgaben");
				}
			else
				{
				// Imported price presets, the fallback mode. Any price adjustment is appended on
				// the same line after two spaces, not on a new line as in the retrograde branch.
				sKalkulationsBasis += string.Concat("Importierte ",
					this.sReplaceEinstellpreis," - Vorgaben");
				if(dPriceAdjustValue!=0)
					{
					string sPlusMinus;
					string sPercent;
					if(bPriceAdjustPercent==true)
						sPercent="%";
					else
						sPercent=" €";
					if(dPriceAdjustValue>0)
						sPlusMinus=string.Concat("+ ",dPriceAdjustValue.ToString("n2"));
					else
						sPlusMinus=string.Concat("- ",(-dPriceAdjustValue).ToString("n2"));
					sKalkulationsBasis += string.Concat("  ",sPlusMinus,sPercent,"  Preisanpassung");
					}
				}

			bool bCalc; 
			bool bConjFix;
			// Price rules are reported as applied only when bUsePriceRules is set and neither
			// master calculation nor retrograde calculation is active.
			if(bUsePriceRules==true && bUseMasterCalc==false && bRetroCalc==false)
				bCalc=true;
			else
				bCalc=false;
			// bConjFix is true for eBay (or eBay Austria) when the calculation dataset is neither
			// fixed price nor listing, that is, an auction. It explains why price rules are not
			// applied, and it switches item wording to "Auktionsangebot".
			if((bEnableEbay||this.bEnableEbayAustria)&&dsCalculation.Festpreis==false && dsCalculation.Inserat==false)
				bConjFix=true;
			else
				bConjFix=false;
			
			sKalkulationsBasis += string.Concat("\n\tSchwellenpreisregel: ");
			if(bCalc==true){
				// An empty rule table is reported instead of "apply". With a return or revenue
				// preset, the text notes that the price-rule step comes last and uses a price
				// preset.
				if(this.PriceRulesArray.Count==0)
					sKalkulationsBasis += string.Concat(" keine Regeln programmiert - leere Tabelle");
				else{
					sKalkulationsBasis += string.Concat("anwenden");
					if(this.bRetroCalc==false)
						if(this.bStartRenditeVorgabe==true || this.bStartErlösVorgabe==true)
							sKalkulationsBasis += string.Concat(" (--- letzter Kalkulationsschritt mit ",this.sReplaceEinstellpreis," - Vorgabe! ---)");
					}
				}
			else {
				sKalkulationsBasis += string.Concat("nicht anwenden");
				if(bConjFix==true)
					sKalkulationsBasis += string.Concat(" (eBay Auktionsformat)");
				}
			
			// The free-shipping threshold is shown rounded to two decimals with midpoints away
			// from zero, so 29.995 shows as 30.00. It is shown only when bCondShippingCharge is
			// set and retrograde calculation is off; otherwise the line reads "nein".
			if (this.bCondShippingCharge==true && this.bRetroCalc==false)
				sKalkulationsBasis += string.Concat("\n\tVersandkostenfreie Lieferung: ab ",this.sReplaceEinstellpreis," von ",
				 Math.Round(this.dShippingChargeThreshold,2,MidpointRounding.AwayFromZero).ToString("n2")," €");
			else
				sKalkulationsBasis+="\n\tVersandkostenfreie Lieferung: nein";

			// This line is added only when the option is on; no "off" line is written.
			if(this.bAlignDiscontReturn==true)
				sKalkulationsBasis += "\n\tAutom. Rendite-Anpassung an unstetigen Bereichsgrenzen: anwenden";

			// check if terms are netto but not all are set to are netto:
			if(this.dsMaster.Netto==true) sKalkulationsBasis += "\n\tBerechnungbasis: Netto";
			else sKalkulationsBasis += "\n\tBerechnungbasis: Brutto";
			// For a net master offer, this collects the imported cost columns whose master "incl.
			// VAT" flag is set, because those amounts are read as gross. An idx value of -1 means
			// the column was not imported, and nq counts the hits.
			if(this.dsMaster.Netto==true){
				int nq=0;
				string sMixed="        ";
				if((this.idxEinkaufskosten!=-1)&&(this.dsMaster.UStEinkaufskosten==true))
					{sMixed+=string.Concat(sLine = toplineImpArray[idxEinkaufskosten],", ");nq++;}
				if((this.idxVersandkosten_AmazonLagergebühr!=-1)&&(this.dsMaster.UStVersandkosten==true))
					{sMixed+=string.Concat(sLine = toplineImpArray[idxVersandkosten_AmazonLagergebühr]," (für Versandkostenprofil = Freie Eingabe), ");nq++;}
				if((this.idxVerpackung!=-1)&&(this.dsMaster.UStVerpackung==true))
					{sMixed+=string.Concat(sLine = toplineImpArray[idxVerpackung],", ");nq++;}
				if((this.idxSonstigeKosten!=-1)&&(this.dsMaster.UStSonstigeKosten==true))
					{sMixed+=string.Concat(sLine = toplineImpArray[idxSonstigeKosten],", ");nq++;}
				if((this.idxSonderertrag!=-1)&&(this.dsMaster.UStSonderertrag==true))
					{sMixed+=string.Concat(sLine = toplineImpArray[idxSonderertrag]);nq++;}
				
				if(nq>0){
					// Each name except the last one listed is followed by ", ". Trimming spaces
					// and then commas removes that trailing separator, while the eight leading
					// spaces remain as indentation. For example, EK and Verpackung flagged give "
					// EK, Verpackung".
					filterterm=sMixed.TrimEnd(new char[]{' '}).TrimEnd(new char[]{','});
					sKalkulationsBasis += string.Concat(
						"\n\tACHTUNG: Folgende importierten Beträge werden als Bruttobeträge interpretiert,",
						"\n\tda die zugehörige \"inkl.USt.\"- Option im Masterangebot gesetzt ist:",
						"\n\t",filterterm);
					}
				}

			sKalkulationsBasis += "\n\n";

			// Target folder section, written only when results were loaded into a folder. Only the
			// first matching case is reported: folder emptied beforehand, full overwrite,
			// import-field overwrite, or names kept. Each case applies only when its counter is
			// non-zero, and singular or plural wording depends on whether the count is greater
			// than 1.
			if (this.bLoadInFolder){
				sZielordner = string.Concat("ZIELORDNER:  ",this.toolStripAngebotsordner.Text);
				
				if (this.bNewCalcFolder == false && this.bPreemptyFolder==true)
					sZielordner+="\n\talle vorhandenen Datensätze im Ordner wurden vorher gelöscht.";
				else if (this.bCalcTotalOverwrite == true && this.nOverwrite!=0)
					sZielordner += string.Concat("\n\tbei ", this.nOverwrite.ToString("n0"),
													((this.nOverwrite>1)?" vorhandenen Datensätzen":" vorhandenen Datensatz"),
													" gleichen Namens wurden alle Daten überschrieben.");
				else if (bCalcImportOverwrite == true && this.nOverwrite!=0)
					sZielordner += string.Concat("\n\tbei ", this.nOverwrite.ToString("n0"),
													((this.nOverwrite>1)?" vorhandenen Datensätzen":" vorhandenen Datensatz"),
													" gleichen Namens wurden nur die Importfelder\n\tüberschrieben.");
				else if (this.bCalcTotalOverwrite == false && this.bCalcImportOverwrite == false &&  this.nNoOverwrite!=0)
					sZielordner += string.Concat("\n\t", this.nNoOverwrite.ToString("n0"),
													((this.nNoOverwrite>1)?" vorhandende Datensätze":" vorhandener Datensatz"),
													" gleichen Namens ",
													((this.nNoOverwrite>1)?"wurden":"wurde"),
													" im Ordner nicht überschrieben.");

				sZielordner+="\n\n";
				}
			// Export section. nFilterMode indexes the 20-entry filters table and must lie in
			// 0..19, or the array access throws. Modes 15 to 17 replace or extend the text, and
			// modes 1 to 14 add a comparison.
			if (this.bOutputFile){
				string filter=string.Concat("");
				string[] filters={
						"kein Filter",this.sReplaceEinstellpreis,this.sReplaceBreakEven,"KäuferVersandkosten",this.sReplaceSonderertrag,
						"Einkaufskosten","Gewicht","Lagergebühr","Versandkosten","Verpackungskosten",this.sReplaceSonstigeKosten,"Verkaufsgebühren",
						this.sReplaceVerkaufserlös,this.sReplaceUmsatzrendite,"eBay Anzeigentarif",
						"Vorgabe","Versandkostenprofil","Amazon Gewichtsbereich",
						string.Concat("alle mit ",this.sReplaceNotiz),"alle mit Fehlermeldung"};
				
				filter=filters[this.nFilterMode];

				// Mode 15 replaces the label with the preset kind; nFilterCalcBase must be 0..3
				// for the four-entry preset array.
				if(this.nFilterMode==15){
					string[] preset={this.sReplaceEinstellpreis,this.sReplaceVerkaufserlös,this.sReplaceUmsatzrendite,"retrograd"};
					filter=string.Concat("Vorgabe ist ",preset[this.nFilterCalcBase]);
					}
				else if(this.nFilterMode==16)
					filter+=" = "+this.cbVersandkostenprofil.Items[this.nFilterProfile];
				else if(this.nFilterMode==17){
					// Mode 17 reads the weight-range name from the Amazon combo box when
					// bEnableAmazon is set, and from the MCF combo box otherwise, at index
					// nFilterAmazonWeightRange.
					ComboBox tcb;
					if(this.bEnableAmazon==true)
						tcb=this.cbAmazonGewichtsbereich;
					else
						tcb=this.cbAmazonGewichtsbereichMCF;
					filter+=" = "+tcb.Items[this.nFilterAmazonWeightRange];
					}
				else if(this.nFilterMode>0 && this.nFilterMode<15){

					// nFilterOp indexes these seven operators, and index 6 ("zwischen") uses both
					// limits. Mode 6 is shown in grams without decimals, modes 13 and 14 as
					// percent, and the rest in euros with two decimals. For example, mode 6, op 6
					// and limits 100 and 500 give "Gewicht zwischen 100 und 500 g".
					string[] op={" = "," <> "," > "," >= "," < "," <= "," zwischen "};
					string aq;
					if(this.nFilterMode==6)
						aq=" g";
					else if(this.nFilterMode==13 || this.nFilterMode==14)
						aq="%";
					else
						aq=" €";

					if(this.nFilterOp<6){
						if(this.nFilterMode==6)
							filter+=string.Concat(op[this.nFilterOp],this.dFilterLimit1.ToString("n0"),aq);
						else
							filter+=string.Concat(op[this.nFilterOp],this.dFilterLimit1.ToString("n2"),aq);
						}
					else{
						if(this.nFilterMode==6)
							filter+=string.Concat(op[this.nFilterOp],this.dFilterLimit1.ToString("n0")," und ",this.dFilterLimit2.ToString("n0"),aq);
						else
							filter+=string.Concat(op[this.nFilterOp],this.dFilterLimit1.ToString("n2")," und ",this.dFilterLimit2.ToString("n2"),aq);
						}
					}

				// The export header gets spaces after ';' and ':', and tabs become spaces, so the
				// field list wraps readably in the dialog.
				sMessageBoxExp=string.Concat(
					"EXPORTDATEI:  ", Path.GetFileName(this.sOutputPath),
					"\n\tAnzahl Datensätze: ", this.nExportLineCount.ToString("n0"),
					"\n\tExportfilter: ", filter,
					"\n\tDatenformat der Exportdatei:", sExportLineMessages,
					this.csvToplineExport.Replace(";","; ").Replace(":",": ").Replace("\t"," "),
					sExportLineMessages,"\n");	
				}
			else{
				// Without an output file, the section shows the field selection sExportset used
				// for the calculation list, formatted the same way.
				sMessageBoxExp+=string.Concat(
					"ANZEIGE IN KALKULATIONSLISTE (mit Option 'Feldauswahl anpassen'):",
					sExportLineMessages,
					this.sExportset.Replace(";","; ").Replace(":",": ").Replace("\t"," "),
					sExportLineMessages,"\n");
				}
			
			if(this.sReplaceUmsatzrendite!="Umsatzrendite")
				sProfitText="Kurvenanzeige";

			string itemType;
			if(bConjFix)
				itemType="Auktionsangebot";
			else
				itemType="Angebot";
			
			// Duplicate offer names in the import file. When bSaveLoadInFolder is set, the text
			// also states that nothing was saved in the target folder.
			if(this.bImportDouble==true){
				if(this.bSaveLoadInFolder==true)
					sMessageBoxErr+=string.Concat(
						"Die Importdatei enthält Dubletten (Datensätze mit gleichen Angebotsnamen),\n",
						"im Zielordner wurden keine Daten gespeichert!\n\n");
				else
					sMessageBoxErr+="Die Importdatei enthält Dubletten (Datensätze mit gleichen Angebotsnamen)!\n\n";
				}
			if (this.nNoImportName!=0) sMessageBoxErr+=string.Concat("Bei ",this.nNoImportName.ToString(),
															((this.nNoImportName==1)?" Datensatz":" Datensätzen"),
															" fehlt der Angebotsname.\n");

			// Every problem list below follows one pattern. A header with singular or plural
			// wording by count comes first. Up to 50 entries follow, each tab-indented with its
			// ';' widened. On the 51st, "und weitere..." is written and the loop stops. A blank
			// line ends the block. For example, 120 errors yield 50 lines plus "und weitere...".
			if(this.ImportFormatErrorList.Count!=0){
				int ic=this.ImportFormatErrorList.Count;
				string sLine1;
				if(ic==1)
					sLine1="Der folgende Datensatz hat ein falsches Format oder enthält negative Vorgabewerte und konnte";
				else
					sLine1=string.Concat("Die folgenden ",ic.ToString("n0")," Datensätze haben ein falsches Format oder ",
										"enthalten negative Vorgabewerte und konnten");
				sMessageBoxErr+=string.Concat(sLine1," nicht importiert werden:\n");
				// The builder starts from all text gathered so far, and its result replaces
				// sMessageBoxErr, so earlier blocks are kept in front.
				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.ImportFormatErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}
			
			// The auction limit quoted is dsCalculation's minimum price when OptionMindestpreis is
			// set, and its start price otherwise.
			if(this.AuctionPricePresetErrorList.Count!=0){
				int ic=this.AuctionPricePresetErrorList.Count;
				string message;
				
				if (this.dsCalculation.OptionMindestpreis==true)
					message = string.Concat("Mindestpreis in Höhe von ", this.dsCalculation.Mindestpreis.ToString("n2")," €  -  es wurde mit Mindestpreis-Vorgabe kalkuliert:\n");
				else 
					message =string.Concat("Startpreis in Höhe von ", this.dsCalculation.Startpreis.ToString("n2")," €  -  es wurde mit Startpreis-Vorgabe kalkuliert:\n");

				sMessageBoxErr+=string.Concat(
						((ic==1)?"Bei folgendem eBay Auktionsangebot":string.Concat("Bei folgenden ", ic.ToString("n0")," eBay Auktionsangeboten")),
						" wurde ein Preis importiert, der kleiner ist als der vorgegebene ", message);
 
				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.AuctionPricePresetErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Unknown or outdated shipping profiles. This list also decides, at the end, that the
			// dialog receives the shipping profile names (nShipCostError 1).
			if(this.ImportShipModeErrorList.Count!=0){
				int ic=this.ImportShipModeErrorList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wurde ein unbekanntes oder nicht mehr gültiges Versandkostenprofil (siehe Klammerangabe) importiert, ",
							"es konnte nicht kalkuliert werden. Sie erkennen dies an der fehlenden ",
							sProfitText," und am leeren Feld Versandkosten; in der Kalkulationsliste sind die Felder Versandkostenprofil ",
							"und Versandkosten rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.ImportShipModeErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Weight above the maximum of the chosen shipping profile; entries carry the profile
			// and maximum weight in parentheses.
			if(this.ImportShipModeOverweightList.Count!=0){
				int ic=this.ImportShipModeOverweightList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wurde das Maximalgewicht für das gewählte Versandkostenprofil überschritten ",
							"(Klammerangaben: Versandkostenprofil, Maximalgewicht), es konnte nicht kalkuliert werden. ",
							"Sie erkennen dies an der fehlenden ", sProfitText," und am leeren Feld Versandkosten; ",
							"in der Kalkulationsliste sind die Felder Versandkostenprofil, Gewicht und Versandkosten ",
							"rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.ImportShipModeOverweightList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Unknown Amazon weight range. When the shipping profile list is empty, this list
			// makes the dialog receive the weight range names (nShipCostError 2).
			if(this.UnknownAmazonWeightRangeErrorList.Count!=0){
				int ic=this.UnknownAmazonWeightRangeErrorList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wurde ein unbekannter Amazon Gewichtsbereich importiert (siehe Klammerangaben), ",
							"es konnte nicht kalkuliert werden. Sie erkennen dies an der fehlenden ", sProfitText," und am leeren ",
							"Feld Versandkosten; in der Kalkulationsliste sind die Felder ",
							"Amazon Gewichtsbereich und Versandkosten rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.UnknownAmazonWeightRangeErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Weight above the maximum of the chosen FBA weight range.
			if(this.FBAWeightRangeOverweightErrorList.Count!=0){
				int ic=this.FBAWeightRangeOverweightErrorList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wurde das für den gewählten Amazon Gewichtsbereich zulässige Maximalgewicht überschritten ",
							"(siehe Klammerangaben), es konnte nicht kalkuliert werden. ",
							"Sie erkennen dies an der fehlenden ", sProfitText," und am leeren Feld Versandkosten; ",
							"in der Kalkulationsliste sind die Felder Amazon Gewichtsbereich, Gewicht und Versandkosten ",
							"rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.FBAWeightRangeOverweightErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Weight range chosen that the shipping route does not support.
			if(this.UnsupportedFBAWeightRangeErrorList.Count!=0){
				int ic=this.UnsupportedFBAWeightRangeErrorList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wird der gewählte Amazon Gewichtsbereich auf dem Versandweg nicht unterstützt ",
							"(siehe Klammerangaben), es konnte nicht kalkuliert werden. ",
							"Sie erkennen dies an der fehlenden ", sProfitText," und am leeren Feld Versandkosten; ",
							"in der Kalkulationsliste sind die Felder Amazon Gewichtsbereich, Gewicht und Versandkosten ",
							"rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.UnsupportedFBAWeightRangeErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// No Amazon multi-channel fulfilment service on the intended shipping route.
			if(this.NoAmazonMCFServiceErrorList.Count!=0){
				int ic=this.NoAmazonMCFServiceErrorList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wird der Amazon Multi-Channel-Versandservice für den vorgesehenen Versandweg ",
							" nicht angeboten (siehe Klammerangaben), es konnte nicht kalkuliert werden. ",
							"Sie erkennen dies an der fehlenden ", sProfitText," und am leeren Feld Versandkosten; ",
							"in der Kalkulationsliste sind die Felder Amazon Gewichtsbereich und Versandkosten rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.NoAmazonMCFServiceErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Weight above the maximum of the chosen MCF weight range. The header text is the same
			// as for the FBA list.
			if(this.MCFWeightRangeOverweightErrorList.Count!=0){
				int ic=this.MCFWeightRangeOverweightErrorList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wurde das für den gewählten Amazon Gewichtsbereich zulässige Maximalgewicht überschritten ",
							"(siehe Klammerangaben), es konnte nicht kalkuliert werden. ",
							"Sie erkennen dies an der fehlenden ", sProfitText," und am leeren Feld Versandkosten; ",
							"in der Kalkulationsliste sind die Felder Amazon Gewichtsbereich, Gewicht und Versandkosten ",
							"rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.MCFWeightRangeOverweightErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			if(this.InvalidSalesReturnImportErrorList.Count!=0){
				int ic=this.InvalidSalesReturnImportErrorList.Count;
				string rendite;
				// The wording follows the renamed label. If its lowercase form contains neither
				// "rendite" nor "quote", the text reads "ein ungültiger <label> - Wert"; otherwise
				// it reads "eine ungültige <label>". For example, "Marge" takes the first form.
				if(!this.sReplaceUmsatzrendite.ToLower().Contains("rendite") && !this.sReplaceUmsatzrendite.ToLower().Contains("quote"))
					rendite=string.Concat(" wurde ein ungültiger ",this.sReplaceUmsatzrendite," - Wert");
				else
					rendite=string.Concat(" wurde eine ungültige ",this.sReplaceUmsatzrendite);
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Angebot":string.Concat("Bei folgenden ", ic.ToString("n0")," Angeboten")),
							rendite," > 100%  importiert, es konnte nicht kalkuliert werden:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.InvalidSalesReturnImportErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Return presets lying on a band border where the curve jumps. The calculation used
			// the nearest left or right limit instead, and the entries show those offers.
			if(this.CalcSalesReturnAlignList.Count!=0){
				int ic=this.CalcSalesReturnAlignList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Angebot":string.Concat("Bei folgenden ", ic.ToString("n0")," Angeboten")),
							" konnte mit der ",this.sReplaceUmsatzrendite,"-Vorgabe nicht kalkuliert werden, da ",
							"der Wert auf der Grenzlinie zwischen Bereichen mit verschiedenen Berechnungsgrundlagen ",
							"(Verkaufsprovision Kategorie 1 <-> Kategorie 2) liegt und der Kurvenverlauf ",
							this.sReplaceUmsatzrendite," vs. ",this.sReplaceEinstellpreis," dort unstetig ist; ",
							"es wurde ersatzweise mit dem nächstliegenden links- oder rechtsseitigen Grenzwert ",
							"kalkuliert:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.CalcSalesReturnAlignList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			if(this.CalcSalesReturnErrorList.Count!=0){
				int ic=this.CalcSalesReturnErrorList.Count;
				string rendite;
				// Same label test as above. Labels without "rendite" or "quote" get "-Vorgabe"
				// appended.
				if(!this.sReplaceUmsatzrendite.ToLower().Contains("rendite") && !this.sReplaceUmsatzrendite.ToLower().Contains("quote"))
					rendite=string.Concat(this.sReplaceUmsatzrendite,"-Vorgabe");
				else
					rendite=this.sReplaceUmsatzrendite;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Angebot":string.Concat("Bei folgenden ", ic.ToString("n0")," Angeboten")),
							" konnte die ",rendite," nicht realisiert werden und die kalkulierten Werte sind ungültig. ",
							"Das Feld ",this.sReplaceEinstellpreis," bleibt leer und wird in der Kalkulationsliste rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.CalcSalesReturnErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}


			// This block and the next four form one else-if chain. Only the first non-empty list
			// among scaled return, revenue, scaled revenue, price and retrograde errors is
			// reported, and the others are skipped even when filled.
			if(this.CalcScaledSalesReturnErrorList.Count!=0){
				decimal ot=0;
				if(bConjFix==true){
					decimal rt;
					if (this.dsCalculation.OptionMindestpreis==true) rt=this.dsCalculation.Mindestpreis;
					else rt=this.dsCalculation.Startpreis;
					ot=rt;
					}
				if(bUseScaleReturnsVK){
					int agt=this.CalcScaledSalesReturnErrorList.Count;
					// The message quotes the top band: the last threshold and the scalePara value
					// at the same index. For example, thresholds {0, 50, 100} give "ab 100.00 €".
					// An empty threshold array would make the index -1 and throw.
					string r1t=string.Concat(this.RenditeString(this.scalePara[this.threshold.Length-1]),"%");
					string pt=string.Concat(this.threshold[this.threshold.Length-1].ToString("n2")," €");
					string art;
					// Only "rendite" is tested here, not "quote". A label without it gets " -
					// Vorgabe" appended.
					if(this.sReplaceUmsatzrendite.ToLower().Contains("rendite"))
						art=this.sReplaceUmsatzrendite;
					else
						art=string.Concat(this.sReplaceUmsatzrendite," - Vorgabe");
					sMessageBoxErr+=string.Concat(
						((agt==1)?string.Concat("Bei folgendem ",itemType):string.Concat("Bei folgenden ", agt.ToString("n0")," ",itemType,"en")),
						" konnte keine Verkaufspreis-abhängige ", art," nach\n\t\t'",this.sPresetScaleReturnsVK,"'\n",
						"realisiert werden, es wurde die zuletzt versuchte Kalkulation gespeichert  (mit ",this.sReplaceUmsatzrendite," = ",r1t,
						"  für Verkaufspreise ab ",pt,"), der berechnete ",
						"Preis ist aber kleiner als ",pt,
						"  oder die Vorgabe ist nicht erreichbar. ",
						"Im letzteren Fall bleibt das Feld ",this.sReplaceEinstellpreis," leer und wird in der ",
						"Kalkulationsliste rot unterlegt:\n");
					}
				else{
					// Non-sales-price scaling: the cost-scaled return preset is named, and the
					// text states that the Einstellpreis field stays empty.
					int g=this.CalcScaledSalesReturnErrorList.Count;
					sMessageBoxErr+=((g==1)?
						string.Concat("Bei folgendem ",itemType,
						" konnte die Einkaufskosten-abhängige ",
						this.sReplaceUmsatzrendite," - Vorgabe nach\n\t\t'",this.sPresetScaleReturnsEK,"'\n",
						"nicht realisiert werden und die ",
						"kalkulierten Werte sind ungültig, das Feld ",this.sReplaceEinstellpreis," bleibt leer und wird in der Kalkulationsliste rot unterlegt:\n"):
						string.Concat("Bei folgenden ", g.ToString("n0")," ",itemType,
						"en konnte die Einkaufskosten-",
						"abhängige ",this.sReplaceUmsatzrendite," - Vorgabe nach\n\t\t'",this.sPresetScaleReturnsEK,"'\n",
						"nicht realisiert werden und die kalkulierten Werte sind ungültig, das Feld ",
						this.sReplaceEinstellpreis," bleibt leer und wird in der Kalkulationsliste rot unterlegt:\n"));
					}

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.CalcScaledSalesReturnErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			else if(this.CalcProfitErrorList.Count!=0){
				// Revenue presets that could not be reached; reported only when no scaled-return
				// errors exist.
				int ic=this.CalcProfitErrorList.Count;
				sMessageBoxErr+=((ic==1)?
						string.Concat("Bei folgendem ",itemType," konnte die ",
						this.sReplaceVerkaufserlös,"-Vorgabe ",
						"nicht realisiert werden und die kalkulierten Werte sind ungültig, das Feld ",this.sReplaceEinstellpreis," bleibt leer und wird in der Kalkulationsliste rot unterlegt:\n"):
						string.Concat("Bei folgenden ", ic.ToString("n0")," ",itemType,
						"en konnte die ",this.sReplaceVerkaufserlös,"-Vorgabe ",
						"nicht realisiert werden und die kalkulierten Werte sind ",
						"ungültig, das Feld ",this.sReplaceEinstellpreis," bleibt leer und wird ",
						"in der Kalkulationsliste rot unterlegt:\n"));

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.CalcProfitErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			else if(this.CalcScaledProfitErrorList.Count!=0){
				decimal ht=0;
				if(bConjFix==true){
					decimal smt;
					if (this.dsCalculation.OptionMindestpreis==true) smt=this.dsCalculation.Mindestpreis;
					else smt=this.dsCalculation.Startpreis;
					ht=smt;
					}
				if(this.bUseScaleProfitVK){
					int dgt=this.CalcScaledProfitErrorList.Count;
					// As above, the top band's threshold and scalePara entry are quoted, here both
					// as euro amounts with two decimals.
					string rgt=string.Concat(this.threshold[this.threshold.Length-1].ToString("n2")," €");
					string lt=string.Concat(this.scalePara[this.threshold.Length-1].ToString("n2")," €");
					sMessageBoxErr+=string.Concat(
						((dgt==1)?string.Concat("Bei folgendem ",itemType):string.Concat("Bei folgenden ", dgt.ToString("n0")," ",itemType,"en")),
						" konnte keine Verkaufspreis-abhängige ",this.sReplaceVerkaufserlös," - Vorgabe nach\n\t\t'",this.sPresetScaleProfitVK,"'\n",
						"realisiert werden, es wurde die zuletzt versuchte Kalkulation ",
						"gespeichert  (mit ",this.sReplaceVerkaufserlös," = ",lt,"  für Verkaufspreise ab ",rgt,"), ",
						"der berechnete Preis ist aber kleiner als ",rgt,"  oder die Vorgabe ist nicht erreichbar. ",
						"Im letzteren Fall bleibt das Feld ",this.sReplaceEinstellpreis," leer und wird ",
						"in der Kalkulationsliste rot unterlegt:\n");
				}
				else{
					int ht1=this.CalcScaledProfitErrorList.Count;
					// Cost-scaled revenue branch. The quoted preset name comes from
					// sPresetScaleReturnsEK.
					sMessageBoxErr+=((ht1==1)?
						string.Concat("Bei folgendem ",itemType,
						" konnte die Einkaufskosten-abhängige ",
						this.sReplaceVerkaufserlös," - Vorgabe nach\n\t\t'",this.sPresetScaleReturnsEK,"'\n",
						"nicht realisiert werden und die ",
						"kalkulierten Werte sind ungültig, das Feld ",this.sReplaceEinstellpreis," bleibt leer und wird in der Kalkulationsliste rot unterlegt:\n"):
						string.Concat("Bei folgenden ", ht1.ToString("n0")," ",itemType,
						"en konnte die Einkaufskosten-abhängige ",
						this.sReplaceVerkaufserlös,"-Vorgabe nicht realisiert werden und die kalkulierten Werte sind ",
						"ungültig, das Feld ",this.sReplaceEinstellpreis," bleibt leer und wird in der ",
						"Kalkulationsliste rot unterlegt:\n"));
					}
				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.CalcScaledProfitErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}
			else if(this.CalcPriceErrorList.Count!=0){
				// Price presets that yielded negative revenue or return; reported only when the
				// three lists before it are empty.
				int ic=this.CalcPriceErrorList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?string.Concat("Bei folgendem ",itemType):string.Concat("Bei folgenden ", ic.ToString("n0")," ",itemType,"en")),
							" mit Preisvorgabe wurden negative ",this.sReplaceVerkaufserlös," / ",this.sReplaceUmsatzrendite," - Werte berechnet und es wird die Meldung \"",
							this.sReplaceEinstellpreis,"  <  ",this.sReplaceBreakEven,"\" angezeigt, in der Kalkulationsliste ",
							"sind die negativen Werte rot unterlegt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.CalcPriceErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			else if(this.RetroCalcErrorList.Count!=0){
				// Retrograde cases that would need negative purchase costs; last link of the
				// else-if chain.
				int ic=this.RetroCalcErrorList.Count;
				sMessageBoxErr+=string.Concat("Retrograde Kalkulation: ",(((ic)==1)?
						string.Concat("Bei folgendem Angebot wären negative Einkaufskosten nötig, um die Vorgaben ",
						"(Preis- und ",this.sReplaceUmsatzrendite,") zu erfüllen, dieser Minusbetrag ",
						"ist in der Kalkulationsliste rot unterlegt:\n"):
						string.Concat("Bei folgenden ",ic.ToString("n0")," Angeboten wären negative ",
						"Einkaufskosten nötig, um die Vorgaben (Preis- und ",this.sReplaceUmsatzrendite,") zu erfüllen, ",
						"diese Minusbeträge sind in der Kalkulationsliste rot unterlegt:\n")));
				
				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.RetroCalcErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}
			
			// From here each list is checked independently again: price rules that would have
			// fallen below break-even.
			if(this.PriceRuleNegReturnList.Count!=0){
				int ic=this.PriceRuleNegReturnList.Count;
				sMessageBoxErr+=string.Concat(								
								((ic==1)?"Bei folgendem Angebot":string.Concat("Bei folgenden ", ic.ToString("n0")," Angeboten")),
								" wurde kein Schwellenpreis ermittelt, da dieser unterhalb der ",
								"Gewinnschwelle gelegen hätte:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceRuleNegReturnList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}
			
			// MCF weight fee of 0.00 € used in the calculation; entries show the shipping weight
			// for checking.
			if(this.AmazonMCFLowWeightWarnList.Count!=0){
				int ic=this.AmazonMCFLowWeightWarnList.Count;
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Datensatz":string.Concat("Bei folgenden ", ic.ToString("n0")," Datensätzen")),
							" wurde mit einer ", 
							" Amazon MCF Gewichtsgebühr = 0,00€ ",
							" gerechnet, bitte überprüfen Sie das Versandgewicht (siehe Klammerangaben):\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.AmazonMCFLowWeightWarnList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Price rules skipped because the result would change the scale band while the
			// unconditional option is off.
			if(this.PriceRuleRefusedList.Count!=0){
				int ic=this.PriceRuleRefusedList.Count;
				sMessageBoxErr+="Kein Schwellenpreis berechnet wurde bei ";
				sMessageBoxErr+=string.Concat(((ic==1)?"folgendem Angebot":string.Concat("folgenden ", ic.ToString("n0")," Angeboten")),
								" zur Vermeidung des resultierenden Wechsels des Preisbereiches der Staffelvorlage ",
								"(unter Einstellungen > Schwellenpreisregeln ist die folgende Option nicht gesetzt:\n",
								"    \"Regel auch anwenden, wenn nach Kalkulation mit einer nach Verkaufspreis gestaf-\n",
								"     felten Vorgabe der ermittelte Schwellenpreis in einem anderen Staffelbereich liegt\"):\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceRuleRefusedList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			if(this.PriceCompaignProfitChangedList.Count!=0){
				int ic=this.PriceCompaignProfitChangedList.Count;
				string sInfoText;
				// With price rules active, the text notes that the bracketed amounts are the
				// values before the threshold price step.
				if(bCalc)
					sInfoText=" vor Schwellenpreis-Berechnung):\n";
				else
					sInfoText="):\n";

				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Sneaker Angebot ":string.Concat("Bei folgenden ", ic.ToString("n0")," Sneaker Angeboten ")),
							"konnte die exakte ", this.sReplaceVerkaufserlös,"-Vorgabe nicht realisiert werden, da der Betrag ",
							"zwischen dem Maximalbetrag des Bereichs mit normalem eBay Provisionssatz (A) ",
							"und dem Minimalbetrag ",
							"des Bereichs mit reduziertem Provisionssatz (B) liegt und nicht erreichbar ist; es wurde ",
							"erstzweise mit einem Vorgabebetrag kalkuliert, die gleich oder minimal höher ist als der Betrag B ",
							"(Klammerangaben: ",this.sReplaceVerkaufserlös,"-Vorgabe -> kalkulierter Betrag",
							sInfoText);
	 
				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceCompaignProfitChangedList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Same case as the block above, for return presets instead of revenue presets.
			if(this.PriceCompaignReturnChangedList.Count!=0){
				int ic=this.PriceCompaignReturnChangedList.Count;
				string sInfoText;
				if(bCalc)
					sInfoText=" vor Schwellenpreis-Berechnung):\n";
				else
					sInfoText="):\n";
				sMessageBoxErr+=string.Concat(
							((ic==1)?"Bei folgendem Sneaker Angebot ":string.Concat("Bei folgenden ", ic.ToString("n0")," Sneaker Angeboten ")),
							"konnte die exakte ", this.sReplaceUmsatzrendite," - Vorgabe nicht realisiert werden, da der Betrag ",
							"zwischen dem Maximalbetrag des Bereichs mit normalem eBay Provisionssatz (A) ",
							"und dem Minimalbetrag ",
							"des Bereichs mit reduziertem Provisionssatz (B) liegt und nicht erreichbar ist; es wurde ",
							"ersatzweise mit einem Vorgabebetrag kalkuliert, die gleich oder minimal höher ist als der Betrag B ",
							"(Klammerangaben: ",this.sReplaceUmsatzrendite,"-Vorgabe -> kalkulierter Betrag",
							sInfoText);
				
				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceCompaignReturnChangedList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Price rules skipped because the total price including shipping would drop below the
			// minimum for the reduced commission rate.
			if(this.PriceRuleCrossLimitList.Count!=0){
				int ic=this.PriceRuleCrossLimitList.Count;
				sMessageBoxErr+="Kein Schwellenpreis berechnet wurde bei ";
				sMessageBoxErr+=string.Concat(((ic==1)?"folgendem Sneaker Angebot":string.Concat("folgenden ", ic.ToString("n0")," Sneaker Angeboten")),
								", weil der gesamte Verkaufspreis (einschl. Versandkosten) damit unter den Mindestbetrag ",
								"für den reduzierten eBay Provisionssatz gesunken wäre:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceRuleCrossLimitList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}
 
			// Price rules skipped because the result would cross dShippingChargeThreshold, quoted
			// with two decimals.
			if(this.PriceRuleShipChargeList.Count!=0){
				int ic=this.PriceRuleShipChargeList.Count;
				sMessageBoxErr+="Kein Schwellenpreis berechnet wurde bei ";
				sMessageBoxErr+=string.Concat(((ic==1)?"folgendem Angebot":string.Concat("folgenden ", ic.ToString("n0")," Angeboten")),
								" wegen resultierender Über-/Unterschreitung der Preisgrenze von ",
								this.dShippingChargeThreshold.ToString("n2"),"€ ",
								" für versandkostenfreie Lieferung:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceRuleShipChargeList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}
 
 			// ru becomes the highest thresholdPrice among all rules, starting from 0. For example,
 			// rules at 10, 99.99 and 49 give 99.99. Every entry of PriceRulesArray is cast to
 			// PriceRule.
 			if(this.PriceRuleExceedList.Count!=0){
				decimal ru=0;
				int ic=this.PriceRuleExceedList.Count;
				for(int f3=0;f3<this.PriceRulesArray.Count;f3++){
					PriceRule pr=(PriceRule)this.PriceRulesArray[f3];
					if(pr.thresholdPrice>ru)
						ru=pr.thresholdPrice;
					}
				sMessageBoxErr+="Kein Schwellenpreis berechnet wurde bei ";
				sMessageBoxErr+=string.Concat(((ic==1)?"folgendem Angebot":string.Concat("folgenden ", ic.ToString("n0")," Angeboten")),
								", da für Verkaufspreise > ",
								ru.ToString("n2"),"€  keine Schwellenpreisregel programmiert wurde:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceRuleExceedList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Rules applied across scale bands are listed only when bUncondPriceRules is set;
			// otherwise this list is not reported.
			if(this.bUncondPriceRules==true && this.PriceRuleCrossList.Count!=0){
				sMessageBoxErr+=(this.PriceRuleCrossList.Count==1)?"Bei folgendem Angebot":string.Concat("Bei folgenden ", this.PriceRuleCrossList.Count.ToString("n0")," Angeboten");
				sMessageBoxErr+=string.Concat(" wurde trotz resultierenden Wechsels des Preisbereiches der Staffelvorlage ein ",
								"Schwellenpreis berechnet (unter Einstellungen > Schwellenpreisregeln ist die folgende ",
								"Option gesetzt:\n",
								"    \"Regel auch anwenden, wenn nach Kalkulation mit einer nach Verkaufspreis gestaf-\n",
								"     felten Vorgabe der ermittelte Schwellenpreis in einem anderen Staffelbereich liegt\"):\n");
				
				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.PriceRuleCrossList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Calculated prices below the auction's start or minimum price. The same
			// OptionMindestpreis choice as above picks the quoted amount.
			if(this.AuctionPriceErrorList.Count!=0){
				string message;
				
				if (this.dsCalculation.OptionMindestpreis==true)
					message = string.Concat("Mindestpreis der Auktion in Höhe von ", this.dsCalculation.Mindestpreis.ToString("n2"));
				else 
					message =string.Concat("Startpreis der Auktion in Höhe von ", this.dsCalculation.Startpreis.ToString("n2"));

				sMessageBoxErr+=string.Concat(
							(this.AuctionPriceErrorList.Count==1)?"Bei folgendem Auktionsangebot":string.Concat("Bei folgenden ",
							this.AuctionPriceErrorList.Count.ToString("n0")," Auktionsangeboten"),
							" wurde ein Preis berechnet, der kleiner ist als der vorgegebene ", message, "€  -  in der Kalkulationsliste rot unterlegt:\n"); 

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.AuctionPriceErrorList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}

			// Amazon FBA low-price offers whose preset or calculated price exceeds that program's
			// limit.
			if(this.AmazonLowEFNPriceUnmatchList.Count!=0){
				sMessageBoxErr+=string.Concat(
							(this.AmazonLowEFNPriceUnmatchList.Count==1)?
							"Bei folgendem Amazon Angebot":
							string.Concat("Bei folgenden ", this.AmazonLowEFNPriceUnmatchList.Count.ToString("n0")," Amazon Angeboten"),
							" mit gewähltem FBA Niedrigpreisversand wurde ein Verkaufspreis vorgegeben oder kalkuliert,",
							" der das zugehörige Preislimit übersteigt:\n");

				StringBuilder sbErrList=new StringBuilder(sMessageBoxErr);
				int qw=0;
				foreach(string sError in this.AmazonLowEFNPriceUnmatchList){
					qw+=1;
					if(qw>50){
						sbErrList.AppendLine("\tund weitere...");
						break;
						}
					else sbErrList.Append("\t").AppendLine(sError.Replace(";","; "));
					}
				sMessageBoxErr=sbErrList.Append("\n").ToString();
				}
			// Singular wording for exactly one offer, plural with "n0" grouping otherwise.
			if(num==1) sReturnText="1 Angebot";
			else sReturnText=string.Concat(num.ToString("n0"), " Angebote ");
			// The result line says "up to the abort" when wm.bCancelled is set. Otherwise it says
			// "successfully" only when no note text was gathered, and plain "calculated" when
			// there was some.
			sExportLineMessages = string.Concat("------------ ",sReturnText);
			if(this.wm.bCancelled==true) sExportLineMessages += "wurden bis zum Abbruch kalkuliert ------------";
			else if(string.IsNullOrEmpty(sMessageBoxErr)) sExportLineMessages += "wurden erfolgreich kalkuliert ------------";
			else sExportLineMessages += "wurden kalkuliert ------------";
			// The notes heading is added only when at least one block was written, so an empty
			// sMessageBoxErr passes to the dialog unchanged.
			if(!string.IsNullOrEmpty(sMessageBoxErr)) sMessageBoxErr=string.Concat(
							"----------------------------------------------- HINWEISE UND FEHLERMELDUNGEN: ",
							"-----------------------------------------------\n",
							sMessageBoxErr);
			DateTime tStopTime;
			TimeSpan tCalcTime; 
			tStopTime = System.DateTime.Now; // record stop time
			// Elapsed time since dtCalcStart.
			tCalcTime = System.DateTime.Now - dtCalcStart;
			// Uses the Hours, Minutes and Seconds components of the TimeSpan. Hours are shown as
			// "h : m : s" without padding and minutes as "m min : s sec". Ten seconds or more get
			// one decimal and one to nine seconds two decimals. Below one second only milliseconds
			// are shown. For example, 12.345 s shows "12.3 sec" and 0.4 s shows "400 msec".
			if(tCalcTime.Hours!=0)
				cstatus.sTime = string.Format("{0} : {1} : {2}",tCalcTime.Hours,tCalcTime.Minutes,tCalcTime.Seconds);
			else if(tCalcTime.Minutes!=0)
				cstatus.sTime = string.Format("{0} min : {1} sec",tCalcTime.Minutes,tCalcTime.Seconds);
			else if(tCalcTime.Seconds>=10){
				decimal mpt=1000m;
				// Dividing by the decimal 1000m keeps the fraction: 345 ms becomes 0.345 rather
				// than 0 from integer division.
				decimal ypt=(tCalcTime.Milliseconds/mpt);
				decimal kpt=Math.Round((decimal)tCalcTime.Seconds + ypt,1);
				cstatus.sTime = string.Format("{0} sec",kpt);
				}
			else if(tCalcTime.Seconds>0){
				decimal jpt=1000m;
				decimal ipt=(tCalcTime.Milliseconds/jpt);
				// Math.Round on decimal rounds midpoints to even by default, so 2.346 s shows 2.35
				// while 2.345 s shows 2.34.
				decimal hpt=Math.Round((decimal)tCalcTime.Seconds + ipt,2);
				cstatus.sTime = string.Format("{0} sec",hpt);
				}
			else
				cstatus.sTime = string.Format("{0} msec",tCalcTime.Milliseconds);

			// Hands every finished section text to the dialog; sExportLineMessages now holds the
			// one-line result, not the rule.
			cstatus.sResult = sExportLineMessages;
			cstatus.importfile = sMessageBoxImp;
			cstatus.masterset = sMasterset;
			cstatus.calcbase = sKalkulationsBasis;
			cstatus.overwrite = sZielordner;
			cstatus.exportfile = sMessageBoxExp;
			cstatus.sError = sMessageBoxErr;

			// With shipping profile errors, the dialog gets nShipCostError 1 and every profile
			// name except the item at index 1. With only weight range errors, it gets 2 and all
			// weight range names. Otherwise neither value is set here. Each weight range item is
			// cast to string by the foreach.
			if(ImportShipModeErrorList.Count!=0){
				cstatus.nShipCostError=1;
				for(int ft=0;ft<this.cbVersandkostenprofil.Items.Count;ft++)
				{
					if(ft!=1)
					cstatus.ShipArray.Add(this.cbVersandkostenprofil.Items[ft]);
				}
			}
			else if(UnknownAmazonWeightRangeErrorList.Count!=0){
				cstatus.nShipCostError=2;
				foreach(string c in this.cbAmazonGewichtsbereich.Items)
					cstatus.ShipArray.Add(c);
				}
			// Passes the import path and display options to the dialog, including its last saved
			// position.
			cstatus.defCalcFilePath=this.defCalcFilePath;
			cstatus.bLoadInFolder=this.bLoadInFolder;
			cstatus.bAutoFieldSelect=this.bAutoFieldSelect;
			cstatus.bPrintLandscape=this.bPrintLandscape;
			cstatus.CalcStatusDlgLocation=this.CalcStatusDlgLocation;
			cstatus.bToolTips=bToolTips;
			// The wait window's position is kept in WaitMessageLocation before the window is
			// hidden.
			this.WaitMessageLocation=this.wm.Location;
			this.wm.Visible=false;
			// LockControls runs first, and then only the table and calculation-folder buttons are
			// enabled again while the dialog is open.
			this.LockControls();
			this.buttonTabelle.Enabled=true;
			this.buttonCalcFolder.Enabled=true;
			// CloseCalcStatus is attached before Show. nStatusDlgOpen is set to 1, and Show(this)
			// opens the dialog owned by this form without blocking, so EndCalculate returns at
			// once.
			cstatus.myEvent= new EventHandler(CloseCalcStatus);
			nStatusDlgOpen = 1;
			cstatus.Show(this);
		}
    }
}
