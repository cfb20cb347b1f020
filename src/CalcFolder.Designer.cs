namespace EvtaVel
{
    partial class CalcFolder
    {
        private void InitializeComponent()
        {
            this.components                                = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle p1  = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p4  = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p5  = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p6  = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p7  = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p8  = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle p26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalcFolder));
			this.buttonPrint  = new System.Windows.Forms.Button();
            this.contextMenuStripTrap                      = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.buttonClose  = new System.Windows.Forms.Button();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.cbMarkInput                 = new System.Windows.Forms.CheckBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();

			this.ColumnAngebot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemName                           = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemEinstellpreis                  = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemBreakEven                      = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemKVK                            = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemSonderertrag                   = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemEinkaufskosten                 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemVersandart                     = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemGewicht                        = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemGewichtsbereich                = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemLagergebühr                    = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemVersandkosten                  = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemVerpackung                     = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemSonstigeKosten                 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemVerkaufsgebühren               = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemErlös                          = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemRendite                        = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemVorgabe                        = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemNotiz                          = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemAnzeigentarif                  = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3                         = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemShowAll                        = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCloseMenu                      = new System.Windows.Forms.ToolStripMenuItem();

			this.ColumnEinstellpreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnBreakEven = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnKäuferVersandkosten = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnSonderertrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnEinkaufskosten = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVersandart = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnGewicht = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAmazonGewichtsbereich = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAmazonLagergebühr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVersandkosten = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVerpackung = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnSonstigeKosten = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnErlös = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnRendite = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVorgabe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNotiz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVerkaufsgebühren = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAnzeigentarif = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenuClientWidth = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemAdjustWidth = new System.Windows.Forms.ToolStripMenuItem();
			this.labelNetto = new System.Windows.Forms.Label();
			this.tbSearchText = new System.Windows.Forms.TextBox();
            this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemUndo                           = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13                        = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemCut                            = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemCopy                           = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemPaste                          = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemDelete                         = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15                        = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemSelectAll                      = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonSearchFullName = new System.Windows.Forms.Button();
			this.buttonSearchNameStart = new System.Windows.Forms.Button();
			this.buttonSearchNameContains = new System.Windows.Forms.Button();
			this.buttonFields = new System.Windows.Forms.Button();
			this.cbShowDimension		   = new System.Windows.Forms.CheckBox();
			this.buttonExport = new System.Windows.Forms.Button();
			this.cbFilter = new System.Windows.Forms.ComboBox();
			this.tbFilterLimit1 = new System.Windows.Forms.TextBox();
            this.contextMenuStripFilterLimit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemUndo2                          = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1                         = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemCut2                           = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemCopy2                          = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemPasteDecimal                   = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemSelectAll2                     = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2                         = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemDelete2                        = new System.Windows.Forms.ToolStripMenuItem();
			this.cbFilterOp = new System.Windows.Forms.ComboBox();
			this.tbFilterLimit2 = new System.Windows.Forms.TextBox();
			this.lbFilter2 = new System.Windows.Forms.Label();
			this.lbFilter3 = new System.Windows.Forms.Label();
			this.lbFilter1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
            this.splitContainer2            = new System.Windows.Forms.SplitContainer();
			this.buttonShowColumn = new System.Windows.Forms.Button();
			this.panelSearch = new System.Windows.Forms.Panel();
			this.panelSearchText = new System.Windows.Forms.Panel();
			this.panelFilter = new System.Windows.Forms.Panel();
			this.panelFilterOp = new System.Windows.Forms.Panel();
			this.lbFilter4 = new System.Windows.Forms.Label();
			this.panelAmazonWeightRange = new System.Windows.Forms.Panel();
			this.cbAmazonWeightRange = new System.Windows.Forms.ComboBox();
			this.panelFilterLimit2 = new System.Windows.Forms.Panel();
			this.panelVersandkostenprofil = new System.Windows.Forms.Panel();
			this.cbVersandkostenprofil = new System.Windows.Forms.ComboBox();
			this.panelFilterLimit1 = new System.Windows.Forms.Panel();
			this.panelFilterCalcBase = new System.Windows.Forms.Panel();
			this.cbFilterCalcBase = new System.Windows.Forms.ComboBox();
			this.panelAnzeigefilter = new System.Windows.Forms.Panel();
			this.cbAutoAdjustColWidth = new System.Windows.Forms.CheckBox();
			this.panelNavi = new System.Windows.Forms.Panel();
			this.labelPosition = new System.Windows.Forms.Label();
			this.buttonRightmost = new System.Windows.Forms.Button();
			this.buttonRight = new System.Windows.Forms.Button();
			this.buttonLeft = new System.Windows.Forms.Button();
			this.buttonLeftmost = new System.Windows.Forms.Button();
            this.splitContainer1            = new System.Windows.Forms.SplitContainer();
			this.pbOverlay = new System.Windows.Forms.PictureBox();
			this.panelSearchMatch = new System.Windows.Forms.Panel();
			this.tbSearchMatch = new System.Windows.Forms.TextBox();
			this.pbGap = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.timer1				   = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.contextMenuStripTable.SuspendLayout();
			this.contextMenuClientWidth.SuspendLayout();
			this.contextMenuStripTextbox.SuspendLayout();
			this.contextMenuStripFilterLimit.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.panelSearchText.SuspendLayout();
			this.panelFilter.SuspendLayout();
			this.panelFilterOp.SuspendLayout();
			this.panelAmazonWeightRange.SuspendLayout();
			this.panelFilterLimit2.SuspendLayout();
			this.panelVersandkostenprofil.SuspendLayout();
			this.panelFilterLimit1.SuspendLayout();
			this.panelFilterCalcBase.SuspendLayout();
			this.panelAnzeigefilter.SuspendLayout();
			this.panelNavi.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOverlay)).BeginInit();
			this.panelSearchMatch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbGap)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonPrint
			// 
            this.buttonPrint.ContextMenuStrip               = this.contextMenuStripTrap;
            this.buttonPrint.Cursor                         = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.FlatStyle                      = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonPrint, "Kalkulationsliste.html#Print");
            this.helpProvider1.SetHelpNavigator(this.buttonPrint, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonPrint.Location  = new System.Drawing.Point(0, 97);
			this.buttonPrint.Name	   = "buttonPrint";
			this.helpProvider1.SetShowHelp(this.buttonPrint, true);
			this.buttonPrint.Size	   = new System.Drawing.Size(75, 23);
			this.buttonPrint.TabIndex  = 4;
			this.buttonPrint.Text	   = "&Drucken...";
            this.toolTip1.SetToolTip(this.buttonPrint, "Druckt die angezeigte Liste");
            this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonPrint.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			this.buttonPrint.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.buttonPrint.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            //
            // contextMenuStripTrap
            //
            this.contextMenuStripTrap.Name                 = "contextMenuStripTrap";
            this.contextMenuStripTrap.Size                 = new System.Drawing.Size(61, 4);
            //
            // buttonClose
            //
            this.buttonClose.ContextMenuStrip              = this.contextMenuStripTrap;
            this.buttonClose.Cursor                        = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.DialogResult                  = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.FlatStyle                     = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonClose, "Kalkulationsliste.html#Options");
            this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonClose.Location                      = new System.Drawing.Point(87, 97);
            this.buttonClose.Name                          = "buttonClose";
            this.helpProvider1.SetShowHelp(this.buttonClose, true);
            this.buttonClose.Size                          = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex                      = 5;
            this.buttonClose.Text                          = "&Schließen";
            this.toolTip1.SetToolTip(this.buttonClose, "Schließt die Kalkulationsliste");
            this.buttonClose.UseVisualStyleBackColor       = true;
            this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonClose.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
            this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            //
            // helpProvider1
            //
            this.helpProvider1.HelpNamespace               = ".\\\\EvtaVel.chm";
            //
            // cbMarkInput
            //
            this.cbMarkInput.AutoCheck                     = false;
            this.cbMarkInput.AutoSize                      = true;
            this.cbMarkInput.BackColor                     = System.Drawing.Color.Transparent;
            this.cbMarkInput.ContextMenuStrip              = this.contextMenuStripTrap;
            this.cbMarkInput.Cursor                        = System.Windows.Forms.Cursors.Hand;
            this.cbMarkInput.FlatStyle                     = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbMarkInput, "Kalkulationsliste.html#MarkPreset");
            this.helpProvider1.SetHelpNavigator(this.cbMarkInput, System.Windows.Forms.HelpNavigator.Topic);
            this.cbMarkInput.Location                      = new System.Drawing.Point(9, 37);
            this.cbMarkInput.Name                          = "cbMarkInput";
            this.helpProvider1.SetShowHelp(this.cbMarkInput, true);
            this.cbMarkInput.Size                          = new System.Drawing.Size(150, 17);
            this.cbMarkInput.TabIndex                      = 1;
            this.cbMarkInput.Text                          = "Kalkul.vorgaben markieren";
            this.toolTip1.SetToolTip(this.cbMarkInput, "Alle Vorgabewerte werden hellblau unterlegt\r\n(Verkaufserlös, Einstellpreis und/oder Umsatzrendite)");
            this.cbMarkInput.UseVisualStyleBackColor       = false;
			this.cbMarkInput.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.cbMarkInput.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.cbMarkInput.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.cbMarkInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbMarkInput_KeyPress);
			this.cbMarkInput.CheckedChanged += new System.EventHandler(this.cbMarkInput_CheckedChanged);
			this.cbMarkInput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbMarkInput_MouseUp);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows					  = false;
			this.dataGridView1.AllowUserToDeleteRows				  = false;
			this.dataGridView1.AllowUserToResizeRows				  = false;
			this.dataGridView1.BackgroundColor						  = System.Drawing.SystemColors.ControlLight;
			this.dataGridView1.BorderStyle							  = System.Windows.Forms.BorderStyle.Fixed3D;
			p1.Alignment											  = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			p1.BackColor											  = System.Drawing.SystemColors.Control;
			p1.Font													  = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			p1.ForeColor											  = System.Drawing.SystemColors.WindowText;
			p1.SelectionBackColor									  = System.Drawing.SystemColors.Highlight;
			p1.SelectionForeColor									  = System.Drawing.SystemColors.HighlightText;
			p1.WrapMode												  = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.ColumnHeadersDefaultCellStyle		  = p1;
			this.dataGridView1.ColumnHeadersHeightSizeMode			  = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView1.Columns.AddRange(
                this.ColumnAngebot
               ,this.ColumnEinstellpreis
               ,this.ColumnBreakEven
               ,this.ColumnKäuferVersandkosten
               ,this.ColumnSonderertrag
               ,this.ColumnEinkaufskosten
               ,this.ColumnVersandart
               ,this.ColumnGewicht
               ,this.ColumnAmazonGewichtsbereich
               ,this.ColumnAmazonLagergebühr
               ,this.ColumnVersandkosten
               ,this.ColumnVerpackung
               ,this.ColumnSonstigeKosten
               ,this.ColumnErlös
               ,this.ColumnRendite
               ,this.ColumnVorgabe
               ,this.ColumnNotiz
               ,this.ColumnVerkaufsgebühren
               ,this.ColumnAnzeigentarif
            );
			p4.Alignment											  = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			p4.BackColor											  = System.Drawing.SystemColors.Window;
			p4.Font													  = new System.Drawing.Font("Segoe UI", 9F);
			p4.ForeColor											  = System.Drawing.SystemColors.ControlText;
			p4.SelectionBackColor									  = System.Drawing.SystemColors.Highlight;
			p4.SelectionForeColor									  = System.Drawing.SystemColors.HighlightText;
			p4.WrapMode												  = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle						  = p4;
			this.dataGridView1.Dock									  = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.EditMode								  = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridView1.EnableHeadersVisualStyles			  = false;
			this.helpProvider1.SetHelpKeyword(this.dataGridView1, "Kalkulationsliste.html");
			this.helpProvider1.SetHelpNavigator(this.dataGridView1, System.Windows.Forms.HelpNavigator.Topic);
			this.dataGridView1.Location								  = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name									  = "dataGridView1";
			this.dataGridView1.ReadOnly								  = true;
			p5.Alignment											  = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			p5.BackColor											  = System.Drawing.SystemColors.Control;
			p5.Font													  = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			p5.ForeColor											  = System.Drawing.SystemColors.WindowText;
			p5.SelectionBackColor									  = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(220)))), ((int)(((byte)(244)))));
			p5.SelectionForeColor									  = System.Drawing.SystemColors.WindowText;
			p5.WrapMode												  = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.RowHeadersDefaultCellStyle			  = p5;
			this.dataGridView1.RowHeadersWidth                        = 50;
			this.dataGridView1.RowHeadersWidthSizeMode                = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			p8.WrapMode												  = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowsDefaultCellStyle					  = p8;
			this.dataGridView1.RowTemplate.Height					  = 34;
			this.dataGridView1.RowTemplate.Resizable				  = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.ScrollBars							  = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView1.SelectionMode						  = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.helpProvider1.SetShowHelp(this.dataGridView1, false);
			this.dataGridView1.Size = new System.Drawing.Size(884, 477);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.TabStop = false;

			this.dataGridView1.VirtualMode = true;
			this.dataGridView1.Scroll                      += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
			this.dataGridView1.MouseDown                   += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
			this.dataGridView1.CellValueNeeded             += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
			this.dataGridView1.ColumnDisplayIndexChanged   += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnDisplayIndexChanged);
			this.dataGridView1.Leave                       += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.dataGridView1.MouseUp                     += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseUp);
			this.dataGridView1.MouseLeave                  += new System.EventHandler(this.obj_MouseLeave);
			this.dataGridView1.HelpRequested               += new System.Windows.Forms.HelpEventHandler(this.obj_HelpRequested);
			this.dataGridView1.ColumnWidthChanged          += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
			this.dataGridView1.SelectionChanged            += new System.EventHandler(this.dataGridView1_SelectionChanged);
			// 
            // ColumnAngebot
            // 
            this.ColumnAngebot.ContextMenuStrip            = this.contextMenuStripTable;
            System.Windows.Forms.DataGridViewCellStyle p2  = new System.Windows.Forms.DataGridViewCellStyle();
            p2.Alignment                                   = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            p2.Font                                        = new System.Drawing.Font("Segoe UI", 9F);
            p2.WrapMode                                    = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAngebot.DefaultCellStyle            = p2;
            this.ColumnAngebot.HeaderText                  = "Name";
            this.ColumnAngebot.Name                        = "ColumnAngebot";
            this.ColumnAngebot.ReadOnly                    = true;
            this.ColumnAngebot.SortMode                    = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAngebot.Width                       = 45;
			// 
            // contextMenuStripTable
            // 
			this.helpProvider1.SetHelpKeyword(this.contextMenuStripTable, "Kalkulationsliste.html#SelectColumns");
			this.helpProvider1.SetHelpNavigator(this.contextMenuStripTable, System.Windows.Forms.HelpNavigator.Topic);
			this.contextMenuStripTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripItemName,
				this.toolStripItemEinstellpreis,
				this.toolStripItemBreakEven,
				this.toolStripItemKVK,
				this.toolStripItemSonderertrag,
				this.toolStripItemEinkaufskosten,
				this.toolStripItemVersandart,
				this.toolStripItemGewicht,
				this.toolStripItemGewichtsbereich,
				this.toolStripItemLagergebühr,
				this.toolStripItemVersandkosten,
				this.toolStripItemVerpackung,
				this.toolStripItemSonstigeKosten,
				this.toolStripItemVerkaufsgebühren,
				this.toolStripItemErlös,
				this.toolStripItemRendite,
				this.toolStripItemVorgabe,
				this.toolStripItemNotiz,
				this.toolStripItemAnzeigentarif,
				this.toolStripSeparator3,
				this.toolStripItemShowAll,
				this.toolStripItemCloseMenu});
            this.contextMenuStripTable.Name                = "contextMenuStripTable";
            this.helpProvider1.SetShowHelp(this.contextMenuStripTable, true);
            this.contextMenuStripTable.Size                = new System.Drawing.Size(213, 472);
            this.contextMenuStripTable.Opening            += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTable_Opening);
            this.contextMenuStripTable.Closing            += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStripTable_Closing);
			// 
            // toolStripItemName
            // 
            this.toolStripItemName.Checked                 = true;
            this.toolStripItemName.CheckState              = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemName.Name                    = "toolStripItemName";
            this.toolStripItemName.Size                    = new System.Drawing.Size(212, 22);
            this.toolStripItemName.Text                    = "Name";
            // 
            // toolStripItemEinstellpreis
            // 
            this.toolStripItemEinstellpreis.Checked        = true;
            this.toolStripItemEinstellpreis.CheckOnClick   = true;
            this.toolStripItemEinstellpreis.CheckState     = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemEinstellpreis.Name           = "toolStripItemEinstellpreis";
            this.toolStripItemEinstellpreis.Size           = new System.Drawing.Size(212, 22);
            this.toolStripItemEinstellpreis.Text           = "Einstellpreis";
            this.toolStripItemEinstellpreis.Click         += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemBreakEven
            // 
            this.toolStripItemBreakEven.Checked            = true;
            this.toolStripItemBreakEven.CheckOnClick       = true;
            this.toolStripItemBreakEven.CheckState         = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemBreakEven.Name               = "toolStripItemBreakEven";
            this.toolStripItemBreakEven.Size               = new System.Drawing.Size(212, 22);
            this.toolStripItemBreakEven.Text               = "Break Even";
            this.toolStripItemBreakEven.Click             += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemKVK
            // 
            this.toolStripItemKVK.CheckOnClick             = true;
            this.toolStripItemKVK.Name                     = "toolStripItemKVK";
            this.toolStripItemKVK.Size                     = new System.Drawing.Size(212, 22);
            this.toolStripItemKVK.Text                     = "Käufer-Versandkosten";
            this.toolStripItemKVK.Click                   += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemSonderertrag
            // 
            this.toolStripItemSonderertrag.CheckOnClick    = true;
            this.toolStripItemSonderertrag.Name            = "toolStripItemSonderertrag";
            this.toolStripItemSonderertrag.Size            = new System.Drawing.Size(212, 22);
            this.toolStripItemSonderertrag.Text            = "Sonderertrag";
            this.toolStripItemSonderertrag.Click          += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemEinkaufskosten
            // 
            this.toolStripItemEinkaufskosten.Checked       = true;
            this.toolStripItemEinkaufskosten.CheckOnClick  = true;
            this.toolStripItemEinkaufskosten.CheckState    = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemEinkaufskosten.Name          = "toolStripItemEinkaufskosten";
            this.toolStripItemEinkaufskosten.Size          = new System.Drawing.Size(212, 22);
            this.toolStripItemEinkaufskosten.Text          = "Einkaufskosten";
            this.toolStripItemEinkaufskosten.Click        += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemVersandart
            // 
            this.toolStripItemVersandart.CheckOnClick      = true;
            this.toolStripItemVersandart.Name              = "toolStripItemVersandart";
            this.toolStripItemVersandart.Size              = new System.Drawing.Size(212, 22);
            this.toolStripItemVersandart.Text              = "Versandkostenprofil";
            this.toolStripItemVersandart.Click            += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemGewicht
            // 
            this.toolStripItemGewicht.CheckOnClick         = true;
            this.toolStripItemGewicht.Name                 = "toolStripItemGewicht";
            this.toolStripItemGewicht.Size                 = new System.Drawing.Size(212, 22);
            this.toolStripItemGewicht.Text                 = "Gewicht";
            this.toolStripItemGewicht.Click               += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemGewichtsbereich
            // 
            this.toolStripItemGewichtsbereich.CheckOnClick = true;
            this.toolStripItemGewichtsbereich.Name         = "toolStripItemGewichtsbereich";
            this.toolStripItemGewichtsbereich.Size         = new System.Drawing.Size(212, 22);
            this.toolStripItemGewichtsbereich.Text         = "Amazon Gewichtsbereich";
            this.toolStripItemGewichtsbereich.Click       += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemLagergebühr
            // 
            this.toolStripItemLagergebühr.CheckOnClick     = true;
            this.toolStripItemLagergebühr.Name             = "toolStripItemLagergebühr";
            this.toolStripItemLagergebühr.Size             = new System.Drawing.Size(212, 22);
            this.toolStripItemLagergebühr.Text             = "Amazon Lagergebühr";
            this.toolStripItemLagergebühr.Click           += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemVersandkosten
            // 
            this.toolStripItemVersandkosten.CheckOnClick   = true;
            this.toolStripItemVersandkosten.Name           = "toolStripItemVersandkosten";
            this.toolStripItemVersandkosten.Size           = new System.Drawing.Size(212, 22);
            this.toolStripItemVersandkosten.Text           = "Versandkosten";
            this.toolStripItemVersandkosten.Click         += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemVerpackung
            // 
            this.toolStripItemVerpackung.CheckOnClick      = true;
            this.toolStripItemVerpackung.Name              = "toolStripItemVerpackung";
            this.toolStripItemVerpackung.Size              = new System.Drawing.Size(212, 22);
            this.toolStripItemVerpackung.Text              = "Verpackungskosten";
            this.toolStripItemVerpackung.Click            += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemSonstigeKosten
            // 
            this.toolStripItemSonstigeKosten.CheckOnClick  = true;
            this.toolStripItemSonstigeKosten.Name          = "toolStripItemSonstigeKosten";
            this.toolStripItemSonstigeKosten.Size          = new System.Drawing.Size(212, 22);
            this.toolStripItemSonstigeKosten.Text          = "Sonstige Kosten";
            this.toolStripItemSonstigeKosten.Click        += new System.EventHandler(this.toolStripItemColumn_Click);
            //
            // toolStripItemVerkaufsgebühren
            //
            this.toolStripItemVerkaufsgebühren.Alignment   = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripItemVerkaufsgebühren.Name        = "toolStripItemVerkaufsgebühren";
            this.toolStripItemVerkaufsgebühren.Size        = new System.Drawing.Size(212, 22);
            this.toolStripItemVerkaufsgebühren.Text        = "Verkaufsgebühren";
            this.toolStripItemVerkaufsgebühren.Click      += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemErlös
            // 
            this.toolStripItemErlös.Checked                = true;
            this.toolStripItemErlös.CheckOnClick           = true;
            this.toolStripItemErlös.CheckState             = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemErlös.Name                   = "toolStripItemErlös";
            this.toolStripItemErlös.Size                   = new System.Drawing.Size(212, 22);
            this.toolStripItemErlös.Text                   = "Verkaufserlös";
            this.toolStripItemErlös.Click                 += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemRendite
            // 
            this.toolStripItemRendite.Checked              = true;
            this.toolStripItemRendite.CheckOnClick         = true;
            this.toolStripItemRendite.CheckState           = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemRendite.Name                 = "toolStripItemRendite";
            this.toolStripItemRendite.Size                 = new System.Drawing.Size(212, 22);
            this.toolStripItemRendite.Text                 = "Umsatzrendite";
            this.toolStripItemRendite.Click               += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemVorgabe
            // 
            this.toolStripItemVorgabe.Checked              = true;
            this.toolStripItemVorgabe.CheckOnClick         = true;
            this.toolStripItemVorgabe.CheckState           = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemVorgabe.Name                 = "toolStripItemVorgabe";
            this.toolStripItemVorgabe.Size                 = new System.Drawing.Size(212, 22);
            this.toolStripItemVorgabe.Text                 = "Vorgabe";
            this.toolStripItemVorgabe.Click               += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripItemNotiz
            // 
            this.toolStripItemNotiz.Checked                = true;
            this.toolStripItemNotiz.CheckOnClick           = true;
            this.toolStripItemNotiz.CheckState             = System.Windows.Forms.CheckState.Checked;
            this.toolStripItemNotiz.Name                   = "toolStripItemNotiz";
            this.toolStripItemNotiz.Size                   = new System.Drawing.Size(212, 22);
            this.toolStripItemNotiz.Text                   = "Notiz";
            this.toolStripItemNotiz.Click                 += new System.EventHandler(this.toolStripItemColumn_Click);
            //
            // toolStripItemAnzeigentarif
            //
            this.toolStripItemAnzeigentarif.Name           = "toolStripItemAnzeigentarif";
            this.toolStripItemAnzeigentarif.Size           = new System.Drawing.Size(212, 22);
            this.toolStripItemAnzeigentarif.Text           = "eBay Anzeigentarif";
            this.toolStripItemAnzeigentarif.Click         += new System.EventHandler(this.toolStripItemColumn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name                  = "toolStripSeparator3";
            this.toolStripSeparator3.Size                  = new System.Drawing.Size(209, 6);
            // 
            // toolStripItemShowAll
            // 
            this.toolStripItemShowAll.Name                 = "toolStripItemShowAll";
            this.toolStripItemShowAll.Size                 = new System.Drawing.Size(212, 22);
            this.toolStripItemShowAll.Text                 = "Alle Spalten wählen";
            this.toolStripItemShowAll.Click               += new System.EventHandler(this.toolStripItemShowAll_Click);
            // 
            // toolStripItemCloseMenu
            // 
            this.toolStripItemCloseMenu.ImageAlign         = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripItemCloseMenu.Name               = "toolStripItemCloseMenu";
            this.toolStripItemCloseMenu.Size               = new System.Drawing.Size(212, 22);
            this.toolStripItemCloseMenu.Text               = "X----Menü schließen----X";
            this.toolStripItemCloseMenu.TextAlign          = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripItemCloseMenu.TextDirection      = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripItemCloseMenu.Click             += new System.EventHandler(this.toolStripItemCloseMenu_Click);
			// 
            // ColumnEinstellpreis
            // 
            this.ColumnEinstellpreis.ContextMenuStrip      = this.contextMenuStripTable;
			p6.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p6.Font											  = new System.Drawing.Font("Segoe UI", 9F);
			p6.SelectionBackColor							  = System.Drawing.SystemColors.Highlight;
            this.ColumnEinstellpreis.DefaultCellStyle      = p6;
            this.ColumnEinstellpreis.HeaderText            = "Einstellpreis";
            this.ColumnEinstellpreis.Name                  = "ColumnEinstellpreis";
            this.ColumnEinstellpreis.ReadOnly              = true;
            this.ColumnEinstellpreis.SortMode              = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnEinstellpreis.Width                 = 75;
			// 
            // ColumnBreakEven
            // 
            this.ColumnBreakEven.ContextMenuStrip          = this.contextMenuStripTable;
			p7.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p7.Font											  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnBreakEven.DefaultCellStyle          = p7;
            this.ColumnBreakEven.HeaderText                = "Break Even";
            this.ColumnBreakEven.Name                      = "ColumnBreakEven";
            this.ColumnBreakEven.ReadOnly                  = true;
            this.ColumnBreakEven.SortMode                  = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnBreakEven.Width                     = 70;
			// 
            // ColumnKäuferVersandkosten
            // 
            this.ColumnKäuferVersandkosten.ContextMenuStrip = this.contextMenuStripTable;
			p11.Alignment									= System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p11.Font										= new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnKäuferVersandkosten.DefaultCellStyle = p11;
            this.ColumnKäuferVersandkosten.HeaderText       = "Käufer-Versandk.";
            this.ColumnKäuferVersandkosten.Name             = "ColumnKäuferVersandkosten";
            this.ColumnKäuferVersandkosten.ReadOnly         = true;
            this.ColumnKäuferVersandkosten.SortMode         = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnKäuferVersandkosten.Visible = false;
			this.ColumnKäuferVersandkosten.Width = 103;
			// 
            // ColumnSonderertrag
            // 
            this.ColumnSonderertrag.ContextMenuStrip       = this.contextMenuStripTable;
			p12.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p12.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnSonderertrag.DefaultCellStyle       = p12;
            this.ColumnSonderertrag.HeaderText             = "Sonderertrag";
            this.ColumnSonderertrag.Name                   = "ColumnSonderertrag";
            this.ColumnSonderertrag.ReadOnly               = true;
            this.ColumnSonderertrag.SortMode               = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnSonderertrag.Visible                = false;
            this.ColumnSonderertrag.Width                  = 81;
			// 
            // ColumnEinkaufskosten
            // 
            this.ColumnEinkaufskosten.ContextMenuStrip     = this.contextMenuStripTable;
			p13.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p13.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnEinkaufskosten.DefaultCellStyle     = p13;
            this.ColumnEinkaufskosten.HeaderText           = "Einkaufskosten";
            this.ColumnEinkaufskosten.Name                 = "ColumnEinkaufskosten";
            this.ColumnEinkaufskosten.ReadOnly             = true;
            this.ColumnEinkaufskosten.SortMode             = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnEinkaufskosten.Width                = 92;
			// 
            // ColumnVersandart
            // 
            this.ColumnVersandart.ContextMenuStrip         = this.contextMenuStripTable;
			p14.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			p14.Font										  = new System.Drawing.Font("Segoe UI", 9F);
			p14.WrapMode									  = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnVersandart.DefaultCellStyle         = p14;
            this.ColumnVersandart.HeaderText               = "Versandkostenprofil";
            this.ColumnVersandart.Name                     = "ColumnVersandart";
            this.ColumnVersandart.ReadOnly                 = true;
            this.ColumnVersandart.SortMode                 = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnVersandart.Visible = false;
			this.ColumnVersandart.Width = 118;
			// 
            // ColumnGewicht
            // 
            this.ColumnGewicht.ContextMenuStrip            = this.contextMenuStripTable;
			p15.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p15.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnGewicht.DefaultCellStyle            = p15;
            this.ColumnGewicht.HeaderText                  = "Gewicht";
            this.ColumnGewicht.Name                        = "ColumnGewicht";
            this.ColumnGewicht.ReadOnly                    = true;
            this.ColumnGewicht.SortMode                    = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnGewicht.Visible = false;
			this.ColumnGewicht.Width = 56;
			// 
            // ColumnAmazonGewichtsbereich
            // 
            this.ColumnAmazonGewichtsbereich.ContextMenuStrip = this.contextMenuStripTable;
			p16.Alignment									     = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			p16.Font										     = new System.Drawing.Font("Segoe UI", 9F);
			p16.WrapMode									     = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAmazonGewichtsbereich.DefaultCellStyle = p16;
            this.ColumnAmazonGewichtsbereich.HeaderText       = "Amazon Gewichtsbereich";
            this.ColumnAmazonGewichtsbereich.Name             = "ColumnAmazonGewichtsbereich";
            this.ColumnAmazonGewichtsbereich.ReadOnly         = true;
            this.ColumnAmazonGewichtsbereich.SortMode         = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnAmazonGewichtsbereich.Visible = false;
			this.ColumnAmazonGewichtsbereich.Width = 147;
			// 
            // ColumnAmazonLagergebühr
            // 
            this.ColumnAmazonLagergebühr.ContextMenuStrip  = this.contextMenuStripTable;
			p17.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p17.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnAmazonLagergebühr.DefaultCellStyle  = p17;
            this.ColumnAmazonLagergebühr.HeaderText        = "Amazon Lagergebühr";
            this.ColumnAmazonLagergebühr.Name              = "ColumnAmazonLagergebühr";
            this.ColumnAmazonLagergebühr.ReadOnly          = true;
            this.ColumnAmazonLagergebühr.SortMode          = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnAmazonLagergebühr.Visible = false;
			this.ColumnAmazonLagergebühr.Width = 127;
			// 
            // ColumnVersandkosten
            // 
            this.ColumnVersandkosten.ContextMenuStrip      = this.contextMenuStripTable;
			p18.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p18.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnVersandkosten.DefaultCellStyle      = p18;
            this.ColumnVersandkosten.HeaderText            = "Versandkosten";
            this.ColumnVersandkosten.Name                  = "ColumnVersandkosten";
            this.ColumnVersandkosten.ReadOnly              = true;
            this.ColumnVersandkosten.SortMode              = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnVersandkosten.Visible = false;
			this.ColumnVersandkosten.Width = 90;
			// 
            // ColumnVerpackung
            // 
            this.ColumnVerpackung.ContextMenuStrip         = this.contextMenuStripTable;
			p19.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p19.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnVerpackung.DefaultCellStyle         = p19;
            this.ColumnVerpackung.HeaderText               = "Verpackung";
            this.ColumnVerpackung.Name                     = "ColumnVerpackung";
            this.ColumnVerpackung.ReadOnly                 = true;
            this.ColumnVerpackung.SortMode                 = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnVerpackung.Visible = false;
			this.ColumnVerpackung.Width = 76;
			// 
            // ColumnSonstigeKosten
            // 
            this.ColumnSonstigeKosten.ContextMenuStrip     = this.contextMenuStripTable;
			p20.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p20.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnSonstigeKosten.DefaultCellStyle     = p20;
            this.ColumnSonstigeKosten.HeaderText           = "Sonstige Kosten";
            this.ColumnSonstigeKosten.Name                 = "ColumnSonstigeKosten";
            this.ColumnSonstigeKosten.ReadOnly             = true;
            this.ColumnSonstigeKosten.SortMode             = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnSonstigeKosten.Visible = false;
			this.ColumnSonstigeKosten.Width = 97;
			// 
            // ColumnErlös
            // 
            this.ColumnErlös.ContextMenuStrip              = this.contextMenuStripTable;
			p21.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p21.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnErlös.DefaultCellStyle              = p21;
            this.ColumnErlös.HeaderText                    = "Verkaufserlös";
            this.ColumnErlös.Name                          = "ColumnErlös";
            this.ColumnErlös.ReadOnly                      = true;
            this.ColumnErlös.SortMode                      = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnErlös.Width                         = 83;
			// 
            // ColumnRendite
            // 
            this.ColumnRendite.ContextMenuStrip            = this.contextMenuStripTable;
			p22.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p22.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnRendite.DefaultCellStyle            = p22;
            this.ColumnRendite.HeaderText                  = "Umsatzrendite";
            this.ColumnRendite.Name                        = "ColumnRendite";
            this.ColumnRendite.ReadOnly                    = true;
            this.ColumnRendite.SortMode                    = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnRendite.Width                       = 89;
			// 
            // ColumnVorgabe
            // 
            this.ColumnVorgabe.ContextMenuStrip            = this.contextMenuStripTable;
			p23.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			p23.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnVorgabe.DefaultCellStyle            = p23;
            this.ColumnVorgabe.HeaderText                  = "Vorgabe";
            this.ColumnVorgabe.Name                        = "ColumnVorgabe";
            this.ColumnVorgabe.ReadOnly                    = true;
            this.ColumnVorgabe.SortMode                    = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnVorgabe.Width                       = 57;
			// 
            // ColumnNotiz
            // 
            this.ColumnNotiz.ContextMenuStrip              = this.contextMenuStripTable;
			p24.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			p24.Font										  = new System.Drawing.Font("Segoe UI", 9F);
			p24.WrapMode									  = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNotiz.DefaultCellStyle              = p24;
            this.ColumnNotiz.HeaderText                    = "Notiz";
            this.ColumnNotiz.Name                          = "ColumnNotiz";
            this.ColumnNotiz.ReadOnly                      = true;
            this.ColumnNotiz.SortMode                      = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnNotiz.Width                         = 45;
			// 
            // ColumnVerkaufsgebühren
            // 
            this.ColumnVerkaufsgebühren.ContextMenuStrip   = this.contextMenuStripTable;
			p25.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p25.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnVerkaufsgebühren.DefaultCellStyle   = p25;
            this.ColumnVerkaufsgebühren.HeaderText         = "Verkaufsgebühren";
            this.ColumnVerkaufsgebühren.Name               = "ColumnVerkaufsgebühren";
            this.ColumnVerkaufsgebühren.ReadOnly           = true;
            this.ColumnVerkaufsgebühren.SortMode           = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnVerkaufsgebühren.Visible = false;
			// 
            // ColumnAnzeigentarif
            // 
            this.ColumnAnzeigentarif.ContextMenuStrip      = this.contextMenuStripTable;
			p26.Alignment									  = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			p26.Font										  = new System.Drawing.Font("Segoe UI", 9F);
            this.ColumnAnzeigentarif.DefaultCellStyle      = p26;
            this.ColumnAnzeigentarif.HeaderText            = "eBay Anzeigentarif";
            this.ColumnAnzeigentarif.Name                  = "ColumnAnzeigentarif";
            this.ColumnAnzeigentarif.ReadOnly              = true;
            this.ColumnAnzeigentarif.SortMode              = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAnzeigentarif.Visible               = false;
            this.ColumnAnzeigentarif.Width                 = 89;
			// 
			// contextMenuClientWidth
			// 
			this.helpProvider1.SetHelpNavigator(this.contextMenuClientWidth, System.Windows.Forms.HelpNavigator.Topic);
			this.contextMenuClientWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemAdjustWidth});
			this.contextMenuClientWidth.Name = "contextMenuStrip1";
			this.helpProvider1.SetShowHelp(this.contextMenuClientWidth, true);
			this.contextMenuClientWidth.Size = new System.Drawing.Size(296, 26);
			this.contextMenuClientWidth.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuClientWidth_Opening);
			// 
			// toolStripItemAdjustWidth
			// 
			this.toolStripItemAdjustWidth.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemAdjustWidth.Image")));
			this.toolStripItemAdjustWidth.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemAdjustWidth.Name = "toolStripItemAdjustWidth";
			this.toolStripItemAdjustWidth.Size = new System.Drawing.Size(295, 22);
			this.toolStripItemAdjustWidth.Text = "Spaltenbreiten && Fensterbreite anpassen...";
			this.toolStripItemAdjustWidth.Click += new System.EventHandler(this.toolStripItemAdjustWidth_Click);
			// 
			// labelNetto
			// 
			this.labelNetto.AutoSize = true;
			this.labelNetto.BackColor = System.Drawing.Color.Transparent;
			this.labelNetto.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
			this.labelNetto.ForeColor = System.Drawing.SystemColors.Highlight;
			this.helpProvider1.SetHelpKeyword(this.labelNetto, "Kalkulationsliste.html");
			this.helpProvider1.SetHelpNavigator(this.labelNetto, System.Windows.Forms.HelpNavigator.Topic);
			this.labelNetto.Location = new System.Drawing.Point(9, 0);
			this.labelNetto.Margin = new System.Windows.Forms.Padding(0);
			this.labelNetto.Name = "labelNetto";
			this.helpProvider1.SetShowHelp(this.labelNetto, false);
			this.labelNetto.Size = new System.Drawing.Size(511, 15);
			this.labelNetto.TabIndex = 0;
			this.labelNetto.Text = "Alle Beträge außer Einstellpreis, Käufer-Versandkosten und Break-Even sind bei Kal" +
    "kulationen auf Nettobasis Nettobeträge!";
            this.labelNetto.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.labelNetto.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.obj_HelpRequested);
			// 
            // tbSearchText
            // 
            this.tbSearchText.BorderStyle                  = System.Windows.Forms.BorderStyle.None;
            this.tbSearchText.ContextMenuStrip             = this.contextMenuStripTextbox;
            this.helpProvider1.SetHelpKeyword(this.tbSearchText, "Kalkulationsliste.html#Search");
            this.helpProvider1.SetHelpNavigator(this.tbSearchText, System.Windows.Forms.HelpNavigator.Topic);
            this.tbSearchText.Location                     = new System.Drawing.Point(3, 4);
            this.tbSearchText.Name                         = "tbSearchText";
            this.helpProvider1.SetShowHelp(this.tbSearchText, true);
            this.tbSearchText.Size                         = new System.Drawing.Size(195, 13);
            this.tbSearchText.TabIndex                     = 0;
            this.toolTip1.SetToolTip(this.tbSearchText, "Geben Sie einen Namen(sbestandteil) ein");
			this.tbSearchText.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.tbSearchText.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.tbSearchText.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.tbSearchText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
			this.tbSearchText.Enter += new System.EventHandler(this.textbox_Enter);
			// 
            // contextMenuStripTextbox
            // 
			this.helpProvider1.SetHelpNavigator(this.contextMenuStripTextbox, System.Windows.Forms.HelpNavigator.Topic);
            this.contextMenuStripTextbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemUndo,
            this.toolStripSeparator13,
            this.toolStripItemCut,
            this.toolStripItemCopy,
            this.toolStripItemPaste,
            this.toolStripItemDelete,
            this.toolStripSeparator15,
            this.toolStripItemSelectAll});
            this.contextMenuStripTextbox.Name              = "contextMenuStrip1";
            this.helpProvider1.SetShowHelp(this.contextMenuStripTextbox, true);
            this.contextMenuStripTextbox.Size              = new System.Drawing.Size(154, 148);
            this.contextMenuStripTextbox.Opening          += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTextbox_Opening);
            //
            // toolStripItemUndo
            //
            this.toolStripItemUndo.Image                   = ((System.Drawing.Image)(resources.GetObject("toolStripItemUndo.Image")));
            this.toolStripItemUndo.ImageScaling            = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemUndo.Name                    = "toolStripItemUndo";
            this.toolStripItemUndo.Size                    = new System.Drawing.Size(153, 22);
            this.toolStripItemUndo.Text                    = "Rückgängig";
            this.toolStripItemUndo.MouseLeave             += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemUndo.MouseEnter             += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemUndo.Click                  += new System.EventHandler(this.toolStripItemUndo_Click);
            //
            // toolStripSeparator13
            //
            this.toolStripSeparator13.Name                 = "toolStripSeparator13";
            this.toolStripSeparator13.Size                 = new System.Drawing.Size(150, 6);
            //
            // toolStripItemCut
            //
            this.toolStripItemCut.Image                    = ((System.Drawing.Image)(resources.GetObject("toolStripItemCut.Image")));
            this.toolStripItemCut.ImageScaling             = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCut.Name                     = "toolStripItemCut";
            this.toolStripItemCut.Size                     = new System.Drawing.Size(153, 22);
            this.toolStripItemCut.Text                     = "Ausschneiden";
            this.toolStripItemCut.MouseLeave              += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemCut.MouseEnter              += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemCut.Click                   += new System.EventHandler(this.toolStripItemCut_Click);
            //
            // toolStripItemCopy
            //
            this.toolStripItemCopy.Image                   = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy.Image")));
            this.toolStripItemCopy.ImageScaling            = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCopy.Name                    = "toolStripItemCopy";
            this.toolStripItemCopy.Size                    = new System.Drawing.Size(153, 22);
            this.toolStripItemCopy.Text                    = "Kopieren";
            this.toolStripItemCopy.MouseLeave             += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemCopy.MouseEnter             += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemCopy.Click                  += new System.EventHandler(this.toolStripItemCopy_Click);
            //
            // toolStripItemPaste
            //
            this.toolStripItemPaste.Image                  = ((System.Drawing.Image)(resources.GetObject("toolStripItemPaste.Image")));
            this.toolStripItemPaste.ImageScaling           = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemPaste.Name                   = "toolStripItemPaste";
            this.toolStripItemPaste.Size                   = new System.Drawing.Size(153, 22);
            this.toolStripItemPaste.Text                   = "Einfügen";
            this.toolStripItemPaste.MouseLeave            += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemPaste.MouseEnter            += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemPaste.Click                 += new System.EventHandler(this.toolStripItemPaste_Click);
            //
            // toolStripItemDelete
            //
            this.toolStripItemDelete.Image                 = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete.Image")));
            this.toolStripItemDelete.ImageScaling          = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDelete.Name                  = "toolStripItemDelete";
            this.toolStripItemDelete.Size                  = new System.Drawing.Size(153, 22);
            this.toolStripItemDelete.Text                  = "Löschen";
            this.toolStripItemDelete.MouseLeave           += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemDelete.MouseEnter           += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemDelete.Click                += new System.EventHandler(this.toolStripItemDelete_Click);
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name                 = "toolStripSeparator15";
            this.toolStripSeparator15.Size                 = new System.Drawing.Size(150, 6);
            //
            // toolStripItemSelectAll
            //
            this.toolStripItemSelectAll.Name               = "toolStripItemSelectAll";
            this.toolStripItemSelectAll.Size               = new System.Drawing.Size(153, 22);
            this.toolStripItemSelectAll.Text               = "Alle auswählen";
            this.toolStripItemSelectAll.MouseLeave        += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemSelectAll.MouseEnter        += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemSelectAll.Click             += new System.EventHandler(this.toolStripItemSelectAll_Click);
			// 
            // buttonSearchFullName
            // 
            this.buttonSearchFullName.ContextMenuStrip     = this.contextMenuStripTrap;
            this.buttonSearchFullName.Cursor               = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchFullName.FlatStyle            = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonSearchFullName, "Kalkulationsliste.html#Search");
            this.helpProvider1.SetHelpNavigator(this.buttonSearchFullName, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonSearchFullName.Location             = new System.Drawing.Point(219, 23);
            this.buttonSearchFullName.Name                 = "buttonSearchFullName";
            this.helpProvider1.SetShowHelp(this.buttonSearchFullName, true);
            this.buttonSearchFullName.Size                 = new System.Drawing.Size(77, 23);
            this.buttonSearchFullName.TabIndex             = 3;
            this.buttonSearchFullName.Text                 = "vollst. &Name";
            this.toolTip1.SetToolTip(this.buttonSearchFullName, "Suche nach vollem Angebotsnamen");
            this.buttonSearchFullName.UseVisualStyleBackColor = true;
			this.buttonSearchFullName.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonSearchFullName.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonSearchFullName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonSearchFullName.Click += new System.EventHandler(this.buttonSearchFullName_Click);
            this.buttonSearchFullName.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
            this.buttonSearchFullName.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
            // buttonSearchNameStart
            // 
            this.buttonSearchNameStart.ContextMenuStrip    = this.contextMenuStripTrap;
            this.buttonSearchNameStart.Cursor              = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchNameStart.FlatStyle           = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonSearchNameStart, "Kalkulationsliste.html#Search");
            this.helpProvider1.SetHelpNavigator(this.buttonSearchNameStart, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonSearchNameStart.Location            = new System.Drawing.Point(304, 23);
            this.buttonSearchNameStart.Name                = "buttonSearchNameStart";
            this.helpProvider1.SetShowHelp(this.buttonSearchNameStart, true);
            this.buttonSearchNameStart.Size                = new System.Drawing.Size(95, 23);
            this.buttonSearchNameStart.TabIndex            = 4;
            this.buttonSearchNameStart.Text                = "Nam&ensanfang";
            this.toolTip1.SetToolTip(this.buttonSearchNameStart, "Suche/Weitersuche nach Angeboten,\r\nderen Namen mit <Suchtext> beginnen");
            this.buttonSearchNameStart.UseVisualStyleBackColor = true;
			this.buttonSearchNameStart.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonSearchNameStart.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonSearchNameStart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonSearchNameStart.Click += new System.EventHandler(this.buttonSearchNameStart_Click);
            this.buttonSearchNameStart.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
            this.buttonSearchNameStart.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
            // buttonSearchNameContains
            // 
            this.buttonSearchNameContains.ContextMenuStrip = this.contextMenuStripTrap;
            this.buttonSearchNameContains.Cursor           = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchNameContains.FlatStyle        = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonSearchNameContains, "Kalkulationsliste.html#Search");
            this.helpProvider1.SetHelpNavigator(this.buttonSearchNameContains, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonSearchNameContains.Location         = new System.Drawing.Point(407, 23);
            this.buttonSearchNameContains.Name             = "buttonSearchNameContains";
            this.helpProvider1.SetShowHelp(this.buttonSearchNameContains, true);
            this.buttonSearchNameContains.Size             = new System.Drawing.Size(81, 23);
            this.buttonSearchNameContains.TabIndex         = 5;
            this.buttonSearchNameContains.Text             = "&Namensteil";
            this.toolTip1.SetToolTip(this.buttonSearchNameContains, "Suche/Weitersuche nach Angeboten,\r\nderen Namen <Suchtext> enthalten");
            this.buttonSearchNameContains.UseVisualStyleBackColor = true;
			this.buttonSearchNameContains.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonSearchNameContains.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonSearchNameContains.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonSearchNameContains.Click += new System.EventHandler(this.buttonSearchNameContains_Click);
            this.buttonSearchNameContains.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
            this.buttonSearchNameContains.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
            // buttonFields
            // 
            this.buttonFields.ContextMenuStrip             = this.contextMenuStripTrap;
            this.buttonFields.Cursor                       = System.Windows.Forms.Cursors.Hand;
            this.buttonFields.FlatStyle                    = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonFields, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonFields, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonFields.Location                     = new System.Drawing.Point(505, 44);
            this.buttonFields.Name                         = "buttonFields";
            this.helpProvider1.SetShowHelp(this.buttonFields, true);
            this.buttonFields.Size                         = new System.Drawing.Size(101, 23);
            this.buttonFields.TabIndex                     = 4;
            this.buttonFields.Text                         = "&Felder wählen...";
            this.toolTip1.SetToolTip(this.buttonFields, "Dialog zur Auswahl der anzuzeigenden\r\nSpalten und Festlegung ihrer Anordnung");
            this.buttonFields.UseVisualStyleBackColor      = true;
			this.buttonFields.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonFields.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonFields.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonFields.Click += new System.EventHandler(this.buttonFields_Click);
            this.buttonFields.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
            this.buttonFields.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// cbShowDimension
			// 
			this.cbShowDimension.AutoCheck					   = false;
			this.cbShowDimension.AutoSize					   = true;
			this.cbShowDimension.BackColor					   = System.Drawing.Color.Transparent;
			this.cbShowDimension.ContextMenuStrip              = this.contextMenuStripTrap;
			this.cbShowDimension.Cursor						   = System.Windows.Forms.Cursors.Hand;
			this.cbShowDimension.FlatStyle					   = System.Windows.Forms.FlatStyle.Popup;
			this.helpProvider1.SetHelpKeyword(this.cbShowDimension, "Kalkulationsliste.html#Dimension");
			this.helpProvider1.SetHelpNavigator(this.cbShowDimension, System.Windows.Forms.HelpNavigator.Topic);
			this.cbShowDimension.Location					   = new System.Drawing.Point(9, 55);
			this.cbShowDimension.Name						   = "cbShowDimension";
			this.helpProvider1.SetShowHelp(this.cbShowDimension, true);
			this.cbShowDimension.Size						   = new System.Drawing.Size(122, 17);
			this.cbShowDimension.TabIndex					   = 2;
			this.cbShowDimension.Text						   = "€-, %- und g-Zeic&hen";
            this.toolTip1.SetToolTip(this.cbShowDimension, "Alle numerischen Feldwerte werden mit dem zugehörigen\r\nEuro- (€), Prozent- (%) oder Grammzeichen (g) angezeigt");
			this.cbShowDimension.UseVisualStyleBackColor	   = false;
			this.cbShowDimension.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.cbShowDimension.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.cbShowDimension.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.cbShowDimension.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbShowDimension_KeyPress);
			this.cbShowDimension.CheckedChanged += new System.EventHandler(this.cbShowDimension_CheckedChanged);
			this.cbShowDimension.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbShowDimension_MouseUp);
			// 
            // buttonExport
            // 
            this.buttonExport.ContextMenuStrip             = this.contextMenuStripTrap;
            this.buttonExport.Cursor                       = System.Windows.Forms.Cursors.Hand;
            this.buttonExport.FlatStyle                    = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonExport, "Kalkulationsliste.html#Options");
            this.helpProvider1.SetHelpNavigator(this.buttonExport, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonExport.Location                     = new System.Drawing.Point(505, 75);
            this.buttonExport.Name                         = "buttonExport";
            this.helpProvider1.SetShowHelp(this.buttonExport, true);
            this.buttonExport.Size                         = new System.Drawing.Size(101, 23);
            this.buttonExport.TabIndex                     = 5;
            this.buttonExport.Text                         = "&csv-Export...";
            this.toolTip1.SetToolTip(this.buttonExport, "Exportiert die angezeigten\r\nKalkulationsdaten in eine csv-Datei");
            this.buttonExport.UseVisualStyleBackColor      = true;
			this.buttonExport.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonExport.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonExport.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            this.buttonExport.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
            this.buttonExport.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // cbFilter
            // 
            this.cbFilter.ContextMenuStrip                 = this.contextMenuStripTrap;
            this.cbFilter.Cursor                           = System.Windows.Forms.Cursors.Hand;
            this.cbFilter.DropDownStyle                    = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.FormattingEnabled                = true;
            this.helpProvider1.SetHelpKeyword(this.cbFilter, "Filter.html");
            this.helpProvider1.SetHelpNavigator(this.cbFilter, System.Windows.Forms.HelpNavigator.Topic);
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
            this.cbFilter.Location                         = new System.Drawing.Point(-1, -1);
            this.cbFilter.Name                             = "cbFilter";
            this.helpProvider1.SetShowHelp(this.cbFilter, true);
            this.cbFilter.Size                             = new System.Drawing.Size(146, 21);
            this.cbFilter.TabIndex                         = 1;
            this.toolTip1.SetToolTip(this.cbFilter, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
            this.cbFilter.SelectedIndexChanged            += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
			this.cbFilter.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.cbFilter.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.cbFilter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbFilter.DropDown += new System.EventHandler(this.cbFilter_DropDown);
			// 
			// tbFilterLimit1
			// 
            this.tbFilterLimit1.BorderStyle                = System.Windows.Forms.BorderStyle.None;
            this.tbFilterLimit1.ContextMenuStrip           = this.contextMenuStripTrap;
            this.helpProvider1.SetHelpKeyword(this.tbFilterLimit1, "Filter.html");
            this.helpProvider1.SetHelpNavigator(this.tbFilterLimit1, System.Windows.Forms.HelpNavigator.Topic);
            this.tbFilterLimit1.Location                   = new System.Drawing.Point(1, 3);
            this.tbFilterLimit1.Name                       = "tbFilterLimit1";
            this.helpProvider1.SetShowHelp(this.tbFilterLimit1, true);
            this.tbFilterLimit1.Size                       = new System.Drawing.Size(41, 13);
            this.tbFilterLimit1.TabIndex                   = 3;
            this.tbFilterLimit1.TextAlign                  = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbFilterLimit1, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
            this.tbFilterLimit1.WordWrap                   = false;
            this.tbFilterLimit1.TextChanged               += new System.EventHandler(this.tbFilterLimit1_TextChanged);
            this.tbFilterLimit1.HelpRequested             += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbFilterLimit1.Leave                     += new System.EventHandler(this.tbFilterLimit1_Leave);
            this.tbFilterLimit1.MouseDown                 += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbFilterLimit1.KeyPress                  += new System.Windows.Forms.KeyPressEventHandler(this.tbFilterLimit1_KeyPress);
            this.tbFilterLimit1.Enter                     += new System.EventHandler(this.textbox_Enter);
			// 
            // contextMenuStripFilterLimit
            // 
			this.helpProvider1.SetHelpNavigator(this.contextMenuStripFilterLimit, System.Windows.Forms.HelpNavigator.Topic);
            this.contextMenuStripFilterLimit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemUndo2,
            this.toolStripSeparator1,
            this.toolStripItemCut2,
            this.toolStripItemCopy2,
            this.toolStripItemPasteDecimal,
            this.toolStripItemSelectAll2,
            this.toolStripSeparator2,
            this.toolStripItemDelete2});
            this.contextMenuStripFilterLimit.Name          = "contextMenuStrip1";
            this.helpProvider1.SetShowHelp(this.contextMenuStripFilterLimit, true);
            this.contextMenuStripFilterLimit.Size          = new System.Drawing.Size(154, 148);
            this.contextMenuStripFilterLimit.Opening      += new System.ComponentModel.CancelEventHandler(this.contextMenuStripFilterLimit_Opening);
            //
            // toolStripItemUndo2
            //
            this.toolStripItemUndo2.Image                  = ((System.Drawing.Image)(resources.GetObject("toolStripItemUndo2.Image")));
            this.toolStripItemUndo2.ImageScaling           = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemUndo2.Name                   = "toolStripItemUndo2";
            this.toolStripItemUndo2.Size                   = new System.Drawing.Size(153, 22);
            this.toolStripItemUndo2.Text                   = "Rückgängig";
            this.toolStripItemUndo2.MouseLeave            += new System.EventHandler(this.filterLimitMenuItem_MouseLeave);
            this.toolStripItemUndo2.MouseEnter            += new System.EventHandler(this.filterLimitMenuItem_MouseEnter);
            this.toolStripItemUndo2.Click                 += new System.EventHandler(this.toolStripItemUndo_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name                  = "toolStripSeparator1";
            this.toolStripSeparator1.Size                  = new System.Drawing.Size(150, 6);
            //
            // toolStripItemCut2
            //
            this.toolStripItemCut2.Image                   = ((System.Drawing.Image)(resources.GetObject("toolStripItemCut2.Image")));
            this.toolStripItemCut2.ImageScaling            = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCut2.Name                    = "toolStripItemCut2";
            this.toolStripItemCut2.Size                    = new System.Drawing.Size(153, 22);
            this.toolStripItemCut2.Text                    = "Ausschneiden";
            this.toolStripItemCut2.MouseLeave             += new System.EventHandler(this.filterLimitMenuItem_MouseLeave);
            this.toolStripItemCut2.MouseEnter             += new System.EventHandler(this.filterLimitMenuItem_MouseEnter);
            this.toolStripItemCut2.Click                  += new System.EventHandler(this.toolStripItemCut_Click);
            //
            // toolStripItemCopy2
            //
            this.toolStripItemCopy2.Image                  = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy2.Image")));
            this.toolStripItemCopy2.ImageScaling           = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCopy2.Name                   = "toolStripItemCopy2";
            this.toolStripItemCopy2.Size                   = new System.Drawing.Size(153, 22);
            this.toolStripItemCopy2.Text                   = "Kopieren";
            this.toolStripItemCopy2.MouseLeave            += new System.EventHandler(this.filterLimitMenuItem_MouseLeave);
            this.toolStripItemCopy2.MouseEnter            += new System.EventHandler(this.filterLimitMenuItem_MouseEnter);
            this.toolStripItemCopy2.Click                 += new System.EventHandler(this.toolStripItemCopy_Click);
            //
            // toolStripItemPasteDecimal
            //
            this.toolStripItemPasteDecimal.Image           = ((System.Drawing.Image)(resources.GetObject("toolStripItemPasteDecimal.Image")));
            this.toolStripItemPasteDecimal.ImageScaling    = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemPasteDecimal.Name            = "toolStripItemPasteDecimal";
            this.toolStripItemPasteDecimal.Size            = new System.Drawing.Size(153, 22);
            this.toolStripItemPasteDecimal.Text            = "Einfügen";
            this.toolStripItemPasteDecimal.MouseLeave     += new System.EventHandler(this.filterLimitMenuItem_MouseLeave);
            this.toolStripItemPasteDecimal.MouseEnter     += new System.EventHandler(this.filterLimitMenuItem_MouseEnter);
            this.toolStripItemPasteDecimal.Click          += new System.EventHandler(this.toolStripItemPasteDecimal_Click);
            //
            // toolStripItemSelectAll2
            //
            this.toolStripItemSelectAll2.Name              = "toolStripItemSelectAll2";
            this.toolStripItemSelectAll2.Size              = new System.Drawing.Size(153, 22);
            this.toolStripItemSelectAll2.Text              = "Alle auswählen";
            this.toolStripItemSelectAll2.MouseLeave       += new System.EventHandler(this.filterLimitMenuItem_MouseLeave);
            this.toolStripItemSelectAll2.MouseEnter       += new System.EventHandler(this.filterLimitMenuItem_MouseEnter);
            this.toolStripItemSelectAll2.Click            += new System.EventHandler(this.toolStripItemSelectAll_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name                  = "toolStripSeparator2";
            this.toolStripSeparator2.Size                  = new System.Drawing.Size(150, 6);
            //
            // toolStripItemDelete2
            //
            this.toolStripItemDelete2.Image                = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete2.Image")));
            this.toolStripItemDelete2.ImageScaling         = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDelete2.Name                 = "toolStripItemDelete2";
            this.toolStripItemDelete2.Size                 = new System.Drawing.Size(153, 22);
            this.toolStripItemDelete2.Text                 = "Löschen";
            this.toolStripItemDelete2.MouseLeave          += new System.EventHandler(this.filterLimitMenuItem_MouseLeave);
            this.toolStripItemDelete2.MouseEnter          += new System.EventHandler(this.filterLimitMenuItem_MouseEnter);
            this.toolStripItemDelete2.Click               += new System.EventHandler(this.toolStripItemDelete_Click);
            // 
            // cbFilterOp
            // 
            this.cbFilterOp.ContextMenuStrip               = this.contextMenuStripTrap;
            this.cbFilterOp.Cursor                         = System.Windows.Forms.Cursors.Hand;
            this.cbFilterOp.DropDownStyle                  = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilterOp.FormattingEnabled              = true;
            this.helpProvider1.SetHelpKeyword(this.cbFilterOp, "Filter.html");
            this.helpProvider1.SetHelpNavigator(this.cbFilterOp, System.Windows.Forms.HelpNavigator.Topic);
            this.cbFilterOp.Items.AddRange(new object[] {
            "ist gleich",
            "ist nicht gleich",
            "größer als",
            "größer oder gleich",
            "kleiner als",
            "kleiner oder gleich",
            "zwischen"});
            this.cbFilterOp.Location                       = new System.Drawing.Point(-1, -1);
            this.cbFilterOp.Name                           = "cbFilterOp";
            this.helpProvider1.SetShowHelp(this.cbFilterOp, true);
            this.cbFilterOp.Size                           = new System.Drawing.Size(110, 21);
            this.cbFilterOp.TabIndex                       = 2;
            this.toolTip1.SetToolTip(this.cbFilterOp, "Wählen Sie ein Filterkriterium für die Anzeige");
            this.cbFilterOp.SelectedIndexChanged          += new System.EventHandler(this.cbFilterOp_SelectedIndexChanged);
			this.cbFilterOp.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.cbFilterOp.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.cbFilterOp.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbFilterOp.DropDown += new System.EventHandler(this.cbFilter_DropDown);
			// 
			// tbFilterLimit2
			// 
			this.tbFilterLimit2.AcceptsTab				   = true;
            this.tbFilterLimit2.BorderStyle                = System.Windows.Forms.BorderStyle.None;
            this.tbFilterLimit2.ContextMenuStrip           = this.contextMenuStripTrap;
            this.helpProvider1.SetHelpKeyword(this.tbFilterLimit2, "Filter.html");
            this.helpProvider1.SetHelpNavigator(this.tbFilterLimit2, System.Windows.Forms.HelpNavigator.Topic);
            this.tbFilterLimit2.Location                   = new System.Drawing.Point(1, 3);
            this.tbFilterLimit2.Name                       = "tbFilterLimit2";
            this.helpProvider1.SetShowHelp(this.tbFilterLimit2, true);
            this.tbFilterLimit2.Size                       = new System.Drawing.Size(41, 13);
            this.tbFilterLimit2.TabIndex                   = 4;
            this.tbFilterLimit2.TextAlign                  = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbFilterLimit2, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
            this.tbFilterLimit2.WordWrap                   = false;
            this.tbFilterLimit2.TextChanged               += new System.EventHandler(this.tbFilterLimit2_TextChanged);
			this.tbFilterLimit2.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.tbFilterLimit2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.tbFilterLimit2.Leave += new System.EventHandler(this.tbFilterLimit2_Leave);
			this.tbFilterLimit2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
			this.tbFilterLimit2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFilterLimit2_KeyPress);
			this.tbFilterLimit2.Enter += new System.EventHandler(this.textbox_Enter);
			// 
			// lbFilter2
			// 
			this.lbFilter2.AutoSize						   = true;
			this.lbFilter2.BackColor					   = System.Drawing.Color.Transparent;
			this.lbFilter2.ContextMenuStrip                = this.contextMenuStripTrap;
			this.helpProvider1.SetHelpKeyword(this.lbFilter2, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.lbFilter2, System.Windows.Forms.HelpNavigator.Topic);
			this.lbFilter2.Location						   = new System.Drawing.Point(402, 16);
			this.lbFilter2.Name							   = "lbFilter2";
			this.helpProvider1.SetShowHelp(this.lbFilter2, true);
			this.lbFilter2.Size							   = new System.Drawing.Size(25, 13);
			this.lbFilter2.TabIndex						   = 4;
			this.lbFilter2.Text							   = "und";
            this.toolTip1.SetToolTip(this.lbFilter2, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
			this.lbFilter2.Visible						   = false;
			this.lbFilter2.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.lbFilter2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.lbFilter2.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			// 
			// lbFilter3
			// 
			this.lbFilter3.AutoSize						   = true;
			this.lbFilter3.BackColor					   = System.Drawing.Color.Transparent;
			this.lbFilter3.ContextMenuStrip                = this.contextMenuStripTrap;
			this.helpProvider1.SetHelpKeyword(this.lbFilter3, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.lbFilter3, System.Windows.Forms.HelpNavigator.Topic);
			this.lbFilter3.Location						   = new System.Drawing.Point(478, 16);
			this.lbFilter3.Name							   = "lbFilter3";
			this.helpProvider1.SetShowHelp(this.lbFilter3, true);
			this.lbFilter3.Size							   = new System.Drawing.Size(13, 13);
			this.lbFilter3.TabIndex						   = 5;
			this.lbFilter3.Text							   = "€";
            this.toolTip1.SetToolTip(this.lbFilter3, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
			this.lbFilter3.Visible						   = false;
			this.lbFilter3.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.lbFilter3.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.lbFilter3.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			// 
			// lbFilter1
			// 
			this.lbFilter1.AutoSize						   = true;
			this.lbFilter1.BackColor					   = System.Drawing.Color.Transparent;
			this.lbFilter1.ContextMenuStrip                = this.contextMenuStripTrap;
			this.helpProvider1.SetHelpKeyword(this.lbFilter1, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.lbFilter1, System.Windows.Forms.HelpNavigator.Topic);
			this.lbFilter1.Location						   = new System.Drawing.Point(9, 16);
			this.lbFilter1.Name							   = "lbFilter1";
			this.helpProvider1.SetShowHelp(this.lbFilter1, true);
			this.lbFilter1.Size							   = new System.Drawing.Size(67, 13);
			this.lbFilter1.TabIndex						   = 0;
			this.lbFilter1.Text							   = "&Anzeigefilter:";
            this.toolTip1.SetToolTip(this.lbFilter1, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
			this.lbFilter1.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.lbFilter1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.lbFilter1.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			// 
			// label2
			// 
			this.label2.AutoSize						   = true;
			this.label2.BackColor						   = System.Drawing.Color.Transparent;
			this.label2.ContextMenuStrip                   = this.contextMenuStripTrap;
			this.helpProvider1.SetHelpKeyword(this.label2, "Kalkulationsliste.html#Search");
			this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
			this.label2.Location						   = new System.Drawing.Point(9, 7);
			this.label2.Name							   = "label2";
			this.helpProvider1.SetShowHelp(this.label2, true);
			this.label2.Size							   = new System.Drawing.Size(52, 13);
			this.label2.TabIndex						   = 0;
			this.label2.Text							   = "S&uchtext:";
			this.label2.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.label2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.label2.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			// 
			// label3
			// 
			this.label3.AutoSize						   = true;
			this.label3.BackColor						   = System.Drawing.Color.Transparent;
			this.label3.ContextMenuStrip                   = this.contextMenuStripTrap;
			this.helpProvider1.SetHelpKeyword(this.label3, "Kalkulationsliste.html#Search");
			this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
			this.label3.Location						   = new System.Drawing.Point(220, 7);
			this.label3.Name							   = "label3";
			this.helpProvider1.SetShowHelp(this.label3, true);
			this.label3.Size							   = new System.Drawing.Size(160, 13);
			this.label3.TabIndex						   = 2;
			this.label3.Text							   = "Suche Angebot mit Suchtext =...";
			this.label3.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.label3.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.label3.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock						    = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel					    = System.Windows.Forms.FixedPanel.Panel2;
			this.helpProvider1.SetHelpNavigator(this.splitContainer2, System.Windows.Forms.HelpNavigator.Topic);
			this.splitContainer2.ImeMode					    = System.Windows.Forms.ImeMode.On;
			this.splitContainer2.IsSplitterFixed			    = true;
			this.splitContainer2.Location					    = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name						    = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.BackColor			    = System.Drawing.SystemColors.ControlLight;
			this.splitContainer2.Panel1.Controls.Add(this.buttonShowColumn);
			this.splitContainer2.Panel1.Controls.Add(this.labelNetto);
			this.splitContainer2.Panel1.Controls.Add(this.panelSearch);
			this.splitContainer2.Panel1.Controls.Add(this.panelFilter);
			this.splitContainer2.Panel1.Controls.Add(this.buttonExport);
			this.splitContainer2.Panel1.Controls.Add(this.buttonFields);
			this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel1, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer2.Panel1, true);
			this.splitContainer2.Panel1MinSize				    = 0;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.BackColor			    = System.Drawing.SystemColors.ControlLight;
			this.splitContainer2.Panel2.ContextMenuStrip	    = this.contextMenuClientWidth;
			this.splitContainer2.Panel2.Controls.Add(this.cbAutoAdjustColWidth);
			this.splitContainer2.Panel2.Controls.Add(this.panelNavi);
			this.splitContainer2.Panel2.Controls.Add(this.cbShowDimension);
			this.splitContainer2.Panel2.Controls.Add(this.cbMarkInput);
			this.splitContainer2.Panel2.Controls.Add(this.buttonPrint);
			this.splitContainer2.Panel2.Controls.Add(this.buttonClose);
			this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel2, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer2.Panel2, true);
			this.splitContainer2.Panel2MinSize				    = 0;
			this.helpProvider1.SetShowHelp(this.splitContainer2, true);
			this.splitContainer2.Size						    = new System.Drawing.Size(884, 129);
			this.splitContainer2.SplitterDistance			    = 702;
			this.splitContainer2.SplitterWidth				    = 1;
			this.splitContainer2.TabIndex					    = 0;
			// 
			// buttonShowColumn
			// 
			this.buttonShowColumn.BackColor					    = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(189)))));
			this.buttonShowColumn.Cursor					    = System.Windows.Forms.Cursors.Hand;
			this.buttonShowColumn.FlatStyle					    = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonShowColumn, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonShowColumn.Location					    = new System.Drawing.Point(505, 16);
			this.buttonShowColumn.Name						    = "buttonShowColumn";
			this.helpProvider1.SetShowHelp(this.buttonShowColumn, true);
			this.buttonShowColumn.Size						    = new System.Drawing.Size(101, 23);
			this.buttonShowColumn.TabIndex					    = 3;
			this.buttonShowColumn.Text						    = "Selektierte Spalte";
			this.buttonShowColumn.UseVisualStyleBackColor	    = false;
			this.buttonShowColumn.Visible					    = false;
			this.buttonShowColumn.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonShowColumn.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonShowColumn.Click += new System.EventHandler(this.buttonShowColumn_Click);
			this.buttonShowColumn.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// panelSearch
			// 
			this.panelSearch.BackColor						   = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(255)))), ((int)(((byte)(248)))));
			this.panelSearch.Controls.Add(this.panelSearchText);
			this.panelSearch.Controls.Add(this.label3);
			this.panelSearch.Controls.Add(this.buttonSearchNameContains);
			this.panelSearch.Controls.Add(this.label2);
			this.panelSearch.Controls.Add(this.buttonSearchNameStart);
			this.panelSearch.Controls.Add(this.buttonSearchFullName);
			this.helpProvider1.SetHelpNavigator(this.panelSearch, System.Windows.Forms.HelpNavigator.Topic);
			this.panelSearch.Location						   = new System.Drawing.Point(0, 21);
			this.panelSearch.Name							   = "panelSearch";
			this.helpProvider1.SetShowHelp(this.panelSearch, true);
			this.panelSearch.Size							   = new System.Drawing.Size(497, 55);
			this.panelSearch.TabIndex						   = 1;
			this.panelSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSearch_Paint);
			// 
			// panelSearchText
			// 
			this.panelSearchText.BackColor					   = System.Drawing.Color.White;
			this.panelSearchText.Controls.Add(this.tbSearchText);
			this.helpProvider1.SetHelpKeyword(this.panelSearchText, "Kalkulationsliste.html#Search");
			this.helpProvider1.SetHelpNavigator(this.panelSearchText, System.Windows.Forms.HelpNavigator.Topic);
			this.panelSearchText.Location					   = new System.Drawing.Point(10, 24);
			this.panelSearchText.Name						   = "panelSearchText";
			this.helpProvider1.SetShowHelp(this.panelSearchText, true);
			this.panelSearchText.Size						   = new System.Drawing.Size(200, 22);
			this.panelSearchText.TabIndex					   = 1;
			this.panelSearchText.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// panelFilter
			// 
			this.panelFilter.BackColor						   = System.Drawing.Color.Cornsilk;
			this.panelFilter.Controls.Add(this.panelFilterOp);
			this.panelFilter.Controls.Add(this.lbFilter4);
			this.panelFilter.Controls.Add(this.panelAmazonWeightRange);
			this.panelFilter.Controls.Add(this.panelFilterLimit2);
			this.panelFilter.Controls.Add(this.panelVersandkostenprofil);
			this.panelFilter.Controls.Add(this.panelFilterLimit1);
			this.panelFilter.Controls.Add(this.panelFilterCalcBase);
			this.panelFilter.Controls.Add(this.panelAnzeigefilter);
			this.panelFilter.Controls.Add(this.lbFilter1);
			this.panelFilter.Controls.Add(this.lbFilter2);
			this.panelFilter.Controls.Add(this.lbFilter3);
			this.helpProvider1.SetHelpKeyword(this.panelFilter, "Kalkulationsliste.html#Filter");
			this.helpProvider1.SetHelpNavigator(this.panelFilter, System.Windows.Forms.HelpNavigator.Topic);
			this.panelFilter.Location						   = new System.Drawing.Point(0, 75);
			this.panelFilter.Name							   = "panelFilter";
			this.helpProvider1.SetShowHelp(this.panelFilter, true);
			this.panelFilter.Size							   = new System.Drawing.Size(497, 45);
			this.panelFilter.TabIndex						   = 2;
			this.panelFilter.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFilter_Paint);
			// 
			// panelFilterOp
			// 
			this.panelFilterOp.BackColor					   = System.Drawing.Color.White;
			this.panelFilterOp.BorderStyle					   = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFilterOp.Controls.Add(this.cbFilterOp);
			this.helpProvider1.SetHelpKeyword(this.panelFilterOp, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.panelFilterOp, System.Windows.Forms.HelpNavigator.Topic);
			this.panelFilterOp.Location						   = new System.Drawing.Point(234, 12);
			this.panelFilterOp.Name							   = "panelFilterOp";
			this.helpProvider1.SetShowHelp(this.panelFilterOp, true);
			this.panelFilterOp.Size							   = new System.Drawing.Size(110, 21);
			this.panelFilterOp.TabIndex						   = 2;
			this.panelFilterOp.TabStop						   = true;
			this.panelFilterOp.Visible						   = false;
			this.panelFilterOp.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// lbFilter4
			// 
			this.lbFilter4.AutoSize						   = true;
			this.lbFilter4.BackColor					   = System.Drawing.Color.Transparent;
			this.lbFilter4.ContextMenuStrip                = this.contextMenuStripTrap;
			this.helpProvider1.SetHelpKeyword(this.lbFilter4, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.lbFilter4, System.Windows.Forms.HelpNavigator.Topic);
			this.lbFilter4.Location						   = new System.Drawing.Point(234, 16);
			this.lbFilter4.Name							   = "lbFilter4";
			this.helpProvider1.SetShowHelp(this.lbFilter4, true);
			this.lbFilter4.Size							   = new System.Drawing.Size(13, 13);
			this.lbFilter4.TabIndex						   = 1;
			this.lbFilter4.Text							   = "=";
            this.toolTip1.SetToolTip(this.lbFilter4, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
			this.lbFilter4.Visible						   = false;
			this.lbFilter4.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.lbFilter4.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// panelAmazonWeightRange
			// 
			this.panelAmazonWeightRange.BackColor			   = System.Drawing.Color.White;
			this.panelAmazonWeightRange.BorderStyle			   = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAmazonWeightRange.Controls.Add(this.cbAmazonWeightRange);
			this.helpProvider1.SetHelpKeyword(this.panelAmazonWeightRange, "Filter.html#AmazonWeightRange");
			this.helpProvider1.SetHelpNavigator(this.panelAmazonWeightRange, System.Windows.Forms.HelpNavigator.Topic);
			this.panelAmazonWeightRange.Location			   = new System.Drawing.Point(254, 12);
			this.panelAmazonWeightRange.Name				   = "panelAmazonWeightRange";
			this.helpProvider1.SetShowHelp(this.panelAmazonWeightRange, true);
			this.panelAmazonWeightRange.Size				   = new System.Drawing.Size(233, 21);
			this.panelAmazonWeightRange.TabIndex			   = 8;
			this.panelAmazonWeightRange.Visible				   = false;
			this.panelAmazonWeightRange.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// cbAmazonWeightRange
			// 
			this.cbAmazonWeightRange.ContextMenuStrip          = this.contextMenuStripTrap;
			this.cbAmazonWeightRange.Cursor					   = System.Windows.Forms.Cursors.Hand;
			this.cbAmazonWeightRange.DropDownStyle			   = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAmazonWeightRange.DropDownWidth			   = 233;
			this.cbAmazonWeightRange.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cbAmazonWeightRange, "Filter.html#AmazonWeightRange");
			this.helpProvider1.SetHelpNavigator(this.cbAmazonWeightRange, System.Windows.Forms.HelpNavigator.Topic);
			this.cbAmazonWeightRange.Location				   = new System.Drawing.Point(-1, -1);
			this.cbAmazonWeightRange.Name					   = "cbAmazonWeightRange";
			this.helpProvider1.SetShowHelp(this.cbAmazonWeightRange, true);
			this.cbAmazonWeightRange.Size					   = new System.Drawing.Size(233, 21);
			this.cbAmazonWeightRange.TabIndex				   = 0;
            this.toolTip1.SetToolTip(this.cbAmazonWeightRange, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
			this.cbAmazonWeightRange.SelectedIndexChanged += new System.EventHandler(this.cbAmazonWeightRange_SelectedIndexChanged);
			this.cbAmazonWeightRange.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
			// 
			// panelFilterLimit2
			// 
			this.panelFilterLimit2.BackColor				   = System.Drawing.Color.White;
			this.panelFilterLimit2.Controls.Add(this.tbFilterLimit2);
            this.panelFilterLimit2.Cursor                      = System.Windows.Forms.Cursors.IBeam;
			this.helpProvider1.SetHelpKeyword(this.panelFilterLimit2, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.panelFilterLimit2, System.Windows.Forms.HelpNavigator.Topic);
			this.panelFilterLimit2.Location					   = new System.Drawing.Point(430, 13);
			this.panelFilterLimit2.Name						   = "panelFilterLimit2";
			this.panelFilterLimit2.Padding					   = new System.Windows.Forms.Padding(0, 2, 2, 0);
			this.helpProvider1.SetShowHelp(this.panelFilterLimit2, true);
			this.panelFilterLimit2.Size						   = new System.Drawing.Size(45, 20);
			this.panelFilterLimit2.TabIndex					   = 4;
			this.panelFilterLimit2.TabStop					   = true;
			this.panelFilterLimit2.Visible					   = false;
			this.panelFilterLimit2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			this.panelFilterLimit2.Click += new System.EventHandler(this.panelTextBox_Click);
			// 
			// panelVersandkostenprofil
			// 
			this.panelVersandkostenprofil.BackColor			   = System.Drawing.Color.White;
			this.panelVersandkostenprofil.BorderStyle		   = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelVersandkostenprofil.Controls.Add(this.cbVersandkostenprofil);
			this.helpProvider1.SetHelpKeyword(this.panelVersandkostenprofil, "Filter.html#Profile");
			this.helpProvider1.SetHelpNavigator(this.panelVersandkostenprofil, System.Windows.Forms.HelpNavigator.Topic);
			this.panelVersandkostenprofil.Location			   = new System.Drawing.Point(254, 12);
			this.panelVersandkostenprofil.Name				   = "panelVersandkostenprofil";
			this.helpProvider1.SetShowHelp(this.panelVersandkostenprofil, true);
			this.panelVersandkostenprofil.Size				   = new System.Drawing.Size(233, 21);
			this.panelVersandkostenprofil.TabIndex			   = 7;
			this.panelVersandkostenprofil.Visible			   = false;
			this.panelVersandkostenprofil.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// cbVersandkostenprofil
			// 
			this.cbVersandkostenprofil.ContextMenuStrip        = this.contextMenuStripTrap;
			this.cbVersandkostenprofil.Cursor				   = System.Windows.Forms.Cursors.Hand;
			this.cbVersandkostenprofil.DropDownStyle		   = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVersandkostenprofil.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cbVersandkostenprofil, "Filter.html#Profile");
			this.helpProvider1.SetHelpNavigator(this.cbVersandkostenprofil, System.Windows.Forms.HelpNavigator.Topic);
			this.cbVersandkostenprofil.Location				   = new System.Drawing.Point(-1, -1);
			this.cbVersandkostenprofil.Name					   = "cbVersandkostenprofil";
			this.helpProvider1.SetShowHelp(this.cbVersandkostenprofil, true);
			this.cbVersandkostenprofil.Size					   = new System.Drawing.Size(233, 21);
			this.cbVersandkostenprofil.TabIndex				   = 6;
            this.toolTip1.SetToolTip(this.cbVersandkostenprofil, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
			this.cbVersandkostenprofil.SelectedIndexChanged += new System.EventHandler(this.cbVersandkostenprofil_SelectedIndexChanged);
			this.cbVersandkostenprofil.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
			// 
			// panelFilterLimit1
			// 
			this.panelFilterLimit1.BackColor				   = System.Drawing.Color.White;
			this.panelFilterLimit1.Controls.Add(this.tbFilterLimit1);
            this.panelFilterLimit1.Cursor                      = System.Windows.Forms.Cursors.IBeam;
			this.helpProvider1.SetHelpKeyword(this.panelFilterLimit1, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.panelFilterLimit1, System.Windows.Forms.HelpNavigator.Topic);
			this.panelFilterLimit1.Location					   = new System.Drawing.Point(352, 13);
			this.panelFilterLimit1.Name						   = "panelFilterLimit1";
			this.panelFilterLimit1.Padding					   = new System.Windows.Forms.Padding(0, 2, 2, 0);
			this.helpProvider1.SetShowHelp(this.panelFilterLimit1, true);
			this.panelFilterLimit1.Size						   = new System.Drawing.Size(45, 20);
			this.panelFilterLimit1.TabIndex					   = 3;
			this.panelFilterLimit1.TabStop					   = true;
			this.panelFilterLimit1.Visible					   = false;
			this.panelFilterLimit1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			this.panelFilterLimit1.Click += new System.EventHandler(this.panelTextBox_Click);
			// 
			// panelFilterCalcBase
			// 
			this.panelFilterCalcBase.BackColor				   = System.Drawing.Color.White;
			this.panelFilterCalcBase.BorderStyle			   = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFilterCalcBase.Controls.Add(this.cbFilterCalcBase);
			this.helpProvider1.SetHelpKeyword(this.panelFilterCalcBase, "Filter.html#CalcBase");
			this.helpProvider1.SetHelpNavigator(this.panelFilterCalcBase, System.Windows.Forms.HelpNavigator.Topic);
			this.panelFilterCalcBase.Location				   = new System.Drawing.Point(254, 12);
			this.panelFilterCalcBase.Name					   = "panelFilterCalcBase";
			this.helpProvider1.SetShowHelp(this.panelFilterCalcBase, true);
			this.panelFilterCalcBase.Size					   = new System.Drawing.Size(140, 21);
			this.panelFilterCalcBase.TabIndex				   = 3;
			this.panelFilterCalcBase.Visible				   = false;
			this.panelFilterCalcBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// cbFilterCalcBase
			// 
			this.cbFilterCalcBase.ContextMenuStrip			   = this.contextMenuStripTrap;
			this.cbFilterCalcBase.Cursor					   = System.Windows.Forms.Cursors.Hand;
			this.cbFilterCalcBase.DropDownStyle				   = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilterCalcBase.DropDownWidth				   = 140;
			this.cbFilterCalcBase.FormattingEnabled = true;
			this.cbFilterCalcBase.Items.AddRange(new object[] {
            "Einstellpreis",
            "Verkaufserlös",
            "Umsatzrendite",
            "retrograd"});
			this.helpProvider1.SetHelpKeyword(this.cbFilterCalcBase, "Filter.html#CalcBase");
			this.helpProvider1.SetHelpNavigator(this.cbFilterCalcBase, System.Windows.Forms.HelpNavigator.Topic);
			this.cbFilterCalcBase.Location					   = new System.Drawing.Point(-1, -1);
			this.cbFilterCalcBase.Name						   = "cbFilterCalcBase";
			this.helpProvider1.SetShowHelp(this.cbFilterCalcBase, true);
			this.cbFilterCalcBase.Size						   = new System.Drawing.Size(140, 21);
			this.cbFilterCalcBase.TabIndex					   = 2;
            this.toolTip1.SetToolTip(this.cbFilterCalcBase, "Wählen Sie ein Filterkriterium für diese Tabellenanzeige");
			this.cbFilterCalcBase.SelectedIndexChanged += new System.EventHandler(this.cbFilterCalcBase_SelectedIndexChanged);
			this.cbFilterCalcBase.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.cbFilterCalcBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// panelAnzeigefilter
			// 
			this.panelAnzeigefilter.BackColor				   = System.Drawing.Color.White;
			this.panelAnzeigefilter.BorderStyle				   = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAnzeigefilter.Controls.Add(this.cbFilter);
			this.helpProvider1.SetHelpKeyword(this.panelAnzeigefilter, "Filter.html");
			this.helpProvider1.SetHelpNavigator(this.panelAnzeigefilter, System.Windows.Forms.HelpNavigator.Topic);
			this.panelAnzeigefilter.Location				   = new System.Drawing.Point(80, 12);
			this.panelAnzeigefilter.Name					   = "panelAnzeigefilter";
			this.helpProvider1.SetShowHelp(this.panelAnzeigefilter, true);
			this.panelAnzeigefilter.Size					   = new System.Drawing.Size(146, 21);
			this.panelAnzeigefilter.TabIndex				   = 1;
			this.panelAnzeigefilter.TabStop					   = true;
			this.panelAnzeigefilter.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// cbAutoAdjustColWidth
			// 
			this.cbAutoAdjustColWidth.AutoCheck				   = false;
			this.cbAutoAdjustColWidth.AutoSize				   = true;
			this.cbAutoAdjustColWidth.BackColor				   = System.Drawing.Color.Transparent;
			this.cbAutoAdjustColWidth.ContextMenuStrip         = this.contextMenuStripTrap;
			this.cbAutoAdjustColWidth.Cursor				   = System.Windows.Forms.Cursors.Hand;
			this.cbAutoAdjustColWidth.FlatStyle				   = System.Windows.Forms.FlatStyle.Popup;
			this.helpProvider1.SetHelpKeyword(this.cbAutoAdjustColWidth, "Kalkulationsliste.html#AutoWidth");
			this.helpProvider1.SetHelpNavigator(this.cbAutoAdjustColWidth, System.Windows.Forms.HelpNavigator.Topic);
			this.cbAutoAdjustColWidth.Location				   = new System.Drawing.Point(9, 73);
			this.cbAutoAdjustColWidth.Name					   = "cbAutoAdjustColWidth";
			this.helpProvider1.SetShowHelp(this.cbAutoAdjustColWidth, true);
			this.cbAutoAdjustColWidth.Size					   = new System.Drawing.Size(141, 17);
			this.cbAutoAdjustColWidth.TabIndex				   = 3;
			this.cbAutoAdjustColWidth.Text					   = "Spaltenbreiten anpassen";
            this.toolTip1.SetToolTip(this.cbAutoAdjustColWidth, "Spaltenbreiten werden immer automatisch an den\r\nSpalteninhalt angepasst, mit Wahl dieser Option legen\r\nSie auch den Innenabstand zw" +
        "ischen den Spalten fest");
			this.cbAutoAdjustColWidth.UseVisualStyleBackColor  = false;
			this.cbAutoAdjustColWidth.MouseLeave += new System.EventHandler(this.obj_MouseLeave);
            this.cbAutoAdjustColWidth.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.cbAutoAdjustColWidth.Leave += new System.EventHandler(this.tbFilterLimit1_Leave);
			this.cbAutoAdjustColWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbAutoAdjustColWidth_KeyPress);
			this.cbAutoAdjustColWidth.CheckedChanged += new System.EventHandler(this.cbAutoAdjustColWidth_CheckedChanged);
			this.cbAutoAdjustColWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbAutoAdjustColWidth_MouseUp);
			// 
			// panelNavi
			// 
			this.panelNavi.BackColor						   = System.Drawing.Color.White;
			this.panelNavi.Controls.Add(this.labelPosition);
			this.panelNavi.Controls.Add(this.buttonRightmost);
			this.panelNavi.Controls.Add(this.buttonRight);
			this.panelNavi.Controls.Add(this.buttonLeft);
			this.panelNavi.Controls.Add(this.buttonLeftmost);
			this.helpProvider1.SetHelpKeyword(this.panelNavi, "Kalkulationsliste.html#navi");
			this.helpProvider1.SetHelpNavigator(this.panelNavi, System.Windows.Forms.HelpNavigator.Topic);
			this.panelNavi.Location							   = new System.Drawing.Point(0, 6);
			this.panelNavi.Name								   = "panelNavi";
			this.helpProvider1.SetShowHelp(this.panelNavi, true);
			this.panelNavi.Size							   = new System.Drawing.Size(162, 24);
			this.panelNavi.TabIndex						   = 0;
			this.panelNavi.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNavi_Paint);
			// 
			// labelPosition
			// 
			this.labelPosition.BackColor					   = System.Drawing.Color.Transparent;
			this.labelPosition.Font							   = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.helpProvider1.SetHelpKeyword(this.labelPosition, "Kalkulationsliste.html#navi");
			this.helpProvider1.SetHelpNavigator(this.labelPosition, System.Windows.Forms.HelpNavigator.Topic);
			this.labelPosition.Location						   = new System.Drawing.Point(32, 3);
			this.labelPosition.Name							   = "labelPosition";
			this.helpProvider1.SetShowHelp(this.labelPosition, true);
			this.labelPosition.Size							   = new System.Drawing.Size(96, 18);
			this.labelPosition.TabIndex						   = 3;
			this.labelPosition.Text							   = "Position";
			this.labelPosition.TextAlign					   = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.labelPosition, "Position des gewählten Datensatzes bzw.\r\nniedrigste Position bei Mehrfachauswahl");
			this.labelPosition.MouseLeave += new System.EventHandler(this.labelPosition_MouseLeave);
			this.labelPosition.MouseEnter += new System.EventHandler(this.labelPosition_MouseEnter);
			// 
			// buttonRightmost
			// 
			this.buttonRightmost.BackColor					   = System.Drawing.Color.Transparent;
			this.buttonRightmost.Cursor						   = System.Windows.Forms.Cursors.Hand;
			this.buttonRightmost.FlatAppearance.BorderColor    = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.buttonRightmost.FlatAppearance.BorderSize	   = 0;
			this.buttonRightmost.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.buttonRightmost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.buttonRightmost.FlatStyle					   = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonRightmost, "Kalkulationsliste.html#navi");
			this.helpProvider1.SetHelpNavigator(this.buttonRightmost, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonRightmost.Image						   = ((System.Drawing.Image)(resources.GetObject("buttonRightmost.Image")));
			this.buttonRightmost.Location					   = new System.Drawing.Point(143, 2);
			this.buttonRightmost.Name						   = "buttonRightmost";
			this.helpProvider1.SetShowHelp(this.buttonRightmost, true);
			this.buttonRightmost.Size						   = new System.Drawing.Size(16, 20);
			this.buttonRightmost.TabIndex					   = 5;
            this.toolTip1.SetToolTip(this.buttonRightmost, "zum letzten Datensatz");
			this.buttonRightmost.UseVisualStyleBackColor	   = false;
			this.buttonRightmost.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
			this.buttonRightmost.Click += new System.EventHandler(this.buttonRightmost_Click);
			this.buttonRightmost.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
			// 
			// buttonRight
			// 
			this.buttonRight.BackColor						   = System.Drawing.Color.Transparent;
			this.buttonRight.Cursor							   = System.Windows.Forms.Cursors.Hand;
			this.buttonRight.FlatAppearance.BorderColor		   = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.buttonRight.FlatAppearance.BorderSize		   = 0;
			this.buttonRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.buttonRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.buttonRight.FlatStyle						   = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonRight, "Kalkulationsliste.html#navi");
			this.helpProvider1.SetHelpNavigator(this.buttonRight, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonRight.Image							   = ((System.Drawing.Image)(resources.GetObject("buttonRight.Image")));
			this.buttonRight.Location						   = new System.Drawing.Point(128, 2);
			this.buttonRight.Name							   = "buttonRight";
			this.buttonRight.Padding						   = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.helpProvider1.SetShowHelp(this.buttonRight, true);
			this.buttonRight.Size							   = new System.Drawing.Size(14, 20);
			this.buttonRight.TabIndex						   = 4;
            this.toolTip1.SetToolTip(this.buttonRight, "zum nächsten Datensatz");
			this.buttonRight.UseVisualStyleBackColor		   = false;
			this.buttonRight.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
			this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
			this.buttonRight.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
			// 
			// buttonLeft
			// 
			this.buttonLeft.BackColor						   = System.Drawing.Color.Transparent;
			this.buttonLeft.Cursor							   = System.Windows.Forms.Cursors.Hand;
			this.buttonLeft.FlatAppearance.BorderColor		   = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.buttonLeft.FlatAppearance.BorderSize		   = 0;
			this.buttonLeft.FlatAppearance.MouseDownBackColor  = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.buttonLeft.FlatAppearance.MouseOverBackColor  = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.buttonLeft.FlatStyle						   = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonLeft, "Kalkulationsliste.html#navi");
			this.helpProvider1.SetHelpNavigator(this.buttonLeft, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonLeft.Image							   = ((System.Drawing.Image)(resources.GetObject("buttonLeft.Image")));
			this.buttonLeft.Location						   = new System.Drawing.Point(18, 2);
			this.buttonLeft.Name							   = "buttonLeft";
			this.buttonLeft.Padding							   = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.helpProvider1.SetShowHelp(this.buttonLeft, true);
			this.buttonLeft.Size							   = new System.Drawing.Size(14, 20);
			this.buttonLeft.TabIndex						   = 2;
            this.toolTip1.SetToolTip(this.buttonLeft, "zum vorherigen Datensatz");
			this.buttonLeft.UseVisualStyleBackColor			   = false;
			this.buttonLeft.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
			this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
			this.buttonLeft.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
			// 
			// buttonLeftmost
			// 
			this.buttonLeftmost.BackColor					   = System.Drawing.Color.Transparent;
			this.buttonLeftmost.Cursor						   = System.Windows.Forms.Cursors.Hand;
			this.buttonLeftmost.FlatAppearance.BorderColor	   = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			this.buttonLeftmost.FlatAppearance.BorderSize	   = 0;
			this.buttonLeftmost.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.buttonLeftmost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.buttonLeftmost.FlatStyle					   = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonLeftmost, "Kalkulationsliste.html#navi");
			this.helpProvider1.SetHelpNavigator(this.buttonLeftmost, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonLeftmost.Image						   = ((System.Drawing.Image)(resources.GetObject("buttonLeftmost.Image")));
			this.buttonLeftmost.Location					   = new System.Drawing.Point(2, 2);
			this.buttonLeftmost.Name						   = "buttonLeftmost";
			this.helpProvider1.SetShowHelp(this.buttonLeftmost, true);
			this.buttonLeftmost.Size						   = new System.Drawing.Size(16, 20);
			this.buttonLeftmost.TabIndex					   = 1;
            this.toolTip1.SetToolTip(this.buttonLeftmost, "zum ersten Datensatz");
			this.buttonLeftmost.UseVisualStyleBackColor		   = false;
			this.buttonLeftmost.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
			this.buttonLeftmost.Click += new System.EventHandler(this.buttonLeftmost_Click);
			this.buttonLeftmost.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock						    = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel					    = System.Windows.Forms.FixedPanel.Panel2;
			this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
			this.splitContainer1.IsSplitterFixed			    = true;
			this.splitContainer1.Location					    = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name						    = "splitContainer1";
			this.splitContainer1.Orientation				    = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor			    = System.Drawing.SystemColors.ControlLight;
			this.splitContainer1.Panel1.Controls.Add(this.pbOverlay);
			this.splitContainer1.Panel1.Controls.Add(this.panelSearchMatch);
			this.splitContainer1.Panel1.Controls.Add(this.pbGap);
			this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
			this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel1, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer1.Panel1, true);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor			    = System.Drawing.SystemColors.ControlLight;
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
			this.splitContainer1.Panel2MinSize				    = 104;
			this.helpProvider1.SetShowHelp(this.splitContainer1, true);
			this.splitContainer1.Size						    = new System.Drawing.Size(884, 607);
			this.splitContainer1.SplitterDistance			    = 477;
			this.splitContainer1.SplitterWidth				    = 1;
			this.splitContainer1.TabIndex					    = 20;
			// 
			// pbOverlay
			// 
			this.helpProvider1.SetHelpNavigator(this.pbOverlay, System.Windows.Forms.HelpNavigator.Topic);
			this.pbOverlay.Location							    = new System.Drawing.Point(695, 1);
			this.pbOverlay.Name								    = "pbOverlay";
			this.helpProvider1.SetShowHelp(this.pbOverlay, true);
			this.pbOverlay.Size								    = new System.Drawing.Size(89, 459);
			this.pbOverlay.TabIndex							    = 1;
			this.pbOverlay.TabStop							    = false;
			this.pbOverlay.Visible							    = false;
			// 
			// panelSearchMatch
			// 
			this.panelSearchMatch.BackColor						   = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.panelSearchMatch.Controls.Add(this.tbSearchMatch);
			this.panelSearchMatch.Cursor						   = System.Windows.Forms.Cursors.Arrow;
			this.panelSearchMatch.Location						   = new System.Drawing.Point(43, 30);
			this.panelSearchMatch.Margin						   = new System.Windows.Forms.Padding(13);
			this.panelSearchMatch.Name							   = "panelSearchMatch";
			this.panelSearchMatch.Size							   = new System.Drawing.Size(100, 27);
			this.panelSearchMatch.TabIndex						   = 4;
            this.toolTip1.SetToolTip(this.panelSearchMatch, "Suchtext-Entsprechung");
			this.panelSearchMatch.Visible						   = false;
			// 
			// tbSearchMatch
			// 
			this.tbSearchMatch.BackColor						   = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.tbSearchMatch.BorderStyle						   = System.Windows.Forms.BorderStyle.None;
			this.tbSearchMatch.Cursor							   = System.Windows.Forms.Cursors.Arrow;
			this.tbSearchMatch.Dock								   = System.Windows.Forms.DockStyle.Fill;
			this.tbSearchMatch.Font								   = new System.Drawing.Font("Segoe UI", 9F);
			this.tbSearchMatch.ForeColor						   = System.Drawing.SystemColors.WindowText;
			this.helpProvider1.SetHelpNavigator(this.tbSearchMatch, System.Windows.Forms.HelpNavigator.Topic);
			this.tbSearchMatch.HideSelection					   = false;
			this.tbSearchMatch.Location							   = new System.Drawing.Point(0, 0);
			this.tbSearchMatch.Multiline						   = true;
			this.tbSearchMatch.Name								   = "tbSearchMatch";
			this.tbSearchMatch.ReadOnly							   = true;
			this.helpProvider1.SetShowHelp(this.tbSearchMatch, true);
			this.tbSearchMatch.Size								   = new System.Drawing.Size(100, 27);
			this.tbSearchMatch.TabIndex							   = 0;
			this.tbSearchMatch.TabStop							   = false;
            this.toolTip1.SetToolTip(this.tbSearchMatch, "Suchtext-Entsprechung");
			this.tbSearchMatch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbSearchMatch_MouseDown);
			// 
			// pbGap
			// 
			this.helpProvider1.SetHelpNavigator(this.pbGap, System.Windows.Forms.HelpNavigator.Topic);
			this.pbGap.Location							    = new System.Drawing.Point(616, 1);
			this.pbGap.Name								    = "pbGap";
			this.helpProvider1.SetShowHelp(this.pbGap, true);
			this.pbGap.Size								    = new System.Drawing.Size(100, 459);
			this.pbGap.TabIndex							    = 2;
			this.pbGap.TabStop							    = false;
			this.pbGap.Visible							    = false;
			// 
			// timer1
			// 
			this.timer1.Interval											= 2000;
			this.timer1.Tick											   += new System.EventHandler(this.timer1_Tick);
			// 
			// CalcFolder
			// 
			this.AutoScaleDimensions		  							    = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode				   							    = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor					   							    = System.Drawing.SystemColors.Control;
			this.ClientSize					   							    = new System.Drawing.Size(884, 607);
			this.Controls.Add(this.splitContainer1);
			this.Cursor						   							    = System.Windows.Forms.Cursors.Default;
			this.HelpButton					   							    = true;
			this.helpProvider1.SetHelpKeyword(this, "Kalkulationsliste.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon						   							    = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox				   							    = false;
			this.MaximumSize				   							    = new System.Drawing.Size(2200, 1999);
			this.MinimizeBox				   							    = false;
			this.MinimumSize				   							    = new System.Drawing.Size(818, 222);
			this.Name						   							    = "CalcFolder";
			this.helpProvider1.SetShowHelp(this, true);
			this.StartPosition				   							    = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text						   							    = "Kalkulationsliste";
			this.Load										   += new System.EventHandler(this.CalcFolder_Load);
			this.HelpButtonClicked							   += new System.ComponentModel.CancelEventHandler(this.CalcFolder_HelpButtonClicked);
			this.SizeChanged								   += new System.EventHandler(this.CalcFolder_LocSizeChanged);
			this.Shown										   += new System.EventHandler(this.CalcFolder_Shown);
			this.FormClosing								   += new System.Windows.Forms.FormClosingEventHandler(this.CalcFolder_FormClosing);
			this.LocationChanged							   += new System.EventHandler(this.CalcFolder_LocSizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStripTable.ResumeLayout(false);
			this.contextMenuClientWidth.ResumeLayout(false);
            this.contextMenuStripTextbox.ResumeLayout(false);
            this.contextMenuStripFilterLimit.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelSearchText.ResumeLayout(false);
            this.panelSearchText.PerformLayout();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.panelFilterOp.ResumeLayout(false);
            this.panelAmazonWeightRange.ResumeLayout(false);
            this.panelFilterLimit2.ResumeLayout(false);
            this.panelFilterLimit2.PerformLayout();
            this.panelVersandkostenprofil.ResumeLayout(false);
            this.panelFilterLimit1.ResumeLayout(false);
            this.panelFilterLimit1.PerformLayout();
            this.panelFilterCalcBase.ResumeLayout(false);
            this.panelAnzeigefilter.ResumeLayout(false);
            this.panelNavi.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOverlay)).EndInit();
            this.panelSearchMatch.ResumeLayout(false);
            this.panelSearchMatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGap)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
