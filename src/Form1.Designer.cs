using System;

namespace EvtaVel {
    /// <summary>
    /// Zusammenfassung für Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form {

        private bool MassCalcReturn(Dataset ds, bool check) {
            int iBemGrenzeSet = -1;
            int iBemGrenzeReset = -2;
            int iZeroValue = 0;
            int iPercent = 100;
            int iProPromille = 10000;
            int Index;
            string sText = null;
            int Length;
            bool bReturn = false;
            // dVerkaufserlös simuliert die Gewinnberechnung mit dem hier ermittelten Einstellpreis.
            dSummeVerkäuferKosten = MassCalcVerkäuferKosten(ds);
            if (dVersandkosten == iBemGrenzeSet || dVersandkosten == iBemGrenzeReset) {
                dProvision = iZeroValue;
                dProvisionKVK = iZeroValue;
                dPayPalGebühr = iZeroValue;
                decimal dVerkaufsGebühr = MassCalcFeesNoProv(ds.Netto);
                dEinstellpreis = iZeroValue;
                dVerkaufserlös = iZeroValue;
                dBreakEven = iZeroValue;
                return bReturn;
            }

            int iEbay;
            if (bEnableEbay || bEnableEbayAustria)
                iEbay = 1;
            else
                iEbay = 0;
            bool bEbay = iEbay != 0;

            decimal dEinstellpreisErgebnis = EinstellpreisMitRendite(dUmsatzrendite * iPercent, true);
            dEinstellpreis = dEinstellpreisErgebnis;
            dEbayProvFix = dEbayFix;

            decimal dRestTest;
            decimal dRenditeVon;
            decimal dRenditeBis;

            if (dEinstellpreis == iBemGrenzeSet && bEnableEbay && bEnableEbayPayProc && check && bSneaker) {
                decimal dRestTestNeuErmittlung;
                dRestTestNeuErmittlung = iPercent;
                dRestTestNeuErmittlung = dRestTestNeuErmittlung - new decimal(0.01); // 1 cent preis
                dRestTestNeuErmittlung = dRestTestNeuErmittlung - dKäuferVersandkosten;
                dRestTestNeuErmittlung = Math.Max(iZeroValue, dRestTestNeuErmittlung);
                dRenditeVon = Rendite(dRestTestNeuErmittlung);

                dRestTest = iPercent;
                dRestTest = dRestTest - dKäuferVersandkosten; // Leergut, Porto etc.
                dRestTest = Math.Max(iZeroValue, dRestTest);
                dRenditeBis = Rendite(dRestTest);

                dRenditeVon = dRenditeVon - new decimal(.002);
                if (dRenditeVon < dUmsatzrendite && dUmsatzrendite < dRenditeBis) {
                    sText = dsCalculation.Name + "    (" + RenditeConvert(dUmsatzrendite) + "%" + "  ->  ";
                    decimal fPowerAmount = new decimal(.003);
                    dRenditeBis = Math.Ceiling(dRenditeBis * iProPromille) / iProPromille - fPowerAmount;
                    Index = 0;
                    while (Index < 16) {
                        dUmsatzrendite = dRenditeBis;
                        ds.Umsatzrendite = dUmsatzrendite;
                        decimal dRenditeVorgabe = EinstellpreisMitRendite(dUmsatzrendite * iPercent, true);
                        dEinstellpreis = dRenditeVorgabe;
                        if (dEinstellpreis != iBemGrenzeSet) // iBemGrenzeSet entspricht -1
                        {
                            dEbayProvFix = dEbayFix;
                            sText += RenditeConvert(dRenditeBis) + "%)";
                            bReturn = true;
                            break;
                        }
                        dRenditeBis += new decimal(.001 /* Differenz */);
                        Index += 2;
                    }


                    dsCalculation.Verkaufserlös = dVerkaufserlös;
                    Length = PriceCompaignReturnChangedList.Count;
                    if (Length > 0) {
                        if (((string) PriceCompaignReturnChangedList[Length - 1]).StartsWith(ds.Name))
                            PriceCompaignReturnChangedList.RemoveAt(Length - 1);
                    }
                    PriceCompaignReturnChangedList.Add(sText);
                }
            }
            // dCalcAngebotsgebühr: kein Angebot bei Artikeln ohne Preis!!!
            if (bEbay) {
                if (dEinstellpreis != iBemGrenzeSet)
                    dAngebotsgebühr = dCalcAngebotsgebühr;
            }
            dProvision = dCalcProv;
            dProvisionKVK = dCalcProvKVK;
            dKäuferSumme = dEinstellpreis + dKäuferVersandkosten;
            dPayPalGebühr = 0;
            if (dKäuferSumme > 0 && ds.PayPal) {
                int iEbayA;
                if (bEnableEbay || bEnableEbayAustria)
                    iEbayA = 1;
                else
                    iEbayA = 0;
                bool bEbayA = iEbayA != 0;
                if (!bEbayA || !ds.EbayPayProc) {
                    decimal dGebührZwischenergebnis = dKäuferSumme * dPayPalProzent / 100;
                    decimal dPayPalGebührErgebnis = Math.Round(dPayPalFix + dGebührZwischenergebnis, 2);
                    dPayPalGebühr = dPayPalGebührErgebnis;
                }
            }

            if (dEinstellpreis != iBemGrenzeSet) {
                dVerkaufserlös = dKäuferSumme;
                if (ds.Netto)
                    dVerkaufserlös = dVerkaufserlös * (100 / (100 + dUStVerkauf));
                if (bSonderertrag) {
                    decimal dSonderertragNetto;
                    if (ds.Netto && ds.UStSonderertrag)
                        dSonderertragNetto = dSonderertrag * 100 / (100 + dUStSonderertrag);
                    else
                        dSonderertragNetto = dSonderertrag;
                    dVerkaufserlös = dVerkaufserlös + dSonderertragNetto;
                }
                dVerkaufserlös = dVerkaufserlös - dSummeVerkäuferKosten;
                decimal dGebühren = MassCalcFees(ds.Netto);
                dVerkaufserlös = dVerkaufserlös - dGebühren;
            } else
                dVerkaufserlös = iZeroValue;

            decimal dBreakevenTemp = EinstellpreisMitRenditeEx(iZeroValue, true);
            decimal dBreakevenErgebnis = decimal.Round(dBreakevenTemp, 2);
            dBreakEven = dBreakevenErgebnis;
            return bReturn;
        }

        private bool MassCalcReturn(Dataset ds) {
            return MassCalcReturn(ds, true);
        }

        private void BerechnungRenditeVorgabe() {
            int iPercentage = 100;
            int iError = -1;
            int iFlagWert = 0;
            int iPromille = 10000; // 100 * 100

            if (bEnableEbay)
                EbayOptions();
            else if (bEnableEbayAustria)
                EbayOptionsAustria();
            decimal dRenditeVorgabe = dUmsatzrendite * iPercentage;
            decimal dEinstellpreisErgebnis = EinstellpreisMitRendite(dRenditeVorgabe, true);
            dEinstellpreis = dEinstellpreisErgebnis;
            dEbayProvFix = dEbayFix;
            if (dEinstellpreis == iError && bEnableEbay && bEnableEbayPayProc && bSneaker) {
                decimal dRestTest;
                dRestTest = iPercentage;
                dRestTest = dRestTest - new decimal(.01); // 1 cent preis
                dRestTest = dRestTest - dKäuferVersandkosten;
                dRestTest = Math.Max(iFlagWert, dRestTest);
                decimal dRenditeVon = Rendite(dRestTest);
                dRestTest = iPercentage;
                dRestTest = dRestTest - dKäuferVersandkosten;  // Leergut, Porto etc.
                dRestTest = Math.Max(iFlagWert, dRestTest);
                decimal dRenditeBis = Rendite(dRestTest);
                dRenditeVon = dRenditeVon - new decimal(.004);
                dRenditeBis = dRenditeBis + new decimal(.004);
                if (dRenditeVon < dUmsatzrendite && dUmsatzrendite < dRenditeBis) {
                    if (bTrackMovesLeft) {
                        decimal dRenditeAbgesenkt = dRenditeVon - new decimal(.005);
                        dUmsatzrendite = dRenditeAbgesenkt;
                        decimal dRenditeVorgabeAbgesenkt = dUmsatzrendite * iPercentage;
                        dEinstellpreis = EinstellpreisMitRendite(dRenditeVorgabeAbgesenkt, true);
                        dEbayProvFix = dEbayFix;
                    } else {
                        dUmsatzrendite = Math.Ceiling(dRenditeBis * iPromille) / iPromille;
                        decimal dRenditeVorgabeAufgerundet = dUmsatzrendite * iPercentage;
                        dEinstellpreis = EinstellpreisMitRendite(dRenditeVorgabeAufgerundet, true);
                        dEbayProvFix = dEbayFix;
                        if (dEinstellpreis == iError) {
                            // Erhöhung als Fallback testen
                            decimal dRenditeErhöhung = new decimal(.05);
                            decimal dRenditeErhöht = dUmsatzrendite + dRenditeErhöhung;
                            dUmsatzrendite = dRenditeErhöht;
                            decimal dRenditeVorgabeErhöht = dUmsatzrendite * iPercentage;
                            dEinstellpreis = EinstellpreisMitRendite(dRenditeVorgabeErhöht, true);
                            dEbayProvFix = dEbayFix;
                        }
                    }
                    tbUmsatzrendite.TextChanged -= tbUmsatzrendite_TextChanged;
                    tbUmsatzrendite.Text = RenditeConvert(dUmsatzrendite);
                    dVerkaufserlösBar = dUmsatzrendite;
                    PresetTrackBarUmsatzrendite();
                    tbUmsatzrendite.TextChanged += tbUmsatzrendite_TextChanged;
                    if (tbUmsatzrendite.Focused) {
                        tbUmsatzrendite.SelectAll();
                        Console_Beep();
                    }
                }
            }

            dProvision = dCalcProv;
            dProvisionKVK = dCalcProvKVK;
            tbProvision.Text = StringSalesFees(dProvision, 2);
            tbProvisionKVK.Text = StringSalesFees(dProvisionKVK, 2);
            // Automatisches Discount zurück ins UI
            dEbayProvDiscount = dProvDiscount;
        }
        /// <summary>
        /// Errechnung Einstellpreis mit Rendite
        /// </summary>
        /// <param name="flag">auch 0,xx Preise zulassen</param>
        private decimal EinstellpreisMitRendite(decimal rendProzent, bool flag) {
            bRenditeFlag = flag;
            decimal dEinstellpreisErgebnis = EinstellpreisMitRendite(rendProzent);
            bRenditeFlag = false;
            return dEinstellpreisErgebnis;
        }
        /// <summary>
        /// Errechnung Einstellpreis mit Rendite
        /// </summary>
        /// <param name="flag">auch 0,xx Preise zulassen</param>
        private decimal EinstellpreisMitRenditeEx(decimal rendProzent, bool flag) {
            decimal dAngebotsgebührAlt = dAngebotsgebühr;
            decimal dEbayProvFixAlt = dEbayProvFix;
            decimal dBetriebskostenAlt = dBetriebskosten;
            bRenditeFlag = flag;
            decimal dEinstellpreisErgebnis = EinstellpreisMitRendite(rendProzent);
            dAngebotsgebühr = dAngebotsgebührAlt;
            dEbayProvFix = dEbayProvFixAlt;
            dBetriebskosten = dBetriebskostenAlt;
            bRenditeFlag = false;
            return dEinstellpreisErgebnis;
        }

        private decimal CalcRenditeVorgabeEbay(decimal rend, decimal fix, decimal divisor, EbayRates[] table) {
            int iError = -1;
            int iFactorY = 1 /* 0% */;
            int iPercentage = 100;
            int iFlagWert = 0;
            decimal fReturnVal = iError;
            if (table != null && table[0] != null) {
                decimal dDiscFactor = EbayDeDiscountFactor();
                decimal dFactorY = iFactorY;
                if (!bNetto || !bEbayNetto)
                    dFactorY = dFactorY + dUStVerkaufsgebühr / iPercentage;
                decimal dRendTest = iFlagWert;
                decimal dRendErgebnis = Rendite(dRendTest);
                if (rend >= dRendErgebnis || bRenditeFlag) {
                    int iBm = 0;
                    int Index = 0;

                    int[] iLimitIndex;
                    iLimitIndex = new int[] {-1, -1, -1, -1, -1};
                    while (Index < table.Length - 1) {
                        if (table[Index].CalcLimit) {
                            iLimitIndex[iBm] = Index;
                            iBm += 1;
                        }
                        Index += 1;
                    }

                    dCalcProvKVK = dKäuferVersandkosten * table[iFlagWert].ProvProzent / iPercentage;
                    if (!bNetto || !bEbayNetto) {
                        decimal dProvisionZwischenergebnis = dCalcProvKVK * dUStVerkaufsgebühr / iPercentage;
                        decimal dProvisionnetto = dCalcProvKVK + dProvisionZwischenergebnis;
                        dCalcProvKVK = dProvisionnetto;
                    }

                    int k = iBm;
                    decimal dBemGrenze;
                    decimal dProvFix;
                    decimal dProvProzent = iFlagWert;
                    decimal dProvProzentTemp;

                    decimal dAnzeigenGebuehr = iFlagWert;
                    if (bAnzeigen && !bInserat && bFestpreis && iServicestatus != 2) {
                        dAnzeigenGebuehr = dAnzeigenTarif / iPercentage;
                        if (!bNetto || !bEbayNetto) {
                            decimal dAnzeigenGebuehrZwischenergebnis = dAnzeigenGebuehr * dUStVerkaufsgebühr /
                                                                       iPercentage;
                            decimal dAnzeigenGebuehrNetto = dAnzeigenGebuehr + dAnzeigenGebuehrZwischenergebnis;
                            dAnzeigenGebuehr = dAnzeigenGebuehrNetto;
                        }
                    }

                    decimal dIntTarifGebuehr = dIntTarif / iPercentage;
                    if (!bNetto || !bEbayNetto) {
                        decimal dIntTarifGebuehrZwischenergebnis = dIntTarifGebuehr * dUStVerkaufsgebühr / iPercentage;
                        decimal dIntTarifGebuehrNetto = dIntTarifGebuehr + dIntTarifGebuehrZwischenergebnis;
                        dIntTarifGebuehr = dIntTarifGebuehrNetto;
                    }

                    decimal dProvProzentErgebnis;
                    decimal dProvFixErgebnis;
                    int Index2 = 0;
                    while (Index2 < k) {
                        Index = iLimitIndex[Index2];
                        dBemGrenze = table[Index].Bemessungsgrenze;
                        dProvFix = table[Index].ProvFix * dFactorY;
                        dProvProzentTemp = table[Index].ProvProzent * dFactorY;
                        dProvProzentErgebnis = dProvProzentTemp / iPercentage;
                        dProvProzent = dProvProzentErgebnis;
                        dProvProzentTemp = dProvProzent * dDiscFactor;
                        dProvFixErgebnis = divisor - dProvProzentTemp - dAnzeigenGebuehr - dIntTarifGebuehr;
                        if (dProvFixErgebnis != iFlagWert) {
                            decimal dBemGrenzeAnteil = dBemGrenze * dProvProzent;
                            decimal dProvFixRest = (dProvFix - dBemGrenzeAnteil) * dDiscFactor;
                            fReturnVal = fix + dCalcProvKVK + dProvFixRest;
                            fReturnVal = fReturnVal / dProvFixErgebnis;
                            if (fReturnVal >= table[Index].Startbetrag) {
                                if (Index2 == k - 1 || fReturnVal < table[iLimitIndex[Index2 + 1]].Startbetrag) {
                                    decimal dDifferenz = fReturnVal - dBemGrenze;
                                    decimal dProvAnteil = dDifferenz * dProvProzent;
                                    decimal dProvGesamt = dProvFix + dProvAnteil;
                                    dCalcProv = dProvGesamt;
                                    dProvDiscount = dCalcProv;
                                    dCalcProv = dCalcProv * dDiscFactor;
                                    dProvDiscount = dProvDiscount - dCalcProv;
                                    if (bNetto && bEbayNetto) {
                                        decimal dCalcProvUSt = dCalcProv * dUStVerkaufsgebühr / iPercentage;
                                        decimal dCalcProvBrutto = dCalcProv + dCalcProvUSt;
                                        dCalcProv = dCalcProvBrutto;
                                        decimal dCalcProvKVKUSt = dCalcProvKVK * dUStVerkaufsgebühr / iPercentage;
                                        decimal dCalcProvKVKBrutto = dCalcProvKVK + dCalcProvKVKUSt;
                                        dCalcProvKVK = dCalcProvKVKBrutto;
                                    }
                                    break;
                                } else {
                                    Index2 += 1;
                                }
                            } else {
                                Index2 += 1;
                            }
                        } else {
                            Index2 += 1;
                        }
                    }
                    if (Index2 == k)
                        fReturnVal = iError;
                }
            }
            return fReturnVal;
        }

        private decimal CalcRenditeVorgabeEbayAustria(decimal rend, decimal fix, decimal divisor, EbayRates[] table) {
            int iError = -1;
            int iFactorY = 1 /* 0% */;
            int iPercentage = 100;
            int iFlagWert = 0;
            decimal fReturnVal = iError;
            if (table != null && table[0] != null) {
                decimal dDiscFactor = EbayAtDiscountFactor();
                decimal dFactorY = iFactorY;
                if (!bNetto || !bEbayNetto)
                    dFactorY = dFactorY + dUStVerkaufsgebühr / iPercentage;
                decimal dRendNull = iFlagWert;
                decimal dRendTest = Rendite(dRendNull);
                if (rend >= dRendTest || bRenditeFlag) {
                    int iBm = 0;
                    int Index = 0;

                    int[] iLimitIndex;
                    iLimitIndex = new int[] {-1, -1, -1, -1, -1};
                    while (Index < table.Length - 1) {
                        if (table[Index].CalcLimit) {
                            iLimitIndex[iBm] = Index;
                            iBm += 1;
                        }
                        Index += 1;
                    }

                    decimal dAnzeigenGebuehr = dIntTarif / iPercentage;
                    if (!bNetto || !bEbayNetto) {
                        decimal dAnzeigenGebuehrZwischenergebnis = dAnzeigenGebuehr * dUStVerkaufsgebühr / iPercentage;
                        decimal dAnzeigenGebuehrNetto = dAnzeigenGebuehr + dAnzeigenGebuehrZwischenergebnis;
                        dAnzeigenGebuehr = dAnzeigenGebuehrNetto;
                    }

                    dCalcProvKVK = dKäuferVersandkosten * table[iFlagWert].ProvProzent / iPercentage;
                    if (!bNetto || !bEbayNetto) {
                        decimal dProvisionKVKZwischenergebnis = dCalcProvKVK * dUStVerkaufsgebühr / iPercentage;
                        decimal dProvisionnetto = dCalcProvKVK + dProvisionKVKZwischenergebnis;
                        dCalcProvKVK = dProvisionnetto;
                    }

                    int k = iBm;
                    decimal dBemGrenze;
                    decimal dProvFix;
                    decimal dProvProzent = iFlagWert;

                    decimal dProvFixErgebnis;
                    int Index2 = 0;
                    while (Index2 < k) {
                        Index = iLimitIndex[Index2];
                        dBemGrenze = table[Index].Bemessungsgrenze;
                        dProvFix = table[Index].ProvFix * dFactorY;
                        dProvProzent = table[Index].ProvProzent * dFactorY / iPercentage;
                        decimal dProvProzentTemp = dProvProzent * dDiscFactor;
                        dProvFixErgebnis = divisor - dProvProzentTemp - dAnzeigenGebuehr;
                        if (dProvFixErgebnis != iFlagWert) {
                            decimal dBemGrenzeAnteil = dBemGrenze * dProvProzent;
                            decimal dProvFixRest = dProvFix - dBemGrenzeAnteil;
                            dProvFixRest = dProvFixRest * dDiscFactor;
                            fReturnVal = fix + dCalcProvKVK + dProvFixRest;
                            fReturnVal = fReturnVal / dProvFixErgebnis;
                            if (fReturnVal >= table[Index].Startbetrag) {
                                if (Index2 == k - 1 || fReturnVal < table[iLimitIndex[Index2 + 1]].Startbetrag) {
                                    decimal dProvAnteil = fReturnVal * dProvProzent;
                                    decimal dProvGesamt = dProvFix + dProvAnteil;
                                    dCalcProv = dProvGesamt;
                                    dProvDiscount = dCalcProv;
                                    dCalcProv = dCalcProv * dDiscFactor;
                                    dProvDiscount = dProvDiscount - dCalcProv;
                                    if (bNetto && bEbayNetto) {
                                        decimal dCalcProvUSt = dCalcProv * dUStVerkaufsgebühr / iPercentage;
                                        decimal dCalcProvBrutto = dCalcProv + dCalcProvUSt;
                                        dCalcProv = dCalcProvBrutto;
                                        decimal dCalcProvKVKUSt = dCalcProvKVK * dUStVerkaufsgebühr / iPercentage;
                                        decimal dCalcProvKVKBrutto = dCalcProvKVK + dCalcProvKVKUSt;
                                        dCalcProvKVK = dCalcProvKVKBrutto;
                                    }
                                    break;
                                } else {
                                    Index2 += 1;
                                }
                            } else {
                                Index2 += 1;
                            }
                        } else {
                            Index2 += 1;
                        }
                    }
                    if (Index2 == k)
                        fReturnVal = iError;
                }
            }
            return fReturnVal;
        }

        private decimal CalcRenditeVorgabePayEbayAustria(decimal rend, decimal fix, decimal divisor, EbayRates[] table) {
            int iError = -1;
            int iFactorY = 1 /* 0% */;
            int iPercentage = 100;
            int iFlagWert = 0;
            decimal fReturnVal = iError;
            if (table != null && table[0] != null) {
                decimal dDiscFactor = EbayAtDiscountFactor();
                decimal dFactorY = iFactorY;
                if (!bNetto || !bEbayNetto)
                    dFactorY = dFactorY + dUStVerkaufsgebühr / iPercentage;
                int iBm = 0;
                int Index = 0;

                int[] iLimitIndex;
                iLimitIndex = new int[] {-1, -1, -1, -1, -1};
                while (Index < table.Length - 1) {
                    if (table[Index].CalcLimit) {
                        iLimitIndex[iBm] = Index;
                        iBm += 1;
                    }
                    Index += 1;
                }

                decimal dAnzeigenGebuehr = dIntTarif / iPercentage;
                if (!bNetto || !bEbayNetto) {
                    decimal dAnzeigenGebuehrZwischenergebnis = dAnzeigenGebuehr * dUStVerkaufsgebühr / iPercentage;
                    decimal dAnzeigenGebuehrNetto = dAnzeigenGebuehr + dAnzeigenGebuehrZwischenergebnis;
                    dAnzeigenGebuehr = dAnzeigenGebuehrNetto;
                }

                decimal dPayPalAnteil = new decimal(.0035);
                decimal dPayPalProzent = dPayPalAnteil * dFactorY; // with the tax of the fees, as CalcErlösVorgabePayEbayAustria

                int k = iBm;

                EbayRates[] tableKopie;
                tableKopie = new EbayRates[table.Length];
                int i = 0;
                while (i < tableKopie.Length) {
                    tableKopie[i] = new EbayRates(table[i]);
                    i += 1;
                }

                int iRD = EbayDeRateKVK(iLimitIndex, k, tableKopie);

                decimal dBemGrenze;
                decimal dProvFix;
                decimal dProvProzent;
                decimal dProvFixErgebnis;

                decimal dStartbetrag;
                decimal dErgebnisTemp;
                decimal dErgebnisTemp2;
                decimal dErgebnisTemp3;
                decimal dErgebnisTemp4;

                dEbayFix = dEbayProvFixInit * dDiscFactor * dFactorY;
                fix = fix + dEbayFix;
                int Index2 = 0;
                while (Index2 < iRD) {
                    Index = iLimitIndex[Index2];
                    dStartbetrag = Math.Max(tableKopie[Index].Startbetrag - dKäuferVersandkosten, iFlagWert);

                    dErgebnisTemp = tableKopie[Index].ProvProzent * dFactorY;
                    dProvProzent = dErgebnisTemp / iPercentage;
                    dBemGrenze = tableKopie[Index].Bemessungsgrenze;
                    dProvFix = tableKopie[Index].ProvFix * dFactorY;
                    dErgebnisTemp2 = dProvProzent * dDiscFactor;
                    dProvFixErgebnis = divisor - dErgebnisTemp2 - dAnzeigenGebuehr - dPayPalProzent;
                    if (dProvFixErgebnis != iFlagWert) {
                        dErgebnisTemp3 = dBemGrenze * dProvProzent;
                        dErgebnisTemp4 = (dProvFix - dErgebnisTemp3) * dDiscFactor;
                        fReturnVal = fix + dErgebnisTemp4;
                        fReturnVal = fReturnVal / dProvFixErgebnis;
                        if (fReturnVal >= dStartbetrag &&
                            (Index2 == iRD - 1 ||
                             fReturnVal < tableKopie[iLimitIndex[Index2 + 1]].Startbetrag - dKäuferVersandkosten)) {
                            decimal dErgebnisTeil2 = fReturnVal - dBemGrenze;
                            decimal dErgebnisTemp5 = dErgebnisTeil2 * dProvProzent;
                            decimal dErgebnisTemp6 = dProvFix + dErgebnisTemp5;
                            dCalcProv = dErgebnisTemp6;

                            decimal dErgebnisTeilNetto1 = dCalcProv + dEbayProvFixInit;
                            dProvDiscount = dErgebnisTeilNetto1;
                            dCalcProv = dCalcProv * dDiscFactor;
                            decimal dErgebnisTeilNetto2 = dCalcProv + dEbayFix;
                            decimal dErgebnisTeilNetto3 = dProvDiscount - dErgebnisTeilNetto2;
                            dProvDiscount = dErgebnisTeilNetto3;
                            if (bNetto && bEbayNetto) {
                                decimal dCalcProvNettoErgebnisTemp = dCalcProv * dUStVerkaufsgebühr / iPercentage;
                                decimal dCalcProvNettoErgebnis = dCalcProv + dCalcProvNettoErgebnisTemp;
                                dCalcProv = dCalcProvNettoErgebnis;

                                decimal dEbayProvFixNettoErgebnisTemp = dEbayFix * dUStVerkaufsgebühr / iPercentage;
                                decimal dEbayProvFixNettoErgebnis = dEbayFix + dEbayProvFixNettoErgebnisTemp;
                                dEbayFix = dEbayProvFixNettoErgebnis;
                            }
                            break;
                        } else {
                            Index2 += 1;
                        }
                    } else {
                        Index2 += 1;
                    }
                }
                if (Index2 == iRD)
                    fReturnVal = iError;
            }
            return fReturnVal;
        }

        private decimal EpRenditeVorgabeAmazon(decimal rend, decimal fix, decimal divisor, AmazonRates[] table) {
            int iError = -1;
            int iFactorY = 1 /* 0% */;
            int iPercentage = 100;
            int iFlagWert = 0;
            decimal dFactorY = iFactorY;

            if (!bNetto) {
                decimal dFactorYErgebnis = dUStVerkaufsgebühr / iPercentage;
                dFactorY = dFactorY + dFactorYErgebnis;
            }
            decimal fReturnVal = iError;
            if (table != null && table[0] != null) {
                int iBm = 0;
                int Index = 0;

                int[] iLimitIndex;
                iLimitIndex = new int[] {-1, -1, -1, -1, -1};
                while (Index < table.Length - 1) {
                    if (table[Index].CalcLimit) {
                        iLimitIndex[iBm] = Index;
                        iBm += 1;
                    }
                    Index += 1;
                }
                int k = iBm;
                decimal dBemGrenze;
                decimal dProvFix;
                decimal dProvProzent;
                decimal dProvFixErgebnis;

                int Index2 = 0;
                while (Index2 < k) {
                    Index = iLimitIndex[Index2];
                    decimal dProvProzentTemp = table[Index].ProvProzent * dFactorY;
                    dProvProzent = dProvProzentTemp / iPercentage;
                    dBemGrenze = table[Index].Bemessungsgrenze - dKäuferVersandkosten;
                    dProvFix = table[Index].ProvFix * dFactorY;
                    dProvFixErgebnis = divisor - dProvProzent;
                    if (dProvFixErgebnis != iFlagWert) {
                        decimal dBemGrenzeAnteil = dBemGrenze * dProvProzent;
                        fReturnVal = fix + dProvFix - dBemGrenzeAnteil;
                        fReturnVal = fReturnVal / dProvFixErgebnis;
                        if (fReturnVal >= dBemGrenze) {
                            if (Index2 == k - 1 || fReturnVal < table[iLimitIndex[Index2 + 1]].Startbetrag - dKäuferVersandkosten) {
                                decimal dDifferenz = fReturnVal - dBemGrenze;
                                decimal dProvAnteil = dDifferenz * dProvProzent;
                                decimal dProvGesamt = dProvFix + dProvAnteil;
                                dCalcProv = dProvGesamt;
                                break;
                            } else {
                                Index2 += 1;
                            }
                        } else {
                            Index2 += 1;
                        }
                    } else {
                        Index2 += 1;
                    }
                }
                if (Index2 == k)
                    fReturnVal = iError;
            }
            return fReturnVal;
        }

        private void tbAngebotsgebühr_Changed(object sender, EventArgs e) {
            int iZeroValue = 0;
            if (tbAngebotsgebühr.Focused) {
                decimal dAngebot;
                if (string.IsNullOrEmpty(tbAngebotsgebühr.Text))
                    dAngebot = iZeroValue;
                else if (!decimal.TryParse(tbAngebotsgebühr.Text.Replace(".", ""), out dAngebot))
                    return;
                if (dAngebot != dAngebotsgebühr) {
                    dAngebotsgebühr = dAngebot;
                    decimal dSummeGebührenEintrag = SummeGebühren();
                    Berechnung();
                    SetUpdate(sender);
                }
            } else {
                decimal dSummeGebührenNeu = SummeGebühren();
            }
        }

        private void tbOptionsgebühr_Changed(object sender, EventArgs e) {
            int iZeroValue = 0;
            int iPercentage = 100;
            if (tbOptionsgebühr.Focused) {
                decimal dOption;
                if (string.IsNullOrEmpty(tbOptionsgebühr.Text))
                    dOption = iZeroValue;
                else if (!decimal.TryParse(tbOptionsgebühr.Text.Replace(".", ""), out dOption))
                    return;
                if (bEnableEbay || bEnableEbayAustria) {
                    if (!cbUStOptionsgebühr.Checked) {
                        decimal dOptionUStTemp = iPercentage + dUStVerkaufsgebühr;
                        decimal dOptionUStAnteil = dOptionUStTemp / iPercentage;
                        decimal dOptionUStErgebnis = dOption * dOptionUStAnteil;
                        dOption = dOptionUStErgebnis;
                    }
                }
                if (dOption != dOptionsgebühr) {
                    dOptionsgebühr = dOption;
                    decimal dSummeGebührenEintrag = SummeGebühren();
                    Berechnung();
                    SetUpdate(sender);
                }
            } else {
                decimal dSummeGebührenNeu = SummeGebühren();
            }
        }

        private void tbPayPal_Changed(object sender, EventArgs e) {
            decimal dSummeGebührenEintrag = SummeGebühren();
        }


        private void tbGebühren_Changed(object sender, EventArgs e) {
            decimal dSummeGebührenNeu = SummeGebühren();
        }
    }
}
