/*
 * Turns the client selected in ClientDetailsMediator into a new person record. Unless the licence
 * is read-only, it reads the client's connection rows and details rows through SQL or Access table
 * adapters, chosen by DatabaseConnectionInfo.SqlDb. CreateFromClientTest then decides whether to
 * continue. If it does, the method saves a person, an optional address and a Defendant connection,
 * in that order, with the address and connection keyed by the person's PersonId. Finally it opens
 * the edit dialog for the new person and reloads the people grid.
 */
using System;
using System.Windows.Forms;
using System.Data;

using ValreRo;
using TeldaLin;
using BLAidClientDetails;
using TorviRen;
using SyncSetTableAdapters = TorviRen.SyncSetTableAdapters;

namespace BrabeVex
{
    public partial class PeopleView : UserControl
    {
        protected void CreateFromClient()
        {
            // With a read-only licence the method does nothing and shows no message.
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                ClientDetailsMediator cdm = ClientDetailsMediator.Instance;
                // Both UFN and ContractNo are needed because every query below filters on that
                // pair.
                if (cdm.UFN == null || cdm.ContractNo == null)
                {
                    DiagnosticsMediator.Show("No client is currently selected", "People");
                    return;
                }

                DataRow defendant = null;
                SyncSet ds = new SyncSet();

                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SyncSetTableAdapters.SQLClientConnectionTableAdapter clientTA = new SyncSetTableAdapters.SQLClientConnectionTableAdapter())
                    {
                        clientTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        clientTA.ClearBeforeFill = true;
                        // The rows filled for this client are passed to CreateFromClientTest, and
                        // a false result ends the method before any record is written.
                        clientTA.Fill(ds.SQLClientConnection, cdm.UFN, cdm.ContractNo, "Defendant");
                        if (!CreateFromClientTest(ds.SQLClientConnection.Rows))
                            return;
                    }

                    using (SyncSetTableAdapters.SQLClientDetailsTableAdapter clientDetailsTA = new SyncSetTableAdapters.SQLClientDetailsTableAdapter())
                    {
                        clientDetailsTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        clientDetailsTA.ClearBeforeFill = true;
                        clientDetailsTA.FillBy(ds.SQLClientDetails, cdm.UFN, cdm.ContractNo);
                        // Only the first details row is used as the source. If there is none,
                        // defendant stays null and the check below stops with a message.
                        if (ds.SQLClientDetails.Rows.Count > 0)
                            defendant = ds.SQLClientDetails.Rows[0];
                    }
                }
                else
                {
                    using (SyncSetTableAdapters.AccessClientConnectionTableAdapter clientTA = new SyncSetTableAdapters.AccessClientConnectionTableAdapter())
                    {
                        clientTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        clientTA.ClearBeforeFill = true;
                        clientTA.Fill(ds.AccessClientConnection, cdm.UFN, cdm.ContractNo, "Defendant");
                        if (!CreateFromClientTest(ds.AccessClientConnection.Rows))
                            return;
                    }

                    using (SyncSetTableAdapters.AccessClientDetailsTableAdapter clientDetailsTA = new SyncSetTableAdapters.AccessClientDetailsTableAdapter())
                    {
                        clientDetailsTA.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        clientDetailsTA.ClearBeforeFill = true;
                        clientDetailsTA.FillBy(ds.AccessClientDetails, cdm.UFN, cdm.ContractNo);
                        if (ds.AccessClientDetails.Rows.Count > 0)
                            defendant = ds.AccessClientDetails.Rows[0];
                    }
                }

                if (defendant == null)
                {
                    DiagnosticsMediator.Show("Unable to find client details", "People");
                    return;
                }

                PersonItem person = new PersonItem();
                person.Initialize();
                // The person is filled from the details row and saved before the address and
                // connection are created, because both are initialised with person.PersonId.
                person.FillItem<SyncSet>(defendant);
                person.AddUpdate(null, -1, false);

                // An address is stored only when the details row has a first address line or a
                // postcode; otherwise the person is created without one.
                if (defendant["CurrentAddress1"] != DBNull.Value || defendant["PostCode"] != DBNull.Value)
                {
                    AddressItem address = new AddressItem();
                    address.Initialize(person.PersonId);
                    address.FillItem<SyncSet>(defendant);
                    address.AddUpdate(null, -1);
                }

                ClientConnectionItem connection = new ClientConnectionItem();
                connection.Initialize(person.PersonId);
                // The new connection is always given the type Defendant.
                connection.ConnectionType = "Defendant";
                connection.AddUpdate(null, -1);

                using (PeopleEdit dialog = new PeopleEdit(person.PersonId, di))
                {
                    // The person, address and connection are already saved at this point, so
                    // cancelling the dialog drops only the edits made in it. LoadPeople runs
                    // whatever the dialog result is.
                    if (dialog.ShowDialog() != DialogResult.OK)
                        DiagnosticsMediator.Show("A new person has been created. Only the changes you made in the Person Add/Edit form have been discarded");
                    LoadPeople();
                }
            }
        }
    }
}
