/*
 * Exercises the filing, listing, archiving, print marking, merging and purging of client
 * documents, and e-mail sending, against a temporary database and a temporary folder tree. The
 * constructor points the static DatabaseConnectionInfo settings at those paths and starts a
 * WinForms timer that answers every message box with the current `answer` value and records its
 * text in `boxes`; tests set `answer` before an action that prompts and read `boxes.Last()` after
 * it. The helpers below the e-mail tests drive a hosted ClientDocsView through its grid, toolbar
 * and tabs, reaching private fields and handlers by reflection, and Modal hands each dialog an
 * action opens to the next queued handler. Dispose stops the timer, detaches any open view from
 * the mediators and deletes the temporary files. The settings are static, so each test depends on
 * the constructor having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BLAidClientDetails;
using BLAidClientRecords;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using JalvaVo;
using LorsaTia;
using MelveTra;
using TeldaLin;
using TorviRen;
using ValbeRia;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    /// <summary>
    /// Client documents and e-mail (007 MelveTra, 017 BLAidOutlookSender, 006 LorsaTia) on a
    /// temporary database and folders. The saved letters path is written with backslashes, as on Windows.
    /// </summary>
    public class DocsTests : IDisposable
    {
        /// <summary>
        /// Every helper, FakeData and each expected path build on this one client, identified by
        /// UFN, contract number and UfnDate, so changing one of these constants changes every
        /// folder the tests look in.
        /// </summary>
        protected const string Ufn = "010120/001", ContractNo = "0A123B";
        protected static readonly DateTime UfnDate = new DateTime(2020, 1, 1);
        /// <summary>
        /// A separate folder under the system temp path for each test instance; the GUID in "N"
        /// format is 32 hex digits with no dashes, so repeated or parallel runs never share files.
        /// Paths under it are joined with forward slashes, while Letters and the central path turn
        /// them into backslashes.
        /// </summary>
        protected string root = Path.Combine(Path.GetTempPath(), "docs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The database file for this instance: DbPath is set to it, Query and TestDb.Exec open it
        /// directly, and Dispose deletes it.
        /// </summary>
        protected string db = TestDb.Create("BLAid");
        /// <summary>
        /// Handed to every library call as the current client's data interface; it reports the
        /// fixed client and keeps each message passed to SendMessage.
        /// </summary>
        protected FakeData di = new FakeData();
        /// <summary>
        /// Message box texts in the order the timer saw them; a test checks the last one right
        /// after the action that should have raised a prompt.
        /// </summary>
        protected List<string> boxes = new List<string>();
        /// <summary>
        /// The result the timer gives each message box; tests switch it to Yes or No just before a
        /// prompt that must be answered that way and switch it back afterwards.
        /// </summary>
        protected DialogResult answer = DialogResult.OK;
        /// <summary>
        /// A WinForms timer only ticks while the UI thread pumps messages, which happens in the
        /// Application.DoEvents calls of WaitFor, Select, Tool and the other helpers or inside a
        /// modal loop, so prompts are answered within about 50 ms of appearing.
        /// </summary>
        protected System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before each one and resets the
        /// static settings every library call reads.
        /// </summary>
        public DocsTests()
        {
            // The data folder must exist before the settings database is copied into it, and
            // DataPath below points at the same folder.
            Directory.CreateDirectory(root + "/data");
            File.Copy(TestDb.Create("BLAidSettings"), root + "/data/BLAidSettings.mdb");
            // These flags are static and outlive a test, so each is set here rather than taken
            // from whatever ran before; ReadOnlyLicense is switched on by one test and reset again
            // in Dispose.
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.StandaloneSelected = true;
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            DatabaseConnectionInfo.DbPath = db;
            DatabaseConnectionInfo.DataPath = root + "/data";
            // Templates are read from favourites, saved client letters go under Letters, and the
            // central path is the second location that purge, fix and merge move files to and
            // from.
            DatabaseConnectionInfo.LettersPath = root + "/favourites";
            DatabaseConnectionInfo.LettersPathSaved = Letters;
            DatabaseConnectionInfo.CentralLettersPathSaved = root.Replace('/', '\\') + "\\central";
            // A person answers each message box; its text is kept.
            boxCloser.Tick += delegate
            {
                // Message boxes are recognised by a type name containing "MessageBox"; ToList
                // takes a snapshot because closing a box changes Application.OpenForms while the
                // loop runs.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // The text is read before the box closes, since it is gone once the
                    // DialogResult below ends its modal loop.
                    boxes.Add(TestDb.BoxText(box));
                    // Setting DialogResult on a modal form ends its loop, so the call that showed
                    // the box returns this value to the code under test.
                    box.DialogResult = answer;
                }
            };
            boxCloser.Start();
        }

        /// <summary>
        /// Called by xUnit after each test, whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            // The timer goes first so no tick runs against forms that are being torn down.
            boxCloser.Dispose();
            // Without this an open view stays registered with the singleton mediators, and a later
            // test's broadcast would reach a disposed control.
            CloseView();
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            try
            {
                // The recursive delete removes the whole temporary tree, including the copied
                // settings database and any DocView or cache folders kept under it.
                Directory.Delete(root, true);
                File.Delete(db);
            }
            catch (IOException)
            {
                // A file still open elsewhere; the temporary folder is left.
            }
        }

        /// <summary>
        /// The saved letters root in backslash form, to which document partial paths are appended
        /// directly; a root of /tmp/docs-ab gives \tmp\docs-ab\letters, and Letters +
        /// doc.PartialPath is the filed file.
        /// </summary>
        protected string Letters { get { return root.Replace('/', '\\') + "\\letters"; } }

        /// <summary>The client's folder of one document type under a root.</summary>
        protected string Folder(string rootPath, string type)
        {
            // Appends the client's partial path for one document type to any root, so the same
            // call locates the letters, backup or central copy of that folder, e.g.
            // Folder(Letters, "DOCS") + "\\Scan".
            return rootPath + DocInfo.GlobalDocsPartialPath(Ufn, ContractNo, UfnDate, type);
        }

        /// <summary>
        /// Creates the parent folders, writes the text and returns the path, so a call can be
        /// nested inside AddImmediateDoc, File.SetLastWriteTime or an array initialiser.
        /// </summary>
        protected static string Write(string path, string text)
        {
            // Only GetDirectoryName sees the path with forward slashes, so the parent folder is
            // found whichever separator the caller used; the file is then written under the path
            // as given.
            Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
            File.WriteAllText(path, text);
            return path;
        }

        protected DataTable Query(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            // A new connection per call, closed by the using blocks; the data adapter opens it
            // itself when filling.
            using (Mono.Data.Sqlite.SqliteConnection con = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
            using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                new Mono.Data.Sqlite.SqliteDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        /// <summary>
        /// GetGlobalDocs returns a sequence of lists, which SelectMany flattens into one list;
        /// archived chooses the archived or current set.
        /// </summary>
        protected static List<DocInfo> Global(IDataInterface di, bool archived)
        {
            return DocInfo.GetGlobalDocs(di, archived, false).SelectMany(l => l).ToList();
        }

        /// <summary>
        /// Polls done every 20 ms while pumping messages, so the message box timer, UI-thread
        /// callbacks and grid refreshes keep running; once the time limit passes the next assertion
        /// fails with "timed out".
        /// </summary>
        protected static void WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        protected static object Field(object owner, string name)
        {
            // Reads an instance field, public or not, by name; if the name is wrong GetField
            // returns null and the GetValue call throws, which fails the test.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>The current client, as the frame's data interface gives it; sent mail is kept.</summary>
        public class FakeData : IDataInterface
        {
            /// <summary>
            /// Every e-mail passed to SendMessage, in order; tests read Sent.Single() to check the
            /// one message built by a form.
            /// </summary>
            public List<EmailMessageItem> Sent = new List<EmailMessageItem>();
            public string ContractNo { get { return DocsTests.ContractNo; } }
            public string UFN { get { return Ufn; } }
            public DateTime UfnDate { get { return DocsTests.UfnDate; } }
            public void SendMessage(EmailMessageItem email) { Sent.Add(email); }
            public void Reset() { }
            public int TimeRecordCount { get { return 0; } }
            /// <summary>
            /// Lookups return the default the caller passes, so callers fall back on their own
            /// defaults for every client, supplier, completion and earner detail.
            /// </summary>
            public object ClientDetails(string field, object defaultValue) { return defaultValue; }
            public object CompletionDetails(ClassOfWork classOfWork, string field, object defaultValue) { return defaultValue; }
            public object SupplierDetails(string field, object defaultValue) { return defaultValue; }
            public IEnumerable<string> EarnerReferenceList() { return new string[0]; }
            public object EarnerDetails(string reference, string field, object defaultValue) { return defaultValue; }
            public void TimeRecordsGet(ClassOfWork classOfWork, TypeOfWork type) { }
            /// <summary>
            /// Gives null and PoliceCourtName gives an empty string, whatever is asked.
            /// </summary>
            public Dictionary<string, object> TimeRecordsNext() { return null; }
            public string PoliceCourtName(string id) { return ""; }
        }

        /// <summary>
        /// Registered with ClientDocsMediator to record the document objects announced by
        /// DocumentAdded and count UpdateClientDocs calls.
        /// </summary>
        protected class Consumer : IClientDocsConsumer
        {
            public List<DocInfo> Added = new List<DocInfo>();
            public int Updates;
            public void DocumentAdded(DocInfo info) { Added.Add(info); }
            public void UpdateClientDocs() { Updates++; }
        }

        [Fact]
        public void AddImmediateDoc_FilesTheDocumentAndListsItCurrentOrArchived()
        {
            Consumer consumer = new Consumer();
            // The consumer is registered on the singleton so the notification sent by
            // AddImmediateDoc can be checked below.
            ClientDocsMediator.Instance.AddConsumer(consumer);
            string source = Write(root + "/in/scan.pdf", "pdf data");

            // With a read-only licence AddImmediateDoc returns null and creates no folder for the
            // client.
            DatabaseConnectionInfo.ReadOnlyLicense = true;
            Assert.Null(ClientDocsInterface.AddImmediateDoc(di, source, "DOCS", true, "Scan"));
            Assert.False(Directory.Exists(Folder(Letters, "DOCS")));
            DatabaseConnectionInfo.ReadOnlyLicense = false;

            // The last three arguments become the title, comment and category read back from the
            // listing below.
            DocInfo doc = ClientDocsInterface.AddImmediateDoc(di, source, "DOCS", true, "Scan", "first page", "Court");
            // The partial path starts with the client's DOCS folder followed by a folder named
            // after the title.
            Assert.StartsWith(DocInfo.GlobalDocsPartialPath(Ufn, ContractNo, UfnDate, "DOCS") + "\\Scan\\", doc.PartialPath);
            Assert.Equal("pdf data", File.ReadAllText(Letters + doc.PartialPath));
            // A folder for the same title is also made under the backup letters root.
            Assert.True(Directory.Exists(Folder(DatabaseConnectionInfo.BackupLettersPathSaved, "DOCS") + "\\Scan"));
            // The consumer receives the very object that AddImmediateDoc returned.
            Assert.Same(doc, consumer.Added.Single());
            // The filed document has exactly one row in ClientDocs for this client.
            Assert.Equal(1, Query("SELECT * FROM ClientDocs WHERE UFN = @p0 AND ContractNo = @p1", Ufn, ContractNo).Rows.Count);

            DocInfo listed = Global(di, false).Single();
            // The listed type is "DOC" even though the document was filed under the "DOCS" folder
            // type; a new document is already cached and not printed.
            Assert.Equal(new object[] { "DOC", "Scan", "first page", "Court", true, false },
                new object[] { listed.Type, listed.Title, listed.Comment, listed.Category, listed.Cached, listed.Printed });
            Assert.Empty(Global(di, true));

            // Archiving is a flag saved back with Save; the document then moves from the current
            // listing to the archived one.
            listed.Archived = true;
            listed.Save(di, true);
            Assert.Empty(Global(di, false));
            Assert.Equal("Scan", Global(di, true).Single().Title);

            // A letter filed by an older version, with its comment and printed mark beside it, is
            // read once and cached.
            string letter = Write(Folder(Letters, "LETTERS") + "\\Old letter\\2019-05-06 10-00-00.blw", "letter");
            Write(letter + ".blaidinfo.txt", "old comment");
            Write(letter + ".blaidinfo.pnt", "PRINTED");
            // The Single call below proves that this file, whose name starts with "~", is not
            // listed from the XLSX FORMS folder.
            Write(Folder(Letters, "XLSX FORMS") + "\\Sheet\\~lock.xlsx", "temporary");
            // The first listing reads the comment and printed mark from the side files and caches
            // them (Cached false); the second finds the cached row (Cached true).
            for (int i = 0; i < 2; i++)
            {
                DocInfo old = Global(di, false).Single();
                Assert.Equal(new object[] { "LETTER", "Old letter", "old comment", true, i == 1 },
                    new object[] { old.Type, old.Title, old.Comment, old.Printed, old.Cached });
            }

            // ViewDocument puts a copy in the user's DocView folder under a name starting with
            // today's date in yyyy-MM-dd form, and returns that copy's path.
            string view = DocumentHelper.ViewDocument(Letters + doc.PartialPath, false);
            Assert.StartsWith(DatabaseConnectionInfo.UserDataPath + "\\DocView\\" + DateTime.Now.ToString("yyyy-MM-dd"), view);
            Assert.Equal("pdf data", File.ReadAllText(view));
        }

        [Fact]
        public void ClientRecordDocuments_ListLetterAndFilesAndTakePrintedFlags()
        {
            // Record 1000 gets a letter file and a scanned file below; record 1001 gets no files
            // and adds nothing to the listing.
            TestDb.Exec(db, "INSERT INTO CostCodes (CostID, CostDescription) VALUES (3, 'Attendance')");
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, CostID, [Date], LetterType, Comment, ClaimsArchive) VALUES "
                + "(1000, 7, @p0, @p1, 3, @p2, 6, 'letter note', 0), (1001, 7, @p0, @p1, 3, @p2, 1, 'no documents', 0)", Ufn, ContractNo, new DateTime(2020, 2, 3));
            // The partial folder of record 1000 on workstation 7; the record's letter is named
            // "1000-7.blw" and its other files sit in a "1000-7" subfolder.
            string path = DocInfo.ClientDocsPath(1000, 7);
            Write(Letters + path + "\\1000-7.blw", "letter");
            Write(Letters + path + "\\1000-7\\2020-02-03 04-05-06 Scan.pdf", "scan");

            List<DocInfo> docs = DocInfo.GetClientDocs(di, false, false).ToList();
            // The letter takes its title from the cost description and its comment from the
            // record; the scan's title is its file name with the leading timestamp and extension
            // removed.
            Assert.Equal(new[] { "CLIENT LETTER|Attendance|letter note", "CLIENT DOC|Scan|" }, docs.Select(d => d.Type + "|" + d.Title + "|" + d.Comment));
            Assert.Equal(path + "\\1000-7.blw", docs[0].PartialPath);

            // The print queue keeps the document as XML; the client comes from the action.
            foreach (DocInfo doc in docs)
            {
                // Each document goes through the print queue's XML form and back, with the
                // contract and UFN given separately from the XML.
                DocPrintInfo print = DocPrintInfo.FromXMLString(new DocPrintInfo { PartialPath = doc.PartialPath, Type = doc.Type, RecordID = 1000, WorkstationID = 7 }.ToXMLString(), ContractNo, Ufn);
                print.UpdatePrintedFlag(true, di);
            }
            // Marking printed sets the record's Printed flag and stamps this machine's name as the
            // last editor.
            DataRow claim = Query("SELECT Printed, ClaimsLastEditor FROM Claims WHERE RecordID = 1000").Rows[0];
            Assert.Equal(new object[] { true, DiagnosticsMediator.MachineName }, claim.ItemArray);
            // Both entries now read as printed, and the archived client listing is empty.
            Assert.All(DocInfo.GetClientDocs(di, false, false), d => Assert.True(d.Printed));
            Assert.Empty(DocInfo.GetClientDocs(di, true, false));
        }

        [Fact]
        public void MergeFolders_CopiesMissingAndNewerFilesBothWays_AndBcxCopiesEncrypt()
        {
            // Both roots are in backslash form, like the saved letters path.
            string a = root.Replace('/', '\\') + "\\a", b = root.Replace('/', '\\') + "\\b";
            Write(a + "\\x\\one.txt", "one");
            Write(b + "\\two.txt", "two");
            Write(a + "\\same.txt", "old");
            Write(b + "\\same.txt", "new");
            // The older copy of same.txt is in a, so a two-way merge replaces it with b's newer
            // text.
            File.SetLastWriteTime(a + "\\same.txt", DateTime.Now.AddHours(-1));
            Queue<string> messages = new Queue<string>();

            // A two-way merge copies each file missing on one side and overwrites the older of two
            // copies; progress lines go into messages.
            DocInfo.MergeFolders(a, b, MergeDirection.Both, null, new object(), messages);
            Assert.Equal("one", File.ReadAllText(b + "\\x\\one.txt"));
            Assert.Equal("two", File.ReadAllText(a + "\\two.txt"));
            Assert.Equal("new", File.ReadAllText(a + "\\same.txt"));
            Assert.Contains(messages, m => m.StartsWith("Updating from"));
            // One way: nothing comes back from b into a.
            Write(a + "\\four.txt", "four");
            Write(b + "\\three.txt", "three");
            File.SetLastWriteTime(Write(b + "\\same.txt", "newest"), DateTime.Now.AddHours(1));
            DocInfo.MergeFolders(a, b, MergeDirection.Path1ToPath2, null, new object(), messages);
            Assert.Equal("four", File.ReadAllText(b + "\\four.txt"));
            Assert.False(File.Exists(a + "\\three.txt"));
            Assert.Equal("new", File.ReadAllText(a + "\\same.txt"));

            // Copying to a .BCX name writes content that differs from the source, and copying a
            // .BCX file to another name gives the original text back.
            Assert.True(DocInfo.CopyBCX(a + "\\x\\one.txt", a + "\\x\\one.BCX", ""));
            Assert.NotEqual("one", File.ReadAllText(a + "\\x\\one.BCX"));
            Assert.True(DocInfo.CopyBCX(a + "\\x\\one.BCX", a + "\\back\\one.txt", ""));
            Assert.Equal("one", File.ReadAllText(a + "\\back\\one.txt"));
            // A missing source returns false and leaves a message starting "Failed to copy file"
            // in LastBCXError.
            Assert.False(DocInfo.CopyBCX(a + "\\missing.txt", a + "\\m.txt", ""));
            Assert.StartsWith("Failed to copy file", DocInfo.LastBCXError);
        }

        [Fact]
        public void PurgeDocs_DeletesRemovedClientsAndMergesTheRest_OnlyWhenEnabled()
        {
            // The purge is run with standalone mode off and with its path set to the central root.
            DatabaseConnectionInfo.StandaloneSelected = false;
            string central = DatabaseConnectionInfo.CentralLettersPathSaved;
            SettingsExtender.Instance.Set("PURGEPATH", central, false);
            // A file of another client under the central root, and a file of this client under the
            // letters root.
            string removed = Write(central + DocInfo.GlobalDocsPartialPath("010120/002", ContractNo, UfnDate, "DOCS") + "\\A\\a.pdf", "a");
            string kept = Write(Folder(Letters, "DOCS") + "\\B\\b.pdf", "b");

            // Clean empties the queue; while PURGEDOCS is not set, Run returns false and deletes
            // nothing.
            PurgeDocs.Clean();
            PurgeDocs.Add(ContractNo, "010120/002", UfnDate, true);
            Assert.False(PurgeDocs.Run());
            Assert.True(File.Exists(removed));

            // With PURGEDOCS set, two queued clients make Run return true twice and then false,
            // one queued entry per call.
            SettingsExtender.Instance.Set("PURGEDOCS", "Enabled", false);
            PurgeDocs.Clean();
            PurgeDocs.Add(ContractNo, "010120/002", UfnDate, true);
            PurgeDocs.Add(ContractNo, Ufn, UfnDate, false);
            Assert.True(PurgeDocs.Run());
            Assert.True(PurgeDocs.Run());
            Assert.False(PurgeDocs.Run());
            // The removed client's whole folder is deleted from the central root, while the kept
            // client's file is copied there and still exists locally.
            Assert.False(Directory.Exists(central + DocInfo.GlobalDocsPartialPath("010120/002", ContractNo, UfnDate, "")));
            Assert.Equal("b", File.ReadAllText(Folder(central, "DOCS") + "\\B\\b.pdf"));
            Assert.True(File.Exists(kept));
        }

        [Fact]
        public void EmailForm_SendsToConnectedPeopleAndContacts_WithClientDocuments()
        {
            // A person with one default work address, saved and then linked to the client as a
            // witness, so the form lists them among the client's connections.
            PersonItem person = new PersonItem();
            person.Initialize();
            person.Surname = "Smith";
            person.FirstName = "John";
            EmailItem email = new EmailItem();
            email.Initialize(person.PersonId);
            email.EmailType = "Work";
            email.DefaultEmail = true;
            email.EmailAddress = "john@mail.example";
            person.AddEmail(email);
            Assert.True(person.AddUpdate(null, -1, true));
            ClientConnectionItem connection = new ClientConnectionItem();
            connection.Initialize(person.PersonId, Ufn, ContractNo);
            connection.ConnectionType = "Witness";
            Assert.True(connection.AddUpdate(null, -1));
            // A contact list entry that is not linked to the client, listed in the same grid.
            EmailContactList.Instance.AddContact(new EmailContactListItem { FirstName = "Ann", Surname = "Court", Connection = "Clerk", Type = "Work", EmailAddress = "ann@court.example" });
            // The one client document the form offers as an attachment.
            DocInfo doc = ClientDocsInterface.AddImmediateDoc(di, Write(root + "/in/note.pdf", "note"), "DOCS", true, "Note");

            using (EmailForm form = new EmailForm(di, "Dear all", null))
            {
                form.Show();
                UltraGrid contacts = (UltraGrid)form.Controls.Find("contactGrid", true)[0];
                UltraGrid attachments = (UltraGrid)form.Controls.Find("attachmentGrid", true)[0];
                // The attachment grid is filled on another thread, so the test waits until it
                // holds the document and docFillThread has been cleared.
                WaitFor(() => attachments.Rows.Count == 1 && Field(form, "docFillThread") == null);
                Func<string, Control> control = name => form.Controls.Find(name, true)[0];
                Func<string, UltraGridRow> contact = address => contacts.Rows.Cast<UltraGridRow>().Single(r => r.Cells["EmailAddress"].Text == address);
                // The connection type is shown in upper case, and the default address's type is
                // marked with a trailing "*".
                Assert.Equal("WITNESS", contact("john@mail.example").Cells["Connection"].Text);
                Assert.Equal("Work*", contact("john@mail.example").Cells["Type"].Text);

                ((Button)control("addressButton")).PerformClick();
                // Pressing the address button with no contact selected raises this prompt.
                Assert.Contains("You need to select a contact", boxes.Last());
                contact("john@mail.example").Cells["Select"].Value = true;
                ((Button)control("addressButton")).PerformClick();
                // A selected contact goes to the To box for the address button and to the CC box
                // for the CC button, where each address is followed by ";".
                contact("ann@court.example").Cells["Select"].Value = true;
                ((Button)control("ccButton")).PerformClick();
                Assert.Equal("john@mail.example", control("addressEditor").Text);
                Assert.Equal("ann@court.example;", control("ccEditor").Text.Trim());

                attachments.Rows[0].Cells["Select"].Value = true;
                control("subjectEditor").Text = "Hearing";
                control("serverEditor").Text = "127.0.0.1";
                control("portEditor").Text = "2525";
                ((CheckBox)control("clientDocsEditor")).Checked = true;
                ((Button)control("sendButton")).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            EmailMessageItem sent = di.Sent.Single();
            Assert.Equal(new object[] { "john@mail.example", "Hearing", "Dear all", "ann@court.example" },
                new object[] { sent.Address, sent.Subject, sent.Message, sent.ccList.Single() });
            // The attachment is kept as the document's partial path in upper case.
            Assert.Equal(doc.PartialPath.ToUpper(), sent.attachmentList.Single());
            // The port typed into the form is saved into the shared e-mail settings.
            Assert.Equal(2525, EmailSettings.GetInstance().Port);
            DocInfo copy = Global(di, false).Single(d => d.Title == "Email: Hearing");
            // The filed copy is titled after the subject, and its text names the attachment in
            // upper case.
            Assert.Contains("ATTACHED: NOTE ", File.ReadAllText(Letters + copy.PartialPath));
        }

        /// <summary>
        /// A mail server on this machine that takes each message and keeps its envelope and data.
        /// </summary>
        protected class SmtpServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free local port, which Port reads back once the
            /// listener has started.
            /// </summary>
            protected TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public List<string> Messages = new List<string>();

            public SmtpServer()
            {
                listener.Start();
                // A background thread does not keep the test process alive after the tests end.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            /// <summary>
            /// Serves one connection at a time: it greets with 220, answers each command line with
            /// 250, answers DATA with 354 and reads the body up to a line holding only ".", then
            /// 250, and answers QUIT with 221 and closes; the whole exchange is stored as one
            /// string once the connection ends.
            /// </summary>
            protected void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            // ReadLine throws once no data arrives for 10 seconds, which ends the
                            // loop through the catch below.
                            client.ReceiveTimeout = 10000;
                            NetworkStream stream = client.GetStream();
                            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                            // SMTP lines end in CRLF, and AutoFlush sends each reply as soon as it
                            // is written so the client never waits on a buffered answer.
                            StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                            StringBuilder message = new StringBuilder();
                            writer.WriteLine("220 localhost ready");
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                message.AppendLine(line);
                                if (line.StartsWith("DATA"))
                                {
                                    writer.WriteLine("354 go on");
                                    while ((line = reader.ReadLine()) != null && line != ".")
                                    {
                                        message.AppendLine(line);
                                    }
                                }
                                else if (line.StartsWith("QUIT"))
                                {
                                    writer.WriteLine("221 bye");
                                    break;
                                }
                                // Reached after a command and after a DATA body, so the body's
                                // terminating line is acknowledged too; QUIT leaves the loop
                                // before this.
                                writer.WriteLine("250 OK");
                            }
                            // The list is filled on the server thread and read on the test thread.
                            lock (Messages)
                            {
                                Messages.Add(message.ToString());
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Stopped.
                }
            }

            public void Dispose()
            {
                // Stopping the listener makes AcceptTcpClient throw, which the catch in Serve
                // takes, ending the thread.
                listener.Stop();
            }
        }

        /// <summary>
        /// Saves the shared e-mail settings; the automatic BCC address is added to each sent
        /// message, which the tests see as a RCPT TO line or in the BCC header.
        /// </summary>
        protected void UseMailSettings(int port)
        {
            EmailSettings settings = EmailSettings.GetInstance();
            settings.Server = "127.0.0.1";
            settings.Port = port;
            settings.From = "office@firm.example";
            settings.AutoBccAddress = "copies@firm.example";
            settings.SaveSettings();
        }

        protected string[] Files(string folder)
        {
            // An empty array when the folder has not been made yet, so a count of zero can be
            // asserted before anything is queued.
            return Directory.Exists(DatabaseConnectionInfo.UserDataPath + "\\" + folder) ? Directory.GetFiles(DatabaseConnectionInfo.UserDataPath + "\\" + folder) : new string[0];
        }

        [Fact]
        public void EmailSender_SendsQueuedMailBySmtp_AndKeepsFailuresForResending()
        {
            // The message attachments below name this file by its path relative to Letters.
            string attachment = Write(Letters + "\\2020\\Report\\x.pdf", "report");
            using (SmtpServer server = new SmtpServer())
            {
                UseMailSettings(server.Port);
                // A queued file that can't be read goes to the problem cache and holds up no other mail.
                Write(DatabaseConnectionInfo.UserDataPath + "\\EmailCache\\bad.email.xml", "not xml");
                // The sender starts on its own: the problem cache receives the unreadable file
                // before any AddMessage call, as the wait below shows.
                EmailSender sender = new EmailSender();
                List<string> errors = new List<string>();
                int sentCount = 0;
                sender.EmailSent += delegate { sentCount++; };
                sender.EmailSendError += (s, e) => errors.Add(e.ErrorMessage);
                try
                {
                    WaitFor(() => Files("EmailProblemCache").Length == 1);
                    // Queuing a message makes the sender deliver it to the local server and raise
                    // EmailSent.
                    sender.AddMessage(new EmailMessageItem { Address = "john@mail.example", Subject = "Hearing", Message = "Dear John",
                        ccList = new List<string> { "ann@court.example" }, bccList = new List<string>(), attachmentList = new List<string> { "\\2020\\Report\\x.pdf" } });
                    WaitFor(() => sentCount == 1);
                    string mail = server.Messages.Single();
                    // The automatic BCC address appears only as a recipient in the envelope, while
                    // the CC is a header.
                    Assert.Contains("RCPT TO:<copies@firm.example>", mail);
                    Assert.Contains("Cc: ann@court.example", mail);
                    Assert.Contains("Subject: Hearing", mail);
                    // The attachment is sent under its folder and file name joined by a space.
                    Assert.Contains("Report x.pdf", mail);
                    // The queue file of a delivered message is removed from EmailCache.
                    Assert.Empty(Files("EmailCache"));

                    // A CC that is not an address makes sending fail; the message goes to the
                    // problem cache and EmailSendError reports it.
                    sender.AddMessage(new EmailMessageItem { Address = "john@mail.example", Subject = "Bad", Message = "",
                        ccList = new List<string> { "not an address" }, bccList = new List<string>(), attachmentList = new List<string>() });
                    WaitFor(() => Files("EmailProblemCache").Length == 2);
                    Assert.StartsWith("Unable to send email message", errors.Single());

                    // No at the exit prompt during a send keeps the sender sending.
                    FieldInfo sending = typeof(EmailSender).GetField("sendingMessage", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Setting the private flag makes Stop behave as if a message were being sent,
                    // so its exit prompt appears.
                    sending.SetValue(sender, true);
                    answer = DialogResult.No;
                    Assert.False(sender.Stop());
                    Assert.Contains("still being sent", boxes.Last());
                    sending.SetValue(sender, false);
                    answer = DialogResult.Yes;

                    // A subscriber of the sent event that throws does not end the sender.
                    sender.EmailSent += delegate { if (sentCount == 2) throw new InvalidOperationException("subscriber"); };
                    for (int i = 0; i < 2; i++) sender.AddMessage(new EmailMessageItem { Address = "john@mail.example", Subject = "Later", Message = "",
                        ccList = new List<string>(), bccList = new List<string>(), attachmentList = new List<string>() });
                    // All three sends are counted, including the one during which the second
                    // subscriber throws.
                    WaitFor(() => sentCount == 3);
                }
                finally
                {
                    // Stop returns true when no send is under way.
                    Assert.True(sender.Stop());
                }
            }

            // At the next start the user is asked whether to send the failed mail again.
            answer = DialogResult.Yes;
            // With Yes, both files in the problem cache, the unreadable one and the failed one,
            // move back into EmailCache.
            EmailSender.CheckProblemEmails();
            Assert.Contains("which failed to send", boxes.Last());
            Assert.Empty(Files("EmailProblemCache"));
            Assert.Equal(2, Files("EmailCache").Length);
            // With No the problem cache is still emptied, as the assertion after the second check
            // shows.
            answer = DialogResult.No;
            File.Move(Files("EmailCache")[0], DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache\\again.email.xml");
            EmailSender.CheckProblemEmails();
            Assert.Empty(Files("EmailProblemCache"));
        }

        [Fact]
        public void OutlookSend_SendsQueuedMailAsThePlugIn()
        {
            // Sending via Outlook writes each mail as a text file into this folder, which the test
            // reads back.
            Microsoft.Office.Interop.Outlook.Application.SentFolder = root + "/outlook";
            Write(Letters + "\\2020\\Report\\x.pdf", "report");
            // Only the settings' automatic BCC address matters to this route; it is appended to
            // the BCC header line.
            UseMailSettings(25);
            EmailSender sender = new EmailSender();
            try
            {
                sender.AddMessage(new EmailMessageItem { Address = "john@mail.example", Subject = "Hearing", Message = "Dear John", SendViaOutlook = true,
                    ccList = new List<string> { "ann@court.example" }, bccList = new List<string> { "clerk@court.example" }, attachmentList = new List<string> { "\\2020\\Report\\x.pdf" } });
                WaitFor(() => Directory.Exists(root + "/outlook") && Directory.GetFiles(root + "/outlook").Length == 1);
            }
            finally
            {
                Assert.True(sender.Stop());
            }
            string[] mail = File.ReadAllLines(Directory.GetFiles(root + "/outlook")[0]);
            // The first line of the file is skipped; the next four are the recipients and subject,
            // with the given BCC followed by the automatic one.
            Assert.Equal(new[] { "To: john@mail.example", "CC: ann@court.example", "BCC: clerk@court.example; copies@firm.example", "Subject: Hearing" }, mail.Skip(1).Take(4));
            // The attachment line holds the path of a copy made in EmailAttachmentCache, named
            // after its folder and file name.
            string attached = mail[5].Substring("Attachment: ".Length);
            Assert.EndsWith("EmailAttachmentCache\\Report x.pdf", attached);
            Assert.Equal("report", File.ReadAllText(attached));
            Assert.Contains("Dear John", mail);
            Assert.Empty(Files("EmailCache"));
        }

        /// <summary>
        /// The view open in the current test, or null; CloseView disposes its host form and clears
        /// it.
        /// </summary>
        protected ClientDocsView view;
        protected FakeLetters letters = new FakeLetters();

        /// <summary>Letters written as the letter editor would, into the user's DocView folder.</summary>
        protected class FakeLetters : ILetterInterface
        {
            public int Count;
            public string Edited;
            public bool AddLetter(out string savedName, out string selectedLetter, out bool markedToPrint)
            {
                savedName = Write("letter" + ++Count, "new letter");
                selectedLetter = "Client care";
                markedToPrint = false;
                return true;
            }
            public bool EditLetter(string filePath, out string savedName, out bool markedToPrint)
            {
                // Keeps the text of the file the view handed over for editing, so a test can check
                // which version was opened.
                Edited = File.ReadAllText(filePath);
                savedName = Write("edit" + ++Count, "edited letter");
                markedToPrint = false;
                return true;
            }
            /// <summary>
            /// Reports no change and leaves the note untouched.
            /// </summary>
            public bool EditNote(ref byte[] letter, bool printed, string NotesPath, bool ClientNotes, int currentRecordID, IDataInterface di) { return false; }
            static string Write(string name, string text)
            {
                DocsTests.Write(DatabaseConnectionInfo.UserDataPath + "\\DocView\\" + name + ".blw", text);
                DocsTests.Write(DatabaseConnectionInfo.UserDataPath + "\\DocView\\" + name + ".doc", text + " (Word)");
                return name;
            }
        }

        protected void OpenView(ILetterInterface li = null)
        {
            // The current client is announced through the details mediator before the view is
            // built.
            ClientDetailsMediator.Instance.UpdateConsumers(ContractNo, Ufn, 0, "Smith", "John", "", false);
            // The view gets the default letter writer unless a test passes another letter
            // interface.
            view = new ClientDocsView(di, li ?? letters) { Dock = DockStyle.Fill };
            Form host = new Form { Width = 1200, Height = 800 };
            host.Controls.Add(view);
            // The host form is shown so the view's controls have handles and process events;
            // NowVisible starts the document fill that WaitFill waits on.
            host.Show();
            view.NowVisible();
            WaitFill();
        }

        protected void CloseView()
        {
            if (view != null)
            {
                // The mediators keep their consumers, so a closed view must leave them.
                ((List<IClientDetailsConsumer>)Field(ClientDetailsMediator.Instance, "consumers")).Remove(view);
                ((List<IClientRecordsConsumer>)Field(ClientRecordsMediator.Instance, "consumers")).Remove(view);
                ((List<IClientDocsConsumer>)Field(ClientDocsMediator.Instance, "consumers")).Remove(view);
                // The view also leaves the diagnostics display list, and disposing the host form
                // disposes the view with it.
                DiagnosticsMediator.Instance.RemoveDisplay(view);
                view.FindForm().Dispose();
                view = null;
            }
        }

        protected void WaitFill()
        {
            // Waits for the view's private fill flag to clear, then pumps once more so the filled
            // rows reach the grid.
            WaitFor(() => !(bool)Field(view, "docFillRunning"));
            Application.DoEvents();
        }

        protected UltraGrid Grid { get { return (UltraGrid)Field(view, "mainGrid"); } }

        /// <summary>
        /// Single fails the test unless exactly one row has that name.
        /// </summary>
        protected UltraGridRow Row(string name) { return Grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["Name"].Text == name); }

        /// <summary>
        /// Sorted by name so assertions don't depend on the grid's order.
        /// </summary>
        protected List<string> Names { get { return Grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Name"].Text).OrderBy(n => n).ToList(); } }

        /// <summary>
        /// Selects exactly the rows with these names; called with none it clears the selection.
        /// </summary>
        protected void Select(params string[] names)
        {
            Grid.Selected.Rows.Clear();
            foreach (UltraGridRow row in Grid.Rows.Cast<UltraGridRow>().Where(r => names.Contains(r.Cells["Name"].Text)).ToList())
            {
                Grid.Selected.Rows.Add(row);
            }
            Application.DoEvents();
        }

        protected void Tool(string key)
        {
            UltraToolbarsManager manager = (UltraToolbarsManager)Field(view, "mainToolbarsManager");
            // OnToolClick is not public, so it is invoked by reflection with the tool, as a click
            // on the toolbar would.
            manager.GetType().GetMethod("OnToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { manager.Tools[key] });
            Application.DoEvents();
        }

        /// <summary>
        /// Changing tab refills the grid, so the helper waits for the fill to end.
        /// </summary>
        protected void Tab(string key)
        {
            UltraTabControl tabs = (UltraTabControl)Field(view, "mainTabControl");
            tabs.SelectedTab = tabs.Tabs[key];
            WaitFill();
        }

        /// <summary>Clicks a cell button of a row, as the grid does.</summary>
        protected void CellButton(string name, string column)
        {
            // Invokes the view's private cell-button handler with event arguments for the named
            // row's cell.
            view.GetType().GetMethod("mainGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { Grid, new CellEventArgs(Row(name).Cells[column]) });
            Application.DoEvents();
        }

        /// <summary>Runs action while each dialog it opens (other than a message box) goes to onForm.</summary>
        protected static void Modal(Action action, params Action<Form>[] onForms)
        {
            // Dialogs take handlers in the order given; an extra dialog throws "Unexpected
            // dialog", and the final assertion fails if any expected dialog never appeared.
            Queue<Action<Form>> handlers = new Queue<Action<Form>>(onForms);
            TestDb.Answer(action, form =>
            {
                // Message boxes are left to the timer set up in the constructor.
                if (!form.GetType().Name.Contains("MessageBox"))
                {
                    Action<Form> handler = handlers.Count > 0 ? handlers.Dequeue() : f => { throw new Exception("Unexpected dialog " + f.Text); };
                    handler(form);
                }
            });
            Assert.Empty(handlers);
        }

        protected static T Get<T>(Form form, string name) where T : Control
        {
            // Fetches a private control field of a dialog by name.
            return (T)Field(form, name);
        }

        /// <summary>Fills a DocumentName dialog and presses OK.</summary>
        protected static Action<Form> Name(string name, string file = null, string comment = "", string category = "")
        {
            // The file box is filled only when a file is given, so a rename dialog keeps its
            // document's file.
            return f =>
            {
                if (file != null) Get<TextBox>(f, "fileEditor").Text = file;
                Get<TextBox>(f, "nameEditor").Text = name;
                Get<TextBox>(f, "commentEditor").Text = comment;
                Get<ComboBox>(f, "categoryCombo").Text = category;
                Get<Button>(f, "okButton").PerformClick();
            };
        }

        protected void ClientRecord(int recordId, int letterType)
        {
            // The cost code is inserted only if missing, so the helper can be called more than
            // once in a test.
            TestDb.Exec(db, "INSERT INTO CostCodes (CostID, CostDescription) SELECT 3, 'Attendance' WHERE NOT EXISTS (SELECT 1 FROM CostCodes WHERE CostID = 3)");
            // The record is current and not printed, on workstation 7 like the folders
            // DocInfo.ClientDocsPath(recordId, 7) gives.
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, CostID, [Date], LetterType, Comment, ClaimsArchive, Printed) VALUES (@p0, 7, @p1, @p2, 3, @p3, @p4, '', 0, 0)",
                recordId, Ufn, ContractNo, new DateTime(2020, 2, 3), letterType);
        }

        [Fact]
        public void ClientDocsView_ListsAndFiltersCurrentAndArchivedDocuments()
        {
            ClientDocsInterface.AddImmediateDoc(di, Write(root + "/in/scan.pdf", "scan"), "DOCS", true, "Scan", "", "Court");
            ClientDocsInterface.AddImmediateDoc(di, Write(root + "/in/invoice.pdf", "invoice"), "DOCS", true, "Invoice", "draft", "");
            DocInfo old = ClientDocsInterface.AddImmediateDoc(di, Write(root + "/in/old.pdf", "old"), "DOCS", true, "Old");
            // The archived document must not appear until the Archived tab is chosen.
            old.Archived = true;
            old.Save(di, true);
            ClientRecord(1000, 4);
            Write(Letters + DocInfo.ClientDocsPath(1000, 7) + "\\1000-7\\2020-02-03 04-05-06 Record scan.pdf", "record");
            {
                OpenView();
                // The archived Old is missing, and the record's scan is listed with the global
                // documents.
                Assert.Equal(new[] { "Invoice", "Record scan", "Scan" }, Names);
                // A record's file has a View button but no Rename button, while global documents
                // show "...".
                Assert.Equal(new[] { "CLIENT DOC", "View", "" }, new[] { Row("Record scan").Cells["Type"].Text, Row("Record scan").Cells["View"].Text, Row("Record scan").Cells["Rename"].Text });
                Assert.Equal("...", Row("Scan").Cells["Rename"].Text);

                Control query = (Control)Field(view, "queryEditor");
                // A row stays if any word matches its name, comment or category, ignoring case:
                // Invoice matches "draft" in its comment, Scan matches "Court" in its category,
                // and Record scan matches neither.
                query.Text = "court DRAFT";
                Assert.Equal(new[] { "Invoice", "Scan" }, Names);
                ((Button)Field(view, "cancelQueryButton")).PerformClick();
                Assert.Equal(3, Names.Count);

                Tab("Archived");
                Assert.Equal(new[] { "Old" }, Names);
                // Archived rows show no View button.
                Assert.Equal("", Row("Old").Cells["View"].Text);
                query.Text = "old";
                // Leaving the view saves the query text in upper case.
                Assert.True(view.CheckBeforeExit(false));
                Assert.Equal("OLD", SettingsExtender.Instance.Get("CLIENT_DOC_QUERY_STRING", ""));
            }
        }

        [Fact]
        public void ClientDocsView_ArchivesRestoresRenamesAndMarksPrinted()
        {
            ClientDocsInterface.AddImmediateDoc(di, Write(root + "/in/scan.pdf", "scan"), "DOCS", true, "Scan");
            ClientDocsInterface.AddImmediateDoc(di, Write(root + "/in/invoice.pdf", "invoice"), "DOCS", true, "Invoice");
            ClientRecord(1000, 4);
            Write(Letters + DocInfo.ClientDocsPath(1000, 7) + "\\1000-7\\2020-02-03 04-05-06 Record scan.pdf", "record");
            OpenView();

            Select("Invoice");
            // Archiving moves the row to the archived set and out of the current grid.
            Tool("Archive");
            Assert.Equal(new[] { "Record scan", "Scan" }, Names);
            Assert.Equal("Invoice", Global(di, true).Single().Title);
            Select("Record scan");
            Tool("Archive");
            // A record's file is refused with a message that it is linked to client records.
            Assert.Contains("linked to client records", boxes.Last());
            Tab("Archived");
            Select("Invoice");
            // Restoring moves the row back to the current tab, leaving the archived tab empty.
            Tool("Restore");
            Assert.Empty(Names);
            Tab("Current");
            Assert.Equal(new[] { "Invoice", "Record scan", "Scan" }, Names);

            // The rename dialog updates name, comment and category in the grid and in the stored
            // document.
            Modal(() => CellButton("Scan", "Rename"), Name("Court scan", null, "for the hearing", "Court"));
            Assert.Equal(new[] { "Court scan", "for the hearing", "Court" }, new[] { Row("Court scan").Cells["Name"].Text, Row("Court scan").Cells["Comment"].Text, Row("Court scan").Cells["Category"].Text });
            DocInfo renamed = Global(di, false).Single(d => d.Comment == "for the hearing");
            Assert.Equal(new[] { "Court scan", "Court" }, new[] { renamed.Title, renamed.Category });

            Select("Court scan", "Record scan");
            // Marking printed covers both kinds of row at once and sets the grid's Printed cells
            // of the selected rows.
            Tool("Printed");
            Assert.True(Global(di, false).Single(d => d.Title == "Court scan").Printed);
            Assert.True(DocInfo.GetClientDocs(di, false, false).Single().Printed);
            Assert.All(Grid.Selected.Rows.Cast<UltraGridRow>(), r => Assert.True((bool)r.Cells["Printed"].Value));
            // NotPrinted clears the flag again, here checked on the record's file.
            Tool("NotPrinted");
            Assert.False(DocInfo.GetClientDocs(di, false, false).Single().Printed);

            Select("Court scan");
            // Mark to print queues one client action for the printer whose Objective holds the
            // document as print queue XML.
            Tool("MarkToPrint");
            Assert.Equal("1 files marked to print", boxes.Last());
            DataRow action = Query("SELECT Agent, Title, Objective FROM ClientActions").Rows.Cast<DataRow>().Single();
            Assert.Equal("[PRINTER]", action["Agent"]);
            Assert.Equal(renamed.PartialPath, DocPrintInfo.FromXMLString(action["Objective"].ToString(), ContractNo, Ufn).PartialPath);
        }

        [Fact]
        public void ClientDocsView_OfTheProgramKeepsArchivedDocumentsApart()
        {
            // The paths as the desktop program reads them from BLAid.xml, relative to its folder.
            File.WriteAllText(root + "/BLAid.xml", "<BLAid><DataPath>data</DataPath><DbPath>" + db + "</DbPath><LetterPath>favourites</LetterPath>"
                + "<LetterPathSaved>letters</LetterPathSaved><LetterPathCentralSaved>central</LetterPathCentralSaved><StandaloneSelected>true</StandaloneSelected></BLAid>");
            // Reads BLAid.xml from root and sets the paths from it, relative to root, replacing
            // those set by the constructor; the read-only flag is set back to false afterwards.
            Program.SetGlobals(root, new string[0]);
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            OpenView();
            // Each AddDocument opens one naming dialog, filled with the title and the file to
            // file.
            Modal(() => Tool("AddDocument"), Name("Charge sheet", Write(root + "/in/charge.pdf", "charge")));
            Modal(() => Tool("AddDocument"), Name("Witness statement", Write(root + "/in/witness.pdf", "witness")));
            Select("Witness statement");
            Tool("Archive");
            Tab("Archived");
            Assert.Equal(new[] { "Witness statement" }, Names);
            Tab("Current");
            Assert.Equal(new[] { "Charge sheet" }, Names);
            // Both documents have a cache row, archived or not.
            Assert.Equal(2, Query("SELECT * FROM ClientDocsCache").Rows.Count);
        }

        [Fact]
        public void ClientDocsView_AddsDocumentsAndLetters()
        {
            ClientRecord(1000, 2);
            // The record's letter at the path LetterSave gives for record 1000 on workstation 7,
            // with its Word copy beside it.
            string original = Write(LetterSave.GetLetterPath(1000, 7, false), "old letter");
            Write(original.Replace(".blw", ".doc"), "old letter (Word)");
            OpenView();
            // A record with a letter shows an Edit button.
            Assert.Equal("Edit", Row("Attendance").Cells["Edit"].Text);

            Modal(() => Tool("AddDocument"), Name("Statement", Write(root + "/in/statement.pdf", "statement")));
            Assert.Equal("statement", File.ReadAllText(Letters + Global(di, false).Single(d => d.Title == "Statement").PartialPath));
            string[] drop = { Write(root + "/in/a.pdf", "a"), Write(root + "/in/b.txt", "b") };
            List<string> captions = new List<string>();
            // Dropping files opens one naming dialog per file, captioned "Document n of m"; the
            // second dialog opens with its name box holding the file name without extension, "b".
            Modal(() => view.GetType().GetMethod("mainGrid_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(view, new object[] { Grid, new DragEventArgs(new DataObject(DataFormats.FileDrop, drop), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) }),
                f => { captions.Add(f.Text); Name("First")(f); }, f => { captions.Add(f.Text + "|" + Get<TextBox>(f, "nameEditor").Text); Name("Second")(f); });
            Assert.Equal(new[] { "Document 1 of 2", "Document 2 of 2|b" }, captions);
            Assert.Equal(new[] { "Attendance", "First", "Second", "Statement" }, Names);

            // The letter writer's chosen letter name is offered as the document name.
            Modal(() => Tool("AddLetter"), f => { Assert.Equal("Client care", Get<TextBox>(f, "nameEditor").Text); Name("Client care")(f); });
            DocInfo letter = Global(di, false).Single(d => d.Type == "LETTER");
            Assert.Equal("new letter", File.ReadAllText(Letters + letter.PartialPath));
            // The Word copy of the new letter is filed under the backup letters root.
            Assert.Equal("new letter (Word)", File.ReadAllText(DatabaseConnectionInfo.BackupLettersPathSaved + letter.PartialPath.Replace(".blw", ".doc")));
            // Editing a filed letter opens it in the letter writer and files the result as a new
            // document under the name given.
            Modal(() => CellButton("Client care", "Edit"), Name("Client care 2"));
            Assert.Equal("new letter", letters.Edited);
            Assert.Equal("edited letter", File.ReadAllText(Letters + Global(di, false).Single(d => d.Title == "Client care 2").PartialPath));

            // A client letter is edited in place; the old version is kept as an archived letter.
            CellButton("Attendance", "Edit");
            Assert.Equal("old letter", letters.Edited);
            Assert.Equal("edited letter", File.ReadAllText(original));
            Assert.Equal("edited letter (Word)", File.ReadAllText(original.Replace(".blw", ".doc")));
            Assert.Equal("old letter", File.ReadAllText(Letters + Global(di, true).Single(d => d.Title == "Attendance").PartialPath));
            // Editing the record's letter stamps this machine's name on the record.
            Assert.Equal(DiagnosticsMediator.MachineName, Query("SELECT ClaimsLastEditor FROM Claims").Rows[0][0]);

            Select("First", "Second");
            Tool("Copy");
            // Copy places the files in the Clipboard folder under the data path, named after their
            // titles with the original extensions.
            Assert.Equal(new[] { "First.pdf", "Second.txt" }, Directory.GetFiles(DatabaseConnectionInfo.DataPath + "/Clipboard").Select(Path.GetFileName).OrderBy(n => n));
            // Paste opens one naming dialog per copied file.
            Modal(() => Tool("Paste"), Name("Pasted 1"), Name("Pasted 2"));
            Assert.Contains("Pasted 2", Names);
        }

        [Fact]
        public void ClientDocsView_AddLetterFilesALetterFromTheLettersFolder()
        {
            // A letter in the favourites folder, which is the letters path set by the constructor.
            string template = Write(root + "/favourites/Client care.blw", "Dear client");
            OpenView(new BrivaDex.LetterInterface());
            Action<Form> ok = f => f.AcceptButton.PerformClick();
            // The letter interface shows two dialogs before the naming one: the first takes the
            // template path in its empty combo box, and each is accepted with its accept button.
            Modal(() => Tool("AddLetter"), f => { f.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = template; ok(f); }, ok, Name("Client care"));
            Assert.Equal(new[] { "Client care" }, Names);
            Assert.Equal("Dear client", File.ReadAllText(Letters + Global(di, false).Single(d => d.Type == "LETTER").PartialPath));

            // Editing the filed letter files the changed one beside it.
            Modal(() => CellButton("Client care", "Edit"), f =>
            {
                TXTextControl.TextControl text = f.Controls.OfType<TXTextControl.TextControl>().Single();
                text.Text = "Dear client, as agreed";
                // Setting Modified makes the editor treat the text as changed, so a new version is
                // filed.
                text.Modified = true;
                ok(f);
            }, Name("Client care 2"));
            Assert.Equal(new[] { "Client care", "Client care 2" }, Names);
            Assert.Contains("as agreed", File.ReadAllText(Letters + Global(di, false).Single(d => d.Title == "Client care 2").PartialPath));
        }

        [Fact]
        public void ClientDocsView_ExportsViewsAndRunsDocumentCommands()
        {
            ClientDocsInterface.AddImmediateDoc(di, Write(root + "/in/scan.pdf", "scan"), "DOCS", true, "Scan");
            Write(root + "/export/old.txt", "old");
            // The script's name contains the current year so a command holding %Y finds it; it
            // writes stamped.txt, which the later waits look for.
            string tool = Write(root + "/tools/stamp " + DateTime.Now.Year + ".sh", "#!/bin/sh\necho stamped > " + root + "/stamped.txt\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + tool + "'").WaitForExit();
            // Slot 1 has a caption, requires a selected document, and runs the file picked from
            // the tools folder through %f; slot 2 has an empty caption, and slot 3 runs sh with
            // %p.
            SettingsExtender.Instance.Set("DocExtCaption1", "Stamp", false);
            SettingsExtender.Instance.Set("DocExtSelectRequired1", "yes", false);
            SettingsExtender.Instance.Set("DocExtFileSelect1", root + "/tools", false);
            SettingsExtender.Instance.Set("DocExtCommand1", "%f", false);
            SettingsExtender.Instance.Set("DocExtCaption2", "", false);
            SettingsExtender.Instance.Set("DocExtCommand2", root + "/tools/stamp %Y.sh", false);
            SettingsExtender.Instance.Set("DocExtCommand3", "sh \"" + root + "/tools/stamp %Y.sh\" %p", false);
            OpenView();
            UltraToolbarsManager manager = (UltraToolbarsManager)Field(view, "mainToolbarsManager");
            // A caption makes a slot's tool visible; the empty caption hides slot 2.
            Assert.Equal(new object[] { true, "Stamp", false }, new object[] { manager.Tools["Doc1"].SharedProps.Visible, manager.Tools["Doc1"].SharedProps.Caption, manager.Tools["Doc2"].SharedProps.Visible });

            Select("Scan");
            // Yes answers each prompt the export raises.
            answer = DialogResult.Yes;
            for (int i = 0; i < 2; i++)
            {
                Modal(() => Tool("ExportFiles"), f =>
                {
                    Get<TextBox>(f, "pathEditor").Text = root + "/export";
                    // The first export copies the file; the second, with the purge box checked,
                    // leaves only Scan.pdf in the folder, removing the file that was there before.
                    Get<CheckBox>(f, "purgeCheck").Checked = i == 1;
                    Get<Button>(f, "okButton").PerformClick();
                });
            }
            Assert.Equal("1 files exported", boxes.Last());
            Assert.Equal(new[] { "Scan.pdf" }, Directory.GetFiles(root + "/export").Select(Path.GetFileName));

            // The grid is exported through a save dialog whose empty combo box takes the file
            // name.
            Modal(() => Tool("Export"), f =>
            {
                f.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = root + "/grid.xls";
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
            Assert.True(new FileInfo(root + "/grid.xls").Length > 0);

            CellButton("Scan", "View");
            // Viewing keeps the path of the copy opened, read through the private field.
            string viewed = (string)Field(view, "lastViewedFile");
            Assert.Equal("scan", File.ReadAllText(viewed));

            Select();
            Tool("Doc1");
            Assert.Equal("Please select just one document", boxes.Last());
            Select("Scan");
            // The file dialog lists the tools folder, and picking its first entry runs that
            // script.
            Modal(() => Tool("Doc1"), f => { Get<ListBox>(f, "fileList").SelectedIndex = 0; Get<Button>(f, "okButton").PerformClick(); });
            WaitFor(() => File.Exists(root + "/stamped.txt"));
            File.Delete(root + "/stamped.txt");
            // Slot 2 has no caption but still runs its command when invoked, with %Y filled with
            // the year.
            Tool("Doc2");
            WaitFor(() => File.Exists(root + "/stamped.txt"));
            File.Delete(root + "/stamped.txt");
            // A command with arguments runs its program; the document tag needs a selected row.
            Select();
            Tool("Doc3");
            Assert.Equal("Please select a document", boxes.Last());
            Select("Scan");
            Tool("Doc3");
            WaitFor(() => File.Exists(root + "/stamped.txt"));
        }

        [Fact]
        public void ClientDocsView_PurgesArchivedClients_RestoresAndMergesFolders()
        {
            // One current client and one archived client for the same contract.
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, UFNDate, ClientDetailsArchive) VALUES (@p0, @p1, @p2, 0), (@p0, '010120/002', @p2, 1)", ContractNo, Ufn, UfnDate);
            string archived = Write(Letters + DocInfo.GlobalDocsPartialPath("010120/002", ContractNo, UfnDate, "DOCS") + "\\A\\a.pdf", "a");
            string current = Write(DatabaseConnectionInfo.CentralLettersPathSaved + DocInfo.GlobalDocsPartialPath(Ufn, ContractNo, UfnDate, "DOCS") + "\\B\\b.pdf", "b");
            // The setting is given in upper case here, and the purge still runs.
            SettingsExtender.Instance.Set("PURGEDOCS", "ENABLED", false);
            SettingsExtender.Instance.Set("PURGEPATH", Letters, false);
            OpenView();
            List<string> messages = new List<string>();
            // Each purge or fix dialog is started, waited on until its exit button is enabled, and
            // its message texts, the second column of its data source, are kept before exiting.
            Action<Form> run = f =>
            {
                Get<Button>(f, "startButton").PerformClick();
                WaitFor(() => Get<Button>(f, "exitButton").Enabled);
                messages = ((Infragistics.Win.UltraWinDataSource.UltraDataSource)Field(f, "messageSource")).Rows.Cast<Infragistics.Win.UltraWinDataSource.UltraDataRow>().Select(r => r[1].ToString()).ToList();
                Get<Button>(f, "exitButton").PerformClick();
            };

            // Purging deletes the archived client's documents from the purge path.
            Modal(() => Tool("PurgeArchived"), run);
            Assert.Equal("Purge Complete", boxes.Last());
            Assert.Contains("Purging UFN:010120/002", messages);
            Assert.False(File.Exists(archived));
            // The fix restores the current client's files from the central root into the letters
            // root.
            Modal(() => Tool("FixPurge"), run);
            Assert.Contains("Restoring UFN:" + Ufn, messages);
            Assert.Equal("b", File.ReadAllText(Folder(Letters, "DOCS") + "\\B\\b.pdf"));

            Write(Folder(Letters, "DOCS") + "\\C\\c.pdf", "c");
            // The merge copies the client's new file from the letters root to the central root and
            // ends with "Merge Complete".
            Modal(() => Tool("Merge"), f =>
            {
                Get<Button>(f, "startButton").PerformClick();
                WaitFor(() => Get<Button>(f, "exitButton").Enabled);
                Assert.Equal("Merge Complete", Get<ListBox>(f, "messageList").Items.Cast<string>().Last());
                Get<Button>(f, "exitButton").PerformClick();
            });
            Assert.Equal("c", File.ReadAllText(Folder(DatabaseConnectionInfo.CentralLettersPathSaved, "DOCS") + "\\C\\c.pdf"));
        }

        [Fact]
        public void DocumentList_ListsAddsViewsArchivesAndRestoresRecordDocuments()
        {
            ClientRecord(1000, 4);
            List<string> files;
            // The document folder of record 1000 on workstation 7; its other form, with false, is
            // where the archived file is found below.
            Write(LetterSave.GetDocumentPath(1000, 7, "", true, out files) + "\\2020-02-03 04-05-06 Backup.pdf", "backup");
            using (DocumentList list = new DocumentList(di, 1000, 7, "NO LONGER USED"))
            {
                list.Show();
                ListBox current = Get<ListBox>(list, "fileList"), archivedList = Get<ListBox>(list, "archivedList");
                Assert.Equal(new[] { "2020-02-03 04-05-06 Backup.pdf" }, current.Items.Cast<string>());
                // The list reports Edited as soon as it has opened.
                Assert.True(list.Edited);

                // Adding asks for the file, title, comment and category, and the new file is
                // listed beside the first.
                Modal(() => Get<Button>(list, "addButton").PerformClick(), Name("Statement", Write(root + "/in/statement.pdf", "statement"), "signed", "Court"));
                Assert.Equal(2, current.Items.Count);
                Assert.Equal(new[] { "CLIENT DOC|Backup|", "CLIENT DOC|Statement|signed" }, DocInfo.GetClientDocs(di, false, false).Select(d => d.Type + "|" + d.Title + "|" + d.Comment).OrderBy(t => t));

                current.SelectedIndex = 0;
                Get<Button>(list, "viewButton").PerformClick();
                Assert.Equal("backup", File.ReadAllText((string)Field(list, "lastViewedFile")));
                Control comment = (Control)Field(list, "fileInfoEditor");
                comment.Text = "first copy";
                // Changing the comment enables the rollback button.
                Assert.True(Get<Button>(list, "rollbackButton").Enabled);
                // Archiving moves the selected file to the archived list and saves the edited
                // comment with it.
                Get<Button>(list, "archiveButton").PerformClick();
                Assert.Equal(new[] { "2020-02-03 04-05-06 Backup.pdf" }, archivedList.Items.Cast<string>());
                string backup = LetterSave.GetDocumentPath(1000, 7, "", false, out files) + "\\2020-02-03 04-05-06 Backup.pdf";
                DocInfo info = DocInfo.Load(di, backup);
                Assert.Equal(new object[] { true, "first copy" }, new object[] { info.Archived, info.Comment });
                Assert.Equal(new[] { "Statement" }, DocInfo.GetClientDocs(di, false, false).Select(d => d.Title));

                Get<TabControl>(list, "mainTab").SelectedIndex = 1;
                archivedList.SelectedIndex = 0;
                // Restoring returns the file to the current list and clears its archived flag.
                Get<Button>(list, "restoreButton").PerformClick();
                Assert.Equal(2, current.Items.Count);
                Assert.False(DocInfo.Load(di, backup).Archived);
                Get<Button>(list, "exitButton").PerformClick();
                // The exit button closes the list with OK.
                Assert.Equal(DialogResult.OK, list.DialogResult);
            }
        }
    }
}
