/*
 * Asks the user whether to start a software update, showing the offered version beside the running
 * one, and paints its two flat buttons itself. The caller sets newmajor, newminor, newbuild and
 * bToolTips before showing the form, since UpdateConfirm_Load reads them once, and reads bConfirm
 * after the form closes. Both buttons share button_Paint, which highlights whichever button
 * button_MouseEnter and button_MouseLeave have recorded in buttonMouseOver.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
namespace EvtaVel {
	public class UpdateConfirm : System.Windows.Forms.Form {
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOkay;
		/// <summary>
		/// The button under the mouse, or null; button_Paint compares each button with it to choose
		/// the highlight colours.
		/// </summary>
		private Button buttonMouseOver;
		public int newmajor=0;
		public int newminor=0;
		public int newbuild=0;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Reset to false on Load and set true only by the Yes button, so closing with No, Escape
		/// or the title bar leaves it false.
		/// </summary>
		public bool bConfirm=false;
		private System.Windows.Forms.ToolTip toolTip1;
		public bool bToolTips=false;

		public UpdateConfirm() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateConfirm));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOkay = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.label4 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(229, 118);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "&Nein";
			this.toolTip1.SetToolTip(this.buttonCancel, "Nein, jetzt kein Update");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonOkay
			// 
			this.buttonOkay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOkay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOkay, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.buttonOkay, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOkay.Location = new System.Drawing.Point(144, 118);
			this.buttonOkay.Name = "buttonOkay";
			this.helpProvider1.SetShowHelp(this.buttonOkay, true);
			this.buttonOkay.Size = new System.Drawing.Size(75, 23);
			this.buttonOkay.TabIndex = 4;
			this.buttonOkay.Text = "&Ja";
			this.toolTip1.SetToolTip(this.buttonOkay, "Ja, Update starten");
			this.buttonOkay.UseVisualStyleBackColor = true;
			this.buttonOkay.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOkay.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOkay.Click += new System.EventHandler(this.buttonOkay_Click);
			this.buttonOkay.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// label1
			// 
			this.helpProvider1.SetHelpKeyword(this.label1, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(0, 28);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(338, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Es ist eine neue Software verfügbar:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.helpProvider1.SetHelpKeyword(this.label2, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
			this.label2.Location = new System.Drawing.Point(0, 44);
			this.label2.Name = "label2";
			this.helpProvider1.SetShowHelp(this.label2, true);
			this.label2.Size = new System.Drawing.Size(338, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Version";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label3
			// 
			this.helpProvider1.SetHelpKeyword(this.label3, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
			this.label3.Location = new System.Drawing.Point(0, 76);
			this.label3.Name = "label3";
			this.helpProvider1.SetShowHelp(this.label3, true);
			this.label3.Size = new System.Drawing.Size(338, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Wollen Sie ein Update durchführen?";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// label4
			// 
			this.helpProvider1.SetHelpKeyword(this.label4, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
			this.label4.Location = new System.Drawing.Point(0, 60);
			this.label4.Name = "label4";
			this.helpProvider1.SetShowHelp(this.label4, true);
			this.label4.Size = new System.Drawing.Size(338, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Ihre jetztige Version lautet:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// UpdateConfirm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(338, 161);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOkay);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateConfirm";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "EvtaVel - Software Update";
			this.Load += new System.EventHandler(this.UpdateConfirm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// buttonOkay has no DialogResult of its own, so the choice is stored in bConfirm before
		/// closing.
		/// </summary>
		private void buttonOkay_Click(object sender, System.EventArgs e) {
			bConfirm=true;
			Close();
		}

		private void UpdateConfirm_Load(object sender, System.EventArgs e) {
			label2.Text="Version "+Convert.ToString(newmajor)+"."+Convert.ToString(newminor)+" - Build "+Convert.ToString(newbuild);
			// Only Major, Minor and Build of this fixed string are shown, so the label gains "
			// 1.45 - Build 289".
			Version version=new Version("1.45.289.0");
			label4.Text=label4.Text+" "+Convert.ToString(version.Major)+"."+Convert.ToString(version.Minor)+" - Build "+Convert.ToString(version.Build);
			bConfirm=false;
			toolTip1.Active=bToolTips;
			toolTip1.IsBalloon=false;
		}

		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			Button b=(Button)sender;
			Graphics g = e.Graphics;
			bool hot=(buttonMouseOver==b);
			Brush bkBrush = new SolidBrush(Color.Black);
			Brush fillBrush = new SolidBrush( hot ? Color.FromArgb(194,224,255) : Color.White);
			Brush hotBorderBrush =new SolidBrush( hot ? Color.FromArgb(0,148,255) : Monochrome(128) );
			// The border turns blue while the button is hovered or focused and is gray 128
			// otherwise.
			Pen borderPen = new Pen( (!hot && !b.Focused) ? Monochrome(128) : Color.FromArgb(0,148,255) );
			Color parent = b.Parent.BackColor;
			g.Clear(parent);
			
			Rectangle buttonRect = b.ClientRectangle;
			// The client area inset by one pixel; for a 75x23 button this is (1,1,72,20).
			Rectangle fillRect= new Rectangle(b.ClientRectangle.X+1,b.ClientRectangle.Y+1,b.ClientRectangle.Width-3,buttonRect.Height-3);
			
			Rectangle newRect= fillRect;
			SizeF strSize = g.MeasureString(b.Text.Replace("&",""), b.Font);
			float x = (float)(((float)newRect.Width - strSize.Width) / 2 + 2);
			float y = (float)(((float)newRect.Height - strSize.Height) / 2 + 2);
				
			int cornerSize=3;
			int mul=cornerSize*2;

			Point[] points = null;
			// top left
			Point a = new Point(fillRect.X, fillRect.Y + cornerSize); Point b1 = a;
			// bottom left
			Point c = new Point(fillRect.X, fillRect.Y + fillRect.Height - cornerSize); Point d = c;
			// bottom left 1
			Point e1 = new Point(fillRect.X + cornerSize, fillRect.Y + fillRect.Height); Point f = e1;
			// bottom right 
			Point g1 = new Point(fillRect.X + fillRect.Width - cornerSize, fillRect.Y + fillRect.Height); Point h = g1; 
			// bottom right 1
			Point i = new Point(fillRect.X + fillRect.Width, fillRect.Y + fillRect.Height - cornerSize); Point j = i;
			// top right
			Point k = new Point(fillRect.X + fillRect.Width, fillRect.Y + cornerSize); Point l = k;
			// top right 1
			Point m = new Point(fillRect.X + fillRect.Width - cornerSize, fillRect.Y); Point n = m;
			// top left 1
			Point p = new Point(fillRect.X + cornerSize, fillRect.Y); Point q = p;
			// An octagon with its corners cut by cornerSize; for fillRect (1,1,72,20) the points
			// run (1,4),(1,18),(4,21),(70,21),(73,18),(73,4),(70,1),(4,1).
			points = new Point[] { b1,d,f,h,j,l,n,q};
			g.FillPolygon(fillBrush,points);
			g.DrawPolygon(borderPen,points);

			if (b.Focused) {
				fillRect.X=fillRect.X+2;
				fillRect.Y=fillRect.Y+2;
				fillRect.Width=fillRect.Width-3;
				fillRect.Height=fillRect.Height-3;
				ControlPaint.DrawFocusRectangle(e.Graphics,fillRect);
			}

			// Mnemonic Defined
			int mnemonicIndex = b.Text.IndexOf('&');
			string buttonString=b.Text;
			// With '&' first, as in "&Ja", the next character is drawn underlined and the rest
			// follows; each measured width is reduced by 4 so MeasureString's padding does not
			// spread the pieces apart.
			if (b.UseMnemonic && mnemonicIndex == 0) {
				Font font = new Font(b.Font, FontStyle.Underline);
				g.DrawString(buttonString.Substring(1, 1), font, bkBrush, x, y);
				SizeF charSize = g.MeasureString(buttonString.Substring(1, 1), b.Font);
				x = (float)(x + (charSize.Width - 4));
				g.DrawString(buttonString.Substring(2), b.Font, bkBrush, x, y);
			} else if(b.UseMnemonic && mnemonicIndex > 0) {
				Font font = new Font(b.Font, FontStyle.Underline);
				string first=buttonString.Substring(0, mnemonicIndex);
				g.DrawString(first,b.Font, bkBrush, x, y);
				SizeF charSize = g.MeasureString(first, b.Font);
				x = (float)(x + (charSize.Width - 4));
				// MeasureString leaves out trailing spaces by default, so 3 pixels are added when
				// the text before the mnemonic ends in one.
				if (buttonString[mnemonicIndex-1]==' ') {
					x = (float)(x + (3));
				}
				string mid=buttonString.Substring(mnemonicIndex+1, 1);
				g.DrawString(mid, font, bkBrush, x, y);
				SizeF charSize1 = g.MeasureString(mid, b.Font);
				x = (float)(x + (charSize1.Width - 4));
				g.DrawString(buttonString.Substring(mnemonicIndex+2), b.Font, bkBrush, x, y);
			} else {
				// Otherwise the caption is drawn as it stands.
				g.DrawString(b.Text,b.Font,bkBrush,x,y);
			}

		}
		private void button_MouseEnter(object sender, System.EventArgs e) {
			Button b=(Button)sender;
			buttonMouseOver=b;
		}
		private void button_MouseLeave(object sender, System.EventArgs e) {
			Button b=(Button)sender;
			buttonMouseOver=null;
		}
		private System.Drawing.Color Monochrome(int col) {
			System.Drawing.Color color=Color.FromArgb(col,col,col);
			return(color);
		}

	}
}
