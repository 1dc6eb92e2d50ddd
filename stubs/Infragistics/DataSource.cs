// Stand-in for Infragistics (Infragistics.Win.UltraWinDataSource), written for this project: an
// UltraDataSource keeps its rows in a DataTable, so grids and combos bind to it two-way.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        protected DataTable m_Table = new DataTable("Band 0");
        protected UltraDataBand m_Band;
        protected UltraDataRowsCollection m_Rows;

        public UltraDataSource()
        {
            m_Band = new UltraDataBand(this);
            m_Rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UltraDataBand Band { get { return m_Band; } }
        public UltraDataRowsCollection Rows { get { return m_Rows; } }
        /// <summary>
        /// AllowAdd, AllowDelete and ReadOnly are only stored in this stub, and the table view that
        /// bound controls get ignores them, unlike Infragistics, where they limit what bound
        /// controls may do to the rows.
        /// </summary>
        public bool AllowAdd { get; set; }
        public bool AllowDelete { get; set; }
        public bool ReadOnly { get; set; }

        /// <summary>The table that holds the rows (what grids bind to).</summary>
        internal DataTable Table { get { return m_Table; } }

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList()
        {
            return m_Table.DefaultView;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraDataBand
    {
        protected UltraDataColumnsCollection m_Columns;

        internal UltraDataBand(UltraDataSource source)
        {
            m_Columns = new UltraDataColumnsCollection(source);
        }

        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get { return m_Columns; } }
    }

    public class UltraDataColumn
    {
        protected Type m_DataType = typeof(string);

        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; protected set; }
        /// <summary>
        /// AllowDBNull and ReadOnly are only stored in this stub and never reach the DataColumn,
        /// unlike Infragistics, which applies them to the column's cells.
        /// </summary>
        public DefaultableBoolean AllowDBNull { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
        internal DataColumn Column { get; set; }

        public Type DataType
        {
            get { return m_DataType; }
            set
            {
                m_DataType = value ?? typeof(string);
                // A column that already holds values keeps its type.
                if (Column != null && Column.Table.Rows.Count == 0)
                    Column.DataType = m_DataType;
            }
        }
    }

    public class UltraDataColumnsCollection : IEnumerable
    {
        protected UltraDataSource m_Source;
        protected List<UltraDataColumn> m_Columns = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataSource source)
        {
            m_Source = source;
        }

        public int Count { get { return m_Columns.Count; } }
        public UltraDataColumn this[int index] { get { return m_Columns[index]; } }
        public UltraDataColumn this[string key] { get { return m_Columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        public UltraDataColumn Add(string key)
        {
            return Add(key, typeof(string));
        }

        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn column = new UltraDataColumn(key);
            column.DataType = dataType;
            Add(column);
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
                Add(column);
        }

        protected void Add(UltraDataColumn column)
        {
            column.Column = m_Source.Table.Columns.Add(column.Key, column.DataType);
            m_Columns.Add(column);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Columns.GetEnumerator();
        }
    }

    /// <summary>A row of an UltraDataSource; designer rows are built from key/value pairs.</summary>
    public class UltraDataRow
    {
        protected object[] m_Pairs;

        public UltraDataRow(object[] keyValuePairs)
        {
            m_Pairs = keyValuePairs;
        }

        internal UltraDataRow(DataRow row)
        {
            Row = row;
        }

        internal DataRow Row { get; set; }

        /// <summary>Fills a new DataRow from the pairs given to the constructor.</summary>
        internal void Attach(DataRow row)
        {
            Row = row;
            if (m_Pairs == null)
                return;
            for (int i = 0; i + 1 < m_Pairs.Length; i += 2)
            {
                string key = Convert.ToString(m_Pairs[i]);
                if (row.Table.Columns.Contains(key))
                    UltraDataRowsCollection.SetValue(row, row.Table.Columns[key], m_Pairs[i + 1]);
            }
            m_Pairs = null;
        }

        public int Index { get { return Row == null ? -1 : Row.Table.Rows.IndexOf(Row); } }

        public object this[string key]
        {
            get { return GetCellValue(key); }
            set { SetCellValue(key, value); }
        }

        public object this[int index]
        {
            get { return Row[index]; }
            set { UltraDataRowsCollection.SetValue(Row, Row.Table.Columns[index], value); }
        }

        public object GetCellValue(string key)
        {
            object value = Row[key];
            return value == DBNull.Value ? null : value;
        }

        public void SetCellValue(string key, object value)
        {
            UltraDataRowsCollection.SetValue(Row, Row.Table.Columns[key], value);
        }
    }

    public class UltraDataRowsCollection : IEnumerable
    {
        protected UltraDataSource m_Source;

        internal UltraDataRowsCollection(UltraDataSource source)
        {
            m_Source = source;
        }

        public int Count { get { return m_Source.Table.Rows.Count; } }
        public UltraDataRow this[int index] { get { return Wrap(m_Source.Table.Rows[index]); } }

        /// <summary>Adds a row; the values fill the columns in order.</summary>
        public UltraDataRow Add(params object[] cellValues)
        {
            DataTable table = m_Source.Table;
            DataRow row = table.NewRow();
            for (int i = 0; cellValues != null && i < cellValues.Length && i < table.Columns.Count; i++)
                SetValue(row, table.Columns[i], cellValues[i]);
            table.Rows.Add(row);
            return Wrap(row);
        }

        public void AddRange(object[] rows)
        {
            DataTable table = m_Source.Table;
            foreach (UltraDataRow dataRow in rows)
            {
                DataRow row = table.NewRow();
                dataRow.Attach(row);
                table.Rows.Add(row);
                m_Wrappers[row] = dataRow;
            }
        }

        public void Clear()
        {
            m_Source.Table.Rows.Clear();
            m_Wrappers.Clear();
        }

        public void Remove(UltraDataRow row)
        {
            m_Source.Table.Rows.Remove(row.Row);
            m_Wrappers.Remove(row.Row);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (DataRow row in m_Source.Table.Rows)
                yield return Wrap(row);
        }

        protected Dictionary<DataRow, UltraDataRow> m_Wrappers = new Dictionary<DataRow, UltraDataRow>();

        protected UltraDataRow Wrap(DataRow row)
        {
            UltraDataRow dataRow;
            if (!m_Wrappers.TryGetValue(row, out dataRow))
                m_Wrappers[row] = dataRow = new UltraDataRow(row);
            return dataRow;
        }

        /// <summary>Stores a value, null as DBNull; a value the column cannot take leaves it empty.</summary>
        internal static void SetValue(DataRow row, DataColumn column, object value)
        {
            try
            {
                row[column] = value ?? DBNull.Value;
            }
            catch (ArgumentException)
            {
                row[column] = DBNull.Value;
            }
            catch (FormatException)
            {
                row[column] = DBNull.Value;
            }
            catch (InvalidCastException)
            {
                row[column] = DBNull.Value;
            }
        }
    }
}
