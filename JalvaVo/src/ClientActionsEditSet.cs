using System;
using System.Data;

namespace JalvaVo
{
    /// <summary>
    /// Typed DataSet for adding and editing client actions (written by hand): one table per
    /// database kind, both read from and written to ClientActions.
    /// </summary>
    public class ClientActionsEditSet : DataSet
    {
        public ClientActionsEditSet()
        {
            // The names given to these tables must equal the strings the SqlClientActions and
            // AccessClientActions properties look up, or those properties return null.
            DataSetName = "ClientActionsEditSet";
            Tables.Add(new SqlClientActionsDataTable());
            Tables.Add(new AccessClientActionsDataTable());
        }

        public SqlClientActionsDataTable SqlClientActions
        {
            get { return (SqlClientActionsDataTable)Tables["SqlClientActions"]; }
        }

        public AccessClientActionsDataTable AccessClientActions
        {
            get { return (AccessClientActionsDataTable)Tables["AccessClientActions"]; }
        }

        public abstract class ClientActionsDataTable : DataTable
        {
            protected ClientActionsDataTable(string name) : base(name)
            {
                AddColumns(this);
                // Making Id the key makes it unique and non-null, so adding a row whose Id is
                // already in the table throws a ConstraintException.
                PrimaryKey = new DataColumn[] { Columns["Id"] };
            }

            /// <summary>
            /// The columns of ClientActions; the view set adds the client's names after them.
            /// </summary>
            internal static void AddColumns(DataTable table)
            {
                // Column order matters. AddRow passes its values by position, SelectColumns lists
                // the same names in the same order, and the view set appends Surname and FirstName
                // after the last one.
                table.Columns.Add("Id", typeof(Guid));
                table.Columns.Add("Creator", typeof(string));
                table.Columns.Add("UFN", typeof(string));
                table.Columns.Add("ContractNo", typeof(string));
                table.Columns.Add("Agent", typeof(string));
                table.Columns.Add("ActionDate", typeof(DateTime));
                table.Columns.Add("Objective", typeof(string));
                table.Columns.Add("Completed", typeof(bool));
                table.Columns.Add("ClientActionsArchived", typeof(bool));
                table.Columns.Add("ClientActionsLastUpdate", typeof(DateTime));
                table.Columns.Add("Title", typeof(string));
                table.Columns.Add("ActionEndDate", typeof(DateTime));
                table.Columns.Add("CreationDate", typeof(DateTime));
                table.Columns.Add("ClientActionsLastEditor", typeof(string));
                table.Columns.Add("ClientActionsCreatedBy", typeof(string));
                table.Columns.Add("Location", typeof(string));
                table.Columns.Add("Category", typeof(string));
            }

            protected DataRow AddRow(Guid Id, string Creator, string UFN, string ContractNo, string Agent, DateTime ActionDate, string Objective,
                bool Completed, bool ClientActionsArchived, DateTime ClientActionsLastUpdate, string Title, DateTime ActionEndDate,
                DateTime CreationDate, string ClientActionsLastEditor, string ClientActionsCreatedBy, string Location, string Category)
            {
                // Rows.Add assigns the values to the columns by position. A value that cannot be
                // converted to its column's type throws.
                return Rows.Add(Id, Creator, UFN, ContractNo, Agent, ActionDate, Objective, Completed, ClientActionsArchived, ClientActionsLastUpdate,
                    Title, ActionEndDate, CreationDate, ClientActionsLastEditor, ClientActionsCreatedBy, Location, Category);
            }
        }

        public class SqlClientActionsDataTable : ClientActionsDataTable
        {
            public SqlClientActionsDataTable() : base("SqlClientActions")
            {
            }

            public DataRow AddSqlClientActionsRow(Guid Id, string Creator, string UFN, string ContractNo, string Agent, DateTime ActionDate, string Objective,
                bool Completed, bool ClientActionsArchived, DateTime ClientActionsLastUpdate, string Title, DateTime ActionEndDate,
                DateTime CreationDate, string ClientActionsLastEditor, string ClientActionsCreatedBy, string Location, string Category)
            {
                return AddRow(Id, Creator, UFN, ContractNo, Agent, ActionDate, Objective, Completed, ClientActionsArchived, ClientActionsLastUpdate,
                    Title, ActionEndDate, CreationDate, ClientActionsLastEditor, ClientActionsCreatedBy, Location, Category);
            }
        }

        public class AccessClientActionsDataTable : ClientActionsDataTable
        {
            public AccessClientActionsDataTable() : base("AccessClientActions")
            {
            }

            public DataRow AddAccessClientActionsRow(Guid Id, string Creator, string UFN, string ContractNo, string Agent, DateTime ActionDate, string Objective,
                bool Completed, bool ClientActionsArchived, DateTime ClientActionsLastUpdate, string Title, DateTime ActionEndDate,
                DateTime CreationDate, string ClientActionsLastEditor, string ClientActionsCreatedBy, string Location, string Category)
            {
                return AddRow(Id, Creator, UFN, ContractNo, Agent, ActionDate, Objective, Completed, ClientActionsArchived, ClientActionsLastUpdate,
                    Title, ActionEndDate, CreationDate, ClientActionsLastEditor, ClientActionsCreatedBy, Location, Category);
            }
        }
    }
}

namespace JalvaVo.ClientActionsEditSetTableAdapters
{
    /// <summary>
    /// Fill (one action by Id, added to the table unless ClearBeforeFill) and Update.
    /// </summary>
    public abstract class ClientActionsTableAdapterBase : ValreRo.TableAdapterBase
    {
        /// <summary>
        /// Must name the same columns as AddColumns. The view adapter prefixes each name with "a."
        /// by replacing ", ", so the names must stay separated by exactly a comma and one space.
        /// </summary>
        internal const string SelectColumns = "Id, Creator, UFN, ContractNo, Agent, ActionDate, Objective, Completed, ClientActionsArchived, "
            + "ClientActionsLastUpdate, Title, ActionEndDate, CreationDate, ClientActionsLastEditor, ClientActionsCreatedBy, Location, Category";

        protected ClientActionsTableAdapterBase(bool sql) : base(sql, "ClientActions", "Id")
        {
        }

        protected int Fill(DataTable table, Guid id)
        {
            // The Id goes in as parameter @p0, not as text in the statement.
            return FillTable(table, "SELECT " + SelectColumns + " FROM ClientActions WHERE Id = @p0", id);
        }
    }

    public class SqlClientActionsTableAdapter : ClientActionsTableAdapterBase
    {
        public SqlClientActionsTableAdapter() : base(true)
        {
        }

        public int Fill(ClientActionsEditSet.SqlClientActionsDataTable table, Guid id)
        {
            return base.Fill(table, id);
        }

        /// <summary>
        /// Writes only the SqlClientActions table; rows in AccessClientActions are not passed on.
        /// </summary>
        public int Update(ClientActionsEditSet dataSet)
        {
            return Update(dataSet.SqlClientActions);
        }
    }

    public class AccessClientActionsTableAdapter : ClientActionsTableAdapterBase
    {
        public AccessClientActionsTableAdapter() : base(false)
        {
        }

        public int Fill(ClientActionsEditSet.AccessClientActionsDataTable table, Guid id)
        {
            return base.Fill(table, id);
        }

        /// <summary>
        /// Writes only the AccessClientActions table; rows in SqlClientActions are not passed on.
        /// </summary>
        public int Update(ClientActionsEditSet dataSet)
        {
            return Update(dataSet.AccessClientActions);
        }
    }
}
