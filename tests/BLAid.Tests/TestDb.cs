using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using SynchronizationContext = System.Threading.SynchronizationContext;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace BLAid.Tests
{
    /// <summary>
    /// Makes a temporary SQLite database from one of the schema files in db/, as the README's setup does.
    /// </summary>
    public static class TestDb
    {
        static readonly List<ServiceHost> hosts = new List<ServiceHost>();

        public static string Root
        {
            get
            {
                string dir = Path.GetDirectoryName(typeof(TestDb).Assembly.Location);
                while (dir != null && !File.Exists(Path.Combine(dir, "BLAid.sln")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        /// <summary>Creates a new database file from db/<schema>.sql and returns its path.</summary>
        public static string Create(string schema = "BLAid")
        {
            string path = Path.Combine(Path.GetTempPath(), schema + "-" + Guid.NewGuid().ToString("N") + ".mdb");
            using (SqliteConnection con = new SqliteConnection("Data Source=" + path))
            {
                con.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Root, "db", schema + ".sql")), con))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return path;
        }

        /// <summary>
        /// Points the program at a new BLAid database and a new data folder that holds the settings
        /// database (SqlDb false, licence as it is); returns the data folder.
        /// </summary>
        public static string UseTempData()
        {
            string dataPath = Path.Combine(Path.GetTempPath(), "blaid-data-" + Guid.NewGuid().ToString("N"));
            AddSettings(dataPath);
            ValreRo.DatabaseConnectionInfo.SqlDb = false;
            ValreRo.DatabaseConnectionInfo.DbPath = Create("BLAid");
            ValreRo.DatabaseConnectionInfo.DataPath = dataPath;
            return dataPath;
        }

        /// <summary>Puts a new settings database in a data folder, where the program looks for it.</summary>
        public static void AddSettings(string dataPath)
        {
            Directory.CreateDirectory(dataPath);
            File.Copy(Create("BLAidSettings"), Path.Combine(dataPath, "BLAidSettings.mdb"), true);
        }

        /// <summary>Runs SQL (e.g. test rows) on a database made by Create.</summary>
        public static void Exec(string path, string sql, params object[] values)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + path))
            {
                con.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, con))
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs action while each modal form that it opens is handed once to answer, outside the
        /// timer, as a person at the screen would answer it. A failed answer closes every dialog
        /// and fails the test.
        /// </summary>
        public static void Answer(Action action, Action<Form> answer)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                    {
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                answer(form);
                            }
                            catch (Exception e)
                            {
                                error = error ?? e;
                                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                                {
                                    open.DialogResult = DialogResult.Abort;
                                }
                            }
                        }));
                    }
                };
                timer.Start();
                action();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Hosts the program's tag service on a free localhost port, as Main hosts it, and returns
        /// its address; the service answers on answerOn (Main: its UI thread). Each host stays
        /// open and held till the process ends: Mono's net.tcp host can fail on a thread of its own
        /// when it is closed while it waits for a caller.
        /// </summary>
        public static string HostTagService(SynchronizationContext answerOn)
        {
            string address = FreeAddress();
            SynchronizationContext current = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(answerOn);
            hosts.Add(BLAid.TagParseService.Open(address));
            SynchronizationContext.SetSynchronizationContext(current);
            return address;
        }

        /// <summary>A tag service address on a free localhost port.</summary>
        public static string FreeAddress()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return "net.tcp://localhost:" + port + "/blaid/tagparserservice";
        }

        /// <summary>
        /// The desktop program as an add-in finds it, started on client Smith (ufn), with Jones
        /// (otherUfn) of the same contract beside him, letters in data\Letters and writing allowed;
        /// its tag service is hosted and its address returned.
        /// </summary>
        public static string StartForAddins(string data, string ufn, string otherUfn, string contractNo)
        {
            foreach (string[] c in new[] { new[] { ufn, "Smith", "John" }, new[] { otherUfn, "Jones", "Anne" } })
            {
                Exec(ValreRo.DatabaseConnectionInfo.DbPath, "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, OfficeClientCode, Surname, FirstName, DateOfBirth, Deleted, ClientDetailsArchive) VALUES (@p0, @p1, 1, 'OC', @p2, @p3, @p4, 0, 0)",
                    contractNo, c[0], c[1], c[2], new DateTime(1980, 2, 3));
            }
            new BrivaDex.BLAidClaims().SetGlobals(false, data, data, ufn, contractNo, 1, "OC", "Smith", "John", "", "", 1, 0, data + "\\Letters", data + "\\Saved", data, false,
                data, 2, ValreRo.DatabaseConnectionInfo.DbPath, false, 1, 0, null, null, null, false, false, false, "1.0", 0, null, true);
            // Each test is a new start of the program on client Smith.
            BrivaDex.DataInterface.Instance.Reset();
            BrivaDex.Globals.GetInstance().m_ReadOnlyLicence = false;
            ValreRo.DatabaseConnectionInfo.ReadOnlyLicense = false;
            // The program answers on its UI thread; here the add-in shares the process and waits
            // on this one, so the service answers on threads of its own.
            return HostTagService(null);
        }

        /// <summary>
        /// Runs action while the forms it opens modally are answered: message boxes get their first
        /// button (OK or Yes) clicked, other dialogs go to onForm (cancelled without one).
        /// </summary>
        public static void Modal(Action action, Action<Form> onForm = null)
        {
            Answer(action, form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    form.Controls.OfType<Button>().First().PerformClick();
                }
                else if (onForm == null)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    onForm(form);
                }
            });
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in a field); null for another form.</summary>
        public static string BoxText(Form form)
        {
            if (!form.GetType().Name.Contains("MessageBox"))
            {
                return null;
            }
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(form) : form.Text;
        }
    }
}
