/*
 * Runs the add-in's ribbon end to end against a tag service that the constructor starts on a
 * temporary database for each test, then points the add-in's settings at that service. Each test
 * opens a document with header, body and footer text and clicks a button through Click. Click
 * hands each opened form either to the message-box recorder or to the next answer delegate. The
 * test then checks the three texts, the database and the recorded boxes. Field reads dialogs'
 * private fields by name, so renaming those fields in the dialogs breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using BLAidAddin;
using BrivaDex;
using Mono.Data.Sqlite;
using ValreRo;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace BLAid.Tests
{
    /// <summary>
    /// The Word add-in (003 BLAidAddin) as Word runs it, on a stand-in Word: the add-in and its ribbon
    /// made as VSTO makes them, its buttons clicked, its dialogs answered. The desktop program's tag
    /// service is hosted here on a free localhost port, on a temporary database.
    /// </summary>
    public class WordAddinTests : IDisposable
    {
        /// <summary>
        /// The tests below show that Choose("Jones") finds OtherUfn and that Ufn's client has the
        /// surname Smith, so these values must match the clients that StartForAddins seeds.
        /// </summary>
        protected const string Ufn = "010120/001", OtherUfn = "020220/002", ContractNo = "1A123456BC";
        /// <summary>
        /// Static, so every test instance shares one application, the one the add-in was built on
        /// in the first constructor run.
        /// </summary>
        protected static Word.Application word = new Word.Application();
        protected string data = TestDb.UseTempData();
        protected BLAidRibbon ribbon;
        /// <summary>
        /// Texts of the message boxes closed during Click, collected per test instance and checked
        /// by each test.
        /// </summary>
        protected List<string> boxes = new List<string>();

        public WordAddinTests()
        {
            string address = TestDb.StartForAddins(data, Ufn, OtherUfn, ContractNo);
            BLAidAddin.Properties.Settings.Default.TagParserServiceAddress = address;

            // Globals.ThisAddIn outlives a test instance, so the add-in is created only once per
            // process, on the shared application.
            if (BLAidAddin.Globals.ThisAddIn == null)
            {
                new ThisAddIn(new Microsoft.Office.Tools.Factory(), word);
            }
            // A fresh ribbon for each test; PerformLoad must run before any PerformClick.
            ribbon = new BLAidRibbon();
            ribbon.PerformLoad();
            // In Word the add-in's diagnostics go to the program, which has its own log; here both
            // share one process.
            TeldaLin.DiagnosticsMediator.Instance.Server = null;
        }

        public void Dispose()
        {
            // Mono's WCF leaves a transaction open on the thread that opens a channel; the next
            // test's database must not join it.
            System.Transactions.Transaction.Current = null;
        }

        protected static Word.Document Open(string header, string body, string footer)
        {
            Word.Document doc = new Word.Document();
            doc.Sections[1].Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text = header;
            doc.Content.Text = body;
            doc.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text = footer;
            word.ActiveDocument = doc;
            return doc;
        }

        protected static string[] Texts(Word.Document doc)
        {
            return new[] { doc.Sections[1].Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text, doc.Content.Text,
                doc.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Text };
        }

        /// <summary>
        /// Clicks a ribbon button; each dialog that opens is answered in turn, each message box
        /// is noted and closed.
        /// </summary>
        protected void Click(string button, params Action<Form>[] answers)
        {
            // Counts the answers used: a dialog beyond the answers given throws at the indexer,
            // and fewer dialogs than answers fail the Assert after the click.
            int next = 0;
            TestDb.Answer(() => ribbon.PerformClick(button), form =>
            {
                string text = TestDb.BoxText(form);
                if (text != null)
                {
                    boxes.Add(text);
                    // Setting DialogResult closes the box so the click can run on.
                    form.DialogResult = DialogResult.OK;
                }
                else
                {
                    answers[next++](form);
                }
            });
            Assert.Equal(answers.Length, next);
        }

        protected static Control Field(Form form, string name)
        {
            // Looks up a private instance field by its exact name; an unknown name makes GetField
            // return null and GetValue then throws.
            return (Control)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>The client selector: the client found by the search text is chosen.</summary>
        protected static Action<Form> Choose(string search)
        {
            return form =>
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(form, "clientGrid");
                Field(form, "selectEditor").Text = search;
                // Polls for up to ten seconds, pumping messages so the form can apply the search,
                // until exactly one row is left; after the timeout the first row is taken anyway.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (grid.Rows.Count != 1 && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                grid.Rows[0].Selected = true;
                Application.DoEvents();
                ((Button)Field(form, "okButton")).PerformClick();
            };
        }

        [Fact]
        public void Tag_FillsHeadersFootersAndBodyForTheChosenClient()
        {
            Directory.CreateDirectory(data + "/Letters/Word Addin");
            // The custom tag file defines <XNAME> as the first name, so "<XNAME> <SURNAME>"
            // becomes "Anne Jones"; the lowercase <surname> in the footer shows that matching
            // ignores case.
            File.WriteAllText(data + "/Letters/Word Addin/Word.xtg", "<XNAME> <FIRSTNAME>");
            Word.Document doc = Open("Our ref: <UFN>", "Dear <XNAME> <SURNAME>,\r\nyour hearing is on Monday.", "<surname> file");

            Click("tagButton", Choose("Jones"));

            Assert.Equal(new[] { "Our ref: " + OtherUfn, "Dear Anne Jones,\r\nyour hearing is on Monday.", "Jones file" }, Texts(doc));
            // Tagging also makes the chosen client the current one in DataInterface.
            Assert.Equal(OtherUfn, DataInterface.Instance.UFN);
            Assert.Empty(boxes);
        }

        [Fact]
        public void Tag_FeeEarnerIsTheOneChosenInTheDialog()
        {
            // Two fee earners are inserted directly and the provider is reloaded, so the dialog's
            // combo lists both.
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "INSERT INTO FeeEarnerDetails (EarnerReference, EarnerType, Surname, FirstName) VALUES ('ABC', 1, 'Able', 'Ann'), ('BCD', 1, 'Baker', 'Bob')");
            AlbeZo.FeeEarnerProvider.Instance.UpdateFeeEarners();
            Word.Document doc = Open("", "Your solicitor: <FEEEARNER>", "");

            Click("tagButton", Choose(Ufn), form =>
            {
                ComboBox earners = (ComboBox)Field(form, "earnerCombo");
                // Items start with the earner reference, and the tag writes first name then
                // surname: BCD gives "Bob Baker".
                earners.SelectedItem = earners.Items.Cast<string>().Single(e => e.StartsWith("BCD "));
                ((Button)Field(form, "okButton")).PerformClick();
            });

            Assert.Equal("Your solicitor: Bob Baker", doc.Content.Text);
            Assert.Empty(boxes);
        }

        [Fact]
        public void Export_SavesTheDocumentAndFilesItWithTheClientsDocuments()
        {
            Word.Document doc = Open("", "Letter to the court", "");

            Click("exportButton", Choose(Ufn), form =>
            {
                Field(form, "nameEditor").Text = "Court letter";
                ((Button)Field(form, "okButton")).PerformClick();
            });

            // The exported document is saved under the Windows user's DocView folder, so FullName
            // is set.
            Assert.StartsWith(data + "\\Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView\\", doc.FullName);
            Assert.Equal("Letter to the court", File.ReadAllText(doc.FullName).Trim());
            // The cache row's Path is relative to LettersPathSaved; Single fails if the export
            // filed the document zero times or twice.
            using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT Path FROM ClientDocsCache WHERE UFN = '" + Ufn + "' AND Name = 'Court letter'", "Data Source=" + DatabaseConnectionInfo.DbPath))
            {
                DataTable rows = new DataTable();
                adapter.Fill(rows);
                Assert.Equal("Letter to the court", File.ReadAllText(DatabaseConnectionInfo.LettersPathSaved + rows.Rows.Cast<DataRow>().Single()[0]).Trim());
            }
            Assert.Empty(boxes);
        }

        [Fact]
        public void Tag_UnknownTagIsMarkedAndReportedAndCancelChangesNothing()
        {
            Word.Document doc = Open("<NOSUCHTAG> <UFN>", "<NOSUCHTAG> for <SURNAME>", "");

            // Cancelling the client selector leaves all three parts as they were and shows no box,
            // since boxes.Single() below sees only the second click's box.
            Click("tagButton", form => ((Button)Field(form, "cancelButton")).PerformClick());
            Assert.Equal(new[] { "<NOSUCHTAG> <UFN>", "<NOSUCHTAG> for <SURNAME>", "" }, Texts(doc));

            Click("tagButton", Choose(Ufn));
            // Known tags are still filled while unknown ones stay as written in the document.
            Assert.Equal(new[] { "<NOSUCHTAG> " + Ufn, "<NOSUCHTAG> for Smith", "" }, Texts(doc));
            Assert.StartsWith("Unable to complete parse process.", boxes.Single());
            // Splitting on "<UNKNOWN>" counts its occurrences: a message "a <UNKNOWN> b <UNKNOWN>"
            // splits into three parts, so 3 - 1 = 2, one for the header and one for the body.
            Assert.Equal(2, boxes.Single().Split(new[] { "<UNKNOWN>" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void ServiceNotRunning_BothJobsReportItAndLeaveTheDocument()
        {
            // An address with no service behind it, so each click must fail before any dialog
            // opens, as the empty answer lists require.
            BLAidAddin.Properties.Settings.Default.TagParserServiceAddress = TestDb.FreeAddress();
            Word.Document doc = Open("", "Dear <SURNAME>", "");

            Click("tagButton");
            Click("exportButton");

            Assert.Equal("Dear <SURNAME>", doc.Content.Text);
            // A null FullName means the export never saved the document.
            Assert.Null(doc.FullName);
            Assert.Equal(2, boxes.Count);
            Assert.All(boxes, box => Assert.Contains("IS BLAID RUNNING?", box));
        }
    }
}
