/*
 * Builds an email from text passed in by the caller, lets the user pick recipients from a contact
 * grid and attachments from a document grid, and hands the message to the data interface for
 * sending. The constructor copies stored email settings into the Settings tab, and sending writes
 * them back. On load, a background thread fills the attachment grid through UI-thread invokes,
 * while person and contact-list addresses load on the UI thread. The contact grid's row events
 * keep the shared contact list in step with rows the user adds or deletes. Closing the form
 * signals the fill thread and aborts it if it is still running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TeldaLin;
using ValbeRia;
using ValreRo;
using TorviRen;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Threading;

namespace MelveTra
{
    public partial class EmailForm : Form
    {
        /// <summary>
        /// Shared settings object; its values are shown in the Settings tab and written back and
        /// saved on each send attempt that has a 'to' address.
        /// </summary>
        protected EmailSettings settings = EmailSettings.GetInstance();
        protected IDataInterface di;
        protected string messageText;
        protected string messageHtml;
        protected IEnumerable<Object> documents;
        /// <summary>
        /// Stays false while LoadEmailAddresses adds rows, so contactGrid_AfterRowUpdate ignores
        /// those loads and reacts only to later user edits.
        /// </summary>
        private bool initComplete = false;

        protected Thread docFillThread;
        /// <summary>
        /// Read and written only under lockObj, by both the fill thread and the closing handler.
        /// </summary>
        protected bool docFillRunning = false;
        protected ManualResetEvent stopEvent = new ManualResetEvent(false);
        protected object lockObj = new object();

        private delegate void DoRunDocFillAdd(object[] data);
        private delegate void DoRunDocFillComplete();

        /// <summary>
        /// The null check turns a null plain-text body into an empty string. messageHtml is kept as
        /// given and may be null.
        /// </summary>
        public EmailForm(IDataInterface di, string messageText, string messageHtml)
        {
            this.di = di;
            InitializeComponent();
            this.messageText = messageText == null ? "" : messageText;
            this.messageHtml = messageHtml;
            serverEditor.Text = settings.Server;
            portEditor.Text = settings.Port.ToString();
            fromEditor.Text = settings.From;
            authenticateEditor.Checked = settings.Authenticate;
            sslEditor.Checked = settings.SSL;
            usernameEditor.Text = settings.Username;
            passwordEditor.Text = settings.Password;
            autoBccEditor.Text = settings.AutoBccAddress;
            clientDocsEditor.Checked = settings.SaveCopyToClientDocs;
            outlookEditor.Checked= settings.SendViaOutlook;
        }

        /// <summary>
        /// Returns the new editor text. It is the single selected address when onlyOne is set,
        /// otherwise the current text with each selected address added. On no selection, or more
        /// than one selection in onlyOne mode, a message is shown and currentRecipients comes back
        /// unchanged.
        /// </summary>
        protected string AddRecipients(bool onlyOne, string currentRecipients)
        {
            string results = currentRecipients;
            int count = 0;
            List<string> addresses = new List<string>();
            foreach (UltraGridRow row in contactGrid.Rows)
            {
                // A Select cell can hold DBNull, for example on a row the user has just added, so
                // it is tested before Convert.ToBoolean.
                if (row.Cells["Select"].Value != System.DBNull.Value && Convert.ToBoolean(row.Cells["Select"].Value))
                {
                    addresses.Add(row.Cells["EmailAddress"].Value.ToString());
                    // Each checked box is cleared as its address is read, even when the result is
                    // then rejected below, so the user must select again after a warning.
                    row.Cells["Select"].Value = false;
                    count++;
                }
            }
            if (count == 0)
                DiagnosticsMediator.Show("You need to select a contact (click on the select check box for the relevant contact)");
            else if (count > 1 && onlyOne == true)
                DiagnosticsMediator.Show("You have selected more then one contact");
            else if (onlyOne)
                results = addresses[0];
            else
            {
                StringBuilder addressesString = new StringBuilder();
                foreach (string address in addresses)
                    addressesString.AppendLine(address + ";");
                currentRecipients = currentRecipients.TrimEnd();
                if(currentRecipients.Length > 0)
                {
                    if (currentRecipients.LastIndexOf(';') != currentRecipients.Length - 1)
                        currentRecipients += ";";
                    StringBuilder currentString = new StringBuilder(currentRecipients);
                    currentString.AppendLine();
                    results = currentString.ToString() + addressesString.ToString();
                }
                else
                    results = addressesString.ToString();
            }
            return results;
        }

        protected void LoadDocuments()
        {
            // The fill runs off the UI thread, so the form shows before all documents are listed.
            this.docFillThread = new Thread(RunDocFill);
            docFillThread.Start();
        }

        protected void RunDocFill()
        {
            lock (lockObj)
                this.docFillRunning = true;

            try
            {
                // Global documents come as groups, which are flattened here, and client documents
                // follow. Each row's seven values are in the order of attachementDataSource's
                // columns: Select, TimeStamp, Type, Name, Category, Comment, Path.
                foreach (IEnumerable<DocInfo> docs in DocInfo.GetGlobalDocs(di, false, false))
                {
                    foreach (DocInfo info in docs)
                    {
                        object[] dataItem = new object[] {
                            false,
                            info.FileDate,
                            info.Type,
                            info.Title,
                            info.Category,
                            info.Comment,
                            info.PartialPath
                        };
                        RunDocFillAdd(dataItem);
                    }
                }
                foreach (DocInfo info in DocInfo.GetClientDocs(di, false, false))
                {
                    object[] dataItem = new object[] {
                        false,
                        info.FileDate,
                        info.Type,
                        info.Title,
                        info.Category,
                        info.Comment,
                        info.PartialPath
                    };
                    RunDocFillAdd(dataItem);
                }
            }
            catch (Exception e)
            {
                // A failure part-way is only traced. Rows added before it stay in the grid, and
                // the completion and cleanup below still run.
                Trace.WriteLine("Failed to fill attachments: " + e.Message);
            }
            RunDocFillComplete();
            // Clearing the thread reference and the flag under the lock lets EmailForm_FormClosing
            // see that no abort is needed.
            lock (lockObj)
            {
                docFillThread = null;
                docFillRunning = false;
            }
        }

        protected void RunDocFillAdd(object [] data)
        {
            // When called from the fill thread, it re-enters itself on the UI thread. Invoke waits
            // until the row has been added, so rows arrive in enumeration order.
            if (attachmentGrid.InvokeRequired)
            {
                DoRunDocFillAdd call = new DoRunDocFillAdd(RunDocFillAdd);
                Object[] args = { data };
                Invoke(call, args);
            }
            else
            {
                this.attachementDataSource.Rows.Add(data);
            }
        }

        protected void RunDocFillComplete()
        {
            if (attachmentGrid.InvokeRequired)
            {
                DoRunDocFillComplete call = new DoRunDocFillComplete(RunDocFillComplete);
                this.Invoke(call);
            }
        }

        protected void LoadEmailAddresses()
        {
            // Person connections come first, with PersonRecord and Existing both true.
            // Contact-list entries follow with PersonRecord false. The values follow
            // contactDataSource's column order: Select, FirstName, Surname, Connection, Type,
            // EmailAddress, PersonRecord, Existing.
            IEnumerable<PersonConnection> people = PersonProvider.GetConnectedPeople(di, DatabaseConnectionInfo.SqlDb, DatabaseConnectionInfo.ConnectionString);
            if (people != null)
            {
                foreach (PersonConnection personData in people)
                {
                    PersonHolder person = personData.Person.PersonHolder;
                    foreach (string key in person.emails.Keys)
                    {
                        // The "DEFAULT" key is skipped, so each remaining email key gives one grid
                        // row.
                        if (key == "DEFAULT")
                            continue;
                        // The key is copied because GetEmailField takes it by ref, and a foreach
                        // variable cannot be passed that way.
                        string k = key;
                        // The Type cell gets a trailing "*" when the email's DefaultEmail field is
                        // true, for example "Work*".
                        contactDataSource.Rows.Add(
                            false,
                            person.GetPersonField("FirstName", "").ToString(),
                            person.GetPersonField("Surname", "").ToString(),
                            personData.Connection,
                            person.GetEmailField(ref k, "EmailType", "", "")
                                + (Convert.ToBoolean(person.GetEmailField(ref k, "DefaultEmail", false, "")) ? "*" : ""),
                            person.GetEmailField(ref k, "EmailAddress", "", "").ToString(),
                            true,
                            true
                            );
                    }
                }
            }
            EmailContactList emailContacts = EmailContactList.Instance;
            foreach (EmailContactListItem item in emailContacts.Contacts)
            {
                contactDataSource.Rows.Add(
                         false,
                        item.FirstName,
                        item.Surname,
                        item.Connection,
                        item.Type,
                        item.EmailAddress,
                        false,
                        true
                        );
            }
            // Green rows come from person records, yellow rows from the contact list. The data
            // cells are made read-only, so only Select stays editable on loaded rows.
            foreach (UltraGridRow row in contactGrid.Rows)
            {
                try
                {
                    if (Convert.ToBoolean(row.Cells["PersonRecord"].Value))
                    {
                        // From Person record
                        row.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                    }
                    else
                    {
                        // From Email Contact
                        row.Appearance.BackColor = Color.FromArgb(255, 255, 192);
                    }
                    row.Cells["FirstName"].Activation = Activation.NoEdit;
                    row.Cells["Surname"].Activation = Activation.NoEdit;
                    row.Cells["Connection"].Activation = Activation.NoEdit;
                    row.Cells["Type"].Activation = Activation.NoEdit;
                    row.Cells["EmailAddress"].Activation = Activation.NoEdit;
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to access contact record type: " + e.Message);
                }
            }
            // Set only after every load row exists. From here, updates to a row whose Existing
            // cell is not true are treated as new contacts.
            initComplete = true;
        }

        protected List<string> RecipientsToList(string recipients)
        {
            List<string> list = new List<string>();
            string address;
            int semicolonPos=0;
            while ((semicolonPos = recipients.IndexOf(";")) >= 0)
            {
                address = recipients.Substring(0, semicolonPos).Trim();
                if(address.Length > 0)
                    list.Add(address);
                if (semicolonPos < recipients.Length-1)
                    recipients = recipients.Substring(semicolonPos + 1);
                else
                    recipients = "";
            }
            recipients = recipients.Trim();
            if (recipients.Length > 0)
                list.Add(recipients);
            return list;
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            string address = addressEditor.Text.Trim();
            // Only the 'to' address is required. CC, BCC and the subject may be empty.
            if (address.Length < 1)
            {
                DiagnosticsMediator.Show("Please enter an 'email to' address", "VelvoVan");
                return;
            }
            StringBuilder sb = new StringBuilder();

            settings.Server = serverEditor.Text;
            try
            {
                // A non-numeric port only shows a warning. settings.Port keeps its earlier value,
                // and the send still goes ahead.
                settings.Port = Convert.ToInt32(portEditor.Text);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("portEditor covert to int: " + ex.Message);
                DiagnosticsMediator.Show("The value in the port box needs to be a number", "VelvoVan");
            }
            settings.From = fromEditor.Text;
            settings.Authenticate = authenticateEditor.Checked;
            settings.SSL = sslEditor.Checked;
            settings.Username = usernameEditor.Text;
            settings.Password = passwordEditor.Text;
            settings.AutoBccAddress = autoBccEditor.Text;
            settings.SaveCopyToClientDocs = clientDocsEditor.Checked;
            settings.SendViaOutlook = outlookEditor.Checked;
            settings.SaveSettings();

            // pos records how far message building got. The catch block reports it and decides
            // from it whether the form stays open.
            int pos = 0;
            try
            {
                pos = 1;
                EmailMessageItem email = new EmailMessageItem();
                pos = 2;
                email.Address = address;
                // sb collects a plain-text record of the message, which is saved only when
                // SaveCopyToClientDocs is set.
                sb.AppendLine("TO: " + address);
                pos = 3;
                email.ccList = new List<string>();
                foreach (string cc in RecipientsToList(ccEditor.Text))
                {
                    email.ccList.Add(cc);
                    sb.AppendLine("CC: " + cc);
                }
                pos = 4;
                email.bccList = new List<string>();
                foreach (string bcc in RecipientsToList(bccEditor.Text))
                {
                    email.bccList.Add(bcc);
                    sb.AppendLine("BCC: " + bcc);
                }
                email.Subject = subjectEditor.Text;
                sb.AppendLine();
                sb.AppendLine("SUBJECT: " + email.Subject);
                email.Message = this.messageText;
                email.MessageHtml = messageHtml;
                sb.AppendLine();
                sb.AppendLine("MESSAGE: ");
                sb.AppendLine(this.messageText);
                pos = 5;
                sb.AppendLine();
                email.attachmentList = new List<string>();
                foreach (UltraGridRow row in attachmentGrid.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                    {
                        // The path is upper-cased so the suffix test is case-insensitive. Example:
                        // "LETTERS\\A1.blw" becomes "LETTERS\\A1.DOC", while other extensions pass
                        // through unchanged apart from case.
                        string path = row.Cells["Path"].Value.ToString().ToUpper();
                        if (path.LastIndexOf(".BLW") == path.Length - 4)
                        {
                            path = path.Substring(0, path.Length - 4) + ".DOC";
                        }
                        sb.AppendLine("ATTACHED: " + EmailSender.EmailCacheName(path));
                        email.attachmentList.Add(path);
                    }
                }
                pos = 6;
                email.SendViaOutlook = settings.SendViaOutlook;
                di.SendMessage(email);
                // pos reaches 7 only after SendMessage returns, so an error at 7 comes from saving
                // the copy, not from sending.
                pos = 7;
                if (settings.SaveCopyToClientDocs)
                {
                    // The record is written to a fixed file name under DataPath\Export, replacing
                    // any earlier one, and that file is then added as a client document captioned
                    // with the subject.
                    if (!Directory.Exists(DatabaseConnectionInfo.DataPath + "\\Export"))
                        Directory.CreateDirectory(DatabaseConnectionInfo.DataPath + "\\Export");
                    File.WriteAllText(DatabaseConnectionInfo.DataPath + "\\Export\\email.txt", sb.ToString());
                    ClientDocsInterface.AddImmediateDoc(di, DatabaseConnectionInfo.DataPath + "\\Export\\email.txt", "DOCS", true, "Email: " + subjectEditor.Text);
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to create message prior to sending - Please check your email settings (" + ex.Message + ") at " + pos.ToString());
                if (pos < 7)
                    return;
            }
            // The form closes with OK once the message has been sent; a failure before that keeps
            // the form open, and a later failure is only reported by the message.
            DialogResult = DialogResult.OK;
        }

        private void EmailForm_Load(object sender, EventArgs e)
        {
            // The document thread starts first, so attachment rows can arrive while the contact
            // rows load on the UI thread.
            LoadDocuments();
            LoadEmailAddresses();
        }

        private void contactGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            EmailContactListItem item;
            foreach (UltraGridRow row in e.Rows)
            {
                // Only contact-list rows are removed from EmailContactList. The item is rebuilt
                // from the row's cells, so RemoveContact gets the same five values that AddContact
                // stored.
                if (!Convert.ToBoolean(row.Cells["PersonRecord"].Value))
                {
                    // From Email Contact
                    EmailContactList emailContacts = EmailContactList.Instance;
                    item = new EmailContactListItem();
                    item.EmailAddress = row.Cells["EmailAddress"].Value.ToString();
                    item.Connection = row.Cells["Connection"].Value.ToString();
                    item.FirstName = row.Cells["FirstName"].Value.ToString();
                    item.Surname = row.Cells["Surname"].Value.ToString();
                    item.Type = row.Cells["Type"].Value.ToString();
                    emailContacts.RemoveContact(item);
                }
            }
        }

        private void contactGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (!initComplete)
                return;
            // A missing or false Existing value marks a row the user has just entered in the add
            // row. Loaded rows have Existing true, so later changes to their Select box are
            // skipped.
            if (e.Row.Cells["Existing"].Value == DBNull.Value || Convert.ToBoolean(e.Row.Cells["Existing"].Value) == false)
            {
                // Setting Existing before AddContact means later updates to this row, such as
                // ticking Select, do not add it to the contact list again.
                e.Row.Cells["Existing"].Value = true;
                e.Row.Cells["PersonRecord"].Value = false;
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 192);

                EmailContactList emailContacts = EmailContactList.Instance;
                EmailContactListItem item = new EmailContactListItem();
                item.EmailAddress = e.Row.Cells["EmailAddress"].Value.ToString();
                item.Connection = e.Row.Cells["Connection"].Value.ToString();
                item.FirstName = e.Row.Cells["FirstName"].Value.ToString();
                item.Surname = e.Row.Cells["Surname"].Value.ToString();
                item.Type = e.Row.Cells["Type"].Value.ToString();
                emailContacts.AddContact(item);

                e.Row.Cells["FirstName"].Activation = Activation.NoEdit;
                e.Row.Cells["Surname"].Activation = Activation.NoEdit;
                e.Row.Cells["Connection"].Activation = Activation.NoEdit;
                e.Row.Cells["Type"].Activation = Activation.NoEdit;
                e.Row.Cells["EmailAddress"].Activation = Activation.NoEdit;
            }
        }

        private void addressButton_Click(object sender, EventArgs e)
        {
            // The 'to' box takes exactly one address and replaces its content, while CC and BCC
            // append to theirs.
            addressEditor.Text = AddRecipients(true, addressEditor.Text);
        }

        private void ccButton_Click(object sender, EventArgs e)
        {
            ccEditor.Text = AddRecipients(false, ccEditor.Text);
        }

        private void bccButton_Click(object sender, EventArgs e)
        {
            bccEditor.Text = AddRecipients(false, bccEditor.Text);
        }

        private void EmailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (lockObj)
            {
                // The sleep happens while the lock is held, so the fill thread cannot clear
                // docFillRunning during this wait.
                if (docFillRunning)
                {
                    stopEvent.Set();
                    Thread.Sleep(100);
                }
            }
            // The second check comes after the lock is released, so a fill that finished in the
            // meantime has cleared the flag and is not aborted.
            lock (lockObj)
            {
                if (docFillRunning)
                {
                    if (docFillThread != null)
                        docFillThread.Abort();
                    docFillRunning = false;
                }
            }
        }

        private void attachmentGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Re-applies the grid's sort, which the layout sets ascending on TimeStamp, so each
            // added document is placed in date order.
            attachmentGrid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
        }
    }
}
