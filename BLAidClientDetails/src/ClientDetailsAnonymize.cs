/*
 * Replaces the personal fields of client detail rows that match a contract number and UFN, then
 * saves those rows back to the database. DatabaseConnectionInfo.SqlDb chooses between SQL Server
 * and Access. Each path fills a new ClientDetailsAnonymizeSet through its own table adapter,
 * overwrites the fields row by row, and calls Update once. Two settings decide whether the office
 * client code and the notes are cleared too. Any exception is shown through DiagnosticsMediator
 * and becomes a false return value.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using BLAidClientDetails.ClientDetailsAnonymizeSetTableAdapters;
using ValbeRia;
using TeldaLin;
using ValreRo;



namespace BLAidClientDetails
{
    public class ClientDetailsAnonymize
    {

        /// <summary>
        /// Returns true when the fill and the update finish without an exception. This includes the
        /// case where no rows match and nothing is written.
        /// </summary>
        public static bool Anonymize(string ContractNo, string UFN) {
            bool rtn = true;

            // Only one branch runs. Both make the same field changes and differ only in the
            // adapter and the table they fill.
            if (DatabaseConnectionInfo.SqlDb) {
                    try
                    {
                            using (SqlClientDetailsTableAdapter ta = new SqlClientDetailsTableAdapter())
                            {
                                ClientDetailsAnonymizeSet ds = new ClientDetailsAnonymizeSet();
                                // The adapter is pointed at the configured connection string
                                // before Fill, so it reads from and writes to the database the
                                // rest of the program uses.
                                ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                                ta.ClearBeforeFill = false;

                                // The query is keyed on UFN and the shortened form of ContractNo,
                                // while the full ContractNo is what gets written into Surname
                                // below.
                                ta.Fill(ds.SqlClientDetails, UFN, ContractHelper.ToShortContractNo(ContractNo));

                                foreach (DataRow dr in ds.SqlClientDetails.Rows) {
                                    // The name fields are replaced with the record's own keys. A
                                    // client with contract "C100" and UFN "U7" ends up with
                                    // Surname "C100" and FirstName "U7".
                                    dr["Surname"] = ContractNo;
                                    dr["FirstName"] = UFN;
                                    // Keeps only the birth year, so 14 Mar 1987 becomes 1 Jan
                                    // 1987. A null date is left as it is.
                                    if (!dr.IsNull("DateOfBirth")) dr["DateOfBirth"] = new DateTime(Convert.ToDateTime(dr["DateOfBirth"]).Year, 1, 1);
                                    dr["NationalInsuranceNumber"] = "";
                                    dr["CurrentAddress1"] = "";
                                    dr["CurrentAddress2"] = "";
                                    dr["Town"] = "";
                                    dr["County"] = "";
                                    dr["Postcode"] = "";
                                    // The code is cleared when the setting reads TRUE or is blank.
                                    // Any other value, such as FALSE, keeps it.
                                    if (SettingsExtender.Instance.Get("AnonymizeOfficeClientCode", "FALSE") == "TRUE" || SettingsExtender.Instance.Get("AnonymizeOfficeClientCode", "FALSE") == "") {
                                        dr["OfficeClientCode"] = "";
                                    }
                                    // Notes follow the same rule through their own setting.
                                    if (SettingsExtender.Instance.Get("AnonymizeClientNotes", "FALSE") == "TRUE" || SettingsExtender.Instance.Get("AnonymizeClientNotes", "FALSE") == "") {
                                        dr["Notes"] = "";
                                    }
                                    // Each changed row is stamped with the current time and the
                                    // machine name, which records when and where the anonymizing
                                    // happened.
                                    dr["ClientDetailsLastUpdate"] = BaseTime.Now;
                                    dr["ClientDetailsLastEditor"] = DiagnosticsMediator.MachineName;
                                }
                                // Update writes back the rows changed above in one call. The using
                                // block disposes the adapter afterwards, even when Fill or Update
                                // throws.
                                ta.Update(ds);
                            }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown here and not rethrown. The method returns false
                        // after a failure.
                        DiagnosticsMediator.Show("Unable to anonymize Client " + ContractNo + "-" + UFN + ":  " + ex.Message);
                        rtn = false;
                    }
            }
            else {
                // The Access path repeats the same steps against AccessClientDetails, with the
                // same settings checks.
                try {
                    using (AccessClientDetailsTableAdapter ta = new AccessClientDetailsTableAdapter()) {
                        ClientDetailsAnonymizeSet ds = new ClientDetailsAnonymizeSet();
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = false;

                        ta.Fill(ds.AccessClientDetails, UFN, ContractHelper.ToShortContractNo(ContractNo));

                        foreach (DataRow dr in ds.AccessClientDetails.Rows) {
                            dr["Surname"] = ContractNo;
                            dr["FirstName"] = UFN;
                            if (!dr.IsNull("DateOfBirth")) dr["DateOfBirth"] = new DateTime(Convert.ToDateTime(dr["DateOfBirth"]).Year, 1, 1);
                            dr["NationalInsuranceNumber"] = "";
                            dr["CurrentAddress1"] = "";
                            dr["CurrentAddress2"] = "";
                            dr["Town"] = "";
                            dr["County"] = "";
                            dr["Postcode"] = "";
                            if (SettingsExtender.Instance.Get("AnonymizeOfficeClientCode", "FALSE") == "TRUE" || SettingsExtender.Instance.Get("AnonymizeOfficeClientCode", "FALSE") == "") {
                                dr["OfficeClientCode"] = "";
                            }
                            if (SettingsExtender.Instance.Get("AnonymizeClientNotes", "FALSE") == "TRUE" || SettingsExtender.Instance.Get("AnonymizeClientNotes", "FALSE") == "") {
                                dr["Notes"] = "";
                            }
                            dr["ClientDetailsLastUpdate"] = BaseTime.Now;
                            dr["ClientDetailsLastEditor"] = DiagnosticsMediator.MachineName;
                        }
                        ta.Update(ds);
                    }
                }
                catch (Exception ex) {
                    DiagnosticsMediator.Show("Unable to anonymize Client " + ContractNo + "-" + UFN + ":  " + ex.Message);
                    // As in the SQL path, the failure is reported here and is not rethrown.
                    rtn = false;
                }
            }
            // The caller has to check this flag, because errors never leave the method as
            // exceptions.
            return rtn;
        }
    }
}
