/*
 * Shows a breakdown of shipping costs for one weight under one shipping cost profile, as a
 * fixed-size dialog. The caller fills the public fields (profile, weight, tax rate, net flag,
 * tooltip flag) before showing the form. The Load handler then computes each cost component,
 * writes the rows and the sum, and either adds or extracts sales tax in a separate panel. The
 * close button is drawn by hand: MouseEnter and MouseLeave record the hovered button in a shared
 * field, and the Paint handler reads that field to choose colours.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Zusammenfassung für ShipCostCalc.
	/// </summary>
	public class ShipCostCalc : System.Windows.Forms.Form
	{
		//Mausbutton sagen mir wenn jemand da drüber hovert
		private System.Windows.Forms.Button buttonMouseOver = null;
		
		//Standardtexte der Sonderkostenbezeichner (für das Tooltip auf Deutsch)
		public string sReplaceWeitereKosten1 = "Weitere Kosten (1)";
		/// <summary>
		/// The caller may overwrite both names between construction and showing the form. Load
		/// builds the labels and the fuel and extra-charge formula texts from these fields, not
		/// from the designer text.
		/// </summary>
		public string sReplaceWeitereKosten2 = "Weitere Kosten (2)";

		/// <summary>
		/// Load reads this profile at once, so it must be assigned before the form is shown.
		/// </summary>
		public ShipCostProfile scp;
		/// <summary>
		/// Weight in grams. Zero or less is shown as "--", and it gives no toll when the toll is
		/// charged per weight step.
		/// </summary>
		public decimal dGewicht;
		/// <summary>
		/// Sales tax rate in percent, for example 19. It is divided by 100 and only used when the
		/// tax panel stays visible.
		/// </summary>
		public decimal dUStVersandkosten;
		/// <summary>
		/// Compared with scp.pretax. The tax panel is shown only when both are equal and the
		/// profile is not tax-free.
		/// </summary>
		public bool bNetto;
		public bool bToolTips;

		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Label labelProfil;
		private System.Windows.Forms.Label labelWeight;
		private System.Windows.Forms.Label labelBasePrice;
		private System.Windows.Forms.Label labelOverweight;
		private System.Windows.Forms.Label labelToll;
		private System.Windows.Forms.Label labelFuelSurcharge;
		private System.Windows.Forms.Label labelExtraChargeEuro;
		private System.Windows.Forms.Label labelExtraChargeProcent;
		private System.Windows.Forms.Label labelSum1;
		private System.Windows.Forms.Label labelUmsatzsteuer;
		private System.Windows.Forms.Label labelSum2;
		private System.Windows.Forms.Label lbBasePrice;
		private System.Windows.Forms.Label lbOverweight;
		private System.Windows.Forms.Label lbToll;
		private System.Windows.Forms.Label lbFuelSurcharge;
		private System.Windows.Forms.Label lbExtraChargeEuro;
		private System.Windows.Forms.Label lbExtraChargeProcent;
		private System.Windows.Forms.Label lbSum;
		private System.Windows.Forms.Label lbUmsatzsteuer;
		private System.Windows.Forms.Label lbBrutto;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.Windows.Forms.Panel panelUmsatzsteuer;
		/// <summary>
		/// This container owns toolTip1, so disposing it in Dispose also releases the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolTip toolTip1;

		public ShipCostCalc()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			sReplaceWeitereKosten1 = "Weitere Kosten (1)";
			sReplaceWeitereKosten2 = "Weitere Kosten (2)";
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on explicit disposal. On the finalizer path only the
			// base class runs.
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipCostCalc));
			this.buttonClose = new System.Windows.Forms.Button();
			this.labelProfil = new System.Windows.Forms.Label();
			this.labelBasePrice = new System.Windows.Forms.Label();
			this.labelExtraChargeEuro = new System.Windows.Forms.Label();
			this.labelExtraChargeProcent = new System.Windows.Forms.Label();
			this.labelFuelSurcharge = new System.Windows.Forms.Label();
			this.labelToll = new System.Windows.Forms.Label();
			this.labelOverweight = new System.Windows.Forms.Label();
			this.lbOverweight = new System.Windows.Forms.Label();
			this.lbToll = new System.Windows.Forms.Label();
			this.lbFuelSurcharge = new System.Windows.Forms.Label();
			this.lbExtraChargeProcent = new System.Windows.Forms.Label();
			this.lbExtraChargeEuro = new System.Windows.Forms.Label();
			this.lbBasePrice = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelSum1 = new System.Windows.Forms.Label();
			this.lbSum = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.labelWeight = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.labelUmsatzsteuer = new System.Windows.Forms.Label();
			this.labelSum2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lbUmsatzsteuer = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lbBrutto = new System.Windows.Forms.Label();
			this.panelUmsatzsteuer = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelUmsatzsteuer.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonClose, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonClose.Location = new System.Drawing.Point(217, 261);
			this.buttonClose.Name = "buttonClose";
			this.helpProvider1.SetShowHelp(this.buttonClose, true);
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 24;
			this.buttonClose.Text = "&Schließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Anzeige schließen");
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// labelProfil
			// 
			this.labelProfil.AutoSize = true;
			this.labelProfil.ForeColor = System.Drawing.Color.SaddleBrown;
			this.helpProvider1.SetHelpKeyword(this.labelProfil, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelProfil, System.Windows.Forms.HelpNavigator.Topic);
			this.labelProfil.Location = new System.Drawing.Point(13, 13);
			this.labelProfil.Name = "labelProfil";
			this.helpProvider1.SetShowHelp(this.labelProfil, true);
			this.labelProfil.Size = new System.Drawing.Size(103, 13);
			this.labelProfil.TabIndex = 0;
			this.labelProfil.Text = "Versandkostenprofil:";
			// 
			// labelBasePrice
			// 
			this.labelBasePrice.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelBasePrice, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelBasePrice, System.Windows.Forms.HelpNavigator.Topic);
			this.labelBasePrice.Location = new System.Drawing.Point(13, 54);
			this.labelBasePrice.Name = "labelBasePrice";
			this.helpProvider1.SetShowHelp(this.labelBasePrice, true);
			this.labelBasePrice.Size = new System.Drawing.Size(58, 13);
			this.labelBasePrice.TabIndex = 3;
			this.labelBasePrice.Text = "Grundpreis";
			// 
			// labelExtraChargeEuro
			// 
			this.labelExtraChargeEuro.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelExtraChargeEuro, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelExtraChargeEuro, System.Windows.Forms.HelpNavigator.Topic);
			this.labelExtraChargeEuro.Location = new System.Drawing.Point(13, 134);
			this.labelExtraChargeEuro.Name = "labelExtraChargeEuro";
			this.helpProvider1.SetShowHelp(this.labelExtraChargeEuro, true);
			this.labelExtraChargeEuro.Size = new System.Drawing.Size(95, 13);
			this.labelExtraChargeEuro.TabIndex = 15;
			this.labelExtraChargeEuro.Text = "Weitere Kosten (1)";
			// 
			// labelExtraChargeProcent
			// 
			this.labelExtraChargeProcent.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelExtraChargeProcent, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelExtraChargeProcent, System.Windows.Forms.HelpNavigator.Topic);
			this.labelExtraChargeProcent.Location = new System.Drawing.Point(13, 150);
			this.labelExtraChargeProcent.Name = "labelExtraChargeProcent";
			this.helpProvider1.SetShowHelp(this.labelExtraChargeProcent, true);
			this.labelExtraChargeProcent.Size = new System.Drawing.Size(95, 13);
			this.labelExtraChargeProcent.TabIndex = 18;
			this.labelExtraChargeProcent.Text = "Weitere Kosten (2)";
			// 
			// labelFuelSurcharge
			// 
			this.labelFuelSurcharge.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelFuelSurcharge, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelFuelSurcharge, System.Windows.Forms.HelpNavigator.Topic);
			this.labelFuelSurcharge.Location = new System.Drawing.Point(13, 102);
			this.labelFuelSurcharge.Name = "labelFuelSurcharge";
			this.helpProvider1.SetShowHelp(this.labelFuelSurcharge, true);
			this.labelFuelSurcharge.Size = new System.Drawing.Size(93, 13);
			this.labelFuelSurcharge.TabIndex = 12;
			this.labelFuelSurcharge.Text = "Treibstoffzuschlag";
			// 
			// labelToll
			// 
			this.labelToll.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelToll, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelToll, System.Windows.Forms.HelpNavigator.Topic);
			this.labelToll.Location = new System.Drawing.Point(13, 86);
			this.labelToll.Name = "labelToll";
			this.helpProvider1.SetShowHelp(this.labelToll, true);
			this.labelToll.Size = new System.Drawing.Size(73, 13);
			this.labelToll.TabIndex = 9;
			this.labelToll.Text = "Mautzuschlag";
			// 
			// labelOverweight
			// 
			this.labelOverweight.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelOverweight, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelOverweight, System.Windows.Forms.HelpNavigator.Topic);
			this.labelOverweight.Location = new System.Drawing.Point(13, 70);
			this.labelOverweight.Name = "labelOverweight";
			this.helpProvider1.SetShowHelp(this.labelOverweight, true);
			this.labelOverweight.Size = new System.Drawing.Size(88, 13);
			this.labelOverweight.TabIndex = 6;
			this.labelOverweight.Text = "Gewichtsaufpreis";
			// 
			// lbOverweight
			// 
			this.helpProvider1.SetHelpKeyword(this.lbOverweight, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbOverweight, System.Windows.Forms.HelpNavigator.Topic);
			this.lbOverweight.Location = new System.Drawing.Point(237, 70);
			this.lbOverweight.Name = "lbOverweight";
			this.helpProvider1.SetShowHelp(this.lbOverweight, true);
			this.lbOverweight.Size = new System.Drawing.Size(42, 13);
			this.lbOverweight.TabIndex = 7;
			this.lbOverweight.Text = "-,-";
			this.lbOverweight.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbToll
			// 
			this.helpProvider1.SetHelpKeyword(this.lbToll, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbToll, System.Windows.Forms.HelpNavigator.Topic);
			this.lbToll.Location = new System.Drawing.Point(237, 86);
			this.lbToll.Name = "lbToll";
			this.helpProvider1.SetShowHelp(this.lbToll, true);
			this.lbToll.Size = new System.Drawing.Size(42, 13);
			this.lbToll.TabIndex = 10;
			this.lbToll.Text = "-,-";
			this.lbToll.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbFuelSurcharge
			// 
			this.helpProvider1.SetHelpKeyword(this.lbFuelSurcharge, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbFuelSurcharge, System.Windows.Forms.HelpNavigator.Topic);
			this.lbFuelSurcharge.Location = new System.Drawing.Point(237, 102);
			this.lbFuelSurcharge.Name = "lbFuelSurcharge";
			this.helpProvider1.SetShowHelp(this.lbFuelSurcharge, true);
			this.lbFuelSurcharge.Size = new System.Drawing.Size(42, 13);
			this.lbFuelSurcharge.TabIndex = 13;
			this.lbFuelSurcharge.Text = "-,-";
			this.lbFuelSurcharge.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbExtraChargeProcent
			// 
			this.helpProvider1.SetHelpKeyword(this.lbExtraChargeProcent, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbExtraChargeProcent, System.Windows.Forms.HelpNavigator.Topic);
			this.lbExtraChargeProcent.Location = new System.Drawing.Point(237, 150);
			this.lbExtraChargeProcent.Name = "lbExtraChargeProcent";
			this.helpProvider1.SetShowHelp(this.lbExtraChargeProcent, true);
			this.lbExtraChargeProcent.Size = new System.Drawing.Size(42, 13);
			this.lbExtraChargeProcent.TabIndex = 19;
			this.lbExtraChargeProcent.Text = "-,-";
			this.lbExtraChargeProcent.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbExtraChargeEuro
			// 
			this.helpProvider1.SetHelpKeyword(this.lbExtraChargeEuro, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbExtraChargeEuro, System.Windows.Forms.HelpNavigator.Topic);
			this.lbExtraChargeEuro.Location = new System.Drawing.Point(237, 134);
			this.lbExtraChargeEuro.Name = "lbExtraChargeEuro";
			this.helpProvider1.SetShowHelp(this.lbExtraChargeEuro, true);
			this.lbExtraChargeEuro.Size = new System.Drawing.Size(42, 13);
			this.lbExtraChargeEuro.TabIndex = 16;
			this.lbExtraChargeEuro.Text = "-,-";
			this.lbExtraChargeEuro.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbBasePrice
			// 
			this.helpProvider1.SetHelpKeyword(this.lbBasePrice, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbBasePrice, System.Windows.Forms.HelpNavigator.Topic);
			this.lbBasePrice.Location = new System.Drawing.Point(237, 54);
			this.lbBasePrice.Name = "lbBasePrice";
			this.helpProvider1.SetShowHelp(this.lbBasePrice, true);
			this.lbBasePrice.Size = new System.Drawing.Size(42, 13);
			this.lbBasePrice.TabIndex = 4;
			this.lbBasePrice.Text = "-,-";
			this.lbBasePrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.helpProvider1.SetHelpKeyword(this.panel1, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.Topic);
			this.panel1.Location = new System.Drawing.Point(13, 182);
			this.panel1.Name = "panel1";
			this.helpProvider1.SetShowHelp(this.panel1, true);
			this.panel1.Size = new System.Drawing.Size(276, 1);
			this.panel1.TabIndex = 1;
			// 
			// labelSum1
			// 
			this.labelSum1.AutoSize = true;
			this.labelSum1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.labelSum1, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelSum1, System.Windows.Forms.HelpNavigator.Topic);
			this.labelSum1.Location = new System.Drawing.Point(13, 186);
			this.labelSum1.Name = "labelSum1";
			this.helpProvider1.SetShowHelp(this.labelSum1, true);
			this.labelSum1.Size = new System.Drawing.Size(42, 13);
			this.labelSum1.TabIndex = 21;
			this.labelSum1.Text = "Summe";
			// 
			// lbSum
			// 
			this.lbSum.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSum, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbSum, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSum.Location = new System.Drawing.Point(237, 186);
			this.lbSum.Name = "lbSum";
			this.helpProvider1.SetShowHelp(this.lbSum, true);
			this.lbSum.Size = new System.Drawing.Size(42, 13);
			this.lbSum.TabIndex = 22;
			this.lbSum.Text = "-,-";
			this.lbSum.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label1, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(278, 54);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(13, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "€";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label2, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
			this.label2.Location = new System.Drawing.Point(278, 70);
			this.label2.Name = "label2";
			this.helpProvider1.SetShowHelp(this.label2, true);
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "€";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label3, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
			this.label3.Location = new System.Drawing.Point(278, 86);
			this.label3.Name = "label3";
			this.helpProvider1.SetShowHelp(this.label3, true);
			this.label3.Size = new System.Drawing.Size(13, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "€";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label4, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
			this.label4.Location = new System.Drawing.Point(278, 102);
			this.label4.Name = "label4";
			this.helpProvider1.SetShowHelp(this.label4, true);
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "€";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label5, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.Topic);
			this.label5.Location = new System.Drawing.Point(278, 134);
			this.label5.Name = "label5";
			this.helpProvider1.SetShowHelp(this.label5, true);
			this.label5.Size = new System.Drawing.Size(13, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "€";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label6, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.Topic);
			this.label6.Location = new System.Drawing.Point(278, 150);
			this.label6.Name = "label6";
			this.helpProvider1.SetShowHelp(this.label6, true);
			this.label6.Size = new System.Drawing.Size(13, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "€";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.label7, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label7, System.Windows.Forms.HelpNavigator.Topic);
			this.label7.Location = new System.Drawing.Point(278, 186);
			this.label7.Name = "label7";
			this.helpProvider1.SetShowHelp(this.label7, true);
			this.label7.Size = new System.Drawing.Size(13, 13);
			this.label7.TabIndex = 23;
			this.label7.Text = "€";
			// 
			// labelWeight
			// 
			this.labelWeight.AutoSize = true;
			this.labelWeight.ForeColor = System.Drawing.Color.SaddleBrown;
			this.helpProvider1.SetHelpKeyword(this.labelWeight, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelWeight, System.Windows.Forms.HelpNavigator.Topic);
			this.labelWeight.Location = new System.Drawing.Point(13, 29);
			this.labelWeight.Name = "labelWeight";
			this.helpProvider1.SetShowHelp(this.labelWeight, true);
			this.labelWeight.Size = new System.Drawing.Size(49, 13);
			this.labelWeight.TabIndex = 1;
			this.labelWeight.Text = "Gewicht:";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Black;
			this.helpProvider1.SetHelpKeyword(this.panel2, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.panel2, System.Windows.Forms.HelpNavigator.Topic);
			this.panel2.Location = new System.Drawing.Point(13, 49);
			this.panel2.Name = "panel2";
			this.helpProvider1.SetShowHelp(this.panel2, true);
			this.panel2.Size = new System.Drawing.Size(276, 1);
			this.panel2.TabIndex = 0;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// labelUmsatzsteuer
			// 
			this.labelUmsatzsteuer.AutoSize = true;
			this.labelUmsatzsteuer.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.labelUmsatzsteuer, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelUmsatzsteuer, System.Windows.Forms.HelpNavigator.Topic);
			this.labelUmsatzsteuer.Location = new System.Drawing.Point(13, 2);
			this.labelUmsatzsteuer.Name = "labelUmsatzsteuer";
			this.helpProvider1.SetShowHelp(this.labelUmsatzsteuer, true);
			this.labelUmsatzsteuer.Size = new System.Drawing.Size(71, 13);
			this.labelUmsatzsteuer.TabIndex = 25;
			this.labelUmsatzsteuer.Text = "Umsatzsteuer";
			// 
			// labelSum2
			// 
			this.labelSum2.AutoSize = true;
			this.labelSum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSum2.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.labelSum2, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.labelSum2, System.Windows.Forms.HelpNavigator.Topic);
			this.labelSum2.Location = new System.Drawing.Point(13, 18);
			this.labelSum2.Name = "labelSum2";
			this.helpProvider1.SetShowHelp(this.labelSum2, true);
			this.labelSum2.Size = new System.Drawing.Size(42, 13);
			this.labelSum2.TabIndex = 26;
			this.labelSum2.Text = "Summe";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.label8, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.Topic);
			this.label8.Location = new System.Drawing.Point(278, 2);
			this.label8.Name = "label8";
			this.helpProvider1.SetShowHelp(this.label8, true);
			this.label8.Size = new System.Drawing.Size(13, 13);
			this.label8.TabIndex = 28;
			this.label8.Text = "€";
			// 
			// lbUmsatzsteuer
			// 
			this.lbUmsatzsteuer.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.lbUmsatzsteuer, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbUmsatzsteuer, System.Windows.Forms.HelpNavigator.Topic);
			this.lbUmsatzsteuer.Location = new System.Drawing.Point(237, 2);
			this.lbUmsatzsteuer.Name = "lbUmsatzsteuer";
			this.helpProvider1.SetShowHelp(this.lbUmsatzsteuer, true);
			this.lbUmsatzsteuer.Size = new System.Drawing.Size(42, 13);
			this.lbUmsatzsteuer.TabIndex = 27;
			this.lbUmsatzsteuer.Text = "-,-";
			this.lbUmsatzsteuer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.label10, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.label10, System.Windows.Forms.HelpNavigator.Topic);
			this.label10.Location = new System.Drawing.Point(278, 18);
			this.label10.Name = "label10";
			this.helpProvider1.SetShowHelp(this.label10, true);
			this.label10.Size = new System.Drawing.Size(13, 13);
			this.label10.TabIndex = 30;
			this.label10.Text = "€";
			// 
			// lbBrutto
			// 
			this.lbBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbBrutto.ForeColor = System.Drawing.Color.RoyalBlue;
			this.helpProvider1.SetHelpKeyword(this.lbBrutto, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this.lbBrutto, System.Windows.Forms.HelpNavigator.Topic);
			this.lbBrutto.Location = new System.Drawing.Point(237, 18);
			this.lbBrutto.Name = "lbBrutto";
			this.helpProvider1.SetShowHelp(this.lbBrutto, true);
			this.lbBrutto.Size = new System.Drawing.Size(42, 13);
			this.lbBrutto.TabIndex = 29;
			this.lbBrutto.Text = "-,-";
			this.lbBrutto.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panelUmsatzsteuer
			// 
			this.panelUmsatzsteuer.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelUmsatzsteuer,
            this.label10,
            this.labelSum2,
            this.lbBrutto,
            this.lbUmsatzsteuer,
            this.label8});
			this.helpProvider1.SetHelpNavigator(this.panelUmsatzsteuer, System.Windows.Forms.HelpNavigator.Topic);
			this.panelUmsatzsteuer.Location = new System.Drawing.Point(0, 200);
			this.panelUmsatzsteuer.Name = "panelUmsatzsteuer";
			this.helpProvider1.SetShowHelp(this.panelUmsatzsteuer, true);
			this.panelUmsatzsteuer.Size = new System.Drawing.Size(303, 36);
			this.panelUmsatzsteuer.TabIndex = 31;
			// 
			// ShipCostCalc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(304, 296);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.panelUmsatzsteuer,
            this.panel2,
            this.labelWeight,
            this.label7,
            this.label6,
            this.label5,
            this.label4,
            this.label3,
            this.label2,
            this.label1,
            this.lbSum,
            this.labelSum1,
            this.panel1,
            this.lbOverweight,
            this.lbToll,
            this.lbFuelSurcharge,
            this.lbExtraChargeProcent,
            this.lbExtraChargeEuro,
            this.lbBasePrice,
            this.labelOverweight,
            this.labelToll,
            this.labelFuelSurcharge,
            this.labelExtraChargeProcent,
            this.labelExtraChargeEuro,
            this.labelBasePrice,
            this.labelProfil,
            this.buttonClose});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "Verkaeuferkosten.html#ShipCalc");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShipCostCalc";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Versandkosten - Berechnung";
			this.Load += new System.EventHandler(this.ShipCostCalc_Load);
			this.panelUmsatzsteuer.ResumeLayout(false);
			this.panelUmsatzsteuer.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void ShipCostCalc_Load(object sender, System.EventArgs e)
		{
			//Kosten für Gewicht ausrechen
			int iZero = 0;
			int iOne = 1;	
			int iNumer = 100;

			// Moves the dialog right by four fifths of its own width, so a 300-pixel-wide form
			// moves 240 pixels.
			this.Left = this.Left + this.Width * 4 / 5;

			labelProfil.Text = "Versandkostenprofil:  " + scp.Name;
			if ( dGewicht > iZero )
			{
				labelWeight.Text = "Gewicht: " + this.dGewicht.ToString("n0") + " g";
			}
			else
			{
				labelWeight.Text = "Gewicht: " + "--";
			}

			//hide lbUmsatzsteuer if not nessecary
			if ( bNetto != scp.pretax || scp.taxfree == true)
			{
				// The panel is 36 pixels high. Moving the button up and shrinking the form by 32
				// pixels closes the gap it leaves.
				panelUmsatzsteuer.Visible = false;
				buttonClose.Top = buttonClose.Top - 32;
				this.Height = this.Height - 32;
			}

			//calculate ShipCost for weight
			ShipCost sc = null;	

			// The fractional part of the weight is cut off before the lookup, so 2500.7 g is
			// looked up as 2500 g.
			sc = scp.GetShipCost( (int)dGewicht );
			labelBasePrice.Text = "Grundpreis bis " + sc.maxWeight.ToString("n0") + " g";

			decimal dBasePrice = sc.Cost;
			labelOverweight.Text = "Gewichtsaufpreis";
			decimal dOverweight = iZero;
			int iMaxWeight = scp.MaxWeight();

			// The overweight fee is only charged above the profile's largest weight step, and only
			// when both the fee and the step size are nonzero.
			if ( dGewicht > iMaxWeight )
			{
				if ( scp.OverweightFees != iZero )
				{
					if ( scp.OverweightBase != 0 )
					{
						// This is integer ceiling division of the excess weight by the step size.
						// For a weight of 2600, a maximum of 1000, a step of 500 and a fee of 1.5:
						// (2600+500-1-1000)/500 = 4.198, which truncates to 4, giving 6.00.
						dOverweight = (int)((dGewicht+scp.OverweightBase-iOne-iMaxWeight)/scp.OverweightBase)*scp.OverweightFees;
						labelOverweight.Text = "Gewichtsaufpreis " + scp.OverweightFees.ToString() + " €  pro " + scp.OverweightBase.ToString("n0") + " g";
					} 
				}
			}

			labelToll.Text = "Mautzuschlag";
			decimal dToll = iZero;

			// A step size of zero means the toll is a flat amount, charged even for zero weight.
			if ( scp.TollBase == 0 )
			{
				dToll = scp.Toll;
			}
			else
			{
				if ( dGewicht != iZero )
				{
					// Whole steps plus one for any remainder. For 2500 g, a step of 1000 g and a
					// toll of 0.2, that is 2×0.2 = 0.4, plus 0.2 for the remainder, giving 0.6.
					dToll = (int)(dGewicht	/ scp.TollBase) * scp.Toll;
					if ( dGewicht % scp.TollBase != iZero )
					{
						dToll = dToll	+ scp.Toll ;
					}
					if ( scp.Toll != iZero )
					{
						labelToll.Text = "Mautzuschlag " + scp.Toll.ToString() + " €  pro " + scp.TollBase.ToString("n0") + " g";
					}
				} 
			}
		
			decimal  dFuelSurcharge;
			dFuelSurcharge = scp.FuelSurcharge;
			if ( dFuelSurcharge != iZero )
			{
				decimal dFuelSurchargeProc;
				// The percentage always applies to the base price. A fuelSurchargeBase of 1 also
				// applies it to the overweight fee, and 2 applies it to the overweight fee plus
				// the first extra charge. Any other value keeps only the base-price part and
				// leaves the label unchanged.
				dFuelSurchargeProc = dBasePrice / iNumer;
				dFuelSurcharge = dFuelSurcharge * dFuelSurchargeProc;
				//case 2
				if ( scp.fuelSurchargeBase == 2)
				{
					// For a base price of 10, a fuel surcharge of 5 %, an overweight fee of 4.5
					// and a first extra charge of 2: 0.5 + 6.5×5/100 = 0.825.
					dFuelSurcharge = dFuelSurcharge + (dOverweight + scp.ExtraChargeEuro) * scp.FuelSurcharge / iNumer;
					labelFuelSurcharge.Text = "Treibstoffzuschlag = " + scp.FuelSurcharge.ToString() + "%  von Grundpreis" + "\n"+
										      "  + Gewichtsaufpreis + " + this.sReplaceWeitereKosten1;
				}
				else if ( scp.fuelSurchargeBase == 1)
				{
					//case 1
					dFuelSurcharge = dFuelSurcharge	+ dOverweight * scp.FuelSurcharge / iNumer;
					labelFuelSurcharge.Text = "Treibstoffzuschlag = " + scp.FuelSurcharge.ToString() + "%  von Grundpreis" + "\n" +
											  "  + Gewichtsaufpreis";
				}
				else if ( scp.fuelSurchargeBase == 0)
				{
					//case 0 
					labelFuelSurcharge.Text = "Treibstoffzuschlag = " + scp.FuelSurcharge.ToString() + "%  vom Grundpreis";
				}
			} 
	
			decimal dExtraChargeProcent;
			dExtraChargeProcent = scp.ExtraChargeProcent;
			if ( dExtraChargeProcent != iZero )
			{
				decimal dExtraChargeProcentRe;
				dExtraChargeProcentRe = dBasePrice / iNumer;
				// Follows the same scheme as the fuel surcharge, driven by extraChargeBase.
				// Neither the toll nor the fuel surcharge is part of its base.
				dExtraChargeProcent = dExtraChargeProcent * dExtraChargeProcentRe;
				//case 2
				if ( scp.extraChargeBase == 2)
				{
					dExtraChargeProcent = dExtraChargeProcent + (dOverweight + scp.ExtraChargeEuro) * scp.ExtraChargeProcent / iNumer;
					labelExtraChargeProcent.Text = this.sReplaceWeitereKosten2 + " = " + scp.ExtraChargeProcent.ToString() + "%  von Grundpreis"	+ "\n"	+
										           "  + Gewichtsaufpreis + " + this.sReplaceWeitereKosten1;
				}
				else if ( scp.extraChargeBase == 1)
				{
					//case 1
					dExtraChargeProcent = dExtraChargeProcent + dOverweight * scp.ExtraChargeProcent / iNumer;
					labelExtraChargeProcent.Text = this.sReplaceWeitereKosten2 + " = " + scp.ExtraChargeProcent.ToString() + "%  von Grundpreis" + "\n"	+
												   "  + Gewichtsaufpreis";
				}
				else if ( scp.extraChargeBase == 0)
				{
					//case 0 
					labelExtraChargeProcent.Text = this.sReplaceWeitereKosten2 + " = " + scp.ExtraChargeProcent.ToString() + "%  vom Grundpreis";
				}
			}
			else
			{
				labelExtraChargeProcent.Text = this.sReplaceWeitereKosten2;
			}

			labelExtraChargeEuro.Text = this.sReplaceWeitereKosten1;
			
			decimal _dSum = iZero;
			// The rows are formatted without rounding their values, so the rounded sum can differ
			// by a cent from the rows as displayed.
			lbBasePrice.Text	= dBasePrice.ToString("n2");
			lbOverweight.Text	= dOverweight.ToString("n2");
			lbToll.Text			= dToll.ToString("n2");
			lbFuelSurcharge.Text	= dFuelSurcharge.ToString("n2");
			lbExtraChargeEuro.Text	= scp.ExtraChargeEuro.ToString("n2");
			lbExtraChargeProcent.Text	= dExtraChargeProcent.ToString("n2");

			// If neither flag is set, the designer text "Summe" stays unless a tax branch below
			// replaces it.
			if (scp.taxfree == true)
			{
				labelSum1.Text = "Summe (umsatzsteuerfrei)";
			}
			else if (scp.pretax == true)
			{
				labelSum1.Text = "Summe inkl. Umsatzsteuer";
			}
			
			_dSum = _dSum + dBasePrice;
			_dSum = _dSum + dOverweight;
			_dSum = _dSum + dToll;
			_dSum = _dSum + dFuelSurcharge;
			_dSum = _dSum +	scp.ExtraChargeEuro;
			_dSum = _dSum + dExtraChargeProcent;
			// Rounding happens only here, after all components have been added.
			_dSum = decimal.Round(_dSum, 2);

			lbSum.Text = _dSum.ToString("n2");
			//case calc vice versa
			if (bNetto == false && scp.pretax == false && scp.taxfree == false)
			{
				// Adds tax to a net sum: 100.00 at 19 gives 19.00, and the gross is 119.00.
				decimal _dUSt = _dSum * dUStVersandkosten / iNumer;
				_dUSt = decimal.Round(_dUSt, 2);
				_dSum = _dSum + _dUSt;

				lbUmsatzsteuer.Text = _dUSt.ToString("n2");
				lbBrutto.Text = _dSum.ToString("n2");

				labelUmsatzsteuer.Text = "plus Umsatzsteuer";
				labelSum1.Text = "Summe netto";
				labelSum2.Text = "Summe inkl. Umsatzsteuer";
			}
			else if (bNetto == true && scp.pretax == true && scp.taxfree == false)
			{
				// Extracts the tax contained in a gross sum: 119.00×19/119 = 19.00, so the net is
				// 100.00. These two branches cover every case in which the panel stays visible.
				decimal _dUStdu = _dSum * dUStVersandkosten / (iNumer + dUStVersandkosten);
				_dUStdu = decimal.Round(_dUStdu, 2);
				_dSum = _dSum - _dUStdu;

				lbUmsatzsteuer.Text = _dUStdu.ToString("n2");
				lbBrutto.Text = _dSum.ToString("n2");

				labelUmsatzsteuer.Text = "abzgl. Umsatzsteuer";
				labelSum1.Text = "Summe inkl. Umsatzsteuer";
				labelSum2.Text = "Summe netto";
			}

			//ToolTip Activation
			toolTip1.Active = this.bToolTips;
			toolTip1.IsBalloon = false;
		}

		private	void button_Paint ( object sender, System.Windows.Forms.PaintEventArgs e )
		{
			//
			//  owner paint for vista buttons
			//
			Button button = null;
			button = (Button) sender;
			Graphics g = e.Graphics;
			// The hover state comes from buttonMouseOver, which is set by the mouse enter and
			// leave handlers.
			bool bMouseOver = ( buttonMouseOver == button );
          
			Brush black = new System.Drawing.SolidBrush(Color.Black);
			Brush bkgnd = new System.Drawing.SolidBrush(bMouseOver ? Color.FromArgb(194, 224, 255) : Color.White);
			Brush track = new System.Drawing.SolidBrush(bMouseOver ? Color.FromArgb(0, 148, 255) : Monochrome(128));

			Pen border = new System.Drawing.Pen(bMouseOver || button.Focused ? Color.FromArgb(0, 148, 255) : Monochrome(128));

			// The owner-drawn shape does not cover the corners, so the parent's colour is painted
			// first to blend them in.
			g.Clear(button.Parent.BackColor);
			// Insets the frame by one pixel and shrinks it by three, which keeps the polygon's
			// right and bottom edges inside the control.
			Rectangle rc = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
			// The '&' is removed before measuring, so the text is centred as it will appear on
			// screen.
			System.Drawing.SizeF sz = g.MeasureString(button.Text.Replace("&", ""), button.Font);
			float x = (((float)rc.Width - sz.Width) / 2 + 2.0F);
			float y = (((float)rc.Height - sz.Height) / 2 + 2.0F);
            
			int digit = 3;
			int digits2 = digit * 2;

			// An octagon: a rectangle with each corner cut by digit pixels.
			Point[] ar = {
							 new System.Drawing.Point(rc.X,rc.Y + digit),
							 new System.Drawing.Point(rc.X,rc.Y + rc.Height - digit),
										 
							 new System.Drawing.Point(rc.X + digit, rc.Y + rc.Height),
							 new System.Drawing.Point(rc.X + rc.Width - digit, rc.Y + rc.Height),

							 new System.Drawing.Point(rc.X + rc.Width, rc.Y + rc.Height - digit),
							 new System.Drawing.Point(rc.X + rc.Width, rc.Y + digit),
										 
							 new System.Drawing.Point(rc.X + rc.Width - digit, rc.Y),
							 new System.Drawing.Point(rc.X + digit, rc.Y)
						 };

			g.FillPolygon(bkgnd,ar);
			g.DrawPolygon(border,ar);

			
			// The focus rectangle is drawn a further two pixels inside the frame.
			if ( button.Focused )
			{
				rc.X = rc.X+2;
				rc.Y = rc.Y+2;
				rc.Width  = rc.Width-3;
				rc.Height = rc.Height-3;
				System.Windows.Forms.ControlPaint.DrawFocusRectangle(e.Graphics, rc);
			}

			int nIndex = button.Text.IndexOf( '&' );
			string str = button.Text;
			// For "&Schließen" the ampersand is at index 0, so "S" is drawn underlined and then
			// "chließen". An ampersand later in the text splits it into three pieces instead.
			if ( button.UseMnemonic && nIndex == 0 )
			{
				Font fontUnderline = new System.Drawing.Font(button.Font, FontStyle.Underline);   
				g.DrawString( str.Substring(1,1), fontUnderline, black, x, y );			        
				// Four pixels are subtracted because MeasureString adds padding. Without this, the
				// pieces would be drawn with visible gaps between them.
				x = x + (g.MeasureString(str.Substring(1,1),button.Font).Width-4); 
				g.DrawString( str.Substring(2), button.Font, black, x, y );			        
			}
			else if ( button.UseMnemonic && nIndex > 0 )
			{
				Font fontUnderline = new System.Drawing.Font(button.Font, FontStyle.Underline);
				string sTemp = str.Substring(0,nIndex);
				g.DrawString( sTemp, button.Font, black, x, y );			        
				x = x + (g.MeasureString(sTemp,button.Font).Width-4); 
				// A space just before the ampersand is narrowed by the padding correction, so
				// three pixels are added back.
				if ( str[nIndex-1] == ' ') x = x + 3;      
				sTemp = str.Substring(nIndex+1,1);
				g.DrawString( sTemp, fontUnderline, black, x, y );			        
				x = x + (g.MeasureString(sTemp,button.Font).Width-4); 
				g.DrawString( str.Substring(nIndex+2), button.Font, black, x, y );			        
			}
			else
			{
				g.DrawString( button.Text, button.Font, black, x, y );
			}	
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			//
			//  buttonMouseOver (for vista buttons)
			//
			Button button = null;
			
			button = (Button) sender;
			// Remembered so that Paint can draw this button in its hover colours.
			buttonMouseOver = button;
		}
		
		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			//
			//  buttonMouseOver (for vista buttons)
			//
			Button button = null;
			
			button = (Button) sender;
			// Cleared regardless of the sender, since only one button is tracked at a time.
			buttonMouseOver = null;
		}

		private Color Monochrome( int col )
		{
			// Returns an opaque grey with equal channels, so 128 gives mid grey.
			Color rc = System.Drawing.Color.FromArgb(col, col, col);
			return rc;
		}
	}
}
