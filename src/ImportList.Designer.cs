using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Printing;
using System.Windows.Forms;
// tabs=2;indent-tabs;utf8

namespace EvtaVel
{
  /// <summary>
  /// Display a list of imported data.
  /// </summary>
  public class ImportList : Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    
    private SplitContainer splitContainer1;
    private Panel panel1;
    private ListBox listBoxFolder;
    private Label labelFolder;
    private Label labelCalc;
    private SplitContainer splitContainer2;
    private Panel panel2;
    private ListBox listBoxCalc;
    /// <summary>
    /// "Close" button.
    /// </summary>
    private Button buttonClose;
    private Button buttonMouseOver;
    private ToolTip toolTip1;
    private Label label3;
    private HelpProvider helpProvider1;
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing) {
        try {
          this.OnDispose();
        } finally {
          base.Dispose(true);
        }
      } else {
        base.Dispose(false);
      }
    }
    
    private void OnDispose()
    {
      if (this.components != null) {
        System.IDisposable disposable = this.components;
        if (disposable != null) {
          disposable.Dispose();
        }
      }
    }
    
    #region Windows Form Designer generated code
    
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources;
      this.components = (new System.ComponentModel.Container());
      resources = (new System.ComponentModel.ComponentResourceManager(typeof(ImportList)));
      this.buttonClose = (new System.Windows.Forms.Button());
      this.toolTip1 = (new System.Windows.Forms.ToolTip(this.components));
      this.listBoxFolder = (new System.Windows.Forms.ListBox());
      this.listBoxCalc = (new System.Windows.Forms.ListBox());
      this.labelFolder = (new System.Windows.Forms.Label());
      this.labelCalc = (new System.Windows.Forms.Label());
      this.label3 = (new System.Windows.Forms.Label());
      this.helpProvider1 = (new System.Windows.Forms.HelpProvider());
      this.splitContainer1 = (new System.Windows.Forms.SplitContainer());
      this.panel1 = (new System.Windows.Forms.Panel());
      this.splitContainer2 = (new System.Windows.Forms.SplitContainer());
      this.panel2 = (new System.Windows.Forms.Panel());
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.splitContainer2.Panel1.SuspendLayout();
      this.splitContainer2.Panel2.SuspendLayout();
      this.splitContainer2.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      //
      // buttonClose
      //
      this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.helpProvider1.SetHelpKeyword(this.buttonClose, "Portieren.html#Report");
      this.helpProvider1.SetHelpNavigator(this.buttonClose, System.Windows.Forms.HelpNavigator.Topic);
      this.buttonClose.Location = new System.Drawing.Point(305, 5);
      this.buttonClose.Name = "buttonClose";
      this.helpProvider1.SetShowHelp(this.buttonClose, true);
      this.buttonClose.Size = new System.Drawing.Size(75, 23);
      this.buttonClose.TabIndex = 0;
      this.buttonClose.Text = "&Schließen";
      this.toolTip1.SetToolTip(this.buttonClose, "Schließt diese Anzeige");
      this.buttonClose.UseVisualStyleBackColor = true;
      this.buttonClose.MouseLeave += new System.EventHandler(this.button_MouseLeave);
      this.buttonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      this.buttonClose.MouseEnter += new System.EventHandler(this.button_MouseEnter);
      //
      // listBoxFolder
      //
      this.listBoxFolder.Cursor = System.Windows.Forms.Cursors.Default;
      this.listBoxFolder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBoxFolder.FormattingEnabled = true;
      this.helpProvider1.SetHelpKeyword(this.listBoxFolder, "Portieren.html#Report");
      this.helpProvider1.SetHelpNavigator(this.listBoxFolder, System.Windows.Forms.HelpNavigator.Topic);
      this.listBoxFolder.Location = new System.Drawing.Point(10, 0);
      this.listBoxFolder.Margin = new System.Windows.Forms.Padding(0);
      this.listBoxFolder.Name = "listBoxFolder";
      this.listBoxFolder.SelectionMode = System.Windows.Forms.SelectionMode.None;
      this.helpProvider1.SetShowHelp(this.listBoxFolder, true);
      this.listBoxFolder.Size = new System.Drawing.Size(370, 82);
      this.listBoxFolder.TabIndex = 0;
      this.toolTip1.SetToolTip(this.listBoxFolder, "Liste der importierten Angebotsordner");
      //
      // listBoxCalc
      //
      this.listBoxCalc.Cursor = System.Windows.Forms.Cursors.Default;
      this.listBoxCalc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBoxCalc.FormattingEnabled = true;
      this.helpProvider1.SetHelpKeyword(this.listBoxCalc, "Portieren.html#Report");
      this.helpProvider1.SetHelpNavigator(this.listBoxCalc, System.Windows.Forms.HelpNavigator.Topic);
      this.listBoxCalc.Location = new System.Drawing.Point(10, 0);
      this.listBoxCalc.Name = "listBoxCalc";
      this.listBoxCalc.SelectionMode = System.Windows.Forms.SelectionMode.None;
      this.helpProvider1.SetShowHelp(this.listBoxCalc, true);
      this.listBoxCalc.Size = new System.Drawing.Size(370, 212);
      this.listBoxCalc.TabIndex = 0;
      this.toolTip1.SetToolTip(this.listBoxCalc, "Liste der importierten Angebote");
      //
      // labelFolder
      //
      this.labelFolder.AutoSize = true;
      this.helpProvider1.SetHelpKeyword(this.labelFolder, "Portieren.html#Report");
      this.helpProvider1.SetHelpNavigator(this.labelFolder, System.Windows.Forms.HelpNavigator.Topic);
      this.labelFolder.Location = new System.Drawing.Point(9, 56);
      this.labelFolder.Name = "labelFolder";
      this.helpProvider1.SetShowHelp(this.labelFolder, true);
      this.labelFolder.Size = new System.Drawing.Size(85, 13);
      this.labelFolder.TabIndex = 1;
      this.labelFolder.Text = "Angebotsordner:";
      //
      // labelCalc
      //
      this.labelCalc.AutoSize = true;
      this.helpProvider1.SetHelpKeyword(this.labelCalc, "Portieren.html#Report");
      this.helpProvider1.SetHelpNavigator(this.labelCalc, System.Windows.Forms.HelpNavigator.Topic);
      this.labelCalc.Location = new System.Drawing.Point(9, 169);
      this.labelCalc.Name = "labelCalc";
      this.helpProvider1.SetShowHelp(this.labelCalc, true);
      this.labelCalc.Size = new System.Drawing.Size(56, 13);
      this.labelCalc.TabIndex = 3;
      this.labelCalc.Text = "Angebote:";
      //
      // label3
      //
      this.label3.Cursor = System.Windows.Forms.Cursors.Default;
      this.helpProvider1.SetHelpKeyword(this.label3, "Portieren.html#Report");
      this.helpProvider1.SetHelpNavigator(this.label3, System.Windows.Forms.HelpNavigator.Topic);
      this.label3.Location = new System.Drawing.Point(1, 14);
      this.label3.Name = "label3";
      this.helpProvider1.SetShowHelp(this.label3, true);
      this.label3.Size = new System.Drawing.Size(388, 42);
      this.label3.TabIndex = 0;
      this.label3.Text = "Es wurden keine Datensätze überschrieben,\r\naber die folgenden neuen Daten import" +
    "iert:";
      this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // helpProvider1
      //
      this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
      //
      // splitContainer1
      //
      this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.helpProvider1.SetHelpNavigator(this.splitContainer1, System.Windows.Forms.HelpNavigator.Topic);
      this.splitContainer1.IsSplitterFixed = true;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      //
      // splitContainer1.Panel1
      //
      this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
      this.splitContainer1.Panel1.Controls.Add(this.panel1);
      this.splitContainer1.Panel1.Controls.Add(this.labelCalc);
      this.splitContainer1.Panel1.Controls.Add(this.label3);
      this.splitContainer1.Panel1.Controls.Add(this.labelFolder);
      this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel1, System.Windows.Forms.HelpNavigator.Topic);
      this.helpProvider1.SetShowHelp(this.splitContainer1.Panel1, true);
      //
      // splitContainer1.Panel2
      //
      this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
      this.helpProvider1.SetHelpNavigator(this.splitContainer1.Panel2, System.Windows.Forms.HelpNavigator.Topic);
      this.helpProvider1.SetShowHelp(this.splitContainer1.Panel2, true);
      this.helpProvider1.SetShowHelp(this.splitContainer1, true);
      this.splitContainer1.Size = new System.Drawing.Size(390, 380);
      this.splitContainer1.SplitterDistance = 120;
      this.splitContainer1.SplitterWidth = 1;
      this.splitContainer1.TabIndex = 0;
      //
      // panel1
      //
      this.panel1.Controls.Add(this.listBoxFolder);
      this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
      this.helpProvider1.SetHelpNavigator(this.panel1, System.Windows.Forms.HelpNavigator.Topic);
      this.panel1.Location = new System.Drawing.Point(0, 74);
      this.panel1.Margin = new System.Windows.Forms.Padding(0);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.helpProvider1.SetShowHelp(this.panel1, true);
      this.panel1.Size = new System.Drawing.Size(390, 93);
      this.panel1.TabIndex = 2;
      //
      // splitContainer2
      //
      this.splitContainer2.BackColor = System.Drawing.SystemColors.ControlLight;
      this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.helpProvider1.SetHelpNavigator(this.splitContainer2, System.Windows.Forms.HelpNavigator.Topic);
      this.splitContainer2.IsSplitterFixed = true;
      this.splitContainer2.Location = new System.Drawing.Point(0, 0);
      this.splitContainer2.Name = "splitContainer2";
      this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
      //
      // splitContainer2.Panel1
      //
      this.splitContainer2.Panel1.Controls.Add(this.panel2);
      this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel1, System.Windows.Forms.HelpNavigator.Topic);
      this.helpProvider1.SetShowHelp(this.splitContainer2.Panel1, true);
      //
      // splitContainer2.Panel2
      //
      this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
      this.splitContainer2.Panel2.Controls.Add(this.buttonClose);
      this.splitContainer2.Panel2.Cursor = System.Windows.Forms.Cursors.Default;
      this.helpProvider1.SetHelpNavigator(this.splitContainer2.Panel2, System.Windows.Forms.HelpNavigator.Topic);
      this.helpProvider1.SetShowHelp(this.splitContainer2.Panel2, true);
      this.helpProvider1.SetShowHelp(this.splitContainer2, true);
      this.splitContainer2.Size = new System.Drawing.Size(390, 259);
      this.splitContainer2.SplitterDistance = 219;
      this.splitContainer2.SplitterWidth = 1;
      this.splitContainer2.TabIndex = 8;
      //
      // panel2
      //
      this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
      this.panel2.Controls.Add(this.listBoxCalc);
      this.panel2.Cursor = System.Windows.Forms.Cursors.Default;
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.helpProvider1.SetHelpNavigator(this.panel2, System.Windows.Forms.HelpNavigator.Topic);
      this.panel2.Location = new System.Drawing.Point(0, 0);
      this.panel2.Name = "panel2";
      this.panel2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.helpProvider1.SetShowHelp(this.panel2, true);
      this.panel2.Size = new System.Drawing.Size(390, 219);
      this.panel2.TabIndex = 0;
      //
      // ImportList
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ClientSize = new System.Drawing.Size(390, 380);
      this.Controls.Add(this.splitContainer1);
      this.Cursor = System.Windows.Forms.Cursors.Hand;
      this.helpProvider1.SetHelpKeyword(this, "Portieren.html#Report");
      this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(406, 2000);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(406, 392);
      this.Name = "ImportList";
      this.helpProvider1.SetShowHelp(this, true);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Importierte Daten";
      this.Load += new System.EventHandler(this.ImportList_Load);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.splitContainer2.Panel1.ResumeLayout(false);
      this.splitContainer2.Panel2.ResumeLayout(false);
      this.splitContainer2.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
    /// <summary>
    /// List of imported folders.
    /// </summary>
    public string[] Folder;
    /// <summary>
    /// List of imported calculations.
    /// </summary>
    public string[] Calculation;
    /// <summary>
    /// Number of overwritten calculations.
    /// </summary>
    public int nOverwrite;
    /// <summary>
    /// Display tooltips if enabled.
    /// </summary>
    public bool bToolTips;
    /// <summary>
    /// Start time of this import.
    /// </summary>
    public string sTime;
    
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ImportList()
    {
      bool initialized = false;
      try {
        this.InitializeComponent();
        if ((this.CreateGraphics().DpiX == 120)) {
          this.splitContainer1.SplitterDistance = 228;
          this.splitContainer2.SplitterDistance = 191;
          initialized = true;
        } else {
          this.splitContainer1.SplitterDistance = 186;
          this.splitContainer2.SplitterDistance = 156;
          initialized = true;
        }
      } finally {
        if ((initialized == false)) {
          base.Dispose(true);
        }
      }
    }
    
    /// <summary>
    /// Initializes the controls and variables.
    /// </summary>
    private void ImportList_Load(object sender, System.EventArgs e)
    {
      string text;
      text = null;
      if ((this.nOverwrite == 0)) {
        text = ("Es wurden folgende Daten importiert\n" + "und keine Datensätze überschrieben:");
      } else {
        if (((this.nOverwrite == 1) 
              && (this.Calculation.Length == 1))) {
          text = "Es wurde der folgende Datensatz überschrieben:";
        } else {
          if (((this.nOverwrite == 1) 
                && (this.Calculation.Length > 1))) {
            text = ("Es wurden folgende Daten importiert\n" + "und 1 Datensatz überschrieben:");
          } else {
            if (((this.nOverwrite > 1) 
                  && (this.nOverwrite == this.Calculation.Length))) {
              text = ((("Es wurden folgende " + this.nOverwrite.ToString("n0")) + " Datensätze überschrieben:"));
            } else {
              text = ((((("Es wurden folgende Daten importiert\n" + "und ") + this.nOverwrite.ToString("n0")) + " Datensätze überschrieben:")));
            }
          }
        }
      }
      this.label3.Text = text;
      for (int i = 0; (i < this.Folder.Length); i = (i + 1)) {
        this.listBoxFolder.Items.Add(this.Folder[i]);
      }
      this.labelFolder.Text = ((("Angebotsordner (" + this.Folder.Length.ToString("n0")) + "):"));
      int shownCount;
      shownCount = System.Math.Min(this.Calculation.Length, 50);
      for (int j = 0; (j < shownCount); j = (j + 1)) {
        this.listBoxCalc.Items.Add(this.Calculation[j]);
      }
      if ((shownCount < this.Calculation.Length)) {
        this.listBoxCalc.Items.Add("und weitere...");
      }
      this.labelCalc.Text = ((("Angebote (" + this.Calculation.Length.ToString("n0")) + "):"));
      this.toolTip1.Active = this.bToolTips;
      this.toolTip1.IsBalloon = false;
    }

    /// <summary>
    /// Draws a button using contour graphics with cut corners
    /// instead of a plain rectangle.
    /// </summary>
    private void button_Paint(object sender, PaintEventArgs e)
    {
      Button button;
      float x;
      float y;
      Graphics g;
      Point[] points = null;
      int shift;
      string text;
      Brush brushText = null;
      int iAmpersand;
      Brush brushFace = null;
      Pen penBorder = null;
      Color backColor;
      Font fontMnemonic = null;
      Font fontNormal = null;
      string textCharacter = null;
      Color colorPen;
      Brush brushShadow = null;
      bool bHighlight;
      
      button = ((Button)(sender));
      g = e.Graphics;
      // Check if the mouse pointer is over this button.
      bHighlight = (this.buttonMouseOver == button);
      brushText = new SolidBrush(Color.Black);
      if (bHighlight) {
        brushFace = new SolidBrush(Color.FromArgb(194, 224, 255));
      } else {
        brushFace = new SolidBrush(Color.White);
      }
      if (bHighlight) {
        brushShadow = new SolidBrush(Color.FromArgb(0, 148, 255));
      } else {
        brushShadow = new SolidBrush(this.Monochrome(128));
      }
      if (!bHighlight && !button.Focused) {
        colorPen = this.Monochrome(128);
      } else {
        colorPen = Color.FromArgb(0, 148, 255);
      }
      penBorder = new Pen(colorPen);
      // Clear drawing area.
      backColor = button.Parent.BackColor;
      g.Clear(backColor);
      // Calculate center of text.
      Rectangle rectangleAdjusted;
      SizeF sizeText;
      rectangleAdjusted = new Rectangle((button.ClientRectangle.X + 1), (button.ClientRectangle.Y + 1), (button.ClientRectangle.Width - 3), (button.ClientRectangle.Height - 3));
      sizeText = g.MeasureString(button.Text.Replace("&", ""), button.Font);
      x = (float)(((rectangleAdjusted.Width - sizeText.Width) / 2 + 2));
      y = (float)(((rectangleAdjusted.Height - sizeText.Height) / 2 + 2));
      // Draw rounded button.
      shift = 3;
      Point p1 = new Point(rectangleAdjusted.X, (rectangleAdjusted.Y + shift));
      Point p2 = new Point(rectangleAdjusted.X, ((rectangleAdjusted.Y 
                          + (rectangleAdjusted.Height - shift))));
      Point p3 = new Point((rectangleAdjusted.X + shift), ((rectangleAdjusted.Y + rectangleAdjusted.Height)));
      Point p4 = new Point(((rectangleAdjusted.X + rectangleAdjusted.Width) 
                          - shift), ((rectangleAdjusted.Y + rectangleAdjusted.Height)));
      Point p5 = new Point((rectangleAdjusted.X + rectangleAdjusted.Width), ((rectangleAdjusted.Y + rectangleAdjusted.Height) 
                          - shift));
      Point p6 = new Point((rectangleAdjusted.X + rectangleAdjusted.Width), (rectangleAdjusted.Y + shift));
      Point p7 = new Point(((rectangleAdjusted.X + rectangleAdjusted.Width) - shift), rectangleAdjusted.Y);
      Point p8 = new Point((rectangleAdjusted.X + shift), rectangleAdjusted.Y);
      points = new Point[] {
              p1,
              p2,
              p3,
              p4,
              p5,
              p6,
              p7,
              p8};
      g.FillPolygon(brushFace, points);
      g.DrawPolygon(penBorder, points);
      if (button.Focused) {
        rectangleAdjusted.X = (rectangleAdjusted.X + 2);
        rectangleAdjusted.Y = (rectangleAdjusted.Y + 2);
        rectangleAdjusted.Width = (rectangleAdjusted.Width - 3);
        rectangleAdjusted.Height = (rectangleAdjusted.Height - 3);
        ControlPaint.DrawFocusRectangle(e.Graphics, rectangleAdjusted);
      }
      // Draw mnemonic using underlined font. 
      // Draw text part by part depending on position of ampersand.
      iAmpersand = button.Text.IndexOf('&');
      text = button.Text;
      if ((button.UseMnemonic && (iAmpersand == 0))) {
        fontMnemonic = new Font(button.Font, FontStyle.Underline);
        g.DrawString(text.Substring(1, 1), fontMnemonic, brushText, x, y);
        SizeF charSize;
        charSize = g.MeasureString(text.Substring(1, 1), button.Font);
        x = (float)((x + (charSize.Width - 4)));
        g.DrawString(text.Substring(2), button.Font, brushText, x, y);
      } else {
        if ((button.UseMnemonic && (iAmpersand > 0))) {
          fontMnemonic = new Font(button.Font, FontStyle.Underline);
          textCharacter = text.Substring(0, iAmpersand);
          g.DrawString(textCharacter, button.Font, brushText, x, y);
          SizeF prefixSize;
          prefixSize = g.MeasureString(textCharacter, button.Font);
          x = (float)((x + (prefixSize.Width - 4)));
          // Check whether the previous character is a space
          if ((text[(iAmpersand - 1)] == ' ')) {
            x = (float)((x + 3))   // adjust size for space
;
          }
          textCharacter = text.Substring((iAmpersand + 1), 1);
          g.DrawString(textCharacter, fontMnemonic, brushText, x, y);
          SizeF charSize;
          charSize = g.MeasureString(textCharacter, button.Font);
          x = (float)((x + (charSize.Width - 4)));
          g.DrawString(text.Substring((iAmpersand + 2)), button.Font, brushText, x, y);
        } else {
          g.DrawString(button.Text, button.Font, brushText, x, y);
        }
      }
    }

    /// <summary>
    /// A mouse pointer is over the button.
    /// </summary>
    private void button_MouseEnter(object sender, System.EventArgs e)
    {
      this.buttonMouseOver = ((Button)(sender));
    }
    
    /// <summary>
    /// Mouse pointer has left the button.
    /// </summary>
    private void button_MouseLeave(object sender, System.EventArgs e)
    {
      Button button;
      
      button = ((Button)(sender));
      this.buttonMouseOver = null;
    }
    
    /// <summary>
    /// Create gray value based on given intensity.
    /// </summary>
    /// <param name="col">Integer between 0 and 255 where 0 = black and 255 = white.</param>
    /// <returns>A Color object representing the requested gray value.</returns>
    private Color Monochrome(int col)
    {
      return Color.FromArgb(col, col, col);
    }
    
    /// <summary>
    /// Close this window.
    /// </summary>
    private void buttonClose_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }
  }
}
