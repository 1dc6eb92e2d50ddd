/*
 * Creates a person record, with a 'Defendant' client connection and an optional home address, for
 * each client record that has no suitable person linked to it. The Start button reads three option
 * combos into fields and starts a worker thread running RunSync, which walks every client row
 * through SQL or Access table adapters. The worker and the UI thread share counters and the
 * running, complete, abort and errorStr flags, and every access to them outside the start path
 * goes through lockObj. A 250 ms timer polls these values to refresh the status text and, once
 * complete is set, swaps the buttons to Complete and Exit. While a run is active, Start becomes
 * Abort, which only raises the abort flag for the worker to see at its next check.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using TeldaLin;
using ValreRo;
using ZalraTro;
using TorviRen;
using SyncSetTableAdapters = TorviRen.SyncSetTableAdapters;
using PeopleEditSetTableAdapters = TorviRen.PeopleEditSetTableAdapters;

namespace BrabeVex {
    public partial class SyncClients : System.Windows.Forms.Form {

        /// <summary>
        /// Copied from syncArchivedPersonCombo when Start is pressed. When it is 0, an existing
        /// connection whose person is archived counts as already covering the client, so no new
        /// person is made. Any other value lets such a client through.
        /// </summary>
        protected int syncPersonType = 0;
        /// <summary>
        /// Copied from syncArchivedConnectionCombo when Start is pressed. When it is 0, an archived
        /// connection to an existing person counts as already covering the client. Any other value
        /// lets such a client through.
        /// </summary>
        protected int syncConnectionType = 0;
        /// <summary>
        /// Copied from syncDeleteClientCombo when Start is pressed. The combo rows give 0 skip
        /// deleted clients, 1 sync them with the person's boolean flag set to the deleted state,
        /// and 2 sync them with that flag left false. The initial 1 matches the default that
        /// SyncClients_Load selects.
        /// </summary>
        protected int syncDeletedClientType = 1;
        /// <summary>
        /// Counts clients whose person, connection and, when present, address were all written. The
        /// worker increments it and the timer reads it, both under lockObj.
        /// </summary>
        protected int syncedCount = 0;
        /// <summary>
        /// Counts clients that passed the deleted-client filter, whether or not a person was later
        /// created for them. It also sets the per-client time offset when a client has no
        /// last-update value.
        /// </summary>
        protected int totalCount = 0;
        /// <summary>
        /// Counts clients whose inserts threw an exception. The timer adds it to the status text
        /// only when it is above zero.
        /// </summary>
        protected int failedCount = 0;
        /// <summary>
        /// Set to the worker thread in startButton_Click. It is never joined, so the form learns
        /// that the run has ended only through the complete flag.
        /// </summary>
        protected Thread runThread = null;
        /// <summary>
        /// True from the moment the thread is started until the worker finishes or fails.
        /// startButton_Click uses it to decide whether a click means Start or Abort.
        /// </summary>
        protected bool running = false;
        /// <summary>
        /// Set only by the worker, at the end of DoRunSync or in RunSync's catch. The timer then
        /// disables Start and turns Cancel into Exit, so a finished form cannot be run again.
        /// </summary>
        protected bool complete = false;
        /// <summary>
        /// Set by the Abort click and polled by the worker after each client is counted and after
        /// each success or failure. When it is seen, the worker leaves the client loop, and the
        /// worker clears it again on exit.
        /// </summary>
        protected bool abort = false;
        /// <summary>
        /// Empty unless the whole run failed. The timer copies any non-empty value over the warning
        /// text.
        /// </summary>
        protected string errorStr = "";
        /// <summary>
        /// Guards every counter and flag shared between the worker thread and the UI thread. The UI
        /// thread only touches controls, never data tables, inside it.
        /// </summary>
        protected object lockObj  = new object();

        public SyncClients() {
            InitializeComponent();
        }

        /// <summary>
        /// Thread entry point. An exception that escapes DoRunSync, such as a failure to fill the
        /// client list or to open a connection, would otherwise end the thread without setting
        /// complete. Here it is turned into an error message and the same finished state that
        /// DoRunSync sets on success, so the timer still unlocks the Exit button.
        /// </summary>
        protected void RunSync() {
            try {
                DoRunSync();
            } catch (Exception ex) {
                // Clears abort and running and sets complete, the same final values as the normal
                // exit at the end of DoRunSync.
                lock (lockObj) {
                    errorStr = "Failed to Sync: " + ex.Message;
                    abort = false;
                    running = false;
                    complete = true;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and must not touch controls. It reads each client row and
        /// checks the client's existing 'Defendant' connections against the archive options. Only
        /// when the client passes does it insert a person, a connection and possibly an address,
        /// writing each to the database straight away. Both database branches follow identical
        /// logic and differ only in the typed tables and adapters they use.
        /// </summary>
        protected void DoRunSync() {
            SyncSet set = new SyncSet();
            PeopleEditSet editSet = new PeopleEditSet();
            Guid id;
            string ufn, contractNo;
            // One AddressItem is reused for every client, which is why its fields are reset before
            // each use.
            AddressItem item = new AddressItem();
            DateTime lastUpdate;
            bool isDeleted = false;
            bool haveAll;

            // The SQL and Access branches share one loop body. Any change to the matching rules or
            // the default values has to be made in both.
            if (DatabaseConnectionInfo.SqlDb) {
                using (SyncSetTableAdapters.SQLClientDetailsTableAdapter clientDetailsTa =
                 new SyncSetTableAdapters.SQLClientDetailsTableAdapter()) {
                    using (SyncSetTableAdapters.SQLClientConnectionTableAdapter clientConnectionTa =
                     new SyncSetTableAdapters.SQLClientConnectionTableAdapter()) {
                        using (PeopleEditSetTableAdapters.SQLPersonTableAdapter personTa =
                         new PeopleEditSetTableAdapters.SQLPersonTableAdapter()) {
                            using (PeopleEditSetTableAdapters.SQLClientConnectionTableAdapter clientConnTa =
                             new PeopleEditSetTableAdapters.SQLClientConnectionTableAdapter()) {
                                using (PeopleEditSetTableAdapters.SQLAddressTableAdapter addressTa =
                                 new PeopleEditSetTableAdapters.SQLAddressTableAdapter()) {
                                    // Each adapter gets the shared connection string before first
                                    // use. Without it the fills and updates would run against
                                    // whatever connection the adapter was built with.
                                    clientDetailsTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    // ClearBeforeFill matters most for clientConnectionTa. Without
                                    // it, each client's connection rows would pile up on top of
                                    // the previous client's rows and change the haveAll test.
                                    clientDetailsTa.ClearBeforeFill = true;
                                    clientConnectionTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    clientConnectionTa.ClearBeforeFill = true;
                                    personTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    personTa.ClearBeforeFill = true;
                                    clientConnTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    clientConnTa.ClearBeforeFill = true;
                                    addressTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    addressTa.ClearBeforeFill = true;
                                    // Loads all client rows into memory before the loop starts. A
                                    // client added to the database during the run is therefore not
                                    // seen.
                                    clientDetailsTa.Fill(set.SQLClientDetails);
                                    foreach (DataRow row in set.SQLClientDetails.Rows) {
                                        // A null Deleted value counts as not deleted.
                                        isDeleted = (row["Deleted"] != DBNull.Value) &&
                                         Convert.ToBoolean(row["Deleted"]);

                                        // With option 0, deleted clients are skipped without being
                                        // counted. Under options 1 and 2 every client is counted
                                        // in totalCount.
                                        if ((syncDeletedClientType != 0) || (isDeleted == false)) {
                                            // The abort check sits after the increment, so an
                                            // aborted run can show one more client in the total
                                            // than it processed.
                                            lock (lockObj) {
                                                ++totalCount;
                                                if (abort) break;
                                            }
                                            ufn = row["UFN"].ToString();
                                            contractNo = row["ContractNo"].ToString();
                                            // Reloads only this client's connections, matched on
                                            // UFN, contract number and the 'Defendant' type.
                                            clientConnectionTa.Fill(set.SQLClientConnection,
                                             ufn, contractNo, "Defendant");
                                            // Starts out true, so a client with no connection rows
                                            // at all always gets a new person.
                                            haveAll = true;

                                            foreach (DataRow connRow in
                                             set.SQLClientConnection.Rows) {
                                                // Any single connection row can veto creation. Both
                                                // flags false means a live person is already linked,
                                                // so the client is skipped. An archived person is a
                                                // veto when syncPersonType is 0, and an archived
                                                // connection is a veto when syncConnectionType is 0.
                                                // With the default options 0 and 0, every existing
                                                // row matches one of these tests, so only clients
                                                // with no Defendant connection get a person. With
                                                // syncPersonType 1 and syncConnectionType 0, a row
                                                // with only the person archived does not veto.
                                                // Convert.ToBoolean would throw on a null flag, and
                                                // that would end the whole run.
                                                if ((!Convert.ToBoolean(
                                                 connRow["PersonArchived"]) &&
                                                 (!Convert.ToBoolean(
                                                 connRow["ClientConnectionArchived"]))) ||
                                                 (Convert.ToBoolean(
                                                 connRow["PersonArchived"]) &&
                                                 (syncPersonType == 0)) ||
                                                 (Convert.ToBoolean(
                                                 connRow["ClientConnectionArchived"]) &&
                                                 (syncConnectionType == 0))) {
                                                    haveAll = false;
                                                    break;
                                                }
                                            }

                                            if (haveAll) {
                                                // The client's own last-update value, passed through
                                                // BaseTime.Round, becomes both the created and
                                                // modified time for every row inserted for this
                                                // client.
                                                if (row["ClientDetailsLastUpdate"] !=
                                                 DBNull.Value) {
                                                    lastUpdate = BaseTime.Round(
                                                     Convert.ToDateTime(
                                                     row["ClientDetailsLastUpdate"]));
                                                }
                                                else {
                                                    // Without a stored value, the time is the current
                                                    // time minus totalCount seconds. For example, the
                                                    // 5th counted client gets a time 5 seconds earlier
                                                    // than now, and the 6th gets 6 seconds earlier.
                                                    lastUpdate = BaseTime.Now -
                                                     new TimeSpan(0, 0, totalCount);
                                                }
                                                // The fresh id links the person, connection and
                                                // address rows written for this client.
                                                id = Guid.NewGuid();
                                                // The try block covers all inserts for one client,
                                                // so a failure affects only that client and the loop
                                                // moves on.
                                                try {
                                                    // Missing names become "?", a missing date of birth
                                                    // becomes the current time, and a missing NI number
                                                    // becomes empty. Missing ethnic origin becomes 0,
                                                    // and missing disability status and gender become 2.
                                                    // The boolean argument after the empty string takes
                                                    // isDeleted only under option 1 and is false
                                                    // otherwise. The time is stored twice, paired with
                                                    // the machine name and with the machine name plus
                                                    // "-X".
                                                    editSet.SQLPerson.AddSQLPersonRow(id,
                                                     (row["Surname"] == DBNull.Value) ?
                                                     "?" : row["Surname"].ToString(),
                                                     (row["FirstName"] == DBNull.Value) ?
                                                     "?" : row["FirstName"].ToString(),
                                                     "", "",
                                                     (row["DateOfBirth"] == DBNull.Value) ?
                                                     DateTime.Now :
                                                     Convert.ToDateTime(row["DateOfBirth"]),
                                                     (row["NationalInsuranceNumber"] ==
                                                     DBNull.Value) ? "" :
                                                     row["NationalInsuranceNumber"].
                                                     ToString(), "",
                                                     (syncDeletedClientType == 1) ?
                                                     isDeleted : false,
                                                     lastUpdate,
                                                     DiagnosticsMediator.MachineName, "?",
                                                     lastUpdate,
                                                     DiagnosticsMediator.MachineName + "-X",
                                                     (row["EthnicOrigin"] == DBNull.Value) ?
                                                     0 : Convert.ToInt32(row["EthnicOrigin"]),
                                                     (row["DisabilityStatus"] ==
                                                     DBNull.Value) ? 2 :
                                                     Convert.ToInt32(
                                                     row["DisabilityStatus"]),
                                                     (row["Gender"] == DBNull.Value) ?
                                                     2 : Convert.ToInt32(row["Gender"]), "");
                                                    // The person is written before the connection row
                                                    // that refers to its id. The Update call sends only
                                                    // rows still marked as added, so rows saved for
                                                    // earlier clients are not sent again.
                                                    personTa.Update(editSet.SQLPerson);
                                                    // The connection is created unarchived and with the
                                                    // same 'Defendant' type that the check above
                                                    // queried. That means a rerun will find it and skip
                                                    // this client.
                                                    editSet.SQLClientConnection.
                                                     AddSQLClientConnectionRow(
                                                     id, ufn, contractNo,
                                                     "Defendant", false,
                                                     lastUpdate,
                                                     DiagnosticsMediator.MachineName, "",
                                                     lastUpdate,
                                                     DiagnosticsMediator.MachineName + "-X");
                                                    clientConnTa.Update(
                                                     editSet.SQLClientConnection);
                                                    // Clears values left over from the previous client,
                                                    // because the AddressItem is reused.
                                                    item.Address1 = item.Address2 =
                                                     item.Town = item.County =
                                                     item.Postcode = "";
                                                    if (row["CurrentAddress1"] !=
                                                     DBNull.Value) {
                                                        item.Address1 =
                                                         row["CurrentAddress1"].ToString();
                                                    }
                                                    if (row["CurrentAddress2"] !=
                                                     DBNull.Value) {
                                                        item.Address2 =
                                                         row["CurrentAddress2"].ToString();
                                                    }
                                                    if (row["Town"] != DBNull.Value) {
                                                        item.Town = row["Town"].ToString();
                                                    }
                                                    if (row["County"] != DBNull.Value) {
                                                        item.County = row["County"].ToString();
                                                    }
                                                    if (row["Postcode"] != DBNull.Value) {
                                                        item.Postcode = row["Postcode"].
                                                         ToString();
                                                    }
                                                    // An address row is created only when there is a
                                                    // first line or a postcode. Town or county alone are
                                                    // not enough.
                                                    if ((item.Address1.Length > 0) ||
                                                     (item.Postcode.Length > 0)) {
                                                        // Added as a 'Home' address. The boolean true after
                                                        // that label and the false after the postcode are
                                                        // fixed values passed to the row method.
                                                        editSet.SQLAddress.AddSQLAddressRow(
                                                         Guid.NewGuid(), id,
                                                         "Home", true,
                                                         item.Address1, item.Address2,
                                                         item.Town, item.County,
                                                         item.Postcode, false,
                                                         lastUpdate,
                                                         DiagnosticsMediator.MachineName,
                                                         lastUpdate,
                                                         DiagnosticsMediator.MachineName + "-X");
                                                        addressTa.Update(editSet.SQLAddress);
                                                    }
                                                    // Counts the client only after every write has
                                                    // returned. The break here leaves the client loop.
                                                    lock (lockObj) {
                                                        ++syncedCount;
                                                        if (abort) break;
                                                    }
                                                }
                                                catch (Exception ex) {
                                                    // Drops whichever of this client's rows were added
                                                    // but not yet saved, so the next client's Update
                                                    // calls do not try them again. Rows already written
                                                    // before the failure stay in the database.
                                                    editSet.RejectChanges();
                                                    // Per-client failures only go to the trace output
                                                    // and failedCount. They do not set errorStr or stop
                                                    // the run.
                                                    Trace.WriteLine("People Sync failed: " +
                                                     ex.Message);
                                                    lock (lockObj) {
                                                        ++failedCount;
                                                        if (abort) break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else {
                // The Access branch uses the same adapter setup, matching rule, defaults and write
                // order as the SQL branch above.
                using (SyncSetTableAdapters.AccessClientDetailsTableAdapter clientDetailsTa = new
                 SyncSetTableAdapters.AccessClientDetailsTableAdapter()) {
                    using (SyncSetTableAdapters.AccessClientConnectionTableAdapter
                     clientConnectionTa =
                     new SyncSetTableAdapters.AccessClientConnectionTableAdapter()) {
                        using (PeopleEditSetTableAdapters.AccessPersonTableAdapter personTa =
                         new PeopleEditSetTableAdapters.AccessPersonTableAdapter()) {
                            using (PeopleEditSetTableAdapters.AccessClientConnectionTableAdapter
                             clientConnTa =
                             new PeopleEditSetTableAdapters.
                             AccessClientConnectionTableAdapter()) {
                                using (PeopleEditSetTableAdapters.AccessAddressTableAdapter
                                 addressTa =
                                 new PeopleEditSetTableAdapters.AccessAddressTableAdapter()) {
                                    clientDetailsTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    clientDetailsTa.ClearBeforeFill = true;
                                    clientConnectionTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    clientConnectionTa.ClearBeforeFill = true;
                                    personTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    personTa.ClearBeforeFill = true;
                                    clientConnTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    clientConnTa.ClearBeforeFill = true;
                                    addressTa.ConnectionEx.ConnectionString =
                                     DatabaseConnectionInfo.ConnectionString;
                                    addressTa.ClearBeforeFill = true;
                                    // Loads every Access client row before the loop, just as the
                                    // SQL branch does.
                                    clientDetailsTa.Fill(set.AccessClientDetails);
                                    foreach (DataRow row in
                                     set.AccessClientDetails.Rows) {
                                        isDeleted = (row["Deleted"] != DBNull.Value) &&
                                         Convert.ToBoolean(row["Deleted"]);

                                        if ((syncDeletedClientType != 0) || (isDeleted == false)) {
                                            lock (lockObj) {
                                                ++totalCount;
                                                if (abort) break;
                                            }
                                            ufn = row["UFN"].ToString();
                                            contractNo = row["ContractNo"].ToString();
                                            clientConnectionTa.Fill(set.AccessClientConnection,
                                             ufn, contractNo, "Defendant");
                                            haveAll = true;

                                            foreach (DataRow connRow in
                                             set.AccessClientConnection.Rows) {
                                                // The same veto rule as the SQL branch. Any
                                                // unarchived link, an archived person under
                                                // syncPersonType 0, or an archived connection under
                                                // syncConnectionType 0 skips the client.
                                                if ((!Convert.ToBoolean(
                                                 connRow["PersonArchived"]) &&
                                                 (!Convert.ToBoolean(
                                                 connRow["ClientConnectionArchived"]))) ||
                                                 (Convert.ToBoolean(
                                                 connRow["PersonArchived"]) &&
                                                 (syncPersonType == 0)) ||
                                                 (Convert.ToBoolean(
                                                 connRow["ClientConnectionArchived"]) &&
                                                 (syncConnectionType == 0))) {
                                                    haveAll = false;
                                                    break;
                                                }
                                            }

                                            if (haveAll) {
                                                if (row["ClientDetailsLastUpdate"] !=
                                                 DBNull.Value) {
                                                    lastUpdate = BaseTime.Round(
                                                     Convert.ToDateTime(
                                                     row["ClientDetailsLastUpdate"]));
                                                }
                                                else {
                                                    // The same fallback as the SQL branch, using the
                                                    // current totalCount as the number of seconds.
                                                    lastUpdate = BaseTime.Now -
                                                     new TimeSpan(0, 0, totalCount);
                                                }
                                                id = Guid.NewGuid();
                                                try {
                                                    editSet.AccessPerson.AddAccessPersonRow(id,
                                                     (row["Surname"] == DBNull.Value) ?
                                                     "?" : row["Surname"].ToString(),
                                                     (row["FirstName"] == DBNull.Value) ?
                                                     "?" : row["FirstName"].ToString(),
                                                     "", "",
                                                     (row["DateOfBirth"] == DBNull.Value) ?
                                                     DateTime.Now :
                                                     Convert.ToDateTime(row["DateOfBirth"]),
                                                     (row["NationalInsuranceNumber"] ==
                                                     DBNull.Value) ? "" :
                                                     row["NationalInsuranceNumber"].
                                                     ToString(), "",
                                                     (syncDeletedClientType == 1) ?
                                                     isDeleted : false,
                                                     lastUpdate,
                                                     DiagnosticsMediator.MachineName, "?",
                                                     lastUpdate,
                                                     DiagnosticsMediator.MachineName + "-X",
                                                     (row["EthnicOrigin"] == DBNull.Value) ?
                                                     0 : Convert.ToInt32(row["EthnicOrigin"]),
                                                     (row["DisabilityStatus"] ==
                                                     DBNull.Value) ? 2 :
                                                     Convert.ToInt32(
                                                     row["DisabilityStatus"]),
                                                     (row["Gender"] == DBNull.Value) ?
                                                     2 : Convert.ToInt32(row["Gender"]), "");
                                                    // The person is written first so that the connection
                                                    // row added next refers to an id that is already
                                                    // stored.
                                                    personTa.Update(editSet.AccessPerson);
                                                    editSet.AccessClientConnection.
                                                     AddAccessClientConnectionRow(id, ufn,
                                                     contractNo, "Defendant",
                                                     false, lastUpdate,
                                                     DiagnosticsMediator.MachineName, "",
                                                     lastUpdate,
                                                     DiagnosticsMediator.MachineName + "-X");
                                                    clientConnTa.Update(
                                                     editSet.AccessClientConnection);
                                                    item.Address1 = item.Address2 =
                                                     item.Town = item.County =
                                                     item.Postcode = "";
                                                    if (row["CurrentAddress1"] !=
                                                     DBNull.Value) {
                                                        item.Address1 =
                                                         row["CurrentAddress1"].ToString();
                                                    }
                                                    if (row["CurrentAddress2"] !=
                                                     DBNull.Value) {
                                                        item.Address2 =
                                                         row["CurrentAddress2"].ToString();
                                                    }
                                                    if (row["Town"] != DBNull.Value) {
                                                        item.Town = row["Town"].ToString();
                                                    }
                                                    if (row["County"] != DBNull.Value) {
                                                        item.County = row["County"].ToString();
                                                    }
                                                    if (row["Postcode"] != DBNull.Value) {
                                                        item.Postcode = row["Postcode"].
                                                         ToString();
                                                    }
                                                    if ((item.Address1.Length > 0) ||
                                                     (item.Postcode.Length > 0)) {
                                                        editSet.AccessAddress.
                                                         AddAccessAddressRow(
                                                         Guid.NewGuid(), id,
                                                         "Home", true,
                                                         item.Address1, item.Address2,
                                                         item.Town, item.County,
                                                         item.Postcode, false,
                                                         lastUpdate,
                                                         DiagnosticsMediator.MachineName,
                                                         lastUpdate,
                                                         DiagnosticsMediator.MachineName + "-X");
                                                        addressTa.Update(
                                                         editSet.AccessAddress);
                                                    }
                                                    // The same count and abort check as the SQL branch.
                                                    lock (lockObj) {
                                                        ++syncedCount;
                                                        if (abort) break;
                                                    }
                                                }
                                                catch (Exception ex) {
                                                    // Drops this client's unsaved rows so they are not
                                                    // sent again with the next client's updates.
                                                    editSet.RejectChanges();
                                                    Trace.WriteLine("People Sync failed: " +
                                                     ex.Message);
                                                    lock (lockObj) {
                                                        ++failedCount;
                                                        if (abort) break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached after the loop ends normally or is aborted. Setting complete here lets the
            // next timer tick show the final counts and offer Exit.
            lock (lockObj) {
                abort = false;
                running = false;
                complete = true;
            }
        }

        /// <summary>
        /// Selects the defaults: sync deleted clients with the flag set, and treat archived people
        /// and archived connections as existing links. These values match the field initializers.
        /// The long warning text is set here rather than in the designer.
        /// </summary>
        private void SyncClients_Load(object sender, EventArgs e) {
            syncDeleteClientCombo.Value = 1;
            syncArchivedPersonCombo.Value = 0;
            syncArchivedConnectionCombo.Value = 0;
            warningLabel.Text = "This option will create a person record for all clients where " +
             "there is no person with a connection to that client of type 'Defendant'." +
             "\r\n\r\nWARNING: If you synchronise multiple databases then do not use this option " +
             "on more than one of the databases followed by a synchronization of the resultant " +
             "databases. This will result in duplicate people. Use this option on the " +
             "master database and then use the synchronize option to copy the newly " +
             "generated people to the subsidiary databases.";
        }

        /// <summary>
        /// Fires every 250 ms once a run starts and copies the shared counters into the labels
        /// under lockObj. For example, 10 synced of 12 with 2 failures shows "Synced 10 of 12
        /// [failed on 2]", and the failure part appears only when failures are above zero.
        /// Completion disables Start and turns Cancel into an enabled Exit button.
        /// </summary>
        private void statusTimer_Tick(object sender, EventArgs e) {
            lock (lockObj) {
                statusLabel.Text = "Synced " + syncedCount + " of " + totalCount +
                 ((failedCount > 0) ? (" [failed on " + failedCount + "]") : "");
                if (errorStr.Length > 0) warningLabel.Text = errorStr;
                if (complete) {
                    startButton.Text = "Complete";
                    startButton.Enabled = false;
                    cancelButton.Text = "Exit";
                    cancelButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// One button serves as both Start and Abort, and the running flag decides which. Cancel is
        /// disabled during a run, so the dialog cannot be closed until the worker sets complete.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e) {
            if (!running) {
                startButton.Text = "Abort";
                startButton.Enabled = true;
                cancelButton.Enabled = false;
                try {
                    // The combo values are read on the UI thread before the worker starts. The
                    // worker only ever reads these copies.
                    syncDeletedClientType = Convert.ToInt32(syncDeleteClientCombo.Value);
                    syncPersonType = Convert.ToInt32(syncArchivedPersonCombo.Value);
                    syncConnectionType = Convert.ToInt32(syncArchivedConnectionCombo.Value);
                    // The option fields are written before Start, so the new thread sees the
                    // chosen options.
                    runThread = new Thread(new ThreadStart(RunSync));
                    runThread.Start();
                    // Set after the thread has started. If the read or the start throws, it stays
                    // false and the buttons are restored so the user can try again.
                    running = true;
                    statusTimer.Enabled = true;
                }
                catch (Exception ex) {
                    DiagnosticsMediator.Show("Failed to start sync: " + ex.Message,
                     "Sync Clients");
                    startButton.Text = "Start";
                    startButton.Enabled = true;
                    cancelButton.Enabled = true;
                }
            }
            else {
                // Abort only sets the flag. The worker stops at its next check, after which the
                // timer's next tick replaces "Aborting..." with the counts.
                lock (lockObj) {
                    statusLabel.Text = "Aborting...";
                    abort = true;
                }
            }
        }

        /// <summary>
        /// Because the form has no control box, this button is the only way to close it. Setting
        /// DialogResult on a form shown as a dialog closes it and returns Cancel to the caller.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

    }

}
