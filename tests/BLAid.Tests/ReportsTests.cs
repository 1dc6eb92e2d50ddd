using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MelbeNor;
using ValbeRia;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    public class ReportsTests
    {
        static readonly Color CurrentClient = Color.FromArgb(153, 255, 153), Current = Color.FromArgb(204, 255, 204);
        static readonly DateTime Jan1 = new DateTime(2024, 1, 1), Mar1 = new DateTime(2024, 3, 1);

        /// <summary>
        /// Answers the dialogs a report opens while it is alive: a file dialog gets the next queued
        /// path, any other (printer choice, message box) is accepted. Their titles are kept.
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            public readonly Queue<string> Files = new Queue<string>();
            public readonly List<string> Seen = new List<string>();

            public Dialogs(params Form[] known)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !known.Contains(f)).ToArray())
                    {
                        List<Control> controls = All(form).ToList();
                        Button save = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                        Seen.Add(form.Text);
                        if (save != null)
                        {
                            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Files.Dequeue();
                        }
                        (save ?? controls.OfType<Button>().First(b => b.Text == "OK")).PerformClick();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        class Consumer : IClientSelectConsumer
        {
            public string Selected;

            public bool UpdateSelectedClient(string contractNo, string ufn)
            {
                Selected = contractNo + " " + ufn;
                return true;
            }
        }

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
            Insert(db, "Claims", record, 1, 1, "0A123B", "010124/001", "AB", 100010, new DateTime(2024, 1, 10), 1, 30, 50.0, 0.0, true, 20, false);
            Insert(db, "Claims", record, 2, 1, "0A123B", "010124/001", "AB", 100020, new DateTime(2024, 1, 12), 0, 0, 4.5, 0.0, false, 0, false);
            Insert(db, "Claims", record, 3, 1, "0A123B", "010124/001", "CD", 100030, new DateTime(2024, 1, 20), 0, 0, 0.0, 30.0, false, 0, false);
            Insert(db, "Claims", record, 4, 1, "0C999Z", "200224/001", "CD", 100010, new DateTime(2024, 2, 25), 2, 0, 60.0, 0.0, false, 0, false);
            Insert(db, "Claims", record, 5, 1, "0A123B", "150124/002", "AB", 200010, new DateTime(2024, 1, 16), 1, 0, 40.0, 0.0, false, 0, true);
            UltraGrid.ShowPrintPreviewDialog = false;
        }

        /// <summary>
        /// Shows the report and waits until its load (on a worker for some) has finished with no
        /// message shown.
        /// </summary>
        static List<UltraGridRow> Open(Form form, Dialogs dialogs = null)
        {
            using (Dialogs own = dialogs == null ? new Dialogs(form) : null)
            {
                form.Show();
                DateTime until = DateTime.Now.AddSeconds(30);
                while (!Find<Button>(form, "exitButton").Enabled && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.True(Find<Button>(form, "exitButton").Enabled);
                Assert.True((dialogs ?? own).Seen.Count == 0, string.Join("; ", TeldaLin.DiagnosticsMediator.Instance.Messages.Select(m => m.message).Reverse().Take(1)));
            }
            return Find<UltraGrid>(form, "mainGrid").Rows.Cast<UltraGridRow>().ToList();
        }

        static object Cell(List<UltraGridRow> rows, string keyColumn, object key, string column)
        {
            return rows.Single(r => Equals(r.Cells[keyColumn].Value, key)).Cells[column].Value;
        }

        static string Temp(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void AllWorkBetweenTwoDatesPricesRecordsAndServesTheReportButtons()
        {
            UseDb();
            using (Awb2dForm form = new Awb2dForm("All Work Between 2 Dates", "0A123B", "010124/001", 0, Jan1, Mar1, "6", null, null, null))
            using (Dialogs dialogs = new Dialogs(form))
            {
                List<UltraGridRow> rows = Open(form, dialogs);
                UltraGrid grid = Find<UltraGrid>(form, "mainGrid");
                Assert.Equal(new[] { 1, 2, 3, 4 }, rows.Select(r => (int)r.Cells["RecordID"].Value).OrderBy(i => i));
                // 1 h 30 at 50 enhanced by 20%; a routine fixed fee is its rate and the letter time;
                // a disbursement is not priced.
                Assert.Equal(90.0, Cell(rows, "RecordID", 1, "WorkValue"));
                Assert.Equal(1.5, Cell(rows, "RecordID", 1, "DecimalHours"));
                Assert.Equal(2402, Cell(rows, "RecordID", 1, "Week"));
                Assert.Equal(2401, Cell(rows, "RecordID", 1, "Month"));
                Assert.Equal(4.5, Cell(rows, "RecordID", 2, "WorkValue"));
                Assert.Equal(0.1, Cell(rows, "RecordID", 2, "DecimalHours"));
                Assert.Null(Cell(rows, "RecordID", 3, "WorkValue"));
                UltraGridRow smith = rows.Single(r => (int)r.Cells["RecordID"].Value == 1), brown = rows.Single(r => (int)r.Cells["RecordID"].Value == 4);
                Assert.Equal(CurrentClient, smith.Appearance.BackColor);
                Assert.Equal(Current, brown.Appearance.BackColor);

                Find<Button>(form, "printButton").PerformClick();
                Assert.Equal(new[] { "Print" }, dialogs.Seen);

                string workbook = Temp(".xls");
                dialogs.Files.Enqueue(workbook);
                Find<Button>(form, "exportButton").PerformClick();
                Assert.Equal("PK", new string(File.ReadAllText(workbook).Take(2).ToArray()));

                UltraGridColumn comment = grid.DisplayLayout.Bands[0].Columns["Comment"];
                comment.Hidden = true;
                string layout = Temp(".AWB.lay");
                dialogs.Files.Enqueue(layout);
                Find<Button>(form, "saveLayoutButton").PerformClick();
                comment.Hidden = false;
                dialogs.Files.Enqueue(layout);
                Find<Button>(form, "loadLayoutButton").PerformClick();
                Assert.True(comment.Hidden);

                Consumer consumer = new Consumer();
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
                Assert.Equal(CurrentClient, brown.Appearance.BackColor);
                Assert.Equal(Current, smith.Appearance.BackColor);

                Find<Button>(form, "collapseButton").PerformClick();
                Assert.DoesNotContain(rows, r => r.Expanded);
                Find<Button>(form, "expandButton").PerformClick();
                Assert.All(rows, r => Assert.True(r.Expanded));

                string text = Temp(".txt");
                dialogs.Files.Enqueue(text);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.E) });
                string[] lines = File.ReadAllLines(text);
                Assert.Equal(5, lines.Length);
                Assert.StartsWith("Contract No,", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("0A123B,010124/001,Smith,Ann,Attendance,AB,"));
            }
        }

        [Fact]
        public void FeeEarnerSummariesGroupAndTotalWorkAndSkipASingleContract()
        {
            UseDb();
            string[] groupBy = { "ContractNo", "UFN", "EarnerReference", "CostType" }, sums = { "WorkValue", "DecimalHours" };
            // Archive type 2 takes current and archived records, 1 archived ones only.
            foreach (int archiveType in new[] { 2, 1 })
            {
                using (Awb2dForm form = new Awb2dForm("Client and Fee Earner Summary", "0A123B", "010124/001", archiveType, Jan1, Mar1, "x", null, groupBy, sums))
                {
                    List<UltraGridRow> rows = Open(form);
                    UltraGridBand band = Find<UltraGrid>(form, "mainGrid").DisplayLayout.Bands[0];
                    Assert.Equal(archiveType == 2 ? 5 : 1, rows.Count);
                    Assert.Equal(groupBy.Skip(archiveType == 2 ? 0 : 1), band.SortedColumns.Where(c => c.IsGroupByColumn).Select(c => c.Key));
                    Assert.Equal(sums, band.Summaries.Select(x => x.SourceColumn.Key), StringComparer.OrdinalIgnoreCase);
                    Assert.Equal(archiveType == 2 ? new[] { 254.5, 4.6 } : new[] { 40.0, 1.0 }, sums.Select(k => Math.Round(rows.Sum(r => Convert.ToDouble(r.Cells[k].Value)), 2)));
                }
            }
        }

        [Fact]
        public void ClientListShowsClientsOpenedInThePeriodAndKeepsArchivedOnesUnselectable()
        {
            UseDb();
            using (ClientListForm form = new ClientListForm("0A123B", "010124/001", Jan1, new DateTime(2024, 2, 20)))
            {
                List<UltraGridRow> rows = Open(form);
                Assert.Equal(new[] { "Smith", "Jones", "Brown" }, rows.Select(r => r.Cells["Surname"].Value));
                Assert.Equal("AB", rows[0].Cells["EarnerReference"].Value);
                Assert.Equal(CurrentClient, rows[0].Appearance.BackColor);
                Assert.Equal(Color.FromArgb(255, 255, 153), rows[1].Appearance.BackColor);
                rows[1].Selected = true;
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
                Assert.Equal(new[] { Current, Color.FromArgb(255, 255, 153), CurrentClient }, rows.Select(r => r.Appearance.BackColor));
            }
        }

        [Fact]
        public void CostPerCaseListsClaimsConcludedInThePeriod()
        {
            UseDb();
            foreach (int archiveType in new[] { 0, 1 })
            {
                using (CostPerCaseForm form = new CostPerCaseForm("0A123B", "010124/001", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), archiveType))
                {
                    List<UltraGridRow> rows = Open(form);
                    Assert.Equal(archiveType == 0 ? new[] { "010124/001" } : new string[0], rows.Select(r => r.Cells["UFN"].Value));
                    if (archiveType == 0)
                    {
                        Assert.Equal(100.0, rows[0].Cells["ProfitCosts"].Value);
                        Assert.Equal(300.0, rows[0].Cells["TotalCoreCosts"].Value);
                        Assert.Equal("CI", rows[0].Cells["ClaimClass"].Text);
                    }
                }
            }
        }

        static string caption;

        static List<UltraGridRow> DateOfLastWork(string report, DateTime start, DateTime end, bool? concluded, DateOfLastWorkQueryType query, string[] hidden)
        {
            using (DateOfLastWorkForm form = new DateOfLastWorkForm(report, "0A123B", "010124/001", 0, start, end, concluded, query, hidden, null, null))
            {
                List<UltraGridRow> rows = Open(form);
                caption = Find<UltraGrid>(form, "mainGrid").Text;
                return rows;
            }
        }

        [Fact]
        public void DateOfLastWorkReportsByUfnDateGiveTheLatestRecordOfEachClaim()
        {
            UseDb();
            // Sorted by submission date, so Brown (not submitted) comes first.
            List<UltraGridRow> rows = DateOfLastWork("Date of Last Work", Jan1, Mar1, null, DateOfLastWorkQueryType.DATE_OF_LAST_WORK, null);
            Assert.Equal(new[] { "Brown", "Smith" }, rows.Select(r => r.Cells["Surname"].Value));
            Assert.Equal(new DateTime(2024, 2, 25), rows[0].Cells["DateOfLastRecord"].Value);
            Assert.Equal(new DateTime(2024, 1, 20), rows[1].Cells["DateOfLastRecord"].Value);
            Assert.Equal(CurrentClient, rows[1].Appearance.BackColor);
            Assert.StartsWith("Date of Last Work. for UFN falling between " + Jan1.ToShortDateString() + " and ", caption);

            rows = DateOfLastWork("Lack of Movement", Jan1, Mar1, false, DateOfLastWorkQueryType.DATE_OF_LAST_WORK, null);
            Assert.Equal(new[] { "Brown" }, rows.Select(r => r.Cells["Surname"].Value));

            rows = DateOfLastWork("Opened Cases", Jan1, new DateTime(2024, 1, 31), null, DateOfLastWorkQueryType.DATE_OF_LAST_WORK, new[] { "TimeRecorded", "DateOfLastRecord" });
            Assert.Equal(new[] { "Smith" }, rows.Select(r => r.Cells["Surname"].Value));
            Assert.Null(rows[0].Cells["TimeRecorded"].Value);
        }

        [Fact]
        public void DateOfLastWorkReportsOfClosedAwaitingAndSubmittedClaims()
        {
            UseDb();
            DateTime feb1 = new DateTime(2024, 2, 1), feb29 = new DateTime(2024, 2, 29);
            List<UltraGridRow> rows = DateOfLastWork("Closed Cases", feb1, feb29, null, DateOfLastWorkQueryType.CLOSED_CASES, null);
            Assert.Equal(new[] { "Smith" }, rows.Select(r => r.Cells["Surname"].Value));
            Assert.Equal(new DateTime(2024, 2, 15), rows[0].Cells["DateConcluded"].Value);
            Assert.Equal(120.0, rows[0].Cells["TotalCosts"].Value);
            Assert.Empty(DateOfLastWork("Closed Cases", Jan1, new DateTime(2024, 1, 31), null, DateOfLastWorkQueryType.CLOSED_CASES, null));

            rows = DateOfLastWork("Awaiting Payment", Jan1, Jan1, null, DateOfLastWorkQueryType.AWAITING_PAYMENT, new[] { "TimeRecorded", "DateOfLastRecord" });
            Assert.Equal(new[] { "Smith" }, rows.Select(r => r.Cells["Surname"].Value));

            // Only the month of the end date counts.
            rows = DateOfLastWork("Cases for Submission", Jan1, new DateTime(2024, 2, 3), null, DateOfLastWorkQueryType.CASES_FOR_SUBMISSION, null);
            Assert.Equal(new DateTime(2024, 2, 20), rows.Single().Cells["Submitted"].Value);
        }

        [Fact]
        public void WorkInProgressPricesTheRecordsOfOpenClaimsAndOpenCasesListsThem()
        {
            UseDb();
            using (WipForm form = new WipForm("Work in Progress", "0A123B", "010124/001", 0, new DateTime(2024, 1, 31), "6", null,
                new[] { "Contract No", "UFN", "Cost Type" }, new[] { "Value", "Hr (Dec)" }))
            {
                List<UltraGridRow> rows = Open(form);
                Assert.Equal(new object[] { 90.0, 4.5, null }, rows.Select(r => r.Cells["Value"].Value));
                Assert.Equal(new object[] { 1.5, 0.1, null }, rows.Select(r => r.Cells["Hr (Dec)"].Value));
                Assert.All(rows, r => Assert.Equal(CurrentClient, r.Appearance.BackColor));
            }
            string[] hidden = { "Date", "Description", "Hr", "Min", "Hr (Dec)", "Cost Type", "Value", "Fixed Fee", "Rate", "Mileage", "Cost", "Enhanced", "Enhanced %", "RecordID", "WorkstationID" };
            using (WipForm form = new WipForm("Open Cases", "0A123B", "010124/001", 0, Mar1, "6", hidden, new[] { "Contract No" }, null))
            {
                UltraGridRow row = Open(form).Single();
                Assert.Equal("Brown", row.Cells["Surname"].Value);
                Assert.Equal("NO TIME RECORDED", row.Cells["Description"].Value);
            }
        }
    }
}
