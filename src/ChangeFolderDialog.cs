/*
 * Lets the user pick the target folder for moving offers, and optionally add one new folder name.
 * The caller fills the public fields before ShowDialog. Load builds the question text, fills a
 * sorted drop-down list and preselects the current folder. The new-folder button passes the
 * current list to NewFolderDialog and adds the returned name. OK writes the selection back to
 * sAngebotsordner. The buttons are painted by hand, and the buttonMouseOver field tells
 * button_Paint which one to draw in the hover colour.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Chooses the folder to move offers to in the organizer. The caller sets sAngebotsname (the
	/// first marked offer), nAngebote (how many are marked), Angebotsordner (all folder names),
	/// sAngebotsordner (the current folder) and bToolTips. OK returns the chosen folder in
	/// sAngebotsordner; when a new folder was made here, bNewFolder is set and sNewFolder holds its
	/// name (the caller creates it).
	/// </summary>
	public class ChangeFolderDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panelFolder;
		private System.Windows.Forms.ComboBox cbFolder;
		private System.Windows.Forms.Button buttonNewFolder;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Set by button_MouseEnter and cleared by button_MouseLeave. It is compared by reference
		/// in button_Paint and is never added to Controls.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;

		public string sAngebotsname;
		public string[] Angebotsordner;
		public string sAngebotsordner;
		public int nAngebote;
		public bool bToolTips;
		/// <summary>
		/// It stays false unless buttonNewFolder_Click finishes with OK. Read sNewFolder only when
		/// this is true.
		/// </summary>
		public bool bNewFolder;
		public string sNewFolder;

		public ChangeFolderDialog()
		{
			InitializeComponent();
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
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panelFolder = new System.Windows.Forms.Panel();
			this.cbFolder = new System.Windows.Forms.ComboBox();
			this.buttonNewFolder = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panelFolder.SuspendLayout();
			this.SuspendLayout();
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(15, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(356, 30);
			this.label1.TabIndex = 0;
			this.label1.Text = "---";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 67);
			this.label2.Name = "label2";
			this.label2.TabIndex = 1;
			this.label2.Text = "Neuer Angebotsor&dner:";
			// 
			// cbFolder
			// 
			this.cbFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFolder.FormattingEnabled = true;
			this.cbFolder.Location = new System.Drawing.Point(-1, -1);
			this.cbFolder.Name = "cbFolder";
			this.cbFolder.Size = new System.Drawing.Size(322, 21);
			this.cbFolder.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cbFolder, "Wählen Sie einen Ordner");
			// 
			// panelFolder
			// 
			this.panelFolder.BackColor = System.Drawing.Color.White;
			this.panelFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFolder.Controls.Add(this.cbFolder);
			this.panelFolder.Location = new System.Drawing.Point(16, 84);
			this.panelFolder.Name = "panelFolder";
			this.panelFolder.Size = new System.Drawing.Size(322, 21);
			this.panelFolder.TabIndex = 2;
			this.panelFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// buttonNewFolder
			// 
			this.buttonNewFolder.BackColor = System.Drawing.Color.White;
			this.buttonNewFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonNewFolder.Location = new System.Drawing.Point(345, 81);
			this.buttonNewFolder.Name = "buttonNewFolder";
			this.buttonNewFolder.Size = new System.Drawing.Size(26, 26);
			this.buttonNewFolder.TabIndex = 3;
			// No picture in the repository: the button shows "+".
			this.buttonNewFolder.Text = "+";
			this.toolTip1.SetToolTip(this.buttonNewFolder, "Neuen Angebotsordner erstellen");
			this.buttonNewFolder.UseVisualStyleBackColor = false;
			this.buttonNewFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonNewFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
			this.buttonNewFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "Organisieren.html#Folder");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Location = new System.Drawing.Point(215, 148);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "Verschiebt die markierten Angebote\r\nin den gewählten Ordner");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Organisieren.html#Folder");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Location = new System.Drawing.Point(296, 148);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "&Abbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// ChangeFolderDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(387, 183);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panelFolder);
			this.Controls.Add(this.buttonNewFolder);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "Organisieren.html#Folder");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangeFolderDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "EvtaVel - Ordner ändern";
			this.Load += new System.EventHandler(this.ChangeFolderDialog_Load);
			this.Shown += new System.EventHandler(this.ChangeFolderDialog_Shown);
			this.panelFolder.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ChangeFolderDialog_Load(object sender, EventArgs e)
		{
			// The plural text groups the count with "n0". For a single offer the name is shown
			// with each & doubled, so the label does not treat it as a mnemonic. A null name shows
			// as ''.
			if (nAngebote > 1)
				label1.Text = "Die " + nAngebote.ToString("n0") + " markierten Angebote in folgenden Ordner verschieben:";
			else
				label1.Text = "Das Angebot '" + ((sAngebotsname == null) ? "" : sAngebotsname.Replace("&", "&&")) + "' in folgenden Ordner verschieben:";

			// Sorting is switched on before the items are added, so they are inserted in order,
			// and so is a folder added later by buttonNewFolder_Click. Angebotsordner must not be
			// null, because Length is read here.
			cbFolder.Sorted = true;
			for (int i = 0; i < Angebotsordner.Length; i++)
			{
				cbFolder.Items.Add(Angebotsordner[i]);
			}
			// On a DropDownList, setting Text selects the item with that exact text. If there is
			// no match, nothing is selected and OK beeps until the user picks a folder.
			cbFolder.Text = sAngebotsordner;

			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void ChangeFolderDialog_Shown(object sender, EventArgs e)
		{
			// Focus is set in Shown rather than Load, because the form is not visible yet during
			// Load.
			cbFolder.Focus();
		}

		private void buttonNewFolder_Click(object sender, EventArgs e)
		{
			// The sub-dialog sees the folders of the list, including one made here before.
			string[] list = new string[cbFolder.Items.Count];
			for (int i = 0; i < cbFolder.Items.Count; i++)
			{
				list[i] = (string)cbFolder.Items[i];
			}

			using (NewFolderDialog ndlg = new NewFolderDialog())
			{
				// The sub-dialog gets a copy of the names, so its checks see the folder added here
				// earlier.
				ndlg.Angebotsordner = list;
				ndlg.bToolTips = bToolTips;

				// Cancelling the sub-dialog leaves the list, sNewFolder and bNewFolder unchanged.
				if (ndlg.ShowDialog() != DialogResult.OK) { return; }

				// Only one new folder is handed back; a second one replaces the first.
				if (bNewFolder) cbFolder.Items.Remove(sNewFolder);
				sNewFolder = ndlg.sNeuerOrdner;
				cbFolder.Items.Add(sNewFolder);
				// Setting Text selects the item just added, so OK accepts it without a further
				// choice.
				cbFolder.Text = sNewFolder;
				bNewFolder = true;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// -1 means no item is selected. The dialog then stays open and the old folder is kept.
			if (cbFolder.SelectedIndex == -1)
			{
				Console_Beep();
				cbFolder.Focus();
				return;
			}
			// sAngebotsordner is overwritten only here. Cancel closes through the button's
			// DialogResult, and the caller's value is left as it was.
			sAngebotsordner = cbFolder.Text;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		//Zeichnung eigener Rahmen in panel für Combobox
		private void panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The frame around the combo box is blue while the combo box has focus and mid-grey
			// (128) otherwise.
			Color col = cbFolder.Focused ? Color.FromArgb(0, 148, 255) : Monochrome(128);
			ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, col, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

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

			// The whole button is cleared to the parent's colour first, so the cut corners outside
			// the octagon show the form background.
			colBack = button.Parent.BackColor;
			graph.Clear(colBack);

			// For a 75×23 button the rectangle is (1,1,72,20). The octagon below cuts 3 px off
			// each corner of it.
			reButton = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
			SizeF sizeText = graph.MeasureString(button.Text.Replace("&", ""), button.Font);
			// The text is centred using its width measured without the '&', then moved 2 px right
			// and down.
			xPos = (reButton.Width - sizeText.Width) / 2 + 2;
			yPos = (reButton.Height - sizeText.Height) / 2 + 2;

			int offSet = 3;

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
				// For "&OK" the index is 0, so "O" is drawn underlined. x then moves by its
				// measured width minus 4, and "K" is drawn after it. With the '&' later in the
				// text, the prefix is drawn first and the same steps follow.
				charPosition = button.Text.IndexOf('&');
				sButtonText = button.Text;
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

					// A space before the '&' moves the underlined letter 1 px further right. Two
					// spaces move it 4 px more.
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
				// This branch runs only when the button has no text. The image is then centred in
				// reButton.
				xOffset = (reButton.Width - button.Image.Width) / 2;
				yOffset = (reButton.Height - button.Image.Height) / 2;

				// At 96 DPI the image is moved 2 px right and down, as the text is.
				if (graph.DpiX == 96) { xOffset = xOffset + 2; yOffset = yOffset + 2; }

				graph.DrawImage(button.Image, xOffset, yOffset);
			}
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

		private void Console_Beep()
		{
			System.Console.Beep();
		}

	}
}
