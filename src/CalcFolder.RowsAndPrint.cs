/*
 * Builds the filtered list of saved offers behind the calculation grid and prepares paged printing
 * of that grid. InitDataGridRowCount copies or filters AngeboteInOrdner into AngeboteGefiltert
 * according to nFilterMode, nFilterOp and the filter limits. It then sizes the grid to the result
 * and may reveal extra columns, calling SetRowTemplateHeight before rows are added.
 * buttonPrint_Click runs the print dialog, measures the printable area and uses the page-counting
 * helpers to set the print range fields before calling PrintArea.Print. The helpers share one rule
 * for where a vertical page break falls and multiply by or divide by nPagesPerLine, so
 * GetPagesPerLine must run before them.
 */
using System;
using static EvtaVel.Form1;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EvtaVel
{
	public partial class CalcFolder : Form
	{
		/// <summary>
		/// Sets the grid's row count from AngeboteInOrdner. With nFilterMode 0 every offer is kept
		/// in order; otherwise each offer is tested and matches are packed at the front of
		/// AngeboteGefiltert, whose length becomes r. The grid is cleared first, so a filter with
		/// no matches leaves it empty.
		/// </summary>
		private void InitDataGridRowCount()
		{
			// kBuyItNowPrice is used only as the factor 100. It scales Umsatzrendite before
			// comparison (0.153 becomes 15.3) and turns break-even values into whole cents for
			// rounding.
			int kBuyItNowPrice = 100;
			int nZero = 0;
			// Versandkosten uses -1 and -2 as markers, checked below, so comparisons with these
			// constants test for markers rather than real amounts.
			int nMinusOne = -1;
			int nMinusTwo = -2;
			int nOne = 1;
			
			Dataset Ds = null;
			decimal d;
			bool bSuccess;
			bool bMatch;
			int n;
			int r;
			bool bRetroPurchase, bPriceTooLow, bShippingFromWeight, bNegativeRevenue, bNegativeMargin, bShippingRetro, bNoCategory, bBelowMinimum;
			// These show flags are declared outside the loop and never reset. In filter mode 19
			// they therefore collect the union of problems over all offers, and after filtering
			// they decide which extra columns to reveal.
			bool bShowPurchase = false, bShowPrice = false, bShowInsertion = false, bShowShipping = false, bShowAmazonCategory = false, bShowFullBaseAmazon = false, bShowHalfBaseAmazon = false;
			bool bShowFullDetails = false, bShowHalfDetails = false, bShowFullDetailsAmazon = false, bShowHalfDetailsAmazon = false;

			dataGridView1.Rows.Clear();

			// check filtering conditions
			AngeboteGefiltert = new Dataset[AngeboteInOrdner.Length];
			if (nFilterMode == 0) // no filtering
			{
				r = AngeboteInOrdner.Length;
				for (n = 0; n < AngeboteInOrdner.Length; n++)
					AngeboteGefiltert[n] = AngeboteInOrdner[n];
			}
			else // filter saved offers (do not alter sort order!)
			{
				// r counts matches and is also the next free slot; after the loop the full-length
				// array is cut to r by Array.Resize.
				r = 0;
				foreach (Dataset Item in AngeboteInOrdner)
				{
					Ds = Item;
					bMatch = false;

					// Modes 15 to 19 are special filters; every other nonzero mode is a numeric
					// comparison handled in the default branch.
					switch (nFilterMode)
					{
						case 15: // search for calculation base
						{
							// The four calculation bases are mutually exclusive: RetroCalc takes
							// precedence over the other flags, and RenditeVorgabe over
							// ErlösVorgabe.
							switch (nFilterCalcBase)
							{
								case 0: // from invoice price
								{
									bMatch = !Ds.RenditeVorgabe && !Ds.ErlösVorgabe && !Ds.RetroCalc;
									break;
								}
								case 1: // from sales income
								{
									bMatch = !Ds.RenditeVorgabe && Ds.ErlösVorgabe && !Ds.RetroCalc;
									break;
								}
								case 2: // from profit rate
								{
									bMatch = Ds.RenditeVorgabe && !Ds.RetroCalc;
									break;
								}
								case 3: // retro calculation
								{
									bMatch = Ds.RetroCalc;
									break;
								}
								default:
								{
									bMatch = false;
									break;
								}
							}
							break;
						}
						case 16: // filter shipping costs profile
						{
							// Entry 1 of the profile list acts as a group, matching any profile
							// name that contains both "Amazon" and "Versand"; any other entry
							// needs an exact text match.
							if (cbVersandkostenprofil.SelectedIndex == 1)
							{
								bMatch = Ds.VersandkostenProfil.Contains("Amazon") && Ds.VersandkostenProfil.Contains("Versand");
							}
							else
							{
								bMatch = (Ds.VersandkostenProfil == cbVersandkostenprofil.Text);
							}
							break;
						}
						case 17: // filter Amazon weight range
						{
							int AmazonWeightRange;
							// The combo index is translated into a stored weight-range value
							// before comparing it with AmazonGewichtsbereich, using a different
							// mapping depending on bEnableAmazon.
							if (bEnableAmazon)
							{
								AmazonWeightRange = AmazonWeightRangeIndex(cbAmazonWeightRange.SelectedIndex);
							}
							else
							{
								AmazonWeightRange = AmazonDispatchMCFGewichtsbereich(cbAmazonWeightRange.SelectedIndex);
							}
							bMatch = (Ds.AmazonGewichtsbereich == AmazonWeightRange);
							break;
						}
						case 18: // offers with notes
						{
							// Any note other than the empty string matches, including one made
							// only of spaces.
							bMatch = (Ds.Notiz != "");
							break;
						}
						case 19: // search for implausible calculations
						{
							// negative purchase cost (retro)
							bRetroPurchase = Ds.RetroCalc && Math.Round(Ds.Einkaufskosten, 2, MidpointRounding.AwayFromZero) < nZero;
							// price below one cent
							bPriceTooLow = Ds.Versandkosten != nMinusOne && Ds.Versandkosten != nMinusTwo && Ds.Umsatzrendite != nMinusOne
								&& Math.Round(Ds.Einstellpreis, 2, MidpointRounding.AwayFromZero) < 0.01m;
							// shipping costs by weight
							bShippingFromWeight = Ds.Versandkosten == nMinusOne;
							// negative sales income
							bNegativeRevenue = !Ds.RetroCalc && Ds.Umsatzrendite != nMinusOne
								&& Math.Round(Ds.Verkaufserlös, 2, MidpointRounding.AwayFromZero) < nZero;
							// negative profit rate
							bNegativeMargin = Math.Round(Ds.Umsatzrendite * kBuyItNowPrice, 2, MidpointRounding.AwayFromZero) < nZero;
							// shipping costs (retro)
							bShippingRetro = Ds.Versandkosten == nMinusTwo;
							// missing category
							bNoCategory = (bEbay && Ds.Kategorie1 == -1) || (bEnableAmazon && Ds.AmazonKategorie == -1);
							// auction price below start or minimum price
							bBelowMinimum = bEbay && !Ds.Festpreis && !Ds.Inserat
								&& (Ds.Einstellpreis < Ds.Startpreis || Ds.OptionMindestpreis && Ds.Einstellpreis < Ds.Mindestpreis);

							// Each detected problem also marks which columns would make it
							// visible, taking the offer's calculation base (ErlösVorgabe,
							// RenditeVorgabe) into account; these flags only ever turn on.
							if (bRetroPurchase)
							{
								bShowInsertion = true;
								bShowHalfDetailsAmazon = true;
							}
							if (bPriceTooLow)
							{
								bShowFullDetailsAmazon = bShowFullDetailsAmazon || (Ds.ErlösVorgabe && !Ds.RenditeVorgabe);
								bShowHalfDetailsAmazon = bShowHalfDetailsAmazon || Ds.RenditeVorgabe;
							}
							if (bNegativeRevenue)
							{
								bShowInsertion = bShowInsertion || !Ds.ErlösVorgabe;
								bShowHalfDetailsAmazon = bShowHalfDetailsAmazon || Ds.RenditeVorgabe;
							}
							if (bNegativeMargin)
							{
								bShowInsertion = bShowInsertion || !Ds.ErlösVorgabe;
								bShowFullDetailsAmazon = bShowFullDetailsAmazon || (Ds.ErlösVorgabe && !Ds.RenditeVorgabe);
							}
							// bBelowMinimum applies only to eBay auctions (not Festpreis, not
							// Inserat). It is true when the price is under the start price, or
							// under the minimum price when that option is set, because && binds
							// tighter than ||.
							if (bBelowMinimum)
							{
								bShowInsertion = true;
							}
							bShowPurchase = bShowPurchase || bRetroPurchase;
							bShowPrice = bShowPrice || bPriceTooLow;
							// Weight-based shipping needs the weight shown together with the
							// Amazon weight range for Amazon shipping, or with the shipping method
							// otherwise.
							if (bShippingFromWeight)
							{
								if (Ds.AmazonVersand)
								{
									bShowAmazonCategory = true;
								}
								else
								{
									bShowShipping = true;
								}
							}
							if (bShippingRetro)
							{
								if (Ds.AmazonVersand)
								{
									bShowHalfBaseAmazon = true;
								}
								else
								{
									bShowFullBaseAmazon = true;
								}
							}
							bShowFullDetails = bShowFullDetails || bNegativeRevenue;
							bShowHalfDetails = bShowHalfDetails || bNegativeMargin;

							// An offer matches if any one check fires; bNoCategory only affects
							// matching and reveals no column.
							bMatch = bRetroPurchase || bPriceTooLow || bShippingFromWeight || bNegativeRevenue || bNegativeMargin
								|| bShippingRetro || bNoCategory || bBelowMinimum;
							break;
						}
						default:
						{
							// d starts at zero, so a filter mode outside 1 to 14 compares 0
							// against the limits.
							d = default(decimal);

							// bSuccess turns false when the selected value has no meaning for this
							// offer, for example when Versandkosten holds a negative marker. Such
							// offers fail every comparison except "not equal".
							bSuccess = true;
							// Field case k corresponds to filter mode k+1. The rounding switch
							// below uses the unshifted mode, where 2 is break even and 6 is
							// weight.
							switch (nFilterMode - 1)
							{
								case 0: // invoice price
								{
									if (!Ds.RetroCalc && Ds.ErlösVorgabe && (Ds.Versandkosten < nZero || Ds.Einstellpreis <= nZero))
									{
										bSuccess = false;
									}
									else
									{
										d = Ds.Einstellpreis;
									}
									break;
								}
								case 1: // break even
								{
									// Break even is rejected for retro offers whose Umsatzrendite
									// exceeds 1 or whose purchase cost is at or below -0.005. It
									// is also rejected for any offer with a negative shipping
									// marker, since the shipping test stands outside the && group.
									if (Ds.RetroCalc && (Ds.Umsatzrendite > nOne || Ds.Einkaufskosten <= -0.005m) || Ds.Versandkosten < nZero)
									{
										bSuccess = false;
									}
									else
									{
										d = Ds.BreakEven;
									}
									break;
								}
								case 2: // buyer shipping costs
								{
									d = Ds.KäuferVersandkosten;
									break;
								}
								case 3: // special income
								{
									d = Ds.Sonderertrag;
									break;
								}
								case 4: // purchase cost
								{
									if (Ds.RetroCalc && Ds.Versandkosten < nZero)
									{
										bSuccess = false;
									}
									else
									{
										d = Ds.Einkaufskosten;
									}
									break;
								}
								case 5: // weight
								{
									// Gewicht is converted to decimal so it can share the
									// comparison code; the rounding step leaves it unrounded.
									d = (decimal)Ds.Gewicht;
									break;
								}
								case 6: // storage cost
								{
									d = Ds.Lagergebühr;
									break;
								}
								case 7: // shipping costs
								{
									if (Ds.Versandkosten < nZero)
									{
										bSuccess = false;
									}
									else
									{
										d = Ds.Versandkosten;
									}
									break;
								}
								case 8: // packaging material costs
								{
									d = Ds.Verpackung;
									break;
								}
								case 9: // other costs
								{
									d = Ds.SonstigeKosten;
									break;
								}
								case 10: // eBay fees
								{
									d = Ds.Verkaufsgebühren;
									break;
								}
								case 11: // sales income
								{
									if ((Ds.RetroCalc || !Ds.ErlösVorgabe || Ds.RenditeVorgabe) && (Ds.Versandkosten < nZero || Ds.Einstellpreis == nMinusOne))
									{
										bSuccess = false;
									}
									else
									{
										d = Ds.Verkaufserlös;
									}
									break;
								}
								case 12: // profit rate
								{
									if (!Ds.RenditeVorgabe && !Ds.RetroCalc && (Ds.Versandkosten < nZero || Ds.Einstellpreis == nMinusOne))
									{
										bSuccess = false;
									}
									else
									{
										// The stored fraction is scaled by 100 before comparison:
										// 0.125 becomes 12.5.
										d = Ds.Umsatzrendite * kBuyItNowPrice;
									}
									break;
								}
								case 13: // ad tariff
								{
									decimal TarifPreisEK;
									// Offers without ads compare as zero instead of their stored
									// Anzeigentarif.
									if (Ds.Anzeigen)
									{
										TarifPreisEK = Ds.Anzeigentarif;
									}
									else
									{
										TarifPreisEK = nZero;
									}
									d = TarifPreisEK;
									break;
								}
								default:
								{
									break;
								}
							}
							decimal d2 = default(decimal);
							switch (nFilterMode)
							{

								case 2: // break even: round up to full cents
								{
									// Rounds toward positive infinity at whole cents. 12.341
									// truncates to 12.34, which is below the original, so the
									// result is 12.35. 12.34 stays 12.34, and -12.341 truncates to
									// -12.34, which is not below the original, so it stays -12.34.
									d2 = d;
									var fRoundedBaseCorrection = (decimal)kBuyItNowPrice;
									d = (decimal)(Decimal.Truncate(d * fRoundedBaseCorrection) / fRoundedBaseCorrection);
									if (d2 > d) // was truncated -> add one cent
									{
										var f = 0.01m;
										d += f;
									}
									break;
								}
								case 6: // weight: no rounding
									{
									break;
								}
								default:
								{
									// All other values are rounded half away from zero to two
									// places (3.005 becomes 3.01) so they compare equal to a
									// two-decimal limit.
									d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
									break;
								}
							}
							// Operators 0 to 5 are equal, not equal, greater, greater or equal,
							// less, and less or equal against dFilterLimit1; any value above 6
							// leaves bMatch false.
							switch (nFilterOp)
							{
								case 0:
								{
									bMatch = bSuccess && (d == dFilterLimit1);
									break;
								}
								case 1:
								{
									bMatch = !(bSuccess && (d == dFilterLimit1));
									break;
								}
								case 2:
								{
									bMatch = bSuccess && (d > dFilterLimit1);
									break;
								}
								case 3:
								{
									bMatch = bSuccess && (d >= dFilterLimit1);
									break;
								}
								case 4:
								{
									bMatch = bSuccess && (d < dFilterLimit1);
									break;
								}
								case 5:
								{
									bMatch = bSuccess && (d <= dFilterLimit1);
									break;
								}
								case 6: // range, inclusive
								{
										// The range accepts its limits in either order: with
										// limits 5 and 2, the values 2, 3.5 and 5 all match.
										bMatch = (bSuccess && ((dFilterLimit2 >= d && d >= dFilterLimit1) || (dFilterLimit2 <= d && d <= dFilterLimit1)));
									break;
								}
							}
							break;
						}
					}
					// Matches are appended in their original order, so the saved sort order is
					// kept.
					if (bMatch)
					{
						AngeboteGefiltert[r] = Ds;
						r += 1;
					}
				}
				Array.Resize(ref AngeboteGefiltert, r);
			}
			// With no matches the grid stays empty and neither row height nor column visibility
			// changes.
			if (r != 0) 
			{
				// The template height must be set before Rows.Add, because added rows take their
				// height from RowTemplate.
				SetRowTemplateHeight();
				dataGridView1.Rows.Add(r);
				// From here on bMatch records whether any column became visible, so
				// SetColumnVisibilityEx runs only after a real change.
				bMatch = false;
				if (nFilterMode == 18) // notes column
				{
					// Revealing the notes column also turns on cell wrapping and refills the grid.
					// The row height set above was chosen while this column was still hidden.
					if (!ColumnNotiz.Visible)
					{
						ColumnNotiz.Visible = true;
						dataGridView1.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
						FillDataGrid();
						bMatch = true;
					}
				}
				else if (nFilterMode == 19) // implausible calculations -> show extra columns
				{
					// Columns are only switched on here, never hidden, so columns revealed by
					// earlier filters stay visible.
					if (bShowPurchase && !ColumnEinkaufskosten.Visible)
					{
						ColumnEinkaufskosten.Visible = true;
						bMatch = true;
					}
					if (bShowPrice && !ColumnEinstellpreis.Visible) 
					{
						ColumnEinstellpreis.Visible = true;
						bMatch = true;
					}
					if (bShowShipping)
					{
						if (!ColumnVersandkosten.Visible)
						{
							ColumnVersandkosten.Visible = true;
							bMatch = true;
						}
						if (!ColumnVersandart.Visible)
						{
							ColumnVersandart.Visible = true;
							bMatch = true;
						}
						if (!ColumnGewicht.Visible)
						{
							ColumnGewicht.Visible = true;
							bMatch = true;
						}
					}
					if (bShowAmazonCategory)
					{
						if (!ColumnVersandkosten.Visible)
						{
							ColumnVersandkosten.Visible = true;
							bMatch = true;
						}
						if (!ColumnAmazonGewichtsbereich.Visible)
						{
							ColumnAmazonGewichtsbereich.Visible = true;
							bMatch = true;
						}
						if (!ColumnGewicht.Visible)
						{
							ColumnGewicht.Visible = true;
							bMatch = true;
						}
					}
					if (bShowFullBaseAmazon)
					{
						if (!ColumnVersandkosten.Visible)
						{
							ColumnVersandkosten.Visible = true;
							bMatch = true;
						}
						if (!ColumnVersandart.Visible)
						{
							ColumnVersandart.Visible = true;
							bMatch = true;
						}
					}
					if (bShowHalfBaseAmazon)
					{
						if (!ColumnVersandkosten.Visible)
						{
							ColumnVersandkosten.Visible = true;
							bMatch = true;
						}
						if (!ColumnAmazonGewichtsbereich.Visible)
						{
							ColumnAmazonGewichtsbereich.Visible = true;
							bMatch = true;
						}
					}
					if (bShowFullDetails || bShowFullDetailsAmazon)
					{
						if (!ColumnErlös.Visible)
						{
							ColumnErlös.Visible = true;
							bMatch = true;
						}
					}
					if (bShowHalfDetails || bShowHalfDetailsAmazon)
					{
						if (!ColumnRendite.Visible)
						{
							ColumnRendite.Visible = true;
							bMatch = true;
						}
					}
					if (bShowInsertion && !ColumnEinstellpreis.Visible)
					{
						ColumnEinstellpreis.Visible = true;
						bMatch = true;
					}
				}
				if (bMatch)
				{
					SetColumnVisibilityEx();
				}
			}
		}
		/// <summary>
		/// Chooses the row template height from the screen DPI and whether any filtered offer needs
		/// two text lines, storing the latter in bDoubleHeight. Notes are only examined while the
		/// notes column is visible.
		/// </summary>
		private void SetRowTemplateHeight()
		{
			char[] trimArray;
			Dataset Ds = null;
			bDoubleHeight = false;
			if (ColumnNotiz.Visible && AngeboteGefiltert != null)
			{
				foreach (Dataset DsCheck in AngeboteGefiltert)
				{
					Ds = DsCheck;
					if (Ds.Notiz != null)
					{
						trimArray = new char[] {'\n',' '};
						// Trailing newlines and spaces are trimmed first. The note is then
						// searched for the two-character text backslash followed by n, not for a
						// newline character.
						if (Ds.Notiz.TrimEnd(trimArray).Contains("\\n"))
						{
							bDoubleHeight = true;
							break;
						}
					}
				}
			}
			// At 120 DPI the heights are 44 or 28 pixels, otherwise 34 or 22, with the larger
			// value used for double height.
			dataGridView1.RowTemplate.Height = this.CreateGraphics().DpiX == 120.0d
				? bDoubleHeight ? 44 : 28
				: bDoubleHeight ? 34 : 22;
		}
		
		
		/// <summary>
		/// Runs the print dialog and prepares the shared print state. It measures the printable
		/// area and counts pages for the dialog's page limits. It then turns the chosen range into
		/// printFromPage, printToPage, printFromDS, printToDS and nInlineIndex before passing pd to
		/// PrintArea.Print. Cancelling the dialog or choosing the XPS writer returns without
		/// printing.
		/// </summary>
		private void buttonPrint_Click(object sender, EventArgs e)
		{
			int nPageCount;
			float Ymax, Yheader, Wmax;
			PrintDocument pd = null;
			bool bScale;
			byte AllowSomePages;
			float Scale_nom;
			bool bFromTo, bCurrentPage;
			float scale;

			panelSearchMatch.Visible = false;
			this.Update();
			using (var prDialog1 = new PrintDialog())
			{
				// At 120 DPI the header height is scaled by 0.8; the page-count helpers compensate
				// for the same factor by dividing their height limit by 0.8.
				if (this.CreateGraphics().DpiX == 120.0d)
				{
					scale = 0.8f;
				}
				else
				{
					scale = 1f;
				}
				Scale_nom = scale;

				// Width and height of the print area are swapped in landscape, so Wmax always runs
				// across the printed page and Ymax down it.
				if (bPrintLandscape)
				{
					Wmax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Height;
					Ymax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Width;
				}
				else
				{
					Wmax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Width;
					Ymax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Height;
				}

				nPagesPerLine = GetPagesPerLine(Wmax);

				// don't count the table headers into the page height!
				Yheader = (float)(dataGridView1.ColumnHeadersHeight * (double)Scale_nom);
				// The space for rows is the page height minus five scaled header heights; every
				// later count uses this same figure so that page numbers agree.
				nPageCount = GetPageCount((float)(Ymax - Yheader * 5d));

				// some page count needs to be set here
				prDialog1.Document = pd;
				prDialog1.UseEXDialog = false;
				prDialog1.AllowSelection = dataGridView1.SelectedRows.Count != 0;
				prDialog1.AllowCurrentPage = true;
				prDialog1.AllowPrintToFile = false;
				prDialog1.AllowSomePages = true;
				prDialog1.PrinterSettings.FromPage = 1;
				prDialog1.PrinterSettings.MinimumPage = 1;
				// The range 1 to nPageCount lets the dialog offer exactly the counted pages, based
				// on the orientation stored before the dialog opened.
				prDialog1.PrinterSettings.ToPage = nPageCount;
				prDialog1.PrinterSettings.MaximumPage = nPageCount;
				prDialog1.PrinterSettings.DefaultPageSettings.Landscape = bPrintLandscape;
				prDialog1.ShowHelp = true;
				prDialog1.HelpRequest += Print_HelpRequest;
				if (prDialog1.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				// Output to the XPS document writer is refused with a warning, and nothing is
				// printed.
				if (prDialog1.PrinterSettings.PrinterName == "Microsoft XPS Document Writer")
				{
					MessageBox.Show("Keine Ausgabe einer XPS-Datei über den" + '\n' + "Microsoft XPS Document Writer möglich!" , "EvtaVel - Kalkulationsliste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				if (prDialog1.PrinterSettings.PrintRange == PrintRange.Selection)
				{
					bPrintRangeSelection = true;
				}
				else
				{
					bPrintRangeSelection = false;
				}
				// A range only counts as from/to if it differs from the full 1 to nPageCount, so
				// entering the full range prints as "all".
				if (prDialog1.PrinterSettings.FromPage == 1 && prDialog1.PrinterSettings.ToPage == nPageCount)
				{
					AllowSomePages = 0;
				}
				else
				{
					AllowSomePages = 1;
				}
				bFromTo = Convert.ToBoolean(AllowSomePages);
				if (prDialog1.PrinterSettings.PrintRange == PrintRange.CurrentPage)
				{
					bCurrentPage = true;
				}
				else
				{
					bCurrentPage = false;
				}
				// bScale records that the orientation was changed in the dialog, which makes the
				// earlier area measurements and page count stale.
				if (bPrintLandscape != prDialog1.PrinterSettings.DefaultPageSettings.Landscape)
				{
					bScale = true;
				}
				else
				{
					bScale = false;
				}
				pd = new PrintDocument();
				pd.PrinterSettings = prDialog1.PrinterSettings;
				pd.PrintPage += pd_PrintPage;
				// The chosen orientation is stored in bPrintLandscape, so the next print starts
				// from it.
				bPrintLandscape = prDialog1.PrinterSettings.DefaultPageSettings.Landscape;
				pd.DefaultPageSettings.Landscape = bPrintLandscape;

				// Page Size has been changed
				if (bScale)
				{
					// Update Wmax, Ymax
					if (bPrintLandscape)
					{
						Wmax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Height;
						Ymax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Width;
					}
					else
					{
						Wmax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Width;
						Ymax = PrintArea.Of(prDialog1.PrinterSettings.DefaultPageSettings).Height;
					}
				}

				// Pages per line are recomputed here because an orientation change can alter the
				// page width.
				nPagesPerLine = GetPagesPerLine(Wmax);
				if (bPrintRangeSelection)
				{
					// all selected rows
					printFromPage = 0;
					// Selected rows are addressed by index into SelectedRows from 0, and their
					// page count comes from their heights alone.
					printToPage = GetPageCountSelection((float)(Ymax - Yheader * 5d));
					printFromDS = 0;
					printToDS = dataGridView1.SelectedRows.Count - 1;
					nInlineIndex = 0;
				}
				else if (bCurrentPage)
				{
					// current page Or "rows on screen"
					printFromDS = dataGridView1.FirstDisplayedScrollingRowIndex;
					// The rows visible on screen form the range; DisplayedRowCount(true) includes
					// a partly shown last row.
					printToDS = printFromDS + dataGridView1.DisplayedRowCount(true) - 1;
					printFromPage = 0;
					printToPage = GetPageCountDisplay(printFromDS, printToDS, (float)(Ymax - Yheader * 5d));
					nInlineIndex = 0;
				}
				else if (bFromTo)
				{
					// print from / to
					printFromPage = prDialog1.PrinterSettings.FromPage - 1;
					// The dialog's pages are one-based: printFromPage becomes zero-based, while
					// printToPage keeps the dialog value.
					printToPage = prDialog1.PrinterSettings.ToPage;
					if (bScale)
					{
						// Page Bounds have changed...
						// ... adjust: this is needed, if the from/to dialog had been used already...
						nPageCount = GetPageCount((float)(Ymax - Yheader * 5d));
						// Clamping keeps the range inside the new total; for example, pages 3 to 8
						// over 6 pages become printFromPage 2 and printToPage 6.
						printFromPage = Math.Min(printFromPage, nPageCount);
						printToPage = Math.Min(printToPage, nPageCount);
					}
					printFromDS = GetStartIndex(printFromPage, (float)(Ymax - Yheader * 5d));
					printToDS = GetEndIndex(printToPage, (float)(Ymax - Yheader * 5d));
					// nInlineIndex is the horizontal position of the first page within its line of
					// pages: with 3 pages per line, page index 4 gives 1.
					nInlineIndex = printFromPage % nPagesPerLine;
				}
				else
				{
					// print all
					printFromPage = 0;
					printToPage = prDialog1.PrinterSettings.ToPage;
					if (bScale)
					{
						// Page Bounds have changed...
						// ... adjust: this is needed, if the from/to dialog had been used already...
						nPageCount = GetPageCount((float)(Ymax - Yheader * 5d));
						printToPage = Math.Min(printToPage, nPageCount);
					}
					printFromDS = 0;
					// Print all covers every grid row; only the page limit is clamped after an
					// orientation change.
					printToDS = dataGridView1.RowCount - 1;
					nInlineIndex = 0;
				}

				// printPage is one-based and printDS starts at the first row to print.
				printPage = printFromPage + 1;
				printDS = printFromDS;
				printCopies = prDialog1.PrinterSettings.Copies;
				// The requested copies are kept in printCopies and printCopyCount is reset, while
				// the document itself is set to a single copy.
				pd.PrinterSettings.Copies = 1;
				printCopyCount = 0;
				PrintArea.Print(pd);
			}
		}
		
		/// <summary>
		/// Counts how many pages side by side the visible columns need, walking them in perm order
		/// with widths scaled by 0.88 at 120 DPI, otherwise by 1.1. A column that would overflow
		/// Wmax starts a new page with its own width. With Wmax 700 and three 300-pixel columns,
		/// the running width is 330, then 660, then 990 overflows, giving 2 pages.
		/// </summary>
		int GetPagesPerLine(float Wmax)
		{
			int c;
			float Wct;
			DataGridViewColumn col = null;
			int result = 1; // at least one page
			
			float scale = (this.CreateGraphics().DpiX == 120.0d) ? 0.88f : 1.1f;
			
			Wct = 0f;
			for (c = 0; c < dataGridView1.ColumnCount; c++)
			{
				col = dataGridView1.Columns[perm[c]];
				if (col.Visible)
				{
					Wct += (float)(col.Width * (double)scale);
					if (Wct > Wmax)
					{
						result += 1;
						Wct = (float)(col.Width * (double)scale);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Counts pages for all grid rows by stacking rows until the next one would pass Ymax,
		/// which starts a new vertical page. The result is multiplied by nPagesPerLine, so an empty
		/// grid still gives nPagesPerLine pages.
		/// </summary>
		int GetPageCount(float Ymax)
		{
			int result = 1; // at least one page
			
			// padding is not subscaling, so consider it
			if (this.CreateGraphics().DpiX == 120.0d)
			{
				// Dividing by 0.8 matches the 0.8 print scale at 120 DPI: a 400-unit height then
				// holds 500 units of grid rows.
				Ymax = (float)(Ymax / 0.8f);
			}
			
			int i;
			float Yct = 0f;
			float dy;
			for (i = 0; i < dataGridView1.RowCount; i++)
			{
				dy = dataGridView1.Rows[i].Height;
				// When a row does not fit, the running height resets to zero rather than to that
				// row's height. The helpers below use the same rule, so their page boundaries
				// agree.
				if (Yct + dy > Ymax)
				{
					Yct = 0f;
					result += 1;
				}
				else
				{
					Yct += dy;
				}
			}
			result *= nPagesPerLine;
			return result;
		}

		/// <summary>
		/// Uses the same counting as GetPageCount, but only over SelectedRows, in the order that
		/// collection returns them.
		/// </summary>
		int GetPageCountSelection(float Ymax)
		{
			int result = 1; // at least one page
			if (this.CreateGraphics().DpiX == 120.0d)
			{
				Ymax = (float)(Ymax / 0.8f);
			}
			int i;
			float Yct = 0f;
			float dy;
			for (i = 0; i < dataGridView1.SelectedRows.Count; i++)
			{
				dy = dataGridView1.SelectedRows[i].Height;
				if (Yct + dy > Ymax)
				{
					Yct = 0f;
					result += 1;
				}
				else
				{
					Yct += dy;
				}
			}
			result *= nPagesPerLine;
			return result;
		}

		/// <param name="start">start/end rows</param>
		/// <param name="end">start/end rows</param>
		int GetPageCountDisplay(int start, int end, float Ymax)
		{
			// Counts pages for the inclusive row range from start to end, which is used for the
			// rows shown on screen; both indexes must be valid grid rows.
			int result = 1; // at least one page
			if (this.CreateGraphics().DpiX == 120.0d)
			{
				Ymax = (float)(Ymax / 0.8f);
			}
			int i;
			float Yct = 0f;
			float dy;
			for (i = start; i <= end; i++)
			{
				dy = dataGridView1.Rows[i].Height;
				if (Yct + dy > Ymax)
				{
					Yct = 0f;
					result += 1;
				}
				else
				{
					Yct += dy;
				}
			}
			result *= nPagesPerLine;
			return result;
		}
		
		/// <summary>
		/// Finds the first grid row of a zero-based page number. Pages in one line share the same
		/// rows, so startPage divided by nPagesPerLine gives the vertical page, and the row at
		/// which that many breaks have occurred is returned. Page 0, or a page beyond the last
		/// break, yields row 0.
		/// </summary>
		int GetStartIndex(int startPage, float Ymax)
		{
			int result = 0;
			startPage = startPage / nPagesPerLine;
			if (startPage > 0)
			{
				int i, p = 0;
				float Yct;
				float dy;
				if (this.CreateGraphics().DpiX == 120.0d)
				{
					Ymax = (float)(Ymax / 0.8f);
				}
				
				Yct = 0f;
				for (i = 0; i < dataGridView1.RowCount; i++)
				{
					dy = dataGridView1.Rows[i].Height;
					if (Yct + dy > Ymax)
					{
						Yct = 0f;
						p += 1;
						if (p == startPage)
						{
							// The row that caused the break is the first row of the new page.
							result = i;
							break;
						}
					}
					else
					{
						Yct += dy;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Finds the last row to print for endPage after dividing it by nPagesPerLine. It walks the
		/// rows with the same break rule, and at the break that follows vertical page endPage
		/// (counted from zero) it returns the row before the one that caused that break.
		/// </summary>
		int GetEndIndex(int endPage, float Ymax)
		{
			int result;
			endPage = endPage / nPagesPerLine;
			if (this.CreateGraphics().DpiX == 120.0d)
			{
				Ymax = (float)(Ymax / 0.8f);
			}
			int i, p = 0;
			float Yct;
			float dy;
			Yct = 0f;
			for (i = 0; i < dataGridView1.RowCount; i++)
			{
				dy = dataGridView1.Rows[i].Height;
				if (Yct + dy > Ymax)
				{
					Yct = 0f;
					if (p == endPage)
					{
						// Stepping back one row leaves out the row that begins the next page.
						i -= 1;
						break;
					}
					p += 1;
				}
				else
				{
					Yct += dy;
				}
			}
			// If the rows end before that break, i equals RowCount and Math.Min turns it into the
			// last row index; an empty grid gives -1.
			result = Math.Min(i, dataGridView1.RowCount - 1);
			return result;
		}
	}
}
