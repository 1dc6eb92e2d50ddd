/*
 * Holds, for one claim, the rows read from four Access tables: client details, the claim, the
 * CDS7p1 output with the fee earner's names, and the supplier's telephone number. Each adapter
 * runs one fixed SELECT and fills the DataTable it is given, its arguments taking @p0 and @p1 in
 * order. The set only gives those tables the column names the SELECTs return.
 */
using System.Data;
using ValreRo;

namespace OnlineCDS7
{
    /// <summary>
    /// The tables SummaryOfClaim reads for one claim; columns hold the database's values as they are.
    /// </summary>
    public class BLAidDataSet : DataSet
    {
        public BLAidDataSet()
        {
            DataSetName = "BLAidDataSet";
            ClientDetailsAccess = AddTable("ClientDetailsAccess", "Surname", "FirstName", "DateOfbirth", "EthnicOrigin", "Gender", "DisabilityStatus");
            ClientClaimsAccess = AddTable("ClientClaimsAccess", "MAAT", "ClaimCode", "OutcomeCode", "OffenceCode", "DateConcluded",
                "NumberOfsuspects", "NumberOfAttendances", "PoliceCourtID", "YouthCourt");
            CDS7p1OutputAccess = AddTable("CDS7p1OutputAccess", "DesignatedArea", "EarnerFirstName", "EarnerSurname", "EarnerReference", "MainOffence");
            SupplierDetails = AddTable("SupplierDetails", "TelephoneNo");
        }

        public DataTable ClientDetailsAccess { get; private set; }

        public DataTable ClientClaimsAccess { get; private set; }

        public DataTable CDS7p1OutputAccess { get; private set; }

        public DataTable SupplierDetails { get; private set; }

        /// <summary>
        /// Every column is typed object, so a filled table keeps whatever the reader returns,
        /// DBNull included. Whoever reads the set must convert each value itself.
        /// </summary>
        protected DataTable AddTable(string name, params string[] columns)
        {
            DataTable table = Tables.Add(name);
            foreach (string column in columns)
            {
                table.Columns.Add(column, typeof(object));
            }
            return table;
        }
    }
}

namespace OnlineCDS7.BLAidDataSetTableAdapters
{
    public class ClientDetailsAccessTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// false is the flag the Access adapters of this program pass to TableAdapterBase, and
        /// every adapter in this file passes it.
        /// </summary>
        public ClientDetailsAccessTableAdapter() : base(false, "ClientDetails") { }

        public int Fill(DataTable table, string ufn, string contractNo)
        {
            // The aliases give the result columns the exact names of the set's columns; for
            // example, DateOfBirth comes back as DateOfbirth.
            return FillTable(table, "SELECT Surname, FirstName, DateOfBirth AS DateOfbirth, EthnicOrigin, Gender, DisabilityStatus"
                + " FROM ClientDetails WHERE UFN = @p0 AND ContractNo = @p1", ufn, contractNo);
        }
    }

    public class ClientClaimsAccessTableAdapter : TableAdapterBase
    {
        public ClientClaimsAccessTableAdapter() : base(false, "ClientClaims") { }

        public int Fill(DataTable table, string ufn, string contractNo)
        {
            return FillTable(table, "SELECT MAAT, ClaimCode, OutComeCode AS OutcomeCode, OffenceCode, DateConcluded, NumberOfSuspects AS NumberOfsuspects,"
                + " NumberOfAttendances, PoliceCourtID, YouthCourt FROM ClientClaims WHERE UFN = @p0 AND ContractNo = @p1", ufn, contractNo);
        }
    }

    public class CDS7p1OutputAccessTableAdapter : TableAdapterBase
    {
        public CDS7p1OutputAccessTableAdapter() : base(false, "CDS7p1Output") { }

        public int Fill(DataTable table, string ufn, string contractNo)
        {
            // The LEFT JOIN keeps an output row that has no matching fee earner, and its two name
            // columns are then DBNull. A reference that matches two FeeEarnerDetails rows gives
            // two rows.
            return FillTable(table, "SELECT o.DesignatedArea, f.FirstName AS EarnerFirstName, f.Surname AS EarnerSurname, o.EarnerReference, o.MainOffence"
                + " FROM CDS7p1Output o LEFT JOIN FeeEarnerDetails f ON f.EarnerReference = o.EarnerReference"
                + " WHERE o.UFN = @p0 AND o.ContractNo = @p1", ufn, contractNo);
        }
    }

    public class SupplierDetailsTableAdapter : TableAdapterBase
    {
        public SupplierDetailsTableAdapter() : base(false, "SupplierDetails") { }

        public int Fill(DataTable table, string contractNo)
        {
            // Only the contract number filters here, so every supplier row of that contract is
            // returned.
            return FillTable(table, "SELECT TelephoneNo FROM SupplierDetails WHERE ContractNo = @p0", contractNo);
        }
    }
}
