/*
 * A modal form collects the settings for a bulk calculation from a CSV offer list. Load copies the
 * public in/out fields into the controls and, if the file exists, builds one assignment row per
 * CSV column through ReadHeader. The radio and check box handlers keep dependent controls enabled
 * to match the current choices. buttonOK_Click checks the input and writes the results back to the
 * fields, setting DialogResult to OK only when every check passes. All buttons are drawn by hand
 * through button_Paint and the hover handlers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Massenkalkulation: Auswahl der csv-Angebotsliste, Feldzuordnung, Masterangebot,
	/// Kalkulationsbasis und Zielordner. Der Aufrufer setzt die öffentlichen Felder, ruft
	/// ShowDialog() auf und liest sie nach OK wieder aus.
	/// </summary>
	public class CalculateExtList : System.Windows.Forms.Form
	{
		/// <summary>
		/// Zuordnungscode einer Spalte, die nicht benötigt wird (alle Codes ab 15).
		/// </summary>
		public const int NotUsed = 15;

		// in: Daten des Hauptfensters
		public ArrayList Angebote;			// Dataset
		/// <summary>
		/// Offers are linked to these folders by FolderID, and the folder combo boxes are matched
		/// back to a FolderID by comparing FolderName with the combo text.
		/// </summary>
		public ArrayList Angebotsordner;	// FolderDS
		/// <summary>
		/// The same list fills every assignment combo box, so its length is the index of the
		/// trailing "not needed" item; the OK checks give the indexes 0, 1, 2 and 11 a fixed
		/// meaning.
		/// </summary>
		public string[] FieldNames;			// Importfelder, Index = Zuordnungscode
		/// <summary>
		/// Load reads the Length of each of the four preset lists, so none may be null; an empty
		/// list disables its scale radio button.
		/// </summary>
		public string[] PresetsReturnsVK;
		public string[] PresetsReturnsEK;
		public string[] PresetsProfitVK;
		public string[] PresetsProfitEK;
		/// <summary>
		/// Used only when it holds exactly four entries; trailing dots are trimmed, so "Staffel..."
		/// becomes "Staffel".
		/// </summary>
		public string[] ScaleCaptions;		// Texte der vier Staffel-Menüpunkte
		/// <summary>
		/// Cast to char to split the header line.
		/// </summary>
		public sbyte csvFieldDelimiter;
		public bool bSortList;
		public bool bToolTips;
		public bool bPremiumVersion;
		/// <summary>
		/// The caller can pass back the value that FormClosing stored, so the window reopens where
		/// it was.
		/// </summary>
		public Point WinLocation;

		// in/out
		public string sFilePath;
		/// <summary>
		/// Load uses it only when it lies inside Angebote. OK replaces it only when the chosen
		/// folder holds an offer with the chosen name.
		/// </summary>
		public int nMasterIndex;			// Index des Masterangebots in Angebote
		public string sZielordner;
		/// <summary>
		/// Load falls back to 0 when the value is out of range or its radio button is disabled.
		/// </summary>
		public int nCalcBase;				// 0 Masterangebot, 1 importierte Vorgaben, 2-5 Staffeln (Rendite VK, Rendite EK, Gewinn VK, Gewinn EK)
		/// <summary>
		/// Left unchanged when no scale base is chosen, because the preset box is then disabled.
		/// </summary>
		public string sPreset;
		public bool bRetro;
		public bool bUsePriceRules;
		public bool bCondShippingCharge;
		public decimal dShippingChargeThreshold;
		public decimal dPriceAdjustValue;
		public bool bPriceAdjustPercent;
		public bool bLoadInFolder;
		public bool bPreemptyFolder;
		public int nOverwriteMode;			// 0 nicht überschreiben, 1 nur Importfelder, 2 alle Daten
		public bool bOutputFile;
		public string sOutputPath;

		// out
		public string csvTopline;
		/// <summary>
		/// Holds one code per CSV column in header order: a FieldNames index, or NotUsed for a
		/// column that is skipped.
		/// </summary>
		public int[] importFieldAssign;
		/// <summary>
		/// True when the target folder name was typed in and is not one of the listed folders.
		/// </summary>
		public bool bNewFolder;

		/// <summary>
		/// headerNames and cbAssign run in parallel: cbAssign[i] holds the field chosen for header
		/// column i.
		/// </summary>
		private string[] headerNames;
		private ComboBox[] cbAssign;

		private Button buttonMouseOver;
		private Label lbFile, lbFields, lbMasterFolder, lbMaster, lbZielordner, lbAdjust, lbThreshold;
		private TextBox tbFile, tbAdjust, tbThreshold, tbOutput;
		private Button buttonFile, buttonOutput, buttonOK, buttonCancel;
		private Panel panelFields;
		private GroupBox groupBoxMaster, groupBoxBase, groupBoxTarget;
		private ComboBox cbMasterFolder, cbMaster, cbZielordner, cbPreset;
		private RadioButton rbMaster, rbImport, rbScaleReturnsVK, rbScaleReturnsEK, rbScaleProfitVK, rbScaleProfitEK;
		private RadioButton rbNoOverwrite, rbImportOverwrite, rbTotalOverwrite;
		private CheckBox cbRetro, cbPriceAdjustPercent, cbPriceRules, cbCondShippingCharge, cbLoadInFolder, cbPreemptyFolder, cbOutputFile;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The position sentinel is set after the controls are built; the caller overwrites it
		/// before ShowDialog when a saved position exists.
		/// </summary>
		public CalculateExtList()
		{
			InitializeComponent();
			WinLocation = new Point(-1000, -1000);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Load sets Active from bToolTips again, so a call made before ShowDialog is overridden
		/// once the form loads.
		/// </summary>
		public void EnableToolTips(bool tips)
		{
			toolTip1.Active = tips;
		}

		#region InitializeComponent
		/// <summary>
		/// The layout is built by hand with fixed pixel positions; each group box's children are
		/// placed relative to that box. panelFields stays empty until ReadHeader fills it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new ToolTip(this.components);
			this.helpProvider1 = new HelpProvider();
			this.helpProvider1.HelpNamespace = @".\\EvtaVel.chm";
			this.SuspendLayout();

			// Importdatei
			lbFile = NewLabel("&Importdatei (csv-Angebotsliste):", 12, 12);
			tbFile = new TextBox();
			tbFile.Location = new Point(12, 30);
			tbFile.Size = new Size(520, 20);
			tbFile.ReadOnly = true;
			tbFile.BackColor = Color.White;
			toolTip1.SetToolTip(tbFile, "csv-Datei mit der Angebotsliste (erste Zeile = Feldnamen)");
			buttonFile = NewButton("&Datei...", 540, 29, 80);
			toolTip1.SetToolTip(buttonFile, "Importdatei wählen");
			buttonFile.Click += new EventHandler(buttonFile_Click);

			// Feldzuordnung
			lbFields = NewLabel("&Feldzuordnung (Spalte der Importdatei -> Angebotsfeld):", 12, 58);
			panelFields = new Panel();
			panelFields.Location = new Point(12, 76);
			panelFields.Size = new Size(608, 150);
			panelFields.AutoScroll = true;
			panelFields.BackColor = Color.White;
			panelFields.BorderStyle = BorderStyle.FixedSingle;
			toolTip1.SetToolTip(panelFields, "Jeder Spalte der Importdatei ein Angebotsfeld zuordnen;\r\nnicht benötigte Spalten werden übergangen");

			// Masterangebot
			groupBoxMaster = NewGroupBox("Masterangebot (dessen Einstellungen gelten)", 12, 234, 608, 50);
			lbMasterFolder = NewLabel("Ordner:", 8, 22);
			cbMasterFolder = NewCombo(56, 18, 230);
			cbMasterFolder.SelectedIndexChanged += new EventHandler(cbMasterFolder_SelectedIndexChanged);
			lbMaster = NewLabel("&Angebot:", 300, 22);
			cbMaster = NewCombo(356, 18, 240);
			toolTip1.SetToolTip(cbMaster, "Alle Einstellungen dieses Angebots werden\r\nfür die importierten Angebote übernommen");
			groupBoxMaster.Controls.AddRange(new Control[] { lbMasterFolder, cbMasterFolder, lbMaster, cbMaster });

			// Kalkulationsbasis
			groupBoxBase = NewGroupBox("Kalkulationsbasis", 12, 290, 608, 150);
			rbMaster = NewRadio("Vorgabe des &Masterangebots", 8, 18, 290);
			rbImport = NewRadio("&Importierte Vorgaben (Preis, Rendite oder Gewinn)", 8, 38, 290);
			cbRetro = NewCheck("&retrograd (Einkaufspreis aus Preis und Rendite)", 24, 58, 280);
			lbAdjust = NewLabel("Preisanpassung:", 24, 82);
			tbAdjust = new TextBox();
			tbAdjust.Location = new Point(120, 79);
			tbAdjust.Size = new Size(60, 20);
			tbAdjust.TextAlign = HorizontalAlignment.Right;
			toolTip1.SetToolTip(tbAdjust, "Anpassung der importierten Preisvorgabe (+/-)");
			cbPriceAdjustPercent = NewCheck("in %", 188, 80, 60);
			rbScaleReturnsVK = NewRadio("Staffel Rendite nach VK", 310, 18, 290);
			rbScaleReturnsEK = NewRadio("Staffel Rendite nach EK", 310, 38, 290);
			rbScaleProfitVK = NewRadio("Staffel Gewinn nach VK", 310, 58, 290);
			rbScaleProfitEK = NewRadio("Staffel Gewinn nach EK", 310, 78, 290);
			cbPreset = NewCombo(326, 98, 270);
			toolTip1.SetToolTip(cbPreset, "Staffelvorlage");
			cbPriceRules = NewCheck("&Schwellenpreisregeln anwenden", 8, 104, 290);
			cbCondShippingCharge = NewCheck("&Versandkostenfrei ab Preis:", 8, 124, 180);
			tbThreshold = new TextBox();
			tbThreshold.Location = new Point(190, 122);
			tbThreshold.Size = new Size(60, 20);
			tbThreshold.TextAlign = HorizontalAlignment.Right;
			lbThreshold = NewLabel("€", 254, 126);
			foreach (RadioButton rb in new RadioButton[] { rbMaster, rbImport, rbScaleReturnsVK, rbScaleReturnsEK, rbScaleProfitVK, rbScaleProfitEK })
				rb.CheckedChanged += new EventHandler(rbBase_CheckedChanged);
			groupBoxBase.Controls.AddRange(new Control[] { rbMaster, rbImport, cbRetro, lbAdjust, tbAdjust, cbPriceAdjustPercent,
				rbScaleReturnsVK, rbScaleReturnsEK, rbScaleProfitVK, rbScaleProfitEK, cbPreset, cbPriceRules,
				cbCondShippingCharge, tbThreshold, lbThreshold });

			// Zielordner
			groupBoxTarget = NewGroupBox("Ergebnis", 12, 446, 608, 122);
			cbLoadInFolder = NewCheck("In &Zielordner speichern:", 8, 20, 160);
			cbZielordner = new ComboBox();
			cbZielordner.DropDownStyle = ComboBoxStyle.DropDown;
			cbZielordner.Location = new Point(170, 18);
			cbZielordner.Size = new Size(240, 21);
			cbZielordner.Cursor = Cursors.Hand;
			toolTip1.SetToolTip(cbZielordner, "Vorhandenen Ordner wählen oder\r\nNamen eines neuen Ordners eingeben");
			cbPreemptyFolder = NewCheck("Ordner vorher &leeren", 420, 20, 180);
			rbNoOverwrite = NewRadio("gleichnamige Angebote nicht überschreiben", 24, 44, 280);
			rbImportOverwrite = NewRadio("bei gleichnamigen Angeboten nur Importfelder überschreiben", 24, 62, 380);
			rbTotalOverwrite = NewRadio("gleichnamige Angebote ganz überschreiben", 24, 80, 280);
			cbOutputFile = NewCheck("Als csv-Datei &ausgeben:", 8, 99, 160);
			tbOutput = new TextBox();
			tbOutput.Location = new Point(170, 97);
			tbOutput.Size = new Size(340, 20);
			buttonOutput = NewButton("D&atei...", 516, 96, 80);
			buttonOutput.Click += new EventHandler(buttonOutput_Click);
			cbLoadInFolder.CheckedChanged += new EventHandler(cbTarget_CheckedChanged);
			cbPreemptyFolder.CheckedChanged += new EventHandler(cbTarget_CheckedChanged);
			cbOutputFile.CheckedChanged += new EventHandler(cbTarget_CheckedChanged);
			groupBoxTarget.Controls.AddRange(new Control[] { cbLoadInFolder, cbZielordner, cbPreemptyFolder,
				rbNoOverwrite, rbImportOverwrite, rbTotalOverwrite, cbOutputFile, tbOutput, buttonOutput });

			buttonOK = NewButton("&Kalkulieren", 470, 578, 72);
			toolTip1.SetToolTip(buttonOK, "Massenkalkulation starten");
			buttonOK.Click += new EventHandler(buttonOK_Click);
			buttonCancel = NewButton("A&bbrechen", 548, 578, 72);
			buttonCancel.DialogResult = DialogResult.Cancel;
			toolTip1.SetToolTip(buttonCancel, "Vorgang abbrechen");

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLight;
			this.ClientSize = new Size(632, 612);
			this.Controls.AddRange(new Control[] { lbFile, tbFile, buttonFile, lbFields, panelFields,
				groupBoxMaster, groupBoxBase, groupBoxTarget, buttonOK, buttonCancel });
			this.AcceptButton = buttonOK;
			this.CancelButton = buttonCancel;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "Massenkalkulation.html");
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CalculateExtList";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Angebotsliste im csv-Format importieren und kalkulieren";
			this.Load += new EventHandler(CalculateExtList_Load);
			this.FormClosing += new FormClosingEventHandler(CalculateExtList_FormClosing);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(CalculateExtList_HelpButtonClicked);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// AutoSize lets the width follow the text; ReadHeader turns it off to get fixed-width
		/// column labels.
		/// </summary>
		private Label NewLabel(string text, int x, int y)
		{
			Label l = new Label();
			l.AutoSize = true;
			l.Location = new Point(x, y);
			l.Text = text;
			return l;
		}

		/// <summary>
		/// Every button made here gets the custom paint and hover handlers, so none of them uses
		/// the system look.
		/// </summary>
		private Button NewButton(string text, int x, int y, int width)
		{
			Button b = new Button();
			b.Cursor = Cursors.Hand;
			b.FlatStyle = FlatStyle.Flat;
			b.Location = new Point(x, y);
			b.Size = new Size(width, 23);
			b.Text = text;
			b.UseVisualStyleBackColor = true;
			b.Paint += new PaintEventHandler(button_Paint);
			b.MouseEnter += new EventHandler(button_MouseEnter);
			b.MouseLeave += new EventHandler(button_MouseLeave);
			return b;
		}

		/// <summary>
		/// DropDownList allows only listed items; cbZielordner is built separately as DropDown so
		/// that a new folder name can be typed.
		/// </summary>
		private ComboBox NewCombo(int x, int y, int width)
		{
			ComboBox c = new ComboBox();
			c.Cursor = Cursors.Hand;
			c.DropDownStyle = ComboBoxStyle.DropDownList;
			c.Location = new Point(x, y);
			c.Size = new Size(width, 21);
			return c;
		}

		private RadioButton NewRadio(string text, int x, int y, int width)
		{
			RadioButton r = new RadioButton();
			r.Cursor = Cursors.Hand;
			r.Location = new Point(x, y);
			r.Size = new Size(width, 18);
			r.Text = text;
			return r;
		}

		private CheckBox NewCheck(string text, int x, int y, int width)
		{
			CheckBox c = new CheckBox();
			c.Cursor = Cursors.Hand;
			c.Location = new Point(x, y);
			c.Size = new Size(width, 18);
			c.Text = text;
			return c;
		}

		private GroupBox NewGroupBox(string text, int x, int y, int width, int height)
		{
			GroupBox g = new GroupBox();
			g.Location = new Point(x, y);
			g.Size = new Size(width, height);
			g.Text = text;
			return g;
		}
		#endregion

		private void CalculateExtList_Load(object sender, EventArgs e)
		{
			// -1000/-1000 marks a window position that was never saved.
			if (WinLocation.X != -1000 && WinLocation.Y != -1000)
			{
				// Without Manual, the CenterParent start position would override the restored
				// Location.
				StartPosition = FormStartPosition.Manual;
				Location = WinLocation;
			}
			if (ScaleCaptions != null && ScaleCaptions.Length == 4)
			{
				rbScaleReturnsVK.Text = ScaleCaptions[0].TrimEnd('.');
				rbScaleReturnsEK.Text = ScaleCaptions[1].TrimEnd('.');
				rbScaleProfitVK.Text = ScaleCaptions[2].TrimEnd('.');
				rbScaleProfitEK.Text = ScaleCaptions[3].TrimEnd('.');
			}
			// A scale whose preset list is empty cannot be chosen. The base check below then moves
			// a stored choice of it back to the master offer.
			rbScaleReturnsVK.Enabled = PresetsReturnsVK.Length > 0;
			rbScaleReturnsEK.Enabled = PresetsReturnsEK.Length > 0;
			rbScaleProfitVK.Enabled = PresetsProfitVK.Length > 0;
			rbScaleProfitEK.Enabled = PresetsProfitEK.Length > 0;

			cbMasterFolder.Sorted = bSortList;
			cbZielordner.Sorted = bSortList;
			// Stays -1 when nMasterIndex is out of range. The first folder is then selected,
			// unless a folder has that ID.
			int masterFolderID = -1;
			if (nMasterIndex >= 0 && nMasterIndex < Angebote.Count)
				masterFolderID = ((Dataset)Angebote[nMasterIndex]).FolderID;
			string sMasterFolder = null;
			foreach (FolderDS fds in Angebotsordner)
			{
				cbMasterFolder.Items.Add(fds.FolderName);
				cbZielordner.Items.Add(fds.FolderName);
				if (fds.FolderID == masterFolderID)
					sMasterFolder = fds.FolderName;
			}
			// Selecting a folder raises SelectedIndexChanged, which fills cbMaster with that
			// folder's offers. This is why the master name can only be set after this step.
			if (sMasterFolder != null)
				cbMasterFolder.Text = sMasterFolder;
			else if (cbMasterFolder.Items.Count > 0)
				cbMasterFolder.SelectedIndex = 0;
			if (nMasterIndex >= 0 && nMasterIndex < Angebote.Count)
				cbMaster.Text = ((Dataset)Angebote[nMasterIndex]).Name;
			cbZielordner.Text = sZielordner;

			RadioButton[] bases = { rbMaster, rbImport, rbScaleReturnsVK, rbScaleReturnsEK, rbScaleProfitVK, rbScaleProfitEK };
			// Example: nCalcBase 3 with an empty PresetsReturnsEK leaves rbScaleReturnsEK
			// disabled, so the base falls back to 0 and rbMaster is checked.
			if (nCalcBase < 0 || nCalcBase >= bases.Length || !bases[nCalcBase].Enabled)
				nCalcBase = 0;
			bases[nCalcBase].Checked = true;
			// Called directly as well, because CheckedChanged does not fire when the chosen button
			// was already checked.
			FillPresets();
			// A stored preset that is no longer in the list is ignored, and the first entry chosen
			// by FillPresets stays selected.
			if (!string.IsNullOrEmpty(sPreset) && cbPreset.Items.Contains(sPreset))
				cbPreset.Text = sPreset;
			cbRetro.Checked = bRetro;
			// "n2" uses the current culture, and decimal.TryParse in OK reads the value back with
			// the same culture.
			tbAdjust.Text = dPriceAdjustValue.ToString("n2");
			cbPriceAdjustPercent.Checked = bPriceAdjustPercent;
			cbPriceRules.Checked = bUsePriceRules;
			cbCondShippingCharge.Checked = bCondShippingCharge;
			tbThreshold.Text = dShippingChargeThreshold.ToString("n2");

			cbLoadInFolder.Checked = bLoadInFolder;
			cbPreemptyFolder.Checked = bPreemptyFolder;
			// Any value other than 1 or 2 means "do not overwrite".
			if (nOverwriteMode == 2) rbTotalOverwrite.Checked = true;
			else if (nOverwriteMode == 1) rbImportOverwrite.Checked = true;
			else rbNoOverwrite.Checked = true;
			cbOutputFile.Checked = bOutputFile;
			tbOutput.Text = sOutputPath;
			// Called directly because setting a check box to a value it already has raises no
			// CheckedChanged.
			UpdateTargetControls();

			tbFile.Text = sFilePath;
			// With no existing file the assignment panel stays empty, and OK then asks for a file.
			if (!string.IsNullOrEmpty(sFilePath) && File.Exists(sFilePath))
				ReadHeader();

			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void CalculateExtList_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close, whether by OK or Cancel, so the position is always kept.
			WinLocation = Location;
		}

		private void CalculateExtList_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Massenkalkulation.html");
			// Cancelling the event skips the question-mark cursor mode; the help page opens at
			// once instead.
			e.Cancel = true;
		}

		private void cbMasterFolder_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The first folder with a matching name wins; with no match fid stays -1 and cbMaster
			// gets only offers whose FolderID is -1.
			int fid = -1;
			foreach (FolderDS fds in Angebotsordner)
			{
				if (fds.FolderName == cbMasterFolder.Text)
				{
					fid = fds.FolderID;
					break;
				}
			}
			cbMaster.Items.Clear();
			cbMaster.Sorted = bSortList;
			foreach (Dataset ds in Angebote)
			{
				if (ds.FolderID == fid)
					cbMaster.Items.Add(ds.Name);
			}
			if (cbMaster.Items.Count > 0)
				cbMaster.SelectedIndex = 0;
		}

		private void rbBase_CheckedChanged(object sender, EventArgs e)
		{
			// The button being unchecked also raises CheckedChanged; this test makes FillPresets
			// run once per switch.
			if (((RadioButton)sender).Checked)
				FillPresets();
		}

		/// <summary>
		/// Die Staffelvorlagen-Liste folgt der gewählten Staffel; Retro und Preisanpassung gelten
		/// nur für importierte Vorgaben.
		/// </summary>
		private void FillPresets()
		{
			// presets stays null for the master and import bases, which empties and disables
			// cbPreset. OK uses cbPreset.Enabled to decide whether a preset must be chosen.
			string[] presets = null;
			if (rbScaleReturnsVK.Checked) presets = PresetsReturnsVK;
			else if (rbScaleReturnsEK.Checked) presets = PresetsReturnsEK;
			else if (rbScaleProfitVK.Checked) presets = PresetsProfitVK;
			else if (rbScaleProfitEK.Checked) presets = PresetsProfitEK;
			cbPreset.Items.Clear();
			if (presets != null)
			{
				cbPreset.Items.AddRange(presets);
				if (cbPreset.Items.Count > 0)
					cbPreset.SelectedIndex = 0;
			}
			cbPreset.Enabled = presets != null;
			cbRetro.Enabled = rbImport.Checked;
			tbAdjust.Enabled = rbImport.Checked;
			cbPriceAdjustPercent.Enabled = rbImport.Checked;
		}

		private void cbTarget_CheckedChanged(object sender, EventArgs e)
		{
			UpdateTargetControls();
		}

		private void UpdateTargetControls()
		{
			cbZielordner.Enabled = cbLoadInFolder.Checked;
			cbPreemptyFolder.Enabled = cbLoadInFolder.Checked;
			// The overwrite choices matter only when results go into a folder that is not emptied
			// first. For example, saving with "empty first" checked disables all three.
			bool overwrite = cbLoadInFolder.Checked && !cbPreemptyFolder.Checked;
			rbNoOverwrite.Enabled = overwrite;
			rbImportOverwrite.Enabled = overwrite;
			rbTotalOverwrite.Enabled = overwrite;
			tbOutput.Enabled = cbOutputFile.Checked;
			buttonOutput.Enabled = cbOutputFile.Checked;
		}

		private void buttonFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Title = "Angebotsliste im csv-Format öffnen";
				dlg.Filter = "csv Dateien|*.csv|Alle Dateien|*.*";
				if (!string.IsNullOrEmpty(sFilePath))
				{
					dlg.InitialDirectory = Path.GetDirectoryName(sFilePath);
					dlg.FileName = Path.GetFileName(sFilePath);
				}
				// On cancel the old path and its field assignments stay as they were.
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				sFilePath = dlg.FileName;
			}
			tbFile.Text = sFilePath;
			ReadHeader();
		}

		private void buttonOutput_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Title = "Kalkulationsergebnis als csv-Datei ausgeben";
				dlg.Filter = "csv Dateien|*.csv";
				if (!string.IsNullOrEmpty(tbOutput.Text))
					dlg.FileName = Path.GetFileName(tbOutput.Text);
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				tbOutput.Text = dlg.FileName;
			}
		}

		/// <summary>
		/// Liest die Kopfzeile der Importdatei und legt für jede Spalte eine Zuordnungsliste an.
		/// Spalten, deren Name einem Angebotsfeld gleicht, werden diesem vorab zugeordnet.
		/// </summary>
		private void ReadHeader()
		{
			// Stays null on a read error or an empty file. The panel then ends up with no rows,
			// and OK reports that no file is chosen.
			string header = null;
			try
			{
				using (StreamReader reader = new StreamReader(sFilePath, Encoding.Default))
				{
					header = reader.ReadLine();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Die Importdatei kann nicht gelesen werden:\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			panelFields.Controls.Clear();
			csvTopline = header == null ? string.Empty : header;
			// TrimEnd drops every trailing delimiter first, so "Name;Preis;" with ';' splits into
			// two columns, not three.
			headerNames = csvTopline.TrimEnd((char)csvFieldDelimiter).Split((char)csvFieldDelimiter);
			// Splitting an empty line would give one empty column, so a missing header is turned
			// into no columns at all.
			if (header == null)
				headerNames = new string[0];
			cbAssign = new ComboBox[headerNames.Length];
			for (int i = 0; i < headerNames.Length; i++)
			{
				// Rows are spaced 26 pixels apart; the label sits 3 pixels below its combo box so
				// the texts line up.
				Label l = NewLabel(headerNames[i], 6, 7 + i * 26);
				l.AutoSize = false;
				l.Size = new Size(250, 16);
				ComboBox c = NewCombo(262, 4 + i * 26, 300);
				c.Items.AddRange(FieldNames);
				c.Items.Add("--- nicht benötigt ---");
				// The default is the "not needed" item, which sits just past the last field.
				c.SelectedIndex = FieldNames.Length;
				// Quotes and spaces are removed and the text is lowercased. A field then matches
				// if it has the same name or starts with the name plus a space; for example,
				// "gewicht" would match "Gewicht in g". The first match wins.
				string name = headerNames[i].Trim().Trim('"').ToLower();
				for (int k = 0; k < FieldNames.Length; k++)
				{
					if (FieldNames[k].ToLower() == name || FieldNames[k].ToLower().StartsWith(name + " "))
					{
						c.SelectedIndex = k;
						break;
					}
				}
				// A column named "name" always goes to field 0, whatever matched before.
				if (name == "name")
					c.SelectedIndex = 0;
				cbAssign[i] = c;
				panelFields.Controls.Add(l);
				panelFields.Controls.Add(c);
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			decimal d = 0m;
			// Clearing DialogResult first keeps the dialog open on every early return below.
			DialogResult = DialogResult.None;
			if (string.IsNullOrEmpty(sFilePath) || !File.Exists(sFilePath) || cbAssign == null || cbAssign.Length == 0)
			{
				MessageBox.Show("Bitte eine Importdatei wählen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int[] assign = new int[cbAssign.Length];
			// One counter per field code; a second column assigned to the same code stops the
			// check at once.
			int[] count = new int[NotUsed];
			for (int i = 0; i < cbAssign.Length; i++)
			{
				assign[i] = cbAssign[i].SelectedIndex >= FieldNames.Length ? NotUsed : cbAssign[i].SelectedIndex;
				if (assign[i] < NotUsed)
				{
					count[assign[i]]++;
					if (count[assign[i]] > 1)
					{
						MessageBox.Show("Das Feld '" + FieldNames[assign[i]] + "' ist mehreren Spalten zugeordnet.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
			}
			// Field 0 holds the offer names and is the only column that is always required.
			if (count[0] == 0)
			{
				MessageBox.Show("Bitte der Spalte mit den Angebotsnamen das Feld '" + FieldNames[0] + "' zuordnen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (cbMaster.SelectedIndex < 0)
			{
				MessageBox.Show("Bitte ein Masterangebot wählen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Codes 1, 2 and 11 are the price, profit and return presets.
			if (rbImport.Checked && count[1] == 0 && count[2] == 0 && count[11] == 0)
			{
				MessageBox.Show("Für importierte Vorgaben muss eine Spalte als " + FieldNames[1] + ", " + FieldNames[2] + " oder " + FieldNames[11] + " zugeordnet sein.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Retrograde calculation needs a price or return column, codes 1 or 11; a profit
			// column alone is not enough.
			if (rbImport.Checked && cbRetro.Checked && count[1] == 0 && count[11] == 0)
			{
				MessageBox.Show("Für die retrograde Kalkulation muss eine Spalte als " + FieldNames[1] + " oder " + FieldNames[11] + " zugeordnet sein.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (cbPreset.Enabled && cbPreset.SelectedIndex < 0)
			{
				MessageBox.Show("Bitte eine Staffelvorlage wählen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!cbLoadInFolder.Checked && !cbOutputFile.Checked)
			{
				MessageBox.Show("Bitte einen Zielordner oder eine Ausgabedatei wählen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (cbLoadInFolder.Checked && cbZielordner.Text.Trim().Length == 0)
			{
				MessageBox.Show("Bitte einen Zielordner wählen oder eingeben.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (cbOutputFile.Checked && tbOutput.Text.Trim().Length == 0)
			{
				MessageBox.Show("Bitte eine Ausgabedatei wählen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// d is reused: it first takes the price adjustment, then the threshold, which is
			// stored only when its check box is on.
			if (tbAdjust.Enabled && !decimal.TryParse(tbAdjust.Text, out d))
			{
				MessageBox.Show("Die Preisanpassung ist keine Zahl.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The adjustment counts only for imported presets; with any other base it is reset to
			// 0.
			dPriceAdjustValue = tbAdjust.Enabled ? d : 0m;
			if (cbCondShippingCharge.Checked && !decimal.TryParse(tbThreshold.Text, out d))
			{
				MessageBox.Show("Der Preis für versandkostenfreie Lieferung ist keine Zahl.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (cbCondShippingCharge.Checked)
				dShippingChargeThreshold = d;

			importFieldAssign = assign;
			// The master is found again by folder name and offer name. If nothing matches, the old
			// nMasterIndex stays.
			foreach (FolderDS fds in Angebotsordner)
			{
				if (fds.FolderName == cbMasterFolder.Text)
				{
					for (int k = 0; k < Angebote.Count; k++)
					{
						Dataset ds = (Dataset)Angebote[k];
						if (ds.FolderID == fds.FolderID && ds.Name == cbMaster.Text)
						{
							nMasterIndex = k;
							break;
						}
					}
					break;
				}
			}
			RadioButton[] bases = { rbMaster, rbImport, rbScaleReturnsVK, rbScaleReturnsEK, rbScaleProfitVK, rbScaleProfitEK };
			for (int k = 0; k < bases.Length; k++)
			{
				if (bases[k].Checked)
					nCalcBase = k;
			}
			sPreset = cbPreset.Enabled ? cbPreset.Text : sPreset;
			bRetro = cbRetro.Enabled && cbRetro.Checked;
			bPriceAdjustPercent = cbPriceAdjustPercent.Checked;
			bUsePriceRules = cbPriceRules.Checked;
			bCondShippingCharge = cbCondShippingCharge.Checked;
			bLoadInFolder = cbLoadInFolder.Checked;
			sZielordner = cbZielordner.Text.Trim();
			// Example: typing "Neu" when no such folder is listed gives bNewFolder true.
			// bPreemptyFolder is then forced to false, since a new folder has nothing to empty.
			bNewFolder = bLoadInFolder && !cbZielordner.Items.Contains(sZielordner);
			bPreemptyFolder = bLoadInFolder && !bNewFolder && cbPreemptyFolder.Checked;
			nOverwriteMode = rbTotalOverwrite.Checked ? 2 : (rbImportOverwrite.Checked ? 1 : 0);
			bOutputFile = cbOutputFile.Checked;
			sOutputPath = tbOutput.Text.Trim();
			// Setting OK closes the modal dialog, and the caller then reads the fields.
			DialogResult = DialogResult.OK;
		}

		#region Schaltflächen zeichnen
		/// <summary>
		/// Zeichnet alle Schaltflächen nach dem darunterliegendem Hintergrund (WYSIWYG)...
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button b = (System.Windows.Forms.Button)sender;
			Graphics g = e.Graphics;
			bool isover = (buttonMouseOver == b);
			// Disabled buttons get grey text.
			Brush strich = new SolidBrush(b.Enabled ? Color.Black : Monochrome(128));
			Brush fullbrush1 = isover ? new SolidBrush(Color.FromArgb(194, 224, 255)) : new SolidBrush(Color.White);
			Pen stift = (!isover && !b.Focused) ? new Pen(Monochrome(128)) : new Pen(Color.FromArgb(0, 148, 255));

			g.Clear(b.Parent.BackColor);
			Rectangle r = b.ClientRectangle;
			r.X = r.X + 1;
			r.Y = r.Y + 1;
			r.Width = r.Width - 3;
			r.Height = r.Height - 3;
			SizeF stringgroesse = g.MeasureString(b.Text.Replace("&", ""), b.Font);
			float pos_x = (float)(((float)(r.Width - stringgroesse.Width) / 2) + 2);
			float pos_y = (float)(((float)(r.Height - stringgroesse.Height) / 2) + 2);
			int mrrr_max = 3;

			// The eight corners run around the rectangle with each corner cut by mrrr_max pixels,
			// forming the octagon outline.
			Point[] pol_zeichen = new Point[8];
			pol_zeichen[0] = new Point(r.X, r.Y + mrrr_max);
			pol_zeichen[1] = new Point(r.X, r.Y + r.Height - mrrr_max);
			pol_zeichen[2] = new Point(r.X + mrrr_max, r.Y + r.Height);
			pol_zeichen[3] = new Point(r.X + r.Width - mrrr_max, r.Y + r.Height);
			pol_zeichen[4] = new Point(r.X + r.Width, r.Y + r.Height - mrrr_max);
			pol_zeichen[5] = new Point(r.X + r.Width, r.Y + mrrr_max);
			pol_zeichen[6] = new Point(r.X + r.Width - mrrr_max, r.Y + 0);
			pol_zeichen[7] = new Point(r.X + mrrr_max, r.Y);
			g.FillPolygon(fullbrush1, pol_zeichen);
			g.DrawPolygon(stift, pol_zeichen);

			if (b.Focused)
			{
				r.X = r.X + 2;
				r.Y = r.Y + 2;
				r.Width = r.Width - 3;
				r.Height = r.Height - 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}
			// All ampersands are removed before drawing, so "&Datei..." is drawn as "Datei..."
			// with no underlined letter.
			g.DrawString(b.Text.Replace("&", ""), b.Font, strich, pos_x, pos_y);
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			// button_Paint compares each button with this one to choose the hover colours.
			buttonMouseOver = (System.Windows.Forms.Button)sender;
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			buttonMouseOver = null;
		}

		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}
		#endregion
	}
}
