/*
 * Part of the main form: folder-wide presets, a shipping-cost dialog launcher and calculator,
 * text-box styling and navigation handlers, and background saving of settings and offers to files.
 * The two preset handlers share one flow: find the open folder's ID by name, count its offers,
 * settle pending edits, ask for confirmation, then write one value into every offer of that folder
 * and set bAngeboteDirty. That flag, with bFolderDirty, is what later makes
 * bgWorkerSerialize_DoWork write the offer data file at all. The worker runs off the UI thread and
 * uses Invoke for the form-settings step. It collects error messages in e.Result, and
 * bgWorkerSerialize_RunWorkerCompleted shows them as E025.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvtaVel
{
	/// <summary>
	/// Zusammenfassung für Form1.
	/// </summary>
	public partial class Form1 : Form
	{
		#region Button Event Handler

		/// <summary>
		/// Copies the current bExpressversand flag into PremiumVersand of every offer in the open
		/// folder. When the context menu's cursor is the Help cursor, the click only opens the help
		/// topic and resets bHelpRequest.
		/// </summary>
		private void toolStripItemPresetPremiumMCF_Click(object sender, EventArgs e)
		{
			int max;
			Dataset item;
			IEnumerator myEnumerator;
			IEnumerator myEnumeratorFolder = null;
			int foldID = 0;
			FolderDS ndsFolder = null;
			myEnumerator = null;
			IEnumerator myEnuFolder;
			String newValue;
			
			if (contextMenuPresetPremiumMCF.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			
			// Get folder ID from open folder
			foldID = 0;
			// Linear search by display name; the first folder whose name equals the tool strip
			// text wins. If none matches, foldID stays 0 and offers with FolderID 0 become the
			// targets.
			myEnuFolder = Angebotsordner.GetEnumerator();
			while(myEnuFolder.MoveNext())
			{
				ndsFolder = (FolderDS)myEnuFolder.Current;
				if(ndsFolder.FolderName == toolStripAngebotsordner.Text)
				{
					foldID = ndsFolder.FolderID;
					break;
				}
			}
			// evaluate how many Angebote of the folder you find
			max = 0;
			// Counting first lets the prompt show the number and lets folders with zero or one
			// offer return without any dialog.
			myEnumeratorFolder = Angebote.GetEnumerator();
			while(myEnumeratorFolder.MoveNext())
			{
				item = (Dataset)myEnumeratorFolder.Current;
				if(item.FolderID == foldID)
				{
					max++;
				}
			}
			if (max <= 1)
				// no need to preset single Angebot
				return;
			// ask for Confirm Preset
			if (nUpdateCount > 1 || objUpdate != (Control)cbExpressversand)
			{
				// Pending edits are settled first when there is more than one, or when the pending
				// one comes from a control other than cbExpressversand. A false result aborts the
				// preset before anything changes.
				if (!ServeUpdateRequest(true))
					return;
			}
			if (bExpressversand)
			{
				// Only the text shown in the prompt; the value written below is bExpressversand
				// itself.
				newValue = "ein";
			}
			else
			{
				newValue = "aus";
			}
			// "n0" formats with the current culture's group separator, e.g. 1234 becomes "1.234"
			// under a German culture.
			if (MessageBox.Show("Soll die Vorgabe\n" + "    Expressversand = " + newValue + "\n" +
			                    "für alle " + max.ToString("n0") + " Angebote des geöffneten\n" +
			                    "Ordners übernommen werden?", "Amazon MCF Versandservice", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) !=
			    DialogResult.OK)
			{
				return;
			}
			// preset Expressversand of all Angebote in this folder
			myEnuFolder = Angebote.GetEnumerator();
			while(myEnuFolder.MoveNext())
			{
				item = (Dataset)myEnuFolder.Current;
				if(item.FolderID == foldID)
				{
					// Each changed offer also gets Version 0, the same as in the Lagergebühr
					// preset.
					item.PremiumVersand = bExpressversand;
					item.Version = 0;
				}
			}
			// Setting bAngeboteDirty is what makes the next background save write the data file;
			// without it the change would stay in memory only.
			ClearUpdate();
			bAngeboteDirty = true;
			ConfirmPresetFolder();
		}
		
		/// <summary>
		/// Same flow as the Expressversand preset, but for the storage fee and checked against
		/// tbLagergebühr. The prompt shows the text box content, while the value stored in each
		/// offer comes from the dLagergebühr field.
		/// </summary>
		private void toolStripItemPresetAmazonLagergebühr_Click(object sender, EventArgs e)
		{
			int max;
			Dataset item;
			IEnumerator myEnumerator;
			IEnumerator myEnumeratorFolder = null;
			int foldID = 0;
			FolderDS ndsFolder = null;
			myEnumerator = null;
			IEnumerator myEnuFolder;
			string newValue = null;
			
			if (contextMenuPresetAmazonLagergebühr.Cursor == Cursors.Help)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
				bHelpRequest = false;
				return;
			}
			
			// Get folder ID from open folder
			foldID = 0;
			myEnuFolder = Angebotsordner.GetEnumerator();
			while(myEnuFolder.MoveNext())
			{
				ndsFolder = (FolderDS)myEnuFolder.Current;
				if(ndsFolder.FolderName == toolStripAngebotsordner.Text)
				{
					foldID = ndsFolder.FolderID;
					break;
				}
			}
			// evaluate how many Angebote of the folder you find
			max = 0;
			myEnumeratorFolder = Angebote.GetEnumerator();
			while(myEnumeratorFolder.MoveNext())
			{
				item = (Dataset)myEnumeratorFolder.Current;
				if(item.FolderID == foldID)
				{
					max++;
				}
			}
			if (max <= 1)
				// no need to preset single Angebot
				return;
			// ask for Confirm Preset
			if (nUpdateCount > 1 || objUpdate != (Control)tbLagergebühr)
			{
				if (!ServeUpdateRequest(true))
					return;
			}
			if (string.IsNullOrEmpty(tbLagergebühr.Text))
			{
				// An empty box is shown as "0,00" in the prompt only; the stored value is
				// unaffected.
				newValue = "0,00";
			}
			else
			{
				newValue = tbLagergebühr.Text;
			}
			if (MessageBox.Show("Soll die Vorgabe\n" +
			                    "\tLagergebühr = " + newValue + " €\n" +
			                    "für alle " + max.ToString("n0") + 
			                    " Angebote des geöffneten Ordners übernommen werden?",
			                    "EvtaVel", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}
			// preset Lagergebühr of all Angebote in this folder
			myEnuFolder = Angebote.GetEnumerator();
			while(myEnuFolder.MoveNext())
			{
				item = (Dataset)myEnuFolder.Current;
				if(item.FolderID == foldID)
				{
					item.Lagergebühr = dLagergebühr;
					item.Version = 0;
				}
			}
			ClearUpdate();
			bAngeboteDirty = true;
			ConfirmPresetFolder();
		}
		/// <summary>
		/// Opens one of three modal shipping-cost dialogs. Any profile index other than 1 gets the
		/// generic calculator. Index 1 gets the FBA dialog when bEnableAmazon is set, and the MCF
		/// dialog otherwise. Each dialog is filled from the matching group of form fields and text
		/// boxes.
		/// </summary>
		private void toolStripItemShipCost_Click(object sender, EventArgs e)
		{
			ShipCostMCF ShipCostDlgMCF = null;
			ShipCostFBA ShipCostDlgFBA = null;
			ShipCostCalc ShipCostDlgCalc = null;
			int  n;
			ShipCostProfile scp = null;
			
			// bHelpFlag is copied from bHelpRequest on right-click in control_MouseDown, so a
			// help-mode click reaches this handler through the context menu.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Verkaeuferkosten.html#ShipCalc");
				bHelpFlag = false;
				return;
			}
			
			if(cbVersandkostenprofil.SelectedIndex != 1)
			{
				ShipCostDlgCalc = new ShipCostCalc();
				ShipCostDlgCalc.sReplaceWeitereKosten1 = sReplaceWeitereKosten1;
				ShipCostDlgCalc.sReplaceWeitereKosten2 = sReplaceWeitereKosten2;
				int i;
				// If no profile name matches, the loop runs to the end and scp holds the last
				// profile in the array, or null when the array is empty.
				for (i = 0; i < ShipCostProfileArray.Count; i++)
				{
					scp = (ShipCostProfile)ShipCostProfileArray[i];
					if (scp.Name == sVersandkostenProfil)
						break;
				}
				ShipCostDlgCalc.scp = scp;
				decimal shipWeight;
				shipWeight = (decimal)dGewicht;
				ShipCostDlgCalc.dGewicht = shipWeight;
				ShipCostDlgCalc.bNetto = bNetto;
				ShipCostDlgCalc.dUStVersandkosten = (decimal)dUStVersandkosten;
				ShipCostDlgCalc.bToolTips = bToolTips;
				// ShowDialog blocks until the dialog closes, so Dispose runs only afterwards; the
				// same holds for the other two branches.
				ShipCostDlgCalc.ShowDialog();
				ShipCostDlgCalc.Dispose();
			}
			else  if (bEnableAmazon)
			{
				ShipCostDlgFBA = new ShipCostFBA();
				ShipCostDlgFBA.sProfil = cbVersandkostenprofil.Text;
				ShipCostDlgFBA.sGewichtsbereich = cbAmazonGewichtsbereich.Text;
				ShipCostDlgFBA.sVersandweg = cbAmazonCountry.Text;
				ShipCostDlgFBA.sWeight = tbGewichtFBA.Text;
				ShipCostDlgFBA.sVersandgebühr = tbVersandgebühr.Text;
				ShipCostDlgFBA.sPanEUSurcharge = tbEuropazuschlag.Text;
				ShipCostDlgFBA.sServiceFee = tbDienstleistung.Text;
				ShipCostDlgFBA.sStorageFee = tbLagergebühr.Text;
				ShipCostDlgFBA.sSum = tbSumFeesFBA.Text;
				ShipCostDlgFBA.bNetto = bNetto;
				ShipCostDlgFBA.bToolTips = bToolTips;
				ShipCostDlgFBA.ShowDialog();
				ShipCostDlgFBA.Dispose();
			}
			else
			{
                ShipCostDlgMCF = new ShipCostMCF();
				ShipCostDlgMCF.sProfil = cbVersandkostenprofil.Text;
                ShipCostDlgMCF.sGewichtsbereich = cbAmazonGewichtsbereichMCF.Text;
                ShipCostDlgMCF.sVersandweg = cbAmazonVersandwegMCF.Text;
                ShipCostDlgMCF.sWeight = tbGewichtMCF.Text;
				ShipCostDlgMCF.sVersandgebühr = tbVersandgebührMCF.Text;
				ShipCostDlgMCF.sPanEUSurcharge = tbEuropazuschlagMCF.Text;
				ShipCostDlgMCF.sServiceFee = tbDienstleistungMCF.Text;
				ShipCostDlgMCF.sStorageFee = tbLagergebührMCF.Text;
				ShipCostDlgMCF.sSum = tbSumFeesMCF.Text;
                ShipCostDlgMCF.bNetto = bNetto;
                ShipCostDlgMCF.bToolTips = bToolTips;
                ShipCostDlgMCF.ShowDialog();
                ShipCostDlgMCF.Dispose();
			}
		}

		/// <summary>
		/// Returns the shipping cost for a weight under the named profile. It returns -2 for an
		/// empty profile name, and -1 when the profile is missing or the weight exceeds the maximum
		/// with no overweight option. It also sets the bUStVersandkosten field as a side effect.
		/// </summary>
		private decimal CalcShipCost(decimal weight, String profname, bool net)
		{
			// check result codes
			const int DLG_ERR = -2;
			const int NO_SHIP_CHARGE = -1;

			// parameter values
			const int calcBase = 100;
			const int FreeAmount = 0;
			const int MaxExtraWeight = 1;

			ShipCostProfile profil = null;
			decimal resCost = NO_SHIP_CHARGE;
			decimal OverweightCost;
			decimal ChargeSum;
			decimal ChargeExtra, ExtraFuelCharge;
			decimal OverweightFuelCharge;
			decimal OverweightExtraCharge;
			decimal Percentage;
			int i;

			if (profname == "")
			{
				// Fehlercode wird Standardwert
				return DLG_ERR;
			}
			i = 0;
			while (i < ShipCostProfileArray.Count)
			{
				profil = (ShipCostProfile)ShipCostProfileArray[i];
				if (profil.Name == profname)
				{
					break;
				}
				i++;
			}
			// i reaches Count only when the loop found no name match.
			if (i == ShipCostProfileArray.Count)
			{
				// Profil nicht gefunden: keine Versandkosten
				return resCost;
			}
			
			bool bruttoFromNetto;
			ShipCost myshipCost = null;

			// The weight is truncated to an integer for the table lookup, e.g. 1500.9 looks up
			// 1500.
			myshipCost = profil.GetShipCost((Int32)weight);
			// bUStVersandkosten is set here, before the overweight check, so it is updated even
			// when the method later returns -1.
			if(profil.pretax && !profil.taxfree)
			{
				bruttoFromNetto = true;
			}
			else
			{
				bruttoFromNetto = false;
			}
			
			if (!bruttoFromNetto)
			{
				bUStVersandkosten = false;
			}
			else
			{
				bUStVersandkosten = true;
			}
			
			// Grundgebühr mit allen Aufschlägen
			ChargeSum = (myshipCost.Cost * (calcBase + profil.FuelSurcharge + profil.ExtraChargeProcent))/calcBase;
			
			// Maut, falls vorhanden. 0 in Paketperiode heißt einmalige Maut
			if (profil.TollBase == 0)
			{
				ChargeSum = ChargeSum + profil.Toll;
			}
			else
			{
				// Maut, falls mehrfach oder vorhanden
				if (weight != FreeAmount)
				{
					// The toll is charged once per started TollBase period: weight 2500 with
					// TollBase 1000 gives 2 full periods plus 1 for the remainder, so 3 × Toll. A
					// weight of 0 adds no toll.
					ChargeSum = ChargeSum + ((Int32)(weight / profil.TollBase))*profil.Toll;
					if ((weight % profil.TollBase) != FreeAmount)
						ChargeSum = ChargeSum + profil.Toll;
				}
			}
			// Extragebühr, falls vorhanden
			ChargeSum = ChargeSum + profil.ExtraChargeEuro;
			
			OverweightCost = FreeAmount;
			if (weight > profil.MaxWeight())
			{
				// Überschreitung berechnen falls möglich
				if (profil.HasOverweightOption())
				{
					// Adding OverweightBase - 1 before the integer division rounds the excess up
					// to whole periods. Example: weight 3500, MaxWeight 2000, base 1000 gives
					// (3500 + 1000 - 1 - 2000) / 1000 = 2499 / 1000, truncated to 2, so 2 ×
					// OverweightFees.
					OverweightCost = (Int32)((weight + profil.OverweightBase - MaxExtraWeight - profil.MaxWeight())/ profil.OverweightBase)
					                * profil.OverweightFees;
					ChargeSum = ChargeSum + OverweightCost;
					// Überschreitungs-Treibstoffzuschlag, falls vorhanden
					if (profil.fuelSurchargeBase > 0)
					{
						// Any base above 0 also applies the fuel percentage to the overweight
						// amount.
						OverweightFuelCharge = (OverweightCost * profil.FuelSurcharge)/calcBase;
						ChargeSum = ChargeSum + OverweightFuelCharge;
					}
					// Überschreitungs-Extragebühr, falls vorhanden
					if (profil.extraChargeBase > 0)
					{
						OverweightExtraCharge = (OverweightCost * profil.ExtraChargeProcent)/calcBase;
						ChargeSum = ChargeSum + OverweightExtraCharge;
					}
				}
				else // Gewicht überschritten, ohne Überschreitungsmöglichkeit
				{
					resCost = NO_SHIP_CHARGE;
					return resCost;
				}
			}

			// With base 2 the percentages are also applied to the fixed ExtraChargeEuro, e.g. 2.00
			// at 10 % adds 0.20.
			if (profil.fuelSurchargeBase == 2) // Zuschlag: Euro-Basis, auf Summe
			{
				// Euro-Treibstoffzuschlag auf Abschlusssumme berechnen
				ExtraFuelCharge = (profil.ExtraChargeEuro * profil.FuelSurcharge)/calcBase;
				ChargeSum = ChargeSum + ExtraFuelCharge;
			}
			if (profil.extraChargeBase == 2) // Zuschlag: Euro-Basis,  auf Summe
			{
				// Euro-Extragebühr auf Abschlusssumme berechnen
				ChargeExtra = (profil.ExtraChargeEuro * profil.ExtraChargeProcent)/calcBase;
				ChargeSum = ChargeSum + ChargeExtra;
			}
			// A gross price is asked for from a net profile, so VAT is added: 10.00 at 19 gives
			// 1.90, total 11.90. Decimal.Round without a mode rounds midpoints to even, e.g. 0.125
			// becomes 0.12.
			if(!net && !profil.pretax && !profil.taxfree)
			{
				Percentage = (ChargeSum * dUStVersandkosten) / calcBase;
				Percentage = Decimal.Round(Percentage, 2);
				ChargeSum = ChargeSum + Percentage;
			}
			else if(net && profil.pretax && !profil.taxfree)
			{
				Percentage = (ChargeSum * dUStVersandkosten) / (calcBase + dUStVersandkosten);
				Percentage = Decimal.Round(Percentage, 2);
				ChargeSum = ChargeSum - Percentage;
				bUStVersandkosten = false;
			}
			// Kosten für Versand insgesamt
			resCost = ChargeSum;

			return resCost;
		}


		#endregion

		#region Event Handler

		/// <summary>
		/// Restyles a text box after its ReadOnly state changes. Enabled boxes get the inactive
		/// color when read-only and white otherwise, and four specific boxes swap context menus.
		/// For the two fee boxes the menu is set on their labels, not on the boxes themselves.
		/// </summary>
		private void textBox_ReadOnlyChanged(Object sender, EventArgs e)
		{
			TextBox tbox = null;
			tbox = (TextBox)sender;
			
			// Anpassung der TextBoxen an den ReadOnly Status
			if (tbox.Enabled)
			{
				// schreibgeschützt: inaktive Hintergrundfarbe
				tbox.BackColor = tbox.ReadOnly ? colInactBack : Color.White;
				if (ReferenceEquals(sender, tbEinkaufskosten))
				{
					tbEinkaufskosten.ContextMenuStrip = tbEinkaufskosten.ReadOnly ? contextMenuPresetEinkaufskosten : contextMenuStripPretax; 
				}
				else if (ReferenceEquals(sender, tbVersandkosten))
				{
					tbVersandkosten.ContextMenuStrip = tbVersandkosten.ReadOnly ? contextMenuStripShipCost : contextMenuStripPretax;
				} 
				else if (ReferenceEquals(sender, tbAngebotsgebühr))
				{
					lbAngebotsgebühr.ContextMenuStrip = tbAngebotsgebühr.ReadOnly ? contextMenuTrap : contextMenuPresetAngebotsgebühr;
				}
				else if (ReferenceEquals(sender, tbOptionsgebühr))
				{
					lbOptionsgebühr.ContextMenuStrip = tbOptionsgebühr.ReadOnly ? contextMenuTrap : contextMenuPresetOptionsgebühr;
				}
				
			}
			else
			{
				tbox.BackColor = tbox.ReadOnly ? colInactBack : SystemColors.Control;
			}
			// Behandlung von Tabstopp und Eingabecursor
			tbox.Parent.BackColor = tbox.BackColor;
			tbox.TabStop = !tbox.ReadOnly;
			tbox.Cursor = tbox.ReadOnly ? Cursors.Arrow : Cursors.IBeam;
			tbox.Parent.Cursor = tbox.Cursor;
		}
		
		/// <summary>
		/// Styles preset boxes: read-only ones get the inactive color, regular font, arrow cursor
		/// and contextMenuTrap. Editable ones get bold text, the text box menu and an I-beam, with
		/// Window or Control color depending on Enabled.
		/// </summary>
		private void tbVorgabe_ReadOnlyChanged(Object sender, EventArgs e)
		{
			TextBox tbox = null;
			tbox = (TextBox)sender;

			if (tbox.ReadOnly)
			{
				tbox.BackColor = colInactBack;
				tbox.Parent.BackColor = colInactBack;
				tbox.ContextMenuStrip = contextMenuTrap;
				// Each change creates a new Font from the current one with only the style
				// replaced.
				tbox.Font = new Font(tbox.Font, FontStyle.Regular);
				tbox.Cursor = Cursors.Arrow;
				tbox.Parent.Cursor = Cursors.Arrow;
			}
			else
			{
				if (tbox.Enabled)
				{
					tbox.BackColor = SystemColors.Window;
					tbox.Parent.BackColor = SystemColors.Window;
				}
				else
				{
					tbox.BackColor = SystemColors.Control;
					tbox.Parent.BackColor = SystemColors.Control;
				}
				tbox.Font = new Font(tbox.Font, FontStyle.Bold);
				tbox.ContextMenuStrip = contextMenuStripTextbox;
				tbox.Cursor = Cursors.IBeam;
				tbox.Parent.Cursor = Cursors.IBeam;
			}
		}
		
		/// <summary>
		/// A right-click moves focus to the control before its context menu opens and records
		/// whether help mode is active, for the menu handlers to read.
		/// </summary>
		private void control_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				((Control)sender).Focus();
				bHelpFlag = bHelpRequest;
			}
		}
		
		/// <summary>
		/// Shows "position / count" for the current offer within InFolder and refreshes the related
		/// displays. The position is 1-based, and a name not in the array gives IndexOf -1, so it
		/// shows 0.
		/// </summary>
		private void UpdateNaviPos()
		{
			string naviPos = null;
			int max = 0;
			string tmpAngeboteDisplay;
			string actAngebot;
			int idx;
			
			naviPos = "0 / 0";
			max = 0;
			if (!(InFolder == null || InFolder.Length == 0))
			{
				max = InFolder.Length;
				// In search mode the current offer name comes from the search box instead of the
				// offer drop-down.
				if (bSearchField)
				{
					actAngebot = toolStripSearchAngebot.Text;
				} 
				else
				{
					actAngebot = toolStripAngebot.Text;
				}
				idx = (Array.IndexOf(InFolder, actAngebot) + 1);
				naviPos = idx.ToString("n0") + " / " + max.ToString("n0");
			}
			// Long texts are shortened by removing spaces and periods, e.g. "123.456 / 1.234.567"
			// (19 characters) becomes "123456/1234567".
			if (naviPos.Length > 17 )
			{
				naviPos = naviPos.Replace( " ", "" ).Replace( ".", "");
			}
			toolStripNaviPos.Text = naviPos;
			// With zero offers the label is reset through ClearNaviPos; otherwise the tooltip uses
			// singular for exactly one offer.
			if (max == 0)
			{
				ClearNaviPos();
			}
			else
			{
				if(max == 1)
				{
					tmpAngeboteDisplay = " Angebot";
				}
				else
				{
					tmpAngeboteDisplay = " Angebote";
				}
				tmpAngeboteDisplay = "Der geöffnete Ordner enthält " + max.ToString("n0") + tmpAngeboteDisplay;
				toolStripLabelAngebot.ToolTipText = tmpAngeboteDisplay;
				// Calling the tick handler directly refreshes the memory and count display at
				// once, without waiting for the timer.
				timer1_Tick(null, null);	// Status aktualisierung
				if (cdlg != null)
				{
					// Only when the charging dialog is open are its parameters reloaded and its
					// load handler run again for the new offer.
					LoadChargePara();
					cdlg.Charging_Load(null, null);
				}
			}
		}
		
		private void ClearNaviPos()
		{
			toolStripNaviPos.Text = "0 / 0";
			toolStripLabelAngebot.ToolTipText = "Der aktuelle Ordner enthält keine Angebote";
			timer1_Tick(null, null); // Status aktualisierung
		}
		

		/// <summary>
		/// Inserts an ampersand so the label gets a keyboard mnemonic. Setting Text inside
		/// TextChanged raises the event again, and the shared bNoReentrance flag keeps that nested
		/// call from changing the text again.
		/// </summary>
		private void lbEinstellpreis_TextChanged(object sender, EventArgs e)
		{
			if (!bNoReentrance)
			{
				bNoReentrance = true;
				if (lbEinstellpreis.Text == "Einstellpreis")
				{
					lbEinstellpreis.Text = "Einstell&preis";
				}
				else if (lbEinstellpreis.Text == "Verkaufspreis")
				{
					lbEinstellpreis.Text = "Verkaufs&preis";
				}
				bNoReentrance = false;
			}
			// This runs on every change, nested ones included; the ampersand is removed so the
			// tooltip reads as plain text.
			toolTip1.SetToolTip(trackBarEinstellpreis, "Schieberegler für " + lbEinstellpreis.Text.Replace("&", ""));
		}

		private void lbUmsatzrendite_TextChanged(object sender, EventArgs e)
		{
			if (!bNoReentrance)
			{
				bNoReentrance = true;
				if (lbUmsatzrendite.Text == "Umsatzrendite")
				{
					lbUmsatzrendite.Text = "U&msatzrendite";
				}
				
				bNoReentrance = false;
			}
		}

		private void lbVerkaufserlös_TextChanged(object sender, EventArgs e)
		{
			if (!bNoReentrance)
			{
				bNoReentrance = true;
				if (lbVerkaufserlös.Text == "Verkaufserlös")
				{
					lbVerkaufserlös.Text = "Verkaufserl&ös";
				}
				bNoReentrance = false;
			}
		}

		
		/// <summary>
		/// Background save. A true argument saves only the classic form settings. False saves the
		/// form settings and, when offers or folders are dirty, the offer data as CSV or XML. The
		/// ship, mass-calculation and replace files are written in both cases.
		/// </summary>
		private void bgWorkerSerialize_DoWork(object sender, DoWorkEventArgs e)
		{
			string BaseDir;
			string filename;
			string setFilename = null;
			string ext = null;
			string message;
			string s;
			string s2;
			string s3;
			
			NewValuesSerialize mydel = null;
			NewValuesSerialize mydelClassic;
			
			TextWriter sw = null;
			IEnumerator myEnuFolder;
			IEnumerator myEnuAngebot;
			FolderDS ndsFolder;
			Dataset item;
			FolderDS fdsFolder;
			IDisposable foldEnumerator;
			IDisposable myEnumerator;
			string suffix;
			object[] args;
			object[] args1;
			
			System.Threading.Timer mySerializeTimer = null;
			// The wait limit shrinks with the number of offers, e.g. 3000 offers give 9000000 /
			// 3000 = 3000. Math.Max avoids dividing by zero when the list is empty.
			int waitMax = 9000000 / Math.Max(1, Angebote.Count);

			// The value is passed as the timer state; the first tick comes after 10 ms and later
			// ticks every 500 ms.
			mySerializeTimer = new System.Threading.Timer(timer3_Tick, waitMax, 10, 500);
			
			System.Xml.Serialization.XmlSerializer mySerializer = null;
			OrderedDataItems odi = null;
			Exception ex = null;
			Exception ex1 = null;
			Exception ex4 = null;

			
			message = "";
			BaseDir = Application.UserAppDataPath;
			int i;
			// GetDirectoryName drops the last segment of UserAppDataPath, which is the version
			// folder, so files go into the product folder.
			BaseDir = Path.GetDirectoryName(BaseDir).Replace("\\\\", "\\") + "\\";
			
			
			// Join Application name with data Extension
			string exeName;
			exeName = ApplicationExeName().ToLower().Replace(".exe","");
			if (bPremiumVersion && bCsvSerialMode)
			{
				ext = ".csv";
			} 
			else
			{
				ext = ".xml";
			}
			filename = BaseDir + exeName + ext;
			
			if ((bool)e.Argument)
			{
				setFilename = exeName + ".xml";
				mydelClassic = new NewValuesSerialize(DoSerializeFormClassic);
				args1 = new object[]{BaseDir + setFilename};
				// Invoke runs the form-settings step on the UI thread and waits for it to finish,
				// because this method runs on the worker thread.
				this.Invoke(mydelClassic, args1);
			}
			else
			{
				setFilename = exeName + ".xml";
				mydel = new NewValuesSerialize(DoSerializeForm);
				args = new object[]{BaseDir + setFilename};
				this.Invoke(mydel, args);
				// The data file is rewritten only when offers or folders changed; otherwise only
				// settings files are written.
				if (bAngeboteDirty || bFolderDirty)
				{
					if (bPremiumVersion && bCsvSerialMode)
					{
						suffix = "csv";
					}
					else
					{
						suffix = "xml";
					}
					filename = exeName + "_data." + suffix;
					filename = BaseDir + filename;
					if (bPremiumVersion && bCsvSerialMode)
					{
						UpdateFolderCount();
						// CSV goes out in the system default encoding. First comes a header, then
						// one line for each folder with Count 0 so empty folders are kept, then
						// one line per offer with its folder's name.
						sw = new StreamWriter(filename, false, Encoding.Default);
	                    try
	                    {
							sw.WriteLine(DatasetCsvHeader());
							myEnuFolder = Angebotsordner.GetEnumerator();
							while (myEnuFolder.MoveNext())
							{
								ndsFolder = (FolderDS)myEnuFolder.Current;
								if (ndsFolder.Count == 0)
								{
									s = FolderDefCsvString(ndsFolder.FolderName);
									sw.WriteLine(s);
								}
							}
							myEnumerator = myEnuFolder as IDisposable;
		                    if (myEnumerator != null)
		                    {
			                    myEnumerator.Dispose();
		                    }
		
		                    myEnuAngebot = Angebote.GetEnumerator();
		                    while (myEnuAngebot.MoveNext())
		                    {
			                    item = (Dataset)myEnuAngebot.Current;
			                    // Each offer searches the folder list again for its FolderID; an
			                    // offer whose ID matches no folder is not written.
			                    myEnuFolder = Angebotsordner.GetEnumerator();
			                    while(myEnuFolder.MoveNext())
			                    {
				                    fdsFolder = (FolderDS)myEnuFolder.Current;
				                    if (fdsFolder.FolderID == item.FolderID)
				                    {	// ID stimmt überein: Ordnerbezeichnung
					                    s = FolderCsvString(item, fdsFolder.FolderName);
					                    sw.WriteLine(s);
					                    break;
				                    }
			                    }
			                    foldEnumerator = myEnuFolder as IDisposable;
			                    if (foldEnumerator != null)
			                    {
			                    	foldEnumerator.Dispose();
			                    }
		                    }
	                    }

	                    catch (Exception exCsv)
	                    {
		                    ex = exCsv;
		                    // Errors are appended to e.Result instead of thrown, and the finally
		                    // block still closes the file.
		                    e.Result = e.Result + ex.Message;
	                    }
	                    finally
	                    {
	                    	if(sw != null)
	                    	{
			                    sw.Close();
	                    	}
	                    }
					} 
					else
					{
						sw = new StreamWriter(filename);
						// The overrides leave out platform-specific Dataset properties, depending
						// on the executable's name.
						mySerializer = new XmlSerializer(typeof(OrderedDataItems), XmlAttribOverrides());
						
						odi = new OrderedDataItems();
						// The ArrayLists are copied into typed arrays so that XmlSerializer knows
						// the element types of OrderedDataItems.
						odi.Angebotsordner = new FolderDS[Angebotsordner.Count];
						for(i=0; i < Angebotsordner.Count; i++)
						{
							odi.Angebotsordner[i] = (FolderDS)Angebotsordner[i];
						}
						
						odi.Angebote = new Dataset[Angebote.Count];
						for(i=0; i<Angebote.Count; i++)
						{
							odi.Angebote[i] = (Dataset)Angebote[i];
						}
	                    try { mySerializer.Serialize(sw, odi); }
	                    catch (Exception exXml) {
		                    ex1 = exXml;
		                    e.Result = e.Result + ex1.Message;
	                    }
						// This Close sits outside the try, so it also runs after a serialization
						// error has been caught.
						sw.Close();
					}
				}
			}

			// The three settings files share one try block, so an exception in one skips the ones
			// after it.
			try
			{
				s2 = exeName + "_ship.xml";
				s3 = exeName + "_mc.xml";
				s = exeName + "_replace.xml";
				SerializeShipProfile(BaseDir + s2, 0, null);
				SerializeMassCalc(BaseDir + s3);
				SerializeReplace(BaseDir + s);
			}
			catch (Exception exSettings)
	        {
		        ex4 = exSettings;
		        e.Result = e.Result + ex4.Message;
	        }
			e.Result = e.Result + message;
			mySerializeTimer.Dispose();
		}

		private void bgWorkerSerialize_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// The value is clamped because setting a ProgressBar above its Maximum throws.
			wm.progressBar1.Value = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum);
		}

		private void bgWorkerSerialize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			string message = null;
			// The wait window's position is kept before it is hidden.
			WaitMessageLocation = wm.Location;
			wm.Visible = false;

			// An exception that escaped DoWork arrives in e.Error; otherwise the collected
			// messages are in e.Result, and an empty result shows no box.
			message = e.Error != null ? e.Error.Message : (string)e.Result;
			if (!string.IsNullOrEmpty(message))
			{
				MessageBox.Show("E025: " + message, "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Private functions
		/// <summary>
		/// XmlAttribOverrides ist eine Liste von Eigenschaften, die nicht serialisiert werden sollen
		/// </summary>
		private XmlAttributeOverrides XmlAttribOverrides()
		{
			// Marks Dataset properties as XmlIgnore depending on the lowercase executable name,
			// with one XmlAttributes instance shared by all entries. Amazon fields are dropped for
			// "_ebay" or "_webshop" names unless bAmazonMCF is set. eBay fields are dropped for
			// "_amazon" or "_webshop" names. A name with none of these parts drops nothing.
			XmlAttributeOverrides myXAO = null;
			XmlAttributes XAXlist = null;
			string appName = null;
			myXAO = new XmlAttributeOverrides();
			XAXlist = new XmlAttributes();
			XAXlist.XmlIgnore = true;
			appName = ApplicationExeName().ToLower();
			if (!bAmazonMCF)
			{
				if (appName.Contains("_ebay") || appName.Contains("_webshop"))
				{
					// Amazon
					myXAO.Add(typeof(Dataset), "Lagergebühr", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonKategorie", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonVersandziel", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonGewichtsbereich", XAXlist);
					myXAO.Add(typeof(Dataset), "EuropaBestellherkunft", XAXlist);
					myXAO.Add(typeof(Dataset), "EuropaVersandland", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonPowerAnbieter", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonVersand", XAXlist);
					myXAO.Add(typeof(Dataset), "EuropaNetzwerk", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonRücksendung", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonEntsorgung", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonFolienbeutel", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonLuftpolsterfolie", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonKlebeband", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonUndurchsichtigerFB", XAXlist);
					myXAO.Add(typeof(Dataset), "AmazonEtikettierservice", XAXlist);
					myXAO.Add(typeof(Dataset), "Multichannel", XAXlist);
					myXAO.Add(typeof(Dataset), "PremiumVersand", XAXlist);
				}
			}
			if (appName.Contains("_amazon") || appName.Contains("_webshop"))
			{
				// eBay
				myXAO.Add(typeof(Dataset), "Kategorie1", XAXlist);
				myXAO.Add(typeof(Dataset), "Kategorie2", XAXlist);
				myXAO.Add(typeof(Dataset), "Shop", XAXlist);
				myXAO.Add(typeof(Dataset), "ShopLaufzeit", XAXlist);
				myXAO.Add(typeof(Dataset), "AnzahlArtikel", XAXlist);
				myXAO.Add(typeof(Dataset), "Bilder", XAXlist);
				myXAO.Add(typeof(Dataset), "Gewerblich", XAXlist);
				myXAO.Add(typeof(Dataset), "Festpreis", XAXlist);
				myXAO.Add(typeof(Dataset), "Inserat", XAXlist);
				myXAO.Add(typeof(Dataset), "Untertitel", XAXlist);
				myXAO.Add(typeof(Dataset), "Premium", XAXlist);
				myXAO.Add(typeof(Dataset), "Startzeit", XAXlist);
				myXAO.Add(typeof(Dataset), "Vorlagen", XAXlist);
				myXAO.Add(typeof(Dataset), "Privatliste", XAXlist);
				myXAO.Add(typeof(Dataset), "OptionMindestpreis", XAXlist);
				myXAO.Add(typeof(Dataset), "Galeriebild", XAXlist);
				myXAO.Add(typeof(Dataset), "Basispaket", XAXlist);
				myXAO.Add(typeof(Dataset), "Bilderpaket", XAXlist);
				myXAO.Add(typeof(Dataset), "XXL_Foto", XAXlist);
				myXAO.Add(typeof(Dataset), "KeineAngebotsgebühr", XAXlist);
				myXAO.Add(typeof(Dataset), "KeinGarantieRabatt", XAXlist);
				myXAO.Add(typeof(Dataset), "Startpreis", XAXlist);
				myXAO.Add(typeof(Dataset), "Mindestpreis", XAXlist);
			}
			XmlAttributeOverrides ret = myXAO;
			return ret;
		}
		
		/// <summary>
		/// Passes the offer count, total offers and folder count to memUsage while it is visible.
		/// In search mode the count is the InFolder length; otherwise it is the offer drop-down's
		/// item count less one. Once memUsage is hidden, the timer disables itself.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			int actEntries;
			if (memUsage.Visible)
			{
				if (bSearchField)
				{
					actEntries = (InFolder != null ? InFolder.Length : 0);
				}
				else
				{
					actEntries = this.toolStripAngebot.Items.Count - 1;
				}
				memUsage.SetDataCount(actEntries, Angebote.Count, Angebotsordner.Count);
			}
			else
			{
				timer1.Enabled = false;
			}
		}
		#endregion
	}
}
