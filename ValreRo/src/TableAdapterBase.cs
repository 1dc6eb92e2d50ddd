using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Mono.Data.Sqlite;

namespace ValreRo
{
    /// <summary>
    /// Shared plumbing of the hand-written TableAdapters. An Access adapter (an SQLite file here)
    /// passes sql = false and gets a SqliteConnection; a Sql adapter passes sql = true and gets a
    /// SqlConnection. Both name the database table and its key columns (none given: the
    /// DataTable's PrimaryKey). Callers set Connection.ConnectionString (ConnectionEx is the same
    /// connection) and ClearBeforeFill, then call the derived Fill methods and Update.
    /// <code>
    /// public class AccessPeopleTableAdapter : ValreRo.TableAdapterBase
    /// {
    ///     public AccessPeopleTableAdapter() : base(false, "People", "PersonID") { }
    ///     public int Fill(PeopleSet.PeopleDataTable table, int id)
    ///     {
    ///         return FillTable(table, "SELECT * FROM People WHERE PersonID = @p0", id);
    ///     }
    /// }
    /// </code>
    /// Values are bound in order as @p0, @p1, ... Update writes the added, changed and deleted rows
    /// by key (an AutoIncrement column gets the new identity back); set Columns when the DataTable
    /// holds columns the database table lacks. Execute and Scalar run any other command.
    /// </summary>
    public abstract class TableAdapterBase : Component
    {
        protected bool sql;
        protected string tableName;
        protected string[] keyColumns;
        protected DbConnection connection;

        protected TableAdapterBase(bool sql, string tableName, params string[] keyColumns)
        {
            this.sql = sql;
            this.tableName = tableName;
            this.keyColumns = keyColumns;
            connection = sql ? (DbConnection)new SqlConnection() : new SqliteConnection();
            ClearBeforeFill = true;
        }

        public DbConnection Connection { get { return connection; } }

        public DbConnection ConnectionEx { get { return connection; } }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Columns Update writes; null means every DataTable column that is no expression.
        /// </summary>
        protected string[] Columns { get; set; }

        protected DbCommand CreateCommand(string text, params object[] values)
        {
            DbCommand cmd = connection.CreateCommand();
            cmd.CommandText = text;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        protected int FillTable(DataTable table, string select, params object[] values)
        {
            using (DbCommand cmd = CreateCommand(select, values))
            using (DbDataAdapter adapter = sql ? (DbDataAdapter)new SqlDataAdapter((SqlCommand)cmd) : new SqliteDataAdapter((SqliteCommand)cmd))
            {
                if (ClearBeforeFill)
                {
                    table.Clear();
                }
                return adapter.Fill(table);
            }
        }

        protected int Execute(string text, params object[] values)
        {
            bool opened = Open();
            try
            {
                using (DbCommand cmd = CreateCommand(text, values))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (opened) connection.Close();
            }
        }

        protected object Scalar(string text, params object[] values)
        {
            bool opened = Open();
            try
            {
                using (DbCommand cmd = CreateCommand(text, values))
                {
                    return cmd.ExecuteScalar();
                }
            }
            finally
            {
                if (opened) connection.Close();
            }
        }

        public virtual int Update(DataTable table)
        {
            return Update(table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }

        public virtual int Update(params DataRow[] rows)
        {
            int count = 0;
            bool opened = Open();
            try
            {
                foreach (DataRow row in rows)
                {
                    DataRowState state = row.RowState;
                    if (state != DataRowState.Added && state != DataRowState.Modified && state != DataRowState.Deleted)
                    {
                        continue;
                    }
                    DataTable table = row.Table;
                    DataColumn identity = table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.AutoIncrement);
                    string[] keys = keyColumns.Length > 0 ? keyColumns : table.PrimaryKey.Select(c => c.ColumnName).ToArray();
                    string[] cols = (Columns ?? table.Columns.Cast<DataColumn>().Where(c => c.Expression.Length == 0).Select(c => c.ColumnName).ToArray())
                        .Where(c => identity == null || c != identity.ColumnName).ToArray();
                    string where = string.Join(" AND ", keys.Select((k, i) => "[" + k + "] = @p" + (cols.Length + i)));
                    object[] keyValues = keys.Select(k => row[k, state == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original]).ToArray();
                    string text;
                    object[] values;
                    if (state == DataRowState.Added)
                    {
                        text = "INSERT INTO [" + tableName + "] (" + string.Join(", ", cols.Select(c => "[" + c + "]")) + ") VALUES ("
                            + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")";
                        if (identity != null)
                        {
                            text += "; SELECT " + (sql ? "SCOPE_IDENTITY()" : "last_insert_rowid()");
                        }
                        values = cols.Select(c => row[c]).ToArray();
                    }
                    else if (state == DataRowState.Modified)
                    {
                        text = "UPDATE [" + tableName + "] SET " + string.Join(", ", cols.Select((c, i) => "[" + c + "] = @p" + i)) + " WHERE " + where;
                        values = cols.Select(c => row[c]).Concat(keyValues).ToArray();
                    }
                    else
                    {
                        // Deleted rows hold only their original values; the keys follow no columns.
                        text = "DELETE FROM [" + tableName + "] WHERE " + string.Join(" AND ", keys.Select((k, i) => "[" + k + "] = @p" + i));
                        values = keyValues;
                    }
                    using (DbCommand cmd = CreateCommand(text, values))
                    {
                        if (state == DataRowState.Added && identity != null)
                        {
                            object id = cmd.ExecuteScalar();
                            bool readOnly = identity.ReadOnly;
                            identity.ReadOnly = false;
                            row[identity] = Convert.ChangeType(id, identity.DataType);
                            identity.ReadOnly = readOnly;
                            count++;
                        }
                        else
                        {
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    row.AcceptChanges();
                }
            }
            finally
            {
                if (opened) connection.Close();
            }
            return count;
        }

        /// <summary>
        /// Opens the connection when closed; true tells the caller to close it again.
        /// </summary>
        protected bool Open()
        {
            if (connection.State == ConnectionState.Open)
            {
                return false;
            }
            connection.Open();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
