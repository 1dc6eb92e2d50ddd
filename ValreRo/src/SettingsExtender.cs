/*
 * Gives one shared settings object that merges two key/value stores, with local values winning
 * over global ones. The local store is a database at SettingFilePath(DataPath) and the global
 * store is the main database. Reads go through Find, which first calls CheckLoaded. Both stores
 * are cached in case-insensitive dictionaries and reread whenever the data path or the connection
 * string differs from the one last loaded. Set and Delete load a fresh table, change one row and
 * save it, which clears loadedFrom so the next read reloads; List and Look clear it first. Load,
 * save and conversion failures become diagnostics messages rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using TeldaLin;

namespace ValreRo
{
    /// <summary>
    /// Chooses which lines Look reports: both stores, only the global store, or only the local
    /// store.
    /// </summary>
    public enum LookType
    {
        Both,
        GlobalOnly,
        LocalOnly
    }

    /// <summary>
    /// Extended settings: local values live in the user's settings database
    /// (SettingFilePath(DataPath)), global values in the BLAid database; a local value overrides
    /// the global one. Keys ignore case. Get gives the value upper-cased, GetOriginalCase as
    /// stored. Get reads what was loaded at first use (or after a Set/Delete here); List and Look
    /// read the databases afresh.
    /// </summary>
    public class SettingsExtender
    {
        protected static SettingsExtender instance;
        /// <summary>
        /// Created on the first access and reused after that.
        /// </summary>
        public static SettingsExtender Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SettingsExtender();
                }
                return instance;
            }
        }

        protected class SettingsAdapter : TableAdapterBase
        {
            public SettingsAdapter(bool sql) : base(sql, "SettingsExtender", "Key")
            {
            }

            public int Fill(DataTable table)
            {
                return FillTable(table, "SELECT [Key], [Value], LastUpdate, LastEditor FROM SettingsExtender");
            }
        }

        /// <summary>
        /// Holds the DataPath|ConnectionString pair the dictionaries were read for. Null forces the
        /// next CheckLoaded to reread both stores.
        /// </summary>
        protected string loadedFrom;
        protected Dictionary<string, SettingsExtenderItem> localItems;
        protected Dictionary<string, SettingsExtenderItem> globalItems;

        protected SettingsExtender()
        {
        }

        public string Get(string key, string def)
        {
            SettingsExtenderItem item = Find(key);
            // Returns an upper-cased copy, so a stored yes comes back as YES. The default is
            // returned exactly as given.
            return item == null ? def : item.Value.ToUpper();
        }

        public T Get<T>(string key, T def)
        {
            SettingsExtenderItem item = Find(key);
            try
            {
                // Conversion runs on the upper-cased text; a stored true becomes TRUE, which still
                // parses as a bool. A missing key gives def without any conversion, and an
                // unparsable value reports SE003 and also gives def.
                return item == null ? def : (T)Convert.ChangeType(item.Value.ToUpper(), typeof(T));
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Setting '" + key + "' is no " + typeof(T).Name + " [SE003]: " + ex.Message);
                return def;
            }
        }

        public string GetOriginalCase(string key, string def)
        {
            SettingsExtenderItem item = Find(key);
            return item == null ? def : item.Value;
        }

        public void Set(string key, string value, bool local)
        {
            try
            {
                // Works on a freshly loaded table rather than the cached dictionaries, so
                // Rows.Find sees the rows the database holds now.
                DataTable table = Load(local);
                DataRow row = table.Rows.Find(key);
                if (row == null)
                {
                    // Rows.Add fills only the first column, Key, and the lines below set the rest.
                    row = table.Rows.Add(key);
                }
                row["Value"] = value;
                row["LastUpdate"] = BaseTime.Now;
                row["LastEditor"] = DiagnosticsMediator.MachineName;
                // Save also clears loadedFrom, so the next Get rereads both stores.
                Save(table, local);
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to save setting '" + key + "' [SE002]: " + ex.Message);
            }
        }

        public void Delete(string key, bool local)
        {
            try
            {
                DataTable table = Load(local);
                DataRow row = table.Rows.Find(key);
                // An unknown key changes nothing and triggers no save.
                if (row != null)
                {
                    row.Delete();
                    Save(table, local);
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to delete setting '" + key + "' [SE002]: " + ex.Message);
            }
        }

        /// <summary>
        /// One line per stored item, local ones first, each in key order.
        /// </summary>
        public IEnumerable<string> List()
        {
            // Clearing loadedFrom forces CheckLoaded to reread both stores, even if the paths are
            // unchanged.
            loadedFrom = null;
            CheckLoaded();
            // Each line is a prefix followed by the item's ToString. ToList runs the query
            // immediately, so the caller receives a finished list.
            return localItems.Values.OrderBy(i => i.Key, StringComparer.OrdinalIgnoreCase).Select(i => "LOCAL:  " + i)
                .Concat(globalItems.Values.OrderBy(i => i.Key, StringComparer.OrdinalIgnoreCase).Select(i => "GLOBAL: " + i)).ToList();
        }

        public string Look(string key, LookType type)
        {
            loadedFrom = null;
            CheckLoaded();
            StringBuilder sb = new StringBuilder();
            if (type != LookType.GlobalOnly)
            {
                // ContainsKey ignores case because the dictionaries are built with
                // OrdinalIgnoreCase.
                sb.AppendLine("LOCAL:  " + (localItems.ContainsKey(key) ? localItems[key].ToString() : "<NOT SET>"));
            }
            if (type != LookType.LocalOnly)
            {
                sb.AppendLine("GLOBAL: " + (globalItems.ContainsKey(key) ? globalItems[key].ToString() : "<NOT SET>"));
            }
            // TrimEnd removes the last line break, so a single-store look returns one bare line.
            return sb.ToString().TrimEnd();
        }

        protected SettingsExtenderItem Find(string key)
        {
            CheckLoaded();
            // The local store is checked first, so its value overrides the global one. Null means
            // neither store has the key.
            if (localItems.ContainsKey(key))
            {
                return localItems[key];
            }
            return globalItems.ContainsKey(key) ? globalItems[key] : null;
        }

        /// <summary>
        /// Loads both stores when not yet loaded for the current paths.
        /// </summary>
        protected void CheckLoaded()
        {
            // Combines both inputs in one string, so a change to either one triggers a reload.
            string from = DatabaseConnectionInfo.DataPath + "|" + DatabaseConnectionInfo.ConnectionString;
            if (from != loadedFrom)
            {
                localItems = Read(true);
                globalItems = Read(false);
                loadedFrom = from;
            }
        }

        protected Dictionary<string, SettingsExtenderItem> Read(bool local)
        {
            // Keys are case-insensitive, so Theme and THEME are one key; if stored keys differ
            // only in case, the last row read wins. On a failure, whatever was read so far is
            // still returned, so reads fall back to their defaults.
            Dictionary<string, SettingsExtenderItem> items = new Dictionary<string, SettingsExtenderItem>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (DataRow row in Load(local).Rows)
                {
                    items[row["Key"].ToString()] = new SettingsExtenderItem()
                    {
                        Key = row["Key"].ToString(),
                        Value = row["Value"].ToString(),
                        LastUpdate = row["LastUpdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)row["LastUpdate"],
                        LastEditor = row["LastEditor"].ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to read " + (local ? "local" : "global") + " settings [SE001]: " + ex.Message);
            }
            return items;
        }

        protected DataTable Load(bool local)
        {
            // The schema is built here, so Rows.Find works in Set and Delete before Fill adds the
            // stored rows.
            DataTable table = new DataTable("SettingsExtender");
            table.Columns.Add("Key", typeof(string));
            table.Columns.Add("Value", typeof(string));
            table.Columns.Add("LastUpdate", typeof(DateTime));
            table.Columns.Add("LastEditor", typeof(string));
            // DataTable keys ignore case (CaseSensitive is false), as the stored keys do.
            table.PrimaryKey = new DataColumn[] { table.Columns["Key"] };
            using (SettingsAdapter adapter = Adapter(local))
            {
                adapter.Fill(table);
            }
            return table;
        }

        protected void Save(DataTable table, bool local)
        {
            using (SettingsAdapter adapter = Adapter(local))
            {
                // Update writes the table's pending added, changed and deleted rows back through
                // the adapter.
                adapter.Update(table);
            }
            loadedFrom = null;
        }

        protected SettingsAdapter Adapter(bool local)
        {
            // The local store needs a DataPath; without one this throws. Read, Set and Delete
            // catch the exception and turn it into an SE001 or SE002 message.
            if (local && string.IsNullOrEmpty(DatabaseConnectionInfo.DataPath))
            {
                throw new InvalidOperationException("No data path for the local settings");
            }
            // The local store always gets the non-SQL adapter, since !local is false for it. The
            // global store follows SqlDb.
            SettingsAdapter adapter = new SettingsAdapter(!local && DatabaseConnectionInfo.SqlDb);
            adapter.Connection.ConnectionString = local
                ? DatabaseConnectionInfo.CreateConnectionString(false, DatabaseConnectionInfo.SettingFilePath(DatabaseConnectionInfo.DataPath))
                : DatabaseConnectionInfo.ConnectionString;
            return adapter;
        }
    }
}
