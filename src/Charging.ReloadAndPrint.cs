/*
 * Reloads, shows and prints the charging table form. Printing goes through a print dialog limited
 * to page 1. For the XPS document writer, the form is captured from the screen into an image file
 * beside the executable, and that file is handed to the shell's PrintTo verb. For any other
 * printer, a PrintDocument wired to pd_PrintPage is passed to PrintArea.Print. The bPrintLandscape
 * field carries the chosen orientation from one print to the next.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Printing;

namespace EvtaVel
{
	public partial class Charging : System.Windows.Forms.Form
	{
		public void Reload()
		{
			// The table panel stays hidden while Charging_Load re-runs with null event args, and
			// is shown again afterwards.
			panelTable.Visible = false;
			Charging_Load(this, null);
			panelTable.Visible = true;
		}
		private void Charging_Shown(object sender, System.EventArgs e)
		{
			// Each time the form is shown, it moves back to ChargeWndLocation and bPrintBlack is
			// reset to false.
			Location = ChargeWndLocation;
			bPrintBlack = false;
			buttonClose.Select();
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}
		public void EnableToolTips(bool tips)
		{
			toolTip1.Active = tips;
		}
		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			PrintDialog    printDialog = new PrintDialog();
			bool releaseDialog=false;
			try
			{
    		printDialog.UseEXDialog=false;	
		printDialog.AllowSelection=false;	
		printDialog.AllowCurrentPage=false;	
		printDialog.AllowPrintToFile=false;	
		printDialog.AllowSomePages=true;
				// Minimum, maximum, from and to are all 1, so the only page range the user can
				// pick is page 1.
				printDialog.PrinterSettings.FromPage = 1;
				printDialog.PrinterSettings.MinimumPage = 1;
				printDialog.PrinterSettings.ToPage = 1;
				printDialog.PrinterSettings.MaximumPage = 1;
				// The dialog opens with the orientation stored from the previous print.
				printDialog.PrinterSettings.DefaultPageSettings.Landscape = bPrintLandscape;
				printDialog.ShowHelp = true;
				printDialog.HelpRequest += new System.EventHandler(Print_HelpRequest);
				if (printDialog.ShowDialog() != DialogResult.OK)
				{
					// Setting releaseDialog keeps the finally block from disposing the dialog a
					// second time.
					releaseDialog=true;
					printDialog.Dispose();
					return;
				}
				Thread.Sleep(100);
				if(printDialog.PrinterSettings.PrinterName=="Microsoft XPS Document Writer")
				{
					try
					{
						string arguments = Application.ExecutablePath;
						arguments = Path.GetDirectoryName(arguments);
						arguments += "\\"+ "PritatraCharging.tmp.png";
						FileInfo tempFileInfo = new FileInfo(arguments);			
						// Any earlier capture is deleted first, so the shell opens a freshly
						// captured image.
						tempFileInfo.Delete();			
						CaptureScreen(arguments);
						ProcessStartInfo processToLaunch = new ProcessStartInfo(arguments);				
						// The printer name is quoted because it contains spaces.
						processToLaunch.Arguments = "\"" + printDialog.PrinterSettings.PrinterName + "\"";
						processToLaunch.Verb = "PrintTo";
						processToLaunch.CreateNoWindow = true;
						processToLaunch.WindowStyle = ProcessWindowStyle.Hidden;
						Process processStarted = new Process();
						processStarted.EnableRaisingEvents = false;
				   		Process.Start(processToLaunch);
					}
					catch(Exception)
					{
						MessageBox.Show("Keine Ausgabe einer XPS-Datei über den"+
							"\nMicrosoft XPS Document Writer möglich!", "Berechnung tabellarisch"  , MessageBoxButtons.OK,MessageBoxIcon.Exclamation );
					}
					releaseDialog=true;
					printDialog.Dispose();
					return;
				}
				PrintDocument printDocument = new PrintDocument();
				printDocument.PrinterSettings = printDialog.PrinterSettings;
			  printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
				// The orientation chosen in the dialog is saved for the next print.
				bPrintLandscape = printDialog.PrinterSettings.DefaultPageSettings.Landscape;
				printDocument.DefaultPageSettings.Landscape = bPrintLandscape;
				// The requested copy count goes into printCopies, the document itself is set to
				// one copy, and printCopyCount restarts at 0.
				printCopies = printDialog.PrinterSettings.Copies;
				printDocument.PrinterSettings.Copies = 1;
				printCopyCount = 0;
				PrintArea.Print(printDocument);
				releaseDialog=true;
			}
			finally
			{
				if(releaseDialog==false)
					printDialog.Dispose();
			}
			printDialog.Dispose();
			return;
		}
		private void CaptureScreen(string file)
		{
			Graphics myGraphics = null;
			Graphics memoryGraphics = null;
			// Refresh repaints the form so that the screen copy shows its current content.
			this.Refresh();
			myGraphics = this.CreateGraphics();
			Size tabletSize = this.Size;
			memoryImage = new Bitmap(
            tabletSize.Width,
            tabletSize.Height,
            myGraphics);
			memoryGraphics = Graphics.FromImage(memoryImage);
			// Copies the screen area at the form's Location and Size, so any window covering the
			// form is captured as well.
			memoryGraphics.CopyFromScreen(Location.X,Location.Y,0,0,tabletSize);
			try
			{
				// A failed save is ignored here. The caller's launch of the missing file then
				// throws, and that shows its message box.
				memoryImage.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
			}
			catch(Exception)
			{
			}
		}
	}
}
