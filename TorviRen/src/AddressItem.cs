/*
 * Holds one postal address for a person and copies it between this object, typed dataset rows and
 * the database. Initialize sets a new address to empty strings, stamping the creation and update
 * fields with BaseTime.Now and DiagnosticsMediator.MachineName. FillItem then copies the non-null
 * columns from a loaded row, and FillRow or AddUpdate write the values back. AddUpdate chooses the
 * SQL or Access table from DatabaseConnectionInfo.SqlDb. It stages the row in a PeopleEditSet and
 * checks for row errors before a table adapter sends the table to the database.
 */
#region Usings

using System;
using System.Data;
using TeldaLin;
using TorviRen.PeopleEditSetTableAdapters;
using ValreRo;
using ValbeRia;

#endregion

namespace TorviRen
{
    public class AddressItem : IEquatable<AddressItem>
    {
        /// <summary>
        /// Key of the address row, set only by Initialize; FillItem never reads it, so a filled
        /// item keeps the key given at initialization.
        /// </summary>
        public Guid AddressId { get; set; }
        public Guid PersonId { get; set; }
        public string AddressType { get; set; }
        public bool DefaultAddress { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Town { get; set; }
        public string County { get; set; }
        public string Postcode { get; set; }
        public bool AddressArchived { get; set; }
        /// <summary>
        /// Neither the last-update time nor the last editor is read by FillItem, so both keep the
        /// values Initialize stamped and are written back as the new edit stamp.
        /// </summary>
        public DateTime AddressLastUpdate { get; set; }
        public string AddressLastEditor { get; set; }
        public DateTime AddressCreationDate { get; set; }
        public string AddressCreatedBy { get; set; }

        /// <summary>
        /// Gives a brand-new address a fresh random key; call the two-argument overload instead to
        /// load or overwrite an existing address under its stored key.
        /// </summary>
        public void Initialize(Guid personId)
        {
            Initialize(personId, Guid.NewGuid());
        }

        /// <summary>
        /// Two addresses are equal when AddressType, Address1, Address2, County and Postcode all
        /// match, with null equal to null. PersonId, AddressId, Town, the flags and the audit
        /// fields play no part.
        /// </summary>
        public bool Equals(AddressItem other)
        {
            return (other != null &&
                (ReferenceEquals(AddressType, other.AddressType) ||
                    AddressType != null && AddressType.Equals(other.AddressType)) &&
                (ReferenceEquals(Address1, other.Address1) ||
                    Address1 != null && Address1.Equals(other.Address1)) &&
                (ReferenceEquals(Address2, other.Address2) ||
                    Address2 != null && Address2.Equals(other.Address2)) &&
                (ReferenceEquals(County, other.County) ||
                    County != null && County.Equals(other.County)) &&
                (ReferenceEquals(Postcode, other.Postcode) ||
                    Postcode != null && Postcode.Equals(other.Postcode)));
        }


        /// <summary>
        /// Puts every field in a known state, so FillItem can then skip null columns without
        /// leaving anything unset.
        /// </summary>
        public void Initialize(Guid personId, Guid addressId)
        {
            AddressId = addressId;
            PersonId = personId;
            AddressType = ""; ;
            DefaultAddress = false;
            Address1 = "";
            Address2 = "";
            Town = "";
            County = "";
            Postcode = "";
            AddressArchived = false;
            AddressLastUpdate = BaseTime.Now;
            AddressLastEditor = DiagnosticsMediator.MachineName;
            AddressCreationDate = BaseTime.Now;
            AddressCreatedBy = DiagnosticsMediator.MachineName;
        }

        /// <summary>
        /// Any column holding DBNull leaves the current value in place, so call Initialize first.
        /// Town, County and Postcode are read for every T, while the remaining columns depend on
        /// which dataset type the row came from.
        /// </summary>
        public void FillItem<T>(DataRow row)
        {
            if (row["Town"] != DBNull.Value)
                Town = row["Town"].ToString();
            if (row["County"] != DBNull.Value)
                County = row["County"].ToString();
            if (row["Postcode"] != DBNull.Value)
                Postcode = row["Postcode"].ToString();
            // T is used only to pick the column layout. For any type other than the two tested
            // here, only the three shared columns are read.
            if (typeof(T) == typeof(TorviRen.PeopleEditSet))
            {
                if (row["AddressType"] != DBNull.Value)
                    AddressType = row["AddressType"].ToString();
                if (row["DefaultAddress"] != DBNull.Value)
                    DefaultAddress = Convert.ToBoolean(row["DefaultAddress"]);
                if (row["Address1"] != DBNull.Value)
                    Address1 = row["Address1"].ToString();
                if (row["Address2"] != DBNull.Value)
                    Address2 = row["Address2"].ToString();
                if (row["AddressArchived"] != DBNull.Value)
                    AddressArchived = Convert.ToBoolean(row["AddressArchived"]);
                if (row["AddressCreationDate"] != DBNull.Value)
                    AddressCreationDate = Convert.ToDateTime(row["AddressCreationDate"]);
                if (row["AddressCreatedBy"] != DBNull.Value)
                    AddressCreatedBy = row["AddressCreatedBy"].ToString();
            }
            else if (typeof(T) == typeof(SyncSet))
            {
                // Rows from a SyncSet have no type or default-flag columns, so the address is
                // always treated as the person's default home address. Its lines come from the
                // CurrentAddress columns instead.
                AddressType = "HOME";
                DefaultAddress = true;
                if (row["CurrentAddress1"] != DBNull.Value)
                    Address1 = row["CurrentAddress1"].ToString();
                if (row["CurrentAddress2"] != DBNull.Value)
                    Address2 = row["CurrentAddress2"].ToString();
            }
        }

        /// <summary>
        /// Overwrites every column, the key included, so the row must belong to a table that has
        /// all fourteen columns.
        /// </summary>
        public void FillRow(DataRow row)
        {
            row["AddressId"] = AddressId;
            row["PersonId"] = PersonId;
            row["AddressType"] = AddressType;
            row["DefaultAddress"] = DefaultAddress;
            row["Address1"] = Address1;
            row["Address2"] = Address2;
            row["Town"] = Town;
            row["County"] = County;
            row["Postcode"] = Postcode;
            row["AddressArchived"] = AddressArchived;
            row["AddressLastUpdate"] = AddressLastUpdate;
            row["AddressLastEditor"] = AddressLastEditor;
            row["AddressCreationDate"] = AddressCreationDate;
            row["AddressCreatedBy"] = AddressCreatedBy;
        }

        /// <summary>
        /// Adds a new row when row is negative, otherwise overwrites the row at that index, then
        /// saves the whole table. With no set supplied, a fresh empty one is used, so a
        /// non-negative index would fail and be reported through the first catch. Returns false
        /// after showing a message on any failure.
        /// </summary>
        public bool AddUpdate(PeopleEditSet set = null, int row = -1)
        {
            if (set == null)
                set = new PeopleEditSet();
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    if (row < 0)
                        set.SQLAddress.AddSQLAddressRow(AddressId, PersonId, AddressType, DefaultAddress, Address1, Address2, Town,
                            County, Postcode, AddressArchived, AddressLastUpdate, AddressLastEditor, AddressCreationDate, AddressCreatedBy);
                    else
                        FillRow(set.SQLAddress.Rows[row]);
                }
                else if (row < 0)
                    set.AccessAddress.AddAccessAddressRow(AddressId, PersonId, AddressType, DefaultAddress, Address1, Address2, Town,
                            County, Postcode, AddressArchived, AddressLastUpdate, AddressLastEditor, AddressCreationDate, AddressCreatedBy);
                else
                    FillRow(set.AccessAddress.Rows[row]);
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show("Unable to initialize values to save into database: " + e.Message);
                return false;
            }
            // GetChanges yields only the added or modified rows, and HasErrors is true if any of
            // them carries a row error.
            DataSet changes = set.GetChanges();
            if (changes.HasErrors)
            {
                // Scans every table of the full set rather than the change copy, showing each row
                // error found, and nothing is saved.
                foreach (DataTable changeTable in set.Tables)
                {
                    foreach (DataRow changeRow in changeTable.Rows)
                    {
                        if (changeRow.HasErrors)
                            DiagnosticsMediator.Show(changeRow.RowError, "Address - Before Save");
                    }
                }
                return false;
            }
            {
                try
                {
                    // Uses the same SQL or Access choice as the staging step, so the adapter
                    // updates the table that actually received the row.
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        using (var addressSqlAdapter = new SQLAddressTableAdapter())
                        {
                            // The adapter's default connection string is replaced by the one
                            // configured at run time before Update is called.
                            addressSqlAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            addressSqlAdapter.Update(set.SQLAddress);
                        }
                    }
                    else
                    {
                        using (var addressAccessAdapter = new AccessAddressTableAdapter())
                        {
                            addressAccessAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            addressAccessAdapter.Update(set.AccessAddress);
                        }
                    }

                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Show("Unable to update Address: " + e.Message);
                    return false;
                }
            }
            return true;
        }
    }
}
