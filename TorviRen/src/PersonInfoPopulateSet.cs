/*
 * Holds one person's info rows in two tables of the same shape, one named for the SQL database and
 * one for Access. The adapters fill either table with every row of a single person.
 */
using System;
using System.Data;

namespace TorviRen
{
    /// <summary>
    /// Typed set of all info rows of one person, for merging with the info template. The columns
    /// are in the order PersonInfoPopulate adds rows.
    /// </summary>
    public class PersonInfoPopulateSet : DataSet
    {
        public const string Columns = "PersonId:G,PersonInfoKey,PersonInfoValue,PersonInfoArchived:B,PersonInfoCreationDate:D,PersonInfoCreatedBy,PersonInfoLastUpdate:D,PersonInfoLastEditor";

        /// <summary>
        /// Both tables share the Columns spec and pass PersonId and PersonInfoKey as the last two
        /// arguments.
        /// </summary>
        public PeopleDataTable SQLPersonInfo { get; } = new PeopleDataTable("SQLPersonInfo", Columns, "PersonId", "PersonInfoKey");
        public PeopleDataTable AccessPersonInfo { get; } = new PeopleDataTable("AccessPersonInfo", Columns, "PersonId", "PersonInfoKey");

        public PersonInfoPopulateSet()
        {
            DataSetName = "PersonInfoPopulateSet";
            Tables.AddRange(new DataTable[] { SQLPersonInfo, AccessPersonInfo });
        }
    }
}

namespace TorviRen.PersonInfoPopulateSetTableAdapters
{
    public class PersonInfoTableAdapter : PeopleTableAdapter
    {
        /// <summary>
        /// The flag chooses which of this set's table names, SQLPersonInfo or AccessPersonInfo,
        /// goes to the base. The database table is PersonInfo either way.
        /// </summary>
        protected PersonInfoTableAdapter(bool sql) : base(sql, sql ? "SQLPersonInfo" : "AccessPersonInfo", "PersonInfo", "PersonId", "PersonInfoKey") { }
        public int Fill(DataTable table, Guid personId) { return FillWhere(table, "[PersonId] = @p0", personId); }
    }
    public class SQLPersonInfoTableAdapter : PersonInfoTableAdapter { public SQLPersonInfoTableAdapter() : base(true) { } }
    public class AccessPersonInfoTableAdapter : PersonInfoTableAdapter { public AccessPersonInfoTableAdapter() : base(false) { } }
}
