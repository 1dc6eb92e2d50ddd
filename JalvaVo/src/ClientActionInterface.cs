/*
 * Records a new client action in the client actions table, choosing the SQL Server or Access table
 * set by DatabaseConnectionInfo.SqlDb. The row is filled from the caller's text, the default fee
 * earner, the current client's UFN and contract number, and the machine name. It is written
 * through a table adapter, and then registered consumers are told the actions have changed. Any
 * failure is shown to the user instead of being thrown.
 */
using System;
using BLAidClientDetails;
using TeldaLin;
using AlbeZo;
using ValreRo;
using JalvaVo.ClientActionsEditSetTableAdapters;

namespace JalvaVo
{
    public class ClientActionInterface
    {
        // Location and category may be left out (the claims manager's mark-to-print does).
        public static void AddImmediateAction( string agent, string title, string objective, string location = "", string category = "" )
        {
            // The time is read once and reused for all four date arguments, so the new row's dates
            // are identical.
            DateTime now = BaseTime.Now;
            try
            {
                ClientActionsEditSet editSet = new ClientActionsEditSet();
                // Both branches pass the same values in the same order and differ only in the
                // generated table and adapter types.
                if( DatabaseConnectionInfo.SqlDb )
                {
                    // The two false arguments mark the action as neither completed nor archived,
                    // and the machine name is passed twice.
                    editSet.SqlClientActions.AddSqlClientActionsRow( Guid.NewGuid(), FeeEarnerProvider.Instance.DefaultFeeEarner, ClientDetailsMediator.Instance.UFN,
                                                                            ClientDetailsMediator.Instance.ContractNo, agent, now, objective, false, false, now, title, now,
                                                                            now, DiagnosticsMediator.MachineName, DiagnosticsMediator.MachineName, location, category );
                    using( SqlClientActionsTableAdapter ta = new SqlClientActionsTableAdapter() )
                    {
                        // The connection string is set on each new adapter before Update, so the
                        // row goes to the database named in DatabaseConnectionInfo.
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // The table holds only the row added above, so Update sends that single
                        // insert.
                        ta.Update( editSet.SqlClientActions );
                    }
                }
                else
                {
                    editSet.AccessClientActions.AddAccessClientActionsRow( Guid.NewGuid(), FeeEarnerProvider.Instance.DefaultFeeEarner, ClientDetailsMediator.Instance.UFN,
                                                    ClientDetailsMediator.Instance.ContractNo, agent, now, objective, false, false, now, title, now, now,
                                                    DiagnosticsMediator.MachineName, DiagnosticsMediator.MachineName, location, category );
                    using( AccessClientActionsTableAdapter ta = new AccessClientActionsTableAdapter() )
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.Update( editSet.AccessClientActions );
                    }
                }
                // Consumers are notified only after the write succeeds, because an exception jumps
                // straight to the catch.
                ClientActionsMediator.Instance.UpdateConsumers();
            }
            catch( Exception ex )
            {
                // The exception is swallowed after the message is shown, so callers cannot tell
                // whether the action was saved.
                DiagnosticsMediator.Show( "Unable to add Client Action: " + ex.Message );
            }
        }
    }
}
