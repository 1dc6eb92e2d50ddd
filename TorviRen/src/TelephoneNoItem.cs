/*
 * Holds one telephone number as plain properties and moves it between those properties and rows of
 * PeopleEditSet's SQL or Access telephone table. Initialize sets defaults and stamps creation and
 * update with the current time and the machine name. FillItem reads a row into the item, and
 * FillRow writes every property back to a row. AddUpdate either appends or overwrites a row and
 * checks the set's changes for row errors. It then saves the table through the matching adapter,
 * choosing SQL or Access by DatabaseConnectionInfo.SqlDb on each call.
 */
#region Usings

using System;
using System.Data;
using TeldaLin;
using TorviRen.PeopleEditSetTableAdapters;
using ValreRo;

#endregion

namespace TorviRen
{
    /// <summary>
    /// One telephone number of one person, written back through the typed PeopleEditSet tables.
    /// </summary>
    public class TelephoneNoItem : IEquatable<TelephoneNoItem>
    {
        public Guid TelephoneNoId { get; set; }
        public Guid PersonId { get; set; }
        public string TelephoneNoType { get; set; }
        public bool DefaultTelephoneNo { get; set; }
        public string TelephoneNo { get; set; }
        public bool TelephoneNoArchived { get; set; }
        public DateTime TelephoneNoLastUpdate { get; set; }
        public string TelephoneNoLastEditor { get; set; }
        public DateTime TelephoneNoCreationDate { get; set; }
        public string TelephoneNoCreatedBy { get; set; }

        public void Initialize(Guid personId)
        {
            // Gives the number a new random id.
            Initialize(personId, Guid.NewGuid());
        }

        public void Initialize(Guid personId, Guid telephoneNoId)
        {
            TelephoneNoId = telephoneNoId;
            PersonId = personId;
            TelephoneNoType = "";
            DefaultTelephoneNo = false;
            TelephoneNo = "";
            TelephoneNoArchived = false;
            // The creation and last-update stamps share their sources: the time comes from
            // BaseTime.Now and the editor from the machine name.
            TelephoneNoLastUpdate = BaseTime.Now;
            TelephoneNoLastEditor = DiagnosticsMediator.MachineName;
            TelephoneNoCreationDate = BaseTime.Now;
            TelephoneNoCreatedBy = DiagnosticsMediator.MachineName;
        }

        /// <summary>
        /// Equal when type and address match.
        /// </summary>
        public bool Equals(TelephoneNoItem other)
        {
            // Compares only the type and the number, ordinally and case-sensitively. Id, person,
            // default and archived flags are ignored, so the same number on two different people
            // counts as equal. Two null values count as equal.
            return other != null && string.Equals(TelephoneNoType, other.TelephoneNoType) && string.Equals(TelephoneNo, other.TelephoneNo);
        }

        /// <summary>
        /// DBNull columns keep the current value; the id and last update are not read.
        /// </summary>
        public void FillItem(DataRow row)
        {
            // A DBNull column leaves the property as it was, for example the defaults set by
            // Initialize.
            if (row["TelephoneNoType"] != DBNull.Value)
                TelephoneNoType = row["TelephoneNoType"].ToString();
            if (row["DefaultTelephoneNo"] != DBNull.Value)
                DefaultTelephoneNo = Convert.ToBoolean(row["DefaultTelephoneNo"]);
            if (row["TelephoneNo"] != DBNull.Value)
                TelephoneNo = row["TelephoneNo"].ToString();
            if (row["TelephoneNoArchived"] != DBNull.Value)
                TelephoneNoArchived = Convert.ToBoolean(row["TelephoneNoArchived"]);
            if (row["TelephoneNoCreationDate"] != DBNull.Value)
                TelephoneNoCreationDate = Convert.ToDateTime(row["TelephoneNoCreationDate"]);
            if (row["TelephoneNoCreatedBy"] != DBNull.Value)
                TelephoneNoCreatedBy = row["TelephoneNoCreatedBy"].ToString();
        }

        public void FillRow(DataRow row)
        {
            // Writes every property, including the id and last update that FillItem skips. The row
            // must have all ten columns, or the indexer throws.
            row["TelephoneNoId"] = TelephoneNoId;
            row["PersonId"] = PersonId;
            row["TelephoneNoType"] = TelephoneNoType;
            row["DefaultTelephoneNo"] = DefaultTelephoneNo;
            row["TelephoneNo"] = TelephoneNo;
            row["TelephoneNoArchived"] = TelephoneNoArchived;
            row["TelephoneNoLastUpdate"] = TelephoneNoLastUpdate;
            row["TelephoneNoLastEditor"] = TelephoneNoLastEditor;
            row["TelephoneNoCreationDate"] = TelephoneNoCreationDate;
            row["TelephoneNoCreatedBy"] = TelephoneNoCreatedBy;
        }

        /// <summary>
        /// A negative row appends a new row, otherwise that row of the set is overwritten; then the
        /// table is saved. Failures are shown and give false.
        /// </summary>
        public bool AddUpdate(PeopleEditSet set = null, int row = -1)
        {
            // Without a set, a new empty one is used. A row of 0 or more then indexes an empty
            // Rows collection, which throws; the error is caught below and the method returns
            // false.
            if (set == null)
                set = new PeopleEditSet();
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // The arguments of the Add row method follow the same column order that
                    // FillRow writes.
                    if (row < 0)
                        set.SQLTelephoneNo.AddSQLTelephoneNoRow(TelephoneNoId, PersonId, TelephoneNoType, DefaultTelephoneNo, TelephoneNo, TelephoneNoArchived,
                            TelephoneNoLastUpdate, TelephoneNoLastEditor, TelephoneNoCreationDate, TelephoneNoCreatedBy);
                    else
                        FillRow(set.SQLTelephoneNo.Rows[row]);
                }
                else if (row < 0)
                    set.AccessTelephoneNo.AddAccessTelephoneNoRow(TelephoneNoId, PersonId, TelephoneNoType, DefaultTelephoneNo, TelephoneNo, TelephoneNoArchived,
                        TelephoneNoLastUpdate, TelephoneNoLastEditor, TelephoneNoCreationDate, TelephoneNoCreatedBy);
                else
                    FillRow(set.AccessTelephoneNo.Rows[row]);
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Unable to initialize values to save into database: " + e.Message);
                return false;
            }
            // GetChanges gives null when nothing changed. In that case the error check is skipped
            // and Update still runs.
            DataSet changes = set.GetChanges();
            if (changes != null && changes.HasErrors)
            {
                // Scans every row of the whole set, not only the changed rows, and shows each row
                // error under the Before Save caption. Nothing is saved.
                foreach (DataTable changeTable in set.Tables)
                    foreach (DataRow changeRow in changeTable.Rows)
                        if (changeRow.HasErrors)
                            DiagnosticsMediator.Show(changeRow.RowError, "Telephone No - Before Save");
                return false;
            }
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // Each save creates its own adapter, sets the current connection string on it
                    // and disposes it afterwards.
                    using (var adapter = new SQLTelephoneNoTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.Update(set.SQLTelephoneNo);
                    }
                }
                else
                {
                    using (var adapter = new AccessTelephoneNoTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.Update(set.AccessTelephoneNo);
                    }
                }
            }
            catch (Exception e)
            {
                // A database failure is shown to the user and reported as false. The set keeps its
                // pending changes.
                DiagnosticsMediator.Show("Unable to update Telephone No: " + e.Message);
                return false;
            }
            return true;
        }
    }
}
