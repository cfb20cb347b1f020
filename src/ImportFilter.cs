/*
 * Modal settings dialog for an import run: the caller fills the public fields, Load copies them
 * into radio buttons and checkboxes, and buttonOK_Click writes the control states back into the
 * same fields. buttonOK carries DialogResult.OK, so the form closes with OK only after that
 * write-back; Cancel leaves the fields as they were, except sZielordner, which
 * buttonNewFolder_Click can change. For CSV files, the ifa column-index array decides which field
 * checkboxes are enabled. A three-state "all fields" box stays in sync with the field boxes
 * through FieldSelectionChanges and cbAllFields_CheckStateChanged, guarded by bNoReentrance. The
 * group boxes, folder panel and buttons are painted by hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;


namespace EvtaVel
{
    /// <summary>
    /// Public fields are the dialog's input and output, so they must be set after construction and
    /// before ShowDialog, because Load reads them once.
    /// </summary>
    public class ImportFilter : Form
    {
        // replacements
        public string sReplaceSonderertrag;
        /// <summary>
        /// Each of the three replacement strings becomes the caption of its checkbox in Load; the
        /// constructor sets default captions, so a caller overrides them by assigning before the
        /// form loads.
        /// </summary>
        public string sReplaceSonstigeKosten;
        public string sReplaceNotiz;

        // array of field indices
        public int[] ifa;

        // variables to pass to the filter getter
        public string ImportFile;
        /// <summary>
        /// Load shows nFolders only when it is above zero; otherwise lbFolders keeps its designer
        /// text "-".
        /// </summary>
        public int nFolders;
        /// <summary>
        /// nDatasets and nInputCount only affect the dataset label: both are shown when fewer
        /// records are imported than exist.
        /// </summary>
        public int nDatasets;
        public int nInputCount;

        // export filter settings
        public int nImportFilterMode;
        /// <summary>
        /// Overwrite mode 0 checks rbSkip, 1 rbOverwriteFilter, 2 rbOverwriteAll; on OK any state
        /// other than the first two is written back as 2. nImportFilterMode above works the same
        /// way with 0 no filter, 1 only the chosen fields, 2 all fields except the chosen ones.
        /// </summary>
        public int nImportOverwrite;
        /// <summary>
        /// Selects rbOverwriteYes when true and rbOverwriteNo when false; that pair sits in
        /// groupBox3, which is visible only in no-filter mode.
        /// </summary>
        public bool bOverwriteUnfiltered;
        public bool bKäuferVersandkosten;
        /// <summary>
        /// bImportSonderertrag is the checked state read in and written back, while bSonderertrag
        /// below only decides whether that box may be enabled at all.
        /// </summary>
        public bool bImportSonderertrag;
        public bool bEinkaufskosten;
        public bool bVersandkosten;
        public bool bVerpackungskosten;
        public bool bSonstigeKosten;
        public bool bAngebotsgebühr;
        public bool bOptionsgebühr;
        public bool bKategorie;
        public bool bEbayShop;
        public bool bEbayZusatzoptionen;
        /// <summary>
        /// Read in Load both as a gate for enabling the box in CSV mode and as its initial checked
        /// state, then overwritten on OK with the box's checked state.
        /// </summary>
        public bool bAmazonVersandoptionen;
        /// <summary>
        /// Like bAmazonVersandoptionen, this flag both gates enabling in CSV mode and gives the
        /// initial checked state.
        /// </summary>
        public bool bKalkulationsvorgabe;
        public bool bNotiz;
        public bool bSonderertrag;
        public bool bEnableEbay;
        public bool bEnableAmazon;
        public bool bEnableFolderSelect;
        /// <summary>
        /// Zielordner must be non-null when bEnableFolderSelect is true: Load iterates it, and the
        /// new-folder dialog receives it.
        /// </summary>
        public string[] Zielordner;
        /// <summary>
        /// sZielordner gives the initial combo text and receives the chosen folder, both on OK and
        /// right after a new folder is created.
        /// </summary>
        public string sZielordner;
        /// <summary>
        /// A null or empty sMaster disables the two filter radio buttons and adds tooltips that
        /// explain why.
        /// </summary>
        public string sMaster;
        public bool bSortList;
        public bool bToolTips;

        /// <summary>
        /// The fourteen field checkboxes, excluding cbAllFields, are iterated by both sync handlers
        /// to count and set their states.
        /// </summary>
        CheckBox[] cbFields;
        /// <summary>
        /// bNoReentrance is true while code itself changes checkbox states, so that
        /// cbAllFields_CheckStateChanged does not treat those changes as a user click.
        /// </summary>
        bool bNoReentrance = false;
        /// <summary>
        /// bHelpRequest is true from a click on the title-bar help button until a control raises
        /// HelpRequested; while it is set, the radio buttons do not auto-check.
        /// </summary>
        bool bHelpRequest = false;
        string HelpKeyword;


        /// <summary>
        /// InitializeComponent must run before the array is built, because the checkbox fields are
        /// null until the designer code creates them.
        /// </summary>
        public ImportFilter()
        {
            InitializeComponent();

            sReplaceSonderertrag = "Sonderertrag";
            sReplaceSonstigeKosten = "Sonstige Kosten";
            sReplaceNotiz = "Notiz";

            // The array order does not matter to the handlers, but every field box must be
            // included, or the all-fields box miscounts and skips it.
            CheckBox[] cb = { cbKäuferVersandkosten, cbSonderertrag, cbEinkaufskosten,
                cbVersandkosten, cbVerpackungskosten, cbSonstigeKosten, cbAngebotsgebühr, 
                cbOptionsgebühr, cbKategorie, cbEbayShop, cbEbayZusatzoptionen, 
                cbAmazonVersandoptionen, cbKalkulationsvorgabe, cbNotiz };
            cbFields = cb;

            // The group boxes are wired here rather than in the designer code; groupBox_Paint
            // replaces their whole standard drawing.
            groupBox1.Paint += new PaintEventHandler(groupBox_Paint);
            groupBox2.Paint += new PaintEventHandler(groupBox_Paint);
            groupBox3.Paint += new PaintEventHandler(groupBox_Paint);
        }
        

        /// <summary>
        /// Order matters here: Enabled is set for every field box before Checked, because each
        /// Checked value is Enabled &amp;&amp; flag. Each Checked assignment fires
        /// FieldSelectionChanges through CheckedChanged, and an explicit call afterwards makes sure
        /// the all-fields box matches even when nothing changed.
        /// </summary>
        private void ImportFilter_Load(object sender, EventArgs e)
        {
            // show dataset counters
            lbFile.Text = ImportFile;

            // The "n0" format adds group separators for the current culture, e.g. 12345 shows as
            // "12,345" under en-US or "12.345" under de-DE.
            if (nFolders > 0)
                lbFolders.Text = nFolders.ToString("n0");
            string s;
            // Example: nDatasets 500 and nInputCount 320 give "500  -  davon importiert: 320";
            // with nInputCount 500 or more, only "500" is shown.
            if (nInputCount < nDatasets)
                s = nDatasets.ToString("n0") + "  -  davon importiert: " + nInputCount.ToString("n0");
            else
                s = nDatasets.ToString("n0");
            lbDatasets.Text = s;

            // show target document info
            if (string.IsNullOrEmpty(sMaster))
            {
                // Without a master offer, the filter modes are locked (see the Enabled lines
                // below), and these tooltips tell the user why.
                lbMaster.Text = "-- kein Masterangebot gewählt --";
                s = "zur Änderung dieser Einstellung muß vor dem" + 
                    "\nImport ein Masterangebot geöffnet werden!";
                toolTip1.SetToolTip(rbNoFilter, s);
                toolTip1.SetToolTip(rbOverwriteNo, s);
                toolTip1.SetToolTip(groupBox1, s);
                toolTip1.SetToolTip(groupBox3, s);
            }
            else
                lbMaster.Text = sMaster;

            // current settings for replacements
            cbSonderertrag.Text = sReplaceSonderertrag;
            cbSonstigeKosten.Text = sReplaceSonstigeKosten;
            cbNotiz.Text = sReplaceNotiz;

            // set mode defaults
            rbFilter.Enabled = !string.IsNullOrEmpty(sMaster);
            rbFilterInvert.Enabled = !string.IsNullOrEmpty(sMaster);
            // A mode outside 0 to 2 checks nothing here, leaving the designer default rbNoFilter
            // checked.
            switch (nImportFilterMode)
            {
                case 0:
                    rbNoFilter.Checked = true;
                    break;
                case 1:
                    rbFilter.Checked = true;
                    break;
                case 2:
                    rbFilterInvert.Checked = true;
                    break;
            }


            // CSV only. An ifa entry of -1 marks a column absent from the file, and a box is
            // enabled only if at least one column it stands for is present, so ifa must hold at
            // least 76 entries. Lower-casing lets ".CSV" match too; ImportFile must not be null.
            // For other formats every box except Sonderertrag keeps its designer state.
            if (Path.GetExtension(ImportFile.ToLower()) == ".csv")
            {
                cbKäuferVersandkosten.Enabled = (ifa[14] != -1);
                cbSonderertrag.Enabled = bSonderertrag &&
                    (ifa[15] != -1);
                cbEinkaufskosten.Enabled = (ifa[16] != -1);
                cbVersandkosten.Enabled = (ifa[17] != -1 ||
                    ifa[18] != -1 || ifa[19] != -1);
                cbVerpackungskosten.Enabled = (ifa[20] != -1);
                cbSonstigeKosten.Enabled = (ifa[21] != -1);
                cbAngebotsgebühr.Enabled = (ifa[22] != -1);
                cbOptionsgebühr.Enabled = (ifa[23] != -1);
                cbKategorie.Enabled = (ifa[31] != -1 ||
                    ifa[32] != -1 ||
                    ifa[61] != -1);
                cbEbayShop.Enabled = (ifa[33] != -1 ||
                    ifa[34] != -1 ||
                    ifa[36] != -1);
                cbEbayZusatzoptionen.Enabled = (ifa[41] != -1 ||
                    ifa[42] != -1 ||
                    ifa[43] != -1 ||
                    ifa[44] != -1 ||
                    ifa[45] != -1 ||
                    ifa[48] != -1);
                // && binds tighter than ||, so bAmazonVersandoptionen gates only index 60. Any of
                // indices 62 to 75 enables the box on its own.
                cbAmazonVersandoptionen.Enabled = (bAmazonVersandoptionen &&
                    ifa[60] != -1 ||
                    (ifa[62] != -1 ||
                    ifa[63] != -1 ||
                    ifa[64] != -1 ||
                    ifa[65] != -1 ||
                    ifa[66] != -1 ||
                    ifa[67] != -1 ||
                    ifa[68] != -1 ||
                    ifa[69] != -1 ||
                    ifa[70] != -1 ||
                    ifa[71] != -1 ||
                    ifa[72] != -1 ||
                    ifa[73] != -1 ||
                    ifa[74] != -1 ||
                    ifa[75] != -1));
                // As with the Amazon box, bKalkulationsvorgabe gates only index 4; column 5 or 6
                // present enables the box even when the flag is false.
                cbKalkulationsvorgabe.Enabled = (bKalkulationsvorgabe &&
                    ifa[4] != -1 || ifa[5] != -1 ||
                    ifa[6] != -1);
                cbNotiz.Enabled = (ifa[1] != -1);
            }
            else
            {
                // Outside CSV only the Sonderertrag box depends on a flag; every other box keeps
                // the Enabled state set in the designer code.
                cbSonderertrag.Enabled = bSonderertrag;
            }

            // current settings for filters
            cbKäuferVersandkosten.Checked =
                (cbKäuferVersandkosten.Enabled && bKäuferVersandkosten);
            // A disabled box always starts unchecked whatever its flag says, and since neither the
            // user nor cbAllFields can change it, OK writes false for it.
            cbSonderertrag.Checked =
                (cbSonderertrag.Enabled && bImportSonderertrag);
            cbEinkaufskosten.Checked =
                (cbEinkaufskosten.Enabled && bEinkaufskosten);
            cbVersandkosten.Checked =
                (cbVersandkosten.Enabled && bVersandkosten);
            cbVerpackungskosten.Checked =
                (cbVerpackungskosten.Enabled && bVerpackungskosten);
            cbSonstigeKosten.Checked =
                (cbSonstigeKosten.Enabled && bSonstigeKosten);
            cbAngebotsgebühr.Checked =
                (cbAngebotsgebühr.Enabled && bAngebotsgebühr);
            cbOptionsgebühr.Checked =
                (cbOptionsgebühr.Enabled && bOptionsgebühr);
            cbKategorie.Checked =
                (cbKategorie.Enabled && bKategorie);
            cbEbayShop.Checked =
                (cbEbayShop.Enabled && bEbayShop);
            cbEbayZusatzoptionen.Checked =
                (cbEbayZusatzoptionen.Enabled && bEbayZusatzoptionen);
            cbAmazonVersandoptionen.Checked =
                (cbAmazonVersandoptionen.Enabled && bAmazonVersandoptionen);
            cbKalkulationsvorgabe.Checked =
                (cbKalkulationsvorgabe.Enabled && bKalkulationsvorgabe);
            cbNotiz.Checked =
                (cbNotiz.Enabled && bNotiz);

            // Sets cbAllFields to Unchecked, Checked or Indeterminate from the final checkbox
            // states.
            FieldSelectionChanges(null, null);


            // set overwrite defaults
            switch (nImportOverwrite)
            {
                case 0:
                    rbSkip.Checked = true;
                    break;
                case 1:
                    rbOverwriteFilter.Checked = true;
                    break;
                case 2:
                    rbOverwriteAll.Checked = true;
                    break;
            }
            // Exactly one of the two radio buttons is checked; within groupBox3 this unchecks the
            // other.
            RadioButton rb = bOverwriteUnfiltered ? rbOverwriteYes : rbOverwriteNo;
            rb.Checked = true;

            // enable optional tool tips
            toolTip1.Active = bToolTips;

            // folder selection
            lbFolder.Visible = bEnableFolderSelect;
            panelFolder.Visible = bEnableFolderSelect;
            buttonNewFolder.Visible = bEnableFolderSelect;

            // Folder names are added in array order, and the combo sorts them itself when
            // bSortList is set.
            if (bEnableFolderSelect)
            {
                cbFolder.Sorted = bSortList;
                for (int i = 0; i < Zielordner.Length; i++)
                    cbFolder.Items.Add(Zielordner[i]);
                cbFolder.Text = sZielordner;
            }
            else
            {
                // With the folder row hidden, the form shrinks by the gap between the folder
                // panel's bottom and groupBox2's bottom, and both buttons move up by the same
                // amount. At designer size that is (566+21) − (458+81) = 48 pixels.
                int nDifference = panelFolder.Bottom - groupBox2.Bottom;
                this.Height -= nDifference;
                buttonOK.Top -= nDifference;
                buttonCancel.Top -= nDifference;
            }


            HelpKeyword = "Portieren.html#ImportFilter";

            // Called directly because the switch above may leave the radio state unchanged
            // (rbNoFilter is already checked by default), so no CheckedChanged would fire to set
            // the panel and group box visibility.
            rbFilter_CheckedChanged(null, null);

            toolTip1.IsBalloon = false;
        }


        /// <summary>
        /// Runs after Load, once the form is visible, so OK gets keyboard focus and Enter accepts
        /// the settings.
        /// </summary>
        private void ImportFilterConfirm_Shown(object sender, EventArgs e)
        {
            // set focus to OK button
            buttonOK.Focus();
        }


        // new folder
        private void buttonNewFolder_Click(object sender, EventArgs e)
        {
            // The dialog is given the existing folder list and the current combo text. On OK the
            // new name is added to the combo only and becomes sZielordner at once, so it stays set
            // even if this form is later cancelled.
            using (NewFolderDialog dlg = new NewFolderDialog())
            {
                dlg.Angebotsordner = Zielordner;
                dlg.sNeuerOrdner = cbFolder.Text;
                dlg.bToolTips = bToolTips;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    sZielordner = dlg.sNeuerOrdner;
                    cbFolder.Items.Add(sZielordner);
                    cbFolder.Text = sZielordner;
                }
            }
        }


        /// <summary>
        /// Shared by all three filter radio buttons, so it runs for both the button that unchecks
        /// and the one that checks. groupBox2 and groupBox3 share one location, and exactly one of
        /// them is visible: groupBox3 in no-filter mode, groupBox2 otherwise.
        /// </summary>
        private void rbFilter_CheckedChanged(object sender, EventArgs e)
        {
            panelFilter.Enabled = !rbNoFilter.Checked;
            groupBox2.Visible = !rbNoFilter.Checked;
            groupBox3.Visible = rbNoFilter.Checked;
            FieldSelectionChanges(null, null);
        }


        /// <summary>
        /// Counts only enabled boxes. Example: 10 enabled with 4 checked gives Indeterminate, 10 of
        /// 10 gives Checked, and 0 gives Unchecked, which is also the result when no box is enabled
        /// at all. The flag stops the CheckStateChanged handler from reacting to this assignment.
        /// </summary>
        private void FieldSelectionChanges(object sender, EventArgs e)
        {
            CheckBox cb;
            int checks = 0;
            int enabled = 0;

            foreach (CheckBox cbx in cbFields)
            {
                cb = cbx;
                if (cb.Enabled)
                {
                    enabled++;
                    if (cb.Checked)
                        checks++;
                }
            }

            bNoReentrance = true;

            if (checks == 0)
                cbAllFields.CheckState = CheckState.Unchecked;
            else if (checks == enabled)
                cbAllFields.CheckState = CheckState.Checked;
            else
                cbAllFields.CheckState = CheckState.Indeterminate;

            bNoReentrance = false;
        }


        // select / deselect all options
        private void cbAllFields_CheckStateChanged(object sender, EventArgs e)
        {
            // A user click on a three-state box cycles Unchecked, Checked, Indeterminate. Reaching
            // Indeterminate by a click unchecks all enabled boxes if any is checked, otherwise
            // checks them all. Each box change calls FieldSelectionChanges, so cbAllFields ends up
            // matching the result, e.g. Unchecked after all boxes were cleared.
            if (!bNoReentrance)
            {
                bNoReentrance = true;

                bool bAllChecked = false;
                CheckBox cb;

                if (cbAllFields.CheckState == CheckState.Checked)
                    bAllChecked = true;
                else if (cbAllFields.CheckState == CheckState.Indeterminate)
                {
                    bAllChecked = true;
                    foreach (CheckBox cbx in cbFields)
                    {
                        cb = cbx;
                        if (cb.Enabled && cb.Checked)
                            bAllChecked = false;
                    }
                }

                foreach (CheckBox cbx in cbFields)
                {
                    cb = cbx;
                    if (cb.Enabled)
                        cb.Checked = bAllChecked;
                }

                bNoReentrance = false;
            }
        }


        /// <summary>
        /// Disabled field boxes were forced unchecked in Load and skipped by cbAllFields, so their
        /// flags come back false. sZielordner is read from the combo even when the folder row is
        /// hidden.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // transfer settings to caller
            if (rbNoFilter.Checked)
                nImportFilterMode = 0;
            else if (rbFilter.Checked)
                nImportFilterMode = 1;
            else
                nImportFilterMode = 2;

            bKäuferVersandkosten = cbKäuferVersandkosten.Checked;
            bImportSonderertrag = cbSonderertrag.Checked;
            bEinkaufskosten = cbEinkaufskosten.Checked;
            bVersandkosten = cbVersandkosten.Checked;
            bVerpackungskosten = cbVerpackungskosten.Checked;
            bSonstigeKosten = cbSonstigeKosten.Checked;
            bAngebotsgebühr = cbAngebotsgebühr.Checked;
            bOptionsgebühr = cbOptionsgebühr.Checked;
            bKategorie = cbKategorie.Checked;
            bEbayShop = cbEbayShop.Checked;
            bEbayZusatzoptionen = cbEbayZusatzoptionen.Checked;
            bAmazonVersandoptionen = cbAmazonVersandoptionen.Checked;
            bKalkulationsvorgabe = cbKalkulationsvorgabe.Checked;
            bNotiz = cbNotiz.Checked;

            if (rbSkip.Checked)
                nImportOverwrite = 0;
            else if (rbOverwriteFilter.Checked)
                nImportOverwrite = 1;
            else
                nImportOverwrite = 2;

            bOverwriteUnfiltered = rbOverwriteYes.Checked;

            sZielordner = cbFolder.Text;
        }


        /// <summary>
        /// Clicking the title-bar help button puts the form into context-help mode. AutoCheck is
        /// turned off on all eight radio buttons so that the click choosing a control for help does
        /// not also change a selection.
        /// </summary>
        private void ImportFilter_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            bHelpRequest = true;
            rbNoFilter.AutoCheck = false;
            rbFilter.AutoCheck = false;
            rbFilterInvert.AutoCheck = false;
            rbOverwriteNo.AutoCheck = false;
            rbOverwriteYes.AutoCheck = false;
            rbSkip.AutoCheck = false;
            rbOverwriteFilter.AutoCheck = false;
            rbOverwriteAll.AutoCheck = false;
        }

        
        /// <summary>
        /// Runs on mouse press, before the click that would check the button, so AutoCheck stays
        /// off while bHelpRequest is true and comes back on with the first press after it clears.
        /// </summary>
        private void rbFilter_MouseDown(object sender, MouseEventArgs e)
        {
            rbNoFilter.AutoCheck = !bHelpRequest;
            rbFilter.AutoCheck = !bHelpRequest;
            rbFilterInvert.AutoCheck = !bHelpRequest;
        }


        /// <summary>
        /// Covers the overwrite buttons of both groupBox2 and groupBox3, which share this handler.
        /// </summary>
        private void rbOverwriteMode_MouseDown(object sender, MouseEventArgs e)
        {
            rbOverwriteNo.AutoCheck = !bHelpRequest;
            rbOverwriteYes.AutoCheck = !bHelpRequest;
            rbSkip.AutoCheck = !bHelpRequest;
            rbOverwriteFilter.AutoCheck = !bHelpRequest;
            rbOverwriteAll.AutoCheck = !bHelpRequest;
        }


        /// <summary>
        /// Every control with help wires HelpRequested here. Clearing the flag lets the next
        /// MouseDown restore AutoCheck; the help topic itself comes from helpProvider1's keywords.
        /// </summary>
        private void control_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            bHelpRequest = false;
        }


        /// <summary>
        /// Draws a group box with a light gray rounded border and its caption centred in a framed
        /// box on the top edge. The corner radius d is 4, so the arcs use an 8-pixel square. The
        /// border starts half a text height down, e.g. height 13 gives 6 after truncation. The
        /// caption's left edge is centred, e.g. box width 316 and text width 200 give textLeft 58.
        /// </summary>
        private void groupBox_Paint(object sender, PaintEventArgs e)
        {
            int d = 0;
            Graphics g = null;
            GroupBox groupBox = null;

            // Get the graphics object.
            groupBox = (GroupBox)sender;
            g = e.Graphics;

            SolidBrush sb_clear = new SolidBrush(groupBox.Parent.BackColor);
            SolidBrush sb = new SolidBrush(Color.Black);
            SolidBrush gbsb = new SolidBrush(groupBox.BackColor);
            SolidBrush bsb = new SolidBrush(Color.FromArgb(188, 188, 188));
            Pen pen = new Pen(bsb);

            // Clear the client area of the group box.
            Color backColor = this.BackColor;
            g.Clear(backColor);

            // Measure the width and height of the string.
            SizeF textSize = g.MeasureString(groupBox.Text, groupBox.Font);

            // Draw a small rectangle so the text is not
            // obscured by the border once it's drawn.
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

            // Draw the border around the group of controls.
            g.FillRectangle(sb_clear, groupBox.ClientRectangle);

            d = 4;
            int diameter = d * 2;
            Point p0 = new Point(rectClient.X, rectClient.Y + d);
            Point p1 = new Point(rectClient.X, rectClient.Y + rectClient.Height - d);
            Point p2 = new Point(rectClient.X + d, rectClient.Y + rectClient.Height);
            Point p3 = new Point(rectClient.X + rectClient.Width + 1 - d, rectClient.Y + rectClient.Height);
            Point p4 = new Point(rectClient.X + rectClient.Width + 1, rectClient.Y + rectClient.Height - d);
            Point p5 = new Point(rectClient.X + rectClient.Width + 1, rectClient.Y + d);
            Point p6 = new Point(rectClient.X + rectClient.Width + 1 - d, rectClient.Y);
            Point p7 = new Point(rectClient.X + d, rectClient.Y);

            Point[] rcp = new Point[8];
            rcp[0] = p0; rcp[1] = p1; rcp[2] = p2; rcp[3] = p3; rcp[4] = p4; rcp[5] = p5; rcp[6] = p6; rcp[7] = p7;

            // fill rounded rectangle with background color not to include the shadow effect
            g.FillPolygon(gbsb, rcp);
            // fill text rectangle with background color not to include the border
            g.FillRectangle(gbsb, rectText);

            // Draw the text displayed for the group box.
            g.DrawString(groupBox.Text, groupBox.Font, sb,
                textLeft + textMargin, 0);

            // Draw group box border
            g.DrawLine(pen, rectClient.X, rectClient.Y + d, rectClient.X, rectClient.Y + rectClient.Height - d);
            g.DrawArc(pen, rectClient.X, rectClient.Y, diameter, diameter, 180, 90);
            g.DrawLine(pen, rectClient.X + rectClient.Width, rectClient.Y + d, rectClient.X + rectClient.Width, rectClient.Y + rectClient.Height - d);
            g.DrawArc(pen, rectClient.X + rectClient.Width - diameter, rectClient.Y, diameter, diameter, 270, 90);
            g.DrawLine(pen, rectClient.X + d, rectClient.Y + rectClient.Height, rectClient.X + rectClient.Width - d,
                rectClient.Y + rectClient.Height);
            g.DrawArc(pen, rectClient.X, rectClient.Y + rectClient.Height - diameter, diameter, diameter, 90, 90);
            g.DrawArc(pen, rectClient.X + rectClient.Width - diameter, rectClient.Y + rectClient.Height - diameter,
                diameter, diameter, 0, 90);
            // The top edge is split into two lines that stop at the caption box, so the line does
            // not run through the text.
            g.DrawLine(pen, rectClient.X + d, rectClient.Y, rectClient.X + textLeft, rectClient.Y);
            g.DrawLine(pen, rectClient.X + textLeft + (int)textSize.Width + textMargin, rectClient.Y,
                rectClient.X + rectClient.Width - d, rectClient.Y);
            // frame the caption
            g.DrawRectangle(pen, rectText);

        }


        /// <summary>
        /// Border colour is blue when the panel has focus and mid-gray otherwise. The border
        /// follows e.ClipRectangle, so it outlines the area being repainted, which is the whole
        /// panel on a full repaint.
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            Color col;
            if (panel.Focused)
            {
                // Windows 10 Look
                col = Color.FromArgb(0, 148, 255);
            }
            else
            {
                // default border color
                col = Monochrome(128);
            }

            // Draw the border around the graphics control.
            Rectangle r = e.ClipRectangle;
            ControlPaint.DrawBorder(e.Graphics, r,
                col, ButtonBorderStyle.Solid);

        }


        /// <summary>
        /// Owner-draws the OK, Cancel and new-folder buttons: a light blue fill while hovered, a
        /// blue border while hovered or focused, and gray and white otherwise. Text is centred and
        /// its mnemonic letter underlined by hand; an image-only button has its image centred
        /// instead.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.Button button = null;
            bool bMouseOver;
            Graphics g = null;
            Brush brush = null;
            Brush sb = null;
            Brush fb_bg = null;
            Brush fb_mouse = null;
            Pen penButton = null;
            Point pt;
            Font drawFontChar;
            float x;
            float y;
            System.Drawing.Color myColor;
            int height;
            int width;
            float textWidth;
            Rectangle rectFocus;
            Point p0 = new Point(0, 0);
            Point p1 = new Point(0, 0);
            Point p2 = new Point(0, 0);
            Point p3 = new Point(0, 0);
            Point p4 = new Point(0, 0);
            Point p5 = new Point(0, 0);
            Point p6 = new Point(0, 0);
            Point p7 = new Point(0, 0);
            Point[] rcp = new Point[8];

            // Get the graphics object.
            button = (Button)sender;
            g = e.Graphics;
            // buttonMouseOver is maintained by button_MouseEnter and button_MouseLeave and is null
            // when no button is hovered.
            bMouseOver = (button == buttonMouseOver);

            // other brushes
            brush = new SolidBrush(System.Drawing.Color.Black);
            if (bMouseOver)
                fb_bg = new SolidBrush(System.Drawing.Color.FromArgb(194, 224, 255));
            else
                fb_bg = new SolidBrush(System.Drawing.Color.White);
            if (bMouseOver)
                fb_mouse = new SolidBrush(System.Drawing.Color.FromArgb(0, 148, 255));
            else
                fb_mouse = new SolidBrush(Monochrome(128));

            // border pen
            if (bMouseOver || button.Focused)
                // Windows 10 Look
                myColor = System.Drawing.Color.FromArgb(0, 148, 255);
            else
                // default border color
                myColor = Monochrome(128);
            penButton = new Pen(myColor);

            // Clear the client area of the button.
            Color backColor = button.Parent.BackColor;
            g.Clear(backColor);

            // Measure the width and height of the string.
            SizeF stringSize = new SizeF();
            Rectangle rectClient = button.ClientRectangle;
            Rectangle rectBounds = new Rectangle(rectClient.X + 1, rectClient.Y + 1,
                rectClient.Width - 3, rectClient.Height - 3);
            Rectangle rect = rectBounds;
            // The '&' is removed before measuring because it is not drawn, so it must not widen
            // the centred text.
            stringSize = g.MeasureString(button.Text.Replace("&", ""), button.Font);

            // Draw the text in the center of the button.
            x = (float)(((float)rect.Width - stringSize.Width) / 2 + 2);
            y = (float)(((float)rect.Height - stringSize.Height) / 2 + 2);

            // The corners are cut by 3 pixels to form the rounded octagon that is filled and then
            // outlined.
            int nRaisedEdge = 3;
            int diameter = nRaisedEdge * 2;
            Point pp0 = new Point(rect.X, rect.Y + nRaisedEdge);
            p1 = new Point(rect.X, rect.Y + rect.Height - nRaisedEdge);
            p2 = new Point(rect.X + nRaisedEdge, rect.Y + rect.Height);
            p3 = new Point(rect.X + rect.Width - nRaisedEdge, rect.Y + rect.Height);
            p4 = new Point(rect.X + rect.Width, rect.Y + rect.Height - nRaisedEdge);
            p5 = new Point(rect.X + rect.Width, rect.Y + nRaisedEdge);
            p6 = new Point(rect.X + rect.Width - nRaisedEdge, rect.Y);
            p7 = new Point(rect.X + nRaisedEdge, rect.Y);

            rcp[0] = pp0; rcp[1] = p1; rcp[2] = p2; rcp[3] = p3; rcp[4] = p4; rcp[5] = p5; rcp[6] = p6; rcp[7] = p7;

            // fill rounded rectangle with white background
            g.FillPolygon(fb_bg, rcp);
            // frame rounded rectangle with border color
            g.DrawPolygon(penButton, rcp);

            if (button.Focused)
            {
                rectFocus = new Rectangle(rect.X + 2, rect.Y + 2, rect.Width - 3, rect.Height - 3);
                ControlPaint.DrawFocusRectangle(e.Graphics, rectFocus);
            }

            if (button.Text != "")
            {
                // IndexOf finds only the first '&', so only that character is underlined.
                int mnemonicIndex = button.Text.IndexOf('&');
                string s = button.Text;
                // Example "&OK": "O" is drawn underlined, x advances by O's measured width minus
                // 4, then "K" is drawn. Each segment advances by its measured width minus 4
                // pixels.
                if (button.UseMnemonic && mnemonicIndex == 0)
                {
                    // main character underlining
                    drawFontChar = new Font(button.Font, FontStyle.Underline);
                    g.DrawString(s.Substring(1, 1), drawFontChar, brush, x, y);
                    SizeF charWidth = g.MeasureString(button.Text.Substring(1, 1), button.Font);

                    x += (float)(charWidth.Width - 4);
                    g.DrawString(button.Text.Substring(2), button.Font, brush, x, y);
                }
                else if (button.UseMnemonic && mnemonicIndex > 0)
                {
                    // main character underlining
                    drawFontChar = new Font(button.Font, FontStyle.Underline);
                    g.DrawString(button.Text.Substring(0, mnemonicIndex), button.Font, brush, x, y);
                    textWidth = g.MeasureString(s.Substring(0, mnemonicIndex), button.Font).Width;

                    // character spacing after underlined character
                    x += (float)(textWidth - 4);
                    // When spaces come before the mnemonic, x gets 1 extra pixel for one space and
                    // 4 more for two, widening the gap in front of the underlined letter.
                    if (s[mnemonicIndex - 1] == ' ')
                    {
                        x += 1;
                        // character spacing before underlined character (if space)
                        if (s[mnemonicIndex - 2] == ' ')
                            x += 4;
                    }

                    g.DrawString(button.Text.Substring(mnemonicIndex + 1, 1), drawFontChar, brush, x, y);
                    textWidth = g.MeasureString(button.Text.Substring(mnemonicIndex + 1, 1), button.Font).Width;

                    x += (float)(textWidth - 4);
                    g.DrawString(button.Text.Substring(mnemonicIndex + 2), button.Font, brush, x, y);
                }
                else
                {
                    // no main character underlining
                    g.DrawString(s, button.Font, brush, x, y);
                }
            }
            else // image only
            {
                // Image-only branch: button.Image must be non-null when the text is empty. The
                // image is centred in the inner rect, then nudged by 2 pixels at 96 DPI.
                pt = new Point((rect.Width - button.Image.Width) / 2,
                    (rect.Height - button.Image.Height) / 2);

                // adjust for standard DPI
                if (g.DpiX == 96)
                {
                    pt.X += 2;
                    pt.Y += 2;
                }

                // draw image
                g.DrawImage(button.Image, pt.X, pt.Y);
            }
        }

        /// <summary>
        /// Together with button_MouseLeave, this keeps buttonMouseOver current, which button_Paint
        /// compares against to pick hover colours.
        /// </summary>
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
        /// Builds a gray where red, green and blue all equal col; 128 gives the mid-gray used for
        /// idle borders.
        /// </summary>
        private Color Monochrome(int col)
        {
            Color myColor = Color.FromArgb(col, col, col);
            return myColor;
        }


        /// <summary>
        /// Disposing components releases toolTip1, which InitializeComponent created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout and event wiring. rbNoFilter, rbSkip and rbOverwriteNo start checked;
        /// cbAllFields is three-state and starts Indeterminate; groupBox2 and groupBox3 share
        /// position (79, 458); OK and Cancel set DialogResult; every field box routes
        /// CheckedChanged to FieldSelectionChanges.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFilter));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.cbVersandkosten = new System.Windows.Forms.CheckBox();
            this.cbAllFields = new System.Windows.Forms.CheckBox();
            this.cbAmazonVersandoptionen = new System.Windows.Forms.CheckBox();
            this.cbEbayZusatzoptionen = new System.Windows.Forms.CheckBox();
            this.cbEbayShop = new System.Windows.Forms.CheckBox();
            this.cbKalkulationsvorgabe = new System.Windows.Forms.CheckBox();
            this.cbOptionsgebühr = new System.Windows.Forms.CheckBox();
            this.cbEinkaufskosten = new System.Windows.Forms.CheckBox();
            this.cbKategorie = new System.Windows.Forms.CheckBox();
            this.cbAngebotsgebühr = new System.Windows.Forms.CheckBox();
            this.cbNotiz = new System.Windows.Forms.CheckBox();
            this.cbSonderertrag = new System.Windows.Forms.CheckBox();
            this.cbKäuferVersandkosten = new System.Windows.Forms.CheckBox();
            this.cbVerpackungskosten = new System.Windows.Forms.CheckBox();
            this.cbSonstigeKosten = new System.Windows.Forms.CheckBox();
            this.rbFilterInvert = new System.Windows.Forms.RadioButton();
            this.rbFilter = new System.Windows.Forms.RadioButton();
            this.rbNoFilter = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonNewFolder = new System.Windows.Forms.Button();
            this.cbFolder = new System.Windows.Forms.ComboBox();
            this.lbFolder = new System.Windows.Forms.Label();
            this.rbOverwriteAll = new System.Windows.Forms.RadioButton();
            this.rbOverwriteFilter = new System.Windows.Forms.RadioButton();
            this.rbSkip = new System.Windows.Forms.RadioButton();
            this.rbOverwriteYes = new System.Windows.Forms.RadioButton();
            this.rbOverwriteNo = new System.Windows.Forms.RadioButton();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.lbMaster = new System.Windows.Forms.Label();
            this.labelMaster = new System.Windows.Forms.Label();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.lbFile = new System.Windows.Forms.Label();
            this.lbFolders = new System.Windows.Forms.Label();
            this.labelFolders = new System.Windows.Forms.Label();
            this.lbDatasets = new System.Windows.Forms.Label();
            this.labelDatasets = new System.Windows.Forms.Label();
            this.panelFolder = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.panelFilter);
            this.groupBox1.Controls.Add(this.rbFilterInvert);
            this.groupBox1.Controls.Add(this.rbFilter);
            this.groupBox1.Controls.Add(this.rbNoFilter);
            this.helpProvider1.SetHelpKeyword(this.groupBox1, "Portieren.html#Unfiltered");
            this.helpProvider1.SetHelpNavigator(this.groupBox1, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox1.Location = new System.Drawing.Point(79, 83);
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, true);
            this.groupBox1.Size = new System.Drawing.Size(316, 365);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Welche Daten sollen importiert werden?";
            this.groupBox1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // panelFilter
            // 
            this.panelFilter.BackColor = System.Drawing.Color.White;
            this.panelFilter.Controls.Add(this.cbVersandkosten);
            this.panelFilter.Controls.Add(this.cbAllFields);
            this.panelFilter.Controls.Add(this.cbAmazonVersandoptionen);
            this.panelFilter.Controls.Add(this.cbEbayZusatzoptionen);
            this.panelFilter.Controls.Add(this.cbEbayShop);
            this.panelFilter.Controls.Add(this.cbKalkulationsvorgabe);
            this.panelFilter.Controls.Add(this.cbOptionsgebühr);
            this.panelFilter.Controls.Add(this.cbEinkaufskosten);
            this.panelFilter.Controls.Add(this.cbKategorie);
            this.panelFilter.Controls.Add(this.cbAngebotsgebühr);
            this.panelFilter.Controls.Add(this.cbNotiz);
            this.panelFilter.Controls.Add(this.cbSonderertrag);
            this.panelFilter.Controls.Add(this.cbKäuferVersandkosten);
            this.panelFilter.Controls.Add(this.cbVerpackungskosten);
            this.panelFilter.Controls.Add(this.cbSonstigeKosten);
            this.panelFilter.Location = new System.Drawing.Point(38, 74);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(247, 283);
            this.panelFilter.TabIndex = 3;
            // 
            // cbVersandkosten
            // 
            this.cbVersandkosten.AutoSize = true;
            this.cbVersandkosten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbVersandkosten.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbVersandkosten, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
            this.cbVersandkosten.Location = new System.Drawing.Point(6, 58);
            this.cbVersandkosten.Name = "cbVersandkosten";
            this.helpProvider1.SetShowHelp(this.cbVersandkosten, true);
            this.cbVersandkosten.Size = new System.Drawing.Size(237, 17);
            this.cbVersandkosten.TabIndex = 3;
            this.cbVersandkosten.Text = "Versandkostenprofil/Gewicht/Versandkosten";
            this.toolTip1.SetToolTip(this.cbVersandkosten, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbVersandkosten.UseVisualStyleBackColor = true;
            this.cbVersandkosten.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbVersandkosten.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbAllFields
            // 
            this.cbAllFields.AutoSize = true;
            this.cbAllFields.Checked = true;
            this.cbAllFields.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbAllFields.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbAllFields.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbAllFields, "Portieren.html#Fields");
            this.helpProvider1.SetHelpNavigator(this.cbAllFields, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAllFields.Location = new System.Drawing.Point(5, 265);
            this.cbAllFields.Name = "cbAllFields";
            this.helpProvider1.SetShowHelp(this.cbAllFields, true);
            this.cbAllFields.Size = new System.Drawing.Size(109, 17);
            this.cbAllFields.TabIndex = 14;
            this.cbAllFields.Text = "alle Felder &wählen";
            this.cbAllFields.ThreeState = true;
            this.toolTip1.SetToolTip(this.cbAllFields, "markiert alle Felder oder\r\nentfernt alle Markierungen");
            this.cbAllFields.UseVisualStyleBackColor = true;
            this.cbAllFields.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbAllFields.CheckStateChanged += new System.EventHandler(this.cbAllFields_CheckStateChanged);
            // 
            // cbAmazonVersandoptionen
            // 
            this.cbAmazonVersandoptionen.AutoSize = true;
            this.cbAmazonVersandoptionen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbAmazonVersandoptionen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbAmazonVersandoptionen, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbAmazonVersandoptionen, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAmazonVersandoptionen.Location = new System.Drawing.Point(6, 202);
            this.cbAmazonVersandoptionen.Name = "cbAmazonVersandoptionen";
            this.helpProvider1.SetShowHelp(this.cbAmazonVersandoptionen, true);
            this.cbAmazonVersandoptionen.Size = new System.Drawing.Size(145, 17);
            this.cbAmazonVersandoptionen.TabIndex = 11;
            this.cbAmazonVersandoptionen.Text = "Amazon Versandoptionen";
            this.toolTip1.SetToolTip(this.cbAmazonVersandoptionen, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbAmazonVersandoptionen.UseVisualStyleBackColor = true;
            this.cbAmazonVersandoptionen.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbAmazonVersandoptionen.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbEbayZusatzoptionen
            // 
            this.cbEbayZusatzoptionen.AutoSize = true;
            this.cbEbayZusatzoptionen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEbayZusatzoptionen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbEbayZusatzoptionen, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbEbayZusatzoptionen, System.Windows.Forms.HelpNavigator.Topic);
            this.cbEbayZusatzoptionen.Location = new System.Drawing.Point(6, 184);
            this.cbEbayZusatzoptionen.Name = "cbEbayZusatzoptionen";
            this.helpProvider1.SetShowHelp(this.cbEbayZusatzoptionen, true);
            this.cbEbayZusatzoptionen.Size = new System.Drawing.Size(124, 17);
            this.cbEbayZusatzoptionen.TabIndex = 10;
            this.cbEbayZusatzoptionen.Text = "eBay Zusatzoptionen";
            this.toolTip1.SetToolTip(this.cbEbayZusatzoptionen, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbEbayZusatzoptionen.UseVisualStyleBackColor = true;
            this.cbEbayZusatzoptionen.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbEbayZusatzoptionen.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbEbayShop
            // 
            this.cbEbayShop.AutoSize = true;
            this.cbEbayShop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEbayShop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbEbayShop, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbEbayShop, System.Windows.Forms.HelpNavigator.Topic);
            this.cbEbayShop.Location = new System.Drawing.Point(6, 166);
            this.cbEbayShop.Name = "cbEbayShop";
            this.helpProvider1.SetShowHelp(this.cbEbayShop, true);
            this.cbEbayShop.Size = new System.Drawing.Size(170, 17);
            this.cbEbayShop.TabIndex = 9;
            this.cbEbayShop.Text = "eBay Shop/Laufzeit/Stückzahl";
            this.toolTip1.SetToolTip(this.cbEbayShop, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbEbayShop.UseVisualStyleBackColor = true;
            this.cbEbayShop.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbEbayShop.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbKalkulationsvorgabe
            // 
            this.cbKalkulationsvorgabe.AutoSize = true;
            this.cbKalkulationsvorgabe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbKalkulationsvorgabe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbKalkulationsvorgabe, "Portieren.html#Fields");
            this.helpProvider1.SetHelpNavigator(this.cbKalkulationsvorgabe, System.Windows.Forms.HelpNavigator.Topic);
            this.cbKalkulationsvorgabe.Location = new System.Drawing.Point(6, 220);
            this.cbKalkulationsvorgabe.Name = "cbKalkulationsvorgabe";
            this.helpProvider1.SetShowHelp(this.cbKalkulationsvorgabe, true);
            this.cbKalkulationsvorgabe.Size = new System.Drawing.Size(120, 17);
            this.cbKalkulationsvorgabe.TabIndex = 12;
            this.cbKalkulationsvorgabe.Text = "Kalkulationsvorgabe";
            this.toolTip1.SetToolTip(this.cbKalkulationsvorgabe, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbKalkulationsvorgabe.UseVisualStyleBackColor = true;
            this.cbKalkulationsvorgabe.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbKalkulationsvorgabe.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbOptionsgebühr
            // 
            this.cbOptionsgebühr.AutoSize = true;
            this.cbOptionsgebühr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbOptionsgebühr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbOptionsgebühr, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbOptionsgebühr, System.Windows.Forms.HelpNavigator.Topic);
            this.cbOptionsgebühr.Location = new System.Drawing.Point(6, 130);
            this.cbOptionsgebühr.Name = "cbOptionsgebühr";
            this.helpProvider1.SetShowHelp(this.cbOptionsgebühr, true);
            this.cbOptionsgebühr.Size = new System.Drawing.Size(93, 17);
            this.cbOptionsgebühr.TabIndex = 7;
            this.cbOptionsgebühr.Text = "Optionsgebühr";
            this.toolTip1.SetToolTip(this.cbOptionsgebühr, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbOptionsgebühr.UseVisualStyleBackColor = true;
            this.cbOptionsgebühr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbOptionsgebühr.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbEinkaufskosten
            // 
            this.cbEinkaufskosten.AutoSize = true;
            this.cbEinkaufskosten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEinkaufskosten.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbEinkaufskosten, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbEinkaufskosten, System.Windows.Forms.HelpNavigator.Topic);
            this.cbEinkaufskosten.Location = new System.Drawing.Point(6, 40);
            this.cbEinkaufskosten.Name = "cbEinkaufskosten";
            this.helpProvider1.SetShowHelp(this.cbEinkaufskosten, true);
            this.cbEinkaufskosten.Size = new System.Drawing.Size(97, 17);
            this.cbEinkaufskosten.TabIndex = 2;
            this.cbEinkaufskosten.Text = "Einkaufskosten";
            this.toolTip1.SetToolTip(this.cbEinkaufskosten, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbEinkaufskosten.UseVisualStyleBackColor = true;
            this.cbEinkaufskosten.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbEinkaufskosten.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbKategorie
            // 
            this.cbKategorie.AutoSize = true;
            this.cbKategorie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbKategorie.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbKategorie, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbKategorie, System.Windows.Forms.HelpNavigator.Topic);
            this.cbKategorie.Location = new System.Drawing.Point(6, 148);
            this.cbKategorie.Name = "cbKategorie";
            this.helpProvider1.SetShowHelp(this.cbKategorie, true);
            this.cbKategorie.Size = new System.Drawing.Size(187, 17);
            this.cbKategorie.TabIndex = 8;
            this.cbKategorie.Text = "eBay/Amazon Produktkategorie(n)";
            this.toolTip1.SetToolTip(this.cbKategorie, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbKategorie.UseVisualStyleBackColor = true;
            this.cbKategorie.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbKategorie.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbAngebotsgebühr
            // 
            this.cbAngebotsgebühr.AutoSize = true;
            this.cbAngebotsgebühr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbAngebotsgebühr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbAngebotsgebühr, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbAngebotsgebühr, System.Windows.Forms.HelpNavigator.Topic);
            this.cbAngebotsgebühr.Location = new System.Drawing.Point(6, 112);
            this.cbAngebotsgebühr.Name = "cbAngebotsgebühr";
            this.helpProvider1.SetShowHelp(this.cbAngebotsgebühr, true);
            this.cbAngebotsgebühr.Size = new System.Drawing.Size(102, 17);
            this.cbAngebotsgebühr.TabIndex = 6;
            this.cbAngebotsgebühr.Text = "Angebotsgebühr";
            this.toolTip1.SetToolTip(this.cbAngebotsgebühr, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbAngebotsgebühr.UseVisualStyleBackColor = true;
            this.cbAngebotsgebühr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbAngebotsgebühr.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbNotiz
            // 
            this.cbNotiz.AutoSize = true;
            this.cbNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbNotiz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbNotiz, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbNotiz, System.Windows.Forms.HelpNavigator.Topic);
            this.cbNotiz.Location = new System.Drawing.Point(6, 238);
            this.cbNotiz.Name = "cbNotiz";
            this.helpProvider1.SetShowHelp(this.cbNotiz, true);
            this.cbNotiz.Size = new System.Drawing.Size(48, 17);
            this.cbNotiz.TabIndex = 13;
            this.cbNotiz.Text = "&Notiz";
            this.toolTip1.SetToolTip(this.cbNotiz, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbNotiz.UseVisualStyleBackColor = true;
            this.cbNotiz.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbNotiz.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbSonderertrag
            // 
            this.cbSonderertrag.AutoSize = true;
            this.cbSonderertrag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbSonderertrag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbSonderertrag, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbSonderertrag, System.Windows.Forms.HelpNavigator.Topic);
            this.cbSonderertrag.Location = new System.Drawing.Point(6, 22);
            this.cbSonderertrag.Name = "cbSonderertrag";
            this.helpProvider1.SetShowHelp(this.cbSonderertrag, true);
            this.cbSonderertrag.Size = new System.Drawing.Size(85, 17);
            this.cbSonderertrag.TabIndex = 1;
            this.cbSonderertrag.Text = "Sonderertrag";
            this.toolTip1.SetToolTip(this.cbSonderertrag, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbSonderertrag.UseVisualStyleBackColor = true;
            this.cbSonderertrag.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbSonderertrag.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbKäuferVersandkosten
            // 
            this.cbKäuferVersandkosten.AutoSize = true;
            this.cbKäuferVersandkosten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbKäuferVersandkosten.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbKäuferVersandkosten, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbKäuferVersandkosten, System.Windows.Forms.HelpNavigator.Topic);
            this.cbKäuferVersandkosten.Location = new System.Drawing.Point(6, 4);
            this.cbKäuferVersandkosten.Name = "cbKäuferVersandkosten";
            this.helpProvider1.SetShowHelp(this.cbKäuferVersandkosten, true);
            this.cbKäuferVersandkosten.Size = new System.Drawing.Size(129, 17);
            this.cbKäuferVersandkosten.TabIndex = 0;
            this.cbKäuferVersandkosten.Text = "&Käufer-Versandkosten";
            this.toolTip1.SetToolTip(this.cbKäuferVersandkosten, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbKäuferVersandkosten.UseVisualStyleBackColor = true;
            this.cbKäuferVersandkosten.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbKäuferVersandkosten.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbVerpackungskosten
            // 
            this.cbVerpackungskosten.AutoSize = true;
            this.cbVerpackungskosten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbVerpackungskosten.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbVerpackungskosten, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbVerpackungskosten, System.Windows.Forms.HelpNavigator.Topic);
            this.cbVerpackungskosten.Location = new System.Drawing.Point(6, 76);
            this.cbVerpackungskosten.Name = "cbVerpackungskosten";
            this.helpProvider1.SetShowHelp(this.cbVerpackungskosten, true);
            this.cbVerpackungskosten.Size = new System.Drawing.Size(119, 17);
            this.cbVerpackungskosten.TabIndex = 4;
            this.cbVerpackungskosten.Text = "Verpackungskosten";
            this.toolTip1.SetToolTip(this.cbVerpackungskosten, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbVerpackungskosten.UseVisualStyleBackColor = true;
            this.cbVerpackungskosten.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbVerpackungskosten.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // cbSonstigeKosten
            // 
            this.cbSonstigeKosten.AutoSize = true;
            this.cbSonstigeKosten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbSonstigeKosten.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.cbSonstigeKosten, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.cbSonstigeKosten, System.Windows.Forms.HelpNavigator.Topic);
            this.cbSonstigeKosten.Location = new System.Drawing.Point(6, 94);
            this.cbSonstigeKosten.Name = "cbSonstigeKosten";
            this.helpProvider1.SetShowHelp(this.cbSonstigeKosten, true);
            this.cbSonstigeKosten.Size = new System.Drawing.Size(101, 17);
            this.cbSonstigeKosten.TabIndex = 5;
            this.cbSonstigeKosten.Text = "Sonstige Kosten";
            this.toolTip1.SetToolTip(this.cbSonstigeKosten, "markieren Sie alle zu importierenden Felder\r\nbzw. alle nicht zu importierenden Felder");
            this.cbSonstigeKosten.UseVisualStyleBackColor = true;
            this.cbSonstigeKosten.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.cbSonstigeKosten.CheckedChanged += new System.EventHandler(this.FieldSelectionChanges);
            // 
            // rbFilterInvert
            // 
            this.rbFilterInvert.AutoSize = true;
            this.rbFilterInvert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbFilterInvert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbFilterInvert, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.rbFilterInvert, System.Windows.Forms.HelpNavigator.Topic);
            this.rbFilterInvert.Location = new System.Drawing.Point(26, 54);
            this.rbFilterInvert.Name = "rbFilterInvert";
            this.helpProvider1.SetShowHelp(this.rbFilterInvert, true);
            this.rbFilterInvert.Size = new System.Drawing.Size(263, 17);
            this.rbFilterInvert.TabIndex = 2;
            this.rbFilterInvert.Text = "alle Felder mit &Ausnahme der folgenden importieren";
            this.toolTip1.SetToolTip(this.rbFilterInvert, "es wird die Komplementärmenge der\r\ngetroffenen Auswahl importiert");
            this.rbFilterInvert.UseVisualStyleBackColor = true;
            this.rbFilterInvert.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbFilterInvert.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbFilter_MouseDown);
            this.rbFilterInvert.CheckedChanged += new System.EventHandler(this.rbFilter_CheckedChanged);
            // 
            // rbFilter
            // 
            this.rbFilter.AutoSize = true;
            this.rbFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbFilter, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this.rbFilter, System.Windows.Forms.HelpNavigator.Topic);
            this.rbFilter.Location = new System.Drawing.Point(26, 36);
            this.rbFilter.Name = "rbFilter";
            this.helpProvider1.SetShowHelp(this.rbFilter, true);
            this.rbFilter.Size = new System.Drawing.Size(192, 17);
            this.rbFilter.TabIndex = 1;
            this.rbFilter.Text = "nur die folgenden &Felder importieren";
            this.toolTip1.SetToolTip(this.rbFilter, "es werden alle ausgewählten Felder importiert");
            this.rbFilter.UseVisualStyleBackColor = true;
            this.rbFilter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbFilter_MouseDown);
            this.rbFilter.CheckedChanged += new System.EventHandler(this.rbFilter_CheckedChanged);
            // 
            // rbNoFilter
            // 
            this.rbNoFilter.AutoSize = true;
            this.rbNoFilter.Checked = true;
            this.rbNoFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbNoFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbNoFilter, "Portieren.html#Unfiltered");
            this.helpProvider1.SetHelpNavigator(this.rbNoFilter, System.Windows.Forms.HelpNavigator.Topic);
            this.rbNoFilter.Location = new System.Drawing.Point(26, 18);
            this.rbNoFilter.Name = "rbNoFilter";
            this.helpProvider1.SetShowHelp(this.rbNoFilter, true);
            this.rbNoFilter.Size = new System.Drawing.Size(184, 17);
            this.rbNoFilter.TabIndex = 0;
            this.rbNoFilter.TabStop = true;
            this.rbNoFilter.Text = "&Datensätze ohne Filter importieren";
            this.toolTip1.SetToolTip(this.rbNoFilter, "es wird der komplette Datensatz ohne\r\nFilterung importiert");
            this.rbNoFilter.UseVisualStyleBackColor = true;
            this.rbNoFilter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbNoFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbFilter_MouseDown);
            this.rbNoFilter.CheckedChanged += new System.EventHandler(this.rbFilter_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonOK, "Portieren.html#StartImport");
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(308, 602);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.buttonOK, "Einstellungen übernehmen und Import starten");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonNewFolder
            // 
            this.buttonNewFolder.BackColor = System.Drawing.Color.White;
            this.buttonNewFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpProvider1.SetHelpKeyword(this.buttonNewFolder, "Portieren.html#TargetFolder");
            this.helpProvider1.SetHelpNavigator(this.buttonNewFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonNewFolder.Image")));
            this.buttonNewFolder.Location = new System.Drawing.Point(389, 563);
            this.buttonNewFolder.Name = "buttonNewFolder";
            this.helpProvider1.SetShowHelp(this.buttonNewFolder, true);
            this.buttonNewFolder.Size = new System.Drawing.Size(26, 26);
            this.buttonNewFolder.TabIndex = 1;
            this.toolTip1.SetToolTip(this.buttonNewFolder, "Neuen Angebotsordner erstellen");
            this.buttonNewFolder.UseVisualStyleBackColor = false;
            this.buttonNewFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonNewFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonNewFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
            this.buttonNewFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // cbFolder
            // 
            this.cbFolder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFolder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolder.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cbFolder, "Portieren.html#TargetFolder");
            this.helpProvider1.SetHelpNavigator(this.cbFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.cbFolder.Location = new System.Drawing.Point(-1, -1);
            this.cbFolder.Name = "cbFolder";
            this.helpProvider1.SetShowHelp(this.cbFolder, true);
            this.cbFolder.Size = new System.Drawing.Size(324, 21);
            this.cbFolder.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbFolder, "Wählen Sie einen anderen Zielordner\r\nfür Ihre importierten Datensätze");
            this.cbFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // lbFolder
            // 
            this.lbFolder.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbFolder, "Portieren.html#TargetFolder");
            this.helpProvider1.SetHelpNavigator(this.lbFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.lbFolder.Location = new System.Drawing.Point(59, 550);
            this.lbFolder.Name = "lbFolder";
            this.helpProvider1.SetShowHelp(this.lbFolder, true);
            this.lbFolder.Size = new System.Drawing.Size(57, 13);
            this.lbFolder.TabIndex = 0;
            this.lbFolder.Text = "&Zielordner:";
            this.toolTip1.SetToolTip(this.lbFolder, "Wählen Sie einen anderen Zielordner\r\nfür Ihre importierten Datensätze");
            this.lbFolder.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // rbOverwriteAll
            // 
            this.rbOverwriteAll.AutoSize = true;
            this.rbOverwriteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbOverwriteAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbOverwriteAll, "Portieren.html#OverwriteMode");
            this.helpProvider1.SetHelpNavigator(this.rbOverwriteAll, System.Windows.Forms.HelpNavigator.Topic);
            this.rbOverwriteAll.Location = new System.Drawing.Point(26, 54);
            this.rbOverwriteAll.Name = "rbOverwriteAll";
            this.helpProvider1.SetShowHelp(this.rbOverwriteAll, true);
            this.rbOverwriteAll.Size = new System.Drawing.Size(134, 17);
            this.rbOverwriteAll.TabIndex = 2;
            this.rbOverwriteAll.Text = "k&omplett überschreiben";
            this.toolTip1.SetToolTip(this.rbOverwriteAll, "überschreibt die Datensätze wie folgt: alle oben\r\ngewählten Daten folgen den Importvorgaben,\r\nalle übrigen Daten folgen dem Masterangebot\r\n");
            this.rbOverwriteAll.UseVisualStyleBackColor = true;
            this.rbOverwriteAll.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbOverwriteAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbOverwriteMode_MouseDown);
            // 
            // rbOverwriteFilter
            // 
            this.rbOverwriteFilter.AutoSize = true;
            this.rbOverwriteFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbOverwriteFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbOverwriteFilter, "Portieren.html#OverwriteMode");
            this.helpProvider1.SetHelpNavigator(this.rbOverwriteFilter, System.Windows.Forms.HelpNavigator.Topic);
            this.rbOverwriteFilter.Location = new System.Drawing.Point(26, 36);
            this.rbOverwriteFilter.Name = "rbOverwriteFilter";
            this.helpProvider1.SetShowHelp(this.rbOverwriteFilter, true);
            this.rbOverwriteFilter.Size = new System.Drawing.Size(167, 17);
            this.rbOverwriteFilter.TabIndex = 1;
            this.rbOverwriteFilter.Text = "nur Importfelder &überschreiben";
            this.toolTip1.SetToolTip(this.rbOverwriteFilter, "überschreibt nur die Importfelder (obige\r\nAuswahl bzw. deren Komplementärmenge)");
            this.rbOverwriteFilter.UseVisualStyleBackColor = true;
            this.rbOverwriteFilter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbOverwriteFilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbOverwriteMode_MouseDown);
            // 
            // rbSkip
            // 
            this.rbSkip.AutoSize = true;
            this.rbSkip.Checked = true;
            this.rbSkip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSkip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbSkip, "Portieren.html#OverwriteMode");
            this.helpProvider1.SetHelpNavigator(this.rbSkip, System.Windows.Forms.HelpNavigator.Topic);
            this.rbSkip.Location = new System.Drawing.Point(26, 18);
            this.rbSkip.Name = "rbSkip";
            this.helpProvider1.SetShowHelp(this.rbSkip, true);
            this.rbSkip.Size = new System.Drawing.Size(117, 17);
            this.rbSkip.TabIndex = 0;
            this.rbSkip.TabStop = true;
            this.rbSkip.Text = "ni&cht überschreiben";
            this.toolTip1.SetToolTip(this.rbSkip, "die gespeicherten Datensätze werden\r\nnicht geändert");
            this.rbSkip.UseVisualStyleBackColor = true;
            this.rbSkip.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbSkip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbOverwriteMode_MouseDown);
            // 
            // rbOverwriteYes
            // 
            this.rbOverwriteYes.AutoSize = true;
            this.rbOverwriteYes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbOverwriteYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbOverwriteYes, "Portieren.html#Overwrite");
            this.helpProvider1.SetHelpNavigator(this.rbOverwriteYes, System.Windows.Forms.HelpNavigator.Topic);
            this.rbOverwriteYes.Location = new System.Drawing.Point(26, 36);
            this.rbOverwriteYes.Name = "rbOverwriteYes";
            this.helpProvider1.SetShowHelp(this.rbOverwriteYes, true);
            this.rbOverwriteYes.Size = new System.Drawing.Size(91, 17);
            this.rbOverwriteYes.TabIndex = 1;
            this.rbOverwriteYes.Text = "überschreiben";
            this.toolTip1.SetToolTip(this.rbOverwriteYes, "die gespeicherten Datensätze werden überschrieben.\r\n");
            this.rbOverwriteYes.UseVisualStyleBackColor = true;
            this.rbOverwriteYes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbOverwriteYes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbOverwriteMode_MouseDown);
            // 
            // rbOverwriteNo
            // 
            this.rbOverwriteNo.AutoSize = true;
            this.rbOverwriteNo.Checked = true;
            this.rbOverwriteNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbOverwriteNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.helpProvider1.SetHelpKeyword(this.rbOverwriteNo, "Portieren.html#Overwrite");
            this.helpProvider1.SetHelpNavigator(this.rbOverwriteNo, System.Windows.Forms.HelpNavigator.Topic);
            this.rbOverwriteNo.Location = new System.Drawing.Point(26, 18);
            this.rbOverwriteNo.Name = "rbOverwriteNo";
            this.helpProvider1.SetShowHelp(this.rbOverwriteNo, true);
            this.rbOverwriteNo.Size = new System.Drawing.Size(117, 17);
            this.rbOverwriteNo.TabIndex = 0;
            this.rbOverwriteNo.TabStop = true;
            this.rbOverwriteNo.Text = "ni&cht überschreiben";
            this.toolTip1.SetToolTip(this.rbOverwriteNo, "die gespeicherten Datensätze werden\r\nnicht geändert");
            this.rbOverwriteNo.UseVisualStyleBackColor = true;
            this.rbOverwriteNo.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.rbOverwriteNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbOverwriteMode_MouseDown);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.helpProvider1.SetHelpKeyword(this.buttonCancel, "Portieren.html#StartImport");
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(389, 602);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "&Abbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // lbMaster
            // 
            this.helpProvider1.SetHelpKeyword(this.lbMaster, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.lbMaster, System.Windows.Forms.HelpNavigator.Topic);
            this.lbMaster.Location = new System.Drawing.Point(104, 57);
            this.lbMaster.Name = "lbMaster";
            this.helpProvider1.SetShowHelp(this.lbMaster, true);
            this.lbMaster.Size = new System.Drawing.Size(355, 13);
            this.lbMaster.TabIndex = 7;
            this.lbMaster.Text = "-";
            this.toolTip1.SetToolTip(this.lbMaster, "Das geöffnete Masterangebot legt die vom\r\nImport ausgeschlossenen Feldwerte fest, wenn\r\nkein vorhandener Datensatz überschrieben wird");
            // 
            // labelMaster
            // 
            this.labelMaster.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.labelMaster, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.labelMaster, System.Windows.Forms.HelpNavigator.Topic);
            this.labelMaster.Location = new System.Drawing.Point(12, 57);
            this.labelMaster.Name = "labelMaster";
            this.helpProvider1.SetShowHelp(this.labelMaster, true);
            this.labelMaster.Size = new System.Drawing.Size(81, 13);
            this.labelMaster.TabIndex = 6;
            this.labelMaster.Text = "Masterangebot:";
            this.toolTip1.SetToolTip(this.labelMaster, "Das geöffnete Masterangebot legt die vom\r\nImport ausgeschlossenen Feldwerte fest, wenn\r\nkein vorhandener Datensatz überschrieben wird");
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.rbOverwriteAll);
            this.groupBox2.Controls.Add(this.rbOverwriteFilter);
            this.groupBox2.Controls.Add(this.rbSkip);
            this.helpProvider1.SetHelpNavigator(this.groupBox2, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox2.Location = new System.Drawing.Point(79, 458);
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, true);
            this.groupBox2.Size = new System.Drawing.Size(316, 81);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "gleichnamige Angebote überschreiben";
            this.groupBox2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.rbOverwriteYes);
            this.groupBox3.Controls.Add(this.rbOverwriteNo);
            this.helpProvider1.SetHelpKeyword(this.groupBox3, "Portieren.html#Overwrite");
            this.helpProvider1.SetHelpNavigator(this.groupBox3, System.Windows.Forms.HelpNavigator.Topic);
            this.groupBox3.Location = new System.Drawing.Point(79, 458);
            this.groupBox3.Name = "groupBox3";
            this.helpProvider1.SetShowHelp(this.groupBox3, true);
            this.groupBox3.Size = new System.Drawing.Size(316, 63);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "gleichnamige Angebote überschreiben";
            this.groupBox3.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.labelFile, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.labelFile, System.Windows.Forms.HelpNavigator.Topic);
            this.labelFile.Location = new System.Drawing.Point(12, 12);
            this.labelFile.Name = "labelFile";
            this.helpProvider1.SetShowHelp(this.labelFile, true);
            this.labelFile.Size = new System.Drawing.Size(62, 13);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "Importdatei:";
            // 
            // lbFile
            // 
            this.lbFile.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbFile, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.lbFile, System.Windows.Forms.HelpNavigator.Topic);
            this.lbFile.Location = new System.Drawing.Point(104, 12);
            this.lbFile.Name = "lbFile";
            this.helpProvider1.SetShowHelp(this.lbFile, true);
            this.lbFile.Size = new System.Drawing.Size(10, 13);
            this.lbFile.TabIndex = 1;
            this.lbFile.Text = "-";
            // 
            // lbFolders
            // 
            this.lbFolders.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbFolders, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.lbFolders, System.Windows.Forms.HelpNavigator.Topic);
            this.lbFolders.Location = new System.Drawing.Point(104, 27);
            this.lbFolders.Name = "lbFolders";
            this.helpProvider1.SetShowHelp(this.lbFolders, true);
            this.lbFolders.Size = new System.Drawing.Size(10, 13);
            this.lbFolders.TabIndex = 3;
            this.lbFolders.Text = "-";
            // 
            // labelFolders
            // 
            this.labelFolders.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.labelFolders, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.labelFolders, System.Windows.Forms.HelpNavigator.Topic);
            this.labelFolders.Location = new System.Drawing.Point(12, 27);
            this.labelFolders.Name = "labelFolders";
            this.helpProvider1.SetShowHelp(this.labelFolders, true);
            this.labelFolders.Size = new System.Drawing.Size(74, 13);
            this.labelFolders.TabIndex = 2;
            this.labelFolders.Text = "Import-Ordner:";
            // 
            // lbDatasets
            // 
            this.lbDatasets.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.lbDatasets, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.lbDatasets, System.Windows.Forms.HelpNavigator.Topic);
            this.lbDatasets.Location = new System.Drawing.Point(104, 42);
            this.lbDatasets.Name = "lbDatasets";
            this.helpProvider1.SetShowHelp(this.lbDatasets, true);
            this.lbDatasets.Size = new System.Drawing.Size(10, 13);
            this.lbDatasets.TabIndex = 5;
            this.lbDatasets.Text = "-";
            // 
            // labelDatasets
            // 
            this.labelDatasets.AutoSize = true;
            this.helpProvider1.SetHelpKeyword(this.labelDatasets, "Portieren.html");
            this.helpProvider1.SetHelpNavigator(this.labelDatasets, System.Windows.Forms.HelpNavigator.Topic);
            this.labelDatasets.Location = new System.Drawing.Point(12, 42);
            this.labelDatasets.Name = "labelDatasets";
            this.helpProvider1.SetShowHelp(this.labelDatasets, true);
            this.labelDatasets.Size = new System.Drawing.Size(96, 13);
            this.labelDatasets.TabIndex = 4;
            this.labelDatasets.Text = "Import-Datensätze:";
            // 
            // panelFolder
            // 
            this.panelFolder.BackColor = System.Drawing.Color.White;
            this.panelFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFolder.Controls.Add(this.cbFolder);
            this.helpProvider1.SetHelpKeyword(this.panelFolder, "Portieren.html#TargetFolder");
            this.helpProvider1.SetHelpNavigator(this.panelFolder, System.Windows.Forms.HelpNavigator.Topic);
            this.panelFolder.Location = new System.Drawing.Point(59, 566);
            this.panelFolder.Name = "panelFolder";
            this.helpProvider1.SetShowHelp(this.panelFolder, true);
            this.panelFolder.Size = new System.Drawing.Size(324, 21);
            this.panelFolder.TabIndex = 15;
            this.panelFolder.TabStop = true;
            this.panelFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // ImportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(474, 637);
            this.Controls.Add(this.panelFolder);
            this.Controls.Add(this.lbMaster);
            this.Controls.Add(this.labelMaster);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lbDatasets);
            this.Controls.Add(this.labelDatasets);
            this.Controls.Add(this.lbFolders);
            this.Controls.Add(this.labelFolders);
            this.Controls.Add(this.lbFile);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lbFolder);
            this.Controls.Add(this.buttonNewFolder);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "Portieren.html#ImportFilter");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportFilter";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Filter";
            this.Load += new System.EventHandler(this.ImportFilter_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ImportFilter_HelpButtonClicked);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelFolder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.Label labelFolders;
        private System.Windows.Forms.Label labelDatasets;
        private System.Windows.Forms.Label labelMaster;
        private System.Windows.Forms.Label lbFile;
        private System.Windows.Forms.Label lbFolders;
        private System.Windows.Forms.Label lbDatasets;
        private System.Windows.Forms.Label lbMaster;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbNoFilter;
        private System.Windows.Forms.RadioButton rbFilter;
        private System.Windows.Forms.RadioButton rbFilterInvert;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.CheckBox cbKäuferVersandkosten;
        private System.Windows.Forms.CheckBox cbSonderertrag;
        private System.Windows.Forms.CheckBox cbEinkaufskosten;
        private System.Windows.Forms.CheckBox cbVersandkosten;
        private System.Windows.Forms.CheckBox cbVerpackungskosten;
        private System.Windows.Forms.CheckBox cbSonstigeKosten;
        private System.Windows.Forms.CheckBox cbAngebotsgebühr;
        private System.Windows.Forms.CheckBox cbOptionsgebühr;
        private System.Windows.Forms.CheckBox cbKategorie;
        private System.Windows.Forms.CheckBox cbEbayShop;
        private System.Windows.Forms.CheckBox cbEbayZusatzoptionen;
        private System.Windows.Forms.CheckBox cbAmazonVersandoptionen;
        private System.Windows.Forms.CheckBox cbKalkulationsvorgabe;
        private System.Windows.Forms.CheckBox cbNotiz;
        private System.Windows.Forms.CheckBox cbAllFields;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbSkip;
        private System.Windows.Forms.RadioButton rbOverwriteFilter;
        private System.Windows.Forms.RadioButton rbOverwriteAll;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbOverwriteNo;
        private System.Windows.Forms.RadioButton rbOverwriteYes;
        private System.Windows.Forms.Button buttonNewFolder;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Not created by the designer code: it refers to whichever owner-drawn button is under the
        /// mouse, or null.
        /// </summary>
        private System.Windows.Forms.Button buttonMouseOver;
        private System.Windows.Forms.Panel panelFolder;
        private System.Windows.Forms.ComboBox cbFolder;
        private System.Windows.Forms.Label lbFolder;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Container for components that need disposal; only toolTip1 is added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
