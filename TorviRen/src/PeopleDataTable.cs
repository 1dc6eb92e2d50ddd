using System;
using System.Data;
using System.Linq;
using ValreRo;

namespace TorviRen
{
    /// <summary>
    /// Typed table of the hand-written people sets, its columns given as "Name:Type" with the types
    /// G (Guid), B (bool), D (DateTime), I (int) and none (string), in the order the Add...Row
    /// methods take their values.
    /// </summary>
    public class PeopleDataTable : DataTable
    {
        public const string Person = "PersonId:G,Surname,FirstName,PersonCode,Notes,DateOfBirth:D,NationalInsuranceNumber,PassportNumber,PersonArchived:B,PersonLastUpdate:D,PersonLastEditor,Salutation,PersonCreationDate:D,PersonCreatedBy,EthnicOrigin:I,DisabilityStatus:I,Gender:I,Nationality";
        public const string PersonView = "PersonId:G,Salutation,Surname,FirstName,PersonCode,DateOfBirth:D,NationalInsuranceNumber,PassportNumber,PersonArchived:B,PersonLastUpdate:D,PersonLastEditor,PersonCreationDate:D,PersonCreatedBy";
        public const string Address = "AddressId:G,PersonId:G,AddressType,DefaultAddress:B,Address1,Address2,Town,County,Postcode,AddressArchived:B,AddressLastUpdate:D,AddressLastEditor,AddressCreationDate:D,AddressCreatedBy";
        public const string ClientConnection = "PersonId:G,UFN,ContractNo,ConnectionType,ClientConnectionArchived:B,ClientConnectionLastUpdate:D,ClientConnectionLastEditor,Comment,ClientConnectionCreationDate:D,ClientConnectionCreatedBy";
        public const string Email = "EmailId:G,PersonId:G,EmailType,DefaultEmail:B,EmailAddress,EmailArchived:B,EmailLastUpdate:D,EmailLastEditor,EmailCreationDate:D,EmailCreatedBy";
        public const string TelephoneNo = "TelephoneNoId:G,PersonId:G,TelephoneNoType,DefaultTelephoneNo:B,TelephoneNo,TelephoneNoArchived:B,TelephoneNoLastUpdate:D,TelephoneNoLastEditor,TelephoneNoCreationDate:D,TelephoneNoCreatedBy";
        public const string PersonInfo = "PersonId:G,PersonInfoKey,PersonInfoValue,PersonInfoArchived:B,PersonInfoLastUpdate:D,PersonInfoLastEditor,PersonInfoCreationDate:D,PersonInfoCreatedBy";

        /// <summary>For Clone and GetChanges, which copy the columns themselves.</summary>
        protected PeopleDataTable() { }

        public PeopleDataTable(string name, string columns, params string[] keys) : base(name)
        {
            foreach (string spec in columns.Split(','))
            {
                string[] part = spec.Split(':');
                string type = part.Length > 1 ? part[1] : "";
                Columns.Add(part[0], type == "G" ? typeof(Guid) : type == "B" ? typeof(bool) : type == "D" ? typeof(DateTime) : type == "I" ? typeof(int) : typeof(string));
            }
            PrimaryKey = keys.Select(k => Columns[k]).ToArray();
        }

        public int Count { get { return Rows.Count; } }

        public DataRow this[int index] { get { return Rows[index]; } }
    }

    /// <summary>
    /// Adapter of one people table: selects the columns of the DataTable it fills from its database
    /// table, and saves either that table or the table of its name in a whole set.
    /// </summary>
    public abstract class PeopleTableAdapter : TableAdapterBase
    {
        protected string setTable;

        protected PeopleTableAdapter(bool sql, string setTable, string dbTable, params string[] keys) : base(sql, dbTable, keys)
        {
            this.setTable = setTable;
        }

        /// <summary>
        /// Fills table with the rows matching where (values bound as @p0, @p1, ...).
        /// </summary>
        protected int FillWhere(DataTable table, string where, params object[] values)
        {
            return FillTable(table, "SELECT " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]"))
                + " FROM [" + tableName + "] WHERE " + where, values);
        }

        public int Update(DataSet dataSet)
        {
            return Update(dataSet.Tables[setTable]);
        }
    }
}
