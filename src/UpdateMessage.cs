/*
 * Tells the user that no update is needed and closes on its single OK button, which the form
 * paints itself as a flat octagon with an underlined mnemonic. The caller sets bToolTips before
 * showing the form, as UpdateMessage_Load applies it once. button_MouseEnter and button_MouseLeave
 * keep buttonMouseOver current so button_Paint can draw the hovered state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
namespace EvtaVel {
	public class UpdateMessage : System.Windows.Forms.Form {
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// Null except while the mouse is over buttonOK; read by button_Paint.
		/// </summary>
		private Button buttonMouseOver;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		public bool bToolTips=false;
		public UpdateMessage() {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateMessage));
			this.buttonOK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(229, 100);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "Schließen");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label1, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(63, 36);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(211, 26);
			this.label1.TabIndex = 1;
			this.label1.Text = "Das Programm ist auf dem neuesten Stand,\r\n" +
"es ist kein Update erforderlich.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.label1, "Schließen");
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// UpdateMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(338, 145);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "Registrierung.html#OnlineUpdate");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateMessage";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Software Update";
			this.Load += new System.EventHandler(this.UpdateMessage_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Tooltips stay off unless the caller set bToolTips before the form loaded.
		/// </summary>
		private void UpdateMessage_Load(object sender, System.EventArgs e) {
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
			Pen borderPen = new Pen( (!hot && !b.Focused) ? Monochrome(128) : Color.FromArgb(0,148,255) );
			Color parent = b.Parent.BackColor;
			// Clearing to the parent's back colour makes the cut corners outside the polygon match
			// the dialog background.
			g.Clear(parent);
			
			Rectangle buttonRect = b.ClientRectangle;
			Rectangle fillRect= new Rectangle(b.ClientRectangle.X+1,b.ClientRectangle.Y+1,b.ClientRectangle.Width-3,buttonRect.Height-3);
			
			Rectangle newRect= fillRect;
			SizeF strSize = g.MeasureString(b.Text.Replace("&",""), b.Font);
			// Centres the caption by its width without '&', plus 2 pixels; for a 75x23 button the
			// width used is 72.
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
			// The points run round the inset rectangle with each corner cut 3 pixels diagonally,
			// giving eight sides.
			points = new Point[] { b1,d,f,h,j,l,n,q};
			g.FillPolygon(fillBrush,points);
			g.DrawPolygon(borderPen,points);

			// The focus rectangle sits 2 more pixels inside the fill, e.g. (3,3,69,17) for a 75x23
			// button.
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
			// For "&OK" this draws an underlined "O" and then "K", stepping x by the measured
			// width minus 4.
			if (b.UseMnemonic && mnemonicIndex == 0) {
				Font font = new Font(b.Font, FontStyle.Underline);
				g.DrawString(buttonString.Substring(1, 1), font, bkBrush, x, y);
				SizeF charSize = g.MeasureString(buttonString.Substring(1, 1), b.Font);
				x = (float)(x + (charSize.Width - 4));
				g.DrawString(buttonString.Substring(2), b.Font, bkBrush, x, y);
			} else if(b.UseMnemonic && mnemonicIndex > 0) {
				// A mid-caption '&' splits the text into the part before it, the underlined
				// mnemonic character and the remainder, drawn in that order.
				Font font = new Font(b.Font, FontStyle.Underline);
				string first=buttonString.Substring(0, mnemonicIndex);
				g.DrawString(first,b.Font, bkBrush, x, y);
				SizeF charSize = g.MeasureString(first, b.Font);
				x = (float)(x + (charSize.Width - 4));
				// Adds 3 pixels because MeasureString does not count the trailing space of the
				// preceding part.
				if (buttonString[mnemonicIndex-1]==' ') {
					x = (float)(x + (3));
				}
				string mid=buttonString.Substring(mnemonicIndex+1, 1);
				g.DrawString(mid, font, bkBrush, x, y);
				SizeF charSize1 = g.MeasureString(mid, b.Font);
				x = (float)(x + (charSize1.Width - 4));
				g.DrawString(buttonString.Substring(mnemonicIndex+2), b.Font, bkBrush, x, y);
			} else {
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
		/// <summary>
		/// An opaque gray with each channel equal to col, so 128 gives mid gray.
		/// </summary>
		private System.Drawing.Color Monochrome(int col) {
			System.Drawing.Color color=Color.FromArgb(col,col,col);
			return(color);
		}

		/// <summary>
		/// buttonOK is also the CancelButton with DialogResult.Cancel, so Escape closes the form
		/// the same way.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e) {
			Close();
		}

	}
}
