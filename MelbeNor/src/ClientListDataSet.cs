/*
 * Report data for the client list: clients whose UFN date falls in a period, with their address
 * and archive flags. One table for each database kind is built from the shared column list, and
 * the matching adapter fills it with one parameterised query.
 */
using System;
using System.Data;

namespace MelbeNor
{
    /// <summary>
    /// Clients whose UFN date falls in a period (Client list).
    /// </summary>
    public class ClientListDataSet : DataSet
    {
        /// <summary>
        /// Lists the same columns, in the same order, as the SELECT in
        /// ClientDetailsTableAdapter.Fill.
        /// </summary>
        internal const string Columns = "ContractNo UFN Surname FirstName OfficeClientCode ClientDetailsArchive:b Deleted:b NationalInsuranceNumber " +
            "CurrentAddress1 CurrentAddress2 Town County Postcode UFNDate:t ConflictChecked:b EarnerReference";

        public ClientListDataSet()
        {
            DataSetName = "ClientListDataSet";
            ClientDetailsSql = ReportTables.Add(this, "ClientDetailsSql", Columns);
            ClientDetailsAccess = ReportTables.Add(this, "ClientDetailsAccess", Columns);
        }

        public DataTable ClientDetailsSql { get; private set; }

        public DataTable ClientDetailsAccess { get; private set; }
    }
}

namespace MelbeNor.ClientListDataSetTableAdapters
{
    public abstract class ClientDetailsTableAdapter : ValreRo.TableAdapterBase
    {
        protected ClientDetailsTableAdapter(bool sql) : base(sql, "ClientDetails") { }

        public int Fill(DataTable table, DateTime start, DateTime end)
        {
            // BETWEEN includes both start and end. Archived and deleted clients are not filtered
            // out; their ClientDetailsArchive and Deleted flags come back as columns.
            return FillTable(table,
                "SELECT ContractNo, UFN, Surname, FirstName, OfficeClientCode, ClientDetailsArchive, Deleted, NationalInsuranceNumber, " +
                "CurrentAddress1, CurrentAddress2, Town, County, Postcode, UFNDate, ConflictChecked, EarnerReference " +
                "FROM ClientDetails WHERE UFNDate BETWEEN @p0 AND @p1",
                start, end);
        }
    }

    public class ClientDetailsSqlTableAdapter : ClientDetailsTableAdapter
    {
        public ClientDetailsSqlTableAdapter() : base(true) { }
    }

    public class ClientDetailsAccessTableAdapter : ClientDetailsTableAdapter
    {
        public ClientDetailsAccessTableAdapter() : base(false) { }
    }
}
