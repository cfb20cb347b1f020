/*
 * Edits one group of scale templates, kept in a static ArrayList that every dialog of that group
 * shares. The caller sets the public fields and the preset name before showing the dialog. Load
 * builds the captions and fills the combo. Each change of selection first writes the grid back
 * into the table shown (StoreTable) and then loads the new one (LoadTable). New, Save As, Rename
 * and Delete change the shared list and refill the combo through FillCombo, which resets current
 * so no grid is stored into the wrong table. OK stores once more, may ask for confirmation, and
 * returns the chosen name in the preset.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// The editor of one group of scale templates (Staffelvorlagen): named tables of price
	/// thresholds, each with a return in % or a profit in €, and a per-row enable flag. The four
	/// groups (ScaleReturnVK, ScaleReturnEK, ScaleProfitVK, ScaleProfitEK) differ only in their
	/// static list, their captions and their help topic.
	/// </summary>
	public class ScaleRateDialog : Form
	{
		/// <summary>
		/// These words are used in the captions, and a caller may replace them. BaseText falls back
		/// to "Verkaufspreis" only while sReplaceEinstellpreis keeps its default.
		/// </summary>
		public string sReplaceEinstellpreis = "Einstellpreis";
		public string sReplaceUmsatzrendite = "Umsatzrendite";
		public string sReplaceVerkaufserlös = "Verkaufserlös";
		public bool bPremiumVersion;
		public bool bPrintLandscape;
		public bool bSortList;
		public bool bToolTips;

		/// <summary>
		/// Name of the table to select on load. OK sets it to the chosen table's name, or to ""
		/// when the group is empty, and Rename keeps it pointing at a renamed table.
		/// </summary>
		protected string sPreset;
		/// <summary>
		/// The group's shared list of ScaleRateArray. Tables are changed in place, so whatever
		/// StoreTable has written stays in this list even if the dialog is later cancelled.
		/// </summary>
		private readonly ArrayList setpoints;
		private readonly bool bBaseEK;
		private readonly bool bReturn;
		private readonly string sHelpKeyword;
		/// <summary>
		/// Table whose rows the grid shows, or null when there is none; StoreTable writes only into
		/// this one.
		/// </summary>
		private ScaleRateArray current;
		/// <summary>
		/// Taken over from the confirm dialog. Once it is true, OK skips the zero-threshold
		/// question for the rest of this dialog's life.
		/// </summary>
		private bool bNoConfirmDlg;

		private System.ComponentModel.IContainer components;
		private ComboBox cbScaleTable;
		private TextBox tbNote;
		private DataGridView dataGridView1;
		private Button buttonNew, buttonSaveAs, buttonRename, buttonDelete, buttonPrint, buttonOK, buttonCancel;
		private Label lbScaleTable, lbNote;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;

		protected ScaleRateDialog(ArrayList setpoints, bool baseEK, bool bReturn, string helpKeyword)
		{
			this.setpoints = setpoints;
			this.bBaseEK = baseEK;
			this.bReturn = bReturn;
			this.sHelpKeyword = helpKeyword;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new ToolTip(this.components);
			this.helpProvider1 = new HelpProvider();
			this.lbScaleTable = new Label();
			this.cbScaleTable = new ComboBox();
			this.lbNote = new Label();
			this.tbNote = new TextBox();
			this.dataGridView1 = new DataGridView();
			this.buttonNew = new Button();
			this.buttonSaveAs = new Button();
			this.buttonRename = new Button();
			this.buttonDelete = new Button();
			this.buttonPrint = new Button();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();

			this.lbScaleTable.Location = new Point(12, 15);
			this.lbScaleTable.Size = new Size(100, 18);
			this.lbScaleTable.Text = "Staffelvorlage:";
			this.cbScaleTable.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbScaleTable.Location = new Point(115, 12);
			this.cbScaleTable.Size = new Size(300, 21);
			this.cbScaleTable.SelectedIndexChanged += new EventHandler(this.cbScaleTable_SelectedIndexChanged);
			this.toolTip1.SetToolTip(this.cbScaleTable, "Wählen Sie die Staffelvorlage, die bearbeitet und verwendet werden soll");
			this.lbNote.Location = new Point(12, 45);
			this.lbNote.Size = new Size(100, 18);
			this.lbNote.Text = "Bemerkung:";
			this.tbNote.Location = new Point(115, 42);
			this.tbNote.Size = new Size(300, 20);

			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.Location = new Point(12, 72);
			this.dataGridView1.Size = new Size(403, 260);
			this.dataGridView1.RowHeadersWidth = 24;
			this.dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "ColumnEnable", HeaderText = "aktiv", Width = 50 });
			this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn() { Name = "ColumnThreshold", Width = 160 });
			this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn() { Name = "ColumnRate", Width = 150 });
			this.dataGridView1.DefaultValuesNeeded += new DataGridViewRowEventHandler(this.dataGridView1_DefaultValuesNeeded);
			this.dataGridView1.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
			this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);

			Button[] buttons = { buttonNew, buttonSaveAs, buttonRename, buttonDelete, buttonPrint };
			string[] texts = { "Neu...", "Speichern unter...", "Umbenennen...", "Löschen", "Drucken..." };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Location = new Point(428, 12 + i * 32);
				buttons[i].Size = new Size(120, 26);
				buttons[i].Text = texts[i];
			}
			this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
			this.buttonSaveAs.Click += new EventHandler(this.buttonSaveAs_Click);
			this.buttonRename.Click += new EventHandler(this.buttonRename_Click);
			this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
			this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
			this.buttonOK.Location = new Point(428, 274);
			this.buttonOK.Size = new Size(120, 26);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(428, 306);
			this.buttonCancel.Size = new Size(120, 26);
			this.buttonCancel.Text = "Abbrechen";

			this.helpProvider1.HelpNamespace = ".\\EvtaVel.chm";
			this.helpProvider1.SetHelpKeyword(this, this.sHelpKeyword);
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);

			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(560, 345);
			this.Controls.AddRange(new Control[] { lbScaleTable, cbScaleTable, lbNote, tbNote, dataGridView1,
				buttonNew, buttonSaveAs, buttonRename, buttonDelete, buttonPrint, buttonOK, buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.ScaleRateDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		private string BaseText
		{
			// Example: with bBaseEK false and sReplaceEinstellpreis "Listenpreis" this gives
			// "Listenpreis"; with the default it gives "Verkaufspreis". With bBaseEK true it is
			// always "Einkaufskosten".
			get { return bBaseEK ? "Einkaufskosten" : (sReplaceEinstellpreis == "Einstellpreis" ? "Verkaufspreis" : sReplaceEinstellpreis); }
		}

		private void ScaleRateDialog_Load(object sender, EventArgs e)
		{
			// This runs at Load, so the replacement words, bToolTips, bSortList and the preset
			// must be set before the dialog is shown. Example for ScaleReturnVK with the defaults:
			// "Staffelvorlagen Umsatzrendite nach Verkaufspreis".
			this.Text = "Staffelvorlagen " + (bReturn ? sReplaceUmsatzrendite : sReplaceVerkaufserlös) + " nach " + BaseText;
			this.dataGridView1.Columns[1].HeaderText = BaseText + " ab (€)";
			this.dataGridView1.Columns[2].HeaderText = bReturn ? sReplaceUmsatzrendite + " (%)" : sReplaceVerkaufserlös + " (€)";
			this.toolTip1.Active = bToolTips;
			FillCombo(sPreset);
		}

		private void FillCombo(string select)
		{
			ArrayList names = new ArrayList();
			foreach (ScaleRateArray sra in setpoints) names.Add(sra.Name);
			if (bSortList) names.Sort();
			// Cleared before the index is set, so the SelectedIndexChanged that follows skips
			// StoreTable. The grid of a renamed, copied or deleted table is therefore never
			// written into a table.
			current = null;
			cbScaleTable.Items.Clear();
			cbScaleTable.Items.AddRange(names.ToArray());
			int index = select == null ? -1 : cbScaleTable.Items.IndexOf(select);
			// A null or unknown name falls back to the first entry; only an empty list keeps -1.
			if (index < 0 && cbScaleTable.Items.Count > 0) index = 0;
			cbScaleTable.SelectedIndex = index;
			// The change handler runs only when the index really changes, so an empty list has its
			// empty state loaded here.
			if (index < 0) LoadTable(null);
		}

		/// <summary>
		/// Linear search by exact, case-sensitive name; returns the first match, or null.
		/// </summary>
		private ScaleRateArray Find(string name)
		{
			foreach (ScaleRateArray sra in setpoints)
				if (sra.Name == name) return sra;
			return null;
		}

		private void cbScaleTable_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The order matters: the old table is saved while current still points to it, and only
			// then does LoadTable replace current.
			StoreTable();
			LoadTable(Find((string)cbScaleTable.SelectedItem));
		}

		private void LoadTable(ScaleRateArray sra)
		{
			current = sra;
			dataGridView1.Rows.Clear();
			tbNote.Text = sra == null ? "" : sra.Note;
			// Without a table the grid, the note and the buttons that need a table are disabled;
			// New stays enabled.
			dataGridView1.Enabled = tbNote.Enabled = buttonSaveAs.Enabled = buttonRename.Enabled = buttonDelete.Enabled = (sra != null);
			if (sra == null) return;
			foreach (ScaleRate sr in sra.List)
				dataGridView1.Rows.Add(sr.enable, sr.threshold.ToString("n2"), sr.rate.ToString("n2"));
		}

		/// <summary>
		/// Writes the grid and the note back into the table shown; rows without a threshold are
		/// left out, and the rows are kept in threshold order.
		/// </summary>
		private void StoreTable()
		{
			if (current == null) return;
			// Commits a cell that is still being edited, so its value is read below.
			dataGridView1.EndEdit();
			current.Note = tbNote.Text;
			current.Clear();
			System.Collections.Generic.List<ScaleRate> rows = new System.Collections.Generic.List<ScaleRate>();
			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				if (row.IsNewRow) continue;
				decimal threshold, rate;
				// A row whose threshold is empty or not a number is dropped. A bad rate becomes 0,
				// since TryParse leaves 0 on failure, and an unset enable cell becomes false.
				if (!decimal.TryParse(Convert.ToString(row.Cells[1].Value), out threshold)) continue;
				decimal.TryParse(Convert.ToString(row.Cells[2].Value), out rate);
				rows.Add(new ScaleRate(Convert.ToBoolean(row.Cells[0].Value), threshold, rate));
			}
			// Example: rows with thresholds 100, 0 and 50 are stored as 0, 50, 100; rows with
			// equal thresholds are both kept.
			rows.Sort(delegate (ScaleRate a, ScaleRate b) { return a.threshold.CompareTo(b.threshold); });
			foreach (ScaleRate sr in rows) current.Add(sr);
		}

		private void dataGridView1_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
		{
			e.Row.Cells[0].Value = true;
		}

		// Mono raises no DefaultValuesNeeded: a new row gets its enable flag when a cell is first edited.
		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (dataGridView1.Rows[e.RowIndex].Cells[0].Value == null)
				dataGridView1.Rows[e.RowIndex].Cells[0].Value = true;
		}

		private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			decimal d;
			string s = Convert.ToString(e.FormattedValue);
			// The check box column and empty cells are not checked; StoreTable later drops a row
			// whose threshold is empty.
			if (e.ColumnIndex == 0 || s.Length == 0) return;
			// Thresholds must be non-negative numbers, while rates may be negative. Cancelling
			// keeps the focus in the cell until the value is corrected.
			if (!decimal.TryParse(s, out d) || (e.ColumnIndex == 1 && d < 0))
			{
				MessageBox.Show("Bitte geben Sie einen gültigen Betrag ein!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
		}

		private string AskName(bool bNew, string name)
		{
			using (SaveScaleRateAs dlg = new SaveScaleRateAs())
			{
				dlg.sName = name;
				dlg.bNew = bNew;
				dlg.bToolTips = bToolTips;
				dlg.sHelpKeyword = sHelpKeyword;
				// Loops until a usable name is given, or until Cancel, which returns null. A name
				// is usable if no table has it, or, on Rename, if it is the current table's own
				// name.
				while (dlg.ShowDialog(this) == DialogResult.OK)
				{
					ScaleRateArray other = Find(dlg.sName);
					if (other == null || (!bNew && other == current && name != null)) return dlg.sName;
					MessageBox.Show("Eine Staffelvorlage mit dem Namen \"" + dlg.sName + "\" gibt es schon.\nBitte wählen Sie einen anderen Namen!",
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return null;
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			string name = AskName(true, null);
			if (name == null) return;
			// The shown table is stored before FillCombo clears current, so its edits are not
			// lost.
			StoreTable();
			setpoints.Add(new ScaleRateArray(name, ""));
			FillCombo(name);
		}

		private void buttonSaveAs_Click(object sender, EventArgs e)
		{
			string name = AskName(true, null);
			if (name == null) return;
			StoreTable();
			// Deep copy with new ScaleRate objects, so later edits to the copy leave the source
			// table unchanged.
			ScaleRateArray copy = new ScaleRateArray(name, current.Note);
			foreach (ScaleRate sr in current.List) copy.Add(new ScaleRate(sr.enable, sr.threshold, sr.rate));
			setpoints.Add(copy);
			FillCombo(name);
		}

		private void buttonRename_Click(object sender, EventArgs e)
		{
			string name = AskName(false, current.Name);
			if (name == null) return;
			StoreTable();
			if (sPreset == current.Name) sPreset = name;
			current.Name = name;
			FillCombo(name);
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			using (ClearScaleTableConfirm dlg = new ClearScaleTableConfirm())
			{
				dlg.sVorlage = current.Name;
				dlg.sHelpKeyword = sHelpKeyword;
				dlg.bToolTips = bToolTips;
				if (dlg.ShowDialog(this) != DialogResult.Yes) return;
			}
			// Removed by reference. Because current is then null, FillCombo selects the first
			// table left, if there is one.
			setpoints.Remove(current);
			current = null;
			FillCombo(null);
		}

		/// <summary>
		/// A table whose enabled tiers do not start at 0 leaves the lowest prices without a value:
		/// the user confirms it, or goes back to the table.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			StoreTable();
			if (current != null && !bNoConfirmDlg)
			{
				// Example: enabled tiers at 50 and 100 plus a disabled tier at 0 contain no
				// enabled 0 threshold, so the confirm dialog is shown.
				bool bZero = false;
				foreach (ScaleRate sr in current.List)
					if (sr.enable && sr.threshold == 0m) bZero = true;
				if (!bZero)
				{
					using (SaveTableConfirm dlg = new SaveTableConfirm())
					{
						dlg.sHelpKeyword = sHelpKeyword;
						dlg.bToolTips = bToolTips;
						DialogResult result = dlg.ShowDialog(this);
						// Taken before the result is checked, so the choice to ask no more sticks
						// even when the user goes back to the table.
						bNoConfirmDlg = dlg.bNoConfirmDlg;
						if (result != DialogResult.Yes) return;
					}
				}
			}
			// An empty group closes with the preset "" and without the question.
			sPreset = current == null ? "" : current.Name;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			// The printout reads current, so the grid's edits are stored first.
			StoreTable();
			using (PrintDocument pd = new PrintDocument())
			using (PrintDialog dlg = new PrintDialog())
			{
				pd.DocumentName = this.Text;
				pd.DefaultPageSettings.Landscape = bPrintLandscape;
				pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
				dlg.Document = pd;
				dlg.UseEXDialog = true;
				if (dlg.ShowDialog(this) != DialogResult.OK) return;
				// Keeps the orientation the user chose for the next print.
				bPrintLandscape = pd.DefaultPageSettings.Landscape;
				PrintArea.Print(pd);
			}
		}

		private void pd_PrintPage(object sender, PrintPageEventArgs e)
		{
			Font font = this.Font;
			Font bold = new Font(font, FontStyle.Bold);
			// Line height is the font height plus 4. The columns sit at the left margin, +200 and
			// +400, in the order threshold, rate, enable.
			float x = e.MarginBounds.Left, y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics) + 4;
			e.Graphics.DrawString(this.Text, bold, Brushes.Black, x, y); y += 2 * h;
			if (current != null)
			{
				e.Graphics.DrawString(current.Name, bold, Brushes.Black, x, y); y += h;
				e.Graphics.DrawString(current.Note, font, Brushes.Black, x, y); y += 2 * h;
				e.Graphics.DrawString(dataGridView1.Columns[1].HeaderText, bold, Brushes.Black, x, y);
				e.Graphics.DrawString(dataGridView1.Columns[2].HeaderText, bold, Brushes.Black, x + 200, y);
				e.Graphics.DrawString(dataGridView1.Columns[0].HeaderText, bold, Brushes.Black, x + 400, y); y += h;
				// Prints the stored rows, already sorted by threshold, on this one page.
				foreach (ScaleRate sr in current.List)
				{
					e.Graphics.DrawString(sr.threshold.ToString("n2"), font, Brushes.Black, x, y);
					e.Graphics.DrawString(sr.rate.ToString("n2"), font, Brushes.Black, x + 200, y);
					e.Graphics.DrawString(sr.enable ? "ja" : "nein", font, Brushes.Black, x + 400, y);
					y += h;
				}
			}
			// Only the bold font is created here; this.Font belongs to the form.
			bold.Dispose();
		}
	}

	/// <summary>Scale templates: return (%) by sale price.</summary>
	public class ScaleReturnVK : ScaleRateDialog
	{
		/// <summary>
		/// Static, so these tables live as long as the application and are shared by every
		/// ScaleReturnVK dialog; the other three groups work the same way.
		/// </summary>
		public static ArrayList SetpointsReturnVK = new ArrayList();
		public string sPresetScaleReturnsVK { get { return sPreset; } set { sPreset = value; } }
		public ScaleReturnVK() : base(SetpointsReturnVK, false, true, "StaffelvorgabenRenditeVK.html") { }
	}

	/// <summary>Scale templates: return (%) by purchase cost.</summary>
	public class ScaleReturnEK : ScaleRateDialog
	{
		public static ArrayList SetpointsReturnEK = new ArrayList();
		public string sPresetScaleReturnsEK { get { return sPreset; } set { sPreset = value; } }
		public ScaleReturnEK() : base(SetpointsReturnEK, true, true, "StaffelvorgabenRenditeEK.html") { }
	}

	/// <summary>Scale templates: profit (€) by sale price.</summary>
	public class ScaleProfitVK : ScaleRateDialog
	{
		public static ArrayList SetpointsProfitVK = new ArrayList();
		public string sPresetScaleProfitVK { get { return sPreset; } set { sPreset = value; } }
		public ScaleProfitVK() : base(SetpointsProfitVK, false, false, "StaffelvorgabenErloesVK.html") { }
	}

	/// <summary>Scale templates: profit (€) by purchase cost.</summary>
	public class ScaleProfitEK : ScaleRateDialog
	{
		public static ArrayList SetpointsProfitEK = new ArrayList();
		public string sPresetScaleProfitEK { get { return sPreset; } set { sPreset = value; } }
		public ScaleProfitEK() : base(SetpointsProfitEK, true, false, "StaffelvorgabenErloesEK.html") { }
	}
}
