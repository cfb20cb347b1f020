using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace EvtaVel
{
    public partial class PriceRules : Form
    {
        public bool bUncondPriceRules;
        public bool bPrintLandscape;
        public bool bToolTips;

        Bitmap memoryImage;

        Color colInputBack;

        int printPage;
        int printFromPage;
        int printToPage;
        int printCopies;
        int printCopyCount;

        int printDS;
        int printToDS;

        int linesPerPage;

        bool bFirstPrintPage;
        bool bPrintBlack;
        bool bEditError;

        bool bHelpRequest;

        public PriceRules()
        {
            bool bTransfomed = false;

            try
            {
                InitializeComponent();

                if (this.CreateGraphics().DpiX == 120)
                {
                    splitContainer1.SplitterDistance = 346;
                    ColumnThreshold.Width = 150;
                    ColumnRound.Width = 110;
                    ColumnRoundUpLimit.Width = 122;
                    ColumnCorrection.Width = 110;

                    bTransfomed = true;
                }
                else
                {
                    splitContainer1.SplitterDistance = 282;
                    ColumnThreshold.Width = 110;
                    ColumnRound.Width = 80;
                    ColumnRoundUpLimit.Width = 90;
                    ColumnCorrection.Width = 80;

                    bTransfomed = true;
                }
            }
            finally
            {
                if (!bTransfomed)
                    Dispose();
            }
        }
        
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
                base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceRules));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemInsertRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPrint = new System.Windows.Forms.Button();
            this.cbUncondPriceRules = new System.Windows.Forms.CheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ColumnThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRound = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnRoundUpLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCorrection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Schwellenpreisregeln.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(360, 54);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "A&bbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Schließt dieses Fenster ohne Ihre\r\nEingaben zu speichern");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new System.EventHandler(button_MouseLeave);
            this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
            this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonCancel.MouseEnter += new System.EventHandler(button_MouseEnter);
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "Schwellenpreisregeln.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(279, 54);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Speichert alle Eingaben und\r\nschließt dieses Fenster");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.MouseLeave += new System.EventHandler(button_MouseLeave);
            this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
            this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseEnter += new System.EventHandler(button_MouseEnter);
            // 
            // buttonClear
            // 
            this.buttonClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonClear, "Schwellenpreisregeln.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonClear, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonClear.Location = new System.Drawing.Point(15, 54);
            this.buttonClear.Name = "buttonClear";
            this.helpProvider1.SetShowHelp(this.buttonClear, true);
            this.buttonClear.Size = new System.Drawing.Size(124, 23);
            this.buttonClear.TabIndex = 2;
            this.buttonClear.Text = "&alle Einträge löschen";
            this.toolTip1.SetToolTip(this.buttonClear, "Löscht alle Tabelleneinträge");
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.MouseLeave += new System.EventHandler(button_MouseLeave);
            this.buttonClear.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
            this.buttonClear.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            this.buttonClear.MouseEnter += new System.EventHandler(button_MouseEnter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnThreshold,
            this.ColumnRound,
            this.ColumnRoundUpLimit,
            this.ColumnCorrection});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.helpProvider1.SetHelpKeyword(this.dataGridView1, "Schwellenpreisregeln.html");
            this.helpProvider1.SetHelpNavigator(this.dataGridView1, System.Windows.Forms.HelpNavigator.Topic);
            this.dataGridView1.Location = new System.Drawing.Point(15, 15);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.helpProvider1.SetShowHelp(this.dataGridView1, true);
            this.dataGridView1.Size = new System.Drawing.Size(420, 263);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseLeave);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseEnter);
            this.dataGridView1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemDeleteRow,
            this.toolStripItemInsertRow,
            this.toolStripItemSort});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(269, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripItemDeleteRow
            // 
            this.toolStripItemDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDeleteRow.Image")));
            this.toolStripItemDeleteRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDeleteRow.Name = "toolStripItemDeleteRow";
            this.toolStripItemDeleteRow.Size = new System.Drawing.Size(268, 22);
            this.toolStripItemDeleteRow.Text = "Markierte Zeile löschen";
            this.toolStripItemDeleteRow.MouseLeave += new System.EventHandler(this.contextMenuStrip1Item_MouseLeave);
            this.toolStripItemDeleteRow.MouseEnter += new System.EventHandler(this.contextMenuStrip1Item_MouseEnter);
            this.toolStripItemDeleteRow.Click += new System.EventHandler(this.toolStripItemDeleteRow_Click);
            // 
            // toolStripItemInsertRow
            // 
            this.toolStripItemInsertRow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemInsertRow.Image")));
            this.toolStripItemInsertRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemInsertRow.Name = "toolStripItemInsertRow";
            this.toolStripItemInsertRow.Size = new System.Drawing.Size(268, 22);
            this.toolStripItemInsertRow.Text = "Zeile an markierter Position einfügen";
            this.toolStripItemInsertRow.MouseLeave += new System.EventHandler(this.contextMenuStrip1Item_MouseLeave);
            this.toolStripItemInsertRow.MouseEnter += new System.EventHandler(this.contextMenuStrip1Item_MouseEnter);
            this.toolStripItemInsertRow.Click += new System.EventHandler(this.toolStripItemInsertRow_Click);
            // 
            // toolStripItemSort
            // 
            this.toolStripItemSort.AutoToolTip = true;
            this.toolStripItemSort.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemSort.Image")));
            this.toolStripItemSort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemSort.Name = "toolStripItemSort";
            this.toolStripItemSort.Size = new System.Drawing.Size(268, 22);
            this.toolStripItemSort.Text = "Sortieren nach \"Verkaufspreis bis\"";
            this.toolStripItemSort.ToolTipText = "Sortiert zur besseren Übersicht, die Reihenfolge\r\nder Einträge ist für die Anwend" +
                "ung irrelevant";
            this.toolStripItemSort.MouseLeave += new System.EventHandler(this.contextMenuStrip1Item_MouseLeave);
            this.toolStripItemSort.MouseEnter += new System.EventHandler(this.contextMenuStrip1Item_MouseEnter);
            this.toolStripItemSort.Click += new System.EventHandler(this.toolStripItemSort_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonPrint, "Schwellenpreisregeln.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonPrint, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonPrint.Location = new System.Drawing.Point(145, 54);
            this.buttonPrint.Name = "buttonPrint";
            this.helpProvider1.SetShowHelp(this.buttonPrint, true);
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = "&Drucken...";
            this.toolTip1.SetToolTip(this.buttonPrint, "Druckt die Schwellenpreisregeln");
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.MouseLeave += new System.EventHandler(button_MouseLeave);
            this.buttonPrint.Paint += new System.Windows.Forms.PaintEventHandler(button_Paint);
            this.buttonPrint.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            this.buttonPrint.MouseEnter += new System.EventHandler(button_MouseEnter);
            // 
            // cbUncondPriceRules
            // 
            this.cbUncondPriceRules.AutoSize = true;
            this.cbUncondPriceRules.BackColor = System.Drawing.Color.Transparent;
            this.cbUncondPriceRules.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbUncondPriceRules.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbUncondPriceRules, "Schwellenpreisregeln.html#Option");
            this.helpProvider1.SetHelpNavigator(this.cbUncondPriceRules, System.Windows.Forms.HelpNavigator.Topic);
            this.cbUncondPriceRules.Location = new System.Drawing.Point(15, 12);
            this.cbUncondPriceRules.Name = "cbUncondPriceRules";
            this.helpProvider1.SetShowHelp(this.cbUncondPriceRules, true);
            this.cbUncondPriceRules.Size = new System.Drawing.Size(417, 30);
            this.cbUncondPriceRules.TabIndex = 0;
            this.cbUncondPriceRules.Text = "&Regel auch anwenden, wenn nach Kalkulation mit einer nach Verkaufspreis gestaf-" +
                "\r\nfelten Vorgabe der ermittelte Schwellenpreis in einem anderen Staffelbereich lie" +
                "gt";
            this.toolTip1.SetToolTip(this.cbUncondPriceRules, "Zur Vermeidung eines Übertritts in einen anderen\r\nStaffelbereich (siehe auch das B" +
                    "eispiel 3 unter Hilfe)");
            this.cbUncondPriceRules.UseVisualStyleBackColor = false;
            this.cbUncondPriceRules.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.helpProvider1.SetHelpKeyword(this.splitContainer1, "Schwellenpreisregeln.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel1, "Schwellenpreisregeln.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel1, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 0);
            this.helpProvider1.SetShowHelp(this.splitContainer1.Panel1, true);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cbUncondPriceRules);
            this.splitContainer1.Panel2.Controls.Add(this.buttonClear);
            this.splitContainer1.Panel2.Controls.Add(this.buttonOK);
            this.splitContainer1.Panel2.Controls.Add(this.buttonPrint);
            this.splitContainer1.Panel2.Controls.Add(this.buttonCancel);
            this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel2, "Schwellenpreisregeln.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
            this.helpProvider1.SetShowHelp(this.splitContainer1, true);
            this.splitContainer1.Size = new System.Drawing.Size(450, 372);
            this.splitContainer1.SplitterDistance = 278;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // ColumnThreshold
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnThreshold.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnThreshold.HeaderText = "Verkaufspreis bis";
            this.ColumnThreshold.Name = "ColumnThreshold";
            this.ColumnThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnThreshold.ToolTipText = "Geben Sie in dieser Spalte den Preis an, bis zu dem die\r\njeweilige Definition fü" +
                "r die Schwellenpreisbildung gelten soll\r\n(ausgehend vom Preis in der jeweils vo" +
                "rangehenden Zeile). ";
            this.ColumnThreshold.Width = 110;
            // 
            // ColumnRound
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnRound.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnRound.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColumnRound.DisplayStyleForCurrentCellOnly = true;
            this.ColumnRound.HeaderText = "Rundung";
            this.ColumnRound.Items.AddRange(new object[] {
            "0,01",
            "0,1",
            "1",
            "10",
            "100",
            "1000",
            "10000"});
            this.ColumnRound.Name = "ColumnRound";
            this.ColumnRound.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnRound.ToolTipText = resources.GetString("ColumnRound.ToolTipText");
            this.ColumnRound.Width = 80;
            // 
            // ColumnRoundUpLimit
            // 
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnRoundUpLimit.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnRoundUpLimit.HeaderText = "Aufrunden ab";
            this.ColumnRoundUpLimit.Name = "ColumnRoundUpLimit";
            this.ColumnRoundUpLimit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnRoundUpLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnRoundUpLimit.ToolTipText = "Bestimmt, ob auf- oder abgerundet wird: Wäre die Rundungsdifferenz beim";
            this.ColumnRoundUpLimit.Width = 90;
            // 
            // ColumnCorrection
            // 
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnCorrection.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnCorrection.HeaderText = "Korrektur";
            this.ColumnCorrection.Name = "ColumnCorrection";
            this.ColumnCorrection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnCorrection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCorrection.ToolTipText = "Dieser Wert wird vom gerundeten Preis abgezogen,\r\num den entsprechenden Schwellen" +
                "preis zu erhalten.";
            this.ColumnCorrection.Width = 80;
            // 
            // PriceRules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(450, 372);
            this.Controls.Add(this.splitContainer1);
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "Schwellenpreisregeln.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(466, 2000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(466, 209);
            this.Name = "PriceRules";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schwellenpreisregel";
            this.Load += new System.EventHandler(this.ThresholdPriceRules_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.PriceRules_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PriceRules_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.CheckBox cbUncondPriceRules;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonMouseOver;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemDeleteRow;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemInsertRow;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemSort;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnThreshold;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnRound;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRoundUpLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCorrection;

        private bool bItemHelpFlag;

    }
}
