/*
 * Finds the other matters that already use a given completion code, so that a code entered on one
 * matter can be checked against the rest. Each of the four code columns has a SQL Server adapter
 * and an Access adapter, built from CodeTableAdapter with a fixed column name, and a matching
 * table in CompletionValidationSet. Every query returns only ContractNo and UFN, the two columns
 * each table holds, and leaves out the matter being checked.
 */
using System.Data;

namespace BLAidClientDetails
{
	/// <summary>
	/// Typed DataSet of the other matters that use a completion code (DSCC, MAAT, PA or case
	/// number): one table per code for SQL Server and for Access.
	/// </summary>
	public class CompletionValidationSet : DataSet
	{
		public MatterDataTable SqlDSCC { get; } = new MatterDataTable("SqlDSCC");
		public MatterDataTable AccessDSCC { get; } = new MatterDataTable("AccessDSCC");
		public MatterDataTable SqlMAAT { get; } = new MatterDataTable("SqlMAAT");
		public MatterDataTable AccessMAAT { get; } = new MatterDataTable("AccessMAAT");
		public MatterDataTable SqlPA { get; } = new MatterDataTable("SqlPA");
		public MatterDataTable AccessPA { get; } = new MatterDataTable("AccessPA");
		public MatterDataTable SqlCaseNumber { get; } = new MatterDataTable("SqlCaseNumber");
		public MatterDataTable AccessCaseNumber { get; } = new MatterDataTable("AccessCaseNumber");

		public CompletionValidationSet()
		{
			DataSetName = "CompletionValidationSet";
			// Eight tables, one for each adapter below, each named like the adapter that fills it.
			Tables.AddRange(new DataTable[] { SqlDSCC, AccessDSCC, SqlMAAT, AccessMAAT, SqlPA, AccessPA, SqlCaseNumber, AccessCaseNumber });
		}

		public class MatterDataTable : DataTable
		{
			public MatterDataTable(string name) : base(name)
			{
				Columns.Add("ContractNo", typeof(string));
				Columns.Add("UFN", typeof(string));
			}
		}
	}
}

namespace BLAidClientDetails.CompletionValidationSetTableAdapters
{
	/// <summary>
	/// Fills the claims of other matters whose code column holds the given code; the matter
	/// being checked (ufn, contractNo) is left out.
	/// </summary>
	public abstract class CodeTableAdapter : ValreRo.TableAdapterBase
	{
		protected string codeColumn;

		protected CodeTableAdapter(bool sql, string codeColumn) : base(sql, "ClientClaims")
		{
			this.codeColumn = codeColumn;
		}

		public int Fill(CompletionValidationSet.MatterDataTable table, string ufn, string contractNo, string code)
		{
			// The column name is pasted into the text inside brackets, while the three values are
			// passed as @p0 to @p2. code comes last in the argument list even though the query
			// tests it first. Example: for ufn A, contract C and DSCC code X, a row for A under C
			// holding X is skipped, but a row for A under another contract holding X is returned.
			return FillTable(table, "SELECT ContractNo, UFN FROM ClientClaims WHERE [" + codeColumn + "] = @p2 AND NOT (UFN = @p0 AND ContractNo = @p1)", ufn, contractNo, code);
		}
	}

	public class SqlDSCCTableAdapter : CodeTableAdapter { public SqlDSCCTableAdapter() : base(true, "DSCC") { } }
	public class AccessDSCCTableAdapter : CodeTableAdapter { public AccessDSCCTableAdapter() : base(false, "DSCC") { } }
	public class SqlMAATTableAdapter : CodeTableAdapter { public SqlMAATTableAdapter() : base(true, "MAAT") { } }
	public class AccessMAATTableAdapter : CodeTableAdapter { public AccessMAATTableAdapter() : base(false, "MAAT") { } }
	public class SqlPATableAdapter : CodeTableAdapter { public SqlPATableAdapter() : base(true, "PA") { } }
	public class AccessPATableAdapter : CodeTableAdapter { public AccessPATableAdapter() : base(false, "PA") { } }
	public class SqlCaseNumberTableAdapter : CodeTableAdapter { public SqlCaseNumberTableAdapter() : base(true, "CaseNumber") { } }
	public class AccessCaseNumberTableAdapter : CodeTableAdapter { public AccessCaseNumberTableAdapter() : base(false, "CaseNumber") { } }
}
