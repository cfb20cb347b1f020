/*
 * Warns that the scale table about to be saved has no entry applying from price 0 and asks whether
 * to save it anyway; Ja closes the form with DialogResult.Yes and Zurück with DialogResult.Retry.
 * A checkbox lets the user answer Ja for all such cases: its handler copies its state into the
 * public bNoConfirmDlg, enables or disables Zurück and moves focus, and the caller reads the flag
 * after the form closes. Load resets that flag and applies the help keyword and tooltip switch the
 * caller set beforehand. The two buttons are owner-drawn from the hover state that the mouse
 * handlers keep in buttonMouseOver.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
	//***********************************************************************
	//***********************************************************************
	//***********************************************************************
	// DIALOG FORM TO CONFIRM SAVING CURRENT SCALES TABLE
	//***********************************************************************
	//***********************************************************************
	//***********************************************************************

	// https://learn.microsoft.com/en-us/dotnet/desktop/winforms/controls/?view=netframeworkdesktop-4.8

	//***********************************************************************
	/// <summary>
	/// Staffeltabelle WIRKLICH SPEICHERN...
	/// </summary>

	public class SaveTableConfirm :System.Windows.Forms.Form
				{
				private System.Windows.Forms.Button buttonYes;
				private System.Windows.Forms.Button buttonRetry;
				/// <summary>
				/// Button under the pointer, or null; written only by the mouse handlers and read
				/// by button_Paint.
				/// </summary>
				private System.Windows.Forms.Button buttonMouseOver;
				private System.Windows.Forms.CheckBox cbNoConfirmDlg;
				private System.Windows.Forms.Label label1;
				private System.Windows.Forms.Label lbScaleTable;
				/// <summary> Required designer variable. </summary>
				private System.ComponentModel.IContainer components;
				private System.Windows.Forms.ToolTip toolTip1;
				private System.Windows.Forms.HelpProvider helpProvider1;
					/// <summary>
					/// Help keyword the caller sets before showing; Load hands it to the form and
					/// its controls.
					/// </summary>
					public	string	sHelpKeyword;
					/// <summary>
					/// Result for the caller: true when the checkbox was ticked at close; Load sets
					/// it back to false, so a value assigned before showing is lost.
					/// </summary>
					public	bool	bNoConfirmDlg;
					/// <summary>
					/// Tooltip switch applied in Load.
					/// </summary>
					public	bool	bToolTips;

					public SaveTableConfirm()
						{
						// Required for Windows Form Designer support
						InitializeComponent();
						}

					// CLEAN UP BEFORE EXIT;
					private void CleanUp()
						{
						if (	components!=null)
							{
							components.Dispose();
							}
						}

					protected override void Dispose(bool disposing)
						{
						// Owned components are released only on an explicit Dispose; the finally
						// below still runs the base dispose if that release throws.
						if (disposing)
							{
							try
								{
								CleanUp();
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

		#region Von Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
			{
			components	=	new	System.ComponentModel.Container	();
			System.ComponentModel.ComponentResourceManager resources
												=	new System.ComponentModel.ComponentResourceManager(typeof(EvtaVel.SaveTableConfirm));
			this.label1				=	new	System.Windows.Forms.Label			();
			this.buttonYes			=	new	System.Windows.Forms.Button			();
			this.buttonRetry		=	new	System.Windows.Forms.Button			();
			this.lbScaleTable		=	new	System.Windows.Forms.Label			();
			this.toolTip1			=	new	System.Windows.Forms.ToolTip		(components);
			this.cbNoConfirmDlg		=	new	System.Windows.Forms.CheckBox		();
			this.helpProvider1		=	new	System.Windows.Forms.HelpProvider	();
			this.SuspendLayout							();
			// label1
			this.helpProvider1.SetHelpNavigator			(this.label1,System.Windows.Forms.HelpNavigator.Topic);
			this.label1.Location						=	(new System.Drawing.Point(0, 31));
			this.label1.Name							=	("label1");
			this.helpProvider1.SetShowHelp				(this.label1,true);
			this.label1.Size							=	(new System.Drawing.Size(354, 16));
			this.label1.TabIndex						=	(0);
			this.label1.Text							=	("Die Tabelle enthält keine ab dem Preis 0 anzuwendende Vorgabe!");
			this.label1.TextAlign						=	(System.Drawing.ContentAlignment.TopCenter);
			// buttonYes
			this.buttonYes.Cursor						=	(System.Windows.Forms.Cursors.Hand);
			this.buttonYes.DialogResult					=	(System.Windows.Forms.DialogResult.Yes);
			this.buttonYes.FlatStyle					=	(FlatStyle.Flat);
			this.helpProvider1.SetHelpNavigator			(this.buttonYes, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonYes.Location						=	(new System.Drawing.Point(186, 86));
			this.buttonYes.Name							=	("buttonYes");
			this.helpProvider1.SetShowHelp				(this.buttonYes,true);
			this.buttonYes.Size							=	(new System.Drawing.Size(75, 23));
			this.buttonYes.TabIndex						=	(3);
			this.buttonYes.Text							=	("&Ja");
			this.toolTip1.SetToolTip					(this.buttonYes,"Daten speichern und weiter...");
			this.buttonYes.UseVisualStyleBackColor		=	(true);
			this.buttonYes.MouseLeave					+=	(new System.EventHandler(this.button_MouseLeave));
			this.buttonYes.Paint						+=	(new System.Windows.Forms.PaintEventHandler(this.button_Paint));
			this.buttonYes.MouseEnter					+=	(new System.EventHandler(this.button_MouseEnter));
			// buttonRetry
			this.buttonRetry.Cursor						=	(System.Windows.Forms.Cursors.Hand);
			this.buttonRetry.DialogResult				=	(System.Windows.Forms.DialogResult.Retry);
			this.buttonRetry.FlatStyle					=	(FlatStyle.Flat);
			this.helpProvider1.SetHelpNavigator			(this.buttonRetry,System.Windows.Forms.HelpNavigator.Topic);
			this.buttonRetry.Location					=	(new System.Drawing.Point(89, 86));
			this.buttonRetry.Name						=	("buttonRetry");
			this.helpProvider1.SetShowHelp				(this.buttonRetry,true);
			this.buttonRetry.Size						=	(new System.Drawing.Size(75, 23));
			this.buttonRetry.TabIndex					=	(2);
			this.buttonRetry.Text						=	("&Zurück");
			this.toolTip1.SetToolTip					(this.buttonRetry,"Zurück und ändern...");
			this.buttonRetry.UseVisualStyleBackColor	=	(true);
			this.buttonRetry.MouseLeave					+=	(new System.EventHandler(this.button_MouseLeave));
			this.buttonRetry.Paint						+=	(new System.Windows.Forms.PaintEventHandler(this.button_Paint));
			this.buttonRetry.MouseEnter					+=	(new System.EventHandler(this.button_MouseEnter));
			// lbScaleTable
			this.helpProvider1.SetHelpNavigator			(this.lbScaleTable,System.Windows.Forms.HelpNavigator.Topic);
			this.lbScaleTable.Location					=	(new System.Drawing.Point(0, 51));
			this.lbScaleTable.Name						=	("lbScaleTable");
			this.helpProvider1.SetShowHelp				(this.lbScaleTable,true);
			this.lbScaleTable.Size						=	(new System.Drawing.Size(354, 16));
			this.lbScaleTable.TabIndex					=	(1);
			this.lbScaleTable.Text						=	("Wollen Sie die Daten so speichern?");
			this.lbScaleTable.TextAlign					=	(System.Drawing.ContentAlignment.TopCenter);
			// cbNoConfirmDlg
			this.cbNoConfirmDlg.AutoSize				=	(true);
			this.cbNoConfirmDlg.BackColor				=	(System.Drawing.Color.Transparent);
			this.cbNoConfirmDlg.Cursor					=	(System.Windows.Forms.Cursors.Hand);
			this.cbNoConfirmDlg.FlatStyle				=	(FlatStyle.Popup);
			this.helpProvider1.SetHelpNavigator			(this.cbNoConfirmDlg,System.Windows.Forms.HelpNavigator.Topic);
			this.cbNoConfirmDlg.Location				=	(new System.Drawing.Point(18, 133));
			this.cbNoConfirmDlg.Name					=	("cbNoConfirmDlg");
			this.helpProvider1.SetShowHelp				(this.cbNoConfirmDlg,true);
			this.cbNoConfirmDlg.Size					=	(new System.Drawing.Size(175, 17));
			this.cbNoConfirmDlg.TabIndex				=	(4);
			this.cbNoConfirmDlg.Text					=	("Immer speichern ohne zu fragen");
			this.toolTip1.SetToolTip					(this.cbNoConfirmDlg, "Alle diese Fälle mit Ja beantworten");
			this.cbNoConfirmDlg.UseVisualStyleBackColor	=	(false);
			this.cbNoConfirmDlg.CheckedChanged			+=	(new System.EventHandler(this.cbNoConfirmDlg_CheckedChanged));
			// Form
			this.helpProvider1.HelpNamespace			=	(".\\\\EvtaVel.chm");
			this.AutoScaleDimensions					=	(new System.Drawing.SizeF(6F, 13F));
			this.AutoScaleMode							=	(System.Windows.Forms.AutoScaleMode.Font);
			this.BackColor								=	(System.Drawing.SystemColors.ControlLight);
			this.ClientSize								=	(new System.Drawing.Size(354, 162));
			this.Controls.Add							(this.cbNoConfirmDlg);
			this.Controls.Add							(this.lbScaleTable);
			this.Controls.Add							(this.label1);
			this.Controls.Add							(this.buttonYes);
			this.Controls.Add							(this.buttonRetry);
			this.FormBorderStyle						=	(System.Windows.Forms.FormBorderStyle.FixedDialog);
			this.helpProvider1.SetHelpNavigator			(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon									=	(((System.Drawing.Icon)(resources.GetObject("$this.Icon"))));
			this.MaximizeBox							=	(false);
			this.MinimizeBox							=	(false);
			this.Name									=	("SaveTableConfirm");
			this.helpProvider1.SetShowHelp				(this,	true);
			this.ShowInTaskbar							=	(false);
			this.StartPosition							=	(System.Windows.Forms.FormStartPosition.CenterParent);
			this.Text									=	("Staffelvorlage speichern");
			this.Load									+=	(new System.EventHandler(this.SaveTableConfirm_Load));
			this.ResumeLayout							(false);
			this.PerformLayout							();
			}

		#endregion

					// FORM LOADED
					private void SaveTableConfirm_Load(object sender, System.EventArgs e)
						{
						// A new form starts with the checkbox unticked, and this makes the flag
						// agree with it.
						bNoConfirmDlg =	false;
						helpProvider1.SetHelpKeyword(this,sHelpKeyword);
						// Only controls placed directly on the form get the keyword; all five
						// controls here are.
						foreach (Control oControl in this.Controls)
							{
							helpProvider1.SetHelpKeyword(oControl,sHelpKeyword);
							}
						toolTip1.Active = bToolTips;
						toolTip1.IsBalloon = false;
						}

					// CHECK FOR NOT GETTING (YES) DISTURBED
					private void cbNoConfirmDlg_CheckedChanged(object sender, System.EventArgs e)
						{
						// The flag follows the box on every toggle, so unticking before closing
						// leaves it false again.
						bNoConfirmDlg		=	cbNoConfirmDlg.Checked;
						// Ticked, Zurück is disabled and focus moves to Ja, the only button still
						// enabled; unticked, Zurück is enabled and focused again.
						buttonRetry.Enabled	=	(bNoConfirmDlg)	?	false	:	true;
						((bNoConfirmDlg)	?	buttonYes	:	buttonRetry).Focus();
						}

					// OWNER DRAW STANDARD BUTTON
					// https://www.codeproject.com/Articles/3998/OWNER-DRAW-STANDARD-BUTTON
					private void button_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
						{
						Button			oButton			=	null;
						float			fx					=	0;
						Graphics		gr					=	null;
						Point[]			oPointsHexagon	=	null;
						int				iBevel			=	0;
						int				iBevel2			=	0;
						string			sText = null;
						int				iMnemonic		=	0;
						float			fy					=	0;
						string			ch					=	null;
						bool			bSelected			=	false;
						Point[]			points			=	null;
						Font			fontU				=	null;
						Font			fontUb			=	null;
						Point			ptf				=	new Point();
						Point			ptd				=	new Point();
						Point			ptc				=	new Point();
						Point			ptb				=	new Point();
						Point			pta				=	new Point();
						Point			pt9				=	new Point();
						Point			pt8				=	new Point();
						Point			pt7				=	new Point();
						oButton	=(Button)sender;
						gr		=e.Graphics;
						SizeF	oSizeF;
						// Hover picks the fill colour; hover or focus picks the blue outline.
						bSelected	=	(buttonMouseOver == oButton)				?	true	:	false;
					Brush	fBlack		=	new SolidBrush(Color.Black);
					Brush	fFBack		=	(bSelected)	?		new SolidBrush(Color.FromArgb(194,224,255))		:	new SolidBrush(Color.White);
					Brush	fFore		=	(bSelected)	?		new SolidBrush(Color.FromArgb(0,148,255))		:	new SolidBrush(Monochrome(128));
					Pen		fLine		=	(!bSelected	&&	!oButton.Focused)	?	new Pen(Monochrome(128))	:	new Pen(Color.FromArgb(0,148,255));
					Color	fBackGrd	=	oButton.Parent.BackColor;
					// Painting the parent's colour first removes the standard face, so the cut
					// corners match the form.
					gr.Clear(fBackGrd);
					// Each button is 75 x 23, so the drawing rectangle is 1,1,72,20.
					Rectangle	fRectangle	=	new Rectangle(oButton.ClientRectangle.X+1, oButton.ClientRectangle.Y+1,	oButton.ClientRectangle.Width-3, oButton.ClientRectangle.Height-3);
						SizeF	fSize		=	gr.MeasureString(oButton.Text.Replace("&",""),oButton.Font);
						// Centring on the visible text only: text measuring 30 wide gives fx = (72
						// - 30) / 2 + 2 = 23.
						fx	=	((	(	(float)	fRectangle.Width	-	fSize.Width)	/	2)		+	2);
						fy	=	((	(	(float)	fRectangle.Height	-	fSize.Height)	/	2)		+	2);
						iBevel	=	3;
						iBevel2	=	(iBevel*2);
						// ( ++ ) --> ( ++ ) --> ( ++ ) --> ( ++ )
							pt8		=		new	Point(	fRectangle.X,					fRectangle.Y						+	iBevel);
							pt7		=		new	Point(	fRectangle.X,					fRectangle.Y	+	fRectangle.Height	-	iBevel);
								pta		=		new	Point(	fRectangle.X	+		iBevel,				fRectangle.Y						+	fRectangle.Height);
								pt9		=		new	Point(	fRectangle.X	+		fRectangle.Width	-	iBevel,	fRectangle.Y						+	fRectangle.Height);
									ptb		=		new	Point(	fRectangle.X	+		fRectangle.Width,	fRectangle.Y						+	fRectangle.Height	-	iBevel);
									ptd		=		new	Point(	fRectangle.X	+		fRectangle.Width,	fRectangle.Y						+	iBevel						);
								ptc		=		new	Point(	fRectangle.X	+		fRectangle.Width	-	iBevel,				fRectangle.Y						);
							ptf		=		new	Point(	fRectangle.X	+		iBevel,				fRectangle.Y						);
						// Each corner is cut 3 px on both sides, giving the octagon (1,4), (1,18),
						// (4,21), (70,21), (73,18), (73,4), (70,1), (4,1) for this rectangle.
						oPointsHexagon		=	new	Point[8];
						oPointsHexagon[0]	=		pt8;
						oPointsHexagon[1]	=		pt7;
						oPointsHexagon[2]	=		pta;
						oPointsHexagon[3]	=		pt9;
						oPointsHexagon[4]	=		ptb;
						oPointsHexagon[5]	=		ptd;
						oPointsHexagon[6]	=		ptc;
						oPointsHexagon[7]	=		ptf;
						// ( ++ ) <-- ( ++ ) <-- ( ++ ) <-- ( ++ )
						points	=	oPointsHexagon;
						gr.FillPolygon(fFBack,points);
						gr.DrawPolygon(fLine,points);
						// Focus shrinks the rectangle to 3,3,69,17 so the dotted frame lies inside
						// the outline.
						if (oButton.Focused==true)
							{
							// FIRST THE RECTANGLE...
							fRectangle.X		=	(fRectangle.X		+	2);
							fRectangle.Y		=	(fRectangle.Y		+	2);
							fRectangle.Width	=	(fRectangle.Width	-	3);
							fRectangle.Height	=	(fRectangle.Height	-	3);
							ControlPaint.DrawFocusRectangle(e.Graphics,fRectangle);
							// THEN THE STRING...
							}
						iMnemonic	=	oButton.Text.IndexOf('&');
						sText	=	oButton.Text;
							// Both texts here start with '&': "&Zurück" draws an underlined Z,
							// then "urück" from the width of "Z" less 4 px, which takes back
							// MeasureString's padding.
							if (oButton.UseMnemonic==true  &&  iMnemonic==0)
								{
								fontU		=	new Font(oButton.Font,FontStyle.Underline);
								gr.DrawString(sText.Substring(1,1),fontU,fBlack,fx,fy);
								oSizeF		=	gr.MeasureString(sText.Substring(1,1), oButton.Font);
								fx			=	(fx	+	((float)	oSizeF.Width	-	4));
								gr.DrawString(sText.Substring(2),oButton.Font,fBlack,fx,fy);
								return;
								}
							else if (oButton.UseMnemonic==true  &&  iMnemonic > 0)
								{
								// For an '&' further in, text before it, the underlined character
								// and the rest are drawn in turn, each starting at the previous
								// measured width less 4 px.
								fontUb		=	new Font(oButton.Font,FontStyle.Underline);
								ch			=	sText.Substring(0,iMnemonic);
								gr.DrawString(ch,oButton.Font,fBlack,fx,fy);
								oSizeF		=	gr.MeasureString(ch, oButton.Font);
								fx			=	fx	+	((float)	oSizeF.Width	-	4);
								// MeasureString does not count a trailing space by default, so 3
								// px stand in for it.
								if	(sText[iMnemonic-1]==' ')
									{
									fx		=	(fx	+	3);
									}
								ch			=	sText.Substring(iMnemonic+1,1);
								gr.DrawString(ch,fontUb,fBlack,fx,fy);
								oSizeF		=	gr.MeasureString(ch, oButton.Font);
								fx			=	fx	+	((float)	oSizeF.Width	-	4);
								gr.DrawString(sText.Substring(iMnemonic+2),oButton.Font,fBlack,fx,fy);
								}
							else
								{
								// Without a mnemonic the text is drawn whole at the centred point.
								gr.DrawString(oButton.Text,oButton.Font,fBlack,fx,fy);
								}
						}

					/// <summary>
					/// Equal red, green and blue make a grey; button_Paint passes 128.
					/// </summary>
					private	System.Drawing.Color	Monochrome(int	intColor)
						{
						System.Drawing.Color newColor = System.Drawing.Color.FromArgb(intColor,intColor,intColor);
						return(newColor);
						}

					// THESE EVENTS	ARE NEEDED TO TRIGGER THE OWNER DRAW STANDARD BUTTON
					private void button_MouseEnter(object sender, System.EventArgs e)
						{
						Button	b	= null;
						b	= (Button)	(sender);
						// The new colours show only when the button next paints.
						buttonMouseOver	= b;
						}

					private void button_MouseLeave(object sender, System.EventArgs e)
						{
						Button	b	= null;
						b	= (Button)	(sender);
						// Any leave clears the state, since only one button can be under the
						// pointer.
						buttonMouseOver	= null;
						}

		}
}
