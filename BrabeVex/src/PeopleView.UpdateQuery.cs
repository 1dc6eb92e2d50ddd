/*
 * When viewQuery.byClient is set, rebuilds the people filter from the current client, then saves
 * the query and reloads the people grid. The filter is the list of PersonIds connected to the
 * client's UFN and ContractNo. A person is kept only if the person and connection archived flags
 * both match the main and sub tab selections. reloadAnyway forces the save and reload even when
 * the filter is not by client.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using ValreRo;
using BLAidClientDetails;
using TeldaLin;
using TorviRen;
using SyncSetTableAdapters = TorviRen.SyncSetTableAdapters;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace BrabeVex
{
    public partial class PeopleView : UserControl
    {
        protected void DoUpdateQuery(bool reloadAnyway)
        {
            if (viewQuery.byClient)
            {
                // Both flags must match for a row to be kept. For example, with the main tab on
                // Archived and the sub tab on another key, only archived people whose connection
                // is not archived are listed.
                bool personArchived = mainTabControl.SelectedTab.Key == "Archived";
                bool connectionArchived = subTabControl.SelectedTab.Key == "Archived";
                SyncSet ds = new SyncSet();
                ClientDetailsMediator cdm = ClientDetailsMediator.Instance;
                try
                {
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        using (SyncSetTableAdapters.SQLClientConnectionTableAdapter connectionTA = new SyncSetTableAdapters.SQLClientConnectionTableAdapter())
                        {
                            connectionTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            connectionTA.ClearBeforeFill = true;
                            connectionTA.FillBy(ds.SQLClientConnection, cdm.UFN, cdm.ContractNo);
                            // The list is replaced rather than appended, so ids from an earlier
                            // client never carry over.
                            viewQuery.ClientIds = new List<Guid>();
                            if (ds.SQLClientConnection.Rows.Count > 0)
                                foreach (DataRow connectionRow in ds.SQLClientConnection.Rows)
                                    if (Convert.ToBoolean(connectionRow["PersonArchived"]) == personArchived
                                        && Convert.ToBoolean(connectionRow["ClientConnectionArchived"]) == connectionArchived)
                                        viewQuery.ClientIds.Add((Guid)connectionRow["PersonId"]);
                        }
                    }
                    else
                    {
                        using (SyncSetTableAdapters.AccessClientConnectionTableAdapter connectionTA = new SyncSetTableAdapters.AccessClientConnectionTableAdapter())
                        {
                            connectionTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            connectionTA.ClearBeforeFill = true;
                            connectionTA.FillBy(ds.AccessClientConnection, cdm.UFN, cdm.ContractNo);
                            viewQuery.ClientIds = new List<Guid>();
                            if (ds.AccessClientConnection.Rows.Count > 0)
                                foreach (DataRow connectionRow in ds.AccessClientConnection.Rows)
                                    if (Convert.ToBoolean(connectionRow["PersonArchived"]) == personArchived
                                        && Convert.ToBoolean(connectionRow["ClientConnectionArchived"]) == connectionArchived)
                                        viewQuery.ClientIds.Add((Guid)connectionRow["PersonId"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup is only traced, and the method goes on with whatever ids
                    // were gathered before the failure.
                    System.Diagnostics.Trace.WriteLine("Query by Current Client: " + ex.Message);
                }
                // An empty result gets one default Guid entry, so the list always holds at least
                // one id when it is saved.
                if (viewQuery.ClientIds.Count < 1)
                    viewQuery.ClientIds.Add(default(Guid));
            }

            if (viewQuery.byClient || reloadAnyway)
            {
                // The query is saved before LoadPeople runs, so the stored settings match the ones
                // the grid is filled with.
                SaveQuery();
                LoadPeople();
            }
        }
    }
}
