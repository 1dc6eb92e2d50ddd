/*
 * Defines an in-memory DataSet holding two fee earner tables with one schema: one filled when the
 * database is SQL and one when it is Access, each with its own adapter. Both adapters run the same
 * SELECT on FeeEarnerDetails through TableAdapterBase.FillTable, and differ only in the first
 * argument they pass to its constructor. The set's typed properties look the tables up by the
 * names their constructors give.
 */
using System;
using System.Data;

namespace AlbeZo
{
    /// <summary>
    /// Typed DataSet of the fee earners (written by hand): one table per database kind, both
    /// read from FeeEarnerDetails.
    /// </summary>
    public class FeeEarnersSet : DataSet
    {
        public FeeEarnersSet()
        {
            DataSetName = "FeeEarnersSet";
            // The tables' names come from their constructors. The two properties below and
            // FeeEarnersSelect.DataMember look the tables up by those names, so all of them must
            // stay in step.
            Tables.Add(new SqlFeeEarnerDetailsDataTable());
            Tables.Add(new AccessFeeEarnerDetailsDataTable());
        }

        public SqlFeeEarnerDetailsDataTable SqlFeeEarnerDetails
        {
            get { return (SqlFeeEarnerDetailsDataTable)Tables["SqlFeeEarnerDetails"]; }
        }

        public AccessFeeEarnerDetailsDataTable AccessFeeEarnerDetails
        {
            get { return (AccessFeeEarnerDetailsDataTable)Tables["AccessFeeEarnerDetails"]; }
        }

        public abstract class FeeEarnerDetailsDataTable : DataTable
        {
            protected FeeEarnerDetailsDataTable(string name) : base(name)
            {
                // These names match the columns of AccessFeeEarnerDetailsTableAdapter.Select;
                // FeeEarnersSelect reads EarnerReference and filters on Deleted.
                Columns.Add("EarnerReference", typeof(string));
                Columns.Add("EarnerType", typeof(short));
                Columns.Add("Surname", typeof(string));
                Columns.Add("FirstName", typeof(string));
                Columns.Add("CrownCourtGrade", typeof(string));
                Columns.Add("Notes", typeof(byte[]));
                Columns.Add("PercentagePaid", typeof(int));
                Columns.Add("FeeEarnerDetailsLastUpdate", typeof(DateTime));
                Columns.Add("Deleted", typeof(bool));
                Columns.Add("FeeEarnerDetailsLastEditor", typeof(string));
                // EarnerReference is the key, so the table rejects a second row with the same
                // reference.
                PrimaryKey = new DataColumn[] { Columns["EarnerReference"] };
            }
        }

        public class SqlFeeEarnerDetailsDataTable : FeeEarnerDetailsDataTable
        {
            public SqlFeeEarnerDetailsDataTable() : base("SqlFeeEarnerDetails")
            {
            }
        }

        public class AccessFeeEarnerDetailsDataTable : FeeEarnerDetailsDataTable
        {
            public AccessFeeEarnerDetailsDataTable() : base("AccessFeeEarnerDetails")
            {
            }
        }
    }
}

namespace AlbeZo.FeeEarnersSetTableAdapters
{
    public class SqlFeeEarnerDetailsTableAdapter : ValreRo.TableAdapterBase
    {
        public SqlFeeEarnerDetailsTableAdapter() : base(true, "FeeEarnerDetails", "EarnerReference")
        {
        }

        public int Fill(FeeEarnersSet.SqlFeeEarnerDetailsDataTable table)
        {
            // Reuses the Access adapter's query text, so a change to its column list reaches both
            // database kinds.
            return FillTable(table, AccessFeeEarnerDetailsTableAdapter.Select);
        }
    }

    public class AccessFeeEarnerDetailsTableAdapter : ValreRo.TableAdapterBase
    {
        /// <summary>
        /// Internal so that the SQL adapter can share it. It reads every row, deleted ones
        /// included, and FeeEarnersSelect removes the deleted rows after the fill.
        /// </summary>
        internal const string Select = "SELECT EarnerReference, EarnerType, Surname, FirstName, CrownCourtGrade, Notes, PercentagePaid, "
            + "FeeEarnerDetailsLastUpdate, Deleted, FeeEarnerDetailsLastEditor FROM FeeEarnerDetails";

        public AccessFeeEarnerDetailsTableAdapter() : base(false, "FeeEarnerDetails", "EarnerReference")
        {
        }

        public int Fill(FeeEarnersSet.AccessFeeEarnerDetailsDataTable table)
        {
            return FillTable(table, Select);
        }
    }
}
