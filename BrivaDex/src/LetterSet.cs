using System.Data;

namespace BrivaDex
{
    /// <summary>
    /// Typed DataSet of the letter tags (written by hand): a client's details and one class of
    /// work's completion details, all columns, for SQL Server and for Access.
    /// </summary>
    public class LetterSet : DataSet
    {
        public class ClientDetailsSQLDataTable : DataTable { public ClientDetailsSQLDataTable() : base("ClientDetailsSQL") { } }
        public class ClientDetailsAccessDataTable : DataTable { public ClientDetailsAccessDataTable() : base("ClientDetailsAccess") { } }
        public class ClientClaimsSQLDataTable : DataTable { public ClientClaimsSQLDataTable() : base("ClientClaimsSQL") { } }
        public class ClientClaimsAccessDataTable : DataTable { public ClientClaimsAccessDataTable() : base("ClientClaimsAccess") { } }
    }

    /// <summary>
    /// Typed DataSet of the time records a letter lists, with their cost code's description and type.
    /// </summary>
    public class LettersTimeRecords : DataSet
    {
        public class LettersClaimsSQLDataTable : DataTable { public LettersClaimsSQLDataTable() : base("LettersClaimsSQL") { } }
        public class LettersClaimsAccessDataTable : DataTable { public LettersClaimsAccessDataTable() : base("LettersClaimsAccess") { } }
    }
}

namespace BrivaDex.LetterSetTableAdapters
{
    public class ClientDetailsTableAdapterBase : ValreRo.TableAdapterBase
    {
        public ClientDetailsTableAdapterBase(bool sql) : base(sql, "ClientDetails")
        {
        }

        public int Fill(DataTable table, string ufn, string contractNo)
        {
            return FillTable(table, "SELECT * FROM ClientDetails WHERE UFN = @p0 AND ContractNo = @p1", ufn, contractNo);
        }
    }

    public class ClientClaimsTableAdapterBase : ValreRo.TableAdapterBase
    {
        public ClientClaimsTableAdapterBase(bool sql) : base(sql, "ClientClaims")
        {
        }

        public int Fill(DataTable table, string ufn, int claimClass, string contractNo)
        {
            return FillTable(table, "SELECT * FROM ClientClaims WHERE UFN = @p0 AND ClaimClass = @p1 AND ContractNo = @p2", ufn, claimClass, contractNo);
        }
    }

    public class ClientDetailsSQLTableAdapter : ClientDetailsTableAdapterBase { public ClientDetailsSQLTableAdapter() : base(true) { } }
    public class ClientDetailsAccessTableAdapter : ClientDetailsTableAdapterBase { public ClientDetailsAccessTableAdapter() : base(false) { } }
    public class ClientClaimsSQLTableAdapter : ClientClaimsTableAdapterBase { public ClientClaimsSQLTableAdapter() : base(true) { } }
    public class ClientClaimsAccessTableAdapter : ClientClaimsTableAdapterBase { public ClientClaimsAccessTableAdapter() : base(false) { } }
}

namespace BrivaDex.LettersTimeRecordsTableAdapters
{
    public class LettersClaimsTableAdapterBase : ValreRo.TableAdapterBase
    {
        public LettersClaimsTableAdapterBase(bool sql) : base(sql, "Claims")
        {
        }

        /// <summary>
        /// The current time records of a client whose cost code is of the class of work and of one
        /// of the six cost types (99 selects none).
        /// </summary>
        public int Fill(DataTable table, string ufn, string contractNo, int claimClass, int type1, int type2, int type3, int type4, int type5, int type6)
        {
            return FillTable(table, "SELECT Claims.*, CostCodes.CostDescription, CostCodes.CostType FROM Claims INNER JOIN CostCodes ON Claims.CostID = CostCodes.CostID "
                + "WHERE Claims.UFN = @p0 AND Claims.ContractNo = @p1 AND CostCodes.ClaimClass = @p2 AND CostCodes.CostType IN (@p3, @p4, @p5, @p6, @p7, @p8) "
                + "AND Claims.ClaimsArchive = 0 ORDER BY Claims.[Date]", ufn, contractNo, claimClass, type1, type2, type3, type4, type5, type6);
        }
    }

    public class LettersClaimsSQLTableAdapter : LettersClaimsTableAdapterBase { public LettersClaimsSQLTableAdapter() : base(true) { } }
    public class LettersClaimsAccessTableAdapter : LettersClaimsTableAdapterBase { public LettersClaimsAccessTableAdapter() : base(false) { } }
}
