/*
 * Shows a read-only dialog with a shipping-cost breakdown. The caller fills the public string and
 * flag fields, and the Load handler copies them into the labels, putting "0,00" in place of empty
 * amounts and choosing the net or gross caption for the total. The close button is drawn by hand
 * in button_Paint, which reads the shared buttonMouseOver field that button_MouseEnter and
 * button_MouseLeave set and clear in order to pick the hover colours. The fields must be assigned
 * before the form is shown, because this class reads them only in the Load handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public class ShipCostMCF : Form
    {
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
        private System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Not created by the designer code; it holds the button under the mouse, or null, and
        /// button_Paint compares it by reference to choose the hover look.
        /// </summary>
        private System.Windows.Forms.Button buttonMouseOver;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// The public fields below are plain inputs with no change notification, so values assigned
        /// after Load are never shown.
        /// </summary>
        public string sProfil;                  //!< Versandkostenprofil
        public string sGewichtsbereich;         //!< Klasse
        public string sVersandweg;              //!< Versendungsart
        public string sWeight;                  //!< Gewicht
        public string sVersandgebühr;           //!< Versandgebühr
        public string sPanEUSurcharge;         //!< PanEU-Zuschlag
        public string sServiceFee;              //!< Kostenpflichtige Dienstleistungen  
        public string sStorageFee;              //!< Lagergebühr  
        public string sSum;                     //!< Summe
        public bool bNetto;                     //!< Netto oder Brutto
        public bool bToolTips;                  //!< ToolTips

        public ShipCostMCF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// toolTip1 is created with the components container, so disposing the container here also
        /// releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out labels at fixed pixel positions: each amount label is 42 px wide and
        /// right-aligned at x=267, with its "€" label at x=308 just to the right. The "-,-" texts
        /// are placeholders that Load overwrites. buttonClose carries DialogResult.Abort, so
        /// clicking it closes a modal display with that result, and its Paint, MouseEnter and
        /// MouseLeave events are wired to the custom drawing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipCostMCF));
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelWeight = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSum = new System.Windows.Forms.Label();
            this.labelSum = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbVersandgebühr = new System.Windows.Forms.Label();
            this.lbServiceFee = new System.Windows.Forms.Label();
            this.lbStorageFee = new System.Windows.Forms.Label();
            this.labelVersandgebühr = new System.Windows.Forms.Label();
            this.labelServiceFee = new System.Windows.Forms.Label();
            this.labelStorageFee = new System.Windows.Forms.Label();
            this.labelProfil = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelGewichtsbereich = new System.Windows.Forms.Label();
            this.labelVersandweg = new System.Windows.Forms.Label();
            this.labelPanEUSurcharge = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbPanEUSurcharge = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(13, 89);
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
            this.label7.Location = new System.Drawing.Point(308, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "€";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(308, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "€";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(308, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "€";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(308, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "€";
            // 
            // lbSum
            // 
            this.lbSum.Location = new System.Drawing.Point(267, 165);
            this.lbSum.Name = "lbSum";
            this.lbSum.Size = new System.Drawing.Size(42, 13);
            this.lbSum.TabIndex = 17;
            this.lbSum.Text = "-,-";
            this.lbSum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSum
            // 
            this.labelSum.AutoSize = true;
            this.labelSum.Location = new System.Drawing.Point(13, 165);
            this.labelSum.Name = "labelSum";
            this.labelSum.Size = new System.Drawing.Size(77, 13);
            this.labelSum.TabIndex = 16;
            this.labelSum.Text = "Summe (Netto)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(13, 161);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 1);
            this.panel1.TabIndex = 21;
            // 
            // lbVersandgebühr
            // 
            this.lbVersandgebühr.Location = new System.Drawing.Point(267, 94);
            this.lbVersandgebühr.Name = "lbVersandgebühr";
            this.lbVersandgebühr.Size = new System.Drawing.Size(42, 13);
            this.lbVersandgebühr.TabIndex = 5;
            this.lbVersandgebühr.Text = "-,-";
            this.lbVersandgebühr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbServiceFee
            // 
            this.lbServiceFee.Location = new System.Drawing.Point(267, 126);
            this.lbServiceFee.Name = "lbServiceFee";
            this.lbServiceFee.Size = new System.Drawing.Size(42, 13);
            this.lbServiceFee.TabIndex = 11;
            this.lbServiceFee.Text = "-,-";
            this.lbServiceFee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbStorageFee
            // 
            this.lbStorageFee.Location = new System.Drawing.Point(267, 142);
            this.lbStorageFee.Name = "lbStorageFee";
            this.lbStorageFee.Size = new System.Drawing.Size(42, 13);
            this.lbStorageFee.TabIndex = 14;
            this.lbStorageFee.Text = "-,-";
            this.lbStorageFee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelVersandgebühr
            // 
            this.labelVersandgebühr.AutoSize = true;
            this.labelVersandgebühr.Location = new System.Drawing.Point(13, 94);
            this.labelVersandgebühr.Name = "labelVersandgebühr";
            this.labelVersandgebühr.Size = new System.Drawing.Size(79, 13);
            this.labelVersandgebühr.TabIndex = 20;
            this.labelVersandgebühr.Text = "Versandgebühr";
            // 
            // labelServiceFee
            // 
            this.labelServiceFee.AutoSize = true;
            this.labelServiceFee.Location = new System.Drawing.Point(13, 126);
            this.labelServiceFee.Name = "labelServiceFee";
            this.labelServiceFee.Size = new System.Drawing.Size(133, 13);
            this.labelServiceFee.TabIndex = 10;
            this.labelServiceFee.Text = "Optionale Dienstleistungen";
            // 
            // labelStorageFee
            // 
            this.labelStorageFee.AutoSize = true;
            this.labelStorageFee.Location = new System.Drawing.Point(13, 142);
            this.labelStorageFee.Name = "labelStorageFee";
            this.labelStorageFee.Size = new System.Drawing.Size(67, 13);
            this.labelStorageFee.TabIndex = 13;
            this.labelStorageFee.Text = "Lagergebühr";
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
            this.buttonClose.TabIndex = 19;
            this.buttonClose.Text = "&Schließen";
            this.toolTip1.SetToolTip(this.buttonClose, "Anzeige schließen");
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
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
            // labelVersandweg
            // 
            this.labelVersandweg.AutoSize = true;
            this.labelVersandweg.Location = new System.Drawing.Point(13, 53);
            this.labelVersandweg.Name = "labelVersandweg";
            this.labelVersandweg.Size = new System.Drawing.Size(69, 13);
            this.labelVersandweg.TabIndex = 2;
            this.labelVersandweg.Text = "Versandweg:";
            // 
            // labelPanEUSurcharge
            // 
            this.labelPanEUSurcharge.AutoSize = true;
            this.labelPanEUSurcharge.Location = new System.Drawing.Point(13, 110);
            this.labelPanEUSurcharge.Name = "labelPanEUSurcharge";
            this.labelPanEUSurcharge.Size = new System.Drawing.Size(88, 13);
            this.labelPanEUSurcharge.TabIndex = 7;
            this.labelPanEUSurcharge.Text = "PanEU-Zuschlag";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(308, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "€";
            // 
            // lbPanEUSurcharge
            // 
            this.lbPanEUSurcharge.Location = new System.Drawing.Point(267, 110);
            this.lbPanEUSurcharge.Name = "lbPanEUSurcharge";
            this.lbPanEUSurcharge.Size = new System.Drawing.Size(42, 13);
            this.lbPanEUSurcharge.TabIndex = 8;
            this.lbPanEUSurcharge.Text = "-,-";
            this.lbPanEUSurcharge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ShipCostMCF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(334, 248);
            this.Controls.Add(this.lbPanEUSurcharge);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPanEUSurcharge);
            this.Controls.Add(this.labelGewichtsbereich);
            this.Controls.Add(this.labelVersandweg);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelWeight);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbSum);
            this.Controls.Add(this.labelSum);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbVersandgebühr);
            this.Controls.Add(this.lbServiceFee);
            this.Controls.Add(this.lbStorageFee);
            this.Controls.Add(this.labelVersandgebühr);
            this.Controls.Add(this.labelServiceFee);
            this.Controls.Add(this.labelStorageFee);
            this.Controls.Add(this.labelProfil);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipCostMCF";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Versandkosten - Berechnung";
            this.Load += new System.EventHandler(this.ShipCostMCF_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void ShipCostMCF_Load(object sender, EventArgs e)
        {
            // Versandkostenprofil
            labelProfil.Text = "Versandkostenprofil: " + sProfil;

            // Gewichtsbereich
            labelGewichtsbereich.Text = "Gewichtsbereich: " + sGewichtsbereich;

            // Versandweg
            labelVersandweg.Text = "Versandweg: " + sVersandweg;

            // Endpreis
            labelWeight.Text = "Gewicht: " + (sWeight == "" ? "--" : sWeight + " g");
            // bNetto only switches the caption; the amount in sSum is shown exactly as the caller
            // formatted it.
            labelSum.Text = (bNetto ? "Summe (Netto)" : "Summe (inkl. Umsatzsteuer)");

            // Liste
            lbVersandgebühr.Text = (String.IsNullOrEmpty(sVersandgebühr) ? "0,00" : sVersandgebühr);
            // Each amount uses IsNullOrEmpty, so both null and "" show "0,00". The weight line
            // above tests only for "", so a null sWeight falls through and concatenates as empty,
            // giving " g".
            lbPanEUSurcharge.Text = (String.IsNullOrEmpty(sPanEUSurcharge) ? "0,00" : sPanEUSurcharge);
            lbServiceFee.Text = (String.IsNullOrEmpty(sServiceFee) ? "0,00" : sServiceFee);
            lbStorageFee.Text = (String.IsNullOrEmpty(sStorageFee) ? "0,00" : sStorageFee);
            lbSum.Text = (String.IsNullOrEmpty(sSum) ? "0,00" : sSum);


            // ToolTps
            toolTip1.Active = bToolTips;
            // Active = false switches off every tip this component owns, including the close
            // button's hint.
            toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// Replaces the normal button look with a flat octagon whose corners are cut by 3 px,
        /// filled and outlined according to hover and focus, followed by a focus rectangle and the
        /// caption with its mnemonic letter underlined by hand.
        /// </summary>
        void button_Paint(object sender, PaintEventArgs e)
        {
            Button b = null;
            Graphics g = null;
            Point[] Points = null;
            int DropShadow;
            String s1 = null;
            Brush Disabled = null;
            int iPos;
            Single fWidth;
            String s2;
            Boolean bActive;
            Color clrButtonBorder;
            Font my_Font;
            Font myF2 = null;
            Pen Pen;
            Brush Fill = null;
            Rectangle rectangle = default(Rectangle);
            Rectangle rectangle2;
            Color BackColor_Renamed;
            Brush SolidBrush3 = null;
            Pen = null;
            Points = null;
            s2 = null;
            myF2 = null;
            my_Font = null;
            s1 = null;

            // we need a few basic objects 
            // such as the button, the graphics object... 
            b = (Button)sender;
            g = e.Graphics;

            // Hover is known only through buttonMouseOver, so this stays false until
            // button_MouseEnter has run for this button.
            if (object.ReferenceEquals(buttonMouseOver, b))
            {
                bActive = true;
            }
            else
            {
                bActive = false;
            }

            // for animation effects, we have to keep track of 
            // the mouse cursor and if it's active 
            // use color values to specify type of coloring 
            // of the button....
            Disabled = new SolidBrush(System.Drawing.Color.Black);

            if (bActive == true)
            {
                Fill = new SolidBrush(System.Drawing.Color.FromArgb(194, 224, 255));
            }
            else
            {
                Fill = new SolidBrush(System.Drawing.Color.White);
            }

            if (bActive == true)
            {
                clrButtonBorder = System.Drawing.Color.FromArgb(0, 148, 255);
            }
            else
            {
                // Monochrome(128) gives mid-grey (128,128,128).
                clrButtonBorder = Monochrome(128);
            }
            SolidBrush3 = new SolidBrush(clrButtonBorder);

            // what color?
            if ((bActive == true) == false & (b.Focused == false))
            {
                // light gray if button is not active (inactive)
                BackColor_Renamed = Monochrome(128);
            }
            else
            {
                // otherwise blue
                BackColor_Renamed = System.Drawing.Color.FromArgb(0, 148, 255);
            }

            // The outline is grey only when the button is neither hovered nor focused; either
            // state alone turns it blue.
            Pen = new Pen(BackColor_Renamed);

            // clear the button... with the color of its parent!!!
            g.Clear(b.Parent.BackColor);

            // here comes the size of our button
            rectangle = b.ClientRectangle;
            rectangle2 = b.ClientRectangle;

            Rectangle rectangleCaption = b.ClientRectangle;
            Rectangle rectangleButton;
            // The drawing area is inset by 1 px at the top and left and shrunk by 3 px. For a
            // 75x23 client area this gives (1,1,72,20).
            rectangleButton = new Rectangle(rectangleCaption.X + 1, rectangle2.Y + 1, rectangle.Width - 3, rectangleCaption.Height - 3);

            // the editable button borders...
            Rectangle rr;
            rr = rectangleButton;


            // finally, we get the text-rectangle
            SizeF AreaSize;
            // The ampersand is removed before measuring because it is not drawn, and its width
            // would otherwise push the centred text to the left.
            AreaSize = g.MeasureString(b.Text.Replace("&", ""), b.Font);

            // and its size... aand the location - INCLUDING the
            // space of the button's border!!!!!!
            Single newLeft;
            // Centres the text inside rr, then adds 2 px for the border. For a 72 px width and a
            // 40 px text width this gives 18.
            newLeft = (Single)((rr.Width - AreaSize.Width) / 2.0 + 2.0);

            Single newTop;
            newTop = (Single)((rr.Height - AreaSize.Height) / 2.0 + 2.0);

            DropShadow = 3;

            // using shapes is much easier
            // but this solution with custom polys looks better
            // then just ellipses or something
            Point ptTopLeft;
            Point ptBottomRight1, ptBottomLeft1,
                ptBottomLeft2,
                ptBottomRight2, ptTopLeft2,
                ptTopRight2,
                ptTopRight1;

            // With rr = (1,1,72,20) the eight points run anticlockwise from the left edge: (1,4),
            // (1,18), (4,21), (70,21), (73,18), (73,4), (70,1), (4,1). Each corner is cut
            // diagonally by DropShadow.
            ptTopLeft = new Point(rr.X, rr.Y + DropShadow);
            // #1
            ptBottomLeft1 = new Point(rr.X, rr.Y + rr.Height - DropShadow);
            // #2
            ptBottomLeft2 = new Point(rr.X + DropShadow, rr.Y + rr.Height);
            // #3

            ptBottomRight1 = new Point(rr.X + rr.Width - DropShadow, rr.Y + rr.Height);
            // #4
            ptBottomRight2 = new Point(rr.X + rr.Width, rr.Y + rr.Height - DropShadow);
            // #5

            ptTopLeft2 = new Point(rr.X + rr.Width, rr.Y + DropShadow);
            // #6
            ptTopRight2 = new Point(rr.X + rr.Width - DropShadow, rr.Y);
            // #7
            ptTopRight1 = new Point(rr.X + DropShadow, rr.Y);
            // #8

            Points = new Point[]  {
	            ptTopLeft,
	            ptBottomLeft1,
	            ptBottomLeft2,
	            ptBottomRight1,
	            ptBottomRight2,
	            ptTopLeft2,
	            ptTopRight2,
	            ptTopRight1
            };

            // now draw the poly-button ^^
            g.FillPolygon(Fill, Points);
            // Because of the earlier Clear with the parent's colour, the cut corners outside the
            // polygon blend into the form background.
            g.DrawPolygon(Pen, Points);

            if (b.Focused)
            {
                // Shrinks rr inward so the dotted focus frame sits inside the outline. (1,1,72,20)
                // becomes (3,3,69,17).
                rr.X = rr.X + 2;
                rr.Y = rr.Y + 2;
                rr.Width = rr.Width - 3;
                rr.Height = rr.Height - 3;
                ControlPaint.DrawFocusRectangle(e.Graphics, rr);
            }

            // Only the first '&' is considered. The caption is then drawn in up to three pieces so
            // that only the mnemonic letter is underlined.
            iPos = b.Text.IndexOf('&');

            s2 = b.Text;

            if (b.UseMnemonic && iPos == 0)
            {
                myF2 = new Font(b.Font, FontStyle.Underline);

                // For "&Schließen" this draws an underlined "S" and then "chließen" from the
                // shifted position.
                g.DrawString(s2.Substring(1, 1), myF2, Disabled, newLeft, newTop);

                // measure position of 2nd string - to draw it right
                fWidth = g.MeasureString(s2.Substring(1, 1), b.Font).Width - 4;
                // Subtracting 4 from the measured width narrows the gap that MeasureString's
                // padding would leave between separately drawn pieces.
                newLeft = newLeft + fWidth;
                g.DrawString(s2.Substring(2), b.Font, Disabled, newLeft, newTop);
            }
            else if (b.UseMnemonic && iPos > 0)
            {
                my_Font = new Font(b.Font, System.Drawing.FontStyle.Underline);
                s1 = s2.Substring(0, iPos);

                g.DrawString(s1, b.Font, Disabled, newLeft, newTop);
                // measure position of 2nd string - to draw it right
                fWidth = g.MeasureString(s1, b.Font).Width - 4;
                newLeft = newLeft + fWidth;

                // MeasureString does not count trailing spaces by default, so a prefix ending in a
                // space is widened by 3 px by hand.
                if (s2[iPos - 1] == ' ')
                {
                    newLeft = newLeft + 3;
                }

                s1 = s2.Substring(iPos + 1, 1);
                g.DrawString(s1, my_Font, Disabled, newLeft, newTop);

                // measure position of 2nd string - to draw it right
                fWidth = g.MeasureString(s1, b.Font).Width - 4;
                newLeft = newLeft + fWidth;

                g.DrawString(s2.Substring(iPos + 2), b.Font, Disabled, newLeft, newTop);
            }
            else
            {
                // Used when the caption has no '&' or UseMnemonic is off, in which case the text
                // is drawn unchanged.
                g.DrawString(b.Text, b.Font, Disabled, newLeft, newTop);
            }
        }

        void button_MouseEnter(object sender, EventArgs e)
        {
            Button b = null;
            b = (Button)sender;
            // Only records the button; the hover colours show on the next repaint.
            buttonMouseOver = b;
        }

        void button_MouseLeave(object sender, EventArgs e)
        {
            Button b = null;
            b = (Button)sender;
            // Clears the hover reference whichever button raised the event.
            buttonMouseOver = null;
        }

        /// <summary>
        /// Builds an opaque grey with the same value in all three channels. The input must lie in
        /// 0..255, or FromArgb throws.
        /// </summary>
        Color Monochrome(int col)
        {
            Color clrCol;
            clrCol = Color.FromArgb(col, col, col);
            return clrCol;
        }
    }
}
