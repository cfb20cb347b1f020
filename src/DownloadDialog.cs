// EvtaVel

using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Zusammengefasste Klasse mit einem Dialog und einem DownloadFile
	/// </summary>
	public class DownloadDialog : Form
	{
		private Panel panelProgress;
		private PictureBox pictBoxProgress;
		private Label lbWait;
		private Button buttonCancel;
		private Button buttonMouseOver;
		/// <summary>
		/// Shared by all dialog instances. It is replaced by the downloaded array only on success;
		/// until then it is an empty 1 MiB buffer.
		/// </summary>
		public static byte[] data = new byte[1048576];
		public Point WinLocation;			// window location
		public int inDataLength;			// lenght of the data in byte
		public bool bDownloadOK;			// download successful
		public bool bCompleted;				// completed
		private int nCalls;					// number of the download calls
		private Container components = null;

		public DownloadDialog(int calls, int num)
		{
			InitializeComponent();

			nCalls = calls;
			// The bar sits one pixel inside the panel border, so 269 of the 271 pixels are split
			// evenly among the calls. With 3 calls each gets 89 px, and num finished calls start
			// the bar at num * 89. calls must not be zero.
			int nGroupWidth = (panelProgress.Width - 2) / nCalls;
			pictBoxProgress.Width = num * nGroupWidth;

			bCompleted = false;
		}

	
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

		#region InitializeComponent
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadDialog));
			this.lbWait = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panelProgress = new System.Windows.Forms.Panel();
			this.pictBoxProgress = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictBoxProgress)).BeginInit();
			this.SuspendLayout();
			// 
			// lbWait
			// 
			this.lbWait.Location = new System.Drawing.Point(31, 23);
			this.lbWait.Name = "lbWait";
			this.lbWait.Size = new System.Drawing.Size(274, 26);
			this.lbWait.TabIndex = 3;
			this.lbWait.Text = "\r\nNeue Software wird heruntergeladen...";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Location = new System.Drawing.Point(229, 102);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "&Abbrechen";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// panelProgress
			// 
			this.panelProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelProgress.Location = new System.Drawing.Point(33, 55);
			this.panelProgress.Name = "panelProgress";
			this.panelProgress.Size = new System.Drawing.Size(271, 12);
			this.panelProgress.TabIndex = 5;
			// 
			// pictBoxProgress
			// 
			this.pictBoxProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.pictBoxProgress.Location = new System.Drawing.Point(34, 56);
			this.pictBoxProgress.Name = "pictBoxProgress";
			this.pictBoxProgress.Size = new System.Drawing.Size(1, 10);
			this.pictBoxProgress.TabIndex = 6;
			this.pictBoxProgress.TabStop = false;
			// 
			// DownloadDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(338, 145);
			this.Controls.Add(this.pictBoxProgress);
			this.Controls.Add(this.panelProgress);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.lbWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DownloadDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Software Update";
			this.Load += new System.EventHandler(this.DownloadDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictBoxProgress)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion



		#region Action Control Elements
		private void DownloadDialog_Load(object sender, EventArgs e)
		{
			// This overrides the centered start position. If WinLocation was never set, the dialog
			// opens at 0,0.
			this.Location = WinLocation;
			// Reset on every load, so a failed or cancelled run reports false.
			bDownloadOK = false;
		}
		#endregion


		#region Callbacks
		public void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
		{
			// UserState must carry the zero-based index of the current call as a boxed int, or the
			// cast throws. With 3 calls, call 1 at 50 % gives 89 + 44 = 133 px.
			int nGroup = (panelProgress.Width - 2) / nCalls;
			int nGroupNum = e.ProgressPercentage * nGroup / 100;
			pictBoxProgress.Width = (int)e.UserState * nGroup + nGroupNum;
		}
		
		public void DownloadCompletedCallback(object sender, DownloadDataCompletedEventArgs e)
		{
			// Result throws when the call failed or was cancelled, so it is read only after both
			// checks.
			if (!e.Cancelled && e.Error == null)
			{
				data = e.Result as byte[];
				inDataLength = data.Length;
				bDownloadOK = true;
			}

			// Set on every outcome; callers tell success from failure by bDownloadOK.
			bCompleted = true;
			Close();
		}
		#endregion


		#region Button Control Elements
		private void button_Paint(object sender, PaintEventArgs e)
		{
			// this handles painting a rounded button.
			Button b = null;
			Graphics g = null;		// base of the button image
			Point[] pointArray = null;
			int mnemIndex;
			string txt = null;

			Brush textBrush = null;				// text color

			float x;
			float y;
			int cornerRadius;
			Rectangle noInnerRectangle;

			bool mouseOver;
			float offset;
			string s;
			Font fnt = null, udlnFont = null;
			Pen btnOutlinePen = null;

			Brush btnFontBrush = null;			//  disk color
			Brush btnOutlineBrush = null;		//  Frame color

			b = (Button)sender;				// the button control
			g = e.Graphics;
			// The hover state comes from the MouseEnter and MouseLeave handlers.
			if (buttonMouseOver == b) 
			{
				mouseOver = true;
			}
			else {
				mouseOver = false;
			}
			textBrush = new SolidBrush(Color.Black);

			// fill colors of the button
			if (mouseOver) 
			{
				btnFontBrush = new SolidBrush(Color.FromArgb(194, 224, 255));
			}
			else 
			{
				btnFontBrush = new SolidBrush(Color.White);
			}

			// some flags for the colors for the frame
			if (mouseOver) 
			{
				btnOutlineBrush = new SolidBrush(Color.FromArgb(0, 148, 255));
			}
			else 
			{
				btnOutlineBrush = new SolidBrush(Monochrome(128));
			}

			if (!mouseOver && !b.Focused) 
			{
				btnOutlinePen = new Pen(Monochrome(128));
			}
			else 
			{
				btnOutlinePen = new Pen(Color.FromArgb(0, 148, 255));
			}

			// Paints the corners outside the polygon in the parent's color.
			g.Clear(b.Parent.BackColor);		// clear out the area behind the button

			// drawing the button image, which is a rounded rectangle, slightly misshapen

			noInnerRectangle = new Rectangle(b.ClientRectangle.X + 1, b.ClientRectangle.Y + 1, (b.ClientRectangle.Width - 3), (b.ClientRectangle.Height - 3));

			// find the top-left corner of where the text will be drawn
			SizeF sz = g.MeasureString(b.Text.Replace("&", ""), b.Font);
			x = (((float)noInnerRectangle.Width - sz.Width) / 2 + 2);
			y = (((float)noInnerRectangle.Height - sz.Height) / 2 + 2);

			cornerRadius = 3;

			// calculate the various points of the rounded edges of the rectangle
			// note there are many ways to accomplish this
			int CornerRadius2 = cornerRadius * 2;
			Point C1 = new Point(noInnerRectangle.X, noInnerRectangle.Y + cornerRadius);
			Point C2 = new Point(noInnerRectangle.X, noInnerRectangle.Y + noInnerRectangle.Height - cornerRadius);
			Point P2 = new Point(noInnerRectangle.X + cornerRadius, noInnerRectangle.Y + noInnerRectangle.Height);
			Point P3 = new Point(noInnerRectangle.X + noInnerRectangle.Width - cornerRadius, noInnerRectangle.Y + noInnerRectangle.Height);
			Point P5 = new Point(noInnerRectangle.X + noInnerRectangle.Width, noInnerRectangle.Y + noInnerRectangle.Height - cornerRadius);
			Point P6 = new Point(noInnerRectangle.X + noInnerRectangle.Width, noInnerRectangle.Y + cornerRadius);
			Point P8 = new Point(noInnerRectangle.X + noInnerRectangle.Width - cornerRadius, noInnerRectangle.Y);
			Point P9 = new Point(noInnerRectangle.X + cornerRadius, noInnerRectangle.Y);

			// draw the actual polygon image of a rounded rectangle
			pointArray = new Point[8];
			pointArray[0] = C1;
			pointArray[1] = C2;
			pointArray[2] = P2;
			pointArray[3] = P3;
			pointArray[4] = P5;
			pointArray[5] = P6;
			pointArray[6] = P8;
			pointArray[7] = P9;
			g.FillPolygon(btnFontBrush, pointArray);
			g.DrawPolygon(btnOutlinePen, pointArray);

			// draw inner rectangle focus indicator
			if (b.Focused) 
			{
				// one way of accomplishing this
				noInnerRectangle.X += 2;
				noInnerRectangle.Y += 2;
				noInnerRectangle.Width -= 3;
				noInnerRectangle.Height -= 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, noInnerRectangle);
			}

			// draw the actual text on the button
			// this is fairly complicated because the ampersand character is used for
			// accelerator keys on a button.  therefore the ampersand is skipped
			// and the following character is underlined.

			// note that when drawing each text character individually
			// the location of the leading is subtracted

			// check for accelerator character
			mnemIndex = b.Text.IndexOf('&');

			// hold the button text into the text string
			txt = b.Text;

			// An ampersand must be followed by at least one character, otherwise the Substring
			// calls throw.
			if (b.UseMnemonic && mnemIndex == 0) 
			{
				// first character is an accelerator
				udlnFont = new Font(b.Font, FontStyle.Underline);
			
				// underline first character - offset is 1
				g.DrawString(txt.Substring(1, 1), udlnFont, textBrush, x, y);
			
				sz =g.MeasureString(txt.Substring(1, 1), b.Font);
				// Pulls the rest 4 px left to offset the padding MeasureString adds around the
				// measured character.
				offset = x + (sz.Width - 4);
			
				g.DrawString(txt.Substring(2), b.Font, textBrush, offset, y);
			}
			else if (b.UseMnemonic && mnemIndex > 0) 
			{
				// in between accelerator
			
				// establish and draw underlined font
				udlnFont = new Font(b.Font, FontStyle.Underline);
				s = txt.Substring(0, mnemIndex);
				g.DrawString(s, b.Font, textBrush, x, y);
				sz = g.MeasureString(s, b.Font);
				x = x + (sz.Width - 4);
			
				// one character after the accelerator
				// if a blank space preceeds the accelerator, add some space
				if (txt[mnemIndex - 1] == ' ') 
				{
					// MeasureString leaves out a trailing blank by default, so the gap is added
					// back by hand.
					x += 3;
				}
			
				// underline one character after the mnemonic
				s = txt.Substring((mnemIndex + 1), 1);
				g.DrawString(s, udlnFont, textBrush, x, y);
				sz = g.MeasureString(s, b.Font);
				x = x + (sz.Width - 4);
			
				// print any remaining text
				g.DrawString(txt.Substring(mnemIndex + 2), b.Font, textBrush, x, y);
			}
			else 
			{
				// no accelerator
				g.DrawString(b.Text, b.Font, textBrush, x, y);
			}

		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			Button b = null;			// button

			b = (Button)sender;
			buttonMouseOver = (Button)b;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button b = null;			// button

			b = (Button)sender;
			buttonMouseOver = null;
		}

		private Color Monochrome(int col)
		{
			// col must be 0 to 255, or FromArgb throws.
			Color c = Color.FromArgb(col, col, col);
			return c;
		}
		#endregion


		#region Button Cancel
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Closes without setting bCompleted, so it stays false.
			this.Close();
		}
		#endregion
	}
}
