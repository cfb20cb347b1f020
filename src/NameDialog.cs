/*
 * Asks for one name and checks it before closing, with the name-specific parts supplied by derived
 * classes through the virtual hooks Proposal, Taken, TakenMessage and TakeName. The constructor
 * sets the caption, label, tips and help keyword, Load fills the box from Proposal and applies
 * bToolTips, and Shown puts the focus in the box. OK trims the text, refuses an empty or taken
 * name, then calls TakeName and closes with OK. The box border and both buttons are drawn by the
 * form's own paint handlers, and buttonMouseOver, set by the mouse events, selects the hover look.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Asks for a name in one box. An empty name, or one in the list of names already taken, is
	/// refused with a message; OK hands the name to TakeName. The folder and rename dialogs derive
	/// from it.
	/// </summary>
	public class NameDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns toolTip1, so the Dispose override frees it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panelName;
		private System.Windows.Forms.TextBox tbName;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// The button under the mouse, or null; it is set in button_MouseEnter, cleared in
		/// button_MouseLeave and compared in button_Paint.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;

		/// <summary>
		/// Read only in NameDialog_Load, so it must be set before the dialog is shown.
		/// </summary>
		public bool bToolTips;
		private readonly string sEmptyMessage;
		private readonly string sOkTip;

		/// <summary>
		/// Protected, so only derived classes can build the dialog, each passing its own fixed
		/// texts.
		/// </summary>
		protected NameDialog(string caption, string label, string helpKeyword, string boxTip, string okTip, string emptyMessage)
		{
			InitializeComponent();
			// buttonOK_Click removes this same prefix to get the message box title, so the two
			// strings must stay identical.
			this.Text = "EvtaVel - " + caption;
			this.label1.Text = label;
			this.sEmptyMessage = emptyMessage;
			this.sOkTip = okTip;
			this.toolTip1.SetToolTip(this.tbName, boxTip);
			// Every control gets the same keyword, so F1 opens one topic wherever the focus is.
			foreach (Control c in new Control[] { this, this.tbName, this.buttonOK, this.buttonCancel, this.label1, this.panelName })
				this.helpProvider1.SetHelpKeyword(c, helpKeyword);
		}

		/// <summary>The name shown when the dialog opens.</summary>
		protected virtual string Proposal()
		{
			return "";
		}

		/// <summary>The names that are already taken; null where there is no list.</summary>
		protected virtual string[] Taken()
		{
			// Null turns the duplicate check off completely.
			return null;
		}

		/// <summary>The message for a name that is already taken.</summary>
		protected virtual string TakenMessage(string name)
		{
			// An override of Taken without this override shows an empty message box.
			return "";
		}

		/// <summary>Keeps the accepted name in the dialog's own field.</summary>
		protected virtual void TakeName(string name)
		{
		}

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

		/// <summary>
		/// tbName has no border of its own and sits inside the white panelName, whose border
		/// panel_Paint draws. Enter triggers buttonOK through AcceptButton. buttonOK has no
		/// DialogResult, so a refused name keeps the form open, while buttonCancel closes it with
		/// Cancel and no handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tbName = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panelName = new System.Windows.Forms.Panel();
			this.panelName.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbName
			// 
			this.tbName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.helpProvider1.SetHelpNavigator(this.tbName, System.Windows.Forms.HelpNavigator.Topic);
			this.tbName.Location = new System.Drawing.Point(5, 3);
			this.tbName.Name = "tbName";
			this.helpProvider1.SetShowHelp(this.tbName, true);
			this.tbName.Size = new System.Drawing.Size(345, 14);
			this.tbName.TabIndex = 0;
			this.tbName.Enter += new System.EventHandler(this.textbox_Enter);
			this.tbName.Leave += new System.EventHandler(this.textbox_Leave);
			// 
			// buttonOK
			// 
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(215, 100);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "&OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(296, 100);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "&Abbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(15, 19);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.TabIndex = 0;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// panelName
			// 
			this.panelName.BackColor = System.Drawing.Color.White;
			this.panelName.Controls.Add(this.tbName);
			this.helpProvider1.SetHelpNavigator(this.panelName, System.Windows.Forms.HelpNavigator.Topic);
			this.panelName.Location = new System.Drawing.Point(16, 36);
			this.panelName.Name = "panelName";
			this.helpProvider1.SetShowHelp(this.panelName, true);
			this.panelName.Size = new System.Drawing.Size(355, 20);
			this.panelName.TabIndex = 1;
			this.panelName.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			// 
			// NameDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(387, 138);
			this.Controls.Add(this.panelName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NameDialog";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.NameDialog_Load);
			this.Shown += new System.EventHandler(this.NameDialog_Shown);
			this.panelName.ResumeLayout(false);
			this.panelName.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void NameDialog_Load(object sender, System.EventArgs e)
		{
			// A null proposal gives an empty box.
			tbName.Text = Proposal() ?? "";
			toolTip1.SetToolTip(buttonOK, sOkTip);
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		/// <summary>
		/// SelectAll makes typing replace the proposal.
		/// </summary>
		private void NameDialog_Shown(object sender, System.EventArgs e)
		{
			// The form is visible by now, so focus lands in the name box.
			tbName.SelectAll();
			tbName.Focus();
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The trimmed text is both checked and kept, so "  Neu  " becomes "Neu" and a name
			// made only of spaces counts as empty.
			string sName = tbName.Text.Trim();

			if (sName == "")
			{
				// The title is the caption alone, for example "EvtaVel - Neuer Angebotsordner"
				// gives "Neuer Angebotsordner".
				MessageBox.Show(sEmptyMessage, this.Text.Replace("EvtaVel - ", ""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				tbName.Focus();
				return;
			}
			// Array.IndexOf compares strings exactly and with case, so "neu" passes when "Neu" is
			// taken.
			if (Taken() != null && Array.IndexOf(Taken(), sName) >= 0)
			{
				MessageBox.Show(TakenMessage(sName), this.Text.Replace("EvtaVel - ", ""), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				tbName.SelectAll();
				tbName.Focus();
				return;
			}
			// The name is stored before DialogResult is set, so a caller that sees OK finds the
			// name already in place.
			TakeName(sName);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		//Zeichnung eigener Rahmen in panel für Textbox
		private void panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// The border is blue (0,148,255) while the box has focus and mid grey otherwise,
			// matching textbox_Enter and textbox_Leave.
			Color col;

			if (tbName.Focused == true)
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

		/// <summary>
		/// Drawn at once through CreateGraphics so the colour changes without waiting for a
		/// repaint, and panel_Paint draws the same colour on the next one.
		/// </summary>
		private void textbox_Enter(object sender, System.EventArgs e)
		{
			Color col = Color.FromArgb(0, 148, 255);
			ControlPaint.DrawBorder(panelName.CreateGraphics(), panelName.DisplayRectangle, col, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void textbox_Leave(object sender, System.EventArgs e)
		{
			Color col = Monochrome(128);
			ControlPaint.DrawBorder(panelName.CreateGraphics(), panelName.DisplayRectangle, col, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Paints the whole button itself: it clears to the parent's colour, fills and outlines an
		/// octagon, adds a focus rectangle and draws the text with the mnemonic letter underlined,
		/// or draws the image when the text is empty.
		/// </summary>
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

			// The shape is inset by one pixel, so a 75 x 23 button gives (1, 1, 72, 20).
			reButton = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
			SizeF sizeText = graph.MeasureString(button.Text.Replace("&", ""), button.Font);
			// The text is measured without '&'. A width of 20 gives xPos = (72 - 20) / 2 + 2 = 28.
			xPos = (reButton.Width - sizeText.Width) / 2 + 2;
			yPos = (reButton.Height - sizeText.Height) / 2 + 2;

			int offSet = 3;

			// Each corner is cut by offSet. For (1, 1, 72, 20) the points run (1,4), (1,18),
			// (4,21), (70,21), (73,18), (73,4), (70,1), (4,1).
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
				// With "&OK" the position is 0, so "O" is drawn underlined and "K" follows at the
				// width of "O" minus 4. Without '&', the text is drawn in one piece.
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

					// One space before '&' moves the underlined letter 1 pixel right, and a second
					// space adds 4 more.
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
				// The image is centred in reButton, with the same 2-pixel shift as the text at 96
				// dpi.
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
		/// Equal red, green and blue give a grey, so 128 is mid grey.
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
