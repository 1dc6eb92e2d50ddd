/*
 * Shows the files in the folders about to be replaced as a checkbox tree, and lets the user choose
 * which ones to back up. On OK it moves the ticked files into a new numbered backup folder under
 * the root, then extracts the zip into the root. The trees given to the constructor are used only
 * when the form loads, to fill the view. Folder nodes are told apart from file nodes by a
 * backslash in their text, and that test both blocks ticking folders and steers the recursive
 * backup.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TeldaLin;
using Ionic.Zip;

namespace BLAidFolderExtractor
{
    public partial class ExistingFolderTreeForm : Form
    {
        protected ExistingFileTree newTree;
        protected ExistingFileTree oldTree;
        protected string rootPath;
        protected string zipFile;

        /// <summary>
        /// When zipFile is left empty, ExtractZip does nothing after the backup.
        /// </summary>
        public ExistingFolderTreeForm(ExistingFileTree newTree, ExistingFileTree oldTree, string rootPath, string zipFile = "")
        {
            this.newTree = newTree;
            this.oldTree = oldTree;
            this.rootPath = rootPath;
            this.zipFile = zipFile;

            InitializeComponent();
        }

        //recursively moves nodes into backup
        protected void BackupNode(TreeNodeCollection nodes, string fromPath, string toPath, bool root)
        {
            foreach (TreeNode n in nodes)
            {
                // Folder nodes carry a backslash in their text, and file nodes carry a bare file
                // name.
                if(n.Text.Contains("\\"))
                {//it's a folder
                    // The text is the path from the root, so only its last part joins the parent path.
                    string folder = n.Text.Substring(n.Text.LastIndexOf('\\'));
                    // A folder is created and descended into only when its backup copy does not
                    // yet exist; otherwise its files are not visited.
                    if(!Directory.Exists(toPath + folder))
                    {
                        Directory.CreateDirectory(toPath + folder);
                        BackupNode(n.Nodes, fromPath + folder, toPath + folder, false);
                    }
                }
                else if(n.Checked)
                {//it's a checked file
                    // Unticked files stay in place; for example, fromPath "C:\Root" and text
                    // "a.txt" move "C:\Root\a.txt" to the same name under toPath.
                    File.Move(fromPath+"\\"+n.Text, toPath+"\\"+n.Text);
                }
            }

            // The root call skips this check, so the root folder itself is never deleted; below
            // the root, a source folder left with no subfolders and no files after the moves is
            // removed.
            if(!root)
            {
                bool isEmpty = true;
                DirectoryInfo di = new DirectoryInfo(fromPath);
                foreach(DirectoryInfo subDirectory in di.GetDirectories())
                {
                    isEmpty = false;
                    break;
                }
                if(isEmpty)
                {
                    foreach(FileInfo subFile in di.GetFiles())
                    {
                        isEmpty = false;
                        break;
                    }
                }
                if(isEmpty)
                {//remove the folder
                    Directory.Delete(fromPath);
                }
            }
        }

        private void ExistingFolderTreeForm_Load(object sender, EventArgs e)
        {
            newTree.FillTree(this.mainView.Nodes, oldTree);
            this.headingLabel.Text = "The list of files in the tree shows all the files currently in the folders that will be replaced. " +
                "All the files marked with a tick are files which were installed as part of the last new set of files. " +
                "If a file is not marked with a tick it is probably a user-generated file. Only the files marked with a tick will be backed up " +
                "and removed. Any file not marked with a tick will be left in place. If you have altered any of the files marked with a tick " +
                "and want to keep those files just remove the ticks. If you no longer want any of the user generated files just tick the relevant files " +
                "and they will be backed up and removed.";
        }

        private void mainView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // This is the same backslash test BackupNode uses to recognise folders.
            if(e.Node.Text.Contains("\\"))
            {
                MessageBox.Show("Folders are not selectable");
                e.Cancel = true;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("User cancelled. You will be asked to complete this process the next time BLAid runs.");
            // Setting DialogResult closes the modal form.
            DialogResult = DialogResult.Cancel;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {//create the Backup directory, if it's not already there
                if (!Directory.Exists(rootPath + "\\Backup"))
                {
                    Directory.CreateDirectory(rootPath + "\\Backup");
                }

                //create the specific backup directory, (if it already exists add a counter at the end of the 'Backup (DD-MM-YY)' directory name)
                string todayString = DateTime.Now.ToString("dd-MM-yyyy");
                string backFolderName;
                int counter = 0;
                // The counter starts at 1 and rises until a free name is found, so a second backup
                // on the same day on the same machine gets "(2-...)".
                do
                {
                    counter++;
                    backFolderName = rootPath + "\\Backup\\Backup " + todayString + "(" + counter + "-" + DiagnosticsMediator.MachineName + ")";
                } while (Directory.Exists(backFolderName));
                Directory.CreateDirectory(backFolderName);

                //move the files into their backup directory
                BackupNode(mainView.Nodes, rootPath, backFolderName, true);

                //extract the new files
                ExtractZip(zipFile, rootPath, false);

                // This is reached only when both the backup and the extraction finish without an
                // exception.
                DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                // DialogResult is not set here, so the form stays open, and files already moved
                // remain in the backup folder.
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to back up folder '" + rootPath + "': " + ex.Message);
            }
        }

        public static void ExtractZip(string zipFile, string rootPath, bool overwrite)
        {
            // A null or empty zip path or root path makes this a no-op.
            if (zipFile != null && zipFile.Length > 0 && rootPath != null && rootPath.Length > 0)
            {//do the file extraction
                if (!Directory.Exists(rootPath))
                {
                    Directory.CreateDirectory(rootPath);
                }

                ZipFile zip = new ZipFile(zipFile);
                // With overwrite false, any file already in the root, such as an unticked one, is
                // kept rather than replaced.
                zip.ExtractAll(rootPath, overwrite ? ExtractExistingFileAction.OverwriteSilently : ExtractExistingFileAction.DoNotOverwrite);
            }
        }
    }
}
