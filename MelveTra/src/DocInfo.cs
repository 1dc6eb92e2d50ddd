/*
 * Keeps metadata for documents stored under the letters root folder: comments, archive and print
 * flags, titles, editors and dates. It reads and writes this metadata through a database cache
 * table, using SQL or another adapter as DatabaseConnectionInfo.SqlDb selects. Load finds a file
 * in that cache by its path relative to LettersPathSaved. If no row exists, it falls back to
 * legacy .blaidinfo sidecar files and folder names, then calls Save to write the row it built.
 * GetClientDocs and GetGlobalDocs build lazy listings from claim rows, cache rows and folder
 * scans, and decide which entries are editable or viewable. MergeFolders, with ParseFolderTree and
 * CopyBCX, brings the letters root and its backup into step, encrypting or decrypting when only
 * one path contains .BCX. Shared static state is folderToType, filled by CheckTypeMap, and
 * LastBCXError, which CopyBCX writes and MergeFolders reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using TeldaLin;
using System.Xml.Serialization;
using System.Data;
using MelveTra.ClientDocsSetTableAdapters;
using MelveTra.ClientClaimsSetTableAdapters;
using ValreRo;
using ValbeRia;
using System.Diagnostics;
using System.Security.Cryptography;

namespace MelveTra
{
    /// <summary>
    /// Holds one document's metadata. Properties without XmlIgnore are the ones a legacy
    /// .blaidinfo.xml sidecar can restore; the others come from paths, cache rows or the listing
    /// methods.
    /// </summary>
    public class DocInfo
    {
        /// <summary>
        /// Case-insensitive map from type folder names such as PDF FORMS to the short Type values.
        /// It stays null until CheckTypeMap runs, and Load calls CheckTypeMap before reading it.
        /// </summary>
        protected static Dictionary<string, string> folderToType;

        #region Properties

        /// <summary>
        /// Key of the cache row, relative to LettersPathSaved when Load could strip that prefix.
        /// XmlIgnore keeps it out of the XML sidecar, so after deserialising Load sets it again
        /// from the path.
        /// </summary>
        [XmlIgnore]
        public string PartialPath { get; internal set; }   // in file system

        /// <summary>
        /// Only an inserted cache row receives this value; Save's update branch leaves the stored
        /// FileDate unchanged.
        /// </summary>
        [XmlIgnore]       
        public DateTime FileDate { get; internal set; }      // in file system (meta data)

        public string Comment { get; set; }           // in file system (in file)

        /// <summary>
        /// The listings compare this with their archived argument and skip documents that differ. A
        /// legacy .blaidinfo.rem file whose whole text is REMOVED sets it.
        /// </summary>
        public bool Archived { get; set; }            // default false

        public DateTime LastUpdate { get; set; }

        public string LastEditor { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// A legacy .blaidinfo.pnt file whose whole text is PRINTED sets this flag.
        /// </summary>
        public bool Printed { get; set; }            // in file system  (in file)

        public string Category { get; set; }          // in file system (in file)

        [XmlIgnore]
        public string Type { get; internal set; }          // special CLAIM | any other in file system (in folder name)

        /// <summary>
        /// Set only by GetClientDocs. SetDefaults and the cache-row constructor leave it at 0.
        /// </summary>
        [XmlIgnore]
        public int RecordId { get; internal set; }          // there for CLAIMS only

        [XmlIgnore]
        public int WorkStationId { get; internal set; }    // there for CLAIMS only

        [XmlIgnore]
        public string Title { get; set; }             // displayed name

        /// <summary>
        /// Worked out by the listing methods from docTypeVisibility and never written to the cache.
        /// </summary>
        [XmlIgnore]
        public bool Editable { get; set; }           // if CLAIM then special

        [XmlIgnore]
        public bool Viewable { get; set; }           // any that withing criteria if not CLAIM

        /// <summary>
        /// True only for objects built from a cache row. Load leaves it false on the fallback path
        /// even after Save has inserted the row.
        /// </summary>
        [XmlIgnore]
        public bool Cached { get; internal set; }

        #endregion

        #region Life Cycle

        /// <summary>
        /// Leaves every property at its type default. Load follows it with SetDefaults, and
        /// GetClientDocs fills it through an object initialiser.
        /// </summary>
        protected DocInfo()
        { 
        }
        
        // Client Docs cache methods
        protected DocInfo(DataRow row)
        {
            // A DBNull in a boolean column makes Convert.ToBoolean throw, and a DBNull date
            // becomes an empty string that Convert.ToDateTime rejects. Editable, Viewable,
            // RecordId and WorkStationId stay at their defaults for the listing code to set.
            PartialPath = row["Path"].ToString();
            Archived = Convert.ToBoolean(row["ClientDocsCacheArchived"]);
            Category = row["Category"].ToString();
            Comment = row["Comment"].ToString();
            CreatedBy = row["ClientDocsCacheCreatedBy"].ToString();
            // Dates are turned into text and parsed back with the current culture, and the default
            // text form drops fractions of a second.
            CreationDate = Convert.ToDateTime(row["ClientDocsCacheCreationDate"].ToString());
            LastEditor = row["ClientDocsCacheLastEditor"].ToString();
            LastUpdate = Convert.ToDateTime(row["ClientDocsCacheLastUpdate"].ToString());
            Printed = Convert.ToBoolean(row["Printed"]);
            Title = row["Name"].ToString();
            Type = row["Type"].ToString();
            FileDate = Convert.ToDateTime(row["FileDate"].ToString());
            Cached = true;
        }

        /// <summary>
        /// Fills the map on first call; later calls return at once. The keys match the
        /// FolderExtension names GetGlobalDocs scans, so a folder maps to the same TypeName used
        /// there.
        /// </summary>
        protected static void CheckTypeMap()
        {
            if (folderToType == null)
            {
                folderToType = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                folderToType["PDF FORMS"] = "PDF";
                folderToType["XLSX FORMS"] = "XLSX";
                folderToType["DOCS"] = "DOC";
                folderToType["LETTERS"] = "LETTER";
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes this object to the cache row keyed by PartialPath. Fill loads that row or
        /// nothing; an existing row has its editable columns overwritten, otherwise a full row is
        /// added; Update then sends the change. di is used only for a new row's UFN and contract
        /// number. Failures are shown through DiagnosticsMediator and are not rethrown.
        /// </summary>
        public void Save(ISimpleDataInterface di, bool updateLastUpdate)
        {
            CheckTypeMap();

            // Load passes false, so an imported legacy document keeps its file-derived date and
            // editor instead of being stamped with now and this machine.
            if (updateLastUpdate)
            {
                LastUpdate = BaseTime.Now;
                LastEditor = DiagnosticsMediator.MachineName;
            }
            ClientDocsSet ds = new ClientDocsSet();
            try
            {
                // Both branches do the same steps on different adapter and table types, so a
                // change to one needs the same change in the other.
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SqlClientDocsCacheUpdateTableAdapter ta = new SqlClientDocsCacheUpdateTableAdapter())
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // Clearing first leaves only the rows for this PartialPath in the table,
                        // so Rows[0] is the match.
                        ta.ClearBeforeFill = true;
                        ta.Fill(ds.SqlClientDocsCacheUpdate, PartialPath);
                        // Only the first matching row is changed. Type, FileDate and the creation
                        // columns keep their stored values.
                        if (ds.SqlClientDocsCacheUpdate.Rows.Count > 0)
                        {
                            ds.SqlClientDocsCacheUpdate.Rows[0]["ClientDocsCacheArchived"] = Archived;
                            ds.SqlClientDocsCacheUpdate.Rows[0]["Printed"] = Printed;
                            ds.SqlClientDocsCacheUpdate.Rows[0]["Category"] = Category;
                            ds.SqlClientDocsCacheUpdate.Rows[0]["Comment"] = Comment;
                            ds.SqlClientDocsCacheUpdate.Rows[0]["Name"] = Title;
                            ds.SqlClientDocsCacheUpdate.Rows[0]["ClientDocsCacheLastUpdate"] = LastUpdate;
                            ds.SqlClientDocsCacheUpdate.Rows[0]["ClientDocsCacheLastEditor"] = LastEditor;
                        }
                        else
                        {
                            // Values go in the table's column order. LastUpdate and LastEditor are
                            // passed twice, so both date/editor pairs of a new row start equal;
                            // the CreationDate and CreatedBy properties are not used.
                            ds.SqlClientDocsCacheUpdate.Rows.Add(
                                PartialPath,
                                di.UFN,
                                ContractHelper.ToShortContractNo(di.ContractNo),
                                Type,
                                Title,
                                FileDate,
                                LastUpdate,
                                LastEditor,
                                LastUpdate,
                                LastEditor,
                                Archived,
                                Printed,
                                Category,
                                Comment
                            );
                        }
                        // The row state decides the command: an UPDATE for a row that came from
                        // Fill, an INSERT for one added by Rows.Add.
                        ta.Update(ds.SqlClientDocsCacheUpdate);
                    }
                }
                else
                {
                    using (AccessClientDocsCacheUpdateTableAdapter ta = new AccessClientDocsCacheUpdateTableAdapter())
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = true;
                        ta.Fill(ds.AccessClientDocsCacheUpdate, PartialPath);
                        if (ds.AccessClientDocsCacheUpdate.Rows.Count > 0)
                        {
                            ds.AccessClientDocsCacheUpdate.Rows[0]["ClientDocsCacheArchived"] = Archived;
                            ds.AccessClientDocsCacheUpdate.Rows[0]["Printed"] = Printed;
                            ds.AccessClientDocsCacheUpdate.Rows[0]["Category"] = Category;
                            ds.AccessClientDocsCacheUpdate.Rows[0]["Comment"] = Comment;
                            ds.AccessClientDocsCacheUpdate.Rows[0]["Name"] = Title;
                            ds.AccessClientDocsCacheUpdate.Rows[0]["ClientDocsCacheLastUpdate"] = LastUpdate;
                            ds.AccessClientDocsCacheUpdate.Rows[0]["ClientDocsCacheLastEditor"] = LastEditor;
                        }
                        else
                        {
                            ds.AccessClientDocsCacheUpdate.Rows.Add(
                                PartialPath,
                                di.UFN,
                                ContractHelper.ToShortContractNo(di.ContractNo),
                                Type,
                                Title,
                                FileDate,
                                LastUpdate,
                                LastEditor,
                                LastUpdate,
                                LastEditor,
                                Archived,
                                Printed,
                                Category,
                                Comment
                            );
                        }
                        ta.Update(ds.AccessClientDocsCacheUpdate);
                    }
                }
                // Reached only after a successful write, because any exception jumps to the catch.
                ClientDocsMediator.Instance.UpdateConsumers();
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to update Client Docs Cache record [1]: " + ex.Message);
            }
        }




        /// <summary>
        /// Reads BaseTime.Now once into LastUpdate, CreationDate and FileDate, and puts the machine
        /// name into both editor fields, so a new object starts with matching values. Category,
        /// Type and PartialPath are not touched.
        /// </summary>
        protected void SetDefaults()
        {
            Comment = "";
            Archived = false;
            LastUpdate = BaseTime.Now;
            LastEditor = DiagnosticsMediator.MachineName;
            CreationDate = LastUpdate;
            CreatedBy = LastEditor;
            FileDate = LastUpdate;
            Printed = false;
            RecordId = 0;
            WorkStationId = 0;
            Title = "";
            Editable = false;
            Viewable = false;
            Cached = false;
        }
        #endregion

        #region Methods Client Letter

        /// <summary>
        /// Turns a claim record number into a folder path and makes sure that folder exists under
        /// both LettersPathSaved and BackupLettersPathSaved. The number is read as seconds after
        /// 1970-01-01 to pick year and month, and its last two digits pick the leaf. Example:
        /// 3456000 gives 960 hours, which is 40 days, so 1970-02-10; 3456000 % 100 = 0, so the
        /// result is \1970\2\0.
        /// </summary>
        public static string ClientDocsPath(int recordID, int workStationID)
        {
            string partialPath = "";

            DateTime dt = new DateTime(1970, 1, 1);

            // Hours are not capped at 24; TimeSpan carries the excess into days.
            int h = recordID / 3600;
            int m = (recordID % 3600) / 60;
            int s = recordID % 60;
            TimeSpan ts = new TimeSpan(h, m, s);
            dt += ts;
            int wsid = (recordID % 100);
            // Month and leaf are not zero-padded, so February becomes folder 2.
            partialPath = @"\" + dt.Year.ToString() + @"\" + dt.Month.ToString() + @"\" + wsid.ToString();

            // If either folder cannot be created, a diagnostics message is set and the path is
            // still returned.
            try
            {
                if (!Directory.Exists(DatabaseConnectionInfo.LettersPathSaved + partialPath))
                {
                    Directory.CreateDirectory(DatabaseConnectionInfo.LettersPathSaved + partialPath);
                }

                if (!Directory.Exists(DatabaseConnectionInfo.BackupLettersPathSaved + partialPath))
                {
                    Directory.CreateDirectory(DatabaseConnectionInfo.BackupLettersPathSaved + partialPath);
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage(
                    "Failed to create folder for letter - Please check your saved letters path: " + e.Message);
            }

            return partialPath;
        }

        #endregion

        #region Load


        /// <summary>
        /// Lazily lists letter documents for claims matching di's UFN, short contract number and
        /// archived flag. Nothing runs until the result is enumerated, and each enumeration queries
        /// the database again. Depending on bits in LetterType, each claim row can produce a CLIENT
        /// LETTER entry for its .blw file, CLIENT DOC entries for files in its own folder, both, or
        /// neither.
        /// </summary>
        public static IEnumerable<DocInfo> GetClientDocs(IDataInterface di, bool archived, bool checkMissingFiles
            )
        {
            ClientClaimsSet ds = new ClientClaimsSet();
            // Stays null when the query finds no rows, and then the method yields nothing.
            DataRowCollection dataRows = null;
            if (DatabaseConnectionInfo.SqlDb)
            {
                using (SqlClaimsTableAdapter ta = new SqlClaimsTableAdapter())
                {
                    ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(ds.SqlClaims, di.UFN, DatabaseConnectionInfo.ToShortContractNo(di.ContractNo), archived);
                    if (ds.SqlClaims.Rows.Count > 0)
                    {
                        // The row collection belongs to ds, not to the adapter, so it stays usable
                        // after the adapter is disposed.
                        dataRows = ds.SqlClaims.Rows;
                    }
                }
            }
            else
            {

                using (AccessClaimsTableAdapter ta = new AccessClaimsTableAdapter())
                {
                    ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                    ta.ClearBeforeFill = true;
                    ta.Fill(ds.AccessClaims, di.UFN, DatabaseConnectionInfo.ToShortContractNo(di.ContractNo), archived);
                    if (ds.AccessClaims.Rows.Count > 0)
                    {
                        dataRows = ds.AccessClaims.Rows;
                    }
                }
            }
            if (dataRows != null)
            {
                foreach (DataRow row in dataRows)
                {
                    int recordID = Convert.ToInt32(row["RecordId"]);
                    int workStationID = Convert.ToInt32(row["WorkstationId"]);
                    // Calling ClientDocsPath also creates this record's folders under both roots.
                    string path = DocInfo.ClientDocsPath(recordID, workStationID);
                    if (checkMissingFiles)
                    {
                        // Syncs this record's folder between the main and backup roots in both
                        // directions before reading it, so files that exist only in the backup get
                        // listed.
                        DocInfo.MergeFolders(
                            DatabaseConnectionInfo.LettersPathSaved + path,
                            DatabaseConnectionInfo.BackupLettersPathSaved + path
                            );
                    }

                    // LetterType is a bit set: value 2 yields the .blw letter entry and value 4
                    // yields the folder's files. For example, 6 yields both and 1 yields neither.
                    int claimType = Convert.ToInt32(row["LetterType"]);
                    // Yield [SIEBEL GENERATED] claims
                    if ((claimType & 2) != 0)
                    {
                        // Built directly rather than through Load, so no cache row is read or
                        // written for it. Null claim columns fall back to empty text, the current
                        // time or false.
                        yield return new DocInfo()
                        {
                            Archived = archived,
                            Category = "",
                            Comment = (row["Comment"] != DBNull.Value ? row["Comment"].ToString() : ""),
                            CreatedBy = (row["ClaimsCreatedBy"] != DBNull.Value ? row["ClaimsCreatedBy"].ToString() : ""),
                            CreationDate = (row["ClaimsCreationDate"] != DBNull.Value ? Convert.ToDateTime(row["ClaimsCreationDate"]) : DateTime.Now),
                            LastEditor = (row["ClaimsLastEditor"] != DBNull.Value ? row["ClaimsLastEditor"].ToString() : ""),
                            LastUpdate = (row["ClaimsLastUpdate"] != DBNull.Value ? Convert.ToDateTime(row["ClaimsLastUpdate"]) : DateTime.Now),
                            PartialPath = path + @"\" + Convert.ToInt32(row["RecordId"]) + "-" + Convert.ToInt32(row["WorkstationId"]) + ".blw",
                            Printed = (row["Printed"] != DBNull.Value ? Convert.ToBoolean(row["Printed"]) : false),
                            RecordId = recordID,
                            WorkStationId = workStationID,
                            FileDate = Convert.ToDateTime(row["Date"]),
                            Title = row["CostDescription"].ToString(),
                            Type = "CLIENT LETTER",
                            Editable = true,
                            Viewable = false,                                       // want to view within DLL _not_ in Data Inteface matrix since it's a .blw file
                            Cached = false
                        };
                    }

                    // Yield [LOCAL] claims
                    if ((claimType & 4) != 0)
                    {
                        // Extends path to the per-claim subfolder RecordId-WorkstationId, after
                        // the letter entry above has already used the shorter path.
                        path = path + @"\" + recordID.ToString() + "-" + workStationID;
                        if (Directory.Exists(DatabaseConnectionInfo.LettersPathSaved + path))
                        {
                            DirectoryInfo di2 = new DirectoryInfo(DatabaseConnectionInfo.LettersPathSaved + path);
                            foreach (FileInfo fi in di2.GetFiles())
                            {
                                // Skips sidecar metadata and .ini files, so only document files
                                // are loaded.
                                if (!fi.Name.Contains(".blaidinfo.") && !fi.Name.Contains(".ini"))
                                {
                                    // Load reads the cache row or the legacy sidecars and inserts
                                    // a cache row when none exists, so enumerating this listing
                                    // can write to the database.
                                    DocInfo di3 = DocInfo.Load(di, fi.FullName.Replace('/', '\\'));

                                    // Archived comes from the document's own cache row or sidecar,
                                    // so archiving a single document is filtered here rather than
                                    // by the claim query.
                                    if (di3.Archived != archived) continue;

                                    // Takes the file name from PartialPath. Its characters 0-3,
                                    // 5-6, 8-9, 11-12, 14-15 and 17-18 must be numbers forming a
                                    // valid date and time; a shorter or non-numeric name throws
                                    // out of the enumeration.
                                    string title = di3.PartialPath.Substring(di3.PartialPath.LastIndexOf('\\') + 1);
                                    {
                                        DateTime created = new DateTime(
                                            Convert.ToInt32(title.Substring(0, 4)),
                                            Convert.ToInt32(title.Substring(5, 2)),
                                            Convert.ToInt32(title.Substring(8, 2)),
                                            Convert.ToInt32(title.Substring(11, 2)),
                                            Convert.ToInt32(title.Substring(14, 2)),
                                            Convert.ToInt32(title.Substring(17, 2))
                                        );
                                        // Drops the text up to the first space, then up to the
                                        // next space, then cuts at the first dot. For example,
                                        // 2020-01-02 03-04-05 Report.v1.pdf becomes Report, and a
                                        // remainder with no dot throws.
                                        title = title.Substring(title.IndexOf(' ') + 1);
                                        title = title.Substring(title.IndexOf(' ') + 1);
                                        title = title.Substring(0, title.IndexOf("."));
                                    }
                                    // These values override whatever Load derived, including a
                                    // Type taken from a known folder name.
                                    di3.Type = "CLIENT DOC";
                                    di3.RecordId = recordID;
                                    di3.WorkStationId = workStationID;
                                    di3.Title = title;
                                    di3.Editable = false;
                                    di3.Viewable = true;
                                    di3.Cached = false;
                                    yield return di3;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Load Global Docs

        /// <summary>
        /// Lazily lists contract-level documents in batches. The first batch is one list of every
        /// cache row matching UFN, short contract number and archived; then comes a one-item list
        /// for each file in the type folders that the cache did not cover. Entries sharing the key
        /// Type|Title are compared to decide which are editable, by the per-type rule in
        /// docTypeVisibility. Because items are yielded as they are found, a later entry can clear
        /// Editable on an object the consumer has already received.
        /// </summary>
        public static IEnumerable<IEnumerable<DocInfo>> GetGlobalDocs(
            IDataInterface di, bool archived, bool checkMissingFiles
            )
        {
                // Latest means only the most recently updated entry for a title is editable, Yes
                // means every entry is, and No means none is. Viewable is copied as given.
                Dictionary<string, DocTypeVisibility> docTypeVisibility = new Dictionary<string, DocTypeVisibility>();
                docTypeVisibility["PDF"] = new DocTypeVisibility() {Editable = DocEditable.Latest, Viewable = true};
                docTypeVisibility["XLSX"] = new DocTypeVisibility() {Editable = DocEditable.Latest, Viewable = true};
                docTypeVisibility["DOC"] = new DocTypeVisibility() {Editable = DocEditable.No, Viewable = true};
                docTypeVisibility["LETTER"] = new DocTypeVisibility() {Editable = DocEditable.Yes, Viewable = false};
                docTypeVisibility["CLIENT DOC"] = new DocTypeVisibility() {Editable = DocEditable.No, Viewable = true};

                string docsFolder;

                // Keyed by PartialPath and filled from the cache first, so the folder scan can
                // skip files already listed.
                Dictionary<string, DocInfo> latestPartialPaths = new Dictionary<string, DocInfo>();
                // Keyed by Type|Title; holds the entry that currently owns Editable for that
                // title.
                Dictionary<string, DocInfo> latestTypeTitles = new Dictionary<string, DocInfo>();

                // --------------------
                // New Client Docs Stuffs
                // --------------------
                #region New Client Docs Stuffs
                ClientDocsSet ds = new ClientDocsSet();
                DataRowCollection dataRows = null;
                // The query has its own try and the rows are yielded afterwards, because C#
                // forbids yield return inside a try block with a catch clause. A failed query
                // leaves dataRows null, and the folder scan still runs.
                try
                {
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        using (SqlClientDocsCacheSelectTableAdapter ta = new SqlClientDocsCacheSelectTableAdapter())
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.ClearBeforeFill = true;
                            ta.Fill(ds.SqlClientDocsCacheSelect, di.UFN, ContractHelper.ToShortContractNo(di.ContractNo), archived);
                            if (ds.SqlClientDocsCacheSelect.Rows.Count > 0)
                            {
                                dataRows = ds.SqlClientDocsCacheSelect.Rows;
                            }
                        }
                    }
                    else
                    {
                        using (AccessClientDocsCacheSelectTableAdapter ta = new AccessClientDocsCacheSelectTableAdapter())
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.ClearBeforeFill = true;
                            ta.Fill(ds.AccessClientDocsCacheSelect, di.UFN, ContractHelper.ToShortContractNo(di.ContractNo), archived);
                            if (ds.AccessClientDocsCacheSelect.Rows.Count > 0)
                            {
                                dataRows = ds.AccessClientDocsCacheSelect.Rows;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Show("Unable to update Client Docs Cache record [2]: " + ex.Message);
                }
                if (dataRows != null)
                {
                    List<DocInfo> docInfos = new List<DocInfo>();
                    foreach (DataRow row in dataRows)
                    {
                        // The constructor and the docTypeVisibility lookups run outside any try,
                        // so a null column or a Type other than the five keys throws out of the
                        // enumeration.
                        DocInfo docInfo = new DocInfo(row);
                        latestPartialPaths[docInfo.PartialPath] = docInfo;
                        docInfo.Viewable = docTypeVisibility[docInfo.Type].Viewable;
                        // Worked case for Latest: two PDF rows titled Form A, updated on the 1st
                        // and then the 3rd. The first row is not in the map yet, so it is stored
                        // and made editable. The second finds the key, is not Yes, and is newer,
                        // so the first loses Editable and the second takes it. In the reverse
                        // order the older row stays non-editable.
                        if (!latestTypeTitles.ContainsKey(docInfo.Type + "|" + docInfo.Title) && docTypeVisibility[docInfo.Type].Editable != DocEditable.No)
                        {
                            latestTypeTitles[docInfo.Type + "|" + docInfo.Title] = docInfo;
                            docInfo.Editable = true;
                        }
                        else if (docTypeVisibility[docInfo.Type].Editable == DocEditable.Yes)
                        {
                            // Reached for Yes types once the title is already present. Each
                            // duplicate is made editable and becomes the stored entry.
                            latestTypeTitles[docInfo.Type + "|" + docInfo.Title] = docInfo;
                            docInfo.Editable = true;
                        }
                        else if (docTypeVisibility[docInfo.Type].Editable == DocEditable.Latest &&
                            docInfo.LastUpdate > latestTypeTitles[docInfo.Type + "|" + docInfo.Title].LastUpdate)
                        {
                            // An equal LastUpdate does not count as newer, so the entry seen first
                            // keeps Editable.
                            latestTypeTitles[docInfo.Type + "|" + docInfo.Title].Editable = false;
                            latestTypeTitles[docInfo.Type + "|" + docInfo.Title] = docInfo;
                            latestTypeTitles[docInfo.Type + "|" + docInfo.Title].Editable = true;
                        }
                        docInfos.Add(docInfo);
                    }
                    Trace.WriteLine("Returning a list DocInfo of length: " + docInfos.Count);
                    // Yields once with all cache rows; if the cache has none for this contract, no
                    // list is yielded here.
                    yield return docInfos;
                }
                #endregion
                // --------------------
                // END New Client Docs Stuffs
                // --------------------

                // ----------------
                // New Client Docs Stuffs
                // ----------------
                #region New Client Docs Stuffs
                List<DocTypeInfo> docTypeInfo = new List<DocTypeInfo>();
                // Describes each scanned type folder. FileExtension limits the accepted extensions
                // (null for DOCS accepts any), and Exclude drops names containing that text.
                // TypeName must be a key of docTypeVisibility.
                docTypeInfo.Add(new DocTypeInfo() { FolderExtension = "PDF FORMS", Type = DocType.Pdf, TypeName = "PDF", FileExtension = ".PDF", Exclude = null });
                docTypeInfo.Add(new DocTypeInfo() { FolderExtension = "XLSX FORMS", Type = DocType.Xlsx, TypeName = "XLSX", FileExtension = ".XLSX", Exclude = "~" });
                docTypeInfo.Add(new DocTypeInfo() { FolderExtension = "DOCS", Type = DocType.Doc, TypeName = "DOC", FileExtension = null, Exclude = null });
                docTypeInfo.Add(new DocTypeInfo() {FolderExtension = "LETTERS", Type=DocType.Letter, TypeName="LETTER", FileExtension=".BLW", Exclude=null});
                #endregion
                // ----------------
                // End New Client Docs Stuffs
                // ---

                foreach (DocTypeInfo dti in docTypeInfo)
                {
                    // Files sit at letters root, then the date and contract path, then the type
                    // folder, a title folder and the file (see GlobalDocsPartialPath).
                    docsFolder = DatabaseConnectionInfo.LettersPathSaved + GlobalDocsPartialPath(
                        di.UFN,
                        di.ContractNo,
                        di.UfnDate,
                        dti.FolderExtension
                    );
                    if (checkMissingFiles)
                    {
                        string backupFolder = DatabaseConnectionInfo.BackupLettersPathSaved + GlobalDocsPartialPath(
                            di.UFN,
                            di.ContractNo,
                            di.UfnDate,
                            dti.FolderExtension
                        );
                        // Merges in both directions by default, so each of the main and backup
                        // folders fills gaps in the other before the scan.
                        DocInfo.MergeFolders(docsFolder, backupFolder
                            );
                    }
                    if (Directory.Exists(docsFolder))
                    {
                        DirectoryInfo di2 = new DirectoryInfo(docsFolder);

                        // Only files one level inside a title folder are listed; files placed
                        // directly in the type folder are ignored. The subfolder's name becomes
                        // the Title.
                        foreach (DirectoryInfo di3 in di2.GetDirectories())
                        {
                            foreach (FileInfo fi in di3.GetFiles())
                            {
                                if (fi.Name.Contains(".blaidinfo"))
                                {
                                    continue;
                                }
                                // Both sides are upper-cased, so .pdf matches .PDF.
                                if (dti.FileExtension != null && fi.Extension.ToUpper() != dti.FileExtension.ToUpper())
                                {
                                    continue;
                                }
                                if (dti.Exclude != null && fi.Name.Contains(dti.Exclude))
                                {
                                    continue;
                                }
                                // ----------------------
                                // New Client Docs Stuffs
                                // ----------------------
                                #region New Client Docs Stuffs
                                string checkPartialPath = fi.FullName.Replace('/', '\\').Substring(DatabaseConnectionInfo.LettersPathSaved.Length);  // stored paths use backslashes, as on Windows
                                // Skips files whose cache row was already yielded in the first
                                // batch. This works only if the key is computed the same way
                                // PartialPath is stored, relative to LettersPathSaved.
                                if (latestPartialPaths.ContainsKey(checkPartialPath))
                                {
                                    // no longer need to add missing records as all should be in DB at this point
                                    continue;
                                }
                                #endregion
                                // ----------------------
                                // End New Client Docs Stuffs
                                // ----------------------
                                DocInfo di4 = DocInfo.Load(di, fi.FullName.Replace('/', '\\'));

                                // Load can find a cache row with the other archived value, which
                                // the first query excluded, so the filter is applied again here.
                                if (di4.Archived != archived) continue;

                                latestPartialPaths[di4.PartialPath] = di4;

                                // ---------------
                                // New Client Docs Stuffs
                                // ---------------
                                #region New Client Docs Stuffs
                                di4.Title = di3.Name;
                                // The folder decides Type and Title here, overriding what Load
                                // derived from the cache or the path.
                                di4.Type = dti.TypeName;
                                di4.Viewable = docTypeVisibility[dti.TypeName].Viewable;
                                // Uses the same rules as the cache batch and shares
                                // latestTypeTitles, so a file found here can take Editable from a
                                // cache entry yielded earlier.
                                if (!latestTypeTitles.ContainsKey(di4.Type + "|" + di4.Title) && docTypeVisibility[dti.TypeName].Editable != DocEditable.No)
                                {
                                    latestTypeTitles[di4.Type + "|" + di4.Title] = di4;
                                    di4.Editable = true;
                                }
                                else if (docTypeVisibility[dti.TypeName].Editable == DocEditable.Yes)
                                {
                                    latestTypeTitles[di4.Type + "|" + di4.Title] = di4;
                                    di4.Editable = true;
                                }
                                else if (docTypeVisibility[dti.TypeName].Editable == DocEditable.Latest &&
                                    di4.LastUpdate > latestTypeTitles[di4.Type + "|" + di4.Title].LastUpdate)
                                {
                                    latestTypeTitles[di4.Type + "|" + di4.Title].Editable = false;
                                    latestTypeTitles[di4.Type + "|" + di4.Title] = di4;
                                    latestTypeTitles[di4.Type + "|" + di4.Title].Editable = true;
                                }
                                #endregion
                                // ---------------
                                // End New Client Docs Stuffs
                                // ---------------

                                List<DocInfo> status = new List<DocInfo>();
                                // Each newly found file is yielded at once as its own one-item
                                // list.
                                status.Add(di4);
                                yield return status;
                            }
                        }
                    }
                }
        }
        #endregion

        #region LastBCXError
        /// <summary>
        /// Shared by every caller. CopyBCX writes it on failure and MergeFolders reads it right
        /// after a false result; a successful copy leaves the previous message in place.
        /// </summary>
        public static string LastBCXError
        {
            get;
            set;
        }
        #endregion

        #region CopyBCX 
        /// <summary>
        /// Copies sourceFile to destFile, creating the destination folder first. On any failure it
        /// returns false instead of throwing and puts the reason in LastBCXError. When exactly one
        /// of the two paths contains .BCX, the bytes are encrypted or decrypted on the way;
        /// otherwise it is a plain overwriting copy.
        /// </summary>
        public static bool CopyBCX(
                string sourceFile,
                string destFile,
                string cacheFile
                )
        {
            bool copyOK = true;

            try
            {
                if (!File.Exists(sourceFile))
                {
                    // A non-empty cacheFile that exists replaces the missing source. Otherwise the
                    // call ends with false, either here or when the copy below throws on the
                    // missing file.
                    if (cacheFile.Length > 0)
                    {
                        if (File.Exists(cacheFile))
                        {
                            sourceFile = cacheFile;
                        }
                    }
                    else
                    {
                        copyOK = false;
                    }
                }

                if (copyOK)
                {
                    // destFile must contain a backslash; without one, LastIndexOf gives -1,
                    // Substring throws, and the method returns false.
                    string subDir = destFile.Substring(0, destFile.LastIndexOf(@"\"));
                    if (!Directory.Exists(subDir))
                    {
                        Directory.CreateDirectory(subDir);
                    }
                }

                // -----------------------------------------------------------------------------------
                bool sourceEncrypt = (sourceFile.ToUpper().IndexOf(".BCX") > 0);
                // IndexOf > 0 matches .BCX anywhere in the path, not only in the extension, and a
                // match at position 0 is not counted. For example, C:\a\doc.bcx counts as
                // encrypted and C:\a\doc.pdf does not.
                bool destEncrypt = (destFile.ToUpper().IndexOf(".BCX") > 0);

            
                // Both plain or both encrypted: the bytes are copied unchanged, overwriting
                // destFile.
                if (!sourceEncrypt && !destEncrypt || (sourceEncrypt && destEncrypt))
                { 
                    File.Copy(sourceFile, destFile, true);
                }
                else
                {
                    // Exactly one side is encrypted, so the source is streamed through a Rijndael
                    // transform in CBC mode.
                    FileStream fsr1 = new FileStream(sourceFile, FileMode.Open);
                    FileStream fsw1 = new FileStream(destFile, FileMode.Create);

                    // Key length in bits; 256 / 8 asks PasswordDeriveBytes for a 32-byte key.
                    int bits = 256;

                    string Hash = "SHA1";
                    string Seed = "SEED_PLACEHOLDER";
                    string Salt = "SALT_PLACEHOLDER";
                    string IV = "IV_PLACEHOLDER__";

                    // CreateEncryptor and CreateDecryptor need the IV to be one block long, which
                    // is 16 bytes for Rijndael's default 128-bit block.
                    byte[] nIV = Encoding.ASCII.GetBytes(IV);
                    byte[] nSalt = Encoding.ASCII.GetBytes(Salt);

                    // PasswordDeriveBytes turns the seed and salt into key bytes using SHA1 over 2
                    // iterations. The same inputs give the same key, so a file encrypted by one
                    // branch can be decrypted by the other.
                    PasswordDeriveBytes pdb1 = new PasswordDeriveBytes(Seed, nSalt, Hash, 2);
                    byte[] key1 = pdb1.GetBytes(bits / 8);

                    // Block size and padding keep their defaults (128-bit block, PKCS7), so
                    // encrypted output is padded up to a multiple of 16 bytes.
                    RijndaelManaged rijn = new RijndaelManaged();
                    rijn.Mode = CipherMode.CBC;

                    if (sourceEncrypt)
                    {
                        ICryptoTransform decrypt = rijn.CreateDecryptor(key1, nIV);
                        // Decrypting in write mode: ciphertext bytes are written into the
                        // CryptoStream, and plaintext goes into fsw1.
                        CryptoStream cs = new CryptoStream(fsw1, decrypt, CryptoStreamMode.Write);
                        int i1;
                        // Bytes are copied one at a time; FileStream buffers the underlying reads.
                        while ((i1 = fsr1.ReadByte()) != -1)
                        {
                            cs.WriteByte((byte)(i1));
                        }
                        // Close flushes the final block, where padding is added or checked, and
                        // also closes fsw1. Corrupt or wrongly keyed input fails here and reaches
                        // the catch.
                        cs.Close();
                    }
                    else
                    {
                        ICryptoTransform encrypt = rijn.CreateEncryptor(key1, nIV);
                        CryptoStream cs = new CryptoStream(fsw1, encrypt, CryptoStreamMode.Write);
                        int i1;
                        while ((i1 = fsr1.ReadByte()) != -1)
                        {
                            cs.WriteByte((byte)(i1));
                        }
                        cs.Close();
                    }

                    fsr1.Close();
                    fsw1.Close();

                    // Gives destFile the source's write time, so MergeFolders, which compares
                    // write times, does not see the fresh copy as newer and copy it back.
                    DateTime lastWriteTimeUtc = File.GetLastWriteTimeUtc(sourceFile);
                    File.SetLastWriteTimeUtc(destFile, lastWriteTimeUtc);
                }
            }
            catch (Exception e)
            {
                copyOK = false;
                LastBCXError = "Failed to copy file: " + e.Message;
                Trace.WriteLine(LastBCXError);
            }
            return copyOK;
        }
        #endregion



        #region MergeFolders
        /// <summary>
        /// Brings two folder trees into step through CopyBCX: a file missing on one side is copied
        /// over, and where both sides have it, the later write time wins. direction limits which
        /// side acts as the source, and Both also lets the second tree overwrite older files in the
        /// first. stopEvent cancels between files, and progress and errors go to messages under
        /// lockObject. Per-file failures are reported and the merge goes on.
        /// </summary>
        public static void MergeFolders(
                string path1,
                string path2,
                MergeDirection direction = MergeDirection.Both,
                System.Threading.ManualResetEvent stopEvent = null,
                object lockObject = null,
                Queue<string> messages = null)
        {
            // The two paths name the same folder ignoring case, so there is nothing to do.
            if (path1.ToUpper() == path2.ToUpper()) return;

            #region Parse folder trees
            // Index 0 holds path1 and index 1 holds path2. Each dictionary maps an upper-cased
            // path relative to its root, such as \2020\A.PDF, to the file's root, folder, name and
            // write time, so files match across trees regardless of case.
            Dictionary<string, FileData>[] resultsByPath = new Dictionary<string, FileData>[2];
            string[] path = new string[2];

            path[0] = path1;
            resultsByPath[0] = new Dictionary<string, FileData>();

            AddMergeMessage("Parsing folder structure '" + path[0] + "'", lockObject, messages);
            // ParseFolderTree returns false only on cancellation, which ends the merge before
            // anything is copied.
            if (!ParseFolderTree(path[0], "", resultsByPath[0], stopEvent, lockObject, messages)) return;

            path[1] = path2;
            resultsByPath[1] = new Dictionary<string, FileData>();

            AddMergeMessage("Parsing folder structure '" + path[1] + "'", lockObject, messages);
            if (!ParseFolderTree(path[1], "", resultsByPath[1], stopEvent, lockObject, messages)) return;
            #endregion

            FileData newer = null;
            FileData older = null;

            // Pass 0 copies from path1 to path2 and pass 1 from path2 to path1. Path1ToPath2 runs
            // only pass 0, and Path2ToPath1 runs only pass 1.
            int start = 0;
            int stop = 2;

            if (direction == MergeDirection.Path1ToPath2)
            {
                stop = 1;
            }
            else if (direction == MergeDirection.Path2ToPath1)
            {
                start = 1;
            }

            for (int i = start; i < stop; ++i)
            {
                
                foreach (var pair in resultsByPath[(i == 0 ? 0 : 1)])
                {
                    Trace.WriteLine("Checking file:" + pair.Key);
                    if ( stopEvent != null && stopEvent.WaitOne(0) )
                    {
                        AddMergeMessage("User Canceled", lockObject, messages);
                        return;
                    }

                    // newer and older name the source side and the other side of this pass, not
                    // which file is more recent.
                    newer = resultsByPath[(i == 0 ? 0 : 1)][pair.Key];

                    try
                    {
                        // The file is missing on the other side: create the matching folder, copy
                        // the file, then move on to the next one.
                        if (!resultsByPath[(i == 0 ? 1 : 0)].ContainsKey(pair.Key))
                        {
                            string copyMessage = "Copying from '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "' to '" + path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "'";
                            Trace.WriteLine("Merging: " + copyMessage);
                            AddMergeMessage(copyMessage, lockObject, messages);

                            try
                            {
                                // The target folder is the other root plus the source's partial
                                // folder; an empty partial path means the root itself.
                                if (!Directory.Exists(path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "")))
                                {
                                    Directory.CreateDirectory(path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : ""));
                                }
                            }
                            catch (Exception err)
                            {
                                AddMergeMessage("Failed to create folder '" + path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + ": " + err.Message, lockObject, messages);
                            }

                            try
                            {
                                if (
                                    !CopyBCX(
                                        newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name,
                                        path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name,
                                        ""
                                        )
                                    )
                                {
                                    AddMergeMessage(
                                        "Failed to copy from '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name +
                                        "' to '" + path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "': " + LastBCXError,
                                        lockObject, messages);
                                }
                            }
                            catch (Exception err)
                            {
                                AddMergeMessage(
                                    "Failed to copy from '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name +
                                    "' to '" + path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "': " + err.Message,
                                    lockObject, messages);
                            }
                            continue;
                        }

                        older = resultsByPath[(i == 0 ? 1 : 0)][pair.Key];
                        // Only a strictly later write time wins, and equal times copy nothing.
                        // Example with Both: path1's file at 10:00 and path2's at 11:00. Pass 0
                        // skips this branch, and the branch below copies path2's file over
                        // path1's.
                        if (newer.TimeStamp > older.TimeStamp)
                        {
                            string copyMessage = "Updating from '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "' to '" + older.RootPath + (older.PartialPath.Length > 0 ? @"\" + older.PartialPath : "") + @"\" + older.Name + "'";
                            Trace.WriteLine("Merging: " + copyMessage);
                            AddMergeMessage(copyMessage, lockObject, messages);

                            // The keys matched ignoring case, so differing partial paths differ
                            // only in letter case. The other side's folder is renamed to the
                            // source's spelling before copying.
                            if (newer.PartialPath != older.PartialPath)
                            {
                                // Rename swap for physical case change
                                DirectoryInfo di2 = new DirectoryInfo(older.RootPath + @"\" + older.PartialPath);
                                // MoveTo points di2 at its new location, so the second MoveTo
                                // moves the temporary folder to the final name.
                                di2.MoveTo(older.RootPath + @"\" + older.PartialPath + "TEMPORARYMOVENAME");
                                di2.MoveTo(older.RootPath + @"\" + newer.PartialPath);
                            }

                            try
                            {
                                if (
                                    !CopyBCX(
                                        newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name,
                                        older.RootPath + (older.PartialPath.Length > 0 ? @"\" + older.PartialPath : "") + @"\" + older.Name,
                                        ""
                                        )
                                    )
                                {
                                    AddMergeMessage(
                                        "Failed to copy from '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name +
                                        "' to '" + path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "': " + LastBCXError,
                                        lockObject, messages);
                                }
                            }
                            catch (Exception err)
                            {
                                AddMergeMessage(
                                    "Failed to update from '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name +
                                    "' to '" + older.RootPath + (older.PartialPath.Length > 0 ? @"\" + older.PartialPath : "") + @"\" + older.Name + "': " + err.Message,
                                    lockObject, messages);
                            }
                        }

                        // Only Both mode lets the tree being iterated receive the other side's
                        // newer file; the one-way modes never write into their source tree.
                        if (newer.TimeStamp < older.TimeStamp && direction != MergeDirection.Path1ToPath2 && direction != MergeDirection.Path2ToPath1)
                        {
                            AddMergeMessage(
                                "Updating from '" + older.RootPath + (older.PartialPath.Length > 0 ? @"\" + older.PartialPath : "") + @"\" + older.Name +
                                "' to '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "'",
                                lockObject, messages);

                            if (older.PartialPath != newer.PartialPath)
                            {
                                // Rename swap for physical case change
                                DirectoryInfo di2 = new DirectoryInfo(newer.RootPath + @"\" + newer.PartialPath);
                                di2.MoveTo(newer.RootPath + @"\" + newer.PartialPath + "TEMPORARYMOVENAME");                                
                                di2.MoveTo(newer.RootPath + @"\" + older.PartialPath);
                            }

                            try
                            {
                                if (
                                    !CopyBCX(
                                        older.RootPath + (older.PartialPath.Length > 0 ? @"\" + older.PartialPath : "") + @"\" + older.Name,
                                        newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name,
                                        ""
                                        )
                                    )
                                {
                                    AddMergeMessage(
                                        "Failed to copy from '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name +
                                        "' to '" + path[(i == 0 ? 1 : 0)] + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "': " + LastBCXError,
                                        lockObject, messages);
                                }
                            }
                            catch (Exception err)
                            {
                                AddMergeMessage(
                                    "Failed to update from '" + older.RootPath + (older.PartialPath.Length > 0 ? @"\" + older.PartialPath : "") + @"\" + older.Name +
                                    "' to '" + newer.RootPath + (newer.PartialPath.Length > 0 ? @"\" + newer.PartialPath : "") + @"\" + newer.Name + "': " + err.Message,
                                    lockObject, messages);
                            }
                        }

                        // Removes the matched file from the other tree's dictionary, so pass 1
                        // skips files handled in pass 0 and sees only files that exist just in
                        // path2.
                        resultsByPath[(i == 0 ? 1 : 0)].Remove(pair.Key);
                    }
                    catch (Exception e)
                    {
                        // Any other failure, such as a folder rename, is logged, and the loop
                        // continues with the next file.
                        string message = "Failed to merge '" + pair.Value.PartialPath + @"\" + pair.Value.Name + "': " + e.Message;
                        DiagnosticsMediator.Instance.SetDiagnosticsMessage(message);
                        AddMergeMessage(message, lockObject, messages);
                    }
                }
            }
        }
        #endregion

        #region AddMergeMessage
        /// <summary>
        /// Enqueues under lockObject so another thread can drain the same queue under the same
        /// lock. If either argument is null, the message is dropped.
        /// </summary>
        protected static void AddMergeMessage(
            string message, 
            object lockObject, 
            Queue<string> messages
            )
        {
            if (messages != null && lockObject != null)
            {
                lock (lockObject)
                {
                    messages.Enqueue(message);
                }
            }
        }
        #endregion

        #region ParseFolderTree
        /// <summary>
        /// Recursively adds every file under rootPath\partialPath to results, keyed by the
        /// upper-cased path after rootPath. partialPath is relative with no leading backslash, and
        /// empty for the root. Returns false only when stopEvent is set; an I/O error is reported
        /// and true is returned, so the merge runs on whatever was collected.
        /// </summary>
        protected static bool ParseFolderTree(
            string rootPath, 
            string partialPath, 
            Dictionary<string, FileData> results,
            System.Threading.ManualResetEvent stopEvent, 
            object lockObject, 
            Queue<string> messages
            )
        {
            Trace.WriteLine("Parse folder tree: " + partialPath);

            try
            {
                // A missing root is created, so files from the other tree can be copied into it.
                if (partialPath.Length == 0 && !Directory.Exists(rootPath))
                {
                    Directory.CreateDirectory(rootPath);
                }

                DirectoryInfo dir = new DirectoryInfo(rootPath + (partialPath.Length > 0 ? @"\" + partialPath : ""));

                foreach (FileInfo fi in dir.GetFiles())
                {
                    // Example: rootPath D:\Letters and file D:\Letters\2020\a.pdf give key
                    // \2020\A.PDF, PartialPath 2020 and Name a.pdf. TimeStamp is the local last
                    // write time.
                    results[fi.FullName.Substring(rootPath.Length).ToUpper()] = new FileData()
                    {
                        RootPath = rootPath,
                        PartialPath = partialPath,
                        Name = fi.Name,
                        TimeStamp = fi.LastWriteTime
                    };
                    if (stopEvent != null && stopEvent.WaitOne(0))
                    {
                        AddMergeMessage("User Cancelled", lockObject, messages);
                        return false;
                    }
                }

                foreach (DirectoryInfo sub in dir.GetDirectories())
                {
                    // Cutting rootPath plus one backslash gives the child's partial path, so
                    // D:\Letters\2020\5 becomes 2020\5. This expects rootPath without a trailing
                    // backslash.
                    if (!ParseFolderTree(rootPath, sub.FullName.Substring(rootPath.Length + 1), results, stopEvent, lockObject, messages)) return false;
                }
            }
            catch (Exception e)
            {
                string message = "Failed to parse folder tree '" + rootPath + @"\" + partialPath + "': " + e.Message;
                DiagnosticsMediator.Instance.SetDiagnosticsMessage(message);
                AddMergeMessage(message, lockObject, messages);
            }
            return true;



        }
        #endregion

        #region GlobalDocsPartialPath
        /// <summary>
        /// Builds \year\month\day\contract ufn from the UFN date, turning slashes in both numbers
        /// into dashes, and appends \type when one is given. Example: date 2021-03-07, ufn AB/01,
        /// type PDF FORMS, and ToLongContractNo returning C/9 give \2021\3\7\C-9 AB-01\PDF FORMS.
        /// Month and day are not zero-padded.
        /// </summary>
        public static string GlobalDocsPartialPath(string ufn, string contractNo, DateTime ufnDate, string type = "")
        {
            string partialPath = "";

            contractNo = DatabaseConnectionInfo.ToLongContractNo(contractNo);
            partialPath =
                @"\" + ufnDate.Year +
                @"\" + ufnDate.Month +
                @"\" + ufnDate.Day +
                @"\" + contractNo.Replace("/", "-") + " " + ufn.Replace("/", "-") +
                (type.Length > 0 ? @"\" + type : "");

            return partialPath;
        }
        #endregion

        #region Load
        /// <summary>
        /// Builds the DocInfo for one file path. A cache row found by the path relative to
        /// LettersPathSaved wins. Otherwise values come from legacy sidecars beside the file and
        /// from the folder names, and the result is written to the cache through Save. Errors are
        /// reported rather than thrown, and whatever was built so far is returned.
        /// </summary>
        public static DocInfo Load(ISimpleDataInterface di, string path)
        {
            DocInfo.CheckTypeMap();
            DocInfo docInfo = new DocInfo();
            docInfo.SetDefaults();
            docInfo.PartialPath = path;
            // The prefix is cut by its length, which assumes path starts with LettersPathSaved
            // whenever it contains it.
            if (path.Contains(DatabaseConnectionInfo.LettersPathSaved))
            {
                docInfo.PartialPath = path.Substring(DatabaseConnectionInfo.LettersPathSaved.Length);
            }

            bool dbReadSuccess = false;

            ClientDocsSet ds = new ClientDocsSet();
            try
            {
                DataRow dbRow = null;
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SqlClientDocsCacheUpdateTableAdapter ta = new SqlClientDocsCacheUpdateTableAdapter())
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = true;
                        ta.Fill(ds.SqlClientDocsCacheUpdate, docInfo.PartialPath);
                        if (ds.SqlClientDocsCacheUpdate.Rows.Count > 0)
                        {
                            dbRow = ds.SqlClientDocsCacheUpdate.Rows[0];
                        }
                    }
                }
                else
                {
                    using (AccessClientDocsCacheUpdateTableAdapter ta = new AccessClientDocsCacheUpdateTableAdapter())
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = true;
                        ta.Fill(ds.AccessClientDocsCacheUpdate, docInfo.PartialPath);
                        if (ds.AccessClientDocsCacheUpdate.Rows.Count > 0)
                        {
                            dbRow = ds.AccessClientDocsCacheUpdate.Rows[0];
                        }
                    }
                }
                if (dbRow != null)
                {
                    // The row replaces the defaulted object entirely, so Type and Title come from
                    // the cache and Cached is true.
                    docInfo = new DocInfo(dbRow);
                    dbReadSuccess = true;
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to update Client Docs Cache record [3]: " + ex.Message);
            }

            if (!dbReadSuccess)
            {
                // Import from legacy .blaidinfo.txt file
                try
                {
                    // An XML sidecar replaces the object, restoring only the properties without
                    // XmlIgnore; the others are set below from the path.
                    if (File.Exists(path + ".blaidinfo.xml"))
                    {
                        XmlSerializer Serializer = new XmlSerializer(typeof(DocInfo));
                        FileStream fs = new FileStream(path + ".blaidinfo.xml", FileMode.Open);
                        System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fs);
                        docInfo = (DocInfo)Serializer.Deserialize(reader);
                        fs.Close();
                    }
                    else
                    {
                        // Without XML, separate legacy files may supply the comment, an archive
                        // marker and a print marker. A marker counts only when its whole text
                        // equals the expected word.
                        if (File.Exists(path + ".blaidinfo.txt"))
                        {
                            docInfo.Comment = File.ReadAllText(path + ".blaidinfo.txt");
                        }
                        if (File.Exists(path + ".blaidinfo.rem"))
                        {
                            string remove = File.ReadAllText(path + ".blaidinfo.rem");
                            if (remove == "REMOVED")
                            {
                                docInfo.Archived = true;
                            }
                        }
                        if (File.Exists(path + ".blaidinfo.pnt"))
                        {
                            string print = File.ReadAllText(path + ".blaidinfo.pnt");
                            if (print == "PRINTED")
                            {
                                docInfo.Printed = true;
                            }
                        }
                        // File.GetLastWriteTime returns a date in 1601 for a missing file, so the
                        // floor below also covers files that are gone.
                        docInfo.LastUpdate = docInfo.CreationDate = File.GetLastWriteTime(path);
                        if (docInfo.LastUpdate < new DateTime(1970, 2, 2))
                        {
                            // a meaningful "unknown" date when reading in legacy data
                            docInfo.LastUpdate = docInfo.CreationDate = new DateTime(1970, 2, 2);
                        }
                    }
                    docInfo.FileDate = docInfo.LastUpdate;
                    // Folder names counted from the end decide type and title. For ...\PDF
                    // FORMS\Form A\file.pdf, the third-last part PDF FORMS maps to PDF and the
                    // second-last, Form A, becomes the title. A path with fewer than three parts
                    // throws into the catch.
                    List<string> result = SplitPath(path);
                    docInfo.PartialPath = path;
                    if (path.Contains(DatabaseConnectionInfo.LettersPathSaved))
                    {
                        docInfo.PartialPath = path.Substring(DatabaseConnectionInfo.LettersPathSaved.Length);
                    }
                    docInfo.Type = result[result.Count - 3];
                    if (folderToType.ContainsKey(docInfo.Type))
                    {
                        // Known Type
                        docInfo.Type = folderToType[docInfo.Type];
                        docInfo.Title = result[result.Count - 2];
                    }
                    else
                    {
                        // It's a Client Doc
                        docInfo.Type = "CLIENT DOC";
                        // Other paths are client docs. The first 20 characters of the file name (a
                        // date-time stamp and a space) are dropped, and the text before the last
                        // dot is the title, so 2020-01-02 03-04-05 Report.v1.pdf gives Report.v1.
                        // A shorter name throws.
                        string temp2 = result[result.Count - 1].Substring(20);
                        docInfo.Title = temp2.Substring(0, temp2.LastIndexOf("."));
                    }
                    docInfo.Cached = false;
                    // Inserts the imported values as a cache row, so the next Load takes the
                    // database path. Passing false keeps the file-derived dates, and Cached stays
                    // false on the returned object.
                    docInfo.Save(di, updateLastUpdate: false);
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to load DocInfo for '" + path + "' [DI101]: " + e.Message);
                }
            }
            return docInfo;
        }
        #endregion

        #region SplitPath
        /// <summary>
        /// Splits on backslashes and keeps empty parts: \2020\A\b.pdf gives "", 2020, A and b.pdf,
        /// and a trailing backslash adds a final "". Forward slashes are not separators, so paths
        /// must already use backslashes.
        /// </summary>
        protected static List<string> SplitPath(string path)
        {
            List<string> paths = new List<string>();
            int i = 0;
            while ((i = path.IndexOf(@"\")) >= 0)
            {
                if (i == 0)
                {
                    paths.Add("");
                }
                else
                {
                    paths.Add(path.Substring(0, i));
                }
                if (i < path.Length - 1)
                {
                    path = path.Substring(i + 1);
                }
                else
                {
                    path = "";
                }
            }
            paths.Add(path);
            return paths;
        }
        #endregion


    }
}
