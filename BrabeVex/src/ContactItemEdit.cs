/*
 * Base form for editing one typed value of a person. A subclass constructor supplies the item and
 * sets newRecord. On Load the form reads the stored record through LoadRecord, offers the
 * favourite types and fills both boxes from ItemType and ItemValue. Any later text change sets
 * edited. OK writes the boxes back to the item and calls SaveRecord, and closes with OK only when
 * that call returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaLin;
using TorviRen;
using ValreRo;

namespace BrabeVex
{
    /// <summary>
    /// Shared add/edit dialog of one typed value of a person (e-mail, telephone no., client
    /// connection), working like AddressEdit: OK closes only after a successful save.
    /// </summary>
    public abstract class ContactItemEdit : Form
    {
        /// <summary>
        /// Subclasses set this in their constructors, and Load turns it on when the stored record
        /// is not found.
        /// </summary>
        protected bool newRecord = false;
        protected bool edited = false;
        protected PeopleEditSet peopleEditSet = new PeopleEditSet();
        protected string favoriteType;
        protected List<string> defaultTypes;
        protected TableLayoutPanel mainPanel = new TableLayoutPanel();
        protected ComboBox typeCombo = new ComboBox();
        protected TextBox valueEditor = new TextBox();
        protected Button okButton = new Button();
        protected Button cancelButton = new Button();

        protected ContactItemEdit(string title, string typeCaption, string valueCaption, string favoriteType, params string[] defaultTypes)
        {
            this.favoriteType = favoriteType;
            this.defaultTypes = new List<string>(defaultTypes);
            Text = title;
            Name = GetType().Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(420, 130);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.ColumnCount = 3;
            // The type and value rows come first. A subclass constructor runs after this one, so
            // any rows it adds follow them.
            AddRow(typeCaption, typeCombo, "typeCombo");
            AddRow(valueCaption, valueEditor, "valueEditor");
            okButton.Text = "OK";
            okButton.Name = "okButton";
            cancelButton.Text = "Cancel";
            cancelButton.Name = "cancelButton";
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            buttonPanel.Controls.Add(cancelButton);
            // In a right-to-left flow the first button added sits at the right edge, so Cancel is
            // rightmost with OK to its left.
            buttonPanel.Controls.Add(okButton);
            Controls.Add(mainPanel);
            Controls.Add(buttonPanel);
            typeCombo.TextChanged += item_ValueChanged;
            valueEditor.TextChanged += item_ValueChanged;
            okButton.Click += okButton_Click;
            cancelButton.Click += cancelButton_Click;
            Load += ContactItemEdit_Load;
        }

        /// <summary>
        /// Adds a captioned editor as the next row of the panel.
        /// </summary>
        protected void AddRow(string caption, Control editor, string name)
        {
            editor.Name = name;
            editor.Dock = DockStyle.Fill;
            // RowCount serves as the index of the next free row and is raised only after both
            // controls are placed. The caption goes in column 0, and the editor spans columns 1
            // and 2 of the three.
            mainPanel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, mainPanel.RowCount);
            mainPanel.Controls.Add(editor, 1, mainPanel.RowCount);
            mainPanel.SetColumnSpan(editor, 2);
            mainPanel.RowCount++;
        }

        /// <summary>Reads the stored row into the item; false when it is not found.</summary>
        protected abstract bool LoadRecord();
        protected abstract string ItemType { get; set; }
        protected abstract string ItemValue { get; set; }
        protected abstract bool SaveRecord();

        private void ContactItemEdit_Load(object sender, EventArgs e)
        {
            // LoadRecord runs only for an existing record. When it finds nothing the form
            // continues as a new record, so SaveRecord is later called with newRecord true.
            if (!newRecord && !LoadRecord())
            {
                DiagnosticsMediator.Show("Unable to find the record in database, a new record will be created");
                newRecord = true;
            }
            typeCombo.Items.Clear();
            // The list is rebuilt on each Load from the Favorites entry named by favoriteType,
            // which is given the subclass's default types.
            foreach (string favorite in Favorites.Instance[favoriteType, false, defaultTypes])
                typeCombo.Items.Add(favorite);
            typeCombo.Text = ItemType;
            valueEditor.Text = ItemValue;
            // Filling the editors raised TextChanged, so the form starts unchanged.
            edited = false;
        }

        private void item_ValueChanged(object sender, EventArgs e)
        {
            edited = true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (!edited)
            {
                if (DiagnosticsMediator.Show("There are no changes to save. Close the form anyway?", Text, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    DialogResult = DialogResult.Cancel;
                return;
            }
            // Only an empty type is refused; an empty value is passed on to the item.
            if (typeCombo.Text.Length == 0)
            {
                DiagnosticsMediator.Show("Please enter or select a type", Text, MessageBoxButtons.OK);
                return;
            }
            ItemType = typeCombo.Text;
            ItemValue = valueEditor.Text;
            // A failed save leaves the dialog open with the entered text, since only setting
            // DialogResult closes the modal form.
            if (SaveRecord())
                DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // An unedited form closes at once; an edited one closes only on a Yes answer.
            if (edited && DiagnosticsMediator.Show("All changes will be lost. Are you sure?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            DialogResult = DialogResult.Cancel;
        }
    }
}
