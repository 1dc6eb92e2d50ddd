/*
 * Stores email contacts as separate XML files and holds process-wide database and folder settings
 * as static state. EmailContactListItem writes itself with XmlSerializer into a folder, under a
 * file name built from its five fields, and FromXMLFile reads one such file back.
 * DatabaseConnectionInfo keeps static values that other code sets. Its connection string
 * properties are rebuilt from the current flags, paths and timeout each time they are read.
 * SettingFilePath makes sure a per-user settings database exists by copying it from shared files.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace ValreRo
{
    public class EmailContactListItem
    {
        #region Parameters
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string Connection { get; set; }
        public string Type { get; set; }
        public string EmailAddress { get; set; }
        #endregion

        #region FileName
        [XmlIgnore]
        public string FileName
        {
            get
            {
                // Each field is cleaned by Extra.CheckFileName and joined with underscores, so
                // "Ann" and "Lee" followed by the other three fields give "Ann_Lee_..._.xml". Two
                // items with equal fields get the same name, so saving the second overwrites the
                // first.
                return Extra.CheckFileName(FirstName) + "_" + Extra.CheckFileName(Surname) + "_" + Extra.CheckFileName(Connection) + "_" + Extra.CheckFileName(Type) + "_" + Extra.CheckFileName(EmailAddress) + ".xml";
            }
        }
        #endregion

        #region ToXMLFile(folder path)
        public void ToXMLFile(string folder)
        {
            // The folder is created first so the StreamWriter below does not fail on a missing
            // directory.
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            XmlSerializer serializer = new XmlSerializer(typeof(EmailContactListItem));
            // The folder and name are joined with a backslash, and StreamWriter replaces any
            // existing file at that path.
            using (TextWriter writer = new StreamWriter(folder + "\\" + FileName))
            {
                serializer.Serialize(writer, this);
            }
        }
        #endregion

        #region FromXMLFile(file path)
        public static EmailContactListItem FromXMLFile(string path)
        {
            EmailContactListItem temp = new EmailContactListItem();
            XmlSerializer serializer = new XmlSerializer(typeof(EmailContactListItem));
            using (TextReader textReader = new StreamReader(path))
            {
                // Deserialize builds a new instance from the file. Errors from opening or parsing
                // the file pass to the caller.
                temp = (EmailContactListItem)serializer.Deserialize(textReader);
            }
            return temp;
        }
        #endregion
    }

    public class DatabaseConnectionInfo
    {
        /// <summary>
        /// -1 means no timeout clause is added to the SQL connection string, since only values
        /// above zero are written.
        /// </summary>
        protected static int sqlTimeout = -1;
        /// <summary>
        /// Filled lazily by WindowsUserName; null means the identity has not been read yet.
        /// </summary>
        protected static string windowsUserName = null;

        #region properties
        public static bool ReadOnlyLicense { get; set; }

        public static bool StandaloneSelected { get; set; }

        public static bool SqlDb { get; set; }

        public static string DbPath { get; set; }

        public static int SqlTimeout { get { return sqlTimeout; } set { sqlTimeout = value; } }

        /// <summary>
        /// Recomputed on every read, so it always reflects the current SqlDb, DbPath and
        /// SqlTimeout.
        /// </summary>
        public static string ConnectionString { get { return CreateConnectionString(SqlDb, DbPath); } }

        public static string DataPath { get; set; }

        public static string LettersPath { get; set; }

        public static string LettersPathSaved { get; set; }

        public static string BackupLettersPathSaved { get { return DataPath + "\\BACKUP LETTERS"; } }

        public static bool CentralSqlDb { get; set; }

        public static string CentralDbPath { get; set; }

        public static string CentralConnectionString { get { return CreateConnectionString(CentralSqlDb, CentralDbPath); } }

        public static string CentralLettersPathSaved { get; set; }

        public static string ToLongContractNo(string contractNo)
        {
            return ValbeRia.ContractHelper.ToLongContractNo(contractNo);
        }

        public static string ToShortContractNo(string contractNo)
        {
            return ValbeRia.ContractHelper.ToShortContractNo(contractNo);
        }

        public static int WorkStationID
        {
            get;
            set;
        }

        public static string WindowsUserName
        {
            get { 
                if (windowsUserName == null)
                {
                    // The identity name is cleaned by Extra.CheckFileName because it is used as a
                    // folder name under Users.
                    windowsUserName = Extra.CheckFileName(System.Security.Principal.WindowsIdentity.GetCurrent().Name);
                }
                return windowsUserName;
            }
        }

        /// <summary>
        /// DataPath must be set first, or the result starts with an empty or null root.
        /// </summary>
        public static string UserDataPath { get { return DataPath + "\\Users\\" + WindowsUserName; } }
        #endregion

        /// <summary>
        /// Creates the user's folder under Users. If the user's copy is missing, it first ensures a
        /// shared copy exists, taken from the Empty Database template, and then copies that shared
        /// file into the user's folder. Any failure is only shown through DiagnosticsMediator, and
        /// the path is returned either way, even if no file exists there.
        /// </summary>
        public static string SettingFilePath(string basePath)
        {

            string userDataPath = basePath + "\\Users\\" + WindowsUserName;
            string filepath = userDataPath + "\\BLAidSettings.mdb";

            try
            {
                if (!System.IO.Directory.Exists(userDataPath))
                {
                    System.IO.Directory.CreateDirectory(userDataPath);
                }

                if (!System.IO.File.Exists(filepath))
                {
                    if (!System.IO.File.Exists(basePath + "\\BLAidSettings.mdb"))
                    {
                        System.IO.File.Copy(basePath + "\\Empty Database\\BLAidSettings.mdb", basePath + "\\BLAidSettings.mdb");
                    }
                    System.IO.File.Copy(basePath + "\\BLAidSettings.mdb", filepath);
                }
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Show("Unable to find settings database: " + ex.Message);
            }

            return filepath;
        }

        public static string CreateConnectionString(bool isSqlDb, string dbPath)
        {
            string con;
            if (isSqlDb)
            {
                // SQL Server form. A timeout clause is added only when SqlTimeout is above zero;
                // for example, 30 adds "Connection Timeout=30;".
                con = @"Data Source=" + dbPath + @";Initial Catalog=BLAid;Persist Security Info=True;" +
                      (SqlTimeout > 0 ? "Connection Timeout=" + SqlTimeout.ToString() + ";" : "") +
                      "User ID=BLAidUser;Password=YOUR_DB_PASSWORD";
            }
            else
            {
                // Jet OLEDB form for a file database, with the path wrapped in quotes.
                con = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + dbPath
                                + "\";Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
            }
            return con;
        }
    }
}
