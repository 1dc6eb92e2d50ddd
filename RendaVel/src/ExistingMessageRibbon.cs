/*
 * Adds an export action to the Outlook ribbon shown when a mail or a reply is being read. Clicking
 * the button checks the service connection held in client, takes the item open in the active
 * inspector, and passes it to ExportHelper.ExportMail with the data and letters folders fetched
 * from the service. On load the ribbon registers itself with the diagnostics mediator, so
 * diagnostics messages reach the service through TagSendError. TagSendError writes a trace line
 * instead when the service cannot be reached.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using System.Diagnostics;
using Outlook = Microsoft.Office.Interop.Outlook;



namespace RendaVel
{
    public partial class ExistingMessageRibbon : TeldaLin.IDiagnostics
    {
        /// <summary>
        /// Passed by reference to ExportHelper.TestConnection on each click, so it can be replaced
        /// there; while null, each Invoke call below throws and the surrounding catch takes over.
        /// </summary>
        protected ServiceProxy client;
        protected Outlook.Application app;
        private Outlook.MailItem activeMailItem;

        private void ExistingMessageRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            TeldaLin.DiagnosticsMediator.DiagnosticsFileName = "OutlookDiag.txt";
            TeldaLin.DiagnosticsMediator.Instance.Server = this;
        }

        private void exportButton_Click(object sender, RibbonControlEventArgs e)
        {
            // Cleared first so that a failed lookup keeps no item from an earlier click.
            activeMailItem = null;
            ExportHelper.TestConnection(ref client);
            try
            {
                app = Globals.ThisAddIn.Application;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Unable to talk to Outlook");
                return;
            }

            // Any failure in the lookup or the export is shown to the user, as the compose ribbon
            // does.
            try
            {
                activeMailItem = app.ActiveInspector().CurrentItem;
                ExportHelper.ExportMail(client, TagDataPath, TagLettersPath, activeMailItem);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Unable to export mail: " + ex.Message);
                System.Windows.Forms.MessageBox.Show("Unable to export mail: " + ex.Message);
            }
        }
        #region IDiagnostics Members

        public void SetDiagnosticsMessage(string message)
        {
            TagSendError(message);
        }

        #endregion

        public string TagDataPath
        {
            get
            {
                // Returned when the service call fails, after the failure is reported through
                // TagSendError.
                string dataPath = "c:\\blaid data";
                try
                {
                    dataPath = client.InvokeDataPath();
                }
                catch (Exception ex)
                {
                    TagSendError("Unable to access DataPath: " + ex.Message);
                }
                return dataPath;
            }
        }

        public String TagLettersPath
        {
            get
            {
                // Stays empty when the service call fails.
                String path = "";
                try
                {
                    path = client.InvokeLettersPath();
                }
                catch (Exception e)
                {
                    TagSendError("Unable to access Letters Path: " + e.Message);
                }
                return path;
            }
        }

        public void TagSendError(string errorStr)
        {
            try
            {
                // A failure here only goes to the trace output, so callers inside catch blocks
                // never get a second exception from reporting.
                client.InvokeSendError(errorStr);
            }
            catch (Exception e)
            {
                Trace.WriteLine("Unable to send error message: " + e.Message);
            }
        }
    }
}
