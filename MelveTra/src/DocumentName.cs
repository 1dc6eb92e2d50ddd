/*
 * Runs a modal dialog for naming a document. It offers an optional file row, the name, a category
 * picked from the stored favourites or typed freely, and a comment. The file row stays hidden
 * until FileName is set, and only then does OK also require the file to exist. OK carries no
 * dialog result of its own, so the dialog closes with OK only after okButton_Click accepts the
 * input. Run shows one dialog per file and collects an item for each one accepted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeldaLin;
using ValreRo;

namespace MelveTra
{
    /// <summary>
    /// Asks for a document's name, comment and category (the categories offered are the
    /// "DocCategories" favourites). Run also asks which file to add when none is given.
    /// </summary>
    public class DocumentName : Form
    {
        protected Label fileLabel = new Label { Text = "File", Left = 12, Top = 15, Width = 75 };
        protected TextBox fileEditor = new TextBox { Name = "fileEditor", Left = 90, Top = 12, Width = 300 };
        protected Button browseButton = new Button { Name = "browseButton", Text = "...", Left = 396, Top = 11, Width = 30 };
        protected TextBox nameEditor = new TextBox { Name = "nameEditor", Left = 90, Top = 42, Width = 336 };
        protected ComboBox categoryCombo = new ComboBox { Name = "categoryCombo", Left = 90, Top = 72, Width = 336 };
        protected TextBox commentEditor = new TextBox { Name = "commentEditor", Left = 90, Top = 102, Width = 336, Height = 80, Multiline = true };
        /// <summary>
        /// DialogResult.None stops a click from closing the dialog by itself. okButton_Click sets
        /// the result after checking the input.
        /// </summary>
        protected Button okButton = new Button { Name = "okButton", Text = "OK", Left = 270, Top = 192, DialogResult = DialogResult.None };
        protected Button cancelButton = new Button { Name = "cancelButton", Text = "Cancel", Left = 351, Top = 192, DialogResult = DialogResult.Cancel };
        protected int indexCount;
        protected int fromCount;

        public DocumentName(string name, string comment, string category, bool nameEditable, bool cancelEnabled)
        {
            Text = "Document";
            Name = "DocumentName";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(440, 226);
            Controls.Add(new Label { Text = "Name", Left = 12, Top = 45, Width = 75 });
            Controls.Add(new Label { Text = "Category", Left = 12, Top = 75, Width = 75 });
            Controls.Add(new Label { Text = "Comment", Left = 12, Top = 105, Width = 75 });
            Controls.AddRange(new Control[] { fileLabel, fileEditor, browseButton, nameEditor, categoryCombo, commentEditor, okButton, cancelButton });
            fileLabel.Visible = fileEditor.Visible = browseButton.Visible = false;
            nameEditor.Text = name ?? "";
            // A read-only name is still returned by DocName.
            nameEditor.ReadOnly = !nameEditable;
            commentEditor.Text = comment ?? "";
            try
            {
                // If the favourites cannot be read, the failure is only logged and the list stays
                // empty. The combo's default editable style still lets a category be typed.
                categoryCombo.Items.AddRange(Favorites.Instance["DocCategories", false].Cast<object>().ToArray());
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to load document categories: " + ex.Message);
            }
            // This is set after the items are added, so a category that is not among the
            // favourites still shows as typed text.
            categoryCombo.Text = category ?? "";
            cancelButton.Enabled = cancelEnabled;
            // When cancel is disabled, the control box is hidden too, so the title-bar close
            // button cannot dismiss the dialog.
            ControlBox = cancelEnabled;
            AcceptButton = okButton;
            CancelButton = cancelButton;
            okButton.Click += okButton_Click;
            browseButton.Click += browseButton_Click;
        }

        public int IndexCount
        {
            // Both setters rebuild the title from both fields. After FromCount = 3 alone the title
            // reads Document 0 of 3, and after IndexCount = 2 it reads Document 2 of 3.
            set { indexCount = value; Text = "Document " + indexCount + " of " + fromCount; }
        }

        public int FromCount
        {
            set { fromCount = value; Text = "Document " + indexCount + " of " + fromCount; }
        }

        public string DocName { get { return nameEditor.Text.Trim(); } }

        public string Comment { get { return commentEditor.Text; } }

        public string Category { get { return categoryCombo.Text; } }

        /// <summary>
        /// The file to add; shown and checked only when set.
        /// </summary>
        public string FileName
        {
            get { return fileEditor.Text.Trim(); }
            // Null becomes an empty box. Setting the file name also shows the file row, which
            // turns on the file check in okButton_Click.
            set { fileEditor.Text = value ?? ""; fileLabel.Visible = fileEditor.Visible = browseButton.Visible = true; }
        }

        /// <summary>
        /// Names each of the given files in turn (Document i of n), or, with none given, asks for
        /// one file, starting from lastFile. Files whose dialog is cancelled are left out.
        /// </summary>
        public static IEnumerable<DocNameItem> Run(string lastFile, string[] files = null)
        {
            // The list is empty when every dialog is cancelled.
            List<DocNameItem> items = new List<DocNameItem>();
            if (files == null)
            {
                using (DocumentName dn = new DocumentName("", "", "", true, true))
                {
                    dn.FileName = lastFile;
                    if (dn.ShowDialog() == DialogResult.OK)
                    {
                        items.Add(new DocNameItem { FileName = dn.FileName, DocName = dn.DocName, Comment = dn.Comment, Category = dn.Category });
                    }
                }
            }
            else
            {
                for (int i = 0; i < files.Length; i++)
                {
                    // Takes the text after the last backslash or slash, or the whole string when
                    // there is none, and drops the last extension. For example,
                    // C:\Docs\report.v2.pdf gives report.v2. The greater-than-zero test keeps a
                    // name such as .profile whole.
                    string title = files[i].Substring(files[i].LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                    if (title.LastIndexOf('.') > 0)
                    {
                        title = title.Substring(0, title.LastIndexOf('.'));
                    }
                    using (DocumentName dn = new DocumentName(title, "", "", true, true))
                    {
                        dn.FromCount = files.Length;
                        dn.IndexCount = i + 1;
                        if (dn.ShowDialog() == DialogResult.OK)
                        {
                            // The file comes from the list rather than from the dialog, whose file
                            // row stays hidden here.
                            items.Add(new DocNameItem { FileName = files[i], DocName = dn.DocName, Comment = dn.Comment, Category = dn.Category });
                        }
                    }
                }
            }
            return items;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // The file browser opens on whatever is already typed.
            using (OpenFileDialog d = new OpenFileDialog { Title = "Add Document", FileName = FileName })
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    fileEditor.Text = d.FileName;
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The name is checked first, after trimming, so a name of only spaces counts as empty.
            // The file is checked only when its row is visible.
            if (DocName.Length < 1)
            {
                DiagnosticsMediator.Show("Please enter a name for the document");
            }
            else if (fileEditor.Visible && !File.Exists(FileName))
            {
                DiagnosticsMediator.Show("Please select a file to add");
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
