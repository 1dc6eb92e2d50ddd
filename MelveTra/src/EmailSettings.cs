/*
 * Holds one user's mail settings, which are read from and written to an XML file in the user data
 * folder. GetInstance caches the loaded object along with the path it came from, and rereads the
 * file when that path changes. When the file is absent, the defaults are used.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using TeldaLin;
using ValreRo;

namespace MelveTra
{
    /// <summary>
    /// The user's mail settings, kept as UserDataPath\EmailSettings.xml. GetInstance reads the
    /// file again once UserDataPath has changed.
    /// </summary>
    public class EmailSettings
    {
        protected static EmailSettings instance;
        protected static string instancePath;

        /// <summary>
        /// These initial values stay in effect for any element missing from the XML, because the
        /// serializer creates the object before setting the members it finds.
        /// </summary>
        public string Server { get; set; } = "";
        public int Port { get; set; } = 25;
        public string From { get; set; } = "";
        public bool Authenticate { get; set; }
        public bool SSL { get; set; }
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string AutoBccAddress { get; set; } = "";
        public bool SaveCopyToClientDocs { get; set; }
        public bool SendViaOutlook { get; set; }

        protected static string FilePath
        {
            get { return DatabaseConnectionInfo.UserDataPath + "\\EmailSettings.xml"; }
        }

        public static EmailSettings GetInstance()
        {
            if (instance == null || instancePath != FilePath)
            {
                instancePath = FilePath;
                // If Deserialize throws, the exception reaches the caller. By then instance
                // already holds the defaults and instancePath is set, so later calls return the
                // defaults without rereading the file.
                instance = new EmailSettings();
                if (File.Exists(instancePath))
                {
                    using (StreamReader reader = new StreamReader(instancePath))
                    {
                        instance = (EmailSettings)new XmlSerializer(typeof(EmailSettings)).Deserialize(reader);
                    }
                }
            }
            return instance;
        }

        public void SaveSettings()
        {
            try
            {
                Directory.CreateDirectory(DatabaseConnectionInfo.UserDataPath);
                using (StreamWriter writer = new StreamWriter(FilePath))
                {
                    new XmlSerializer(typeof(EmailSettings)).Serialize(writer, this);
                }
            }
            catch (Exception ex)
            {
                // Save failures are only logged, and the caller is not told.
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to save email settings: " + ex.Message);
            }
        }
    }
}
