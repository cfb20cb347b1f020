/*
 * Backs the surcharge and print part of the shipping-cost profile form: it flags the profile as
 * changed when surcharge boxes are edited, normalises surcharge and gram entries when they are
 * validated, and moves focus along the boxes when Enter is pressed. Printing starts in
 * buttonPrint_Click, which sizes the dialog's page range, stores the chosen pages and copy count
 * in fields, and hands a PrintDocument to PrintArea.Print. pd_PrintPage then runs once per printed
 * sheet and shares the printDS, printToDS, printPage and printCopyCount fields between calls;
 * bFirstPrintPage must be set before printing so the first call recomputes the layout and row
 * range. The two context menus record whether help mode was active when they opened, and their
 * items either show help or act on the focused text box.
 */
namespace EvtaVel
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using System.ComponentModel;
	
	
	public partial class ShippingCost : Form
	{
		/// <summary>
		/// Any edit to the fuel surcharge marks the profile as changed through bProfileDirty; the
		/// two extra-charge handlers below do the same for their boxes.
		/// </summary>
		private void tbFuelSurcharge_TextChanged(object sender, EventArgs e)
		{
			bProfileDirty = true;
		}
		
		private void tbExtraChargeEuro_TextChanged(object sender, EventArgs e)
		{
			bProfileDirty = true;
		}
		
		private void tbExtraChargeProcent_TextChanged(object sender, EventArgs e)
		{
			bProfileDirty = true;
		}

		/// <summary>
		/// Empty text passes unchecked. Otherwise the text is parsed with the current culture. A
		/// value of zero clears the box. Any other value is rounded to two places with Math.Round's
		/// default to-even rule and shown as "n2", so 2.345 becomes "2.34" and 7 becomes "7.00". A
		/// parse failure shows a warning, selects the text and cancels validation, which keeps
		/// focus in the box.
		/// </summary>
		private void tbOverweightFees_Validating(object sender, CancelEventArgs e)
		{
			int i = 0;
			
			if(!string.IsNullOrEmpty(tbOverweightFees.Text)) {
				try {
					decimal d = Convert.ToDecimal(tbOverweightFees.Text);
					
					if(d==i) {
						tbOverweightFees.Text = string.Empty;
					}else{
						decimal r = Math.Round(d, 2);
						tbOverweightFees.Text = r.ToString("n2");
					}
				}catch(Exception) {
					MessageBox.Show("Bitte geben Sie einen gültigen Aufpreis ein!", "Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbOverweightFees.SelectAll();
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// The entry is parsed as a decimal and then truncated to int, so "250.9" becomes 250. Zero
		/// clears the box, and any other value is reformatted by GrammConvert. A decimal outside
		/// the int range throws on the cast and is handled by the same warning path as unparsable
		/// text.
		/// </summary>
		private void tbOverweightBase_Validating(object sender, CancelEventArgs e)
		{
			if(!string.IsNullOrEmpty(tbOverweightBase.Text)) {
				try {
					
					int i = 0;
					int j = (int)Convert.ToDecimal(tbOverweightBase.Text);
					
					if(j==i) {
						tbOverweightBase.Text = string.Empty;
					}else{
						tbOverweightBase.Text = GrammConvert(j);
					}
				}catch(Exception) {
					MessageBox.Show("Bitte geben Sie einen gültigen Wert in Gramm ein!", "Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbOverweightBase.SelectAll();
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// Uses the same rules as the overweight fee: empty is left alone, zero is cleared, other
		/// values are rounded to two places, and invalid text keeps focus with a warning.
		/// </summary>
		private void tbToll_Validating(object sender, CancelEventArgs e)
		{
			int i = 0;
			
			if(!string.IsNullOrEmpty(tbToll.Text)) {
				try {
					decimal d = Convert.ToDecimal(tbToll.Text);
					
					if(d==i) {
						tbToll.Text = string.Empty;
					}else{
						decimal r = Math.Round(d, 2);
						tbToll.Text = r.ToString("n2");
					}
				}catch(Exception) {
					MessageBox.Show("Bitte geben Sie eine gültige Mautgebühr ein!", "Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbToll.SelectAll();
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// Uses the same truncate-to-int and GrammConvert rule as the overweight gram base.
		/// </summary>
		private void tbTollBase_Validating(object sender, CancelEventArgs e)
		{
			if(!string.IsNullOrEmpty(tbTollBase.Text)) {
				try {
					
					int i = 0;
					int j = (int)Convert.ToDecimal(tbTollBase.Text);
					
					if(j==i) {
						tbTollBase.Text = string.Empty;
					}else{
						tbTollBase.Text = GrammConvert(j);
					}
				}catch(Exception) {
					MessageBox.Show("Bitte geben Sie einen gültigen Wert in Gramm ein!", "Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbTollBase.SelectAll();
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// The percentage is rounded to two places like the money fields; no range check is
		/// applied, so values such as 150 or -5 are accepted.
		/// </summary>
		private void tbFuelSurcharge_Validating(object sender, CancelEventArgs e)
		{
			int i = 0;
			
			if(!string.IsNullOrEmpty(tbFuelSurcharge.Text)) {
				try {
					decimal d = Convert.ToDecimal(tbFuelSurcharge.Text);
					
					if(d==i) {
						tbFuelSurcharge.Text = string.Empty;
					}else{
						decimal r = Math.Round(d, 2);
						tbFuelSurcharge.Text = r.ToString("n2");
					}
				}catch(Exception) {
					MessageBox.Show("Bitte geben Sie eine gültigen Prozentwert für die Treibstoffzulage ein!", "Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbFuelSurcharge.SelectAll();
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// Follows the same decimal rules as the other surcharge amounts.
		/// </summary>
		private void tbExtraChargeEuro_Validating(object sender, CancelEventArgs e)
		{
			int i = 0;
			
			if(!string.IsNullOrEmpty(tbExtraChargeEuro.Text)) {
				try {
					decimal d = Convert.ToDecimal(tbExtraChargeEuro.Text);
					
					if(d==i) {
						tbExtraChargeEuro.Text = string.Empty;
					}else{
						decimal r = Math.Round(d, 2);
						tbExtraChargeEuro.Text = r.ToString("n2");
					}
				}catch(Exception) {
					MessageBox.Show("Bitte geben Sie einen gültigen Eurobetrag für 'Weitere Kosten (1)' ein!", "Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbExtraChargeEuro.SelectAll();
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// Follows the same decimal rules as the other surcharge amounts; the percentage has no
		/// range limit.
		/// </summary>
		private void tbExtraChargeProcent_Validating(object sender, CancelEventArgs e)
		{
			int i = 0;
			
			if(!string.IsNullOrEmpty(tbExtraChargeProcent.Text)) {
				try {
					decimal d = Convert.ToDecimal(tbExtraChargeProcent.Text);
					
					if(d==i) {
						tbExtraChargeProcent.Text = string.Empty;
					}else{
						decimal r = Math.Round(d, 2);
						tbExtraChargeProcent.Text = r.ToString("n2");
					}
				}catch(Exception) {
					MessageBox.Show("Bitte geben Sie einen gültigen Prozentbetrag für 'Weitere Kosten(2)' ein!", "Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tbExtraChargeProcent.SelectAll();
					e.Cancel = true;
				}
			}
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			// The table is stored before anything is measured or printed.
			StoreTable();
			
			PrintDialog pd = null;
			int pagecount;
			PrintDocument pdoc = null;
			
			try {
				PrintDialog pdtmp = new PrintDialog();
				pd = pdtmp;
				
				// This only estimates the page count so the dialog can offer a valid page range;
				// pd_PrintPage recalculates linesPerPage from the real page height. Rows[0] means
				// the grid must have at least one row. For example, a width of 800 and a row
				// height of 20 give (800 - 280) / 20 = 26 lines, so 60 rows need 2 full pages plus
				// 1 partial page, which is 3 pages.
				float rowheight = (float)dataGridView1.Rows[0].Height;
				float pwidth = PrintArea.Of(pd.PrinterSettings.DefaultPageSettings).Width;
				linesPerPage = (int)(((float)pwidth - rowheight*14.0)/rowheight);
				pagecount = dataGridView1.RowCount/linesPerPage;
				if(dataGridView1.RowCount % linesPerPage!=0) {
					pagecount = pagecount+1;
				}

				pd.UseEXDialog = true;
				pd.AllowSelection = false;
				pd.AllowCurrentPage = false;
				pd.AllowPrintToFile = false;
				pd.AllowSomePages = true;
				pd.PrinterSettings.FromPage = 1;
				pd.PrinterSettings.MinimumPage = 1;
				pd.PrinterSettings.ToPage = pagecount;
				pd.PrinterSettings.MaximumPage = pagecount;
				pd.PrinterSettings.DefaultPageSettings.Landscape = bPrintLandscape;
				
				pd.ShowHelp = true;
				pd.HelpRequest += new System.EventHandler(Print_HelpRequest);
				
				// The return inside the try still runs the finally block, so the dialog is
				// disposed even when the user cancels.
				if(pd.ShowDialog()!=DialogResult.OK) {
					return;
				}
				
				cbProfile_SelectedIndexChanged(sender, e);
				
				pdoc = new PrintDocument();
				pdoc.PrinterSettings = pd.PrinterSettings;
				
				pdoc.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
				
				// The landscape choice made in the dialog is kept in bPrintLandscape, so the next
				// print dialog offers it again.
				bPrintLandscape = pd.PrinterSettings.DefaultPageSettings.Landscape;
				pdoc.DefaultPageSettings.Landscape = bPrintLandscape;
				printFromPage = pd.PrinterSettings.FromPage;
				printToPage = pd.PrinterSettings.ToPage;
				printCopies = pd.PrinterSettings.Copies;
				// The document prints one copy, and pd_PrintPage repeats each page printCopies
				// times in a row itself, using printCopyCount to count the repeats.
				pdoc.PrinterSettings.Copies = 1;
				printCopyCount = 0;
				
				// When this flag is set, the first pd_PrintPage call works out the row range from
				// printFromPage and printToPage.
				bFirstPrintPage = true;
				PrintArea.Print(pdoc);
			}finally{
				if(pd!=null) {
					pd.Dispose();
				}
			}
		}

		private void pd_PrintPage(object sender, PrintPageEventArgs e) {
			
			// AreaAll starts at 0,0 and takes the size of the printable area. Width and height are
			// swapped when the page is landscape.
			RectangleF AreaMargin = PrintArea.Of(e.PageSettings);
			RectangleF AreaAll = new RectangleF();
			AreaAll.X = 0;
			AreaAll.Y = 0;
			if(e.PageSettings.Landscape) {
				AreaAll.Width = AreaMargin.Height;
				AreaAll.Height = AreaMargin.Width;
			}else{
				AreaAll.Width = AreaMargin.Width;
				AreaAll.Height = AreaMargin.Height;
			}
			
			float f;
			// 0.8 equals 96/120, so grid pixel sizes taken at 120 DPI are scaled down to their 96
			// DPI size. At any other DPI they are used unscaled.
			if(this.CreateGraphics().DpiX == 120.0) {
				f = 0.8f;
			}else{
				f = 1.0f;
			}
			float dpifactor = f;
			
			// On the first sheet, linesPerPage is recalculated from the page height, leaving 15
			// row heights for the title, notes and table header. The start row follows from the
			// first page. For example, a height of 1100 and a row height of 20 give 40 lines, and
			// printFromPage 2 then starts at row 40.
			if(bFirstPrintPage) {
				float rowh = (float)((float)dataGridView1.Rows[0].Height*(double)dpifactor);
				linesPerPage = (int)((AreaAll.Height - rowh*15.0)/rowh);
				printPage = this.printFromPage;
				printDS = (this.printFromPage - 1)*this.linesPerPage;
				// Index of the last row to print, capped at the last grid row before the new-row
				// placeholder. For example, printToPage 3 with 40 lines gives 119.
				printToDS = Math.Min((this.printToPage*this.linesPerPage - 1), this.dataGridView1.RowCount - (this.dataGridView1.AllowUserToAddRows ? 2 : 1));
				bFirstPrintPage = false;
			}
			
			SolidBrush SolBrInput = new SolidBrush(Color.Black);
			// With bPrintBlack set, all colours fall back to black (and the header fill to white)
			// for monochrome output.
			SolidBrush SolBrInputBackground = new SolidBrush(bPrintBlack ? Color.Black : this.colInputBack);
			SolidBrush SolBrInvalid = new SolidBrush(bPrintBlack ? Color.Black : Color.Pink);
			Pen penBorder = new Pen(new SolidBrush(bPrintBlack ? Color.Black : Color.Gray));

			StringFormat strFormatL = new StringFormat();
			strFormatL.Alignment = StringAlignment.Near;
			strFormatL.LineAlignment = StringAlignment.Center;
			
			StringFormat strFormatR = new StringFormat();
			strFormatR.Alignment = StringAlignment.Far;
			strFormatR.LineAlignment = StringAlignment.Center;
			
			StringFormat strFormatC = new StringFormat();
			strFormatC.Alignment = StringAlignment.Center;
			strFormatC.LineAlignment = StringAlignment.Center;
			
			StringFormat strFormatTitle = new StringFormat();
			strFormatTitle.Alignment = StringAlignment.Center;
			strFormatTitle.LineAlignment = StringAlignment.Near;
			
			StringFormat strFormatNote1 = new StringFormat();
			strFormatNote1.Alignment = StringAlignment.Far;
			strFormatNote1.LineAlignment = StringAlignment.Near;
			
			StringFormat strFormatNote2 = new StringFormat();
			strFormatNote2.Alignment = StringAlignment.Near;
			strFormatNote2.LineAlignment = StringAlignment.Near;
			
			Font fontPrint = new Font("Segoe UI", 9, FontStyle.Regular);
			
			// rowHeight is the font's line height and drives the layout of the note block.
			// labelWidth is the width of the longest surcharge label plus two extra characters.
			float rowHeight = fontPrint.GetHeight(e.Graphics);
			SizeF size = e.Graphics.MeasureString("Treibstoffzuschlag:--", fontPrint);
			float labelWidth = size.Width;

			RectangleF rectLableL = new RectangleF();
			RectangleF rectLableR = new RectangleF();
			
			RectangleF rectLableNoteL = new RectangleF();
			RectangleF rectLableNoteR = new RectangleF();

			RectangleF rectLabelNoteL2 = new RectangleF();
			
			RectangleF rectNote = new RectangleF();
			
			RectangleF rectDisclaimer = new RectangleF();

			// Table cells take the grid's row height and the widths of the first two columns,
			// scaled by dpifactor. The table is centred across the page and starts 13 row heights
			// down. For example, a width of 800 with two 150-wide columns gives X = 250.
			rectLableL.Height = (float)((float)this.dataGridView1.Rows[0].Height*(double)dpifactor);
			rectLableR.Height = rectLableL.Height;
			
			rectLableL.Width = (float)((float)this.dataGridView1.Columns[0].Width*(double)dpifactor);
			rectLableR.Width = (float)((float)this.dataGridView1.Columns[1].Width*(double)dpifactor);
			float cellWidth = rectLableL.Width + rectLableR.Width;
			
			rectLableL.X = (float)(((float)AreaAll.Width - cellWidth)/2);
			rectLableR.X = (float)(rectLableL.X + rectLableL.Width);
			
			rectLableL.Y = (float)(rectLableL.Height*13);
			rectLableR.Y = rectLableL.Y;

			// The note text starts 70% of the way into the first column, 4 font lines down,
			// reaches the right edge of the margin width and is two lines tall. Its label sits
			// directly to the left of it.
			rectNote.X = (float)(rectLableL.X + rectLableL.Width*0.7);
			rectNote.Y = (float)((float)rowHeight*4);
			rectNote.Width = (float)((float)AreaMargin.Width - rectNote.X);
			rectNote.Height = (float)((float)rowHeight*2);
		
			rectLabelNoteL2.Width = (float)labelWidth + rowHeight/2;
			rectLabelNoteL2.Height = rectNote.Height;
			rectLabelNoteL2.X = rectNote.X - rectLabelNoteL2.Width;
			rectLabelNoteL2.Y = rectNote.Y;
			
			// The surcharge block lies one blank line below the note. Its labels (rectLableNoteR)
			// sit in the label column and its values (rectLableNoteL) sit in the note column. Both
			// share the same Y and a five-line height, so label rows and value rows line up.
			rectLableNoteR.X = rectLabelNoteL2.X;
			rectLableNoteR.Y = (float)((float)rectLabelNoteL2.Y + rectLabelNoteL2.Height + rowHeight);
			rectLableNoteR.Width = rectLabelNoteL2.Width;
			rectLableNoteR.Height = (float)((float)rowHeight * 5);
			
			rectLableNoteL.X = rectNote.X;
			rectLableNoteL.Y = rectLableNoteR.Y;
			rectLableNoteL.Width = rectNote.Width;
			rectLableNoteL.Height = rectLableNoteR.Height;

			// The tax disclaimer spans the full page width, one line below the surcharge block,
			// with room for two lines.
			rectDisclaimer.X = 0;
			rectDisclaimer.Y = (float)((float)rectLableNoteL.Y + rectLableNoteL.Height + rowHeight);
			rectDisclaimer.Width = AreaAll.Width;
			rectDisclaimer.Height = (float)((float)rowHeight * 2);
			
			string strCenterOnPage = "\n" + "EvtaVel"
				+ "\nVersandkostenprofil: " + cbProfile.Text;
			
			// "-,-" is printed for each surcharge whose amount box is empty. A filled amount is
			// combined with its gram base or its percentage base text.
			string strOverweigthFees 			= "-,-";
			string strTollCharges 				= "-,-";
			string strFuelSurcharge 			= "-,-";
			string strExtraChargeEuro 			= "-,-";
			string strExtraChargeProcent 		= "-,-";
			
			if(!string.IsNullOrEmpty(tbOverweightFees.Text)) {
				strOverweigthFees = tbOverweightFees.Text + " €  pro  "
					+ tbOverweightBase.Text + " Gramm  Mehrgewicht";
			}
			
			if(!string.IsNullOrEmpty(tbToll.Text)) {
				strTollCharges = tbToll.Text + " €  pro  "
					+ tbTollBase.Text + " Gramm Sendegewicht";
			}
			
			if(!string.IsNullOrEmpty(tbFuelSurcharge.Text)) {
				strFuelSurcharge = tbFuelSurcharge.Text + " %  von "
					+ cbFuelSurchargeBase.Text;
			}
			
			if(!string.IsNullOrEmpty(tbExtraChargeEuro.Text)) {
				strExtraChargeEuro = tbExtraChargeEuro.Text + " €  pro Sendung";
			}

			if(!string.IsNullOrEmpty(tbExtraChargeProcent.Text)) {
				strExtraChargeProcent = tbExtraChargeProcent.Text + " %  von "
					+ cbExtraChargeBase.Text;
			}
			
			// The labels and values are joined with newlines in the same order. Each label
			// therefore lands on the same line as its value, and reordering one list without the
			// other would misalign them.
			string strlableLeft = "Gewichtsaufpreis:"
			    + "\nMautzuschlag:"
			    + "\nTreibstoffzuschlag:"
			    + "\n" + sReplaceWeitereKosten1 + ":"
			    + "\n" + sReplaceWeitereKosten2 + ":";
			string strlableRight = strOverweigthFees 				+ "\n"
				+ strTollCharges 									+ "\n"
				+ strFuelSurcharge 									+ "\n"
				+ strExtraChargeEuro 								+ "\n"
				+ strExtraChargeProcent;

			string strDisclaimer;
			// A tax-free profile prints one disclaimer line. Otherwise cbPresetTax adds a second
			// line saying whether prices include tax or are net.
			if(this.cbTaxFree.Checked) {
				strDisclaimer = "umsatzsteuerbefreit";
			}else{
				strDisclaimer = "nicht umsatzsteuerbefreit";
			}
			
			strDisclaimer = "Diese Versandkosten sind " + strDisclaimer;

			if(!this.cbTaxFree.Checked) {
				string strDisclaimerTmp;
				if(this.cbPresetTax.Checked) {
					strDisclaimerTmp = "Preise inkl. Umsatzsteuer";
				}else{
					strDisclaimerTmp = "Preise netto ohne Umsatzsteuer";
				}
				strDisclaimer = strDisclaimer + "\n" + strDisclaimerTmp;
			}
			
			e.Graphics.DrawString(strCenterOnPage, fontPrint, SolBrInput, AreaAll, strFormatTitle);
			// The same format is reused with bottom alignment, so the page number, for example "-
			// 3 -", is centred at the foot of the area.
			strFormatTitle.LineAlignment = StringAlignment.Far;
			e.Graphics.DrawString("- " + printPage.ToString() + " -", fontPrint, SolBrInput, AreaAll, strFormatTitle);
			
			// Ampersands are removed because the label text uses them as access-key markers.
			e.Graphics.DrawString(lbNote.Text.Replace("&",""), fontPrint, SolBrInput, rectLabelNoteL2, strFormatNote2);
			e.Graphics.DrawString(tbNote.Text, fontPrint, SolBrInput, rectNote, strFormatNote2);
			e.Graphics.DrawString(strlableLeft, fontPrint, SolBrInput, rectLableNoteR, strFormatNote2);
			e.Graphics.DrawString(strlableRight, fontPrint, SolBrInput, rectLableNoteL, strFormatNote2);
			
			// The alignment changes only after the note and surcharge texts are drawn, so only the
			// disclaimer is centred.
			strFormatNote2.Alignment = StringAlignment.Center;
			e.Graphics.DrawString(strDisclaimer, fontPrint, SolBrInput, rectDisclaimer, strFormatNote2);
			
			// This draws the header row: a background fill, the top border and both column headers
			// right-aligned.
			e.Graphics.FillRectangle(new SolidBrush(bPrintBlack ? Color.White : SystemColors.HighlightText), rectLableL.X, rectLableL.Y, cellWidth, rectLableL.Height);
			e.Graphics.DrawLine(penBorder, rectLableL.Left, rectLableL.Y, rectLableR.Right, rectLableL.Y);
			e.Graphics.DrawString(this.dataGridView1.Columns[0].HeaderText, fontPrint, SolBrInput, rectLableL, strFormatR);
			e.Graphics.DrawString(this.dataGridView1.Columns[1].HeaderText, fontPrint, SolBrInput, rectLableR, strFormatR);
			
			// The start row is kept so that extra copies of this page can reprint the same rows.
			int firstDS = printDS;
			// printDS carries over between calls, so the next page starts where this loop stopped.
			// The loop stops after lim, which is the smaller of printDS + linesPerPage - 1 and
			// printToDS.
			for(int lim = Math.Min(printDS + linesPerPage - 1, printToDS); printDS <= lim; printDS = printDS + 1) {
				// Each row first moves the cell rectangles down by one row height, so the first
				// data row sits below the header.
				rectLableL.Y = (float)(rectLableL.Y + rectLableL.Height);
				rectLableR.Y = rectLableL.Y;
				
				e.Graphics.DrawLine(penBorder, rectLableL.Left, rectLableL.Y, rectLableR.Right, rectLableL.Y);
				// Empty cells are left blank. The second column is converted to decimal and
				// printed with two places.
				if(this.dataGridView1[0,printDS].Value!=null)
					e.Graphics.DrawString((this.dataGridView1[0,printDS].Value.ToString()), fontPrint, SolBrInput, rectLableL, strFormatR);
				if(this.dataGridView1[1,printDS].Value!=null)
				{
					decimal dec = Convert.ToDecimal(dataGridView1[1, printDS].Value);
					e.Graphics.DrawString((dec.ToString("n2")), fontPrint, SolBrInput, rectLableR, strFormatR);
				}
			}
			// The bottom border and three vertical lines run from the header top, 13 row heights
			// down, to the bottom of the last drawn row.
			e.Graphics.DrawLine(penBorder, rectLableL.Left, rectLableL.Bottom, rectLableR.Right, rectLableL.Bottom);
			e.Graphics.DrawLine(penBorder, rectLableL.Left, (float)(rectLableL.Height*13), rectLableL.Left, rectLableL.Bottom);
			e.Graphics.DrawLine(penBorder, rectLableR.Left, (float)(rectLableL.Height*13), rectLableR.Left, rectLableL.Bottom);
			e.Graphics.DrawLine(penBorder, rectLableR.Right, (float)(rectLableL.Height*13), rectLableR.Right, rectLableL.Bottom);
			
			// With printCopies 2, the first call counts 1, resets printDS and asks for another
			// sheet. The second call counts 2, resets the counter, advances printPage and asks for
			// more only while rows up to printToDS remain. Both copies show the same page number.
			printCopyCount = printCopyCount + 1;
			if(printCopyCount < printCopies) {
				this.printDS = firstDS;
				e.HasMorePages = true;
			}else{
				printCopyCount = 0;
				printPage = printPage + 1;
				e.HasMorePages = this.printDS <= printToDS;
			}
		}
		
		/// <summary>
		/// Enter moves focus along the chain overweight fee, gram base, toll, toll base, fuel
		/// surcharge, extra euro, extra percent and then the tax-free checkbox. Each target's text
		/// is selected so typing replaces it.
		/// </summary>
		private void tbOverweightFees_KeyPress(object sender, KeyPressEventArgs e){
			if(e.KeyChar == '\r') {
				tbOverweightBase.Focus();
				tbOverweightBase.SelectAll();
			}
		}
		
		private void tbOverweightBase_KeyPress(object sender, KeyPressEventArgs e){
			if(e.KeyChar == '\r') {
				tbToll.Focus();
				tbToll.SelectAll();
			}
		}
		
		private void tbToll_KeyPress(object sender, KeyPressEventArgs e){
			if(e.KeyChar == '\r') {
				tbTollBase.Focus();
				tbTollBase.SelectAll();
			}
		}
		
		private void tbTollBase_KeyPress(object sender, KeyPressEventArgs e){
			if(e.KeyChar == '\r') {
				tbFuelSurcharge.Focus();
				tbFuelSurcharge.SelectAll();
			}
		}
		
		private void tbFuelSurcharge_KeyPress(object sender, KeyPressEventArgs e){
			if(e.KeyChar == '\r') {
				tbExtraChargeEuro.Focus();
				tbExtraChargeEuro.SelectAll();
			}
		}
		
		private void tbExtraChargeEuro_KeyPress(object sender, KeyPressEventArgs e){
			if(e.KeyChar == '\r') {
				tbExtraChargeProcent.Focus();
				tbExtraChargeProcent.SelectAll();
			}
		}
		
		private void tbExtraChargeProcent_KeyPress(object sender, KeyPressEventArgs e){
			if(e.KeyChar == '\r') {
				cbTaxFree.Focus();
			}
		}
		
		/// <summary>
		/// Enter in the first column moves to the second column of the same row. The key is
		/// suppressed so the grid does not also go down a row. In other columns Enter keeps the
		/// grid's own handling.
		/// </summary>
		private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) {
				int c = dataGridView1.CurrentCell.ColumnIndex;
				int r = dataGridView1.CurrentCell.RowIndex;
				if(c==0) {
					dataGridView1.CurrentCell = dataGridView1[c+1, r];
					e.SuppressKeyPress = true;
				}
			}
		}
		
		private void dataGridView1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if(e.KeyCode == Keys.Return) {
				e.IsInputKey = false;
			}
		}
		
		/// <summary>
		/// The item states follow the note box's undo, selection and clipboard state. If the note
		/// box is not focused, the menu beeps and does not open. The help-request state is recorded
		/// when the menu opens, so later item clicks show help instead of editing.
		/// </summary>
		private void contextMenuStripTextbox_Opening(object sender, CancelEventArgs e)
		{
			if(tbNote.Focused) {
				toolStripItemUndo.Enabled = tbNote.CanUndo;
				toolStripItemCut.Enabled = tbNote.SelectedText != string.Empty;
				toolStripItemCopy.Enabled = tbNote.SelectedText != string.Empty;
				toolStripItemPaste.Enabled = Clipboard.ContainsText();
				toolStripItemDelete.Enabled = tbNote.SelectedText != string.Empty;
				toolStripItemSelectAll.Enabled = tbNote.SelectionLength!=tbNote.TextLength;
			} else {
				Console_Beep();
				e.Cancel = true;
			}
			
			contextMenuStripTextbox.Cursor = Cursors.Default;

			bTextboxHelpFlag = bHelpRequest;
		}
		
		/// <summary>
		/// This works like the note menu but for whichever surcharge box has focus. It enables the
		/// decimal paste item instead of the plain paste item.
		/// </summary>
		private void contextMenuStripDecimal_Opening(object sender, CancelEventArgs e)
		{
			TextBox tb = null;
			tb = FocusedDecimalTextBox();
			if(tb!=null) {
				toolStripItemUndo.Enabled = tb.CanUndo;
				toolStripItemCut.Enabled = tb.SelectedText != string.Empty;
				toolStripItemCopy.Enabled = tb.SelectedText != string.Empty;
				toolStripItemPasteDecimal.Enabled = Clipboard.ContainsText();
				toolStripItemDelete.Enabled = tb.SelectedText != string.Empty;
				toolStripItemSelectAll.Enabled = tb.SelectionLength!=tb.TextLength;
			} else {
				Console_Beep();
				e.Cancel = true;
			}
			
			contextMenuStripDecimal.Cursor = Cursors.Default;

			bDecimalHelpFlag = bHelpRequest;
		}
		
		/// <summary>
		/// Returns the first focused box among the seven surcharge and gram boxes, or null when
		/// none has focus.
		/// </summary>
		private TextBox FocusedDecimalTextBox() {
			TextBox[] TBoxes = null;
			
			TBoxes = new TextBox[] {tbOverweightFees,tbOverweightBase,tbToll,tbTollBase,
				tbFuelSurcharge,tbExtraChargeEuro,tbExtraChargeProcent};
			
			TextBox LFocusedTB = null;
			foreach(TextBox t in TBoxes) {
				if(t.Focused) {
					LFocusedTB = t;
					break;
				}
			}
			
			return LFocusedTB;
		}
		
		/// <summary>
		/// While the menu was opened in help mode, items show the help cursor; otherwise they show
		/// a hand.
		/// </summary>
		private void contextMenuTextboxItem_MouseEnter(object sender, EventArgs e)
		{
			contextMenuStripTextbox.Cursor = bTextboxHelpFlag ? Cursors.Help : Cursors.Hand;
		}

		private void contextMenuTextboxItem_MouseLeave(object sender, EventArgs e)
		{
			contextMenuStripTextbox.Cursor = Cursors.Default;
		}

		private void contextMenuDecimalItem_MouseEnter(object sender, EventArgs e)
		{
			contextMenuStripDecimal.Cursor = bDecimalHelpFlag ? Cursors.Help : Cursors.Hand;
		}

		private void contextMenuDecimalItem_MouseLeave(object sender, EventArgs e)
		{
			contextMenuStripDecimal.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// The shared edit items check both menus' help flags. Without help mode they send the
		/// matching keystroke to the focused control through SendKeys.
		/// </summary>
		private void toolStripItemUndo_Click(object sender, EventArgs e)
		{
			if(bTextboxHelpFlag | bDecimalHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				SendKeys.Send("^Z");
			}
		}
		
		private void toolStripItemCut_Click(object sender, EventArgs e)
		{
			if(bTextboxHelpFlag | bDecimalHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				SendKeys.Send("^X");
			}
		}
		
		private void toolStripItemCopy_Click(object sender, EventArgs e)
		{
			if(bTextboxHelpFlag | bDecimalHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				SendKeys.Send("^C");
			}
		}
		
		private void toolStripItemPaste_Click(object sender, EventArgs e)
		{
			// Plain paste belongs to the note menu, so only its help flag is checked.
			if(bTextboxHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				if(Clipboard.ContainsText())
					SendKeys.Send("^V");
			}
		}
		
		/// <summary>
		/// The paste is first tried on a throwaway TextBox with the same text and selection. The
		/// real box is pasted into only if the result parses as a decimal. For example, "1" with
		/// the caret at the end and "5" on the clipboard gives "15", which is pasted. "abc" fails
		/// parsing, so the code beeps and the box is unchanged.
		/// </summary>
		private void toolStripItemPasteDecimal_Click(object sender, EventArgs e)
		{
			TextBox tbTest = null;
			TextBox tb = null;
			tbTest = null;
			if(bDecimalHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				if(Clipboard.ContainsText()) {
					try {
						tb = FocusedDecimalTextBox();
						tbTest = new TextBox();
						tbTest.Text = tb.Text;
						tbTest.Select(tb.SelectionStart, tb.SelectionLength);
						tbTest.Paste();
						decimal d = Convert.ToDecimal(tbTest.Text);
						tb.Paste();
					}catch(FormatException) {
						Console_Beep();
					}
				}
			}
		}
		
		private void toolStripItemDelete_Click(object sender, EventArgs e)
		{
			if(bTextboxHelpFlag | bDecimalHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				// Backspace removes the current selection, which is why the item is enabled only
				// when text is selected.
				SendKeys.Send("{BS}");
			}
		}
		
		/// <summary>
		/// This selects the note text directly rather than through a keystroke.
		/// </summary>
		private void toolStripItemNoteSelectAll_Click(object sender, EventArgs e)
		{
			if(bTextboxHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				tbNote.SelectAll();
			}
		}

		private void toolStripItemSelectAll_Click(object sender, EventArgs e)
		{
			if(bTextboxHelpFlag | bDecimalHelpFlag) {
				ShowTextboxContextHelp(sender);
			}else{
				SendKeys.Send("^A");
			}
		}
	}
}
