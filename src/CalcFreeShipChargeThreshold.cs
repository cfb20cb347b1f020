/*
 * Runs a modal dialog that asks for the minimum sale price above which shipping is free and for an
 * output folder, and hands the choices back through public fields. Before showing it, the caller
 * fills text, dShippingChargeThreshold, Angebotsordner, sAngebotsordner, bSortList and bToolTips,
 * which the Load handler copies into the controls. The OK handler writes the threshold, folder
 * list, chosen folder and bEmptyFolder back, then closes with DialogResult.OK. The new-folder
 * button runs a NewFolderDialog and adds its result to the list. Buttons and panel borders are
 * painted by hand, with colours chosen from focus and from the hovered button kept in
 * buttonMouseOver.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public class CalcFreeShipChargeThreshold : Form
	{
		public CalcFreeShipChargeThreshold()
		{
		  // If InitializeComponent throws, the form is disposed in the finally block before the
		  // exception propagates.
		  bool initialized = false;
		  try
			{
				this.InitializeComponent();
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

	  /// <summary>
	  /// Disposes the container that owns toolTip1, which was created with this.components; only
	  /// Dispose(true) calls this.
	  /// </summary>
	  private void DisposeComponents()
	  {
	    if (this.components != null)
	    {
	      System.IDisposable disposable = this.components;
	      if (disposable != null)
	      {
	        disposable.Dispose();
	      }
      }
    }
	
		private RichTextBox rtb;
		private CheckBox cbEmptyFolder;
		private Panel panelFolder;
		private ComboBox cbFolder;
		private Panel panelShippingChargeThreshold;
		private Panel panelThreshold;
		private TextBox tbShippingChargeThreshold;
		private Button buttonNewFolder;
		private Button buttonCancel;
		private Button buttonOK;
		/// <summary>
		/// Button under the mouse, set by button_MouseEnter and cleared by button_MouseLeave;
		/// button_Paint uses it to pick hover colours.
		/// </summary>
		private Button buttonMouseOver;
		private Label labelThreshold;
		private Label label1;
		private Label label4;
		private IContainer components;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;
		/// <summary>
		/// Input and result: shown rounded to two decimals on Load and replaced on OK with the
		/// parsed text-box value.
		/// </summary>
		public decimal dShippingChargeThreshold;
		public string sAngebotsordner;
		public string sNewFolder;
		/// <summary>
		/// Must be non-null before Load, which reads its Length; it is rebuilt from the combo items
		/// on new-folder click and on OK.
		/// </summary>
		public string[] Angebotsordner;
		public string text;
		/// <summary>
		/// Set true once a folder has been created through NewFolderDialog; nothing in this form
		/// resets it.
		/// </summary>
		public bool bNewFolder;
		public bool bUniformShippingFee;
		public bool bEmptyFolder;
		public bool bSortList;
		public bool bToolTips;
		private void InitializeComponent()
		{
		  System.ComponentModel.ComponentResourceManager componentResourceManager = null;
			this.components = new System.ComponentModel.Container();
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CalcFreeShipChargeThreshold));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cbEmptyFolder = new System.Windows.Forms.CheckBox();
			this.buttonNewFolder = new System.Windows.Forms.Button();
			this.cbFolder = new System.Windows.Forms.ComboBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.tbShippingChargeThreshold = new System.Windows.Forms.TextBox();
			this.labelThreshold = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.rtb = new System.Windows.Forms.RichTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.panelShippingChargeThreshold = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panelThreshold = new System.Windows.Forms.Panel();
			this.panelFolder = new System.Windows.Forms.Panel();
			this.panelShippingChargeThreshold.SuspendLayout();
			this.panelThreshold.SuspendLayout();
			this.panelFolder.SuspendLayout();
			this.SuspendLayout();
			this.cbEmptyFolder.AutoSize = true;
			this.cbEmptyFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbEmptyFolder.Enabled = false;
			this.cbEmptyFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.helpProvider1.SetHelpKeyword(this.cbEmptyFolder, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.cbEmptyFolder, HelpNavigator.Topic);
			this.cbEmptyFolder.Location = new System.Drawing.Point(29, 215);
			this.cbEmptyFolder.Name = "cbEmptyFolder";
			this.helpProvider1.SetShowHelp(this.cbEmptyFolder, true);
			this.cbEmptyFolder.Size = new System.Drawing.Size(215, 17);
			this.cbEmptyFolder.TabIndex = 5;
			this.cbEmptyFolder.Text = "&Gewählten Ausgabeordner vorher leeren";
			this.toolTip1.SetToolTip(this.cbEmptyFolder, "Löscht vor der Ausführung alle evtl. vorhandenen Daten\r\nim Ausgabeordner. Dies ist die empfohlene, weil bei\r\nsehr großen Datenmengen zeitsparende Einstellung");
			this.cbEmptyFolder.UseVisualStyleBackColor = true;
			this.buttonNewFolder.BackColor = System.Drawing.Color.White;
			this.buttonNewFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.helpProvider1.SetHelpKeyword(this.buttonNewFolder, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.buttonNewFolder, HelpNavigator.Topic);
			this.buttonNewFolder.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonNewFolder.Image");
			this.buttonNewFolder.Location = new System.Drawing.Point(360, 181);
			this.buttonNewFolder.Name = "buttonNewFolder";
			this.helpProvider1.SetShowHelp(this.buttonNewFolder, true);
			this.buttonNewFolder.Size = new System.Drawing.Size(26, 26);
			this.buttonNewFolder.TabIndex = 4;
			this.buttonNewFolder.Tag = "";
			this.toolTip1.SetToolTip(this.buttonNewFolder, "Neuen Angebotsordner erstellen");
			this.buttonNewFolder.UseVisualStyleBackColor = false;
			this.buttonNewFolder.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonNewFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
			this.buttonNewFolder.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.cbFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbFolder.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbFolder.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.cbFolder, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.cbFolder, HelpNavigator.Topic);
			this.cbFolder.Location = new System.Drawing.Point(-1, -1);
			this.cbFolder.Name = "cbFolder";
			this.helpProvider1.SetShowHelp(this.cbFolder, true);
			this.cbFolder.Size = new System.Drawing.Size(320, 21);
			this.cbFolder.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cbFolder, "Wählen Sie einen Zielordner für ihre Kalkulationen");
			this.cbFolder.SelectedIndexChanged += new System.EventHandler(this.cbFolder_SelectedIndexChanged);
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, HelpNavigator.Topic);
			this.buttonCancel.Location = new System.Drawing.Point(311, 257);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "A&bbrechen";
			this.toolTip1.SetToolTip(this.buttonCancel, "Operation abbrechen");
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonCancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.buttonOK, HelpNavigator.Topic);
			this.buttonOK.Location = new System.Drawing.Point(231, 257);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "&OK";
			this.toolTip1.SetToolTip(this.buttonOK, "Berechnung starten");
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.buttonOK.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			this.tbShippingChargeThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.helpProvider1.SetHelpKeyword(this.tbShippingChargeThreshold, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.tbShippingChargeThreshold, HelpNavigator.Topic);
			this.tbShippingChargeThreshold.Location = new System.Drawing.Point(5, 3);
			this.tbShippingChargeThreshold.Name = "tbShippingChargeThreshold";
			this.helpProvider1.SetShowHelp(this.tbShippingChargeThreshold, true);
			this.tbShippingChargeThreshold.Size = new System.Drawing.Size(66, 13);
			this.tbShippingChargeThreshold.TabIndex = 0;
			this.tbShippingChargeThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.tbShippingChargeThreshold, "Geben Sie hier einen Mindest-Verkaufspreis\r\nfür Ihre versandkostenfreie Lieferung ein");
			this.tbShippingChargeThreshold.Leave += new System.EventHandler(this.tbShippingChargeThreshold_Leave);
			this.tbShippingChargeThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbShippingChargeThreshold_KeyPress);
			this.tbShippingChargeThreshold.Enter += new System.EventHandler(this.tbShippingChargeThreshold_Enter);
			this.tbShippingChargeThreshold.Validating += new System.ComponentModel.CancelEventHandler(this.tbShippingChargeThreshold_Validating);
			this.labelThreshold.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.labelThreshold, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.labelThreshold, HelpNavigator.Topic);
			this.labelThreshold.Location = new System.Drawing.Point(0, 3);
			this.labelThreshold.Name = "labelThreshold";
			this.helpProvider1.SetShowHelp(this.labelThreshold, true);
			this.labelThreshold.Size = new System.Drawing.Size(230, 13);
			this.labelThreshold.TabIndex = 0;
			this.labelThreshold.Text = "&Versandkostenfreie Lieferung ab Verkaufspreis:";
			this.toolTip1.SetToolTip(this.labelThreshold, "Das Entfallen der Käufer-Versandkosten ab dem\r\nangegebenen Verkaufspreis wird einkalkuliert");
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			this.rtb.BackColor = System.Drawing.SystemColors.ControlLight;
			this.rtb.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtb.Dock = System.Windows.Forms.DockStyle.Top;
			this.rtb.ForeColor = System.Drawing.SystemColors.ControlText;
			this.helpProvider1.SetHelpKeyword(this.rtb, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.rtb, HelpNavigator.Topic);
			this.rtb.Location = new System.Drawing.Point(24, 24);
			this.rtb.Name = "rtb";
			this.rtb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.helpProvider1.SetShowHelp(this.rtb, true);
			this.rtb.Size = new System.Drawing.Size(366, 91);
			this.rtb.TabIndex = 0;
			this.rtb.TabStop = false;
			this.rtb.Text = "";
			this.label4.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label4, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.label4, HelpNavigator.Topic);
			this.label4.Location = new System.Drawing.Point(29, 167);
			this.label4.Name = "label4";
			this.helpProvider1.SetShowHelp(this.label4, true);
			this.label4.Size = new System.Drawing.Size(202, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "&Ausgabeordner nach erfolgter Kalkulation";
			this.panelShippingChargeThreshold.BackColor = System.Drawing.Color.White;
			this.panelShippingChargeThreshold.Controls.Add(this.tbShippingChargeThreshold);
			this.panelShippingChargeThreshold.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.helpProvider1.SetHelpKeyword(this.panelShippingChargeThreshold, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.panelShippingChargeThreshold, HelpNavigator.Topic);
			this.panelShippingChargeThreshold.Location = new System.Drawing.Point(245, 0);
			this.panelShippingChargeThreshold.Name = "panelShippingChargeThreshold";
			this.helpProvider1.SetShowHelp(this.panelShippingChargeThreshold, true);
			this.panelShippingChargeThreshold.Size = new System.Drawing.Size(75, 20);
			this.panelShippingChargeThreshold.TabIndex = 1;
			this.panelShippingChargeThreshold.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.helpProvider1.SetHelpKeyword(this.label1, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.label1, HelpNavigator.Topic);
			this.label1.Location = new System.Drawing.Point(324, 3);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			this.label1.Size = new System.Drawing.Size(13, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "€";
			this.panelThreshold.Controls.Add(this.labelThreshold);
			this.panelThreshold.Controls.Add(this.label1);
			this.panelThreshold.Controls.Add(this.panelShippingChargeThreshold);
			this.helpProvider1.SetHelpKeyword(this.panelThreshold, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.panelThreshold, HelpNavigator.Topic);
			this.panelThreshold.Location = new System.Drawing.Point(29, 126);
			this.panelThreshold.Name = "panelThreshold";
			this.helpProvider1.SetShowHelp(this.panelThreshold, true);
			this.panelThreshold.Size = new System.Drawing.Size(357, 20);
			this.panelThreshold.TabIndex = 1;
			this.panelFolder.BackColor = System.Drawing.Color.White;
			this.panelFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFolder.Controls.Add(this.cbFolder);
			this.helpProvider1.SetHelpKeyword(this.panelFolder, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.panelFolder, HelpNavigator.Topic);
			this.panelFolder.Location = new System.Drawing.Point(29, 184);
			this.panelFolder.Name = "panelFolder";
			this.helpProvider1.SetShowHelp(this.panelFolder, true);
			this.panelFolder.Size = new System.Drawing.Size(320, 21);
			this.panelFolder.TabIndex = 3;
			this.panelFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(414, 294);
			this.Controls.Add(this.panelFolder);
			this.Controls.Add(this.panelThreshold);
			this.Controls.Add(this.cbEmptyFolder);
			this.Controls.Add(this.rtb);
			this.Controls.Add(this.buttonNewFolder);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.helpProvider1.SetHelpKeyword(this, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
			this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CalcFreeShipChargeThreshold";
			this.Padding = new System.Windows.Forms.Padding(24, 24, 24, 0);
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kalkulieren mit Mindestpreis für kostenfreien Versand";
			this.Load += new System.EventHandler(this.CalcFreeShipChargeThreshold_Load);
			this.Shown += new System.EventHandler(this.CalcFreeShipChargeThreshold_Shown);
			this.panelShippingChargeThreshold.ResumeLayout(false);
			this.panelShippingChargeThreshold.PerformLayout();
			this.panelThreshold.ResumeLayout(false);
			this.panelThreshold.PerformLayout();
			this.panelFolder.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private void CalcFreeShipChargeThreshold_Load(object sender, System.EventArgs e)
		{
			this.rtb.Text = this.text;
			int i;
			// decimal.Round rounds midpoints to even, so 12.345 shows as 12.34; "n2" formats with
			// the current culture's separators.
			this.tbShippingChargeThreshold.Text = decimal.Round(this.dShippingChargeThreshold, 2).ToString("n2");
			// Sorted is set before the items are added so they go into the list already ordered.
			this.cbFolder.Sorted = this.bSortList;
			for (i = 0; i < this.Angebotsordner.Length; i++)
			{
				this.cbFolder.Items.Add(this.Angebotsordner[i]);
			}
			// On a DropDownList this selects the item matching the text; the resulting
			// SelectedIndexChanged leaves cbEmptyFolder disabled because the text equals
			// sAngebotsordner.
			this.cbFolder.Text = this.sAngebotsordner;
			this.toolTip1.Active = this.bToolTips;
			this.toolTip1.IsBalloon = false;
		}
		private void CalcFreeShipChargeThreshold_Shown(object sender, System.EventArgs e)
		{
			// Done in Shown rather than Load because focus can only move to a control once the
			// form is visible.
			this.tbShippingChargeThreshold.SelectAll();
			this.tbShippingChargeThreshold.Focus();
		}
		private void buttonNewFolder_Click(object sender, EventArgs e)
		{
			NewFolderDialog newFolderDialog = null;
			// Snapshot of the current items, including folders added earlier in this dialog,
			// handed to NewFolderDialog.
			this.Angebotsordner = new string[this.cbFolder.Items.Count];
			int i;
			for (i = 0; i < this.cbFolder.Items.Count; i++)
			{
				this.Angebotsordner[i] = (string)this.cbFolder.Items[i];
			}
			using (newFolderDialog = new NewFolderDialog())
			{
				newFolderDialog.Angebotsordner = this.Angebotsordner;
				newFolderDialog.bToolTips = this.bToolTips;
				if (newFolderDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				this.sNewFolder = newFolderDialog.sNeuerOrdner;
				// Adding and selecting the new name raises SelectedIndexChanged, which enables
				// cbEmptyFolder since the name differs from sAngebotsordner.
				this.cbFolder.Items.Add(this.sNewFolder);
				this.cbFolder.Text = this.sNewFolder;
				this.bNewFolder = true;
			}
		}

		private void cbFolder_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Emptying is only offered when the chosen folder differs from the one the dialog was
			// opened with.
			this.cbEmptyFolder.Enabled = (this.cbFolder.Text != this.sAngebotsordner);
		}

		private void tbShippingChargeThreshold_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter moves on to the folder list instead of being typed; moving focus also triggers
			// Validating on the text box.
			if (e.KeyChar == '\r')
			{
				this.cbFolder.Focus();
				e.Handled = true;
			}
		}
		private void tbShippingFee_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.cbFolder.Focus();
				e.Handled = true;
			}
		}
		private void tbShippingChargeThreshold_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Empty text passes validation unchanged; buttonOK_Click then keeps the previous
			// threshold.
			if ((!string.IsNullOrEmpty(this.tbShippingChargeThreshold.Text)))
			{
				try
				{
					// Parsed with the current culture; a valid entry such as 5 is rewritten as
					// 5.00 in that culture's format.
					decimal threshold = System.Convert.ToDecimal(this.tbShippingChargeThreshold.Text);
					if ((threshold < 0))
					{
						// Negative values are sent into the same catch as unparseable text, so
						// both get one message.
						throw new System.Exception();
					}
				
					this.tbShippingChargeThreshold.Text = decimal.Round(threshold, 2).ToString("n2");
					
				}
				catch (System.Exception)
				{
					
					System.Windows.Forms.MessageBox.Show("Bitte geben Sie einen gültigen Verkaufspreis ein!", "Versandkostenfreie Lieferung ab...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					this.tbShippingChargeThreshold.SelectAll();
					// Cancelling keeps focus in the text box until a valid value or an empty field
					// is entered.
					e.Cancel = true;
				}
			}
		}

		private void panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Color color;
			// Both panels share this handler, and the colour depends only on the text box's focus,
			// so panelFolder turns blue too while the text box is focused.
			if (this.tbShippingChargeThreshold.Focused)
			{
				color = System.Drawing.Color.FromArgb(0, 148, 255);
			}
			else
			{
				color = this.Monochrome(128);
			}
			System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, color, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// Paints each button itself: it clears to the parent's colour, fills an octagon, then
		/// draws the text with its mnemonic letter underlined by hand, or centres the image when
		/// there is no text.
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		  System.Windows.Forms.Button button = null;
			float x;
		  Graphics graphics = null;
		  Point[] points = null;
			int cornerCut, left, top;
		  Brush lightBush = null;
			float y;
		  bool mouseOver;
		  Color lightColor;
			string buttonText;
		  Font underlineFont;
		  Pen pen;
		  Brush darkBrush = null;
		  Rectangle rectangle;
		  Brush blueBrush = null;
			int ampersandIndex;
			SizeF charSize, prefixSize;
			pen = null;
			points = null;
			underlineFont = null;
			buttonText = null;
			button = (System.Windows.Forms.Button)sender;
			graphics = e.Graphics;
			if ((this.buttonMouseOver == button))
			{
				mouseOver = true;
			}
			else
			{
				mouseOver = false;

			}
			darkBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			System.Drawing.Color color;
			if (mouseOver)
			{
				color = System.Drawing.Color.FromArgb(194, 224, 255);
			}
			else
			{
				color = System.Drawing.Color.White;
			}
			lightBush = new System.Drawing.SolidBrush(color);
			System.Drawing.Color shadowColor;
			if (mouseOver)
			{
				shadowColor = System.Drawing.Color.FromArgb(0,148,255);
			}
			else
			{
				shadowColor = this.Monochrome(128);
			}
			blueBrush = new System.Drawing.SolidBrush(shadowColor);
			if (!mouseOver && !button.Focused)
			{
				lightColor = this.Monochrome(128);
			}
			else
			{
				lightColor = System.Drawing.Color.FromArgb(0,148,255);
			}
			pen = new System.Drawing.Pen(lightColor);
			graphics.Clear(button.Parent.BackColor);
			System.Drawing.SizeF measurement;
			// Insets the client area; a 75×23 button gives the rectangle (1, 1, 72, 20).
			rectangle = new Rectangle(button.ClientRectangle.X + 1, button.ClientRectangle.Y + 1, button.ClientRectangle.Width - 3, button.ClientRectangle.Height - 3);
			measurement = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
			// Centres the measured text plus 2 pixels; with a width of 72 and text 40 wide, x =
			// (72 − 40) / 2 + 2 = 18.
			x = (float)(((rectangle.Width - measurement.Width) / 2) + 2);
			y = (float)(((rectangle.Height - measurement.Height) / 2) + 2);
			cornerCut = 3;
			// Eight points trace the rectangle with each corner cut diagonally by cornerCut
			// pixels.
			points = new Point[]
			{
				new Point(rectangle.X, rectangle.Y + cornerCut),
				new Point(rectangle.X, (rectangle.Y + rectangle.Height) - cornerCut),
				new Point(rectangle.X + cornerCut, rectangle.Y + rectangle.Height),
				new Point(rectangle.X + rectangle.Width - cornerCut, rectangle.Y + rectangle.Height),
				new Point(rectangle.X + rectangle.Width, (rectangle.Y + rectangle.Height) - cornerCut),
				new Point(rectangle.X + rectangle.Width, rectangle.Y + cornerCut),
				new Point(rectangle.X + rectangle.Width - cornerCut, rectangle.Y),
				new Point(rectangle.X + cornerCut, rectangle.Y)
			};
			graphics.FillPolygon(lightBush, points);
			graphics.DrawPolygon(pen, points);
			if (button.Focused)
			{
				System.Windows.Forms.ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(rectangle.X + 2, rectangle.Y + 2, rectangle.Width - 3, rectangle.Height - 3));
			}
			if (!string.IsNullOrEmpty(button.Text))
			{
				ampersandIndex = button.Text.IndexOf('&');
				buttonText = button.Text;
				// For "&OK" the "O" is drawn underlined, and then "K" is drawn after the width of
				// "O" minus 4.
				if ((button.UseMnemonic && (ampersandIndex == 0)))
				{
					underlineFont = new System.Drawing.Font(button.Font, System.Drawing.FontStyle.Underline);
					graphics.DrawString(buttonText.Substring(1, 1), underlineFont, darkBrush, x, y);
					charSize = graphics.MeasureString(button.Text.Substring(1, 1), button.Font);
					x = (float)(x + (charSize.Width - 4));
					graphics.DrawString(button.Text.Substring(2), button.Font, darkBrush, x, y);
				}
				else
				{
					// For "A&bbrechen" it draws "A", then an underlined "b" after the prefix
					// width, then "brechen".
					if ((button.UseMnemonic && (ampersandIndex > 0)))
					{
						underlineFont = new System.Drawing.Font(button.Font, System.Drawing.FontStyle.Underline);
						graphics.DrawString(button.Text.Substring(0, ampersandIndex), button.Font, darkBrush, x, y);
						prefixSize = graphics.MeasureString(buttonText.Substring(0, ampersandIndex), button.Font);
						x = (float)(x + (prefixSize.Width - 4));
						// Spaces just before the ampersand move the underlined letter 1 more
						// pixel, or 5 more for two spaces.
						if ((buttonText[ampersandIndex - 1] == ' '))
						{
							x = (float)(x + 1);
							if ((buttonText[ampersandIndex - 2] == ' '))
							{
								x = (float)(x + 4);
							}
						}
						graphics.DrawString(button.Text.Substring(ampersandIndex + 1, 1), underlineFont, darkBrush, x, y);
						charSize = graphics.MeasureString(button.Text.Substring(ampersandIndex + 1, 1), button.Font);
						x = (float)(x + (charSize.Width - 4));
						graphics.DrawString(button.Text.Substring(ampersandIndex + 2), button.Font, darkBrush, x, y);
					}
					else
					{
						graphics.DrawString(buttonText, button.Font, darkBrush, x, y);
					}
				}
			}
			else
			{
				// Buttons without text, such as buttonNewFolder, get their image centred, with a
				// 2-pixel shift only at 96 DPI.
				left = (rectangle.Width - button.Image.Width) / 2;
				top = (rectangle.Height - button.Image.Height) / 2;
				// Image draw ofset correction is set for 100% resolution
				if ((graphics.DpiX == 96))
				{
					left += 2;
					top += 2;
				}
				graphics.DrawImage(button.Image, left, top);
			}
		}

		private void tbShippingChargeThreshold_Enter(object sender, System.EventArgs e)
		{
			Rectangle displayRectangle;
			System.Drawing.Color color = System.Drawing.Color.FromArgb(0,148,255);
			displayRectangle = panelShippingChargeThreshold.DisplayRectangle;
			// Draws straight onto the panel so the highlight shows at once; the next panel_Paint
			// redraws it from the focus state.
			System.Windows.Forms.ControlPaint.DrawBorder(this.panelShippingChargeThreshold.CreateGraphics(), displayRectangle, color, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void tbShippingChargeThreshold_Leave(object sender, System.EventArgs e)
		{
			System.Drawing.Color color = this.Monochrome(128);
			Rectangle displayRectangle;
			displayRectangle = panelShippingChargeThreshold.DisplayRectangle;
			System.Windows.Forms.ControlPaint.DrawBorder(this.panelShippingChargeThreshold.CreateGraphics(), displayRectangle, color, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
			this.buttonMouseOver = (System.Windows.Forms.Button)sender;
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
		  System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
			this.buttonMouseOver = null;
		}

		private System.Drawing.Color Monochrome(int col)
		{
			// Builds a grey from one channel value, e.g. 128 gives (128, 128, 128).
			return System.Drawing.Color.FromArgb(col, col, col);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			int i;
			
			// Converts the unrounded text; after Validating has run, the text is already rounded
			// to two decimals.
			this.dShippingChargeThreshold = string.IsNullOrEmpty(this.tbShippingChargeThreshold.Text) ? this.dShippingChargeThreshold : System.Convert.ToDecimal(this.tbShippingChargeThreshold.Text);
			this.Angebotsordner = new string[this.cbFolder.Items.Count];
			for (i = 0; i < this.cbFolder.Items.Count; i++)
			{
				this.Angebotsordner[i] = (string)this.cbFolder.Items[i];
			}
			this.sAngebotsordner = this.cbFolder.Text;
			bool emptyFolder;
			
			// A checked box counts only while enabled, that is, when the folder differs from the
			// one passed in.
			if ((this.cbEmptyFolder.Enabled && this.cbEmptyFolder.Checked))
			{
				emptyFolder = true;
			}
			else
			{
				emptyFolder = false;

			}
			this.bEmptyFolder = emptyFolder;
			// The result is set before Close so that ShowDialog returns OK to the caller.
			this.DialogResult = DialogResult.OK;
			base.Close();
		}
		
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on the disposing path; the finalizer path goes
			// straight to the base class.
			if(disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
