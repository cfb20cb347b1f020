/*
 * Modal dialog that asks whether stored records should be loaded from the CSV or the XML file, and
 * reports the answer in bReadCsvFormat. Load resets the flag to false and the CSV button sets it
 * to true. Both buttons carry DialogResult.OK, so a click closes the dialog and the caller then
 * reads the flag. The two buttons are owner-drawn by button_Paint, which checks buttonMouseOver,
 * the field that the MouseEnter and MouseLeave handlers keep up to date.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	public class LoadDataSourceSelect : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonCSV;
		private System.Windows.Forms.Button buttonXML;
		/// <summary>
		/// Button under the mouse pointer, or null. button_MouseEnter sets it, button_MouseLeave
		/// clears it, and button_Paint compares it by reference to choose the hover look.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		/// <summary>
		/// Result for the caller: true only after the CSV button was clicked, false after the XML
		/// button or when the dialog is closed another way.
		/// </summary>
		public bool bReadCsvFormat;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LoadDataSourceSelect()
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadDataSourceSelect));
			this.label1 = new System.Windows.Forms.Label();
			this.buttonXML = new System.Windows.Forms.Button();
			this.buttonCSV = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(354, 38);
			this.label1.TabIndex = 9;
			this.label1.Text = "Es existiert eine CSV- und eine XML-Datei mit gespeicherten\r\nDatensätzen, aus w" +
				"elcher Datei sollen de Daten geladen werden?";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// buttonXML
			// 
			this.buttonXML.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonXML.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonXML.Location = new System.Drawing.Point(187, 84);
			this.buttonXML.Name = "buttonXML";
			this.buttonXML.Size = new System.Drawing.Size(100, 23);
			this.buttonXML.TabIndex = 11;
			this.buttonXML.Text = "&XML - Datei";
			this.buttonXML.UseVisualStyleBackColor = true;
			this.buttonXML.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonXML.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonXML.Click += new System.EventHandler(this.buttonXML_Click);
			this.buttonXML.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonCSV
			// 
			this.buttonCSV.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCSV.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCSV.Location = new System.Drawing.Point(66, 84);
			this.buttonCSV.Name = "buttonCSV";
			this.buttonCSV.Size = new System.Drawing.Size(100, 23);
			this.buttonCSV.TabIndex = 10;
			this.buttonCSV.Text = "&CSV - Datei";
			this.buttonCSV.UseVisualStyleBackColor = true;
			this.buttonCSV.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCSV.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCSV.Click += new System.EventHandler(this.buttonCSV_Click);
			this.buttonCSV.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// LoadDataSourceSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(354, 137);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonXML);
			this.Controls.Add(this.buttonCSV);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoadDataSourceSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Einleseformat";
			this.Load += new System.EventHandler(this.LoadDataSourceSelect_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void LoadDataSourceSelect_Load(object sender, System.EventArgs e)
		{
			Text = "EvtaVel" + " - Einleseformat";
			// Reset on every load so a value from an earlier showing of the same instance does not
			// carry over.
			bReadCsvFormat = false;
		}

		private void buttonCSV_Click(object sender, System.EventArgs e)
		{
			bReadCsvFormat = true;
		}

		private void buttonXML_Click(object sender, System.EventArgs e)
		{
			bReadCsvFormat = false;
		}

		private void button_Paint(object sender, PaintEventArgs e)
		{
			Button button = null;
			float startX = 0F;
			Graphics g = null;
			Point[] points = null;
			int cornerCut;
			string text;
			SolidBrush textBrush = null;
			int mnemonicIndex;
			float startY;
			string part;
			bool mouseOver;
			Color borderColor;
			Font underlineFont = null;
			Pen pen = null;
			Brush fillBrush = null;
			SolidBrush accentBrush = null;
	
			button = (Button)sender;
			g = e.Graphics;
			mouseOver = button == buttonMouseOver;
			textBrush = new SolidBrush(Color.Black);

			if (mouseOver)
			{
				fillBrush = new SolidBrush(Color.FromArgb(194, 224, 255));
			}
			else
			{
				fillBrush = new SolidBrush(Color.White);
			}
			
			if (mouseOver)
			{
				accentBrush = new SolidBrush(Color.FromArgb(0, 148, 255));
			}
			else
			{
				accentBrush = new SolidBrush(Monochrome(128));
			}

			// The blue border marks either hover or keyboard focus; otherwise the outline is the
			// mid-grey from Monochrome(128).
			if (mouseOver || button.Focused)
			{
				borderColor = Color.FromArgb(0, 148, 255);
			}
			else
			{
				borderColor = Monochrome(128);
			}
			pen = new Pen(borderColor);
			// The whole button area is cleared to the parent's colour first, so the cut corners
			// outside the polygon show the form background.
			g.Clear(button.Parent.BackColor);
			Rectangle borderRect;
			// Inset by one pixel and shrunk by three: a 100x23 button gives X=1, Y=1, Width=97,
			// Height=20, so the outline stays inside the client area.
			borderRect = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);

			// Measured without the ampersand so the centring matches the visible text; with width
			// 97 and a text width of 60, startX = 18.5 + 2 = 20.5.
			SizeF textSize = g.MeasureString(button.Text.Replace("&", ""), button.Font);
			startX = ((float)borderRect.Width - textSize.Width) / 2 + 2;
			startY = ((float)borderRect.Height - textSize.Height) / 2 + 2;
			cornerCut = 3;
			// Eight points trace the rectangle with each corner cut diagonally by cornerCut
			// pixels, giving the octagonal outline.
			points = new Point[]
			{
				new Point(borderRect.X, borderRect.Y + cornerCut),
				new Point(borderRect.X, borderRect.Y + borderRect.Height - cornerCut),
				new Point(borderRect.X + cornerCut, borderRect.Y + borderRect.Height),
				new Point(borderRect.X + borderRect.Width - cornerCut, borderRect.Y + borderRect.Height),
				new Point(borderRect.X + borderRect.Width, borderRect.Y + borderRect.Height - cornerCut),
				new Point(borderRect.X + borderRect.Width, borderRect.Y + cornerCut),
				new Point(borderRect.X + borderRect.Width - cornerCut, borderRect.Y),
				new Point(borderRect.X + cornerCut, borderRect.Y)
			};
			g.FillPolygon(fillBrush, points);
			g.DrawPolygon(pen, points);
			if (button.Focused)
			{
				// For the 97x20 rectangle this puts the focus rectangle at (3,3) with size 94x17,
				// inside the drawn outline.
				borderRect.X += 2;
				borderRect.Y += 2;
				borderRect.Width -= 3;
				borderRect.Height -= 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, borderRect);
			}
			// Only the first ampersand counts. The text is drawn in pieces without it, and the
			// character after it gets an underlined font.
			mnemonicIndex = button.Text.IndexOf('&');
			text = button.Text;
			// Example "&XML - Datei": index 0, so "X" is drawn underlined, then "ML - Datei"
			// starts its measured width minus 4 pixels further right.
			if (button.UseMnemonic && mnemonicIndex == 0)
			{
				underlineFont = new Font(button.Font, FontStyle.Underline);
				g.DrawString(text.Substring(1, 1), underlineFont, textBrush, startX, startY);
				textSize = g.MeasureString(text.Substring(1, 1), button.Font);
				startX += textSize.Width - 4;
				g.DrawString(text.Substring(2), button.Font, textBrush, startX, startY);
			}
			else if (button.UseMnemonic && mnemonicIndex > 0)
			{
				underlineFont = new Font(button.Font, FontStyle.Underline);
				// The plain prefix, then the underlined character, then the rest are drawn. After
				// each piece startX advances by the measured width minus 4 pixels.
				part = text.Substring(0, mnemonicIndex);
				g.DrawString(part, button.Font, textBrush, startX, startY);
				textSize = g.MeasureString(part, button.Font);
				startX += textSize.Width - 4;
				// When a space precedes the ampersand, the next piece moves 3 pixels further right
				// to keep that gap visible.
				if (text[mnemonicIndex - 1] == ' ')
				{
					startX += 3;
				}
				// Requires a character after the ampersand for Substring to succeed.
				part = text.Substring(mnemonicIndex + 1, 1);
				g.DrawString(part, underlineFont, textBrush, startX, startY);
				textSize = g.MeasureString(part, button.Font);
				startX += textSize.Width - 4;
				g.DrawString(text.Substring(mnemonicIndex + 2), button.Font, textBrush, startX, startY);
			}
			else
			{
				// Used when mnemonics are off or the text has no ampersand; the full text is drawn
				// as it is.
				g.DrawString(button.Text, button.Font, textBrush, startX, startY);
			}
		}
		
		#region Button Handling

		private void button_MouseEnter(object sender, EventArgs e)
		{
			// Only records the button; the hover look appears the next time that button is
			// painted.
			buttonMouseOver = (Button)sender;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button myButton = null;
		
			myButton = (Button)sender;
			// Clears the hover state, whichever button was left.
			buttonMouseOver = null;
		}
		
		/// <summary>
		///		Erzeugt eine Schwarzweiß-Farbe anhand des Grauwertes
		/// </summary>
		/// <param name="col">0-255</param>
		/// <returns>Monochrom-Farbe</returns>
		private Color Monochrome(int col)
		{
			// Equal red, green and blue values give a grey; 128 yields the mid-grey used for idle
			// borders.
			return Color.FromArgb(col, col, col);
		}
		#endregion
	}
}
