/*
 * Declares a dataset holding a SQL and an Access copy of each person-related table, plus the
 * adapters that fill them. The adapters fetch three things: the people matching a search, one
 * person's full row, and one person's current or archived sub-rows. Each concrete adapter differs
 * from its base only in a bool, which picks the SQL or the Access table name.
 * PersonTableAdapter.Fill builds its WHERE text and its value list together. It numbers each
 * placeholder by the list's length at the moment the value is added, so the text and the values
 * stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TorviRen
{
    /// <summary>
    /// Typed set behind the people view's grids and PersonProvider: the people found by a query, one
    /// full person, and a person's addresses, client connections, e-mails, telephone nos. and info.
    /// </summary>
    public class PersonViewSet : DataSet
    {
        /// <summary>
        /// The found-people tables take the PersonView column set. The PersonProvider tables below
        /// take the full Person set.
        /// </summary>
        public PeopleDataTable SQLPerson { get; } = new PeopleDataTable("SQLPerson", PeopleDataTable.PersonView, "PersonId");
        public PeopleDataTable AccessPerson { get; } = new PeopleDataTable("AccessPerson", PeopleDataTable.PersonView, "PersonId");
        public PeopleDataTable SQLPersonProvider { get; } = new PeopleDataTable("SQLPersonProvider", PeopleDataTable.Person, "PersonId");
        public PeopleDataTable AccessPersonProvider { get; } = new PeopleDataTable("AccessPersonProvider", PeopleDataTable.Person, "PersonId");
        public PeopleDataTable SQLAddress { get; } = new PeopleDataTable("SQLAddress", PeopleDataTable.Address, "AddressId");
        public PeopleDataTable AccessAddress { get; } = new PeopleDataTable("AccessAddress", PeopleDataTable.Address, "AddressId");
        /// <summary>
        /// Client connections have no id column of their own and are identified by the three
        /// columns PersonId, UFN and ContractNo.
        /// </summary>
        public PeopleDataTable SQLClientConnection { get; } = new PeopleDataTable("SQLClientConnection", PeopleDataTable.ClientConnection, "PersonId", "UFN", "ContractNo");
        public PeopleDataTable AccessClientConnection { get; } = new PeopleDataTable("AccessClientConnection", PeopleDataTable.ClientConnection, "PersonId", "UFN", "ContractNo");
        public PeopleDataTable SQLEmail { get; } = new PeopleDataTable("SQLEmail", PeopleDataTable.Email, "EmailId");
        public PeopleDataTable AccessEmail { get; } = new PeopleDataTable("AccessEmail", PeopleDataTable.Email, "EmailId");
        public PeopleDataTable SQLTelephoneNo { get; } = new PeopleDataTable("SQLTelephoneNo", PeopleDataTable.TelephoneNo, "TelephoneNoId");
        public PeopleDataTable AccessTelephoneNo { get; } = new PeopleDataTable("AccessTelephoneNo", PeopleDataTable.TelephoneNo, "TelephoneNoId");
        public PeopleDataTable SQLPersonInfo { get; } = new PeopleDataTable("SQLPersonInfo", PeopleDataTable.PersonInfo, "PersonId", "PersonInfoKey");
        public PeopleDataTable AccessPersonInfo { get; } = new PeopleDataTable("AccessPersonInfo", PeopleDataTable.PersonInfo, "PersonId", "PersonInfoKey");

        public PersonViewSet()
        {
            DataSetName = "PersonViewSet";
            // Every table is added in SQL/Access pairs. The adapters find a table by the same
            // names given here.
            Tables.AddRange(new DataTable[] { SQLPerson, AccessPerson, SQLPersonProvider, AccessPersonProvider, SQLAddress, AccessAddress,
                SQLClientConnection, AccessClientConnection, SQLEmail, AccessEmail, SQLTelephoneNo, AccessTelephoneNo, SQLPersonInfo, AccessPersonInfo });
        }
    }
}

namespace TorviRen.PersonViewSetTableAdapters
{
    /// <summary>
    /// The people matching a PeopleViewQuery: each "by" flag adds its value to the filter (names,
    /// codes and numbers as prefixes, the birth date as a day), byClient limits to ClientIds.
    /// </summary>
    public class PersonTableAdapter : PeopleTableAdapter
    {
        /// <summary>
        /// The database table is Person, although the set table it fills is named SQLPerson or
        /// AccessPerson.
        /// </summary>
        protected PersonTableAdapter(bool sql) : base(sql, sql ? "SQLPerson" : "AccessPerson", "Person", "PersonId") { }
        public int Fill(PeopleViewQuery query, DataTable table)
        {
            // values[0] is always the archived flag, so @p0 in the base clause binds to
            // query.Archived. Every later placeholder is numbered from values.Count.
            List<object> values = new List<object> { query.Archived };
            string where = "[PersonArchived] = @p0";
            // Appends condition only when by is true. Its @p is renamed to @pN, where N is the
            // index the value is about to take. Example: with only bySurname and byFirstName set,
            // Surname gets @p1 and FirstName gets @p2.
            Action<bool, string, object> add = (by, condition, value) =>
            {
                if (by)
                {
                    where += " AND " + condition.Replace("@p", "@p" + values.Count);
                    values.Add(value);
                }
            };
            // Text searches match prefixes, so a Surname of Sm becomes LIKE Sm% and finds Smith
            // and Smart.
            add(query.bySurname, "[Surname] LIKE @p", query.Surname + "%");
            add(query.byFirstName, "[FirstName] LIKE @p", query.FirstName + "%");
            add(query.byPersonCode, "[PersonCode] LIKE @p", query.PersonCode + "%");
            // Two conditions on one flag give a half-open range from day D at 00:00 up to, but not
            // including, D+1 at 00:00. Any time of day stored in the column still matches.
            add(query.byDateOfBirth, "[DateOfBirth] >= @p", query.DateOfBirth.Date);
            add(query.byDateOfBirth, "[DateOfBirth] < @p", query.DateOfBirth.Date.AddDays(1));
            add(query.byNationalInsuranceNumber, "[NationalInsuranceNumber] LIKE @p", query.NationalInsuranceNumber + "%");
            add(query.byPassportNumber, "[PassportNumber] LIKE @p", query.PassportNumber + "%");
            // A byClient query with a null or empty ClientIds list adds 1 = 0, so it returns no
            // rows instead of an empty IN list.
            if (query.byClient)
            {
                List<string> ids = new List<string>();
                // A null ClientIds list is treated as empty.
                foreach (Guid id in query.ClientIds ?? new List<Guid>())
                {
                    // Each client id gets its own placeholder, continuing the numbering after the
                    // flag conditions.
                    ids.Add("@p" + values.Count);
                    values.Add(id);
                }
                where += ids.Count > 0 ? " AND [PersonId] IN (" + string.Join(", ", ids) + ")" : " AND 1 = 0";
            }
            // The ORDER BY is carried at the end of the where text handed to FillWhere, so people
            // are sorted by surname, then first name.
            return FillWhere(table, where + " ORDER BY [Surname], [FirstName]", values.ToArray());
        }
    }
    /// <summary>
    /// The concrete adapters fix the database kind. The SQL adapter fills SQLPerson and the Access
    /// adapter fills AccessPerson.
    /// </summary>
    public class SQLPersonTableAdapter : PersonTableAdapter { public SQLPersonTableAdapter() : base(true) { } }
    public class AccessPersonTableAdapter : PersonTableAdapter { public AccessPersonTableAdapter() : base(false) { } }

    public class PersonProviderTableAdapter : PeopleTableAdapter
    {
        protected PersonProviderTableAdapter(bool sql) : base(sql, sql ? "SQLPersonProvider" : "AccessPersonProvider", "Person", "PersonId") { }
        /// <summary>
        /// Fetches one person's full Person row regardless of PersonArchived.
        /// </summary>
        public int Fill(DataTable table, Guid personId) { return FillWhere(table, "[PersonId] = @p0", personId); }
    }
    public class SQLPersonProviderTableAdapter : PersonProviderTableAdapter { public SQLPersonProviderTableAdapter() : base(true) { } }
    public class AccessPersonProviderTableAdapter : PersonProviderTableAdapter { public AccessPersonProviderTableAdapter() : base(false) { } }

    /// <summary>
    /// The current or the archived rows of one person in one sub-table.
    /// </summary>
    public class PersonRowsTableAdapter : PeopleTableAdapter
    {
        /// <summary>
        /// Derived from the database table name, so Address gives AddressArchived and PersonInfo
        /// gives PersonInfoArchived.
        /// </summary>
        protected string archivedColumn;
        /// <summary>
        /// The set table name is SQL or Access followed by dbTable, which matches the table names
        /// PersonViewSet declares.
        /// </summary>
        protected PersonRowsTableAdapter(bool sql, string dbTable, params string[] keys) : base(sql, (sql ? "SQL" : "Access") + dbTable, dbTable, keys)
        {
            archivedColumn = dbTable + "Archived";
        }
        public int Fill(DataTable table, Guid personId, bool archived)
        {
            // @p0 is the person and @p1 the flag: false gives only current rows, true only
            // archived ones.
            return FillWhere(table, "[PersonId] = @p0 AND [" + archivedColumn + "] = @p1", personId, archived);
        }
    }
    /// <summary>
    /// Each pair passes the same database table and key columns and differs only in the SQL flag.
    /// </summary>
    public class SQLAddressTableAdapter : PersonRowsTableAdapter { public SQLAddressTableAdapter() : base(true, "Address", "AddressId") { } }
    public class AccessAddressTableAdapter : PersonRowsTableAdapter { public AccessAddressTableAdapter() : base(false, "Address", "AddressId") { } }
    public class SQLClientConnectionTableAdapter : PersonRowsTableAdapter { public SQLClientConnectionTableAdapter() : base(true, "ClientConnection", "PersonId", "UFN", "ContractNo") { } }
    public class AccessClientConnectionTableAdapter : PersonRowsTableAdapter { public AccessClientConnectionTableAdapter() : base(false, "ClientConnection", "PersonId", "UFN", "ContractNo") { } }
    public class SQLEmailTableAdapter : PersonRowsTableAdapter { public SQLEmailTableAdapter() : base(true, "Email", "EmailId") { } }
    public class AccessEmailTableAdapter : PersonRowsTableAdapter { public AccessEmailTableAdapter() : base(false, "Email", "EmailId") { } }
    public class SQLTelephoneNoTableAdapter : PersonRowsTableAdapter { public SQLTelephoneNoTableAdapter() : base(true, "TelephoneNo", "TelephoneNoId") { } }
    public class AccessTelephoneNoTableAdapter : PersonRowsTableAdapter { public AccessTelephoneNoTableAdapter() : base(false, "TelephoneNo", "TelephoneNoId") { } }
    /// <summary>
    /// PersonInfo rows here are split by PersonInfoArchived, unlike PersonInfoPopulateSet's
    /// adapter, which takes all of a person's rows.
    /// </summary>
    public class SQLPersonInfoTableAdapter : PersonRowsTableAdapter { public SQLPersonInfoTableAdapter() : base(true, "PersonInfo", "PersonId", "PersonInfoKey") { } }
    public class AccessPersonInfoTableAdapter : PersonRowsTableAdapter { public AccessPersonInfoTableAdapter() : base(false, "PersonInfo", "PersonId", "PersonInfoKey") { } }
}
