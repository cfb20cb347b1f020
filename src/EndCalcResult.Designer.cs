namespace EvtaVel
{
    partial class EndCalcResult
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        public string sResult;
        public string sTime;
        public string sStatus;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelCaption;
        private System.Windows.Forms.RichTextBox rtb;
        private System.Windows.Forms.SplitContainer splitContainer3;
        public string importfile;
        public string masterset;
        public string calcbase;
        public string overwrite;
        public string exportfile;
        public string sError;
        private System.Windows.Forms.CheckBox cbAutoFieldSelect;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonShowList;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonMouseOver;
        private System.Windows.Forms.HelpProvider helpProvider1;
        public System.EventHandler myEvent;
        public int nShipCostError;
        public System.Collections.ArrayList ShipArray;
        public System.Drawing.Point CalcStatusDlgLocation;
        public string defCalcFilePath;
        public bool bLoadInFolder;
        public bool bAutoFieldSelect;
        public bool bPrintLandscape;
        public bool bToolTips;
        private System.Windows.Forms.PrintDialog printDlg;
        private System.Drawing.Color colInputBack;
        private System.Drawing.SolidBrush brushStart;
        private int printPage;
        private int printFromPage;
        private int printToPage;
        private int printCopies;
        private int printCopyCount;
        private int printLine;
        private int printToLine;
        private int linesPerPage;
        private bool bFirstPrintPage;
        private System.Windows.Forms.ToolTip toolTip1;
        private bool bPrintBlack;


        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if ((components != null))
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EndCalcResult));
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonShowList = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.cbAutoFieldSelect = new System.Windows.Forms.CheckBox();
            this.lbResult = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panelCaption = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.printDlg = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panelCaption.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonClose, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonClose.Location = new System.Drawing.Point(240, 31);
            this.buttonClose.Name = "buttonClose";
            this.helpProvider1.SetShowHelp(this.buttonClose, true);
            this.buttonClose.Size = new System.Drawing.Size(70, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "&Schließen";
            this.toolTip1.SetToolTip(this.buttonClose, "Fenster schließen");
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            // 
            // buttonShowList
            // 
            this.buttonShowList.BackColor = System.Drawing.Color.Transparent;
            this.buttonShowList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonShowList, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.buttonShowList, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonShowList.Location = new System.Drawing.Point(78, 31);
            this.buttonShowList.Name = "buttonShowList";
            this.helpProvider1.SetShowHelp(this.buttonShowList, true);
            this.buttonShowList.Size = new System.Drawing.Size(136, 23);
            this.buttonShowList.TabIndex = 3;
            this.buttonShowList.Text = "&Zeige Kalkulationsliste...";
            this.toolTip1.SetToolTip(this.buttonShowList, "Tabellarische Aufstellung anzeigen");
            this.buttonShowList.UseVisualStyleBackColor = false;
            this.buttonShowList.Click += new System.EventHandler(this.buttonShowList_Click);
            this.buttonShowList.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.buttonShowList.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonShowList.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            // 
            // buttonPrint
            // 
            this.buttonPrint.BackColor = System.Drawing.Color.Transparent;
            this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonPrint, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.buttonPrint, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonPrint.Location = new System.Drawing.Point(0, 31);
            this.buttonPrint.Name = "buttonPrint";
            this.helpProvider1.SetShowHelp(this.buttonPrint, true);
            this.buttonPrint.Size = new System.Drawing.Size(70, 23);
            this.buttonPrint.TabIndex = 1;
            this.buttonPrint.Text = "&Drucken...";
            this.toolTip1.SetToolTip(this.buttonPrint, "Druckt diese Statusmeldungen");
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            this.buttonPrint.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.buttonPrint.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            // 
            // buttonExport
            // 
            this.buttonExport.BackColor = System.Drawing.Color.Transparent;
            this.buttonExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonExport, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.buttonExport, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonExport.Location = new System.Drawing.Point(12, 31);
            this.buttonExport.Name = "buttonExport";
            this.helpProvider1.SetShowHelp(this.buttonExport, true);
            this.buttonExport.Size = new System.Drawing.Size(186, 23);
            this.buttonExport.TabIndex = 0;
            this.buttonExport.Text = "Gewichtsbereiche e&xportieren...";
            this.toolTip1.SetToolTip(this.buttonExport, "Exportiert eine Liste mit gültigen Versandkostenprofilen");
            this.buttonExport.UseVisualStyleBackColor = false;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            this.buttonExport.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.buttonExport.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonExport.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            // 
            // cbAutoFieldSelect
            // 
            this.cbAutoFieldSelect.AutoSize = true;
            this.cbAutoFieldSelect.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoFieldSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbAutoFieldSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbAutoFieldSelect, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.cbAutoFieldSelect, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAutoFieldSelect.Location = new System.Drawing.Point(80, 8);
            this.cbAutoFieldSelect.Name = "cbAutoFieldSelect";
            this.helpProvider1.SetShowHelp(this.cbAutoFieldSelect, true);
            this.cbAutoFieldSelect.Size = new System.Drawing.Size(132, 17);
            this.cbAutoFieldSelect.TabIndex = 2;
            this.cbAutoFieldSelect.Text = "&Feldauswahl anpassen";
            this.toolTip1.SetToolTip(this.cbAutoFieldSelect, "Tabellenfelder wie in Exportdatei (nach Direktexport)");
            this.cbAutoFieldSelect.UseVisualStyleBackColor = false;
            this.cbAutoFieldSelect.CheckedChanged += new System.EventHandler(this.cbAutoFieldSelect_CheckedChanged);
            // 
            // lbResult
            // 
            this.lbResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider1.SetHelpKeyword(this.lbResult, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.lbResult, System.Windows.Forms.HelpNavigator.Topic);
            this.lbResult.Location = new System.Drawing.Point(0, 20);
            this.lbResult.Name = "lbResult";
            this.helpProvider1.SetShowHelp(this.lbResult, true);
            this.lbResult.Size = new System.Drawing.Size(554, 15);
            this.lbResult.TabIndex = 0;
            this.lbResult.Text = "Result";
            this.lbResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbTime
            // 
            this.lbTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpProvider1.SetHelpKeyword(this.lbTime, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.lbTime, System.Windows.Forms.HelpNavigator.Topic);
            this.lbTime.Location = new System.Drawing.Point(0, 35);
            this.lbTime.Name = "lbTime";
            this.helpProvider1.SetShowHelp(this.lbTime, true);
            this.lbTime.Size = new System.Drawing.Size(554, 15);
            this.lbTime.TabIndex = 1;
            this.lbTime.Text = "Bearbeitungszeit:";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            // 
            // rtb
            // 
            this.rtb.BackColor = System.Drawing.Color.White;
            this.rtb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.helpProvider1.SetHelpKeyword(this.rtb, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.rtb, System.Windows.Forms.HelpNavigator.Topic);
            this.rtb.Location = new System.Drawing.Point(6, 6);
            this.rtb.Name = "rtb";
            this.rtb.ReadOnly = true;
            this.rtb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.helpProvider1.SetShowHelp(this.rtb, true);
            this.rtb.Size = new System.Drawing.Size(522, 501);
            this.rtb.TabIndex = 0;
            this.rtb.Text = "";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbStatus, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.lbStatus, System.Windows.Forms.HelpNavigator.Topic);
            this.lbStatus.Location = new System.Drawing.Point(16, 60);
            this.lbStatus.Name = "lbStatus";
            this.helpProvider1.SetShowHelp(this.lbStatus, true);
            this.lbStatus.Size = new System.Drawing.Size(53, 13);
            this.lbStatus.TabIndex = 2;
            this.lbStatus.Text = "STATUS:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rtb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpProvider1.SetHelpKeyword(this.panel1, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.Topic);
            this.panel1.Location = new System.Drawing.Point(12, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 6, 0, 0);
            this.helpProvider1.SetShowHelp(this.panel1, true);
            this.panel1.Size = new System.Drawing.Size(530, 509);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.helpProvider1.SetHelpKeyword(this.splitContainer1, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.helpProvider1.SetHelpKeyword(this.splitContainer1.Panel2, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
            this.splitContainer1.Panel2MinSize = 45;
            this.helpProvider1.SetShowHelp(this.splitContainer1, true);
            this.splitContainer1.Size = new System.Drawing.Size(554, 662);
            this.splitContainer1.SplitterDistance = 585;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 15;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.helpProvider1.SetHelpKeyword(this.splitContainer2, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.splitContainer2, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panelCaption);
            this.splitContainer2.Panel1.Controls.Add(this.lbStatus);
            this.helpProvider1.SetHelpKeyword(this.splitContainer2.Panel1, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel1, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetShowHelp(this.splitContainer2.Panel1, true);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.helpProvider1.SetHelpKeyword(this.splitContainer2.Panel2, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel2, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.helpProvider1.SetShowHelp(this.splitContainer2.Panel2, true);
            this.helpProvider1.SetShowHelp(this.splitContainer2, true);
            this.splitContainer2.Size = new System.Drawing.Size(554, 585);
            this.splitContainer2.SplitterDistance = 75;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // panelCaption
            // 
            this.panelCaption.Controls.Add(this.lbTime);
            this.panelCaption.Controls.Add(this.lbResult);
            this.panelCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider1.SetHelpKeyword(this.panelCaption, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.panelCaption, System.Windows.Forms.HelpNavigator.Topic);
            this.panelCaption.Location = new System.Drawing.Point(0, 0);
            this.panelCaption.Name = "panelCaption";
            this.panelCaption.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.helpProvider1.SetShowHelp(this.panelCaption, true);
            this.panelCaption.Size = new System.Drawing.Size(554, 50);
            this.panelCaption.TabIndex = 3;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.helpProvider1.SetHelpKeyword(this.splitContainer3, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this.splitContainer3, System.Windows.Forms.HelpNavigator.Topic);
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.buttonExport);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.cbAutoFieldSelect);
            this.splitContainer3.Panel2.Controls.Add(this.buttonClose);
            this.splitContainer3.Panel2.Controls.Add(this.buttonPrint);
            this.splitContainer3.Panel2.Controls.Add(this.buttonShowList);
            this.helpProvider1.SetShowHelp(this.splitContainer3, true);
            this.splitContainer3.Size = new System.Drawing.Size(554, 76);
            this.splitContainer3.SplitterDistance = 219;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 0;
            // 
            // printDlg
            // 
            this.printDlg.AllowPrintToFile = false;
            this.printDlg.PrintToFile = true;
            this.printDlg.ShowHelp = true;
            // 
            // EndCalcResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(554, 662);
            this.Controls.Add(this.splitContainer1);
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "CSV_import.html#Result");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 2000);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(570, 180);
            this.Name = "EndCalcResult";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "csv-Angebotsliste kalkulieren";
            this.Load += new System.EventHandler(this.EndCalcResult_Load);
            this.Shown += new System.EventHandler(this.EndCalcResult_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EndCalcResult_FormClosing);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panelCaption.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
