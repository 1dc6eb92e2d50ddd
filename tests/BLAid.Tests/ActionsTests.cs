/*
 * Drives the client actions list, its filter popup, the edit form, the calendar and the
 * immediate-action call end to end, then checks both the rows in a throwaway database and what the
 * controls show. xUnit makes a new instance per test, so the constructor rebuilds the static
 * connection settings, fee earners and current client every time, and Dispose undoes them. Helpers
 * reach private fields and methods by reflection. Toolbar tools are fired through the manager's
 * OnToolClick, and Application.DoEvents lets the resulting work run before each assertion. Static
 * singletons such as the mediators and DatabaseConnectionInfo outlive each instance, so whatever a
 * test registers on them is removed again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLAidClientDetails;
using Infragistics.Win.UltraWinGrid;
using JalvaVo;
using Mono.Data.Sqlite;
using TeldaLin;
using ValbeRia;
using ValreRo;
using Xunit;
using static BLAid.Tests.TestDb;

namespace BLAid.Tests
{
    /// <summary>
    /// Client actions (004 JalvaVo): the list, the calendar and the call other parts make, on a
    /// temporary Access (SQLite) database.
    /// </summary>
    public class ActionsTests : IDisposable
    {
        /// <summary>
        /// The constructor makes Smith John at this UFN the current client. AddAction uses Ufn
        /// unless told otherwise. "020220/002" is Jones Amy, and "999" matches no ClientDetails
        /// row.
        /// </summary>
        protected const string Ufn = "010120/001", ContractNo = "1A123456BC";
        /// <summary>
        /// One database per instance. Dispose deletes the file, and Query opens it directly with
        /// the Sqlite provider.
        /// </summary>
        protected string db = TestDb.Create("BLAid");
        /// <summary>
        /// The GUID in "N" form keeps each instance's folder apart. Dispose deletes it with
        /// everything in it.
        /// </summary>
        protected string dir = Path.Combine(Path.GetTempPath(), "actions-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by Open and cleared by Close. Grid, Tool, Info and Filter read private fields of
        /// whatever control it holds.
        /// </summary>
        protected Control view;
        /// <summary>
        /// Popups dropped down by Filter are kept here so that Close can close and dispose them.
        /// </summary>
        protected List<ToolStripDropDown> dropDowns = new List<ToolStripDropDown>();

        public ActionsTests()
        {
            // Static connection settings are set before any view or adapter reads them. They stay
            // set for later tests in the same process.
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.DbPath = db;
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            DatabaseConnectionInfo.DataPath = dir;
            TestDb.AddSettings(dir);
            DatabaseConnectionInfo.LettersPath = dir + "/Letters";
            DatabaseConnectionInfo.LettersPathSaved = dir + "/Saved/";
            // Favourites share the letters path, so the favourites folders, such as
            // Favorites/Objectives, are created inside the temp folder.
            Favorites.Instance.LettersPath = DatabaseConnectionInfo.LettersPath;
            Directory.CreateDirectory(DatabaseConnectionInfo.UserDataPath + "/DocView");
            // ABC is inserted before BCD. The calendar tests rely on index 1 being BCD, both in
            // the earner list and in the day view columns.
            TestDb.Exec(db, "INSERT INTO FeeEarnerDetails (EarnerReference, EarnerType, Surname, FirstName) VALUES ('ABC', 1, 'Able', 'Ann'), ('BCD', 1, 'Baker', 'Bob')");
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, Surname, FirstName) VALUES (@p0, @p1, 'Smith', 'John'), (@p0, '020220/002', 'Jones', 'Amy')", ContractNo, Ufn);
            // The provider is reloaded after the inserts. Its defaults then become the Creator
            // (ABC) and Agent (BCD) of new actions, as the add and immediate-action tests assert.
            AlbeZo.FeeEarnerProvider.Instance.UpdateFeeEarners();
            AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner = "ABC";
            AlbeZo.FeeEarnerProvider.Instance.DefaultAgent = "BCD";
            // The current client is set here. The byClient filter, the clientButton and
            // AddImmediateAction all use it.
            ClientDetailsMediator.Instance.UpdateConsumers(ContractNo, Ufn, 0, "Smith", "John", "", false);
            // A static switch, so it stays set for every grid created later in the process.
            UltraGrid.ShowPrintPreviewDialog = false;
        }

        public void Dispose()
        {
            // Close runs first, so the host form is disposed before its database and folder are
            // removed.
            Close();
            // Two tests switch the static read-only flag on, and it must not carry over into the
            // next test.
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            File.Delete(db);
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }

        #region Helpers

        /// <summary>Closes the open view and its popups; the mediators keep their consumers, so it leaves them.</summary>
        protected void Close()
        {
            // With nothing open this does nothing, so calling Close twice, as a test and then
            // Dispose do, is harmless.
            if (view != null)
            {
                // as the frame closes it: the query control leaves the filter popup
                ((BLAidViewInterface.IFrameControl)view).CheckBeforeExit(true);
                ((List<IClientActionsConsumer>)Field(ClientActionsMediator.Instance, "consumers")).Remove((IClientActionsConsumer)view);
                // The view is also taken off the diagnostics displays, so that messages from later
                // tests do not reach a disposed control.
                DiagnosticsMediator.Instance.RemoveDisplay(view as IDiagnosticsDisplay);
                // FindForm returns the host made by Open. Disposing that form disposes the docked
                // view with it.
                view.FindForm().Dispose();
                view = null;
            }
            foreach (ToolStripDropDown dropDown in dropDowns)
            {
                dropDown.Close();
                dropDown.Dispose();
            }
            // Clearing the list keeps a second Close from touching popups that are already
            // disposed.
            dropDowns.Clear();
        }

        /// <summary>
        /// Only EditLetter is implemented. It records the file's text, returns the same path as the
        /// saved name, leaves the letter unmarked for printing and reports success. The other
        /// members throw, so any other call fails the test.
        /// </summary>
        class Letters : ILetterInterface
        {
            public List<string> Edited = new List<string>();
            public bool AddLetter(out string savedName, out string selectedLetter, out bool markedToPrint) { throw new NotSupportedException(); }
            public bool EditLetter(string filePath, out string savedName, out bool markedToPrint)
            {
                Edited.Add(File.ReadAllText(filePath));
                savedName = filePath;
                markedToPrint = false;
                return true;
            }
            public bool EditNote(ref byte[] letter, bool printed, string NotesPath, bool ClientNotes, int currentRecordID, IDataInterface di) { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Counts UpdateClientActions calls. Each selection overwrites Selected with "contractNo
        /// ufn", for example "1A123456BC 020220/002".
        /// </summary>
        class Consumer : IClientActionsConsumer, IClientSelectConsumer
        {
            public int Updates;
            public string Selected;
            public void UpdateClientActions() { Updates++; }
            public bool UpdateSelectedClient(string contractNo, string ufn) { Selected = contractNo + " " + ufn; return true; }
        }

        /// <summary>
        /// Used together with DeclaredOnly, so each level of the type hierarchy is searched on its
        /// own.
        /// </summary>
        protected const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Starts at the runtime type and walks up through the base types, because a base class's
        /// private field is not found when asked for on a derived type. The first match wins, so a
        /// field in a derived type hides one of the same name in a base type. If none is found,
        /// MissingFieldException names the runtime type.
        /// </summary>
        protected static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Matches on name and argument count only. At the most derived level that has a match, the
        /// first method of that count is invoked, whatever its parameter types. For example,
        /// Call(month, "OnMouseDown", args) takes the one-parameter OnMouseDown. Exceptions thrown
        /// inside arrive wrapped in TargetInvocationException.
        /// </summary>
        protected static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(owner, args);
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>An action row; returns its id.</summary>
        protected Guid AddAction(string agent, DateTime start, string title, string ufn = Ufn, bool completed = false, bool archived = false,
            string objective = "", string category = "", string location = "")
        {
            // The new id is returned so that tests can read the row back through Action.
            Guid id = Guid.NewGuid();
            // Creator is always 'ABC', the end is start plus one hour and CreationDate reuses @p4
            // (the start). For example, a 10:00 action runs 10:00–11:00, which the calendar test
            // asserts.
            TestDb.Exec(db, "INSERT INTO ClientActions (Id, Creator, UFN, ContractNo, Agent, ActionDate, ActionEndDate, Objective, Completed, ClientActionsArchived, "
                + "Title, Location, Category, CreationDate) VALUES (@p0, 'ABC', @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p4)",
                id, ufn, ContractNo, agent, start, start.AddHours(1), objective, completed, archived, title, location, category);
            return id;
        }

        /// <summary>
        /// Returns null when no row has the id, so indexing the result then throws.
        /// </summary>
        protected DataRow Action(Guid id)
        {
            DataTable table = Query("SELECT * FROM ClientActions WHERE Id = @p0", id);
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        protected DataTable Query(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqliteConnection con = new SqliteConnection("Data Source=" + db))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                new SqliteDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        /// <summary>
        /// view is set first, so Close can find the control. Show is not modal, so the test carries
        /// on. DoEvents lets the load and first layout happen at 1200×800 before anything is
        /// measured or asserted.
        /// </summary>
        protected T Open<T>(T control) where T : Control
        {
            view = control;
            control.Dock = DockStyle.Fill;
            Form host = new Form { Width = 1200, Height = 800 };
            host.Controls.Add(control);
            host.Show();
            Application.DoEvents();
            return control;
        }

        /// <summary>
        /// Calls the manager's non-public OnToolClick with the tool stored under key, as a click
        /// would, without any mouse input.
        /// </summary>
        protected void Tool(string key)
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbarsManager manager = (Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)Field(view, "mainToolbarsManager");
            manager.GetType().GetMethod("OnToolClick", Any).Invoke(manager, new object[] { manager.Tools[key] });
            Application.DoEvents();
        }

        /// <summary>
        /// Read on each access, so it always refers to the grid of the view now open.
        /// </summary>
        protected UltraGrid Grid
        {
            get { return (UltraGrid)Field(view, "mainGrid"); }
        }

        /// <summary>
        /// Sorted, so assertions do not depend on the grid's row order. For example, Call, Other
        /// client and Write come back in that order.
        /// </summary>
        protected List<string> Titles
        {
            get { return Grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Title"].Value.ToString()).OrderBy(t => t).ToList(); }
        }

        /// <summary>
        /// Every row is set, true or false, so this replaces the previous selection rather than
        /// adding to it.
        /// </summary>
        protected void Select(params string[] titles)
        {
            foreach (UltraGridRow row in Grid.Rows)
            {
                row.Selected = titles.Contains(row.Cells["Title"].Value.ToString());
            }
            Application.DoEvents();
        }

        /// <summary>
        /// The newest message recorded by DiagnosticsMediator. Last throws if none has been
        /// recorded.
        /// </summary>
        protected static string LastMessage
        {
            get { return DiagnosticsMediator.Instance.Messages.Last().message; }
        }

        #endregion

        [Fact]
        public void ListShowsTheCurrentOrArchivedActionsTheFilterLetThrough()
        {
            // Today at 10:00. Write is three days earlier, and Other client is two days later for
            // Jones.
            DateTime today = DateTime.Today.AddHours(10);
            AddAction("ABC", today, "Call");
            AddAction("BCD", today.AddDays(-3), "Write", completed: true);
            AddAction("ABC", today, "Old", archived: true);
            AddAction("ABC", today.AddDays(2), "Other client", ufn: "020220/002");
            // An empty saved query means the list opens unfiltered. The current tab then shows
            // every action that is not archived, whatever its client or completed state.
            SettingsSaver.Save("ClientActionView", new ClientActionsViewQuery());
            Open(new ClientActionView(new Letters(), null));
            Assert.Equal(new[] { "Call", "Other client", "Write" }, Titles);

            Control query = Filter();
            ((CheckBox)Field(query, "completedCheck")).Checked = true;
            // Completed-only leaves just Write.
            Assert.Equal(new[] { "Write" }, Titles);
            ((CheckBox)Field(query, "byCompletedCheck")).Checked = false;
            ((Control)Field(query, "agentCombo")).Text = "ABC";
            // With the completed filter off, agent ABC leaves both of ABC's current actions.
            Assert.Equal(new[] { "Call", "Other client" }, Titles);
            ((Button)Field(query, "clientButton")).PerformClick();
            // The client button limits the list to the current client, so Jones's action drops
            // out.
            Assert.Equal(new[] { "Call" }, Titles);
            ((CheckBox)Field(query, "byClientCheck")).Checked = false;
            ((Control)Field(query, "titleEditor")).Text = "CLIENT";
            // "CLIENT" matches "Other client", so the title filter ignores case and matches
            // anywhere in the title.
            Assert.Equal(new[] { "Other client" }, Titles);
            ((CheckBox)Field(query, "byTitleCheck")).Checked = false;
            ((CheckBox)Field(query, "byAgentCheck")).Checked = false;
            UltraCombo dateType = (UltraCombo)Field(query, "byActionDateCombo");
            // The combo row is picked by the enum's value, so its rows must be in enum order.
            // Today-or-before keeps Call (today) and Write (three days ago) and drops the action
            // two days ahead.
            dateType.SelectedRow = dateType.Rows[(int)DateType.TodayOrBefore];
            Assert.Equal(new[] { "Call", "Write" }, Titles);

            ((Infragistics.Win.UltraWinTabControl.UltraTabControl)Field(view, "mainTabControl")).SelectedTab = ((Infragistics.Win.UltraWinTabControl.UltraTabControl)Field(view, "mainTabControl")).Tabs["Archived"];
            Application.DoEvents();
            // The Archived tab lists only the archived action and ignores the date filter used
            // above.
            Assert.Equal(new[] { "Old" }, Titles);
            // the query is kept for the next time the list opens
            ((BLAidViewInterface.IFrameControl)view).CheckBeforeExit(true);
            // CheckBeforeExit has saved the query under the same key that the view loads from.
            ClientActionsViewQuery saved = SettingsSaver.Load<ClientActionsViewQuery>("ClientActionView");
            Assert.Equal(DateType.TodayOrBefore, saved.byActionDate);
            Assert.True(saved.Archived);

            // a saved current-client filter stays on when another filter is changed
            Close();
            SettingsSaver.Save("ClientActionView", new ClientActionsViewQuery { byClient = true });
            // A fresh view again loads its filter from the saved query.
            Open(new ClientActionView(new Letters(), null));
            ((Control)Field(Filter(), "agentCombo")).Text = "ABC";
            // Only Call is left, because the saved byClient still excludes Jones's action while
            // the agent filter is applied.
            Assert.Equal(new[] { "Call" }, Titles);
        }

        /// <summary>Drops down the Filter tool's query control.</summary>
        protected Control Filter()
        {
            // The Filter tool keeps its controls in a private m_Views list. Clicking the first
            // Button there drops the popup down.
            Infragistics.Win.UltraWinToolbars.UltraToolbarsManager manager = (Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)Field(view, "mainToolbarsManager");
            ((List<Control>)Field(manager.Tools["Filter"], "m_Views")).OfType<Button>().First().PerformClick();
            Application.DoEvents();
            // The query control sits inside the popup. Its parent is recorded so that Close
            // disposes it, and the cast throws if the parent is not a ToolStripDropDown.
            Control query = (Control)Field(view, "clientActionsQueryControl");
            dropDowns.Add((ToolStripDropDown)query.Parent);
            return query;
        }

        /// <summary>
        /// Runs a query through the table adapter alone, with no view involved. Each row gives
        /// "Title/Surname", or only the title when Surname is DBNull because no client matches, as
        /// for UFN "999". The order is the adapter's own.
        /// </summary>
        protected List<string> Fill(ClientActionsViewQuery query)
        {
            ClientActionsViewSet set = new ClientActionsViewSet();
            using (JalvaVo.ClientActionsViewSetTableAdapters.AccessClientActionsTableAdapter adapter = new JalvaVo.ClientActionsViewSetTableAdapters.AccessClientActionsTableAdapter())
            {
                adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                adapter.Fill(query, set.AccessClientActions);
            }
            return set.AccessClientActions.Rows.Cast<DataRow>().Select(r => r["Title"] + (r["Surname"] is DBNull ? "" : "/" + r["Surname"])).ToList();
        }

        [Fact]
        public void QueryComparesDatesByDayAndMatchesNamesAnywhere()
        {
            // A fixed day. Morning is at 9:00 and Late at 23:30 on it, Before is at noon the day
            // before, After is at midnight the day after (Jones) and No client is five days later.
            DateTime day = new DateTime(2020, 3, 10);
            AddAction("ABC", day.AddHours(9), "Morning");
            AddAction("ABC", day.AddHours(23.5), "Late");
            AddAction("ABC", day.AddDays(-1).AddHours(12), "Before");
            AddAction("ABC", day.AddDays(1), "After", ufn: "020220/002");
            AddAction("ABC", day.AddDays(5), "No client", ufn: "999");
            // The cut-off is 08:00, yet Morning at 9:00 and Late at 23:30 are kept, because only
            // the day is compared.
            Assert.Equal(new[] { "Before/Smith", "Morning/Smith", "Late/Smith" }, Fill(new ClientActionsViewQuery { byActionDate = DateType.LessThanOrEqual, ActionDate = day.AddHours(8) }));
            // Equal at 20:00 takes both actions of that day, whatever their hour.
            Assert.Equal(new[] { "Morning/Smith", "Late/Smith" }, Fill(new ClientActionsViewQuery { byActionDate = DateType.Equal, ActionDate = day.AddHours(20) }));
            // Greater-or-equal from 20:00 keeps that day's actions and everything later, including
            // the one with no client.
            Assert.Equal(new[] { "Morning/Smith", "Late/Smith", "After/Jones", "No client" }, Fill(new ClientActionsViewQuery { byActionDate = DateType.GreaterThanOrEqual, ActionDate = day.AddHours(20) }));
            // Today finds nothing, because every action here is on the fixed day or near it.
            Assert.Empty(Fill(new ClientActionsViewQuery { byActionDate = DateType.Today }));
            // a range of days takes the actions running into it
            Assert.Equal(new[] { "Late/Smith", "After/Jones" }, Fill(new ClientActionsViewQuery { byStartEndDate = true, ActionDate = day.AddDays(1).AddHours(9), ActionEndDate = day.AddDays(1) }));
            // "one" matches inside Jones and "am" matches Amy regardless of case, so both name
            // filters match anywhere.
            Assert.Equal(new[] { "After/Jones" }, Fill(new ClientActionsViewQuery { bySurname = true, Surname = "one", byFirstName = true, FirstName = "am" }));
            // The UFN and contract filters still find the action whose UFN has no client row. It
            // comes back with no surname.
            Assert.Equal(new[] { "No client" }, Fill(new ClientActionsViewQuery { byUFN = true, UFN = "999", byContractNo = true, ContractNo = ContractNo }));
        }

        /// <summary>
        /// Clicks the first child Button whose text matches, such as "...", "+" or "-". First
        /// throws if there is none.
        /// </summary>
        protected static void Press(Control editor, string text)
        {
            editor.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void AddAndEditAnActionWithFavouritesAndAnObjectiveText()
        {
            SettingsSaver.Save("ClientActionView", new ClientActionsViewQuery());
            Open(new ClientActionView(new Letters(), null));
            // The folder the objective editor uses is created before the form opens.
            Directory.CreateDirectory(DatabaseConnectionInfo.LettersPath + "/ClientActions/Objectives");
            List<string> forms = new List<string>();
            // The callback is given each dialog that opens: first the edit form, then the text
            // form that the objective's "..." button opens from inside it.
            Modal(() => Tool("Add"), form =>
            {
                forms.Add(form.GetType().Name);
                // The text form is filled in and confirmed through its own toolbar OK tool. It
                // then returns, so the edit-form steps below do not run on it.
                if (form is ZalraTro.UserDefinedTextForm)
                {
                    ((ZalraTro.UserDefinedTextForm)form).CommentText = "Ring the court";
                    Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tools = (Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)Field(form, "mainToolbarsManager");
                    tools.GetType().GetMethod("OnToolClick", Any).Invoke(tools, new object[] { tools.Tools["OK"] });
                    return;
                }
                // an untouched new action is not saved
                ((Button)Field(form, "okButton")).PerformClick();
                // OK with no title shows this message and leaves the form open.
                Assert.Equal("Please enter an action title", LastMessage);
                Press((Control)Field(form, "objectiveEditor"), "...");
                Control title = (Control)Field(form, "titleCombo");
                title.Text = "Court date";
                // "+" adds the typed title to the Titles favourites.
                Press(title, "+");
                // a save that fails is saved by the next OK
                DatabaseConnectionInfo.DbPath = Path.Combine(dir, "missing", "none.mdb");
                ((Button)Field(form, "okButton")).PerformClick();
                // The failed save leaves the form open. Once the path is restored, the next OK
                // saves and closes it.
                Assert.StartsWith("Unable to update Client Actions: ", LastMessage);
                DatabaseConnectionInfo.DbPath = db;
                ((Button)Field(form, "okButton")).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            });
            // The edit form opened first, and the objective's text form opened from inside it.
            Assert.Equal(new[] { "ClientActionsEdit", "UserDefinedTextForm" }, forms);
            Assert.True(Directory.Exists(DatabaseConnectionInfo.LettersPath + "/Favorites/Objectives"));
            Assert.Contains("Court date", Favorites.Instance["Titles", true, null]);
            DataRow added = Query("SELECT * FROM ClientActions").Rows[0];
            // Creator and Agent come from the default earner and agent, and the objective comes
            // from the text form.
            Assert.Equal(new object[] { "ABC", "BCD", Ufn, ContractNo, "Court date", "Ring the court", false },
                new[] { "Creator", "Agent", "UFN", "ContractNo", "Title", "Objective", "Completed" }.Select(c => added[c]).ToArray());
            Assert.Equal(new[] { "Court date" }, Titles);

            Select("Court date");
            Modal(() => Tool("Edit"), form =>
            {
                Control title = (Control)Field(form, "titleCombo");
                // "-" removes the current title from the favourites. The action keeps the title,
                // as asserted below.
                Press(title, "-");
                ((Control)Field(form, "locationCombo")).Text = "Leeds";
                ((CheckBox)Field(form, "completedCheck")).Checked = true;
                ((Button)Field(form, "okButton")).PerformClick();
            });
            Assert.DoesNotContain("Court date", Favorites.Instance["Titles", true, null]);
            DataRow edited = Action((Guid)added["Id"]);
            Assert.Equal(new object[] { "Leeds", true, "Court date", "Ring the court" }, new[] { "Location", "Completed", "Title", "Objective" }.Select(c => edited[c]).ToArray());
        }

        [Fact]
        public void ArchiveRestoreAndCompletedChangeOnlyTheSelectedActions()
        {
            DateTime start = DateTime.Today.AddHours(9);
            Guid call = AddAction("ABC", start, "Call"), write = AddAction("ABC", start, "Write", completed: true), visit = AddAction("ABC", start, "Visit");
            SettingsSaver.Save("ClientActionView", new ClientActionsViewQuery());
            Open(new ClientActionView(new Letters(), null));
            // Nothing is selected yet, so the tool only shows a message.
            Modal(() => Tool("Archive"));
            Assert.Equal("No actions selected", LastMessage);

            Select("Call", "Write");
            Tool("SetCompleted");
            // Only the two selected actions are completed. Visit is untouched.
            Assert.Equal(new object[] { true, true, false }, new[] { call, write, visit }.Select(id => Action(id)["Completed"]).ToArray());
            // only the actions whose state changed are stamped
            Assert.Equal(DiagnosticsMediator.MachineName, Action(call)["ClientActionsLastEditor"]);
            // Write was already completed, so SetCompleted did not change it and it has no last
            // editor.
            Assert.Equal(DBNull.Value, Action(write)["ClientActionsLastEditor"]);
            Select("Write");
            Tool("ClearCompleted");
            Assert.Equal(false, Action(write)["Completed"]);

            Select("Call", "Visit");
            Tool("Archive");
            // Archiving takes Call and Visit off the current tab.
            Assert.Equal(new[] { "Write" }, Titles);
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)Field(view, "mainTabControl");
            tabs.SelectedTab = tabs.Tabs["Archived"];
            Application.DoEvents();
            Assert.Equal(new[] { "Call", "Visit" }, Titles);
            Select("Visit");
            Tool("Restore");
            Assert.Equal(new[] { "Call" }, Titles);
            Assert.Equal(false, Action(visit)["ClientActionsArchived"]);

            // a read-only licence changes nothing
            DatabaseConnectionInfo.ReadOnlyLicense = true;
            Select("Call");
            Assert.False(((Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)Field(view, "mainToolbarsManager")).Tools["Restore"].SharedProps.Enabled);
            // The tool is disabled, and even the direct OnToolClick leaves Call archived.
            Tool("Restore");
            Assert.Equal(true, Action(call)["ClientActionsArchived"]);
        }

        [Fact]
        public void PrintDocsPrintsThePrinterActionsAndMarksThemPrintedAndCompleted()
        {
            // The saved letter lives at the PartialPath given in the print info below, under
            // LettersPathSaved.
            Directory.CreateDirectory(DatabaseConnectionInfo.LettersPathSaved + "Client");
            File.WriteAllText(DatabaseConnectionInfo.LettersPathSaved + "Client/Letter.BLW", "letter text");
            // A claim with RecordID 7 and workstation 1, matching the print info. Printed starts
            // at 0 and is expected to become true.
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, Printed) VALUES (7, 1, @p0, @p1, 0)", Ufn, ContractNo);
            string xml = new DocPrintInfo { PartialPath = "Client/Letter.BLW", Type = "CLIENT LETTER", RecordID = 7, WorkstationID = 1 }.ToXMLString();
            // Both agents, "[PRINTER]" and "[printer]", count as printer actions, so the agent
            // test ignores case. Call has an ordinary agent and is not printed.
            Guid letter = AddAction("[PRINTER]", DateTime.Today, "Letter", objective: xml), again = AddAction("[printer]", DateTime.Today, "Again", objective: xml),
                call = AddAction("ABC", DateTime.Today, "Call");
            SettingsSaver.Save("ClientActionView", new ClientActionsViewQuery());
            Letters letters = new Letters();
            Open(new ClientActionView(letters, null));
            Select("Letter", "Again", "Call");
            Modal(() => Tool("PrintDocs"));
            // the same document a second time is printed again only when the user says so
            Assert.Contains(DiagnosticsMediator.Instance.Messages, m => m.message.Contains("has already been printed. Print again?"));
            // The letter's text appears twice, so both printer actions reached EditLetter, the
            // second after the print-again prompt.
            Assert.Equal(new[] { "letter text", "letter text" }, letters.Edited);
            Assert.Equal(new object[] { true, true, false }, new[] { letter, again, call }.Select(id => Action(id)["Completed"]).ToArray());
            // Printing also marks the matching claim row as printed.
            Assert.Equal(true, Query("SELECT Printed FROM Claims").Rows[0][0]);
        }

        [Fact]
        public void SelectExportAndPrintGridWorkOnTheListedActions()
        {
            AddAction("ABC", DateTime.Today, "Other client", ufn: "020220/002");
            SettingsSaver.Save("ClientActionView", new ClientActionsViewQuery());
            Open(new ClientActionView(new Letters(), null));
            Consumer consumer = new Consumer();
            // Registered only for the Select tool, then removed, because the mediator is shared
            // across tests.
            ClientSelectMediator.Instance.AddConsumer(consumer);
            Select("Other client");
            Tool("Select");
            ClientSelectMediator.Instance.RemoveConsumer(consumer);
            // Select passes the selected row's contract and UFN, not the current client's.
            Assert.Equal(ContractNo + " 020220/002", consumer.Selected);

            string file = Path.Combine(dir, "actions.xls");
            Modal(() => Tool("Export"), save =>
            {
                // The save dialog's editable combo takes the file name. Clicking Save then writes
                // the export.
                save.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                save.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Assert.True(new FileInfo(file).Length > 0);
            List<string> printed = new List<string>();
            Modal(() => Tool("PrintGrid"), dialog =>
            {
                printed.Add(dialog.Text);
                // Whichever of OK or Close the print dialog has is clicked. Only the dialog's
                // title is asserted.
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Close").PerformClick();
            });
            Assert.Equal(new[] { "Print" }, printed);
        }

        /// <summary>Opens the calendar (at first with no saved earner choice, colours or format) and refreshes it.</summary>
        protected ClientActionCalendar OpenCalendar(bool reset = true)
        {
            // The calendar keeps its earner choice, colours and entry format under this user key.
            // Deleting them gives a clean start, and reset false keeps them so a later reopen can
            // check they were saved.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Pi\BLAid\USER_SETTINGS"))
            {
                foreach (string name in reset ? new[] { "ClientActionsCalendar-FE", "ClientActionCalendarCategoryColors", "ClientActionCalendarEntryFormat" } : new string[0])
                {
                    // With false, a value that is not there is skipped instead of throwing.
                    key.DeleteValue(name, false);
                }
            }
            // The calendar loads its filter from its own key, kept apart from the list view's.
            SettingsSaver.Save("ClientActionCalendar", new ClientActionsViewQuery());
            ClientActionCalendar calendar = Open(new ClientActionCalendar(new Letters(), null));
            // Refresh loads the appointments, so tests can read them straight away.
            Tool("Refresh");
            return calendar;
        }

        protected Infragistics.Win.UltraWinSchedule.UltraCalendarInfo Info
        {
            // Read on each access, so after a reopen it refers to the new calendar.
            get { return (Infragistics.Win.UltraWinSchedule.UltraCalendarInfo)Field(view, "calendarInfo"); }
        }

        protected static string Title(Infragistics.Win.UltraWinSchedule.Appointment appointment)
        {
            // Splitting on both CR and LF leaves empty pieces, but Single still needs exactly one
            // "Title : " line. The 8 characters of that label are dropped. A custom entry format
            // has no such line, so the setup test looks entries up by their Subject prefix
            // instead.
            return appointment.Subject.Split('\r', '\n').Single(l => l.StartsWith("Title : ")).Substring(8);
        }

        protected List<string> AppointmentTitles
        {
            get { return Info.Appointments.Cast<Infragistics.Win.UltraWinSchedule.Appointment>().Select(Title).OrderBy(t => t).ToList(); }
        }

        protected Infragistics.Win.UltraWinSchedule.Appointment Appointment(string title)
        {
            // Throws unless exactly one appointment has that title.
            return Info.Appointments.Cast<Infragistics.Win.UltraWinSchedule.Appointment>().Single(a => Title(a) == title);
        }

        [Fact]
        public void CalendarShowsTheMonthsActionsByFeeEarner()
        {
            DateTime today = DateTime.Today;
            Guid call = AddAction("ABC", today.AddHours(10), "Call", category: "Court");
            AddAction("BCD", today.AddHours(11), "Visit");
            AddAction("BCD", today.AddMonths(2), "Later");
            AddAction("ABC", today.AddHours(12), "Gone", archived: true);
            AddAction("ABC", today.AddHours(13), "Unknown client", ufn: "999");
            OpenCalendar();
            // The archived action and the one two months ahead are not shown. The action whose UFN
            // matches no client still is.
            Assert.Equal(new[] { "Call", "Unknown client", "Visit" }, AppointmentTitles);
            Infragistics.Win.UltraWinSchedule.Appointment appointment = Appointment("Call");
            // The contract is shown split as CRM/1A/123456/BC. The subject ends with the action's
            // id in a "[RID:...]" tag.
            Assert.Equal("UFN: " + Ufn + "\nContract: CRM/1A/123456/BC\nName: Smith John\nTitle : Call\nCategory: Court\nLocation : \nObjective : \n\n\n[RID:" + call + "]",
                appointment.Subject.Replace("\r\n", "\n"));
            // OwnerKey is the agent, and the times are the row's one-hour span.
            Assert.Equal(new object[] { "ABC", today.AddHours(10), today.AddHours(11) }, new object[] { appointment.OwnerKey, appointment.StartDateTime, appointment.EndDateTime });
            Assert.True(Info.Owners["ABC"].Visible && Info.Owners["BCD"].Visible);

            // leaving out a fee earner hides his column and his days in the month
            AlbeZo.FeeEarnersSelect earners = (AlbeZo.FeeEarnersSelect)Field(view, "feeEarnersSelect");
            ((CheckedListBox)earners.Controls[0]).SetItemChecked(1, false);
            // Unchecking item 1 (BCD) hides BCD's column.
            Assert.False(Info.Owners["BCD"].Visible);
            Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti month = (Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti)Field(view, "monthView");
            // The month view is filtered by the same earner choice.
            Assert.Equal(new[] { "ABC" }, month.FilteredByOwnerKeys);
            Assert.True((bool)Call(month, "HasAppointments", today));

            // scrolling the month loads its weeks
            Call(month, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, month.Width - 5, 5, 0));
            Call(month, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, month.Width - 5, 5, 0));
            Assert.Contains("Later", AppointmentTitles);
        }

        [Fact]
        public void CalendarAppointmentsAddMoveResizeEditAndArchiveActions()
        {
            DateTime today = DateTime.Today;
            Guid call = AddAction("ABC", today.AddHours(10), "Call"), visit = AddAction("ABC", today.AddHours(12), "Visit");
            OpenCalendar();
            Infragistics.Win.UltraWinSchedule.UltraDayView day = (Infragistics.Win.UltraWinSchedule.UltraDayView)Field(view, "dayView");

            // a double-click on BCD's 14:00 slot
            Rectangle column = (Rectangle)Call(day, "ColumnRect", 1, 2);
            int y = (int)Call(day, "YOf", today.AddHours(14)) + 5;
            Call(day, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, column.Left + 20, y, 0));
            // The double-click on the selected slot opens a new-action form. It is saved for BCD
            // from 14:00 to 15:00.
            Modal(() => Call(day, "OnDoubleClick", EventArgs.Empty), form =>
            {
                ((Control)Field(form, "titleCombo")).Text = "Meeting";
                ((Button)Field(form, "okButton")).PerformClick();
            });
            DataRow meeting = Query("SELECT * FROM ClientActions WHERE Title = 'Meeting'").Rows[0];
            Assert.Equal(new object[] { "BCD", today.AddHours(14), today.AddHours(15) }, new[] { "Agent", "ActionDate", "ActionEndDate" }.Select(c => meeting[c]).ToArray());
            Assert.Contains("Meeting", AppointmentTitles);

            // dragged two hours later onto BCD, then its end dragged to 13:30
            Call(day, "MoveAppointments", new[] { Appointment("Call") }, TimeSpan.FromHours(2), Info.Owners["BCD"]);
            Assert.Equal(new object[] { "BCD", today.AddHours(12), today.AddHours(13) }, new[] { "Agent", "ActionDate", "ActionEndDate" }.Select(c => Action(call)[c]).ToArray());
            Call(day, "ResizeAppointment", Appointment("Call"), today.AddHours(13.5));
            Assert.Equal(today.AddHours(13.5), Action(call)["ActionEndDate"]);
            // a later change of the active owner writes no move again
            Call(day, "ChangeActiveOwner", Info.Owners["ABC"]);
            Assert.Equal(new object[] { "BCD", today.AddHours(13.5) }, new[] { "Agent", "ActionEndDate" }.Select(c => Action(call)[c]).ToArray());

            // a double-click in the week view edits the action
            Infragistics.Win.UltraWinSchedule.UltraWeekView week = (Infragistics.Win.UltraWinSchedule.UltraWeekView)Field(view, "weekView");
            // The selected appointment is set through a private field of the schedule base class,
            // because the week view offers no direct way to select it here.
            typeof(Infragistics.Win.UltraWinSchedule.UltraScheduleControlBase).GetField("m_Selected", Any).SetValue(week, Appointment("Visit"));
            Modal(() => Call(week, "OnDoubleClick", EventArgs.Empty), form =>
            {
                ((Control)Field(form, "titleCombo")).Text = "Home visit";
                ((Button)Field(form, "okButton")).PerformClick();
            });
            Assert.Equal("Home visit", Action(visit)["Title"]);

            // Delete archives it
            typeof(Infragistics.Win.UltraWinSchedule.UltraScheduleControlBase).GetField("m_Selected", Any).SetValue(day, Appointment("Home visit"));
            Call(day, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(true, Action(visit)["ClientActionsArchived"]);
            // Delete took the archived action off the calendar, leaving Call and Meeting.
            Assert.Equal(new[] { "Call", "Meeting" }, AppointmentTitles);

            // under a read-only licence nothing moves
            DatabaseConnectionInfo.ReadOnlyLicense = true;
            // The move would have made Call 13:00 for ABC, but the row still says BCD at 12:00.
            Call(day, "MoveAppointments", new[] { Appointment("Call") }, TimeSpan.FromHours(1), Info.Owners["ABC"]);
            Assert.Equal(new object[] { "BCD", today.AddHours(12) }, new[] { "Agent", "ActionDate" }.Select(c => Action(call)[c]).ToArray());
        }

        [Fact]
        public void CalendarSetupColoursCategoriesAndFormatsEntriesAndKeepsThem()
        {
            // Categories come from the favourites. The setup form lists these two.
            Favorites.Instance.AddFavorite("Categories", "Court");
            Favorites.Instance.AddFavorite("Categories", "Police");
            Guid call = AddAction("ABC", DateTime.Today.AddHours(10), "Call", category: "Court");
            AddAction("ABC", DateTime.Today.AddHours(11), "Visit", category: "Police");
            OpenCalendar();
            // An action with no chosen colour is WhiteSmoke.
            Assert.Equal(Color.WhiteSmoke, Appointment("Call").Appearance.BackColor);
            Modal(() => Tool("Setup"), form =>
            {
                ListView categories = (ListView)Field(form, "colorList");
                // Compared in upper case, so the test does not depend on how the names are cased
                // in the list.
                Assert.Equal(new[] { "COURT", "POLICE" }, categories.Items.Cast<ListViewItem>().Select(i => i.Text.ToUpper()).ToArray());
                categories.Items.Cast<ListViewItem>().First(i => i.Text.ToUpper() == "COURT").Selected = true;
                Call(form, "SetColor", Color.Red);
                ((TextBox)Field(form, "formatEditor")).Text = "<TITLE> for <SURNAME> <INITIAL>";
                ((Button)Field(form, "okButton")).PerformClick();
            });
            // Looks entries up by Subject prefix, because the new format has no "Title : " line.
            // It is re-run against Info each time, so it also works after the reopen.
            Func<string, Infragistics.Win.UltraWinSchedule.Appointment> entry = text => Info.Appointments.Cast<Infragistics.Win.UltraWinSchedule.Appointment>().Single(a => a.Subject.StartsWith(text));
            // The format gives "Call for Smith J": the title, the surname and the first initial.
            // Two line breaks and the id tag follow.
            Assert.Equal("Call for Smith J\r\n\r\n[RID:" + call + "]", entry("Call").Subject);
            // Colours are compared by ARGB, because Color equality also compares names and
            // Color.Red would not equal the same colour read back without its name.
            Assert.Equal(Color.Red.ToArgb(), entry("Call for Smith J").Appearance.BackColor.ToArgb());
            // Visit's category had no colour chosen, so it stays WhiteSmoke.
            Assert.Equal(Color.WhiteSmoke.ToArgb(), entry("Visit for Smith J").Appearance.BackColor.ToArgb());

            Close();
            // Reopened without reset, the red colour for the category is loaded from the user
            // settings.
            OpenCalendar(false);
            Assert.Equal(Color.Red.ToArgb(), entry("Call for Smith J").Appearance.BackColor.ToArgb());
        }

        [Fact]
        public void AddImmediateActionQueuesADocumentForTheCurrentClientAndTellsTheViews()
        {
            Consumer consumer = new Consumer();
            // Registered directly on the shared mediator. The finally block removes it even if an
            // assertion fails.
            ClientActionsMediator.Instance.AddConsumer(consumer);
            try
            {
                // as the documents view and the claims manager mark a document to print
                string xml = new DocPrintInfo { PartialPath = "Client/Letter.BLW", Type = "CLIENT LETTER", RecordID = 7, WorkstationID = 1 }.ToXMLString();
                ClientActionInterface.AddImmediateAction("[PRINTER]", "Letter to client", xml, "", "");
                // Called without location and category, both are stored as empty strings, as the
                // row asserted below shows.
                ClientActionInterface.AddImmediateAction("[PRINTER]", "Client letter", xml);
                // Descending title order puts "Letter to client" first and "Client letter" second.
                DataTable rows = Query("SELECT * FROM ClientActions ORDER BY Title DESC");
                Assert.Equal(new object[] { "ABC", "[PRINTER]", Ufn, ContractNo, "Letter to client", xml, false, false, "" },
                    new[] { "Creator", "Agent", "UFN", "ContractNo", "Title", "Objective", "Completed", "ClientActionsArchived", "Location" }.Select(c => rows.Rows[0][c]).ToArray());
                Assert.Equal(new object[] { "Client letter", "", "" }, new[] { "Title", "Location", "Category" }.Select(c => rows.Rows[1][c]).ToArray());
                // Each successful add tells the views once, so two adds give two updates.
                Assert.Equal(2, consumer.Updates);

                // a failed save is reported and tells no view
                DatabaseConnectionInfo.DbPath = Path.Combine(dir, "missing", "none.mdb");
                Modal(() => ClientActionInterface.AddImmediateAction("[PRINTER]", "Letter", xml, "", ""));
                Assert.StartsWith("Unable to add Client Action: ", LastMessage);
                // The failed add did not tell the views, so the count stays at two.
                Assert.Equal(2, consumer.Updates);
            }
            finally
            {
                ((List<IClientActionsConsumer>)Field(ClientActionsMediator.Instance, "consumers")).Remove(consumer);
            }
        }
    }
}
