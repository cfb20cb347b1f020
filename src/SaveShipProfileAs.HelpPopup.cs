using System.Drawing;

namespace EvtaVel
{
	public partial class SaveShipProfileAs
	{
		/// <summary>
		/// Context help of a menu item: the text in a popup at the screen point x, y.
		/// </summary>
		private void HelpPopup(int x, int y, Font font, Graphics graphics, string text)
		{
			HelpPopupWindow.Show(this, x, y, font, graphics, text);
		}
	}
}
