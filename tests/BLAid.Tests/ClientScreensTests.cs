/*
 * Drives the client select view, the client details dialog and the time records view by reflection
 * and simulated tool clicks, then reads the SQLite database directly to check what they wrote. The
 * constructor seeds two suppliers, one fee earner, three clients (one archived) and two classes of
 * work for the first client, and selects that client in the shared Globals. Each test opens one
 * view through Open, which records it so Dispose can close it, set the licence flags back and drop
 * disposed controls from the mediators' consumer lists. Dialogs are handled by callbacks given to
 * Modal; Answer, Write and StandardNote fill or cancel whichever form comes up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLAidClientDetails;
using BrivaDex;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Mono.Data.Sqlite;
using TeldaLin;
using ValreRo;
using Xunit;
using Globals = BrivaDex.Globals;
using static BLAid.Tests.TestDb;

namespace BLAid.Tests
{
    /// <summary>
    /// The client screens of 008 BrivaDex: client select, the client details dialog (CDS1Form)
    /// with its new class of work (NewClaimClass), reassign, and the time records view, on a
    /// temporary Access (SQLite) database with the write licence.
    /// </summary>
    public class ClientScreensTests : IDisposable
    {
        /// <summary>
        /// Contract is the contract of every seeded client and class of work; Other is the second
        /// supplier, used only as the target of a reassignment.
        /// </summary>
        const string Contract = "1A123456BC", Other = "2B654321CD";
        /// <summary>
        /// db is the database path taken from DatabaseConnectionInfo once the temporary data folder
        /// is in use; data is that folder, which holds the saved letters, the report files and the
        /// exported workbook.
        /// </summary>
        string db, data;
        /// <summary>
        /// The view last opened by Open; Dispose closes it and its host form. A test that disposes
        /// its own host sets this back to null so Dispose skips it.
        /// </summary>
        Control view;
        /// <summary>
        /// A single shared instance, so client fields written by Select stay set across tests; the
        /// constructor writes them again for each test.
        /// </summary>
        Globals globals = Globals.GetInstance();

        public ClientScreensTests()
        {
            data = TestDb.UseTempData();
            db = DatabaseConnectionInfo.DbPath;
            // Both licence flags are cleared so the views allow writes; Dispose sets both back to
            // true.
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            globals.m_ReadOnlyLicence = false;
            // The trailing slash matters: the printing test cuts this string's length off a saved
            // letter path to get the partial path queued for the printer.
            DatabaseConnectionInfo.LettersPathSaved = Path.Combine(data, "Saved") + "/";
            DatabaseConnectionInfo.LettersPath = Path.Combine(data, "Letters");
            UltraGrid.ShowPrintPreviewDialog = false;
            // @p0 and @p1 are bound to Contract and Other in that order.
            TestDb.Exec(db, "INSERT INTO SupplierDetails (ContractNo, Name, LondonRate) VALUES (@p0, 'Firm', 0), (@p1, 'Branch', 1)", Contract, Other);
            TestDb.Exec(db, "INSERT INTO FeeEarnerDetails (EarnerReference, EarnerType, Surname, FirstName) VALUES ('ABC', 1, 'Able', 'Ann')");
            // The providers are refreshed only after the rows are inserted, and before any view
            // opens, so contract and fee earner lists show the new rows.
            BLAidSupplierDetailsInterface.SupplierDetailsProvider.Instance.UpdateSupplierDetails();
            AlbeZo.FeeEarnerProvider.Instance.UpdateFeeEarners();
            // "ABC" matches the only fee earner row inserted above.
            AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner = "ABC";
            // Each UFN begins with its date as ddmmyy, so "010120/001" is dated 1 January 2020 by
            // UfnDate; a new client on that date is expected to take the next free number.
            Client("010120/001", "Smith", "John", 0);
            Client("020220/002", "Jones", "Amy", 1);
            // Brown is archived, so he is missing from the Current tab and shown on the Archived
            // tab.
            Client("030320/003", "Brown", "Old", 0, archived: true);
            // Smith gets class 0, his own ClaimClass, and class 1; the grid shows them as CI and
            // CP, and only CP may be removed.
            ClientClass("010120/001", 0);
            ClientClass("010120/001", 1);
            // Smith with class 0 is the client the views treat as selected when they open.
            Select("010120/001", 0, "Smith", "John");
        }

        public void Dispose()
        {
            // view is null when the test opened nothing or disposed its own host.
            if (view != null)
            {
                ((BLAidViewInterface.IFrameControl)view).CheckBeforeExit(true);
                // Removes the closed view from the diagnostics mediator so later messages are not
                // sent to a disposed control.
                DiagnosticsMediator.Instance.RemoveDisplay(view as IDiagnosticsDisplay);
                view.FindForm().Dispose();
            }
            // Sets back to true the two flags the constructor cleared.
            globals.m_ReadOnlyLicence = true;
            DatabaseConnectionInfo.ReadOnlyLicense = true;
            // The mediators would call the closed views (also the frame's) again in the next test.
            foreach (object list in new[] { Field(ClientDetailsMediator.Instance, "consumers"), Field(BLAidClientRecords.ClientRecordsMediator.Instance, "consumers"),
                Field(AlbeZo.FeeEarnerProvider.Instance, "consumers"), Field(globals, "clientClaimsConsumer"), Field(ValbeRia.ClientSelectMediator.Instance, "consumers"),
                Field(BLAidSupplierDetailsInterface.SupplierDetailsProvider.Instance, "consumers") })
            {
                // The disposed entries are copied with ToList first, because removing items from
                // the list while it is being enumerated throws. Only disposed Control entries are
                // removed; other consumers, such as a test's Consumer object, stay.
                foreach (Control closed in ((System.Collections.IList)list).OfType<Control>().Where(c => c.IsDisposed).ToList())
                    ((System.Collections.IList)list).Remove(closed);
            }
        }

        #region Helpers

        void Client(string ufn, string surname, string first, int claimClass, bool archived = false, string contract = Contract)
        {
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, UFNDate, ClaimClass, Surname, FirstName, OfficeClientCode, ClientDetailsArchive, Deleted) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'OC', @p6, 0)", contract, ufn, UfnDate(ufn), claimClass, surname, first, archived);
        }

        void ClientClass(string ufn, int claimClass)
        {
            // @p2 is used four times: for class 1 the SQL concatenation stores DSCC 'D1', MAAT
            // 'M1' and PA 'P1', so each class row has its own values.
            TestDb.Exec(db, "INSERT INTO ClientClaims (UFN, ContractNo, ClaimClass, Concluded, ClientClaimsDeleted, DSCC, MAAT, PA) VALUES (@p0, @p1, @p2, 0, 0, 'D' || @p2, 'M' || @p2, 'P' || @p2)",
                ufn, Contract, claimClass);
        }

        static DateTime UfnDate(string ufn)
        {
            // Reads ddmmyy from the first six characters: "030320/003" gives day 3, month 3, year
            // 2000 + 20, that is 3 March 2020. Years are always taken as 20xx, and characters that
            // are not digits make int.Parse throw.
            return new DateTime(2000 + int.Parse(ufn.Substring(4, 2)), int.Parse(ufn.Substring(2, 2)), int.Parse(ufn.Substring(0, 2)));
        }

        void Select(string ufn, int claimClass, string surname, string first)
        {
            // Select writes the globals only and refreshes no open view, so tests call it before
            // opening a view or before the tool that reads these fields.
            globals.m_ClientUFN = ufn;
            globals.m_ClientContractNo = Contract;
            globals.m_ClaimClass = claimClass;
            globals.m_Surname = surname;
            globals.m_FirstName = first;
        }

        DataTable Query(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            // Each call opens its own connection to the test database, apart from the views'
            // connections.
            using (SqliteConnection con = new SqliteConnection("Data Source=" + db))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Values are bound as @p0, @p1 and so on, by position, the same names the test
                    // SQL uses.
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // Fill opens the closed connection itself and closes it again afterwards.
                new SqliteDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        object Value(string sql, params object[] values)
        {
            DataTable table = Query(sql, values);
            // Returns the first column of the first row, or null when there is no row. SQLite
            // integers such as COUNT(*) come back as long, which is why the assertions compare
            // with values like 2L.
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        /// <summary>
        /// Any lets Field and Tool reach private fields and protected methods of the views and
        /// forms.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static object Field(object owner, string name)
        {
            // GetField on a derived type does not return private fields declared in a base class,
            // so each class in the chain is searched with DeclaredOnly, from the most derived
            // upwards.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            // A renamed or missing control makes the test fail here, with the type and field
            // named, and not later on a null.
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static T Get<T>(object owner, string name)
        {
            // A field of the wrong type throws InvalidCastException; an int field, such as
            // currentRecordID, is unboxed here.
            return (T)Field(owner, name);
        }

        T Open<T>(T control) where T : Control
        {
            // The view is recorded before it is shown, so Dispose still cleans it up if showing or
            // loading throws.
            view = control;
            // A fixed 1200 by 800 host with the control docked to fill gives every test the same
            // layout, which the width checks depend on.
            Form host = new Form { Width = 1200, Height = 800 };
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            // Lets the messages queued while showing run before the test reads grids or fields.
            Application.DoEvents();
            return control;
        }

        /// <summary>Clicks a ribbon tool of a view or form.</summary>
        static void Tool(object owner, string key)
        {
            // The manager is found through its private field and its protected OnToolClick is
            // called with the tool looked up by key, the same path as a user's click; an unknown
            // key throws from the Tools indexer.
            UltraToolbarsManager manager = Get<UltraToolbarsManager>(owner, "mainToolbarsManager");
            manager.GetType().GetMethod("OnToolClick", Any).Invoke(manager, new object[] { manager.Tools[key] });
            // Lets the work queued by the click finish before the test checks its result.
            Application.DoEvents();
        }

        static List<string> Messages
        {
            // Takes a snapshot of the diagnostics message texts, so tests can check that a warning
            // was posted.
            get { return DiagnosticsMediator.Instance.Messages.Select(m => m.message).ToList(); }
        }

        static List<string> Cells(UltraGrid grid, string key)
        {
            // Sorting by text makes the assertions independent of the grid's sort: "010120/001"
            // comes before "020220/002" whatever order the rows are shown in.
            return grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[key].Text).OrderBy(t => t).ToList();
        }

        static void SelectRow(UltraGrid grid, string key, string value)
        {
            // Clearing first leaves exactly one row selected. First throws when no row has that
            // value, and selecting the row runs the grid's own handlers, which for the client grid
            // set the globals.
            grid.Selected.Rows.Clear();
            grid.Rows.Cast<UltraGridRow>().First(r => r.Cells[key].Text == value).Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Records the mediator's UFN at each notification, so a test can see which client was
        /// announced last.
        /// </summary>
        class Consumer : IClientDetailsConsumer
        {
            public List<string> Updates = new List<string>();
            public void UpdateClientDetails(bool forceImmediateUpdate) { Updates.Add(ClientDetailsMediator.Instance.UFN); }
        }

        /// <summary>Double-clicks a cell of the grid, as the user opens its button or editor.</summary>
        static void DoubleClick(UltraGrid grid, string comment, string key)
        {
            // Pending events are run first so the grid's rows are in place before the row is
            // looked up.
            Application.DoEvents();
            DataGridView cells = Get<DataGridView>(grid, "m_View");
            // The row is always found by its Comment text; key only chooses the column.
            UltraGridRow row = grid.Rows.Cast<UltraGridRow>().First(r => r.Cells["Comment"].Text == comment);
            // The underlying DataGridView's current cell is set to the same cell before the
            // protected double-click handler is called with its column and row index, as a real
            // double click would leave it.
            cells.CurrentCell = cells[key, row.Index];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cells, new object[] { new DataGridViewCellEventArgs(cells.Columns[key].Index, row.Index) });
            Application.DoEvents();
        }

        /// <summary>Answers the letter editor with the text, the standard notes with the first note, the document list by closing it.</summary>
        static void Write(Form form, string text)
        {
            // Modified is set along with the text so the letter counts as changed; text is null
            // where the caller expects no letter editor.
            if (form is LettersWizard)
            {
                TXTextControl.TextControl letter = Get<TXTextControl.TextControl>(form, "textControl");
                letter.Text = text;
                letter.Modified = true;
                form.DialogResult = DialogResult.OK;
            }
            else if (form is ZalraTro.UserDefinedTextForm)
            {
                TreeView notes = Get<TreeView>(form, "commentView");
                // The first note is taken; in these tests the only standard note file gives
                // "Listed at court".
                notes.SelectedNode = notes.Nodes[0];
                form.DialogResult = DialogResult.OK;
            }
            else
                form.DialogResult = DialogResult.Cancel;
        }

        /// <summary>Opens a comment editor's pop-up, takes the first standard note and closes the pop-up.</summary>
        static void StandardNote(BLAidClientControl records, string editor, Action open)
        {
            // All three steps run inside one Modal call, and every form that opens is answered by
            // Write with no text, so the notes form takes its first note.
            Modal(() =>
            {
                open();
                // The pop-up is the private field named after the editor plus
                // "CommentPopupEditor".
                Get<Infragistics.Win.Misc.UltraButton>(Get<CommentControl>(records, editor + "CommentPopupEditor"), "standardNoteButton").PerformClick();
                ((Infragistics.Win.UltraWinEditors.DropDownEditorButton)Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(records,
                    editor == "addGrid" ? "commentEditor" : "mainGridCommentEditor").ButtonsRight[0]).CloseUp();
            }, f => Write(f, null));
        }

        /// <summary>The time records view of a client with one record, "prep" (1-7).</summary>
        BLAidClientControl OpenRecords()
        {
            // Seeds record 1 on workstation 7 for Smith with LetterType 0 and comment "prep"; the
            // letter and document calls in the tests use the pair (1, 7).
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, EarnerReference, CostID, [Date], ClaimsArchive, Comment, LetterType) "
                + "VALUES (1, 7, '010120/001', @p0, 'ABC', 102010, @p1, 0, 'prep', 0)", Contract, new DateTime(2020, 1, 2));
            Select("010120/001", 1, "Smith", "John");
            BLAidClientControl records = Open(new BLAidClientControl());
            // Tests read the records grid only after this call.
            records.NowVisible();
            return records;
        }

        #endregion

        /// <summary>Answers the client details dialog: fill sets its fields, then OK (twice for a new client).</summary>
        void Answer(Form form, Action<CDS1Form> fill)
        {
            // The dialog's fields are filled before OK; when the first OK leaves the form visible
            // with no result, OK is pressed a second time, as a new client needs.
            if (form is CDS1Form)
            {
                fill((CDS1Form)form);
                Tool(form, "OK");
                if (form.Visible && form.DialogResult == DialogResult.None)
                    Tool(form, "OK");
            }
            else if (form is NewClaimClass)
            {
                // MAAT "M9" and the duty solicitor tick are what the new client test later finds
                // on the new class of work row.
                Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "maatEditor").Text = "M9";
                Get<CheckBox>(form, "dutySolicitorCheckBox").Checked = true;
                Tool(form, "OK");
            }
            else
                form.DialogResult = DialogResult.Cancel;
        }

        [Fact]
        public void ClientDetailsAddsEditsAndCopiesClientsWithTheirClassOfWork()
        {
            // The checks read the database, not the grid, so they hold whatever order the list
            // shows.
            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            // New: the next free number of the day; the class of work comes from the new class dialog; a person is made;
            // no date of birth is entered, none is stored.
            globals.m_InitialUFNPart2 = 1;
            // With InitialUFNPart2 at 1 and "010120/001" already taken, the new client dated 1
            // January 2020 is expected as "010120/002".
            Modal(() => Tool(select, "New"), f => Answer(f, form =>
            {
                Get<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "ufnDate").Value = new DateTime(2020, 1, 1);
                Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "surnameEditor").Text = "Green";
                Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "firstNameEditor").Text = "Gail";
                Get<UltraCombo>(form, "genderCombo").Value = 1;
                Get<UltraCombo>(form, "classCombo").Value = 2;
                Get<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(form, "clientIncomeEditor").Value = 120.5;
            }));
            DataRow green = Query("SELECT * FROM ClientDetails WHERE Surname = 'Green'").Rows[0];
            // The gender combo value 1 is stored as the text "1", and the creator is the machine
            // name.
            Assert.Equal(new object[] { "010120/002", Contract, 2L, "1", 120.5, DiagnosticsMediator.MachineName, DBNull.Value }, new[] { green["UFN"], green["ContractNo"], green["ClaimClass"],
                green["Gender"], green["ClientIncome"], green["ClientDetailsCreatedBy"], green["DateOfBirth"] });
            DataRow claim = Query("SELECT * FROM ClientClaims WHERE UFN = '010120/002'").Rows[0];
            // DSCC is empty because the new class dialog fills only MAAT and the duty solicitor
            // box.
            Assert.Equal(new object[] { 2L, "", "M9", true }, new[] { claim["ClaimClass"], claim["DSCC"], claim["MAAT"], claim["DutySolicitor"] });
            Assert.Equal(1L, Value("SELECT COUNT(*) FROM Person WHERE Surname = 'Green'"));

            // Edit: the selected client, a restored class of work; its missing date of birth stays missing.
            TestDb.Exec(db, "UPDATE ClientClaims SET ClientClaimsDeleted = 1 WHERE UFN = '010120/001' AND ClaimClass = 1");
            // Smith's class 1 row is marked deleted just before; choosing class 1 in the dialog is
            // expected to undelete that row and make it his ClaimClass.
            Select("010120/001", 0, "Smith", "John");
            Modal(() => Tool(select, "Edit"), f => Answer(f, form =>
            {
                Assert.Equal("Smith", Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "surnameEditor").Text);
                Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "townEditor").Text = "Leeds";
                Get<UltraCombo>(form, "classCombo").Value = 1;
            }));
            // The count of Smith rows dated 010120 stays at 1, so the edit changed the client in
            // place and made no new one.
            Assert.Equal(new object[] { "Leeds", 1L, 1L }, new[] { Value("SELECT Town FROM ClientDetails WHERE UFN = '010120/001'"),
                Value("SELECT ClaimClass FROM ClientDetails WHERE UFN = '010120/001'"), Value("SELECT COUNT(*) FROM ClientDetails WHERE UFN LIKE '010120/%' AND Surname = 'Smith'") });
            Assert.Equal(false, Value("SELECT ClientClaimsDeleted FROM ClientClaims WHERE UFN = '010120/001' AND ClaimClass = 1"));
            Assert.Equal(DBNull.Value, Value("SELECT DateOfBirth FROM ClientDetails WHERE UFN = '010120/001'"));

            // Copy: the same client under the next free UFN; the original stays.
            Select("010120/001", 1, "Smith", "John");
            // An empty fill keeps every field, so the copy carries Town "Leeds" from the edit;
            // with 001 and 002 taken it is expected as "010120/003".
            Modal(() => Tool(select, "Copy"), f => Answer(f, form => { }));
            Assert.Equal(new object[] { "Leeds", "Smith" }, new[] { Value("SELECT Town FROM ClientDetails WHERE UFN = '010120/003'"), Value("SELECT Surname FROM ClientDetails WHERE UFN = '010120/001'") });
        }

        [Fact]
        public void ClientFormAndFileReviewShowTheirFieldsBesideEmptyToolbarDockAreas()
        {
            // The client form's tabs hold its widest fields; File Review's add panel holds its Add button.
            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            int[] widths = null;
            // Widths are taken only from the client details dialog; any other form that opens is
            // cancelled.
            Modal(() => Tool(select, "Edit"), f =>
            {
                if (f is CDS1Form)
                    widths = new[] { Get<Control>(f, "tabControl").Width, Get<Control>(f, "currAddr1Editor").Right };
                f.DialogResult = DialogResult.Cancel;
            });
            // The message gives both widths when the assertion fails.
            Assert.True(widths[0] > widths[1], string.Join(" ", widths));
            using (Form host = new Form())
            {
                // This control is shown in its own host, disposed by the using block, not through
                // Open.
                VelvoVanFileReviewControl review = new VelvoVanFileReviewControl();
                host.Controls.Add(review);
                host.Show();
                Assert.True(Get<Control>(review, "addPanel").Width > Get<Control>(review, "addRecordButton").Right);
            }
        }

        [Fact]
        public void ADraggedClientColumnKeepsItsPlaceWhenTheSavedLayoutIsLoaded()
        {
            // The saved layout key is deleted before and after, so the test starts without a saved
            // layout and leaves none.
            const string saved = @"Software\Pi\BLAid\GRIDCOLUMN\CLIENT_DETAILS";
            // Lists the column names in the order shown on screen, that is by DisplayIndex.
            Func<BLAidClientSelectControl, List<string>> shown = view => Get<DataGridView>(Get<UltraGrid>(view, "clientDetailsGrid"), "m_View").Columns
                .Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name).ToList();
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(saved, false);
            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            // Moves the UFNDate column to position 3 in the shown order.
            Get<DataGridView>(Get<UltraGrid>(select, "clientDetailsGrid"), "m_View").Columns["UFNDate"].DisplayIndex = 3;
            List<string> order = shown(select);
            // CheckBeforeExit(true) comes before the host is disposed, so the layout is written
            // while the grid still exists.
            select.CheckBeforeExit(true);
            select.FindForm().Dispose();
            // The reopened view loads the saved layout; any form raised while it opens goes
            // through Modal.
            Modal(() => select = Open(new BLAidClientSelectControl()));
            List<string> loaded = shown(select);
            select.FindForm().Dispose();
            // The host is already disposed, so view is cleared to keep Dispose from closing it
            // again.
            view = null;
            // The key is removed before the assertion so a failing check does not leave it behind.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(saved, false);
            Assert.Equal(order, loaded);
        }

        [Fact]
        public void ReassignMovesAClientToAnotherContractAndLeavesAPlaceholder()
        {
            // A time record for Smith under Contract shows whether records follow the client to
            // the new UFN.
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo) VALUES (1, 1, '010120/001', @p0)", Contract);
            // The client selected elsewhere (globals) is selected in the list.
            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            // With InitialUFNPart2 at 5, the moved client is expected under "010120/005".
            globals.m_InitialUFNPart2 = 5;
            Modal(() => Tool(select, "Reassign"), form =>
            {
                Get<UltraCombo>(form, "contractCombo").Value = Other;
                Tool(form, "OK");
            });
            // Smith and both his classes of work are found under Other, and the time record now
            // carries the new UFN.
            Assert.Equal(new object[] { "Smith", 2L, "010120/005" }, new[] { Value("SELECT Surname FROM ClientDetails WHERE ContractNo = @p0", Other),
                Value("SELECT COUNT(*) FROM ClientClaims WHERE ContractNo = @p0", Other), Value("SELECT UFN FROM Claims WHERE RecordID = 1") });
            // The row left under Contract keeps its UFN, with office code "REASSIGNED" and marked
            // deleted.
            Assert.Equal(new object[] { "REASSIGNED", true }, new[] { Value("SELECT OfficeClientCode FROM ClientDetails WHERE UFN = '010120/001' AND ContractNo = @p0", Contract),
                Value("SELECT Deleted FROM ClientDetails WHERE UFN = '010120/001' AND ContractNo = @p0", Contract) });
        }

        [Fact]
        public void TimeRecordsAreAddedCopiedPastedArchivedRestoredAndRolledBack()
        {
            // Seeds one hour at rate 49.7 for Smith on workstation 7.
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, EarnerReference, CostID, [Date], TimeTakenHr, TimeTakenMin, Rate, Cost, "
                + "ClaimsArchive, Comment) VALUES (1, 7, '010120/001', @p0, 'ABC', 102010, @p1, 1, 0, 49.7, 49.7, 0, 'prep')", Contract, new DateTime(2020, 1, 2));
            Select("010120/001", 1, "Smith", "John");
            BLAidClientControl records = Open(new BLAidClientControl());
            records.NowVisible();
            UltraGrid grid = Get<UltraGrid>(records, "mainGrid");
            Assert.Equal(new[] { "prep" }, Cells(grid, "Comment"));

            // A record from the add panel is saved by Update.
            Get<UltraCombo>(records, "feeEarnerCombo").Value = "ABC";
            // The hour combo's "2" is what is saved as TimeTakenHr 2.
            Get<UltraCombo>(records, "costCodeCombo").Value = 101010;
            Get<UltraCombo>(records, "hourCombo").Text = "2";
            Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(records, "commentEditor").Text = "call";
            Modal(() => Get<Infragistics.Win.Misc.UltraButton>(records, "addButton").PerformClick());
            // Only Update writes the new record; the add button alone puts it in the grid.
            Modal(() => Tool(records, "Update"));
            DataRow added = Query("SELECT * FROM Claims WHERE Comment = 'call'").Rows[0];
            Assert.Equal(new object[] { 101010L, 2L, "ABC", Contract }, new[] { added["CostID"], added["TimeTakenHr"], added["EarnerReference"], added["ContractNo"] });

            // Copy and paste give a new record; an unsaved edit is rolled back.
            SelectRow(grid, "Comment", "prep");
            // Copy, paste and update inside one Modal call give a second record with comment
            // "prep".
            Modal(() => { Tool(records, "Copy"); Tool(records, "Paste"); Tool(records, "Update"); });
            Assert.Equal(2L, Value("SELECT COUNT(*) FROM Claims WHERE Comment = 'prep'"));
            // A record moved to another type leaves the profit total once, whatever is edited next.
            int call = grid.Rows.Cast<UltraGridRow>().First(r => r.Cells["Comment"].Text == "call").Index;
            DataGridView cells = Get<DataGridView>(grid, "m_View");
            // Changing the cost code to 104010 moves the record to another type; the profit text
            // is read after that change, and changing its hours must leave it the same.
            cells["CostID", call].Value = 104010;
            string profit = Get<Label>(records, "profitLabel").Text;
            cells["TimeTakenHr", call].Value = 3;
            Assert.Equal(profit, Get<Label>(records, "profitLabel").Text);
            // This edit is not saved, so Rollback has to discard it.
            grid.Rows[0].Cells["Comment"].Value = "changed";
            Modal(() => Tool(records, "Rollback"));
            Assert.DoesNotContain("changed", Cells(grid, "Comment"));

            // Archive and restore.
            SelectRow(grid, "Comment", "call");
            // The archived record is written at once, without an Update.
            Modal(() => Tool(records, "Archive"));
            Assert.Equal(true, Value("SELECT ClaimsArchive FROM Claims WHERE Comment = 'call'"));
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(records, "mainTabControl");
            // Tabs[1] is the tab where only archived records are expected.
            tabs.SelectedTab = tabs.Tabs[1];
            Assert.Equal(new[] { "call" }, Cells(grid, "Comment"));
            SelectRow(grid, "Comment", "call");
            Modal(() => Tool(records, "Restore"));
            Assert.Equal(false, Value("SELECT ClaimsArchive FROM Claims WHERE Comment = 'call'"));

            // The client report and the file note open the report viewer (which hides the frame meanwhile).
            globals.Frame = new BLAidFrame(globals, null);
            globals.m_XDataPath = data;
            Directory.CreateDirectory(Path.Combine(data, "Reports3"));
            // Empty report files are enough: the check reads only the viewer's report source text.
            File.WriteAllText(Path.Combine(data, "Reports3", "ClientReport.rpt"), "");
            File.WriteAllText(Path.Combine(data, "Reports3", "ClaimNote.rpt"), "");
            tabs.SelectedTab = tabs.Tabs[0];
            SelectRow(grid, "Comment", "call");
            List<string> shown = new List<string>();
            Action<Form> close = form =>
            {
                // Carriage returns are stripped and the text trimmed so the comparison does not
                // depend on line endings.
                shown.Add(Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "reportViewer").ReportSource.ToString().Replace("\r", "").Trim());
                form.DialogResult = DialogResult.Cancel;
            };
            Modal(() => Tool(records, "ClientReport"), close);
            SelectRow(grid, "Comment", "call");
            string record = grid.Selected.Rows[0].Cells["RecordID"].Text;
            Modal(() => Tool(records, "FileNote"), close);
            // The file note report gets the workstation and the selected record's ID as
            // parameters; the client report gets none.
            Assert.Equal(new[] { "Report: ClientReport", "Report: ClaimNote\n  Parameter WorkStationParam = " + globals.m_WorkStationID + "\n  Parameter RecordIDParam = " + record }, shown);
            // The frame's email sender is stopped before the frame is disposed, and Frame is
            // cleared so later tests run without a frame.
            Get<MelveTra.EmailSender>(globals.Frame, "emailSender").Stop();
            globals.Frame.Dispose();
            globals.Frame = null;
        }

        [Fact]
        public void ClientSelectQueriesTabsArchivesDeletesRestoresAndSelects()
        {
            // The whole test runs inside one Modal call, with no answer callback.
            Modal(() =>
            {
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo) VALUES (1, 1, '020220/002', @p0)", Contract);
            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            UltraGrid clients = Get<UltraGrid>(select, "clientDetailsGrid");
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(select, "mainTabControl");
            // Brown is archived, so the Current tab lists only Smith and Jones.
            Assert.Equal(new[] { "010120/001", "020220/002" }, Cells(clients, "UFN"));
            Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(select, "queryEditor").Text = "Jon";
            // The query "Jon" matches "Jones" but not "John", which leaves only Jones.
            Assert.Equal(new[] { "020220/002" }, Cells(clients, "UFN"));
            Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(select, "queryEditor").Text = "";
            tabs.SelectedTab = tabs.Tabs["Archived"];
            Assert.Equal(new[] { "030320/003" }, Cells(clients, "UFN"));

            // Selecting a current client sets the globals; leaving the view tells the other views.
            tabs.SelectedTab = tabs.Tabs["Current"];
            SelectRow(clients, "UFN", "020220/002");
            // Jones's class 1 is read from his row into the globals.
            Assert.Equal(new object[] { "020220/002", 1, "Jones" }, new object[] { globals.m_ClientUFN, globals.m_ClaimClass, globals.m_Surname });
            Consumer consumer = new Consumer();
            ClientDetailsMediator.Instance.AddConsumer(consumer);
            // Leaving the view returns true and announces the selected client to the consumers.
            Assert.True(select.CheckBeforeExit(false));
            Assert.Equal("020220/002", consumer.Updates.Last());

            // Jones is still selected, so archiving moves him off the Current tab.
            Tool(select, "Archive");
            Assert.Equal(new[] { "010120/001" }, Cells(clients, "UFN"));
            tabs.SelectedTab = tabs.Tabs["Archived"];
            SelectRow(clients, "UFN", "030320/003");
            Tool(select, "Restore");
            // Jones is now selected on the Archived tab, so the delete acts on an archived client.
            SelectRow(clients, "UFN", "020220/002");
            Modal(() => Tool(select, "Delete"));
            // Delete marks the row deleted, clears its archive flag and removes its time records.
            Assert.Equal(new object[] { true, false, 0L }, new[] { Value("SELECT Deleted FROM ClientDetails WHERE UFN = '020220/002'"),
                Value("SELECT ClientDetailsArchive FROM ClientDetails WHERE UFN = '020220/002'"), Value("SELECT COUNT(*) FROM Claims WHERE UFN = '020220/002'") });
            tabs.SelectedTab = tabs.Tabs["Deleted"];
            Assert.Equal(new[] { "020220/002" }, Cells(clients, "UFN"));
            tabs.SelectedTab = tabs.Tabs["Current"];
            // Brown was restored above, so the Current tab now lists Smith and Brown.
            Assert.Equal(new[] { "010120/001", "030320/003" }, Cells(clients, "UFN"));
            });
        }

        [Fact]
        public void ClientSelectAnonymisesDeletedClientsAndRemovesAClassOfWork()
        {
            // Jones is made a deleted client with a date of birth and a town, so the anonymising
            // can be seen on each field.
            TestDb.Exec(db, "UPDATE ClientDetails SET Deleted = 1, DateOfBirth = @p0, Town = 'Leeds' WHERE UFN = '020220/002'", new DateTime(1987, 3, 14));
            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            UltraGrid clients = Get<UltraGrid>(select, "clientDetailsGrid");
            Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(select, "mainTabControl");
            tabs.SelectedTab = tabs.Tabs["Deleted"];
            SelectRow(clients, "UFN", "020220/002");
            // The progress form runs one step per selected client and closes itself.
            Modal(() => Tool(select, "Anonymize"), f => { });
            // The surname becomes the contract number and the first name the UFN, the date of
            // birth keeps only its year (14 March 1987 becomes 1 January 1987), and the town is
            // emptied.
            Assert.Equal(new object[] { Contract, "020220/002", new DateTime(1987, 1, 1), "" }, Query("SELECT Surname, FirstName, DateOfBirth, Town FROM ClientDetails WHERE UFN = '020220/002'").Rows[0].ItemArray);
            // Smith, who was not selected, is left as he was.
            Assert.Equal("Smith", Value("SELECT Surname FROM ClientDetails WHERE UFN = '010120/001'"));

            // A class of work other than the client's own is marked deleted.
            tabs.SelectedTab = tabs.Tabs["Current"];
            SelectRow(clients, "UFN", "010120/001");
            UltraGrid classes = Get<UltraGrid>(select, "clientClaimsGrid");
            // CP is Smith's class 1, not his own class.
            SelectRow(classes, "ClaimClass", "CP");
            Modal(() => Get<Infragistics.Win.Misc.UltraButton>(select, "removeClaimButton").PerformClick());
            // Ordered by ClaimClass, class 0 stays undeleted and class 1 is marked deleted; the
            // row is kept.
            Assert.Equal(new object[] { false, true }, Query("SELECT ClientClaimsDeleted FROM ClientClaims WHERE UFN = '010120/001' ORDER BY ClaimClass").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            Assert.Equal(new[] { "CI" }, Cells(classes, "ClaimClass"));
        }

        [Fact]
        public void ClientDetailsFillsFromThePersonChecksConflictsAndLinksThePerson()
        {
            // The person gets one default home address and is saved; CurrentPerson makes it the
            // one the client dialog fills from.
            TorviRen.PersonItem person = new TorviRen.PersonItem();
            person.Initialize();
            person.Surname = "Smyth";
            person.FirstName = "Jon";
            person.DateOfBirth = new DateTime(1990, 5, 6);
            TorviRen.AddressItem address = new TorviRen.AddressItem();
            address.Initialize(person.PersonId);
            address.AddressType = "Home";
            address.DefaultAddress = true;
            address.Address1 = "1 Road";
            address.Postcode = "AB1 2CD";
            person.AddAddress(address);
            Assert.True(person.AddUpdate(null, -1, true));
            TorviRen.PersonProvider.CurrentPerson = person.PersonId;

            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            string conflicts = null;
            // The client dialog fills from the person, runs the conflict check and confirms; the
            // conflict form's output is kept and confirmed; any other form is closed with a button
            // named okButton, found one level down, and First throws if there is none.
            Modal(() => Tool(select, "Edit"), f =>
            {
                if (f is CDS1Form)
                {
                    Tool(f, "FillFromPerson");
                    Tool(f, "ConflictCheck");
                    Tool(f, "OK");
                }
                else if (f is BLAidConflictCheck.ConflictCheck)
                {
                    conflicts = ((BLAidConflictCheck.ConflictCheck)f).ConflictOutput;
                    f.DialogResult = DialogResult.OK;
                }
                else
                    f.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Infragistics.Win.Misc.UltraButton>()).First(b => b.Name == "okButton").PerformClick();
            });
            Assert.Contains("Person: Smyth, Jon", conflicts);
            // The client's name, date of birth and address come from the person, and the conflict
            // flag and output are stored with the text the check showed.
            Assert.Equal(new object[] { "Smyth", "Jon", new DateTime(1990, 5, 6), "1 Road", "AB1 2CD", true, conflicts },
                Query("SELECT Surname, FirstName, DateOfBirth, CurrentAddress1, Postcode, ConflictChecked, ConflictOutput FROM ClientDetails WHERE UFN = '010120/001'").Rows[0].ItemArray);
            // One ClientConnection row links the client to the person.
            Assert.Equal(1L, Value("SELECT COUNT(*) FROM ClientConnection WHERE UFN = '010120/001' AND ContractNo = @p0", Contract));
        }

        [Fact]
        public void TimeRecordLettersCommentsAndDocumentsAreKeptWithTheRecord()
        {
            BLAidClientControl records = OpenRecords();
            // A single standard note file, so the notes tree's first node is "Listed at court".
            Directory.CreateDirectory(DatabaseConnectionInfo.LettersPath + "/StandardNotes");
            File.WriteAllText(DatabaseConnectionInfo.LettersPath + "/StandardNotes/Court.txt", "Listed at court");
            List<string> files;
            // The file is written under the document path given for record 1 on workstation 7 with
            // the flag true; after Update it is expected under the path given with the flag false.
            File.WriteAllText(LorsaTia.LetterSave.GetDocumentPath(1, 7, "", true, out files) + "/scan.pdf", "pdf");
            UltraGrid grid = Get<UltraGrid>(records, "mainGrid");

            // The record's letter is saved beside it, its documents come from the backup folder;
            // a record without a letter type takes one.
            grid.Rows[0].Cells["LetterType"].Value = DBNull.Value;
            // Each double click opens a different editor for the "prep" row.
            Modal(() => DoubleClick(grid, "prep", "CommentButton"), f => Write(f, "Dear client"));
            Modal(() => DoubleClick(grid, "prep", "DocumentButton"), f => Write(f, null));
            StandardNote(records, "mainGrid", () => DoubleClick(grid, "prep", "Comment"));
            Assert.Equal("Listed at court", grid.Rows[0].Cells["Comment"].Text.Trim());
            Modal(() => Tool(records, "Update"));
            // The record with its letter type cleared is expected to get 6 after a letter is
            // written. trim with char(10, 13) removes the line breaks around the stored note.
            Assert.Equal(new object[] { 6L, "Listed at court" }, new[] { Value("SELECT LetterType FROM Claims WHERE RecordID = 1"), Value("SELECT trim(Comment, char(10, 13)) FROM Claims WHERE RecordID = 1") });
            byte[] letter, word;
            LorsaTia.LetterSave.LoadLetter(1, 7, out letter, out word);
            Assert.Contains("Dear client", System.Text.Encoding.UTF8.GetString(letter));
            Assert.True(File.Exists(LorsaTia.LetterSave.GetDocumentPath(1, 7, "", false, out files) + "/scan.pdf"));

            // The add panel's letter, documents and comment go with the new record.
            Get<UltraCombo>(records, "feeEarnerCombo").Value = "ABC";
            Get<UltraCombo>(records, "costCodeCombo").Value = 101010;
            Modal(() => Get<Infragistics.Win.Misc.UltraButton>(records, "letterButton").PerformClick(), f => Write(f, "Dear sir"));
            StandardNote(records, "addGrid", () => Get<Control>(records, "commentEditor").Controls.OfType<Button>().First().PerformClick());
            // The ID the add panel's record will get, read before the add, so its document can be
            // written first.
            int recordId = Get<int>(records, "currentRecordID");
            File.WriteAllText(LorsaTia.LetterSave.GetDocumentPath(recordId, globals.m_WorkStationID, "", true, out files) + "/scan.pdf", "pdf");
            // The document button runs after the file is in place, so the new record takes it.
            Modal(() => Get<Infragistics.Win.Misc.UltraButton>(records, "docButton").PerformClick());
            Modal(() => Get<Infragistics.Win.Misc.UltraButton>(records, "addButton").PerformClick());
            Modal(() => Tool(records, "Update"));
            // The add panel's record is expected to get the same letter type and note as the first
            // record.
            Assert.Equal(new object[] { 6L, "Listed at court" }, new[] { Value("SELECT LetterType FROM Claims WHERE RecordID = @p0", recordId), Value("SELECT trim(Comment, char(10, 13)) FROM Claims WHERE RecordID = @p0", recordId) });
            LorsaTia.LetterSave.LoadLetter(recordId, globals.m_WorkStationID, out letter, out word);
            Assert.Contains("Dear sir", System.Text.Encoding.UTF8.GetString(letter));
        }

        [Fact]
        public void TimeRecordsAreExportedToAWorkbook()
        {
            BLAidClientControl records = OpenRecords();
            // Mono's file dialog starts on the desktop folder and refuses to save while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // The answer callback expects the standard save dialog, with an editable name combo
            // and a Save button.
            UserSettings.SetValue("AlternativeFileSave", false);
            string file = Path.Combine(data, "records.xls");
            Modal(() => Tool(records, "Export"), save =>
            {
                // The editable combo is the file name box.
                save.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                save.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage(new FileInfo(file)))
            {
                // Worksheets are indexed from 1 here; row 2 is checked, the first row after the
                // header.
                OfficeOpenXml.ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                Assert.Contains("prep", Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[2, c].Text));
            }
        }

        [Fact]
        public void ClientSelectNeedsAChoiceToAnonymiseAndKeepsTheCurrentClassAndUncheckedConflicts()
        {
            BLAidClientSelectControl select = Open(new BLAidClientSelectControl());
            UltraGrid clients = Get<UltraGrid>(select, "clientDetailsGrid");
            clients.Selected.Rows.Clear();
            // With no client selected, only a warning is posted.
            Modal(() => Tool(select, "Anonymize"));
            Assert.Contains("Please select some clients to anonymize", Messages);
            // Both Smith and Jones keep their surnames, so nothing was anonymised.
            Assert.Equal(2L, Value("SELECT COUNT(*) FROM ClientDetails WHERE Surname IN ('Smith', 'Jones')"));

            // The client's own class of work can't be removed.
            SelectRow(clients, "UFN", "010120/001");
            UltraGrid classes = Get<UltraGrid>(select, "clientClaimsGrid");
            SelectRow(classes, "ClaimClass", "CI");
            // CI is Smith's own class, so its remove button is disabled; CP is not, so it is
            // enabled.
            Assert.False(Get<Infragistics.Win.Misc.UltraButton>(select, "removeClaimButton").Enabled);
            SelectRow(classes, "ClaimClass", "CP");
            Assert.True(Get<Infragistics.Win.Misc.UltraButton>(select, "removeClaimButton").Enabled);

            // A cancelled conflict check leaves the client unchecked.
            Modal(() => Tool(select, "Edit"), f =>
            {
                if (f is CDS1Form)
                {
                    Tool(f, "ConflictCheck");
                    Tool(f, "OK");
                }
                else
                    f.DialogResult = DialogResult.Cancel;
            });
            // The client stays unchecked, with empty output.
            Assert.Equal(new object[] { false, "" }, Query("SELECT ConflictChecked, ConflictOutput FROM ClientDetails WHERE UFN = '010120/001'").Rows[0].ItemArray);
        }

        [Fact]
        public void TimeRecordLettersAreKeptOnlyWhenChangedUnderTheLicenceAndQueuedForPrinting()
        {
            BLAidClientControl records = OpenRecords();
            UltraGrid grid = Get<UltraGrid>(records, "mainGrid");
            UltraToolbarsManager tools = Get<UltraToolbarsManager>(records, "mainToolbarsManager");

            // A cancelled letter changes nothing.
            Modal(() => DoubleClick(grid, "prep", "CommentButton"));
            Assert.False(tools.Tools["Update"].SharedProps.Enabled);
            Assert.False(LorsaTia.LetterSave.LetterExists(1, 7));

            // Printed alone is a change; a letter marked to print is queued for the printer with its path under the saved letters.
            Modal(() => DoubleClick(grid, "prep", "CommentButton"), f => { Get<CheckBox>(f, "printedCheck").Checked = true; f.DialogResult = DialogResult.OK; });
            Assert.True(tools.Tools["Update"].SharedProps.Enabled);
            Modal(() => DoubleClick(grid, "prep", "CommentButton"), f => { Get<CheckBox>(f, "markToPrintCheck").Checked = true; Write(f, "Dear client"); });
            Modal(() => Tool(records, "Update"));
            // After Update the record is printed and its letter type is 2.
            Assert.Equal(new object[] { true, 2L }, Query("SELECT Printed, LetterType FROM Claims WHERE RecordID = 1").Rows[0].ItemArray);
            // Single fails unless exactly one action was queued.
            DataRow action = Query("SELECT Agent, Title, Objective FROM ClientActions").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "[PRINTER]", "Preparation" }, new[] { action[0], action[1] });
            // The queued objective holds the letter's saved path with the saved letters folder cut
            // off the front.
            Assert.Contains("<PartialPath>" + LorsaTia.LetterSave.GetLetterPath(1, 7, false).Substring(DatabaseConnectionInfo.LettersPathSaved.Length) + "</PartialPath>", (string)action[2]);
            // A letter from the add panel marked to print is queued with the ID of the record it is kept with.
            Get<UltraCombo>(records, "feeEarnerCombo").Value = "ABC";
            Get<UltraCombo>(records, "costCodeCombo").Value = 101010;
            // The ID is read before the add, so it can be found in the queued action for the new
            // record.
            int recordId = Get<int>(records, "currentRecordID");
            Modal(() => Get<Infragistics.Win.Misc.UltraButton>(records, "letterButton").PerformClick(), f => { Get<CheckBox>(f, "markToPrintCheck").Checked = true; Write(f, "Dear sir"); });
            Modal(() => Get<Infragistics.Win.Misc.UltraButton>(records, "addButton").PerformClick());
            // This letter's action has the title "Attendance", which tells it apart from the first
            // record's "Preparation".
            Assert.Contains("<RecordID>" + recordId + "</RecordID>", (string)Value("SELECT Objective FROM ClientActions WHERE Title = 'Attendance'"));

            // Without the write licence the letter stays as it was.
            DatabaseConnectionInfo.ReadOnlyLicense = true;
            // The read-only flag is set only around this edit and cleared right after, so the
            // later checks and Dispose run with the write licence.
            Modal(() => DoubleClick(grid, "prep", "CommentButton"), f => Write(f, "Changed"));
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            byte[] letter, word;
            LorsaTia.LetterSave.LoadLetter(1, 7, out letter, out word);
            Assert.DoesNotContain("Changed", System.Text.Encoding.UTF8.GetString(letter));

            // A file note needs a selected record.
            grid.Selected.Rows.Clear();
            // With no record selected, the file note only posts a warning.
            Modal(() => Tool(records, "FileNote"));
            Assert.Contains("Please select a record from which to print a File Note", Messages);
        }
    }
}
