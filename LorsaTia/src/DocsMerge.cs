/*
 * A dialog that merges two document folders both ways on a background thread while the window
 * stays responsive. Start checks the paths, resets both events and launches the worker. The worker
 * calls DocInfo.MergeFolders with the stop event, the lock and the message queue, and the Stop
 * button sets the stop event. A 200 ms timer on the UI thread moves queued messages into the list
 * under the same lock. Once the worker has set the done event, the timer re-enables Start and
 * Exit.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using MelveTra;
using TeldaLin;
using ValreRo;

namespace LorsaTia
{
    /// <summary>
    /// Merges two document folders both ways (by default the saved letters and the central saved
    /// letters) on a worker thread; a timer shows its messages.
    /// </summary>
    public class DocsMerge : Form
    {
        protected TextBox path1Editor = new TextBox { Name = "path1Editor", Left = 12, Top = 12, Width = 466 };
        protected TextBox path2Editor = new TextBox { Name = "path2Editor", Left = 12, Top = 40, Width = 466 };
        protected ListBox messageList = new ListBox { Name = "messageList", Left = 12, Top = 70, Width = 466, Height = 200 };
        protected Button startButton = new Button { Name = "startButton", Text = "Start", Left = 241, Top = 280 };
        protected Button stopButton = new Button { Name = "stopButton", Text = "Stop", Left = 322, Top = 280, Enabled = false };
        protected Button exitButton = new Button { Name = "exitButton", Text = "Exit", Left = 403, Top = 280, DialogResult = DialogResult.Cancel };
        protected System.Windows.Forms.Timer refreshTimer = new System.Windows.Forms.Timer { Interval = 200 };
        /// <summary>
        /// Set by Stop and passed to MergeFolders. It is reset at each start so that an earlier
        /// Stop does not end a new run at once.
        /// </summary>
        protected ManualResetEvent stopEvent = new ManualResetEvent(false);
        protected ManualResetEvent doneEvent = new ManualResetEvent(false);
        /// <summary>
        /// Guards messages, which the worker writes and the timer reads; the same object is passed
        /// to MergeFolders.
        /// </summary>
        protected object lockObject = new object();
        protected Queue<string> messages = new Queue<string>();

        public DocsMerge()
        {
            Text = "Merge Document Folders";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(490, 314);
            Controls.AddRange(new Control[] { path1Editor, path2Editor, messageList, startButton, stopButton, exitButton });
            CancelButton = exitButton;
            path1Editor.Text = DatabaseConnectionInfo.LettersPathSaved;
            path2Editor.Text = DatabaseConnectionInfo.CentralLettersPathSaved;
            startButton.Click += startButton_Click;
            stopButton.Click += (s, e) => stopEvent.Set();
            refreshTimer.Tick += refreshTimer_Tick;
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            string path1 = path1Editor.Text.Trim();
            string path2 = path2Editor.Text.Trim();
            // The comparison ignores case, so "C:\Docs" and "c:\docs" count as the same folder.
            if (path1.Length < 1 || path2.Length < 1 || path1.ToUpper() == path2.ToUpper())
            {
                DiagnosticsMediator.Show("Please enter two different folders");
                return;
            }
            messageList.Items.Clear();
            stopEvent.Reset();
            doneEvent.Reset();
            startButton.Enabled = exitButton.Enabled = false;
            stopButton.Enabled = true;
            new Thread(() =>
            {
                DocInfo.MergeFolders(path1, path2, MergeDirection.Both, stopEvent, lockObject, messages);
                // The final message is queued before doneEvent is set, so when a tick sees done,
                // this message is already in the queue.
                lock (lockObject)
                {
                    messages.Enqueue("Merge Complete");
                }
                doneEvent.Set();
            }) { IsBackground = true }.Start();
            refreshTimer.Start();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Done is read before the queue is drained. Any message queued before the set is
            // therefore drained in this same tick, and none is left behind when the timer stops.
            bool done = doneEvent.WaitOne(0);
            lock (lockObject)
            {
                while (messages.Count > 0)
                {
                    messageList.Items.Add(messages.Dequeue());
                }
            }
            if (done)
            {
                refreshTimer.Stop();
                startButton.Enabled = exitButton.Enabled = true;
                stopButton.Enabled = false;
            }
        }
    }
}
