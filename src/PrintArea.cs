using System;
using System.Drawing;
using System.Drawing.Printing;

namespace EvtaVel
{
	/// <summary>
	/// Printing under Mono. Mono leaves PageSettings.PrintableArea empty, and its printer
	/// graphics (libgdiplus) put text at other places than lines and pictures. Under Mono the
	/// pages are therefore drawn into a picture of the page, which is then printed; under Windows
	/// nothing changes.
	/// </summary>
	internal static class PrintArea
	{
		static readonly bool bMono = Type.GetType("Mono.Runtime") != null;

		/// <summary>
		/// The printable area as Windows reports it: in hundredths of an inch, in portrait axes
		/// whatever the orientation. Where it is empty (Mono), the whole paper.
		/// </summary>
		public static RectangleF Of(PageSettings pageSettings)
		{
			RectangleF area = pageSettings.PrintableArea;
			if (area.Width <= 0 || area.Height <= 0)
			{
				PaperSize paper = pageSettings.PaperSize;
				area = new RectangleF(0, 0, Math.Min(paper.Width, paper.Height), Math.Max(paper.Width, paper.Height));
			}
			return area;
		}

		/// <summary>Prints the document; under Mono each page goes through a picture.</summary>
		public static void Print(PrintDocument document)
		{
			if (bMono)
			{
				document.PrintController = new PagePictureController(document.PrintController);
			}
			document.Print();
		}

		/// <summary>
		/// Hands the document a picture of the page (200 dpi, units of 1/100 inch as on the
		/// printer) and prints the picture when the page is done.
		/// </summary>
		class PagePictureController : PrintController
		{
			const int nScale = 2;
			readonly PrintController printer;
			Graphics printerGraphics;
			Bitmap page;
			Graphics pageGraphics;

			public PagePictureController(PrintController printer)
			{
				this.printer = printer;
			}

			public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
			{
				printer.OnStartPrint(document, e);
			}

			public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
			{
				printerGraphics = printer.OnStartPage(document, e);
				RectangleF paper = Of(e.PageSettings);
				paper = new RectangleF(0, 0, Math.Min(paper.Width, paper.Height), Math.Max(paper.Width, paper.Height));
				int width = (int)(e.PageSettings.Landscape ? paper.Height : paper.Width);
				int height = (int)(e.PageSettings.Landscape ? paper.Width : paper.Height);
				page = new Bitmap(width * nScale, height * nScale);
				// 100 dpi: a font of n points gets n/72 inch in units of 1/100 inch, the scale
				// makes the picture finer.
				page.SetResolution(100, 100);
				pageGraphics = Graphics.FromImage(page);
				pageGraphics.Clear(Color.White);
				pageGraphics.PageUnit = GraphicsUnit.Pixel;
				pageGraphics.ScaleTransform(nScale, nScale);
				return pageGraphics;
			}

			public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
			{
				pageGraphics.Dispose();
				printerGraphics.DrawImage(page, new Rectangle(0, 0, page.Width / nScale, page.Height / nScale));
				page.Dispose();
				printer.OnEndPage(document, e);
			}

			public override void OnEndPrint(PrintDocument document, PrintEventArgs e)
			{
				printer.OnEndPrint(document, e);
			}
		}
	}
}
