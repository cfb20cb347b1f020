/*
 * Runs a modal dialog that picks the output folder for a threshold-price calculation, plus plain
 * data holders for settings and shipping costs. The caller fills the public fields before showing
 * the dialog, because the Load handler copies them into the controls. The OK handler copies the
 * edited folder list, the chosen folder and the empty-folder choice back into those fields. The
 * new-folder button opens a NewFolderDialog and adds its result to the list. All three buttons
 * share one Paint handler that draws them as octagons, using hover state that the MouseEnter and
 * MouseLeave handlers keep in one shared field.
 */
namespace EvtaVel
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Windows.Forms.Layout;

	/// <summary>
	/// Angebotsordner must be set to a non-null array before the form loads, since the Load handler
	/// reads its Length.
	/// </summary>
	public class PriceRuleDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button buttonNewFolder;
		private System.Windows.Forms.RichTextBox rtb;
		private System.Windows.Forms.ComboBox cbFolder;
		private System.Windows.Forms.CheckBox cbEmptyFolder;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		/// <summary>
		/// Holds the button currently under the mouse pointer, or null. button_MouseEnter and
		/// button_MouseLeave set it, and button_Paint compares each button against it to pick the
		/// hover colours.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;

		/// <summary>
		/// This field is read as the initial folder on Load and compared against the combo text to
		/// enable cbEmptyFolder. It is overwritten with the user's choice only when OK is clicked.
		/// </summary>
		public String		sAngebotsordner;
		public String		sNewFolder;
		public String[]		Angebotsordner;
		public String		text;
		/// <summary>
		/// Set to true only after a new folder is created; nothing in this class resets it to
		/// false.
		/// </summary>
		public bool			bNewFolder;
		/// <summary>
		/// Assigned only in buttonOK_Click, so after Cancel it keeps whatever value the caller gave
		/// it.
		/// </summary>
		public bool			bEmptyFolder;
		public bool			bSortList;
		public bool			bToolTips;

		public PriceRuleDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceRuleDialog));
            this.buttonNewFolder = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFolder = new System.Windows.Forms.ComboBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbEmptyFolder = new System.Windows.Forms.CheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // buttonNewFolder
            // 
            this.buttonNewFolder.BackColor = System.Drawing.Color.White;
            this.buttonNewFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpProvider1.SetHelpKeyword(this.buttonNewFolder, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.buttonNewFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonNewFolder.Image")));
            this.buttonNewFolder.Location = new System.Drawing.Point(360, 179);
            this.buttonNewFolder.Name = "buttonNewFolder";
            this.helpProvider1.SetShowHelp(this.buttonNewFolder, true);
            this.buttonNewFolder.Size = new System.Drawing.Size(26, 26);
            this.buttonNewFolder.TabIndex = 3;
            this.buttonNewFolder.Tag = "";
            this.toolTip1.SetToolTip(this.buttonNewFolder, "Neuen Angebotsordner erstellen");
            this.buttonNewFolder.UseVisualStyleBackColor = false;
            this.buttonNewFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonNewFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
            this.buttonNewFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.label4, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
            this.label4.Location = new System.Drawing.Point(29, 165);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(254, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "&Ausgabeordner nach Kalkulation mit Schwellenpreis:";
            // 
            // cbFolder
            // 
            this.cbFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolder.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbFolder, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.cbFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.cbFolder.Location = new System.Drawing.Point(29, 182);
            this.cbFolder.Name = "cbFolder";
            this.helpProvider1.SetShowHelp(this.cbFolder, true);
            this.cbFolder.Size = new System.Drawing.Size(320, 21);
            this.cbFolder.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cbFolder, "Wählen Sie einen Zielordner für ihre Kalkulationen");
            this.cbFolder.SelectedIndexChanged += new System.EventHandler(this.cbFolder_SelectedIndexChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(311, 255);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "A&bbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(231, 255);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Berechnung starten");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // cbEmptyFolder
            // 
            this.cbEmptyFolder.AutoSize = true;
            this.cbEmptyFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEmptyFolder.Enabled = false;
            this.cbEmptyFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbEmptyFolder, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.cbEmptyFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.cbEmptyFolder.Location = new System.Drawing.Point(29, 213);
            this.cbEmptyFolder.Name = "cbEmptyFolder";
            this.helpProvider1.SetShowHelp(this.cbEmptyFolder, true);
            this.cbEmptyFolder.Size = new System.Drawing.Size(215, 17);
            this.cbEmptyFolder.TabIndex = 4;
            this.cbEmptyFolder.Text = "&Gewählten Ausgabeordner vorher leeren";
            this.toolTip1.SetToolTip(this.cbEmptyFolder, "Löscht vor der Ausführung alle evtl. vorhandenen Daten\r\nim Ausgabeordner. Dies is" +
        "t die empfohlene, weil bei\r\nsehr großen Datenmengen zeitsparende Einstellung");
            this.cbEmptyFolder.UseVisualStyleBackColor = true;
            // 
            // rtb
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            this.rtb.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rtb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.helpProvider1.SetHelpKeyword(this.rtb, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.rtb, System.Windows.Forms.HelpNavigator.Topic);
            this.rtb.Location = new System.Drawing.Point(16, 24);
            this.rtb.Name = "rtb";
            this.rtb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.helpProvider1.SetShowHelp(this.rtb, true);
            this.rtb.Size = new System.Drawing.Size(382, 130);
            this.rtb.TabIndex = 1;
            this.rtb.TabStop = false;
            this.rtb.Text = "";
            // 
            // PriceRuleDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(414, 292);
            this.Controls.Add(this.cbEmptyFolder);
            this.Controls.Add(this.rtb);
            this.Controls.Add(this.buttonNewFolder);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbFolder);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PriceRuleDialog";
            this.Padding = new System.Windows.Forms.Padding(16, 24, 16, 0);
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvtaVel - Schwellenpreis-Berechnung";
            this.Load += new System.EventHandler(this.PriceRuleDialog_Load);
            this.Shown += new System.EventHandler(this.PriceRuleDialog_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void PriceRuleDialog_Load(object sender, System.EventArgs e)
		{
			int							i;

			rtb.Text			= text;
			// Sorted is set before any items are added, so the loop below inserts them in sorted
			// order when bSortList is true.
			cbFolder.Sorted		= bSortList;

			// Vorhandene Ordner in der Combobox zur Auswahl anbieten
			for (i = 0; i < Angebotsordner.Length; i += 1)
				cbFolder.Items.Add(Angebotsordner[i]);

			// With a DropDownList combo, setting Text selects the matching entry. That raises
			// SelectedIndexChanged, and because the text equals sAngebotsordner, cbEmptyFolder
			// stays disabled.
			cbFolder.Text						= sAngebotsordner;
			toolTip1.Active						= bToolTips;
			toolTip1.IsBalloon					= false;
		}

		private void PriceRuleDialog_Shown(object sender, EventArgs e)
		{
			// Focus is set in Shown rather than Load so that it is applied once the form is
			// visible.
			cbFolder.Focus();
		}

		private void buttonNewFolder_Click(object sender, System.EventArgs e)
		{
			NewFolderDialog				NewFolderDialog1 = null;
			int							i;

			// Snapshots the current combo items, including folders added earlier in this session,
			// so the child dialog sees every existing name. This overwrites Angebotsordner even if
			// the child dialog is later cancelled.
			Angebotsordner = new string[cbFolder.Items.Count];

			for (i = 0; i < cbFolder.Items.Count; i += 1)
				Angebotsordner[i]	= (string) cbFolder.Items[i];

			NewFolderDialog1								= new EvtaVel.NewFolderDialog();
			NewFolderDialog1.Angebotsordner					= Angebotsordner;
			NewFolderDialog1.bToolTips						= bToolTips;

			// On anything other than OK, the child dialog is disposed and the combo list stays
			// unchanged.
			if (NewFolderDialog1.ShowDialog() != DialogResult.OK)
			{
				NewFolderDialog1.Dispose();
				return;
			}

			sNewFolder			= NewFolderDialog1.sNeuerOrdner;
			cbFolder.Items.Add(sNewFolder);
			// Selecting the new name raises SelectedIndexChanged. Because the name differs from
			// sAngebotsordner, this enables the empty-folder checkbox.
			cbFolder.Text		= sNewFolder;
			bNewFolder			= true;

			NewFolderDialog1.Dispose();
		}

		private void cbFolder_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The option to empty the folder is offered only for a folder other than the initial
			// one. If the dialog opened on folder "A" and the user picks "B", the checkbox becomes
			// enabled; picking "A" again disables it.
			cbEmptyFolder.Enabled	= (cbFolder.Text != sAngebotsordner);
		}

		/// <summary>
		/// Paints the whole button itself: it clears to the parent's colour, fills and outlines an
		/// octagon, adds a focus rectangle when focused, then draws either the text with its
		/// mnemonic letter underlined or the centred image. Hovering gives a light-blue fill and a
		/// blue outline; focus alone gives the blue outline; otherwise the fill is white and the
		/// outline grey.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e)
		{
			Button				Button1		= null;
			float				fx;
			Graphics			Graphics1	= null;
			Point[]				Points		= null;
			Point[]				Points2		= null;
			string				sTxt		= null;
			Font				myFnt		= null;
			string				s			= null;
			Pen					myPen		= null;
			Brush				myBrush		= null;
			Brush				myBrush2	= null;
			Brush				myBrush3	= null;
			SizeF				fs;
			float				fy;
			Rectangle			rect1, rect2;
			Point				pt, pt2, pt3, pt4, pt5, pt6, pt7, pt8;
			int					i, j;
			int					ix, iy;
			bool				bMouseOver;

			Button1			= (System.Windows.Forms.Button) sender;
			Graphics1		= e.Graphics;
			bMouseOver		= (buttonMouseOver == Button1);

			myBrush			= new SolidBrush(Color.Black);
			myBrush3		= new SolidBrush(bMouseOver ? Color.FromArgb(194, 224, 255) : Color.White);
			myBrush2		= new SolidBrush(bMouseOver ? Color.FromArgb(0, 148, 255) : Monochrome(128));
			myPen			= new Pen((bMouseOver || Button1.Focused) ?
								Color.FromArgb(0, 148, 255) : Monochrome(128));

			Graphics1.Clear(
				Button1.Parent.BackColor
				);
			fs				= Graphics1.MeasureString(Button1.Text.Replace("&", ""), Button1.Font);
			rect1			= Button1.ClientRectangle;
			// The rectangle is inset one pixel and shrunk by three. For a 75x23 button this gives
			// X=1, Y=1, width 72, height 20.
			rect2			= new Rectangle(
								rect1.X + 1, rect1.Y + 1,
								rect1.Width - 3, rect1.Height - 3);
			// Centres the measured text in rect2, then shifts it 2 pixels right and down.
			fx				= (float) ((rect2.Width - fs.Width) / 2f + 2);
			fy				= (float) ((rect2.Height - fs.Height) / 2f + 2);

			// Bestimmen der DC-Linie als achteckige Buttonform:
			i				= 3;
			// Each corner is cut by i=3 pixels. For the 75x23 example, the points run (1,4),
			// (1,18), (4,21), (70,21), (73,18), (73,4), (70,1), (4,1).
			j				= i * 2;
			pt				= new Point(rect2.X, rect2.Y + i);
			pt2				= new Point(rect2.X, rect2.Y + rect2.Height - i);
			pt3				= new Point(rect2.X + i, rect2.Y + rect2.Height);
			pt4				= new Point(rect2.X + rect2.Width - i, rect2.Y + rect2.Height);
			pt5				= new Point(rect2.X + rect2.Width, rect2.Y + rect2.Height - i);
			pt6				= new Point(rect2.X + rect2.Width, rect2.Y + i);
			pt7				= new Point(rect2.X + rect2.Width - i, rect2.Y);
			pt8				= new Point(rect2.X + i, rect2.Y);

			Points			= new Point[]
			{
				pt,
				pt2,
				pt3,
				pt4,
				pt5,
				pt6,
				pt7,
				pt8
			};
			Points2			= Points;

			Graphics1.FillPolygon(myBrush3, Points);
			Graphics1.DrawPolygon(myPen, Points2);

			if (Button1.Focused)
			{
				rect1							= new Rectangle(
													rect2.X + 2, rect2.Y + 2,
													rect2.Width - 3, rect2.Height - 3);
				ControlPaint.DrawFocusRectangle(e.Graphics, rect1);
			}

			if (Button1.Text != "")
			{
				ix				= Button1.Text.IndexOf('&');
				sTxt			= Button1.Text;

				// The '&' is the first character, as in "&OK". The code draws "O" underlined,
				// moves right by its measured width minus 4, then draws "K" in the normal font.
				if (Button1.UseMnemonic && ix == 0)
				{
					myFnt			= new Font(Button1.Font, FontStyle.Underline);
					Graphics1.DrawString(sTxt.Substring(1, 1), myFnt, myBrush, fx, fy);
					fs				= Graphics1.MeasureString(Button1.Text.Substring(1, 1), Button1.Font);
					fx				+= fs.Width - 4;
					Graphics1.DrawString(Button1.Text.Substring(2), Button1.Font, myBrush, fx, fy);
				}
				else if (Button1.UseMnemonic && ix > 0)
				{
					myFnt							= new Font(Button1.Font, FontStyle.Underline);
					Graphics1.DrawString(
						Button1.Text.Substring(0, ix),
						Button1.Font, myBrush, fx, fy);
					s = sTxt.Substring(0, ix);
					fs								= Graphics1.MeasureString(s, Button1.Font);
					fx								+= fs.Width - 4;
					// Extra space is added when the mnemonic follows one or two spaces: 1 pixel
					// for one space and 5 for two.
					if (sTxt[ix - 1] == ' ')
					{
						fx						+= 1;
						if (sTxt[ix - 2] == ' ') fx	+= 4;
					}
					Graphics1.DrawString(
						Button1.Text.Substring(ix + 1, 1),
						myFnt, myBrush, fx, fy);
					fs								= Graphics1.MeasureString(Button1.Text.Substring(ix + 1, 1), Button1.Font);
					fx								+= fs.Width - 4;
					Graphics1.DrawString(
						Button1.Text.Substring(ix + 2),
						Button1.Font, myBrush, fx, fy);
				}
				else
				{
					Graphics1.DrawString(sTxt, Button1.Font, myBrush, fx, fy);
				}
			}
			else
			{
				// Buttons without text draw their Image centred in rect2. At 96 DPI the image is
				// shifted 2 pixels right and down.
				ix				= (rect2.Width - Button1.Image.Width) / 2;
				iy				= (rect2.Height - Button1.Image.Height) / 2;
				if (Graphics1.DpiX == 96) // Normale DPI-Einstellung 96
				{
					ix			+= 2;
					iy			+= 2;
				}
				Graphics1.DrawImage(Button1.Image, ix, iy);
			}
		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			Button				Button1		= null;

			Button1				= (System.Windows.Forms.Button) sender;
			buttonMouseOver			= Button1;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button				Button1		= null;

			Button1				= (System.Windows.Forms.Button) sender;
			buttonMouseOver			= null;
		}

		/// <summary>
		/// Returns an opaque grey with equal channels; 128 gives RGB(128,128,128).
		/// </summary>
		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Copies the combo items back, so folders created in this session reach the caller.
			Angebotsordner		= new string[cbFolder.Items.Count];

			for (int i = 0; i < cbFolder.Items.Count; i += 1)
				Angebotsordner[i]	= (string) cbFolder.Items[i];

			sAngebotsordner		= cbFolder.Text;
			// Emptying is requested only if the checkbox is both enabled (a folder other than the
			// initial one is chosen) and checked.
			bEmptyFolder		= (cbEmptyFolder.Enabled && cbEmptyFolder.Checked);

			// buttonOK has DialogResult.OK, so closing here makes ShowDialog return OK.
			this.Close();
		}
	}

	/// <summary>
	/// Holds settings as public fields with no behaviour. Each field starts at its type's default
	/// until assigned.
	/// </summary>
	public class OrderedItems
	{
		public int					Left;
		public int					Top;
		public System.Drawing.Size	CalcFolderSize;
		public System.Drawing.Point	CalcFolderLocation;
		public System.Drawing.Size	EditDialogSize;
		public System.Drawing.Point	EditDialogLocation;
		public System.Drawing.Point	ChargeWndLocation;
		public System.Drawing.Point	MassCalcDlgLocation;
		public System.Drawing.Point	CalcExportDlgLocation;
		public System.Drawing.Point	FieldSelectDlgLocation;
		public System.Drawing.Point	CalcStatusDlgLocation;
		public bool					OhneEbay;
		public decimal				UStEinkaufskosten;
		public decimal				UStVerkauf;
		public decimal				UStVersandkosten;
		public decimal				UStVerpackung;
		public decimal				UStSonstigeKosten;
		public decimal				UStAuktionsgebühr;
		public decimal				UStSonderertrag;
		public bool					EbayNettoOhneUst;
		public decimal				PayPalProzent;
		public decimal				PayPalFix;
		public decimal				PowerSellerRabatt;
		public decimal				EbayVolumenrabatt;
		public decimal				EbayWachstumsrabatt;
		public bool					NoShopRabatt;
		public bool					MarkInput;
		public bool					OptionsgebührManuell;
		public bool					AnderesAuktionshaus;
		public bool					Amazon;
		public bool					EbayAustria;
		public bool					ProvisionNettoBasis;
		public bool					ProvisionVersandkosten;
		public decimal				AndereProvision;
		public decimal				AndereProvMin;
		public decimal				AndereProvMax;
		public string				Layout;
		public bool					QuickInfo;
		public bool					Alphabetisch;
		public bool					Sonderertrag;
		public bool					ShowDimension;
		public bool					AutoAdjustColWidth;
		public bool					AutoUpdates;
		public bool					CSVdelimiter;
		public bool					CsvImportPref;
		public bool					PrintLandscape;
		public bool					ShowUpgradeInfo;
		public bool					SearchField;
		public sbyte				FieldDelimiter;
		public bool					CsvSerialMode;
		public bool					AmazonMCF;
		public int					FilterMode;
		public int					FilterOp;
		public int					FilterCalcBase;
		public int					FilterProfile;
		public int					FilterAmazonWeightRange;
		public decimal				FilterLimit1;
		public decimal				FilterLimit2;
		public decimal				GBP_EUR_ExchangeRate;
		public string				ImportFilePath;
		public string				LetztesUpdate;
		public string				LetzteUpdateSuche;
		public int[]				CalcTableFieldWidth;
		public bool[]				CalcTableFieldVisible;
		public int[]				CalcTableFieldAssign;
		public int					CalcTableFieldWidth17;
		public bool					CalcTableFieldVisible17;
		public int					CalcTableFieldAssign17;
		public int					CalcTableFieldWidth18;
		public bool					CalcTableFieldVisible18;
		public int					CalcTableFieldAssign18;
		public int					CalcTableFieldWidth19;
		public bool					CalcTableFieldVisible19;
		public int					CalcTableFieldAssign19;
		public int					ColumnPadding;
		public int					Count;
		public string				Angebot;
		public string				Startordner;
		public FolderDS[]			Angebotsordner;
		public Dataset[]			Angebote;
	}

	public class OrderedItemsShipProfiles
	{
		public string[]				ShipCostProfiles;
	}

	/// <summary>
	/// Holds mass-calculation options. The fields of OrderedItemsScaleTables use the same names as
	/// a subset of these.
	/// </summary>
	public class OrderedItemsMassCalc
	{
		public string				Version;
		public bool					UseScaleReturnsVK;
		public bool					UseScaleReturnsEK;
		public bool					UseScaleProfitVK;
		public bool					UseScaleProfitEK;
		public bool					UsePriceRules;
		public bool					UsePriceRulesAtAll;
		public bool					DisableRoundUp;
		public bool					CondShippingCharge;
		public decimal				ShippingChargeThreshold;
		public bool					NoOutputFile;
		public bool					NoLoadInFolder;
		public bool					OutputBreakEven;
		public bool					ExportFees;
		public bool					AutoFieldSelect;
		public string				CalcFilePath;
		public string				PresetScaleReturnsVK;
		public string				PresetScaleReturnsEK;
		public string				PresetScaleProfitVK;
		public string				PresetScaleProfitEK;
		public string[]				SetpointsReturnVK;
		public string[]				SetpointsReturnEK;
		public string[]				SetpointsProfitVK;
		public string[]				SetpointsProfitEK;
		public string				PriceRules;
	}

	public class OrderedItemsScaleTables
	{
		public string				Version;
		public bool					UsePriceRulesAtAll;
		public string[]				SetpointsReturnVK;
		public string[]				SetpointsReturnEK;
		public string[]				SetpointsProfitVK;
		public string[]				SetpointsProfitEK;
		public string				PriceRules;
	}

	public class OrderedReplaceItems
	{
		public string				ReplaceEinstellpreis;
		public string				ReplaceVerkaufserloes;
		public string				ReplaceUmsatzrendite;
		public string				ReplaceSonstigeKosten;
		public string				ReplacePayPal;
		public string				ReplaceSonderertrag;
		public string				ReplaceBreakEven;
		public string				ReplaceWeitereKosten1;
		public string				ReplaceWeitereKosten2;
		public string				ReplaceNotiz;
		public string				ReplaceAnderePlattform;
		public string				ReplaceAngebotsgebühr;
		public string				ReplaceOptionsgebühr;
	}

	/// <summary>
	/// Pairs a weight limit with a shipping cost.
	/// </summary>
	public class ShipCost
	{
		public int	maxWeight;
		public decimal	Cost;

		public ShipCost(int weight, decimal cost)
		{
			maxWeight		= weight;
			Cost			= cost;
		}

		/// <summary>
		/// Copies both fields, which are value types, so changing the copy leaves sc unchanged.
		/// </summary>
		public ShipCost(ShipCost sc)
		{
			maxWeight		= sc.maxWeight;
			Cost			= sc.Cost;
		}

		/// <summary>
		/// Creates an entry with weight 0 and cost 0.
		/// </summary>
		public ShipCost()
		{
			maxWeight		= 0;
			Cost			= 0.0m;
		}
	}
}
