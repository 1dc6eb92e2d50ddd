/*
 * Exercises tag filling, client selection and form scripts end to end. Each test runs against a
 * throwaway file database and a temporary data folder, and drives the real WinForms dialogs from
 * the test thread. The constructor points the static DatabaseConnectionInfo settings at this
 * instance's database and folder, and Dispose removes both. Case values reach the code under test
 * through the nested Data class, which returns fixed client, completion, supplier and earner
 * values and replays its time records on request. Modal dialogs are answered through Show, which
 * hands each opening form to a callback; private controls are reached by name through Field and
 * then clicked or edited as a user would. Note and RunForm wrap the standard-notes form and the
 * form-script runner, and the tests assert on the text, files and cells these produce.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLAidClientDetails;
using MelveTra;
using ValbeRia;
using ValreRo;
using Xunit;
using ZalraTro;

namespace BLAid.Tests
{
    /// <summary>
    /// Tags, letters and forms (024 ZalraTro, 026 TalleTo) on a temporary Access (SQLite) database,
    /// with the case data handed in through a small IDataInterface, as the host program does.
    /// </summary>
    public class TagsTests : IDisposable
    {
        /// <summary>
        /// Case keys shared by the constructor, Data and the database rows; the note test expects
        /// the contract number rendered as CRM/1A/123456/BC.
        /// </summary>
        protected const string Ufn = "010120/001", ContractNo = "1A123456BC";
        /// <summary>
        /// xUnit builds a fresh instance for each test, so each test gets its own database file,
        /// which Dispose deletes.
        /// </summary>
        protected string db = TestDb.Create("BLAid");
        /// <summary>
        /// The GUID keeps the folders of separate test instances apart; Dispose deletes the folder
        /// recursively.
        /// </summary>
        protected string dir = Path.Combine(Path.GetTempPath(), "tags-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Dispose checks its Client dictionary to tell whether AddCase ran for this test.
        /// </summary>
        protected Data data = new Data();

        public TagsTests()
        {
            // These settings are static, so each test's constructor overwrites them before any
            // code under test runs; SqlDb false selects the file database at DbPath.
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.DbPath = db;
            DatabaseConnectionInfo.DataPath = dir;
            TestDb.AddSettings(dir);
            // Letters is where the tests write record templates and paragraph files; RunForm
            // expects filed output under Saved.
            DatabaseConnectionInfo.LettersPath = dir + "\\Letters";
            DatabaseConnectionInfo.LettersPathSaved = dir + "\\Saved";
            Directory.CreateDirectory(dir);
            // Gives the client details mediator the same case key, name and office code that Data
            // reports, so the forms see one current client.
            ClientDetailsMediator.Instance.UpdateConsumers(ContractNo, Ufn, 0, "Smith", "John", "OC1", false);
        }

        /// <summary>
        /// Holds the provider's default fee earner from before AddCase replaced it with ABC, so
        /// Dispose can restore it.
        /// </summary>
        protected string defaultEarner;

        public void Dispose()
        {
            // Only AddCase fills Client and captures defaultEarner, so tests that skip AddCase
            // leave the provider's default untouched.
            if (data.Client.Count > 0)
            {
                AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner = defaultEarner;
            }
            // The folder removal is recursive because tests leave templates, forms and saved
            // output inside it.
            File.Delete(db);
            Directory.Delete(dir, true);
        }

        /// <summary>The case data a host hands in (ValbeRia.IDataInterface).</summary>
        protected class Data : IDataInterface
        {
            /// <summary>
            /// Case-insensitive keys let the code under test ask for a field in any case, for
            /// example SURNAME finding the Surname entry set by AddCase.
            /// </summary>
            public Dictionary<string, object> Client = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, object> Completion = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            /// <summary>
            /// Each record maps column names to values; TimeRecordsNext replays the records in
            /// order.
            /// </summary>
            public List<Dictionary<string, object>> Records = new List<Dictionary<string, object>>();
            /// <summary>
            /// Each TimeRecordsGet call appends the class and the numeric type of work, for example
            /// "CI 65", so tests can assert which record set was requested and how often.
            /// </summary>
            public List<string> Asked = new List<string>();
            /// <summary>
            /// Cursor into Records; Reset and each TimeRecordsGet set it back to the start.
            /// </summary>
            protected int next;

            public string ContractNo { get { return TagsTests.ContractNo; } }
            public string UFN { get { return Ufn; } }
            public DateTime UfnDate { get { return new DateTime(2020, 1, 1); } }
            /// <summary>
            /// Counts every record, however many have already been read.
            /// </summary>
            public int TimeRecordCount { get { return Records.Count; } }
            public void SendMessage(EmailMessageItem email) { }
            /// <summary>
            /// Rewinds the cursor but keeps Asked.
            /// </summary>
            public void Reset() { next = 0; }
            public object ClientDetails(string field, object defaultValue) { return Client.ContainsKey(field) ? Client[field] : defaultValue; }
            public object CompletionDetails(ClassOfWork classOfWork, string field, object defaultValue) { return Completion.ContainsKey(field) ? Completion[field] : defaultValue; }
            /// <summary>
            /// Only NAME, in any case, is answered; every other supplier field falls back to the
            /// caller's default.
            /// </summary>
            public object SupplierDetails(string field, object defaultValue) { return field.ToUpper() == "NAME" ? "Legal Aid LLP" : defaultValue; }
            public IEnumerable<string> EarnerReferenceList() { return new[] { "ABC", "BCD" }; }
            /// <summary>
            /// Only FIRSTNAME is answered, and any reference other than ABC gets the second first
            /// name; the xlsx test relies on this to list one entry per reference.
            /// </summary>
            public object EarnerDetails(string reference, string field, object defaultValue) { return field.ToUpper() == "FIRSTNAME" ? (reference == "ABC" ? "Joe" : "Anne") : defaultValue; }
            public void TimeRecordsGet(ClassOfWork classOfWork, TypeOfWork type) { Asked.Add(classOfWork + " " + (int)type); next = 0; }
            /// <summary>
            /// Returns a copy, so a caller that changes the record leaves Records intact for the
            /// next pass; with two records, the third call returns null to mark the end.
            /// </summary>
            public Dictionary<string, object> TimeRecordsNext() { return next < Records.Count ? new Dictionary<string, object>(Records[next++]) : null; }
            public string PoliceCourtName(string id) { return id; }
        }

        protected static void Write(string path, string text)
        {
            // Creates any missing parent folders first, so templates can be written into nested
            // paths such as StandardNotes/Clients.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        /// <summary>
        /// Instance members of any visibility; Field adds DeclaredOnly to this set.
        /// </summary>
        protected const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a field by name, usually a designer-generated private control, looking first on
        /// the runtime type and then on each base type.
        /// </summary>
        protected static object Field(object owner, string name)
        {
            // Asking a derived type does not return its base class's private fields, so the loop
            // asks each type in the chain in turn.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            // Reaching the end of the chain means no type declares the name; the exception names
            // the runtime type.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// The cast fails for any field that is not a Button; PerformClick runs the button's click
        /// handling as a user click would.
        /// </summary>
        protected static void Click(object owner, string button)
        {
            ((Button)Field(owner, button)).PerformClick();
        }

        protected static string Text(Form form, string label)
        {
            return ((Control)Field(form, label)).Text;
        }

        /// <summary>Pumps messages until the condition holds (at most 10 s).</summary>
        protected static bool Wait(Func<bool> condition)
        {
            // The 10-second deadline bounds every wait, so a condition that never holds returns
            // false instead of hanging the test.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                // DoEvents lets the form handle queued messages, such as text changes and search
                // results, while the test thread polls.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more after the loop, so one that becomes true right at
            // the deadline still counts.
            return condition();
        }

        /// <summary>
        /// Keeps messages flowing for a fixed time by waiting on a clock condition; Pump(500), for
        /// example, handles messages for half a second.
        /// </summary>
        protected static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            Wait(() => DateTime.Now >= end);
        }

        /// <summary>
        /// Shows the dialog modally; each modal form that opens (the dialog first) is handed once
        /// to answer, outside the timer, as a person at the screen would answer it.
        /// </summary>
        protected static DialogResult Show(Form dialog, Action<Form> answer)
        {
            // Passes ShowDialog as the opener, so the dialog itself is the first form handed to
            // answer.
            return Show(dialog.ShowDialog, answer);
        }

        protected static DialogResult Show(Func<DialogResult> open, Action<Form> answer)
        {
            // Set by the lambda below, because the opener is run inside TestDb.Answer.
            DialogResult result = DialogResult.None;
            TestDb.Answer(() => result = open(), answer);
            return result;
        }

        /// <summary>Clicks a tool of a form's toolbars manager.</summary>
        protected static void Tool(Form form, string key)
        {
            // Works only on forms whose toolbars manager field is named mainToolbarsManager.
            Infragistics.Win.UltraWinToolbars.UltraToolbarsManager manager = (Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)Field(form, "mainToolbarsManager");
            // Looks up the manager's OnToolClick through reflection and calls it with the tool
            // found by key, so the form's tool-click handling runs without a mouse.
            manager.GetType().GetMethod("OnToolClick", Any).Invoke(manager, new object[] { manager.Tools[key] });
        }

        /// <summary>
        /// Depth-first: each control is yielded before the controls nested inside it, so First
        /// returns the outermost match in control order.
        /// </summary>
        protected static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                // The recursion reaches controls inside panels and group boxes, which the outer
                // loop alone would miss.
                foreach (T inner in Find<T>(c))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// OfficeClientCode is built from the surname, for example "OC-" plus the surname; every
        /// client gets the same date of birth unless a test changes it.
        /// </summary>
        protected void AddClient(string ufn, string surname, string firstName, bool deleted = false)
        {
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, OfficeClientCode, Surname, FirstName, DateOfBirth, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                ContractNo, ufn, "OC-" + surname, surname, firstName, new DateTime(1980, 2, 3), deleted);
        }

        /// <summary>
        /// The client picker filters as text is typed, leaves out deleted rows, enables OK only
        /// once a row is picked and stops its search thread when closed.
        /// </summary>
        [Fact]
        public void ClientSelectorSearchesAsTypedAndReturnsThePickedClient()
        {
            // Five rows: two live ones that match "smi", a deleted one that matches it too, one
            // that only "o'b" finds, and one that neither typed text finds.
            AddClient(Ufn, "Smith", "John");
            AddClient("020220/002", "Smithers", "Anne");
            // The client form saves no date of birth when it is left empty.
            TestDb.Exec(db, "UPDATE ClientDetails SET DateOfBirth = NULL WHERE Surname = 'Smithers'");
            AddClient("030320/003", "Jones", "Bob");
            // This row is deleted, so the "smi" search must show two rows, not three.
            AddClient("040420/004", "Smith", "Old", true);
            // The apostrophe checks that a quote in the typed text still finds the row.
            AddClient("050520/005", "O'Brien", "Pat");
            using (ClientSelector selector = new ClientSelector("", "", false, DatabaseConnectionInfo.ConnectionString, "Select client"))
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(selector, "clientGrid");
                Control editor = (Control)Field(selector, "selectEditor");
                Control ok = (Control)Field(selector, "okButton");
                // Stays -1 if the answer callback never runs.
                int nothingFound = -1;
                DialogResult result = Show(selector, form =>
                {
                    // "zz" matches no client, and an empty grid gives no change to wait on, so the
                    // test pumps for a fixed half second instead.
                    editor.Text = "zz";
                    Pump(500);
                    // Folds two checks into one number: rows found, plus 10 if OK is enabled; the
                    // later assert of 0 means no rows and OK disabled.
                    nothingFound = grid.Rows.Count + (ok.Enabled ? 10 : 0);
                    editor.Text = "o'b";
                    Assert.True(Wait(() => grid.Rows.Count == 1));
                    editor.Text = "smi";
                    // The two live "smi" matches; the deleted one is left out.
                    Assert.True(Wait(() => grid.Rows.Count == 2));
                    // Typing alone selects no row, so OK stays disabled.
                    Assert.False(ok.Enabled);
                    // Picks the row whose date of birth was set to null, so picking also covers a
                    // client without one.
                    grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().First(r => r.Cells["Surname"].Value.ToString() == "Smithers").Selected = true;
                    // Lets the grid's selection change reach the form before OK is clicked.
                    Application.DoEvents();
                    Click(selector, "okButton");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(0, nothingFound);
                // The returned UFN is the picked row's, not that of the first row in the grid.
                Assert.Equal("020220/002", selector.UFN);
                Assert.Equal(ContractNo, selector.ContractNo);
            }

            // Closed from its title bar, it stops its search thread too.
            using (ClientSelector selector = new ClientSelector("", "", false, DatabaseConnectionInfo.ConnectionString, "Select client"))
            {
                // Close() stands in for the title-bar close and must give Cancel.
                Assert.Equal(DialogResult.Cancel, Show(selector, form => form.Close()));
                // The search thread may still be running when the dialog closes, so the test polls
                // until it ends rather than checking once.
                Assert.True(Wait(() => !((Thread)Field(selector, "runThread")).IsAlive));
            }
        }

        /// <summary>Fee earners, the supplier, VAT periods and the client's data and time records.</summary>
        protected void AddCase()
        {
            // Two fee earners of the same type; AddCase later makes ABC the default.
            TestDb.Exec(db, "INSERT INTO FeeEarnerDetails (EarnerReference, EarnerType, Surname, FirstName) VALUES ('ABC', 1, 'Bloggs', 'Joe'), ('BCD', 1, 'Other', 'Anne')");
            TestDb.Exec(db, "INSERT INTO SupplierDetails (ContractNo, SupplierNo, Name, Address, Town) VALUES (@p0, '0A123B', 'Legal Aid LLP', '1 High St', 'Leeds')", ContractNo);
            // Two VAT periods, at 15 and 20. The first time record falls in the first period and
            // the second in the second, which gives the note test's VAT of 11.25 and 2.00.
            TestDb.Exec(db, "INSERT INTO Rate ([Start], [End], [Rate]) VALUES (@p0, @p1, 15), (@p2, @p3, 20)",
                new DateTime(2008, 12, 1), new DateTime(2009, 12, 31), new DateTime(2011, 1, 4), new DateTime(2099, 12, 31));
            // The providers are refreshed after the rows are inserted, so they read the new fee
            // earners and supplier.
            AlbeZo.FeeEarnerProvider.Instance.UpdateFeeEarners();
            // Saved before it is overwritten, so Dispose can restore it.
            defaultEarner = AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner;
            AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner = "ABC";
            BLAidSupplierDetailsInterface.SupplierDetailsProvider.Instance.UpdateSupplierDetails();
            data.Client["Surname"] = "Smith";
            data.Client["FirstName"] = "John";
            data.Client["UFN"] = Ufn;
            data.Client["DateOfBirth"] = new DateTime(1980, 2, 3);
            data.Client["EarnerReference"] = "ABC";
            // Data ignores the class-of-work argument, so these values are returned for any class
            // of work.
            data.Completion["ClaimCode"] = "INVC";
            data.Completion["PoliceCourtID"] = "C123";
            // One hour thirty minutes at 50 an hour: the note prints the time as 1:30 and the
            // value as 1.5 × 50 = 75.00.
            data.Records.Add(new Dictionary<string, object> { { "DATE", new DateTime(2009, 6, 1) }, { "COSTDESCRIPTION", "Preparation" }, { "COSTTYPE", 1 },
                { "TIMETAKENHR", 1 }, { "TIMETAKENMIN", 30 }, { "RATE", 50.0 }, { "FIXEDFEE", false } });
            // No time taken, so the record's time prints as --:-- and its cost of 10.00 is its
            // value.
            data.Records.Add(new Dictionary<string, object> { { "DATE", new DateTime(2012, 6, 1) }, { "COSTDESCRIPTION", "Disbursements not including VAT" }, { "COSTTYPE", 2 },
                { "COST", 10.0 }, { "TIMETAKENHR", 0 }, { "TIMETAKENMIN", 0 } });
        }

        /// <summary>
        /// Opens the standard notes (as 008's comment control does) on a note holding the template,
        /// picks it in the tree, answers the tag dialogs with answer, runs then (if any) and OKs.
        /// </summary>
        protected string Note(string template, Action<Form> answer, Action<UserDefinedTextForm> then = null)
        {
            // Writes the template as a note named Note in a Clients folder; the tree below shows
            // it without its extension.
            Write(dir + "/StandardNotes/Clients/Note.txt", template);
            // The form gets the StandardNotes root and the Data instance, which supplies the case
            // values for the tags.
            using (UserDefinedTextForm notes = new UserDefinedTextForm(dir + "\\StandardNotes", data))
            {
                Assert.Equal(DialogResult.OK, Show(notes, form =>
                {
                    // Only the notes form is driven here; every other form that opens, such as a
                    // tag dialog or the save wizard, goes to answer.
                    if (form != notes)
                    {
                        answer(form);
                        return;
                    }
                    TreeView tree = (TreeView)Field(notes, "commentView");
                    // Finds Clients, then Note inside it; Single throws if either is missing or
                    // duplicated.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Clients").Nodes.Cast<TreeNode>().Single(n => n.Text == "Note");
                    // Runs before OK, so a test can save, or pick a different note, first.
                    then?.Invoke(notes);
                    Tool(notes, "OK");
                }));
                // Removing carriage returns and trailing whitespace lets the expected text be
                // written with \n only.
                return notes.CommentText.Replace("\r", "").TrimEnd();
            }
        }

        /// <summary>
        /// One template combines client, fee-earner, supplier, completion, time-record and
        /// calculated tags; the result is checked both on screen and in the file written through
        /// the save wizard.
        /// </summary>
        [Fact]
        public void StandardNoteFillsClientFeeEarnerSupplierAndTimeRecordTagsAndSaves()
        {
            AddCase();
            // Record template: each time record is rendered with it in turn, with the formats
            // applied per tag, and NEXTRECORD moves on to the next record.
            Write(dir + "/Letters/RECORDS/Row.txt", "<RDATE Format=\"dd/MM/yy\"> <RDESC> <RTIME> <RVALU Format=\"0.00\"> <RVAT Format=\"0.00\">; <NEXTRECORD>");
            string saved = Path.Combine(dir, "Saved note.txt");
            // FEEEARNERA with "%i %s" gives the initial and surname. TIMERECORDSTABLE asks for CI
            // records and totals them into the NET variable that the last line displays.
            string text = Note("To <FEEEARNERA Format=\"%i %s\"> of <ADDRLX Type=\"Supplier\"><ADDRL1>, <ADDRL3> (<SUPPLIERNO>, <CONTRACTNO>)\n"
                + "Re <SURNAME>, <FIRSTNAME> <UFN> born <DOB FORMAT=\"dd MMM yyyy\">: <CLAIMCODE> at <CASECOMP KEY=\"PoliceCourtID\">\n"
                + "<TIMERECORDSTABLE RecordDocumentName=\"Row\" Total=\"NET\" ClassOfWork=\"CI\" TypeOfWork=\"PN\">\nNet <DISPLAY Variable=\"NET\" Format=\"0.00\">",
                form =>
                {
                    // The Save tool opens this wizard, and its editable combo takes the target
                    // path.
                    Assert.Equal("Save Time Wizard", form.Text);
                    Find<ComboBox>(form).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = saved;
                    // Ampersands are stripped because the button text may contain a mnemonic
                    // marker.
                    Find<Button>(form).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                }, notes => Tool(notes, "Save"));
            // Per record: 75.00 × 0.15 = 11.25 VAT and 10.00 × 0.20 = 2.00 VAT; NET sums the
            // values, 75.00 + 10.00 = 85.00.
            string expected = "To J Bloggs of Legal Aid LLP, Leeds (0A123B, CRM/1A/123456/BC)\n"
                + "Re Smith, John 010120/001 born 03 Feb 1980: INVC at C123\n"
                + "01/06/09 Preparation 1:30 75.00 11.25; 01/06/12 Disbursements not including VAT --:-- 10.00 2.00; \n\n\nNet 85.00";
            Assert.Equal(expected, text);
            // Time records are fetched only once, for the table tag.
            Assert.Equal(new[] { "CI 65" }, data.Asked);
            // The saved file must hold the same text the form shows.
            Assert.Equal(expected, File.ReadAllText(saved).Replace("\r", "").TrimEnd());

            // A template without a sidecar gets no X tags from the one picked before it.
            Write(dir + "/StandardNotes/Clients/Note.txt.xtg", "<XNAME> <FIRSTNAME>");
            // A second note in the same folder, with no .xtg file beside it.
            Write(dir + "/StandardNotes/Clients/Plain.txt", "Dear <XNAME>");
            // Note first selects Note, which has a sidecar, then the hook switches to Plain; XNAME
            // comes back unfilled and marked with !! on both sides, and any dialog is closed
            // unanswered.
            Assert.Equal("Dear !!<XNAME>!!", Note("<XNAME>", form => form.Close(), notes =>
            {
                TreeView tree = (TreeView)Field(notes, "commentView");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Clients").Nodes.Cast<TreeNode>().Single(n => n.Text == "Plain");
            }));
        }

        /// <summary>
        /// Creates a person with a default home address and links them to the test case as a
        /// witness; the asserts fail the test if either save is refused.
        /// </summary>
        protected static void AddWitness(string surname, string postcode)
        {
            TorviRen.PersonItem person = new TorviRen.PersonItem();
            person.Initialize();
            person.Surname = surname;
            person.FirstName = "Sam";
            TorviRen.AddressItem address = new TorviRen.AddressItem();
            // The address is tied to the person's id, so the person must be initialized first.
            address.Initialize(person.PersonId);
            address.AddressType = "Home";
            address.DefaultAddress = true;
            address.Postcode = postcode;
            person.AddAddress(address);
            Assert.True(person.AddUpdate(null, -1, true));
            TorviRen.ClientConnectionItem connection = new TorviRen.ClientConnectionItem();
            connection.Initialize(person.PersonId, Ufn, ContractNo);
            connection.ConnectionType = "Witness";
            Assert.True(connection.AddUpdate(null, -1));
        }

        [Fact]
        public void TagDialogsAreAnsweredAndCancelAllStopsTheLetter()
        {
            AddCase();
            // Cleared before the witnesses are saved; the form-script tests clear it as well
            // before filing output.
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            AddWitness("Adams", "AA1 1AA");
            AddWitness("Brown", "BB2 2BB");
            // Paragraph library with a Court folder and an Intro file; the PARA dialog lists the
            // folder first.
            Write(dir + "/Letters/Paragraphs/Intro.txt", "Thank you for your letter.");
            Write(dir + "/Letters/Paragraphs/Court/Bail.txt", "Bail");
            List<string> plea = null;
            // Each tag opens its own dialog in turn, and the switch below answers each one by its
            // form type name.
            string text = Note("<DATE Comment=\"Hearing\" Format=\"dd/MM/yyyy\"> <TIME Comment=\"At\"> <TEXT Comment=\"Court\" Default=\"Leeds\">"
                + " <SELECT Comment=\"Plea\" Default=\"Guilty\" Option1=\"Not guilty\" Option2=\"Guilty\">\n<FEEEARNER Comment=\"Who\" Format=\"%f %s\">\n<PARA Comment=\"Para\">"
                + "<PERSON CONNECTION=\"Witness\" KEY=\"Surname\" Comment=\"statement\"> <PADDRESS CONNECTION=\"witness\" TYPE=\"Home\" KEY=\"Postcode\">\n"
                + "<TEXT Comment=\"Skip\"> <TEXT Comment=\"Stop\"> <SURNAME>", form =>
            {
                // Each case sets its control and then falls through to the OK click after the
                // switch; only TagText clicks its own button and returns.
                switch (form.GetType().Name)
                {
                    case "TagDate":
                        ((MonthCalendar)Field(form, "calendarEdit")).SetDate(new DateTime(2024, 5, 6));
                        break;
                    case "TagTime":
                        ((ComboBox)Field(form, "hoursBox")).SelectedIndex = 2;
                        ((ComboBox)Field(form, "minutesBox")).SelectedIndex = 5;
                        ((ComboBox)Field(form, "AmPmBox")).Text = "PM";
                        break;
                    case "TagText":
                        // The label shows the tag's Comment, which tells the three TEXT tags
                        // apart: Court is OKed, Skip is cancelled, and Stop cancels all.
                        string message = Text(form, "messageLabel");
                        // Only Court has a Default, so its box starts as Leeds and the others
                        // start empty.
                        Assert.Equal(message == "Court" ? "Leeds" : "", Text(form, "textBox"));
                        ((Control)Field(form, "textBox")).Text = "York";
                        // Cancel marks just that tag with !!; Cancel all marks that tag and leaves
                        // every later tag, here SURNAME, unfilled and unmarked.
                        Click(form, message == "Court" ? "okButton" : message == "Skip" ? "cancelButton" : "cancelAllButton");
                        return;
                    case "TagSelect":
                        ComboBox combo = (ComboBox)Field(form, "selectCombo");
                        // Records the offered items; the assert expects exactly two, so the
                        // Default that repeats Option2 appears only once.
                        plea = combo.Items.Cast<string>().ToList();
                        combo.SelectedIndex = 1;
                        break;
                    case "TagFeeEarner":
                        ComboBox earners = (ComboBox)Field(form, "earnerCombo");
                        // The earner combo starts on the case's earner, ABC.
                        Assert.StartsWith("ABC", earners.Text);
                        earners.SelectedIndex = 1;
                        break;
                    case "TagPara":
                        TreeView paragraphs = (TreeView)Field(form, "paraView");
                        // Folder Court is listed before file Intro; index 1 picks Intro, whose
                        // text is inserted.
                        Assert.Equal(new[] { "Court", "Intro" }, paragraphs.Nodes.Cast<TreeNode>().Select(n => n.Text));
                        paragraphs.SelectedNode = paragraphs.Nodes[1];
                        break;
                    case "TagSelectPerson":
                        // Two witnesses are on the case, so a person dialog is raised; index 1
                        // picks the second one, whose home postcode the PADDRESS tag prints even
                        // though its CONNECTION is written in lower case.
                        Assert.Contains("more than one Witness", Text(form, "messageLabel"));
                        ((ListBox)Field(form, "personList")).SelectedIndex = 1;
                        break;
                }
                // Every answered dialog except TagText ends here with OK.
                Click(form, "okButton");
            });
            Assert.Equal(new[] { "Guilty", "Not guilty" }, plea);
            // The answers in tag order, the second earner in "%f %s" form, the Intro paragraph and
            // the picked witness, then the marked Skip and Stop tags and the untouched SURNAME.
            Assert.Equal("06/05/2024 02:05 PM York Not guilty\nAnne Other\nThank you for your letter.\nBrown BB2 2BB\n"
                + "!!<TEXT Comment=\"Skip\">!! !!<TEXT Comment=\"Stop\">!! <SURNAME>", text);
        }

        [Fact]
        public void CalculationsStringsAndCountersFillTagsAndBadTagsAreMarked()
        {
            AddCase();
            // [VAT]*100 printing 20 means VAT holds 0.2, and (2+3)*[v] = 100 shows variable names
            // ignore case. S becomes "abcd"; STRINGSUB from index 1 for length 2 gives "bc"; item
            // 2 of a,b,c is "b"; replacing cd gives "abxy"; the lookup matches crown to Crown
            // ignoring case and gives CC; the length 4 is padded to a width of 3 as "4  ".
            string tags = "<CALCULATE Algorithm=\"[VAT]*100\" Variable=\"V\" Display=\"yes\" Format=\"0\"> <CALCULATE Algorithm=\"(2+3)*[v]\" Variable=\"W\" Display=\"yes\" Format=\"0.0\">\n"
                + "<STRINGADD 1=\"ab\" 2=\"cd\" SAVEAS=\"S\" HIDDEN=\"yes\"><STRINGSUB SOURCE=\"S\" STARTINDEX=\"1\" LENGTH=\"2\"> <STRINGITEM SOURCE=\"a,b,c\" INDEX=\"2\">"
                + " <STRINGREPLACE SOURCE=\"S\" OLD=\"cd\" NEW=\"xy\"> <STRINGLOOKUP SOURCE=\"Crown\" VALUE=\"crown\" RESULT=\"CC\" DEFAULT=\"MC\" CompleteString=\"yes\">"
                + " [<STRINGLENGTH SOURCE=\"S\" FIXLENGTH=\"3\">]\n<UNIQUE KEY=\"Inv\" START=\"100\" INCREMENT=\"5\"> <UNIQUE KEY=\"Inv\" START=\"100\" INCREMENT=\"5\" RESET=\"Year\">\n"
                + "<CALCULATE Algorithm=\"1+\" Variable=\"X\"> <BOGUS> <SURNAME EXCLUDE=\"yes\">.\n<SAVED AS=\"S\" DEFAULT=\"none\"> <STRINGITEM SOURCE=\"a--b--c\" INDEX=\"3\" SEPARATOR=\"--\">";
            // UNIQUE Inv counts from 100 in steps of 5, so it prints 100 and then 105. An
            // unparsable CALCULATE and an unknown tag are marked with !!, and SURNAME with EXCLUDE
            // prints nothing. SAVED reads back S as abcd, and item 3 split on "--" is c.
            Assert.Equal("20 100.0\nbc b abxy CC [4  ]\n100 105\n!!<CALCULATE Algorithm=\"1+\" Variable=\"X\">!! !!<BOGUS>!! .\nabcd c", Note(tags, form => form.Close()));
            // The counter's last value, 105, is written to Unique.xml in the data folder.
            Assert.Contains("<value>105</value>", File.ReadAllText(Path.Combine(dir, "Unique.xml")));
        }

        /// <summary>
        /// Runs a form script as the client documents view does (PdfForms.Run): picks the form,
        /// answers each prompt of the wizard with answer(state, prompt, form), files the output.
        /// </summary>
        protected List<string> formErrors;

        /// <summary>
        /// PdfForms.Run is called inside Show, so each form it opens is handed to the callback
        /// below; its out values are read after Show returns.
        /// </summary>
        protected string RunForm(string name, Action<string, string, Form> answer)
        {
            string output = null, formName = null;
            DocInfo doc = null;
            bool ran = false;
            Show(() =>
            {
                // The asserts below treat the result as whether a document was filed; the out
                // values give the output path, the chosen form's name and the filed document.
                ran = TalleTo.PdfForms.Run(data, "", out output, out formName, out doc);
                return DialogResult.OK;
            }, form =>
            {
                switch (form.GetType().Name)
                {
                    // The wizard: the form is chosen by its display name, such as "Claim [PDF]",
                    // and then its prompts are stepped through.
                    case "PdfRunForm":
                        ComboBox forms = (ComboBox)Field(form, "itemCombo");
                        forms.SelectedItem = name;
                        Control next = (Control)Field(form, "nextButton"), comment = (Control)Field(form, "commentLabel");
                        Click(form, "nextButton");
                        // Each prompt (or the end) replaces the comment the Next button leaves.
                        while (Wait(() => comment.Text != "Processing Form..."))
                        {
                            // The state is the name of the pdfRunState value, such as TextEntry,
                            // DateSelection, Finish or ErrorDisplay.
                            string state = Field(form, "pdfRunState").ToString();
                            if (state == "ErrorDisplay")
                            {
                                // The error list is kept before cancelling, and the check after
                                // Show reads it.
                                formErrors = ((ListBox)Field(form, "errorList")).Items.Cast<string>().ToList();
                                Click(form, "cancelButton");
                                return;
                            }
                            answer(state, comment.Text, form);
                            // Next must be enabled at every prompt, including after answer has
                            // edited the input.
                            Assert.True(next.Enabled);
                            Click(form, "nextButton");
                            // Clicking Next at Finish ends the wizard, so there is no further
                            // prompt to wait for.
                            if (state == "Finish")
                            {
                                return;
                            }
                        }
                        throw new Exception("The form gave no prompt");
                    // The naming dialog for the filed document; its suggested name must be the
                    // form's name.
                    case "DocumentName":
                        Assert.Equal(name, Text(form, "nameEditor"));
                        Click(form, "okButton");
                        break;
                    // Any other modal form is a message box; it is checked against the last
                    // diagnostics message and dismissed with its first button.
                    default:
                        // The message that no program opens the form here.
                        Assert.StartsWith("Unable to open form", TeldaLin.DiagnosticsMediator.Instance.Messages.Last().message);
                        form.Controls.OfType<Button>().First().PerformClick();
                        break;
                }
            });
            // A run that showed errors must not succeed, and it reports its output as NONE.
            if (formErrors != null)
            {
                Assert.False(ran);
                Assert.Equal("NONE", output);
                return null;
            }
            Assert.True(ran);
            Assert.Equal(name, formName);
            // The output path is the saved-letters root joined with the document's partial path.
            Assert.Equal(output, DatabaseConnectionInfo.LettersPathSaved + doc.PartialPath);
            Assert.True(File.Exists(output));
            return output;
        }

        /// <summary>A PDF form with the text fields Name, Surname, Hearing, Total and the check box Agree.</summary>
        protected static void Pdf(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                iTextSharp.text.Document document = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                document.Add(new iTextSharp.text.Paragraph("Claim"));
                // Each text field is 250 by 20 points, stacked 30 apart from y 700: Name at 700,
                // Surname at 670, Hearing at 640 and Total at 610.
                int y = 700;
                foreach (string field in new[] { "Name", "Surname", "Hearing", "Total" })
                {
                    writer.AddAnnotation(new iTextSharp.text.pdf.TextField(writer, new iTextSharp.text.Rectangle(50, y, 300, y + 20), field).GetTextField());
                    y -= 30;
                }
                // The loop leaves y at 580, so the 20 by 20 Agree box sits there, with "Yes" as
                // its on value.
                writer.AddAnnotation(new iTextSharp.text.pdf.RadioCheckField(writer, new iTextSharp.text.Rectangle(50, y, 70, y + 20), "Agree", "Yes").CheckField);
                // Closing the document finishes the PDF before the using block disposes the
                // stream.
                document.Close();
            }
        }

        [Fact]
        public void PdfFormScriptFillsTheFieldsAndRemembersTheAnswers()
        {
            AddCase();
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            string forms = dir + "/PDF FORMS/";
            Pdf(forms + "Claim.pdf");
            // Name comes from a text prompt that defaults to John, Hearing from a date prompt and
            // Surname from the client data. RATE 12.5 gives SUM = 25, which is above 20, so Total
            // becomes 25.00 rather than none.
            File.WriteAllText(forms + "Claim.bpf", string.Join("\n", "// claim form", "INPUT TEXT \"Client's name\" CLIENTNAME \"John\"", "INPUT DATE \"Hearing date\" HEARINGDATE",
                "CLIENT SURNAME SN", "VAR SET RATE 12.5", "CALCULATE SUM = {RATE}*2", "IF SUM > 20", "FIELD SET TEXT Total SUM \"0.00\" DOUBLE", "ELSE",
                "FIELD SET TEXT Total none", "ENDIF", "FIELD SET TEXT Name CLIENTNAME", "FIELD SET TEXT Surname SN", "FIELD SET TEXT Hearing HEARINGDATE dd/MM/yy DATETIME",
                "FIELD SET CHECKBOX Agree Yes", "FIELD FONT SIZE Name 8"));
            List<string> prompts = new List<string>();
            string output = RunForm("Claim [PDF]", (state, prompt, form) =>
            {
                prompts.Add(state + ": " + prompt);
                if (state == "TextEntry")
                {
                    // The TextEntry prompt starts with the script's default, then York is typed
                    // over it.
                    Assert.Equal("John", Text(form, "textEditor"));
                    ((Control)Field(form, "textEditor")).Text = "York";
                }
                else if (state == "DateSelection")
                {
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Field(form, "dateEditor")).DateTime = new DateTime(2024, 5, 6);
                }
            });
            // The two inputs and the finish message, in script order.
            Assert.Equal(new[] { "TextEntry: Client's name", "DateSelection: Hearing date", "Finish: Form completed" }, prompts);
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(output);
            // Hearing is shown in the script's dd/MM/yy format, and Surname comes from the Data
            // client values.
            Assert.Equal(new[] { "York", "Smith", "06/05/24", "25.00", "Yes" }, new[] { "Name", "Surname", "Hearing", "Total", "Agree" }.Select(f => reader.AcroFields.GetField(f)));
            reader.Close();
            // Filed in the case's PDF FORMS folder and named after the form; the path may go on
            // past the name, hence StartsWith.
            string filed = DatabaseConnectionInfo.LettersPathSaved + DocInfo.GlobalDocsPartialPath(Ufn, ContractNo, data.UfnDate, "PDF FORMS") + "\\Claim [PDF]";
            Assert.StartsWith(filed, output);
            // A copy of the output must sit at the same relative path under the backup
            // saved-letters root.
            Assert.True(File.Exists(DatabaseConnectionInfo.BackupLettersPathSaved + output.Substring(DatabaseConnectionInfo.LettersPathSaved.Length)));

            // The next run offers the answers given before.
            Thread.Sleep(1000);
            // Second run: the prompts must start with the text and date given in the first run;
            // answering nothing keeps them.
            RunForm("Claim [PDF]", (state, prompt, form) =>
            {
                if (state == "TextEntry")
                {
                    Assert.Equal("York", Text(form, "textEditor"));
                }
                else if (state == "DateSelection")
                {
                    Assert.Equal(new DateTime(2024, 5, 6), ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)Field(form, "dateEditor")).DateTime);
                }
            });
        }

        [Fact]
        public void XlsxFormScriptFillsTheWorkbookFromTimeRecordsAndPrompts()
        {
            AddCase();
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            string forms = dir + "/PDF FORMS/";
            Directory.CreateDirectory(forms);
            // A Claim sheet with a header in A1, and an empty Notes sheet as the second worksheet.
            using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage(new FileInfo(forms + "Means.xlsx")))
            {
                package.Workbook.Worksheets.Add("Claim").Cells["A1"].Value = "Description";
                package.Workbook.Worksheets.Add("Notes");
                package.Save();
            }
            // Both inputs come up as item selections. Rows start at 2, and for each time record
            // CELL is the column letter plus ROW, such as A2 and B2, before ROW goes up by one. D1
            // and D2 get the plea and earner, E1 and E2 get VAT rates looked up at two dates, and
            // worksheet 2 is Notes.
            File.WriteAllText(forms + "Means.bxlsx", string.Join("\n", "INPUT SELECTITEM Plea PLEA \"Guilty|Not guilty\"", "INPUT EARNERSELECT \"Fee earner\" EARNER \"%r %f\"",
                "VAR SET ROW 2", "TIMERECORD GET CI PT", "TIMERECORD NEXT TR", "WHILE TR == TRUE", "VAR SET CELL A", "VAR ADD CELL ROW",
                "FIELD SET TEXT CELL TR[COSTDESCRIPTION]", "VAR SET CELL B", "VAR ADD CELL ROW", "FIELD SET DOUBLE CELL TR[VALUE]", "CALCULATE ROW = {ROW}+1",
                "TIMERECORD NEXT TR", "ENDWHILE", "FIELD SET TEXT D1 PLEA", "FIELD SET TEXT D2 EARNER", "VAT VR 2008-06-01", "FIELD SET DOUBLE E1 VR",
                "VAT VR 2011-02-01", "FIELD SET DOUBLE E2 VR", "FIELD WORKSHEET 2", "FIELD SET BOOL A1 yes"));
            List<string> items = new List<string>();
            string output = RunForm("Means [XLSX]", (state, prompt, form) =>
            {
                if (state == "ItemSelection")
                {
                    ComboBox combo = (ComboBox)Field(form, "itemCombo");
                    items.AddRange(combo.Items.Cast<string>());
                    // Index 1 of each list picks Not guilty and the BCD earner.
                    combo.SelectedIndex = 1;
                }
            });
            // The earner list uses "%r %f", the reference followed by the first name.
            Assert.Equal(new[] { "Guilty", "Not guilty", "ABC Joe", "BCD Anne" }, items);
            // Records are fetched only once, by the TIMERECORD GET line.
            Assert.Equal(new[] { "CI 65" }, data.Asked);
            Assert.EndsWith(".xlsx", output);
            using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage(new FileInfo(output)))
            {
                OfficeOpenXml.ExcelWorksheet claim = package.Workbook.Worksheets["Claim"];
                // B2 and B3 hold each record's VALUE, 75 and 10; D2 stores the earner reference,
                // not the displayed text; E1 and E2 hold 0.175 and 0.2.
                Assert.Equal(new object[] { "Description", "Preparation", 75.0, "Disbursements not including VAT", 10.0, "Not guilty", "BCD", 0.175, 0.2 },
                    new[] { "A1", "A2", "B2", "A3", "B3", "D1", "D2", "E1", "E2" }.Select(c => claim.Cells[c].Value));
                Assert.Equal(true, package.Workbook.Worksheets["Notes"].Cells["A1"].Value);
            }
        }

        [Fact]
        public void FormScriptErrorsAreListedAndNothingIsFiled()
        {
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            Pdf(dir + "/PDF FORMS/Bad.pdf");
            File.WriteAllText(dir + "/PDF FORMS/Bad.bpf", "VAR SET X 5\nIF X INRANGE 1 TO 5\nFIELD SET TEXT Missing X\nENDIF\nBOGUS");
            Assert.Null(RunForm("Bad [PDF]", (state, prompt, form) => { }));
            Assert.Equal(new[] { "Error: ERROR [LN003]: Unable to find pdf form field 'Missing'" }, formErrors);
            // Nothing may be left under saved letters or in the forms temp folder.
            Assert.Empty(Directory.GetFiles(DatabaseConnectionInfo.LettersPathSaved, "*", SearchOption.AllDirectories));
            Assert.Empty(Directory.GetFiles(dir + "/Forms Output/Temp"));

            // An input of no known kind is an error too, not a wait for an answer that never comes.
            Pdf(dir + "/PDF FORMS/Ask.pdf");
            File.WriteAllText(dir + "/PDF FORMS/Ask.bpf", "INPUT NUMBER \"How many\" N");
            Assert.Null(RunForm("Ask [PDF]", (state, prompt, form) => { }));
            Assert.Equal(new[] { "Error: ERROR [LN001]: Unknown command" }, formErrors);
        }
    }
}
