/*
 * Shows a fixed dialog that counts the entries in Angebote whose FolderID equals iFolderID, fills
 * a drop-down list from Kategorie and preselects the entry at iKategorie. The caller sets the
 * public fields before showing the dialog. OK writes the chosen index back to iKategorie and
 * closes with DialogResult.OK, while Cancel leaves iKategorie as it was.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Asks for the Amazon category that all offers of one folder get.
	/// </summary>
	public class ChangeAmazonCategory : Form
	{
		public ArrayList Angebote = new ArrayList();
		public ArrayList Kategorie = new ArrayList();
		public int iKategorie;
		public int iFolderID;
		public string folderName;
		public bool bToolTips;

		private System.ComponentModel.IContainer components;
		private Label label1, label2, lbKategorie;
		private ComboBox cbKategorie;
		private Button buttonOK, buttonCancel;
		private ToolTip toolTip1;

		public ChangeAmazonCategory()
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
			this.lbKategorie = new Label();
			this.cbKategorie = new ComboBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.label1.Location = new Point(12, 12);
			this.label1.Size = new Size(420, 18);
			this.label2.Location = new Point(12, 32);
			this.label2.Size = new Size(420, 18);
			this.lbKategorie.Location = new Point(12, 65);
			this.lbKategorie.Size = new Size(110, 18);
			this.lbKategorie.Text = "Kategorie:";
			this.cbKategorie.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbKategorie.Location = new Point(125, 62);
			this.cbKategorie.Size = new Size(307, 21);
			this.buttonOK.Location = new Point(226, 100);
			this.buttonOK.Size = new Size(100, 26);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(332, 100);
			this.buttonCancel.Size = new Size(100, 26);
			this.buttonCancel.Text = "Abbrechen";
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(444, 138);
			this.Controls.AddRange(new Control[] { label1, label2, lbKategorie, cbKategorie, buttonOK, buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Amazon Kategorie ändern";
			this.Load += new EventHandler(this.ChangeAmazonCategory_Load);
			this.ResumeLayout(false);
		}

		private void ChangeAmazonCategory_Load(object sender, EventArgs e)
		{
			int count = 0;
			foreach (Dataset ds in Angebote)
				if (ds.FolderID == iFolderID) count++;
			this.label1.Text = "Amazon Kategorie aller " + count.ToString("n0") + " Datensätze im Ordner";
			this.label2.Text = "\"" + this.folderName + "\"  wie folgt ändern:";
			this.cbKategorie.Items.AddRange(Kategorie.ToArray());
			// An index at or past the end of the list is skipped and nothing is selected. For
			// example, iKategorie 5 with three entries leaves the box empty.
			if (iKategorie < cbKategorie.Items.Count) this.cbKategorie.SelectedIndex = iKategorie;
			this.toolTip1.SetToolTip(this.cbKategorie, "Amazon Kategorie aller Angebote des Ordners");
			this.toolTip1.Active = bToolTips;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// With nothing selected this stores -1, so the caller gets -1 back.
			this.iKategorie = this.cbKategorie.SelectedIndex;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
