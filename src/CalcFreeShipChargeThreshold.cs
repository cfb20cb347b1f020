using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	public class CalcFreeShipChargeThreshold : Form
	{
		/// <summary>
		/// If InitializeComponent throws, the half-built form is disposed here so components
		/// created before the failure are released.
		/// </summary>
		public CalcFreeShipChargeThreshold()
		{
		  bool flag = false;
		  try
			{
				this.InitializeComponent();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

	  private void DisposeComponents()
	  {
	    if (this.components != null)
	    {
	      System.IDisposable obj = this.components;
	      if (obj != null)
	      {
	        obj.Dispose();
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
		private Button buttonMouseOver;
		private Label labelThreshold;
		private Label label1;
		private Label label4;
		private IContainer components;
		private ToolTip toolTip1;
		private HelpProvider helpProvider1;
		/// <summary>
		/// The caller sets these fields before showing the dialog and reads them back after OK.
		/// Angebotsordner must not be null before Load, which loops over its Length.
		/// </summary>
		public decimal dShippingChargeThreshold;
		public string sAngebotsordner;
		public string sNewFolder;
		public string[] Angebotsordner;
		public string text;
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
			System.Drawing.Point pp = default(System.Drawing.Point);
			System.Drawing.Size pf = default(System.Drawing.Size);
			System.Windows.Forms.Padding c = default(System.Windows.Forms.Padding);
			System.Drawing.Size d = default(System.Drawing.Size);
			System.Drawing.Color e = default(System.Drawing.Color);
			System.Drawing.SizeF f = default(System.Drawing.SizeF);
			System.Drawing.Size g = default(System.Drawing.Size);
			System.Drawing.Point i = default(System.Drawing.Point);
			System.Drawing.Color m = default(System.Drawing.Color);
			System.Drawing.Size n = default(System.Drawing.Size);
			System.Drawing.Point p = default(System.Drawing.Point);
			System.Drawing.Size r = default(System.Drawing.Size);
			System.Drawing.Point s = default(System.Drawing.Point);
			System.Drawing.Color t = default(System.Drawing.Color);
			System.Drawing.Color x = default(System.Drawing.Color);
			System.Drawing.Size y = default(System.Drawing.Size);
			System.Drawing.Point @as = default(System.Drawing.Point);
			System.Drawing.Color bg = default(System.Drawing.Color);
			System.Drawing.Point @in = default(System.Drawing.Point);
			System.Drawing.Size by = default(System.Drawing.Size);
			System.Drawing.Point cb = default(System.Drawing.Point);
			System.Drawing.Size ch = default(System.Drawing.Size);
			System.Drawing.Point @do = default(System.Drawing.Point);
			System.Drawing.Color ds = default(System.Drawing.Color);
			System.Drawing.Color dt = default(System.Drawing.Color);
			System.Drawing.Size ep = default(System.Drawing.Size);
			System.Drawing.Point fd = default(System.Drawing.Point);
			System.Drawing.Size id = default(System.Drawing.Size);
			System.Drawing.Point @if = default(System.Drawing.Point);
			System.Drawing.Size ik = default(System.Drawing.Size);
			System.Drawing.Point iv = default(System.Drawing.Point);
			System.Drawing.Size @is = default(System.Drawing.Size);
			System.Drawing.Size kw = default(System.Drawing.Size);
			System.Drawing.Point lb = default(System.Drawing.Point);
			System.Drawing.Point on = default(System.Drawing.Point);
			System.Drawing.Color or = default(System.Drawing.Color);
			System.Drawing.Size pf2 = default(System.Drawing.Size);
			pp = new System.Drawing.Point(29, 215);
			this.cbEmptyFolder.Location = pp;
			this.cbEmptyFolder.Name = "cbEmptyFolder";
			this.helpProvider1.SetShowHelp(this.cbEmptyFolder, true);
			pf = new System.Drawing.Size(215, 17);
			this.cbEmptyFolder.Size = pf;
			this.cbEmptyFolder.TabIndex = 5;
			this.cbEmptyFolder.Text = "&Gewählten Ausgabeordner vorher leeren";
			this.toolTip1.SetToolTip(this.cbEmptyFolder, "Löscht vor der Ausführung alle evtl. vorhandenen Daten\r\nim Ausgabeordner. Dies ist die empfohlene, weil bei\r\nsehr großen Datenmengen zeitsparende Einstellung");
			this.cbEmptyFolder.UseVisualStyleBackColor = true;
			or = System.Drawing.Color.White;
			this.buttonNewFolder.BackColor = or;
			this.buttonNewFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.helpProvider1.SetHelpKeyword(this.buttonNewFolder, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.buttonNewFolder, HelpNavigator.Topic);
			this.buttonNewFolder.Image = (System.Drawing.Image)componentResourceManager.GetObject("buttonNewFolder.Image");
			on = new System.Drawing.Point(360, 181);
			this.buttonNewFolder.Location = on;
			this.buttonNewFolder.Name = "buttonNewFolder";
			this.helpProvider1.SetShowHelp(this.buttonNewFolder, true);
			pf2 = new System.Drawing.Size(26, 26);
			this.buttonNewFolder.Size = pf2;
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
			lb = new System.Drawing.Point(-1, -1);
			this.cbFolder.Location = lb;
			this.cbFolder.Name = "cbFolder";
			this.helpProvider1.SetShowHelp(this.cbFolder, true);
			kw = new System.Drawing.Size(320, 21);
			this.cbFolder.Size = kw;
			this.cbFolder.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cbFolder, "Wählen Sie einen Zielordner für ihre Kalkulationen");
			this.cbFolder.SelectedIndexChanged += new System.EventHandler(this.cbFolder_SelectedIndexChanged);
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpKeyword(this.buttonCancel, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.buttonCancel, HelpNavigator.Topic);
			iv = new System.Drawing.Point(311, 257);
			this.buttonCancel.Location = iv;
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider1.SetShowHelp(this.buttonCancel, true);
			@is = new System.Drawing.Size(75, 23);
			this.buttonCancel.Size = @is;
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
			@in = new System.Drawing.Point(231, 257);
			this.buttonOK.Location = @in;
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, true);
			ik = new System.Drawing.Size(75, 23);
			this.buttonOK.Size = ik;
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
			@if = new System.Drawing.Point(5, 3);
			this.tbShippingChargeThreshold.Location = @if;
			this.tbShippingChargeThreshold.Name = "tbShippingChargeThreshold";
			this.helpProvider1.SetShowHelp(this.tbShippingChargeThreshold, true);
			id = new System.Drawing.Size(66, 13);
			this.tbShippingChargeThreshold.Size = id;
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
			fd = new System.Drawing.Point(0, 3);
			this.labelThreshold.Location = fd;
			this.labelThreshold.Name = "labelThreshold";
			this.helpProvider1.SetShowHelp(this.labelThreshold, true);
			ep = new System.Drawing.Size(230, 13);
			this.labelThreshold.Size = ep;
			this.labelThreshold.TabIndex = 0;
			this.labelThreshold.Text = "&Versandkostenfreie Lieferung ab Verkaufspreis:";
			this.toolTip1.SetToolTip(this.labelThreshold, "Das Entfallen der Käufer-Versandkosten ab dem\r\nangegebenen Verkaufspreis wird einkalkuliert");
			this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
			dt = System.Drawing.SystemColors.ControlLight;
			this.rtb.BackColor = dt;
			this.rtb.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtb.Dock = System.Windows.Forms.DockStyle.Top;
			ds = System.Drawing.SystemColors.ControlText;
			this.rtb.ForeColor = ds;
			this.helpProvider1.SetHelpKeyword(this.rtb, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.rtb, HelpNavigator.Topic);
			@do = new System.Drawing.Point(24, 24);
			this.rtb.Location = @do;
			this.rtb.Name = "rtb";
			this.rtb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.helpProvider1.SetShowHelp(this.rtb, true);
			ch = new System.Drawing.Size(366, 91);
			this.rtb.Size = ch;
			this.rtb.TabIndex = 0;
			this.rtb.TabStop = false;
			this.rtb.Text = "";
			this.label4.AutoSize = true;
			this.helpProvider1.SetHelpKeyword(this.label4, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.label4, HelpNavigator.Topic);
			cb = new System.Drawing.Point(29, 167);
			this.label4.Location = cb;
			this.label4.Name = "label4";
			this.helpProvider1.SetShowHelp(this.label4, true);
			by = new System.Drawing.Size(202, 13);
			this.label4.Size = by;
			this.label4.TabIndex = 2;
			this.label4.Text = "&Ausgabeordner nach erfolgter Kalkulation";
			bg = System.Drawing.Color.White;
			this.panelShippingChargeThreshold.BackColor = bg;
			this.panelShippingChargeThreshold.Controls.Add(this.tbShippingChargeThreshold);
			this.panelShippingChargeThreshold.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.helpProvider1.SetHelpKeyword(this.panelShippingChargeThreshold, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.panelShippingChargeThreshold, HelpNavigator.Topic);
			@as = new System.Drawing.Point(245, 0);
			this.panelShippingChargeThreshold.Location = @as;
			this.panelShippingChargeThreshold.Name = "panelShippingChargeThreshold";
			this.helpProvider1.SetShowHelp(this.panelShippingChargeThreshold, true);
			y = new System.Drawing.Size(75, 20);
			this.panelShippingChargeThreshold.Size = y;
			this.panelShippingChargeThreshold.TabIndex = 1;
			this.panelShippingChargeThreshold.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			this.label1.AutoSize = true;
			x = System.Drawing.Color.Transparent;
			this.label1.BackColor = x;
			t = System.Drawing.Color.Black;
			this.label1.ForeColor = t;
			this.helpProvider1.SetHelpKeyword(this.label1, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.label1, HelpNavigator.Topic);
			s = new System.Drawing.Point(324, 3);
			this.label1.Location = s;
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, true);
			r = new System.Drawing.Size(13, 13);
			this.label1.Size = r;
			this.label1.TabIndex = 2;
			this.label1.Text = "€";
			this.panelThreshold.Controls.Add(this.labelThreshold);
			this.panelThreshold.Controls.Add(this.label1);
			this.panelThreshold.Controls.Add(this.panelShippingChargeThreshold);
			this.helpProvider1.SetHelpKeyword(this.panelThreshold, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.panelThreshold, HelpNavigator.Topic);
			p = new System.Drawing.Point(29, 126);
			this.panelThreshold.Location = p;
			this.panelThreshold.Name = "panelThreshold";
			this.helpProvider1.SetShowHelp(this.panelThreshold, true);
			n = new System.Drawing.Size(357, 20);
			this.panelThreshold.Size = n;
			this.panelThreshold.TabIndex = 1;
			m = System.Drawing.Color.White;
			this.panelFolder.BackColor = m;
			this.panelFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFolder.Controls.Add(this.cbFolder);
			this.helpProvider1.SetHelpKeyword(this.panelFolder, "BedingteVersandkostenOrdnerweit.html");
			this.helpProvider1.SetHelpNavigator(this.panelFolder, HelpNavigator.Topic);
			i = new System.Drawing.Point(29, 184);
			this.panelFolder.Location = i;
			this.panelFolder.Name = "panelFolder";
			this.helpProvider1.SetShowHelp(this.panelFolder, true);
			g = new System.Drawing.Size(320, 21);
			this.panelFolder.Size = g;
			this.panelFolder.TabIndex = 3;
			this.panelFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
			f = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleDimensions = f;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			e = System.Drawing.SystemColors.ControlLight;
			this.BackColor = e;
			d = new System.Drawing.Size(414, 294);
			this.ClientSize = d;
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
			c = new System.Windows.Forms.Padding(24, 24, 24, 0);
			this.Padding = c;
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
			// The value is rounded to two places before display, so 29.999 is shown as 30.00 in
			// the current culture's format.
			decimal d = decimal.Round(this.dShippingChargeThreshold, 2);
			
			this.tbShippingChargeThreshold.Text = d.ToString("n2");
			// Sorted is set before the items are added so they are inserted in sorted order.
			this.cbFolder.Sorted = this.bSortList;
			for (i = 0; i < this.Angebotsordner.Length; i++)
			{
				this.cbFolder.Items.Add(this.Angebotsordner[i]);
			}
			this.cbFolder.Text = this.sAngebotsordner;
			this.toolTip1.Active = this.bToolTips;
			this.toolTip1.IsBalloon = false;
		}
		private void CalcFreeShipChargeThreshold_Shown(object sender, System.EventArgs e)
		{
			this.tbShippingChargeThreshold.SelectAll();
			this.tbShippingChargeThreshold.Focus();
		}
		private void buttonNewFolder_Click(object sender, EventArgs e)
		{
			NewFolderDialog newFolderDialog = null;
			// The combo's current items, including folders created earlier in this dialog, are
			// passed on to NewFolderDialog.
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
				this.cbFolder.Items.Add(this.sNewFolder);
				// Selecting the new folder fires SelectedIndexChanged, which enables the
				// empty-folder checkbox when its name differs from sAngebotsordner.
				this.cbFolder.Text = this.sNewFolder;
				this.bNewFolder = true;
			}
		}

		private void cbFolder_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The empty-folder option is offered only when the chosen folder differs from the one
			// passed in. Setting cbFolder.Text in Load selects the original folder, so the
			// checkbox starts disabled.
			this.cbEmptyFolder.Enabled = (this.cbFolder.Text != this.sAngebotsordner);
		}

		private void tbShippingChargeThreshold_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter moves focus to the folder list; Handled keeps the key from being processed
			// further.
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
		/// <summary>
		/// Empty text passes without a message. A negative value is thrown so it reaches the same
		/// message as unparsable text. Parsing follows the current culture; in a German culture
		/// "1234,567" becomes "1.234,57".
		/// </summary>
		private void tbShippingChargeThreshold_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int num = 0;
			if ((!string.IsNullOrEmpty(this.tbShippingChargeThreshold.Text)))
			{
				try
				{
					decimal d = System.Convert.ToDecimal(this.tbShippingChargeThreshold.Text);
					decimal d2 = num;
					if ((d < d2))
					{
						throw new System.Exception();
					}
				
					decimal d3 = decimal.Round(d, 2);
					
					this.tbShippingChargeThreshold.Text = d3.ToString("n2");
					
				}
				catch (System.Exception)
				{
					
					System.Windows.Forms.MessageBox.Show("Bitte geben Sie einen gültigen Verkaufspreis ein!", "Versandkostenfreie Lieferung ab...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					this.tbShippingChargeThreshold.SelectAll();
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Both panels take their colour from the threshold box's focus, so the folder panel also
		/// turns blue while the amount is being edited.
		/// </summary>
		private void panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Color color;
			if (this.tbShippingChargeThreshold.Focused)
			{
				color = System.Drawing.Color.FromArgb(0, 148, 255);
			}
			else
			{
				color = this.Monochrome(128);
			}
			Rectangle rectangle = e.ClipRectangle;
			System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, color, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		/// <summary>
		/// The button is drawn by hand: a filled octagon, a focus rectangle and text with its
		/// mnemonic underlined, or the image when there is no text. Hover state comes from
		/// buttonMouseOver.
		/// </summary>
		private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		  System.Windows.Forms.Button button = null;
			float x;
		  Graphics graphics = null;
		  Point[] points = null;
			int num, left, top;
		  Brush lightBush = null;
			float y;
		  string text2;
		  bool flag;
		  Point[] points2;
		  Color lightColor;
			string text4;
		  Font font;
		  Font font2;
		  Pen pen;
		  Brush darkBrush = null;
		  Rectangle rectangle;
			Point point2, point3, point4, point5, point6, point7, point8, point9;
			Rectangle rectangle3;
		  Color color2;
		  Brush blueBrush = null;
			int num2;
			Point point18, point19, point20, point21, point22, point23, point24, point25;
			SizeF sizef, sizef2, sizef3;
			Rectangle bounds2;
			Rectangle bounds, clientRect, rectangle15;
			pen = null;
			points = null;
			points2 = null;
			text2 = null;
			font2 = null;
			font = null;
			text4 = null;
			button = (System.Windows.Forms.Button)sender;
			graphics = e.Graphics;
			bool flag2;
			if ((this.buttonMouseOver == button))
			{
				flag2 = true;
			}
			else
			{
				flag2 = false;

			}
			flag = flag2;
			darkBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			System.Drawing.Color color;
			if (flag)
			{
				color = System.Drawing.Color.FromArgb(194, 224, 255);
			}
			else
			{
				color = System.Drawing.Color.White;
			}
			lightBush = new System.Drawing.SolidBrush(color);
			System.Drawing.Color color3;
			if (flag)
			{
				color3 = System.Drawing.Color.FromArgb(0,148,255);
			}
			else
			{
				color3 = this.Monochrome(128);
			}
			blueBrush = new System.Drawing.SolidBrush(color3);
			if (!flag && !button.Focused)
			{
				lightColor = this.Monochrome(128);
			}
			else
			{
				lightColor = System.Drawing.Color.FromArgb(0,148,255);
			}
			pen = new System.Drawing.Pen(lightColor);
			color2 = button.Parent.BackColor;
			graphics.Clear(color2);
			System.Drawing.SizeF measurement;
			Rectangle bounds4;
			Rectangle bounds3 = button.ClientRectangle;
			rectangle3 = button.ClientRectangle;
			bounds2 = button.ClientRectangle;
			bounds = button.ClientRectangle;
			// The frame is inset by 1 and shrunk by 3 so the outline stays inside the client area.
			// For a 75x23 button it is (1,1,72,20).
			bounds4 = new Rectangle(bounds.X + 1, bounds2.Y + 1, rectangle3.Width - 3, bounds3.Height - 3);
			rectangle = bounds4;
			// The '&' is removed before measuring so centring uses only the visible characters.
			measurement = graphics.MeasureString(button.Text.Replace("&", ""), button.Font);
			x = (float)(((((float)rectangle.Width) - measurement.Width) / 2) + 2);
			y = (float)(((((float)rectangle.Height) - measurement.Height) / 2) + 2);
			num = 3;
			point2 = new Point(rectangle.X, rectangle.Y + num);
			point3 = point2;
			point4 = new Point(rectangle.X, (rectangle.Y + rectangle.Height) - num);
			point5 = point4;
			point6 = new Point(rectangle.X + num, rectangle.Y + rectangle.Height);
			point7 = point6;
			point8 = new Point(rectangle.X + rectangle.Width - num, rectangle.Y + rectangle.Height);
			point9 = point8;
			point21 = new Point(rectangle.X + rectangle.Width, (rectangle.Y + rectangle.Height) - num);
			point22 = point21;
			point23 = new Point(rectangle.X + rectangle.Width, rectangle.Y + num);
			point24 = point23;
			point25 = new Point(rectangle.X + rectangle.Width - num, rectangle.Y);
			point18 = point25;
			point19 = new Point(rectangle.X + num, rectangle.Y);
			point20 = point19;
			points = new Point[] { point3, point5, point7, point9, point22, point24, point18, point20 };
			points2 = points;
			graphics.FillPolygon(lightBush, points2);
			graphics.DrawPolygon(pen, points2);
			if (button.Focused)
			{
				rectangle15 = new Rectangle(rectangle.X + 2, rectangle.Y + 2, rectangle.Width - 3, rectangle.Height - 3);
				clientRect = rectangle15;
				System.Windows.Forms.ControlPaint.DrawFocusRectangle(e.Graphics, clientRect);
			}
			if (!string.IsNullOrEmpty(button.Text))
			{
				num2 = button.Text.IndexOf('&');
				text4 = button.Text;
				if ((button.UseMnemonic && (num2 == 0)))
				{
					font2 = new System.Drawing.Font(button.Font, System.Drawing.FontStyle.Underline);
					graphics.DrawString(text4.Substring(1, 1), font2, darkBrush, x, y);
					sizef = graphics.MeasureString(button.Text.Substring(1, 1), button.Font);
					// The 4 subtracted here offsets the padding MeasureString adds, so the pieces
					// join without gaps.
					x = (float)(x + (sizef.Width - 4));
					graphics.DrawString(button.Text.Substring(2), button.Font, darkBrush, x, y);
				}
				else
				{
					if ((button.UseMnemonic && (num2 > 0)))
					{
						font = new System.Drawing.Font(button.Font, System.Drawing.FontStyle.Underline);
						// For "A&bbrechen", "A" is drawn plainly, "b" underlined, then "brechen".
						graphics.DrawString(button.Text.Substring(0, num2), button.Font, darkBrush, x, y);
						text2 = text4.Substring(0, num2);
						sizef2 = graphics.MeasureString(text2, button.Font);
						x = (float)(x + (sizef2.Width - 4));
						// One space before the '&' adds 1 px, and a second space adds 4 px more.
						if ((text4[num2 - 1] == ' '))
						{
							x = (float)(x + 1);
							if ((text4[num2 - 2] == ' '))
							{
								x = (float)(x + 4);
							}
						}
						graphics.DrawString(button.Text.Substring(num2 + 1, 1), font, darkBrush, x, y);
						sizef3 = graphics.MeasureString(button.Text.Substring(num2 + 1, 1), button.Font);
						x = (float)(x + (sizef3.Width - 4));
						graphics.DrawString(button.Text.Substring(num2 + 2), button.Font, darkBrush, x, y);
					}
					else
					{
						graphics.DrawString(text4, button.Font, darkBrush, x, y);
					}
				}
			}
			else
			{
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

		/// <summary>
		/// The border is drawn at once on focus change because the panel's own Paint only runs when
		/// it is invalidated.
		/// </summary>
		private void tbShippingChargeThreshold_Enter(object sender, System.EventArgs e)
		{
			Rectangle inflateDisplayRectangle;
			System.Drawing.Color color = System.Drawing.Color.FromArgb(0,148,255);
			inflateDisplayRectangle = panelShippingChargeThreshold.DisplayRectangle;
			System.Windows.Forms.ControlPaint.DrawBorder(this.panelShippingChargeThreshold.CreateGraphics(), inflateDisplayRectangle, color, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void tbShippingChargeThreshold_Leave(object sender, System.EventArgs e)
		{
			System.Drawing.Color color = this.Monochrome(128);
			Rectangle inflateDisplayRectangle;
			inflateDisplayRectangle = panelShippingChargeThreshold.DisplayRectangle;
			System.Windows.Forms.ControlPaint.DrawBorder(this.panelShippingChargeThreshold.CreateGraphics(), inflateDisplayRectangle, color, System.Windows.Forms.ButtonBorderStyle.Solid);
		}

		private void button_MouseEnter(object sender, System.EventArgs e)
		{
		  System.Windows.Forms.Button button = null;
			button = (System.Windows.Forms.Button)sender;
			this.buttonMouseOver = button;
		}

		private void button_MouseLeave(object sender, System.EventArgs e)
		{
		  System.Windows.Forms.Button button = null;
			button = (System.Windows.Forms.Button)sender;
			this.buttonMouseOver = null;
		}

		/// <summary>
		/// Equal red, green and blue give a grey; 128 is the mid grey used for inactive borders.
		/// </summary>
		private System.Drawing.Color Monochrome(int col)
		{
			System.Drawing.Color result = System.Drawing.Color.FromArgb(col, col, col);
			return result;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			int num;
			int value;
			decimal num2 = string.IsNullOrEmpty(this.tbShippingChargeThreshold.Text) ? this.dShippingChargeThreshold : System.Convert.ToDecimal(this.tbShippingChargeThreshold.Text);
			
			this.dShippingChargeThreshold = num2;
			// The list is rebuilt from the combo so the caller also gets folders added through the
			// new-folder button.
			this.Angebotsordner = new string[this.cbFolder.Items.Count];
			for (num = 0; num < this.cbFolder.Items.Count; num++)
			{
				this.Angebotsordner[num] = (string)this.cbFolder.Items[num];
			}
			this.sAngebotsordner = this.cbFolder.Text;
			bool flag;
			
			// A tick left over while the checkbox is disabled is ignored, so the original folder
			// is never reported for emptying.
			if ((this.cbEmptyFolder.Enabled && this.cbEmptyFolder.Checked))
			{
				flag = true;
			}
			else
			{
				flag = false;

			}
			value = (flag ? 1 : 0);
			this.bEmptyFolder = (value != 0);
			this.DialogResult = DialogResult.OK;
			base.Close();
		}
		
		protected override void Dispose(bool disposing)
		{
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
