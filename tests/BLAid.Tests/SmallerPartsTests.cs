/*
 * Exercises four smaller parts of the program through their public entry points: the
 * data-structure update that moves user files, the folder-tree dialog that backs up files and
 * replaces them from a zip, the release notes view, and the CDS7 export. Each test works in fresh
 * temporary folders or databases. ClosingBoxes wraps TestDb.Answer so that every modal box an
 * action opens is closed at once, then returns only the diagnostics messages logged during that
 * action. Find locates a control anywhere below a parent by its visible text, so buttons can be
 * clicked without knowing their names.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLAidFolderExtractor;
using Ionic.Zip;
using OnlineCDS7;
using PelmeRa;
using TeldaLin;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    /// <summary>
    /// 013 folder extractor, 014 release notes, 027 CDS7 export (023 StatsGrid is display only).
    /// </summary>
    public class SmallerPartsTests
    {
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "blaid-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Runs action while the modal message boxes it opens are closed; returns the diagnostics messages it logged.</summary>
        static string[] ClosingBoxes(Action action)
        {
            // The id of the newest message is the watermark. Last throws on an empty list, so at
            // least one message must already have been logged when this runs.
            int before = DiagnosticsMediator.Instance.Messages.Last().id;
            TestDb.Answer(action, box => box.Close());
            // Relies on message ids rising as messages are added, so only messages logged during
            // this action pass the filter.
            return DiagnosticsMediator.Instance.Messages.Where(m => m.id > before).Select(m => m.message).ToArray();
        }

        static Control Find(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Searches depth-first: a child's own text is checked before its descendants, so
                // the first match in control order wins. Null comes back when nothing below the
                // parent matches.
                Control found = c.Text == text ? c : Find(c, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void DataStructureUpdateMovesTheUserFilesOnceAndRetriesAFailedMove()
        {
            string data = TestDb.UseTempData();
            // Backslashes become slashes so the paths below can be joined with "/".
            string user = DatabaseConnectionInfo.UserDataPath.Replace('\\', '/');
            Directory.CreateDirectory(data + "/DocView/Sub");
            File.WriteAllText(data + "/DocView/Sub/a.doc", "doc");
            File.WriteAllText(data + "/Email.xml", "mail");
            Directory.CreateDirectory(data + "/EmailCache");
            Directory.CreateDirectory(user + "/EmailCache");

            // The EmailCache target exists already: the move fails and version 2 is not recorded.
            BLAidDataStructure.Update();
            // The DocView move has already happened in this first run, while Email.xml is left
            // behind.
            Assert.True(File.Exists(user + "/DocView/Sub/a.doc"));
            Assert.True(File.Exists(data + "/Email.xml"));
            Assert.Equal(1, ExtractVersion.Deserialize(data + "\\BLAidDataStructure").Number);

            // Removing the blocking folder lets the next run finish the moves and record version
            // 2.
            Directory.Delete(user + "/EmailCache");
            BLAidDataStructure.Update();
            Assert.Equal("mail", File.ReadAllText(user + "/Email.xml"));
            Assert.True(Directory.Exists(user + "/EmailCache"));
            Assert.Equal(2, ExtractVersion.Deserialize(data + "\\BLAidDataStructure").Number);

            // Once version 2 is saved nothing is moved again.
            Directory.CreateDirectory(data + "/DocView");
            BLAidDataStructure.Update();
            Assert.True(Directory.Exists(data + "/DocView"));
        }

        [Fact]
        public void FolderTreeOkBacksUpTheTickedFilesAndExtractsTheZip()
        {
            string root = NewFolder();
            string[] extensions = { ".dll", ".txt" };
            Directory.CreateDirectory(root + "/Sub/Inner");
            File.WriteAllText(root + "/a.dll", "old a");
            File.WriteAllText(root + "/Sub/Inner/b.DLL", "old b");
            // The old tree is taken before the user's two .txt files are written, and the new tree
            // after. The assertions expect b.DLL to count despite its upper-case extension.
            ExistingFileTree oldTree = new ExistingFileTree();
            oldTree.Create("", root, extensions);
            File.WriteAllText(root + "/notes.txt", "user notes");
            File.WriteAllText(root + "/Sub/Inner/mine.txt", "user file");
            ExistingFileTree newTree = new ExistingFileTree();
            newTree.Create("", root, extensions);

            // The zip goes in a separate temporary folder, so it is not inside the tree being
            // backed up.
            string zipFile = Path.Combine(NewFolder(), "new.zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("a.dll", "new a");
                zip.AddEntry("Sub/Inner/b.DLL", "new b");
                // The zip also holds notes.txt, which shows that an unticked file is not
                // overwritten.
                zip.AddEntry("notes.txt", "shipped notes");
                zip.Save(zipFile);
            }

            using (ExistingFolderTreeForm form = new ExistingFolderTreeForm(newTree, oldTree, root, zipFile))
            {
                // Button.PerformClick only raises Click when the button can be selected, and that
                // needs the form shown.
                form.Show();
                ((Button)Find(form, "OK")).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            string backup = Directory.GetDirectories(root + "/Backup").Single();
            // The backup folder name carries today's date in dd-MM-yyyy form, followed by "(1-".
            Assert.StartsWith("Backup " + DateTime.Now.ToString("dd-MM-yyyy") + "(1-", Path.GetFileName(backup));
            Assert.Equal("old a", File.ReadAllText(backup + "/a.dll"));
            Assert.Equal("old b", File.ReadAllText(backup + "/Sub/Inner/b.DLL"));
            Assert.Equal("new a", File.ReadAllText(root + "/a.dll"));
            Assert.Equal("new b", File.ReadAllText(root + "/Sub/Inner/b.DLL"));
            // Unticked files stay in place and are not overwritten by the zip.
            Assert.Equal("user notes", File.ReadAllText(root + "/notes.txt"));
            Assert.Equal("user file", File.ReadAllText(root + "/Sub/Inner/mine.txt"));
            Assert.False(File.Exists(backup + "/notes.txt"));
        }

        [Fact]
        public void ReleaseNotesToolsReportMissingFiles()
        {
            using (Form frame = new Form())
            {
                ReleaseNotesView view = new ReleaseNotesView();
                frame.Controls.Add(view);
                frame.Show();
                // NowVisible is expected to dock the view so it fills its host form.
                view.NowVisible();
                Assert.Equal(DockStyle.Fill, view.Dock);

                string[] messages = ClosingBoxes(() => ((Button)Find(view, "Pre V3.9.48.0")).PerformClick());
                Assert.Equal(new[] { "Unable to find release notes" }, messages);

                // The notice comes first; a setup that is not there then fails to start, and the click
                // leaves the user on the manual path.
                messages = ClosingBoxes(() => ((Button)Find(view, "Install Outlook Add-in")).PerformClick());
                Assert.Equal(new[] { "If this operation does not complete successfully please install 'C:\\VelvoVan Data\\Outlook Addin\\setup.exe' manually. You may need administrative privileges to do this" }, messages);

                // With no pending work, the view is expected to allow leaving.
                Assert.True(view.CheckBeforeExit(false));
            }
        }

        [Fact]
        public void Cds7ExportTellsTheFeatureIsToCome()
        {
            // Export only logs the notice, and no file is asserted.
            string[] messages = ClosingBoxes(() => new ExportCDS7("0A123456", "010120/001", false, "BLAid.mdb").Export());
            Assert.Equal(new[] { "We will let you know as soon as this feature has been implemented" }, messages);
        }
    }
}
