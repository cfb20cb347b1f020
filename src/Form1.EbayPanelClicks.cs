/*
 * Handles mouse clicks on the form's settings panels. While any of cdlg, cfold, edlg or elist is
 * non-null and Visible, or a status dialog is flagged open, a click inside a panel is tested
 * against that panel's child controls. The display name of the first control found under the
 * pointer is passed to ControlLockedMessage. Each handler pairs a Control array with a name array
 * of the same length, so index i of one belongs to index i of the other. Several handlers add mode
 * flags (bNetto, bGewerblich, bFestpreis, bInserat and others) that decide whether a hit produces
 * a message.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Net.Sockets;
namespace EvtaVel{
public partial class Form1 : System.Windows.Forms.Form{
/// <summary>
/// This gate reads cstatus.Visible, while the other handlers read nStatusDlgOpen. The hit test uses
/// ctrl.Parent.Bounds: e.Location is in the clicked panel's coordinates, so it only lines up when
/// the text box's container is a direct child of this panel.
/// </summary>
private void panelVerkäuferkosten1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
// Deaktiv. volle Textfelder(Verkaeuferkosten) bei Messageboxen.
if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		(cstatus != null && cstatus.Visible)){ 

	int i;
	Control[] cntl  = new Control[]{
		tbEinkaufskosten, tbVersandkosten };
	Control ctrl = null;
	string[] scntlText  = new string[] { "Einkaufskosten", 
"Versandkosten" };

	// The loop stops at the first hit, so an earlier entry wins where areas overlap.
	for (i = 0; i < cntl.Length; i++){
		ctrl = cntl[i];
		// GetType() == typeof(...) is an exact type match, so a control of a class derived from
		// TextBox never passes. A ReadOnly text box is skipped and gives no message.
		if (ctrl.GetType() == typeof(TextBox) && 
		!((TextBox) ctrl).ReadOnly){
			if (ctrl.Parent.Bounds.Contains(e.Location)){

				ControlLockedMessage(scntlText[i]);
				break;
			}
		}
	}
}
}

/// <summary>
/// Unlike the first handler, the text boxes here are not filtered by ReadOnly, and a ComboBox is
/// accepted as well. Both branches test the bounds of the control's container, not of the control
/// itself.
/// </summary>
private void panelVerkäuferkosten2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
	int i;
	Control[] cntl  = new Control[]{
		tbGewicht, cbVersandkostenprofil  };
	string[] scntlText  = new string[] { "Gewicht", 
"Versandkostenprofil" };
	Control ctrl = null;

	for (i = 0; i < cntl.Length; i++){
		ctrl = cntl[i];

		if (ctrl.GetType() == typeof(TextBox)){
			if (ctrl.Parent.Bounds.Contains(e.Location)){
				ControlLockedMessage(scntlText[i]);
				break;
			}
		}

		// This is reached only when the TextBox branch did not break. A control that is exactly
		// neither type is passed over.
		if (ctrl.GetType() == typeof(ComboBox)){
			if (ctrl.Parent.Bounds.Contains(e.Location)){
				ControlLockedMessage(scntlText[i]);
				break;
			}
		}
	}
}
}

/// <summary>
/// The second name is read from sReplaceSonstigeKosten on each click, so the message follows
/// whatever caption that field holds at the time.
/// </summary>
private void panelVerkäuferkosten3_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. volle Textfelder(Verkaeuferkosten2).
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		int i;
		Control[] cntl  = new Control[]{
			tbVerpackung, tbSonstigeKosten };
		string[] scntlText  = new string[] { "Verpackungskosten", 
sReplaceSonstigeKosten };
		Control ctrl = null;
	
		for (i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];
	
			if (ctrl.GetType() == typeof(TextBox)){
				if (ctrl.Parent.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
		}
	}
}

/// <summary>
/// Acts only when bNetto is true. The Einkaufskosten checkbox is tested first. The Versandkosten
/// checkbox is considered only when the click missed the first one and tbVersandkosten is not
/// ReadOnly. Both checkboxes are tested by their own Bounds, so they must sit directly in this
/// panel.
/// </summary>
private void panelUStVerkäuferkosten_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
// Deaktiv. Ust-Konfiguration bei nicht aufgeklapptem Net-Modus.
if (bNetto){ 
	// Message ausgeben (Controls nicht enabled).
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		if (cbUStEinkaufskosten.Bounds.
			Contains(e.Location)){
				ControlLockedMessage("Einkaufskosten mit/ohne USt.");
		} else if (!tbVersandkosten.ReadOnly){
			if (cbUStVersandkosten.Bounds.
				Contains(e.Location)){
					ControlLockedMessage("Versandkosten mit/ohne USt.");
			}
		}
	}
}
}

/// <summary>
/// Both names are built at click time; the second appends " mit/ohne USt." to
/// sReplaceSonstigeKosten. Only controls of exact type CheckBox are tested, each by its own Bounds.
/// </summary>
private void panelUStVerkäuferkosten2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
// Deaktiv. USt-Controls.
if (bNetto){ 
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		int i;
		Control[] cntl  = new Control[]{
			cbUStVerpackung, cbUStSonstigeKosten };
		string[] scntlText  = new string[] { "Verpackungskosten mit/ohne USt.", 
sReplaceSonstigeKosten + " mit/ohne USt."};
		Control ctrl = null;

		for (i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];

			if (ctrl.GetType() == typeof(CheckBox)){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
		}
	}
}
}

/// <summary>
/// The message names come from the Text of lbAngebotsgebühr and lbOptionsgebühr at click time. As
/// in the first handler, a ReadOnly fee box is skipped and containers' bounds are tested.
/// </summary>
private void panelSalesFees_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. Verkaufsgebuehren bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		int i;
		Control[] cntl  = new Control[]{
			tbAngebotsgebühr, tbOptionsgebühr };
		string[] scntlText  = new string[] { lbAngebotsgebühr.Text, 
lbOptionsgebühr.Text };
		Control ctrl = null;
	
		for (i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];
	
			if (ctrl.GetType() == typeof(TextBox) && !((TextBox) ctrl).ReadOnly){
				if (ctrl.Parent.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
		}
	}
}

/// <summary>
/// Only one control is checked, and its own Text serves as the name.
/// </summary>
private void panelTransfer_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){	
	// Deaktiv. PayPal-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){

		if (cbEnablePayPal.Bounds.Contains(e.Location)){
			ControlLockedMessage(cbEnablePayPal.Text);
		}
	}
}

/// <summary>
/// Requires bNetto true and all of bEnableEbay, bEnableEbayAustria and bEnableAmazon false. For
/// example, bNetto true with bEnableAmazon true gives no message. The Angebotsgebühr checkbox is
/// tested before the Optionsgebühr one.
/// </summary>
private void panelUStAngebotsgebühr_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. USt-Controls bei nicht aufgeklapptem Net-Modus.
	if (bNetto && (!bEnableEbay && !bEnableEbayAustria && !bEnableAmazon)){ 
		if ((cdlg != null && cdlg.Visible) ||
			(cfold != null && cfold.Visible) ||
			(edlg != null && edlg.Visible) ||
			(elist != null && elist.Visible) ||
			nStatusDlgOpen != 0 ){
						
			if (cbUStAngebotsgebühr.Bounds.Contains(e.Location)){
				ControlLockedMessage(lbAngebotsgebühr.Text + " mit/ohne USt.");
			} else if (cbUStOptionsgebühr.Bounds.
				Contains(e.Location)){
					ControlLockedMessage(lbOptionsgebühr.Text + " mit/ohne USt.");
			}
		}
	}
}

/// <summary>
/// The two seller-type radio buttons are tested by their own Bounds. The type check is exact, so
/// only RadioButton instances qualify.
/// </summary>
private void panelEbay_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. E-Bay-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		int i;
		Control[] cntl  = new Control[]{
			rbPrivat, rbGewerblich };
		string[] scntlText = new string[] { "eBay Privat", 
"eBay Gewerblich" };
		Control ctrl = null;

		for (i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];

			if (ctrl.GetType() == typeof(RadioButton)){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
		}
	}
}

/// <summary>
/// Same pattern as the seller-type handler, applied to the auction and fixed-price radio buttons.
/// </summary>
private void panelFormat_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){	
	// Deaktiv. Format-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		int i;
		Control[] cntl  = new Control[]{
			rbAuktion, rbFestpreis };
		string[] scntlText = new string[] { "eBay Auktion", 
"eBay Sofort-Kaufen" };
		Control ctrl = null;

		for (i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];

			if (ctrl.GetType() == typeof(RadioButton)){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
		}
	}
}

/// <summary>
/// The name array is rebuilt on every click, before the dialog gate, reading lbRuntime.Text at that
/// moment. Its nine entries line up with the nine controls in cntl. Every special case below ends
/// in continue or break, so a control whose message is suppressed never reaches the catch-all test
/// at the end of the loop.
/// </summary>
private void panelEbayDeOptions1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. eBay-Controls bei eingeklappter Dialogleiste.
	string[] scntlText  = new string[] { "1. Kategorie", "2. Kategorie", 
				"eBay Shop", "Servicestatus", lbRuntime.Text, "Lieferland", "Startpreis", 
				"Verkaufte Stückzahl", "Kategorien tauschen" };
	Control ctrl = null;

if ((cdlg != null && cdlg.Visible) ||
	(cfold != null && cfold.Visible) ||
	(edlg != null && edlg.Visible) ||
	(elist != null && elist.Visible) ||
	nStatusDlgOpen != 0){

	Control[] cntl  = new Control[]{
		cbKategorie1, cbKategorie2, cbShop, cbServicestatus, 
		cbRuntime, cbLieferland, tbStartpreis, numArtikelUpDown, pbExchange };

	for (int i = 0; i < cntl.Length; i++){
		ctrl = cntl[i];

		// Shop and Servicestatus give a message only when bGewerblich is true. Otherwise a click
		// in their area is ignored and the loop moves on to the next control.
		if ((ctrl == cbShop || ctrl == cbServicestatus)){
			if (ctrl.Bounds.Contains(e.Location)){
				if (bGewerblich){
					ControlLockedMessage(scntlText[i]);
					break;
				} 
				continue;
			}
			continue;
		}

		// The start price is hit-tested through its container. A message appears only when neither
		// bFestpreis nor bInserat is set, i.e. in auction mode.
		if (ctrl == tbStartpreis){
			if (ctrl.Parent.Bounds.Contains(e.Location)){
				if (!bFestpreis && !bInserat){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		// All four conditions must hold. For example, bGewerblich=true, bFestpreis=true,
		// bInserat=false and bEnableEbayPayProc=false gives a message, while setting
		// bEnableEbayPayProc to true suppresses it.
		if (ctrl == numArtikelUpDown){
			if (ctrl.Bounds.Contains(e.Location)){
				if (bGewerblich && bFestpreis &&
					!bInserat && !bEnableEbayPayProc){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		if (sender == pbExchange){
			if (ctrl.Bounds.Contains(e.Location)){
				if (pbExchange.Enabled){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		// The delivery country is hit-tested only when bInserat is false. With bInserat true, its
		// area is skipped without any test.
		if (ctrl == cbLieferland){
			if (!bInserat){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		// Controls with no case of their own, such as the two category boxes and cbRuntime,
		// produce a message whenever they are hit.
		if (ctrl.Bounds.Contains(e.Location)){
			ControlLockedMessage(scntlText[i]);
			break;
		}
	}
}
}

/// <summary>
/// There is no type or mode filter here. Each of the three controls is tested by its own Bounds,
/// and the first in array order wins.
/// </summary>
private void panelEbayDeOptions2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. eBay-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0){
						
		Control[] cntl  = new Control[]{
			cbKeineAngebotsgebühr, cbEbayPlusAngebot, buttonOptionsReset };
		string[] scntlText  = new string[] { 
cbKeineAngebotsgebühr.Text, cbEbayPlusAngebot.Text,
				"eBay Optionen rücksetzen"};

		for (int i = 0; i < cntl.Length; i++){
			if (cntl[i].Bounds.Contains(e.Location)){
				ControlLockedMessage(scntlText[i]);
				break;
			}
		}
	}
}

/// <summary>
/// The eight names line up with the eight controls. Only exact CheckBox or RadioButton types, plus
/// the two text boxes, are handled. The text boxes are hit-tested via panelMindestpreis and
/// panelAnzeigentarif, so any other control type passes without a message.
/// </summary>
private void panelZusatzoptionen_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. eBay-Controls bei eingeklappter Dialogleiste.
	string[] scntlText  = new string[] { "Mindestpreis", "Mindestpreis ein/aus", 
				"Untertitel", "Startzeitplanung", "Angebotsvorlagen", "Nicht-öffentliche Bieter-/Käuferliste",
				"Anzeigentarif", "Anzeigen ein/aus" };
	Control ctrl = null;
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0){

		Control[] cntl  = new Control[]{
			tbMindestpreis, cbMindestpreis, cbUntertitel, 
			cbStartzeit, cbVorlagen, cbPrivatliste, tbAnzeigentarif, cbAnzeigen };

		for (int i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];

			bool isRadioButton = ctrl.GetType() == typeof(RadioButton);
			bool isCheckBox = ctrl.GetType() == typeof(CheckBox);
			bool isLabel = ctrl.GetType() == typeof(Label);

			if (isRadioButton){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}

			if (isCheckBox){
				if (ctrl.Bounds.Contains(e.Location)){
					// The minimum-price checkbox gives a message only when bFestpreis is false.
					// The break still ends the loop, so no later control is tested for this click.
					if (ctrl == cbMindestpreis){
						if (!bFestpreis){
							ControlLockedMessage(scntlText[i]);
						}
						break;
					}

					// The condition reduces to "not (bGewerblich and iServicestatus == 2)". With
					// bGewerblich true and iServicestatus 2 there is no message; with
					// iServicestatus 1, or with bGewerblich false, a message appears. When
					// bEnableEbay is false the loop ends silently.
					if (ctrl == cbAnzeigen){
						if (bEnableEbay){
							if (!bGewerblich || 
								(bGewerblich && iServicestatus != 2)){
								ControlLockedMessage(scntlText[i]);
							}
							break;
						}
						break;
					}

					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
			
			// The area tested is panelMindestpreis, not the text box itself. It uses the same
			// bFestpreis rule as the minimum-price checkbox.
			if (ctrl == tbMindestpreis){
				if (panelMindestpreis.Bounds.Contains(e.Location)){
					if (!bFestpreis){
						ControlLockedMessage(scntlText[i]);
					}
					break;
				}
			}
			
			// Applies the cbAnzeigen rule to the area of panelAnzeigentarif.
			if (ctrl == tbAnzeigentarif){
				if (panelAnzeigentarif.Bounds.Contains(e.Location)){
					if (bEnableEbay){
						if (!bGewerblich || 
							(bGewerblich && iServicestatus != 2)){
							ControlLockedMessage(scntlText[i]);
						}
						break;
					}
					break;
				}
			}
		}
	}
}

/// <summary>
/// The three gallery radio buttons and numBilderUpDown are tested by their own Bounds without a
/// type filter. The first hit in array order wins.
/// </summary>
private void panelBilderService_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. Galeriebild-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		Control[] cntl  = new Control[]{
			rbKeinGaleriebild, rbGaleriebild, rbGaleriePlus, numBilderUpDown };
		string[] scntlText  = new string[] { 
"Kein Galeriebild", "Galeriebild",
"Galerie Plus", "Anzahl Bilder"};

		for (int i = 0; i < cntl.Length; i++){
			if (cntl[i].Bounds.Contains(e.Location)){
				ControlLockedMessage(scntlText[i]);
				break;
			}
		}
	}
}

/// <summary>
/// Uses the same names and pattern as the seller-type radio buttons, applied to their Austria
/// counterparts.
/// </summary>
private void panelEbayAustria_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. eBayAustria-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		int i;
		Control[] cntl  = new Control[]{
			rbPrivatAustria, rbGewerblichAustria };
		string[] scntlText = new string[] { "eBay Privat", 
"eBay Gewerblich" };
		Control ctrl = null;

		for (i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];

			if (ctrl.GetType() == typeof(RadioButton)){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
		}
	}
}

/// <summary>
/// Three format radio buttons are tested here, including the Inserat option, each by its own
/// Bounds.
/// </summary>
private void panelFormatAustria_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. Format-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){
						
		Control[] cntl  = new Control[]{
			rbAuktionAustria, rbFestpreisAustria, rbInseratAustria };
		string[] scntlText = new string[]{ 
"eBay Auktion", "eBay Sofort-Kaufen", "eBay Inserat" };
		Control ctrl = null;

		for (int i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];

			if (ctrl.GetType() == typeof(RadioButton)){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
		}
	}
}

/// <summary>
/// Counterpart of panelEbayDeOptions1 with eight aligned names and controls and no Servicestatus
/// entry. It reads the same bGewerblich, bFestpreis and bInserat fields as that handler.
/// </summary>
private void panelEbayAtOptions1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. eBayAt-Controls bei eingeklappter Dialogleiste.
	string[] scntlText  = new string[] { "1. Kategorie", "2. Kategorie", 
		"eBay Shop", lbRuntimeAustria.Text, "Lieferland", "Startpreis", 
		"Verkaufte Stückzahl", "Kategorien tauschen" };
	Control ctrl = null;

if ((cdlg != null && cdlg.Visible) ||
	(cfold != null && cfold.Visible) ||
	(edlg != null && edlg.Visible) ||
	(elist != null && elist.Visible) ||
	nStatusDlgOpen != 0){

	Control[] cntl  = new Control[]{
		cbKategorie1Austria, cbKategorie2Austria, cbShopAustria, cbRuntimeAustria, 
		 cbLieferlandAustria, tbStartpreisAustria, numArtikelUpDownAustria, pbExchangeAustria };

	for (int i = 0; i < cntl.Length; i++){
		ctrl = cntl[i];

		if ((ctrl == cbShopAustria)){
			if (ctrl.Bounds.Contains(e.Location)){
				if (bGewerblich){
					ControlLockedMessage(scntlText[i]);
					break;
				} 
				continue;
			}
			continue;
		}

		// The runtime box gives a message when bFestpreis or bInserat is set. In auction mode,
		// with both false, there is no message.
		if (ctrl == cbRuntimeAustria){
			if (ctrl.Bounds.Contains(e.Location)){
				if (bFestpreis || bInserat){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		// The delivery country is hit-tested only when bInserat is false, as in
		// panelEbayDeOptions1.
		if (ctrl == cbLieferlandAustria){
			if (!bInserat){
				if (ctrl.Bounds.Contains(e.Location)){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		// The start price is tested through its container and gives a message only when neither
		// bFestpreis nor bInserat is set.
		if (ctrl == tbStartpreisAustria){
			if (ctrl.Parent.Bounds.Contains(e.Location)){
				if (!bFestpreis && !bInserat){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		// Unlike panelEbayDeOptions1, the quantity needs only bGewerblich and bFestpreis; bInserat
		// and bEnableEbayPayProc are not checked.
		if (ctrl == numArtikelUpDownAustria){
			if (ctrl.Bounds.Contains(e.Location)){
				if (bGewerblich && bFestpreis){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		if (sender == pbExchangeAustria){
			if (ctrl.Bounds.Contains(e.Location)){
				if (pbExchangeAustria.Enabled){
					ControlLockedMessage(scntlText[i]);
					break;
				}
				continue;
			}
			continue;
		}

		if (ctrl.Bounds.Contains(e.Location)){
			ControlLockedMessage(scntlText[i]);
			break;
		}
	}
}
}

/// <summary>
/// Same pattern as panelEbayDeOptions2, except that the first name is a fixed string rather than
/// the checkbox's Text.
/// </summary>
private void panelEbayAtOptions2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. eBayAt-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0){
						
		Control[] cntl  = new Control[]{
			cbKeineAngebotsgebührAustria, cbPowersellerRabatt, buttonOptionsAustriaReset };
		string[] scntlText  = new string[] { 
"Keine erstattungsfähige Angebotsgebühr", 
cbPowersellerRabatt.Text, "eBay Optionen rücksetzen"};

		for (int i = 0; i < cntl.Length; i++){
			if (cntl[i].Bounds.Contains(e.Location)){
				ControlLockedMessage(scntlText[i]);
				break;
			}
		}
	}
}

/// <summary>
/// The six names line up with the six controls. Only exact CheckBox types, plus
/// tbMindestpreisAustria via its panel's area, are handled.
/// </summary>
private void panelZusatzoptionenAustria_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. eBayAt-Controls bei eingeklappter Dialogleiste.
	string[] scntlText  = new string[] { "Mindestpreis", "Mindestpreis ein/aus", 
				"Untertitel", "Startzeitplanung", "Angebotsvorlagen", "Nicht-öffentliche Bieter-/Käuferliste" };
	Control ctrl = null;
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0 ){

		Control[] cntl  = new Control[]{
			tbMindestpreisAustria, cbMindestpreisAustria, cbUntertitelAustria, 
			cbStartzeitAustria, cbVorlagenAustria, cbPrivatlisteAustria };

		for (int i = 0; i < cntl.Length; i++){
			ctrl = cntl[i];

			bool isCheckBox = ctrl.GetType() == typeof(CheckBox);

			if (isCheckBox){
				if (ctrl.Bounds.Contains(e.Location)){
					// Gives a message only when neither bFestpreis nor bInserat is set. The loop
					// breaks either way.
					if (ctrl == cbMindestpreisAustria){
						if (!bFestpreis && !bInserat){
							ControlLockedMessage(scntlText[i]);
						}
						break;
					}

					ControlLockedMessage(scntlText[i]);
					break;
				}
			}
			
			// Tests the area of panelMindestpreisAustria with the same rule as
			// cbMindestpreisAustria.
			if (ctrl == tbMindestpreisAustria){
				if (panelMindestpreisAustria.Bounds.Contains(e.Location)){
					if (!bFestpreis && !bInserat){
						ControlLockedMessage(scntlText[i]);
					}
					break;
				}
			}
		}
	}
}

/// <summary>
/// Five controls, including cbXXLAustria, are tested by their own Bounds without a type filter. The
/// first hit wins.
/// </summary>
private void panelBilderServiceAustria_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e){
	// Deaktiv. Galeriebild-Controls bei eingeklappter Dialogleiste.
	if ((cdlg != null && cdlg.Visible) ||
		(cfold != null && cfold.Visible) ||
		(edlg != null && edlg.Visible) ||
		(elist != null && elist.Visible) ||
		nStatusDlgOpen != 0){
						
		Control[] cntl  = new Control[]{
			rbKeinGaleriebildAustria, rbGaleriebildAustria, 
			rbGaleriePlusAustria, cbXXLAustria, numBilderUpDownAustria };
		string[] scntlText  = new string[] { 
"Kein Galeriebild", "Galeriebild",
"Galerie Plus", "XXL-Foto", "Anzahl Bilder"};

		for (int i = 0; i < cntl.Length; i++){
			if (cntl[i].Bounds.Contains(e.Location)){
				ControlLockedMessage(scntlText[i]);
				break;
			}
		}
	}
}

}
}
