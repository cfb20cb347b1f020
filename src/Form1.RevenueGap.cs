/*
 * Closes the gap in reachable revenue where the listing price crosses 100, and manages the price,
 * revenue and return entry controls. Each SkipSalesRevenueGap variant runs the same fee model
 * twice: once seeded with the price 99.99 and once with 100. It rounds the two results outward to
 * whole cents. If the requested revenue dVerkaufserlös lies strictly between them, it moves that
 * revenue to an edge and recomputes through BerechnungErlösVorgabe. EntryMode switches which input
 * drives the calculation and shows hints, PresetTrackBarEinstellpreis centres the price slider on
 * the current price, and the Amazon…Index methods translate between list rows and table slots
 * through fixed arrays.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EvtaVel
{
	/// <summary>
	/// Zusammenfassung für Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region functions

		/// <summary>
		/// Per-item variant driven by the Dataset's own Netto, Sonderertrag, Anzeigen, shipping and
		/// tariff values. A moved revenue is written back to ds.Verkaufserlös and logged as "name
		/// (old € -&gt; new €)" in PriceCompaignProfitChangedList.
		/// </summary>
		private void SkipSalesRevenueGap( Dataset ds )
		{
			decimal max;
			decimal min;

			// Einstellpreis mit Preisschritt maximaler Verkaufserlös
			decimal p00 = Convert.ToDecimal( 100 );
			// p02 is 99.99, the last cent below 100, and seeds max as the revenue just under the
			// price step.
			decimal p01 = 0.01M;
			decimal p02 = p00 - p01;
			max = p02;							// max is default

			// Fraction of the price that commission is charged on; it is applied separately to
			// 99.99 and to 100 further down.
			decimal discountFactor = EbayDeDiscountFactor();
			if( ds.Netto )
			{
				// Net conversion: with dUStVerkauf 19, f = 100/119, so 99.99 becomes about 84.03.
				decimal div = Convert.ToDecimal( 100 + dUStVerkauf );
				decimal f = Convert.ToDecimal( 100 ) / div;
				max *= f;
			}

			// max um Preisbestandteile erhöhen
			decimal convSonderertrag = 0;
			// The special revenue is added to both edges; convSonderertrag keeps the converted
			// value for the min calculation below.
			if( bSonderertrag )
			{
				convSonderertrag = ds.Sonderertrag;	// for maxSalesRevenue

				// Only net items whose special revenue carries tax are reduced by
				// 100/(100+dUStSonderertrag).
				if( ds.Netto && ds.UStSonderertrag )
				{
					decimal div = Convert.ToDecimal( 100 + dUStSonderertrag );
					decimal f = Convert.ToDecimal( 100 ) / div;
					convSonderertrag *= f;
				}

				max += convSonderertrag;
			}

			// max um Einstellgebühr verkleinern
			decimal offerFees = dAngebotsgebührFix1 + dAngebotsgebührFix2 + dOptionsgebühr;
			// The advertising fee is a percentage of the price minus the buyer's shipping, grossed
			// up by the fee VAT. For example, (99.99 − 4.99) × 10 / 100 = 9.50, then × 1.19 =
			// 11.305.
			if( ds.Anzeigen && iServicestatus != 2 )
			{
				decimal p41 = Convert.ToDecimal( 100 );
				decimal tmpAngebotsgebührAnzeigen = ( p02 - ds.KäuferVersandkosten ) * ds.Anzeigentarif / p41;

				// add UStVerkaufsgebühr
				decimal p42 = Convert.ToDecimal( 100 );
				decimal f = dUStVerkaufsgebühr / p42;
				f += 1.0M;
				tmpAngebotsgebührAnzeigen *= f;

				offerFees += tmpAngebotsgebührAnzeigen;
			}

			// intTarif
			if( iLieferlandIndex != 0 )
			{
				// The international tariff is a percentage of the full price (not net of shipping)
				// and is also grossed up by the fee VAT.
				decimal p43 = Convert.ToDecimal( 100 );
				decimal tempIntTarif = p02 * dIntTarif / p43;

				// add UStVerkaufsgebühr
				decimal p44 = Convert.ToDecimal( 100 );
				decimal f = dUStVerkaufsgebühr / p44;
				f += 1.0M;

				tempIntTarif *= f;
				offerFees += tempIntTarif;
			}

			decimal p46 = Convert.ToDecimal( 100 );
			// f46 removes the fee VAT again, for example 100/119, and is reused unchanged for the
			// min side.
			decimal f46 = p46 / ( p46 + dUStVerkaufsgebühr );
			if( ds.Netto && bEbayNetto )
				offerFees *= f46;

			// max um Preisbestandteile verkleinern
			max -= ( dSummeVerkäuferKosten + offerFees + dEbayProvFix );

			// Verkaufsgebühren
			decimal salesCompaignFee = p02 * discountFactor;

			// add UStVerkaufsgebühr
			if( !ds.Netto || !bEbayNetto )
			{
				// Fee VAT is added to the commission base unless both the item and the eBay
				// account are net.
				salesCompaignFee += salesCompaignFee * dUStVerkaufsgebühr / 100;
			}

			// max um Provision verkleinern
			decimal p47 = Convert.ToDecimal( 100 );
			decimal p45;
			// The max edge always takes the commission rate of tier [0]; the min edge searches the
			// tiers further down.
			if( iServicestatus == 2 )
				p45 = salesCompaignFee * sneakerRatesCompaignBad[0].ProvProzent;
			else
				p45 = salesCompaignFee * sneakerRatesCompaign[0].ProvProzent;
			max -= p45 / p47;

			// Preis suchen für Verkaufserlös
			decimal p10 = Convert.ToDecimal( 100 );
			// Seed for the revenue at exactly 100; every step below mirrors the max side with p10
			// in place of p02.
			min = p10;							// min is default

			// min ist wie max
			if( ds.Netto )
			{
				decimal div = Convert.ToDecimal( 100 + dUStVerkauf );
				decimal f = Convert.ToDecimal( 100 ) / div;
				min *= f;
			}

			// min um Einstellgebühr verkleinern
			offerFees = dAngebotsgebührFix1 + dAngebotsgebührFix2 + dOptionsgebühr;
			// The advertising fee and tariff are recomputed at 100 because both scale with the
			// price.
			if( ds.Anzeigen && iServicestatus != 2 )
			{
				decimal p41 = Convert.ToDecimal( 100 );
				decimal tmpAngebotsgebührAnzeigen = ( p10 - ds.KäuferVersandkosten ) * ds.Anzeigentarif / p41;

				// add UStVerkaufsgebühr
				decimal p42 = Convert.ToDecimal( 100 );
				decimal f = dUStVerkaufsgebühr / p42;
				f += 1.0M;
				tmpAngebotsgebührAnzeigen *= f;

				offerFees += tmpAngebotsgebührAnzeigen;
			}

			// intTarif
			if( iLieferlandIndex != 0 )
			{
				decimal p43 = Convert.ToDecimal( 100 );
				decimal tempIntTarif = p10 * dIntTarif / p43;

				// add UStVerkaufsgebühr
				decimal p44 = Convert.ToDecimal( 100 );
				decimal f = dUStVerkaufsgebühr / p44;
				f += 1.0M;

				tempIntTarif *= f;
				offerFees += tempIntTarif;
			}

			if( ds.Netto && bEbayNetto )
				offerFees *= f46;

			// min um Preisbestandteile verkleinern
			min += ( convSonderertrag - dSummeVerkäuferKosten - offerFees - dEbayProvFix );

			// Verkaufsgebühren
			salesCompaignFee = p10 * discountFactor;

			// add UStVerkaufsgebühr
			if( !ds.Netto || !bEbayNetto )
				salesCompaignFee += salesCompaignFee * dUStVerkaufsgebühr / 100;

			// Here the tier table is chosen from ds.Servicestatus, while the max side used
			// iServicestatus.
			EbayRates[] tempSneakerRate;
			if( ds.Servicestatus == 2 )
				tempSneakerRate = sneakerRatesCompaignBad;
			else
				tempSneakerRate = sneakerRatesCompaign;

			// loop from bottom up
			for( int r = 1; r < tempSneakerRate.Length - 1; ++r )
			{
				// The loop checks indices 1 to Length−2 and takes the first tier whose Startbetrag
				// is exactly 100. If no tier matches, no commission is deducted from min.
				decimal p50 = Convert.ToDecimal( 100 );
				if( tempSneakerRate[r].Startbetrag == p50 )
				{
					decimal p51 = Convert.ToDecimal( 100 );
					decimal p52 = salesCompaignFee * tempSneakerRate[r].ProvProzent / p51;
					min -= p52;
					break;
				}
			}

			// preciser Preis für Verkaufserlös suchen, wie bei Provisionsüberblick
			decimal p53 = Convert.ToDecimal( 100 );
			decimal p54 = Convert.ToDecimal( 100 );
			// Both edges are rounded outward to cents, for example max 12.345 → 12.34 and min
			// 12.341 → 12.35.
			decimal lower = Math.Floor( max * p54 ) / p53;

			decimal p55 = Convert.ToDecimal( 100 );
			decimal p56 = Convert.ToDecimal( 100 );
			decimal upper = Math.Ceiling( min * p56 ) / p55;
			// After the swap, min is the floored 99.99 result and max the ceiled 100 result, so
			// the test below catches revenues lying between the two edges.
			min = lower;
			max = upper;

			// validate
			if( min < dVerkaufserlös && dVerkaufserlös < max )
			{
				// diagnostic
				string sGap = ds.Name + "    (" + StringConvert( dVerkaufserlös ) + " €  ->  ";

				// sGap has already captured the old revenue, so the log shows old and new values;
				// the revenue then jumps to the upper edge.
				dVerkaufserlös = max;
				BerechnungErlösVorgabe();

				// Preis auf .1 EURCENT runden, daher:
				decimal p58 = Convert.ToDecimal( -1 );
				// If recomputing leaves dEinstellpreis at −1, the revenue is raised by 0.2 and
				// computed again.
				if( dEinstellpreis == p58 )
				{
					decimal p59 = 0.2M;
					decimal p60 = dVerkaufserlös + p59;
					dVerkaufserlös = p60;
					BerechnungErlösVorgabe();
					ds.Verkaufserlös = dVerkaufserlös;
				}

				// Preis auf .0 EURCENT runden, daher:
				decimal p61 = Convert.ToDecimal( -1 );
				// This is a second check after the 0.2 step; if dEinstellpreis is still −1, it
				// adds one more cent.
				if( dEinstellpreis == p61 )
				{
					decimal P62 = 0.01M;
					decimal p63 = dVerkaufserlös + P62;
					dVerkaufserlös = p63;
					ds.Verkaufserlös = dVerkaufserlös;
					BerechnungErlösVorgabe();
					ds.Verkaufserlös = dVerkaufserlös;
				}

				// Replaces, rather than duplicates, a log entry for the same item when that entry
				// is the most recent one.
				int count = PriceCompaignProfitChangedList.Count;
				if( count != 0 && ( (string) PriceCompaignProfitChangedList[ count - 1 ] ).StartsWith( ds.Name ) )
				{
					PriceCompaignProfitChangedList.RemoveAt( count - 1 );
				}

				// alert
				sGap += StringConvert( dVerkaufserlös ) + " €)";
				PriceCompaignProfitChangedList.Add( sGap );
			}
		}

		/// <summary>
		/// Interactive variant for the form's current entry. It reads bNetto, dSonderertrag,
		/// bAnzeigen and the other fields, and on a gap rewrites the revenue text box and slider.
		/// </summary>
		private void SkipSalesRevenueGap()
		{
			decimal max;
			decimal min;

			// Einstellpreis mit Preisschritt maximaler Verkaufserlös
			decimal p00 = Convert.ToDecimal( 100 );
			decimal p01 = 0.01M;
			decimal p02 = p00 - p01;
			max = p02;										// max is default

			decimal discountFactor = EbayDeDiscountFactor();
			// Identical to the per-item net conversion, written out in single steps.
			if( bNetto )
			{
				decimal p04 = Convert.ToDecimal( 100 );
				decimal p05 = Convert.ToDecimal( dUStVerkauf );
				decimal p06 = p04 + p05;
				decimal p07 = Convert.ToDecimal( 100 );
				decimal p08 = p07 / p06;
				decimal p09 = max * p08;
				max = p09;
			}

			// max um Preisbestandteile erhöhen
			decimal convSonderertrag = 0;
			if( bSonderertrag )
			{
				convSonderertrag = dSonderertrag;				// for maxSalesRevenue

				if( bNetto && bUStSonderertrag )
				{
					decimal p11 = Convert.ToDecimal( 100 );
					decimal p12 = Convert.ToDecimal( dUStSonderertrag );
					decimal p13 = p11 + p12;
					decimal p14 = Convert.ToDecimal( 100 );
					decimal p15 = p14 / p13;
					decimal p16 = convSonderertrag * p15;
					convSonderertrag = p16;
				}
				max = max + convSonderertrag;
			}

			// max um Einstellgebühr verkleinern
			decimal offerFees = dAngebotsgebührFix1 + dAngebotsgebührFix2 + dOptionsgebühr;
			// Unlike the per-item variants, the advertising fee also requires bFestpreis.
			if( bAnzeigen && bFestpreis && iServicestatus != 2 )
			{
				decimal p17 = Convert.ToDecimal( 100 );
				decimal p18 = p02 - dKäuferVersandkosten;
				decimal p19 = p18 * dAnzeigenTarif;
				decimal p20 = p19 / p17;
				decimal p21 = Convert.ToDecimal( 100 );
				decimal p22 = dUStVerkaufsgebühr / p21;
				decimal p23 = Convert.ToDecimal( 1.0 );
				decimal p24 = p22 + p23;
				decimal p25 = p20 * p24;
				decimal tmpAngebotsgebührAnzeigen = p25;

				offerFees = offerFees + tmpAngebotsgebührAnzeigen;
			}

			// intTarif
			if( iLieferlandIndex != 0 )
			{
				decimal p26 = Convert.ToDecimal( 100 );
				decimal p27 = p02 * dIntTarif;
				decimal p28 = p27 / p26;
				decimal p29 = Convert.ToDecimal( 100 );
				decimal p30 = dUStVerkaufsgebühr / p29;
				decimal p31 = Convert.ToDecimal( 1.0 );
				decimal p32 = p30 + p31;
				decimal p33 = p28 * p32;
				decimal tempIntTarif = p33;

				offerFees = offerFees + tempIntTarif;
			}

			decimal p34 = Convert.ToDecimal( 100 );
			decimal p35 = Convert.ToDecimal( 100 );
			decimal p36 = Convert.ToDecimal( dUStVerkaufsgebühr );
			decimal p37 = p35 + p36;
			decimal f46 = p34 / p37;
			if( bNetto && bEbayNetto )
				offerFees = offerFees * f46;

			// max um Preisbestandteile verkleinern
			max -= ( dSummeVerkäuferKosten + offerFees + dEbayProvFix );

			// Verkaufsgebühren
			decimal salesCompaignFee = p02 * discountFactor;

			// add UStVerkaufsgebühr
			if( !bNetto || !bEbayNetto )
			{
				decimal p41 = Convert.ToDecimal( 100 );
				decimal p42 = salesCompaignFee * dUStVerkaufsgebühr;
				decimal p43 = p42 / p41;
				salesCompaignFee = salesCompaignFee + p43;
			}

			// max um Provision verkleinern
			decimal p44 = Convert.ToDecimal( 100 );
			decimal p45;
			// The max commission tier comes from iServicestatus, the same as in the per-item
			// variant.
			if( iServicestatus == 2 )
			{
				p45 = salesCompaignFee * sneakerRatesCompaignBad[0].ProvProzent;
			}
			else
			{
				p45 = salesCompaignFee * sneakerRatesCompaign[0].ProvProzent;
			}
			decimal p46 = p45 / p44;
			max = max - p46;

			// Preis suchen für Verkaufserlös
			decimal p10 = Convert.ToDecimal( 100 );
			min = p10;										// min is default

			// min ist wie max
			if( bNetto )
			{
				decimal p04 = Convert.ToDecimal( 100 );
				decimal p05 = Convert.ToDecimal( dUStVerkauf );
				decimal p06 = p04 + p05;
				decimal p07 = Convert.ToDecimal( 100 );
				decimal p08 = p07 / p06;
				decimal p09 = min * p08;
				min = p09;
			}

			// min um Einstellgebühr verkleinern
			offerFees = dAngebotsgebührFix1 + dAngebotsgebührFix2 + dOptionsgebühr;
			if( bAnzeigen && bFestpreis && iServicestatus != 2 )
			{
				decimal p17 = Convert.ToDecimal( 100 );
				decimal p18 = p10 - dKäuferVersandkosten;
				decimal p19 = p18 * dAnzeigenTarif;
				decimal p20 = p19 / p17;
				decimal p21 = Convert.ToDecimal( 100 );
				decimal p22 = dUStVerkaufsgebühr / p21;
				decimal p23 = Convert.ToDecimal( 1.0 );
				decimal p24 = p22 + p23;
				decimal p25 = p20 * p24;
				decimal tmpAngebotsgebührAnzeigen = p25;

				offerFees = offerFees + tmpAngebotsgebührAnzeigen;
			}

			// intTarif
			if( iLieferlandIndex != 0 )
			{
				decimal p26 = Convert.ToDecimal( 100 );
				decimal p27 = p10 * dIntTarif;
				decimal p28 = p27 / p26;
				decimal p29 = Convert.ToDecimal( 100 );
				decimal p30 = dUStVerkaufsgebühr / p29;
				decimal p31 = Convert.ToDecimal( 1.0 );
				decimal p32 = p30 + p31;
				decimal p33 = p28 * p32;
				decimal tempIntTarif = p33;

				offerFees = offerFees + tempIntTarif;
			}

			if( bNetto && bEbayNetto )
				offerFees = offerFees * f46;

			// min um Preisbestandteile verkleinern
			min += ( convSonderertrag - dSummeVerkäuferKosten - offerFees - dEbayProvFix );

			// Verkaufsgebühren
			salesCompaignFee = p10 * discountFactor;

			// add UStVerkaufsgebühr
			if( bGewerblich )
			{
				// On the min side, fee VAT is added to the commission base only for commercial
				// sellers (bGewerblich), while the max side adds it regardless.
				if( !bNetto || !bEbayNetto )
				{
					decimal p41 = Convert.ToDecimal( 100 );
					decimal p42 = salesCompaignFee * dUStVerkaufsgebühr;
					decimal p43 = p42 / p41;
					salesCompaignFee = salesCompaignFee + p43;
				}
			}

			// loop from bottom up
			EbayRates[] tempSneakerRate;
			// The min tier table is chosen from the form's iServicestatus.
			if( iServicestatus == 2 )
				tempSneakerRate = sneakerRatesCompaignBad;
			else
				tempSneakerRate = sneakerRatesCompaign;

			for( int r = 1; r < tempSneakerRate.Length - 1; ++r )
			{
				decimal p50 = Convert.ToDecimal( 100 );
				if( tempSneakerRate[r].Startbetrag == p50 )
				{
					decimal p57 = Convert.ToDecimal( 100.0 );
					decimal p58 = salesCompaignFee * tempSneakerRate[r].ProvProzent;
					decimal p59 = p58 / p57;
					min = min - p59;
					break;
				}
			}

			// preciser Preis für Verkaufserlös suchen, wie bei Provisionsüberblick
			decimal p60 = Convert.ToDecimal( 100 );
			decimal p61 = Convert.ToDecimal( 100 );
			decimal p62 = Math.Floor( max * p61 );
			decimal p63 = p62 / p60;

			decimal p64 = Convert.ToDecimal( 100 );
			decimal p65 = Convert.ToDecimal( 100 );
			decimal p66 = Math.Ceiling( min * p65 );
			decimal p67 = p66 / p64;
			min = p63;
			max = p67;

			// validate
			if( min < dVerkaufserlös && dVerkaufserlös < max )
			{
				// tracking
				if( bTrackMovesLeft == true )
				{
					// min tendency
					decimal p50b = Convert.ToDecimal( 0.01 );
					// When the user is moving downward, the revenue lands one cent below the lower
					// edge, for example 12.34 → 12.33.
					decimal p51b = min - p50b;
					dVerkaufserlös = p51b;
					BerechnungErlösVorgabe();
				}
				else
				{
					// max tendency
					dVerkaufserlös = max;
					BerechnungErlösVorgabe();

					// Einstellpreis mit Preisschritt maximaler Verkaufserlös
					decimal p69 = -1;
					// When moving upward, the revenue takes the upper edge; if that yields a
					// dEinstellpreis of −1, it is raised by one cent and recomputed.
					if( dEinstellpreis == p69 )
					{
						decimal p50c = 0.01M;
						decimal p70 = dVerkaufserlös + p50c;
						dVerkaufserlös = p70;
						BerechnungErlösVorgabe();
					}
				}

				// Unhooking TextChanged stops the programmatic text write from re-entering
				// tbVerkaufserlös_TextChanged.
				tbVerkaufserlös.TextChanged -= new System.EventHandler( tbVerkaufserlös_TextChanged );
				tbVerkaufserlös.Text = ErlösConvert( dVerkaufserlös );
				dVerkaufserlösBar = dVerkaufserlös;

				// The slider is repositioned from dVerkaufserlösBar, which was just set to the new
				// revenue.
				PresetTrackBarVerkaufserlös();

				// The handler is restored only after the text and slider are in sync, so later
				// user typing is handled again.
				tbVerkaufserlös.TextChanged += new System.EventHandler( tbVerkaufserlös_TextChanged );

				// show changes, if tbVerkaufserlös focused
				if( tbVerkaufserlös.Focused )
				{
					// Selecting the text and beeping signals to the user that the typed revenue
					// was changed.
					tbVerkaufserlös.SelectAll();
					Console_Beep();
				}
			}
		}

		/// <summary>
		/// Batch variant that uses the Dataset's flags. On a gap, it recalculates the item through
		/// MassCalcPrice instead of moving dVerkaufserlös directly.
		/// </summary>
		private void SkipSalesRevenueGapRecalc( Dataset ds )
		{
			decimal max;
			decimal min;

			// Einstellpreis mit Preisschritt maximaler Verkaufserlös
			decimal p00 = Convert.ToDecimal( 100 );
			decimal p01 = 0.01M;
			decimal p02 = p00 - p01;
			max = p02;										// max is default

			decimal discountFactor = EbayDeDiscountFactor();
			if( ds.Netto )
			{
				decimal p04 = Convert.ToDecimal( 100 );
				decimal p05 = Convert.ToDecimal( dUStVerkauf );
				decimal p06 = p04 + p05;
				decimal p07 = Convert.ToDecimal( 100 );
				decimal p08 = p07 / p06;
				decimal p09 = max * p08;
				max = p09;
			}

			// max um Preisbestandteile erhöhen
			decimal convSonderertrag = 0;
			if( bSonderertrag )
			{
				convSonderertrag = ds.Sonderertrag;				// for maxSalesRevenue

				if( ds.Netto && ds.UStSonderertrag )
				{
					decimal p11 = Convert.ToDecimal( 100 );
					decimal p12 = Convert.ToDecimal( dUStSonderertrag );
					decimal p13 = p11 + p12;
					decimal p14 = Convert.ToDecimal( 100 );
					decimal p15 = p14 / p13;
					decimal p16 = convSonderertrag * p15;
					convSonderertrag = p16;
				}
				max = max + convSonderertrag;
			}

			// max um Einstellgebühr verkleinern
			decimal offerFees = dAngebotsgebührFix1 + dAngebotsgebührFix2 + dOptionsgebühr;
			if( ds.Anzeigen && iServicestatus != 2 )
			{
				decimal p17 = Convert.ToDecimal( 100 );
				decimal p18 = p02 - ds.KäuferVersandkosten;
				decimal p19 = p18 * ds.Anzeigentarif;
				decimal p20 = p19 / p17;
				decimal p21 = Convert.ToDecimal( 100 );
				decimal p22 = dUStVerkaufsgebühr / p21;
				decimal p23 = Convert.ToDecimal( 1.0 );
				decimal p24 = p22 + p23;
				decimal p25 = p20 * p24;
				decimal tmpAngebotsgebührAnzeigen = p25;

				offerFees = offerFees + tmpAngebotsgebührAnzeigen;
			}

			// intTarif
			if( iLieferlandIndex != 0 )
			{
				decimal p26 = Convert.ToDecimal( 100 );
				decimal p27 = p02 * dIntTarif;
				decimal p28 = p27 / p26;
				decimal p29 = Convert.ToDecimal( 100 );
				decimal p30 = dUStVerkaufsgebühr / p29;
				decimal p31 = Convert.ToDecimal( 1.0 );
				decimal p32 = p30 + p31;
				decimal p33 = p28 * p32;
				decimal tempIntTarif = p33;

				offerFees = offerFees + tempIntTarif;
			}

			decimal p34 = Convert.ToDecimal( 100 );
			decimal p35 = Convert.ToDecimal( 100 );
			decimal p36 = Convert.ToDecimal( dUStVerkaufsgebühr );
			decimal p37 = p35 + p36;
			decimal f46 = p34 / p37;
			if( ds.Netto && bEbayNetto )
				offerFees = offerFees * f46;

			// max um Preisbestandteile verkleinern
			max -= ( dSummeVerkäuferKosten + offerFees + dEbayProvFix );

			// Verkaufsgebühren
			decimal salesCompaignFee = p02 * discountFactor;

			// add UStVerkaufsgebühr
			if( !ds.Netto || !bEbayNetto )
			{
				decimal p41 = Convert.ToDecimal( 100 );
				decimal p42 = salesCompaignFee * dUStVerkaufsgebühr;
				decimal p43 = p42 / p41;
				salesCompaignFee = salesCompaignFee + p43;
			}

			// max um Provision verkleinern
			decimal p44 = Convert.ToDecimal( 100 );
			decimal p45;
			// The max tier here depends on ds.Gewerblich, choosing between the commercial and
			// private tables.
			if( ds.Gewerblich )
			{
				p45 = salesCompaignFee * sneakerRatesCompaign[0].ProvProzent;
			}
			else
			{
				p45 = salesCompaignFee * sneakerPrivatRatesCompaign[0].ProvProzent;
			}
			decimal p46 = p45 / p44;
			max = max - p46;

			// Preis suchen für Verkaufserlös
			decimal p10 = Convert.ToDecimal( 100 );
			min = p10;										// min is default

			// min ist wie max
			if( ds.Netto )
			{
				decimal p04 = Convert.ToDecimal( 100 );
				decimal p05 = Convert.ToDecimal( dUStVerkauf );
				decimal p06 = p04 + p05;
				decimal p07 = Convert.ToDecimal( 100 );
				decimal p08 = p07 / p06;
				decimal p09 = min * p08;
				min = p09;
			}

			// min um Einstellgebühr verkleinern
			offerFees = dAngebotsgebührFix1 + dAngebotsgebührFix2 + dOptionsgebühr;
			if( ds.Anzeigen && iServicestatus != 2 )
			{
				decimal p17 = Convert.ToDecimal( 100 );
				decimal p18 = p10 - ds.KäuferVersandkosten;
				decimal p19 = p18 * ds.Anzeigentarif;
				decimal p20 = p19 / p17;
				decimal p21 = Convert.ToDecimal( 100 );
				decimal p22 = dUStVerkaufsgebühr / p21;
				decimal p23 = Convert.ToDecimal( 1.0 );
				decimal p24 = p22 + p23;
				decimal p25 = p20 * p24;
				decimal tmpAngebotsgebührAnzeigen = p25;

				offerFees = offerFees + tmpAngebotsgebührAnzeigen;
			}

			// intTarif
			if( iLieferlandIndex != 0 )
			{
				decimal p26 = Convert.ToDecimal( 100 );
				decimal p27 = p10 * dIntTarif;
				decimal p28 = p27 / p26;
				decimal p29 = Convert.ToDecimal( 100 );
				decimal p30 = dUStVerkaufsgebühr / p29;
				decimal p31 = Convert.ToDecimal( 1.0 );
				decimal p32 = p30 + p31;
				decimal p33 = p28 * p32;
				decimal tempIntTarif = p33;

				offerFees = offerFees + tempIntTarif;
			}

			if( ds.Netto && bEbayNetto )
				offerFees = offerFees * f46;

			// min um Preisbestandteile verkleinern
			min += ( convSonderertrag - dSummeVerkäuferKosten - offerFees - dEbayProvFix );

			// Verkaufsgebühren
			salesCompaignFee = p10 * discountFactor;

			// add UStVerkaufsgebühr
			if( !ds.Netto || !bEbayNetto )
			{
				decimal p41 = Convert.ToDecimal( 100 );
				decimal p42 = salesCompaignFee * dUStVerkaufsgebühr;
				decimal p43 = p42 / p41;
				salesCompaignFee = salesCompaignFee + p43;
			}

			// loop from bottom up
			EbayRates[] tempSneakerRate;
			// The min tier table follows ds.Servicestatus.
			if( ds.Servicestatus == 2 )
				tempSneakerRate = sneakerRatesCompaignBad;
			else
				tempSneakerRate = sneakerRatesCompaign;

			for( int r = 1; r < tempSneakerRate.Length - 1; ++r )
			{
				decimal p50 = Convert.ToDecimal( 100 );
				if( tempSneakerRate[r].Startbetrag == p50 )
				{
					decimal p57 = Convert.ToDecimal( 100.0 );
					decimal p58 = salesCompaignFee * tempSneakerRate[r].ProvProzent;
					decimal p59 = p58 / p57;
					min = min - p59;
					break;
				}
			}

			// preciser Preis für Verkaufserlös suchen, wie bei Provisionsüberblick
			decimal p60 = Convert.ToDecimal( 100 );
			decimal p61 = Convert.ToDecimal( 100 );
			decimal p62 = Math.Floor( max * p61 );
			decimal p63 = p62 / p60;

			decimal p64 = Convert.ToDecimal( 100 );
			decimal p65 = Convert.ToDecimal( 100 );
			decimal p66 = Math.Ceiling( min * p65 );
			decimal p67 = p66 / p64;
			min = p63;
			max = p67;

			// validate
			if( min < dVerkaufserlös && dVerkaufserlös < max )
			{
				// maintain GUI-Variables
				ds.ErlösVorgabe = false;
				// Both the item flag and the form flag are cleared, so MassCalcPrice runs in
				// price-entry mode.
				bErlösVorgabe = false;
				decimal p68 = Convert.ToDecimal( 100 );
				// Sets a listing price that reaches 100 once the buyer's shipping is added, for
				// example shipping 4.99 → 95.01.
				dEinstellpreis = p68 - dKäuferVersandkosten;
				MassCalcPrice( ds );

				// Switches back to revenue entry before recomputing, so BerechnungErlösVorgabe
				// works from the revenue that resulted.
				ds.ErlösVorgabe = true;
				bErlösVorgabe = true;
				BerechnungErlösVorgabe();

				decimal p69 = -1;
				// The same one-cent raise as the other variants when dEinstellpreis comes back as
				// −1.
				if( dEinstellpreis == p69 )
				{
					decimal p50c = 0.01M;
					decimal p70 = dVerkaufserlös + p50c;
					dVerkaufserlös = p70;
					ds.Verkaufserlös = dVerkaufserlös;
					BerechnungErlösVorgabe();
				}
			}
		}

		/// <summary>
		/// Exactly one of the three text boxes becomes editable. Return entry is checked first,
		/// then revenue entry; otherwise price entry applies. Slider buttons are enabled only when
		/// no tracked dialog is open. The method then refreshes the calculation and shows hints.
		/// </summary>
		private void EntryMode()
		{
			#region consts

			const int INT				= 100;
			const int ONE				= 1;
			const int ZERO				= 0;

			#endregion // const

			// True if any of the four dialogs exists and is visible, or if a status dialog is
			// counted as open.
			bool bModalFlag = !( this.cdlg == null || !cdlg.Visible ) ||
								!( this.cfold == null || !cfold.Visible ) ||
								!( this.edlg == null || !edlg.Visible ) ||
								!( this.elist == null || !elist.Visible ) ||
								this.nStatusDlgOpen != 0;

			// controls enable
			if( bRenditeVorgabe == true )
			{
				// In return mode, the revenue slider is reused for the return value, so its
				// tooltip and preset value come from dUmsatzrendite.
				tbEinstellpreis.ReadOnly = true;
				tbVerkaufserlös.ReadOnly = true;
				tbUmsatzrendite.ReadOnly = false;
				// Focus moves only when no offer or folder navigation is in progress.
				if( bAngebotNavFlag == false && bOrdnerNavFlag == false )
					tbUmsatzrendite.Focus();

				// Einheitlichkeit Lock
				trackBarEinstellpreis.Enabled = false;
				this.buttonCTB1.Enabled = !bModalFlag;
				this.trackBarVerkaufserlös.Enabled = !bModalFlag;
				this.buttonCTB2.Enabled = !bModalFlag;

				toolTip1.SetToolTip( this.trackBarVerkaufserlös, "Schieberegler für " + this.sReplaceUmsatzrendite );

				dVerkaufserlösBar = dUmsatzrendite;
				PresetTrackBarUmsatzrendite();
			}
			else if( bErlösVorgabe == true )
			{
				// Einheitlichkeit Lock
				tbEinstellpreis.ReadOnly = true;
				tbUmsatzrendite.ReadOnly = true;
				// Revenue entry enables the revenue slider but keeps buttonCTB1 disabled even when
				// no dialog is open.
				tbVerkaufserlös.ReadOnly = false;
				trackBarEinstellpreis.Enabled = false;
				this.buttonCTB1.Enabled = false;
				this.trackBarVerkaufserlös.Enabled = !bModalFlag;
				this.buttonCTB2.Enabled = !bModalFlag;

				toolTip1.SetToolTip( this.trackBarVerkaufserlös, "Schieberegler für " + this.sReplaceVerkaufserlös );

				dVerkaufserlösBar = dVerkaufserlös;
				PresetTrackBarVerkaufserlös();
			}
			else
			{
				tbVerkaufserlös.ReadOnly = true;
				tbUmsatzrendite.ReadOnly = true;
				// Price entry resets the price text to black and drives the price slider.
				tbEinstellpreis.ReadOnly = false;
				Color bgcolor = Color.Black;
				this.tbEinstellpreis.ForeColor = bgcolor;
				if( bAngebotNavFlag == false && bOrdnerNavFlag == false )
					tbEinstellpreis.Focus();

				// Einheitlichkeit Lock
				this.trackBarVerkaufserlös.Enabled = false;
				this.buttonCTB2.Enabled = false;
				this.trackBarEinstellpreis.Enabled = !bModalFlag;
				this.buttonCTB1.Enabled = !bModalFlag;

				dEinstellpreisBar = dEinstellpreis;
				PresetTrackBarEinstellpreis();
			}
			// SetUpdate runs only if eBay is off or a category is chosen, and Amazon is off or an
			// Amazon category beyond index 0 is selected.
			bool bEbay = bEnableEbay || bEnableEbayAustria;
			if( !bEbay || iKategorie1Index != -1 )
			{
				if( !bEnableAmazon || this.cbAmazonKategorie.SelectedIndex > 0 )
				{
					SetUpdate( null );
				}
			}

			// hints show
			if( ShowHints() )
			{
				// set factors usteinausweis or not
				decimal f = Convert.ToDecimal( ONE );
				// f and s undo the sales VAT and the special-revenue VAT for net entry, for
				// example 1 + 19/100 = 1.19.
				if( bNetto )
				{
					decimal p53 = Convert.ToDecimal( INT );
					decimal p54 = dUStVerkauf / p53;
					f += p54;
				}
				decimal s = Convert.ToDecimal( ONE );
				if( bNetto && bUStSonderertrag )
				{
					decimal p55 = Convert.ToDecimal( INT );
					decimal p56 = dUStSonderertrag / p55;
					s += p56;
				}

				// Warns when shipping profile 1 is selected with Amazon disabled and the weight
				// fee is zero.
				if( cbVersandkostenprofil.SelectedIndex == 1 && !bEnableAmazon )
				{
					if( dGewichtsgebühr == Convert.ToDecimal( ZERO ) )
					{
						ShowHint( "Amazon Gewichtsgebühr = 0, Gewichtsvorgabe richtig ?" );
						lbHints.ForeColor = System.Drawing.Color.Red;
					}
				}

				// LowPriceFBA
				if( bEnableAmazon && cbAmazonVersand.Checked && bLowPriceFBA )
				{
					int dig;
					if( bVorgaben6stellig )
						dig = 6;
					else
						dig = 2;
					// The price is compared after rounding to 6 or 2 decimals, depending on the
					// precision setting.
					decimal f2 = Math.Round( dEinstellpreis, dig, MidpointRounding.AwayFromZero );
					if( f2 > dLowPriceFBALimit )
					{
						string s2 = this.sReplaceEinstellpreis + " > Preislimit für Niedrigpreis-FBA!";
						ShowHint( s2 );
						this.bEnableGraphic = false;
						graphicBoxRefresh();
						// Exceeding the low-price limit disables the graphic and returns, which
						// skips the fee-share hint.
						return;
					}
				}
				if( dKäuferSumme != Convert.ToDecimal( ZERO ) ||
					dSonderertrag != Convert.ToDecimal( ZERO ) )
				{
					if( !bRenditeVorgabe || !bKonstanteRendite )
					{
						// Fee share is sales fees divided by net buyer total plus net special
						// revenue. For example, fees 15 with buyer total 119 and f 1.19 gives
						// 15/100 = 0.15.
						decimal denom = dKäuferSumme / f + dSonderertrag / s;
						decimal percent = dVerkaufsgebühren / denom;
						// Only shares from 0 to 1 are shown, as a percentage with one decimal, for
						// example 15.0%.
						if( percent >= Convert.ToDecimal( ZERO ) && percent <= Convert.ToDecimal( ONE ) )
						{
							decimal h = Convert.ToDecimal( INT );
							decimal percentRnd = Decimal.Round( percent * h, 1 );

							string message;
							if( bEnableAmazon && cbAmazonVersand.Checked == true )
								message = "Gebührenanteil von Umsatz (ohne Amazon Versand): ";
							else
								message = "Gebührenanteil von Umsatz: ";
							message += Convert.ToString( percentRnd );
							message += "%";

							// showProvDiscount subordinated here
							if( bEbay && bGewerblich && !bInserat && bNetto && bEbayNetto )
							{
								// The commission discount is appended only for commercial,
								// non-classified, fully net eBay offers with a non-zero discount,
								// and only when recalculating or not in revenue entry.
								if( dEbayProvDiscount != Convert.ToDecimal( ZERO ) )
								{
									if( bRetroCalc || bErlösVorgabe == false )
									{
										decimal convEbayDisc = Decimal.Round( dEbayProvDiscount, 2 );
										message += "  -  Provisionsrabatt: " + Convert.ToString( convEbayDisc ) + " €";
									}
								}
							}

							ShowHint( message );
						}
					}
				}
			}
		}

		/// <summary>
		/// Centres the price slider on dEinstellpreisBar and sets dEinstellpreisMin, the price at
		/// position 0. The step size depends on the price range. Negative prices, and prices below
		/// 1 outside fixed-price or non-eBay mode, leave the slider unchanged.
		/// </summary>
		private void PresetTrackBarEinstellpreis()
		{
			#region consts

			const int INT				= 100;
			const int ONEHALF			= 50;
			const int TEN				= 10;
			const int TWO				= 2;
			const int ONE				= 1;
			const int ZERO				= 0;

			#endregion

			int tempMaximum;
			int tempValue;
			if( dEinstellpreisBar >= Convert.ToDecimal( INT ) )
			{
				// Whole units: 151.37 gives tempMaximum 151, half 75, min 75.37, Value 76 and
				// Maximum 152, so min + 76 = 151.37.
				tempMaximum = (int) dEinstellpreisBar;
				int tempValue2 = tempMaximum;
				tempValue2 /= TWO;
				dEinstellpreisMin = Convert.ToDecimal( tempValue2 );
				decimal value = new decimal( tempMaximum );
				decimal e = dEinstellpreisBar - value;
				dEinstellpreisMin = dEinstellpreisMin + e;
				tempValue = tempMaximum - tempValue2;
				tempMaximum = tempValue * TWO;
			}

			else if( dEinstellpreisBar >= Convert.ToDecimal( ONEHALF ) )
			{
				// Half units: 75.40 gives half 37, min 37.40, Value 76 and Maximum 152, so min +
				// 76 × 0.5 = 75.40.
				tempMaximum = (int) dEinstellpreisBar;
				int tempValue2 = tempMaximum;
				tempValue2 /= TWO;
				dEinstellpreisMin = Convert.ToDecimal( tempValue2 );
				decimal value = new decimal( tempMaximum );
				decimal e = dEinstellpreisBar - value;
				dEinstellpreisMin = dEinstellpreisMin + e;
				tempValue = ( tempMaximum - tempValue2 ) * TWO;
				tempMaximum = tempValue * TWO;
			}

			else if( dEinstellpreisBar >= (decimal) TEN )
			{
				// Tenths: 12.34 gives 123 tenths, half 61, min 6.1 + 0.04 = 6.14, Value 62 and
				// Maximum 124.
				tempMaximum = (int) ( dEinstellpreisBar * (decimal) TEN );
				int tempValue2 = tempMaximum;
				tempValue2 /= TWO;
				dEinstellpreisMin = Convert.ToDecimal( tempValue2 ) / (decimal) TEN;
				dEinstellpreisMin += dEinstellpreisBar - Convert.ToDecimal( tempMaximum ) / (decimal) TEN;
				tempValue = tempMaximum - tempValue2;
				tempMaximum = tempValue * TWO;
			}

			else if( dEinstellpreisBar >= (decimal) TWO )
			{
				// Cents: 5.67 gives 567, half 283, min 2.83, Value 284 and Maximum 568. Sub-cent
				// remainders are dropped and not added back to min.
				tempMaximum = (int) ( dEinstellpreisBar * (decimal) INT );
				int tempValue2 = tempMaximum;
				tempValue2 /= TWO;
				dEinstellpreisMin = Convert.ToDecimal( tempValue2 ) / (decimal) INT;
				tempValue = tempMaximum - tempValue2;
				tempMaximum = tempValue * TWO;
			}

			else if( dEinstellpreisBar >= (decimal) ONE )
			{
				// Same cent scaling as the range from 2 upward.
				tempMaximum = (int) ( dEinstellpreisBar * (decimal) INT );
				int tempValue2 = tempMaximum;
				tempValue2 /= TWO;
				dEinstellpreisMin = Convert.ToDecimal( tempValue2 ) / (decimal) INT;
				tempValue = tempMaximum - tempValue2;
				tempMaximum = tempValue * TWO;
			}

			else if( dEinstellpreisBar >= (decimal) ZERO &&
				( bFestpreis || !bEnableEbay && !bEnableEbayAustria ) )
			{
				// Below 1, the slider is a fixed 0–100 cent scale, for example 0.45 → Value 45.
				// dEinstellpreisMin is left untouched.
				tempValue = (int) ( dEinstellpreisBar * (decimal) INT );
				tempMaximum = INT;
			}

			else
				return;

			// Maximum is assigned before Value so the new Value already lies within the range.
			trackBarEinstellpreis.Maximum = tempMaximum;
			trackBarEinstellpreis.Value   = tempValue;
		}

		/// <summary>
		/// Maps a list row to a slot in the weight-range table. The array is rebuilt on each call;
		/// idx −1 or idx ≥ 16 returns −1. Its values are a permutation of 0–15, and
		/// AmazonWeightRangeListboxIndex applies the reverse permutation.
		/// </summary>
		internal static int AmazonWeightRangeIndex( int idx )		// 1.8.173: highly dynamic business listbox - combobox with array mapping
		{
			byte[] index = null;

			// array: idx=row <- _amazonRates.CountryCode
			index = new byte[16]
			{
				0,	// "DE"		0	23
				1,	// "US"		1	25
				2,	// "EU"		2	28
				10, // "IT"     #   34
				11, // "CH-li"  #   35
				3,	// "UK"		5	42	0.50
				4,	// "FR"		5	43	0.50
				5,	// "ES"     3	44	2.00
				6,	// "C"      3	45	2.00
				12, // "JP"     #   69
				7,	// "CA"     6	70	5.00
				8,	// "AP"     6	98  5.00
				9,	// "EGY..." 6  99  5.00
				13, // "BE"   # 105 "BEF156.31", 
				14, // "SF"   # 106 "SF300.32", 
				15  // "PL"   # 107 "PLN453.33", 
				};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}
	
		/// <summary>
		/// Reverses AmazonWeightRangeIndex: for every idx from 0 to 15,
		/// AmazonWeightRangeListboxIndex(AmazonWeightRangeIndex(idx)) returns idx again.
		/// </summary>
		internal static int AmazonWeightRangeListboxIndex( int idx )	// 1.8.173: highly dynamic business listbox - combobox with array mapping
		{
			byte[] index = null;

			// array: idx=row <- _amazonRates.CountryCode
			index = new byte[16]
				{
					0,	// "DE"		0	23
					1,	// "US"		1	25
					2,	// "EU"		2	28
					5,	// "UK"		5	42	0.50
					6,	// "FR"		5	43	0.50
					7,	// "ES"     3	44	2.00
					8,	// "C"      3	45	2.00
					10, // "IT"     #   34
					11, // "CH-li"  #   35
					12, // "JP"     #   69
					3,	// "CA"     6	70	5.00
					4,	// "AP"     6	98  5.00
					9,	// "EGY..." 6  99  5.00
					13, // "BE"   # 105 "BEF156.31", 
					14, // "SF"   # 106 "SF300.32", 
					15  // "PL"   # 107 "PLN453.33", 
				};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}
	
		/// <summary>
		/// Maps one of 14 list rows to a dispatch-country slot; idx −1 or idx ≥ 14 returns −1.
		/// </summary>
		private int AmazonDispatchCountryIndex( int idx )		// 1.8.173: highly dynamic business listbox - combobox with array mapping
		{
			int[] index = null;

			// array: idx=row <- _amazonWeight[].DispatchCountry
			index = new int [14]
				{
				0, // "DE"
				1, // "US"
				2, // "EU"
				3, // "UK"
				4, // "FR"
				5, // "ES"
				6, // "IT"
				14, // "CA"
				19, // "BE"
				20, // "SF"
				21, // "PL"
				22, // "NL"	46	3
				23, // "AP"	46	1
				18  // "JP"	46	4
				};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}
	
		/// <summary>
		/// Reverses AmazonDispatchCountryIndex for all 14 of its rows. Slots 7–13 and 15 hold −1,
		/// so callers cannot tell them from an out-of-range index. Slots 16 and 17 also return 11.
		/// </summary>
		private int AmazonDispatchCountryListboxIndex( int idx )	// 1.8.173: highly dynamic business listbox - combobox with array mapping
		{
			int[] index = null;

			// array: idx=row <- _amazonWeight[].DispatchCountry
			index = new int[ 24 ]
				{
				0, // "DE"
				1, // "US"
				2, // "EU"
				3, // "UK"
				4, // "FR"
				5, // "ES"
				6, // "IT"
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				7, // "CA"
				-1,
				11, // "NL"	46	3
				11, // "AP"	46	1
				13,  // "JP"	46	4
				8, // "BE"
				9, // "SF"
				10,  // "PL"
				11,
				12
				};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}
	
		/// <summary>
		/// Dispatch mapping for the MCF list: rows 0–5 and 7–11 map to themselves, and row 6 maps
		/// to slot 12. idx −1 or idx ≥ 12 returns −1.
		/// </summary>
		private int AmazonDispatchMCFCountryIndex( int idx )		// 1.8.173: highly dynamic business listbox - combobox with array mapping
		{
			int[] index = null;

			// array: idx=row <- _amazonWeight[].DispatchCountry
			index = new int [12]
				{
				0, // "DE"
				1, // "US"
				2, // "EU"
				3, // "UK"
				4, // "FR"
				5, // "ES"
				12,  // "JP"
				7, // "CA"
				8, // "BE"
				9, // "SF"
				10,  // "PL"
				11 // "NL"	46	8
				};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}
	
		/// <summary>
		/// Reverses AmazonDispatchMCFCountryIndex: slot 12 returns row 6, while slot 6 has no row
		/// and returns −1.
		/// </summary>
		private int AmazonDispatchMCFCountryListboxIndex( int idx )	// 1.8.173: highly dynamic business listbox - combobox with array mapping
		{
			int[] index = null;

			// array: idx=row <- _amazonWeight[].DispatchCountry
			index = new int[ 13 ]
			{
				0, // "DE"
				1, // "US"
				2, // "EU"
				3, // "UK"
				4, // "FR"
				5, // "ES"
				-1,
				7, // "CA"
				8, // "BE"
				9, // "SF"
				10,  // "PL"
				11, // "NL"	46	3
				6  // "JP"
				};

			int result = -1;
			if( idx != -1 && idx < index.Length )
				result = index[ idx ];
			return result;
		}

		#endregion
	}
}
