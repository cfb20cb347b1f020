/*
 * A borderless, topmost popup that lists strings in a single read-only grid column, filling each
 * cell on demand from InFolder and optionally putting ExtraItem first when bShowNew is set.
 * OpenBox selects and scrolls to a given entry, then shows the form. Hovering over a non-empty row
 * makes it current. A click stores the row in rowIndex and raises myEvent, and losing activation
 * hides the popup again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public class ListBoxAngebote : Form
    {
        public DataGridView dgvAngebot;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAngebot;
        private System.ComponentModel.Container components;

        public System.EventHandler myEvent;

        public string[] InFolder;

        public int rowIndex;

        public bool bShowNew;
        public bool bAutoComplete;
        public string ExtraItem;

        public ListBoxAngebote()
        {
            InitializeComponent();

            // Breite der Datenspalte Initialisieren (im Designer nur i.O. wenn Anwendung mit
            // default Monitor Settings entwickelt wird.

            ColumnAngebot.Width                     = dgvAngebot.Width;

            // Passe Raster an geänderte DPI-Einstellung an
            if (this.CreateGraphics().DpiX == 120)
            {
                // At 120 DPI the rows grow from the designer's 18 pixels to 23 so the 9-point text
                // still fits.
                dgvAngebot.RowTemplate.Height       = 23;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvAngebot                         = new System.Windows.Forms.DataGridView();
            this.ColumnAngebot                      = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAngebot)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAngebot
            // 
            this.dgvAngebot.AllowUserToAddRows      = false;
            this.dgvAngebot.AllowUserToDeleteRows   = false;
            this.dgvAngebot.AllowUserToResizeColumns= false;
            this.dgvAngebot.AllowUserToResizeRows   = false;
            this.dgvAngebot.BackgroundColor         = System.Drawing.Color.White;
            this.dgvAngebot.CellBorderStyle         = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvAngebot.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAngebot.ColumnHeadersVisible    = false;
            this.dgvAngebot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAngebot});
            this.dgvAngebot.Cursor                  = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle1.Alignment        = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor        = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font             = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor        = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode         = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAngebot.DefaultCellStyle        = dataGridViewCellStyle1;
            this.dgvAngebot.Dock                    = System.Windows.Forms.DockStyle.Fill;
            this.dgvAngebot.EditMode                = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAngebot.EnableHeadersVisualStyles = false;
            this.dgvAngebot.Location                = new System.Drawing.Point(0, 0);
            this.dgvAngebot.MultiSelect             = false;
            this.dgvAngebot.Name                    = "dgvAngebot";
            this.dgvAngebot.ReadOnly                = true;
            this.dgvAngebot.RowHeadersVisible       = false;
            this.dgvAngebot.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font             = new System.Drawing.Font("Segoe UI", 9F);
            this.dgvAngebot.RowsDefaultCellStyle    = dataGridViewCellStyle3;
            this.dgvAngebot.RowTemplate.Height      = 18;
            this.dgvAngebot.RowTemplate.ReadOnly    = true;
            this.dgvAngebot.RowTemplate.Resizable   = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAngebot.ScrollBars              = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAngebot.SelectionMode           = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAngebot.ShowCellErrors          = false;
            this.dgvAngebot.ShowCellToolTips        = false;
            this.dgvAngebot.ShowEditingIcon         = false;
            this.dgvAngebot.ShowRowErrors           = false;
            this.dgvAngebot.Size                    = new System.Drawing.Size(395, 408);
            this.dgvAngebot.TabIndex                = 44;
            this.dgvAngebot.TabStop                 = false;
            this.dgvAngebot.VirtualMode             = true;
            this.dgvAngebot.CellMouseMove          += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAngebot_CellMouseMove);
            this.dgvAngebot.CellValueNeeded        += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvAngebot_CellValueNeeded);
            this.dgvAngebot.CellClick              += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAngebot_CellClick);
            // 
            // ColumnAngebot
            // 
            dataGridViewCellStyle4.Alignment        = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.BackColor        = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font             = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle4.ForeColor        = System.Drawing.Color.Black;
            this.ColumnAngebot.DefaultCellStyle     = dataGridViewCellStyle4;
            this.ColumnAngebot.HeaderText           = "Angebot";
            this.ColumnAngebot.Name                 = "ColumnAngebot";
            this.ColumnAngebot.ReadOnly             = true;
            this.ColumnAngebot.Resizable            = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAngebot.SortMode             = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAngebot.Width                = 320;
            // 
            // ListBoxAngebote
            // 
            this.AutoScaleDimensions                = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode                      = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor                          = System.Drawing.Color.White;
            this.ClientSize                         = new System.Drawing.Size(395, 408);
            this.Controls.Add(this.dgvAngebot);
            this.FormBorderStyle                    = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox                        = false;
            this.MinimizeBox                        = false;
            this.Name                               = "ListBoxAngebote";
            this.ShowInTaskbar                      = false;
            this.StartPosition                      = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost                            = true;
            this.Deactivate                        += new System.EventHandler(this.ListBoxAngebote_Deactivate);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAngebot)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// When bShowNew is set, row 0 holds ExtraItem, so the matching array index is shifted by
        /// one to get the grid row. If no entry matches, the selection and scroll position stay as
        /// they were.
        /// </summary>
        public void OpenBox(string angebot)
        {
            if (InFolder != null)
            {
                for (int i = 0; i < InFolder.Length; i++)
                {
                    if (InFolder[i] == angebot)
                    {
                        if (bShowNew) i++;
                        dgvAngebot.CurrentCell = dgvAngebot[0, i];
                        dgvAngebot.FirstDisplayedScrollingRowIndex = i;
                        // If the match already fits on the first visible page, scrolling goes back
                        // to the top. For example, with 20 visible rows and a match at row 4, the
                        // list shows from row 0 instead of starting at row 4.
                        if (i < dgvAngebot.DisplayedRowCount(false)) dgvAngebot.FirstDisplayedScrollingRowIndex = 0;
                        break;
                    }
                }
            }
            this.Visible = true;
            dgvAngebot.Focus();
        }

        /// <summary>
        /// With bShowNew, grid row r shows InFolder[r - 1]. For example, with 3 entries, rows 1 to
        /// 3 show indices 0 to 2. Rows outside the array get no value.
        /// </summary>
        private void dgvAngebot_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (InFolder.Length == 0)
            {
                e.Value = ""; // !!! wichtig, sonst nachdem Eintrag entfernt wird noch einer vorhanden.
            }
            else if (bShowNew)
            {
                if (e.RowIndex == 0)
                {
                    e.Value = ExtraItem;
                }
                else if (InFolder != null && InFolder.Length > 0 && e.RowIndex <= InFolder.Length)
                {
                    e.Value = InFolder[e.RowIndex - 1];
                }
            }
            else
            {
                if (InFolder != null && InFolder.Length > 0 && e.RowIndex < InFolder.Length)
                {
                    e.Value = InFolder[e.RowIndex];
                }
            }
        }

        /// <summary>
        /// Rows whose text is empty are skipped, so blank rows never become the highlighted current
        /// row.
        /// </summary>
        private void dgvAngebot_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < dgvAngebot.RowCount && !string.IsNullOrEmpty((string)dgvAngebot[0, e.RowIndex].Value)) dgvAngebot.CurrentCell = dgvAngebot[0, e.RowIndex];
        }

        /// <summary>
        /// rowIndex is a grid row, so with bShowNew it is one higher than the InFolder index, and 0
        /// means ExtraItem. Subscribers get null event args and must read rowIndex themselves.
        /// </summary>
        private void dgvAngebot_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            rowIndex    = e.RowIndex;
            if (myEvent != null) myEvent(this, null);
        }

        /// <summary>
        /// The popup is hidden rather than closed, so the same instance can be reopened through
        /// OpenBox.
        /// </summary>
        private void ListBoxAngebote_Deactivate(object sender, EventArgs e)
        {
            this.Visible = false;
        }
     }
}
