/*
 * Tests the BLAid claims host layer against new file databases made per test by TestDb. Each test
 * sets the static DatabaseConnectionInfo paths first, because the Globals singleton, the table
 * adapters and BLAidClaims read their databases and folders from those paths. Between them the
 * tests cover the host globals, cost code and client lookups, document copy, merge and purge,
 * security sync, and the Access and SQL data set row layouts. The last test drives the UDCC wizard
 * form through TestDb.Answer.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivaDex;
using Mono.Data.Sqlite;
using ValreRo;
using Xunit;
using Globals = BrivaDex.Globals;

namespace BLAid.Tests
{
    /// <summary>
    /// Each test builds its own databases and temp folders, but the DatabaseConnectionInfo paths
    /// are static, so every test sets the paths it needs before it touches any code that reads
    /// them.
    /// </summary>
    public class ClaimsTests
    {
        /// <summary>A new database, and a data folder (DataPath) holding the settings database.</summary>
        static string UseNewDb()
        {
            // The test database file stays where TestDb made it, and its path is returned so
            // callers can run SQL against it directly.
            string path = TestDb.Create("BLAid");
            // False selects the file database, so the SQLite path set next is used rather than a
            // server connection.
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.DbPath = path;
            DatabaseConnectionInfo.DataPath = NewFolder();
            // The settings database is copied into DataPath under the name BLAidSettings.mdb, so
            // each test gets its own settings file beside its data folder.
            File.Copy(TestDb.Create("BLAidSettings"), Path.Combine(DatabaseConnectionInfo.DataPath, "BLAidSettings.mdb"));
            return path;
        }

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
                // SQLite returns integer results as Int64, so callers compare counts against long
                // literals such as 1L.
                return cmd.ExecuteScalar();
            }
        }

        static string NewFolder()
        {
            // The "N" format writes the GUID as 32 hex digits with no hyphens, so each call gives
            // a new folder name.
            string dir = Path.Combine(Path.GetTempPath(), "claims-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void HostSetsTheGlobalsReadsThemBackAndGetsNewRecordIds()
        {
            string db = UseNewDb();
            string data = DatabaseConnectionInfo.DataPath;
            BLAidClaims claims = new BLAidClaims();
            // The arguments follow SetGlobals' parameter order, and the expected array below pairs
            // each getter with the value passed in that place, for example UFN "010120/001", claim
            // class 1, record id 100 and update type 2.
            Assert.Equal(1, claims.SetGlobals(false, data, data, "010120/001", "AB123456XY", 1, "OC1", "Able", "Anne", "ABC", "BCD", 7, 100,
                data, data, data, false, data, 1, db, false, 2, 0, null, null, null, false, false, false, "1.0", 2, null, true));
            Assert.Equal(new object[] { 1, "AB123456XY", "010120/001", "Able", "Anne", "OC1", 2, 100, false },
                new object[] { claims.GetClaimClass(), claims.GetClientContractNo(), claims.GetClientUFN(), claims.GetSurname(), claims.GetFirstName(),
                    claims.GetOfficeClientCode(), claims.GetUpdateType(), claims.GetRecordID(), claims.GetAlternativeFileSave() });
            Assert.Equal(db, DatabaseConnectionInfo.DbPath);
            Assert.False(claims.ShowPBWD());
            // No frame exists at this point, and the call passes as long as it does not throw.
            claims.StatusMessage("no frame yet", 1);

            // A new record id is never older than the seconds since 1970 and always grows.
            int first = Globals.GetInstance().GetRecordID();
            // 3600 * 24 is 86400 seconds, so the id may be up to one day below the local clock's
            // seconds since 1970. That margin covers the gap between local time and UTC.
            Assert.True(first >= (int)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds - 3600 * 24);
            // Two calls in a row must give ids that differ by exactly one.
            Assert.Equal(first + 1, Globals.GetInstance().GetRecordID());
        }

        [Fact]
        public void CostCodesAreReadWithTheirPeriodRatesAndClientsAreFoundWithTheirLondonRate()
        {
            string db = UseNewDb();
            // Cost code 991010 is added with claim class 99 and FixedFee 1, so the lookup below
            // can be checked against those stored values.
            TestDb.Exec(db, "INSERT INTO CostCodes (CostID, CostType, ClaimClass, CostDescription, NationalCost, LondonCost, FixedFee) VALUES (991010, 1, 99, 'Old', 10, 11, 1)");
            Globals globals = Globals.GetInstance();
            CostCodeEntry attendance = globals.GetCostCode(101010, new BLAidAccessDataSet(), null);
            Assert.Equal("Attendance", attendance.Description);
            // A second lookup with no data set gives back the same object, so entries are cached
            // after the first read.
            Assert.Same(attendance, globals.GetCostCode(101010, null, null));
            // Without period rates the base rates stand in for March 2014.
            CostCodeEntry old = globals.GetCostCode(991010, null, null);
            Assert.Equal(new object[] { 99, true }, new object[] { old.ClaimClass, old.FixedFee });
            // An id with no CostCodes row gives null instead of throwing.
            Assert.Null(globals.GetCostCode(1, null, null));

            TestDb.Exec(db, "INSERT INTO SupplierDetails (ContractNo, LondonRate) VALUES ('AB123456XY', 1)");
            TestDb.Exec(db, "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, OfficeClientCode, Surname, FirstName) VALUES ('AB123456XY', '010120/001', 2, 'OC1', 'Able', 'Anne')");
            // The provider is refreshed after the insert so that ClientFind sees the supplier's
            // LondonRate of 1 and reports londonRate as true.
            BLAidSupplierDetailsInterface.SupplierDetailsProvider.Instance.UpdateSupplierDetails();
            ClientFindDetails found = globals.ClientFind(new BLAidAccessDataSet(), null, "AB123456XY", "010120/001");
            Assert.Equal(new object[] { "Able", "Anne", "OC1", 2, true }, new object[] { found.surname, found.firstName, found.officeClientCode, found.claimClass, found.londonRate });
            // A UFN with no ClientDetails row gives null.
            Assert.Null(globals.ClientFind(new BLAidAccessDataSet(), null, "AB123456XY", "999999/999"));
        }

        [Fact]
        public void DocumentsAreCopiedNewerOverOlderBothWaysAndFoldersMerged()
        {
            string a = NewFolder(), b = NewFolder();
            // Both roots get the same relative case folder, which is where CopyNewDocs is expected
            // to look for ids 90061 and 7.
            string folder = @"\1970\1\61\90061-7\";
            Directory.CreateDirectory(a + folder);
            Directory.CreateDirectory(b + folder);
            File.WriteAllText(a + folder + "only-a.txt", "a");
            File.WriteAllText(a + folder + "both.txt", "old");
            // The copy of both.txt in a is dated one day back, so b's copy is the newer one and
            // should win.
            File.SetLastWriteTime(a + folder + "both.txt", DateTime.Now.AddDays(-1));
            File.WriteAllText(b + folder + "both.txt", "new");
            File.WriteAllText(b + folder + "only-b.txt", "b");
            BLAidClaims claims = new BLAidClaims();
            Assert.True(claims.CopyNewDocs(a, b, 90061, 7));
            // After the copy, each file that was only on one side is on both sides, and both.txt
            // in a holds b's newer text.
            Assert.Equal(new[] { "a", "new", "b" }, new[] { File.ReadAllText(b + folder + "only-a.txt"), File.ReadAllText(a + folder + "both.txt"), File.ReadAllText(a + folder + "only-b.txt") });
            // The second path differs from the first only in letter case, and the ids 1 and 1 have
            // no case folder, yet the call must still return true.
            Assert.True(claims.CopyNewDocs(a, a.ToLower() == a ? a.ToUpper() : a.ToLower(), 1, 1));

            string c = NewFolder(), d = NewFolder();
            File.WriteAllText(Path.Combine(c, "c.txt"), "c");
            // d starts empty, so the merge has to create c.txt there.
            Assert.True(claims.MergeFolders(c, d));
            Assert.True(File.Exists(Path.Combine(d, "c.txt")));
        }

        [Fact]
        public void PurgeRemovesAQueuedCaseFolderOnlyWhenEnabled()
        {
            UseNewDb();
            string local = NewFolder(), central = NewFolder();
            DatabaseConnectionInfo.LettersPathSaved = local;
            DatabaseConnectionInfo.CentralLettersPathSaved = central;
            DatabaseConnectionInfo.StandaloneSelected = false;
            // The folder is built from the same UFN, contract number and date that are queued
            // below, so the purge targets this folder.
            string caseFolder = central + MelveTra.DocInfo.GlobalDocsPartialPath("010120/001", "AB123456XY", new DateTime(2020, 1, 1));
            Directory.CreateDirectory(caseFolder);
            BLAidClaims claims = new BLAidClaims();

            // The queue is cleared first so that only the entry added next is purged.
            claims.CleanPurgeDocs();
            claims.AddPurgeDocs("AB123456XY", "010120/001", 2020, 1, 1, true);
            // PURGEDOCS has not been set yet, so the run returns false.
            Assert.False(claims.RunPurgeDocs());

            SettingsExtender.Instance.Set("PURGEDOCS", "ENABLED", false);
            // With purging enabled and PURGEPATH pointing at the central letters folder, the same
            // queued entry can now be removed.
            SettingsExtender.Instance.Set("PURGEPATH", central, false);
            claims.CleanPurgeDocs();
            claims.AddPurgeDocs("AB123456XY", "010120/001", 2020, 1, 1, true);
            Assert.True(claims.RunPurgeDocs());
            Assert.False(Directory.Exists(caseFolder));
            // Once the first run has removed the folder, a repeat run returns false.
            Assert.False(claims.RunPurgeDocs());
            // The setting is removed so that later code using SettingsExtender.Instance does not
            // see purging enabled.
            SettingsExtender.Instance.Delete("PURGEDOCS", false);
        }

        [Fact]
        public void SecurityIsSyncedBetweenTwoDatabases()
        {
            // Database a becomes the current database, while b is a second fresh database that is
            // used only as the sync target.
            string a = UseNewDb(), b = TestDb.Create("BLAid");
            // @p4 is used twice, so one timestamp fills both date columns, and the two text
            // columns are literals.
            TestDb.Exec(a, "INSERT INTO Security VALUES (@p0, @p1, @p2, @p3, @p4, 'ed', @p4, 'by')",
                new byte[] { 1, 2 }, new byte[] { 3 }, new byte[] { 4 }, new byte[] { 5 }, DateTime.Now);
            Assert.True(new BLAidClaims().SyncSecurity(false, a, false, b));
            // COUNT comes back as Int64, so one synced row shows up as 1L.
            Assert.Equal(1L, Value(b, "SELECT COUNT(*) FROM Security"));
        }

        [Fact]
        public void TimeRecordsAndClassesOfWorkRoundTripThroughTheAccessAdapters()
        {
            string db = UseNewDb();
            DateTime when = new DateTime(2020, 3, 4, 10, 30, 0);
            BLAidAccessDataSet set = new BLAidAccessDataSet();
            // The rows are added by position in the Access column order, with ClaimsArchive false,
            // so the archived Fill below finds nothing at first.
            set.Claims.AddClaimsRow(5, 7, "010120/001", "ABC", 101010, when, 1, 30, 0, 49.5, 74.5, "call", "", "", false, when, false, "AB123456XY",
                false, 0, 0, new byte[0], false, "editor", when, "creator");
            set.ClientClaims.AddClientClaimsRow("010120/001", "AB123456XY", 1, "", false, when, when, 0, 0, 0, 0, "", 5, 1, 0, "PS1", true, false, "",
                0, false, false, false, when, false, false, false, when, false, 0, when, "D1", "M1", "P1", when, "", false, "", "ed", "by", when, false);
            using (BrivaDex.BLAidAccessDataSetTableAdapters.ClaimsTableAdapter claims = new BrivaDex.BLAidAccessDataSetTableAdapters.ClaimsTableAdapter())
            using (BrivaDex.BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter clientClaims = new BrivaDex.BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter())
            {
                // The generated Claims adapter takes the database's connection string from the settings.
                clientClaims.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                Assert.Equal(1, claims.Update(set.Claims));
                Assert.Equal(1, clientClaims.Update(set.ClientClaims));

                BLAidAccessDataSet read = new BLAidAccessDataSet();
                Assert.Equal(1, claims.Fill(read.Claims, "010120/001", "AB123456XY", false));
                // The last Fill argument picks rows by their archive flag, so asking for archived
                // rows gives 0 here.
                Assert.Equal(0, claims.Fill(new BLAidAccessDataSet().Claims, "010120/001", "AB123456XY", true));
                Assert.Equal(new object[] { when, 74.5, "creator", "editor" }, new[] { read.Claims.Rows[0]["Date"], read.Claims.Rows[0]["Cost"], read.Claims.Rows[0]["ClaimsCreatedBy"], read.Claims.Rows[0]["ClaimsLastEditor"] });
                // The generated update finds the row by all its original values.
                read.Claims.Rows[0]["ClaimsArchive"] = true;
                // Setting ClaimsArchive to true and updating makes the archived Fill below find
                // the row.
                Assert.Equal(1, claims.Update(read.Claims));
                Assert.Equal(1, claims.Fill(read.Claims, "010120/001", "AB123456XY", true));

                // The third argument, 1, matches the class of work number the ClientClaims row was
                // stored with.
                clientClaims.Fill(read.ClientClaims, "010120/001", "AB123456XY", 1);
                DataRow row = read.ClientClaims.Rows[0];
                Assert.Equal(new object[] { 5, 1, "PS1", true, "D1", "M1", "P1", "ed", "by" }, new[] { row["OffenceCode"], row["Concluded"], row["PoliceCourtID"],
                    row["DutySolicitor"], row["DSCC"], row["MAAT"], row["PA"], row["ClientClaimsLastEditor"], row["ClientClaimsCreatedBy"] });
            }

            // The SQL orders put the same values in the same columns.
            BLAidSQLDataSet sql = new BLAidSQLDataSet();
            // In the SQL order the creator comes before the creation date, while the Access order
            // puts the date between the editor and the creator.
            DataRow sqlClaim = sql.Claims.AddClaimsRow(5, 7, "u", "ABC", 101010, when, 1, 30, 0, 49.7, 74.55, "", "", "", false, when, false, "c",
                false, 0, 0, new byte[0], false, "editor", "creator", when);
            Assert.Equal(new object[] { "creator", when }, new[] { sqlClaim["ClaimsCreatedBy"], sqlClaim["ClaimsCreationDate"] });
            // In the SQL order the contract number comes much later than in the Access order,
            // which puts it second.
            DataRow sqlClass = sql.ClientClaims.AddClientClaimsRow("u", 1, "", "", 5, 0, 0, 0, 0, when, 1, 0, "PS1", true, false, false, "", 0, false,
                false, false, when, false, "c", false, when, false, when, false, 0, when, "D1", "M1", "P1", when, "", false, "", "ed", "by", when, false);
            Assert.Equal(new object[] { "c", 5, "PS1", true, "D1" }, new[] { sqlClass["ContractNo"], sqlClass["OffenceCode"], sqlClass["PoliceCourtID"], sqlClass["DutySolicitor"], sqlClass["DSCC"] });
        }

        [Fact]
        public void UDCCWizardTakesTheUsersCostCodesAndReturnsThemAsText()
        {
            BLAidClaims claims = new BLAidClaims();
            string result = null;
            // TestDb.Answer runs ViewUDCC and hands each form it opens to the callback below. Each
            // input line becomes one entry in the wizard's list.
            TestDb.Answer(() => result = claims.ViewUDCC("<UDCC CostID=\"5\" SubID=\"10\" CostType=\"1\" Description=\"Advice\" Rate=\"45.5\" Visible=\"1\" FixedFee=\"0\">\r\n"
                + "<UDCC CostID=\"99\" SubID=\"0\" CostType=\"0\" Description=\"Costs\" Rate=\"0\" Visible=\"1\" FixedFee=\"0\">\r\n"), form =>
            {
                // Any form other than the wizard is dismissed by clicking its first button.
                if (!(form is UDCCWizard))
                {
                    form.Controls.OfType<Button>().First().PerformClick();
                    return;
                }
                // Find searches all child controls, and Single fails the test if a name is missing
                // or appears more than once.
                Func<string, Control> field = name => form.Controls.Find(name, true).Single();
                ListBox codes = (ListBox)field("codesList");
                // The list shows each code as [CostID,SubID] followed by its text, and the entry
                // with CostType 0 is shown as a title.
                Assert.Equal(new[] { "[5,10]     Advice", "[99,0]P Title: Costs" }, codes.Items.Cast<object>().Select(i => i.ToString()));
                // A new rate for the advice, a new travel code before it, the title deleted, then OK.
                codes.SelectedIndex = 0;
                ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)field("rateEdit")).Value = 50.25;
                ((Button)field("addButton")).PerformClick();
                ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)field("subIDEdit")).Value = 5;
                ((ComboBox)field("costTypeCombo")).SelectedIndex = 3;
                // The new code is given CostID 5 and SubID 5 and is added before the Advice entry,
                // which shifts the title to index 2.
                field("descriptionEdit").Text = "Travel";
                ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)field("rateEdit")).Value = 20;
                ((CheckBox)field("fixedFeeCheck")).Checked = true;
                ((Button)field("addButton")).PerformClick();
                // Index 2 is now the title, so the delete removes it.
                codes.SelectedIndex = 2;
                ((Button)field("deleteButton")).PerformClick();
                // OnMouseClick is protected, so reflection is used to raise a left click on
                // OptionsBar at x 10 and y 33.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(field("OptionsBar"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 22 + 11, 0) });
            });
            // The title is gone and Travel comes before Advice. Each written line also ends with "
            // >", a space the input lines did not have.
            Assert.Equal("<UDCC CostID=\"5\" SubID=\"5\" CostType=\"3\" Description=\"Travel\" Rate=\"20\" Visible=\"1\" FixedFee=\"1\" >\r\n"
                + "<UDCC CostID=\"5\" SubID=\"10\" CostType=\"1\" Description=\"Advice\" Rate=\"50.25\" Visible=\"1\" FixedFee=\"0\" >\r\n", result);
        }
    }
}
