using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class CalcFolder : System.Windows.Forms.Form
	{
		// Set once the window is shown, so the size and position set in Load are not taken as a
		// move by the user.
		bool bShown;

		#region Hilfe

		private void CalcFolder_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			// Help mode stays on until a help request or a control's click ends it.
			bHelpRequest = true;
		}

		private void control_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			bHelpRequest = false;
		}

		/// <summary>
		/// Context help: the text in a popup at the screen point x, y.
		/// </summary>
		private void HelpPopup(int x, int y, Font font, Graphics g, string text)
		{
			HelpPopupWindow.Show(this, x, y, font, g, text);
		}

		#endregion

		#region Zeichnen

		private Color Monochrome(int col)
		{
			return Color.FromArgb(col, col, col);
		}

		/// <summary>
		/// Draws a button as an octagon with corners cut by 3 pixels, blue-edged when hovered or
		/// focused, and underlines the mnemonic letter by hand.
		/// </summary>
		private void button_Paint(object sender, PaintEventArgs e)
		{
			Button b = (Button)sender;
			Graphics g = e.Graphics;
			bool bMouseIsOverButton = (buttonMouseOver == b);
			Brush sb = new SolidBrush(Color.Black);
			Brush bg = new SolidBrush(bMouseIsOverButton ? Color.FromArgb(194, 224, 255) : Color.White);
			Pen p = new Pen((bMouseIsOverButton || b.Focused) ? Color.FromArgb(0, 148, 255) : Monochrome(128));

			g.Clear(b.Parent.BackColor);
			Rectangle r = new Rectangle(b.ClientRectangle.X + 1, b.ClientRectangle.Y + 1, b.ClientRectangle.Width - 3, b.ClientRectangle.Height - 3);
			SizeF sizeText = g.MeasureString(b.Text.Replace("&", ""), b.Font);
			float x = (float)((r.Width - sizeText.Width) / 2.0 + 2.0);
			float y = (float)((r.Height - sizeText.Height) / 2.0 + 2.0);
			int bord = 3;
			Point[] points = new Point[] {
				new Point(r.X, r.Y + bord), new Point(r.X, r.Y + r.Height - bord),
				new Point(r.X + bord, r.Y + r.Height), new Point(r.X + r.Width - bord, r.Y + r.Height),
				new Point(r.X + r.Width, r.Y + r.Height - bord), new Point(r.X + r.Width, r.Y + bord),
				new Point(r.X + r.Width - bord, r.Y), new Point(r.X + bord, r.Y) };
			g.FillPolygon(bg, points);
			g.DrawPolygon(p, points);
			if (b.Focused)
			{
				Rectangle f = new Rectangle(r.X + 2, r.Y + 2, r.Width - 3, r.Height - 3);
				ControlPaint.DrawFocusRectangle(g, f);
			}

			string stText = b.Text;
			int ampPos = stText.IndexOf('&');
			if (b.UseMnemonic && ampPos >= 0 && ampPos < stText.Length - 1)
			{
				Font fMne = new Font(b.Font, FontStyle.Underline);
				if (ampPos > 0)
				{
					string stPart = stText.Substring(0, ampPos);
					g.DrawString(stPart, b.Font, sb, x, y);
					x += g.MeasureString(stPart, b.Font).Width - 4.0f;
					// MeasureString leaves trailing spaces out, so a space before the ampersand
					// is added back here.
					if (stText[ampPos - 1] == ' ')
						x += 3;
				}
				string stMnemonic = stText.Substring(ampPos + 1, 1);
				g.DrawString(stMnemonic, fMne, sb, x, y);
				x += g.MeasureString(stMnemonic, b.Font).Width - 4.0f;
				g.DrawString(stText.Substring(ampPos + 2), b.Font, sb, x, y);
			}
			else
			{
				g.DrawString(stText, b.Font, sb, x, y);
			}
		}

		/// <summary>
		/// buttonMouseOver tells button_Paint which button to draw in hover colours.
		/// </summary>
		private void button_MouseEnter(object sender, EventArgs e)
		{
			buttonMouseOver = (Button)sender;
			buttonMouseOver.Invalidate();
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			buttonMouseOver = null;
			((Button)sender).Invalidate();
		}

		/// <summary>
		/// Frame of a panel that holds one input control: blue while that control has the focus.
		/// </summary>
		private void panel_Paint(object sender, PaintEventArgs e)
		{
			Panel panel = (Panel)sender;
			Color borderColor = panel.ContainsFocus ? Color.FromArgb(0, 148, 255) : Monochrome(128);
			ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle, borderColor, ButtonBorderStyle.Solid);
		}

		private void panelSearch_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, panelSearch.ClientRectangle, Color.FromArgb(188, 188, 188), ButtonBorderStyle.Solid);
		}

		private void panelFilter_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, panelFilter.ClientRectangle, Color.FromArgb(188, 188, 188), ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// The navigation frame turns blue while the mouse is over one of its parts (bMouseFlag).
		/// </summary>
		private void panelNavi_Paint(object sender, PaintEventArgs e)
		{
			Color borderColor = bMouseFlag ? Color.FromArgb(0, 148, 255) : Monochrome(128);
			ControlPaint.DrawBorder(e.Graphics, panelNavi.ClientRectangle, borderColor, ButtonBorderStyle.Solid);
		}

		private void buttonNavi_MouseEnter(object sender, EventArgs e)
		{
			((Button)sender).FlatAppearance.BorderSize = 1;
			bMouseFlag = true;
			panelNavi.Invalidate();
		}

		private void buttonNavi_MouseLeave(object sender, EventArgs e)
		{
			((Button)sender).FlatAppearance.BorderSize = 0;
			bMouseFlag = false;
			panelNavi.Invalidate();
		}

		private void labelPosition_MouseEnter(object sender, EventArgs e)
		{
			bMouseFlag = true;
			panelNavi.Invalidate();
		}

		private void labelPosition_MouseLeave(object sender, EventArgs e)
		{
			bMouseFlag = false;
			panelNavi.Invalidate();
			obj_MouseLeave(sender, e);
		}

		#endregion

		#region Eingabefelder

		/// <summary>
		/// The limit boxes get their edit menu while they have the focus (the designer gives them
		/// the empty trap menu), and the frame of the box's panel is repainted in focus colour.
		/// </summary>
		private void textbox_Enter(object sender, EventArgs e)
		{
			TextBox tbox = (TextBox)sender;
			if (tbox == tbFilterLimit1 || tbox == tbFilterLimit2)
				tbox.ContextMenuStrip = contextMenuStripFilterLimit;
			tbox.SelectAll();
			tbox.Parent.Invalidate();
		}

		private void textbox_Leave(object sender, EventArgs e)
		{
			TextBox tbox = (TextBox)sender;
			if (tbox == tbFilterLimit1 || tbox == tbFilterLimit2)
				tbox.ContextMenuStrip = contextMenuStripTrap;
			tbox.Parent.Invalidate();
		}

		/// <summary>
		/// A click on the frame around a limit box puts the cursor into the box.
		/// </summary>
		private void panelTextBox_Click(object sender, EventArgs e)
		{
			Panel panel = (Panel)sender;
			if (panel.Controls.Count > 0)
				panel.Controls[0].Focus();
		}

		private void tbSearchMatch_MouseDown(object sender, MouseEventArgs e)
		{
			// The search overlay only marks the match; a click on it goes to the table.
			panelSearchMatch.Visible = false;
			dataGridView1.Focus();
		}

		private void cbFilter_DropDown(object sender, EventArgs e)
		{
			panelSearchMatch.Visible = false;
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, helpProvider1.GetHelpKeyword((Control)sender));
				bHelpRequest = false;
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// ConsoleBeepEx starts the timer; until it ticks, further beeps are dropped.
			timer1.Stop();
		}

		#endregion

		#region Fenster

		private void CalcFolder_LocSizeChanged(object sender, EventArgs e)
		{
			// Size and position are kept for the next opening, but only those of the normal
			// window; the values set in Load are not the user's.
			if (bShown && WindowState == FormWindowState.Normal)
			{
				CalcFolderSize = Size;
				CalcFolderLocation = Location;
			}
			panelSearchMatch.Visible = false;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// The option boxes go back to the owner through the public fields.
			bMarkInput = cbMarkInput.Checked;
			bAutoAdjustColWidth = cbAutoAdjustColWidth.Checked;
			SaveTablePara();
			// The owner reads DialogResult: OK (this button) closes the window, Cancel comes from
			// FormClosing when the window is already closing.
			myEvent?.Invoke(this, e);
		}

		#endregion

		#region Navigation

		/// <summary>
		/// Shows "position / count" of the table; the position is that of the current row, or the
		/// lowest selected one when several rows are selected.
		/// </summary>
		private void UpdateNavi()
		{
			string naviPos = "0 / 0";
			int max = dataGridView1.RowCount;
			if (max > 0)
			{
				int idx = (dataGridView1.CurrentRow != null) ? dataGridView1.CurrentRow.Index : -1;
				foreach (DataGridViewRow row in dataGridView1.SelectedRows)
				{
					if (idx == -1 || row.Index < idx)
						idx = row.Index;
				}
				naviPos = (idx + 1).ToString("n0") + " / " + max.ToString("n0");
			}
			// Long counts lose their spaces and group dots to fit the label.
			if (naviPos.Length > 17)
			{
				naviPos = naviPos.Replace(" ", "").Replace(".", "");
			}
			labelPosition.Text = naviPos;
		}

		/// <summary>
		/// Makes row index the current row. Outside the table, or on the row that is already
		/// current, it only beeps. In help mode it shows the navigation help instead.
		/// </summary>
		private void NaviGoto(int index)
		{
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Kalkulationsliste.html#navi");
				bHelpRequest = false;
				return;
			}
			panelSearchMatch.Visible = false;
			int current = (dataGridView1.CurrentRow != null) ? dataGridView1.CurrentRow.Index : -1;
			if (index < 0 || index >= dataGridView1.RowCount || index == current)
			{
				Console_Beep();
				return;
			}
			dataGridView1.CurrentCell = dataGridView1[0, index];
			UpdateNavi();
		}

		private void buttonLeftmost_Click(object sender, EventArgs e)
		{
			NaviGoto(0);
		}

		private void buttonLeft_Click(object sender, EventArgs e)
		{
			int current = (dataGridView1.CurrentRow != null) ? dataGridView1.CurrentRow.Index : 0;
			NaviGoto(current - 1);
		}

		private void buttonRight_Click(object sender, EventArgs e)
		{
			int current = (dataGridView1.CurrentRow != null) ? dataGridView1.CurrentRow.Index : -1;
			NaviGoto(current + 1);
		}

		private void buttonRightmost_Click(object sender, EventArgs e)
		{
			NaviGoto(dataGridView1.RowCount - 1);
		}

		#endregion

		#region Spalten

		/// <summary>
		/// The menu items of the table context menu in column order (index = column index in
		/// colList); the menu itself lists them in another order.
		/// </summary>
		private ToolStripMenuItem[] ColumnMenuItems()
		{
			return new ToolStripMenuItem[] {
				toolStripItemName, toolStripItemEinstellpreis, toolStripItemBreakEven, toolStripItemKVK,
				toolStripItemSonderertrag, toolStripItemEinkaufskosten, toolStripItemVersandart, toolStripItemGewicht,
				toolStripItemGewichtsbereich, toolStripItemLagergebühr, toolStripItemVersandkosten, toolStripItemVerpackung,
				toolStripItemSonstigeKosten, toolStripItemErlös, toolStripItemRendite, toolStripItemVorgabe,
				toolStripItemNotiz, toolStripItemVerkaufsgebühren, toolStripItemAnzeigentarif };
		}

		/// <summary>
		/// Applies CalcTableFieldVisible and fieldAssignment to the grid (SelectFieldsCommon) and
		/// sets the column menu's check marks to match.
		/// </summary>
		private void SelectFields()
		{
			SelectFieldsCommon();
			ToolStripMenuItem[] items = ColumnMenuItems();
			for (int i = 0; i < items.Length && i < colList.Length; i++)
			{
				items[i].Checked = colList[i].Visible;
			}
		}

		/// <summary>
		/// Takes the grid's column visibility and display order over into CalcTableFieldVisible,
		/// fieldAssignment (1-based column numbers in display order, ended by -1) and the column
		/// menu, then adjusts the widths if that option is on.
		/// </summary>
		private void SetColumnVisibilityEx()
		{
			ToolStripMenuItem[] items = ColumnMenuItems();
			DataGridViewColumn[] byDisplay = new DataGridViewColumn[colList.Length];
			foreach (DataGridViewColumn col in colList)
			{
				byDisplay[col.DisplayIndex] = col;
			}
			int k = 0;
			for (int dp = 0; dp < byDisplay.Length; dp++)
			{
				int i = byDisplay[dp].Index;
				perm[dp] = i;
				CalcTableFieldVisible[i] = byDisplay[dp].Visible;
				items[i].Checked = byDisplay[dp].Visible;
				if (byDisplay[dp].Visible)
				{
					fieldAssignment[k] = i + 1;
					k++;
				}
			}
			if (k < fieldAssignment.Length)
			{
				fieldAssignment[k] = -1;
			}
			if (cbAutoAdjustColWidth.Checked)
			{
				toolStripItemAdjustWidth_Click(null, null);
			}
		}

		/// <summary>
		/// Rows wrap, and are refilled with a new height, only while the note column is shown;
		/// the current offer stays selected.
		/// </summary>
		private void NoteColumnChanged(bool noteFieldVisible)
		{
			if (noteFieldVisible != ColumnNotiz.Visible)
			{
				dataGridView1.RowsDefaultCellStyle.WrapMode = ColumnNotiz.Visible ? DataGridViewTriState.True : DataGridViewTriState.False;
				string s = sName;
				FillDataGrid();
				sName = s;
				CurrentCellSelect();
			}
		}

		private void toolStripItemColumn_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			if (bHelpRequest)
			{
				// CheckOnClick has already toggled the mark; help mode changes nothing.
				item.Checked = !item.Checked;
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Kalkulationsliste.html#SelectColumns");
				bHelpRequest = false;
				return;
			}
			int index = Array.IndexOf(ColumnMenuItems(), item);
			if (index < 0)
				return;
			bool noteFieldVisible = ColumnNotiz.Visible;
			panelSearchMatch.Visible = false;
			colList[index].Visible = item.Checked;
			SetColumnVisibilityEx();
			NoteColumnChanged(noteFieldVisible);
		}

		private void toolStripItemShowAll_Click(object sender, EventArgs e)
		{
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Kalkulationsliste.html#SelectColumns");
				bHelpRequest = false;
				return;
			}
			bool noteFieldVisible = ColumnNotiz.Visible;
			panelSearchMatch.Visible = false;
			foreach (DataGridViewColumn col in colList)
			{
				col.Visible = true;
			}
			SetColumnVisibilityEx();
			NoteColumnChanged(noteFieldVisible);
		}

		private void toolStripItemCloseMenu_Click(object sender, EventArgs e)
		{
			contextMenuStripTable.Close(ToolStripDropDownCloseReason.CloseCalled);
		}

		private void contextMenuStripTable_Opening(object sender, CancelEventArgs e)
		{
			panelSearchMatch.Visible = false;
			ToolStripMenuItem[] items = ColumnMenuItems();
			for (int i = 0; i < items.Length && i < colList.Length; i++)
			{
				items[i].Checked = colList[i].Visible;
			}
			contextMenuStripTable.Cursor = bHelpRequest ? Cursors.Help : Cursors.Hand;
		}

		private void contextMenuStripTable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			// The menu stays open while columns are switched; "Menü schließen", a click outside
			// or Esc closes it.
			if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
			{
				e.Cancel = true;
			}
		}

		private void contextMenuClientWidth_Opening(object sender, CancelEventArgs e)
		{
			panelSearchMatch.Visible = false;
			contextMenuClientWidth.Cursor = bHelpRequest ? Cursors.Help : Cursors.Hand;
		}

		/// <summary>
		/// Fits every visible column to its contents plus nColumnPadding pixels and the window
		/// width to the table. Called by the user (menu, option box) it first asks for the
		/// padding; called with a null sender it adjusts at once.
		/// </summary>
		private void toolStripItemAdjustWidth_Click(object sender, EventArgs e)
		{
			if (sender != null)
			{
				if (bHelpRequest)
				{
					Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Kalkulationsliste.html#AutoWidth");
					bHelpRequest = false;
					return;
				}
				using (DataGridViewColumnPadding dlg = new DataGridViewColumnPadding())
				{
					dlg.DialogLocation = new Point(Left + (Width - dlg.Width) / 2, Top + (Height - dlg.Height) / 2);
					dlg.nColumnPadding = nColumnPadding;
					dlg.bToolTips = bToolTips;
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						nColumnPadding = dlg.nColumnPadding;
					}
				}
			}

			panelSearchMatch.Visible = false;
			int total = 0;
			foreach (DataGridViewColumn col in colList)
			{
				if (col.Visible)
				{
					int w = ColumnContentWidth(col) + nColumnPadding;
					col.Width = Math.Max(col.MinimumWidth, w);
					total += col.Width;
				}
			}

			// window width = frame + row headers + columns + scroll bar + grid border
			int clientWidth = dataGridView1.RowHeadersWidth + total + SystemInformation.VerticalScrollBarWidth + 2 * SystemInformation.Border3DSize.Width;
			int width = Width - ClientSize.Width + clientWidth;
			Rectangle area = Screen.FromControl(this).WorkingArea;
			width = Math.Max(MinimumSize.Width, Math.Min(width, area.Width));
			if (WindowState == FormWindowState.Normal)
			{
				if (Left + width > area.Right)
					Left = Math.Max(area.Left, area.Right - width);
				Width = width;
			}
		}

		/// <summary>
		/// Width of the widest text of a column (header and every row) with the cells' padding;
		/// measured here because Mono's GetPreferredWidth does not measure the contents.
		/// </summary>
		private int ColumnContentWidth(DataGridViewColumn col)
		{
			Font headerFont = col.HeaderCell.Style.Font ?? dataGridView1.ColumnHeadersDefaultCellStyle.Font ?? dataGridView1.Font;
			Font cellFont = col.DefaultCellStyle.Font ?? dataGridView1.DefaultCellStyle.Font ?? dataGridView1.Font;
			int width = TextRenderer.MeasureText(col.HeaderText, headerFont).Width;
			for (int r = 0; r < dataGridView1.RowCount; r++)
			{
				object value = dataGridView1[col.Index, r].FormattedValue;
				if (value != null)
					width = Math.Max(width, TextRenderer.MeasureText(value.ToString(), cellFont).Width);
			}
			Padding padding = col.DefaultCellStyle.Padding;
			return width + padding.Horizontal + 6;
		}

		private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// The designer sets widths before the constructor has made the array.
			if (CalcTableFieldWidth != null && e.Column.Index < CalcTableFieldWidth.Length)
				CalcTableFieldWidth[e.Column.Index] = e.Column.Width;
			panelSearchMatch.Visible = false;
		}

		private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// perm follows the display order: perm[display position] = column index.
			if (perm == null)
				return;
			foreach (DataGridViewColumn col in dataGridView1.Columns)
			{
				if (col.DisplayIndex >= 0 && col.DisplayIndex < perm.Length)
					perm[col.DisplayIndex] = col.Index;
			}
		}

		private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
		{
			panelSearchMatch.Visible = false;
		}

		/// <summary>
		/// The selected row's offer is the one the main window loads when the list is closed.
		/// </summary>
		private void dataGridView1_SelectionChanged(object sender, EventArgs e)
		{
			if (dataGridView1.CurrentRow != null && AngeboteGefiltert != null && dataGridView1.CurrentRow.Index < AngeboteGefiltert.Length)
			{
				sName = AngeboteGefiltert[dataGridView1.CurrentRow.Index].Name;
			}
			UpdateNavi();
		}

		/// <summary>
		/// A left press on a column header picks that column up: its picture (header and the
		/// shown rows) is kept in colImageTotal for "Selektierte Spalte" and follows the mouse in
		/// pbOverlay, while pbGap covers its old place. xtab holds the left edge of every display
		/// position.
		/// </summary>
		private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
		{
			panelSearchMatch.Visible = false;
			DataGridView.HitTestInfo hit = dataGridView1.HitTest(e.X, e.Y);
			// Mono's grid opens no column menu of its own: the column's menu is shown here.
			if (e.Button == MouseButtons.Right && Type.GetType("Mono.Runtime") != null && hit.ColumnIndex >= 0 && dataGridView1.Columns[hit.ColumnIndex].ContextMenuStrip != null)
				dataGridView1.Columns[hit.ColumnIndex].ContextMenuStrip.Show(dataGridView1, e.Location);
			if (e.Button != MouseButtons.Left)
				return;
			if (hit.Type != DataGridViewHitTestType.ColumnHeader || hit.ColumnIndex < 0)
				return;
			// A press on the column's border is a width change, not a drag.
			Rectangle rHeader = dataGridView1.GetColumnDisplayRectangle(hit.ColumnIndex, true);
			if (e.X <= rHeader.Left + 3 || e.X >= rHeader.Right - 3)
				return;

			colindex = hit.ColumnIndex;
			cursx = e.X;
			oldwidth = dataGridView1.Columns[colindex].Width;
			widthOutside = oldwidth - rHeader.Width; // part of the column outside the view

			xtab = new int[perm.Length + 1];
			int x = dataGridView1.RowHeadersWidth;
			for (int dp = 0; dp < perm.Length; dp++)
			{
				xtab[dp] = x;
				if (dataGridView1.Columns[perm[dp]].Visible)
					x += dataGridView1.Columns[perm[dp]].Width;
			}
			xtab[perm.Length] = x;

			// picture of the whole visible grid, from which the column is cut out
			Bitmap gridImage = new Bitmap(dataGridView1.Width, dataGridView1.Height);
			dataGridView1.DrawToBitmap(gridImage, new Rectangle(0, 0, dataGridView1.Width, dataGridView1.Height));
			int height = dataGridView1.ColumnHeadersHeight;
			for (int r = dataGridView1.FirstDisplayedScrollingRowIndex; r >= 0 && r < dataGridView1.RowCount && height < dataGridView1.ClientSize.Height; r++)
				height += dataGridView1.Rows[r].Height;
			height = Math.Min(height, dataGridView1.ClientSize.Height);
			Rectangle rCol = new Rectangle(rHeader.Left, 0, Math.Max(1, rHeader.Width), Math.Max(1, height));
			colImageTotal = new Bitmap(rCol.Width, rCol.Height);
			memoryGraphicsTotal = Graphics.FromImage(colImageTotal);
			memoryGraphicsTotal.DrawImage(gridImage, new Rectangle(0, 0, rCol.Width, rCol.Height), rCol, GraphicsUnit.Pixel);
			memoryGraphicsTotal.Dispose();
			gridImage.Dispose();

			buttonShowColumn.Visible = true;

			pbOverlay.Image = colImageTotal;
			pbOverlay.SetBounds(dataGridView1.Left + rCol.Left, dataGridView1.Top, rCol.Width, rCol.Height);
			pbGap.BackColor = dataGridView1.BackgroundColor;
			pbGap.SetBounds(dataGridView1.Left + rCol.Left, dataGridView1.Top, rCol.Width, rCol.Height);
			bColumnDrag = true;
		}

		private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
		{
			if (!bColumnDrag)
				return;
			if (e.Button != MouseButtons.Left)
			{
				EndColumnDrag();
				return;
			}
			// The picture only shows once the mouse really moves, so a plain header click shows
			// nothing.
			if (!pbOverlay.Visible && Math.Abs(e.X - cursx) > SystemInformation.DragSize.Width / 2)
			{
				pbGap.Visible = true;
				pbOverlay.Visible = true;
				pbGap.BringToFront();
				pbOverlay.BringToFront();
				dataGridView1.Cursor = Cursors.SizeWE;
			}
			if (pbOverlay.Visible)
			{
				int left = pbGap.Left + e.X - cursx;
				left = Math.Max(dataGridView1.Left, Math.Min(left, dataGridView1.Right - pbOverlay.Width));
				pbOverlay.Left = left;
			}
		}

		private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
		{
			if (!bColumnDrag)
				return;
			bool bMoved = pbOverlay.Visible;
			EndColumnDrag();
			if (!bMoved)
				return;

			// The display position whose slot holds the mouse is the new place of the column.
			int from = dataGridView1.Columns[colindex].DisplayIndex;
			int to = from;
			int x = e.X;
			if (x < xtab[0])
				to = 0;
			else if (x >= xtab[perm.Length])
				to = perm.Length - 1;
			else
			{
				for (int dp = 0; dp < perm.Length; dp++)
				{
					if (dataGridView1.Columns[perm[dp]].Visible && x >= xtab[dp] && x < xtab[dp + 1])
					{
						to = dp;
						break;
					}
				}
			}
			// The name column stays first.
			if (colindex == ColumnAngebot.Index || to == ColumnAngebot.DisplayIndex)
			{
				Console_Beep();
				return;
			}
			if (to != from)
			{
				dataGridView1.Columns[colindex].DisplayIndex = to;
				SetColumnVisibilityEx();
				dataGridView1.Invalidate();
			}
		}

		private void EndColumnDrag()
		{
			bColumnDrag = false;
			pbOverlay.Visible = false;
			pbGap.Visible = false;
			dataGridView1.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Shows the picture of the column last picked up by its header.
		/// </summary>
		private void buttonShowColumn_Click(object sender, EventArgs e)
		{
			if (colImageTotal == null)
			{
				Console_Beep();
				return;
			}
			using (ShowLastSelectedColumn dlg = new ShowLastSelectedColumn())
			{
				dlg.colImageTotal = colImageTotal;
				dlg.ShowDialog(this);
			}
		}

		#endregion
	}
}
