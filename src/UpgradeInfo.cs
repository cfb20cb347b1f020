/*
 * Shows an upgrade notice in a resizable dialog whose public fields the caller fills before
 * ShowDialog and reads back afterwards. Load applies the stored size, position, checkbox state and
 * tooltip setting. ResizeEnd marks a user resize. FormClosing copies location, size and the
 * checkbox answer back into the fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Upgrade notice (Software Update Info): resizable. The caller sets the fields before
	/// showing it and reads position, size, bShowAgain and bUserSized back; OK leads the caller
	/// to the update tab of the setup dialog.
	/// </summary>
	public class UpgradeInfo : Form
	{
		private System.ComponentModel.IContainer components = null;

		public bool bEnableShowAgain;
		public bool bShowAgain;
		public bool bToolTips;
		public Point UpgradeInfoLocation;
		public Size UpgradeInfoSize;
		public int parentHeight;
		public bool bUserSized;

		private Label lbTitel;
		private TextBox tbInfo;
		private CheckBox cbShowAgain;
		private Button buttonOK;
		private Button buttonClose;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;

		public UpgradeInfo()
		{
			// If InitializeComponent throws, the finally disposes the half-built form before the
			// exception leaves the constructor.
			bool initialized = false;
			try
			{
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (initialized == false)
				{
					base.Dispose(true);
				}
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lbTitel = new Label();
			this.tbInfo = new TextBox();
			this.cbShowAgain = new CheckBox();
			this.buttonOK = new Button();
			this.buttonClose = new Button();
			this.toolTip1 = new ToolTip(this.components);
			this.helpProvider1 = new HelpProvider();
			this.SuspendLayout();
			//
			// lbTitel
			//
			this.lbTitel.AutoSize = true;
			this.lbTitel.Font = new Font(this.Font, FontStyle.Bold);
			this.lbTitel.Location = new Point(12, 12);
			this.lbTitel.Name = "lbTitel";
			this.lbTitel.TabIndex = 0;
			this.lbTitel.Text = "EvtaVel Version 1.45 - Build 289 vom 17.02.2025";
			//
			// tbInfo
			//
			this.tbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbInfo.BackColor = SystemColors.Window;
			this.tbInfo.Location = new Point(12, 34);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.ScrollBars = ScrollBars.Vertical;
			this.tbInfo.Size = new Size(376, 170);
			this.tbInfo.TabIndex = 1;
			this.tbInfo.TabStop = false;
			this.tbInfo.Text = "Neue Programmversionen und aktualisierte Gebührentabellen erhalten registrierte" +
				" Anwender über die Update-Suche in den Grundeinstellungen (Programmaktualisierung)." +
				"\r\n\r\n'Update-Einstellungen...' öffnet diese Seite der Grundeinstellungen.";
			this.helpProvider1.SetHelpKeyword(this.tbInfo, "ProgrammInfo.html");
			this.helpProvider1.SetHelpNavigator(this.tbInfo, HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.tbInfo, true);
			//
			// cbShowAgain
			//
			this.cbShowAgain.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cbShowAgain.AutoSize = true;
			this.cbShowAgain.Location = new Point(12, 216);
			this.cbShowAgain.Name = "cbShowAgain";
			this.cbShowAgain.TabIndex = 2;
			this.cbShowAgain.Text = "Diesen Hinweis beim Programmstart &wieder anzeigen";
			this.toolTip1.SetToolTip(this.cbShowAgain, "Zeigt diesen Hinweis beim nächsten Start wieder an");
			//
			// buttonOK
			//
			this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonOK.Cursor = Cursors.Hand;
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.FlatStyle = FlatStyle.Flat;
			this.buttonOK.Location = new Point(172, 244);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(130, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "&Update-Einstellungen...";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.buttonOK, "Öffnet die Programmaktualisierung in den Grundeinstellungen");
			//
			// buttonClose
			//
			this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonClose.Cursor = Cursors.Hand;
			this.buttonClose.DialogResult = DialogResult.Cancel;
			this.buttonClose.FlatStyle = FlatStyle.Flat;
			this.buttonClose.Location = new Point(313, 244);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(75, 23);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "&Schließen";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.buttonClose, "Hinweis schließen");
			//
			// helpProvider1
			//
			this.helpProvider1.HelpNamespace = ".\\EvtaVel.chm";
			//
			// UpgradeInfo
			//
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLight;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(400, 279);
			this.Controls.Add(this.lbTitel);
			this.Controls.Add(this.tbInfo);
			this.Controls.Add(this.cbShowAgain);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.helpProvider1.SetHelpKeyword(this, "ProgrammInfo.html");
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(360, 220);
			this.Name = "UpgradeInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "EvtaVel Software Update Info";
			this.Load += new EventHandler(this.UpgradeInfo_Load);
			this.ResizeEnd += new EventHandler(this.UpgradeInfo_ResizeEnd);
			this.FormClosing += new FormClosingEventHandler(this.UpgradeInfo_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void UpgradeInfo_Load(object sender, EventArgs e)
		{
			// The stored size is used only when the user sized the window; otherwise it keeps
			// its own height, but never more than the main window's.
			if (bUserSized && UpgradeInfoSize.Width > 0 && UpgradeInfoSize.Height > 0)
			{
				Size = UpgradeInfoSize;
			}
			else if (parentHeight > 0 && Height > parentHeight)
			{
				// Example: parentHeight 200 gives Math.Max(220, 200) = 220, so the minimum size
				// still wins.
				Height = Math.Max(MinimumSize.Height, parentHeight);
			}
			// A Y of -1000 skips restoring the position.
			if (UpgradeInfoLocation.Y != -1000)
			{
				Location = UpgradeInfoLocation;
			}
			cbShowAgain.Visible = bEnableShowAgain;
			cbShowAgain.Checked = bShowAgain;
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void UpgradeInfo_ResizeEnd(object sender, EventArgs e)
		{
			// Compares against the size the caller handed in, not the size at the start of the
			// drag.
			if (Size != UpgradeInfoSize)
			{
				bUserSized = true;
			}
		}

		private void UpgradeInfo_FormClosing(object sender, FormClosingEventArgs e)
		{
			UpgradeInfoLocation = Location;
			UpgradeInfoSize = Size;
			// When the checkbox was hidden, the caller's bShowAgain is returned unchanged.
			if (bEnableShowAgain)
			{
				bShowAgain = cbShowAgain.Checked;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
