/*
 * Shows a dialog that lets the user pick a file from the Paragraphs or Addresses folder under a
 * base path, and reports the choice. On load, LoadFiles builds a tree of folders and files, and an
 * optional backslash-separated subfolder path is then expanded. Selecting a leaf turns its tree
 * path back into a file path by trying known extensions, and OK is enabled only when such a file
 * exists. In address mode, the chosen file's first lines are also copied into m_AddrL.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace ZalraTro
{
    public partial class TagPara : Form
    {
        /// <summary>
        /// Holds "&lt;CANCEL&gt;" until a leaf is selected. After that it keeps the matched file
        /// path, or the path without extension if no file matched.
        /// </summary>
        public string m_ParagraphFile;
        /// <summary>
        /// Always holds maxAddrLines entries. Unused entries are empty strings, never null.
        /// </summary>
        public string[] m_AddrL;

        private string m_Path;
        private string m_SubFolder;
        private bool m_IsPara;

        /// <summary>
        /// Gets or sets the text of the top label, replacing its default prompt.
        /// </summary>
        public String Message
        {
            get
            {
                return this.messageLabel.Text;
            }

            set
            {
                this.messageLabel.Text = value;
            }
        }

        /// <summary>
        /// Compared to the end of file names without regard to case. Only paragraph mode uses this
        /// list, because .TXT files are listed in both modes.
        /// </summary>
        protected string[] allowedExtensions = new string[] { ".TXT" };
        private readonly int maxAddrLines = 20;

        public TagPara(string Path, string SubFolder, bool IsPara, string[] allowedExtensions)
        {
            // Passing null keeps the default list, which holds only .TXT.
            if (allowedExtensions != null)
            {
                this.allowedExtensions = allowedExtensions;
            }

            
            m_Path = Path;
            m_SubFolder = SubFolder;
            m_IsPara = IsPara;
            m_ParagraphFile = "<CANCEL>";

            m_AddrL = new string[maxAddrLines];

            for (int i = 0; i < maxAddrLines; i++)
            {
                m_AddrL[i] = "";
            }

            InitializeComponent();
        }

        private void TagPara_Load(object sender, EventArgs e)
        {
            LoadFilesFull();
            this.paraView.Select();
            if (!m_IsPara)
            {
                this.Text = "Address Selection";
            }

            // Enter presses OK, which stays disabled until a valid leaf is selected.
            this.AcceptButton = okButton;
        }

        /// <summary>
        /// Check if extension is among the allowed ones
        /// </summary>
        /// <param name="fileName">File name to check</param>
        /// <returns>True if the file name ends with an allowed extension</returns>
        protected bool ContainsAllowedExtension(string fileName)
        {
            foreach(string extension in this.allowedExtensions)
            {
                if(fileName.ToUpper().EndsWith(extension.ToUpper()))
                {
                   return true;
                }
            }

            return false;
        }

        private void LoadFilesFull()
        {
            string loc;
            loc = m_Path;
            if (m_IsPara)
            {
                loc = loc + @"\Paragraphs";
            }
            else
            {
                loc = loc + @"\Addresses";
            }

            // Turns off redrawing while the whole tree is built.
            this.paraView.BeginUpdate();

            LoadFiles(loc, this.paraView.Nodes);


            this.paraView.EndUpdate();

            //If subfolder has not been passed, do not do this
            if (m_SubFolder.Length > 0)
            {
                //Expand paragraph folder and local sub folders
                string arr;
                int pos;
                TreeNodeCollection cln = this.paraView.Nodes;
                string loc2 = m_SubFolder;
                loc2 = loc2.ToUpper();
                // Each segment before a backslash expands the matching node and moves into its
                // children. If no node matches, the search stays at the current level for the next
                // segment. For example, "Legal\Contracts" expands LEGAL, then CONTRACTS among
                // LEGAL's children.
                while ((pos = loc2.IndexOf(@"\")) >= 0)
                {
                    arr = loc2.Substring(0, pos);
                    loc2 = loc2.Substring(pos + 1);
                    for (int i = 0; i < cln.Count; i++)
                    {
                        if (cln[i].Text.ToUpper() == arr)
                        {
                            cln[i].Expand();
                            cln = cln[i].Nodes;
                            break;
                        }
                    }
                }

                // The last segment (the whole string if it has no backslash) is expanded but not
                // entered.
                for (int i = 0; i < cln.Count; i++)
                {
                    if (cln[i].Text.ToUpper() == loc2)
                    {
                        cln[i].Expand();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one node per subdirectory, filled recursively before the files, then one node per
        /// listed file, shown without its extension. A missing directory adds nothing. An existing
        /// directory with nothing listed gets a single "Empty" node.
        /// </summary>
        private void LoadFiles(string Path, TreeNodeCollection Node)
        {
            bool eF = true;
            string fLoc;

            DirectoryInfo d;
            try
            {
                d = new DirectoryInfo(Path);
            }
            catch (Exception)
            {
                return;
            }
            if (!d.Exists)
            {
                return;
            }

            try
            {
                DirectoryInfo[] dc = d.GetDirectories();
                foreach (DirectoryInfo f in dc)
                {
                    TreeNode list = new TreeNode(f.Name);

                    Node.Add(list);

                    LoadFiles(f.FullName, list.Nodes);
                    eF = false;
                }

                FileInfo[] fc = d.GetFiles();
                foreach (FileInfo f in fc)
                {
                    fLoc = f.Name;
                    fLoc = fLoc.ToUpper();
                    // .TXT files are listed in both modes. Other allowed extensions are listed
                    // only in paragraph mode.
                    if((m_IsPara && ContainsAllowedExtension(fLoc)) || fLoc.EndsWith(".TXT"))
                    {
                        fLoc = f.Name;
                        // Length - (Length - dot) is just the index of the dot, so "Intro.docx"
                        // becomes "Intro".
                        fLoc = fLoc.Substring(0, fLoc.Length - (fLoc.Length - fLoc.LastIndexOf(".")));

                        Node.Add(fLoc);

                        eF = false;
                    }
                }
            }
            catch (Exception e)
            {
                // Nodes added before the failure stay in the tree.
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to load paragraph directory structure: " + e.Message);
            }

            if (eF)
            {
                Node.Add("Empty");
                // eF still true means nothing was added here, so the placeholder is the only node,
                // at index 0.
                Node[0].ForeColor = System.Drawing.Color.LightBlue;
            }
        }

        private void ParaView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Turned off first so that every early return leaves OK disabled.
            this.okButton.Enabled = false;

            // Folder nodes, including those holding only the "Empty" placeholder, cannot be chosen
            // as files.
            if (e.Node.Nodes.Count > 0)
            {
               return;
            }

            if (e.Node.FullPath.EndsWith("Empty"))
            {
                return;
            }

            m_ParagraphFile = m_Path + ((m_IsPara) ? @"\Paragraphs\" : @"\Addresses\");
            // FullPath joins node texts with the tree's path separator, a backslash by default, so
            // it follows the folder layout below the mode folder.
            m_ParagraphFile = m_ParagraphFile + e.Node.FullPath;

            string local_ParagraphFile = m_ParagraphFile + ".docx";
            string local_doc_ParagraphFile = m_ParagraphFile + ".doc";
            string local_rtf_ParagraphFile = m_ParagraphFile + ".rtf";
            string local_txt_ParagraphFile = m_ParagraphFile + ".txt";
            string local_html_ParagraphFile = m_ParagraphFile + ".htm";
            string local_html2_ParagraphFile = m_ParagraphFile + ".html";

            // Extensions are tried in the order docx, doc, rtf, txt, htm, html, and the first
            // existing file wins. In address mode only .txt can match, so the node "Acme" becomes
            // Acme.txt.
            if ((File.Exists(local_ParagraphFile)) && (m_IsPara))
            {
                m_ParagraphFile = local_ParagraphFile;
            }
            else if ((File.Exists(local_doc_ParagraphFile)) && (m_IsPara))
            {
                m_ParagraphFile = local_doc_ParagraphFile;
            }
            else if ((File.Exists(local_rtf_ParagraphFile)) && (m_IsPara))
            {
                m_ParagraphFile = local_rtf_ParagraphFile;
            }
            else if ((File.Exists(local_txt_ParagraphFile)))
            {
                m_ParagraphFile = local_txt_ParagraphFile;
            }
            else if ((File.Exists(local_html_ParagraphFile)) && (m_IsPara))
            {
                m_ParagraphFile = local_html_ParagraphFile;
            }
            else if ((File.Exists(local_html2_ParagraphFile)) && (m_IsPara))
            {
                m_ParagraphFile = local_html2_ParagraphFile;
            }

            else
            {
                // m_ParagraphFile keeps the path without extension, and OK stays disabled.
                TeldaLin.DiagnosticsMediator.Show("Unable to find file", "BLAid");

                return;
            }

            if (!m_IsPara)
            {
                try
                {
                    String[] responseL = File.ReadAllLines(m_ParagraphFile);

                    // Lines past maxAddrLines are dropped, and missing ones are left empty. A
                    // three-line file fills entries 0 to 2, and the rest become "".
                    for (int i = 0; i < maxAddrLines; i++)
                    {
                        m_AddrL[i] = "";

                        if (i < responseL.GetLength(0))
                        {
                            m_AddrL[i] = responseL[i];
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A read failure is only traced. m_AddrL keeps its previous contents, and OK
                    // is still enabled below.
                    System.Diagnostics.Trace.WriteLine("ParaView_AfterSelect exception: " + ex.Message);
                }
            }

            this.okButton.Enabled = true;
        }
    }
}
