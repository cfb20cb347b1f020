/*
 * Provides a window for organising offers (Angebote, held as Dataset objects) and offer folders
 * (Angebotsordner, held as FolderDS objects) in two ArrayLists. The two grids are shown one at a
 * time. dataGridView1 runs in virtual mode and reads every cell from Angebote through
 * CellValueNeeded, so a row index always equals a list index. dataGridView2 gets explicit cell
 * values. Rename, delete, copy, folder change, search and print edit the lists in place, then
 * reload or invalidate a grid, and public bool flags tell the caller what changed. The caller sets
 * Angebote, Angebotsordner, sAngebot and sAngebotsordner before the window is shown; Shown loads
 * both grids from them. The shared flag bFlag stops the two SelectionChanged handlers from driving
 * each other, and bEdit keeps the virtual grid from reading Angebote while that list is being
 * rewritten.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace EvtaVel
{
	public partial class EditDialog : Form
	{
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        /// <summary>
        /// Folder grid columns by index: 0 holds the hidden list position, 1 the folder name, 2 the
        /// offer count as text, and 3 the hidden FolderID that handlers use to find the FolderDS
        /// behind a row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AngebotsordnerSpalte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngebotsordnerSpalte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngebotsordnerSpalte3;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngebotsordnerSpalte4;
        private System.Windows.Forms.Button buttonAngebote;
        private System.Windows.Forms.Button buttonAngebotsordner;
        private System.Windows.Forms.Button buttonAngeboteOff;
        private System.Windows.Forms.Button buttonAngebotsordnerOff;
        private System.Windows.Forms.Panel panelAngebote;
        private System.Windows.Forms.Panel panelAngebotsordner;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTextbox;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemCut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemPaste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Overlay text box that rename code places over the name cell of one offer row; its Leave
        /// handler validates the name and writes it into Angebote.
        /// </summary>
        private System.Windows.Forms.TextBox tbEdit;
        /// <summary>
        /// Overlay text box for folder names; it works like tbEdit but on dataGridView2, and its
        /// Leave handler renames the FolderDS.
        /// </summary>
        private System.Windows.Forms.TextBox tbEdit2;
        /// <summary>
        /// Overlay drop-down list of folder names that is placed over the folder cell of an offer
        /// row; choosing an entry moves that offer to another folder.
        /// </summary>
        private System.Windows.Forms.ComboBox cbEdit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemRename;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemChangeFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemSelectAll;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemDeleteFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemRenameFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemCopyFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripItemNewFolder;
        private System.Windows.Forms.Button buttonFolder;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// Button currently under the mouse, set by button_MouseEnter and cleared by
        /// button_MouseLeave; button_Paint compares against it to pick the hover colours.
        /// </summary>
        private System.Windows.Forms.Button buttonMouseOver;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTrap;
        /// <summary>
        /// Offer grid columns by index: 0 holds the row index, 1 the offer name, 2 the folder name
        /// and 3 the hidden FolderID, all supplied by dataGridView1_CellValueNeeded.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AngeboteSpalte1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngeboteSpalte2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngeboteSpalte3;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngeboteSpalte4;

		/// <summary>
		/// Raised with a null EventArgs from buttonOK_Click and again from FormClosing, so a
		/// listener can be called more than once for one closing.
		/// </summary>
		public EventHandler myEvent;
        /// <summary>
        /// Stored in FormClosing and restored in Load; a zero Width means nothing has been stored
        /// yet, and then the designer size is kept.
        /// </summary>
        public Size EditDialogSize;
        public Point EditDialogLocation;
        /// <summary>
        /// Offers shown in dataGridView1; entry i supplies row i of the virtual grid, so any insert
        /// or removal here needs the grid rows rebuilt or extended to match.
        /// </summary>
        public ArrayList Angebote;
        public ArrayList Angebotsordner;
        /// <summary>
        /// Help anchor appended to "Organisieren.html": empty while the offer table is shown and
        /// "#FolderTable" while the folder table is shown.
        /// </summary>
        private string label;
        /// <summary>
        /// Name, folder name and FolderID of the offer row as they were when an edit began; rename
        /// and folder-change code compares against them.
        /// </summary>
        private string oldname, oldfolder;
        private int oldfid;
        /// <summary>
        /// Paging state that pd_PrintPage carries from one page call to the next: printDS is the
        /// next row to print and printToDS the last; printFromPage and printToPage are zero-based
        /// page indexes; printPage is the number printed in the footer; printCopyCount counts
        /// finished copies against printCopies.
        /// </summary>
        private int printPage, printFromPage, printToPage, printCopies, printCopyCount, printDS, printToDS, linesPerPage;
        /// <summary>
        /// bFlag blocks selection syncing between the grids, bEdit blocks CellValueNeeded, and
        /// bNewFolder makes tbEdit2_Leave reject an empty name. bHelpRequest is set by the
        /// title-bar help button so that the next menu or button action shows a help topic instead
        /// of running. bTextboxHelpFlag is that flag's value when the text box menu opened.
        /// </summary>
        private bool bEdit, bFirstPrintPage, bNewFolder, bSortOrder, bFlag, bHelpRequest, bTextboxHelpFlag;
        private bool bPrintRangeSelection, bPrintRangeCurrentPage;
        /// <summary>
        /// Input and output: on entry they name the offer and folder to select, and buttonOK_Click
        /// overwrites them with the user's choice.
        /// </summary>
        public string sAngebot, sAngebotsordner;
        /// <summary>
        /// Search mode that is passed to the search dialogs and read back from them after they
        /// close with OK.
        /// </summary>
        public int nSearchMode;
        /// <summary>
        /// Change markers for the caller. Load resets most of them, and the handlers that change
        /// the lists set them.
        /// </summary>
        public bool bDataRenamed, bFolderRenamed, bDataDeleted, bFolderDeleted, bFolderCopied, bFolderAdded;
        public bool bDataAssigned, bSelectionChanged, bPrintLandscape, bSortList, bToolTips;
		/// <summary>
		/// When true, pd_PrintPage draws black grid lines on a white header; otherwise gray lines
		/// on a SystemColors.HighlightText header. Load sets it to false.
		/// </summary>
		private bool bPrintBlack;

        /// <summary>
        /// Win32 SendMessage from user32.dll, used to send a message straight to the rename text
        /// box's window handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		
		/// <summary>
		/// Builds the controls, creates empty lists for the caller to fill, and widens the columns
		/// on 120-dpi screens.
		/// </summary>
		public EditDialog()
		{
			//
			// Für die Windows Forms-Designerunterstützung ist der folgende Aufruf erforderlich.
			//
			InitializeComponent();

            // Instanzen der ArrayLists zuweisen
			Angebote = new ArrayList();
			// At 120 dpi the designer widths are replaced so the grids keep their overall width.
			// The overlay editors are then resized to the new column widths, because they are
			// meant to cover exactly the cells they edit.
			Angebotsordner = new ArrayList();
            if (this.CreateGraphics().DpiX == 120.0)
            {
                // Mindesthöhe der Spaltenköpfe setzen
                dataGridView1.ColumnHeadersHeight = 28;
                // 28 pixels is the header height that the rename code's Top formula relies on at
                // this dpi.
                dataGridView2.ColumnHeadersHeight = 28;

                // Höhere Ziffer, da gleiche Gesamtbreite erwünscht
                AngeboteSpalte2.Width = 548;

                // Höhere Ziffer, da gleiche Gesamtbreite erwünscht
                AngeboteSpalte3.Width = 404;

                // Beim Start die richtige Größe der Eingabebox setzen
                tbEdit.Width = AngeboteSpalte2.Width;

                // The combo box must match the folder column, since cbEdit.Left is later computed
                // as row-header width plus name-column width.
                cbEdit.Width = AngeboteSpalte3.Width;

                // Versatz, kann zu Beginn nicht im Designer eingestellt werden
                cbEdit.Left = 435;

                // Höhere Ziffer, da gleiche Gesamtbreite erwünscht
                AngebotsordnerSpalte2.Width = 404;

                // Höhere Ziffer, da gleiche Gesamtbreite erwünscht
                AngebotsordnerSpalte3.Width = 240;

                // Rechten Abstand von Zahlen von 50 nach 85 vergrößern wg. höherer DPI-Ziffer
                Padding padding = new Padding(0, 0, 85, 0);
                // A larger right padding keeps the count digits away from the right edge of the
                // wider column; pd_PrintPage also subtracts this padding from the printed count
                // column.
                AngebotsordnerSpalte3.DefaultCellStyle.Padding = padding;

                // Beim Start die richtige Größe der Eingabebox setzen
                tbEdit2.Width = AngebotsordnerSpalte2.Width;
            }
			
			// ToolTips nicht grafisch darstellen
			toolTip1.IsBalloon = false;
		}
		
		//Bereinigen aufgrund von Ressourcen
		protected override void Dispose (bool b)
		{
			// Mono's DataGridView clears its selection while it is disposed; the grids must not
			// sync each other then.
			bFlag = true;
			// Disposing with b true runs hwc inside try/finally, so base.Dispose(true) still runs
			// if disposing a component throws.
			if (b)
			{
				try
				{
					// Releases the designer container that owns the context menus and the tooltip.
					hwc();
				}
				finally
				{
					// The form's own dispose runs last, after its components.
					base.Dispose( true );
				}
			}
			else
				base.Dispose( false );
		}
		
		// erforderliche Designervariable.
		private System.ComponentModel.IContainer components;
		
		//Für die Unterstützung des Designers nicht mit dem Code-Editor ändern
		private void hwc()
		{
			// Designer container disposal; components is null only if InitializeComponent never
			// ran.
			if ((components != null))
			{
				components.Dispose();
			}
		}
		//NOTE: Der folgende Prozeduraufruf ist für den Windows Form-Designer erforderlich.
		//Er kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDialog));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelAngebotsordner = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemDeleteFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemRenameFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemCopyFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.AngebotsordnerSpalte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngebotsordnerSpalte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngebotsordnerSpalte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngebotsordnerSpalte4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbEdit2 = new System.Windows.Forms.TextBox();
            this.panelAngebote = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemChangeFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.AngeboteSpalte1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngeboteSpalte2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngeboteSpalte3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngeboteSpalte4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbEdit = new System.Windows.Forms.TextBox();
            this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cbEdit = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripTrap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAngeboteOff = new System.Windows.Forms.Button();
            this.buttonAngebotsordnerOff = new System.Windows.Forms.Button();
            this.buttonAngebotsordner = new System.Windows.Forms.Button();
            this.buttonAngebote = new System.Windows.Forms.Button();
            this.buttonFolder = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonRename = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelAngebotsordner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panelAngebote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStripTextbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Panel1.Controls.Add(this.panelAngebotsordner);
            this.splitContainer1.Panel1.Controls.Add(this.panelAngebote);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAngeboteOff);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAngebotsordnerOff);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAngebotsordner);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAngebote);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Panel2.Controls.Add(this.buttonCopy);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSearch);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.buttonOK);
            this.splitContainer1.Panel2.Controls.Add(this.buttonFolder);
            this.splitContainer1.Panel2.Controls.Add(this.buttonPrint);
            this.splitContainer1.Panel2.Controls.Add(this.buttonRename);
            this.splitContainer1.Panel2.Controls.Add(this.buttonDelete);
            this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
            this.splitContainer1.Panel2MinSize = 60;
            this.helpProvider1.SetShowHelp(this.splitContainer1, true);
            this.splitContainer1.Size = new System.Drawing.Size(781, 538);
            this.splitContainer1.SplitterDistance = 468;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelAngebotsordner
            // 
            this.panelAngebotsordner.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelAngebotsordner.Controls.Add(this.tbEdit2);
            this.panelAngebotsordner.Controls.Add(this.dataGridView2);
            this.helpProvider1.SetHelpNavigator(this.panelAngebotsordner, System.Windows.Forms.HelpNavigator.Topic);
            this.panelAngebotsordner.Location = new System.Drawing.Point(10, 39);
            this.panelAngebotsordner.Name = "panelAngebotsordner";
            this.helpProvider1.SetShowHelp(this.panelAngebotsordner, true);
            this.panelAngebotsordner.Size = new System.Drawing.Size(761, 409);
            this.panelAngebotsordner.TabIndex = 9;
            this.panelAngebotsordner.Visible = false;
            // 
            // dataGridView2
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AngebotsordnerSpalte1,
            this.AngebotsordnerSpalte2,
            this.AngebotsordnerSpalte3,
            this.AngebotsordnerSpalte4});
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridView2.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.helpProvider1.SetHelpKeyword(this.dataGridView2, "Organisieren.html#FolderTable");
            this.helpProvider1.SetHelpNavigator(this.dataGridView2, System.Windows.Forms.HelpNavigator.Topic);
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(220)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView2.RowHeadersWidth = 31;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.helpProvider1.SetShowHelp(this.dataGridView2, true);
            this.dataGridView2.Size = new System.Drawing.Size(761, 409);
            this.dataGridView2.StandardTab = true;
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.TabStop = false;
            this.dataGridView2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView2_Scroll);
            this.dataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellDoubleClick);
            this.dataGridView2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_ColumnHeaderMouseClick);
            this.dataGridView2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDown);
            this.dataGridView2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView2_SelectionChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemDeleteFolder,
            this.toolStripItemRenameFolder,
            this.toolStripItemCopyFolder,
            this.toolStripItemNewFolder});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(235, 92);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // toolStripItemDeleteFolder
            // 
            this.toolStripItemDeleteFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDeleteFolder.Image")));
            this.toolStripItemDeleteFolder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDeleteFolder.Name = "toolStripItemDeleteFolder";
            this.toolStripItemDeleteFolder.Size = new System.Drawing.Size(234, 22);
            this.toolStripItemDeleteFolder.Text = "Angebotsordner löschen...";
            this.toolStripItemDeleteFolder.Click += new System.EventHandler(this.toolStripItemDeleteFolder_Click);
            // 
            // toolStripItemRenameFolder
            // 
            this.toolStripItemRenameFolder.Name = "toolStripItemRenameFolder";
            this.toolStripItemRenameFolder.Size = new System.Drawing.Size(234, 22);
            this.toolStripItemRenameFolder.Text = "Angebotsordner umbenennen";
            this.toolStripItemRenameFolder.Click += new System.EventHandler(this.toolStripItemRenameFolder_Click);
            // 
            // toolStripItemCopyFolder
            // 
            this.toolStripItemCopyFolder.Name = "toolStripItemCopyFolder";
            this.toolStripItemCopyFolder.Size = new System.Drawing.Size(234, 22);
            this.toolStripItemCopyFolder.Text = "Angebotsordner kopieren";
            this.toolStripItemCopyFolder.Click += new System.EventHandler(this.toolStripItemCopyFolder_Click);
            // 
            // toolStripItemNewFolder
            // 
            this.toolStripItemNewFolder.Name = "toolStripItemNewFolder";
            this.toolStripItemNewFolder.Size = new System.Drawing.Size(234, 22);
            this.toolStripItemNewFolder.Text = "Neuer Angebotsordner";
            this.toolStripItemNewFolder.Click += new System.EventHandler(this.toolStripItemNewFolder_Click);
            // 
            // AngebotsordnerSpalte1
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AngebotsordnerSpalte1.DefaultCellStyle = dataGridViewCellStyle3;
            this.AngebotsordnerSpalte1.HeaderText = "Nr.";
            this.AngebotsordnerSpalte1.Name = "AngebotsordnerSpalte1";
            this.AngebotsordnerSpalte1.ReadOnly = true;
            this.AngebotsordnerSpalte1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngebotsordnerSpalte1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AngebotsordnerSpalte1.Visible = false;
            // 
            // AngebotsordnerSpalte2
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AngebotsordnerSpalte2.DefaultCellStyle = dataGridViewCellStyle4;
            this.AngebotsordnerSpalte2.HeaderText = "Angebotsordner";
            this.AngebotsordnerSpalte2.Name = "AngebotsordnerSpalte2";
            this.AngebotsordnerSpalte2.ReadOnly = true;
            this.AngebotsordnerSpalte2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngebotsordnerSpalte2.Width = 315;
            // 
            // AngebotsordnerSpalte3
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 50, 0);
            this.AngebotsordnerSpalte3.DefaultCellStyle = dataGridViewCellStyle6;
            this.AngebotsordnerSpalte3.HeaderText = "Anzahl Angebote";
            this.AngebotsordnerSpalte3.Name = "AngebotsordnerSpalte3";
            this.AngebotsordnerSpalte3.ReadOnly = true;
            this.AngebotsordnerSpalte3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngebotsordnerSpalte3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AngebotsordnerSpalte3.Width = 160;
            // 
            // AngebotsordnerSpalte4
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AngebotsordnerSpalte4.DefaultCellStyle = dataGridViewCellStyle10;
            this.AngebotsordnerSpalte4.HeaderText = "FolderID";
            this.AngebotsordnerSpalte4.Name = "AngebotsordnerSpalte4";
            this.AngebotsordnerSpalte4.ReadOnly = true;
            this.AngebotsordnerSpalte4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngebotsordnerSpalte4.Visible = false;
            this.AngebotsordnerSpalte4.Width = 60;
            // 
            // tbEdit2
            // 
            this.tbEdit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.tbEdit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEdit2.ContextMenuStrip = this.contextMenuStripTextbox;
            this.tbEdit2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.helpProvider1.SetHelpNavigator(this.tbEdit2, System.Windows.Forms.HelpNavigator.Topic);
            this.tbEdit2.Location = new System.Drawing.Point(29, 0);
            this.tbEdit2.Name = "tbEdit2";
            this.helpProvider1.SetShowHelp(this.tbEdit2, true);
            this.tbEdit2.Size = new System.Drawing.Size(315, 23);
            this.tbEdit2.TabIndex = 1;
            this.tbEdit2.Visible = false;
            this.tbEdit2.Leave += new System.EventHandler(this.tbEdit2_Leave);
            this.tbEdit2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEdit2_KeyPress);
            // 
            // panelAngebote
            // 
            this.panelAngebote.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelAngebote.Controls.Add(this.tbEdit);
            this.panelAngebote.Controls.Add(this.cbEdit);
            this.panelAngebote.Controls.Add(this.dataGridView1);
            this.helpProvider1.SetHelpNavigator(this.panelAngebote, System.Windows.Forms.HelpNavigator.Topic);
            this.panelAngebote.Location = new System.Drawing.Point(10, 39);
            this.panelAngebote.Name = "panelAngebote";
            this.helpProvider1.SetShowHelp(this.panelAngebote, true);
            this.panelAngebote.Size = new System.Drawing.Size(761, 409);
            this.panelAngebote.TabIndex = 10;
            this.panelAngebote.VisibleChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AngeboteSpalte1,
            this.AngeboteSpalte2,
            this.AngeboteSpalte3,
            this.AngeboteSpalte4});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.helpProvider1.SetHelpKeyword(this.dataGridView1, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this.dataGridView1, System.Windows.Forms.HelpNavigator.Topic);
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(220)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView1.RowHeadersWidth = 31;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.helpProvider1.SetShowHelp(this.dataGridView1, true);
            this.dataGridView1.Size = new System.Drawing.Size(761, 409);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            this.dataGridView1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.dataGridView1_HelpRequested);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemDelete,
            this.toolStripItemRename,
            this.toolStripItemChangeFolder,
            this.toolStripItemCopy,
            this.toolStripSeparator1,
            this.toolStripItemSelectAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(201, 120);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripItemDelete
            // 
            this.toolStripItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete.Image")));
            this.toolStripItemDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDelete.Name = "toolStripItemDelete";
            this.toolStripItemDelete.Size = new System.Drawing.Size(200, 22);
            this.toolStripItemDelete.Text = "Angebot löschen...";
            this.toolStripItemDelete.Click += new System.EventHandler(this.toolStripItemDelete_Click);
            // 
            // toolStripItemRename
            // 
            this.toolStripItemRename.Name = "toolStripItemRename";
            this.toolStripItemRename.Size = new System.Drawing.Size(200, 22);
            this.toolStripItemRename.Text = "Angebot umbenennen";
            this.toolStripItemRename.Click += new System.EventHandler(this.toolStripItemRename_Click);
            // 
            // toolStripItemChangeFolder
            // 
            this.toolStripItemChangeFolder.Name = "toolStripItemChangeFolder";
            this.toolStripItemChangeFolder.Size = new System.Drawing.Size(200, 22);
            this.toolStripItemChangeFolder.Text = "Angebotsordner ändern";
            this.toolStripItemChangeFolder.Click += new System.EventHandler(this.toolStripItemChangeFolder_Click);
            // 
            // toolStripItemCopy
            // 
            this.toolStripItemCopy.Name = "toolStripItemCopy";
            this.toolStripItemCopy.Size = new System.Drawing.Size(200, 22);
            this.toolStripItemCopy.Text = "Angebot kopieren";
            this.toolStripItemCopy.Click += new System.EventHandler(this.toolStripItemCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripItemSelectAll
            // 
            this.toolStripItemSelectAll.Name = "toolStripItemSelectAll";
            this.toolStripItemSelectAll.Size = new System.Drawing.Size(200, 22);
            this.toolStripItemSelectAll.Text = "Alle auswählen";
            this.toolStripItemSelectAll.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
            // 
            // AngeboteSpalte1
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AngeboteSpalte1.DefaultCellStyle = dataGridViewCellStyle11;
            this.AngeboteSpalte1.HeaderText = "Nr.";
            this.AngeboteSpalte1.Name = "AngeboteSpalte1";
            this.AngeboteSpalte1.ReadOnly = true;
            this.AngeboteSpalte1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngeboteSpalte1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AngeboteSpalte1.Visible = false;
            this.AngeboteSpalte1.Width = 30;
            // 
            // AngeboteSpalte2
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AngeboteSpalte2.DefaultCellStyle = dataGridViewCellStyle12;
            this.AngeboteSpalte2.HeaderText = "Angebote";
            this.AngeboteSpalte2.Name = "AngeboteSpalte2";
            this.AngeboteSpalte2.ReadOnly = true;
            this.AngeboteSpalte2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngeboteSpalte2.Width = 390;
            // 
            // AngeboteSpalte3
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AngeboteSpalte3.DefaultCellStyle = dataGridViewCellStyle13;
            this.AngeboteSpalte3.HeaderText = "Angebotsordner";
            this.AngeboteSpalte3.Name = "AngeboteSpalte3";
            this.AngeboteSpalte3.ReadOnly = true;
            this.AngeboteSpalte3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngeboteSpalte3.Width = 315;
            // 
            // AngeboteSpalte4
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AngeboteSpalte4.DefaultCellStyle = dataGridViewCellStyle14;
            this.AngeboteSpalte4.HeaderText = "FolderID";
            this.AngeboteSpalte4.Name = "AngeboteSpalte4";
            this.AngeboteSpalte4.ReadOnly = true;
            this.AngeboteSpalte4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AngeboteSpalte4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AngeboteSpalte4.Visible = false;
            this.AngeboteSpalte4.Width = 60;
            // 
            // tbEdit
            // 
            this.tbEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.tbEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbEdit.ContextMenuStrip = this.contextMenuStripTextbox;
            this.tbEdit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.helpProvider1.SetHelpNavigator(this.tbEdit, System.Windows.Forms.HelpNavigator.Topic);
            this.tbEdit.Location = new System.Drawing.Point(29, 25);
            this.tbEdit.Multiline = true;
            this.tbEdit.Name = "tbEdit";
            this.helpProvider1.SetShowHelp(this.tbEdit, true);
            this.tbEdit.Size = new System.Drawing.Size(390, 20);
            this.tbEdit.TabIndex = 0;
            this.tbEdit.TabStop = false;
            this.toolTip1.SetToolTip(this.tbEdit, "Angebotsname wird editiert");
            this.tbEdit.Visible = false;
            this.tbEdit.WordWrap = false;
            this.tbEdit.VisibleChanged += new System.EventHandler(this.tbEdit_VisibleChanged);
            this.tbEdit.Leave += new System.EventHandler(this.tbEdit_Leave);
            this.tbEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEdit_KeyPress);
            // 
            // contextMenuStripTextbox
            // 
            this.helpProvider1.SetHelpNavigator(this.contextMenuStripTextbox, System.Windows.Forms.HelpNavigator.Topic);
            this.contextMenuStripTextbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemUndo,
            this.toolStripSeparator13,
            this.toolStripItemCut,
            this.toolStripMenuItem1,
            this.toolStripItemPaste,
            this.toolStripMenuItem2,
            this.toolStripSeparator15,
            this.toolStripMenuItem3});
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem1.Text = "Kopieren";
            this.toolStripMenuItem1.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripMenuItem1.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripItemCopy2_Click);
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
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem2.Text = "Löschen";
            this.toolStripMenuItem2.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripMenuItem2.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripItemDelete2_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(153, 22);
            this.toolStripMenuItem3.Text = "Alle auswählen";
            this.toolStripMenuItem3.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripMenuItem3.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripItemSelectAll2_Click);
            // 
            // cbEdit
            // 
            this.cbEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.cbEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEdit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEdit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cbEdit.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbEdit, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this.cbEdit, System.Windows.Forms.HelpNavigator.Topic);
            this.cbEdit.Location = new System.Drawing.Point(419, 24);
            this.cbEdit.MaxDropDownItems = 16;
            this.cbEdit.Name = "cbEdit";
            this.helpProvider1.SetShowHelp(this.cbEdit, true);
            this.cbEdit.Size = new System.Drawing.Size(315, 24);
            this.cbEdit.TabIndex = 1;
            this.cbEdit.Visible = false;
            this.cbEdit.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbEdit_DrawItem);
            this.cbEdit.SelectedIndexChanged += new System.EventHandler(this.cbEdit_SelectedIndexChanged);
            this.cbEdit.DropDownClosed += new System.EventHandler(this.cbEdit_DropDownClosed);
            this.cbEdit.DropDown += new System.EventHandler(this.cbEdit_DropDown);
            // 
            // contextMenuStripTrap
            // 
            this.contextMenuStripTrap.Name = "contextMenuStripTrap";
            this.contextMenuStripTrap.Size = new System.Drawing.Size(61, 4);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Location = new System.Drawing.Point(45, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(249, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tipp: Doppelklicken Sie auf eine Zelle, um sie zu editieren.";
            this.label1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // buttonAngeboteOff
            // 
            this.buttonAngeboteOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAngeboteOff.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonAngeboteOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonAngeboteOff, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this.buttonAngeboteOff, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonAngeboteOff.Location = new System.Drawing.Point(10, 17);
            this.buttonAngeboteOff.Name = "buttonAngeboteOff";
            this.helpProvider1.SetShowHelp(this.buttonAngeboteOff, true);
            this.buttonAngeboteOff.Size = new System.Drawing.Size(140, 23);
            this.buttonAngeboteOff.TabIndex = 1;
            this.buttonAngeboteOff.Text = "&Angebote";
            this.buttonAngeboteOff.UseVisualStyleBackColor = true;
            this.buttonAngeboteOff.Visible = false;
            this.buttonAngeboteOff.Click += new System.EventHandler(this.buttonAngeboteOff_Click);
            this.buttonAngeboteOff.Enter += new System.EventHandler(this.buttonAngeboteOff_Enter);
            // 
            // buttonAngebotsordnerOff
            // 
            this.buttonAngebotsordnerOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAngebotsordnerOff.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonAngebotsordnerOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonAngebotsordnerOff, "Organisieren.html#FolderTable");
            this.helpProvider1.SetHelpNavigator(this.buttonAngebotsordnerOff, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonAngebotsordnerOff.Location = new System.Drawing.Point(149, 17);
            this.buttonAngebotsordnerOff.Name = "buttonAngebotsordnerOff";
            this.helpProvider1.SetShowHelp(this.buttonAngebotsordnerOff, true);
            this.buttonAngebotsordnerOff.Size = new System.Drawing.Size(140, 23);
            this.buttonAngebotsordnerOff.TabIndex = 3;
            this.buttonAngebotsordnerOff.Text = "Ange&botsordner";
            this.buttonAngebotsordnerOff.UseVisualStyleBackColor = true;
            this.buttonAngebotsordnerOff.Click += new System.EventHandler(this.buttonAngebotsordnerOff_Click);
            this.buttonAngebotsordnerOff.Enter += new System.EventHandler(this.buttonAngebotsordnerOff_Enter);
            // 
            // buttonAngebotsordner
            // 
            this.buttonAngebotsordner.BackColor = System.Drawing.Color.White;
            this.buttonAngebotsordner.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonAngebotsordner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(215)))), ((int)(((byte)(243)))));
            this.buttonAngebotsordner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonAngebotsordner, "Organisieren.html#FolderTable");
            this.helpProvider1.SetHelpNavigator(this.buttonAngebotsordner, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonAngebotsordner.Location = new System.Drawing.Point(149, 13);
            this.buttonAngebotsordner.Name = "buttonAngebotsordner";
            this.helpProvider1.SetShowHelp(this.buttonAngebotsordner, true);
            this.buttonAngebotsordner.Size = new System.Drawing.Size(140, 27);
            this.buttonAngebotsordner.TabIndex = 2;
            this.buttonAngebotsordner.Text = "Angebotsordner";
            this.buttonAngebotsordner.UseVisualStyleBackColor = false;
            this.buttonAngebotsordner.Visible = false;
            this.buttonAngebotsordner.Click += new System.EventHandler(this.buttonAngebotsordner_Click);
            this.buttonAngebotsordner.Enter += new System.EventHandler(this.buttonAngeboteOff_Enter);
            // 
            // buttonAngebote
            // 
            this.buttonAngebote.BackColor = System.Drawing.Color.White;
            this.buttonAngebote.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonAngebote.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(215)))), ((int)(((byte)(243)))));
            this.buttonAngebote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonAngebote, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this.buttonAngebote, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonAngebote.Location = new System.Drawing.Point(10, 13);
            this.buttonAngebote.Name = "buttonAngebote";
            this.helpProvider1.SetShowHelp(this.buttonAngebote, true);
            this.buttonAngebote.Size = new System.Drawing.Size(140, 27);
            this.buttonAngebote.TabIndex = 0;
            this.buttonAngebote.Text = "Angebote";
            this.buttonAngebote.UseVisualStyleBackColor = false;
            this.buttonAngebote.Click += new System.EventHandler(this.buttonAngebote_Click);
            this.buttonAngebote.Enter += new System.EventHandler(this.buttonAngebotsordnerOff_Enter);
            // 
            // buttonFolder
            // 
            this.buttonFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonFolder, "Organisieren.html#ChangeFolder");
            this.helpProvider1.SetHelpNavigator(this.buttonFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonFolder.Location = new System.Drawing.Point(175, 28);
            this.buttonFolder.Name = "buttonFolder";
            this.helpProvider1.SetShowHelp(this.buttonFolder, true);
            this.buttonFolder.Size = new System.Drawing.Size(98, 23);
            this.buttonFolder.TabIndex = 3;
            this.buttonFolder.Text = "&Ordner ändern...";
            this.toolTip1.SetToolTip(this.buttonFolder, "Wählen Sie einen anderen Ordner\r\nfür das markierte Angebot");
            this.buttonFolder.UseVisualStyleBackColor = true;
            this.buttonFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
            this.buttonFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonCopy
            // 
            this.buttonCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonCopy, "Organisieren.html#Copy");
            this.helpProvider1.SetHelpNavigator(this.buttonCopy, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCopy.Location = new System.Drawing.Point(279, 28);
            this.buttonCopy.Name = "buttonCopy";
            this.helpProvider1.SetShowHelp(this.buttonCopy, true);
            this.buttonCopy.Size = new System.Drawing.Size(81, 23);
            this.buttonCopy.TabIndex = 4;
            this.buttonCopy.Text = "&Kopieren";
            this.toolTip1.SetToolTip(this.buttonCopy, "Markiertes Angebot kopieren");
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCopy.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonCopy.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.buttonCopy_HelpRequested);
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            this.buttonCopy.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonSearch, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this.buttonSearch, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonSearch.Location = new System.Drawing.Point(443, 28);
            this.buttonSearch.Name = "buttonSearch";
            this.helpProvider1.SetShowHelp(this.buttonSearch, true);
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 5;
            this.buttonSearch.Text = "&Suchen...";
            this.toolTip1.SetToolTip(this.buttonSearch, "Angebot suchen");
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonSearch.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.buttonSearch_HelpRequested);
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            this.buttonSearch.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonPrint, "Organisieren.html#Print");
            this.helpProvider1.SetHelpNavigator(this.buttonPrint, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonPrint.Location = new System.Drawing.Point(524, 28);
            this.buttonPrint.Name = "buttonPrint";
            this.helpProvider1.SetShowHelp(this.buttonPrint, true);
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 6;
            this.buttonPrint.Text = "&Drucken...";
            this.toolTip1.SetToolTip(this.buttonPrint, "Druckt die angezeigte Tabelle");
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonPrint.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            this.buttonPrint.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonRename
            // 
            this.buttonRename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonRename, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this.buttonRename, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonRename.Location = new System.Drawing.Point(84, 28);
            this.buttonRename.Name = "buttonRename";
            this.helpProvider1.SetShowHelp(this.buttonRename, true);
            this.buttonRename.Size = new System.Drawing.Size(85, 23);
            this.buttonRename.TabIndex = 2;
            this.buttonRename.Text = "&Umbenennen";
            this.toolTip1.SetToolTip(this.buttonRename, "Ändern Sie den Namen des markierten\r\nAngebots oder Angebotsordners");
            this.buttonRename.UseVisualStyleBackColor = true;
            this.buttonRename.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonRename.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonRename.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.buttonRename_HelpRequested);
            this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
            this.buttonRename.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonDelete, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this.buttonDelete, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonDelete.Location = new System.Drawing.Point(10, 28);
            this.buttonDelete.Name = "buttonDelete";
            this.helpProvider1.SetShowHelp(this.buttonDelete, true);
            this.buttonDelete.Size = new System.Drawing.Size(68, 23);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "&Löschen...";
            this.toolTip1.SetToolTip(this.buttonDelete, "Löscht das markierte Angebot oder den\r\nmarkierten Angebotsordner aus der Liste");
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonDelete.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonDelete.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.buttonDelete_HelpRequested);
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            this.buttonDelete.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "Organisieren.html#Print");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(693, 28);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "S&chließen";
            this.toolTip1.SetToolTip(this.buttonOK, "Speichert alle Änderungen, schließt dieses\r\nFenster und öffnet den gewählten Dat" +
        "ensatz");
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
            // EditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(781, 538);
            this.Controls.Add(this.splitContainer1);
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "Organisieren.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(797, 2000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(797, 180);
            this.Name = "EditDialog";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvtaVel - Angebote organisieren";
            this.Load += new System.EventHandler(this.EditDialog_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.EditDialog_HelpButtonClicked);
            this.SizeChanged += new System.EventHandler(this.EditDialog_SizeChanged);
            this.Shown += new System.EventHandler(this.EditDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditDialog_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelAngebotsordner.ResumeLayout(false);
            this.panelAngebotsordner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelAngebote.ResumeLayout(false);
            this.panelAngebote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStripTextbox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Restores a stored size and position, resets the change markers, and divides the window
        /// between the tables and the button row.
        /// </summary>
        private void EditDialog_Load(object sender, EventArgs e)
        {
            if (EditDialogSize.Width != 0)
            {
                this.Size = EditDialogSize;
                // Location is restored only together with a non-zero stored size.
                this.Location = EditDialogLocation;
            }

            bDataRenamed = false;
            bFolderRenamed = false;
            bDataDeleted = false;
            bFolderDeleted = false;
            bDataAssigned = false;
            bSelectionChanged = false;
            bFolderCopied = false;
            // Panel2 keeps room for buttonOK plus half a button height below it. Example:
            // container height 538, buttonOK.Bottom 28+23=51, half its height 11, so 538-51-11-1 =
            // 475 pixels go to Panel1.
            splitContainer1.SplitterDistance = splitContainer1.Height - buttonOK.Bottom - buttonOK.Height / 2 - 1;
            // the panels follow the new Panel1 height (under Mono SizeChanged came before the split)
            EditDialog_SizeChanged(this, EventArgs.Empty);
			bPrintBlack = false;
			// The caller sets bToolTips before showing the form; this applies it to every tooltip.
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
        }

		/// <summary>
		/// Fills both grids once the window is visible, picks the offer and folder named by
		/// sAngebot and sAngebotsordner, and scrolls them into view.
		/// </summary>
		private void EditDialog_Shown(object sender, EventArgs e)
		{
            // Keeps both SelectionChanged handlers from syncing while the grids are filled and
            // their current cells are set.
            bFlag = true;
            this.Refresh();
            // Mono rebinds a grid, and clears its current cell, when its window is made: the
            // hidden folder table gets its window here, before it is filled.
            IntPtr hFolderTable = dataGridView2.Handle;
            LoadDataGridView1();
            // The offer grid is loaded first because LoadDataGridView2 counts offers per folder
            // from the same Angebote list.
            LoadDataGridView2();

            // Delete, rename and folder change need at least one offer.
            buttonDelete.Enabled = (Angebote.Count > 0);
            buttonRename.Enabled = (Angebote.Count > 0);
            buttonFolder.Enabled = (Angebote.Count > 0);

            if (bSortList)
            {
                // Sort rearranges only the grid rows, not Angebotsordner. Code that looks up a
                // folder row by the hidden FolderID column still works after sorting.
                dataGridView2.Sort(AngebotsordnerSpalte2, ListSortDirection.Ascending);
            }

            if (dataGridView1.CurrentRow != null)
            {
                // Puts the preselected row at the top of the visible area.
                dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.CurrentRow.Index;
            }

            if (dataGridView2.CurrentRow != null)
            {
                dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.CurrentRow.Index;
            }

            // With no offers the offer table is forced into view; its VisibleChanged handler
            // updates the buttons and the help keyword.
            if (Angebote.Count == 0)
            {
                panelAngebotsordner.Visible = false;
                panelAngebote.Visible = true;
            }

            // Syncing is allowed again only after both grids hold their final selection.
            bFlag = false;
            label = String.Empty;
        }

		public void EnableToolTips(bool tips)
		{
			toolTip1.Active = tips;
		}

        /// <summary>
        /// Linear search for a folder name by FolderID; returns an empty string when no folder has
        /// that ID, and the offer's folder cell is then blank.
        /// </summary>
        private string FolderName(int id)
        {
            int i;
            FolderDS fds;
            string result;

            fds = null;
            result = String.Empty;
            for (i = 0; i < Angebotsordner.Count; i++)
            {
                fds = (FolderDS)Angebotsordner[i];
                if (fds.FolderID == id)
                {
                    result = fds.FolderName;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Counts the offers in folderID, stores the count in the matching FolderDS if one exists,
        /// and returns it. Example: offers with FolderIDs 1, 3, 3, 2 and folderID 3 give 2. An ID
        /// with no FolderDS still returns the count, but nothing is stored.
        /// </summary>
        private int FolderMap(int folderID)
        {
            int count;
			IEnumerator values;
            FolderDS fds;
            Dataset ds;

            fds = null;
            ds = null;
            count = 0;
            foreach (Dataset dataset in Angebote)
            {
                ds = dataset;
                if (ds.FolderID == folderID)
                {
                    count++;
                }
            }

            values = Angebotsordner.GetEnumerator();
            while (values.MoveNext())
            {
                fds = (FolderDS)values.Current;
                if (fds.FolderID == folderID)
                {
                    fds.Count = count;
                    break;
                }
            }

            return count;
        }

        /// <summary>
        /// Same count as the int overload, written straight into the given FolderDS without
        /// searching Angebotsordner.
        /// </summary>
        private int FolderMap(FolderDS fds)
        {
            int count;
            Dataset ds;
            
            ds = null;
            count = 0;
            foreach (Dataset dataset in Angebote)
            {
                ds = dataset;
                if (ds.FolderID == fds.FolderID)
                {
                    count++;
                }
            }

            fds.Count = count;
            return count;
        }

        /// <summary>
        /// Adds one virtual row per offer, since cell values come from CellValueNeeded. Callers
        /// clear the rows first, because this only appends. It also selects the offer named
        /// sAngebot inside the folder named sAngebotsordner and refills the folder combo box.
        /// </summary>
        private void LoadDataGridView1()
        {
            int l, fid;
			IEnumerator values2;
            Dataset data;
            FolderDS fds2;

            data = null;
            values2 = null;
            fds2 = null;
            fid = 0;
            if (Angebote.Count > 0)
            {
                // A single Add call creates all rows at once; the virtual grid then asks for their
                // values as they are drawn.
                dataGridView1.Rows.Add(Angebote.Count);
                foreach (FolderDS fdSome in Angebotsordner)
                {
                    if (fdSome.FolderName == sAngebotsordner)
                    {
                        // The first folder whose name equals sAngebotsordner gives the ID; if none
                        // matches, fid stays 0.
                        fid = fdSome.FolderID;
                        break;
                    }
                }

                for (l = 0; l < Angebote.Count; l++)
                {
                    data = (Dataset)Angebote[l];
                    if (data.FolderID == fid && data.Name == sAngebot)
                    {
                        // Only an offer with both the same folder and the same name is selected,
                        // so equal names in other folders are not picked.
                        dataGridView1.CurrentCell = dataGridView1[1, l];
                        break;
                    }
                }

                // The combo list follows Angebotsordner order. It is rebuilt only when offers
                // exist; with none it keeps its previous items.
                cbEdit.Items.Clear();
                values2 = Angebotsordner.GetEnumerator();
                while (values2.MoveNext())
                {
                    fds2 = (FolderDS)values2.Current;
                    cbEdit.Items.Add(fds2.FolderName);
                }

                // "n0" formats the count with the culture's thousands separator and no decimals,
                // e.g. 1234 becomes "1,234" under an English culture.
                AngeboteSpalte2.HeaderText = "Angebote (" + Angebote.Count.ToString("n0") + ")";
            }
            else
            {
                AngeboteSpalte2.HeaderText = "Angebote (0)";
            }
        }

        /// <summary>
        /// Rebuilds the folder grid from Angebotsordner: column 0 gets the list position, column 1
        /// the name, column 2 the offer count (which FolderMap also writes into each FolderDS), and
        /// column 3 the FolderID. It then selects the folder named sAngebotsordner.
        /// </summary>
        private void LoadDataGridView2()
        {
            int l;
            FolderDS fds;

            // Clearing and refilling rows changes the selection, which must not move the offer
            // grid.
            bFlag = true;
            dataGridView2.Rows.Clear();
            dataGridView2.Rows.Add(Angebotsordner.Count);
            for (l = 0; l < Angebotsordner.Count; l++)
            {
                fds = (FolderDS)Angebotsordner[l];
                dataGridView2[0, l].Value = l;
                dataGridView2[1, l].Value = fds.FolderName;
                dataGridView2[2, l].Value = FolderMap(fds).ToString("n0");
                dataGridView2[3, l].Value = fds.FolderID;
            }

            // Runs as a second pass because every row must exist before CurrentCell can point at
            // one.
            for (l = 0; l < Angebotsordner.Count; l++)
            {
                fds = (FolderDS)Angebotsordner[l];
                if (fds.FolderName == sAngebotsordner)
                {
                    dataGridView2.CurrentCell = dataGridView2[1, l];
                    break;
                }
            }

            AngebotsordnerSpalte2.HeaderText = "Angebotsordner (" + Angebotsordner.Count.ToString("n0") + ")";
        	bFlag = false;
        }

		/// <summary>
		/// Returns one more than the largest FolderID in use, or 1 for an empty list. Example: IDs
		/// 1, 4, 2 give 5. Gaps left by deleted folders are not reused.
		/// </summary>
		private int NewFolderID()
		{
			int l, val;
			int result = 1;

			for (l = 0; l < Angebotsordner.Count; l++)
			{
				val = ((FolderDS)Angebotsordner[l]).FolderID;
				if (val >= result)
					result = val + 1;
			}

			return result;
		}
		
		/// <summary>
		/// Runs before the offer menu appears. It adjusts the delete caption to the selection size
		/// and allows rename and copy only for exactly one selected row.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Prüfungen
            if (dataGridView1.SelectedRows.Count > 1)
            {
                toolStripItemDelete.Text = "Angebote löschen...";
            }
            else
            {
                toolStripItemDelete.Text = "Angebot löschen...";
            }

            toolStripItemRename.Enabled = (dataGridView1.SelectedRows.Count == 1);
            toolStripItemCopy.Enabled = (dataGridView1.SelectedRows.Count == 1);

			// The help cursor signals that the next click will show a help topic instead of
			// running the action.
			if (bHelpRequest)
				contextMenuStrip1.Cursor = Cursors.Help;
			else
				contextMenuStrip1.Cursor = Cursors.Hand;
		}
		
		/// <summary>
		/// After confirmation, removes every selected offer, rebuilds the virtual grid, keeps the
		/// scroll position, selects the row after the last removed one, and recounts the folders.
		/// </summary>
		private void toolStripItemDelete_Click(object sender, System.EventArgs e)
		{
			int r = 0, l, delx, ds;
			ClearConfirm cc = null;
			
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#Delete");
				bHelpRequest = false;
			}
			else
			{                
                using (cc = new ClearConfirm())
                {
                    cc.nAngebote = dataGridView1.SelectedRows.Count;
                    if (cc.nAngebote == 1)
                    {
                        // A single & would be read as a mnemonic marker in a label, so it is
                        // doubled to show literally.
                        cc.sToDelete = ((string)dataGridView1.SelectedRows[0].Cells[1].Value).Replace("&", "&&");
                    }
                    else
                    {
                        cc.sToDelete = String.Empty;
                    }

                    if (cc.ShowDialog() == DialogResult.OK)
                    {
                        DataGridViewSelectedRowCollection selRows = dataGridView1.SelectedRows;

                        // Selected rows are marked by blanking their Name. This is done before
                        // anything is removed, because row indexes match list indexes only until
                        // the first removal.
                        foreach (DataGridViewRow dr in selRows)
                        {
                            ((Dataset)Angebote[dr.Index]).Name = String.Empty;
                        }

                        // Scroll position saved so the table can be shown near the same place
                        // after the rebuild.
                        ds = dataGridView1.FirstDisplayedScrollingRowIndex;

                        // bEdit keeps CellValueNeeded from reading the list while it shrinks below
                        // the grid's row count; bFlag keeps the rebuild from moving the folder
                        // grid.
                        bEdit = true;
                        bFlag = true;
                        delx = 0;
                        // Removes every entry whose Name is null or empty. delx ends as the
                        // highest index at which an entry was removed. Example: with 8 offers,
                        // removing indexes 2 and 5 records delx 2, then 4 (the old 5 after the
                        // shift), so the old row 6 becomes current.
                        for (l = 0; l < Angebote.Count; l++)
                        {
                            if (String.IsNullOrEmpty(((Dataset)Angebote[l]).Name))
                            {
                                Angebote.RemoveAt(l);
                                if (l > delx)
                                    delx = l;

                                // Steps back after RemoveAt, because the following entry has moved
                                // into index l and must also be checked.
                                l--;
                            }
                        }

                        dataGridView1.Rows.Clear();
                        LoadDataGridView1();

                        if (dataGridView1.RowCount > 0)
                        {
                            dataGridView1.FirstDisplayedScrollingRowIndex = Math.Min(ds, dataGridView1.RowCount - 1);
                            // The first folder is the fallback for syncing the folder grid when no
                            // offer row can be made current.
                            r = ((FolderDS)Angebotsordner[0]).FolderID;
                            if(Angebote.Count > 0)
                            {
                                // Clamped so that deleting the last rows selects the new last row.
                                delx = Math.Min(delx, Angebote.Count - 1);
                                dataGridView1.CurrentCell = dataGridView1[1, delx];
                                r = ((Dataset)Angebote[delx]).FolderID;
                            }
                        }

                        bEdit = false;
                        bFlag = false;
                        
                        // Zähler in Angebotsordner anpassen
                        for(l = 0; l < dataGridView2.RowCount; l++)
                        {
                            // The folder is read from hidden column 3, so the count lands on the
                            // right row even after the folder grid was sorted.
                            int id = (int)dataGridView2[3, l].Value;
                            dataGridView2[2, l].Value = FolderMap(id);
                        }

                        if (Angebote.Count > 0)
                        {
                            for (l = 0; l < Angebotsordner.Count; l++)
                            {
                                if (((FolderDS)Angebotsordner[l]).FolderID == r)
                                {
                                    dataGridView2.CurrentCell = dataGridView2[1, l];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With no offers left, the first folder row becomes current.
                            dataGridView2.CurrentCell = dataGridView2[1, 0];
                        }

                        buttonDelete.Enabled = (Angebote.Count > 0);
                        buttonRename.Enabled = (Angebote.Count > 0);
                        buttonFolder.Enabled = (Angebote.Count > 0);

                        bDataDeleted = true;
                    }
                }
            }
        }

		/// <summary>
		/// Delete dispatcher: the visible panel decides whether offers or folders are deleted. Any
		/// open rename box is closed first.
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{        
			if (panelAngebote.Visible)
			{
				tbEdit.Visible = false;
				toolStripItemDelete_Click(sender, e);
			}
			else
			{
				toolStripItemDeleteFolder_Click(sender, e);
			}
		}

        /// <summary>
        /// Opens the rename box over the single selected offer row. Top is the header height plus
        /// the row's offset from the first displayed row times the row height. Example: header 23,
        /// third row below the top, height 22 gives 23+2*22-1 = 66.
        /// </summary>
        private void toolStripItemRename_Click(object sender, System.EventArgs e)
        {
        	if (bHelpRequest)
			{
				// In help mode the click shows the topic and clears the flag, so the following
				// click acts normally again.
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#Rename");
				bHelpRequest = false;
			}
        	else
			{
				if (dataGridView1.SelectedRows.Count == 1)
				{
					int id = dataGridView1.SelectedRows[0].Index;
					int rowheight;
					int zeile = id - dataGridView1.FirstDisplayedScrollingRowIndex;
					rowheight = dataGridView1.Rows[zeile].Height;
					tbEdit.Top = dataGridView1.ColumnHeadersHeight + zeile * rowheight - 1;
					tbEdit.Left = dataGridView1.RowHeadersWidth;
					tbEdit.Height = rowheight;
					tbEdit.Visible = true;
					tbEdit.Text = dataGridView1[1, id].Value.ToString();
					// oldname and oldfid record the row before editing.
					oldname = tbEdit.Text;
					oldfid = (int)dataGridView1[3, id].Value;
					tbEdit.Focus();
				}
			}
        }

        /// <summary>
        /// Rename dispatcher by visible panel.
        /// </summary>
        private void buttonRename_Click(object sender, System.EventArgs e)
        {       
			if (panelAngebote.Visible)
			{
				toolStripItemRename_Click(sender, e);
			}
			else
			{
				toolStripItemRenameFolder_Click(sender, e);
			}
		}
        
        /// <summary>
        /// With one selected offer, the folder combo box opens in place over its folder cell. With
        /// several, the dialog in buttonFolder_Click handles them all at once.
        /// </summary>
        private void toolStripItemChangeFolder_Click(object sender, System.EventArgs e)
        {
        	if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#ChangeFolder");
				bHelpRequest = false;
			}
        	else
			{
				// Prüfungen
				if (dataGridView1.SelectedRows.Count == 1)
				{
					int id = dataGridView1.SelectedRows[0].Index;
					int rowheight;
					int zeile = id - dataGridView1.FirstDisplayedScrollingRowIndex;
					rowheight = dataGridView1.Rows[id].Height;
					cbEdit.Top = dataGridView1.ColumnHeadersHeight + zeile * rowheight - 1;
					cbEdit.Left = dataGridView1.RowHeadersWidth + AngeboteSpalte2.Width;
					cbEdit.Height = rowheight;
					cbEdit.Visible = true;
					// Shows the current folder name in the combo before the list drops down.
					cbEdit.Text = dataGridView1[2, id].Value.ToString();
					cbEdit.Focus();
					cbEdit.DroppedDown = true;
				}
				else
				{
					buttonFolder_Click(sender, e);
				}
			}
        }
        
        /// <summary>
        /// Moves every selected offer to a folder chosen in ChangeFolderDialog, which may also
        /// create a new folder first. An offer whose name already exists in the target folder is
        /// not moved, and a warning is shown instead.
        /// </summary>
        private void buttonFolder_Click(object sender, System.EventArgs e)
        {
            ChangeFolderDialog folderDialog = null;
            string[] list;
            int id, l, r, x;
            int[] rows;
			IEnumerator values, values2;
            Dataset ds, ds2;
			DataGridViewRow row, row2 = null;
			FolderDS fds2;
            
            row = null;
            row2 = null;
            values = null;
            values2 = null;
            ds = null;
            ds2 = null;
            fds2 = null;
			tbEdit.Visible = false;
			
			using (folderDialog = new ChangeFolderDialog())
			{
				// Needs at least one selected row; the first selected row supplies the offer and
				// folder names the dialog shows.
				row2 = dataGridView1.SelectedRows[0];
				folderDialog.sAngebotsname = (string)row2.Cells[1].Value;
				list = new string[Angebotsordner.Count];
				l = 0;
				values = Angebotsordner.GetEnumerator();
				while (values.MoveNext())
				{
					fds2 = (FolderDS)values.Current;
					list[l] = fds2.FolderName;
					l++;
				}
				
				folderDialog.Angebotsordner = list;
				folderDialog.sAngebotsordner = (string)row2.Cells[2].Value;
				folderDialog.nAngebote = dataGridView1.SelectedRows.Count;
				folderDialog.bToolTips = bToolTips;
				
				if (folderDialog.ShowDialog() != DialogResult.OK)
					return;

				// Scroll position saved before any change so it can be restored afterwards.
				id = dataGridView1.FirstDisplayedScrollingRowIndex;

				rows = new int[dataGridView1.SelectedRows.Count];
				if (folderDialog.bNewFolder)
				{
					bNewFolder = true;
					bFolderAdded = true;
					// The new folder gets the next free ID and goes to the end of Angebotsordner.
					Angebotsordner.Add(new FolderDS(folderDialog.sNewFolder, NewFolderID()));
				}

				r = -1;
				values2 = Angebotsordner.GetEnumerator();
				while (values2.MoveNext())
				{
					fds2 = (FolderDS)values2.Current;
					if (fds2.FolderName == folderDialog.sAngebotsordner)
					{
						// The target is found by name, so the chosen name must match an existing
						// FolderDS exactly; with no match r stays -1.
						r = fds2.FolderID;
						break;
					}
				}

				l = 0;
				values = dataGridView1.SelectedRows.GetEnumerator();
				while (values.MoveNext())
				{
					row = (DataGridViewRow)values.Current;
					// Row indexes are copied up front because the selection is cleared and
					// restored later in this method.
					rows[l] = row.Index;
					l++;
				}

				bEdit = true;
				foreach (int index in rows)
				{
					ds = (Dataset)Angebote[index];
					oldname = ds.Name;
					oldfid = ds.FolderID;
					for (x = 0; x < Angebote.Count; x++)
					{
						ds2 = (Dataset)Angebote[x];
						if (ds2.Name == oldname && ds2.FolderID == r)
						{
							MessageBox.Show("Im Ordner \"" + folderDialog.sAngebotsordner + "\" existiert bereits" + "\nein Angebot \"" + oldname + "\"," + "\nes wird dort nicht überschrieben!", "Ordner ändern", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							break;
						}
					}

					// x reaches Angebote.Count only when the search loop ended without a name
					// clash in the target folder.
					if (x == Angebote.Count)
						ds.FolderID = r;
				}

				bEdit = false;
				if (folderDialog.bNewFolder)
				{
					// A new folder needs its own grid row and combo entry; otherwise the folder
					// grid is recounted below without a rebuild.
					dataGridView2.Rows.Clear();
					LoadDataGridView2();
					cbEdit.Items.Add(folderDialog.sNewFolder);
				}

				// Invalidating the virtual grid makes it ask again for the folder names of the
				// moved offers.
				dataGridView1.Invalidate();
				dataGridView1.FirstDisplayedScrollingRowIndex = Math.Min(id, dataGridView1.RowCount - 1);
				for (l = 0; l < dataGridView2.RowCount; l++)
				{
					int fid = (int)dataGridView2[3, l].Value;
					dataGridView2[2, l].Value = FolderMap(fid);
				}

				// The selection is cleared and rebuilt from the saved indexes so the same offers
				// stay marked.
				dataGridView1.ClearSelection();
				for (l = 0; l < rows.Length; l++)
				{
					dataGridView1.Rows[rows[l]].Selected = true;
				}

				bDataAssigned = true;
			}
		}

		/// <summary>
		/// Copy dispatcher by visible panel.
		/// </summary>
		private void buttonCopy_Click(object sender, System.EventArgs e)
		{
			if (panelAngebote.Visible)
			{
				toolStripItemCopy_Click(sender, e);
			}
			else
			{
				toolStripItemCopyFolder_Click(sender, e);
			}
		}
		
		/// <summary>
		/// Duplicates the single selected offer into the same folder under a name from CopyString.
		/// The copy is appended at the end of Angebote and in the grid, and the rename box opens on
		/// it.
		/// </summary>
		private void toolStripItemCopy_Click(object sender, System.EventArgs e)
		{
			int row, id, maxid1;
			string name = null, folder = null;
			int fid;
			IEnumerator values;
			Dataset ds;

			values = null;
			ds = null;
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#Copy");
				bHelpRequest = false;
			}
			else if (dataGridView1.SelectedRows.Count == 1)
			{
				row = dataGridView1.SelectedRows[0].Index;
				name = (string)dataGridView1[1, row].Value;
				folder = (string)dataGridView1[2, row].Value;
				fid = (int)dataGridView1[3, row].Value;
				values = Angebote.GetEnumerator();
				while (values.MoveNext())
				{
					ds = (Dataset)values.Current;
					// The offer is located by folder ID and name, which together identify one
					// offer, because rename and folder change reject duplicates within a folder.
					if (ds.FolderID == fid && ds.Name == name)
						break;
				}

				Angebote.Add(ds.Clone(CopyString(name, fid)));
				row = dataGridView1.Rows.Add(1);
				// With full-row selection, making the new row current also selects it, so the
				// rename that follows works on the copy.
				dataGridView1.CurrentCell = dataGridView1[1, row];
				// Next number for column 0: one more than the largest value in the rows above.
				// Example: 0, 1, 2 give 3.
				maxid1 = 1;
				for (id = 0; id < row; id++)
				{
					if ((int)dataGridView1[0, id].Value >= maxid1)
						maxid1 = (int)dataGridView1[0, id].Value + 1;
				}

				dataGridView1[0, row].Value = maxid1;
				dataGridView1[1, row].Value = name;
				dataGridView1[2, row].Value = folder;
				dataGridView1[3, row].Value = fid;
				// The header count follows the list length after the Add.
				AngeboteSpalte2.HeaderText = "Angebote (" + Angebote.Count.ToString("n0") + ")";
				toolStripItemRename_Click(sender, e);
			}
		}

		/// <summary>
		/// Selects every offer row, or shows the help topic in help mode.
		/// </summary>
		private void toolStripItemSelectAll_Click(object sender, System.EventArgs e)
		{
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html");
				bHelpRequest = false;
			}
			else
			{
				dataGridView1.SelectAll();
			}
		}

		/// <summary>
		/// Builds a copy name that is unique within folder fid. Example: "Angebot" becomes "Angebot
		/// - Kopie" if that name is free in the folder. Otherwise a number in parentheses is added,
		/// starting at 2: with "Angebot - Kopie(2)" present, idx "2)" becomes 2 and the result is
		/// "Angebot - Kopie(3)".
		/// </summary>
		private string CopyString(string name, int fid)
		{
			int maxidx;
			string idx;
			Dataset ds;

			ds = null;
			idx = null;
			maxidx = 0;
			name += " - Kopie";
			for (int l = 0; l < Angebote.Count; l++)
			{
				Dataset tempDS = (Dataset)Angebote[l];
				if (tempDS.FolderID != fid)
					continue;

				if (tempDS.Name == name)
				{
					// 2 is the first number used once the plain copy name is taken.
					maxidx = 2;
					break;
				}
			}

			if (maxidx != 0)
			{
				name += "(";
				for (int l = 0; l < Angebote.Count; l++)
				{
					ds = (Dataset)Angebote[l];
					if (ds.FolderID != fid)
						continue;

					// Only names of the form prefix + something + ")" in the same folder can raise
					// the number.
					if (ds.Name.StartsWith(name) && ds.Name.EndsWith(")"))
					{
						idx = ds.Name.Substring(name.Length);
						try
						{
							idx = idx.Substring(0, idx.Length - 1);
							// Text that is not a 16-bit integer, including an empty pair of
							// parentheses, throws and is skipped by the empty catch.
							int idxNum = Convert.ToInt16(idx);
							maxidx = Math.Max(maxidx, idxNum) + 1;
						}
						catch
						{
						}
					}
				}

				name += Convert.ToString(maxidx) + ")";
			}

			return name;
		}
		
		/// <summary>
		/// Opens an in-place editor for the double-clicked offer row: the rename box for the name
		/// column (1) and the folder combo for the folder column (2). Other columns do nothing.
		/// </summary>
		private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			int rowheight, zeile;

			// Doppelklick außerhalb der Zelle wird ignoriert
            if (e.RowIndex == -1)
                return;
			
			if (e.ColumnIndex == 1)
			{
				zeile = e.RowIndex - dataGridView1.FirstDisplayedScrollingRowIndex;
				rowheight = dataGridView1.Rows[zeile].Height;
				tbEdit.Top = dataGridView1.ColumnHeadersHeight + zeile * rowheight - 1;
				tbEdit.Left = dataGridView1.RowHeadersWidth;
				tbEdit.Height = rowheight;
				tbEdit.Visible = true;
				tbEdit.Text = dataGridView1[1, e.RowIndex].Value.ToString();
				// Sends message 182 with zero arguments to the rename box's window handle right
				// after its text is set.
				SendMessage(tbEdit.Handle, 182, 0, 0);
				oldname = tbEdit.Text;
				oldfid = (int)dataGridView1[3, e.RowIndex].Value;
				tbEdit.Focus();
			}
			// Angebotsordner
			else if (e.ColumnIndex == 2)
			{
				zeile = e.RowIndex - dataGridView1.FirstDisplayedScrollingRowIndex;
				rowheight = dataGridView1.Rows[zeile].Height;
				cbEdit.Top = dataGridView1.ColumnHeadersHeight + zeile * rowheight - 1;
				cbEdit.Left = dataGridView1.RowHeadersWidth + AngeboteSpalte2.Width;
				cbEdit.Height = rowheight;
				oldname = (string)dataGridView1[1, e.RowIndex].Value;
				oldfid = (int)dataGridView1[3, e.RowIndex].Value;
				cbEdit.Text = (string)dataGridView1[2, e.RowIndex].Value;
				cbEdit.Visible = true;
				cbEdit.Focus();
				// The folder list opens immediately, so one double click is enough to reach the
				// folder choice.
				cbEdit.Cursor = Cursors.Hand;
				cbEdit.DroppedDown = true;
			}
		}

        /// <summary>
        /// Runs when the rename box loses focus. It accepts the name only if it is not empty and no
        /// other offer in the same folder already has it; otherwise it warns and takes focus back,
        /// leaving the box open.
        /// </summary>
        private void tbEdit_Leave(object sender, System.EventArgs e)
        {
            int id, fid, l;
            Dataset ds = null;

            // The selected row is taken as the one being renamed, and its index is also its
            // Angebote index.
            id = dataGridView1.SelectedRows[0].Index;
            if (!String.IsNullOrEmpty(tbEdit.Text))
            {
				fid = ((Dataset)Angebote[id]).FolderID;
                for (l = 0; l < Angebote.Count; l++)
                {
                    if (l == id)
                        continue;

                    ds = (Dataset)Angebote[l];
					if (ds.FolderID == fid && ds.Name == tbEdit.Text)
					{
						MessageBox.Show("Der Name \"" + tbEdit.Text + "\"" + "\nexistiert bereits im selben Ordner," + "\nbitte wählen Sie einen anderen Namen!", "Angebotsname", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						tbEdit.Focus();
						break;
					}
                }

                // l reaches Angebote.Count only if the duplicate search ran to the end without a
                // break.
                if (l == Angebote.Count)
                {
                    ((Dataset)Angebote[id]).Name = tbEdit.Text;
                    tbEdit.Visible = false;                    
                    dataGridView1.Invalidate();
                    bDataRenamed = true;
                }
            }
            else
            {
                MessageBox.Show("Bitte geben Sie einen Namen ein!", "Angebotsname", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbEdit.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to the grid, which fires Leave and so the validation. Handled stops
        /// the multiline box from inserting a line break.
        /// </summary>
        private void tbEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dataGridView1.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Records the row's name, folder name and folder ID as the list opens;
        /// cbEdit_SelectedIndexChanged compares against these and falls back to oldfolder.
        /// </summary>
        private void cbEdit_DropDown(object sender, System.EventArgs e)
        {
            int id = dataGridView1.SelectedRows[0].Index;
            oldname = (string)dataGridView1[1, id].Value;
            oldfolder = (string)dataGridView1[2, id].Value;
            oldfid = (int)dataGridView1[3, id].Value;
            cbEdit.Visible = true;
        }

        /// <summary>
        /// Applies a folder choice from the combo. It writes the name into the grid, looks up the
        /// folder ID (-1 if the name is unknown), and moves the offer unless that folder already
        /// holds an offer with the same name. On a clash, OK reopens the list on the old folder and
        /// Cancel leaves it closed.
        /// </summary>
        private void cbEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int l, fid;
			IEnumerator values;
            Dataset ds;
            FolderDS folds;

            values = null;
            ds = null;
            if (dataGridView1.SelectedRows.Count > 0)
            {
                int id = dataGridView1.SelectedRows[0].Index;
                dataGridView1[2, id].Value = cbEdit.Text;
                fid = -1;
                for (l = 0; l < Angebotsordner.Count; l++)
                {
                    folds = (FolderDS)Angebotsordner[l];
                    if (folds.FolderName == cbEdit.Text)
                    {
                        fid = folds.FolderID;
                        break;
                    }
                }

                // Choosing the folder the offer is already in only closes the combo.
                if (fid != oldfid)
                {
                    dataGridView1[3, id].Value = fid;
                    cbEdit.Visible = false;

                    values = Angebote.GetEnumerator();
                    while (values.MoveNext())
                    {
                        ds = (Dataset)values.Current;
                        if (ds.FolderID == fid && ds.Name == oldname)
                        {
                            if (MessageBox.Show("Im Ordner \"" + cbEdit.Text + "\" existiert bereits" + "\nein Angebot \"" + oldname + "\"," + "\nes wird dort nicht überschrieben!" + "\nBitte wählen Sie einen anderen Ordner!", "Ordner ändern", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                cbEdit.Visible = true;
                                cbEdit.Focus();
                                cbEdit.Text = oldfolder;
                                cbEdit.DroppedDown = true;
                            }

                            return;
                        }
                    }

                    for (l = 0; l < Angebote.Count; l++)
                    {
                        ds = (Dataset)Angebote[l];
                        // The moved offer is identified by its old folder ID and name, both saved
                        // before the list opened.
                        if (ds.FolderID == oldfid && ds.Name == oldname)
                        {
                            ds.FolderID = fid;
                            Angebote[l] = ds;
                            break;
                        }
                    }

                    bDataAssigned = true;
                    // Rebuilding the folder grid refreshes every count after the move.
                    LoadDataGridView2();
                }
                else
                {
                    cbEdit.Visible = false;
                }
            }
        }

        /// <summary>
        /// The overlays sit at fixed pixel positions over one row, so any scroll closes them
        /// instead of leaving them over a different offer.
        /// </summary>
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            tbEdit.Visible = false;
            cbEdit.Visible = false;
            dataGridView1.Focus();
        }

        /// <summary>
        /// Enter moves focus away and so triggers tbEdit2_Leave; Handled suppresses the key.
        /// </summary>
        private void tbEdit2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dataGridView2.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when the folder rename box loses focus. A non-empty name that no other folder row
        /// uses is written to the grid row, to the FolderDS with the row's FolderID, and to the
        /// combo list. An empty name is refused with a warning only for a new or copied folder;
        /// otherwise nothing changes.
        /// </summary>
        private void tbEdit2_Leave(object sender, System.EventArgs e)
        {
            int id, l, fid;
			IEnumerator values;
            FolderDS folds = null;
            
            values = null;
            folds = null;
            // The selected folder row is the one being renamed.
            id = dataGridView2.SelectedRows[0].Index;
            if (!String.IsNullOrEmpty(tbEdit2.Text))
            {
                for (l = 0; l < dataGridView2.RowCount; l++)
                {
                    if (l == id)
                        continue;

                    // The duplicate check covers the grid rows, which hold every folder, and skips
                    // the row being edited.
                    if ((string)dataGridView2[1, l].Value == tbEdit2.Text)
                    {
                        MessageBox.Show("Der Name \"" + tbEdit2.Text + "\" existiert bereits!" + "\nBitte wählen Sie einen anderen Namen!", "Ordnername", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbEdit2.Focus();
						return;
                    }
                }

                dataGridView2[1, id].Value = tbEdit2.Text;
                tbEdit2.Visible = false;
                fid = (int)dataGridView2[3, id].Value;

				values = Angebotsordner.GetEnumerator();
				while (values.MoveNext())
                {
                    folds = (FolderDS)values.Current;
                    if (folds.FolderID == fid)
                    {
                        folds.FolderName = tbEdit2.Text;
                    	break;
                    }
                }

                // Offer rows show folder names through CellValueNeeded, so an invalidate is enough
                // to show the new name.
                dataGridView1.Invalidate();
                cbEdit.Items.Clear();
                values = Angebotsordner.GetEnumerator();
                while (values.MoveNext())
                {
                    folds = (FolderDS)values.Current;
                    cbEdit.Items.Add(folds.FolderName);
                }

                bNewFolder = false;
                bFolderRenamed = true;
            }
            else if (bNewFolder)
            {
                MessageBox.Show("Bitte geben Sie einen Namen ein!", "Neuer Ordner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A new or copied folder is always the last grid row, so focus returns there for a
                // name to be entered.
                id = dataGridView2.Rows.Count - 1;
                dataGridView2.CurrentCell = dataGridView2[1, id];
                tbEdit2.Focus();
            }
        }
        
        /// <summary>
        /// After confirmation, deletes each selected folder together with all of its offers. It
        /// refuses when every folder is selected, so at least one folder always remains.
        /// </summary>
        void toolStripItemDeleteFolder_Click(object sender, System.EventArgs e)
        {
			int id, l, r;
			string str = null;
			ClearFolderConfirm cf;
			IEnumerator values, values2;
			FolderDS fds;
			Dataset ds;
			ArrayList tempAngebote;
			DataGridViewRow row;

			tempAngebote = null;
			values = null;
			values2 = null;
			ds = null;
			fds = null;
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#FolderDelete");
				bHelpRequest = false;
			}
			else if (dataGridView2.SelectedRows.Count == dataGridView2.RowCount)
			{
				MessageBox.Show("Bitte lassen Sie mindestens einen Ordner bestehen!", "Lösche Ordner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				row = null;
				using (cf = new ClearFolderConfirm())
				{
					cf.nFolder = dataGridView2.SelectedRows.Count;
					if (cf.nFolder == 1)
					{
						str = (string)dataGridView2.SelectedRows[0].Cells[1].Value;
					}
					else
					{
						str = String.Empty;
					}
					
					cf.sToDelete = str;
					if (cf.ShowDialog() == DialogResult.OK)
					{
						this.Cursor = Cursors.WaitCursor;

						// Lösche alle Datensätze des ausgewählten Angebotsordners
						id = dataGridView2.FirstDisplayedScrollingRowIndex;
						values = dataGridView2.SelectedRows.GetEnumerator();
						while (values.MoveNext())
						{
							row = (DataGridViewRow)values.Current;
							r = (int)row.Cells[3].Value;
							// A filtered copy of Angebote without the folder's offers replaces the
							// list object. Afterwards the public field refers to a new ArrayList,
							// not the one the caller passed in.
							tempAngebote = new ArrayList(Angebote.Count);
							values2 = Angebote.GetEnumerator();
							while (values2.MoveNext())
							{
								ds = (Dataset)values2.Current;
								if (ds.FolderID != r)
									tempAngebote.Add(ds);
							}

							// bEdit and bFlag cover the grid rebuild, while the list and the grid
							// rows briefly differ in length.
							bEdit = true;
							Angebote = tempAngebote;
							bFlag = true;
							dataGridView1.Rows.Clear();
							LoadDataGridView1();
							bFlag = false;
							for (l = 0; l < Angebotsordner.Count; l++)
							{
								fds = (FolderDS)Angebotsordner[l];
								if (fds.FolderID == r)
								{
									Angebotsordner.Remove(fds);
									// The combo entry is removed by name, because cbEdit holds
									// folder names, not IDs.
									cbEdit.Items.Remove(fds.FolderName);
									break;
								}
							}

							dataGridView2.Rows.Remove(row);
							bEdit = false;
						}

						bFolderDeleted = true;
						AngebotsordnerSpalte2.HeaderText = "Angebotsordner (" + dataGridView2.RowCount + ")";
						dataGridView2.FirstDisplayedScrollingRowIndex = Math.Min(id, dataGridView2.RowCount - 1);
						// Deleting is possible only while more than one folder row is left.
						buttonDelete.Enabled = (dataGridView2.RowCount > 1);
						this.Cursor = Cursors.Default;
					}
				}
			}
		}

		/// <summary>
		/// Opens the folder rename box over the single selected folder row, using the same
		/// placement formula as the offer rename box.
		/// </summary>
		private void toolStripItemRenameFolder_Click(object sender, System.EventArgs e)
        {
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#RenameFolder");
				bHelpRequest = false;
			}
			else if (dataGridView2.SelectedRows.Count == 1)
			{
				int id = dataGridView2.SelectedRows[0].Index;
				int rowheight;
				int zeile = id - dataGridView2.FirstDisplayedScrollingRowIndex;
				rowheight = dataGridView2.Rows[id].Height;
				tbEdit2.Top = dataGridView2.ColumnHeadersHeight + zeile * rowheight - 1;
				tbEdit2.Left = dataGridView2.RowHeadersWidth;
				tbEdit2.Height = rowheight;
				tbEdit2.Visible = true;
				tbEdit2.Text = dataGridView2[1, id].Value.ToString();
				tbEdit2.Focus();
			}
        }
        
        /// <summary>
        /// Duplicates the selected folder with a copy name and clones each of its offers into the
        /// new folder under unchanged names. It then rebuilds the offer grid and opens the rename
        /// box on the new folder row.
        /// </summary>
        private void toolStripItemCopyFolder_Click(object sender, System.EventArgs e)
        {
        	int id, newid, count, countid, maxid1;
			string name = null;
			int folder;
			Dataset ds;
			ArrayList newAngebote = null;

			ds = null;
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#FolderCopy");
				bHelpRequest = false;
			}
        	else if (dataGridView2.SelectedRows.Count == 1)
			{
				bFlag = true;
				// bNewFolder makes tbEdit2_Leave insist on a name for the copy.
				bNewFolder = true;
				bFolderCopied = true;
				id = dataGridView2.SelectedRows[0].Index;
				name = (string)dataGridView2[1, id].Value;
				// The count is read back from the grid text in column 2.
				count = Convert.ToInt16(dataGridView2[2, id].Value);
				folder = (int)dataGridView2[3, id].Value;
				id = dataGridView2.Rows.Add(1);
				dataGridView2.CurrentCell = dataGridView2[1, id];
				maxid1 = 1;
				countid = 1;
				// New column-0 number and new folder ID are each one more than the largest value
				// in the rows above. Example: IDs 1, 2, 5 give 6.
				for (newid = 0; newid < id; newid++)
				{
					if ((int)dataGridView2[0, newid].Value >= maxid1)
						maxid1 = (int)dataGridView2[0, newid].Value + 1;

					if ((int)dataGridView2[3, newid].Value >= countid)
						countid = (int)dataGridView2[3, newid].Value + 1;
				}

				name = CopyFolderString(name);
				dataGridView2[0, id].Value = maxid1;
				dataGridView2[1, id].Value = name;
				dataGridView2[2, id].Value = count;
				dataGridView2[3, id].Value = countid;
				// The FolderDS gets its ID from NewFolderID, while the grid row and the cloned
				// offers use countid.
				Angebotsordner.Add(new FolderDS(name, NewFolderID()));
				AngebotsordnerSpalte2.HeaderText = "Angebotsordner (" + Angebotsordner.Count.ToString() + ")";
				newAngebote = new ArrayList();
				for (newid = 0; newid < Angebote.Count; newid++)
				{
					ds = (Dataset)Angebote[newid];
					if (ds.FolderID == folder)
						newAngebote.Add(ds.Clone(ds.Name, countid));
				}

				// The clones are appended at the end of Angebote, so their rows come last in the
				// rebuilt grid.
				Angebote.AddRange(newAngebote);
				dataGridView1.Rows.Clear();
				LoadDataGridView1();
				toolStripItemRenameFolder_Click(sender, e);
				bFlag = false;
			}
        }

		/// <summary>
		/// Same numbering scheme as CopyString, but uniqueness is checked against every folder
		/// name. Example: "Kunden" gives "Kunden - Kopie", or "Kunden - Kopie(2)" if that name is
		/// taken.
		/// </summary>
		private string CopyFolderString(string name)
		{
			int maxidx;
			string idx;
			FolderDS fds;

			fds = null;
			idx = null;
			maxidx = 0;
			name += " - Kopie";
			for (int l = 0; l < Angebotsordner.Count; l++)
			{
				fds = (FolderDS)Angebotsordner[l];
				if (fds.FolderName == name)
				{
					maxidx = 2;
					break;
				}
			}

			if (maxidx != 0)
			{
				name += "(";
				for (int l = 0; l < Angebotsordner.Count; l++)
				{
					fds = (FolderDS)Angebotsordner[l];
					if (fds.FolderName.StartsWith(name) && fds.FolderName.EndsWith(")"))
					{
						idx = fds.FolderName.Substring(name.Length);
						try
						{
							idx = idx.Substring(0, idx.Length - 1);
							int idxNum = Convert.ToInt16(idx);
							maxidx = Math.Max(maxidx, idxNum) + 1;
						}
						catch
						{
						}
					}
				}

				name += Convert.ToString(maxidx) + ")";
			}

			return name;
		}

        /// <summary>
        /// A double click on a folder name opens the rename box over it; other columns and the
        /// header row are ignored.
        /// </summary>
        private void dataGridView2_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int rowheight, zeile;
            
			// Angebotsordner
			if (e.ColumnIndex == 1 && e.RowIndex != -1)
			{
				zeile = e.RowIndex - dataGridView2.FirstDisplayedScrollingRowIndex;
				rowheight = dataGridView2.Rows[zeile].Height;
				tbEdit2.Top = dataGridView2.ColumnHeadersHeight + zeile * rowheight - 1;
				tbEdit2.Left = dataGridView2.RowHeadersWidth;
				tbEdit2.Height = rowheight;
				tbEdit2.Visible = true;
				tbEdit2.Text = (string)dataGridView2[1, e.RowIndex].Value;
				tbEdit2.Focus();
			}
        }
        
        /// <summary>
        /// Appends a folder row with a placeholder name, a count of 0 and the next free numbers,
        /// adds a matching FolderDS, and opens the rename box so the user can replace the
        /// placeholder.
        /// </summary>
        private void toolStripItemNewFolder_Click(object sender, System.EventArgs e)
        {
            int l, id, countid, maxid1;

        	if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + "#NewFolder");
				bHelpRequest = false;
			}
        	else
			{
				// bFlag keeps the row change from moving the offer grid; bNewFolder makes an
				// emptied name be refused.
				bFlag = true;
				bNewFolder = true;
				id = dataGridView2.Rows.Add(1);
				dataGridView2.CurrentCell = dataGridView2[1, id];
				maxid1 = 1;
				countid = 1;
				for (l = 0; l < id; l++)
				{
					if ((int)dataGridView2[0, l].Value >= maxid1)
						maxid1 = (int)dataGridView2[0, l].Value + 1;

					if ((int)dataGridView2[3, l].Value >= countid)
						countid = (int)dataGridView2[3, l].Value + 1;
				}

				l = 0;
				dataGridView2[0, id].Value = maxid1;
				dataGridView2[1, id].Value = "Neuer Ordnername";
				dataGridView2[2, id].Value = l;
				dataGridView2[3, id].Value = countid;
				Angebotsordner.Add(new FolderDS("Neuer Ordnername", NewFolderID()));
				AngebotsordnerSpalte2.HeaderText = "Angebotsordner (" + Angebotsordner.Count.ToString() + ")";
				bFlag = false;
				toolStripItemRenameFolder_Click(sender, e);
			}
		}
		
		/// <summary>
		/// Runs before the folder menu appears. It reads the first selected row, so at least one
		/// folder row must be selected. Deleting needs more than one folder; rename and copy need
		/// exactly one selected row.
		/// </summary>
		private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Prüfungen
			int id = dataGridView2.SelectedRows[0].Index;
			int fid = (int)dataGridView2[3, id].Value;
			toolStripItemDeleteFolder.Enabled = (dataGridView2.RowCount > 1);
			toolStripItemRenameFolder.Enabled = (dataGridView2.SelectedRows.Count == 1);
			toolStripItemCopyFolder.Enabled = (dataGridView2.SelectedRows.Count == 1);

			if (bHelpRequest)
				contextMenuStrip2.Cursor = Cursors.Help;
			else
				contextMenuStrip2.Cursor = Cursors.Hand;
		}
		
		/// <summary>
		/// Wired to panelAngebote.VisibleChanged, so it runs on every switch between the tables. It
		/// sets button states, tooltips and the form's help keyword for the table now shown.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (panelAngebote.Visible)
			{
				buttonDelete.Enabled = (dataGridView1.RowCount > 0);
				buttonRename.Enabled = (dataGridView1.RowCount > 0);
				buttonFolder.Enabled = (dataGridView1.RowCount > 0);
				toolTip1.SetToolTip(buttonSearch, "Angebot suchen");
				toolTip1.SetToolTip(buttonCopy, "Markiertes Angebot kopieren");
				label = String.Empty;
				dataGridView1.Focus();
			}
			else
			{
				tbEdit.Visible = false;
				buttonDelete.Enabled = false;
				buttonRename.Enabled = (dataGridView2.RowCount > 0);
				buttonFolder.Enabled = false;
				toolTip1.SetToolTip(buttonSearch, "Angebotsordner suchen");
				toolTip1.SetToolTip(buttonCopy, "Markierten Ordner kopieren");
				// Folder deletion stays available only while more than one folder exists.
				if (dataGridView2.RowCount > 1)
					buttonDelete.Enabled = true;
				label = "#FolderTable";
				dataGridView2.Focus();
			}

            // label is shared with Print_HelpRequest, so printer-dialog help points at the table
            // being shown.
            helpProvider1.SetHelpKeyword(this, "Organisieren.html" + label);
		}
		
		/// <summary>
		/// The count column is not auto-sortable, so a click on its header sorts with
		/// RowComparerDecimal and alternates between ascending and descending on each click.
		/// </summary>
		private void dataGridView2_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 2)
			{
				dataGridView2.Sort(new RowComparerDecimal(e.ColumnIndex, 1, ".", (bSortOrder ? SortOrder.Descending : SortOrder.Ascending)));
				bSortOrder = (!bSortOrder);
			}
		}

		/// <summary>
		/// When not suppressed, moves the offer grid to the first offer in the newly current
		/// folder. A folder with no offers leaves the offer grid where it is.
		/// </summary>
		private void dataGridView2_SelectionChanged(object sender, System.EventArgs e)
		{	
			if(!bFlag)
			{
				int all, folderid;
				
				buttonDelete.Enabled = (dataGridView2.RowCount > 1);
				// Set before CurrentCell changes so the offer grid's own SelectionChanged does not
				// bounce back here.
				bFlag = true;
				folderid = (int)dataGridView2.CurrentRow.Cells[3].Value;
				for (all = 0; all < Angebote.Count; all++)
				{
					if (((Dataset)Angebote[all]).FolderID == folderid)
					{
						dataGridView1.CurrentCell = dataGridView1[1, all];
						break;
					}
				}

				bSelectionChanged = true;
				bFlag = false;
			}
		}

		/// <summary>
		/// Works out the page count for the table being shown, opens the print dialog, and starts a
		/// PrintDocument whose pages pd_PrintPage draws.
		/// </summary>
		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			PrintDialog printDlg = null;
			int count;
			PrintDocument pd = null;
			float borderwidth, printareawidth, dpifactor;

			using (printDlg = new System.Windows.Forms.PrintDialog())
			{
				// At 120 dpi screen pixels are scaled by 0.8, which maps 120 dpi back to 96.
				if (this.CreateGraphics().DpiX == 120.0)
					dpifactor = 0.8f;
				else
					dpifactor = 1.0f;

				// The extent along which rows run is the Width of PrintArea.Of in landscape and
				// its Height otherwise.
				if (bPrintLandscape)
					printareawidth = PrintArea.Of(printDlg.PrinterSettings.DefaultPageSettings).Width;
				else
					printareawidth = PrintArea.Of(printDlg.PrinterSettings.DefaultPageSettings).Height;

				borderwidth = (float)dataGridView2.Rows[0].Height * dpifactor;
				// Five row heights are reserved for title, header and footer. Example: extent 1000
				// and row height 22 give (1000-110)/22 = 40 rows per page.
				linesPerPage = (int)((printareawidth - (borderwidth * 5.0)) / borderwidth);
				count = 0;
				if(panelAngebote.Visible)
				{
					tbEdit.Visible = false;
					// Whole pages plus one for any remainder. Example: 95 offers at 40 per page
					// give 2 + 1 = 3 pages.
					count = Angebote.Count / linesPerPage;
					if ((dataGridView1.RowCount % linesPerPage) != 0)
						count++;
				}
				else
				{
					count = dataGridView2.RowCount / linesPerPage;
					if ((dataGridView2.RowCount % linesPerPage) != 0)
						count++;
				}

				// At least one page, so an empty table still allows a page range of 1 to 1.
				count = Math.Max(1, count);
				
				// Drucker-Dialog aufbauen
				printDlg.UseEXDialog = false;
				// Printing the selection is offered only when the table shown has selected rows.
				printDlg.AllowSelection = (panelAngebote.Visible ? (dataGridView1.SelectedRows.Count == 0 ? false : true) : (dataGridView2.SelectedRows.Count == 0 ? false : true));
				printDlg.AllowCurrentPage = true;
				printDlg.AllowPrintToFile = false;
				printDlg.AllowSomePages = true;
                printDlg.PrinterSettings.FromPage = 1;
                printDlg.PrinterSettings.MinimumPage = 1;
				printDlg.PrinterSettings.ToPage = count;
                printDlg.PrinterSettings.MaximumPage = count;
                printDlg.PrinterSettings.DefaultPageSettings.Landscape = bPrintLandscape;
                printDlg.ShowHelp = true;
                printDlg.HelpRequest += new EventHandler(Print_HelpRequest);
                if (printDlg.ShowDialog() == DialogResult.OK)
                {
                    // Printing is refused for this printer name.
                    if (printDlg.PrinterSettings.PrinterName == "Microsoft XPS Document Writer")
                    {
                        MessageBox.Show("Keine Ausgabe einer XPS-Datei über den" +
                            "\nMicrosoft XPS Document Writer möglich!",
                                        "EvtaVel - Angebote organisieren", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    bPrintRangeSelection = (printDlg.PrinterSettings.PrintRange == PrintRange.Selection ? true : false);
                    bPrintRangeCurrentPage = (printDlg.PrinterSettings.PrintRange == PrintRange.CurrentPage ? true : false);
                    pd = new PrintDocument();
                    pd.PrinterSettings.PrinterName = printDlg.PrinterSettings.PrinterName;
                    pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);

                    bPrintLandscape = printDlg.PrinterSettings.DefaultPageSettings.Landscape;
                    pd.DefaultPageSettings.Landscape = bPrintLandscape;
                    // Page numbers from the dialog are stored zero-based for the row arithmetic in
                    // pd_PrintPage.
                    printFromPage = printDlg.PrinterSettings.FromPage - 1;
                    printToPage = printDlg.PrinterSettings.ToPage - 1;
                    printCopies = printDlg.PrinterSettings.Copies;
                    printCopyCount = 0;
                    // Makes the first pd_PrintPage call compute the row range.
                    bFirstPrintPage = true;
                    PrintArea.Print(pd);
                }
            }
		}

        /// <summary>
        /// Called once per printed page. It keeps its position between calls in the print fields:
        /// on the first page of each copy it fixes the row range, then draws title, page number,
        /// column headers and as many rows as fit, and sets HasMorePages while rows or copies
        /// remain.
        /// </summary>
        void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Font printFont;
			Pen pen = null;
			SolidBrush sb = null;
            RectangleF r1, r2, r3, rf;
            StringFormat strFormat, strFormat2, strFormat3, strFormat4;
            DataGridViewSelectedRowCollection sr = null;
            DataGridViewRow row = null;
            int grid, printtodscopy;
            Padding padg;
            float borderwidth;
            float dpifactor;

            // m is the printable area; in landscape its width and height are swapped into r1
            // below.
            RectangleF m = PrintArea.Of(ev.PageSettings);

			// Set Brushes
            sb = new SolidBrush(Color.Black);
			if(bPrintBlack)
				pen = new Pen(new SolidBrush(Color.Black));
			else
				pen = new Pen(new SolidBrush(Color.Gray));

			// Set StringFormats
			strFormat = new StringFormat();
			strFormat.Alignment = StringAlignment.Near;
			strFormat.LineAlignment = StringAlignment.Center;
			
			strFormat2 = new StringFormat();
			strFormat2.Alignment = StringAlignment.Far;
			strFormat2.LineAlignment = StringAlignment.Center;
			
			strFormat3 = new StringFormat();
			strFormat3.Alignment = StringAlignment.Center;
			strFormat3.LineAlignment = StringAlignment.Center;

			strFormat4 = new StringFormat();
			strFormat4.Alignment = StringAlignment.Center;
			strFormat4.LineAlignment = StringAlignment.Near;

            printFont = new Font("Segoe UI", 9, FontStyle.Regular);

            // Set Rects
			r2 = new RectangleF();
			r3 = new RectangleF();
			rf = new RectangleF();
            
            r1 = new RectangleF();
            r1.X = 0;
            r1.Y = 0;
            if (bPrintLandscape)
            {
                r1.Width = m.Height;
                r1.Height = m.Width;
            }
            else
            {
                r1.Width = m.Width;
                r1.Height = m.Height;
            }

            // Row position at the start of this call, used to reset printDS when another copy
            // starts.
            grid = printDS;

			if (this.CreateGraphics().DpiX == 120.0)
				dpifactor = 0.8f;
			else
				dpifactor = 1.0f;

			if (panelAngebote.Visible)
			{
				if (bFirstPrintPage)
				{
					// Seitenzahl festlegen
					borderwidth = (float)dataGridView1.ColumnHeadersHeight * dpifactor;
					// Same five-row reserve as in buttonPrint_Click, here measured with the header
					// height and the real page height.
					linesPerPage = (int)((r1.Height - (borderwidth * 5.0)) / borderwidth);
					printPage = printFromPage + 1;
					if (bPrintRangeSelection)
					{
						printDS = 0;
						// For a selection, printDS counts positions within SelectedRows, not grid
						// rows.
						printToDS = dataGridView1.SelectedRows.Count - 1;
					}
					else if (bPrintRangeCurrentPage)
					{
						printDS = dataGridView1.FirstDisplayedScrollingRowIndex;
						printToDS = printDS + dataGridView1.DisplayedRowCount(true) - 1;
					}
					else
					{
						// Example: pages 2 to 3 at 40 rows each give rows 40 to min(119,
						// RowCount-1).
						printDS = printFromPage * linesPerPage;
						printToDS = Math.Min((printToPage + 1) * linesPerPage - 1, dataGridView1.RowCount - 1);
					}

					bFirstPrintPage = false;
				}

			   	//Kopfzeile mit Titel sowie Seitenzahl
				ev.Graphics.DrawString("\n" + this.Text, printFont, sb, r1, strFormat4);
				strFormat4.LineAlignment = StringAlignment.Far;
				// strFormat4 first centres the title at the top of the page; switching it to Far
				// puts the page number at the bottom.
				ev.Graphics.DrawString("- " + printPage + " -", printFont, sb, r1, strFormat4);

				// Spaltenköpfe
	            r2.Height = (float)dataGridView1.ColumnHeadersHeight * dpifactor;
	            r3.Height = r2.Height;
				r2.Width = (float)dataGridView1.Columns[1].Width * dpifactor;
				r3.Width = (float)dataGridView1.Columns[2].Width * dpifactor;
                // The two printed columns are centred across the page. Example: page width 800,
                // columns 390 and 315 give X = (800-705)/2 = 47.5.
                r2.X = (float)((r1.Width - r2.Width - r3.Width) / 2.0);
                r3.X = r2.X + r2.Width;
                // The header sits three header heights below the top edge.
                r2.Y = r2.Height * 3f;
                r3.Y = r2.Y;

			    if(bPrintBlack)
					ev.Graphics.FillRectangle(new SolidBrush(Color.White), r2.Left, r2.Top, r2.Width + r3.Width, r2.Height);
			    else
					ev.Graphics.FillRectangle(new SolidBrush(SystemColors.HighlightText), r2.Left, r2.Top, r2.Width + r3.Width, r2.Height);

				ev.Graphics.DrawLine(pen, r2.Left, r2.Top, r3.Right, r2.Top);
				ev.Graphics.DrawString(dataGridView1.Columns[1].HeaderText, printFont, sb, r2, strFormat3);
				ev.Graphics.DrawString(dataGridView1.Columns[2].HeaderText, printFont, sb, r3, strFormat3);
				ev.Graphics.DrawLine(pen, r2.Left, r2.Bottom, r3.Right, r2.Bottom);

				sr = dataGridView1.SelectedRows;
				// Rows on this page end at whichever comes first: a full page or the end of the
				// range.
				printtodscopy = Math.Min(printDS + linesPerPage - 1, printToDS);
				while(printDS <= printtodscopy)
				{
					r2.Y += r2.Height;
					r3.Y = r2.Y;
					if(bPrintRangeSelection)
					{
						// If SelectedRows lists rows from bottom to top, positions are counted
						// from its end so the printout runs top to bottom.
						if (sr.Count > 1 && sr[1].Index < sr[0].Index)
							row = sr[sr.Count - 1 - printDS];
						else
							row = sr[printDS];
					}
					else
					{
						row = dataGridView1.Rows[printDS];
					}

					ev.Graphics.DrawString(row.Cells[1].Value.ToString(), printFont, sb, r2, strFormat);
					ev.Graphics.DrawString(row.Cells[2].Value.ToString(), printFont, sb, r3, strFormat);
					ev.Graphics.DrawLine(pen, r2.Left, r2.Bottom, r3.Right, r2.Bottom);
					printDS++;
				}

				// Vertical lines run from the header top down to the last printed row.
				ev.Graphics.DrawLine(pen, r2.Left, r2.Height * 3f, r2.Left, r2.Bottom);
				ev.Graphics.DrawLine(pen, r3.Left, r2.Height * 3f, r3.Left, r2.Bottom);
				ev.Graphics.DrawLine(pen, r3.Right, r2.Height * 3f, r3.Right, r2.Bottom);
			}
			else
			{

				if (bFirstPrintPage)
				{
					// Seitenzahl festlegen
					borderwidth = (float)dataGridView2.ColumnHeadersHeight * dpifactor;
					// Same page arithmetic as the offer branch, using the folder grid's header
					// height.
					linesPerPage = (int)((r1.Height - (borderwidth * 5.0)) / borderwidth);
					printPage = printFromPage + 1;
					if (bPrintRangeSelection)
					{
						printDS = 0;
						printToDS = dataGridView2.SelectedRows.Count - 1;
					}
					else if (bPrintRangeCurrentPage)
					{
						printDS = dataGridView2.FirstDisplayedScrollingRowIndex;
						printToDS = printDS + dataGridView2.DisplayedRowCount(true) - 1;
					}
					else
					{
						printDS = printFromPage * linesPerPage;
						printToDS = Math.Min((printToPage + 1) * linesPerPage - 1, dataGridView2.RowCount - 1);
					}

					bFirstPrintPage = false;
				}

			   	//Kopfzeile mit Titel sowie Seitenzahl
				ev.Graphics.DrawString(this.Text, printFont, sb, r1, strFormat4);
				strFormat4.LineAlignment = StringAlignment.Far;
				ev.Graphics.DrawString("- " + printPage + " -", printFont, sb, r1, strFormat4);

				// Spaltenköpfe
	            r2.Height = (float)dataGridView2.ColumnHeadersHeight * dpifactor;
	            r3.Height = r2.Height;
				r2.Width = (float)dataGridView2.Columns[1].Width * dpifactor;
				r3.Width = (float)dataGridView2.Columns[2].Width * dpifactor;
                r2.X = (float)((r1.Width - r2.Width - r3.Width) / 2.0);
                r3.X = r2.X + r2.Width;
                r2.Y = r2.Height * 3f;
                r3.Y = r2.Y;
				rf.X = r3.X;
				rf.Y = r3.Y;
				padg = dataGridView2.Columns[2].DefaultCellStyle.Padding;
				// The count is right-aligned in a box narrowed by the column's right padding, so
				// it sits on paper where it sits on screen. Example: width 160 and padding 50 give
				// 110, times dpifactor.
				rf.Width = (float)(dataGridView2.Columns[2].Width - padg.Right) * dpifactor;
				rf.Height = r3.Height;

			    if(bPrintBlack)
					ev.Graphics.FillRectangle(new SolidBrush(Color.White), r2.Left, r2.Top, r2.Width + r3.Width, r2.Height);
			    else
					ev.Graphics.FillRectangle(new SolidBrush(SystemColors.HighlightText), r2.Left, r2.Top, r2.Width + r3.Width, r2.Height);

				ev.Graphics.DrawLine(pen, r2.Left, r2.Top, r3.Right, r2.Top);
				ev.Graphics.DrawString(dataGridView2.Columns[1].HeaderText, printFont, sb, r2, strFormat3);
				ev.Graphics.DrawString(dataGridView2.Columns[2].HeaderText, printFont, sb, r3, strFormat3);
				ev.Graphics.DrawLine(pen, r2.Left, r2.Bottom, r3.Right, r2.Bottom);

				sr = dataGridView2.SelectedRows;
				printtodscopy = Math.Min(printDS + linesPerPage - 1, printToDS);
				while(printDS <= printtodscopy)
				{
					r2.Y += r2.Height;
					r3.Y = r2.Y;
					rf.Y = r2.Y;
					if(bPrintRangeSelection)
					{
						if (sr.Count > 1 && sr[1].Index < sr[0].Index)
							row = sr[sr.Count - 1 - printDS];
						else
							row = sr[printDS];
					}
					else
					{
						row = dataGridView2.Rows[printDS];
					}

					ev.Graphics.DrawString(row.Cells[1].Value.ToString(), printFont, sb, r2, strFormat);
					ev.Graphics.DrawString(row.Cells[2].Value.ToString(), printFont, sb, rf, strFormat2);
					ev.Graphics.DrawLine(pen, r2.Left, r2.Bottom, r3.Right, r2.Bottom);
					printDS++;
				}

				ev.Graphics.DrawLine(pen, r2.Left, r2.Height * 3f, r2.Left, r2.Bottom);
				ev.Graphics.DrawLine(pen, r3.Left, r2.Height * 3f, r3.Left, r2.Bottom);
				ev.Graphics.DrawLine(pen, r3.Right, r2.Height * 3f, r3.Right, r2.Bottom);
			}
			
			// Rows left in the range mean another page of this copy.
			if (printDS <= printToDS)
			{
				printPage++;
				ev.HasMorePages = true;
			}
			else
			{
				printCopyCount++;
				// At the end of a copy, another copy starts from the first row of the range, since
				// bFirstPrintPage makes the next call recompute printDS.
				if (printCopyCount < printCopies)
				{
					printDS = grid;
					bFirstPrintPage = true;
					ev.HasMorePages = true;
				}
			}
		}

		/// <summary>
		/// Opens the offer search or the folder search, depending on the visible table, and moves
		/// the grids to whatever the dialog returns with OK. bSelectionChanged is set in every
		/// case.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			SearchDialog searchDialog = null;
			SearchFolderDialog searchFolderDialog;
			int l, fid;
			IEnumerator values, values2, values3;
			DataGridViewRow row;
			Dataset ds;
			FolderDS fds;

			values = null;
			fds = null;
			ds = null;
			searchFolderDialog = null;
			values3 = null;
			values2 = null;
			row = null;
			if (panelAngebote.Visible && dataGridView1.CurrentRow != null)
			{
				tbEdit.Visible = false;

				using (searchDialog = new SearchDialog())
				{
					values = Angebotsordner.GetEnumerator();
					while (values.MoveNext())
					{
						fds = (FolderDS)values.Current;
						// The search dialogs get the same FolderDS and Dataset objects, not copies
						// of them.
						searchDialog.Angebotsordner.Add(fds);
					}

					values2 = Angebote.GetEnumerator();
					while (values2.MoveNext())
					{
						ds = (Dataset)values2.Current;
						searchDialog.Angebote.Add(ds);
					}

					l = dataGridView1.CurrentRow.Index;
					searchDialog.sAngebot = ((Dataset)Angebote[l]).Name;
					searchDialog.sAngebotsordner = String.Empty;
					searchDialog.nSearchMode = nSearchMode;
					searchDialog.bSortList = bSortList;
					searchDialog.bToolTips = bToolTips;
					
					if (searchDialog.ShowDialog() != DialogResult.OK)
					{
						bSelectionChanged = true;
						return;
					}
					
					// bFlag is set because both grids are positioned here directly and must not
					// sync each other meanwhile.
					bFlag = true;
					fid = 0;
					values3 = Angebotsordner.GetEnumerator();
					while (values3.MoveNext())
					{
						fds = (FolderDS)values3.Current;
						if (fds.FolderName == searchDialog.sAngebotsordner)
						{
							// An unknown folder name leaves fid at 0.
							fid = fds.FolderID;
							break;
						}
					}

					for (l = 0; l < Angebote.Count; l++)
					{
						ds = (Dataset)Angebote[l];
						if (ds.FolderID == fid && ds.Name == searchDialog.sAngebot)
						{
							dataGridView1.CurrentCell = dataGridView1[1, l];
							// Scrolls the found offer to the top of the visible area.
							dataGridView1.FirstDisplayedScrollingRowIndex = l;
							dataGridView1.Invalidate();
							break;
						}
						else
						{
							continue;
						}
					}

					for (l = 0; l < Angebotsordner.Count; l++)
					{
						if (((FolderDS)Angebotsordner[l]).FolderName == searchDialog.sAngebotsordner)
						{
							// The folder row is chosen by its position in Angebotsordner.
							dataGridView2.CurrentCell = dataGridView2[1, l];
							dataGridView2.FirstDisplayedScrollingRowIndex = l;
							break;
						}
						else
						{
							continue;
						}
					}

					nSearchMode = searchDialog.nSearchMode;
					bFlag = false;
					dataGridView1.Focus();
				}
			}
			else if (panelAngebotsordner.Visible && dataGridView2.CurrentRow != null)
			{
				using (searchFolderDialog = new SearchFolderDialog())
				{
					values = Angebotsordner.GetEnumerator();
					while (values.MoveNext())
					{
						fds = (FolderDS)values.Current;
						searchFolderDialog.Angebotsordner.Add(fds);
					}
					
					searchFolderDialog.sAngebotsordner = dataGridView2.CurrentRow.Cells[1].Value.ToString();
					searchFolderDialog.nSearchMode = nSearchMode;
					searchFolderDialog.bSortList = bSortList;
					searchFolderDialog.bToolTips = bToolTips;
					
					if (searchFolderDialog.ShowDialog() != DialogResult.OK)
					{
						bSelectionChanged = true;
						return;
					}
					
					bFlag = true;
					// The current row is remembered so the offer grid is moved only if the search
					// actually selected a different folder.
					l = dataGridView2.CurrentRow.Index;
					values2 = ((IEnumerable)dataGridView2.Rows).GetEnumerator();
					while (values2.MoveNext())
					{
						row = (DataGridViewRow)values2.Current;
						if (row.Cells[1].Value.ToString() == searchFolderDialog.sAngebotsordner)
						{
							// Folder rows are matched by the displayed name, so this works
							// whatever the sort order of the grid.
							dataGridView2.CurrentCell = row.Cells[1];
							break;
						}
					}

					if (l != dataGridView2.CurrentRow.Index)
					{
						fid = (int)dataGridView2.CurrentRow.Cells[3].Value;
						for (l = 0; l < Angebote.Count; l++)
						{
							if (((Dataset)Angebote[l]).FolderID == fid)
							{
								dataGridView1.CurrentCell = dataGridView1[1, l];
								break;
							}
							else
							{
								continue;
							}
						}
					}

					nSearchMode = searchFolderDialog.nSearchMode;
					bFlag = false;
					dataGridView2.Focus();
				}
			}

			bSelectionChanged = true;
		}

		/// <summary>
		/// F1 on the offer grid shows the topic for whichever table is visible and leaves help
		/// mode.
		/// </summary>
		private void dataGridView1_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			string label = null;

			if (panelAngebotsordner.Visible)
				label = "Organisieren.html#FolderTable";
			else
				label = "Organisieren.html";

			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, label);
			bHelpRequest = false;
		}

		/// <summary>
		/// The help buttons below choose the folder or the offer anchor by which panel is visible.
		/// </summary>
		private void buttonDelete_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			string label = null;

			if (panelAngebotsordner.Visible)
				label = "Organisieren.html#FolderDelete";
			else
				label = "Organisieren.html#Delete";

			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, label);
			bHelpRequest = false;
		}

		private void buttonRename_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			string label = null;

			if (panelAngebotsordner.Visible)
				label = "Organisieren.html#RenameFolder";
			else
				label = "Organisieren.html#Rename";

			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, label);
			bHelpRequest = false;
		}

		private void buttonCopy_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			string label = null;

			if (panelAngebotsordner.Visible)
				label = "Organisieren.html#FolderCopy";
			else
				label = "Organisieren.html#Copy";

			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, label);
			bHelpRequest = false;
		}

		private void buttonSearch_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			string label = null;

			if (panelAngebotsordner.Visible)
				label = "Organisieren.html#SearchFolder";
			else
				label = "Organisieren.html#Search";

			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, label);
			bHelpRequest = false;
		}

		/// <summary>
		/// Help from the print dialog uses the anchor of the table that was shown when printing
		/// started.
		/// </summary>
		private void Print_HelpRequest(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Organisieren.html" + label);
		}

		/// <summary>
		/// Supplies virtual cell values from Angebote[e.RowIndex]: column 0 the row index, 1 the
		/// name, 2 the folder name looked up by ID, 3 the FolderID.
		/// </summary>
		private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			Dataset ds = null;

			// While bEdit is set the row count and the list length can differ, so no value is
			// read.
			if (bEdit)
				return;

			ds = (Dataset)Angebote[e.RowIndex];
			switch (e.ColumnIndex)
			{
				case 0:
					e.Value = e.RowIndex;
					break;
				case 1:
					e.Value = ds.Name;
					break;
				case 2:
					e.Value = FolderName(ds.FolderID);
					break;
				case 3:
					e.Value = ds.FolderID;
					break;
			}
		}

		/// <summary>
		/// When not suppressed, makes current in the folder grid the row at the same position in
		/// Angebotsordner as the current offer's folder. The folder combo is closed on every
		/// selection change.
		/// </summary>
		private void dataGridView1_SelectionChanged(object sender, System.EventArgs e)
		{
            int all, folderid;

			if(!bFlag)
			{
				bFlag = true;
				folderid = ((Dataset)Angebote[dataGridView1.CurrentCell.RowIndex]).FolderID;
				for (all = 0; all < Angebotsordner.Count; all++)
				{
					if (((FolderDS)Angebotsordner[all]).FolderID == folderid)
					{
						dataGridView2.CurrentCell = dataGridView2[1, all];
						break;
					}
				}

				bSelectionChanged = true;
				bFlag = false;
			}

			cbEdit.Visible = false;
		}

		/// <summary>
		/// Takes a snapshot of the help flag as the text box menu opens; the item MouseEnter
		/// handlers use it to choose the cursor.
		/// </summary>
		private void contextMenuStripTextbox_Opening(object sender, CancelEventArgs e)
		{
			contextMenuStripTextbox.Cursor = Cursors.Default;
			bTextboxHelpFlag = bHelpRequest;
		}

		/// <summary>
		/// Help cursor while help mode was active when the menu opened, hand cursor otherwise.
		/// </summary>
		private void textboxMenuItem_MouseEnter(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tsmi = null;

            tsmi = (ToolStripMenuItem)sender;
            if (bTextboxHelpFlag)
            	contextMenuStripTextbox.Cursor = Cursors.Help;
			else
				contextMenuStripTextbox.Cursor = Cursors.Hand;  
		}

        private void textboxMenuItem_MouseLeave(object sender, System.EventArgs e)
        {
            contextMenuStripTextbox.Cursor = Cursors.Default;
        }

		/// <summary>
		/// Each text box menu item shows the shared help popup in help mode; otherwise it sends the
		/// matching keyboard shortcut, which relies on the text box still having focus.
		/// </summary>
		private void toolStripItemUndo_Click(object sender, System.EventArgs e)
		{
			if (bHelpRequest)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^Z");
			}
		}
		
		private void toolStripItemCut_Click(object sender, System.EventArgs e)
		{
			if (bHelpRequest)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^X");
			}
		}
		
		private void toolStripItemCopy2_Click(object sender, System.EventArgs e)
		{
			if (bHelpRequest)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^C");
			}
		}
		
		private void toolStripItemPaste_Click(object sender, System.EventArgs e)
		{
			if (bHelpRequest)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^V");
			}
		}
		
		private void toolStripItemDelete2_Click(object sender, System.EventArgs e)
		{
			if (bHelpRequest)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				// Backspace removes the selected text, or the character before the caret when
				// nothing is selected.
				SendKeys.Send("{BS}");
			}
		}

		private void toolStripItemSelectAll2_Click(object sender, System.EventArgs e)
		{
			if (bHelpRequest)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^A");
			}
		}

		/// <summary>
		/// Keeps focus in the folder grid while it scrolls.
		/// </summary>
		private void dataGridView2_Scroll(object sender, ScrollEventArgs e)
		{
			dataGridView2.Focus();
		}

        /// <summary>
        /// Shows the fixed explanation of the text box menu through HelpPopup, 200 pixels right of
        /// the menu's left edge, and leaves help mode.
        /// </summary>
        private void ShowTextboxContextHelp(object sender)
        {
            HelpPopup(contextMenuStripTextbox.Left + 200, contextMenuStripTextbox.Top , contextMenuStripTextbox.Font, contextMenuStripTextbox.CreateGraphics(),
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
            bHelpRequest = false;
        }
        
        /// <summary>
        /// Puts the form into help mode; e is not cancelled, so the standard help cursor also
        /// appears.
        /// </summary>
        private void EditDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            bHelpRequest = true;
        }
        
        /// <summary>
        /// Shared F1 handler that only leaves help mode; HelpProvider settings choose the topic.
        /// </summary>
        private void control_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            bHelpRequest = false;
        }
        
        /// <summary>
        /// A right click selects the clicked cell, or the whole row if the click was on the row
        /// header, before the context menu opens, so the menu acts on what was clicked. Any mouse
        /// press closes the rename box.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridViewCell dc = null;
			DataGridViewRow dr = null;
			
			tbEdit.Visible = false;
			if (e.Button == MouseButtons.Right && e.RowIndex != -1)
			{
				dataGridView1.ClearSelection();
				if (e.ColumnIndex == -1)
				{
					dr = dataGridView1.Rows[e.RowIndex];
					dataGridView1.CurrentCell = dr.Cells[1];
					dr.Selected = true;
				}
				else
				{
					dc = dataGridView1[e.ColumnIndex, e.RowIndex];
					dataGridView1.CurrentCell = dc;
					dc.Selected = true;
				}
			}
		}
		
        /// <summary>
        /// Same right-click selection for the folder grid; any press closes the folder rename box.
        /// </summary>
        private void dataGridView2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridViewCell dc = null;
			DataGridViewRow dr = null;
			
			tbEdit2.Visible = false;
			if (e.Button == MouseButtons.Right && e.RowIndex != -1)
			{
				dataGridView2.ClearSelection();
				if (e.ColumnIndex == -1)
				{
					dr = dataGridView2.Rows[e.RowIndex];
					dataGridView2.CurrentCell = dr.Cells[1];
					dr.Selected = true;
				}
				else
				{
					dc = dataGridView2[e.ColumnIndex, e.RowIndex];
					dataGridView2.CurrentCell = dc;
					dc.Selected = true;
				}
			}
		}

		/// <summary>
		/// Stores size and position for the next Load, sets DialogResult to Abort, and notifies the
		/// listener.
		/// </summary>
		private void EditDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			EditDialogSize = this.Size;
            EditDialogLocation = this.Location;
            this.DialogResult = DialogResult.Abort;

            if (myEvent != null)
            {
                myEvent(this, null);
            }
		}

		/// <summary>
		/// Returns the current offer and its folder through sAngebot and sAngebotsordner. With no
		/// offers it returns a placeholder offer name and the current folder row's entry of
		/// Angebotsordner.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			int id;
			Dataset ds = null;

			if (Angebote.Count != 0)
			{
				// Row 0 is the fallback when no offer row is current.
				id = (dataGridView1.CurrentRow != null ? dataGridView1.CurrentRow.Index : 0);
				ds = (Dataset)Angebote[id];
				sAngebot = ds.Name;
				sAngebotsordner = dataGridView1[2, id].Value.ToString();
			}
			else
			{
				sAngebot = "--- Neues Angebot / Suchen ---";
				id = (dataGridView2.CurrentRow != null ? dataGridView2.CurrentRow.Index : 0);
				sAngebotsordner = ((FolderDS)Angebotsordner[id]).FolderName;
			}
		
			this.DialogResult = DialogResult.OK;

            if (myEvent != null)
            {
                myEvent(this, null);
            }
        }

		private void buttonAngebote_Click(object sender, System.EventArgs e)
		{
			dataGridView1.Focus();
		}

		private void buttonAngebotsordner_Click(object sender, System.EventArgs e)
		{
			dataGridView2.Focus();
		}

		/// <summary>
		/// The tab-like buttons come in pairs: a raised white one marks the visible table, a flat
		/// "Off" one switches to it. Changing panelAngebote.Visible also runs
		/// tabControl1_SelectedIndexChanged.
		/// </summary>
		private void buttonAngeboteOff_Click(object sender, System.EventArgs e)
		{
			panelAngebote.Visible = true;
			panelAngebotsordner.Visible = false;
			buttonAngebote.Visible = true;
			buttonAngeboteOff.Visible = false;
			buttonAngebotsordnerOff.Visible = true;
			buttonAngebotsordner.Visible = false;
			dataGridView1.Focus();
		}

		private void buttonAngebotsordnerOff_Click(object sender, System.EventArgs e)
		{
			panelAngebote.Visible = false;
			panelAngebotsordner.Visible = true;
			buttonAngebotsordner.Visible = true;
			buttonAngebotsordnerOff.Visible = false;
			buttonAngeboteOff.Visible = true;
			buttonAngebote.Visible = false;
			dataGridView2.Focus();
		}

		/// <summary>
		/// Stretches both table panels to the bottom of Panel1. Example: Panel1 height 475 and
		/// panel top 39 give 436.
		/// </summary>
		private void EditDialog_SizeChanged(object sender, System.EventArgs e)
		{
            int h = splitContainer1.Panel1.Height - panelAngebote.Top;
			panelAngebote.Height = h;
			panelAngebotsordner.Height = h;
		}

		/// <summary>
		/// Wired to buttonAngeboteOff and buttonAngebotsordner, which are visible only while the
		/// folder table is shown; focus passes straight to that grid.
		/// </summary>
		private void buttonAngeboteOff_Enter(object sender, System.EventArgs e)
		{
			dataGridView2.Focus();
		}

		/// <summary>
		/// Counterpart for the offer table, wired to buttonAngebotsordnerOff and buttonAngebote.
		/// </summary>
		private void buttonAngebotsordnerOff_Enter(object sender, System.EventArgs e)
		{
			dataGridView1.Focus();
		}

        /// <summary>
        /// Owner-draws the folder combo. The edit area shows cbEdit.Text on the standard
        /// background. List entries get a pale fill, a highlight band of font height plus 2 for the
        /// selected one, and their text at 2 pixels from the left.
        /// </summary>
        private void cbEdit_DrawItem(object sender, DrawItemEventArgs e)
        {
            Brush br;
    		float bordertop;

            br = null;
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
                e.DrawBackground();
				br = (Brush)new SolidBrush(cbEdit.ForeColor);
        		RectangleF r = (RectangleF)e.Bounds;
        		e.Graphics.DrawString(cbEdit.Text, e.Font, br, r);
            }
            else
            {
				br = new SolidBrush(Color.FromArgb(233, 236, 250));
                bordertop = e.Bounds.Y;
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    e.Graphics.FillRectangle(br, e.Bounds);
            		br = new System.Drawing.SolidBrush(SystemColors.Highlight);
            		e.Graphics.FillRectangle(br, e.Bounds.X, bordertop - 0.5f, e.Bounds.Width, e.Font.Height + 2);
                }
                else
                {
                    e.Graphics.FillRectangle(br, e.Bounds.X, e.Bounds.Y - 0.5f, e.Bounds.Width, e.Bounds.Height + 2);
                }

				br = new System.Drawing.SolidBrush(e.ForeColor);
        		// Index -1 means there is no item to draw text for.
        		if (e.Index != -1)
        		{
        			e.Graphics.DrawString((string)cbEdit.Items[e.Index], e.Font, br, 2, bordertop);
        		}
            }
        }

        /// <summary>
        /// Gray of equal red, green and blue; 128 gives the border colour of an unfocused button.
        /// </summary>
        Color Monochrome(int col)
        {
            Color c = Color.FromArgb(col, col, col);
            return c;
        }

        /// <summary>
        /// Only one overlay editor is shown at a time.
        /// </summary>
        private void tbEdit_VisibleChanged(object sender, EventArgs e)
        {
            cbEdit.Visible = false;
        }

        private void cbEdit_DropDownClosed(object sender, EventArgs e)
        {
            cbEdit.Visible = false;
        }

        /// <summary>
        /// Draws the flat buttons: parent background, an octagon with corners cut by 3 pixels, a
        /// border colour that depends on hover and focus, and the caption centred with its mnemonic
        /// letter underlined.
        /// </summary>
        void button_Paint(object sender, PaintEventArgs e)
        {
            Button b = null;
            float x = 0.0f, y = 0.0f;
            Graphics g = null;
            Point[] points;
            string stText = null, stPart;
            Brush sb = null, bg = null;
            int ampPos;
            float mnemoWidth;
            string stMnemonic;
            bool bMouseIsOverButton;
            Pen p = null;
            Color backcol;

            b = (Button)sender;
            g = e.Graphics;
            if (buttonMouseOver == b)
                bMouseIsOverButton = true;
            else
                bMouseIsOverButton = false;

            // Create pens and brush.
            sb = new SolidBrush(System.Drawing.Color.Black);
			if (bMouseIsOverButton)
				bg = new SolidBrush(System.Drawing.Color.FromArgb(194, 224, 255));
            else
                bg = new SolidBrush(System.Drawing.Color.White);

            if (bMouseIsOverButton)
            {
                p = new Pen(System.Drawing.Color.FromArgb(0, 148, 255));
            }
            else
            {
                if (b.Focused)
                    p = new Pen(System.Drawing.Color.FromArgb(0, 148, 255));
                else
                    p = new Pen(Monochrome(128));
            }

            backcol = b.Parent.BackColor;
            g.Clear(backcol);
            Rectangle focusRect = b.ClientRectangle, textRect = b.ClientRectangle, boundsRect = b.ClientRectangle, paintRect = b.ClientRectangle;
            // The outline is drawn 1 pixel inside the button and 3 pixels smaller, so its right
            // and bottom edges stay visible.
            paintRect = new Rectangle(paintRect.X + 1, boundsRect.Y + 1, textRect.Width - 3, focusRect.Height - 3);
            Rectangle r = paintRect;
            SizeF sizeText = g.MeasureString(b.Text.Replace("&", ""), b.Font);
            // Centring uses the caption without its ampersand, plus 2 pixels. Example: inner width
            // 72 and text width 50 give x = 13.
            x = (float)(((float)r.Width - sizeText.Width) / 2.0 + 2.0);
            y = (float)(((float)r.Height - sizeText.Height) / 2.0 + 2.0);
            int bord = 3;
            Point p1 = new Point(r.X, r.Y + bord);
            Point p2 = new Point(r.X, r.Y + r.Height - bord);
            Point p3 = new Point(r.X + bord, r.Y + r.Height);
            Point p4 = new Point(r.X + r.Width - bord, r.Y + r.Height);
            Point p5 = new Point(r.X + r.Width, r.Y + r.Height - bord);
            Point p6 = new Point(r.X + r.Width, r.Y + bord);
            Point p7 = new Point(r.X + r.Width - bord, r.Y);
            Point p8 = new Point(r.X + bord, r.Y);
            points = new Point[] { p1, p2, p3, p4, p5, p6, p7, p8 };
            g.FillPolygon(bg, points);
            g.DrawPolygon(p, points);
            if (b.Focused)
            {
                r.X += 2;
                r.Y += 2;
                r.Width -= 3;
                r.Height -= 3;
                ControlPaint.DrawFocusRectangle(e.Graphics, r);
            }

            ampPos = b.Text.IndexOf('&');
            stText = b.Text;
            // Ampersand first, e.g. "&Löschen...": "L" is drawn underlined, then "öschen..."
            // follows, moved right by the letter width minus 4.
            if (b.UseMnemonic && ampPos == 0)
            {
                Font fMne = new Font(b.Font, FontStyle.Underline);
                stMnemonic = stText.Substring(1, 1);
                g.DrawString(stMnemonic, fMne, sb, x, y);
                sizeText = g.MeasureString(stMnemonic, b.Font);
                mnemoWidth = sizeText.Width;
                x += (float)(mnemoWidth - 4.0);
                stPart = stText.Substring(2);
                g.DrawString(stPart, b.Font, sb, x, y);
            }
            else if (b.UseMnemonic && ampPos > 0)
            {
                Font regFont = b.Font;
                Font fMne = new Font(regFont, FontStyle.Underline);
                stPart = stText.Substring(0, ampPos);
                g.DrawString(stPart, regFont, sb, x, y);
                sizeText = g.MeasureString(stPart, regFont);
                x += (float)(sizeText.Width - 4.0);
                // After a space the next part is moved 3 more pixels.
                if (stText[ampPos - 1] == ' ')
                {
                    x += 3;
                }

                // Ampersand later, e.g. "S&chließen": "S", then underlined "c", then "hließen",
                // each part moved right by the width of the previous part minus 4.
                stMnemonic = stText.Substring(ampPos + 1, 1);
                g.DrawString(stMnemonic, fMne, sb, x, y);
                sizeText = g.MeasureString(stMnemonic, regFont);
                x += (float)(sizeText.Width - 4.0);
                stPart = stText.Substring(ampPos + 2);
                g.DrawString(stPart, regFont, sb, x, y);
            }
            else
            {
                g.DrawString(b.Text, b.Font, sb, x, y);
            }
        }
        
        /// <summary>
        /// Records the hovered button for button_Paint.
        /// </summary>
        private void button_MouseEnter(object sender, System.EventArgs e)
        {
            Button b = null;

            b = (Button)sender;
            buttonMouseOver = b;
        }
        
        /// <summary>
        /// Clears the hover record so the button draws its normal colours.
        /// </summary>
        private void button_MouseLeave(object sender, System.EventArgs e)
        {
            Button b = null;

            b = (Button)sender;
            buttonMouseOver = null;
        }
    }
}
