// Stand-in for Infragistics (Infragistics.Win.UltraWinToolbars), written for this project: a registry of
// tools by key whose SharedProps are shared by every instance of a key, ToolClick/ToolKeyPress, and the
// ribbon shown with plain WinForms controls (a tab per ribbon tab, a box per group) in the top dock area.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Tools, ribbon tabs and groups are kept in keyed collections. Their AddRange calls, the
    /// manager's property setters and EndInit all call Changed, and Changed rebuilds the ribbon
    /// unless it is between BeginInit and EndInit. Rebuild disposes the top dock area's controls
    /// and builds a TabControl of GroupBoxes with one button, check box, text box or combo per tool
    /// instance. Every instance of a key uses the props of the manager's root tool with that key,
    /// so a change there refreshes all of that key's views. Only the ribbon is drawn here, unlike
    /// Infragistics: the file menu, quick access toolbar, mini toolbar and dock areas other than
    /// the top one show nothing.
    /// </summary>
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum DropDownArrowStyle { None, DropDown, Segmented }
    public enum FileMenuStyle { None, Default, ApplicationMenu, ViewMenu }
    public enum RibbonToolSize { Normal, Large }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolKeyPressEventHandler(object sender, ToolKeyPressEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; protected set; }
    }

    public class ToolKeyPressEventArgs : KeyPressEventArgs
    {
        public ToolKeyPressEventArgs(ToolBase tool, char keyChar) : base(keyChar)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; protected set; }
    }

    public class AppearancesLarge
    {
        public Appearance Appearance { get; set; }
    }

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; }
    }

    public class InstanceProps
    {
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    /// <summary>Properties shared by all instances of a tool key; changes show at once on the tool's buttons.</summary>
    public class SharedProps
    {
        protected ToolBase m_Tool;
        protected bool m_Enabled = true, m_Visible = true;
        protected string m_Caption, m_ToolTipText;
        /// <summary>
        /// Appearances and the manager's image lists are never read, so tools show no images here,
        /// unlike Infragistics.
        /// </summary>
        protected AppearancesLarge m_AppearancesLarge = new AppearancesLarge();
        protected AppearancesSmall m_AppearancesSmall = new AppearancesSmall();

        internal SharedProps(ToolBase tool)
        {
            m_Tool = tool;
        }

        public bool Enabled { get { return m_Enabled; } set { m_Enabled = value; m_Tool.RefreshViews(); } }
        public bool Visible { get { return m_Visible; } set { m_Visible = value; m_Tool.RefreshViews(); } }
        public string Caption { get { return m_Caption; } set { m_Caption = value; m_Tool.RefreshViews(); } }
        public string ToolTipText { get { return m_ToolTipText; } set { m_ToolTipText = value; m_Tool.RefreshViews(); } }
        public AppearancesLarge AppearancesLarge { get { return m_AppearancesLarge; } }
        public AppearancesSmall AppearancesSmall { get { return m_AppearancesSmall; } }
    }

    public abstract class ToolBase
    {
        protected SharedProps m_SharedProps;
        protected InstanceProps m_InstanceProps = new InstanceProps();
        protected Control m_Control;
        internal ToolsCollection m_Collection;
        /// <summary>Controls showing this (root) tool.</summary>
        internal List<Control> m_Views = new List<Control>();

        protected ToolBase(string key)
        {
            Key = key;
            m_SharedProps = new SharedProps(this);
        }

        public string Key { get; protected set; }
        /// <summary>The props of the manager's root tool with this key (this tool's own if there is none).</summary>
        public SharedProps SharedProps { get { return Root.m_SharedProps; } }
        public SharedProps SharedPropsInternal { get { return m_SharedProps; } }
        public InstanceProps InstanceProps { get { return m_InstanceProps; } }
        public virtual Control Control { get { return m_Control; } set { m_Control = value; } }

        internal UltraToolbarsManager Manager { get { return m_Collection != null ? m_Collection.Manager : null; } }

        internal ToolBase Root
        {
            get
            {
                UltraToolbarsManager manager = Manager;
                ToolBase root = manager != null ? manager.Tools.Find(Key) : null;
                return root ?? this;
            }
        }

        internal string DisplayText { get { return m_SharedProps.Caption ?? Key; } }

        /// <summary>Makes the control showing this root tool for the clicked instance.</summary>
        internal virtual Control CreateView(ToolBase instance, UltraToolbarsManager manager)
        {
            Button button = new Button();
            button.AutoSize = true;
            button.MinimumSize = new Size(56, instance.InstanceProps.PreferredSizeOnRibbon == RibbonToolSize.Large || instance.InstanceProps.MinimumSizeOnRibbon == RibbonToolSize.Large ? 60 : 26);
            button.Click += delegate { manager.OnToolClick(instance); };
            return button;
        }

        internal void RefreshViews()
        {
            foreach (Control view in m_Views)
                RefreshView(view);
        }

        internal virtual void RefreshView(Control view)
        {
            if (!(view is TextBox) && !(view is ComboBox))
                view.Text = DisplayText;
            view.Enabled = m_SharedProps.Enabled;
            Control box = view.Parent is ToolCaptionPanel ? view.Parent : view;
            box.Visible = m_SharedProps.Visible;
            UltraToolbarsManager manager = Manager;
            if (manager != null)
                manager.m_ToolTip.SetToolTip(view, m_SharedProps.ToolTipText ?? "");
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        protected bool m_Checked;

        /// <summary>
        /// The option set key is ignored, so state buttons given the same option set are not
        /// mutually exclusive here as they are in Infragistics.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public bool Checked
        {
            get { return m_Checked; }
            set
            {
                m_Checked = value;
                foreach (Control view in m_Views)
                    ((CheckBox)view).Checked = value;
            }
        }

        internal override Control CreateView(ToolBase instance, UltraToolbarsManager manager)
        {
            CheckBox check = new CheckBox();
            check.Appearance = System.Windows.Forms.Appearance.Button;
            check.AutoSize = true;
            check.Checked = m_Checked;
            check.Click += delegate
            {
                m_Checked = check.Checked;
                manager.OnToolClick(instance);
            };
            return check;
        }
    }

    /// <summary>A small panel of a caption and an edit control, as a ribbon shows text and combo tools.</summary>
    internal class ToolCaptionPanel : FlowLayoutPanel
    {
        internal ToolCaptionPanel(string caption, Control editor)
        {
            AutoSize = true;
            WrapContents = false;
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Margin = new Padding(3, 6, 0, 0);
            Controls.Add(label);
            Controls.Add(editor);
        }
    }

    public class ComboBoxTool : ToolBase
    {
        protected ValueList m_ValueList = new ValueList();
        protected int m_SelectedIndex = -1;

        public ComboBoxTool(string key) : base(key)
        {
        }

        public ValueList ValueList { get { return m_ValueList; } set { m_ValueList = value ?? new ValueList(); RefreshViews(); } }

        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set
            {
                if (value < -1 || value >= m_ValueList.ValueListItems.Count)
                    throw new ArgumentOutOfRangeException("value");
                m_SelectedIndex = value;
                RefreshViews();
            }
        }

        internal override Control CreateView(ToolBase instance, UltraToolbarsManager manager)
        {
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.DropDown += delegate { FillItems(combo); };
            combo.SelectedIndexChanged += delegate { m_SelectedIndex = combo.SelectedIndex; };
            return combo;
        }

        internal override void RefreshView(Control view)
        {
            ComboBox combo = (ComboBox)view;
            FillItems(combo);
            if (combo.SelectedIndex != m_SelectedIndex)
                combo.SelectedIndex = m_SelectedIndex;
            base.RefreshView(view);
        }

        protected void FillItems(ComboBox combo)
        {
            if (combo.Items.Count == m_ValueList.ValueListItems.Count)
                return;
            combo.Items.Clear();
            foreach (ValueListItem item in m_ValueList.ValueListItems)
                combo.Items.Add(item.ToString());
        }
    }

    public class TextBoxTool : ToolBase
    {
        protected string m_Text = "";

        public TextBoxTool(string key) : base(key)
        {
        }

        public string Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value ?? "";
                foreach (Control view in m_Views)
                    view.Text = m_Text;
            }
        }

        internal override Control CreateView(ToolBase instance, UltraToolbarsManager manager)
        {
            TextBox box = new TextBox();
            box.Width = 120;
            box.Text = m_Text;
            box.TextChanged += delegate { m_Text = box.Text; };
            box.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                ToolKeyPressEventArgs args = new ToolKeyPressEventArgs(instance, e.KeyChar);
                manager.OnToolKeyPress(args);
                e.Handled = args.Handled;
            };
            return box;
        }
    }

    /// <summary>A button that raises ToolClick and drops down its Control (found by ControlName if not set).</summary>
    public class PopupControlContainerTool : ToolBase
    {
        protected bool m_ControlSet;

        public PopupControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }
        /// <summary>
        /// The style is only stored; the arrow is a character appended to the caption in
        /// RefreshView rather than a drawn drop-down arrow.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        public override Control Control
        {
            get
            {
                UltraToolbarsManager manager = Manager;
                if (!m_ControlSet && m_Control == null && !string.IsNullOrEmpty(ControlName) && manager != null && manager.DockWithinContainer != null)
                {
                    Control[] found = manager.DockWithinContainer.Controls.Find(ControlName, true);
                    m_Control = found.Length > 0 ? found[0] : null;
                }
                return m_Control;
            }
            set
            {
                m_Control = value;
                m_ControlSet = true;
            }
        }

        internal override Control CreateView(ToolBase instance, UltraToolbarsManager manager)
        {
            Control button = base.CreateView(instance, manager);
            Control popup = Control;
            if (popup != null)
                popup.Visible = false;
            button.Click += delegate { ShowPopup(button); };
            return button;
        }

        internal override void RefreshView(Control view)
        {
            base.RefreshView(view);
            view.Text = DisplayText + " \u25BE";
        }

        protected void ShowPopup(Control button)
        {
            Control popup = Control;
            if (popup == null || popup.IsDisposed)
                return;
            ToolStripDropDown dropDown = new ToolStripDropDown();
            popup.Visible = true;
            ToolStripControlHost host = new ToolStripControlHost(popup);
            host.AutoSize = false;
            host.Size = popup.Size;
            dropDown.Items.Add(host);
            dropDown.Closed += delegate { dropDown.Items.Clear(); };
            dropDown.Show(button, new Point(0, button.Height));
        }
    }

    public class ToolsCollection : IEnumerable
    {
        protected List<ToolBase> m_Tools = new List<ToolBase>();
        protected Func<UltraToolbarsManager> m_Manager;

        internal ToolsCollection(Func<UltraToolbarsManager> manager)
        {
            m_Manager = manager;
        }

        internal UltraToolbarsManager Manager { get { return m_Manager(); } }

        public int Count { get { return m_Tools.Count; } }
        public ToolBase this[int index] { get { return m_Tools[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null)
                    throw new KeyNotFoundException("Key not found: " + key);
                return tool;
            }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                tool.m_Collection = this;
                m_Tools.Add(tool);
            }
            UltraToolbarsManager manager = Manager;
            if (manager != null)
                manager.Changed();
        }

        internal ToolBase Find(string key)
        {
            return m_Tools.Find(t => t.Key == key);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Tools.GetEnumerator();
        }
    }

    public class RootToolsCollection : ToolsCollection
    {
        internal RootToolsCollection(UltraToolbarsManager manager) : base(() => manager)
        {
        }
    }

    public class RibbonGroup
    {
        protected ToolsCollection m_Tools;
        protected bool m_Visible = true;
        internal RibbonTab m_Tab;
        internal Control m_View;

        public RibbonGroup(string key)
        {
            Key = key;
            m_Tools = new ToolsCollection(() => m_Tab != null ? m_Tab.Manager : null);
        }

        public string Key { get; protected set; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get { return m_Tools; } }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (m_View != null)
                    m_View.Visible = value;
            }
        }
    }

    public class RibbonGroupCollection : IEnumerable
    {
        protected List<RibbonGroup> m_Groups = new List<RibbonGroup>();
        protected RibbonTab m_Tab;

        internal RibbonGroupCollection(RibbonTab tab)
        {
            m_Tab = tab;
        }

        public int Count { get { return m_Groups.Count; } }
        public RibbonGroup this[int index] { get { return m_Groups[index]; } }

        public RibbonGroup this[string key]
        {
            get
            {
                RibbonGroup group = m_Groups.Find(g => g.Key == key);
                if (group == null)
                    throw new KeyNotFoundException("Key not found: " + key);
                return group;
            }
        }

        public void AddRange(RibbonGroup[] groups)
        {
            foreach (RibbonGroup group in groups)
            {
                group.m_Tab = m_Tab;
                m_Groups.Add(group);
            }
            if (m_Tab.Manager != null)
                m_Tab.Manager.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Groups.GetEnumerator();
        }
    }

    public class RibbonTab
    {
        protected RibbonGroupCollection m_Groups;
        internal Ribbon m_Ribbon;

        public RibbonTab(string key)
        {
            Key = key;
            m_Groups = new RibbonGroupCollection(this);
        }

        public string Key { get; protected set; }
        public string Caption { get; set; }
        public RibbonGroupCollection Groups { get { return m_Groups; } }

        internal UltraToolbarsManager Manager { get { return m_Ribbon != null ? m_Ribbon.m_Manager : null; } }
    }

    public class RibbonTabCollection : IEnumerable
    {
        protected List<RibbonTab> m_Tabs = new List<RibbonTab>();
        protected Ribbon m_Ribbon;

        internal RibbonTabCollection(Ribbon ribbon)
        {
            m_Ribbon = ribbon;
        }

        public int Count { get { return m_Tabs.Count; } }
        public RibbonTab this[int index] { get { return m_Tabs[index]; } }

        public RibbonTab this[string key]
        {
            get
            {
                RibbonTab tab = m_Tabs.Find(t => t.Key == key);
                if (tab == null)
                    throw new KeyNotFoundException("Key not found: " + key);
                return tab;
            }
        }

        public void AddRange(RibbonTab[] tabs)
        {
            foreach (RibbonTab tab in tabs)
            {
                tab.m_Ribbon = m_Ribbon;
                m_Tabs.Add(tab);
            }
            m_Ribbon.m_Manager.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Tabs.GetEnumerator();
        }
    }

    public class QuickAccessToolbar
    {
        /// <summary>
        /// Only stored; no quick access toolbar is shown here.
        /// </summary>
        public bool Visible { get; set; }
    }

    public class Ribbon
    {
        protected RibbonTabCollection m_Tabs;
        protected QuickAccessToolbar m_QuickAccessToolbar = new QuickAccessToolbar();
        protected bool m_Visible;
        internal UltraToolbarsManager m_Manager;

        internal Ribbon(UltraToolbarsManager manager)
        {
            m_Manager = manager;
            m_Tabs = new RibbonTabCollection(this);
        }

        /// <summary>The ribbon's tabs; this stand-in has no inherited tabs, so both names give the same tabs.</summary>
        public RibbonTabCollection NonInheritedRibbonTabs { get { return m_Tabs; } }
        public RibbonTabCollection Tabs { get { return m_Tabs; } }
        public QuickAccessToolbar QuickAccessToolbar { get { return m_QuickAccessToolbar; } }
        public FileMenuStyle FileMenuStyle { get; set; }
        public bool Visible { get { return m_Visible; } set { m_Visible = value; m_Manager.Changed(); } }
    }

    public class MiniToolbar
    {
        protected ToolsCollection m_Tools;

        internal MiniToolbar()
        {
            // These tools have no manager and are never shown, unlike the Infragistics mini
            // toolbar.
            m_Tools = new ToolsCollection(() => null);
        }

        public ToolsCollection NonInheritedTools { get { return m_Tools; } }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        protected RootToolsCollection m_Tools;
        protected Ribbon m_Ribbon;
        protected MiniToolbar m_MiniToolbar;
        protected Control m_DockWithinContainer;
        protected bool m_Initializing;
        protected UltraToolbarsDockArea m_OwnArea;
        internal List<UltraToolbarsDockArea> m_DockAreas = new List<UltraToolbarsDockArea>();
        internal ToolTip m_ToolTip = new ToolTip();

        public UltraToolbarsManager()
        {
            m_Tools = new RootToolsCollection(this);
            m_Ribbon = new Ribbon(this);
            m_MiniToolbar = new MiniToolbar();
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public RootToolsCollection Tools { get { return m_Tools; } }
        public Ribbon Ribbon { get { return m_Ribbon; } }
        public MiniToolbar MiniToolbar { get { return m_MiniToolbar; } }
        public Control DockWithinContainer { get { return m_DockWithinContainer; } set { m_DockWithinContainer = value; Changed(); } }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public ImageList ImageListLarge { get; set; }
        public ImageList ImageListSmall { get; set; }
        /// <summary>
        /// These settings are only stored and change nothing here.
        /// </summary>
        public bool Office2007UICompatibility { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public event ToolClickEventHandler ToolClick;
        /// <summary>
        /// Raised only from text box tools in this stub.
        /// </summary>
        public event ToolKeyPressEventHandler ToolKeyPress;

        public void BeginInit()
        {
            m_Initializing = true;
        }

        public void EndInit()
        {
            m_Initializing = false;
            Changed();
        }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }

        internal void OnToolKeyPress(ToolKeyPressEventArgs e)
        {
            if (ToolKeyPress != null)
                ToolKeyPress(this, e);
        }

        internal void Changed()
        {
            if (!m_Initializing)
                Rebuild();
        }

        /// <summary>Shows the ribbon in the top dock area (one is made in DockWithinContainer if none is given).</summary>
        protected void Rebuild()
        {
            UltraToolbarsDockArea area = m_DockAreas.Find(a => a.DockedPosition == DockedPosition.Top && a != m_OwnArea && !a.IsDisposed);
            if (area != null && m_OwnArea != null)
            {
                m_OwnArea.Dispose();
                m_OwnArea = null;
            }
            if (area == null && m_DockWithinContainer != null && m_OwnArea == null)
            {
                m_OwnArea = new UltraToolbarsDockArea();
                m_OwnArea.DockedPosition = DockedPosition.Top;
                m_OwnArea.Height = 120;
                m_DockWithinContainer.Controls.Add(m_OwnArea);
                m_OwnArea.ToolbarsManager = this;
                return;
            }
            area = area ?? m_OwnArea;
            if (area == null)
                return;

            foreach (ToolBase tool in m_Tools)
                tool.m_Views.Clear();
            foreach (RibbonTab ribbonTab in m_Ribbon.Tabs)
                foreach (RibbonGroup group in ribbonTab.Groups)
                    foreach (ToolBase instance in group.Tools)
                        instance.m_Views.Clear();
            while (area.Controls.Count > 0)
                area.Controls[0].Dispose();
            if (!m_Ribbon.Visible)
                return;
            if (area.Height == 0)
                area.Height = 120;

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (RibbonTab ribbonTab in m_Ribbon.Tabs)
            {
                TabPage page = new TabPage(ribbonTab.Caption ?? ribbonTab.Key);
                FlowLayoutPanel groups = new FlowLayoutPanel();
                groups.Dock = DockStyle.Fill;
                groups.WrapContents = false;
                groups.AutoScroll = true;
                foreach (RibbonGroup group in ribbonTab.Groups)
                    groups.Controls.Add(BuildGroup(group));
                page.Controls.Add(groups);
                tabs.TabPages.Add(page);
            }
            area.Controls.Add(tabs);
        }

        protected Control BuildGroup(RibbonGroup group)
        {
            GroupBox box = new GroupBox();
            box.Text = group.Caption ?? group.Key;
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.WrapContents = false;
            flow.AutoSize = true;
            flow.Location = new Point(3, 16);
            foreach (ToolBase instance in group.Tools)
            {
                ToolBase root = instance.Root;
                Control view = root.CreateView(instance, this);
                root.m_Views.Add(view);
                flow.Controls.Add(view is TextBox || view is ComboBox ? new ToolCaptionPanel(root.DisplayText, view) : view);
                root.RefreshView(view);
            }
            box.Controls.Add(flow);
            Size size = flow.GetPreferredSize(Size.Empty);
            box.Size = new Size(Math.Max(size.Width + 8, 60), size.Height + 22);
            box.Visible = group.Visible;
            group.m_View = box;
            return box;
        }
    }

    /// <summary>A docked strip of the container; the top one holds the ribbon, an empty one takes no room.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        protected UltraToolbarsManager m_Manager;
        protected DockedPosition m_DockedPosition;

        protected override Size DefaultSize { get { return Size.Empty; } }

        public DockedPosition DockedPosition
        {
            get { return m_DockedPosition; }
            set
            {
                m_DockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
                if (m_Manager != null)
                    m_Manager.Changed();
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return m_Manager; }
            set
            {
                if (m_Manager != null)
                    m_Manager.m_DockAreas.Remove(this);
                m_Manager = value;
                if (value != null)
                {
                    value.m_DockAreas.Add(this);
                    value.Changed();
                }
            }
        }

        public int InitialResizeAreaExtent { get; set; }
    }
}
