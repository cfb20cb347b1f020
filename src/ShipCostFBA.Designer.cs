namespace EvtaVel
{
	partial class ShipCostFBA
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipCostFBA));
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelWeight = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbSum = new System.Windows.Forms.Label();
			this.labelSum = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbServiceFee = new System.Windows.Forms.Label();
			this.lbStorageFee = new System.Windows.Forms.Label();
			this.lbVersandgebühr = new System.Windows.Forms.Label();
			this.labelServiceFee = new System.Windows.Forms.Label();
			this.labelStorageFee = new System.Windows.Forms.Label();
			this.labelVersandgebühr = new System.Windows.Forms.Label();
			this.labelProfil = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.labelVersandweg = new System.Windows.Forms.Label();
			this.labelGewichtsbereich = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbPanEUSurcharge = new System.Windows.Forms.Label();
			this.labelPanEUSurcharge = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Black;
			this.panel2.Location = new System.Drawing.Point(13, 90);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(306, 1);
			this.panel2.TabIndex = 4;
			// 
			// labelWeight
			// 
			this.labelWeight.AutoSize = true;
			this.labelWeight.Location = new System.Drawing.Point(13, 69);
			this.labelWeight.Name = "labelWeight";
			this.labelWeight.Size = new System.Drawing.Size(49, 13);
			this.labelWeight.TabIndex = 3;
			this.labelWeight.Text = "Gewicht:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(308, 166);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(13, 13);
			this.label7.TabIndex = 20;
			this.label7.Text = "€";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(308, 143);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(13, 13);
			this.label5.TabIndex = 16;
			this.label5.Text = "€";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(308, 127);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "€";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(308, 95);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(13, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "€";
			// 
			// lbSum
			// 
			this.lbSum.Location = new System.Drawing.Point(267, 166);
			this.lbSum.Name = "lbSum";
			this.lbSum.Size = new System.Drawing.Size(42, 13);
			this.lbSum.TabIndex = 19;
			this.lbSum.Text = "-,-";
			this.lbSum.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelSum
			// 
			this.labelSum.AutoSize = true;
			this.labelSum.Location = new System.Drawing.Point(13, 166);
			this.labelSum.Name = "labelSum";
			this.labelSum.Size = new System.Drawing.Size(77, 13);
			this.labelSum.TabIndex = 18;
			this.labelSum.Text = "Summe (Netto)";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Location = new System.Drawing.Point(13, 162);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(306, 1);
			this.panel1.TabIndex = 17;
			// 
			// lbServiceFee
			// 
			this.lbServiceFee.Location = new System.Drawing.Point(267, 127);
			this.lbServiceFee.Name = "lbServiceFee";
			this.lbServiceFee.Size = new System.Drawing.Size(42, 13);
			this.lbServiceFee.TabIndex = 12;
			this.lbServiceFee.Text = "-,-";
			this.lbServiceFee.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbStorageFee
			// 
			this.lbStorageFee.Location = new System.Drawing.Point(267, 143);
			this.lbStorageFee.Name = "lbStorageFee";
			this.lbStorageFee.Size = new System.Drawing.Size(42, 13);
			this.lbStorageFee.TabIndex = 15;
			this.lbStorageFee.Text = "-,-";
			this.lbStorageFee.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbVersandgebühr
			// 
			this.lbVersandgebühr.Location = new System.Drawing.Point(267, 95);
			this.lbVersandgebühr.Name = "lbVersandgebühr";
			this.lbVersandgebühr.Size = new System.Drawing.Size(42, 13);
			this.lbVersandgebühr.TabIndex = 6;
			this.lbVersandgebühr.Text = "-,-";
			this.lbVersandgebühr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelServiceFee
			// 
			this.labelServiceFee.AutoSize = true;
			this.labelServiceFee.Location = new System.Drawing.Point(13, 127);
			this.labelServiceFee.Name = "labelServiceFee";
			this.labelServiceFee.Size = new System.Drawing.Size(133, 13);
			this.labelServiceFee.TabIndex = 11;
			this.labelServiceFee.Text = "Optionale Dienstleistungen";
			// 
			// labelStorageFee
			// 
			this.labelStorageFee.AutoSize = true;
			this.labelStorageFee.Location = new System.Drawing.Point(13, 143);
			this.labelStorageFee.Name = "labelStorageFee";
			this.labelStorageFee.Size = new System.Drawing.Size(67, 13);
			this.labelStorageFee.TabIndex = 14;
			this.labelStorageFee.Text = "Lagergebühr";
			// 
			// labelVersandgebühr
			// 
			this.labelVersandgebühr.AutoSize = true;
			this.labelVersandgebühr.Location = new System.Drawing.Point(13, 95);
			this.labelVersandgebühr.Name = "labelVersandgebühr";
			this.labelVersandgebühr.Size = new System.Drawing.Size(79, 13);
			this.labelVersandgebühr.TabIndex = 5;
			this.labelVersandgebühr.Text = "Versandgebühr";
			// 
			// labelProfil
			// 
			this.labelProfil.AutoSize = true;
			this.labelProfil.Location = new System.Drawing.Point(13, 13);
			this.labelProfil.Name = "labelProfil";
			this.labelProfil.Size = new System.Drawing.Size(103, 13);
			this.labelProfil.TabIndex = 0;
			this.labelProfil.Text = "Versandkostenprofil:";
			// 
			// buttonClose
			// 
			this.buttonClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Location = new System.Drawing.Point(247, 213);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 21;
			this.buttonClose.Text = "&Schließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Anzeige schließen");
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// labelVersandweg
			// 
			this.labelVersandweg.AutoSize = true;
			this.labelVersandweg.Location = new System.Drawing.Point(13, 53);
			this.labelVersandweg.Name = "labelVersandweg";
			this.labelVersandweg.Size = new System.Drawing.Size(69, 13);
			this.labelVersandweg.TabIndex = 2;
			this.labelVersandweg.Text = "Versandweg:";
			// 
			// labelGewichtsbereich
			// 
			this.labelGewichtsbereich.AutoSize = true;
			this.labelGewichtsbereich.Location = new System.Drawing.Point(13, 37);
			this.labelGewichtsbereich.Name = "labelGewichtsbereich";
			this.labelGewichtsbereich.Size = new System.Drawing.Size(89, 13);
			this.labelGewichtsbereich.TabIndex = 1;
			this.labelGewichtsbereich.Text = "Gewichtsbereich:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(308, 111);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "€";
			// 
			// lbPanEUSurcharge
			// 
			this.lbPanEUSurcharge.Location = new System.Drawing.Point(267, 111);
			this.lbPanEUSurcharge.Name = "lbPanEUSurcharge";
			this.lbPanEUSurcharge.Size = new System.Drawing.Size(42, 13);
			this.lbPanEUSurcharge.TabIndex = 9;
			this.lbPanEUSurcharge.Text = "-,-";
			this.lbPanEUSurcharge.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelPanEUSurcharge
			// 
			this.labelPanEUSurcharge.AutoSize = true;
			this.labelPanEUSurcharge.Location = new System.Drawing.Point(13, 111);
			this.labelPanEUSurcharge.Name = "labelPanEUSurcharge";
			this.labelPanEUSurcharge.Size = new System.Drawing.Size(88, 13);
			this.labelPanEUSurcharge.TabIndex = 8;
			this.labelPanEUSurcharge.Text = "PanEU-Zuschlag";
			// 
			// ShipCostFBA
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(334, 248);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbPanEUSurcharge);
			this.Controls.Add(this.labelPanEUSurcharge);
			this.Controls.Add(this.labelGewichtsbereich);
			this.Controls.Add(this.labelVersandweg);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.labelWeight);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbSum);
			this.Controls.Add(this.labelSum);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lbServiceFee);
			this.Controls.Add(this.lbStorageFee);
			this.Controls.Add(this.lbVersandgebühr);
			this.Controls.Add(this.labelServiceFee);
			this.Controls.Add(this.labelStorageFee);
			this.Controls.Add(this.labelVersandgebühr);
			this.Controls.Add(this.labelProfil);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShipCostFBA";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Versandkosten - Berechnung";
			this.Load += new System.EventHandler(this.ShipCostFBA_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelProfil;
		private System.Windows.Forms.Label labelGewichtsbereich;
		private System.Windows.Forms.Label labelVersandweg;
		private System.Windows.Forms.Label labelWeight;
		private System.Windows.Forms.Label labelVersandgebühr;
		private System.Windows.Forms.Label labelPanEUSurcharge;
		private System.Windows.Forms.Label labelServiceFee;
		private System.Windows.Forms.Label labelStorageFee;
		private System.Windows.Forms.Label labelSum;
		private System.Windows.Forms.Label lbVersandgebühr;
		private System.Windows.Forms.Label lbPanEUSurcharge;
		private System.Windows.Forms.Label lbServiceFee;
		private System.Windows.Forms.Label lbStorageFee;
		private System.Windows.Forms.Label lbSum;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
