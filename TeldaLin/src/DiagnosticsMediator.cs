/*
 * Collects diagnostic messages in one shared object. Each message is written and flushed to a text
 * file when that file could be created, and kept in an in-memory list capped at 1024 entries.
 * Messages sent through SetDiagnosticsMessage are also passed on to an attached IDiagnostics
 * server. Registered IDiagnosticsDisplay views are told the ShowDiagnostics value when they are
 * added and whenever it is set. The static Show overloads log the message through the shared
 * instance before showing a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
namespace TeldaLin
{
    public class DiagnosticsMediator
    {
        /// <summary>
        /// Created on the first read of Instance. The constructor is protected, so outside code
        /// reaches the object only through Instance.
        /// </summary>
        protected static DiagnosticsMediator instance = null;
        public static string DiagnosticsFileName = "VelvoVanDiag.txt";
        protected StreamWriter diagnosticsFile;

        protected List<MessageItem> messageList = new List<MessageItem>();
        protected List<IDiagnosticsDisplay> displayViews = new List<IDiagnosticsDisplay>();
        public bool ShowDiagnostics
        {
            get
            {
                return showDiagnostics;
            }
            set
            {
                // Every registered view is notified, even when the new value equals the old one.
                showDiagnostics = value;
                foreach (IDiagnosticsDisplay item in displayViews)
                {
                    item.DisplayDiagnosticChanges(showDiagnostics);
                }
            }
        }
        protected bool showDiagnostics;


        protected IDiagnostics server;
        public IDiagnostics Server
        {
            // Only code in this assembly can read the server; other code can only assign it.
            internal get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }

        protected DiagnosticsMediator()
        {
            try
            {
                // File.CreateText replaces any existing file with this name, so each new instance
                // starts an empty log.
                diagnosticsFile = File.CreateText(@"c:\velvovan data\" + DiagnosticsFileName);
                messageList.Add(new MessageItem("Diagnostics file open"));
            }
            catch (Exception ex)
            {
                // After a failure the error is kept only in memory, and later writes skip the file
                // because the writer is null.
                messageList.Add(new MessageItem("Unable to create diagnostics file: " + ex.Message));
                diagnosticsFile = null;
            }
        }

        public static DiagnosticsMediator Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DiagnosticsMediator();
                }
                return instance;
            }
        }

        public void SetDiagnosticsMessage(string message)
        {
            if (diagnosticsFile != null)
            {
                diagnosticsFile.WriteLine(message);
                // Flushing after each line keeps the file current even if the writer is never
                // closed.
                diagnosticsFile.Flush();
            }

            messageList.Add(new MessageItem(message));

            // The oldest entries are dropped first: adding a 1025th message removes the first,
            // leaving 1024.
            while (messageList.Count > 1024)
            {
                messageList.RemoveAt(0);
            }
            // The message is forwarded only after it has been logged locally.
            if (Server != null)
            {
                Server.SetDiagnosticsMessage(message);
            }
        }

        /// <summary>
        /// Does the same as SetDiagnosticsMessage, except that it does not forward the message to
        /// Server.
        /// </summary>
        public void SetServerMessage(string message)
        {
            if (diagnosticsFile != null)
            {
                diagnosticsFile.WriteLine(message);
                diagnosticsFile.Flush();
            }

            messageList.Add(new MessageItem(message));

            while (messageList.Count > 1024)
            {
                messageList.RemoveAt(0);
            }
        }

        public void AddDisplay(IDiagnosticsDisplay displayView)
        {
            // The Contains check prevents duplicate registration. A newly added view immediately
            // receives the current ShowDiagnostics state.
            if (!displayViews.Contains(displayView))
            {
                displayViews.Add(displayView);
                displayView.DisplayDiagnosticChanges(this.ShowDiagnostics);
            }
        }

        public void RemoveDisplay(IDiagnosticsDisplay displayView)
        {
            if (displayViews.Contains(displayView))
            {
                displayViews.Remove(displayView);
            }
        }

        public IEnumerable<MessageItem> Messages
        {
            get
            {
                // Returns the live list rather than a copy, so callers see later additions and
                // trimming.
                return messageList;
            }
        }


        protected static string userUID = "0000";
        public static string UserUID
        {
            set
            {
                userUID = value;
            }
        }

        protected static string machineName = "";
        public static string MachineName
        {
            get
            {
                // An empty string means the name has not been computed yet; after the first call
                // the cached value is reused.
                if (machineName.Length == 0)
                {
                    machineName = System.Environment.MachineName;
                    if (machineName.Length > 16)
                    {
                        // For example, a 20-character machine name is cut to its first 16
                        // characters.
                        machineName = machineName.Substring(0, 16);
                    }
                    else
                        if (machineName.Length == 0)
                        {
                            machineName = "UNKNOWN";
                        }
                }

                // The userUID prefix is not cached, so a later UserUID assignment changes the
                // result; by default the result is "0000" followed by the name.
                return userUID + machineName;
            }
        }

        public static DialogResult Show(string message)
        {
            // The message is logged before the modal box blocks the caller.
            Instance.SetDiagnosticsMessage(message);
            return MessageBox.Show(message);
        }

        public static DialogResult Show(string message, string caption)
        {
            Instance.SetDiagnosticsMessage(message);
            return MessageBox.Show(message, caption);
        }

        public static DialogResult Show(string message, string caption, MessageBoxButtons buttons)
        {
            Instance.SetDiagnosticsMessage(message);
            return MessageBox.Show(message, caption, buttons);
        }

    }
}
