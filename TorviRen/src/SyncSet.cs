/*
 * Holds two tables for each of the SQL and Access databases: one of client details and one of
 * people connected to a client. Client-detail rows are identified by UFN and ContractNo. The
 * connection lookups take that same pair and join ClientConnection to Person, so each result row
 * carries both the person's and the connection's archive flag.
 */
using System;
using System.Data;

namespace TorviRen
{
    /// <summary>
    /// Typed set for making people from clients: the clients, and the people connected to one.
    /// </summary>
    public class SyncSet : DataSet
    {
        /// <summary>
        /// Holds the three columns the join selects, in select order.
        /// </summary>
        public const string ClientConnectionColumns = "PersonId:G,PersonArchived:B,ClientConnectionArchived:B";
        public const string ClientDetailsColumns = "UFN,ContractNo,Deleted:B,Surname,FirstName,DateOfBirth:D,NationalInsuranceNumber,EthnicOrigin,DisabilityStatus,Gender,CurrentAddress1,CurrentAddress2,Town,County,Postcode,ClientDetailsLastUpdate:D";

        /// <summary>
        /// The connection tables are built without key columns, unlike the client-details tables,
        /// which take UFN and ContractNo as keys in their adapter.
        /// </summary>
        public PeopleDataTable SQLClientConnection { get; } = new PeopleDataTable("SQLClientConnection", ClientConnectionColumns);
        public PeopleDataTable AccessClientConnection { get; } = new PeopleDataTable("AccessClientConnection", ClientConnectionColumns);
        public PeopleDataTable SQLClientDetails { get; } = new PeopleDataTable("SQLClientDetails", ClientDetailsColumns);
        public PeopleDataTable AccessClientDetails { get; } = new PeopleDataTable("AccessClientDetails", ClientDetailsColumns);

        public SyncSet()
        {
            DataSetName = "SyncSet";
            Tables.AddRange(new DataTable[] { SQLClientConnection, AccessClientConnection, SQLClientDetails, AccessClientDetails });
        }
    }
}

namespace TorviRen.SyncSetTableAdapters
{
    /// <summary>
    /// The people connected to one client, with the archive state of person and connection.
    /// </summary>
    public class ClientConnectionTableAdapter : PeopleTableAdapter
    {
        protected const string Select = "SELECT c.[PersonId], p.[PersonArchived], c.[ClientConnectionArchived] FROM [ClientConnection] c"
            + " INNER JOIN [Person] p ON p.[PersonId] = c.[PersonId] WHERE c.[UFN] = @p0 AND c.[ContractNo] = @p1";
        /// <summary>
        /// No key columns are passed, because the rows come from the join query rather than a
        /// single table.
        /// </summary>
        protected ClientConnectionTableAdapter(bool sql) : base(sql, sql ? "SQLClientConnection" : "AccessClientConnection", "ClientConnection") { }
        public int Fill(DataTable table, string ufn, string contractNo, string connectionType)
        {
            // Appends @p2 to narrow the result to one ConnectionType. FillBy takes connections of
            // every type.
            return FillTable(table, Select + " AND c.[ConnectionType] = @p2", ufn, contractNo, connectionType);
        }
        public int FillBy(DataTable table, string ufn, string contractNo) { return FillTable(table, Select, ufn, contractNo); }
    }
    public class SQLClientConnectionTableAdapter : ClientConnectionTableAdapter { public SQLClientConnectionTableAdapter() : base(true) { } }
    public class AccessClientConnectionTableAdapter : ClientConnectionTableAdapter { public AccessClientConnectionTableAdapter() : base(false) { } }

    public class ClientDetailsTableAdapter : PeopleTableAdapter
    {
        protected ClientDetailsTableAdapter(bool sql) : base(sql, sql ? "SQLClientDetails" : "AccessClientDetails", "ClientDetails", "UFN", "ContractNo") { }
        /// <summary>
        /// The 1 = 1 condition matches every row, so every client's details are loaded.
        /// </summary>
        public int Fill(DataTable table) { return FillWhere(table, "1 = 1"); }
        /// <summary>
        /// Fetches only the client identified by the UFN and ContractNo pair.
        /// </summary>
        public int FillBy(DataTable table, string ufn, string contractNo) { return FillWhere(table, "[UFN] = @p0 AND [ContractNo] = @p1", ufn, contractNo); }
    }
    public class SQLClientDetailsTableAdapter : ClientDetailsTableAdapter { public SQLClientDetailsTableAdapter() : base(true) { } }
    public class AccessClientDetailsTableAdapter : ClientDetailsTableAdapter { public AccessClientDetailsTableAdapter() : base(false) { } }
}
