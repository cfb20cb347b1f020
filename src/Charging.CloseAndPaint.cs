using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class Charging : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once myEvent has been raised, so the owner's CloseTable runs only once, whether the
		/// table is closed by its button, by the owner or by the window's close box.
		/// </summary>
		private bool bCloseNotified;

		/// <summary>
		/// Amount with the given number of decimals and the euro sign, e.g. 1234.5 with 2 gives
		/// "1.234,50 €" in a German culture. Zero is shown as "0,00 €", which Charging_Load tests
		/// for.
		/// </summary>
		private string StringConvert(decimal value, int decimals)
		{
			value = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
			return value.ToString("n" + decimals.ToString()) + " €";
		}

		private string StringConvert(decimal value)
		{
			return StringConvert(value, 2);
		}

		/// <summary>
		/// Keeps the window position for the next opening and tells the owner once; the owner
		/// (CloseTable) closes the table when its result is OK.
		/// </summary>
		private void NotifyClose()
		{
			if (bCloseNotified)
				return;
			bCloseNotified = true;
			if (WindowState == FormWindowState.Normal)
				ChargeWndLocation = Location;
			if (myEvent != null)
				myEvent(this, EventArgs.Empty);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// The button's DialogResult OK is already set, so CloseTable closes the window.
			NotifyClose();
		}

		private void Charging_FormClosing(object sender, FormClosingEventArgs e)
		{
			NotifyClose();
			// Removes the screen capture left by an XPS print (buttonPrint_Click).
			FileInfo fi = new FileInfo(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "PritatraCharging.tmp.png"));
			fi.Delete();
		}

		/// <summary>
		/// Opens the help topic of the control under the help request when the HelpProvider has
		/// not already done so.
		/// </summary>
		private void panelSaldoBrutto_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			if (hlpevent.Handled)
				return;
			string keyword = helpProvider1.GetHelpKeyword((Control)sender);
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, string.IsNullOrEmpty(keyword) ? "Berechnung.html" : keyword);
			hlpevent.Handled = true;
		}

		private void Print_HelpRequest(object sender, EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Berechnung.html");
		}

		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}

		/// <summary>
		/// Draws the button as an octagon with 3 px cut corners, blue while under the mouse or
		/// focused, and underlines the mnemonic letter by hand.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e)
		{
			const int BORDERSIZE = 3;

			Button b = (Button)sender;
			Graphics g = e.Graphics;
			bool highlight = buttonMouseOver == b;
			Brush brush = new SolidBrush(Color.Black);

			Brush backgroundBrush = new SolidBrush(highlight ? Color.FromArgb(0xC2, 0xE0, 0xFF) : Color.White);
			Pen borderPen = new Pen((highlight || b.Focused ? Color.FromArgb(0x0, 0x94, 0xFF) : Monochrome(0x80)));

			g.Clear(b.Parent.BackColor);

			Rectangle outer = b.ClientRectangle;
			Rectangle r = new Rectangle(outer.X + 1, outer.Y + 1, outer.Width - BORDERSIZE, outer.Height - BORDERSIZE);

			SizeF sz = g.MeasureString(b.Text.Replace("&", ""), b.Font);
			float x = (float)(((r.Width - sz.Width) / 2) + (BORDERSIZE - 1));
			float y = (float)(((r.Height - sz.Height) / 2) + (BORDERSIZE - 1));

			int nBorder = BORDERSIZE;
			Point[] formgebung = new Point[] {
				new Point(r.X, r.Y + nBorder),
				new Point(r.X, r.Y + r.Height - nBorder),
				new Point(r.X + nBorder, r.Y + r.Height),
				new Point(r.X + r.Width - nBorder, r.Y + r.Height),
				new Point(r.X + r.Width, r.Y + r.Height - nBorder),
				new Point(r.X + r.Width, r.Y + nBorder),
				new Point(r.X + r.Width - nBorder, r.Y),
				new Point(r.X + nBorder, r.Y) };

			g.FillPolygon(backgroundBrush, formgebung);
			g.DrawPolygon(borderPen, formgebung);

			if (b.Focused)
			{
				r.X = r.X + BORDERSIZE - 1;
				r.Y = r.Y + BORDERSIZE - 1;
				r.Width = r.Width - BORDERSIZE;
				r.Height = r.Height - BORDERSIZE;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}

			int mnemonicCharIndex = b.Text.IndexOf('&');
			string s = b.Text;

			if (b.UseMnemonic && mnemonicCharIndex == 0)
			{
				Font fontUnderline = new Font(b.Font, FontStyle.Underline);
				g.DrawString(s.Substring(1, 1), fontUnderline, brush, x, y);
				SizeF sizeCharSize = g.MeasureString(s.Substring(1, 1), b.Font);
				x += (float)(sizeCharSize.Width - 4);
				g.DrawString(s.Substring(2), b.Font, brush, x, y);
			}
			else if (b.UseMnemonic && mnemonicCharIndex > 0)
			{
				Font fontUnderline = new Font(b.Font, FontStyle.Underline);
				string tmp = s.Substring(0, mnemonicCharIndex);
				g.DrawString(tmp, b.Font, brush, x, y);
				SizeF measureSize = g.MeasureString(tmp, b.Font);
				x += (float)(measureSize.Width - 4);
				if (s[mnemonicCharIndex - 1] == ' ')
				{
					x += 3;
				}
				tmp = s.Substring(mnemonicCharIndex + 1, 1);
				g.DrawString(tmp, fontUnderline, brush, x, y);
				SizeF measureSizeChar = g.MeasureString(tmp, b.Font);
				x += (float)(measureSizeChar.Width - 4);
				g.DrawString(s.Substring(mnemonicCharIndex + 2), b.Font, brush, x, y);
			}
			else
			{
				g.DrawString(b.Text, b.Font, brush, x, y);
			}
		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			buttonMouseOver = (Button)sender;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			buttonMouseOver = null;
		}
	}
}
