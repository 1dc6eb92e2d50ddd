/*
 * Exports the mail items selected in the active Outlook explorer when the ribbon's export button
 * is clicked. The click handler first checks the service connection, then hands each selected
 * item, along with the data and letters folder paths read from the service client, to
 * ExportHelper. The client field is shared by the path properties, the error-reporting calls and
 * the export. When the ribbon loads, it registers itself as the diagnostics server, so diagnostic
 * messages end up at the same client through TagSendError.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Outlook;

using ZalraTro;
using TeldaLin;
using ValreRo;

namespace RendaVel
{
    public partial class ExplorerRibbon : IDiagnostics
    {
        #region Properties (2)

        /// <summary>
        /// If the client call throws, this returns a fixed default folder and reports the failure
        /// through TagSendError. Each read makes a fresh call on client.
        /// </summary>
        public string TagDataPath
        {
            //pseudo property

            get
            {
                string returnStr = @"c:\blaid data";

                try
                {
                    //Data path calls must be wrapped in a try/catch.

                    returnStr = client.InvokeDataPath();
                }
                catch (System.Exception ex)
                {
                    TagSendError("Unable to access DataPath: " + ex.Message);
                }

                return returnStr;
            }

        }

        public string TagLettersPath
        {
            //pseudo property

            get
            {
                // Unlike the data path, the fallback here is an empty string, so callers get no
                // usable folder when the lookup fails.
                string returnStr = "";

                try
                {
                    //Data path calls must be wrapped in a try/catch.

                    returnStr = client.InvokeLettersPath();
                }
                catch (System.Exception ex)
                {
                    TagSendError("Unable to access Letters Path: " + ex.Message);
                }

                return returnStr;
            }


        }
        #endregion //properties

        #region Protected Fields (2)

        /// <summary>
        /// This is passed by ref to ExportHelper.TestConnection on every click, so that call may
        /// replace the instance that the path properties and error calls use afterwards.
        /// </summary>
        protected ServiceProxy client;
        protected Microsoft.Office.Interop.Outlook.Application app;

        #endregion Protected Fields

        #region Private Fields (1)

        private MailItem activeMailItem;

        #endregion Private Fields
        #region "Tagging Calls"

        public void SetDiagnosticsMessage(string message)
        {
            TagSendError(message);
        }

        public void TagSendError(string errorStr)
        {
            try
            {
                client.InvokeSendError(errorStr);
            }
            catch (System.Exception ex)
            {
                // Send failures only go to trace. Reporting them through TagSendError would call
                // client again and re-enter this method.
                System.Diagnostics.Trace.WriteLine("Unable to send error message: " + ex.Message);
            }
        }
        #endregion

        #region Methods (1)

        // Private Methods (1) 

        private void exportButton_Click(object sender, RibbonControlEventArgs e)
        {
            activeMailItem = null;

            // The connection is checked before Outlook is touched, so the client is ready before
            // any path or export call.
            ExportHelper.TestConnection(ref client);

            try
            {
                //Access the Outlook Application. This should always be Outlook in my
                //situations

                app = Globals.ThisAddIn.Application;
            }
            catch
            {
                MessageBox.Show("Unable to talk to Outlook");

                return;
            }

            // Access the selected message.
            if (activeMailItem == null)
            {
                Explorer thisExplorer = null;

                //Get the active Explorer and export every mail in its selection.

                try
                {
                    thisExplorer = app.ActiveExplorer();
                }
                catch { }


                if (thisExplorer != null)
                {
                    bool found = false;

                    if (thisExplorer.Selection.Count > 0)
                    {
                        //We found an explorer with a selection in it, so blast off those mails!
                        for (int i = 1; i <= thisExplorer.Selection.Count; i++)
                        {
                            try
                            {
                                activeMailItem =
                                thisExplorer.Selection[i];

                                found = true;

                                // Both path properties are evaluated here for each item. Every
                                // exported mail therefore makes two client calls, plus an error
                                // report for each that fails.
                                ExportHelper.ExportMail(client, TagDataPath, TagLettersPath, activeMailItem);
                            }
                            catch
                            {
                                //not a MailItem, skip to the next selected item
                            }

                        }

                    }


                    // This only happens when no selected item was assigned to activeMailItem, for
                    // example when the selection held only non-mail items.
                    if (!found)
                    {
                        //No mail message found in the selection.
                        MessageBox.Show("No mail messages selected");
                    }
                }

            }

        }


        #endregion Methods

        #region Events (1)

        // Private Methods (1) 
        private void ExplorerRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            //Add diagnotics logging
            DiagnosticsMediator.DiagnosticsFileName = "OutlookDiag.txt";
            // This ribbon implements IDiagnostics, so messages routed to it through
            // SetDiagnosticsMessage are forwarded to the client by TagSendError.
            DiagnosticsMediator.Instance.Server = this;
        }

        #endregion Methods

    }
}
