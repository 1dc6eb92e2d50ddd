/*
 * Marks one time record as just edited on this machine. It loads the row by RecordID and
 * WorkStationID into the ClientClaimsSet table for the current back end, stamps the last-update
 * time and editor, and optionally sets Printed. It then writes the row back and tells the client
 * record views to refresh. Any failure is shown as a message and is not rethrown.
 */
using System;
using BLAidClientRecords;
using MelveTra.ClientClaimsSetTableAdapters;
using TeldaLin;
using ValreRo;

namespace MelveTra
{
    /// <summary>
    /// Stamps a time record (Claims row) as changed here and now, optionally setting its printed
    /// flag, and tells the client record views.
    /// </summary>
    public class ClaimsHelper
    {
        public static void UpdateClientRecord(int recordId, int workStationId, bool updatePrinted = false, bool printed = true)
        {
            ClientClaimsSet ds = new ClientClaimsSet();
            ClientClaimsSet.ClaimsDataTable table = DatabaseConnectionInfo.SqlDb ? ds.SqlClaims : ds.AccessClaims;
            try
            {
                using (ClaimsTableAdapter ta = DatabaseConnectionInfo.SqlDb ? (ClaimsTableAdapter)new SqlClaimsTableAdapter() : new AccessClaimsTableAdapter())
                {
                    ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.FillByRecord(table, recordId, workStationId);
                    // If no row matches, the loop does nothing, but the views are still told to
                    // refresh.
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        row["ClaimsLastUpdate"] = BaseTime.Now;
                        row["ClaimsLastEditor"] = DiagnosticsMediator.MachineName;
                        // When updatePrinted is false, the printed argument is ignored.
                        if (updatePrinted)
                        {
                            row["Printed"] = printed;
                        }
                    }
                    ta.Update(table);
                }
                ClientRecordsMediator.Instance.UpdateConsumers();
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to update client record: " + ex.Message);
            }
        }
    }
}
