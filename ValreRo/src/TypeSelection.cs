/*
 * Shows a list of the keys of types, each followed by its non-empty description values, and
 * returns the chosen key. The keys are copied into types in dictionary order, so each list index
 * maps back to its key. OK or a double-click sets SelectedType and closes with OK, and Cancel
 * closes with SelectedType left null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ValreRo
{
    /// <summary>
    /// Asks which of the stored types (e.g. a person's addresses) to use; each is listed with the
    /// values of descFields.
    /// </summary>
    public class TypeSelection : Form
    {
        protected ListBox typeList = new ListBox();
        protected List<string> types;

        public string SelectedType { get; protected set; }

        public TypeSelection(Dictionary<string, Dictionary<string, object>> types, string prompt, string[] descFields)
        {
            this.types = types.Keys.ToList();
            Text = prompt;
            ClientSize = new System.Drawing.Size(400, 240);
            StartPosition = FormStartPosition.CenterScreen;
            Label promptLabel = new Label() { Text = prompt, Dock = DockStyle.Top, Height = 30 };
            typeList.Dock = DockStyle.Fill;
            foreach (string type in this.types)
            {
                // A field that is missing, null or empty is skipped, and a null descFields gives
                // no values. For example, with Street "1 High St" and Town "", the entry reads
                // "Home: 1 High St".
                typeList.Items.Add(type + ": " + string.Join(", ", (descFields ?? new string[0])
                    .Where(f => types[type].ContainsKey(f) && types[type][f] != null && types[type][f].ToString().Length > 0)
                    .Select(f => types[type][f].ToString())));
            }
            typeList.DoubleClick += okButton_Click;
            Button okButton = new Button() { Text = "OK", Dock = DockStyle.Bottom };
            okButton.Click += okButton_Click;
            Button cancelButton = new Button() { Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { typeList, promptLabel, okButton, cancelButton });
            CancelButton = cancelButton;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open.
            if (typeList.SelectedIndex >= 0)
            {
                SelectedType = types[typeList.SelectedIndex];
                DialogResult = DialogResult.OK;
            }
        }
    }
}
