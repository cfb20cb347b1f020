/*
 * Shows a fixed-size dialog that tells the user how many trial days remain and offers to register
 * now, register later, or open an ordering website. The caller sets iTage and bToolTips before
 * showing it and reads bJetztRegistrieren after it closes. All three buttons share custom paint
 * and mouse handlers. The mouse handlers record the hovered button in buttonMouseOver, and
 * button_Paint reads it to pick colours, then draws a cut-corner outline and underlines the
 * mnemonic letter itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace EvtaVel
{
	public class TestlizenzDialog : System.Windows.Forms.Form
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Days left, read only in Load: 1 selects the "tomorrow" wording, and any other value,
		/// including 0 or negatives, goes into the plural template.
		/// </summary>
		public int iTage;
		/// <summary>
		/// Cleared on Load and set true only by buttonJetzt, so after closing it tells the caller
		/// which choice ended the dialog.
		/// </summary>
		public bool bJetztRegistrieren;
		/// <summary>
		/// Copied into toolTip1.Active during Load, so it must be set before the form is shown.
		/// </summary>
		public bool bToolTips;

		Button buttonBestellung;
		Button buttonJetzt;
		Button buttonSpäter;
		/// <summary>
		/// The button currently under the mouse, or null; button_Paint compares it by reference.
		/// </summary>
		Button buttonMouseOver;
		Label lbRestzeit;
		Label lbAufforderung;
		Label lbBestellen;

		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		#region Windows Form Designer generated code
		public TestlizenzDialog()
		{
			bool initialized = false;
			//
			// Required for Windows Form Designer support
			//

			try
			{
				InitializeComponent();
                initialized = true;
            }
			finally
			{
				// If InitializeComponent throws, the half-built form is disposed before the
				// exception leaves the constructor.
				if (initialized == false)
				{
					base.Dispose(true);
				}
			}
		}
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager res = null;
			this.components = new System.ComponentModel.Container();
			res = new System.ComponentModel.ComponentResourceManager(typeof(TestlizenzDialog));
			this.buttonJetzt = new System.Windows.Forms.Button();
			this.buttonSpäter = new System.Windows.Forms.Button();
			this.lbRestzeit = new System.Windows.Forms.Label();
			this.lbAufforderung = new System.Windows.Forms.Label();
			this.lbBestellen = new System.Windows.Forms.Label();
			this.buttonBestellung = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			//
			//buttonJetzt
			//
			this.buttonJetzt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonJetzt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonJetzt, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this.buttonJetzt, System.Windows.Forms.HelpNavigator.Topic);
			System.Drawing.Point tempLocation = new System.Drawing.Point(47, 144);
			this.buttonJetzt.Location = tempLocation;
			this.buttonJetzt.Name = "buttonJetzt";
			this.helpProvider1.SetShowHelp(this.buttonJetzt, true);
			System.Drawing.Size tempSize = new System.Drawing.Size(110, 23);
			this.buttonJetzt.Size = tempSize;
			this.buttonJetzt.TabIndex = 0;
			this.buttonJetzt.Text = "&Jetzt Registrieren";
			this.toolTip1.SetToolTip(this.buttonJetzt, "Mit Ihrem Lizenzschlüssel registrieren");
			this.buttonJetzt.UseVisualStyleBackColor = true;
			this.buttonJetzt.MouseLeave += this.button_MouseLeave;
			this.buttonJetzt.Paint += this.button_Paint;
			this.buttonJetzt.Click += this.buttonJetzt_Click;
			this.buttonJetzt.MouseEnter += this.button_MouseEnter;
			//
			//buttonSpäter
			//
			this.buttonSpäter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSpäter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonSpäter, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this.buttonSpäter, System.Windows.Forms.HelpNavigator.Topic);
			System.Drawing.Point tempLocation2 = new System.Drawing.Point(181, 144);
			this.buttonSpäter.Location = tempLocation2;
			this.buttonSpäter.Name = "buttonSpäter";
			this.helpProvider1.SetShowHelp(this.buttonSpäter, true);
			System.Drawing.Size tempSize2 = new System.Drawing.Size(110, 23);
			this.buttonSpäter.Size = tempSize2;
			this.buttonSpäter.TabIndex = 1;
			this.buttonSpäter.Text = "&Später Registrieren";
			this.toolTip1.SetToolTip(this.buttonSpäter, "Registrierung später starten");
			this.buttonSpäter.UseVisualStyleBackColor = true;
			this.buttonSpäter.MouseLeave += this.button_MouseLeave;
			this.buttonSpäter.Paint += this.button_Paint;
			this.buttonSpäter.Click += this.buttonSpäter_Click;
			this.buttonSpäter.MouseEnter += this.button_MouseEnter;
			//
			//lbRestzeit
			//
			this.lbRestzeit.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbRestzeit, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this.lbRestzeit, System.Windows.Forms.HelpNavigator.Topic);
			System.Drawing.Point tempLocation3 = new System.Drawing.Point(84, 25);
			this.lbRestzeit.Location = tempLocation3;
			this.lbRestzeit.Name = "lbRestzeit";
			this.helpProvider1.SetShowHelp(this.lbRestzeit, true);
			System.Drawing.Size tempSize3 = new System.Drawing.Size(145, 13);
			this.lbRestzeit.Size = tempSize3;
			this.lbRestzeit.TabIndex = 2;
			this.lbRestzeit.Text = "Ihre Testlizenz läuft bald ab...";
			//
			//lbAufforderung
			//
			this.lbAufforderung.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbAufforderung, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this.lbAufforderung, System.Windows.Forms.HelpNavigator.Topic);
			System.Drawing.Point tempLocation4 = new System.Drawing.Point(54, 44);
			this.lbAufforderung.Location = tempLocation4;
			this.lbAufforderung.Name = "lbAufforderung";
			this.helpProvider1.SetShowHelp(this.lbAufforderung, true);
			System.Drawing.Size tempSize4 = new System.Drawing.Size(232, 26);
			this.lbAufforderung.Size = tempSize4;
			this.lbAufforderung.TabIndex = 3;
			this.lbAufforderung.Text = "Registrieren Sie die Anwendung bitte rechtzeitig" + "\r\n" + "mit einem gültigen Lizenzschlüssel.";
			this.lbAufforderung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lbBestellen
			//
			this.lbBestellen.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbBestellen, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this.lbBestellen, System.Windows.Forms.HelpNavigator.Topic);
			System.Drawing.Point tempLocation5 = new System.Drawing.Point(78, 81);
			this.lbBestellen.Location = tempLocation5;
			this.lbBestellen.Name = "lbBestellen";
			this.helpProvider1.SetShowHelp(this.lbBestellen, true);
			System.Drawing.Size tempSize5 = new System.Drawing.Size(183, 13);
			this.lbBestellen.Size = tempSize5;
			this.lbBestellen.TabIndex = 4;
			this.lbBestellen.Text = "Kaufinformation und Bestellung unter:";
			//
			//buttonBestellung
			//
			this.buttonBestellung.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBestellung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			System.Drawing.Color tempForeColor = System.Drawing.Color.Blue;
			this.buttonBestellung.ForeColor = tempForeColor;
			this.helpProvider1.SetHelpKeyword(this.buttonBestellung, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this.buttonBestellung, System.Windows.Forms.HelpNavigator.Topic);
			System.Drawing.Point tempLocation6 = new System.Drawing.Point(113, 99);
			this.buttonBestellung.Location = tempLocation6;
			this.buttonBestellung.Name = "buttonBestellung";
			this.helpProvider1.SetShowHelp(this.buttonBestellung, true);
			System.Drawing.Size tempSize6 = new System.Drawing.Size(110, 23);
			this.buttonBestellung.Size = tempSize6;
			this.buttonBestellung.TabIndex = 6;
			this.buttonBestellung.Text = "www.calculator-shop.example";
			this.toolTip1.SetToolTip(this.buttonBestellung, "Öffne EvtaVel Website");
			this.buttonBestellung.UseVisualStyleBackColor = true;
			this.buttonBestellung.MouseLeave += this.button_MouseLeave;
			this.buttonBestellung.Paint += this.button_Paint;
			this.buttonBestellung.Click += this.buttonBestellung_Click;
			this.buttonBestellung.MouseEnter += this.button_MouseEnter;
			//
			//helpProvider1
			//
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			//
			//TestlizenzDialog
			//
			System.Drawing.SizeF tempAutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleDimensions = tempAutoScaleDimensions;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			System.Drawing.Color tempBackColor = System.Drawing.SystemColors.ControlLight;
			this.BackColor = tempBackColor;
			System.Drawing.Size tempClientSize = new System.Drawing.Size(338, 186);
			this.ClientSize = tempClientSize;
			this.Controls.Add(this.buttonBestellung);
			this.Controls.Add(this.lbBestellen);
			this.Controls.Add(this.lbAufforderung);
			this.Controls.Add(this.lbRestzeit);
			this.Controls.Add(this.buttonSpäter);
			this.Controls.Add(this.buttonJetzt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = (Icon)res.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TestlizenzDialog";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "EvtaVel Testlizenz";
			this.Load += this.TestlizenzDialog_Load;
			this.ResumeLayout(false);
			this.PerformLayout();
		}




		#endregion


		/// <summary>
		/// For example, iTage = 5 yields "Ihre Testlizenz läuft in 5 Tagen ab!".
		/// </summary>
		private void TestlizenzDialog_Load(System.Object sender, System.EventArgs e)
		{
			string s = null;


			if (iTage == 1)
			{
				s = "Ihre Testlizenz läuft morgen ab!";
			}
			else
			{
				s = "Ihre Testlizenz läuft in " + Convert.ToString(iTage) + " Tagen ab!";
			}
			lbRestzeit.Text = s;
			// Reset here so a reused instance does not report an earlier choice.
			bJetztRegistrieren = false;

			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}


		private void buttonBestellung_Click(object sender, System.EventArgs e)
		{
			Exception ex = null;


			try
			{
				System.Diagnostics.Process.Start("http://www.calculator-shop.example");
			}
			catch (Exception caught)
			{
				ex = caught;
				// A failure to start the default handler is reported as E034 and not rethrown.
				System.Windows.Forms.MessageBox.Show("E034: " + ex.Message, "EvtaVel", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}


		private void buttonJetzt_Click(object sender, System.EventArgs e)
		{
			bJetztRegistrieren = true;
			// No DialogResult is set, so the caller relies on the flag to tell the two closing
			// buttons apart.
			this.Close();
		}


		private void buttonSpäter_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		private void button_Paint(object sender, PaintEventArgs e)
		{
			Button btn = null;
			float x = 0;
			Graphics gr = null;
			Point[] pts = null;
			int radius = 0;
			string s = null;
			int idx = 0;
			float y = 0;
			string strLetter = null;
			bool bMouseOver = false;
			Point[] points = null;
			Font fontUnder = null;
			Font fontTemp = null;
			Pen borderPen = null;
			Brush strBrush = null;
			Point pp1 = default(Point);
			Point pp2 = default(Point);
			Point pp3 = default(Point);
			Point pp4 = default(Point);
			Point pp5 = default(Point);
			Point pp6 = default(Point);
			Point pp7 = default(Point);
			Point pp8 = default(Point);
			Rectangle rImage = default(Rectangle);
			Color colBack = default(Color);
			Brush backBrush = null;






			// Every visual state comes from buttonMouseOver and Focused, and all text is drawn
			// manually here.
			btn = (Button)sender;
			gr = e.Graphics;

			if (object.ReferenceEquals(buttonMouseOver, btn))
			{
				bMouseOver = true;
			}
			else
			{
				bMouseOver = false;
			}

			strBrush = new SolidBrush(Color.Black);

			if (bMouseOver)
			{
				backBrush = new SolidBrush(Color.FromArgb(194, 224, 255));
			}
			else
			{
				backBrush = new SolidBrush(Color.White);
			}

			if (bMouseOver || btn.Focused)
			{
				borderPen = new Pen(Color.FromArgb(0, 148, 0xFF));
			}
			else
			{
				borderPen = new Pen(Monochrome(128));
			}

			// Clearing to the parent's colour makes the cut corners outside the polygon blend into
			// the form.
			colBack = btn.Parent.BackColor;
			gr.Clear(colBack);

			// Insetting by 1 and shrinking by 3 keeps the right and bottom polygon edges inside
			// the client area.
			rImage = new Rectangle(btn.ClientRectangle.X + 1, btn.ClientRectangle.Y + 1, btn.ClientRectangle.Width - 3, btn.ClientRectangle.Height - 3);
			SizeF strLength = gr.MeasureString(btn.Text.Replace("&", ""), btn.Font);
			// For example, a 110-wide button gives rImage.Width 107, so text 80 wide starts at x =
			// 13.5 + 2 = 15.5.
			x = (float)((rImage.Width - strLength.Width) / 2.0 + 2.0);
			y = (float)((rImage.Height - strLength.Height) / 2.0 + 2.0);

			// The eight points go down the left edge, along the bottom, up the right edge and back
			// along the top, each corner cut diagonally by 3 pixels.
			radius = 3;
			pp1 = new Point(rImage.X, rImage.Y + radius);
			pp2 = new Point(rImage.X, rImage.Y + rImage.Height - radius);
			pp3 = new Point(rImage.X + radius, rImage.Y + rImage.Height);
			pp4 = new Point(rImage.X + rImage.Width - radius, rImage.Y + rImage.Height);
			pp5 = new Point(rImage.X + rImage.Width, rImage.Y + rImage.Height - radius);

			pp6 = new Point(rImage.X + rImage.Width, rImage.Y + radius);
			pp7 = new Point(rImage.X + rImage.Width - radius, rImage.Y);
			pp8 = new Point(rImage.X + radius, rImage.Y);


			points = new Point[8];
			points[0] = pp1;
			points[1] = pp2;
			points[2] = pp3;
			points[3] = pp4;
			points[4] = pp5;

			points[5] = pp6;
			points[6] = pp7;
			points[7] = pp8;
			pts = points;


			gr.FillPolygon(backBrush, pts);
			gr.DrawPolygon(borderPen, pts);

			if (btn.Focused)
			{
				rImage.X = rImage.X + 2;
				rImage.Y = rImage.Y + 2;
				rImage.Width = rImage.Width - 3;
				rImage.Height = rImage.Height - 3;

				ControlPaint.DrawFocusRectangle(e.Graphics, rImage);

			}

			// DrawString would print '&' literally, so the text is drawn in pieces, with the
			// letter after '&' underlined; subtracting 4 offsets MeasureString's padding.
			idx = btn.Text.IndexOf('&');
			s = btn.Text;

			// For "&Jetzt Registrieren" this draws an underlined "J" and then "etzt Registrieren".
			if (btn.UseMnemonic && idx == 0)
			{
				fontUnder = new Font(btn.Font, FontStyle.Underline);

				gr.DrawString(s.Substring(1, 1), fontUnder, strBrush, x, y);
				strLength = gr.MeasureString(s.Substring(1, 1), btn.Font);
				x = (float)(x + (strLength.Width - 4));
				gr.DrawString(s.Substring(2), btn.Font, strBrush, x, y);
			}
			else if (btn.UseMnemonic && idx > 0)
			{
				fontTemp = new Font(btn.Font, FontStyle.Underline);

				strLetter = s.Substring(0, idx);
				gr.DrawString(strLetter, btn.Font, strBrush, x, y);
				strLength = gr.MeasureString(strLetter, btn.Font);
				x = (float)(x + (strLength.Width - 4));

				// MeasureString leaves out a trailing space by default, so 3 pixels are added
				// back.
				if (s[idx - 1] == ' ')
				{
					x = (float)(x + 3.0);
				}

				strLetter = s.Substring(idx + 1, 1);
				gr.DrawString(strLetter, fontTemp, strBrush, x, y);
				strLength = gr.MeasureString(strLetter, btn.Font);
				x = (float)(x + (strLength.Width - 4));
				gr.DrawString(s.Substring(idx + 2), btn.Font, strBrush, x, y);
			}
			else
			{
				gr.DrawString(btn.Text, btn.Font, strBrush, x, y);

			}
		}


		private void button_MouseEnter(System.Object sender, System.EventArgs e)
		{
			Button btn = null;


			btn = (Button)sender;
			buttonMouseOver = btn;
		}


		private void button_MouseLeave(System.Object sender, System.EventArgs e)
		{
			Button btn = null;


			btn = (Button)sender;
			// Any leave clears the hover, whichever button it came from.
			buttonMouseOver = null;

		}


		private Color Monochrome(int col)
		{
			Color c = default(Color);


			c = Color.FromArgb(col, col, col);
			return c;
		}


		/// <summary>
		/// Components are released only when disposing, and base.Dispose runs even if that throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
