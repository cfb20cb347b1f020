using System.Windows.Forms;

namespace LibraClass
{
	/// <summary>
	/// Key state query with Win32 virtual-key codes (18 = Alt, 160 = left Shift, 162 = left
	/// Ctrl, ...). Under Mono there is no user32.dll, so the state comes from
	/// Control.ModifierKeys: it knows only the modifier keys and cannot tell the left key from
	/// the right one, so 160 and 161 both mean "a Shift key is down". Any other key (a letter
	/// such as 65 = 'A') cannot be queried this way and is reported as not pressed (0).
	/// </summary>
	public static class Module1
	{
		/// <summary>
		/// Like the Win32 call: the high bit (0x8000) is set while the key is down, else 0.
		/// </summary>
		public static short GetAsyncKeyState(int vKey)
		{
			Keys modifier;
			switch (vKey)
			{
				case 16:  // VK_SHIFT
				case 160: // VK_LSHIFT
				case 161: // VK_RSHIFT
					modifier = Keys.Shift;
					break;
				case 17:  // VK_CONTROL
				case 162: // VK_LCONTROL
				case 163: // VK_RCONTROL
					modifier = Keys.Control;
					break;
				case 18:  // VK_MENU
				case 164: // VK_LMENU
				case 165: // VK_RMENU
					modifier = Keys.Alt;
					break;
				default:
					return 0;
			}
			return (Control.ModifierKeys & modifier) != 0 ? unchecked((short)0x8000) : (short)0;
		}

		/// <summary>
		/// Non-zero while the key with this virtual-key code is held down.
		/// </summary>
		public static int GetOption(int vKey)
		{
			return GetAsyncKeyState(vKey);
		}
	}
}
