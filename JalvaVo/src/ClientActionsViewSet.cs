/*
 * Holds the rows of the client actions list and calendar and fills them from the database. The set
 * has two tables of the same shape, one for SQL and one for Access. Each has the edit set's action
 * columns plus the client's surname and first name. The matching table adapter turns a
 * ClientActionsViewQuery into one parameterised SELECT that joins each action to its client, and
 * passes it to FillTable with its values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalvaVo.ClientActionsEditSetTableAdapters;

namespace JalvaVo
{
    /// <summary>
    /// Typed DataSet of the actions list and calendar (written by hand): the actions with their
    /// client's surname and first name, one table per database kind.
    /// </summary>
    public class ClientActionsViewSet : DataSet
    {
        public ClientActionsViewSet()
        {
            DataSetName = "ClientActionsViewSet";
            // These table names are the keys that the SQLClientActions and AccessClientActions
            // properties look up, so they must stay the same.
            Tables.Add(new SQLClientActionsDataTable());
            Tables.Add(new AccessClientActionsDataTable());
        }

        public SQLClientActionsDataTable SQLClientActions
        {
            get { return (SQLClientActionsDataTable)Tables["SQLClientActions"]; }
        }

        public AccessClientActionsDataTable AccessClientActions
        {
            get { return (AccessClientActionsDataTable)Tables["AccessClientActions"]; }
        }

        public abstract class ClientActionsDataTable : DataTable
        {
            protected ClientActionsDataTable(string name) : base(name)
            {
                // The Surname and FirstName columns added here receive the c.Surname and
                // c.FirstName that Fill's SELECT adds after the action columns.
                ClientActionsEditSet.ClientActionsDataTable.AddColumns(this);
                Columns.Add("Surname", typeof(string));
                Columns.Add("FirstName", typeof(string));
            }
        }

        public class SQLClientActionsDataTable : ClientActionsDataTable
        {
            public SQLClientActionsDataTable() : base("SQLClientActions")
            {
            }
        }

        public class AccessClientActionsDataTable : ClientActionsDataTable
        {
            public AccessClientActionsDataTable() : base("AccessClientActions")
            {
            }
        }
    }
}

namespace JalvaVo.ClientActionsViewSetTableAdapters
{
    /// <summary>
    /// Fill(query, table): the current or archived actions that pass every filter the query
    /// switches on, by action date. Dates compare by day; texts match anywhere in the field.
    /// </summary>
    public abstract class ClientActionsViewTableAdapterBase : ValreRo.TableAdapterBase
    {
        protected ClientActionsViewTableAdapterBase(bool sql) : base(sql, "ClientActions", "Id")
        {
        }

        /// <summary>
        /// Every call filters on Archived. Each other condition is added only when its by-flag is
        /// set, and all are joined with AND, so the WHERE clause is never empty.
        /// </summary>
        protected int Fill(ClientActionsViewQuery query, DataTable table)
        {
            List<object> values = new List<object>();
            List<string> where = new List<string>();
            // each condition takes its values as the next parameters
            Action<string, object[]> add = (text, v) =>
            {
                where.Add(string.Format(text, v.Select((o, i) => (object)("@p" + (values.Count + i))).ToArray()));
                // Placeholders are numbered from the count before the values are appended. With
                // Archived as @p0 and byUFN on, UFN becomes @p1, and byClient then takes @p2 and
                // @p3, so the list order always matches the numbering.
                values.AddRange(v);
            };
            add("a.ClientActionsArchived = {0}", new object[] { query.Archived });
            if (query.byUFN) add("a.UFN = {0}", new object[] { query.UFN });
            if (query.byContractNo) add("a.ContractNo = {0}", new object[] { query.ContractNo });
            // This filter takes the UFN and ContractNo that ClientDetailsMediator holds now, not
            // values from the query.
            if (query.byClient)
                add("a.UFN = {0} AND a.ContractNo = {1}", new object[] { BLAidClientDetails.ClientDetailsMediator.Instance.UFN,
                    BLAidClientDetails.ClientDetailsMediator.Instance.ContractNo });
            if (query.byCreator) add("a.Creator = {0}", new object[] { query.Creator });
            if (query.byAgent) add("a.Agent = {0}", new object[] { query.Agent });
            DateTime day = query.ActionDate.Date, today = ValreRo.BaseTime.Now.Date;
            // None adds no date condition. The other cases compare by day through an exclusive
            // next-midnight bound: for an ActionDate of 5 March, LessThanOrEqual becomes
            // a.ActionDate < 6 March 00:00, which keeps an action at 23:30 on 5 March.
            switch (query.byActionDate)
            {
                case DateType.LessThanOrEqual: add("a.ActionDate < {0}", new object[] { day.AddDays(1) }); break;
                case DateType.Equal: add("a.ActionDate >= {0} AND a.ActionDate < {1}", new object[] { day, day.AddDays(1) }); break;
                case DateType.GreaterThanOrEqual: add("a.ActionDate >= {0}", new object[] { day }); break;
                // Today and TodayOrBefore ignore query.ActionDate and use the day of BaseTime.Now.
                case DateType.Today: add("a.ActionDate >= {0} AND a.ActionDate < {1}", new object[] { today, today.AddDays(1) }); break;
                case DateType.TodayOrBefore: add("a.ActionDate < {0}", new object[] { today.AddDays(1) }); break;
            }
            // actions running into the range at all
            if (query.byStartEndDate)
                add("a.ActionDate < {0} AND a.ActionEndDate >= {1}", new object[] { query.ActionEndDate.Date.AddDays(1), day });
            if (query.byCompleted) add("a.Completed = {0}", new object[] { query.Completed });
            // The text is wrapped in % on both sides, so "son" matches a surname of "Johnson".
            if (query.bySurname) add("c.Surname LIKE {0}", new object[] { "%" + query.Surname + "%" });
            if (query.byFirstName) add("c.FirstName LIKE {0}", new object[] { "%" + query.FirstName + "%" });
            if (query.byTitle) add("a.Title LIKE {0}", new object[] { "%" + query.Title + "%" });
            if (query.byLocation) add("a.Location LIKE {0}", new object[] { "%" + query.Location + "%" });
            if (query.byCategory) add("a.Category LIKE {0}", new object[] { "%" + query.Category + "%" });
            // Replace puts "a." before every column after the first, and the literal "a." covers
            // the first, so "Id, Title" becomes "a.Id, a.Title". This depends on SelectColumns
            // separating names with ", ". The LEFT JOIN keeps actions with no matching client and
            // leaves their Surname and FirstName null.
            return FillTable(table, "SELECT a." + ClientActionsTableAdapterBase.SelectColumns.Replace(", ", ", a.") + ", c.Surname, c.FirstName"
                + " FROM ClientActions a LEFT JOIN ClientDetails c ON c.UFN = a.UFN AND c.ContractNo = a.ContractNo"
                + " WHERE " + string.Join(" AND ", where) + " ORDER BY a.ActionDate", values.ToArray());
        }
    }

    public class SQLClientActionsTableAdapter : ClientActionsViewTableAdapterBase
    {
        public SQLClientActionsTableAdapter() : base(true)
        {
        }

        public int Fill(ClientActionsViewQuery query, ClientActionsViewSet.SQLClientActionsDataTable table)
        {
            return base.Fill(query, table);
        }
    }

    public class AccessClientActionsTableAdapter : ClientActionsViewTableAdapterBase
    {
        public AccessClientActionsTableAdapter() : base(false)
        {
        }

        public int Fill(ClientActionsViewQuery query, ClientActionsViewSet.AccessClientActionsDataTable table)
        {
            return base.Fill(query, table);
        }
    }
}
