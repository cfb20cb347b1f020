/*
 * Asks for an offer name before saving. The caller sets sAngebotsname and bToolTips, shows the
 * form, and reads sAngebotsname back afterwards. Load copies the name into the text box, and OK
 * copies the edited text back before closing. Cancel or Escape closes without touching the field.
 */
namespace EvtaVel {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class StoreDialog : Form {
        private ToolTip toolTip1;
        private IContainer components;
        private GroupBox groupBoxAngebotsname;
        private TextBox tbAngebotsname;
        private Button buttonOk;
        private Button buttonCancel;
        public string sAngebotsname;
        public bool bToolTips;

        /// <summary>
        /// If InitializeComponent throws, constructed stays false and the finally block disposes
        /// the half-built form before the exception propagates.
        /// </summary>
        public StoreDialog() {
            bool constructed = false;
            try {
                this.InitializeComponent();
                this.sAngebotsname = "";
                constructed = true;
            }
            finally {
                if (!constructed) {
                    base.Dispose(true);
                }
            }
        }
        
        private void DisposeComponents() {
            if (this.components != null) {
                IDisposable d = this.components;
                if (d != null) {
                    d.Dispose();
                }
            }
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = null;
            this.components = new System.ComponentModel.Container();
            resources = new ComponentResourceManager(typeof(StoreDialog));
            this.tbAngebotsname = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.groupBoxAngebotsname = new GroupBox();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBoxAngebotsname.SuspendLayout();
            this.SuspendLayout();
            this.tbAngebotsname.BorderStyle = BorderStyle.FixedSingle;
            this.tbAngebotsname.Location = new Point(8, 0x1c);
            this.tbAngebotsname.Name = "tbAngebotsname";
            this.tbAngebotsname.Size = new Size(0x11e, 20);
            this.tbAngebotsname.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbAngebotsname, "Übernehmen Sie das geöffnete Angebot\r\noder geben Sie einen neuen Namen ein.");
            this.buttonOk.FlatStyle = FlatStyle.System;
            this.buttonOk.Location = new Point(0xa8, 0x7f);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(0x4b, 0x17);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.toolTip1.SetToolTip(this.buttonOk, "Speicherung ausführen");
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatStyle = FlatStyle.System;
            this.buttonCancel.Location = new Point(0xfd, 0x7f);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Abbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.groupBoxAngebotsname.Controls.Add(this.tbAngebotsname);
            this.groupBoxAngebotsname.Location = new Point(0x1a, 0x18);
            this.groupBoxAngebotsname.Name = "groupBoxAngebotsname";
            this.groupBoxAngebotsname.Size = new Size(0x12e, 0x48);
            this.groupBoxAngebotsname.TabIndex = 0;
            this.groupBoxAngebotsname.TabStop = false;
            this.groupBoxAngebotsname.Text = "Angebotsname";
            this.toolTip1.IsBalloon = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(0x162, 0xa2);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOk);
            base.Controls.Add(this.groupBoxAngebotsname);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "StoreDialog";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Speichern unter";
            base.Load += new EventHandler(this.StoreDialog_Load);
            this.groupBoxAngebotsname.ResumeLayout(false);
            this.groupBoxAngebotsname.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after the caller has set the public fields, so their values reach the controls here
        /// rather than in the constructor.
        /// </summary>
        private void StoreDialog_Load(object sender, EventArgs e) {
            this.tbAngebotsname.Text = this.sAngebotsname;
            this.toolTip1.Active = this.bToolTips;
            this.toolTip1.IsBalloon = false;
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            this.sAngebotsname = this.tbAngebotsname.Text;
            base.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            base.Close();
        }

        /// <summary>
        /// Explicit disposal also releases the components container that owns the tooltip, then the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool explicitDisposing) {
            if (explicitDisposing) {
                try {
                    this.DisposeComponents();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
