using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRo
{
    /// <summary>
    /// This implements a list of contact data.  It is stored in the local "LettersPath\Favorites\EmailContacts"
    /// folder. 
    /// 
    /// Each contact is stored as a xml file.
    /// </summary>
    public class EmailContactList
    {
        // Singleton instance
        protected static EmailContactList instance;

        /// <summary>
        /// We store each contact in a xml file rather than in the connection manager or istorage file 
        /// so that more than one client may be using the same email list.  Each email address becomes
        /// a separate file and we are able to scan for changes.
        /// </summary>
        private System.IO.FileSystemWatcher watcher;

        /// <summary>
        /// The dictionary of contacts - we store based on email address to avoid duplicates
        /// </summary>
        protected Dictionary<string, EmailContactListItem> contacts = new Dictionary<string, EmailContactListItem>();

        // Use this flag to indicate if we need to read our contact data
        private bool update = true;

        /// <summary>
        /// A singleton instance
        /// </summary>
        public static EmailContactList Instance
        {
            // Lazy creation. The first access creates the folder, starts the watcher and loads the
            // contacts.
            get
            {
                if (instance == null)
                {
                    instance = new EmailContactList();
                }

                return instance;
            }
        }

        /// <summary>
        /// The contact list
        /// </summary>
        public IEnumerable<EmailContactListItem> Contacts
        {
            get
            {
                // Rescans the folder only after a change or delete event. Otherwise the cached
                // dictionary is returned.
                LoadContacts();
                return contacts.Values;
            }
        }

        /// <summary>
        /// Protected constructor - Use singleton instance!
        /// </summary>
        protected EmailContactList()
        {
            // Check that the store for our contacts exists
            CheckFolderExists();

            // Watch for changes
            watcher = new System.IO.FileSystemWatcher(DatabaseConnectionInfo.LettersPath + "\\Favorites\\EmailContacts", "*.xml");
            watcher.EnableRaisingEvents = true;
            watcher.Changed += new System.IO.FileSystemEventHandler(watcher_Changed);
            watcher.Deleted += new System.IO.FileSystemEventHandler(watcher_Changed);
            // Forces the first scan whatever events may have arrived since the watcher was
            // enabled.
            update = true;
            // Load out contact list
            LoadContacts();
        }

        /// <summary>
        /// Add a contact to our contctd base
        /// </summary>
        /// <param name="contact"></param>
        public void AddContact(EmailContactListItem contact)
        {
            // The list is keyed by FileName, so a contact with an existing FileName replaces that
            // entry and rewrites its file. Failures are logged, not thrown.
            try
            {
                // Add it to our store
                contacts[contact.FileName] = contact;

                // Save it back out
                contact.ToXMLFile(DatabaseConnectionInfo.LettersPath + "\\Favorites\\EmailContacts");
            }
            catch (Exception exc)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to add contact : " + exc.Message);
            }
        }

        /// <summary>
        /// Check our email contacts store exists
        /// </summary>
        protected bool CheckFolderExists()
        {
            // Returns false only when the folder had to be created. The constructor ignores the
            // result.
            bool existed = true;
            string path = DatabaseConnectionInfo.LettersPath + "\\Favorites\\EmailContacts";

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
                existed = false;
            }

            return existed;
        }

        /// <summary>
        /// Scan for contacts
        /// </summary>
        protected void LoadContacts()
        {
            // The flag is cleared before scanning. A change event that arrives during the scan
            // sets it again, so the next read rescans.
            if (update)
            {
                update = false;

                // Reset the contacts
                contacts = new Dictionary<string, EmailContactListItem>();

                try
                {
                    // Find the contact store
                    string path = DatabaseConnectionInfo.LettersPath + "\\Favorites\\EmailContacts";

                    // Make sure it exists
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }

                    // Scan for all the xml files
                    System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(path);
                    foreach (System.IO.FileInfo fileInfo in dirInfo.GetFiles("*.xml"))
                    {
                        // Read the file
                        try
                        {
                            // A file that cannot be read is logged and skipped, and the remaining
                            // files still load. If two files give the same FileName, the last one
                            // read wins.
                            EmailContactListItem item = EmailContactListItem.FromXMLFile(fileInfo.FullName);
                            contacts[item.FileName] = item;
                        }
                        catch (Exception exc)
                        {
                            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to read contact item: " + exc.Message);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // If the folder itself cannot be read, the list stays empty until the next
                    // watcher event.
                    TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to read contacts : " + exc.Message);
                }
            }
        }

        /// <summary>
        /// Delete contact
        /// </summary>
        /// <param name="contact"></param>
        public void RemoveContact(EmailContactListItem contact)
        {
            // A contact that is not in memory or has no file is not an error. Deleting the file
            // raises Deleted, which marks the list for rescan.
            try
            {
                // Remove it from our store
                if (contacts.ContainsKey(contact.FileName)) 
                {
                    contacts.Remove(contact.FileName);
                }

                // Ensure the fie has been deleted
                if (System.IO.File.Exists(DatabaseConnectionInfo.LettersPath + "\\Favorites\\EmailContacts\\" + contact.FileName))
                {
                    System.IO.File.Delete(DatabaseConnectionInfo.LettersPath + "\\Favorites\\EmailContacts\\" + contact.FileName);
                }
            }
            catch (Exception exc)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to delete contact : " + exc.Message);
            }
        }

        /// <summary>
        /// A change has occurred to the file watcher
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void watcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            // Runs on a watcher thread and only marks the list as stale. The rescan happens on the
            // next read of Contacts.
            update = true;
        }
    }
}
