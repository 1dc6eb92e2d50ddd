// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors and .UltraWinMaskedEdit), written for
// this project: editors built on WinForms TextBox, ComboBox, DateTimePicker, CheckBox and
// RadioButtons, with editor buttons (plain buttons and drop-downs hosting a control).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    #region Editor buttons

    public class EditorButtonBase
    {
        protected bool m_Visible = true;

        public string Key { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// Appearance and ButtonStyle are only stored in this stub, and the button is always drawn
        /// as a system button, unlike Infragistics, which styles the button with them.
        /// </summary>
        public Appearance Appearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        internal Button Button { get; set; }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (Button != null)
                    Button.Visible = value;
            }
        }
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton()
        {
        }

        public EditorButton(string key)
        {
            Key = key;
        }

        public string Text { get; set; }
    }

    /// <summary>A button that drops down its Control below the editor.</summary>
    public class DropDownEditorButton : EditorButtonBase
    {
        protected ToolStripDropDown m_DropDown;

        public DropDownEditorButton()
        {
        }

        public DropDownEditorButton(string key)
        {
            Key = key;
        }

        public Control Control { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public bool IsDroppedDown { get { return m_DropDown != null && m_DropDown.Visible; } }

        internal void DropDown(Control owner, Point location, Action closed)
        {
            if (Control == null)
                return;
            Control control = Control;
            Control parent = control.Parent;
            bool visible = control.Visible;
            if (PreferredDropDownSize.Width > 0 && PreferredDropDownSize.Height > 0)
                control.Size = PreferredDropDownSize;
            control.Visible = true;
            ToolStripControlHost host = new ToolStripControlHost(control) { AutoSize = false, Size = control.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            m_DropDown = new ToolStripDropDown { Padding = Padding.Empty };
            m_DropDown.Items.Add(host);
            m_DropDown.Closed += (s, e) =>
            {
                m_DropDown.Items.Clear();
                control.Visible = visible;
                if (parent != null)
                    parent.Controls.Add(control);
                m_DropDown = null;
                closed();
            };
            m_DropDown.Show(owner, location);
        }

        public void CloseUp()
        {
            if (m_DropDown != null)
                m_DropDown.Close();
        }
    }

    public class EditorButtonsCollection : IEnumerable
    {
        protected List<EditorButtonBase> m_Buttons = new List<EditorButtonBase>();

        internal event EventHandler Changed;

        public int Count { get { return m_Buttons.Count; } }
        public EditorButtonBase this[int index] { get { return m_Buttons[index]; } }
        public EditorButtonBase this[string key] { get { return m_Buttons.Find(b => b.Key == key); } }

        public void Add(EditorButtonBase button)
        {
            m_Buttons.Add(button);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public void Clear()
        {
            m_Buttons.Clear();
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Buttons.GetEnumerator();
        }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context)
        {
            Button = button;
            Context = context;
        }

        public EditorButtonBase Button { get; protected set; }
        public object Context { get; protected set; }
    }

    public class BeforeEditorButtonDropDownEventArgs : CancelEventArgs
    {
        public BeforeEditorButtonDropDownEventArgs(DropDownEditorButton button, object context)
        {
            Button = button;
            Context = context;
        }

        public DropDownEditorButton Button { get; protected set; }
        public object Context { get; protected set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
    public delegate void BeforeEditorButtonDropDownEventHandler(object sender, BeforeEditorButtonDropDownEventArgs e);

    /// <summary>Shows the editor buttons of a control as WinForms buttons docked at its sides.</summary>
    internal class EditorButtonHost
    {
        protected Control m_Owner;
        protected List<Button> m_Buttons = new List<Button>();

        public EditorButtonHost(Control owner)
        {
            m_Owner = owner;
            ButtonsLeft.Changed += (s, e) => Build();
            ButtonsRight.Changed += (s, e) => Build();
        }

        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public event EditorButtonEventHandler Click;
        public event BeforeEditorButtonDropDownEventHandler BeforeDropDown;
        public event EditorButtonEventHandler AfterCloseUp;

        protected void Build()
        {
            foreach (Button button in m_Buttons)
            {
                m_Owner.Controls.Remove(button);
                button.Dispose();
            }
            m_Buttons.Clear();
            Add(ButtonsLeft, DockStyle.Left);
            Add(ButtonsRight, DockStyle.Right);
        }

        protected void Add(EditorButtonsCollection buttons, DockStyle dock)
        {
            // Docking works from the end of the collection, so the right side is added in reverse.
            List<EditorButtonBase> list = new List<EditorButtonBase>();
            foreach (EditorButtonBase b in buttons)
                list.Add(b);
            if (dock == DockStyle.Right)
                list.Reverse();
            foreach (EditorButtonBase editorButton in list)
            {
                EditorButtonBase current = editorButton;
                EditorButton plain = current as EditorButton;
                Button button = new Button
                {
                    Text = plain != null && plain.Text != null ? plain.Text : (current is DropDownEditorButton ? "\u25BC" : "..."),
                    Dock = dock,
                    Width = current.Width > 0 ? current.Width : 22,
                    Visible = current.Visible,
                    FlatStyle = FlatStyle.System
                };
                if (current.Width <= 0)
                    button.Width = Math.Max(button.Width, TextRenderer.MeasureText(button.Text, m_Owner.Font).Width + 10);
                button.Click += (s, e) => OnButton(current);
                current.Button = button;
                m_Buttons.Add(button);
                m_Owner.Controls.Add(button);
            }
        }

        /// <summary>Clicks a button: a drop-down shows its control, others raise EditorButtonClick.</summary>
        public void OnButton(EditorButtonBase button)
        {
            OnButton(button, m_Owner, new Point(0, m_Owner.Height));
        }

        /// <summary>Clicks a button, dropping down at the given place of another control (a grid cell).</summary>
        public void OnButton(EditorButtonBase button, Control at, Point location)
        {
            DropDownEditorButton dropDown = button as DropDownEditorButton;
            if (dropDown == null)
            {
                if (Click != null)
                    Click(m_Owner, new EditorButtonEventArgs(button, null));
                return;
            }
            BeforeEditorButtonDropDownEventArgs e = new BeforeEditorButtonDropDownEventArgs(dropDown, null);
            if (BeforeDropDown != null)
                BeforeDropDown(m_Owner, e);
            if (e.Cancel)
                return;
            dropDown.DropDown(at, location, () =>
            {
                if (AfterCloseUp != null)
                    AfterCloseUp(m_Owner, new EditorButtonEventArgs(dropDown, null));
            });
        }
    }

    #endregion

    #region Base

    /// <summary>Base of the editors: an inner WinForms control with editor buttons at its sides.</summary>
    public abstract class EditorControlBase : UserControl, ISupportInitialize
    {
        internal EditorButtonHost m_ButtonHost;
        protected Control m_Inner;

        protected EditorControlBase(Control inner)
        {
            m_Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            m_ButtonHost = new EditorButtonHost(this);
            m_ButtonHost.Click += (s, e) => OnEditorButtonClick(e);
            m_ButtonHost.BeforeDropDown += (s, e) => OnBeforeEditorButtonDropDown(e);
            m_ButtonHost.AfterCloseUp += (s, e) => OnAfterEditorButtonCloseUp(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Size = new Size(100, 21);
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;
        public event BeforeEditorButtonDropDownEventHandler BeforeEditorButtonDropDown;
        public event EditorButtonEventHandler AfterEditorButtonCloseUp;

        public EditorButtonsCollection ButtonsLeft { get { return m_ButtonHost.ButtonsLeft; } }
        public EditorButtonsCollection ButtonsRight { get { return m_ButtonHost.ButtonsRight; } }
        /// <summary>
        /// Appearance, DisplayStyle, ButtonStyle, UseOsThemes, UseAppStyling and
        /// SpinButtonDisplayStyle are only stored in this stub and change nothing drawn, so no spin
        /// buttons appear, unlike Infragistics, which applies them.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        /// <summary>Kept as set; the editor keeps the size the designer gives it.</summary>
        public override bool AutoSize { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Used as a grid cell's editor: presses the first editor button below the cell.</summary>
        internal void PressButtonFor(Control host, Rectangle cell)
        {
            EditorButtonBase button = ButtonsRight.Count > 0 ? ButtonsRight[0] : (ButtonsLeft.Count > 0 ? ButtonsLeft[0] : null);
            if (button != null)
                m_ButtonHost.OnButton(button, host, new Point(cell.Left, cell.Bottom));
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (EditorButtonClick != null)
                EditorButtonClick(this, e);
        }

        protected virtual void OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e)
        {
            if (BeforeEditorButtonDropDown != null)
                BeforeEditorButtonDropDown(this, e);
        }

        protected virtual void OnAfterEditorButtonCloseUp(EditorButtonEventArgs e)
        {
            if (AfterEditorButtonCloseUp != null)
                AfterEditorButtonCloseUp(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_Inner.Focus();
        }
    }

    /// <summary>Base of the editors that type into a TextBox.</summary>
    public abstract class TextEditorBase : EditorControlBase
    {
        protected TextBox m_TextBox;

        protected TextEditorBase() : base(new TextBox())
        {
            m_TextBox = (TextBox)m_Inner;
            m_TextBox.TextChanged += (s, e) => { OnTextChanged(e); OnValueChanged(e); };
        }

        public override string Text
        {
            get { return m_TextBox.Text; }
            set { m_TextBox.Text = value ?? ""; }
        }

        /// <summary>
        /// NullText and NullTextAppearance are only stored in this stub, so an empty editor shows
        /// nothing, unlike Infragistics, which shows NullText in an editor without a value.
        /// </summary>
        public string NullText { get; set; }
        public Appearance NullTextAppearance { get; set; } = new Appearance();
        /// <summary>
        /// MaskInput is only stored in this stub, so any text can be typed, unlike Infragistics,
        /// which limits input to the mask; FormatString is read only by UltraCurrencyEditor's Value
        /// setter.
        /// </summary>
        public string MaskInput { get; set; }
        public string FormatString { get; set; }
        public int MaxLength { get { return m_TextBox.MaxLength; } set { m_TextBox.MaxLength = value; } }
        public bool ReadOnly { get { return m_TextBox.ReadOnly; } set { m_TextBox.ReadOnly = value; } }

        public string SelectedText
        {
            get { return m_TextBox.SelectedText; }
            set { m_TextBox.SelectedText = value; }
        }

        public void SelectAll()
        {
            m_TextBox.SelectAll();
        }
    }

    #endregion

    public class UltraTextEditor : TextEditorBase
    {
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : value.ToString(); }
        }

        public bool Multiline
        {
            get { return m_TextBox.Multiline; }
            set { m_TextBox.Multiline = value; }
        }

        public ScrollBars Scrollbars { get { return m_TextBox.ScrollBars; } set { m_TextBox.ScrollBars = value; } }
        public char PasswordChar { get { return m_TextBox.PasswordChar; } set { m_TextBox.PasswordChar = value; } }
        public CharacterCasing CharacterCasing { get { return m_TextBox.CharacterCasing; } set { m_TextBox.CharacterCasing = value; } }
        public bool AcceptsReturn { get { return m_TextBox.AcceptsReturn; } set { m_TextBox.AcceptsReturn = value; } }
        public bool WordWrap { get { return m_TextBox.WordWrap; } set { m_TextBox.WordWrap = value; } }
    }

    /// <summary>A number typed as text; Value gives it in the NumericType (empty is 0).</summary>
    public class UltraNumericEditor : TextEditorBase
    {
        public NumericType NumericType { get; set; }
        /// <summary>
        /// MinValue and MaxValue are only stored in this stub, so a value out of range is kept,
        /// unlike Infragistics, which keeps the value within them.
        /// </summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }

        /// <summary>
        /// Any text can be typed in this stub, and text that is not a number reads as 0 because
        /// TryParse leaves number at 0, unlike Infragistics, whose mask lets only a number be
        /// typed; Integer rounds half to even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public object Value
        {
            get
            {
                decimal number;
                decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
                switch (NumericType)
                {
                    case NumericType.Double: return (double)number;
                    case NumericType.Decimal: return number;
                    default: return (int)Math.Round(number);
                }
            }
            set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
    }

    public class UltraCurrencyEditor : TextEditorBase
    {
        /// <summary>
        /// As with UltraNumericEditor, any text can be typed in this stub and text that is not an
        /// amount reads as 0, unlike Infragistics, whose mask accepts only amounts.
        /// </summary>
        public decimal Value
        {
            get
            {
                decimal number;
                decimal.TryParse(Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out number);
                return number;
            }
            set { Text = value.ToString(string.IsNullOrEmpty(FormatString) ? "0.00" : FormatString, CultureInfo.CurrentCulture); }
        }
    }

    public class UltraDateTimeEditor : EditorControlBase
    {
        protected DateTimePicker m_Picker;

        public UltraDateTimeEditor() : base(new DateTimePicker { Format = DateTimePickerFormat.Short })
        {
            m_Picker = (DateTimePicker)m_Inner;
            m_Picker.ValueChanged += (s, e) => { ShowDate(true); OnValueChanged(e); };
            m_Picker.DropDown += (s, e) => { if (AfterDropDown != null) AfterDropDown(this, e); };
            m_Picker.CloseUp += (s, e) => { ShowDate(true); if (AfterCloseUp != null) AfterCloseUp(this, e); };
        }

        /// <summary>Without a date (Value set to null) the editor shows nothing and Value reads null.</summary>
        protected bool m_HasDate = true;

        protected void ShowDate(bool hasDate)
        {
            m_HasDate = hasDate;
            m_Picker.Format = hasDate && !m_TimeShown ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
            m_Picker.CustomFormat = hasDate ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm" : " ";
        }

        public event EventHandler AfterDropDown;
        public event EventHandler AfterCloseUp;

        public DateTime DateTime
        {
            get { return m_Picker.Value; }
            set { m_Picker.Value = value < m_Picker.MinDate ? m_Picker.MinDate : value; ShowDate(true); }
        }

        public object Value
        {
            get { return m_HasDate ? (object)m_Picker.Value : null; }
            set
            {
                if (value != null && value != DBNull.Value)
                    DateTime = Convert.ToDateTime(value);
                else
                    ShowDate(false);
            }
        }

        public override string Text
        {
            get { return m_HasDate ? m_Picker.Text : ""; }
            set
            {
                DateTime date;
                if (DateTime.TryParse(value, out date))
                    DateTime = date;
            }
        }

        /// <summary>A mask with a time part shows the time as well.</summary>
        public string MaskInput
        {
            get { return m_MaskInput; }
            // Only whether the mask holds a ':' is used in this stub, and the time is then always
            // shown as HH:mm after the short date, unlike Infragistics, which formats and limits
            // input by the whole mask.
            set
            {
                m_MaskInput = value;
                m_TimeShown = value != null && value.Contains(":");
                ShowDate(m_HasDate);
            }
        }

        protected string m_MaskInput;
        protected bool m_TimeShown;
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        /// <summary>
        /// Hides the CheckBox's Appearance and is only stored in this stub, unlike Infragistics,
        /// which draws the check editor with it.
        /// </summary>
        public new Appearance Appearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A combo of value list items, filled from Items or from a data source.</summary>
    public class UltraComboEditor : EditorControlBase
    {
        protected ComboBox m_Box;
        protected ValueListItemsCollection m_Items = new ValueListItemsCollection();
        protected object m_DataSource;
        protected string m_DataMember = "", m_DisplayMember = "", m_ValueMember = "";
        protected bool m_Filling;
        protected object m_LastValue;

        public UltraComboEditor() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            m_Box = (ComboBox)m_Inner;
            m_Items.Changed += (s, e) => Fill();
            m_Box.SelectedIndexChanged += (s, e) =>
            {
                if (m_Filling)
                    return;
                if (SelectionChanged != null)
                    SelectionChanged(this, e);
                CheckValueChanged();
            };
            m_Box.TextChanged += (s, e) =>
            {
                if (!m_Filling)
                {
                    OnTextChanged(e);
                    CheckValueChanged();
                }
            };
        }

        public event EventHandler SelectionChanged;

        public ValueListItemsCollection Items { get { return m_Items; } }
        /// <summary>
        /// NullText and NullTextAppearance are only stored in this stub, so a combo without a value
        /// shows nothing, unlike Infragistics, which shows NullText.
        /// </summary>
        public string NullText { get; set; }
        public Appearance NullTextAppearance { get; set; } = new Appearance();
        public int MaxLength { get { return m_Box.MaxLength; } set { m_Box.MaxLength = value; } }
        public ValueListSortStyle SortStyle { get; set; }

        public DropDownStyle DropDownStyle
        {
            get { return m_Box.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { m_Box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object DataSource { get { return m_DataSource; } set { m_DataSource = value; FillFromData(); } }
        public string DataMember { get { return m_DataMember; } set { m_DataMember = value ?? ""; FillFromData(); } }
        public string DisplayMember { get { return m_DisplayMember; } set { m_DisplayMember = value ?? ""; FillFromData(); } }
        public string ValueMember { get { return m_ValueMember; } set { m_ValueMember = value ?? ""; FillFromData(); } }

        public int SelectedIndex
        {
            get { return m_Box.SelectedIndex; }
            set { m_Box.SelectedIndex = value; }
        }

        public ValueListItem SelectedItem
        {
            get { return m_Box.SelectedItem as ValueListItem; }
            set { m_Box.SelectedItem = value; }
        }

        /// <summary>The DataValue of the selected item, or the typed text when nothing is selected.</summary>
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem;
                if (item != null)
                    return item.DataValue;
                return m_Box.Text.Length > 0 ? m_Box.Text : null;
            }
            set
            {
                foreach (ValueListItem item in m_Box.Items)
                {
                    if (Equals(item.DataValue, value) || (value != null && Convert.ToString(item.DataValue) == value.ToString()))
                    {
                        m_Box.SelectedItem = item;
                        return;
                    }
                }
                m_Box.SelectedIndex = -1;
                m_Box.Text = value == null ? "" : value.ToString();
            }
        }

        public override string Text
        {
            get { return m_Box.Text; }
            set
            {
                foreach (ValueListItem item in m_Box.Items)
                {
                    if (string.Equals(item.DisplayText, value, StringComparison.CurrentCultureIgnoreCase))
                    {
                        m_Box.SelectedItem = item;
                        return;
                    }
                }
                m_Box.SelectedIndex = -1;
                m_Box.Text = value ?? "";
            }
        }

        protected void CheckValueChanged()
        {
            object value = Value;
            if (Equals(value, m_LastValue))
                return;
            m_LastValue = value;
            OnValueChanged(EventArgs.Empty);
        }

        protected void Fill()
        {
            m_Filling = true;
            try
            {
                object selected = m_Box.SelectedItem;
                List<ValueListItem> items = new List<ValueListItem>();
                foreach (ValueListItem item in m_Items)
                    items.Add(item);
                if (SortStyle == ValueListSortStyle.Ascending)
                    items.Sort((a, b) => string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCultureIgnoreCase));
                m_Box.Items.Clear();
                m_Box.Items.AddRange(items.ToArray());
                if (selected != null && m_Box.Items.Contains(selected))
                    m_Box.SelectedItem = selected;
            }
            finally
            {
                m_Filling = false;
            }
        }

        protected void FillFromData()
        {
            if (m_DataSource == null)
                return;
            IList list = UltraGridBase.ResolveList(m_DataSource, m_DataMember);
            PropertyDescriptorCollection properties = UltraGridBase.GetItemProperties(list);
            if (list == null || properties.Count == 0)
                return;
            PropertyDescriptor display = properties.Find(m_DisplayMember, true) ?? properties[0];
            PropertyDescriptor value = properties.Find(m_ValueMember, true) ?? display;
            List<ValueListItem> items = new List<ValueListItem>();
            foreach (object item in list)
                items.Add(new ValueListItem(value.GetValue(item), Convert.ToString(display.GetValue(item))));
            m_Items.Clear();
            m_Items.AddRange(items.ToArray());
        }
    }

    /// <summary>A set of radio buttons, one per item; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        protected ValueListItemsCollection m_Items = new ValueListItemsCollection();
        protected List<RadioButton> m_Buttons = new List<RadioButton>();
        protected int m_CheckedIndex = -1;

        public UltraOptionSet()
        {
            m_Items.Changed += (s, e) => Build();
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get { return m_Items; } }
        /// <summary>
        /// Read only when Build runs on a change of Items in this stub, so setting it later moves
        /// no button, unlike Infragistics, which lays the items out again.
        /// </summary>
        public int ItemSpacingVertical { get; set; }

        public int CheckedIndex
        {
            get { return m_CheckedIndex; }
            set
            {
                if (value == m_CheckedIndex)
                    return;
                m_CheckedIndex = value;
                for (int i = 0; i < m_Buttons.Count; i++)
                    m_Buttons[i].Checked = i == value;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get { return m_CheckedIndex >= 0 && m_CheckedIndex < m_Items.Count ? m_Items[m_CheckedIndex] : null; } }

        public object Value
        {
            get { return CheckedItem == null ? null : CheckedItem.DataValue; }
            set
            {
                for (int i = 0; i < m_Items.Count; i++)
                {
                    if (Equals(m_Items[i].DataValue, value) || (value != null && Convert.ToString(m_Items[i].DataValue) == value.ToString()))
                    {
                        CheckedIndex = i;
                        return;
                    }
                }
                CheckedIndex = -1;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected void Build()
        {
            foreach (RadioButton button in m_Buttons)
                Controls.Remove(button);
            m_Buttons.Clear();
            int y = 2;
            for (int i = 0; i < m_Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = m_Items[i].DisplayText, Location = new Point(4, y), AutoSize = true, Checked = i == m_CheckedIndex };
                button.CheckedChanged += (s, e) => { if (button.Checked) CheckedIndex = index; };
                button.Click += (s, e) => OnClick(e);
                y += button.PreferredSize.Height + ItemSpacingVertical;
                m_Buttons.Add(button);
                Controls.Add(button);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String, ShowCaptionsNoKeyboardSupportForEscapes, Integer, Double, Date }
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }

    public class MaskValidationErrorEventArgs : EventArgs
    {
        public MaskValidationErrorEventArgs(string invalidText)
        {
            InvalidText = invalidText;
        }

        public string InvalidText { get; protected set; }
        public bool RetainFocus { get; set; }
        public bool Beep { get; set; }
    }

    public delegate void MaskValidationErrorEventHandler(object sender, MaskValidationErrorEventArgs e);

    /// <summary>A text box limited by its mask: '>' upper-cases, the mask's length limits the text.</summary>
    public class UltraMaskedEdit : Infragistics.Win.UltraWinEditors.TextEditorBase
    {
        protected string m_InputMask;

        /// <summary>
        /// The stub's own code never calls OnMaskValidationError, so this event is not raised,
        /// unlike Infragistics, which raises it when the text does not fit the mask.
        /// </summary>
        public event MaskValidationErrorEventHandler MaskValidationError;

        /// <summary>
        /// Only stored in this stub, unlike Infragistics, where it sets how the text is edited and
        /// read back as a value; Value here is always the text.
        /// </summary>
        public EditAsType EditAs { get; set; }

        /// <summary>
        /// Only a leading '&gt;' or '&lt;' sets the casing, and the mask's length without those
        /// signs caps the text, so '&gt;AAA-99' allows 6 characters in upper case; mask characters
        /// are not checked and literals are not inserted, unlike Infragistics, which enforces each
        /// mask character.
        /// </summary>
        public string InputMask
        {
            get { return m_InputMask; }
            set
            {
                m_InputMask = value ?? "";
                string mask = m_InputMask.Replace(">", "").Replace("<", "");
                m_TextBox.CharacterCasing = m_InputMask.StartsWith(">") ? CharacterCasing.Upper : (m_InputMask.StartsWith("<") ? CharacterCasing.Lower : CharacterCasing.Normal);
                m_TextBox.MaxLength = mask.Length > 0 ? mask.Length : 32767;
            }
        }

        public object Value
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        protected virtual void OnMaskValidationError(MaskValidationErrorEventArgs e)
        {
            if (MaskValidationError != null)
                MaskValidationError(this, e);
        }
    }
}
