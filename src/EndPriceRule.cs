namespace EvtaVel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class EndPriceRule : Form
    {
        /// <summary>
        /// Takes caption and report text from the caller, the last place of the status dialog
        /// (-1000,-1000 when none was saved: then it stays centred) and grows the window to the
        /// report, at most to the screen's working area.
        /// </summary>
        private void EndPriceRule_Load(object sender, EventArgs e)
        {
            if (CalcStatusDlgLocation.X != -1000 || CalcStatusDlgLocation.Y != -1000)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = CalcStatusDlgLocation;
            }

            this.Text = sCaption;
            this.rtb.Text = sStatus;

            int lines = this.rtb.GetLineFromCharIndex(this.rtb.TextLength) + 2;
            int height = lines * this.rtb.Font.Height + this.splitContainer1.Panel2MinSize + this.splitContainer1.SplitterWidth;
            int maxHeight = Screen.FromControl(this).WorkingArea.Height - (this.Height - this.ClientSize.Height);
            if (height > this.ClientSize.Height)
                this.ClientSize = new Size(this.ClientSize.Width, Math.Min(height, maxHeight));

            this.toolTip1.Active = bToolTips;
            this.toolTip1.IsBalloon = false;
        }
    }
}
