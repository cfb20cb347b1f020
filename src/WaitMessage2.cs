/*
 * A fixed-size progress dialog with a title, a count, a percent label and a bar, plus an optional
 * cancel button. Callers set WinLocation before showing it, then push text through the three
 * setters and the bar position through SetValue. Each setter also caches its text, which the Shown
 * handler writes back onto the labels when the form first appears. Cancelling only sets
 * bCancelled, which the caller has to poll. The cancel button is owner-drawn: button_Paint picks
 * its hover colours from buttonMouseOver, which the MouseEnter and MouseLeave handlers keep up to
 * date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public class WaitMessage2 : Form
    {
        private System.Windows.Forms.Label labelPercent;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonMouseOver;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read only in the Load handler, so changing it after the form has loaded does not move
        /// the window.
        /// </summary>
        public System.Drawing.Point WinLocation;
        public System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Reset to false on every Load and set to true only by a cancel click.
        /// </summary>
        public bool bCancelled;
        /// <summary>
        /// Cached copies of the label texts, reapplied in the Shown handler.
        /// </summary>
        private string title;
        private string count;
        private string percent;
        private ToolTip toolTip1;

        public WaitMessage2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components         = new System.ComponentModel.Container();
            this.labelPercent       = new System.Windows.Forms.Label();
            this.labelCount         = new System.Windows.Forms.Label();
            this.buttonCancel       = new System.Windows.Forms.Button();
            this.progressBar1       = new System.Windows.Forms.ProgressBar();
            this.labelTitle         = new System.Windows.Forms.Label();
            this.toolTip1           = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();

            // 
            // labelPercent
            // 
            this.labelPercent.Location          = new System.Drawing.Point(287,13);
            this.labelPercent.Name              = "labelPercent";
            this.labelPercent.RightToLeft       = System.Windows.Forms.RightToLeft.No;
            this.labelPercent.Size              = new System.Drawing.Size(36, 13);
            this.labelPercent.TabIndex          = 6;
            this.labelPercent.Text              = "1%";
            this.labelPercent.TextAlign         = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize            = true;
            this.labelCount.Location            = new System.Drawing.Point(13,52);
            this.labelCount.Name                = "labelCount";
            this.labelCount.Size                = new System.Drawing.Size(34, 13);
            this.labelCount.TabIndex            = 8;
            this.labelCount.Text                = "count";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor            = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult      = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle         = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location          = new System.Drawing.Point(248, 77);
            this.buttonCancel.Name              = "buttonCancel";
            this.buttonCancel.Size              = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex          = 9;
            this.buttonCancel.Text              = "&Abbrechen";
            this.buttonCancel.UseCompatibleTextRendering = true;
            this.toolTip1.SetToolTip(this.buttonCancel,"Vorgang abbrechen");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint      += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonCancel.Click      += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location               = new System.Drawing.Point(15,31);
            this.progressBar1.MarqueeAnimationSpeed  = 0;
            this.progressBar1.Maximum                = 326;
            this.progressBar1.Name                   = "progressBar1";
            this.progressBar1.Size                   = new System.Drawing.Size(307, 16);
            this.progressBar1.Step                   = 1;
            this.progressBar1.Style                  = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex               = 7;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize            = true;
            this.labelTitle.Location            = new System.Drawing.Point(12, 13);
            this.labelTitle.Name                = "labelTitle";
            this.labelTitle.Size                = new System.Drawing.Size(207, 13);
            this.labelTitle.TabIndex            = 5;
            this.labelTitle.Text                = "Angebotsliste wird kalkuliert, bitte warten...";
            // 
            // this
            // 
            this.AutoScaleDimensions            = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode                  = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor                      = System.Drawing.SystemColors.ControlLight;
            this.ClientSize                     = new System.Drawing.Size(334, 112);
            this.ControlBox                     = false;
            this.Controls.Add(this.labelPercent);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle                = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox                    = false;
            this.MinimizeBox                    = false;
            this.Name                           = "WaitMessage2";
            this.ShowInTaskbar                  = false;
            this.StartPosition                  = System.Windows.Forms.FormStartPosition.Manual;
            this.Text                           = "EvtaVel";
            this.Load                          += new System.EventHandler(this.WaitMessage2_Load);
            this.Shown                         += new System.EventHandler(this.WaitMessage2_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void WaitMessage2_Load(object sender, EventArgs e)
        {
            Location                       = WinLocation;
            // The maximum becomes the bar's pixel width, so SetValue takes a pixel position. With
            // the designer width of 307, SetValue(150) fills about half the bar. Values outside 0
            // to Maximum make ProgressBar throw ArgumentOutOfRangeException.
            progressBar1.Maximum           = progressBar1.Width;
            bCancelled                     = false;
        }

        /// <summary>
        /// Overwrites the designer's placeholder texts ("count", "1%") with whatever the setters
        /// stored before the form was shown.
        /// </summary>
        private void WaitMessage2_Shown(object sender, EventArgs e)
        {
            labelTitle.Text                = title;
            labelCount.Text                = count;
            labelPercent.Text              = percent;
        }

        public void SetLabelTitle(string text)
        {
            labelTitle.Text                = text;
            title                          = text;
        }

        public void SetLabelCount(string text)
        {
            labelCount.Text                = text;
            count                          = text;
        }

        public void SetLabelPercent(string text)
        {
            labelPercent.Text              = text;
            percent                        = text;
        }

        public void SetValue(int value)
        {
            progressBar1.Value             = value;
        }

        /// <summary>
        /// Showing the button makes the window 40 pixels taller, and at 120 DPI each height is 20
        /// pixels larger: 160/120 instead of 140/100.
        /// </summary>
        public void SupportCancellation(bool enable)
        {
            buttonCancel.Visible           = enable;
            if (enable) this.Height        = (this.CreateGraphics().DpiX == 120) ? 160 : 140; 
                   else this.Height        = (this.CreateGraphics().DpiX == 120) ? 120 : 100;
        }

    /// <summary>
    /// Draws the whole button by hand. It clears to the parent's background, fills and outlines a
    /// chamfered rectangle, adds a focus rectangle when focused, then draws the text and underlines
    /// the mnemonic character after '&amp;'.
    /// </summary>
    private void button_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.Button buttonPaint = null;
            float buttonText;
            Graphics g                              = null;
            Point[] roundPoints;
            int roundRadius;
            string    buttonString;
            System.Drawing.Brush buttonBrush        = null;
            System.Drawing.Brush buttonTextBrush    = null;
            int character;
            System.Drawing.Brush textBrush          = null;
            System.Drawing.Pen buttonPen            = null;
            System.Drawing.Pen buttonPenFocus       = null;
            float yPos;
            string buttonChar                       = null;
            bool mouseOverButton;
            System.Drawing.Font underlineFont       = null;
            SizeF textSize                          = new System.Drawing.SizeF();
	            
            // Bestimme den Button                 
            buttonPaint                             = (Button) sender;
            g                                       = e.Graphics;
            // Reference comparison against the button recorded by button_MouseEnter, which selects
            // the light-blue hover fill.
            mouseOverButton                         = (buttonMouseOver == buttonPaint);

            textBrush                               = new SolidBrush(Color.Black);
            buttonBrush                             = new SolidBrush((mouseOverButton) ? Color.FromArgb(194, 224, 255) : Color.White);
            buttonTextBrush                         = new SolidBrush((mouseOverButton) ? Color.FromArgb(0, 148, 255) : Monochrome(128));

            // The border is blue while the button is hovered or focused, otherwise mid-grey.
            buttonPen                               = new Pen((mouseOverButton || buttonPaint.Focused) ? Color.FromArgb(0, 148, 255) : Monochrome(128));

            // Malt den Hintergrund des Buttons in der Standardfarbe
            g.Clear(buttonPaint.Parent.BackColor);

            // Zeichnet einen Rahmen mit abgerundeten Ecken ohne Füllung.
            // Das innere Rechteck soll das restliche Feld enthalten.

            Rectangle innerRect                     = new Rectangle(buttonPaint.ClientRectangle.X + 1,
                                                                    buttonPaint.ClientRectangle.Y + 1,
                                                                    buttonPaint.ClientRectangle.Width - 3,
                                                                    buttonPaint.ClientRectangle.Height - 3);

            // The text is measured without '&' so the centring uses the visible characters. For
            // example, with the 75x23 button the inner width is 72, so a 60-pixel-wide string
            // starts at (72 - 60) / 2 + 2 = 8.
            SizeF strSize                           = g.MeasureString(buttonPaint.Text.Replace("&", ""), buttonPaint.Font);
            
            buttonText                              = (float)(((float)innerRect.Width - strSize.Width) / 2 + 2);
            yPos                                    = (float)(((float)innerRect.Height - strSize.Height) / 2 + 2);

            // Die abgerundeten Ecken werden eigentlich durch
            // zusätzliche Liniensegmente an den Ecken implementiert.
            // Ein Polygon verbindet alle genannten Punkte miteinander und
            // beginnt am ersten Objekt. Der Radius ist die Abstufung der Ecken.
            // Die Färbung erfolgt mittels FillPolygon.

            roundRadius         = 3;
            int roundRadius2 = roundRadius * 2;

            Point location                          = new Point(innerRect.X, innerRect.Y + roundRadius);
            Point size_                             = new Point(innerRect.X, innerRect.Y + innerRect.Height - roundRadius);
            Point point                             = new Point((innerRect.X + roundRadius), (innerRect.Y + innerRect.Height));
            Point roundRadius2_2                    = new Point((innerRect.X + innerRect.Width - roundRadius), (innerRect.Y + innerRect.Height));
            Point point_2                           = new Point((innerRect.X + innerRect.Width), (innerRect.Y + innerRect.Height - roundRadius));
            Point point_3                           = new Point((innerRect.X + innerRect.Width), (innerRect.Y + roundRadius));
            Point point_4                           = new Point((innerRect.X + innerRect.Width - roundRadius), innerRect.Y);
            Point point_5                           = new Point((innerRect.X + roundRadius), innerRect.Y);

            // The eight points run two per side, and each corner is cut diagonally by roundRadius
            // pixels. For the 75x23 button the inner rectangle is (1,1,72,20), giving (1,4),
            // (1,18), (4,21), (70,21), (73,18), (73,4), (70,1) and (4,1).
            roundPoints                             = new Point[8] { location, size_, point, roundRadius2_2, point_2, point_3, point_4, point_5 };

            g.FillPolygon(buttonBrush, roundPoints);
            g.DrawPolygon(buttonPen, roundPoints);  

            // Hat die Schaltfläche den Fokus, wird sie mit einem
            // Fokusrahmen umgeben.
            
            if (buttonPaint.Focused)
            {
                // Moves the focus rectangle inside the drawn border.
                innerRect.X                         += 2;
                innerRect.Y                         += 2;
                innerRect.Width                     -= 3;
                innerRect.Height                    -= 3;

                ControlPaint.DrawFocusRectangle(e.Graphics, innerRect);
            }

            // Findet heraus ob ein Unterstrich im String vorhanden ist,
            // der buttonPaint-Eigenschaft Text wird hier in die lokale
            // Stringvariable buttonString übernommen.
            character                               = buttonPaint.Text.IndexOf('&');
            buttonString                            = buttonPaint.Text;


            // Der Unterstrich, hergestellt durch ein vorgestelltes &-Zeichen,
            // soll innerhalb des Buttons unter dem Zeichen mit der folgenden
            // Position sein. Daher wird das folgende Zeichen schon mit Unterstrich
            // versehen und das erste "&"-Zeichen nicht dargestellt. Tritt kein
            // weiteres Zeichen auf, wird der ganze String normal mit DrawString
            // dargestellt.
            if ((buttonPaint.UseMnemonic && character == 0))
            {
                underlineFont                       = new Font(buttonPaint.Font, FontStyle.Underline);
                g.DrawString(buttonString.Substring(1, 1), underlineFont, textBrush, (float)buttonText, yPos);
                textSize                            = g.MeasureString(buttonString.Substring(1, 1), buttonPaint.Font);
                buttonText                          = (float)((float)buttonText + ((float)textSize.Width - 4));
                g.DrawString(buttonString.Substring(2), buttonPaint.Font, textBrush, (float)buttonText, yPos);
            }
            // Die zweite Bedingung stellt fest, ob überhaupt ein einzelnes &-Zeichen
            // vorhanden ist, wenn dies der Fall ist, wird der entsprechende den String
            // tangierende Teil des Strings in der normalen Schrift dargestellt, der
            // darauffolgende Teilstring mit Unterstrich.
            else if ((buttonPaint.UseMnemonic && character > 0))
            {
                // A '&' inside the text: the prefix is drawn plainly, the next character
                // underlined, then the rest. Each piece advances x by its measured width minus 4.
                underlineFont                       = new Font(buttonPaint.Font, FontStyle.Underline);

                buttonChar                          = buttonString.Substring(0, character);
                g.DrawString(buttonChar, buttonPaint.Font, textBrush, (float)buttonText, yPos);
                textSize                            = g.MeasureString(buttonChar, buttonPaint.Font);
                buttonText                          = (float)((float)buttonText + ((float)textSize.Width - 4));

                // If the '&' follows a space, 3 extra pixels are added so that space is not
                // swallowed by the 4-pixel tightening.
                if (buttonString[character - 1] == 0x20)
                {
                    buttonText                      = (float)((float)buttonText + 3);
                }

                buttonChar                          = buttonString.Substring(character + 1, 1);
                g.DrawString(buttonChar, underlineFont, textBrush, (float)buttonText, yPos);
                textSize                            = g.MeasureString(buttonChar, buttonPaint.Font);
                buttonText                          = (float)((float)buttonText + ((float)textSize.Width - 4));

                g.DrawString(buttonString.Substring(character + 2), buttonPaint.Font, textBrush, (float)buttonText, yPos);
            }
            else
            {
                // With no '&' or with UseMnemonic off, the text is drawn unchanged, including any
                // '&'.
                g.DrawString(buttonPaint.Text, buttonPaint.Font, textBrush, (float)buttonText, yPos);
            }
        }

        private void button_MouseEnter(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button buttonEnter = null;
            buttonEnter = (Button)sender;
            buttonMouseOver = buttonEnter;
        }

        private void button_MouseLeave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button buttonLeave = null;
            buttonLeave = (Button)sender;
            buttonMouseOver = null;
        }

        /// <summary>
        /// Returns an opaque grey with all three channels equal to col, so 128 gives mid-grey.
        /// </summary>
        private Color Monochrome(int col)
        {
            Color result = System.Drawing.Color.FromArgb(col, col, col);
            return result;
        }

        /// <summary>
        /// When the form is shown with ShowDialog, the button's DialogResult of Cancel also closes
        /// it.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            bCancelled = true;
        }
    }
}
