/*
 * Runs report forms end to end against a fresh database. UseDb seeds three clients with claims,
 * cost codes and time records and points DatabaseConnectionInfo at that database. Report then
 * opens a named report through the host's loader while a Dialogs instance polls the open forms on
 * two WinForms timers. The dialog timer answers file, print and message dialogs, taking paths from
 * a queue that a test fills before it presses a button; the report timer waits for the report to
 * finish loading, runs the test's check, keeps any failure and closes the form. Report rethrows
 * that failure once the loader returns, and leaves the grid's caption and first band in static
 * fields for the test to read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValbeRia;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    public class ReportsTests
    {
        /// <summary>
        /// Row back colours: Smith, whose UFN and contract number Report passes to the loader, is
        /// expected in CurrentClient, and other current clients in Current.
        /// </summary>
        static readonly Color CurrentClient = Color.FromArgb(153, 255, 153), Current = Color.FromArgb(204, 255, 204);
        /// <summary>
        /// Most reports run from Jan1 to Mar1, a period that holds every seeded time record (10 Jan
        /// to 25 Feb).
        /// </summary>
        static readonly DateTime Jan1 = new DateTime(2024, 1, 1), Mar1 = new DateTime(2024, 3, 1);

        /// <summary>
        /// Answers the dialogs shown while a report runs: a file dialog gets the next queued path,
        /// any other (printer choice, message box) is accepted; their titles are kept. Once the
        /// report (a MelbeNor form) has finished loading with no message shown, check runs on it
        /// and its Exit button closes it.
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            // Mono does not fire a timer again while its tick runs, so the report's check (which
            // opens dialogs) and the answering of dialogs have one timer each.
            readonly System.Windows.Forms.Timer reportTimer = new System.Windows.Forms.Timer { Interval = 100 }, dialogTimer = new System.Windows.Forms.Timer { Interval = 100 };
            /// <summary>
            /// Each Save or Open dialog dequeues one path, so a test enqueues one before every
            /// button that opens such a dialog; Dequeue on an empty queue throws inside the tick.
            /// </summary>
            public readonly Queue<string> Files = new Queue<string>();
            /// <summary>
            /// Titles of answered dialogs, in order; the report timer needs it empty before check
            /// runs, so any dialog raised during loading fails the test.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Exceptions inside a timer tick cannot reach the test directly, so they are kept here
            /// and Report rethrows them.
            /// </summary>
            public Exception Failure;
            /// <summary>
            /// True only when check ran to its end without throwing; Report asserts it.
            /// </summary>
            public bool Checked;

            /// <summary>
            /// Both timers start at once but tick only while a message loop is pumping, as it is
            /// while the report or one of its dialogs is shown.
            /// </summary>
            public Dialogs(Action<Form, Dialogs> check)
            {
                // The exit button has 30 seconds to become enabled; after that the tick goes on
                // and the Enabled assertion below fails.
                DateTime until = DateTime.Now.AddSeconds(30);
                reportTimer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Namespace == "MelbeNor");
                    // SingleOrDefault gives null when the report form has no exitButton, in which
                    // case the form is closed directly below.
                    Button exit = form == null ? null : All(form).OfType<Button>().SingleOrDefault(b => b.Name == "exitButton");
                    // Keep polling while no report form is shown, or while its exit button is
                    // still disabled and the deadline has not passed.
                    if (form == null || (exit != null && !exit.Enabled && DateTime.Now < until))
                    {
                        return;
                    }
                    // Stopped before check runs, so check runs only once for this Dialogs.
                    reportTimer.Stop();
                    try
                    {
                        Assert.True(exit == null || exit.Enabled, "The report did not finish loading.");
                        // The assertion message is the newest diagnostics message, which names the
                        // cause when a dialog appeared while loading.
                        Assert.True(Seen.Count == 0, string.Join("; ", TeldaLin.DiagnosticsMediator.Instance.Messages.Select(m => m.message).Reverse().Take(1)));
                        check(form, this);
                        Checked = true;
                    }
                    catch (Exception ex)
                    {
                        // The form is still closed below, so the loader can return and Report can
                        // rethrow this.
                        Failure = ex;
                    }
                    // Clicking exitButton runs the form's own click handler for leaving; a form
                    // without that button is closed with Close.
                    if (exit != null)
                    {
                        exit.PerformClick();
                    }
                    else
                    {
                        form.Close();
                    }
                };
                dialogTimer.Tick += (s, e) =>
                {
                    // ToArray takes a copy first, because pressing a dialog's button closes it and
                    // changes OpenForms while the loop runs.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Namespace != "MelbeNor").ToArray())
                    {
                        List<Control> controls = All(form).ToList();
                        // A Save or Open button marks a file dialog; any other dialog is answered
                        // with its OK button.
                        Button save = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                        Seen.Add(form.Text);
                        if (save != null)
                        {
                            // The queued path goes into the dialog's first editable combo box
                            // before Save or Open is pressed.
                            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Files.Dequeue();
                        }
                        (save ?? controls.OfType<Button>().First(b => b.Text == "OK")).PerformClick();
                    }
                };
                reportTimer.Start();
                dialogTimer.Start();
            }

            public void Dispose()
            {
                reportTimer.Dispose();
                dialogTimer.Dispose();
            }
        }

        /// <summary>
        /// Records the client passed on by selectClientButton as contract number and UFN joined by
        /// a space, e.g. "0C999Z 200224/001", and accepts it by returning true.
        /// </summary>
        class Consumer : IClientSelectConsumer
        {
            public string Selected;

            public bool UpdateSelectedClient(string contractNo, string ufn)
            {
                Selected = contractNo + " " + ufn;
                return true;
            }
        }

        /// <summary>
        /// Depth first: each control is yielded before its own children, so controls nested in
        /// panels or group boxes are reached too.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Searches every descendant; Single throws when no control, or more than one, has the
        /// name.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Insert(string db, string table, string columns, params object[] values)
        {
            TestDb.Exec(db, "INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", values);
        }

        /// <summary>
        /// Smith: current, class 0 claim concluded 15 Feb, submitted 20 Feb, awaiting payment, three
        /// time records. Jones: archived, open class 1 claim, one archived record. Brown: another
        /// contract, open class 0 claim, one record.
        /// </summary>
        static void UseDb()
        {
            // Each call makes a new database, so every test starts from the same seeded rows.
            string db = TestDb.Create("BLAid");
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.DbPath = db;
            const string client = "ContractNo, UFN, UFNDate, Surname, FirstName, OfficeClientCode, DateOfBirth, ClientDetailsArchive, Deleted, EarnerReference";
            Insert(db, "ClientDetails", client, "0A123B", "010124/001", Jan1, "Smith", "Ann", "S1", new DateTime(1980, 5, 1), false, false, "AB");
            Insert(db, "ClientDetails", client, "0A123B", "150124/002", new DateTime(2024, 1, 15), "Jones", "Bob", "J1", null, true, false, "AB");
            Insert(db, "ClientDetails", client, "0C999Z", "200224/001", new DateTime(2024, 2, 20), "Brown", "Cat", "B1", null, false, false, "CD");
            const string claim = "ContractNo, UFN, ClaimClass, Concluded, DateConcluded, Submitted, AwaitingPayment, ProfitCosts, Travel, StandardFee, " +
                "TotalCoreCosts, PoliceCourtID, ClientClaimsArchive";
            Insert(db, "ClientClaims", claim, "0A123B", "010124/001", 0, true, new DateTime(2024, 2, 15), new DateTime(2024, 2, 20), true, 100.0, 20.0, "Lower", 300.0, "PS1", false);
            Insert(db, "ClientClaims", claim, "0A123B", "150124/002", 1, false, null, null, false, 0.0, 0.0, null, 0.0, null, true);
            Insert(db, "ClientClaims", claim, "0C999Z", "200224/001", 0, false, null, null, false, 0.0, 0.0, null, 0.0, null, false);
            const string code = "CostID, ClaimClass, CostType, CostDescription, FixedFee";
            Insert(db, "CostCodes", code, 100010, 0, 1, "Attendance", 0);
            Insert(db, "CostCodes", code, 100020, 0, 1, "Routine letters", 1);
            Insert(db, "CostCodes", code, 100030, 0, 2, "Disbursement", 0);
            Insert(db, "CostCodes", code, 200010, 1, 1, "Preparation", 0);
            const string record = "RecordID, WorkStationID, ContractNo, UFN, EarnerReference, CostID, [Date], TimeTakenHr, TimeTakenMin, Rate, Cost, " +
                "Enhanced, EnhancedPercentage, ClaimsArchive";
            // Record 1 is 1 h 30 at 50 with 20% enhancement, record 2 is a fixed-fee routine
            // letter, record 3 a disbursement costing 30, record 4 Brown's 2 h at 60 and record 5
            // Jones's archived hour at 40.
            Insert(db, "Claims", record, 1, 1, "0A123B", "010124/001", "AB", 100010, new DateTime(2024, 1, 10), 1, 30, 50.0, 0.0, true, 20, false);
            Insert(db, "Claims", record, 2, 1, "0A123B", "010124/001", "AB", 100020, new DateTime(2024, 1, 12), 0, 0, 4.5, 0.0, false, 0, false);
            Insert(db, "Claims", record, 3, 1, "0A123B", "010124/001", "CD", 100030, new DateTime(2024, 1, 20), 0, 0, 0.0, 30.0, false, 0, false);
            Insert(db, "Claims", record, 4, 1, "0C999Z", "200224/001", "CD", 100010, new DateTime(2024, 2, 25), 2, 0, 60.0, 0.0, false, 0, false);
            Insert(db, "Claims", record, 5, 1, "0A123B", "150124/002", "AB", 200010, new DateTime(2024, 1, 16), 1, 0, 40.0, 0.0, false, 0, true);
            // Printing then raises the print dialog without a preview window.
            UltraGrid.ShowPrintPreviewDialog = false;
        }

        /// <summary>
        /// Static and set only when a report has a mainGrid, so after a report without one they
        /// still hold the previous report's values.
        /// </summary>
        static string caption;
        static UltraGridBand band;

        /// <summary>
        /// Opens the report as the program does, by name through BLAidClaims.LoadReport for the
        /// current client Smith, runs check (if any) once it has loaded, then exits it. Returns
        /// the grid rows; the grid's caption and band are kept in caption and band.
        /// </summary>
        static List<UltraGridRow> Report(string name, string param1, string param2, string param3, string param5, Action<Form, Dialogs> check = null)
        {
            // Stays null when the report has no UltraGrid named mainGrid, as with PBWD_RAW.
            List<UltraGridRow> rows = null;
            using (Dialogs dialogs = new Dialogs((form, d) =>
            {
                UltraGrid grid = form.Controls.Find("mainGrid", true).OfType<UltraGrid>().SingleOrDefault();
                if (grid != null)
                {
                    rows = grid.Rows.Cast<UltraGridRow>().ToList();
                    caption = grid.Text;
                    band = grid.DisplayLayout.Bands[0];
                }
                check?.Invoke(form, d);
            }))
            {
                // Smith's UFN and contract number are passed here, which is why Smith's rows are
                // expected in CurrentClient.
                new BrivaDex.BLAidClaims().LoadReport("", name, "010124/001", "0A123B", param1, param2, param3, null, param5, null, false);
                if (dialogs.Failure != null)
                {
                    // ExceptionDispatchInfo rethrows with the stack trace from inside the tick,
                    // not from here.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(dialogs.Failure).Throw();
                }
                // Fails when check never ran or threw before its end.
                Assert.True(dialogs.Checked);
            }
            return rows;
        }

        /// <summary>A date as the host writes it for the fixed-position parse.</summary>
        static string Crystal(DateTime date)
        {
            // Jan1 gives "2024, 01, 01, 00, 00, 00".
            return date.ToString("yyyy, MM, dd, HH, mm, ss");
        }

        static object Cell(List<UltraGridRow> rows, string keyColumn, object key, string column)
        {
            // Equals compares boxed values, so an int key matches an int cell; Single throws
            // unless exactly one row matches.
            return rows.Single(r => Equals(r.Cells[keyColumn].Value, key)).Cells[column].Value;
        }

        static string Temp(string extension)
        {
            // A GUID name makes each path unique in the temp directory.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void AllWorkBetweenTwoDatesPricesRecordsAndServesTheReportButtons()
        {
            UseDb();
            // The comma in this description is checked in the text export at the end.
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "UPDATE CostCodes SET CostDescription = 'Attendance, at court' WHERE CostID = 100010");
            Report("All Work Between 2 Dates", Crystal(Jan1), Crystal(Mar1), "6", "0", (form, dialogs) =>
            {
                UltraGrid grid = Find<UltraGrid>(form, "mainGrid");
                List<UltraGridRow> rows = grid.Rows.Cast<UltraGridRow>().ToList();
                // Record 5 is archived and param5 0 takes current records only, so four rows
                // remain.
                Assert.Equal(new[] { 1, 2, 3, 4 }, rows.Select(r => (int)r.Cells["RecordID"].Value).OrderBy(i => i));
                // 1 h 30 at 50 enhanced by 20%; a routine fixed fee is its rate and the letter time;
                // a disbursement is not priced.
                Assert.Equal(90.0, Cell(rows, "RecordID", 1, "WorkValue"));
                // 1 h 30 min is 1.5 hours; at 50 an hour that is 75, and 20% more gives the 90
                // above.
                Assert.Equal(1.5, Cell(rows, "RecordID", 1, "DecimalHours"));
                // Record 1 is dated 10 Jan 2024, so Month is yyMM, 2401, and Week pairs the year
                // with week 02.
                Assert.Equal(2402, Cell(rows, "RecordID", 1, "Week"));
                Assert.Equal(2401, Cell(rows, "RecordID", 1, "Month"));
                Assert.Equal(4.5, Cell(rows, "RecordID", 2, "WorkValue"));
                Assert.Equal(0.1, Cell(rows, "RecordID", 2, "DecimalHours"));
                Assert.Null(Cell(rows, "RecordID", 3, "WorkValue"));
                UltraGridRow smith = rows.Single(r => (int)r.Cells["RecordID"].Value == 1), brown = rows.Single(r => (int)r.Cells["RecordID"].Value == 4);
                // Smith is the client passed to the loader; Brown is current but not selected.
                Assert.Equal(CurrentClient, smith.Appearance.BackColor);
                Assert.Equal(Current, brown.Appearance.BackColor);
                Assert.StartsWith("All Work Between 2 Dates for all work between " + Jan1.ToShortDateString() + " and " + Mar1.ToShortDateString() + ".", grid.Text);

                Find<Button>(form, "printButton").PerformClick();
                // The print dialog was answered with OK, and Seen was empty before check, so it
                // holds only this title.
                Assert.Equal(new[] { "Print" }, dialogs.Seen);

                string workbook = Temp(".xls");
                dialogs.Files.Enqueue(workbook);
                Find<Button>(form, "exportButton").PerformClick();
                // PK opens a zip archive, so the export writes a zip-based workbook whatever the
                // extension.
                Assert.Equal("PK", new string(File.ReadAllText(workbook).Take(2).ToArray()));

                // Hiding Comment, saving, showing it again and loading shows that the layout file
                // keeps the hidden state.
                UltraGridColumn comment = grid.DisplayLayout.Bands[0].Columns["Comment"];
                comment.Hidden = true;
                string layout = Temp(".AWB.lay");
                dialogs.Files.Enqueue(layout);
                Find<Button>(form, "saveLayoutButton").PerformClick();
                comment.Hidden = false;
                // The same path is queued twice because the save and the load dialog each dequeue
                // one.
                dialogs.Files.Enqueue(layout);
                Find<Button>(form, "loadLayoutButton").PerformClick();
                Assert.True(comment.Hidden);

                Consumer consumer = new Consumer();
                // The consumer is added only around the click and removed in finally, so a failure
                // does not leave it registered on the shared mediator.
                ClientSelectMediator.Instance.AddConsumer(consumer);
                try
                {
                    brown.Selected = true;
                    Find<Button>(form, "selectClientButton").PerformClick();
                }
                finally
                {
                    ClientSelectMediator.Instance.RemoveConsumer(consumer);
                }
                Assert.Equal("0C999Z 200224/001", consumer.Selected);
                // Selecting Brown moves the CurrentClient colour from Smith's row to Brown's.
                Assert.Equal(CurrentClient, brown.Appearance.BackColor);
                Assert.Equal(Current, smith.Appearance.BackColor);

                Find<Button>(form, "collapseButton").PerformClick();
                Assert.DoesNotContain(rows, r => r.Expanded);
                Find<Button>(form, "expandButton").PerformClick();
                Assert.All(rows, r => Assert.True(r.Expanded));

                string text = Temp(".txt");
                dialogs.Files.Enqueue(text);
                // OnKeyDown is protected, so Ctrl+E is sent through reflection; it writes a text
                // export to the queued path.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.E) });
                string[] lines = File.ReadAllLines(text);
                // One header line and one line for each of the four records.
                Assert.Equal(5, lines.Length);
                Assert.StartsWith("Contract No,", lines[0]);
                // A value holding a comma stays one field.
                Assert.Contains(lines, l => l.StartsWith("0A123B,010124/001,Smith,Ann,\"Attendance, at court\",AB,"));
            });
        }

        /// <summary>
        /// Summary reports must group as listed and total WorkValue and DecimalHours.
        /// </summary>
        [Fact]
        public void FeeEarnerSummariesGroupAndTotalWorkAndSkipASingleContract()
        {
            UseDb();
            // Totals worked from the seeded records: all five give 90 + 4.5 + 0 + 120 + 40 = 254.5
            // and 1.5 + 0.1 + 0 + 2 + 1 = 4.6 hours; archived only gives record 5, 40 and 1.0;
            // current only gives 214.5 and 3.6.
            string[] sums = { "WorkValue", "DecimalHours" };
            // Param5 is the archive type: 2 takes current and archived records, 1 archived ones
            // only, 0 current ones. A report of one contract is not grouped by it.
            foreach (var report in new[]
            {
                new { Name = "Client and Fee Earner Summary", Archive = "2", Count = 5, GroupBy = new[] { "ContractNo", "UFN", "EarnerReference", "CostType" }, Totals = new[] { 254.5, 4.6 } },
                new { Name = "Fee Earner and Client Summary", Archive = "1", Count = 1, GroupBy = new[] { "EarnerReference", "UFN", "CostType" }, Totals = new[] { 40.0, 1.0 } },
                new { Name = "Fee Earner Summary", Archive = "0", Count = 4, GroupBy = new[] { "EarnerReference", "CostType" }, Totals = new[] { 214.5, 3.6 } }
            })
            {
                // Rows come from the Report call; band is read from the static field it sets.
                List<UltraGridRow> rows = Report(report.Name, Crystal(Jan1), Crystal(Mar1), "x", report.Archive);
                Assert.Equal(report.Count, rows.Count);
                // Group-by columns are compared in order.
                Assert.Equal(report.GroupBy, band.SortedColumns.Where(c => c.IsGroupByColumn).Select(c => c.Key));
                // Summary source keys are compared ignoring case.
                Assert.Equal(sums, band.Summaries.Select(x => x.SourceColumn.Key), StringComparer.OrdinalIgnoreCase);
                // Sums are rounded to two places so floating error, as in 1.5 + 0.1, does not
                // break the equality.
                Assert.Equal(report.Totals, sums.Select(k => Math.Round(rows.Sum(r => Convert.ToDouble(r.Cells[k].Value)), 2)));
            }
        }

        [Fact]
        public void ClientListShowsClientsOpenedInThePeriodAndKeepsArchivedOnesUnselectable()
        {
            // ClientList selects clients by when they were opened, with client selection and row
            // colours checked inside the report.
            UseDb();
            // The period ends on 20 Feb, Brown's UFN date, and Brown is still listed.
            Report("ClientList", Crystal(Jan1), Crystal(new DateTime(2024, 2, 20)), null, "0", (form, dialogs) =>
            {
                List<UltraGridRow> rows = Find<UltraGrid>(form, "mainGrid").Rows.Cast<UltraGridRow>().ToList();
                Assert.Equal(new[] { "Smith", "Jones", "Brown" }, rows.Select(r => r.Cells["Surname"].Value));
                Assert.Equal("AB", rows[0].Cells["EarnerReference"].Value);
                Assert.Equal(CurrentClient, rows[0].Appearance.BackColor);
                // Jones is archived and has a colour of its own.
                Assert.Equal(Color.FromArgb(255, 255, 153), rows[1].Appearance.BackColor);
                rows[1].Selected = true;
                // An archived client's row cannot be sent on as the selected client.
                Assert.False(Find<Button>(form, "selectClientButton").Enabled);

                // This form marks the selected row itself.
                Consumer consumer = new Consumer();
                ClientSelectMediator.Instance.AddConsumer(consumer);
                try
                {
                    rows[1].Selected = false;
                    rows[2].Selected = true;
                    Find<Button>(form, "selectClientButton").PerformClick();
                }
                finally
                {
                    ClientSelectMediator.Instance.RemoveConsumer(consumer);
                }
                Assert.Equal("0C999Z 200224/001", consumer.Selected);
                // After selection Smith is Current, Jones keeps the archived colour and Brown is
                // CurrentClient.
                Assert.Equal(new[] { Current, Color.FromArgb(255, 255, 153), CurrentClient }, rows.Select(r => r.Appearance.BackColor));
            });
        }

        [Fact]
        public void CostPerCaseListsClaimsConcludedInThePeriod()
        {
            // CostPerCase lists the claims concluded in the period.
            UseDb();
            // Only Smith's claim is concluded, on 15 Feb, inside February.
            List<UltraGridRow> rows = Report("CostPerCase", Crystal(new DateTime(2024, 2, 1)), Crystal(new DateTime(2024, 2, 29)), null, "0");
            Assert.Equal(new[] { "010124/001" }, rows.Select(r => r.Cells["UFN"].Value));
            Assert.Equal(100.0, rows[0].Cells["ProfitCosts"].Value);
            Assert.Equal(300.0, rows[0].Cells["TotalCoreCosts"].Value);
            // Class 0 is shown in the cell's text as "CI".
            Assert.Equal("CI", rows[0].Cells["ClaimClass"].Text);
        }

        [Fact]
        public void DateOfLastWorkReportsByUfnDateGiveTheLatestRecordOfEachClaim()
        {
            // Reports of the latest time record on each claim, whose period is given as plain
            // dates.
            UseDb();
            // The host's globals name Brown, not the Smith passed to the loader, to check they are
            // put back.
            BrivaDex.Globals.GetInstance().m_ClientUFN = "200224/001";
            BrivaDex.Globals.GetInstance().m_ClientContractNo = "0C999Z";
            // Sorted by submission date, so Brown (not submitted) comes first.
            List<UltraGridRow> rows = Report("Date of Last Work", "2024-01-01", "2024-03-01", null, "0");
            // The host's client is back once the report has closed.
            Assert.Equal(new[] { "200224/001", "0C999Z" }, new[] { BrivaDex.Globals.GetInstance().m_ClientUFN, BrivaDex.Globals.GetInstance().m_ClientContractNo });
            Assert.Equal(new[] { "Brown", "Smith" }, rows.Select(r => r.Cells["Surname"].Value));
            // Brown's latest record is 25 Feb; Smith's is record 3 on 20 Jan.
            Assert.Equal(new DateTime(2024, 2, 25), rows[0].Cells["DateOfLastRecord"].Value);
            Assert.Equal(new DateTime(2024, 1, 20), rows[1].Cells["DateOfLastRecord"].Value);
            Assert.Equal(CurrentClient, rows[1].Appearance.BackColor);
            Assert.StartsWith("Date of Last Work. for UFN falling between " + Jan1.ToShortDateString() + " and ", caption);

            // Of the two listed above, only Brown remains in Lack of Movement.
            rows = Report("Lack of Movement", "2024-01-01", "2024-03-01", null, "0");
            Assert.Equal(new[] { "Brown" }, rows.Select(r => r.Cells["Surname"].Value));

            // Smith is the only current client opened in January; Jones, opened on 15 Jan, is
            // archived.
            rows = Report("Opened Cases", "2024-01-01", "2024-01-31", null, "0");
            Assert.Equal(new[] { "Smith" }, rows.Select(r => r.Cells["Surname"].Value));
            // A null TimeRecorded is expected for Smith.
            Assert.Null(rows[0].Cells["TimeRecorded"].Value);

            // A time record without a date leaves the date blank instead of stopping the load.
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "UPDATE Claims SET [Date] = NULL WHERE RecordID = 4");
            rows = Report("Date of Last Work", "2024-01-01", "2024-03-01", null, "0");
            Assert.Equal(new object[] { "Brown", null }, new[] { rows[0].Cells["Surname"].Value, rows[0].Cells["DateOfLastRecord"].Value });
        }

        [Fact]
        public void DateOfLastWorkReportsOfClosedAwaitingAndSubmittedClaims()
        {
            // Closed, awaiting-payment and for-submission reports all find Smith's concluded
            // claim.
            UseDb();
            List<UltraGridRow> rows = Report("Closed Cases", "2024-02-01", "2024-02-29", null, "0");
            Assert.Equal(new[] { "Smith" }, rows.Select(r => r.Cells["Surname"].Value));
            Assert.Equal(new DateTime(2024, 2, 15), rows[0].Cells["DateConcluded"].Value);
            // 120 is ProfitCosts 100 plus Travel 20.
            Assert.Equal(120.0, rows[0].Cells["TotalCosts"].Value);

            rows = Report("Closed Cases by Police Station", "2024-02-01", "2024-02-29", null, "0");
            Assert.Equal("PS1", rows.Single().Cells["PoliceCourtID"].Value);
            // This report groups its rows by police station.
            Assert.Equal(new[] { "PoliceCourtID" }, band.SortedColumns.Where(c => c.IsGroupByColumn).Select(c => c.Key));

            // This report is run with no dates.
            rows = Report("Awaiting Payment", null, null, null, "0");
            Assert.Equal(new[] { "Smith" }, rows.Select(r => r.Cells["Surname"].Value));

            // Only the month of the end date counts.
            rows = Report("Cases for Submission", "2024-01-01", "2024-02-03", null, "0");
            // Smith, submitted on 20 Feb, is listed although the period ends on 3 Feb.
            Assert.Equal(new DateTime(2024, 2, 20), rows.Single().Cells["Submitted"].Value);
        }

        [Fact]
        public void WorkInProgressPricesTheRecordsOfOpenClaimsAndOpenCasesListsThem()
        {
            // Work in Progress prices the time records of open claims, and Open Cases lists the
            // open claims.
            UseDb();
            // These two take their one date from Param2.
            List<UltraGridRow> rows = Report("Work in Progress", null, Crystal(new DateTime(2024, 1, 31)), "6", "0");
            // Smith's three January records are priced as in the All Work report: 90, 4.5 and none
            // for the disbursement.
            Assert.Equal(new object[] { 90.0, 4.5, null }, rows.Select(r => r.Cells["Value"].Value));
            Assert.Equal(new object[] { 1.5, 0.1, null }, rows.Select(r => r.Cells["Hr (Dec)"].Value));
            Assert.All(rows, r => Assert.Equal(CurrentClient, r.Appearance.BackColor));

            // Brown is the only row: Smith's claim is concluded and Jones is archived.
            UltraGridRow row = Report("Open Cases", null, Crystal(Mar1), "6", "0").Single();
            Assert.Equal("Brown", row.Cells["Surname"].Value);
            // Brown's Description is "NO TIME RECORDED".
            Assert.Equal("NO TIME RECORDED", row.Cells["Description"].Value);
        }

        [Fact]
        public void RawPaymentByWorkDoneGivesEachCurrentRecordItsEarnersShare()
        {
            // PBWD_RAW pays each fee earner's current records at that earner's percentage.
            UseDb();
            const string earner = "EarnerReference, Surname, PercentagePaid";
            // AB is paid 50% and CD 40%.
            Insert(DatabaseConnectionInfo.DbPath, "FeeEarnerDetails", earner, "AB", "Able", 50);
            Insert(DatabaseConnectionInfo.DbPath, "FeeEarnerDetails", earner, "CD", "Cole", 40);
            // The result is a DataGridView rather than mainGrid, so it is checked here and Report
            // returns null rows.
            Report("PBWD_RAW", null, null, null, null, (form, dialogs) =>
            {
                DataGridView grid = All(form).OfType<DataGridView>().Single();
                Assert.Equal(new[] { "AB", "AB", "CD", "CD" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["EarnerReference"].Value));
                // The third row is CD's record 3, and 40% of its cost of 30 is 12.
                Assert.Equal(12.0, Convert.ToDouble(grid.Rows[2].Cells["Paid"].Value));
            });
        }
    }
}
