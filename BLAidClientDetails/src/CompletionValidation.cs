/*
 * Four static checks (DSCC, MAAT, PA and case number) each look up whether a supplied code
 * conflicts with other records, and report the result through a bool and an out string. Each
 * method reads the static ValreRo.DatabaseConnectionInfo on every call to choose between a SQL
 * table adapter and an Access table adapter of the typed CompletionValidationSet. It then fills a
 * fresh table with the ufn, contract number and code as parameters. Any returned row means a
 * conflict; the message lists the UFNs of the conflicting rows. The methods share no state of
 * their own and may be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BLAidClientDetails
{
    /// <summary>
    /// Holds no fields: every method is static and builds its own adapter and dataset, so calls are
    /// independent of each other.
    /// </summary>
    public class CompletionValidation
    {
        /// <summary>
        /// Returns true when the code is blank or the lookup finds no rows. Returns false on
        /// conflict or on any exception. error is assigned on every path, including success, where
        /// it carries the "OK" text, so callers must test the return value rather than whether
        /// error is empty.
        /// </summary>
        public static bool CheckDSCC(string contractNo, string ufn, string code, out string error)
        {
            // Starts as the success result, so a blank code or an empty query result leaves both
            // values untouched.
            bool ret = true;
            StringBuilder tmpStr = new StringBuilder("DSCC OK[V0010-CV]");
            // A null, empty or whitespace-only code skips the database entirely and yields true
            // with the OK message; the code itself is passed to Fill untrimmed.
            if (code != null && code.Trim().Length > 0)
            {
                // The flag picks which adapter family is used; the two branches differ only in the
                // adapter class and the table they fill.
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    try
                    {
                        // The using block disposes the adapter even when Fill throws, before the
                        // catch below rewrites the message.
                        using (CompletionValidationSetTableAdapters.SqlDSCCTableAdapter adapter = new CompletionValidationSetTableAdapters.SqlDSCCTableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            // The runtime connection string replaces whatever the adapter was
                            // built with, so both branches query the database currently described
                            // by DatabaseConnectionInfo.
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            // The dataset is created just above, so its table starts empty and
                            // every row in it comes from this single Fill.
                            adapter.ClearBeforeFill = false;
                            // Argument order is ufn, contractNo, code, which differs from the
                            // method's own parameter order; keep it matched to the adapter's query
                            // parameters when editing.
                            adapter.Fill(cset.SqlDSCC, ufn, contractNo, code);
                            // Any row at all counts as a conflict; the success text built earlier
                            // is discarded and replaced.
                            if (cset.SqlDSCC.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("DSCC Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.SqlDSCC.Rows)
                                {
                                    // De-duplicates on contract number joined to UFN. For rows
                                    // (C1,U1), (C1,U1), (C2,U1) the keys are "C1U1", "C1U1" and
                                    // "C2U1", so two entries are kept and the message becomes
                                    // "DSCC Conflict with: U1 U1 [V0010-CV]".
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        // Only the UFN goes into the message, so two different
                                        // contracts sharing a UFN print that UFN twice, as in the
                                        // example above.
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                // The tag closes the message directly after the trailing space of
                                // the last UFN.
                                tmpStr.Append("[V0010-CV]");
                            }

                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("DSCC check failed: " + ex.Message + "[V0010-CV]"); }
                }
                else
                {
                    try
                    {
                        // Access branch: the same steps as the SQL branch against the Access
                        // adapter, with identical message text and tag.
                        using (CompletionValidationSetTableAdapters.AccessDSCCTableAdapter adapter = new CompletionValidationSetTableAdapters.AccessDSCCTableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = false;
                            // Fills the Access table with the same parameter order as the SQL
                            // branch.
                            adapter.Fill(cset.AccessDSCC, ufn, contractNo, code);
                            if (cset.AccessDSCC.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("DSCC Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.AccessDSCC.Rows)
                                {
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                tmpStr.Append("[V0010-CV]");
                            }
                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("DSCC check failed: " + ex.Message + "[V0010-CV]"); }
                }
            }
            // Copies the builder text out whichever path was taken: OK text, conflict list or
            // failure text with the exception message.
            error = tmpStr.ToString();
            return ret;
        }


        /// <summary>
        /// Same contract as CheckDSCC but runs the MAAT lookup and tags every message with
        /// V0020-CV.
        /// </summary>
        public static bool CheckMAAT(string contractNo, string ufn, string code, out string error)
        {
            bool ret = true;
            StringBuilder tmpStr = new StringBuilder("MAAT OK[V0020-CV]");
            // A blank or null code returns true without opening a connection.
            if (code != null && code.Trim().Length > 0)
            {
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    try
                    {
                        using (CompletionValidationSetTableAdapters.SqlMAATTableAdapter adapter = new CompletionValidationSetTableAdapters.SqlMAATTableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = false;
                            // A row returned here is a MAAT conflict; the order of parameters
                            // matches the other checks.
                            adapter.Fill(cset.SqlMAAT, ufn, contractNo, code);
                            if (cset.SqlMAAT.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("MAAT Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.SqlMAAT.Rows)
                                {
                                    // The key is ContractNo plus UFN, so repeated rows for the
                                    // same pair add the UFN only once.
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                // Terminates the conflict list with this method's tag.
                                tmpStr.Append("[V0020-CV]");
                            }

                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("MAAT check failed: " + ex.Message + "[V0020-CV]"); }
                }
                else
                {
                    try
                    {
                        // Access variant of the MAAT lookup; only the adapter and table names
                        // differ from the SQL branch.
                        using (CompletionValidationSetTableAdapters.AccessMAATTableAdapter adapter = new CompletionValidationSetTableAdapters.AccessMAATTableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = false;
                            adapter.Fill(cset.AccessMAAT, ufn, contractNo, code);
                            if (cset.AccessMAAT.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("MAAT Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.AccessMAAT.Rows)
                                {
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                tmpStr.Append("[V0020-CV]");
                            }

                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("MAAT check failed: " + ex.Message + "[V0020-CV]"); }
                }
            }
            // error is always set, so the out parameter is definitely assigned on every path.
            error = tmpStr.ToString();
            return ret;
        }


        /// <summary>
        /// Same pattern as the other checks for the PA lookup; messages carry the V0030-CV tag.
        /// </summary>
        public static bool CheckPA(string contractNo, string ufn, string code, out string error)
        {
            bool ret = true;
            StringBuilder tmpStr = new StringBuilder("PA OK[V0030-CV]");
            if (code != null && code.Trim().Length > 0)
            {
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    try
                    {
                        using (CompletionValidationSetTableAdapters.SqlPATableAdapter adapter = new CompletionValidationSetTableAdapters.SqlPATableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = false;
                            // Fills the SQL PA table; a non-empty result turns the outcome false.
                            adapter.Fill(cset.SqlPA, ufn, contractNo, code);
                            if (cset.SqlPA.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("PA Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.SqlPA.Rows)
                                {
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                // Closes the PA conflict list with the tag after the last UFN and
                                // its space.
                                tmpStr.Append("[V0030-CV]");
                            }

                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("PA check failed: " + ex.Message + "[V0030-CV]"); }
                }
                else
                {
                    try
                    {
                        // Access variant of the PA lookup, taken when DatabaseConnectionInfo.SqlDb
                        // is false.
                        using (CompletionValidationSetTableAdapters.AccessPATableAdapter adapter = new CompletionValidationSetTableAdapters.AccessPATableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = false;
                            adapter.Fill(cset.AccessPA, ufn, contractNo, code);
                            if (cset.AccessPA.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("PA Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.AccessPA.Rows)
                                {
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                tmpStr.Append("[V0030-CV]");
                            }

                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("PA check failed: " + ex.Message + "[V0030-CV]"); }
                }
            }
            // Returns true only when no lookup ran, or it ran and produced no rows without
            // throwing.
            error = tmpStr.ToString();
            return ret;
        }


        /// <summary>
        /// Case-number version of the same check; messages begin "Case Number" and carry the
        /// V0040-CV tag.
        /// </summary>
        public static bool CheckCaseNumber(string contractNo, string ufn, string code, out string error)
        {
            bool ret = true;
            StringBuilder tmpStr = new StringBuilder("Case Number OK[V0040-CV]");
            if (code != null && code.Trim().Length > 0)
            {
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    try
                    {
                        using (CompletionValidationSetTableAdapters.SqlCaseNumberTableAdapter adapter = new CompletionValidationSetTableAdapters.SqlCaseNumberTableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = false;
                            // Passes ufn, contractNo and code to the SQL case-number query; each
                            // returned row is a conflicting record.
                            adapter.Fill(cset.SqlCaseNumber, ufn, contractNo, code);
                            if (cset.SqlCaseNumber.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("Case Number Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.SqlCaseNumber.Rows)
                                {
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                // Ends the case-number conflict message with its tag.
                                tmpStr.Append("[V0040-CV]");
                            }

                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("Case Number check failed: " + ex.Message + "[V0040-CV]"); }
                }
                else
                {
                    try
                    {
                        using (CompletionValidationSetTableAdapters.AccessCaseNumberTableAdapter adapter = new CompletionValidationSetTableAdapters.AccessCaseNumberTableAdapter())
                        {
                            CompletionValidationSet cset = new CompletionValidationSet();
                            adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                            adapter.ClearBeforeFill = false;
                            // Access case-number lookup, filled and evaluated exactly as in the
                            // SQL branch.
                            adapter.Fill(cset.AccessCaseNumber, ufn, contractNo, code);
                            if (cset.AccessCaseNumber.Rows.Count > 0)
                            {
                                tmpStr = new StringBuilder("Case Number Conflict with: ");
                                ret = false;
                                List<string> contracts = new List<string>();
                                foreach (System.Data.DataRow r in cset.AccessCaseNumber.Rows)
                                {
                                    if (!contracts.Contains(r["ContractNo"] + r["UFN"].ToString()))
                                    {
                                        contracts.Add(r["ContractNo"] + r["UFN"].ToString());
                                        tmpStr.Append(r["UFN"].ToString() + " ");
                                    }
                                }
                                tmpStr.Append("[V0040-CV]");
                            }

                        }
                    }
                    catch (Exception ex) { ret = false; tmpStr = new StringBuilder("Case Number check failed: " + ex.Message + "[V0040-CV]"); }
                }
            }
            // The message reflects the final state: OK, a conflict list, or "check failed" with
            // the exception text.
            error = tmpStr.ToString();
            return ret;
        }
    }
}
