/*
 * Telephone-number dialog built on ContactItemEdit. The number's type fills the type box and the
 * number fills the value box. The record is read by its telephone id from SQL Server or Access,
 * according to DatabaseConnectionInfo.SqlDb, and saved through TelephoneNoItem.AddUpdate.
 */
using System;
using TorviRen;
using TorviRen.PeopleEditSetTableAdapters;
using ValreRo;

namespace BrabeVex
{
    /// <summary>
    /// Adds or edits one telephone number of a person.
    /// </summary>
    public class TelephoneNoEdit : ContactItemEdit
    {
        protected TelephoneNoItem initialItem = new TelephoneNoItem();

        /// <summary>
        /// Same defaults as the e-mail dialog plus Mobile, offered under the PeopleTelephoneNoType
        /// favourites.
        /// </summary>
        public TelephoneNoEdit(Guid personId) : base("Telephone No.", "Type", "Telephone No.", "PeopleTelephoneNoType", "Home", "Work", "Mobile", "Other")
        {
            initialItem.Initialize(personId);
            // Only this constructor marks the record new. The one below leaves newRecord false, so
            // Load reads the stored number.
            newRecord = true;
        }

        /// <summary>
        /// Takes the telephone id first but hands it to Initialize after the person id.
        /// </summary>
        public TelephoneNoEdit(Guid telephoneNoId, Guid personId) : base("Telephone No.", "Type", "Telephone No.", "PeopleTelephoneNoType", "Home", "Work", "Mobile", "Other")
        {
            initialItem.Initialize(personId, telephoneNoId);
        }

        protected override string ItemType { get { return initialItem.TelephoneNoType; } set { initialItem.TelephoneNoType = value; } }
        protected override string ItemValue { get { return initialItem.TelephoneNo; } set { initialItem.TelephoneNo = value; } }

        protected override bool LoadRecord()
        {
            System.Data.DataTable table;
            if (DatabaseConnectionInfo.SqlDb)
            {
                using (SQLTelephoneNoTableAdapter ta = new SQLTelephoneNoTableAdapter())
                {
                    ta.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(peopleEditSet.SQLTelephoneNo, initialItem.TelephoneNoId);
                    table = peopleEditSet.SQLTelephoneNo;
                }
            }
            else
            {
                using (AccessTelephoneNoTableAdapter ta = new AccessTelephoneNoTableAdapter())
                {
                    ta.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(peopleEditSet.AccessTelephoneNo, initialItem.TelephoneNoId);
                    table = peopleEditSet.AccessTelephoneNo;
                }
            }
            // ClearBeforeFill leaves only this id's rows, and only the first is copied into the
            // item; an empty table returns false.
            if (table.Rows.Count > 0)
                initialItem.FillItem(table.Rows[0]);
            return table.Rows.Count > 0;
        }

        protected override bool SaveRecord()
        {
            // newRecord chooses the second argument: -1 for a new number, 0 otherwise.
            return initialItem.AddUpdate(peopleEditSet, newRecord ? -1 : 0);
        }
    }
}
