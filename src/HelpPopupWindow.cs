using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// The context-help popup of the dialogs' HelpPopup(x, y, font, graphics, text): a small
	/// yellow window without frame at the screen point x, y, sized to the text as the given
	/// graphics measures it in the given font. A click, a key or leaving it closes it.
	/// </summary>
	internal class HelpPopupWindow : Form
	{
		private readonly string text;
		private readonly Font textFont;

		private HelpPopupWindow(string text, Font font, Size size)
		{
			this.text = text;
			this.textFont = font;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			BackColor = SystemColors.Info;
			ForeColor = SystemColors.InfoText;
			ClientSize = size;
			TopMost = true;
			KeyPreview = true;
			Click += delegate { Close(); };
			KeyDown += delegate { Close(); };
			Deactivate += delegate { Close(); };
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawRectangle(SystemPens.WindowFrame, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			using (Brush brush = new SolidBrush(ForeColor))
			{
				e.Graphics.DrawString(text, textFont, brush, 6, 5);
			}
		}

		public static void Show(Control owner, int x, int y, Font font, Graphics graphics, string text)
		{
			Font f = font ?? Control.DefaultFont;
			SizeF sz = graphics.MeasureString(text, f);
			graphics.Dispose();
			Size size = new Size((int)Math.Ceiling(sz.Width) + 14, (int)Math.Ceiling(sz.Height) + 12);
			// kept on the screen of the point
			Rectangle area = Screen.FromPoint(new Point(x, y)).WorkingArea;
			x = Math.Max(area.Left, Math.Min(x, area.Right - size.Width));
			y = Math.Max(area.Top, Math.Min(y, area.Bottom - size.Height));
			HelpPopupWindow popup = new HelpPopupWindow(text, f, size);
			popup.Location = new Point(x, y);
			popup.FormClosed += delegate { popup.Dispose(); };
			popup.Show(owner != null ? owner.FindForm() : null);
		}
	}
}
