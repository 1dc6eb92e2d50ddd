/*
 * Defines one client table schema twice, once for the SQL Server search and once for the SQLite
 * search, plus the adapters that fill them. Both adapters run the same Select text, and the Access
 * adapter differs only in passing false to the protected constructor, which gives the base a
 * SQLite connection. The four values reach the query as @p0 to @p3 in the order ufn, surname,
 * firstName, officeClientCode.
 */
using System;
using System.Data;
using ValreRo;

namespace ZalraTro
{
    /// <summary>
    /// Clients found by the type-ahead search of ClientSelector.
    /// </summary>
    public class ClientSelectorSet : DataSet
    {
        public ClientSelectorSet()
        {
            DataSetName = "ClientSelectorSet";
            Tables.Add(new ClientDetailsDataTable("SqlClientDetails"));
            Tables.Add(new ClientDetailsDataTable("AccessClientDetails"));
        }

        public ClientDetailsDataTable SqlClientDetails { get { return (ClientDetailsDataTable)Tables["SqlClientDetails"]; } }

        public ClientDetailsDataTable AccessClientDetails { get { return (ClientDetailsDataTable)Tables["AccessClientDetails"]; } }

        public class ClientDetailsDataTable : DataTable
        {
            public ClientDetailsDataTable(string name)
            {
                TableName = name;
                Columns.Add("ContractNo", typeof(string));
                Columns.Add("OfficeClientCode", typeof(string));
                Columns.Add("UFN", typeof(string));
                Columns.Add("Surname", typeof(string));
                Columns.Add("FirstName", typeof(string));
                Columns.Add("DateOfBirth", typeof(DateTime));
            }

            /// <summary>
            /// DataTable cloning builds the new table through CreateInstance, so a clone is again a
            /// ClientDetailsDataTable with this table's name.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ClientDetailsDataTable(TableName);
            }
        }
    }
}

namespace ZalraTro.ClientSelectorSetTableAdapters
{
    /// <summary>
    /// Clients not deleted whose UFN, surname, first name or office code is LIKE the four patterns.
    /// </summary>
    public class SqlClientDetailsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The patterns are used as given, so the caller's values must carry any LIKE wildcards. A
        /// row matches when any one of the four fields matches, and rows with Deleted set are left
        /// out.
        /// </summary>
        public const string Select = "SELECT ContractNo, OfficeClientCode, UFN, Surname, FirstName, DateOfBirth FROM ClientDetails"
            + " WHERE Deleted = 0 AND (UFN LIKE @p0 OR Surname LIKE @p1 OR FirstName LIKE @p2 OR OfficeClientCode LIKE @p3)"
            + " ORDER BY Surname, FirstName, UFN";

        public SqlClientDetailsTableAdapter() : this(true)
        {
        }

        /// <summary>
        /// ContractNo and UFN are the keys the base Update uses in its WHERE clauses.
        /// </summary>
        protected SqlClientDetailsTableAdapter(bool sql) : base(sql, "ClientDetails", "ContractNo", "UFN")
        {
        }

        public int Fill(ClientSelectorSet.ClientDetailsDataTable table, string ufn, string surname, string firstName, string officeClientCode)
        {
            return FillTable(table, Select, ufn, surname, firstName, officeClientCode);
        }
    }

    public class AccessClientDetailsTableAdapter : SqlClientDetailsTableAdapter
    {
        public AccessClientDetailsTableAdapter() : base(false)
        {
        }
    }
}
