/*
 * Handles the setup dialog and the help menu events of Form1. The setup handler copies the form's
 * settings into a modal SetupDialog and shows it. Afterwards it writes some values back on every
 * close and most others only when the dialog reports bUpdate; in that case the fee, shipping and
 * platform controls, the current offer and its calculation are refreshed. The help handlers share
 * bHelpFlag and bHelpRequest: opening the help menu copies bHelpRequest into bHelpFlag. While that
 * flag is set, each help menu item shown here opens a help topic instead of its normal action and
 * clears the flag. The context help item puts the window into Windows context help mode and turns
 * off AutoCheck on the radio buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1 : System.Windows.Forms.Form
    {
		// #########################  Events Toolstrip   ##########################

		private void toolStripItemSetup_Click(object sender, EventArgs e)
		{
			// While a help request is pending, the click opens the setup help topic and returns
			// before any dialog is built; clearing the flag lets the next click run normally.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Voreinstellungen.html");
				bHelpFlag = false;
				return;
			}

			// A false result from ServeUpdateRequest(true) ends the handler before the dialog is
			// created, so nothing is copied or disposed.
			if (!ServeUpdateRequest(true)) return;

			SetupDialog setupDlg = new SetupDialog();

			try
			{
				// Everything from here up to ShowDialog copies the form's current state into the
				// dialog, so it opens showing the active values.
				setupDlg.SetupDialogLocation = SetupDialogLocation;

				setupDlg.bMultiInstance = bMultiInstance;

				setupDlg.dUStVerkauf = dUStVerkauf;
				setupDlg.dUStSonderertrag = dUStSonderertrag;
				setupDlg.dUStEinkaufskosten = dUStEinkaufskosten;
				setupDlg.dUStVersandkosten = dUStVersandkosten;
				setupDlg.dUStVerpackung = dUStVerpackung;
				setupDlg.dUStSonstigeKosten = dUStSonstigeKosten;
				setupDlg.dUStVerkaufsgebühr = dUStVerkaufsgebühr;

				setupDlg.bEbayNetto = bEbayNetto;
				setupDlg.dPayPalPercent = dPayPalProzent;
				setupDlg.dPayPalFix = dPayPalFix;

				setupDlg.dEbayGarantieRabatt = dEbayGarantieRabatt;
				setupDlg.dEbayVolumenrabatt = dEbayVolumenrabatt;
				setupDlg.dEbayWachstumsrabatt = dEbayWachstumsrabatt;

				setupDlg.bPlatinShopDiscount = bPlatinShopDiscount;

				setupDlg.bEnableEbay = bEnableEbay;
				setupDlg.bEnableAmazon = bEnableAmazon;
				setupDlg.bEnableEbayAustria = bEnableEbayAustria;

				setupDlg.bOptionsgebührManuell = bOptionsgebührManuell;

				setupDlg.dAndereProvRate = dAndereProvRate;
				setupDlg.dAndereProvMin = dAndereProvMin;
				setupDlg.dAndereProvMax = dAndereProvMax;
				setupDlg.bProvNetBase = bProvNetBase;
				setupDlg.bAnderesProvVersandkosten = bAnderesProvVersandkosten;

				setupDlg.bSortList = bSortList;

				setupDlg.bSonderertrag = bSonderertrag;

				setupDlg.bSearchField = bSearchField;

				setupDlg.bPremiumVersion = bPremiumVersion;

				setupDlg.bCsvSerialMode = bCsvSerialMode;
				setupDlg.bCSVdelimiter = bCSVdelimiter;
				setupDlg.csvFieldDelimiter = csvFieldDelimiter;
				setupDlg.dGBP_EUR_ExchangeRate = dGBP_EUR_ExchangeRate;

				setupDlg.bUpdatesAuto = bUpdatesAuto;
				setupDlg.dtLetztesUpdate = dtLetztesUpdate;

				setupDlg.bRegistrated = bRegistrated;
				setupDlg.dtRegistration = dtRegistration;

				setupDlg.dsCount = Angebote.Count;

				setupDlg.bToolTips = bToolTips;

				// Each of the sixteen bytes of arrKey is cast to a char and appended, and the
				// resulting string is passed to the dialog.
				string keyCode = "";
				for (int i = 0; i < 16; i++)
				{
					keyCode += (char)arrKey[i];
				}
				setupDlg.sKey = keyCode;

				setupDlg.sReplaceEinstellpreis = sReplaceEinstellpreis;
				setupDlg.sReplaceVerkaufserlös = sReplaceVerkaufserlös;
				setupDlg.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
				setupDlg.sReplaceSonstigeKosten = sReplaceSonstigeKosten;
				setupDlg.sReplacePayPal = sReplacePayPal;
				setupDlg.sReplaceSonderertrag = sReplaceSonderertrag;
				setupDlg.sReplaceBreakEven = sReplaceBreakEven;
				setupDlg.sReplaceWeitereKosten1 = sReplaceWeitereKosten1;
				setupDlg.sReplaceWeitereKosten2 = sReplaceWeitereKosten2;
				setupDlg.sReplaceNotiz = sReplaceNotiz;
				setupDlg.sReplaceAnderePlattform = sReplaceAnderePlattform;
				setupDlg.sReplaceAngebotsgebühr = sReplaceAngebotsgebühr;
				setupDlg.sReplaceOptionsgebühr = sReplaceOptionsgebühr;
				setupDlg.bReplacements = bReplacements;

				setupDlg.nSetupRegIndex = nSetupRegIndex;

				// Offers are scanned only when eBay or eBay Austria is on; the first offer with
				// the profile "Amazon Versand" sets both flags and stops the scan. bAmazonMCF is
				// never cleared here, so an earlier true value stays.
				bMultichannelUsed = false;
				if (bEnableEbay || bEnableEbayAustria)
				{
					foreach (Dataset obj in Angebote)
					{
						if (obj.VersandkostenProfil == "Amazon Versand")  // FBA eBay Multichannel
						{
							bMultichannelUsed = true;
							bAmazonMCF = true;
							break;
						}
					}
				}
				setupDlg.bAmazonMCF = bAmazonMCF;
				// bEnableMCF is the inverse of the scan result: it is false as soon as one offer
				// uses that profile.
				setupDlg.bEnableMCF = (bMultichannelUsed == false);

				// The sender picks the dialog's focus value: 2 for the Powerseller discount item,
				// and 3 for the PayPal fee, info and update info items; any other sender leaves
				// nControlFocus as the dialog sets it.
				if (sender.Equals(toolStripItemPowersellerRabatt)) setupDlg.nControlFocus = 2;
				else if (sender.Equals(toolStripItemPayPalFees)) setupDlg.nControlFocus = 3;
				else if (sender.Equals(toolStripItemInfo) || sender.Equals(toolStripItemUpdateInfo)) setupDlg.nControlFocus = 3;

				if (memUsage.Visible) memUsage.EnableControl(false);  // avoid second memUsage.Paint
				setupDlg.ShowDialog();
				if (memUsage.Visible) memUsage.EnableControl(true);

				// These two values are taken back whether or not the dialog sets bUpdate.
				nSetupRegIndex = setupDlg.nSetupRegIndex;

				SetupDialogLocation = setupDlg.SetupDialogLocation;

				// Suche im Toolstrip ...
				if (bSearchField != setupDlg.bSearchField)
				{
					// The toolstrips are swapped only on a change: with the search field on,
					// toolStripSearchAngebot shows and toolStripAngebot hides, and
					// ChangeSearchMode runs once for the new mode.
					bSearchField = setupDlg.bSearchField;

					toolStripAngebot.Visible = !bSearchField;
					toolStripSearchAngebot.Visible = bSearchField;
					ChangeSearchMode();
				}

				// bUpdate gates most settings; when it is false, only position, search field, sort
				// order, registration and update, CSV and replacement text values are applied.
				if (setupDlg.bUpdate)
				{
					dUStVerkauf = setupDlg.dUStVerkauf;
					dUStSonderertrag = setupDlg.dUStSonderertrag;
					dUStEinkaufskosten = setupDlg.dUStEinkaufskosten;
					dUStVersandkosten = setupDlg.dUStVersandkosten;
					dUStVerpackung = setupDlg.dUStVerpackung;
					dUStSonstigeKosten = setupDlg.dUStSonstigeKosten;
					dUStVerkaufsgebühr = setupDlg.dUStVerkaufsgebühr;
					bAmazonMCF = setupDlg.bAmazonMCF;

					// The old net setting is kept so the manual option fee text can be reformatted
					// further down when it changes.
					bool oldeBayNetto = bEbayNetto;
					bEbayNetto = setupDlg.bEbayNetto;
					// Berechnung runs only when a PayPal rate actually changed and bEnablePayPal
					// is set; unchanged values trigger no recalculation.
					if (dPayPalProzent != setupDlg.dPayPalPercent || dPayPalFix != setupDlg.dPayPalFix)
					{
						dPayPalProzent = setupDlg.dPayPalPercent;
						dPayPalFix = setupDlg.dPayPalFix;
						if (bEnablePayPal) Berechnung();
					}

					// Kauf-Plattform ebay, ebay-Austria, Amazon
					bool oldbEnableEbay = bEnableEbay;
					bEnableEbay = setupDlg.bEnableEbay;
					bool oldbEnableAmazon = bEnableAmazon;
					bEnableAmazon = setupDlg.bEnableAmazon;
					bool oldbEnableEbayAustria = bEnableEbayAustria;
					bEnableEbayAustria = setupDlg.bEnableEbayAustria;
					// When bGewerblich is false and an eBay platform is on, gross entry is forced
					// and NettoChanged is called for the switch.
					if (!bGewerblich)
					{
						if (bEnableEbay || bEnableEbayAustria)
						{
							rbBrutto.Checked = true;
							NettoChanged();
						}
					}

					// Sonderertrag
					bool oldbSonderertrag = bSonderertrag;
					bSonderertrag = setupDlg.bSonderertrag;
					// The extra income controls are rebuilt only when the switch changed; x holds
					// the base formula text, and the extra income term is appended to it only when
					// the switch is on.
					if (bSonderertrag != oldbSonderertrag)
					{
						string x = sReplaceUmsatzrendite + "  =  " + sReplaceVerkaufserlös + " / Umsatz" +
							"\nmit Umsatz = Artikelpreis + Käufer-Versandkosten";

						panelSonderertrag.Enabled = bSonderertrag;
						tbSonderertrag.Enabled = bSonderertrag;
						if (bSonderertrag)
						{
							tbSonderertrag.Text = StringConvert(dSonderertrag);
							cbUStSonderertrag.Enabled = bNetto;
							panelSonderertrag.Cursor = Cursors.IBeam;
							// The checkbox tooltip has text only in net mode; in gross mode it is
							// set to an empty string.
							string toolTipText = 
								(bNetto) ? "Setzen Sie hier ein Häkchen, wenn der ein-\ngegebene Betrag die Umsatzsteuer enthält" : 
								"";
							toolTip1.SetToolTip(cbUStSonderertrag, toolTipText);

							ShowFormula(x + " + " + sReplaceSonderertrag);
						}
						else
						{
							tbSonderertrag.Text = "";
							cbUStSonderertrag.Enabled = false;
							panelSonderertrag.Cursor = Cursors.Default;
							toolTip1.SetToolTip(cbUStSonderertrag, "");

							ShowFormula(x);
						}

						// The textbox tooltip follows the checkbox: checked asks for a gross
						// amount, unchecked for a net amount, and a disabled textbox gets an empty
						// tooltip.
						string y = "";
						if (tbSonderertrag.Enabled)
						{
							y = (cbUStSonderertrag.Checked) ? "Geben Sie hier einen Bruttobetrag ein" :
								"Geben Sie hier einen Nettobetrag ein";
						}
						toolTip1.SetToolTip(tbSonderertrag, y);
					}

					// Pfund-Euro-Wechselkurs
					dGBP_EUR_ExchangeRate = setupDlg.dGBP_EUR_ExchangeRate;

					// Amazon MCF für eBay Sonderverarbeitung
					if (bEnableEbay == false && bEnableEbayAustria == false && bEnableAmazon == false)
					{
						bAmazonMCF = true;  // Sonderfall eBay und Amazon ausgeschaltet
					}
					else
					{
						// With at least one platform on, bAmazonMCF can only be raised here: when
						// an eBay platform is on, Amazon was on before the dialog and some offer
						// uses "Amazon Versand", the flag is set and buttonMCFversandOff is shown;
						// otherwise the value taken from the dialog stays.
						if (bEnableEbay || bEnableEbayAustria)
						{
							if (oldbEnableAmazon)
							{
								foreach (Dataset obj in Angebote)
								{
									if (obj.VersandkostenProfil == "Amazon Versand")  // FBA eBay Multichannel
									{
										bAmazonMCF = true;
										buttonMCFversandOff.Visible = true;
										break;
									}
								}
							}
						}
					}

					// Called once the platform switches and bAmazonMCF have their final values.
					ShowOptionGroupAndTitle();

					// Agentenprovision
					dAndereProvRate = setupDlg.dAndereProvRate;
					dAndereProvMin = setupDlg.dAndereProvMin;
					dAndereProvMax = setupDlg.dAndereProvMax;
					bProvNetBase = setupDlg.bProvNetBase;
					bAnderesProvVersandkosten = setupDlg.bAnderesProvVersandkosten;

					// Einzelplattform
					if (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon)
					{
						// rates12 is refilled only when all three platforms are off; with any
						// platform on it keeps its earlier table.
						rates12 = WebshopRateTable();
					}

					// eBay-Vollplattform = optional Sonderrabatte
					dEbayGarantieRabatt = setupDlg.dEbayGarantieRabatt;
					dEbayVolumenrabatt = setupDlg.dEbayVolumenrabatt;
					dEbayWachstumsrabatt = setupDlg.dEbayWachstumsrabatt;
					bPlatinShopDiscount = setupDlg.bPlatinShopDiscount;

					// newbOptionsgebührManuell holds the value from before the dialog; the last
					// branch of the chain below compares against it to detect a switch to manual.
					bool newbOptionsgebührManuell = bOptionsgebührManuell;
					bOptionsgebührManuell = setupDlg.bOptionsgebührManuell;
					// unabhängig von der Zusammenstellung der Plattformen
					SalesFeesControl();

					// When the eBay net setting changed while the option fee is manual, the stored
					// dOptionsgebühr is written back through StringSalesFees(dOptionsgebühr, 2).
					if (bEbayNetto != oldeBayNetto && bOptionsgebührManuell)
					{
						tbOptionsgebühr.Text = StringSalesFees(dOptionsgebühr, 2);
					}

					// Only the first matching branch runs: Amazon on before and after refreshes
					// its fees and recalculates; newly enabled Amazon clears the listing and
					// option fees and resets bAmazonMCF and dIntGebühr; eBay or eBay Austria
					// turned off clears the same fees; otherwise a switch to manual clears the
					// option fee and focuses it. Example: Amazon switched on and eBay off in one
					// dialog runs only the Amazon branch.
					if (bEnableAmazon && oldbEnableAmazon)
					{
						AmazonFees();
						Berechnung();
					}
					else if (bEnableAmazon && !oldbEnableAmazon)
					{
						dAngebotsgebühr = 0;
						tbAngebotsgebühr.Text = "";
						dOptionsgebühr = 0;
						tbOptionsgebühr.Text = "";
						cbEnablePayPal.Enabled = true;  // in eBayGebühr() nicht bei 'PayPalZwang' setzen 14.03.2016

						if (cbAmazonVersand.Checked)
						{
							toolTip1.SetToolTip(this.tbVersandkosten,
								"Der Betrag wird automatisch nach den\nAmazon Versandgebühren berechnet");
						}
						bAmazonMCF = false;
						dIntGebühr = 0;

						// Amazon an
					}
					else if (bEnableEbay == false && oldbEnableEbay == true)
					{
						dAngebotsgebühr = 0;
						tbAngebotsgebühr.Text = "";
						dOptionsgebühr = 0;
						tbOptionsgebühr.Text = "";
						cbEnablePayPal.Enabled = true;  // in eBayGebühr() nicht bei 'PayPalZwang' setzen 14.03.2016

						// eBay aus
					}
					else if (bEnableEbayAustria == false && oldbEnableEbayAustria == true)
					{
						dAngebotsgebühr = 0;
						tbAngebotsgebühr.Text = "";
						dOptionsgebühr = 0;
						tbOptionsgebühr.Text = "";
						cbEnablePayPal.Enabled = true;  // in eBayGebühr() nicht bei 'PayPalZwang' setzen 14.03.2016

						// eBay ausland aus
					}
					else if (bOptionsgebührManuell && bOptionsgebührManuell != newbOptionsgebührManuell)
					{
						dOptionsgebühr = 0;
						tbOptionsgebühr.Text = "";
						tbOptionsgebühr.Focus();
					}

					// KVK- Sonderkondition ebay OFF
					if (bEnableEbay == false && bEnableAmazon == false)
					{
						// The KVK commission is cleared only when eBay and Amazon are both off now
						// and at least one of them was switched in this dialog; without a change
						// the entered value stays.
						if (bEnableEbay != oldbEnableEbay || bEnableAmazon != oldbEnableAmazon)
						{
							dProvisionKVK = 0;
							tbProvisionKVK.Text = "";
						}
					}

					// Privatliste
					cbPrivatliste.Enabled = (bEnableEbay && !bInserat);
					// Zweitkategorie
					cbAnzeigen.Enabled = (bEnableEbay && bFestpreis && !bInserat && (!bGewerblich || iServicestatus != 2));
					// The panel follows the checkbox, which needs eBay, fixed price and no
					// Inserat, and for bGewerblich also an iServicestatus other than 2.
					panelAnzeigentarif.Enabled = cbAnzeigen.Enabled;
					// Lieferland
					cbLieferland.Enabled = (bEnableEbay && !bInserat);
					// Index 1 makes the amount read-only with the VAT box fixed and disabled;
					// index 0 leaves the amount editable with the VAT box usable only in net mode;
					// any higher index makes the amount read-only with the VAT box disabled.
					if (cbVersandkostenprofil.SelectedIndex == 1)  // FBA-kostenlose-Lieferung-Profil
					{                                              
						tbVersandkosten.ReadOnly = true;
						cbUStVersandkosten.BackColor = colInactBack;
						// In this case the VAT box is checked exactly when bNetto is false.
						cbUStVersandkosten.Checked = (bNetto) ? false : true;
						cbUStVersandkosten.Enabled = false;

						cbVersandkostenprofil.SelectedIndex = 1;
						toolTip1.SetToolTip(this.tbVersandkosten,
							"Der Betrag wird automatisch nach den\nAmazon Versandgebühren berechnet");
					}
					else if (cbVersandkostenprofil.SelectedIndex == 0)  // kein Versandkostenprofil
					{                                                       
						tbVersandkosten.ReadOnly = false;
						cbUStVersandkosten.BackColor = SystemColors.Window;
						// Net mode without bUStVersandkosten is the only case that unchecks the
						// box; gross mode always checks it.
						if (bNetto && !bUStVersandkosten)
							cbUStVersandkosten.Checked = false;
						else
							cbUStVersandkosten.Checked = true;
						cbUStVersandkosten.Enabled = bNetto;
						toolTip1.SetToolTip(this.tbVersandkosten, "" +
							((cbUStVersandkosten.Checked) ? "Geben Sie hier einen Bruttobetrag ein" :
							"Geben Sie hier einen Nettobetrag ein") +
							" oder wählen\nSie ein Versandkostenprofil zur autom. Berechnung");
					}
					else  // eBay-Versandkostenprofil
					{
						tbVersandkosten.ReadOnly = true;
						cbUStVersandkosten.BackColor = SystemColors.Window;
						if (bNetto && !bUStVersandkosten)
							cbUStVersandkosten.Checked = false;
						else
							cbUStVersandkosten.Checked = true;
						cbUStVersandkosten.Enabled = false;
						toolTip1.SetToolTip(this.tbVersandkosten,
							"Der Betrag wird automatisch berechnet,\nRechtsklick zeigt Berechnungsdetails");
					}

					// Called after the shipping controls have been set for the selected profile.
					SummeVerkäuferKosten();

					// A named offer is reloaded through LoadDataset so the new switches apply to
					// it, and any exception there is ignored so the rest of the refresh still
					// runs; without a name, the show method of the active platform fills the
					// controls.
					if (sName != null && sName.Length > 0)
					{
						try  // Auswirkung der Schalter 'Artikel gewerblich' bzw. 'Amazon MCF für eBay' =>
						{    // eBay-Dataset ggf. reduzieren, sofern ebay vorhanden
							LoadDataset((uint)iAngebot);
						}
						catch (Exception) { }
					}
					else if (bEnableEbayAustria)
						ShowDataAustria();  // new offer: the controls of the platform now shown
					else
						ShowData();

					// eBay - OptionChanged - unabhängig von Plattformzusammenstellung
					iArtikel = 1;
					// Anzahl Artikel auf 1 setzen
					if (bEnableEbay)
					{
						// With eBay on, the item count comes from numArtikelUpDown, replacing the
						// default of 1, before OptionChanged(true) runs; with neither eBay
						// platform on it stays 1.
						iArtikel = (int)numArtikelUpDown.Value;
						OptionChanged(true);
					}
					else if (bEnableEbayAustria)
					{
						iArtikel = (int)numArtikelUpDownAustria.Value;
						OptionChangedAustria(true);
					}

					// bErlösVorgabe picks the recomputing handler: the sales proceeds handler when
					// it is set, otherwise the listing price handler; both get this click's sender
					// and arguments.
					if (bErlösVorgabe)
						tbVerkaufserlös_TextChanged(sender, e);
					else
						tbEinstellpreis_TextChanged(sender, e);

					// Net entry is allowed for bGewerblich or when no eBay platform is on;
					// toolTip4 is active only when net entry is allowed and the tooltip checkbox
					// is checked.
					rbNetto.Enabled = (bGewerblich || (!bEnableEbay && !bEnableEbayAustria));
					if (rbNetto.Enabled && cbEnableToolTips.Checked) toolTip4.Active = true;
					else toolTip4.Active = false;

					// ohne eBay, Amazon und Angebotslisten-Hinweis
					if (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon && lbHints.Text.Contains("Kategorie"))
					{
						// The hint is replaced only when no platform is on and the current hint
						// text contains "Kategorie".
						ShowHint("Bitte Daten eingeben!");
					}

					// Every offer gets Version 0 and bAngeboteDirty is set whenever the dialog
					// applied its settings.
					foreach (Dataset obj in Angebote)  // Dirty = true für alle auf RevisionCount = 0
					{
						obj.Version = 0;
					}
					bAngeboteDirty = true;
				}

				//  Toolstrip - Ordnersortierung am Schluss der Möglichkeiten
				if (bSortList != setupDlg.bSortList)
				{
					// bLoadExtern stays true while folders and offers are reloaded and the search
					// is rerun, then it is reset. The folder text is saved before the reload and
					// put back, and only a folder with exactly that name gets its offers loaded;
					// if no name matches, none are loaded.
					bSortList = setupDlg.bSortList;

					bLoadExtern = true;
					string oldFolder = toolStripAngebotsordner.Text;
					toolStripAngebotsordner.Sorted = bSortList;
					LoadToolstripAngebotsordner();
					toolStripAngebotsordner.Text = oldFolder;

					foreach (FolderDS fds in Angebotsordner)
					{
						if (fds.FolderName == oldFolder)
						{
							LoadToolstripAngebote(fds.FolderID, true);
							break;
						}
					}

					// Putting sName back and calling the TextChanged handler directly reruns the
					// search for the current offer in the reloaded list.
					toolStripSearchAngebot.Text = sName;
					toolStripSearchAngebot_TextChanged(sender, e);
					UpdateNaviPos();

					bLoadExtern = false;
				}

				// Lizenz freigeben - nur einmal pro Rechner!
				if (bRegistrated && !setupDlg.bRegistrated)
				{
					// When the dialog drops registration, bRegistrated and bUpdatesAuto are
					// cleared, all sixteen bytes of arrKey become the character '0', and today's
					// date is stored as dtInstallation through EncryptRegistrationData.
					bRegistrated = false;
					bUpdatesAuto = false;

					for (int i = 0; i < 16; i++)
					{
						arrKey[i] = (byte)'0';
					}

					DateTime dtToday = DateTime.Today;
					dtInstallation = dtToday;
					EncryptRegistrationData(dtInstallation);
				}
				else
				{
					// Otherwise bUpdatesAuto follows the dialog, a search flag records today in
					// dtLetzteUpdateSuche, and an update request starts ProgrammUpdate.
					bUpdatesAuto = setupDlg.bUpdatesAuto;
					// Zeitstempel
					if (setupDlg.bUpdateSuche)
					{
						DateTime dtToday = DateTime.Today;
						dtLetzteUpdateSuche = dtToday;
					}
					// Update herunterladen
					if (setupDlg.bUpdateRequest)
					{
						ProgrammUpdate();
					}
				}

				// CSV serial oder cumulative
				if (bCsvSerialMode != setupDlg.bCsvSerialMode)
				{
					bCsvSerialMode = setupDlg.bCsvSerialMode;
					// wegen Verlust des SerialNumber-Feldes
					bAngeboteDirty = true;
				}
				// CSV-Transfer-Delimiter
				bCSVdelimiter = setupDlg.bCSVdelimiter;
				// The delimiter settings are taken on every close, changed or not.
				csvFieldDelimiter = setupDlg.csvFieldDelimiter;

				// Nur für den Fall, daß ein Ersetzungstext nicht verwendet wird -
				// muß nach Änderung des Textfeldes ausgeführt werden
				sReplaceEinstellpreis = setupDlg.sReplaceEinstellpreis;
				sReplaceVerkaufserlös = setupDlg.sReplaceVerkaufserlös;
				sReplaceUmsatzrendite = setupDlg.sReplaceUmsatzrendite;
				sReplaceSonstigeKosten = setupDlg.sReplaceSonstigeKosten;
				sReplaceBreakEven = setupDlg.sReplaceBreakEven;
				sReplaceSonderertrag = setupDlg.sReplaceSonderertrag;
				sReplacePayPal = setupDlg.sReplacePayPal;
				sReplaceAngebotsgebühr = setupDlg.sReplaceAngebotsgebühr;
				sReplaceOptionsgebühr = setupDlg.sReplaceOptionsgebühr;
				sReplaceWeitereKosten1 = setupDlg.sReplaceWeitereKosten1;
				sReplaceWeitereKosten2 = setupDlg.sReplaceWeitereKosten2;
				sReplaceNotiz = setupDlg.sReplaceNotiz;
				// sReplaceAnderePlattform is assigned last because its old value is needed to find
				// it in the window title, which is changed only when no platform is on. Example: a
				// title containing the old text gets every occurrence replaced by the new text.
				if (sReplaceAnderePlattform != setupDlg.sReplaceAnderePlattform)
				{
					// Anpassung Titel
					if (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon)
					{
						string text = this.Text;
						if (text.Contains(sReplaceAnderePlattform))
						{
							text = text.Replace(sReplaceAnderePlattform, setupDlg.sReplaceAnderePlattform);
							this.Text = text;
						}
					}

					sReplaceAnderePlattform = setupDlg.sReplaceAnderePlattform;
				}

				// Runs after all replacement strings have been updated.
				ReplacementVerify();

				graphicBox.Refresh();

				ClearUpdate();  // wichtig für zweiten Aufruf Setup
			}
			finally
			{
				// Runs on every exit after the dialog was created, including exceptions; the early
				// returns above happen before creation.
				setupDlg.Dispose();
			}
		}

		private void toolStripMenuItemHelp_DropDownOpening(object sender, EventArgs e)
		{
			// Copying the pending request into bHelpFlag on opening makes the next item click show
			// help instead of its action.
			bHelpFlag = bHelpRequest;
			LeaveFocusedTextbox(sender, e);

			// Programmaktualisierung / Mehrplatzlösung
			toolStripItemUpdateInfo.Enabled = ((!bRegistrated || bMultiInstance) && !(bMultiInstance &&
				(!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon || (bEnableEbay || bEnableEbayAustria || bEnableAmazon))));
			toolStripItemUpdate.Enabled = (bRegistrated);
		}

		private void toolStripMenuItemHelp_DropDownClosed(object sender, EventArgs e)
		{
			// The help cursor stays on the menu strip while bHelpFlag is still set after the menu
			// closes.
			menuStrip1.Cursor = (bHelpFlag) ? Cursors.Help : Cursors.Hand;
		}

		private void toolStripMenuHelpItem_MouseEnter(object sender, EventArgs e)
		{
			ToolStripMenuItem toolStripMenuItem = null;
			// The cast throws InvalidCastException for any sender that is not a ToolStripMenuItem.
			toolStripMenuItem = (ToolStripMenuItem)sender;

			// The help cursor shows while a request is pending; otherwise enabled items get the
			// hand cursor and disabled ones the default cursor.
			toolStripMenuItemHelp.DropDown.Cursor = (bHelpFlag) ? Cursors.Help :
				((toolStripMenuItem.Enabled) ? Cursors.Hand : Cursors.Default);
		}

		private void toolStripMenuHelpItem_MouseLeave(object sender, EventArgs e)
		{
			toolStripMenuItemHelp.DropDown.Cursor = Cursors.Default;
		}

		private void toolStripButtonHelp_Click(object sender, EventArgs e)
		{
			// A pending request opens the help system topic and clears the flag; otherwise the
			// table of contents opens.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Hilfesystem.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
			}
			else
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.TableOfContents);
			}
		}

		private void toolStripItemIndex_Click(object sender, EventArgs e)
		{
			// Same pattern as the help button, except that without a pending request the help
			// index opens.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Hilfesystem.html");
				bHelpFlag = false;
				menuStrip1.Cursor = Cursors.Hand;
			}
			else
			{
				Help.ShowHelpIndex(this, helpProvider1.HelpNamespace);
			}
		}

		private void toolStripMenuItemContextHelp_Click(object sender, EventArgs e)
		{
			// Checked before LeaveFocusedTextbox runs: any of cdlg, cfold, edlg or elist being
			// visible, or a non-zero nStatusDlgOpen, blocks entering context help mode.
			bool bDialogOpen = (cdlg != null && cdlg.Visible == true || cfold != null && cfold.Visible == true ||
				edlg != null && edlg.Visible == true || elist != null && elist.Visible == true ||
				nStatusDlgOpen != 0);

			LeaveFocusedTextbox(sender, e);

			// A click while a request is still pending shows the help system topic instead of
			// starting another request.
			if (bHelpFlag)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Hilfesystem.html");
				bHelpFlag = false;
			}
			else if (!bDialogOpen)
			{
				// Mouse capture is released before the message is sent; WM_SYSCOMMAND with
				// SC_CONTEXTHELP switches the window into Windows context help mode.
				menuStrip1.Capture = false;
				IntPtr rpWord = (IntPtr)0;
				IntPtr wParam = (IntPtr)0xF180;             // SC_CONTEXTHELP
				SendMessage(this.Handle, 0x0112, wParam, rpWord);  // WM_SYSCOMMAND

                // Setting bHelpRequest means the next opening of the help menu copies it into
                // bHelpFlag.
                bHelpRequest = true;

				// With AutoCheck off, clicking one of these radio buttons in help mode does not
				// change its checked state, so asking for help leaves the selected options as they
				// are.
				rbEinstellpreis.AutoCheck = false;
				rbVerkaufserlös.AutoCheck = false;
				rbUmsatzrendite.AutoCheck = false;

				rbNetto.AutoCheck = false;
				rbBrutto.AutoCheck = false;

				rbPrivat.AutoCheck = false;
				rbGewerblich.AutoCheck = false;

				rbAuktion.AutoCheck = false;
				rbFestpreis.AutoCheck = false;

				rbAuktionAustria.AutoCheck = false;
				rbFestpreisAustria.AutoCheck = false;
				rbInseratAustria.AutoCheck = false;

				rbKeinGaleriebild.AutoCheck = false;
				rbGaleriebild.AutoCheck = false;
				rbGaleriePlus.AutoCheck = false;

				rbAmazonBasis.AutoCheck = false;
				rbAmazonPower.AutoCheck = false;
			}
		}
	}
}
