using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LorsaTia
{
    /// <summary>
    /// A list of the files of one folder to pick one from; the base of DocExtFileSelect and
    /// TemplateSelector.
    /// </summary>
    public class FileListForm : Form
    {
        protected ListBox fileList = new ListBox { Name = "fileList", Left = 12, Top = 12, Width = 366, Height = 220 };
        protected Button okButton = new Button { Name = "okButton", Text = "OK", Left = 222, Top = 240, DialogResult = DialogResult.OK, Enabled = false };
        protected Button cancelButton = new Button { Name = "cancelButton", Text = "Cancel", Left = 303, Top = 240, DialogResult = DialogResult.Cancel };
        protected string folder;

        /// <summary>
        /// Lists the folder's files whose extension is one of extensions (any, when null), newest
        /// first.
        /// </summary>
        public FileListForm(string title, string folder, string[] extensions)
        {
            this.folder = folder;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(390, 274);
            Controls.AddRange(new Control[] { fileList, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            if (Directory.Exists(folder))
            {
                fileList.Items.AddRange(new DirectoryInfo(folder).GetFiles()
                    .Where(f => extensions == null || extensions.Contains(f.Extension.ToUpper()))
                    .OrderByDescending(f => f.LastWriteTime).Select(f => f.Name).ToArray());
            }
            fileList.SelectedIndexChanged += (s, e) => okButton.Enabled = fileList.SelectedIndex >= 0;
            fileList.DoubleClick += (s, e) => { if (fileList.SelectedIndex >= 0) DialogResult = DialogResult.OK; };
        }

        /// <summary>The chosen file's full path; "" when none is chosen.</summary>
        protected string SelectedFile
        {
            get { return fileList.SelectedIndex < 0 ? "" : folder + "\\" + fileList.SelectedItem; }
        }
    }

    /// <summary>
    /// Picks the file a document command (DocExtCommand) works on, from the folder its
    /// DocExtFileSelect setting names.
    /// </summary>
    public class DocExtFileSelect : FileListForm
    {
        public DocExtFileSelect(string folder) : base("Select File", folder, null)
        {
        }

        public string SelectedPath { get { return SelectedFile; } }
    }

    /// <summary>
    /// Picks an Office template of the given extensions (upper case, with the dot).
    /// </summary>
    public class TemplateSelector : FileListForm
    {
        public TemplateSelector(string folder, string[] extensions) : base("Select Template", folder, extensions)
        {
        }

        public string TemplateFile { get { return SelectedFile; } }
    }
}
