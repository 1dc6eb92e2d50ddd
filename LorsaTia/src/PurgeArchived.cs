/*
 * Runs a purge or a restore of each client's saved-letters folder on a background thread, while
 * the form shows progress. startButton_Click checks the settings and paths, then starts RunPurge
 * and the refresh timer. RunPurge loads the client rows for the chosen mode, deletes or copies
 * each client's folder, and records messages and counts under lockObject. The timer runs on the UI
 * thread. It moves those messages into the grid, updates the progress bar, and ends the run once
 * stopEvent is set and the thread has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MelveTra;
using MelveTra.PurgeSetTableAdapters;
using ValbeRia;
using TeldaLin;
using ValreRo;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;

namespace LorsaTia {
    public partial class PurgeArchived : Form {

        /// <summary>
        /// Makes the progress bar's Maximum be set only once per run; startButton_Click clears it
        /// before each run.
        /// </summary>
        protected bool maxSet = false;
        protected Thread purgeThread;
        protected string rootPath;
        protected string centralRootPath;
        /// <summary>
        /// Set by the Stop button to ask the worker to stop, and set by the worker itself when it
        /// finishes.
        /// </summary>
        protected ManualResetEvent stopEvent = new ManualResetEvent(false);
        /// <summary>
        /// Rows handled so far, minus one: the first finished row makes it 0. The timer ignores
        /// negative values.
        /// </summary>
        protected int currentCount = -1;
        /// <summary>
        /// Row count of the loaded client table. It stays -1 when no rows are found, so the bar's
        /// Maximum is left unchanged.
        /// </summary>
        protected int maxCount = -1;
        protected bool restore;
        /// <summary>
        /// Next grid ID. The designer sorts the ID column in descending order, so the newest
        /// message is at the top.
        /// </summary>
        private int messageCounter = 2;
        /// <summary>
        /// Written by the worker and read by the timer, only while lockObject is held.
        /// </summary>
        private Queue<string> messages = new Queue<string>();
        protected object lockObject = new object();
        /// <summary>
        /// restore picks the mode: false deletes folders, true copies them back from the central
        /// path.
        /// </summary>
        public PurgeArchived(bool restore) {
            this.restore = restore;
            InitializeComponent();
        }

        private void PurgeArchived_Load(object sender, EventArgs e) {
            if (restore == false) {
                messageLabel.Text = "This option will remove all the documents from clients where the client has been archived. This will save disk space. The option will only be enabled if the relevant options have been enabled in BLAid. This option only needs to be used to perform an initial purge. Once completed newly archive clients docs will be purged as part of the synchronisation process. Because of the potentially dangerous nature of this option please contact Corvane Systems to talk about how to enable this option.";
            } else {
                // Only restore mode renames the window; purge mode keeps the designer title.
                Text = "Restore purged docs for current clients";
                messageLabel.Text = "This option will restore all the documents for clients where the client has been restored on both the local and central database independently after the documents have been purged.  The option will only be enabled if the relevant options have been enabled in BLAid. Because of the potentially dangerous nature of this option please contact Corvane Systems to talk about how to enable this option.";
            }
        }
        private void exitButton_Click(object sender, EventArgs e) {
            // The designer hides the control box, so this button is the way out. It is disabled
            // during a run, which keeps the form open while the worker runs.
            DialogResult = DialogResult.Cancel;
        }

        private void startButton_Click(object sender, EventArgs e) {
            SettingsExtender instance = SettingsExtender.Instance;
            // The fixed local root. Deleted folders are built from this value, not from the
            // configured letters path.
            rootPath = instance.GetOriginalCase("PURGEPATH", @"c:\BLAid Data\local saved letters");
            string localSavedLettersPath = DatabaseConnectionInfo.LettersPathSaved;
            centralRootPath = DatabaseConnectionInfo.CentralLettersPathSaved;
            // In a networked setup the two configured paths swap roles, so the path checked as
            // local is CentralLettersPathSaved.
            if (DatabaseConnectionInfo.StandaloneSelected == false) {
                localSavedLettersPath = DatabaseConnectionInfo.CentralLettersPathSaved;
                centralRootPath = DatabaseConnectionInfo.LettersPathSaved;
            }
            // The checks run in order and show only the first failure. If both paths are empty,
            // they compare as equal, so the "cannot be the same" message appears instead of the
            // "have to contain an entry" message.
            if (instance.Get("PURGEDOCS", "FALSE") != "ENABLED") {
                DiagnosticsMediator.Show("Document purging is not enabled");
            } else if (DatabaseConnectionInfo.LettersPathSaved.ToUpper() ==
                DatabaseConnectionInfo.CentralLettersPathSaved.ToUpper()) {
                DiagnosticsMediator.Show(
                   "Both the saved letters path and central saved letters path cannot be the same");
            } else if (DatabaseConnectionInfo.LettersPathSaved.Length < 1 ||
                DatabaseConnectionInfo.CentralLettersPathSaved.Length < 1) {
                DiagnosticsMediator.Show(
                   "Both the saved letters path and central saved letters path have to contain an entry");
            } else if (localSavedLettersPath.ToUpper() != (rootPath ?? string.Empty).ToUpper()) {
                DiagnosticsMediator.Show(
                   "The local saved letters path is not set to the correct fixed path");
            } else {
                // Resets the shared state before the thread starts, so the timer never sees values
                // left over from an earlier run.
                maxSet = false;
             
                maxCount = -1;
                currentCount = -1;
                mainProgressBar.Value = 0;
                exitButton.Enabled = false;
                startButton.Enabled = false;
                stopButton.Enabled = true;
                messageCounter = 1;
                messages = new Queue<string>();
                messageSource.Rows.Clear();
                // Reset before the thread starts; otherwise the Set from the last run would make
                // the first Tick end this run at once.
                stopEvent.Reset();
                purgeThread = new Thread(RunPurge);
                purgeThread.Start();
                refeshTimer.Start();
            }
        }

        protected void RunPurge() {
            try {
                lock (lockObject) {
                    messages.Enqueue("Purge Started");
                }
                // Only one of the two adapters is used, chosen by DatabaseConnectionInfo.SqlDb.
                // Each fills its own table, and restore mode uses FillByRestore.
                PurgeSet purgeSet = new PurgeSet();
                DataRowCollection dataRows = null;
                if (DatabaseConnectionInfo.SqlDb) {
                    using (SqlClientDetailsTableAdapter sqlClientDetailsTableAdapter =
                        new SqlClientDetailsTableAdapter()) {
                        sqlClientDetailsTableAdapter.ConnectionEx.ConnectionString =
                            DatabaseConnectionInfo.ConnectionString;
                        sqlClientDetailsTableAdapter.ClearBeforeFill = true;
                        if (restore == false) {
                            sqlClientDetailsTableAdapter.Fill(purgeSet.SqlClientDetails);
                        } else {
                            sqlClientDetailsTableAdapter.FillByRestore(purgeSet.SqlClientDetails);
                        }
                        // dataRows stays null when no rows come back, which leads to the "No
                        // clients to purge" message below.
                        if (purgeSet.SqlClientDetails.Rows.Count > 0) {
                            dataRows = purgeSet.SqlClientDetails.Rows;
                            lock (lockObject) {
                                maxCount = purgeSet.SqlClientDetails.Rows.Count;
                            }
                        }
                    }
                } else {
                    using (AccessClientDetailsTableAdapter access = new AccessClientDetailsTableAdapter()) {
                        access.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        access.ClearBeforeFill = true;
                        if (restore == false) {
                            access.Fill(purgeSet.AccessClientDetails);
                        } else {
                            access.FillByRestore(purgeSet.AccessClientDetails);
                        }
                        if (purgeSet.AccessClientDetails.Rows.Count > 0) {
                            dataRows = purgeSet.AccessClientDetails.Rows;
                            lock (lockObject) {
                                maxCount = purgeSet.AccessClientDetails.Rows.Count;
                            }
                        }
                    }
                }
                if (dataRows != null) {
                    foreach (DataRow dataRow in dataRows) {
                        // The client folder is rootPath plus a relative path built from UFN,
                        // ContractNo and UFNDate. Convert.ToDateTime throws on a DBNull date, and
                        // that exception ends the whole run through the outer catch.
                        string clientLettersPath = rootPath + DocInfo.GlobalDocsPartialPath(dataRow["UFN"].ToString(),
                           dataRow["ContractNo"].ToString(), Convert.ToDateTime(dataRow["UFNDate"]));
                        if (restore == false) {
                            // A failure on one client is logged and the loop goes on to the next
                            // client.
                            try {
                                if (Directory.Exists(clientLettersPath)) {
                                    lock (lockObject) {
                                        messages.Enqueue("Purging UFN:" + dataRow["UFN"].ToString());
                                    }
                                    // Recursive delete: the client folder and everything under it
                                    // are removed.
                                    Directory.Delete(clientLettersPath, true);
                                }
                            } catch (Exception ex) {
                                lock (lockObject) {
                                    messages.Enqueue("Purging UFN:" + dataRow["UFN"].ToString() + " [PURGE FAILED:" +
                                        ex.Message + "]");
                                }
                            }
                        } else {
                            string centralClientLettersPath = centralRootPath +
                                DocInfo.GlobalDocsPartialPath(
                                    dataRow["UFN"].ToString(), dataRow["ContractNo"].ToString(),
                                    Convert.ToDateTime(dataRow["UFNDate"]));
                            try {
                                // A restore happens only when the local folder is missing and the
                                // central copy exists. An existing local folder is never merged
                                // into.
                                if (Directory.Exists(clientLettersPath) == false &&
                                    Directory.Exists(centralClientLettersPath)) {
                                    lock (lockObject) {
                                        messages.Enqueue("Restoring UFN:" + dataRow["UFN"].ToString());

                                    }
                                    DocInfo.MergeFolders(centralClientLettersPath, clientLettersPath,
                                        MergeDirection.CentralToLocal);
                                }
                            } catch (Exception ex) {
                                lock (lockObject) {
                                    messages.Enqueue("Restoring UFN:" + dataRow["UFN"].ToString() + " [RESTORE FAILED:" +
                                        ex.Message + "]");
                                }
                            }
                        }
                        // Counted after both successful and failed rows, so the progress bar still
                        // moves when a folder fails.
                        lock (lockObject) {
                            currentCount++;
                        }
                        // The stop request is checked only between rows, so the current row always
                        // finishes first.
                        if (stopEvent.WaitOne(0)) {
                            break;
                        }
                    }
                } else {
                    lock (lockObject) {
                        messages.Enqueue("No clients to purge");
                    }
                }
            }  catch (Exception ex) {
                lock (lockObject) {
                    messages.Enqueue("Process failed: " + ex.Message);
                }
            }
            // These steps run on every path, including a failed load, so the timer's end condition
            // is always reached.
            lock (lockObject) {
                messages.Enqueue("Purge Complete");
            }
            stopEvent.Set();
        }

        private void stopButton_Click(object sender, EventArgs e) {
            stopEvent.Set();
        }

        /// <summary>
        /// Runs on the UI thread, so only this method changes the grid and the progress bar.
        /// </summary>
        private void refeshTimer_Tick(object sender, EventArgs e) {
            // Stop and worker completion share one event, so this branch waits until the event
            // is set and the worker thread has also ended, even after Stop is pressed.
            if (stopEvent.WaitOne(0) && !purgeThread.IsAlive) {
                lock (lockObject) {
                    while (messages.Count > 0) {
                        messageSource.Rows.Add(new object[] {messageCounter++, messages.Dequeue()});
                    }
                }
                // The final pass only empties the queue. The progress bar keeps whatever value the
                // last normal tick gave it.
                refeshTimer.Stop();
                stopButton.Enabled = false;
                startButton.Enabled = true;
                exitButton.Enabled = true;
                DiagnosticsMediator.Show("Purge Complete");
            } else {
                lock (lockObject) {
                    // Maximum is set before Value. Both numbers are read under the same lock, and
                    // maxCount is set before any row is counted, so Value never goes above
                    // Maximum.
                    if (maxSet == false && maxCount > 0) {
                        maxSet = true;
                        mainProgressBar.Maximum = maxCount;
                    }
                    if (currentCount >= 0 && mainProgressBar.Value != currentCount) {
                        mainProgressBar.Value = currentCount;

                    }
                    while (messages.Count > 0) {
                        messageSource.Rows.Add(new object[] {messageCounter++, messages.Dequeue()});
                    }
                }
            }
        }
    }
}
