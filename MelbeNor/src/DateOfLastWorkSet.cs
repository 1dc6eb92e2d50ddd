/*
 * Report data for the Date of Last Work reports: claims with their client, plus the dates of one
 * claim's time records. Each database kind has a client table and a claims table. The client table
 * is filled by one of four queries that share a SELECT and differ only in their WHERE conditions.
 * The claims table has a single Date column, which ClaimsTableAdapter fills with one client's time
 * record dates in a CostID range, newest first.
 */
using System;
using System.Data;

namespace MelbeNor
{
    /// <summary>
    /// Claims with their client (ClientDetails tables) and the dates of a claim's time records
    /// (Claims tables), for the Date of Last Work reports.
    /// </summary>
    public class DateOfLastWorkSet : DataSet
    {
        /// <summary>
        /// Lists the same columns, in the same order, as the Select constant in
        /// ClientDetailsTableAdapter.
        /// </summary>
        internal const string ClientColumns = "UFN ContractNo UFNDate:t OfficeClientCode Surname FirstName DateOfBirth:t ClaimClass:i Concluded:b " +
            "DateConcluded:t ClientDetailsArchive:b PoliceCourtID DutySolicitor:b CDS7Claim:b ProfitCosts:d Disbursements:d Travel:d Waiting:d " +
            "StandardFee TotalCoreCosts:d ClaimCode AwaitingPayment:b Submitted:t";

        public DateOfLastWorkSet()
        {
            DataSetName = "DateOfLastWorkSet";
            SqlClientDetails = ReportTables.Add(this, "SqlClientDetails", ClientColumns);
            AccessClientDetails = ReportTables.Add(this, "AccessClientDetails", ClientColumns);
            SqlClaims = ReportTables.Add(this, "SqlClaims", "Date:t");
            AccessClaims = ReportTables.Add(this, "AccessClaims", "Date:t");
        }

        public DataTable SqlClientDetails { get; private set; }

        public DataTable AccessClientDetails { get; private set; }

        public DataTable SqlClaims { get; private set; }

        public DataTable AccessClaims { get; private set; }
    }
}

namespace MelbeNor.DateOfLastWorkSetTableAdapters
{
    /// <summary>
    /// The archive pair (archive1, archive2) keeps clients whose ClientDetailsArchive is either value.
    /// </summary>
    public abstract class ClientDetailsTableAdapter : ValreRo.TableAdapterBase
    {
        /// <summary>
        /// Ends with "WHERE " so that each Fill method appends only its own conditions. The inner
        /// join gives one row per matching claim, so a client with several claims appears once for
        /// each.
        /// </summary>
        const string Select =
            "SELECT d.UFN, d.ContractNo, d.UFNDate, d.OfficeClientCode, d.Surname, d.FirstName, d.DateOfBirth, cc.ClaimClass, cc.Concluded, " +
            "cc.DateConcluded, d.ClientDetailsArchive, cc.PoliceCourtID, cc.DutySolicitor, cc.CDS7Claim, cc.ProfitCosts, cc.Disbursements, " +
            "cc.Travel, cc.Waiting, cc.StandardFee, cc.TotalCoreCosts, cc.ClaimCode, cc.AwaitingPayment, cc.Submitted " +
            "FROM ClientDetails d INNER JOIN ClientClaims cc ON cc.UFN = d.UFN AND cc.ContractNo = d.ContractNo WHERE ";

        protected ClientDetailsTableAdapter(bool sql) : base(sql, "ClientDetails") { }

        public int FillByAwaitingPayment(DataTable table)
        {
            // No archive or date filter applies, so every claim marked as awaiting payment comes
            // back, including those of archived clients.
            return FillTable(table, Select + "cc.AwaitingPayment = 1");
        }

        public int FillByDateConcluded(DataTable table, bool archive1, bool archive2, DateTime start, DateTime end)
        {
            // Only concluded claims are kept, and BETWEEN includes both ends of the period.
            return FillTable(table, Select + "d.ClientDetailsArchive IN (@p0, @p1) AND cc.Concluded = 1 AND cc.DateConcluded BETWEEN @p2 AND @p3",
                archive1, archive2, start, end);
        }

        /// <summary>
        /// Claims whose Concluded is concluded1 or concluded2 and whose client's UFN date is from start to end.
        /// </summary>
        public int FillByUfnDate(DataTable table, bool archive1, bool archive2, bool concluded1, bool concluded2, DateTime start, DateTime end)
        {
            // Passing (false, true) as the concluded pair keeps open and concluded claims alike.
            // The period applies to the client's UFNDate, not to the claim.
            return FillTable(table, Select + "d.ClientDetailsArchive IN (@p0, @p1) AND cc.Concluded IN (@p2, @p3) AND d.UFNDate BETWEEN @p4 AND @p5",
                archive1, archive2, concluded1, concluded2, start, end);
        }

        public int FillByDateSubmitted(DataTable table, bool archive1, bool archive2, DateTime start, DateTime end)
        {
            // A claim with a null Submitted date does not fall inside a BETWEEN range, so only
            // claims that have a Submitted date come back.
            return FillTable(table, Select + "d.ClientDetailsArchive IN (@p0, @p1) AND cc.Submitted BETWEEN @p2 AND @p3",
                archive1, archive2, start, end);
        }
    }

    public class SqlClientDetailsTableAdapter : ClientDetailsTableAdapter
    {
        public SqlClientDetailsTableAdapter() : base(true) { }
    }

    public class AccessClientDetailsTableAdapter : ClientDetailsTableAdapter
    {
        public AccessClientDetailsTableAdapter() : base(false) { }
    }

    public abstract class ClaimsTableAdapter : ValreRo.TableAdapterBase
    {
        protected ClaimsTableAdapter(bool sql) : base(sql, "Claims") { }

        /// <summary>
        /// Dates of the client's time records with a CostID from fromCostID up to (not including)
        /// toCostID, latest first.
        /// </summary>
        public int Fill(DataTable table, string ufn, string contractNo, int fromCostID, int toCostID)
        {
            // The CostID range is half-open: fromCostID 10 and toCostID 20 keep codes 10 to 19.
            // With ORDER BY [Date] DESC, the first row holds the latest date.
            return FillTable(table, "SELECT [Date] FROM Claims WHERE UFN = @p0 AND ContractNo = @p1 AND CostID >= @p2 AND CostID < @p3 ORDER BY [Date] DESC",
                ufn, contractNo, fromCostID, toCostID);
        }
    }

    public class SqlClaimsTableAdapter : ClaimsTableAdapter
    {
        public SqlClaimsTableAdapter() : base(true) { }
    }

    public class AccessClaimsTableAdapter : ClaimsTableAdapter
    {
        public AccessClaimsTableAdapter() : base(false) { }
    }
}
