using System;
using System.Data;
using ValreRo;

namespace BrivaDex
{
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
