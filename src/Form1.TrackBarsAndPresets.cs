/*
 * Handles mouse and keyboard input on the Einstellpreis and Verkaufserlös track bars, the opening
 * and clicks of the curve context menus, and the preset menus that copy one offer setting onto
 * every offer of the open folder. When a track bar sits at either end, a right click or Enter
 * resets it by refreshing the value, copying it into the *Bar field and calling the matching
 * PresetTrackBar method. A key beeps when it cannot move the bar further. The curve menus share a
 * help mode: Opening copies bHelpRequest into bHelpFlag and stores it in CanOverflow, item
 * MouseEnter turns that into a Help or Hand cursor, and each Click either opens a help topic or
 * toggles a display flag and redraws graphicBox. The folder presets find the open folder by name,
 * count its offers, ask for confirmation in a MessageBox and rewrite the matching Dataset entries.
 */
namespace EvtaVel {
using System.Windows.Forms;

public partial class Form1 : System.Windows.Forms.Form {

    /// <summary>
    /// Shows a hand cursor over the whole toolStrip1 while the pointer is on one of its items;
    /// toolStripItem_MouseLeave restores the default.
    /// </summary>
    private void toolStripItem_MouseEnter(System.Object sender, System.EventArgs e) {
        // Presets

        toolStrip1.Cursor = System.Windows.Forms.Cursors.Hand;
    }

    private void toolStripItem_MouseLeave(System.Object sender, System.EventArgs e) {

        toolStrip1.Cursor = System.Windows.Forms.Cursors.Default;
        // obj_MouseLeave is called with the same sender and args, so its leave handling also runs
        // for tool-strip items.
        obj_MouseLeave(sender, e);
    }

    /// <summary>
    /// bPriceFocused is set here and cleared only at the end of trackBarEinstellpreis_MouseUp, so
    /// it stays true for the whole press, drag and release of the price bar.
    /// </summary>
    private void trackBarEinstellpreis_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {

        bPriceFocused = true;
        // A right click resets the bar only when it sits at Minimum or Maximum; in between it does
        // nothing. Both branches run the same three steps.
        if (e.Button == System.Windows.Forms.MouseButtons.Right) {
            if (trackBarEinstellpreis.Value == trackBarEinstellpreis.Minimum) {
                // EinstellpreisTextChanged runs first so that dEinstellpreis is current before it
                // is copied into dEinstellpreisBar and PresetTrackBarEinstellpreis works from it.
                EinstellpreisTextChanged();
                dEinstellpreisBar = dEinstellpreis;
                PresetTrackBarEinstellpreis();
            } else if (trackBarEinstellpreis.Value == trackBarEinstellpreis.Maximum) {
                EinstellpreisTextChanged();
                dEinstellpreisBar = dEinstellpreis;
                PresetTrackBarEinstellpreis();
            }
        }
    }

    private void trackBarEinstellpreis_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) {

        // The price is only corrected for an eBay or eBay Austria offer with iKategorie1Index not
        // -1 that is neither bFestpreis nor bInserat; in every other case the release just clears
        // bPriceFocused.
        if (bEnableEbay || bEnableEbayAustria) {
            if (iKategorie1Index != -1) {
                if (!bFestpreis) {
                    if (!bInserat) {
                        // At most one correction happens per release, and the Startpreis check
                        // comes first: with dStartpreis 5, dMindestpreis 10 and a dragged price of
                        // 3, the price becomes 5 and the Mindestpreis check is not reached until a
                        // later release.
                        if (dEinstellpreis < dStartpreis) {
                            Console_Beep();
                            // Each correction beeps, stores the floor, writes it back to
                            // tbEinstellpreis through EinstellpreisConvert, syncs
                            // dEinstellpreisBar and the bar, and calls Berechnung last so it works
                            // from the corrected price.
                            dEinstellpreis = dStartpreis;
                            tbEinstellpreis.Text = EinstellpreisConvert(dEinstellpreis);
                            dEinstellpreisBar = dEinstellpreis;
                            PresetTrackBarEinstellpreis();
                            Berechnung();
                        } else if (bMindestpreisEff && dEinstellpreis < dMindestpreis) {
                            Console_Beep();
                            dEinstellpreis = dMindestpreis;
                            tbEinstellpreis.Text = EinstellpreisConvert(dEinstellpreis);
                            dEinstellpreisBar = dEinstellpreis;
                            PresetTrackBarEinstellpreis();
                            Berechnung();
                        }
                    }
                }
            }
        }

        // Cleared outside all the conditions so that every mouse-up ends the pressed state begun
        // in MouseDown.
        bPriceFocused = false;
    }

    /// <summary>
    /// Only beeps and never moves the bar. Right, Down, PageDown (Next) and End are grouped as
    /// moves toward Maximum; Left, Up, PageUp (Prior) and Home as moves toward the low end.
    /// </summary>
    private void trackBarEinstellpreis_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {

        if (e.KeyData == System.Windows.Forms.Keys.Right || e.KeyData == System.Windows.Forms.Keys.Down ||
        e.KeyData == System.Windows.Forms.Keys.Next || e.KeyData == System.Windows.Forms.Keys.End) {
            if (trackBarEinstellpreis.Value == trackBarEinstellpreis.Maximum) {
                Console_Beep();
            }
        } else if (e.KeyData == System.Windows.Forms.Keys.Left || e.KeyData == System.Windows.Forms.Keys.Up ||
        e.KeyData == System.Windows.Forms.Keys.Prior || e.KeyData == System.Windows.Forms.Keys.Home) {
            // The low end counts as reached either at Value 0 or when dEinstellpreis is exactly
            // 0.01m, so the beep can come while the bar still has room.
            if (trackBarEinstellpreis.Value == 0 || dEinstellpreis == 0.01m) {
                Console_Beep();
            }
        } else if (e.KeyData == System.Windows.Forms.Keys.Return) {
            // Return beeps when the bar lies strictly between 0 and Maximum, because
            // trackBarEinstellpreis_KeyPress acts on Enter only at the two ends.
            if (trackBarEinstellpreis.Value != 0 && trackBarEinstellpreis.Value != trackBarEinstellpreis.Maximum) {
                Console_Beep();
            }
        }
    }

    /// <summary>
    /// Keyboard counterpart of the right click in trackBarEinstellpreis_MouseDown: Enter ('\r') at
    /// Minimum or Maximum repeats the same three reset steps.
    /// </summary>
    private void trackBarEinstellpreis_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {

        if (e.KeyChar == '\r') {
            if (trackBarEinstellpreis.Value == trackBarEinstellpreis.Minimum) {
                EinstellpreisTextChanged();
                dEinstellpreisBar = dEinstellpreis;
                PresetTrackBarEinstellpreis();
            } else if (trackBarEinstellpreis.Value == trackBarEinstellpreis.Maximum) {
                EinstellpreisTextChanged();
                dEinstellpreisBar = dEinstellpreis;
                PresetTrackBarEinstellpreis();
            }
        }
    }

    private void trackBarVerkaufserlös_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {

        // Same trigger as for the price bar, a right click with the bar at either end, but the
        // reset depends on bRenditeVorgabe.
        if (e.Button == System.Windows.Forms.MouseButtons.Right) {
            if (trackBarVerkaufserlös.Value == trackBarVerkaufserlös.Minimum || trackBarVerkaufserlös.Value == trackBarVerkaufserlös.Maximum) {
                // With bRenditeVorgabe the bar is set to 50 and dVerkaufserlösBar takes
                // dUmsatzrendite instead of dVerkaufserlös; PresetTrackBarVerkaufserlös is not
                // called on this path.
                if (bRenditeVorgabe) {
                    trackBarVerkaufserlös.Value = 50;
                    dVerkaufserlösBar = dUmsatzrendite;
                } else {
                    // Without bRenditeVorgabe the order matches the price bar: refresh via
                    // Verkaufserlös_TextChanged, copy dVerkaufserlös into dVerkaufserlösBar, then
                    // preset the bar.
                    Verkaufserlös_TextChanged();
                    dVerkaufserlösBar = dVerkaufserlös;
                    PresetTrackBarVerkaufserlös();
                }
            }
        }
    }

    private void trackBarVerkaufserlös_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {

        if (e.KeyData == System.Windows.Forms.Keys.Right || e.KeyData == System.Windows.Forms.Keys.Down ||
        e.KeyData == System.Windows.Forms.Keys.Next || e.KeyData == System.Windows.Forms.Keys.End) {
            // Besides the boundary beep, each key group records its direction in bTrackMovesLeft
            // (false toward Maximum, true toward 0) before the bar moves.
            bTrackMovesLeft = false;
            if (trackBarVerkaufserlös.Value == trackBarVerkaufserlös.Maximum) {
                Console_Beep();
            }
        } else if (e.KeyData == System.Windows.Forms.Keys.Left || e.KeyData == System.Windows.Forms.Keys.Up ||
        e.KeyData == System.Windows.Forms.Keys.Prior || e.KeyData == System.Windows.Forms.Keys.Home) {
            bTrackMovesLeft = true;
            // Unlike the price bar there is no extra 0.01 check; only Value 0 counts as the low
            // end.
            if (trackBarVerkaufserlös.Value == 0) {
                Console_Beep();
            }
        } else if (e.KeyData == System.Windows.Forms.Keys.Return) {
            // Beeps for Enter away from the ends, matching trackBarVerkaufserlös_KeyPress, which
            // acts only at Minimum or Maximum.
            if (trackBarVerkaufserlös.Value != 0 && trackBarVerkaufserlös.Value != trackBarVerkaufserlös.Maximum) {
                Console_Beep();
            }
        }
    }

    private void trackBarVerkaufserlös_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {

        // Enter at either end does what a right click does in trackBarVerkaufserlös_MouseDown,
        // with the same bRenditeVorgabe split; the two branches are identical.
        if (e.KeyChar == '\r') {
            if (trackBarVerkaufserlös.Value == trackBarVerkaufserlös.Minimum) {
                if (bRenditeVorgabe) {
                    trackBarVerkaufserlös.Value = 50;
                    dVerkaufserlösBar = dUmsatzrendite;
                } else {
                    Verkaufserlös_TextChanged();
                    dVerkaufserlösBar = dVerkaufserlös;
                    PresetTrackBarVerkaufserlös();
                }
            } else if (trackBarVerkaufserlös.Value == trackBarVerkaufserlös.Maximum) {
                if (bRenditeVorgabe) {
                    trackBarVerkaufserlös.Value = 50;
                    dVerkaufserlösBar = dUmsatzrendite;
                } else {
                    Verkaufserlös_TextChanged();
                    dVerkaufserlösBar = dVerkaufserlös;
                    PresetTrackBarVerkaufserlös();
                }
            }
        }
    }

    /// <summary>
    /// Runs on every opening of the main curve menu, so its check marks and visible items always
    /// follow the current flags.
    /// </summary>
    private void contextMenuStripCurve_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e) {
        // PresetCurve

        bool bExpert = (bEnableEbay || bEnableEbayAustria);
        // bHelpFlag is refreshed from bHelpRequest on each opening and stored in CanOverflow
        // below; the item MouseEnter handlers read CanOverflow to pick a Help or Hand cursor, and
        // the Click handlers test that cursor to choose between help and toggling.
        bHelpFlag = bHelpRequest;

        LeaveFocusedTextbox(sender, e);

        contextMenuStripCurve.CanOverflow = bHelpFlag;
        contextMenuStripCurve.Cursor = System.Windows.Forms.Cursors.Arrow;

        // The check marks mirror the five show flags, which the Click handlers below toggle.
        toolStripItemShowProvLimitBorder.Checked = bShowProvLimitBorder;
        toolStripItemShowProvChangeBorder.Checked = bShowProvBaseChangeBorder;
        toolStripItemShowFixProvChangeBorder.Checked = bShowFixProvChangeBorder;
        toolStripItemShowStartpreis.Checked = bShowStartpreis;
        toolStripItemShowMindestpreis.Checked = bShowMindestpreis;

        // bExpert means eBay or eBay Austria is enabled. The limit border is hidden only for such
        // an offer with bInserat; the base-change border needs bGewerblich and bCombine; the fixed
        // change border needs eBay Austria, not bGewerblich, not bInserat and bEnableEbayPayProc;
        // Startpreis needs an eBay offer that is neither bFestpreis nor bInserat, and Mindestpreis
        // also bMindestpreis.
        toolStripItemShowProvLimitBorder.Visible = !(bExpert && bInserat);
        toolStripItemShowProvChangeBorder.Visible = (bExpert && bGewerblich && bCombine);
        toolStripItemShowFixProvChangeBorder.Visible = (bEnableEbayAustria && !bGewerblich && !bInserat && bEnableEbayPayProc);
        toolStripItemShowStartpreis.Visible = (bExpert && !bFestpreis && !bInserat);
        toolStripItemShowMindestpreis.Visible = (bExpert && !bFestpreis && !bInserat && bMindestpreis);
    }

    private void contextMenuStripCurveAmazon_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e) {
        // PresetCurveAmazon

        int nAmazonThreshold = (-1);
        int nAmazonProvMin = 0;
        bHelpFlag = bHelpRequest;

        LeaveFocusedTextbox(sender, e);

        contextMenuStripCurveAmazon.CanOverflow = bHelpFlag;
        contextMenuStripCurveAmazon.Cursor = System.Windows.Forms.Cursors.Arrow;

        // The whole Amazon menu is enabled only when bEnableAmazon is set and the pair
        // (dAmazonThreshold, dAmazonProvMin) is not exactly (-1, 0); threshold -1 with minimum 0.5
        // still enables it, while -1 with 0 disables it.
        if (bEnableAmazon && !(dAmazonThreshold == nAmazonThreshold && dAmazonProvMin == nAmazonProvMin)) {
            contextMenuStripCurveAmazon.Enabled = true;
        } else {
            contextMenuStripCurveAmazon.Enabled = false;
        }
        // bShowProvLimitBorder is the same flag used by the eBay and webshop curve menus, so
        // toggling it in any of the three changes the border for all.
        toolStripItemShowProvLimitAmazon.Checked = bShowProvLimitBorder;
    }

    private void contextMenuStripWebshopCurve_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e) {
        // PresetCurveWebshop

        int nAndereProvMin = 0;
        bHelpFlag = bHelpRequest;

        LeaveFocusedTextbox(sender, e);

        // The header text is rebuilt on every opening from sReplaceAnderePlattform, so a changed
        // value shows the next time the menu opens.
        toolStripItemWebshopCurveOption.Text = "--------- Anzeigeoption (" + sReplaceAnderePlattform + ") ---------";
        contextMenuStripWebshopCurve.CanOverflow = bHelpFlag;
        contextMenuStripWebshopCurve.Cursor = System.Windows.Forms.Cursors.Arrow;

        toolStripItemShowWebshopProvLimitBorder.Checked = bShowProvLimitBorder;

        // The border option is clickable only when dAndereProvMin or dAndereProvMax is above 0;
        // with both at 0 or below it is disabled. The single local 0 serves as the limit for both
        // fields.
        if (dAndereProvMin > nAndereProvMin || dAndereProvMax > nAndereProvMin) {
            toolStripItemShowWebshopProvLimitBorder.Enabled = true;
        } else {
            toolStripItemShowWebshopProvLimitBorder.Enabled = false;
        }
        contextMenuStripWebshopCurve.Cursor = System.Windows.Forms.Cursors.Arrow;
    }

    /// <summary>
    /// If the hovered item showed the Help cursor, the Kurvenanzeige help topic opens and bHelpFlag
    /// is cleared; otherwise the shared border flag is toggled and graphicBox redrawn.
    /// </summary>
    private void toolStripItemShowWebshopProvLimitBorder_Click(System.Object sender, System.EventArgs e) {

        if (contextMenuStripWebshopCurve.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Kurvenanzeige.html");
            bHelpFlag = false;
        } else {
            bShowProvLimitBorder = !bShowProvLimitBorder;
            graphicBox.Refresh();
        }
    }

    /// <summary>
    /// CanOverflow carries the help mode set in contextMenuStripWebshopCurve_Opening; the cursor
    /// chosen here is what the Click handler tests.
    /// </summary>
    private void toolStripItemWebshopCurveOptions_MouseEnter(System.Object sender, System.EventArgs e) {
        if (contextMenuStripWebshopCurve.CanOverflow) {
            contextMenuStripWebshopCurve.Cursor = System.Windows.Forms.Cursors.Help;
        } else {
            contextMenuStripWebshopCurve.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }

    private void toolStripItemWebshopCurveOptions_MouseLeave(System.Object sender, System.EventArgs e) {
        // Resetting to Arrow on leave means a click reaches help mode only while the pointer is
        // over an option item.
        contextMenuStripWebshopCurve.Cursor = System.Windows.Forms.Cursors.Arrow;
    }

    /// <summary>
    /// Same help-cursor scheme for the main curve menu, read by its five Click handlers.
    /// </summary>
    private void toolStripItemCurveOptions_MouseEnter(System.Object sender, System.EventArgs e) {
        if (contextMenuStripCurve.CanOverflow) {
            contextMenuStripCurve.Cursor = System.Windows.Forms.Cursors.Help;
        } else {
            contextMenuStripCurve.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }

    private void toolStripItemCurveOptions_MouseLeave(System.Object sender, System.EventArgs e) {
        contextMenuStripCurve.Cursor = System.Windows.Forms.Cursors.Arrow;
    }

    /// <summary>
    /// Same help-cursor scheme for the Amazon curve menu.
    /// </summary>
    private void toolStripItemShowProvLimitAmazon_MouseEnter(System.Object sender, System.EventArgs e) {
        if (contextMenuStripCurveAmazon.CanOverflow) {
            contextMenuStripCurveAmazon.Cursor = System.Windows.Forms.Cursors.Help;
        } else {
            contextMenuStripCurveAmazon.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }

    private void toolStripItemShowProvLimitAmazon_MouseLeave(System.Object sender, System.EventArgs e) {
        contextMenuStripCurveAmazon.Cursor = System.Windows.Forms.Cursors.Arrow;
    }

    /// <summary>
    /// The help test reads contextMenuStripCurve's cursor, which
    /// toolStripItemCurveOptions_MouseEnter set when the pointer reached the item.
    /// </summary>
    private void toolStripItemShowProvChangeBorder_Click(System.Object sender, System.EventArgs e) {

        if (contextMenuStripCurve.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Kurvenanzeige.html");
            bHelpFlag = false;
        } else {
            bShowProvBaseChangeBorder = !bShowProvBaseChangeBorder;
            graphicBox.Refresh();
        }
    }

    private void toolStripItemShowProvLimitBorder_Click(System.Object sender, System.EventArgs e) {

        if (contextMenuStripCurve.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Kurvenanzeige.html");
            bHelpFlag = false;
        } else {
            bShowProvLimitBorder = !bShowProvLimitBorder;
            graphicBox.Refresh();
        }
    }

    /// <summary>
    /// This Amazon menu item toggles the same flag as the limit border items of the other two curve
    /// menus.
    /// </summary>
    private void toolStripItemShowProvLimitAmazon_Click(System.Object sender, System.EventArgs e) {

        if (contextMenuStripCurveAmazon.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Kurvenanzeige.html");
            bHelpFlag = false;
        } else {
            bShowProvLimitBorder = !bShowProvLimitBorder;
            graphicBox.Refresh();
        }
    }

    private void toolStripItemShowFixProvChangeBorder_Click(System.Object sender, System.EventArgs e) {

        if (contextMenuStripCurve.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Kurvenanzeige.html");
            bHelpFlag = false;
        } else {
            bShowFixProvChangeBorder = !bShowFixProvChangeBorder;
            graphicBox.Refresh();
        }
    }

    private void toolStripItemShowStartpreis_Click(System.Object sender, System.EventArgs e) {

        if (contextMenuStripCurve.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Kurvenanzeige.html");
            bHelpFlag = false;
        } else {
            bShowStartpreis = !bShowStartpreis;
            graphicBox.Refresh();
        }
    }

    private void toolStripItemShowMindestpreis_Click(System.Object sender, System.EventArgs e) {

        if (contextMenuStripCurve.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "Kurvenanzeige.html");
            bHelpFlag = false;
        } else {
            bShowMindestpreis = !bShowMindestpreis;
            graphicBox.Refresh();
        }
    }

    /// <summary>
    /// Any press on the label copies bHelpRequest into bHelpFlag, so Opening handlers that read
    /// bHelpFlag without setting it, such as those for Mindestpreis and Startpreis, see the current
    /// request.
    /// </summary>
    private void lbIchVerkaufe_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        // lbIchVerkaufe

        bHelpFlag = bHelpRequest;
    }

    /// <summary>
    /// Copies the current 'Ich verkaufe' choice onto every offer in the open folder, or opens help
    /// when clicked in help mode.
    /// </summary>
    private void toolStripItemPresetPrivate_Click(System.Object sender, System.EventArgs e) {
        // PresetPrivate
        // PresetOption

        if (contextMenuPresetPrivate.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
            bHelpFlag = false;
        } else {
            // The open folder is found by matching FolderName against
            // toolStripAngebotsordner.Text; the first match wins, and if none matches the ID stays
            // 0 and offers with FolderID 0 are the ones counted and changed.
            int nMarkedFolderID = 0;
            foreach (FolderDS fi in Angebotsordner) {
                if (fi.FolderName == toolStripAngebotsordner.Text) {
                    nMarkedFolderID = fi.FolderID;
                    break;
                }
            }
            int nOffers = 0;
            foreach (Dataset ds in Angebote) {
                if (ds.FolderID == nMarkedFolderID) {
                    nOffers += 1;
                }
            }
            // Nothing happens with one offer or none in the folder; the preset only runs for two
            // or more.
            if (nOffers > 1) {
                // ServeUpdateRequest(true) is skipped only when nUpdateCount is at most 1 and
                // objUpdate is rbGewerblich; when it runs and returns false, the handler ends
                // before any dialog.
                if (nUpdateCount > 1 || objUpdate != rbGewerblich) {
                    if (!ServeUpdateRequest(true))
                        return;
                }
                // bPrivat takes the Checked state of rbGewerblichAustria or rbGewerblich; true
                // leads to the 'gewerblich' wording and Gewerblich = true, false to 'privat' with
                // the extra note on gross-basis calculation.
                bool bPrivat = (bEnableEbayAustria ? rbGewerblichAustria.Checked : rbGewerblich.Checked);
                string sMsg = $"Soll die Einstellung\n\t'Ich verkaufe {(bPrivat ? "gewerblich" : "privat")}'" +
                              $"\nfür alle {nOffers.ToString("n0")} Angebote des geöffneten Ordners übernommen werden?";
                if (!bPrivat) sMsg += "\n\nBitte beachten Sie, dass diese Angebote mit der Umschaltung" +
                                      "\nauf 'privat' fortan auf Bruttobasis kalkuliert werden!";
                // Offers change only on OK; Cancel leaves the offers, the update state and the
                // dirty flag untouched.
                if (System.Windows.Forms.MessageBox.Show(sMsg, "EvtaVel", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) {
                    if (!bPrivat) {
                        foreach (Dataset ds in Angebote) {
                            if (ds.FolderID == nMarkedFolderID) {
                                // Switching to privat also clears Netto, while switching to
                                // gewerblich leaves Netto as it was; both paths set Version to 0
                                // on each changed offer.
                                ds.Gewerblich = false;
                                ds.Netto = false;
                                ds.Version = 0;
                            }
                        }
                    } else {
                        foreach (Dataset ds in Angebote) {
                            if (ds.FolderID == nMarkedFolderID) {
                                ds.Gewerblich = true;
                                ds.Version = 0;
                            }
                        }
                    }
                    // After the change, ClearUpdate runs, bAngeboteDirty marks the offer list as
                    // changed, and ConfirmPresetFolder runs last.
                    ClearUpdate();
                    bAngeboteDirty = true;
                    ConfirmPresetFolder();
                }
            }
        }
    }

    /// <summary>
    /// Same help-request copy as lbIchVerkaufe_MouseDown.
    /// </summary>
    private void lbFormat_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        bHelpFlag = bHelpRequest;
    }

    /// <summary>
    /// Copies the offer format onto every offer of the open folder; folder lookup, offer count and
    /// the ServeUpdateRequest gate work as in toolStripItemPresetPrivate_Click, with rbFestpreis as
    /// the objUpdate that can skip the gate.
    /// </summary>
    private void toolStripItemPresetFormat_Click(object sender, System.EventArgs e) {

        if (contextMenuPresetFormat.Cursor == System.Windows.Forms.Cursors.Help) {
            System.Windows.Forms.Help.ShowHelp(this, helpProvider1.HelpNamespace, System.Windows.Forms.HelpNavigator.Topic, "AngebotsdatenOrdnerweitAendern.html");
            bHelpFlag = false;
        } else {
            int nMarkedFolderID = 0;
            foreach (FolderDS fi in Angebotsordner) {
                if (fi.FolderName == toolStripAngebotsordner.Text) {
                    nMarkedFolderID = fi.FolderID;
                    break;
                }
            }
            int nOffers = 0;
            foreach (Dataset ds in Angebote) {
                if (ds.FolderID == nMarkedFolderID) {
                    nOffers += 1;
                }
            }
            if (nOffers > 1) {
                if (nUpdateCount > 1 || objUpdate != rbFestpreis) {
                    if (!ServeUpdateRequest(true))
                        return;
                }
                string sFormat;
                // eBay Austria is checked first, so if both flags are set the Austria buttons
                // decide. Austria knows three formats (Festpreis, else Inserat or Auktion); plain
                // eBay knows Festpreis or Auktion and never writes ds.Inserat.
                if (bEnableEbayAustria) {
                    if (rbFestpreisAustria.Checked) {
                        sFormat = "Sofort-Kaufen";
                    } else {
                        sFormat = (rbInseratAustria.Checked ? "Inserat" : "Auktion");
                    }
                    if (System.Windows.Forms.MessageBox.Show($"Soll die Einstellung" +
                        $"\n        eBay Angebotsformat = {sFormat}" +
                        $"\nfür alle {nOffers.ToString("n0")} Angebote des geöffneten Ordners" +
                        $"\nübernommen werden?", "EvtaVel",
                        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) {
                        foreach (Dataset ds in Angebote) {
                            if (ds.FolderID == nMarkedFolderID) {
                                // Festpreis and Inserat are both written from the radio buttons,
                                // so offers switched to Auktion have both cleared.
                                ds.Festpreis = rbFestpreisAustria.Checked;
                                ds.Inserat = rbInseratAustria.Checked;
                                ds.Version = 0;
                            }
                        }
                        ConfirmPresetFolder();
                    }
                } else if (bEnableEbay) {
                    if (rbFestpreis.Checked) {
                        sFormat = "Sofort-Kaufen";
                    } else {
                        sFormat = "Auktion";
                    }
                    if (System.Windows.Forms.MessageBox.Show($"Soll die Einstellung" +
                        $"\n        Angebotsformat = {sFormat}" +
                        $"\nfür alle {nOffers.ToString("n0")} Angebote des geöffneten Ordners" +
                        $"\nübernommen werden?", "EvtaVel",
                        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK) {
                        foreach (Dataset ds in Angebote) {
                            if (ds.FolderID == nMarkedFolderID) {
                                ds.Festpreis = rbFestpreis.Checked;
                                ds.Version = 0;
                            }
                        }
                        ConfirmPresetFolder();
                    }
                }
                // These two steps sit outside the OK checks, so with two or more offers they run
                // after the dialog regardless of the answer.
                ClearUpdate();
                bAngeboteDirty = true;
            }
        }
    }

    /// <summary>
    /// The Mindestpreis box of the active platform is refilled from dMindestpreis on every opening,
    /// and the caret is put at index 20, which for shorter text lands at its end.
    /// </summary>
    private void contextMenuPresetMindestpreis_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e) {

        if (bEnableEbayAustria) {
            tbMindestpreisAustria.Text = StringConvert(dMindestpreis);
            tbMindestpreisAustria.SelectionStart = 20;
        } else {
            tbMindestpreis.Text = StringConvert(dMindestpreis);
            tbMindestpreis.SelectionStart = 20;
        }
        // bHelpFlag is read as it stands, as left by a MouseDown handler such as
        // lbIchVerkaufe_MouseDown, and turns the menu cursor into Help.
        if (bHelpFlag) {
            contextMenuPresetMindestpreis.Cursor = System.Windows.Forms.Cursors.Help;
        } else {
            contextMenuPresetMindestpreis.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }

    private void toolStripItemPresetStartpreis_Click(System.Object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Only picks the cursor from bHelpFlag, as the Mindestpreis menu does.
    /// </summary>
    private void contextMenuPresetStartpreis_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e) {
        // PresetStart

        if (bHelpFlag) {
            contextMenuPresetStartpreis.Cursor = System.Windows.Forms.Cursors.Help;
        } else {
            contextMenuPresetStartpreis.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }

    private void toolStripItemPresetMindestpreis_Click(System.Object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Same help-request copy as the other label MouseDown handlers.
    /// </summary>
    private void lbEinkaufskosten_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
        // lbEinkaufskosten
        bHelpFlag = bHelpRequest;
    }

    private void toolStripItemPresetEinkaufskosten_Click(System.Object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Unlike the other preset menus, either bHelpFlag or bHelpRequest alone gives the Help cursor;
    /// the cursor is chosen after LeaveFocusedTextbox has run.
    /// </summary>
    private void contextMenuPresetAngebotsgebühr_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e) {
        LeaveFocusedTextbox(sender, e);
        if (!bHelpFlag && !bHelpRequest) {
            contextMenuPresetAngebotsgebühr.Cursor = System.Windows.Forms.Cursors.Hand;
        } else {
            contextMenuPresetAngebotsgebühr.Cursor = System.Windows.Forms.Cursors.Help;
        }
    }
} // Form1
} // EvtaVel
