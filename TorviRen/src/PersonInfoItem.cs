/*
 * Represents one key/value entry of information about a person, with creation and last-edit audit
 * fields, stored in a SQL or an Access table chosen by DatabaseConnectionInfo.SqlDb. Initialize
 * sets defaults for a new entry, FillItem reads a DataRow into the properties, and FillRow writes
 * them back into a row. AddUpdate either appends a new row after checking that the key is free for
 * this person, or overwrites a row already in the caller's set, and then sends that table to the
 * database through a table adapter.
 */
using System;
using System.Data;
using ValreRo;
using TeldaLin;
using TorviRen.PeopleEditSetTableAdapters;
using System.Xml.Serialization;
using TorviRen;

namespace TorviRen
{
    public class PersonInfoItem : IEquatable<PersonInfoItem>
    {
        public Guid PersonId { get; set; }
        public string PersonInfoKey { get; set; }
        public string PersonInfoValue { get; set; }
        public Boolean PersonInfoArchived { get; set; }
        public DateTime PersonInfoLastUpdate { get; set; }
        public string PersonInfoLastEditor { get; set; }
        public DateTime PersonInfoCreationDate { get; set; }
        public string PersonInfoCreatedBy { get; set; }

        /// <summary>
        /// Starts a new entry with an empty key, so the caller must set PersonInfoKey before
        /// saving.
        /// </summary>
        public void Initialize(Guid personId)
        {
            Initialize(personId, "");
        }

        /// <summary>
        /// The creation and last-update stamps come from separate BaseTime.Now calls, and the
        /// machine name is used as both creator and editor.
        /// </summary>
        public void Initialize(Guid personId, string key)
        {
            PersonId = personId;
            PersonInfoKey = key;
            PersonInfoValue = "";
            PersonInfoArchived = false;
            PersonInfoLastUpdate = BaseTime.Now;
            PersonInfoLastEditor = DiagnosticsMediator.MachineName;
            PersonInfoCreationDate = BaseTime.Now;
            PersonInfoCreatedBy = DiagnosticsMediator.MachineName;
        }

        /// <summary>
        /// Equality looks only at PersonInfoKey, compared case-sensitively, and ignores PersonId
        /// and the value. Entries for two different people with key "Phone" are equal, and two null
        /// keys are equal through ReferenceEquals.
        /// </summary>
        public Boolean Equals(PersonInfoItem other)
        {
            if (other == null)
                return false;
            return object.ReferenceEquals(PersonInfoKey, other.PersonInfoKey) || (PersonInfoKey != null && PersonInfoKey.Equals(other.PersonInfoKey));
        }

        /// <summary>
        /// Copies five columns and skips any that hold DBNull, which leaves the current value.
        /// PersonId, PersonInfoLastUpdate and PersonInfoLastEditor are not read from the row.
        /// </summary>
        public void FillItem(DataRow row)
        {
            if (row["PersonInfoKey"] != System.DBNull.Value)
                PersonInfoKey = row["PersonInfoKey"].ToString();
            if (row["PersonInfoValue"] != System.DBNull.Value)
                PersonInfoValue = row["PersonInfoValue"].ToString();
            if (row["PersonInfoArchived"] != System.DBNull.Value)
                PersonInfoArchived = Convert.ToBoolean(row["PersonInfoArchived"]);
            if (row["PersonInfoCreationDate"] != System.DBNull.Value)
                PersonInfoCreationDate = Convert.ToDateTime(row["PersonInfoCreationDate"]);
            if (row["PersonInfoCreatedBy"] != System.DBNull.Value)
                PersonInfoCreatedBy = row["PersonInfoCreatedBy"].ToString();
        }

        /// <summary>
        /// Writes all eight properties, including PersonId, over the row's current values, so an
        /// edited row takes this object's audit fields as they stand.
        /// </summary>
        public void FillRow(DataRow row)
        {
            row["PersonId"] = PersonId;
            row["PersonInfoKey"] = PersonInfoKey;
            row["PersonInfoValue"] = PersonInfoValue;
            row["PersonInfoArchived"] = PersonInfoArchived;
            row["PersonInfoLastUpdate"] = PersonInfoLastUpdate;
            row["PersonInfoLastEditor"] = PersonInfoLastEditor;
            row["PersonInfoCreationDate"] = PersonInfoCreationDate;
            row["PersonInfoCreatedBy"] = PersonInfoCreatedBy;
        }

        /// <summary>
        /// A row of -1 means insert; any other value is an index into the set's person info table,
        /// which must already hold that row. A null set is replaced by a fresh empty one, so a
        /// non-negative row then throws on indexing, and the catch reports it and returns false.
        /// </summary>
        public bool AddUpdate(PeopleEditSet set, int row = -1)
        {
            if (set == null)
                set = new PeopleEditSet();
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    if (row < 0)
                    {
                        using (SQLPersonInfoTableAdapter adapter = new SQLPersonInfoTableAdapter())
                        {
                            adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            // Loads the rows that match this PersonId and key into the set's table
                            // so their count can be checked.
                            adapter.Fill(set.SQLPersonInfo, PersonId, PersonInfoKey);
                        }
                        // Any match means the key is already used for this person, so the user is
                        // told and nothing is saved.
                        if (set.SQLPersonInfo.Rows.Count > 0)
                        {
                            DiagnosticsMediator.Show("A record with this key already exists. Please edit the existing record or change the key");
                            return false;
                        }
                        // The new row is added in the Added state, which the later adapter Update
                        // turns into an insert.
                        set.SQLPersonInfo.AddSQLPersonInfoRow(PersonId, PersonInfoKey, PersonInfoValue, PersonInfoArchived, PersonInfoLastUpdate, PersonInfoLastEditor, PersonInfoCreationDate, PersonInfoCreatedBy);
                    }
                    else
                        FillRow(set.SQLPersonInfo.Rows[row]);
                }
                else
                {
                    if (row < 0)
                    {
                        using (AccessPersonInfoTableAdapter adapter = new AccessPersonInfoTableAdapter())
                        {
                            adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.Fill(set.AccessPersonInfo, PersonId, PersonInfoKey);
                        }
                        if (set.AccessPersonInfo.Rows.Count > 0)
                        {
                            DiagnosticsMediator.Show("A record with this key already exists. Please edit the existing record or change the key");
                            return false;
                        }
                        set.AccessPersonInfo.AddAccessPersonInfoRow(PersonId, PersonInfoKey, PersonInfoValue, PersonInfoArchived, PersonInfoLastUpdate, PersonInfoLastEditor, PersonInfoCreationDate, PersonInfoCreatedBy);
                    }
                    else
                        FillRow(set.AccessPersonInfo.Rows[row]);
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to initialize values to save into database: " + ex.Message);
                return false;
            }
            DataSet changes = set.GetChanges();
            if (changes.HasErrors)
            {

                // Reports errors by walking every table and row of the full set, not only the
                // changed copy, and shows each row's RowError.
                foreach (DataTable tbl in set.Tables)
                    foreach (DataRow errorRow in tbl.Rows)
                        if (errorRow.HasErrors)
                            DiagnosticsMediator.Show(errorRow.RowError, "PersonInfo - Before Save");
                return false;

            }
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SQLPersonInfoTableAdapter adapter = new SQLPersonInfoTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // Update writes the table's added and modified rows to the database; a
                        // failure is caught below and returns false.
                        adapter.Update(set.SQLPersonInfo);
                    }
                }
                else
                {
                    using (AccessPersonInfoTableAdapter adapter = new AccessPersonInfoTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.Update(set.AccessPersonInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to update Person Info: " + ex.Message);
                return false;
            }
            // True is returned only after the adapter update ran without an exception.
            return true;
        }
    }
}
