/*
 * Adds up per-order Amazon MCF service charges from fixed price tables: returns handling
 * (Rücksendung), disposal (Entsorgung) and packaging extras, chosen by weight bands, a
 * weight-class index and a currency flag. One overload of AmazonExtraServiceFeesMCF reads every
 * input from a Dataset record, and the other reads form fields and MCF checkboxes. Both mirror the
 * same price tables, so a price change must be made in both. Each total is multiplied by
 * dGBP_EUR_ExchangeRate when the currency flag is set, and grossed up by dUStVerkaufsgebühr unless
 * net figures are asked for; PanEuropaSurchargeMCF applies the same gross-up to a flat surcharge.
 * The rest of the file owner-draws buttons as cut-corner shapes, using the buttonMouseOver field
 * that the mouse enter and leave handlers set and clear, and shows a shipping-cost menu item only
 * when dVersandkosten is positive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the summed extra fees for the order in ds. The returns, disposal and packaging
        /// blocks only ever add to dAmazonServiceFees, so a record with none of the options set
        /// yields 0. The total is then multiplied by the exchange rate when EuropaBestellherkunft
        /// is 0, and scaled by the sales-tax factor unless ds.Netto is set.
        /// </summary>
        private decimal AmazonExtraServiceFeesMCF(Dataset ds)
        {
            // Holds the final total only so that it can be returned; all the summing happens in
            // dAmazonServiceFees.
            decimal functionReturnValue = default(decimal);
            int iUST = 0;
            // 100 is the percentage base for the tax gross-up at the end: the factor is (100 +
            // rate) / 100.
            int iUSTVerkauf = 100;
            // The accumulator starts at zero because iUST is 0; every table below adds its amount
            // onto it.
            decimal dAmazonServiceFees = (decimal)iUST;
            bool isGBP;
            // isGBP is true only for EuropaBestellherkunft 0. It selects the first value in each
            // two-valued table and triggers the exchange-rate multiplication near the end.
            if (ds.EuropaBestellherkunft == 0)
            {
                isGBP = true;
            }
            else
            {
                isGBP = false;
            }
            bool isUK;
            // isUK depends solely on the weight index being 4, 5 or 6, not on any country field.
            // It switches the returns and disposal tables to the larger weight bands up to 5000,
            // and the same indices get the highest packaging prices in the switch below.
            if (ds.AmazonGewichtsbereich >= 4 && ds.AmazonGewichtsbereich <= 6)
            {
                isUK = true;
            }
            else
            {
                isUK = false;
            }
            // Return fees are added only when returns are requested and isGBP is false, so no
            // return fee is added when EuropaBestellherkunft is 0. Inside, the table is chosen by
            // isUK first, then by EuropaVersandland >= 7, then by weight. Each else-if chain tests
            // ascending upper limits, so the first limit the weight does not exceed wins.
            if (ds.AmazonRücksendung && !isGBP)
            {
                if (isUK)
                {
                    // Weight index 4 to 6 with EuropaVersandland 7 or higher uses single-valued
                    // bands at 500, 1000, 2000 and 5000, then a per-1000 rate above that.
                    if (ds.EuropaVersandland >= 7)
                    {
                        if (!isGBP)
                        {
                            // Band examples: weight 400 adds 2.8, weight 1500 adds 6.4, and weight
                            // exactly 5000 still falls in the 8.96 band.
                            if (ds.Gewicht <= 500)
                            {
                                var ngbpRueckEnd = 2.8M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else if (ds.Gewicht <= 1000)
                            {
                                var ngbpRueckEnd = 5.06M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else if (ds.Gewicht <= 2000)
                            {
                                var ngbpRueckEnd = 6.4M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else if (ds.Gewicht <= 5000)
                            {
                                var ngbpRueckEnd = 8.96M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else
                            {
                                // Above 5000 the fee is 11 plus 1.54 for each 1000 above 5001. For
                                // weight 7001: (7001 − 5001) / 1000 = 2, and 2 × 1.54 = 3.08, so
                                // 14.08 is added.
                                var dGewichtsgrenze = 1.54M;
                                var ngbpRueckGewicht = ((ds.Gewicht - 5001) / 1000) * dGewichtsgrenze;
                                var ngbpRueckGrund = 11M;
                                var ngbpRueckEnd = ngbpRueckGrund + ngbpRueckGewicht;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                        }
                    }
                    else if (ds.Gewicht <= 500)
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                            ntrueckeurnd = 2.05M;
                        else
                            ntrueckeurnd = 2.37M;
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else if (ds.Gewicht <= 1000)
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                            ntrueckeurnd = 3.91M;
                        else
                            ntrueckeurnd = 4.57M;
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else if (ds.Gewicht <= 2000)
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                            ntrueckeurnd = 5.03M;
                        else
                            ntrueckeurnd = 5.86M;
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else if (ds.Gewicht <= 5000)
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                            ntrueckeurnd = 7;
                        else
                            ntrueckeurnd = 8.16M;
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else
                    {
                        // Above 5000 the base of 10.01 is the same for both currencies, and only
                        // the per-1000 rate differs. With isGBP false, weight 6001 gives 10.01 + 1
                        // × 0.82 = 10.83.
                        decimal ntrueckeurnd;
                        if (isGBP)
                            ntrueckeurnd = 0.76M;
                        else
                            ntrueckeurnd = 0.82M;
                        var ntrueckeurzusätzeinh = ((ds.Gewicht - 5001) / 1000) * ntrueckeurnd;
                        decimal ntrueckeurgrund = 10.01M;
                        var ntrueckeurend = ntrueckeurgrund + ntrueckeurzusätzeinh;
                        dAmazonServiceFees += ntrueckeurend;
                    }
                }
                else if (ds.EuropaVersandland >= 7)
                {
                    if (!isGBP)
                    {
                        if (ds.Gewicht <= 200)
                        {
                            var deutRueckEnd = 0.6M;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                        else if (ds.Gewicht <= 500)
                        {
                            var deutRueckEnd = 0.97M;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                        else if (ds.Gewicht <= 1000)
                        {
                            var deutRueckEnd = 2.06M;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                        else
                        {
                            // Above 1000: 2.65 plus 1.35 for each 1000 above 1001. Weight 3001
                            // gives 2.65 + 2 × 1.35 = 5.35.
                            var pfRueckPreis = 1.35M;
                            var deutRueckGewicht = ((ds.Gewicht - 1001) / 1000) * pfRueckPreis;
                            var deutRueckGrund = 2.65M;
                            var deutRueckEnd = deutRueckGrund + deutRueckGewicht;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                    }
                }
                else if (ds.Gewicht <= 200)
                {
                    decimal ntrueckeurnd;
                    if (isGBP)
                        ntrueckeurnd = 0.45M;
                    else
                        ntrueckeurnd = 0.46M;
                    dAmazonServiceFees += ntrueckeurnd;
                }
                else if (ds.Gewicht <= 500)
                {
                    decimal ntrueckeurnd;
                    if (isGBP)
                        ntrueckeurnd = 0.61M;
                    else
                        ntrueckeurnd = 0.67M;
                    dAmazonServiceFees += ntrueckeurnd;
                }
                else if (ds.Gewicht <= 1000)
                {
                    decimal ntrueckeurnd;
                    if (isGBP)
                        ntrueckeurnd = 1.36M;
                    else
                        ntrueckeurnd = 1.56M;
                    dAmazonServiceFees += ntrueckeurnd;
                }
                else
                {
                    // Above 1000 both the base and the per-1000 rate depend on the currency. With
                    // isGBP false, weight 2001 gives 2.01 + 1 × 0.82 = 2.83.
                    decimal ntrueckeurnd;
                    decimal ntrueckeurgrund;
                    if (isGBP)
                    {
                        ntrueckeurnd = 0.76M;
                        ntrueckeurgrund = 1.66M;
                    }
                    else
                    {
                        ntrueckeurnd = 0.82M;
                        ntrueckeurgrund = 2.01M;
                    }
                    var ntrueckeurzusätzeinh = ((ds.Gewicht - 1001) / 1000) * ntrueckeurnd;
                    var ntrueckeurend = ntrueckeurgrund + ntrueckeurzusätzeinh;
                    dAmazonServiceFees += ntrueckeurend;
                }
            }
            // Disposal is independent of the returns block, so both can be added to the same
            // order. Unlike returns, this block also runs when isGBP is true and then takes the
            // first value of each pair.
            if (ds.AmazonEntsorgung)
            {
                // Weight index 4 to 6 uses bands at 500, 1000, 2000 and 5000 with a separate value
                // per currency. Weight 1800 adds 4.42 for GBP and 5.13 otherwise.
                if (isUK)
                {
                    if (ds.Gewicht <= 500)
                    {
                        if (isGBP)
                        {
                            var ngbpEntsorgEnd = 1.46M;
                            dAmazonServiceFees += ngbpEntsorgEnd;
                        }
                        else
                        {
                            var ntruempelnd1eur = 1.72M;
                            dAmazonServiceFees += ntruempelnd1eur;
                        }
                    }
                    else if (ds.Gewicht <= 1000)
                    {
                        if (isGBP)
                        {
                            var ngbpEntsorgEnd = 3.04M;
                            dAmazonServiceFees += ngbpEntsorgEnd;
                        }
                        else
                        {
                            var dGErsatz = 3.44M;
                            dAmazonServiceFees += dGErsatz;
                        }
                    }
                    else if (ds.Gewicht <= 2000)
                    {
                        if (isGBP)
                        {
                            var ngbpEntsorgEnd = 4.42M;
                            dAmazonServiceFees += ngbpEntsorgEnd;
                        }
                        else
                        {
                            var ntruempelnd3eur = 5.13M;
                            dAmazonServiceFees += ntruempelnd3eur;
                        }
                    }
                    else if (ds.Gewicht <= 5000)
                    {
                        if (isGBP)
                        {
                            var dGErsatz = 6.56M;
                            dAmazonServiceFees += dGErsatz;
                        }
                        else
                        {
                            var ntruempelnd5eur = 7.23M;
                            dAmazonServiceFees += ntruempelnd5eur;
                        }
                    }
                    else
                    {
                        // Above 5000 each currency has its own base and per-1000 rate above 5001.
                        // For weight 7001, GBP gives 8.51 + 2 × 0.88 = 10.27, and the other case
                        // gives 8.17 + 2 × 0.95 = 10.07.
                        if (isGBP)
                        {
                            decimal ntruempelnd7zusatzzeinh;
                            ntruempelnd7zusatzzeinh = 0.88M;
                            var ntruempelnd7gbphaufzusatz = ((ds.Gewicht - 5001) / 1000) * ntruempelnd7zusatzzeinh;
                            decimal ntruempelnd7preisvon = 8.51M;
                            var ntruempelnd7gbpend = ntruempelnd7preisvon + ntruempelnd7gbphaufzusatz;
                            dAmazonServiceFees += ntruempelnd7gbpend;
                        }
                        else
                        {
                            decimal ntruempelnd7zusatzzeinh;
                            ntruempelnd7zusatzzeinh = 0.95M;
                            var ntruempelnd7eurhaufzusatz = ((ds.Gewicht - 5001) / 1000) * ntruempelnd7zusatzzeinh;
                            decimal ntruempelnd7preisvon = 8.17M;
                            var ntruempelnd7eurend = ntruempelnd7preisvon + ntruempelnd7eurhaufzusatz;
                            dAmazonServiceFees += ntruempelnd7eurend;
                        }
                    }
                }
                else if (ds.Gewicht <= 200)
                {
                    if (isGBP)
                    {
                        var ngbpEntsorgEnd = 0.4M;
                        dAmazonServiceFees += ngbpEntsorgEnd;
                    }
                    else
                    {
                        var dGErsatz = 0.45M;
                        dAmazonServiceFees += dGErsatz;
                    }
                }
                else if (ds.Gewicht <= 500)
                {
                    if (isGBP)
                    {
                        var ngbpEntsorgEnd = 0.62M;
                        dAmazonServiceFees += ngbpEntsorgEnd;
                    }
                    else
                    {
                        var dGErsatz = 0.7M;
                        dAmazonServiceFees += dGErsatz;
                    }
                }
                else if (ds.Gewicht <= 1000)
                {
                    if (isGBP)
                    {
                        var ngbpEntsorgEnd = 1.1M;
                        dAmazonServiceFees += ngbpEntsorgEnd;
                    }
                    else
                    {
                        var dGErsatz = 1.39M;
                        dAmazonServiceFees += dGErsatz;
                    }
                }
                else
                {
                    // Above 1000, GBP uses 1.3 plus 0.88 for each 1000 above 1001, and the other
                    // case uses 1.72 plus 0.95. Weight 2001 gives 2.18 or 2.67.
                    if (isGBP)
                    {
                        decimal ntruempelngbpzusatzzeinh = 0.88M;
                        var ntruempelngbphaufzusatz = ((ds.Gewicht - 1001) / 1000) * ntruempelngbpzusatzzeinh;
                        decimal ntruempelngbpgrund = 1.3M;
                        var ntruempelngbpend = ntruempelngbpgrund + ntruempelngbphaufzusatz;
                        dAmazonServiceFees += ntruempelngbpend;
                    }
                    else
                    {
                        decimal ntruempelngbpzusatzzeinh = 0.95M;
                        var ntruempelngbphaufzusatz = ((ds.Gewicht - 1001) / 1000) * ntruempelngbpzusatzzeinh;
                        decimal ntruempelngbpgrund = 1.72M;
                        var ntruempelngbpend = ntruempelngbpgrund + ntruempelngbphaufzusatz;
                        dAmazonServiceFees += ntruempelngbpend;
                    }
                }
            }
            // Packaging extras are priced by weight index alone, in three groups: 0, 1, 2 and 7
            // lowest; 3 and 8 middle; 4, 5 and 6 highest. Any other index adds nothing even if
            // options are set. Each option adds on its own, and the GBP and non-GBP amounts are
            // equal in every case here.
            switch (ds.AmazonGewichtsbereich)
            {

                case 0:
                case 1:
                case 2:
                case 7:
                    // Example for the lowest group: label service plus tape on index 1 adds 0.27 +
                    // 0.25 = 0.52 before any conversion or tax.
                    if (ds.AmazonEtikettierservice)
                    {
                        if (isGBP)
                        {
                            var ngbpEtikette = 0.27M;
                            dAmazonServiceFees += ngbpEtikette;
                        }
                        else
                        {
                            var neurEtikette = 0.27M;
                            dAmazonServiceFees += neurEtikette;
                        }
                    }

                    if (ds.AmazonFolienbeutel)
                    {
                        if (isGBP)
                        {
                            var ngbpFolie = 0.35M;
                            dAmazonServiceFees += ngbpFolie;
                        }
                        else
                        {
                            var neurFolie = 0.35M;
                            dAmazonServiceFees += neurFolie;
                        }
                    }

                    if (ds.AmazonLuftpolsterfolie)
                    {
                        if (isGBP)
                        {
                            var ngbpPolster = 0.45M;
                            dAmazonServiceFees += ngbpPolster;
                        }
                        else
                        {
                            var neurPolster = 0.45M;
                            dAmazonServiceFees += neurPolster;
                        }
                    }

                    if (ds.AmazonKlebeband)
                    {
                        if (isGBP)
                        {
                            var ngbpKleband = 0.25M;
                            dAmazonServiceFees += ngbpKleband;
                        }
                        else
                        {
                            var neurKleband = 0.25M;
                            dAmazonServiceFees += neurKleband;
                        }
                    }

                    if (ds.AmazonUndurchsichtigerFB)
                    {
                        if (isGBP)
                        {
                            var ngbpUFB = 0.36M;
                            dAmazonServiceFees += ngbpUFB;
                        }
                        else
                        {
                            var neurUFB = 0.36M;
                            dAmazonServiceFees += neurUFB;
                        }
                    }

                    break;

                // In the middle group, all five options together add 0.45 + 0.5 + 0.75 + 0.45 +
                // 0.41 = 2.56.
                case 3:
                case 8:
                    if (ds.AmazonEtikettierservice)
                    {
                        if (isGBP)
                        {
                            var ngbpEtikette = 0.45M;
                            dAmazonServiceFees += ngbpEtikette;
                        }
                        else
                        {
                            var neurEtikette = 0.45M;
                            dAmazonServiceFees += neurEtikette;
                        }
                    }

                    if (ds.AmazonFolienbeutel)
                    {
                        if (isGBP)
                        {
                            var ngbpFolie = 0.5M;
                            dAmazonServiceFees += ngbpFolie;
                        }
                        else
                        {
                            var neurFolie = 0.5M;
                            dAmazonServiceFees += neurFolie;
                        }
                    }

                    if (ds.AmazonLuftpolsterfolie)
                    {
                        if (isGBP)
                        {
                            var ngbpPolster = 0.75M;
                            dAmazonServiceFees += ngbpPolster;
                        }
                        else
                        {
                            var neurPolster = 0.75M;
                            dAmazonServiceFees += neurPolster;
                        }
                    }

                    if (ds.AmazonKlebeband)
                    {
                        if (isGBP)
                        {
                            var ngbpKleband = 0.45M;
                            dAmazonServiceFees += ngbpKleband;
                        }
                        else
                        {
                            var neurKleband = 0.45M;
                            dAmazonServiceFees += neurKleband;
                        }
                    }

                    if (ds.AmazonUndurchsichtigerFB)
                    {
                        if (isGBP)
                        {
                            var ngbpUFB = 0.41M;
                            dAmazonServiceFees += ngbpUFB;
                        }
                        else
                        {
                            var neurUFB = 0.41M;
                            dAmazonServiceFees += neurUFB;
                        }
                    }

                    break;

                // These are the same indices that set isUK. All five options together add 0.63 +
                // 0.8 + 1.2 + 0.65 + 0.51 = 3.79.
                case 4:
                case 5:
                case 6:
                    if (ds.AmazonEtikettierservice)
                    {
                        if (isGBP)
                        {
                            var ngbpEtikette = 0.63M;
                            dAmazonServiceFees += ngbpEtikette;
                        }
                        else
                        {
                            var neurEtikette = 0.63M;
                            dAmazonServiceFees += neurEtikette;
                        }
                    }

                    if (ds.AmazonFolienbeutel)
                    {
                        if (isGBP)
                        {
                            var ngbpFolie = 0.8M;
                            dAmazonServiceFees += ngbpFolie;
                        }
                        else
                        {
                            var neurFolie = 0.8M;
                            dAmazonServiceFees += neurFolie;
                        }
                    }

                    if (ds.AmazonLuftpolsterfolie)
                    {
                        if (isGBP)
                        {
                            var ngbpPolster = 1.2M;
                            dAmazonServiceFees += ngbpPolster;
                        }
                        else
                        {
                            var neurPolster = 1.2M;
                            dAmazonServiceFees += neurPolster;
                        }
                    }

                    if (ds.AmazonKlebeband)
                    {
                        if (isGBP)
                        {
                            var ngbpKleband = 0.65M;
                            dAmazonServiceFees += ngbpKleband;
                        }
                        else
                        {
                            var neurKleband = 0.65M;
                            dAmazonServiceFees += neurKleband;
                        }
                    }

                    if (ds.AmazonUndurchsichtigerFB)
                    {
                        if (isGBP)
                        {
                            var ngbpUFB = 0.51M;
                            dAmazonServiceFees += ngbpUFB;
                        }
                        else
                        {
                            var neurUFB = 0.51M;
                            dAmazonServiceFees += neurUFB;
                        }
                    }

                    break;

            }

            // The conversion is applied once to the full sum, so it covers the returns, disposal
            // and packaging amounts together. For example, a sum of 2.00 with a rate of 1.15
            // becomes 2.30.
            if (isGBP)
            {
                dAmazonServiceFees = dAmazonServiceFees * dGBP_EUR_ExchangeRate;
            }
            // Unless Netto is set, the total is multiplied by (100 + dUStVerkaufsgebühr) / 100. A
            // rate of 19 gives a factor of 1.19 and turns 2.00 into 2.38, and a rate of 0 leaves
            // the total unchanged.
            if (!ds.Netto)
            {
                decimal dUSTVerkaufGesamt = iUSTVerkauf;
                decimal dUStHinzurechnung = (dUSTVerkaufGesamt + dUStVerkaufsgebühr) / dUSTVerkaufGesamt;
                dAmazonServiceFees = dAmazonServiceFees * dUStHinzurechnung;
            }
            functionReturnValue = dAmazonServiceFees;
            return functionReturnValue;
        }

        /// <summary>
        /// Runs the same fee tables as the Dataset overload but reads the current form state
        /// instead. iVersandwegIndex sets the currency flag and the country split,
        /// iAmazonWeightIndex gives the weight class, dGewicht gives the weight, and the MCF
        /// checkboxes select the options; only the tax step comes from the netto argument. Here the
        /// country split tests iVersandwegIndex &gt;= 15, where the Dataset overload tests
        /// EuropaVersandland &gt;= 7.
        /// </summary>
        private decimal AmazonExtraServiceFeesMCF(bool netto)
        {
            decimal functionReturnValue = default(decimal);
            int iUST = 0;
            int iUSTVerkauf = 100;
            decimal dAmazonServiceFees = (decimal)iUST;
            bool isGBP;
            // isGBP is true only for iVersandwegIndex 0. Because the returns block needs isGBP
            // false, the returns tables are never used for that index.
            if (iVersandwegIndex == 0)
            {
                isGBP = true;
            }
            else
            {
                isGBP = false;
            }
            bool isUK;
            // As in the Dataset overload, only weight indices 4 to 6 count as isUK. Those indices
            // also fall into the highest packaging group further down.
            if (iAmazonWeightIndex >= 4 && iAmazonWeightIndex <= 6)
            {
                isUK = true;
            }
            else
            {
                isUK = false;
            }
            // This mirrors the Dataset returns block: isUK first, then iVersandwegIndex >= 15,
            // then ascending weight limits. Example: with isUK set and iVersandwegIndex 15, weight
            // 900 adds 5.06.
            if (cbRücksendungMCF.Checked && !isGBP)
            {
                if (isUK)
                {
                    if (iVersandwegIndex >= 15)
                    {
                        if (!isGBP)
                        {
                            if (dGewicht <= 500)
                            {
                                var ngbpRueckEnd = 2.8M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else if (dGewicht <= 1000)
                            {
                                var ngbpRueckEnd = 5.06M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else if (dGewicht <= 2000)
                            {
                                var ngbpRueckEnd = 6.4M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else if (dGewicht <= 5000)
                            {
                                var ngbpRueckEnd = 8.96M;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                            else
                            {
                                // Weight exactly 5001 gives a zero per-1000 part, so only the base
                                // of 11 is added; weight 8001 gives 11 + 3 × 1.54 = 15.62.
                                decimal dGewichtsgrenze = 1.54M;
                                decimal ngbpRueckGewicht = ((dGewicht - 5001) / 1000) * dGewichtsgrenze;
                                decimal ngbpRueckGrund = 11M;
                                var ngbpRueckEnd = ngbpRueckGrund + ngbpRueckGewicht;
                                dAmazonServiceFees += ngbpRueckEnd;
                            }
                        }
                    }
                    else if (dGewicht <= 500)
                    {

                        // For shipping index below 15, the second value of each pair is added
                        // because only non-GBP orders reach this point; for example, weight 450
                        // adds 2.37.
                        decimal ntrueckeurnd;
                        if (isGBP)
                        {
                            ntrueckeurnd = 2.05M;
                        }
                        else
                        {
                            ntrueckeurnd = 2.37M;
                        }
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else if (dGewicht <= 1000)
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                        {
                            ntrueckeurnd = 3.91M;
                        }
                        else
                        {
                            ntrueckeurnd = 4.57M;
                        }
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else if (dGewicht <= 2000)
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                        {
                            ntrueckeurnd = 5.03M;
                        }
                        else
                        {
                            ntrueckeurnd = 5.86M;
                        }
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else if (dGewicht <= 5000)
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                        {
                            ntrueckeurnd = 7;
                        }
                        else
                        {
                            ntrueckeurnd = 8.16M;
                        }
                        dAmazonServiceFees += ntrueckeurnd;
                    }
                    else
                    {
                        decimal ntrueckeurnd;
                        if (isGBP)
                        {
                            ntrueckeurnd = 0.76M;
                        }
                        else
                        {
                            ntrueckeurnd = 0.82M;
                        }
                        // Weight 9001 with isGBP false gives (9001 − 5001) / 1000 = 4, so 10.01 +
                        // 4 × 0.82 = 13.29.
                        decimal ntrueckeurzusätzeinh = ((dGewicht - 5001) / 1000) * ntrueckeurnd;
                        decimal ntrueckeurgrund = 10.01M;
                        decimal ntrueckeurend = ntrueckeurgrund + ntrueckeurzusätzeinh;
                        dAmazonServiceFees += ntrueckeurend;
                    }
                }
                else if (iVersandwegIndex >= 15)
                {
                    if (!isGBP)
                    {
                        if (dGewicht <= 200)
                        {
                            var deutRueckEnd = 0.6M;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                        else if (dGewicht <= 500)
                        {
                            var deutRueckEnd = 0.97M;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                        else if (dGewicht <= 1000)
                        {
                            var deutRueckEnd = 2.06M;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                        else
                        {
                            // Weight 2001 adds 2.65 + 1 × 1.35 = 4.00.
                            decimal pfRueckPreis = 1.35M;
                            var deutRueckGewicht = ((dGewicht - 1001) / 1000) * pfRueckPreis;
                            decimal deutRueckGrund = 2.65M;
                            var deutRueckEnd = deutRueckGrund + deutRueckGewicht;
                            dAmazonServiceFees += deutRueckEnd;
                        }
                    }
                }
                else if (dGewicht <= 200)
                {

                    // This is the last returns case: small bands priced by currency. Weight 180
                    // adds 0.46 for a non-GBP order.
                    decimal ntrueckeurnd;
                    if (isGBP)
                    {
                        ntrueckeurnd = 0.45M;
                    }
                    else
                    {
                        ntrueckeurnd = 0.46M;
                    }
                    dAmazonServiceFees += ntrueckeurnd;
                }
                else if (dGewicht <= 500)
                {
                    decimal ntrueckeurnd;
                    if (isGBP)
                    {
                        ntrueckeurnd = 0.61M;
                    }
                    else
                    {
                        ntrueckeurnd = 0.67M;
                    }
                    dAmazonServiceFees += ntrueckeurnd;
                }
                else if (dGewicht <= 1000)
                {
                    decimal ntrueckeurnd;
                    if (isGBP)
                    {
                        ntrueckeurnd = 1.36M;
                    }
                    else
                    {
                        ntrueckeurnd = 1.56M;
                    }
                    dAmazonServiceFees += ntrueckeurnd;
                }
                else
                {
                    decimal ntrueckeurnd;
                    decimal ntrueckeurgrund;
                    if (isGBP)
                    {
                        ntrueckeurnd = 0.76M;
                        ntrueckeurgrund = 1.66M;
                    }
                    else
                    {
                        ntrueckeurnd = 0.82M;
                        ntrueckeurgrund = 2.01M;
                    }
                    // With isGBP false, weight 4001 gives 2.01 + 3 × 0.82 = 4.47.
                    decimal ntrueckeurzusätzeinh = ((dGewicht - 1001) / 1000) * ntrueckeurnd;
                    var ntrueckeurend = ntrueckeurgrund + ntrueckeurzusätzeinh;
                    dAmazonServiceFees += ntrueckeurend;
                }

            }
            //ENTSORGUNG
            if (cbEntsorgungMCF.Checked)
            {
                //GROßBRITANNIEN
                if (isUK)
                {

                    // The disposal tables match the Dataset overload exactly; they are entered
                    // when cbEntsorgungMCF is checked, and both currencies reach them. Weight 300
                    // with isUK set adds 1.46 for GBP and 1.72 otherwise.
                    if (dGewicht <= 500)
                    {
                        if (isGBP)
                        {
                            var ngbpEntsorgEnd = 1.46M;
                            dAmazonServiceFees += ngbpEntsorgEnd;
                        }
                        else
                        {
                            var ntruempelnd1eur = 1.72M;
                            dAmazonServiceFees += ntruempelnd1eur;
                        }
                    }
                    else if (dGewicht <= 1000)
                    {
                        if (isGBP)
                        {
                            var ngbpEntsorgEnd = 3.04M;
                            dAmazonServiceFees += ngbpEntsorgEnd;
                        }
                        else
                        {
                            decimal dGErsatz = 3.44M;
                            dAmazonServiceFees += dGErsatz;
                        }
                    }
                    else if (dGewicht <= 2000)
                    {
                        if (isGBP)
                        {
                            var ngbpEntsorgEnd = 4.42M;
                            dAmazonServiceFees += ngbpEntsorgEnd;
                        }
                        else
                        {
                            var ntruempelnd3eur = 5.13M;
                            dAmazonServiceFees += ntruempelnd3eur;
                        }
                    }
                    else if (dGewicht <= 5000)
                    {
                        if (isGBP)
                        {
                            decimal dGErsatz = 6.56M;
                            dAmazonServiceFees += dGErsatz;
                        }
                        else
                        {
                            var ntruempelnd5eur = 7.23M;
                            dAmazonServiceFees += ntruempelnd5eur;
                        }
                    }
                    else
                    {
                        // Above 5000: GBP gives 8.51 plus 0.88 for each 1000 above 5001, and the
                        // other case gives 8.17 plus 0.95. Weight 6001 adds 9.39 or 9.12.
                        if (isGBP)
                        {
                            decimal ntruempelnd7zusatzzeinh;
                            ntruempelnd7zusatzzeinh = 0.88M;
                            var ntruempelnd7gbphaufzusatz = ((dGewicht - 5001) / 1000) * ntruempelnd7zusatzzeinh;
                            decimal ntruempelnd7preisvon = 8.51M;
                            var ntruempelnd7gbpend = ntruempelnd7preisvon + ntruempelnd7gbphaufzusatz;
                            dAmazonServiceFees += ntruempelnd7gbpend;
                        }
                        else
                        {

                            decimal ntruempelnd7zusatzzeinh;
                            ntruempelnd7zusatzzeinh = 0.95M;
                            var ntruempelnd7eurhaufzusatz = ((dGewicht - 5001) / 1000) * ntruempelnd7zusatzzeinh;
                            decimal ntruempelnd7preisvon = 8.17M;
                            var ntruempelnd7eurend = ntruempelnd7preisvon + ntruempelnd7eurhaufzusatz;
                            dAmazonServiceFees += ntruempelnd7eurend;
                        }
                    }
                }

                else if (dGewicht <= 200)
                {
                    // This runs when isUK is false and the weight is at most 200: 0.4 for GBP,
                    // 0.45 otherwise.
                    if (isGBP)
                    {
                        var ngbpEntsorgEnd = 0.4M;
                        dAmazonServiceFees += ngbpEntsorgEnd;
                    }
                    else
                    {
                        decimal dGErsatz = 0.45M;
                        dAmazonServiceFees += dGErsatz;
                    }
                }
                else if (dGewicht <= 500)
                {

                    if (isGBP)
                    {
                        var ngbpEntsorgEnd = 0.62M;
                        dAmazonServiceFees += ngbpEntsorgEnd;
                    }
                    else
                    {
                        decimal dGErsatz = 0.7M;
                        dAmazonServiceFees += dGErsatz;
                    }
                }
                else if (dGewicht <= 1000)
                {
                    if (isGBP)
                    {
                        var ngbpEntsorgEnd = 1.1M;
                        dAmazonServiceFees += ngbpEntsorgEnd;
                    }
                    else
                    {
                        decimal dGErsatz = 1.39M;
                        dAmazonServiceFees += dGErsatz;
                    }
                }
                else
                {
                    if (isGBP)
                    {

                        // GBP over 1000: 1.3 plus 0.88 for each 1000 above 1001, so weight 3001
                        // adds 1.3 + 1.76 = 3.06.
                        decimal ntruempelngbpzusatzzeinh = 0.88M;
                        var ntruempelngbphaufzusatz = ((dGewicht - 1001) / 1000) * ntruempelngbpzusatzzeinh;

                        decimal ntruempelngbpgrund = 1.3M;
                        var ntruempelngbpend = ntruempelngbpgrund + ntruempelngbphaufzusatz;
                        dAmazonServiceFees += ntruempelngbpend;
                    }
                    else
                    {

                        // Non-GBP over 1000: 1.72 plus 0.95 for each 1000 above 1001, so weight
                        // 3001 adds 1.72 + 1.90 = 3.62.
                        decimal ntruempelngbpzusatzzeinh = 0.95M;
                        var ntruempelngbphaufzusatz = ((dGewicht - 1001) / 1000) * ntruempelngbpzusatzzeinh;

                        decimal ntruempelngbpgrund = 1.72M;
                        var ntruempelngbpend = ntruempelngbpgrund + ntruempelngbphaufzusatz;
                        dAmazonServiceFees += ntruempelngbpend;
                    }

                }

            }
            //ZUSATZSERVICE
            switch (iAmazonWeightIndex)
            {

                // The packaging extras follow the same three weight-index groups and prices as the
                // Dataset overload, and each checked box adds its amount. An index outside 0 to 8
                // matches no case and adds nothing.
                case 0:
                case 1:
                case 2:
                case 7:
                    if (cbEtikettierserviceMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpEtikette = 0.27M;
                            dAmazonServiceFees += ngbpEtikette;
                        }
                        else
                        {
                            var neurEtikette = 0.27M;
                            dAmazonServiceFees += neurEtikette;
                        }
                    }
                    if (cbFolienbeutelMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpFolie = 0.35M;
                            dAmazonServiceFees += ngbpFolie;
                        }
                        else
                        {
                            var neurFolie = 0.35M;
                            dAmazonServiceFees += neurFolie;
                        }
                    }
                    if (cbLuftpolsterfolieMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpPolster = 0.45M;
                            dAmazonServiceFees += ngbpPolster;
                        }
                        else
                        {
                            var neurPolster = 0.45M;
                            dAmazonServiceFees += neurPolster;
                        }
                    }
                    if (cbKlebebandMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpKleband = 0.25M;
                            dAmazonServiceFees += ngbpKleband;
                        }
                        else
                        {
                            var neurKleband = 0.25M;
                            dAmazonServiceFees += neurKleband;
                        }
                    }
                    if (cbUndurchsichtigerBeutelMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpUFB = 0.36M;
                            dAmazonServiceFees += ngbpUFB;
                        }
                        else
                        {
                            var neurUFB = 0.36M;
                            dAmazonServiceFees += neurUFB;
                        }
                    }

                    break;

                // In the middle group, label service and opaque bag together add 0.45 + 0.41 =
                // 0.86.
                case 3:
                case 8:
                    if (cbEtikettierserviceMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpEtikette = 0.45M;
                            dAmazonServiceFees += ngbpEtikette;
                        }
                        else
                        {
                            var neurEtikette = 0.45M;
                            dAmazonServiceFees += neurEtikette;
                        }
                    }
                    if (cbFolienbeutelMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpFolie = 0.5M;
                            dAmazonServiceFees += ngbpFolie;
                        }
                        else
                        {
                            var neurFolie = 0.5M;
                            dAmazonServiceFees += neurFolie;
                        }
                    }
                    if (cbLuftpolsterfolieMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpPolster = 0.75M;
                            dAmazonServiceFees += ngbpPolster;
                        }
                        else
                        {
                            decimal neurPolster = 0.75M;
                            dAmazonServiceFees += neurPolster;
                        }
                    }
                    if (cbKlebebandMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpKleband = 0.45M;
                            dAmazonServiceFees += ngbpKleband;
                        }
                        else
                        {
                            var neurKleband = 0.45M;
                            dAmazonServiceFees += neurKleband;
                        }
                    }
                    if (cbUndurchsichtigerBeutelMCF.Checked)
                    {
                        if (isGBP)
                        {
                            decimal ngbpUFB = 0.41M;
                            dAmazonServiceFees += ngbpUFB;
                        }
                        else
                        {
                            decimal neurUFB = 0.41M;
                            dAmazonServiceFees += neurUFB;
                        }
                    }

                    break;

                // In the highest group, bubble wrap alone adds 1.2, which is the largest single
                // packaging amount in either overload.
                case 4:
                case 5:
                case 6:
                    if (cbEtikettierserviceMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpEtikette = 0.63M;
                            dAmazonServiceFees += ngbpEtikette;
                        }
                        else
                        {
                            var neurEtikette = 0.63M;
                            dAmazonServiceFees += neurEtikette;
                        }
                    }
                    if (cbFolienbeutelMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpFolie = 0.8M;
                            dAmazonServiceFees += ngbpFolie;
                        }
                        else
                        {
                            var neurFolie = 0.8M;
                            dAmazonServiceFees += neurFolie;
                        }
                    }
                    if (cbLuftpolsterfolieMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpPolster = 1.2M;
                            dAmazonServiceFees += ngbpPolster;
                        }
                        else
                        {
                            var neurPolster = 1.2M;
                            dAmazonServiceFees += neurPolster;
                        }
                    }
                    if (cbKlebebandMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpKleband = 0.65M;
                            dAmazonServiceFees += ngbpKleband;
                        }
                        else
                        {
                            var neurKleband = 0.65M;
                            dAmazonServiceFees += neurKleband;
                        }
                    }
                    if (cbUndurchsichtigerBeutelMCF.Checked)
                    {
                        if (isGBP)
                        {
                            var ngbpUFB = 0.51M;
                            dAmazonServiceFees += ngbpUFB;
                        }
                        else
                        {
                            var neurUFB = 0.51M;
                            dAmazonServiceFees += neurUFB;
                        }
                    }

                    break;

            }

            // As in the Dataset overload, the whole sum is converted once when isGBP is set.
            if (isGBP)
            {
                dAmazonServiceFees = dAmazonServiceFees * dGBP_EUR_ExchangeRate;
            }
            // The gross-up uses the same (100 + dUStVerkaufsgebühr) / 100 factor, but the net or
            // gross choice comes from the caller rather than from a record.
            if (!netto)
            {
                decimal dUSTVerkaufGesamt = iUSTVerkauf;
                decimal dUStHinzurechnung = (dUSTVerkaufGesamt + dUStVerkaufsgebühr) / dUSTVerkaufGesamt;
                dAmazonServiceFees = dAmazonServiceFees * dUStHinzurechnung;
            }
            functionReturnValue = dAmazonServiceFees;
            return functionReturnValue;

        }

        /// <summary>
        /// Returns a flat surcharge only for country indices 1 to 5 or 12. Because &amp;&amp; binds
        /// tighter than ||, the test reads (1 to 5) or 12. Any other country index returns 0
        /// without reaching the tax step.
        /// </summary>
        private decimal PanEuropaSurchargeMCF(int idxCountry, int idxWeightIndex, bool netto)
        {
            decimal functionReturnValue = default(decimal);
            int iUST = 0;
            int iUSTVerkauf = 100;
            decimal dAmazonServiceFees = (decimal)iUST;
            if (idxCountry >= 1 && idxCountry <= 5 || idxCountry == 12)
            {
                // The amount is picked by the same weight-index groups as the packaging extras:
                // 0.25, 0.35 or 2. An index outside these cases leaves 0, and the gross-up keeps
                // it 0.
                switch (idxWeightIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 7:
                        dAmazonServiceFees = 0.25M;
                        break;
                    case 3:
                    case 8:
                        dAmazonServiceFees = 0.35M;
                        break;
                    case 4:
                    case 5:
                    case 6:
                        dAmazonServiceFees = 2;
                        break;
                }
                // A surcharge of 2 with a tax rate of 19 becomes 2 × 1.19 = 2.38 when netto is
                // false.
                if (!netto)
                {
                    decimal dUSTVerkaufGesamt = iUSTVerkauf;
                    decimal dUStHinzurechnung = (dUSTVerkaufGesamt + dUStVerkaufsgebühr) / dUSTVerkaufGesamt;
                    dAmazonServiceFees = dAmazonServiceFees * dUStHinzurechnung;
                }
            }

            functionReturnValue = dAmazonServiceFees;
            return functionReturnValue;
        }
        /// <summary>
        /// Before the menu opens, the ship-cost item is shown only when dVersandkosten is strictly
        /// greater than zero, which is what cost holds. The event is then passed to
        /// contextMenuStrip_Opening so that the shared opening logic still runs for this menu.
        /// </summary>
        private void contextMenuStripShipCost_Opening(object sender, CancelEventArgs e)
        {
            int minimum = 0;
            decimal cost = (decimal)minimum;
            toolStripItemShipCost.Visible = dVersandkosten > cost;

            contextMenuStrip_Opening(sender, e);
        }

        #region Button Paint, Focus, MouseLeave

        /// <summary>
        /// Owner-draws a button in place of the system look. The client area is cleared to the
        /// parent's colour, and an eight-point cut-corner shape is filled and outlined in colours
        /// chosen by hover and focus. A focus rectangle is drawn when focused, and the text is
        /// centred, with the character after the first '&amp;' underlined when UseMnemonic is set.
        /// Hover state comes from the buttonMouseOver field maintained by button_MouseEnter and
        /// button_MouseLeave.
        /// </summary>
        private void button_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.Button currentButton = null;
            //Tracks the currently drawn button

            float textHPos;
            //Stores x position for drawing button text in control
            float textVPos;
            //Stores y position for drawing button text in control
            Graphics graphicsObj = null;
            //Graphics object to render drawing surface of button
            Point[] rectangle = null;
            //Points of drawn button shape
            int sideOffset;
            string buttonText;
            Brush textBrush = null;
            //Brush for custom drawing text onto button
            int mnemonicIndex;
            //Index of mnemonic for menu items supporting mnemonics
            string text;
            bool isButtonHovered;
            //True if mouse cursor is in button client area; otherwise, false.

            //Bounds of drawn button offsetted to allow more precise
            //overlay of the button outline 


            Rectangle offsetOutline;


            //Font used to draw entire text
            Font textFont = null;
            //Font used to draw presserd mnemonic
            Font mnemonicFont = null;

            //Cast sender as button so the button can be drawn
            currentButton = ((System.Windows.Forms.Button)sender);
            //Setup graphics for control being drawn
            graphicsObj = e.Graphics;

            //Determine if the current button is hovered by the user
            isButtonHovered = buttonMouseOver == currentButton ? true : false;

            //Create brush to render text
            textBrush = new SolidBrush(Color.Black);

            //Determine color for button interior depending on hover status
            Color buttonInteriorColor = isButtonHovered ? Color.FromArgb(194, 224, 255) : Color.White;
            //Create brush to render interior of button gradient
            var backgroundBrush = new SolidBrush(buttonInteriorColor);

            //Determine foreground color depending on hover/focus status
            Color buttonForeColor;
            // A hovered button gets a blue colour, and any other button gets the colour returned
            // by Monochrome(128).
            if (isButtonHovered)
            {
                //if hovered, set focused border color
                buttonForeColor = Color.FromArgb(0, 148, 255);
            }
            else
            {
                buttonForeColor = Monochrome(128);
            }
            //Create brush to render button border
            Brush borderBrush = new SolidBrush(buttonForeColor);
            //Create brush to colorize drawn button

            Color btnForeColor;
            // The outline pen turns blue when the button is hovered or has focus, so keyboard
            // focus is visible even without the mouse.
            if (isButtonHovered || (currentButton.Focused))
            {
                btnForeColor = Color.FromArgb(0, 148, 255);
            }
            else
            {
                btnForeColor = Monochrome(128);

            }

            //Create pen to draw border on button
            Pen outlinePen = new Pen(btnForeColor);

            //Create border offset for drawing the button outline to better
            //overlay what the system would normally draw
            Rectangle borderOffset = currentButton.ClientRectangle;
            // The centred text is shifted right and down by 2 to sit inside the outline, which
            // itself starts 1 pixel in from the client area.
            var borderNudge = 2;
            // The outline is inset by 1 on the top and left and shrunk by 3 in size. A 100 × 30
            // client area gives a rectangle at (1,1) sized 97 × 27, so its far edges fall at 98
            // and 28, inside the control.
            offsetOutline = new Rectangle(borderOffset.X + 1, borderOffset.Y + 1, borderOffset.Width - 3, borderOffset.Height - 3);

            Rectangle buttonRectangle = offsetOutline;

            //Buffer to center button text
            SizeF strSize = graphicsObj.MeasureString((((ButtonBase)currentButton).Text).Replace("&", ""), currentButton.Font);
            // Centring uses the text measured with every '&' removed, so mnemonic markers do not
            // widen it. A width of 97 and a text width of 40 give (97 − 40) / 2 + 2 = 30.5.
            textHPos = (float)(((float)buttonRectangle.Width - strSize.Width) / 2 + borderNudge);
            textVPos = (float)(((float)buttonRectangle.Height - strSize.Height) / 2 + borderNudge);

            // Each corner is cut by 3 pixels along both edges, producing an octagon instead of a
            // sharp rectangle.
            sideOffset = 3;
            var sideOffsetConstraint = sideOffset * 2;
            // These eight points trace the outline in order: down the left side, across the
            // bottom, up the right side and back along the top. For the 97 × 27 rectangle at (1,1)
            // they are (1,4), (1,25), (4,28), (95,28), (98,25), (98,4), (95,1) and (4,1).
            Point l1 = new Point(buttonRectangle.X, buttonRectangle.Y + sideOffset);
            Point l4 = new Point(buttonRectangle.X, buttonRectangle.Y + buttonRectangle.Height - sideOffset);
            Point lb = new Point(buttonRectangle.X + sideOffset, buttonRectangle.Y + buttonRectangle.Height);

            Point r_1 = new Point(buttonRectangle.X + buttonRectangle.Width - sideOffset, buttonRectangle.Y + buttonRectangle.Height);
            Point r4 = new Point(buttonRectangle.X + buttonRectangle.Width, buttonRectangle.Y + buttonRectangle.Height - sideOffset);
            Point r1 = new Point(buttonRectangle.X + buttonRectangle.Width, buttonRectangle.Y + sideOffset);
            Point r_4 = new Point(buttonRectangle.X + buttonRectangle.Width - sideOffset, buttonRectangle.Y);
            Point l_1 = new Point(buttonRectangle.X + sideOffset, buttonRectangle.Y);

            // The array order must follow the perimeter, or FillPolygon and DrawPolygon would join
            // the corners into crossing lines.
            rectangle = new Point[8];

            rectangle[0] = l1;
            rectangle[1] = l4;
            rectangle[2] = lb;
            rectangle[3] = r_1;
            rectangle[4] = r4;
            rectangle[5] = r1;
            rectangle[6] = r_4;
            rectangle[7] = l_1;

            //Clear button using parent form background color
            Color buttonBackColor = currentButton.Parent.BackColor;
            // Clearing to the parent's BackColor makes the four cut corners show the surrounding
            // background instead of the default button face.
            graphicsObj.Clear(buttonBackColor);

            //Draw background
            //and outline
            graphicsObj.FillPolygon(backgroundBrush, rectangle);

            // The outline is drawn after the fill so that the fill does not paint over it.
            graphicsObj.DrawPolygon(outlinePen, rectangle);

            //If button is focused, draw focus rectangle inside button bounds
            if (currentButton.Focused)
            {
                //Nudge focus rectangle
                offsetOutline.X = offsetOutline.X + 2;
                // offsetOutline is a struct that was copied into buttonRectangle earlier, so
                // changing it here moves only the focus rectangle. For (1,1,97,27) the focus
                // rectangle becomes (3,3,94,24).
                offsetOutline.Y = offsetOutline.Y + 2;
                offsetOutline.Width -= 3;
                offsetOutline.Height -= 3;

                //Draw focus rectangle slightly smaller than button bounds
                ControlPaint.DrawFocusRectangle(e.Graphics, offsetOutline);
            }

            //Check to see if a mnemonic exists in control's text
            mnemonicIndex = ((ButtonBase)currentButton).Text.IndexOf('&');

            //Store text currently assigned to control 
            text = ((ButtonBase)currentButton).Text;

            //if control has mnemonic and it is the first character in the strign, it displays a horizontal line
            if ((currentButton.UseMnemonic) && (mnemonicIndex == 0))
            {
                //Create font that will drawn to signify the underline mnemonic character
                mnemonicFont = new Font(currentButton.Font, FontStyle.Underline);

                //Draw mnemonic character with underlining font
                graphicsObj.DrawString(text.Substring(1, 1), mnemonicFont, textBrush, textHPos, textVPos);

                //Measure mnemonic character, and increment overall button text horizontal placement to avoid
                //mnemonic character and button text colliding.
                strSize = graphicsObj.MeasureString(text.Substring(1, 1), currentButton.Font);

                // For text such as "&Save", the underlined "S" is drawn first at the centred
                // position, and "ave" is then drawn after it. The width of "S" less 4 is added so
                // the two pieces sit close together.
                textHPos = (float)(textHPos + (strSize.Width - 4));

                //Draw button text after drawn mnemonic character. Index by 2 is used since first character in string is ampersand
                graphicsObj.DrawString(text.Substring(2), currentButton.Font, textBrush, textHPos, textVPos);
            }
            else if ((currentButton.UseMnemonic) && (mnemonicIndex > 0))
            {
                //Create font that will drawn to signify the underline mnemonic character
                textFont = new Font(currentButton.Font, FontStyle.Underline);

                //if control has mnemonic and it is not the first character in the string, we start the string with white space
                buttonText = text.Substring(0, mnemonicIndex);

                //Draw mnemonic character with underlining font
                graphicsObj.DrawString(buttonText, currentButton.Font, textBrush, textHPos, textVPos);

                //Measure mnemonic character, and increment overall button text horizontal placement to avoid
                //mnemonic character and button text colliding.
                strSize = graphicsObj.MeasureString(buttonText, currentButton.Font);

                // For text such as "Save &As", "Save " is drawn first, and the position moves by
                // its measured width less 4. Because the character before '&' is a space, 3 more
                // pixels are added before the underlined "A".
                textHPos = (float)(textHPos + (strSize.Width - 4));

                //If we have a space before the underlined letter, we need more hspace to compensate
                if (text[mnemonicIndex - 1] == ' ')
                    textHPos = (float)(textHPos + 3);

                //Draw underlined letter
                buttonText = text.Substring(mnemonicIndex + 1, 1);
                // Only the single character after the '&' is drawn in the underlined font; the
                // remaining text from mnemonicIndex + 2 is drawn in the normal font.
                graphicsObj.DrawString(buttonText, textFont, textBrush, textHPos, textVPos);

                //Measure width of drawn string and increment text position to avoid collision
                strSize = graphicsObj.MeasureString(buttonText, currentButton.Font);

                // The position moves by the underlined character's width less 4, so for "Save &As"
                // the final "s" follows the "A" directly.
                textHPos = (float)(textHPos + (strSize.Width - 4));

                //Draw last part of string 
                graphicsObj.DrawString(text.Substring(mnemonicIndex + 2), currentButton.Font, textBrush, textHPos, textVPos);
            }
            else
            {
                //Draw button text centered in drawbition area
                graphicsObj.DrawString((((ButtonBase)currentButton).Text), currentButton.Font, textBrush, textHPos, textVPos);
            }

            return;
        }

        /// <summary>
        /// Records which button the pointer is over, so that its next paint uses the hover colours
        /// and the blue outline.
        /// </summary>
        private void button_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn = null;

            //Cast sender as button
            btn = (System.Windows.Forms.Button)sender;

            //Store button as currently mouse-overed button
            buttonMouseOver = btn;
        }
        /// <summary>
        /// Clears the hovered button so that later paints use the non-hover colours, then passes
        /// the event on to obj_MouseLeave.
        /// </summary>
        private void button_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn = null;
            //Cast sender as button
            btn = (System.Windows.Forms.Button)sender;
            //Clear currently drawn button

            buttonMouseOver = null;
            obj_MouseLeave(sender, e);
        }

        #endregion
    }
}
