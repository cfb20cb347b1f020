/*
 * Dialog that lets the user choose which scale templates or threshold price rules to export, and
 * hands the choice back as an index in mode. Before showing it, the caller can set the three
 * sReplace strings and bToolTips. Load substitutes those words into the fixed combo box entries,
 * selects the first entry and turns tool tips on or off. The continue button copies the selected
 * index into mode and closes the dialog with OK. Cancel closes it with Cancel and leaves mode
 * unchanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Serialization;


namespace EvtaVel
{
	public class ScaleTableExport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonSaveAs;
		/// <summary>
		/// Hovered button or null, maintained by the mouse handlers and read by button_Paint.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ComboBox cbScaleTables;
		private System.Windows.Forms.Label lbScaleTables;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		/// <summary>
		/// Replacement words that Load applies to the combo entries. The constructor sets them to
		/// the words already in the entries, so the list stays as designed unless the caller
		/// changes them.
		/// </summary>
		public string sReplaceEinstellpreis;
		public string sReplaceVerkaufserlös;
		public string sReplaceUmsatzrendite;
		/// <summary>
		/// Combo index after the continue button: 0 means export everything, and 1 to 5 are the
		/// single categories in list order. On a fresh instance it stays 0 when the dialog is
		/// cancelled.
		/// </summary>
		public int mode = 0;
		/// <summary>
		/// Copied into toolTip1.Active on load, so it must be set before the dialog is shown.
		/// </summary>
		public bool bToolTips;

		public ScaleTableExport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			sReplaceEinstellpreis = "Verkaufspreis";
			sReplaceVerkaufserlös = "Verkaufserlös";
			sReplaceUmsatzrendite = "Umsatzrendite";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleTableExport));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonSaveAs = new System.Windows.Forms.Button();
			this.cbScaleTables = new System.Windows.Forms.ComboBox();
			this.lbScaleTables = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "ScaleTableSaveInsert.html");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(274, 129);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(72, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "A&bbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonSaveAs
			// 
			this.buttonSaveAs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSaveAs.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonSaveAs, "ScaleTableSaveInsert.html");
			this.helpProvider1.SetHelpNavigator(this.buttonSaveAs, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonSaveAs.Location = new System.Drawing.Point(196, 129);
			this.buttonSaveAs.Name = "buttonSaveAs";
			this.helpProvider1.SetShowHelp(this.buttonSaveAs, true);
			this.buttonSaveAs.Size = new System.Drawing.Size(72, 23);
			this.buttonSaveAs.TabIndex = 2;
			this.buttonSaveAs.Text = "&Weiter...";
			this.toolTip1.SetToolTip(this.buttonSaveAs, "Zieldatei bestimmen und speichern");
			this.buttonSaveAs.UseVisualStyleBackColor = true;
			this.buttonSaveAs.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonSaveAs.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
			this.buttonSaveAs.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// cbScaleTables
			// 
			this.cbScaleTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbScaleTables.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbScaleTables.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbScaleTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScaleTables.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cbScaleTables, "ScaleTableSaveInsert.html");
			this.helpProvider1.SetHelpNavigator(this.cbScaleTables, System.Windows.Forms.HelpNavigator.Topic);
			this.cbScaleTables.Items.AddRange(new object[] {
            "--- Alle Staffelvorlagen und Schwellenpreisregeln exportieren ---",
            "Staffelvorlagen Umsatzrendite nach Verkaufspreis",
            "Staffelvorlagen Umsatzrendite nach Einkaufskosten",
            "Staffelvorlagen Verkaufserlös nach Verkaufspreis",
            "Staffelvorlagen Verkaufserlös nach Einkaufskosten",
            "Schwellenpreisregeln"});
			this.cbScaleTables.Location = new System.Drawing.Point(27, 40);
			this.cbScaleTables.Name = "cbScaleTables";
			this.helpProvider1.SetShowHelp(this.cbScaleTables, true);
			this.cbScaleTables.Size = new System.Drawing.Size(320, 21);
			this.cbScaleTables.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cbScaleTables, "Wählen Sie aus der Liste");
			// 
			// lbScaleTables
			// 
			this.lbScaleTables.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbScaleTables, "ScaleTableSaveInsert.html");
			this.helpProvider1.SetHelpNavigator(this.lbScaleTables, System.Windows.Forms.HelpNavigator.Topic);
			this.lbScaleTables.Location = new System.Drawing.Point(24, 22);
			this.lbScaleTables.Name = "lbScaleTables";
			this.helpProvider1.SetShowHelp(this.lbScaleTables, true);
			this.lbScaleTables.Size = new System.Drawing.Size(78, 13);
			this.lbScaleTables.TabIndex = 0;
			this.lbScaleTables.Text = "St&affelvorlagen";
			this.toolTip1.SetToolTip(this.lbScaleTables, "Wählen Sie aus der Liste");
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// ScaleTableExport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(374, 164);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSaveAs);
			this.Controls.Add(this.cbScaleTables);
			this.Controls.Add(this.lbScaleTables);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "ScaleTableSaveInsert.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScaleTableExport";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Staffelvorlagen exportieren";
			this.Load += new System.EventHandler(this.ScaleTableExport_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void ScaleTableExport_Load(object sender, System.EventArgs e)
		{
			String itemText;

			// The word Einstellpreis is mapped back to Verkaufspreis, so the list shows
			// Verkaufspreis instead.
			if (sReplaceEinstellpreis == "Einstellpreis")
				sReplaceEinstellpreis = "Verkaufspreis";

			// Each entry is rewritten in place and keeps its position, so the index stored in mode
			// still maps to the same category. With sReplaceUmsatzrendite set to "Marge", entry 1
			// becomes "Staffelvorlagen Marge nach Verkaufspreis".
			for (int i = 0; i < cbScaleTables.Items.Count; i++)
			{
				itemText = (String)cbScaleTables.Items[i];
				itemText = itemText.Replace("Verkaufspreis", sReplaceEinstellpreis);
				itemText = itemText.Replace("Umsatzrendite", sReplaceUmsatzrendite);
				itemText = itemText.Replace("Verkaufserlös", sReplaceVerkaufserlös);
				cbScaleTables.Items[i] = itemText;
			}
			// Preselects the export-all entry, so clicking continue without choosing anything
			// yields mode 0.
			cbScaleTables.SelectedIndex = 0;

			//ToolTips
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void buttonSaveAs_Click(object sender, System.EventArgs e)
		{
			// Read by the caller after the dialog returns OK; the cancel button has no click
			// handler and does not set it.
			mode = cbScaleTables.SelectedIndex;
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
			// Hover is a reference comparison with the field kept by the mouse handlers; it also
			// selects the light blue fill below.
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

			// Blue for hover or focus, mid-grey otherwise.
			if (mouseOver || button.Focused)
			{
				borderColor = Color.FromArgb(0, 148, 255);
			}
			else
			{
				borderColor = Monochrome(128);
			}
			pen = new Pen(borderColor);
			// Clearing to the parent colour first makes the cut corners blend into the dialog
			// background.
			g.Clear(button.Parent.BackColor);
			Rectangle borderRect;
			// A 72x23 button gives a 69x20 rectangle at (1,1).
			borderRect = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);

			SizeF textSize = g.MeasureString(button.Text.Replace("&", ""), button.Font);
			// Centred inside the border rectangle and shifted 2 pixels right and down; the
			// ampersand is excluded from the measured text.
			startX = ((float)borderRect.Width - textSize.Width) / 2 + 2;
			startY = ((float)borderRect.Height - textSize.Height) / 2 + 2;
			cornerCut = 3;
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
			// The focus rectangle sits 2 pixels inside the outline and is 3 pixels smaller in each
			// dimension.
			if (button.Focused)
			{
				borderRect.X += 2;
				borderRect.Y += 2;
				borderRect.Width -= 3;
				borderRect.Height -= 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, borderRect);
			}
			mnemonicIndex = button.Text.IndexOf('&');
			text = button.Text;
			// Example "&Weiter...": "W" is drawn underlined, then "eiter..." follows at its width
			// minus 4 pixels.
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
				// Example "A&bbrechen": "A" is drawn plain, then "b" underlined, then "brechen".
				// The character before the ampersand is "A", not a space, so there is no extra
				// shift.
				part = text.Substring(0, mnemonicIndex);
				g.DrawString(part, button.Font, textBrush, startX, startY);
				textSize = g.MeasureString(part, button.Font);
				startX += textSize.Width - 4;
				// A space before the ampersand adds 3 pixels so the gap stays visible.
				if (text[mnemonicIndex - 1] == ' ')
				{
					startX += 3;
				}
				part = text.Substring(mnemonicIndex + 1, 1);
				g.DrawString(part, underlineFont, textBrush, startX, startY);
				textSize = g.MeasureString(part, button.Font);
				startX += textSize.Width - 4;
				g.DrawString(text.Substring(mnemonicIndex + 2), button.Font, textBrush, startX, startY);
			}
			else
			{
				g.DrawString(button.Text, button.Font, textBrush, startX, startY);
			}
		}
		
		#region Button Handling

		private void button_MouseEnter(object sender, EventArgs e)
		{
			// Only stores the button; nothing here forces a repaint.
			buttonMouseOver = (Button)sender;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button myButton = null;
		
			myButton = (Button)sender;
			// Resets hover for any button that is left.
			buttonMouseOver = null;
		}
		
		/// <summary>
		///		Erzeugt eine Schwarzweiß-Farbe anhand des Grauwertes
		/// </summary>
		/// <param name="col">0-255</param>
		/// <returns>Monochrom-Farbe</returns>
		private Color Monochrome(int col)
		{
			// Equal red, green and blue values give a grey; 128 is the idle border colour.
			return Color.FromArgb(col, col, col);
		}
		#endregion
	}
}
