/*
 * Shows a small fixed dialog that edits one whole number: the minimum inner cell padding in
 * pixels. The caller sets DialogLocation, nColumnPadding and bToolTips before showing it. Load
 * copies them into the form, and Shown selects the text. OK parses the text, writes nColumnPadding
 * back and closes with DialogResult.OK; any bad input instead shows a message and refocuses the
 * box. The OK button draws itself as a cut-corner polygon, whose colours depend on hover state
 * (buttonMouseOver) and focus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvtaVel
{
	public class DataGridViewColumnPadding : Form
	{
		TextBox tbPadding;
		Label lbPadding;
		Label label1;
		Button buttonOK;
		/// <summary>
		/// Holds the button under the mouse pointer, or null; button_Paint compares each button
		/// against it to choose its highlight colours.
		/// </summary>
		Button buttonMouseOver = null;
		System.Windows.Forms.ToolTip toolTip1;
		System.ComponentModel.IContainer components;
		/// <summary>
		/// These three public fields are inputs the caller sets before showing the form;
		/// nColumnPadding also carries the accepted value back out.
		/// </summary>
		public System.Drawing.Point DialogLocation;
		public int nColumnPadding;
		public bool bToolTips;

		public DataGridViewColumnPadding()
		{
			InitializeComponent();
		}
				
		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//Required method for Designer support
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridViewColumnPadding));
			//
			// DataGridViewColumnPadding
			//
			this.components = new System.ComponentModel.Container();
			this.buttonOK = new System.Windows.Forms.Button();
			this.tbPadding = new System.Windows.Forms.TextBox();
			this.lbPadding = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOK.Location = new System.Drawing.Point(178, 87);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "Fenster schließen");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// tbPadding
			// 
			this.tbPadding.Location = new System.Drawing.Point(90, 49);
			this.tbPadding.Name = "tbPadding";
			this.tbPadding.Size = new System.Drawing.Size(54, 20);
			this.tbPadding.TabIndex = 1;
			this.tbPadding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.tbPadding, "Bitte einen Zahlenwert >= 0 eingeben");
			this.tbPadding.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPadding_KeyPress);
			// 
			// lbPadding
			// 
			this.lbPadding.AutoSize = true;
			this.lbPadding.Location = new System.Drawing.Point(48, 25);
			this.lbPadding.Name = "lbPadding";
			this.lbPadding.Size = new System.Drawing.Size(169, 13);
			this.lbPadding.TabIndex = 0;
			this.lbPadding.Text = "Minimaler Innenabstand der Zellen";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(150, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Pixel";
			// 
			// DataGridViewColumnPadding
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(265, 122);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbPadding);
			this.Controls.Add(this.tbPadding);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DataGridViewColumnPadding";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "EvtaVel";
			this.Load += new System.EventHandler(this.DataGridViewColumnPadding_Load);
			this.Shown += new System.EventHandler(this.DataGridViewColumnPadding_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void DataGridViewColumnPadding_Load(object sender, EventArgs e) 
		{
			// StartPosition is Manual, so this location is used as given.
			this.Location = DialogLocation;
			tbPadding.Text = nColumnPadding.ToString();
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void DataGridViewColumnPadding_Shown(object sender, EventArgs e) 
		{
			// Runs after Load, once the form is visible, so the focus call takes effect and typing
			// replaces the whole old value.
			tbPadding.SelectAll();
			tbPadding.Focus();
		}

		private void tbPadding_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter überspringen
			if(e.KeyChar == (char)Keys.Return) {
				// Marking Enter as handled stops the key reaching the box; focus moves to OK
				// without clicking it, so a second Enter confirms.
				e.Handled = true;
				buttonOK.Focus();
			}
		}

		void button_Paint(object sender, PaintEventArgs e) 
		{
			Button b = (Button)sender;
			Graphics g = e.Graphics;
			float textX, textY;
			System.Drawing.Color col;
			Brush textBrush, fillBrush, accentBrush;
			Pen penOutline;
			Rectangle r;
			int cornerCut;
			Point [] points;
			SizeF textSize;
			string text;
			int mnemonic;
			bool bHighlightButton = false;

			if(buttonMouseOver == b)
				bHighlightButton = true;
			else
				bHighlightButton = false;

			textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			if(bHighlightButton == true)
				fillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(194, 224, 255));
			else
				fillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
			if(bHighlightButton == true)
				accentBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(0, 148, 255));
			else
				accentBrush = new System.Drawing.SolidBrush(Monochrome(128));
			// The outline is blue when hovered or focused and mid-grey (128,128,128) otherwise, so
			// keyboard focus alone already shows as blue.
			if(bHighlightButton == false && b.Focused == false)
				col = Monochrome(128);
			else
				col = System.Drawing.Color.FromArgb(0, 148, 255); 
			penOutline = new System.Drawing.Pen(col);
			// Clears the whole client area to the parent's colour so the clipped corners outside
			// the polygon blend into the form.
			g.Clear(b.Parent.BackColor);

			r = b.ClientRectangle;

			// Koordinaten f. sechseckigen Button
			// Shrinks by 1 at left and top and by 2 at right and bottom, so the outline drawn at
			// X+Width and Y+Height stays inside. A 75x23 button gives 1,1,72,20, and the outline
			// reaches x=73, y=21.
			r = new Rectangle(r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
			textSize = g.MeasureString(b.Text.Replace("&",""), b.Font);
			// Centers the text in the shrunken rectangle, then shifts it 2 px right and down; the
			// '&' is removed before measuring so it adds no width.
			textX = (r.Width - textSize.Width)/2f + 2;
			textY = (r.Height - textSize.Height)/2f + 2;

			cornerCut = 3;

			// Eight points trace the rectangle with each corner cut diagonally by cornerCut (3
			// px).
			points = new Point[]
			{
				new Point(r.X, r.Y + cornerCut),
				new Point(r.X, r.Y + r.Height - cornerCut),
				new Point(r.X + cornerCut, r.Y + r.Height),
				new Point(r.X + r.Width - cornerCut, r.Y + r.Height),
				new Point(r.X + r.Width, r.Y + r.Height - cornerCut),
				new Point(r.X + r.Width, r.Y + cornerCut),
				new Point(r.X + r.Width - cornerCut, r.Y),
				new Point(r.X + cornerCut, r.Y)
			};

			// Zeichnen
			g.FillPolygon(fillBrush, points);
			g.DrawPolygon(penOutline, points); 

			if(b.Focused == true) {
				// Insets the focus rectangle 2 px on the left and top and 1 px on the right and
				// bottom, so it sits inside the polygon outline.
				r.X = r.X+2;
				r.Y = r.Y+2;
				r.Width = r.Width-3;
				r.Height = r.Height-3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}

			mnemonic = b.Text.IndexOf('&');
			text = b.Text;
			// For "&OK" the index is 0, so "O" is drawn underlined and "K" is drawn after it,
			// shifted by the width of "O" minus 4 px.
			if(b.UseMnemonic == true && mnemonic == 0) {
				// an Position 0 ist Mnemonic. Unterstreichen.
				Font underlineFont = new Font(b.Font, FontStyle.Underline);
				g.DrawString(text.Substring(1, 1), underlineFont, textBrush, textX, textY);
				textSize =   g.MeasureString(text.Substring(1, 1), b.Font);
				textX = textX + (textSize.Width - 4);
				g.DrawString(text.Substring(2), b.Font, textBrush, textX, textY);
			}
			else if(b.UseMnemonic == true && mnemonic > 0) {
				Font underlineFont = new Font(b.Font, FontStyle.Underline);
				string prefix, accessKey;
				prefix = text.Substring(0, mnemonic);
				g.DrawString(prefix, b.Font, textBrush, textX, textY);
				textSize = g.MeasureString(prefix, b.Font);
				textX = textX + (textSize.Width - 4);
				// Adds 3 px when the character before the '&' is a space (char 32).
				if(text[mnemonic-1] == (char)32)
					textX = textX + 3;
				accessKey = text.Substring(mnemonic+1, 1);
				g.DrawString(accessKey, underlineFont, textBrush, textX, textY);
				textSize = g.MeasureString(accessKey, b.Font);
				textX = textX + (textSize.Width - 4);
				g.DrawString(text.Substring(mnemonic+2), b.Font, textBrush, textX, textY);
			}
			else
				g.DrawString(b.Text, b.Font, textBrush, textX, textY);
		}

		void button_MouseEnter(object sender, EventArgs e) 
		{
			buttonMouseOver = (Button)sender;
		}
		
		void button_MouseLeave(object sender, EventArgs e) 
		{
			Button b = (Button)sender;
			buttonMouseOver = null;
		}

		Color Monochrome(int col) 
		{
			return Color.FromArgb(col, col, col);
		}

		void buttonOK_Click(object sender, EventArgs e) 
		{
			try {
				// Convert.ToInt16 throws on empty or non-numeric text and on values outside
				// -32768..32767; all of these reach the catch below.
				int iPadding = Convert.ToInt16(tbPadding.Text);
				if(iPadding >= 0) {
					 nColumnPadding = iPadding;
					 this.DialogResult = System.Windows.Forms.DialogResult.OK;
					 this.Close();
				}
				else throw new System.Exception();
			}
			catch (System.Exception) {
				// Negative numbers take the same path through the explicit throw, so the user sees
				// one message for every kind of bad input.
				MessageBox.Show("Bitte natürliche Zahl >= 0 eingeben!", "EvtaVel", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				tbPadding.SelectAll();
				tbPadding.Focus();
			}
		}
	}
}
