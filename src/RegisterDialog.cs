/*
 * Takes a licence key and passes the trimmed key and bPremium to LicenceServer.CheckKey. If the
 * key is accepted, it fills the static sky, dtRegistration and bRegistrationDone and closes with
 * OK. If the key is refused, it shows the returned message in red and stays open for another try.
 * Load applies caption, bPremium and bToolTips, so these have effect only when set before showing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Product registration: the user enters the licence key, which the licence service checks
	/// (here the stand-in LicenceServer in stubs/, which refuses every key). Set bPremium,
	/// bToolTips and caption before showing it; after it closes, bRegistrationDone tells whether
	/// the key was accepted, and then dtRegistration and sky hold the registration.
	/// </summary>
	public class RegisterDialog : Form
	{
		private System.ComponentModel.IContainer components = null;

		public bool bPremium;
		public bool bToolTips;
		public string caption;
		public bool bRegistrationDone;
		public DateTime dtRegistration;
		/// <summary>
		/// The 16 characters of the accepted licence key.
		/// </summary>
		public static char[] sky = new char[16];

		private Label lbCaption;
		private Label lbSchlüssel;
		private TextBox tbSchlüssel;
		private Label lbErgebnis;
		private Button buttonRegistrieren;
		private Button buttonAbbrechen;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;

		public RegisterDialog()
		{
			// If InitializeComponent throws, the half-built form is disposed before the exception
			// leaves the constructor.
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
			this.lbCaption = new Label();
			this.lbSchlüssel = new Label();
			this.tbSchlüssel = new TextBox();
			this.lbErgebnis = new Label();
			this.buttonRegistrieren = new Button();
			this.buttonAbbrechen = new Button();
			this.toolTip1 = new ToolTip(this.components);
			this.helpProvider1 = new HelpProvider();
			this.SuspendLayout();
			//
			// lbCaption
			//
			this.lbCaption.Location = new Point(20, 18);
			this.lbCaption.Name = "lbCaption";
			this.lbCaption.Size = new Size(318, 30);
			this.lbCaption.TabIndex = 0;
			this.lbCaption.Text = "Registrieren Sie EvtaVel mit Ihrem Lizenzschlüssel.";
			//
			// lbSchlüssel
			//
			this.lbSchlüssel.AutoSize = true;
			this.lbSchlüssel.Location = new Point(20, 58);
			this.lbSchlüssel.Name = "lbSchlüssel";
			this.lbSchlüssel.TabIndex = 1;
			this.lbSchlüssel.Text = "&Lizenzschlüssel:";
			//
			// tbSchlüssel
			//
			this.tbSchlüssel.Location = new Point(20, 76);
			this.tbSchlüssel.Name = "tbSchlüssel";
			this.tbSchlüssel.Size = new Size(298, 20);
			this.tbSchlüssel.TabIndex = 2;
			this.toolTip1.SetToolTip(this.tbSchlüssel, "Geben Sie hier den Lizenzschlüssel ein,\nden Sie mit Ihrer Bestellung erhalten haben");
			this.helpProvider1.SetHelpKeyword(this.tbSchlüssel, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this.tbSchlüssel, HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this.tbSchlüssel, true);
			//
			// lbErgebnis
			//
			this.lbErgebnis.ForeColor = Color.Red;
			this.lbErgebnis.Location = new Point(20, 104);
			this.lbErgebnis.Name = "lbErgebnis";
			this.lbErgebnis.Size = new Size(318, 30);
			this.lbErgebnis.TabIndex = 3;
			//
			// buttonRegistrieren
			//
			this.buttonRegistrieren.Cursor = Cursors.Hand;
			this.buttonRegistrieren.FlatStyle = FlatStyle.Flat;
			this.buttonRegistrieren.Location = new Point(118, 144);
			this.buttonRegistrieren.Name = "buttonRegistrieren";
			this.buttonRegistrieren.Size = new Size(100, 23);
			this.buttonRegistrieren.TabIndex = 4;
			this.buttonRegistrieren.Text = "&Registrieren";
			this.buttonRegistrieren.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.buttonRegistrieren, "Lizenzschlüssel prüfen lassen und registrieren");
			this.buttonRegistrieren.Click += new EventHandler(this.buttonRegistrieren_Click);
			//
			// buttonAbbrechen
			//
			this.buttonAbbrechen.Cursor = Cursors.Hand;
			this.buttonAbbrechen.DialogResult = DialogResult.Cancel;
			this.buttonAbbrechen.FlatStyle = FlatStyle.Flat;
			this.buttonAbbrechen.Location = new Point(228, 144);
			this.buttonAbbrechen.Name = "buttonAbbrechen";
			this.buttonAbbrechen.Size = new Size(90, 23);
			this.buttonAbbrechen.TabIndex = 5;
			this.buttonAbbrechen.Text = "&Abbrechen";
			this.buttonAbbrechen.UseVisualStyleBackColor = true;
			this.toolTip1.SetToolTip(this.buttonAbbrechen, "Ohne Registrierung schließen");
			//
			// helpProvider1
			//
			this.helpProvider1.HelpNamespace = ".\\EvtaVel.chm";
			//
			// RegisterDialog
			//
			this.AcceptButton = this.buttonRegistrieren;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.ControlLight;
			this.CancelButton = this.buttonAbbrechen;
			this.ClientSize = new Size(338, 186);
			this.Controls.Add(this.lbCaption);
			this.Controls.Add(this.lbSchlüssel);
			this.Controls.Add(this.tbSchlüssel);
			this.Controls.Add(this.lbErgebnis);
			this.Controls.Add(this.buttonRegistrieren);
			this.Controls.Add(this.buttonAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpKeyword(this, "Registrierung.html");
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			this.helpProvider1.SetShowHelp(this, true);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegisterDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "EvtaVel Produktregistrierung";
			this.Load += new EventHandler(this.RegisterDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void RegisterDialog_Load(object sender, EventArgs e)
		{
			// A caption is put on a line of its own above the standard text; null or empty keeps
			// the designer text.
			if (!string.IsNullOrEmpty(caption))
			{
				lbCaption.Text = caption + "\nRegistrieren Sie EvtaVel mit Ihrem Lizenzschlüssel.";
			}
			if (bPremium)
			{
				Text = "EvtaVel Premium Produktregistrierung";
			}
			// Cleared on every load: only a key accepted during this showing counts.
			bRegistrationDone = false;
			lbErgebnis.Text = "";
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void buttonRegistrieren_Click(object sender, EventArgs e)
		{
			string message;
			// Surrounding spaces are removed before the key is checked and copied.
			string key = tbSchlüssel.Text.Trim();
			// The licence service decides; the stand-in refuses every key.
			if (LicenceServer.CheckKey(key, bPremium, out message))
			{
				// The copy is always 16 characters: "ABC" becomes "ABC" followed by thirteen '0',
				// and characters past the 16th are dropped. sky is static, so this is the one copy
				// shared by all instances.
				for (int i = 0; i < 16; i++)
				{
					sky[i] = (i < key.Length) ? key[i] : '0';
				}
				// Registration is dated today; InfoDialog counts the days since this date.
				dtRegistration = DateTime.Today;
				bRegistrationDone = true;
				DialogResult = DialogResult.OK;
				Close();
				return;
			}
			// A refusal leaves bRegistrationDone false and the dialog open, with the key selected
			// for retyping.
			lbErgebnis.Text = message;
			System.Media.SystemSounds.Hand.Play();
			tbSchlüssel.Focus();
			tbSchlüssel.SelectAll();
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
