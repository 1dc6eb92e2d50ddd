// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid.UltraGrid), written for this project: the
// grid's rows are shown in a virtual-mode DataGridView; selection, editing, sorting, deleting,
// adding rows, printing and the grid events work on the bound data.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Shows the grid's bound rows through a virtual-mode DataGridView. Changes to the model
    /// (layout, rows, active row, selection, data binding) only post a SyncView call, and SyncView
    /// does the work. SyncView rebuilds the view columns when they are marked dirty, flattens the
    /// visible rows and expanded child rows into m_DisplayRows, and copies the selection, active
    /// row, sort glyphs and summary text to the view. The view's events run the other way: they map
    /// view row and column indexes back to rows and cells, push edited values, selection, widths
    /// and column order into the model, and raise the grid's events. The view's new row becomes a
    /// real list item on its first edit, and it is then committed or cancelled through the bound
    /// list.
    /// </summary>
    public class UltraGrid : UltraGridBase
    {
        /// <summary>Set false (e.g. in tests) to prepare print previews without showing them.</summary>
        public static bool ShowPrintPreviewDialog = true;

        protected GridView m_View;
        protected Label m_Summary;
        protected List<UltraGridRow> m_DisplayRows = new List<UltraGridRow>();
        protected bool m_SelectPending;
        protected bool m_Syncing, m_ColumnsDirty = true, m_SyncPosted, m_ActivateCancelled, m_DragArmed, m_Pushing;
        protected UltraGridRow m_AddRow;
        protected UltraGridCell m_ActiveCell;
        protected HashSet<UltraGridRow> m_EditedRows = new HashSet<UltraGridRow>();
        protected Point m_DragStart;
        protected int m_PrintIndex;

        public UltraGrid()
        {
            m_View = new GridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                RowHeadersWidth = 32,
                BackgroundColor = SystemColors.Window
            };
            m_Summary = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false };
            Controls.Add(m_View);
            Controls.Add(m_Summary);
            m_View.CellValueNeeded += View_CellValueNeeded;
            m_View.CellValuePushed += View_CellValuePushed;
            m_View.CellFormatting += View_CellFormatting;
            m_View.CellPainting += View_CellPainting;
            m_View.SelectionChanged += View_SelectionChanged;
            m_View.CellEnter += View_CellEnter;
            m_View.CellBeginEdit += View_CellBeginEdit;
            m_View.CellContentClick += View_CellContentClick;
            m_View.CellDoubleClick += View_CellDoubleClick;
            m_View.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            m_View.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            m_View.RowHeaderMouseClick += View_RowHeaderMouseClick;
            m_View.ColumnWidthChanged += View_ColumnWidthChanged;
            m_View.ColumnDisplayIndexChanged += View_ColumnDisplayIndexChanged;
            m_View.NewRowNeeded += View_NewRowNeeded;
            m_View.RowValidated += View_RowValidated;
            m_View.CurrentCellChanged += (s, e) =>
            {
                // Leaving the add row commits it (also where the view raises no RowValidated).
                if (m_AddRow != null && (m_View.CurrentCell == null || RowAt(m_View.CurrentCell.RowIndex) != m_AddRow))
                    CommitAddRow();
            };
            m_View.CancelRowEdit += View_CancelRowEdit;
            m_View.DataError += (s, e) => e.ThrowException = false;
            m_View.KeyDown += View_KeyDown;
            m_View.MouseDown += View_MouseDown;
            m_View.MouseMove += View_MouseMove;
            m_View.MouseDownDone += (s, e) =>
            {
                if (m_SelectPending)
                {
                    m_SelectPending = false;
                    FireAfterSelectChange();
                }
            };
            m_View.MouseUp += (s, e) => { m_DragArmed = false; OnMouseUp(e); };
            m_View.Click += (s, e) => OnClick(e);
            m_View.DoubleClick += (s, e) => OnDoubleClick(e);
            m_View.KeyPress += (s, e) => OnKeyPress(e);
            m_View.KeyUp += (s, e) => OnKeyUp(e);
            m_View.DragEnter += (s, e) => OnDragEnter(e);
            m_View.DragOver += (s, e) => OnDragOver(e);
            m_View.DragDrop += (s, e) => OnDragDrop(e);
            m_View.DragLeave += (s, e) => OnDragLeave(e);
        }

        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event CellEventHandler CellChange;
        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler AfterCellListCloseUp;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event RowEventHandler AfterRowInsert;
        public event RowEventHandler AfterRowUpdate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event InitializePrintPreviewEventHandler InitializePrintPreview;
        public event CancelEventHandler SelectionDrag;

        public Selected Selected { get { EnsureRows(); return m_Selected; } }
        /// <summary>
        /// In this stub the value is only stored, and edits reach the data when a cell is pushed or
        /// a row is left. Infragistics instead uses UpdateMode to decide when row changes are
        /// written to the data source.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        /// <summary>
        /// This stub consults the filter only for row selector cells. Infragistics passes it every
        /// UI element the grid creates.
        /// </summary>
        public IUIElementCreationFilter CreationFilter { get; set; }

        public UltraGridRow ActiveRow
        {
            get { return ActiveRowInternal; }
            set { ActiveRowInternal = value; }
        }

        public UltraGridCell ActiveCell
        {
            get { return m_ActiveCell != null && m_ActiveCell.Row == ActiveRowInternal ? m_ActiveCell : null; }
            set
            {
                if (value == null)
                {
                    m_View.EndEdit();
                    m_ActiveCell = null;
                    return;
                }
                m_ActiveCell = value;
                m_ActiveRow = value.Row;
                SyncView();
                int row = m_DisplayRows.IndexOf(value.Row);
                DataGridViewColumn column = m_View.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value.Column);
                if (row >= 0 && column != null)
                    SetCurrentCell(m_View[column.Index, row]);
            }
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; m_View.AllowDrop = value; }
        }

        /// <summary>The rows shown, in order (band 0 rows and the rows of expanded parents).</summary>
        internal List<UltraGridRow> DisplayRows { get { SyncView(); return m_DisplayRows; } }

        #region Actions

        /// <summary>Commits the cell being edited and a pending new row to the data source.</summary>
        public void UpdateData()
        {
            m_View.EndEdit();
            CommitAddRow();
        }

        public bool PerformAction(UltraGridAction action)
        {
            switch (action)
            {
                case UltraGridAction.ExitEditMode:
                    return m_View.EndEdit();
                case UltraGridAction.EnterEditMode:
                    return m_View.BeginEdit(true);
                case UltraGridAction.CommitRow:
                    UpdateData();
                    return true;
                case UltraGridAction.UndoCell:
                case UltraGridAction.UndoRow:
                    return m_View.CancelEdit();
            }
            List<UltraGridRow> rows = DisplayRows;
            if (rows.Count == 0)
                return false;
            int index = ActiveRow == null ? -1 : rows.IndexOf(ActiveRow);
            switch (action)
            {
                case UltraGridAction.NextRow: index = Math.Min(index + 1, rows.Count - 1); break;
                case UltraGridAction.PrevRow: index = Math.Max(index - 1, 0); break;
                case UltraGridAction.FirstRowInGrid: index = 0; break;
                case UltraGridAction.LastRowInGrid: index = rows.Count - 1; break;
            }
            ActiveRow = rows[index];
            return true;
        }

        public void DeleteSelectedRows()
        {
            DeleteSelectedRows(true);
        }

        /// <summary>
        /// In this stub displayPrompt is ignored and no confirmation is shown, and
        /// BeforeRowsDeleted is raised with its prompt flag set to false. Infragistics asks the
        /// user to confirm the deletion when a prompt is requested.
        /// </summary>
        public void DeleteSelectedRows(bool displayPrompt)
        {
            m_View.EndEdit();
            UltraGridRow[] rows = Selected.Rows.ToArray();
            if (rows.Length > 0)
                DeleteRows(rows);
        }

        internal override bool OnBeforeRowsDeleted(UltraGridRow[] rows)
        {
            BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs(rows, false);
            if (BeforeRowsDeleted != null)
                BeforeRowsDeleted(this, e);
            return !e.Cancel;
        }

        internal override void OnAfterRowsDeleted()
        {
            if (AfterRowsDeleted != null)
                AfterRowsDeleted(this, EventArgs.Empty);
        }

        public void PrintPreview()
        {
            PrintPreview(RowPropertyCategories.All);
        }

        /// <summary>Raises InitializePrintPreview with a document that prints the shown rows, then previews it.</summary>
        public void PrintPreview(RowPropertyCategories categories)
        {
            // In this stub categories is ignored and the document prints plain cell text.
            // Infragistics uses the categories to choose which row properties, such as
            // appearances, are resolved for printing.
            UpdateData();
            using (PrintDocument document = CreatePrintDocument())
            {
                CancelablePrintPreviewEventArgs e = new CancelablePrintPreviewEventArgs(document);
                if (InitializePrintPreview != null)
                    InitializePrintPreview(this, e);
                if (e.Cancel || !ShowPrintPreviewDialog)
                    return;
                using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
                    dialog.ShowDialog(FindForm());
            }
        }

        /// <summary>A document printing the shown rows of band 0 in its visible columns.</summary>
        internal PrintDocument CreatePrintDocument()
        {
            PrintDocument document = new PrintDocument { DocumentName = Text };
            document.BeginPrint += (s, e) => m_PrintIndex = 0;
            document.PrintPage += (s, e) =>
            {
                // This stub prints only the rows and visible columns of band 0. Infragistics
                // prints child bands as well, following the print layout.
                List<UltraGridColumn> columns = DisplayLayout.Bands[0].VisibleColumns();
                List<UltraGridRow> rows = DisplayRows.Where(r => r.Band == DisplayLayout.Bands[0]).ToList();
                Rectangle bounds = e.MarginBounds;
                float scale = Math.Min(1f, bounds.Width / (float)Math.Max(1, columns.Sum(c => c.Width)));
                using (Font bold = new Font(Font, FontStyle.Bold))
                {
                    float lineHeight = Font.GetHeight(e.Graphics) + 4, y = bounds.Top;
                    PrintLine(e.Graphics, bold, columns, c => c.Header.Caption ?? c.Key, bounds.Left, y, scale, lineHeight);
                    y += lineHeight;
                    while (m_PrintIndex < rows.Count && y + lineHeight <= bounds.Bottom)
                    {
                        UltraGridRow row = rows[m_PrintIndex++];
                        PrintLine(e.Graphics, Font, columns, c => row.Cells[c].Text, bounds.Left, y, scale, lineHeight);
                        y += lineHeight;
                    }
                }
                e.HasMorePages = m_PrintIndex < rows.Count;
            };
            return document;
        }

        protected static void PrintLine(Graphics g, Font font, List<UltraGridColumn> columns, Func<UltraGridColumn, string> text, float x, float y, float scale, float height)
        {
            foreach (UltraGridColumn column in columns)
            {
                float width = column.Width * scale;
                g.DrawString(text(column), font, Brushes.Black, new RectangleF(x, y, width - 2, height));
                x += width;
            }
        }

        #endregion

        #region Model changes

        internal override void OnLayoutChanged(bool resort)
        {
            m_ColumnsDirty = true;
            base.OnLayoutChanged(resort);
            ScheduleSync();
        }

        internal override void OnRowsChanged()
        {
            ScheduleSync();
        }

        internal override void OnActiveRowChanged()
        {
            ScheduleSync();
        }

        internal override void OnSelectionChanged()
        {
            FireAfterSelectChange();
            ScheduleSync();
        }

        protected override void OnDataBound()
        {
            m_ColumnsDirty = true;
            m_AddRow = null;
            ScheduleSync();
        }

        protected void FireAfterSelectChange()
        {
            if (m_InSelectChange)
                return;
            m_InSelectChange = true;
            try
            {
                if (AfterSelectChange != null)
                    AfterSelectChange(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            }
            finally
            {
                m_InSelectChange = false;
            }
        }

        protected void ScheduleSync()
        {
            if (m_SyncPosted || !IsHandleCreated || IsDisposed)
                return;
            m_SyncPosted = true;
            BeginInvoke((MethodInvoker)SyncView);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_View.Focus();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncView();
        }

        protected void AddDisplayRows(RowsCollection rows, List<UltraGridRow> list)
        {
            bool children = DisplayLayout.Bands.Count > 1;
            foreach (UltraGridRow row in rows.List)
            {
                if (row.Hidden)
                    continue;
                list.Add(row);
                if (children && row.Expanded)
                {
                    foreach (UltraGridChildBand child in row.ChildBands)
                        AddDisplayRows(child.Rows, list);
                }
            }
        }

        protected T Effective<T>(Func<UltraGridOverride, T> get)
        {
            T value = get(DisplayLayout.Bands[0].Override);
            return Equals(value, default(T)) ? get(DisplayLayout.Override) : value;
        }

        /// <summary>Brings the DataGridView in line with the rows, columns, selection and active row.</summary>
        protected void SyncView()
        {
            m_SyncPosted = false;
            if (m_Syncing || IsDisposed)
                return;
            m_Syncing = true;
            try
            {
                EnsureRows();
                if (m_ColumnsDirty)
                    BuildColumns();
                m_DisplayRows = new List<UltraGridRow>();
                if (m_Rows != null)
                    AddDisplayRows(m_Rows, m_DisplayRows);
                if (m_AddRow != null && !m_DisplayRows.Contains(m_AddRow))
                    m_DisplayRows.Add(m_AddRow);
                IBindingList bindingList = m_List as IBindingList;
                AllowAddNew addNew = Effective(o => o.AllowAddNew);
                bool canAdd = addNew != AllowAddNew.No && addNew != AllowAddNew.Default && bindingList != null && bindingList.AllowNew
                    && Effective(o => o.AllowUpdate) != DefaultableBoolean.False;
                bool hasColumns = m_View.Columns.Count > 0;
                if (m_AddRow == null)
                    m_View.AllowUserToAddRows = canAdd && hasColumns;
                int count = hasColumns ? m_DisplayRows.Count + (m_View.AllowUserToAddRows && m_AddRow == null ? 1 : 0) : 0;
                if (m_View.RowCount != count && m_AddRow == null)
                    m_View.RowCount = count;
                m_View.RowHeadersVisible = Effective(o => o.RowSelectors) != DefaultableBoolean.False;
                m_View.MultiSelect = Effective(o => o.SelectTypeRow) != SelectType.Single;
                m_View.AllowUserToOrderColumns = Effective(o => o.AllowColMoving) != AllowColMoving.NotAllowed;
                if (m_ActiveRow != null && (m_View.CurrentCell == null || m_View.CurrentCell.RowIndex >= m_DisplayRows.Count || m_DisplayRows[m_View.CurrentCell.RowIndex] != m_ActiveRow))
                {
                    int index = m_DisplayRows.IndexOf(m_ActiveRow);
                    DataGridViewColumn first = m_View.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    if (index >= 0 && first != null)
                        SetCurrentCell(m_View[first.Index, index]);
                }
                m_View.ClearSelection();
                foreach (UltraGridRow row in m_Selected.Rows.List())
                {
                    int index = m_DisplayRows.IndexOf(row);
                    if (index >= 0 && index < m_View.RowCount)
                        m_View.Rows[index].Selected = true;
                }
                foreach (DataGridViewColumn column in m_View.Columns)
                {
                    SortIndicator sort = ((UltraGridColumn)column.Tag).SortIndicator;
                    column.HeaderCell.SortGlyphDirection = sort == SortIndicator.Ascending ? SortOrder.Ascending : (sort == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None);
                }
                UltraGridBand band = DisplayLayout.Bands[0];
                m_Summary.Visible = band.Summaries.Count > 0;
                m_Summary.Text = string.Join("   ", band.Summaries.Select(s => s.SummaryType + " " + (s.SourceColumn.Header.Caption ?? s.SourceColumn.Key) + " = "
                    + s.SourceColumn.GetText(s.Calculate(m_Rows == null ? Enumerable.Empty<UltraGridRow>() : m_Rows.List))));
                m_View.Invalidate();
            }
            finally
            {
                m_Syncing = false;
            }
        }

        protected void SetCurrentCell(DataGridViewCell cell)
        {
            bool syncing = m_Syncing;
            m_Syncing = true;
            try
            {
                m_View.CurrentCell = cell;
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                m_Syncing = syncing;
            }
        }

        protected void BuildColumns()
        {
            m_ColumnsDirty = false;
            m_View.RowCount = 0;
            m_View.Columns.Clear();
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].VisibleColumns())
            {
                DataGridViewColumn viewColumn;
                if (IsCheck(column))
                    viewColumn = new DataGridViewCheckBoxColumn();
                else if (column.Style == ColumnStyle.Button)
                    viewColumn = new DataGridViewButtonColumn();
                else if (IsList(column))
                {
                    DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                    combo.Items.AddRange(ListTexts(column).ToArray());
                    viewColumn = combo;
                }
                else
                    viewColumn = new DataGridViewTextBoxColumn();
                viewColumn.Name = column.Key;
                viewColumn.HeaderText = column.Header.Caption ?? column.Key;
                viewColumn.Width = Math.Max(column.Width, 5);
                viewColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                viewColumn.Tag = column;
                m_View.Columns.Add(viewColumn);
            }
        }

        protected static bool IsCheck(UltraGridColumn column)
        {
            return column.Style == ColumnStyle.CheckBox || column.Style == ColumnStyle.TriStateCheckBox
                || (column.DataType == typeof(bool) && column.ValueList == null && column.EditorComponent == null && column.Style != ColumnStyle.Button);
        }

        protected static bool IsList(UltraGridColumn column)
        {
            return column.ValueList != null || column.EditorComponent is UltraCombo
                || column.Style == ColumnStyle.DropDown || column.Style == ColumnStyle.DropDownList || column.Style == ColumnStyle.DropDownValidate;
        }

        protected static List<string> ListTexts(UltraGridColumn column)
        {
            List<string> texts = new List<string>();
            if (column.ValueList != null)
            {
                foreach (ValueListItem item in column.ValueList.ValueListItems)
                    texts.Add(item.DisplayText ?? "");
            }
            UltraCombo combo = column.EditorComponent as UltraCombo;
            if (combo != null)
                texts.AddRange(combo.ItemTexts());
            return texts.Distinct().ToList();
        }

        #endregion

        #region View events

        /// <summary>The DataGridView, counting user input so that its own selection changes are told apart.</summary>
        protected class GridView : DataGridView
        {
            public int UserInput;
            public bool InMouseDown;
            public event EventHandler MouseDownDone;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                UserInput++;
                InMouseDown = true;
                try
                {
                    base.OnMouseDown(e);
                }
                finally
                {
                    UserInput--;
                    InMouseDown = false;
                }
                if (MouseDownDone != null)
                    MouseDownDone(this, EventArgs.Empty);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                UserInput++;
                try { base.OnKeyDown(e); } finally { UserInput--; }
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                UserInput++;
                try { return base.ProcessDialogKey(keyData); } finally { UserInput--; }
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                UserInput++;
                try { return base.ProcessDataGridViewKey(e); } finally { UserInput--; }
            }
        }

        protected UltraGridRow RowAt(int index)
        {
            return index >= 0 && index < m_DisplayRows.Count ? m_DisplayRows[index] : null;
        }

        /// <summary>The column shown in a view column for a row (child rows use their band's columns by position).</summary>
        protected UltraGridColumn ColumnFor(UltraGridRow row, int viewColumn)
        {
            if (row == null || viewColumn < 0 || viewColumn >= m_View.Columns.Count)
                return null;
            UltraGridColumn column = (UltraGridColumn)m_View.Columns[viewColumn].Tag;
            if (row.Band == column.Band)
                return column;
            List<UltraGridColumn> columns = row.Band.VisibleColumns();
            int position = m_View.Columns[viewColumn].DisplayIndex;
            return position < columns.Count ? columns[position] : null;
        }

        protected UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            UltraGridRow row = RowAt(rowIndex);
            UltraGridColumn column = ColumnFor(row, columnIndex);
            return column == null ? null : row.Cells[column];
        }

        protected void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            DataGridViewColumn viewColumn = m_View.Columns[e.ColumnIndex];
            if (cell.Hidden)
                return;
            object value;
            try
            {
                value = cell.Value;
            }
            catch (DataException)
            {
                // The row was deleted and the view is not yet in step.
                return;
            }
            if (viewColumn is DataGridViewCheckBoxColumn)
            {
                bool check = false;
                try
                {
                    check = value != null && value != DBNull.Value && Convert.ToBoolean(value);
                }
                catch (FormatException)
                {
                }
                e.Value = check;
                return;
            }
            string text = cell.Column.GetText(value);
            DataGridViewComboBoxColumn combo = viewColumn as DataGridViewComboBoxColumn;
            if (combo != null && !combo.Items.Contains(text))
                combo.Items.Add(text);
            e.Value = text;
        }

        protected void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            EnsureAddRow(e.RowIndex);
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            // A handler that ends the edit (e.g. ActiveCell = null) must not commit the value again.
            if (cell == null || m_Pushing)
                return;
            bool list = m_View.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn;
            try
            {
                cell.Value = FromView(cell.Column, e.Value);
            }
            catch (Exception ex)
            {
                if (!(ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException || ex is DataException))
                    throw;
                // A value the data refuses is reported, as the grid does, and the program goes on.
                MessageBox.Show(FindForm(), "Unable to update the data value: " + ex.Message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_EditedRows.Add(cell.Row);
            m_Pushing = true;
            try
            {
                if (list && AfterCellListCloseUp != null)
                    AfterCellListCloseUp(this, new CellEventArgs(cell));
                if (CellChange != null)
                    CellChange(this, new CellEventArgs(cell));
                if (AfterCellUpdate != null)
                    AfterCellUpdate(this, new CellEventArgs(cell));
            }
            finally
            {
                m_Pushing = false;
            }
        }

        /// <summary>Turns what the user entered into the column's value.</summary>
        protected static object FromView(UltraGridColumn column, object value)
        {
            string text = value as string;
            if (text == null)
                return value;
            if (column.ValueList != null)
            {
                foreach (ValueListItem item in column.ValueList.ValueListItems)
                {
                    if (item.DisplayText == text)
                        return item.DataValue;
                }
            }
            UltraCombo combo = column.EditorComponent as UltraCombo;
            if (combo != null)
            {
                object found;
                if (combo.TryGetValueForText(text, out found))
                    return found;
            }
            if (text.Length == 0)
                return null;
            Type type = Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
            if (type == typeof(string) || type == typeof(object) || !typeof(IConvertible).IsAssignableFrom(type))
                return text;
            return Convert.ChangeType(text, type);
        }

        protected void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridRow row = RowAt(e.RowIndex);
            if (row == null)
                return;
            UltraGridColumn column = ColumnFor(row, e.ColumnIndex);
            UltraGridCell cell;
            Appearance cellAppearance = column != null && row.Cells.TryGet(column, out cell) && cell.HasAppearance ? cell.Appearance : null;
            Appearance rowAppearance = row.HasAppearance ? row.Appearance : null;
            Appearance alternate = row.IsAlternate ? DisplayLayout.Override.RowAlternateAppearance : null;
            Color back = First(a => a.BackColor, cellAppearance, rowAppearance, alternate);
            Color fore = First(a => a.ForeColor, cellAppearance, rowAppearance);
            if (!back.IsEmpty)
                e.CellStyle.BackColor = back;
            if (!fore.IsEmpty)
                e.CellStyle.ForeColor = fore;
        }

        protected static Color First(Func<Appearance, Color> get, params Appearance[] appearances)
        {
            foreach (Appearance appearance in appearances)
            {
                if (appearance != null && !get(appearance).IsEmpty)
                    return get(appearance);
            }
            return Color.Empty;
        }

        /// <summary>Row selectors: the creation filter draws into them; parents of child rows show +/-.</summary>
        protected void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            UltraGridRow row = RowAt(e.RowIndex);
            if (e.ColumnIndex != -1 || row == null)
                return;
            bool parent = DisplayLayout.Bands.Count > 1 && row.ChildBands.Count > 0;
            if (CreationFilter == null && !parent)
                return;
            e.PaintBackground(e.ClipBounds, false);
            RowSelectorUIElement element = new RowSelectorUIElement(row, e.CellBounds);
            if (CreationFilter != null)
            {
                if (CreationFilter.BeforeCreateChildElements(element))
                    element.Draw(e.Graphics);
                CreationFilter.AfterCreateChildElements(element);
            }
            if (parent)
                TextRenderer.DrawText(e.Graphics, row.Expanded ? "-" : "+", Font, e.CellBounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        protected void View_SelectionChanged(object sender, EventArgs e)
        {
            if (m_Syncing)
                return;
            if (m_View.UserInput == 0)
            {
                // The view selects rows by itself (e.g. when first shown): the grid's selection stays.
                ScheduleSync();
                return;
            }
            List<UltraGridRow> rows = m_View.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i)
                .Select(RowAt).Where(r => r != null).ToList();
            if (!m_Selected.Rows.Set(rows))
                return;
            // A click may change the view's selection more than once: the event is raised once after it.
            if (m_View.InMouseDown)
                m_SelectPending = true;
            else
                FireAfterSelectChange();
        }

        protected void View_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (m_Syncing)
                return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            m_ActivateCancelled = false;
            if (cell == null)
                return;
            m_ActiveRow = cell.Row;
            if (m_View.UserInput == 0)
                return;
            CancelableCellEventArgs args = new CancelableCellEventArgs(cell);
            if (BeforeCellActivate != null)
                BeforeCellActivate(this, args);
            m_ActivateCancelled = args.Cancel;
            if (!args.Cancel)
                m_ActiveCell = cell;
        }

        protected void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            EnsureAddRow(e.RowIndex);
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            e.Cancel = m_ActivateCancelled || !CanEdit(cell);
        }

        /// <summary>Whether the user may edit the cell (activation, AllowUpdate, click action, read-only data).</summary>
        protected bool CanEdit(UltraGridCell cell)
        {
            CellClickAction click = cell.Column.CellClickAction != CellClickAction.Default ? cell.Column.CellClickAction : Effective(o => o.CellClickAction);
            return Effective(o => o.AllowUpdate) != DefaultableBoolean.False
                && cell.Row.Activation == Activation.AllowEdit && cell.Column.CellActivation == Activation.AllowEdit && cell.Activation == Activation.AllowEdit
                && click != CellClickAction.RowSelect && click != CellClickAction.CellSelect
                && (cell.Column.Descriptor == null || !cell.Column.Descriptor.IsReadOnly);
        }

        protected void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null && m_View.Columns[e.ColumnIndex] is DataGridViewButtonColumn && ClickCellButton != null)
                ClickCellButton(this, new CellEventArgs(cell));
        }

        protected void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            if (cell.Column.Style == ColumnStyle.EditButton && ClickCellButton != null)
                ClickCellButton(this, new CellEventArgs(cell));
            EditorControlBase editor = cell.Column.EditorComponent as EditorControlBase;
            if (editor != null && CanEdit(cell))
            {
                // The double-clicked cell becomes active (also one left current while its rows were reloaded).
                m_ActiveCell = cell;
                m_ActiveRow = cell.Row;
                editor.PressButtonFor(m_View, m_View.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false));
            }
        }

        protected void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (m_View.IsCurrentCellDirty && (m_View.CurrentCell is DataGridViewCheckBoxCell || m_View.CurrentCell is DataGridViewComboBoxCell))
                m_View.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            HeaderClickAction action = Effective(o => o.HeaderClickAction);
            if (e.Button != MouseButtons.Left || action == HeaderClickAction.Select)
                return;
            UltraGridColumn column = (UltraGridColumn)m_View.Columns[e.ColumnIndex].Tag;
            bool descending = column.SortIndicator == SortIndicator.Ascending;
            SortedColumnsCollection sorted = column.Band.SortedColumns;
            if (action != HeaderClickAction.SortMulti || (ModifierKeys & Keys.Control) == 0)
            {
                foreach (UltraGridColumn other in sorted.ToList())
                {
                    if (other != column && !other.IsGroupByColumn)
                        sorted.Remove(other);
                }
            }
            sorted.Add(column, descending, column.IsGroupByColumn);
        }

        protected void View_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UltraGridRow row = RowAt(e.RowIndex);
            if (row != null && DisplayLayout.Bands.Count > 1 && row.ChildBands.Count > 0)
            {
                row.Expanded = !row.Expanded;
                SyncView();
            }
        }

        protected void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!m_Syncing)
                ((UltraGridColumn)e.Column.Tag).SetWidth(e.Column.Width);
        }

        protected void View_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (m_Syncing)
                return;
            // The shown columns take the view's order in the places they held among all the band's columns.
            List<UltraGridColumn> shown = m_View.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => (UltraGridColumn)c.Tag).ToList();
            List<UltraGridColumn> all = DisplayLayout.Bands[0].Columns.OrderBy(c => c.Header.VisiblePosition).ToList();
            for (int i = 0, next = 0; i < all.Count; i++)
                (shown.Contains(all[i]) ? shown[next++] : all[i]).Header.VisiblePosition = i;
        }

        /// <summary>The user starts the add row: a new item is added to the list.</summary>
        protected void View_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            EnsureAddRow(e.Row.Index);
        }

        /// <summary>Makes the add row when the user first edits the view's new row.</summary>
        protected void EnsureAddRow(int rowIndex)
        {
            IBindingList list = m_List as IBindingList;
            if (list == null || m_AddRow != null || rowIndex < m_DisplayRows.Count || !m_View.AllowUserToAddRows)
                return;
            object item;
            m_ListChangeSuppressed++;
            try
            {
                item = list.AddNew();
            }
            finally
            {
                m_ListChangeSuppressed--;
            }
            m_AddRow = new UltraGridRow(DisplayLayout.Bands[0], item, Rows) { IsAddRow = true };
            m_Rows.List.Add(m_AddRow);
            m_RowMap[RowKey(item, m_List.IndexOf(item))] = m_AddRow;
            m_DisplayRows.Add(m_AddRow);
            FireInitializeRow(m_AddRow, false);
            if (AfterRowInsert != null)
                AfterRowInsert(this, new RowEventArgs(m_AddRow));
        }

        protected void View_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridRow row = RowAt(e.RowIndex);
            if (row != null && row == m_AddRow)
                CommitAddRow();
            else if (row != null && m_EditedRows.Remove(row) && AfterRowUpdate != null)
                AfterRowUpdate(this, new RowEventArgs(row));
        }

        protected void View_CancelRowEdit(object sender, QuestionEventArgs e)
        {
            if (m_AddRow == null)
                return;
            IEditableObject editable = m_AddRow.ListObject as IEditableObject;
            if (editable != null)
                editable.CancelEdit();
            m_Rows.List.Remove(m_AddRow);
            m_AddRow = null;
            m_RowsDirty = true;
            ScheduleSync();
        }

        /// <summary>Ends the pending add row so its item stays in the list.</summary>
        protected void CommitAddRow()
        {
            if (m_AddRow == null)
                return;
            UltraGridRow row = m_AddRow;
            m_AddRow = null;
            row.IsAddRow = false;
            IEditableObject editable = row.ListObject as IEditableObject;
            ICancelAddNew cancelAddNew = m_List as ICancelAddNew;
            try
            {
                if (editable != null)
                    editable.EndEdit();
                if (cancelAddNew != null)
                    cancelAddNew.EndNew(m_List.IndexOf(row.ListObject));
            }
            catch (DataException ex)
            {
                // A row the data refuses (e.g. a repeated unique value) is reported and stays the add row to be mended.
                m_AddRow = row;
                row.IsAddRow = true;
                MessageBox.Show(FindForm(), "Unable to update the row: " + ex.Message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_RowsDirty = true;
            if (AfterRowUpdate != null)
                AfterRowUpdate(this, new RowEventArgs(row));
            ScheduleSync();
        }

        protected void View_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Delete && !m_View.IsCurrentCellInEditMode && Effective(o => o.AllowDelete) != DefaultableBoolean.False)
            {
                DeleteSelectedRows();
                e.Handled = true;
            }
        }

        protected void View_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = m_View.HitTest(e.X, e.Y);
            UltraGridRow row = RowAt(hit.RowIndex);
            m_DragArmed = e.Button == MouseButtons.Left && row != null && m_Selected.Rows.Contains(row);
            m_DragStart = e.Location;
            OnMouseDown(e);
        }

        protected void View_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
            if (!m_DragArmed || (e.Button & MouseButtons.Left) == 0)
                return;
            Size drag = SystemInformation.DragSize;
            if (Math.Abs(e.X - m_DragStart.X) > drag.Width || Math.Abs(e.Y - m_DragStart.Y) > drag.Height)
            {
                m_DragArmed = false;
                if (SelectionDrag != null)
                    SelectionDrag(this, new CancelEventArgs());
            }
        }

        #endregion
    }
}
