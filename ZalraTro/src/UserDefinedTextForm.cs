/*
 * Lets the user browse text templates stored as .txt files in folders under a base path, shown as
 * a tree, and drop the chosen one into an editor. Picking a leaf node reads its file and an
 * optional companion ".xtg" file, then runs tag parsing: each "<...>" section goes to a TagParser,
 * which calls back into this form's ITagResponse members, and those replace the section in a
 * working copy of the text. The currentText and selection index fields are shared between
 * ParseTags and those callbacks, so the callbacks only make sense during a parse. A file watcher
 * rebuilds the tree whenever the folder changes, and the toolbar saves the editor text or closes
 * the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using ValreRo;
using ValbeRia;
using BLAidClientDetails;
using TeldaLin;
using AlbeZo;
using TorviRen;
using System.Collections;
using System.Diagnostics;

namespace ZalraTro
{
    public partial class UserDefinedTextForm : Form, ITagResponse
    {
        protected string baseFilePath;
        protected bool formLoaded = false;
        protected IDataInterface di;
        /// <summary>
        /// Set by TagTimeRecordNext and read by TagTimeRecordValue, so a value can only come from a
        /// record fetched by an earlier Next call.
        /// </summary>
        private Dictionary<string, object> latestTimeRecord = null;
        /// <summary>
        /// Start and end hold the inclusive indexes of the '&lt;' and '&gt;' of the tag being
        /// processed in currentText; ReplaceSelection and TagSetError depend on both.
        /// </summary>
        private int currentSelectionStartIndex;
        private int currentSelectionEndIndex;


        public UserDefinedTextForm(string baseFilePath, IDataInterface di)
        {
            // Stored before InitializeComponent so that everything built from here on sees the
            // folder and data interface.
            this.baseFilePath = baseFilePath;
            this.di = di;
            
            InitializeComponent();
        }

        private delegate void LoadFilesFullHandler();
        #region Load and Edit Comments
        private void LoadFilesFull()
        {
            // The watcher's SynchronizingObject is this form, so its events already arrive on the
            // UI thread; this check covers calls from any other thread.
            if (commentView.InvokeRequired)
            {
                this.Invoke(new LoadFilesFullHandler(LoadFilesFull));
                return;
            }

            List<bool> state = new List<bool>();
            commentView.BeginUpdate();
            // The old node collection and a list are handed to TreeState before the nodes are
            // cleared, and the same list is passed back with the rebuilt nodes.
            TreeState.Save(state, commentView.Nodes);
            this.commentView.Nodes.Clear();
            this.LoadFiles(baseFilePath, this.commentView.Nodes);
            TreeState.Load(state, commentView.Nodes);

            commentView.EndUpdate();
        }

        /// <summary>
        /// Walks the folder depth-first: subfolders are added first, each with its own recursive
        /// contents, followed by the .txt files in the folder.
        /// </summary>
        private void LoadFiles(String Path, TreeNodeCollection Node)
        {
            bool empty = true;
            string sp;
            DirectoryInfo d;

            try
            {
                d = new DirectoryInfo(Path);
            }
            catch (Exception)
            {
                // A path the DirectoryInfo constructor rejects ends up here; a well-formed path
                // that doesn't exist returns quietly just below.
                DiagnosticsMediator.Show("Unable to find standard note folder");
                return;
            }
            
            if (d.Exists == false)
            {
                return;
            }

            DirectoryInfo[] dd = d.GetDirectories();

            foreach (DirectoryInfo ddd in dd)
            {
                TreeNode n = new TreeNode(ddd.Name);
                Node.Add(n);
                this.LoadFiles(ddd.FullName, n.Nodes);
                empty = false;
            }

            // Load text templates
            FileInfo[] fis = d.GetFiles();

            foreach (var fi in fis)
            {
                // The upper-case test makes the extension match regardless of case, so "a.txt" and
                // "b.TXT" both appear.
                if (fi.Name.ToUpper().EndsWith(".TXT"))
                {
                    sp = fi.Name;
                    // Drops the four-character ".txt", so "Intro.txt" becomes the node "Intro".
                    sp = sp.Substring(0, sp.Length - 4);
                    Node.Add(sp);
                    empty = false;
                    
                }
            }

            // Places Placeholder in folder
            if (empty == true)
            {
                // Since nothing else was added to this collection, the placeholder is always
                // Node[0]. An empty folder therefore still has a child and won't be loaded as a
                // template.
                Node.Add("Empty");
                Node[0].ForeColor = System.Drawing.Color.LightBlue;
            }
        }

        /// <summary>
        /// Loads only leaf nodes, builds the file path from the node's path, fills the editor and
        /// then parses tags, which replaces the editor text again.
        /// </summary>
        private void LoadComment()
        {
            string line;
            if (commentView.SelectedNode == null)
            {
                return;
            }

            // Only children can be loaded
            if (commentView.SelectedNode.Nodes.Count > 0)
            {
                return;
            }

            if (commentView.SelectedNode.FullPath.EndsWith("Empty"))
            {
                return;
            }

            // FullPath joins node texts using the TreeView's default backslash separator, so the
            // node "Intro" inside the folder "Letters" maps to baseFilePath\Letters\Intro.txt.
            string filename = baseFilePath + @"\" + commentView.SelectedNode.FullPath + ".txt";

            StringBuilder sb = new StringBuilder();
            using (StreamReader theReader = File.OpenText(filename))
            {
                while ((line = theReader.ReadLine()) != null)
                {
                    // Each line is written back with AppendLine, so the editor text ends with a
                    // newline even when the file does not.
                    sb.AppendLine(line);
                }
            }

            commentEditor.Text = sb.ToString();
            #region Load XTG
            try
            {
                // Cleared first so a template without an .xtg file doesn't inherit data from the
                // one loaded before it.
                xtgText = "";
                xtgTEXT = "";
                // The companion name keeps the .txt extension, for example Intro.txt.xtg.
                if (File.Exists(filename + ".xtg"))
                {
                    string[] lines = File.ReadAllLines(filename + ".xtg");
                    StringBuilder sbtg = new StringBuilder();
                    foreach (var templine in lines)
                    {
                        sbtg.AppendLine(templine);
                    }
                    xtgText = sbtg.ToString();
                    // The upper-case copy is kept alongside the original; TagCheckX passes both to
                    // TagHelper.
                    xtgTEXT = xtgText.ToUpper();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Unable to load xtg file: " + ex.Message);
            }
            #endregion
            ParseTags();
        }


        #endregion
      
        #region Tag Handling
        /// <summary>
        /// Reads and writes the editor directly, so after a selection it returns the text with tags
        /// already replaced.
        /// </summary>
        public string CommentText
        {
            get
            {
                return this.commentEditor.Text;
            }
            set
            {
                this.commentEditor.Text = value;
            }
        }

        protected string xtgText = "";
        protected string xtgTEXT = "";
        private string currentText = "";

        /// <summary>
        /// Scans currentText for "&lt;...&gt;" sections, hands each one to the parser, and writes
        /// the result back to the editor only if at least one tag was found.
        /// </summary>
        protected void ParseTags()
        {
            TagParser tp = new TagParser(this);
            int delaySearch = 0;
            this.currentSelectionStartIndex = 0;
            this.currentSelectionEndIndex = 0;
            currentText = commentEditor.Text;
            bool hadTags = false;
            do
            {
                // When the previous tag was replaced, the search starts again at the same index in
                // the changed text, so tags produced by the replacement are parsed too. When the
                // tag was left in place, it begins four characters past its '<'.
                currentSelectionStartIndex = currentText.IndexOf("<", this.currentSelectionStartIndex + delaySearch);
                if (currentSelectionStartIndex >= 0)
                {
                    this.currentSelectionEndIndex = currentText.IndexOf(">", currentSelectionStartIndex);
                }

                // A '<' with no later '>' gives an end of -1, which stops both this branch and the
                // loop.
                if (currentSelectionStartIndex >= 0 && currentSelectionEndIndex > 0)
                {
                    hadTags = true;
                    // The substring includes both brackets: for "Dear <NAME>," start is 5 and end
                    // is 10, giving length 10 - 5 + 1 = 6, "<NAME>".
                    string tagReturn = tp.Parse(currentText.Substring(currentSelectionStartIndex, currentSelectionEndIndex - currentSelectionStartIndex + 1));
                    if (tagReturn == "<ABORT>")
                    {
                        // Replacements made before the abort still reach the editor, because
                        // hadTags is already true.
                        break;
                    }

                    if (tagReturn == "<UNKNOWN>" || tagReturn == "<CANCEL>" || tagReturn.IndexOf("<FAILED") == 0)
                    {
                        // text remains; move past this section).  
                        delaySearch = 4;
                    }
                    else
                    {
                        delaySearch = 0;
                    }
                }

            }
            while (currentSelectionStartIndex >= 0 && currentSelectionEndIndex > 0);
            if (hadTags)
            {
                commentEditor.Text = currentText;
            }
        }

        /// <summary>
        /// Splices newText into currentText in place of the inclusive range start..end. For
        /// "ab&lt;X&gt;cd" with start 2 and end 4, s1 is "ab", s2 is "cd", and the result is "ab" +
        /// newText + "cd".
        /// </summary>
        protected void ReplaceSelection(string newText)
        {
            string s1 = "";
            if (currentSelectionStartIndex > 0)
            {
                s1 = currentText.Substring(0, currentSelectionStartIndex);
            }
            string s2 = "";
            // If the '>' is the last character there is nothing after it, and s2 stays empty.
            if (currentSelectionEndIndex < currentText.Length - 1)
            {
                s2 = currentText.Substring(currentSelectionEndIndex + 1);
            }

            currentText = s1 + newText + s2;
        }

        #endregion


        /// <summary>
        /// Nothing is written if the dialog is cancelled. File.CreateText overwrites an existing
        /// file, and saving inside baseFilePath makes the watcher rebuild the tree.
        /// </summary>
        private void SaveComment()
        {
            string filename = "name";

            try
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                        saveFileDialog.Title = "Save Time Wizard";
                        saveFileDialog.DefaultExt = "txt";
                        saveFileDialog.Filter = "Text files|*.txt|All files|*.*";
                        saveFileDialog.FileName = filename;
                        saveFileDialog.InitialDirectory = baseFilePath;
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            filename = saveFileDialog.FileName;
                            using (StreamWriter sw = File.CreateText(filename))
                            {
                                sw.Write(this.commentEditor.Text);
                            }
                        }
                    
                }
            }
            catch (Exception err)
            {
                DiagnosticsMediator.Show("Unable to select file name: " + err.Message);
                return;
            }

        }

        #region ITagResponse Members

        public int TagCurrentRecordID
        {
            get { return 0; }
        }

        public int TagWorkStationID
        {
            get { return ValreRo.DatabaseConnectionInfo.WorkStationID; }
        }

        public IList<FeeEarnerComboItem> TagFeeEarnerComboList
        {
            get { return FeeEarnerProvider.Instance.FeeEarnerComboList; }
        }

        public string TagDefaultFeeEarner
        {
            get { return FeeEarnerProvider.Instance.DefaultFeeEarner; }
        }

        public string TagLettersPath
        {
            get { return DatabaseConnectionInfo.LettersPath; }
        }

        public string TagConnectionString
        {
            get { return DatabaseConnectionInfo.ConnectionString; }
        }

        public bool TagSqlDb
        {
            get { return DatabaseConnectionInfo.SqlDb; }
        }

        public string TagDataPath
        {
            get { return DatabaseConnectionInfo.DataPath; }
        }

        public void TagCheckX(ref string tag)
        {
            TagHelper.TagCheckX(xtgText, xtgTEXT, ref tag);
        }

        public string TagClientDetails(string key, string defaultVal, string format)
        {
            object o = this.di.ClientDetails(key, defaultVal);
            return ObjectFormatter.ToString(o, format);
        }

        public string TagCompletionDetails(string key, string defaultVal, string format)
        {
            // The shared ClaimClass value is cast to ClassOfWork before being passed with the key
            // to the data interface.
            object o = di.CompletionDetails((ClassOfWork)ClientDetailsMediator.Instance.ClaimClass, key, defaultVal);
            return ValreRo.ObjectFormatter.ToString(o, format);
        }

        public string TagSupplierDetails(string contractNo, string key, string defaultVal, string format)
        {
            return TagHelper.TagSupplierDetails(contractNo, key, defaultVal, format);
        }

        public string TagFeeEarnerDetails(string reference, string key, string defaultVal, string format)
        {
            return TagHelper.TagFeeEarnerDetails(reference, key, defaultVal, format);
        }

        public bool TagFindInsert(string subFolder, string fileName, out string path)
        {
            return TagHelper.TagFindInsert(subFolder, fileName, out path, new[] { "txt" });
        }

        /// <summary>
        /// Replaces the current tag with a literal value or with the contents of a file. If the
        /// file doesn't exist, or the type is neither of the two handled, the text stays empty, so
        /// the tag is removed and true is returned.
        /// </summary>
        public bool TagInsertItem(TagInsertType type, string value)
        {
            bool success = true;
            string text = "";
            switch (type)
            {
                case TagInsertType.Text:
                    text = value; break;
                case TagInsertType.SubDocument:
                    {
                        try
                        {
                            if (File.Exists(value))
                            {
                                string[] lines = File.ReadAllLines(value);
                                StringBuilder sbt = new StringBuilder();
                                foreach (var line in lines)
                                {
                                    // As in LoadComment, every line gets a newline, including the
                                    // last.
                                    sbt.AppendLine(line);
                                }
                                text = sbt.ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            // On a read failure an error marker replaces the tag instead, and
                            // false is returned.
                            text = "!!Unable to insert '" + value + "'!!";
                            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to insert '" + value + "' : " + ex.Message);
                            success = false;
                        }
                    }
                    break;
            }
            ReplaceSelection(text);
            return success;
        }

        public void TagSetError()
        {
            // Puts the tag's own text back between "!!" markers. For "<X>" at 2..4 the range
            // becomes "!!<X>!!".
            ReplaceSelection("!!" + currentText.Substring(currentSelectionStartIndex, currentSelectionEndIndex - currentSelectionStartIndex + 1) + "!!");
        }

        public void TagSetPaperSource(int page, string paperSource)
        {
            // Noop
        }

        public bool TagTimeRecordGet(ClassOfWork classOfWork, TypeOfWork typeOfWork)
        {
            return TagHelper.TagTimeRecordGet(classOfWork, typeOfWork, this.di);
        }

        public bool TagTimeRecordNext()
        {
            return TagHelper.TagTimeRecordNext(this.di, out this.latestTimeRecord);
        }

        public object TagTimeRecordValue(string field, object defaultVal)
        {
            return TagHelper.TagTimeRecordValue(field, defaultVal, this.latestTimeRecord);
        }

        public bool TagPara(string basePath, string comment, string subfolder, bool isPara, out string newText, out string[] newLines)
        {
            return TagHelper.TagPara(basePath, comment, subfolder, isPara, out newText, out newLines, new[] { ".TXT" });
        }

        public double TagVatRate(DateTime date)
        {
            return VAT.GetRate(date);
        }

        public void TagSendError(string errorText)
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage(errorText);
        }

        public List<PersonHolder> TagPerson(string connection)
        {
            return TagHelper.TagPerson(connection, di);
        }

        #endregion

        /// <summary>
        /// formLoaded is set only at the end, so any AfterSelect raised while the tree is being
        /// built is ignored.
        /// </summary>
        private void StandardNoteForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (Directory.Exists(baseFilePath) == false)
                {
                    // The folder is created if missing, so the watcher can be given a path that
                    // exists.
                    Directory.CreateDirectory(baseFilePath);
                }
                fileSystemWatcher.Path = baseFilePath;
            }
            catch (Exception)
            {
                // On failure the watcher keeps its previous path, but the tree is still loaded
                // below.
                DiagnosticsMediator.Show("Unable to find standard note folder");
                // no need to stop progress
            }

             // Load Standard Notes
            LoadFilesFull();
            // Clearing the selection means the editor starts empty until the user picks a
            // template.
            commentView.SelectedNode = null;
            commentEditor.Select();
            formLoaded = true;
        }


        #region File Watcher
        /// <summary>
        /// Changes, creations and deletions anywhere under the folder (subfolders included) all
        /// trigger a full rebuild of the tree.
        /// </summary>
        void fileSystemWatcher_All(object sender, FileSystemEventArgs e)
        {
            LoadFilesFull();
        }

        void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            LoadFilesFull();
        }

        #endregion

        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // These keys match the tool keys set up in InitializeComponent. When the form is shown
            // with ShowDialog, setting DialogResult closes it.
            switch (e.Tool.Key)
            {
                case "Save":
                    SaveComment();
                    break;

                case "OK":
                    this.DialogResult = DialogResult.OK;
                    break;
                case "Cancel":
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        private void commentView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!this.formLoaded)
            {
                return;
            }

            LoadComment();
        }
    }
}
