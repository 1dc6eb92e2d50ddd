// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid.UltraCombo), written for this project: a
// bound multi-column combo shown as a ComboBox of its rows' display texts; Value, Text and
// SelectedRow follow ValueMember and DisplayMember.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// The combo is shown as a WinForms ComboBox holding one display text per visible row, so its
    /// drop-down lists no grid of columns as the Infragistics UltraCombo does. Every change of
    /// value, text or row goes through SetSelection, which raises RowSelected and ValueChanged. Row
    /// changes post SyncItems to refill the list.
    /// </summary>
    public class ComboEventManager
    {
        protected HashSet<ComboEventIds> m_Disabled = new HashSet<ComboEventIds>();

        public void SetEnabled(ComboEventIds id, bool enabled)
        {
            if (enabled)
                m_Disabled.Remove(id);
            else
                m_Disabled.Add(id);
        }

        public bool IsEnabled(ComboEventIds id)
        {
            return !m_Disabled.Contains(id);
        }
    }

    public class CheckedListSettings
    {
        /// <summary>
        /// Only stored; the drop-down shows no check boxes here.
        /// </summary>
        public string CheckStateMember { get; set; }
    }

    public class UltraCombo : UltraGridBase
    {
        protected ComboBox m_Box;
        internal EditorButtonHost m_ButtonHost;
        protected ComboEventManager m_EventManager = new ComboEventManager();
        protected CheckedListSettings m_CheckedListSettings = new CheckedListSettings();
        protected List<UltraGridRow> m_ItemRows = new List<UltraGridRow>();
        protected UltraGridRow m_SelectedRow;
        protected object m_Value;
        protected string m_Text = "";
        protected string m_DisplayMember = "", m_ValueMember = "";
        protected bool m_Filling, m_ItemsDirty = true, m_SyncPosted;

        public UltraCombo()
        {
            m_Box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            Controls.Add(m_Box);
            m_ButtonHost = new EditorButtonHost(this);
            m_ButtonHost.Click += (s, e) => { if (EditorButtonClick != null) EditorButtonClick(this, e); };
            m_Box.DropDown += (s, e) => SyncItems();
            m_Box.SelectedIndexChanged += (s, e) =>
            {
                if (!m_Filling && m_Box.SelectedIndex >= 0 && m_Box.SelectedIndex < m_ItemRows.Count)
                    SelectedRow = m_ItemRows[m_Box.SelectedIndex];
            };
            m_Box.TextChanged += (s, e) =>
            {
                if (m_Filling)
                    return;
                string text = m_Box.Text;
                UltraGridRow row = FindByText(text);
                SetSelection(row, row != null ? ValueOf(row) : (text.Length == 0 ? null : text), text, false);
            };
            m_Box.KeyDown += (s, e) => OnKeyDown(e);
            m_Box.KeyPress += (s, e) => OnKeyPress(e);
            Size = new Size(120, 21);
        }

        public event EventHandler ValueChanged;
        public event RowSelectedEventHandler RowSelected;
        public event EditorButtonEventHandler EditorButtonClick;

        public ComboEventManager EventManager { get { return m_EventManager; } }
        public CheckedListSettings CheckedListSettings { get { return m_CheckedListSettings; } }
        public EditorButtonsCollection ButtonsLeft { get { return m_ButtonHost.ButtonsLeft; } }
        public EditorButtonsCollection ButtonsRight { get { return m_ButtonHost.ButtonsRight; } }
        /// <summary>
        /// These properties are only stored and never affect display or null handling here.
        /// </summary>
        public DefaultableBoolean AllowNull { get; set; }
        public string NullText { get; set; }
        public int MinDropDownItems { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        public int MaxDropDownItems
        {
            get { return m_Box.MaxDropDownItems; }
            set { m_Box.MaxDropDownItems = Math.Max(1, Math.Min(100, value)); }
        }

        public UltraComboStyle DropDownStyle
        {
            get { return m_Box.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { m_Box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; UpdateBox(); }
        }

        public string DisplayMember
        {
            get { return m_DisplayMember; }
            set { m_DisplayMember = value ?? ""; Reselect(); }
        }

        public string ValueMember
        {
            get { return m_ValueMember; }
            set { m_ValueMember = value ?? ""; Reselect(); }
        }

        /// <summary>The ValueMember value of the selected row, or what was set or typed when no row matches.</summary>
        public object Value
        {
            get { return m_Value; }
            set
            {
                UltraGridRow row = FindByValue(value);
                if (row != null)
                    SetSelection(row, ValueOf(row), DisplayOf(row), true);
                else
                    SetSelection(null, value, value == null || value == DBNull.Value ? "" : value.ToString(), true);
            }
        }

        public override string Text
        {
            get { return m_Text; }
            set
            {
                UltraGridRow row = FindByText(value);
                if (row != null)
                    SetSelection(row, ValueOf(row), DisplayOf(row), true);
                else
                    SetSelection(null, string.IsNullOrEmpty(value) ? null : value, value ?? "", true);
            }
        }

        public UltraGridRow SelectedRow
        {
            get
            {
                EnsureRows();
                return m_SelectedRow;
            }
            set
            {
                if (value == null)
                    SetSelection(null, null, "", true);
                else
                    SetSelection(value, ValueOf(value), DisplayOf(value), true);
            }
        }

        #region Members

        protected UltraGridColumn MemberColumn(string member)
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            if (!string.IsNullOrEmpty(member) && band.Columns.Exists(member))
                return band.Columns[member];
            return null;
        }

        protected UltraGridColumn DisplayColumn
        {
            get { return MemberColumn(m_DisplayMember) ?? MemberColumn(m_ValueMember) ?? DisplayLayout.Bands[0].VisibleColumns().FirstOrDefault() ?? DisplayLayout.Bands[0].Columns.FirstOrDefault(); }
        }

        protected UltraGridColumn ValueColumn
        {
            get { return MemberColumn(m_ValueMember) ?? DisplayColumn; }
        }

        protected object ValueOf(UltraGridRow row)
        {
            UltraGridColumn column = ValueColumn;
            return column == null ? null : row.Cells[column].Value;
        }

        protected string DisplayOf(UltraGridRow row)
        {
            UltraGridColumn column = DisplayColumn;
            return column == null ? "" : row.Cells[column].Text;
        }

        protected static bool SameValue(object a, object b)
        {
            if (a == DBNull.Value)
                a = null;
            if (b == DBNull.Value)
                b = null;
            if (Equals(a, b))
                return true;
            return a != null && b != null && a.ToString() == b.ToString();
        }

        protected UltraGridRow FindByValue(object value)
        {
            if (value == null || value == DBNull.Value || ValueColumn == null)
                return null;
            return Rows.FirstOrDefault(r => SameValue(ValueOf(r), value));
        }

        protected UltraGridRow FindByText(string text)
        {
            if (string.IsNullOrEmpty(text) || DisplayColumn == null)
                return null;
            return Rows.FirstOrDefault(r => string.Equals(DisplayOf(r), text, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>The display text of the row with this value (used by grid columns edited with this combo).</summary>
        internal string GetDisplayText(object value)
        {
            UltraGridRow row = FindByValue(value);
            return row == null ? null : DisplayOf(row);
        }

        internal bool TryGetValueForText(string text, out object value)
        {
            UltraGridRow row = FindByText(text);
            value = row == null ? null : ValueOf(row);
            return row != null;
        }

        internal List<string> ItemTexts()
        {
            return Rows.Where(r => !r.Hidden).Select(DisplayOf).ToList();
        }

        #endregion

        #region Selection

        protected void SetSelection(UltraGridRow row, object value, string text, bool updateBox)
        {
            bool rowChanged = row != m_SelectedRow;
            object old = m_Value;
            m_SelectedRow = row;
            m_Value = value;
            m_Text = text ?? "";
            if (updateBox)
                UpdateBox();
            // RowSelected is raised without checking the event manager, so disabling it there has
            // no effect here, unlike Infragistics; only ValueChanged is checked.
            if (rowChanged && RowSelected != null)
                RowSelected(this, new RowSelectedEventArgs(row));
            if (!SameValue(old, value) && m_EventManager.IsEnabled(ComboEventIds.ValueChanged) && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>After the rows or members change, the selected row is found again from the value.</summary>
        protected void Reselect()
        {
            if (m_Value == null)
                return;
            UltraGridRow row = FindByValue(m_Value);
            m_SelectedRow = row;
            if (row != null)
                m_Text = DisplayOf(row);
            m_ItemsDirty = true;
            UpdateBox();
        }

        protected void UpdateBox()
        {
            m_Filling = true;
            try
            {
                if (m_ItemsDirty && IsHandleCreated)
                    FillItems();
                int index = m_SelectedRow == null ? -1 : m_ItemRows.IndexOf(m_SelectedRow);
                if (m_Box.SelectedIndex != index && (index >= 0 || m_Box.DropDownStyle == ComboBoxStyle.DropDownList))
                    m_Box.SelectedIndex = index;
                if (m_Box.DropDownStyle != ComboBoxStyle.DropDownList && m_Box.Text != m_Text)
                    m_Box.Text = m_Text;
            }
            finally
            {
                m_Filling = false;
            }
        }

        protected void FillItems()
        {
            m_ItemsDirty = false;
            m_ItemRows = Rows.Where(r => !r.Hidden).ToList();
            m_Box.Items.Clear();
            m_Box.Items.AddRange(m_ItemRows.Select(DisplayOf).Cast<object>().ToArray());
        }

        protected void SyncItems()
        {
            m_SyncPosted = false;
            m_ItemsDirty = true;
            if (m_SelectedRow != null && !Rows.List.Contains(m_SelectedRow))
                m_SelectedRow = null;
            if (m_SelectedRow == null && m_Value != null)
                m_SelectedRow = FindByValue(m_Value);
            m_Filling = true;
            try
            {
                FillItems();
            }
            finally
            {
                m_Filling = false;
            }
            UpdateBox();
        }

        protected override void OnDataBound()
        {
            Reselect();
            OnRowsChanged();
        }

        internal override void OnRowsChanged()
        {
            m_ItemsDirty = true;
            if (m_SyncPosted || !IsHandleCreated || IsDisposed)
                return;
            m_SyncPosted = true;
            BeginInvoke((MethodInvoker)SyncItems);
        }

        internal override void OnLayoutChanged(bool resort)
        {
            base.OnLayoutChanged(resort);
            OnRowsChanged();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_Box.Focus();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncItems();
        }

        #endregion
    }
}
