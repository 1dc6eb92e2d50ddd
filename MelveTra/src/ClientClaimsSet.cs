using System;
using System.Data;

namespace MelveTra
{
	/// <summary>
	/// Typed DataSet of a client's time records that carry a letter or documents, with the cost
	/// description that titles them; one table for SQL Server and one for Access.
	/// </summary>
	public class ClientClaimsSet : DataSet
	{
		public ClaimsDataTable SqlClaims { get; } = new ClaimsDataTable("SqlClaims");
		public ClaimsDataTable AccessClaims { get; } = new ClaimsDataTable("AccessClaims");

		public ClientClaimsSet()
		{
			DataSetName = "ClientClaimsSet";
			Tables.AddRange(new DataTable[] { SqlClaims, AccessClaims });
		}

		public class ClaimsDataTable : DataTable
		{
			public ClaimsDataTable(string name) : base(name)
			{
				Columns.Add("RecordId", typeof(int));
				Columns.Add("WorkstationId", typeof(int));
				Columns.Add("LetterType", typeof(int));
				Columns.Add("Comment", typeof(string));
				Columns.Add("ClaimsCreatedBy", typeof(string));
				Columns.Add("ClaimsCreationDate", typeof(DateTime));
				Columns.Add("ClaimsLastEditor", typeof(string));
				Columns.Add("ClaimsLastUpdate", typeof(DateTime));
				Columns.Add("Printed", typeof(bool));
				Columns.Add("Date", typeof(DateTime));
				Columns.Add("CostDescription", typeof(string));
				PrimaryKey = new DataColumn[] { Columns["RecordId"], Columns["WorkstationId"] };
			}
		}
	}
}

namespace MelveTra.ClientClaimsSetTableAdapters
{
	/// <summary>
	/// Claims rows with a generated letter (LetterType bit 2) or local documents (bit 4). Update
	/// writes back only the record's stamps and printed flag.
	/// </summary>
	public abstract class ClaimsTableAdapter : ValreRo.TableAdapterBase
	{
		protected const string Select = "SELECT c.RecordID AS RecordId, c.WorkStationID AS WorkstationId, c.LetterType, c.Comment, c.ClaimsCreatedBy, "
			+ "c.ClaimsCreationDate, c.ClaimsLastEditor, c.ClaimsLastUpdate, c.Printed, c.[Date], cc.CostDescription "
			+ "FROM Claims c LEFT JOIN CostCodes cc ON cc.CostID = c.CostID ";

		protected ClaimsTableAdapter(bool sql) : base(sql, "Claims", "RecordID", "WorkStationID")
		{
			Columns = new string[] { "ClaimsLastEditor", "ClaimsLastUpdate", "Printed" };
		}

		public int Fill(ClientClaimsSet.ClaimsDataTable table, string ufn, string contractNo, bool archived)
		{
			return FillTable(table, Select + "WHERE c.UFN = @p0 AND c.ContractNo = @p1 AND c.ClaimsArchive = @p2 AND (c.LetterType & 6) <> 0 ORDER BY c.[Date]",
				ufn, contractNo, archived);
		}

		public int FillByRecord(ClientClaimsSet.ClaimsDataTable table, int recordId, int workStationId)
		{
			return FillTable(table, Select + "WHERE c.RecordID = @p0 AND c.WorkStationID = @p1", recordId, workStationId);
		}
	}

	public class SqlClaimsTableAdapter : ClaimsTableAdapter { public SqlClaimsTableAdapter() : base(true) { } }
	public class AccessClaimsTableAdapter : ClaimsTableAdapter { public AccessClaimsTableAdapter() : base(false) { } }
}
