/*
 * Holds one person's record plus its child addresses, client connections, emails, telephone
 * numbers and info items, and moves them between memory and a PeopleEditSet. Initialize sets
 * defaults and the key, FillItem loads fields from a DataRow, and the Add methods build child
 * items that copy the current PersonId at creation, so the key must be set before children are
 * added. AddUpdate writes the person into the SQL or Access person table, checks row errors, sends
 * the table through its adapter, and can then save every child into the same set. The default
 * fields keep at most one address, email and telephone number flagged as default among those added
 * here.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;


using TeldaLin;

using ValreRo;

namespace TorviRen
{
    public class PersonItem
    {
        public Guid PersonId { get; set; }
        public string Salutation { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string PersonCode { get; set; }
        public string Notes { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string NationalInsuranceNumber { get; set; }
        public int EthnicOrigin { get; set; }
        public string Nationality { get; set; }
        public int DisabilityStatus { get; set; }
        public int Gender { get; set; }
        public string PassportNumber { get; set; }
        public bool PersonArchived { get; set; }
        public DateTime PersonLastUpdate { get; set; }
        public string PersonLastEditor { get; set; }
        public DateTime PersonCreationDate { get; set; }
        public string PersonCreatedBy { get; set; }

        /// <summary>
        /// Duplicate checks on these lists use List.Contains, which relies on each item type's
        /// Equals.
        /// </summary>
        protected List<AddressItem> addresses = new List<AddressItem>();
        protected List<ClientConnectionItem> clientConnections = new List<ClientConnectionItem>();
        protected List<EmailItem> emails = new List<EmailItem>();
        protected List<TelephoneNoItem> telephoneNos = new List<TelephoneNoItem>();
        protected List<PersonInfoItem> personInfo = new List<PersonInfoItem>();

        /// <summary>
        /// Each points at the last item added with its default flag set, so a later default can
        /// clear that item's flag. Items whose flag is false when added are never tracked.
        /// </summary>
        protected AddressItem defaultAddress;
        protected EmailItem defaultEmail;
        protected TelephoneNoItem defaultTelephoneNo;

        /// <summary>
        /// Gives the person a fresh random Guid, then applies the same defaults as the overload
        /// below.
        /// </summary>
        public void Initialize()
        {
            Initialize(Guid.NewGuid());
        }

        /// <summary>
        /// Text fields start empty rather than null. DateOfBirth starts at 1 January 1999, and both
        /// timestamps come from BaseTime.Now. The editor and creator fields take
        /// DiagnosticsMediator.MachineName.
        /// </summary>
        public void Initialize(Guid itemId)
        {
            PersonId = itemId;
            Salutation = "";
            Surname = "";
            FirstName = "";
            PersonCode = "";
            Notes = "";
            DateOfBirth = new DateTime(1999, 1, 1);
            NationalInsuranceNumber = "";
            EthnicOrigin = 0;
            Nationality = "";
            DisabilityStatus = 2;
            Gender = 2;
            PassportNumber = "";
            PersonArchived = false;
            PersonLastUpdate = BaseTime.Now;
            PersonLastEditor = DiagnosticsMediator.MachineName;
            PersonCreationDate = BaseTime.Now;
            PersonCreatedBy = DiagnosticsMediator.MachineName;
        }

        /// <summary>
        /// T only selects which columns are read, and every named column must exist in the row or
        /// the indexer throws. A DBNull column leaves the current value in place. PersonId,
        /// PersonLastUpdate and PersonLastEditor are never read here.
        /// </summary>
        public void FillItem<T>(System.Data.DataRow row)
        {
            if (row["Surname"] != DBNull.Value) { Surname = row["Surname"].ToString(); }
            if (row["FirstName"] != DBNull.Value) { FirstName = row["FirstName"].ToString(); }
            if (row["DateOfBirth"] != DBNull.Value) { DateOfBirth = Convert.ToDateTime(row["DateOfBirth"]); }
            if (row["NationalInsuranceNumber"] != DBNull.Value) { NationalInsuranceNumber = row["NationalInsuranceNumber"].ToString(); }
            if (row["EthnicOrigin"] != DBNull.Value) { EthnicOrigin = Convert.ToInt32(row["EthnicOrigin"]); }
            if (row["DisabilityStatus"] != DBNull.Value) { DisabilityStatus = Convert.ToInt32(row["DisabilityStatus"]); }
            if (row["Gender"] != DBNull.Value) { Gender = Convert.ToInt32(row["Gender"]); }

            // Only the PeopleEditSet variant reads the extra columns below.
            if (typeof(T) == typeof(PeopleEditSet))
            {
                if (row["Nationality"] != DBNull.Value) { Nationality = row["Nationality"].ToString(); }
                if (row["Salutation"] != DBNull.Value) { Salutation = row["Salutation"].ToString(); }
                if (row["PersonCode"] != DBNull.Value) { PersonCode = row["PersonCode"].ToString(); }
                if (row["Notes"] != DBNull.Value) { Notes = row["Notes"].ToString(); }
                if (row["PassportNumber"] != DBNull.Value) { PassportNumber = row["PassportNumber"].ToString(); }
                if (row["PersonArchived"] != DBNull.Value) { PersonArchived = Convert.ToBoolean(row["PersonArchived"]); }
                if (row["PersonCreationDate"] != DBNull.Value) { PersonCreationDate = Convert.ToDateTime(row["PersonCreationDate"]); }
                if (row["PersonCreatedBy"] != DBNull.Value) { PersonCreatedBy = row["PersonCreatedBy"].ToString(); }
            }
            else
            {
                // With any other T, Salutation becomes "?", and a later FillRow or AddUpdate
                // writes that "?" back.
                Salutation = "?";
            }
        }

        /// <summary>
        /// Writes every field except PersonId and PersonArchived, so an existing row keeps its key
        /// and archived value.
        /// </summary>
        public void FillRow(DataRow row)
        {
            row["Salutation"] = Salutation;
            row["Surname"] = Surname;
            row["FirstName"] = FirstName;
            row["PersonCode"] = PersonCode;
            row["Notes"] = Notes;
            row["DateOfBirth"] = DateOfBirth;
            row["NationalInsuranceNumber"] = NationalInsuranceNumber;
            row["PassportNumber"] = PassportNumber;
            row["PersonLastUpdate"] = PersonLastUpdate;
            row["PersonLastEditor"] = PersonLastEditor;
            row["PersonCreationDate"] = PersonCreationDate;
            row["PersonCreatedBy"] = PersonCreatedBy;
            row["EthnicOrigin"] = EthnicOrigin;
            row["Nationality"] = Nationality;
            row["DisabilityStatus"] = DisabilityStatus;
            row["Gender"] = Gender;
        }

        /// <summary>
        /// These views expose the lists without the Add methods. Adding through those methods keeps
        /// the duplicate check and default tracking in force.
        /// </summary>
        public IEnumerable<AddressItem> Addresses { get { return addresses; } }
        public IEnumerable<ClientConnectionItem> ClientConnections { get { return clientConnections; } }
        public IEnumerable<EmailItem> Emails { get { return emails; } }
        public IEnumerable<TelephoneNoItem> TelephoneNos { get { return telephoneNos; } }
        public IEnumerable<PersonInfoItem> PersonInfo { get { return personInfo; } }

        /// <summary>
        /// The new item is keyed to this person's current PersonId and filled with the
        /// PeopleEditSet variant before the shared add logic runs.
        /// </summary>
        public void AddAddress(DataRow row)
        {
            AddressItem item = new AddressItem();
            item.Initialize(PersonId);
            item.FillItem<PeopleEditSet>(row);
            AddAddress(item);
        }

        /// <summary>
        /// Example: add A with DefaultAddress true, then B with it true. A's flag is set false,
        /// defaultAddress becomes B, and both stay in the list. Re-adding an item that Contains
        /// finds changes nothing.
        /// </summary>
        public void AddAddress(AddressItem item)
        {
            if (!addresses.Contains(item))
            {
                if (item.DefaultAddress)
                {
                    if (defaultAddress != null) { defaultAddress.DefaultAddress = false; }
                    defaultAddress = item;
                }
                addresses.Add(item);
            }
        }

        /// <summary>
        /// Unlike the other child types, this one has no row-free overload, and it checks for
        /// duplicates inline.
        /// </summary>
        public void AddClientConnection(DataRow row)
        {
            ClientConnectionItem item = new ClientConnectionItem();
            item.Initialize(PersonId);
            item.FillItem(row);

            if (!clientConnections.Contains(item))
            {
                clientConnections.Add(item);
            }
        }

        public void AddEmail(DataRow row)
        {
            EmailItem item = new EmailItem();
            item.Initialize(PersonId);
            item.FillItem(row);
            AddEmail(item);
        }

        /// <summary>
        /// Same default handling as addresses, applied to DefaultEmail.
        /// </summary>
        public void AddEmail(EmailItem item)
        {
            if (!emails.Contains(item))
            {
                if (item.DefaultEmail)
                {
                    if (defaultEmail != null) { defaultEmail.DefaultEmail = false; }
                    defaultEmail = item;
                }
                emails.Add(item);
            }
        }

        public void AddTelephoneNo(DataRow row)
        {
            TelephoneNoItem item = new TelephoneNoItem();
            item.Initialize(PersonId);
            item.FillItem(row);
            AddTelephoneNo(item);
        }

        /// <summary>
        /// Same default handling as addresses, applied to DefaultTelephoneNo.
        /// </summary>
        public void AddTelephoneNo(TelephoneNoItem item)
        {
            if (!telephoneNos.Contains(item))
            {
                if (item.DefaultTelephoneNo)
                {
                    if (defaultTelephoneNo != null) { defaultTelephoneNo.DefaultTelephoneNo = false; }
                    defaultTelephoneNo = item;
                }
                telephoneNos.Add(item);
            }
        }

        public void AddPersonInfo(DataRow row)
        {
            PersonInfoItem item = new PersonInfoItem();
            item.Initialize(PersonId);
            item.FillItem(row);
            AddPersonInfo(item);
        }

        /// <summary>
        /// Info items carry no default flag, so only duplicates are filtered.
        /// </summary>
        public void AddPersonInfo(PersonInfoItem item)
        {
            if (!personInfo.Contains(item))
            {
                personInfo.Add(item);
            }
        }

        /// <summary>
        /// PeopleEditSet-based version
        /// </summary>
        public bool AddUpdate(PeopleEditSet set = null, int row = -1, bool addSubItems = false)
        {
            // A new empty set has no rows, so it works only with row below zero. Any index would
            // be out of range, and the catch below would report it.
            if (set == null) { set = new PeopleEditSet(); }
            try
            {
                // DatabaseConnectionInfo.SqlDb picks the SQL or the Access person table. Both are
                // filled in the same column order.
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // A negative row appends a new row built from all fields. Otherwise the
                    // existing row at that index is overwritten through FillRow.
                    if (row < 0)
                    {
                        set.SQLPerson.AddSQLPersonRow(this.PersonId, this.Surname, this.FirstName, this.PersonCode, this.Notes, this.DateOfBirth, this.NationalInsuranceNumber, this.PassportNumber, this.PersonArchived, this.PersonLastUpdate, this.PersonLastEditor, this.Salutation, this.PersonCreationDate, this.PersonCreatedBy, this.EthnicOrigin, this.DisabilityStatus, this.Gender, this.Nationality);
                    }
                    else
                    {
                        this.FillRow(set.SQLPerson.Rows[row]);
                    }
                }
                else
                {
                    if (row < 0)
                    {
                        set.AccessPerson.AddAccessPersonRow(this.PersonId, this.Surname, this.FirstName, this.PersonCode, this.Notes, this.DateOfBirth, this.NationalInsuranceNumber, this.PassportNumber, this.PersonArchived, this.PersonLastUpdate, this.PersonLastEditor, this.Salutation, this.PersonCreationDate, this.PersonCreatedBy, this.EthnicOrigin, this.DisabilityStatus, this.Gender, this.Nationality);
                    }
                    else
                    {
                        this.FillRow(set.AccessPerson.Rows[row]);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while filling the table is shown, and the method returns false
                // before anything reaches the database.
                DiagnosticsMediator.Show("Unable to initialize values to save into database: " + e.Message);
                return false;
            }

            System.Data.DataSet changes = set.GetChanges();
            // Errors are found through the change set, but every row in every table of the full
            // set is scanned. Each row error is shown under "Person - Before Save", and the method
            // returns false before any adapter call.
            if (changes.HasErrors)
            {
                foreach (DataTable table in set.Tables)
                {
                    foreach (DataRow changeRow in table.Rows)
                    {
                        if (changeRow.HasErrors)
                        {
                            DiagnosticsMediator.Show(changeRow.RowError, "Person - Before Save");
                        }
                    }
                }
                return false;
            }

            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // The adapter's connection string is replaced with
                    // DatabaseConnectionInfo.ConnectionString before Update. Update sends only
                    // this table's pending rows, and the using block disposes the adapter
                    // afterwards.
                    using (PeopleEditSetTableAdapters.SQLPersonTableAdapter adapter = new PeopleEditSetTableAdapters.SQLPersonTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.Update(set.SQLPerson);
                    }
                }
                else
                {
                    using (PeopleEditSetTableAdapters.AccessPersonTableAdapter adapter = new PeopleEditSetTableAdapters.AccessPersonTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.Update(set.AccessPerson);
                    }
                }
            }
            catch (Exception e)
            {
                // The person row is not saved if this fails, and no child items are attempted.
                DiagnosticsMediator.Show("Unable to update Person: " + e.Message);
                return false;
            }

            // By this point the person row has already been sent, so a child failure does not undo
            // it.
            bool result = true;
            // Each child is added as a new row of the same set. The if guard stops at the first
            // failure. Example: if the second email fails, the remaining emails, telephone numbers
            // and info items are skipped, and false is returned.
            if (addSubItems)
            {
                foreach (AddressItem item in addresses)
                {
                    if (result) { result = item.AddUpdate(set, -1); }
                }
                foreach (ClientConnectionItem item in clientConnections)
                {
                    if (result) { result = item.AddUpdate(set, -1); }
                }
                foreach (EmailItem item in emails)
                {
                    if (result) { result = item.AddUpdate(set, -1); }
                }
                foreach (TelephoneNoItem item in telephoneNos)
                {
                    if (result) { result = item.AddUpdate(set, -1); }
                }
                foreach (PersonInfoItem item in personInfo)
                {
                    if (result) { result = item.AddUpdate(set, -1); }
                }
            }
            return result;
        }
    }

}
