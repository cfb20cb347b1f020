/*
 * Shows a dialog that lists eBay option fees one row at a time, sums them, and can print that
 * list. The caller sets the public fields before the form loads, because OptionsDetail_Load reads
 * them once to build the rows. Load turns bit masks into three parallel label arrays inside two
 * panels, and fills the total and the hint. Printing goes one of two ways. For the XPS writer, a
 * screenshot of the form is saved to a temp file and handed to the shell's PrintTo verb. For any
 * other printer, pd_PrintPage redraws the labels at scaled positions once per copy. The buttons
 * are drawn by button_Paint, which tracks hover through buttonMouseOver.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace EvtaVel
{
	/// <summary>
	/// Summary description for OptionsDetail.
	/// </summary>
	public partial class OptionsDetail : System.Windows.Forms.Form
	{
		// Options-Calculating
		public  decimal dMindestpreisGebühr1 = 0;
		public  decimal dMindestpreisGebühr2 = 0;
		/// <summary>
		/// Load reads this as a percentage: for a commercial seller shown gross, the fee factor is
		/// 1 + this / 100.
		/// </summary>
		public  decimal dUStVerkaufsgebühr = (decimal)0.19;
		/// <summary>
		/// Bit masks indexed like EbayOptionsgebühren.Namen: a set bit i in iOptionen3 makes row i
		/// appear, and bits in iOptionen1 and iOptionen2 each add one to that row's count.
		/// </summary>
		public  int     iOptionen1 = 0;
		public  int     iOptionen2 = 0;
		public  int     iOptionen3 = 0;
		/// <summary>
		/// Number of pictures; passed to BilderGebühr and printed in the picture row's text.
		/// </summary>
		public  int     iBilder = 0;
		public  int     iLaufzeitIndex = 0;
		public  int     iArtikel = 1;
		public  bool    bEnableEbayAustria = false;
		/// <summary>
		/// Passed to EbayOptionsgebühren.Gebühr to choose the fixed-price fee over the auction fee.
		/// </summary>
		public  bool    bFestpreis = false;
		/// <summary>
		/// Only when this is true can the fee factor and the net/gross suffix on the total label
		/// change.
		/// </summary>
		public  bool    bGewerblich = false;
		public  bool    bNetto = false;
		public  bool    bEbayNetto = true;
        /// <summary>
        /// Shows or hides the hint and its title, which also decides whether the hint is printed.
        /// </summary>
        public  bool    bOptionsgebührManuell = false;
		/// <summary>
		/// Picks the row text for each reserve-price fee: "Festbetrag" when true, otherwise the
		/// percentage.
		/// </summary>
		public  bool    bMindestpreisGebührFix1 = false;
		public  bool    bMindestpreisGebührFix2 = false;
		public  bool    bAutoSport1 = false;
        public  bool    bMotorrad1 = false;
		public  bool    bSportBoote1 = false;

		// Options-Printing
		public bool bPrintLandscape = false;
		public bool bToolTips = true;

		/// <summary>
		/// Parallel arrays of equal length, built in OptionsDetail_Load. pd_PrintPage indexes
		/// lbOptionen and lbGebühren together, so it needs Load to have run first.
		/// </summary>
		private Label[] lbOptionen = null;
		private Label[] lbGebühren = null;
		private Label[] lbStückgebühren = null;

		/// <summary>
		/// Holds the last screenshot taken by CaptureScreen.
		/// </summary>
		private System.Drawing.Bitmap memoryImage;
		/// <summary>
		/// printCopies is the copy count taken from the print dialog; printCopyCount counts the
		/// pages pd_PrintPage has drawn so far.
		/// </summary>
		private int printCopies;
		private int printCopyCount;
		private bool bBlink;
		/// <summary>
		/// When true, the printed total turns black instead of MediumBlue and the frame turns black
		/// instead of gray.
		/// </summary>
		private bool bPrintBlack;

		private Panel panelEinstelloption;
		private Panel panelGebühr;
		private Panel panelSummeGebühr;
		private Label lbCaption;
		private Label lbEinstelloption;
		private Label lbGebühr;
		private Label lbSumme;
		private Label lbHint;
		private Label lbHintTitel;
		private Label lbSummeGebühr;
		private Button buttonPrint;
		private Button buttonClose;
		/// <summary>
		/// The button under the mouse, or null; button_Paint compares against it to choose hover
		/// colours.
		/// </summary>
		private Button buttonMouseOver;
		private HelpProvider helpProvider1;
        private ToolTip toolTip1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public OptionsDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDetail));
			this.buttonClose = new System.Windows.Forms.Button();
			this.lbSumme = new System.Windows.Forms.Label();
			this.lbCaption = new System.Windows.Forms.Label();
			this.lbEinstelloption = new System.Windows.Forms.Label();
			this.panelEinstelloption = new System.Windows.Forms.Panel();
			this.panelGebühr = new System.Windows.Forms.Panel();
			this.lbGebühr = new System.Windows.Forms.Label();
			this.panelSummeGebühr = new System.Windows.Forms.Panel();
			this.lbSummeGebühr = new System.Windows.Forms.Label();
			this.lbHint = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.lbHintTitel = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelSummeGebühr.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonClose, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonClose.Location = new System.Drawing.Point(441, 341);
			this.buttonClose.Name = "buttonClose";
			this.helpProvider1.SetShowHelp(this.buttonClose, true);
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 9;
			this.buttonClose.Text = "&Schließen";
			this.toolTip1.SetToolTip(this.buttonClose, "Schließt dieses Fenster");
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			// 
			// lbSumme
			// 
			this.lbSumme.AutoSize = true;
			this.lbSumme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbSumme.ForeColor = System.Drawing.Color.MediumBlue;
			this.helpProvider1.SetHelpKeyword(this.lbSumme, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.lbSumme, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSumme.Location = new System.Drawing.Point(294, 281);
			this.lbSumme.Name = "lbSumme";
			this.helpProvider1.SetShowHelp(this.lbSumme, true);
			this.lbSumme.Size = new System.Drawing.Size(117, 13);
			this.lbSumme.TabIndex = 5;
			this.lbSumme.Text = "Summe Optionsgebühr:";
			// 
			// lbCaption
			// 
			this.lbCaption.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbCaption, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.lbCaption, System.Windows.Forms.HelpNavigator.Topic);
			this.lbCaption.Location = new System.Drawing.Point(11, 18);
			this.lbCaption.Name = "lbCaption";
			this.lbCaption.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.helpProvider1.SetShowHelp(this.lbCaption, true);
			this.lbCaption.Size = new System.Drawing.Size(421, 13);
			this.lbCaption.TabIndex = 0;
			this.lbCaption.Text = "Berechnung der eBay Gebühren für Zusatzoptionen (außer Anzeigen) und Bilderservice" +
				":";
			// 
			// lbEinstelloption
			// 
			this.lbEinstelloption.BackColor = System.Drawing.SystemColors.Window;
			this.lbEinstelloption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.lbEinstelloption, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.lbEinstelloption, System.Windows.Forms.HelpNavigator.Topic);
			this.lbEinstelloption.Location = new System.Drawing.Point(13, 44);
			this.lbEinstelloption.Name = "lbEinstelloption";
			this.helpProvider1.SetShowHelp(this.lbEinstelloption, true);
			this.lbEinstelloption.Size = new System.Drawing.Size(413, 20);
			this.lbEinstelloption.TabIndex = 1;
			this.lbEinstelloption.Text = " eBay Zusatzoption / Bilderservice";
			this.lbEinstelloption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelEinstelloption
			// 
			this.panelEinstelloption.BackColor = System.Drawing.SystemColors.Window;
			this.panelEinstelloption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.panelEinstelloption, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.panelEinstelloption, System.Windows.Forms.HelpNavigator.Topic);
			this.panelEinstelloption.Location = new System.Drawing.Point(13, 62);
			this.panelEinstelloption.Name = "panelEinstelloption";
			this.helpProvider1.SetShowHelp(this.panelEinstelloption, true);
			this.panelEinstelloption.Size = new System.Drawing.Size(413, 216);
			this.panelEinstelloption.TabIndex = 2;
			// 
			// panelGebühr
			// 
			this.panelGebühr.BackColor = System.Drawing.SystemColors.Window;
			this.panelGebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.panelGebühr, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.panelGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.panelGebühr.Location = new System.Drawing.Point(424, 62);
			this.panelGebühr.Name = "panelGebühr";
			this.helpProvider1.SetShowHelp(this.panelGebühr, true);
			this.panelGebühr.Size = new System.Drawing.Size(92, 216);
			this.panelGebühr.TabIndex = 4;
			// 
			// lbGebühr
			// 
			this.lbGebühr.BackColor = System.Drawing.SystemColors.Window;
			this.lbGebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this.lbGebühr, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.lbGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbGebühr.Location = new System.Drawing.Point(424, 44);
			this.lbGebühr.Name = "lbGebühr";
			this.helpProvider1.SetShowHelp(this.lbGebühr, true);
			this.lbGebühr.Size = new System.Drawing.Size(92, 20);
			this.lbGebühr.TabIndex = 3;
			this.lbGebühr.Text = "Gebühr ";
			this.lbGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelSummeGebühr
			// 
			this.panelSummeGebühr.BackColor = System.Drawing.SystemColors.Window;
			this.panelSummeGebühr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSummeGebühr.Controls.Add(this.lbSummeGebühr);
			this.helpProvider1.SetHelpKeyword(this.panelSummeGebühr, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.panelSummeGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.panelSummeGebühr.Location = new System.Drawing.Point(425, 277);
			this.panelSummeGebühr.Name = "panelSummeGebühr";
			this.helpProvider1.SetShowHelp(this.panelSummeGebühr, true);
			this.panelSummeGebühr.Size = new System.Drawing.Size(91, 20);
			this.panelSummeGebühr.TabIndex = 12;
			// 
			// lbSummeGebühr
			// 
			this.lbSummeGebühr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.helpProvider1.SetHelpKeyword(this.lbSummeGebühr, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.lbSummeGebühr, System.Windows.Forms.HelpNavigator.Topic);
			this.lbSummeGebühr.Location = new System.Drawing.Point(0, 0);
			this.lbSummeGebühr.Name = "lbSummeGebühr";
			this.helpProvider1.SetShowHelp(this.lbSummeGebühr, true);
			this.lbSummeGebühr.Size = new System.Drawing.Size(89, 18);
			this.lbSummeGebühr.TabIndex = 0;
			this.lbSummeGebühr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbHint
			// 
			this.lbHint.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.lbHint, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.lbHint, System.Windows.Forms.HelpNavigator.Topic);
			this.lbHint.Location = new System.Drawing.Point(10, 312);
			this.lbHint.Name = "lbHint";
			this.helpProvider1.SetShowHelp(this.lbHint, true);
			this.lbHint.Size = new System.Drawing.Size(324, 26);
			this.lbHint.TabIndex = 7;
			this.lbHint.Text = "Die berechnete Optionsgebühr fließt nicht in die Kalkulation ein, da\r\nSie das Feld" +
				" \"Optionsgebühr\" auf manuelle Eingabe gestellt haben!";
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// buttonPrint
			// 
			this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonPrint, "Ebay Optionsgebuehren.html#Print");
			this.helpProvider1.SetHelpNavigator(this.buttonPrint, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonPrint.Location = new System.Drawing.Point(360, 341);
			this.buttonPrint.Name = "buttonPrint";
			this.helpProvider1.SetShowHelp(this.buttonPrint, true);
			this.buttonPrint.Size = new System.Drawing.Size(75, 23);
			this.buttonPrint.TabIndex = 8;
			this.buttonPrint.Text = "&Drucken...";
			this.toolTip1.SetToolTip(this.buttonPrint, "Druckt diese Auflistung");
			this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			this.buttonPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonPrint.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonPrint.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			// 
			// lbHintTitel
			// 
			this.lbHintTitel.AutoSize = true;
			this.lbHintTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.helpProvider1.SetHelpKeyword(this.lbHintTitel, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this.lbHintTitel, System.Windows.Forms.HelpNavigator.Topic);
			this.lbHintTitel.Location = new System.Drawing.Point(10, 296);
			this.lbHintTitel.Name = "lbHintTitel";
			this.helpProvider1.SetShowHelp(this.lbHintTitel, true);
			this.lbHintTitel.Size = new System.Drawing.Size(47, 13);
			this.lbHintTitel.TabIndex = 6;
			this.lbHintTitel.Text = "Hinweis:";
			// 
			// OptionsDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Ivory;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(529, 376);
			this.Controls.Add(this.panelEinstelloption);
			this.Controls.Add(this.panelGebühr);
			this.Controls.Add(this.lbHint);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.lbEinstelloption);
			this.Controls.Add(this.lbHintTitel);
			this.Controls.Add(this.lbCaption);
			this.Controls.Add(this.lbGebühr);
			this.Controls.Add(this.panelSummeGebühr);
			this.Controls.Add(this.lbSumme);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "Ebay Optionsgebuehren.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsDetail";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Berechnung der eBay Optionsgebühren";
			this.Load += new System.EventHandler(this.OptionsDetail_Load);
			this.panelSummeGebühr.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region printing
		/// <summary>
		/// Asks for a printer, then prints either through the shell (XPS writer) or through a
		/// PrintDocument driven by pd_PrintPage.
		/// </summary>
		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			string exeFile;
			PrintDialog pd = new PrintDialog();
			string tmpFile;
			ProcessStartInfo startInfo;
			PrintDocument p;
			int index;
			Process printProcess;
			FileInfo fi;

			pd.UseEXDialog = false;
			pd.AllowSelection = false;
			pd.AllowCurrentPage = false;
			pd.AllowPrintToFile = false;
			// The page range is fixed at 1 to 1; extra copies are produced as extra pages by
			// pd_PrintPage, not by the range.
			pd.AllowSomePages = true;
			pd.PrinterSettings.FromPage = 1;
			pd.PrinterSettings.MinimumPage = 1;
			pd.PrinterSettings.ToPage = 1;
			pd.PrinterSettings.MaximumPage = 1;
			pd.PrinterSettings.DefaultPageSettings.Landscape = bPrintLandscape;
			pd.ShowHelp = true;
			pd.HelpRequest += new System.EventHandler(this.Print_HelpRequest);
			// On cancel the dialog is disposed and nothing is printed.
			if (pd.ShowDialog() != DialogResult.OK)
			{
				pd.Dispose();
				return;
			}

			startInfo = null;
			printProcess = null;
			p = null;

			// Pauses briefly before the XPS branch captures the screen, because CopyFromScreen
			// copies whatever is visible over the form's area at that moment.
			Thread.Sleep(100);

			// The Microsoft XPS Document Writer cannot be used as PrintDocument. 
			// Alternative: Print Image using commandline
		    if (pd.PrinterSettings.PrinterName == "Microsoft XPS Document Writer")
			{
				try
				{
					exeFile = Application.ExecutablePath;
					// The temp file sits beside the executable. If the path had no backslash,
					// index would be -1, Substring would throw, and the catch would show the
					// message.
					index = exeFile.LastIndexOf('\\');
					tmpFile = exeFile.Substring(0, index) + "\\OptionsDetail.tmp.png";
					fi = new FileInfo(tmpFile);
					// FileInfo.Delete does not throw when the file is absent, so a missing
					// leftover from an earlier run is fine.
					fi.Delete();
					CaptureScreen(tmpFile);

					startInfo = new ProcessStartInfo(tmpFile);
					// The PrintTo verb passes the quoted printer name to whatever application the
					// shell has registered for the temp file's type.
					startInfo.Arguments = "\"" + pd.PrinterSettings.PrinterName + "\"";
					startInfo.Verb = "PrintTo";
					startInfo.CreateNoWindow = true;
					startInfo.WindowStyle = ProcessWindowStyle.Hidden;

					printProcess = new Process();
					printProcess.EnableRaisingEvents = false;
					Process.Start(startInfo);
				}
				catch (Exception exc)
				{
					// Any failure in capture, file handling or Process.Start ends here with one
					// warning box.
					MessageBox.Show( "Keine Ausgabe einer XPS-Datei über den" +"\nMicrosoft XPS Document Writer möglich!",
						"Berechnung der eBay Optionsgebühr", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				}
				pd.Dispose();
				return;
			}

			p = new PrintDocument();
			p.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
			p.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
			// The orientation chosen in the dialog is stored back and applied to the document.
			bPrintLandscape = pd.PrinterSettings.DefaultPageSettings.Landscape;
			p.DefaultPageSettings.Landscape = bPrintLandscape;
			// Example: Copies = 3 gives pages 1 and 2 with HasMorePages true and page 3 with
			// false.
			printCopies = pd.PrinterSettings.Copies;
			printCopyCount = 0;
			PrintArea.Print(p);
			pd.Dispose();
		}

		/// <summary>
		/// Refresh forces a repaint first so the screen shows current content. The copy covers the
		/// form's outer Size, border included, starting at its screen Location. Errors while saving
		/// are swallowed.
		/// </summary>
		private void CaptureScreen(string file)
		{
			Point sourcePoint;
			Graphics myGraphics;
			Graphics memoryGraphics;
			Size s;

			myGraphics = null;
			memoryGraphics = null;

			Refresh();
			memoryGraphics = CreateGraphics();
			s = this.Size;
			memoryImage = new Bitmap(s.Width, s.Height, memoryGraphics);
			myGraphics = Graphics.FromImage(memoryImage);
			sourcePoint = this.Location;
			myGraphics.CopyFromScreen(Location.X, Location.Y, 0, 0, s);
			try
			{
				memoryImage.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
			}
			catch (Exception exc)
			{}
		}

		/// <summary>
		/// Rebuilds the form's table on paper. Each element's Y is its control's Top times ratio
		/// plus line, which leaves room for the title. The page ends with the frame lines and then
		/// the copy count.
		/// </summary>
		private void pd_PrintPage(object sender, PrintPageEventArgs e)
		{
			float ratio;
			Font myFont;
			StringFormat format1;
			SolidBrush myBrush1 = null;		// normal
			SolidBrush myBrush2 = null;		// highlight
			Pen myPen;
			int i;
			StringFormat format2;
			float line;
			StringFormat format3;
			StringFormat format4;
			RectangleF rColom1;
			RectangleF rColom2;
			RectangleF rText;
			RectangleF rHeader;
            RectangleF rPage;
			Rectangle rPrint;
			Font myFont2;
			bool bPageColor;

			rPage = PrintArea.Of(e.PageSettings);
			bPageColor = e.PageSettings.Color;

			myBrush1 = new SolidBrush (System.Drawing.Color.Black);

			if (bPrintBlack == true)
				myBrush2 = new SolidBrush (System.Drawing.Color.Black);
			else
				myBrush2 = new SolidBrush (System.Drawing.Color.MediumBlue);

			if (bPrintBlack == true)
				myPen = new Pen(new SolidBrush(System.Drawing.Color.Black));
			else
				myPen = new Pen(new SolidBrush(System.Drawing.Color.Gray));

			format1 = new StringFormat();
			format1.Alignment = StringAlignment.Near;
			format1.LineAlignment = StringAlignment.Center;

			format2 = new StringFormat();
			format2.Alignment = StringAlignment.Far;
			format2.LineAlignment = StringAlignment.Center;

			format3 = new StringFormat();
			format3.Alignment = StringAlignment.Center;
			format3.LineAlignment = StringAlignment.Center;

			format4 = new StringFormat();
			format4.Alignment = StringAlignment.Center;
			format4.LineAlignment = StringAlignment.Near;

			myFont = new Font("Microsoft Sans Serif", (float)8, FontStyle.Regular);
			myFont2 = new Font("Microsoft Sans Serif", (float)8, FontStyle.Underline);

			rHeader = new RectangleF();
			rHeader.X = (float)0;
			rHeader.Y = (float)0;

			// In landscape the page's width and height are swapped, so the centred title and table
			// follow the long edge.
			if (e.PageSettings.Landscape)
			{
				rHeader.Width = rPage.Height;
				rHeader.Height = rPage.Width;
			}
			else
			{
				rHeader.Width = rPage.Width;
				rHeader.Height = rPage.Height;
			}

			// The leading newline drops the title one text line below the top. format4 centres it
			// horizontally and aligns it to the top.
			e.Graphics.DrawString("\n" + this.Text, myFont, myBrush1, rHeader, format4);

			// Everything below the title is shifted down by three font heights.
			line = myFont.Height*3;

			// At 120 DPI the controls are scaled by 1.25 relative to the 96-DPI design
			// (AutoScaleDimensions 6x13). Multiplying by 0.8 undoes this: a label scaled to about
			// 516 pixels prints as 413.
			if (CreateGraphics().DpiX == 120.0d)
				ratio = (float)0.8d;
			else
				ratio = (float)1.0d;

			rText = new RectangleF();
			rColom1 = new RectangleF();
			rColom2 = new RectangleF();
			rPrint = new Rectangle();

			rColom1.Width = (float)((float)lbEinstelloption.Width*ratio);
			rColom2.Width = (float)((float)lbGebühr.Width*ratio);
			rText.Width	= (float)((float)this.Width*ratio);
			// The table is the option column plus the fee column; its height is the header row
			// plus the option panel.
			rPrint.Width = (int)(rColom1.Width + rColom2.Width);

			rColom1.Height = (float)((float)lbEinstelloption.Height*ratio);
			rColom2.Height = (float)((float)lbEinstelloption.Height*ratio);
			rText.Height = (float)((float)lbCaption.Height*ratio);
			rPrint.Height = (int)((float)rColom1.Height + (float)panelEinstelloption.Height*ratio);

			// Centres the table, clamped at 0. Example: a header width of 800 and a table width of
			// 505 give X = 147.5.
			rColom1.X = (float)Math.Max((float)0, ((float)(rHeader.Width-rPrint.Width)/2));
			rColom2.X = (float)rColom1.Right;
			rText.X = (float)(rColom1.X);
			rPrint.X = (int)rColom1.X;
			// The fee column loses 6 units so right-aligned amounts keep clear of the frame, and
			// the text columns start 6 units inside it.
			rColom2.Width = (float)(rColom2.Width - 6);
			rText.X = (float)(rText.X + 6);
			rColom1.X = (float)rText.X;

			rText.Y = (float)(((float)lbCaption.Top*ratio) + line);
			rColom1.Y = (float)(((float)lbEinstelloption.Top*ratio) + line);
			rColom2.Y = (float)rColom1.Y;
			rPrint.Y = (int)rColom1.Y;
			e.Graphics.DrawString(lbCaption.Text, myFont, myBrush1, rText, format1);
			e.Graphics.DrawString(lbEinstelloption.Text, myFont, myBrush1, rColom1, format1);
			e.Graphics.DrawString(lbGebühr.Text, myFont, myBrush1, rColom2, format2);

			for (i=0; i< lbOptionen.Length; i++)
			{
				// Row labels sit inside the panel, so the panel's Top is added before scaling.
				rColom1.Y = (float)(((float)(panelEinstelloption.Top + lbOptionen[i].Top)*ratio) + line);
				rColom2.Y = (float)(((float)(panelEinstelloption.Top + lbGebühren[i].Top)*ratio) + line);
				e.Graphics.DrawString(lbOptionen[i].Text, myFont, myBrush1, rColom1, format1);
				e.Graphics.DrawString(lbGebühren[i].Text, myFont, myBrush1, rColom2, format2);
			}

			// The total row starts at the bottom of the frame, indented by the distance between
			// the sum label and the caption on the form.
			rColom1.Y = (float)rPrint.Bottom;
			rColom1.X = (float)(rColom1.X + ((float)( lbSumme.Left-lbCaption.Left)*ratio));
			rColom2.Y = (float)rPrint.Bottom;
			e.Graphics.DrawString(lbSumme.Text, myFont, myBrush2, rColom1, format1);
			e.Graphics.DrawString(lbSummeGebühr.Text, myFont, myBrush2, rColom2, format2);

			if ( lbHintTitel.Visible == true)
			{
				// format1 changes to top alignment here; it is not used for centred text after
				// this.
				format1.LineAlignment = StringAlignment.Near;
				rText.Y = (float)((float)( lbHintTitel.Top)*ratio + line);
				e.Graphics.DrawString(lbHintTitel.Text, myFont2, myBrush1, rText, format1);
				rText.X = (float)(rText.X + ((float)( lbHint.Left-lbHintTitel.Left)*ratio));
				// The hint's box is widened to the form's size so its two lines wrap and fit.
				rText.Width = (float)this.Width;
				rText.Height = (float)this.Height;
				e.Graphics.DrawString(lbHint.Text, myFont, myBrush1, rText, format1);
			}

			// Draws the outer frame, then the header separator, the bottom of the total box, the
			// column divider running down through the total box, and the total box's right edge.
			e.Graphics.DrawRectangle(myPen, rPrint);

			e.Graphics.DrawLine(myPen, rPrint.Left, rPrint.Top + (float)lbEinstelloption.Height*ratio, rPrint.Right, rPrint.Top + (float)lbEinstelloption.Height*ratio);

			e.Graphics.DrawLine(myPen, rColom2.Left, rPrint.Bottom + (float)panelSummeGebühr.Height*ratio, rPrint.Right, rPrint.Bottom + (float)panelSummeGebühr.Height*ratio);

			e.Graphics.DrawLine(myPen, rColom2.Left, rPrint.Top, rColom2.Left,  rPrint.Bottom + (float)panelSummeGebühr.Height*ratio);

			e.Graphics.DrawLine(myPen, rPrint.Right, rPrint.Bottom, rPrint.Right,  rPrint.Bottom + (float)panelSummeGebühr.Height*ratio);

			// Example: with printCopies = 2, the first call sets HasMorePages true and the second
			// sets it false.
			printCopyCount++;
			if (printCopyCount < printCopies)
				e.HasMorePages = true;
			else
				e.HasMorePages = false;
		} 
		#endregion

		#region helping Functions
		/// <summary>
		/// Rounds to dec places (decimal.Round rounds halves to even, so 2.5 becomes 2 at dec 0).
		/// Then it pads or cuts the text, taking ',' as the decimal separator. It therefore expects
		/// a culture whose number text uses a comma.
		/// </summary>
		private string StringConvert(decimal @decimal, int dec)
		{
			string s = null;

			s = "";
            @decimal = decimal.Round(@decimal, dec);
			s = Convert.ToString(@decimal);

			// delete characters behind the point
			int index = s.IndexOf(',');

			if (dec == 0)
			{
				if (index >= 0)
					s = s.Substring(0, index);
			}
			else
			{
				int anz;

				// Example with dec = 2: 7 becomes "7", has no comma, becomes "7,0", then one zero
				// is added to give "7,00". 3.5 becomes "3,5": index 1, anz = 2 - (3 - 1 - 1) = 1,
				// giving "3,50".
				if (index == -1)
				{
					s = s + ",0";
					anz = dec - 1;
				}
				else
					anz = dec - (s.Length - 1 - index);

				while (anz > 0)
				{
					s = s + "0";
					anz--;
				}
			}
			return s;
		}

		/// <summary>
		/// Owner-draws the flat buttons. It clears with the parent's colour, fills and outlines an
		/// octagon, and adds a focus rectangle when focused. The text is centred, and the mnemonic
		/// letter is underlined by drawing it as a separate piece.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e)
		{
			Button aButton = null;
			float x;
			float y;
			Graphics g = null;
			Point[] points;
			int d;
			string txt;
			Brush textBrush = null;
			int und;
			float xLinks;
			string s;
			bool focus;
			Point[] p;
			Color colorDef;
			Font myFont;
			Font myFont2;
			Pen myPen;
			Brush myBrush1 = null;
			Point aBottomRight, aBottomLeft, aTopLeft, aTopRight;
			Point tRight, tLeft, bRight, bLeft, lBottom, lTop, rBottom, rTop;
			Rectangle aRectangle;
			Color col;
			Brush backBrush = null;

			myPen = null;
			points = null;
			p = null;
			txt = null;
			myFont2 = null;
			myFont = null;
			s = null;

			aButton = (Button)sender;
			g = e.Graphics;

			if (aButton == buttonMouseOver)
				focus = true;
			else
				focus = false;

			textBrush = new SolidBrush(System.Drawing.Color.Black);
			if (focus == true)
				backBrush = new SolidBrush(Color.FromArgb(194, 224, 255));
			else
				backBrush = new SolidBrush(System.Drawing.Color.White);
			if (focus == true)
				myBrush1 = new SolidBrush(Color.FromArgb(0,148,255));
			else
				myBrush1 = new SolidBrush(Monochrome(128));


			// The border turns blue when the button is hovered or has keyboard focus, and is gray
			// otherwise.
			if (focus == false && aButton.Focused == false)
				col = Monochrome(128);
			else
				col = Color.FromArgb(0,148,255);
			myPen = new Pen(col);

			colorDef = aButton.Parent.BackColor;
			g.Clear(colorDef);

			aRectangle = aButton.ClientRectangle;
			// Shrinks the area by 1 pixel at the top left and 3 in size, so the polygon's right
			// and bottom points (X + Width, Y + Height) stay inside the client area.
			aRectangle = new Rectangle(aRectangle.X + 1, aRectangle.Y + 1, aRectangle.Width - 3, aRectangle.Height - 3);
			
			SizeF z1; 
			z1 = g.MeasureString(aButton.Text.Replace("&",""), aButton.Font);
			// Centres the measured text (with '&' removed) and adds 2 pixels.
			x = (float)((float)((float)aRectangle.Width - (float)z1.Width)/2) + 2;
			y = (float)((float)((float)aRectangle.Height - (float)z1.Height)/2) + 2;

			// Every corner of the outline is cut by d = 3 pixels; the eight points run around the
			// rectangle.
			d = 3;
			int c = d*2;

			aTopLeft = new Point(aRectangle.X, aRectangle.Y+d);
			aBottomLeft = new Point(aRectangle.X, aRectangle.Y + aRectangle.Height -d);
			aBottomRight = new Point(aRectangle.X+d, aRectangle.Y + aRectangle.Height);
			tRight = new Point(aRectangle.X + aRectangle.Width -d, aRectangle.Y + aRectangle.Height);
			bRight = new Point(aRectangle.X + aRectangle.Width, aRectangle.Y + aRectangle.Height -d);
			lBottom = new Point(aRectangle.X + aRectangle.Width, aRectangle.Y+d);
			rBottom = new Point(aRectangle.X + aRectangle.Width -d, aRectangle.Y);
			lTop = new Point(aRectangle.X+d, aRectangle.Y);

			points = new Point[8];
			points[0] = aTopLeft;
			points[1] = aBottomLeft;
			points[2] = aBottomRight;
			points[3] = tRight;
			points[4] = bRight;
			points[5] = lBottom;
			points[6] = rBottom;
			points[7] = lTop;

			p = points;
			g.FillPolygon(backBrush, p);
			g.DrawPolygon(myPen, p);

			if (aButton.Focused)
			{
				aRectangle.X = aRectangle.X + 2;
				aRectangle.Y = aRectangle.Y + 2;
				aRectangle.Width = aRectangle.Width - 3;
				aRectangle.Height = aRectangle.Height - 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, aRectangle);
			}
			
			// Only the first '&' counts. The "- 4" offsets remove the padding MeasureString adds
			// around each piece. Example: "&Drucken..." has und = 0, so "D" is drawn underlined
			// and then "rucken...".
			und = aButton.Text.IndexOf('&');
			txt = aButton.Text;
			if (aButton.UseMnemonic == true && und == 0)
			{
				myFont2 = new Font(aButton.Font, FontStyle.Underline);
                g.DrawString(txt.Substring(1, 1), myFont2, textBrush, x, y);
				SizeF z; 
				z = g.MeasureString(txt.Substring(1, 1), aButton.Font);
				x = (float)((float)x + (z.Width - 4));
                g.DrawString(txt.Substring(2), aButton.Font, textBrush, x, y);
            }
			else if (aButton.UseMnemonic == true && und > 0)
			{
				myFont = new Font(aButton.Font, FontStyle.Underline);
				s = txt.Substring(0, und);
                g.DrawString(s, aButton.Font, textBrush, x, y);
				SizeF z; 
				z = g.MeasureString(s, aButton.Font);
				x = (float)((float)x + (z.Width - 4));
				// When a space comes before the mnemonic, 3 pixels are added back so the gap stays
				// visible.
				if (txt[und-1] == ' ')
					x = (float)(x + 3);
				s = txt.Substring(und+1, 1);
                g.DrawString(s, myFont, textBrush, x, y);
				SizeF zz; 
				zz = g.MeasureString(s, aButton.Font);
                x = (float)((float)x + (zz.Width - 4));
                g.DrawString(txt.Substring(und+2), aButton.Font, textBrush, x, y);
            }
			else
			{
                g.DrawString(aButton.Text, aButton.Font, textBrush, x, y);
            }
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			Button aButton = null;
			aButton = (Button) sender;
			// The button then repaints with the hover colours, because button_Paint checks this
			// field.
			buttonMouseOver = aButton;
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			Button aButton = null;
			aButton = (Button) sender;
			buttonMouseOver = null;
		}

		private Color Monochrome( int col )
		{
			// Gray with all three channels equal to col; 128 gives mid-gray.
			Color acolor = Color.FromArgb(col, col, col);
			return acolor;
		}

		/// <summary>
		/// Drops trailing zeros after a comma, then any comma at either end. Example: "2,50"
		/// becomes "2,5" and "3,00" becomes "3".
		/// </summary>
		private string StringConvertEx(decimal @decimal)
		{
			string s = null;
			
			s = Convert.ToString(@decimal);
			if (s.IndexOf(',') >= 0)
				s = s.TrimEnd(new char[]{'0'});
			s = s.Trim(new char[]{','});
			
			return s;
		}
		#endregion

		/// <summary>
		/// Itemises the option fees: one row per chosen option (iOptionen3) with the fee per
		/// category (lbStückgebühren: count × fee) and the row total (lbGebühren, the categories
		/// in iOptionen1 / iOptionen2), the pictures beyond the free ones and the reserve price
		/// fee; figures from EbayOptionsgebühren, as in Form1.EbayOptionsFee. Commercial sellers
		/// see them with VAT, net when bNetto and bEbayNetto.
		/// </summary>
		private void OptionsDetail_Load(object sender, System.EventArgs e)
		{
			// Stays 1 for private sellers and for net display; otherwise every fee is multiplied
			// by the VAT factor.
			decimal faktor = 1m;
			if (bGewerblich && !(bNetto && bEbayNetto))
			{
				faktor = 1m + dUStVerkaufsgebühr / 100m;
			}
			System.Collections.ArrayList namen = new System.Collections.ArrayList();
			System.Collections.ArrayList stück = new System.Collections.ArrayList();
			System.Collections.ArrayList gebühren = new System.Collections.ArrayList();
			decimal summe = 0m;
			for (int i = 0; i < EbayOptionsgebühren.Namen.Length; i++)
			{
				// Example: iOptionen3 = 5, iOptionen1 = 1 and iOptionen2 = 5 give row 0 a count of
				// 2 and row 2 a count of 1; row 1 is skipped.
				int bit = 1 << i;
				if ((iOptionen3 & bit) == 0)
				{
					continue;
				}
				int anzahl = ((iOptionen1 & bit) != 0 ? 1 : 0) + ((iOptionen2 & bit) != 0 ? 1 : 0);
				decimal gebühr = EbayOptionsgebühren.Gebühr(i, bFestpreis) * faktor;
				namen.Add(EbayOptionsgebühren.Namen[i]);
				stück.Add(anzahl + " x " + StringConvert(gebühr, 2) + " €");
				gebühren.Add(gebühr * anzahl);
				summe += gebühr * anzahl;
			}
			// The picture row uses the same two-category count, with the total taken from
			// BilderGebühr(iBilder). The per-item text shows pictures beyond the free ones times
			// the price per picture.
			if ((iOptionen3 & EbayOptionsgebühren.Bilder) != 0)
			{
				int bit = EbayOptionsgebühren.Bilder;
				int anzahl = ((iOptionen1 & bit) != 0 ? 1 : 0) + ((iOptionen2 & bit) != 0 ? 1 : 0);
				decimal bilder = EbayOptionsgebühren.BilderGebühr(iBilder) * faktor;
				namen.Add("Bilderservice: " + iBilder + " Bilder (" + EbayOptionsgebühren.FreieBilder + " kostenlos)");
				stück.Add(anzahl + " x " + (iBilder - EbayOptionsgebühren.FreieBilder) + " x " + StringConvert(EbayOptionsgebühren.GebührBild * faktor, 2) + " €");
				gebühren.Add(bilder * anzahl);
				summe += bilder * anzahl;
			}
			decimal[] mindest = new decimal[] { dMindestpreisGebühr1, dMindestpreisGebühr2 };
			bool[] mindestFix = new bool[] { bMindestpreisGebührFix1, bMindestpreisGebührFix2 };
			for (int k = 0; k < mindest.Length; k++)
			{
				// A reserve-price fee of zero gets no row; the amount is taken as given and only
				// multiplied by the factor.
				if (mindest[k] != 0m)
				{
					namen.Add("Mindestpreis (Kategorie " + (k + 1) + ")");
					stück.Add(mindestFix[k] ? "Festbetrag" : StringConvert(EbayOptionsgebühren.MindestpreisProzent, 0) + "% vom Mindestpreis");
					gebühren.Add(mindest[k] * faktor);
					summe += mindest[k] * faktor;
				}
			}

			int n = namen.Count;
			lbOptionen = new Label[n];
			lbStückgebühren = new Label[n];
			lbGebühren = new Label[n];
			// Rows are 18 pixels high and start 4 pixels down. The amount labels in panelGebühr
			// use the same Y, so each row lines up across both panels.
			int zeile = 18;
			for (int i = 0; i < n; i++)
			{
				lbOptionen[i] = new Label();
				lbOptionen[i].AutoSize = false;
				lbOptionen[i].Location = new Point(4, 4 + i * zeile);
				lbOptionen[i].Size = new Size(250, zeile);
				lbOptionen[i].TextAlign = ContentAlignment.MiddleLeft;
				lbOptionen[i].Text = (string)namen[i];
				panelEinstelloption.Controls.Add(lbOptionen[i]);

				lbStückgebühren[i] = new Label();
				lbStückgebühren[i].AutoSize = false;
				lbStückgebühren[i].Location = new Point(256, 4 + i * zeile);
				// Fills the rest of the option panel after the 256-pixel start, keeping 6 pixels
				// clear on the right.
				lbStückgebühren[i].Size = new Size(panelEinstelloption.ClientSize.Width - 262, zeile);
				lbStückgebühren[i].TextAlign = ContentAlignment.MiddleRight;
				lbStückgebühren[i].ForeColor = Color.DimGray;
				lbStückgebühren[i].Text = (string)stück[i];
				panelEinstelloption.Controls.Add(lbStückgebühren[i]);

				lbGebühren[i] = new Label();
				lbGebühren[i].AutoSize = false;
				lbGebühren[i].Location = new Point(0, 4 + i * zeile);
				lbGebühren[i].Size = new Size(panelGebühr.ClientSize.Width - 2, zeile);
				lbGebühren[i].TextAlign = ContentAlignment.MiddleRight;
				lbGebühren[i].Text = StringConvert((decimal)gebühren[i], 2) + " €";
				panelGebühr.Controls.Add(lbGebühren[i]);

				helpProvider1.SetHelpKeyword(lbOptionen[i], "Ebay Optionsgebuehren.html");
				helpProvider1.SetHelpNavigator(lbOptionen[i], HelpNavigator.Topic);
				helpProvider1.SetShowHelp(lbOptionen[i], true);
			}
			lbSummeGebühr.Text = StringConvert(summe, 2) + " €";
			// Private sellers keep the designer's total label text.
			if (bGewerblich)
			{
				lbSumme.Text = (bNetto && bEbayNetto) ? "Summe Optionsgebühr (netto):" : "Summe Optionsgebühr (brutto):";
			}
			lbHint.Visible = bOptionsgebührManuell;
			lbHintTitel.Visible = bOptionsgebührManuell;
		}

		private void Print_HelpRequest(object sender, System.EventArgs e)
		{
			// Opens the same help topic as the form's controls, from the same help file.
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Ebay Optionsgebuehren.html");
		}

		/// <summary>
		/// Deletes the screenshot that the XPS print path may have left. The button's DialogResult
		/// (Abort) then closes the dialog. A missing file does not cause an error.
		/// </summary>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			string tmpFile;
			FileInfo fi;
			tmpFile = Application.ExecutablePath;
			tmpFile = Path.GetDirectoryName(tmpFile) + "\\OptionsDetail.tmp.png";
			fi = new FileInfo(tmpFile);
			fi.Delete();
		}
	}
}
