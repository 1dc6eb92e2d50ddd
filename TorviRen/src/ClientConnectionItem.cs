/*
 * Records a link between a person and a UFN and contract number, and copies it between this
 * object, typed dataset rows and the database. The one-argument Initialize takes the UFN and
 * contract number from the current ClientDetailsMediator instance, while the three-argument form
 * takes them directly. FillItem loads non-null columns from a row, and FillRow or AddUpdate write
 * them back. AddUpdate stages a row in the SQL or Access table of a PeopleEditSet, stops if any
 * row has errors, and then saves that table through its table adapter.
 */
#region Usings

using System;
using System.Data;
using TeldaLin;
using TorviRen.PeopleEditSetTableAdapters;
using ValreRo;
using ValbeRia;
using BLAidClientDetails;

#endregion

namespace TorviRen
{
    public class ClientConnectionItem : IEquatable<ClientConnectionItem>
    {
        #region Members
        /// <summary>
        /// There is no separate key field; PersonId, UFN and ContractNo are what the row carries to
        /// tie a person to a client record.
        /// </summary>
        public Guid PersonId { get; set; }
        public string UFN { get; set; }
        public string ContractNo { get; set; }
        public string ConnectionType { get; set; }
        public string Comment { get; set; }
        public bool ClientConnectionArchived { get; set; }
        public DateTime ClientConnectionLastUpdate { get; set; }
        public string ClientConnectionLastEditor { get; set; }
        public DateTime ClientConnectionCreationDate { get; set; }
        public string ClientConnectionCreatedBy { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Sets the text fields to empty strings and stamps both the creation and update fields, so
        /// every field has a value before FillItem or a save.
        /// </summary>
        public void Initialize(Guid personId, string ufn, string contractNo)
        {
            PersonId = personId;
            UFN = ufn;
            ContractNo = contractNo;
            ConnectionType = ""; ;
            Comment = "";
            ClientConnectionArchived = false;
            ClientConnectionLastUpdate = BaseTime.Now;
            ClientConnectionLastEditor = DiagnosticsMediator.MachineName;
            ClientConnectionCreationDate = BaseTime.Now;
            ClientConnectionCreatedBy = DiagnosticsMediator.MachineName;
        }

        /// <summary>
        /// Links the person to whichever UFN and contract number ClientDetailsMediator.Instance
        /// currently holds, so that instance must already be populated.
        /// </summary>
        public void Initialize(Guid personId)
        {
            Initialize(personId, ClientDetailsMediator.Instance.UFN, ClientDetailsMediator.Instance.ContractNo);
        }

        /// <summary>
        /// Only UFN and ContractNo are compared, with null equal to null, so two links for
        /// different people but the same client compare as equal.
        /// </summary>
        public bool Equals(ClientConnectionItem other)
        {
            return (other != null
                && (ReferenceEquals(UFN, other.UFN) || UFN != null && UFN.Equals(other.UFN))
                && (ReferenceEquals(ContractNo, other.ContractNo) || ContractNo != null && ContractNo.Equals(other.ContractNo)));
        }

        /// <summary>
        /// PersonId and the last-update fields are not read, so they keep the values set by
        /// Initialize, and columns holding DBNull leave the current value untouched.
        /// </summary>
        public void FillItem(DataRow row)
        {
            if (row["UFN"] != DBNull.Value)
                UFN = (row["UFN"].ToString());
            if (row["ContractNo"] != DBNull.Value)
                ContractNo = row["ContractNo"].ToString();
            if (row["ConnectionType"] != DBNull.Value)
                ConnectionType = row["ConnectionType"].ToString();
            if (row["Comment"] != DBNull.Value)
                Comment = row["Comment"].ToString();
            if (row["ClientConnectionArchived"] != DBNull.Value)
                ClientConnectionArchived = Convert.ToBoolean(row["ClientConnectionArchived"]);
            if (row["ClientConnectionCreationDate"] != DBNull.Value)
                ClientConnectionCreationDate = Convert.ToDateTime(row["ClientConnectionCreationDate"]);
            if (row["ClientConnectionCreatedBy"] != DBNull.Value)
                ClientConnectionCreatedBy = row["ClientConnectionCreatedBy"].ToString();
        }

        public void FillRow(DataRow row)
        {
            row["PersonId"] = PersonId;
            row["UFN"] = UFN;
            row["ContractNo"] = ContractNo;
            row["ConnectionType"] = ConnectionType;
            row["Comment"] = Comment;
            row["ClientConnectionArchived"] = ClientConnectionArchived;
            row["ClientConnectionLastUpdate"] = ClientConnectionLastUpdate;
            row["ClientConnectionLastEditor"] = ClientConnectionLastEditor;
            row["ClientConnectionCreationDate"] = ClientConnectionCreationDate;
            row["ClientConnectionCreatedBy"] = ClientConnectionCreatedBy;
        }

        /// <summary>
        /// Adds a new row when row is negative, otherwise overwrites the existing row at that
        /// index. With no set supplied, a fresh empty one is created, where any index would be out
        /// of range and is reported by the first catch.
        /// </summary>
        public bool AddUpdate(PeopleEditSet set = null, int row = -1)
        {
            if (set == null)
                set = new PeopleEditSet();
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // The generated Add method takes Comment after the last editor, not in
                    // property order. Because most arguments are strings, a wrong order would
                    // still compile and silently store values in the wrong columns.
                    if (row < 0)
                        set.SQLClientConnection.AddSQLClientConnectionRow(PersonId, UFN, ContractNo, ConnectionType, ClientConnectionArchived,
                            ClientConnectionLastUpdate, ClientConnectionLastEditor, Comment, ClientConnectionCreationDate, ClientConnectionCreatedBy);
                    else
                        FillRow(set.SQLClientConnection.Rows[row]);
                }
                else if (row < 0)
                    set.AccessClientConnection.AddAccessClientConnectionRow(PersonId, UFN, ContractNo, ConnectionType, ClientConnectionArchived,
                            ClientConnectionLastUpdate, ClientConnectionLastEditor, Comment, ClientConnectionCreationDate, ClientConnectionCreatedBy);
                else
                    FillRow(set.AccessClientConnection.Rows[row]);
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Unable to initialize values to save into database: " + e.Message);
                return false;
            }
            // The change copy holds only rows added or modified in the set. If any has errors,
            // each error message is shown and the save is abandoned.
            DataSet changes = set.GetChanges();
            if (changes.HasErrors)
            {
                foreach (DataTable changeTable in set.Tables)
                {
                    foreach (DataRow changeRow in changeTable.Rows)
                    {
                        if (changeRow.HasErrors)
                            DiagnosticsMediator.Show(changeRow.RowError, "Client Connection - Before Save");
                    }
                }
                return false;
            }
            {
                try
                {
                    // Follows the same SqlDb choice as the staging step, so the adapter updates
                    // the table that holds the new or edited row.
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        using (var sqlConnectionAdapter = new SQLClientConnectionTableAdapter())
                        {
                            sqlConnectionAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            sqlConnectionAdapter.Update(set.SQLClientConnection);
                        }
                    }
                    else
                    {
                        using (var accessConnectionAdapter = new AccessClientConnectionTableAdapter())
                        {
                            accessConnectionAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString; ;
                            accessConnectionAdapter.Update(set.AccessClientConnection);
                        }
                    }

                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Show("Unable to update Client Connection: " + e.Message);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
