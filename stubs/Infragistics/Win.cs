// Stand-in for Infragistics (Infragistics.Win), written for this project: appearance objects are plain
// properties; value lists and the UI element hooks used by creation filters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Imitates Infragistics Win types as plain holders. Appearances are bare auto-properties. The
    /// value-list item collection raises an internal Changed event on Add, AddRange and Clear. UI
    /// elements keep only a parent, a rectangle and children, and draw their children recursively.
    /// </summary>
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnMouseEnterOrFocus, OnFocus }
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Standard, StandardWithFocusCues, Office2000, OfficeXP, OfficeXPDropDown, Office2003, Office2007, Office2007WithBorders, VisualStudio2005, WindowsVista, System }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, GlassTop37, GlassTop50 }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }
    public enum ImageBackgroundStyle { Default, Centered, CenteredOnHorizontalBorder, Stretched, Tiled }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, InsetSoft, Raised, RaisedSoft, Rounded1, Rounded4, WindowsVista, TwoColor }
    public enum UIElementButtonStyle
    {
        Default, Borderless, Button, Button3D, ButtonSoft, Flat, FlatBorderless, FloatingToolbar, FocusStrongOutset, FormCaptionButton,
        Office2007Button, Office2007RibbonButton, Office2010Button, Office2013Button, OfficeXPButton, OfficeXPToolbar, Popup,
        SparklineButton, VisualStudio2005Button, WindowsRaised, WindowsVista, WindowsVistaButton
    }
    public enum ValueListSortStyle { None, Ascending, Descending }

    public struct ImageBackgroundStretchMargins
    {
        public int Left, Top, Right, Bottom;

        public ImageBackgroundStretchMargins(int left, int top, int right, int bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
    }

    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get; set; }
    }

    public class AppearanceBase
    {
        protected FontData m_FontData = new FontData();

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public FontData FontData { get { return m_FontData; } }
        public object Image { get; set; }
        public Alpha ImageAlpha { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public Image ImageBackground { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public ImageBackgroundStretchMargins ImageBackgroundStretchMargins { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }
        public TextTrimming TextTrimming { get; set; }

        /// <summary>
        /// Reset leaves ImageHAlign, ImageVAlign and ImageBackgroundStretchMargins as they were,
        /// whereas Infragistics Reset returns every appearance property to its default.
        /// </summary>
        public void Reset()
        {
            BackColor = BackColor2 = BackColorDisabled = ForeColor = BorderColor = Color.Empty;
            BackColorAlpha = ImageAlpha = ImageBackgroundAlpha = ThemedElementAlpha = Alpha.Default;
            BackGradientStyle = GradientStyle.Default;
            BackGradientAlignment = GradientAlignment.Default;
            Image = null;
            ImageBackground = null;
            ImageBackgroundStyle = ImageBackgroundStyle.Default;
            TextHAlign = HAlign.Default;
            TextVAlign = VAlign.Default;
            TextTrimming = TextTrimming.Default;
            m_FontData = new FontData();
        }
    }

    public class Appearance : AppearanceBase
    {
    }

    public class ValueListItem
    {
        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public Appearance Appearance { get; set; }

        public override string ToString()
        {
            return DisplayText ?? Convert.ToString(DataValue);
        }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        protected List<ValueListItem> m_Items = new List<ValueListItem>();

        /// <summary>Raised when the items change (editors refill their lists).</summary>
        internal event EventHandler Changed;

        public int Count { get { return m_Items.Count; } }
        public ValueListItem this[int index] { get { return m_Items[index]; } }

        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, Convert.ToString(dataValue));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public ValueListItem Add(ValueListItem item)
        {
            m_Items.Add(item);
            OnChanged();
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            m_Items.AddRange(items);
            OnChanged();
        }

        public void Clear()
        {
            m_Items.Clear();
            OnChanged();
        }

        public int IndexOf(ValueListItem item)
        {
            return m_Items.IndexOf(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        protected void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class ValueList
    {
        protected ValueListItemsCollection m_Items = new ValueListItemsCollection();

        public ValueList()
        {
        }

        public ValueList(int key)
        {
        }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get { return m_Items; } }
        public Size PreferredDropDownSize { get; set; }
        public ValueListSortStyle SortStyle { get; set; }

        /// <summary>Display text of the item whose DataValue equals the value, or null.</summary>
        internal string GetText(object value)
        {
            foreach (ValueListItem item in m_Items)
            {
                if (Equals(item.DataValue, value) || (item.DataValue != null && value != null && item.DataValue.ToString() == value.ToString()))
                    return item.DisplayText;
            }
            return null;
        }
    }

    public class ValueListsCollection : IEnumerable
    {
        protected List<ValueList> m_Lists = new List<ValueList>();

        public int Count { get { return m_Lists.Count; } }
        public ValueList this[int index] { get { return m_Lists[index]; } }
        public ValueList this[string key] { get { return m_Lists.Find(l => l.Key == key); } }

        public ValueList Add(string key)
        {
            ValueList list = new ValueList();
            list.Key = key;
            m_Lists.Add(list);
            return list;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Lists.GetEnumerator();
        }
    }

    public class UIElementsCollection : IEnumerable
    {
        protected List<UIElement> m_Items = new List<UIElement>();

        public int Count { get { return m_Items.Count; } }
        public UIElement this[int index] { get { return m_Items[index]; } }

        public void Add(UIElement element)
        {
            m_Items.Add(element);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }

    /// <summary>A drawn piece of a control, handed to creation filters.</summary>
    public class UIElement
    {
        protected UIElementsCollection m_ChildElements = new UIElementsCollection();

        public UIElement(UIElement parent)
        {
            Parent = parent;
        }

        public UIElement Parent { get; protected set; }
        public Rectangle Rect { get; set; }
        /// <summary>
        /// This always shrinks Rect by one pixel per side, so a 10x10 rectangle at (0,0) gives 8x8
        /// at (1,1), whereas Infragistics derives the inset from the element's border style.
        /// </summary>
        public virtual Rectangle RectInsideBorders { get { return Rectangle.Inflate(Rect, -1, -1); } }
        public UIElementsCollection ChildElements { get { return m_ChildElements; } }

        /// <summary>The object (row, cell ...) this element shows, if it is of the given type.</summary>
        public virtual object GetContext(Type type)
        {
            return Parent != null ? Parent.GetContext(type) : null;
        }

        /// <summary>Draws the element and its children.</summary>
        public virtual void Draw(Graphics g)
        {
            foreach (UIElement child in m_ChildElements)
                child.Draw(g);
        }
    }

    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text) : base(parent)
        {
            Text = text;
        }

        public string Text { get; set; }

        public override void Draw(Graphics g)
        {
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(Text ?? "", SystemFonts.DefaultFont, SystemBrushes.ControlText, Rect, format);
            }
            base.Draw(g);
        }
    }

    public interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }
}
