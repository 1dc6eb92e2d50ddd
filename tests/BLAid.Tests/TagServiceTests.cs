/*
 * Drives the tag service the add-ins call, end to end over a net.tcp channel. xUnit builds a new
 * instance for each test, so the constructor gives every test its own set-up. That set-up is a
 * fresh data folder and database, program globals, three client rows under one contract (live,
 * deleted and archived) and one VAT rate row. It then hosts the service with a WinForms
 * synchronization context, so the service answers on this thread. Call runs the service calls on a
 * pool thread and pumps messages here until they finish, which lets those answers through. One
 * test walks a client through selection, tag reads, a saved document and settings; the other
 * checks refusals, read-only saving and faults.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BLAidClientDetails;
using BrivaDex;
using MelveTra;
using TorviRen;
using ValbeRia;
using ValreRo;
using Xunit;
using ZalraTro;

namespace BLAid.Tests
{
    /// <summary>
    /// The add-ins' tag service, hosted as the program hosts it and called through a WCF channel.
    /// </summary>
    public class TagServiceTests
    {
        protected const string Ufn = "010120/001", ContractNo = "1A123456BC";
        /// <summary>
        /// The constructor sets db, data and address, and every test's calls and checks use them.
        /// </summary>
        protected string db, data, address;

        /// <summary>
        /// Records the managed thread id of the last UpdateClientDetails call; -1 means it was
        /// never called.
        /// </summary>
        protected class Consumer : IClientDetailsConsumer
        {
            public int Thread = -1;
            public void UpdateClientDetails(bool forceImmediateUpdate) { Thread = System.Threading.Thread.CurrentThread.ManagedThreadId; }
        }

        public TagServiceTests()
        {
            data = TestDb.UseTempData();
            db = DatabaseConnectionInfo.DbPath;
            // The "ABC", 3, 77 and data\Letters values are what the first test expects back from
            // DefaultFeeEarner, WorkStationID, CurrentRecordID and LettersPath.
            new BLAidClaims().SetGlobals(false, data, data, "", "", 0, "", "", "", "ABC", "", 3, 77, data + "\\Letters", data + "\\Saved", data, false, data, 1,
                db, false, 1, 0, null, null, null, false, false, false, "1.0", 0, null, true);
            // Both read-only flags are cleared here. The refusal test later sets the Globals one
            // to see saving refused.
            BrivaDex.Globals.GetInstance().m_ReadOnlyLicence = false;
            DatabaseConnectionInfo.ReadOnlyLicense = false;
            string insert = "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, OfficeClientCode, Surname, FirstName, Deleted, ClientDetailsArchive) VALUES (@p0, @p1, 1, 'OC7', @p2, 'Bob', @p3, @p4)";
            // The last two parameters are Deleted and ClientDetailsArchive: Brown is live, Gone is
            // deleted and Old is archived, all under ContractNo.
            TestDb.Exec(db, insert, ContractNo, Ufn, "Brown", false, false);
            TestDb.Exec(db, insert, ContractNo, "020220/002", "Gone", true, false);
            TestDb.Exec(db, insert, ContractNo, "030320/003", "Old", false, true);
            // Rate 15 is stored as a percentage, and VatRate for a day inside this range is
            // expected to return 0.15.
            TestDb.Exec(db, "INSERT INTO Rate ([Start], [End], [Rate]) VALUES (@p0, @p1, 15)", new DateTime(2008, 12, 1), new DateTime(2009, 12, 31));
            // The program answers on its UI thread, as Main opens the host.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The WinForms context set just above is the one handed over, so service answers are
            // posted back to this thread.
            address = TestDb.HostTagService(SynchronizationContext.Current);
        }

        /// <summary>
        /// Makes the calls from another thread, as an add-in does, while this thread pumps. (Mono's
        /// WCF client leaves an ambient transaction on its thread, so that is not this one.)
        /// </summary>
        protected T Call<T>(Func<ITagParseService, T> calls)
        {
            Task<T> task = Task.Run(() =>
            {
                // Each Call builds a fresh factory, and its binding has no security.
                ChannelFactory<ITagParseService> factory = new ChannelFactory<ITagParseService>(new NetTcpBinding(SecurityMode.None), new EndpointAddress(address));
                try
                {
                    return calls(factory.CreateChannel());
                }
                finally
                {
                    // Abort tears the factory down without a graceful close, which still works
                    // after a fault.
                    factory.Abort();
                }
            });
            // The service answers on this thread's context, so blocking here on task.Result would
            // deadlock. DoEvents runs the posted answers while the worker waits for them.
            // task.Result rethrows a worker failure wrapped in an AggregateException.
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return task.Result;
        }

        [Fact]
        public void AddInSelectsAClientReadsItsTagValuesFilesADocumentAndKeepsItsSettings()
        {
            // Gail is connected to Brown's case as a Defendant, so Person("") is expected to
            // return her as the single person.
            PersonItem person = new PersonItem();
            person.Initialize();
            person.Surname = "Green";
            person.FirstName = "Gail";
            Assert.True(person.AddUpdate(null, -1, true));
            ClientConnectionItem connection = new ClientConnectionItem();
            connection.Initialize(person.PersonId, Ufn, ContractNo);
            connection.ConnectionType = "Defendant";
            Assert.True(connection.AddUpdate(null, -1));
            string letter = Path.Combine(data, "Users", "letter.docx");
            Directory.CreateDirectory(Path.GetDirectoryName(letter));
            File.WriteAllText(letter, "letter");
            Consumer consumer = new Consumer();
            // The consumer is registered to learn which thread the client-change notices arrive
            // on.
            ClientDetailsMediator.Instance.AddConsumer(consumer);

            // Array initializer elements run left to right, so SelectClient comes first and every
            // later read sees Brown. Do turns the void SetSetting into a true, so the GetSetting
            // calls before and after it show the default PLAIN and then MSG.
            object[] answers = Call(service => new object[]
            {
                service.SelectClient(ContractNo, Ufn), service.CurrentUFN(), service.CurrentContractNo(), service.CurrentRecordID(),
                service.ClientDetails("Surname", "", ""), service.ClientDetails("INITIAL", "", ""), service.CompletionDetails("ClaimCode", "none", ""),
                service.DefaultFeeEarner(), service.WorkStationID(), service.LettersPath(),
                service.Person("").Single().GetPersonField("FirstName"), service.VatRate(new DateTime(2009, 6, 1)),
                service.TimeRecordGet(ClassOfWork.Current, 0), service.TimeRecordNext(), service.TimeRecordValue("Comment", "no record"),
                service.SaveDocument(letter, "Letter to court", "Court", "sent"),
                service.GetSetting("OutlookExportFormat", "PLAIN"), Do(() => service.SetSetting("OutlookExportFormat", "MSG")), service.GetSetting("OutlookExportFormat", "PLAIN"),
            });

            // Worked values: CurrentContractNo comes back formatted as CRM/1A/123456/BC, and
            // INITIAL of Brown gives "B". ClaimCode falls back to its default "none", the rate of
            // 15 gives 0.15, and TimeRecordValue returns its default.
            Assert.Equal(new object[] { true, Ufn, "CRM/1A/123456/BC", 77, "Brown", "B", "none", "ABC", 3, data + "\\Letters", "Gail", 0.15, true, false, "no record",
                true, "PLAIN", true, "MSG" }, answers);
            Assert.Equal(new object[] { Ufn, ContractNo, 1, "Brown" }, new object[] { ClientDetailsMediator.Instance.UFN, ClientDetailsMediator.Instance.ContractNo,
                ClientDetailsMediator.Instance.ClaimClass, BrivaDex.Globals.GetInstance().m_Surname });
            // The views heard of the client on the UI thread.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, consumer.Thread);
            // The grouped documents are flattened, and exactly one saved document is expected.
            DocInfo doc = DocInfo.GetGlobalDocs(DataInterface.Instance, false, false).SelectMany(d => d).Single();
            Assert.Equal(new[] { "Letter to court", "Court", "sent" }, new[] { doc.Title, doc.Category, doc.Comment });
            // The file is copied under LettersPathSaved and found from the stored partial path.
            Assert.Equal("letter", File.ReadAllText(DatabaseConnectionInfo.LettersPathSaved + doc.PartialPath));
        }

        /// <summary>
        /// Lets a void call sit in an object array as true.
        /// </summary>
        protected static bool Do(Action job)
        {
            job();
            return true;
        }

        [Fact]
        public void UnknownDeletedOrArchivedClientsAreRefusedReadOnlySavesNothingAndErrorsComeBackAsFaults()
        {
            string letter = Path.Combine(data, "letter.txt");
            File.WriteAllText(letter, "letter");
            object[] answers = Call(service =>
            {
                // Only the first select succeeds: 090920/009 has no row, 020220/002 is deleted and
                // 030320/003 is archived. CurrentUFN after the refusals is still Ufn.
                object[] refused = { service.SelectClient(ContractNo, Ufn), service.SelectClient(ContractNo, "090920/009"), service.SelectClient(ContractNo, "020220/002"),
                    service.SelectClient(ContractNo, "030320/003"), service.CurrentUFN() };
                // The licence the program took refuses it, even before ShowFrame hands it on.
                BrivaDex.Globals.GetInstance().m_ReadOnlyLicence = true;
                bool saved = service.SaveDocument(letter, "Letter", "", "");
                // A null field name fails inside the service and reaches the client as a
                // FaultException with a non-empty message.
                string fault = Assert.Throws<FaultException>(() => service.ClientDetails(null, "", "")).Message;
                // The channel stays usable after a fault.
                return refused.Concat(new object[] { saved, fault.Length > 0, service.CurrentUFN() }).ToArray();
            });
            Assert.Equal(new object[] { true, false, false, false, Ufn, false, true, Ufn }, answers);
            // The refused save left no saved-letters folder behind.
            Assert.False(Directory.Exists(DatabaseConnectionInfo.LettersPathSaved));
        }
    }
}
