/*
 * Defines the typed tables for a client's document records and the adapters that fill them. There
 * are two table types. ClientDocsDataTable holds one stamp row per client, keyed by UFN and
 * ContractNo, and ClientDocsCacheDataTable holds one row of document details per path. The set
 * carries each type for SQL Server and for Access, and carries the cache type twice more: one pair
 * is filled by path and the other by client. Each adapter here defines one filtering query, and
 * its bool argument picks the back end.
 */
using System;
using System.Data;

namespace MelveTra
{
	/// <summary>
	/// Typed DataSet of a client's document records: the case stamp (ClientDocs) and the cache of
	/// document details (ClientDocsCache), one table each for SQL Server and for Access.
	/// </summary>
	public class ClientDocsSet : DataSet
	{
		public ClientDocsDataTable SqlClientDocs { get; } = new ClientDocsDataTable("SqlClientDocs");
		public ClientDocsDataTable AccessClientDocs { get; } = new ClientDocsDataTable("AccessClientDocs");
		/// <summary>
		/// The Update and Select cache tables share one layout and differ only in name and in which
		/// adapter fills them. This lets one document's row and a client's list be held at the same
		/// time.
		/// </summary>
		public ClientDocsCacheDataTable SqlClientDocsCacheUpdate { get; } = new ClientDocsCacheDataTable("SqlClientDocsCacheUpdate");
		public ClientDocsCacheDataTable AccessClientDocsCacheUpdate { get; } = new ClientDocsCacheDataTable("AccessClientDocsCacheUpdate");
		public ClientDocsCacheDataTable SqlClientDocsCacheSelect { get; } = new ClientDocsCacheDataTable("SqlClientDocsCacheSelect");
		public ClientDocsCacheDataTable AccessClientDocsCacheSelect { get; } = new ClientDocsCacheDataTable("AccessClientDocsCacheSelect");

		public ClientDocsSet()
		{
			DataSetName = "ClientDocsSet";
			// Table names must be unique within a DataSet, which is why each pair carries a
			// back-end prefix. Adding a duplicate name throws.
			Tables.AddRange(new DataTable[] { SqlClientDocs, AccessClientDocs, SqlClientDocsCacheUpdate, AccessClientDocsCacheUpdate,
				SqlClientDocsCacheSelect, AccessClientDocsCacheSelect });
		}

		public class ClientDocsDataTable : DataTable
		{
			public ClientDocsDataTable(string name) : base(name)
			{
				Columns.Add("UFN", typeof(string));
				Columns.Add("ContractNo", typeof(string));
				Columns.Add("ClientDocsCreationDate", typeof(DateTime));
				Columns.Add("ClientDocsCreatedBy", typeof(string));
				Columns.Add("ClientDocsLastUpdate", typeof(DateTime));
				Columns.Add("ClientDocsLastEditor", typeof(string));
				// The two-part key allows Rows.Find with a UFN and a contract number together. A
				// second row for the same pair breaks the key constraint.
				PrimaryKey = new DataColumn[] { Columns["UFN"], Columns["ContractNo"] };
			}
		}

		public class ClientDocsCacheDataTable : DataTable
		{
			public ClientDocsCacheDataTable(string name) : base(name)
			{
				Columns.Add("Path", typeof(string));
				Columns.Add("UFN", typeof(string));
				Columns.Add("ContractNo", typeof(string));
				Columns.Add("Type", typeof(string));
				Columns.Add("Name", typeof(string));
				Columns.Add("FileDate", typeof(DateTime));
				Columns.Add("ClientDocsCacheCreationDate", typeof(DateTime));
				Columns.Add("ClientDocsCacheCreatedBy", typeof(string));
				Columns.Add("ClientDocsCacheLastUpdate", typeof(DateTime));
				Columns.Add("ClientDocsCacheLastEditor", typeof(string));
				Columns.Add("ClientDocsCacheArchived", typeof(bool));
				Columns.Add("Printed", typeof(bool));
				Columns.Add("Category", typeof(string));
				Columns.Add("Comment", typeof(string));
				// Path alone is the key, so one document path has at most one cache row, whichever
				// client it belongs to.
				PrimaryKey = new DataColumn[] { Columns["Path"] };
			}
		}
	}
}

namespace MelveTra.ClientDocsSetTableAdapters
{
	/// <summary>
	/// The case stamp of one client (ufn and short contract no.).
	/// </summary>
	public abstract class ClientDocsTableAdapter : ValreRo.TableAdapterBase
	{
		protected ClientDocsTableAdapter(bool sql) : base(sql, "ClientDocs") { }

		public int Fill(ClientDocsSet.ClientDocsDataTable table, string ufn, string contractNo)
		{
			// Both UFN and ContractNo must match, which gives the one client's stamp or no row.
			return FillTable(table, "SELECT * FROM ClientDocs WHERE UFN = @p0 AND ContractNo = @p1", ufn, contractNo);
		}
	}

	public class SqlClientDocsTableAdapter : ClientDocsTableAdapter { public SqlClientDocsTableAdapter() : base(true) { } }
	public class AccessClientDocsTableAdapter : ClientDocsTableAdapter { public AccessClientDocsTableAdapter() : base(false) { } }

	/// <summary>
	/// The cached details of one document, by its path under the saved letters folder.
	/// </summary>
	public abstract class ClientDocsCacheUpdateTableAdapter : ValreRo.TableAdapterBase
	{
		protected ClientDocsCacheUpdateTableAdapter(bool sql) : base(sql, "ClientDocsCache") { }

		public int Fill(ClientDocsSet.ClientDocsCacheDataTable table, string path)
		{
			// The stored Path must match exactly, so the caller must pass it in the same form in
			// which it was saved.
			return FillTable(table, "SELECT * FROM ClientDocsCache WHERE Path = @p0", path);
		}
	}

	public class SqlClientDocsCacheUpdateTableAdapter : ClientDocsCacheUpdateTableAdapter { public SqlClientDocsCacheUpdateTableAdapter() : base(true) { } }
	public class AccessClientDocsCacheUpdateTableAdapter : ClientDocsCacheUpdateTableAdapter { public AccessClientDocsCacheUpdateTableAdapter() : base(false) { } }

	/// <summary>
	/// The cached documents of one client, current or archived, oldest change first.
	/// </summary>
	public abstract class ClientDocsCacheSelectTableAdapter : ValreRo.TableAdapterBase
	{
		protected ClientDocsCacheSelectTableAdapter(bool sql) : base(sql, "ClientDocsCache") { }

		public int Fill(ClientDocsSet.ClientDocsCacheDataTable table, string ufn, string contractNo, bool archived)
		{
			// Each call returns either current or archived documents, never both. They come in
			// ascending order of last update, so the most recently changed document comes last.
			return FillTable(table, "SELECT * FROM ClientDocsCache WHERE UFN = @p0 AND ContractNo = @p1 AND ClientDocsCacheArchived = @p2 ORDER BY ClientDocsCacheLastUpdate",
				ufn, contractNo, archived);
		}
	}

	public class SqlClientDocsCacheSelectTableAdapter : ClientDocsCacheSelectTableAdapter { public SqlClientDocsCacheSelectTableAdapter() : base(true) { } }
	public class AccessClientDocsCacheSelectTableAdapter : ClientDocsCacheSelectTableAdapter { public AccessClientDocsCacheSelectTableAdapter() : base(false) { } }
}
