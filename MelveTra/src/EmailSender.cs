/*
 * A file-backed outgoing email queue. AddMessage writes each EmailMessageItem as XML into an
 * EmailCache folder under the user data path. A worker thread, started by the constructor, checks
 * that folder about once a second, reads one file and sends it. It sends either through SmtpClient
 * using EmailSettings or through an IMailSystemSender loaded by reflection, and deletes the file
 * when the send succeeds. Files that can't be read or sent move to EmailProblemCache, where
 * CheckProblemEmails later asks the user to requeue or delete them. lockObj keeps queue writes,
 * the worker's file pick and Stop's shutdown handshake from overlapping.
 */
using System;
using System.Linq;
using System.Threading;
using ValbeRia;
using System.Reflection;
using ValreRo;
using System.Xml.Serialization;
using TeldaLin;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Mime;
using System.Net;

namespace MelveTra
{
    /// <summary>
    /// Implements IEmailAttachmentParser through the public AttachmentFile, and the worker passes
    /// this instance to the reflected sender's SendMail.
    /// </summary>
    public class EmailSender : IEmailAttachmentParser
    {
        /// <summary>
        /// Held by AddMessage while writing, by the worker while picking and reading a file, by
        /// Stop, and when the worker records that it has finished.
        /// </summary>
        protected object lockObj = new object();
        protected Thread runThread;
        /// <summary>
        /// Manual-reset, so once Stop sets it, every later WaitOne in the worker returns true at
        /// once.
        /// </summary>
        protected ManualResetEvent stopEvent = new ManualResetEvent(false);
        /// <summary>
        /// Set only by the worker, under lockObj, after its loop ends; Stop reads it to decide
        /// whether the thread still needs aborting.
        /// </summary>
        protected bool stopped;
        /// <summary>
        /// True from the start of a send until it succeeds or fails; Stop reads it to decide
        /// whether to ask the user before exiting.
        /// </summary>
        protected bool sendingMessage;
        /// <summary>
        /// Static, so it is shared across instances: it records which attachment cache folder has
        /// already been emptied in this process, and starts empty so the first check empties the
        /// folder.
        /// </summary>
        protected static string attachmentCachePurgePath = "";
        public event EventHandler SendingEmail;
        public event EventHandler EmailSent;
        public event EventHandler<EmailSendErrorEventArgs> EmailSendError;

        /// <summary>
        /// The worker starts as soon as the object is built; if the start fails the error is only
        /// logged, and queued files then stay in EmailCache unsent.
        /// </summary>
        public EmailSender() {
            try {
                runThread = new Thread(new ThreadStart(RunMessages));
                runThread.Start();
            }
            catch (Exception ex) {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to start email process: " + ex.Message);
            }            
        }
        /// <summary>
        /// Returns false only when the folder had to be created, and true when it already existed
        /// or when an error was logged instead of thrown. The callers in this class ignore the
        /// result.
        /// </summary>
        protected static bool CheckEmailCacheFolder()
        {
            try
            {
                Path.GetFullPath(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache");  // checks the drive exists, may fail if not
                if (!Directory.Exists(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache"))  // after checking the drive exists, this might throw an exception
                {
                    Directory.CreateDirectory(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache");
                    return false;
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to create EmailCache '" + ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache' : " + ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Same pattern as CheckEmailCacheFolder, for the folder that holds messages that failed to
        /// read or send.
        /// </summary>
        protected static bool CheckEmailProblemCacheFolder()
        {
            try
            {
                Path.GetFullPath(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache");  // checks the drive exists, may fail if not
                if (!Directory.Exists(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache"))  // after checking the drive exists, this might throw an exception
                {
                    Directory.CreateDirectory(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache");
                    return false;
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to create EmailProblemCache '" + ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache' : " + ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Besides creating the folder, it deletes every file in it the first time it sees a given
        /// UserDataPath. For example, the first call with path P records P\EmailAttachmentCache and
        /// clears it, and later calls with P see a match and delete nothing.
        /// </summary>
        protected static bool CheckEmailAttachmentCacheFolder()
        {            
            try
            {
                Path.GetFullPath(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache");  // checks the drive exists, may fail if not
                if (!Directory.Exists(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache"))  // after checking the drive exists, this might throw an exception
                {
                    Directory.CreateDirectory(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache");
                    // A freshly created folder is empty, so it is recorded as purged without
                    // deleting anything.
                    attachmentCachePurgePath = ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache";
                    return false;
                }
                if (attachmentCachePurgePath != ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache")
                {
                    attachmentCachePurgePath = ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache";
                    // The purge path is recorded before deleting, so if one File.Delete throws,
                    // the rest of the files stay and this purge is not tried again for that path.
                    foreach (string path in Directory.GetFiles(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache"))
                                         File.Delete(path);
                }               
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to create EmailAttachmentCache '" + ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache' : " + ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Each message gets its own GUID-named .email.xml file, so adds never overwrite one
        /// another. Holding lockObj means the worker, which reads under the same lock, never opens
        /// a half-written file. Errors are logged and raised as EmailSendError, not thrown.
        /// </summary>
        public void AddMessage(EmailMessageItem message)
        {
            lock (lockObj)
            {
                try
                {
                    XmlSerializer ser = new XmlSerializer(typeof(EmailMessageItem));
                    // The folder must exist before StreamWriter opens a file in it.
                    CheckEmailCacheFolder();
                    using (TextWriter writer = new StreamWriter(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache\\" + Guid.NewGuid().ToString() + ".email.xml"))
                    {
                        ser.Serialize(writer, message);
                    }
                }
                catch (Exception ex)
                {
                    string message2 = "Unable to serialize email data: " + ex.Message;
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage(message2);
                    OnEmailSendError(message2);
                }
            }
        }
        public bool Stop()
        {            
            lock (lockObj)
            {   
                // Returning false keeps the application running. The event is only set once the
                // user agrees to exit, so after a No the worker goes on sending.
                if (sendingMessage && DiagnosticsMediator.Show("A mail message is still being sent. Are you sure you want to exit VelvoVan?", "Email still being sent", MessageBoxButtons.YesNo) == DialogResult.No) return false;
                stopEvent.Set();   // does not actually break the email send prcoess
                // The sleep happens while lockObj is still held; the second lock block then reads
                // stopped to decide about aborting.
                Thread.Sleep(100);
            }
            lock (lockObj)
            {
                // If the worker has already left its loop and set the field, no abort is needed.
                if (!stopped)
                {
                    if (runThread != null) runThread.Abort();
                }
            }
            return true;
        }
        /// <summary>
        /// The worker loop. Each pass reads at most one queued file, sends it, then waits up to a
        /// second on stopEvent. The loop ends through the break on that event.
        /// </summary>
        protected void RunMessages()
        {
            // Loaded lazily the first time a message asks for the reflected sender, then reused
            // for the life of the thread.
            Assembly extendAssembly = null;
            IMailSystemSender outlookSend = null;
            bool stopped = false;
            EmailSettings settings = null;
            EmailMessageItem message = null;
            string msgName = "";

            try
            {
                CheckEmailCacheFolder();
                CheckEmailProblemCacheFolder();
                CheckEmailAttachmentCacheFolder();
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to initialize email folder structure: " + ex.Message);
            }            

            // load settings so we aint loading it every time
            try
            {
                // Loaded once for the thread. If loading fails, settings stays null, so a later
                // send throws inside the send try and that message moves to the problem cache.
                settings = EmailSettings.GetInstance();
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to load email settings: " + ex.Message);
            }

            while (!stopped)
            {
                // load a message from the cache
                try
                {
                    // Reset every pass, so an empty folder or a read error leaves message null and
                    // nothing is sent.
                    message = null;
                    msgName = "";
                    lock (lockObj)
                    {
                        // check the folder exists
                        CheckEmailCacheFolder();                        
                        DirectoryInfo directory = new DirectoryInfo(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache");
                        // get the files in that folder
                        foreach (System.IO.FileInfo file in directory.GetFiles("*.email.xml"))
                        {
                            XmlSerializer ser = new XmlSerializer(typeof(EmailMessageItem));
                            // Set before deserializing, so if Deserialize throws, the catch knows
                            // which file to move aside.
                            msgName = file.Name; // keep the name, so we know what to delete once sent ok
                            using (TextReader reader = new StreamReader(file.FullName))
                            {
                                message = (EmailMessageItem) ser.Deserialize(reader);
                            }
                            // Only the first file the listing returns is taken, so at most one
                            // message is sent per pass.
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to de-serialize email data: " + ex.Message);
                    // move a file that can't be read to the EmailProblemCache folder, so it doesn't hold up the messages after it
                    if (msgName != "")
                    {
                        CheckEmailProblemCacheFolder();
                        MoveToProblemCache(msgName);
                    }
                }

                // send the message if we've got one
                if (message != null)
                {                    
                    try
                    {
                        OnSendingEmail();
                        sendingMessage = true;
                        // The SMTP path uses the plain-text body as the main part and adds the
                        // HTML body as an alternate view only when it is non-empty.
                        if (!message.SendViaOutlook)
                        {
                            MailMessage emailMsg = new MailMessage(settings.From, message.Address, message.Subject, message.Message);
                            if (message.MessageHtml != null && message.MessageHtml.Length > 0)
                            {
                                AlternateView htmlView = AlternateView.CreateAlternateViewFromString(message.MessageHtml, new ContentType("text/html"));
                                emailMsg.AlternateViews.Add(htmlView);
                            }
                            // MailAddress throws on a malformed address, which fails the whole
                            // message and sends it to the problem cache.
                            foreach (string cc in message.ccList) emailMsg.CC.Add(new MailAddress(cc));
                            foreach (string bcc in message.bccList) emailMsg.Bcc.Add(new MailAddress(bcc));
                            if (settings.AutoBccAddress.Length > 0) emailMsg.Bcc.Add(new MailAddress(settings.AutoBccAddress)); // update email to contain bcc back to us information
                            // Each attachment is first copied into EmailAttachmentCache by
                            // AttachmentFile, and the Attachment is built from that copy, not the
                            // original.
                            foreach (string attachment in message.attachmentList) emailMsg.Attachments.Add(new Attachment(AttachmentFile(attachment)));
                            // A new client is built per message from the cached settings;
                            // credentials are set only when Authenticate is on.
                            SmtpClient mailClient = new SmtpClient(settings.Server, settings.Port);
                            if (settings.Authenticate) mailClient.Credentials = new NetworkCredential(settings.Username, settings.Password);
                            if (settings.SSL) mailClient.EnableSsl = true;
                            mailClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                            mailClient.Send(emailMsg);
                        }
                        else
                        {
                            // Loads the DLL that sits beside the executing assembly, takes the
                            // first type implementing IMailSystemSender, and creates it through
                            // its parameterless constructor. If LoadFile throws, extendAssembly
                            // stays null and the load is tried again for the next message. If no
                            // type matches, outlookSend stays null, SendMail is skipped, and the
                            // message continues to the delete and EmailSent below.
                            if (extendAssembly == null)
                            {
                                string path = Assembly.GetExecutingAssembly().Location;
                                path = Path.Combine(Path.GetDirectoryName(path), "BLAidOutlookSender.dll");
                                extendAssembly = Assembly.LoadFile(path);
                                foreach (Type type in extendAssembly.GetTypes())                                
                                    if (type.GetInterfaces().Contains(typeof(IMailSystemSender)))
                                    {
                                        outlookSend = (IMailSystemSender) Activator.CreateInstance(type);
                                        break;
                                    }                                                                                            
                            }
                            if (outlookSend != null) outlookSend.SendMail(message, settings.AutoBccAddress, this);
                        }
                        // Deleting the queue file is what marks the message done, and it runs only
                        // when the send above returned without an exception.
                        File.Delete(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache\\" + msgName);                 
                        OnEmailSent();
                        sendingMessage = false;
                    }
                    catch (Exception ex)
                    {
                        // Cleared here as well, so a failed send doesn't leave Stop asking about a
                        // send that has ended.
                        sendingMessage = false;
                        string errMsg = "Unable to send email message: " + ex.Message;
                        DiagnosticsMediator.Instance.SetDiagnosticsMessage(errMsg);
                        OnEmailSendError(errMsg);
                        // copy mail file to EmailProblemCache folder, as we don't want to repeatedly resend it automatically, as we don't want people storing up too many mails only to resend them as spam all at once
                        CheckEmailProblemCacheFolder();                        
                        // move the message file
                        MoveToProblemCache(msgName);
                    }
                }
                // Returns true as soon as Stop sets the event; otherwise, after 1000 ms, the loop
                // checks the folder again.
                if (stopEvent.WaitOne(1000)) break;
            }
            // This writes the field rather than the local of the same name, so Stop's check sees
            // that the thread has finished.
            lock (lockObj)  // need to make sure further stops don't fail, as another thread might check the thread and set the stop/stopped, so we need to check for this!
            {
                this.stopped = true;
            }
        }

        /// <summary>
        /// Source is LettersPathSaved with partialPath appended as is, and the copy is named by
        /// EmailCacheName. If that name is taken, a counter goes before the last dot. For example,
        /// "Smith letter.doc" becomes "Smith letter 1.doc", then "Smith letter 2.doc", until a free
        /// name is found. Returns the full path of the copy.
        /// </summary>
        public string AttachmentFile(string partialPath)
        {
            string sourcePath = ValreRo.DatabaseConnectionInfo.LettersPathSaved + partialPath;
            CheckEmailAttachmentCacheFolder();
            string destPath = ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailAttachmentCache\\" + EmailCacheName(partialPath);
            int count = 1;
            string newPath = destPath;
            // write to a destination which doesn't exist
            while (File.Exists(newPath))
            {
                int pos = destPath.LastIndexOf(".");
                newPath = destPath.Substring(0, pos) + " " + count.ToString() + destPath.Substring(pos);                
                count++;
            }
            destPath = newPath;  // the file may be in hte process of being used to send a mail, so overwrite if need be!!!!
            File.Copy(sourcePath, destPath, true);
            return destPath;
        }
        /// <summary>
        /// Keeps the last two backslash-separated parts of the path, joined by a space. For
        /// example, "Smith\\letter.doc" gives pos 5, the second search finds -1, and the result is
        /// "Smith letter.doc".
        /// </summary>
        public static string EmailCacheName(string partialPath)
        {
            int pos = partialPath.LastIndexOf("\\");
            pos = partialPath.LastIndexOf("\\", pos - 1);
            return partialPath.Substring(pos + 1).Replace("\\", " ");
        }
        /// <summary>
        /// Static, so it needs no running worker. It counts the files in EmailProblemCache and asks
        /// the user once: Yes moves them back into EmailCache, No deletes them, and Cancel leaves
        /// them for the next check.
        /// </summary>
        public static void CheckProblemEmails()
        {
            CheckEmailProblemCacheFolder();
            CheckEmailCacheFolder();
            try
            {
                // do we have files in the email problem cache folder?
                int count = 0;
                DirectoryInfo directory = new DirectoryInfo(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache");                
                // Matches every .xml file, a wider pattern than the *.email.xml that the worker
                // reads.
                foreach (System.IO.FileInfo file in directory.GetFiles("*.xml"))
                {
                    count++;
                }
                if (count > 0)
                {
                    // do we want to try and resend them?
                    DialogResult result = MessageBox.Show("There " + (count > 1 ? "are " : "is ") + count.ToString() + " email" + (count > 1 ? "s " : " ") + "which failed to send last time VelvoVan was run. Do you want to resend" + (count > 1 ? " these emails" : " this email") + "?  ('No' to delete, 'Cancel to ask next time VelvoVan runs)", "Emails", MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Yes)
                    {
                        foreach (System.IO.FileInfo file in directory.GetFiles("*.xml"))
                        {
                            // Files moved back are picked up by the worker's later passes, one per
                            // pass. If any move throws, the remaining files stay put and the error
                            // is logged by the outer catch.
                            File.Move(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache\\" + file.Name, ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache\\" + file.Name);                            
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        foreach (System.IO.FileInfo file in directory.GetFiles("*.xml"))
                        {
                            File.Delete(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache\\" + file.Name);                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to complete problem email check: " + ex.Message);
            }            
        }
        /// <summary>
        /// Moves a queued message file to the EmailProblemCache folder. A move that fails (the
        /// file already deleted after sending, say) is only logged, so the worker goes on.
        /// </summary>
        protected static void MoveToProblemCache(string msgName)
        {
            try
            {
                // File.Move throws if the source is gone or the target name exists, and the catch
                // below turns either into a log line.
                File.Move(ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailCache\\" + msgName, ValreRo.DatabaseConnectionInfo.UserDataPath + "\\EmailProblemCache\\" + msgName);
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to move email to EmailProblemCache: " + ex.Message);
            }
        }

        /// <summary>
        /// The null check skips raising when nothing is subscribed. This raiser and OnEmailSent are
        /// called from RunMessages, so their handlers run on the worker thread.
        /// </summary>
        protected void OnSendingEmail()
        {
            if (SendingEmail != null)
                SendingEmail(this, new EventArgs());
        }
        protected void OnEmailSent()
        {
            if (EmailSent != null)
                EmailSent(this, new EventArgs());
        }
        /// <summary>
        /// Called from the worker on send failures and from AddMessage on the caller's thread, so
        /// handlers can run on either.
        /// </summary>
        protected void OnEmailSendError(string error)
        {
            if (EmailSendError != null)
                EmailSendError(this, new EmailSendErrorEventArgs() { ErrorMessage = error });
        }
    }
    /// <summary>
    /// Carries the same text that is also written to the diagnostics log.
    /// </summary>
    public class EmailSendErrorEventArgs : EventArgs
    {
        public string ErrorMessage { get; set; }
    }
    public class PurgeDocsItem
    {
        public string UFN { get; set; }
        public string ContractNo { get; set; }
        public DateTime UFNDate { get; set; }
        public bool Remove { get; set; }
    }
}
