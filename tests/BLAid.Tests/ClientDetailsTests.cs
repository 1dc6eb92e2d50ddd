/*
 * Tests the supplier details cache, client anonymisation and the completion checks, each against a
 * new database file whose path goes into the static DatabaseConnectionInfo settings before the
 * code under test runs. Fixtures are written with TestDb.Exec and read back through Row, and both
 * bind values to @p0, @p1 and so on by position. The provider is a shared singleton and the
 * connection settings are static, so each test first points them at its own file. A test that
 * breaks the path on purpose either restores it or does so as its last step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BLAidClientDetails;
using BLAidSupplierDetailsInterface;
using Infragistics.Win.UltraWinGrid;
using Mono.Data.Sqlite;
using TeldaLin;
using ValreRo;
using Xunit;

namespace BLAid.Tests
{
    public class ClientDetailsTests
    {
        /// <summary>
        /// Counts how often the provider calls it, so a test can see how many times a registered
        /// consumer was told of a reload.
        /// </summary>
        class Consumer : ISupplierDetailsConsumer
        {
            public int Calls;
            public void UpdateSupplerDetails() { Calls++; }
        }

        /// <summary>
        /// Creates a new database and points the static settings at it as a writable, file-based
        /// database, then returns the path so fixtures go to the same file.
        /// </summary>
        static string UseNewDb()
        {
            string path = TestDb.Create("BLAid");
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            DatabaseConnectionInfo.SqlDb = false;
            DatabaseConnectionInfo.DbPath = path;
            return path;
        }

        static object[] Row(string path, string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + path))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                con.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    return row;
                }
            }
        }

        [Fact]
        public void SupplierDetailsLoadFromTheDatabaseAndConsumersAreTold()
        {
            string path = UseNewDb();
            string insert = "INSERT INTO SupplierDetails (ContractNo, Name, Address, TelephoneNo, LondonRate, SupplierDetailsLastUpdate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)";
            TestDb.Exec(path, insert, "CRM/ZZ/654321/A", "Zed Law", "1 High St", "0123", 1, new DateTime(2020, 5, 1));
            // The second supplier has no address, phone or update date, so the test can check what
            // lookups return for missing values.
            TestDb.Exec(path, insert, "CRM/AB/123456/C", "Able Law", null, null, 0, null);

            SupplierDetailsProvider provider = SupplierDetailsProvider.Instance;
            // a first load that fails leaves no data, and lookups find none
            DatabaseConnectionInfo.DbPath = Path.Combine(path + "-missing", "none.mdb");
            Assert.Null(provider["CRM/ZZ/654321/A", "Name"]);
            Assert.Empty(provider.Keys);
            Assert.False(provider.ContainsKey("CRM/ZZ/654321/A"));
            DatabaseConnectionInfo.DbPath = path;
            Consumer consumer = new Consumer();
            // The same consumer is added twice before a single update, and the test expects two
            // calls in all.
            provider.AddConsumer(consumer);
            provider.AddConsumer(consumer);
            provider.UpdateSupplierDetails();
            provider.RemoveConsumer(consumer);

            Assert.Equal(2, consumer.Calls);
            // Keys are expected in ascending order rather than insertion order, and the lower-case
            // lookups below show that matching ignores case.
            Assert.Equal(new[] { "CRM/AB/123456/C", "CRM/ZZ/654321/A" }, provider.Keys);
            Assert.True(provider.ContainsKey("crm/zz/654321/a"));
            Assert.Equal("Zed Law", provider["crm/zz/654321/a", "Name"]);
            // LondonRate was stored as 1 and is expected back as a boolean; the second row's null
            // Address is expected as an empty string, while an unknown item or contract gives
            // null.
            Assert.Equal(true, provider["CRM/ZZ/654321/A", "LondonRate"]);
            Assert.Equal(new DateTime(2020, 5, 1), provider["CRM/ZZ/654321/A", "SupplierDetailsLastUpdate"]);
            Assert.Equal("", provider["CRM/AB/123456/C", "Address"]);
            Assert.Null(provider["CRM/AB/123456/C", "NoSuchItem"]);
            Assert.Null(provider["CRM/XX/000000/X", "Name"]);

            UltraCombo combo = new UltraCombo();
            // The combo is expected to list both suppliers and to select the contract number
            // passed in.
            provider.InitializeCombo(combo, "CRM/AB/123456/C");
            Assert.Equal(2, ((IList<SupplierDetailsComboItem>)combo.DataSource).Count);
            Assert.Equal("CRM/AB/123456/C", combo.Value);
        }

        [Fact]
        public void AnonymizeBlanksTheClientAndLeavesOthers()
        {
            string path = UseNewDb();
            string insert = "INSERT INTO ClientDetails (ContractNo, UFN, Surname, FirstName, DateOfBirth, NationalInsuranceNumber, CurrentAddress1, Town, Postcode, OfficeClientCode, Notes) "
                + "VALUES (@p0, @p1, 'Smith', 'Jo', '1987-03-14 00:00:00', 'AB123456C', '1 Road', 'Town', 'AA1 1AA', 'OC1', 'note')";
            // Two matters for one client; only the first is anonymised, so the second shows that
            // other rows are left alone.
            TestDb.Exec(path, insert, "AB123456C", "010120/001");
            TestDb.Exec(path, insert, "AB123456C", "010120/002");

            // The contract is passed in its long form while the rows store the short form, and the
            // row is still expected to match; a UFN with no row still returns true.
            Assert.True(ClientDetailsAnonymize.Anonymize("CRM/AB/123456/C", "010120/001"));
            Assert.True(ClientDetailsAnonymize.Anonymize("CRM/AB/123456/C", "999999/999"));

            string select = "SELECT Surname, FirstName, DateOfBirth, NationalInsuranceNumber, CurrentAddress1, Town, Postcode, OfficeClientCode, Notes, ClientDetailsLastEditor FROM ClientDetails WHERE UFN = @p0";
            // Expected: surname and first name become the contract number and UFN, and the birth
            // date keeps its year but moves to 1 January (1987-03-14 becomes 1987-01-01). The
            // national insurance number and address fields are blanked, office code and notes stay
            // because no settings exist, and the editor becomes the machine name.
            Assert.Equal(new object[] { "CRM/AB/123456/C", "010120/001", new DateTime(1987, 1, 1), "", "", "", "", "OC1", "note", DiagnosticsMediator.MachineName },
                Row(path, select, "010120/001"));
            Assert.Equal("Smith", Row(path, select, "010120/002")[0]);

            // a client with no birth date is anonymised too
            TestDb.Exec(path, "INSERT INTO ClientDetails (ContractNo, UFN, Surname) VALUES ('AB123456C', '010120/003', 'Brown')");
            TestDb.Modal(() => Assert.True(ClientDetailsAnonymize.Anonymize("CRM/AB/123456/C", "010120/003")));
            // The missing birth date stays NULL instead of being given a date.
            Assert.Equal(new object[] { "CRM/AB/123456/C", DBNull.Value }, Row(path, "SELECT Surname, DateOfBirth FROM ClientDetails WHERE UFN = @p0", "010120/003"));
        }

        [Fact]
        public void AnonymizeBlanksCodeAndNotesWhenTheSettingsSaySoOrAreEmpty()
        {
            string path = UseNewDb();
            TestDb.Exec(path, "INSERT INTO ClientDetails (ContractNo, UFN, DateOfBirth, OfficeClientCode, Notes) VALUES ('AB123456C', 'U1', '1990-06-01', 'OC1', 'note')");
            // One setting is empty and one is true, and both the office code and the notes are
            // expected to be blanked.
            TestDb.Exec(path, "INSERT INTO SettingsExtender ([Key], [Value]) VALUES ('AnonymizeOfficeClientCode', ''), ('AnonymizeClientNotes', 'true')");

            ClientDetailsAnonymize.Anonymize("AB123456C", "U1");

            Assert.Equal(new object[] { "", "" }, Row(path, "SELECT OfficeClientCode, Notes FROM ClientDetails"));
        }

        [Fact]
        public void CompletionChecksFindOtherMattersWithTheSameCode()
        {
            string path = UseNewDb();
            // U2 has two claim classes that share D1, M2 and N2; U3 shares M1 with U1 and P2 with
            // U2's second claim.
            string insert = "INSERT INTO ClientClaims (UFN, ContractNo, ClaimClass, DSCC, MAAT, PA, CaseNumber) VALUES (@p0, 'AB123456C', @p1, @p2, @p3, @p4, @p5)";
            TestDb.Exec(path, insert, "U1", 0, "D1", "M1", "P1", "N1");
            TestDb.Exec(path, insert, "U2", 0, "D1", "M2", "P1", "N2");
            TestDb.Exec(path, insert, "U2", 1, "D1", "M2", "P2", "N2");
            TestDb.Exec(path, insert, "U3", 0, "D3", "M1", "P2", "N2");
            string error;

            // U2 uses D1 on two rows but is named once, and U1, the matter being checked, is not
            // listed against itself.
            Assert.False(CompletionValidation.CheckDSCC("AB123456C", "U1", "D1", out error));
            Assert.Equal("DSCC Conflict with: U2 [V0010-CV]", error);
            Assert.False(CompletionValidation.CheckMAAT("AB123456C", "U1", "M1", out error));
            Assert.Equal("MAAT Conflict with: U3 [V0020-CV]", error);
            Assert.False(CompletionValidation.CheckPA("AB123456C", "U2", "P2", out error));
            Assert.Equal("PA Conflict with: U3 [V0030-CV]", error);
            // Only U1 itself uses N1, so the check passes; this OK message has no space before the
            // bracket.
            Assert.True(CompletionValidation.CheckCaseNumber("AB123456C", "U1", "N1", out error));
            Assert.Equal("Case Number OK[V0040-CV]", error);

            // a client that isn't there meets every matter using the code; a blank code is not looked up
            Assert.False(CompletionValidation.CheckCaseNumber("ZZ000000Z", "U9", "N2", out error));
            Assert.Equal("Case Number Conflict with: U2 U3 [V0040-CV]", error);
            Assert.True(CompletionValidation.CheckDSCC("ZZ000000Z", "U9", " ", out error));
            Assert.Equal("DSCC OK[V0010-CV]", error);

            // a lookup that fails does not pass
            DatabaseConnectionInfo.DbPath = Path.Combine(path + "-missing", "none.mdb");
            // With the path pointing at a missing file, the check fails and the error starts with
            // a fixed prefix.
            Assert.False(CompletionValidation.CheckMAAT("AB123456C", "U1", "M9", out error));
            Assert.StartsWith("MAAT check failed: ", error);
        }
    }
}
