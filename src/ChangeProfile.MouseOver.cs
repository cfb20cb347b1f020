/*
 * Clears the hover highlight of the control in controlMouseOver once the pointer has left it. Each
 * tick returns early while the pointer is still inside its client area. Otherwise the timer stops,
 * the control is redrawn and the field is cleared.
 */
namespace EvtaVel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ChangeProfile : Form
    {
        /// <summary>
        /// Ends the hover tint of the combo box in controlMouseOver once the mouse has left it.
        /// </summary>
        private void timerMouseOver_Tick(object sender, EventArgs e)
        {
            if (this.controlMouseOver != null
                && this.controlMouseOver.ClientRectangle.Contains(this.controlMouseOver.PointToClient(Control.MousePosition)))
            {
                return;
            }
            this.timerMouseOver.Enabled = false;
            if (this.controlMouseOver != null)
            {
                // The back colour is reset only if it still shows the hover tint. Any other colour
                // is left alone.
                if (this.controlMouseOver.BackColor == Color.FromArgb(0xe5, 0xf1, 0xfb))
                {
                    this.controlMouseOver.BackColor = SystemColors.Menu;
                }
                this.controlMouseOver.Invalidate();
            }
            this.controlMouseOver = null;
        }
    }
}
