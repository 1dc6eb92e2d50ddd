/*
 * Recalculates claim totals and checks them against fee rules for the case completion screen.
 * Recalculate fills local totals through globals.createCDS11 and warns when a 2P/PROP, PROT or
 * PROU claim goes over a cap picked by globals.UFNDate and, for PROP, by London rate. It then
 * writes the totals into the editors and calls UpdateFixedFee, which reads those editors back.
 * DoStandardFee sets the standard fee from the fee combo and warns about floors and limits.
 * NowVisible reloads the combos and claims while ValueChanged events are off, loadingClaim is true
 * and updateClaim is still set, so the change handlers and DoStandardFee do nothing during the
 * load.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using System.Data.SqlClient;
using System.Data.OleDb;
using ValreRo;
using TeldaLin;
using BLAidViewInterface;
using PelmeRa;
using BLAidClientRecords;
using BLAidClientDetails;

namespace BrivaDex
{
    public partial class BLAidCaseCompletionControl : System.Windows.Forms.UserControl, IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
    {
        /// <summary>
        /// Recalculate profit cost, disbursements, travel and waiting
        /// </summary>
        private void Recalculate()
        {

            // The totals start at zero and are filled by reference.
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Starting recalculate");
            double profit = 0.0, disbursements = 0.0, disbVat = 0.0, travel = 0.0, waiting = 0.0;
            int noAtts = 0;
            try
            {
                // The VAT rate comes from the concluded date editor, so that date must be set
                // before recalculating. If the call throws, the error is shown and the method
                // carries on with the ref values as the call left them, which stay zero unless the
                // call wrote them before failing.
                globals.createCDS11(globals.m_ClientUFN, globals.m_ClientContractNo, globals.m_ClaimClass,
                    ref profit, ref disbursements, ref disbVat, ref travel, ref waiting, ref noAtts, VAT.GetRate(dateConcludedEditor.DateTime));
            }
            catch (Exception ex)
            {
                // A failed calculation does not stop the method, so the cap checks and the editor
                // updates below still run.
                DiagnosticsMediator.Show(ex.Message,"BLAid");
            }
            /* PROP LOCKS. */
            if (claimCombo.Text.CompareTo("2P") == 0 || claimCombo.Text.CompareTo("PROP") == 0)
            {
                // PROP bands are tested newest first in an else-if chain, so each date falls into
                // exactly one band. For example, with UFNDate 2015-09-01 the 2016 test fails and
                // the 2015-07-01 band is used; a London total of 44.00 is over 43.35, so VP003 is
                // shown.
                if (globals.UFNDate >= (new DateTime(2016, 4, 1)))
                {
                    // The capped amount is profit plus travel plus waiting only; disbursements and
                    // disbursement VAT are not counted. The London flag picks which of the two
                    // caps applies in each band.
                    if (globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 47.95)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £47.95 (1 hours preparation) [VP001]", "BLAid");
                    }
                    else if (!globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 45.35)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £45.35 (1 hours preparation) [VP002]", "BLAid");
                    }
                }
                else if (globals.UFNDate >= (new DateTime(2015, 7, 1)))
                {
                    if (globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 43.35)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £43.35 (1 hours preparation) [VP003]", "BLAid");

                    }
                    else if (!globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 41.0)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £41.00 (1 hours preparation) [VP004]", "BLAid");
                    }
                }
                else if (globals.UFNDate >= new DateTime(2014, 3, 20))
                {
                    if (globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 47.95)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £47.95 (1 hours preparation) [VP005]", "BLAid");

                    }
                    else if (!globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 45.35)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £45.35 (1 hours preparation) [VP006]", "BLAid");
                    }
                }
                else
                {

                    // Reached for dates before 2014-03-20, which have the highest PROP caps.
                    if (globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 52.55)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £52.55 (1 hours preparation) [VP007]", "BLAid");

                    }
                    else if (!globals.GetLondonRate(globals.m_ClientContractNo) && (profit + travel + waiting) > 49.70)
                    {
                        DiagnosticsMediator.Show("PROP limit exceeded - The LAA will limit this claim to £49.70 (1 hours preparation) [VP008]", "BLAid");
                    }

                }
            }
            /* PROT LOCKS. */
            if (claimCombo.Text.CompareTo("PROT") == 0)
            {
                // Unlike the PROP checks, each PROT band tests the date and the amount together, so
                // each older band also checks that the date is before the next band starts.
                if (globals.UFNDate >= (new DateTime(2016, 4, 1)) && (profit + travel + waiting) > 68.44)
                {
                    DiagnosticsMediator.Show("PROT limit exceeded - The LAA will limit this claim to a fixed fee of £68.44", "BLAid");

                }
                else if (globals.UFNDate >= (new DateTime(2015, 7, 1)) && globals.UFNDate < (new DateTime(2016, 4, 1)) && (profit + travel + waiting) > 61.88)
                {
                    // With UFNDate 2015-10-01 and a total of 65.00, the first test fails on the
                    // date, and this one matches on both the date range and 65.00 > 61.88.
                    DiagnosticsMediator.Show("PROT limit exceeded - The LAA will limit this claim to a fixed fee of £61.88", "BLAid");

                }
                else if (globals.UFNDate >= new DateTime(2014, 3, 20) && (profit + travel + waiting) > 68.44)
                {
                    DiagnosticsMediator.Show("PROT limit exceeded - The LAA will limit this claim to a fixed fee of £68.44", "BLAid");

                }
                else if (globals.UFNDate < new DateTime(2014, 3, 20) && (profit + travel + waiting) > 75.00)
                {
                    DiagnosticsMediator.Show("PROT limit exceeded - The LAA will limit this claim to a fixed fee of £75.00", "BLAid");
                }
            }

            /* PROU LOCKS. */
            if (claimCombo.Text.CompareTo("PROU") == 0)
            {
                // PROU uses the same combined date and amount chain as PROT, with each older band
                // bounded by the start date of the next band.
                if (globals.UFNDate >= new DateTime(2016, 4, 1) && (profit + travel + waiting) > 22.81)
                {
                    DiagnosticsMediator.Show("PROU limit exceeded - The LAA will limit this claim to a fixed fee of £22.81", "BLAid");

                }
                else if (globals.UFNDate >= new DateTime(2015, 7, 1) && globals.UFNDate < new DateTime(2016, 4, 1) && (profit + travel + waiting) > 20.63)
                {
                    DiagnosticsMediator.Show("PROU limit exceeded - The LAA will limit this claim to a fixed fee of £20.63", "BLAid");
                }
                else if (globals.UFNDate >= new DateTime(2014, 3, 20) && (profit + travel + waiting) > 22.81)
                {
                    DiagnosticsMediator.Show("PROU limit exceeded - The LAA will limit this claim to a fixed fee of £22.81", "BLAid");

                }
                else if (globals.UFNDate < new DateTime(2014, 3, 20) && (profit + travel + waiting) > 25.00)
                {
                    DiagnosticsMediator.Show("PROU limit exceeded - The LAA will limit this claim to a fixed fee of £25", "BLAid");
                }
			}

            // The totals are written to the editors after the warnings. UpdateFixedFee reads
            // profitEditor, travelEditor and waitingEditor, so these assignments must come before
            // that call.
            profitEditor.Value = Convert.ToDecimal(profit);
            disbursementsEditor.Value = Convert.ToDecimal(disbursements);
            disbVatEditor.Value = Convert.ToDecimal(disbVat);
            travelEditor.Value = Convert.ToDecimal(travel);
            waitingEditor.Value = Convert.ToDecimal(waiting);
            noAttendancesEditor.Value = noAtts;

            // For a PSFF police station claim this sets the fixed fee and compares the new totals
            // with the scheme escape value.
            UpdateFixedFee();
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Recalculate complete");
        }

        /// <summary>
        /// Check that details are correct and we have no silly missing items
        /// </summary>
        /// <param name="closing"></param>
        /// <returns>True if, yes, displaying an error, false if everything is ok</returns>
        public bool CheckBeforeExit(bool closing)
        {
            /* If no updates sucessful then say we are not visible. */
            Visible = !UpdateRecords();  // invert logic
            // Returns the same value UpdateRecords returned; the control stays visible only when
            // that is false.
            return !Visible; // invert logic
        }


        /// <summary>
        /// Brings the control to the front and, when a reload is pending, reloads its combos and
        /// claims and resets the police station selections.
        /// </summary>
        public void NowVisible()
        {
            // get on screen. this is crucial
            if ((Dock != DockStyle.Fill) || (Parent.Controls.GetChildIndex(this) != 0))
            {
                try
                {
                    Parent.Controls.SetChildIndex(this, 0);
                    Dock = System.Windows.Forms.DockStyle.Fill;
                }
                catch (Exception ex)
                {
                    // A positioning failure is only logged to diagnostics, not shown to the user.
                    TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + ex.Message);
                }
            }

            // updateClaim marks a pending reload and is cleared once it is done, so later calls
            // only reposition the control.
            if (updateClaim)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Making visible");
                // ValueChanged is turned off on both combos so that filling them does not run
                // claimCombo_ValueChanged, which would tick concluded and recalculate.
                claimCombo.EventManager.SetEnabled(ComboEventIds.ValueChanged, false);
                standardFeeCombo.EventManager.SetEnabled(ComboEventIds.ValueChanged, false);
                // While loadingClaim is true, concludedCheckBox_CheckedChanged neither copies the
                // concluded state to awaiting payment nor shows the POCA prompt.
                loadingClaim = true;
                InitCombos();
                LoadClientClaims();
                loadingClaim = false;
                claimCombo.EventManager.SetEnabled(ComboEventIds.ValueChanged, true);
                standardFeeCombo.EventManager.SetEnabled(ComboEventIds.ValueChanged, true);
                // updateClaim is cleared only after the load, so any DoStandardFee call raised by
                // row selection during InitCombos or LoadClientClaims returns at once.
                updateClaim = false;
                // The police station selections, London check and unlock flag are reset before
                // DoLockClaimSetup runs, so it starts from a cleared state for the newly loaded
                // claim.
                policeStationControl2015_7.ClearSelection();
                policeStationControl2010.ClearSelection();
                policeStationControl2010_2.ClearSelection();
                policeStationControl2014_3.ClearSelection();
                natLondonCheck.Checked = false;
                hasUnlocked = false;
                DoLockClaimSetup();
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Visible");
            }
        }


        /// <summary>
        /// for fixed fee determination rather than amount on screen
        /// </summary>
        private void UpdateFixedFee()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Updating fixed fee");
            // Only claim class 0 with the PSFF standard fee and a police station ID gets a scheme
            // fixed fee; every other case leaves standardFeeEditor unchanged.
            if (globals.m_ClaimClass == 0)
            {
                if ((standardFeeCombo.Value != null) && (standardFeeCombo.Value.ToString() == "PSFF") && (policeCourtIDEditor.Text != ""))
                {
                    // The scheme is looked up in pcdbDataSet by the police station ID and the
                    // current period.
                    PoliceSchemeFindDetails details = globals.SchemeCodeFind(pcdbDataSet, policeCourtIDEditor.Text, period);
                    if (details != null)
                    {
                            standardFeeEditor.Value = System.Convert.ToDecimal(details.fixedFee);
                            // The escape check uses the editor values, which Recalculate has just
                            // written. A total over details.escape is only reported; the fixed fee
                            // stays in the editor.
                            if( profitEditor.Value + travelEditor.Value + waitingEditor.Value> details.escape) {
                                TeldaLin.DiagnosticsMediator.Show("This claim exceeds the escape value of £" + details.escape , "BLAid");
                            }
                    }
                    else
                    {
                        // When no scheme is found, the standard fee editor keeps its previous
                        // value.
                        TeldaLin.DiagnosticsMediator.Show("Unable to find the scheme for police station \"" + policeCourtIDEditor.Text + "\"", "BLAid");
                    }
                }
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Fixed fee updated");
        }

        private void concludedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // With AutoAwaitingPayment on, awaiting payment follows the concluded box, except
            // while a claim is loading.
            if (globals.AutoAwaitingPayment && !loadingClaim)
            {
                awaitingPaymentCheckBox.Checked = concludedCheckBox.Checked;
            }
            // Ticking concluded on a Crown Court advocacy claim reminds the user about the POCA
            // form, but not during loading.
            if (concludedCheckBox.Checked && globals.m_ClaimClass == (int)ClaimType.CrownCourtAdvocacy && !loadingClaim)
            {
                TeldaLin.DiagnosticsMediator.Show("Have you printed a POCA form?\n\n\nFor the form to print correctly an Assigned Fee Earner\nshould be selected in Client Edit");
            }
        }

        private void standardFeeCombo_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            DoStandardFee();
        }

        private void claimCombo_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
        }

        private void claimCombo_ValueChanged(object sender, EventArgs e)
        {
            // Claim classes up to 5 are marked concluded and recalculated when the claim combo
            // changes. Ticking concluded here can in turn raise concludedCheckBox_CheckedChanged.
            if (globals.m_ClaimClass <= 5)
            {
                concludedCheckBox.Checked = true;
                Recalculate();
            }
        }

        private void standardFeeCombo_ValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Set the standard fee value to reflect the combo selection
        /// </summary>
        private void DoStandardFee()
        {
			// Skips all fee processing while a reload is pending in NowVisible.
			if (updateClaim)
				return;
			
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Processing standard fee");
            try
            {
                // When the combo text is null, the standard fee is set to zero.
                if (standardFeeCombo.Text != null)
                {
                    // PSFF fees come from the police station scheme and not from the combo row.
                    if (standardFeeCombo.Text == "PSFF")
                    {
                        UpdateFixedFee();
                    }
                    else
                    {
                        if (standardFeeCombo.SelectedRow != null)
                        {
                            // The fee is read from the selected row's "Fee (ex VAT)" column; with
                            // no selected row the editor keeps its value.
                            standardFeeEditor.Value = Convert.ToDecimal(standardFeeCombo.SelectedRow.Cells["Fee (ex VAT)"].Text);
                        }

                        try
                        {
                            // PRIA is matched exactly, while PRIB and PRIC are matched as
                            // substrings. Profit below the floor is only warned about and does not
                            // block the claim.
                            if (standardFeeCombo.Text == "PRIA" && (Convert.ToDouble(profitEditor.Value) < 37.52))
                            {
                                DiagnosticsMediator.Show("Your total profit costs (ex VAT) < £37.52. YOU MAY NOT BE PAID FOR THIS CLAIM.");
                            }
                            else if (standardFeeCombo.Text.IndexOf("PRIB") >= 0 || standardFeeCombo.Text.IndexOf("PRIC") >= 0)
                            {
                                if (Convert.ToDouble(profitEditor.Value) < 54.60)
                                {
                                    DiagnosticsMediator.Show("Your total profit costs (ex VAT) < £54.60. YOU MAY NOT BE PAID FOR THIS CLAIM.");
                                }
                            }

                            // For these codes the limit comes from the selected row's "Limit (ex
                            // VAT)" column, and reaching it counts as exceeding. For example, a
                            // limit of 300.00 with profit of 300.00 shows the warning.
                            if (standardFeeCombo.Text.IndexOf("ASMS") >= 0 || standardFeeCombo.Text.IndexOf("ASPL") >= 0)
                            {
                                double limit = Convert.ToDouble(standardFeeCombo.SelectedRow.Cells["Limit (ex VAT)"].Text);
                                if (Convert.ToDouble(profitEditor.Value) >= limit)
                                {
                                    DiagnosticsMediator.Show("You have exceeded the limit for this claim. YOU MAY WANT TO SUBMIT A CRM18(B?).");
                                }
                            }
                            else if (standardFeeCombo.Text.IndexOf("UA") >= 0 || standardFeeCombo.Text.IndexOf("DA") >= 0)
                            {
                                double limit = Convert.ToDouble(standardFeeCombo.SelectedRow.Cells["Limit (ex VAT)"].Text);
                                if (Convert.ToDouble(profitEditor.Value) >= limit)
                                {
                                    DiagnosticsMediator.Show("You have exceeded the limit for this claim. YOU MAY WANT TO SUBMIT A CRM7.");
                                }
                            }
                            else if (standardFeeCombo.Text.IndexOf("PRIB") >= 0 || standardFeeCombo.Text.IndexOf("PRIC") >= 0)
                            {
                                // Here the limit is compared with profit plus waiting. A claim
                                // code with LOWER after its first character suggests a higher fee
                                // claim, one without LOWER suggests a CRM7, and a code that starts
                                // with LOWER matches neither branch.
                                double limit = Convert.ToDouble(standardFeeCombo.SelectedRow.Cells["Limit (ex VAT)"].Text);
                                string claimcode = standardFeeCombo.SelectedRow.Cells["Claim Code"].Text;
                                if ((claimcode.IndexOf("LOWER") > 0) && (Convert.ToDouble(profitEditor.Value) + Convert.ToDouble(waitingEditor.Value) >= limit))
                                {
                                    DiagnosticsMediator.Show("You have exceeded the limit for this claim. SHOULD THIS BE A HIGHER FEE CLAIM.");
                                }
                                else if ((claimcode.IndexOf("LOWER") < 0) && (Convert.ToDouble(profitEditor.Value) + Convert.ToDouble(waitingEditor.Value) >= limit))
                                {
                                    DiagnosticsMediator.Show("You have exceeded the limit for this claim. YOU MAY NEED TO SUBMIT A CRM7.");
                                }
                            }
                        }
                        catch
                        { }
                    }
                }
                else
                {
                    standardFeeEditor.Value = Convert.ToDecimal(0);
                }

            }
            catch (Exception ex)
            {
                // Outer failures are written only to the trace output and are not shown to the
                // user.
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Standard Fee processed");
        }
    }
}
