// Stand-in for Infragistics (Infragistics.Win.UltraWinGrid), written for this project: the layout,
// band, column, row and cell model shared by UltraGrid and UltraCombo. Appearance members are
// plain properties; values, selection, sorting and visibility do the work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGrid
{
    #region Enums

    /// <summary>
    /// Holds the model the grid works on: a layout of bands, each with columns, sorted columns,
    /// overrides and summaries. Rows give cells that read and write values through the column's
    /// property descriptor, or through a per-row dictionary for unbound columns. Setting a column's
    /// width, visibility or sort, adding a summary, or changing a row's state calls the owning
    /// grid's OnLayoutChanged, OnSortChanged or OnRowsChanged. These calls happen only once the
    /// band's Layout is set. Layouts are saved and loaded as one tab-separated text line per band
    /// and per column.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, FixedAddRowOnBottom, FixedAddRowOnTop, TemplateOnBottom, TemplateOnTop }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowRowSummaries { Default, False, True, SingleSummary, BasedOnDataType }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { Default, Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum CardStyle { StandardLabels, MergedLabels, Compressed, VariableHeight }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum ColumnStyle
    {
        Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar,
        Date, DateTime, Currency, CurrencyNonNegative, Double, DoubleWithSpin, DoubleWithSpinButtons, Integer, IntegerPositive, SpinButtons
    }
    public enum ComboEventIds { ValueChanged, RowSelected, InitializeLayout, InitializeRow, EditorButtonClick }
    public enum FixedRowIndicator { Default, None, Button }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum PropertyCategories { All = -1, Bands = 1, Groups = 2, SortedColumns = 4, Summaries = 8 }
    public enum RowPropertyCategories { All = -1, AllCategories = -2, None = 0 }
    public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Immediate, Deferred }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum SummaryType { Sum, Average, Minimum, Maximum, Count }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum UltraGridAction { ExitEditMode, EnterEditMode, CommitRow, UndoCell, UndoRow, NextRow, PrevRow, FirstRowInGrid, LastRowInGrid }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    #endregion

    #region Events

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type)
        {
            Type = type;
        }

        public Type Type { get; protected set; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg)
        {
            Rows = rows;
            DisplayPromptMsg = displayPromptMsg;
        }

        public UltraGridRow[] Rows { get; protected set; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; protected set; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; protected set; }
    }

    public class CancelablePrintPreviewEventArgs : CancelEventArgs
    {
        public CancelablePrintPreviewEventArgs(PrintDocument document)
        {
            PrintDocument = document;
        }

        public PrintDocument PrintDocument { get; protected set; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; protected set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize)
        {
            Row = row;
            ReInitialize = reInitialize;
        }

        public UltraGridRow Row { get; protected set; }
        public bool ReInitialize { get; protected set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; protected set; }
    }

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; protected set; }
    }

    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializePrintPreviewEventHandler(object sender, CancelablePrintPreviewEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

    #endregion

    #region Appearance holders

    /// <summary>Base of objects with many appearance properties: each is made on first use.</summary>
    public class AppearanceHolder
    {
        protected Dictionary<string, Appearance> m_Appearances = new Dictionary<string, Appearance>();

        protected Appearance GetAppearance([CallerMemberName] string name = null)
        {
            Appearance appearance;
            if (!m_Appearances.TryGetValue(name, out appearance))
                m_Appearances[name] = appearance = new Appearance();
            return appearance;
        }

        protected void SetAppearance(Appearance value, [CallerMemberName] string name = null)
        {
            m_Appearances[name] = value;
        }
    }

    public class AddNewBox : AppearanceHolder
    {
        public Appearance Appearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance ButtonAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color ButtonConnectorColor { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool Hidden { get; set; } = true;
    }

    public class GroupByBox : AppearanceHolder
    {
        public Appearance Appearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance BandLabelAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance PromptAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle ButtonBorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridOverride : AppearanceHolder
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public int CellPadding { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance ActiveCellAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance ActiveRowAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance CardAreaAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance CellAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance CellButtonAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance FilterCellAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance FilterClearButtonAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance FilterRowPromptAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance GroupByRowAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance HeaderAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance RowAlternateAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance RowAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance RowSelectorAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance SelectedCellAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance SelectedRowAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance TemplateAddRowAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
    }

    #endregion

    #region Layout

    public class UltraGridLayout : AppearanceHolder
    {
        protected BandsCollection m_Bands;
        protected UltraGridOverride m_Override = new UltraGridOverride();
        protected ValueListsCollection m_ValueLists = new ValueListsCollection();
        protected AddNewBox m_AddNewBox = new AddNewBox();
        protected GroupByBox m_GroupByBox = new GroupByBox();
        protected BandsSerializer m_BandsSerializer;

        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            m_Bands = new BandsCollection(this);
            m_BandsSerializer = new BandsSerializer(this);
        }

        internal UltraGridBase Grid { get; private set; }

        public BandsCollection Bands { get { return m_Bands; } }
        public UltraGridOverride Override { get { return m_Override; } }
        public ValueListsCollection ValueLists { get { return m_ValueLists; } }
        public AddNewBox AddNewBox { get { return m_AddNewBox; } }
        public GroupByBox GroupByBox { get { return m_GroupByBox; } }
        public BandsSerializer BandsSerializer { get { return m_BandsSerializer; } }
        public RowsCollection Rows { get { return Grid.Rows; } }
        public Appearance Appearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public Appearance CaptionAppearance { get { return GetAppearance(); } set { SetAppearance(value); } }
        public DefaultableBoolean CaptionVisible { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public Image FixedHeaderOffImage { get; set; }
        public Image FixedHeaderOnImage { get; set; }
        public Image FixedRowOffImage { get; set; }
        public Image FixedRowOnImage { get; set; }
        public ScrollBarLook ScrollBarLook { get; set; }
        public bool UseFixedHeaders { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }

        /// <summary>Saves the column layout (hidden, width, position, sorting) of every band.</summary>
        public void Save(System.IO.Stream stream)
        {
            Save(stream, PropertyCategories.All);
        }

        /// <summary>
        /// The categories argument is ignored, so every band's columns are written whatever is
        /// asked. The text format differs from the one Infragistics writes and honours categories
        /// with, so a layout that Infragistics saved fails the header check in Load.
        /// </summary>
        public void Save(System.IO.Stream stream, PropertyCategories categories)
        {
            System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);
            writer.WriteLine("GridLayout 1");
            foreach (UltraGridBand band in m_Bands)
            {
                writer.WriteLine("band\t" + band.Key);
                foreach (UltraGridColumn column in band.Columns)
                {
                    int sortIndex = band.SortedColumns.IndexOf(column);
                    writer.WriteLine(string.Join("\t", new string[] {
                        "column", column.Key, column.Hidden ? "1" : "0", column.Width.ToString(), column.Header.VisiblePosition.ToString(),
                        column.Header.Caption ?? "", sortIndex.ToString(), column.SortIndicator.ToString(), column.IsGroupByColumn ? "1" : "0" }));
                }
            }
            // The end marker lets Load ignore whatever an earlier, longer file left behind.
            writer.WriteLine("end");
            writer.Flush();
        }

        /// <summary>Applies a layout written by Save to the bands and columns of the same keys.</summary>
        public void Load(System.IO.Stream stream)
        {
            Load(stream, PropertyCategories.All);
        }

        /// <summary>
        /// The categories argument is ignored here as in Save, whereas Infragistics applies only
        /// the chosen categories.
        /// </summary>
        public void Load(System.IO.Stream stream, PropertyCategories categories)
        {
            System.IO.StreamReader reader = new System.IO.StreamReader(stream);
            if (reader.ReadLine() != "GridLayout 1")
                throw new FormatException("Not a grid layout.");
            UltraGridBand band = null;
            List<KeyValuePair<int, UltraGridColumn>> sorted = new List<KeyValuePair<int, UltraGridColumn>>();
            string line;
            while ((line = reader.ReadLine()) != null && line != "end")
            {
                string[] parts = line.Split('\t');
                if (parts[0] == "band")
                {
                    ApplySort(band, sorted);
                    band = m_Bands.Exists(parts[1]) ? m_Bands[parts[1]] : (m_Bands.Count > 0 && m_Bands.Count == 1 ? m_Bands[0] : null);
                }
                else if (parts[0] == "column" && band != null && parts.Length >= 9 && band.Columns.Exists(parts[1]))
                {
                    UltraGridColumn column = band.Columns[parts[1]];
                    column.Hidden = parts[2] == "1";
                    column.Width = int.Parse(parts[3]);
                    column.Header.VisiblePosition = int.Parse(parts[4]);
                    column.Header.Caption = parts[5].Length > 0 ? parts[5] : null;
                    column.m_GroupBy = parts[8] == "1";
                    column.m_SortIndicator = (SortIndicator)Enum.Parse(typeof(SortIndicator), parts[7]);
                    int sortIndex = int.Parse(parts[6]);
                    if (sortIndex >= 0)
                        sorted.Add(new KeyValuePair<int, UltraGridColumn>(sortIndex, column));
                }
            }
            ApplySort(band, sorted);
            Grid.OnLayoutChanged(true);
        }

        protected void ApplySort(UltraGridBand band, List<KeyValuePair<int, UltraGridColumn>> sorted)
        {
            if (band == null)
                return;
            sorted.Sort((a, b) => a.Key.CompareTo(b.Key));
            band.SortedColumns.SetAll(sorted.ConvertAll(p => p.Value));
            sorted.Clear();
        }
    }

    public class BandsSerializer
    {
        protected UltraGridLayout m_Layout;

        internal BandsSerializer(UltraGridLayout layout)
        {
            m_Layout = layout;
        }

        /// <summary>Adds a designer band: its columns and settings join the band bound at the same place.</summary>
        public void Add(UltraGridBand band)
        {
            m_Layout.Bands.AddDesignerBand(band);
        }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        protected UltraGridLayout m_Layout;
        protected List<UltraGridBand> m_Bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout)
        {
            m_Layout = layout;
        }

        public int Count { get { return m_Bands.Count; } }

        public UltraGridBand this[int index]
        {
            get
            {
                // Band 0 always exists, so settings made before binding are kept for it.
                if (index == 0 && m_Bands.Count == 0)
                    Add(new UltraGridBand("Band 0", -1));
                return m_Bands[index];
            }
        }

        public UltraGridBand this[string key]
        {
            get
            {
                UltraGridBand band = Find(key);
                if (band == null)
                    throw new ArgumentException("Key not found: " + key, "key");
                return band;
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        internal UltraGridBand Find(string key)
        {
            return m_Bands.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        internal void Add(UltraGridBand band)
        {
            band.Layout = m_Layout;
            m_Bands.Add(band);
        }

        internal void AddDesignerBand(UltraGridBand band)
        {
            UltraGridBand existing = band.ParentIndex < 0 ? (m_Bands.Count > 0 ? m_Bands[0] : null) : Find(band.Key);
            if (existing == null)
            {
                Add(band);
                if (band.ParentIndex >= 0 && band.ParentIndex < m_Bands.Count)
                    band.ParentBand = m_Bands[band.ParentIndex];
                return;
            }
            existing.MergeFrom(band);
            m_Layout.Grid.OnLayoutChanged(false);
        }

        public IEnumerator<UltraGridBand> GetEnumerator()
        {
            return m_Bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion

    #region Band and columns

    public class BandHeader
    {
        public string Caption { get; set; }
    }

    public class CardSettings
    {
        public CardStyle Style { get; set; }
        public bool AutoFit { get; set; }
        public string CaptionField { get; set; }
    }

    public class SummarySettings
    {
        internal SummarySettings(SummaryType type, UltraGridColumn column)
        {
            SummaryType = type;
            SourceColumn = column;
        }

        public SummaryType SummaryType { get; protected set; }
        public UltraGridColumn SourceColumn { get; protected set; }

        /// <summary>The summary over the given rows.</summary>
        internal object Calculate(IEnumerable<UltraGridRow> rows)
        {
            decimal sum = 0, min = decimal.MaxValue, max = decimal.MinValue;
            int count = 0;
            foreach (UltraGridRow row in rows)
            {
                object value = row.Cells[SourceColumn].Value;
                if (value == null || value == DBNull.Value)
                    continue;
                decimal d;
                if (!decimal.TryParse(Convert.ToString(value), out d))
                    continue;
                sum += d;
                min = Math.Min(min, d);
                max = Math.Max(max, d);
                count++;
            }
            switch (SummaryType)
            {
                case SummaryType.Average: return count == 0 ? 0 : sum / count;
                case SummaryType.Minimum: return count == 0 ? (object)null : min;
                case SummaryType.Maximum: return count == 0 ? (object)null : max;
                case SummaryType.Count: return count;
                default: return sum;
            }
        }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        protected List<SummarySettings> m_Items = new List<SummarySettings>();

        internal UltraGridBand Band { get; set; }

        public int Count { get { return m_Items.Count; } }

        public SummarySettings Add(SummaryType type, UltraGridColumn column)
        {
            SummarySettings summary = new SummarySettings(type, column);
            m_Items.Add(summary);
            if (Band != null && Band.Layout != null)
                Band.Layout.Grid.OnLayoutChanged(false);
            return summary;
        }

        public IEnumerator<SummarySettings> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridBand
    {
        protected ColumnsCollection m_Columns;
        protected SortedColumnsCollection m_SortedColumns;
        protected UltraGridOverride m_Override = new UltraGridOverride();
        protected BandHeader m_Header = new BandHeader();
        protected CardSettings m_CardSettings = new CardSettings();
        protected SummarySettingsCollection m_Summaries = new SummarySettingsCollection();

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            m_Columns = new ColumnsCollection(this);
            m_SortedColumns = new SortedColumnsCollection(this);
            m_Summaries.Band = this;
        }

        public string Key { get; protected set; }
        public int Index { get { return Layout == null ? 0 : IndexIn(Layout.Bands); } }
        public ColumnsCollection Columns { get { return m_Columns; } }
        public SortedColumnsCollection SortedColumns { get { return m_SortedColumns; } }
        public UltraGridOverride Override { get { return m_Override; } }
        public BandHeader Header { get { return m_Header; } }
        public CardSettings CardSettings { get { return m_CardSettings; } }
        public SummarySettingsCollection Summaries { get { return m_Summaries; } }
        public bool CardView { get; set; }
        public string AddButtonCaption { get; set; }
        public string AddButtonToolTipText { get; set; }
        public bool Hidden { get; set; }
        public UltraGridBand ParentBand { get; internal set; }

        internal int ParentIndex { get; set; }
        internal UltraGridLayout Layout { get; set; }

        protected int IndexIn(BandsCollection bands)
        {
            int i = 0;
            foreach (UltraGridBand band in bands)
            {
                if (band == this)
                    return i;
                i++;
            }
            return -1;
        }

        /// <summary>Columns visible to the user, in visible-position order.</summary>
        internal List<UltraGridColumn> VisibleColumns()
        {
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in m_Columns)
            {
                if (!column.Hidden && !column.IsChaptered)
                    columns.Add(column);
            }
            // Stable order: position first, then the order of the columns collection.
            List<UltraGridColumn> all = new List<UltraGridColumn>(m_Columns);
            columns.Sort((a, b) => a.Header.VisiblePosition != b.Header.VisiblePosition
                ? a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition) : all.IndexOf(a).CompareTo(all.IndexOf(b)));
            return columns;
        }

        /// <summary>Takes over the designer band's columns and settings.</summary>
        internal void MergeFrom(UltraGridBand band)
        {
            foreach (UltraGridColumn column in new List<UltraGridColumn>(band.Columns))
                m_Columns.AddOrReplace(column);
            m_SortedColumns.SetAll(new List<UltraGridColumn>(band.SortedColumns));
            m_Override = band.m_Override;
            m_Header = band.m_Header;
            m_CardSettings = band.m_CardSettings;
            CardView = band.CardView;
            AddButtonCaption = band.AddButtonCaption;
            AddButtonToolTipText = band.AddButtonToolTipText;
            Hidden = band.Hidden;
        }
    }

    public class ColumnHeader
    {
        internal ColumnHeader(UltraGridColumn column)
        {
            Column = column;
        }

        public UltraGridColumn Column { get; protected set; }
        protected string m_Caption;

        /// <summary>
        /// The column's key until a caption is set, as the grid shows it.
        /// </summary>
        public string Caption
        {
            get { return m_Caption ?? Column.Key; }
            set { m_Caption = value; }
        }

        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        protected ColumnHeader m_Header;
        internal SortIndicator m_SortIndicator;
        internal bool m_GroupBy;
        protected bool m_Hidden;
        protected int m_Width;
        protected Appearance m_CellAppearance;

        public UltraGridColumn(string key)
        {
            Key = key;
            m_Header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key, int index) : this(key)
        {
        }

        public UltraGridColumn(string key, int index, object valueList) : this(key)
        {
            ValueList = valueList as ValueList;
        }

        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key, index, valueList)
        {
            m_SortIndicator = sortIndicator;
            SortIndex = sortIndex;
            m_Hidden = hidden;
        }

        public string Key { get; protected set; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public ColumnHeader Header { get { return m_Header; } }
        public string Format { get; set; }
        public ColumnStyle Style { get; set; }
        public object EditorComponent { get; set; }
        public ValueList ValueList { get; set; }
        public Activation CellActivation { get; set; }
        public string MaskInput { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Appearance CellAppearance { get { return m_CellAppearance ?? (m_CellAppearance = new Appearance()); } set { m_CellAppearance = value; } }
        public bool IsGroupByColumn { get { return m_GroupBy; } }
        internal bool IsBound { get { return Descriptor != null; } }

        internal int SortIndex { get; set; } = -1;
        internal PropertyDescriptor Descriptor { get; set; }
        internal bool IsChaptered { get { return Descriptor != null && typeof(IList).IsAssignableFrom(Descriptor.PropertyType) && Descriptor.PropertyType != typeof(byte[]); } }

        protected Type m_DataType;

        public Type DataType
        {
            get { return m_DataType ?? (Descriptor != null ? Descriptor.PropertyType : typeof(string)); }
            set { m_DataType = value; }
        }

        public bool Hidden
        {
            get { return m_Hidden; }
            set { m_Hidden = value; Changed(); }
        }

        public int Width
        {
            get { return m_Width > 0 ? m_Width : 100; }
            set { m_Width = value; Changed(); }
        }

        public SortIndicator SortIndicator
        {
            get { return m_SortIndicator; }
            set
            {
                m_SortIndicator = value;
                if (Band == null)
                    return;
                if ((value == SortIndicator.Ascending || value == SortIndicator.Descending) && Band.SortedColumns.IndexOf(this) < 0)
                    Band.SortedColumns.Add(this, value == SortIndicator.Descending);
                else if (value != SortIndicator.Ascending && value != SortIndicator.Descending && Band.SortedColumns.IndexOf(this) >= 0)
                    Band.SortedColumns.Remove(this);
                else
                    Band.SortedColumns.RefreshSort(false);
            }
        }

        internal void SetWidth(int width)
        {
            m_Width = width;
        }

        protected void Changed()
        {
            if (Band != null && Band.Layout != null)
                Band.Layout.Grid.OnLayoutChanged(false);
        }

        /// <summary>The text shown for a value: the value list's text, or the formatted value.</summary>
        internal string GetText(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (ValueList != null)
            {
                string text = ValueList.GetText(value);
                if (text != null)
                    return text;
            }
            UltraCombo combo = EditorComponent as UltraCombo;
            if (combo != null)
            {
                string text = combo.GetDisplayText(value);
                if (text != null)
                    return text;
            }
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(Format))
                return formattable.ToString(Format, null);
            if (value is DateTime && (Style == ColumnStyle.Date || Style == ColumnStyle.DropDownCalendar))
                return ((DateTime)value).ToShortDateString();
            return Convert.ToString(value);
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        protected UltraGridBand m_Band;
        protected List<UltraGridColumn> m_Columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            m_Band = band;
        }

        public int Count { get { return m_Columns.Count; } }
        public UltraGridColumn this[int index] { get { return m_Columns[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                    throw new ArgumentException("Key not found: " + key, "key");
                return column;
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public int IndexOf(UltraGridColumn column)
        {
            return m_Columns.IndexOf(column);
        }

        public int IndexOf(string key)
        {
            return m_Columns.IndexOf(Find(key));
        }

        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.VisiblePosition = m_Columns.Count;
            AddOrReplace(column);
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
                AddOrReplace(column);
            List<UltraGridColumn> sorted = m_Columns.FindAll(c => c.SortIndex >= 0 && (c.m_SortIndicator == SortIndicator.Ascending || c.m_SortIndicator == SortIndicator.Descending));
            if (sorted.Count > 0)
            {
                sorted.Sort((a, b) => a.SortIndex.CompareTo(b.SortIndex));
                m_Band.SortedColumns.SetAll(sorted);
            }
        }

        internal UltraGridColumn Find(string key)
        {
            return m_Columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Adds the column; one of the same key is replaced, keeping its binding.</summary>
        internal void AddOrReplace(UltraGridColumn column)
        {
            UltraGridColumn old = Find(column.Key);
            column.Band = m_Band;
            if (old == null)
            {
                m_Columns.Add(column);
                return;
            }
            column.Descriptor = column.Descriptor ?? old.Descriptor;
            m_Columns[m_Columns.IndexOf(old)] = column;
        }

        internal void Remove(UltraGridColumn column)
        {
            m_Columns.Remove(column);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return m_Columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        protected UltraGridBand m_Band;
        protected List<UltraGridColumn> m_Columns = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band)
        {
            m_Band = band;
        }

        public int Count { get { return m_Columns.Count; } }
        public UltraGridColumn this[int index] { get { return m_Columns[index]; } }

        public int IndexOf(UltraGridColumn column)
        {
            return m_Columns.IndexOf(column);
        }

        public UltraGridColumn Add(UltraGridColumn column, bool descending)
        {
            return Add(column, descending, false);
        }

        public UltraGridColumn Add(string key, bool descending, bool groupBy)
        {
            return Add(m_Band.Columns[key], descending, groupBy);
        }

        public UltraGridColumn Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            m_Columns.Remove(column);
            column.m_SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            column.m_GroupBy = groupBy;
            // Group-by columns sort ahead of the others.
            int index = groupBy ? m_Columns.FindAll(c => c.IsGroupByColumn).Count : m_Columns.Count;
            m_Columns.Insert(index, column);
            RefreshSort(false);
            return column;
        }

        public void Remove(UltraGridColumn column)
        {
            m_Columns.Remove(column);
            column.m_SortIndicator = SortIndicator.None;
            column.m_GroupBy = false;
            RefreshSort(false);
        }

        public void Clear()
        {
            foreach (UltraGridColumn column in m_Columns)
            {
                column.m_SortIndicator = SortIndicator.None;
                column.m_GroupBy = false;
            }
            m_Columns.Clear();
            RefreshSort(false);
        }

        internal void SetAll(List<UltraGridColumn> columns)
        {
            m_Columns = columns;
        }

        /// <summary>Sorts the rows again by the sorted columns.</summary>
        public void RefreshSort(bool regroup)
        {
            // The regroup argument is ignored, and the rows are only sorted again.
            if (m_Band.Layout != null)
                m_Band.Layout.Grid.OnSortChanged(m_Band);
        }

        /// <summary>Compares two rows by the sorted columns of the band.</summary>
        internal int Compare(UltraGridRow a, UltraGridRow b)
        {
            foreach (UltraGridColumn column in m_Columns)
            {
                int result = CompareValues(a.Cells[column].Value, b.Cells[column].Value);
                if (result != 0)
                    return column.SortIndicator == SortIndicator.Descending ? -result : result;
            }
            return 0;
        }

        internal static int CompareValues(object x, object y)
        {
            bool xNull = x == null || x == DBNull.Value, yNull = y == null || y == DBNull.Value;
            if (xNull || yNull)
                return xNull == yNull ? 0 : (xNull ? -1 : 1);
            if (x.GetType() == y.GetType() && x is IComparable)
                return ((IComparable)x).CompareTo(y);
            return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCultureIgnoreCase);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return m_Columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion

    #region Rows and cells

    public class UltraGridCell
    {
        protected Appearance m_Appearance;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; protected set; }
        public UltraGridColumn Column { get; protected set; }
        public UltraGridBand Band { get { return Row.Band; } }
        public bool Hidden { get; set; }
        public Activation Activation { get; set; }
        public ColumnStyle Style { get; set; }
        public string ToolTipText { get; set; }
        public Appearance Appearance { get { return m_Appearance ?? (m_Appearance = new Appearance()); } set { m_Appearance = value; } }
        internal bool HasAppearance { get { return m_Appearance != null; } }

        /// <summary>The value, read from and written to the bound row (or kept here for unbound columns).</summary>
        public object Value
        {
            get { return Row.GetValue(Column); }
            set { Row.SetValue(Column, value); }
        }

        public string Text { get { return Column.GetText(Value); } }

        public override string ToString()
        {
            return Text;
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        protected UltraGridRow m_Row;
        protected Dictionary<UltraGridColumn, UltraGridCell> m_Cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            m_Row = row;
        }

        public int Count { get { return m_Row.Band.Columns.Count; } }
        public UltraGridCell this[int index] { get { return this[m_Row.Band.Columns[index]]; } }
        public UltraGridCell this[string key] { get { return this[m_Row.Band.Columns[key]]; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!m_Cells.TryGetValue(column, out cell))
                    m_Cells[column] = cell = new UltraGridCell(m_Row, column);
                return cell;
            }
        }

        public bool Exists(string key)
        {
            return m_Row.Band.Columns.Exists(key);
        }

        public int IndexOf(string key)
        {
            return m_Row.Band.Columns.IndexOf(key);
        }

        public int IndexOf(UltraGridCell cell)
        {
            return cell.Row == m_Row ? m_Row.Band.Columns.IndexOf(cell.Column) : -1;
        }

        internal bool TryGet(UltraGridColumn column, out UltraGridCell cell)
        {
            return m_Cells.TryGetValue(column, out cell);
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn column in new List<UltraGridColumn>(m_Row.Band.Columns))
            {
                if (!column.IsChaptered)
                    yield return this[column];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridRow
    {
        protected CellsCollection m_Cells;
        protected Dictionary<UltraGridColumn, object> m_Unbound;
        protected ChildBandsCollection m_ChildBands;
        protected Appearance m_Appearance, m_CellAppearance, m_RowSelectorAppearance;
        protected bool m_Hidden;

        internal UltraGridRow(UltraGridBand band, object listObject, RowsCollection parentCollection)
        {
            Band = band;
            ListObject = listObject;
            ParentCollection = parentCollection;
            m_Cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; protected set; }
        public object ListObject { get; internal set; }
        public RowsCollection ParentCollection { get; internal set; }
        public UltraGridRow ParentRow { get { return ParentCollection == null ? null : ParentCollection.ParentRow; } }
        public CellsCollection Cells { get { return m_Cells; } }
        public Activation Activation { get; set; }
        public bool IsAddRow { get; internal set; }
        public bool Expanded { get; set; }
        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); } }
        public bool IsAlternate { get { return Index % 2 == 1; } }
        public Appearance Appearance { get { return m_Appearance ?? (m_Appearance = new Appearance()); } set { m_Appearance = value; } }
        public Appearance CellAppearance { get { return m_CellAppearance ?? (m_CellAppearance = new Appearance()); } set { m_CellAppearance = value; } }
        public Appearance RowSelectorAppearance { get { return m_RowSelectorAppearance ?? (m_RowSelectorAppearance = new Appearance()); } set { m_RowSelectorAppearance = value; } }
        internal bool HasAppearance { get { return m_Appearance != null; } }

        internal UltraGridBase Grid { get { return Band.Layout.Grid; } }

        public bool Hidden
        {
            get { return m_Hidden; }
            set { m_Hidden = value; Grid.OnRowsChanged(); }
        }

        public bool Selected
        {
            get { return Grid.SelectedRowsInternal.Contains(this); }
            set
            {
                if (value)
                    Grid.SelectedRowsInternal.Add(this);
                else
                    Grid.SelectedRowsInternal.Remove(this);
            }
        }

        public bool Activated
        {
            get { return Grid.ActiveRowInternal == this; }
            set
            {
                if (value)
                    Grid.ActiveRowInternal = this;
                else if (Grid.ActiveRowInternal == this)
                    Grid.ActiveRowInternal = null;
            }
        }

        public ChildBandsCollection ChildBands
        {
            get { return m_ChildBands ?? (m_ChildBands = new ChildBandsCollection(this)); }
        }

        /// <summary>Deletes the bound row from its list.</summary>
        public bool Delete()
        {
            return Delete(false);
        }

        public bool Delete(bool displayPrompt)
        {
            // The displayPrompt argument is ignored, so no confirmation is shown. In Infragistics,
            // passing true lets the grid ask the user to confirm the delete.
            return Grid.DeleteRows(new UltraGridRow[] { this });
        }

        internal object GetValue(UltraGridColumn column)
        {
            if (column.Descriptor != null && ListObject != null)
            {
                object value = column.Descriptor.GetValue(ListObject);
                return value == DBNull.Value && Grid.NullForDBNull ? null : value;
            }
            object stored;
            return m_Unbound != null && m_Unbound.TryGetValue(column, out stored) ? stored : null;
        }

        internal void SetValue(UltraGridColumn column, object value)
        {
            if (column.Descriptor != null && ListObject != null)
            {
                if (ListObject is DataRowView)
                {
                    DataRowView view = (DataRowView)ListObject;
                    DataColumn dataColumn = view.Row.Table.Columns[column.Descriptor.Name];
                    object stored = value == null || (value is string && (string)value == "" && dataColumn != null && dataColumn.DataType != typeof(string)) ? DBNull.Value : value;
                    if (dataColumn != null && stored != DBNull.Value && !dataColumn.DataType.IsInstanceOfType(stored))
                        stored = Convert.ChangeType(stored, dataColumn.DataType);
                    view[column.Descriptor.Name] = stored;
                }
                else
                {
                    Type type = Nullable.GetUnderlyingType(column.Descriptor.PropertyType) ?? column.Descriptor.PropertyType;
                    if (value == DBNull.Value)
                        value = null;
                    if (value != null && !type.IsInstanceOfType(value) && value is IConvertible)
                        value = Convert.ChangeType(value, type);
                    column.Descriptor.SetValue(ListObject, value);
                }
            }
            else
            {
                if (m_Unbound == null)
                    m_Unbound = new Dictionary<UltraGridColumn, object>();
                m_Unbound[column] = value;
            }
            Grid.OnCellValueSet(this, column);
        }

        public override string ToString()
        {
            return "Row " + Index;
        }
    }

    public class UltraGridChildBand
    {
        protected RowsCollection m_Rows;

        internal UltraGridChildBand(UltraGridRow parentRow, UltraGridColumn chapterColumn)
        {
            ParentRow = parentRow;
            ChapterColumn = chapterColumn;
        }

        public UltraGridRow ParentRow { get; protected set; }
        internal UltraGridColumn ChapterColumn { get; private set; }

        public UltraGridBand Band
        {
            get { return ParentRow.Band.Layout.Bands.Find(ChapterColumn.Key); }
        }

        /// <summary>The child rows of the parent row in this band.</summary>
        public RowsCollection Rows
        {
            get
            {
                if (m_Rows == null)
                {
                    IList list = ChapterColumn.Descriptor.GetValue(ParentRow.ListObject) as IList;
                    m_Rows = ParentRow.Grid.CreateRows(Band, list, ParentRow);
                }
                return m_Rows;
            }
        }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        protected List<UltraGridChildBand> m_Bands = new List<UltraGridChildBand>();

        internal ChildBandsCollection(UltraGridRow row)
        {
            foreach (UltraGridColumn column in row.Band.Columns)
            {
                if (column.IsChaptered && row.Band.Layout.Bands.Find(column.Key) != null)
                    m_Bands.Add(new UltraGridChildBand(row, column));
            }
        }

        public int Count { get { return m_Bands.Count; } }
        public UltraGridChildBand this[int index] { get { return m_Bands[index]; } }
        public UltraGridChildBand this[string key] { get { return m_Bands.Find(b => string.Equals(b.ChapterColumn.Key, key, StringComparison.OrdinalIgnoreCase)); } }

        public IEnumerator<UltraGridChildBand> GetEnumerator()
        {
            return m_Bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        protected List<UltraGridRow> m_Rows = new List<UltraGridRow>();

        internal RowsCollection(UltraGridBand band, UltraGridRow parentRow)
        {
            Band = band;
            ParentRow = parentRow;
        }

        public UltraGridBand Band { get; protected set; }
        public UltraGridRow ParentRow { get; protected set; }
        public int Count { get { return m_Rows.Count; } }
        public UltraGridRow this[int index] { get { return m_Rows[index]; } }

        internal List<UltraGridRow> List { get { return m_Rows; } }

        public int IndexOf(UltraGridRow row)
        {
            return m_Rows.IndexOf(row);
        }

        public void ExpandAll(bool recursive)
        {
            SetExpanded(true, recursive);
        }

        public void CollapseAll(bool recursive)
        {
            SetExpanded(false, recursive);
        }

        protected void SetExpanded(bool expanded, bool recursive)
        {
            foreach (UltraGridRow row in m_Rows)
            {
                row.Expanded = expanded;
                if (recursive && row.ChildBands.Count > 0)
                {
                    foreach (UltraGridChildBand child in row.ChildBands)
                        child.Rows.SetExpanded(expanded, true);
                }
            }
            if (Band != null && Band.Layout != null)
                Band.Layout.Grid.OnRowsChanged();
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return new List<UltraGridRow>(m_Rows).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        protected UltraGridBase m_Grid;
        protected List<UltraGridRow> m_Rows = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGridBase grid)
        {
            m_Grid = grid;
        }

        public int Count { get { return m_Rows.Count; } }
        public UltraGridRow this[int index] { get { return m_Rows[index]; } }

        public bool Contains(UltraGridRow row)
        {
            return m_Rows.Contains(row);
        }

        public void Add(UltraGridRow row)
        {
            if (row == null || m_Rows.Contains(row))
                return;
            m_Rows.Add(row);
            m_Grid.OnSelectionChanged();
        }

        public void AddRange(UltraGridRow[] rows)
        {
            foreach (UltraGridRow row in rows)
            {
                if (!m_Rows.Contains(row))
                    m_Rows.Add(row);
            }
            m_Grid.OnSelectionChanged();
        }

        public void Remove(UltraGridRow row)
        {
            if (m_Rows.Remove(row))
                m_Grid.OnSelectionChanged();
        }

        public void Clear()
        {
            if (m_Rows.Count == 0)
                return;
            m_Rows.Clear();
            m_Grid.OnSelectionChanged();
        }

        /// <summary>Replaces the selection without raising events (used when syncing with the view).</summary>
        internal bool Set(IList<UltraGridRow> rows)
        {
            if (rows.Count == m_Rows.Count && m_Rows.TrueForAll(rows.Contains))
                return false;
            m_Rows = new List<UltraGridRow>(rows);
            return true;
        }

        internal List<UltraGridRow> List()
        {
            return new List<UltraGridRow>(m_Rows);
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return new List<UltraGridRow>(m_Rows).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
        }

        public SelectedRowsCollection Rows { get; protected set; }
    }

    /// <summary>The row selector of a row, handed to a creation filter when it is drawn.</summary>
    public class RowSelectorUIElement : UIElement
    {
        internal RowSelectorUIElement(UltraGridRow row, Rectangle rect) : base(null)
        {
            Row = row;
            Rect = rect;
        }

        public UltraGridRow Row { get; protected set; }

        public override object GetContext(Type type)
        {
            return type == null || type.IsInstanceOfType(Row) ? Row : null;
        }
    }

    #endregion
}
