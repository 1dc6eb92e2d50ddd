/*
 * Declares the UDCC record tables for SQL and Access and an adapter that fills either table with
 * the record of one id. Each record holds an integer id, a text of codes and a last-update time.
 */
using System;
using System.Data;
using TorviRen;

namespace ValreRo
{
    /// <summary>
    /// Typed set of the UDCC records, coded data (such as the person info template, id 2) kept as
    /// text under a number.
    /// </summary>
    public class UdccSet : DataSet
    {
        /// <summary>
        /// The SQL table orders its columns as id, codes, last update. Its Add method takes its
        /// arguments in that order, because Rows.Add assigns them by position.
        /// </summary>
        public class SqlUdccDataTable : PeopleDataTable { public SqlUdccDataTable() : base("SqlUdcc", "UDCCId:I,Codes,UDCCLastUpdate:D", "UDCCId") { } public DataRow AddSqlUdccRow(int id, string codes, DateTime lastUpdate) { return Rows.Add(id, codes, lastUpdate); } }
        /// <summary>
        /// The Access table puts the last update before codes, so its Add method swaps those two
        /// arguments to match.
        /// </summary>
        public class AccessUdccDataTable : PeopleDataTable { public AccessUdccDataTable() : base("AccessUdcc", "UDCCId:I,UDCCLastUpdate:D,Codes", "UDCCId") { } public DataRow AddAccessUdccRow(int id, DateTime lastUpdate, string codes) { return Rows.Add(id, lastUpdate, codes); } }

        public SqlUdccDataTable SqlUdcc { get; } = new SqlUdccDataTable();
        public AccessUdccDataTable AccessUdcc { get; } = new AccessUdccDataTable();

        public UdccSet()
        {
            DataSetName = "UdccSet";
            Tables.AddRange(new DataTable[] { SqlUdcc, AccessUdcc });
        }
    }
}

namespace ValreRo.UdccSetTableAdapters
{
    public class UdccTableAdapter : PeopleTableAdapter
    {
        protected UdccTableAdapter(bool sql) : base(sql, sql ? "SqlUdcc" : "AccessUdcc", "UDCC", "UDCCId") { }
        public int Fill(DataTable table, int id) { return FillWhere(table, "[UDCCId] = @p0", id); }
    }
    public class SqlUdccTableAdapter : UdccTableAdapter { public SqlUdccTableAdapter() : base(true) { } }
    public class AccessUdccTableAdapter : UdccTableAdapter { public AccessUdccTableAdapter() : base(false) { } }
}
