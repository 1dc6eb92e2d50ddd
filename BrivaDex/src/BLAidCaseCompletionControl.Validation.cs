/*
 * Checks a completed claim form before it is accepted and rebuilds the list of standard fees that
 * the form offers. ValidationRules reads the claim code, matter type, outcome code, reference
 * numbers, dates and cost editors of this control. It collects every rule breach as a warning
 * string, adds the results of ValidatePrisonLawRate and four external reference checks, and then
 * lets the user either carry on or stop. LoadStandardFees filters the full fee table by London
 * rate, class of work and date into the fee combo's source, colours the rows by fee code and
 * reselects the fee already stored on claimRow. The London checkbox and the representation order
 * editor rerun it when they change, and the notes button edits the notes text in a letters wizard.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using System.Drawing;
using System.Linq;
using AlbeZo;
using BLAidSupplierDetailsInterface;
using System.IO;
using TeldaLin;
using BLAidViewInterface;
using PelmeRa;
using ValbeRia;

namespace BrivaDex
{
    public partial class BLAidCaseCompletionControl : UserControl, IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
    {
        /// <summary>
        /// Returns true when no rule is broken or when the user presses OK on the warning dialog,
        /// and false when the user cancels. Every rule only adds a warning and none stops the
        /// others, so one form can produce many warnings at once. The caller decides what to do
        /// with a false result.
        /// </summary>
        private bool ValidationRules()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Starting validation");

            //  Any errors?

            bool bContinue = true;
            // Warnings are added in the order the checks run, and that order becomes the numbering
            // the user sees in the dialog.
            List<string> sValidationErrors = new List<string>();

            // Standard Fee Check first - otherwise there is a risk of the subsequent
            // check throwing an exception with invalid standard fee codes
            CheckStandardFee(sValidationErrors);

            //  Validation rules
            if (claimCombo.Text.Length > 0)
            {
                // Validation for Police Scheme claims: specifically, that the
                // Court/Police Station/Prison code is "consistent" with the type of
                // matter

                //  PRE SEPT 99 CLAIMS
                if (claimCombo.Text == "INVB" || claimCombo.Text == "INVC" ||
                    claimCombo.Text == "INVD" || claimCombo.Text == "INVE" ||
                    claimCombo.Text == "INVF" || claimCombo.Text == "INVH" ||
                    claimCombo.Text == "INVI" || claimCombo.Text == "INVJ")
                {
                    //  Police Station "0000-000-9"
                    if (policeCourtIDEditor.Text.Length > 0)
                    {
                        // Looks up the entered code in pcdbDataSet for the current period. A null
                        // result means the code has no match for that period, which gives V0030.
                        PoliceSchemeFindDetails matched_scheme = globals.SchemeCodeFind
                            (pcdbDataSet, policeCourtIDEditor.Text, period);
                        if (matched_scheme == null)
                            sValidationErrors.Add("Unknown Police Station.      [V0030]");
                        else
                        {
                            // In this claim group a matched entry passes only when its schemeCode
                            // is 1001 or more. For example, a match with schemeCode 0 or 1 adds
                            // V0040.
                            if (matched_scheme.schemeCode < 1001)
                                sValidationErrors.Add("Please select a Police Station (Court or Prison selected).      [V0040]");
                        }
                    }
                    else
                        sValidationErrors.Add("No Police Station/Court/Prison selected.      [V0020]");
                }
                else   //  COURTS
                    if (claimCombo.Text == "PROC" || claimCombo.Text == "PROD" ||
                    claimCombo.Text == "PROE" || claimCombo.Text == "PROF" ||
                    claimCombo.Text == "PROJ" || claimCombo.Text == "PROK" ||
                    claimCombo.Text == "PROL" || claimCombo.Text == "PROT" ||
                    claimCombo.Text == "PROP" || claimCombo.Text == "PROU")
                {
                    //  Court "0000-000-0"
                    if (policeCourtIDEditor.Text.Length > 0)
                    {
                        // Same lookup as the first group, but a court claim passes only when
                        // schemeCode is exactly 0. Any other value, such as 1 or 1001, adds V0060.
                        PoliceSchemeFindDetails matched_scheme = globals.SchemeCodeFind
                            (pcdbDataSet, policeCourtIDEditor.Text, period);
                        if (matched_scheme == null)
                            sValidationErrors.Add("Unknown Court");
                        else
                        {
                            if (matched_scheme.schemeCode != 0)
                                sValidationErrors.Add("Please select a Court (Police Station or Prison selected).      [V0060]");
                        }
                    }
                    else
                        sValidationErrors.Add("No Police Station/Court/Prison selected.      [V0050]");
                }
                else   //  PRISONS
                    if (claimCombo.Text == "PRIA" || claimCombo.Text == "PRIB" ||
                    claimCombo.Text == "PRIC" || claimCombo.Text == "PRID")
                {
                    //  Prison "0000-000-1"
                    if (policeCourtIDEditor.Text.Length > 0)
                    {
                        // A prison claim passes only when the matched schemeCode is exactly 1. A
                        // match with 0 or any value of 1001 or more adds V0090.
                        PoliceSchemeFindDetails matched_scheme = globals.SchemeCodeFind
                            (pcdbDataSet, policeCourtIDEditor.Text, period);
                        if (matched_scheme == null)
                            sValidationErrors.Add("Unknown Prison.      [V0080]");
                        else
                        {
                            if (matched_scheme.schemeCode != 1)
                                sValidationErrors.Add("Please select a Prison (Police Station or Count selected).      [V0090]");
                        }
                    }
                    else
                        sValidationErrors.Add("No Police Station/Court/Prison selected.      [V0070]");
                }
                else
                    if (claimCombo.Text == "ASSA")
                    sValidationErrors.Add("Claim code 'ASSA' should not be reported after May 1st 2011.      [V0110]");
            }
            else
            {
                // An empty claim code is flagged only for claim classes below 5. Class 5 and above
                // may leave the code blank without a warning.
                if (globals.m_ClaimClass < 5)
                    sValidationErrors.Add("Please select a claim code.      [V0010]");
            }

            //  Check for London rate
            if (londonCourts.Contains(policeCourtIDEditor.Text) &&
                !globals.GetLondonRate(globals.m_ClientContractNo) &&
                !natLondonCheck.Checked &&
                repOrderEditor.DateTime < new DateTime(2011, 10, 3))
                sValidationErrors.Add(
                    "This client is being billed under a national rate contract but the court is a London court. " +
                    "You may need to select the 'National Contract - London Case' option?      [V0120]");

            //  Check outcome code
            if (outcomeCombo.Text == "CP14" || outcomeCombo.Text == "CP15")
                sValidationErrors.Add("CP14 and CP15 should not be reported on or after April 1st 2010.      [V0130]");

            //  No DSCC number
            if (claimCombo.Text == "INVB" || claimCombo.Text == "INVC" ||
                claimCombo.Text == "INVD" || claimCombo.Text == "INVH" ||
                claimCombo.Text == "INVI" || claimCombo.Text == "INVJ")
                if (dsccEditor.Text.Length <= 0 && globals.UFNDate >= new DateTime(2008, 1, 14))
                    sValidationErrors.Add("No DSCC Number has been entered (The UFN Date is on or after 14/1/2008).      [V0140]");

            //  No Maat ID
            if (claimCombo.Text == "PROE" || claimCombo.Text == "PROF" ||
                claimCombo.Text == "PROJ" || claimCombo.Text == "PROK" ||
                claimCombo.Text == "PROL")
                if (maatEditor.Text.Length <= 0 && globals.UFNDate >= new DateTime(2010, 1, 11))
                    sValidationErrors.Add("No MAAT ID has been entered (The UFN Date is on or after 11/1/2010).      [V0150]");

            //  No PA Number
            if (claimCombo.Text == "PRIA" && paEditor.Text.Length <= 0 && globals.UFNDate >= new DateTime(2010, 7, 14))
                try
                {
                    // A matter type that is not numeric, including an empty box, throws here. The
                    // empty catch swallows it, so no PA warning is raised. Only matter types 25 to
                    // 32 inclusive need a PA number.
                    int matterType = Convert.ToInt32(matterCombo.Text);
                    if (matterType >= 25 && matterType <= 32)
                        sValidationErrors.Add("No PA Number has been entered for matter type " + matterType + " (The UFN Date is on or after 14/7/2010).      [V0160]");
                }
                catch { }

            //  DSCC number wrong length
            if (dsccEditor.Text.Length != 10 && dsccEditor.Text.Length != 0)
                sValidationErrors.Add("The DSCC Number may be the wrong length.      [V0170]");

            //  MAT ID wrong length
            if (maatEditor.Text.Length != 7 && maatEditor.Text.Length != 10 && maatEditor.Text.Length != 0)
                sValidationErrors.Add("The MAAT ID may be the wrong length.      [V0180]");

            //  PA Number wrong length
            if (paEditor.Text.Length != 10 && paEditor.Text.Length != 0)
                sValidationErrors.Add("The PA Number may be the wrong length.      [V0190]");

            //  Contract/Unique File Number
            if (globals.m_ClaimClass == 1 &&
                repOrderEditor.DateTime < globals.UFNDate)
                sValidationErrors.Add("The representation order date is before the UFN date.      [V0200]");

            // Both representation order date checks apply to claim class 1 only. The order date
            // must fall on or between the UFN date and the conclusion date.
            if (globals.m_ClaimClass == 1 &&
                repOrderEditor.DateTime > dateConcludedEditor.DateTime)
                sValidationErrors.Add("The representation order date is later than the conclusion date.      [V0210]");

            //  INVG Claim Code
            if (claimCombo.Text == "INVG")
                sValidationErrors.Add("The claim code INVG is no longer valid for claims made from the April 2017 submission onwards.      [V0225]");

            //  Check outcome and matter types against claim code
            if (claimCombo.Text == "APPA" || claimCombo.Text == "APPB" ||
                claimCombo.Text == "APPC" || claimCombo.Text == "ASSA" ||
                claimCombo.Text == "ASMS" || claimCombo.Text == "ASPL" ||
                claimCombo.Text == "FRVA" || claimCombo.Text == "INVG" ||
                claimCombo.Text == "PROC" || claimCombo.Text == "PROD" ||
                claimCombo.Text == "PROH" || claimCombo.Text == "PROI" ||
                claimCombo.Text == "PROJ" || claimCombo.Text == "PROP" ||
                claimCombo.Text == "PROT" || claimCombo.Text == "PROU" ||
                claimCombo.Text == "INVH" || claimCombo.Text == "INVI")
                if (outcomeCombo.Text.Length > 0 || matterCombo.Text.Length > 0)
                    sValidationErrors.Add("The claim code you selected should not have an outcome code or matter type.      [V0220]");

            // The CRM7 checkbox must agree with the claim code in both directions. It must be
            // ticked for PROG or PROM, and it must be left clear for every other code, including
            // an empty one.
            if (claimCombo.Text == "PROG" || claimCombo.Text == "PROM")
            {
                if (crm7ClaimCheckBox.Checked == false)
                    sValidationErrors.Add("The claim code you have selected is only appropriate for a CRM7 claim.      [V0230]");
            }
            else
            {
                if (crm7ClaimCheckBox.Checked == true)
                    sValidationErrors.Add("The claim code you have selected is not appropriate for a CRM7 claim.      [V0235]");
            }

            // These claim codes need an outcome code, so an empty outcome box adds V0240.
            if (claimCombo.Text == "INVA" || claimCombo.Text == "INVB" ||
                claimCombo.Text == "INVC" || claimCombo.Text == "INVD" ||
                claimCombo.Text == "INVE" || claimCombo.Text == "INVF" ||
                claimCombo.Text == "INVJ" || claimCombo.Text == "PROE" ||
                claimCombo.Text == "PROF" || claimCombo.Text == "PROK" ||
                claimCombo.Text == "PROL" || claimCombo.Text == "PRIA" ||
                claimCombo.Text == "PRIB" || claimCombo.Text == "PRIC" ||
                claimCombo.Text == "PRID")
                if (outcomeCombo.Text.Length < 1)
                    sValidationErrors.Add("No outcome code selected.      [V0240]");

            // For these codes the matter type must parse as a whole number from 1 to 16.
            if (claimCombo.Text == "INVA" || claimCombo.Text == "INVB" ||
                claimCombo.Text == "INVC" || claimCombo.Text == "INVD" ||
                claimCombo.Text == "INVE" || claimCombo.Text == "INVF" ||
                claimCombo.Text == "INVJ" || claimCombo.Text == "INVK" ||
                claimCombo.Text == "INVL" || claimCombo.Text == "PROE" ||
                claimCombo.Text == "PROF" || claimCombo.Text == "PROK" ||
                claimCombo.Text == "PROL")

                try
                {
                    // Example: "17" parses and falls outside the range, which gives V0250. An
                    // empty or non-numeric box throws instead, and the catch below reports V0250B.
                    int matterType = Convert.ToInt32(matterCombo.Text);
                    if (matterType < 1 || matterType > 16)
                        sValidationErrors.Add("The claim code you have selected should have a matter type in the range 1 to 16.      [V0250]");
                }
                catch
                {
                    sValidationErrors.Add("The claim code you have selected should have a matter type in the range 1 to 16.      [V0250B]");
                }

            if (claimCombo.Text == "PRIA" || claimCombo.Text == "PRIB" ||
                claimCombo.Text == "PRIC" || claimCombo.Text == "PRID")
            {
                // Prison claim codes use one of two matter-type rule sets, and the UFN date
                // decides which one applies. A parse failure in either branch falls through to the
                // catch, which adds V0260B.
                try
                {
                    ////////////////////////////////////////////
                    //  New code: 21/2/18
                    if (globals.UFNDate >= new DateTime(2018, 02, 21))
                    {
                        // Newer cases accept only the listed matter types. For example, 33 passes,
                        // while 20 or 36 adds V0260D.
                        int matterType = Convert.ToInt32(matterCombo.Text);
                        if (matterType != 18 && matterType != 19 && matterType != 21 &&
                            matterType != 23 && matterType != 33 && matterType != 34 &&
                            matterType != 35 && matterType != 37 && matterType != 38)
                            sValidationErrors.Add("The claim code you have selected should have a matter type of 18, 19, 21, 23, 33, 34, 35, 37 or 38.      [V0260D]");
                    }
                    else
                    {
                        // Older cases first need a matter type from 17 to 35 inclusive.
                        int matterType = Convert.ToInt32(matterCombo.Text);
                        if (matterType < 17 || matterType > 35)
                            sValidationErrors.Add("The claim code you have selected should have a matter type in the range 17 to 38.      [V0260]");

                        // Example: matter type 20 passes the range check above, but when the UFN
                        // date is on or after the cutoff it still adds V0260C. Types 21 and 23 are
                        // exempt from this check.
                        if (matterType >= 20 && matterType <= 32 &&
                            matterType != 21 && matterType != 23 &&
                            globals.UFNDate >= new DateTime(2013, 12, 2))
                            sValidationErrors.Add("Matter types 19 to 32 (inclusive) are no longer valid for cases starting on or after 2nd December 2013.      [V0260C]");

                    }
                }
                catch
                {
                    // This catch is reached when the matter type text cannot be converted to an
                    // integer.
                    sValidationErrors.Add("The claim code you have selected should have a matter type in the range 17 to 35.      [V0260B]");
                }
            }

            try
            {
                // Matter type 36 and claim code PROV are checked in both directions. The
                // comparison is on the exact text, so each one on its own produces a warning.
                if (matterCombo.Text == "36" &&
                    claimCombo.Text != "PROV")
                    sValidationErrors.Add("Matter Type Code 36 is only compatible with Claim Code PROV.      [V0280]");

                // This is the reverse of the check above: PROV without the text "36" adds V0290,
                // which also covers an empty matter type.
                if (claimCombo.Text == "PROV" &&
                    matterCombo.Text != "36")
                    sValidationErrors.Add("Matter Type Code 36 is only compatible with Claim Code PROV.      [V0290]");

                if (claimCombo.Text == "PROV" &&
                    repOrderEditor.DateTime < new DateTime(2015, 3, 23))
                    sValidationErrors.Add("PROV can only be used for matters started on/after 23/03/2015.      [V0300]");

                // The limit is checked against profit, waiting and travel added together. For
                // example, 300 + 100 + 71 = 471 reaches the limit, because the test uses >=.
                if (claimCombo.Text == "ASAS" &&
                    (Convert.ToDouble(profitEditor.Value) + Convert.ToDouble(waitingEditor.Value) + Convert.ToDouble(travelEditor.Value)) >= 471)
                    sValidationErrors.Add("You may need to submit a CRM18 claim for this case. You have exceeded the £471 ASAS limit.      [V0330]");

                if (claimCombo.Text == "ASAS" &&
                    globals.UFNDate < new DateTime(2015, 3, 23))
                    sValidationErrors.Add("ASAS can only be used for matters started on/after 23/03/2015.      [V0340]");

                // This uses the same three-editor sum, compared against 1368.75 for the four
                // listed claim codes.
                if (claimCombo.Text == "INVE" || claimCombo.Text == "INVF" ||
                    claimCombo.Text == "INVK" || claimCombo.Text == "INVL")
                    if ((Convert.ToDouble(profitEditor.Value) + Convert.ToDouble(waitingEditor.Value) + Convert.ToDouble(travelEditor.Value)) >= 1368.75)
                        sValidationErrors.Add("INVE/F/K/L have a limit of £1368.75. This has been exceeded. Have you submitted a CRM5?      [V0350]");

                // The shared list is passed in so that the prison fee messages appear in the same
                // numbered dialog.
                ValidatePrisonLawRate(sValidationErrors);

            }
            catch { }

            // Receives the message from each external check below and is cleared after each use.
            string sMessage = "";

            // Each external check gets the contract number, the UFN and the entered reference.
            // When it returns false, its out message is added as a warning. These four checks run
            // after the try block whatever happened inside it.
            if (!(BLAidClientDetails.CompletionValidation.CheckDSCC(globals.m_ClientContractNo,
                                                                   globals.m_ClientUFN,
                                                                   dsccEditor.Text,
                                                                   out sMessage)))
            {
                sValidationErrors.Add(sMessage);
                sMessage = "";
            }

            if (!(BLAidClientDetails.CompletionValidation.CheckMAAT(globals.m_ClientContractNo,
                                                                   globals.m_ClientUFN,
                                                                   maatEditor.Text,
                                                                   out sMessage)))
            {
                sValidationErrors.Add(sMessage);
                sMessage = "";
            }

            if (!(BLAidClientDetails.CompletionValidation.CheckPA(globals.m_ClientContractNo,
                                                                   globals.m_ClientUFN,
                                                                   paEditor.Text,
                                                                   out sMessage)))
            {
                sValidationErrors.Add(sMessage);
                sMessage = "";
            }

            if (!(BLAidClientDetails.CompletionValidation.CheckCaseNumber(globals.m_ClientContractNo,
                                                                   globals.m_ClientUFN,
                                                                   caseNumberEditor.Text,
                                                                   out sMessage)))
            {
                sValidationErrors.Add(sMessage);
                sMessage = "";
            }

            //  Do we continue with validation errors?
            if (sValidationErrors.Count > 0)
            {
                // Builds the dialog text: a header with the warning count, then each warning
                // numbered from 1 with a blank line before it, then the question. With two
                // warnings the body reads "1) ..." and "2) ...".
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Please check the following  " + sValidationErrors.Count + " warnings(s)");

                int i = 1;
                foreach (string sError in sValidationErrors)
                {
                    sb.AppendLine();
                    sb.AppendLine(i + ") " + sError);
                    ++i;
                }

                sb.AppendLine();
                sb.AppendLine("IGNORE WARNINGS AND CONTINUE?");

                // Only OK lets validation pass. Cancel, or any other result, sets bContinue to
                // false.
                bContinue = (DiagnosticsMediator.Show(sb.ToString(), "VelvoVan", MessageBoxButtons.OKCancel) == DialogResult.OK);
            }

            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Validation complete");

            // Stays true without showing a dialog when the list is empty.
            return bContinue;
        }

        /// <summary>
        /// Ensure that prison law rates and securities are being correctly 
        /// applied. We do this by checking what our NCO standard fee calculated
        /// value should be, and whether the outcome codes reported are what we
        /// would expect to see. If there is a discrepancy, create a 
        /// validation error
        /// </summary>
        protected void ValidatePrisonLawRate(List<string> validationErrors)
        {
            double profitCosts = Convert.ToDouble(profitEditor.Value);
            double waitingTravel = Convert.ToDouble(waitingEditor.Value);

            // These cutoffs pick which band thresholds and fee amounts apply, based on the UFN
            // date.
            DateTime _20March2014 = new DateTime(2014, 3, 20);
            DateTime _01July2015 = new DateTime(2015, 7, 1);
            DateTime _01April2016 = new DateTime(2016, 4, 1);
            DateTime _21Feb2018 = new DateTime(2018, 2, 21);

            //           D           
            //     +-----------+   F1~E1  
            //     |           |   H1>G1
            // S   | Fixed Fee |
            // -------------------> Securities
            //     |           |
            //   A |-----------| B 
            //     |    ~F     | C = D + F
            // P   |           | F = G - E
            // ----|    >H     |
            // Y   |           |
            //   0 +-----------+ E - These represent 5 constants, namely A to H
            //        E1  G1
            //      ----------> Case profit costs
            //
            string claimCode = claimCombo.Text;
            // For PRIA, PRIB, PRIC and PRID, every date range and cost band ends in an else, so
            // each call adds exactly one message. Any other claim code adds nothing. PRIA has only
            // two bands below the exceptional level.
            if (claimCode == "PRIA")
            {
                // Cases before the first cutoff get an informational message only, with no cost
                // band check.
                if (globals.UFNDate < _20March2014)
                    validationErrors.Add("This case is from before 20/3/14 and has not been check based on the profit costs [VPA001]");
                else if (globals.UFNDate >= _20March2014 &&
                         globals.UFNDate < _01July2015)
                {
                    // A
                    if(profitCosts < 34.24)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £34.24 [VPA101]");
                    else if(profitCosts >= 34.24 && profitCosts + waitingTravel < 602.25)
                        validationErrors.Add("You will receive a fixed fee of £200.75 for this case [VPA102]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPA103]");
                }
                else if (globals.UFNDate >= _01July2015 &&
                         globals.UFNDate < _01April2016)
                {
                    // A
                    if (profitCosts < 30.95)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £30.95 [VPA201]");
                    else if (profitCosts >= 30.95 && profitCosts + waitingTravel < 544.5)
                        validationErrors.Add("You will receive a fixed fee of £181.50 for this case [VPA202]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPA203]");
                }
                else if (globals.UFNDate >= _01April2016)
                {
                    // A
                    if (profitCosts < 34.24)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £34.24 [VPA301]");
                    else if (profitCosts >= 34.24 && profitCosts + waitingTravel < 602.25)
                        validationErrors.Add("You will receive a fixed fee of 200.75 for this case [VPA302]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPA303]");
                }
            }
            else if (claimCode == "PRIB")
            {
                // PRIB has three bands. The lowest tests profitCosts alone, and the upper two test
                // profit plus waiting. Example from the latest range: profit 60 and waiting 310
                // give 370, which is at least 357.06 and below 1691.69, so the message reports
                // £564.16.
                if (globals.UFNDate < _20March2014)
                    validationErrors.Add("This case is from before 20/3/14 and has not been check based on the profit costs [VPB001]");
                else if (globals.UFNDate >= _20March2014 &&
                         globals.UFNDate < _01July2015)
                {
                    // A
                    if(profitCosts < 49.82)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £49.82 [VPB101]");
                    //  D                               B
                    else if (profitCosts >= 49.82 && profitCosts + waitingTravel < 357.06)
                        validationErrors.Add("You will receive a fixed fee of £203.93 for this case [VPB102]");
                    // C
                    else if (profitCosts + waitingTravel >= 357.06 && profitCosts + waitingTravel < 1691.69)
                        validationErrors.Add("You will receive a fixed fee of £564.16 for this case [VPB103]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPB104]");
                }
                else if (globals.UFNDate >= _01July2015 &&
                         globals.UFNDate < _01April2016)
                {
                    // A
                    if (profitCosts < 45.05)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £45.05 [VPB201]");
                    //  D                                  B
                    else if (profitCosts >= 45.05 && profitCosts + waitingTravel < 322.82)
                        validationErrors.Add("You will receive a fixed fee of £184.37 for this case [VPB202]");
                    // C
                    else if (profitCosts + waitingTravel >= 322.82 && profitCosts + waitingTravel < 1529.48)
                        validationErrors.Add("You will receive a fixed fee of £510.06 for this case [VPB203]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPB204]");
                }
                else if (globals.UFNDate >= _01April2016)
                {
                    // A
                    if (profitCosts < 49.82)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £49.82 [VPB301]");
                    //  D                               B
                    else if (profitCosts >= 49.82 && profitCosts + waitingTravel < 357.06)
                        validationErrors.Add("You will receive a fixed fee of £203.93 for this case [VPB302]");
                    // C
                    else if (profitCosts + waitingTravel >= 357.06 && profitCosts + waitingTravel < 1691.69)
                        validationErrors.Add("You will receive a fixed fee of £564.16 for this case [VPB303]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPB304]");
                }
            }
            else if (claimCode == "PRIC")
            {
                // PRIC uses the same three-band shape with higher thresholds. Example: profit 40
                // is below 49.82 and gives the no-payment message whatever the waiting value is.
                if (globals.UFNDate < _20March2014)
                    validationErrors.Add("This case is from before 20/3/14 and has not been check based on the profit costs [VPC001]");
                else if (globals.UFNDate >= _20March2014 &&
                         globals.UFNDate < _01July2015)
                {
                    // A
                    if(profitCosts < 49.82)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £49.82 [VPC101]");
                    //  D                                B
                    else if (profitCosts >= 49.82 && profitCosts + waitingTravel < 933.93)
                        validationErrors.Add("You will receive a fixed fee of £437.21 for this case [VPC102]");
                    // C
                    else if (profitCosts + waitingTravel >= 933.9 && profitCosts + waitingTravel < 4362.54)
                        validationErrors.Add("You will receive a fixed fee of £1454.44 for this case [VPC103]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPC104]");
                }
                else if (globals.UFNDate >= _01July2015 &&
                         globals.UFNDate < _01April2016)
                {
                    // A
                    if (profitCosts < 45.05)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £45.05 [VPC201]");
                    //  D                                  B
                    else if (profitCosts >= 45.05 && profitCosts + waitingTravel < 844.37)
                        validationErrors.Add("You will receive a fixed fee of £395.28 for this case [VPC202]");
                    // C
                    else if (profitCosts + waitingTravel >= 844.37 && profitCosts + waitingTravel < 3944.22)
                        validationErrors.Add("You will receive a fixed fee of £1314.98 for this case [VPC203]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPC204]");
                }
                else if (globals.UFNDate >= _01April2016)
                {
                    // A
                    if (profitCosts < 49.82)
                        validationErrors.Add("You will receive no payment for this case. The profit value is less than £49.82 [VPC301]");
                    //  D                                B
                    else if (profitCosts >= 49.82 && profitCosts + waitingTravel < 933.93)
                        validationErrors.Add("You will receive a fixed fee of £437.21 for this case [VPC302]");
                    // C
                    else if (profitCosts + waitingTravel >= 933.93 && profitCosts + waitingTravel < 4362.54)
                        validationErrors.Add("You will receive a fixed fee of £1454.44 for this case [VPC303]");
                    else
                        validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPC304]");
                }
            }
            else if (claimCode == "PRID")
            {
                // PRID has a single rate table that applies only from _21Feb2018. Earlier cases
                // get the informational message.
                if (globals.UFNDate < _21Feb2018)
                    validationErrors.Add("This case is from before 21/2/18 and has not been check based on the profit costs [VPD001]");
                // A
                else if (profitCosts < 49.82)
                    validationErrors.Add("You will receive no payment for this case. The profit value is less than £49.82 [VPD301]");
                //  D                               B
                else if (profitCosts >= 49.82 && profitCosts + waitingTravel < 357.06)
                    validationErrors.Add("You will receive a fixed fee of £203.93 for this case [VPD302]");
                // C
                else if (profitCosts + waitingTravel >= 357.06 && profitCosts + waitingTravel < 1691.69)
                    validationErrors.Add("You will receive a fixed fee of £564.16 for this case [VPD303]");
                else
                    validationErrors.Add("This is an exceptional case and can be claimed on a CRM18A. Report online prior to assessment [VPD304]");
            }
        }

        /// <summary>
        /// Rebuilds the fee list so that the London filter in LoadStandardFees reflects the new
        /// checkbox state.
        /// </summary>
        private void natLondonCheck_CheckedChanged(object sender, EventArgs e)
        {
            LoadStandardFees();
        }

        /// <summary>
        /// Copies from allStandardFeeDataSource only the rows that fit the current contract, claim
        /// class and date into standardFeeDataSource. It then colours the combo rows and reselects
        /// the stored fee.
        /// </summary>
        private void LoadStandardFees()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Loading standard fees");

            // Claim class 1 dates fees from the representation order editor, and every other class
            // uses the UFN date.
            DateTime repOrderDate = globals.UFNDate;
            if (globals.m_ClaimClass == 1)
                repOrderDate = repOrderEditor.DateTime;

            // The national-London option is offered only for class 1 cases dated before a fixed
            // cutoff. Hiding the option does not clear its checked state.
            natLondonCheck.Visible = (globals.m_ClaimClass == 1 &&
                                      repOrderDate < new DateTime(2011, 10, 3));

            try
            {
                // The filtered list is cleared first so that repeated calls do not accumulate
                // rows.
                standardFeeDataSource.Rows.Clear();

                // Uses the non-short-circuit | operator, so GetLondonRate is called even when the
                // checkbox is ticked. Either source turning on London gives London rows.
                bool bLondon = natLondonCheck.Checked | globals.GetLondonRate(globals.m_ClientContractNo);

                foreach(UltraDataRow dr in allStandardFeeDataSource.Rows)
                {
                    // A row is kept when it applies to both contracts, or when its LondonRate flag
                    // matches the chosen rate.
                    if ((Convert.ToBoolean(dr["BothContracts"])) ||
                        Convert.ToBoolean(dr["LondonRate"]) == bLondon)
                    {
                        int classOfWork = Convert.ToInt32(dr["ClassOfWork"]);
                        DateTime startDate = Convert.ToDateTime(dr["From"]);
                        DateTime endDate = Convert.ToDateTime(dr["To"]);
                        DateTime startDate2 = startDate;
                        DateTime endDate2 = endDate;
                        // A row has an optional second date range. When From2 is empty, the second
                        // range repeats the first, so the test below behaves as a single range.
                        if (Convert.ToString(dr["From2"]).Length > 0)
                        {
                            startDate2 = Convert.ToDateTime(dr["From2"]);
                            endDate2 = Convert.ToDateTime(dr["To2"]);
                        }

                        // Class 99 rows are always listed. Other rows need a matching class and a
                        // date inside either range. The ranges include their start and exclude
                        // their end, so an order dated exactly on To is left out.
                        if ((classOfWork == 99) ||
                            ((classOfWork == globals.m_ClaimClass) &&
                             ((repOrderDate >= startDate && repOrderDate < endDate) ||
                              (repOrderDate >= startDate2 && repOrderDate < endDate2))))
                        {
                            // Copies columns 0 to 5 and column 7 of the source row, in that order,
                            // into the columns of the filtered source.
                            standardFeeDataSource.Rows.Add(new object[] { dr[0], dr[1], dr[2], dr[3], dr[4], dr[5], dr[7] });
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // The failure is reported, but colouring and reselection below still run on
                // whatever rows were added before the exception.
                DiagnosticsMediator.Show("Failed to load all standard fees: " + ex.Message);
            }

            {
                // The substrings are tried in order, and the first one found decides the colour.
                // For example, a code that contains both "PSFF" and "PRI" is shown LightYellow.
                // Codes with none of them are set back to White.
                foreach (UltraGridRow col in standardFeeCombo.Rows)
                {
                    string feeCode = col.Cells["Fee Code"].Text;
                    if (feeCode.IndexOf("UA-LC") != -1)
                        col.CellAppearance.BackColor = Color.LightBlue;
                    else if (feeCode.IndexOf("UA-HC") != -1)
                        col.CellAppearance.BackColor = Color.LightGoldenrodYellow;
                    else if (feeCode.IndexOf("DA-LC") != -1)
                        col.CellAppearance.BackColor = Color.LightPink;
                    else if (feeCode.IndexOf("DA-HC") != -1)
                        col.CellAppearance.BackColor = Color.LightGreen;
                    else if (feeCode.IndexOf("PSFF") != -1)
                        col.CellAppearance.BackColor = Color.LightYellow;
                    else if (feeCode.IndexOf("PRI") != -1)
                        col.CellAppearance.BackColor = Color.Lavender;
                    else if (feeCode.IndexOf("ASMS") != -1)
                        col.CellAppearance.BackColor = Color.LightGreen;
                    else if (feeCode.IndexOf("ASPL") != -1)
                        col.CellAppearance.BackColor = Color.Lavender;
                    else if (feeCode.IndexOf("LF-") != -1)
                        col.CellAppearance.BackColor = Color.Aquamarine;
                    else
                        col.CellAppearance.BackColor = Color.White;
                }

                // A null claimRow or a DBNull stored fee leaves the combo without a selection.
                if (claimRow != null && claimRow["StandardFee"].GetType() != typeof(System.DBNull))
                {
                    foreach (UltraGridRow col in standardFeeCombo.Rows)
                    {
                        // Selects the first row whose Fee Code text equals the stored fee, and
                        // stops looking once it is found.
                        if (col.Cells["Fee Code"].Text == claimRow["StandardFee"].ToString())
                        {
                            standardFeeCombo.SelectedRow = col;
                            break;
                        }
                    }
                }

                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Case Completion ... Standard fees loaded");
            }

        }

        /// <summary>
        /// Only claim class 1 takes its fee dates from this editor, so other classes do not need a
        /// reload here.
        /// </summary>
        private void repOrderEditor_ValueChanged(object sender, EventArgs e)
        {
            //  HNL-290 - don't update the dropdown, since we already have a value
            if (!RepOrderDateDropped && globals.m_ClaimClass == 1)
                LoadStandardFees();
        }

        /// <summary>
        /// Opens the letters wizard with the current notes text. The notes are replaced with the
        /// wizard's RTF text only when the user confirms with OK, so cancelling keeps the previous
        /// notes.
        /// </summary>
        private void notesButton_Click(object sender, EventArgs e)
        {
            LettersWizard wiz = new LettersWizard(
                globals, notes, false, false, "CompletionNotes", 0, DataInterface.Instance);
            if (wiz.ShowDialog() == DialogResult.OK)
                notes = wiz.m_RtfText;
        }
    }
}
