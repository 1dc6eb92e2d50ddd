/*
 * Keeps the application's user accounts and their privilege letters in one shared Security object,
 * backed by a security table in either a SQL or an Access database in which every stored field is
 * encrypted. UpdateUserList decrypts that table into the currentUsers cache. Login, CheckPassword,
 * CheckPermissions, UserList and CurrentUserUID reload the cache whenever they find it empty.
 * AddUpdateUser writes rows, and its public overload then empties the cache so the next read
 * reloads it. Encrypt and Decrypt share one fixed key and IV, so equal input gives equal bytes,
 * which lets rows be found by comparing encrypted names. Sync merges the tables of two databases
 * by last-update time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using System.Data;
using TeldaLin;
using System.Diagnostics;

namespace ValreRo
{
    public class Security
    {
        /// <summary>
        /// Created lazily by Instance. The constructor is protected, so outside a subclass Instance
        /// is the way to get the object.
        /// </summary>
        protected static Security instance;
        /// <summary>
        /// Backing field for CurrentUser. An empty string means nobody is logged in, and Login and
        /// CurrentUserUID test for that by length.
        /// </summary>
        protected string doNotSetCurrentUser = "";
        /// <summary>
        /// Name of the logged-in user, used as a key into currentUsers. It is set internally, for
        /// example by the constructor and by Login.
        /// </summary>
        public string CurrentUser
        {
            get
            {
                return doNotSetCurrentUser;
            }
            internal set
            {
                doNotSetCurrentUser = value;
                // Only a non-empty name is looked up, so assigning "" never touches the cache. A
                // non-empty name must already be a key in currentUsers, or the indexer throws
                // KeyNotFoundException.
                if (doNotSetCurrentUser.Length > 0)
                {
                    DiagnosticsMediator.UserUID = currentUsers[CurrentUser].UID;
                }
            }
        }

        /// <summary>
        /// Returns the logged-in user's decrypted UID, or "" when nobody is logged in. If an
        /// earlier write emptied the cache, it reloads the cache first.
        /// </summary>
        public string CurrentUserUID()
        {
            if (CurrentUser.Length < 1)
            {
                return "";
            }
            if (currentUsers.Count == 0)
            {
                UpdateUserList();
            }
            return currentUsers[CurrentUser].UID;
        }

        /// <summary>
        /// Creates the single instance on first use. The constructor fills the privilege table but
        /// loads no users; users are loaded only when a member finds currentUsers empty.
        /// </summary>
        public static Security Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Security();
                }
                return instance;
            }
        }

        /// <summary>
        /// Yields each privilege as a pair of letter code and display name, for example ("S",
        /// "Security"). The option-name keys are not included.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> PrivilegeKeys
        {
            get
            {
                return privileges.Values;
            }
        }

        /// <summary>
        /// Returns the cached users, reloading them from the database if a write or Sync emptied
        /// the cache.
        /// </summary>
        public IEnumerable<UserInfo> UserList 
        {
            get 
            { 
                if (currentUsers.Count == 0)
                {
                    UpdateUserList();
                }
                return currentUsers.Values; 
            } 
        }


        /// <summary>
        /// Cache of decrypted accounts, keyed by user name and compared case-insensitively, so
        /// "guest" finds "GUEST". An empty dictionary means "not loaded": AddUpdateUser and Sync
        /// clear it after saving, and the next reader calls UpdateUserList.
        /// </summary>
        protected Dictionary<string, UserInfo> currentUsers = new Dictionary<string, UserInfo>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Maps an option name passed to CheckPermissions to its one-letter privilege code and
        /// display name. InitializePrivileges fills it once, and names are matched
        /// case-insensitively.
        /// </summary>
        protected Dictionary<string, KeyValuePair<string, string>> privileges = new Dictionary<string, KeyValuePair<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Joins every privilege letter into one string, which gives the built-in NO-LOG-ON account
        /// all codes. With the table in InitializePrivileges that is 25 letters, A to Z without G.
        /// </summary>
        protected string FullPrivileges
        {
            get
            {
                StringBuilder result = new StringBuilder();
                foreach (KeyValuePair<string, string> kvp in PrivilegeKeys)
                {
                    result.Append(kvp.Key);
                }
                return result.ToString();
            }
        }


        protected Security()
        {
            // This goes through the setter but skips its user lookup, because the value is empty
            // and the cache has not been loaded yet.
            CurrentUser = "";
            InitializePrivileges();
        }

        /// <summary>
        /// Public entry point. It stamps the row with the current time and empties the cache
        /// afterwards, so the next read reloads the saved values.
        /// </summary>
        public void AddUpdateUser(string name, bool enabled, string password, string privileges, string uid)
        {
            AddUpdateUser(name, enabled, password, privileges, uid, BaseTime.Now, true);
        }

        /// <summary>
        /// Finds the stored row by encrypting the upper-cased name and comparing those bytes with
        /// each row's Name. It then either adds a new row, or updates the found row's password
        /// (only when non-empty), privileges and edit stamp. It saves through the adapter for the
        /// configured database. The enabled flag travels as a "^1" or "^0" suffix on the encrypted
        /// privileges, and both password and privileges carry uid as a prefix. Any load or save
        /// failure is logged to DiagnosticsMediator, and the method then returns without clearing
        /// the cache.
        /// </summary>
        protected void AddUpdateUser(string name, bool enabled, string password, string privileges, string uid, DateTime when, bool clearUsersList)
        {
            Trace.WriteLine("AddUpdateUser:" + name + "-" + enabled + "-" + privileges + "-" + uid);
            // The byte comparison below only matches identical text, and names are stored
            // upper-case, so the name must be normalised before it is encrypted.
            name = name.ToUpper();

         
            SecuritySet securitySet = new SecuritySet();
      
            DataRow userRow = null;

            try
            {
                // Encrypt gives the same bytes for the same input, so this ciphertext equals the
                // stored Name bytes of the same user. For example, "BOB" plus 17 '|' characters is
                // 20 chars or 40 UTF-16 bytes, which encrypt to 48 bytes.
                byte[] oldname = Encrypt(name, 20, "");

                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SecuritySetTableAdapters.SqlSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.SqlSecurityTableAdapter())
                    {

                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

                        // The whole security table is loaded, because a row can only be matched
                        // after its encrypted name has been fetched.
                        adapter.ClearBeforeFill = true;

                        adapter.Fill(securitySet.SqlSecurity);

                        foreach (DataRow row in securitySet.SqlSecurity)
                        {
                            if ((row["Name"] as byte[]).SequenceEqual(oldname))
                            {
                                userRow = row;
                                break;
                            }
                        }

                        if (userRow == null)
                        {
                            // New row columns in order: Name, UID, Password, Privileges,
                            // SecurityLastUpdate, SecurityLastEditor, SecurityCreationDate,
                            // SecurityCreatedBy. Both timestamps take when. Name and UID are
                            // encrypted without a prefix so UpdateUserList can decrypt them with
                            // an empty uid.
                            securitySet.SqlSecurity.Rows.Add(Encrypt(name, 20, ""), Encrypt(uid, 10, ""), Encrypt(password, 50, uid), Encrypt(privileges + (enabled ? "^1" : "^0"), 50, uid), when, DiagnosticsMediator.MachineName, when, DiagnosticsMediator.MachineName);
                        }
                    }
                }
                else
                {
                    using (SecuritySetTableAdapters.AccessSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.AccessSecurityTableAdapter())
                    {

                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

                        adapter.ClearBeforeFill = true;

                        adapter.Fill(securitySet.AccessSecurity);

                        foreach (DataRow row in securitySet.AccessSecurity)
                        {
                            if ((row["Name"] as byte[]).SequenceEqual(oldname))
                            {
                                userRow = row;
                                break;
                            }
                        }

                        if (userRow == null)
                        {
                            // Same new-row layout as the SQL branch.
                            securitySet.AccessSecurity.Rows.Add(Encrypt(name, 20, ""), Encrypt(uid, 10, ""), Encrypt(password, 50, uid), Encrypt(privileges + (enabled ? "^1" : "^0"), 50, uid), when, DiagnosticsMediator.MachineName, when, DiagnosticsMediator.MachineName);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to update user [SS002]: " + ex.Message);
                return;
            }
 
            if (userRow != null)
            {
                // An empty password keeps the stored one, so changes to privileges or the enabled
                // flag need not know the password. The stored UID is not rewritten, so uid must be
                // the one the row was created with, or Decrypt's prefix check fails later.
                if (password.Length > 0)
                {
                    userRow["Password"] = Encrypt(password, 50, uid);
                }
                // Updated rows get the current time rather than when; Sync compares this stamp to
                // pick the newer copy.
                userRow["Privileges"] = Encrypt(privileges + (enabled ? "^1" : "^0"), 50, uid);
                userRow["SecurityLastUpdate"] = BaseTime.Now;
                userRow["SecurityLastEditor"] = DiagnosticsMediator.MachineName;
            }

            // Only pending changes are checked. Any row error is logged with SS003, and then
            // nothing is saved.
            DataSet changes = securitySet.GetChanges();
            if (changes.HasErrors)
            {
                foreach (DataTable t in securitySet.Tables)
                {
                    foreach (DataRow row in t.Rows)
                    {
                        if (row.HasErrors)
                        {
                            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Security - Before Save [SS003]: " + row.RowError);
                        }
                    }
                }
                return;
            }
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SecuritySetTableAdapters.SqlSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.SqlSecurityTableAdapter())
                    {

                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

                        adapter.Update(securitySet.SqlSecurity);
                    }
                }
                else
                {
                    using (SecuritySetTableAdapters.AccessSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.AccessSecurityTableAdapter())
                    {

                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

                        adapter.Update(securitySet.AccessSecurity);
                    }
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Security - during update  [SS004]: " + ex.Message);
                return;
            }

            // Emptying the cache makes the next reader reload it from the saved table.
            // UpdateUserList passes false because it is filling the cache itself and would
            // otherwise lose the rows it just loaded.
            if (clearUsersList)
            {
                currentUsers.Clear();
            }
        }

        /// <summary>
        /// Returns true only when the user is cached and enabled, the password matches, and, if
        /// privilegeKey is non-empty, the privileges string contains that letter. The password is
        /// checked by encrypting the candidate with the user's UID and comparing bytes with the
        /// stored ciphertext; it is never decrypted. Any exception is logged and gives false.
        /// </summary>
        public bool CheckPassword(string userName, string password, string privilegeKey)
        {
            bool result = true;
            if (currentUsers.Count == 0)
            {
                UpdateUserList();
            }
            try
            {
                // The checks run in order and stop at the first failure. userName is matched
                // case-insensitively against the cache keys.
                if (!currentUsers.ContainsKey(userName))
                {
                    result = false;
                }
                else if (!currentUsers[userName].Enabled)
                {
                    result = false;
                }
                else if (!currentUsers[userName].Password.SequenceEqual(Encrypt(password, 50, currentUsers[userName].UID)))
                {
                    result = false;
                }
                else if (privilegeKey.Length > 0 && !currentUsers[userName].Privileges.Contains(privilegeKey))
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed in login: " + ex.Message);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Grants option outright when it is not one of the named privileges. Otherwise the
        /// logged-in user must hold its letter, or the ElevatePrivileges dialog, opened with that
        /// letter, must close with OK. A logged-in CurrentUser must be present in the cache, which
        /// Login provides.
        /// </summary>
        public bool CheckPermissions(string option)
        {
            if (currentUsers.Count == 0)
            {
                UpdateUserList();
            }

            bool allowUpdate = false;

            // An option name without an entry in privileges needs no right, so it is allowed.
            if (!privileges.Keys.Contains(option))
            {
                allowUpdate = true;
            }
            else
            {
                // Contains tests the single letter against the decrypted privileges string; for
                // example "ST^1" grants "S" and "T".
                if (currentUsers[CurrentUser].Privileges.Contains(privileges[option].Key))
                {
                    allowUpdate = true;
                }
                else
                {
                    ElevatePrivileges elevatedLogin = new ElevatePrivileges(privileges[option].Key);
                    allowUpdate = elevatedLogin.ShowDialog() == DialogResult.OK;
                }
            }
            return allowUpdate;
        }

        /// <summary>
        /// Re-checks the old password with no privilege requirement, then rewrites the user with
        /// the new password, keeping the cached enabled flag, privileges and UID. Returns false and
        /// changes nothing when the old password fails.
        /// </summary>
        public bool UpdatePassword(string userName, string oldPassword, string newPassWord)
        {
            bool result = true;

            if (!CheckPassword(userName, oldPassword, ""))
            {
                result = false;
            }
            else
            {
                // The current values are read from the cache here, before the write empties it.
                AddUpdateUser(userName, currentUsers[userName].Enabled, newPassWord, currentUsers[userName].Privileges, currentUsers[userName].UID, BaseTime.Now, true);
            }

            return result;
        }

        /// <summary>
        /// Reverses Encrypt. It decrypts with the same key and IV and decodes UTF-16. When uid is
        /// given, the reversed uid must open the text and is stripped; if it is missing, the result
        /// is "". The text is then cut at the first '|', which drops the padding, so a stored value
        /// ends at its first '|'. On any failure, such as a corrupt block, it logs SS011 and
        /// returns "".
        /// </summary>
        public string Decrypt(byte[] value, string uid)
        {
            string original = "";
            try
            {
                MemoryStream ms = new MemoryStream();

                int keyBits = 256;
                string hashType = "SHA1";
                string password = "ENCRYPTION_PASSWORD_PLACEHOLDER";
                string salt = "ENCRYPTION_SALT_PLACEHOLDER";
                string initializationVector = "'1®O}¼UNâ¨pèÐ¸)ê";

                // The IV and key are built exactly as in Encrypt. Both methods must change
                // together, or every stored value becomes unreadable.
                byte[] initializationVectorBytes = System.Text.Encoding.ASCII.GetBytes(initializationVector);
                byte[] saltBytes = System.Text.Encoding.ASCII.GetBytes(salt);
                // Derives a 32-byte (256-bit) key with SHA1 and two iterations from the fixed
                // password and salt, so every call gets the same key.
                PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(password, saltBytes, hashType, 2);
                byte[] keyBytes = passwordDeriveBytes.GetBytes(keyBits / 8);

                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Mode = CipherMode.CBC;
                rijndaelManaged.Padding = PaddingMode.PKCS7;
                ICryptoTransform transform = rijndaelManaged.CreateDecryptor(keyBytes, initializationVectorBytes);
                CryptoStream cryptoStream = new CryptoStream(ms, transform, CryptoStreamMode.Write);
                cryptoStream.Write(value, 0, value.Length);
                cryptoStream.FlushFinalBlock();
                byte[] plainTextBytes = ms.ToArray();
                cryptoStream.Close();

                System.Text.UnicodeEncoding uEncode = new System.Text.UnicodeEncoding();
                original = uEncode.GetString(plainTextBytes);
                // Encrypt prefixed the reversed uid, so uid "1234" is looked for as "4321". A
                // value read with a different uid fails this check and yields "".
                if (uid.Length > 0)
                {
                    char[] c = uid.ToCharArray();
                    Array.Reverse(c);
                    uid = new string(c);
                    if (original.IndexOf(uid) != 0)
                    {
                        original = "";
                    }
                    else
                    {
                        original = original.Substring(uid.Length);
                    }
                }
                // Encrypt padded the text with '|' up to its length, so the real value ends at the
                // first one. A value that was already at or over that length has no padding and
                // comes back whole.
                int i = original.IndexOf('|');
                if (i >= 0)
                {
                    original = original.Substring(0, i);
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to decrypt value [SS011]: " + ex.Message);
            }
            return original;
        }
        

        /// <summary>
        /// Prefixes the reversed uid when one is given, pads with '|' to length characters, encodes
        /// as UTF-16, and encrypts with Rijndael in CBC mode with PKCS7 padding under a fixed key
        /// and IV. Because nothing varies between calls, equal inputs give equal bytes, which
        /// AddUpdateUser, CheckPassword and Sync rely on when comparing ciphertexts. On failure it
        /// logs SS010 and returns an empty array.
        /// </summary>
        public byte[] Encrypt(string value, int length, string uid)
        {
            byte[] result = new byte[0];
            try
            {
                if (uid.Length > 0)
                {
                    char[] c = uid.ToCharArray();
                    Array.Reverse(c);
                    uid = new string(c);
                    value = uid + value;
                }
                // PadRight never truncates, so a value longer than length keeps its full text and
                // gives a longer ciphertext. Example: password "pw" with uid "1234" becomes
                // "4321pw" plus 44 '|', which is 50 chars or 100 bytes; PKCS7 pads that to 112
                // bytes.
                value = value.PadRight(length, '|');
                System.Text.UnicodeEncoding uEncode = new System.Text.UnicodeEncoding();
                byte[] rJijnBytes = uEncode.GetBytes(value);
                MemoryStream ms = new MemoryStream();

                int keyBits = 256;
                string hashType = "SHA1";
                string password = "ENCRYPTION_PASSWORD_PLACEHOLDER";
                string salt = "ENCRYPTION_SALT_PLACEHOLDER";
                string initializationVector = "'1®O}¼UNâ¨pèÐ¸)ê";

                // The IV bytes must number 16 to match Rijndael's default 128-bit block.
                byte[] initializationVectorBytes = System.Text.Encoding.ASCII.GetBytes(initializationVector);
                byte[] saltBytes = System.Text.Encoding.ASCII.GetBytes(salt);
                PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(password, saltBytes, hashType, 2);
                byte[] keyBytes = passwordDeriveBytes.GetBytes(keyBits / 8);

                RijndaelManaged rijndaelManaged = new RijndaelManaged();
                rijndaelManaged.Mode = CipherMode.CBC;
                rijndaelManaged.Padding = PaddingMode.PKCS7;
                // The key and IV are passed explicitly, so the instance's own randomly generated
                // defaults are not used.
                ICryptoTransform transform = rijndaelManaged.CreateEncryptor(keyBytes, initializationVectorBytes);
                CryptoStream cryptoStream = new CryptoStream(ms, transform, CryptoStreamMode.Write);
                cryptoStream.Write(rJijnBytes, 0, rJijnBytes.Length);
                cryptoStream.FlushFinalBlock();
                result = ms.ToArray();
                cryptoStream.Close();
                ms.Close();
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to encrypt value [SS010]: " + ex.Message);
            }
            return result;
        }



        /// <summary>
        /// Fills privileges once, mapping each option name to a distinct letter code and display
        /// name; the guard stops a second call from rewriting it. Stored privilege strings hold
        /// these letters, so changing a letter changes what the rights already saved mean.
        /// </summary>
        protected void InitializePrivileges()
        {
            if (privileges.Count == 0)
            {
                privileges["Actions"] = new KeyValuePair<string, string>("A", "Actions");
                privileges["ActionsCalendar"] = new KeyValuePair<string, string>("B", "Actions Calendar");
                privileges["CaseCompletion"] = new KeyValuePair<string, string>("C", "Case Completion");
                privileges["Client"] = new KeyValuePair<string, string>("D", "Client");
                privileges["ClientDocs"] = new KeyValuePair<string, string>("E", "Client Docs");
                privileges["CustomSetup"] = new KeyValuePair<string, string>("F", "Custom Setup");
                privileges["FeeEarners"] = new KeyValuePair<string, string>("H", "Fee Earners");
                privileges["FileReview"] = new KeyValuePair<string, string>("I", "File Review");
                privileges["Forms"] = new KeyValuePair<string, string>("J", "Forms");
                privileges["LetterCreate"] = new KeyValuePair<string, string>("K", "Letter Create");
                privileges["People"] = new KeyValuePair<string, string>("L", "People");
                privileges["PersonInfoTemplate"] = new KeyValuePair<string, string>("M", "Person Info Template");
                privileges["2014PoliceSchemeSetup"] = new KeyValuePair<string, string>("N", "Police Scheme Setup (2014)");
                privileges["2015PoliceSchemeSetup"] = new KeyValuePair<string, string>("O", "Police Scheme Setup (2015)");
                privileges["PoliceStationStandby"] = new KeyValuePair<string, string>("P", "Police Station Standby");
                privileges["ReloadLetters"] = new KeyValuePair<string, string>("Q", "Reload Letters");
                privileges["ReloadTimeWizards"] = new KeyValuePair<string, string>("R", "Reload Time Wizards");
                privileges["Security"] = new KeyValuePair<string, string>("S", "Security");
                privileges["SettingsEx"] = new KeyValuePair<string, string>("T", "Settings (Extended)");
                privileges["SyncPeople"] = new KeyValuePair<string, string>("U", "Sync People");
                privileges["Synchronize"] = new KeyValuePair<string, string>("V", "Synchronize");
                privileges["TimeCalendar"] = new KeyValuePair<string, string>("W", "Time Calendar");
                privileges["TimeWizard"] = new KeyValuePair<string, string>("X", "Time Wizard");
                privileges["TimeWizardCreate"] = new KeyValuePair<string, string>("Y", "Time Wizard Create");
                privileges["VAT"] = new KeyValuePair<string, string>("Z", "VAT");
            }
        }

        /// <summary>
        /// Returns true at once when someone is already logged in. Otherwise, if the NO-LOG-ON
        /// account is enabled, it becomes the current user without a prompt. If not, the UserName
        /// dialog is shown, and on OK its SelectedUserName becomes CurrentUser. That name must be
        /// in the cache, because the CurrentUser setter looks up its UID.
        /// </summary>
        public bool Login()
        {
            if (CurrentUser.Length > 0)
            {
                return true;
            }
            if (currentUsers.Count == 0)
            {
                UpdateUserList();
            }
            // The cache is only ever filled by UpdateUserList, which always adds NO-LOG-ON, so
            // this lookup finds it.
            if (currentUsers["NO-LOG-ON"].Enabled)
            {
                CurrentUser = "NO-LOG-ON";
                return true;
            }

            UserName name = new UserName();
            bool result = name.ShowDialog() == DialogResult.OK;
            if (result)
            {
                CurrentUser = name.SelectedUserName;
            }
            return result ;
        }


        /// <summary>
        /// Merges the security tables of databases A and B, each read through the SQL or Access
        /// adapter its flag selects. Rows are paired by encrypted Name bytes, which match across
        /// databases because the key and IV are fixed. For each pair, the copy with the later
        /// SecurityLastUpdate overwrites the other, and a name found on only one side is copied
        /// across. Each changed side is saved. Returns true if either side changed, and false if
        /// nothing changed or a save failed.
        /// </summary>
        public bool Sync(bool isSqlA, string connectionA, bool isSqlB, string connectionB)
        {
            bool[] changesMade = new bool[2];
            SecuritySet[] set = new SecuritySet[2];
            DataRowCollection[] rows = new DataRowCollection[2];
            for (int j = 0; j < 2; j++)
            {
                changesMade[j] = false;
                set[j] = new SecuritySet();
                try
                {
                    // Index 0 is database A and index 1 is B throughout; the current side's flag
                    // picks the adapter.
                    if (j == 0 && isSqlA || j == 1 && isSqlB)
                    {
                        using (SecuritySetTableAdapters.SqlSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.SqlSecurityTableAdapter())
                        {
                            adapter.Connection.ConnectionString = (j == 0) ? DatabaseConnectionInfo.CreateConnectionString(isSqlA, connectionA) : DatabaseConnectionInfo.CreateConnectionString(isSqlB, connectionB);
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(set[j].SqlSecurity);
                            rows[j] = set[j].SqlSecurity.Rows;
                        }
                    }
                    else
                    {
                        using (SecuritySetTableAdapters.AccessSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.AccessSecurityTableAdapter())
                        {
                            adapter.Connection.ConnectionString = (j == 0) ? DatabaseConnectionInfo.CreateConnectionString(isSqlA, connectionA) : DatabaseConnectionInfo.CreateConnectionString(isSqlB, connectionB);
                            adapter.ClearBeforeFill = true;
                            adapter.Fill(set[j].AccessSecurity);
                            rows[j] = set[j].AccessSecurity.Rows;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed load leaves rows[j] null. The comparison loop then throws while
                    // enumerating it and ends in the SS021 handler with nothing marked for saving,
                    // so the method returns false.
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to access uses [SS020]: " + ex.Message);
                }


            }
            try
            {
                // Pass i = 0 pushes A's rows toward B, and pass i = 1 does the reverse. Rows added
                // to B in the first pass meet their source again in the second pass with equal
                // timestamps, so nothing is done twice.
                for (int i = 0; i < 2; i++)
                {
                    foreach (DataRow rowFrom in rows[i])
                    {
                        DataRow rowTo = null;
        
                        // The whole other side is scanned without stopping, so if a name appears
                        // twice there, the last matching row is used.
                        foreach (DataRow row in (i == 0) ? rows[1] : rows[0])
                        {
                            if (((rowFrom["Name"] as byte[]).SequenceEqual(row["Name"] as byte[])))
                            {
                                rowTo = row;
                            }
                        }
                        // Equal timestamps leave both rows alone. Otherwise the side whose row was
                        // overwritten is flagged; for example, A's row stamped later than B's
                        // marks B for saving.
                        if (rowTo != null)
                        {
                            // existing row
                            if (Convert.ToDateTime(rowFrom["SecurityLastUpdate"]) > Convert.ToDateTime(rowTo["SecurityLastUpdate"]))
                            {
                                // newer row
                                SyncUpdateRow(rowFrom, rowTo);
                                changesMade[(i == 0) ? 1 : 0] = true;
                            }
                            else if (Convert.ToDateTime(rowFrom["SecurityLastUpdate"]) < Convert.ToDateTime(rowTo["SecurityLastUpdate"]))
                            {
                                // older - still need to record that changes were found that need saving
                                SyncUpdateRow(rowTo, rowFrom);
                                // Here rowFrom is the older copy, so it is overwritten and its own
                                // side must be saved.
                                changesMade[i] = true;
                            }
                        }
                        else
                        {
                            // new row
                            ((i == 0) ? rows[1] : rows[0]).Add(
                                (rowFrom["Name"] as byte[]).ToArray(),
                                (rowFrom["UID"] as byte[]).ToArray(),
                                (rowFrom["Password"] as byte[]).ToArray(),
                                (rowFrom["Privileges"] as byte[]).ToArray(),
                                Convert.ToDateTime(rowFrom["SecurityLastUpdate"]),
                                (rowFrom["SecurityLastEditor"]).ToString(),
                                Convert.ToDateTime(rowFrom["SecurityCreationDate"]),
                                (rowFrom["SecurityCreatedBy"]).ToString());
                            // The byte arrays are copied with ToArray so the two DataSets hold
                            // separate buffers. The creation fields are carried over unchanged.
                            changesMade[(i == 0) ? 1 : 0] = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to compare users [SS021]: " + ex.Message);
            }


            // save
            for (int i = 0; i < 2; i++)
            {
                // Only changed sides are validated and saved. A row error or a failed save returns
                // false at once, so B stays unsaved if A fails.
                if (changesMade[i])
                {
                    DataSet changes = set[i].GetChanges();
                    if (changes.HasErrors)
                    {
                        foreach (DataTable t in set[i].Tables)
                        {
                            foreach (DataRow row in t.Rows)
                            {
                                if (row.HasErrors)
                                {
                                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Security - Before Save [SS022]: " + row.RowError);
                                }
                            }
                        }
                        return false;
                    }
                    try
                    {
                        if (i == 0 && isSqlA || i == 1 && isSqlB)
                        {
                            using (SecuritySetTableAdapters.SqlSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.SqlSecurityTableAdapter())
                            {

                                adapter.Connection.ConnectionString = (i == 0) ? DatabaseConnectionInfo.CreateConnectionString(isSqlA, connectionA) : DatabaseConnectionInfo.CreateConnectionString(isSqlB, connectionB);
                                adapter.Update(set[i].SqlSecurity);
                            }
                        }
                        else
                        {
                            using (SecuritySetTableAdapters.AccessSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.AccessSecurityTableAdapter())
                            {
                                adapter.Connection.ConnectionString = (i == 0) ? DatabaseConnectionInfo.CreateConnectionString(isSqlA, connectionA) : DatabaseConnectionInfo.CreateConnectionString(isSqlB, connectionB);
                                adapter.Update(set[i].AccessSecurity);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Instance.SetDiagnosticsMessage("Security - during update  [SS023]: " + ex.Message);
                        return false;
                    }
                    // The cache is emptied so the next reader reloads it.
                    currentUsers.Clear();
                }
            }

            // True when either side was changed and saved.
            if (!changesMade[0])
            {
                return changesMade[1];
            }

            return true;

        }

        /// <summary>
        /// Copies only the password, privileges and edit stamp; Name, UID and creation fields stay
        /// as they are. The copied ciphertexts carry the source row's UID as a prefix, so they
        /// decrypt only when both rows share that UID.
        /// </summary>
        private void SyncUpdateRow(DataRow rowFrom, DataRow rowTo)
        {
            rowTo["Password"] = (rowFrom["Password"] as byte[]).ToArray();
            rowTo["Privileges"] = (rowFrom["Privileges"] as byte[]).ToArray();
            rowTo["SecurityLastUpdate"] = (DateTime)rowFrom["SecurityLastUpdate"];
            rowTo["SecurityLastEditor"] = (string)rowFrom["SecurityLastEditor"];
        }

        /// <summary>
        /// Decrypts every row of the configured security table into currentUsers without clearing
        /// it first. It then makes sure the built-in NO-LOG-ON, GUEST and JUST_SYNC accounts exist,
        /// writing any missing one to both the database and the cache. Passwords stay encrypted in
        /// the cache for CheckPassword to compare. A failed load is logged with SS001, and the
        /// built-in accounts are still added.
        /// </summary>
        protected void UpdateUserList()
        {              
            SecuritySet securitySet = new SecuritySet();
            DataRowCollection rows = null;

            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SecuritySetTableAdapters.SqlSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.SqlSecurityTableAdapter())
                    {

                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

                        adapter.ClearBeforeFill = true;

                        adapter.Fill(securitySet.SqlSecurity);

                        // An empty table leaves rows null, which skips straight to adding the
                        // built-in accounts.
                        if (securitySet.SqlSecurity.Rows.Count > 0)
                        {
                            rows = securitySet.SqlSecurity.Rows;
                        }
                    }
                }
                else
                {
                    using (SecuritySetTableAdapters.AccessSecurityTableAdapter adapter = new ValreRo.SecuritySetTableAdapters.AccessSecurityTableAdapter())
                    {

                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;

                        adapter.ClearBeforeFill = true;

                        adapter.Fill(securitySet.AccessSecurity);
                        if (securitySet.AccessSecurity.Rows.Count > 0)
                        {
                            rows = securitySet.AccessSecurity.Rows;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to access user list [SS001]: " + ex.Message);
            }

            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    // Name and UID were encrypted without a prefix, so they decrypt with "". The
                    // UID is then needed for the privileges, whose stored text starts with the
                    // reversed UID.
                    string uid = Decrypt((byte[])row["UID"], "");
                    // Enabled comes from the "^1" suffix that AddUpdateUser appends. Privileges
                    // keeps that suffix, so it reads like "ST^1". A wrong UID decrypts the
                    // privileges to "", which gives a disabled user with no rights.
                    currentUsers[Decrypt((byte[])row["Name"], "")] = new UserInfo()
                    {
                        Name = Decrypt((byte[])row["Name"], ""),
                        Enabled = Decrypt((byte[])row["Privileges"], uid).IndexOf("^1") >= 0,
                        UID = uid,
                        Privileges = Decrypt((byte[])row["Privileges"], uid),
                        Password = (byte[])((byte[])row["Password"]).ToArray()
                    };
                }
            }


            // NO-LOG-ON is stored enabled only when no user was loaded, that is, on an empty
            // table. The cached entry is marked enabled with every privilege either way.
            if (!currentUsers.ContainsKey("NO-LOG-ON"))
            {
                // The fixed date also becomes SecurityLastUpdate, so in Sync a copy of this
                // account edited anywhere at a later time wins over this default.
                AddUpdateUser("NO-LOG-ON", currentUsers.Keys.Count == 0, "NONE", FullPrivileges, "0000", new DateTime(2000, 1, 1), false);
                currentUsers["NO-LOG-ON"] = new UserInfo() { Name = "NO-LOG-ON", Enabled = true, UID = "0000", Privileges = FullPrivileges };
            }
            // GUEST is written disabled with no privilege letters, and JUST_SYNC below is written
            // disabled with only "V", the Synchronize code. Both cached entries are marked
            // enabled.
            if (!currentUsers.ContainsKey("GUEST"))
            {
                AddUpdateUser("GUEST", false, "none", "", "0000", new DateTime(2000, 1, 1), false);
                currentUsers["GUEST"] = new UserInfo() { Name = "GUEST", Enabled = true, UID = "0000", Privileges = "" };
            }
            if (!currentUsers.ContainsKey("JUST_SYNC"))
            {
                AddUpdateUser("JUST_SYNC", false, "none", "V", "0000", new DateTime(2000, 1, 1), false);
                currentUsers["JUST_SYNC"] = new UserInfo() { Name = "JUST_SYNC", Enabled = true, UID = "0000", Privileges = "V" };
            }
        }
    }
}
