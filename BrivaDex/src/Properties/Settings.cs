namespace BrivaDex.Properties
{
    /// <summary>
    /// The application settings the generated Claims adapter reads: the Access connection string
    /// is the BLAid database's (DatabaseConnectionInfo).
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string VelvoVanAccessConnectionString
        {
            get { return ValreRo.DatabaseConnectionInfo.ConnectionString; }
        }
    }
}
