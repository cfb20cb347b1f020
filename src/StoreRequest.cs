/*
 * Asks whether an edited offer should be saved. When the hint text shows that the calculation
 * failed, it asks instead whether the offer should be recalculated and saved. The caller fills the
 * public fields, chiefly sName, sHints and the flags, before showing the form. Load turns them
 * into label texts, button captions and help keywords, and Shown then places the focus. Only the
 * store button sets DialogResult to OK, and both buttons are drawn by button_Paint, which reads
 * the buttonMouseOver value kept by the mouse enter and leave handlers.
 */
namespace EvtaVel {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class StoreRequest : Form {
        private Label lbName;
        private Label label1;
        private Label label2;
        private Button buttonStoreOK;
        private Button buttonRejectBack;
        private Button buttonMouseOver;
        private IContainer components;
        private HelpProvider helpProvider1;
        private ToolTip toolTip1;
        public string sEinstellpreis;
        public string sVerkaufserlös;
        public string sUmsatzrendite;
        public string sName;
        public string sHints;
        public string sStartMindestpreis;
        public string sHelpKeyword;
        public bool bUpdate;
        public bool bFestpreis;
        public bool bRenditeVorgabe;
        public bool bErlösVorgabe;
        public bool bRetroCalc;
        public bool bInvalidCalc;
        public bool bToolTips;
        private bool bInvalidAuctionPrice;
        private bool bBelowMinPrice;
        private bool bBelowMinProfit;
        private bool bBelowMinReturn;

        public StoreRequest() {
            bool constructed = false;
            try {
                this.InitializeComponent();
                // Default help topic. A caller may overwrite sHelpKeyword before Load, which
                // applies it to the form and its child controls.
                this.sHelpKeyword = "AngeboteSpeichern.html#hint";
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
            resources = new ComponentResourceManager(typeof(StoreRequest));
            this.buttonStoreOK = new Button();
            this.buttonRejectBack = new Button();
            this.label1 = new Label();
            this.lbName = new Label();
            this.helpProvider1 = new HelpProvider();
            this.label2 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            base.SuspendLayout();
            this.buttonStoreOK.Cursor = Cursors.Hand;
            this.buttonStoreOK.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpNavigator(this.buttonStoreOK, HelpNavigator.Topic);
            this.buttonStoreOK.Location = new Point(0x63, 0x74);
            this.buttonStoreOK.Name = "buttonStoreOK";
            this.helpProvider1.SetShowHelp(this.buttonStoreOK, true);
            this.buttonStoreOK.Size = new Size(0x4b, 0x17);
            this.buttonStoreOK.TabIndex = 3;
            this.buttonStoreOK.Text = "&Speichern";
            this.toolTip1.SetToolTip(this.buttonStoreOK, "Ja, Änderung speichern");
            this.buttonStoreOK.UseVisualStyleBackColor = true;
            this.buttonStoreOK.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonStoreOK.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonStoreOK.Click += new EventHandler(this.buttonStoreOK_Click);
            this.buttonStoreOK.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.buttonRejectBack.Cursor = Cursors.Hand;
            this.buttonRejectBack.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpNavigator(this.buttonRejectBack, HelpNavigator.Topic);
            this.buttonRejectBack.Location = new Point(180, 0x74);
            this.buttonRejectBack.Name = "buttonRejectBack";
            this.helpProvider1.SetShowHelp(this.buttonRejectBack, true);
            this.buttonRejectBack.Size = new Size(0x4b, 0x17);
            this.buttonRejectBack.TabIndex = 4;
            this.buttonRejectBack.Text = "&Verwerfen";
            this.toolTip1.SetToolTip(this.buttonRejectBack, "Nein, Änderung verwerfen");
            this.buttonRejectBack.UseVisualStyleBackColor = true;
            this.buttonRejectBack.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonRejectBack.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonRejectBack.Click += new EventHandler(this.buttonRejectBack_Click);
            this.buttonRejectBack.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.helpProvider1.SetHelpNavigator(this.label1, HelpNavigator.Topic);
            this.label1.Location = new Point(0, 0x11);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, true);
            this.label1.Size = new Size(0x160, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Das Angebot";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            this.helpProvider1.SetHelpNavigator(this.lbName, HelpNavigator.Topic);
            this.lbName.Location = new Point(1, 0x21);
            this.lbName.Name = "lbName";
            this.helpProvider1.SetShowHelp(this.lbName, true);
            this.lbName.Size = new Size(0x160, 15);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "---";
            this.lbName.TextAlign = ContentAlignment.TopCenter;
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            this.helpProvider1.SetHelpNavigator(this.label2, HelpNavigator.Topic);
            this.label2.Location = new Point(1, 0x31);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new Size(0x160, 60);
            this.label2.TabIndex = 2;
            this.label2.Text = "wurde bearbeitet, aber noch nicht gespeichert!" + "\r\n" + "\r\n" + "Wollen Sie Ihre Änderung speichern?";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.ControlLight;
            base.ClientSize = new Size(0x162, 0xa2);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lbName);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.buttonRejectBack);
            base.Controls.Add(this.buttonStoreOK);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "StoreRequest";
            this.helpProvider1.SetShowHelp(this, true);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "EvtaVel";
            base.Load += new EventHandler(this.StoreRequest_Load);
            base.Shown += new EventHandler(this.StoreRequest_Shown);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Precondition: sHints must be non-null, because Contains is called on it unconditionally.
        /// With an empty sName the form is asked to close, but the rest of this method still runs.
        /// </summary>
        private void StoreRequest_Load(object sender, EventArgs e) {
            string sHint = null;
            IEnumerator enumerator = null;
            string startMindestpreis;
            string text;
            Control control = null;
            if (this.bFestpreis) {
                text = "Das Angebot";
            }
            else {
                text = "Das Auktionsangebot";
            }
            this.label1.Text = text;
            if (!String.IsNullOrEmpty(this.sName)) {
                // Doubling ampersands stops the label from treating them as mnemonic prefixes, so
                // a name like "A & B" shows literally.
                this.lbName.Text = this.sName.Replace("&", "&&");
            }
            else {
                base.Close();
            }
            // The calculation counts as invalid only when the hint text contains one of these
            // fixed phrases. Because bBelowMinReturn is set to false, only the first two checks
            // decide.
            this.bInvalidAuctionPrice = this.sHints.Contains("nicht kleiner als");
            this.bBelowMinProfit = this.sHints.Contains("Erlösbetrag");
            this.bBelowMinReturn = false;
            this.bInvalidCalc = ((this.bInvalidAuctionPrice || this.bBelowMinProfit) || this.bBelowMinReturn) ? true : false;
            if (this.bInvalidCalc) {
                this.buttonStoreOK.Text = "&OK";
                this.buttonRejectBack.Text = "&Zurück";
                this.toolTip1.SetToolTip(this.buttonRejectBack, "Aktion wird abgebrochen,\nzurück zum bearbeiteten Angebot");
                if (this.sHints.Contains("Startpreis")) {
                    startMindestpreis = "Startpreis";
                }
                else {
                    startMindestpreis = "Mindestpreis";
                }
                this.sStartMindestpreis = startMindestpreis;
                // Names the target of the recalculation. When recalculating backwards or without a
                // proceeds target, the listing price is set to the start or minimum price.
                // Otherwise the smallest sufficient return or proceeds target is used.
                if ((this.bRetroCalc || !this.bErlösVorgabe)) {
                    sHint = "Soll mit " + this.sEinstellpreis + " = " + this.sStartMindestpreis;
                }
                else if (this.bRenditeVorgabe) {
                    sHint = "Soll mit minimal hinreichender " + this.sUmsatzrendite + "-Vorgabe";
                }
                else {
                    sHint = "Soll mit minimal hinreichender " + this.sVerkaufserlös + "-Vorgabe";
                }
                if (this.bInvalidAuctionPrice) {
                    sHint = "erfüllt die " + this.sStartMindestpreis + "-Vorgabe nicht!" + "\n" + "\n" + sHint;
                }
                else {
                    sHint = "konnte nicht kalkuliert werden!" + "\n" + "\n" + sHint;
                }
                // Example: the auction price check failed, the hints mention "Startpreis", there
                // is no proceeds target and sEinstellpreis is "Einstellpreis". The label then
                // reads "erfüllt die Startpreis-Vorgabe nicht!", two line breaks, "Soll mit
                // Einstellpreis = Startpreis neu kalkuliert", and the save question.
                this.label2.Text = sHint + " neu kalkuliert" + "\n" + "und der geänderte Datensatz gespeichert werden?";
            }
            this.helpProvider1.SetHelpKeyword(this, this.sHelpKeyword);
            // Controls enumerates only the form's direct children, which here are all three labels
            // and both buttons, so each of them gets the form's F1 keyword.
            enumerator = this.Controls.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    control = (Control)enumerator.Current;
                    this.helpProvider1.SetHelpKeyword(control, this.sHelpKeyword);
                }
            }
            finally {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null) {
                    disposable.Dispose();
                }
            }
            this.toolTip1.Active = this.bToolTips;
            this.toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// When the calculation is invalid, focus goes to the back button, so pressing Enter
        /// returns to the offer instead of confirming. Otherwise the save button takes focus.
        /// </summary>
        private void StoreRequest_Shown(object sender, EventArgs e) {
            if (this.bInvalidCalc) {
                this.buttonRejectBack.Focus();
            }
            else {
                this.buttonStoreOK.Focus();
            }
        }

        private void buttonStoreOK_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Leaves DialogResult unset, so a modally shown form reports Cancel after closing.
        /// </summary>
        private void buttonRejectBack_Click(object sender, EventArgs e) {
            base.Close();
        }

        /// <summary>
        /// Draws the button as a filled octagon inside its client area. Example: a 75x23 client
        /// area gives an inner rectangle at (1,1) of 72x20, the octagon cuts each corner by 3
        /// pixels, and text 50 wide starts at x = (72 - 50) / 2 + 2 = 13. A hovered button gets a
        /// light blue fill and a blue outline. A focused button gets the blue outline plus a focus
        /// rectangle.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e) {
            Button button = null;
            Graphics graphics = null;
            Point[] pts = null;
            string Text = null;
            Brush black = null;
            Brush white = null;
            Pen lpPen = null;
            Font font = null;
            Font font2 = null;
            string mnemonicStr = null;
            float x;
            float y;
            int num;
            int corner;
            bool mouseover;
            SizeF ef;
            SizeF ef7;
            button = (Button)sender;
            graphics = e.Graphics;
            mouseover = this.buttonMouseOver == button;
            black = new SolidBrush(Color.Black);
            white = new SolidBrush(mouseover ? Color.FromArgb(194, 224, 0xff) : Color.White);
            lpPen = new Pen((mouseover || button.Focused) ? Color.FromArgb(0, 148, 0xff) : this.Monochrome(0x80));
            graphics.Clear(button.Parent.BackColor);
            Rectangle clientRectangle = button.ClientRectangle;
            Rectangle rectangle = new Rectangle(clientRectangle.X + 1, clientRectangle.Y + 1, clientRectangle.Width - 3, clientRectangle.Height - 3);
            // Ampersands are removed before measuring, so the centring counts only the characters
            // that are actually drawn.
            ef = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
            x = (rectangle.Width - ef.Width) / 2f + 2f;
            y = (rectangle.Height - ef.Height) / 2f + 2f;
            corner = 3;
            pts = new Point[8];
            pts[0] = new Point(rectangle.X, rectangle.Y + corner);
            pts[1] = new Point(rectangle.X, rectangle.Y + rectangle.Height - corner);
            pts[2] = new Point(rectangle.X + corner, rectangle.Y + rectangle.Height);
            pts[3] = new Point(rectangle.X + rectangle.Width - corner, rectangle.Y + rectangle.Height);
            pts[4] = new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height - corner);
            pts[5] = new Point(rectangle.X + rectangle.Width, rectangle.Y + corner);
            pts[6] = new Point(rectangle.X + rectangle.Width - corner, rectangle.Y);
            pts[7] = new Point(rectangle.X + corner, rectangle.Y);
            graphics.FillPolygon(white, pts);
            graphics.DrawPolygon(lpPen, pts);
            if (button.Focused) {
                rectangle.X += 2;
                rectangle.Y += 2;
                rectangle.Width -= 3;
                rectangle.Height -= 3;
                ControlPaint.DrawFocusRectangle(e.Graphics, rectangle);
            }
            // Draws the caption in up to three pieces so the mnemonic character can be underlined:
            // the text before the ampersand, then the character after it in the underlined font,
            // then the rest. Each advance subtracts 4 from the measured width to pull the next
            // piece closer.
            num = button.Text.IndexOf('&');
            Text = button.Text;
            // Example: "&Speichern" has the ampersand at index 0, so "S" is drawn underlined and
            // "peichern" follows. At least one character must follow the ampersand, or Substring
            // throws.
            if ((button.UseMnemonic && (num == 0))) {
                font2 = new Font(button.Font, FontStyle.Underline);
                graphics.DrawString(Text.Substring(1, 1), font2, black, x, y);
                ef7 = graphics.MeasureString(Text.Substring(1, 1), button.Font);
                x += ef7.Width - 4f;
                graphics.DrawString(Text.Substring(2), button.Font, black, x, y);
            }
            else if ((button.UseMnemonic && (num > 0))) {
                font = new Font(button.Font, FontStyle.Underline);
                mnemonicStr = Text.Substring(0, num);
                graphics.DrawString(mnemonicStr, button.Font, black, x, y);
                ef7 = graphics.MeasureString(mnemonicStr, button.Font);
                x += ef7.Width - 4f;
                // A prefix that ends in a space gets 3 extra pixels, so the gap stays visible
                // after the width is reduced.
                if (Text[num - 1] == ' ') {
                    x += 3f;
                }
                mnemonicStr = Text.Substring(num + 1, 1);
                graphics.DrawString(mnemonicStr, font, black, x, y);
                ef7 = graphics.MeasureString(mnemonicStr, button.Font);
                x += ef7.Width - 4f;
                graphics.DrawString(Text.Substring(num + 2), button.Font, black, x, y);
            }
            else {
                graphics.DrawString(button.Text, button.Font, black, x, y);
            }
        }

        /// <summary>
        /// Only records which button is hovered. button_Paint reads this value the next time it
        /// draws.
        /// </summary>
        private void button_MouseEnter(object sender, EventArgs e) {
            Button button = null;
            button = (Button)sender;
            this.buttonMouseOver = button;
        }

        private void button_MouseLeave(object sender, EventArgs e) {
            Button button = null;
            button = (Button)sender;
            this.buttonMouseOver = null;
        }

        /// <summary>
        /// Builds a gray with three equal channels. col must lie between 0 and 255, or FromArgb
        /// throws.
        /// </summary>
        private Color Monochrome(int col) {
            return Color.FromArgb(col, col, col);
        }

        /// <summary>
        /// Explicit disposal also frees the components container that owns the tooltip.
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
