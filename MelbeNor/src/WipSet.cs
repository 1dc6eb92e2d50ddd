/*
 * Defines the report DataSet for open classes of work and their time records, and the adapters
 * that fill it. Each kind of table exists twice, once for SQL Server and once for Access.
 * ReportTables.Add builds each pair from one shared column list, so both layouts match. The
 * adapters run the same query for either back end and differ only in the flag they pass to
 * TableAdapterBase. The UFN, ContractNo and ClaimClass of a class-of-work row are the three values
 * that WipClaimsTableAdapter.Fill filters on.
 */
using System;
using System.Data;

namespace MelbeNor
{
    /// <summary>
    /// Open classes of work (WipClassOfWork tables) and the time records of one of them (WipClaims
    /// tables), for Work in Progress and Open Cases.
    /// </summary>
    public class WipSet : DataSet
    {
        /// <summary>
        /// Names without a type suffix become string columns. Each name matches a column that the
        /// class-of-work query selects.
        /// </summary>
        internal const string ClassOfWorkColumns = "UFN ContractNo UFNDate:t OfficeClientCode Surname FirstName ClaimClass:i ClientDetailsArchive:b";
        /// <summary>
        /// The space at the end of the first string keeps Cost:d and Enhanced:b apart. Without it,
        /// the token Cost:dEnhanced:b splits into three parts, and looking up dEnhanced in the
        /// ReportTables type map throws.
        /// </summary>
        internal const string ClaimsColumns = "Date:t CostDescription TimeTakenHr:i TimeTakenMin:i CostType:i FixedFee:i Rate:d Mileage:i Cost:d " +
            "Enhanced:b EnhancedPercentage:i RecordID:i WorkStationID:i";

        public WipSet()
        {
            DataSetName = "WipSet";
            SqlWipClassOfWork = ReportTables.Add(this, "SqlWipClassOfWork", ClassOfWorkColumns);
            AccessWipClassOfWork = ReportTables.Add(this, "AccessWipClassOfWork", ClassOfWorkColumns);
            SqlWipClaims = ReportTables.Add(this, "SqlWipClaims", ClaimsColumns);
            AccessWipClaims = ReportTables.Add(this, "AccessWipClaims", ClaimsColumns);
        }

        public DataTable SqlWipClassOfWork { get; private set; }

        public DataTable AccessWipClassOfWork { get; private set; }

        public DataTable SqlWipClaims { get; private set; }

        public DataTable AccessWipClaims { get; private set; }
    }
}

namespace MelbeNor.WipSetTableAdapters
{
    public abstract class WipClassOfWorkTableAdapter : ValreRo.TableAdapterBase
    {
        protected WipClassOfWorkTableAdapter(bool sql) : base(sql, "ClientClaims") { }

        /// <summary>
        /// Claims of clients with a UFN date up to openedBy that were not concluded by openAt, whose
        /// ClientDetailsArchive is archive1 or archive2.
        /// </summary>
        public int Fill(DataTable table, DateTime openedBy, DateTime openAt, bool archive1, bool archive2)
        {
            // A claim counts as open if it is not concluded, or if it was concluded after openAt.
            // Passing false for both archive flags gives only unarchived clients, while passing
            // false and true gives both.
            return FillTable(table,
                "SELECT d.UFN, d.ContractNo, d.UFNDate, d.OfficeClientCode, d.Surname, d.FirstName, cc.ClaimClass, d.ClientDetailsArchive " +
                "FROM ClientDetails d INNER JOIN ClientClaims cc ON cc.UFN = d.UFN AND cc.ContractNo = d.ContractNo " +
                "WHERE d.UFNDate <= @p0 AND (cc.Concluded = 0 OR cc.DateConcluded > @p1) AND d.ClientDetailsArchive IN (@p2, @p3) " +
                "ORDER BY d.ContractNo, d.UFN, cc.ClaimClass",
                openedBy, openAt, archive1, archive2);
        }
    }

    public class SqlWipClassOfWorkTableAdapter : WipClassOfWorkTableAdapter
    {
        public SqlWipClassOfWorkTableAdapter() : base(true) { }
    }

    public class AccessWipClassOfWorkTableAdapter : WipClassOfWorkTableAdapter
    {
        public AccessWipClassOfWorkTableAdapter() : base(false) { }
    }

    public abstract class WipClaimsTableAdapter : ValreRo.TableAdapterBase
    {
        protected WipClaimsTableAdapter(bool sql) : base(sql, "Claims") { }

        /// <summary>
        /// The client's time records whose cost code is of the claim class, oldest first.
        /// </summary>
        public int Fill(DataTable table, string ufn, string contractNo, int claimClass)
        {
            // The inner join drops time records whose CostID has no cost code. The claim class
            // comes from the cost code, not from the time record.
            return FillTable(table,
                "SELECT c.[Date], k.CostDescription, c.TimeTakenHr, c.TimeTakenMin, k.CostType, k.FixedFee, c.Rate, c.Mileage, c.Cost, " +
                "c.Enhanced, c.EnhancedPercentage, c.RecordID, c.WorkStationID " +
                "FROM Claims c INNER JOIN CostCodes k ON k.CostID = c.CostID " +
                "WHERE c.UFN = @p0 AND c.ContractNo = @p1 AND k.ClaimClass = @p2 ORDER BY c.[Date]",
                ufn, contractNo, claimClass);
        }
    }

    public class SqlWipClaimsTableAdapter : WipClaimsTableAdapter
    {
        public SqlWipClaimsTableAdapter() : base(true) { }
    }

    public class AccessWipClaimsTableAdapter : WipClaimsTableAdapter
    {
        public AccessWipClaimsTableAdapter() : base(false) { }
    }
}
