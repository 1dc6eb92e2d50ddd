/*
 * Provides the common frame of the tag prompts and the dialogs below for a fee earner, a person, a
 * selection, text and a time. Each derived dialog creates its control inside its public
 * constructor's this(...) call and hands it to a protected constructor, since a base(...) argument
 * cannot use instance fields; the base then places the control in mainPanel. OK, Cancel and Cancel
 * All carry DialogResult values, so a click on any of them closes the dialog with OK, Cancel or
 * Abort. The derived dialogs enable or disable OK and expose the choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValbeRia;
using ValreRo;

namespace ZalraTro
{
    /// <summary>
    /// Layout of the tag dialogs, as TagDate and TagPara have it: the message at the top, the
    /// dialog's own controls in mainPanel, and OK, Cancel and Cancel All (Abort) at the bottom.
    /// </summary>
    internal class TagDialog : Form
    {
        protected Label messageLabel = new Label { Name = "messageLabel", Dock = DockStyle.Top, Height = 60, BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(3) };
        protected TableLayoutPanel mainPanel = new TableLayoutPanel { Name = "mainPanel", Dock = DockStyle.Fill, ColumnCount = 1, Padding = new Padding(20, 10, 20, 10) };
        protected Button okButton = new Button { Name = "okButton", Text = "&OK", DialogResult = DialogResult.OK, Dock = DockStyle.Fill, BackColor = Color.FromArgb(192, 255, 192) };
        protected Button cancelButton = new Button { Name = "cancelButton", Text = "&Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Fill, BackColor = Color.FromArgb(255, 255, 192) };
        protected Button cancelAllButton = new Button { Name = "cancelAllButton", Text = "Cancel &All", DialogResult = DialogResult.Abort, Dock = DockStyle.Fill, BackColor = Color.FromArgb(255, 128, 128) };

        public TagDialog(string title, params Control[] controls)
        {
            TableLayoutPanel buttonPanel = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 40, ColumnCount = 3 };
            // Three equal percentage columns give each button a third of the width.
            for (int i = 0; i < 3; i++)
            {
                buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            }
            buttonPanel.Controls.AddRange(new Control[] { okButton, cancelButton, cancelAllButton });
            foreach (Control control in controls)
            {
                control.Dock = DockStyle.Fill;
                mainPanel.Controls.Add(control);
            }
            // mainPanel is added first so that, with docking applied from the last added control
            // back, it fills the space the top label and bottom buttons leave.
            Controls.Add(mainPanel);
            Controls.Add(messageLabel);
            Controls.Add(buttonPanel);
            Text = title;
            ClientSize = new Size(512, 220);
            // The title bar shows no close box.
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = okButton;
        }

        public string Message
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }
    }

    /// <summary>
    /// Picks a fee earner from the list the response gives, starting on its default fee earner.
    /// </summary>
    internal class TagFeeEarner : TagDialog
    {
        protected ComboBox earnerCombo;
        protected IList<FeeEarnerComboItem> earners;

        public TagFeeEarner(ITagResponse tagResponse) : this(new ComboBox { Name = "earnerCombo", DropDownStyle = ComboBoxStyle.DropDownList })
        {
            earners = tagResponse.TagFeeEarnerComboList;
            foreach (FeeEarnerComboItem earner in earners)
            {
                earnerCombo.Items.Add(earner.EarnerReference + " - " + earner.FirstName + " " + earner.Surname);
            }
            string defaultEarner = tagResponse.TagDefaultFeeEarner;
            // The loop does not stop at a match, so with duplicate references the last one is
            // selected, and with no match the index stays -1. For references AB and CD with
            // default CD, index 1 is chosen.
            for (int i = 0; i < earners.Count; i++)
            {
                if (earners[i].EarnerReference == defaultEarner)
                {
                    earnerCombo.SelectedIndex = i;
                }
            }
            // This is set directly because with no match SelectedIndexChanged never fires, and OK
            // would otherwise stay enabled.
            okButton.Enabled = earnerCombo.SelectedIndex >= 0;
        }

        protected TagFeeEarner(ComboBox combo) : base("Fee Earner Selection", combo)
        {
            earnerCombo = combo;
            // The handler is attached before the items are filled in, so selecting the default
            // also enables OK.
            earnerCombo.SelectedIndexChanged += (s, e) => okButton.Enabled = earnerCombo.SelectedIndex >= 0;
        }

        public string FeeEarnerID
        {
            get { return earnerCombo.SelectedIndex >= 0 ? earners[earnerCombo.SelectedIndex].EarnerReference : ""; }
        }
    }

    /// <summary>
    /// Picks one of several people connected to the case.
    /// </summary>
    internal class TagSelectPerson : TagDialog
    {
        protected ListBox personList;

        public TagSelectPerson(List<PersonHolder> people) : this(new ListBox { Name = "personList" })
        {
            foreach (PersonHolder person in people)
            {
                // Trim drops the space when a name part is empty: FirstName "" and Surname "Smith"
                // give "Smith". List positions follow people, so SelectedIndex indexes that list.
                personList.Items.Add((person.GetPersonField("FirstName", "") + " " + person.GetPersonField("Surname", "")).Trim());
            }
            personList.SelectedIndex = 0;
        }

        protected TagSelectPerson(ListBox list) : base("Person Selection", list)
        {
            personList = list;
            // This replaces the 220 pixel height the base sets, giving the list more room.
            ClientSize = new Size(512, 300);
        }

        public int SelectedIndex
        {
            get { return personList.SelectedIndex; }
        }
    }

    /// <summary>
    /// Picks one of the SELECT tag's options, which the parser adds to selectCombo.
    /// </summary>
    internal class TagSelect : TagDialog
    {
        public ComboBox selectCombo;

        public TagSelect() : this(new ComboBox { Name = "selectCombo", DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        protected TagSelect(ComboBox combo) : base("Selection", combo)
        {
            selectCombo = combo;
        }
    }

    /// <summary>
    /// Text entry, one line or long; with isDouble OK takes only a number.
    /// </summary>
    internal class TagText : TagDialog
    {
        protected TextBox textBox;
        protected bool isDouble;

        public TagText(bool isLong, bool isDouble, string comment, string defaultText)
            : this(new TextBox { Name = "textBox", Multiline = isLong, ScrollBars = isLong ? ScrollBars.Vertical : ScrollBars.None, AcceptsReturn = isLong })
        {
            // isDouble is set before the text so that the TextChanged handler, already attached by
            // the protected constructor, sees the right value when defaultText is assigned.
            this.isDouble = isDouble;
            Message = comment;
            textBox.Text = defaultText;
            if (isLong)
            {
                ClientSize = new Size(512, 340);
                // In long text Enter must add a new line, so it no longer presses OK.
                AcceptButton = null;
            }
            // The starting text is checked directly because assigning it need not raise
            // TextChanged. With isDouble and an empty default, OK starts disabled.
            okButton.Enabled = !isDouble || double.TryParse(textBox.Text, out double value);
        }

        protected TagText(TextBox box) : base("Text Entry", box)
        {
            textBox = box;
            textBox.TextChanged += (s, e) => okButton.Enabled = !isDouble || double.TryParse(textBox.Text, out double value);
        }

        public string EnteredText
        {
            get { return textBox.Text; }
        }

        public double EnteredValue
        {
            // Parses with the current culture, as TryParse does above, and throws on text that is
            // not a number. In an isDouble dialog OK is enabled only when that parse succeeds.
            get { return double.Parse(textBox.Text); }
        }
    }

    /// <summary>
    /// Time entry: hours, minutes and, for a 12 hour time, AM or PM; starts on the time now.
    /// </summary>
    internal class TagTime : TagDialog
    {
        public ComboBox hoursBox;
        public ComboBox minutesBox;
        public ComboBox AmPmBox;

        public TagTime() : this(new FlowLayoutPanel())
        {
        }

        protected TagTime(FlowLayoutPanel panel) : base("Time Selection", panel)
        {
            hoursBox = new ComboBox { Name = "hoursBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
            minutesBox = new ComboBox { Name = "minutesBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
            AmPmBox = new ComboBox { Name = "AmPmBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
            // One loop of 60 fills minutes 00 to 59 and, while i is below 24, hours 00 to 23, so
            // each item's index equals its value.
            for (int i = 0; i < 60; i++)
            {
                if (i < 24)
                {
                    hoursBox.Items.Add(i.ToString("00"));
                }
                minutesBox.Items.Add(i.ToString("00"));
            }
            AmPmBox.Items.AddRange(new object[] { "24 Hour", "AM", "PM" });
            // Because each index equals its value, the current time selects its items directly: at
            // 14:05, indices 14 and 5 select "14" and "05".
            hoursBox.SelectedIndex = DateTime.Now.Hour;
            minutesBox.SelectedIndex = DateTime.Now.Minute;
            AmPmBox.SelectedIndex = 0;
            // The FlowLayoutPanel lines them up left to right as hours, a colon, minutes and the
            // mode box.
            panel.Controls.AddRange(new Control[] { hoursBox, new Label { Text = ":", AutoSize = true }, minutesBox, AmPmBox });
        }
    }
}
