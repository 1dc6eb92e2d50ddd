/*
 * Tests the shared ValreRo services and controls on temporary databases. These are the settings
 * console and SettingsExtender, the Security user store with its login dialogs and its sync
 * between two databases, and saved settings, user settings and favourites. They also cover the
 * time picker, grid layout save and load, VAT rate editing and the query parser. Tests that open
 * modal dialogs answer them through TestDb.Answer. The settings and security singletons are used
 * only after UseTempDatabases points the program at fresh files. Several tests reach controls by
 * name or private fields by reflection, so renaming those members breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MiviTro;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    public class ValreRoTests
    {
        /// <summary>
        /// A BLAid database at DbPath and a data folder holding the settings database template.
        /// </summary>
        static string UseTempDatabases()
        {
            // Clears the read-only licence flag before the fresh databases are selected, so writes
            // are allowed.
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            return TestDb.UseTempData();
        }

        [Fact]
        public void SettingsConsoleRunsEachCommand()
        {
            UseTempDatabases();
            using (SettingsExtenderForm form = new SettingsExtenderForm())
            {
                form.Show();
                // These are looked up by name among the form's direct children. The Execute button
                // lives inside the editor, not on the form.
                UltraTextEditor input = (UltraTextEditor)form.Controls["settingsEditor"];
                Control status = form.Controls["statusEdit"];
                Button execute = input.Controls.OfType<Button>().Single(b => b.Text == "Execute");
                // Checks that the button is wider than its rendered text, so the caption is not
                // clipped.
                Assert.True(execute.Width > TextRenderer.MeasureText(execute.Text, execute.Font).Width, "the button shows its whole text");
                // Types a command, runs it and returns what the status box then shows.
                Func<string, string> run = command =>
                {
                    input.Text = command;
                    execute.PerformClick();
                    return status.Text;
                };

                // SET-LOCAL and SET-GLOBAL keep the key's and value's case in listings. Keys match
                // case-insensitively, so Alpha and alpha name one setting at two levels.
                Assert.Contains("LOCAL:  Alpha: 'one'", run("SET-LOCAL Alpha one"));
                Assert.Contains("GLOBAL: alpha: 'two'", run("set-global alpha two"));
                // Plain SET stores the value locally, as LIST later shows with LOCAL: Beta.
                run("SET Beta Mixed Case words");
                // With both levels set, GET returns the local value upper-cased, so ONE rather
                // than TWO.
                Assert.Contains("ONE", run("GET ALPHA"));
                Assert.Contains("MIXED CASE WORDS", run("GET beta"));
                // GetOriginalCase gives the value as typed, while Get returns it upper-cased.
                Assert.Equal("Mixed Case words", SettingsExtender.Instance.GetOriginalCase("BETA", ""));
                string look = run("LOOK alpha");
                Assert.Contains("LOCAL:  Alpha: 'one'", look);
                Assert.Contains("GLOBAL: alpha: 'two'", look);
                string list = run("LIST");
                Assert.Contains("LOCAL:  Beta: 'Mixed Case words'", list);
                Assert.Contains("GLOBAL: alpha: 'two'", list);

                // Once the local value is gone, GET falls back to the global TWO.
                Assert.Contains("deleted", run("DELETE-LOCAL alpha"));
                Assert.Contains("TWO", run("GET alpha"));
                // DELETE then removes what remains, so GET reports <UNKNOWN> and LOOK reports <NOT
                // SET>.
                run("DELETE alpha");
                Assert.Contains("<UNKNOWN>", run("GET alpha"));
                Assert.Contains("LOCAL:  <NOT SET>", run("LOOK alpha"));
                // An unknown command answers with the list of valid commands.
                Assert.Contains("Valid commands are:", run("HELLO"));
                Assert.Equal("MIXED CASE WORDS", SettingsExtender.Instance.Get("beta", ""));
            }
        }

        [Fact]
        public void SettingsGetFallsBackAndConverts()
        {
            UseTempDatabases();
            SettingsExtender settings = SettingsExtender.Instance;
            // An unset key returns the given default unchanged.
            Assert.Equal("0.45", settings.Get("Mileage", "0.45"));
            settings.Set("Mileage", "0.5", false);
            // A third argument of true stores the value locally, as the List check below shows.
            settings.Set("PBWD", "show", true);
            // Get<T> converts the stored text: "0.5" becomes 0.5, and "show" cannot become an int,
            // so the default 7 comes back. String reads are upper-cased.
            Assert.Equal(0.5, settings.Get<double>("MILEAGE", 0));
            Assert.Equal(7, settings.Get<int>("PBWD", 7));
            Assert.Equal("SHOW", settings.Get<string>("pbwd", ""));
            // Setting pbwd in lower case replaces the PBWD entry, and List keeps a single line
            // under the first spelling.
            settings.Set("pbwd", "hide", true);
            Assert.Equal("HIDE", settings.Get("PBWD", ""));
            Assert.Single(settings.List(), l => l.StartsWith("LOCAL:  PBWD: 'hide'"));
        }

        /// <summary>
        /// Searches all descendants by control name and clicks the first match. An unknown name
        /// throws on the [0] index.
        /// </summary>
        static void Click(Form form, string button)
        {
            ((IButtonControl)form.Controls.Find(button, true)[0]).PerformClick();
        }

        [Fact]
        public void SecurityKeepsUsersPasswordsAndPermissions()
        {
            UseTempDatabases();
            Security security = Security.Instance;
            // The fourth argument holds permission letters, and CheckPassword's third argument
            // must be among them: "L" passes for AL and "S" fails. User names match
            // case-insensitively.
            security.AddUpdateUser("bob", true, "secret", "AL", "1234");
            security.AddUpdateUser("Admin", true, "root", "S", "4321");
            Assert.True(security.CheckPassword("BOB", "secret", ""));
            Assert.True(security.CheckPassword("bob", "secret", "L"));
            Assert.False(security.CheckPassword("BOB", "wrong", ""));
            Assert.False(security.CheckPassword("BOB", "secret", "S"));
            Assert.False(security.CheckPassword("NOBODY", "secret", ""));

            // A wrong old password leaves the password unchanged, while the right one replaces it.
            Assert.False(security.UpdatePassword("BOB", "wrong", "new"));
            Assert.True(security.UpdatePassword("BOB", "secret", "new"));
            Assert.True(security.CheckPassword("BOB", "new", ""));
            Assert.False(security.CheckPassword("BOB", "secret", ""));

            // NO-LOG-ON was stored disabled, as other users exist, so Login asks who logs on.
            TestDb.Answer(() => Assert.True(security.Login()), f =>
            {
                ((ComboBox)f.Controls["userCombo"]).SelectedItem = "BOB";
                f.Controls["passwordEditor"].Text = "new";
                Click(f, "okButton");
            });
            // The chosen user becomes the current user, in upper case.
            Assert.Equal("BOB", security.CurrentUser);
            Assert.True(security.CheckPermissions("Actions"));
            // A name that is not a privilege is allowed.
            Assert.True(security.CheckPermissions("NotAPrivilege"));
            // BOB lacks Security, so a dialog asks for another user. ADMIN holds S and grants it,
            // while cancelling refuses.
            TestDb.Answer(() => Assert.True(security.CheckPermissions("Security")), f =>
            {
                f.Controls.Find("userEditor", true)[0].Text = "ADMIN";
                f.Controls.Find("passwordEditor", true)[0].Text = "root";
                Click(f, "okButton");
            });
            TestDb.Answer(() => Assert.False(security.CheckPermissions("Security")), f => Click(f, "cancelButton"));

            // Saving bob again with false and an empty password makes the old password fail.
            security.AddUpdateUser("bob", false, "", "AL", "1234");
            Assert.False(security.CheckPassword("BOB", "new", ""));
            // A GUEST entry is listed alongside the users added here.
            Assert.Contains(security.UserList, u => u.Name == "GUEST");
        }

        [Fact]
        public void SecuritySyncCopiesNewAndNewerUsers()
        {
            UseTempDatabases();
            string a = DatabaseConnectionInfo.DbPath;
            string b = TestDb.Create("BLAid");
            Security security = Security.Instance;
            security.AddUpdateUser("ann", true, "first", "V", "2222");

            // The first sync copies ann to b and returns true. The second finds nothing to copy
            // and returns false.
            Assert.True(security.Sync(false, a, false, b));
            Assert.False(security.Sync(false, a, false, b));
            DatabaseConnectionInfo.DbPath = b;
            Assert.True(security.CheckPassword("ANN", "first", "V"));

            // Waits over a second so the next change is stamped clearly later than the copy.
            Thread.Sleep(1100);
            // DbPath now points at b, so the new password is written there. Syncing with the same
            // argument order then carries it back to a, so Sync copies in both directions.
            security.AddUpdateUser("ann", true, "second", "V", "2222");
            Assert.True(security.Sync(false, a, false, b));
            DatabaseConnectionInfo.DbPath = a;
            Assert.True(security.CheckPassword("ANN", "second", ""));
            Assert.False(security.CheckPassword("ANN", "first", ""));
        }

        [Fact]
        public void SettingsSaverFavoritesAndUserSettingsReadBack()
        {
            string dataPath = UseTempDatabases();
            // A unique key for each run keeps values saved by earlier runs out of the checks.
            string key = "ValreRoTest" + Guid.NewGuid().ToString("N");
            Assert.True(SettingsSaver.Save(key, new List<string> { "x", "y" }));
            Assert.Equal(new[] { "x", "y" }, SettingsSaver.Load<List<string>>(key));
            // Assert.Throws needs exactly System.Exception, so a missing key must raise that base
            // type.
            Assert.Throws<Exception>(() => SettingsSaver.Load<List<string>>(key + "missing"));

            UserSettings.SetValue(key, 3);
            UserSettings.SetValue(key + "b", true);
            // GetValue returns an object, so each read is converted before it is compared.
            Assert.Equal(3, Convert.ToInt32(UserSettings.GetValue(key, 0)));
            Assert.True(Convert.ToBoolean(UserSettings.GetValue(key + "b", false)));
            Assert.Equal("none", UserSettings.GetValue(key + "c", "none"));
            UserSettings.SetObject(key + "o", new List<KVPair<string, string>> { new KVPair<string, string>("Cat", "#FF0000") });
            Assert.Equal("#FF0000", UserSettings.GetObject(key + "o", new List<KVPair<string, string>>())[0].Value);

            Favorites favorites = Favorites.Instance;
            // A letters path where no folder can be made gives no favourites.
            favorites.LettersPath = DatabaseConnectionInfo.DbPath;
            Assert.Empty(favorites["Unreachable"]);
            favorites.LettersPath = dataPath;
            // With nothing stored, the list in the third argument is returned as the favourites.
            Assert.Equal(new[] { "Seeded" }, favorites["Notes", false, new List<string> { "Seeded" }]);
            favorites.AddFavorite("Notes", "Call: the client");
            // Category names match case-insensitively.
            Assert.Contains("Call: the client", favorites["NOTES", true]);
            favorites.RemoveFavorite("Notes", "Call: the client");
            Assert.DoesNotContain("Call: the client", favorites["Notes", true]);
        }

        [Fact]
        public void DateTimeSelectTakesMinutesInWordsAsZero()
        {
            // A minutes value typed as a word is expected to become 0, while the hours come back
            // as 1.
            using (DateTimeSelect form = new DateTimeSelect(new DateTime(2024, 3, 4, 9, 0, 0), 1, 30, true))
            {
                form.Show();
                form.Controls.Find("minutesCombo", true)[0].Text = "ten";
                Click(form, "OK");
                Assert.Equal(new[] { 1, 0 }, new[] { form.Hours, form.Minutes });
            }
        }

        [Fact]
        public void GridLayoutIsSavedAndLoaded()
        {
            DataTable table = new DataTable();
            table.Columns.Add("A");
            table.Columns.Add("B");
            table.Columns.Add("C");
            using (Form form = new Form())
            {
                UltraGrid grid = new UltraGrid();
                form.Controls.Add(grid);
                grid.DataSource = table;
                form.Show();
                UltraGridBand band = grid.DisplayLayout.Bands[0];
                string id = "VALREROTEST" + Guid.NewGuid().ToString("N");
                // The order C, B, A and the width 77 are saved, then scrambled, then loaded back.
                band.Columns["A"].Header.VisiblePosition = 2;
                band.Columns["C"].Header.VisiblePosition = 0;
                band.Columns["B"].Width = 77;
                GridHelper.GridColumnSave(band, id);

                band.Columns["A"].Header.VisiblePosition = 0;
                band.Columns["C"].Header.VisiblePosition = 2;
                band.Columns["B"].Width = 10;
                // GridColumnLoad restores the saved positions and width, and the list it returns
                // is in key order A, B, C.
                List<GridHelper.GridColumnInfo> before = GridHelper.GridColumnLoad(band, id);

                Assert.Equal(new[] { "A", "B", "C" }, before.Select(i => i.key));
                Assert.Equal(2, band.Columns["A"].Header.VisiblePosition);
                Assert.Equal(0, band.Columns["C"].Header.VisiblePosition);
                Assert.Equal(77, band.Columns["B"].Width);
            }
        }

        [Fact]
        public void VatRatesReportValuesAndRowsTheTableRefuses()
        {
            UseTempDatabases();
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "INSERT INTO Rate ([Start], [End], Rate) VALUES (@p0, @p1, 15)", new DateTime(2008, 12, 1), new DateTime(2010, 1, 1));
            List<string> errors = new List<string>();
            using (Form host = new Form())
            {
                BrivaDex.BLAidVatControl vat = new BrivaDex.BLAidVatControl();
                host.Controls.Add(vat);
                host.Show();
                Application.DoEvents();
                // Reads a private instance field by name. The grid cells sit in
                // vat.mainGrid.m_View, and the rates sit in vatDataSet.
                Func<object, string, object> field = (owner, name) => owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
                DataGridView cells = (DataGridView)field(field(vat, "mainGrid"), "m_View");
                DataTable rates = ((BrivaDex.VatDataSet)field(vat, "vatDataSet")).Rate;
                // Edits one cell, then moves to another cell to commit the edit. Any error dialog
                // is recorded by its title and closed with its first button.
                Action<int, string, string> type = (row, column, text) => TestDb.Answer(() =>
                {
                    cells.CurrentCell = cells[column, row];
                    cells.BeginEdit(true);
                    cells.EditingControl.Text = text;
                    cells.EndEdit();
                    cells.CurrentCell = cells["End", 0];
                }, f =>
                {
                    errors.Add(f.Text);
                    f.Controls.OfType<Button>().First().PerformClick();
                });

                // A rate in words; a new rate with a start already taken, kept to be mended.
                type(0, "Rate", "fifteen");
                // The word is refused with one Data Error, and the stored rate stays 15.0.
                Assert.Equal(new object[] { "Data Error", 15.0 }, new[] { errors.Single(), rates.Rows[0]["Rate"] });
                type(1, "Start", "2008-12-01");
                // A start equal to the existing row's start raises several Data Error dialogs, and
                // the table still holds one row.
                Assert.Equal(new object[] { true, 1 }, new object[] { errors.Count > 1 && errors.All(e => e == "Data Error"), rates.Rows.Count });
                // A start not yet taken is accepted, and the mended row joins the table.
                type(1, "Start", "2011-01-04");
                Assert.Equal(new object[] { new DateTime(2008, 12, 1), new DateTime(2011, 1, 4) }, rates.Rows.Cast<DataRow>().Select(r => r["Start"]));
            }
        }

        [Fact]
        public void QueryParserKeepsQuotedPhrases()
        {
            // Runs of spaces split words, and double quotes group a phrase and are dropped. An
            // apostrophe is an ordinary character.
            Assert.Equal(new[] { "smith", "van der", "12" }, QueryParser.ParseString(" smith  \"van der\" 12 "));
            // An unclosed quote runs to the end of the text.
            Assert.Equal(new[] { "o'neil", "open end" }, QueryParser.ParseString("o'neil \"open end"));
            // Empty quotes and blanks produce no tokens.
            Assert.Empty(QueryParser.ParseString("  \"\" "));
        }
    }
}
