// Stand-in for Infragistics (Infragistics.Win.UltraWinTabControl), written for this project: a tab control
// with keyed tabs drawn as a header strip, one page control per tab, and shared controls moved onto the
// selected page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Tab control that keeps tabs in the order they were added, draws their headers in a 24-pixel
    /// strip and shows only the selected tab's page below it. Selection goes through SelectedTab,
    /// which calls ShowSelected and then raises SelectedTabChanged when the new tab is not null.
    /// ShowSelected moves the shared controls onto the new page, sizes every page and hides all but
    /// one. BeginInit holds that work back until EndInit.
    /// </summary>
    public enum ViewStyle { Default, Office2003, Office2007, VisualStudio2005 }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previousTab)
        {
            Tab = tab;
            PreviousSelectedTab = previousTab;
        }

        public UltraTab Tab { get; protected set; }

        public UltraTab PreviousSelectedTab { get; protected set; }
    }

    public class UltraTab
    {
        protected UltraTabPageControl m_TabPage;
        protected bool m_Visible = true;
        internal UltraTabControl m_Control;
        internal bool m_InitiallySelected;

        public UltraTab()
        {
        }

        /// <summary>The designer writes true for the tab shown first.</summary>
        public UltraTab(bool initiallySelected)
        {
            m_InitiallySelected = initiallySelected;
        }

        public string Key { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public Appearance Appearance { get; set; }
        public int Index { get { return m_Control != null ? m_Control.Tabs.IndexOf(this) : -1; } }

        public UltraTabPageControl TabPage
        {
            get { return m_TabPage; }
            set
            {
                m_TabPage = value;
                if (value != null)
                    value.m_Tab = this;
            }
        }

        public bool Selected
        {
            get { return m_Control != null && m_Control.SelectedTab == this; }
            set
            {
                if (value && m_Control != null)
                    m_Control.SelectedTab = this;
            }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (m_Control != null)
                    m_Control.ShowSelected();
            }
        }
    }

    public class UltraTabsCollection : IEnumerable
    {
        protected List<UltraTab> m_Tabs = new List<UltraTab>();
        protected UltraTabControl m_Control;

        internal UltraTabsCollection(UltraTabControl control)
        {
            m_Control = control;
        }

        public int Count { get { return m_Tabs.Count; } }
        public UltraTab this[int index] { get { return m_Tabs[index]; } }

        public UltraTab this[string key]
        {
            get
            {
                UltraTab tab = m_Tabs.Find(t => t.Key == key);
                if (tab == null)
                    throw new KeyNotFoundException("Key not found: " + key);
                return tab;
            }
        }

        public int IndexOf(UltraTab tab)
        {
            return m_Tabs.IndexOf(tab);
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                tab.m_Control = m_Control;
                m_Tabs.Add(tab);
            }
            m_Control.TabsAdded();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Tabs.GetEnumerator();
        }
    }

    /// <summary>The controls shown on every tab.</summary>
    public class SharedControlsCollection : IEnumerable
    {
        internal List<Control> m_Controls = new List<Control>();

        public int Count { get { return m_Controls.Count; } }

        public void AddRange(Control[] controls)
        {
            m_Controls.AddRange(controls);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Controls.GetEnumerator();
        }
    }

    public class UltraTabPageControl : Panel
    {
        internal UltraTab m_Tab;

        public UltraTab Tab { get { return m_Tab; } }
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        protected const int HeaderHeight = 24;
        protected UltraTabsCollection m_Tabs;
        protected SharedControlsCollection m_SharedControls = new SharedControlsCollection();
        protected UltraTab m_SelectedTab;
        protected bool m_Initializing;
        protected ToolTip m_ToolTip = new ToolTip();

        public UltraTabControl()
        {
            m_Tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public UltraTabsCollection Tabs { get { return m_Tabs; } }
        public SharedControlsCollection SharedControls { get { return m_SharedControls; } }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// ViewStyle and UseOsThemes are only stored here, and OnPaint never reads them, so every
        /// style draws the same plain headers. In Infragistics these settings change how the tabs
        /// are drawn.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTab SelectedTab
        {
            get { return m_SelectedTab; }
            set
            {
                if (value == m_SelectedTab)
                    return;
                UltraTab previous = m_SelectedTab;
                m_SelectedTab = value;
                ShowSelected();
                if (SelectedTabChanged != null && value != null)
                    SelectedTabChanged(this, new SelectedTabChangedEventArgs(value, previous));
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight)); }
        }

        public void BeginInit()
        {
            m_Initializing = true;
        }

        public void EndInit()
        {
            m_Initializing = false;
            ShowSelected();
        }

        /// <summary>The first tab (or the one marked for it) is selected when tabs arrive, without the event.</summary>
        internal void TabsAdded()
        {
            if (m_SelectedTab == null && m_Tabs.Count > 0)
                m_SelectedTab = Find(t => t.m_InitiallySelected) ?? m_Tabs[0];
            ShowSelected();
        }

        protected UltraTab Find(Predicate<UltraTab> match)
        {
            foreach (UltraTab tab in m_Tabs)
                if (match(tab))
                    return tab;
            return null;
        }

        /// <summary>Shows the selected tab's page, with the shared controls moved onto it, and hides the others.</summary>
        internal void ShowSelected()
        {
            if (m_Initializing)
                return;
            UltraTabPageControl page = m_SelectedTab != null ? m_SelectedTab.TabPage : null;
            if (page != null)
            {
                for (int i = 0; i < m_SharedControls.m_Controls.Count; i++)
                {
                    Control shared = m_SharedControls.m_Controls[i];
                    if (shared.Parent != page)
                        page.Controls.Add(shared);
                    page.Controls.SetChildIndex(shared, i);
                }
            }
            Control shown = page ?? (Control)SharedControlsPage;
            foreach (Control child in Controls)
            {
                if (child is UltraTabPageControl || child is UltraTabSharedControlsPage)
                {
                    child.Bounds = DisplayRectangle;
                    child.Visible = child == shown;
                }
            }
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (Control child in Controls)
                if (child is UltraTabPageControl || child is UltraTabSharedControlsPage)
                    child.Bounds = DisplayRectangle;
            base.OnLayout(levent);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!m_Initializing && (e.Control is UltraTabPageControl || e.Control is UltraTabSharedControlsPage))
                ShowSelected();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowSelected();
        }

        /// <summary>Header rectangles of the visible tabs.</summary>
        protected List<KeyValuePair<UltraTab, Rectangle>> TabRects(Graphics g)
        {
            List<KeyValuePair<UltraTab, Rectangle>> rects = new List<KeyValuePair<UltraTab, Rectangle>>();
            int x = 2;
            foreach (UltraTab tab in m_Tabs)
            {
                if (!tab.Visible)
                    continue;
                int width = TextRenderer.MeasureText(g, tab.Text ?? tab.Key ?? "", Font).Width + 16;
                rects.Add(new KeyValuePair<UltraTab, Rectangle>(tab, new Rectangle(x, 2, width, HeaderHeight - 2)));
                x += width + 2;
            }
            return rects;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            foreach (KeyValuePair<UltraTab, Rectangle> pair in TabRects(e.Graphics))
            {
                UltraTab tab = pair.Key;
                Rectangle rect = pair.Value;
                // Only the Appearance's BackColor is used here. Infragistics also applies its
                // other settings, such as the fore color.
                Color back = tab.Appearance != null && !tab.Appearance.BackColor.IsEmpty ? tab.Appearance.BackColor : SystemColors.Control;
                if (tab == m_SelectedTab)
                    rect.Inflate(0, 1);
                using (SolidBrush brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, rect);
                e.Graphics.DrawRectangle(tab == m_SelectedTab ? SystemPens.ControlText : SystemPens.ControlDark, rect);
                TextRenderer.DrawText(e.Graphics, tab.Text ?? tab.Key ?? "", Font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected UltraTab TabAt(Point point)
        {
            using (Graphics g = CreateGraphics())
                foreach (KeyValuePair<UltraTab, Rectangle> pair in TabRects(g))
                    if (pair.Value.Contains(point))
                        return pair.Key;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            UltraTab tab = TabAt(e.Location);
            if (tab != null)
                SelectedTab = tab;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            UltraTab tab = e.Y < HeaderHeight ? TabAt(e.Location) : null;
            string tip = tab != null ? tab.ToolTipText ?? "" : "";
            if (m_ToolTip.GetToolTip(this) != tip)
                m_ToolTip.SetToolTip(this, tip);
        }
    }
}
