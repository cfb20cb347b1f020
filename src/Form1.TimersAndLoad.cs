/*
 * Loads saved offer data in the background and handles a set of small UI events and custom
 * painting for the main form. bgWorkerDeserialize_DoWork reads either an XML file or a delimited
 * text file into Angebote and Angebotsordner. While it runs, a System.Threading.Timer calls
 * timer2_Tick every 500 ms, and that tick pushes a growing value through ReportProgress.
 * bgWorkerDeserialize_ProgressChanged clamps that value to wm.progressBar1, and
 * bgWorkerDeserialize_RunWorkerCompleted hides wm and reports any error text left in e.Result. The
 * radio-button, menu and calculator handlers share the flags bHelpRequest, bHelpFlag and
 * bRetroCalc, and the Paint handlers draw rounded borders in place of the standard group-box
 * frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Printing;
using System.Xml.Serialization;
using System.Xml;

namespace EvtaVel
{
	public partial class Form1 : Form
	{
		
			/// <summary>
			/// Timer callback for bgWorkerDeserialize, running on a thread-pool thread. It adds the
			/// step passed as timer state to the bar's current value and reports that only while
			/// the worker is busy. Any exception is discarded, because an unhandled exception in a
			/// System.Threading.Timer callback would end the process.
			/// </summary>
			private void timer2_Tick(object progstep)
		{
			try
			{

				// progstep arrives boxed as object, so it is unboxed to int here. The sum may
				// exceed the bar's Maximum; the ProgressChanged handler clamps it.
				int progValue = wm.progressBar1.Value + (int)progstep;
				if (bgWorkerDeserialize.IsBusy)
				{
					bgWorkerDeserialize.ReportProgress(progValue);
				}
			}
			catch (Exception) { }
		}
		

			/// <summary>
			/// Same stepping as timer2_Tick, reported through bgWorkerSerialize.
			/// </summary>
			private void timer3_Tick(object progstep)
		{
			try
			{

				int progValue = wm.progressBar1.Value + (int)progstep;
				if (bgWorkerSerialize.IsBusy)
				{
					bgWorkerSerialize.ReportProgress(progValue);
				}
			}
			catch (Exception) { }
		}
		

			/// <summary>
			/// Same stepping as timer2_Tick, reported through bgWorkerXmlImport.
			/// </summary>
			private void timer4_Tick(object progstep)
		{
			try
			{

				int progValue = wm.progressBar1.Value + (int)progstep;
				if (bgWorkerXmlImport.IsBusy)
				{
					bgWorkerXmlImport.ReportProgress(progValue);
				}
			}
			catch (Exception) { }
		}
		

			/// <summary>
			/// Same stepping as timer2_Tick, reported through bgWorkerXmlExportAll.
			/// </summary>
			private void timer5_Tick(object progstep)
		{
			try
			{

				int progValue = wm.progressBar1.Value + (int)progstep;
				if (bgWorkerXmlExportAll.IsBusy)
				{
					bgWorkerXmlExportAll.ReportProgress(progValue);
				}
			}
			catch (Exception) { }
		}
		

			/// <summary>
			/// Same stepping as timer2_Tick, reported through bgWorkerXmlExportFolder.
			/// </summary>
			private void timer6_Tick(object progstep)
		{
			try
			{

				int progValue = wm.progressBar1.Value + (int)progstep;
				if (bgWorkerXmlExportFolder.IsBusy)
				{
					bgWorkerXmlExportFolder.ReportProgress(progValue);
				}
			}
			catch (Exception) { }
		}
		

			/// <summary>
			/// Same stepping as timer2_Tick, reported through bgWorkerCsvExportAll.
			/// </summary>
			private void timer7_Tick(object progstep)
		{
			try
			{

				int progValue = wm.progressBar1.Value + (int)progstep;
				if (bgWorkerCsvExportAll.IsBusy)
				{
					bgWorkerCsvExportAll.ReportProgress(progValue);
				}
			}
			catch (Exception) { }
		}
		

			/// <summary>
			/// Same stepping as timer2_Tick, reported through bgWorkerCsvExportFolder.
			/// </summary>
			private void timer8_Tick(object progstep)
		{
			try
			{

				int progValue = wm.progressBar1.Value + (int)progstep;
				if (bgWorkerCsvExportFolder.IsBusy)
				{
					bgWorkerCsvExportFolder.ReportProgress(progValue);
				}
			}
			catch (Exception) { }
		}
		

			/// <summary>
			/// MouseDown fires before the click that would check a radio button. Setting AutoCheck
			/// to false while bHelpRequest is set keeps the press from changing which button of the
			/// group is checked. The next press after bHelpRequest is cleared turns AutoCheck back
			/// on.
			/// </summary>
			private void rbEinstellpreis_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbEinstellpreis.AutoCheck = (!bHelpRequest) ? true : false;;
			rbVerkaufserlös.AutoCheck = (!bHelpRequest) ? true : false;;
			rbUmsatzrendite.AutoCheck = (!bHelpRequest) ? true : false;;
		}
		

			/// <summary>
			/// Same help-mode AutoCheck switch for the net/gross radio buttons.
			/// </summary>
			private void rbBruttoNetto_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbNetto.AutoCheck = (!bHelpRequest) ? true : false;;
			rbBrutto.AutoCheck = (!bHelpRequest) ? true : false;;
		}
		

			/// <summary>
			/// Same help-mode AutoCheck switch for the private/commercial radio buttons.
			/// </summary>
			private void rbPrivatGewerblich_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbPrivat.AutoCheck = (!bHelpRequest) ? true : false;;
			rbGewerblich.AutoCheck = (!bHelpRequest) ? true : false;;
		}
		

			/// <summary>
			/// Same help-mode AutoCheck switch for the auction/fixed-price radio buttons.
			/// </summary>
			private void rbAuktion_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbAuktion.AutoCheck = (!bHelpRequest) ? true : false;;
			rbFestpreis.AutoCheck = (!bHelpRequest) ? true : false;;
		}
		

			/// <summary>
			/// Same help-mode AutoCheck switch for the three Austria listing-type radio buttons.
			/// </summary>
			private void rbAuktionAustria_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbAuktionAustria.AutoCheck = (!bHelpRequest) ? true : false;;
			rbFestpreisAustria.AutoCheck = (!bHelpRequest) ? true : false;;
			rbInseratAustria.AutoCheck = (!bHelpRequest) ? true : false;;
		}
		

			/// <summary>
			/// Same help-mode AutoCheck switch for the three gallery-picture radio buttons.
			/// </summary>
			private void rbGaleriebild_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbKeinGaleriebild.AutoCheck = (!bHelpRequest) ? true : false;;
			rbGaleriebild.AutoCheck = (!bHelpRequest) ? true : false;;
			rbGaleriePlus.AutoCheck = (!bHelpRequest) ? true : false;;
		}
		

			/// <summary>
			/// Same help-mode AutoCheck switch for the three Austria gallery-picture radio buttons.
			/// </summary>
			private void rbGaleriebildAustria_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbKeinGaleriebildAustria.AutoCheck = (!bHelpRequest) ? true : false;;
			rbGaleriebildAustria.AutoCheck = (!bHelpRequest) ? true : false;;
			rbGaleriePlusAustria.AutoCheck = (!bHelpRequest) ? true : false;;
		}
		

			/// <summary>
			/// Besides the AutoCheck switch, a right-button press copies bHelpRequest into
			/// bHelpFlag, which menuStripItem_MouseEnter reads to choose the help cursor.
			/// </summary>
			private void rbAmazonPower_MouseDown(object sender, MouseEventArgs e)
		{
	
			rbAmazonBasis.AutoCheck = (!bHelpRequest) ? true : false;;
			rbAmazonPower.AutoCheck = (!bHelpRequest) ? true : false;
			if (e.Button == MouseButtons.Right) bHelpFlag = bHelpRequest;
		}
		

			/// <summary>
			/// Highlights the hint only for non-empty text that contains neither "Gebührenanteil"
			/// nor "€". In every case it then refreshes the graphic's tooltip and cursor by calling
			/// the VisibleChanged handler directly.
			/// </summary>
			private void lbHints_TextChanged(object sender, EventArgs e)
		{
string strHint = null;
			strHint = lbHints.Text;
			if ((strHint != "") &&
				(strHint.Contains("Gebührenanteil") == false) &&
				(strHint.Contains("€") == false))
			{
				HighlightHint();
			}
			panelUpDown_VisibleChanged(sender, e);
		}
		

			/// <summary>
			/// The tooltip on graphicBox is set only when the hint text contains one of the two
			/// markers; otherwise it is set to an empty string. The drag-and-drop line is added
			/// only while panelUpDown is visible.
			/// </summary>
			private void panelUpDown_VisibleChanged(object sender, EventArgs e)
		{
string strTip = null;
			strTip = string.Empty;
			if ((lbHints.Text.Contains("Gebührenanteil")) || (lbHints.Text.Contains("€")))
			{
				strTip = (panelUpDown.Visible)
					? "Kurvengrafik: Doppelklick setzt den Fokus auf den aktiven Schieber" + "\n" +
					 "Drag & Drop: ändern Sie den Anzeigebereich durch Ziehen der\nGrafik nach links oder rechts."
					: "Kurvengrafik: Doppelklick setzt den Fokus auf den aktiven Schieber";
			}
			toolTip2.SetToolTip(graphicBox, strTip);

			// The SizeWE cursor signals horizontal dragging of the graphic and is used only while
			// panelUpDown is visible.
			graphicBox.Cursor = (panelUpDown.Visible) ? Cursors.SizeWE : Cursors.Default;
		}
		

			/// <summary>
			/// e.Argument carries the file path. A ".xml" extension (compared in lower case) takes
			/// the XML path, and any other extension is read as delimited text. Errors are not
			/// thrown to the caller; they are returned as text in e.Result, which stays empty on
			/// success.
			/// </summary>
			private void bgWorkerDeserialize_DoWork(object sender, DoWorkEventArgs e)
		{
string fileName = null;
string strImportFileExtension = null;
			System.Threading.Timer timer = null; // Zähler fuer progressBar an eigenem Thread
			OrderedDataItems xmlList = null;
			System.Xml.Serialization.XmlSerializer xs = null;
			StreamReader xmlTextReader = null;
			char[] chCount;
			string strCount;
	    StreamReader textReader = null;
			string headerLine = null;
			string readLine = null;
			string[] strFields;
			string articlename;
			int i;
			FolderDS folderitem = null;
			Dataset product = null;
int progStep = 0;
			fileName = (string)e.Argument;
			strImportFileExtension = Path.GetExtension(fileName).ToLower();
			long fileLength = new FileInfo(fileName).Length;
			e.Result = string.Empty;
			switch (strImportFileExtension)
			{
				case ".xml":
					// The step per tick shrinks as the file grows, so the bar fills more slowly
					// for large files. For example, a 3,000,000-byte file gives 6,000,000,000 /
					// 3,000,000 = 2000 per 500 ms tick, and a file over 6,000,000,000 bytes gives
					// 0, which is raised to 1.
					progStep = (int)Math.Max(1, (6000000000 / fileLength));
					// The first tick comes after 10 ms and later ticks every 500 ms, each
					// receiving progStep as its state.
					timer = new System.Threading.Timer(timer2_Tick, progStep, 10, 500);
					xmlList = new OrderedDataItems();
					xs = new System.Xml.Serialization.XmlSerializer(typeof(OrderedDataItems));
					xmlTextReader = new StreamReader(fileName);
					// bOldAmazonData is reset for every XML load and set only when Amazon support
					// is enabled. The data counts as old when the first 10,000 characters do not
					// contain "Multichannel".
					bOldAmazonData = false;
					if (bEnableAmazon)
					{
						chCount = new char[10000];
						xmlTextReader.Read(chCount, 0, 10000);
						strCount = new string(chCount);
						bOldAmazonData = !strCount.Contains("Multichannel");

						// The probe read has advanced the reader, so it is closed and reopened to
						// let the serializer start at the beginning of the file.
						xmlTextReader.Close();
						xmlTextReader = new StreamReader(fileName);
					}
					try
					{

						// Malformed XML throws here and the catch turns it into message E026. An
						// exception from LoadOrderedDataItems ends up in the same catch.
						xmlList = xs.Deserialize(xmlTextReader) as OrderedDataItems;

						LoadOrderedDataItems(xmlList);

					}
					catch (Exception) { e.Result = "E026: Fehler im Dokument\n" + Path.GetFileName(fileName); }

					xmlTextReader.Close();
					break;

				default:
					// Same step formula with a smaller numerator. For example, a 3,000,000-byte
					// file gives 3,500,000,000 / 3,000,000 = 1166 per tick.
					progStep = (int)Math.Max(1, (3500000000 / fileLength));
					timer = new System.Threading.Timer(timer2_Tick, progStep, 10, 500);
					// The text file is read with the system default encoding rather than being
					// detected from the file.
					textReader = new StreamReader(fileName, Encoding.Default);
					try
					{
						// The header line decides the field delimiter used for every later line,
						// and it is passed to CheckImportCsvHeader before any data line is read.
						headerLine = textReader.ReadLine();
						importFieldDelimiter = ImportFieldDelimiter(headerLine);
						CheckImportCsvHeader(headerLine);

						while (textReader.Peek() >= 0)
						{
							readLine = textReader.ReadLine();
							// Each line is split at every delimiter character, with no quote
							// handling. ifa maps field roles to column indexes: ifa[0] gives the
							// article name and ifa[2] gives the folder name.
							strFields = readLine.Split(new char[] { (char)importFieldDelimiter });
							articlename = strFields[ifa[0]];
							// Linear search for an existing folder with the same name. If the loop
							// ends without a break, i equals Count and a new folder with a fresh
							// ID is appended.
							for (i = 0; i < Angebotsordner.Count; i++)
							{
								folderitem = (FolderDS)Angebotsordner[i];
								if (folderitem.FolderName == strFields[ifa[2]]) break;
							}
							// The folder is created even when the article name on this line is
							// empty, so a line with only a folder name still adds a folder with
							// count 0.
							if (i == Angebotsordner.Count)
							{
								folderitem = new FolderDS(strFields[ifa[2]], NewFolderID());
								Angebotsordner.Add(folderitem);
							}

							if (string.IsNullOrEmpty(articlename) == false)
							{
								product = new Dataset(articlename, folderitem.FolderID);
								// On the first line LoadImportCsv rejects, the whole import loop
								// stops. Products added before that line stay in Angebote.
								if (LoadImportCsv(product, strFields) == false)
								{
									e.Result = "csv Formatfehler!";
									break;
								}

								// The shipping profile value "DP Warensendung Maxi" is rewritten
								// to "DP Warensendung Groß"; all other values pass through
								// unchanged.
								if (product.VersandkostenProfil == "DP Warensendung Maxi") product.VersandkostenProfil = "DP Warensendung Groß";


								// This method sets bOldAmazonData only on the XML path, so for
								// text files the flag keeps the value it had before.
								if (bOldAmazonData) UpdateAmazonFBAParameters(product);

								Angebote.Add(product);
								folderitem.Count = folderitem.Count + 1;
							}
						}
					}
					catch (Exception)
					{
						// Any exception, for example a line with fewer columns than ifa expects,
						// ends the import and names the file in the result.
						e.Result = "Formatfehler in " + Path.GetFileName(fileName) + "!";
					}
					textReader.Close();
					break;
			}
			// Stops the progress ticks once either branch has finished and its reader is closed.
			timer.Dispose();
		}
		

			/// <summary>
			/// Runs on the UI thread. A reported value such as 2100 against a Maximum of 100 is set
			/// as 100, so the bar stays full instead of throwing.
			/// </summary>
			private void bgWorkerDeserialize_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			wm.progressBar1.Value = Math.Min(e.ProgressPercentage, wm.progressBar1.Maximum);
		}
		

			/// <summary>
			/// Stores the wait window's position in WaitMessageLocation before hiding it. An
			/// exception from DoWork takes priority over the text result. An empty result means
			/// success and shows no message box.
			/// </summary>
			private void bgWorkerDeserialize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
string message = null;
			Point newLocation = wm.Location;
			WaitMessageLocation = newLocation;
			wm.Visible = false;
			message = (e.Error != null) ? e.Error.Message : (string)e.Result;
			if (string.IsNullOrEmpty(message) == false)
			{
				MessageBox.Show("E004: " + message, "EvtaVel" + " Programmstart",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		

			/// <summary>
			/// Replaces the standard group-box frame with a custom one. It clears to the form
			/// colour, fills the client area with the parent colour, then fills a rounded body and
			/// a title box in the group box's colour. Finally it draws the text and a grey border
			/// whose top edge is broken where the title box sits.
			/// </summary>
			private void groupBox_Paint(object sender, PaintEventArgs e)
		{
int arc = 0;
GroupBox groupBox = null;
			Graphics gx = null;
			int xText, space;
			groupBox = (GroupBox)sender;
			gx = e.Graphics;
			Brush brushParent = new SolidBrush(groupBox.Parent.BackColor);
			Brush brushText = new SolidBrush(Color.Black);
			Brush brushGroupBox = new SolidBrush(groupBox.BackColor);
			Brush brushBorder = new SolidBrush(Color.FromArgb(188, 188, 188));
			
				Pen penBorder = new Pen(brushBorder);
			
Point[] pointArray = null;
			Color clorBackgrnd = this.BackColor;
			gx.Clear(clorBackgrnd);

			// The title is placed at the x-position of lbArtikelpreis, so all boxes painted by
			// this handler line their titles up with that label.
			SizeF sizeText = gx.MeasureString(groupBox.Text, groupBox.Font);

			xText = lbArtikelpreis.Left; 
			space = 2;
Rectangle rctGroupBox = groupBox.ClientRectangle;
// The frame's top edge sits half a text height down, so the title straddles it. For example, with
// a 200×100 client area and a 16-pixel-high text, the result is (0, 8, 199, 91).
Rectangle rctRound = new Rectangle(rctGroupBox.X, rctGroupBox.Y + (int)(sizeText.Height / 2),
				rctGroupBox.Width - 1, rctGroupBox.Height - (int)(sizeText.Height / 2) - 1);
Rectangle rctHeader = new Rectangle(rctGroupBox.X + xText, rctGroupBox.Y,
				(int)(double)sizeText.Width + space, (int)(double)sizeText.Height);

			gx.FillRectangle(brushParent, rctGroupBox);

			// Corner radius is 4 pixels. arcFull (8) is the width and height of the bounding
			// square passed to DrawArc for each quarter circle.
			arc = 4;
			int arcFull = arc * 2;
			Point ptrTopLeftArc = new Point(rctRound.X, rctRound.Y + arc);
			Point ptrArcEndLF = new Point(rctRound.X, rctRound.Y + rctRound.Height - arc);
			Point ptrBottomLeftArc = new Point(rctRound.X + arc, rctRound.Y + rctRound.Height);
			Point ptrArcEndBT = new Point(rctRound.X + rctRound.Width + 1 - arc, rctRound.Y + rctRound.Height);
			Point ptrBottomRightArc = new Point(rctRound.X + rctRound.Width + 1, rctRound.Y + rctRound.Height - arc);
			Point ptrArcEndRT = new Point(rctRound.X + rctRound.Width + 1, rctRound.Y + arc);
			Point ptrTopRightArc = new Point(rctRound.X + rctRound.Width + 1 - arc, rctRound.Y);
			Point ptrArcEndTP = new Point(rctRound.X + arc, rctRound.Y);

			// Eight points cut each corner diagonally by arc pixels to make the fill shape that
			// the arcs then outline. The right-hand points use Width + 1 so the fill reaches the
			// right border column.
			pointArray = new Point[8]
			{
				ptrTopLeftArc, ptrArcEndLF, ptrBottomLeftArc, ptrArcEndBT, ptrBottomRightArc, ptrArcEndRT,
				ptrTopRightArc, ptrArcEndTP
			};
			gx.FillPolygon(brushGroupBox, pointArray);
			gx.FillRectangle(brushGroupBox, rctHeader);

			gx.DrawString(groupBox.Text, groupBox.Font, brushText, xText + space, 0);

			gx.DrawLine(penBorder, rctRound.X, rctRound.Y + arc, rctRound.X, rctRound.Y + rctRound.Height - arc);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y, arcFull, arcFull, 180, 90);
			gx.DrawLine(penBorder, rctRound.X + rctRound.Width, rctRound.Y + arc,
				rctRound.X + rctRound.Width, rctRound.Y + rctRound.Height - arc);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y, arcFull, arcFull, 270, 90);
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y + rctRound.Height,
				rctRound.X + rctRound.Width - arc, rctRound.Y + rctRound.Height);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y + rctRound.Height - arcFull, arcFull, arcFull, 90, 90);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y + rctRound.Height - arcFull,
				arcFull, arcFull, 0, 90);
			// The top edge is drawn in two pieces, from the left corner to the title box and from
			// the title box's right end to the right corner. This leaves the gap that the outlined
			// title rectangle then closes.
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y, rctHeader.X, rctRound.Y);
			gx.DrawLine(penBorder, rctHeader.X + (int)(double)sizeText.Width + space, rctRound.Y,
				rctRound.X + rctRound.Width - arc, rctRound.Y);

			gx.DrawRectangle(penBorder, rctHeader);
		}
		

			/// <summary>
			/// Same frame as groupBox_Paint, except that the gap in the top edge is set by the
			/// position of a button chosen from whichever group box is visible. Here xText and
			/// space hold the start and end x of that gap, not a title offset and padding.
			/// </summary>
			private void groupBoxTab_Paint(object sender, PaintEventArgs e)
		{
int arc = 0;
GroupBox groupBox = null;
			Graphics gx = null;
			int xText = default(int), space = default(int);
			groupBox = (GroupBox)sender;
			gx = e.Graphics;
			Brush brushParent = new SolidBrush(groupBox.Parent.BackColor);
			Brush brushText = new SolidBrush(Color.Black);
			Brush brushGroupBox = new SolidBrush(groupBox.BackColor);
			Brush brushBorder = new SolidBrush(Color.FromArgb(188, 188, 188));
			
				Pen penBorder = new Pen(brushBorder);
			
Point[] pointArray = null;
			Color clorBackgrnd = this.BackColor;
			gx.Clear(clorBackgrnd);

			SizeF sizeText = gx.MeasureString(groupBox.Text, groupBox.Font);
			int xHeader = lbArtikelpreis.Left; 
			int spaceHeader = 2;
Rectangle rctGroupBox = groupBox.ClientRectangle;
Rectangle rctRound = new Rectangle(rctGroupBox.X, rctGroupBox.Y + (int)(sizeText.Height / 2),
				rctGroupBox.Width - 1, rctGroupBox.Height - (int)(sizeText.Height / 2) - 1);
Rectangle rctHeader = new Rectangle(rctGroupBox.X + xHeader, rctGroupBox.Y,
				(int)(double)sizeText.Width + spaceHeader, (int)(double)sizeText.Height);

			gx.FillRectangle(brushParent, rctGroupBox);

			arc = 4;
			int arcFull = arc * 2;
			Point ptrTopLeftArc = new Point(rctRound.X, rctRound.Y + arc);
			Point ptrArcEndLF = new Point(rctRound.X, rctRound.Y + rctRound.Height - arc);
			Point ptrBottomLeftArc = new Point(rctRound.X + arc, rctRound.Y + rctRound.Height);
			Point ptrArcEndBT = new Point(rctRound.X + rctRound.Width + 1 - arc, rctRound.Y + rctRound.Height);
			Point ptrBottomRightArc = new Point(rctRound.X + rctRound.Width + 1, rctRound.Y + rctRound.Height - arc);
			Point ptrArcEndRT = new Point(rctRound.X + rctRound.Width + 1, rctRound.Y + arc);
			Point ptrTopRightArc = new Point(rctRound.X + rctRound.Width + 1 - arc, rctRound.Y);
			Point ptrArcEndTP = new Point(rctRound.X + arc, rctRound.Y);

			pointArray = new Point[8]
			{
				ptrTopLeftArc, ptrArcEndLF, ptrBottomLeftArc, ptrArcEndBT, ptrBottomRightArc, ptrArcEndRT,
				ptrTopRightArc, ptrArcEndTP
			};
			gx.FillPolygon(brushGroupBox, pointArray);
			gx.FillRectangle(brushGroupBox, rctHeader);

			gx.DrawString(groupBox.Text, groupBox.Font, brushText, xHeader + spaceHeader, 0);

			gx.DrawLine(penBorder, rctRound.X, rctRound.Y + arc, rctRound.X, rctRound.Y + rctRound.Height - arc);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y, arcFull, arcFull, 180, 90);
			gx.DrawLine(penBorder, rctRound.X + rctRound.Width, rctRound.Y + arc,
				rctRound.X + rctRound.Width, rctRound.Y + rctRound.Height - arc);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y, arcFull, arcFull, 270, 90);
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y + rctRound.Height,
				rctRound.X + rctRound.Width - arc, rctRound.Y + rctRound.Height);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y + rctRound.Height - arcFull, arcFull, arcFull, 90, 90);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y + rctRound.Height - arcFull,
				arcFull, arcFull, 0, 90);
			// The first visible box in this order decides the gap. A button's Left minus a group
			// box's Left turns the button position into an x in this box's coordinates. If none of
			// the boxes is visible, both values stay 0 and the second line covers the whole top
			// edge.
			if ((groupBoxEbayDE.Visible) || (groupBoxEbayAT.Visible))
			{
				xText = buttonEbayDEoff.Left - groupBoxAmazon.Left;
				space = xText + buttonEbayDEoff.Width - 1;
			}
			else if (groupBoxAmazon.Visible)
			{
				xText = buttonAmazon.Left - groupBoxAmazon.Left;
				space = xText + buttonAmazon.Width - 1;
			}
			else if (groupBoxMCFVersand.Visible)
			{
				// Within the MCF box, the gap follows buttonMCFversandOn when either eBay
				// marketplace is enabled, and buttonMCFversand otherwise.
				if ((bEnableEbay) || (bEnableEbayAustria))
				{
					xText = buttonMCFversandOn.Left - groupBoxMCFVersand.Left;
					space = xText + buttonMCFversandOn.Width - 1;
				}
				else
				{
					xText = buttonMCFversand.Left - groupBoxMCFVersand.Left;
					space = xText + buttonMCFversand.Width - 1;
				}
			}
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y, xText, rctRound.Y);
			gx.DrawLine(penBorder, space, rctRound.Y, rctRound.X + rctRound.Width - arc, rctRound.Y);

			gx.DrawRectangle(penBorder, rctHeader);
		}
		

			/// <summary>
			/// Untitled variant of the rounded frame. Its top edge is placed at half the height of
			/// cbAmazonVersand and drawn without a gap. rctRound's height has no −1, so the bottom
			/// lines and arcs are pulled up one pixel to stay inside the client area.
			/// </summary>
			private void groupBoxAmazonVersand_Paint(object sender, PaintEventArgs e)
		{
int arc = 0;
GroupBox groupBox = null;
			Graphics gx = null;
			groupBox = (GroupBox)sender;
			gx = e.Graphics;
			Brush brushParent = new SolidBrush(groupBox.Parent.BackColor);
			Brush brushGroupBox = new SolidBrush(groupBox.BackColor);
			Brush brushBorder = new SolidBrush(Color.FromArgb(188, 188, 188));
			
				Pen penBorder = new Pen(brushBorder);
			
Point[] pointArray = null;
			Color clorBackgrnd = this.BackColor;
			gx.Clear(clorBackgrnd);

Rectangle rctGroupBox = groupBox.ClientRectangle;
Rectangle rctRound = new Rectangle(rctGroupBox.X, rctGroupBox.Y + cbAmazonVersand.Height / 2,
				rctGroupBox.Width - 1, rctGroupBox.Height - cbAmazonVersand.Height / 2);

			gx.FillRectangle(brushParent, rctGroupBox);

			arc = 4;
			int arcFull = arc * 2;
			Point ptrTopLeftArc = new Point(rctRound.X, rctRound.Y + arc);
			Point ptrArcEndLF = new Point(rctRound.X, rctRound.Y + rctRound.Height - arc);
			Point ptrBottomLeftArc = new Point(rctRound.X + arc, rctRound.Y + rctRound.Height);
			Point ptrArcEndBT = new Point(rctRound.X + rctRound.Width + 1 - arc, rctRound.Y + rctRound.Height);
			Point ptrBottomRightArc = new Point(rctRound.X + rctRound.Width + 1, rctRound.Y + rctRound.Height - arc);
			Point ptrArcEndRT = new Point(rctRound.X + rctRound.Width + 1, rctRound.Y + arc);
			Point ptrTopRightArc = new Point(rctRound.X + rctRound.Width + 1 - arc, rctRound.Y);
			Point ptrArcEndTP = new Point(rctRound.X + arc, rctRound.Y);

			pointArray = new Point[8]
			{
				ptrTopLeftArc, ptrArcEndLF, ptrBottomLeftArc, ptrArcEndBT, ptrBottomRightArc, ptrArcEndRT,
				ptrTopRightArc, ptrArcEndTP
			};
			gx.FillPolygon(brushGroupBox, pointArray);

			gx.DrawLine(penBorder, rctRound.X, rctRound.Y + arc, rctRound.X, rctRound.Y + rctRound.Height - arc - 1);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y, arcFull, arcFull, 180, 90);
			gx.DrawLine(penBorder, rctRound.X + rctRound.Width, rctRound.Y + arc, rctRound.X + rctRound.Width,
				rctRound.Y + rctRound.Height - arc - 1);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y, arcFull, arcFull, 270, 90);
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y + rctRound.Height - 1, rctRound.X + rctRound.Width - arc,
				rctRound.Y + rctRound.Height - 1);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y + rctRound.Height - arcFull - 1, arcFull, arcFull, 90, 90);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y + rctRound.Height - arcFull - 1,
				arcFull, arcFull, 0, 90);
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y, rctRound.X + rctRound.Width - arc,
				rctRound.Y);

		}
		

			/// <summary>
			/// Draws only a thin grey border with 1-pixel corners around the paint clip rectangle.
			/// There is no fill, so the picture box's own image stays visible.
			/// </summary>
			private void pboxEbay_Paint(object sender, PaintEventArgs e)
		{
Pen penBorder;
			Graphics gx = e.Graphics;
			Brush brushBorder = new SolidBrush(Color.FromArgb(188, 188, 188));
			penBorder = new Pen(brushBorder);
Rectangle rctBorder = e.ClipRectangle;
Rectangle rctRound = new Rectangle(rctBorder.X, rctBorder.Y, rctBorder.Width - 1,
					rctBorder.Height - 1);
			int arc = 1;
			int arcFull = arc * 2;
			gx.DrawLine(penBorder, rctRound.X, rctRound.Y + arc, rctRound.X, rctRound.Y + rctRound.Height - arc);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y, arcFull, arcFull, 180, 90);
			gx.DrawLine(penBorder, rctRound.X + rctRound.Width, rctRound.Y + arc, rctRound.X + rctRound.Width,
				rctRound.Y + rctRound.Height - arc);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y, arcFull, arcFull, 270, 90);
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y + rctRound.Height, rctRound.X + rctRound.Width - arc,
				rctRound.Y + rctRound.Height);
			gx.DrawArc(penBorder, rctRound.X, rctRound.Y + rctRound.Height - arcFull, arcFull, arcFull, 90, 90);
			gx.DrawArc(penBorder, rctRound.X + rctRound.Width - arcFull, rctRound.Y + rctRound.Height - arcFull,
				arcFull, arcFull, 0, 90);
			gx.DrawLine(penBorder, rctRound.X + arc, rctRound.Y, rctRound.X + rctRound.Width - arc,
				rctRound.Y);
		}
		

			/// <summary>
			/// On minimize, it remembers whether memUsage was visible and hides it. On a return to
			/// the Normal state, it shows memUsage again only if it had been visible. A change to
			/// Maximized does not re-show it.
			/// </summary>
			private void Form1_Resize(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				bMemUsage = memUsage.Visible;
				if (bMemUsage) memUsage.Visible = false;
			}
			else if ((WindowState == FormWindowState.Normal) && (bMemUsage)) memUsage.Visible = true;
		}
		

			/// <summary>
			/// Maps the delimiter code to the character written into files. The colon and tab codes
			/// get their own characters; any other value, including a semicolon code, gives ";".
			/// </summary>
			private string DelimiterString(sbyte delimit)
		{
string strOut = null;
			strOut = ";"; 
			if (delimit == ConstValues.ASCII_COLON) strOut = ":";
			else if (delimit == ConstValues.ASCII_TAB) strOut = "\t";
			return strOut;
		}
		

			/// <summary>
			/// Display form of the same mapping with a trailing space. A tab is shown as a single
			/// space.
			/// </summary>
			private string ShowDelimiterString(sbyte delimit)
		{
string strOut = null;
			strOut = "; "; 
			if (delimit == ConstValues.ASCII_COLON) strOut = ": ";
			else if (delimit == ConstValues.ASCII_TAB) strOut = " ";
			return strOut;
		}
		

			/// <summary>
			/// Shows the image of the mode a click will switch to: the progressive image while
			/// retrograde calculation is active, and the retrograde image otherwise. The 125
			/// variants are used when the form's horizontal DPI is exactly 120, which is 125 %
			/// scaling.
			/// </summary>
			private void pboxCalc_MouseEnter(object sender, EventArgs e)
		{
string toolTip = null;
			Image showImage = (this.CreateGraphics().DpiX == 120.0f)
				? (bRetroCalc) ? pboxProg125.Image : pboxRetro125.Image
				: (bRetroCalc) ? pboxProg.Image : pboxRetro.Image;
			pboxCalc.Image = showImage;
			toolTip = (bRetroCalc)
						? "Umschalten auf progressive Kalkulation"
						: "Umschalten auf retrograde Kalkulation";
			toolTip1.SetToolTip(pboxCalc, toolTip);
		}
		

			private void pboxCalc_MouseLeave(object sender, EventArgs e)
		{
			// Restores the idle image, using the same exact-120-DPI test to choose the 125
			// variant.
			Image imgIdle = (this.CreateGraphics().DpiX == 120.0f) ? pboxIdle125.Image : pboxIdle.Image;
			pboxCalc.Image = imgIdle;
		}
		

			/// <summary>
			/// Switches between the two calculation modes by calling the matching menu-item Click
			/// handlers, passing null event arguments.
			/// </summary>
			private void pboxCalc_MouseClick(object sender, MouseEventArgs e)
		{
			if (bRetroCalc)
			{
				toolStripItemProgCalc_Click(sender, null);
			}
			else
			{
				toolStripItemRetroCalc_Click(sender, null);
			}
		}
		

			private void menuStripItem_MouseEnter(object sender, EventArgs e)
		{
			// The help cursor is shown while either help flag is set, so a right-click in help
			// mode also marks the menu as a place to request help.
			Cursor cursor = (!bHelpRequest && !bHelpFlag) ? Cursors.Hand : Cursors.Help;
			menuStrip1.Cursor = cursor;
		}
		

			private void menuStripItem_MouseLeave(object sender, EventArgs e)
		{
			menuStrip1.Cursor = Cursors.Default;
		}
		
	}
}
