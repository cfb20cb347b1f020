/*
 * Shows a fixed modal dialog that asks for a name for a scale-rate table, either to create a new
 * one or to save an existing one. The caller sets bNew, sHelpKeyword and bToolTips before showing
 * it, and the Load handler reads them to choose captions, tooltips and help keywords. On OK the
 * validated name is left in sName. Buttons are drawn by hand as octagons, with a hover highlight
 * tracked in buttonMouseOver. The textbox context menu edits by sending keystrokes, unless the
 * title-bar help button was used first; then one menu click shows a help text instead.
 */
namespace EvtaVel {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


	public partial class SaveScaleRateAs : System.Windows.Forms.Form {
		/// <summary>
		/// Copied from the textbox on every OK click; it holds an accepted name only when the
		/// dialog closed with OK.
		/// </summary>
		public		string	sName;
		public		string	sHelpKeyword;
		/// <summary>
		/// Read in Load: true selects the "create" captions and tooltips, false the "save" ones.
		/// </summary>
		public		bool	bNew;
		public		bool	bToolTips;
		/// <summary>
		/// Set by the title-bar help button and cleared when a control raises HelpRequested; copied
		/// into bTextboxHelpFlag each time the context menu opens.
		/// </summary>
		private		bool	bHelpRequest;
		/// <summary>
		/// While true, the next context-menu click shows the help text rather than editing;
		/// ShowTextboxContextHelp clears it again.
		/// </summary>
		private		bool	bTextboxHelpFlag;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// Button currently under the mouse pointer, or null; button_Paint uses it to pick the
		/// highlight colours.
		/// </summary>
		private Button		buttonMouseOver;
		private System.Windows.Forms.ToolTip		toolTip1;
		private System.ComponentModel.IContainer	components;
		private HelpProvider helpProvider1;

		private ContextMenuStrip contextMenuStripTextbox;

		private ToolStripMenuItem	toolStripItemUndo;
		private ToolStripSeparator	toolStripSeparator13;
		private ToolStripMenuItem	toolStripItemCut;
		private ToolStripMenuItem	toolStripItemCopy;
		private ToolStripMenuItem	toolStripItemPaste;
		private ToolStripMenuItem	toolStripItemDelete;
		private ToolStripSeparator	toolStripSeparator15;
		private ToolStripMenuItem	toolStripItemSelectAll;


		/// <summary>
		/// If InitializeComponent throws, the half-built form is disposed before the exception
		/// leaves the constructor.
		/// </summary>
		public SaveScaleRateAs() {
			bool initialized = false;
			try {
				this.InitializeComponent();
				initialized = true;
			} finally {
				if (!initialized) base.Dispose(true);
			}

		}

		/// <summary>
		/// Disposes the components container, which owns the tooltip and context menu, before the
		/// base form; base disposal still runs if that throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				try{
					this.DisposeComponents();
				}finally{
					base.Dispose(true);
				}
			}
			else base.Dispose(false);
		}

		private void DisposeComponents() {
			if (components != null) components.Dispose();
		}

		/// <summary>
		/// Creates the controls and wires the event handlers below; the Cancel button closes the
		/// dialog through its DialogResult, so it has no click handler.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = 
			    new System.ComponentModel.ComponentResourceManager(
			        typeof(SaveScaleRateAs));
			this.tbName = new System.Windows.Forms.TextBox();
			this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.lbName = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttonCancel = new System.Windows.Forms.Button();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.contextMenuStripTextbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbName
			// 
			this.tbName.ContextMenuStrip = this.contextMenuStripTextbox;
			this.helpProvider1.SetHelpNavigator(this.tbName, System.Windows.Forms.HelpNavigator.Topic);
			this.tbName.Location = new System.Drawing.Point(29, 44);
			this.tbName.Name = "tbName";
			this.helpProvider1.SetShowHelp(this.tbName, true);
			this.tbName.Size = new System.Drawing.Size(290, 20);
			this.tbName.TabIndex = 0;
			this.tbName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.tbName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
			// 
			// contextMenuStripTextbox
			// 
			this.contextMenuStripTextbox.Items.AddRange(
				new System.Windows.Forms.ToolStripItem[] {
				this.toolStripItemUndo,
				this.toolStripSeparator13,
				this.toolStripItemCut,
				this.toolStripItemCopy,
				this.toolStripItemPaste,
				this.toolStripItemDelete,
				this.toolStripSeparator15,
				this.toolStripItemSelectAll});
			this.contextMenuStripTextbox.Name = "contextMenuStrip1";
			this.contextMenuStripTextbox.Size = new System.Drawing.Size(154, 148);
			this.contextMenuStripTextbox.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTextbox_Opening);
			// 
			// toolStripItemUndo
			// 
			this.toolStripItemUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemUndo.Image")));
			this.toolStripItemUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemUndo.Name = "toolStripItemUndo";
			this.toolStripItemUndo.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemUndo.Text = "Rückgängig";
			this.toolStripItemUndo.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemUndo.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemUndo.Click += new System.EventHandler(this.toolStripItemUndo_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(150, 6);
			// 
			// toolStripItemCut
			// 
			this.toolStripItemCut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCut.Image")));
			this.toolStripItemCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemCut.Name = "toolStripItemCut";
			this.toolStripItemCut.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemCut.Text = "Ausschneiden";
			this.toolStripItemCut.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemCut.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemCut.Click += new System.EventHandler(this.toolStripItemCut_Click);
			// 
			// toolStripItemCopy
			// 
			this.toolStripItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy.Image")));
			this.toolStripItemCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemCopy.Name = "toolStripItemCopy";
			this.toolStripItemCopy.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemCopy.Text = "Kopieren";
			this.toolStripItemCopy.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemCopy.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemCopy.Click += new System.EventHandler(this.toolStripItemCopy_Click);
			// 
			// toolStripItemPaste
			// 
			this.toolStripItemPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemPaste.Image")));
			this.toolStripItemPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemPaste.Name = "toolStripItemPaste";
			this.toolStripItemPaste.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemPaste.Text = "Einfügen";
			this.toolStripItemPaste.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemPaste.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemPaste.Click += new System.EventHandler(this.toolStripItemPaste_Click);
			// 
			// toolStripItemDelete
			// 
			this.toolStripItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete.Image")));
			this.toolStripItemDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemDelete.Name = "toolStripItemDelete";
			this.toolStripItemDelete.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemDelete.Text = "Löschen";
			this.toolStripItemDelete.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemDelete.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemDelete.Click += new System.EventHandler(this.toolStripItemDelete_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(150, 6);
			// 
			// toolStripItemSelectAll
			// 
			this.toolStripItemSelectAll.Name = "toolStripItemSelectAll";
			this.toolStripItemSelectAll.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemSelectAll.Text = "Alle auswählen";
			this.toolStripItemSelectAll.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemSelectAll.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemSelectAll.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
			// 
			// lbName
			// 
			this.lbName.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.lbName, System.Windows.Forms.HelpNavigator.Topic);
			this.lbName.Location = new System.Drawing.Point(29, 26);
			this.lbName.Name = "lbName";
			this.helpProvider1.SetShowHelp(this.lbName, true);
			this.lbName.Size = new System.Drawing.Size(164, 13);
			this.lbName.TabIndex = 1;
			this.lbName.Text = "unter folgendem Namen anlegen:";
			this.lbName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// buttonOK
			// 
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(163, 109);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "&OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(244, 109);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "A&bbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Vorgang abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// SaveScaleRateAs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(349, 144);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.lbName);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tbName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveScaleRateAs";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Neue Staffeltabelle";
			this.Load += new System.EventHandler(this.SaveScaleRateAs_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SaveScaleRateAs_HelpButtonClicked);
			this.contextMenuStripTextbox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Runs after the caller has set the public fields, so sHelpKeyword, bNew and bToolTips
		/// must be assigned before the form is shown.
		/// </summary>
		private void SaveScaleRateAs_Load(object sender, EventArgs e) {
			foreach (Control c in this.Controls) {
				this.helpProvider1.SetHelpKeyword(c, this.sHelpKeyword);
			}

			if (bNew) {
				this.Text = "Neue Staffeltabelle";
				this.lbName.Text = "unter folgendem Namen anlegen:";
				this.toolTip1.SetToolTip(this.tbName,  "Neuen Namen eingeben");
				this.toolTip1.SetToolTip(this.buttonOK, "Staffelvorlage anlegen");				
			}
			else {
				this.Text = "Staffeltabelle";
				this.lbName.Text = "unter folgendem Namen speichern:";
				this.toolTip1.SetToolTip(this.tbName,  "Namen eingeben");
				this.toolTip1.SetToolTip(this.buttonOK, "Staffelvorlage speichern");				
			}

			this.helpProvider1.SetHelpKeyword(this, this.sHelpKeyword);
			// Tooltips appear only when the caller enabled them.
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;

		}

		private void SaveScaleRateAs_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
			bHelpRequest = true;
		}
		private void control_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			bHelpRequest = false;
		}

		/// <summary>
		/// Enables each entry only where it can act: Cut, Copy and Delete need selected text, and
		/// Paste needs text on the clipboard. Select All is off when the selection already spans
		/// the text, which includes an empty box.
		/// </summary>
		private void contextMenuStripTextbox_Opening(object sender, CancelEventArgs e) {
			// Enable-Prop
			toolStripItemUndo.Enabled = this.tbName.CanUndo;
			toolStripItemCut.Enabled = this.tbName.SelectedText != string.Empty;
			toolStripItemCopy.Enabled = this.tbName.SelectedText != string.Empty;
			toolStripItemPaste.Enabled = Clipboard.ContainsText();
			toolStripItemDelete.Enabled = this.tbName.SelectedText != string.Empty;
			toolStripItemSelectAll.Enabled = this.tbName.SelectionLength != this.tbName.TextLength;

			this.contextMenuStripTextbox.Cursor =Cursors.Default;

			// Captures the help state once per opening, so every item in this menu behaves alike.
			bTextboxHelpFlag = bHelpRequest;

		}

		private void textboxMenuItem_MouseEnter(object sender, EventArgs e) {
			Cursor		c			= Cursors.Hand;

			// The help cursor signals that a click will explain rather than edit.
			if (bTextboxHelpFlag)	c = Cursors.Help;
			this.contextMenuStripTextbox.Cursor = c;

		}

		private void textboxMenuItem_MouseLeave(object sender, EventArgs e) {
			this.contextMenuStripTextbox.Cursor = Cursors.Default;
		}

		private void toolStripItemUndo_Click(object sender, EventArgs e) {
			if (bTextboxHelpFlag) ShowTextboxContextHelp(sender);
			else {				
				// The keystroke goes to the focused control; control_MouseDown focuses the textbox
				// on right-click so the edit lands there.
				SendKeys.Send("^Z");
			}

		}

		private void toolStripItemCut_Click(object sender, EventArgs e) {
			if (bTextboxHelpFlag) ShowTextboxContextHelp(sender);
			else {
				SendKeys.Send("^X");
			}
		}
		private void toolStripItemCopy_Click(object sender, EventArgs e) {
			if (bTextboxHelpFlag) ShowTextboxContextHelp(sender);
			else {
				SendKeys.Send("^C");
			}
		}

		private void toolStripItemPaste_Click(object sender, EventArgs e) {
			if (bTextboxHelpFlag) ShowTextboxContextHelp(sender);
			else {
				if (Clipboard.ContainsText() ) {
					// The clipboard is checked again because its contents may have changed after
					// the menu opened.
					SendKeys.Send("^V");
				}
			}
		}
		private void toolStripItemDelete_Click(object sender, EventArgs e) {
			if (bTextboxHelpFlag) ShowTextboxContextHelp(sender);
			else {
				// Backspace removes the selected text.
				SendKeys.Send("{BS}");
			}
		}

		private void toolStripItemSelectAll_Click(object sender, EventArgs e) {
			if (bTextboxHelpFlag) ShowTextboxContextHelp(sender);
			else {
				SendKeys.Send("^A");
			}
		}
		private void ShowTextboxContextHelp(object sender) {
			// Places the help text 200 pixels right of the menu's left edge.
			this.HelpPopup(
				this.contextMenuStripTextbox.Left + 200,
				this.contextMenuStripTextbox.Top,
				this.contextMenuStripTextbox.Font,
				this.contextMenuStripTextbox.CreateGraphics(),
				"Textbox Kontextmenü:\n" +
				"-----------------------------------\n" +
				"- Rückgängig:\n" +
				"  Macht die letzte Bearbeitung des Textfeldes rückgängig\n" +
				"- Ausschneiden:\n" +
				"  Löscht den markierten Text und schreibt ihn in der Zwischenablage\n" +
				"- Kopieren:\n" +
				"  Kopiert den markierten Text in die Zwischenablage\n" +
				"- Einfügen:\n" +
				"  Ersetzt den markierten Text durch den Inhalt der Zwischenablage\n" +
				"- Löschen:\n" +
				"  Löscht den markierten Text in diesem Eingabefeld\n" +
				"- Alle auswählen:\n" +
				"  Markiert den gesamten Text in diesem Eingabefeld");

			// Resets the flag so only one click is treated as a help request.
			this.bTextboxHelpFlag = false;
		}

		/// <summary>
		/// Paints the button entirely by hand: clears to the parent's colour, fills and outlines an
		/// octagon, adds a focus rectangle and draws the caption with its mnemonic letter
		/// underlined.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e) {
			Button			b			= null;
			Brush			brush		= null;
			Brush			brushBorder = null;
			Brush			brushFont	= null;
			float			fFontFromLeft;
			float			fFontFromTop;
			Graphics		gg			= null;
			Pen				pen			= null;
			Point[]			punktArray1	= null;
			Point[]			punktArray2	= null;
			int				shiftGap;			// Die Diagonale "abschneiden"
			string			strAddText	= null;
			string			strText		= null;
			Font			fontUnderlined = null;
			Font			fontUnderlinedNextChar = null;
			bool			multilang;

			b = (System.Windows.Forms.Button)sender;

			gg = e.Graphics;

			// multilang is true only while the mouse is over this button; it selects the light
			// blue fill and blue border.
			if (buttonMouseOver == b) multilang = true;
			else multilang = false;

			brushFont = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

			// Füllfarbe
			if (multilang)	brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(194, 224, 255));
			else			brush = new System.Drawing.SolidBrush(System.Drawing.Color.White);

			if (multilang)	brushBorder = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(000, 148, 255));
			else			brushBorder = new System.Drawing.SolidBrush(this.Monochrome(128));

			// The outline is blue when the button is hovered or focused, grey (128,128,128)
			// otherwise.
			if (!multilang && !b.Focused)	pen	= new System.Drawing.Pen(this.Monochrome(128));		// Linienfarbe Grau
			else							pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 148, 255));	// Linienfarbe Blau

			gg.Clear(b.Parent.BackColor);

			Rectangle	r = b.ClientRectangle;
			// Shrinks the area so the outline stays inside the client area; for the 75x23 buttons
			// r becomes X=1, Y=1, Width=72, Height=20.
			r = new System.Drawing.Rectangle(b.ClientRectangle.X + 1, b.ClientRectangle.Y + 1, r.Width - 3, r.Height - 3);

			SizeF		sizeStr		= gg.MeasureString(b.Text.Replace("&", ""), b.Font);
			
			// Zentiert den Kontrollnamen im Button	
			fFontFromLeft	= (r.Width  - sizeStr.Width )/ 2 + 2; 
			// Centres the caption, measured without '&', then shifts it 2 pixels right and down.
			fFontFromTop	= (r.Height - sizeStr.Height)/ 2 + 2; 

			// Ermittelt die Punkte für das Achteck
			shiftGap = 3;
			int	doubleShiftGap = shiftGap * 2;

			// Corners are cut by shiftGap; with r=(1,1,72,20) the points run (1,4), (1,18),
			// (4,21), (70,21), (73,18), (73,4), (70,1), (4,1).
			Point 	p1	= new Point(r.X,					r.Y + shiftGap);
			Point	p2	= new Point(r.X,					r.Y + r.Height - shiftGap);
			Point	p3	= new Point(r.X + shiftGap,			r.Y + r.Height);
			Point	p4	= new Point(r.X + r.Width - shiftGap,r.Y + r.Height);
			Point	p5	= new Point(r.X + r.Width,			r.Y + r.Height - shiftGap);
			Point	p6	= new Point(r.X + r.Width,			r.Y + shiftGap);
			Point	p7	= new Point(r.X + r.Width - shiftGap,r.Y);
			Point	p8	= new Point(r.X + shiftGap,r.Y);

			punktArray1		= new Point[8];
			punktArray1[0]	= p1;
			punktArray1[1]	= p2;
			punktArray1[2]	= p3;
			punktArray1[3]	= p4;
			punktArray1[4]	= p5;
			punktArray1[5]	= p6;
			punktArray1[6]	= p7;
			punktArray1[7]	= p8;

			punktArray2 = punktArray1;

			// Zeichnet das Achteck
			gg.FillPolygon(brush, punktArray2);	
			gg.DrawPolygon(pen, punktArray2);

			// For r=(1,1,72,20) the focus rectangle becomes (3,3,69,17).
			if (b.Focused) {
				// Fokusrechteck
				r.X			= r.X + 2;
				r.Y			= r.Y + 2;
				r.Width		= r.Width - 3;
				r.Height	= r.Height - 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}

			// Ermittelt den Unterstrich
			int		i			= b.Text.IndexOf('&');
			strAddText			= b.Text;

			// For "&OK", i is 0. "O" is drawn underlined, then "K" after it, with each advance
			// reduced by 4 pixels to pull the pieces together.
			if (b.UseMnemonic && i == 0) {								// Der 1. Buchstabe ist unterstrichen 
				fontUnderlined = new System.Drawing.Font(b.Font, FontStyle.Underline);
				gg.DrawString(strAddText.Substring(1, 1), fontUnderlined, brushFont,
					fFontFromLeft, fFontFromTop);																	// Buchstaben mit Unterstrich zeichnen
				SizeF	s1			= gg.MeasureString(strAddText.Substring(1, 1), b.Font);
				fFontFromLeft		= fFontFromLeft + (s1.Width - 4);
				gg.DrawString(strAddText.Substring(2), b.Font, brushFont,
					fFontFromLeft, fFontFromTop);
			}
			else {
				// For "A&bbrechen", i is 1. "A" is drawn, then "b" underlined, then "brechen",
				// using the same 4-pixel tightening; a space before '&' gets 3 pixels back.
				if (b.UseMnemonic && i > 0) {						// der unterstrichene Buchstabe ist im Text enthalten
					fontUnderlinedNextChar	= new System.Drawing.Font(b.Font, System.Drawing.FontStyle.Underline);
					strText					= strAddText.Substring(0, i);
					gg.DrawString(strText, b.Font, brushFont, fFontFromLeft, fFontFromTop);
					SizeF	s1			= gg.MeasureString(strText, b.Font);
					fFontFromLeft		= fFontFromLeft + (s1.Width - 4);
					if (strAddText[(i - 1)] == ' ')	fFontFromLeft = fFontFromLeft + 3;

					strText				= strAddText.Substring(i + 1, 1);
					gg.DrawString(strText, fontUnderlinedNextChar, brushFont,
						fFontFromLeft, fFontFromTop);

					SizeF	s2			= gg.MeasureString(strText, b.Font);
					fFontFromLeft		= fFontFromLeft + (s2.Width - 4);

					gg.DrawString(strAddText.Substring(i + 2), b.Font, brushFont,
						fFontFromLeft, fFontFromTop);
				}
				else	gg.DrawString(b.Text, b.Font, brushFont, fFontFromLeft, fFontFromTop);
			}
		}

		/// <summary>
		/// Records the hovered button for button_Paint.
		/// </summary>
		private void button_MouseEnter(object sender, System.EventArgs e) {
			Button	b		= null;
 
			b = (System.Windows.Forms.Button)sender;
			buttonMouseOver = b;

		}

		private void button_MouseLeave(object sender, System.EventArgs e) {
 			Button	b		= null;
 
			b = (System.Windows.Forms.Button)sender;
			// Clears the hover state regardless of which button was left.
			buttonMouseOver = null;
		}

		private Color Monochrome(int col) {
			Color		color  = System.Drawing.Color.FromArgb(col, col, col);
			return color;
		}

		private void control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			// A right-click focuses the control so the context menu's SendKeys edits reach it.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)  ((Control)sender).Focus();
		}


		/// <summary>
		/// Empty names and names containing '#' are rejected with a warning, and the dialog stays
		/// open with focus back in the textbox. Otherwise it closes with OK.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e) {
			sName = this.tbName.Text;

			if (string.IsNullOrEmpty(sName)) {
				MessageBox.Show("Bitte geben Sie einen Namen ein!",
					"Neue Staffeltabelle", MessageBoxButtons.OK , MessageBoxIcon.Warning);
				this.tbName.Focus();
			}
			else {
				if (sName.IndexOf('#') != -1)	{
					MessageBox.Show("Bitte verwenden Sie kein '#'!",
						"Neue Staffeltabelle", MessageBoxButtons.OK , MessageBoxIcon.Warning);
						this.tbName.Focus();
				}
				else {
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

	}
}
