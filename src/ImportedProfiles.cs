/*
 * Shows the result of a shipping-profile import and lets the user pick one imported profile to
 * open in the editor. Before showing the form, the caller fills the public fields WinLocation,
 * imported, nOverwrite, nNewProfiles and bToolTips. Load positions the window, builds the status
 * text from the two counts and fills the list, or shrinks to a message-only window when both
 * counts are zero. The open button stores the chosen name in sReqItem and closes with
 * DialogResult.OK, while the close button yields Abort. Both buttons are drawn by button_Paint as
 * flat octagons, whose hover colours come from buttonMouseOver, which the enter and leave handlers
 * set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace EvtaVel
{
	/// <summary>
	/// Zusammenfassung für ImportedProfiles.
	/// </summary>
	public class ImportedProfiles : Form
	{
		/// <summary>
		/// The outer container puts the content above a fixed-height button strip, and the inner
		/// one separates the status label from the list.
		/// </summary>
		private SplitContainer splitContainer1;
		private SplitContainer splitContainer2;
		private Panel panelListBox;
		private Label labelStatus;
		private ListBox listBoxImport;
		private Button buttonOpenReq;
		private Button buttonClose;
		/// <summary>
		/// Holds the button under the mouse, or null, and button_Paint compares against it to
		/// choose hover colours.
		/// </summary>
		private Button buttonMouseOver = null;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private HelpProvider helpProvider1;
		private ToolTip toolTip1;

		/// <summary>
		/// Applied in Load; because StartPosition is Manual, this value alone decides where the
		/// window opens.
		/// </summary>
		public Point WinLocation;
		/// <summary>
		/// Each element is cast to string in Load, so when either count is nonzero it must be
		/// non-null and hold only strings.
		/// </summary>
		public ArrayList imported;
		public int nOverwrite, nNewProfiles;
		/// <summary>
		/// Output: stays null unless the open button succeeds.
		/// </summary>
		public string sReqItem = null;
		public bool bToolTips;

		public ImportedProfiles()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called through Dispose(), so the designer components are released; false
			// means finalization, where they are left alone.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportedProfiles));
			this.listBoxImport = new System.Windows.Forms.ListBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttonOpenReq = new System.Windows.Forms.Button();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.panelListBox = new System.Windows.Forms.Panel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panelListBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBoxImport
			// 
			this.listBoxImport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxImport.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.listBoxImport, "ProfileExportImport.html#Import");
			this.helpProvider1.SetHelpNavigator(this.listBoxImport, System.Windows.Forms.HelpNavigator.Topic);
			this.listBoxImport.Location = new System.Drawing.Point(12, 0);
			this.listBoxImport.Name = "listBoxImport";
			this.helpProvider1.SetShowHelp(this.listBoxImport, true);
			this.listBoxImport.Size = new System.Drawing.Size(260, 173);
			this.listBoxImport.TabIndex = 6;
			this.listBoxImport.SelectedIndexChanged += new System.EventHandler(this.listBoxImport_SelectedIndexChanged);
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelStatus, "ProfileExportImport.html#Import");
			this.helpProvider1.SetHelpNavigator(this.labelStatus, System.Windows.Forms.HelpNavigator.Topic);
			this.labelStatus.Location = new System.Drawing.Point(9, 12);
			this.labelStatus.Name = "labelStatus";
			this.helpProvider1.SetShowHelp(this.labelStatus, true);
			this.labelStatus.Size = new System.Drawing.Size(229, 13);
			this.labelStatus.TabIndex = 4;
			this.labelStatus.Text = "Folgende x Profile wurden erfolgreich importiert:";
			// 
			// buttonClose
			// 
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonClose, "ProfileExportImport.html#Import");
			this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonClose.Location = new System.Drawing.Point(172, 18);
			this.buttonClose.Name = "buttonClose";
			this.helpProvider1.SetShowHelp(this.buttonClose, true);
			this.buttonClose.Size = new System.Drawing.Size(100, 23);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "&Schließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Fenster schließen");
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonOpenReq
			// 
			this.buttonOpenReq.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOpenReq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOpenReq, "ProfileExportImport.html#Import");
			this.helpProvider1.SetHelpNavigator(this.buttonOpenReq, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOpenReq.Location = new System.Drawing.Point(62, 18);
			this.buttonOpenReq.Name = "buttonOpenReq";
			this.helpProvider1.SetShowHelp(this.buttonOpenReq, true);
			this.buttonOpenReq.Size = new System.Drawing.Size(104, 23);
			this.buttonOpenReq.TabIndex = 8;
			this.buttonOpenReq.Text = "im &Editor öffnen...";
			this.toolTip1.SetToolTip(this.buttonOpenReq, "Öffnet die gewählte Vorlage im Editor");
			this.buttonOpenReq.UseVisualStyleBackColor = true;
			this.buttonOpenReq.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOpenReq.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOpenReq.Click += new System.EventHandler(this.buttonOpenReq_Click);
			this.buttonOpenReq.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.buttonOpenReq);
			this.splitContainer1.Panel2.Controls.Add(this.buttonClose);
			this.helpProvider1.SetShowHelp(this.splitContainer1, true);
			this.splitContainer1.Size = new System.Drawing.Size(284, 262);
			this.splitContainer1.SplitterDistance = 219;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 7;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.helpProvider1.SetHelpNavigator(this.splitContainer2, System.Windows.Forms.HelpNavigator.Topic);
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.labelStatus);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.panelListBox);
			this.helpProvider1.SetShowHelp(this.splitContainer2, true);
			this.splitContainer2.Size = new System.Drawing.Size(284, 219);
			this.splitContainer2.SplitterDistance = 40;
			this.splitContainer2.SplitterWidth = 1;
			this.splitContainer2.TabIndex = 0;
			// 
			// panelListBox
			// 
			this.panelListBox.Controls.Add(this.listBoxImport);
			this.panelListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelListBox.Location = new System.Drawing.Point(0, 0);
			this.panelListBox.Name = "panelListBox";
			this.panelListBox.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.panelListBox.Size = new System.Drawing.Size(284, 178);
			this.panelListBox.TabIndex = 0;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// ImportedProfiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.splitContainer1);
			this.helpProvider1.SetHelpKeyword(this, "ProfileExportImport.html#Import");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(300, 2000);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(300, 240);
			this.Name = "ImportedProfiles";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Importierte Versandprofile";
			this.Load += new System.EventHandler(this.ImportedProfiles_Load);
			this.Shown += new System.EventHandler(this.ImportedProfiles_Shown);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.panelListBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ImportedProfiles_Load(object sender, EventArgs e)
		{
			string s = null;

			Location = WinLocation;

			// With no profiles at all, the window is locked to 180 pixels high and the list and
			// open button are hidden, leaving only the message.
			if (nOverwrite == 0 && nNewProfiles == 0)
			{
				Text = "Versandkostenprofile importieren";
				MinimumSize = new Size(300, 180);
				MaximumSize = new Size(300, 180);
				Height = 180;
				listBoxImport.Visible = false;
				buttonOpenReq.Visible = false;
				labelStatus.Text= "Es wurden keine Versandkostenprofile importiert!";
			}
			else
			{
				// The counts choose singular or plural wording; for example, nOverwrite 2 and
				// nNewProfiles 1 produce the "2 ... überschrieben" line followed by "und 1 neues
				// Profil importiert:".
				if (nOverwrite == 0)
				{
					if (nNewProfiles == 0)
					{ s = "Es wurden keine Versandkostenprofile importiert!"; }
					else if (nNewProfiles == 1)
					{ s = "Es wurde 1 Versandkostenprofil importiert:"; }
					else
					{ s = "Es wurden " + nNewProfiles + " Versandkostenprofile importiert:"; }
				}
				else if (nOverwrite == 1)
				{
					if (nNewProfiles == 0)
					{ s = "Es wurde 1 Versandkostenprofil überschrieben:"; }
					else if (nNewProfiles == 1)
					{ s = "Es wurde 1 Versandkostenprofil überschrieben" +
					"\nund 1 neues Profil importiert:"; }
					else
					{ s = "Es wurden " + nOverwrite +
					" Versandkostenprofile überschrieben" +
					"\nund " + nNewProfiles +" neue Profile importiert:"; }
				}
				else
				{
					if (nNewProfiles == 0)
					{ s = "Es wurden " + nOverwrite + " Versandkostenprofile überschrieben:"; }
					else if (nNewProfiles == 1)
					{ s = "Es wurden " + nOverwrite + " Versandkostenprofile überschrieben" +
					"\nund 1 neues Profil importiert:"; }
					else
					{ s = "Es wurden " + nOverwrite +
					" Versandkostenprofile überschrieben" +
					"\nund " + nNewProfiles +" neue Profile importiert:"; }
				}

				labelStatus.Text = s;

				foreach (string item in imported)
				{
					listBoxImport.Items.Add(item);
				}
			}

			// Filling the list selects nothing, so the open button's initial enabled state is
			// computed here.
			listBoxImport_SelectedIndexChanged(sender, e);

			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void ImportedProfiles_Shown(object sender, EventArgs e)
		{
			// Runs after layout, so the heights are final; for example, with a height of 262 and a
			// button height of 23, 23*5/2 is 57 in integer math, which puts the splitter at 205
			// and leaves a 56-pixel strip with each button at Top 23.
			splitContainer1.SplitterDistance = splitContainer1.Height - buttonClose.Height * 5 / 2;
			buttonOpenReq.Top = buttonOpenReq.Height;
			buttonClose.Top = buttonClose.Height;
		}

		private void listBoxImport_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Enabled when the list holds exactly one item, which needs no selection, or when an
			// item is selected; an empty list with no selection disables it.
			buttonOpenReq.Enabled = !(listBoxImport.Items.Count != 1 && listBoxImport.SelectedIndex == -1);
		}

		private void buttonOpenReq_Click(object sender, EventArgs e)
		{
			// Mirrors the enable rule, so a single entry is taken even if it is unselected.
			if (listBoxImport.Items.Count == 1)
			{
				sReqItem = (string)listBoxImport.Items[0];
				DialogResult = DialogResult.OK;
				Close();
			}
			else if (listBoxImport.SelectedItem != null)
			{
				sReqItem = (string)listBoxImport.SelectedItem;
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				System.Console.Beep();
			}
		}

		/// <summary>
		/// Draws the whole button itself: it clears to the parent colour, then draws the octagon,
		/// an optional focus rectangle and the text with its mnemonic underlined.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e)
		{
			Button btn = null;
			Graphics grf = null;
			Point[] buttonShape = null;
			string s= null;
			Font fntMnemonic = null;			
			Font fntNormal = null;
			string text = null;
			Brush brsText = null;
			int mnemonicPosition;
			float x;
			float y;
			bool bMouseOver;
			SizeF fSize;

			int lx;

			lx = 3;

			btn = (Button)sender;
			grf = e.Graphics;

			bMouseOver = buttonMouseOver == btn;

			brsText = new SolidBrush(Color.Black);
			Brush brsButton = new SolidBrush(bMouseOver ? Color.FromArgb(194, 224, 255) : Color.White);
			Brush brsBorder = new SolidBrush(bMouseOver ? Color.FromArgb(0, 148, 255) : Monochrome(128));
			// The border turns blue on hover or on keyboard focus, while the fill changes only on
			// hover.
			Pen borderPen = new Pen(bMouseOver | btn.Focused ? Color.FromArgb(0, 148, 255) : Monochrome(128));
			Color baseColor = btn.Parent.BackColor;
			grf.Clear(baseColor);

			// Inset by 1 and shrunk by 3 so that the outline stays inside the client area.
			Rectangle buttonRect = new Rectangle(btn.ClientRectangle.X+1, btn.ClientRectangle.Y+1,
				btn.ClientRectangle.Width-3, btn.ClientRectangle.Height-3);
			
			// Measured without the '&' so the visible text is centred; the +2 below shifts it
			// slightly right and down.
			fSize = grf.MeasureString(btn.Text.Replace("&", ""), btn.Font);
			x = (float)((buttonRect.Width - fSize.Width) / 2 + 2);
			y = (float)((buttonRect.Height - fSize.Height) / 2 + 2);

			#region 0.2.8.0
			int r = lx * 2;

			// Octagon with each corner cut by lx, which is 3 pixels.
			Point[] pointerShape = {
				new Point(buttonRect.X, buttonRect.Y + lx),					// links oben
				new Point(buttonRect.X, buttonRect.Y + buttonRect.Height - lx),		// links unten
				new Point(buttonRect.X + lx, buttonRect.Y + buttonRect.Height),		// unten links
				new Point(buttonRect.X + buttonRect.Width - lx, buttonRect.Y + buttonRect.Height),	// unten rechts
				new Point(buttonRect.X + buttonRect.Width, buttonRect.Y + buttonRect.Height - lx),	// rechts unten
				new Point(buttonRect.X + buttonRect.Width, buttonRect.Y + lx),	// rechts oben
				new Point(buttonRect.X + buttonRect.Width - lx, buttonRect.Y),	// oben rechts
				new Point(buttonRect.X + lx, buttonRect.Y) }; // oben links
			buttonShape = pointerShape;
			#endregion


			grf.FillPolygon(brsButton, buttonShape);
			grf.DrawPolygon(borderPen, buttonShape);

			if (btn.Focused)
			{
				buttonRect.X = buttonRect.X + 2; buttonRect.Y = buttonRect.Y + 2;
				buttonRect.Width = buttonRect.Width - 3; buttonRect.Height = buttonRect.Height - 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, buttonRect);
			}

			mnemonicPosition = btn.Text.IndexOf('&');


			s = btn.Text;

			// For "&Schließen", "S" is drawn underlined, then "chließen" at x plus the width of
			// "S" minus 4, which pulls the pieces together.
			if (btn.UseMnemonic && mnemonicPosition == 0)
			{
				fntMnemonic = new Font(btn.Font, FontStyle.Underline);
				grf.DrawString(s.Substring(1, 1), fntMnemonic, brsText, x, y);

				fSize = grf.MeasureString(s.Substring(1, 1), btn.Font);
				x += fSize.Width - 4;

				grf.DrawString(s.Substring(2), btn.Font, brsText, x, y);
			}
			else if (btn.UseMnemonic && mnemonicPosition > 0)
			{
				fntMnemonic = new Font(btn.Font, FontStyle.Underline);
				text = s.Substring(0, mnemonicPosition);
				grf.DrawString(text, btn.Font, brsText, x, y);

				fSize = grf.MeasureString(text, btn.Font);
				x += fSize.Width - 4;

				if (s[mnemonicPosition - 1] == ' ') x += 3;

				text = s.Substring(mnemonicPosition + 1, 1);
				grf.DrawString(text, fntMnemonic, brsText, x, y);

				fSize = grf.MeasureString(text, btn.Font);
				x += fSize.Width - 4;

				grf.DrawString(s.Substring(mnemonicPosition + 2), btn.Font, brsText, x, y);
			}
			else
			{
				// Covers text with no '&' or with UseMnemonic off.
				grf.DrawString(btn.Text, btn.Font, brsText, x, y);
			}
		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			Button btn = null;

			btn = (Button)sender;
			buttonMouseOver = btn;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button btn = null;

			btn = (Button)sender;
			buttonMouseOver = null;
		}

		/// <summary>
		/// Builds a gray with equal RGB parts; 128 gives mid gray.
		/// </summary>
		private Color Monochrome(int col)
		{
			Color c;
			c = Color.FromArgb(col, col, col);
			return c;
		}
	}
}
