/*
 * Shows a fixed-size modal prompt asking whether data created or changed in this session should be
 * saved. The Speichern button closes it with DialogResult.Yes and the other button closes it with
 * DialogResult.No. Both buttons are drawn by button_Paint instead of the standard button look.
 * MouseEnter and MouseLeave record the hovered button in buttonMouseOver, and button_Paint reads
 * that field to choose its fill, text and border colours.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVel
{
public class SaveDataConfirm: System.Windows.Forms.Form
{
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button buttonStore;
	private System.Windows.Forms.Button buttonNoStore;
	/// <summary>
	/// Not created in InitializeComponent. It holds the button currently under the mouse, or null,
	/// and only the mouse enter and leave handlers set it.
	/// </summary>
	private System.Windows.Forms.Button buttonMouseOver;
	private System.Windows.Forms.Label label2;

	private System.ComponentModel.Container components = null;
	public SaveDataConfirm()
	{
		//
		// Required for Designer support
		//
		InitializeComponent();
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing) {
			if(components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveDataConfirm));
		this.label1 = new System.Windows.Forms.Label();
		this.buttonStore = new System.Windows.Forms.Button();
		this.buttonNoStore = new System.Windows.Forms.Button();
		this.label2 = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(0, 27);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(354, 15);
		this.label1.TabIndex = 4;
		this.label1.Text = "Möchten Sie die in dieser Sitzung generierten";
		this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// buttonStore
		// 
		this.buttonStore.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonStore.DialogResult = System.Windows.Forms.DialogResult.Yes;
		this.buttonStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.buttonStore.Location = new System.Drawing.Point(187, 81);
		this.buttonStore.Name = "buttonStore";
		this.buttonStore.Size = new System.Drawing.Size(100, 23);
		this.buttonStore.TabIndex = 7;
		this.buttonStore.Text = "&Speichern";
		this.buttonStore.UseVisualStyleBackColor = true;
		this.buttonStore.MouseLeave += new System.EventHandler(this.button_MouseLeave);
		this.buttonStore.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
		this.buttonStore.MouseEnter += new System.EventHandler(this.button_MouseEnter);
		// 
		// buttonNoStore
		// 
		this.buttonNoStore.Cursor = System.Windows.Forms.Cursors.Hand;
		this.buttonNoStore.DialogResult = System.Windows.Forms.DialogResult.No;
		this.buttonNoStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.buttonNoStore.Location = new System.Drawing.Point(66, 81);
		this.buttonNoStore.Name = "buttonNoStore";
		this.buttonNoStore.Size = new System.Drawing.Size(100, 23);
		this.buttonNoStore.TabIndex = 6;
		this.buttonNoStore.Text = "&Nichts speichern";
		this.buttonNoStore.UseVisualStyleBackColor = true;
		this.buttonNoStore.MouseLeave += new System.EventHandler(this.button_MouseLeave);
		this.buttonNoStore.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
		this.buttonNoStore.MouseEnter += new System.EventHandler(this.button_MouseEnter);
		// 
		// label2
		// 
		this.label2.Location = new System.Drawing.Point(0, 46);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(354, 15);
		this.label2.TabIndex = 8;
		this.label2.Text = "oder geänderten Daten speichern?";
		this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// SaveDataConfirm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.ControlLight;
		this.ClientSize = new System.Drawing.Size(354, 137);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.buttonStore);
		this.Controls.Add(this.buttonNoStore);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "SaveDataConfirm";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Daten speichern";
		this.Load += new System.EventHandler(this.SaveDataConfirm_Load);
		this.ResumeLayout(false);

	}
	#endregion



	private void SaveDataConfirm_Load(object sender, System.EventArgs e)
	{
			// Replaces the designer caption when the form loads.
			this.Text = "EvtaVel" + " - Daten speichern";
	}


	private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
		Button theButton = null;
		Graphics g = null;
		Point[] points = null;
		int gap = 0, gap2 = 0;
		String s = null;
		Font underlinedFont = null;
		string ss = null;
		Brush blackBrush = null;
		int amp = 0;
		SolidBrush brush = null;
		Color penColor = default(Color);
		Pen pen = null;
		Color backColor = default(Color);
		float fx = 0;
		float fy = 0;
		SolidBrush blueBrush = null;
		bool existMouse = false;
		SizeF size = default(SizeF);

		theButton = (Button) sender;
		g = e.Graphics;
		existMouse = buttonMouseOver == theButton;
		blackBrush = new SolidBrush(Color.Black);
		brush = new System.Drawing.SolidBrush(existMouse ? Color.FromArgb(194, 224, 255) : Color.White);
		blueBrush = new SolidBrush(existMouse ? Color.FromArgb(0, 148, 255) : Monochrome(128));
		// The border is gray only when the button is neither hovered nor focused; otherwise it is
		// blue.
		penColor = (!existMouse && !theButton.Focused ? Monochrome(128) : Color.FromArgb(0, 148, 255));
		pen = new Pen(penColor);
		backColor = theButton.Parent.BackColor;
		g.Clear(backColor);
		
		
		// Insets the client area so the outline fits inside it. For a 100x23 button this gives
		// (1,1,97,20).
		Rectangle rcContainer = new Rectangle(theButton.ClientRectangle.X + 1, theButton.ClientRectangle.Y + 1, theButton.ClientRectangle.Width - 3, theButton.ClientRectangle.Height - 3);
		size = g.MeasureString(theButton.Text.Replace("&", ""), theButton.Font);
		// Centres the measured text and adds 2 px. For example, a width of 97 and a text width of
		// 60 give fx = 20.5.
		fx = rcContainer.Width - size.Width;
		fx /= 2;
		fx += 2;
		fy = rcContainer.Height - size.Height;
		fy /= 2;
		fy += 2;
		gap = 3;
		gap2 = gap * 2;
		points = new Point[8];
		// The corners are cut by gap, forming an octagon. For example, the top-left edge runs from
		// (1,4) to (4,1).
		points[0] = new Point(rcContainer.X, rcContainer.Y + gap);
		points[1] = new Point(rcContainer.X, rcContainer.Y + rcContainer.Height - gap);
		points[2] = new Point(rcContainer.X + gap, rcContainer.Y + rcContainer.Height);
		points[3] = new Point(rcContainer.X + rcContainer.Width - gap, rcContainer.Y + rcContainer.Height);
		points[4] = new Point(rcContainer.X + rcContainer.Width, rcContainer.Y + rcContainer.Height - gap);
		points[5] = new Point(rcContainer.X + rcContainer.Width, rcContainer.Y + gap);
		points[6] = new Point(rcContainer.X + rcContainer.Width - gap, rcContainer.Y);
		points[7] = new Point(rcContainer.X + gap, rcContainer.Y);
		g.FillPolygon(brush, points);
		g.DrawPolygon(pen, points);
		
		// Insets the focus rectangle further, giving (3,3,94,17) for a 100x23 button.
		if (theButton.Focused) {
			rcContainer.X += 2;
			rcContainer.Y += 2;
			rcContainer.Width -= 3;
			rcContainer.Height -= 3;
			ControlPaint.DrawFocusRectangle(e.Graphics, rcContainer);
		}
		
		amp = theButton.Text.IndexOf('&');
		s = theButton.Text;
		
		// With a leading ampersand, as in "&Speichern", "S" is drawn underlined and then
		// "peichern" follows. Subtracting 4 px from each measured width pulls the pieces together.
		if (theButton.UseMnemonic && amp == 0) {
			underlinedFont = new Font(theButton.Font, FontStyle.Underline);

			g.DrawString(s.Substring(1, 1), underlinedFont, blackBrush, fx, fy);
			size = g.MeasureString(s.Substring(1, 1), theButton.Font);
			fx += size.Width - 4;
			g.DrawString(s.Substring(2), theButton.Font, blackBrush, fx, fy);
		} else if (theButton.UseMnemonic && 0 < amp) {
			underlinedFont = new Font(theButton.Font, FontStyle.Underline);
			ss = s.Substring(0, amp);
			g.DrawString(ss, theButton.Font, blackBrush, fx, fy);
			size = g.MeasureString(ss, theButton.Font);
			fx += size.Width - 4;
			if (s[amp - 1] == ' ')
				fx += 3;
			ss = s.Substring(amp + 1, 1);
			g.DrawString(ss, underlinedFont, blackBrush, fx, fy);
			size = g.MeasureString(ss, theButton.Font);
			fx += size.Width - 4;
			g.DrawString(s.Substring(amp + 2), theButton.Font, blackBrush, fx, fy);
		} else {
			// Used when mnemonics are off or the text has no ampersand; the text is drawn
			// unchanged.
			g.DrawString(theButton.Text, theButton.Font, blackBrush, fx, fy);
		}
	}

	private void button_MouseEnter(object sender, System.EventArgs e) {
		Button theButton = null;

		theButton = (Button) sender;
		buttonMouseOver = theButton;
	}

	private void button_MouseLeave(object sender, System.EventArgs e) {
		Button theButton = null;

		theButton = (Button) sender;
		buttonMouseOver = null;
	}

	/// <summary>
	/// Builds a gray with equal red, green and blue values, so 128 gives mid-gray.
	/// </summary>
	private Color Monochrome(int col) {
		return(Color.FromArgb(col, col, col));
	}

} // class SaveDataConfirm

} // namespace EvtaVel
