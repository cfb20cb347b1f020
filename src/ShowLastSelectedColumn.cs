/*
 * Shows the bitmap in colImageTotal, centred in a padded panel, in a small tool window sized to
 * fit it; the caller must set colImageTotal before showing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvtaVel
{
	public class ShowLastSelectedColumn : Form
	{
		private System.Windows.Forms.Panel panel1;
		public Bitmap colImageTotal;
		private System.Windows.Forms.ToolTip toolTip1;
		System.ComponentModel.IContainer components;

		public ShowLastSelectedColumn()
		{
			InitializeComponent();
		}
				
		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
			

		//Required method for Designer support
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(20, 6, 20, 6);
			this.panel1.Size = new System.Drawing.Size(134, 264);
			this.panel1.TabIndex = 0;
			this.toolTip1.SetToolTip(this.panel1, "Spaltenbreite =");
			// 
			// ShowLastSelectedColumn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(134, 264);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(140, 24);
			this.Name = "ShowLastSelectedColumn";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Selektierte Spalte";
			this.Load += new System.EventHandler(this.ShowLastSelectedColumn_Load);
			this.ResumeLayout(false);

		}

		private void ShowLastSelectedColumn_Load(object sender, EventArgs e) 
		{
			// Window size is the border and title size plus the image plus the padding; a
			// 100-px-wide image gives a client width of 140.
			this.Width = this.Width - this.ClientRectangle.Width + colImageTotal.Width + panel1.Padding.Left + panel1.Padding.Right;
			this.Height = this.Height - this.ClientRectangle.Height + colImageTotal.Height + panel1.Padding.Top + panel1.Padding.Bottom;
			panel1.BackgroundImage = (Image)colImageTotal;
			int width = colImageTotal.Width;
			// Replaces the designer's placeholder tooltip with the image's actual pixel width.
			toolTip1.SetToolTip(panel1, "Spaltenbreite = " + width.ToString());
		}
	}
}
