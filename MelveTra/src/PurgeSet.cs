using System;
using System.Data;

namespace MelveTra
{
	/// <summary>
	/// Typed DataSet of the clients whose document folders are purged (archived clients) or
	/// restored (current clients); one table for SQL Server and one for Access.
	/// </summary>
	public class PurgeSet : DataSet
	{
		public ClientDetailsDataTable SqlClientDetails { get; } = new ClientDetailsDataTable("SqlClientDetails");
		public ClientDetailsDataTable AccessClientDetails { get; } = new ClientDetailsDataTable("AccessClientDetails");

		public PurgeSet()
		{
			DataSetName = "PurgeSet";
			Tables.AddRange(new DataTable[] { SqlClientDetails, AccessClientDetails });
		}

		public class ClientDetailsDataTable : DataTable
		{
			public ClientDetailsDataTable(string name) : base(name)
			{
				Columns.Add("UFN", typeof(string));
				Columns.Add("ContractNo", typeof(string));
				Columns.Add("UFNDate", typeof(DateTime));
			}
		}
	}
}

namespace MelveTra.PurgeSetTableAdapters
{
	public abstract class ClientDetailsTableAdapter : ValreRo.TableAdapterBase
	{
		protected ClientDetailsTableAdapter(bool sql) : base(sql, "ClientDetails", "UFN", "ContractNo") { }

		/// <summary>Archived clients, whose documents are purged.</summary>
		public int Fill(PurgeSet.ClientDetailsDataTable table)
		{
			return FillTable(table, "SELECT UFN, ContractNo, UFNDate FROM ClientDetails WHERE ClientDetailsArchive <> 0 AND UFNDate IS NOT NULL");
		}

		/// <summary>Current clients, whose purged documents are restored.</summary>
		public int FillByRestore(PurgeSet.ClientDetailsDataTable table)
		{
			return FillTable(table, "SELECT UFN, ContractNo, UFNDate FROM ClientDetails WHERE ClientDetailsArchive = 0 AND UFNDate IS NOT NULL");
		}
	}

	public class SqlClientDetailsTableAdapter : ClientDetailsTableAdapter { public SqlClientDetailsTableAdapter() : base(true) { } }
	public class AccessClientDetailsTableAdapter : ClientDetailsTableAdapter { public AccessClientDetailsTableAdapter() : base(false) { } }
}
