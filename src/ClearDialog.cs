/*
 * A modal dialog that offers three delete scopes and reports the confirmed choice through the
 * public field command. Before showing it, the caller sets sCalculation, sFolder, countinfolder,
 * countall and bToolTips, which the Load handler reads. Each scope button opens its own
 * confirmation dialog, sets command to 1, 2 or 3 only when that dialog returns OK, and closes this
 * form either way. The group box and all four buttons are drawn by custom Paint handlers, and the
 * hover state is kept in buttonMouseOver.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Summary description for ClearDialog.
	/// </summary>
public class ClearDialog : Form
{
	private System.Windows.Forms.ToolTip toolTip1;
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Must be non-null before the form loads, because ClearDialog_Load calls Replace on it.
	/// </summary>
	public string sCalculation;
	public string sFolder;
	/// <summary>
	/// A value of zero or less disables both the single and the folder button in ClearDialog_Load.
	/// </summary>
	public int countinfolder;
	public int countall;
	/// <summary>
	/// Reset to 0 on load. It becomes 1 (single), 2 (folder) or 3 (all) only after a confirmation
	/// dialog returns OK, so cancelling anywhere leaves 0.
	/// </summary>
	public int command;

	public bool  bToolTips;

			private System.Windows.Forms.GroupBox groupBox1;
			private System.Windows.Forms.Button buttonAll;
			private System.Windows.Forms.Button buttonSingle;
			private System.Windows.Forms.Button buttonCancel;
			/// <summary>
			/// The button currently under the mouse, or null. The enter and leave handlers set it,
			/// and button_Paint reads it to choose the hover colours.
			/// </summary>
			private System.Windows.Forms.Button buttonMouseOver;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.Button buttonFolder;
			private System.Windows.Forms.HelpProvider helpProvider1;

	public ClearDialog()
	{
		InitializeComponent();

		// Hooked after InitializeComponent, since groupBox1 exists only once that method has run.
		groupBox1.Paint += new PaintEventHandler(this.groupBox1_Paint);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClearDialog));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonAll = new System.Windows.Forms.Button();
			this.buttonSingle = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonFolder = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "AngeboteLöschen.html");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(301, 237);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "A&bbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new PaintEventHandler(this.button_Paint);
			// 
			// buttonAll
			// 
			this.buttonAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonAll, "AngeboteLöschen.html");
			this.helpProvider1.SetHelpNavigator(this.buttonAll, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonAll.Location = new System.Drawing.Point(18, 108);
			this.buttonAll.Name = "buttonAll";
			this.helpProvider1.SetShowHelp(this.buttonAll, true);
			this.buttonAll.Size = new System.Drawing.Size(328, 26);
			this.buttonAll.TabIndex = 2;
			this.buttonAll.Text = "&Alle gespeicherten Angebote löschen";
			this.buttonAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.toolTip1.SetToolTip(this.buttonAll, "Löscht alle gespeicherten Angebote,\r\nwenn Sie mit Ja bestätigen");
			this.buttonAll.UseVisualStyleBackColor = true;
			this.buttonAll.Click += new System.EventHandler(this.buttonAll_Click);
			this.buttonAll.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonAll.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonAll.Paint += new PaintEventHandler(this.button_Paint);
			// 
			// buttonSingle
			// 
			this.buttonSingle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSingle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonSingle, "AngeboteLöschen.html");
			this.helpProvider1.SetHelpNavigator(this.buttonSingle, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonSingle.Location = new System.Drawing.Point(18, 28);
			this.buttonSingle.Name = "buttonSingle";
			this.helpProvider1.SetShowHelp(this.buttonSingle, true);
			this.buttonSingle.Size = new System.Drawing.Size(328, 26);
			this.buttonSingle.TabIndex = 0;
			this.buttonSingle.Text = "A&ktuelles Angebot löschen";
			this.toolTip1.SetToolTip(this.buttonSingle, "Löscht das geöffnete Angebot,\r\nwenn Sie mit Ja bestätigen");
			this.buttonSingle.UseVisualStyleBackColor = true;
			this.buttonSingle.Click += new System.EventHandler(this.buttonSingle_Click);
			this.buttonSingle.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonSingle.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonSingle.Paint += new PaintEventHandler(this.button_Paint);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonFolder);
			this.groupBox1.Controls.Add(this.buttonAll);
			this.groupBox1.Controls.Add(this.buttonSingle);
			this.helpProvider1.SetHelpKeyword(this.groupBox1, "AngeboteLöschen.html");
			this.helpProvider1.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.Topic);
			this.groupBox1.Location = new System.Drawing.Point(12, 17);
			this.groupBox1.Name = "groupBox1";
			this.helpProvider1.SetShowHelp(this.groupBox1, true);
			this.groupBox1.Size = new System.Drawing.Size(364, 154);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Angebot(e) löschen:";
			// 
			// buttonFolder
			// 
			this.buttonFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonFolder, "AngeboteLöschen.html");
			this.helpProvider1.SetHelpNavigator(this.buttonFolder, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonFolder.Location = new System.Drawing.Point(18, 68);
			this.buttonFolder.Name = "buttonFolder";
			this.helpProvider1.SetShowHelp(this.buttonFolder, true);
			this.buttonFolder.Size = new System.Drawing.Size(328, 26);
			this.buttonFolder.TabIndex = 1;
			this.buttonFolder.Text = "Alle Angebote des geöffneten&Ordners löschen";
			this.toolTip1.SetToolTip(this.buttonFolder, "Löscht alle Angebote des geöffneten Ordners, wenn Sie mit Ja bestätigen");
			this.buttonFolder.UseVisualStyleBackColor = true;
			this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
			this.buttonFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonFolder.Paint += new PaintEventHandler(this.button_Paint);
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			// 
			// label1
			// 
			this.helpProvider1.SetHelpKeyword(this.label1, "AngeboteLöschen.html");
			this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(12, 185);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(364, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "Ein Löschbefehl kann nach Bestätigung mit JA\r\nnicht mehr rückgängig gemacht werde" +
				"n!";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			// 
			// ClearDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(388, 272);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "AngeboteLöschen.html");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClearDialog";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Angebot löschen";
			this.Load += new System.EventHandler(this.ClearDialog_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ClearDialog_HelpButtonClicked);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ClearDialog_Load(object sender, System.EventArgs e)
		{
			// Each & becomes &&, which mnemonic-aware WinForms text shows as one literal
			// ampersand. The strings are passed on to the confirmation dialogs.
			sCalculation = sCalculation.Replace("&", "&&");
			sFolder = sFolder.Replace("&", "&&");

			toolTip1.Active = bToolTips;

			// Cancel gets the initial focus, so pressing Enter clicks Cancel rather than a delete
			// button.
			buttonCancel.Select();

			buttonSingle.Enabled = countinfolder>0;
			buttonFolder.Enabled = countinfolder>0;

			command = 0;

			// Overrides the designer's IsBalloon = true, so tooltips show as plain rectangles.
			toolTip1.IsBalloon = false;

		}

		#region GroupBox:

		/// <summary>
		/// Replaces the standard frame with a light-grey rounded border. The top edge runs through
		/// the middle of the title text and leaves a gap where the boxed title sits. The title's x
		/// offset i is half of buttonSingle.Left, so a Left of 18 gives 9, and the text is drawn at
		/// i + m = 11.
		/// </summary>
		private void groupBox1_Paint(object sender, PaintEventArgs e)
		{
			GroupBox   box = null;
			Graphics   g = null;
			Brush      textBrush, backBrush;

			Brush      lightBrush;
			Pen        lightPen;
			Rectangle  Rect, Rect1;

			int        i, n, y, m;

			Brush      parentBrush = null;

			SizeF      sizetextf;


			parentBrush = null;
			lightBrush = null;
			lightPen = null;

			box = (GroupBox)sender;

			g = e.Graphics;
			parentBrush = new SolidBrush(box.Parent.BackColor);

			textBrush = new SolidBrush(Color.Black);
			backBrush = new SolidBrush(box.BackColor);
			lightBrush = new SolidBrush(Color.FromArgb(188, 188, 188));
			lightPen = new Pen(lightBrush);

			// Paint order matters: parent colour over the whole area, box colour over the frame
			// and title rectangles, then text, then lines, so later steps draw over earlier ones.
			g.Clear(this.BackColor);

			sizetextf = g.MeasureString(box.Text, box.Font);
			i = buttonSingle.Left / 2;

			m = 2;
			Rect = new Rectangle(box.ClientRectangle.X,
								 box.ClientRectangle.Y + (int)(sizetextf.Height / 2),
								 box.ClientRectangle.Width - 1,
								 box.ClientRectangle.Height - (int)(sizetextf.Height / 2) - 1);
			Rect1 = new Rectangle(box.ClientRectangle.X + i,
								  box.ClientRectangle.Y,
								  ((int)(sizetextf.Width)) + m,
								  (int)(sizetextf.Height));

			g.FillRectangle(parentBrush, box.ClientRectangle);
			g.FillRectangle(backBrush, Rect);
			g.FillRectangle(backBrush, Rect1);

			g.DrawString(box.Text, box.Font, textBrush, i + m, 0);

			// n = 4 is the corner inset and y = 8 the arc diameter. Straight edges stop 4 px short
			// of each corner, and each quarter arc spans 8 by 8 to join them.
			n = 4;
			y = n * 2;
														// lines
			g.DrawLine(lightPen, Rect.X, Rect.Y + n, Rect.X, Rect.Y + Rect.Height - n);           // left
			g.DrawArc(lightPen, Rect.X, Rect.Y, y, y, 180, 90);                                   // left top
			g.DrawLine(lightPen, Rect.X + Rect.Width, Rect.Y + n, Rect.X + Rect.Width, Rect.Y + Rect.Height - n); // right
			g.DrawArc(lightPen, Rect.X + Rect.Width - y, Rect.Y, y, y, 270, 90);                  // right top
			g.DrawLine(lightPen, Rect.X + n, Rect.Y + Rect.Height, Rect.X + Rect.Width - n, Rect.Y + Rect.Height); // bottom
			g.DrawArc(lightPen, Rect.X, Rect.Y + Rect.Height - y, y, y, 90, 90);                  // left bottom
			g.DrawArc(lightPen, Rect.X + Rect.Width - y, Rect.Y + Rect.Height - y, y, y, 0, 90);  // right bottom
			// The top edge is drawn in two pieces: X+4 to X+9, then from the end of the title box
			// to the right corner, leaving the title gap open.
			g.DrawLine(lightPen, Rect.X + n, Rect.Y, Rect.X + i, Rect.Y);                         // top left
			g.DrawLine(lightPen, Rect.X + i + (int)(sizetextf.Width) + m, Rect.Y, Rect.X + Rect.Width - n, Rect.Y);  // top right
																												// Title
			g.DrawRectangle(lightPen, Rect1);
		}

		#endregion

		private void ClearDialog_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "AngeboteLöschen.html");
			// Cancelling stops the form's default handling of the help button once the help file
			// topic has been shown.
			e.Cancel = true;
		}

		/// <summary>
		/// Draws the button as an octagon with 3 px cut corners. It is filled white, or light blue
		/// while hovered, and outlined grey, or blue when hovered or focused. The label is centred,
		/// and its mnemonic letter is underlined by drawing the text in up to three pieces.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e)
		{
			Button    button = null;
			float     x;
			Graphics  g = null;
			Point[]   points;
			int       index;
			string    o1,
					  o2;
			Brush     normalBrush = null;
			int       pos;
			float     y;
			string    txt;
			bool      bMouseOver;
			Point[]   highlight;
			Color     color;

			Font      accelFont,
					  underlineFont;

			Pen       mousePen;

			Brush     mouseBrush = null,
					  backBrush = null;

			Point     left,
					  topLeft,
					  top,
					  topRight,
					  right,
					  bottomRight,
					  bottom,
					  bottomLeft;

			Rectangle rect;

			SizeF     sizetextf,
					  sizeaf,
					  sizebf,
					  sizecf;


			mousePen = null;
			points = null;
			highlight = null;
			o1 = null;
			o2 = null;
			accelFont = null;
			underlineFont = null;
			txt = null;

			button = (Button)sender;
			g = e.Graphics;

			bMouseOver = (buttonMouseOver == button ? true : false);

			normalBrush = new SolidBrush(Color.Black);
			backBrush = new SolidBrush(bMouseOver ? Color.FromArgb(194, 224, 255) : Color.White);
			mouseBrush = new SolidBrush(bMouseOver ? Color.FromArgb(0, 148, 255) : Monochrome(128));

			if (!bMouseOver && !button.Focused)
			{
				color = Monochrome(128);
			}
			else
			{
				color = Color.FromArgb(0, 148, 255);
			}

			mousePen = new Pen(color);

			g.Clear(button.Parent.BackColor);

			#region Formatierungen
			rect = new Rectangle(button.ClientRectangle.X + 1,
								 button.ClientRectangle.Y + 1,
								 button.ClientRectangle.Width - 3,
								 button.ClientRectangle.Height - 3);

			// Button 3D
			sizetextf = g.MeasureString(button.Text.Replace("&", ""), button.Font);
			// Centres the text without its ampersands. For buttonSingle, width 328 gives
			// rect.Width 325, and x is half of what is left plus 2.
			x = (rect.Width - sizetextf.Width) / 2.0f + 2;
			y = (rect.Height - sizetextf.Height) / 2.0f + 2;

			index = 3;
			pos = index * 2;

			// The eight points run down the left side, along the bottom, up the right and along
			// the top. Each one is 3 px from a corner, whatever its name says.
			left         = new Point(rect.X, rect.Y + index);
			topLeft      = new Point(rect.X, rect.Y + rect.Height - index);
			top          = new Point(rect.X + index, rect.Y + rect.Height);
			topRight     = new Point(rect.X + rect.Width - index, rect.Y + rect.Height);
			right        = new Point(rect.X + rect.Width, rect.Y + rect.Height - index);
			bottomRight  = new Point(rect.X + rect.Width, rect.Y + index);
			bottom       = new Point(rect.X + rect.Width - index, rect.Y);
			bottomLeft   = new Point(rect.X + index, rect.Y);
			#endregion

			points    = new Point[] { left, topLeft, top, topRight, right, bottomRight, bottom, bottomLeft };
			highlight = points;

			g.FillPolygon(backBrush, points);
			g.DrawPolygon(mousePen, points);

			// The focus rectangle is inset a further 2 px, so it lies inside the octagon outline.
			if (button.Focused)
			{
				rect.X      = rect.X + 2;
				rect.Y      = rect.Y + 2;
				rect.Width  = rect.Width - 3;
				rect.Height = rect.Height - 3;

				ControlPaint.DrawFocusRectangle(e.Graphics, rect);
			}

			// Index of the first &. For "A&bbrechen", pos is 1: "A" is drawn plain, "b"
			// underlined, then "brechen". For "&Alle…", pos is 0: "A" is underlined, then the text
			// from index 2 follows.
			pos = button.Text.IndexOf('&');
			txt = button.Text;

			if (button.UseMnemonic && pos == 0)
			{
				accelFont = new Font(button.Font, FontStyle.Underline);
				g.DrawString(txt.Substring(1, 1), accelFont, normalBrush, x, y);
				sizeaf = g.MeasureString(txt.Substring(1, 1), button.Font);
				// Each piece advances x by its measured width minus 4, which tightens the spacing
				// left by MeasureString's padding.
				x += sizeaf.Width - 4;
				g.DrawString(txt.Substring(2), button.Font, normalBrush, x, y);
			}
			else
			if (button.UseMnemonic && pos > 0)
			{
				underlineFont = new Font(button.Font, FontStyle.Underline);
				o1 = txt.Substring(0, pos);
				g.DrawString(o1, button.Font, normalBrush, x, y);
				sizebf = g.MeasureString(o1, button.Font);
				x += sizebf.Width - 4;

				// MeasureString by default leaves out trailing spaces, so when the piece before
				// the mnemonic ends in a space, 3 px are added back.
				if (txt[pos - 1] == ' ')
				{
					x += 3;
				}

				o1 = txt.Substring(pos + 1, 1);
				g.DrawString(o1, underlineFont, normalBrush, x, y);
				sizecf = g.MeasureString(o1, button.Font);
				x += sizecf.Width - 4;
				g.DrawString(txt.Substring(pos + 2), button.Font, normalBrush, x, y);
			}
			else
			{
				// Reached when there is no & or mnemonics are off; the text, including any
				// ampersand, is drawn unchanged.
				g.DrawString(button.Text, button.Font, normalBrush, x, y);
			}
		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			Button button = null;

			button = (Button)sender;
			buttonMouseOver = button;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button button = null;

			button = (Button)sender;
			buttonMouseOver = null;
		}

		/// <summary>
		/// Returns a grey with equal red, green and blue; 128 gives a mid grey.
		/// </summary>
		private Color Monochrome(int col)
		{
			Color z;

			z = Color.FromArgb(col, col, col);

			return z;
		}

		/// <summary>
		/// Passes the current name to the confirmation. This dialog closes whether or not deletion
		/// was confirmed.
		/// </summary>
		private void buttonSingle_Click(object sender, System.EventArgs e)
		{
			using(ClearConfirm f = new ClearConfirm())
			{
				f.sToDelete = sCalculation;
				f.bToolTips = bToolTips;

				if(f.ShowDialog() == DialogResult.OK)
					command = 1;

				this.Close();
			}
		}

		private void buttonFolder_Click(object sender, System.EventArgs e)
		{
			// The confirmation gets the folder name and its offer count; command becomes 2 only on
			// OK.
			using(ClearFromFolderConfirm f = new ClearFromFolderConfirm())
			{
				f.sFolder = sFolder;
				f.count = countinfolder;
				f.bToolTips = bToolTips;

				if(f.ShowDialog() == DialogResult.OK)
					command = 2;

				this.Close();
			}
		}

		private void buttonAll_Click(object sender, System.EventArgs e)
		{
			// Only the total count is passed; command becomes 3 only on OK.
			using(ClearAllConfirm f = new ClearAllConfirm())
			{
				f.count = countall;
				f.bToolTips = bToolTips;

				if(f.ShowDialog() == DialogResult.OK)
					command = 3;

				this.Close();
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Closes with command still at the 0 set on load.
			this.Close();
		}
	}
}
