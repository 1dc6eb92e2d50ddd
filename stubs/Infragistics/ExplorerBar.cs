// Stand-in for Infragistics (Infragistics.Win.UltraWinExplorerBar), written for this project: keyed groups
// of clickable items drawn as a list, with ItemClick, and the groups/items layout saved to and loaded from XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle { Default, LargeImagesWithText }
    public enum UltraExplorerBarStyle { ExplorerBar, OutlookNavigationPane }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; protected set; }
    }

    public class UltraExplorerBarAppearances
    {
        public Appearance Appearance { get; set; }
    }

    public class UltraExplorerBarItemSettings
    {
        protected UltraExplorerBarAppearances m_AppearancesLarge = new UltraExplorerBarAppearances();

        public UltraExplorerBarAppearances AppearancesLarge { get { return m_AppearancesLarge; } }
    }

    public class UltraExplorerBarGroupSettings
    {
        public GroupStyle Style { get; set; }
    }

    public class UltraExplorerBarItem
    {
        protected UltraExplorerBarItemSettings m_Settings = new UltraExplorerBarItemSettings();

        public UltraExplorerBarItem()
        {
            Visible = true;
        }

        public string Key { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public bool Visible { get; set; }
        public UltraExplorerBarItemSettings Settings { get { return m_Settings; } }
    }

    public class UltraExplorerBarItemsCollection : IEnumerable
    {
        internal List<UltraExplorerBarItem> m_Items = new List<UltraExplorerBarItem>();

        public int Count { get { return m_Items.Count; } }
        public UltraExplorerBarItem this[int index] { get { return m_Items[index]; } }
        public UltraExplorerBarItem this[string key] { get { return m_Items.Find(i => i.Key == key); } }

        public void AddRange(UltraExplorerBarItem[] items)
        {
            m_Items.AddRange(items);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }

    public class UltraExplorerBarGroup
    {
        protected UltraExplorerBarItemsCollection m_Items = new UltraExplorerBarItemsCollection();

        public UltraExplorerBarGroup()
        {
            Visible = true;
            Expanded = true;
        }

        public string Key { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public bool Visible { get; set; }
        public bool Expanded { get; set; }
        public UltraExplorerBarItemsCollection Items { get { return m_Items; } }
    }

    public class UltraExplorerBarGroupsCollection : IEnumerable
    {
        internal List<UltraExplorerBarGroup> m_Groups = new List<UltraExplorerBarGroup>();

        public int Count { get { return m_Groups.Count; } }
        public UltraExplorerBarGroup this[int index] { get { return m_Groups[index]; } }
        public UltraExplorerBarGroup this[string key] { get { return m_Groups.Find(g => g.Key == key); } }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            m_Groups.AddRange(groups);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Groups.GetEnumerator();
        }
    }

    public class UltraExplorerBar : Control, ISupportInitialize
    {
        protected const int RowHeight = 22;
        protected UltraExplorerBarGroupsCollection m_Groups = new UltraExplorerBarGroupsCollection();
        protected UltraExplorerBarGroupSettings m_GroupSettings = new UltraExplorerBarGroupSettings();
        protected ToolTip m_ToolTip = new ToolTip();

        public UltraExplorerBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public UltraExplorerBarGroupsCollection Groups { get { return m_Groups; } }
        public UltraExplorerBarGroupSettings GroupSettings { get { return m_GroupSettings; } }
        /// <summary>
        /// Style is only stored in this stub, as are GroupSettings.Style and ImageTransparentColor.
        /// OnPaint reads none of them and draws every bar as one plain list of header and item
        /// rows, whereas Infragistics changes how the bar looks according to these settings.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }
        public ImageList ImageListLarge { get; set; }
        public Color ImageTransparentColor { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>Writes the groups and items (key, text, visible, expanded, order) as XML; the stream stays open.</summary>
        public void SaveAsXml(Stream stream)
        {
            // Only each group's and item's key, text and visibility, plus each group's expanded
            // state, are written here. Tooltips, appearances and the control's own settings are
            // left out, whereas the Infragistics SaveAsXml stores the control's settings as well,
            // so LoadFromXml below restores no more than this.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("UltraExplorerBar");
                foreach (UltraExplorerBarGroup group in m_Groups)
                {
                    writer.WriteStartElement("Group");
                    writer.WriteAttributeString("Key", group.Key ?? "");
                    writer.WriteAttributeString("Text", group.Text ?? "");
                    writer.WriteAttributeString("Visible", XmlConvert.ToString(group.Visible));
                    writer.WriteAttributeString("Expanded", XmlConvert.ToString(group.Expanded));
                    foreach (UltraExplorerBarItem item in group.Items)
                    {
                        writer.WriteStartElement("Item");
                        writer.WriteAttributeString("Key", item.Key ?? "");
                        writer.WriteAttributeString("Text", item.Text ?? "");
                        writer.WriteAttributeString("Visible", XmlConvert.ToString(item.Visible));
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Applies saved XML: groups and items are found by key (made if missing), put in the saved
        /// order and group, and given the saved text and state. Those not in the XML follow them.
        /// </summary>
        public void LoadFromXml(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            List<UltraExplorerBarGroup> oldGroups = new List<UltraExplorerBarGroup>(m_Groups.m_Groups);
            Dictionary<UltraExplorerBarGroup, List<UltraExplorerBarItem>> oldGroupItems = new Dictionary<UltraExplorerBarGroup, List<UltraExplorerBarItem>>();
            List<UltraExplorerBarItem> oldItems = new List<UltraExplorerBarItem>();
            foreach (UltraExplorerBarGroup group in oldGroups)
            {
                oldGroupItems[group] = new List<UltraExplorerBarItem>(group.Items.m_Items);
                oldItems.AddRange(group.Items.m_Items);
                group.Items.m_Items.Clear();
            }
            HashSet<string> savedKeys = new HashSet<string>();
            foreach (XmlElement itemNode in doc.DocumentElement.SelectNodes("Group/Item"))
                savedKeys.Add(itemNode.GetAttribute("Key"));
            List<UltraExplorerBarGroup> groups = new List<UltraExplorerBarGroup>();
            foreach (XmlElement groupNode in doc.DocumentElement.SelectNodes("Group"))
            {
                string key = groupNode.GetAttribute("Key");
                UltraExplorerBarGroup group = oldGroups.Find(g => g.Key == key) ?? new UltraExplorerBarGroup { Key = key };
                group.Text = groupNode.GetAttribute("Text");
                group.Visible = XmlConvert.ToBoolean(groupNode.GetAttribute("Visible"));
                group.Expanded = XmlConvert.ToBoolean(groupNode.GetAttribute("Expanded"));
                foreach (XmlElement itemNode in groupNode.SelectNodes("Item"))
                {
                    string itemKey = itemNode.GetAttribute("Key");
                    UltraExplorerBarItem item = oldItems.Find(i => i.Key == itemKey) ?? new UltraExplorerBarItem { Key = itemKey };
                    item.Text = itemNode.GetAttribute("Text");
                    item.Visible = XmlConvert.ToBoolean(itemNode.GetAttribute("Visible"));
                    group.Items.m_Items.Add(item);
                }
                groups.Add(group);
            }
            foreach (UltraExplorerBarGroup group in oldGroups)
            {
                group.Items.m_Items.AddRange(oldGroupItems[group].FindAll(i => !savedKeys.Contains(i.Key)));
                if (!groups.Contains(group))
                    groups.Add(group);
            }
            m_Groups.m_Groups.Clear();
            m_Groups.m_Groups.AddRange(groups);
            Invalidate();
        }

        /// <summary>Rows as drawn: a group header (item null) followed by its items if expanded.</summary>
        protected List<KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem>> Rows()
        {
            List<KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem>> rows = new List<KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem>>();
            foreach (UltraExplorerBarGroup group in m_Groups)
            {
                if (!group.Visible)
                    continue;
                rows.Add(new KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem>(group, null));
                if (group.Expanded)
                    foreach (UltraExplorerBarItem item in group.Items)
                        if (item.Visible)
                            rows.Add(new KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem>(group, item));
            }
            return rows;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = 0;
            foreach (KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem> row in Rows())
            {
                Rectangle rect = new Rectangle(0, y, Width - 1, RowHeight);
                if (row.Value == null)
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlDark, rect);
                    TextRenderer.DrawText(e.Graphics, row.Key.Text ?? row.Key.Key, Font, rect, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter);
                }
                else
                {
                    Appearance appearance = row.Value.Settings.AppearancesLarge.Appearance;
                    int x = 4;
                    // Only an int in Appearance.Image, used as an index into ImageListLarge, is
                    // drawn in this stub, whereas an Infragistics Appearance can also carry an
                    // Image object directly.
                    if (appearance != null && appearance.Image is int && ImageListLarge != null && (int)appearance.Image < ImageListLarge.Images.Count)
                    {
                        e.Graphics.DrawImage(ImageListLarge.Images[(int)appearance.Image], new Rectangle(x, y + 3, 16, 16));
                        x += 20;
                    }
                    TextRenderer.DrawText(e.Graphics, row.Value.Text ?? row.Value.Key, Font, new Rectangle(x, y, Width - x, RowHeight), ForeColor, TextFormatFlags.VerticalCenter);
                }
                y += RowHeight;
            }
        }

        protected KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem> RowAt(int y)
        {
            List<KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem>> rows = Rows();
            int index = y / RowHeight;
            return index >= 0 && index < rows.Count ? rows[index] : default(KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem>);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem> row = RowAt(e.Y);
            if (row.Key == null)
                return;
            if (row.Value == null)
            {
                row.Key.Expanded = !row.Key.Expanded;
                Invalidate();
            }
            else if (ItemClick != null)
                ItemClick(this, new ItemEventArgs(row.Value));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            KeyValuePair<UltraExplorerBarGroup, UltraExplorerBarItem> row = RowAt(e.Y);
            string tip = row.Value != null ? row.Value.ToolTipText : row.Key != null ? row.Key.ToolTipText : null;
            if (m_ToolTip.GetToolTip(this) != (tip ?? ""))
                m_ToolTip.SetToolTip(this, tip ?? "");
        }
    }
}
