/*
 * Copies the case-completion form's control values into the current claim row and saves that row.
 * Separately, it checks the chosen standard fee against the claim code, claim class and UFN date.
 * UpdateRecords returns early for a read-only licence or a claim that has not been unlocked, then
 * runs ValidationRules, then walks each column in turn, writing a control's value into claimRow
 * only when the stored value is DBNull or differs. Only when some column changed does it stamp the
 * row, save ClientClaims through the SQL or Access table adapter chosen by
 * DatabaseConnectionInfo.SqlDb, notify client-claims consumers and relock the claim by clearing
 * hasUnlocked. CheckStandardFee leaves the row alone and only appends warning text to the list it
 * is given.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

using ValreRo;
using TeldaLin;
using BLAidViewInterface;


namespace BrivaDex
{
    public partial class BLAidCaseCompletionControl : UserControl, IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
    {
        /// <summary>
        /// Returns true when there is nothing to save or the save succeeded, and false when
        /// validation, a length or number check, pre-save row errors or the adapter update fail, so
        /// true alone does not tell the caller whether anything was written. Field blocks run in a
        /// fixed order and each writes into claimRow only on a difference, so an unchanged form
        /// causes no save and no timestamp change.
        /// </summary>
        private bool UpdateRecords()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Updating record");

            // A read-only licence reports success without touching claimRow, so callers carry on
            // as if the save worked.
            if (globals.m_ReadOnlyLicence)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Record ROL");
                return true;
            }

            // 1.9.88 dont update if client is not allowed to unlock the claim
            if (!hasUnlocked)
            {
                // Without an unlock the method also returns true and leaves the row as it is;
                // hasUnlocked is cleared again after every successful save further down, so each
                // save needs a fresh unlock.
                return true;
            }

            // Set by any field block that writes to claimRow; it alone decides whether the later
            // prompt, timestamp, save and relock happen.
            bool modifications = false;
            
            // validate before updating
            if (!ValidationRules())
            {
                // ValidationRules runs before any field is copied, so a failed validation leaves
                // claimRow exactly as it was.
                return false;
            }

            // claim codes
            try
            {
                // Each field block has its own try/catch: an exception shows a message and the
                // method moves on to the next field, so one bad value does not stop the rest from
                // being copied or the save from running. A DBNull stored value always counts as a
                // change.
                if (claimRow["ClaimCode"].GetType() == typeof(System.DBNull) || claimCombo.Text != claimRow["ClaimCode"].ToString())
                {
                    if (claimCombo.Text.Length > 5)
                    {
                        DiagnosticsMediator.Show("The claim code is too long (max length 5)", "BLAid");
                        // Returning false here ends the method with fields copied by earlier
                        // blocks still sitting in claimRow unsaved, and none of the later blocks
                        // run; every length check below behaves the same way.
                        return false;
                    }

                    claimRow["ClaimCode"] = claimCombo.Text;
                    modifications = true;

                }
            }
            catch (Exception eClaimCode)
            {
                DiagnosticsMediator.Show("The 'Claim Code' may not have been updated correctly. Please check this claim: " + eClaimCode.Message);
            }

            // outcomes
            try
            {
                if (claimRow["OutComeCode"].GetType() == typeof(System.DBNull) || outcomeCombo.Text != claimRow["OutComeCode"].ToString())
                {
                    if (outcomeCombo.Text.Length > 5)
                    {
                        DiagnosticsMediator.Show("The outcome code is too long (max length 5)", "BLAid");
                        return false;
                    }

                    claimRow["OutComeCode"] = outcomeCombo.Text;
                    modifications = true;
                }
            }
            catch (Exception eOutcome)
            {
                DiagnosticsMediator.Show("The 'OutCome Code' may not have been updated correctly. Please check this claim: " + eOutcome.Message);
            }
            
            // offences
            try
            {
                // The offence code is held as an integer, so the text comparison is only a first
                // filter: text "07" against a stored 7 differs as a string, then converts to 7 and
                // is written back with modifications set.
                if (claimRow["OffenceCode"].GetType() == typeof(System.DBNull) || matterCombo.Text != claimRow["OffenceCode"].ToString())
                {
                    // An empty combo with a stored 0 is left alone; an empty combo with any other
                    // stored value, such as 12, writes 0, so a blank entry is kept as zero in the
                    // row.
                    if (matterCombo.Text.Length != 0 || Convert.ToInt32(claimRow["OffenceCode"]) != 0)
                    {
                        if (matterCombo.Text.Length == 0)
                        {
                            claimRow["OffenceCode"] = 0;
                        }
                        else
                        {
                            try
                            {
                                // Non-numeric text such as "A1" fails Convert.ToInt32 and the
                                // inner catch returns false, which ends the whole update instead
                                // of falling through to the outer catch and continuing.
                                claimRow["OffenceCode"] = Convert.ToInt32(matterCombo.Text);
                            }
                            catch (Exception)
                            {
                                DiagnosticsMediator.Show("The matter (offence) code should be a number", "BLAid");
                                return false;
                            }
                        }

                        modifications = true;
                    }
                }
            }
            catch (Exception eOffenceCode)
            {
                DiagnosticsMediator.Show("The 'Offence Code' may not have been updated correctly. Please check this claim: " + eOffenceCode.Message);
            }

            // dates concluded
            try
            {
                // DateTime equality includes the time part, so a change of time alone on the same
                // day also counts as a change and is written.
                if (claimRow["DateConcluded"].GetType() == typeof(System.DBNull) ||
                    dateConcludedEditor.DateTime != Convert.ToDateTime(claimRow["DateConcluded"]))
                {
                    claimRow["DateConcluded"] = dateConcludedEditor.DateTime;
                    // Month and year are both compared, so a date in the same month of an earlier
                    // year also counts as outside the current month.
                    if (dateConcludedEditor.DateTime.Month != DateTime.Now.Month || dateConcludedEditor.DateTime.Year != DateTime.Now.Year)
                    {
                        // 1.7.37 offer to move the submission date to the current month
                        if (globals.m_ClaimClass != 8
                            && concludedCheckBox.Checked
                            && !concludedAtLoad
                            && DiagnosticsMediator.Show("The date that this case was concluded is not in the current month.\nDo you want to set the submission date to the current month?", "BLAid", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Only the submittedEditor control changes here; because the Submitted
                            // block runs later in this method, the new date is picked up there and
                            // written to claimRow. The prompt is skipped for claim class 8, when
                            // the concluded box is unticked, and when concludedAtLoad is set.
                            submittedEditor.DateTime = BaseTime.Now;
                        }
                    }
                    modifications = true;
                }
            }
            catch (Exception eConclusionDate)
            {
                DiagnosticsMediator.Show("The 'Date Concluded' may not have been updated correctly. Please check this claim: " + eConclusionDate.Message);
            }

            // suspects
            try
            {
                // The editor's Value goes through Convert.ToInt32 for both the compare and the
                // store; a value that cannot convert lands in the catch and this column is left
                // unchanged.
                if (claimRow["NumberOfSuspects"].GetType() == typeof(System.DBNull) ||
                    Convert.ToInt32(noSuspectsEditor.Value) != Convert.ToInt32(claimRow["NumberOfSuspects"]))
                {
                    claimRow["NumberOfSuspects"] = Convert.ToInt32(noSuspectsEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception eNoOfSuspects)
            {
                DiagnosticsMediator.Show("The NumberOfSuspects may not have been updated correctly. Please check this claim: " + eNoOfSuspects.Message);
            }

            // attendances
            try
            {
                if (claimRow["NumberOfAttendances"].GetType() == typeof(System.DBNull) ||
                    Convert.ToInt32(noAttendancesEditor.Value) != Convert.ToInt32(claimRow["NumberOfAttendances"]))
                {
                    claimRow["NumberOfAttendances"] = Convert.ToInt32(noAttendancesEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception eNoOfAttendances)
            {
                DiagnosticsMediator.Show("The 'Number Of Attendances' may not have been updated correctly. Please check this claim: " + eNoOfAttendances.Message);
            }
            
            // police court ids
            try
            {
                if (claimRow["PoliceCourtID"].GetType() == typeof(System.DBNull) || policeCourtIDEditor.Text != claimRow["PoliceCourtID"].ToString())
                {
                    if (policeCourtIDEditor.Text.Length > 6)
                    {
                        DiagnosticsMediator.Show("The police/count ID is too long (max length 6)", "BLAid");
                        return false;
                    }

                    // Called with the new ID only after it differs from the stored value and has
                    // passed the six-character check, and before the row is written.
                    UpdatePoliceCourtFavorites(policeCourtIDEditor.Text);

                    claimRow["PoliceCourtID"] = policeCourtIDEditor.Text;
                    modifications = true;
                }
            }
            catch (Exception ePoliceCourtIDs)
            {
                DiagnosticsMediator.Show("The 'Police Court ID' may not have been updated correctly. Please check this claim: " + ePoliceCourtIDs.Message);
            }
            
            // check boxes
            try
            {
                // Check-box columns compare the Checked state with Convert.ToBoolean of the stored
                // value and store the bool directly; the blocks that follow repeat this pattern.
                if (claimRow["DutySolicitor"].GetType() == typeof(System.DBNull) ||
                    dutySolicitorCheckBox.Checked != Convert.ToBoolean(claimRow["DutySolicitor"]))
                {
                    claimRow["DutySolicitor"] = dutySolicitorCheckBox.Checked;
                    modifications = true;
                }
            }
            catch (Exception eDS)
            {
                DiagnosticsMediator.Show("The 'Duty Solicitor' state may not have been updated correctly. Please check this claim: " + eDS.Message);
            }

            try
            {
                if (claimRow["YouthCourt"].GetType() == typeof(System.DBNull) ||
                    youthCourtCheckBox.Checked != Convert.ToBoolean(claimRow["YouthCourt"]))
                {
                    claimRow["YouthCourt"] = youthCourtCheckBox.Checked;
                    modifications = true;
                }
            }
            catch (Exception eYC)
            {
                DiagnosticsMediator.Show("The 'Youth Court' state may not have been updated correctly. Please check this claim: " + eYC.Message);
            }

            try
            {
                if (claimRow["PreOrderWork"].GetType() == typeof(System.DBNull) ||
                    preOrderWorkCheckBox.Checked != Convert.ToBoolean(claimRow["PreOrderWork"]))
                {
                    claimRow["PreOrderWork"] = preOrderWorkCheckBox.Checked;
                    modifications = true;
                }
            }
            catch (Exception ePOW)
            {
                DiagnosticsMediator.Show("The 'Pre Order Work' state may not have been updated correctly. Please check this claim: " + ePOW.Message);
            }

            try
            {
                // The pre-order date is written from preOrderWorkEditor whatever the state of the
                // pre-order check box above.
                if (claimRow["PreOrderDate"].GetType() == typeof(System.DBNull) ||
                    preOrderWorkEditor.DateTime != Convert.ToDateTime(claimRow["PreOrderDate"]))
                {
                    claimRow["PreOrderDate"] = preOrderWorkEditor.DateTime;
                    modifications = true;
                }
            }
            catch (Exception ePOD)
            {
                DiagnosticsMediator.Show("The Pre Order Date may not have been updated correctly. Please check this claim: " + ePOD.Message);
            }

            // costs
            try
            {
                // Cost columns are compared as decimals against Convert.ToDecimal of the stored
                // value but written back as double; disbursements, disbursement VAT, travel and
                // waiting follow the same pattern.
                if (claimRow["ProfitCosts"].GetType() == typeof(System.DBNull) ||
                    profitEditor.Value != Convert.ToDecimal(claimRow["ProfitCosts"]))
                {
                    claimRow["ProfitCosts"] = Convert.ToDouble(profitEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception ePrC)
            {
                DiagnosticsMediator.Show("The 'Profit Costs' may not have been updated correctly. Please check this claim: " + ePrC.Message);
            }

            try
            {
                if (claimRow["Disbursements"].GetType() == typeof(System.DBNull) ||
                    disbursementsEditor.Value != Convert.ToDecimal(claimRow["Disbursements"]))
                {
                    claimRow["Disbursements"] = Convert.ToDouble(disbursementsEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception eDis)
            {
                DiagnosticsMediator.Show("The 'Disbursements' may not have been updated correctly. Please check this claim: " + eDis.Message);
            }

            try
            {
                if (claimRow["DisbVat"].GetType() == typeof(System.DBNull) ||
                    disbVatEditor.Value != Convert.ToDecimal(claimRow["DisbVat"]))
                {
                    claimRow["DisbVat"] = Convert.ToDouble(disbVatEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception eVAT)
            {
                DiagnosticsMediator.Show("The 'Disb Vat' may not have been updated correctly. Please check this claim: " + eVAT.Message);
            }

            try
            {
                if (claimRow["Travel"].GetType() == typeof(System.DBNull) ||
                    travelEditor.Value != Convert.ToDecimal(claimRow["Travel"]))
                {
                    claimRow["Travel"] = Convert.ToDouble(travelEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception eTC)
            {
                DiagnosticsMediator.Show("The 'Travel Costs' may not have been updated correctly. Please check this claim: " + eTC.Message);
            }
            
            try
            {
                if (claimRow["Waiting"].GetType() == typeof(System.DBNull) ||
                    waitingEditor.Value != Convert.ToDecimal(claimRow["Waiting"]))
                {
                    claimRow["Waiting"] = Convert.ToDouble(waitingEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception eWC)
            {
                DiagnosticsMediator.Show("The 'Waiting Costs' may not have been updated correctly. Please check this claim: " + eWC.Message);
            }

            // update fees
            string fee = "";
            try
            {
                // A null combo text is treated as an empty string, so a DBNull stored fee with no
                // selection becomes an empty string in the row; the nineteen-character limit
                // applies to the text as shown in the combo.
                if (standardFeeCombo.Text != null)
                {
                    fee = standardFeeCombo.Text;
                }
                if (claimRow["StandardFee"].GetType() == typeof(System.DBNull) || fee != claimRow["StandardFee"].ToString())
                {
                    if (fee.Length > 19)
                    {
                        DiagnosticsMediator.Show("The standard fee code is too long (max length 19)", "BLAid");
                        return false;
                    }

                    claimRow["StandardFee"] = fee;
                    modifications = true;
                }
            }
            catch (Exception eStdFee)
            {
                DiagnosticsMediator.Show("The 'Standard Fee' may not have been updated correctly. Please check this claim: " + eStdFee.Message);
            }

            try
            {
                // TotalCoreCosts comes from standardFeeEditor, not from the fee combo, and is
                // stored as double like the other costs.
                if (claimRow["TotalCoreCosts"].GetType() == typeof(System.DBNull) ||
                    standardFeeEditor.Value != Convert.ToDecimal(claimRow["TotalCoreCosts"]))
                {
                    claimRow["TotalCoreCosts"] = Convert.ToDouble(standardFeeEditor.Value);
                    modifications = true;
                }
            }
            catch (Exception eTCC)
            {
                DiagnosticsMediator.Show("The 'Total Core Costs' may not have been updated correctly. Please check this claim: " + eTCC.Message);
            }

            try
            {
                if (claimRow["Concluded"].GetType() == typeof(System.DBNull) ||
                    concludedCheckBox.Checked != Convert.ToBoolean(claimRow["Concluded"]))
                {
                    claimRow["Concluded"] = concludedCheckBox.Checked;
                    modifications = true;
                }
            }
            catch (Exception eConclude)
            {
                DiagnosticsMediator.Show("The 'Concluded' state may not have been updated correctly. Please check this claim: " + eConclude.Message);
            }

            try
            {
                // Runs after the date-concluded block, so a submission date moved to now by that
                // block's prompt is compared and saved here in the same call.
                if (claimRow["Submitted"].GetType() == typeof(System.DBNull)
                    || submittedEditor.DateTime != Convert.ToDateTime(claimRow["Submitted"]))
                {
                    claimRow["Submitted"] = submittedEditor.DateTime;
                    modifications = true;
                }
            }
            catch (Exception eSubmitted)
            {
                DiagnosticsMediator.Show("The 'Submitted' state may not have been updated correctly. Please check this claim: " + eSubmitted.Message);
            }

            try
            {
                if (claimRow["CDS7Claim"].GetType() == typeof(System.DBNull) ||
                    crm7ClaimCheckBox.Checked != Convert.ToBoolean(claimRow["CDS7Claim"]))
                {
                    claimRow["CDS7Claim"] = crm7ClaimCheckBox.Checked;
                    modifications = true;
                }
            }
            catch (Exception eCrm7Claim)
            {
                DiagnosticsMediator.Show("The 'CRM7 Claim' state may not have been updated correctly. Please check this claim: " + eCrm7Claim.Message);
            }
                       
            try
            {
                if (claimRow["AwaitingPayment"].GetType() == typeof(System.DBNull) ||
                    awaitingPaymentCheckBox.Checked != Convert.ToBoolean(claimRow["AwaitingPayment"]))
                {
                    claimRow["AwaitingPayment"] = awaitingPaymentCheckBox.Checked;
                    modifications = true;
                }
            }
            catch (Exception eAP)
            {
                DiagnosticsMediator.Show("The 'Awaiting Payment' state may not have been updated correctly. Please check this claim: " + eAP.Message);
            }

            // case details

            try
            {
                if (claimRow["DSCC"].GetType() == typeof(System.DBNull) || dsccEditor.Text != claimRow["DSCC"].ToString())
                {
                    // DSCC, MAAT and PA share a fourteen-character limit and the case number
                    // allows fifty; each rejection returns false with earlier fields already
                    // copied into claimRow.
                    if (dsccEditor.Text.Length > 14)
                    {
                        DiagnosticsMediator.Show("The DSCC number is too long (max DB length 14)", "BLAid");
                        return false;
                    }

                    claimRow["DSCC"] = dsccEditor.Text;
                    modifications = true;
                }
            }
            catch (Exception eDSCC)
            {
                DiagnosticsMediator.Show("The 'DSCC Number' may not have been updated correctly. Please check this claim: " + eDSCC.Message);
            }

            try
            {
                if (claimRow["MAAT"].GetType() == typeof(System.DBNull) || maatEditor.Text != claimRow["MAAT"].ToString())
                {
                    if (maatEditor.Text.Length > 14)
                    {
                        DiagnosticsMediator.Show("The MAAT ID is too long (max DB length 14)", "BLAid");
                        return false;
                    }

                    claimRow["MAAT"] = maatEditor.Text;
                    modifications = true;
                }
            }
            catch (Exception eMAAT)
            {
                DiagnosticsMediator.Show("The 'MAAT ID' may not have been updated correctly. Please check this claim: " + eMAAT.Message);
            }

            try
            {
                if (claimRow["PA"].GetType() == typeof(System.DBNull) || paEditor.Text != claimRow["PA"].ToString())
                {
                    if (paEditor.Text.Length > 14)
                    {
                        DiagnosticsMediator.Show("The PA Number is too long (max DB length 14)", "BLAid");
                        return false;
                    }

                    claimRow["PA"] = paEditor.Text;
                    modifications = true;
                }
            }
            catch (Exception ePA)
            {
                DiagnosticsMediator.Show("The 'PA Number' may not have been updated correctly. Please check this claim: " + ePA.Message);
            }

            try
            {
                if (claimRow["CaseNumber"].GetType() == typeof(System.DBNull) || caseNumberEditor.Text != claimRow["CaseNumber"].ToString())
                {
                    if (caseNumberEditor.Text.Length > 50)
                    {
                        DiagnosticsMediator.Show("The Case Number is too long (max DB length 50)", "BLAid");
                        return false;
                    }

                    claimRow["CaseNumber"] = caseNumberEditor.Text;
                    modifications = true;
                }
            }
            catch (Exception eCN)
            {
                DiagnosticsMediator.Show("The 'Case Number' may not have been updated correctly. Please check this claim: " + eCN.Message);
            }

            try
            {
                if (claimRow["RepOrderDate"].GetType() == typeof(System.DBNull) || repOrderEditor.DateTime != Convert.ToDateTime(claimRow["RepOrderDate"]))
                {
                    claimRow["RepOrderDate"] = repOrderEditor.DateTime;
                    modifications = true;
                }

                // The global is set on every call that reaches this point, changed or not, so it
                // follows the editor's date even when nothing is saved; an exception in the
                // comparison above skips it.
                globals.m_RepOrderDate = repOrderEditor.DateTime;
            }
            catch (Exception eRO)
            {
                DiagnosticsMediator.Show("The Rep Order Date may not have been updated correctly. Please check this claim: " + eRO.Message);
            }

            try
            {
                // notes is a field of this control rather than an editor, so the row takes
                // whatever value it holds at save time.
                if (claimRow["Notes"].GetType() == typeof(System.DBNull) || notes != claimRow["Notes"].ToString())
                {
                    claimRow["Notes"] = notes;
                    modifications = true;
                }
            }
            catch (Exception eNotes)
            {
                DiagnosticsMediator.Show("The 'Notes' may not have been updated correctly. Please check this claim: " + eNotes.Message);
            }

            try
            {
                // lockClaim is likewise a field; the stored value is read through
                // Convert.ToBoolean for the comparison.
                if (claimRow["LockClaim"].GetType() == typeof(System.DBNull) || (lockClaim != Convert.ToBoolean(claimRow["LockClaim"])))
                {
                    claimRow["LockClaim"] = lockClaim;
                    modifications = true;
                }
            }
            catch (Exception eLockClaim)
            {
                DiagnosticsMediator.Show("The 'Lock Claim' state may not have been updated correctly. Please check this claim: " + eLockClaim.Message);
            }

            // finally update the array and db
            if (modifications)
            {
                // 1.7.2 if the submitted date is not in the current month then offer to change it
                if (submittedEditor.DateTime.Month != DateTime.Now.Month || submittedEditor.DateTime.Year != DateTime.Now.Year)
                {
                    // This second prompt tests the submission date itself and writes both the row
                    // and the editor so they agree. Unlike the date-concluded prompt it has no
                    // claim-class test, but it still needs the concluded box ticked and
                    // concludedAtLoad unset.
                    if (concludedCheckBox.Checked
                        && !concludedAtLoad
                        && DiagnosticsMediator.Show("The submitted date for this claim is not in the current month\r\nDo you want to set it to the current month?", "BLAid", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        claimRow["Submitted"] = submittedEditor.DateTime = BaseTime.Now;
                    }
                }

                // The last-update time and machine name are stamped only when some field changed,
                // so an unchanged form leaves them alone.
                claimRow["ClientClaimsLastUpdate"] = BaseTime.Now;
                claimRow["ClientClaimsLastEditor"] = DiagnosticsMediator.MachineName;

                // Both branches follow the same order: reject on row errors, save through a new
                // table adapter, then tell client-claims consumers.
                if (DatabaseConnectionInfo.SqlDb)
                {
                    DataSet lDataSet = blaidSQLDataSet.GetChanges();
                    // GetChanges returns a copy of the pending changes; when that copy has errors
                    // the loop walks every table of the full dataset, shows each row's RowError,
                    // then returns false without saving.
                    if (lDataSet.HasErrors)
                    {
                        foreach (DataTable lTable in blaidSQLDataSet.Tables)
                        {
                            foreach (DataRow lRow in lTable.Rows)
                            {
                                if (lRow.HasErrors)
                                {
                                    DiagnosticsMediator.Show(lRow.RowError, "BLAid - Client Claims - Before Save");
                                }
                            }
                        }
                        return false;
                    }

                    try
                    {
                        // A new adapter is made for each save and its connection string is set
                        // from DatabaseConnectionInfo before Update, so a change to the connection
                        // details takes effect on the next save. Update sends only the
                        // ClientClaims table.
                        using (BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter lUpdateAdapter = new BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter())
                        {
                            // 2.8.1 update the connection string with each save
                            lUpdateAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            lUpdateAdapter.Update(blaidSQLDataSet.ClientClaims);
                        }
                    }
                    catch (Exception x)
                    {
                        // A failed save returns false before the consumers are told and before
                        // hasUnlocked is cleared, so the claim stays unlocked for another try.
                        DiagnosticsMediator.Show(x.Message, "BLAid - Client Claims - During Save");
                        return false;
                    }

                    // 2.0.5 update consumers here too
                    globals.UpdateClientClaimsConsumer();

                }
                else
                {
                    // Same steps as the SQL branch, using the Access dataset and its own
                    // ClientClaims adapter.
                    DataSet lDataSet = blaidAccessDataSet.GetChanges();
                    if (lDataSet.HasErrors)
                    {
                        foreach (DataTable lTable in blaidAccessDataSet.Tables)
                        {
                            foreach (DataRow lRow in lTable.Rows)
                            {
                                if (lRow.HasErrors)
                                {
                                    DiagnosticsMediator.Show(lRow.RowError, "BLaid - Client Claims - Before Save");
                                }
                            }
                        }
                        return false;
                    }

                    try
                    {
                        using (BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter lUpdateAdapter = new BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter())
                        {
                            // 2.8.1 update the connection string with each save
                            lUpdateAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            lUpdateAdapter.Update(blaidAccessDataSet.ClientClaims);
                        }
                    }
                    catch (Exception x)
                    {
                        DiagnosticsMediator.Show(x.Message, "BLAid - Client Claims - During Save");
                        return false;
                    }

                    // 2.0.5 update consumers here too
                    globals.UpdateClientClaimsConsumer();
                }
                // 1.9.91 - reset allow unlock status with each save
                hasUnlocked = false;
                // Clearing hasUnlocked makes the next UpdateRecords call return early until the
                // claim is unlocked again; DoLockClaimSetup runs with the flag already cleared.
                DoLockClaimSetup();
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Record updated");
            
            // True is also returned when nothing changed and no save was attempted.
            return true;
        }

        /// <summary>
        /// Adds messages to validationErrors and never removes any or returns a result, so the
        /// caller decides what to do with them. It reads standardFeeCombo, claimCombo,
        /// globals.UFNDate and globals.m_ClaimClass but does not touch claimRow. The fee text takes
        /// one of three paths: ASMS or ASPL anywhere in it, a selected fee row checked against the
        /// claim code for classes 1, 3 and 4, and otherwise the PSFF rules for claim codes INVC,
        /// INVD and INVJ.
        /// </summary>
        private void CheckStandardFee( List<string> validationErrors)
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Checking standard fee");
            // IndexOf >= 0 matches the code anywhere in the text, so a fee such as "X ASPL" also
            // takes this path.
            if (standardFeeCombo.Text.IndexOf("ASMS") >= 0 || standardFeeCombo.Text.IndexOf("ASPL") >= 0)
            {
                // Both date tests use a strict less-than against fixed cutoffs, so a UFN date
                // falling exactly on a cutoff adds no message.
                if (globals.UFNDate < new DateTime(2007, 10, 01))
                {
                    validationErrors.Add("The standard fee is not appropriate for claims with a UFN date before 1st October 2007");
                }

                // IndexOf("Post") != 0 is true both when the Claim Code cell lacks "Post" and when
                // it appears later than the start; the test is skipped when no row is selected.
                if (standardFeeCombo.SelectedRow != null && standardFeeCombo.SelectedRow.Cells["Claim Code"].Text.IndexOf("Post") != 0 && globals.UFNDate < new DateTime(2008, 7, 1))
                {
                    validationErrors.Add("Has the right standard fee been selected? This fee only applies to cases before July 1st 2008");
                }
            }
            else
            {
                bool feeCodeChecked = false;

                // Only these three claim classes compare the selected fee row with the claim code;
                // other classes go straight to the PSFF checks.
                if (globals.m_ClaimClass == 1
                    || globals.m_ClaimClass == 3
                    || globals.m_ClaimClass == 4)
                {
                    // A Fee Code of one character or less counts as no fee, leaving feeCodeChecked
                    // false so the PSFF checks below still run.
                    if (standardFeeCombo.SelectedRow != null && standardFeeCombo.SelectedRow.Cells["Fee Code"].Text.Length > 1)
                    {
                        feeCodeChecked = true;

                        // 1.6.41 don't trap this
                        Trace.WriteLine("Standard Fee is: '" + standardFeeCombo.SelectedRow.Cells["Fee Code"].Text + "'");

                        // The claim code only has to appear somewhere in the row's Claim Code
                        // cell; an empty claimCombo text always matches because IndexOf of an
                        // empty string is 0.
                        if (standardFeeCombo.SelectedRow.Cells["Claim Code"].Text.IndexOf(claimCombo.Text) < 0)
                        {
                            validationErrors.Add("The standard fee does not match the claim code");
                        }

                        // 1.6.45 #286 if a preorder is selected, then warn the user
                        if (globals.m_ClaimClass == (int)ValreRo.Globals.ClaimClass.CrimLAA)
                        {
                            // For the CrimLAA class only the five listed claim codes pass; any
                            // other code with a selected fee adds this warning on top of any
                            // mismatch message above.
                            switch (claimCombo.Text)
                            {
                                case "PROE":
                                case "PROF":
                                case "PROK":
                                case "PROL":
                                case "PROV":
                                    break;
                                default:
                                    validationErrors.Add("A standard fee may not be appropriate for this claim code");
                                    break;
                            }
                        }
                    }
                }

                // Reached for claim classes other than 1, 3 and 4, or when no fee row with a code
                // longer than one character is selected.
                if (!feeCodeChecked)
                {
                    // 1.7.54 provide an override for the new version of rate 18 - STANDARD FEE = PSFF
                    if (standardFeeCombo.Text.ToString().IndexOf("PSFF") == 0 && claimCombo.Text != "INVC" && claimCombo.Text != "INVD" && claimCombo.Text != "INVJ")
                    {
                        // A fee starting with PSFF needs one of the three INV claim codes; for
                        // example fee PSFF with claim code PROE adds this message and skips the
                        // branch below.
                        validationErrors.Add("Your claim code and standard fee are not compatible, use Claim Code INVC,INVD or INVJ");
                    }
                    else if (claimCombo.Text == "INVC" || claimCombo.Text == "INVD" || claimCombo.Text == "INVJ")
                    {
                        // 3.0.23 warn if the fixed fee is not selected for these rates
                        // #575 some cases are rate 18 (NEWS case rates I/K/L) but are not fixed fee cases
                        if (standardFeeCombo.Text.IndexOf("PSFF") != 0 && globals.UFNDate >= new DateTime(2008,1,14))
                        {
                            // Example: claim code INVD with a fee not starting with PSFF adds this
                            // message when the UFN date is on or after the cutoff; before the
                            // cutoff, no message.
                            validationErrors.Add("Your claim code and standard fee are not compatible, use Fixed Fee PSFF");
                        }
                        // 3.0.23 warn if the fixed fee is selected for old rates
                        else if (standardFeeCombo.Text.IndexOf("PSFF") == 0 && globals.UFNDate < new DateTime(2008, 1, 14))
                        {
                            // The reverse case: a fee starting with PSFF on an INV claim code
                            // whose UFN date is before the same cutoff.
                            validationErrors.Add("Fixed Fee PSFF does not apply to cases starting before 14 January 2008");
                        }
                    }
                }
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Standrd fee checked");
        }

        private void UpdatePoliceCourtFavorites(String policeStation)
        {
        }
    }
}
