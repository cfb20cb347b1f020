/*
 * Asks the user to confirm deleting one scale template and returns the answer as DialogResult.Yes
 * or DialogResult.No, which the two buttons set when clicked. The caller fills sVorlage,
 * sHelpKeyword and bToolTips before showing the form, and the Load handler copies them into the
 * label, the help provider and the tooltip component. Both buttons are painted by button_Paint,
 * which reads the hover state that the MouseEnter and MouseLeave handlers store in
 * buttonMouseOver, so those three handlers share that one field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace EvtaVel
{
	//***********************************************************************
	//***********************************************************************
	//***********************************************************************
	// DIALOG FROM TO CLEAR CURRENT SCALES TABLE
	//***********************************************************************
	//***********************************************************************
	//***********************************************************************

	// https://learn.microsoft.com/en-us/dotnet/desktop/winforms/controls/?view=netframeworkdesktop-4.8

	//***********************************************************************
	/// <summary>
	/// Staffeltabelle Löschen ...
	/// </summary>

	public class ClearScaleTableConfirm : System.Windows.Forms.Form
				{
				private System.Windows.Forms.Label lbScaleTable;
				private System.Windows.Forms.Label label1;
				private System.Windows.Forms.Button buttonNo;
				private System.Windows.Forms.Button buttonYes;
				/// <summary>
				/// Button under the mouse pointer, or null when there is none; InitializeComponent
				/// never creates it, only the mouse handlers set it.
				/// </summary>
				private System.Windows.Forms.Button buttonMouseOver;
				private System.Windows.Forms.ToolTip toolTip1;
				private System.Windows.Forms.HelpProvider helpProvider1;
				/// <summary> Required designer variable. </summary>
				private System.ComponentModel.IContainer components;
					/// <summary>
					/// Template name shown under the question; it is read only in Load, so it must
					/// be assigned before the form is shown.
					/// </summary>
					public	string	sVorlage;
					/// <summary>
					/// F1 help keyword that Load gives to the form and to each control on it.
					/// </summary>
					public	string	sHelpKeyword;
					/// <summary>
					/// Turns every tooltip of the form on or off when it loads.
					/// </summary>
					public	bool	bToolTips;

					public ClearScaleTableConfirm()
						{
						InitializeComponent();
						}

					// CLEAN UP BEFORE EXIT;
					private void CleanUp()
						{
						if (components != null)
							{
							components.Dispose();
							}
						}

					protected override void Dispose(bool disposing)
						{
						// disposing is true only for an explicit Dispose call, so the owned
						// components are released only then and not from the finalizer.
						if (disposing)
							{
							try
								{
								CleanUp();
								}
							finally
								{
								// The finally block disposes the base form even if releasing the
								// components throws.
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
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvtaVel.ClearScaleTableConfirm));
				this.lbScaleTable = new System.Windows.Forms.Label();
				this.label1 = new System.Windows.Forms.Label();
				this.buttonNo = new System.Windows.Forms.Button();
				this.buttonYes = new System.Windows.Forms.Button();
				this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
				this.helpProvider1 = new System.Windows.Forms.HelpProvider();
				this.SuspendLayout();
				// lbScaleTable
				this.helpProvider1.SetHelpNavigator(this.lbScaleTable, System.Windows.Forms.HelpNavigator.Topic);
				this.lbScaleTable.Location = new System.Drawing.Point(0, 51);
				this.lbScaleTable.Name = "lbScaleTable";
				this.helpProvider1.SetShowHelp(this.lbScaleTable, true);
				this.lbScaleTable.Size = new System.Drawing.Size(354, 15);
				this.lbScaleTable.TabIndex = 1;
				this.lbScaleTable.Text = "---";
				this.lbScaleTable.TextAlign = System.Drawing.ContentAlignment.TopCenter;
				// label1
				this.helpProvider1.SetHelpNavigator(this.label1, System.Windows.Forms.HelpNavigator.Topic);
				this.label1.Location = new System.Drawing.Point(0, 31);
				this.label1.Name = "label1";
				this.helpProvider1.SetShowHelp(this.label1, true);
				this.label1.Size = new System.Drawing.Size(354, 15);
				this.label1.TabIndex = 0;
				this.label1.Text = "Wollen Sie die folgende Vorlage wirklich löschen?";
				this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
				// buttonNo
				this.buttonNo.Cursor = System.Windows.Forms.Cursors.Hand;
				this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
				this.buttonNo.FlatStyle = FlatStyle.Flat;
				this.helpProvider1.SetHelpNavigator(this.buttonNo, System.Windows.Forms.HelpNavigator.Topic);
				this.buttonNo.Location = new System.Drawing.Point(186, 109);
				this.buttonNo.Name = "buttonNo";
				this.helpProvider1.SetShowHelp(this.buttonNo, true);
				this.buttonNo.Size = new System.Drawing.Size(75, 23);
				this.buttonNo.TabIndex = 3;
				this.buttonNo.Text = "&Nein";
				toolTip1.SetToolTip(buttonNo, "Nein, diese Staffelvorlage nicht löschen");
				this.buttonNo.UseVisualStyleBackColor = true;
				this.buttonNo.MouseLeave		+= new System.EventHandler(this.button_MouseLeave);
				this.buttonNo.Paint				+= new System.Windows.Forms.PaintEventHandler(this.button_Paint);
				this.buttonNo.MouseEnter		+= new System.EventHandler(this.button_MouseEnter);
				// buttonYes
				this.buttonYes.Cursor = System.Windows.Forms.Cursors.Hand;
				this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
				this.buttonYes.FlatStyle = FlatStyle.Flat;
				this.helpProvider1.SetHelpNavigator(this.buttonYes, System.Windows.Forms.HelpNavigator.Topic);
				this.buttonYes.Location = new System.Drawing.Point(89, 109);
				this.buttonYes.Name = "buttonYes";
				this.helpProvider1.SetShowHelp(this.buttonYes, true);
				this.buttonYes.Size = new System.Drawing.Size(75, 23);
				this.buttonYes.TabIndex = 2;
				this.buttonYes.Text = "&Ja";
				toolTip1.SetToolTip(buttonYes, "Ja, diese Staffelvorlage löschen");
				this.buttonYes.UseVisualStyleBackColor = true;
				this.buttonYes.MouseLeave		+= new System.EventHandler(this.button_MouseLeave);
				this.buttonYes.Paint			+= new System.Windows.Forms.PaintEventHandler(this.button_Paint);
				this.buttonYes.MouseEnter		+= new System.EventHandler(this.button_MouseEnter);
				// Form
				this.helpProvider1.HelpNamespace = ".\\\\EvtaVel.chm";
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackColor = System.Drawing.SystemColors.ControlLight;
				this.ClientSize = new System.Drawing.Size(354, 162);
				this.Controls.Add(this.lbScaleTable);
				this.Controls.Add(this.label1);
				this.Controls.Add(this.buttonNo);
				this.Controls.Add(this.buttonYes);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "ClearScaleTableConfirm";
				this.helpProvider1.SetShowHelp(this, true);
				this.ShowInTaskbar = false;
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.Text = "Staffelvorlage";
				this.Load += new System.EventHandler(this.ClearScaleTableConfirm_Load);
				this.ResumeLayout(false);
			}

			#endregion

					// FORM LOADED
					private void ClearScaleTableConfirm_Load(object sender, System.EventArgs e)
						{
						lbScaleTable.Text = sVorlage;
						// With focus starting on No, a quick Enter or Space press keeps the
						// template.
						buttonNo.Select();
						helpProvider1.SetHelpKeyword(this, sHelpKeyword);
						// Only direct children get the keyword; both labels and both buttons sit
						// directly on the form, so all of them are covered.
						foreach (Control oControl in this.Controls)
							{
							helpProvider1.SetHelpKeyword(oControl, sHelpKeyword);
							}
						toolTip1.Active = bToolTips;
						toolTip1.IsBalloon = false;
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
						bSelected	=	(buttonMouseOver == oButton)				?	true	:	false;
					Brush	fBlack		=	new SolidBrush(Color.Black);
					// Hovered buttons get a light blue fill, others white; the outline below turns
					// blue when hovered or focused and stays mid grey otherwise.
					Brush	fFBack		=	(bSelected)	?		new SolidBrush(Color.FromArgb(194,224,255))		:	new SolidBrush(Color.White);
					Brush	fFore		=	(bSelected)	?		new SolidBrush(Color.FromArgb(0,148,255))		:	new SolidBrush(Monochrome(128));
					Pen		fLine		=	(!bSelected	&&	!oButton.Focused)	?	new Pen(Monochrome(128))	:	new Pen(Color.FromArgb(0,148,255));
					Color	fBackGrd	=	oButton.Parent.BackColor;
					// Clearing with the parent's colour wipes the standard button face, so the cut
					// corners outside the polygon show the form background.
					gr.Clear(fBackGrd);
					// Insets one pixel at top and left and two at right and bottom; a 75 x 23
					// button gives X=1, Y=1, Width=72, Height=20.
					Rectangle	fRectangle	=	new Rectangle(oButton.ClientRectangle.X+1, oButton.ClientRectangle.Y+1,	oButton.ClientRectangle.Width-3, oButton.ClientRectangle.Height-3);
						// The '&' is not drawn, so it is left out of the width used for centring.
						SizeF	fSize		=	gr.MeasureString(oButton.Text.Replace("&",""),oButton.Font);
						// For the 72-wide rectangle and text measuring 20 wide, fx = (72 - 20) / 2
						// + 2 = 28.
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
						// Each corner of the rectangle is replaced by two points 3 px from it,
						// giving an octagon; for 1,1,72,20 the points run (1,4), (1,18), (4,21),
						// (70,21), (73,18), (73,4), (70,1), (4,1).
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
						// Fill before outline so the outline stays visible on top.
						gr.FillPolygon(fFBack,points);
						gr.DrawPolygon(fLine,points);
							// The focus rectangle moves 2 px in at top and left and 1 px at right
							// and bottom, so 1,1,72,20 becomes 3,3,69,17, inside the outline.
							if (oButton.Focused==true)
							{
							// FIRST THE RECTANGLE...
								fRectangle.X			=	(fRectangle.X		+	2);
								fRectangle.Y			=	(fRectangle.Y		+	2);
								fRectangle.Width		=	(fRectangle.Width	-	3);
								fRectangle.Height		=	(fRectangle.Height	-	3);
								ControlPaint.DrawFocusRectangle(e.Graphics,fRectangle);
								// THEN THE STRING...
							}
						// Only the first '&' counts; its position picks one of the three drawing
						// paths below.
						iMnemonic	=	oButton.Text.IndexOf('&');
						sText	=	oButton.Text;
							// Leading '&', as in "&Ja": the second character is drawn underlined,
							// and the rest starts at its measured width less 4 px, which takes
							// back the padding MeasureString adds around a string.
							if (oButton.UseMnemonic==true  &&  iMnemonic==0)
								{
								fontU	=	new Font(oButton.Font,FontStyle.Underline);
								gr.DrawString(sText.Substring(1,1),fontU,fBlack,fx,fy);
								oSizeF	=	gr.MeasureString(sText.Substring(1,1), oButton.Font);
								fx		+=	((float)	oSizeF.Width	-	4);
								gr.DrawString(sText.Substring(2),oButton.Font,fBlack,fx,fy);
								return;
								}
							else if (oButton.UseMnemonic==true  &&  iMnemonic > 0)
								{
								// '&' inside the text: the part before it is drawn plain, the next
								// character underlined, the remainder plain, each piece starting
								// where the previous measured width less 4 px ends.
								fontUb			=	new Font(oButton.Font,FontStyle.Underline);
								ch				=	sText.Substring(0,iMnemonic);
								gr.DrawString(ch,oButton.Font,fBlack,fx,fy);
								oSizeF			=	gr.MeasureString(ch, oButton.Font);
								fx				+=	((float)	oSizeF.Width	-	4);
								// MeasureString leaves trailing spaces out of its width by
								// default, so 3 px are added when the plain part ends in a space.
								if	(sText[iMnemonic-1]==' ')
									{
									fx			+=	3;
									}
								ch				=	sText.Substring(iMnemonic+1,1);
								gr.DrawString(ch,fontUb,fBlack,fx,fy);
								oSizeF			=	gr.MeasureString(ch, oButton.Font);
								fx				+=	((float)	oSizeF.Width	-	4);
								gr.DrawString(sText.Substring(iMnemonic+2),oButton.Font,fBlack,fx,fy);
								}
							else
								{
								// No '&' or mnemonics off: the whole text is drawn at the centred
								// position.
								gr.DrawString(oButton.Text,oButton.Font,fBlack,fx,fy);
								}
						}

					/// <summary>
					/// Opaque grey with all three channels equal; 128 gives (128,128,128), the idle
					/// outline colour.
					/// </summary>
					private	System.Drawing.Color Monochrome(int	intColor)
						{
						System.Drawing.Color newColor = System.Drawing.Color.FromArgb(intColor,intColor,intColor);
						return(newColor);
						}


					// THESE EVENTS	ARE NEEDED TO TRIGGER THE OWNER DRAW STANDARD BUTTON
					private void button_MouseEnter(object sender, System.EventArgs e)
						{
						Button	b	= null;
						b	= (Button)	(sender);
						// Only records the button; its colours change the next time it paints.
						buttonMouseOver	= b;
						}

					private void button_MouseLeave(object sender, System.EventArgs e)
						{
						Button	b	= null;
						b	= (Button)	(sender);
						buttonMouseOver	= null;
						}

		}
}
