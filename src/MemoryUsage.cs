/*
 * Shows a small always-on-top dialog with managed memory, free memory and record and folder
 * counts. The owner sets WinLocation before the form loads, and Load places the window there,
 * because StartPosition is Manual. SetDataCount stores the three counts and redraws through
 * ShowStatus, which the update button also calls. Both buttons are drawn by button_Paint, which
 * uses buttonMouseOver, set and cleared by the mouse enter and leave handlers, to decide on
 * highlight colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel {
	public partial class MemoryUsage : System.Windows.Forms.Form {
		private System.Windows.Forms.Label labelTotal;
		private System.Windows.Forms.Label labelFree;
		private System.Windows.Forms.Label labelDSFolder;
		private System.Windows.Forms.Label labelTotalDS;
		private System.Windows.Forms.Label labelTotalFolder;
		private System.Windows.Forms.Label lbTotal;
		private System.Windows.Forms.Label lbFree;
		private System.Windows.Forms.Label lbDSFolder;
		private System.Windows.Forms.Label lbTotalDS;
		private System.Windows.Forms.Label lbTotalFolder;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Button buttonClose;
		/// <summary>
		/// Holds the button under the mouse pointer, or null; button_Paint compares against it to
		/// choose the highlight colours.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Read only in MemoryUsage_Load, so it must be assigned before the form is first shown to
		/// take effect.
		/// </summary>
		public System.Drawing.Point WinLocation;
		private int dsFolder;
		private int totalDS;
		private int totalFolder;

		public MemoryUsage() {
			try {
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();

				// Only at exactly 120 DPI is the form made 34 pixels taller; any other DPI keeps
				// the designer height.
				if (CreateGraphics().DpiX != 120d) return;
				Height = Height + 34;
			} catch {
				// Releases the partly built form, then rethrows so the caller still sees the
				// original exception.
				base.Dispose( true );
				throw;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing ) {
			if ( disposing ) {
				// The finally block makes sure the base form is disposed even if disposing the
				// components throws.
				try {
					if ( components != null ) {
						components.Dispose();
					}
				} finally { base.Dispose( true ); }
			} else base.Dispose( false );
		}
		#region Windows-Formular-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der 
		/// Inhalt der Methode darf nicht mit dem Code-Editor geändert 
		/// werden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = null;
			this.components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(EvtaVel.MemoryUsage));
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.labelTotal = new System.Windows.Forms.Label();
			this.labelFree = new System.Windows.Forms.Label();
			this.labelDSFolder = new System.Windows.Forms.Label();
			this.lbDSFolder = new System.Windows.Forms.Label();
			this.lbFree = new System.Windows.Forms.Label();
			this.lbTotal = new System.Windows.Forms.Label();
			this.labelTotalDS = new System.Windows.Forms.Label();
			this.lbTotalFolder = new System.Windows.Forms.Label();
			this.lbTotalDS = new System.Windows.Forms.Label();
			this.labelTotalFolder = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.toolTip1 = new System.Windows.Forms.ToolTip(components);
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonClose.Location = new System.Drawing.Point(199, 125);
			this.buttonClose.Name = "buttonClose";
			this.helpProvider1.SetShowHelp(this.buttonClose, true);
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 11;
			this.buttonClose.Text = "&Schließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Anzeige beenden");
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonUpdate
			// 
			this.buttonUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonUpdate, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonUpdate.Location = new System.Drawing.Point(91, 125);
			this.buttonUpdate.Name = "buttonUpdate";
			this.helpProvider1.SetShowHelp(this.buttonUpdate, true);
			this.buttonUpdate.Size = new System.Drawing.Size(102, 23);
			this.buttonUpdate.TabIndex = 10;
			this.buttonUpdate.Text = "&Neu berechnen";
			this.toolTip1.SetToolTip(this.buttonUpdate, "Sofort neu berechnen");
			this.buttonUpdate.UseVisualStyleBackColor = true;
			this.buttonUpdate.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonUpdate.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			this.buttonUpdate.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// labelTotal
			// 
			this.labelTotal.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.labelTotal, System.Windows.Forms.HelpNavigator.Topic);
			this.labelTotal.Location = new System.Drawing.Point(20, 16);
			this.labelTotal.Name = "labelTotal";
			this.helpProvider1.SetShowHelp(this.labelTotal, true);
			this.labelTotal.Size = new System.Drawing.Size(140, 13);
			this.labelTotal.TabIndex = 0;
			this.labelTotal.Text = "Verwalteter Speicher belegt:";
			this.labelTotal.UseMnemonic = false;
			// 
			// labelFree
			// 
			this.labelFree.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.labelFree, System.Windows.Forms.HelpNavigator.Topic);
			this.labelFree.Location = new System.Drawing.Point(20, 33);
			this.labelFree.Name = "labelFree";
			this.helpProvider1.SetShowHelp(this.labelFree, true);
			this.labelFree.Size = new System.Drawing.Size(150, 13);
			this.labelFree.TabIndex = 2;
			this.labelFree.Text = "Freier physikalischer Speicher:";
			this.labelFree.UseMnemonic = false;
			// 
			// labelDSFolder
			// 
			this.labelDSFolder.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.labelDSFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.labelDSFolder.Location = new System.Drawing.Point(20, 59);
			this.labelDSFolder.Name = "labelDSFolder";
			this.helpProvider1.SetShowHelp(this.labelDSFolder, true);
			this.labelDSFolder.Size = new System.Drawing.Size(166, 13);
			this.labelDSFolder.TabIndex = 4;
			this.labelDSFolder.Text = "Datensätze im geöffneten Ordner:";
			this.labelDSFolder.UseMnemonic = false;
			// 
			// lbDSFolder
			// 
			this.lbDSFolder.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.lbDSFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.lbDSFolder.Location = new System.Drawing.Point(188, 59);
			this.lbDSFolder.Name = "lbDSFolder";
			this.helpProvider1.SetShowHelp(this.lbDSFolder, true);
			this.lbDSFolder.Size = new System.Drawing.Size(13, 13);
			this.lbDSFolder.TabIndex = 5;
			this.lbDSFolder.Text = "--";
			this.lbDSFolder.UseMnemonic = false;
			// 
			// lbFree
			// 
			this.lbFree.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.lbFree, System.Windows.Forms.HelpNavigator.Topic);
			this.lbFree.Location = new System.Drawing.Point(188, 33);
			this.lbFree.Name = "lbFree";
			this.helpProvider1.SetShowHelp(this.lbFree, true);
			this.lbFree.Size = new System.Drawing.Size(13, 13);
			this.lbFree.TabIndex = 3;
			this.lbFree.Text = "--";
			this.lbFree.UseMnemonic = false;
			// 
			// lbTotal
			// 
			this.lbTotal.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.lbTotal, System.Windows.Forms.HelpNavigator.Topic);
			this.lbTotal.Location = new System.Drawing.Point(187, 16);
			this.lbTotal.Name = "lbTotal";
			this.helpProvider1.SetShowHelp(this.lbTotal, true);
			this.lbTotal.Size = new System.Drawing.Size(13, 13);
			this.lbTotal.TabIndex = 1;
			this.lbTotal.Text = "--";
			this.lbTotal.UseMnemonic = false;
			// 
			// labelTotalDS
			// 
			this.labelTotalDS.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.labelTotalDS, System.Windows.Forms.HelpNavigator.Topic);
			this.labelTotalDS.Location = new System.Drawing.Point(20, 76);
			this.labelTotalDS.Name = "labelTotalDS";
			this.helpProvider1.SetShowHelp(this.labelTotalDS, true);
			this.labelTotalDS.Size = new System.Drawing.Size(114, 13);
			this.labelTotalDS.TabIndex = 6;
			this.labelTotalDS.Text = "Datensätze insgesamt:";
			this.labelTotalDS.UseMnemonic = false;
			// 
			// lbTotalFolder
			// 
			this.lbTotalFolder.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.lbTotalFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.lbTotalFolder.Location = new System.Drawing.Point(188, 93);
			this.lbTotalFolder.Name = "lbTotalFolder";
			this.helpProvider1.SetShowHelp(this.lbTotalFolder, true);
			this.lbTotalFolder.Size = new System.Drawing.Size(13, 13);
			this.lbTotalFolder.TabIndex = 9;
			this.lbTotalFolder.Text = "--";
			this.lbTotalFolder.UseMnemonic = false;
			// 
			// lbTotalDS
			// 
			this.lbTotalDS.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.lbTotalDS, System.Windows.Forms.HelpNavigator.Topic);
			this.lbTotalDS.Location = new System.Drawing.Point(188, 76);
			this.lbTotalDS.Name = "lbTotalDS";
			this.helpProvider1.SetShowHelp(this.lbTotalDS, true);
			this.lbTotalDS.Size = new System.Drawing.Size(13, 13);
			this.lbTotalDS.TabIndex = 7;
			this.lbTotalDS.Text = "--";
			this.lbTotalDS.UseMnemonic = false;
			// 
			// labelTotalFolder
			// 
			this.labelTotalFolder.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.labelTotalFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.labelTotalFolder.Location = new System.Drawing.Point(20, 93);
			this.labelTotalFolder.Name = "labelTotalFolder";
			this.helpProvider1.SetShowHelp(this.labelTotalFolder, true);
			this.labelTotalFolder.Size = new System.Drawing.Size(42, 13);
			this.labelTotalFolder.TabIndex = 8;
			this.labelTotalFolder.Text = "Ordner:";
			this.labelTotalFolder.UseMnemonic = false;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// MemoryUsage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(286, 160);
			this.ControlBox = false;
			this.Controls.Add(this.labelTotalFolder);
			this.Controls.Add(this.lbTotalDS);
			this.Controls.Add(this.lbTotalFolder);
			this.Controls.Add(this.labelTotalDS);
			this.Controls.Add(this.lbDSFolder);
			this.Controls.Add(this.lbFree);
			this.Controls.Add(this.lbTotal);
			this.Controls.Add(this.labelDSFolder);
			this.Controls.Add(this.labelFree);
			this.Controls.Add(this.labelTotal);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonUpdate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MemoryUsage";
			this.Opacity = 0.9D;
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Speichernutzung";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.MemoryUsage_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		private void MemoryUsage_Load( object sender, System.EventArgs e ) {
			Location = WinLocation;
			Text = "EvtaVel" + " Speichernutzung";
			ShowStatus();
			toolTip1.IsBalloon = false;
		}
		/// <summary>
		/// Stores the counts first so that ShowStatus shows the new values straight away.
		/// </summary>
		public void SetDataCount( int dscount, int dstotal, int fcount ) {
			dsFolder = dscount;
			totalDS = dstotal;
			totalFolder = fcount;
			ShowStatus();
		}
		public void EnableToolTips( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable ) {
			toolTip1.Active = enable;
		}
		/// <summary>
		/// Enables or disables the update and close buttons together.
		/// </summary>
		public void EnableControl( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable ) {
			buttonUpdate.Enabled = enable;
			buttonClose.Enabled = enable;
		}
		private void buttonUpdate_Click( object sender, System.EventArgs e ) {
			ShowStatus();
		}
		private void button_Paint( object sender, System.Windows.Forms.PaintEventArgs e ) {
			System.Windows.Forms.Button button = null;
			float x;
			System.Drawing.Graphics graf = null;
			System.Drawing.Point[] pa;
			int offs;
			string s;
			System.Drawing.Brush brushText = null;
			int mnc;
			float y;
			string s2;
			bool highlight;
			System.Drawing.Point[] pa1;
			System.Drawing.Color c2;
			System.Drawing.Font fnt, fnt2;
			System.Drawing.Pen Pen;
			System.Drawing.Brush brushNorm = null;
			System.Drawing.Point rP;
			System.Drawing.Point tL;
			System.Drawing.Point pt4, rP1, pt6, pt5, pt3, pt7, pt2, pt1;
			System.Drawing.Rectangle r;
			System.Drawing.Color bc;
			System.Drawing.Brush brushBack = null;
			SizeF z, z2, z3;
			Pen = null;
			pa = null;
			pa1 = null;
			s = null;
			fnt2 = null;
			fnt = null;
			s2 = null;
			button = (Button)sender;
			graf = e.Graphics;
			highlight = (button == buttonMouseOver ? true : false);
			brushText = new SolidBrush(Color.Black);
			// The fill, the polygon outline and the text colour all depend on highlight, so the
			// mouse handlers' state controls how the button looks.
			brushBack = new SolidBrush(highlight ? Color.FromArgb(194, 224, 255) : Color.White);
			brushNorm = new SolidBrush(highlight ? Color.FromArgb(0, 148, 255) : Monochrome(128));

			if ( highlight || button.Focused ) c2 = Color.FromArgb(0, 148, 255);
			else c2 = Monochrome(128);
			Pen = new Pen(c2);

			bc = button.Parent.BackColor;
			graf.Clear(bc);

			// r1 is the client area inset by one pixel. For the 75x23 close button this gives
			// (1,1,72,20).
			Rectangle rBtn = button.ClientRectangle,
				rBBtn = button.ClientRectangle,
				rABtn = button.ClientRectangle,
				rRBtn = button.ClientRectangle,
				r1 = new Rectangle(rRBtn.X + 1, rABtn.Y + 1, rBBtn.Width - 3, rBtn.Height - 3),
				r2 = r1;
			z = graf.MeasureString(button.Text.Replace("&", ""), button.Font);
			// Centres the text in r2 and adds 2. A text 50 wide in the close button starts at x =
			// (72-50)/2+2 = 13.
			x = (float)((r2.Width - z.Width) / 2 + 2);
			y = (float)((r2.Height - z.Height) / 2 + 2);

			offs = 3;
			int offsd2 = offs * 2;
			// Builds an octagon with corners cut by offs. For r2 = (1,1,72,20) the points are
			// (1,4),(1,18),(4,21),(70,21),(73,18),(73,4),(70,1),(4,1).
			tL = new Point(r2.X, r2.Y + offs);
			rP = new Point(r2.X, r2.Y + r2.Height - offs);
			pt3 = new Point(r2.X + offs, r2.Y + r2.Height);
			pt6 = new Point(r2.X + r2.Width - offs, r2.Y + r2.Height);
			pt4 = new Point(r2.X + r2.Width, r2.Y + r2.Height - offs);
			pt1 = new Point(r2.X + r2.Width, r2.Y + offs);
			pt5 = new Point(r2.X + r2.Width - offs, r2.Y);
			pt2 = new Point(r2.X + offs, r2.Y);
			pa = new Point[] {	tL,rP,pt3,pt6,pt4,pt1,pt5,pt2 };
			graf.FillPolygon(brushBack, pa);
			graf.DrawPolygon(Pen, pa);

			if ( button.Focused ) {
				// Insets the focus rectangle a further two pixels inside the outline.
				r1.X += 2; r1.Y += 2; r1.Width -= 3; r1.Height -= 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r1);
			}
			mnc = button.Text.IndexOf('&');
			s = button.Text;
			// A leading '&', as in both button texts here, draws the next character underlined and
			// then the rest of the text. Each advance subtracts 4 from the measured width to
			// offset the padding that MeasureString adds.
			if ( button.UseMnemonic && mnc == 0 ) {
				fnt = new Font(button.Font, FontStyle.Underline);
				graf.DrawString(s.Substring(1, 1), fnt, brushText, x, y);
				z3 = graf.MeasureString(s.Substring(1, 1), button.Font);	// get the needed size
				x = (float)(x + (z3.Width - 4));
				graf.DrawString(s.Substring(2), button.Font, brushText, x, y);
			} else if ( button.UseMnemonic && mnc > 0 ) {
				fnt2 = new Font(button.Font, FontStyle.Underline);

				s2 = s.Substring(0, mnc);
				graf.DrawString(s2, button.Font, brushText, x, y);
				z = graf.MeasureString(s2, button.Font);
				x = (float)(x + (z.Width - 4));

				// Adds 3 pixels after a prefix that ends in a space before drawing the underlined
				// character.
				if ( s[mnc - 1] == ' ' ) x = (float)(x + 3);
				s2 = s.Substring(mnc + 1, 1);
				graf.DrawString(s2, fnt2, brushText, x, y);
				z2 = graf.MeasureString(s2, button.Font);
				x = (float)(x + (z2.Width - 4));
				graf.DrawString(s.Substring(mnc + 2), button.Font, brushText, x, y);
			} else graf.DrawString(button.Text, button.Font, brushText, x, y);
		}
		private void button_MouseEnter( object sender, System.EventArgs e ) {
			System.Windows.Forms.Button button = null;
			button = (Button)sender;
			buttonMouseOver = button;
		}
		/// <summary>
		/// Clears the highlight for whichever button the pointer leaves.
		/// </summary>
		private void button_MouseLeave( object sender, System.EventArgs e ) {
			System.Windows.Forms.Button button = null;
			button = (Button)sender;
			buttonMouseOver = null;
		}
		/// <summary>
		/// Returns a grey with equal channels; for example, 128 gives (128,128,128).
		/// </summary>
		private Color Monochrome( int col ) {
			Color c;
			c = Color.FromArgb(col, col, col);
			return c;
		}
		private void buttonClose_Click( object sender, System.EventArgs e ) {
			// Hides the form instead of closing it, so the instance is not disposed and can be
			// shown again.
			Visible = false;
		}
	}
}
