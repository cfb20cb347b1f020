/*
 * Shows a modal yes/no dialog that asks whether the threshold price rules in an import file should
 * replace the table. The caller sets WinLocation and bToolTips before showing the form, and the
 * Load handler applies them. The answer comes back through each button's DialogResult property,
 * Yes or No. button_Paint draws both buttons itself as flat octagons with cut corners. It reads
 * buttonMouseOver, which the mouse enter and leave handlers set, to choose the hover colours.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace EvtaVel
{
	/// <summary>
	/// Asks whether existing threshold price rules should be overwritten.
	/// </summary>
	public class PriceRuleOverwriteConfirm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonNo;
		private System.Windows.Forms.Button buttonYes;
		/// <summary>
		/// Holds the button the pointer is currently over, or null. button_Paint compares each
		/// button against it to choose the hover colours.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set by the caller before showing the form, because the start position is Manual. Load
		/// copies it into Location.
		/// </summary>
		public Point WinLocation;
		public bool bToolTips;

		public PriceRuleOverwriteConfirm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
				if (disposing)
				{
						if(components != null)
						{
								components.Dispose();
						}
				}
				base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonNo = new System.Windows.Forms.Button();
			this.buttonYes = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.helpProvider1.SetHelpKeyword(this.label1, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(0, 26);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(355, 46);
			this.label1.TabIndex = 0;
			this.label1.Text = "Die Importdatei enthält Schwellenpreisregeln,\r\nsoll die Tabelle überschrieben wer" +
    "den?";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// buttonNo
			// 
			this.helpProvider1.SetHelpKeyword(this.buttonNo, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this.buttonNo, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonNo.Location = new System.Drawing.Point(186, 114);
			this.buttonNo.Name = "buttonNo";
			this.helpProvider1.SetShowHelp(this.buttonNo, true);
			this.buttonNo.Size = new System.Drawing.Size(75, 23);
			this.buttonNo.TabIndex = 2;
			this.buttonNo.Text = "&Nein";
			this.toolTip1.SetToolTip(this.buttonNo, "Nein, vorhandene Regeln nicht überschreiben");
			this.buttonNo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNo.UseVisualStyleBackColor = true;
			this.buttonNo.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
			this.buttonNo.MouseEnter += new System.EventHandler(button_MouseEnter);
			this.buttonNo.MouseLeave += new System.EventHandler(button_MouseLeave);
			this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
			// 
			// buttonYes
			// 
			this.helpProvider1.SetHelpKeyword(this.buttonYes, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this.buttonYes, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonYes.Location = new System.Drawing.Point(89, 114);
			this.buttonYes.Name = "buttonYes";
			this.helpProvider1.SetShowHelp(this.buttonYes, true);
			this.buttonYes.Size = new System.Drawing.Size(75, 23);
			this.buttonYes.TabIndex = 1;
			this.buttonYes.Text = "&Ja";
			this.toolTip1.SetToolTip(this.buttonYes, "Ja, vorhandene Regeln überschreiben");
			this.buttonYes.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonYes.UseVisualStyleBackColor = true;
			this.buttonYes.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
			this.buttonYes.MouseEnter += new System.EventHandler(button_MouseEnter);
			this.buttonYes.MouseLeave += new System.EventHandler(button_MouseLeave);
			this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			// 
			// PriceRuleOverwriteConfirm
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(354, 162);
			this.ControlBox = false;
			this.Controls.Add(this.buttonNo);
			this.Controls.Add(this.buttonYes);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PriceRuleOverwriteConfirm";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Schwellenpreisregeln überschreiben";
			this.Load += new System.EventHandler(this.PriceRuleOverwriteConfirm_Load);
			this.Shown += new System.EventHandler(this.PriceRuleOverwriteConfirm_Shown);
			this.ResumeLayout(false);
		}
		#endregion

		//*******************************
		// Events
		//*******************************
		private void PriceRuleOverwriteConfirm_Load(object sender, System.EventArgs e)
		{
			// Form-Position übernehmen
			Location = WinLocation;

			// Tooltips an/abschalten
			toolTip1.Active = bToolTips;
			// Keeps the tooltips rectangular rather than balloon-shaped.
			toolTip1.IsBalloon = false;
		}

		private void PriceRuleOverwriteConfirm_Shown(object sender, System.EventArgs e)
		{
			// Places the buttons three button heights above the outer bottom edge, because Height
			// includes the border and title bar. With 23-pixel buttons, Top is Height minus 69.
			buttonYes.Top = this.Height - buttonYes.Height * 3;
			buttonNo.Top = buttonYes.Top;
		}

		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button btn = null;
			SolidBrush sbrush = null;
			SolidBrush sbrush1 = null;
			Pen p = null;
			Graphics g = null;
			float xText;
			float yText;
			Point[] pts = null;
			int rad;

			btn = (Button)sender;
			g = e.Graphics;
			bool bMouseOver = false;
			if (buttonMouseOver == btn)
				bMouseOver = true;

			sbrush = new SolidBrush(Color.Black);
			// Fills light blue while hovered and white otherwise. The outline is blue while
			// hovered or focused and mid-gray (128,128,128) otherwise.
			sbrush1 = new SolidBrush((bMouseOver) ? Color.FromArgb(194, 224, 255) : Color.White);
			p = new Pen((bMouseOver || btn.Focused) ? Color.FromArgb(0, 148, 255) : Monochrome(128));

			// Form-BackColor als Zeichengrund einrichten
			Color BackcolorOfForm = btn.Parent.BackColor;
			// Clears with the parent's back colour so that the corners cut off the octagon blend
			// into the form.
			g.Clear(BackcolorOfForm);

			// Insets the drawing box by one pixel. A 75x23 button gives r = (1,1,72,20).
			Rectangle r = new Rectangle(btn.ClientRectangle.X + 1, btn.ClientRectangle.Y + 1, btn.ClientRectangle.Width - 3, btn.ClientRectangle.Height - 3);

			// Text auf Mitte des JaButtons positionieren
			SizeF stringSize = g.MeasureString(btn.Text.Replace("&", ""), btn.Font);
			// Centres the text with the '&' removed, plus a 2-pixel nudge. For 30-pixel-wide text
			// in a 72-pixel box, xText = 21 + 2 = 23.
			xText = (float)((r.Width - stringSize.Width) / 2 + 2);
			yText = (float)((r.Height - stringSize.Height) / 2 + 2);

			// Polygonabstände links, unten rechts
			rad = 3;
			// Cuts every corner by rad = 3. For r = (1,1,72,20) the points run (1,4), (1,18),
			// (4,21), (70,21), (73,18), (73,4), (70,1), (4,1).
			Point p1 = new Point(r.X, r.Y + rad);
			Point P1 = p1;
			Point p2 = new Point(r.X, r.Y + r.Height - rad);
			Point P2 = p2;
			Point p3 = new Point(r.X + rad, r.Y + r.Height);
			Point P3 = p3;
			Point p4 = new Point(r.X + r.Width - rad, r.Y + r.Height);
			Point P4 = p4;
			Point p5 = new Point(r.X + r.Width, r.Y + r.Height - rad);
			Point P5 = p5;
			Point p6 = new Point(r.X + r.Width, r.Y + rad);
			Point P6 = p6;
			Point p7 = new Point(r.X + r.Width - rad, r.Y);
			Point P7 = p7;
			Point p8 = new Point(r.X + rad, r.Y);
			Point P8 = p8;

			pts = new Point[8];
			pts[0] = P1;
			pts[1] = P2;
			pts[2] = P3;
			pts[3] = P4;
			pts[4] = P5;
			pts[5] = P6;
			pts[6] = P7;
			pts[7] = P8;

			g.FillPolygon(sbrush1, pts);
			g.DrawPolygon(p, pts);

			if (btn.Focused)
			{
				// Shrinks the box for the focus rectangle, so (1,1,72,20) becomes (3,3,69,17) and
				// sits inside the outline.
				r.X += 2;
				r.Y += 2;
				r.Width -= 3;
				r.Height -= 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}

			// Draws the text in pieces so that the character after '&' is underlined. "&Ja" takes
			// the first branch: it draws "J" underlined, then "a" shifted by J's width minus 4.
			// Any branch that handles an '&' needs a character after it.
			int index = btn.Text.IndexOf('&');
			string text = btn.Text;
			if (btn.UseMnemonic && index == 0)
			{
				Font fontUM = new Font(btn.Font, FontStyle.Underline);
				g.DrawString(text.Substring(1, 1), fontUM, sbrush, xText, yText);
				SizeF isFirstCharacter = g.MeasureString(text.Substring(1, 1), btn.Font);
				xText += (float)(isFirstCharacter.Width - 4.0);
				g.DrawString(text.Substring(2), btn.Font, sbrush, xText, yText);
			}
			else if (btn.UseMnemonic && index > 0)
			{
				Font fontUM = new Font(btn.Font, FontStyle.Underline);
				string t = text.Substring(0, index);
				g.DrawString(t, btn.Font, sbrush, xText, yText);
				SizeF newSize1 = g.MeasureString(t, btn.Font);
				xText += (float)(newSize1.Width - 4.0);
				// Adds 3 more pixels when a space comes right before the '&'.
				if (text[index - 1] == (' '))
					xText += (float)3.0;
				t = text.Substring(index + 1, 1);
				g.DrawString(t, fontUM, sbrush, xText, yText);
				SizeF newSize2 = g.MeasureString(t, btn.Font);
				xText += (float)(newSize2.Width - 4.0);
				g.DrawString(text.Substring(index + 2), btn.Font, sbrush, xText, yText);
			}
			else
			{
				g.DrawString(btn.Text, btn.Font, sbrush, xText, yText);
			}
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			Button btn = null;

			btn = (Button)sender;
			buttonMouseOver = btn;
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			Button btn = null;

			btn = (Button)sender;
			buttonMouseOver = null;
		}

		/// <summary>
		/// Builds a gray with equal red, green and blue values, so 128 gives (128,128,128).
		/// </summary>
		private Color Monochrome(int col)
		{
			Color c = Color.FromArgb(col, col, col);
			return c;
		}
	}
}
