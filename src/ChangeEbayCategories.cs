/*
 * Shows a fixed dialog that counts the entries in Angebote whose FolderID equals iFolderID, fills
 * two drop-down lists from Kategorie1 and Kategorie2 and preselects iKategorie1 and iKategorie2.
 * The caller sets the public fields before showing the dialog. OK writes both chosen indexes back
 * and closes with DialogResult.OK, while Cancel leaves both indexes unchanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Asks for the eBay main and second category that all offers of one folder get.
	/// </summary>
	public class ChangeEbayCategories : Form
	{
		public ArrayList Angebote = new ArrayList();
		public ArrayList Kategorie1 = new ArrayList();
		public ArrayList Kategorie2 = new ArrayList();
		public int iKategorie1;
		public int iKategorie2;
		public int iFolderID;
		public string folderName;
		public bool bToolTips;

		private System.ComponentModel.IContainer components;
		private Label label1, label2, lbKategorie1, lbKategorie2;
		private ComboBox cbKategorie1, cbKategorie2;
		private Button buttonOK, buttonCancel;
		private ToolTip toolTip1;

		public ChangeEbayCategories()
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
			this.lbKategorie1 = new Label();
			this.lbKategorie2 = new Label();
			this.cbKategorie1 = new ComboBox();
			this.cbKategorie2 = new ComboBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.label1.Location = new Point(12, 12);
			this.label1.Size = new Size(420, 18);
			this.label2.Location = new Point(12, 32);
			this.label2.Size = new Size(420, 18);
			this.lbKategorie1.Location = new Point(12, 65);
			this.lbKategorie1.Size = new Size(110, 18);
			this.lbKategorie1.Text = "Hauptkategorie:";
			this.cbKategorie1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbKategorie1.Location = new Point(125, 62);
			this.cbKategorie1.Size = new Size(307, 21);
			this.lbKategorie2.Location = new Point(12, 95);
			this.lbKategorie2.Size = new Size(110, 18);
			this.lbKategorie2.Text = "Zweitkategorie:";
			this.cbKategorie2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbKategorie2.Location = new Point(125, 92);
			this.cbKategorie2.Size = new Size(307, 21);
			this.buttonOK.Location = new Point(226, 130);
			this.buttonOK.Size = new Size(100, 26);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(332, 130);
			this.buttonCancel.Size = new Size(100, 26);
			this.buttonCancel.Text = "Abbrechen";
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(444, 168);
			this.Controls.AddRange(new Control[] { label1, label2, lbKategorie1, cbKategorie1, lbKategorie2, cbKategorie2, buttonOK, buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "eBay Kategorien ändern";
			this.Load += new EventHandler(this.ChangeEbayCategories_Load);
			this.ResumeLayout(false);
		}

		private void ChangeEbayCategories_Load(object sender, EventArgs e)
		{
			int count = 0;
			// Every element of Angebote is cast to Dataset here, so the list must hold only
			// Dataset objects.
			foreach (Dataset ds in Angebote)
				if (ds.FolderID == iFolderID) count++;
			this.label1.Text = "eBay Kategorien aller " + count.ToString("n0") + " Datensätze im Ordner";
			this.label2.Text = "\"" + this.folderName + "\"  wie folgt ändern:";
			this.cbKategorie1.Items.AddRange(Kategorie1.ToArray());
			this.cbKategorie2.Items.AddRange(Kategorie2.ToArray());
			// Each box is checked on its own: an index at or past the end of its list leaves only
			// that box without a selection.
			if (iKategorie1 < cbKategorie1.Items.Count) this.cbKategorie1.SelectedIndex = iKategorie1;
			if (iKategorie2 < cbKategorie2.Items.Count) this.cbKategorie2.SelectedIndex = iKategorie2;
			this.toolTip1.SetToolTip(this.cbKategorie1, "Hauptkategorie, in der alle Angebote des Ordners eingestellt werden");
			this.toolTip1.SetToolTip(this.cbKategorie2, "Zweitkategorie aller Angebote des Ordners");
			this.toolTip1.Active = bToolTips;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Either value is -1 if its box has no selection.
			this.iKategorie1 = this.cbKategorie1.SelectedIndex;
			this.iKategorie2 = this.cbKategorie2.SelectedIndex;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
