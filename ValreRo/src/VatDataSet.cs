using System;
using System.Data;
using ValreRo;

// Kept in the namespaces its callers name (BrivaDex), but built here so that ValreRo.VAT, which
// 024 calls too, can reach it.
namespace BrivaDex
{
    /// <summary>
    /// Typed DataSet of the VAT rates (written by hand): Rate holds each rate (integer %) with the
    /// period it applies to, Start inclusive and End exclusive; QRate is the rate of one date.
    /// </summary>
    public class VatDataSet : DataSet
    {
        public VatDataSet()
        {
            DataSetName = "VatDataSet";
            Tables.Add(new RateDataTable());
        }

        public RateDataTable Rate { get { return (RateDataTable)Tables["Rate"]; } }

        public class RateDataTable : DataTable
        {
            public RateDataTable() : base("Rate")
            {
                Columns.Add("Start", typeof(DateTime));
                Columns.Add("End", typeof(DateTime));
                Columns.Add("Rate", typeof(double));
                PrimaryKey = new DataColumn[] { Columns["Start"] };
            }
        }

        public class QRateDataTable : DataTable
        {
            public QRateDataTable() : base("QRate")
            {
            }
        }
    }
}

namespace BrivaDex.VatDataSetTableAdapters
{
    /// <summary>
    /// The rates of the BLAid database; its connection is set up when made.
    /// </summary>
    public class RateTableAdapter : TableAdapterBase
    {
        public RateTableAdapter() : base(DatabaseConnectionInfo.SqlDb, "Rate", "Start")
        {
            Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
        }

        public int Fill(DataTable table)
        {
            return FillTable(table, "SELECT [Start], [End], Rate FROM Rate ORDER BY [Start]");
        }

        public int Update(VatDataSet dataSet)
        {
            return Update(dataSet.Rate);
        }
    }

    public class QRateTableAdapter : TableAdapterBase
    {
        public QRateTableAdapter() : base(DatabaseConnectionInfo.SqlDb, "Rate")
        {
            Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
        }

        public int Fill(DataTable table, DateTime start, DateTime end)
        {
            return FillTable(table, "SELECT Rate FROM Rate WHERE [Start] <= @p0 AND [End] > @p1", start, end);
        }
    }
}
