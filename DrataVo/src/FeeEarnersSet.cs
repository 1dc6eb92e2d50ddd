using System;
using System.Data;

namespace DrataVo
{
    /// <summary>
    /// Typed DataSet of the fee earners screen (written by hand): one table per database kind,
    /// both read from and written to FeeEarnerDetails.
    /// </summary>
    public class FeeEarnersSet : DataSet
    {
        public FeeEarnersSet()
        {
            DataSetName = "FeeEarnersSet";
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
                Columns.Add("FeeEarnerDetailsCreatedBy", typeof(string));
                Columns.Add("FeeEarnerDetailsCreationDate", typeof(DateTime));
                PrimaryKey = new DataColumn[] { Columns["EarnerReference"] };
            }

            protected DataRow AddRow(string EarnerReference, short EarnerType, string Surname, string FirstName, string CrownCourtGrade, byte[] Notes,
                int PercentagePaid, DateTime FeeEarnerDetailsLastUpdate, bool Deleted, string FeeEarnerDetailsLastEditor,
                string FeeEarnerDetailsCreatedBy, DateTime FeeEarnerDetailsCreationDate)
            {
                return Rows.Add(EarnerReference, EarnerType, Surname, FirstName, CrownCourtGrade, Notes, PercentagePaid,
                    FeeEarnerDetailsLastUpdate, Deleted, FeeEarnerDetailsLastEditor, FeeEarnerDetailsCreatedBy, FeeEarnerDetailsCreationDate);
            }
        }

        public class SqlFeeEarnerDetailsDataTable : FeeEarnerDetailsDataTable
        {
            public SqlFeeEarnerDetailsDataTable() : base("SqlFeeEarnerDetails")
            {
            }

            public DataRow AddSqlFeeEarnerDetailsRow(string EarnerReference, short EarnerType, string Surname, string FirstName, string CrownCourtGrade, byte[] Notes,
                int PercentagePaid, DateTime FeeEarnerDetailsLastUpdate, bool Deleted, string FeeEarnerDetailsLastEditor,
                string FeeEarnerDetailsCreatedBy, DateTime FeeEarnerDetailsCreationDate)
            {
                return AddRow(EarnerReference, EarnerType, Surname, FirstName, CrownCourtGrade, Notes, PercentagePaid, FeeEarnerDetailsLastUpdate,
                    Deleted, FeeEarnerDetailsLastEditor, FeeEarnerDetailsCreatedBy, FeeEarnerDetailsCreationDate);
            }
        }

        public class AccessFeeEarnerDetailsDataTable : FeeEarnerDetailsDataTable
        {
            public AccessFeeEarnerDetailsDataTable() : base("AccessFeeEarnerDetails")
            {
            }

            public DataRow AddAccessFeeEarnerDetailsRow(string EarnerReference, short EarnerType, string Surname, string FirstName, string CrownCourtGrade, byte[] Notes,
                int PercentagePaid, DateTime FeeEarnerDetailsLastUpdate, bool Deleted, string FeeEarnerDetailsLastEditor,
                string FeeEarnerDetailsCreatedBy, DateTime FeeEarnerDetailsCreationDate)
            {
                return AddRow(EarnerReference, EarnerType, Surname, FirstName, CrownCourtGrade, Notes, PercentagePaid, FeeEarnerDetailsLastUpdate,
                    Deleted, FeeEarnerDetailsLastEditor, FeeEarnerDetailsCreatedBy, FeeEarnerDetailsCreationDate);
            }
        }
    }
}

namespace DrataVo.FeeEarnersSetTableAdapters
{
    /// <summary>
    /// Fill (current or archived earners), FillByRef (one reference, archived or not) and Update.
    /// </summary>
    public abstract class FeeEarnerDetailsTableAdapterBase : ValreRo.TableAdapterBase
    {
        protected const string Select = "SELECT EarnerReference, EarnerType, Surname, FirstName, CrownCourtGrade, Notes, PercentagePaid, "
            + "FeeEarnerDetailsLastUpdate, Deleted, FeeEarnerDetailsLastEditor, FeeEarnerDetailsCreatedBy, FeeEarnerDetailsCreationDate FROM FeeEarnerDetails";

        protected FeeEarnerDetailsTableAdapterBase(bool sql) : base(sql, "FeeEarnerDetails", "EarnerReference")
        {
        }

        protected int Fill(DataTable table, bool archived)
        {
            return FillTable(table, Select + " WHERE Deleted = @p0", archived);
        }

        protected int FillByRef(DataTable table, string earnerReference)
        {
            return FillTable(table, Select + " WHERE EarnerReference = @p0", earnerReference);
        }
    }

    public class SqlFeeEarnerDetailsTableAdapter : FeeEarnerDetailsTableAdapterBase
    {
        public SqlFeeEarnerDetailsTableAdapter() : base(true)
        {
        }

        public int Fill(FeeEarnersSet.SqlFeeEarnerDetailsDataTable table, bool archived)
        {
            return base.Fill(table, archived);
        }

        public int FillByRef(FeeEarnersSet.SqlFeeEarnerDetailsDataTable table, string earnerReference)
        {
            return base.FillByRef(table, earnerReference);
        }
    }

    public class AccessFeeEarnerDetailsTableAdapter : FeeEarnerDetailsTableAdapterBase
    {
        public AccessFeeEarnerDetailsTableAdapter() : base(false)
        {
        }

        public int Fill(FeeEarnersSet.AccessFeeEarnerDetailsDataTable table, bool archived)
        {
            return base.Fill(table, archived);
        }

        public int FillByRef(FeeEarnersSet.AccessFeeEarnerDetailsDataTable table, string earnerReference)
        {
            return base.FillByRef(table, earnerReference);
        }
    }
}
