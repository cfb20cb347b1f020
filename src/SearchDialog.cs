/*
 * Searches the offer list for names matching the typed text in one of three modes, and reports the
 * chosen offer and its folder name. Load copies the incoming name and mode into the controls. OK,
 * or Enter in the text box, collects every match as "name [folder]" together with its Dataset. A
 * single hit closes the dialog at once; otherwise the user picks one in SearchResultDialog. The
 * text box border and both buttons are painted here, with colours that follow focus and the hover
 * state kept in buttonMouseOver.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Finds an offer by name in all folders. The caller fills Angebote and Angebotsordner (the
	/// constructor creates both lists) and sets sAngebot, sAngebotsordner, nSearchMode (0 exact
	/// name, 1 name starts with, 2 name contains; case is ignored), bSortList and bToolTips. OK
	/// returns the offer found in sAngebot and its folder in sAngebotsordner; where several offers
	/// match, the user picks one in SearchResultDialog.
	/// </summary>
	public class SearchDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelAngebot;
		private System.Windows.Forms.TextBox tbAngebot;
		private System.Windows.Forms.GroupBox groupBoxSearchMode;
		private System.Windows.Forms.RadioButton rbSearchFullText;
		private System.Windows.Forms.RadioButton rbSearchStartText;
		private System.Windows.Forms.RadioButton rbSearchContains;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Button under the mouse, or null. MouseEnter sets it, MouseLeave clears it, and
		/// button_Paint reads it for the hover colours.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;

		/// <summary>
		/// Dataset entries that are searched; each is matched by Name and mapped to a folder by
		/// FolderID.
		/// </summary>
		public ArrayList Angebote;
		/// <summary>
		/// FolderDS entries, used only by FolderName to turn a FolderID into a name.
		/// </summary>
		public ArrayList Angebotsordner;
		public string sAngebot;
		public string sAngebotsordner;
		/// <summary>
		/// Read at Load to check a radio button; any value other than 1 or 2 means an exact search.
		/// Each OK writes it back from the radio buttons.
		/// </summary>
		public int nSearchMode;
		public bool bSortList;
		public bool bToolTips;

		public SearchDialog()
		{
			InitializeComponent();
			Angebote = new ArrayList();
			Angebotsordner = new ArrayList();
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
			this.panelAngebot = new System.Windows.Forms.Panel();
			this.tbAngebot = new System.Windows.Forms.TextBox();
			this.groupBoxSearchMode = new System.Windows.Forms.GroupBox();
			this.rbSearchFullText = new System.Windows.Forms.RadioButton();
			this.rbSearchStartText = new System.Windows.Forms.RadioButton();
			this.rbSearchContains = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panelAngebot.SuspendLayout();
			this.groupBoxSearchMode.SuspendLayout();
			this.SuspendLayout();
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(37, 30);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Suche Angebots&name/Zeichenfolge:";
			// 
			// tbAngebot
			// 
			this.tbAngebot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbAngebot.Location = new System.Drawing.Point(5, 3);
			this.tbAngebot.Name = "tbAngebot";
			this.tbAngebot.Size = new System.Drawing.Size(310, 13);
			this.tbAngebot.TabIndex = 0;
			this.toolTip1.SetToolTip(this.tbAngebot, "Geben Sie einen Namen(sbestandteil) ein");
			this.tbAngebot.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbAngebot.Leave += new System.EventHandler(this.textbox_Leave);
			this.tbAngebot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAngebot_KeyPress);
			// 
			// panelAngebot
			// 
			this.panelAngebot.BackColor = System.Drawing.Color.White;
			this.panelAngebot.Controls.Add(this.tbAngebot);
			this.panelAngebot.Location = new System.Drawing.Point(37, 48);
			this.panelAngebot.Name = "panelAngebot";
			this.panelAngebot.Size = new System.Drawing.Size(320, 20);
			this.panelAngebot.TabIndex = 1;
			this.panelAngebot.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// groupBoxSearchMode
			// 
			this.groupBoxSearchMode.BackColor = System.Drawing.Color.White;
			this.groupBoxSearchMode.Controls.Add(this.rbSearchContains);
			this.groupBoxSearchMode.Controls.Add(this.rbSearchStartText);
			this.groupBoxSearchMode.Controls.Add(this.rbSearchFullText);
			this.groupBoxSearchMode.Location = new System.Drawing.Point(67, 99);
			this.groupBoxSearchMode.Name = "groupBoxSearchMode";
			this.groupBoxSearchMode.Size = new System.Drawing.Size(260, 80);
			this.groupBoxSearchMode.TabIndex = 2;
			this.groupBoxSearchMode.TabStop = false;
			this.rbSearchFullText.AutoSize = true;
			this.rbSearchFullText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbSearchFullText.Location = new System.Drawing.Point(13, 14);
			this.rbSearchFullText.Name = "rbSearchFullText";
			this.rbSearchFullText.TabIndex = 0;
			this.rbSearchFullText.TabStop = true;
			this.rbSearchFullText.Text = "nach &vollständigem Angebotsnamen suchen";
			this.rbSearchFullText.UseVisualStyleBackColor = true;
			this.rbSearchStartText.AutoSize = true;
			this.rbSearchStartText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbSearchStartText.Location = new System.Drawing.Point(13, 34);
			this.rbSearchStartText.Name = "rbSearchStartText";
			this.rbSearchStartText.TabIndex = 1;
			this.rbSearchStartText.TabStop = true;
			this.rbSearchStartText.Text = "Angebotsname &beginnt mit Zeichenfolge";
			this.rbSearchStartText.UseVisualStyleBackColor = true;
			this.rbSearchContains.AutoSize = true;
			this.rbSearchContains.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rbSearchContains.Location = new System.Drawing.Point(13, 54);
			this.rbSearchContains.Name = "rbSearchContains";
			this.rbSearchContains.TabIndex = 2;
			this.rbSearchContains.TabStop = true;
			this.rbSearchContains.Text = "Angebotsname &enthält Zeichenfolge";
			this.rbSearchContains.UseVisualStyleBackColor = true;
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "AngebotSuchen.html");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Location = new System.Drawing.Point(201, 217);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "Angebot suchen, bei mehreren Funden\r\nTrefferliste anzeigen");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "AngebotSuchen.html");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Location = new System.Drawing.Point(282, 217);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "&Abbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Suche abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// SearchDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(394, 252);
			this.Controls.Add(this.panelAngebot);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBoxSearchMode);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "AngebotSuchen.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SearchDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Suche Angebot";
			this.Load += new System.EventHandler(this.SearchDialog_Load);
			this.Shown += new System.EventHandler(this.SearchDialog_Shown);
			this.panelAngebot.ResumeLayout(false);
			this.panelAngebot.PerformLayout();
			this.groupBoxSearchMode.ResumeLayout(false);
			this.groupBoxSearchMode.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void SearchDialog_Load(object sender, EventArgs e)
		{
			tbAngebot.Text = sAngebot;
			switch (nSearchMode)
			{
				case 1:
					rbSearchStartText.Checked = true;
					break;
				case 2:
					rbSearchContains.Checked = true;
					break;
				default:
					rbSearchFullText.Checked = true;
					break;
			}
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void SearchDialog_Shown(object sender, EventArgs e)
		{
			// Runs once the form is visible, so the text box can take the focus and the incoming
			// name is selected, ready to be overwritten.
			tbAngebot.SelectAll();
			tbAngebot.Focus();
		}

		private void tbAngebot_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Marks the key as handled so the text box does not process the Enter itself, then
				// runs the search directly.
				e.Handled = true;
				buttonOK_Click(sender, e);
			}
		}

		/// <summary>
		/// The folder name of FolderID fid, or "" when no folder has it.
		/// </summary>
		private string FolderName(int fid)
		{
			foreach (FolderDS fds in Angebotsordner)
			{
				// The first match wins. A folder that is not found shows as "name []" in the hit
				// list.
				if (fds.FolderID == fid) return fds.FolderName;
			}
			return "";
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			string sSearch;
			string sHit;
			string sName;
			ArrayList SearchResult;
			ArrayList SearchResultDS;

			if (rbSearchFullText.Checked)
				nSearchMode = 0;
			else if (rbSearchStartText.Checked)
				nSearchMode = 1;
			else
				nSearchMode = 2;

			// Both the search text and each name are lowered, so case is ignored in all three
			// modes.
			sSearch = tbAngebot.Text.ToLower();
			if (String.IsNullOrEmpty(sSearch))
			{
				Console_Beep();
				tbAngebot.Focus();
				return;
			}

			// Every hit is listed as "name [folder]", the same offer name can stand in several
			// folders.
			SearchResult = new ArrayList();
			SearchResultDS = new ArrayList();
			foreach (Dataset ds in Angebote)
			{
				sName = (ds.Name == null) ? "" : ds.Name.ToLower();
				// Example: searching "haus" over "Haus", "Hausboot" and "Ferienhaus" finds "Haus"
				// in mode 0, the first two in mode 1, and all three in mode 2. A null name counts
				// as "" and never matches a non-empty search.
				if ((nSearchMode == 0 && sName == sSearch) ||
					(nSearchMode == 1 && sName.IndexOf(sSearch) == 0) ||
					(nSearchMode == 2 && sName.IndexOf(sSearch) != -1))
				{
					// SearchResult and SearchResultDS are filled in step, so index n of one
					// belongs to index n of the other.
					SearchResult.Add(ds.Name + " [" + FolderName(ds.FolderID) + "]");
					SearchResultDS.Add(ds);
				}
			}

			if (SearchResult.Count == 0)
			{
				if (nSearchMode == 0)
					sHit = "Es wurde kein Angebot\n '" + tbAngebot.Text + "' gefunden!";
				else
					sHit = "Es wurde kein Angebot mit der\n" + ((nSearchMode == 1) ? "Start-Zeichenfolge" : "Zeichenfolge") + " '" + tbAngebot.Text + "' gefunden!";
				MessageBox.Show(sHit, "Suche Angebot", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// The dialog stays open so the text can be changed and searched again.
				tbAngebot.SelectAll();
				tbAngebot.Focus();
				return;
			}

			// A single hit closes the dialog without showing the list.
			if (SearchResult.Count == 1)
			{
				sAngebot = ((Dataset)SearchResultDS[0]).Name;
				sAngebotsordner = FolderName(((Dataset)SearchResultDS[0]).FolderID);
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}

			using (SearchResultDialog dlg = new SearchResultDialog())
			{
				dlg.SearchResult = SearchResult;
				dlg.bSearchFolder = false;
				dlg.bSortList = bSortList;
				dlg.bToolTips = bToolTips;
				dlg.WinLocation = this.Location;

				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// The list may be sorted, so the hit is found by its text, not by nIndex.
					int n = SearchResult.IndexOf(dlg.sItem);
					// Two hits with the same name in the same folder have the same text, so
					// IndexOf returns the first of them.
					if (n != -1)
					{
						sAngebot = ((Dataset)SearchResultDS[n]).Name;
						sAngebotsordner = FolderName(((Dataset)SearchResultDS[n]).FolderID);
						this.DialogResult = DialogResult.OK;
						this.Close();
						return;
					}
				}
			}
			// Cancel in the hit list, or a text not found in it, leaves this dialog open with the
			// text selected.
			tbAngebot.SelectAll();
			tbAngebot.Focus();
		}

		//Zeichnung eigener Rahmen in panel für Textbox
		private void panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Blue while the text box has the focus, grey otherwise. The text box has no border of
			// its own, so this is its visible frame.
			Color col = tbAngebot.Focused ? Color.FromArgb(0, 148, 255) : Monochrome(128);
			ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, col, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void textbox_Enter(object sender, System.EventArgs e)
		{
			// Draws the blue frame at once instead of waiting for the panel to repaint.
			ControlPaint.DrawBorder(panelAngebot.CreateGraphics(), panelAngebot.DisplayRectangle, Color.FromArgb(0, 148, 255), System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void textbox_Leave(object sender, System.EventArgs e)
		{
			ControlPaint.DrawBorder(panelAngebot.CreateGraphics(), panelAngebot.DisplayRectangle, Monochrome(128), System.Windows.Forms.ButtonBorderStyle.Solid);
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
			// Hover fills the button light blue and otherwise white; hover or focus gives a blue
			// border, otherwise grey.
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
			// Clears the whole button to its parent's colour, so the cut corners of the octagon
			// show the background.
			graph.Clear(colBack);

			// Starts 1 pixel inside the client area and is 3 pixels smaller in width and height.
			reButton = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
			SizeF sizeText = graph.MeasureString(button.Text.Replace("&", ""), button.Font);
			// Centres the text, measured without '&', within reButton and shifts it 2 pixels right
			// and down.
			xPos = (reButton.Width - sizeText.Width) / 2 + 2;
			yPos = (reButton.Height - sizeText.Height) / 2 + 2;

			int offSet = 3;

			// These eight points run around reButton and cut each corner by offSet pixels, which
			// gives an octagon.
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
				// The mnemonic letter is drawn alone in an underlined font, and the text after it
				// follows. Example "&OK": "O" is drawn underlined at xPos, then "K" at xPos plus
				// the width of "O" minus 4, which offsets the padding that MeasureString includes.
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

					// With a space before the '&' the next part moves 1 pixel further right; with
					// two spaces it moves 5 pixels.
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
				// A button without text shows its image centred instead, moved 2 pixels right and
				// down at 96 DPI.
				xOffset = (reButton.Width - button.Image.Width) / 2;
				yOffset = (reButton.Height - button.Image.Height) / 2;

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

		/// <summary>
		/// A grey with equal red, green and blue; 128 gives the mid grey of the idle borders.
		/// </summary>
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
