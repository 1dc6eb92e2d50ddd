/*
 * Runs the desktop program's frame inside a test. Each test seeds a temporary database and starts
 * the frame through SetGlobals and ShowFrame, and RunFrame feeds it steps. A WinForms timer runs
 * the next step only while the frame is shown and no message box is open. After the last step, or
 * after one that throws, the timer closes the frame; RunFrame then rethrows any failure and checks
 * that every step ran and the frame is gone. While the frame runs, TestDb.Answer's callback
 * records and clicks each message box and passes every other dialog to the answer delegate a test
 * sets. Dispose and LogOff undo state that singletons carry from one test to the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivaDex;
using ValreRo;
using Xunit;
using Globals = BrivaDex.Globals;

namespace BLAid.Tests
{
    /// <summary>
    /// The frame as the desktop program opens it: SetGlobals, then ShowFrame with no licence id.
    /// A person answers each message box (OK or Yes) and each other dialog (answer), and uses the
    /// navigation step by step.
    /// </summary>
    public class FrameTests : IDisposable
    {
        /// <summary>
        /// A temporary data folder from TestDb.UseTempData, passed to SetGlobals for every folder
        /// argument; the initializer runs again for each test instance.
        /// </summary>
        protected string data = TestDb.UseTempData();
        /// <summary>
        /// The text of each message box seen, in the order shown; tests assert on it after RunFrame
        /// returns.
        /// </summary>
        protected List<string> boxes = new List<string>();
        /// <summary>
        /// Handles dialogs that are neither message boxes nor the frame. It stays null unless a
        /// test sets it before RunFrame, so a test that opens such a dialog without setting it
        /// fails with a null reference.
        /// </summary>
        protected Action<Form> answer;

        public FrameTests()
        {
            // Security is a process-wide singleton, so every test starts with no one logged on,
            // whatever the previous test left.
            LogOff();
        }

        /// <summary>No one is logged on and the users are read again, as at a new start.</summary>
        protected static void LogOff()
        {
            // Both fields are private, so they are reset through reflection; clearing the
            // currentUsers dictionary removes every logged-on entry.
            typeof(Security).GetField("doNotSetCurrentUser", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Security.Instance, "");
            ((IDictionary)typeof(Security).GetField("currentUsers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Security.Instance)).Clear();
        }

        /// <summary>
        /// Runs after each test.
        /// </summary>
        public void Dispose()
        {
            // The providers and mediators keep their consumers, so the closed frame's views leave them.
            foreach (object owner in new object[] { Globals.GetInstance(), BLAidSupplierDetailsInterface.SupplierDetailsProvider.Instance, AlbeZo.FeeEarnerProvider.Instance,
                BLAidClientRecords.ClientRecordsMediator.Instance, BLAidClientDetails.ClientDetailsMediator.Instance, TeldaLin.DiagnosticsMediator.Instance })
            {
                // DeclaredOnly returns only the fields a type itself declares, so the loop climbs
                // the base types to reach private lists kept by base classes too.
                for (Type type = owner.GetType(); type != null; type = type.BaseType)
                {
                    // Any instance field whose type is an IList is treated as a list of consumers.
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => typeof(IList).IsAssignableFrom(f.FieldType)))
                    {
                        IList list = (IList)field.GetValue(owner);
                        // The disposed controls are copied out with ToList before any is removed,
                        // so the list is not changed while it is enumerated; a null field gives an
                        // empty sequence.
                        foreach (Control gone in (list ?? new object[0]).Cast<object>().OfType<Control>().Where(c => c.IsDisposed).ToList())
                        {
                            list.Remove(gone);
                        }
                    }
                }
            }
            // The start with a client sets these read-only flags (the first test asserts it), so
            // both are cleared for the next test.
            Globals.GetInstance().m_ReadOnlyLicence = false;
            DatabaseConnectionInfo.ReadOnlyLicense = false;
        }

        /// <summary>
        /// Matches visible forms by type name only; RunFrame's timer waits while this list is not
        /// empty.
        /// </summary>
        protected static List<Form> OpenBoxes()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList();
        }

        /// <summary>
        /// Starts the program on a client and runs each step on the frame and its navigation once
        /// no message box is open; then closes the frame.
        /// </summary>
        protected void RunFrame(string ufn, params Action<BLAidFrame, ListBox>[] steps)
        {
            // next is the index of the next step; failure keeps an exception raised inside a timer
            // tick so it can be rethrown on the test's own path once the frame has closed.
            int next = 0;
            Exception failure = null;
            // System.Windows.Forms.Timer, so Tick runs on the UI thread inside the frame's message
            // loop; a tick every 200 ms rechecks whether the frame is ready.
            Timer driver = new Timer { Interval = 200 };
            driver.Tick += delegate
            {
                BLAidFrame frame = Globals.GetInstance().Frame;
                // Waits until the frame exists and is shown, and until every message box is
                // answered, so a step never runs behind a box.
                if (frame == null || !frame.Visible || OpenBoxes().Count > 0)
                {
                    return;
                }
                // The timer is stopped while a step runs, so a step that pumps messages (WaitFor,
                // dialogs, DoEvents) cannot trigger a second tick inside itself.
                driver.Stop();
                try
                {
                    if (next < steps.Length)
                    {
                        // Each step gets the frame and its navigation, which must be the frame's
                        // only direct ListBox; Single throws otherwise, and the exception ends the
                        // run as a failure.
                        steps[next++](frame, frame.Controls.OfType<ListBox>().Single());
                        // Restarted only after the step returns; the next tick again waits for any
                        // box the step opened.
                        driver.Start();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // Reached after the last step or a step that threw; closing the frame is what ends
                // the run.
                frame.Close();
            };
            driver.Start();
            BLAidClaims claims = new BLAidClaims();
            // An empty ufn also gives an empty contract number, so the program starts with no
            // client; every folder argument points at the temporary data folder.
            claims.SetGlobals(false, data, data, ufn, ufn.Length > 0 ? "AB123456XY" : "", 1, "OC1", "Able", "Anne", "", "", 1, 0, data, data, data, false,
                data, 2, DatabaseConnectionInfo.DbPath, false, 1, 0, null, null, null, false, false, false, "1.0", 0, null, true);
            // The frame also passes through this callback and is left alone. A message box gets
            // its first button clicked, and any other dialog goes to answer.
            TestDb.Answer(() => claims.ShowFrame(""), form =>
            {
                string text = TestDb.BoxText(form);
                if (text != null)
                {
                    boxes.Add(text);
                    form.Controls.OfType<Button>().First().PerformClick();
                }
                else if (!(form is BLAidFrame))
                {
                    answer(form);
                }
            });
            // Disposed only after the run, because the tick handler restarts the timer after each
            // step.
            driver.Dispose();
            if (failure != null)
            {
                // ExceptionDispatchInfo rethrows the step's exception with its original stack
                // trace.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
            // Fails if the frame closed before every step had run.
            Assert.Equal(steps.Length, next);
            // Expects the program to clear Globals.Frame once the frame is closed.
            Assert.Null(Globals.GetInstance().Frame);
        }

        [Fact]
        public void ProgramStartsReadOnlyAndEveryViewOpensFromTheNavigation()
        {
            // Seeds a client and a claim with the same UFN and contract number that RunFrame
            // passes to SetGlobals, so the frame opens on that client.
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, OfficeClientCode, Surname, FirstName) VALUES (@p0, @p1, 1, 'OC1', 'Able', 'Anne')",
                "AB123456XY", "010120/001");
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "INSERT INTO ClientClaims (UFN, ContractNo, ClaimClass) VALUES (@p0, @p1, 1)", "010120/001", "AB123456XY");
            List<Control> opened = new List<Control>();
            List<string> names = new List<string>();
            // Each call selects the entry whose index is the number of views opened so far, so 18
            // repeats walk entries 0 to 17; for example, the third call finds opened.Count = 2 and
            // selects "Case Completion".
            Action<BLAidFrame, ListBox> open = (frame, navigation) =>
            {
                int index = opened.Count;
                navigation.SelectedIndex = index;
                names.Add(navigation.Items[index].ToString());
                // The selection stays only if the view being left allowed the move.
                Assert.Equal(index, navigation.SelectedIndex);
                opened.Add(frame.CurrentView);
                Assert.True(frame.CurrentView.Visible, names[index]);
            };
            RunFrame("010120/001", Enumerable.Repeat(open, 18).ToArray());

            Assert.Contains(boxes, b => b.StartsWith("This version of BLAid will only run in read only mode."));
            Assert.True(Globals.GetInstance().m_ReadOnlyLicence);
            // Eighteen distinct controls means each entry showed a view of its own.
            Assert.Equal(18, opened.Distinct().Count());
            Assert.Equal(new[] { "Client Select", "Time Records", "Case Completion", "Fee Earners" }, names.Take(4));
            Assert.IsType<BLAidClientSelectControl>(opened[0]);
            Assert.IsType<BLAidCaseCompletionControl>(opened[2]);
            Assert.IsType<BrabeVex.PeopleView>(opened[names.IndexOf("People")]);
        }

        [Fact]
        public void LeavingAViewThatSaysNoKeepsIt()
        {
            // No client to select: the client select view refuses to be left.
            Control first = null;
            // No UFN, so the program starts with no client selected.
            RunFrame("", (frame, navigation) =>
            {
                first = frame.CurrentView;
                // Tries to move to the second entry.
                navigation.SelectedIndex = 1;
                Assert.Same(first, frame.CurrentView);
                // The navigation returns to the first entry after the view refuses to be left.
                Assert.Equal(0, navigation.SelectedIndex);
                Assert.True(first.Visible);
            });
            Assert.IsType<BLAidClientSelectControl>(first);
            Assert.Contains("Please select a client", boxes);
        }

        /// <summary>Chooses the navigation entry of that name.</summary>
        protected static void Open(ListBox navigation, string name)
        {
            // Single throws if no entry, or more than one, has that name.
            navigation.SelectedItem = navigation.Items.Cast<object>().Single(i => i.ToString() == name);
        }

        protected static IEnumerable<Control> All(Control control)
        {
            // Depth first: each control comes before its own descendants.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Controls.Find with true searches every descendant; Single requires exactly one control
        /// with that name.
        /// </summary>
        protected static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        protected static void Click(Control form, string button)
        {
            ((IButtonControl)Find(form, button)).PerformClick();
        }

        protected static void WaitFor(Func<bool> done)
        {
            // Pumps messages every 20 ms until done returns true, and fails the test once 20
            // seconds have passed.
            for (DateTime end = DateTime.Now.AddSeconds(20); !done(); System.Threading.Thread.Sleep(20))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
            }
        }

        [Fact]
        public void SystemEntriesOpenTheTemplateSyncImportSettingsAndEmailOverTheViewShown()
        {
            string db = DatabaseConnectionInfo.DbPath, csv = Path.Combine(data, "people.csv"), sent = Path.Combine(data, "sent");
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, Surname, FirstName) VALUES (@p0, @p1, 1, 'Able', 'Anne')", "AB123456XY", "010120/001");
            File.WriteAllLines(csv, new[] { "Surname,Passport", "Adams,P123", "Baker,P456" });
            // The e-mail step waits for one file to appear in this folder.
            Microsoft.Office.Interop.Outlook.Application.SentFolder = sent;
            // Answers each system dialog by its type; the e-mail dialog takes the default branch.
            answer = form =>
            {
                switch (form)
                {
                    case BrabeVex.PersonInfoPopulate _:
                        // A key and its value typed into the grid's add row.
                        DataGridView cells = All(form).OfType<DataGridView>().Single();
                        // The last grid row is the add row, so Count - 1 indexes it.
                        int added = cells.Rows.Count - 1;
                        foreach (string[] typed in new[] { new[] { "Key", "Eyes" }, new[] { "Value", "?" } })
                        {
                            // Selects the add row's cell by column header, then edits it as a user
                            // would type.
                            cells.CurrentCell = cells.Rows[added].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == typed[0]);
                            cells.BeginEdit(true);
                            cells.EditingControl.Text = typed[1];
                            cells.EndEdit();
                        }
                        Click(form, "okButton");
                        break;
                    case BrabeVex.SyncClients _:
                        Click(form, "startButton");
                        // The test treats the cancel button being enabled again as the end of the
                        // sync.
                        WaitFor(() => Find(form, "cancelButton").Enabled);
                        Assert.Equal("Synced 1 of 1", Find(form, "statusLabel").Text);
                        Click(form, "cancelButton");
                        break;
                    case BrabeVex.ImportPeopleFromCSV _:
                        Find(form, "fileEditor").Text = csv;
                        Find(form, "databaseEditor").Text = db;
                        Find(form, "excludeEditor").Text = "1";
                        // {0} and {1} bind the CSV columns to fields; the assertions below find
                        // "Adams" under Surname and "P123" under PassportNumber.
                        Find(form, "scriptEditor").Text = "SURNAME {0}\r\nPASSPORTNO {1}";
                        Click(form, "startButton");
                        Assert.Equal("Records Added: 2", Find(form, "addedLabel").Text);
                        form.Close();
                        break;
                    case SettingsExtenderForm _:
                        Find(form, "settingsEditor").Text = "SET-LOCAL Alpha one";
                        Find(form, "settingsEditor").Controls.OfType<Button>().Single(b => b.Text == "Execute").PerformClick();
                        Assert.Contains("LOCAL:  Alpha: 'one'", Find(form, "statusEdit").Text);
                        form.Close();
                        break;
                    default:
                        Find(form, "addressEditor").Text = "john@mail.example";
                        Find(form, "subjectEditor").Text = "Hearing";
                        ((CheckBox)Find(form, "outlookEditor")).Checked = true;
                        Click(form, "sendButton");
                        WaitFor(() => Directory.Exists(sent) && Directory.GetFiles(sent).Length == 1);
                        break;
                }
            };
            // Each entry opens over the current view: afterwards the view and the selected entry
            // are still Client Select. Both read-only flags are cleared first, because the start
            // with a client sets them.
            Action<BLAidFrame, ListBox>[] steps = new[] { "Info Template", "Sync People", "Import People", "Settings (Extended)", "E-mail" }.Select(name => (Action<BLAidFrame, ListBox>)((frame, navigation) =>
            {
                Globals.GetInstance().m_ReadOnlyLicence = DatabaseConnectionInfo.ReadOnlyLicense = false;
                Open(navigation, name);
                Assert.IsType<BLAidClientSelectControl>(frame.CurrentView);
                Assert.Equal("Client Select", navigation.SelectedItem.ToString());
            })).ToArray();
            RunFrame("010120/001", steps);

            // The template saved by the dialog holds only the key typed into the grid.
            Assert.Equal(new[] { "Eyes" }, new TorviRen.PersonInfoPopulateItem().items.Select(i => i.key));
            DataTable people = new DataTable();
            using (Mono.Data.Sqlite.SqliteDataAdapter adapter = new Mono.Data.Sqlite.SqliteDataAdapter("SELECT p.Surname, p.PassportNumber, p.NationalInsuranceNumber, c.ConnectionType FROM Person p "
                + "LEFT JOIN ClientConnection c ON c.PersonId = p.PersonId ORDER BY p.Surname", "Data Source=" + db))
            {
                adapter.Fill(people);
            }
            // Rows are joined with spaces, and null columns come out empty. "Able   Defendant" is
            // the seeded client, with no passport or NI number and a Defendant connection added by
            // the sync; the two imported people have passports but no connection.
            Assert.Equal(new[] { "Able   Defendant", "Adams P123  ", "Baker P456  " }, people.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // The setting was typed as "one" and is read back as "ONE".
            Assert.Equal("ONE", SettingsExtender.Instance.Get("Alpha", ""));
            string[] mail = File.ReadAllLines(Directory.GetFiles(sent).Single());
            Assert.Equal(new[] { "To: john@mail.example", "Subject: Hearing" }, mail.Where(l => l.StartsWith("To:") || l.StartsWith("Subject:")));
        }

        [Fact]
        public void SecurityChangesThePasswordOfTheUserLoggedOnAndTheLogOnRefusesTheOldOne()
        {
            Security.Instance.AddUpdateUser("NO-LOG-ON", false, "NONE", "", "0000");
            Security.Instance.AddUpdateUser("ann", true, "old", "S", "1234");
            // The answer lambda reads this variable, so giving it a new array before the second
            // run changes the passwords it types.
            string[] tries = { "old" };
            answer = form =>
            {
                if (form is UserName)
                {
                    // Each password is typed in turn, and OK is clicked after each.
                    foreach (string password in tries)
                    {
                        ((ComboBox)Find(form, "userCombo")).SelectedItem = "ANN";
                        Find(form, "passwordEditor").Text = password;
                        Click(form, "okButton");
                    }
                    return;
                }
                // Any other dialog is answered as the password change: old password "old", new
                // password "new".
                Find(form, "oldEditor").Text = "old";
                Find(form, "newEditor").Text = Find(form, "newRepeatEditor").Text = "new";
                Click(form, "okButton");
            };
            // First run: ann logs on with "old", opens Security and changes the password.
            RunFrame("", (frame, navigation) => Open(navigation, "Security"));
            Assert.Equal("ANN", Security.Instance.CurrentUser);

            // Second run, with no steps: the frame closes as soon as it is shown. The log-on gets
            // "old", which is refused with one message box, and then "new".
            LogOff();
            tries = new[] { "old", "new" };
            RunFrame("");
            Assert.Equal(1, boxes.Count(b => b == "The user name or password is not correct"));
            Assert.Equal("ANN", Security.Instance.CurrentUser);
        }

        [Fact]
        public void CalendarDoubleClickEndsOnTimeRecordsWithTheRecordSelected()
        {
            string db = DatabaseConnectionInfo.DbPath;
            // A fee earner and two clients; both claims belong to the second client, not the one
            // the frame starts on.
            TestDb.Exec(db, "INSERT INTO FeeEarnerDetails (EarnerReference, EarnerType, Surname, FirstName) VALUES ('ABC', 1, 'Best', 'Bo')");
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, Surname, FirstName) VALUES (@p0, @p1, 1, 'Able', 'Anne'), (@p0, @p2, 1, 'Cole', 'Carl')",
                "AB123456XY", "010120/001", "010120/002");
            // Records 4 and 5 on workstation 7, at 09:00 and 11:00 today, so both fall on today's
            // calendar.
            TestDb.Exec(db, "INSERT INTO Claims (RecordID, WorkStationID, UFN, ContractNo, EarnerReference, CostID, [Date], TimeTakenHr, TimeTakenMin) "
                + "VALUES (4, 7, @p0, @p1, 'ABC', 101010, @p2, 1, 0), (5, 7, @p0, @p1, 'ABC', 101010, @p3, 0, 30)", "010120/002", "AB123456XY", DateTime.Today.AddHours(9), DateTime.Today.AddHours(11));
            Control records = null;
            // The first step opens Time Records. The second keeps that view, goes to Calendar, and
            // acts on an appointment there.
            RunFrame("010120/001", (frame, navigation) => Open(navigation, "Time Records"), (frame, navigation) =>
            {
                records = frame.CurrentView;
                Open(navigation, "Calendar");
                Control calendar = frame.CurrentView;
                All(calendar).OfType<Button>().First(b => b.Text == "Refresh").PerformClick();
                Infragistics.Win.UltraWinSchedule.UltraCalendarInfo info = (Infragistics.Win.UltraWinSchedule.UltraCalendarInfo)calendar.GetType().GetField("calendarInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(calendar);
                // Picks the single appointment whose subject holds "RID:7-5", matching
                // WorkStationID 7 and RecordID 5 seeded above.
                Infragistics.Win.UltraWinSchedule.Appointment appointment = info.Appointments.Cast<Infragistics.Win.UltraWinSchedule.Appointment>().Single(a => a.Subject.Contains("RID:7-5"));
                // The private edit handler is invoked directly with a null sender, as if the
                // appointment had been double-clicked.
                calendar.GetType().GetMethod("dayView_BeforeAppointmentEdited", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(calendar, new object[] { null, new Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs(appointment) });
                // The calendar hands back the same Time Records view instance that was shown
                // before.
                Assert.Same(records, frame.CurrentView);
                Assert.Equal("Time Records", navigation.SelectedItem.ToString());
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)typeof(BLAidClientControl).GetField("mainGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(records);
                // The grid now lists both records of the appointment's client, with record 5 the
                // only selected row.
                Assert.Equal(new[] { "4", "5" }, grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["RecordID"].Value.ToString()).OrderBy(r => r));
                Assert.Equal("5", grid.Selected.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single().Cells["RecordID"].Value.ToString());
            });
            // The appointment's client has become the current client.
            Assert.Equal("010120/002", Globals.GetInstance().m_ClientUFN);
        }
    }
}
