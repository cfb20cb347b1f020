/*
 * A modal "Programminfo" dialog that shows the product title, version and build, release date,
 * licence state and legal text, and offers a close button plus a second button whose label depends
 * on registration. The caller sets the public fields after construction and before showing the
 * dialog, because the Load handler reads them to build the title, the licence line and the links
 * button. Both buttons are drawn by the dialog itself as light octagons with manual mnemonic
 * underlining. Hover state lives in one shared field that the mouse enter and leave handlers
 * update and the paint handler reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace EvtaVel
{
    /// <summary>
    ///   Infodialog.
    /// </summary>
    public partial class InfoDialog : Form
    {
        // Fields
        private Button buttonClose;
        private Button buttonLinks;
        /// <summary>
        /// Button under the mouse pointer, or null; button_MouseEnter sets it, button_MouseLeave
        /// clears it, and button_Paint compares each button against it to choose the light blue
        /// fill and blue border.
        /// </summary>
        private Button buttonMouseOver;
        /// <summary>
        /// Caller-supplied inputs for the Load handler: bPremium extends the title, bRegistrated
        /// and dtRegistration choose the licence text and links button, dtInstallation dates the
        /// trial line, bOpenInfo hides the links button, and bToolTips switches tooltips on or off.
        /// </summary>
        public bool bPremium;
        public bool bRegistrated;
        public bool bRegistrationDone;
        public bool bToolTips;
        public bool bUpgradeInfoUserSized;
        private IContainer components;
        public DateTime dtInstallation;
        public DateTime dtRegistration;
        private GroupBox groupBox1;
        private HelpProvider helpProvider1;
        private Label lbCopyright;
        private Label lbLizenz;
        private Label lbProgramm;
        private Label lbTitel;
        private Label lbVersion;
        private Label lbVersion1;
        private Label lbVersionsdatum;
        private Label lbVersionsdatum1;
        private Label lbWarenzeichen;
        private PictureBox AppIcon;
        public bool bOpenInfo;
        private ToolTip toolTip1;
        public Size UpgradeInfoSize;
        public Point UpgradeInfoLocation;
        public int parentHeight;
        public static sbyte[] sky = new sbyte[16];

        // Methods
        public InfoDialog()
        {
            // If designer setup throws, the partly built form is disposed before the exception is
            // rethrown, so its created components do not stay alive.
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Disposes the designer container that owns toolTip1; it is reached only through
        /// Dispose(true).
        /// </summary>
        private void ReleaseComponents()
        {
            if (this.components != null)
            {
                IDisposable components = this.components;
                if (components != null)
                {
                    components.Dispose();
                }
            }
        }

        private void InfoDialog_Load(object sender, EventArgs e)
        {
            string name = "EvtaVel";
            if (this.bPremium)
            {
                name = name + " Premium";
            }
            this.lbTitel.Text = name;
            this.ShowVersion();
            this.ShowLizenz();
            // Ticks are 100 ns, so dividing by 10,000,000 gives seconds and by 0x15180 (86,400)
            // gives whole days since registration; integer division truncates, so 1.9 days counts
            // as 1.
            long ticks = DateTime.Today.Ticks - this.dtRegistration.Ticks;
            ticks /= 10000000L;
            ticks /= 0x15180L;
            // Inside the 730-day window a registered user sees update information, or no button at
            // all when bOpenInfo is set; unregistered or expired users are offered registration.
            if (this.bRegistrated && (ticks <= 730L))
            {
                if (this.bOpenInfo)
                {
                    this.buttonLinks.Visible = false;
                }
                else
                {
                    this.buttonLinks.Text = "Software &Update Info...";
                    this.toolTip1.SetToolTip(this.buttonLinks, "Was ist neu in dieser Software Version?");
                }
            }
            else
            {
                this.buttonLinks.Text = "&Produktregistrierung";
                this.toolTip1.SetToolTip(this.buttonLinks, "Registrieren Sie Ihren EvtaVel, um" + "\nZugang zu Programm-Updates zu erhalten.");
            }
            // Reset on every load, so a result from an earlier showing of this instance does not
            // carry over.
            this.bRegistrationDone = false;
            this.toolTip1.Active = this.bToolTips;
            // Overrides the balloon style set in InitializeComponent, so the tooltips appear as
            // plain rectangles.
            this.toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// Designer-style setup: every control points at the Programminfo help topic except
        /// buttonLinks, which points at the registration topic. buttonClose is the CancelButton
        /// with DialogResult.Abort, so Escape closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(InfoDialog));
            this.buttonClose = new Button();
            this.lbTitel = new Label();
            this.lbVersion = new Label();
            this.lbCopyright = new Label();
            this.lbWarenzeichen = new Label();
            this.groupBox1 = new GroupBox();
            this.lbVersionsdatum1 = new Label();
            this.lbVersion1 = new Label();
            this.lbLizenz = new Label();
            this.lbVersionsdatum = new Label();
            this.AppIcon = new PictureBox();
            this.lbProgramm = new Label();
            this.buttonLinks = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.helpProvider1 = new HelpProvider();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.AppIcon)).BeginInit();
            base.SuspendLayout();
            this.buttonClose.Cursor = Cursors.Hand;
            this.buttonClose.DialogResult = DialogResult.Abort;
            this.buttonClose.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonClose, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.buttonClose, HelpNavigator.Topic);
            this.buttonClose.Location = new Point(0x115, 0xfd);
            this.buttonClose.Name = "buttonClose";
            this.helpProvider1.SetShowHelp(this.buttonClose, true);
            this.buttonClose.Size = new Size(0x4b, 0x17);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "&Schließen";
            this.toolTip1.SetToolTip(this.buttonClose, "Programminfo schließen");
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonClose.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonClose.Click += new EventHandler(this.Okay_Click);
            this.buttonClose.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.lbTitel.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbTitel.ForeColor = SystemColors.ControlDarkDark;
            this.helpProvider1.SetHelpKeyword(this.lbTitel, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbTitel, HelpNavigator.Topic);
            this.lbTitel.Location = new Point(0x5b, 15);
            this.lbTitel.Name = "lbTitel";
            this.helpProvider1.SetShowHelp(this.lbTitel, true);
            this.lbTitel.Size = new Size(0xf5, 0x18);
            this.lbTitel.TabIndex = 0;
            this.lbTitel.Text = "EvtaVel";
            this.lbTitel.TextAlign = ContentAlignment.MiddleCenter;
            this.lbVersion.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbVersion, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbVersion, HelpNavigator.Topic);
            this.lbVersion.Location = new Point(0x68, 0x48);
            this.lbVersion.Name = "lbVersion";
            this.helpProvider1.SetShowHelp(this.lbVersion, true);
            this.lbVersion.Size = new Size(0x2d, 13);
            this.lbVersion.TabIndex = 2;
            this.lbVersion.Text = "Version:";
            this.helpProvider1.SetHelpKeyword(this.lbCopyright, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbCopyright, HelpNavigator.Topic);
            this.lbCopyright.Location = new Point(2, 0x90);
            this.lbCopyright.Name = "lbCopyright";
            this.helpProvider1.SetShowHelp(this.lbCopyright, true);
            this.lbCopyright.Size = new Size(0x152, 15);
            this.lbCopyright.TabIndex = 4;
            this.lbCopyright.Text = "Copyright 2010 - 2025  by  Ing.-Büro Beispiel";
            this.lbCopyright.TextAlign = ContentAlignment.MiddleCenter;
            this.helpProvider1.SetHelpKeyword(this.lbWarenzeichen, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbWarenzeichen, HelpNavigator.Topic);
            this.lbWarenzeichen.Location = new Point(2, 0xaf);
            this.lbWarenzeichen.Name = "lbWarenzeichen";
            this.helpProvider1.SetShowHelp(this.lbWarenzeichen, true);
            this.lbWarenzeichen.Size = new Size(0x152, 0x2a);
            this.lbWarenzeichen.TabIndex = 5;
            this.lbWarenzeichen.Text = "Alle Firmennamen, Warenzeichen und Trademarks sind\r\nim Besitz ihrer rechtm\x00e4\x00dfigen Eigent\x00fcmer und dienen nur\r\nder Beschreibung und als Anwendungshinweis.";
            this.lbWarenzeichen.TextAlign = ContentAlignment.MiddleCenter;
            this.groupBox1.Controls.Add(this.lbVersionsdatum1);
            this.groupBox1.Controls.Add(this.lbVersion1);
            this.groupBox1.Controls.Add(this.lbLizenz);
            this.groupBox1.Controls.Add(this.lbVersionsdatum);
            this.groupBox1.Controls.Add(this.AppIcon);
            this.groupBox1.Controls.Add(this.lbWarenzeichen);
            this.groupBox1.Controls.Add(this.lbProgramm);
            this.groupBox1.Controls.Add(this.lbCopyright);
            this.groupBox1.Controls.Add(this.lbTitel);
            this.groupBox1.Controls.Add(this.lbVersion);
            this.helpProvider1.SetHelpKeyword(this.groupBox1, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.groupBox1, HelpNavigator.Topic);
            this.groupBox1.Location = new Point(10, 4);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new Size(0x156, 0xe7);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.lbVersionsdatum1.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbVersionsdatum1, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbVersionsdatum1, HelpNavigator.Topic);
            this.lbVersionsdatum1.Location = new Point(150, 0x58);
            this.lbVersionsdatum1.Name = "lbVersionsdatum1";
            this.helpProvider1.SetShowHelp(this.lbVersionsdatum1, true);
            this.lbVersionsdatum1.Size = new Size(0x2c, 13);
            this.lbVersionsdatum1.TabIndex = 9;
            this.lbVersionsdatum1.Text = "Datum: ";
            this.lbVersion1.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbVersion1, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbVersion1, HelpNavigator.Topic);
            this.lbVersion1.Location = new Point(150, 0x48);
            this.lbVersion1.Name = "lbVersion1";
            this.helpProvider1.SetShowHelp(this.lbVersion1, true);
            this.lbVersion1.Size = new Size(0x2d, 13);
            this.lbVersion1.TabIndex = 8;
            this.lbVersion1.Text = "Version:";
            this.helpProvider1.SetHelpKeyword(this.lbLizenz, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbLizenz, HelpNavigator.Topic);
            this.lbLizenz.Location = new Point(2, 0x72);
            this.lbLizenz.Name = "lbLizenz";
            this.helpProvider1.SetShowHelp(this.lbLizenz, true);
            this.lbLizenz.Size = new Size(0x152, 15);
            this.lbLizenz.TabIndex = 7;
            this.lbLizenz.Text = "Lizenz";
            this.lbLizenz.TextAlign = ContentAlignment.MiddleCenter;
            this.lbVersionsdatum.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbVersionsdatum, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbVersionsdatum, HelpNavigator.Topic);
            this.lbVersionsdatum.Location = new Point(0x68, 0x58);
            this.lbVersionsdatum.Name = "lbVersionsdatum";
            this.helpProvider1.SetShowHelp(this.lbVersionsdatum, true);
            this.lbVersionsdatum.Size = new Size(0x2c, 13);
            this.lbVersionsdatum.TabIndex = 3;
            this.lbVersionsdatum.Text = "Datum: ";
            this.helpProvider1.SetHelpKeyword(this.AppIcon, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.AppIcon, HelpNavigator.Topic);
            this.AppIcon.Image = (Image)manager.GetObject("AppIcon.Image");
            this.AppIcon.Location = new Point(0x13, 0x13);
            this.AppIcon.Name = "AppIcon";
            this.helpProvider1.SetShowHelp(this.AppIcon, true);
            this.AppIcon.Size = new Size(0x34, 0x34);
            this.AppIcon.TabIndex = 6;
            this.AppIcon.TabStop = false;
            this.lbProgramm.AutoSize = true;
            this.lbProgramm.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.helpProvider1.SetHelpKeyword(this.lbProgramm, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this.lbProgramm, HelpNavigator.Topic);
            this.lbProgramm.Location = new Point(0x67, 0x2c);
            this.lbProgramm.Name = "lbProgramm";
            this.helpProvider1.SetShowHelp(this.lbProgramm, true);
            this.lbProgramm.Size = new Size(0xde, 0x10);
            this.lbProgramm.TabIndex = 1;
            this.lbProgramm.Text = "Verkaufsrechner für eBay && Amazon";
            this.buttonLinks.Cursor = Cursors.Hand;
            this.buttonLinks.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonLinks, "Registrierung.html");
            this.helpProvider1.SetHelpNavigator(this.buttonLinks, HelpNavigator.Topic);
            this.buttonLinks.Location = new Point(10, 0xfd);
            this.buttonLinks.Name = "buttonLinks";
            this.helpProvider1.SetShowHelp(this.buttonLinks, true);
            this.buttonLinks.Size = new Size(0x8a, 0x17);
            this.buttonLinks.TabIndex = 2;
            this.buttonLinks.Text = "&Produktregistrierung...";
            this.toolTip1.SetToolTip(this.buttonLinks, "Registriervorgang starten");
            this.buttonLinks.UseVisualStyleBackColor = true;
            this.buttonLinks.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonLinks.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonLinks.Click += new EventHandler(this.buttonLinks_Click);
            this.buttonLinks.MouseDown += new MouseEventHandler(this.buttonLinks_MouseDown);
            this.buttonLinks.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.toolTip1.IsBalloon = true;
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.ControlLight;
            base.CancelButton = this.buttonClose;
            base.ClientSize = new Size(0x16a, 0x120);
            base.Controls.Add(this.buttonLinks);
            base.Controls.Add(this.buttonClose);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "Programminfo.html");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "InfoDialog";
            this.helpProvider1.SetShowHelp(this, true);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Programminfo";
            base.Load += new EventHandler(this.InfoDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.AppIcon)).EndInit();
            base.ResumeLayout(false);
        }

        private void buttonLinks_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void ShowVersion()
        {
            // Trace: dots sit at indexes 1, 4 and 8, so Substring(0, 4) is "1.45" and Substring(5,
            // 3) is "289", giving "1.45 - Build 289"; the fourth component is dropped.
            string str = "1.45.289.0";
            int index = str.IndexOf('.');
            index = str.IndexOf('.', (int)(index + 1));
            int num2 = str.IndexOf('.', (int)(index + 1));
            this.lbVersion1.Text = str.Substring(0, index) + " - Build " + str.Substring(index + 1, (num2 - 1) - index);
            this.lbVersionsdatum1.Text = "17.02.2025";
        }

        private void ShowLizenz()
        {
            string text = null;
            if (this.bRegistrated)
            {
                text = "Registrierdatum:  ";
                text = text + this.dtRegistration.ToString("dd.MM.yyyy", DateTimeFormatInfo.InvariantInfo);
                // Remaining licence days equal 730 minus the elapsed whole days; for example,
                // registration 700 days ago leaves 30, which shows "Lizenz endet in 30 Tagen!",
                // while 740 days ago gives -10 and shows the expired notice.
                long ticks = DateTime.Today.Ticks - this.dtRegistration.Ticks;
                ticks /= 10000000L;
                ticks /= 0x15180L;
                ticks = 730L - ticks;
                // Only negative, zero, one, or fewer than 31 remaining days add a suffix; with 31
                // or more days the line shows only the registration date.
                if (ticks < 0L)
                {
                    text = text + "  -  Lizenz ist abgelaufen!";
                }
                else if (ticks == 0L)
                {
                    text = text + "  -  Lizenz endet heute!";
                }
                else if (ticks == 1L)
                {
                    text = text + "  -  Lizenz endet morgen!";
                }
                else if (ticks < 0x1fL)
                {
                    long num = ticks;
                    text = text + "  -  Lizenz endet in " + num.ToString() + " Tagen!";
                }
            }
            else
            {
                // Unregistered installs show the installation date instead of a countdown.
                text = "Testlizenz - ";
                text = text + this.dtInstallation.ToString("dd.MM.yyyy", DateTimeFormatInfo.InvariantInfo);
            }
            this.lbLizenz.Text = text;
        }

        private void button_Paint(object sender, PaintEventArgs e)
        {
            Button button = (Button)sender;
            Graphics gfx = e.Graphics;
            // The highlight applies only to the button named in buttonMouseOver; a focused button
            // that is not hovered still gets the blue border, but not the blue fill.
            bool flag = this.buttonMouseOver == button;
            Brush black = new SolidBrush(Color.Black);
            Brush brush2 = new SolidBrush(flag ? Color.FromArgb(194, 224, 255) : Color.White);
            Color penColor;
            if (!flag && !button.Focused)
            {
                penColor = this.Monochrome(128);
            }
            else
            {
                penColor = Color.FromArgb(0, 148, 255);
            }
            Pen pen = new Pen(penColor);
            // Clearing with the parent's back colour makes the cut corners outside the octagon
            // blend into the surrounding form.
            gfx.Clear(button.Parent.BackColor);
            float x;
            float y;
            int num2;
            int startIndex;
            string text = null;
            string s = null;
            Point[] points = null;
            Font font2;
            Font font3;
            SizeF ef2;
            SizeF ef3;
            SizeF ef4;
            SizeF ef5;
            Rectangle clientRectangle = button.ClientRectangle;
            // One pixel inset on each side, with width and height reduced by 3, keeps the right
            // and bottom polygon edges inside the client area.
            Rectangle buttonRec = new Rectangle(clientRectangle.X + 1, clientRectangle.Y + 1, clientRectangle.Width - 3, clientRectangle.Height - 3);
            Rectangle rectangle2 = buttonRec;
            // Centring measures the text with every '&' removed, and the extra 2 pixels match the
            // inset rectangle's offset.
            ef5 = gfx.MeasureString(button.Text.Replace("&", ""), button.Font);
            x = (float)((((float)rectangle2.Width - ef5.Width) / 2) + 2);
            y = (((float)rectangle2.Height - ef5.Height) / 2) + 2;
            num2 = 3;
            // Eight points cut each corner 3 pixels diagonally, so the button outline is an
            // octagon.
            Point point4 = new Point(rectangle2.X, rectangle2.Y + num2);
            Point point5 = new Point(rectangle2.X, (rectangle2.Y + rectangle2.Height) - num2);
            Point point6 = new Point(rectangle2.X + num2, rectangle2.Y + rectangle2.Height);
            Point point7 = new Point((rectangle2.X + rectangle2.Width) - num2, rectangle2.Y + rectangle2.Height);
            Point point8 = new Point(rectangle2.X + rectangle2.Width, (rectangle2.Y + rectangle2.Height) - num2);
            Point point9 = new Point(rectangle2.X + rectangle2.Width, rectangle2.Y + num2);
            Point point10 = new Point((rectangle2.X + rectangle2.Width) - num2, rectangle2.Y);
            Point point11 = new Point(rectangle2.X + num2, rectangle2.Y);
            points = new Point[] { point4, point5, point6, point7, point8, point9, point10, point11 };
            gfx.FillPolygon(brush2, points);
            gfx.DrawPolygon(pen, points);
            if (button.Focused)
            {
                rectangle2.X += 2;
                rectangle2.Y += 2;
                rectangle2.Width -= 3;
                rectangle2.Height -= 3;
                ControlPaint.DrawFocusRectangle(e.Graphics, rectangle2);
            }
            startIndex = button.Text.IndexOf('&');
            text = button.Text;
            // With mnemonics on, the character after the first '&' is drawn underlined and the
            // surrounding parts are drawn separately; each advance is the measured width minus 4
            // pixels, with 3 pixels added back when a space comes before the '&'.
            if (button.UseMnemonic && (startIndex == 0))
            {
                font3 = new Font(button.Font, FontStyle.Underline);
                gfx.DrawString(text.Substring(1, 1), font3, black, x, y);
                ef2 = gfx.MeasureString(text.Substring(1, 1), button.Font);
                x += ef2.Width - 4f;
                gfx.DrawString(text.Substring(2), button.Font, black, x, y);
            }
            else if (button.UseMnemonic && (startIndex > 0))
            {
                font2 = new Font(button.Font, FontStyle.Underline);
                s = text.Substring(0, startIndex);
                gfx.DrawString(s, button.Font, black, x, y);
                ef3 = gfx.MeasureString(s, button.Font);
                x += ef3.Width - 4f;
                if (text[startIndex - 1] == ' ')
                {
                    x += 3f;
                }
                s = text.Substring(startIndex + 1, 1);
                gfx.DrawString(s, font2, black, x, y);
                ef4 = gfx.MeasureString(s, button.Font);
                x += ef4.Width - 4f;
                gfx.DrawString(text.Substring(startIndex + 2), button.Font, black, x, y);
            }
            else
            {
                gfx.DrawString(button.Text, button.Font, black, x, y);
            }
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            Button sender1 = null;
            sender1 = (Button)sender;
            this.buttonMouseOver = sender1;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button sender1 = null;
            sender1 = (Button)sender;
            this.buttonMouseOver = null;
        }

        private Color Monochrome(int col)
        {
            return Color.FromArgb(col, col, col);
        }

        private void Okay_Click(object sender, EventArgs e)
        {
            // Closing the form ends the dialog; the close button's DialogResult.Abort becomes the
            // result.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing explicitly, and the finally block
            // ensures the base form is disposed even if releasing the container throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
