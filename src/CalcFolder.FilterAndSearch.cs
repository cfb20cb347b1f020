/*
 * Formats calculation values for display and drives the filter and search controls of the
 * calculation list form. The filter combo boxes and limit text boxes write the shared filter
 * fields (nFilterMode, nFilterOp, dFilterLimit1/2 and the others), then reload the grid through
 * FillDataGrid. Each reload keeps sName and then calls CurrentCellSelect. The search buttons scan
 * AngeboteGefiltert and hand the matching row to SearchSelect, which lays a highlight panel over
 * the name cell. The column chooser opens a modeless FieldSelect dialog, which reports back
 * through CloseFieldSelectDlg. Context-menu handlers either run edit commands on the focused text
 * box or show help while help mode is on.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;

using System.Windows.Forms;

using LibraClass;

   
namespace EvtaVel
{
	public partial class CalcFolder : System.Windows.Forms.Form
	{

		private void toolStripItemShowDimension_Click(object sender, System.EventArgs e)
		{
			// Passes null sender and args, so the handler it reuses must not depend on them.
			cbShowDimension_MouseUp(null, null);
		}
	
		private string EuroConvert(decimal d)
		{
			string s = null;
            // Rounds half away from zero before formatting, so 2.345 shows as 2.35 and -2.345 as
            // -2.35.
            d = Math.Round(d,2, MidpointRounding.AwayFromZero);
            s = d.ToString("n2");
			return bShowDimension ? s + " €" : s;
		}
	
		private string BreakEvenConvert(decimal d)
		{
			string s = null;
            d = Math.Round(d,2, MidpointRounding.AwayFromZero);
            s = d.ToString("n2");
			return bShowDimension ? s + " €" : s;
		}
	
		private string RenditeConvert(decimal d)
		{
			int factor100 = 100;
			string s = null;
            // The stored value is a fraction, so it is scaled to percent first: 0.12345 becomes
            // 12.345, which rounds to 12.35.
            d = Math.Round(d*factor100, 2, MidpointRounding.AwayFromZero);
            s = d.ToString("n2");
			return bShowDimension ? s + "%" : s;
		}
	
		private string AnzeigenConvert(decimal d)
		{
			string s = null;
            // Unlike RenditeConvert, the value is taken to be a percentage already, so it is not
            // multiplied by 100.
            d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
            s = d.ToString("n2");
			return bShowDimension ? s + "%" : s;
		}
	
		private string GrammConvert(int gram)
		{
			string s = null;
			// Format "n0" adds group separators and no decimals.
			s = (gram == 0) ? "0" : gram.ToString("n0");
			return bShowDimension ? s + " g" : s;
		}
	
		private void cbFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string s = null;


			// Filteroperanden visible
			nFilterMode = cbFilter.SelectedIndex;
			// Modes 1 to 14 are numeric filters that use an operator and limits. Modes 15, 16 and
			// 17 each show their own selection panel. Mode 0 shows none of them.
			panelFilterOp.Visible = (nFilterMode > 0 & nFilterMode <= 14) ? true : false;
		    panelFilterCalcBase.Visible = (nFilterMode == 15) ? true : false;
		    panelVersandkostenprofil.Visible = (nFilterMode == 16) ? true : false;
		    panelAmazonWeightRange.Visible = (nFilterMode == 17) ? true : false;
			panelFilterLimit1.Visible = (nFilterMode != 0 & nFilterMode <= 14) ? true : false;
			lbFilter2.Visible = (nFilterMode != 0 & nFilterMode <= 14) ? true : false;
			// Operator index 6 is the only one that uses a second limit box, with the label
			// between the boxes reading "und".
			panelFilterLimit2.Visible = (nFilterMode != 0 & nFilterMode <= 14 & nFilterOp == 6) ? true : false;
			lbFilter3.Visible = (nFilterMode != 0 & nFilterMode <= 14 & nFilterOp == 6) ? true : false;


			// Text für Filterlimitdimension setzen
			lbFilter2.Text = (nFilterOp == 6) ? "und" : ((nFilterMode == 13 | nFilterMode == 14) ? "%" : ((nFilterMode == 6) ? "g" : "€"));
			// The unit label follows the mode: modes 13 and 14 use "%", mode 6 uses grams, and the
			// other numeric modes use the euro sign.
			lbFilter3.Text = (nFilterMode == 13 | nFilterMode == 14) ? "%" : ((nFilterMode == 6) ? "g" : "€");


			// Shared label, shown only for the three modes that use a selection panel instead of
			// limits.
			lbFilter4.Visible = (nFilterMode == 15 || nFilterMode == 16 || nFilterMode == 17) ? true : false;

			// Tabelle darstellen
			this.Refresh();
			// Only a change made by the user, with the combo box focused, reloads the grid. A
			// programmatic change only updates visibility and labels.
			if (cbFilter.Focused)
			{
				// Runs both Leave handlers first so the limit texts are reformatted for the new
				// mode's unit and any pending limit edit is applied. The non-TextBox sender keeps
				// them from calling textbox_Leave.
				tbFilterLimit1_Leave(sender, e);
				tbFilterLimit2_Leave(sender, e);
				// sName is saved before FillDataGrid and put back afterward, so CurrentCellSelect
				// sees the value from before the reload.
				s = sName;
                FillDataGrid();
				sName = s;
			    CurrentCellSelect();
			}
		
		
		
		
			// HelpKeyword
			string helpKeyword = "Filter.html";
			// Offsets the mode so that modes 15 to 19 get their own help anchors. Every other mode
			// keeps the plain page.
			switch (nFilterMode - 15)
			{
				case 0:
					helpKeyword = helpKeyword + "#CalcBase";
					break;
				case 1:
					helpKeyword = helpKeyword + "#Profile";
					break;
				case 2:
					helpKeyword = helpKeyword + "#AmazonWeightRange";
					break;
				case 3:
					helpKeyword = helpKeyword + "#FilterNote";
					break;
				case 4:
					helpKeyword = helpKeyword + "#FilterError";
					break;
			}
			helpProvider1.SetHelpKeyword(cbFilter, helpKeyword);

		    UpdateNavi();
		}
	
		private void cbFilterOp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
	
			string s = null;


			// nFilterOp is updated only from a user selection. If the index is set while the combo
			// box is unfocused, the previous operator stays in effect.
			if (cbFilterOp.Focused)
			{
				nFilterOp = cbFilterOp.SelectedIndex;
			}
		
		
		
			// Filterlimit2 visible
			panelFilterLimit2.Visible = (nFilterMode > 0 & nFilterMode <= 14 & nFilterOp == 6) ? true : false;
			lbFilter3.Visible = panelFilterLimit2.Visible;


			// Text für Filterlimitdimension setzen
			lbFilter2.Text = (nFilterOp == 6) ? "und" : ((nFilterMode == 13 | nFilterMode == 14) ? "%" : ((nFilterMode == 6) ? "g" : "€"));
		
		
		
		
			// After a user change the grid is reloaded and focus moves to the first limit box with
			// its text selected, ready to type a value.
			if (cbFilterOp.Focused)
			{
				s = sName;
                FillDataGrid();
				sName = s;
                CurrentCellSelect();
				tbFilterLimit1.SelectAll();
				tbFilterLimit1.Focus();
			}
		
		}
	
		private void cbFilterCalcBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = null;

		    // The same focus guard as cbFilter: the stored choice and the grid reload follow only
		    // user selections.
		    if (cbFilterCalcBase.Focused)
		    {
		        nFilterCalcBase = cbFilterCalcBase.SelectedIndex;
			        s = sName;
                    FillDataGrid();
			        sName = s;
                    CurrentCellSelect();
		    }
		}

		private void cbVersandkostenprofil_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = null;

            if (cbVersandkostenprofil.Focused)
            {
			    nFilterProfile = cbVersandkostenprofil.SelectedIndex;
				s = sName;
                FillDataGrid();
			    sName = s;
                CurrentCellSelect();
            }
        }

		private void cbAmazonWeightRange_SelectedIndexChanged(object sender, EventArgs e)
		{
			string s = null;

			if (cbAmazonWeightRange.Focused)
            {
			    nFilterAmazonWeightRange = cbAmazonWeightRange.SelectedIndex;
				s = sName;
                FillDataGrid();
			    sName = s;
                CurrentCellSelect();
            }
		}

		private void tbFilterLimit1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Convert.ToDecimal parses with the current culture. Empty or invalid text throws
				// and is swallowed, so dFilterLimit1 keeps its last valid value.
				decimal d = Convert.ToDecimal( tbFilterLimit1.Text );
				dFilterLimit1 = d;
				// The changed flag is set only for typing in the focused box, so the text written
				// back by the Leave handler does not cause a second reload.
				if (tbFilterLimit1.Focused) bFilterLimit1Changed = true;
			}
			catch (Exception)
			{
			}
		}
	
		private void tbFilterLimit2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				decimal d = Convert.ToDecimal( tbFilterLimit2.Text );
				dFilterLimit2 = d;
				if (tbFilterLimit2.Focused) bFilterLimit2Changed = true;
			}
			catch (Exception)
			{
			}
		}
	
		private void tbFilterLimit1_Leave(object sender, System.EventArgs e)
		{
			string s = null;
			string str = null;

			// Mode 6 is a gram value and shows no decimals. Mode 11 uses the round-up format. All
			// other modes use two decimals.
			if (nFilterMode == 6)
			{
			    s = dFilterLimit1.ToString("n0");
			}
			else if (nFilterMode == 11)
			{
				s = FilterLimitBreakEvenConvert(dFilterLimit1);
			}
			else
			{
				s = FilterLimitConvert(dFilterLimit1);
			}
            // Removes every '.' so that, in a culture where '.' groups thousands, 1234.5 shows as
            // "1234,50" rather than "1.234,50".
            tbFilterLimit1.Text = s.Replace(".","");
		
		
		
			if (bFilterLimit1Changed)
			{
				// Checks whether focus has already moved to the second limit box before
				// FillDataGrid runs. If so, that box's selection and focus are restored after the
				// reload.
				bool b = tbFilterLimit2.Focused;
				bFilterLimit1Changed = false;
				str = sName;
                FillDataGrid();
			    sName = str;
                CurrentCellSelect();
                dataGridView1.Invalidate();
				if (b)
				{
					tbFilterLimit2.SelectAll();
					tbFilterLimit2.Focus();
				}
			}

		    UpdateNavi();
		
		
		
		
			// Compares the exact runtime type, so only a real TextBox sender is passed on to the
			// shared textbox_Leave handler.
			if (sender.GetType() == typeof(TextBox))
			{
				textbox_Leave(sender, e);
			}
		}

		
	
		private void tbFilterLimit2_Leave(object sender, System.EventArgs e)
		{
			string s = null;
			string str = null;

			if (nFilterMode == 6)
			{
				s = dFilterLimit2.ToString("n0");
			}
			else if (nFilterMode == 11)
			{
				s = FilterLimitBreakEvenConvert(dFilterLimit2);
			}
			else
			{
				s = FilterLimitConvert(dFilterLimit2);
			}
            tbFilterLimit2.Text = s.Replace(".", "");
		
		
		
			// Mirrors tbFilterLimit1_Leave, but without restoring focus, because no further limit
			// box follows.
			if (bFilterLimit2Changed)
			{
				bFilterLimit2Changed = false;
				str = sName;
                FillDataGrid();
			    sName = str;
                CurrentCellSelect();
                dataGridView1.Invalidate();
			}

		    UpdateNavi();
		
		
		
			if (sender.GetType() == typeof(TextBox))
			{
				textbox_Leave(sender, e);
			}
		}
	
		private void tbFilterLimit1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			string s = null;
			if (e.KeyChar == '\r')
			{
				// Enter reformats the text at once. This path handles mode 6 separately and uses
				// FilterLimitConvert for every other mode.
				s = (nFilterMode == 6) ? dFilterLimit1.ToString("n0") : FilterLimitConvert(dFilterLimit1);
				tbFilterLimit1.Text = s.Replace(".", "");
				// With a range operator, Enter moves on to the second limit. Otherwise it moves to
				// the grid, and losing focus fires the Leave handler that applies the limit.
				if (panelFilterLimit2.Visible)
				{
					tbFilterLimit2.SelectAll();
					tbFilterLimit2.Focus();
				}
				else
				{
					dataGridView1.Focus();
				}
				// Marks the key as handled so the text box does not process the Enter itself.
				e.Handled = true;
			}
		}
	
		private void tbFilterLimit2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			string s = null;
			if (e.KeyChar == '\r')
			{
				s = (nFilterMode == 6) ? dFilterLimit2.ToString("n0") : FilterLimitConvert(dFilterLimit2);
				tbFilterLimit2.Text = s.Replace(".", "");
				dataGridView1.Focus();
			}
		}
	
		private string FilterLimitConvert(decimal @decimal)
		{
            @decimal = Math.Round(@decimal, 2, MidpointRounding.AwayFromZero);
	        // Rounds half away from zero to two decimals, then strips '.' just as the Leave
	        // handlers do.
	        return @decimal.ToString("n2").Replace(".","");
		}
	
		private string FilterLimitBreakEvenConvert(decimal @decimal)
		{
			int factor100 = 100;
			// Truncates to cents, then adds one cent if anything was cut off, which gives the
			// ceiling to the cent: 12.341 becomes 12.35, and -12.341 becomes -12.34.
			decimal decimalTrunc = decimal.Truncate(@decimal * factor100) / factor100;
			if (@decimal > decimalTrunc)	decimalTrunc = decimalTrunc + 0.01M;
			string s = decimalTrunc.ToString("n2").Replace(".","");
			return s;
		}

        private void CalcFolder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is redirected. The dialog position is kept for the
            // next opening, and the close runs through the close button's logic with a Cancel
            // result.
            if (e.CloseReason == CloseReason.UserClosing)
            {
				if (fieldDlg != null) FieldSelectDlgLocation = fieldDlg.Location;
                this.DialogResult = DialogResult.Cancel;
				buttonClose_Click(sender, null);
            }
        }
	
		private void buttonSearchFullName_Click(object sender, System.EventArgs e)
		{
			int index;
			string tbText = null;

			if (dataGridView1.RowCount != 0 && !String.IsNullOrEmpty(tbSearchText.Text))
			{
				buttonSearchFullName.Cursor = Cursors.WaitCursor;
				tbText = tbSearchText.Text.ToLower();
				// Case-insensitive exact match on the whole name, searching from the first
				// filtered offer.
				for (index = 0; index < AngeboteGefiltert.Length; index++)
				{
					string name = AngeboteGefiltert[index].Name;
					string nameLower = name.ToLower();
					if (nameLower == tbText)
					{
						SearchSelect(tbText, index);
						break;					}
				}

				// A break leaves index below the length, so reaching the length means no name
				// matched.
				if (index == AngeboteGefiltert.Length)
				{
					panelSearchMatch.Visible = false;
					MessageBox.Show("Es konnte kein Angebot\n'" + tbSearchText.Text + "' gefunden werden!", "Suche Angebot", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			
				buttonSearchFullName.Cursor = Cursors.Default;
				if (dataGridView1.CurrentCell != null) dataGridView1.Focus();
			}
			else Console_Beep();
		}

		private void buttonSearchNameStart_Click(object sender, System.EventArgs e)
		{
			int index;
			string tbText = null;
			bool matchFound;

		    String name = null;
		    String nameLower2 = null;
		    String nameLower = null;
		    int selectedRowIndex;
			if (dataGridView1.RowCount != 0 && !String.IsNullOrEmpty(tbSearchText.Text))
			{
				buttonSearchNameContains.Cursor = Cursors.WaitCursor;
				tbText = tbSearchText.Text.ToLower();
				// Falls back to row 0 when no row is current. This value is not used by the search
				// loops that follow.
				selectedRowIndex = (dataGridView1.CurrentRow != null) ? dataGridView1.CurrentRow.Index : 0;
				nameLower = AngeboteGefiltert[selectedRowIndex].Name.ToLower();
				matchFound = false;
				// Starts with the row after the current cell, so pressing the button again steps
				// to the next match.
				for (index = (dataGridView1.CurrentCell != null) ? dataGridView1.CurrentCell.RowIndex + 1 : 0; index < AngeboteGefiltert.Length; index++)
				{
					nameLower2 = AngeboteGefiltert[index].Name.ToLower();
					if (nameLower2.StartsWith(tbText))
					{
						SearchSelect(tbText, index);
						matchFound = true;
						break;
					}
				}
				if (!matchFound)
				{
					// Wraps around to the top. The beep signals that the search restarted, even
					// when the only match is the row that was already current.
					for (index = 0; index < AngeboteGefiltert.Length; index++)
					{
						name = AngeboteGefiltert[index].Name;
						nameLower = name.ToLower();
						if (nameLower.StartsWith(tbText))
						{
							Console_Beep();
							SearchSelect(tbText, index);
							matchFound = true;
							break;
						}
					}
				}
				if (!matchFound)
				{
					panelSearchMatch.Visible = false;
					MessageBox.Show("Es wurde kein Angebotsname mit der" + "\nStartzeichenfolge '" + tbSearchText.Text + "' gefunden!", "Suche Angebot", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			
				buttonSearchNameContains.Cursor = Cursors.Default;
				if (dataGridView1.CurrentCell != null) dataGridView1.Focus();
			}
			else Console_Beep();
		}

		private void buttonSearchNameContains_Click(object sender, System.EventArgs e)
		{
			int index;
			string tbText = null;
			bool matchFound;

		    String selectedName = null;
		    String name;
		    String nameLower;
		    String selectedNameLower = null;
			if (dataGridView1.RowCount != 0 && !String.IsNullOrEmpty(tbSearchText.Text))
			{
				buttonSearchNameContains.Cursor = Cursors.WaitCursor;
				tbText = tbSearchText.Text.ToLower();
				int selectedRowIndex = (dataGridView1.CurrentRow != null) ? dataGridView1.CurrentRow.Index : 0;
				selectedNameLower = AngeboteGefiltert[selectedRowIndex].Name.ToLower();
				matchFound = false;
				// Same forward-then-wrap scan as the prefix search, but matching the text anywhere
				// in the lowercased name.
				for (index = (dataGridView1.CurrentCell != null) ? dataGridView1.CurrentCell.RowIndex + 1 : 0; index < AngeboteGefiltert.Length; index++)
				{
					selectedName = AngeboteGefiltert[index].Name;
					nameLower = selectedName.ToLower();
					if (nameLower.Contains(tbText))
					{
						SearchSelect(tbText, index);
						matchFound = true;
						break;
					}
				}
				if (!matchFound)
				{
					for (index = 0; index < AngeboteGefiltert.Length; index++)
					{
						name = AngeboteGefiltert[index].Name;
						nameLower = name.ToLower();
						if (nameLower.Contains(tbText))
						{
							Console_Beep();
							SearchSelect(tbText, index);
							matchFound = true;
							break;
						}
					}
				}
				if (!matchFound)
				{
					MessageBox.Show("Es wurde kein Angebotsname mit der" + "\nZeichenfolge '" + tbSearchText.Text + "' gefunden!", "Suche Angebot", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			
				buttonSearchNameContains.Cursor = Cursors.Default;
				if (dataGridView1.CurrentCell != null) dataGridView1.Focus();
			}
			else Console_Beep();
		}

		private void SearchSelect(string text, int imatch)
        {
			DataGridViewCell cell = null;
			cell = dataGridView1.Rows[imatch].Cells["ColumnAngebot"];
			// Setting CurrentCell scrolls the row into view, so the matched row is at or below
			// FirstDisplayedScrollingRowIndex in the loop below.
			dataGridView1.CurrentCell = cell;
		    int padding;
		    var match = imatch - dataGridView1.FirstDisplayedScrollingRowIndex;
		    var panelSearchMatchTop = dataGridView1.ColumnHeadersHeight;
		    // The panel's top is the header height plus the heights of the visible rows above the
		    // match. For example, a 23-pixel header and two 22-pixel rows place it at 67, plus 1.
		    for (int i = dataGridView1.FirstDisplayedScrollingRowIndex; i < imatch; i++)
		    {
		        panelSearchMatchTop = panelSearchMatchTop + dataGridView1.Rows[i].Height;
		    }
			panelSearchMatch.Top = panelSearchMatchTop + 1;
            int columnDisplayIndex = dataGridView1.Columns["ColumnAngebot"].DisplayIndex;
		    var panelSearchMatchLeft = dataGridView1.RowHeadersWidth + 1;
		    // The panel's left edge is the row header width plus 1, plus the widths of the columns
		    // shown to the left of the name column by display order. The loop starts at column
		    // index 1.
		    for (int i = 1; i < dataGridView1.ColumnCount; i++)
		    {
                if (dataGridView1.Columns[i].DisplayIndex < columnDisplayIndex) panelSearchMatchLeft = panelSearchMatchLeft + dataGridView1.Columns[i].Width;
		    }
			panelSearchMatch.Left = panelSearchMatchLeft;
			panelSearchMatch.Height = dataGridView1.Rows[imatch].Height - 1;
			panelSearchMatch.Width = ColumnAngebot.Width - 1;
			panelSearchMatch.Visible = true;

		    // A 120 DPI screen uses a different padding constant than other settings.
		    if (CreateGraphics().DpiX == 120)
		    {
		        padding = 28;
		    }
		    else
		    {
		        padding = 22;
		    }

		    // Centers the text vertically in the overlay. For example, with a 30-pixel row
		    // template at the non-120 setting, the top padding is (30 - 22) / 2 + 3 = 7.
		    Padding newSearchMatchPaddingPadding = new Padding(0, (dataGridView1.RowTemplate.Height - padding) / 2 + 3, 0,
		        0);
			panelSearchMatch.Padding = newSearchMatchPaddingPadding;
			tbSearchMatch.Text = cell.Value.ToString();
			// The search text is already lowercase, so comparing against the lowercased cell text
			// finds the match position, which is then selected to highlight it.
			int k = tbSearchMatch.Text.ToLower().IndexOf(text);
			if (k != -1) tbSearchMatch.Select(k, text.Length);
			
			UpdateNavi();
		}

        public void SaveTablePara()
        {
            // Allocates new arrays sized to the current column count, replacing any earlier
            // snapshot of widths and visibility.
            CalcTableFieldWidth = new Int32[dataGridView1.Columns.Count];
            CalcTableFieldVisible = new Boolean[dataGridView1.Columns.Count];
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                CalcTableFieldWidth[i] = dataGridView1.Columns[i].Width;
                CalcTableFieldVisible[i] = dataGridView1.Columns[i].Visible;
            }
        }
		private void buttonFields_Click(System.Object sender, System.EventArgs e)
		{
			int x = 0;
			int y = 0;

			panelSearchMatch.Visible = false;
			buttonFields.Enabled = false;
			// In help mode the button shows the help topic and clears the flag instead of opening
			// the dialog.
			if (bHelpRequest)
			{
				Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, "Kalkulationsliste.html#SelectFields");
				bHelpRequest = false;
				buttonFields.Enabled = true;
			}
			else
			{
			    // Remembers the current row so CloseFieldSelectDlg can restore the current cell
			    // after the grid changes.
			    currentRowIndex = -1;
			    if (dataGridView1.CurrentRow != null) currentRowIndex = dataGridView1.CurrentRow.Index;
			    fieldDlg = new FieldSelect();
				// The point (-1000, -1000) marks a dialog that has never been placed. The first
				// opening centers it over this form.
				if (FieldSelectDlgLocation == new Point(-1000, -1000))
				{
					x = Left + (Width - fieldDlg.Width) / 2;
					y = Top + (Height - fieldDlg.Height) / 2;
					FieldSelectDlgLocation = new Point(x, y);
				}
				labelPosition.Focus();
				fieldDlg.FieldSelectDlgLocation = FieldSelectDlgLocation;
				fieldDlg.fieldAssignment = fieldAssignment;
				fieldDlg.sReplaceEinstellpreis = sReplaceEinstellpreis;
				fieldDlg.sReplaceVerkaufserlös = sReplaceVerkaufserlös;
				fieldDlg.sReplaceUmsatzrendite = sReplaceUmsatzrendite;
				fieldDlg.sReplaceSonstigeKosten = sReplaceSonstigeKosten;
				fieldDlg.sReplaceSonderertrag = sReplaceSonderertrag;
				fieldDlg.sReplaceBreakEven = sReplaceBreakEven;
				fieldDlg.sReplaceNotiz = sReplaceNotiz;
				fieldDlg.bToolTips = bToolTips;
				// The dialog is modeless. It reports its result through this callback, and
				// buttonFields stays disabled until the callback runs.
				fieldDlg.myEvent = new EventHandler(CloseFieldSelectDlg);
				fieldDlg.Show();
			}
		}
	
		public void CloseFieldSelectDlg(object sender, System.EventArgs e)
		{
			DataGridViewRow Zeile = default(DataGridViewRow);
			int i = 0;
			int n = 0;
			int k = 0;
			DataGridViewSelectedRowCollection selectedRows = null;
			int[] selectedIndices = null;
			selectedIndices = null;
			IEnumerator myEnum = null;
			int firstDisplayedScrollingRowIndex = 0;
			DataGridViewTriState tri = 0;
			var noteFieldVisible = false;

			FieldSelectDlgLocation = fieldDlg.Location;
			if (fieldDlg.DialogResult == DialogResult.OK)
			{
				noteFieldVisible = ColumnNotiz.Visible;
				// Records the selected rows' indices and the scroll position before the columns
				// change, so both can be restored afterward.
				selectedRows = dataGridView1.SelectedRows;
				selectedIndices = new int[selectedRows.Count];
				i = 0;
				myEnum = selectedRows.GetEnumerator();
				try
				{
					while (myEnum.MoveNext())
					{
						Zeile = (DataGridViewRow)myEnum.Current;
						selectedIndices[i] = dataGridView1.Rows.IndexOf(Zeile);
                        i = i + 1;
					}
				}
				finally
				{
				    // IEnumerator is not IDisposable as a type, so the enumerator is disposed only
				    // if its runtime type implements it.
				    if ((myEnum as IDisposable) != null) (myEnum as IDisposable).Dispose();
				}
				firstDisplayedScrollingRowIndex = dataGridView1.FirstDisplayedScrollingRowIndex;
				fieldAssignment = fieldDlg.fieldAssignment;
				// Visibility is rebuilt from scratch: first all columns are hidden, then only the
				// ones assigned by the dialog are shown.
				for (n = 0; n < CalcTableFieldVisible.Length; n++)
				{
                    CalcTableFieldVisible[n] = false;
				}
				for (n = 0; n < fieldAssignment.Length; n++)
				{
				    // fieldAssignment holds 1-based column numbers and ends at the first -1. For
				    // example, {3, 1, -1} makes columns 2 and 0 visible.
				    if (fieldAssignment[n] == -1) break;
                    CalcTableFieldVisible[fieldAssignment[n] - 1] = true;
				}
				SelectFields();
				// Showing or hiding the note column switches row text wrapping and requires a full
				// grid reload.
				if (noteFieldVisible != ColumnNotiz.Visible)
				{
					tri = DataGridViewTriState.False;
				    if (ColumnNotiz.Visible) tri = DataGridViewTriState.True;
                    dataGridView1.RowsDefaultCellStyle.WrapMode = tri;
					FillDataGrid();
				}
				dataGridView1.ClearSelection();
                for (k = 0; k < selectedIndices.Length; k++)
                {
                    dataGridView1.Rows[selectedIndices[k]].Selected = true;
                }
				if (firstDisplayedScrollingRowIndex != -1) dataGridView1.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
				fieldDlg.Close();
			}
			else if (fieldDlg.DialogResult == DialogResult.Cancel)
			{
				fieldDlg.Close();
			}
            // Sets the current cell in column 0 of the remembered row, whether the dialog was
            // accepted or cancelled.
            if (currentRowIndex != -1) dataGridView1.CurrentCell = dataGridView1[0,currentRowIndex];
			buttonFields.Enabled = true;
			// Clearing fieldDlg tells FormClosing that no dialog is open whose position needs
			// saving.
			fieldDlg = null;
		}
	
		private void buttonExport_Click(System.Object sender, System.EventArgs e)
		{
			// When options 18 and 160 are set and an output path exists, the existing file is
			// opened through the shell. Any failure shows an access error.
			if (Module1.GetOption(18) != 0 && Module1.GetOption(160) != 0 && !String.IsNullOrEmpty(sOutputPath))
			{
				try
				{
				    Process.Start(sOutputPath);
				}
				catch (Exception)
				{
				    MessageBox.Show("kein Zugriff!", "Exportdatei", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				// Otherwise the export is requested from the owner through myEvent. The button
				// stays disabled until EnableExport is called.
				bExportRequest = true;
                buttonExport.Enabled = false;
                myEvent?.Invoke(this, null);
			}
		}
	
	    public void EnableExport(bool enable)
	    {
	        buttonExport.Enabled = enable;
	    }
	
		private void contextMenuStripTextbox_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		    // The edit items are enabled to match the focused search box's state. The menu is
		    // cancelled with a beep when that box does not have focus.
		    if (tbSearchText.Focused)
		    {
		        toolStripItemUndo.Enabled = tbSearchText.CanUndo;
		        toolStripItemCut.Enabled = (tbSearchText.SelectedText != string.Empty);
		        toolStripItemCopy.Enabled = (tbSearchText.SelectedText != string.Empty);
		        toolStripItemPaste.Enabled = Clipboard.ContainsText();
		        toolStripItemDelete.Enabled = (tbSearchText.SelectedText != string.Empty);
		        toolStripItemSelectAll.Enabled = (tbSearchText.SelectionLength != tbSearchText.TextLength) ? true : false;
		    }
			else
			{
				Console_Beep();
				e.Cancel = true;
			}

			contextMenuStripTextbox.Cursor = Cursors.Default;
			// Captures help mode when the menu opens, so clicked items show help and hovering
			// shows the help cursor.
			bTextboxHelpFlag = bHelpRequest;
		}
	
		private void textboxMenuItem_MouseEnter(System.Object sender, System.EventArgs e)
		{
			contextMenuStripTextbox.Cursor = (bTextboxHelpFlag) ? Cursors.Help : Cursors.Hand;
		}
	
		private void textboxMenuItem_MouseLeave(System.Object sender, System.EventArgs e)
		{
			contextMenuStripTextbox.Cursor = Cursors.Default;
		}
	
		private void contextMenuStripFilterLimit_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox textBox = null;

			if (tbFilterLimit1.Focused || tbFilterLimit2.Focused)
			{
				// The same state-based enabling as the search box menu, applied to whichever limit
				// box has focus.
				textBox = (tbFilterLimit1.Focused) ? tbFilterLimit1 : tbFilterLimit2;
				toolStripItemUndo2.Enabled = textBox.CanUndo;
				toolStripItemCut2.Enabled = (textBox.SelectedText != string.Empty);
				toolStripItemCopy2.Enabled = (textBox.SelectedText != string.Empty);
				toolStripItemPasteDecimal.Enabled = Clipboard.ContainsText();
				toolStripItemDelete2.Enabled = (textBox.SelectedText != string.Empty);
				toolStripItemSelectAll2.Enabled = (textBox.SelectionLength != textBox.TextLength) ? true : false;
			}
			else
			{
				Console_Beep();
				e.Cancel = true;
			}
		
			contextMenuStripFilterLimit.Cursor = Cursors.Default;
			bFilterLimitHelpFlag = bHelpRequest;
		}
	
		private void filterLimitMenuItem_MouseEnter(System.Object sender, System.EventArgs e)
		{
			contextMenuStripFilterLimit.Cursor = (bFilterLimitHelpFlag) ? Cursors.Help : Cursors.Hand;
		}
	
		private void filterLimitMenuItem_MouseLeave(System.Object sender, System.EventArgs e)
		{
			contextMenuStripFilterLimit.Cursor = Cursors.Default;
		}
	
		private void toolStripItemUndo_Click(System.Object sender, System.EventArgs e)
		{
			// Edit commands are sent as keystrokes (Ctrl+Z and so on) to the focused control. In
			// help mode the item shows its help instead.
			if (bTextboxHelpFlag || bFilterLimitHelpFlag) ShowTextboxContextHelp(sender);
			else SendKeys.Send("^Z");
		}

		private void toolStripItemCut_Click(System.Object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag || bFilterLimitHelpFlag) ShowTextboxContextHelp(sender); 
            else SendKeys.Send("^X");
		}

		private void toolStripItemCopy_Click(System.Object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag || bFilterLimitHelpFlag) ShowTextboxContextHelp(sender); 
            else SendKeys.Send("^C");
		}

		private void toolStripItemPaste_Click(System.Object sender, System.EventArgs e)
		{
			if (bTextboxHelpFlag || bFilterLimitHelpFlag) ShowTextboxContextHelp(sender); 
            else SendKeys.Send("^V");
		}
	
		private void toolStripItemPasteDecimal_Click(System.Object sender, System.EventArgs e)
		{
			TextBox currentTextbox = null;
			TextBox tempTextbox = null;
			if (bFilterLimitHelpFlag) ShowTextboxContextHelp(sender); else if (Clipboard.ContainsText())
			{
				try
				{
				    // Pastes into a scratch TextBox that copies the current text and selection, so
				    // the result can be checked as a decimal before it is pasted into the real
				    // box.
				    currentTextbox = (tbFilterLimit1.Focused) ? tbFilterLimit1 : tbFilterLimit2;
				    tempTextbox = new TextBox();
					tempTextbox.Text = currentTextbox.Text;
					tempTextbox.Select(currentTextbox.SelectionStart, currentTextbox.SelectionLength);
					tempTextbox.Paste();
					// If the combined text does not parse, the FormatException skips the real
					// paste and beeps.
					decimal d = Convert.ToDecimal(tempTextbox.Text);
					currentTextbox.Paste();
				}
				catch (FormatException)
				{
					Console_Beep();
				}
			}
		}
    }
}
