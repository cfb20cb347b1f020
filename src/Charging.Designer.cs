namespace EvtaVel {
	partial class Charging : System.Windows.Forms.Form {
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Charging));
			this.components = new System.ComponentModel.Container();
			this.lbUmsatzsteuer = new System.Windows.Forms.Label();
			this.lbBetrag = new System.Windows.Forms.Label();
			this.panelUmsatzsteuer = new System.Windows.Forms.Panel();
			this.lbUStIntGebühr = new System.Windows.Forms.Label();
			this.lbUstGesamtpreis = new System.Windows.Forms.Label();
			this.lbUStAnzeigenGebühr = new System.Windows.Forms.Label();
			this.lbUstVerkaufsgebühren = new System.Windows.Forms.Label();
			this.lbUstVerkäuferkosten = new System.Windows.Forms.Label();
			this.lbUstProvVersand = new System.Windows.Forms.Label();
			this.lbUstAngebotsgebühr = new System.Windows.Forms.Label();
			this.lbUstSonstigeKosten = new System.Windows.Forms.Label();
			this.lbUstVerpackung = new System.Windows.Forms.Label();
			this.lbUstVersandkosten = new System.Windows.Forms.Label();
			this.lbUstEinkaufskosten = new System.Windows.Forms.Label();
			this.lbSummeUstEinnahmen = new System.Windows.Forms.Label();
			this.lbUstVerkaufspreis = new System.Windows.Forms.Label();
			this.lbUstKäuferVersandkosten = new System.Windows.Forms.Label();
			this.lbUstOptionsgebühr = new System.Windows.Forms.Label();
			this.lbUstProvision = new System.Windows.Forms.Label();
			this.lbUstSonderertrag = new System.Windows.Forms.Label();
			this.lbUstPayPal = new System.Windows.Forms.Label();
			this.lbPosten = new System.Windows.Forms.Label();
			this.labelCaption = new System.Windows.Forms.Label();
			this.lbVerkaufserlös = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.panelPosten = new System.Windows.Forms.Panel();
			this.lbPostenIntGebühr = new System.Windows.Forms.Label();
			this.lbPostenGesamtpreis = new System.Windows.Forms.Label();
			this.lbPostenAnzeigenGebühr = new System.Windows.Forms.Label();
			this.lbVerkaufsgebühren = new System.Windows.Forms.Label();
			this.lbPostenSummeVerkaufsgebühren = new System.Windows.Forms.Label();
			this.lbPostenSummeVerkäuferkosten = new System.Windows.Forms.Label();
			this.lbPostenProvVersand = new System.Windows.Forms.Label();
			this.lbVerkäuferkosten = new System.Windows.Forms.Label();
			this.lbEinnahmen = new System.Windows.Forms.Label();
			this.lbPostenSummeEinnahmen = new System.Windows.Forms.Label();
			this.lbPostenPayPal = new System.Windows.Forms.Label();
			this.lbPostenProvision = new System.Windows.Forms.Label();
			this.lbPostenOptionsgebühr = new System.Windows.Forms.Label();
			this.lbPostenAngebotsgebühr = new System.Windows.Forms.Label();
			this.lbPostenSonstigeKosten = new System.Windows.Forms.Label();
			this.lbPostenVerpackung = new System.Windows.Forms.Label();
			this.lbPostenVersandkosten = new System.Windows.Forms.Label();
			this.lbPostenEinkaufskosten = new System.Windows.Forms.Label();
			this.lbPostenSonderertrag = new System.Windows.Forms.Label();
			this.lbPostenKäuferVersandkosten = new System.Windows.Forms.Label();
			this.lbPostenVerkaufspreis = new System.Windows.Forms.Label();
			this.panelNetto = new System.Windows.Forms.Panel();
			this.lbIntGebühr = new System.Windows.Forms.Label();
			this.lbGesamtpreis = new System.Windows.Forms.Label();
			this.lbAnzeigenGebühr = new System.Windows.Forms.Label();
			this.lbSummeVerkaufsgebühren = new System.Windows.Forms.Label();
			this.lbSummeVerkäuferkosten = new System.Windows.Forms.Label();
			this.lbProvVersand = new System.Windows.Forms.Label();
			this.lbVerkaufspreis = new System.Windows.Forms.Label();
			this.lbKäuferVersandkosten = new System.Windows.Forms.Label();
			this.lbSummeEinnahmen = new System.Windows.Forms.Label();
			this.lbSonderertrag = new System.Windows.Forms.Label();
			this.lbEinkaufskosten = new System.Windows.Forms.Label();
			this.lbVersandkosten = new System.Windows.Forms.Label();
			this.lbVerpackung = new System.Windows.Forms.Label();
			this.lbPayPal = new System.Windows.Forms.Label();
			this.lbSonstigeKosten = new System.Windows.Forms.Label();
			this.lbAngebotsgebühr = new System.Windows.Forms.Label();
			this.lbProvision = new System.Windows.Forms.Label();
			this.lbOptionsgebühr = new System.Windows.Forms.Label();
			this.panelSaldo = new System.Windows.Forms.Panel();
			this.lbSaldo = new System.Windows.Forms.Label();
			this.panelSteuersatz = new System.Windows.Forms.Panel();
			this.lbSteuersatzIntGebühr = new System.Windows.Forms.Label();
			this.lbSteuersatzAnzeigenGebühr = new System.Windows.Forms.Label();
			this.lbSteuersatzProvVersand = new System.Windows.Forms.Label();
			this.lbSteuersatzVerkaufspreis = new System.Windows.Forms.Label();
			this.lbSteuersatzKäuferVersandkosten = new System.Windows.Forms.Label();
			this.lbSteuersatzOptionsgebühr = new System.Windows.Forms.Label();
			this.lbSteuersatzProvision = new System.Windows.Forms.Label();
			this.lbSteuersatzSonderertrag = new System.Windows.Forms.Label();
			this.lbSteuersatzAngebotsgebühr = new System.Windows.Forms.Label();
			this.lbSteuersatzEinkaufskosten = new System.Windows.Forms.Label();
			this.lbSteuersatzSonstigeKosten = new System.Windows.Forms.Label();
			this.lbSteuersatzPayPal = new System.Windows.Forms.Label();
			this.lbSteuersatzVersandkosten = new System.Windows.Forms.Label();
			this.lbSteuersatzVerpackung = new System.Windows.Forms.Label();
			this.lbSteuersatz = new System.Windows.Forms.Label();
			this.panelUstSaldo = new System.Windows.Forms.Panel();
			this.lbUstSaldo = new System.Windows.Forms.Label();
			this.lbResult1 = new System.Windows.Forms.Label();
			this.lbResult2 = new System.Windows.Forms.Label();
			this.panelBrutto = new System.Windows.Forms.Panel();
			this.lbIntGebührBrutto = new System.Windows.Forms.Label();
			this.lbGesamtpreisBrutto = new System.Windows.Forms.Label();
			this.lbAnzeigenGebührBrutto = new System.Windows.Forms.Label();
			this.lbSummeVerkaufsgebührenBrutto = new System.Windows.Forms.Label();
			this.lbSummeVerkäuferkostenBrutto = new System.Windows.Forms.Label();
			this.lbProvVersandBrutto = new System.Windows.Forms.Label();
			this.lbPayPalBrutto = new System.Windows.Forms.Label();
			this.lbProvisionBrutto = new System.Windows.Forms.Label();
			this.lbOptionsgebührBrutto = new System.Windows.Forms.Label();
			this.lbAngebotsgebührBrutto = new System.Windows.Forms.Label();
			this.lbSonstigeKostenBrutto = new System.Windows.Forms.Label();
			this.lbVerpackungBrutto = new System.Windows.Forms.Label();
			this.lbVersandkostenBrutto = new System.Windows.Forms.Label();
			this.lbEinkaufskostenBrutto = new System.Windows.Forms.Label();
			this.lbSummeEinnahmenBrutto = new System.Windows.Forms.Label();
			this.lbSonderertragBrutto = new System.Windows.Forms.Label();
			this.lbKäuferVersandkostenBrutto = new System.Windows.Forms.Label();
			this.lbVerkaufspreisBrutto = new System.Windows.Forms.Label();
			this.lbBetragBrutto = new System.Windows.Forms.Label();
			this.panelSaldoBrutto = new System.Windows.Forms.Panel();
			this.lbSaldoBrutto = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.labelFolder = new System.Windows.Forms.Label();
			this.lbCaption = new System.Windows.Forms.Label();
			this.lbFolder = new System.Windows.Forms.Label();
			this.lbHint = new System.Windows.Forms.Label();
			this.panelTable = new System.Windows.Forms.Panel();
			this.lbResult3 = new System.Windows.Forms.Label();
			this.pbSeparator1 = new System.Windows.Forms.PictureBox();
			this.pbSeparator2 = new System.Windows.Forms.PictureBox();
			this.pbSeparator3 = new System.Windows.Forms.PictureBox();
			this.pbSeparator4 = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelUmsatzsteuer.SuspendLayout();
			this.panelPosten.SuspendLayout();
			this.panelNetto.SuspendLayout();
			this.panelSaldo.SuspendLayout();
			this.panelSteuersatz.SuspendLayout();
			this.panelUstSaldo.SuspendLayout();
			this.panelBrutto.SuspendLayout();
			this.panelSaldoBrutto.SuspendLayout();
			this.panelTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator4)).BeginInit();
			this.SuspendLayout();
			// 
			// lbUmsatzsteuer
			// 
			this.lbUmsatzsteuer.BackColor = System.Drawing.SystemColors.Window;
			this.lbUmsatzsteuer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.lbUmsatzsteuer, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUmsatzsteuer, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUmsatzsteuer.Location = new System.Drawing.Point(346, 0);
			this.lbUmsatzsteuer.Name = "lbUmsatzsteuer";
			this.helpProvider1.SetShowHelp(this.lbUmsatzsteuer, true);
			this.lbUmsatzsteuer.Size = new System.Drawing.Size(80, 20);
			this.lbUmsatzsteuer.TabIndex = 2;
			this.lbUmsatzsteuer.Text = "Umsatzsteuer ";
			this.lbUmsatzsteuer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbUmsatzsteuer.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbBetrag
			// 
			this.lbBetrag.BackColor = System.Drawing.SystemColors.Window;
			this.lbBetrag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.lbBetrag, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbBetrag, System.Windows.Forms.HelpNavigator.Topic);
			this.lbBetrag.Location = new System.Drawing.Point(267, 0);
			this.lbBetrag.Name = "lbBetrag";
			this.helpProvider1.SetShowHelp(this.lbBetrag, true);
			this.lbBetrag.Size = new System.Drawing.Size(80, 20);
			this.lbBetrag.TabIndex = 0;
			this.lbBetrag.Text = "Betrag netto ";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbBetrag.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// panelUmsatzsteuer
			// 
			this.panelUmsatzsteuer.BackColor = System.Drawing.SystemColors.Window;
			this.panelUmsatzsteuer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelUmsatzsteuer.Controls.Add(this.lbUStIntGebühr);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstGesamtpreis);
			this.panelUmsatzsteuer.Controls.Add(this.lbUStAnzeigenGebühr);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstVerkaufsgebühren);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstVerkäuferkosten);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstProvVersand);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstAngebotsgebühr);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstSonstigeKosten);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstVerpackung);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstVersandkosten);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstEinkaufskosten);
			this.panelUmsatzsteuer.Controls.Add(this.lbSummeUstEinnahmen);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstVerkaufspreis);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstKäuferVersandkosten);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstOptionsgebühr);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstProvision);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstSonderertrag);
			this.panelUmsatzsteuer.Controls.Add(this.lbUstPayPal);
			this.helpProvider1.SetHelpKeyword(this.panelUmsatzsteuer, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelUmsatzsteuer, System.Windows.Forms.HelpNavigator.Topic);
			this.panelUmsatzsteuer.Location = new System.Drawing.Point(346, 19);
			this.panelUmsatzsteuer.Name = "panelUmsatzsteuer";
			this.helpProvider1.SetShowHelp(this.panelUmsatzsteuer, true);
			this.panelUmsatzsteuer.Size = new System.Drawing.Size(80, 361);
			this.panelUmsatzsteuer.TabIndex = 3;
			this.panelUmsatzsteuer.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbUStIntGebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUStIntGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUStIntGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUStIntGebühr.Location = new System.Drawing.Point(3, 302);
			this.lbUStIntGebühr.Name = "lbUStIntGebühr";
			this.helpProvider1.SetShowHelp(this.lbUStIntGebühr, true);
			this.lbUStIntGebühr.Size = new System.Drawing.Size(71, 13);
			this.lbUStIntGebühr.TabIndex = 17;
			this.lbUStIntGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstGesamtpreis
			// 
			this.lbUstGesamtpreis.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbUstGesamtpreis, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstGesamtpreis, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstGesamtpreis.Location = new System.Drawing.Point(3, 57);
			this.lbUstGesamtpreis.Name = "lbUstGesamtpreis";
			this.helpProvider1.SetShowHelp(this.lbUstGesamtpreis, true);
			this.lbUstGesamtpreis.Size = new System.Drawing.Size(71, 13);
			this.lbUstGesamtpreis.TabIndex = 2;
			this.lbUstGesamtpreis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUStAnzeigenGebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUStAnzeigenGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUStAnzeigenGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUStAnzeigenGebühr.Location = new System.Drawing.Point(3, 288);
			this.lbUStAnzeigenGebühr.Name = "lbUStAnzeigenGebühr";
			this.helpProvider1.SetShowHelp(this.lbUStAnzeigenGebühr, true);
			this.lbUStAnzeigenGebühr.Size = new System.Drawing.Size(71, 13);
			this.lbUStAnzeigenGebühr.TabIndex = 14;
			this.lbUStAnzeigenGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstVerkaufsgebühren
			// 
			this.lbUstVerkaufsgebühren.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbUstVerkaufsgebühren, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstVerkaufsgebühren, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstVerkaufsgebühren.Location = new System.Drawing.Point(3, 336);
			this.lbUstVerkaufsgebühren.Name = "lbUstVerkaufsgebühren";
			this.helpProvider1.SetShowHelp(this.lbUstVerkaufsgebühren, true);
			this.lbUstVerkaufsgebühren.Size = new System.Drawing.Size(71, 13);
			this.lbUstVerkaufsgebühren.TabIndex = 16;
			this.lbUstVerkaufsgebühren.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstVerkäuferkosten
			// 
			this.lbUstVerkäuferkosten.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbUstVerkäuferkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstVerkäuferkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstVerkäuferkosten.Location = new System.Drawing.Point(3, 192);
			this.lbUstVerkäuferkosten.Name = "lbUstVerkäuferkosten";
			this.helpProvider1.SetShowHelp(this.lbUstVerkäuferkosten, true);
			this.lbUstVerkäuferkosten.Size = new System.Drawing.Size(71, 13);
			this.lbUstVerkäuferkosten.TabIndex = 9;
			this.lbUstVerkäuferkosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstProvVersand
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstProvVersand, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstProvVersand, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstProvVersand.Location = new System.Drawing.Point(3, 274);
			this.lbUstProvVersand.Name = "lbUstProvVersand";
			this.helpProvider1.SetShowHelp(this.lbUstProvVersand, true);
			this.lbUstProvVersand.Size = new System.Drawing.Size(71, 13);
			this.lbUstProvVersand.TabIndex = 13;
			this.lbUstProvVersand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstAngebotsgebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstAngebotsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstAngebotsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstAngebotsgebühr.Location = new System.Drawing.Point(3, 232);
			this.lbUstAngebotsgebühr.Name = "lbUstAngebotsgebühr";
			this.helpProvider1.SetShowHelp(this.lbUstAngebotsgebühr, true);
			this.lbUstAngebotsgebühr.Size = new System.Drawing.Size(71, 13);
			this.lbUstAngebotsgebühr.TabIndex = 10;
			this.lbUstAngebotsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstSonstigeKosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstSonstigeKosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstSonstigeKosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstSonstigeKosten.Location = new System.Drawing.Point(3, 172);
			this.lbUstSonstigeKosten.Name = "lbUstSonstigeKosten";
			this.helpProvider1.SetShowHelp(this.lbUstSonstigeKosten, true);
			this.lbUstSonstigeKosten.Size = new System.Drawing.Size(71, 13);
			this.lbUstSonstigeKosten.TabIndex = 8;
			this.lbUstSonstigeKosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstVerpackung
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstVerpackung, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstVerpackung, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstVerpackung.Location = new System.Drawing.Point(3, 158);
			this.lbUstVerpackung.Name = "lbUstVerpackung";
			this.helpProvider1.SetShowHelp(this.lbUstVerpackung, true);
			this.lbUstVerpackung.Size = new System.Drawing.Size(71, 13);
			this.lbUstVerpackung.TabIndex = 7;
			this.lbUstVerpackung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstVersandkosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstVersandkosten.Location = new System.Drawing.Point(3, 144);
			this.lbUstVersandkosten.Name = "lbUstVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbUstVersandkosten, true);
			this.lbUstVersandkosten.Size = new System.Drawing.Size(71, 13);
			this.lbUstVersandkosten.TabIndex = 6;
			this.lbUstVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstEinkaufskosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstEinkaufskosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstEinkaufskosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstEinkaufskosten.Location = new System.Drawing.Point(3, 130);
			this.lbUstEinkaufskosten.Name = "lbUstEinkaufskosten";
			this.helpProvider1.SetShowHelp(this.lbUstEinkaufskosten, true);
			this.lbUstEinkaufskosten.Size = new System.Drawing.Size(71, 13);
			this.lbUstEinkaufskosten.TabIndex = 5;
			this.lbUstEinkaufskosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSummeUstEinnahmen
			// 
			this.lbSummeUstEinnahmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSummeUstEinnahmen.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSummeUstEinnahmen, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeUstEinnahmen, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeUstEinnahmen.Location = new System.Drawing.Point(3, 92);
			this.lbSummeUstEinnahmen.Name = "lbSummeUstEinnahmen";
			this.helpProvider1.SetShowHelp(this.lbSummeUstEinnahmen, true);
			this.lbSummeUstEinnahmen.Size = new System.Drawing.Size(71, 13);
			this.lbSummeUstEinnahmen.TabIndex = 4;
			this.lbSummeUstEinnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstVerkaufspreis
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstVerkaufspreis, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstVerkaufspreis, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstVerkaufspreis.Location = new System.Drawing.Point(3, 22);
			this.lbUstVerkaufspreis.Name = "lbUstVerkaufspreis";
			this.helpProvider1.SetShowHelp(this.lbUstVerkaufspreis, true);
			this.lbUstVerkaufspreis.Size = new System.Drawing.Size(71, 13);
			this.lbUstVerkaufspreis.TabIndex = 0;
			this.lbUstVerkaufspreis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstKäuferVersandkosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstKäuferVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstKäuferVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstKäuferVersandkosten.Location = new System.Drawing.Point(3, 36);
			this.lbUstKäuferVersandkosten.Name = "lbUstKäuferVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbUstKäuferVersandkosten, true);
			this.lbUstKäuferVersandkosten.Size = new System.Drawing.Size(71, 13);
			this.lbUstKäuferVersandkosten.TabIndex = 1;
			this.lbUstKäuferVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstOptionsgebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstOptionsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstOptionsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstOptionsgebühr.Location = new System.Drawing.Point(3, 246);
			this.lbUstOptionsgebühr.Name = "lbUstOptionsgebühr";
			this.helpProvider1.SetShowHelp(this.lbUstOptionsgebühr, true);
			this.lbUstOptionsgebühr.Size = new System.Drawing.Size(71, 13);
			this.lbUstOptionsgebühr.TabIndex = 11;
			this.lbUstOptionsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstProvision
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstProvision, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstProvision, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstProvision.Location = new System.Drawing.Point(3, 260);
			this.lbUstProvision.Name = "lbUstProvision";
			this.helpProvider1.SetShowHelp(this.lbUstProvision, true);
			this.lbUstProvision.Size = new System.Drawing.Size(71, 13);
			this.lbUstProvision.TabIndex = 12;
			this.lbUstProvision.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstSonderertrag
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstSonderertrag, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstSonderertrag, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstSonderertrag.Location = new System.Drawing.Point(3, 71);
			this.lbUstSonderertrag.Name = "lbUstSonderertrag";
			this.helpProvider1.SetShowHelp(this.lbUstSonderertrag, true);
			this.lbUstSonderertrag.Size = new System.Drawing.Size(71, 13);
			this.lbUstSonderertrag.TabIndex = 3;
			this.lbUstSonderertrag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbUstPayPal
			// 
			this.helpProvider1.SetHelpKeyword(this.lbUstPayPal, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstPayPal, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstPayPal.Location = new System.Drawing.Point(3, 316);
			this.lbUstPayPal.Name = "lbUstPayPal";
			this.helpProvider1.SetShowHelp(this.lbUstPayPal, true);
			this.lbUstPayPal.Size = new System.Drawing.Size(71, 13);
			this.lbUstPayPal.TabIndex = 15;
			this.lbUstPayPal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbPosten
			// 
			this.lbPosten.BackColor = System.Drawing.SystemColors.Window;
			this.lbPosten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.lbPosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPosten.Location = new System.Drawing.Point(14, 0);
			this.lbPosten.Name = "lbPosten";
			this.helpProvider1.SetShowHelp(this.lbPosten, true);
			this.lbPosten.Size = new System.Drawing.Size(255, 20);
			this.lbPosten.TabIndex = 0;
			this.lbPosten.Text = "Einnahmen / Ausgaben";
			this.lbPosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbPosten.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// labelCaption
			// 
			this.labelCaption.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelCaption, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.labelCaption, System.Windows.Forms.HelpNavigator.Topic);
			this.labelCaption.Location = new System.Drawing.Point(11, 13);
			this.labelCaption.Name = "labelCaption";
			this.helpProvider1.SetShowHelp(this.labelCaption, true);
			this.labelCaption.Size = new System.Drawing.Size(50, 13);
			this.labelCaption.TabIndex = 0;
			this.labelCaption.Text = "Angebot:";
			this.labelCaption.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbVerkaufserlös
			// 
			this.lbVerkaufserlös.AutoSize = true;
			this.lbVerkaufserlös.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbVerkaufserlös.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbVerkaufserlös, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVerkaufserlös, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVerkaufserlös.Location = new System.Drawing.Point(15, 382);
			this.lbVerkaufserlös.Name = "lbVerkaufserlös";
			this.helpProvider1.SetShowHelp(this.lbVerkaufserlös, true);
			this.lbVerkaufserlös.Size = new System.Drawing.Size(162, 13);
			this.lbVerkaufserlös.TabIndex = 8;
			this.lbVerkaufserlös.Text = "Saldo  =  Einnahmen - Ausgaben";
			this.lbVerkaufserlös.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// buttonClose
			// 
			this.buttonClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonClose, "Berechnung.html#Print");
			this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonClose.Location = new System.Drawing.Point(495, 521);
			this.buttonClose.Name = "buttonClose";
			this.helpProvider1.SetShowHelp(this.buttonClose, true);
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "&Schließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Schließt dieses Fenster");
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// panelPosten
			// 
			this.panelPosten.BackColor = System.Drawing.SystemColors.Window;
			this.panelPosten.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPosten.Controls.Add(this.lbPostenIntGebühr);
			this.panelPosten.Controls.Add(this.lbPostenGesamtpreis);
			this.panelPosten.Controls.Add(this.lbPostenAnzeigenGebühr);
			this.panelPosten.Controls.Add(this.lbVerkaufsgebühren);
			this.panelPosten.Controls.Add(this.lbPostenSummeVerkaufsgebühren);
			this.panelPosten.Controls.Add(this.lbPostenSummeVerkäuferkosten);
			this.panelPosten.Controls.Add(this.lbPostenProvVersand);
			this.panelPosten.Controls.Add(this.lbVerkäuferkosten);
			this.panelPosten.Controls.Add(this.lbEinnahmen);
			this.panelPosten.Controls.Add(this.lbPostenSummeEinnahmen);
			this.panelPosten.Controls.Add(this.lbPostenPayPal);
			this.panelPosten.Controls.Add(this.lbPostenProvision);
			this.panelPosten.Controls.Add(this.lbPostenOptionsgebühr);
			this.panelPosten.Controls.Add(this.lbPostenAngebotsgebühr);
			this.panelPosten.Controls.Add(this.lbPostenSonstigeKosten);
			this.panelPosten.Controls.Add(this.lbPostenVerpackung);
			this.panelPosten.Controls.Add(this.lbPostenVersandkosten);
			this.panelPosten.Controls.Add(this.lbPostenEinkaufskosten);
			this.panelPosten.Controls.Add(this.lbPostenSonderertrag);
			this.panelPosten.Controls.Add(this.lbPostenKäuferVersandkosten);
			this.panelPosten.Controls.Add(this.lbPostenVerkaufspreis);
			this.helpProvider1.SetHelpKeyword(this.panelPosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelPosten, System.Windows.Forms.HelpNavigator.Topic);
			this.panelPosten.Location = new System.Drawing.Point(14, 19);
			this.panelPosten.Name = "panelPosten";
			this.helpProvider1.SetShowHelp(this.panelPosten, true);
			this.panelPosten.Size = new System.Drawing.Size(255, 361);
			this.panelPosten.TabIndex = 1;
			this.panelPosten.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbPostenIntGebühr
			// 
			this.lbPostenIntGebühr.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenIntGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenIntGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenIntGebühr.Location = new System.Drawing.Point(17, 302);
			this.lbPostenIntGebühr.Name = "lbPostenIntGebühr";
			this.helpProvider1.SetShowHelp(this.lbPostenIntGebühr, true);
			this.lbPostenIntGebühr.Size = new System.Drawing.Size(136, 13);
			this.lbPostenIntGebühr.TabIndex = 20;
			this.lbPostenIntGebühr.Text = "eBay Internationale Gebühr";
			this.lbPostenIntGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenGesamtpreis
			// 
			this.lbPostenGesamtpreis.AutoSize = true;
			this.lbPostenGesamtpreis.ForeColor = System.Drawing.Color.MediumBlue;
			this.lbPostenGesamtpreis.Location = new System.Drawing.Point(17, 57);
			this.lbPostenGesamtpreis.Name = "lbPostenGesamtpreis";
			this.lbPostenGesamtpreis.Size = new System.Drawing.Size(197, 13);
			this.lbPostenGesamtpreis.TabIndex = 3;
			this.lbPostenGesamtpreis.Text = "Preis inkl. Versand (Transaktionssumme)";
			// 
			// lbPostenAnzeigenGebühr
			// 
			this.lbPostenAnzeigenGebühr.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenAnzeigenGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenAnzeigenGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenAnzeigenGebühr.Location = new System.Drawing.Point(17, 288);
			this.lbPostenAnzeigenGebühr.Name = "lbPostenAnzeigenGebühr";
			this.helpProvider1.SetShowHelp(this.lbPostenAnzeigenGebühr, true);
			this.lbPostenAnzeigenGebühr.Size = new System.Drawing.Size(131, 13);
			this.lbPostenAnzeigenGebühr.TabIndex = 17;
			this.lbPostenAnzeigenGebühr.Text = "eBay.de Anzeigen Gebühr";
			this.lbPostenAnzeigenGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbVerkaufsgebühren
			// 
			this.lbVerkaufsgebühren.AutoSize = true;
			this.lbVerkaufsgebühren.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbVerkaufsgebühren, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVerkaufsgebühren, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVerkaufsgebühren.Location = new System.Drawing.Point(3, 216);
			this.lbVerkaufsgebühren.Name = "lbVerkaufsgebühren";
			this.helpProvider1.SetShowHelp(this.lbVerkaufsgebühren, true);
			this.lbVerkaufsgebühren.Size = new System.Drawing.Size(148, 13);
			this.lbVerkaufsgebühren.TabIndex = 12;
			this.lbVerkaufsgebühren.Text = "Ausgaben: Verkaufsgebühren";
			this.lbVerkaufsgebühren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenSummeVerkaufsgebühren
			// 
			this.lbPostenSummeVerkaufsgebühren.AutoEllipsis = true;
			this.lbPostenSummeVerkaufsgebühren.AutoSize = true;
			this.lbPostenSummeVerkaufsgebühren.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbPostenSummeVerkaufsgebühren, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenSummeVerkaufsgebühren, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenSummeVerkaufsgebühren.Location = new System.Drawing.Point(17, 336);
			this.lbPostenSummeVerkaufsgebühren.Name = "lbPostenSummeVerkaufsgebühren";
			this.helpProvider1.SetShowHelp(this.lbPostenSummeVerkaufsgebühren, true);
			this.lbPostenSummeVerkaufsgebühren.Size = new System.Drawing.Size(132, 13);
			this.lbPostenSummeVerkaufsgebühren.TabIndex = 19;
			this.lbPostenSummeVerkaufsgebühren.Text = "Summe Verkaufsgebühren";
			this.lbPostenSummeVerkaufsgebühren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenSummeVerkäuferkosten
			// 
			this.lbPostenSummeVerkäuferkosten.AutoEllipsis = true;
			this.lbPostenSummeVerkäuferkosten.AutoSize = true;
			this.lbPostenSummeVerkäuferkosten.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbPostenSummeVerkäuferkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenSummeVerkäuferkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenSummeVerkäuferkosten.Location = new System.Drawing.Point(17, 192);
			this.lbPostenSummeVerkäuferkosten.Name = "lbPostenSummeVerkäuferkosten";
			this.helpProvider1.SetShowHelp(this.lbPostenSummeVerkäuferkosten, true);
			this.lbPostenSummeVerkäuferkosten.Size = new System.Drawing.Size(123, 13);
			this.lbPostenSummeVerkäuferkosten.TabIndex = 11;
			this.lbPostenSummeVerkäuferkosten.Text = "Summe Verkäuferkosten";
			this.lbPostenSummeVerkäuferkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenProvVersand
			// 
			this.lbPostenProvVersand.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenProvVersand, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenProvVersand, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenProvVersand.Location = new System.Drawing.Point(17, 274);
			this.lbPostenProvVersand.Name = "lbPostenProvVersand";
			this.helpProvider1.SetShowHelp(this.lbPostenProvVersand, true);
			this.lbPostenProvVersand.Size = new System.Drawing.Size(142, 13);
			this.lbPostenProvVersand.TabIndex = 16;
			this.lbPostenProvVersand.Text = "Provision auf Versandkosten";
			this.lbPostenProvVersand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbVerkäuferkosten
			// 
			this.lbVerkäuferkosten.AutoSize = true;
			this.lbVerkäuferkosten.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbVerkäuferkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVerkäuferkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVerkäuferkosten.Location = new System.Drawing.Point(1, 114);
			this.lbVerkäuferkosten.Name = "lbVerkäuferkosten";
			this.helpProvider1.SetShowHelp(this.lbVerkäuferkosten, true);
			this.lbVerkäuferkosten.Size = new System.Drawing.Size(139, 13);
			this.lbVerkäuferkosten.TabIndex = 6;
			this.lbVerkäuferkosten.Text = "Ausgaben: Verkäuferkosten";
			this.lbVerkäuferkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEinnahmen
			// 
			this.lbEinnahmen.AutoSize = true;
			this.lbEinnahmen.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbEinnahmen, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbEinnahmen, System.Windows.Forms.HelpNavigator.Topic);
			this.lbEinnahmen.Location = new System.Drawing.Point(1, 6);
			this.lbEinnahmen.Name = "lbEinnahmen";
			this.helpProvider1.SetShowHelp(this.lbEinnahmen, true);
			this.lbEinnahmen.Size = new System.Drawing.Size(63, 13);
			this.lbEinnahmen.TabIndex = 0;
			this.lbEinnahmen.Text = "Einnahmen:";
			this.lbEinnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenSummeEinnahmen
			// 
			this.lbPostenSummeEinnahmen.AutoSize = true;
			this.lbPostenSummeEinnahmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPostenSummeEinnahmen.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbPostenSummeEinnahmen, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenSummeEinnahmen, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenSummeEinnahmen.Location = new System.Drawing.Point(17, 92);
			this.lbPostenSummeEinnahmen.Name = "lbPostenSummeEinnahmen";
			this.helpProvider1.SetShowHelp(this.lbPostenSummeEinnahmen, true);
			this.lbPostenSummeEinnahmen.Size = new System.Drawing.Size(98, 13);
			this.lbPostenSummeEinnahmen.TabIndex = 5;
			this.lbPostenSummeEinnahmen.Text = "Summe Einnahmen";
			this.lbPostenSummeEinnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenPayPal
			// 
			this.lbPostenPayPal.AutoEllipsis = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenPayPal, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenPayPal, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenPayPal.Location = new System.Drawing.Point(17, 316);
			this.lbPostenPayPal.Name = "lbPostenPayPal";
			this.helpProvider1.SetShowHelp(this.lbPostenPayPal, true);
			this.lbPostenPayPal.Size = new System.Drawing.Size(230, 13);
			this.lbPostenPayPal.TabIndex = 18;
			this.lbPostenPayPal.Text = "PayPal Gebühr";
			this.lbPostenPayPal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenProvision
			// 
			this.lbPostenProvision.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenProvision, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenProvision, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenProvision.Location = new System.Drawing.Point(17, 260);
			this.lbPostenProvision.Name = "lbPostenProvision";
			this.helpProvider1.SetShowHelp(this.lbPostenProvision, true);
			this.lbPostenProvision.Size = new System.Drawing.Size(91, 13);
			this.lbPostenProvision.TabIndex = 15;
			this.lbPostenProvision.Text = "Verkaufsprovision";
			this.lbPostenProvision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenOptionsgebühr
			// 
			this.lbPostenOptionsgebühr.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenOptionsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenOptionsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenOptionsgebühr.Location = new System.Drawing.Point(17, 246);
			this.lbPostenOptionsgebühr.Name = "lbPostenOptionsgebühr";
			this.helpProvider1.SetShowHelp(this.lbPostenOptionsgebühr, true);
			this.lbPostenOptionsgebühr.Size = new System.Drawing.Size(76, 13);
			this.lbPostenOptionsgebühr.TabIndex = 14;
			this.lbPostenOptionsgebühr.Text = "Optionsgebühr";
			this.lbPostenOptionsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenAngebotsgebühr
			// 
			this.lbPostenAngebotsgebühr.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenAngebotsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenAngebotsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenAngebotsgebühr.Location = new System.Drawing.Point(17, 232);
			this.lbPostenAngebotsgebühr.Name = "lbPostenAngebotsgebühr";
			this.helpProvider1.SetShowHelp(this.lbPostenAngebotsgebühr, true);
			this.lbPostenAngebotsgebühr.Size = new System.Drawing.Size(85, 13);
			this.lbPostenAngebotsgebühr.TabIndex = 13;
			this.lbPostenAngebotsgebühr.Text = "Angebotsgebühr";
			this.lbPostenAngebotsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenSonstigeKosten
			// 
			this.lbPostenSonstigeKosten.AutoEllipsis = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenSonstigeKosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenSonstigeKosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenSonstigeKosten.Location = new System.Drawing.Point(17, 172);
			this.lbPostenSonstigeKosten.Name = "lbPostenSonstigeKosten";
			this.helpProvider1.SetShowHelp(this.lbPostenSonstigeKosten, true);
			this.lbPostenSonstigeKosten.Size = new System.Drawing.Size(230, 13);
			this.lbPostenSonstigeKosten.TabIndex = 10;
			this.lbPostenSonstigeKosten.Text = "Sonstige Kosten";
			this.lbPostenSonstigeKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenVerpackung
			// 
			this.lbPostenVerpackung.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenVerpackung, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenVerpackung, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenVerpackung.Location = new System.Drawing.Point(17, 158);
			this.lbPostenVerpackung.Name = "lbPostenVerpackung";
			this.helpProvider1.SetShowHelp(this.lbPostenVerpackung, true);
			this.lbPostenVerpackung.Size = new System.Drawing.Size(102, 13);
			this.lbPostenVerpackung.TabIndex = 9;
			this.lbPostenVerpackung.Text = "Verpackungskosten";
			this.lbPostenVerpackung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenVersandkosten
			// 
			this.lbPostenVersandkosten.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenVersandkosten.Location = new System.Drawing.Point(17, 144);
			this.lbPostenVersandkosten.Name = "lbPostenVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbPostenVersandkosten, true);
			this.lbPostenVersandkosten.Size = new System.Drawing.Size(78, 13);
			this.lbPostenVersandkosten.TabIndex = 8;
			this.lbPostenVersandkosten.Text = "Versandkosten";
			this.lbPostenVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenEinkaufskosten
			// 
			this.lbPostenEinkaufskosten.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenEinkaufskosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenEinkaufskosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenEinkaufskosten.Location = new System.Drawing.Point(17, 130);
			this.lbPostenEinkaufskosten.Name = "lbPostenEinkaufskosten";
			this.helpProvider1.SetShowHelp(this.lbPostenEinkaufskosten, true);
			this.lbPostenEinkaufskosten.Size = new System.Drawing.Size(80, 13);
			this.lbPostenEinkaufskosten.TabIndex = 7;
			this.lbPostenEinkaufskosten.Text = "Einkaufskosten";
			this.lbPostenEinkaufskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenSonderertrag
			// 
			this.lbPostenSonderertrag.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenSonderertrag, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenSonderertrag, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenSonderertrag.Location = new System.Drawing.Point(17, 71);
			this.lbPostenSonderertrag.Name = "lbPostenSonderertrag";
			this.helpProvider1.SetShowHelp(this.lbPostenSonderertrag, true);
			this.lbPostenSonderertrag.Size = new System.Drawing.Size(68, 13);
			this.lbPostenSonderertrag.TabIndex = 4;
			this.lbPostenSonderertrag.Text = "Sonderertrag";
			this.lbPostenSonderertrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenKäuferVersandkosten
			// 
			this.lbPostenKäuferVersandkosten.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenKäuferVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenKäuferVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenKäuferVersandkosten.Location = new System.Drawing.Point(17, 36);
			this.lbPostenKäuferVersandkosten.Name = "lbPostenKäuferVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbPostenKäuferVersandkosten, true);
			this.lbPostenKäuferVersandkosten.Size = new System.Drawing.Size(185, 13);
			this.lbPostenKäuferVersandkosten.TabIndex = 2;
			this.lbPostenKäuferVersandkosten.Text = "In Rechnung gestellte Versandkosten";
			this.lbPostenKäuferVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPostenVerkaufspreis
			// 
			this.lbPostenVerkaufspreis.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbPostenVerkaufspreis, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPostenVerkaufspreis, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPostenVerkaufspreis.Location = new System.Drawing.Point(17, 22);
			this.lbPostenVerkaufspreis.Name = "lbPostenVerkaufspreis";
			this.helpProvider1.SetShowHelp(this.lbPostenVerkaufspreis, true);
			this.lbPostenVerkaufspreis.Size = new System.Drawing.Size(71, 13);
			this.lbPostenVerkaufspreis.TabIndex = 1;
			this.lbPostenVerkaufspreis.Text = "Verkaufspreis";
			this.lbPostenVerkaufspreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelNetto
			// 
			this.panelNetto.BackColor = System.Drawing.SystemColors.Window;
			this.panelNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNetto.Controls.Add(this.lbIntGebühr);
			this.panelNetto.Controls.Add(this.lbGesamtpreis);
			this.panelNetto.Controls.Add(this.lbAnzeigenGebühr);
			this.panelNetto.Controls.Add(this.lbSummeVerkaufsgebühren);
			this.panelNetto.Controls.Add(this.lbSummeVerkäuferkosten);
			this.panelNetto.Controls.Add(this.lbProvVersand);
			this.panelNetto.Controls.Add(this.lbVerkaufspreis);
			this.panelNetto.Controls.Add(this.lbKäuferVersandkosten);
			this.panelNetto.Controls.Add(this.lbSummeEinnahmen);
			this.panelNetto.Controls.Add(this.lbSonderertrag);
			this.panelNetto.Controls.Add(this.lbEinkaufskosten);
			this.panelNetto.Controls.Add(this.lbVersandkosten);
			this.panelNetto.Controls.Add(this.lbVerpackung);
			this.panelNetto.Controls.Add(this.lbPayPal);
			this.panelNetto.Controls.Add(this.lbSonstigeKosten);
			this.panelNetto.Controls.Add(this.lbAngebotsgebühr);
			this.panelNetto.Controls.Add(this.lbProvision);
			this.panelNetto.Controls.Add(this.lbOptionsgebühr);
			this.helpProvider1.SetHelpKeyword(this.panelNetto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelNetto, System.Windows.Forms.HelpNavigator.Topic);
			this.panelNetto.Location = new System.Drawing.Point(267, 19);
			this.panelNetto.Name = "panelNetto";
			this.helpProvider1.SetShowHelp(this.panelNetto, true);
			this.panelNetto.Size = new System.Drawing.Size(80, 361);
			this.panelNetto.TabIndex = 1;
			this.panelNetto.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbIntGebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbIntGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbIntGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbIntGebühr.Location = new System.Drawing.Point(3, 302);
			this.lbIntGebühr.Name = "lbIntGebühr";
			this.helpProvider1.SetShowHelp(this.lbIntGebühr, true);
			this.lbIntGebühr.Size = new System.Drawing.Size(71, 13);
			this.lbIntGebühr.TabIndex = 17;
			this.lbIntGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbGesamtpreis
			// 
			this.lbGesamtpreis.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbGesamtpreis, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbGesamtpreis, System.Windows.Forms.HelpNavigator.Topic);
			this.lbGesamtpreis.Location = new System.Drawing.Point(3, 57);
			this.lbGesamtpreis.Name = "lbGesamtpreis";
			this.helpProvider1.SetShowHelp(this.lbGesamtpreis, true);
			this.lbGesamtpreis.Size = new System.Drawing.Size(71, 13);
			this.lbGesamtpreis.TabIndex = 2;
			this.lbGesamtpreis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbAnzeigenGebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbAnzeigenGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbAnzeigenGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbAnzeigenGebühr.Location = new System.Drawing.Point(3, 288);
			this.lbAnzeigenGebühr.Name = "lbAnzeigenGebühr";
			this.helpProvider1.SetShowHelp(this.lbAnzeigenGebühr, true);
			this.lbAnzeigenGebühr.Size = new System.Drawing.Size(71, 13);
			this.lbAnzeigenGebühr.TabIndex = 14;
			this.lbAnzeigenGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSummeVerkaufsgebühren
			// 
			this.lbSummeVerkaufsgebühren.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSummeVerkaufsgebühren, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeVerkaufsgebühren, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeVerkaufsgebühren.Location = new System.Drawing.Point(3, 336);
			this.lbSummeVerkaufsgebühren.Name = "lbSummeVerkaufsgebühren";
			this.helpProvider1.SetShowHelp(this.lbSummeVerkaufsgebühren, true);
			this.lbSummeVerkaufsgebühren.Size = new System.Drawing.Size(71, 13);
			this.lbSummeVerkaufsgebühren.TabIndex = 16;
			this.lbSummeVerkaufsgebühren.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSummeVerkäuferkosten
			// 
			this.lbSummeVerkäuferkosten.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSummeVerkäuferkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeVerkäuferkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeVerkäuferkosten.Location = new System.Drawing.Point(3, 192);
			this.lbSummeVerkäuferkosten.Name = "lbSummeVerkäuferkosten";
			this.helpProvider1.SetShowHelp(this.lbSummeVerkäuferkosten, true);
			this.lbSummeVerkäuferkosten.Size = new System.Drawing.Size(71, 13);
			this.lbSummeVerkäuferkosten.TabIndex = 9;
			this.lbSummeVerkäuferkosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbProvVersand
			// 
			this.helpProvider1.SetHelpKeyword(this.lbProvVersand, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbProvVersand, System.Windows.Forms.HelpNavigator.Topic);
			this.lbProvVersand.Location = new System.Drawing.Point(3, 274);
			this.lbProvVersand.Name = "lbProvVersand";
			this.helpProvider1.SetShowHelp(this.lbProvVersand, true);
			this.lbProvVersand.Size = new System.Drawing.Size(71, 13);
			this.lbProvVersand.TabIndex = 13;
			this.lbProvVersand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbVerkaufspreis
			// 
			this.helpProvider1.SetHelpKeyword(this.lbVerkaufspreis, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVerkaufspreis, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVerkaufspreis.Location = new System.Drawing.Point(3, 22);
			this.lbVerkaufspreis.Name = "lbVerkaufspreis";
			this.helpProvider1.SetShowHelp(this.lbVerkaufspreis, true);
			this.lbVerkaufspreis.Size = new System.Drawing.Size(71, 13);
			this.lbVerkaufspreis.TabIndex = 0;
			this.lbVerkaufspreis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbKäuferVersandkosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbKäuferVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbKäuferVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbKäuferVersandkosten.Location = new System.Drawing.Point(3, 36);
			this.lbKäuferVersandkosten.Name = "lbKäuferVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbKäuferVersandkosten, true);
			this.lbKäuferVersandkosten.Size = new System.Drawing.Size(71, 13);
			this.lbKäuferVersandkosten.TabIndex = 1;
			this.lbKäuferVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSummeEinnahmen
			// 
			this.lbSummeEinnahmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSummeEinnahmen.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSummeEinnahmen, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeEinnahmen, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeEinnahmen.Location = new System.Drawing.Point(3, 92);
			this.lbSummeEinnahmen.Name = "lbSummeEinnahmen";
			this.helpProvider1.SetShowHelp(this.lbSummeEinnahmen, true);
			this.lbSummeEinnahmen.Size = new System.Drawing.Size(71, 13);
			this.lbSummeEinnahmen.TabIndex = 4;
			this.lbSummeEinnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSonderertrag
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSonderertrag, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSonderertrag, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSonderertrag.Location = new System.Drawing.Point(3, 71);
			this.lbSonderertrag.Name = "lbSonderertrag";
			this.helpProvider1.SetShowHelp(this.lbSonderertrag, true);
			this.lbSonderertrag.Size = new System.Drawing.Size(71, 13);
			this.lbSonderertrag.TabIndex = 3;
			this.lbSonderertrag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbEinkaufskosten
			// 
			this.lbEinkaufskosten.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider1.SetHelpKeyword(this.lbEinkaufskosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbEinkaufskosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbEinkaufskosten.Location = new System.Drawing.Point(3, 130);
			this.lbEinkaufskosten.Name = "lbEinkaufskosten";
			this.helpProvider1.SetShowHelp(this.lbEinkaufskosten, true);
			this.lbEinkaufskosten.Size = new System.Drawing.Size(71, 13);
			this.lbEinkaufskosten.TabIndex = 5;
			this.lbEinkaufskosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbVersandkosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVersandkosten.Location = new System.Drawing.Point(3, 144);
			this.lbVersandkosten.Name = "lbVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbVersandkosten, true);
			this.lbVersandkosten.Size = new System.Drawing.Size(71, 13);
			this.lbVersandkosten.TabIndex = 6;
			this.lbVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbVerpackung
			// 
			this.helpProvider1.SetHelpKeyword(this.lbVerpackung, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVerpackung, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVerpackung.Location = new System.Drawing.Point(3, 158);
			this.lbVerpackung.Name = "lbVerpackung";
			this.helpProvider1.SetShowHelp(this.lbVerpackung, true);
			this.lbVerpackung.Size = new System.Drawing.Size(71, 13);
			this.lbVerpackung.TabIndex = 7;
			this.lbVerpackung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbPayPal
			// 
			this.helpProvider1.SetHelpKeyword(this.lbPayPal, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPayPal, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPayPal.Location = new System.Drawing.Point(3, 316);
			this.lbPayPal.Name = "lbPayPal";
			this.helpProvider1.SetShowHelp(this.lbPayPal, true);
			this.lbPayPal.Size = new System.Drawing.Size(71, 13);
			this.lbPayPal.TabIndex = 15;
			this.lbPayPal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSonstigeKosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSonstigeKosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSonstigeKosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSonstigeKosten.Location = new System.Drawing.Point(3, 172);
			this.lbSonstigeKosten.Name = "lbSonstigeKosten";
			this.helpProvider1.SetShowHelp(this.lbSonstigeKosten, true);
			this.lbSonstigeKosten.Size = new System.Drawing.Size(71, 13);
			this.lbSonstigeKosten.TabIndex = 8;
			this.lbSonstigeKosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbAngebotsgebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbAngebotsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbAngebotsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbAngebotsgebühr.Location = new System.Drawing.Point(3, 232);
			this.lbAngebotsgebühr.Name = "lbAngebotsgebühr";
			this.helpProvider1.SetShowHelp(this.lbAngebotsgebühr, true);
			this.lbAngebotsgebühr.Size = new System.Drawing.Size(71, 13);
			this.lbAngebotsgebühr.TabIndex = 10;
			this.lbAngebotsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbProvision
			// 
			this.helpProvider1.SetHelpKeyword(this.lbProvision, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbProvision, System.Windows.Forms.HelpNavigator.Topic);
			this.lbProvision.Location = new System.Drawing.Point(3, 260);
			this.lbProvision.Name = "lbProvision";
			this.helpProvider1.SetShowHelp(this.lbProvision, true);
			this.lbProvision.Size = new System.Drawing.Size(71, 13);
			this.lbProvision.TabIndex = 12;
			this.lbProvision.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbOptionsgebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbOptionsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbOptionsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbOptionsgebühr.Location = new System.Drawing.Point(3, 246);
			this.lbOptionsgebühr.Name = "lbOptionsgebühr";
			this.helpProvider1.SetShowHelp(this.lbOptionsgebühr, true);
			this.lbOptionsgebühr.Size = new System.Drawing.Size(71, 13);
			this.lbOptionsgebühr.TabIndex = 11;
			this.lbOptionsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelSaldo
			// 
			this.panelSaldo.BackColor = System.Drawing.SystemColors.Window;
			this.panelSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSaldo.Controls.Add(this.lbSaldo);
			this.helpProvider1.SetHelpKeyword(this.panelSaldo, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelSaldo, System.Windows.Forms.HelpNavigator.Topic);
			this.panelSaldo.Location = new System.Drawing.Point(268, 378);
			this.panelSaldo.Name = "panelSaldo";
			this.helpProvider1.SetShowHelp(this.panelSaldo, true);
			this.panelSaldo.Size = new System.Drawing.Size(79, 21);
			this.panelSaldo.TabIndex = 9;
			this.panelSaldo.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbSaldo
			// 
			this.lbSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSaldo.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSaldo, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSaldo, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSaldo.Location = new System.Drawing.Point(3, 3);
			this.lbSaldo.Name = "lbSaldo";
			this.helpProvider1.SetShowHelp(this.lbSaldo, true);
			this.lbSaldo.Size = new System.Drawing.Size(71, 13);
			this.lbSaldo.TabIndex = 0;
			this.lbSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelSteuersatz
			// 
			this.panelSteuersatz.BackColor = System.Drawing.SystemColors.Window;
			this.panelSteuersatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzIntGebühr);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzAnzeigenGebühr);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzProvVersand);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzVerkaufspreis);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzKäuferVersandkosten);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzOptionsgebühr);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzProvision);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzSonderertrag);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzAngebotsgebühr);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzEinkaufskosten);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzSonstigeKosten);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzPayPal);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzVersandkosten);
			this.panelSteuersatz.Controls.Add(this.lbSteuersatzVerpackung);
			this.helpProvider1.SetHelpKeyword(this.panelSteuersatz, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelSteuersatz, System.Windows.Forms.HelpNavigator.Topic);
			this.panelSteuersatz.Location = new System.Drawing.Point(502, 19);
			this.panelSteuersatz.Name = "panelSteuersatz";
			this.helpProvider1.SetShowHelp(this.panelSteuersatz, true);
			this.panelSteuersatz.Size = new System.Drawing.Size(67, 361);
			this.panelSteuersatz.TabIndex = 7;
			this.panelSteuersatz.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbSteuersatzIntGebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzIntGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzIntGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzIntGebühr.Location = new System.Drawing.Point(3, 302);
			this.lbSteuersatzIntGebühr.Name = "lbSteuersatzIntGebühr";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzIntGebühr, true);
			this.lbSteuersatzIntGebühr.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzIntGebühr.TabIndex = 13;
			this.lbSteuersatzIntGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzAnzeigenGebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzAnzeigenGebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzAnzeigenGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzAnzeigenGebühr.Location = new System.Drawing.Point(3, 288);
			this.lbSteuersatzAnzeigenGebühr.Name = "lbSteuersatzAnzeigenGebühr";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzAnzeigenGebühr, true);
			this.lbSteuersatzAnzeigenGebühr.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzAnzeigenGebühr.TabIndex = 11;
			this.lbSteuersatzAnzeigenGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzProvVersand
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzProvVersand, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzProvVersand, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzProvVersand.Location = new System.Drawing.Point(3, 274);
			this.lbSteuersatzProvVersand.Name = "lbSteuersatzProvVersand";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzProvVersand, true);
			this.lbSteuersatzProvVersand.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzProvVersand.TabIndex = 10;
			this.lbSteuersatzProvVersand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzVerkaufspreis
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzVerkaufspreis, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzVerkaufspreis, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzVerkaufspreis.Location = new System.Drawing.Point(3, 22);
			this.lbSteuersatzVerkaufspreis.Name = "lbSteuersatzVerkaufspreis";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzVerkaufspreis, true);
			this.lbSteuersatzVerkaufspreis.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzVerkaufspreis.TabIndex = 0;
			this.lbSteuersatzVerkaufspreis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzKäuferVersandkosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzKäuferVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzKäuferVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzKäuferVersandkosten.Location = new System.Drawing.Point(3, 36);
			this.lbSteuersatzKäuferVersandkosten.Name = "lbSteuersatzKäuferVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzKäuferVersandkosten, true);
			this.lbSteuersatzKäuferVersandkosten.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzKäuferVersandkosten.TabIndex = 1;
			this.lbSteuersatzKäuferVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzOptionsgebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzOptionsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzOptionsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzOptionsgebühr.Location = new System.Drawing.Point(3, 246);
			this.lbSteuersatzOptionsgebühr.Name = "lbSteuersatzOptionsgebühr";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzOptionsgebühr, true);
			this.lbSteuersatzOptionsgebühr.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzOptionsgebühr.TabIndex = 8;
			this.lbSteuersatzOptionsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzProvision
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzProvision, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzProvision, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzProvision.Location = new System.Drawing.Point(3, 260);
			this.lbSteuersatzProvision.Name = "lbSteuersatzProvision";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzProvision, true);
			this.lbSteuersatzProvision.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzProvision.TabIndex = 9;
			this.lbSteuersatzProvision.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzSonderertrag
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzSonderertrag, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzSonderertrag, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzSonderertrag.Location = new System.Drawing.Point(3, 71);
			this.lbSteuersatzSonderertrag.Name = "lbSteuersatzSonderertrag";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzSonderertrag, true);
			this.lbSteuersatzSonderertrag.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzSonderertrag.TabIndex = 2;
			this.lbSteuersatzSonderertrag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzAngebotsgebühr
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzAngebotsgebühr, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzAngebotsgebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzAngebotsgebühr.Location = new System.Drawing.Point(3, 232);
			this.lbSteuersatzAngebotsgebühr.Name = "lbSteuersatzAngebotsgebühr";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzAngebotsgebühr, true);
			this.lbSteuersatzAngebotsgebühr.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzAngebotsgebühr.TabIndex = 7;
			this.lbSteuersatzAngebotsgebühr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzEinkaufskosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzEinkaufskosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzEinkaufskosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzEinkaufskosten.Location = new System.Drawing.Point(3, 130);
			this.lbSteuersatzEinkaufskosten.Name = "lbSteuersatzEinkaufskosten";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzEinkaufskosten, true);
			this.lbSteuersatzEinkaufskosten.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzEinkaufskosten.TabIndex = 3;
			this.lbSteuersatzEinkaufskosten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzSonstigeKosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzSonstigeKosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzSonstigeKosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzSonstigeKosten.Location = new System.Drawing.Point(3, 172);
			this.lbSteuersatzSonstigeKosten.Name = "lbSteuersatzSonstigeKosten";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzSonstigeKosten, true);
			this.lbSteuersatzSonstigeKosten.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzSonstigeKosten.TabIndex = 6;
			this.lbSteuersatzSonstigeKosten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzPayPal
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzPayPal, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzPayPal, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzPayPal.Location = new System.Drawing.Point(3, 316);
			this.lbSteuersatzPayPal.Name = "lbSteuersatzPayPal";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzPayPal, true);
			this.lbSteuersatzPayPal.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzPayPal.TabIndex = 12;
			this.lbSteuersatzPayPal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzVersandkosten
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzVersandkosten, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzVersandkosten.Location = new System.Drawing.Point(3, 144);
			this.lbSteuersatzVersandkosten.Name = "lbSteuersatzVersandkosten";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzVersandkosten, true);
			this.lbSteuersatzVersandkosten.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzVersandkosten.TabIndex = 4;
			this.lbSteuersatzVersandkosten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatzVerpackung
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatzVerpackung, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatzVerpackung, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatzVerpackung.Location = new System.Drawing.Point(3, 158);
			this.lbSteuersatzVerpackung.Name = "lbSteuersatzVerpackung";
			this.helpProvider1.SetShowHelp(this.lbSteuersatzVerpackung, true);
			this.lbSteuersatzVerpackung.Size = new System.Drawing.Size(60, 13);
			this.lbSteuersatzVerpackung.TabIndex = 5;
			this.lbSteuersatzVerpackung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbSteuersatz
			// 
			this.lbSteuersatz.BackColor = System.Drawing.SystemColors.Window;
			this.lbSteuersatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.lbSteuersatz, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSteuersatz, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSteuersatz.Location = new System.Drawing.Point(502, 0);
			this.lbSteuersatz.Name = "lbSteuersatz";
			this.helpProvider1.SetShowHelp(this.lbSteuersatz, true);
			this.lbSteuersatz.Size = new System.Drawing.Size(67, 20);
			this.lbSteuersatz.TabIndex = 6;
			this.lbSteuersatz.Text = "Steuersatz";
			this.lbSteuersatz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbSteuersatz.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// panelUstSaldo
			// 
			this.panelUstSaldo.BackColor = System.Drawing.SystemColors.Window;
			this.panelUstSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelUstSaldo.Controls.Add(this.lbUstSaldo);
			this.helpProvider1.SetHelpKeyword(this.panelUstSaldo, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelUstSaldo, System.Windows.Forms.HelpNavigator.Topic);
			this.panelUstSaldo.Location = new System.Drawing.Point(346, 378);
			this.panelUstSaldo.Name = "panelUstSaldo";
			this.helpProvider1.SetShowHelp(this.panelUstSaldo, true);
			this.panelUstSaldo.Size = new System.Drawing.Size(80, 21);
			this.panelUstSaldo.TabIndex = 10;
			this.panelUstSaldo.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbUstSaldo
			// 
			this.lbUstSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbUstSaldo.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbUstSaldo, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbUstSaldo, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUstSaldo.Location = new System.Drawing.Point(3, 3);
			this.lbUstSaldo.Name = "lbUstSaldo";
			this.helpProvider1.SetShowHelp(this.lbUstSaldo, true);
			this.lbUstSaldo.Size = new System.Drawing.Size(71, 13);
			this.lbUstSaldo.TabIndex = 0;
			this.lbUstSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbResult1
			// 
			this.lbResult1.AutoSize = true;
			this.lbResult1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbResult1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.helpProvider1.SetHelpKeyword(this.lbResult1, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbResult1, System.Windows.Forms.HelpNavigator.Topic);
			this.lbResult1.Location = new System.Drawing.Point(15, 472);
			this.lbResult1.Name = "lbResult1";
			this.helpProvider1.SetShowHelp(this.lbResult1, true);
			this.lbResult1.Size = new System.Drawing.Size(196, 13);
			this.lbResult1.TabIndex = 1;
			this.lbResult1.Text = "Umsatzrendite = Verkaufserlös / Umsatz";
			this.lbResult1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbResult2
			// 
			this.lbResult2.AutoSize = true;
			this.lbResult2.BackColor = System.Drawing.SystemColors.ControlLight;
			this.lbResult2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbResult2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.helpProvider1.SetHelpKeyword(this.lbResult2, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbResult2, System.Windows.Forms.HelpNavigator.Topic);
			this.lbResult2.Location = new System.Drawing.Point(15, 486);
			this.lbResult2.Name = "lbResult2";
			this.helpProvider1.SetShowHelp(this.lbResult2, true);
			this.lbResult2.Size = new System.Drawing.Size(57, 13);
			this.lbResult2.TabIndex = 2;
			this.lbResult2.Text = "    rendite2";
			this.lbResult2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// panelBrutto
			// 
			this.panelBrutto.BackColor = System.Drawing.SystemColors.Window;
			this.panelBrutto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBrutto.Controls.Add(this.lbIntGebührBrutto);
			this.panelBrutto.Controls.Add(this.lbGesamtpreisBrutto);
			this.panelBrutto.Controls.Add(this.lbAnzeigenGebührBrutto);
			this.panelBrutto.Controls.Add(this.lbSummeVerkaufsgebührenBrutto);
			this.panelBrutto.Controls.Add(this.lbSummeVerkäuferkostenBrutto);
			this.panelBrutto.Controls.Add(this.lbProvVersandBrutto);
			this.panelBrutto.Controls.Add(this.lbPayPalBrutto);
			this.panelBrutto.Controls.Add(this.lbProvisionBrutto);
			this.panelBrutto.Controls.Add(this.lbOptionsgebührBrutto);
			this.panelBrutto.Controls.Add(this.lbAngebotsgebührBrutto);
			this.panelBrutto.Controls.Add(this.lbSonstigeKostenBrutto);
			this.panelBrutto.Controls.Add(this.lbVerpackungBrutto);
			this.panelBrutto.Controls.Add(this.lbVersandkostenBrutto);
			this.panelBrutto.Controls.Add(this.lbEinkaufskostenBrutto);
			this.panelBrutto.Controls.Add(this.lbSummeEinnahmenBrutto);
			this.panelBrutto.Controls.Add(this.lbSonderertragBrutto);
			this.panelBrutto.Controls.Add(this.lbKäuferVersandkostenBrutto);
			this.panelBrutto.Controls.Add(this.lbVerkaufspreisBrutto);
			this.helpProvider1.SetHelpKeyword(this.panelBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.panelBrutto.Location = new System.Drawing.Point(424, 19);
			this.panelBrutto.Name = "panelBrutto";
			this.helpProvider1.SetShowHelp(this.panelBrutto, true);
			this.panelBrutto.Size = new System.Drawing.Size(80, 361);
			this.panelBrutto.TabIndex = 5;
			this.panelBrutto.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbIntGebührBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbIntGebührBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbIntGebührBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbIntGebührBrutto.Location = new System.Drawing.Point(3, 302);
			this.lbIntGebührBrutto.Name = "lbIntGebührBrutto";
			this.helpProvider1.SetShowHelp(this.lbIntGebührBrutto, true);
			this.lbIntGebührBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbIntGebührBrutto.TabIndex = 17;
			this.lbIntGebührBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbGesamtpreisBrutto
			// 
			this.lbGesamtpreisBrutto.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbGesamtpreisBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbGesamtpreisBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbGesamtpreisBrutto.Location = new System.Drawing.Point(3, 57);
			this.lbGesamtpreisBrutto.Name = "lbGesamtpreisBrutto";
			this.helpProvider1.SetShowHelp(this.lbGesamtpreisBrutto, true);
			this.lbGesamtpreisBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbGesamtpreisBrutto.TabIndex = 2;
			this.lbGesamtpreisBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbAnzeigenGebührBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbAnzeigenGebührBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbAnzeigenGebührBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbAnzeigenGebührBrutto.Location = new System.Drawing.Point(3, 288);
			this.lbAnzeigenGebührBrutto.Name = "lbAnzeigenGebührBrutto";
			this.helpProvider1.SetShowHelp(this.lbAnzeigenGebührBrutto, true);
			this.lbAnzeigenGebührBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbAnzeigenGebührBrutto.TabIndex = 14;
			this.lbAnzeigenGebührBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSummeVerkaufsgebührenBrutto
			// 
			this.lbSummeVerkaufsgebührenBrutto.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSummeVerkaufsgebührenBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeVerkaufsgebührenBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeVerkaufsgebührenBrutto.Location = new System.Drawing.Point(3, 336);
			this.lbSummeVerkaufsgebührenBrutto.Name = "lbSummeVerkaufsgebührenBrutto";
			this.helpProvider1.SetShowHelp(this.lbSummeVerkaufsgebührenBrutto, true);
			this.lbSummeVerkaufsgebührenBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbSummeVerkaufsgebührenBrutto.TabIndex = 16;
			this.lbSummeVerkaufsgebührenBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSummeVerkäuferkostenBrutto
			// 
			this.lbSummeVerkäuferkostenBrutto.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSummeVerkäuferkostenBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeVerkäuferkostenBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeVerkäuferkostenBrutto.Location = new System.Drawing.Point(3, 192);
			this.lbSummeVerkäuferkostenBrutto.Name = "lbSummeVerkäuferkostenBrutto";
			this.helpProvider1.SetShowHelp(this.lbSummeVerkäuferkostenBrutto, true);
			this.lbSummeVerkäuferkostenBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbSummeVerkäuferkostenBrutto.TabIndex = 9;
			this.lbSummeVerkäuferkostenBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbProvVersandBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbProvVersandBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbProvVersandBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbProvVersandBrutto.Location = new System.Drawing.Point(3, 274);
			this.lbProvVersandBrutto.Name = "lbProvVersandBrutto";
			this.helpProvider1.SetShowHelp(this.lbProvVersandBrutto, true);
			this.lbProvVersandBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbProvVersandBrutto.TabIndex = 13;
			this.lbProvVersandBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbPayPalBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbPayPalBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbPayPalBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbPayPalBrutto.Location = new System.Drawing.Point(3, 316);
			this.lbPayPalBrutto.Name = "lbPayPalBrutto";
			this.helpProvider1.SetShowHelp(this.lbPayPalBrutto, true);
			this.lbPayPalBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbPayPalBrutto.TabIndex = 15;
			this.lbPayPalBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbProvisionBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbProvisionBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbProvisionBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbProvisionBrutto.Location = new System.Drawing.Point(3, 260);
			this.lbProvisionBrutto.Name = "lbProvisionBrutto";
			this.helpProvider1.SetShowHelp(this.lbProvisionBrutto, true);
			this.lbProvisionBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbProvisionBrutto.TabIndex = 12;
			this.lbProvisionBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbOptionsgebührBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbOptionsgebührBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbOptionsgebührBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbOptionsgebührBrutto.Location = new System.Drawing.Point(3, 246);
			this.lbOptionsgebührBrutto.Name = "lbOptionsgebührBrutto";
			this.helpProvider1.SetShowHelp(this.lbOptionsgebührBrutto, true);
			this.lbOptionsgebührBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbOptionsgebührBrutto.TabIndex = 11;
			this.lbOptionsgebührBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbAngebotsgebührBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbAngebotsgebührBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbAngebotsgebührBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbAngebotsgebührBrutto.Location = new System.Drawing.Point(3, 232);
			this.lbAngebotsgebührBrutto.Name = "lbAngebotsgebührBrutto";
			this.helpProvider1.SetShowHelp(this.lbAngebotsgebührBrutto, true);
			this.lbAngebotsgebührBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbAngebotsgebührBrutto.TabIndex = 10;
			this.lbAngebotsgebührBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSonstigeKostenBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSonstigeKostenBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSonstigeKostenBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSonstigeKostenBrutto.Location = new System.Drawing.Point(3, 172);
			this.lbSonstigeKostenBrutto.Name = "lbSonstigeKostenBrutto";
			this.helpProvider1.SetShowHelp(this.lbSonstigeKostenBrutto, true);
			this.lbSonstigeKostenBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbSonstigeKostenBrutto.TabIndex = 8;
			this.lbSonstigeKostenBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbVerpackungBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbVerpackungBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVerpackungBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVerpackungBrutto.Location = new System.Drawing.Point(3, 158);
			this.lbVerpackungBrutto.Name = "lbVerpackungBrutto";
			this.helpProvider1.SetShowHelp(this.lbVerpackungBrutto, true);
			this.lbVerpackungBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbVerpackungBrutto.TabIndex = 7;
			this.lbVerpackungBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbVersandkostenBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbVersandkostenBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVersandkostenBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVersandkostenBrutto.Location = new System.Drawing.Point(3, 144);
			this.lbVersandkostenBrutto.Name = "lbVersandkostenBrutto";
			this.helpProvider1.SetShowHelp(this.lbVersandkostenBrutto, true);
			this.lbVersandkostenBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbVersandkostenBrutto.TabIndex = 6;
			this.lbVersandkostenBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbEinkaufskostenBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbEinkaufskostenBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbEinkaufskostenBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbEinkaufskostenBrutto.Location = new System.Drawing.Point(3, 130);
			this.lbEinkaufskostenBrutto.Name = "lbEinkaufskostenBrutto";
			this.helpProvider1.SetShowHelp(this.lbEinkaufskostenBrutto, true);
			this.lbEinkaufskostenBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbEinkaufskostenBrutto.TabIndex = 5;
			this.lbEinkaufskostenBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSummeEinnahmenBrutto
			// 
			this.lbSummeEinnahmenBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSummeEinnahmenBrutto.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSummeEinnahmenBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeEinnahmenBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeEinnahmenBrutto.Location = new System.Drawing.Point(3, 92);
			this.lbSummeEinnahmenBrutto.Name = "lbSummeEinnahmenBrutto";
			this.helpProvider1.SetShowHelp(this.lbSummeEinnahmenBrutto, true);
			this.lbSummeEinnahmenBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbSummeEinnahmenBrutto.TabIndex = 4;
			this.lbSummeEinnahmenBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSonderertragBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbSonderertragBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSonderertragBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSonderertragBrutto.Location = new System.Drawing.Point(3, 71);
			this.lbSonderertragBrutto.Name = "lbSonderertragBrutto";
			this.helpProvider1.SetShowHelp(this.lbSonderertragBrutto, true);
			this.lbSonderertragBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbSonderertragBrutto.TabIndex = 3;
			this.lbSonderertragBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbKäuferVersandkostenBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbKäuferVersandkostenBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbKäuferVersandkostenBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbKäuferVersandkostenBrutto.Location = new System.Drawing.Point(3, 36);
			this.lbKäuferVersandkostenBrutto.Name = "lbKäuferVersandkostenBrutto";
			this.helpProvider1.SetShowHelp(this.lbKäuferVersandkostenBrutto, true);
			this.lbKäuferVersandkostenBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbKäuferVersandkostenBrutto.TabIndex = 1;
			this.lbKäuferVersandkostenBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbVerkaufspreisBrutto
			// 
			this.helpProvider1.SetHelpKeyword(this.lbVerkaufspreisBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbVerkaufspreisBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbVerkaufspreisBrutto.Location = new System.Drawing.Point(3, 22);
			this.lbVerkaufspreisBrutto.Name = "lbVerkaufspreisBrutto";
			this.helpProvider1.SetShowHelp(this.lbVerkaufspreisBrutto, true);
			this.lbVerkaufspreisBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbVerkaufspreisBrutto.TabIndex = 0;
			this.lbVerkaufspreisBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbBetragBrutto
			// 
			this.lbBetragBrutto.BackColor = System.Drawing.SystemColors.Window;
			this.lbBetragBrutto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.lbBetragBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbBetragBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbBetragBrutto.Location = new System.Drawing.Point(424, 0);
			this.lbBetragBrutto.Name = "lbBetragBrutto";
			this.helpProvider1.SetShowHelp(this.lbBetragBrutto, true);
			this.lbBetragBrutto.Size = new System.Drawing.Size(80, 20);
			this.lbBetragBrutto.TabIndex = 4;
			this.lbBetragBrutto.Text = "Betrag brutto ";
			this.lbBetragBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbBetragBrutto.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// panelSaldoBrutto
			// 
			this.panelSaldoBrutto.BackColor = System.Drawing.SystemColors.Window;
			this.panelSaldoBrutto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSaldoBrutto.Controls.Add(this.lbSaldoBrutto);
			this.helpProvider1.SetHelpKeyword(this.panelSaldoBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelSaldoBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.panelSaldoBrutto.Location = new System.Drawing.Point(424, 378);
			this.panelSaldoBrutto.Name = "panelSaldoBrutto";
			this.helpProvider1.SetShowHelp(this.panelSaldoBrutto, true);
			this.panelSaldoBrutto.Size = new System.Drawing.Size(80, 21);
			this.panelSaldoBrutto.TabIndex = 11;
			this.panelSaldoBrutto.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbSaldoBrutto
			// 
			this.lbSaldoBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSaldoBrutto.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSaldoBrutto, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbSaldoBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSaldoBrutto.Location = new System.Drawing.Point(3, 3);
			this.lbSaldoBrutto.Name = "lbSaldoBrutto";
			this.helpProvider1.SetShowHelp(this.lbSaldoBrutto, true);
			this.lbSaldoBrutto.Size = new System.Drawing.Size(71, 13);
			this.lbSaldoBrutto.TabIndex = 0;
			this.lbSaldoBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// buttonPrint
			// 
			this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonPrint, "Berechnung.html#Print");
			this.helpProvider1.SetHelpNavigator(this.buttonPrint, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonPrint.Location = new System.Drawing.Point(414, 521);
			this.buttonPrint.Name = "buttonPrint";
			this.helpProvider1.SetShowHelp(this.buttonPrint, true);
			this.buttonPrint.Size = new System.Drawing.Size(75, 23);
			this.buttonPrint.TabIndex = 4;
			this.buttonPrint.Text = "&Drucken...";
			this.toolTip1.SetToolTip(this.buttonPrint, "Druckt diese Berechnungstabelle");
			this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			this.buttonPrint.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// labelFolder
			// 
			this.labelFolder.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelFolder, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.labelFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.labelFolder.Location = new System.Drawing.Point(11, 29);
			this.labelFolder.Name = "labelFolder";
			this.helpProvider1.SetShowHelp(this.labelFolder, true);
			this.labelFolder.Size = new System.Drawing.Size(42, 13);
			this.labelFolder.TabIndex = 2;
			this.labelFolder.Text = "Ordner:";
			this.labelFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbCaption
			// 
			this.lbCaption.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbCaption, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbCaption, System.Windows.Forms.HelpNavigator.Topic);
			this.lbCaption.Location = new System.Drawing.Point(60, 13);
			this.lbCaption.Name = "lbCaption";
			this.helpProvider1.SetShowHelp(this.lbCaption, true);
			this.lbCaption.Size = new System.Drawing.Size(50, 13);
			this.lbCaption.TabIndex = 1;
			this.lbCaption.Text = "Angebot:";
			this.lbCaption.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbFolder
			// 
			this.lbFolder.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbFolder, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.lbFolder.Location = new System.Drawing.Point(60, 29);
			this.lbFolder.Name = "lbFolder";
			this.helpProvider1.SetShowHelp(this.lbFolder, true);
			this.lbFolder.Size = new System.Drawing.Size(42, 13);
			this.lbFolder.TabIndex = 3;
			this.lbFolder.Text = "Ordner:";
			this.lbFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.panelSaldoBrutto_HelpRequested);
			// 
			// lbHint
			// 
			this.lbHint.AutoSize = true;
			this.lbHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.helpProvider1.SetHelpKeyword(this.lbHint, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbHint, System.Windows.Forms.HelpNavigator.Topic);
			this.lbHint.Location = new System.Drawing.Point(15, 412);
			this.lbHint.Name = "lbHint";
			this.helpProvider1.SetShowHelp(this.lbHint, true);
			this.lbHint.Size = new System.Drawing.Size(0, 13);
			this.lbHint.TabIndex = 0;
			// 
			// panelTable
			// 
			this.panelTable.Controls.Add(this.lbUmsatzsteuer);
			this.panelTable.Controls.Add(this.panelUmsatzsteuer);
			this.panelTable.Controls.Add(this.panelUstSaldo);
			this.panelTable.Controls.Add(this.panelPosten);
			this.panelTable.Controls.Add(this.panelNetto);
			this.panelTable.Controls.Add(this.panelSaldo);
			this.panelTable.Controls.Add(this.lbBetragBrutto);
			this.panelTable.Controls.Add(this.panelBrutto);
			this.panelTable.Controls.Add(this.panelSaldoBrutto);
			this.panelTable.Controls.Add(this.lbVerkaufserlös);
			this.panelTable.Controls.Add(this.lbPosten);
			this.panelTable.Controls.Add(this.lbBetrag);
			this.panelTable.Controls.Add(this.lbSteuersatz);
			this.panelTable.Controls.Add(this.panelSteuersatz);
			this.helpProvider1.SetHelpKeyword(this.panelTable, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.panelTable, System.Windows.Forms.HelpNavigator.Topic);
			this.panelTable.Location = new System.Drawing.Point(0, 53);
			this.panelTable.Name = "panelTable";
			this.helpProvider1.SetShowHelp(this.panelTable, true);
			this.panelTable.Size = new System.Drawing.Size(586, 399);
			this.panelTable.TabIndex = 4;
			// 
			// lbResult3
			// 
			this.lbResult3.AutoSize = true;
			this.lbResult3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbResult3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.helpProvider1.SetHelpKeyword(this.lbResult3, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this.lbResult3, System.Windows.Forms.HelpNavigator.Topic);
			this.lbResult3.Location = new System.Drawing.Point(15, 500);
			this.lbResult3.Name = "lbResult3";
			this.helpProvider1.SetShowHelp(this.lbResult3, true);
			this.lbResult3.Size = new System.Drawing.Size(138, 13);
			this.lbResult3.TabIndex = 3;
			this.lbResult3.Text = "Gebührenanteil von Umsatz";
			// 
			// pbSeparator1
			// 
			this.helpProvider1.SetHelpNavigator(this.pbSeparator1, System.Windows.Forms.HelpNavigator.Topic);
			this.pbSeparator1.Image = ((System.Drawing.Image)(resources.GetObject("pbSeparator1.Image")));
			this.pbSeparator1.Location = new System.Drawing.Point(35, 126);
			this.pbSeparator1.Name = "pbSeparator1";
			this.helpProvider1.SetShowHelp(this.pbSeparator1, true);
			this.pbSeparator1.Size = new System.Drawing.Size(469, 1);
			this.pbSeparator1.TabIndex = 22;
			this.pbSeparator1.TabStop = false;
			// 
			// pbSeparator2
			// 
			this.helpProvider1.SetHelpNavigator(this.pbSeparator2, System.Windows.Forms.HelpNavigator.Topic);
			this.pbSeparator2.Image = ((System.Drawing.Image)(resources.GetObject("pbSeparator2.Image")));
			this.pbSeparator2.Location = new System.Drawing.Point(35, 161);
			this.pbSeparator2.Name = "pbSeparator2";
			this.helpProvider1.SetShowHelp(this.pbSeparator2, true);
			this.pbSeparator2.Size = new System.Drawing.Size(469, 1);
			this.pbSeparator2.TabIndex = 23;
			this.pbSeparator2.TabStop = false;
			// 
			// pbSeparator3
			// 
			this.helpProvider1.SetHelpNavigator(this.pbSeparator3, System.Windows.Forms.HelpNavigator.Topic);
			this.pbSeparator3.Image = ((System.Drawing.Image)(resources.GetObject("pbSeparator3.Image")));
			this.pbSeparator3.Location = new System.Drawing.Point(35, 261);
			this.pbSeparator3.Name = "pbSeparator3";
			this.helpProvider1.SetShowHelp(this.pbSeparator3, true);
			this.pbSeparator3.Size = new System.Drawing.Size(469, 1);
			this.pbSeparator3.TabIndex = 24;
			this.pbSeparator3.TabStop = false;
			// 
			// pbSeparator4
			// 
			this.helpProvider1.SetHelpNavigator(this.pbSeparator4, System.Windows.Forms.HelpNavigator.Topic);
			this.pbSeparator4.Image = ((System.Drawing.Image)(resources.GetObject("pbSeparator4.Image")));
			this.pbSeparator4.Location = new System.Drawing.Point(35, 405);
			this.pbSeparator4.Name = "pbSeparator4";
			this.helpProvider1.SetShowHelp(this.pbSeparator4, true);
			this.pbSeparator4.Size = new System.Drawing.Size(469, 1);
			this.pbSeparator4.TabIndex = 25;
			this.pbSeparator4.TabStop = false;
			// 
			// Charging
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(583, 556);
			this.Controls.Add(this.pbSeparator4);
			this.Controls.Add(this.pbSeparator3);
			this.Controls.Add(this.pbSeparator2);
			this.Controls.Add(this.pbSeparator1);
			this.Controls.Add(this.lbResult3);
			this.Controls.Add(this.panelTable);
			this.Controls.Add(this.lbHint);
			this.Controls.Add(this.lbFolder);
			this.Controls.Add(this.lbCaption);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.lbResult2);
			this.Controls.Add(this.lbResult1);
			this.Controls.Add(this.labelCaption);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "Berechnung.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Charging";
			this.helpProvider1.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Berechnung Verkaufserlös + Umsatzrendite";
			this.Load += new System.EventHandler(this.Charging_Load);
			this.Shown += new System.EventHandler(this.Charging_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Charging_FormClosing);
			this.panelUmsatzsteuer.ResumeLayout(false);
			this.panelPosten.ResumeLayout(false);
			this.panelPosten.PerformLayout();
			this.panelNetto.ResumeLayout(false);
			this.panelSaldo.ResumeLayout(false);
			this.panelSteuersatz.ResumeLayout(false);
			this.panelUstSaldo.ResumeLayout(false);
			this.panelBrutto.ResumeLayout(false);
			this.panelSaldoBrutto.ResumeLayout(false);
			this.panelTable.ResumeLayout(false);
			this.panelTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator4)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
