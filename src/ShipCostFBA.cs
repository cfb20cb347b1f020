/*
 * Shows a fixed dialog with a shipping-cost breakdown: the caller fills the public fields, and the
 * Load handler copies them once into the labels, putting defaults in place of empty values. The
 * close button is drawn by hand as a polygon with cut corners. Its hover colors come from the
 * shared field buttonMouseOver, which MouseEnter sets and MouseLeave clears, and which
 * button_Paint reads on every repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class ShipCostFBA : Form
	{
		#region Felder
		/// <summary>
		/// These values are read only in the Load handler, so they must be set before the form is
		/// shown; later changes are not displayed.
		/// </summary>
		public string sProfil;
		public string sGewichtsbereich;
		public string sVersandweg;
		public string sWeight;
		public string sVersandgebühr;
		public string sPanEUSurcharge;
		public string sServiceFee;
		public string sStorageFee;
		public string sSum;
		/// <summary>
		/// Picks the sum caption: true gives the net label, false the label including sales tax.
		/// </summary>
		public bool bNetto;
		public bool bToolTips;
		#endregion

		#region Konstruktor
		public ShipCostFBA() {
			InitializeComponent();
		}
		#endregion

		#region Ereignisse
		private void ShipCostFBA_Load(object sender, EventArgs e) {
			labelProfil.Text = "Versandkostenprofil: " + sProfil;
			labelGewichtsbereich.Text = "Gewichtsbereich: " + sGewichtsbereich;
			labelVersandweg.Text = "Versandweg: " + sVersandweg;
			// Only an exactly empty weight shows "--"; any other value gets the " g" suffix
			// appended.
			string _weigth = (sWeight == "") ? "--" : sWeight + " g";
			labelWeight.Text = "Gewicht: " + _weigth;
			string _calcMethod = (bNetto) ? "Summe (Netto)" : "Summe (inkl. Umsatzsteuer)";
			labelSum.Text = _calcMethod;
			// Each amount field that is null or empty shows "0,00", so the amount column is never
			// blank.
			string _valVersandgebühr = (string.IsNullOrEmpty(sVersandgebühr)) ? "0,00" : sVersandgebühr;
			lbVersandgebühr.Text = _valVersandgebühr;
			string _valPanEUSurcharge = (string.IsNullOrEmpty(sPanEUSurcharge)) ? "0,00" : sPanEUSurcharge;
			lbPanEUSurcharge.Text = _valPanEUSurcharge;
			string _valServiceFee = (string.IsNullOrEmpty(sServiceFee)) ? "0,00" : sServiceFee;
			lbServiceFee.Text = _valServiceFee;
			string _valStorageFee = (string.IsNullOrEmpty(sStorageFee)) ? "0,00" : sStorageFee;
			lbStorageFee.Text = _valStorageFee;
			string _valSum = (string.IsNullOrEmpty(sSum)) ? "0,00" : sSum;
			lbSum.Text = _valSum;
			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		/// <summary>
		/// Paints the whole button itself. The fill area is the client rectangle inset by 1 px and
		/// shrunk by 3 px; for the 75x23 close button that gives a 72x20 area at (1,1). Text is
		/// centered in that area with the '&amp;' removed for measuring, then shifted 2 px right
		/// and down.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e) {
			Button _btn = (Button)sender;
			Graphics grfx = e.Graphics;
			bool _hover = buttonMouseOver == _btn;
			Brush txtBrush = new SolidBrush(Color.Black);
			Brush fillBrush = new SolidBrush((_hover) ? Color.FromArgb(194, 224, 255) : Color.White);
			Brush edgeBrush = new SolidBrush((_hover) ? Color.FromArgb(0, 148, 255) : Monochrome(128));
			// The outline is blue when the button is hovered or focused, and gray 128 otherwise.
			Pen edgePen = new Pen((!_hover && !_btn.Focused) ? Monochrome(128) : Color.FromArgb(0, 148, 255));
			Rectangle rc1, rc2;
			Color bgColor = _btn.Parent.BackColor;
			// Hintergrund Formular
			grfx.Clear(bgColor);
			// Rahmen
			rc1 = _btn.ClientRectangle;
			// Hintergrund
			rc2 = new Rectangle(rc1.X + 1, rc1.Y + 1, rc1.Width - 3, rc1.Height - 3);
			// Schriftausrichtung
			Rectangle centered = rc2;
			// Zentrieren
			SizeF txtSize = grfx.MeasureString(_btn.Text.Replace("&", ""), _btn.Font);
			float txtX = (float)((double)((float)centered.Width - txtSize.Width) / 2.0 + 2.0);
			float txtY = (float)((double)((float)centered.Height - txtSize.Height) / 2.0 + 2.0);
			// Eckenrundung
			int radius = 3;
			int dbl_rad = radius * 2;
			// Eight points cut each corner by 3 px, which makes an octagon that looks like a
			// rounded rectangle.
			Point[] pts = new Point[] {
			new Point(centered.X, centered.Y + radius),
			new Point(centered.X, centered.Y + centered.Height - radius),
			new Point(centered.X + radius, centered.Y + centered.Height),
			new Point(centered.X + centered.Width - radius, centered.Y + centered.Height),
			new Point(centered.X + centered.Width, centered.Y + centered.Height - radius),
			new Point(centered.X + centered.Width, centered.Y + radius),
			new Point(centered.X + centered.Width - radius, centered.Y),
			new Point(centered.X + radius, centered.Y)
		};
			// Shape
			grfx.FillPolygon(fillBrush, pts);
			// Umrandung
			grfx.DrawPolygon(edgePen, pts);
			// gestrichelte FocusRectangle erstellen
			if (_btn.Focused) {
				// The focus rectangle sits 2 px inside the drawn shape.
				centered.X += 2;
				centered.Y += 2;
				centered.Width -= 3;
				centered.Height -= 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, centered);
			}
			// Schrift zeichnen
			Font newFont;
			SizeF txtSize1;
			string txt;
			int mnemPos = _btn.Text.IndexOf('&');
			string sTxt = _btn.Text;
			// mnemonic
			if (_btn.UseMnemonic && mnemPos == 0) {
				newFont = new Font(_btn.Font, FontStyle.Underline);
				grfx.DrawString(sTxt.Substring(1, 1), newFont, txtBrush, txtX, txtY);
				txtSize = grfx.MeasureString(sTxt.Substring(1, 1), _btn.Font);
				txtX = (float)(txtX + ((double)txtSize.Width - 4.0));
				grfx.DrawString(sTxt.Substring(2), _btn.Font, txtBrush, txtX, txtY);
			}
			// underline nächstes Zeichen nach '&'
			else if (_btn.UseMnemonic && mnemPos > 0) {
				newFont = new Font(_btn.Font, FontStyle.Underline);
				txt = sTxt.Substring(0, mnemPos);
				grfx.DrawString(txt, _btn.Font, txtBrush, txtX, txtY);
				txtSize1 = grfx.MeasureString(txt, _btn.Font);
				txtX = (float)(txtX + ((double)txtSize1.Width - 4.0));
				// When a space comes just before the '&', the underlined character is moved 3 px
				// further right.
				if (sTxt[(mnemPos - 1)] == ' ')
				{
					txtX += 3;
				}
				txt = sTxt.Substring(mnemPos + 1, 1);
				grfx.DrawString(txt, newFont, txtBrush, txtX, txtY);
				txtSize1 = grfx.MeasureString(txt, _btn.Font);
				txtX = (float)(txtX + ((double)txtSize1.Width - 4.0));
				grfx.DrawString(sTxt.Substring(mnemPos + 2), _btn.Font, txtBrush, txtX, txtY);
			}
			// ohne underline
			else {
				grfx.DrawString(_btn.Text, _btn.Font, txtBrush, txtX, txtY); ;
			}
		}

		private void button_MouseEnter(object sender, EventArgs e) {
			Button _btn = (Button)sender;
			buttonMouseOver = _btn;
		}

		private void button_MouseLeave(object sender, EventArgs e) {
			Button _btn = (Button)sender;
			buttonMouseOver = null;
		}
		#endregion

		/// <summary>
		/// Builds a gray with equal red, green and blue parts; for example, 128 gives
		/// (128,128,128).
		/// </summary>
		private Color Monochrome(int col) {
			Color monochrome = Color.FromArgb(col, col, col);
			return monochrome;
		}

	}
}
