/*
 * Loads every row of the SupplierDetails table into a typed DataSet, from SQL Server or from
 * Access. Each adapter has its own table in SupplierDetailsSet and fills it with the same query,
 * keyed by ContractNo.
 */
using System;
using System.Data;

namespace BLAidSupplierDetailsInterface
{
	/// <summary>
	/// Typed DataSet of the supplier details: one table for SQL Server, one for Access.
	/// </summary>
	public class SupplierDetailsSet : DataSet
	{
		public SupplierDetailsDataTable SqlSupplierDetails { get; } = new SupplierDetailsDataTable("SqlSupplierDetails");

		public SupplierDetailsDataTable AccessSupplierDetails { get; } = new SupplierDetailsDataTable("AccessSupplierDetails");

		public SupplierDetailsSet()
		{
			DataSetName = "SupplierDetailsSet";
			Tables.Add(SqlSupplierDetails);
			Tables.Add(AccessSupplierDetails);
		}

		public class SupplierDetailsDataTable : DataTable
		{
			public SupplierDetailsDataTable(string name) : base(name)
			{
				// Eleven text columns, plus the flag and the date below, make thirteen: the same
				// thirteen the Select names, though in another order.
				foreach (string column in new[] { "ContractNo", "Name", "Address", "SupplierNo", "Town", "County", "Postcode", "TelephoneNo", "DX", "VatNumber", "Email" })
				{
					Columns.Add(column, typeof(string));
				}
				Columns.Add("LondonRate", typeof(bool));
				Columns.Add("SupplierDetailsLastUpdate", typeof(DateTime));
			}
		}
	}
}

namespace BLAidSupplierDetailsInterface.SupplierDetailsSetTableAdapters
{
	public class SqlSupplierDetailsTableAdapter : ValreRo.TableAdapterBase
	{
		/// <summary>
		/// There is no WHERE clause, so Fill reads all suppliers.
		/// </summary>
		internal const string Select = "SELECT ContractNo, Name, Address, SupplierNo, Town, County, Postcode, TelephoneNo, LondonRate, DX, VatNumber, SupplierDetailsLastUpdate, Email FROM SupplierDetails";

		/// <summary>
		/// ContractNo is handed to the base as the key column.
		/// </summary>
		public SqlSupplierDetailsTableAdapter() : base(true, "SupplierDetails", "ContractNo") { }

		public int Fill(SupplierDetailsSet.SupplierDetailsDataTable table)
		{
			return FillTable(table, Select);
		}
	}

	public class AccessSupplierDetailsTableAdapter : ValreRo.TableAdapterBase
	{
		public AccessSupplierDetailsTableAdapter() : base(false, "SupplierDetails", "ContractNo") { }

		public int Fill(SupplierDetailsSet.SupplierDetailsDataTable table)
		{
			// Shares the SQL Server adapter's query text, so both kinds read the same columns.
			return FillTable(table, SqlSupplierDetailsTableAdapter.Select);
		}
	}
}
