/*
 * Dialog for one connection between a person and a client, built on ContactItemEdit. The
 * connection type fills the type box and the comment fills the value box. The record is found by
 * person id, UFN and contract no., read from SQL Server or Access according to
 * DatabaseConnectionInfo.SqlDb, and saved through ClientConnectionItem.AddUpdate.
 */
using System;
using System.Windows.Forms;
using TorviRen;
using TorviRen.PeopleEditSetTableAdapters;
using ValreRo;

namespace BrabeVex
{
    /// <summary>
    /// Adds a connection of a person to the current client, or edits the type and comment of the
    /// connection to the client given by UFN and contract no.
    /// </summary>
    public class ClientConnectionEdit : ContactItemEdit
    {
        protected ClientConnectionItem initialItem = new ClientConnectionItem();

        public ClientConnectionEdit(Guid personId, bool newRecord, string ufn, string contractNo)
            : base("Client Connection", "Connection", "Comment", "PeopleConnectionType", "Defendant", "Other")
        {
            // Set here after the base constructor and before the form's Load event reads it. A new
            // connection is initialised from the person only, so ufn and contractNo are not used
            // in that case.
            this.newRecord = newRecord;
            if (newRecord)
                initialItem.Initialize(personId);
            else
                initialItem.Initialize(personId, ufn, contractNo);
            // Added after the base constructor's two rows, so the read-only client box becomes the
            // third row. It is filled from the item after Initialize and shows UFN and contract
            // no. joined by " / ".
            AddRow("Client", new TextBox { ReadOnly = true, Text = initialItem.UFN + " / " + initialItem.ContractNo }, "clientEditor");
        }

        protected override string ItemType { get { return initialItem.ConnectionType; } set { initialItem.ConnectionType = value; } }
        protected override string ItemValue { get { return initialItem.Comment; } set { initialItem.Comment = value; } }

        protected override bool LoadRecord()
        {
            System.Data.DataTable table;
            if (DatabaseConnectionInfo.SqlDb)
            {
                using (SQLClientConnectionTableAdapter ta = new SQLClientConnectionTableAdapter())
                {
                    ta.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(peopleEditSet.SQLClientConnection, initialItem.PersonId, initialItem.UFN, initialItem.ContractNo);
                    table = peopleEditSet.SQLClientConnection;
                }
            }
            else
            {
                using (AccessClientConnectionTableAdapter ta = new AccessClientConnectionTableAdapter())
                {
                    ta.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(peopleEditSet.AccessClientConnection, initialItem.PersonId, initialItem.UFN, initialItem.ContractNo);
                    table = peopleEditSet.AccessClientConnection;
                }
            }
            // ClearBeforeFill leaves only this query's rows in the table, and only the first row
            // is read. An empty result returns false, which makes the base form treat the record
            // as new.
            if (table.Rows.Count > 0)
                initialItem.FillItem(table.Rows[0]);
            return table.Rows.Count > 0;
        }

        protected override bool SaveRecord()
        {
            return initialItem.AddUpdate(peopleEditSet, newRecord ? -1 : 0);
        }
    }
}
