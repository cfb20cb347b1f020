namespace EvtaVel
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class ShippingCost : Form
	{
		/// <summary>
		/// The combo box under the mouse while timerMouseOver runs; its edit field is tinted.
		/// </summary>
		private Control controlMouseOver;

		#region Profil speichern
		/// <summary>
		/// Writes the grid, the surcharge boxes, the flags and the note back into the profile at
		/// nIndex. Protected profiles are never changed. The note is stored with a literal
		/// backslash-n as line break, the form cbProfile_SelectedIndexChanged reads back.
		/// </summary>
		private void StoreTable()
		{
			// No profile is on screen once the last own profile is deleted: nothing to store.
			if (cbProfile.SelectedIndex < 0)
			{
				bProfileDirty = false;
				return;
			}
			ShipCostProfile scp = (ShipCostProfile)ShipCostProfileArray[nIndex];

			if (scp.protect == false)
			{
				scp.taxfree = cbTaxFree.Checked;
				scp.pretax = cbPresetTax.Checked;
				scp.fuelSurchargeBase = cbFuelSurchargeBase.SelectedIndex;
				scp.extraChargeBase = cbExtraChargeBase.SelectedIndex;
				scp.Note = tbNote.Text.Replace("\r\n", "\\n");

				// Empty boxes stand for zero, as the Validating handlers leave them.
				scp.OverweightFees = DecimalValue(tbOverweightFees.Text);
				scp.OverweightBase = (int)DecimalValue(tbOverweightBase.Text);
				scp.Toll = DecimalValue(tbToll.Text);
				scp.TollBase = (int)DecimalValue(tbTollBase.Text);
				scp.FuelSurcharge = DecimalValue(tbFuelSurcharge.Text);
				scp.ExtraChargeEuro = DecimalValue(tbExtraChargeEuro.Text);
				scp.ExtraChargeProcent = DecimalValue(tbExtraChargeProcent.Text);

				// The tiers are rebuilt from the grid, sorted by weight.
				scp.Clear();
				StoreTable(scp);
			}
			bProfileDirty = false;
		}

		private decimal DecimalValue(string text)
		{
			if (string.IsNullOrEmpty(text))
				return 0;
			return Convert.ToDecimal(text);
		}

		/// <summary>
		/// Stores the profile on screen and closes the dialog; only on OK does the caller take
		/// the profile list over.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			StoreTable();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private string GrammConvert(int weight)
		{
			string variable = string.Empty;

			if (weight != 0)
			{
				variable = weight.ToString("n0");
			}
			return variable;
		}

		private void cbOverfuelSurcharge_SelectedIndexChanged(object sender, EventArgs e)
		{
			bProfileDirty = true;
		}

		private void cbOverfuelExtraCharge_SelectedIndexChanged(object sender, EventArgs e)
		{
			bProfileDirty = true;
		}
		#endregion

		#region Hilfe
		private void ShippingCost_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			// Help mode stays on until a menu item or a help request ends it.
			bHelpRequest = true;
		}

		private void control_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			bHelpRequest = false;
		}

		private void Print_HelpRequest(object sender, EventArgs e)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "VersandkostenprofileErstellen.html");
		}

		/// <summary>
		/// Explains the items of the menu that was open, the note menu or the number menu, next
		/// to it. All help flags are cleared so the next menu use edits again.
		/// </summary>
		private void ShowTextboxContextHelp(object sender)
		{
			ContextMenuStrip cms = bDecimalHelpFlag ? contextMenuStripDecimal : contextMenuStripTextbox;

			HelpPopup(cms.Left + 200, cms.Top, cms.Font, cms.CreateGraphics(),
				"Textbox Kontextmenü:" +
				"\n-----------------------------------" +
				"\n- Rückgängig:\n  Macht die letzte Bearbeitung des Textfeldes rückgängig" +
				"\n- Ausschneiden:\n  Löscht den markierten Text und schreibt ihn in der Zwischenablage" +
				"\n- Kopieren:\n  Kopiert den markierten Text in die Zwischenablage" +
				"\n- Einfügen:\n  Ersetzt den markierten Text durch den Inhalt der Zwischenablage" +
				"\n- Löschen:\n  Löscht den markierten Text in diesem Eingabefeld" +
				"\n- Alle auswählen:\n  Markiert den gesamten Text in diesem Eingabefeld");
			bHelpRequest = false;
			bTextboxHelpFlag = false;
			bDecimalHelpFlag = false;
		}

		/// <summary>
		/// Context help: the text in a popup at the screen point x, y.
		/// </summary>
		private void HelpPopup(int x, int y, Font font, Graphics g, string text)
		{
			HelpPopupWindow.Show(this, x, y, font, g, text);
		}

		private void Console_Beep()
		{
			Console.Beep();
		}

		private void control_MouseDown(object sender, MouseEventArgs e)
		{
			// A right click focuses the control first, so the menu's Opening handler finds it
			// focused and SendKeys reaches it.
			if (e.Button == MouseButtons.Right)
			{
				((Control)sender).Focus();
			}
		}
		#endregion

		#region Kontextmenüs
		private void contextMenuStripTable_Opening(object sender, CancelEventArgs e)
		{
			contextMenuStripTable.Cursor = Cursors.Default;
			// The item handlers check bHelpRequest themselves; the flag only sets the cursor.
			bItemHelpFlag = bHelpRequest;
		}

		/// <summary>
		/// The delete menu only offers to delete all own profiles, so it stays shut when there is
		/// no own profile.
		/// </summary>
		private void contextMenuStripDelete_Opening(object sender, CancelEventArgs e)
		{
			bool own = false;
			foreach (ShipCostProfile scp in ShipCostProfileArray)
			{
				if (scp.protect == false)
				{
					own = true;
					break;
				}
			}
			toolStripItemDeleteAllProfiles.Enabled = own || bHelpRequest;
			contextMenuStripDelete.Cursor = Cursors.Default;
		}

		private void contextMenuStripTableItem_MouseEnter(object sender, EventArgs e)
		{
			contextMenuStripTable.Cursor = bItemHelpFlag ? Cursors.Help : Cursors.Hand;
		}

		private void contextMenuStripTableItem_MouseLeave(object sender, EventArgs e)
		{
			contextMenuStripTable.Cursor = Cursors.Default;
		}
		#endregion

		#region Zeichnen
		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}

		/// <summary>
		/// Frames the panel around a text box or combo box: blue while its control has the focus,
		/// grey otherwise.
		/// </summary>
		private void panel_Paint(object sender, PaintEventArgs e)
		{
			Panel panel = (Panel)sender;
			Color col;

			if (panel.ContainsFocus)
				col = Color.FromArgb(0, 148, 255);
			else
				col = Monochrome(128);

			ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle, col, ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// The panel frame is redrawn at once when its text box gets or loses the focus.
		/// </summary>
		private void textbox_Enter(object sender, EventArgs e)
		{
			Control panel = ((Control)sender).Parent;
			using (Graphics g = panel.CreateGraphics())
			{
				ControlPaint.DrawBorder(g, panel.ClientRectangle, Color.FromArgb(0, 148, 255), ButtonBorderStyle.Solid);
			}
		}

		private void textbox_Leave(object sender, EventArgs e)
		{
			Control panel = ((Control)sender).Parent;
			using (Graphics g = panel.CreateGraphics())
			{
				ControlPaint.DrawBorder(g, panel.ClientRectangle, Monochrome(128), ButtonBorderStyle.Solid);
			}
		}

		/// <summary>
		/// Paints a group box as a rounded frame with the caption centred in a small framed box.
		/// </summary>
		private void groupBox_Paint(object sender, PaintEventArgs e)
		{
			int d = 4;
			GroupBox groupBox = (GroupBox)sender;
			Graphics g = e.Graphics;

			SolidBrush sb_clear = new SolidBrush(groupBox.Parent.BackColor);
			SolidBrush sb = new SolidBrush(groupBox.Enabled ? Color.Black : SystemColors.GrayText);
			SolidBrush gbsb = new SolidBrush(groupBox.BackColor);
			Pen pen = new Pen(new SolidBrush(Color.FromArgb(188, 188, 188)));

			g.Clear(this.BackColor);

			SizeF textSize = g.MeasureString(groupBox.Text, groupBox.Font);

			int textLeft = (int)(groupBox.ClientRectangle.Width - textSize.Width) / 2;
			int textMargin = 2;
			Rectangle rectClient = new Rectangle(groupBox.ClientRectangle.X,
				groupBox.ClientRectangle.Y + (int)(textSize.Height / 2),
				groupBox.ClientRectangle.Width - 1,
				groupBox.ClientRectangle.Height - (int)(textSize.Height / 2) - 1);
			Rectangle rectText = new Rectangle(
				groupBox.ClientRectangle.X + textLeft, groupBox.ClientRectangle.Y,
				(int)textSize.Width + textMargin,
				(int)textSize.Height);

			g.FillRectangle(sb_clear, groupBox.ClientRectangle);

			int diameter = d * 2;
			Point[] rcp = new Point[] {
				new Point(rectClient.X, rectClient.Y + d),
				new Point(rectClient.X, rectClient.Y + rectClient.Height - d),
				new Point(rectClient.X + d, rectClient.Y + rectClient.Height),
				new Point(rectClient.X + rectClient.Width + 1 - d, rectClient.Y + rectClient.Height),
				new Point(rectClient.X + rectClient.Width + 1, rectClient.Y + rectClient.Height - d),
				new Point(rectClient.X + rectClient.Width + 1, rectClient.Y + d),
				new Point(rectClient.X + rectClient.Width + 1 - d, rectClient.Y),
				new Point(rectClient.X + d, rectClient.Y) };

			g.FillPolygon(gbsb, rcp);
			g.FillRectangle(gbsb, rectText);

			g.DrawString(groupBox.Text, groupBox.Font, sb, textLeft + textMargin, 0);

			g.DrawLine(pen, rectClient.X, rectClient.Y + d, rectClient.X, rectClient.Y + rectClient.Height - d);
			g.DrawArc(pen, rectClient.X, rectClient.Y, diameter, diameter, 180, 90);
			g.DrawLine(pen, rectClient.X + rectClient.Width, rectClient.Y + d, rectClient.X + rectClient.Width, rectClient.Y + rectClient.Height - d);
			g.DrawArc(pen, rectClient.X + rectClient.Width - diameter, rectClient.Y, diameter, diameter, 270, 90);
			g.DrawLine(pen, rectClient.X + d, rectClient.Y + rectClient.Height, rectClient.X + rectClient.Width - d, rectClient.Y + rectClient.Height);
			g.DrawArc(pen, rectClient.X, rectClient.Y + rectClient.Height - diameter, diameter, diameter, 90, 90);
			g.DrawArc(pen, rectClient.X + rectClient.Width - diameter, rectClient.Y + rectClient.Height - diameter, diameter, diameter, 0, 90);
			// The top edge leaves a gap for the caption box.
			g.DrawLine(pen, rectClient.X + d, rectClient.Y, rectClient.X + textLeft, rectClient.Y);
			g.DrawLine(pen, rectClient.X + textLeft + (int)textSize.Width + textMargin, rectClient.Y, rectClient.X + rectClient.Width - d, rectClient.Y);
			g.DrawRectangle(pen, rectText);
		}

		/// <summary>
		/// Draws the button as an octagon with 3 px cut corners, blue while under the mouse or
		/// focused, and underlines the mnemonic letter by hand.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e)
		{
			const int BORDERSIZE = 3;

			Button b = (Button)sender;
			Graphics g = e.Graphics;
			bool highlight = buttonMouseOver == b;
			Brush brush = new SolidBrush(b.Enabled ? Color.Black : SystemColors.GrayText);

			Brush backgroundBrush = new SolidBrush(highlight ? Color.FromArgb(0xC2, 0xE0, 0xFF) : Color.White);
			Pen borderPen = new Pen((highlight || b.Focused ? Color.FromArgb(0x0, 0x94, 0xFF) : Monochrome(0x80)));

			g.Clear(b.Parent.BackColor);

			Rectangle outer = b.ClientRectangle;
			Rectangle r = new Rectangle(outer.X + 1, outer.Y + 1, outer.Width - BORDERSIZE, outer.Height - BORDERSIZE);

			SizeF sz = g.MeasureString(b.Text.Replace("&", ""), b.Font);
			float x = (float)(((r.Width - sz.Width) / 2) + (BORDERSIZE - 1));
			float y = (float)(((r.Height - sz.Height) / 2) + (BORDERSIZE - 1));

			int nBorder = BORDERSIZE;
			Point[] formgebung = new Point[] {
				new Point(r.X, r.Y + nBorder),
				new Point(r.X, r.Y + r.Height - nBorder),
				new Point(r.X + nBorder, r.Y + r.Height),
				new Point(r.X + r.Width - nBorder, r.Y + r.Height),
				new Point(r.X + r.Width, r.Y + r.Height - nBorder),
				new Point(r.X + r.Width, r.Y + nBorder),
				new Point(r.X + r.Width - nBorder, r.Y),
				new Point(r.X + nBorder, r.Y) };

			g.FillPolygon(backgroundBrush, formgebung);
			g.DrawPolygon(borderPen, formgebung);

			if (b.Focused)
			{
				r.X = r.X + BORDERSIZE - 1;
				r.Y = r.Y + BORDERSIZE - 1;
				r.Width = r.Width - BORDERSIZE;
				r.Height = r.Height - BORDERSIZE;
				ControlPaint.DrawFocusRectangle(e.Graphics, r);
			}

			int mnemonicCharIndex = b.Text.IndexOf('&');
			string s = b.Text;

			if (b.UseMnemonic && mnemonicCharIndex == 0)
			{
				Font fontUnderline = new Font(b.Font, FontStyle.Underline);
				g.DrawString(s.Substring(1, 1), fontUnderline, brush, x, y);
				SizeF sizeCharSize = g.MeasureString(s.Substring(1, 1), b.Font);
				x += (float)(sizeCharSize.Width - 4);
				g.DrawString(s.Substring(2), b.Font, brush, x, y);
			}
			else if (b.UseMnemonic && mnemonicCharIndex > 0)
			{
				Font fontUnderline = new Font(b.Font, FontStyle.Underline);
				string tmp = s.Substring(0, mnemonicCharIndex);
				g.DrawString(tmp, b.Font, brush, x, y);
				SizeF measureSize = g.MeasureString(tmp, b.Font);
				x += (float)(measureSize.Width - 4);
				if (s[mnemonicCharIndex - 1] == ' ')
				{
					x += 3;
				}
				tmp = s.Substring(mnemonicCharIndex + 1, 1);
				g.DrawString(tmp, fontUnderline, brush, x, y);
				SizeF measureSizeChar = g.MeasureString(tmp, b.Font);
				x += (float)(measureSizeChar.Width - 4);
				g.DrawString(s.Substring(mnemonicCharIndex + 2), b.Font, brush, x, y);
			}
			else
			{
				g.DrawString(b.Text, b.Font, brush, x, y);
			}
		}

		private void button_MouseEnter(object sender, EventArgs e)
		{
			buttonMouseOver = (Button)sender;
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			buttonMouseOver = null;
		}

		/// <summary>
		/// The flat navigation buttons show their blue frame (FlatAppearance.BorderColor) only
		/// while the mouse is over them.
		/// </summary>
		private void buttonNavi_MouseEnter(object sender, EventArgs e)
		{
			((Button)sender).FlatAppearance.BorderSize = 1;
		}

		private void buttonNavi_MouseLeave(object sender, EventArgs e)
		{
			((Button)sender).FlatAppearance.BorderSize = 0;
		}
		#endregion

		#region Profilliste
		/// <summary>
		/// Owner-draws the profile list: the closed box tinted while dropped down or hovered,
		/// protected profiles in the normal colour and own profiles in blue. The combo index is
		/// the array index minus 2.
		/// </summary>
		private void cbProfile_DrawItem(object sender, DrawItemEventArgs e)
		{
			Brush some = new SolidBrush(Color.White);
			if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
			{
				Color empty = Color.White;
				if (cbProfile.DroppedDown)
				{
					empty = Color.FromArgb(0xcc, 0xe4, 0xf7);
				}
				else if (timerMouseOver.Enabled && (controlMouseOver == cbProfile))
				{
					empty = Color.FromArgb(0xe5, 0xf1, 0xfb);
				}
				some = new SolidBrush(empty);
				e.Graphics.FillRectangle(some, e.Bounds);
				some = ProfileBrush(cbProfile.SelectedIndex, SystemColors.WindowText);
				e.Graphics.DrawString(cbProfile.Text, e.Font, some, (RectangleF)e.Bounds);
				if (cbProfile.Focused)
				{
					ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
				}
			}
			else
			{
				if (((e.State & DrawItemState.Focus) == DrawItemState.Focus) || ((e.State & DrawItemState.Selected) == DrawItemState.Selected))
				{
					e.DrawBackground();
					some = Brushes.White;
				}
				else
				{
					e.Graphics.FillRectangle(some, e.Bounds);
					some = ProfileBrush(e.Index, e.ForeColor);
				}
				if (e.Index != -1)
				{
					e.Graphics.DrawString((string)cbProfile.Items[e.Index], e.Font, some, (RectangleF)e.Bounds);
				}
			}
		}

		private Brush ProfileBrush(int comboIndex, Color normal)
		{
			if (comboIndex >= 0 && comboIndex + 2 < ShipCostProfileArray.Count
				&& ((ShipCostProfile)ShipCostProfileArray[comboIndex + 2]).protect == false)
				return Brushes.Blue;
			return new SolidBrush(normal);
		}

		private void cbProfile_DropDown(object sender, EventArgs e)
		{
			// Stopping the hover timer lets the dropped-down tint win in DrawItem.
			timerMouseOver.Enabled = false;
			cbProfile.BackColor = Color.FromArgb(0xcc, 0xe4, 0xf7);
		}

		private void cbProfile_DropDownClosed(object sender, EventArgs e)
		{
			cbProfile.BackColor = SystemColors.Menu;
		}

		private void cbProfile_MouseHover(object sender, EventArgs e)
		{
			cbProfile.BackColor = Color.FromArgb(0xe5, 0xf1, 0xfb);
			controlMouseOver = cbProfile;
			timerMouseOver.Enabled = true;
			cbProfile.Invalidate();
		}

		/// <summary>
		/// Ends the hover tint once the mouse has left the combo box.
		/// </summary>
		private void timerMouseOver_Tick(object sender, EventArgs e)
		{
			if (controlMouseOver != null
				&& controlMouseOver.ClientRectangle.Contains(controlMouseOver.PointToClient(Control.MousePosition)))
				return;

			timerMouseOver.Enabled = false;
			if (controlMouseOver != null)
			{
				if (controlMouseOver.BackColor == Color.FromArgb(0xe5, 0xf1, 0xfb))
					controlMouseOver.BackColor = SystemColors.Menu;
				controlMouseOver.Invalidate();
			}
			controlMouseOver = null;
		}
		#endregion
	}
}
