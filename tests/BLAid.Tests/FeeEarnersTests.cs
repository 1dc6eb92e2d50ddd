/*
 * Tests the fee earner provider, the earner selector and the fee earners screen, each starting
 * from a new database seeded with three earners, one of them archived. The screen tests show the
 * real control in a form and drive it through its buttons, grid and editors, pumping the message
 * loop after each action so its handlers run before the asserts. A timer in Screen answers message
 * boxes and records the newest diagnostics message for each one. Saved data is read straight from
 * the file with Value. The provider is a singleton, so each test sets its defaults and consumers
 * itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlbeZo;
using DrataVo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Mono.Data.Sqlite;
using OfficeOpenXml;
using TeldaLin;
using ValbeRia;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    public class FeeEarnersTests
    {
        class Consumer : IFeeEarnerConsumer
        {
            public int Calls;
            public void UpdateFeeEarners() { Calls++; }
        }

        /// <summary>The calling application's note editor: hands back Text as the edited note.</summary>
        class Letters : ILetterInterface
        {
            public byte[] Text;
            public List<string> Calls = new List<string>();
            /// <summary>
            /// Only notes are edited in these tests; the letter methods throw so that any
            /// unexpected call fails the test.
            /// </summary>
            public bool AddLetter(out string savedName, out string selectedLetter, out bool markedToPrint) { throw new NotSupportedException(); }
            public bool EditLetter(string filePath, out string savedName, out bool markedToPrint) { throw new NotSupportedException(); }
            /// <summary>
            /// Records the notes path and the byte length of the note it was given, then hands back
            /// Text.
            /// </summary>
            public bool EditNote(ref byte[] letter, bool printed, string NotesPath, bool ClientNotes, int currentRecordID, IDataInterface di)
            {
                Calls.Add(NotesPath + ":" + letter.Length);
                letter = Text;
                return true;
            }
        }

        /// <summary>
        /// Seeds ABC (type 0), BCD (type 11) and the archived OLD, each with 100 percent paid and a
        /// crown court grade.
        /// </summary>
        static string UseNewDb()
        {
            string path = TestDb.Create("BLAid");
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.DbPath = path;
            string insert = "INSERT INTO FeeEarnerDetails (EarnerReference, EarnerType, Surname, FirstName, CrownCourtGrade, PercentagePaid, Deleted) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, 100, @p5)";
            TestDb.Exec(path, insert, "ABC", 0, "Able", "Anne", "A", false);
            TestDb.Exec(path, insert, "BCD", 11, "Baker", "Bob", "B", false);
            TestDb.Exec(path, insert, "OLD", 0, "Older", "Olive", "C", true);
            return path;
        }

        /// <summary>
        /// Returns the first column of the first row; COUNT comes back as a long, hence the 1L
        /// below, and EarnerType is converted before it is compared.
        /// </summary>
        static object Value(string path, string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + path))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                con.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void ProviderLoadsEarnersSetsDefaultsFillsCombosAndTellsConsumers()
        {
            UseNewDb();
            FeeEarnerProvider provider = FeeEarnerProvider.Instance;
            Consumer consumer = new Consumer();
            provider.AddConsumer(consumer);
            provider.UpdateFeeEarners();
            provider.RemoveConsumer(consumer);
            provider.UpdateFeeEarners();
            // The test expects two calls in total across the registration and both updates.
            Assert.Equal(2, consumer.Calls);

            // Keys include the archived OLD and lookups ignore case, while the combo list holds
            // only the two earners that are not archived.
            Assert.Equal(new[] { "ABC", "BCD", "OLD" }, provider.Keys);
            Assert.True(provider.ContainsKey("old"));
            Assert.Equal("Baker", provider["bcd", "Surname"]);
            Assert.Equal(11, provider["BCD", "EarnerType"]);
            Assert.Equal(true, provider["OLD", "Deleted"]);
            Assert.Equal(new[] { "ABC", "BCD" }, provider.FeeEarnerComboList.Select(i => i.EarnerReference).OrderBy(r => r));

            provider.DefaultFeeEarner = "ABC";
            provider.DefaultAgent = "BCD";
            UltraCombo plain = new UltraCombo();
            // The plain combo selects the default fee earner and has no printer entry.
            provider.InitializeCombo(plain, DefaultFeeEarnerType.DefaultFeeEarner);
            UltraCombo printer = new UltraCombo();
            // Passing true adds a [PRINTER] entry at the end of the list; with a null value the
            // combo falls back to the default agent.
            provider.InitializeCombo(printer, DefaultFeeEarnerType.DefaultAgent, null, true);
            Assert.Equal("ABC", plain.Value);
            Assert.Equal("BCD", printer.Value);
            Assert.DoesNotContain(((IList<FeeEarnerComboItem>)plain.DataSource), i => i.EarnerReference == "[PRINTER]");
            Assert.Equal("[PRINTER]", ((IList<FeeEarnerComboItem>)printer.DataSource).Last().EarnerReference);
            // An explicit value is expected to win over the default type, so the combo selects
            // [PRINTER].
            provider.InitializeCombo(printer, DefaultFeeEarnerType.FilingClerkInitials, "[PRINTER]", true);
            Assert.Equal("[PRINTER]", printer.Value);
        }

        [Fact]
        public void SelectorKeepsItsChoicePerKeyAndFollowsReloads()
        {
            string path = UseNewDb();
            // The setting is named after the selector's Key and is cleared before the selector is
            // created; all earners that are not archived are then expected to start selected.
            UserSettings.SetValue("FeeEarnersTests-FE", "");
            List<string> events = new List<string>();
            using (FeeEarnersSelect select = new FeeEarnersSelect { Key = "FeeEarnersTests" })
            {
                select.EarnerAdded += (s, e) => events.Add("+" + e.EarnerReference);
                select.EarnerRemoved += (s, e) => events.Add("-" + e.EarnerReference);
                select.EarnersLoaded += (s, e) => events.Add("loaded");
                Assert.Equal(new[] { "ABC", "BCD" }, select.SelectedEarners);
                Assert.Equal(2, select.EarnerSet.Tables[select.DataMember].Rows.Count);
                CheckedListBox list = Find<CheckedListBox>(select).Single();
                // Unchecking and rechecking the first item and then unchecking the second produces
                // the -ABC, +ABC, -BCD events asserted at the end.
                list.SetItemChecked(0, false);
                list.SetItemChecked(0, true);
                list.SetItemChecked(1, false);

                TestDb.Exec(path, "INSERT INTO FeeEarnerDetails (EarnerReference, Deleted) VALUES ('NEW', 0)");
                // A reload adds NEW to the selector's table without selecting it and keeps ABC as
                // the only choice.
                FeeEarnerProvider.Instance.UpdateFeeEarners();
                Assert.Equal(3, select.EarnerSet.Tables[select.DataMember].Rows.Count);
                Assert.Equal(new[] { "ABC" }, select.SelectedEarners);
            }
            // This reload comes after disposal and is expected to raise no second loaded event.
            FeeEarnerProvider.Instance.UpdateFeeEarners();
            Assert.Equal(new[] { "-ABC", "+ABC", "-BCD", "loaded" }, events);
            // A new selector with the same Key is expected to start with the choice made above.
            using (FeeEarnersSelect again = new FeeEarnersSelect { Key = "FeeEarnersTests" })
            {
                Assert.Equal(new[] { "ABC" }, again.SelectedEarners);
            }
        }

        /// <summary>
        /// The fee earners screen in a shown form, with the defaults set as the frame sets them.
        /// </summary>
        class Screen : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so the database exists and is
            /// current before the control is built.
            /// </summary>
            public string Path = UseNewDb();
            public Letters Letters = new Letters();
            public Form Form = new Form();
            public BLAidFeeEarnersControl Control;
            public List<string> Boxes = new List<string>();
            /// <summary>
            /// This is a Windows Forms timer, so its ticks run on the UI thread, including inside a
            /// modal box's message loop.
            /// </summary>
            protected Timer boxCloser = new Timer();
            /// <summary>
            /// The result given to every box; a test sets Yes before an action whose prompt it must
            /// confirm.
            /// </summary>
            public DialogResult Answer = DialogResult.OK;

            public Screen()
            {
                DatabaseConnectionInfo.ReadOnlyLicense = false;
                FeeEarnerProvider.Instance.DefaultFeeEarner = "ABC";
                FeeEarnerProvider.Instance.DefaultAgent = "BCD";
                // Keeps grid printing from opening a preview window during tests.
                UltraGrid.ShowPrintPreviewDialog = false;
                // Built after the defaults are set, so the control shows them from the start.
                Control = new BLAidFeeEarnersControl(Letters, null);
                Control.Dock = DockStyle.Fill;
                Form.Size = new System.Drawing.Size(1000, 600);
                Form.Controls.Add(Control);
                // Showing the form and pumping messages lets the control's load handlers run
                // before the first test step.
                Form.Show();
                Application.DoEvents();
                // A person answers each message box; its text is kept.
                boxCloser.Interval = 50;
                boxCloser.Tick += delegate
                {
                    // ToList copies the open forms first, because closing a box changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        // The box's text is taken from the newest diagnostics message, so this
                        // relies on that text being logged just before the box appears.
                        Boxes.Add(DiagnosticsMediator.Instance.Messages.Last().message);
                        // Setting DialogResult on a modal form closes it and returns Answer to the
                        // code that showed it.
                        box.DialogResult = Answer;
                    }
                };
                boxCloser.Start();
            }

            public T Get<T>(string name) where T : Control
            {
                // Searches all nested controls by name; Single fails the test if the name is
                // missing or used twice.
                return (T)Control.Controls.Find(name, true).Single();
            }

            public UltraGrid Grid { get { return Get<UltraGrid>("mainGrid"); } }

            /// <summary>
            /// The grid hosts a DataGridView, which Type and the notes click go through.
            /// </summary>
            public DataGridView View { get { return Find<DataGridView>(Grid).Single(); } }

            public void Click(string caption)
            {
                // The caption must match exactly, and UltraButton instances are left out so that
                // only the plain tool button counts; Single fails if there are none or several.
                Button tool = Find<Button>(Control).Single(b => b.Text == caption && !(b is Infragistics.Win.Misc.UltraButton));
                // A disabled tool fails the test with its caption rather than the click silently
                // doing nothing.
                Assert.True(tool.Enabled, caption + " is enabled");
                tool.PerformClick();
                Application.DoEvents();
            }

            /// <summary>Selects rows through the grid's selection, as clicking the row selectors does.</summary>
            public void Select(params string[] references)
            {
                Grid.Selected.Rows.Clear();
                // References that are not in the grid are ignored, and an empty list leaves no row
                // selected.
                Grid.Selected.Rows.AddRange(Grid.Rows.Where(r => references.Contains((string)r.Cells["EarnerReference"].Value)).ToArray());
                Application.DoEvents();
            }

            /// <summary>Types a value into a grid cell, as a person does.</summary>
            public void Type(string reference, string column, string text)
            {
                // The cell is chosen through the grid, then the hosted view's begin, dirty and end
                // steps commit the text as a typed value.
                UltraGridRow row = Grid.Rows.Single(r => (string)r.Cells["EarnerReference"].Value == reference);
                Grid.ActiveCell = row.Cells[column];
                View.BeginEdit(true);
                View.EditingControl.Text = text;
                View.NotifyCurrentCellDirty(true);
                View.EndEdit();
                Application.DoEvents();
            }

            public void Dispose()
            {
                // The timer stops before the form is disposed, so no tick looks for boxes once the
                // screen is gone.
                boxCloser.Stop();
                Form.Dispose();
            }
        }

        /// <summary>
        /// Depth-first search: each control comes before its own descendants, and matches nested
        /// inside other matches are found too.
        /// </summary>
        static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T found in Find<T>(child))
                {
                    yield return found;
                }
            }
        }

        static List<string> Shown(UltraGrid grid)
        {
            // Sorted so the assertions do not depend on the grid's row order.
            return grid.Rows.Select(r => (string)r.Cells["EarnerReference"].Value).OrderBy(r => r).ToList();
        }

        [Fact]
        public void ScreenAddsAFeeEarnerAndSavesIt()
        {
            using (Screen screen = new Screen())
            {
                Assert.Equal(new[] { "ABC", "BCD" }, Shown(screen.Grid));
                screen.Get<Control>("referenceEditor").Text = "NEW";
                screen.Get<Control>("surnameEditor").Text = "Newman";
                screen.Get<Control>("firstNameEditor").Text = "Nina";
                // The type combo is given a short, not an int.
                screen.Get<UltraCombo>("typeCombo").Value = (short)4;
                screen.Letters.Text = new byte[] { 7, 8 };
                // The note is set before Add, so the new earner is saved with these bytes.
                screen.Get<Button>("notesButton").PerformClick();
                screen.Click("Add");
                screen.Click("Update");

                Assert.Empty(screen.Boxes);
                Assert.Equal(new[] { "ABC", "BCD", "NEW" }, Shown(screen.Grid));
                Assert.Equal("Newman", Value(screen.Path, "SELECT Surname FROM FeeEarnerDetails WHERE EarnerReference = 'NEW'"));
                Assert.Equal(4, Convert.ToInt32(Value(screen.Path, "SELECT EarnerType FROM FeeEarnerDetails WHERE EarnerReference = 'NEW'")));
                // No grade was entered, and a single space is expected in its place.
                Assert.Equal(" ", Value(screen.Path, "SELECT CrownCourtGrade FROM FeeEarnerDetails WHERE EarnerReference = 'NEW'"));
                Assert.Equal(new byte[] { 7, 8 }, Value(screen.Path, "SELECT Notes FROM FeeEarnerDetails WHERE EarnerReference = 'NEW'"));
                Assert.Equal(DiagnosticsMediator.MachineName, Value(screen.Path, "SELECT FeeEarnerDetailsCreatedBy FROM FeeEarnerDetails WHERE EarnerReference = 'NEW'"));
            }
        }

        [Fact]
        public void ScreenRefusesAReferenceThatIsTakenEvenWhenArchived()
        {
            using (Screen screen = new Screen())
            {
                // Lower case shows that the in-use check ignores case; the matching reference is
                // archived, so the refusal says so.
                screen.Get<Control>("referenceEditor").Text = "old";
                screen.Get<Control>("surnameEditor").Text = "Other";
                screen.Get<Control>("firstNameEditor").Text = "Otto";
                screen.Get<UltraCombo>("typeCombo").Value = (short)0;
                screen.Get<Button>("addRecordButton").PerformClick();

                Assert.Equal(new[] { "This earner reference is already in use BUT IS ARCHIVED" }, screen.Boxes);
                Assert.Equal(new[] { "ABC", "BCD" }, Shown(screen.Grid));
                // Still one OLD row, so nothing was inserted.
                Assert.Equal(1L, Value(screen.Path, "SELECT COUNT(*) FROM FeeEarnerDetails WHERE EarnerReference = 'OLD'"));
            }
        }

        [Fact]
        public void ScreenSavesAnEditAndItsNotesAndRollsBackAnother()
        {
            using (Screen screen = new Screen())
            {
                screen.Type("BCD", "Surname", "Barker");
                screen.Letters.Text = new byte[] { 1, 2, 3 };
                UltraGridRow row = screen.Grid.Rows.Single(r => (string)r.Cells["EarnerReference"].Value == "BCD");
                // OnCellContentClick is protected, so reflection raises it for the row's button
                // cell in the hosted view, as clicking the notes button would; the grid row's
                // index doubles as the view's row index.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(screen.View, new object[] { new DataGridViewCellEventArgs(screen.View.Columns.Cast<DataGridViewColumn>()
                        .Single(c => c is DataGridViewButtonColumn).Index, row.Index) });
                screen.Click("Update");
                Assert.Equal("Barker", Value(screen.Path, "SELECT Surname FROM FeeEarnerDetails WHERE EarnerReference = 'BCD'"));
                Assert.Equal(new byte[] { 1, 2, 3 }, Value(screen.Path, "SELECT Notes FROM FeeEarnerDetails WHERE EarnerReference = 'BCD'"));
                // BCD had no notes, so the editor received an empty note under the EarnerNotes
                // path.
                Assert.Equal(new[] { "EarnerNotes:0" }, screen.Letters.Calls);
                Assert.Equal(DiagnosticsMediator.MachineName, Value(screen.Path, "SELECT FeeEarnerDetailsLastEditor FROM FeeEarnerDetails WHERE EarnerReference = 'BCD'"));

                screen.Type("ABC", "FirstName", "Annie");
                // Yes confirms the rollback prompt, and exactly one box is expected.
                screen.Answer = DialogResult.Yes;
                screen.Click("Rollback");
                Assert.Single(screen.Boxes);
                Assert.Equal("Anne", screen.Grid.Rows.Single(r => (string)r.Cells["EarnerReference"].Value == "ABC").Cells["FirstName"].Value);
                // After the rollback, the exit check passes and the database still holds the old
                // first name.
                Assert.True(screen.Control.CheckBeforeExit(false));
                Assert.Equal("Anne", Value(screen.Path, "SELECT FirstName FROM FeeEarnerDetails WHERE EarnerReference = 'ABC'"));
            }
        }

        [Fact]
        public void ScreenArchivesAndRestoresButKeepsTheDefaults()
        {
            using (Screen screen = new Screen())
            {
                screen.Get<Control>("referenceEditor").Text = "CDE";
                screen.Get<Control>("surnameEditor").Text = "Cole";
                screen.Get<Control>("firstNameEditor").Text = "Cat";
                screen.Get<UltraCombo>("typeCombo").Value = (short)0;
                screen.Click("Add");
                screen.Click("Update");

                // ABC is the default fee earner set in the Screen constructor, so it is refused
                // while CDE is archived.
                screen.Select("ABC", "CDE");
                screen.Click("Archive");
                // The refusal names only the default earner, and CDE is still archived.
                Assert.Equal(new[] { "You cannot archive the default fee earner: ABC" }, screen.Boxes);
                Assert.Equal(new[] { "ABC", "BCD" }, Shown(screen.Grid));
                Assert.Equal(true, Value(screen.Path, "SELECT Deleted FROM FeeEarnerDetails WHERE EarnerReference = 'CDE'"));

                UltraTabControl tabs = screen.Get<UltraTabControl>("mainTabControl");
                tabs.SelectedTab = tabs.Tabs["Archived"];
                Application.DoEvents();
                // The archived tab lists CDE alongside the seeded OLD.
                Assert.Equal(new[] { "CDE", "OLD" }, Shown(screen.Grid));
                screen.Select("OLD");
                screen.Click("Restore");
                // A restored row leaves the archived tab.
                Assert.Equal(new[] { "CDE" }, Shown(screen.Grid));
                Assert.Equal(false, Value(screen.Path, "SELECT Deleted FROM FeeEarnerDetails WHERE EarnerReference = 'OLD'"));
            }
        }

        [Fact]
        public void ScreenSetsTheDefaultEarnerAndAgent()
        {
            using (Screen screen = new Screen())
            {
                Consumer consumer = new Consumer();
                FeeEarnerProvider.Instance.AddConsumer(consumer);
                screen.Select("BCD");
                // A row is selected before each button, so each default is taken from the
                // selection.
                screen.Click("Default Earner");
                screen.Select("ABC");
                screen.Click("Default Agent");
                Assert.True(screen.Control.CheckBeforeExit(false));
                FeeEarnerProvider.Instance.RemoveConsumer(consumer);

                Assert.Equal("BCD", FeeEarnerProvider.Instance.DefaultFeeEarner);
                Assert.Equal("ABC", FeeEarnerProvider.Instance.DefaultAgent);
                Assert.Equal("The default fee earner is 'BCD' (Blue). The default agent is 'ABC' (Orange).", screen.Get<Control>("defaultEarnerLabel").Text);
                UltraGridRow earner = screen.Grid.Rows.Single(r => (string)r.Cells["EarnerReference"].Value == "BCD");
                // The default earner's row is expected in this colour, which the label calls Blue.
                Assert.Equal(System.Drawing.Color.FromArgb(70, 121, 180), earner.Appearance.BackColor);
                // Two notifications are expected across the two changes and the exit check.
                Assert.Equal(2, consumer.Calls);
            }
        }

        [Fact]
        public void ScreenExportsTheGridToAWorkbook()
        {
            using (Screen screen = new Screen())
            {
                // A unique name in the temp folder keeps runs from clashing over the file.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "earners-" + Guid.NewGuid().ToString("N") + ".xls");
                UserSettings.SetValue("AlternativeFileSave", false);
                Timer saver = new Timer { Interval = 50 };
                // Export shows a modal save dialog, so this timer fills it in from inside that
                // dialog's message loop.
                saver.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Export");
                    if (dialog != null)
                    {
                        // Stopping first makes sure the dialog is filled in only once.
                        saver.Stop();
                        // The name box is found by its name or as the first drop-down combo; the
                        // ampersand is stripped because the Save caption may carry a mnemonic.
                        Find<ComboBox>(dialog).First(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        Find<Button>(dialog).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    }
                };
                saver.Start();
                screen.Click("Export");
                // Stopped again in case the dialog never appeared and the timer is still running.
                saver.Stop();

                using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                    // Row 1 holds the header, and rows 2 and 3 hold the two earners that are not
                    // archived.
                    Assert.Equal("Ref", sheet.Cells[1, 1].Text);
                    Assert.Equal(new[] { "ABC", "BCD" }, new[] { sheet.Cells[2, 1].Text, sheet.Cells[3, 1].Text });
                }
            }
        }
    }
}
