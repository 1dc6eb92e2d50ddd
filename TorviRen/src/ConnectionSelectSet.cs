/*
 * Gives two tables, one for SQL and one for Access, that hold each person connected to a client
 * with the connection type. The adapter fills one of them with that client's unarchived
 * connections.
 */
using System;
using System.Data;

namespace TorviRen
{
    /// <summary>
    /// Typed set of the people connected to one client and how.
    /// </summary>
    public class ConnectionSelectSet : DataSet
    {
        /// <summary>
        /// No keys are passed, so the table has no primary key and a person may appear twice.
        /// </summary>
        public PeopleDataTable SqlClientConnection { get; } = new PeopleDataTable("SqlClientConnection", "PersonId:G,ConnectionType");
        public PeopleDataTable AccessClientConnection { get; } = new PeopleDataTable("AccessClientConnection", "PersonId:G,ConnectionType");

        public ConnectionSelectSet()
        {
            DataSetName = "ConnectionSelectSet";
            Tables.AddRange(new DataTable[] { SqlClientConnection, AccessClientConnection });
        }
    }
}

namespace TorviRen.ConnectionSelectSetTableAdapters
{
    /// <summary>
    /// The current connections to one client.
    /// </summary>
    public class ClientConnectionTableAdapter : PeopleTableAdapter
    {
        /// <summary>
        /// The first name is the set table that Update(DataSet) saves.
        /// </summary>
        protected ClientConnectionTableAdapter(bool sql) : base(sql, sql ? "SqlClientConnection" : "AccessClientConnection", "ClientConnection") { }
        public int Fill(DataTable table, string ufn, string contractNo)
        {
            // FillWhere selects only the table's two columns, and false fills @p2, which leaves
            // out archived connections.
            return FillWhere(table, "[UFN] = @p0 AND [ContractNo] = @p1 AND [ClientConnectionArchived] = @p2", ufn, contractNo, false);
        }
    }
    public class SqlClientConnectionTableAdapter : ClientConnectionTableAdapter { public SqlClientConnectionTableAdapter() : base(true) { } }
    public class AccessClientConnectionTableAdapter : ClientConnectionTableAdapter { public AccessClientConnectionTableAdapter() : base(false) { } }
}
