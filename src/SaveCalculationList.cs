/*
 * Lets the user pick a folder of offers, a filter and an ordered list of fields for a csv export,
 * and hands these choices back to the owner, which writes the file. The owner fills the public
 * fields before showing the window, and Load copies them into the controls. The filter handlers
 * write each change straight back into the nFilter and dFilterLimit fields, but folder, fields and
 * checkboxes are only copied back when the user exports. Fields are chosen in a modeless
 * FieldSelect window, which reports through CloseFieldSelectDlg. Export, Close and an outside
 * close all end in Finish, which hides the window, sets DialogResult and calls myEvent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Export der Kalkulationsliste: Ordner, Filter und Felder wählen, dann die gefilterten Angebote
	/// des Ordners mit den gewählten Feldern in eine csv-Datei schreiben. The window is modeless;
	/// it tells its owner through myEvent (DialogResult OK = export to sOutputPath, anything else =
	/// closed), the owner writes the file.
	/// </summary>
	public class SaveCalculationList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.Panel panelFolder;
		private System.Windows.Forms.ComboBox cbAngebotsordner;
		private System.Windows.Forms.Label lbCount;
		private System.Windows.Forms.Panel panelFilter;
		private System.Windows.Forms.Label lbFilter1;
		private System.Windows.Forms.ComboBox cbFilter;
		private System.Windows.Forms.ComboBox cbFilterOp;
		private System.Windows.Forms.ComboBox cbFilterCalcBase;
		private System.Windows.Forms.ComboBox cbVersandkostenprofil;
		private System.Windows.Forms.ComboBox cbAmazonWeightRange;
		private System.Windows.Forms.TextBox tbFilterLimit1;
		private System.Windows.Forms.TextBox tbFilterLimit2;
		private System.Windows.Forms.Label lbFilter2;
		private System.Windows.Forms.Label lbFilter3;
		private System.Windows.Forms.Label labelFields;
		private System.Windows.Forms.ListBox listBoxFields;
		private System.Windows.Forms.Button buttonFields;
		private System.Windows.Forms.CheckBox cbAddCsvHeader;
		private System.Windows.Forms.CheckBox cbExportDimension;
		private System.Windows.Forms.Label lbDelimiter;
		private System.Windows.Forms.Button buttonExport;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Called from Finish once the window is hidden. DialogResult then reads OK for export,
		/// Cancel for the Close button and Abort for a close by any other way.
		/// </summary>
		public EventHandler myEvent;
		/// <summary>
		/// Read in Load and written back in Finish, so the owner can reopen the window at the same
		/// place; StartPosition is Manual.
		/// </summary>
		public Point CalcExportDlgLocation;

		public string[] Angebotsordner;
		/// <summary>
		/// Index-parallel to Angebotsordner, as are dsErlösVorgabe and dsRenditeVorgabe; all three
		/// are read with the index that Array.IndexOf finds in Angebotsordner.
		/// </summary>
		public int[] dsCount;
		public string sAngebotsordner;
		public string sOutputPath;
		/// <summary>
		/// Field numbers from 1 to fieldNames.Length, read in order up to the first value outside
		/// that range. On export it is set to the fieldAssign array itself, not to a copy.
		/// </summary>
		public int[] exportFieldAssign;
		public string[] CSVcolName;
		/// <summary>
		/// Only shown here. ':' reads Doppelpunkt, '\t' reads Tabulator, and any other value is
		/// labelled Semikolon.
		/// </summary>
		public sbyte csvFieldDelimiter;
		public bool bAddCsvHeader;
		public bool bExportDimension;
		public bool bErlösVorgabe;
		public bool bRenditeVorgabe;
		public bool bUseMasterCalc;
		public bool[] dsErlösVorgabe;
		public bool[] dsRenditeVorgabe;
		public bool bPremiumVersion;

		/// <summary>
		/// Index into cbFilter: 0 means no filter, 1 to 14 compare with limits, 15 to 17 pick from
		/// a list, and 18 and 19 need no input. nFilterOp indexes cbFilterOp, where 6 ("zwischen")
		/// uses both limits.
		/// </summary>
		public int nFilterMode;
		public int nFilterOp;
		public int nFilterCalcBase;
		public int nFilterProfile;
		public int nFilterAmazonWeightRange;
		public decimal dFilterLimit1;
		public decimal dFilterLimit2;
		public string[] ProfileItems;
		public string[] AmazonWeightRangeItems;
		public string[] AmazonMCFWeightRangeItems;

		/// <summary>
		/// Labels used in fieldNames, in the cbFilterCalcBase items and in the folder line. The
		/// constructor sets defaults, and the owner may overwrite them before Load.
		/// </summary>
		public string sReplaceEinstellpreis;
		public string sReplaceVerkaufserlös;
		public string sReplaceUmsatzrendite;
		public string sReplaceSonstigeKosten;
		public string sReplaceSonderertrag;
		public string sReplaceBreakEven;
		public string sReplaceNotiz;

		public bool bEnableAmazon;
		public bool bColorUp;
		public bool bSortList;
		public bool bToolTips;

		// the field choice of this window; exportFieldAssign is only replaced on export
		int[] fieldAssign;
		/// <summary>
		/// Built in Load; position i holds the name of field number i+1.
		/// </summary>
		string[] fieldNames;
		FieldSelect fieldDlg;
		Point FieldSelectDlgLocation = new Point(-1000, -1000);
		/// <summary>
		/// Set by Finish, so the FormClosing that Finish's own Close raises does not run Finish a
		/// second time.
		/// </summary>
		bool bClosing;

		public SaveCalculationList()
		{
			InitializeComponent();

			sReplaceEinstellpreis   = "Einstellpreis";
			sReplaceVerkaufserlös   = "Verkaufserlös";
			sReplaceUmsatzrendite   = "Umsatzrendite";
			sReplaceSonstigeKosten  = "Sonstige Kosten";
			sReplaceSonderertrag    = "Sonderertrag";
			sReplaceBreakEven       = "Break Even";
			sReplaceNotiz           = "Notiz";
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

		#region Windows Form Designer generated code
		/// <summary>
		/// cbFilterCalcBase and cbFilterOp share a place, and so do cbVersandkostenprofil,
		/// cbAmazonWeightRange and tbFilterLimit1; cbFilter_SelectedIndexChanged shows one of each
		/// group.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveCalculationList));
			this.labelFolder = new System.Windows.Forms.Label();
			this.panelFolder = new System.Windows.Forms.Panel();
			this.cbAngebotsordner = new System.Windows.Forms.ComboBox();
			this.lbCount = new System.Windows.Forms.Label();
			this.panelFilter = new System.Windows.Forms.Panel();
			this.lbFilter1 = new System.Windows.Forms.Label();
			this.cbFilter = new System.Windows.Forms.ComboBox();
			this.cbFilterOp = new System.Windows.Forms.ComboBox();
			this.cbFilterCalcBase = new System.Windows.Forms.ComboBox();
			this.cbVersandkostenprofil = new System.Windows.Forms.ComboBox();
			this.cbAmazonWeightRange = new System.Windows.Forms.ComboBox();
			this.tbFilterLimit1 = new System.Windows.Forms.TextBox();
			this.tbFilterLimit2 = new System.Windows.Forms.TextBox();
			this.lbFilter2 = new System.Windows.Forms.Label();
			this.lbFilter3 = new System.Windows.Forms.Label();
			this.labelFields = new System.Windows.Forms.Label();
			this.listBoxFields = new System.Windows.Forms.ListBox();
			this.buttonFields = new System.Windows.Forms.Button();
			this.cbAddCsvHeader = new System.Windows.Forms.CheckBox();
			this.cbExportDimension = new System.Windows.Forms.CheckBox();
			this.lbDelimiter = new System.Windows.Forms.Label();
			this.buttonExport = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panelFolder.SuspendLayout();
			this.panelFilter.SuspendLayout();
			this.SuspendLayout();
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// labelFolder
			// 
			this.labelFolder.AutoSize = true;
			this.labelFolder.Location = new System.Drawing.Point(20, 14);
			this.labelFolder.Name = "labelFolder";
			this.labelFolder.TabIndex = 0;
			this.labelFolder.Text = "&Angebotsordner:";
			this.toolTip1.SetToolTip(this.labelFolder, "Wählen Sie den Ordner, dessen Angebote exportiert werden");
			// 
			// cbAngebotsordner
			// 
			this.cbAngebotsordner.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbAngebotsordner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAngebotsordner.FormattingEnabled = true;
			this.cbAngebotsordner.Location = new System.Drawing.Point(-1, -1);
			this.cbAngebotsordner.Name = "cbAngebotsordner";
			this.cbAngebotsordner.Size = new System.Drawing.Size(382, 21);
			this.cbAngebotsordner.TabIndex = 1;
			this.toolTip1.SetToolTip(this.cbAngebotsordner, "Wählen Sie den Ordner, dessen Angebote exportiert werden");
			this.cbAngebotsordner.SelectedIndexChanged += new System.EventHandler(this.cbAngebotsordner_SelectedIndexChanged);
			// 
			// panelFolder
			// 
			this.panelFolder.BackColor = System.Drawing.Color.White;
			this.panelFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFolder.Controls.Add(this.cbAngebotsordner);
			this.panelFolder.Location = new System.Drawing.Point(20, 32);
			this.panelFolder.Name = "panelFolder";
			this.panelFolder.Size = new System.Drawing.Size(382, 21);
			this.panelFolder.TabIndex = 1;
			// 
			// lbCount
			// 
			this.lbCount.Location = new System.Drawing.Point(20, 58);
			this.lbCount.Name = "lbCount";
			this.lbCount.Size = new System.Drawing.Size(382, 30);
			this.lbCount.TabIndex = 2;
			// 
			// lbFilter1
			// 
			this.lbFilter1.AutoSize = true;
			this.lbFilter1.BackColor = System.Drawing.Color.Transparent;
			this.lbFilter1.Location = new System.Drawing.Point(6, 9);
			this.lbFilter1.Name = "lbFilter1";
			this.lbFilter1.Text = "&Filter:";
			// 
			// cbFilter
			// 
			this.cbFilter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilter.FormattingEnabled = true;
			this.cbFilter.Items.AddRange(new object[] {
			"kein Filter",
			"Einstellpreis",
			"Break Even",
			"Käufer-Versandkosten",
			"Sonderertrag",
			"Einkaufskosten",
			"Gewicht",
			"Amazon Lagergebühr",
			"Versandkosten",
			"Verpackungskosten",
			"Sonstige Kosten",
			"Verkaufsgebühren",
			"Verkaufserlös",
			"Umsatzrendite",
			"eBay Anzeigentarif",
			"Vorgabe",
			"Versandkostenprofil",
			"Amazon Gewichtsbereich",
			"alle mit Notiz",
			"alle mit Fehlermeldung"});
			this.cbFilter.Location = new System.Drawing.Point(50, 6);
			this.cbFilter.Name = "cbFilter";
			this.cbFilter.Size = new System.Drawing.Size(146, 21);
			this.cbFilter.TabIndex = 3;
			this.toolTip1.SetToolTip(this.cbFilter, "Wählen Sie ein Filterkriterium für den Export");
			this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
			// 
			// cbFilterOp
			// 
			this.cbFilterOp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbFilterOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilterOp.FormattingEnabled = true;
			this.cbFilterOp.Items.AddRange(new object[] {
			"ist gleich",
			"ist nicht gleich",
			"größer als",
			"größer oder gleich",
			"kleiner als",
			"kleiner oder gleich",
			"zwischen"});
			this.cbFilterOp.Location = new System.Drawing.Point(202, 6);
			this.cbFilterOp.Name = "cbFilterOp";
			this.cbFilterOp.Size = new System.Drawing.Size(110, 21);
			this.cbFilterOp.TabIndex = 4;
			this.toolTip1.SetToolTip(this.cbFilterOp, "Wählen Sie ein Filterkriterium für den Export");
			this.cbFilterOp.SelectedIndexChanged += new System.EventHandler(this.cbFilterOp_SelectedIndexChanged);
			// 
			// cbFilterCalcBase
			// 
			this.cbFilterCalcBase.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbFilterCalcBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilterCalcBase.FormattingEnabled = true;
			this.cbFilterCalcBase.Items.AddRange(new object[] {
			"Einstellpreis",
			"Verkaufserlös",
			"Umsatzrendite",
			"retrograd"});
			this.cbFilterCalcBase.Location = new System.Drawing.Point(202, 6);
			this.cbFilterCalcBase.Name = "cbFilterCalcBase";
			this.cbFilterCalcBase.Size = new System.Drawing.Size(140, 21);
			this.cbFilterCalcBase.TabIndex = 4;
			this.cbFilterCalcBase.SelectedIndexChanged += new System.EventHandler(this.cbFilterCalcBase_SelectedIndexChanged);
			// 
			// cbVersandkostenprofil
			// 
			this.cbVersandkostenprofil.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbVersandkostenprofil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVersandkostenprofil.FormattingEnabled = true;
			this.cbVersandkostenprofil.Location = new System.Drawing.Point(50, 34);
			this.cbVersandkostenprofil.Name = "cbVersandkostenprofil";
			this.cbVersandkostenprofil.Size = new System.Drawing.Size(233, 21);
			this.cbVersandkostenprofil.TabIndex = 5;
			this.cbVersandkostenprofil.SelectedIndexChanged += new System.EventHandler(this.cbVersandkostenprofil_SelectedIndexChanged);
			// 
			// cbAmazonWeightRange
			// 
			this.cbAmazonWeightRange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbAmazonWeightRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonWeightRange.FormattingEnabled = true;
			this.cbAmazonWeightRange.Location = new System.Drawing.Point(50, 34);
			this.cbAmazonWeightRange.Name = "cbAmazonWeightRange";
			this.cbAmazonWeightRange.Size = new System.Drawing.Size(233, 21);
			this.cbAmazonWeightRange.TabIndex = 5;
			this.cbAmazonWeightRange.SelectedIndexChanged += new System.EventHandler(this.cbAmazonWeightRange_SelectedIndexChanged);
			// 
			// tbFilterLimit1
			// 
			this.tbFilterLimit1.Location = new System.Drawing.Point(50, 34);
			this.tbFilterLimit1.Name = "tbFilterLimit1";
			this.tbFilterLimit1.Size = new System.Drawing.Size(70, 20);
			this.tbFilterLimit1.TabIndex = 5;
			this.tbFilterLimit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.tbFilterLimit1, "Filtergrenze");
			this.tbFilterLimit1.TextChanged += new System.EventHandler(this.tbFilterLimit1_TextChanged);
			this.tbFilterLimit1.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			// 
			// lbFilter2
			// 
			this.lbFilter2.AutoSize = true;
			this.lbFilter2.BackColor = System.Drawing.Color.Transparent;
			this.lbFilter2.Location = new System.Drawing.Point(124, 37);
			this.lbFilter2.Name = "lbFilter2";
			this.lbFilter2.Text = "€";
			// 
			// tbFilterLimit2
			// 
			this.tbFilterLimit2.Location = new System.Drawing.Point(156, 34);
			this.tbFilterLimit2.Name = "tbFilterLimit2";
			this.tbFilterLimit2.Size = new System.Drawing.Size(70, 20);
			this.tbFilterLimit2.TabIndex = 6;
			this.tbFilterLimit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.tbFilterLimit2, "Filtergrenze");
			this.tbFilterLimit2.TextChanged += new System.EventHandler(this.tbFilterLimit2_TextChanged);
			this.tbFilterLimit2.Leave += new System.EventHandler(this.tbFilterLimit2_Leave);
			// 
			// lbFilter3
			// 
			this.lbFilter3.AutoSize = true;
			this.lbFilter3.BackColor = System.Drawing.Color.Transparent;
			this.lbFilter3.Location = new System.Drawing.Point(230, 37);
			this.lbFilter3.Name = "lbFilter3";
			this.lbFilter3.Text = "€";
			// 
			// panelFilter
			// 
			this.panelFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFilter.Controls.Add(this.lbFilter1);
			this.panelFilter.Controls.Add(this.cbFilter);
			this.panelFilter.Controls.Add(this.cbFilterOp);
			this.panelFilter.Controls.Add(this.cbFilterCalcBase);
			this.panelFilter.Controls.Add(this.cbVersandkostenprofil);
			this.panelFilter.Controls.Add(this.cbAmazonWeightRange);
			this.panelFilter.Controls.Add(this.tbFilterLimit1);
			this.panelFilter.Controls.Add(this.lbFilter2);
			this.panelFilter.Controls.Add(this.tbFilterLimit2);
			this.panelFilter.Controls.Add(this.lbFilter3);
			this.panelFilter.Location = new System.Drawing.Point(20, 92);
			this.panelFilter.Name = "panelFilter";
			this.panelFilter.Size = new System.Drawing.Size(382, 64);
			this.panelFilter.TabIndex = 3;
			// 
			// labelFields
			// 
			this.labelFields.AutoSize = true;
			this.labelFields.Location = new System.Drawing.Point(20, 166);
			this.labelFields.Name = "labelFields";
			this.labelFields.Text = "Exportfelder:";
			// 
			// listBoxFields
			// 
			this.listBoxFields.FormattingEnabled = true;
			this.listBoxFields.Location = new System.Drawing.Point(20, 184);
			this.listBoxFields.Name = "listBoxFields";
			this.listBoxFields.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.listBoxFields.Size = new System.Drawing.Size(284, 108);
			this.listBoxFields.TabIndex = 7;
			this.toolTip1.SetToolTip(this.listBoxFields, "Diese Felder werden in dieser Reihenfolge exportiert");
			// 
			// buttonFields
			// 
			this.buttonFields.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonFields.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonFields.Location = new System.Drawing.Point(314, 184);
			this.buttonFields.Name = "buttonFields";
			this.buttonFields.Size = new System.Drawing.Size(88, 23);
			this.buttonFields.TabIndex = 8;
			this.buttonFields.Text = "F&elder...";
			this.toolTip1.SetToolTip(this.buttonFields, "Exportfelder und ihre Reihenfolge wählen");
			this.buttonFields.Click += new System.EventHandler(this.buttonFields_Click);
			this.buttonFields.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonFields.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonFields.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			// 
			// cbAddCsvHeader
			// 
			this.cbAddCsvHeader.AutoSize = true;
			this.cbAddCsvHeader.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbAddCsvHeader.Location = new System.Drawing.Point(20, 302);
			this.cbAddCsvHeader.Name = "cbAddCsvHeader";
			this.cbAddCsvHeader.TabIndex = 9;
			this.cbAddCsvHeader.Text = "&Kopfzeile mit Feldnamen";
			this.toolTip1.SetToolTip(this.cbAddCsvHeader, "Die erste Zeile der Exportdatei enthält die Feldnamen");
			// 
			// cbExportDimension
			// 
			this.cbExportDimension.AutoSize = true;
			this.cbExportDimension.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbExportDimension.Location = new System.Drawing.Point(200, 302);
			this.cbExportDimension.Name = "cbExportDimension";
			this.cbExportDimension.TabIndex = 10;
			this.cbExportDimension.Text = "&Maßeinheiten (€, %, g)";
			this.toolTip1.SetToolTip(this.cbExportDimension, "Werte mit Maßeinheit exportieren");
			// 
			// lbDelimiter
			// 
			this.lbDelimiter.Location = new System.Drawing.Point(20, 326);
			this.lbDelimiter.Name = "lbDelimiter";
			this.lbDelimiter.Size = new System.Drawing.Size(382, 17);
			// 
			// buttonExport
			// 
			this.buttonExport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonExport.Location = new System.Drawing.Point(234, 352);
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.Size = new System.Drawing.Size(80, 23);
			this.buttonExport.TabIndex = 11;
			this.buttonExport.Text = "E&xportieren...";
			this.toolTip1.SetToolTip(this.buttonExport, "Speicherziel wählen und die Kalkulationsliste exportieren");
			this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
			this.buttonExport.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonExport.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonExport.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			// 
			// buttonClose
			// 
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Location = new System.Drawing.Point(322, 352);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(80, 23);
			this.buttonClose.TabIndex = 12;
			this.buttonClose.Text = "S&chließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Fenster schließen, nichts exportieren");
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			// 
			// SaveCalculationList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(422, 388);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.panelFolder);
			this.Controls.Add(this.lbCount);
			this.Controls.Add(this.panelFilter);
			this.Controls.Add(this.labelFields);
			this.Controls.Add(this.listBoxFields);
			this.Controls.Add(this.buttonFields);
			this.Controls.Add(this.cbAddCsvHeader);
			this.Controls.Add(this.cbExportDimension);
			this.Controls.Add(this.lbDelimiter);
			this.Controls.Add(this.buttonExport);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "CSV_export.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveCalculationList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Kalkulationsliste exportieren (csv-Datei)";
			this.Load += new System.EventHandler(this.SaveCalculationList_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveCalculationList_FormClosing);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SaveCalculationList_HelpButtonClicked);
			this.panelFolder.ResumeLayout(false);
			this.panelFilter.ResumeLayout(false);
			this.panelFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void SaveCalculationList_Load(object sender, System.EventArgs e)
		{
			int i;

			Location = CalcExportDlgLocation;

			// folders, sorted like the other folder lists when bSortList is set
			cbAngebotsordner.Sorted = bSortList;
			// Sorted is set before the items are added, so the combo's order can differ from
			// Angebotsordner's; handlers therefore look folders up by text, not by index.
			for (i = 0; i < Angebotsordner.Length; i++)
			{
				cbAngebotsordner.Items.Add(Angebotsordner[i]);
			}
			// In a DropDownList, setting Text selects a matching item if one exists. Without a
			// match the index stays -1, and the first folder is taken instead. The selection runs
			// cbAngebotsordner_SelectedIndexChanged, which fills lbCount.
			cbAngebotsordner.Text = sAngebotsordner;
			if (cbAngebotsordner.SelectedIndex == -1 && cbAngebotsordner.Items.Count > 0)
			{
				cbAngebotsordner.SelectedIndex = 0;
			}

			// the filter, as the calculation list has it
			for (i = 0; i < ProfileItems.Length; i++)
			{
				cbVersandkostenprofil.Items.Add(ProfileItems[i]);
			}
			string[] weightRanges = bEnableAmazon ? AmazonWeightRangeItems : AmazonMCFWeightRangeItems;
			for (i = 0; i < weightRanges.Length; i++)
			{
				cbAmazonWeightRange.Items.Add(weightRanges[i]);
			}
			// Only items 0 to 2 get the owner's labels; "retrograd" stays as it is.
			cbFilterCalcBase.Items[0] = sReplaceEinstellpreis;
			cbFilterCalcBase.Items[1] = sReplaceVerkaufserlös;
			cbFilterCalcBase.Items[2] = sReplaceUmsatzrendite;
			cbFilterOp.SelectedIndex = nFilterOp;
			// Stored indices beyond the list leave the combo unselected, and its handler does not
			// run, so the field keeps its value.
			if (nFilterCalcBase < cbFilterCalcBase.Items.Count)
				cbFilterCalcBase.SelectedIndex = nFilterCalcBase;
			if (nFilterProfile < cbVersandkostenprofil.Items.Count)
				cbVersandkostenprofil.SelectedIndex = nFilterProfile;
			if (nFilterAmazonWeightRange < cbAmazonWeightRange.Items.Count)
				cbAmazonWeightRange.SelectedIndex = nFilterAmazonWeightRange;
			// cbFilter is set last, so its handler fixes visibility and unit labels for both the
			// final mode and the final op.
			cbFilter.SelectedIndex = nFilterMode;
			// cbFilter has no focus during Load, so its handler skips formatting; these calls put
			// the formatted stored limits into the boxes.
			tbFilterLimit1_Leave(sender, e);
			tbFilterLimit2_Leave(sender, e);

			// fields: the numbers of the calculation list's columns (FieldSelect), -1 ends the list
			fieldNames = new string[] { "Name", sReplaceEinstellpreis, sReplaceBreakEven, "Käufer-Versandkosten",
				sReplaceSonderertrag, "Einkaufskosten", "Versandkostenprofil", "Gewicht", "Amazon Gewichtsbereich",
				"Amazon Lagergebühr", "Versandkosten", "Verpackungskosten", sReplaceSonstigeKosten,
				sReplaceVerkaufserlös, sReplaceUmsatzrendite, "Vorgabe", sReplaceNotiz, "Verkaufsgebühren",
				"eBay Anzeigentarif" };
			fieldAssign = new int[fieldNames.Length];
			for (i = 0; i < fieldAssign.Length; i++)
			{
				fieldAssign[i] = -1;
			}
			// Stops at the first number outside 1 to 19. Example: {2, 1, 0} copies 2 and 1, so the
			// list shows sReplaceEinstellpreis, then Name, and slot 2 keeps -1.
			for (i = 0; exportFieldAssign != null && i < exportFieldAssign.Length && i < fieldAssign.Length; i++)
			{
				if (exportFieldAssign[i] < 1 || exportFieldAssign[i] > fieldNames.Length)
					break;
				fieldAssign[i] = exportFieldAssign[i];
			}
			ShowFields();

			cbAddCsvHeader.Checked = bAddCsvHeader;
			cbExportDimension.Checked = bExportDimension;
			string delim = (csvFieldDelimiter == ':') ? "Doppelpunkt" : ((csvFieldDelimiter == '\t') ? "Tabulator" : "Semikolon");
			lbDelimiter.Text = "Trennzeichen: " + delim + " (Einstellungen)";

			ColorUp(bColorUp);

			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		/// <summary>
		/// Lets the owner switch tooltips while the window is open, and passes the switch on to an
		/// open field window.
		/// </summary>
		public void EnableToolTips(bool tips)
		{
			toolTip1.Active = tips;
			if (fieldDlg != null)
			{
				fieldDlg.EnableToolTips(tips);
			}
		}

		private void ColorUp(bool colorup)
		{
			panelFilter.BackColor = colorup ? Color.FromArgb(255, 242, 196) : Color.Cornsilk;
		}

		/// <summary>
		/// Maps each 1-based number to fieldNames[n-1] and stops at the first -1. Export is enabled
		/// only with at least one field and a selected folder.
		/// </summary>
		private void ShowFields()
		{
			listBoxFields.Items.Clear();
			for (int i = 0; i < fieldAssign.Length; i++)
			{
				if (fieldAssign[i] == -1)
					break;
				listBoxFields.Items.Add(fieldNames[fieldAssign[i] - 1]);
			}
			buttonExport.Enabled = listBoxFields.Items.Count > 0 && cbAngebotsordner.SelectedIndex != -1;
		}

		private void cbAngebotsordner_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Array.IndexOf on the unsorted source array, because the combo may be sorted.
			int ndx = Array.IndexOf(Angebotsordner, cbAngebotsordner.Text);
			if (ndx == -1)
				return;

			// number of offers and calculation base of the folder (its first offer; the current
			// offer for the folder shown in the main window)
			string s = dsCount[ndx].ToString("n0") + (dsCount[ndx] == 1 ? " Angebot" : " Angebote");
			bool bRendite = dsRenditeVorgabe[ndx];
			bool bErlös = dsErlösVorgabe[ndx];
			if (cbAngebotsordner.Text == sAngebotsordner)
			{
				bRendite = bRenditeVorgabe;
				bErlös = bErlösVorgabe;
			}
			if (dsCount[ndx] > 0)
				s += ", Vorgabe: " + (bRendite ? sReplaceUmsatzrendite : (bErlös ? sReplaceVerkaufserlös : sReplaceEinstellpreis));
			// Only adds a hint to the label; nothing here limits the export.
			if (!bPremiumVersion && dsCount[ndx] > 10)
				s += "\nOhne Premium-Version werden höchstens 10 Angebote exportiert.";
			lbCount.Text = s;
			// A folder is now selected, so only the field list decides.
			buttonExport.Enabled = listBoxFields.Items.Count > 0;
		}

		private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			nFilterMode = cbFilter.SelectedIndex;
			// modes 1 to 14 compare a value with limits, 15 calculation base, 16 shipping
			// profile, 17 Amazon weight range
			bool bLimit = nFilterMode > 0 && nFilterMode <= 14;
			cbFilterOp.Visible = bLimit;
			tbFilterLimit1.Visible = bLimit;
			lbFilter2.Visible = bLimit;
			tbFilterLimit2.Visible = bLimit && nFilterOp == 6;
			lbFilter3.Visible = bLimit && nFilterOp == 6;
			cbFilterCalcBase.Visible = nFilterMode == 15;
			cbVersandkostenprofil.Visible = nFilterMode == 16;
			cbAmazonWeightRange.Visible = nFilterMode == 17;
			SetLimitText();
			// Focus means the user changed the mode, so the limits are reformatted for it: whole
			// grams for mode 6, two decimals otherwise.
			if (cbFilter.Focused)
			{
				tbFilterLimit1_Leave(sender, e);
				tbFilterLimit2_Leave(sender, e);
			}
		}

		private void cbFilterOp_SelectedIndexChanged(object sender, EventArgs e)
		{
			nFilterOp = cbFilterOp.SelectedIndex;
			tbFilterLimit2.Visible = nFilterMode > 0 && nFilterMode <= 14 && nFilterOp == 6;
			lbFilter3.Visible = tbFilterLimit2.Visible;
			SetLimitText();
		}

		private void SetLimitText()
		{
			// Mode 6 is Gewicht, and 13 and 14 are Umsatzrendite and eBay Anzeigentarif. Example:
			// mode 13 with op 6 gives "[a] und [b] %", and mode 6 with op 2 gives "[a] g".
			string dim = (nFilterMode == 13 || nFilterMode == 14) ? "%" : ((nFilterMode == 6) ? "g" : "€");
			lbFilter2.Text = (nFilterOp == 6) ? "und" : dim;
			lbFilter3.Text = dim;
		}

		private void cbFilterCalcBase_SelectedIndexChanged(object sender, EventArgs e)
		{
			nFilterCalcBase = cbFilterCalcBase.SelectedIndex;
		}

		private void cbVersandkostenprofil_SelectedIndexChanged(object sender, EventArgs e)
		{
			nFilterProfile = cbVersandkostenprofil.SelectedIndex;
		}

		private void cbAmazonWeightRange_SelectedIndexChanged(object sender, EventArgs e)
		{
			nFilterAmazonWeightRange = cbAmazonWeightRange.SelectedIndex;
		}

		/// <summary>
		/// Text that fails to parse, an empty box included, leaves the previous value. Leave then
		/// writes that value back, so bad input is undone.
		/// </summary>
		private void tbFilterLimit1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				dFilterLimit1 = Convert.ToDecimal(tbFilterLimit1.Text);
			}
			catch (Exception)
			{
			}
		}

		private void tbFilterLimit2_TextChanged(object sender, EventArgs e)
		{
			try
			{
				dFilterLimit2 = Convert.ToDecimal(tbFilterLimit2.Text);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Setting the text raises TextChanged again, which parses the formatted text back into the
		/// same field.
		/// </summary>
		private void tbFilterLimit1_Leave(object sender, EventArgs e)
		{
			tbFilterLimit1.Text = FilterLimitConvert(dFilterLimit1);
		}

		private void tbFilterLimit2_Leave(object sender, EventArgs e)
		{
			tbFilterLimit2.Text = FilterLimitConvert(dFilterLimit2);
		}

		/// <summary>
		/// The limit as the calculation list shows it: grams without decimals, else two decimals,
		/// without group separators so that the text parses again.
		/// </summary>
		private string FilterLimitConvert(decimal d)
		{
			if (nFilterMode == 6)
				return d.ToString("n0").Replace(".", "");
			// AwayFromZero: 2.345 becomes 2.35 and -2.345 becomes -2.35.
			d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
			return d.ToString("n2").Replace(".", "");
		}

		private void buttonFields_Click(object sender, EventArgs e)
		{
			int x, y;

			// Kept disabled until CloseFieldSelectDlg runs, so only one field window exists at a
			// time.
			buttonFields.Enabled = false;
			fieldDlg = new FieldSelect();
			// (-1000,-1000): not placed yet, centred over this window
			if (FieldSelectDlgLocation == new Point(-1000, -1000))
			{
				// Example: Left 100, Width 430 and a dialog width of 330 give x = 150. The place
				// is kept for later openings.
				x = Left + (Width - fieldDlg.Width) / 2;
				y = Top + (Height - fieldDlg.Height) / 2;
				FieldSelectDlgLocation = new Point(x, y);
			}
			fieldDlg.FieldSelectDlgLocation = FieldSelectDlgLocation;
			// A copy, so a cancelled field window leaves fieldAssign unchanged.
			fieldDlg.fieldAssignment = (int[])fieldAssign.Clone();
			fieldDlg.sReplaceEinstellpreis = sReplaceEinstellpreis;
			fieldDlg.sReplaceVerkaufserlös = sReplaceVerkaufserlös;
			fieldDlg.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
			fieldDlg.sReplaceSonstigeKosten = sReplaceSonstigeKosten;
			fieldDlg.sReplaceSonderertrag = sReplaceSonderertrag;
			fieldDlg.sReplaceBreakEven = sReplaceBreakEven;
			fieldDlg.sReplaceNotiz = sReplaceNotiz;
			fieldDlg.bToolTips = toolTip1.Active;
			fieldDlg.TopMost = TopMost;
			fieldDlg.myEvent = new EventHandler(CloseFieldSelectDlg);
			fieldDlg.Show(this);
		}

		/// <summary>
		/// Runs through the FieldSelect window's myEvent; FieldSelectDlgLocation keeps its position
		/// for the next opening.
		/// </summary>
		public void CloseFieldSelectDlg(object sender, System.EventArgs e)
		{
			FieldSelectDlgLocation = fieldDlg.FieldSelectDlgLocation;
			if (fieldDlg.DialogResult == DialogResult.OK)
			{
				fieldAssign = fieldDlg.fieldAssignment;
				ShowFields();
			}
			// FormClosing reports Abort after OK/Cancel have reported already
			if (fieldDlg.DialogResult != DialogResult.Abort)
			{
				// The callback is cleared first so that this Close does not call back in again.
				fieldDlg.myEvent = null;
				fieldDlg.Close();
			}
			fieldDlg = null;
			buttonFields.Enabled = true;
		}

		private void buttonExport_Click(object sender, EventArgs e)
		{
			// Formats both limits first, so the boxes show the values the export uses.
			tbFilterLimit1_Leave(sender, e);
			tbFilterLimit2_Leave(sender, e);
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Title = "Kalkulationsliste exportieren (csv-Datei)";
				dlg.Filter = "csv Dateien|*.csv";
				dlg.FileName = cbAngebotsordner.Text;
				// Cancelling the save dialog keeps the window open and changes no field.
				if (dlg.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				sOutputPath = dlg.FileName;
			}
			sAngebotsordner = cbAngebotsordner.Text;
			exportFieldAssign = fieldAssign;
			bAddCsvHeader = cbAddCsvHeader.Checked;
			bExportDimension = cbExportDimension.Checked;
			DialogResult = DialogResult.OK;
			Finish();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Finish();
		}

		/// <summary>
		/// bClosing is false when the close did not come from Finish (the title bar, for example).
		/// Finish then reports Abort and does not call Close again.
		/// </summary>
		private void SaveCalculationList_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!bClosing)
			{
				DialogResult = DialogResult.Abort;
				Finish();
			}
		}

		/// <summary>
		/// Keeps the position, closes the field choice and this window, then informs the owner.
		/// </summary>
		private void Finish()
		{
			// The result is saved and set again after Hide, so the myEvent receiver reads the
			// value the caller chose.
			DialogResult result = DialogResult;
			bClosing = true;
			CalcExportDlgLocation = Location;
			if (fieldDlg != null)
			{
				fieldDlg.myEvent = null;
				fieldDlg.Close();
				fieldDlg = null;
			}
			Hide();
			DialogResult = result;
			if (myEvent != null)
			{
				myEvent(this, null);
			}
			// The owner may have disposed the window in myEvent; with Abort the window is already
			// closing.
			if (!IsDisposed && result != DialogResult.Abort)
			{
				Close();
			}
		}

		private void SaveCalculationList_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "CSV_export.html");
			// Cancel stops the default help-cursor mode once the topic is open.
			e.Cancel = true;
		}

		/// <summary>
		/// Zeichnet alle Schaltflächen nach dem darunterliegendem Hintergrund (WYSIWYG)...
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button b = (System.Windows.Forms.Button)sender;
			Graphics g = e.Graphics;
			// A hovered button gets a light blue fill. A hovered or focused one gets a blue
			// border, and any other a grey one.
			bool isover = (buttonMouseOver == b);
			Brush fullbrush1 = new SolidBrush(isover ? Color.FromArgb(194, 224, 255) : Color.White);
			Pen stift = (!isover && !b.Focused) ? new Pen(Monochrome(128)) : new Pen(Color.FromArgb(0, 148, 255));
			Rectangle r;
			// Corner cut in pixels. Example: an 80×23 button gives r = (1,1,77,20) and the octagon
			// (1,4), (1,18), (4,21), (75,21), (78,18), (78,4), (75,1), (4,1).
			int mrrr_max = 3;

			// Clearing with the parent's colour makes the cut corners match the panel or form
			// behind them.
			g.Clear(b.Parent.BackColor);
			r = b.ClientRectangle;
			r.X = r.X + 1;
			r.Y = r.Y + 1;
			r.Width = r.Width - 3;
			r.Height = r.Height - 3;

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
				Rectangle f = new Rectangle(r.X + 2, r.Y + 2, r.Width - 3, r.Height - 3);
				ControlPaint.DrawFocusRectangle(g, f);
			}
			// the mnemonic is drawn underlined by the text renderer
			TextRenderer.DrawText(g, b.Text, b.Font, r, b.Enabled ? Color.Black : Monochrome(128),
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			fullbrush1.Dispose();
			stift.Dispose();
		}

		/// <summary>
		/// The stored button paints with the hover look, and Invalidate repaints it now.
		/// </summary>
		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			buttonMouseOver = (System.Windows.Forms.Button)sender;
			buttonMouseOver.Invalidate();
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			Button b = (System.Windows.Forms.Button)sender;
			buttonMouseOver = null;
			b.Invalidate();
		}

		/// <summary>
		/// Equal red, green and blue give a grey; 128 is mid grey.
		/// </summary>
		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}
	}
}
