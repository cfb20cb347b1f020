namespace EvtaVel
{
    partial class ShippingCost
    {
        /// <summary>
        /// Benötigte Designervariable.
        /// </summary>

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingCost));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelProfile = new System.Windows.Forms.Panel();
            this.cbProfile = new System.Windows.Forms.ComboBox();
            this.panelNote = new System.Windows.Forms.Panel();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonLeftmost = new System.Windows.Forms.Button();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonRightmost = new System.Windows.Forms.Button();
            this.lbNote = new System.Windows.Forms.Label();
            this.buttonRight = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.contextMenuStripDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemDeleteAllProfiles = new System.Windows.Forms.ToolStripMenuItem();
            this.lbScaleList = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemInsertRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.panelTax = new System.Windows.Forms.Panel();
            this.cbPresetTax = new System.Windows.Forms.CheckBox();
            this.cbTaxFree = new System.Windows.Forms.CheckBox();
            this.panelOverweight = new System.Windows.Forms.Panel();
            this.lbOverweightFees = new System.Windows.Forms.Label();
            this.lbPro = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbOverwriteBase = new System.Windows.Forms.Label();
            this.panelOverweightFees = new System.Windows.Forms.Panel();
            this.tbOverweightFees = new System.Windows.Forms.TextBox();
            this.contextMenuStripDecimal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemUndo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemCut2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemCopy2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemPasteDecimal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemDelete2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemSelectAll2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelOverweightBase = new System.Windows.Forms.Panel();
            this.tbOverweightBase = new System.Windows.Forms.TextBox();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.panelExtraChargeBase = new System.Windows.Forms.Panel();
            this.cbExtraChargeBase = new System.Windows.Forms.ComboBox();
            this.panelExtraChargeProcent = new System.Windows.Forms.Panel();
            this.tbExtraChargeProcent = new System.Windows.Forms.TextBox();
            this.panelFuelSurchargeBase = new System.Windows.Forms.Panel();
            this.cbFuelSurchargeBase = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panelExtraChargeEuro = new System.Windows.Forms.Panel();
            this.tbExtraChargeEuro = new System.Windows.Forms.TextBox();
            this.panelFuelSurcharge = new System.Windows.Forms.Panel();
            this.tbFuelSurcharge = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panelTollBase = new System.Windows.Forms.Panel();
            this.tbTollBase = new System.Windows.Forms.TextBox();
            this.panelToll = new System.Windows.Forms.Panel();
            this.tbToll = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lbExtraChargeProcent = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbFuelSurcharge = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbExtraChargeEuro = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbToll = new System.Windows.Forms.Label();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.buttonNewProfile = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerMouseOver = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelProfile.SuspendLayout();
            this.panelNote.SuspendLayout();
            this.contextMenuStripTextbox.SuspendLayout();
            this.contextMenuStripDelete.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStripTable.SuspendLayout();
            this.panelTax.SuspendLayout();
            this.panelOverweight.SuspendLayout();
            this.panelOverweightFees.SuspendLayout();
            this.contextMenuStripDecimal.SuspendLayout();
            this.panelOverweightBase.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.panelExtraChargeBase.SuspendLayout();
            this.panelExtraChargeProcent.SuspendLayout();
            this.panelFuelSurchargeBase.SuspendLayout();
            this.panelExtraChargeEuro.SuspendLayout();
            this.panelFuelSurcharge.SuspendLayout();
            this.panelTollBase.SuspendLayout();
            this.panelToll.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.helpProvider1.SetHelpKeyword(this.splitContainer1, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.splitContainer1.Panel1.Controls.Add(this.panelProfile);
            this.splitContainer1.Panel1.Controls.Add(this.panelNote);
            this.splitContainer1.Panel1.Controls.Add(this.buttonLeftmost);
            this.splitContainer1.Panel1.Controls.Add(this.buttonLeft);
            this.splitContainer1.Panel1.Controls.Add(this.buttonRightmost);
            this.splitContainer1.Panel1.Controls.Add(this.lbNote);
            this.splitContainer1.Panel1.Controls.Add(this.buttonRight);
            this.splitContainer1.Panel1.Controls.Add(this.buttonDelete);
            this.splitContainer1.Panel1.Controls.Add(this.lbScaleList);
            this.splitContainer1.Panel1.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.helpProvider1.SetShowHelp(this.splitContainer1, true);
            this.splitContainer1.Size = new System.Drawing.Size(518, 498);
            this.splitContainer1.SplitterDistance = 90;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelProfile
            // 
            this.panelProfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProfile.Controls.Add(this.cbProfile);
            this.panelProfile.Location = new System.Drawing.Point(157, 12);
            this.panelProfile.Name = "panelProfile";
            this.panelProfile.Size = new System.Drawing.Size(246, 21);
            this.panelProfile.TabIndex = 3;
            this.panelProfile.TabStop = true;
            // 
            // cbProfile
            // 
            this.cbProfile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProfile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProfile.BackColor = System.Drawing.SystemColors.Menu;
            this.cbProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbProfile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfile.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbProfile, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.cbProfile, System.Windows.Forms.HelpNavigator.Topic);
            this.cbProfile.Location = new System.Drawing.Point(-1, -1);
            this.cbProfile.Name = "cbProfile";
            this.helpProvider1.SetShowHelp(this.cbProfile, true);
            this.cbProfile.Size = new System.Drawing.Size(246, 21);
            this.cbProfile.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbProfile, "Wählen Sie ein Profil aus der Liste");
            this.cbProfile.MouseHover += new System.EventHandler(this.cbProfile_MouseHover);
            this.cbProfile.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbProfile_DrawItem);
            this.cbProfile.SelectedIndexChanged += new System.EventHandler(this.cbProfile_SelectedIndexChanged);
            this.cbProfile.Enter += new System.EventHandler(this.cbProfile_Enter);
            this.cbProfile.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbProfile.DropDownClosed += new System.EventHandler(this.cbProfile_DropDownClosed);
            this.cbProfile.DropDown += new System.EventHandler(this.cbProfile_DropDown);
            // 
            // panelNote
            // 
            this.panelNote.BackColor = System.Drawing.Color.White;
            this.panelNote.Controls.Add(this.tbNote);
            this.helpProvider1.SetHelpKeyword(this.panelNote, "VersandkostenprofileErstellen.html#Note");
            this.helpProvider1.SetHelpNavigator(this.panelNote, System.Windows.Forms.HelpNavigator.Topic);
            this.panelNote.Location = new System.Drawing.Point(93, 42);
            this.panelNote.Name = "panelNote";
            this.helpProvider1.SetShowHelp(this.panelNote, true);
            this.panelNote.Size = new System.Drawing.Size(346, 34);
            this.panelNote.TabIndex = 7;
            this.panelNote.TabStop = true;
            this.panelNote.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbNote
            // 
            this.tbNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNote.ContextMenuStrip = this.contextMenuStripTextbox;
            this.tbNote.ForeColor = System.Drawing.SystemColors.WindowText;
            this.helpProvider1.SetHelpKeyword(this.tbNote, "VersandkostenprofileErstellen.html#Note");
            this.helpProvider1.SetHelpNavigator(this.tbNote, System.Windows.Forms.HelpNavigator.Topic);
            this.tbNote.Location = new System.Drawing.Point(3, 3);
            this.tbNote.Multiline = true;
            this.tbNote.Name = "tbNote";
            this.helpProvider1.SetShowHelp(this.tbNote, true);
            this.tbNote.Size = new System.Drawing.Size(342, 30);
            this.tbNote.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbNote, "Notizen zu diesem Versandkostenprofil");
            this.tbNote.TextChanged += new System.EventHandler(this.tbNote_TextChanged);
            this.tbNote.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbNote.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbNote.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbNote.Enter += new System.EventHandler(this.textbox_Enter);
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
            this.contextMenuStripTextbox.Name = "contextMenuStrip1";
            this.helpProvider1.SetShowHelp(this.contextMenuStripTextbox, true);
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
            this.toolStripItemUndo.MouseLeave += new System.EventHandler(this.contextMenuTextboxItem_MouseLeave);
            this.toolStripItemUndo.MouseEnter += new System.EventHandler(this.contextMenuTextboxItem_MouseEnter);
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
            this.toolStripItemCut.MouseLeave += new System.EventHandler(this.contextMenuTextboxItem_MouseLeave);
            this.toolStripItemCut.MouseEnter += new System.EventHandler(this.contextMenuTextboxItem_MouseEnter);
            this.toolStripItemCut.Click += new System.EventHandler(this.toolStripItemCut_Click);
            // 
            // toolStripItemCopy
            // 
            this.toolStripItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy.Image")));
            this.toolStripItemCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCopy.Name = "toolStripItemCopy";
            this.toolStripItemCopy.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemCopy.Text = "Kopieren";
            this.toolStripItemCopy.MouseLeave += new System.EventHandler(this.contextMenuTextboxItem_MouseLeave);
            this.toolStripItemCopy.MouseEnter += new System.EventHandler(this.contextMenuTextboxItem_MouseEnter);
            this.toolStripItemCopy.Click += new System.EventHandler(this.toolStripItemCopy_Click);
            // 
            // toolStripItemPaste
            // 
            this.toolStripItemPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemPaste.Image")));
            this.toolStripItemPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemPaste.Name = "toolStripItemPaste";
            this.toolStripItemPaste.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemPaste.Text = "Einfügen";
            this.toolStripItemPaste.MouseLeave += new System.EventHandler(this.contextMenuTextboxItem_MouseLeave);
            this.toolStripItemPaste.MouseEnter += new System.EventHandler(this.contextMenuTextboxItem_MouseEnter);
            this.toolStripItemPaste.Click += new System.EventHandler(this.toolStripItemPaste_Click);
            // 
            // toolStripItemDelete
            // 
            this.toolStripItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete.Image")));
            this.toolStripItemDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDelete.Name = "toolStripItemDelete";
            this.toolStripItemDelete.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemDelete.Text = "Löschen";
            this.toolStripItemDelete.MouseLeave += new System.EventHandler(this.contextMenuTextboxItem_MouseLeave);
            this.toolStripItemDelete.MouseEnter += new System.EventHandler(this.contextMenuTextboxItem_MouseEnter);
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
            this.toolStripItemSelectAll.MouseLeave += new System.EventHandler(this.contextMenuTextboxItem_MouseLeave);
            this.toolStripItemSelectAll.MouseEnter += new System.EventHandler(this.contextMenuTextboxItem_MouseEnter);
            this.toolStripItemSelectAll.Click += new System.EventHandler(this.toolStripItemNoteSelectAll_Click);
            // 
            // buttonLeftmost
            // 
            this.buttonLeftmost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLeftmost.BackgroundImage")));
            this.buttonLeftmost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLeftmost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLeftmost.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.buttonLeftmost.FlatAppearance.BorderSize = 0;
            this.buttonLeftmost.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.buttonLeftmost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.buttonLeftmost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonLeftmost, "VersandkostenprofileErstellen.html#Navi");
            this.helpProvider1.SetHelpNavigator(this.buttonLeftmost, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonLeftmost.Location = new System.Drawing.Point(119, 12);
            this.buttonLeftmost.Name = "buttonLeftmost";
            this.helpProvider1.SetShowHelp(this.buttonLeftmost, true);
            this.buttonLeftmost.Size = new System.Drawing.Size(18, 22);
            this.buttonLeftmost.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonLeftmost, "zum ersten Profil");
            this.buttonLeftmost.UseVisualStyleBackColor = true;
            this.buttonLeftmost.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
            this.buttonLeftmost.Click += new System.EventHandler(this.buttonLeftmost_Click);
            this.buttonLeftmost.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
            // 
            // buttonLeft
            // 
            this.buttonLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLeft.BackgroundImage")));
            this.buttonLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.buttonLeft.FlatAppearance.BorderSize = 0;
            this.buttonLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.buttonLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.buttonLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonLeft, "VersandkostenprofileErstellen.html#Navi");
            this.helpProvider1.SetHelpNavigator(this.buttonLeft, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonLeft.Location = new System.Drawing.Point(137, 12);
            this.buttonLeft.Name = "buttonLeft";
            this.helpProvider1.SetShowHelp(this.buttonLeft, true);
            this.buttonLeft.Size = new System.Drawing.Size(16, 22);
            this.buttonLeft.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonLeft, "zum vorherigen Profil");
            this.buttonLeft.UseVisualStyleBackColor = true;
            this.buttonLeft.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
            this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
            this.buttonLeft.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
            // 
            // buttonRightmost
            // 
            this.buttonRightmost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRightmost.BackgroundImage")));
            this.buttonRightmost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRightmost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRightmost.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.buttonRightmost.FlatAppearance.BorderSize = 0;
            this.buttonRightmost.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.buttonRightmost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.buttonRightmost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonRightmost, "VersandkostenprofileErstellen.html#Navi");
            this.helpProvider1.SetHelpNavigator(this.buttonRightmost, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonRightmost.Location = new System.Drawing.Point(423, 12);
            this.buttonRightmost.Name = "buttonRightmost";
            this.helpProvider1.SetShowHelp(this.buttonRightmost, true);
            this.buttonRightmost.Size = new System.Drawing.Size(19, 22);
            this.buttonRightmost.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonRightmost, "zum letzten  Profil");
            this.buttonRightmost.UseVisualStyleBackColor = true;
            this.buttonRightmost.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
            this.buttonRightmost.Click += new System.EventHandler(this.buttonRightmost_Click);
            this.buttonRightmost.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbNote, "VersandkostenprofileErstellen.html#Note");
            this.helpProvider1.SetHelpNavigator(this.lbNote, System.Windows.Forms.HelpNavigator.Topic);
            this.lbNote.Location = new System.Drawing.Point(12, 45);
            this.lbNote.Name = "lbNote";
            this.helpProvider1.SetShowHelp(this.lbNote, true);
            this.lbNote.Size = new System.Drawing.Size(75, 13);
            this.lbNote.TabIndex = 0;
            this.lbNote.Text = "&Beschreibung:";
            this.lbNote.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // buttonRight
            // 
            this.buttonRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRight.BackgroundImage")));
            this.buttonRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.buttonRight.FlatAppearance.BorderSize = 0;
            this.buttonRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.buttonRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.buttonRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonRight, "VersandkostenprofileErstellen.html#Navi");
            this.helpProvider1.SetHelpNavigator(this.buttonRight, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonRight.Location = new System.Drawing.Point(407, 12);
            this.buttonRight.Name = "buttonRight";
            this.helpProvider1.SetShowHelp(this.buttonRight, true);
            this.buttonRight.Size = new System.Drawing.Size(16, 22);
            this.buttonRight.TabIndex = 4;
            this.toolTip1.SetToolTip(this.buttonRight, "zum nächsten Profil");
            this.buttonRight.UseVisualStyleBackColor = true;
            this.buttonRight.MouseLeave += new System.EventHandler(this.buttonNavi_MouseLeave);
            this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
            this.buttonRight.MouseEnter += new System.EventHandler(this.buttonNavi_MouseEnter);
            // 
            // buttonDelete
            // 
            this.buttonDelete.ContextMenuStrip = this.contextMenuStripDelete;
            this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.buttonDelete.FlatAppearance.BorderSize = 0;
            this.buttonDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.buttonDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonDelete, "VersandkostenprofileErstellen.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonDelete, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(451, 14);
            this.buttonDelete.Name = "buttonDelete";
            this.helpProvider1.SetShowHelp(this.buttonDelete, true);
            this.buttonDelete.Size = new System.Drawing.Size(19, 17);
            this.buttonDelete.TabIndex = 6;
            this.toolTip1.SetToolTip(this.buttonDelete, "Löscht dieses Profil");
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // contextMenuStripDelete
            // 
            this.helpProvider1.SetHelpNavigator(this.contextMenuStripDelete, System.Windows.Forms.HelpNavigator.Topic);
            this.contextMenuStripDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemDeleteAllProfiles});
            this.contextMenuStripDelete.Name = "contextMenuStripDelete";
            this.helpProvider1.SetShowHelp(this.contextMenuStripDelete, true);
            this.contextMenuStripDelete.Size = new System.Drawing.Size(230, 26);
            this.contextMenuStripDelete.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripDelete_Opening);
            // 
            // toolStripItemDeleteAllProfiles
            // 
            this.toolStripItemDeleteAllProfiles.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDeleteAllProfiles.Image")));
            this.toolStripItemDeleteAllProfiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDeleteAllProfiles.Name = "toolStripItemDeleteAllProfiles";
            this.toolStripItemDeleteAllProfiles.Size = new System.Drawing.Size(229, 22);
            this.toolStripItemDeleteAllProfiles.Text = "Alle eigenen Profile löschen...";
            this.toolStripItemDeleteAllProfiles.Click += new System.EventHandler(this.toolStripItemDeleteAllProfiles_Click);
            // 
            // lbScaleList
            // 
            this.lbScaleList.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbScaleList, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.lbScaleList, System.Windows.Forms.HelpNavigator.Topic);
            this.lbScaleList.Location = new System.Drawing.Point(12, 15);
            this.lbScaleList.Name = "lbScaleList";
            this.helpProvider1.SetShowHelp(this.lbScaleList, true);
            this.lbScaleList.Size = new System.Drawing.Size(103, 13);
            this.lbScaleList.TabIndex = 0;
            this.lbScaleList.Text = "&Versandkostenprofil:";
            this.lbScaleList.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.helpProvider1.SetHelpKeyword(this.splitContainer2, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer2, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            this.helpProvider1.SetHelpKeyword(this.splitContainer2.Panel1, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel1, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(79, 0, 79, 0);
            this.helpProvider1.SetShowHelp(this.splitContainer2.Panel1, true);
            this.splitContainer2.Panel1MinSize = 45;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.Cornsilk;
            this.splitContainer2.Panel2.Controls.Add(this.panelTax);
            this.splitContainer2.Panel2.Controls.Add(this.panelOverweight);
            this.splitContainer2.Panel2.Controls.Add(this.groupBoxOptions);
            this.splitContainer2.Panel2.Controls.Add(this.buttonSaveAs);
            this.splitContainer2.Panel2.Controls.Add(this.buttonNewProfile);
            this.splitContainer2.Panel2.Controls.Add(this.buttonPrint);
            this.splitContainer2.Panel2.Controls.Add(this.buttonOK);
            this.splitContainer2.Panel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel2, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetShowHelp(this.splitContainer2.Panel2, true);
            this.splitContainer2.Panel2MinSize = 50;
            this.helpProvider1.SetShowHelp(this.splitContainer2, true);
            this.splitContainer2.Size = new System.Drawing.Size(518, 407);
            this.splitContainer2.SplitterDistance = 130;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Cornsilk;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnWeight,
            this.ColumnCost});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStripTable;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.helpProvider1.SetHelpKeyword(this.dataGridView1, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.dataGridView1, System.Windows.Forms.HelpNavigator.Topic);
            this.dataGridView1.Location = new System.Drawing.Point(79, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.helpProvider1.SetShowHelp(this.dataGridView1, true);
            this.dataGridView1.Size = new System.Drawing.Size(360, 130);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridView1_PreviewKeyDown);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // ColumnWeight
            // 
            this.ColumnWeight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnWeight.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnWeight.HeaderText = "bis Gewicht in Gramm";
            this.ColumnWeight.Name = "ColumnWeight";
            this.ColumnWeight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnWeight.Width = 175;
            // 
            // ColumnCost
            // 
            this.ColumnCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ColumnCost.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnCost.HeaderText = "Grundpreis Netto";
            this.ColumnCost.Name = "ColumnCost";
            this.ColumnCost.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnCost.Width = 125;
            // 
            // contextMenuStripTable
            // 
            this.contextMenuStripTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeleteRow,
            this.toolStripMenuItemDeleteAll,
            this.toolStripSeparator1,
            this.toolStripMenuItemInsertRow,
            this.toolStripMenuItemSort});
            this.contextMenuStripTable.Name = "contextMenuStrip1";
            this.contextMenuStripTable.Size = new System.Drawing.Size(269, 98);
            this.contextMenuStripTable.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTable_Opening);
            // 
            // toolStripMenuItemDeleteRow
            // 
            this.toolStripMenuItemDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeleteRow.Image")));
            this.toolStripMenuItemDeleteRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemDeleteRow.Name = "toolStripMenuItemDeleteRow";
            this.toolStripMenuItemDeleteRow.Size = new System.Drawing.Size(268, 22);
            this.toolStripMenuItemDeleteRow.Text = "Markierte Zeile löschen";
            this.toolStripMenuItemDeleteRow.MouseLeave += new System.EventHandler(this.contextMenuStripTableItem_MouseLeave);
            this.toolStripMenuItemDeleteRow.MouseEnter += new System.EventHandler(this.contextMenuStripTableItem_MouseEnter);
            this.toolStripMenuItemDeleteRow.Click += new System.EventHandler(this.toolStripMenuItemDeleteRow_Click);
            // 
            // toolStripMenuItemDeleteAll
            // 
            this.toolStripMenuItemDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDeleteAll.Image")));
            this.toolStripMenuItemDeleteAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemDeleteAll.Name = "toolStripMenuItemDeleteAll";
            this.toolStripMenuItemDeleteAll.Size = new System.Drawing.Size(268, 22);
            this.toolStripMenuItemDeleteAll.Text = "Alle Zeilen löschen...";
            this.toolStripMenuItemDeleteAll.MouseLeave += new System.EventHandler(this.contextMenuStripTableItem_MouseLeave);
            this.toolStripMenuItemDeleteAll.MouseEnter += new System.EventHandler(this.contextMenuStripTableItem_MouseEnter);
            this.toolStripMenuItemDeleteAll.Click += new System.EventHandler(this.toolStripMenuItemDeleteAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(265, 6);
            // 
            // toolStripMenuItemInsertRow
            // 
            this.toolStripMenuItemInsertRow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemInsertRow.Image")));
            this.toolStripMenuItemInsertRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemInsertRow.Name = "toolStripMenuItemInsertRow";
            this.toolStripMenuItemInsertRow.Size = new System.Drawing.Size(268, 22);
            this.toolStripMenuItemInsertRow.Text = "Zeile an markierter Position einfügen";
            this.toolStripMenuItemInsertRow.MouseLeave += new System.EventHandler(this.contextMenuStripTableItem_MouseLeave);
            this.toolStripMenuItemInsertRow.MouseEnter += new System.EventHandler(this.contextMenuStripTableItem_MouseEnter);
            this.toolStripMenuItemInsertRow.Click += new System.EventHandler(this.toolStripMenuItemInsertRow_Click);
            // 
            // toolStripMenuItemSort
            // 
            this.toolStripMenuItemSort.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemSort.Image")));
            this.toolStripMenuItemSort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemSort.Name = "toolStripMenuItemSort";
            this.toolStripMenuItemSort.Size = new System.Drawing.Size(268, 22);
            this.toolStripMenuItemSort.Text = "Sortieren nach Gewicht";
            this.toolStripMenuItemSort.MouseLeave += new System.EventHandler(this.contextMenuStripTableItem_MouseLeave);
            this.toolStripMenuItemSort.MouseEnter += new System.EventHandler(this.contextMenuStripTableItem_MouseEnter);
            this.toolStripMenuItemSort.Click += new System.EventHandler(this.toolStripMenuItemSort_Click);
            // 
            // panelTax
            // 
            this.panelTax.Controls.Add(this.cbPresetTax);
            this.panelTax.Controls.Add(this.cbTaxFree);
            this.helpProvider1.SetHelpKeyword(this.panelTax, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.panelTax, System.Windows.Forms.HelpNavigator.Topic);
            this.panelTax.Location = new System.Drawing.Point(16, 183);
            this.panelTax.Name = "panelTax";
            this.helpProvider1.SetShowHelp(this.panelTax, true);
            this.panelTax.Size = new System.Drawing.Size(488, 40);
            this.panelTax.TabIndex = 2;
            // 
            // cbPresetTax
            // 
            this.cbPresetTax.AutoSize = true;
            this.cbPresetTax.BackColor = System.Drawing.Color.Transparent;
            this.cbPresetTax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbPresetTax.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbPresetTax, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.cbPresetTax, System.Windows.Forms.HelpNavigator.Topic);
            this.cbPresetTax.Location = new System.Drawing.Point(107, 22);
            this.cbPresetTax.Name = "cbPresetTax";
            this.helpProvider1.SetShowHelp(this.cbPresetTax, true);
            this.cbPresetTax.Size = new System.Drawing.Size(142, 17);
            this.cbPresetTax.TabIndex = 19;
            this.cbPresetTax.Text = "Preise inkl. &Umsatzsteuer";
            this.toolTip1.SetToolTip(this.cbPresetTax, "Alle Preise in diesem Profil sind Bruttopreise");
            this.cbPresetTax.UseVisualStyleBackColor = false;
            this.cbPresetTax.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbPresetTax.CheckedChanged += new System.EventHandler(this.cbPresetTax_CheckedChanged);
            // 
            // cbTaxFree
            // 
            this.cbTaxFree.AutoSize = true;
            this.cbTaxFree.BackColor = System.Drawing.Color.Transparent;
            this.cbTaxFree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbTaxFree.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbTaxFree, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.cbTaxFree, System.Windows.Forms.HelpNavigator.Topic);
            this.cbTaxFree.Location = new System.Drawing.Point(107, 3);
            this.cbTaxFree.Name = "cbTaxFree";
            this.helpProvider1.SetShowHelp(this.cbTaxFree, true);
            this.cbTaxFree.Size = new System.Drawing.Size(314, 17);
            this.cbTaxFree.TabIndex = 18;
            this.cbTaxFree.Text = "Pr&eise umsatzsteuerbefreit (wie z.B. Deutsche Post Briefporto)";
            this.toolTip1.SetToolTip(this.cbTaxFree, "Die Rechnungen dieses Versanddienstleisters\r\nsind umsatzsteuerbefreit");
            this.cbTaxFree.UseVisualStyleBackColor = false;
            this.cbTaxFree.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbTaxFree.CheckedChanged += new System.EventHandler(this.cbTaxFree_CheckedChanged);
            // 
            // panelOverweight
            // 
            this.panelOverweight.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelOverweight.Controls.Add(this.lbOverweightFees);
            this.panelOverweight.Controls.Add(this.lbPro);
            this.panelOverweight.Controls.Add(this.label8);
            this.panelOverweight.Controls.Add(this.lbOverwriteBase);
            this.panelOverweight.Controls.Add(this.panelOverweightFees);
            this.panelOverweight.Controls.Add(this.panelOverweightBase);
            this.panelOverweight.Cursor = System.Windows.Forms.Cursors.Default;
            this.helpProvider1.SetHelpKeyword(this.panelOverweight, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.panelOverweight, System.Windows.Forms.HelpNavigator.Topic);
            this.panelOverweight.Location = new System.Drawing.Point(16, 2);
            this.panelOverweight.Name = "panelOverweight";
            this.helpProvider1.SetShowHelp(this.panelOverweight, true);
            this.panelOverweight.Size = new System.Drawing.Size(488, 40);
            this.panelOverweight.TabIndex = 0;
            // 
            // lbOverweightFees
            // 
            this.lbOverweightFees.AutoSize = true;
            this.lbOverweightFees.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbOverweightFees, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.lbOverweightFees, System.Windows.Forms.HelpNavigator.Topic);
            this.lbOverweightFees.Location = new System.Drawing.Point(6, 13);
            this.lbOverweightFees.Name = "lbOverweightFees";
            this.helpProvider1.SetShowHelp(this.lbOverweightFees, true);
            this.lbOverweightFees.Size = new System.Drawing.Size(88, 13);
            this.lbOverweightFees.TabIndex = 0;
            this.lbOverweightFees.Text = "&Gewichtsaufpreis";
            this.toolTip1.SetToolTip(this.lbOverweightFees, "Aufpreis pro angefangene x Gramm Mehrgewicht bei\r\nÜberschreitung des max. Staffel" +
                    "gewichts der Tabelle");
            this.lbOverweightFees.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // lbPro
            // 
            this.lbPro.AutoSize = true;
            this.lbPro.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbPro, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.lbPro, System.Windows.Forms.HelpNavigator.Topic);
            this.lbPro.Location = new System.Drawing.Point(171, 13);
            this.lbPro.Name = "lbPro";
            this.helpProvider1.SetShowHelp(this.lbPro, true);
            this.lbPro.Size = new System.Drawing.Size(13, 13);
            this.lbPro.TabIndex = 3;
            this.lbPro.Text = "€";
            this.toolTip1.SetToolTip(this.lbPro, "Aufpreis pro angefangene x Gramm Mehrgewicht bei\r\nÜberschreitung des max. Staffel" +
                    "gewichts der Tabelle");
            this.lbPro.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label8, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label8, System.Windows.Forms.HelpNavigator.Topic);
            this.label8.Location = new System.Drawing.Point(189, 13);
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, true);
            this.label8.Size = new System.Drawing.Size(22, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "pro";
            this.toolTip1.SetToolTip(this.label8, "Bemessungsgrundlage für den\r\neingegebenen Gewichtsaufpreis");
            this.label8.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // lbOverwriteBase
            // 
            this.lbOverwriteBase.AutoSize = true;
            this.lbOverwriteBase.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbOverwriteBase, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.lbOverwriteBase, System.Windows.Forms.HelpNavigator.Topic);
            this.lbOverwriteBase.Location = new System.Drawing.Point(289, 13);
            this.lbOverwriteBase.Name = "lbOverwriteBase";
            this.helpProvider1.SetShowHelp(this.lbOverwriteBase, true);
            this.lbOverwriteBase.Size = new System.Drawing.Size(104, 13);
            this.lbOverwriteBase.TabIndex = 0;
            this.lbOverwriteBase.Text = "Gramm Mehrgewicht";
            this.toolTip1.SetToolTip(this.lbOverwriteBase, "Bemessungsgrundlage für den\r\neingegebenen Gewichtsaufpreis");
            this.lbOverwriteBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // panelOverweightFees
            // 
            this.panelOverweightFees.BackColor = System.Drawing.Color.White;
            this.panelOverweightFees.Controls.Add(this.tbOverweightFees);
            this.helpProvider1.SetHelpNavigator(this.panelOverweightFees, System.Windows.Forms.HelpNavigator.Topic);
            this.panelOverweightFees.Location = new System.Drawing.Point(107, 10);
            this.panelOverweightFees.Name = "panelOverweightFees";
            this.helpProvider1.SetShowHelp(this.panelOverweightFees, true);
            this.panelOverweightFees.Size = new System.Drawing.Size(60, 20);
            this.panelOverweightFees.TabIndex = 9;
            this.panelOverweightFees.TabStop = true;
            this.panelOverweightFees.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbOverweightFees
            // 
            this.tbOverweightFees.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbOverweightFees.ContextMenuStrip = this.contextMenuStripDecimal;
            this.helpProvider1.SetHelpKeyword(this.tbOverweightFees, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.tbOverweightFees, System.Windows.Forms.HelpNavigator.Topic);
            this.tbOverweightFees.Location = new System.Drawing.Point(5, 3);
            this.tbOverweightFees.Name = "tbOverweightFees";
            this.helpProvider1.SetShowHelp(this.tbOverweightFees, true);
            this.tbOverweightFees.Size = new System.Drawing.Size(51, 13);
            this.tbOverweightFees.TabIndex = 0;
            this.tbOverweightFees.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbOverweightFees, "Aufpreis pro angefangene x Gramm Mehrgewicht bei\r\nÜberschreitung des max. Staffel" +
                    "gewichts der Tabelle");
            this.tbOverweightFees.TextChanged += new System.EventHandler(this.tbOverweightFees_TextChanged);
            this.tbOverweightFees.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbOverweightFees.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbOverweightFees.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbOverweightFees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOverweightFees_KeyPress);
            this.tbOverweightFees.Enter += new System.EventHandler(this.textbox_Enter);
            this.tbOverweightFees.Validating += new System.ComponentModel.CancelEventHandler(this.tbOverweightFees_Validating);
            // 
            // contextMenuStripDecimal
            // 
            this.helpProvider1.SetHelpNavigator(this.contextMenuStripDecimal, System.Windows.Forms.HelpNavigator.Topic);
            this.contextMenuStripDecimal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemUndo2,
            this.toolStripSeparator2,
            this.toolStripItemCut2,
            this.toolStripItemCopy2,
            this.toolStripItemPasteDecimal,
            this.toolStripItemDelete2,
            this.toolStripSeparator3,
            this.toolStripItemSelectAll2});
            this.contextMenuStripDecimal.Name = "contextMenuStrip1";
            this.helpProvider1.SetShowHelp(this.contextMenuStripDecimal, true);
            this.contextMenuStripDecimal.Size = new System.Drawing.Size(154, 148);
            this.contextMenuStripDecimal.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripDecimal_Opening);
            // 
            // toolStripItemUndo2
            // 
            this.toolStripItemUndo2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemUndo2.Image")));
            this.toolStripItemUndo2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemUndo2.Name = "toolStripItemUndo2";
            this.toolStripItemUndo2.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemUndo2.Text = "Rückgängig";
            this.toolStripItemUndo2.MouseLeave += new System.EventHandler(this.contextMenuDecimalItem_MouseLeave);
            this.toolStripItemUndo2.MouseEnter += new System.EventHandler(this.contextMenuDecimalItem_MouseEnter);
            this.toolStripItemUndo2.Click += new System.EventHandler(this.toolStripItemUndo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripItemCut2
            // 
            this.toolStripItemCut2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCut2.Image")));
            this.toolStripItemCut2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCut2.Name = "toolStripItemCut2";
            this.toolStripItemCut2.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemCut2.Text = "Ausschneiden";
            this.toolStripItemCut2.MouseLeave += new System.EventHandler(this.contextMenuDecimalItem_MouseLeave);
            this.toolStripItemCut2.MouseEnter += new System.EventHandler(this.contextMenuDecimalItem_MouseEnter);
            this.toolStripItemCut2.Click += new System.EventHandler(this.toolStripItemCut_Click);
            // 
            // toolStripItemCopy2
            // 
            this.toolStripItemCopy2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy2.Image")));
            this.toolStripItemCopy2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCopy2.Name = "toolStripItemCopy2";
            this.toolStripItemCopy2.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemCopy2.Text = "Kopieren";
            this.toolStripItemCopy2.MouseLeave += new System.EventHandler(this.contextMenuDecimalItem_MouseLeave);
            this.toolStripItemCopy2.MouseEnter += new System.EventHandler(this.contextMenuDecimalItem_MouseEnter);
            this.toolStripItemCopy2.Click += new System.EventHandler(this.toolStripItemCopy_Click);
            // 
            // toolStripItemPasteDecimal
            // 
            this.toolStripItemPasteDecimal.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemPasteDecimal.Image")));
            this.toolStripItemPasteDecimal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemPasteDecimal.Name = "toolStripItemPasteDecimal";
            this.toolStripItemPasteDecimal.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemPasteDecimal.Text = "Einfügen";
            this.toolStripItemPasteDecimal.MouseLeave += new System.EventHandler(this.contextMenuDecimalItem_MouseLeave);
            this.toolStripItemPasteDecimal.MouseEnter += new System.EventHandler(this.contextMenuDecimalItem_MouseEnter);
            this.toolStripItemPasteDecimal.Click += new System.EventHandler(this.toolStripItemPasteDecimal_Click);
            // 
            // toolStripItemDelete2
            // 
            this.toolStripItemDelete2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete2.Image")));
            this.toolStripItemDelete2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDelete2.Name = "toolStripItemDelete2";
            this.toolStripItemDelete2.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemDelete2.Text = "Löschen";
            this.toolStripItemDelete2.MouseLeave += new System.EventHandler(this.contextMenuDecimalItem_MouseLeave);
            this.toolStripItemDelete2.MouseEnter += new System.EventHandler(this.contextMenuDecimalItem_MouseEnter);
            this.toolStripItemDelete2.Click += new System.EventHandler(this.toolStripItemDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripItemSelectAll2
            // 
            this.toolStripItemSelectAll2.Name = "toolStripItemSelectAll2";
            this.toolStripItemSelectAll2.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemSelectAll2.Text = "Alle auswählen";
            this.toolStripItemSelectAll2.MouseLeave += new System.EventHandler(this.contextMenuDecimalItem_MouseLeave);
            this.toolStripItemSelectAll2.MouseEnter += new System.EventHandler(this.contextMenuDecimalItem_MouseEnter);
            this.toolStripItemSelectAll2.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
            // 
            // panelOverweightBase
            // 
            this.panelOverweightBase.BackColor = System.Drawing.Color.White;
            this.panelOverweightBase.Controls.Add(this.tbOverweightBase);
            this.helpProvider1.SetHelpNavigator(this.panelOverweightBase, System.Windows.Forms.HelpNavigator.Topic);
            this.panelOverweightBase.Location = new System.Drawing.Point(221, 10);
            this.panelOverweightBase.Name = "panelOverweightBase";
            this.helpProvider1.SetShowHelp(this.panelOverweightBase, true);
            this.panelOverweightBase.Size = new System.Drawing.Size(60, 20);
            this.panelOverweightBase.TabIndex = 10;
            this.panelOverweightBase.TabStop = true;
            this.panelOverweightBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbOverweightBase
            // 
            this.tbOverweightBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbOverweightBase.ContextMenuStrip = this.contextMenuStripDecimal;
            this.helpProvider1.SetHelpKeyword(this.tbOverweightBase, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.tbOverweightBase, System.Windows.Forms.HelpNavigator.Topic);
            this.tbOverweightBase.Location = new System.Drawing.Point(5, 3);
            this.tbOverweightBase.Name = "tbOverweightBase";
            this.helpProvider1.SetShowHelp(this.tbOverweightBase, true);
            this.tbOverweightBase.Size = new System.Drawing.Size(51, 13);
            this.tbOverweightBase.TabIndex = 0;
            this.tbOverweightBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbOverweightBase, "Bemessungsgrundlage für den\r\neingegebenen Gewichtsaufpreis");
            this.tbOverweightBase.TextChanged += new System.EventHandler(this.tbOverweightBase_TextChanged);
            this.tbOverweightBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbOverweightBase.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbOverweightBase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbOverweightBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOverweightBase_KeyPress);
            this.tbOverweightBase.Enter += new System.EventHandler(this.textbox_Enter);
            this.tbOverweightBase.Validating += new System.ComponentModel.CancelEventHandler(this.tbOverweightBase_Validating);
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(232)))), ((int)(((byte)(208)))));
            this.groupBoxOptions.Controls.Add(this.panelExtraChargeBase);
            this.groupBoxOptions.Controls.Add(this.panelExtraChargeProcent);
            this.groupBoxOptions.Controls.Add(this.panelFuelSurchargeBase);
            this.groupBoxOptions.Controls.Add(this.label12);
            this.groupBoxOptions.Controls.Add(this.panelExtraChargeEuro);
            this.groupBoxOptions.Controls.Add(this.panelFuelSurcharge);
            this.groupBoxOptions.Controls.Add(this.label11);
            this.groupBoxOptions.Controls.Add(this.panelTollBase);
            this.groupBoxOptions.Controls.Add(this.panelToll);
            this.groupBoxOptions.Controls.Add(this.label10);
            this.groupBoxOptions.Controls.Add(this.lbExtraChargeProcent);
            this.groupBoxOptions.Controls.Add(this.label5);
            this.groupBoxOptions.Controls.Add(this.label9);
            this.groupBoxOptions.Controls.Add(this.lbFuelSurcharge);
            this.groupBoxOptions.Controls.Add(this.label4);
            this.groupBoxOptions.Controls.Add(this.lbExtraChargeEuro);
            this.groupBoxOptions.Controls.Add(this.label6);
            this.groupBoxOptions.Controls.Add(this.label3);
            this.groupBoxOptions.Controls.Add(this.label1);
            this.groupBoxOptions.Controls.Add(this.lbToll);
            this.helpProvider1.SetHelpKeyword(this.groupBoxOptions, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.groupBoxOptions, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBoxOptions.Location = new System.Drawing.Point(16, 43);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.helpProvider1.SetShowHelp(this.groupBoxOptions, true);
            this.groupBoxOptions.Size = new System.Drawing.Size(488, 134);
            this.groupBoxOptions.TabIndex = 1;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "NEBENKOSTEN";
            // 
            // panelExtraChargeBase
            // 
            this.panelExtraChargeBase.BackColor = System.Drawing.Color.White;
            this.panelExtraChargeBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExtraChargeBase.Controls.Add(this.cbExtraChargeBase);
            this.helpProvider1.SetHelpKeyword(this.panelExtraChargeBase, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.panelExtraChargeBase, System.Windows.Forms.HelpNavigator.Topic);
            this.panelExtraChargeBase.Location = new System.Drawing.Point(221, 102);
            this.panelExtraChargeBase.Name = "panelExtraChargeBase";
            this.helpProvider1.SetShowHelp(this.panelExtraChargeBase, true);
            this.panelExtraChargeBase.Size = new System.Drawing.Size(255, 21);
            this.panelExtraChargeBase.TabIndex = 17;
            this.panelExtraChargeBase.TabStop = true;
            this.panelExtraChargeBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // cbExtraChargeBase
            // 
            this.cbExtraChargeBase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbExtraChargeBase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbExtraChargeBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbExtraChargeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtraChargeBase.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbExtraChargeBase, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.cbExtraChargeBase, System.Windows.Forms.HelpNavigator.Topic);
            this.cbExtraChargeBase.Items.AddRange(new object[] {
            "Grundpreis",
            "Grundpreis + Gewichtsaufpreis",
            "Grundpreis + Gew.aufpreis + Weit.Kosten (1)"});
            this.cbExtraChargeBase.Location = new System.Drawing.Point(-1, -1);
            this.cbExtraChargeBase.Name = "cbExtraChargeBase";
            this.helpProvider1.SetShowHelp(this.cbExtraChargeBase, true);
            this.cbExtraChargeBase.Size = new System.Drawing.Size(255, 21);
            this.cbExtraChargeBase.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbExtraChargeBase, "Wählen Sie eine Berechnungsgrundlage\r\nfür Weitere Kosten (2) aus der Liste");
            this.cbExtraChargeBase.SelectedIndexChanged += new System.EventHandler(this.cbOverfuelExtraCharge_SelectedIndexChanged);
            this.cbExtraChargeBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // panelExtraChargeProcent
            // 
            this.panelExtraChargeProcent.BackColor = System.Drawing.Color.White;
            this.panelExtraChargeProcent.Controls.Add(this.tbExtraChargeProcent);
            this.helpProvider1.SetHelpKeyword(this.panelExtraChargeProcent, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.panelExtraChargeProcent, System.Windows.Forms.HelpNavigator.Topic);
            this.panelExtraChargeProcent.Location = new System.Drawing.Point(107, 102);
            this.panelExtraChargeProcent.Name = "panelExtraChargeProcent";
            this.helpProvider1.SetShowHelp(this.panelExtraChargeProcent, true);
            this.panelExtraChargeProcent.Size = new System.Drawing.Size(60, 20);
            this.panelExtraChargeProcent.TabIndex = 16;
            this.panelExtraChargeProcent.TabStop = true;
            this.panelExtraChargeProcent.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbExtraChargeProcent
            // 
            this.tbExtraChargeProcent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbExtraChargeProcent.ContextMenuStrip = this.contextMenuStripDecimal;
            this.helpProvider1.SetHelpKeyword(this.tbExtraChargeProcent, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.tbExtraChargeProcent, System.Windows.Forms.HelpNavigator.Topic);
            this.tbExtraChargeProcent.Location = new System.Drawing.Point(5, 3);
            this.tbExtraChargeProcent.Name = "tbExtraChargeProcent";
            this.helpProvider1.SetShowHelp(this.tbExtraChargeProcent, true);
            this.tbExtraChargeProcent.Size = new System.Drawing.Size(51, 13);
            this.tbExtraChargeProcent.TabIndex = 0;
            this.tbExtraChargeProcent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbExtraChargeProcent, "optionale weitere Nebenkosten in % vom Grundpreis");
            this.tbExtraChargeProcent.TextChanged += new System.EventHandler(this.tbExtraChargeProcent_TextChanged);
            this.tbExtraChargeProcent.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbExtraChargeProcent.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbExtraChargeProcent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbExtraChargeProcent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbExtraChargeProcent_KeyPress);
            this.tbExtraChargeProcent.Enter += new System.EventHandler(this.textbox_Enter);
            this.tbExtraChargeProcent.Validating += new System.ComponentModel.CancelEventHandler(this.tbExtraChargeProcent_Validating);
            // 
            // panelFuelSurchargeBase
            // 
            this.panelFuelSurchargeBase.BackColor = System.Drawing.Color.White;
            this.panelFuelSurchargeBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFuelSurchargeBase.Controls.Add(this.cbFuelSurchargeBase);
            this.helpProvider1.SetHelpKeyword(this.panelFuelSurchargeBase, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.panelFuelSurchargeBase, System.Windows.Forms.HelpNavigator.Topic);
            this.panelFuelSurchargeBase.Location = new System.Drawing.Point(221, 46);
            this.panelFuelSurchargeBase.Name = "panelFuelSurchargeBase";
            this.helpProvider1.SetShowHelp(this.panelFuelSurchargeBase, true);
            this.panelFuelSurchargeBase.Size = new System.Drawing.Size(255, 21);
            this.panelFuelSurchargeBase.TabIndex = 14;
            this.panelFuelSurchargeBase.TabStop = true;
            this.panelFuelSurchargeBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // cbFuelSurchargeBase
            // 
            this.cbFuelSurchargeBase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFuelSurchargeBase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFuelSurchargeBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbFuelSurchargeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuelSurchargeBase.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbFuelSurchargeBase, "VersandkostenprofileErstellen.html");
            this.helpProvider1.SetHelpNavigator(this.cbFuelSurchargeBase, System.Windows.Forms.HelpNavigator.Topic);
            this.cbFuelSurchargeBase.Items.AddRange(new object[] {
            "Grundpreis",
            "Grundpreis + Gewichtsaufpreis",
            "Grundpreis + Gew.aufpreis + Weit.Kosten (1)"});
            this.cbFuelSurchargeBase.Location = new System.Drawing.Point(-1, -1);
            this.cbFuelSurchargeBase.Name = "cbFuelSurchargeBase";
            this.helpProvider1.SetShowHelp(this.cbFuelSurchargeBase, true);
            this.cbFuelSurchargeBase.Size = new System.Drawing.Size(255, 21);
            this.cbFuelSurchargeBase.TabIndex = 14;
            this.toolTip1.SetToolTip(this.cbFuelSurchargeBase, "Wählen Sie eine Berechnungsgrundlage\r\nfür den Treibstoffzuschlag aus der Liste");
            this.cbFuelSurchargeBase.SelectedIndexChanged += new System.EventHandler(this.cbOverfuelSurcharge_SelectedIndexChanged);
            this.cbFuelSurchargeBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label12, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label12, System.Windows.Forms.HelpNavigator.Topic);
            this.label12.Location = new System.Drawing.Point(189, 105);
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, true);
            this.label12.Size = new System.Drawing.Size(25, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "von";
            this.toolTip1.SetToolTip(this.label12, "Bemessungsgrundlage für den\r\neingegebenen Mautzuschlag");
            this.label12.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // panelExtraChargeEuro
            // 
            this.panelExtraChargeEuro.BackColor = System.Drawing.Color.White;
            this.panelExtraChargeEuro.Controls.Add(this.tbExtraChargeEuro);
            this.helpProvider1.SetHelpKeyword(this.panelExtraChargeEuro, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.panelExtraChargeEuro, System.Windows.Forms.HelpNavigator.Topic);
            this.panelExtraChargeEuro.Location = new System.Drawing.Point(107, 74);
            this.panelExtraChargeEuro.Name = "panelExtraChargeEuro";
            this.helpProvider1.SetShowHelp(this.panelExtraChargeEuro, true);
            this.panelExtraChargeEuro.Size = new System.Drawing.Size(60, 20);
            this.panelExtraChargeEuro.TabIndex = 15;
            this.panelExtraChargeEuro.TabStop = true;
            this.panelExtraChargeEuro.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbExtraChargeEuro
            // 
            this.tbExtraChargeEuro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbExtraChargeEuro.ContextMenuStrip = this.contextMenuStripDecimal;
            this.helpProvider1.SetHelpKeyword(this.tbExtraChargeEuro, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.tbExtraChargeEuro, System.Windows.Forms.HelpNavigator.Topic);
            this.tbExtraChargeEuro.Location = new System.Drawing.Point(5, 3);
            this.tbExtraChargeEuro.Name = "tbExtraChargeEuro";
            this.helpProvider1.SetShowHelp(this.tbExtraChargeEuro, true);
            this.tbExtraChargeEuro.Size = new System.Drawing.Size(51, 13);
            this.tbExtraChargeEuro.TabIndex = 0;
            this.tbExtraChargeEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbExtraChargeEuro, "optionale weitere Nebenkosten in Euro");
            this.tbExtraChargeEuro.TextChanged += new System.EventHandler(this.tbExtraChargeEuro_TextChanged);
            this.tbExtraChargeEuro.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbExtraChargeEuro.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbExtraChargeEuro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbExtraChargeEuro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbExtraChargeEuro_KeyPress);
            this.tbExtraChargeEuro.Enter += new System.EventHandler(this.textbox_Enter);
            this.tbExtraChargeEuro.Validating += new System.ComponentModel.CancelEventHandler(this.tbExtraChargeEuro_Validating);
            // 
            // panelFuelSurcharge
            // 
            this.panelFuelSurcharge.BackColor = System.Drawing.Color.White;
            this.panelFuelSurcharge.Controls.Add(this.tbFuelSurcharge);
            this.helpProvider1.SetHelpKeyword(this.panelFuelSurcharge, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.panelFuelSurcharge, System.Windows.Forms.HelpNavigator.Topic);
            this.panelFuelSurcharge.Location = new System.Drawing.Point(107, 46);
            this.panelFuelSurcharge.Name = "panelFuelSurcharge";
            this.helpProvider1.SetShowHelp(this.panelFuelSurcharge, true);
            this.panelFuelSurcharge.Size = new System.Drawing.Size(60, 20);
            this.panelFuelSurcharge.TabIndex = 13;
            this.panelFuelSurcharge.TabStop = true;
            this.panelFuelSurcharge.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbFuelSurcharge
            // 
            this.tbFuelSurcharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFuelSurcharge.ContextMenuStrip = this.contextMenuStripDecimal;
            this.helpProvider1.SetHelpKeyword(this.tbFuelSurcharge, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.tbFuelSurcharge, System.Windows.Forms.HelpNavigator.Topic);
            this.tbFuelSurcharge.Location = new System.Drawing.Point(5, 3);
            this.tbFuelSurcharge.Name = "tbFuelSurcharge";
            this.helpProvider1.SetShowHelp(this.tbFuelSurcharge, true);
            this.tbFuelSurcharge.Size = new System.Drawing.Size(51, 13);
            this.tbFuelSurcharge.TabIndex = 0;
            this.tbFuelSurcharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbFuelSurcharge, "Diesel- oder Kerosinzuschlag in Prozent");
            this.tbFuelSurcharge.TextChanged += new System.EventHandler(this.tbFuelSurcharge_TextChanged);
            this.tbFuelSurcharge.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbFuelSurcharge.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbFuelSurcharge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbFuelSurcharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFuelSurcharge_KeyPress);
            this.tbFuelSurcharge.Enter += new System.EventHandler(this.textbox_Enter);
            this.tbFuelSurcharge.Validating += new System.ComponentModel.CancelEventHandler(this.tbFuelSurcharge_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label11, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label11, System.Windows.Forms.HelpNavigator.Topic);
            this.label11.Location = new System.Drawing.Point(189, 49);
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, true);
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "von";
            this.toolTip1.SetToolTip(this.label11, "Bemessungsgrundlage für den\r\neingegebenen Mautzuschlag");
            this.label11.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // panelTollBase
            // 
            this.panelTollBase.BackColor = System.Drawing.Color.White;
            this.panelTollBase.Controls.Add(this.tbTollBase);
            this.helpProvider1.SetHelpKeyword(this.panelTollBase, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.panelTollBase, System.Windows.Forms.HelpNavigator.Topic);
            this.panelTollBase.Location = new System.Drawing.Point(221, 18);
            this.panelTollBase.Name = "panelTollBase";
            this.helpProvider1.SetShowHelp(this.panelTollBase, true);
            this.panelTollBase.Size = new System.Drawing.Size(60, 20);
            this.panelTollBase.TabIndex = 12;
            this.panelTollBase.TabStop = true;
            this.panelTollBase.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbTollBase
            // 
            this.tbTollBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTollBase.ContextMenuStrip = this.contextMenuStripDecimal;
            this.helpProvider1.SetHelpKeyword(this.tbTollBase, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.tbTollBase, System.Windows.Forms.HelpNavigator.Topic);
            this.tbTollBase.Location = new System.Drawing.Point(5, 3);
            this.tbTollBase.Name = "tbTollBase";
            this.helpProvider1.SetShowHelp(this.tbTollBase, true);
            this.tbTollBase.Size = new System.Drawing.Size(51, 13);
            this.tbTollBase.TabIndex = 0;
            this.tbTollBase.Text = "";
            this.tbTollBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbTollBase, "Bemessungsgrundlage für den\r\neingegebenen Mautzuschlag");
            this.tbTollBase.TextChanged += new System.EventHandler(this.tbTollBase_TextChanged);
            this.tbTollBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbTollBase.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbTollBase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbTollBase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTollBase_KeyPress);
            this.tbTollBase.Enter += new System.EventHandler(this.textbox_Enter);
            this.tbTollBase.Validating += new System.ComponentModel.CancelEventHandler(this.tbTollBase_Validating);
            // 
            // panelToll
            // 
            this.panelToll.BackColor = System.Drawing.SystemColors.Window;
            this.panelToll.Controls.Add(this.tbToll);
            this.helpProvider1.SetHelpKeyword(this.panelToll, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.panelToll, System.Windows.Forms.HelpNavigator.Topic);
            this.panelToll.Location = new System.Drawing.Point(107, 18);
            this.panelToll.Name = "panelToll";
            this.helpProvider1.SetShowHelp(this.panelToll, true);
            this.panelToll.Size = new System.Drawing.Size(60, 20);
            this.panelToll.TabIndex = 11;
            this.panelToll.TabStop = true;
            this.panelToll.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // tbToll
            // 
            this.tbToll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbToll.ContextMenuStrip = this.contextMenuStripDecimal;
            this.helpProvider1.SetHelpKeyword(this.tbToll, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.tbToll, System.Windows.Forms.HelpNavigator.Topic);
            this.tbToll.Location = new System.Drawing.Point(5, 3);
            this.tbToll.Name = "tbToll";
            this.helpProvider1.SetShowHelp(this.tbToll, true);
            this.tbToll.Size = new System.Drawing.Size(51, 13);
            this.tbToll.TabIndex = 0;
            this.tbToll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.tbToll, "Mautaufschlag in Euro pro angefangene x Gramm\r\nSendegewicht - mit x wie neben" +
                    "stehend eingegeben");
            this.tbToll.TextChanged += new System.EventHandler(this.tbToll_TextChanged);
            this.tbToll.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbToll.Leave += new System.EventHandler(this.textbox_Leave);
            this.tbToll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbToll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbToll_KeyPress);
            this.tbToll.Enter += new System.EventHandler(this.textbox_Enter);
            this.tbToll.Validating += new System.ComponentModel.CancelEventHandler(this.tbToll_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label10, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label10, System.Windows.Forms.HelpNavigator.Topic);
            this.label10.Location = new System.Drawing.Point(171, 105);
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, true);
            this.label10.Size = new System.Drawing.Size(15, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "%";
            this.toolTip1.SetToolTip(this.label10, "optionale weitere Nebenkosten pro Sendung");
            this.label10.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // lbExtraChargeProcent
            // 
            this.lbExtraChargeProcent.AutoSize = true;
            this.lbExtraChargeProcent.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbExtraChargeProcent, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.lbExtraChargeProcent, System.Windows.Forms.HelpNavigator.Topic);
            this.lbExtraChargeProcent.Location = new System.Drawing.Point(6, 105);
            this.lbExtraChargeProcent.Name = "lbExtraChargeProcent";
            this.helpProvider1.SetShowHelp(this.lbExtraChargeProcent, true);
            this.lbExtraChargeProcent.Size = new System.Drawing.Size(95, 13);
            this.lbExtraChargeProcent.TabIndex = 11;
            this.lbExtraChargeProcent.Text = "Weitere Kosten (2)";
            this.toolTip1.SetToolTip(this.lbExtraChargeProcent, "optionale weitere Nebenkosten in % vom Grundpreis");
            this.lbExtraChargeProcent.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label5, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label5, System.Windows.Forms.HelpNavigator.Topic);
            this.label5.Location = new System.Drawing.Point(189, 77);
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, true);
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "pro Sendung";
            this.toolTip1.SetToolTip(this.label5, "optionale weitere Nebenkosten pro Sendung");
            this.label5.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label9, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label9, System.Windows.Forms.HelpNavigator.Topic);
            this.label9.Location = new System.Drawing.Point(189, 21);
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, true);
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "pro";
            this.toolTip1.SetToolTip(this.label9, "Bemessungsgrundlage für den\r\neingegebenen Mautzuschlag");
            this.label9.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // lbFuelSurcharge
            // 
            this.lbFuelSurcharge.AutoSize = true;
            this.lbFuelSurcharge.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbFuelSurcharge, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.lbFuelSurcharge, System.Windows.Forms.HelpNavigator.Topic);
            this.lbFuelSurcharge.Location = new System.Drawing.Point(6, 49);
            this.lbFuelSurcharge.Name = "lbFuelSurcharge";
            this.helpProvider1.SetShowHelp(this.lbFuelSurcharge, true);
            this.lbFuelSurcharge.Size = new System.Drawing.Size(93, 13);
            this.lbFuelSurcharge.TabIndex = 5;
            this.lbFuelSurcharge.Text = "Treibstoffzuschlag";
            this.toolTip1.SetToolTip(this.lbFuelSurcharge, "Diesel- oder Kerosinzuschlag in Prozent");
            this.lbFuelSurcharge.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label4, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label4, System.Windows.Forms.HelpNavigator.Topic);
            this.label4.Location = new System.Drawing.Point(171, 77);
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, true);
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "€";
            this.toolTip1.SetToolTip(this.label4, "optionale weitere Nebenkosten pro Sendung");
            this.label4.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // lbExtraChargeEuro
            // 
            this.lbExtraChargeEuro.AutoSize = true;
            this.lbExtraChargeEuro.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbExtraChargeEuro, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.lbExtraChargeEuro, System.Windows.Forms.HelpNavigator.Topic);
            this.lbExtraChargeEuro.Location = new System.Drawing.Point(6, 77);
            this.lbExtraChargeEuro.Name = "lbExtraChargeEuro";
            this.helpProvider1.SetShowHelp(this.lbExtraChargeEuro, true);
            this.lbExtraChargeEuro.Size = new System.Drawing.Size(95, 13);
            this.lbExtraChargeEuro.TabIndex = 8;
            this.lbExtraChargeEuro.Text = "Weitere Kosten (1)";
            this.toolTip1.SetToolTip(this.lbExtraChargeEuro, "optionale weitere Nebenkosten pro Sendung");
            this.lbExtraChargeEuro.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label6, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label6, System.Windows.Forms.HelpNavigator.Topic);
            this.label6.Location = new System.Drawing.Point(171, 49);
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, true);
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "%";
            this.toolTip1.SetToolTip(this.label6, "Diesel- oder Kerosinzuschlag in Prozent");
            this.label6.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label3, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
            this.label3.Location = new System.Drawing.Point(289, 21);
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, true);
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Gramm Sendegewicht";
            this.toolTip1.SetToolTip(this.label3, "Bemessungsgrundlage für den\r\neingegebenen Mautzuschlag");
            this.label3.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.label1, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
            this.label1.Location = new System.Drawing.Point(171, 21);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, true);
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "€";
            this.toolTip1.SetToolTip(this.label1, "Mautaufschlag in Euro pro angefangene x Gramm\r\nSendegewicht - mit x wie neben" +
                    "stehend eingegeben");
            this.label1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // lbToll
            // 
            this.lbToll.AutoSize = true;
            this.lbToll.BackColor = System.Drawing.Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbToll, "VersandkostenprofileErstellen.html#Options");
            this.helpProvider1.SetHelpNavigator(this.lbToll, System.Windows.Forms.HelpNavigator.Topic);
            this.lbToll.Location = new System.Drawing.Point(6, 21);
            this.lbToll.Name = "lbToll";
            this.helpProvider1.SetShowHelp(this.lbToll, true);
            this.lbToll.Size = new System.Drawing.Size(73, 13);
            this.lbToll.TabIndex = 0;
            this.lbToll.Text = "&Mautzuschlag";
            this.toolTip1.SetToolTip(this.lbToll, "Mautaufschlag in Euro pro angefangene x Gramm\r\nSendegewicht - mit x wie neben" +
                    "stehend eingegeben");
            this.lbToll.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonSaveAs, "VersandkostenprofileErstellen.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonSaveAs, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonSaveAs.Location = new System.Drawing.Point(129, 240);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.helpProvider1.SetShowHelp(this.buttonSaveAs, true);
            this.buttonSaveAs.Size = new System.Drawing.Size(107, 23);
            this.buttonSaveAs.TabIndex = 21;
            this.buttonSaveAs.Text = "&Speichern unter...";
            this.toolTip1.SetToolTip(this.buttonSaveAs, "Speichert dieses Profil unter einem neuen Namen");
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonSaveAs.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonSaveAs.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            this.buttonSaveAs.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonNewProfile
            // 
            this.buttonNewProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNewProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonNewProfile, "VersandkostenprofileErstellen.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonNewProfile, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonNewProfile.Location = new System.Drawing.Point(16, 240);
            this.buttonNewProfile.Name = "buttonNewProfile";
            this.helpProvider1.SetShowHelp(this.buttonNewProfile, true);
            this.buttonNewProfile.Size = new System.Drawing.Size(107, 23);
            this.buttonNewProfile.TabIndex = 20;
            this.buttonNewProfile.Text = "&Neues Profil...";
            this.toolTip1.SetToolTip(this.buttonNewProfile, "Speichert alle geänderten Einstellungen\r\nund öffnet ein neues leeres Profil");
            this.buttonNewProfile.UseVisualStyleBackColor = true;
            this.buttonNewProfile.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonNewProfile.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonNewProfile.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonNewProfile.Click += new System.EventHandler(this.buttonNewProfile_Click);
            this.buttonNewProfile.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonPrint, "VersandkostenprofileErstellen.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonPrint, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonPrint.Location = new System.Drawing.Point(354, 240);
            this.buttonPrint.Name = "buttonPrint";
            this.helpProvider1.SetShowHelp(this.buttonPrint, true);
            this.buttonPrint.Size = new System.Drawing.Size(72, 23);
            this.buttonPrint.TabIndex = 22;
            this.buttonPrint.Text = "&Drucken...";
            this.toolTip1.SetToolTip(this.buttonPrint, "Druckt die Einstellungen dieses Profils");
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonPrint.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            this.buttonPrint.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "VersandkostenprofileErstellen.html#Buttons");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(432, 240);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new System.Drawing.Size(72, 23);
            this.buttonOK.TabIndex = 23;
            this.buttonOK.Tag = "False";
            this.buttonOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Speichert alle vorgenommenen Einstellungen\r\nund schließt dieses Fenster");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            // 
            // timerMouseOver
            // 
            this.timerMouseOver.Interval = 500;
            this.timerMouseOver.Tick += new System.EventHandler(this.timerMouseOver_Tick);
            // 
            // ShippingCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(518, 498);
            this.Controls.Add(this.splitContainer1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "\t");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(534, 1999);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(534, 448);
            this.Name = "ShippingCost";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "false";
            this.Text = "Versandkostenprofil";
            this.Load += new System.EventHandler(this.ShippingCost_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ShippingCost_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.ShippingCost_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelProfile.ResumeLayout(false);
            this.panelNote.ResumeLayout(false);
            this.panelNote.PerformLayout();
            this.contextMenuStripTextbox.ResumeLayout(false);
            this.contextMenuStripDelete.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStripTable.ResumeLayout(false);
            this.panelTax.ResumeLayout(false);
            this.panelTax.PerformLayout();
            this.panelOverweight.ResumeLayout(false);
            this.panelOverweight.PerformLayout();
            this.panelOverweightFees.ResumeLayout(false);
            this.panelOverweightFees.PerformLayout();
            this.contextMenuStripDecimal.ResumeLayout(false);
            this.panelOverweightBase.ResumeLayout(false);
            this.panelOverweightBase.PerformLayout();
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.panelExtraChargeBase.ResumeLayout(false);
            this.panelExtraChargeProcent.ResumeLayout(false);
            this.panelExtraChargeProcent.PerformLayout();
            this.panelFuelSurchargeBase.ResumeLayout(false);
            this.panelExtraChargeEuro.ResumeLayout(false);
            this.panelExtraChargeEuro.PerformLayout();
            this.panelFuelSurcharge.ResumeLayout(false);
            this.panelFuelSurcharge.PerformLayout();
            this.panelTollBase.ResumeLayout(false);
            this.panelTollBase.PerformLayout();
            this.panelToll.ResumeLayout(false);
            this.panelToll.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
