/*
 * Keeps one e-mail record in properties and moves it between them and a DataRow of the
 * PeopleEditSet e-mail tables. Initialize gives a new record its ids and defaults, FillItem reads
 * a row into the properties, and FillRow writes them back. AddUpdate puts the record into the SQL
 * or the Access table, chosen by DatabaseConnectionInfo.SqlDb. It then checks the set for row
 * errors and saves that one table.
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
    /// One e-mail address of one person, written back through the typed PeopleEditSet tables.
    /// </summary>
    public class EmailItem : IEquatable<EmailItem>
    {
        public Guid EmailId { get; set; }
        public Guid PersonId { get; set; }
        public string EmailType { get; set; }
        public bool DefaultEmail { get; set; }
        public string EmailAddress { get; set; }
        public bool EmailArchived { get; set; }
        public DateTime EmailLastUpdate { get; set; }
        public string EmailLastEditor { get; set; }
        public DateTime EmailCreationDate { get; set; }
        public string EmailCreatedBy { get; set; }

        /// <summary>
        /// A new record gets a fresh random EmailId.
        /// </summary>
        public void Initialize(Guid personId)
        {
            Initialize(personId, Guid.NewGuid());
        }

        /// <summary>
        /// Strings start empty rather than null, and the update and creation stamps take the same
        /// clock and machine name.
        /// </summary>
        public void Initialize(Guid personId, Guid emailId)
        {
            EmailId = emailId;
            PersonId = personId;
            EmailType = "";
            DefaultEmail = false;
            EmailAddress = "";
            EmailArchived = false;
            EmailLastUpdate = BaseTime.Now;
            EmailLastEditor = DiagnosticsMediator.MachineName;
            EmailCreationDate = BaseTime.Now;
            EmailCreatedBy = DiagnosticsMediator.MachineName;
        }

        /// <summary>
        /// Equal when type and address match.
        /// </summary>
        public bool Equals(EmailItem other)
        {
            // The comparison is ordinal and case-sensitive. The ids, the default flag and the
            // archive flag take no part, so the same address of two people counts as equal.
            return other != null && string.Equals(EmailType, other.EmailType) && string.Equals(EmailAddress, other.EmailAddress);
        }

        /// <summary>
        /// DBNull columns keep the current value; the id and last update are not read.
        /// </summary>
        public void FillItem(DataRow row)
        {
            // EmailLastEditor is not read either, and the ids stay as Initialize or a caller set
            // them.
            if (row["EmailType"] != DBNull.Value)
                EmailType = row["EmailType"].ToString();
            if (row["DefaultEmail"] != DBNull.Value)
                DefaultEmail = Convert.ToBoolean(row["DefaultEmail"]);
            if (row["EmailAddress"] != DBNull.Value)
                EmailAddress = row["EmailAddress"].ToString();
            if (row["EmailArchived"] != DBNull.Value)
                EmailArchived = Convert.ToBoolean(row["EmailArchived"]);
            if (row["EmailCreationDate"] != DBNull.Value)
                EmailCreationDate = Convert.ToDateTime(row["EmailCreationDate"]);
            if (row["EmailCreatedBy"] != DBNull.Value)
                EmailCreatedBy = row["EmailCreatedBy"].ToString();
        }

        /// <summary>
        /// The row must have all ten columns. In the typed tables, writing EmailId rewrites the
        /// row's primary key.
        /// </summary>
        public void FillRow(DataRow row)
        {
            row["EmailId"] = EmailId;
            row["PersonId"] = PersonId;
            row["EmailType"] = EmailType;
            row["DefaultEmail"] = DefaultEmail;
            row["EmailAddress"] = EmailAddress;
            row["EmailArchived"] = EmailArchived;
            row["EmailLastUpdate"] = EmailLastUpdate;
            row["EmailLastEditor"] = EmailLastEditor;
            row["EmailCreationDate"] = EmailCreationDate;
            row["EmailCreatedBy"] = EmailCreatedBy;
        }

        /// <summary>
        /// A negative row appends a new row, otherwise that row of the set is overwritten; then the
        /// table is saved. Failures are shown and give false.
        /// </summary>
        public bool AddUpdate(PeopleEditSet set = null, int row = -1)
        {
            // A fresh set has empty tables, so with no set only a negative row works. Any other
            // index throws and is caught below.
            if (set == null)
                set = new PeopleEditSet();
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // The values follow the column order of PeopleDataTable.Email. An EmailId
                    // already in the table throws a ConstraintException, which the catch shows.
                    if (row < 0)
                        set.SQLEmail.AddSQLEmailRow(EmailId, PersonId, EmailType, DefaultEmail, EmailAddress, EmailArchived,
                            EmailLastUpdate, EmailLastEditor, EmailCreationDate, EmailCreatedBy);
                    else
                        FillRow(set.SQLEmail.Rows[row]);
                }
                else if (row < 0)
                    set.AccessEmail.AddAccessEmailRow(EmailId, PersonId, EmailType, DefaultEmail, EmailAddress, EmailArchived,
                        EmailLastUpdate, EmailLastEditor, EmailCreationDate, EmailCreatedBy);
                else
                    FillRow(set.AccessEmail.Rows[row]);
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Unable to initialize values to save into database: " + e.Message);
                return false;
            }
            // GetChanges gives null when nothing changed, and the save then still runs.
            DataSet changes = set.GetChanges();
            if (changes != null && changes.HasErrors)
            {
                // Errors are looked for in every table of the set, not only in the changed e-mail
                // table.
                foreach (DataTable changeTable in set.Tables)
                    foreach (DataRow changeRow in changeTable.Rows)
                        if (changeRow.HasErrors)
                            DiagnosticsMediator.Show(changeRow.RowError, "Email - Before Save");
                return false;
            }
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (var adapter = new SQLEmailTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // Only the SQLEmail table is saved; other changed tables of a passed set
                        // stay unsaved.
                        adapter.Update(set.SQLEmail);
                    }
                }
                else
                {
                    using (var adapter = new AccessEmailTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.Update(set.AccessEmail);
                    }
                }
            }
            catch (Exception e)
            {
                // A database failure is shown and gives false, while the rows added or overwritten
                // stay in the set.
                DiagnosticsMediator.Show("Unable to update Email: " + e.Message);
                return false;
            }
            return true;
        }
    }
}
