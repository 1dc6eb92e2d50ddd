/*
 * Loads one person's record and its related addresses, client connections, emails, telephone
 * numbers and key/value info from either a SQL or an Access database through typed table adapters,
 * and turns the rows into case-insensitive nested dictionaries. The constructors choose the person
 * by an explicit id, by the static current-person id, or by looking up a client connection from
 * ufn, contract number and connection type; each then calls Fill. Fill resolves an empty id,
 * rebuilds all six dictionaries, then adds derived INITIAL and LINEn entries. PersonHolder hands
 * out the same dictionary instances. The static GetConnectedPeople builds one provider per
 * connection row and keeps only non-archived people.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using ValreRo;
using ValbeRia;
using TeldaLin;
using TorviRen.PersonViewSetTableAdapters;
using TorviRen.ConnectionSelectSetTableAdapters;
using TorviRen.SyncSetTableAdapters;

namespace TorviRen
{
    public class PersonProvider
    {

        /// <summary>
        /// Shared by every instance and by the static AddConnection; Guid.Empty means no current
        /// person. It can only be written from outside, and is read back only through
        /// IsCurrentPerson.
        /// </summary>
        protected static Guid currentPerson = Guid.Empty;
        public static Guid CurrentPerson
        {
            set
            {
                currentPerson = value;
            }
        }

        public static bool IsCurrentPerson
        {
            get
            {
                return currentPerson != Guid.Empty;
            }
        }

        /// <summary>
        /// When true, Fill and GetConnectedPeople use the SQL table adapters; otherwise they use
        /// the Access ones. Both sets are fed the same connectionString.
        /// </summary>
        protected bool sqlDB;
        /// <summary>
        /// Connection type used as a filter when Fill has to look the person up. The five-argument
        /// constructor falls back to this value when it is given null or an empty string.
        /// </summary>
        protected string connection = "Defendant";
        /// <summary>
        /// ufn and contractNo are only read when Fill is called with Guid.Empty. contractNo is
        /// stored already converted by ToShortContractNo.
        /// </summary>
        protected string ufn = "";
        protected string contractNo = "";
        protected string connectionString = "";

        /// <summary>
        /// Each map goes from a key to one row's column-name/value dictionary. people and info use
        /// the single key INSTANCE, and the others are keyed through RowsToKvpSet by a type column.
        /// All six stay null until Fill reaches its allocation step, which is why the count and key
        /// properties check for null.
        /// </summary>
        protected Dictionary<string, Dictionary<string, object>> people;
        protected Dictionary<string, Dictionary<string, object>> addresses;
        protected Dictionary<string, Dictionary<string, object>> connections;
        protected Dictionary<string, Dictionary<string, object>> emails;
        protected Dictionary<string, Dictionary<string, object>> telephoneNos;
        protected Dictionary<string, Dictionary<string, object>> info;

        /// <summary>
        /// Returns 0 rather than throwing when addresses was never allocated, for example when Fill
        /// failed during the lookup step.
        /// </summary>
        public int AddressCount
        {
            get
            {
                if (addresses == null)
                {
                    return 0;
                }
                return addresses.Keys.Count;
            }
        }

        /// <summary>
        /// Returns a new empty list instead of null, so callers can enumerate without checking for
        /// null.
        /// </summary>
        public IEnumerable<string> AddressKeys
        {
            get
            {
                if (addresses == null)
                {
                    return new List<string>();
                }
                return addresses.Keys;
            }
        }

        public IEnumerable<string> EmailKeys
        {
            get
            {
                if (emails == null)
                {
                    return new List<string>();
                }
                return emails.Keys;
            }
        }

        public int EmailCount
        {
            get
            {
                if (emails == null)
                {
                    return 0;
                }
                return emails.Keys.Count;
            }
        }

        public IEnumerable<string> TelephoneNoKeys
        {
            get
            {
                if (telephoneNos == null)
                {
                    return new List<string>();
                }
                return telephoneNos.Keys;
            }
        }

        public int TelephoneNoCount
        {
            get
            {
                if (telephoneNos == null)
                {
                    return 0;
                }
                return telephoneNos.Keys.Count;
            }
        }

        /// <summary>
        /// Builds a new holder on each call, but it shares this provider's dictionary references,
        /// so changes made through the holder show up here and the other way round.
        /// </summary>
        public PersonHolder PersonHolder
        {
            get
            {
                PersonHolder myPerson = new PersonHolder();
                myPerson.addresses = addresses;
                myPerson.connections = connections;
                myPerson.emails = emails;
                myPerson.info = info;
                myPerson.people = people;
                myPerson.telephoneNos = telephoneNos;

                return myPerson;
            }
        }

        /// <summary>
        /// Reads the static current person when the object is built. If none is set, Fill takes the
        /// lookup path with empty ufn and contract number and the default connection type.
        /// </summary>
        public PersonProvider(bool sqlDB, string connectionString)
        {
            this.sqlDB = sqlDB;
            this.connectionString = connectionString;

            Fill(currentPerson);
        }

        public PersonProvider(Guid personId, bool sqlDB, string connectionString) {
            this.sqlDB = sqlDB;
            this.connectionString = connectionString;

            Fill(personId);
        }

        /// <summary>
        /// Passing Guid.Empty to Fill forces a lookup by connection, ufn and contract number, with
        /// the contract number shortened first.
        /// </summary>
        public PersonProvider(string connection, string contractNo, string ufn, bool sqlDB, string connectionString)
        {
            if (connection == null || connection.Length < 1)
            {
                connection = "Defendant";
            }
            this.connection = connection;
            this.ufn = ufn;
            this.contractNo = ValreRo.DatabaseConnectionInfo.ToShortContractNo(contractNo);
            this.sqlDB = sqlDB;
            this.connectionString = connectionString;

            Fill(Guid.Empty);
        }

        /// <summary>
        /// Needs people["INSTANCE"] with a non-empty FIRSTNAME; a missing key or an empty name
        /// throws. That exception is caught by Fill's handler, and the address LINE keys are then
        /// never added.
        /// </summary>
        protected void AddAdditionalKvp()
        {
            // Add in the initial here
            this.people["INSTANCE"]["INITIAL"] = this.people["INSTANCE"]["FIRSTNAME"].ToString().Substring(0, 1);

            // Numbers only the non-empty parts, so there are no gaps. For example, ADDRESS1 "1
            // High St", ADDRESS2 "", TOWN "Leeds", COUNTY "", POSTCODE "LS1" gives LINE1 "1 High
            // St", LINE2 "Leeds", LINE3 "LS1" and no LINE4 or LINE5. The counter is reset for each
            // address.
            int addCount;
            foreach (Dictionary<string, object> a in this.addresses.Values)
            {
                // Add in the lines here (for backwards compability).
                addCount = 1;
                if (a["ADDRESS1"].ToString().Length > 0)
                {
                    a["LINE" + addCount.ToString()] = a["ADDRESS1"];
                    addCount++;
                }
                if (a["ADDRESS2"].ToString().Length > 0)
                {
                    a["LINE" + addCount.ToString()] = a["ADDRESS2"];
                    addCount++;
                }
                if (a["TOWN"].ToString().Length > 0)
                {
                    a["LINE" + addCount.ToString()] = a["TOWN"];
                    addCount++;
                }
                if (a["COUNTY"].ToString().Length > 0)
                {
                    a["LINE" + addCount.ToString()] = a["COUNTY"];
                    addCount++;
                }
                if (a["POSTCODE"].ToString().Length > 0)
                {
                    a["LINE" + addCount.ToString()] = a["POSTCODE"];
                    addCount++;
                }
            }
        }

        /// <summary>
        /// Builds a connection item for the static current person with the given ufn, contract
        /// number and connection type, then calls AddUpdate on it. The contract number is passed on
        /// unchanged here, while the constructor shortens it with ToShortContractNo.
        /// </summary>
        public static void AddConnection(string ufn, string contractNo, string connection = "Defendant")
        {
            ClientConnectionItem item = new ClientConnectionItem();
            item.Initialize(PersonProvider.currentPerson, ufn, contractNo);
            item.ConnectionType = connection;
            item.AddUpdate(null, -1);
        }

        /// <summary>
        /// The whole body runs in one try block. Any exception is only reported to
        /// DiagnosticsMediator and is not rethrown, so the dictionaries may be left null, or
        /// allocated but partly filled.
        /// </summary>
        protected void Fill(Guid personId)
        {
            try
            {

                // Resolves an empty id from client connections that match ufn, contract number and
                // connection type. The first row where neither the person nor the connection is
                // archived wins. If no row qualifies, personId stays Guid.Empty and the queries
                // below run with it.
                if (personId == Guid.Empty)
                {
                    SyncSet syncSet = new SyncSet();
                    if (this.sqlDB)
                    {
                        using (SyncSetTableAdapters.SQLClientConnectionTableAdapter da = new SyncSetTableAdapters.SQLClientConnectionTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            // ClearBeforeFill makes the table hold only this query's rows.
                            da.ClearBeforeFill = true;
                            da.Fill(syncSet.SQLClientConnection, this.ufn, this.contractNo, this.connection);
                            if (syncSet.SQLClientConnection.Rows.Count > 0)
                            {
                                foreach (DataRow row in syncSet.SQLClientConnection.Rows)
                                {
                                    // Convert.ToBoolean throws on a DBNull flag, and the outer
                                    // catch reports it. A qualifying row's PersonId is parsed from
                                    // its string form.
                                    if (!Convert.ToBoolean(row["PersonArchived"]) && !Convert.ToBoolean(row["ClientConnectionArchived"]))
                                    {
                                        personId = new Guid(row["PersonId"].ToString());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same lookup against the Access adapter, with the same archive rules and
                        // first-match choice.
                        using (SyncSetTableAdapters.AccessClientConnectionTableAdapter da = new SyncSetTableAdapters.AccessClientConnectionTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(syncSet.AccessClientConnection, this.ufn, this.contractNo, this.connection);
                            if (syncSet.AccessClientConnection.Rows.Count > 0)
                            {
                                foreach (DataRow row in syncSet.AccessClientConnection.Rows)
                                {
                                    if (!Convert.ToBoolean(row["PersonArchived"]) && !Convert.ToBoolean(row["ClientConnectionArchived"]))
                                    {
                                        personId = new Guid(row["PersonId"].ToString());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Fresh dictionaries on every Fill, compared with OrdinalIgnoreCase, so "instance"
                // and "INSTANCE" are the same key.
                this.people = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
                this.addresses = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
                this.connections = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
                this.emails = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
                this.telephoneNos = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
                this.info = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);

                // Loads six tables for one personId and converts them to dictionaries before the
                // data set is disposed at the end of this block.
                using (PersonViewSet personViewSet = new PersonViewSet())
                {
                    if (this.sqlDB)
                    {
                        using (SQLPersonProviderTableAdapter da = new SQLPersonProviderTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.SQLPersonProvider, personId);
                        }
                        using (SQLAddressTableAdapter da = new SQLAddressTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.SQLAddress, personId, false);
                        }
                        using (PersonViewSetTableAdapters.SQLClientConnectionTableAdapter da = new PersonViewSetTableAdapters.SQLClientConnectionTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.SQLClientConnection, personId, false);
                        }
                        using (SQLEmailTableAdapter da = new SQLEmailTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.SQLEmail, personId, false);
                        }
                        using (SQLTelephoneNoTableAdapter da = new SQLTelephoneNoTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.SQLTelephoneNo, personId, false);
                        }
                        using (SQLPersonInfoTableAdapter da = new SQLPersonInfoTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.SQLPersonInfo, personId, false);
                        }

                        // people.Add throws an ArgumentException if the query returns more than
                        // one row, because the key INSTANCE is already present. The catch reports
                        // it, and the later maps stay empty.
                        foreach (DataRow row in personViewSet.SQLPersonProvider.Rows)
                        {
                            this.people.Add("INSTANCE", KvpCreate.RowToKvp(row));
                        }
                        // Groups rows into the maps by their type column through RowsToKvpSet. For
                        // addresses, the third argument is empty on this SQL path and
                        // DefaultAddress on the Access path.
                        KvpCreate.RowsToKvpSet(personViewSet.SQLAddress.Rows, "AddressType", "", this.addresses);
                        KvpCreate.RowsToKvpSet(personViewSet.SQLClientConnection.Rows, "ConnectionType", "", this.connections);
                        KvpCreate.RowsToKvpSet(personViewSet.SQLEmail.Rows, "EmailType", "DefaultEmail", this.emails);
                        KvpCreate.RowsToKvpSet(personViewSet.SQLTelephoneNo.Rows, "TelephoneNoType", "DefaultTelephoneNo", this.telephoneNos);
                        // info holds one INSTANCE map of PersonInfoKey to the value's string form.
                        // A repeated key, compared without regard to case, is overwritten by the
                        // later row.
                        this.info["INSTANCE"] = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        foreach (DataRow row in personViewSet.SQLPersonInfo.Rows)
                        {
                            this.info["INSTANCE"][row["PersonInfoKey"].ToString()] = row["PersonInfoValue"].ToString();
                        }
                    }
                    else
                    {
                        using (AccessPersonProviderTableAdapter da = new AccessPersonProviderTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.AccessPersonProvider, personId);
                        }
                        using (AccessAddressTableAdapter da = new AccessAddressTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.AccessAddress, personId, false);
                        }
                        using (PersonViewSetTableAdapters.AccessClientConnectionTableAdapter da = new PersonViewSetTableAdapters.AccessClientConnectionTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.AccessClientConnection, personId, false);
                        }
                        using (AccessEmailTableAdapter da = new AccessEmailTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.AccessEmail, personId, false);
                        }
                        using (AccessTelephoneNoTableAdapter da = new AccessTelephoneNoTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.AccessTelephoneNo, personId, false);
                        }
                        using (AccessPersonInfoTableAdapter da = new AccessPersonInfoTableAdapter())
                        {
                            da.Connection.ConnectionString = this.connectionString;
                            da.ClearBeforeFill = true;
                            da.Fill(personViewSet.AccessPersonInfo, personId, false);
                        }

                        // Access branch mirrors the SQL one: one INSTANCE person row, type-keyed
                        // maps, then the info key/value pairs.
                        foreach (DataRow row in personViewSet.AccessPersonProvider.Rows)
                        {
                            this.people.Add("INSTANCE", KvpCreate.RowToKvp(row));
                        }
                        KvpCreate.RowsToKvpSet(personViewSet.AccessAddress.Rows, "AddressType", "DefaultAddress", this.addresses);
                        KvpCreate.RowsToKvpSet(personViewSet.AccessClientConnection.Rows, "ConnectionType", "", this.connections);
                        KvpCreate.RowsToKvpSet(personViewSet.AccessEmail.Rows, "EmailType", "DefaultEmail", this.emails);
                        KvpCreate.RowsToKvpSet(personViewSet.AccessTelephoneNo.Rows, "TelephoneNoType", "DefaultTelephoneNo", this.telephoneNos);
                        this.info["INSTANCE"] = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        foreach (DataRow row in personViewSet.AccessPersonInfo.Rows)
                        {
                            this.info["INSTANCE"][row["PersonInfoKey"].ToString()] = row["PersonInfoValue"].ToString();
                        }
                    }
                    // Runs after either backend's load, so INITIAL and the LINE keys exist only
                    // when every step before it succeeded.
                    AddAdditionalKvp();
                }
            }
            catch (Exception e)
            {
                // Only e.Message is kept. Callers get no exception and have to check the
                // dictionaries, or the diagnostics message, to detect a failure.
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to fill person data: " + e.Message);
            }
        }

        /// <summary>
        /// Reads UFN and ContractNo from the data interface and delegates to the string overload.
        /// </summary>
        public static IEnumerable<PersonConnection> GetConnectedPeople(IDataInterface di, bool sqlDB, string connectionString) {
            return GetConnectedPeople(di.UFN, di.ContractNo, sqlDB, connectionString);
        }

        /// <summary>
        /// Selects the connection rows for a ufn and the shortened contract number, then builds a
        /// full PersonProvider for each row. Each row therefore costs six further queries.
        /// </summary>
        public static IEnumerable<PersonConnection> GetConnectedPeople(string ufn, string contractNo, bool sqlDB, string connectionString) {
            List<PersonConnection> ret = new List<PersonConnection>();
            ConnectionSelectSet cs = new ConnectionSelectSet();
            DataRowCollection rows = null;

            if (sqlDB)
            {
                using (SqlClientConnectionTableAdapter ta = new SqlClientConnectionTableAdapter())
                {
                    ta.Connection.ConnectionString = connectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(cs.SqlClientConnection, ufn, DatabaseConnectionInfo.ToShortContractNo(contractNo));
                    rows = cs.SqlClientConnection.Rows;
                }
            }
            else {
                using (ConnectionSelectSetTableAdapters.AccessClientConnectionTableAdapter ta = new ConnectionSelectSetTableAdapters.AccessClientConnectionTableAdapter()) {
                    ta.Connection.ConnectionString = connectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(cs.AccessClientConnection, ufn, DatabaseConnectionInfo.ToShortContractNo(contractNo));
                    rows = cs.AccessClientConnection.Rows;
                }
            }

            PersonProvider person;
            foreach (DataRow row in rows)
            {
                // Unboxes PersonId directly as a Guid, which throws if the column is not a Guid or
                // is DBNull. This happens outside the constructor's try block, so such an error
                // reaches the caller.
                person = new PersonProvider((Guid)row["PersonId"], sqlDB, connectionString);
                // Keeps only providers whose Fill produced an INSTANCE row whose PersonArchived
                // flag is false. The connection type is returned in upper case.
                if (person != null && person.people.ContainsKey("INSTANCE") && !Convert.ToBoolean(person.people["INSTANCE"]["PersonArchived"]))
                {
                    ret.Add(new PersonConnection{ Connection = row["ConnectionType"].ToString().ToUpper(), Person = person});
                }
            }

            return ret;
        }
    }
}
