/*
 * Shows a modal folder picker before offer data is saved, letting the user choose one offer folder
 * or the leading "-- Alle Ordner sichern --" entry. The caller sets Angebotsordner,
 * sAngebotsordner, bSortList and bToolTips before showing the form. Load fills the combo box from
 * them, and the save button's click handler writes the result back into bSaveAll or
 * sAngebotsordner. Both buttons are drawn by one shared Paint handler, which reads the button
 * under the mouse from buttonMouseOver as kept by MouseEnter and MouseLeave.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Ordner-Auswahl vor Sichern der Angebotsdaten.
	/// </summary>
	public class SaveFolderDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelFolder;
		private System.Windows.Forms.ComboBox cbFolder;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Not created by the designer; holds the button under the mouse, or null, and button_Paint
		/// reads it to choose hover colours.
		/// </summary>
		private System.Windows.Forms.Button buttonMouseOver;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Must be non-null before the form loads, since Load reads its Length.
		/// </summary>
		public string[] Angebotsordner;
		/// <summary>
		/// On entry, the folder to preselect; on OK, overwritten with the chosen folder unless the
		/// save-all entry was picked.
		/// </summary>
		public string sAngebotsordner;
		public bool bSaveAll;

		public bool bSortList;
		public bool bToolTips;

		public SaveFolderDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			bSaveAll = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveFolderDialog));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.cbFolder = new System.Windows.Forms.ComboBox();
			this.buttonSave = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panelFolder = new System.Windows.Forms.Panel();
			this.panelFolder.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Portieren.html");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(260, 118);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(72, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "A&bbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Vorgang abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Paint += ((System.Windows.Forms.PaintEventHandler)(this.button_Paint));
			this.buttonCancel.MouseEnter += ((System.EventHandler)(this.button_MouseEnter));
			this.buttonCancel.MouseLeave += ((System.EventHandler)(this.button_MouseLeave));			
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label2, "Portieren.html");
			this.helpProvider1.SetHelpNavigator(this.label2, System.Windows.Forms.HelpNavigator.Topic);
			this.label2.Location = new System.Drawing.Point(20, 31);
			this.label2.Name = "label2";
			this.helpProvider1.SetShowHelp(this.label2, true);
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "&Angebotsordner:";
			this.toolTip1.SetToolTip(this.label2, "Wählen Sie einen Ordner aus der Liste\r\noder wählen Sie \"--Alle Ordner sichern--\"");
			// 
			// cbFolder
			// 
			this.cbFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFolder.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cbFolder, "Portieren.html");
			this.helpProvider1.SetHelpNavigator(this.cbFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.cbFolder.Items.AddRange(new object[] {
							"-- Alle Ordner sichern --"});
			this.cbFolder.Location = new System.Drawing.Point(-1, -1);
			this.cbFolder.Name = "cbFolder";
			this.helpProvider1.SetShowHelp(this.cbFolder, true);
			this.cbFolder.Size = new System.Drawing.Size(312, 21);
			this.cbFolder.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cbFolder, "Wählen Sie einen Ordner aus der Liste\r\noder wählen Sie \"--Alle Ordner sichern--\"");
			// 
			// buttonSave
			// 
			this.buttonSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonSave, "Portieren.html");
			this.helpProvider1.SetHelpNavigator(this.buttonSave, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonSave.Location = new System.Drawing.Point(182, 118);
			this.buttonSave.Name = "buttonSave";
			this.helpProvider1.SetShowHelp(this.buttonSave, true);
			this.buttonSave.Size = new System.Drawing.Size(72, 23);
			this.buttonSave.TabIndex = 1;
			this.buttonSave.Text = "&Weiter...";
			this.toolTip1.SetToolTip(this.buttonSave, "Speicherziel wählen und Daten sichern");
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Paint += ((System.Windows.Forms.PaintEventHandler)(this.button_Paint));
			this.buttonSave.Click += ((System.EventHandler)(this.buttonOK_Click));
			this.buttonSave.MouseEnter += ((System.EventHandler)(this.button_MouseEnter));
			this.buttonSave.MouseLeave += ((System.EventHandler)(this.button_MouseLeave));
			// 
			this.helpProvider1.HelpNamespace = @".\\EvtaVel.chm";
			// 
			// panelFolder
			// 
			this.panelFolder.BackColor = System.Drawing.Color.White;
			this.panelFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFolder.Controls.Add(this.cbFolder);
			this.helpProvider1.SetHelpKeyword(this.panelFolder, "Portieren.html");
			this.helpProvider1.SetHelpNavigator(this.panelFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.panelFolder.Location = new System.Drawing.Point(20, 49);
			this.panelFolder.Name = "panelFolder";
			this.helpProvider1.SetShowHelp(this.panelFolder, true);
			this.panelFolder.Size = new System.Drawing.Size(312, 21);
			this.panelFolder.TabIndex = 15;
			// 
			// SaveFolderDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(352, 153);
			this.Controls.Add(this.panelFolder);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "Portieren.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveFolderDialog";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Angebotsdaten sichern";
			this.Load += new System.EventHandler(this.SaveFolderDialog_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SaveFolderDialog_HelpButtonClicked);
			this.panelFolder.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void SaveFolderDialog_Load(object sender, System.EventArgs e)
		{
			// The reference is kept so the save-all entry can be found and moved after the folders
			// are sorted in around it.
			object oAlle = cbFolder.Items[0];
			cbFolder.Sorted = bSortList;
			for(int i = 0; i < Angebotsordner.Length; i++)
			{
				cbFolder.Items.Add(Angebotsordner[i]);
			}
			// The "-- Alle Ordner sichern --" entry goes back to index 0 after sorting.
			cbFolder.Sorted = false;
			cbFolder.Items.Remove(oAlle);
			cbFolder.Items.Insert(0, oAlle);
			// Selects the entry whose text matches the preset folder name.
			cbFolder.Text = sAngebotsordner;

			toolTip1.Active = bToolTips;
			toolTip1.IsBalloon = false;
		}

		private void SaveFolderDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Opens the same topic the help provider uses, from the help file named by
			// HelpNamespace.
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Portieren.html");
		}

		/// <summary>
		/// Zeichnet alle Schaltflächen nach dem darunterliegendem Hintergrund (WYSIWYG)...
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Button b = null;
			float pos_x;
			float pos_y;
			int mrrr_max;
			Graphics g  = null;
			Point[] pol_zeichen = null;
			string s1 = null;
			Brush strich = null;
			Brush fullbrush1 = null;
			Brush fullbrush2 = null;
			int col;
			Font u;
			Font n;
			Pen stift = null;
			Rectangle r  = new Rectangle();
			bool isover;
			SizeF stringgroesse;

			b = (System.Windows.Forms.Button)sender;
			g = e.Graphics;
			
	
			// Only the button last recorded by MouseEnter counts as hovered.
			if(buttonMouseOver == b) isover = true; else isover = false;
			strich 		= new SolidBrush(Color.Black);
			if(isover)  fullbrush1 = new SolidBrush(Color.FromArgb(194, 224, 255));
			else 		fullbrush1 = new SolidBrush(Color.White);
			if(isover) 	fullbrush2 = new SolidBrush(Color.FromArgb(0, 148, 255));
			else 		fullbrush2 = new SolidBrush(Monochrome(128));
			
			// The border stays gray unless the button is hovered or has focus.
			if(!isover && !b.Focused) stift = new Pen(Monochrome(128));
			else stift  = new Pen(Color.FromArgb(0, 148, 255));

			Color coldbackcol;
			coldbackcol = b.Parent.BackColor;	
			// Clearing with the parent's colour makes the cut-off corners outside the polygon
			// match the form.
			g.Clear(coldbackcol);
		
			// For a 72x23 button this gives r = (1,1,69,20), so the border fits inside the client
			// area.
			r	= b.ClientRectangle;
			r.X = r.X + 1;
			r.Y = r.Y + 1;
			r.Width = r.Width - 3;
			r.Height = r.Height - 3;
			stringgroesse = g.MeasureString(b.Text.Replace("&",""), b.Font);
			pos_x = (float)(((float)(r.Width - stringgroesse.Width) / 2) + 2);
			pos_y = (float)(((float)(r.Height - stringgroesse.Height) / 2) + 2);

			mrrr_max  = 3;

			// Eight points trace a rectangle with 3-pixel cut corners; for r = (1,1,69,20) they
			// run (1,4),(1,18),(4,21),(67,21),(70,18),(70,4),(67,1),(4,1).
			pol_zeichen = new Point[8];
			pol_zeichen[0] = new Point(r.X, r.Y + mrrr_max);
			pol_zeichen[1] = new Point(r.X, r.Y + r.Height - mrrr_max);
			pol_zeichen[2] = new Point(r.X + mrrr_max, r.Y + r.Height);
			pol_zeichen[3] = new Point(r.X + r.Width - mrrr_max, r.Y + r.Height);
			pol_zeichen[4] = new Point(r.X + r.Width, r.Y + r.Height - mrrr_max);
			pol_zeichen[5] = new Point(r.X + r.Width, r.Y + mrrr_max);
			pol_zeichen[6] = new Point(r.X + r.Width - mrrr_max, r.Y + 0);
			pol_zeichen[7] = new Point(r.X + mrrr_max, r.Y);
	
			g.FillPolygon(fullbrush1, pol_zeichen);
			g.DrawPolygon(stift, pol_zeichen);


			if(b.Focused)
			{
				// Insets the focus rectangle by 2 more pixels, giving (3,3,66,17) in the 72x23
				// case.
				r.X = r.X + 2;
				r.Y = r.Y + 2;
				r.Width = r.Width - 3;
				r.Height = r.Height - 3;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);

			}

			
			col = b.Text.IndexOf('&');
			s1 = b.Text;
			// With '&' first, as in "&Weiter...", the character after it is drawn underlined and
			// the rest follows; each step advances by the measured width minus 4 so the pieces
			// join.
			if(b.UseMnemonic == true && col == 0)
			{
				
				u = new Font(b.Font, FontStyle.Underline);
				g.DrawString(s1.Substring(1,1),u,strich,pos_x,pos_y);
				SizeF f1 = g.MeasureString(s1.Substring(1,1),b.Font);
				pos_x += (f1.Width - 4);
				g.DrawString(s1.Substring(2),b.Font,strich,pos_x,pos_y);
			}
			else if(b.UseMnemonic == true && col > 0)
			{
				n = new Font(b.Font, FontStyle.Underline);
				s1 = s1.Substring(0, col);
				g.DrawString(s1,b.Font,strich,pos_x,pos_y);
				SizeF f1 = g.MeasureString(s1,b.Font);
				pos_x = (float)(pos_x + (f1.Width - 4));
				if(b.Text[col - 1] == ' ') pos_x = (float)(pos_x + 3);
				s1 = b.Text.Substring(col + 1, 1);
				g.DrawString(s1,n,strich,pos_x,pos_y);
				SizeF f2 = g.MeasureString(s1,b.Font);
				pos_x = (float)(pos_x + (f2.Width - 4));
				g.DrawString(b.Text.Substring(col + 2),b.Font,strich,pos_x,pos_y);
			}
			else
			{
				g.DrawString(b.Text, b.Font, strich, pos_x, pos_y);
			}
		}
		
		/// <summary>
		/// Maus ist über der Schaltfläche.
		/// </summary>
		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			Button b = null;
			b = (System.Windows.Forms.Button)sender;
			buttonMouseOver = b;
		}

		/// <summary>
		/// Maus ist aus der Schaltfläche draußen.
		/// </summary>
		private void button_MouseLeave(object sender, System.EventArgs e)
		{
			Button b = null;
			b = (System.Windows.Forms.Button)sender;
			// Clears the hover marker whichever button was left.
			buttonMouseOver = null;
		}
		
		/// <summary>
		/// Builds a gray with equal red, green and blue parts.
		/// </summary>
		private Color Monochrome(int col)
		{
			Color f;
			f = Color.FromArgb(col, col, col);
			return f;
		}
		
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Index 0 is always the save-all entry, because Load reinserts it there after sorting.
			if(cbFolder.SelectedIndex == 0)
			{
				bSaveAll = true;
			}
			else
			{
				bSaveAll = false;
				sAngebotsordner = cbFolder.Text;
			}
		}



	}

}
