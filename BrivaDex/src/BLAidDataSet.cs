/*
 * Defines by hand the typed DataSet and table adapters of the BLAid database for both database
 * kinds. BLAidDataSet builds all its tables in its constructor and hands them out by name. The
 * tables with their own Add…Row methods map values given in a database's column order onto named
 * columns, with AddRow shared between them. The adapters derive from BLAidTableAdapter and run the
 * same query text for both kinds, differing only in the sql flag, which the two namespaces at the
 * end fix per class.
 */
using System;
using System.Data;
using ValreRo;

namespace BrivaDex
{
    /// <summary>
    /// Typed DataSet of the BLAid database, written by hand with the tables and columns the program
    /// uses. BLAidSQLDataSet (SQL Server) and BLAidAccessDataSet (Access; SQLite here) differ only in
    /// the argument order of AddClientClaimsRow and AddClaimsRow. Tables without declared columns
    /// take theirs from the adapter's query.
    /// </summary>
    public abstract partial class BLAidDataSet : DataSet
    {
        /// <summary>
        /// sql is passed only to the tables whose row-adding order depends on the database. The
        /// names used here must match the names the properties below look up.
        /// </summary>
        protected BLAidDataSet(string name, bool sql)
        {
            DataSetName = name;
            // ClientDetails, the five tables of the loop and ClaimOwner get no columns here. Of
            // these, only ClientDetails has a type of its own; the rest are plain DataTables.
            Tables.Add(new ClientDetailsDataTable());
            Tables.Add(new ClientClaimsDataTable(sql));
            Tables.Add(new ClaimsDataTable(sql));
            Tables.Add(new CostCodesDataTable());
            foreach (string table in new string[] { "ClientSelectDetails", "ClientSelectClaims", "ClientFind", "SingleCostCodes", "CurrentCostCodes" })
            {
                Tables.Add(table);
            }
            Tables.Add(new FileReviewDataTable(sql));
            Tables.Add(new PoliceStationStandbyDataTable());
            Tables.Add("ClaimOwner");
        }

        /// <summary>
        /// Each property looks up its table by name and casts it. A table stored under the right
        /// name but another type makes the cast throw, and a missing name yields null.
        /// </summary>
        public ClientDetailsDataTable ClientDetails { get { return (ClientDetailsDataTable)Tables["ClientDetails"]; } }
        public ClientClaimsDataTable ClientClaims { get { return (ClientClaimsDataTable)Tables["ClientClaims"]; } }
        public ClaimsDataTable Claims { get { return (ClaimsDataTable)Tables["Claims"]; } }
        public CostCodesDataTable CostCodes { get { return (CostCodesDataTable)Tables["CostCodes"]; } }
        public DataTable ClientSelectDetails { get { return Tables["ClientSelectDetails"]; } }
        public DataTable ClientSelectClaims { get { return Tables["ClientSelectClaims"]; } }
        public DataTable ClientFind { get { return Tables["ClientFind"]; } }
        public DataTable SingleCostCodes { get { return Tables["SingleCostCodes"]; } }
        public DataTable CurrentCostCodes { get { return Tables["CurrentCostCodes"]; } }
        public FileReviewDataTable FileReview { get { return (FileReviewDataTable)Tables["FileReview"]; } }
        public PoliceStationStandbyDataTable PoliceStationStandby { get { return (PoliceStationStandbyDataTable)Tables["PoliceStationStandby"]; } }
        public DataTable ClaimOwner { get { return Tables["ClaimOwner"]; } }

        /// <summary>
        /// Adds name/type pairs as columns.
        /// </summary>
        internal static void AddColumns(DataTable table, params object[] columns)
        {
            // The list must alternate name and type. With an odd count, columns[i + 1] is out of
            // range on the last step.
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
        }

        public class ClientDetailsDataTable : DataTable
        {
            public ClientDetailsDataTable() : base("ClientDetails")
            {
            }
        }

        public class ClientClaimsDataTable : DataTable
        {
            /// <summary>
            /// Chooses which of the two value orders AddClientClaimsRow reads. The parameterless
            /// constructor picks the Access order.
            /// </summary>
            private bool sql;

            public ClientClaimsDataTable() : this(false)
            {
            }

            public ClientClaimsDataTable(bool sql) : base("ClientClaims")
            {
                this.sql = sql;
                AddColumns(this, "UFN", typeof(string), "ContractNo", typeof(string), "ClaimClass", typeof(int), "ClaimCode", typeof(string),
                    "PreOrderWork", typeof(bool), "DateConcluded", typeof(DateTime), "PreOrderDate", typeof(DateTime), "NumberOfSuspects", typeof(int),
                    "NumberOfAttendances", typeof(int), "ProfitCosts", typeof(double), "Disbursements", typeof(double), "OutComeCode", typeof(string),
                    "OffenceCode", typeof(int), "Concluded", typeof(int), "DisbVat", typeof(double), "PoliceCourtID", typeof(string),
                    "DutySolicitor", typeof(bool), "YouthCourt", typeof(bool), "StandardFee", typeof(string), "Travel", typeof(double),
                    "CDS7Claim", typeof(bool), "AwaitingPayment", typeof(bool), "Submitted", typeof(DateTime), "ClientClaimsLastUpdate", typeof(DateTime),
                    "ClientClaimsArchive", typeof(bool), "Waiting", typeof(double), "TotalCoreCosts", typeof(double), "UFNDate", typeof(DateTime),
                    "DSCC", typeof(string), "MAAT", typeof(string), "PA", typeof(string), "RepOrderDate", typeof(DateTime), "CaseNumber", typeof(string),
                    "LockClaim", typeof(bool), "Notes", typeof(string), "ClientClaimsLastEditor", typeof(string), "ClientClaimsCreatedBy", typeof(string),
                    "ClientClaimsCreationDate", typeof(DateTime), "ClientClaimsDeleted", typeof(bool));
                // TotalCoreCosts appears in neither order of AddClientClaimsRow, so every row
                // added there holds this 0.0, while other unset columns stay DBNull.
                Columns["TotalCoreCosts"].DefaultValue = 0.0;
            }

            /// <summary>
            /// The 42 values in the order of the SQL or the Access table. Four flags and, in the
            /// SQL order, one more flag have no column the program reads and are not kept.
            /// </summary>
            public DataRow AddClientClaimsRow(params object[] v)
            {
                DataRow row = NewRow();
                // Each list has 31 entries and the tail adds 11, making 42 in all. Null entries
                // mark values that are skipped and dropped: four in the SQL list and five in the
                // Access list. The same field sits at different places; for example, ContractNo is
                // index 1 in the Access order but index 23 in the SQL order.
                string[] names = sql
                    ? new string[] { "UFN", "ClaimClass", "ClaimCode", "OutComeCode", "OffenceCode", "NumberOfSuspects", "NumberOfAttendances", "ProfitCosts",
                        "Disbursements", "DateConcluded", "Concluded", "DisbVat", "PoliceCourtID", "DutySolicitor", "YouthCourt", "PreOrderWork", "StandardFee",
                        "Travel", "CDS7Claim", "AwaitingPayment", null, "PreOrderDate", null, "ContractNo", null, "Submitted", null, "ClientClaimsLastUpdate",
                        "ClientClaimsArchive", "Waiting", "UFNDate" }
                    : new string[] { "UFN", "ContractNo", "ClaimClass", "ClaimCode", "PreOrderWork", "DateConcluded", "PreOrderDate", "NumberOfSuspects",
                        "NumberOfAttendances", "ProfitCosts", "Disbursements", "OutComeCode", "OffenceCode", "Concluded", "DisbVat", "PoliceCourtID",
                        "DutySolicitor", "YouthCourt", "StandardFee", "Travel", "CDS7Claim", "AwaitingPayment", null, "Submitted", null, null, null,
                        "ClientClaimsLastUpdate", "ClientClaimsArchive", "Waiting", "UFNDate" };
                string[] tail = { "DSCC", "MAAT", "PA", "RepOrderDate", "CaseNumber", "LockClaim", "Notes", "ClientClaimsLastEditor", "ClientClaimsCreatedBy",
                    "ClientClaimsCreationDate", "ClientClaimsDeleted" };
                for (int i = 0; i < v.Length; i++)
                {
                    // From index 31 on, both orders share the tail: index 31 is DSCC and index 41
                    // is ClientClaimsDeleted. A 43rd value falls outside tail. With fewer values
                    // the remaining columns keep their defaults.
                    string name = i < names.Length ? names[i] : tail[i - names.Length];
                    if (name != null)
                    {
                        // A null value is stored as DBNull.Value, which the column accepts
                        // whatever its type.
                        row[name] = v[i] ?? DBNull.Value;
                    }
                }
                Rows.Add(row);
                return row;
            }
        }

        public class ClaimsDataTable : DataTable
        {
            /// <summary>
            /// Kept only to decide whether AddClaimsRow swaps two values; the parameterless
            /// constructor picks the Access order.
            /// </summary>
            private bool sql;

            public ClaimsDataTable() : this(false)
            {
            }

            public ClaimsDataTable(bool sql) : base("Claims")
            {
                this.sql = sql;
                AddColumns(this, "RecordID", typeof(int), "WorkStationID", typeof(int), "UFN", typeof(string), "EarnerReference", typeof(string),
                    "CostID", typeof(int), "Date", typeof(DateTime), "TimeTakenHr", typeof(int), "TimeTakenMin", typeof(int), "Mileage", typeof(int),
                    "Rate", typeof(double), "Cost", typeof(double), "Comment", typeof(string), "HearingType", typeof(string), "IndividualCode", typeof(string),
                    "Synchronized", typeof(bool), "ClaimsLastUpdate", typeof(DateTime), "ClaimsArchive", typeof(bool), "ContractNo", typeof(string),
                    "Enhanced", typeof(bool), "EnhancedPercentage", typeof(int), "LetterType", typeof(int), "Letter", typeof(byte[]), "Printed", typeof(bool),
                    "ClaimsLastEditor", typeof(string), "ClaimsCreationDate", typeof(DateTime), "ClaimsCreatedBy", typeof(string));
                // RecordID with WorkStationID forms the key, so adding a second row with the same
                // pair throws a ConstraintException.
                PrimaryKey = new DataColumn[] { Columns["RecordID"], Columns["WorkStationID"] };
            }

            /// <summary>
            /// The SQL order ends ClaimsLastEditor, ClaimsCreatedBy, ClaimsCreationDate; the
            /// Access order ends ClaimsLastEditor, ClaimsCreationDate, ClaimsCreatedBy.
            /// </summary>
            public DataRow AddClaimsRow(params object[] v)
            {
                // The table's columns follow the Access order, with ClaimsCreationDate at index 24
                // and ClaimsCreatedBy at 25. The SQL order gives those two values swapped, so they
                // are exchanged before Rows.Add, which matches values to columns by position. The
                // exchange is made in v itself, so an array passed in is changed for the caller.
                if (sql)
                {
                    object createdBy = v[24];
                    v[24] = v[25];
                    v[25] = createdBy;
                }
                return Rows.Add(v);
            }
        }

        /// <summary>
        /// Row type of CostCodesDataTable, giving typed reads of its columns.
        /// </summary>
        public class CostCodesRow : DataRow
        {
            internal CostCodesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the stored value, which throws on DBNull. CostDescription uses
            /// ToString instead, so a DBNull there reads as an empty string.
            /// </summary>
            public int CostID { get { return (int)this["CostID"]; } }
            public int CostType { get { return (int)this["CostType"]; } }
            public int ClaimClass { get { return (int)this["ClaimClass"]; } }
            public string CostDescription { get { return this["CostDescription"].ToString(); } }
            public double NationalCost { get { return (double)this["NationalCost"]; } }
            public bool Visible { get { return (bool)this["Visible"]; } }
            public int FixedFee { get { return (int)this["FixedFee"]; } }
        }

        public class CostCodesDataTable : DataTable, System.Collections.IEnumerable
        {
            public CostCodesDataTable() : base("CostCodes")
            {
                // The columns follow the same order as CostCodesColumns in BLAidTableAdapter.
                AddColumns(this, "CostID", typeof(int), "SubID", typeof(int), "CostType", typeof(int), "ClaimClass", typeof(int),
                    "CostDescription", typeof(string), "NationalCost", typeof(double), "LondonCost", typeof(double), "ExtraDescription", typeof(string),
                    "Visible", typeof(bool), "FixedFee", typeof(int), "N2014MARCH", typeof(double), "L2014MARCH", typeof(double),
                    "N2015JULY", typeof(double), "L2015JULY", typeof(double));
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes the table create CostCodesRow objects,
            /// so its rows can be cast to CostCodesRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CostCodesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CostCodesRow(builder);
            }

            /// <summary>
            /// Lets a foreach run over the table itself, yielding its rows as objects.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
        }
    }

    public partial class BLAidDataSet
    {
        /// <summary>
        /// Sets the values given in the order of names (null: not kept) on a new row and adds it.
        /// </summary>
        internal static DataRow AddRow(DataTable table, string[] names, object[] values)
        {
            // names must be at least as long as values. Columns not named, and columns past the
            // end of values, keep their defaults.
            DataRow row = table.NewRow();
            for (int i = 0; i < values.Length; i++)
            {
                if (names[i] != null)
                {
                    row[names[i]] = values[i] ?? DBNull.Value;
                }
            }
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// File reviews of fee earners by their supervisors; the SQL and Access orders of
        /// AddFileReviewRow differ in where the earner, date and value come.
        /// </summary>
        public class FileReviewDataTable : DataTable
        {
            /// <summary>
            /// Decides which of the two name orders AddFileReviewRow uses; the parameterless
            /// constructor picks the Access order.
            /// </summary>
            private bool sql;

            public FileReviewDataTable() : this(false)
            {
            }

            public FileReviewDataTable(bool sql) : base("FileReview")
            {
                this.sql = sql;
                AddColumns(this, "RecordID", typeof(int), "WorkStationID", typeof(int), "EarnerReference", typeof(string), "Date", typeof(DateTime),
                    "FaceToFace", typeof(bool), "Comment", typeof(string), "FileReviewLastUpdate", typeof(DateTime), "FileReviewArchive", typeof(bool),
                    "ContractNo", typeof(string), "Submitted", typeof(DateTime), "Supervisor", typeof(string), "PageNo", typeof(int), "Value", typeof(double),
                    "Synchronized", typeof(bool), "AddToCDS6", typeof(bool), "Print", typeof(bool));
                PrimaryKey = new DataColumn[] { Columns["RecordID"], Columns["WorkStationID"] };
            }

            public DataRow AddFileReviewRow(params object[] v)
            {
                // Both lists hold 16 names, one for each column, but in different orders. Index 2
                // is EarnerReference in the SQL order and Date in the Access order, where
                // EarnerReference moves to index 4. Value is at index 12 in the SQL order and
                // last, at index 15, in the Access order.
                return AddRow(this, sql
                    ? new string[] { "RecordID", "WorkStationID", "EarnerReference", "Date", "FaceToFace", "Comment", "FileReviewLastUpdate", "FileReviewArchive",
                        "ContractNo", "Submitted", "Supervisor", "PageNo", "Value", "Synchronized", "AddToCDS6", "Print" }
                    : new string[] { "RecordID", "WorkStationID", "Date", "FaceToFace", "EarnerReference", "Comment", "FileReviewLastUpdate", "FileReviewArchive",
                        "ContractNo", "Submitted", "Supervisor", "PageNo", "Synchronized", "AddToCDS6", "Print", "Value" }, v);
            }
        }

        /// <summary>
        /// Hours of police station standby (duty) per fee earner; Value (hours x rate) is worked out by the view.
        /// </summary>
        public class PoliceStationStandbyDataTable : DataTable
        {
            public PoliceStationStandbyDataTable() : base("PoliceStationStandby")
            {
                AddColumns(this, "RecordID", typeof(int), "WorkStationID", typeof(int), "EarnerReference", typeof(string), "Date", typeof(DateTime),
                    "PoliceCourtID", typeof(string), "TimeTakenHr", typeof(int), "TimeTakenMin", typeof(int), "HotelExpenses", typeof(double), "Comment", typeof(string),
                    "PoliceStationStandbyLastUpdate", typeof(DateTime), "PoliceStationStandbyArchive", typeof(bool), "ContractNo", typeof(string),
                    "Submitted", typeof(DateTime), "PageNo", typeof(int), "Cost", typeof(double), "Synchronized", typeof(bool), "AddToCDS6", typeof(bool),
                    "Print", typeof(bool), "Value", typeof(double));
                PrimaryKey = new DataColumn[] { Columns["RecordID"], Columns["WorkStationID"] };
            }

            public DataRow AddPoliceStationStandbyRow(params object[] v)
            {
                // The 18 names cover every column except Value, so rows added here leave Value as
                // DBNull. There is one order for both kinds, so this table takes no sql flag.
                return AddRow(this, new string[] { "RecordID", "WorkStationID", "EarnerReference", "Date", "PoliceCourtID", "TimeTakenHr", "TimeTakenMin",
                    "HotelExpenses", "Comment", "PoliceStationStandbyLastUpdate", "PoliceStationStandbyArchive", "ContractNo", "Submitted", "PageNo", "Cost",
                    "Synchronized", "AddToCDS6", "Print" }, v);
            }
        }
    }

    /// <summary>
    /// Keyed by RecordID and WorkStationID, the same pair as the FileReview table's primary key.
    /// </summary>
    public class FileReviewTableAdapterBase : BLAidTableAdapter
    {
        public FileReviewTableAdapterBase(bool sql) : base(sql, "FileReview", "RecordID", "WorkStationID")
        {
        }

        public int Fill(DataTable table, bool archived)
        {
            // archived selects either archived or current reviews, and ORDER BY [Date] lists them
            // oldest first.
            return FillTable(table, "SELECT * FROM FileReview WHERE FileReviewArchive = @p0 ORDER BY [Date]", archived);
        }
    }

    public class PoliceStationStandbyTableAdapterBase : BLAidTableAdapter
    {
        public PoliceStationStandbyTableAdapterBase(bool sql) : base(sql, "PoliceStationStandby", "RecordID", "WorkStationID")
        {
        }

        public int Fill(DataTable table, bool archived)
        {
            return FillTable(table, "SELECT * FROM PoliceStationStandby WHERE PoliceStationStandbyArchive = @p0 ORDER BY [Date]", archived);
        }
    }

    public class ClaimOwnerTableAdapterBase : BLAidTableAdapter
    {
        /// <summary>
        /// Reads from the Claims table, keyed like it by RecordID and WorkStationID, but returns
        /// only the owner columns.
        /// </summary>
        public ClaimOwnerTableAdapterBase(bool sql) : base(sql, "Claims", "RecordID", "WorkStationID")
        {
        }

        /// <summary>
        /// The client (UFN, ContractNo) a time record belongs to.
        /// </summary>
        public int Fill(DataTable table, int recordID, int workStationID)
        {
            return FillTable(table, "SELECT UFN, ContractNo FROM Claims WHERE RecordID = @p0 AND WorkStationID = @p1", recordID, workStationID);
        }
    }

    public class BLAidSQLDataSet : BLAidDataSet
    {
        public BLAidSQLDataSet() : base("BLAidSQLDataSet", true)
        {
        }
    }

    public class BLAidAccessDataSet : BLAidDataSet
    {
        public BLAidAccessDataSet() : base("BLAidAccessDataSet", false)
        {
        }
    }

    /// <summary>
    /// The adapters of both kinds (sql: SQL Server, else SQLite); the SQL is the same for both.
    /// </summary>
    public abstract class BLAidTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Column list shared by the Claims query and insert. It ends with ClaimsCreationDate and
        /// then ClaimsCreatedBy, and the Insert placeholders are arranged for that order.
        /// </summary>
        protected const string ClaimsColumns = "RecordID, WorkStationID, UFN, EarnerReference, CostID, [Date], TimeTakenHr, TimeTakenMin, Mileage, Rate, Cost, "
            + "Comment, HearingType, IndividualCode, Synchronized, ClaimsLastUpdate, ClaimsArchive, ContractNo, Enhanced, EnhancedPercentage, LetterType, "
            + "Letter, Printed, ClaimsLastEditor, ClaimsCreationDate, ClaimsCreatedBy";

        /// <summary>
        /// Shared by the two queries that read every cost-code column, in the same order as
        /// CostCodesDataTable's columns.
        /// </summary>
        protected const string CostCodesColumns = "CostID, SubID, CostType, ClaimClass, CostDescription, NationalCost, LondonCost, ExtraDescription, Visible, "
            + "FixedFee, N2014MARCH, L2014MARCH, N2015JULY, L2015JULY";

        protected BLAidTableAdapter(bool sql, string tableName, params string[] keyColumns) : base(sql, tableName, keyColumns)
        {
        }
    }

    public class ClientDetailsTableAdapterBase : BLAidTableAdapter
    {
        public ClientDetailsTableAdapterBase(bool sql) : base(sql, "ClientDetails", "UFN", "ContractNo")
        {
        }

        public int Fill(DataTable table, string ufn, string contractNo)
        {
            return FillTable(table, "SELECT * FROM ClientDetails WHERE UFN = @p0 AND ContractNo = @p1", ufn, contractNo);
        }
    }

    public class ClientClaimsTableAdapterBase : BLAidTableAdapter
    {
        public ClientClaimsTableAdapterBase(bool sql) : base(sql, "ClientClaims", "UFN", "ContractNo", "ClaimClass")
        {
        }

        public int Fill(DataTable table, string ufn, string contractNo, int claimClass)
        {
            // ClaimClass narrows the read to one class of work of the client, the third of the key
            // columns.
            return FillTable(table, "SELECT * FROM ClientClaims WHERE UFN = @p0 AND ContractNo = @p1 AND ClaimClass = @p2", ufn, contractNo, claimClass);
        }
    }

    public class CostCodesTableAdapterBase : BLAidTableAdapter
    {
        public CostCodesTableAdapterBase(bool sql) : base(sql, "CostCodes", "CostID")
        {
        }

        /// <summary>
        /// Every cost code but those of class claimClass (999: none), only the visible ones if visibleOnly.
        /// </summary>
        public int Fill(DataTable table, int claimClass, bool visibleOnly)
        {
            // ClaimClass <> @p0 leaves the given class out, so passing a class that no row holds
            // keeps every class.
            return FillTable(table, "SELECT " + CostCodesColumns + " FROM CostCodes WHERE ClaimClass <> @p0 AND (@p1 = 0 OR Visible <> 0) ORDER BY CostID",
                claimClass, visibleOnly);
        }
    }

    public class ClientSelectDetailsTableAdapterBase : BLAidTableAdapter
    {
        public ClientSelectDetailsTableAdapterBase(bool sql) : base(sql, "ClientDetails", "UFN", "ContractNo")
        {
        }

        /// <summary>
        /// The clients the where clause (the caller's SQL on ClientDetails) selects, with their
        /// supplier's London rate.
        /// </summary>
        public int Fill(string where, DataTable table)
        {
            // where is inserted into the text as given, ahead of ORDER BY. It must therefore be a
            // complete condition, and it must qualify columns that both joined tables hold, such
            // as ContractNo. The LEFT JOIN keeps clients whose contract has no supplier row; their
            // LondonRate is then null.
            return FillTable(table, "SELECT ClientDetails.ContractNo, ClientDetails.UFN, OfficeClientCode, Surname, FirstName, ClaimClass, ClientDetailsArchive, "
                + "ClientDetailsLastUpdate, Deleted, SupplierDetails.LondonRate, DateOfBirth, ClientDetailsLastEditor, EarnerReference, ClientDetailsCreatedBy, "
                + "ClientDetailsCreationDate, ConflictChecked, UFNDate FROM ClientDetails LEFT JOIN SupplierDetails ON ClientDetails.ContractNo = SupplierDetails.ContractNo "
                + "WHERE " + where + " ORDER BY Surname, FirstName");
        }
    }

    public class ClientSelectClaimsTableAdapterBase : BLAidTableAdapter
    {
        public ClientSelectClaimsTableAdapterBase(bool sql) : base(sql, "ClientClaims", "UFN", "ContractNo", "ClaimClass")
        {
        }

        /// <summary>
        /// The classes of work of a client that are not removed.
        /// </summary>
        public int Fill(DataTable table, string ufn, string contractNo)
        {
            // Rows flagged ClientClaimsDeleted are skipped, and the rest come in class order.
            return FillTable(table, "SELECT UFN, ContractNo, ClaimClass, Concluded, DateConcluded, Submitted, ProfitCosts, Disbursements, Travel, Waiting, "
                + "DisbVat, RepOrderDate, ClientClaimsLastUpdate, ClientClaimsLastEditor, ClientClaimsCreatedBy, ClientClaimsCreationDate FROM ClientClaims "
                + "WHERE UFN = @p0 AND ContractNo = @p1 AND ClientClaimsDeleted = 0 ORDER BY ClaimClass", ufn, contractNo);
        }
    }

    public class ClientFindTableAdapterBase : BLAidTableAdapter
    {
        public ClientFindTableAdapterBase(bool sql) : base(sql, "ClientDetails", "UFN", "ContractNo")
        {
        }

        public int Fill(DataTable table, string ufn, string contractNo)
        {
            return FillTable(table, "SELECT UFN, ContractNo, OfficeClientCode, Surname, FirstName, ClaimClass FROM ClientDetails WHERE UFN = @p0 AND ContractNo = @p1",
                ufn, contractNo);
        }
    }

    public class SingleCostCodesTableAdapterBase : BLAidTableAdapter
    {
        public SingleCostCodesTableAdapterBase(bool sql) : base(sql, "CostCodes", "CostID")
        {
        }

        public int Fill(DataTable table, int costID)
        {
            return FillTable(table, "SELECT " + CostCodesColumns + " FROM CostCodes WHERE CostID = @p0", costID);
        }
    }

    public class CurrentCostCodesTableAdapterBase : BLAidTableAdapter
    {
        public CurrentCostCodesTableAdapterBase(bool sql) : base(sql, "CostCodes", "CostID")
        {
        }

        /// <summary>
        /// The visible cost codes of a class of work.
        /// </summary>
        public int Fill(DataTable table, int claimClass)
        {
            // Unlike CostCodesTableAdapterBase.Fill, this keeps only the given class and only its
            // visible codes, reading three columns.
            return FillTable(table, "SELECT CostID, CostType, CostDescription FROM CostCodes WHERE ClaimClass = @p0 AND Visible <> 0 ORDER BY CostID", claimClass);
        }
    }
}

namespace BrivaDex.BLAidSQLDataSetTableAdapters
{
    /// <summary>
    /// Each adapter below passes true, selecting SQL Server; the Access namespace repeats the list
    /// with false.
    /// </summary>
    public class FileReviewTableAdapter : FileReviewTableAdapterBase { public FileReviewTableAdapter() : base(true) { } }
    public class PoliceStationStandbyTableAdapter : PoliceStationStandbyTableAdapterBase { public PoliceStationStandbyTableAdapter() : base(true) { } }
    public class ClaimOwnerTableAdapter : ClaimOwnerTableAdapterBase { public ClaimOwnerTableAdapter() : base(true) { } }
    public class ClientDetailsTableAdapter : ClientDetailsTableAdapterBase { public ClientDetailsTableAdapter() : base(true) { } }
    public class ClientClaimsTableAdapter : ClientClaimsTableAdapterBase { public ClientClaimsTableAdapter() : base(true) { } }
    public class CostCodesTableAdapter : CostCodesTableAdapterBase { public CostCodesTableAdapter() : base(true) { } }
    public class ClientSelectDetailsTableAdapter : ClientSelectDetailsTableAdapterBase { public ClientSelectDetailsTableAdapter() : base(true) { } }
    public class ClientSelectClaimsTableAdapter : ClientSelectClaimsTableAdapterBase { public ClientSelectClaimsTableAdapter() : base(true) { } }
    public class ClientFindTableAdapter : ClientFindTableAdapterBase { public ClientFindTableAdapter() : base(true) { } }
    public class SingleCostCodesTableAdapter : SingleCostCodesTableAdapterBase { public SingleCostCodesTableAdapter() : base(true) { } }
    public class CurrentCostCodesTableAdapter : CurrentCostCodesTableAdapterBase { public CurrentCostCodesTableAdapter() : base(true) { } }

    public class ClaimsTableAdapter : BLAidTableAdapter
    {
        public ClaimsTableAdapter() : base(true, "Claims", "RecordID", "WorkStationID")
        {
        }

        public int Fill(DataTable table, string ufn, string contractNo, bool archived)
        {
            return FillTable(table, "SELECT " + ClaimsColumns + " FROM Claims WHERE UFN = @p0 AND ContractNo = @p1 AND ClaimsArchive = @p2", ufn, contractNo, archived);
        }

        public int Insert(int RecordID, int WorkStationID, string UFN, string EarnerReference, int CostID, DateTime Date, int TimeTakenHr, int TimeTakenMin,
            int Mileage, double Rate, double Cost, string Comment, string HearingType, string IndividualCode, bool Synchronized, DateTime ClaimsLastUpdate,
            bool ClaimsArchive, string ContractNo, bool Enhanced, int EnhancedPercentage, int LetterType, byte[] Letter, bool Printed, string ClaimsLastEditor,
            string ClaimsCreatedBy, DateTime ClaimsCreationDate)
        {
            // Values go in argument order as @p0 to @p25, but the last two placeholders are
            // written @p25, @p24. The column list ends with ClaimsCreationDate, ClaimsCreatedBy,
            // while the arguments end with ClaimsCreatedBy, ClaimsCreationDate, so this order puts
            // each value in its own column.
            return Execute("INSERT INTO Claims (" + ClaimsColumns + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, "
                + "@p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p25, @p24)", RecordID, WorkStationID, UFN, EarnerReference, CostID, Date, TimeTakenHr,
                TimeTakenMin, Mileage, Rate, Cost, Comment, HearingType, IndividualCode, Synchronized, ClaimsLastUpdate, ClaimsArchive, ContractNo, Enhanced,
                EnhancedPercentage, LetterType, Letter, Printed, ClaimsLastEditor, ClaimsCreatedBy, ClaimsCreationDate);
        }
    }
}

namespace BrivaDex.BLAidAccessDataSetTableAdapters
{
    /// <summary>
    /// The same adapters built with false, for use with BLAidAccessDataSet.
    /// </summary>
    public class FileReviewTableAdapter : FileReviewTableAdapterBase { public FileReviewTableAdapter() : base(false) { } }
    public class PoliceStationStandbyTableAdapter : PoliceStationStandbyTableAdapterBase { public PoliceStationStandbyTableAdapter() : base(false) { } }
    public class ClaimOwnerTableAdapter : ClaimOwnerTableAdapterBase { public ClaimOwnerTableAdapter() : base(false) { } }
    public class ClientDetailsTableAdapter : ClientDetailsTableAdapterBase { public ClientDetailsTableAdapter() : base(false) { } }
    public class ClientClaimsTableAdapter : ClientClaimsTableAdapterBase { public ClientClaimsTableAdapter() : base(false) { } }
    public class CostCodesTableAdapter : CostCodesTableAdapterBase { public CostCodesTableAdapter() : base(false) { } }
    public class ClientSelectDetailsTableAdapter : ClientSelectDetailsTableAdapterBase { public ClientSelectDetailsTableAdapter() : base(false) { } }
    public class ClientSelectClaimsTableAdapter : ClientSelectClaimsTableAdapterBase { public ClientSelectClaimsTableAdapter() : base(false) { } }
    public class ClientFindTableAdapter : ClientFindTableAdapterBase { public ClientFindTableAdapter() : base(false) { } }
    public class SingleCostCodesTableAdapter : SingleCostCodesTableAdapterBase { public SingleCostCodesTableAdapter() : base(false) { } }
    public class CurrentCostCodesTableAdapter : CurrentCostCodesTableAdapterBase { public CurrentCostCodesTableAdapter() : base(false) { } }
}
