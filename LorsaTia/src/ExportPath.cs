/*
 * A fixed dialog that asks for an export folder, typed in or picked with a folder browser, and
 * whether to delete the folder's existing files first. The constructor fills both fields from the
 * caller's values, with a null path shown as empty. After ShowDialog the caller reads Path and
 * PurgeSelected.
 */
using System;
using System.Windows.Forms;

namespace LorsaTia
{
    /// <summary>
    /// Asks for the folder documents are exported to, and whether the files already in it are
    /// deleted first.
    /// </summary>
    public class ExportPath : Form
    {
        protected TextBox pathEditor = new TextBox { Name = "pathEditor", Left = 12, Top = 12, Width = 330 };
        protected Button browseButton = new Button { Name = "browseButton", Text = "...", Left = 348, Top = 11, Width = 30 };
        protected CheckBox purgeCheck = new CheckBox { Name = "purgeCheck", Text = "Delete the files already in the folder", Left = 12, Top = 42, Width = 330 };
        protected Button okButton = new Button { Name = "okButton", Text = "OK", Left = 222, Top = 72, DialogResult = DialogResult.OK };
        protected Button cancelButton = new Button { Name = "cancelButton", Text = "Cancel", Left = 303, Top = 72, DialogResult = DialogResult.Cancel };

        public ExportPath(string path, bool purgeSelected)
        {
            Text = "Export Documents";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(390, 106);
            Controls.AddRange(new Control[] { pathEditor, browseButton, purgeCheck, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            pathEditor.Text = path ?? "";
            purgeCheck.Checked = purgeSelected;
            browseButton.Click += browseButton_Click;
        }

        /// <summary>
        /// Trimmed on each read, so surrounding spaces never reach the caller.
        /// </summary>
        public string Path { get { return pathEditor.Text.Trim(); } }

        public bool PurgeSelected { get { return purgeCheck.Checked; } }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // The browser opens at the current text. Picking a folder replaces the text;
            // cancelling leaves it as it was.
            using (FolderBrowserDialog d = new FolderBrowserDialog { SelectedPath = Path })
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    pathEditor.Text = d.SelectedPath;
                }
            }
        }
    }
}
