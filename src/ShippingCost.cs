/*
 * Sets up a Windows Forms dialog for shipping cost profiles: a weight/cost grid, an options group
 * box, profile navigation buttons and printing and help controls. The constructor builds the
 * controls, hooks a custom paint handler for the options box and picks splitter and column sizes
 * for the screen's horizontal DPI. It then sets default texts for two extra cost entries. The
 * fields hold the profile list, change flags, print and help state, and every control reference.
 * ReleaseComponents disposes the designer component container.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Resources;


namespace EvtaVel
{
	public partial class ShippingCost : Form
	{
		public ShippingCost() {
			// Must run before anything below, since it creates the split containers, columns and
			// group box that the next lines use; touching them earlier would throw a
			// NullReferenceException.
			InitializeComponent();
			// Hooked after InitializeComponent so that groupBox_Paint draws the options box on
			// every repaint.
			groupBoxOptions.Paint +=new PaintEventHandler(groupBox_Paint);
			// Only exactly 120 DPI, which is 125% of the 96 DPI default, gets the wider layout.
			// Any other value, such as 96 or 144, falls to the else branch. The widths are set by
			// hand rather than scaled: 175 at 96 DPI becomes 241, not 175 × 1.25 ≈ 219.
			if (CreateGraphics().DpiX == 120) {
				splitContainer1.SplitterDistance = 110;
				splitContainer2.SplitterDistance = 167;
				ColumnWeight.Width = 241;
				ColumnCost.Width = 173;
			} else {
				splitContainer1.SplitterDistance = 90;
				splitContainer2.SplitterDistance = 131;
				ColumnWeight.Width = 175;
				ColumnCost.Width = 125;
			}
			
			// Default texts for the two extra cost entries. Both fields are public, so code
			// holding the form can replace them after construction.
			sReplaceWeitereKosten1 = "Weitere Kosten (1)";
			sReplaceWeitereKosten2 = "Weitere Kosten (2)";
		}

		/// <summary>
		/// The readonly keyword fixes only the reference; profiles can still be added and removed.
		/// ArrayList is untyped, so elements must be cast when read.
		/// </summary>
		public readonly ArrayList ShipCostProfileArray = new ArrayList();
		private Color colInputBack;
		public String[] UsedProfiles;
		/// <summary>
		/// Two separate change flags, one for the form overall and one for the current profile.
		/// </summary>
		private bool bDirty;
		private bool bProfileDirty;
		private int printPage;
		private int printFromPage;
		private int printToPage;
		private int printCopies;
		private int printCopyCount;
		/// <summary>
		/// Public, so code outside the form can read or set this index.
		/// </summary>
		public int nIndex;
		private int linesPerPage;
		private int printDS;
		private int printToDS;
		private bool bFirstPrintPage;
		private bool bPrintBlack;
		private bool bHelpRequest;
		private bool bTextboxHelpFlag;
		private bool bDecimalHelpFlag;
		private bool bItemHelpFlag;
		
		/// <summary>
		/// Public fields, so the constructor's defaults can be changed from outside.
		/// </summary>
		public string sReplaceWeitereKosten1;
		public string sReplaceWeitereKosten2;
		private Panel panelTax;
		public bool bPrintLandscape;
		public bool bToolTips;
		
		private SplitContainer splitContainer1;
		private SplitContainer splitContainer2;
		private DataGridView dataGridView1;
		private DataGridViewTextBoxColumn ColumnWeight;
		private DataGridViewTextBoxColumn ColumnCost;
		private GroupBox groupBoxOptions;
		private Panel panelProfile;
		private Panel panelOverweight;
		private ComboBox cbProfile;
		private Panel panelFuelSurchargeBase;
		private ComboBox cbFuelSurchargeBase;
		private Panel panelExtraChargeBase;
		private ComboBox cbExtraChargeBase;
		private CheckBox cbTaxFree;
		private CheckBox cbPresetTax;
		private Panel panelNote;
		private Panel panelOverweightFees;
		private Panel panelOverweightBase;
		private Panel panelToll;
		private Panel panelTollBase;
		private Panel panelFuelSurcharge;
		private Panel panelExtraChargeEuro;
		private Panel panelExtraChargeProcent;
		private TextBox tbNote;
		private TextBox tbOverweightFees;
		private TextBox tbOverweightBase;
		private TextBox tbToll;
		private TextBox tbTollBase;
		private TextBox tbFuelSurcharge;
		private TextBox tbExtraChargeEuro;
		private TextBox tbExtraChargeProcent;
		private ContextMenuStrip contextMenuStripTable;
		private ToolStripMenuItem toolStripMenuItemDeleteRow;
		private ToolStripMenuItem toolStripMenuItemDeleteAll;
		private ToolStripMenuItem toolStripMenuItemInsertRow;
		private ToolStripMenuItem toolStripMenuItemSort;
		private ToolStripSeparator toolStripSeparator1;
		private ContextMenuStrip contextMenuStripDelete;
		private ToolStripMenuItem toolStripItemDeleteAllProfiles;
		private ContextMenuStrip contextMenuStripTextbox;
		private ToolStripMenuItem toolStripItemUndo;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem toolStripItemCut;
		private ToolStripMenuItem toolStripItemCopy;
		private ToolStripMenuItem toolStripItemPaste;
		private ToolStripMenuItem toolStripItemDelete;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripMenuItem toolStripItemSelectAll;
		private ContextMenuStrip contextMenuStripDecimal;
		private ToolStripMenuItem toolStripItemUndo2;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem toolStripItemCut2;
		private ToolStripMenuItem toolStripItemCopy2;
		private ToolStripMenuItem toolStripItemPasteDecimal;
		private ToolStripMenuItem toolStripItemDelete2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem toolStripItemSelectAll2;
		private Label lbNote;
		private Label lbScaleList;
		private Label lbOverwriteBase;
		private Label lbOverweightFees;
		private Label lbToll;
		private Label lbPro;
		private Label lbFuelSurcharge;
		private Label lbExtraChargeEuro;
		private Label lbExtraChargeProcent;
		private Label label1;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Button buttonLeftmost;
		private Button buttonLeft;
		private Button buttonRight;
		private Button buttonRightmost;
		private Button buttonDelete;
		private Button buttonNewProfile;
		private Button buttonSaveAs;
		private Button buttonPrint;
		private Button buttonOK;
		private Button buttonMouseOver;
		private HelpProvider helpProvider1;
		private ToolTip toolTip1;
		private Timer timerMouseOver;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes the designer container only when one was created. A form with no container-held
		/// components leaves it null, and the check skips the call.
		/// </summary>
		private void ReleaseComponents() {
			if (components != null)
				components.Dispose();
		}
	}
}
