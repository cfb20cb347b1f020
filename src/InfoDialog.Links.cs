using System;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class InfoDialog
	{
		/// <summary>
		/// Registered (licence not older than 730 days): the upgrade notice, whose OK closes this
		/// dialog with OK so that the caller opens the update settings. Otherwise product
		/// registration, whose result is handed back in bRegistrationDone, dtRegistration and sky.
		/// </summary>
		private void buttonLinks_Click(object sender, EventArgs e)
		{
			long ticks = DateTime.Today.Ticks - this.dtRegistration.Ticks;
			ticks /= 10000000L;
			ticks /= 0x15180L;
			if (this.bRegistrated && (ticks <= 730L))
			{
				using (UpgradeInfo upgradeInfo = new UpgradeInfo())
				{
					if (this.UpgradeInfoLocation.Y == -1000)
					{
						this.UpgradeInfoLocation = new System.Drawing.Point(this.Left + (this.Width - upgradeInfo.Width) / 2,
							this.Top + (this.Height - upgradeInfo.Height) / 2);
						this.UpgradeInfoSize = upgradeInfo.Size;
					}
					upgradeInfo.bEnableShowAgain = false;
					upgradeInfo.bToolTips = this.bToolTips;
					upgradeInfo.UpgradeInfoLocation = this.UpgradeInfoLocation;
					upgradeInfo.UpgradeInfoSize = this.UpgradeInfoSize;
					upgradeInfo.parentHeight = this.parentHeight;
					upgradeInfo.bUserSized = this.bUpgradeInfoUserSized;
					DialogResult result = upgradeInfo.ShowDialog(this);
					this.UpgradeInfoLocation = upgradeInfo.UpgradeInfoLocation;
					this.UpgradeInfoSize = upgradeInfo.UpgradeInfoSize;
					this.bUpgradeInfoUserSized = upgradeInfo.bUserSized;
					if (result == DialogResult.OK)
					{
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
				}
			}
			else
			{
				using (RegisterDialog registerDialog = new RegisterDialog())
				{
					registerDialog.bPremium = this.bPremium;
					registerDialog.bToolTips = this.bToolTips;
					registerDialog.ShowDialog(this);
					if (registerDialog.bRegistrationDone)
					{
						this.bRegistrationDone = true;
						this.dtRegistration = registerDialog.dtRegistration;
						for (int i = 0; i < 16; i++)
						{
							sky[i] = (sbyte)RegisterDialog.sky[i];
						}
						this.Close();
					}
				}
			}
		}
	}
}
