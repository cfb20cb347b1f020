/*
 * Shows a small modal dialog that asks for the name of a shipping-cost profile, either when
 * creating a new one or when saving under a name. The caller sets the public fields before showing
 * it, and reads sName back after DialogResult.OK. Load picks the title, label and tooltips from
 * bNew, and prefills the text box. A name is rejected if it contains file-name characters (on
 * leaving the box), is empty, or contains '#' (on OK). The text box has its own context menu that
 * edits through SendKeys, or shows a help popup when opened in help mode. Both buttons are drawn
 * by hand as octagons that react to hover and focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace EvtaVel
{
    /// <summary>
    /// Neuen Namen für neues Versandkostenprofil vergeben
    /// </summary>
    public partial class SaveShipProfileAs : Form
    {
        /// <summary>
        /// Inputs set by the caller before the form is shown, since Load reads them. sName is also
        /// the result: buttonOK_Click overwrites it with the box text on every click, even one that
        /// is rejected.
        /// </summary>
        public string sName, sHelpKeyword;
        /// <summary>
        /// bToolTips switches the whole ToolTip on or off in Load; bNew selects the "create" or the
        /// "save" wording.
        /// </summary>
        public bool bToolTips, bNew;

        #region Variable Definition

        private Label lbName;
        private TextBox tbName;

        /// <summary>
        /// bHelpRequest is true after the title-bar help button is clicked and false once a control
        /// handles help. bTextboxHelpFlag copies it when the context menu opens, so the menu items
        /// know whether a click is a help request.
        /// </summary>
        private bool bHelpRequest = false, bTextboxHelpFlag = false;

        /// <summary>
        /// buttonMouseOver holds the button under the mouse, or null; button_Paint compares against
        /// it to choose highlight colours.
        /// </summary>
        private Button buttonCancel, buttonOK, buttonMouseOver;

        private ContextMenuStrip contextMenuStripTextbox;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem toolStripItemUndo;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripItemCut;
        private ToolStripMenuItem toolStripItemCopy;
        private ToolStripMenuItem toolStripItemPaste;
        private ToolStripMenuItem toolStripItemDelete;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem toolStripItemSelectAll;
        private HelpProvider helpProvider1;

        #endregion

        public SaveShipProfileAs()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. buttonCancel has DialogResult.Cancel and CausesValidation
        /// off, so it closes the dialog even when tbName holds invalid text. buttonOK has no
        /// DialogResult; buttonOK_Click sets it only after its own checks pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveShipProfileAs));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.contextMenuStripTextbox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.contextMenuStripTextbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpNavigator(this.buttonCancel, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonCancel.Location = new System.Drawing.Point(232, 109);
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, true);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "A&bbrechen";
            this.toolTip1.SetToolTip(this.buttonCancel, "Vorgang abbrechen");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonCancel.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // buttonOK
            // 
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.FlatStyle = FlatStyle.Flat;
            this.helpProvider1.SetHelpNavigator(this.buttonOK, System.Windows.Forms.HelpNavigator.Topic);
            this.buttonOK.Location = new System.Drawing.Point(151, 109);
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, true);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.buttonOK.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.helpProvider1.SetHelpNavigator(this.lbName, System.Windows.Forms.HelpNavigator.Topic);
            this.lbName.Location = new System.Drawing.Point(65, 28);
            this.lbName.Name = "lbName";
            this.helpProvider1.SetShowHelp(this.lbName, true);
            this.lbName.Size = new System.Drawing.Size(164, 13);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "unter folgendem Namen anlegen:";
            this.lbName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            // 
            // tbName
            // 
            this.tbName.ContextMenuStrip = this.contextMenuStripTextbox;
            this.helpProvider1.SetHelpNavigator(this.tbName, System.Windows.Forms.HelpNavigator.Topic);
            this.tbName.Location = new System.Drawing.Point(66, 46);
            this.tbName.Name = "tbName";
            this.helpProvider1.SetShowHelp(this.tbName, true);
            this.tbName.Size = new System.Drawing.Size(188, 20);
            this.tbName.TabIndex = 1;
            this.tbName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.control_HelpRequested);
            this.tbName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.tbName.Validating += new System.ComponentModel.CancelEventHandler(this.tbName_Validating);
            // 
            // contextMenuStripTextbox
            // 
            this.contextMenuStripTextbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripItemUndo,
            this.toolStripSeparator13,
            this.toolStripItemCut,
            this.toolStripItemCopy,
            this.toolStripItemPaste,
            this.toolStripItemDelete,
            this.toolStripSeparator15,
            this.toolStripItemSelectAll});
            this.contextMenuStripTextbox.Name = "contextMenuStrip1";
            this.contextMenuStripTextbox.Size = new System.Drawing.Size(154, 148);
            this.contextMenuStripTextbox.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTextbox_Opening);
            // 
            // toolStripItemUndo
            // 
            this.toolStripItemUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemUndo.Image")));
            this.toolStripItemUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemUndo.Name = "toolStripItemUndo";
            this.toolStripItemUndo.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemUndo.Text = "Rückgängig";
            this.toolStripItemUndo.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemUndo.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemUndo.Click += new System.EventHandler(this.toolStripItemUndo_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripItemCut
            // 
            this.toolStripItemCut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCut.Image")));
            this.toolStripItemCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCut.Name = "toolStripItemCut";
            this.toolStripItemCut.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemCut.Text = "Ausschneiden";
            this.toolStripItemCut.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemCut.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemCut.Click += new System.EventHandler(this.toolStripItemCut_Click);
            // 
            // toolStripItemCopy
            // 
            this.toolStripItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemCopy.Image")));
            this.toolStripItemCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemCopy.Name = "toolStripItemCopy";
            this.toolStripItemCopy.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemCopy.Text = "Kopieren";
            this.toolStripItemCopy.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemCopy.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemCopy.Click += new System.EventHandler(this.toolStripItemCopy_Click);
            // 
            // toolStripItemPaste
            // 
            this.toolStripItemPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemPaste.Image")));
            this.toolStripItemPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemPaste.Name = "toolStripItemPaste";
            this.toolStripItemPaste.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemPaste.Text = "Einfügen";
            this.toolStripItemPaste.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemPaste.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemPaste.Click += new System.EventHandler(this.toolStripItemPaste_Click);
            // 
            // toolStripItemDelete
            // 
            this.toolStripItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripItemDelete.Image")));
            this.toolStripItemDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripItemDelete.Name = "toolStripItemDelete";
            this.toolStripItemDelete.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemDelete.Text = "Löschen";
            this.toolStripItemDelete.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemDelete.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemDelete.Click += new System.EventHandler(this.toolStripItemDelete_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(150, 6);
            // 
            // toolStripItemSelectAll
            // 
            this.toolStripItemSelectAll.Name = "toolStripItemSelectAll";
            this.toolStripItemSelectAll.Size = new System.Drawing.Size(153, 22);
            this.toolStripItemSelectAll.Text = "Alle auswählen";
            this.toolStripItemSelectAll.MouseLeave += new System.EventHandler(this.textboxMenuItem_MouseLeave);
            this.toolStripItemSelectAll.MouseEnter += new System.EventHandler(this.textboxMenuItem_MouseEnter);
            this.toolStripItemSelectAll.Click += new System.EventHandler(this.toolStripItemSelectAll_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
            // 
            // SaveShipProfileAs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(319, 144);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveShipProfileAs";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neues Versandkostenprofil ";
            this.Load += new System.EventHandler(this.SaveShipProfileAs_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SaveShipProfileAs_HelpButtonClicked);
            this.contextMenuStripTextbox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs once, on first show, so the public fields must be set beforehand.
        /// </summary>
        private void SaveShipProfileAs_Load(object sender, System.EventArgs e)
        {
            if (bNew)
            {
                this.Text = "Neues Versandkostenprofil";
                lbName.Text = "unter folgendem Namen anlegen:";
                toolTip1.SetToolTip(tbName, "Neuen Namen eingeben");
                toolTip1.SetToolTip(buttonOK, "Profil anlegen");
            }
            else
            {
                this.Text = "Versandkostenprofil";
                lbName.Text = "unter folgendem Namen speichern:";
                toolTip1.SetToolTip(tbName, "Namen eingeben");
                toolTip1.SetToolTip(buttonOK, "Profil speichern");

            }
            tbName.Text = sName;

            // Only the form and its direct child controls get the keyword; the loop does not
            // recurse into nested controls.
            this.helpProvider1.SetHelpKeyword(this, sHelpKeyword);

            foreach (Control f1Child in this.Controls)
            {
                this.helpProvider1.SetHelpKeyword(f1Child, sHelpKeyword);
            }

           toolTip1.Active = bToolTips;
           toolTip1.IsBalloon = false;
        }

        /// <summary>
        /// Help mode begins here; the next HelpRequested on a control clears it again, which is why
        /// the context menu can only see it while the user is still in help mode.
        /// </summary>
        private void SaveShipProfileAs_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bHelpRequest = true;
        }

        private void control_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            bHelpRequest = false;
        }

        /// <summary>
        /// Runs when focus leaves tbName. These nine characters are not allowed in Windows file
        /// names. Setting e.Cancel keeps focus in the box until the text is changed or the user
        /// cancels.
        /// </summary>
        private void tbName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbName.Text.Contains(@"\") || tbName.Text.Contains("/") || tbName.Text.Contains(":") || tbName.Text.Contains("*") || tbName.Text.Contains("?") || tbName.Text.Contains("\"") || tbName.Text.Contains("<") || tbName.Text.Contains(">") || tbName.Text.Contains("|"))
            {
                string sMessage = "Der Name wird beim Export als Dateiname verwendet" +
                    "\nund darf keines der folgenden Zeichen enthalten:" +
                    "\n\t" + @"\ / : * ? " + '"' + @" < > |";
                MessageBox.Show(sMessage, "Neues Versandkostenprofil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }

        #region Textboxen
        /// <summary>
        /// Recomputes item states every time the menu opens. With empty text, SelectionLength and
        /// TextLength are both 0, so "Alle auswählen" is disabled.
        /// </summary>
        private void contextMenuStripTextbox_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            toolStripItemUndo.Enabled = tbName.CanUndo;
            toolStripItemCut.Enabled = (tbName.SelectedText != String.Empty);
            toolStripItemCopy.Enabled = (tbName.SelectedText != String.Empty);
            toolStripItemPaste.Enabled = Clipboard.ContainsText();
            toolStripItemDelete.Enabled = (tbName.SelectedText != String.Empty);
            toolStripItemSelectAll.Enabled = (tbName.SelectionLength != tbName.TextLength);
            contextMenuStripTextbox.Cursor = Cursors.Default;
            // Freezes the help state at opening time for all item handlers below.
            bTextboxHelpFlag = bHelpRequest;
        }

        /// <summary>
        /// Shows the help cursor over items while in help mode and a hand otherwise; MouseLeave
        /// resets it to Default.
        /// </summary>
        private void textboxMenuItem_MouseEnter(object sender, System.EventArgs e)
        {
            if (bTextboxHelpFlag == true)
            {
                contextMenuStripTextbox.Cursor = Cursors.Help;
            }
            else
            {
                contextMenuStripTextbox.Cursor = Cursors.Hand;
            }
        }

        private void textboxMenuItem_MouseLeave(object sender, System.EventArgs e)
        {
            contextMenuStripTextbox.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each item handler follows the same pattern: in help mode it shows one shared popup
        /// describing all items, and otherwise it sends the editing shortcut to the focused
        /// control, which control_MouseDown made tbName.
        /// </summary>
        private void toolStripItemUndo_Click(object sender, EventArgs e)
        {
            // Binde eine TextboxHelpPopup-Methode ein, wenn der MenuItem-Click das Ergebnis einer Hilfeanforderung ist
            if (bTextboxHelpFlag == true)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                // Kontextmenu schließen: geht natürlich nicht per hide() wegen globalem Kontextmenü
                // dann klappt weder der Link noch der Click auf das MenuItem
                // also nehme ich einfach die Forms.SendKeys.Send("^Z");
                // Forms.SendKeys.Send("^Z") ist der Shortcut "Rückgängig" (UNDO)
                System.Windows.Forms.SendKeys.Send("^Z");
            }
        }

        private void toolStripItemCut_Click(object sender, System.EventArgs e)
        {
            // Binde eine TextboxHelpPopup-Methode ein, wenn der MenuItem-Click das Ergebnis einer Hilfeanforderung ist
            if (bTextboxHelpFlag == true)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                // Kontextmenu schließen: geht natürlich nicht per hide() wegen globalem Kontextmenü
                // deshalb nehme ich einfach die SendKeys.Send("^X");
                // SendKeys.Send("^X") ist der Shortcut "Ausschneiden" (CUT)
                System.Windows.Forms.SendKeys.Send("^X");
            }
        }

        private void toolStripItemCopy_Click(object sender, System.EventArgs e)
        {
            // Binde eine TextboxHelpPopup-Methode ein, wenn der MenuItem-Click das Ergebnis einer Hilfeanforderung ist
            if (bTextboxHelpFlag == true)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                // Kontextmenu schließen: geht natürlich nicht per hide() wegen globalem Kontextmenü
                // deshalb nehme ich einfach die SendKeys.Send("^C");
                // SendKeys.Send("^C") ist der Shortcut "Kopieren" (COPY)
                System.Windows.Forms.SendKeys.Send("^C");
            }
        }

        /// <summary>
        /// The clipboard is checked again because its content may have changed since the menu
        /// opened.
        /// </summary>
        private void toolStripItemPaste_Click(object sender, EventArgs e)
        {
            // Binde eine TextboxHelpPopup-Methode ein, wenn der MenuItem-Click das Ergebnis einer Hilfeanforderung ist
            if (bTextboxHelpFlag == true)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                if (Clipboard.ContainsText() == true)
                {
                    // Kontextmenu schließen: geht natürlich nicht per hide() wegen globalem Kontextmenü
                    // deshalb nehme ich einfach die SendKeys.Send("^V");
                    // SendKeys.Send("^V") ist der Shortcut "Einfügen" (PASTE)
                    System.Windows.Forms.SendKeys.Send("^V");
                }
            }
        }

        /// <summary>
        /// {BS} acts like the Backspace key: it removes the selection if there is one, else the
        /// character before the caret.
        /// </summary>
        private void toolStripItemDelete_Click(object sender, System.EventArgs e)
        {
            if (bTextboxHelpFlag == true)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                // Kontextmenu schließen: geht natürlich nicht per hide() wegen globalem Kontextmenü
                // Deshalb nehme ich einfach die SendKeys.Send("{BS}");
                // SendKeys.Send("{BS}") löscht das letzte vor der Einfügemarke gestandene Zeichen
                System.Windows.Forms.SendKeys.Send("{BS}");
            }
        }

        private void toolStripItemSelectAll_Click(object sender, System.EventArgs e)
        {
            // Binde eine TextboxHelpPopup-Methode ein, wenn der MenuItem-Click das Ergebnis einer Hilfeanforderung ist
            if (bTextboxHelpFlag == true)
            {
                ShowTextboxContextHelp(sender);
            }
            else
            {
                // Kontextmenu schließen: geht natürlich nicht per hide() wegen globalem Kontextmenü
                // dann klappt weder der Link noch der Click auf das MenuItem
                // deshalb nehme ich einfach die SendKeys.Send("^A");
                // SendKeys.Send("^A") ist der Shortcut "Alles markieren" (SELECT ALL)
                System.Windows.Forms.SendKeys.Send("^A");
            }
        }

        /// <summary>
        /// The popup is placed 200 pixels right of the menu's left edge, at its top, using the
        /// menu's font and graphics. It then clears both flags, so the next menu opening is an
        /// ordinary edit again.
        /// </summary>
        private void ShowTextboxContextHelp(object sender)
        {
            HelpPopup(contextMenuStripTextbox.Left + 200, contextMenuStripTextbox.Top, contextMenuStripTextbox.Font,
                          contextMenuStripTextbox.CreateGraphics(),
                          "Textbox Kontextmenü:\n-----------------------------------" +
                          "\n- Rückgängig:\n  Macht die letzte Bearbeitung des Textfeldes rückgängig" +
                          "\n- Ausschneiden:\n  Löscht den markierten Text und schreibt ihn in der Zwischenablage" +
                          "\n- Kopieren:\n  Kopiert den markierten Text in die Zwischenablage" +
                          "\n- Einfügen:\n  Ersetzt den markierten Text durch den Inhalt der Zwischenablage" +
                          "\n- Löschen:\n  Löscht den markierten Text in diesem Eingabefeld" +
                          "\n- Alle auswählen:\n  Markiert den gesamten Text in diesem Eingabefeld");
            bHelpRequest = false;
            bTextboxHelpFlag = false;
        }
        #endregion

        /// <summary>
        /// Right-clicking does not move focus by itself, so without this step the SendKeys
        /// shortcuts from the menu would go to whichever control had focus before.
        /// </summary>
        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            // "bereitet" das Control für einen 'Rechtsklick'
            if (e.Button == MouseButtons.Right)
            {
                ((Control)sender).Focus();
            }
        }

        /// <summary>
        /// Draws the whole button: it clears to the parent's colour, fills and outlines an octagon,
        /// adds a focus rectangle, then draws the text with its mnemonic letter underlined.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            const int BORDERSIZE = 3;   // Betrifft beide Achsen (X, Y) - der Button(buttonOK & buttonCancel) muss auch entsprechend größer gemacht werden

            Button b;
            Graphics g;
            bool highlight;
            string s;
            float x, y;
            int mnemonicCharIndex;
            Brush brush;

            // Einen Bogen um den Button machen.
            b = (Button)sender;
            g = e.Graphics;
            // The highlight reflects buttonMouseOver at the time of painting: light blue fill and
            // blue inner colour, else white and gray.
            highlight = buttonMouseOver == b;
            brush = new SolidBrush(Color.Black);

            Brush backgroundBrush = new SolidBrush(highlight ? Color.FromArgb(0xC2, 0xE0, 0xFF) : Color.White);
            Brush innerBrush = new SolidBrush(highlight ? Color.FromArgb(0x0, 0x94, 0xFF) : Monochrome(0x80));
            // The border turns blue on hover or when focused.
            Pen borderPen = new Pen((highlight || b.Focused ? Color.FromArgb(0x0, 0x94, 0xFF) : Monochrome(0x80)));

            g.Clear(b.Parent.BackColor);

            // Formgebung
            Rectangle outer = b.ClientRectangle;
            // For a 75×23 button, outer is (0,0,75,23) and r becomes (1,1,72,20), so the octagon
            // stays inside the client area, including the pen width.
            Rectangle r = new Rectangle(outer.X + 1, outer.Y + 1, outer.Width - BORDERSIZE, outer.Height - BORDERSIZE);

            // Ampersands are removed before measuring, so the centred width matches the drawn
            // glyphs. For r.Width 72, x = (72 − textWidth)/2 + 2.
            SizeF sz = g.MeasureString(b.Text.Replace("&", ""), b.Font);

            x = (float)(((r.Width - sz.Width) / 2) + (BORDERSIZE - 1));
            y = (float)(((r.Height - sz.Height) / 2) + (BORDERSIZE - 1));

            int nBorder = BORDERSIZE;
            int temp = nBorder * 2;

            // The corners are cut by nBorder pixels. With r = (1,1,72,20) the points run (1,4),
            // (1,18), (4,21), (70,21), (73,18), (73,4), (70,1), (4,1), counterclockwise from the
            // top left.
            Point p1 = new Point(r.X, r.Y + nBorder);
            Point p2 = new Point(r.X, r.Y + r.Height - nBorder);
            Point p3 = new Point(r.X + nBorder, r.Y + r.Height);
            Point p4 = new Point(r.X + r.Width - nBorder, r.Y + r.Height);
            Point p5 = new Point(r.X + r.Width, r.Y + r.Height - nBorder);
            Point p6 = new Point(r.X + r.Width, r.Y + nBorder);
            Point p7 = new Point(r.X + r.Width - nBorder, r.Y);
            Point p8 = new Point(r.X + nBorder, r.Y);

            Point[] formgebung = new Point[8];
            formgebung[0] = p1;
            formgebung[1] = p2;
            formgebung[2] = p3;
            formgebung[3] = p4;
            formgebung[4] = p5;
            formgebung[5] = p6;
            formgebung[6] = p7;
            formgebung[7] = p8;

            g.FillPolygon(backgroundBrush, formgebung);
            g.DrawPolygon(borderPen, formgebung);

            // Selektierte Buttons
            if (b.Focused == true)
            {

                // The focus rectangle is inset further. From (1,1,72,20) it becomes (3,3,69,17).
                r.X = r.X + BORDERSIZE - 1;
                r.Y = r.Y + BORDERSIZE - 1;
                r.Width = r.Width - BORDERSIZE;
                r.Height = r.Height - BORDERSIZE;

                ControlPaint.DrawFocusRectangle(e.Graphics, r);
            }

            // Only the first '&' is used. "&OK" takes the first branch: it draws "O" underlined
            // and then "K". "A&bbrechen" takes the second: it draws "A", an underlined "b", then
            // "brechen".
            mnemonicCharIndex = b.Text.IndexOf('&');
            s = b.Text;

            // Text zeichnen.
            if (b.UseMnemonic && mnemonicCharIndex == 0)
            {
                Font fontUnderline = new Font(b.Font, FontStyle.Underline);
                g.DrawString(s.Substring(1, 1), fontUnderline, brush, x, y);
                SizeF sizeCharSize = g.MeasureString(s.Substring(1, 1), b.Font);
                // Each piece is advanced by its measured width minus 4 pixels, pulling the next
                // piece left so the split text keeps its normal spacing.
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
                // A space directly before the '&' gets 3 extra pixels.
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
                // Used for text without a mnemonic, or when UseMnemonic is off; the text is drawn
                // exactly as stored, including any '&'.
                g.DrawString(b.Text, b.Font, brush, x, y);
            }
        }

        private void button_MouseEnter(object sender, System.EventArgs e)
        {
            Button b;
            b = (Button)sender;
            buttonMouseOver = b;
        }

        /// <summary>
        /// Clears the hover state no matter which button is left.
        /// </summary>
        private void button_MouseLeave(object sender, System.EventArgs e)
        {
            Button b;
            b = (Button)sender;
            buttonMouseOver = null;
        }

        /// <summary>
        /// Returns an opaque gray with equal channels, e.g. 0x80 gives (128,128,128).
        /// </summary>
        private Color Monochrome(int col)
        {
            Color c;
            c = System.Drawing.Color.FromArgb(col, col, col);
            return c;
        }

        /// <summary>
        /// Checks run in order: empty text first, then '#'. On failure the box is refocused and the
        /// dialog stays open. Only when both checks pass does it set DialogResult.OK and close.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            sName = tbName.Text;
            if (string.IsNullOrEmpty(sName))
            {
                MessageBox.Show("Bitte geben Sie einen Namen ein!", "Neues Versandprofil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbName.Focus();
            }
            else if (sName.IndexOf('#') != -1)
            {
                MessageBox.Show("Bitte verwenden Sie kein '#'!", "Neues Versandprofil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbName.Focus();
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
