/*
 * Base form for delete confirmations. A subclass constructor passes the caption, the note and the
 * help topic. Load calls the virtual ShowQuestion, so the subclass fields must be set before
 * ShowDialog. Yes returns OK and No returns No. Escape also returns No, because No is the
 * CancelButton. Both buttons are painted as octagons, and the mouse handlers record which button
 * is hovered.
 */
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
		/// <summary>
		/// If InitializeComponent or setting the texts throws, the flag stays false. The finally
		/// block then disposes the half-built form before the exception propagates.
		/// </summary>
		protected DeleteConfirm(string caption, string note, string helpKeyword)
		{
			this.sHelpKeyword = helpKeyword;
			checked
			{
				bool initialized = false;
				try
				{
					this.InitializeComponent();
					this.Text = caption;
					this.label2.Text = note;
					initialized = true;
				}
				finally
				{
					if (!initialized)
					{
						base.Dispose(true);
					}
				}
			}
		}
		/// <summary>
		/// components owns toolTip1, so disposing it releases the tooltip.
		/// </summary>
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
			base.BackColor = SystemColors.ControlLight;
			base.ClientSize = new Size(394, 182);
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
			// ShowQuestion runs first, so the labels are filled before the form appears.
			this.ShowQuestion();
			// Focus starts on No, so pressing Enter deletes nothing.
			this.buttonNo.Select();
			this.helpProvider1.SetHelpKeyword(this, this.sHelpKeyword);
			checked
			{
				// The shared help keyword is set on the form and on each of its direct child
				// controls. Every control here is a direct child.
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
				// The hover state comes from buttonMouseOver, which the MouseEnter and MouseLeave
				// handlers set.
				bool mouseOver = this.buttonMouseOver == button;
				Brush textBrush = new SolidBrush(Color.Black);
				Brush fillBrush;
				if (mouseOver)
				{
					fillBrush = new SolidBrush(Color.FromArgb(194, 224, 255));
				}
				else
				{
					fillBrush = new SolidBrush(Color.White);
				}
				Pen pen;
				if (!mouseOver && !button.Focused)
				{
					pen = new Pen(this.Monochrome(128));
				}
				else
				{
					pen = new Pen(Color.FromArgb(0, 148, 255));
				}
				// Clearing to the parent's colour makes the area outside the octagon match the
				// form.
				graphics.Clear(button.Parent.BackColor);
				Rectangle r = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
				SizeF textSize = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
				float x = (float)((double)r.Width - (double)textSize.Width) / 2f + 2f;
				float y = (float)((double)r.Height - (double)textSize.Height) / 2f + 2f;
				// For a 75×23 button, r is (1,1,72,20). The octagon points are then (1,4), (1,18),
				// (4,21), (70,21), (73,18), (73,4), (70,1) and (4,1).
				int cornerCut = 3;
				Point[] points = new Point[]
				{
					new Point(r.X, r.Y + cornerCut),
					new Point(r.X, r.Y + r.Height - cornerCut),
					new Point(r.X + cornerCut, r.Y + r.Height),
					new Point(r.X + r.Width - cornerCut, r.Y + r.Height),
					new Point(r.X + r.Width, r.Y + r.Height - cornerCut),
					new Point(r.X + r.Width, r.Y + cornerCut),
					new Point(r.X + r.Width - cornerCut, r.Y),
					new Point(r.X + cornerCut, r.Y)
				};
				graphics.FillPolygon(fillBrush, points);
				graphics.DrawPolygon(pen, points);
				if (button.Focused)
				{
					// On a 75×23 button the focus rectangle becomes (3,3,69,17), inside the
					// octagon border.
					r.X += 2;
					r.Y += 2;
					r.Width -= 3;
					r.Height -= 3;
					ControlPaint.DrawFocusRectangle(e.Graphics, r);
				}
				int ampersandIndex = button.Text.IndexOf('&');
				string text = button.Text;
				// For "&Ja", "J" is drawn underlined. x then advances by its width minus 4, and
				// "a" follows. The -4 pulls the next piece back against the measured width.
				if (button.UseMnemonic && ampersandIndex == 0)
				{
					Font underlineFont = new Font(button.Font, FontStyle.Underline);
					graphics.DrawString(text.Substring(1, 1), underlineFont, textBrush, x, y);
					SizeF charSize = graphics.MeasureString(text.Substring(1, 1), button.Font);
					x += charSize.Width - 4f;
					graphics.DrawString(text.Substring(2), button.Font, textBrush, x, y);
				}
				else if (button.UseMnemonic && ampersandIndex > 0)
				{
					Font underlineFont = new Font(button.Font, FontStyle.Underline);
					string part = text.Substring(0, ampersandIndex);
					graphics.DrawString(part, button.Font, textBrush, x, y);
					SizeF prefixSize = graphics.MeasureString(part, button.Font);
					x += prefixSize.Width - 4f;
					// A space just before the '&' adds 3 px before the underlined letter.
					if (text[ampersandIndex - 1] == ' ')
					{
						x += 3f;
					}
					part = text.Substring(ampersandIndex + 1, 1);
					graphics.DrawString(part, underlineFont, textBrush, x, y);
					SizeF charSize = graphics.MeasureString(part, button.Font);
					x += charSize.Width - 4f;
					graphics.DrawString(text.Substring(ampersandIndex + 2), button.Font, textBrush, x, y);
				}
				else
				{
					graphics.DrawString(button.Text, button.Font, textBrush, x, y);
				}
			}
		}
		private void button_MouseEnter(object sender, EventArgs e)
		{
			this.buttonMouseOver = (Button)sender;
		}
		private void button_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			this.buttonMouseOver = null;
		}
		private Color Monochrome(int col)
		{
			checked
			{
				return Color.FromArgb(col, col, col);
			}
		}
		/// <summary>
		/// With disposing false, only the base form is disposed. With true, components is disposed
		/// first, and the finally block still runs the base dispose.
		/// </summary>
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
