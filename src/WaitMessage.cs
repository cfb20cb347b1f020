/*
 * Shows a top-most progress dialog with a title, a count line, a percent label, a progress bar and
 * an optional Cancel button. The caller fills the public fields, including WinLocation, before
 * display. Load moves the form to WinLocation, sizes the bar's range to its pixel width and clears
 * bCancelled. The SetLabel methods update the labels and cache their text, and Shown writes the
 * cached text back. Clicking Cancel only sets bCancelled, which the caller must poll. The Cancel
 * button is drawn by button_Paint, which switches to hover colours using the button recorded by
 * the MouseEnter and MouseLeave handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    /// <summary>
    /// Zeigt einen Dialog zur Anzeige einer l&#228;ngeren dauernden Verarbeitung,
    /// gibt Gelegenheit diese Abzubrechen (falls unterst&#252;tzt).
    /// </summary>
    ///
    public class WaitMessage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.Label labelPercent;
		public System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Holds the button currently under the mouse, or null. MouseEnter sets it and MouseLeave
        /// clears it, and button_Paint compares its sender against it to choose the hover colours.
        /// </summary>
        private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;

        // Aufrufer muß diese Felder füllen
        public Point WinLocation;
        /// <summary>
        /// Load resets this to false and buttonCancel_Click sets it to true; nothing else on the
        /// form reacts to it.
        /// </summary>
        public bool bCancelled;
        /// <summary>
        /// Angebots-Name
        /// </summary>
        public string sName;

        /// <summary>
        /// Vorheriger Datensatz
        /// </summary>
        public string sLastDataset;

        /// <summary>
        /// Neues Fach
        /// </summary>
        public bool bNewFolder;

        /// <summary>
        /// Bestanden, aber anderes Fach
        /// </summary>
        public bool bOtherFolder;

        /// <summary>
        /// leerer Ordner
        /// </summary>
        public bool bEmptyFolder;

        /// <summary>
        /// Fid des Source Pfades
        /// </summary>
        public int nSourceFid;

        /// <summary>
        /// Fid des Destination Pfades
        /// </summary>
        public int nDestFid;

        public int nTotalCount;
        public int nBreakCount;

        /// <summary>
        /// Angebote werden mit count im Pfad vid gefunden
        /// </summary>
        public int nCount;

        /// <summary>
        /// Refused vorhanden
        /// </summary>
        public int nRefused;

        /// <summary>
        /// Caches of the last text passed to the SetLabel methods, which WaitMessage_Shown writes
        /// back. A setter not called before Shown leaves its cache null, which overwrites the
        /// designer's placeholder text.
        /// </summary>
        string title;
        string count;
        string percent;


        public WaitMessage()
		{
            InitializeComponent();

            // Uses 160 pixels at 120 DPI (125% scaling) and 140 otherwise, the full layout with
            // the Cancel button. SupportCancellation(true) uses the same values.
            Height = CreateGraphics().DpiX == 120d ? 160 : 140;
		}


		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode f&#252;r die Designerunterst&#252;tzung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor ge&#228;ndert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitMessage));
            this.labelTitle = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelCount = new System.Windows.Forms.Label();
            this.labelPercent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(11, 13);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(207, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Angebotsliste wird kalkuliert, bitte warten...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(14, 31);
            this.progressBar1.MarqueeAnimationSpeed = 0;
            this.progressBar1.Maximum = 326;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(307, 16);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 2;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(247, 77);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "&Abbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Kalkulation abbrechen");
            this.buttonCancel.UseCompatibleTextRendering = true;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(12, 52);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(34, 13);
            this.labelCount.TabIndex = 3;
            this.labelCount.Text = "count";
            // 
            // labelPercent
            // 
            this.labelPercent.Location = new System.Drawing.Point(286, 13);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelPercent.Size = new System.Drawing.Size(36, 13);
            this.labelPercent.TabIndex = 1;
            this.labelPercent.Text = "1%";
            this.labelPercent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // WaitMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(334, 112);
            this.ControlBox = false;
            this.Controls.Add(this.labelPercent);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelTitle);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "EvtaVel";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WaitMessage_Load);
            this.Shown += new System.EventHandler(this.WaitMessage_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Methodes

        void WaitMessage_Load(object sender, System.EventArgs e)
        {
            Location = WinLocation;
            // Makes the range equal to the bar's width in pixels, for example 307 at the
            // designer's size, so values given to SetValue count against that width rather than
            // against 100.
            progressBar1.Maximum = progressBar1.Width;
            bCancelled = false;
        }


        void WaitMessage_Shown(object sender, System.EventArgs e)
        {
            labelTitle.Text = title;
            labelCount.Text = count;
            labelPercent.Text = percent;
        }


        public void SetLabelTitle(string text)
        {
            labelTitle.Text = text;
            title = text;
        }

        public void SetLabelCount(string text)
        {
            labelCount.Text = text;
            count = text;
        }

        public void SetLabelPercent(string text)
        {
            labelPercent.Text = text;
            percent = text;
        }

        /// <summary>
        /// ProgressBar throws ArgumentOutOfRangeException for values outside Minimum..Maximum, so
        /// after Load value must stay between 0 and the bar's pixel width.
        /// </summary>
        public void SetValue(int value)
        {
            progressBar1.Value = value;
        }

        /// <summary>
        /// Hiding the button shrinks the form by 40 pixels, for example from 140 to 100 at 96 DPI,
        /// so the empty button row is cut off.
        /// </summary>
        public void SupportCancellation(bool enable)
        {
            buttonCancel.Visible = enable;
            if (enable)
            {
                Height = CreateGraphics().DpiX == 120d ? 160 : 140;
            }
            else
            {
                Height = CreateGraphics().DpiX == 120d ? 120 : 100;
            }
        }

        void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.Button b;
            float x;
            float y;
            int corner;
            System.Drawing.Graphics Canvas = null;
            int underlineIdx;
            string buttonText;
            System.Drawing.Brush TextColorBrush = null;
            System.Drawing.Brush fill = null;
            System.Drawing.Color fillColor;
            System.Drawing.Color strokeColor;
            bool buttonFocus;
            System.Drawing.Brush frame = null;
            System.Drawing.Pen pen = null;
            System.Drawing.Point[] strokePoints = null;
            System.Drawing.Rectangle cliprect;
            System.Drawing.Color backColor;
            System.Drawing.Font f1 = null;
            System.Drawing.Font f2 = null;
            System.Drawing.SizeF sf;
            string utext;

            b = (System.Windows.Forms.Button)sender;
            Canvas = e.Graphics;
            // True only while the mouse is over this button; keyboard focus is checked separately
            // through b.Focused.
            buttonFocus = buttonMouseOver == b;

            // Textfarbe
            TextColorBrush = (System.Drawing.Brush) new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Buttonfarben außen
            if (buttonFocus)
            {
                strokeColor = System.Drawing.Color.FromArgb(194, 224, 255);
            }
            else
            {
                strokeColor = System.Drawing.Color.White;
            }
            // Despite its name, this brush fills the button's interior with strokeColor: light
            // blue on hover and white otherwise.
            fill = (System.Drawing.Brush) new System.Drawing.SolidBrush(strokeColor);

            // Buttonfarbe innen
            if (buttonFocus)
            {
                fillColor = System.Drawing.Color.FromArgb(0, 148, 255);
            }
            else
            {
                fillColor = Monochrome(128);
            }
            frame = (System.Drawing.Brush) new System.Drawing.SolidBrush(fillColor);

            // is b focuseable?
            if (!buttonFocus && !b.Focused)
            {
                backColor = Monochrome(128);
            }
            else
            {
                backColor = System.Drawing.Color.FromArgb(0, 148, 255);
            }
            pen = new System.Drawing.Pen(backColor);

            // 2003 Style: volle Form
            backColor = b.Parent.BackColor;
            // Clears the whole button with the parent's back colour, so the cut corners outside
            // the polygon blend into the form.
            Canvas.Clear(backColor);

            cliprect = (System.Drawing.Rectangle)b.ClientRectangle;
            // DrawingArea mit gleich großem Rand

            cliprect = (System.Drawing.Rectangle)new System.Drawing.Rectangle(cliprect.X + 1, cliprect.Y + 1, b.ClientRectangle.Width - 3, cliprect.Height - 3);

            sf = (System.Drawing.SizeF)Canvas.MeasureString(b.Text.Replace("&", ""), b.Font);
            // Centres the text with '&' removed, plus 2 pixels. For example, with a width of 72
            // and a text 60 wide, x = (72-60)/2+2 = 8.
            x = (float)(((double)cliprect.Width - sf.Width) / 2d + 2d);
            y = (float)(((double)cliprect.Height - sf.Height) / 2d + 2d);

            // The eight points trace an octagon: a rectangle whose corners are cut by 3 pixels,
            // starting at the left edge and going down, across the bottom, up the right side and
            // back along the top.
            corner = 3;
            {
                System.Drawing.Point A, B;
                A = new System.Drawing.Point(cliprect.X, cliprect.Y + corner);
                B = new System.Drawing.Point(cliprect.X, cliprect.Y + cliprect.Height - corner);

                strokePoints = new System.Drawing.Point[8] { A, B,
				new System.Drawing.Point(cliprect.X + corner, cliprect.Y + cliprect.Height),
				new System.Drawing.Point(cliprect.X + cliprect.Width - corner,
						cliprect.Y + cliprect.Height),
				new System.Drawing.Point(cliprect.X + cliprect.Width, cliprect.Y + cliprect.Height
						- corner),
				new System.Drawing.Point(cliprect.X + cliprect.Width, cliprect.Y + corner),
				new System.Drawing.Point(cliprect.X + cliprect.Width - corner, cliprect.Y), 
				new System.Drawing.Point(cliprect.X + corner, cliprect.Y)
				};
            }
            Canvas.FillPolygon(fill, strokePoints);
            Canvas.DrawPolygon(pen, strokePoints);

            if (b.Focused)
            {
                // Shrinks the rectangle further for the focus frame, for example from (1,1,72,20)
                // to (3,3,69,17).
                cliprect.X += 2;
                cliprect.Y += 2;
                cliprect.Width -= 3;
                cliprect.Height -= 3;

                ControlPaint.DrawFocusRectangle(e.Graphics, cliprect);
            }

            // Only the first '&' counts. "&Abbrechen" gives index 0, so the first branch draws an
            // underlined "A", moves x by the width of "A" minus 4 pixels, and then draws
            // "bbrechen".
            underlineIdx = (int)b.Text.IndexOf('&');
            utext = b.Text;
            if (b.UseMnemonic == true && underlineIdx == 0)
            {
                f1 = (System.Drawing.Font) new System.Drawing.Font(b.Font, System.Drawing.FontStyle.Underline);
                Canvas.DrawString(utext.Substring(1, 1), f1, TextColorBrush, x, y);
                sf = (System.Drawing.SizeF)Canvas.MeasureString(utext.Substring(1, 1), b.Font);
                x += (float)(sf.Width - 4d);
                Canvas.DrawString(utext.Substring(2), b.Font, TextColorBrush, x, y);
            }
            else if (b.UseMnemonic == true && underlineIdx > 0)
            {
                f2 = (System.Drawing.Font) new System.Drawing.Font(b.Font, System.Drawing.FontStyle.Underline);

                // For a '&' inside the text, draws the prefix, then the underlined character that
                // follows '&', then the rest. Each step moves x by the measured width minus 4
                // pixels.
                buttonText = (string)utext.Substring(0, underlineIdx);
                Canvas.DrawString(buttonText, b.Font, TextColorBrush, x, y);
                sf = (System.Drawing.SizeF)Canvas.MeasureString(buttonText, b.Font);
                x += (float)(sf.Width - 4d);
                // Adds 3 pixels when the prefix ends in a space, so the space before the
                // underlined letter stays visible.
                if (utext[underlineIdx - 1] == ' ')
                {
                    x += 3;
                }

                buttonText = (string)utext.Substring(underlineIdx + 1, 1);
                Canvas.DrawString(buttonText, f2, TextColorBrush, x, y);

                sf = (System.Drawing.SizeF)Canvas.MeasureString(buttonText, b.Font);
                x += (float)(sf.Width - 4d);
                Canvas.DrawString(utext.Substring(underlineIdx + 2), b.Font, TextColorBrush, x, y);
            }
            else
            {
                // Used when UseMnemonic is off or the text has no '&'. The text is drawn
                // unchanged, including any '&'.
                Canvas.DrawString(b.Text, b.Font, TextColorBrush, x, y);
            }


        }

        void button_MouseEnter(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button b;

            b = (System.Windows.Forms.Button)sender;
            buttonMouseOver = b;
        }

        void button_MouseLeave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button b;

            b = (System.Windows.Forms.Button)sender;
            buttonMouseOver = null;
        }

        /// <summary>
        /// Builds a gray with equal red, green and blue parts; 128 gives mid-gray.
        /// </summary>
        System.Drawing.Color Monochrome(int col)
        {
            System.Drawing.Color Result;
            Result = System.Drawing.Color.FromArgb(col, col, col);
            return Result;
        }

        void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Only records the request. When the form is shown with ShowDialog, the button's
            // DialogResult.Cancel also closes it.
            bCancelled = true;
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base form is disposed even if disposing the
                // component container throws.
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
        /// Disposes the designer's component container, which owns toolTip1.
        /// </summary>
        void DisposeComponents()
        {
            if (components != null)
            {
                System.IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        #endregion

    }

}
