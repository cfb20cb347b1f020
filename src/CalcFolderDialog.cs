/*
 * Builds a Windows Forms window around a DataGridView, with search and filter panels, buttons,
 * context menus and print and layout state held in fields. The constructor runs the designer setup
 * and copies the grid's columns into colList. It then builds per-column arrays for assignment,
 * width and visibility that share colList's indexing. It seeds the replaceable label strings and
 * the two filter combo texts, and picks column widths and splitter positions from the screen's
 * horizontal DPI. Most public fields keep their language defaults here and are left for the owning
 * code to assign, while huu disposes the designer component container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Resources;

using Microsoft.Win32;

namespace EvtaVel
{
public partial class CalcFolder : System.Windows.Forms.Form
{
    public EventHandler myEvent;
    public Size CalcFolderSize;
    public Point CalcFolderLocation;
    public Point FieldSelectDlgLocation;
    /// <summary>
    /// These three arrays run parallel to colList: index k in each of them refers to the column
    /// stored at colList[k].
    /// </summary>
    public int[] CalcTableFieldWidth;
    public int[] fieldAssignment;
    public bool[] CalcTableFieldVisible;
    /// <summary>
    /// Not assigned in the shown constructor, so it stays null until the owning code sets it.
    /// </summary>
    public string[] ProfileItems;

    public string sFolderName;
    public string sName;

    public string sOutputPath;
    /// <summary>
    /// Each replace string gets its default text in the constructor; because the fields are public,
    /// a caller can overwrite them after construction.
    /// </summary>
    public string sReplaceEinstellpreis;
    public string sReplaceVerkaufserlös;
    public string sReplaceUmsatzrendite;
    public string sReplaceSonstigeKosten;
    public string sReplaceSonderertrag;
    public string sReplaceBreakEven;
    public string sReplaceRetro;
    public string sReplaceNotiz;
    /// <summary>
    /// None of these decimal fields is set in the constructor, so each holds 0m until the owning
    /// code assigns a value.
    /// </summary>
    public decimal dUStSonderertrag;
    public decimal dUStEinkaufskosten;
    public decimal dUStVersandkosten;
    public decimal dUStVerpackung;
    public decimal dUStSonstigeKosten;
    public decimal dUStVerkaufsgebühr;
    public bool bEnableAmazon;
    public string[] AmazonGewichtsbereich;
    public string[] AmazonGewichtsbereichMCF;
    public string[] AmazonVersandwegMCF;
    /// <summary>
    /// Both Dataset arrays start as null; nothing in the constructor allocates or fills them.
    /// </summary>
    public Dataset[] AngeboteInOrdner;
    public Dataset[] AngeboteGefiltert;

    /// <summary>
    /// Filter, profile and option settings, all left at 0, 0m or false by the constructor.
    /// </summary>
    public int nFilterMode;
    public int nFilterOp;
    public int nFilterCalcBase;
    public int nFilterProfile;
    public int nFilterAmazonWeightRange;
    public int nColumnPadding;
    public decimal dFilterLimit1;
    public decimal dFilterLimit2;
    public bool bEbay;
    public bool bWebshop;
    public bool bSonderertrag;
    public bool bProvNetBase;
    public bool bEnableExport;
    public bool bExportRequest;
    public bool bMarkInput;
    public bool bShowDimension;
    public bool bAutoAdjustColWidth;
    public bool bPrintLandscape;
    public bool bColorUp;
    public bool bSortList;
    public bool bToolTips;

    /// <summary>
    /// Fixed copy of the grid's columns in Columns-collection order, taken once in the constructor
    /// after InitializeComponent.
    /// </summary>
    DataGridViewColumn[] colList;
    FieldSelect fieldDlg;
    int[] perm;
    /// <summary>
    /// Set in the constructor to RGB (216, 228, 248) and not changed there.
    /// </summary>
    Color colInputBack;
    string HelpKeyword;
    /// <summary>
    /// Print paging and range state; the constructor sets none of these, so each starts at 0 or
    /// false.
    /// </summary>
    int printPage;
    int printFromPage;
    int printToPage;
    int printCopies;
    int printCopyCount;
    int printDS;
    int printFromDS;
    int printToDS;
    int nFirstPrintColIndex;
    int nLastPrintColIndex;
    int nPagesPerLine;
    int nInlineIndex;
    int nFillDataRow;
    int currentRowIndex;

    /// <summary>
    /// Both arrays remain null until other code allocates them.
    /// </summary>
    int[] xtab;
    int[] fieldAssignDrag;

    /// <summary>
    /// The Graphics and Bitmap pair is not created in the constructor and stays null until
    /// something assigns it.
    /// </summary>
    Graphics memoryGraphicsTotal;
    Bitmap colImageTotal;
    int oldwidth;
    int cursx;
    int colindex;
    int widthOutside;
    RectangleF[] layoutRect;

    bool bPrintRangeSelection;
    bool bFirstPrintPage;
    bool bSortOrder;
    bool bPrintBlack;
    bool bFilterLimit1Changed;
    bool bFilterLimit2Changed;
    bool bMouseFlag;
    bool bHelpRequest;
    bool bTextboxHelpFlag;
    bool bFilterLimitHelpFlag;
    bool bDoubleHeight;
    bool bColumnDrag;

    /// <summary>
    /// Win32 SendMessage import, with wParam and lParam passed as plain 32-bit ints.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    /// <summary>
    /// Declared unsafe because it takes raw pointers to the monitor handle and info structures, so
    /// the project must be compiled with unsafe code allowed.
    /// </summary>
    [DllImport("user32.dll")]
    static extern unsafe bool GetMonitorInfoW(HMONITOR__* hnd, tagMONITORINFO* lParam);

    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.SplitContainer splitContainer2;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAngebot;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEinstellpreis;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBreakEven;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKäuferVersandkosten;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSonderertrag;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEinkaufskosten;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVersandart;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGewicht;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAmazonGewichtsbereich;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAmazonLagergebühr;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVersandkosten;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVerpackung;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSonstigeKosten;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnErlös;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRendite;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVorgabe;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNotiz;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVerkaufsgebühren;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAnzeigentarif;
    private System.Windows.Forms.Panel panelSearch;
    private System.Windows.Forms.Panel panelSearchMatch;
    private System.Windows.Forms.Panel panelSearchText;
    private System.Windows.Forms.TextBox tbSearchText;
    private System.Windows.Forms.TextBox tbSearchMatch;
    private System.Windows.Forms.Button buttonSearchFullName;
    private System.Windows.Forms.Button buttonSearchNameStart;
    private System.Windows.Forms.Button buttonSearchNameContains;
    private System.Windows.Forms.Panel panelFilter;
    private System.Windows.Forms.Panel panelAnzeigefilter;
    private System.Windows.Forms.ComboBox cbFilter;
    private System.Windows.Forms.Panel panelFilterOp;
    private System.Windows.Forms.ComboBox cbFilterOp;
    private System.Windows.Forms.Panel panelFilterCalcBase;
    private System.Windows.Forms.ComboBox cbFilterCalcBase;
    private System.Windows.Forms.Panel panelAmazonWeightRange;
    private System.Windows.Forms.ComboBox cbAmazonWeightRange;
    private System.Windows.Forms.Panel panelVersandkostenprofil;
    private System.Windows.Forms.ComboBox cbVersandkostenprofil;
    private System.Windows.Forms.Panel panelFilterLimit1;
    private System.Windows.Forms.TextBox tbFilterLimit1;
    private System.Windows.Forms.Panel panelFilterLimit2;
    private System.Windows.Forms.TextBox tbFilterLimit2;
    private System.Windows.Forms.CheckBox cbMarkInput;
    private System.Windows.Forms.CheckBox cbShowDimension;
    private System.Windows.Forms.CheckBox cbAutoAdjustColWidth;
    private System.Windows.Forms.Panel panelNavi;
    private System.Windows.Forms.Button buttonLeftmost;
    private System.Windows.Forms.Button buttonLeft;
    private System.Windows.Forms.Button buttonRight;
    private System.Windows.Forms.Button buttonRightmost;
    private System.Windows.Forms.Button buttonFields;
    private System.Windows.Forms.Button buttonExport;
    private System.Windows.Forms.Button buttonPrint;
    private System.Windows.Forms.Button buttonClose;
    private System.Windows.Forms.Button buttonShowColumn;
    private System.Windows.Forms.Button buttonMouseOver;
    private System.Windows.Forms.Label labelNetto;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lbFilter1;
    private System.Windows.Forms.Label lbFilter2;
    private System.Windows.Forms.Label lbFilter3;
    private System.Windows.Forms.Label lbFilter4;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripTextbox;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemUndo;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemCut;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemCopy;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemPaste;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemDelete;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemSelectAll;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripFilterLimit;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemUndo2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemCut2;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemCopy2;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemPasteDecimal;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemDelete2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemSelectAll2;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripTable;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemName;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemEinstellpreis;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemBreakEven;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemKVK;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemSonderertrag;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemEinkaufskosten;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemVersandart;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemGewicht;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemGewichtsbereich;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemLagergebühr;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemVersandkosten;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemVerpackung;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemSonstigeKosten;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemErlös;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemRendite;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemVorgabe;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemNotiz;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemVerkaufsgebühren;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemAnzeigentarif;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemShowAll;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemCloseMenu;
    private System.Windows.Forms.ContextMenuStrip contextMenuClientWidth;
    private System.Windows.Forms.ToolStripMenuItem toolStripItemAdjustWidth;
    private System.Windows.Forms.ContextMenuStrip contextMenuStripTrap;
    private System.Windows.Forms.PictureBox pbOverlay;
    private System.Windows.Forms.PictureBox pbGap;
    private System.Windows.Forms.Label labelPosition;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.HelpProvider helpProvider1;
    private System.Windows.Forms.ToolTip toolTip1;

    public CalcFolder()
    {
        // Required for Windows Form Designer support
        InitializeComponent();

        // The colour is built once and kept in colInputBack so other code can reuse the same
        // background value.
        Color colorInput = Color.FromArgb(216, 228, 248);
        colInputBack = colorInput;

        // CalcTable
        colList = new DataGridViewColumn[dataGridView1.ColumnCount];
        // The copy must come after InitializeComponent, because the designer code is what creates
        // the grid's columns; before that, ColumnCount would be 0.
        for (int k = 0; k < dataGridView1.ColumnCount; k++)
            colList[k] = dataGridView1.Columns[k];

        // Default texts for the replaceable strings, set before any caller gets the chance to
        // override the public fields.
        sReplaceEinstellpreis = "Einstellpreis";
        sReplaceVerkaufserlös = "Verkaufserlös";
        sReplaceUmsatzrendite = "Umsatzrendite";
        sReplaceSonstigeKosten = "Sonstige Kosten";
        sReplaceSonderertrag = "Sonderertrag";
        sReplaceBreakEven = "Break Even";
        sReplaceRetro = "retrograd";
        sReplaceNotiz = "Notiz";

        // Padding is a struct, so its Top member cannot be set through the property directly; the
        // value is copied, changed and assigned back. The same modified copy is then given to both
        // limit panels.
        Padding cbPadding = panelFilterLimit1.Padding;
        cbPadding.Top = 2;
        panelFilterLimit1.Padding = cbPadding;
        panelFilterLimit2.Padding = cbPadding;
        // Starting texts for the filter and operator combo boxes, shown before the user picks
        // anything.
        cbFilter.Text = "kein Filter";
        cbFilterOp.Text = "kleiner als";
        // All three per-column arrays take their size from colList.Length, so they match the
        // grid's column count at construction time.
        fieldAssignment = new int[colList.Length];
        CalcTableFieldWidth = new int[colList.Length];
        CalcTableFieldVisible = new bool[colList.Length];
        for (int k = 0; k < colList.Length; k++)
        {
            // Visibility is read from each column as the designer left it, which makes
            // CalcTableFieldVisible start out matching the grid.
            DataGridViewColumn column = colList[k];
            CalcTableFieldVisible[k] = column.Visible;
        }

        // Only an exact horizontal DPI of 120 selects the wider layout. Any other value, higher or
        // lower, takes the else branch.
        if (CreateGraphics().DpiX == 120)
        {
            // This literal has 19 widths and replaces the array allocated above, so
            // CalcTableFieldWidth's length now comes from the literal rather than from
            // colList.Length. The column header height is set only in this branch.
            int[] x = { 370, 116, 116, 135, 116, 116, 246, 99, 266, 172, 116, 116, 116, 111, 116, 116, 100, 100, 116 };
            CalcTableFieldWidth = x;
            splitContainer1.SplitterDistance = 588;
            splitContainer2.SplitterDistance = 940;
            dataGridView1.ColumnHeadersHeight = 28;
        }
        else
        {
            // Same 19-entry shape as the other branch, with smaller widths and splitter distances.
            // The header height is left as the designer set it.
            int[] x = { 300, 95, 95, 110, 95, 95, 200, 80, 200, 140, 95, 95, 95, 90, 95, 95, 100, 100, 95 };
            CalcTableFieldWidth = x;
            splitContainer1.SplitterDistance = 474;
            splitContainer2.SplitterDistance = 705;
        }

        // Subscribes dataGridView1_MouseMove to the grid's mouse-move events. Every movement over
        // the grid now reaches that handler.
        dataGridView1.MouseMove += new MouseEventHandler(dataGridView1_MouseMove);
        // Turns off the grid's built-in drag reordering of columns, so column display order
        // changes only through code.
        dataGridView1.AllowUserToOrderColumns = false;
        // Tooltips from toolTip1 are shown as plain rectangles instead of balloon shapes.
        toolTip1.IsBalloon = false;
    }


    /// <summary>
    /// Clean up all resources being used.
    /// </summary>
    private void huu()
    {
        // The null check covers the case where the designer code never created a component
        // container.
        if (components != null)
        {
            components.Dispose();
        }
    }
}
}
