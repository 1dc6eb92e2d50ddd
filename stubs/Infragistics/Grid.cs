// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid), written for this project: UltraGridBase
// binds a DataSet table, DataTable, DataView, IList or UltraDataSource and keeps rows, selection
// and sorting; UltraGrid shows them in a DataGridView, UltraCombo in a ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Binds a data source to bands, columns and rows. Rebind resolves the source and member to an
    /// IList, gives band 0's columns the list's item properties and subscribes to ListChanged on
    /// binding lists. BeginInit and EndInit put binding off until the outermost EndInit. EnsureRows
    /// rebuilds the rows lazily while m_RowsDirty is set: it reuses rows keyed by their DataRow, or
    /// by position for plain values, sorts them by the band's sorted columns and drops rows that
    /// have gone from the selection and active row. InitializeRow fires for new rows after each
    /// rebuild, and for changed items on a later pass.
    /// </summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        protected UltraGridLayout m_Layout;
        protected object m_DataSource;
        protected string m_DataMember = "";
        protected int m_InitCount;
        protected bool m_BindPending;
        protected IList m_List;
        protected RowsCollection m_Rows;
        protected bool m_RowsDirty;
        protected bool m_Ensuring;
        protected int m_InInitializeRow;
        protected int m_ListChangeSuppressed;
        protected List<UltraGridRow> m_ReInitRows = new List<UltraGridRow>();
        protected bool m_ReInitPosted;
        protected Dictionary<object, UltraGridRow> m_RowMap = new Dictionary<object, UltraGridRow>();
        protected Selected m_Selected;
        protected UltraGridRow m_ActiveRow;
        protected bool m_InSelectChange;

        protected UltraGridBase()
        {
            m_Layout = new UltraGridLayout(this);
            m_Selected = new Selected(this);
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        public UltraGridLayout DisplayLayout { get { return m_Layout; } }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }

        public object DataSource
        {
            get { return m_DataSource; }
            set { m_DataSource = value; Rebind(); }
        }

        public string DataMember
        {
            get { return m_DataMember; }
            set
            {
                m_DataMember = value ?? "";
                if (m_DataSource != null)
                    Rebind();
            }
        }

        /// <summary>The rows of band 0, in display order.</summary>
        public RowsCollection Rows
        {
            get
            {
                EnsureRows();
                return m_Rows ?? (m_Rows = new RowsCollection(m_Layout.Bands[0], null));
            }
        }

        internal bool NullForDBNull { get; private set; }
        internal SelectedRowsCollection SelectedRowsInternal { get { return m_Selected.Rows; } }

        internal UltraGridRow ActiveRowInternal
        {
            get { EnsureRows(); return m_ActiveRow; }
            set { m_ActiveRow = value; OnActiveRowChanged(); }
        }

        public void BeginInit()
        {
            m_InitCount++;
        }

        public void EndInit()
        {
            if (--m_InitCount == 0 && m_BindPending)
            {
                m_BindPending = false;
                Rebind();
            }
        }

        #region Binding

        protected void Rebind()
        {
            if (m_InitCount > 0)
            {
                m_BindPending = true;
                return;
            }
            IBindingList old = m_List as IBindingList;
            if (old != null)
                old.ListChanged -= List_ListChanged;
            m_List = ResolveList(m_DataSource, m_DataMember);
            NullForDBNull = m_DataSource is UltraDataSource;
            IBindingList bindingList = m_List as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged += List_ListChanged;
            BindColumns(m_Layout.Bands[0], m_List);
            m_RowMap.Clear();
            m_Rows = null;
            m_ActiveRow = null;
            m_Selected.Rows.Set(new UltraGridRow[0]);
            if (m_List != null)
                OnInitializeLayout(new InitializeLayoutEventArgs(m_Layout));
            m_RowsDirty = true;
            EnsureRows();
            OnDataBound();
        }

        /// <summary>The list that a data source and member stand for.</summary>
        internal static IList ResolveList(object source, string member)
        {
            if (source == null)
                return null;
            DataSet set = source as DataSet;
            if (set != null)
            {
                string table = (member ?? "").Split('.')[0];
                DataTable dataTable = table.Length == 0 ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[table];
                return dataTable == null ? null : dataTable.DefaultView;
            }
            if (source is DataTable)
                return ((DataTable)source).DefaultView;
            IListSource listSource = source as IListSource;
            if (listSource != null)
            {
                if (listSource.ContainsListCollection && !string.IsNullOrEmpty(member))
                    return ListBindingHelper.GetList(source, member) as IList;
                return listSource.GetList();
            }
            if (source is IList)
                return (IList)source;
            if (source is IEnumerable)
                return new ArrayList(((IEnumerable)source).Cast<object>().ToList());
            return new ArrayList { source };
        }

        /// <summary>The properties of the list's items; a list of plain values has one "Value" column.</summary>
        internal static PropertyDescriptorCollection GetItemProperties(IList list)
        {
            if (list == null)
                return new PropertyDescriptorCollection(null);
            if (list is ITypedList)
                return ((ITypedList)list).GetItemProperties(null);
            Type itemType = null;
            foreach (Type type in list.GetType().GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))
                    itemType = type.GetGenericArguments()[0];
            }
            if ((itemType == null || itemType == typeof(object)) && list.Count > 0 && list[0] != null)
                itemType = list[0].GetType();
            if (itemType == null)
                return new PropertyDescriptorCollection(null);
            if (itemType.IsPrimitive || itemType == typeof(string) || itemType == typeof(decimal) || itemType == typeof(DateTime))
                return new PropertyDescriptorCollection(new PropertyDescriptor[] { new ValuePropertyDescriptor(itemType) });
            return TypeDescriptor.GetProperties(itemType);
        }

        /// <summary>Gives each band column its data property; new properties become new columns.</summary>
        protected void BindColumns(UltraGridBand band, IList list)
        {
            PropertyDescriptorCollection properties = GetItemProperties(list);
            foreach (UltraGridColumn column in band.Columns)
                column.Descriptor = null;
            int position = 0;
            foreach (UltraGridColumn column in band.Columns)
                position = Math.Max(position, column.Header.VisiblePosition + 1);
            foreach (PropertyDescriptor property in properties)
            {
                UltraGridColumn column = band.Columns.Find(property.Name);
                if (column == null)
                {
                    column = new UltraGridColumn(property.Name);
                    column.Header.VisiblePosition = position++;
                    band.Columns.AddOrReplace(column);
                }
                column.Descriptor = property;
                if (column.IsChaptered && list is ITypedList)
                {
                    UltraGridBand child = m_Layout.Bands.Find(property.Name);
                    if (child == null)
                        m_Layout.Bands.Add(child = new UltraGridBand(property.Name, band.Index));
                    child.ParentBand = band;
                    BindChildColumns(child, ((ITypedList)list).GetItemProperties(new PropertyDescriptor[] { property }));
                }
            }
        }

        protected void BindChildColumns(UltraGridBand band, PropertyDescriptorCollection properties)
        {
            int position = band.Columns.Count;
            foreach (PropertyDescriptor property in properties)
            {
                UltraGridColumn column = band.Columns.Find(property.Name);
                if (column == null)
                {
                    column = new UltraGridColumn(property.Name);
                    column.Header.VisiblePosition = position++;
                    band.Columns.AddOrReplace(column);
                }
                column.Descriptor = property;
            }
        }

        protected static object KeyOf(object item)
        {
            DataRowView view = item as DataRowView;
            return view != null ? view.Row : item;
        }

        /// <summary>What a row is known by: its item (its DataRow), or its position for plain values, which may repeat.</summary>
        protected static object RowKey(object item, int index)
        {
            object key = KeyOf(item);
            return key == null || key is string || key.GetType().IsValueType ? index : key;
        }

        protected void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (m_ListChangeSuppressed > 0)
                return;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (m_InInitializeRow == 0 && !m_RowsDirty && !m_Ensuring && e.NewIndex >= 0 && e.NewIndex < m_List.Count)
                    {
                        // As a bound grid, the row is initialised again once the change has finished (on the
                        // next pass over the rows): handlers that set cells inside a DataTable's change corrupt its index.
                        UltraGridRow row;
                        if (m_RowMap.TryGetValue(RowKey(m_List[e.NewIndex], e.NewIndex), out row) && !m_ReInitRows.Contains(row))
                        {
                            m_ReInitRows.Add(row);
                            if (!m_ReInitPosted && IsHandleCreated && !IsDisposed)
                            {
                                m_ReInitPosted = true;
                                BeginInvoke((MethodInvoker)delegate { m_ReInitPosted = false; if (!IsDisposed) EnsureRows(); });
                            }
                        }
                    }
                    OnRowsChanged();
                    return;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    BindColumns(m_Layout.Bands[0], m_List);
                    OnLayoutChanged(true);
                    break;
                case ListChangedType.Reset:
                    if (GetItemProperties(m_List).Count != m_Layout.Bands[0].Columns.Count(c => c.IsBound))
                    {
                        BindColumns(m_Layout.Bands[0], m_List);
                        OnLayoutChanged(true);
                    }
                    break;
            }
            m_RowsDirty = true;
            OnRowsChanged();
        }

        /// <summary>Builds the rows again from the list, keeping the rows of items still there.</summary>
        internal void EnsureRows()
        {
            if (!m_RowsDirty || m_Ensuring)
            {
                FireReInitialize();
                return;
            }
            m_Ensuring = true;
            List<UltraGridRow> created = new List<UltraGridRow>();
            try
            {
                m_RowsDirty = false;
                UltraGridBand band = m_Layout.Bands[0];
                if (m_Rows == null || m_Rows.Band != band)
                    m_Rows = new RowsCollection(band, null);
                Dictionary<object, UltraGridRow> map = new Dictionary<object, UltraGridRow>();
                List<UltraGridRow> rows = new List<UltraGridRow>();
                if (m_List != null)
                {
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        object item = m_List[i];
                        object key = RowKey(item, i);
                        UltraGridRow row;
                        if (map.ContainsKey(key))
                            continue;
                        if (!m_RowMap.TryGetValue(key, out row) || row.Band != band)
                        {
                            row = new UltraGridRow(band, item, m_Rows);
                            created.Add(row);
                        }
                        row.ListObject = item;
                        map[key] = row;
                        rows.Add(row);
                    }
                }
                m_RowMap = map;
                m_Rows.List.Clear();
                m_Rows.List.AddRange(Sort(band, rows));
                m_Selected.Rows.Set(m_Selected.Rows.Where(r => map.ContainsValue(r)).ToList());
                if (m_ActiveRow != null && !map.ContainsValue(m_ActiveRow))
                    m_ActiveRow = null;
            }
            finally
            {
                m_Ensuring = false;
            }
            foreach (UltraGridRow row in created)
                FireInitializeRow(row, false);
            FireReInitialize();
        }

        /// <summary>InitializeRow again for the rows whose items changed and are still shown.</summary>
        protected void FireReInitialize()
        {
            while (m_ReInitRows.Count > 0 && m_InInitializeRow == 0 && !m_Ensuring)
            {
                UltraGridRow row = m_ReInitRows[0];
                m_ReInitRows.RemoveAt(0);
                if (m_RowMap.ContainsValue(row))
                    FireInitializeRow(row, true);
            }
        }

        /// <summary>Rows of a child band (not kept up to date with later list changes).</summary>
        internal RowsCollection CreateRows(UltraGridBand band, IList list, UltraGridRow parentRow)
        {
            RowsCollection rows = new RowsCollection(band, parentRow);
            if (band == null || list == null)
                return rows;
            List<UltraGridRow> created = new List<UltraGridRow>();
            foreach (object item in list)
                created.Add(new UltraGridRow(band, item, rows));
            rows.List.AddRange(Sort(band, created));
            foreach (UltraGridRow row in created)
                FireInitializeRow(row, false);
            return rows;
        }

        protected static List<UltraGridRow> Sort(UltraGridBand band, List<UltraGridRow> rows)
        {
            if (band.SortedColumns.Count == 0)
                return rows;
            // OrderBy is stable, so equal rows keep the list order.
            return rows.OrderBy(r => r, Comparer<UltraGridRow>.Create(band.SortedColumns.Compare)).ToList();
        }

        protected void FireInitializeRow(UltraGridRow row, bool reInitialize)
        {
            m_InInitializeRow++;
            try
            {
                OnInitializeRow(new InitializeRowEventArgs(row, reInitialize));
            }
            finally
            {
                m_InInitializeRow--;
            }
        }

        protected virtual void OnInitializeRow(InitializeRowEventArgs e)
        {
            if (InitializeRow != null)
                InitializeRow(this, e);
        }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (InitializeLayout != null)
                InitializeLayout(this, e);
        }

        #endregion

        #region Changes

        /// <summary>Called once the data source is bound and the rows are made.</summary>
        protected virtual void OnDataBound()
        {
        }

        /// <summary>Columns or their settings changed.</summary>
        internal virtual void OnLayoutChanged(bool resort)
        {
            if (resort)
                OnSortChanged(m_Layout.Bands[0]);
        }

        internal void OnSortChanged(UltraGridBand band)
        {
            if (m_RowsDirty)
                EnsureRows();
            else if (m_Rows != null && band == m_Rows.Band)
            {
                List<UltraGridRow> sorted = Sort(band, new List<UltraGridRow>(m_Rows.List));
                m_Rows.List.Clear();
                m_Rows.List.AddRange(sorted);
            }
            OnRowsChanged();
        }

        /// <summary>Rows were added, removed, hidden or changed.</summary>
        internal virtual void OnRowsChanged()
        {
        }

        internal virtual void OnSelectionChanged()
        {
        }

        internal virtual void OnActiveRowChanged()
        {
        }

        internal virtual void OnCellValueSet(UltraGridRow row, UltraGridColumn column)
        {
            if (column.Descriptor == null || !(m_List is IBindingList))
                OnRowsChanged();
        }

        /// <summary>Deletes the rows' items from the list, after a cancelable BeforeRowsDeleted.</summary>
        internal bool DeleteRows(UltraGridRow[] rows)
        {
            if (!OnBeforeRowsDeleted(rows))
                return false;
            foreach (UltraGridRow row in rows)
            {
                m_Selected.Rows.Set(m_Selected.Rows.Where(r => r != row).ToList());
                if (m_ActiveRow == row)
                    m_ActiveRow = null;
                if (row.ListObject is DataRowView)
                    ((DataRowView)row.ListObject).Delete();
                else if (row.ParentCollection != null && row.ParentCollection.ParentRow == null && m_List != null && !m_List.IsFixedSize && !m_List.IsReadOnly)
                    m_List.Remove(row.ListObject);
                if (row.ParentCollection != null)
                    row.ParentCollection.List.Remove(row);
            }
            m_RowsDirty = true;
            EnsureRows();
            OnRowsChanged();
            OnAfterRowsDeleted();
            return true;
        }

        internal virtual bool OnBeforeRowsDeleted(UltraGridRow[] rows)
        {
            return true;
        }

        internal virtual void OnAfterRowsDeleted()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            IBindingList list = m_List as IBindingList;
            if (disposing && list != null)
                list.ListChanged -= List_ListChanged;
            base.Dispose(disposing);
        }

        /// <summary>A column for lists of plain values: the value is the item itself.</summary>
        protected class ValuePropertyDescriptor : PropertyDescriptor
        {
            protected Type m_Type;

            public ValuePropertyDescriptor(Type type) : base("Value", null)
            {
                m_Type = type;
            }

            public override Type ComponentType { get { return typeof(object); } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return m_Type; } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return component; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
