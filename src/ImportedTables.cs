/*
 * A dialog that lists the names of imported templates in up to four headed groups, plus an
 * optional threshold-price-rules entry, and returns the entry the user picks. The caller fills the
 * public fields before showing the form: location, tooltips flag, the replacement heading words,
 * the `imported` names and the four counts. Load turns those fields into list rows, selection
 * changes enable or disable the open button, and a click stores the chosen text in `sReqItem` with
 * DialogResult OK. The two buttons are painted by hand, with hover state kept between the mouse
 * handlers and the paint handler.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using EvtaVel;

namespace EvtaVel
{
	/// <summary>
	/// Zusammenfassung für ImportedTables.
	/// </summary>
	public class ImportedTables : System.Windows.Forms.Form
	{
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Panel panelListBox;
		private System.Windows.Forms.SplitContainer splitContainer2;
		/// <summary>
		/// Copied to `Location` in Load; the form uses manual start position, so this value decides
		/// where it appears.
		/// </summary>
		public System.Drawing.Point WinLocation;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.ListBox listBoxImport;
		private System.Windows.Forms.Button buttonOpenReq;
		private System.Windows.Forms.Button buttonClose;
		/// <summary>
		/// These three words are put into the group headings built in Load.
		/// </summary>
		public string sReplaceEinstellpreis;
		public string sReplaceVerkaufserlös;
		public string sReplaceUmsatzrendite;
		/// <summary>
		/// Names read strictly in order: first `count1` entries, then `count2`, `count3` and
		/// `count4`. It must hold at least the sum of the four counts, or the indexer throws while
		/// Load runs.
		/// </summary>
		public ArrayList imported;
		public string sFilename;
		/// <summary>
		/// The number of names in each of the four groups; a zero count leaves out that group's
		/// heading as well.
		/// </summary>
		public int count1;
		public int count2;
		public int count3;
		public int count4;
		public bool bPreisregel;
		/// <summary>
		/// The result read by the caller after DialogResult OK: a bare template name, or the rules
		/// entry's text.
		/// </summary>
		public string sReqItem;
		public bool bToolTips;
		/// <summary>
		/// Set by MouseEnter, cleared by MouseLeave, and compared with the sender in `button_Paint`
		/// to choose hover colours.
		/// </summary>
		private Button buttonMouseOver;

		private ToolTip toolTip1;
		private HelpProvider helpProvider1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// A tab prefix that marks name rows apart from headings; the selection handler and the
		/// click handler both test for it.
		/// </summary>
		private string indent;

		public ImportedTables()
		{
			//
			// Required for Windows Form Designer support
			//
		try {
			InitializeComponent();

			imported = new ArrayList();

			indent = "\t";

			sReplaceEinstellpreis = "Verkaufspreis";
			sReplaceUmsatzrendite = "Umsatzrendite";
			sReplaceVerkaufserlös = "Verkaufserlös";
		} catch {
			Dispose();
			throw;
		}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen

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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportedTables));
			this.buttonClose = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttonOpenReq = new System.Windows.Forms.Button();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.listBoxImport = new System.Windows.Forms.ListBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.panelListBox = new System.Windows.Forms.Panel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panelListBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonClose, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonClose.Location = new System.Drawing.Point(228, 21);
			this.buttonClose.Name = "buttonClose";
			this.helpProvider1.SetShowHelp(this.buttonClose, true);
			this.buttonClose.Size = new System.Drawing.Size(100, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "&Schließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Fenster schließen");
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelStatus, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.labelStatus, System.Windows.Forms.HelpNavigator.Topic);
			this.labelStatus.Location = new System.Drawing.Point(12, 16);
			this.labelStatus.Name = "labelStatus";
			this.helpProvider1.SetShowHelp(this.labelStatus, true);
			this.labelStatus.Size = new System.Drawing.Size(234, 13);
			this.labelStatus.TabIndex = 0;
			this.labelStatus.Text = "Folgende Vorlagen wurden erfolgreich importiert:";
			// 
			// buttonOpenReq
			// 
			this.buttonOpenReq.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOpenReq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOpenReq, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.buttonOpenReq, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOpenReq.Location = new System.Drawing.Point(122, 21);
			this.buttonOpenReq.Name = "buttonOpenReq";
			this.helpProvider1.SetShowHelp(this.buttonOpenReq, true);
			this.buttonOpenReq.Size = new System.Drawing.Size(100, 23);
			this.buttonOpenReq.TabIndex = 0;
			this.buttonOpenReq.Text = "im &Editor öffnen...";
			this.toolTip1.SetToolTip(this.buttonOpenReq, "Öffnet die gewählte Vorlage im Editor");
			this.buttonOpenReq.UseVisualStyleBackColor = true;
			this.buttonOpenReq.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOpenReq.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOpenReq.Click += new System.EventHandler(this.buttonOpenReq_Click);
			this.buttonOpenReq.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// listBoxImport
			// 
			this.listBoxImport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxImport.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.listBoxImport, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.listBoxImport, System.Windows.Forms.HelpNavigator.Topic);
			this.listBoxImport.Location = new System.Drawing.Point(12, 0);
			this.listBoxImport.Name = "listBoxImport";
			this.helpProvider1.SetShowHelp(this.listBoxImport, true);
			this.listBoxImport.Size = new System.Drawing.Size(316, 160);
			this.listBoxImport.TabIndex = 1;
			this.listBoxImport.SelectedIndexChanged += new System.EventHandler(this.listBoxImport_SelectedIndexChanged);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.helpProvider1.SetHelpKeyword(this.splitContainer1, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
			this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel1, "ScaleTableSaveInsert.html");
			this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel1, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer1.Panel1, true);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.buttonOpenReq);
			this.splitContainer1.Panel2.Controls.Add(this.buttonClose);
			this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel2, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
			this.helpProvider1.SetShowHelp(this.splitContainer1, true);
			this.splitContainer1.Size = new System.Drawing.Size(340, 262);
			this.splitContainer1.SplitterDistance = 209;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.helpProvider1.SetHelpKeyword(this.splitContainer2, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.splitContainer2, System.Windows.Forms.HelpNavigator.Topic);
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.labelStatus);
			this.helpProvider1.SetHelpKeyword(this.splitContainer2.Panel1, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel1, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer2.Panel1, true);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.panelListBox);
			this.helpProvider1.SetShowHelp(this.splitContainer2, true);
			this.splitContainer2.Size = new System.Drawing.Size(340, 209);
			this.splitContainer2.SplitterDistance = 40;
			this.splitContainer2.SplitterWidth = 1;
			this.splitContainer2.TabIndex = 3;
			// 
			// panelListBox
			// 
			this.panelListBox.Controls.Add(this.listBoxImport);
			this.panelListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.helpProvider1.SetHelpKeyword(this.panelListBox, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this.panelListBox, System.Windows.Forms.HelpNavigator.Topic);
			this.panelListBox.Location = new System.Drawing.Point(0, 0);
			this.panelListBox.Name = "panelListBox";
			this.panelListBox.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.helpProvider1.SetShowHelp(this.panelListBox, true);
			this.panelListBox.Size = new System.Drawing.Size(340, 168);
			this.panelListBox.TabIndex = 2;
			// 
			// ImportedTables
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(340, 262);
			this.Controls.Add(this.splitContainer1);
			this.helpProvider1.SetHelpKeyword(this, "ScaleTableSaveInsert.html#Import");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(356, 2000);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(356, 240);
			this.Name = "ImportedTables";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Importierte Staffelvorlagen";
			this.Load += new System.EventHandler(this.ImportedTables_Load);
			this.Shown += new System.EventHandler(this.ImportedTables_Shown);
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

		private void ImportedTables_Load(object sender, System.EventArgs e)
		{
			this.Location = WinLocation;
			// An incoming "Einstellpreis" is replaced, so that word never appears in a heading.
			if (sReplaceEinstellpreis == "Einstellpreis")
			{
				sReplaceEinstellpreis = "Verkaufspreis";
			}

			// One cursor into `imported` shared by all four loops, so each group continues where
			// the previous one stopped.
			int i = 0;
			if (count1 != 0)
			{
				string p;

				// A count of 1 uses the singular heading word and any other non-zero count uses
				// the plural.
				if (count1 == 1)
				{
					p = "Staffelvorlage ";
				}
				else
				{
					p = "Staffelvorlagen ";
				}
				listBoxImport.Items.Add(p + sReplaceUmsatzrendite + " nach " + sReplaceEinstellpreis);
				for (int x = 0; x < count1; x++)
				{
					listBoxImport.Items.Add(indent + (string)(imported[i++]));
				}
			}
			if (count2 != 0)
			{
				string n;

				if (count2 == 1)
				{
					n = "Staffelvorlage ";
				}
				else
				{
					n = "Staffelvorlagen ";
				}
				listBoxImport.Items.Add(n + sReplaceUmsatzrendite + " nach Einkaufskosten:");
				for (int x = 0; x < count2; x++)
				{
					listBoxImport.Items.Add(indent + (string)(imported[i++]));
				}
			}
			if (count3 != 0)
			{
				string m;

				if (count3 == 1)
				{
					m = "Staffelvorlage ";
				}
				else
				{
					m = "Staffelvorlagen ";
				}
				listBoxImport.Items.Add(m + sReplaceVerkaufserlös + " nach " + sReplaceEinstellpreis);
				for (int x = 0; x < count3; x++)
				{
					listBoxImport.Items.Add(indent + (string)(imported[i++]));
				}
			}
			if (count4 != 0)
			{
				string k;

				if (count4 == 1)
				{
					k = "Staffelvorlage ";
				}
				else
				{
					k = "Staffelvorlagen ";
				}
				listBoxImport.Items.Add(k + sReplaceVerkaufserlös + " nach Einkaufskosten:");
				for (int x = 0; x < count4; x++)
				{
					listBoxImport.Items.Add(indent + (string)(imported[i++]));
				}
			}
			if (bPreisregel)
			{
				listBoxImport.Items.Add("Schwellenpreisregeln");
			}

			// Called directly to set the button's first enabled state before anything is selected.
			listBoxImport_SelectedIndexChanged(sender, e);

			this.toolTip1.Active = bToolTips;
			this.toolTip1.IsBalloon = false;
		}

		private void ImportedTables_Shown(object sender, EventArgs e)
		{
			// Sizes the button strip from the button height, e.g. 262 - 23*5/2 = 262 - 57 = 205
			// with integer division, and then sets each button's Top to its own height.
			this.splitContainer1.SplitterDistance = this.splitContainer1.Height - buttonClose.Height * 5 / 2;
			this.buttonOpenReq.Top = this.buttonOpenReq.Height;
			this.buttonClose.Top = this.buttonClose.Height;
		}

		private void listBoxImport_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool b = false;

			// Any non-zero count adds a heading plus at least one name, so a single row can only
			// be the rules entry, which is always openable.
			if (listBoxImport.Items.Count == 1)
			{
				b = true;
			}
			else if (listBoxImport.SelectedItem != null)
			{
				sReqItem = (string)(listBoxImport.SelectedItem);

				// Headings have no indent and can't be opened; only name rows and the rules entry
				// enable the button.
				if (sReqItem.StartsWith(indent) ||
					sReqItem == "Schwellenpreisregeln")
				{
					b = true;
				}
			}
			buttonOpenReq.Enabled = b;
		}

		private void buttonOpenReq_Click(object sender, System.EventArgs e)
		{
			if (listBoxImport.Items.Count == 1)
			{
				// The sole row is taken without needing a selection, which mirrors the enabling
				// rule above.
				sReqItem = (string)listBoxImport.Items[0];
				this.DialogResult = DialogResult.OK;
				this.Close();

			}
			else if (listBoxImport.SelectedItem != null)
			{
				sReqItem = (string)listBoxImport.SelectedItem;
				
				if (sReqItem.StartsWith(indent))
				{
					// The indent is stripped so the caller gets the plain name as it was held in
					// `imported`.
					sReqItem = sReqItem.Substring(indent.Length);

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else if (sReqItem == "Schwellenpreisregeln")
				{
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				else
				{
					// A heading was selected, so the dialog stays open and only beeps.
					Console_Beep();
				}
			}
			else
			{
				Console_Beep();
			}
		}

		/// <summary>
		/// Paints a button as an octagon with cut corners, filled and bordered in colours that
		/// depend on hover and focus, and then draws the text with the mnemonic letter underlined.
		/// </summary>
		private void button_Paint(Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Windows.Forms.Button b = null;
			float x = 0F;
			System.Drawing.Graphics g = null;
			System.Drawing.Point[] p = null;
			int o = 0;
			String s = null;
			System.Drawing.Brush f = null;
			int m = 0;
			float y = 0F;
			String z = null;
			bool h = false;
			System.Drawing.Point[] npath = null;
			System.Drawing.Color backgroundColor;
			System.Drawing.Font fBold = null;
			System.Drawing.Font fNorm = null;
			System.Drawing.Pen pPressedBorder= null;
			System.Drawing.Brush bWhite = null;
			System.Drawing.Brush bBlue = null;

			backgroundColor = default(System.Drawing.Color);
			p = null;
			npath = null;
			s = null;
			fBold = null;
			fNorm = null;
			z = null;
			b = (Button)(sender);
			g = e.Graphics;
			h = this.buttonMouseOver == b;
			f = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			// Hover gives light blue fill and blue accent; otherwise the fill is white and the
			// accent is mid-grey.
			bWhite = new System.Drawing.SolidBrush(h?System.Drawing.Color.FromArgb(194, 224, 255):System.Drawing.Color.White);
			bBlue = new System.Drawing.SolidBrush(h?System.Drawing.Color.FromArgb(0, 148, 255):Monochrome(128));

			// The border is grey only when the button is neither hovered nor focused.
			if(!h && !b.Focused)
			pPressedBorder = new System.Drawing.Pen(Monochrome(128)); else
			pPressedBorder = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 148, 255));

			backgroundColor = b.Parent.BackColor;
			g.Clear(backgroundColor);
			System.Drawing.Rectangle temp_Rectangle;
			temp_Rectangle = b.ClientRectangle;
			System.Drawing.Rectangle temp_Rectangle2;
			temp_Rectangle2 = b.ClientRectangle;
			System.Drawing.Rectangle temp_Rectangle3;
			temp_Rectangle3 = b.ClientRectangle;
			System.Drawing.Rectangle temp_Rectangle4;
			temp_Rectangle4 = b.ClientRectangle;
			// Insets the client area by 1 at top and left and by 3 in size, e.g. 100x23 becomes
			// (1,1,97,20), so the outline stays inside the control.
			System.Drawing.Rectangle _ClientRectangle = new System.Drawing.Rectangle(temp_Rectangle.X + 1, temp_Rectangle2.Y + 1, temp_Rectangle3.Width - 3, temp_Rectangle4.Height - 3);

			System.Drawing.Rectangle rect = _ClientRectangle;
			System.Drawing.SizeF stringSize = g.MeasureString(b.Text.Replace("&", ""), b.Font);
			// Centres the measured text (with `&` removed) in the inset rectangle, then shifts it
			// 2 pixels right and down.
			x = (float)((rect.Width - stringSize.Width) / 2 + 2);
			y = (float)((rect.Height - stringSize.Height) / 2 + 2);

			o = 3;
			int e2 = o * 2;

			// Eight points going counter-clockwise from the left edge, each corner cut by `o` = 3
			// pixels.
			System.Drawing.Point pt1 = new System.Drawing.Point(rect.X, rect.Y + o);
			System.Drawing.Point pt2 = new System.Drawing.Point(rect.X, rect.Y + rect.Height - o);
			System.Drawing.Point pt3 = new System.Drawing.Point(rect.X + o, rect.Y + rect.Height);
			System.Drawing.Point pt4 = new System.Drawing.Point(rect.X + rect.Width - o, rect.Y + rect.Height);
			System.Drawing.Point pt5 = new System.Drawing.Point(rect.X + rect.Width, rect.Y + rect.Height - o);
			System.Drawing.Point pt6 = new System.Drawing.Point(rect.X + rect.Width, rect.Y + o);
			System.Drawing.Point pt7 = new System.Drawing.Point(rect.X + rect.Width - o, rect.Y);
			System.Drawing.Point pt8 = new System.Drawing.Point(rect.X + o, rect.Y);

			p = new System.Drawing.Point[8];
			p[0] = pt1;
			p[1] = pt2;
			p[2] = pt3;
			p[3] = pt4;
			p[4] = pt5;
			p[5] = pt6;
			p[6] = pt7;
			p[7] = pt8;
			npath = p;

			g.FillPolygon(bWhite, npath);
			g.DrawPolygon(pPressedBorder, npath);
			if(b.Focused)
			{
				// The focus rectangle sits a further 2 pixels inside the outline.
				rect.X += 2;
				rect.Y += 2;
				rect.Width -= 3;
				rect.Height -= 3;
				System.Windows.Forms.ControlPaint.DrawFocusRectangle(e.Graphics, rect);
			}

			m = b.Text.IndexOf('&');
			z = b.Text;
			// For "&Schließen", m is 0: "S" is drawn underlined and "chließen" follows it.
			if(b.UseMnemonic && m == 0)
			{
				s = z.Substring(1, 1);
				fBold = new System.Drawing.Font(b.Font, System.Drawing.FontStyle.Underline);
				g.DrawString(s, fBold, f, x, y);
				System.Drawing.SizeF itemSize = g.MeasureString(s, b.Font);
				// x moves past the drawn part by its measured width less 4 pixels; the other
				// branch uses the same step.
				x = (float)(x + (itemSize.Width - 4));
				g.DrawString(z.Substring(2), b.Font, f, x, y);
			}
			else if(b.UseMnemonic && m > 0)
			{
				fNorm = b.Font;
				fBold = new System.Drawing.Font(b.Font, System.Drawing.FontStyle.Underline);

				z = z.Substring(0, m);
				g.DrawString(z, fNorm, f, x, y);
				System.Drawing.SizeF temp_SizeF;
				temp_SizeF = g.MeasureString(z, b.Font);
				x = (float)(x + (temp_SizeF.Width - 4));
				z = b.Text;
				if(z[m-1] == ' ')
x += 3;
				z = z.Substring(m + 1, 1);
				g.DrawString(z, fBold, f, x, y);
				System.Drawing.SizeF temp_SizeF2;
				temp_SizeF2 = g.MeasureString(z, b.Font);
				x = (float)(x + (temp_SizeF2.Width - 4));
				g.DrawString(b.Text.Substring(m + 2), b.Font, f, x, y);
			}
			else
			{
				// Text with no `&`, or with mnemonics turned off, is drawn in one piece.
				g.DrawString(b.Text, b.Font, f, x, y);
			}
		}

		/// <summary>
		/// Records the hovered button; `button_Paint` uses it the next time that button is painted.
		/// </summary>
		void button_MouseEnter(object sender, EventArgs e)
		{
			Button b;
			b = (Button)sender;
			buttonMouseOver = b;
		}

		void button_MouseLeave(object sender, EventArgs e)
		{
			Button b;
			b = (Button)sender;
			buttonMouseOver = null;
		}

		/// <summary>
		/// Gives a grey with equal red, green and blue; 128 gives the mid-grey used for the idle
		/// border and accent.
		/// </summary>
		private Color Monochrome(int col)
		{
			Color colOut = Color.FromArgb(col, col, col);
			return colOut;
		}

		private void Console_Beep()
		{
			Console.Beep();
		}
	}
}
