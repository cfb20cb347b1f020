/*
 * Lets the user choose which fields are shown and in what order, by moving names between the
 * available list (listBoxIn) and the displayed list (listBoxOut) with buttons or by dragging.
 * Before showing the form, the caller sets fieldAssignment, FieldSelectDlgLocation, bToolTips and,
 * if needed, the sReplace texts. FieldSelect_Load builds fieldNames and fills both lists from
 * fieldAssignment. OK writes the displayed order back into fieldAssignment as 1-based positions.
 * OK, Cancel and form closing all store the dialog position, set DialogResult and raise myEvent.
 * The buttons never move the entry "Name" out of the displayed list, and the help flag set by the
 * title-bar help button changes what the add-all and remove-all buttons do.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace EvtaVel
{
    // Anzeigefelder wählen

    public partial class FieldSelect : Form
    {
        /// <summary>
        /// Designer-created controls; their layout, texts and event wiring are set in
        /// InitializeComponent.
        /// </summary>
        private Panel panel1;
        private ListBox listBoxIn;
        private ListBox listBoxOut;
        private Label labelIn;
        private Label labelOut;
        private Button buttonAdd;
        private Button buttonAddAll;
        private Button buttonRemove;
        private Button buttonRemoveAll;
        private Button buttonUp;
        private Button buttonDown;
        private Button buttonCancel;
        private Button buttonOK;
        /// <summary>
        /// The button currently under the mouse, or null; button_Paint reads it to choose the hover
        /// fill and border colour.
        /// </summary>
        private Button buttonMouseOver;
        private ToolTip toolTip1;
        /// <summary>
        /// Maps every control to the same topic in the .chm file named by its HelpNamespace.
        /// </summary>
        private HelpProvider helpProvider1;
        /// <summary>
        /// Owns toolTip1 and is disposed by hur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Raised with null EventArgs by the OK and Cancel handlers and by FormClosing.
        /// </summary>
        public EventHandler myEvent;

        /// <summary>
        /// These texts replace the built-in names at their positions in fieldNames when Load runs;
        /// because fieldAssignment stores positions, renaming an entry does not change its number.
        /// </summary>
        public string sReplaceEinstellpreis;
        public string sReplaceVerkaufserlös;
        public string sReplaceUmsatzrendite;
        public string sReplaceSonstigeKosten;
        public string sReplaceSonderertrag;
        public string sReplaceBreakEven;
        public string sReplaceNotiz;

        /// <summary>
        /// Applied as the form Location in Load and written back on OK, Cancel and closing.
        /// </summary>
        public Point FieldSelectDlgLocation;
        /// <summary>
        /// 1-based positions into fieldNames in display order, ended by the first -1; for example
        /// {1, 2, 14, -1} shows Name, Einstellpreis, Verkaufserlös.
        /// </summary>
        public int[] fieldAssignment;
        public bool bToolTips;

        private string[] InputList;
        /// <summary>
        /// Built in Load with 19 entries; its order defines the numbers stored in fieldAssignment.
        /// </summary>
        private string[] fieldNames;
        private string[] OutputList;

        /// <summary>
        /// Source list of the current drag: 0 for listBoxIn, 1 for listBoxOut, -1 after a mouse-up
        /// in either list.
        /// </summary>
        private int nDragBox;
        /// <summary>
        /// Set by DragLeave on either list and cleared when the MouseDown handler's DoDragDrop call
        /// returns.
        /// </summary>
        private bool bDragLeave;
        /// <summary>
        /// Set by the title-bar help button and cleared by control_HelpRequested or when add-all or
        /// remove-all shows help instead of moving fields.
        /// </summary>
        private bool bHelpRequest;

        //  Konstruktor
        public FieldSelect()
        {
            //Windows Form-Designer unterstützt.
		    InitializeComponent();

            // text saves
		    sReplaceEinstellpreis   = "Einstellpreis";
            // These defaults match the built-in texts; a caller can overwrite the public strings
            // between construction and showing the form.
            sReplaceVerkaufserlös   = "Verkaufserlös";
            sReplaceUmsatzrendite   = "Umsatzrendite";
            sReplaceSonstigeKosten  = "Sonstige Kosten";
            sReplaceSonderertrag    = "Sonderertrag";
            sReplaceBreakEven       = "Break Even";
            sReplaceNotiz           = "Notiz";
        }

        //  Programmspezifischer Aufräumcode

        private void hur() {


            // The container holds toolTip1, so disposing it releases the tooltip too.
            if (components != null) 
            {
                components.Dispose();
            }


        }

        # region Vom Windows Form-Designer generierter Code


        //Die InitializeComponent()-Methode ist für die Unterstützung des Designers erforderlich
        // Ändern Sie die Methode nicht mit dem Code-Editor.


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldSelect));

            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.listBoxIn = new System.Windows.Forms.ListBox();
            this.listBoxOut = new System.Windows.Forms.ListBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAddAll = new System.Windows.Forms.Button();
            this.buttonRemoveAll = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.labelIn = new System.Windows.Forms.Label();
            this.labelOut = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();

            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(359, 314);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "A&bbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "keine Änderung vornehmen");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(278, 314);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Einstellung übernehmen und schließen");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonDown
            // 
            this.buttonDown.BackColor = System.Drawing.Color.White;
            this.buttonDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.BackgroundImage")));
            this.buttonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonDown, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonDown, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
            this.buttonDown.Location = new System.Drawing.Point(421, 161);
            this.buttonDown.Name = "buttonDown";
            this.helpProvider1.SetShowHelp(this.buttonDown, true);
            this.buttonDown.Size = new System.Drawing.Size(24, 23);
            this.buttonDown.TabIndex = 9;
            this.toolTip1.SetToolTip(this.buttonDown, "Feld(er) nach unten schieben");
            this.buttonDown.UseVisualStyleBackColor = false;
            this.buttonDown.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonDown.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonDown.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            this.buttonDown.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonUp
            // 
            this.buttonUp.BackColor = System.Drawing.Color.White;
            this.buttonUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonUp, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonUp, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
            this.buttonUp.Location = new System.Drawing.Point(421, 125);
            this.buttonUp.Name = "buttonUp";
            this.helpProvider1.SetShowHelp(this.buttonUp, true);
            this.buttonUp.Size = new System.Drawing.Size(24, 23);
            this.buttonUp.TabIndex = 8;
            this.toolTip1.SetToolTip(this.buttonUp, "Feld(er) nach oben schieben");
            this.buttonUp.UseVisualStyleBackColor = false;
            this.buttonUp.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonUp.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonUp.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            this.buttonUp.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // listBoxIn
            // 
            this.listBoxIn.AllowDrop = true;
            this.listBoxIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listBoxIn.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.listBoxIn, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.listBoxIn, System.Windows.Forms.HelpNavigator.Topic);
            this.listBoxIn.Items.AddRange(new object[] {
            "Einstellpreis",
            "Break Even",
            "KäuferVersandkosten",
            "Sonderertrag",
            "Einkaufskosten",
            "Versandkostenprofil",
            "Gewicht",
            "Amazon Gewichtsbereich",
            "Amazon Lagergebühr",
            "Versandkosten",
            "Verpackungskosten",
            "Sonstige Kosten",
            "Verkaufserlös",
            "Umsatzrendite",
            "Vorgabe",
            "Notiz",
            "Verkaufsgebühren",
            "eBay Anzeigentarif"});
            this.listBoxIn.Location = new System.Drawing.Point(12, 30);
            this.listBoxIn.Name = "listBoxIn";
            this.listBoxIn.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.helpProvider1.SetShowHelp(this.listBoxIn, true);
            this.listBoxIn.Size = new System.Drawing.Size(134, 264);
            this.listBoxIn.TabIndex = 1;
            this.toolTip1.SetToolTip(this.listBoxIn, "Liste der nicht angezeigten Felder");
            this.listBoxIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxIn_MouseUp);
            this.listBoxIn.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxIn_DragOver);
            this.listBoxIn.SelectedIndexChanged += new System.EventHandler(this.listBoxIn_SelectedIndexChanged);
            this.listBoxIn.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxIn_DragDrop);
            this.listBoxIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxIn_MouseDown);
            this.listBoxIn.DragLeave += new System.EventHandler(this.listBox_DragLeave);
            this.listBoxIn.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // listBoxOut
            // 
            this.listBoxOut.AllowDrop = true;
            this.listBoxOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listBoxOut.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.listBoxOut, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.listBoxOut, System.Windows.Forms.HelpNavigator.Topic);
            this.listBoxOut.Items.AddRange(new object[] {
            "Name"});
            this.listBoxOut.Location = new System.Drawing.Point(279, 30);
            this.listBoxOut.Name = "listBoxOut";
            this.listBoxOut.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.helpProvider1.SetShowHelp(this.listBoxOut, true);
            this.listBoxOut.Size = new System.Drawing.Size(134, 264);
            this.listBoxOut.TabIndex = 7;
            this.toolTip1.SetToolTip(this.listBoxOut, "Liste der angezeigten Felder");
            this.listBoxOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxOut_MouseUp);
            this.listBoxOut.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxOut_DragOver);
            this.listBoxOut.SelectedIndexChanged += new System.EventHandler(this.listBoxOut_SelectedIndexChanged);
            this.listBoxOut.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxOut_DragDrop);
            this.listBoxOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxOut_MouseDown);
            this.listBoxOut.DragLeave += new System.EventHandler(this.listBox_DragLeave);
            this.listBoxOut.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.White;
            this.buttonAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonAdd, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonAdd, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonAdd.Location = new System.Drawing.Point(155, 125);
            this.buttonAdd.Name = "buttonAdd";
            this.helpProvider1.SetShowHelp(this.buttonAdd, true);
            this.buttonAdd.Size = new System.Drawing.Size(115, 23);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "&übernehmen  >";
            this.toolTip1.SetToolTip(this.buttonAdd, "übernimmt markierte Auswahlfelder\r\nin die Liste der Anzeigefelder");
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonAdd.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            this.buttonAdd.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonRemove
            // 
            this.buttonRemove.BackColor = System.Drawing.Color.White;
            this.buttonRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonRemove, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonRemove, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonRemove.Location = new System.Drawing.Point(155, 161);
            this.buttonRemove.Name = "buttonRemove";
            this.helpProvider1.SetShowHelp(this.buttonRemove, true);
            this.buttonRemove.Size = new System.Drawing.Size(115, 23);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "<   &entfernen";
            this.toolTip1.SetToolTip(this.buttonRemove, "entfernt markierte Felder aus\r\nder Liste der Anzeigefelder");
            this.buttonRemove.UseVisualStyleBackColor = false;
            this.buttonRemove.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonRemove.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonRemove.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            this.buttonRemove.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonAddAll
            // 
            this.buttonAddAll.BackColor = System.Drawing.Color.White;
            this.buttonAddAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonAddAll, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonAddAll, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonAddAll.Location = new System.Drawing.Point(155, 96);
            this.buttonAddAll.Name = "buttonAddAll";
            this.helpProvider1.SetShowHelp(this.buttonAddAll, true);
            this.buttonAddAll.Size = new System.Drawing.Size(115, 23);
            this.buttonAddAll.TabIndex = 2;
            this.buttonAddAll.Text = "&alle übernehmen  >>";
            this.toolTip1.SetToolTip(this.buttonAddAll, "übernimmt alle verbliebenen Auswahlfelder\r\nin die Liste der Anzeigefelder");
            this.buttonAddAll.UseVisualStyleBackColor = false;
            this.buttonAddAll.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonAddAll.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonAddAll.Click += new System.EventHandler(this.buttonAddAll_Click);
            this.buttonAddAll.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonRemoveAll
            // 
            this.buttonRemoveAll.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonRemoveAll, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.buttonRemoveAll, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonRemoveAll.Location = new System.Drawing.Point(155, 190);
            this.buttonRemoveAll.Name = "buttonRemoveAll";
            this.helpProvider1.SetShowHelp(this.buttonRemoveAll, true);
            this.buttonRemoveAll.Size = new System.Drawing.Size(115, 23);
            this.buttonRemoveAll.TabIndex = 5;
            this.buttonRemoveAll.Text = "<<  alle e&ntfernen";
            this.toolTip1.SetToolTip(this.buttonRemoveAll, "entfernt alle Felder außer Name\r\naus der Liste der Anzeigefelder");
            this.buttonRemoveAll.UseVisualStyleBackColor = false;
            this.buttonRemoveAll.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonRemoveAll.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonRemoveAll.Click += new System.EventHandler(this.buttonRemoveAll_Click);
            this.buttonRemoveAll.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            // 
            // labelIn
            // 
            this.labelIn.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.labelIn, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.labelIn, System.Windows.Forms.HelpNavigator.Topic);
            this.labelIn.Location = new System.Drawing.Point(31, 13);
            this.labelIn.Name = "labelIn";
            this.helpProvider1.SetShowHelp(this.labelIn, true);
            this.labelIn.Size = new System.Drawing.Size(96, 13);
            this.labelIn.TabIndex = 0;
            this.labelIn.Text = "&Felder zur Auswahl";
            this.labelIn.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // labelOut
            // 
            this.labelOut.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.labelOut, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.labelOut, System.Windows.Forms.HelpNavigator.Topic);
            this.labelOut.Location = new System.Drawing.Point(309, 13);
            this.labelOut.Name = "labelOut";
            this.helpProvider1.SetShowHelp(this.labelOut, true);
            this.labelOut.Size = new System.Drawing.Size(71, 13);
            this.labelOut.TabIndex = 6;
            this.labelOut.Text = "An&zeigefelder";
            this.labelOut.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;

            this.panel1.Controls.Add(this.buttonRemoveAll);
            this.panel1.Controls.Add(this.buttonAddAll);
            this.panel1.Controls.Add(this.listBoxIn);
            this.panel1.Controls.Add(this.labelIn);
            this.panel1.Controls.Add(this.buttonAdd);
            this.panel1.Controls.Add(this.listBoxOut);
            this.panel1.Controls.Add(this.buttonRemove);
            this.panel1.Controls.Add(this.labelOut);
            this.panel1.Controls.Add(this.buttonUp);
            this.panel1.Controls.Add(this.buttonDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpProvider1.SetHelpKeyword(this.panel1, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.Topic);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, true);
            this.panel1.Size = new System.Drawing.Size(456, 306);
            this.panel1.TabIndex = 0;
            this.panel1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);

            // 
            // FieldSelect
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(456, 349);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "Kalkulationsliste.html#FieldSelect");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FieldSelect";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anzeigefelder wählen";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FieldSelect_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FieldSelect_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FieldSelect_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        # endregion

        /// <summary>
        /// Replaces the designer's list contents with fieldNames, then moves each assigned field
        /// into the displayed list in assignment order.
        /// </summary>
        private void FieldSelect_Load(object sender, EventArgs e)
        {
            // Initialisierung

            fieldNames = new string[] { "Name",
                                        sReplaceEinstellpreis,
                                        sReplaceBreakEven,
                                        "Käufer-Versandkosten",
                                        sReplaceSonderertrag,
                                        "Einkaufskosten",
                                        "Versandkostenprofil",
                                        "Gewicht",
                                        "Amazon Gewichtsbereich",
                                        "Amazon Lagergebühr",
                                        "Versandkosten",
                                        "Verpackungskosten",
                                        sReplaceSonstigeKosten,
                                        sReplaceVerkaufserlös,
                                        sReplaceUmsatzrendite,
                                        "Vorgabe",
                                        sReplaceNotiz,
                                        "Verkaufsgebühren",
                                        "eBay Anzeigentarif"};
            
            // Zuweisung des Inhalts des "fields" genannten Array
            // mit den Field-Namen zu den aktiven Feldern

            listBoxIn.Items.Clear();
		    // Fills the available list with every name first, so that assigned ones can then be
		    // removed from it by value.
		    for (int j = 0; j < fieldNames.Length; j++)
		    {
			    listBoxIn.Items.Add(fieldNames[j]);
		    }
		    // The displayed list starts empty; its designer entry "Name" comes back only if
		    // fieldAssignment contains 1.
		    listBoxOut.Items.Clear();
		    // Stops at the first -1 or at the end of the array if it holds no -1.
		    for (int j = 0; j < fieldAssignment.Length; j++)
            {
                if (fieldAssignment[j] == -1)
				    break;
			    // A stored value v maps to fieldNames[v - 1], so 1 gives "Name"; a value of 0 or
			    // above 19 throws IndexOutOfRangeException.
			    string Field = fieldNames[fieldAssignment[j] - 1];
			    // Appending in loop order keeps the saved display order.
			    listBoxOut.Items.Add(Field);
			    // Removal is by string equality, so the first matching entry leaves the available
			    // list.
			    listBoxIn.Items.Remove(Field);
		    }

            // Dialogposition

            Location = FieldSelectDlgLocation;

            // Tool Tips

            toolTip1.Active = bToolTips;
            // Tooltips are drawn as plain rectangles rather than balloons.
            toolTip1.IsBalloon = false;

        }

        /// <summary>
        /// Switches tooltips while the form is open; bToolTips is only read in Load.
        /// </summary>
        public void EnableToolTips(bool tips) {

            // Tool Tips

            toolTip1.Active = tips;
        }

        /// <summary>
        /// Finds a name by exact, case-sensitive comparison over fieldNames and returns its 0-based
        /// position, or -1 if absent; buttonOK_Click adds 1, so an unknown name is stored as 0.
        /// </summary>
        private int FieldIndex(string name)
        {
	        // ... liefert den Index eines angegebenen Namens

	        int result = -1;
		    for (int j = 0; j < fieldNames.Length; j++)
		    {
			    // lookup
			    if (name == fieldNames[j]) {
				    // The first match wins, so with duplicate names the lower position is
				    // returned.
				    result = j;
				    break;
			    }
		    }

		    return result;
        }

        /// <summary>
        /// Moves the selected available fields to the end of the displayed list, skipping "Name",
        /// or beeps when nothing is selected.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Add select field to display
            
	        // Anzahl markierter BOX-In-Einträge
            int count = listBoxIn.SelectedItems.Count;
            if (count > 0) {
                // Collects the moved names so they are removed only after the SelectedItems
                // enumeration has finished, because removing during it would change that
                // collection.
                ArrayList tmp = new ArrayList();
                foreach ( string ItemIn in listBoxIn.SelectedItems ) {
                    // add BOX-In-Eintrag
                    if (ItemIn != "Name") {
                        listBoxOut.Items.Add(ItemIn);
                        // flag auf Values in tmp
                        tmp.Add(ItemIn);
                    }
                }
                // remove BOX-In-Einträge
                foreach (string ItemOut in tmp) {
                    // Removal is by value and does not depend on positions, which shift with each
                    // removal.
                    listBoxIn.Items.Remove(ItemOut);
                }

                // pos is the index of the first appended entry; with 3 displayed and 2 added,
                // Count is 5 and the loop sets SelectedIndex to 3, then 4.
                int pos = listBoxOut.Items.Count - count;
		        for (int j = pos; j < listBoxOut.Items.Count; j++) {
                    listBoxOut.SelectedIndex = j;
                }

            } else {
                // no select - beep on sound card
                Console_Beep();
            }
        }

        /// <summary>
        /// While the help flag is set, shows the help topic and clears the flag instead of moving
        /// fields; this button has no HelpRequested subscription from this form, so the flag is
        /// consumed here.
        /// </summary>
        private void buttonAddAll_Click(object sender, EventArgs e)
        {
            // Add all fields to display
 
            // help
            if (bHelpRequest) {
                // HTML Help
                Help.ShowHelp(this, helpProvider1.HelpNamespace,
                              HelpNavigator.Topic, "Kalkulationsliste.html#FieldSelect");
                bHelpRequest = false;
            
            } else  if (listBoxIn.Items.Count > 0) {
                // Saves the count before appending so the selection loop starts at the first new
                // entry.
                int count = listBoxOut.Items.Count;
	            // Appends in the available list's current order.
	            foreach (string ItemIn in listBoxIn.Items) {
		            listBoxOut.Items.Add(ItemIn);
	            }
	            // Clears the list after the loop because the foreach is still enumerating Items
	            // during the loop.
	            listBoxIn.Items.Clear();

                for (int j = count; j < listBoxOut.Items.Count; j++) {
                    listBoxOut.SelectedIndex = j;
                }
            }
        }

        /// <summary>
        /// Moves the selected displayed fields back to the end of the available list, leaving
        /// "Name" where it is, or beeps when nothing is selected.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Remove select display field

	        // Anzahl markierter BOX-Out-Einträge
            int count = listBoxOut.SelectedItems.Count;
            if (count > 0) {
                // As in buttonAdd_Click, names are gathered first and removed only after
                // enumerating SelectedItems.
                ArrayList tmp = new ArrayList();
                foreach ( string ItemOut in listBoxOut.SelectedItems ) {
		            // add BOX-Out-Eintrag
		            if (ItemOut != "Name") {
                        listBoxIn.Items.Add(ItemOut);
                        // flag auf Values in tmp
                        tmp.Add(ItemOut);
                    }
                }
                // remove BOX-Out-Einträge
	            foreach (string ItemOut in tmp) {
                   listBoxOut.Items.Remove(ItemOut);
	            }

                // Uses tmp.Count, which excludes a selected "Name", so the loop starts exactly at
                // the first returned entry.
                int pos = listBoxIn.Items.Count - tmp.Count;
		        for (int j = pos; j < listBoxIn.Items.Count; j++) {
                    listBoxIn.SelectedIndex = j;
                }
                // Clears the displayed list's selection so a selected "Name" is no longer marked.
                listBoxOut.ClearSelected();

            } else {
                // no select - beep on sound card
                Console_Beep();
            }
        }

        /// <summary>
        /// Returns every displayed field except "Name" to the available list; when the help flag is
        /// set, it shows help instead, as buttonAddAll_Click does.
        /// </summary>
        private void buttonRemoveAll_Click(object sender, EventArgs e)
        {
            // Remove all display fields

            // help
            if (bHelpRequest) {
                // HTML Help
                Help.ShowHelp (this, helpProvider1.HelpNamespace,
                               HelpNavigator.Topic, "Kalkulationsliste.html#FieldSelect");
                bHelpRequest = false;
            
            } else  if (listBoxOut.Items.Count > 1) {
                // Only runs with more than one entry, so a list holding only "Name" is left alone
                // without a beep.
                ArrayList tmp = new ArrayList();
                foreach (string ItemOut in listBoxOut.Items) {
                    // add BOX-Out-Eintrag
		            if (ItemOut != "Name") {
                        listBoxIn.Items.Add(ItemOut);
                        // Flag auf Values in tmp
                        tmp.Add(ItemOut);
                    }
	            }
                // remove BOX-Out-Einträge
	            foreach (string ItemOut in tmp) {
		            listBoxOut.Items.Remove(ItemOut);
	            }
            
                // With 4 available and 3 returned, Count is 7 and the loop sets SelectedIndex to
                // 4, 5 and 6.
                int pos = listBoxIn.Items.Count - tmp.Count;
		        for (int j = pos; j < listBoxIn.Items.Count; j++) {
                    listBoxIn.SelectedIndex = j;
                }
                listBoxOut.ClearSelected();
            } 
        }

        /// <summary>
        /// Starts a drag of the item under the cursor; IndexFromPoint returns -1 when the press is
        /// below the last item.
        /// </summary>
        private void listBoxIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Maustaste in BOX-IN gedrückt

            Point point = e.Location;

            // Determine the item under the cursor
            int index = listBoxIn.IndexFromPoint(point);
	        // Determine if the mouse is on the item, and if it is the BOX-IN mouse down
	        // If so, then start a drag-and-drop
            if (index != -1) {
                // Records the source so the DragOver handlers can tell which list the drag came
                // from.
                nDragBox = 0;
    		    // The item text is the drag data; the DragOver handlers read it back as a string.
    		    string itemname = listBoxIn.Items[index].ToString();
                Enum dummy = DoDragDrop(itemname, DragDropEffects.All);
            }
            // DoDragDrop blocks until the drag ends, so this resets the leave flag only after the
            // drop or cancel.
            bDragLeave = false;
        }

        /// <summary>
        /// Until the cursor has left a list, Move is allowed; after that, a drop here is allowed
        /// only for a drag from listBoxOut whose text is not "Name".
        /// </summary>
        private void listBoxIn_DragOver(object sender, DragEventArgs e)
        {
	        // dragged Item ist über BOX-IN

            if (bDragLeave) {

	            // test auf "Name", auf BOX-OUT bezogen

                e.Effect =   (((string) e.Data.GetData(DataFormats.StringFormat) == "Name") || (nDragBox != 1))
                               ? DragDropEffects.None : DragDropEffects.All;
            } else {

                // A drag that has not yet left any list, such as one still inside its own source
                // list, shows the Move effect.
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Mirror of listBoxIn_MouseDown with the source recorded as 1.
        /// </summary>
        private void listBoxOut_MouseDown(object sender, MouseEventArgs e)
        {
	        // Maustaste in BOX-OUT gedrückt

            Point point = e.Location;
            // Determine the item under the cursor
            int index = listBoxOut.IndexFromPoint(point);
            // Determine if the mouse is on the item, and if it is the BOX-OUT mouse down
	        // If so, then start a drag-and-drop
            if (index > -1) {
                    nDragBox = 1;
					string itemname = listBoxOut.Items[index].ToString();
                    Enum dummy = DoDragDrop(itemname, DragDropEffects.All);
            }
            bDragLeave = false;
        }

        /// <summary>
        /// After the cursor has left a list, only drags that started in listBoxIn may drop here;
        /// "Name" needs no test because it is never offered from listBoxIn by this check.
        /// </summary>
        private void listBoxOut_DragOver(object sender, DragEventArgs e)
        {
	        // dragged Item ist über BOX-OUT

            if (bDragLeave) {
                // test auf BOX-IN

                e.Effect =  (nDragBox == 0)
                             ? DragDropEffects.All : DragDropEffects.None;
            } else {

                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Clears the drag source; the Out list's MouseUp does the same.
        /// </summary>
        private void listBoxIn_MouseUp(object sender, MouseEventArgs e)
        {
	        // Maustaste im BOX-IN losgelassen

            nDragBox = -1;
        }

        private void listBoxOut_MouseUp(object sender, MouseEventArgs e)
        {
	        // Maustaste im BOX-OUT losgelassen

            nDragBox = -1;
        }

        /// <summary>
        /// Moves all selected displayed entries up by one place as a block, keeping the others in
        /// their relative order; it beeps if nothing is selected or if the top entry is selected.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
	        // move BOX-OUT markierte Einträge um einen Platz nach oben

            if (listBoxOut.SelectedIndices.Count > 0) {
                // isItem marks the original positions of the selected entries so the refill step
                // can skip them.
                bool[] isItem = new bool[listBoxOut.Items.Count];
                for (int i = 0; i < isItem.Length; i++)
                    isItem[i] = false;

                // find mark (SelectedIndices is not sorted)

                int minIndex_0 = 10;
                // minIndex_0 starts at 10, which works because the check below only asks whether
                // any selected index is 0.
                foreach (int index in listBoxOut.SelectedIndices) {
                    if (index < minIndex_0) minIndex_0 = index;
                    // Kennung
                    isItem[index] = true;
                }

                // der kleinste Index muß zumindest 1 sein (Freiplatz vor der Verschiebung)

                if (minIndex_0 >= 1) {
                    // temporary

                    string[] hlp = new string[listBoxOut.Items.Count];
                    // Empty strings mark the slots that the refill step still has to fill.
                    for (int i = 0; i < hlp.Length; i++)
                        hlp[i] = String.Empty;

	                // copy affected items

                    foreach (int index in listBoxOut.SelectedIndices) {
					    // Each selected entry goes one place higher in the new order.
					    hlp[index - 1] = (string) listBoxOut.Items[index];
                    }

	                // fill blanks

	                int j = 0;
	                // Fills each empty slot with the next unselected entry in original order; for
	                // [Name, A, B, C] with B selected, hlp becomes [Name, B, A, C].
	                for (int i = 0; i < hlp.Length; i++) {

						// This check depends on item texts never being empty, because an empty
						// slot and an empty entry would look the same.
						if (String.IsNullOrEmpty(hlp[i])) {
							while (isItem[j])
								j++;
                            // j moves forward through the original items, so each unselected entry
                            // is used exactly once.
                            hlp[i] = (string) listBoxOut.Items[j++];
                        }
                    }

                    // add to BOX-OUT

                    listBoxOut.Items.Clear();
                    // Rebuilds the list from hlp, which clears the old selection.
                    foreach (string itemname in hlp) {
						listBoxOut.Items.Add(itemname);
                    }

                    // restore selects in display

					for (int i = 1; i < isItem.Length; i++) {
						// Selects each moved entry at its new index; the loop starts at 1 because
						// index 0 cannot be selected in this branch.
						if (isItem[i]) {
							listBoxOut.SelectedIndex = i - 1;
						}
					}
                } else {
                    // not movable
                    Console_Beep();
                }

            } else {
                // no select
                Console_Beep();
            }
        }

        /// <summary>
        /// Moves all selected displayed entries down by one place as a block; it beeps if nothing
        /// is selected or if the last entry is selected.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
	        // move BOX-OUT markierte Einträge um einen Platz nach unten

            if (listBoxOut.SelectedIndices.Count > 0) {
                bool[] isItem = new bool[listBoxOut.Items.Count];
                for (int i = 0; i < isItem.Length; i++)
                    isItem[i] = false;

                // find mark (SelectedIndices is not sorted)

                int maxIndex_0 = 0;
                // maxIndex_0 starts at 0, so any selected index raises it to the true maximum.
                foreach (int index in listBoxOut.SelectedIndices) {
                    if (index > maxIndex_0) maxIndex_0 = index;
                    // Kennung
                    isItem[index] = true;
                }

                // der größte Index muß kleiner als "Anzahl Einträge - 1" sein (Freiplatz hinter der Verschiebung)

                if (maxIndex_0 < listBoxOut.Items.Count - 1) {
                    // temporary

                    string[] hlp = new string[listBoxOut.Items.Count];
                    for (int i = 0; i < hlp.Length; i++)
                        hlp[i] = String.Empty;

	                // copy affected items

                    foreach (int index in listBoxOut.SelectedIndices) {
                        // Each selected entry goes one place lower; the check above keeps index +
                        // 1 inside hlp.
                        hlp[index + 1] = (string) listBoxOut.Items[index];
                    }

	                // fill blanks

	                int j = 0;
	                // Same refill as buttonUp_Click; for [Name, A, B, C] with A selected, the
	                // result is [Name, B, A, C].
	                for (int i = 0; i < hlp.Length; i++) {

						if (String.IsNullOrEmpty(hlp[i])) {
							while (isItem[j])
								j++;
                            hlp[i] = (string) listBoxOut.Items[j++];
                        }
                    }

                    // add to BOX-OUT

                    listBoxOut.Items.Clear();
                    foreach (string itemname in hlp) {
						listBoxOut.Items.Add(itemname);
                    }

                    // restore selects in display

					for (int i = 0; i < isItem.Length; i++) {
                        if (isItem[i]) {
							// Selects each moved entry at its new index, one below where it was.
							listBoxOut.SelectedIndex = i + 1;
						}
					}
                } else {
                    // not movable
                    Console_Beep();
                }

            } else {
                // no select
                Console_Beep();
            }
        }

        private void listBoxOut_SelectedIndexChanged(object sender, EventArgs e)
        {
	        // Only a selection change made by the user in the focused list clears the other list;
	        // selections set by the button handlers happen while a button has focus, so they leave
	        // the other list alone.
	        if (listBoxOut.Focused)
		        // disable other box
                listBoxIn.ClearSelected();
        }

        private void listBoxIn_SelectedIndexChanged(object sender, EventArgs e)
        {
	        // Mirror of the Out handler, so at most one list keeps a user selection.
	        if (listBoxIn.Focused)
		        // disable other box
                listBoxOut.ClearSelected();
        }

        /// <summary>
        /// Both lists share this handler; after it runs, the DragOver handlers switch from the
        /// plain Move effect to their source checks.
        /// </summary>
        private void listBox_DragLeave(object sender, EventArgs e)
        {
	        // dragged Item außerhalb der BOX

            bDragLeave = true;
        }

        /// <summary>
        /// Does not set e.Cancel, so the form still enters its help mode; the flag tells the
        /// add-all and remove-all buttons to show help on their next click.
        /// </summary>
        private void FieldSelect_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Hilfe-Request

            bHelpRequest = true;
        }

        # region Context Menu

        /// <summary>
        /// Shows the help cursor over the menu while the help flag is set, and the hand cursor
        /// otherwise.
        /// </summary>
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Context Menu

            ContextMenuStrip cMenu = (ContextMenuStrip) sender;

            cMenu.Cursor = (bHelpRequest)
                           ? Cursors.Help : Cursors.Hand;
        }
        
        #endregion

        # region Help Request

        /// <summary>
        /// Controls subscribed here clear the help flag when help is requested on them; hlpevent is
        /// left unhandled.
        /// </summary>
        private void control_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            bHelpRequest = false;
        }

        #endregion

        # region Buttons

        /// <summary>
        /// Draws the button as a flat octagon with its own hover and focus colours and its own
        /// underline for the mnemonic letter, or centres the button image when the text is empty.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
	        // repaint Buttons

            Button button = (Button) sender;

            // x is the size of the corner cut in pixels, used for each corner of the octagon.
            const int x = 3;

            Graphics grpx = e.Graphics;

            // Hover colours apply only to the button recorded by button_MouseEnter.
            bool MousePointer = (buttonMouseOver == button);

            // Schrift
            Brush textBrush = new SolidBrush(Color.Black);

            // Hintergrund in Focus
            Brush hotbrush = new SolidBrush((MousePointer)
                                             ? Color.FromArgb(194, 224, 255) : Color.White); // hellblau

            // Rand
            Pen border = new Pen((MousePointer || button.Focused)
                                  ? Color.FromArgb(0, 148, 255) : Monochrome(128));         // blau

            // Hintergrund
            grpx.Clear(button.Parent.BackColor);

            // Groesse der Schaltflaeche (eine Pixel kleiner)

            Rectangle rect = button.ClientRectangle;    // gesamter Bereich
            // unit is the button area shrunk to leave room for the pen; for a 75×23 button it is
            // (1, 1, 72, 20).
            Rectangle unit = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 3, rect.Height - 3);

            // 8 eckig - Darstellung

            SizeF measure = grpx.MeasureString(button.Text.Replace("&", ""), button.Font);

            // relative Textposition
            float text_x = ((float)unit.Width - measure.Width)  / 2 + 2;
            // The text is centred in unit and then shifted by 2 px; measure ignores '&' so the
            // mnemonic marker does not widen the text.
            float text_y = ((float)unit.Height - measure.Height) / 2 + 2;

            // absolute Punkte der Schaltflaeche
            Point pt1 = new Point(unit.X, unit.Y + x);
            // The points go counter-clockwise from the upper left, cutting x pixels off each
            // corner.
            Point pt2 = new Point(unit.X, unit.Y + unit.Height - x);
            Point pt3 = new Point(unit.X + x, unit.Y + unit.Height);
            Point pt4 = new Point(unit.X + unit.Width - x, unit.Y + unit.Height);
            Point pt5 = new Point(unit.X + unit.Width, unit.Y + unit.Height - x);
            Point pt6 = new Point(unit.X + unit.Width, unit.Y + x);
            Point pt7 = new Point(unit.X + unit.Width - x, unit.Y);
            Point pt8 = new Point(unit.X + x, unit.Y);

            Point[] points = { pt1, pt2, pt3, pt4, pt5, pt6, pt7, pt8 };
            // The fill comes before the outline so the border stays visible.
            grpx.FillPolygon(hotbrush, points);
            grpx.DrawPolygon(border, points);  

            // Focus 

            if (button.Focused) {
                // The focus rectangle lies inside the octagon outline.
                Rectangle boxh = new Rectangle(unit.X + 2, unit.Y + 2, unit.Width - x, unit.Height - x);
                ControlPaint.DrawFocusRectangle(e.Graphics, boxh);
            }  

            // Beschriftung

            if (button.Text != "") {

                // Only the first '&' is treated as a mnemonic marker.
                string text = button.Text;
                int n = text.IndexOf ('&');

                // A leading '&' (as in "&OK") draws the first letter underlined and then the rest
                // shifted by that letter's width minus 4 px.
                if (button.UseMnemonic && n == 0) {

                    // Unterstrich auf _1. Buchstabe 

                    Font titleunderline = new Font(button.Font, FontStyle.Underline);
                    // Substring(1, 1) is the letter after '&', for "&OK" the "O".
                    grpx.DrawString(text.Substring(1, 1), titleunderline, textBrush, text_x, text_y);
                    measure = grpx.MeasureString(button.Text.Substring(1, 1), button.Font);
                    text_x = text_x + measure.Width - 4;                
                    grpx.DrawString(button.Text.Substring(2), button.Font, textBrush, text_x, text_y);

                } else if (button.UseMnemonic && n > 0) {

                    // Unterstrich auf _n. Buchstabe 

                    Font titleunderline = new Font(button.Font, FontStyle.Underline);
                    // For "A&bbrechen", n is 1: it draws "A", moves right, draws "b" underlined,
                    // and then draws "brechen".
                    grpx.DrawString(button.Text.Substring(0, n), button.Font, textBrush, text_x, text_y);

                    string pretext = text.Substring(0, n);
                    measure = grpx.MeasureString(pretext, button.Font);
                    text_x = text_x + measure.Width - 4;

                    // falls vor "_" ein " " steht, dieses Zeichen excl "_"
                    if (text[n - 1] == ' ') {
                        // Spaces before '&', as in "<   &entfernen", get 1 extra pixel, and 4 more
                        // when two spaces precede it.
                        text_x = text_x + 1;
                        if (text[n - 2] == ' ') {
                            text_x = text_x + 4;
                        }
                    }
                    
                    grpx.DrawString(button.Text.Substring(n + 1, 1), titleunderline, textBrush, text_x, text_y);
                    measure = grpx.MeasureString(button.Text.Substring(n + 1, 1), button.Font);
                    text_x = text_x + measure.Width - 4;
                    grpx.DrawString(button.Text.Substring(n + 2), button.Font, textBrush, text_x, text_y);

                } else {
                    // Text without a usable mnemonic is drawn in one piece.
                    grpx.DrawString(button.Text, button.Font, textBrush, text_x, text_y);
                }

            } else {

                // Image an Box-Mitte plazieren

                int count = (unit.Width - button.Image.Width) / 2;
                // Centres the image in unit; at 96 DPI it is shifted a further 2 px right and
                // down.
                int lines = (unit.Height - button.Image.Height) / 2;
                if (grpx.DpiX == 96) {
                    count += 2;
                    lines += 2;
                }

                // Image einblenden
                grpx.DrawImage(button.Image, count, lines);
            } 
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
	        // Mouse zeigt auf Schaltflaeche

            Button button = (Button) sender;
            // Stores the hovered button for button_Paint.
            buttonMouseOver = button;
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
	        // Mouse verlässt Schaltflaeche

            Button button = (Button) sender;
            // Clears the hover state whichever button is left.
            buttonMouseOver = null;
        }

        private Color Monochrome(int col) {
            // Grauwert

            Color color = Color.FromArgb(col, col, col);
            // Returns an opaque grey; 128 gives (128, 128, 128) for the border when the button is
            // neither hovered nor focused.
            return color;
        }

        #endregion

        #region Beep

        /// <summary>
        /// Gives audible feedback when a button has nothing to act on.
        /// </summary>
        private void Console_Beep()
        {
            // Beep on Mono Sound Card

            Console.Beep();
        }
        
        #endregion

        /// <summary>
        /// Saves the displayed order into fieldAssignment, records the position, sets DialogResult
        /// to OK and raises myEvent.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // confirmed

            // assignment
            for (int i = 0; i < fieldAssignment.Length; i++)
                fieldAssignment[i] = -1;

            // the order of the items can be changed
            for (int i = 0; i < listBoxOut.Items.Count; i++)  {
                // Resetting every slot to -1 first ends the list right after the last displayed
                // field, whatever was stored before.
                string field = (string) listBoxOut.Items[i];
                // Stores 1-based positions; [Name, Verkaufserlös] becomes {1, 14, -1, ...}. The
                // array must have at least as many slots as displayed entries, or this line
                // throws.
                fieldAssignment[i] = FieldIndex(field) + 1;
            }

            Point point = Location;
            // Saved so the next Load reopens the dialog where it was left.
            FieldSelectDlgLocation = point;

            // close

            DialogResult = DialogResult.OK;
            
            // inform SetupMenu via NotifyEvent
            if (myEvent != null) {
                // Raised after DialogResult is set, so a handler can read the result.
                myEvent(this, null);
            }
        }

        /// <summary>
        /// Leaves fieldAssignment untouched, so the caller keeps the previous display order.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // not confirmed - no changes to the display view
            
            Point point = Location;
            FieldSelectDlgLocation = point;

            // close

            DialogResult = DialogResult.Cancel;
            
            // inform SetupMenu via NotifyEvent
            if (myEvent != null) {
                // Raised in the same way as from OK.
                myEvent(this, null);
            }
        }

        /// <summary>
        /// Runs on each close, whether from the title bar or after OK or Cancel has set
        /// DialogResult; it stores the position, sets DialogResult to Abort and raises myEvent.
        /// </summary>
        private void FieldSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ... schliessen

            Point point = Location;
            FieldSelectDlgLocation = point;

            // This assignment is the last step before myEvent is raised, so handlers of myEvent
            // raised from here read Abort.
            DialogResult = DialogResult.Abort;

            // inform SetupMenu via NotifyEvent
            if (myEvent != null) {
                myEvent(this, null);
            }
        }

        # region Dispose
        /// <summary>
        /// With b true, hur releases the component container before the base form cleans up; with b
        /// false, only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool b)
        {

            if (b)
            {
                // The finally block makes sure the base cleanup runs even if hur throws.
                try
                {
                    // Programmspezifischer Aufräumcode

                    hur();
                }
                finally
                {
                    // verwalteten Basisklasse obligatorisch
                    base.Dispose(true);
                }
            }
            else
            {
                // With b false, managed components such as the container are not touched.
                base.Dispose(false);
            } 
        }
        #endregion
    }
}
