/*
 * Shows a modal yes/no dialog that asks whether an existing non-empty scale table, named by
 * sScaleTable, should be overwritten. A checkbox lets the answer apply to the following conflicts
 * as well. The caller sets WinLocation, sScaleTable and bToolTips, and Load builds the message and
 * applies the position and tooltips. Each button carries DialogResult Yes or No. Its Click handler
 * copies the checkbox into bDontAskAgain, so after the dialog the caller reads both DialogResult
 * and bDontAskAgain. Both buttons are drawn by button_Paint, which uses the hover state that the
 * mouse enter and leave handlers keep in buttonMouseOver.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace EvtaVel
{
	/// <summary>
	/// Asks whether an existing scale table should be overwritten.
	/// </summary>
	public class ScaleTableOverwrite : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.CheckBox cbDontAskAgain;
		private System.Windows.Forms.Button buttonNo;
		private System.Windows.Forms.Button buttonYes;
		/// <summary>
		/// Holds the button under the pointer, or null. button_Paint reads it to pick the hover
		/// fill and the blue outline.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.ComponentModel.IContainer components;

		public Point WinLocation;
		public string sScaleTable;
		/// <summary>
		/// An output for the caller. It is written only when Yes or No is clicked, from the
		/// checkbox state.
		/// </summary>
		public bool bDontAskAgain;
		public bool bToolTips;
		/// <summary>
		/// Load resets it to false and the Yes/No click handlers set it to true. It records whether
		/// the dialog ended through one of the two buttons.
		/// </summary>
		private bool bClosedByYesNo;

		public ScaleTableOverwrite()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleTableOverwrite));
			this.cbDontAskAgain = new System.Windows.Forms.CheckBox();
			this.buttonNo = new System.Windows.Forms.Button();
			this.buttonYes = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// cbDontAskAgain
			// 
			this.helpProvider1.SetHelpKeyword(this.cbDontAskAgain, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this.cbDontAskAgain, System.Windows.Forms.HelpNavigator.Topic);
			this.cbDontAskAgain.Location = new System.Drawing.Point(42, 84);
			this.cbDontAskAgain.Name = "cbDontAskAgain";
			this.helpProvider1.SetShowHelp(this.cbDontAskAgain, true);
			this.cbDontAskAgain.Size = new System.Drawing.Size(273, 17);
			this.cbDontAskAgain.TabIndex = 1;
			this.cbDontAskAgain.Text = "Vorgang auch für die nächsten Konflikte durchführen";
			this.toolTip1.SetToolTip(this.cbDontAskAgain, "Ihre Ja-/Nein-Entscheidung wird für alle\r\nweiteren Konflikte angenommen");
			this.cbDontAskAgain.AutoSize = true;
			this.cbDontAskAgain.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbDontAskAgain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbDontAskAgain.UseVisualStyleBackColor = true;
			// 
			// buttonNo
			// 
			this.helpProvider1.SetHelpKeyword(this.buttonNo, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this.buttonNo, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonNo.Location = new System.Drawing.Point(186, 114);
			this.buttonNo.Name = "buttonNo";
			this.helpProvider1.SetShowHelp(this.buttonNo, true);
			this.buttonNo.Size = new System.Drawing.Size(75, 23);
			this.buttonNo.TabIndex = 3;
			this.buttonNo.Text = "&Nein";
			this.toolTip1.SetToolTip(this.buttonNo, "Nein, vorhandene Tabelle nicht überschreiben");
			this.buttonNo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNo.UseVisualStyleBackColor = true;
			this.buttonNo.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
			this.buttonNo.MouseEnter += new System.EventHandler(button_MouseEnter);
			this.buttonNo.MouseLeave += new System.EventHandler(button_MouseLeave);
			this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.buttonNo.Click += new EventHandler(this.buttonNo_Click);
			// 
			// buttonYes
			// 
			this.helpProvider1.SetHelpKeyword(this.buttonYes, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this.buttonYes, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonYes.Location = new System.Drawing.Point(89, 114);
			this.buttonYes.Name = "buttonYes";
			this.helpProvider1.SetShowHelp(this.buttonYes, true);
			this.buttonYes.Size = new System.Drawing.Size(75, 23);
			this.buttonYes.TabIndex = 2;
			this.buttonYes.Text = "&Ja";
			this.toolTip1.SetToolTip(this.buttonYes, "Ja, vorhandene Tabelle überschreiben");
			this.buttonYes.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonYes.UseVisualStyleBackColor = true;
			this.buttonYes.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
			this.buttonYes.MouseEnter += new System.EventHandler(button_MouseEnter);
			this.buttonYes.MouseLeave += new System.EventHandler(button_MouseLeave);
			this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonYes.Click += new EventHandler(this.buttonYes_Click);
			// 
			// labelStatus
			// 
			this.helpProvider1.SetHelpKeyword(this.labelStatus, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this.labelStatus, System.Windows.Forms.HelpNavigator.Topic);
			this.labelStatus.Location = new System.Drawing.Point(0, 26);
			this.labelStatus.Name = "labelStatus";
			this.helpProvider1.SetShowHelp(this.labelStatus, true);
			this.labelStatus.Size = new System.Drawing.Size(354, 45);
			this.labelStatus.TabIndex = 0;
			this.labelStatus.Text = "Die Staffeltabelle existiert bereits!\r\nÜberschreiben?";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ScaleTableOverwrite
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(354, 162);
			this.Controls.Add(this.cbDontAskAgain);
			this.Controls.Add(this.buttonNo);
			this.Controls.Add(this.buttonYes);
			this.Controls.Add(this.labelStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "ScaleTableSaveInsert.html#ImportFilter");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScaleTableOverwrite";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Staffeltabelle überschreiben";
			this.Load += new System.EventHandler(this.ScaleTableOverwrite_Load);
			this.Shown += new System.EventHandler(this.ScaleTableOverwrite_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		//*******************************
		// Events
		//*******************************
		private void ScaleTableOverwrite_Load(object sender, System.EventArgs e)
		{
			// Form-Position übernehmen
			Location = WinLocation;

			// Form-Texte setzen
			labelStatus.Text = "Eine nicht-leere Staffeltabelle\n'" + sScaleTable + "'" + "\nexistiert bereits! Überschreiben?";

			// Tooltips an/abschalten
			toolTip1.Active = bToolTips;

			// Ansich in Neutralstellung
			bClosedByYesNo = false;
			// Keeps the tooltips rectangular rather than balloon-shaped.
			toolTip1.IsBalloon = false;
		}

		private void ScaleTableOverwrite_Shown(object sender, System.EventArgs e)
		{
			// Places the buttons three button heights above the outer bottom edge, because Height
			// includes the title bar and border. With 23-pixel buttons that is Height minus 69.
			buttonYes.Top = this.Height - buttonYes.Height * 3;
			buttonNo.Top = buttonYes.Top;
			// Puts the checkbox one button height (23 pixels) above the row of buttons.
			cbDontAskAgain.Top = buttonYes.Top - buttonYes.Height;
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
			// Fills light blue when hovered and white otherwise. The outline is blue when hovered
			// or focused and mid-gray otherwise.
			sbrush1 = new SolidBrush((bMouseOver) ? Color.FromArgb(194, 224, 255) : Color.White);
			p = new Pen((bMouseOver || btn.Focused) ? Color.FromArgb(0, 148, 255) : Monochrome(128));

			// Form-BackColor als Zeichengrund einrichten
			Color BackcolorOfForm = btn.Parent.BackColor;
			// Paints the whole button area in the form's colour first, so that the four corners
			// cut off the octagon stay form-coloured.
			g.Clear(BackcolorOfForm);

			Rectangle r = new Rectangle(btn.ClientRectangle.X + 1, btn.ClientRectangle.Y + 1, btn.ClientRectangle.Width - 3, btn.ClientRectangle.Height - 3);

			// Text auf Mitte des JaButtons positionieren
			SizeF stringSize = g.MeasureString(btn.Text.Replace("&", ""), btn.Font);
			// Centres the text with the '&' stripped, then shifts it 2 pixels. For a 72x20 box and
			// 30-pixel text, xText = 23.
			xText = (float)((r.Width - stringSize.Width) / 2 + 2);
			yText = (float)((r.Height - stringSize.Height) / 2 + 2);

			// Polygonabstände links, unten rechts
			rad = 3;
			// Cuts each corner by 3 pixels. For r = (1,1,72,20) the outline runs down the left
			// side from (1,4) to (1,18) and closes at (4,1).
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
				// Moves the focus rectangle inside the outline, turning (1,1,72,20) into
				// (3,3,69,17).
				r.X += 2;
				r.Y += 2;
				r.Width -= 3;
				r.Height -= 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}

			// Splits the text around the '&' so that the mnemonic character is drawn underlined.
			// Each later piece is shifted by the measured width minus 4, which packs the pieces
			// together. "&Nein" draws "N" underlined and then "ein".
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
				// Adds 3 extra pixels when the character before '&' is a space.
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
		/// Builds a gray from one value used for red, green and blue.
		/// </summary>
		private Color Monochrome(int col)
		{
			Color c = Color.FromArgb(col, col, col);
			return c;
		}

		private void buttonYes_Click(object sender, System.EventArgs e)
		{
			// Copies the checkbox before closing, so the caller finds the choice after the dialog
			// returns. The button's DialogResult property has already set the form's result to
			// Yes.
			bDontAskAgain = cbDontAskAgain.Checked;
			bClosedByYesNo = true;
			Close();
		}

		private void buttonNo_Click(object sender, System.EventArgs e)
		{
			// Copies the checkbox in the same way for No. The button's DialogResult property has
			// already made No the form's result.
			bDontAskAgain = cbDontAskAgain.Checked;
			bClosedByYesNo = true;
			Close();
		}

		private void ShipProfileOverwrite_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!bClosedByYesNo)
			{
				DialogResult = System.Windows.Forms.DialogResult.No;
			}
		}
	}
}
