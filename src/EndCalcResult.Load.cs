using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class EndCalcResult : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the report from the texts the caller set: the headline, the processing time and
        /// the sections import, master offer, calculation base, target folder, export file and
        /// the notes and errors. (-1000, -1000) marks a window not placed yet; it then stays
        /// centred over its owner.
        /// </summary>
        private void EndCalcResult_Load(object sender, System.EventArgs e)
        {
            if (CalcStatusDlgLocation != new Point(-1000, -1000))
            {
                StartPosition = FormStartPosition.Manual;
                Location = CalcStatusDlgLocation;
            }

            lbResult.Text = sResult;
            lbTime.Text = "Bearbeitungszeit: " + sTime;
            if (!string.IsNullOrEmpty(sStatus))
                lbStatus.Text = sStatus;

            rtb.Text = string.Concat(importfile, masterset, calcbase, overwrite, exportfile, sError);

            // The export of the valid profiles or weight ranges is offered only after such an
            // error: 1 shipping profiles, 2 Amazon weight ranges.
            buttonExport.Visible = nShipCostError != 0;
            if (nShipCostError == 1)
                buttonExport.Text = "Versandkostenprofile e&xportieren...";

            // The field selection applies only to the calculation list of the target folder.
            cbAutoFieldSelect.Checked = bAutoFieldSelect;
            cbAutoFieldSelect.Enabled = bLoadInFolder;

            toolTip1.Active = bToolTips;
        }
    }
}
