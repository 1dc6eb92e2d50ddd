/*
 * Holds one client's fields that anonymising rewrites, read from and written back to the
 * ClientDetails table of either SQL Server or Access. ClientDetailsAnonymizeSet owns two tables
 * with the same columns. Each adapter fills its own table by UFN and contract no., and its Update
 * writes back the table that matches its database kind. Both adapters run the same SELECT text.
 */
using System;
using System.Data;

namespace BLAidClientDetails
{
	/// <summary>
	/// Typed DataSet of the client fields that anonymising rewrites: one table for SQL Server, one
	/// for Access.
	/// </summary>
	public class ClientDetailsAnonymizeSet : DataSet
	{
		public ClientDetailsDataTable SqlClientDetails { get; } = new ClientDetailsDataTable("SqlClientDetails");

		public ClientDetailsDataTable AccessClientDetails { get; } = new ClientDetailsDataTable("AccessClientDetails");

		public ClientDetailsAnonymizeSet()
		{
			DataSetName = "ClientDetailsAnonymizeSet";
			Tables.Add(SqlClientDetails);
			Tables.Add(AccessClientDetails);
		}

		public class ClientDetailsDataTable : DataTable
		{
			public ClientDetailsDataTable(string name) : base(name)
			{
				// Thirteen text columns here and two date columns below make fifteen, the same
				// fifteen the Select names, so a filled row holds every field the query reads.
				foreach (string column in new[] { "UFN", "ContractNo", "Surname", "FirstName", "NationalInsuranceNumber", "CurrentAddress1", "CurrentAddress2", "Town", "County", "Postcode", "OfficeClientCode", "Notes", "ClientDetailsLastEditor" })
				{
					Columns.Add(column, typeof(string));
				}
				Columns.Add("DateOfBirth", typeof(DateTime));
				Columns.Add("ClientDetailsLastUpdate", typeof(DateTime));
			}
		}
	}
}

namespace BLAidClientDetails.ClientDetailsAnonymizeSetTableAdapters
{
	public class SqlClientDetailsTableAdapter : ValreRo.TableAdapterBase
	{
		internal const string Select = "SELECT UFN, ContractNo, Surname, FirstName, NationalInsuranceNumber, CurrentAddress1, CurrentAddress2, Town, County, Postcode, OfficeClientCode, Notes, ClientDetailsLastEditor, DateOfBirth, ClientDetailsLastUpdate FROM ClientDetails WHERE UFN = @p0 AND ContractNo = @p1";

		/// <summary>
		/// true marks the SQL Server adapter, and UFN with ContractNo is given as the key of
		/// ClientDetails, the same pair the Select filters on.
		/// </summary>
		public SqlClientDetailsTableAdapter() : base(true, "ClientDetails", "UFN", "ContractNo") { }

		public int Fill(ClientDetailsAnonymizeSet.ClientDetailsDataTable table, string ufn, string contractNo)
		{
			// ufn and contractNo are passed in the order of @p0 and @p1.
			return FillTable(table, Select, ufn, contractNo);
		}

		public int Update(ClientDetailsAnonymizeSet dataSet)
		{
			return Update(dataSet.SqlClientDetails);
		}
	}

	public class AccessClientDetailsTableAdapter : ValreRo.TableAdapterBase
	{
		public AccessClientDetailsTableAdapter() : base(false, "ClientDetails", "UFN", "ContractNo") { }

		public int Fill(ClientDetailsAnonymizeSet.ClientDetailsDataTable table, string ufn, string contractNo)
		{
			// The Access adapter reuses the SQL Server adapter's query text, so a change to Select
			// changes both.
			return FillTable(table, SqlClientDetailsTableAdapter.Select, ufn, contractNo);
		}

		public int Update(ClientDetailsAnonymizeSet dataSet)
		{
			return Update(dataSet.AccessClientDetails);
		}
	}
}
