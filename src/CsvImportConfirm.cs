/*
 * Asks how to go on with an offer-data import that reported errors: Ja returns
 * DialogResult.Ignore, the Massenkalkulation button returns DialogResult.Yes and Abbrechen returns
 * DialogResult.Cancel. The caller fills sStatus and bToolTips before showing it, and the Load
 * handler applies both. All three buttons share one Paint handler, which draws a flat octagonal
 * face whose fill and border depend on buttonMouseOver and on focus.
 */
#region ***** Imports
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace EvtaVel
{
    public class CsvImportConfirm : Form
    {
        private Label lbStatus;
        private Button buttonIgnore;
        private Button buttonAlternate;
        private Button buttonCancel;
        private Button buttonMouseOver;
        private IContainer components;
        private ToolTip toolTip1;
        private HelpProvider helpProvider1;
        /// <summary>
        /// Message text that replaces the label's designer default when the form loads.
        /// </summary>
        public string sStatus;
        public bool bToolTips;
        public CsvImportConfirm()
        {
            checked
            {
                // If InitializeComponent fails, this stays false and the finally block releases
                // the partly built form; the exception still reaches the caller.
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
        }
        private void DisposeComponents()
        {
            if (components != null)
            {
                IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
        /// <summary>
        /// Every control and the form get the same fixed help topic, so F1 anywhere opens the
        /// import section of the compiled help file named in HelpNamespace.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(CsvImportConfirm));
            this.buttonAlternate = new Button();
            this.buttonIgnore = new Button();
            this.buttonCancel = new Button();
            this.lbStatus = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.helpProvider1 = new HelpProvider();
            this.SuspendLayout();
            this.buttonAlternate.Cursor = Cursors.Hand;
            this.buttonAlternate.DialogResult = DialogResult.Yes;
            this.buttonAlternate.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonAlternate, "Portieren.html#Import");
            this.helpProvider1.SetHelpNavigator(this.buttonAlternate, HelpNavigator.Topic);
            Point location = new Point(108, 177);
            this.buttonAlternate.Location = location;
            this.buttonAlternate.Name = "buttonAlternate";
            this.helpProvider1.SetShowHelp(this.buttonAlternate, true);
            Size size = new Size(179, 23);
            this.buttonAlternate.Size = size;
            this.buttonAlternate.TabIndex = 2;
            this.buttonAlternate.Text = "Importliste Massenkalkulation...";
            this.toolTip1.SetToolTip(this.buttonAlternate, "Importdatei als Kalkulationsliste zur\r\nMassenkalkulation öffnen");
            this.buttonAlternate.UseVisualStyleBackColor = true;
            this.buttonAlternate.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonAlternate.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonAlternate.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.buttonIgnore.Cursor = Cursors.Hand;
            this.buttonIgnore.DialogResult = DialogResult.Ignore;
            this.buttonIgnore.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonIgnore, "Portieren.html#Import");
            this.helpProvider1.SetHelpNavigator(this.buttonIgnore, HelpNavigator.Topic);
            location = new Point(12, 177);
            this.buttonIgnore.Location = location;
            this.buttonIgnore.Name = "buttonIgnore";
            this.helpProvider1.SetShowHelp(this.buttonIgnore, true);
            size = new Size(75, 23);
            this.buttonIgnore.Size = size;
            this.buttonIgnore.TabIndex = 1;
            this.buttonIgnore.Text = "&Ja";
            this.toolTip1.SetToolTip(this.buttonIgnore, "Fehler ignorieren und Angebote importieren");
            this.buttonIgnore.UseVisualStyleBackColor = true;
            this.buttonIgnore.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonIgnore.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonIgnore.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.buttonCancel.Cursor = Cursors.Hand;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Portieren.html#Import");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, HelpNavigator.Topic);
            location = new Point(308, 177);
            this.buttonCancel.Location = location;
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            size = new Size(75, 23);
            this.buttonCancel.Size = size;
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "&Abbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Vorgang abbrechen und nichts importieren");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonCancel.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.helpProvider1.SetHelpKeyword(this.lbStatus, "Portieren.html#Import");
            this.helpProvider1.SetHelpNavigator(this.lbStatus, HelpNavigator.Topic);
            location = new Point(12, 24);
            this.lbStatus.Location = location;
            this.lbStatus.Name = "lbStatus";
            this.helpProvider1.SetShowHelp(this.lbStatus, true);
            size = new Size(371, 138);
            this.lbStatus.Size = size;
            this.lbStatus.TabIndex = 0;
            this.lbStatus.Text = "Angebotsdaten trotzdem importieren (Ja)\r\noder als Importliste zur Massenkakulation öffnen\r\noder abbrechen?";
            this.lbStatus.TextAlign = ContentAlignment.TopCenter;
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.ControlLight;
            base.ClientSize = new Size(395, 212);
            base.Controls.Add(this.lbStatus);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonAlternate);
            base.Controls.Add(this.buttonIgnore);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, "Portieren.html#Import");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            this.Icon = (Icon)resourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "CsvImportConfirm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            base.Text = "Angebotsdaten importieren";
            base.Load += new EventHandler(this.CsvImportConfirm_Load);
            this.ResumeLayout(false);
        }
        private void CsvImportConfirm_Load(object sender, EventArgs e)
        {
            // No button is selected here, so focus goes to the first control in tab order that can
            // take it, buttonIgnore at TabIndex 1, because the label cannot be focused.
            this.lbStatus.Text = this.sStatus;
            this.toolTip1.Active = this.bToolTips;
        }
        private void button_Paint(object sender, PaintEventArgs e)
        {
            checked
            {
                Button button = (Button)sender;
                Graphics graphics = e.Graphics;
                // Hovered and focused buttons share the blue border; a button that is neither gets
                // a mid-grey one from Monochrome(128).
                bool mouseOver = this.buttonMouseOver == button;
                Brush textBrush = new SolidBrush(Color.Black);
                Brush fillBrush;
                if (mouseOver)
                {
                    fillBrush = new SolidBrush(Color.FromArgb(194, 224, 255));
                }
                else
                {
                    fillBrush = new SolidBrush(Color.White);
                }
                Pen pen;
                if (!mouseOver && !button.Focused)
                {
                    pen = new Pen(this.Monochrome(128));
                }
                else
                {
                    pen = new Pen(Color.FromArgb(0, 148, 255));
                }
                graphics.Clear(button.Parent.BackColor);
                // Insets one pixel at top and left and two at right and bottom, so polygon edges
                // drawn at X+Width and Y+Height stay inside the client area.
                Rectangle r = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
                SizeF textSize = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
                // For buttonAlternate, 179x23, r is 176x20; a caption measuring 160 wide starts at
                // x = (176-160)/2+2 = 10.
                float x = (float)((double)r.Width - (double)textSize.Width) / 2f + 2f;
                float y = (float)((double)r.Height - (double)textSize.Height) / 2f + 2f;
                int cornerCut = 3;
                Point[] points = new Point[]
                {
                    new Point(r.X, r.Y + cornerCut),
                    new Point(r.X, r.Y + r.Height - cornerCut),
                    new Point(r.X + cornerCut, r.Y + r.Height),
                    new Point(r.X + r.Width - cornerCut, r.Y + r.Height),
                    new Point(r.X + r.Width, r.Y + r.Height - cornerCut),
                    new Point(r.X + r.Width, r.Y + cornerCut),
                    new Point(r.X + r.Width - cornerCut, r.Y),
                    new Point(r.X + cornerCut, r.Y)
                };
                graphics.FillPolygon(fillBrush, points);
                graphics.DrawPolygon(pen, points);
                if (button.Focused)
                {
                    // The focus rectangle moves 2 pixels in from the top and left and ends 1 pixel
                    // inside the right and bottom edges of the outline.
                    r.X += 2;
                    r.Y += 2;
                    r.Width -= 3;
                    r.Height -= 3;
                    ControlPaint.DrawFocusRectangle(e.Graphics, r);
                }
                int ampersandIndex = button.Text.IndexOf('&');
                string text = button.Text;
                if (button.UseMnemonic && ampersandIndex == 0)
                {
                    Font underlineFont = new Font(button.Font, FontStyle.Underline);
                    graphics.DrawString(text.Substring(1, 1), underlineFont, textBrush, x, y);
                    SizeF charSize = graphics.MeasureString(text.Substring(1, 1), button.Font);
                    x += charSize.Width - 4f;
                    graphics.DrawString(text.Substring(2), button.Font, textBrush, x, y);
                }
                else if (button.UseMnemonic && ampersandIndex > 0)
                {
                    Font underlineFont = new Font(button.Font, FontStyle.Underline);
                    string part = text.Substring(0, ampersandIndex);
                    graphics.DrawString(part, button.Font, textBrush, x, y);
                    SizeF prefixSize = graphics.MeasureString(part, button.Font);
                    x += prefixSize.Width - 4f;
                    if (text[ampersandIndex - 1] == ' ')
                    {
                        x += 3f;
                    }
                    part = text.Substring(ampersandIndex + 1, 1);
                    graphics.DrawString(part, underlineFont, textBrush, x, y);
                    SizeF charSize = graphics.MeasureString(part, button.Font);
                    x += charSize.Width - 4f;
                    graphics.DrawString(text.Substring(ampersandIndex + 2), button.Font, textBrush, x, y);
                }
                else
                {
                    // Captions with no ampersand, such as the Massenkalkulation button's, or with
                    // UseMnemonic off, are drawn whole at the centred position.
                    graphics.DrawString(button.Text, button.Font, textBrush, x, y);
                }
            }
        }
        private void button_MouseEnter(object sender, EventArgs e)
        {
            this.buttonMouseOver = (Button)sender;
        }
        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            this.buttonMouseOver = null;
        }
        private Color Monochrome(int col)
        {
            checked
            {
                return Color.FromArgb(col, col, col);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // From the finalizer only the base class runs; on explicit disposal the container that
            // owns toolTip1 is disposed first, and finally still calls base.Dispose if that
            // throws.
            if (!disposing)
            {
                base.Dispose(disposing);
                return;
            }
            checked
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
    }
}
