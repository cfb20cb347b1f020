/*
 * Partial Form1 code that covers several jobs. It beeps and highlights hint text under timer
 * control. It opens the two scale-return dialogs and copies their tables back. It rounds a
 * dataset's listing price by a price rule and files the dataset name into an outcome list. It
 * fills the CSV headers and opens the export list window. It formats numbers for export, and
 * captures the form to print it or send it to the XPS writer. The form fields are the shared
 * state: bPrintLandscape passes between the dialogs and printing, and memoryImage passes from
 * CaptureScreen to pd_PrintPage.
 */
namespace EvtaVel
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Drawing.Printing;
	using System.IO;
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.AccessControl;
	using System.Security.Principal;
	using System.Threading;
	using System.Timers;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Xml.Serialization;


	public partial class Form1 : Form
	{
		/// <summary>
		/// Beeps only while timerBeep is stopped and then starts it, so repeated calls stay silent
		/// until timerBeep_Tick disables the timer again; with highlight set, the hint label also
		/// switches to 9.25 pt, which timerHint_Tick later resets to 8.25 pt.
		/// </summary>
		private void Console_Beep([MarshalAsAttribute(UnmanagedType.U1)] bool highlight)
		{
			if (this.timerBeep.Enabled == false)
			{
				Console.Beep();
				timerBeep.Start();
				if (highlight == true)
					lbHints.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			}
		}
		private void Console_Beep()
		{
			this.Console_Beep(false);
		}
		/// <summary>
		/// Restarts timerHint from zero by disabling it first, then enlarges the hint font and
		/// wraps the text in arrow markers; text that already starts with "&gt;" is left alone, so
		/// a second call does not wrap it twice.
		/// </summary>
		private void HighlightHint()
		{
			timerHint.Enabled = false;
			timerHint.Start();

			lbHints.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			string s = lbHints.Text;
			if (s.StartsWith(">") == false)
			{
				if (s.EndsWith("!") == false && s.EndsWith("?") == false)
					s = s + "!";
				// Example: "Wert fehlt" becomes "Wert fehlt!" and then "> >  Wert fehlt!  < <";
				// text ending in "?" gets no "!".
				string h = "> >  " + s + "  < <";

				System.Drawing.Graphics cr = this.CreateGraphics();
				// The handler is detached while the label text is rewritten here, so
				// lbHints_TextChanged does not react to the highlight's own edits; it is attached
				// again below.
				lbHints.TextChanged -= new System.EventHandler(lbHints_TextChanged);
				lbHints.Text = h;
				// falls der maximale Hinweistext ausgeschoepft wird, auf s (fehlende vorn & hinten) zurueck
				if (lbHints.Width >= (this.graphicBox.Width - 4))
				{
					lbHints.Text = s;
					// falls der maximale Hinweistext wieder ausgeschoepft wird, sonderzeichen abschneiden
					if (lbHints.Width >= (this.graphicBox.Width - 4))
						lbHints.Text = s.TrimEnd('!');
				}
				lbHints.TextChanged += new System.EventHandler(lbHints_TextChanged);
			}
		}
		private void timerBeep_Tick(System.Object sender, EventArgs e)
		{
			this.timerBeep.Enabled = false;
		}
		/// <summary>
		/// Undoes the highlight: the timer is one-shot, the font goes back to 8.25 pt, and the
		/// markers are stripped before the text passes through ShowHint; an "!" added by
		/// HighlightHint stays.
		/// </summary>
		private void timerHint_Tick(System.Object sender, EventArgs e)
		{
			this.timerHint.Enabled = false;
			lbHints.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			lbHints.TextChanged -= new System.EventHandler(lbHints_TextChanged);
			string s = lbHints.Text.Replace("> >  ", "").Replace("  < <", "");
			this.ShowHint(s);
			lbHints.TextChanged += new System.EventHandler(lbHints_TextChanged);
		}
		private void timerTooltip_Tick(System.Object sender, EventArgs e)
		{
			timerTooltip.Enabled = false;
		}

		/// <summary>
		/// In help mode this shows the topic and clears bHelpFlag; otherwise the dialog opens only
		/// if ServeUpdateRequest(true) returns true.
		/// </summary>
		private void toolStripItemScaleReturnsVK_Click(System.Object sender, EventArgs e)
		{
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "StaffelvorgabenRenditeVK.html");
				this.bHelpFlag = false;
			}
			else if (ServeUpdateRequest(true))
			{
				ScaleReturnVK ev = new ScaleReturnVK();
				try
				{
					// The dialog edits a static list. The tables are added by reference, so both
					// lists hold the same ScaleRateArray objects. They are copied back only on OK, while
					// the print orientation is taken whatever the result.
					ScaleReturnVK.SetpointsReturnVK.Clear();
					for (int ndx = 0; ndx < SetpointsReturnVK.Count; ndx += 1)
						ScaleReturnVK.SetpointsReturnVK.Add((ScaleRateArray)SetpointsReturnVK[ndx]);
					ev.sPresetScaleReturnsVK = sPresetScaleReturnsVK;
					ev.sReplaceEinstellpreis = sReplaceEinstellpreis;
					ev.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
					ev.bPremiumVersion = bPremiumVersion;
					ev.bPrintLandscape = bPrintLandscape;
					ev.bSortList = bSortList;
					ev.bToolTips = bToolTips;

					// memUsage is disabled for the whole modal dialog and re-enabled after it, and
					// only when it is visible.
					if (this.memUsage.Visible)
						this.memUsage.EnableControl(false);

					if (ev.ShowDialog() == DialogResult.OK)
					{
						SetpointsReturnVK.Clear();
						for (int i = 0; i < ScaleReturnVK.SetpointsReturnVK.Count; i += 1)
							SetpointsReturnVK.Add((ScaleRateArray)ScaleReturnVK.SetpointsReturnVK[i]);
						sPresetScaleReturnsVK = ev.sPresetScaleReturnsVK;
					}
					bPrintLandscape = ev.bPrintLandscape;

					if (this.memUsage.Visible)
						this.memUsage.EnableControl(true);
				}
				finally
				{
					// Dispose runs in finally, so the dialog is released even if copying the
					// tables back throws.
					ev.Dispose();
				}
			}
		}

		/// <summary>
		/// Same flow as the VK handler, but with the EK table, its preset and no listing-price
		/// replacement text.
		/// </summary>
		private void toolStripItemScaleReturnsEK_Click(System.Object sender, EventArgs e)
		{
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "StaffelvorgabenRenditeEK.html");
				this.bHelpFlag = false;
			}
			else if (ServeUpdateRequest(true))
			{
				ScaleReturnEK ev = new ScaleReturnEK();
				try
				{
					// The same by-reference copy as for VK: the static list is refilled from the
					// form's table, and copied back only on OK.
					ScaleReturnEK.SetpointsReturnEK.Clear();
					for (int ndx = 0; ndx < SetpointsReturnEK.Count; ndx += 1)
						ScaleReturnEK.SetpointsReturnEK.Add((ScaleRateArray)SetpointsReturnEK[ndx]);
					ev.sPresetScaleReturnsEK = sPresetScaleReturnsEK;
					ev.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
					ev.bPremiumVersion = bPremiumVersion;
					ev.bPrintLandscape = bPrintLandscape;
					ev.bSortList = bSortList;
					ev.bToolTips = bToolTips;

					if (this.memUsage.Visible)
						this.memUsage.EnableControl(false);

					if (ev.ShowDialog() == DialogResult.OK)
					{
						SetpointsReturnEK.Clear();
						for (int i = 0; i < ScaleReturnEK.SetpointsReturnEK.Count; i += 1)
							SetpointsReturnEK.Add((ScaleRateArray)ScaleReturnEK.SetpointsReturnEK[i]);
						sPresetScaleReturnsEK = ev.sPresetScaleReturnsEK;
					}
					bPrintLandscape = ev.bPrintLandscape;

					if (this.memUsage.Visible)
						this.memUsage.EnableControl(true);
				}
				finally
				{
					ev.Dispose();
				}
			}
		}

		/// <summary>
		/// Takes the first rule in list order whose thresholdPrice is at least dEinstellpreis and
		/// rounds the price to that rule's step. It then checks shipping, limit and band conditions
		/// and records dsCalculation.Name in exactly one outcome list, or in none if the rule list
		/// is empty.
		/// </summary>
		private void ApplyPriceRules()
		{
			int priceInCents = 100;
			int priceInTenthCents = 10;
			int priceInEuro = 1;

			decimal correction = 0;
			decimal roundLimit = 0;
			decimal roundPrice = 0;

			if (this.PriceRulesArray.Count > 0)
			{
				PriceRule pr = null;

				int ndx = 0;
				int cnt = PriceRulesArray.Count;

				for (ndx = 0; ndx < cnt; ndx++)
				{
					pr = (PriceRule)PriceRulesArray[ndx];

					// The break leaves ndx below cnt, which is how a match is detected below; if
					// no rule matches, ndx equals cnt and the name goes to PriceRuleExceedList.
					if (dEinstellpreis <= pr.thresholdPrice)
					{
						roundPrice = pr.roundPrice;
						roundLimit = pr.roundUpLimit;
						correction = pr.correction;
						break;
					}
				}

				if (ndx < cnt)
				{
					// The price is first rounded to cents; each step branch then truncates to its
					// step and rounds up when the remainder reaches roundUpLimit.
					decimal price = Math.Round((this.dEinstellpreis), 2, MidpointRounding.AwayFromZero);
					decimal deltaRound = 0;

					if (roundPrice == 0.01m) // Rundungswert = 1 Cent
					{
						price = Math.Truncate(price * priceInCents) / priceInCents;
						deltaRound = (this.dEinstellpreis - price);
						if (deltaRound >= roundLimit)
							price = price + 0.01m;
					}
					else if (roundPrice == 0.1m)
					{
						// Example: dEinstellpreis 12.37 with step 0.1 and limit 0.05 truncates to
						// 12.3, the remainder 0.07 rounds up to 12.4, and a correction of 0.01
						// then gives 12.39.
						price = Math.Truncate(price * (decimal)priceInTenthCents) / priceInTenthCents;
						deltaRound = (this.dEinstellpreis - price); /* 0..0,09 */
						if (deltaRound >= roundLimit)
							price = price + 0.1m;
					}
					else if (roundPrice == priceInEuro)
					{
						// Example: 12.37 truncates to 12 with remainder 0.37; with limit 0.5 the
						// price stays 12.
						price = Math.Truncate(this.dEinstellpreis);
						deltaRound = (this.dEinstellpreis - price); /* 0..0,99 */
						if (deltaRound >= roundLimit)
							price = price + (decimal)priceInEuro;
					}
					else
					{
						// Any other step is cast to int, so it must be a whole number of at least
						// 1. Example: 23.40 with step 5 gives (23 / 5) * 5 = 20, remainder 3.40,
						// and with limit 2.5 a price of 25.
						int p1 = (int)Math.Truncate(this.dEinstellpreis);
						int p2 = (int)roundPrice;
						p1 = (p1 / p2) * p2;
						price = (decimal)(p1);
						deltaRound = (this.dEinstellpreis - (decimal)(p1));
						if (deltaRound >= roundLimit)
							price += roundPrice;
					}

					// am Ende der Rundung wird die Korrektur abgezogen
					price = price - correction;
					//wenn kleiner 0,01, dann 0,01 daraus machen
					price = Math.Max(0.01m, price);

					// n and m are the indices of the first threshold above the old and the new
					// price, so equal values mean both prices lie in the same band. Example: with
					// thresholds {10, 50, 100}, 52 gives n = 2 and 49 gives m = 1. If neither VK
					// scale flag is set, both stay 0.
					int n = 0;
					int m = 0;
					if (this.bUseScaleProfitVK || this.bUseScaleReturnsVK)
					{
						// der n_te Eintrag ueberschreitet den Einstellpreis 
						for (n = 0; n < this.threshold.Length; n++)
						{
							if (this.dEinstellpreis < threshold[n])
								break;
						}

						// der m_te Eintrag ueberschreitet den Gewinnstaffelpreis 
						for (m = 0; m < this.threshold.Length; m++)
						{
							if (price < threshold[m])
								break;
						}
					}

					// If the new price lands on the other side of dShippingChargeThreshold from
					// the old one, the dataset is only listed and its values stay unchanged,
					// because return comes before any recalculation.
					if (bCondShippingCharge && bKäuferVersandkosten == true)
					{
						bool bEPref = (this.dEinstellpreis >= this.dShippingChargeThreshold);
						bool bEPcalc = (price >= dShippingChargeThreshold);
						if (bEPref != bEPcalc)
						{
							this.PriceRuleShipChargeList.Add(this.dsCalculation.Name);
							return;
						}
					}

					// Only a downward crossing is caught: the old price plus buyer shipping
					// reaches 100 while the new one falls below it.
					if (bSneaker == true)
					{
						// Versandkosten aufschlagen für den Vergleich mit der Grenze
						if (this.dEinstellpreis + this.dKäuferVersandkosten >= 100 &&
							price + this.dKäuferVersandkosten < 100)
						{
							this.PriceRuleCrossLimitList.Add(this.dsCalculation.Name);
							return;
						}
					}

					// Within one band the new price is applied directly. Across bands it is
					// applied only when bUncondPriceRules is set, and then recorded in
					// PriceRuleCrossList; otherwise it is refused.
					if (n == m)
					{
						if (this.RecalcAfterPriceRulesApplied(price, dsCalculation) == false)
							PriceRuleNegReturnList.Add(this.dsCalculation.Name);
					}
					else
					{
						// dEinstellpreis überschreitet schon die nächste Grenze. 
						// Der neue berechnete Einstellpreis also auch und er liegt niedriger - nicht gut für die Kurve
						if (this.bUncondPriceRules)
						{
							if (this.RecalcAfterPriceRulesApplied(price, dsCalculation) == false)
								PriceRuleNegReturnList.Add(this.dsCalculation.Name);
							else
								PriceRuleCrossList.Add(this.dsCalculation.Name);
						}
						else
							PriceRuleRefusedList.Add(this.dsCalculation.Name);
					}
				}
				else
					PriceRuleExceedList.Add(this.dsCalculation.Name);
			}
		}

		/// <summary>
		/// Applies price with both target flags cleared, so MassCalcPrice(ds) runs with no return
		/// or percentage target. It keeps the result if proceeds and return are both at least 0,
		/// with zero counting as success. Otherwise it restores the six saved fields and returns
		/// false.
		/// </summary>
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		private bool RecalcAfterPriceRulesApplied(decimal price, Dataset ds)
		{
			int minPercent = 0;
			bool recalcSucceed = true;

			bool bPercRef = this.bRenditeVorgabe;
			bool bReturnRef = this.bErlösVorgabe;
			decimal pricetag = this.dEinstellpreis;
			decimal profittag = this.dVerkaufserlös;
			decimal relprofittag = this.dUmsatzrendite;
			decimal vkftag = this.dVerkaufsgebühren;

			this.bRenditeVorgabe = false;
			this.bErlösVorgabe = false;
			this.dEinstellpreis = price;

			MassCalcPrice(ds);
			if ((this.dVerkaufserlös >= minPercent) &&
				(this.dUmsatzrendite >= minPercent))
			{
				// On success the targets are cleared on ds as well, and the form's flags stay
				// false rather than being restored.
				ds.ErlösVorgabe = false;
				ds.RenditeVorgabe = false;
			}
			else
			{
				this.bRenditeVorgabe = bPercRef;
				this.bErlösVorgabe = bReturnRef;
				this.dEinstellpreis = pricetag;
				this.dVerkaufserlös = profittag;
				this.dUmsatzrendite = relprofittag;
				this.dVerkaufsgebühren = vkftag;
				recalcSucceed = false;
			}
			return recalcSucceed;
		}

		/**************************************************
		* Header Zeile in csv-Datei
		***************************************************/

		private void InitCSVcolName()
		{
			this.CSVcolName[0] = "Angebotsname";
			this.CSVcolName[1] = "Einkaufskosten";
			this.CSVcolName[2] = "Versandkosten";
			this.CSVcolName[3] = "Verpackungskosten";
			this.CSVcolName[4] = "Sonstige Kosten";
			this.CSVcolName[5] = "Käufer-Versandkosten";
			this.CSVcolName[6] = "Einstellpreis";
			this.CSVcolName[7] = "Verkaufserlös";
			this.CSVcolName[8] = "Umsatzrendite";
			this.CSVcolName[9] = "Break Even";
			if (this.bEnableAmazon)
				this.CSVcolName[10] = "Versandkostenprofil/Amazon Gewichtsbereich";
			else
				this.CSVcolName[10] = "Versandkostenprofil";
			this.CSVcolName[11] = "Gewicht";
			this.CSVcolName[12] = "Sonderertrag";
			if (this.bEnableAmazon)
				this.CSVcolName[13] = "Amazon Lagergebühr";
			else
				this.CSVcolName[13] = string.Empty;
			this.CSVcolName[14] = "Notiz";

			this.CSVcolName[15] = "eBay Anzeigentarif";
		}

		/// <summary>
		/// Builds the non-modal export window from form state: folder names with offer counts, each
		/// folder's target flags, combo box items, filter and text-replacement settings. It then
		/// locks the form's controls and shows the window, with CloseExportList assigned to its
		/// myEvent.
		/// </summary>
		private void toolStripItemSaveAsCSV_Click(System.Object sender, System.EventArgs e)
		{
			if (this.bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "CSV_export.html");
				bHelpFlag = false;
				this.menuStrip1.Cursor = Cursors.Hand;
			}
			else if (ServeUpdateRequest(true))
			{
				elist = new SaveCalculationList();

				string[] account = new string[Angebotsordner.Count];
				int[] annzahl = new int[Angebotsordner.Count];
				int ecnt;

				// account and annzahl share the folder's index in Angebotsordner; each count scans
				// every offer once per folder.
				for (ecnt = 0; ecnt < Angebotsordner.Count; ecnt++)
				{
					int anzahl;
					anzahl = 0;
					account[ecnt] = ((FolderDS)Angebotsordner[ecnt]).FolderName;
					int saveFolderID = ((FolderDS)Angebotsordner[ecnt]).FolderID;
					foreach (Dataset ds in Angebote)
					{
						if (ds.FolderID == saveFolderID)
							anzahl = anzahl + 1;
					}
					annzahl[ecnt] = anzahl;
				}
				elist.Angebotsordner = account;
				elist.dsCount = annzahl;
				elist.sAngebotsordner = this.toolStripAngebotsordner.Text;
				elist.exportFieldAssign = this.exportFieldAssign;
				elist.CSVcolName = this.CSVcolName;
				elist.csvFieldDelimiter = this.csvFieldDelimiter;
				elist.bAddCsvHeader = this.bAddCsvHeader;
				elist.bExportDimension = this.bExportDimension;
				elist.bErlösVorgabe = this.bErlösVorgabe;
				elist.bRenditeVorgabe = this.bRenditeVorgabe;
				elist.bUseMasterCalc = this.bUseMasterCalc;

				// Each folder takes its flags from its first offer in Angebote order; a folder
				// without offers keeps false. nSaveFolderID is overwritten and left holding the
				// last folder's ID.
				bool[] folderReturnCalcRef = new bool[Angebotsordner.Count];
				bool[] folderRelCalcRef = new bool[Angebotsordner.Count];
				for (int ndx = 0; ndx < Angebotsordner.Count; ndx += 1)
				{
					this.nSaveFolderID = ((FolderDS)Angebotsordner[ndx]).FolderID;
					foreach (Dataset ds in Angebote)
					{
						if (ds.FolderID == this.nSaveFolderID)
						{
							folderReturnCalcRef[ndx] = ds.ErlösVorgabe;
							folderRelCalcRef[ndx] = ds.RenditeVorgabe;
							break;
						}
					}
				}
				elist.dsErlösVorgabe = folderReturnCalcRef;
				elist.dsRenditeVorgabe = folderRelCalcRef;


				elist.bPremiumVersion = this.bPremiumVersion;
				elist.nFilterMode = this.nFilterMode;
				elist.nFilterOp = this.nFilterOp;
				elist.dFilterLimit1 = this.dFilterLimit1;
				elist.dFilterLimit2 = this.dFilterLimit2;

				int i;
				int cnt;

				// move Menu to dataset item list
				cnt = this.cbVersandkostenprofil.Items.Count;
				// Each item is cast to string, so these combo boxes must hold only strings or the
				// cast throws.
				elist.ProfileItems = new string[cnt];
				for (i = 0; i < cnt; i++)
					elist.ProfileItems[i] = (string)this.cbVersandkostenprofil.Items[i];

				cnt = this.cbAmazonGewichtsbereich.Items.Count;
				elist.AmazonWeightRangeItems = new string[cnt];
				for (i = 0; i < cnt; i++)
					elist.AmazonWeightRangeItems[i] = (string)this.cbAmazonGewichtsbereich.Items[i];

				cnt = this.cbAmazonGewichtsbereichMCF.Items.Count;
				elist.AmazonMCFWeightRangeItems = new string[cnt];
				for (i = 0; i < cnt; i++)
					elist.AmazonMCFWeightRangeItems[i] = (string)this.cbAmazonGewichtsbereichMCF.Items[i];


				elist.nFilterCalcBase = this.nFilterCalcBase;
				elist.nFilterProfile = this.nFilterProfile;
				elist.nFilterAmazonWeightRange = this.nFilterAmazonWeightRange;

				elist.sReplaceEinstellpreis = this.sReplaceEinstellpreis;
				elist.sReplaceVerkaufserlös = this.sReplaceVerkaufserlös;
				elist.sReplaceUmsatzrendite = this.sReplaceUmsatzrendite;
				elist.sReplaceSonstigeKosten = this.sReplaceSonstigeKosten;
				elist.sReplaceSonderertrag = this.sReplaceSonderertrag;
				elist.sReplaceBreakEven = this.sReplaceBreakEven;
				elist.sReplaceNotiz = this.sReplaceNotiz;

				elist.bEnableAmazon = this.bEnableAmazon;

				elist.bColorUp = this.bColorUp;
				elist.bSortList = this.bSortList;
				elist.bToolTips = this.bToolTips;

				// A null sender marks a call from code rather than from the menu, and the window
				// is then kept on top.
				if (sender == null)
					elist.TopMost = true;

				// While the stored location equals (-1000, -1000), the window is centred over the
				// form and that point is stored. Example: Left 100, Width 800 and a dialog width
				// of 400 give x = 300.
				if (this.CalcExportDlgLocation == new Point(-1000, -1000))
				{
					int x = this.Left + ((int)((this.Width - elist.Width) / 2));
					int y = this.Top + ((int)((this.Height - elist.Height) / 2));
					Point p = new Point(x, y);
					this.CalcExportDlgLocation = p;
				}

				elist.CalcExportDlgLocation = this.CalcExportDlgLocation;

				// After LockControls, the table and folder buttons and the navigation strip are
				// re-enabled only when their dialogs are absent or hidden.
				this.LockControls();
				this.buttonTabelle.Enabled = (cdlg == null || cdlg.Visible == false);
				this.buttonCalcFolder.Enabled = (cfold == null || cfold.Visible == false);
				this.toolStripNavi.Enabled = (cfold == null || cfold.Visible == false);
				elist.myEvent = new EventHandler(this.CloseExportList);

				elist.Show();
			}
		}


		/// <summary>
		/// Formats with the current culture to two decimals; " €" is appended only when
		/// bExportDimension is set.
		/// </summary>
		private string EuroString(decimal d)
		{
			string res = null;

			res = d.ToString("n2");
			if (bExportDimension)
				res += " €";
			return (res);
		}

		private string BreakEvenString(decimal d)
		{
			int cMmax = 100;
			string res = null;

			// Rounds up to the next cent: 12.341 gives 12.35, while 12.34 stays 12.34.
			decimal ll = decimal.Truncate(d * cMmax) / cMmax;
			if (d > ll)
				ll = ll + 0.01m;

			res = ll.ToString("n2");
			if (bExportDimension)
				res += " €";
			return (res);
		}

		private string EuroStringExp(decimal d)
		{
			string res = null;

			// Math.Round without a mode rounds a midpoint to the even cent. When bCSVdelimiter is
			// false, every "." is removed; under a culture with "." as group separator, 1.234,50
			// becomes 1234,50.
			decimal d1 = Math.Round(d, 2);
			res = d1.ToString("n2");
			if (bCSVdelimiter == false)
				res = res.Replace(".", "");
			if (bExportDimension)
				res += " €";
			return (res);
		}

		private string RenditeString(decimal d)
		{
			int cPerc = 100;
			string res = null;

			// A fraction becomes a percentage: 0.1234 is shown as 12.34.
			decimal l = d * cPerc;
			res = l.ToString("n2");
			if (bExportDimension)
				res = res + "%";
			return (res);
		}

		/// <summary>
		/// Unlike RenditeString, the value is taken as already in percent and is not multiplied.
		/// </summary>
		private string AnzeigenString(decimal d)
		{
			string res = null;
			res = d.ToString("n2");
			if (bExportDimension)
				res = res + "%";
			return (res);
		}

		private string WeightString(decimal d)
		{
			string res = null;
			res = d.ToString("n0");
			if (bExportDimension)
				res = res + " g";
			return (res);
		}

		/// <summary>
		/// In help mode this shows the topic; otherwise a one-page, landscape-default print dialog
		/// opens. The form is then either captured to a file that the shell prints with "PrintTo"
		/// on the XPS writer, or captured to memoryImage and printed through pd_PrintPage.
		/// </summary>
		private void toolStripItemPrint_Click(System.Object sender, System.EventArgs e)
		{
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Kurvenanzeige.html#ScreenCapture");
				bHelpFlag = false;
				this.menuStrip1.Cursor = Cursors.Hand;
			}
			else if (ServeUpdateRequest(true))
			{
				string file = null;
				int ndx;
				ProcessStartInfo escript = null;
				Process pprinter = null;
				FileInfo fdel = null;

				using (PrintDialog dlgPrint = new PrintDialog())
				{
					dlgPrint.UseEXDialog = false;
					dlgPrint.AllowSelection = false;
					dlgPrint.AllowCurrentPage = false;
					dlgPrint.AllowPrintToFile = false;
					dlgPrint.AllowSomePages = false;
					dlgPrint.PrinterSettings.FromPage = 1;
					dlgPrint.PrinterSettings.MinimumPage = 1;
					dlgPrint.PrinterSettings.ToPage = 1;
					dlgPrint.PrinterSettings.MaximumPage = 1;
					dlgPrint.PrinterSettings.DefaultPageSettings.Landscape = true;
					dlgPrint.ShowHelp = true;
					dlgPrint.HelpRequest += new EventHandler(this.Print_HelpRequest);

					if (dlgPrint.ShowDialog() == DialogResult.OK)
					{
						Thread.Sleep(100);
						// the window repaints where the dialog was before it is captured (X11 keeps no copy)
						Application.DoEvents();

						if (dlgPrint.PrinterSettings.PrinterName == "Microsoft XPS Document Writer")
						{
							try
							{
								file = Application.ExecutablePath;
								ndx = file.LastIndexOf('\u005C');
								file = file.Substring(0, ndx) + "\u005CEproScreenShot.tmp.png";

								fdel = new FileInfo(file);
								// The old capture is deleted first; FileInfo.Delete does not throw
								// when the file is absent.
								fdel.Delete();

								CaptureScreen(file);
								escript = new ProcessStartInfo();
								escript.FileName = file;
								escript.Arguments = "\"" + dlgPrint.PrinterSettings.PrinterName + "\"";
								escript.Verb = "PrintTo";
								escript.CreateNoWindow = true;
								escript.WindowStyle = ProcessWindowStyle.Hidden;
								pprinter = new Process();
								pprinter.EnableRaisingEvents = false;
								System.Diagnostics.Process.Start(escript);
							}
							catch (Exception)
							{
								MessageBox.Show("Keine Ausgabe einer XPS-Datei über den" +
									"\nMicrosoft XPS Document Writer möglich!",
									"EvtaVel",
									System.Windows.Forms.MessageBoxButtons.OK,
									System.Windows.Forms.MessageBoxIcon.Warning);
							}
							// The XPS branch always ends here, whether the capture and print call
							// succeeded or the warning was shown.
							return;
						}

						using (PrintDocument pd = new PrintDocument())
						{
							pd.PrinterSettings.PrinterName = dlgPrint.PrinterSettings.PrinterName;
							pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
							// The landscape choice is kept in bPrintLandscape, which the
							// scale-return dialogs also receive and return.
							this.bPrintLandscape = dlgPrint.PrinterSettings.DefaultPageSettings.Landscape;
							pd.DefaultPageSettings.Landscape = this.bPrintLandscape;
							// printCopies and printCopyCount drive HasMorePages in pd_PrintPage,
							// and CaptureScreen must fill memoryImage before Print starts, because
							// every page draws it.
							printCopies = dlgPrint.PrinterSettings.Copies;
							printCopyCount = 0;
							CaptureScreen();
							PrintArea.Print(pd);
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the screen pixels at the form's location and size into memoryImage after a
		/// refresh, so anything covering the form at that moment is captured too.
		/// </summary>
		private void CaptureScreen()
		{
			Graphics myGraphics = null;
			Graphics memoryGraphics = null;

			this.Refresh();
			myGraphics = this.CreateGraphics();
			Size s = this.Size;
			memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
			memoryGraphics = Graphics.FromImage(memoryImage);
			Point xy = Location;
			memoryGraphics.CopyFromScreen(Location.X, xy.Y, 0, 0, s);
		}

		private void CaptureScreen(string file)
		{
			Graphics myGraphics = null;
			Graphics memoryGraphics = null;

			this.Refresh();
			myGraphics = this.CreateGraphics();
			Size size = this.Size;
			memoryImage = new Bitmap(size.Width, size.Height, myGraphics);
			memoryGraphics = Graphics.FromImage(memoryImage);
			Point xy = Location;
			memoryGraphics.CopyFromScreen(Location.X, xy.Y, 0, 0, size);

			try
			{
				// A failed save is swallowed, so the caller goes on to start printing the file
				// either way.
				memoryImage.Save(file, ImageFormat.Bmp);
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Prints the form title at the top, memoryImage scaled to keep its aspect ratio, and the
		/// current date at the bottom, once per page; pages repeat until printCopies pages are
		/// done.
		/// </summary>
		private void pd_PrintPage(object sender, PrintPageEventArgs e)
		{
			StringFormat format = null;
			Font drawFont = null;
			StringFormat sfr = null;
			StringFormat sfc = null;
			StringFormat sfl = null;
			SolidBrush b = null;

			b = null;
			sfl = null;
			sfr = null;
			sfc = null;
			format = null;
			drawFont = null;

			b = new SolidBrush(Color.Black);
			sfl = new StringFormat();
			sfl.Alignment = StringAlignment.Near;
			sfl.LineAlignment = StringAlignment.Center;
			sfr = new StringFormat();
			sfr.Alignment = StringAlignment.Far;
			sfr.LineAlignment = StringAlignment.Center;
			sfc = new StringFormat();
			sfc.Alignment = StringAlignment.Center;
			sfc.LineAlignment = StringAlignment.Center;
			format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Near;
			drawFont = new Font("Segoe UI", 9f, FontStyle.Regular);

			RectangleF imgRect = default(RectangleF);   // Rechteck für Graphik auf Papier
			RectangleF txtRect = default(RectangleF);   // Rechteck für Text auf Papier

			RectangleF area = PrintArea.Of(e.PageSettings);

			// minimaler Abstand oben und unten 10%, seitlich 5%

			if (e.PageSettings.Landscape)
			{
				// Graphik geht zu 80% über die Seite (in Höhe - A4 hochkant)
				imgRect.Y = (float)((area.Width) * 0.1);
				// In landscape, area.Width serves as the page height and area.Height as its width.
				// Example: area 800 x 1100 and an image of 1000 x 750 give height 640 at Y 80,
				// scale 0.853, width 853 and X 123.
				imgRect.Height = (float)((area.Width) * 0.8);

				double npro = (float)(imgRect.Height / memoryImage.Height);
				imgRect.Width = (float)(memoryImage.Width * npro);

				imgRect.X = (float)((area.Height - imgRect.Width) / 2);

				//Text oben
				txtRect.X = 0;
				txtRect.Y = (float)(drawFont.GetHeight(e.Graphics) * 2);
				txtRect.Width = area.Height;  // Paperbreite (A4 hochkant)
				// für Zusatztext Datum unten reservieren
				txtRect.Height = (float)(area.Width - txtRect.Y);
			}
			else
			{
				// Graphik geht zu 90% über die Seite
				imgRect.X = (float)((float)area.Width * 0.05);
				// Example: area 800 x 1100 and an image of 1000 x 750 give width 720 at X 40,
				// scale 0.72, height 540 and Y 280.
				imgRect.Width = (float)((float)area.Width * 0.9);

				float npro = (float)((imgRect.Width) / memoryImage.Width);
				imgRect.Height = (float)(memoryImage.Height * npro);

				imgRect.Y = (float)((area.Height - imgRect.Height) / 2);

				// Text oben
				txtRect.X = (float)(drawFont.GetHeight(e.Graphics) * 2);
				txtRect.Y = 0;
				txtRect.Width = (float)(area.Width - (txtRect.X * 2));
				// für Zusatztext Datum unten reservieren
				txtRect.Height = area.Height;  // Paper-Hoehe
			}

			// The title and the date share txtRect; only the vertical alignment of format changes
			// between the two draws, so this order must stay.
			e.Graphics.DrawString(this.Text, drawFont, b, txtRect, format);
			e.Graphics.DrawImage(memoryImage, imgRect);

			//Zusatztext
			DateTime dt = DateTime.Now;
			format.LineAlignment = StringAlignment.Far;
			e.Graphics.DrawString("Datum: " + dt.ToString("g"), drawFont, b, txtRect, format);

			// Each page is the same capture. Example: with printCopies 3, pages 1 and 2 set
			// HasMorePages and page 3 ends the job; printCopies of 1 or less prints one page.
			printCopyCount += 1;
			if (printCopyCount < printCopies)
				e.HasMorePages = true;
		}

		/// <summary>
		/// Handles the help button of the print dialog by opening the introduction topic.
		/// </summary>
		private void Print_HelpRequest(object sender, EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Einfuehrung.html");
		}
	}

}
