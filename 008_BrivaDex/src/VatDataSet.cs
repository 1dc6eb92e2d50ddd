using System;
using System.Data;
using ValreRo;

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
                BLAidDataSet.AddColumns(this, "Start", typeof(DateTime), "End", typeof(DateTime), "Rate", typeof(double));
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

    /// <summary>
    /// The VAT rates read from the alternate file, the police station database (always Access),
    /// when the BLAid database has none.
    /// </summary>
    public class VatAlternateSet : DataSet
    {
        public class RateDataTable : VatDataSet.RateDataTable
        {
        }
    }

    /// <summary>
    /// A supplier's details as a report reads them.
    /// </summary>
    public class SupplierDetailsDataSet : DataSet
    {
        public SupplierDetailsDataSet()
        {
            Tables.Add("SupplierDetails");
        }

        public DataTable SupplierDetails { get { return Tables["SupplierDetails"]; } }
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

namespace BrivaDex.VatAlternateSetTableAdapters
{
    public class RateTableAdapter : TableAdapterBase
    {
        public RateTableAdapter() : base(false, "Rate", "Start")
        {
            Connection.ConnectionString = Globals.GetInstance().PoliceXConnectionString;
        }

        public int Fill(DataTable table)
        {
            return FillTable(table, "SELECT [Start], [End], Rate FROM Rate ORDER BY [Start]");
        }
    }
}
