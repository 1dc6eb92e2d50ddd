/*
 * Report data for all work between two dates: time records joined to their client and their cost
 * code. The set holds one table for SQL and one for Access, both built from the same column list.
 * The matching adapter fills one of them with a single parameterised query.
 */
using System;
using System.Data;

namespace MelbeNor
{
    /// <summary>
    /// Time records between two dates with their client and cost code (All Work Between 2 Dates).
    /// </summary>
    public class Awb2dSet : DataSet
    {
        /// <summary>
        /// Lists the same columns, in the same order, as the SELECT in Awb2dTableAdapter.Fill.
        /// </summary>
        internal const string Columns = "ContractNo UFN Surname FirstName CostDescription EarnerReference Date:t TimeTakenHr:i TimeTakenMin:i " +
            "Mileage:i Rate:d Cost:d ClientDetailsArchive:b Deleted:b ClaimsArchive:b ClaimClass:i CostType:i FixedFee:i Comment Enhanced:b " +
            "EnhancedPercentage:i RecordID:i WorkStationID:i";

        public Awb2dSet()
        {
            DataSetName = "Awb2dSet";
            Awb2dSql = ReportTables.Add(this, "Awb2dSql", Columns);
            Awb2dAccess = ReportTables.Add(this, "Awb2dAccess", Columns);
        }

        public DataTable Awb2dSql { get; private set; }

        public DataTable Awb2dAccess { get; private set; }
    }
}

namespace MelbeNor.Awb2dSetTableAdapters
{
    public abstract class Awb2dTableAdapter : ValreRo.TableAdapterBase
    {
        protected Awb2dTableAdapter(bool sql) : base(sql, "Claims") { }

        /// <summary>
        /// Time records dated from start to end whose ClaimsArchive is archive1 or archive2.
        /// </summary>
        public int Fill(DataTable table, bool archive1, bool archive2, DateTime start, DateTime end)
        {
            // The archive pair chooses which records come back: (false, false) keeps only
            // unarchived records and (false, true) keeps all of them. BETWEEN includes both end
            // dates. The inner join drops records with no matching client. The left join keeps
            // records with no cost code, with their cost code columns null.
            return FillTable(table,
                "SELECT d.ContractNo, d.UFN, d.Surname, d.FirstName, k.CostDescription, c.EarnerReference, c.[Date], c.TimeTakenHr, c.TimeTakenMin, " +
                "c.Mileage, c.Rate, c.Cost, d.ClientDetailsArchive, d.Deleted, c.ClaimsArchive, k.ClaimClass, k.CostType, k.FixedFee, c.Comment, " +
                "c.Enhanced, c.EnhancedPercentage, c.RecordID, c.WorkStationID " +
                "FROM Claims c INNER JOIN ClientDetails d ON d.UFN = c.UFN AND d.ContractNo = c.ContractNo LEFT JOIN CostCodes k ON k.CostID = c.CostID " +
                "WHERE c.ClaimsArchive IN (@p0, @p1) AND c.[Date] BETWEEN @p2 AND @p3",
                archive1, archive2, start, end);
        }
    }

    public class Awb2dSqlTableAdapter : Awb2dTableAdapter
    {
        public Awb2dSqlTableAdapter() : base(true) { }
    }

    public class Awb2dAccessTableAdapter : Awb2dTableAdapter
    {
        public Awb2dAccessTableAdapter() : base(false) { }
    }
}
