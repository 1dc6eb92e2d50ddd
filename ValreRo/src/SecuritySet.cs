/*
 * Defines a dataset with two Security tables of the same shape, one named for SQL and one for
 * Access. It also defines one adapter per database, which fills a table with every row of the
 * Security table. The first four columns are kept as the raw byte arrays read from the database;
 * nothing here decodes them.
 */
using System;
using System.Collections;
using System.Data;

namespace ValreRo
{
    /// <summary>
    /// Users of the Security table: name, uid, password and privileges are encrypted bytes.
    /// </summary>
    public class SecuritySet : DataSet
    {
        public SecuritySet()
        {
            DataSetName = "SecuritySet";
            Tables.Add(new SecurityDataTable("SqlSecurity"));
            Tables.Add(new SecurityDataTable("AccessSecurity"));
        }

        /// <summary>
        /// Looks the table up by name on each call. The cast holds because the constructor adds
        /// SecurityDataTable instances under these names.
        /// </summary>
        public SecurityDataTable SqlSecurity { get { return (SecurityDataTable)Tables["SqlSecurity"]; } }

        public SecurityDataTable AccessSecurity { get { return (SecurityDataTable)Tables["AccessSecurity"]; } }

        /// <summary>
        /// Columns in Rows.Add order.
        /// </summary>
        public class SecurityDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// Without a name, the table is called Security, the same as the database table.
            /// </summary>
            public SecurityDataTable() : this("Security")
            {
            }

            public SecurityDataTable(string name) : base()
            {
                TableName = name;
                Columns.Add("Name", typeof(byte[]));
                Columns.Add("UID", typeof(byte[]));
                Columns.Add("Password", typeof(byte[]));
                Columns.Add("Privileges", typeof(byte[]));
                Columns.Add("SecurityLastUpdate", typeof(DateTime));
                Columns.Add("SecurityLastEditor", typeof(string));
                Columns.Add("SecurityCreationDate", typeof(DateTime));
                Columns.Add("SecurityCreatedBy", typeof(string));
            }

            /// <summary>
            /// Lets foreach run over the table directly, yielding the DataRow objects of Rows.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy use this method, so a copy stays a SecurityDataTable under the same
            /// name instead of becoming a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SecurityDataTable(TableName);
            }
        }
    }
}

namespace ValreRo.SecuritySetTableAdapters
{
    public class SqlSecurityTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Both adapters read the Security table and pass Name as the key column; only the flag
        /// given to the base differs.
        /// </summary>
        public SqlSecurityTableAdapter() : base(true, "Security", "Name")
        {
        }

        public int Fill(SecuritySet.SecurityDataTable table)
        {
            // Has no WHERE clause, so every user row is loaded, with the columns in the table's
            // column order.
            return FillTable(table, "SELECT Name, UID, Password, Privileges, SecurityLastUpdate, SecurityLastEditor, SecurityCreationDate, SecurityCreatedBy FROM Security");
        }
    }

    public class AccessSecurityTableAdapter : TableAdapterBase
    {
        public AccessSecurityTableAdapter() : base(false, "Security", "Name")
        {
        }

        public int Fill(SecuritySet.SecurityDataTable table)
        {
            return FillTable(table, "SELECT Name, UID, Password, Privileges, SecurityLastUpdate, SecurityLastEditor, SecurityCreationDate, SecurityCreatedBy FROM Security");
        }
    }
}
