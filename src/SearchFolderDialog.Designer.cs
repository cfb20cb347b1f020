using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class SearchFolderDialog : System.Windows.Forms.Form
	{
		private GroupBox groupBoxSearchMode;
		private Panel panelAngebotsordner;
		private TextBox tbAngebotsordner;
		private RadioButton rbSearchContains;
		private Button buttonCancel;
		private Button buttonOK;
		private RadioButton rbSearchStartText;
		private RadioButton rbSearchFullText;
		private Button buttonMouseOver;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;
		private ContextMenuStrip contextMenuStripTextbox;
		private ToolStripMenuItem toolStripItemUndo;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem toolStripItemCut;
		private ToolStripMenuItem toolStripItemCopy;
		private ToolStripMenuItem toolStripItemPaste;
		private ToolStripMenuItem toolStripItemDelete;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripMenuItem toolStripItemSelectAll;
		private Label label1;
		private IContainer components;

		public ArrayList Angebote;
		public ArrayList Angebotsordner;
		public string sAngebot;
		public string sAngebotsordner;
		public int nSearchMode;
		public bool bSortList;
		public bool bToolTips = false;
		private ArrayList SearchResultFolder;
		private bool bHelpRequest;
		private bool bTextboxHelpFlag;

		public SearchFolderDialog()
		{
			InitializeComponent();
			groupBoxSearchMode.Paint += new PaintEventHandler(groupBoxSearchMode_Paint);
			Angebotsordner = new ArrayList();
			SearchResultFolder = new ArrayList();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EvtaVel.SearchFolderDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.tbAngebotsordner = new System.Windows.Forms.TextBox();
			this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBoxSearchMode = new System.Windows.Forms.GroupBox();
			this.rbSearchContains = new System.Windows.Forms.RadioButton();
			this.rbSearchStartText = new System.Windows.Forms.RadioButton();
			this.rbSearchFullText = new System.Windows.Forms.RadioButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panelAngebotsordner = new System.Windows.Forms.Panel();
			this.contextMenuStripTextbox.SuspendLayout();
			this.groupBoxSearchMode.SuspendLayout();
			this.panelAngebotsordner.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label1, "Organisieren.html#SearchFolder");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(37, 30);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(169, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Suche Ordner&name/Zeichenfolge:";
			this.label1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// tbAngebotsordner
			// 
			this.tbAngebotsordner.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbAngebotsordner.ContextMenuStrip = this.contextMenuStripTextbox;
			this.helpProvider1.SetHelpKeyword(this.tbAngebotsordner, "Organisieren.html#SearchFolder");
			this.helpProvider1.SetHelpNavigator(this.tbAngebotsordner, System.Windows.Forms.HelpNavigator.Topic);
			this.tbAngebotsordner.Location = new System.Drawing.Point(5, 3);
			this.tbAngebotsordner.Name = "tbAngebotsordner";
			this.helpProvider1.SetShowHelp(this.tbAngebotsordner, true);
			this.tbAngebotsordner.Size = new System.Drawing.Size(314, 13);
			this.tbAngebotsordner.TabIndex = 0;
			this.toolTip1.SetToolTip(this.tbAngebotsordner, "Geben Sie einen Namen(sbestandteil) ein");
			this.tbAngebotsordner.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.tbAngebotsordner.Leave += new System.EventHandler(this.tbAngebotsordner_Leave);
			this.tbAngebotsordner.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
			this.tbAngebotsordner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAngebotsordner_KeyPress);
			this.tbAngebotsordner.Enter += new System.EventHandler(this.tbAngebotsordner_Enter);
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
			this.toolStripItemUndo.MouseLeave += new System.EventHandler(this.contextMenuItem_MouseLeave);
			this.toolStripItemUndo.MouseEnter += new System.EventHandler(this.contextMenuItem_MouseEnter);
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
			this.toolStripItemCut.MouseLeave += new System.EventHandler(this.contextMenuItem_MouseLeave);
			this.toolStripItemCut.MouseEnter += new System.EventHandler(this.contextMenuItem_MouseEnter);
			this.toolStripItemCut.Click += new System.EventHandler(this.toolStripItemCut_Click);
			// 
			// toolStripItemCopy
			// 
			this.toolStripItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy.Image")));
			this.toolStripItemCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemCopy.Name = "toolStripItemCopy";
			this.toolStripItemCopy.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemCopy.Text = "Kopieren";
			this.toolStripItemCopy.MouseLeave += new System.EventHandler(this.contextMenuItem_MouseLeave);
			this.toolStripItemCopy.MouseEnter += new System.EventHandler(this.contextMenuItem_MouseEnter);
			this.toolStripItemCopy.Click += new System.EventHandler(this.toolStripItemCopy_Click);
			// 
			// toolStripItemPaste
			// 
			this.toolStripItemPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemPaste.Image")));
			this.toolStripItemPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemPaste.Name = "toolStripItemPaste";
			this.toolStripItemPaste.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemPaste.Text = "Einfügen";
			this.toolStripItemPaste.MouseLeave += new System.EventHandler(this.contextMenuItem_MouseLeave);
			this.toolStripItemPaste.MouseEnter += new System.EventHandler(this.contextMenuItem_MouseEnter);
			this.toolStripItemPaste.Click += new System.EventHandler(this.toolStripItemPaste_Click);
			// 
			// toolStripItemDelete
			// 
			this.toolStripItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete.Image")));
			this.toolStripItemDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemDelete.Name = "toolStripItemDelete";
			this.toolStripItemDelete.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemDelete.Text = "Löschen";
			this.toolStripItemDelete.MouseLeave += new System.EventHandler(this.contextMenuItem_MouseLeave);
			this.toolStripItemDelete.MouseEnter += new System.EventHandler(this.contextMenuItem_MouseEnter);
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
			this.toolStripItemSelectAll.MouseLeave += new System.EventHandler(this.contextMenuItem_MouseLeave);
			this.toolStripItemSelectAll.MouseEnter += new System.EventHandler(this.contextMenuItem_MouseEnter);
			this.toolStripItemSelectAll.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Organisieren.html#SearchFolder");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(282, 217);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "&Abbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Suche abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonOK
			// 
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "Organisieren.html#SearchFolder");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(201, 217);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "Ordner suchen, bei mehreren Funden\r\nTrefferliste anzeigen");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// groupBoxSearchMode
			// 
			this.groupBoxSearchMode.BackColor = System.Drawing.Color.White;
			this.groupBoxSearchMode.Controls.Add(this.rbSearchContains);
			this.groupBoxSearchMode.Controls.Add(this.rbSearchStartText);
			this.groupBoxSearchMode.Controls.Add(this.rbSearchFullText);
			this.helpProvider1.SetHelpKeyword(this.groupBoxSearchMode, "Organisieren.html#SearchFolder");
			this.helpProvider1.SetHelpNavigator(this.groupBoxSearchMode, System.Windows.Forms.HelpNavigator.Topic);
			this.groupBoxSearchMode.Location = new System.Drawing.Point(67, 99);
			this.groupBoxSearchMode.Name = "groupBoxSearchMode";
			this.helpProvider1.SetShowHelp(this.groupBoxSearchMode, true);
			this.groupBoxSearchMode.Size = new System.Drawing.Size(260, 80);
			this.groupBoxSearchMode.TabIndex = 2;
			this.groupBoxSearchMode.TabStop = false;
			this.groupBoxSearchMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// rbSearchContains
			// 
			this.rbSearchContains.AutoSize = true;
			this.rbSearchContains.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbSearchContains.Location = new System.Drawing.Point(13, 54);
			this.rbSearchContains.Name = "rbSearchContains";
			this.rbSearchContains.Size = new System.Drawing.Size(183, 17);
			this.rbSearchContains.TabIndex = 2;
			this.rbSearchContains.TabStop = true;
			this.rbSearchContains.Text = "Ordnername &enthält Zeichenfolge";
			this.rbSearchContains.UseVisualStyleBackColor = true;
			// 
			// rbSearchStartText
			// 
			this.rbSearchStartText.AutoSize = true;
			this.rbSearchStartText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbSearchStartText.Location = new System.Drawing.Point(13, 34);
			this.rbSearchStartText.Name = "rbSearchStartText";
			this.rbSearchStartText.Size = new System.Drawing.Size(202, 17);
			this.rbSearchStartText.TabIndex = 1;
			this.rbSearchStartText.TabStop = true;
			this.rbSearchStartText.Text = "Ordnername &beginnt mit Zeichenfolge";
			this.rbSearchStartText.UseVisualStyleBackColor = true;
			// 
			// rbSearchFullText
			// 
			this.rbSearchFullText.AutoSize = true;
			this.rbSearchFullText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbSearchFullText.Location = new System.Drawing.Point(13, 14);
			this.rbSearchFullText.Name = "rbSearchFullText";
			this.rbSearchFullText.Size = new System.Drawing.Size(221, 17);
			this.rbSearchFullText.TabIndex = 0;
			this.rbSearchFullText.TabStop = true;
			this.rbSearchFullText.Text = "nach &vollständigem Ordnernamen suchen";
			this.rbSearchFullText.UseVisualStyleBackColor = true;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// panelAngebotsordner
			// 
			this.panelAngebotsordner.BackColor = System.Drawing.Color.White;
			this.panelAngebotsordner.Controls.Add(this.tbAngebotsordner);
			this.helpProvider1.SetHelpKeyword(this.panelAngebotsordner, "Organisieren.html#SearchFolder");
			this.helpProvider1.SetHelpNavigator(this.panelAngebotsordner, System.Windows.Forms.HelpNavigator.Topic);
			this.panelAngebotsordner.Location = new System.Drawing.Point(37, 48);
			this.panelAngebotsordner.Name = "panelAngebotsordner";
			this.helpProvider1.SetShowHelp(this.panelAngebotsordner, true);
			this.panelAngebotsordner.Size = new System.Drawing.Size(320, 20);
			this.panelAngebotsordner.TabIndex = 1;
			this.panelAngebotsordner.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// SearchFolderDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(394, 252);
			this.Controls.Add(this.panelAngebotsordner);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBoxSearchMode);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "Organisieren.html#SearchFolder");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SearchFolderDialog";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Suche Angebotsordner";
			this.Load += new System.EventHandler(this.SearchFolderDialog_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SearchFolderDialog_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.SearchFolderDialog_Shown);
			this.contextMenuStripTextbox.ResumeLayout(false);
			this.groupBoxSearchMode.ResumeLayout(false);
			this.groupBoxSearchMode.PerformLayout();
			this.panelAngebotsordner.ResumeLayout(false);
			this.panelAngebotsordner.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void SearchFolderDialog_Load(object sender, EventArgs e)
		{
			tbAngebotsordner.Text = sAngebotsordner;
			switch (this.nSearchMode)
			{
				case 0:
					this.rbSearchFullText.Checked = true;
					break;
				case 1:
					this.rbSearchStartText.Checked = true;
					break;
				case 2:
					this.rbSearchContains.Checked = true;
					break;
			}
			this.toolTip1.Active = this.bToolTips;
			this.toolTip1.IsBalloon = false;
		}
		private void SearchFolderDialog_Shown(object sender, EventArgs e)
		{
			tbAngebotsordner.SelectAll();
			tbAngebotsordner.Focus();
		}
		private void tbAngebotsordner_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				if (rbSearchFullText.Checked)
				{
					rbSearchFullText.Focus();
				}
				else if (rbSearchStartText.Checked)
				{
					rbSearchStartText.Focus();
				}
				else if (rbSearchContains.Checked)
				{
					rbSearchContains.Focus();
				}
			}
		}
		private void SearchFolderDialog_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			bHelpRequest = true;
		}
		private void control_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			this.bHelpRequest = false;
		}
		private void buttonOK_Click(object sender, EventArgs e)
		{
			int n;
			FolderDS f = null;
			FolderDS d = null;
			if (this.rbSearchFullText.Checked)
			{
				this.nSearchMode = 0;
			}
			else if (this.rbSearchStartText.Checked)
			{
				this.nSearchMode = 1;
			}
			else
			{
				this.nSearchMode = 2;
			}
			SearchResultFolder.Clear();
			sAngebotsordner = tbAngebotsordner.Text.ToLower();
			if (String.IsNullOrEmpty(sAngebotsordner))
			{
				this.Close();
			}
			else
			{
				String sFolder;
				if (this.nSearchMode == 0)
				{	//Test auf vollständigen Ordnernamen
					n = 0;
					while (n < this.Angebotsordner.Count)
					{
						f = (FolderDS)this.Angebotsordner[n];
						if (sAngebotsordner == f.FolderName.ToLower())
						{
							sAngebotsordner = f.FolderName;
							break;
						}
						n++;
					}
					if (n < this.Angebotsordner.Count)
					{		//Ordner gefunden
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
						this.Close();
					}
					else
					{
						MessageBox.Show("Es wurde kein Angebotsordner" +
										"\n '" + tbAngebotsordner.Text + "' gefunden!",
										"Suche Angebotsordner",
										MessageBoxButtons.OK,
										MessageBoxIcon.Information);
						tbAngebotsordner.SelectAll();
						tbAngebotsordner.Focus();
					}
				}
				else
				{
					for (n = 0; n < this.Angebotsordner.Count; n++)
					{
						d = (FolderDS)this.Angebotsordner[n];
						if ((this.nSearchMode == 1 && d.FolderName.ToLower().IndexOf(sAngebotsordner) == 0) ||
							(this.nSearchMode == 2 && d.FolderName.ToLower().IndexOf(sAngebotsordner) != -1))
						{
							SearchResultFolder.Add(d.FolderName);
						}
					}
					if (SearchResultFolder.Count == 1)
					{				//Ordner gefunden
						this.sAngebotsordner = (String)SearchResultFolder[0];
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
						this.Close();
					}
					else if (SearchResultFolder.Count > 1)
					{
						ShowAllResults();
					}
					else
					{				//kein Ordner gefunden
						if (nSearchMode == 1)
						{
							sFolder = "Start-Zeichenfolge";
						}
						else
						{
							sFolder = "Zeichenfolge";
						}
						MessageBox.Show("Es wurde kein Angebotsordner mit der\n" +
										sFolder + " '" + tbAngebotsordner.Text +
										"' gefunden!",
										"Suche Angebotsordner",
										MessageBoxButtons.OK,
										MessageBoxIcon.Information);
						tbAngebotsordner.SelectAll();
						tbAngebotsordner.Focus();
					}
				}
			}
		}
		private void contextMenuStripTextbox_Opening(object sender, CancelEventArgs e)
		{
			if (tbAngebotsordner.Focused)
			{
				this.toolStripItemUndo.Enabled = tbAngebotsordner.CanUndo;
				this.toolStripItemCut.Enabled = tbAngebotsordner.SelectedText != String.Empty;
				this.toolStripItemCopy.Enabled = tbAngebotsordner.SelectedText != String.Empty;
				this.toolStripItemPaste.Enabled = Clipboard.ContainsText();
				this.toolStripItemDelete.Enabled = tbAngebotsordner.SelectedText != String.Empty;
				this.toolStripItemSelectAll.Enabled = (tbAngebotsordner.SelectionLength != tbAngebotsordner.TextLength);
			}
			else
			{
				Console.Beep();
				e.Cancel = true;
			}
			this.contextMenuStripTextbox.Cursor = Cursors.Default;
			this.bTextboxHelpFlag = this.bHelpRequest;
		}
		private void contextMenuItem_MouseEnter(object sender, EventArgs e)
		{
			if (this.bTextboxHelpFlag)
			{
				this.contextMenuStripTextbox.Cursor = Cursors.Help;
			}
			else
			{
				this.contextMenuStripTextbox.Cursor = Cursors.Hand;
			}
		}
		private void contextMenuItem_MouseLeave(object sender, EventArgs e)
		{
			this.contextMenuStripTextbox.Cursor = Cursors.Default;
		}
		private void toolStripItemUndo_Click(object sender, EventArgs e)
		{
			if (this.bTextboxHelpFlag)
			{
				this.ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^Z");
			}
		}
		private void toolStripItemCut_Click(object sender, EventArgs e)
		{
			if (this.bTextboxHelpFlag)
			{
				this.ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^X");
			}
		}
		private void toolStripItemCopy_Click(object sender, EventArgs e)
		{
			if (this.bTextboxHelpFlag)
			{
				this.ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^C");
			}
		}
		private void toolStripItemPaste_Click(object sender, EventArgs e)
		{
			if (this.bTextboxHelpFlag)
			{
				this.ShowTextboxContextHelp(sender);
			}
			else
			{
				if (Clipboard.ContainsText())
				{
					SendKeys.Send("^V");
				}
			}
		}
		private void toolStripItemDelete_Click(object sender, EventArgs e)
		{
			if (this.bTextboxHelpFlag)
			{
				this.ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("{BS}");
			}
		}
		private void toolStripItemSelectAll_Click(object sender, EventArgs e)
		{
			if (this.bTextboxHelpFlag)
			{
				this.ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^A");
			}
		}
		private void ShowTextboxContextHelp(Object sender)
		{
			HelpPopup(this.contextMenuStripTextbox.Left + 200,
							this.contextMenuStripTextbox.Top,
							this.contextMenuStripTextbox.Font,
							this.contextMenuStripTextbox.CreateGraphics(),
							"Textbox Kontextmenü:\n-----------------------------------\n" +
							"- Rückgängig:\n  Macht die letzte Bearbeitung des Textfeldes rückgängig\n" +
							"- Ausschneiden:\n  Löscht den markierten Text und schreibt ihn in der Zwischenablage\n" +
							"- Kopieren:\n  Kopiert den markierten Text in die Zwischenablage\n" +
							"- Einfügen:\n  Ersetzt den markierten Text durch den Inhalt der Zwischenablage\n" +
							"- Löschen:\n  Löscht den markierten Text in diesem Eingabefeld\n" +
							"- Alle auswählen:\n  Markiert den gesamten Text in diesem Eingabefeld");
			this.bHelpRequest = false;
			this.bTextboxHelpFlag = false;
		}
		private void control_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				((Control)sender).Focus();
			}
		}
		private void Console_Beep()
		{
			Console.Beep();
		}
		private void groupBoxSearchMode_Paint(object sender, PaintEventArgs e)
		{
			GroupBox g = null;
			Graphics gr = null;
			Brush brushBackground = null;
			Brush brush = null;
			Brush border = null;
			Pen p = null;
			Point[] pts = null;
			int bgap;
			bgap = 4;

			g = (GroupBox)sender;
			gr = e.Graphics;
			brushBackground = new SolidBrush(g.Parent.BackColor);
			brush = new SolidBrush(g.BackColor);
			border = new SolidBrush(Color.FromArgb(188, 188, 188));
			p = new Pen(border);
			gr.Clear(this.BackColor);

			SizeF tSize = gr.MeasureString("ABC", g.Font);
			int top = (int)(tSize.Height / 2f);
			Rectangle wr = g.ClientRectangle;
			Rectangle wr1 = g.ClientRectangle;
			Rectangle wr2 = g.ClientRectangle;
			Rectangle wr3 = g.ClientRectangle;
			Rectangle r = new Rectangle(wr3.X, wr2.Y + top, wr1.Width - 1, wr.Height - top - 1);
			Rectangle wr4 = g.ClientRectangle;
			gr.FillRectangle(brushBackground, wr4);
			bgap = 4;
			int arcd = bgap * 2;

			Point pTL1 = new Point(r.X, r.Y + bgap);
			Point pTL2 = new Point(r.X + bgap, r.Y);
			Point pTR1 = new Point(r.X + r.Width + 1 - bgap, r.Y);
			Point pTR2 = new Point(r.X + r.Width + 1, r.Y + bgap);
			Point pBR1 = new Point(r.X + r.Width + 1, r.Y + r.Height - bgap);
			Point pBR2 = new Point(r.X + r.Width + 1 - bgap, r.Y + r.Height);
			Point pBL1 = new Point(r.X + bgap, r.Y + r.Height);
			Point pBL2 = new Point(r.X, r.Y + r.Height - bgap);

			pts = new Point[]
			{
				pTL1, pBL2, pBL1, pBR2,
					  pBR1, pTR2, pTR1, pTL2
			};
			gr.FillPolygon(brush, pts);
			gr.DrawLine(p, r.X, r.Y + bgap, r.X, r.Y + r.Height - bgap);
			gr.DrawArc(p, r.X, r.Y, arcd, arcd, 180, 90);
			gr.DrawLine(p, r.X + r.Width, r.Y + bgap, r.X + r.Width, r.Y + r.Height - bgap);
			gr.DrawArc(p, r.X + r.Width - arcd, r.Y, arcd, arcd, 270, 90);
			gr.DrawLine(p, r.X + bgap, r.Y + r.Height, r.X + r.Width - bgap, r.Y + r.Height);
			gr.DrawArc(p, r.X, r.Y + r.Height - arcd, arcd, arcd, 90, 90);
			gr.DrawArc(p, r.X + r.Width - arcd, r.Y + r.Height - arcd, arcd, arcd, 0, 90);
			gr.DrawLine(p, r.X + bgap, r.Y, r.X + r.Width - bgap, r.Y);
		}
		private void panel_Paint(object sender, PaintEventArgs e)
		{
			Color borderColor;
			if (tbAngebotsordner.Focused)
			{
				borderColor = Color.FromArgb(0, 148, 255);
			}
			else
			{
				borderColor = Monochrome(128);
			}
			Rectangle rectangle = e.ClipRectangle;
			ControlPaint.DrawBorder(e.Graphics, rectangle, borderColor, ButtonBorderStyle.Solid);
		}
		private void button_Paint(object sender, PaintEventArgs e)
		{
			System.Windows.Forms.Button b = null;
			Graphics gr = null;
			float x, y;
			String sText;
			Brush brush = null;
			Brush brushBackground = null;
			Brush borderBrush = null;
			Pen border = null;
			Point[] pts = null;
			Font fntMnemonic;
			String sad;
			bool bMouseOver;
			b = (System.Windows.Forms.Button)sender;
			gr = e.Graphics;
			bMouseOver = (buttonMouseOver == b);
			brush = new SolidBrush(Color.Black);
			if (bMouseOver)
			{
				brushBackground = new SolidBrush(Color.FromArgb(194, 224, 255));
			}
			else
			{
				brushBackground = new SolidBrush(Color.White);
			}
			if (bMouseOver)
			{
				borderBrush = new SolidBrush(Color.FromArgb(0, 148, 255));
			}
			else
			{
				borderBrush = new SolidBrush(Monochrome(128));
			}
			if (!bMouseOver && !b.Focused)
			{
				border = new Pen(Monochrome(128));
			}
			else
			{
				border = new Pen(Color.FromArgb(0, 148, 255));
			}
			gr.Clear(b.Parent.BackColor);

			Rectangle wr = b.ClientRectangle;
			Rectangle wr1 = b.ClientRectangle;
			Rectangle wr2 = b.ClientRectangle;
			Rectangle wr3 = b.ClientRectangle;
			Rectangle r = new Rectangle(wr3.X + 1, wr2.Y + 1, wr1.Width - 3, wr.Height - 3);
			SizeF bSize = gr.MeasureString(b.Text.Replace("&", ""), b.Font);
			x = (float)(((float)r.Width - bSize.Width) / 2 + 2);
			y = (float)(((float)r.Height - bSize.Height) / 2 + 2);
			int bgap = 3;
			int arcd = bgap * 2;
			Point pTL1 = new Point(r.X, r.Y + bgap);
			Point pTL2 = new Point(r.X + bgap, r.Y);
			Point pTR1 = new Point(r.X + r.Width - bgap, r.Y);
			Point pTR2 = new Point(r.X + r.Width, r.Y + bgap);
			Point pBR1 = new Point(r.X + r.Width, r.Y + r.Height - bgap);
			Point pBR2 = new Point(r.X + r.Width - bgap, r.Y + r.Height);
			Point pBL1 = new Point(r.X + bgap, r.Y + r.Height);
			Point pBL2 = new Point(r.X, r.Y + r.Height - bgap);

			pts = new Point[]
			{
				pTL1, pBL2, pBL1, pBR2,
					  pBR1, pTR2, pTR1, pTL2
			};
			gr.FillPolygon(brushBackground, pts);
			gr.DrawPolygon(border, pts);
			if (b.Focused)
			{
				r.X = r.X + 2;
				r.Y = r.Y + 2;
				r.Width = r.Width - 3;
				r.Height = r.Height - 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}
			int nIndex = b.Text.IndexOf('&');
			sText = b.Text;
			if (b.UseMnemonic && nIndex == 0)
			{
				fntMnemonic = new Font(b.Font, FontStyle.Underline);
				gr.DrawString(sText.Substring(1, 1), fntMnemonic, brush, x, y);
				SizeF fs = gr.MeasureString(sText.Substring(1, 1), b.Font);
				x = (float)(x + (fs.Width - 4));
				gr.DrawString(sText.Substring(2), b.Font, brush, x, y);
			}
			else if (b.UseMnemonic && nIndex > 0)
			{
				fntMnemonic = new Font(b.Font, FontStyle.Underline);
				sad = sText.Substring(0, nIndex);
				gr.DrawString(sad, b.Font, brush, x, y);
				SizeF vs = gr.MeasureString(sad, b.Font);
				x = (float)(x + (vs.Width - 4));
				if (sText[nIndex - 1] == 32)
				{
					x = (float)(x + 3);
				}
				sad = sText.Substring(nIndex + 1, 1);
				gr.DrawString(sad, fntMnemonic, brush, x, y);
				SizeF ns = gr.MeasureString(sad, b.Font);
				x = (float)(x + (ns.Width - 4));
				gr.DrawString(sText.Substring(nIndex + 2), b.Font, brush, x, y);
			}
			else
			{
				gr.DrawString(b.Text, b.Font, brush, x, y);
			}
		}
		private void button_MouseEnter(object sender, EventArgs e)
		{
			Button b = null;
			b = (System.Windows.Forms.Button)sender;
			this.buttonMouseOver = b;
		}
		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button b = null;
			b = (System.Windows.Forms.Button)sender;
			this.buttonMouseOver = null;
		}
		private void tbAngebotsordner_Enter(object sender, EventArgs e)
		{
			Color forecolor = Color.FromArgb(0, 148, 255);
			Panel panel = this.panelAngebotsordner;
			Rectangle rectangle = panel.DisplayRectangle;
			ControlPaint.DrawBorder(panel.CreateGraphics(), rectangle, forecolor, ButtonBorderStyle.Solid);
		}
		private void tbAngebotsordner_Leave(object sender, EventArgs e)
		{
			Color forecolor = Monochrome(128);
			Panel panel = this.panelAngebotsordner;
			Rectangle rectangle = panel.DisplayRectangle;
			ControlPaint.DrawBorder(panel.CreateGraphics(), rectangle, forecolor, ButtonBorderStyle.Solid);
		}
		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}
	}
}
