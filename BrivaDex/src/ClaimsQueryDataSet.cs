using System.Data;

namespace BrivaDex
{
    /// <summary>
    /// Time records with their clients and cost codes for the time-records calendar (written by
    /// hand); the ClientDetails table takes its columns from the calendar's query.
    /// </summary>
    public class ClaimsQueryDataSet : DataSet
    {
        public ClaimsQueryDataSet()
        {
            DataSetName = "ClaimsQueryDataSet";
            Tables.Add(new ClientDetailsDataTable());
        }

        public ClientDetailsDataTable ClientDetails { get { return (ClientDetailsDataTable)Tables["ClientDetails"]; } }

        public class ClientDetailsDataTable : DataTable, System.Collections.IEnumerable
        {
            public ClientDetailsDataTable() : base("ClientDetails")
            {
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
        }
    }
}

namespace MelbeNor.FormsDataSetTableAdapters
{
    /// <summary>
    /// The payment by work done adapter the calendar's designer creates; it reads nothing there.
    /// </summary>
    public class PBWD_DataTableAdapter : ValreRo.TableAdapterBase
    {
        public PBWD_DataTableAdapter() : base(ValreRo.DatabaseConnectionInfo.SqlDb, "Claims")
        {
        }
    }
}
