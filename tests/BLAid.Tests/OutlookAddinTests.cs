/*
 * Exercises the Outlook add-in's ribbon commands against the desktop program's tag service hosted
 * in this process. The constructor starts the service on a temporary database through
 * TestDb.StartForAddins and points the add-in's setting at the address it returns. It builds the
 * add-in only once per process, makes a fresh set of ribbons for each test and empties the shared
 * explorer selection. Tests build mails with Mail, place them in the explorer selection or the
 * inspector, and call Click, which hands dialogs to its answer actions in order and records every
 * message box. Assertions then read the filed documents and saved files, and the export settings
 * in SettingsExtender.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using MelveTra;
using Microsoft.Office.Tools.Ribbon;
using RendaVel;
using ValreRo;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BLAid.Tests
{
    /// <summary>
    /// The Outlook add-in (016 RendaVel) as Outlook runs it, on a stand-in Outlook: the add-in and its
    /// ribbons made as VSTO makes them, their buttons clicked, their dialogs answered. The desktop
    /// program's tag service is hosted here on a free localhost port, on a temporary database.
    /// </summary>
    public class OutlookAddinTests : IDisposable
    {
        /// <summary>
        /// Given to StartForAddins; in these tests choosing "Jones" ends on OtherUfn.
        /// </summary>
        protected const string Ufn = "010120/001", OtherUfn = "020220/002", ContractNo = "1A123456BC";
        /// <summary>
        /// Static and shared by every test, so each test resets what it relies on, such as the
        /// explorer selection.
        /// </summary>
        protected static Outlook.Application outlook = new Outlook.Application();
        protected string data = TestDb.UseTempData();
        protected RibbonBase[] ribbons;
        protected List<string> boxes = new List<string>();
        /// <summary>
        /// The result given to every message box; tests set Yes or No to answer the attachments
        /// question.
        /// </summary>
        protected DialogResult boxAnswer = DialogResult.OK;

        public OutlookAddinTests()
        {
            string address = TestDb.StartForAddins(data, Ufn, OtherUfn, ContractNo);
            // Mono's WCF leaves a transaction open on the thread that opens the host; this thread's
            // database writes must not join it.
            System.Transactions.Transaction.Current = null;
            RendaVel.Properties.Settings.Default.TagParserServiceAddress = address;

            // RendaVel.Globals.ThisAddIn persists across tests, so only the first test builds the
            // add-in and later ones reuse it.
            if (RendaVel.Globals.ThisAddIn == null)
            {
                new ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory(), outlook);
            }
            // Outlook makes a set of ribbons for each window it opens.
            ribbons = RendaVel.Globals.ThisAddIn.CreateRibbonObjects();
            foreach (RibbonBase ribbon in ribbons)
            {
                // Each ribbon's load runs before any button is clicked.
                ribbon.PerformLoad();
            }
            // In Outlook the add-in's diagnostics go to the program, which has its own log; here
            // both share one process.
            TeldaLin.DiagnosticsMediator.Instance.Server = null;
            // Clears mails that a previous test left selected.
            outlook.ActiveExplorer().Selection.Items.Clear();
        }

        public void Dispose()
        {
            // The same on the thread where the add-in opened its channel.
            System.Transactions.Transaction.Current = null;
        }

        protected Outlook.MailItem Mail(string subject, string body, params string[] attachments)
        {
            Outlook.MailItem mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
            mail.SenderEmailAddress = "listing@court.example";
            mail.Recipients.Add("office@firm.example");
            mail.Subject = subject;
            mail.Body = body;
            foreach (string name in attachments)
            {
                // Writes each attachment as a real file in the data folder, so Attachments.Add has
                // a file to take; the "Text of" content is checked after export.
                File.WriteAllText(data + "/" + name, "Text of " + name);
                mail.Attachments.Add(data + "/" + name);
            }
            return mail;
        }

        /// <summary>
        /// Clicks a ribbon button; each dialog that opens is answered in turn, each message box is
        /// noted and answered with boxAnswer.
        /// </summary>
        protected void Click<T>(string button, params Action<Form>[] answers) where T : RibbonBase
        {
            // Counts the dialogs answered; a dialog beyond the last answer throws an index error
            // inside the click.
            int next = 0;
            TestDb.Answer(() => ribbons.OfType<T>().Single().PerformClick(button), form =>
            {
                string text = TestDb.BoxText(form);
                if (text != null)
                {
                    boxes.Add(text);
                    // Setting DialogResult on a modal form closes it with that result.
                    form.DialogResult = boxAnswer;
                }
                else
                {
                    answers[next++](form);
                }
            });
            // Fails if fewer dialogs opened than answers were given.
            Assert.Equal(answers.Length, next);
        }

        protected static T Field<T>(Form form, string name)
        {
            // Reads a private instance field of the dialog by name; it throws if no such field
            // exists.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>The client selector: the one client found by the search text is chosen.</summary>
        protected static Action<Form> Choose(string search)
        {
            return form =>
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = Field<Infragistics.Win.UltraWinGrid.UltraGrid>(form, "clientGrid");
                Field<Control>(form, "selectEditor").Text = search;
                DateTime end = DateTime.Now.AddSeconds(10);
                // Pumps messages for up to 10 seconds while the search narrows the grid to one
                // row, then selects the first row.
                while (grid.Rows.Count != 1 && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                grid.Rows[0].Selected = true;
                // Lets the grid process the selection before OK is clicked.
                Application.DoEvents();
                Field<Button>(form, "okButton").PerformClick();
            };
        }

        protected static Action<Form> Cancel = form => Field<Button>(form, "cancelButton").PerformClick();

        /// <summary>The export type: message file or plain text, fixed or asked each time.</summary>
        protected static Action<Form> Format(bool msg, bool fix)
        {
            return form =>
            {
                Field<RadioButton>(form, msg ? "msgRadio" : "plainRadio").Checked = true;
                Field<CheckBox>(form, "fixedCheck").Checked = fix;
                Field<Button>(form, "okButton").PerformClick();
            };
        }

        /// <summary>The document name dialog, with the name it suggests.</summary>
        protected static Action<Form> Ok = form => Field<Button>(form, "okButton").PerformClick();

        protected static List<DocInfo> Docs()
        {
            // Flattens the document lists and sorts them by title, so tests can index documents in
            // title order.
            return DocInfo.GetGlobalDocs(BrivaDex.DataInterface.Instance, false, false).SelectMany(l => l).OrderBy(d => d.Title).ToList();
        }

        protected static string Saved(DocInfo doc)
        {
            return File.ReadAllText(DatabaseConnectionInfo.LettersPathSaved + doc.PartialPath);
        }

        [Fact]
        public void ExplorerExport_FilesTheSelectedMailsAndAttachmentsWithTheChosenClient()
        {
            Outlook.MailItem hearing = Mail("Hearing", "The hearing is on Monday.", "statement.txt");
            // A recipient Outlook has not resolved has no address.
            hearing.Recipients.Add("Anne Jones").Address = null;
            outlook.ActiveExplorer().Selection.Items.Add(hearing);
            outlook.ActiveExplorer().Selection.Items.Add(Mail("Bail", "Bail was granted."));
            // Yes to the attachments question, so the statement is filed too.
            boxAnswer = DialogResult.Yes;

            // For the first mail: a client, the format, then a name for the mail and one for its
            // attachment. The second mail asks for the client and format again, since the format
            // was not fixed.
            Click<ExplorerRibbon>("exportButton", Choose("Jones"), Format(false, false), Ok, Ok, Choose("Jones"), Format(false, false), Ok);

            Assert.Equal(OtherUfn, BrivaDex.DataInterface.Instance.UFN);
            Assert.Equal(new[] { "Attachment: statement.txt", "Email: Bail", "Email: Hearing" }, Docs().Select(d => d.Title));
            Assert.Equal("Text of statement.txt", Saved(Docs()[0]));
            // Carriage returns are dropped, so the comparison holds whichever line endings the
            // export writes.
            Assert.Equal("FROM: listing@court.example\nTO: office@firm.example\nSUBJECT: Hearing\n\nMESSAGE: \nThe hearing is on Monday.\n\nATTACHED: statement.txt\n",
                Saved(Docs()[2]).Replace("\r", ""));
            // Only the mail that has an attachment asks the attachments question.
            Assert.Equal(new[] { "Do you want to export this email's attachments to BLAid?" }, boxes);
            // The format chosen is saved even though it is not fixed.
            Assert.Equal("PLAIN FALSE", SettingsExtender.Instance.Get("OutlookExportFormat", "") + " " + SettingsExtender.Instance.Get("OutlookExportFixed", "FALSE"));
        }

        [Fact]
        public void ReadExport_FilesTheOpenMailAsAMessage_AndAFixedFormatIsNotAskedAgain()
        {
            outlook.ActiveInspector().CurrentItem = Mail("Hearing", "The hearing is on Monday.", "statement.txt");
            // No to the attachments question, so only the mail itself is filed.
            boxAnswer = DialogResult.No;

            Click<ExistingMessageRibbon>("exportButton", Choose("Smith"), Format(true, true), Ok);
            Assert.Equal("MSG TRUE", SettingsExtender.Instance.Get("OutlookExportFormat", "") + " " + SettingsExtender.Instance.Get("OutlookExportFixed", "FALSE"));
            outlook.ActiveInspector().CurrentItem = Mail("Bail", "Bail was granted.");
            // No format dialog this time: the fixed format saved above is used.
            Click<ExistingMessageRibbon>("exportButton", Choose("Smith"), Ok);

            Assert.Equal(new[] { "Email: Bail", "Email: Hearing" }, Docs().Select(d => d.Title));
            Assert.All(Docs(), d => Assert.EndsWith(".msg", d.PartialPath));
            Assert.Contains("Subject: Hearing", Saved(Docs()[1]));
            Assert.Equal(new[] { "Do you want to export this email's attachments to BLAid?" }, boxes);
        }

        [Fact]
        public void RunTags_FillsTheSubjectAndHtmlBodyOfANewMessageForTheChosenClient()
        {
            Directory.CreateDirectory(data + "/Letters/Outlook Addin");
            File.WriteAllText(data + "/Letters/Outlook Addin/Outlook.xtg", "<XNAME> <FIRSTNAME>");
            Outlook.MailItem draft = Mail("Your case <UFN>", null);
            draft.BodyFormat = Outlook.OlBodyFormat.olFormatHTML;
            draft.HTMLBody = "<p>Dear ~|XNAME|~ ~|SURNAME|~,</p><p>your hearing is on Monday, ~|xName|~.</p>";
            outlook.ActiveInspector().CurrentItem = draft;

            Click<NewMessageRibbon>("tagButton", Choose("Jones"));

            // The <UFN> tag in the subject is replaced with the chosen client's UFN.
            Assert.Equal("Your case " + OtherUfn, draft.Subject);
            Assert.Equal("<p>Dear Anne Jones,</p><p>your hearing is on Monday, Anne.</p>", draft.HTMLBody);
            Assert.Empty(boxes);
        }

        [Fact]
        public void ExportAndRunTags_StopOnACancelledOrRefusedClientAndLeaveSentOrForeignItems()
        {
            // An archived client, to be found by the selector.
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, Surname, FirstName, DateOfBirth, Deleted, ClientDetailsArchive) VALUES (@p0, '030320/003', 1, 'Archer', 'Al', @p1, 0, 1)",
                ContractNo, new DateTime(1970, 1, 1));
            outlook.ActiveExplorer().Selection.Items.Add(Mail("Hearing", "The hearing is on Monday."));
            // Cancelling the selector files nothing and shows no message box.
            Click<ExplorerRibbon>("exportButton", Cancel);
            // The selector lists archived clients too; the program takes none of them.
            Click<ExplorerRibbon>("exportButton", Choose("Archer"));
            // The selected item becomes a string, not a mail.
            outlook.ActiveExplorer().Selection.Items[0] = "a meeting request";
            // With no mail selected, only a message box is expected and no dialog.
            Click<ExplorerRibbon>("exportButton");
            Outlook.Application.SentFolder = data + "/sent";
            Outlook.MailItem sent = Mail("Your case <UFN>", "Dear <SURNAME>");
            // Sending moves the mail into the sent folder set above.
            sent.Send();
            outlook.ActiveInspector().CurrentItem = sent;
            Click<NewMessageRibbon>("tagButton", Choose("Smith"));

            Assert.Equal(new[] { "Unable to select client with UFN 030320/003. Is this client deleted?", "No mail messages selected",
                "This message has been sent and cannot be edited" }, boxes);
            Assert.Equal("Your case <UFN>", sent.Subject);
            Assert.Empty(Docs());
            // No document folder was made for the Windows user.
            Assert.False(Directory.Exists(data + "/Users/" + DatabaseConnectionInfo.WindowsUserName + "/DocView"));
            // No export format was saved, because no export reached the format dialog.
            Assert.Equal("", SettingsExtender.Instance.Get("OutlookExportFormat", ""));

            // An open item that is not a mail is reported, not taken as exported.
            outlook.ActiveInspector().CurrentItem = "a meeting request";
            Click<ExistingMessageRibbon>("exportButton");
            // The fourth box; its text after the prefix is not fixed.
            Assert.StartsWith("Unable to export mail: ", boxes[3]);
        }

        [Fact]
        public void WithoutTheProgram_ExportAndRunTagsAskIfBlaidIsRunning()
        {
            // The service was started at another address, so no service listens at this one.
            RendaVel.Properties.Settings.Default.TagParserServiceAddress = TestDb.FreeAddress();
            outlook.ActiveExplorer().Selection.Items.Add(Mail("Hearing", "The hearing is on Monday."));
            outlook.ActiveInspector().CurrentItem = Mail("Your case <UFN>", "Dear <SURNAME>");

            Click<ExplorerRibbon>("exportButton");
            Click<ExistingMessageRibbon>("exportButton");
            Click<NewMessageRibbon>("tagButton");

            // Each command fails with one message box and opens no dialog.
            Assert.Equal(3, boxes.Count);
            Assert.All(boxes.Take(2), box => Assert.StartsWith("Unable to add document into BLAid [EH:EM:2].\n\nIS BLAID RUNNING?", box));
            Assert.StartsWith("Unable to parse ZalraTro.\n\nIS BLAID RUNNING?", boxes[2]);
        }
    }
}
