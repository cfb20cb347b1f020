using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

//Dialogbox für Eingabe eines neuen Namens

namespace EvtaVel
{
	/// <summary>
	/// Zusammenfassung für NewDialog.
	/// </summary>
	public partial class NewDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Panel panelNewName;
		private System.Windows.Forms.TextBox tbNewName;
		private System.Windows.Forms.Panel panelFolder;
		private System.Windows.Forms.ComboBox cbFolder;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonNewFolder;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// The caller sets bNew, sNewName, sAngebotsordner, Angebotsordner, bSortList and bToolTips
		/// before showing the dialog. OK writes sNewName, sAngebotsordner and Angebotsordner back.
		/// </summary>
		public string sNewName;
		public string sAngebotsordner;
		public string sNewFolder;
		public string[] Angebotsordner;
		public bool bNew;
        public bool bNewFolder;
		public bool bSortList;
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripTextbox;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemUndo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemCut;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemCopy;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemPaste;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripMenuItem toolStripItemSelectAll;
		private System.Windows.Forms.ToolTip toolTip1;
		public bool bToolTips;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private bool bHelpRequest;
		private bool bTextboxHelpFlag;

		[System.Runtime.InteropServices.DllImport("user32.dll", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private static extern int SendMessage(
			IntPtr hWnd, // handle to destination window
			int Msg, // message
			int wParam, // first message parameter
			int lParam // second message parameter
			); 

		public NewDialog()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();

		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode zur Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewDialog));
			this.tbNewName = new System.Windows.Forms.TextBox();
			this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripItemUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cbFolder = new System.Windows.Forms.ComboBox();
			this.buttonNewFolder = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panelFolder = new System.Windows.Forms.Panel();
			this.panelNewName = new System.Windows.Forms.Panel();
			this.contextMenuStripTextbox.SuspendLayout();
			this.panelFolder.SuspendLayout();
			this.panelNewName.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbNewName
			// 
			this.tbNewName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbNewName.ContextMenuStrip = this.contextMenuStripTextbox;
			this.helpProvider1.SetHelpKeyword(this.tbNewName, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.tbNewName, System.Windows.Forms.HelpNavigator.Topic);
			this.tbNewName.Location = new System.Drawing.Point(5, 3);
			this.tbNewName.Multiline = true;
			this.tbNewName.Name = "tbNewName";
			this.helpProvider1.SetShowHelp(this.tbNewName, true);
			this.tbNewName.Size = new System.Drawing.Size(349, 14);
			this.tbNewName.TabIndex = 0;
			this.toolTip1.SetToolTip(this.tbNewName, "Geben Sie einen Angebotsnamen ein");
			this.tbNewName.WordWrap = false;
			this.tbNewName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.tbNewName.Leave += new System.EventHandler(this.tbNewName_Leave);
			this.tbNewName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
			this.tbNewName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNewName_KeyPress);
			this.tbNewName.Enter += new System.EventHandler(this.tbNewName_Enter);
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
			// toolStripItemCopy
			// 
			this.toolStripItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy.Image")));
			this.toolStripItemCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemCopy.Name = "toolStripItemCopy";
			this.toolStripItemCopy.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemCopy.Text = "Kopieren";
			this.toolStripItemCopy.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemCopy.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemCopy.Click += new System.EventHandler(this.toolStripItemCopy_Click);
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
			// toolStripItemDelete
			// 
			this.toolStripItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete.Image")));
			this.toolStripItemDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripItemDelete.Name = "toolStripItemDelete";
			this.toolStripItemDelete.Size = new System.Drawing.Size(153, 22);
			this.toolStripItemDelete.Text = "Löschen";
			this.toolStripItemDelete.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemDelete.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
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
			this.toolStripItemSelectAll.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
			this.toolStripItemSelectAll.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
			this.toolStripItemSelectAll.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(215, 148);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "Öffnet ein neues Angebot \r\nim gewählten Ordner");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(296, 148);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "&Abbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			// 
			// cbFolder
			// 
			this.cbFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFolder.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cbFolder, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.cbFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.cbFolder.Location = new System.Drawing.Point(-1, -1);
			this.cbFolder.Name = "cbFolder";
			this.helpProvider1.SetShowHelp(this.cbFolder, true);
			this.cbFolder.Size = new System.Drawing.Size(322, 21);
			this.cbFolder.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cbFolder, "Wählen Sie einen Ordner");
			this.cbFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// buttonNewFolder
			// 
			this.buttonNewFolder.BackColor = System.Drawing.Color.White;
			this.buttonNewFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.helpProvider1.SetHelpKeyword(this.buttonNewFolder, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.buttonNewFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonNewFolder.Image")) ?? new System.Drawing.Bitmap(16, 16));
			this.buttonNewFolder.Location = new System.Drawing.Point(345, 81);
			this.buttonNewFolder.Name = "buttonNewFolder";
			this.helpProvider1.SetShowHelp(this.buttonNewFolder, true);
			this.buttonNewFolder.Size = new System.Drawing.Size(26, 26);
			this.buttonNewFolder.TabIndex = 3;
			this.toolTip1.SetToolTip(this.buttonNewFolder, "Neuen Angebotsordner erstellen");
			this.buttonNewFolder.UseVisualStyleBackColor = false;
			this.buttonNewFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonNewFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonNewFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
			this.buttonNewFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label1, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(15, 19);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(81, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Angebots&name:";
			this.label1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label2, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
			this.label2.Location = new System.Drawing.Point(15, 67);
			this.label2.Name = "label2";
			this.helpProvider1.SetShowHelp(this.label2, true);
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Angebotsor&dner:";
			this.label2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// panelFolder
			// 
			this.panelFolder.BackColor = System.Drawing.Color.White;
			this.panelFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFolder.Controls.Add(this.cbFolder);
			this.helpProvider1.SetHelpKeyword(this.panelFolder, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.panelFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.panelFolder.Location = new System.Drawing.Point(16, 84);
			this.panelFolder.Name = "panelFolder";
			this.helpProvider1.SetShowHelp(this.panelFolder, true);
			this.panelFolder.Size = new System.Drawing.Size(322, 21);
			this.panelFolder.TabIndex = 3;
			this.panelFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// panelNewName
			// 
			this.panelNewName.BackColor = System.Drawing.Color.White;
			this.panelNewName.Controls.Add(this.tbNewName);
			this.helpProvider1.SetHelpKeyword(this.panelNewName, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this.panelNewName, System.Windows.Forms.HelpNavigator.Topic);
			this.panelNewName.Location = new System.Drawing.Point(16, 36);
			this.panelNewName.Name = "panelNewName";
			this.helpProvider1.SetShowHelp(this.panelNewName, true);
			this.panelNewName.Size = new System.Drawing.Size(355, 20);
			this.panelNewName.TabIndex = 1;
			this.panelNewName.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// NewDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(387, 183);
			this.Controls.Add(this.panelNewName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panelFolder);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonNewFolder);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "AngeboteSpeichern.html#NewCalc");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewDialog";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "EvtaVel - Neues Angebot";
			this.Load += new System.EventHandler(this.NewDialog_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.NewDialog_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.NewDialog_Shown);
			this.contextMenuStripTextbox.ResumeLayout(false);
			this.panelFolder.ResumeLayout(false);
			this.panelNewName.ResumeLayout(false);
			this.panelNewName.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void NewDialog_Load(object sender, System.EventArgs e)
		{
			//Felder füllen
		
			if (bNew)
			{
				tbNewName.Text = "";
			}
			else
			{
				tbNewName.Text = sNewName;
				// Sent only once the prefilled name is in the box, so the message acts on that
				// text.
				SendMessage(tbNewName.Handle, 0x00B6, 0, 0);
			}

			string sTitle = "";
			if (bNew)
			{
				sTitle = "Neues Angebot";
			}
			else
			{
				sTitle = "Speichern unter";
			}

			this.Text = "EvtaVel" + " - " + sTitle;

			string sHelpTopic = "";

			if (bNew)
			{
				sHelpTopic = "#NewCalc";
			}
			else
			{	
				sHelpTopic = "#SaveCalc";
			}

			// The help topic for save-as differs from the one for a new offer.
			helpProvider1.SetHelpKeyword(this, "AngeboteSpeichern.html" + sHelpTopic);

			// Sorted is set before the items are added, so they are inserted in order.
			cbFolder.Sorted = bSortList;

			// Angebotsordner must be set before the dialog loads, because a null array throws
			// here.
			for (int i = 0; i < Angebotsordner.Length; i++)
			{
				cbFolder.Items.Add(Angebotsordner[i]);
			}

			// In a DropDownList this only selects an item whose text matches.
			cbFolder.Text = sAngebotsordner;
            if (!bNew)
            {
                toolTip1.SetToolTip(buttonOK, "Speichert das aktuelle Angebot\r\nunter dem angegebenen Namen");
            }

			toolTip1.Active = bToolTips;
			// Overrides the balloon style set in the designer.
			toolTip1.IsBalloon = false;
		}

		private void NewDialog_Shown(object sender, System.EventArgs e)
		{
			// Done in Shown because the form is visible by then, so focus lands on the name box.
			tbNewName.Focus();
		}
	
		private void NewDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The caption "?" button arms help mode. Clicking a control then raises HelpRequested,
			// which clears it again.
			bHelpRequest = true;
		}
		private void control_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			bHelpRequest = false;
		}

		//Spezifisches Textbox-Kontextmenü
		//--------------------------------

		private void contextMenuStripTextbox_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//Stellt Verfügbarkeit der Menü-Optionen sicher

			if (tbNewName.Focused == true)
			{
				toolStripItemUndo.Enabled = tbNewName.CanUndo;
				toolStripItemCut.Enabled = tbNewName.SelectedText != String.Empty;
				toolStripItemCopy.Enabled = tbNewName.SelectedText != String.Empty;
				toolStripItemPaste.Enabled = Clipboard.ContainsText();
				toolStripItemDelete.Enabled = tbNewName.SelectedText != String.Empty;
				toolStripItemSelectAll.Enabled = (tbNewName.SelectionLength != tbNewName.TextLength);
			}
			else
			{
				// The menu only serves the name box. Opening it anywhere else beeps and is
				// cancelled.
				Console_Beep();
				e.Cancel = true;
			}

			contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Default;

			// Snapshot of the help mode when the menu opens. While it is true, every menu item
			// shows the help popup instead of editing.
			bTextboxHelpFlag = bHelpRequest;
		}
		private void textboxMenuItem_MouseEnter(object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag == true)
			{
				contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Help;
			}
			else
			{
				contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Hand;
			}
		}

		private void textboxMenuItem_MouseLeave(object sender, System.EventArgs e)
		{
			contextMenuStripTextbox.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void toolStripItemUndo_Click(object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag == true)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				// The keystrokes go to the focused control. The menu only opens while tbNewName
				// has focus, so they land in the name box.
				SendKeys.Send("^Z");
			}
		}
		private void toolStripItemCut_Click(object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag == true)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^X");
			}
		}
		private void toolStripItemCopy_Click(object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag == true)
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
			if (bTextboxHelpFlag == true)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				// The clipboard is checked again because it can change between opening the menu
				// and clicking.
				if (Clipboard.ContainsText()) { SendKeys.Send("^V"); }
			}
		}
		private void toolStripItemDelete_Click(object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag == true)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				// Backspace removes the selection. This item is only enabled when text is
				// selected, so it never deletes the character before the caret.
				SendKeys.Send("{BS}"); 
			}
		}
		private void toolStripItemSelectAll_Click(object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag == true)
			{
				ShowTextboxContextHelp(sender);
			}
			else
			{
				SendKeys.Send("^A");
			}
		}
		private void ShowTextboxContextHelp(object sender)
		{
			string sContextHelpText;

			sContextHelpText = "Textbox Kontextmenü:" +
				"\n-----------------------------------" +
				"\n- Rückgängig:" +
				"\n  Macht die letzte Bearbeitung des Textfeldes rückgängig" +
				"\n- Ausschneiden:" +
				"\n  Löscht den markierten Text und schreibt ihn in der Zwischenablage" +
				"\n- Kopieren:" +
				"\n  Kopiert den markierten Text in die Zwischenablage" +
				"\n- Einfügen:" +
				"\n  Ersetzt den markierten Text durch den Inhalt der Zwischenablage" +
				"\n- Löschen:" +
				"\n  Löscht den markierten Text in diesem Eingabefeld" +
				"\n- Alle auswählen:" +
				"\n  Markiert den gesamten Text in diesem Eingabefeld";

			HelpPopup(contextMenuStripTextbox.Left + 200, contextMenuStripTextbox.Top, contextMenuStripTextbox.Font, contextMenuStripTextbox.CreateGraphics(), sContextHelpText);

			// Both flags are reset so the next menu use edits normally.
			bTextboxHelpFlag = false;
			bHelpRequest = false;
		}


		private void control_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A right click focuses the control first, so the focus check in the menu's Opening
			// handler passes.
			if (e.Button == MouseButtons.Right)
			{
				((Control)(sender)).Focus();
			}
		}

		private void buttonNewFolder_Click(object sender, System.EventArgs e)
		{
			// The folder array is rebuilt from the list so the sub-dialog also sees folders added
			// earlier in this dialog. Every item is a string, so the cast holds.
			Angebotsordner = new string[cbFolder.Items.Count];

			for (int i = 0; i < cbFolder.Items.Count; i++)
			{
				Angebotsordner[i] = (string)cbFolder.Items[i];
			}
			
			using (NewFolderDialog ndlg = new NewFolderDialog())
			{

				ndlg.Angebotsordner = Angebotsordner;
                ndlg.bToolTips = bToolTips;

				// On cancel, the list and bNewFolder stay unchanged.
				if (ndlg.ShowDialog() != DialogResult.OK) { return; }

				sNewFolder = ndlg.sNeuerOrdner;
				cbFolder.Items.Add(sNewFolder);
				cbFolder.Text = sNewFolder;
				// Tells the caller a folder was created.
				bNewFolder = true;
			}
		}

		private void tbNewName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				// The box is multiline, so Enter would insert a line break. Instead Enter is
				// swallowed and focus moves to the folder list.
				e.Handled = true;
				cbFolder.Focus();  //Sonderfall
			}
		}

		private void Console_Beep()
		{
			System.Console.Beep();
		}

		//Zeichnung eigener Rahmen in panel für Textbox
		private void panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Color col;

			// Both panels take their border colour from the focus of tbNewName.
			if (tbNewName.Focused == true)
			{
				col = Color.FromArgb(0, 148, 255);
			}
			else
			{
				col = Monochrome(128);
			}
			Rectangle reClip = e.ClipRectangle;
			ControlPaint.DrawBorder(e.Graphics, reClip, col, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		//Zeichnung eigener Buttons
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button button = null;
			float xPos;
			float yPos;
			Graphics graph = null;
			Point[] aptButton = null;
			int charPosition;
			Brush bFore = null;
			string sButtonText;
			int xOffset;
			int yOffset;
			bool bMouseFlag;
			Color colBack;
			string sButText1;
			Font fontUline;
			Font fontUline1;
			Pen pen = null;
			Brush bBack = null;
			Rectangle reButton;
			Rectangle reFocus;


			button = (Button)(sender);
			graph = e.Graphics;

			//Mouse-Over
			if (buttonMouseOver == button) { bMouseFlag = true; } else { bMouseFlag = false; }

			bFore = new SolidBrush(Color.Black);
			if (bMouseFlag == true)
			{
				bBack = new SolidBrush(Color.FromArgb(194, 224, 255));
			}
			else
			{
				bBack = new SolidBrush(Color.White);
			}


			//Button border
			if (bMouseFlag == true || button.Focused == true)
			{
				pen = new Pen(Color.FromArgb(0, 148, 255));
			}
			else
			{
				pen = new Pen(Monochrome(128));
			}

			colBack = button.Parent.BackColor;
			graph.Clear(colBack);

			// Inset so the outline fits inside the client area. A 75x23 button gives a rectangle
			// at (1,1) of size 72x20.
			reButton = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
			// The '&' marker is not drawn, so it is left out of the measurement.
			SizeF sizeText = graph.MeasureString(button.Text.Replace("&", ""), button.Font);
			xPos = (reButton.Width - sizeText.Width) / 2 + 2;
			yPos = (reButton.Height - sizeText.Height) / 2 + 2;

			int offSet = 3;

			// Eight points form a rectangle with its corners cut by 3 px.
			Point ptLeft = new Point(reButton.X, reButton.Y + offSet);
			Point ptBottomLeft = new Point(reButton.X, reButton.Y + reButton.Height - offSet);
			Point ptBottomLeft1 = new Point(reButton.X + offSet, reButton.Y + reButton.Height);
			Point ptBottomRight = new Point(reButton.X + reButton.Width - offSet, reButton.Y + reButton.Height);
			Point ptRightBottom = new Point(reButton.X + reButton.Width, reButton.Y + reButton.Height - offSet);
			Point ptRightTop = new Point(reButton.X + reButton.Width, reButton.Y + offSet);
			Point ptTopRight = new Point(reButton.X + reButton.Width - offSet, reButton.Y);
			Point ptTopLeft = new Point(reButton.X + offSet, reButton.Y);

			aptButton = new Point[8];
			aptButton[0] = ptLeft;
			aptButton[1] = ptBottomLeft;
			aptButton[2] = ptBottomLeft1;
			aptButton[3] = ptBottomRight;
			aptButton[4] = ptRightBottom;
			aptButton[5] = ptRightTop;
			aptButton[6] = ptTopRight;
			aptButton[7] = ptTopLeft;

			graph.FillPolygon(bBack, aptButton);
			graph.DrawPolygon(pen, aptButton);


			//Focus
			if (button.Focused == true)
			{
				reFocus = new Rectangle(reButton.X + 2, reButton.Y + 2, reButton.Width - 3, reButton.Height - 3);
				ControlPaint.DrawFocusRectangle(e.Graphics, reFocus);
			}

			if (button.Text != "")
			{
				charPosition = button.Text.IndexOf('&');
				sButtonText = button.Text;
				// "&OK" draws an underlined "O", then "K". The 4 px subtracted offsets the padding
				// that MeasureString adds.
				if (button.UseMnemonic == true && charPosition == 0)
				{
					fontUline = new Font(button.Font, FontStyle.Underline);
					graph.DrawString(sButtonText.Substring(1, 1), fontUline, bFore, xPos, yPos);
					SizeF stUl1 = graph.MeasureString(button.Text.Substring(1, 1), button.Font);
					xPos = xPos + (stUl1.Width - 4);
					graph.DrawString(button.Text.Substring(2), button.Font, bFore, xPos, yPos);
				}
				else if (button.UseMnemonic == true && charPosition > 0)
				{
					fontUline1 = new Font(button.Font, FontStyle.Underline);
					graph.DrawString(button.Text.Substring(0, charPosition), button.Font, bFore, xPos, yPos);
					sButText1 = sButtonText.Substring(0, charPosition);
					SizeF size22 = graph.MeasureString(sButText1, button.Font);
					xPos = xPos + (size22.Width - 4);

					// Adds extra space when one or two spaces come before the '&'.
					if (sButtonText[charPosition - 1] == ' ') { xPos = xPos + 1;  if (sButtonText[charPosition - 2] == ' ') { xPos = xPos + 4; } }

					graph.DrawString(button.Text.Substring(charPosition + 1, 1), fontUline1, bFore, xPos, yPos);
					SizeF sizeUline = graph.MeasureString(button.Text.Substring(charPosition + 1, 1), button.Font);
					xPos = xPos + (sizeUline.Width - 4);
					graph.DrawString(button.Text.Substring(charPosition + 2), button.Font, bFore, xPos, yPos);
				}
				else
				{
					graph.DrawString(sButtonText, button.Font, bFore, xPos, yPos);
				}
			}
			else
			{
				// A button with no text must have an Image, which is centred here, with 2 px more
				// at 96 DPI.
				xOffset = (reButton.Width - button.Image.Width) / 2;
				yOffset = (reButton.Height - button.Image.Height) / 2;

				if (graph.DpiX == 96) { xOffset = xOffset + 2; yOffset = yOffset + 2; }

				graph.DrawImage(button.Image, xOffset, yOffset);
			}
		}

		private void buttonNewFolder_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void tbNewName_Enter(object sender, System.EventArgs e)
		{
			Rectangle reClip;
			Color col = Color.FromArgb(0, 148, 255);
			reClip = panelNewName.DisplayRectangle;
			// Draws at once on focus change. Later repaints use the same colours through
			// panel_Paint.
			ControlPaint.DrawBorder(panelNewName.CreateGraphics(), reClip, col, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void tbNewName_Leave(object sender, System.EventArgs e)
		{
			Rectangle reClip;
			Color col = Monochrome(128);
			reClip = panelNewName.DisplayRectangle;
			ControlPaint.DrawBorder(panelNewName.CreateGraphics(), reClip, col, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			Button bb = null;
			bb = (Button)sender;
			buttonMouseOver = bb;
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			Button bb = null;
			bb = (Button)sender;
			buttonMouseOver = null;
		}

		private Color Monochrome(int col)
		{
			Color renCol = Color.FromArgb(col,col,col);
			return renCol;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Returns the current list, including new folders. DialogResult is OK because the
			// button's DialogResult is set.
			Angebotsordner = new string[cbFolder.Items.Count];

			for (int i = 0; i < cbFolder.Items.Count; i++)
			{
				Angebotsordner[i] = (string)cbFolder.Items[i];
			}

			sNewName = tbNewName.Text;
			sAngebotsordner = cbFolder.Text;

			this.Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
    }

}
