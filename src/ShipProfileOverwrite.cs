/*
 * Shows a dialog asking whether to overwrite an existing shipping cost profile whose name is in
 * sProfileName, and reports the answer through DialogResult and bDontAskAgain. The caller sets
 * WinLocation, sProfileName and bToolTips before showing the form, and Load applies them. The Yes
 * and No buttons are drawn by button_Paint, which reads buttonMouseOver as set by the mouse enter
 * and leave handlers. bClosedByYesNo connects the click handlers to FormClosing, so closing the
 * window any other way counts as No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Summary description for ShipProfileOverwrite.
	/// </summary>
	public class ShipProfileOverwrite : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.CheckBox cbDontAskAgain;
		private System.Windows.Forms.Button buttonNo;
		private System.Windows.Forms.Button buttonYes;
		
        /// <summary>
        /// Set by button_MouseEnter and cleared by button_MouseLeave. button_Paint compares it by
        /// reference to decide whether to draw a button in its hover colors.
        /// </summary>
        private System.Windows.Forms.Button buttonMouseOver;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Copied to Location in Load. It takes effect because StartPosition is Manual.
        /// </summary>
        public Point WinLocation;
		private System.Windows.Forms.HelpProvider helpProvider1;
		public string sProfileName;
		/// <summary>
		/// Holds the check box state, copied only when Yes or No is clicked. If the window is
		/// closed another way, it keeps whatever value the caller gave it.
		/// </summary>
		public bool bDontAskAgain;
		public bool bToolTips;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Reset in Load and set by both click handlers. FormClosing checks it to tell a button
		/// close from any other close.
		/// </summary>
		private bool bClosedByYesNo;

		#region Constructor
		public ShipProfileOverwrite()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
		}
		#endregion

		#region Dispose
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
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipProfileOverwrite));
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonNo = new System.Windows.Forms.Button();
            this.buttonYes = new System.Windows.Forms.Button();
            this.cbDontAskAgain = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.helpProvider1.SetHelpKeyword(this.labelStatus, "ProfileExportImport.html#Import");
            this.helpProvider1.SetHelpNavigator(this.labelStatus, System.Windows.Forms.HelpNavigator.Topic);
            this.labelStatus.Location = new System.Drawing.Point(0, 26);
            this.labelStatus.Name = "labelStatus";
            this.helpProvider1.SetShowHelp(this.labelStatus, true);
            this.labelStatus.Size = new System.Drawing.Size(354, 45);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Text = "Das Versandkostenprofil\r\nexistiert bereits! Überschreiben?";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonNo
            // 
            this.buttonNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonNo, "ProfileExportImport.html#Import");
            this.helpProvider1.SetHelpNavigator(this.buttonNo, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonNo.Location = new System.Drawing.Point(186, 114);
            this.buttonNo.Name = "buttonNo";
            this.helpProvider1.SetShowHelp(this.buttonNo, true);
            this.buttonNo.Size = new System.Drawing.Size(75, 23);
            this.buttonNo.TabIndex = 4;
            this.buttonNo.Text = "&Nein";
            this.toolTip1.SetToolTip(this.buttonNo, "Nein, Profil nicht überschreiben");
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonNo.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonNo.Click += new System.EventHandler(this.buttonNo_Click);
            this.buttonNo.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonYes
            // 
            this.buttonYes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonYes, "ProfileExportImport.html#Import");
            this.helpProvider1.SetHelpNavigator(this.buttonYes, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonYes.Location = new System.Drawing.Point(89, 114);
            this.buttonYes.Name = "buttonYes";
            this.helpProvider1.SetShowHelp(this.buttonYes, true);
            this.buttonYes.Size = new System.Drawing.Size(75, 23);
            this.buttonYes.TabIndex = 3;
            this.buttonYes.Text = "&Ja";
            this.toolTip1.SetToolTip(this.buttonYes, "Ja, Profil überschreiben");
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonYes.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
            this.buttonYes.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // cbDontAskAgain
            // 
            this.cbDontAskAgain.AutoSize = true;
            this.cbDontAskAgain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbDontAskAgain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.cbDontAskAgain, "ProfileExportImport.html#Import");
            this.helpProvider1.SetHelpNavigator(this.cbDontAskAgain, System.Windows.Forms.HelpNavigator.Topic);
            this.cbDontAskAgain.Location = new System.Drawing.Point(42, 84);
            this.cbDontAskAgain.Name = "cbDontAskAgain";
            this.helpProvider1.SetShowHelp(this.cbDontAskAgain, true);
            this.cbDontAskAgain.Size = new System.Drawing.Size(273, 17);
            this.cbDontAskAgain.TabIndex = 5;
            this.cbDontAskAgain.Text = "Vorgang auch für die nächsten Konflikte durchführen";
            this.toolTip1.SetToolTip(this.cbDontAskAgain, "Ihre Ja-/Nein-Entscheidung wird für alle\r\nweiteren Konflikte angenommen");
            this.cbDontAskAgain.UseVisualStyleBackColor = true;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            // 
            // ShipProfileOverwrite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(354, 162);
            this.Controls.Add(this.cbDontAskAgain);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "ProfileExportImport.html#Import");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipProfileOverwrite";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Versandkostenprofil überschreiben";
            this.Load += new System.EventHandler(this.ShipProfileOverwrite_Load);
            this.Shown += new System.EventHandler(this.ShipProfileOverwrite_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShipProfileOverwrite_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#region Procedures

		private void ShipProfileOverwrite_Load(object sender, System.EventArgs e)
		{
			this.Location = this.WinLocation;
			// Replaces the designer text so the message includes the profile name.
			labelStatus.Text = "Das Versandkostenprofil '" + this.sProfileName + "'\nexistiert bereits! Überschreiben?";
			this.toolTip1.Active = this.bToolTips;
			this.toolTip1.IsBalloon = false;
			// Cleared on every load, so only a click made during this showing counts.
			this.bClosedByYesNo = false;
		}

		private void ShipProfileOverwrite_Shown(object sender, System.EventArgs e)
		{
			// Positions the buttons three button heights above the form's bottom edge. With 23 px
			// buttons and a form Height of 190, Top is 121 and the check box goes one button
			// height higher, at 98.
			this.buttonYes.Top = this.Height - this.buttonYes.Height * 3;
			this.buttonNo.Top = this.buttonYes.Top;
			this.cbDontAskAgain.Top = this.buttonYes.Top - this.buttonYes.Height;
			// Gives No the focus so that pressing Enter or Space at once chooses No.
			this.buttonNo.Focus();
		}

		/// <summary>
		/// Draws the buttons in place of the standard look. The button is an octagon filled light
		/// blue when hovered and white otherwise. Its border is blue when hovered or focused and
		/// gray otherwise, and its centered text has the mnemonic letter underlined.
		/// </summary>
		private void button_Paint(object sender,System.Windows.Forms.PaintEventArgs e)
		{
			Button button;
			Graphics canvas;
			Point[] points ;
			float x;
			Brush drawBrush ,fillBrush ;
			bool active;
			Brush inactiveFillBrush;
			Brush insensitiveDrawBrush ;
			Color buttonShade ;
			int c1;
			String text;
			Pen buttonPen ;
			float y;
			Font myFont;
			String labelText;
			SizeF stringSize;
			Font myFont1;
			SizeF measurement;
			int d1, d2;
			Point cu1, cu2, cu3, cu4, cu5, cu6, cu7, cu8;
			
			buttonPen = null;
			points = null;
			text = null;
			myFont = null;
			myFont1 = null;
			labelText = null;
			button = (Button ) sender ;

			canvas = e.Graphics;

			active = ((object ) this.buttonMouseOver == ( object )button ) ;

			drawBrush = new System.Drawing.SolidBrush(Color.Black)  ;


			if ( active ) {
				inactiveFillBrush = new SolidBrush( Color.FromArgb ( 0xC2, 0xE0, 0xFF ) ) ;
			} else {
				inactiveFillBrush = new SolidBrush ( Color.White ) ;
			}
			
			if ( active ) {
				insensitiveDrawBrush = new SolidBrush( Color.FromArgb ( 0x00, 0x94, 0xFF ) ) ;
			} else {
				insensitiveDrawBrush = new SolidBrush ( Monochrome ( 0x80 ) ) ;
			}

			// Inaktive Buttons sind grau
			if ( !active && !button.Focused ) {
				buttonPen = new Pen ( Monochrome ( 0x80 ) ) ;
			} else {
				buttonPen = new Pen ( Color.FromArgb ( 0x00, 0x94, 0xFF ) ) ;
			}
			
			buttonShade  = button.Parent.BackColor ;
			canvas.Clear(buttonShade ) ;


			// Weiß ausfüllen , grau rahmen...
			Rectangle allArea   = button.ClientRectangle;
			// Insets the area by one pixel and shrinks it by 3, so the polygon's right and bottom
			// edges stay inside the client area. For a 75x23 button this gives (1,1,72,20), with
			// the edges at x=73 and y=21.
			Rectangle insideArea = new Rectangle (allArea.X +1 ,allArea.Y+1,allArea.Width -3 , allArea.Height - 3);
			
			measurement = canvas.MeasureString(button.Text.Replace("&", ""), button.Font);

			// Centers the text, ignoring '&', in the inset area, then adds 2 px. For text 20 px
			// wide in the 72 px area, x is 28.
			x = (float) ((insideArea.Width - measurement.Width ) / 2.0 + 2 );
			y = (float) ((insideArea.Height - measurement.Height ) / 2.0 + 2 );
				
				
			// Sets the size of each cut-off corner in pixels.
			d2 = 3 ; 
			d1 = d2 * 2 ;

				
			// Jetzt die Kantenpunkte berechnen
			cu1 = new Point(insideArea.X				        ,insideArea.Y+d2	) ;
			cu2 = new Point(insideArea.X                        ,insideArea.Y+insideArea.Height-d2 ) ;
			cu3 = new Point(insideArea.X+d2                     ,insideArea.Y+insideArea.Height	) ;
			cu4 = new Point(insideArea.X+insideArea.Width-d2    ,insideArea.Y+insideArea.Height  ) ;
			cu5 = new Point(insideArea.X+insideArea.Width       ,insideArea.Y+insideArea.Height-d2 ) ;
			cu6 = new Point(insideArea.X+insideArea.Width       ,insideArea.Y+d2 ) ;
			cu7 = new Point(insideArea.X+insideArea.Width-d2    ,insideArea.Y) ;
			cu8 = new Point(insideArea.X+d2                     ,insideArea.Y) ;
			

			// Punkte in Array einfügen
			points = new Point [8];
			// The eight points go down the left edge, along the bottom and up the right side, then
			// back along the top, cutting each corner diagonally by d2.
			points [ 0] = cu1 ;
			points [ 1] = cu2 ;
			points [ 2] = cu3 ;
			points [ 3] = cu4 ;
			points [ 4] = cu5 ;
			points [ 5] = cu6 ;
			points [ 6] = cu7 ;
			points [ 7] = cu8 ;
			

			// Alles zeichnen :)
			canvas.FillPolygon ( inactiveFillBrush , points  );
			canvas.DrawPolygon(buttonPen ,points ) ;


			// Wen er focused ist , kriegt er noch einen FocusRect ...
			if ( button.Focused ) {
				// Moves the focus rectangle 2 px inside the border. (1,1,72,20) becomes
				// (3,3,69,17).
				insideArea.X = insideArea.X +2 ;
				insideArea.Y = insideArea.Y +2 ;
				insideArea.Width = insideArea.Width -3 ;
				insideArea.Height = insideArea.Height -3 ;
				ControlPaint.DrawFocusRectangle( e.Graphics , insideArea ) ;
			}
			
			c1 =  button.Text.IndexOf('&') ;
			text = button.Text;

			// Handles '&' as the first character. For "&Ja", "J" is drawn underlined and x
			// advances by its width minus 4, then "a" is drawn.
			if ( button.UseMnemonic && ( c1 == 0 )) {
				myFont = new Font( button.Font , FontStyle.Underline ) ;

				//nur Hotkey Unterstrichen....
				canvas.DrawString ( text.Substring( 1,1) , myFont , drawBrush , x,y ) ;
				stringSize = canvas.MeasureString(text.Substring(1,1) , button.Font ) ;
				x = x + ( stringSize.Width -4 ) ; 
				
				canvas.DrawString ( text.Substring ( 2 ), button.Font , drawBrush, x, y) ;
						
				
			} else if ( button.UseMnemonic && ( c1 >  0 ) ) {
				
				// Handles '&' in the middle of the text. The text before it is drawn plain, the
				// next character underlined, and the rest plain, each piece advancing x by its
				// measured width minus 4.
				myFont1 = new Font ( button.Font , FontStyle.Underline ) ;
				labelText = text.Substring ( 0, c1 ) ;
				// normal Text Davor rausschreiben...
				canvas.DrawString( labelText, button.Font , drawBrush , x, y ) ;
				stringSize = canvas.MeasureString(labelText, button.Font) ;
				x = x + ( stringSize.Width -4) ;
				

				// Falls vor dem Unterstrich ein Leerzeichen steht , muss eins eingefügt werden
				if ( text.Substring (c1-1,1) == " " ) {
					x = x + 3 ;
				}

				// Hotkey ( sich selber ) unterstrichen  malen...
				labelText = text.Substring(c1+1,1)  ;
				canvas.DrawString( labelText,myFont1  , drawBrush , x,y  );
				stringSize = canvas.MeasureString(labelText,button.Font);
				x = x + ( stringSize.Width -4  ) ;

				// Den Text hinter dem Unterstrich malen...
				canvas.DrawString( text.Substring ( c1+2) , button.Font , drawBrush , x , y ) ;
			} else {
				// Covers text with no '&', or mnemonics turned off. The text is drawn as is.
				canvas.DrawString(button.Text , button.Font , drawBrush , x , y ) ;
			}
			
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			Button button;
			button = (Button )sender;
			this.buttonMouseOver = button;
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			Button button;
			button = (Button) sender;
			// Clears the hover state no matter which button was left.
			this.buttonMouseOver = null;
		}

		/// <summary>
		/// Returns a gray with equal red, green and blue, so 0x80 gives (128,128,128).
		/// </summary>
		private System.Drawing.Color Monochrome(int col)
		{
			Color result = Color.FromArgb(col, col, col);
			return result;
		}

		private void buttonYes_Click(object sender, System.EventArgs e)
		{
			// The form's DialogResult comes from the button's DialogResult setting, so this
			// handler only records the check box and marks the close as intended.
			this.bDontAskAgain = cbDontAskAgain.Checked;
			this.bClosedByYesNo = true;
			this.Close();
		}

		private void buttonNo_Click(object sender, System.EventArgs e)
		{
			this.bDontAskAgain = cbDontAskAgain.Checked;
			this.bClosedByYesNo = true;
			this.Close();
		}

		
		/// <summary>
		/// A close from the title bar X or Alt+F4 leaves bClosedByYesNo false, so the result is
		/// forced to No and the caller treats it as a refusal.
		/// </summary>
		private void ShipProfileOverwrite_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//Nur wenn X geklickt wurde auf No setzen...
			if (!this.bClosedByYesNo) 
				this.DialogResult = DialogResult.No;		
		}
		#endregion
    }
}
