#region ***** Imports
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace EvtaVel
{
	/// <summary>
	/// The yes/no question before something is deleted: a question (label1), what is deleted
	/// (lbToDelete) and a note (label2). Yes returns DialogResult.OK, No returns DialogResult.No.
	/// The deletion dialogs derive from it and fill the question in ShowQuestion.
	/// </summary>
	public class DeleteConfirm : Form
	{
		protected Label lbToDelete;
		protected Label label1;
		private Label label2;
		private Button buttonNo;
		private Button buttonYes;
		private Button buttonMouseOver;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;
		private IContainer components;
		public bool bToolTips;
		private readonly string sHelpKeyword;
		protected DeleteConfirm(string caption, string note, string helpKeyword)
		{
			this.sHelpKeyword = helpKeyword;
			checked
			{
				bool flag = false;
				try
				{
					// If InitializeComponent throws, the finally disposes the half-built form
					// before the exception leaves the constructor.
					this.InitializeComponent();
					this.Text = caption;
					this.label2.Text = note;
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						base.Dispose(true);
					}
				}
			}
		}
		private void DisposeComponents()
		{
			if (components != null)
			{
				IDisposable disposable = components;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
		private void InitializeComponent()
		{
			this.components = new Container();
			this.lbToDelete = new Label();
			this.label1 = new Label();
			this.buttonNo = new Button();
			this.buttonYes = new Button();
			this.label2 = new Label();
			this.toolTip1 = new ToolTip(this.components);
			this.helpProvider1 = new HelpProvider();
			this.SuspendLayout();
			this.helpProvider1.SetHelpNavigator(this.label1, HelpNavigator.Topic);
			Point location = new Point(0, 25);
			this.label1.Location = location;
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			Size size = new Size(394, 15);
			this.label1.Size = size;
			this.label1.TabIndex = 4;
			this.label1.Text = "---";
			this.label1.TextAlign = ContentAlignment.TopCenter;
			this.helpProvider1.SetHelpNavigator(this.lbToDelete, HelpNavigator.Topic);
			location = new Point(0, 45);
			this.lbToDelete.Location = location;
			this.lbToDelete.Name = "lbToDelete";
			this.helpProvider1.SetShowHelp(this.lbToDelete, true);
			size = new Size(394, 15);
			this.lbToDelete.Size = size;
			this.lbToDelete.TabIndex = 5;
			this.lbToDelete.Text = "---";
			this.lbToDelete.TextAlign = ContentAlignment.TopCenter;
			this.buttonNo.Cursor = Cursors.Hand;
			this.buttonNo.DialogResult = DialogResult.No;
			this.buttonNo.FlatStyle = FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonNo, HelpNavigator.Topic);
			location = new Point(206, 140);
			this.buttonNo.Location = location;
			this.buttonNo.Name = "buttonNo";
			this.helpProvider1.SetShowHelp(this.buttonNo, true);
			size = new Size(75, 23);
			this.buttonNo.Size = size;
			this.buttonNo.TabIndex = 7;
			this.buttonNo.Text = "&Nein";
			this.toolTip1.SetToolTip(this.buttonNo, "Nein, nicht löschen");
			this.buttonNo.UseVisualStyleBackColor = true;
			this.buttonNo.MouseLeave += new EventHandler(this.button_MouseLeave);
			this.buttonNo.Paint += new PaintEventHandler(this.button_Paint);
			this.buttonNo.MouseEnter += new EventHandler(this.button_MouseEnter);
			this.buttonYes.Cursor = Cursors.Hand;
			// The callers take OK as the answer yes.
			this.buttonYes.DialogResult = DialogResult.OK;
			this.buttonYes.FlatStyle = FlatStyle.Flat;
			this.helpProvider1.SetHelpNavigator(this.buttonYes, HelpNavigator.Topic);
			location = new Point(109, 140);
			this.buttonYes.Location = location;
			this.buttonYes.Name = "buttonYes";
			this.helpProvider1.SetShowHelp(this.buttonYes, true);
			size = new Size(75, 23);
			this.buttonYes.Size = size;
			this.buttonYes.TabIndex = 6;
			this.buttonYes.Text = "&Ja";
			this.toolTip1.SetToolTip(this.buttonYes, "Ja, löschen");
			this.buttonYes.UseVisualStyleBackColor = true;
			this.buttonYes.MouseLeave += new EventHandler(this.button_MouseLeave);
			this.buttonYes.Paint += new PaintEventHandler(this.button_Paint);
			this.buttonYes.MouseEnter += new EventHandler(this.button_MouseEnter);
			this.helpProvider1.SetHelpNavigator(this.label2, HelpNavigator.Topic);
			location = new Point(0, 75);
			this.label2.Location = location;
			this.label2.Name = "label2";
			this.helpProvider1.SetShowHelp(this.label2, true);
			size = new Size(394, 45);
			this.label2.Size = size;
			this.label2.TabIndex = 8;
			this.label2.TextAlign = ContentAlignment.TopCenter;
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			Color backColor = SystemColors.ControlLight;
			base.BackColor = backColor;
			Size clientSize = new Size(394, 182);
			base.ClientSize = clientSize;
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lbToDelete);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.buttonNo);
			base.Controls.Add(this.buttonYes);
			this.CancelButton = this.buttonNo;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "DeleteConfirm";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			base.Load += new EventHandler(this.DeleteConfirm_Load);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Fills label1 and lbToDelete from the public fields of the dialog.
		/// </summary>
		protected virtual void ShowQuestion()
		{
		}

		/// <summary>
		/// Runs when the dialog is shown, so the public fields must be set before ShowDialog.
		/// </summary>
		private void DeleteConfirm_Load(object sender, EventArgs e)
		{
			this.ShowQuestion();
			// Focus starts on No, so pressing Enter deletes nothing.
			this.buttonNo.Select();
			this.helpProvider1.SetHelpKeyword(this, this.sHelpKeyword);
			checked
			{
				IEnumerator enumerator = this.Controls.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Control control = (Control)enumerator.Current;
						this.helpProvider1.SetHelpKeyword(control, this.sHelpKeyword);
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				this.toolTip1.Active = this.bToolTips;
				this.toolTip1.IsBalloon = false;
			}
		}
		private void button_Paint(object sender, PaintEventArgs e)
		{
			checked
			{
				Button button = (Button)sender;
				Graphics graphics = e.Graphics;
				bool flag = this.buttonMouseOver == button;
				Brush brush = new SolidBrush(Color.Black);
				Brush brush2;
				if (flag)
				{
					Color color = Color.FromArgb(194, 224, 255);
					brush2 = new SolidBrush(color);
				}
				else
				{
					Color color = Color.White;
					brush2 = new SolidBrush(color);
				}
				Pen pen;
				if (!flag && !button.Focused)
				{
					Color color3 = this.Monochrome(128);
					pen = new Pen(color3);
				}
				else
				{
					Color color3 = Color.FromArgb(0, 148, 255);
					pen = new Pen(color3);
				}
				Color backColor = button.Parent.BackColor;
				graphics.Clear(backColor);
				// For a 75x23 button, r is (1,1,72,20). The corners are cut by 3 px, giving an
				// octagon that runs from (1,4) down to (1,18), then (4,21) and across to (70,21).
				Rectangle r = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
				SizeF sizeF = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
				// Centres the text measured without '&'. For a width of 20, x is (72 - 20) / 2 + 2
				// = 28.
				float x = (float)((double)r.Width - (double)sizeF.Width) / 2f + 2f;
				float y = (float)((double)r.Height - (double)sizeF.Height) / 2f + 2f;
				int num = 3;
				Point point = new Point(r.X, r.Y + num);
				Point point2 = new Point(r.X, r.Y + r.Height - num);
				Point point3 = new Point(r.X + num, r.Y + r.Height);
				Point point4 = new Point(r.X + r.Width - num, r.Y + r.Height);
				Point point5 = new Point(r.X + r.Width, r.Y + r.Height - num);
				Point point6 = new Point(r.X + r.Width, r.Y + num);
				Point point7 = new Point(r.X + r.Width - num, r.Y);
				Point point8 = new Point(r.X + num, r.Y);
				Point[] array = new Point[8];
				array[0] = point;
				array[1] = point2;
				array[2] = point3;
				array[3] = point4;
				array[4] = point5;
				array[5] = point6;
				array[6] = point7;
				array[7] = point8;
				Point[] points = array;
				graphics.FillPolygon(brush2, points);
				graphics.DrawPolygon(pen, points);
				if (button.Focused)
				{
					r.X += 2;
					r.Y += 2;
					r.Width -= 3;
					r.Height -= 3;
					ControlPaint.DrawFocusRectangle(e.Graphics, r);
				}
				// Only the first '&' is handled. The character after it is drawn underlined as the
				// access key.
				int num3 = button.Text.IndexOf('&');
				string text = button.Text;
				if (button.UseMnemonic && num3 == 0)
				{
					Font font = new Font(button.Font, FontStyle.Underline);
					graphics.DrawString(text.Substring(1, 1), font, brush, x, y);
					SizeF sizeF2 = graphics.MeasureString(text.Substring(1, 1), button.Font);
					x += sizeF2.Width - 4f;
					graphics.DrawString(text.Substring(2), button.Font, brush, x, y);
				}
				else if (button.UseMnemonic && num3 > 0)
				{
					Font font2 = new Font(button.Font, FontStyle.Underline);
					string s = text.Substring(0, num3);
					graphics.DrawString(s, button.Font, brush, x, y);
					SizeF sizeF3 = graphics.MeasureString(s, button.Font);
					x += sizeF3.Width - 4f;
					if (text[num3 - 1] == ' ')
					{
						x += 3f;
					}
					s = text.Substring(num3 + 1, 1);
					graphics.DrawString(s, font2, brush, x, y);
					SizeF sizeF4 = graphics.MeasureString(s, button.Font);
					x += sizeF4.Width - 4f;
					graphics.DrawString(text.Substring(num3 + 2), button.Font, brush, x, y);
				}
				else
				{
					graphics.DrawString(button.Text, button.Font, brush, x, y);
				}
			}
		}
		private void button_MouseEnter(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			this.buttonMouseOver = button;
		}
		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			this.buttonMouseOver = null;
		}
		/// <summary>
		/// col must lie in 0..255, or Color.FromArgb throws.
		/// </summary>
		private Color Monochrome(int col)
		{
			checked
			{
				Color result = Color.FromArgb(col, col, col);
				return result;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(disposing);
				return;
			}
			checked
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
		}
	}
}
