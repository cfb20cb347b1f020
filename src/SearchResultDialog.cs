/*
 * Shows a list of search hits or folders and lets the user pick one. The caller fills SearchResult
 * and sets WinLocation, bSearchFolder, bSortList and bToolTips before showing the form, because
 * the Load handler reads them. Load fills the list, sets the label text, moves the window and sets
 * help keywords. OK copies the chosen index and text into nIndex and sItem. Back closes with Retry
 * and Cancel with Cancel. The three buttons are drawn by one shared Paint handler, which reads the
 * hover button recorded by the mouse enter and leave handlers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


namespace EvtaVel
    {
    public class SearchResultDialog : Form
	{
	private System.Windows.Forms.SplitContainer splitContainer1;
	private System.Windows.Forms.SplitContainer splitContainer2;
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.ListBox listBoxResult;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button buttonBack;
	private System.Windows.Forms.Button buttonCancel;
	private System.Windows.Forms.Button buttonOK;
	/// <summary>
	/// The button under the mouse, or null; set by button_MouseEnter, cleared by button_MouseLeave
	/// and compared by reference in button_Paint to pick the hover colours.
	/// </summary>
	private System.Windows.Forms.Button buttonMouseOver;
	private System.ComponentModel.IContainer components;
	private HelpProvider helpProvider1;
	private ToolTip toolTip1;
	/// <summary>
	/// Set to true when the title-bar help button is clicked and reset to false by
	/// control_HelpRequested.
	/// </summary>
	private bool bHelpRequest;

	/// <summary>
	/// Every element must be a string: the loop in Load casts each one, so another type throws
	/// InvalidCastException, and ListBox.Items.Add throws on a null element.
	/// </summary>
	public ArrayList SearchResult;
	public string sItem;
	public Point WinLocation;
	/// <summary>
	/// Written only by buttonOK_Click; it is -1 when nothing was selected.
	/// </summary>
	public int nIndex;
	public bool bSearchFolder;
	public bool bSortList;
	public bool bToolTips;


	public SearchResultDialog()
		{
		try
			{
			//
			// Erforderlich für die Windows Form-Designer-Unterstützung
			//
			InitializeComponent();

			SearchResult = new ArrayList();
			}

		catch 
			{
			// A partly built form still releases its resources before the exception goes on to the
			// caller.
			base.Dispose(true);
			throw;
			}
		}

	/// <summary>
	/// Die verwendeten Ressourcen bereinigen.
	/// </summary>
	private void DisposeComponents()
		{
		if (components != null) 
			{
			components.Dispose();
			}
		}

	protected override void Dispose(bool disposing)
		{
		if (disposing)
			{
			// The finally makes base.Dispose run even if disposing the container throws.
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

	#region Vom Windows Form-Designer generierter Code

	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung.
	/// </summary>
	private void InitializeComponent()
		{
		ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchResultDialog));
			this.components = new System.ComponentModel.Container();
			this.helpProvider1 = new HelpProvider();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.listBoxResult = new System.Windows.Forms.ListBox();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.helpProvider1.SetHelpKeyword(this.splitContainer1, "AngebotSuchen.html#Trefferauswahl");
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
			this.splitContainer1.Panel2.Controls.Add(this.buttonBack);
			this.splitContainer1.Panel2.Controls.Add(this.buttonCancel);
			this.splitContainer1.Panel2.Controls.Add(this.buttonOK);
			this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel2, "");
			this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
			this.helpProvider1.SetShowHelp(this.splitContainer1, true);
			this.splitContainer1.Size = new System.Drawing.Size(624, 242);
			this.splitContainer1.SplitterDistance = 185;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.helpProvider1.SetHelpKeyword(this.splitContainer2, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this.splitContainer2, System.Windows.Forms.HelpNavigator.Topic);
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.label1);
			this.helpProvider1.SetHelpKeyword(this.splitContainer2.Panel1, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel1, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer2.Panel1, true);
			this.splitContainer2.Panel1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.panel1);
			this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel2, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer2.Panel2, true);
			this.helpProvider1.SetShowHelp(this.splitContainer2, true);
			this.splitContainer2.Size = new System.Drawing.Size(624, 185);
			this.splitContainer2.SplitterDistance = 40;
			this.splitContainer2.SplitterWidth = 1;
			this.splitContainer2.TabIndex = 0;
			this.splitContainer2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label1, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(10, 14);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(68, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Bitte wählen:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.listBoxResult);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.Topic);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.helpProvider1.SetShowHelp(this.panel1, true);
			this.panel1.Size = new System.Drawing.Size(624, 144);
			this.panel1.TabIndex = 0;
			// 
			// listBoxResult
			// 
			this.listBoxResult.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listBoxResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxResult.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.listBoxResult, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this.listBoxResult, System.Windows.Forms.HelpNavigator.Topic);
			this.listBoxResult.Location = new System.Drawing.Point(10, 0);
			this.listBoxResult.Name = "listBoxResult";
			this.helpProvider1.SetShowHelp(this.listBoxResult, true);
			this.listBoxResult.Size = new System.Drawing.Size(604, 134);
			this.listBoxResult.TabIndex = 0;
			this.toolTip1.SetToolTip(this.listBoxResult, "Auswahlliste");
			this.listBoxResult.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// buttonBack
			// 
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonBack, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this.buttonBack, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonBack.Location = new System.Drawing.Point(10, 12);
			this.buttonBack.Name = "buttonBack";
			this.helpProvider1.SetShowHelp(this.buttonBack, true);
			this.buttonBack.Size = new System.Drawing.Size(75, 23);
			this.buttonBack.TabIndex = 0;
			this.buttonBack.Text = "&Zurück";
			this.toolTip1.SetToolTip(this.buttonBack, "zurück zum Suchmenü...");
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonBack.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonBack.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonBack.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(539, 12);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "&Abbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Suchvorgang abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonOK
			// 
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(458, 12);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "zum gewählten Datensatz springen");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// SearchResultDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(624, 242);
			this.Controls.Add(this.splitContainer1);
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "AngebotSuchen.html#Trefferauswahl");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(640, 2000);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(640, 180);
			this.Name = "SearchResultDialog";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mehrere Treffer gefunden";
			this.Load += new System.EventHandler(this.SearchFolderList_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SearchResultDialog_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.SearchFolderList_Shown);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Runs once, before the first display, so the public fields must already be set at this
		/// point.
		/// </summary>
		private void SearchFolderList_Load(object sender, System.EventArgs e)
		{
			string sHelpKeyword = null;

			listBoxResult.Sorted = bSortList;
			if (bSearchFolder == true)
				{
				// WinLocation is a field, so X changes in place; in folder mode the window moves
				// 70 px to the right, e.g. X 100 becomes 170.
				WinLocation.X = WinLocation.X + 70;
				sHelpKeyword = "Organisieren.html#SearchFolder";
				}
			else
				{
				sHelpKeyword = "AngebotSuchen.html#Trefferauswahl";
				}
			Location = WinLocation;
			helpProvider1.SetHelpKeyword(this, sHelpKeyword);
			helpProvider1.SetHelpKeyword(listBoxResult, sHelpKeyword);
			//Alle Kidusteuerelemente von SplitContainer1 hohlen und HelpProvider-Hilfe zuordnen.
			foreach (Control ctrl in splitContainer1.Panel1.Controls)
				{
				helpProvider1.SetHelpKeyword(ctrl, sHelpKeyword);
				}
			foreach (Control ctrl in splitContainer1.Panel2.Controls)
				{
				helpProvider1.SetHelpKeyword(ctrl, sHelpKeyword);
				}
			//Alle Kidusteuerelemente von SplitContainer2 hohlen und HelpProvider-Hilfe zuordnen.
			foreach (Control ctrl in splitContainer2.Panel1.Controls)
				{
				helpProvider1.SetHelpKeyword(ctrl, sHelpKeyword);
				}
			foreach (Control ctrl in splitContainer2.Panel2.Controls)
				{
				helpProvider1.SetHelpKeyword(ctrl, sHelpKeyword);
				}

			foreach (string s in SearchResult)
				{
				listBoxResult.Items.Add(s);
				}
			string sInfo;
			if (bSearchFolder == true)
				{
				// With three results, for example, the label reads "...aus 3 Ordnern:".
				sInfo = "Bitte Angebotsordner wählen aus " + SearchResult.Count.ToString() + " Ordnern:";
				}
			else
				{
				sInfo = "Bitte Angebot wählen aus " + SearchResult.Count.ToString() + " Angeboten:";
				}
			label1.Text = sInfo;
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		/// <summary>
		/// Runs after layout, once the AutoSize label has its real height. With a client height of
		/// 242 and buttons 23 px high, the button strip gets 46 px and the splitter sits at 196.
		/// </summary>
		private void SearchFolderList_Shown(object sender, System.EventArgs e)
		{
			splitContainer2.SplitterDistance = label1.Bottom + 5;
			splitContainer1.SplitterDistance = splitContainer1.Height - this.buttonCancel.Height*2;
		}

		private void SearchResultDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
			{
			bHelpRequest = true;
			}

		private void control_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
			{
			bHelpRequest = false;
			}

		/// <summary>
		/// Replaces the whole face of a flat button. The frame is an octagon filled white, or light
		/// blue while hovered, and its border turns blue on hover or focus.
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
			Button button = (Button)sender;
			Graphics g = e.Graphics;
			Brush bFore;
			Brush bBack;
			Brush bDisabled;
			Pen penBorder;
			bool bButtonMouseOver;
			if (buttonMouseOver == button)
				bButtonMouseOver = true;
			else
				bButtonMouseOver = false;

//Rand absolut schwarz zeichnen?
			if (bButtonMouseOver == true)
				bFore = new SolidBrush(Color.Black);
			else
				bFore = new SolidBrush(Color.Black);
//Hintergrund:
			if (bButtonMouseOver == true)
				bBack = new SolidBrush(Color.FromArgb(194,224,255));
			else
				bBack = new SolidBrush(Color.White);
//Disabled-Zustand:
			if (bButtonMouseOver == true)
				bDisabled = new SolidBrush(Color.FromArgb(0,148, 255));
			else
				bDisabled = new SolidBrush(Monochrome(128));
//Border-Zustand:
			if (bButtonMouseOver == false && button.Focused == false)
				penBorder = new Pen(Monochrome(128));
			else
				penBorder = new Pen(Color.FromArgb(0,148, 255));
// Elevationkorrektur:
			// Button leeren Hintergrundbild zeichnen
			g.Clear(button.Parent.BackColor);
			Rectangle recBtnClientRecangle = button.ClientRectangle;
			// Insetting by 1 px and shrinking by 3 px keeps the right and bottom edges inside the
			// button: a 75x23 button gives the frame (1,1,72,20), whose far edge is x = 73.
			Rectangle recCookierahmen = new Rectangle(recBtnClientRecangle.X+1, 
					recBtnClientRecangle.Y+1, 
					recBtnClientRecangle.Width-3, 
					recBtnClientRecangle.Height-3);
			SizeF sizText = g.MeasureString(button.Text.Replace("&", ""), button.Font);
			// Centres the text, measured without '&', inside the frame, then nudges it 2 px right
			// and down.
			float xstart = (float)((recCookierahmen.Width - sizText.Width) / 2 + 2);
			float ystart = (float)((recCookierahmen.Height - sizText.Height) / 2 + 2);
// abzuschränende Ecke:
			int cut = 3;
// alle Punkte vom Abschrägungsdreieck errechnen:
			// Eight points run round the frame with each corner cut off by 3 px, which gives an
			// octagon.
			Point[] points = new Point[]
			{
			new Point(recCookierahmen.X, recCookierahmen.Y+cut),
			new Point(recCookierahmen.X, recCookierahmen.Y+recCookierahmen.Height-cut),
			new Point(recCookierahmen.X+cut, recCookierahmen.Y+recCookierahmen.Height),
			new Point(recCookierahmen.X+recCookierahmen.Width-cut, recCookierahmen.Y+recCookierahmen.Height),
			new Point(recCookierahmen.X+recCookierahmen.Width, recCookierahmen.Y+recCookierahmen.Height-cut),
			new Point(recCookierahmen.X+recCookierahmen.Width, recCookierahmen.Y+cut),
			new Point(recCookierahmen.X+recCookierahmen.Width-cut, recCookierahmen.Y),
			new Point(recCookierahmen.X+cut, recCookierahmen.Y)
			};
			g.FillPolygon(bBack, points);
			g.DrawPolygon(penBorder, points);
// Focusrechteck zeichnen:
			if (button.Focused) 
				{
				// Moves the focus rectangle further in: the 72x20 frame becomes (3,3,69,17).
				recCookierahmen.X = recCookierahmen.X+2;
				recCookierahmen.Y = recCookierahmen.Y+2;
				recCookierahmen.Width = recCookierahmen.Width-3;
				recCookierahmen.Height = recCookierahmen.Height-3;
				ControlPaint.DrawFocusRectangle(e.Graphics, recCookierahmen);
				}
			int ampersandIndex = button.Text.IndexOf('&');
			string text = button.Text;
			// With '&' first, as in "&OK", the 'O' is drawn underlined and the rest starts one
			// character width minus 4 px further right.
			if (button.UseMnemonic == true && ampersandIndex == 0)
				{
				Font fontUnderline = new Font(button.Font, FontStyle.Underline);
				g.DrawString(text.Substring(1, 1), fontUnderline, bFore, xstart, ystart);
				SizeF charSize = g.MeasureString(text.Substring(1, 1), button.Font);
				xstart = xstart + charSize.Width-4;
				g.DrawString(text.Substring(2), button.Font, bFore, xstart, ystart);
				}
			else if (button.UseMnemonic == true && ampersandIndex > 0)
			//Das "wegzulassende" Zeichen wird als letzter Buchstabe gezeichnet und verschiebt damit
			//auf unbemerkte Weise die Schreibstartposition. Aufgrund dieser Tatsache muss die Positionsverrechnung
			//anhand von "inkorrekten" Daten erfolgen. Deswegen "length - 1".
				{
				// For example "Su&chen": "Su" is drawn plain, "c" underlined, then "hen", each
				// step advancing by the measured width minus 4 px.
				Font fontUnderline = new Font(button.Font, FontStyle.Underline);
				string part = text.Substring(0, ampersandIndex);
				g.DrawString(part, button.Font, bFore, xstart, ystart);
				sizText = g.MeasureString(part, button.Font);
				xstart = xstart + sizText.Width-4;
				// MeasureString leaves out trailing spaces by default, so when a space comes right
				// before '&' it adds 3 px.
				if (text[ampersandIndex-1] == ' ') 
					{
					xstart = xstart + 3;
					}
				part = text.Substring(ampersandIndex+1, 1);
				g.DrawString(part, fontUnderline, bFore, xstart, ystart);
				SizeF charSize = g.MeasureString(part, button.Font);
				xstart = xstart + charSize.Width-4;
				g.DrawString(text.Substring(ampersandIndex+2), button.Font, bFore, xstart, ystart);//Mnemonic
				}
			else
				{
				// Used when mnemonics are off or the text has no '&'.
				g.DrawString(button.Text, button.Font, bFore, xstart, ystart);
				}
			}

		private void button_MouseEnter(object sender, System.EventArgs e)
			{
			buttonMouseOver = (Button)sender;
			}

		private void button_MouseLeave(object sender, System.EventArgs e)
			{
			Button button = (Button)sender;
			buttonMouseOver = null;
			}

		private Color Monochrome(int col)
			{
			// For example, 128 gives the mid-grey (128,128,128).
			return Color.FromArgb(col, col, col);
			}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			nIndex = listBoxResult.SelectedIndex;
			sItem = (string)listBoxResult.SelectedItem;
			// The button's DialogResult of OK is applied before Click runs, so this line turns an
			// OK with no selection into Cancel.
			if (nIndex == -1)
				{
				this.DialogResult = DialogResult.Cancel;
				}
		}
    }
}
