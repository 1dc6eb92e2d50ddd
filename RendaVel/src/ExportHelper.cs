/*
 * Exports an Outlook mail item into the document store reached through ServiceProxy, and keeps
 * that proxy usable. ExportMail has the user pick a client and settles on plain text or .msg,
 * asking unless the fixed setting is on. It writes the message to the user's DocView folder, then
 * hands it, and optionally each attachment, to the service with details from DocumentName dialogs.
 * OpenConnection replaces a proxy that is neither Created nor Opened and waits briefly on
 * transitional states. TestConnection pings through it and rebuilds the proxy once on failure.
 */
using System;
using System.Text;
using Microsoft.Office.Interop.Outlook;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.ServiceModel;

using ValreRo;

using MelveTra;

namespace RendaVel
{
    //-------------------------------------------------------------------
    class ExportHelper
    {
        //-------------------------------------------------------------------
        public static void ExportMail(ServiceProxy client, String tagDataPath, String tagLettersPath, MailItem mail)
        {
            // Progress marker shown as EH:EM:n in the catch message, so a failure can be matched
            // to the stage that was running; it is raised before each stage.
            int ehem = 0;
            try
            {
                ehem = 1;
                string sub = "";
                if (mail.Subject != null)
                {
                    sub = mail.Subject;
                }

                // The "No Subject" fallback only feeds the client-selection title; later lines
                // read mail.Subject directly.
                if (sub.Length < 1)
                {
                    sub = "No Subject";
                }

                ehem = 2;
                if (!ClientHelper.ClientSelect(client, "Select the client to associate with the message: " + sub)) return; // cancelled selection

                // see if we have a fixed setting in our parms

                ExportType type = (client.InvokeGetSetting("OutlookExportFormat", "PLAIN") == "PLAIN") ? ExportType.Plain : ExportType.Msg;
                // Any stored format other than PLAIN means Msg. Only the exact string FALSE, which
                // is also the default when unset, shows the prompt; after TRUE is stored, the
                // saved format is used without asking.
                if (client.InvokeGetSetting("OutlookExportFixed", "FALSE") == "FALSE")
                {
                    ExportTypeForm f = new ExportTypeForm(type);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return; // cancelled selection

                    type = f.ExportType;

                    // save new settings
                    client.InvokeSetSetting("OutlookExportFormat", (type == ExportType.Plain) ? "PLAIN" : "MSG");

                    // The fixed flag is only ever set to TRUE here, so once chosen the format
                    // dialog no longer appears through this method.
                    if (f.FixedSelected)
                    {
                        client.InvokeSetSetting("OutlookExportFixed", "TRUE");
                    }
                }

                // The DocView folder must exist before File.WriteAllText or SaveAs writes into it.
                if (!Directory.Exists(tagDataPath + "\\Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView"))
                {
                    Directory.CreateDirectory(tagDataPath + "\\Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView");
                }


                // The timestamp, ending in a hyphen, is the whole base name for the mail; a time
                // of 14:05:09 gives "...14-05-09-.txt", so names have one-second resolution.
                string datetimestr = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-");
                string path = "";

                Favorites.Instance.LettersPath = tagLettersPath;

                if (type == ExportType.Plain)
                {
                    path = tagDataPath + "\\" + "Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView\\" + datetimestr + ".txt";

                    ehem = 3;
                    StringBuilder sb = new StringBuilder();

                    ehem = 4;
                    // Each header line is written only when its field has text, while subject and
                    // body fall back to NONE instead of being left out.
                    if (mail.SenderEmailAddress != null && mail.SenderEmailAddress.Length > 0)
                    {
                        sb.AppendLine(@"FROM: " + mail.SenderEmailAddress);
                    }

                    ehem = 5;
                    // A recipient whose address is null is skipped.
                    foreach (Recipient r in mail.Recipients)
                    {
                        if (r.Address != null && r.Address.Length > 0)
                        {
                            sb.AppendLine(@"TO: " + r.Address);
                        }
                    }

                    ehem = 6;
                    if (mail.CC != null && mail.CC.Length > 0)
                    {
                        sb.AppendLine(@"CC: " + mail.CC);
                    }

                    ehem = 7;
                    if (mail.BCC != null && mail.BCC.Length > 0)
                    {
                        sb.AppendLine(@"BCC: " + mail.BCC);
                    }

                    ehem = 8;
                    if (mail.Subject != null && mail.Subject.Length > 0)
                    {
                        sb.AppendLine(@"SUBJECT: " + mail.Subject);
                    }
                    else
                    {
                        sb.AppendLine(@"SUBJECT: NONE");
                    }

                    ehem = 9;
                    sb.AppendLine();
                    sb.AppendLine(@"MESSAGE: ");
                    if (mail.Body != null && mail.Body.Length > 0)
                    {
                        sb.AppendLine(mail.Body);
                    }
                    else
                    {
                        sb.AppendLine("NONE");
                    }

                    ehem = 10;
                    sb.AppendLine();
                    // Only display names are listed here; the attachment files themselves are
                    // exported separately below.
                    foreach (Attachment a in mail.Attachments)
                    {
                        sb.AppendLine("ATTACHED: " + a.DisplayName);
                    }

                    File.WriteAllText(path, sb.ToString());
                }
                else
                {
                    path = tagDataPath + "\\" + "Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView\\" + datetimestr + ".msg";
                    mail.SaveAs(path, Type.Missing); // arguments required to get around the late event binding problem
                }

                {
                    // The mail is stored only if the naming dialog returns OK; a failed save shows
                    // a message, but the attachment step still runs.
                    DocumentName datafields = new DocumentName("Email: " + mail.Subject, "", "", true, true);
                    if (datafields.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!client.InvokeSaveDocument(path, datafields.DocName, datafields.Category, datafields.Comment))
                        {
                            System.Windows.Forms.MessageBox.Show("Unable to save document to BLAid.\n\nIS BLAID RUNNING?");
                        }
                    }
                }

                // make attachments separate items
                if (mail.Attachments.Count > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Do you want to export this email's attachments to BLAid?", "Email Export", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (Attachment a in mail.Attachments)
                        {
                            // The timestamp is taken again for each attachment and put in front of
                            // its file name, with any directory part stripped by Path.GetFileName,
                            // so attachments keep recognisable names in DocView.
                            datetimestr = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-");
                            path = tagDataPath + "\\Users\\" + DatabaseConnectionInfo.WindowsUserName + "\\DocView\\" + datetimestr + Path.GetFileName(a.FileName);
                            a.SaveAsFile(path);

                            DocumentName datafields = new DocumentName("Attachment: " + a.DisplayName, "", "", true, true);
                            if (datafields.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                if (!client.InvokeSaveDocument(path, datafields.DocName, datafields.Category, datafields.Comment))
                                {
                                    System.Windows.Forms.MessageBox.Show("Unable to save document to BLAid.\n\nIS BLAID RUNNING?");
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception above ends the export here, reporting the last ehem value; files
                // already written stay in DocView.
                System.Windows.Forms.MessageBox.Show("Unable to add document into BLAid [EH:EM:" + ehem + "].\n\nIS BLAID RUNNING?\n\n\n\n\n\n[" + ex.Message + "]");
            }
        }

        //-------------------------------------------------------------------
        public static void OpenConnection(ref ServiceProxy client)
        {
            try
            {
                // A proxy in any other state, such as Faulted or Closed, is closed, with errors
                // only traced, and dropped so that a fresh one is built below.
                if (client != null && client.State != CommunicationState.Opened && client.State != CommunicationState.Created)
                {
                    try
                    {
                        client.Close();
                    }
                    catch (System.Exception ex )
                    {
                        Trace.WriteLine("Unable to close client: " + ex.Message);
                    }
                    client = null;
                }

                if (client == null)
                {
                    client = new ServiceProxy();
                }

                // Waits at most about 2 seconds, 20 checks of 100 ms, and returns without error
                // even if the state is still Opening or Closing.
                int count = 0;
                while ((client.State == CommunicationState.Closing || client.State == CommunicationState.Opening) && count++ < 20)
                {
                    Thread.Sleep(100);
                }
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine("open client failed: " + ex.Message);
                // On failure the caller's reference is left null, so callers need to check it.
                client = null;
            }
        }

        //-------------------------------------------------------------------
        public static void TestConnection(ref ServiceProxy client)
        {
            try
            {
                OpenConnection(ref client);
                // A cheap call used as a ping; any exception means the channel cannot be used.
                client.InvokeWorkStationID();
                // Mono's WCF leaves a transaction open on the thread that opens a channel; the
                // add-in's own database reads must not join it, or they keep the database locked.
                System.Transactions.Transaction.Current = null;
            }
            catch (System.Exception ex)
            {
                Trace.WriteLine("test client failed: " + ex.Message);
                client = null;
                // The retry is a single OpenConnection with no second ping, so the caller may get
                // back a proxy that still cannot reach the service, or null.
                OpenConnection(ref client);
            }
        }
    }
}
