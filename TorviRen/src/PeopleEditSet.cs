/*
 * Defines twelve typed tables, a SQL and an Access variant for each of six record kinds, built
 * from the PeopleDataTable column specs with their primary keys, plus one adapter pair per kind.
 * Each adapter is told by a flag whether it is the SQL or the Access one. The flag picks the set
 * table that Update(DataSet) saves, while Fill reads from the one database table named the same
 * for both. Rows are added through the Add...Row methods, whose values follow the column spec
 * order.
 */
using System;
using System.Data;

namespace TorviRen
{
    /// <summary>
    /// Typed set of single person records (person, address, client connection, e-mail, telephone
    /// no., info) for adding and editing, in a SQL and an Access variant of each table.
    /// </summary>
    public class PeopleEditSet : DataSet
    {
        /// <summary>
        /// Add...Row hands its values to Rows.Add in column order. More values than columns throw,
        /// and missing trailing values leave those columns at their defaults. A missing, null or
        /// repeated key throws, because the key columns reject all three.
        /// </summary>
        public class SQLPersonDataTable : PeopleDataTable { public SQLPersonDataTable() : base("SQLPerson", Person, "PersonId") { } public DataRow AddSQLPersonRow(params object[] values) { return Rows.Add(values); } }
        public class AccessPersonDataTable : PeopleDataTable { public AccessPersonDataTable() : base("AccessPerson", Person, "PersonId") { } public DataRow AddAccessPersonRow(params object[] values) { return Rows.Add(values); } }
        public class SQLAddressDataTable : PeopleDataTable { public SQLAddressDataTable() : base("SQLAddress", Address, "AddressId") { } public DataRow AddSQLAddressRow(params object[] values) { return Rows.Add(values); } }
        public class AccessAddressDataTable : PeopleDataTable { public AccessAddressDataTable() : base("AccessAddress", Address, "AddressId") { } public DataRow AddAccessAddressRow(params object[] values) { return Rows.Add(values); } }
        /// <summary>
        /// The key spans PersonId, UFN and ContractNo, so a person has one connection row per
        /// client and contract.
        /// </summary>
        public class SQLClientConnectionDataTable : PeopleDataTable { public SQLClientConnectionDataTable() : base("SQLClientConnection", ClientConnection, "PersonId", "UFN", "ContractNo") { } public DataRow AddSQLClientConnectionRow(params object[] values) { return Rows.Add(values); } }
        public class AccessClientConnectionDataTable : PeopleDataTable { public AccessClientConnectionDataTable() : base("AccessClientConnection", ClientConnection, "PersonId", "UFN", "ContractNo") { } public DataRow AddAccessClientConnectionRow(params object[] values) { return Rows.Add(values); } }
        public class SQLEmailDataTable : PeopleDataTable { public SQLEmailDataTable() : base("SQLEmail", Email, "EmailId") { } public DataRow AddSQLEmailRow(params object[] values) { return Rows.Add(values); } }
        public class AccessEmailDataTable : PeopleDataTable { public AccessEmailDataTable() : base("AccessEmail", Email, "EmailId") { } public DataRow AddAccessEmailRow(params object[] values) { return Rows.Add(values); } }
        public class SQLTelephoneNoDataTable : PeopleDataTable { public SQLTelephoneNoDataTable() : base("SQLTelephoneNo", TelephoneNo, "TelephoneNoId") { } public DataRow AddSQLTelephoneNoRow(params object[] values) { return Rows.Add(values); } }
        public class AccessTelephoneNoDataTable : PeopleDataTable { public AccessTelephoneNoDataTable() : base("AccessTelephoneNo", TelephoneNo, "TelephoneNoId") { } public DataRow AddAccessTelephoneNoRow(params object[] values) { return Rows.Add(values); } }
        /// <summary>
        /// Keyed by PersonId and PersonInfoKey, which allows one value per key per person.
        /// </summary>
        public class SQLPersonInfoDataTable : PeopleDataTable { public SQLPersonInfoDataTable() : base("SQLPersonInfo", PersonInfo, "PersonId", "PersonInfoKey") { } public DataRow AddSQLPersonInfoRow(params object[] values) { return Rows.Add(values); } }
        public class AccessPersonInfoDataTable : PeopleDataTable { public AccessPersonInfoDataTable() : base("AccessPersonInfo", PersonInfo, "PersonId", "PersonInfoKey") { } public DataRow AddAccessPersonInfoRow(params object[] values) { return Rows.Add(values); } }

        /// <summary>
        /// The tables are made by the property initializers, which run before the constructor body
        /// adds them.
        /// </summary>
        public SQLPersonDataTable SQLPerson { get; } = new SQLPersonDataTable();
        public AccessPersonDataTable AccessPerson { get; } = new AccessPersonDataTable();
        public SQLAddressDataTable SQLAddress { get; } = new SQLAddressDataTable();
        public AccessAddressDataTable AccessAddress { get; } = new AccessAddressDataTable();
        public SQLClientConnectionDataTable SQLClientConnection { get; } = new SQLClientConnectionDataTable();
        public AccessClientConnectionDataTable AccessClientConnection { get; } = new AccessClientConnectionDataTable();
        public SQLEmailDataTable SQLEmail { get; } = new SQLEmailDataTable();
        public AccessEmailDataTable AccessEmail { get; } = new AccessEmailDataTable();
        public SQLTelephoneNoDataTable SQLTelephoneNo { get; } = new SQLTelephoneNoDataTable();
        public AccessTelephoneNoDataTable AccessTelephoneNo { get; } = new AccessTelephoneNoDataTable();
        public SQLPersonInfoDataTable SQLPersonInfo { get; } = new SQLPersonInfoDataTable();
        public AccessPersonInfoDataTable AccessPersonInfo { get; } = new AccessPersonInfoDataTable();

        public PeopleEditSet()
        {
            DataSetName = "PeopleEditSet";
            // These table names are the set-table names the adapters below look up, so renaming
            // one here stops its adapter's Update(DataSet) finding it.
            Tables.AddRange(new DataTable[] { SQLPerson, AccessPerson, SQLAddress, AccessAddress, SQLClientConnection, AccessClientConnection,
                SQLEmail, AccessEmail, SQLTelephoneNo, AccessTelephoneNo, SQLPersonInfo, AccessPersonInfo });
        }
    }
}

namespace TorviRen.PeopleEditSetTableAdapters
{
    /// <summary>
    /// Base of the SQL and Access person adapters; its constructor is protected, so only the two
    /// subclasses make one.
    /// </summary>
    public class PersonTableAdapter : PeopleTableAdapter
    {
        /// <summary>
        /// The flag goes to TableAdapterBase and picks the set table, here SQLPerson or
        /// AccessPerson; the database table is Person for both.
        /// </summary>
        protected PersonTableAdapter(bool sql) : base(sql, sql ? "SQLPerson" : "AccessPerson", "Person", "PersonId") { }
        /// <summary>
        /// The columns selected are those of the table passed in. An 18-column SQLPerson table
        /// selects all 18, while a table of the 13 PersonView columns selects only those.
        /// </summary>
        public int Fill(System.Data.DataTable table, Guid personId) { return FillWhere(table, "[PersonId] = @p0", personId); }
    }
    /// <summary>
    /// The SQL and Access adapters differ only in the flag they pass.
    /// </summary>
    public class SQLPersonTableAdapter : PersonTableAdapter { public SQLPersonTableAdapter() : base(true) { } }
    public class AccessPersonTableAdapter : PersonTableAdapter { public AccessPersonTableAdapter() : base(false) { } }

    public class AddressTableAdapter : PeopleTableAdapter
    {
        protected AddressTableAdapter(bool sql) : base(sql, sql ? "SQLAddress" : "AccessAddress", "Address", "AddressId") { }
        /// <summary>
        /// Fills the address rows with that id, not all of a person's addresses.
        /// </summary>
        public int Fill(System.Data.DataTable table, Guid addressId) { return FillWhere(table, "[AddressId] = @p0", addressId); }
    }
    public class SQLAddressTableAdapter : AddressTableAdapter { public SQLAddressTableAdapter() : base(true) { } }
    public class AccessAddressTableAdapter : AddressTableAdapter { public AccessAddressTableAdapter() : base(false) { } }

    public class ClientConnectionTableAdapter : PeopleTableAdapter
    {
        /// <summary>
        /// The three key names match the set table's primary key columns.
        /// </summary>
        protected ClientConnectionTableAdapter(bool sql) : base(sql, sql ? "SQLClientConnection" : "AccessClientConnection", "ClientConnection", "PersonId", "UFN", "ContractNo") { }
        public int Fill(System.Data.DataTable table, Guid personId, string ufn, string contractNo)
        {
            // All three values must match. Archived connections are returned too, as nothing here
            // filters on ClientConnectionArchived.
            return FillWhere(table, "[PersonId] = @p0 AND [UFN] = @p1 AND [ContractNo] = @p2", personId, ufn, contractNo);
        }
    }
    public class SQLClientConnectionTableAdapter : ClientConnectionTableAdapter { public SQLClientConnectionTableAdapter() : base(true) { } }
    public class AccessClientConnectionTableAdapter : ClientConnectionTableAdapter { public AccessClientConnectionTableAdapter() : base(false) { } }

    public class EmailTableAdapter : PeopleTableAdapter
    {
        protected EmailTableAdapter(bool sql) : base(sql, sql ? "SQLEmail" : "AccessEmail", "Email", "EmailId") { }
        /// <summary>
        /// When the table was empty, a found e-mail sits at row 0, which is the index
        /// EmailItem.AddUpdate takes to overwrite it.
        /// </summary>
        public int Fill(System.Data.DataTable table, Guid emailId) { return FillWhere(table, "[EmailId] = @p0", emailId); }
    }
    public class SQLEmailTableAdapter : EmailTableAdapter { public SQLEmailTableAdapter() : base(true) { } }
    public class AccessEmailTableAdapter : EmailTableAdapter { public AccessEmailTableAdapter() : base(false) { } }

    public class TelephoneNoTableAdapter : PeopleTableAdapter
    {
        protected TelephoneNoTableAdapter(bool sql) : base(sql, sql ? "SQLTelephoneNo" : "AccessTelephoneNo", "TelephoneNo", "TelephoneNoId") { }
        /// <summary>
        /// Like the e-mail fill, it reads a telephone number by its id rather than all of a
        /// person's numbers.
        /// </summary>
        public int Fill(System.Data.DataTable table, Guid telephoneNoId) { return FillWhere(table, "[TelephoneNoId] = @p0", telephoneNoId); }
    }
    public class SQLTelephoneNoTableAdapter : TelephoneNoTableAdapter { public SQLTelephoneNoTableAdapter() : base(true) { } }
    public class AccessTelephoneNoTableAdapter : TelephoneNoTableAdapter { public AccessTelephoneNoTableAdapter() : base(false) { } }

    public class PersonInfoTableAdapter : PeopleTableAdapter
    {
        protected PersonInfoTableAdapter(bool sql) : base(sql, sql ? "SQLPersonInfo" : "AccessPersonInfo", "PersonInfo", "PersonId", "PersonInfoKey") { }
        public int Fill(System.Data.DataTable table, Guid personId, string key) { return FillWhere(table, "[PersonId] = @p0 AND [PersonInfoKey] = @p1", personId, key); }
    }
    public class SQLPersonInfoTableAdapter : PersonInfoTableAdapter { public SQLPersonInfoTableAdapter() : base(true) { } }
    public class AccessPersonInfoTableAdapter : PersonInfoTableAdapter { public AccessPersonInfoTableAdapter() : base(false) { } }
}
