/*
 * A modal dialog for replacing one profile value with another across a folder. Before showing it,
 * the caller sets Profile, oldProfile, newProfile, folderName, PreloadProfileCount and bToolTips.
 * ChangeProfile_Load builds both combo lists from Profile and preselects entries. The owner-draw
 * handlers colour items by their index, and a hover timer and two mouse-over fields drive the
 * custom highlight painting. buttonOK_Click writes the chosen pair back into oldProfile and
 * newProfile for the caller to read, closing with OK, or with Abort when both are equal.
 */
namespace EvtaVel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class ChangeProfile : Form
    {
        private Label label1;
        private Label label2;
        private Label lbOldProfile;
        private Panel panelOldProfile;
        private ComboBox cbOldProfile;
        private Label lbNewProfile;
        private Panel panelNewProfile;
        private ComboBox cbNewProfile;
        private Button buttonCancel;
        private Button buttonOK;
        private Button buttonMouseOver;
        private ToolTip toolTip1;
        private IContainer components;
        private HelpProvider helpProvider1;
        /// <summary>
        /// Caller-supplied profile names; must be non-null before Load, which reads Profile.Length
        /// without a check.
        /// </summary>
        public string[] Profile;
        public string folderName;
        public string oldProfile;
        public string newProfile;
        public int folderCount;
        /// <summary>
        /// Index boundary for colouring: profiles at positions beyond this count are drawn blue in
        /// both combo boxes.
        /// </summary>
        public int PreloadProfileCount;
        public bool bToolTips;
        /// <summary>
        /// The combo box last hovered; DrawItem paints its hover tint only while timerMouseOver is
        /// enabled and this equals the box.
        /// </summary>
        private Control controlMouseOver;
        /// <summary>
        /// Text of the extra last entry in cbOldProfile; set in Load and compared in
        /// SelectedIndexChanged, so both must use this field rather than a literal.
        /// </summary>
        private string sInvalidProfile;
        /// <summary>
        /// Enabled by the hover handlers and disabled when either list drops down; its Enabled flag
        /// doubles as the "hover highlight active" test in DrawItem.
        /// </summary>
        private Timer timerMouseOver;

        public ChangeProfile()
        {
            // Tracks whether designer setup finished, so a throw inside InitializeComponent still
            // disposes the half-built form before the exception propagates.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// On the disposing path, the finally block guarantees the base form is disposed even if
        /// releasing the component container throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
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

        /// <summary>
        /// Releases the designer container, which owns toolTip1 and timerMouseOver because both
        /// were constructed with it.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Designer layout. Each combo box sits at (-1,-1) inside a bordered panel of the same
        /// size, so the panel edge and panel_Paint provide the visible frame. DrawMode set here is
        /// overridden to OwnerDrawFixed in Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = null;
            this.components = new Container();
            manager = new ComponentResourceManager(typeof(ChangeProfile));
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.cbOldProfile = new ComboBox();
            this.lbOldProfile = new Label();
            this.cbNewProfile = new ComboBox();
            this.lbNewProfile = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.helpProvider1 = new HelpProvider();
            this.panelOldProfile = new Panel();
            this.panelNewProfile = new Panel();
            this.timerMouseOver = new Timer(this.components);
            this.panelOldProfile.SuspendLayout();
            this.panelNewProfile.SuspendLayout();
            base.SuspendLayout();
            this.buttonCancel.Cursor = Cursors.Hand;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, HelpNavigator.Topic);
            this.buttonCancel.Location = new Point(260, 0xd3);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.Size = new Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "A&bbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonCancel.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.buttonOK.Cursor = Cursors.Hand;
            this.buttonOK.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, HelpNavigator.Topic);
            this.buttonOK.Location = new Point(0xb1, 0xd3);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new Size(0x4b, 0x17);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Fenster schließen und Änderung programmieren");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonOK.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.cbOldProfile.BackColor = SystemColors.Menu;
            this.cbOldProfile.Cursor = Cursors.Hand;
            this.cbOldProfile.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbOldProfile.DropDownHeight = 0x12e;
            this.cbOldProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOldProfile.DropDownWidth = 0xde;
            this.cbOldProfile.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbOldProfile, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.cbOldProfile, HelpNavigator.Topic);
            this.cbOldProfile.ImeMode = ImeMode.NoControl;
            this.cbOldProfile.IntegralHeight = false;
            this.cbOldProfile.Location = new Point(-1, -1);
            this.cbOldProfile.Name = "cbOldProfile";
            this.helpProvider1.SetShowHelp(this.cbOldProfile, true);
            this.cbOldProfile.Size = new Size(0xde, 0x15);
            this.cbOldProfile.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbOldProfile, "Wählen Sie aus der Liste: ---Alle Datensätze---\r\noder eine zu ersetzende Profil-Einstellung");
            this.cbOldProfile.MouseHover += new EventHandler(this.cbOldProfile_MouseHover);
            this.cbOldProfile.DrawItem += new DrawItemEventHandler(this.cbOldProfile_DrawItem);
            this.cbOldProfile.SelectedIndexChanged += new EventHandler(this.cbOldProfile_SelectedIndexChanged);
            this.cbOldProfile.DropDownClosed += new EventHandler(this.cbOldProfile_DropDownClosed);
            this.cbOldProfile.DropDown += new EventHandler(this.cbOldProfile_DropDown);
            this.lbOldProfile.AutoSize = true;
            this.lbOldProfile.BackColor = Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbOldProfile, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.lbOldProfile, HelpNavigator.Topic);
            this.lbOldProfile.Location = new Point(0x46, 0x4b);
            this.lbOldProfile.Name = "lbOldProfile";
            this.helpProvider1.SetShowHelp(this.lbOldProfile, true);
            this.lbOldProfile.Size = new Size(0xc1, 13);
            this.lbOldProfile.TabIndex = 2;
            this.lbOldProfile.Text = "&Alle Datensätze mit Versandkostenprofil";
            this.toolTip1.SetToolTip(this.lbOldProfile, "Wählen Sie aus der Liste: ---Alle Datensätze---\r\noder eine zu ersetzende Profil-Einstellung");
            this.cbNewProfile.BackColor = SystemColors.Menu;
            this.cbNewProfile.Cursor = Cursors.Hand;
            this.cbNewProfile.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbNewProfile.DropDownHeight = 0x12e;
            this.cbNewProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNewProfile.DropDownWidth = 0xde;
            this.cbNewProfile.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbNewProfile, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.cbNewProfile, HelpNavigator.Topic);
            this.cbNewProfile.ImeMode = ImeMode.NoControl;
            this.cbNewProfile.IntegralHeight = false;
            this.cbNewProfile.Location = new Point(-1, -1);
            this.cbNewProfile.Name = "cbNewProfile";
            this.helpProvider1.SetShowHelp(this.cbNewProfile, true);
            this.cbNewProfile.Size = new Size(0xde, 0x15);
            this.cbNewProfile.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbNewProfile, "Wählen Sie ein einzustellendes\r\nVersandkostenprofil aus der Listel");
            this.cbNewProfile.MouseHover += new EventHandler(this.cbNewProfile_MouseHover);
            this.cbNewProfile.DrawItem += new DrawItemEventHandler(this.cbNewProfile_DrawItem);
            this.cbNewProfile.DropDownClosed += new EventHandler(this.cbNewProfile_DropDownClosed);
            this.cbNewProfile.DropDown += new EventHandler(this.cbNewProfile_DropDown);
            this.lbNewProfile.AutoSize = true;
            this.lbNewProfile.BackColor = Color.Transparent;
            this.helpProvider1.SetHelpKeyword(this.lbNewProfile, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.lbNewProfile, HelpNavigator.Topic);
            this.lbNewProfile.Location = new Point(0x46, 0x81);
            this.lbNewProfile.Name = "lbNewProfile";
            this.helpProvider1.SetShowHelp(this.lbNewProfile, true);
            this.lbNewProfile.Size = new Size(0x33, 13);
            this.lbNewProfile.TabIndex = 3;
            this.lbNewProfile.Text = "ä&ndern in";
            this.toolTip1.SetToolTip(this.lbNewProfile, "Wählen Sie ein einzustellendes\r\nVersandkostenprofil aus der Listel");
            this.helpProvider1.SetHelpKeyword(this.label2, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.label2, HelpNavigator.Topic);
            this.label2.Location = new Point(0, 0x1f);
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, true);
            this.label2.Size = new Size(0x16a, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            this.helpProvider1.SetHelpKeyword(this.label1, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this.label1, HelpNavigator.Topic);
            this.label1.Location = new Point(0, 0x10);
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, true);
            this.label1.Size = new Size(0x16a, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            this.helpProvider1.HelpNamespace = @".\\EvtaVel.chm";
            this.panelOldProfile.BorderStyle = BorderStyle.FixedSingle;
            this.panelOldProfile.Controls.Add(this.cbOldProfile);
            this.helpProvider1.SetHelpNavigator(this.panelOldProfile, HelpNavigator.Topic);
            this.panelOldProfile.Location = new Point(0x46, 0x5d);
            this.panelOldProfile.Name = "panelOldProfile";
            this.helpProvider1.SetShowHelp(this.panelOldProfile, true);
            this.panelOldProfile.Size = new Size(0xde, 0x15);
            this.panelOldProfile.TabIndex = 8;
            this.panelOldProfile.Paint += new PaintEventHandler(this.panel_Paint);
            this.panelNewProfile.BorderStyle = BorderStyle.FixedSingle;
            this.panelNewProfile.Controls.Add(this.cbNewProfile);
            this.helpProvider1.SetHelpNavigator(this.panelNewProfile, HelpNavigator.Topic);
            this.panelNewProfile.Location = new Point(0x46, 0x93);
            this.panelNewProfile.Name = "panelNewProfile";
            this.helpProvider1.SetShowHelp(this.panelNewProfile, true);
            this.panelNewProfile.Size = new Size(0xde, 0x15);
            this.panelNewProfile.TabIndex = 9;
            this.panelNewProfile.Paint += new PaintEventHandler(this.panel_Paint);
            this.timerMouseOver.Interval = 500;
            this.timerMouseOver.Tick += new EventHandler(this.timerMouseOver_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xff, 0xeb, 0xd1);
            base.ClientSize = new Size(0x16a, 0xf6);
            base.Controls.Add(this.panelNewProfile);
            base.Controls.Add(this.panelOldProfile);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lbNewProfile);
            base.Controls.Add(this.lbOldProfile);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "ProfilauswahlAendern.html");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ChangeProfile";
            this.helpProvider1.SetShowHelp(this, true);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Versandkostenprofil ordnerweit ändern";
            base.Load += new EventHandler(this.ChangeProfile_Load);
            base.Shown += new EventHandler(this.ChangeProfile_Shown);
            this.panelOldProfile.ResumeLayout(false);
            this.panelNewProfile.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Builds the lists with a fixed index layout. cbOldProfile gets 0 = all-records sentinel,
        /// 1..n = profiles, n+1 = sInvalidProfile; cbNewProfile gets 0..n-1 = profiles. With 3
        /// profiles, old has 5 items and index 4 is the invalid entry.
        /// </summary>
        private void ChangeProfile_Load(object sender, EventArgs e)
        {
            int index = 0;
            this.cbOldProfile.Items.Add("------ Alle Datensätze ------");
            int lastIndex = this.Profile.Length - 1;
            for (index = 0; index <= lastIndex; index++)
            {
                this.cbOldProfile.Items.Add(this.Profile[index]);
                this.cbNewProfile.Items.Add(this.Profile[index]);
            }
            this.sInvalidProfile = "Unbekannte oder fehlende Profile";
            this.cbOldProfile.Items.Add(this.sInvalidProfile);
            // Linear search leaves index equal to Profile.Length when oldProfile matches no entry,
            // including when it is null.
            for (index = 0; index <= this.Profile.Length - 1; index++)
            {
                if (this.oldProfile == this.Profile[index])
                {
                    break;
                }
            }
            // An unknown current profile preselects the invalid entry in the old list and sets the
            // "Freie Eingabe" text on the new list.
            if (index == this.Profile.Length)
            {
                this.cbOldProfile.Text = this.sInvalidProfile;
                this.cbNewProfile.Text = "Freie Eingabe";
            }
            else
            {
                this.cbOldProfile.Text = this.oldProfile;
                this.cbNewProfile.Text = this.newProfile;
            }
            this.label1.Text = "Versandkostenprofile im Ordner";
            this.label2.Text = "\"" + this.folderName + "\"  wie folgt ändern:";
            // Switches both boxes to fixed-height owner draw once the items exist.
            this.cbOldProfile.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbNewProfile.DrawMode = DrawMode.OwnerDrawFixed;
            // Tooltips are shown only if the caller enabled them through bToolTips.
            this.toolTip1.Active = this.bToolTips;
            this.toolTip1.IsBalloon = false;
        }

        private void ChangeProfile_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load because the control has to be visible to
            // accept focus.
            this.cbOldProfile.Focus();
        }

        private void cbOldProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the unknown/missing entry resets the new-profile box to the "Freie Eingabe"
            // text.
            if (this.cbOldProfile.Text == this.sInvalidProfile)
            {
                this.cbNewProfile.Text = "Freie Eingabe";
            }
        }

        /// <summary>
        /// Two paths: the ComboBoxEdit state paints the closed box face using the current Text, and
        /// otherwise a dropdown row is painted. The background is pressed blue while dropped down,
        /// light blue while the hover timer runs for this box, and white otherwise.
        /// </summary>
        private void cbOldProfile_DrawItem(object sender, DrawItemEventArgs e)
        {
            Brush brush = new SolidBrush(Color.White);
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
                Color backColor = Color.White;
                if (this.cbOldProfile.DroppedDown)
                {
                    backColor = Color.FromArgb(0xcc, 0xe4, 0xf7);
                }
                else if (this.timerMouseOver.Enabled && (this.controlMouseOver == this.cbOldProfile))
                {
                    backColor = Color.FromArgb(0xe5, 0xf1, 0xfb);
                }
                brush = new SolidBrush(backColor);
                Rectangle bounds = e.Bounds;
                e.Graphics.FillRectangle(brush, bounds);
                int selectedIndex = this.cbOldProfile.SelectedIndex;
                // The invalid entry is always last, so this test runs first and overrides every
                // other colour rule.
                if (e.Index == (this.cbOldProfile.Items.Count - 1))
                {
                    brush = Brushes.Red;
                }
                else if (selectedIndex == 1)
                {
                    brush = Brushes.Chocolate;
                }
                else if (selectedIndex == 2)
                {
                    brush = Brushes.Maroon;
                }
                else if (selectedIndex >= (this.PreloadProfileCount + 2))
                {
                    brush = Brushes.Blue;
                }
                else
                {
                    brush = new SolidBrush(SystemColors.WindowText);
                }
                RectangleF textBounds = (RectangleF) e.Bounds;
                e.Graphics.DrawString(this.cbOldProfile.Text, e.Font, brush, textBounds);
                if (this.cbOldProfile.Focused)
                {
                    Rectangle rect = e.Bounds;
                    ControlPaint.DrawFocusRectangle(e.Graphics, rect);
                }
            }
            else
            {
                // Highlighted or focused rows use the system selection background with white text,
                // so the index colours apply only to unselected rows.
                if (((e.State & DrawItemState.Focus) == DrawItemState.Focus) || ((e.State & DrawItemState.Selected) == DrawItemState.Selected))
                {
                    e.DrawBackground();
                    brush = Brushes.White;
                }
                else
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                    if (e.Index == (this.cbOldProfile.Items.Count - 1))
                    {
                        brush = Brushes.Red;
                    }
                    else if (e.Index == 1)
                    {
                        brush = Brushes.Chocolate;
                    }
                    else if (e.Index == 2)
                    {
                        brush = Brushes.Maroon;
                    }
                    else if (e.Index < (this.PreloadProfileCount + 2))
                    {
                        brush = new SolidBrush(e.ForeColor);
                    }
                    else
                    {
                        brush = Brushes.Blue;
                    }
                }
                // Index -1 means there is no item to draw, so only the background is painted.
                if (e.Index != -1)
                {
                    RectangleF textBounds = (RectangleF) e.Bounds;
                    e.Graphics.DrawString((string) this.cbOldProfile.Items[e.Index], e.Font, brush, textBounds);
                }
            }
        }

        /// <summary>
        /// Same scheme as cbOldProfile_DrawItem but without the sentinel offset. New index k is old
        /// index k+1, so 0/1 here match 1/2 there. Blue starts above PreloadProfileCount, e.g.
        /// count 5 gives index 6, the same profile as old index 7.
        /// </summary>
        private void cbNewProfile_DrawItem(object sender, DrawItemEventArgs e)
        {
            Brush brush = new SolidBrush(Color.White);
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
                Color backColor = Color.White;
                if (this.cbNewProfile.DroppedDown)
                {
                    backColor = Color.FromArgb(0xcc, 0xe4, 0xf7);
                }
                else if (this.timerMouseOver.Enabled && (this.controlMouseOver == this.cbNewProfile))
                {
                    backColor = Color.FromArgb(0xe5, 0xf1, 0xfb);
                }
                brush = new SolidBrush(backColor);
                Rectangle bounds = e.Bounds;
                e.Graphics.FillRectangle(brush, bounds);
                int selectedIndex = this.cbNewProfile.SelectedIndex;
                // The face colour follows SelectedIndex, not e.Index, so it matches the list
                // colour of the chosen item.
                if (selectedIndex == 0)
                {
                    brush = Brushes.Chocolate;
                }
                else if (selectedIndex == 1)
                {
                    brush = Brushes.Maroon;
                }
                else if (selectedIndex > this.PreloadProfileCount)
                {
                    brush = Brushes.Blue;
                }
                else
                {
                    brush = new SolidBrush(SystemColors.WindowText);
                }
                RectangleF textBounds = (RectangleF) e.Bounds;
                e.Graphics.DrawString(this.cbNewProfile.Text, e.Font, brush, textBounds);
                if (this.cbNewProfile.Focused)
                {
                    Rectangle rect = e.Bounds;
                    ControlPaint.DrawFocusRectangle(e.Graphics, rect);
                }
            }
            else
            {
                if (((e.State & DrawItemState.Focus) == DrawItemState.Focus) || ((e.State & DrawItemState.Selected) == DrawItemState.Selected))
                {
                    e.DrawBackground();
                    brush = Brushes.White;
                }
                else
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                    if (e.Index == 0)
                    {
                        brush = Brushes.Chocolate;
                    }
                    else if (e.Index == 1)
                    {
                        brush = Brushes.Maroon;
                    }
                    else if (e.Index <= this.PreloadProfileCount)
                    {
                        brush = new SolidBrush(e.ForeColor);
                    }
                    else
                    {
                        brush = Brushes.Blue;
                    }
                }
                if (e.Index != -1)
                {
                    RectangleF textBounds = (RectangleF) e.Bounds;
                    e.Graphics.DrawString((string) this.cbNewProfile.Items[e.Index], e.Font, brush, textBounds);
                }
            }
        }

        /// <summary>
        /// Opening the list stops the hover state so DrawItem shows the pressed colour instead of
        /// the hover tint.
        /// </summary>
        private void cbOldProfile_DropDown(object sender, EventArgs e)
        {
            this.timerMouseOver.Enabled = false;
            this.cbOldProfile.BackColor = Color.FromArgb(0xcc, 0xe4, 0xf7);
        }

        /// <summary>
        /// Restores the designer back colour once the list closes.
        /// </summary>
        private void cbOldProfile_DropDownClosed(object sender, EventArgs e)
        {
            this.cbOldProfile.BackColor = SystemColors.Menu;
        }

        private void cbNewProfile_DropDown(object sender, EventArgs e)
        {
            this.timerMouseOver.Enabled = false;
            this.cbNewProfile.BackColor = Color.FromArgb(0xcc, 0xe4, 0xf7);
        }

        private void cbNewProfile_DropDownClosed(object sender, EventArgs e)
        {
            this.cbNewProfile.BackColor = SystemColors.Menu;
        }

        /// <summary>
        /// Shared by both panels: the border is blue while the panel has focus and mid-grey
        /// (128,128,128) otherwise.
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor;
            Panel panel = (Panel) sender;
            if (panel.Focused)
            {
                borderColor = Color.FromArgb(0, 0x94, 0xff);
            }
            else
            {
                borderColor = this.Monochrome(0x80);
            }
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, borderColor, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Fully custom button face. It clears to the parent colour, then draws an octagon inset by
        /// 1 px with corners cut 3 px. The fill is light blue when hovered and white otherwise; the
        /// outline is blue when hovered or focused and grey otherwise.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            Button button = null;
            Graphics graphics = null;
            Point[] points;
            const int cornerCut = 3;
            string text = null;
            Brush blackBrush = new SolidBrush(Color.Black);
            int ampersandIndex = 0;
            string part = null;
            bool mouseOver = false;
            Pen pen = null;
            Color color;
            Font underlineFont = null;
            button = (Button) sender;
            graphics = e.Graphics;
            mouseOver = object.ReferenceEquals(this.buttonMouseOver, button);
            if (mouseOver)
            {
                color = Color.FromArgb(0xc2, 0xe0, 0xff);
            }
            else
            {
                color = Color.White;
            }
            Brush fillBrush = new SolidBrush(color);
            if (!mouseOver && !button.Focused)
            {
                color = Monochrome(0x80);
            }
            else
            {
                color = Color.FromArgb(0, 0x94, 0xff);
            }
            pen = new Pen(color);
            color = button.Parent.BackColor;
            graphics.Clear(color);
            Rectangle rect = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
            // Centring uses the text with '&' removed, so the mnemonic marker takes no width.
            SizeF textSize = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
            // Centre offset plus 2 px. For a 73-px-wide inner rect and 20-px text, x = (73-20)/2+2
            // = 28.5.
            float x = (float)((((rect.Width - textSize.Width) / 2f) + 2f));
            float basey = (float)((((rect.Height - textSize.Height) / 2f) + 2f));
            points = new Point[]
            {
                new Point(rect.X, rect.Y + cornerCut),
                new Point(rect.X, (rect.Y + rect.Height) - cornerCut),
                new Point(rect.X + cornerCut, rect.Y + rect.Height),
                new Point((rect.X + rect.Width) - cornerCut, rect.Y + rect.Height),
                new Point(rect.X + rect.Width, (rect.Y + rect.Height) - cornerCut),
                new Point(rect.X + rect.Width, rect.Y + cornerCut),
                new Point((rect.X + rect.Width) - cornerCut, rect.Y),
                new Point(rect.X + cornerCut, rect.Y)
            };
            graphics.FillPolygon(fillBrush, points);
            graphics.DrawPolygon(pen, points);
            // The focus rectangle is inset a further 2 px so it lies inside the octagon outline.
            if (button.Focused)
            {
                rect.X += 2;
                rect.Y += 2;
                rect.Width -= 3;
                rect.Height -= 3;
                ControlPaint.DrawFocusRectangle(e.Graphics, rect);
            }
            ampersandIndex = button.Text.IndexOf('&');
            text = button.Text;
            // Draws the mnemonic manually: the character after '&' is drawn in an underlined font
            // and the rest in the normal font. For "&OK", "O" is underlined, then x advances by
            // its measured width minus 4 px before "K" is drawn.
            if (button.UseMnemonic && (ampersandIndex == 0))
            {
                underlineFont = new Font(button.Font, FontStyle.Underline);
                graphics.DrawString(text.Substring(1, 1), underlineFont, blackBrush, x, basey);
                SizeF charSize = graphics.MeasureString(text.Substring(1, 1), button.Font);
                // The 4 px subtraction offsets the padding MeasureString adds, so the pieces join
                // without gaps.
                x += charSize.Width - 4f;
                graphics.DrawString(text.Substring(2), button.Font, blackBrush, x, basey);
            }
            else if (button.UseMnemonic && (ampersandIndex > 0))
            {
                underlineFont = new Font(button.Font, FontStyle.Underline);
                part = text.Substring(0, ampersandIndex);
                graphics.DrawString(part, button.Font, blackBrush, x, basey);
                SizeF prefixSize = graphics.MeasureString(part, button.Font);
                x += prefixSize.Width - 4f;
                // A space right before '&' gets 3 px extra, so the space before the underlined
                // character stays visible.
                if (text[ampersandIndex - 1] == ' ')
                {
                    x += 3f;
                }
                part = text.Substring(ampersandIndex + 1, 1);
                graphics.DrawString(part, underlineFont, blackBrush, x, basey);
                SizeF charSize = graphics.MeasureString(part, button.Font);
                x += charSize.Width - 4f;
                graphics.DrawString(text.Substring(ampersandIndex + 2), button.Font, blackBrush, x, basey);
            }
            else
            {
                graphics.DrawString(button.Text, button.Font, blackBrush, x, basey);
            }
        }

        /// <summary>
        /// Recorded for button_Paint, which compares this reference to decide the hover fill and
        /// outline.
        /// </summary>
        private void button_MouseEnter(object sender, EventArgs e)
        {
            this.buttonMouseOver = (Button) sender;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button) sender;
            // Clearing the field returns both buttons to the non-hover look on their next paint.
            this.buttonMouseOver = null;
        }

        /// <summary>
        /// Tints only the hovered box, whites out the other, and starts the timer that DrawItem
        /// checks before painting the hover colour.
        /// </summary>
        private void cbOldProfile_MouseHover(object sender, EventArgs e)
        {
            this.cbNewProfile.BackColor = Color.White;
            this.cbOldProfile.BackColor = Color.FromArgb(0xe5, 0xf1, 0xfb);
            this.controlMouseOver = this.cbOldProfile;
            this.timerMouseOver.Enabled = true;
        }

        private void cbNewProfile_MouseHover(object sender, EventArgs e)
        {
            this.cbOldProfile.BackColor = Color.White;
            this.cbNewProfile.BackColor = Color.FromArgb(0xe5, 0xf1, 0xfb);
            this.controlMouseOver = this.cbNewProfile;
            this.timerMouseOver.Enabled = true;
        }

        /// <summary>
        /// Grey with equal RGB parts, e.g. 0x80 gives (128,128,128).
        /// </summary>
        private Color Monochrome(int col)
        {
            return Color.FromArgb(col, col, col);
        }

        /// <summary>
        /// Maps the sentinel text to an empty oldProfile, meaning all records, and copies the new
        /// text. If the two match, for example both equal the same profile, it beeps and closes
        /// with Abort, so the caller can tell a no-op from a real change.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.cbOldProfile.Text == "------ Alle Datensätze ------")
            {
                this.oldProfile = string.Empty;
            }
            else
            {
                this.oldProfile = this.cbOldProfile.Text;
            }
            this.newProfile = this.cbNewProfile.Text;
            if (this.newProfile != this.oldProfile)
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                Console.Beep();
                base.DialogResult = DialogResult.Abort;
            }
        }
    }
}
