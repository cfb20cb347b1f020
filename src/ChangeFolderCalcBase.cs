/*
 * Shows a dialog with four modes for how a folder's offers are calculated, each with its own value
 * boxes. Load labels the choices from the replaceable wording fields, shows only nonzero values
 * and checks one mode. Retro mode wins over return, return wins over proceeds, and price is the
 * fallback. Each change of mode enables only the boxes that mode reads. OK parses those boxes,
 * stops at the first invalid one, and writes the mode flags and values back to the public fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Asks for the calculation base (price given, target profit, target return, or retrograde
	/// purchase cost) and its value, for all offers of one folder. In retrograde mode an empty box
	/// leaves that value of each offer as it is (0 is returned for it). The return is shown and
	/// typed in %, and goes in and out as the fraction the offers store.
	/// </summary>
	public class ChangeFolderCalcBase : Form
	{
		public string sReplaceEinstellpreis = "Einstellpreis";
		public string sReplaceVerkaufserlös = "Verkaufserlös";
		public string sReplaceUmsatzrendite = "Umsatzrendite";
		public bool bErlösVorgabe;
		public bool bRenditeVorgabe;
		public bool bRetroCalc;
		public decimal dUmsatzrendite;
		public decimal dEinstellpreis;
		public decimal dVerkaufserlös;
		public string folderName;
		public int folderCount;
		public bool bVorgaben6stellig;
		public bool bToolTips;

		private System.ComponentModel.IContainer components;
		private Label label1, label2, lbEuro1, lbEuro2, lbProzent;
		private RadioButton rbEinstellpreis, rbErlösVorgabe, rbRenditeVorgabe, rbRetroCalc;
		private TextBox tbEinstellpreis, tbVerkaufserlös, tbUmsatzrendite;
		private Button buttonOK, buttonCancel;
		private ToolTip toolTip1;

		public ChangeFolderCalcBase()
		{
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
			this.label1 = new Label();
			this.label2 = new Label();
			this.rbEinstellpreis = new RadioButton();
			this.rbErlösVorgabe = new RadioButton();
			this.rbRenditeVorgabe = new RadioButton();
			this.rbRetroCalc = new RadioButton();
			this.tbEinstellpreis = new TextBox();
			this.tbVerkaufserlös = new TextBox();
			this.tbUmsatzrendite = new TextBox();
			this.lbEuro1 = new Label();
			this.lbEuro2 = new Label();
			this.lbProzent = new Label();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.label1.Location = new Point(12, 12);
			this.label1.Size = new Size(420, 18);
			this.label2.Location = new Point(12, 32);
			this.label2.Size = new Size(420, 18);
			RadioButton[] radios = { rbEinstellpreis, rbErlösVorgabe, rbRenditeVorgabe, rbRetroCalc };
			for (int i = 0; i < radios.Length; i++)
			{
				radios[i].Location = new Point(12, 62 + i * 28);
				radios[i].Size = new Size(i == 3 ? 420 : 250, 22);
				radios[i].CheckedChanged += new EventHandler(this.rb_CheckedChanged);
			}
			TextBox[] boxes = { tbEinstellpreis, tbVerkaufserlös, tbUmsatzrendite };
			Label[] units = { lbEuro1, lbEuro2, lbProzent };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Location = new Point(270, 62 + i * 28);
				boxes[i].Size = new Size(120, 20);
				boxes[i].TextAlign = HorizontalAlignment.Right;
				units[i].Location = new Point(394, 65 + i * 28);
				units[i].Size = new Size(30, 18);
				units[i].Text = (i == 2) ? "%" : "€";
			}
			this.buttonOK.Location = new Point(226, 180);
			this.buttonOK.Size = new Size(100, 26);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(332, 180);
			this.buttonCancel.Size = new Size(100, 26);
			this.buttonCancel.Text = "Abbrechen";
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(444, 218);
			this.Controls.AddRange(new Control[] { label1, label2, rbEinstellpreis, rbErlösVorgabe, rbRenditeVorgabe, rbRetroCalc,
				tbEinstellpreis, tbVerkaufserlös, tbUmsatzrendite, lbEuro1, lbEuro2, lbProzent, buttonOK, buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Kalkulationsvorgabe ändern";
			this.Load += new EventHandler(this.ChangeFolderCalcBase_Load);
			this.ResumeLayout(false);
		}

		private string Format(decimal d)
		{
			// bVorgaben6stellig switches from two to six decimals, so 12.5 shows as 12.50 or
			// 12.500000 in the current culture's format.
			return d.ToString(bVorgaben6stellig ? "n6" : "n2");
		}

		private void ChangeFolderCalcBase_Load(object sender, EventArgs e)
		{
			this.label1.Text = "Kalkulationsvorgabe aller " + folderCount.ToString("n0") + " Datensätze im Ordner";
			this.label2.Text = "\"" + this.folderName + "\"  wie folgt ändern:";
			this.rbEinstellpreis.Text = "Vorgabe " + sReplaceEinstellpreis;
			this.rbErlösVorgabe.Text = "Vorgabe " + sReplaceVerkaufserlös;
			this.rbRenditeVorgabe.Text = "Vorgabe " + sReplaceUmsatzrendite;
			this.rbRetroCalc.Text = "retrograd: " + sReplaceEinstellpreis + " und " + sReplaceUmsatzrendite;
			this.tbEinstellpreis.Text = dEinstellpreis != 0m ? Format(dEinstellpreis) : "";
			this.tbVerkaufserlös.Text = dVerkaufserlös != 0m ? Format(dVerkaufserlös) : "";
			// The stored return is a fraction, so 0.15 shows as 15.00.
			this.tbUmsatzrendite.Text = dUmsatzrendite != 0m ? Format(dUmsatzrendite * 100m) : "";
			if (bRetroCalc) rbRetroCalc.Checked = true;
			else if (bRenditeVorgabe) rbRenditeVorgabe.Checked = true;
			else if (bErlösVorgabe) rbErlösVorgabe.Checked = true;
			else rbEinstellpreis.Checked = true;
			this.toolTip1.SetToolTip(this.rbRetroCalc, "Ein leeres Feld lässt den Wert jedes Datensatzes unverändert");
			this.toolTip1.Active = bToolTips;
		}

		private void rb_CheckedChanged(object sender, EventArgs e)
		{
			// When one radio button takes over from another, this handler runs for both of them.
			// It reads all four buttons, so the final state of the boxes is the same either way.
			this.tbEinstellpreis.Enabled = rbEinstellpreis.Checked || rbRetroCalc.Checked;
			this.tbVerkaufserlös.Enabled = rbErlösVorgabe.Checked;
			this.tbUmsatzrendite.Enabled = rbRenditeVorgabe.Checked || rbRetroCalc.Checked;
		}

		/// <summary>
		/// Reads one value box; an empty box gives 0 where it may stay empty. Returns false, with
		/// the box focused, for a value that is not a number.
		/// </summary>
		private bool ReadValue(TextBox tb, bool bMayBeEmpty, out decimal d)
		{
			d = 0m;
			// A box holding only spaces counts as empty. Parsing uses the current culture, so text
			// written by Format, group separators included, reads back.
			if (tb.Text.Trim().Length == 0 && bMayBeEmpty) return true;
			if (decimal.TryParse(tb.Text, out d)) return true;
			Console.Beep();
			MessageBox.Show("Bitte geben Sie einen gültigen Wert ein!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			tb.Focus();
			tb.SelectAll();
			return false;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			decimal d1 = 0m, d2 = 0m;
			bool bRetro = rbRetroCalc.Checked;

			if (rbEinstellpreis.Checked || bRetro)
			{
				// Only retro mode lets the price box stay empty.
				if (!ReadValue(tbEinstellpreis, bRetro, out d1)) return;
			}
			if (rbRenditeVorgabe.Checked || bRetro)
			{
				if (!ReadValue(tbUmsatzrendite, bRetro, out d2)) return;
			}
			if (rbErlösVorgabe.Checked)
			{
				// Proceeds reuse d1 because proceeds mode never reads the price box. The
				// assignments below route d1 to the field that matches the mode.
				if (!ReadValue(tbVerkaufserlös, false, out d1)) return;
			}

			this.bRetroCalc = bRetro;
			this.bRenditeVorgabe = rbRenditeVorgabe.Checked;
			this.bErlösVorgabe = rbErlösVorgabe.Checked;
			// The value fields of the modes that were not chosen are set to 0.
			this.dEinstellpreis = (rbEinstellpreis.Checked || bRetro) ? d1 : 0m;
			this.dVerkaufserlös = rbErlösVorgabe.Checked ? d1 : 0m;
			// The typed percentage is turned back into a fraction, so 15 becomes 0.15. In price or
			// proceeds mode d2 stays 0, so the stored return becomes 0.
			this.dUmsatzrendite = d2 / 100m;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
