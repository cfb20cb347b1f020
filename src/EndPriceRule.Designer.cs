namespace EvtaVel
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class EndPriceRule : Form
    {
        private SplitContainer splitContainer1;
        private RichTextBox rtb;
        private RichTextBox rtbPrint;
        private Button buttonPrint;
        private Button buttonShowList;
        private Button buttonClose;
        private Button buttonMouseOver;
        private HelpProvider helpProvider1;
        private ToolTip toolTip1;
        private IContainer components;
        public EventHandler myEvent;
        public Point CalcStatusDlgLocation;
        public string sCaption;
        public string sStatus;
        public bool bPrintLandscape;
        public bool bToolTips;
        private PrintDialog printDlg;
        private int printPage;
        private int printFromPage;
        private int printToPage;
        private int printCopies;
        private int printCopyCount;
        private int printLine;
        private int printToLine;
        private int linesPerPage;
        private bool bFirstPrintPage;
        private Process process;
        private bool bPrintBlack;

        public EndPriceRule()
        {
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

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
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

        private void InitializeComponent()
        {
            ComponentResourceManager manager = null;
            this.components = new Container();
            manager = new ComponentResourceManager(typeof(EndPriceRule));
            this.splitContainer1 = new SplitContainer();
            this.rtbPrint = new RichTextBox();
            this.rtb = new RichTextBox();
            this.buttonPrint = new Button();
            this.buttonShowList = new Button();
            this.buttonClose = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.helpProvider1 = new HelpProvider();
            this.printDlg = new PrintDialog();
            this.process = new Process();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.BackColor = Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.rtbPrint);
            this.splitContainer1.Panel1.Controls.Add(this.rtb);
            this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel1, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel1, HelpNavigator.Topic);
            this.splitContainer1.Panel1.Padding = new Padding(12, 0, 12, 0);
            this.helpProvider1.SetShowHelp(this.splitContainer1.Panel1, true);
            this.splitContainer1.Panel2.BackColor = SystemColors.ControlLight;
            this.splitContainer1.Panel2.Controls.Add(this.buttonPrint);
            this.splitContainer1.Panel2.Controls.Add(this.buttonShowList);
            this.splitContainer1.Panel2.Controls.Add(this.buttonClose);
            this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel2, "SchwellenpreiseOrdnerweit.html");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, HelpNavigator.Topic);
            this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
            this.splitContainer1.Panel2MinSize = 0x2d;
            this.splitContainer1.Size = new Size(410, 0x7a);
            this.splitContainer1.SplitterDistance = 0x4c;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.rtbPrint.BackColor = Color.White;
            this.rtbPrint.BorderStyle = BorderStyle.None;
            this.rtbPrint.Dock = DockStyle.Fill;
            this.helpProvider1.SetHelpNavigator(this.rtbPrint, HelpNavigator.Topic);
            this.rtbPrint.Location = new Point(12, 0);
            this.rtbPrint.Name = "rtbPrint";
            this.rtbPrint.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.rtbPrint, false);
            this.rtbPrint.Size = new Size(0x182, 0x4c);
            this.rtbPrint.TabIndex = 1;
            this.rtbPrint.TabStop = false;
            this.rtbPrint.Text = "";
            this.rtbPrint.Visible = false;
            this.rtb.BackColor = Color.White;
            this.rtb.BorderStyle = BorderStyle.None;
            this.rtb.Dock = DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.rtb, "SchwellenpreiseOrdnerweit.html#Status");
            this.helpProvider1.SetHelpNavigator(this.rtb, HelpNavigator.Topic);
            this.rtb.Location = new Point(12, 0);
            this.rtb.Name = "rtb";
            this.rtb.ReadOnly = true;
            this.rtb.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.rtb, true);
            this.rtb.Size = new Size(0x182, 0x4c);
            this.rtb.TabIndex = 0;
            this.rtb.Text = "";
            this.buttonPrint.BackColor = Color.Transparent;
            this.buttonPrint.Cursor = Cursors.Hand;
            this.buttonPrint.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonPrint, "SchwellenpreiseOrdnerweit.html#Status");
            this.helpProvider1.SetHelpNavigator(this.buttonPrint, HelpNavigator.Topic);
            this.buttonPrint.Location = new Point(0x63, 11);
            this.buttonPrint.Name = "buttonPrint";
            this.helpProvider1.SetShowHelp(this.buttonPrint, true);
            this.buttonPrint.Size = new Size(70, 0x17);
            this.buttonPrint.TabIndex = 0;
            this.buttonPrint.Text = "&Drucken...";
            this.toolTip1.SetToolTip(this.buttonPrint, "Druckt diese Meldung");
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonPrint.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
            this.buttonPrint.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.buttonShowList.BackColor = Color.Transparent;
            this.buttonShowList.Cursor = Cursors.Hand;
            this.buttonShowList.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonShowList, "SchwellenpreiseOrdnerweit.html#Status");
            this.helpProvider1.SetHelpNavigator(this.buttonShowList, HelpNavigator.Topic);
            this.buttonShowList.Location = new Point(0xb1, 11);
            this.buttonShowList.Name = "buttonShowList";
            this.helpProvider1.SetShowHelp(this.buttonShowList, true);
            this.buttonShowList.Size = new Size(0x85, 0x17);
            this.buttonShowList.TabIndex = 1;
            this.buttonShowList.Text = "&Zeige Kalkulationsliste...";
            this.toolTip1.SetToolTip(this.buttonShowList, "Tabellarische Aufstellung anzeigen");
            this.buttonShowList.UseVisualStyleBackColor = false;
            this.buttonShowList.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonShowList.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonShowList.Click += new EventHandler(this.buttonShowList_Click);
            this.buttonShowList.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.buttonClose.BackColor = Color.Transparent;
            this.buttonClose.Cursor = Cursors.Hand;
            this.buttonClose.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonClose, "SchwellenpreiseOrdnerweit.html#Status");
            this.helpProvider1.SetHelpNavigator(this.buttonClose, HelpNavigator.Topic);
            this.buttonClose.Location = new Point(0x148, 11);
            this.buttonClose.Name = "buttonClose";
            this.helpProvider1.SetShowHelp(this.buttonClose, true);
            this.buttonClose.Size = new Size(70, 0x17);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&Schließen";
            this.toolTip1.SetToolTip(this.buttonClose, "Fenster schließen");
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.buttonClose.Paint += new PaintEventHandler(this.button_Paint);
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.buttonClose.MouseEnter += new EventHandler(this.button_MouseEnter);
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            this.printDlg.AllowPrintToFile = false;
            this.printDlg.PrintToFile = true;
            this.printDlg.ShowHelp = true;
            this.process.EnableRaisingEvents = true;
            this.process.StartInfo.Domain = "";
            this.process.StartInfo.LoadUserProfile = false;
            this.process.StartInfo.Password = null;
            this.process.StartInfo.StandardErrorEncoding = null;
            this.process.StartInfo.StandardOutputEncoding = null;
            this.process.StartInfo.UserName = "";
            this.process.SynchronizingObject = this;
            this.process.Exited += new EventHandler(this.ProcessExited);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScroll = true;
            this.BackColor = SystemColors.ControlLight;
            base.ClientSize = new Size(410, 0x7a);
            base.Controls.Add(this.splitContainer1);
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "SchwellenpreiseOrdnerweit.html#Status");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.MaximumSize = new Size(0x1aa, 0x7d0);
            this.MinimizeBox = false;
            base.MinimumSize = new Size(0x1aa, 160);
            base.Name = "EndPriceRule";
            this.helpProvider1.SetShowHelp(this, true);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "EvtaVel";
            base.Load += new EventHandler(this.EndPriceRule_Load);
            base.Shown += new EventHandler(this.EndPriceRule_Shown);
            base.FormClosing += new FormClosingEventHandler(this.EndPriceRule_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void EndPriceRule_Shown(object sender, EventArgs e)
        {
            this.buttonShowList.Focus();
        }

        public void EnableToolTips(bool tips)
        {
            this.toolTip1.Active = tips;
        }

        public void EnableButtonShowList(bool enable)
        {
            this.buttonShowList.Enabled = enable;
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            string path = null;
            ProcessStartInfo info = null;
            RichTextBox box = null;
            int pageCount = 0;
            PrintDocument document = null;
            char[] trimChars = null;
            FileInfo fileInfo = null;
            Font font = null;
            float scale;
            font = new Font("Segoe UI", 9f, FontStyle.Regular);
            if (base.CreateGraphics().DpiX == 120.0)
            {
                scale = 0.8f;
            }
            else
            {
                scale = 1f;
            }
            float lineHeight = font.Height;
            RectangleF printableArea = PrintArea.Of(this.printDlg.PrinterSettings.DefaultPageSettings);
            float width = printableArea.Width;
            this.linesPerPage = (int) ((width - (lineHeight * 8.0)) / lineHeight);
            pageCount = this.rtb.Lines.Length / this.linesPerPage;
            if ((this.rtb.Lines.Length % this.linesPerPage) != 0)
            {
                pageCount++;
            }
            this.printDlg.UseEXDialog = false;
            this.printDlg.PrinterSettings.FromPage = 1;
            this.printDlg.PrinterSettings.MinimumPage = 1;
            this.printDlg.PrinterSettings.ToPage = pageCount;
            this.printDlg.PrinterSettings.MaximumPage = pageCount;
            this.printDlg.PrintToFile = false;
            this.printDlg.PrinterSettings.DefaultPageSettings.Landscape = this.bPrintLandscape;
            this.printDlg.ShowHelp = true;
            this.printDlg.HelpRequest += new EventHandler(this.Print_HelpRequest);
            if (this.printDlg.ShowDialog() == DialogResult.OK)
            {
                if (this.printDlg.PrinterSettings.PrinterName == "Microsoft XPS Document Writer")
                {
                    path = Application.ExecutablePath;
                    int startIndex = path.LastIndexOf('\\');
                    path = path.Substring(0, startIndex) + @"\PriceRule.tmp.rtf";
                    box = new RichTextBox();
                    fileInfo = new FileInfo(path);
                    fileInfo.Delete();
                    box.Rtf = this.rtb.Rtf;
                    box.Select(0, 0);
                    box.SelectedText = this.Text + "\n\n";
                    box.SaveFile(path);
                    info = new ProcessStartInfo(path) {
                        Arguments = "\"" + this.printDlg.PrinterSettings.PrinterName + "\"",
                        Verb = "PrintTo",
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden
                    };
                    Process.Start(info);
                }
                else
                {
                    document = new PrintDocument();
                    document.PrinterSettings = this.printDlg.PrinterSettings;
                    document.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                    this.bPrintLandscape = this.printDlg.PrinterSettings.DefaultPageSettings.Landscape;
                    document.DefaultPageSettings.Landscape = this.bPrintLandscape;
                    this.printFromPage = this.printDlg.PrinterSettings.FromPage;
                    this.printToPage = this.printDlg.PrinterSettings.ToPage;
                    this.printCopies = this.printDlg.PrinterSettings.Copies;
                    document.PrinterSettings.Copies = 1;
                    this.printCopyCount = 0;
                    this.bFirstPrintPage = true;
                    trimChars = new char[] { '\n' };
                    this.rtbPrint.Text = this.rtb.Text.TrimStart(trimChars);
                    PrintArea.Print(document);
                }
            }
        }

        private void ProcessExited(object sender, EventArgs e)
        {
            string path = null;
            FileInfo info = null;
            path = Path.GetDirectoryName(Application.ExecutablePath) + @"\PriceRule.tmp.rtf";
            info = new FileInfo(path);
            info.Delete();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            float hgt = 0f;
            StringFormat leftFormat = null;
            StringFormat rightFormat = null;
            StringFormat centerFormat = null;
            StringFormat topFormat = null;
            Font font = null;
            string str = null;
            SolidBrush brush = null;
            int endLine = 0;
            Pen pen = null;
            int startLine;
            int lastLine = 0;
            float scale = 0f;
            font = new Font("Segoe UI", 9f, FontStyle.Regular);
            RectangleF printableArea = PrintArea.Of(e.PageSettings);
            RectangleF pageArea = new RectangleF();
            pageArea.X = 0f;
            pageArea.Y = 0f;
            if (e.PageSettings.Landscape)
            {
                pageArea.Width = printableArea.Height;
                pageArea.Height = printableArea.Width;
            }
            else
            {
                pageArea.Width = printableArea.Width;
                pageArea.Height = printableArea.Height;
            }
            if (base.CreateGraphics().DpiX == 120.0)
            {
                scale = 0.8f;
            }
            else
            {
                scale = 1f;
            }
            hgt = font.GetHeight(e.Graphics);
            lastLine = this.rtbPrint.GetLineFromCharIndex(this.rtbPrint.TextLength);
            brush = new SolidBrush(Color.Black);
            if (this.bFirstPrintPage)
            {
                this.linesPerPage = ((int) (((double) pageArea.Height) / ((double) hgt))) - 6;
                this.printPage = this.printFromPage;
                this.printLine = (this.printFromPage - 1) * this.linesPerPage;
                this.printToLine = Math.Min((int) (this.printToPage * this.linesPerPage), lastLine);
                this.bFirstPrintPage = false;
            }
            if (this.bPrintBlack)
            {
                pen = new Pen(new SolidBrush(Color.Black));
            }
            else
            {
                pen = new Pen(new SolidBrush(Color.Gray));
            }
            leftFormat = new StringFormat {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            };
            rightFormat = new StringFormat {
                Alignment = StringAlignment.Far,
                LineAlignment = StringAlignment.Center
            };
            centerFormat = new StringFormat {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            topFormat = new StringFormat {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Near
            };
            RectangleF layoutRectangle = new RectangleF();
            layoutRectangle.Height = ((float) this.linesPerPage) * hgt;
            layoutRectangle.Width = (((float) this.rtbPrint.Width) + 120f) * scale;
            layoutRectangle.X = (pageArea.Width - layoutRectangle.Width) / 2f;
            layoutRectangle.Y = hgt * 4f;
            RectangleF headerArea = new RectangleF {
                Height = hgt * 2f,
                Width = layoutRectangle.Width,
                X = layoutRectangle.X,
                Y = layoutRectangle.Y - (hgt * 1.25f)
            };
            leftFormat.LineAlignment = StringAlignment.Near;
            e.Graphics.DrawString("\n" + this.Text, font, brush, pageArea, topFormat);
            topFormat.LineAlignment = StringAlignment.Far;
            e.Graphics.DrawString("- " + this.printPage.ToString() + " -", font, brush, pageArea, topFormat);
            endLine = Math.Min((int) ((this.printLine + this.linesPerPage) - 1), this.printToLine);
            startLine = this.printLine;
            e.Graphics.DrawRectangle(pen, layoutRectangle.X, layoutRectangle.Y, layoutRectangle.Width, ((float) ((endLine - this.printLine) + 1)) * hgt);
            layoutRectangle.Width -= hgt / 3f;
            layoutRectangle.Height += hgt * 2f;
            layoutRectangle.X += hgt / 3f;
            layoutRectangle.Y += hgt / 3f;
            for (int i = this.printLine; i < endLine; i++)
            {
                int lineStart = this.rtbPrint.GetFirstCharIndexFromLine(i);
                int nextLineStart = this.rtbPrint.GetFirstCharIndexFromLine(i + 1);
                str = this.rtbPrint.Text.Substring(lineStart, nextLineStart - lineStart);
                str = str.Replace("\t", "        ");
                e.Graphics.DrawString(str, font, brush, layoutRectangle, leftFormat);
                layoutRectangle.Y += hgt;
            }
            this.printCopyCount++;
            if (this.printCopyCount < this.printCopies)
            {
                this.printLine = startLine;
                e.HasMorePages = true;
            }
            else
            {
                this.printCopyCount = 0;
                this.printPage++;
                this.printLine = Math.Min((int) (this.printLine + this.linesPerPage), endLine);
                e.HasMorePages = (this.printPage <= this.printToPage) && (this.printLine < lastLine);
            }
        }

        private void Print_HelpRequest(object sender, EventArgs e)
        {
            Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, @"Einfuehrung.html");
        }

        private void button_Paint(object sender, PaintEventArgs e)
        {
            Button button = null;
            Graphics graphics = null;
            Point[] pointArray = null;
            string text = null;
            Brush brush = null;
            int index = 0;
            float partWidth;
            string part;
            bool mouseOver;
            Point[] points;
            Font underlineFont = null;
            Pen pen = null;
            Brush fillBrush = null;
            Brush outlineBrush = null;
            button = (Button) sender;
            graphics = e.Graphics;
            mouseOver = this.buttonMouseOver == button;
            brush = new SolidBrush(Color.Black);
            fillBrush = new SolidBrush(mouseOver ? Color.FromArgb(0xc2, 0xe0, 0xff) : Color.White);
            outlineBrush = new SolidBrush(mouseOver ? Color.FromArgb(0, 0x94, 0xff) : this.Monochrome(0x80));
            if (mouseOver || button.Focused)
            {
                pen = new Pen(Color.FromArgb(0, 0x94, 0xff));
            }
            else
            {
                pen = new Pen(this.Monochrome(0x80));
            }
            graphics.Clear(button.Parent.BackColor);
            Rectangle clientRectangle = button.ClientRectangle;
            Rectangle rectangle = new Rectangle {
                X = clientRectangle.X + 1,
                Y = clientRectangle.Y + 1,
                Width = clientRectangle.Width - 3,
                Height = clientRectangle.Height - 3
            };
            SizeF textSize = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
            float textX = ((rectangle.Width - textSize.Width) / 2f) + 2f;
            float textY = ((rectangle.Height - textSize.Height) / 2f) + 2f;
            int corner = 3;
            int cornerSize = corner * 2;
            pointArray = new Point[] {
                new Point(rectangle.X, rectangle.Y + corner),
                new Point(rectangle.X, (rectangle.Y + rectangle.Height) - corner),
                new Point(rectangle.X + corner, rectangle.Y + rectangle.Height),
                new Point((rectangle.X + rectangle.Width) - corner, rectangle.Y + rectangle.Height),
                new Point(rectangle.X + rectangle.Width, (rectangle.Y + rectangle.Height) - corner),
                new Point(rectangle.X + rectangle.Width, rectangle.Y + corner),
                new Point((rectangle.X + rectangle.Width) - corner, rectangle.Y),
                new Point(rectangle.X + corner, rectangle.Y)
            };
            points = pointArray;
            graphics.FillPolygon(fillBrush, points);
            graphics.DrawPolygon(pen, points);
            if (button.Focused)
            {
                rectangle.X += 2;
                rectangle.Y += 2;
                rectangle.Width -= 3;
                rectangle.Height -= 3;
                ControlPaint.DrawFocusRectangle(e.Graphics, rectangle);
            }
            index = button.Text.IndexOf('&');
            text = button.Text;
            if (button.UseMnemonic && (index == 0))
            {
                underlineFont = new Font(button.Font, FontStyle.Underline);
                graphics.DrawString(text.Substring(1, 1), underlineFont, brush, textX, textY);
                partWidth = graphics.MeasureString(text.Substring(1, 1), button.Font).Width;
                textX += partWidth - 4f;
                graphics.DrawString(text.Substring(2), button.Font, brush, textX, textY);
            }
            else if (button.UseMnemonic && (index > 0))
            {
                underlineFont = new Font(button.Font, FontStyle.Underline);
                part = text.Substring(0, index);
                graphics.DrawString(part, button.Font, brush, textX, textY);
                partWidth = graphics.MeasureString(part, button.Font).Width;
                textX += partWidth - 4f;
                if (text[index - 1] == ' ')
                {
                    textX += 3f;
                }
                part = text.Substring(index + 1, 1);
                graphics.DrawString(part, underlineFont, brush, textX, textY);
                partWidth = graphics.MeasureString(part, button.Font).Width;
                textX += partWidth - 4f;
                graphics.DrawString(text.Substring(index + 2), button.Font, brush, textX, textY);
            }
            else
            {
                graphics.DrawString(button.Text, button.Font, brush, textX, textY);
            }
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            Button button = null;
            button = (Button) sender;
            this.buttonMouseOver = button;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button button = null;
            button = (Button) sender;
            this.buttonMouseOver = null;
        }

        private Color Monochrome(int col)
        {
            return Color.FromArgb(col, col, col);
        }

        private void buttonShowList_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            if (this.myEvent != null)
            {
                this.myEvent(this, null);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.CalcStatusDlgLocation = base.Location;
            base.DialogResult = DialogResult.Cancel;
            if (this.myEvent != null)
            {
                this.myEvent(this, null);
            }
        }

        private void EndPriceRule_FormClosing(object sender, FormClosingEventArgs e)
        {
            string path = null;
            FileInfo info = null;
            path = Path.GetDirectoryName(Application.ExecutablePath) + @"\PriceRule.tmp.rtf";
            info = new FileInfo(path);
            info.Delete();
            this.CalcStatusDlgLocation = base.Location;
            base.DialogResult = DialogResult.Ignore;
            if (this.myEvent != null)
            {
                this.myEvent(this, null);
            }
        }
    }
}
