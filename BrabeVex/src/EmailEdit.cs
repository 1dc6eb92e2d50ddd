/*
 * E-mail dialog built on ContactItemEdit. The e-mail type fills the type box and the address fills
 * the value box. The record is read by its e-mail id from SQL Server or Access, according to
 * DatabaseConnectionInfo.SqlDb, and saved through EmailItem.AddUpdate.
 */
using System;
using TorviRen;
using TorviRen.PeopleEditSetTableAdapters;
using ValreRo;

namespace BrabeVex
{
    /// <summary>
    /// Adds or edits one e-mail address of a person.
    /// </summary>
    public class EmailEdit : ContactItemEdit
    {
        protected EmailItem initialItem = new EmailItem();

        public EmailEdit(Guid personId) : base("Email Address", "Type", "Email Address", "PeopleEmailType", "Home", "Work", "Other")
        {
            initialItem.Initialize(personId);
            // Only this constructor marks the record new. The one below leaves newRecord false, so
            // Load reads the stored address.
            newRecord = true;
        }

        /// <summary>
        /// Takes the e-mail id first but hands it to Initialize after the person id.
        /// </summary>
        public EmailEdit(Guid emailId, Guid personId) : base("Email Address", "Type", "Email Address", "PeopleEmailType", "Home", "Work", "Other")
        {
            initialItem.Initialize(personId, emailId);
        }

        protected override string ItemType { get { return initialItem.EmailType; } set { initialItem.EmailType = value; } }
        protected override string ItemValue { get { return initialItem.EmailAddress; } set { initialItem.EmailAddress = value; } }

        protected override bool LoadRecord()
        {
            System.Data.DataTable table;
            if (DatabaseConnectionInfo.SqlDb)
            {
                using (SQLEmailTableAdapter ta = new SQLEmailTableAdapter())
                {
                    ta.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(peopleEditSet.SQLEmail, initialItem.EmailId);
                    table = peopleEditSet.SQLEmail;
                }
            }
            else
            {
                using (AccessEmailTableAdapter ta = new AccessEmailTableAdapter())
                {
                    ta.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(peopleEditSet.AccessEmail, initialItem.EmailId);
                    table = peopleEditSet.AccessEmail;
                }
            }
            // Only the first row of the filled table is used; when no row is found the method
            // returns false.
            if (table.Rows.Count > 0)
                initialItem.FillItem(table.Rows[0]);
            return table.Rows.Count > 0;
        }

        protected override bool SaveRecord()
        {
            // newRecord chooses the second argument: -1 for a new address, 0 otherwise.
            return initialItem.AddUpdate(peopleEditSet, newRecord ? -1 : 0);
        }
    }
}
