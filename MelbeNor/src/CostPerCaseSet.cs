/*
 * Report data for cost per case: concluded claims in a period with their costs and client. The set
 * keeps one table for SQL and one for Access, both built from the same column list. The matching
 * adapter fills one of them with a single parameterised query that joins each claim to its client.
 */
using System;
using System.Data;

namespace MelbeNor
{
    /// <summary>
    /// Claims concluded in a period with their costs and client (Cost per case).
    /// </summary>
    public class CostPerCaseSet : DataSet
    {
        /// <summary>
        /// Lists the same columns, in the same order, as the SELECT in
        /// CostPerCaseTableAdapter.Fill.
        /// </summary>
        internal const string Columns = "UFN ClaimClass:i ProfitCosts:d Disbursements:d Travel:d Waiting:d DateConcluded:t PoliceCourtID StandardFee " +
            "TotalCoreCosts:d CDS7Claim:b Concluded:b ClientClaimsArchive:b ClaimCode OutcomeCode OffenceCode DutySolicitor:b ContractNo Surname " +
            "FirstName ClientDetailsArchive:b OfficeClientCode";

        public CostPerCaseSet()
        {
            DataSetName = "CostPerCaseSet";
            CostPerCaseSql = ReportTables.Add(this, "CostPerCaseSql", Columns);
            CostPerCaseAccess = ReportTables.Add(this, "CostPerCaseAccess", Columns);
        }

        public DataTable CostPerCaseSql { get; private set; }

        public DataTable CostPerCaseAccess { get; private set; }
    }
}

namespace MelbeNor.CostPerCaseSetTableAdapters
{
    public abstract class CostPerCaseTableAdapter : ValreRo.TableAdapterBase
    {
        protected CostPerCaseTableAdapter(bool sql) : base(sql, "ClientClaims") { }

        /// <summary>
        /// Concluded claims dated from start to end whose ClientClaimsArchive is archive1 or archive2.
        /// </summary>
        public int Fill(DataTable table, DateTime start, DateTime end, bool archive1, bool archive2)
        {
            // OutComeCode is aliased to OutcomeCode so that the result matches the table's column
            // name. Only concluded claims are read, and BETWEEN keeps both ends of the period.
            // Claims with no matching client are dropped by the inner join. The archive pair
            // (false, false) gives current claims only, and (true, true) gives archived claims
            // only.
            return FillTable(table,
                "SELECT cc.UFN, cc.ClaimClass, cc.ProfitCosts, cc.Disbursements, cc.Travel, cc.Waiting, cc.DateConcluded, cc.PoliceCourtID, " +
                "cc.StandardFee, cc.TotalCoreCosts, cc.CDS7Claim, cc.Concluded, cc.ClientClaimsArchive, cc.ClaimCode, cc.OutComeCode AS OutcomeCode, " +
                "cc.OffenceCode, cc.DutySolicitor, d.ContractNo, d.Surname, d.FirstName, d.ClientDetailsArchive, d.OfficeClientCode " +
                "FROM ClientClaims cc INNER JOIN ClientDetails d ON d.UFN = cc.UFN AND d.ContractNo = cc.ContractNo " +
                "WHERE cc.Concluded = 1 AND cc.DateConcluded BETWEEN @p0 AND @p1 AND cc.ClientClaimsArchive IN (@p2, @p3)",
                start, end, archive1, archive2);
        }
    }

    public class CostPerCaseSqlTableAdapter : CostPerCaseTableAdapter
    {
        public CostPerCaseSqlTableAdapter() : base(true) { }
    }

    public class CostPerCaseAccessTableAdapter : CostPerCaseTableAdapter
    {
        public CostPerCaseAccessTableAdapter() : base(false) { }
    }
}
