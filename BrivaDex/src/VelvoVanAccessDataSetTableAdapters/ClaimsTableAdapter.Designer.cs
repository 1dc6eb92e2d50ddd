namespace BrivaDex.BLAidAccessDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ClaimsTableAdapter : global::System.ComponentModel.Component {
        
        private global::Mono.Data.Sqlite.SqliteDataAdapter _adapter;

        private global::Mono.Data.Sqlite.SqliteConnection _connection;

        private global::Mono.Data.Sqlite.SqliteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ClaimsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::Mono.Data.Sqlite.SqliteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::Mono.Data.Sqlite.SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::Mono.Data.Sqlite.SqliteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::Mono.Data.Sqlite.SqliteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::Mono.Data.Sqlite.SqliteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Claims";
            tableMapping.ColumnMappings.Add("RecordID", "RecordID");
            tableMapping.ColumnMappings.Add("WorkStationID", "WorkStationID");
            tableMapping.ColumnMappings.Add("UFN", "UFN");
            tableMapping.ColumnMappings.Add("EarnerReference", "EarnerReference");
            tableMapping.ColumnMappings.Add("CostID", "CostID");
            tableMapping.ColumnMappings.Add("Date", "Date");
            tableMapping.ColumnMappings.Add("TimeTakenHr", "TimeTakenHr");
            tableMapping.ColumnMappings.Add("TimeTakenMin", "TimeTakenMin");
            tableMapping.ColumnMappings.Add("Mileage", "Mileage");
            tableMapping.ColumnMappings.Add("Rate", "Rate");
            tableMapping.ColumnMappings.Add("Cost", "Cost");
            tableMapping.ColumnMappings.Add("Comment", "Comment");
            tableMapping.ColumnMappings.Add("HearingType", "HearingType");
            tableMapping.ColumnMappings.Add("IndividualCode", "IndividualCode");
            tableMapping.ColumnMappings.Add("Synchronized", "Synchronized");
            tableMapping.ColumnMappings.Add("ClaimsLastUpdate", "ClaimsLastUpdate");
            tableMapping.ColumnMappings.Add("ClaimsArchive", "ClaimsArchive");
            tableMapping.ColumnMappings.Add("ContractNo", "ContractNo");
            tableMapping.ColumnMappings.Add("Enhanced", "Enhanced");
            tableMapping.ColumnMappings.Add("EnhancedPercentage", "EnhancedPercentage");
            tableMapping.ColumnMappings.Add("LetterType", "LetterType");
            tableMapping.ColumnMappings.Add("Letter", "Letter");
            tableMapping.ColumnMappings.Add("Printed", "Printed");
            tableMapping.ColumnMappings.Add("ClaimsLastEditor", "ClaimsLastEditor");
            tableMapping.ColumnMappings.Add("ClaimsCreationDate", "ClaimsCreationDate");
            tableMapping.ColumnMappings.Add("ClaimsCreatedBy", "ClaimsCreatedBy");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM `Claims` WHERE ((`RecordID` = ?) AND (`WorkStationID` = ?) AND ((? = " +
                "1 AND `UFN` IS NULL) OR (`UFN` = ?)) AND ((? = 1 AND `EarnerReference` IS NULL)" +
                " OR (`EarnerReference` = ?)) AND ((? = 1 AND `CostID` IS NULL) OR (`CostID` = ?" +
                ")) AND ((? = 1 AND `Date` IS NULL) OR (`Date` = ?)) AND ((? = 1 AND `TimeTakenH" +
                "r` IS NULL) OR (`TimeTakenHr` = ?)) AND ((? = 1 AND `TimeTakenMin` IS NULL) OR " +
                "(`TimeTakenMin` = ?)) AND ((? = 1 AND `Mileage` IS NULL) OR (`Mileage` = ?)) AN" +
                "D ((? = 1 AND `Rate` IS NULL) OR (`Rate` = ?)) AND ((? = 1 AND `Cost` IS NULL) " +
                "OR (`Cost` = ?)) AND ((? = 1 AND `HearingType` IS NULL) OR (`HearingType` = ?))" +
                " AND ((? = 1 AND `IndividualCode` IS NULL) OR (`IndividualCode` = ?)) AND ((? =" +
                " 1 AND `Synchronized` IS NULL) OR (`Synchronized` = ?)) AND ((? = 1 AND `Claims" +
                "LastUpdate` IS NULL) OR (`ClaimsLastUpdate` = ?)) AND ((? = 1 AND `ClaimsArchiv" +
                "e` IS NULL) OR (`ClaimsArchive` = ?)) AND ((? = 1 AND `ContractNo` IS NULL) OR " +
                "(`ContractNo` = ?)) AND ((? = 1 AND `Enhanced` IS NULL) OR (`Enhanced` = ?)) AN" +
                "D ((? = 1 AND `EnhancedPercentage` IS NULL) OR (`EnhancedPercentage` = ?)) AND " +
                "((? = 1 AND `LetterType` IS NULL) OR (`LetterType` = ?)) AND ((? = 1 AND `Print" +
                "ed` IS NULL) OR (`Printed` = ?)) AND ((? = 1 AND `ClaimsLastEditor` IS NULL) OR" +
                " (`ClaimsLastEditor` = ?)) AND ((? = 1 AND `ClaimsCreationDate` IS NULL) OR (`C" +
                "laimsCreationDate` = ?)) AND ((? = 1 AND `ClaimsCreatedBy` IS NULL) OR (`Claims" +
                "CreatedBy` = ?)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_RecordID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RecordID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_WorkStationID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkStationID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_UFN", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UFN", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_UFN", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UFN", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_EarnerReference", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EarnerReference", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_EarnerReference", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EarnerReference", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_CostID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_CostID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Date", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Date", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Date", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Date", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_TimeTakenHr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenHr", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_TimeTakenHr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenHr", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_TimeTakenMin", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenMin", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_TimeTakenMin", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenMin", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Mileage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Mileage", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Mileage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Mileage", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Rate", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Rate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Rate", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Rate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Cost", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Cost", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Cost", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Cost", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_HearingType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HearingType", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_HearingType", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HearingType", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_IndividualCode", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndividualCode", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_IndividualCode", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndividualCode", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Synchronized", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Synchronized", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Synchronized", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Synchronized", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsLastUpdate", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastUpdate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsLastUpdate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastUpdate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsArchive", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsArchive", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsArchive", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsArchive", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ContractNo", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ContractNo", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ContractNo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ContractNo", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Enhanced", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Enhanced", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Enhanced", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Enhanced", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_EnhancedPercentage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EnhancedPercentage", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_EnhancedPercentage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EnhancedPercentage", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_LetterType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LetterType", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_LetterType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LetterType", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Printed", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Printed", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Printed", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Printed", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsLastEditor", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastEditor", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsLastEditor", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastEditor", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsCreationDate", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreationDate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsCreationDate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreationDate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsCreatedBy", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreatedBy", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsCreatedBy", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreatedBy", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO `Claims` (`RecordID`, `WorkStationID`, `UFN`, `EarnerReference`, `Cos" +
                "tID`, `Date`, `TimeTakenHr`, `TimeTakenMin`, `Mileage`, `Rate`, `Cost`, `Commen" +
                "t`, `HearingType`, `IndividualCode`, `Synchronized`, `ClaimsLastUpdate`, `Claim" +
                "sArchive`, `ContractNo`, `Enhanced`, `EnhancedPercentage`, `LetterType`, `Lette" +
                "r`, `Printed`, `ClaimsLastEditor`, `ClaimsCreationDate`, `ClaimsCreatedBy`) VAL" +
                "UES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)" +
                "";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("RecordID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RecordID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("WorkStationID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkStationID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("UFN", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UFN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("EarnerReference", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EarnerReference", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("CostID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Date", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Date", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("TimeTakenHr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenHr", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("TimeTakenMin", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenMin", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Mileage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Mileage", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Rate", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Rate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Cost", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Cost", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Comment", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("HearingType", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HearingType", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IndividualCode", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndividualCode", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Synchronized", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Synchronized", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsLastUpdate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastUpdate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsArchive", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsArchive", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ContractNo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ContractNo", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Enhanced", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Enhanced", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("EnhancedPercentage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EnhancedPercentage", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("LetterType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LetterType", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Letter", global::System.Data.DbType.Binary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Letter", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Printed", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Printed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsLastEditor", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastEditor", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsCreationDate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreationDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsCreatedBy", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreatedBy", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new global::Mono.Data.Sqlite.SqliteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE `Claims` SET `RecordID` = ?, `WorkStationID` = ?, `UFN` = ?, `EarnerRefere" +
                "nce` = ?, `CostID` = ?, `Date` = ?, `TimeTakenHr` = ?, `TimeTakenMin` = ?, `Mile" +
                "age` = ?, `Rate` = ?, `Cost` = ?, `Comment` = ?, `HearingType` = ?, `IndividualC" +
                "ode` = ?, `Synchronized` = ?, `ClaimsLastUpdate` = ?, `ClaimsArchive` = ?, `Con" +
                "tractNo` = ?, `Enhanced` = ?, `EnhancedPercentage` = ?, `LetterType` = ?, `Lett" +
                "er` = ?, `Printed` = ?, `ClaimsLastEditor` = ?, `ClaimsCreationDate` = ?, `Clai" +
                "msCreatedBy` = ? WHERE ((`RecordID` = ?) AND (`WorkStationID` = ?) AND ((? = 1 A" +
                "ND `UFN` IS NULL) OR (`UFN` = ?)) AND ((? = 1 AND `EarnerReference` IS NULL) OR" +
                " (`EarnerReference` = ?)) AND ((? = 1 AND `CostID` IS NULL) OR (`CostID` = ?)) " +
                "AND ((? = 1 AND `Date` IS NULL) OR (`Date` = ?)) AND ((? = 1 AND `TimeTakenHr` " +
                "IS NULL) OR (`TimeTakenHr` = ?)) AND ((? = 1 AND `TimeTakenMin` IS NULL) OR (`T" +
                "imeTakenMin` = ?)) AND ((? = 1 AND `Mileage` IS NULL) OR (`Mileage` = ?)) AND ((" +
                "? = 1 AND `Rate` IS NULL) OR (`Rate` = ?)) AND ((? = 1 AND `Cost` IS NULL) OR (" +
                "`Cost` = ?)) AND ((? = 1 AND `HearingType` IS NULL) OR (`HearingType` = ?)) AND " +
                "((? = 1 AND `IndividualCode` IS NULL) OR (`IndividualCode` = ?)) AND ((? = 1 AND" +
                " `Synchronized` IS NULL) OR (`Synchronized` = ?)) AND ((? = 1 AND `ClaimsLastUp" +
                "date` IS NULL) OR (`ClaimsLastUpdate` = ?)) AND ((? = 1 AND `ClaimsArchive` IS N" +
                "ULL) OR (`ClaimsArchive` = ?)) AND ((? = 1 AND `ContractNo` IS NULL) OR (`Contra" +
                "ctNo` = ?)) AND ((? = 1 AND `Enhanced` IS NULL) OR (`Enhanced` = ?)) AND ((? = 1" +
                " AND `EnhancedPercentage` IS NULL) OR (`EnhancedPercentage` = ?)) AND ((? = 1 AN" +
                "D `LetterType` IS NULL) OR (`LetterType` = ?)) AND ((? = 1 AND `Printed` IS NULL" +
                ") OR (`Printed` = ?)) AND ((? = 1 AND `ClaimsLastEditor` IS NULL) OR (`ClaimsLas" +
                "tEditor` = ?)) AND ((? = 1 AND `ClaimsCreationDate` IS NULL) OR (`ClaimsCreation" +
                "Date` = ?)) AND ((? = 1 AND `ClaimsCreatedBy` IS NULL) OR (`ClaimsCreatedBy` = ?" +
                ")))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("RecordID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RecordID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("WorkStationID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkStationID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("UFN", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UFN", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("EarnerReference", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EarnerReference", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("CostID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Date", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Date", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("TimeTakenHr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenHr", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("TimeTakenMin", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenMin", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Mileage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Mileage", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Rate", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Rate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Cost", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Cost", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Comment", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("HearingType", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HearingType", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IndividualCode", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndividualCode", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Synchronized", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Synchronized", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsLastUpdate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastUpdate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsArchive", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsArchive", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ContractNo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ContractNo", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Enhanced", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Enhanced", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("EnhancedPercentage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EnhancedPercentage", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("LetterType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LetterType", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Letter", global::System.Data.DbType.Binary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Letter", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Printed", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Printed", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsLastEditor", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastEditor", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsCreationDate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreationDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsCreatedBy", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreatedBy", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_RecordID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RecordID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_WorkStationID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WorkStationID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_UFN", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UFN", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_UFN", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UFN", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_EarnerReference", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EarnerReference", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_EarnerReference", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EarnerReference", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_CostID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_CostID", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CostID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Date", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Date", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Date", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Date", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_TimeTakenHr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenHr", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_TimeTakenHr", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenHr", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_TimeTakenMin", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenMin", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_TimeTakenMin", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeTakenMin", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Mileage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Mileage", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Mileage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Mileage", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Rate", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Rate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Rate", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Rate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Cost", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Cost", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Cost", global::System.Data.DbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Cost", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_HearingType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HearingType", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_HearingType", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HearingType", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_IndividualCode", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndividualCode", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_IndividualCode", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndividualCode", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Synchronized", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Synchronized", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Synchronized", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Synchronized", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsLastUpdate", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastUpdate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsLastUpdate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastUpdate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsArchive", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsArchive", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsArchive", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsArchive", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ContractNo", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ContractNo", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ContractNo", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ContractNo", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Enhanced", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Enhanced", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Enhanced", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Enhanced", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_EnhancedPercentage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EnhancedPercentage", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_EnhancedPercentage", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EnhancedPercentage", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_LetterType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LetterType", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_LetterType", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LetterType", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_Printed", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Printed", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_Printed", global::System.Data.DbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Printed", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsLastEditor", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastEditor", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsLastEditor", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsLastEditor", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsCreationDate", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreationDate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsCreationDate", global::System.Data.DbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreationDate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("IsNull_ClaimsCreatedBy", global::System.Data.DbType.Int32, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreatedBy", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("Original_ClaimsCreatedBy", global::System.Data.DbType.String, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsCreatedBy", global::System.Data.DataRowVersion.Original, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::Mono.Data.Sqlite.SqliteConnection();
            this._connection.ConnectionString = global::BrivaDex.Properties.Settings.Default.VelvoVanAccessConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::Mono.Data.Sqlite.SqliteCommand[1];
            this._commandCollection[0] = new global::Mono.Data.Sqlite.SqliteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT     RecordID, WorkStationID, UFN, EarnerReference, CostID, [Date], TimeTakenHr, TimeTakenMin, Mileage, Rate, Cost, Comment, HearingType, \r\n" +
                "                      IndividualCode, Synchronized, ClaimsLastUpdate, ClaimsArchive, ContractNo, Enhanced, EnhancedPercentage, LetterType, Letter, Printed, \r\n" +
                "                      ClaimsLastEditor, ClaimsCreationDate, ClaimsCreatedBy\r\n" +
                "FROM         Claims\r\n" +
                "WHERE     (UFN = ?) AND (ContractNo = ?) AND (ClaimsArchive = ?)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("UFN", global::System.Data.DbType.String, 12, global::System.Data.ParameterDirection.Input, 0, 0, "UFN", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ContractNo", global::System.Data.DbType.String, 12, global::System.Data.ParameterDirection.Input, 0, 0, "ContractNo", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::Mono.Data.Sqlite.SqliteParameter("ClaimsArchive", global::System.Data.DbType.Boolean, 2, global::System.Data.ParameterDirection.Input, 0, 0, "ClaimsArchive", global::System.Data.DataRowVersion.Current, false, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(BLAidAccessDataSet.ClaimsDataTable dataTable, string UFN, string ContractNo, bool ClaimsArchive) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((UFN == null)) {
                throw new global::System.ArgumentNullException("UFN");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(UFN));
            }
            if ((ContractNo == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((string)(ContractNo));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((bool)(ClaimsArchive));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual BLAidAccessDataSet.ClaimsDataTable GetData(string UFN, string ContractNo, bool ClaimsArchive) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((UFN == null)) {
                throw new global::System.ArgumentNullException("UFN");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(UFN));
            }
            if ((ContractNo == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((string)(ContractNo));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((bool)(ClaimsArchive));
            BLAidAccessDataSet.ClaimsDataTable dataTable = new BLAidAccessDataSet.ClaimsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(BLAidAccessDataSet.ClaimsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(BLAidAccessDataSet dataSet) {
            return this.Adapter.Update(dataSet, "Claims");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_RecordID, int Original_WorkStationID, string Original_UFN, string Original_EarnerReference, int Original_CostID, System.Nullable<System.DateTime> Original_Date, System.Nullable<int> Original_TimeTakenHr, System.Nullable<int> Original_TimeTakenMin, int Original_Mileage, System.Nullable<double> Original_Rate, System.Nullable<double> Original_Cost, string Original_HearingType, string Original_IndividualCode, bool Original_Synchronized, System.Nullable<System.DateTime> Original_ClaimsLastUpdate, bool Original_ClaimsArchive, string Original_ContractNo, bool Original_Enhanced, System.Nullable<int> Original_EnhancedPercentage, System.Nullable<int> Original_LetterType, bool Original_Printed, string Original_ClaimsLastEditor, System.Nullable<System.DateTime> Original_ClaimsCreationDate, string Original_ClaimsCreatedBy) {
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_RecordID));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((int)(Original_WorkStationID));
            if ((Original_UFN == null)) {
                throw new global::System.ArgumentNullException("Original_UFN");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((string)(Original_UFN));
            }
            if ((Original_EarnerReference == null)) {
                throw new global::System.ArgumentNullException("Original_EarnerReference");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((string)(Original_EarnerReference));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((int)(Original_CostID));
            if ((Original_Date.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((System.DateTime)(Original_Date.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((Original_TimeTakenHr.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((int)(Original_TimeTakenHr.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Original_TimeTakenMin.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((int)(Original_TimeTakenMin.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((int)(Original_Mileage));
            if ((Original_Rate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((double)(Original_Rate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((Original_Cost.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((double)(Original_Cost.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((Original_HearingType == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((string)(Original_HearingType));
            }
            if ((Original_IndividualCode == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((string)(Original_IndividualCode));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((bool)(Original_Synchronized));
            if ((Original_ClaimsLastUpdate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((System.DateTime)(Original_ClaimsLastUpdate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((bool)(Original_ClaimsArchive));
            if ((Original_ContractNo == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((string)(Original_ContractNo));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((bool)(Original_Enhanced));
            if ((Original_EnhancedPercentage.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((int)(Original_EnhancedPercentage.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((Original_LetterType.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((int)(Original_LetterType.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((bool)(Original_Printed));
            if ((Original_ClaimsLastEditor == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((string)(Original_ClaimsLastEditor));
            }
            if ((Original_ClaimsCreationDate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((System.DateTime)(Original_ClaimsCreationDate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((Original_ClaimsCreatedBy == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((string)(Original_ClaimsCreatedBy));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int RecordID, int WorkStationID, string UFN, string EarnerReference, int CostID, System.Nullable<System.DateTime> Date, System.Nullable<int> TimeTakenHr, System.Nullable<int> TimeTakenMin, int Mileage, System.Nullable<double> Rate, System.Nullable<double> Cost, string Comment, string HearingType, string IndividualCode, bool Synchronized, System.Nullable<System.DateTime> ClaimsLastUpdate, bool ClaimsArchive, string ContractNo, bool Enhanced, System.Nullable<int> EnhancedPercentage, System.Nullable<int> LetterType, byte[] Letter, bool Printed, string ClaimsLastEditor, System.Nullable<System.DateTime> ClaimsCreationDate, string ClaimsCreatedBy) {
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(RecordID));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(WorkStationID));
            if ((UFN == null)) {
                throw new global::System.ArgumentNullException("UFN");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(UFN));
            }
            if ((EarnerReference == null)) {
                throw new global::System.ArgumentNullException("EarnerReference");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(EarnerReference));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(CostID));
            if ((Date.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((System.DateTime)(Date.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((TimeTakenHr.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(TimeTakenHr.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((TimeTakenMin.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((int)(TimeTakenMin.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(Mileage));
            if ((Rate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((double)(Rate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((Cost.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((double)(Cost.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Comment == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(Comment));
            }
            if ((HearingType == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(HearingType));
            }
            if ((IndividualCode == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(IndividualCode));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((bool)(Synchronized));
            if ((ClaimsLastUpdate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((System.DateTime)(ClaimsLastUpdate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((bool)(ClaimsArchive));
            if ((ContractNo == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((string)(ContractNo));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((bool)(Enhanced));
            if ((EnhancedPercentage.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((int)(EnhancedPercentage.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((LetterType.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((int)(LetterType.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Letter == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((byte[])(Letter));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((bool)(Printed));
            if ((ClaimsLastEditor == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((string)(ClaimsLastEditor));
            }
            if ((ClaimsCreationDate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((System.DateTime)(ClaimsCreationDate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            if ((ClaimsCreatedBy == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(ClaimsCreatedBy));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int RecordID, int WorkStationID, string UFN, string EarnerReference, int CostID, System.Nullable<System.DateTime> Date, System.Nullable<int> TimeTakenHr, System.Nullable<int> TimeTakenMin, int Mileage, System.Nullable<double> Rate, System.Nullable<double> Cost, string Comment, string HearingType, string IndividualCode, bool Synchronized, System.Nullable<System.DateTime> ClaimsLastUpdate, bool ClaimsArchive, string ContractNo, bool Enhanced, System.Nullable<int> EnhancedPercentage, System.Nullable<int> LetterType, byte[] Letter, bool Printed, string ClaimsLastEditor, System.Nullable<System.DateTime> ClaimsCreationDate, string ClaimsCreatedBy, int Original_RecordID, int Original_WorkStationID, string Original_UFN, string Original_EarnerReference, int Original_CostID, System.Nullable<System.DateTime> Original_Date, System.Nullable<int> Original_TimeTakenHr, System.Nullable<int> Original_TimeTakenMin, int Original_Mileage, System.Nullable<double> Original_Rate, System.Nullable<double> Original_Cost, string Original_HearingType, string Original_IndividualCode, bool Original_Synchronized, System.Nullable<System.DateTime> Original_ClaimsLastUpdate, bool Original_ClaimsArchive, string Original_ContractNo, bool Original_Enhanced, System.Nullable<int> Original_EnhancedPercentage, System.Nullable<int> Original_LetterType, bool Original_Printed, string Original_ClaimsLastEditor, System.Nullable<System.DateTime> Original_ClaimsCreationDate, string Original_ClaimsCreatedBy) {
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(RecordID));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(WorkStationID));
            if ((UFN == null)) {
                throw new global::System.ArgumentNullException("UFN");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(UFN));
            }
            if ((EarnerReference == null)) {
                throw new global::System.ArgumentNullException("EarnerReference");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(EarnerReference));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(CostID));
            if ((Date.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((System.DateTime)(Date.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((TimeTakenHr.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(TimeTakenHr.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((TimeTakenMin.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(TimeTakenMin.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(Mileage));
            if ((Rate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((double)(Rate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((Cost.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((double)(Cost.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Comment == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(Comment));
            }
            if ((HearingType == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(HearingType));
            }
            if ((IndividualCode == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(IndividualCode));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((bool)(Synchronized));
            if ((ClaimsLastUpdate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((System.DateTime)(ClaimsLastUpdate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((bool)(ClaimsArchive));
            if ((ContractNo == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(ContractNo));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((bool)(Enhanced));
            if ((EnhancedPercentage.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((int)(EnhancedPercentage.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((LetterType.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(LetterType.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Letter == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((byte[])(Letter));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((bool)(Printed));
            if ((ClaimsLastEditor == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((string)(ClaimsLastEditor));
            }
            if ((ClaimsCreationDate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((System.DateTime)(ClaimsCreationDate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            if ((ClaimsCreatedBy == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((string)(ClaimsCreatedBy));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((int)(Original_RecordID));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((int)(Original_WorkStationID));
            if ((Original_UFN == null)) {
                throw new global::System.ArgumentNullException("Original_UFN");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((string)(Original_UFN));
            }
            if ((Original_EarnerReference == null)) {
                throw new global::System.ArgumentNullException("Original_EarnerReference");
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((string)(Original_EarnerReference));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((int)(Original_CostID));
            if ((Original_Date.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((System.DateTime)(Original_Date.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((Original_TimeTakenHr.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((int)(Original_TimeTakenHr.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((Original_TimeTakenMin.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((int)(Original_TimeTakenMin.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((int)(Original_Mileage));
            if ((Original_Rate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((double)(Original_Rate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((Original_Cost.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((double)(Original_Cost.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((Original_HearingType == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((string)(Original_HearingType));
            }
            if ((Original_IndividualCode == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((string)(Original_IndividualCode));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((bool)(Original_Synchronized));
            if ((Original_ClaimsLastUpdate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((System.DateTime)(Original_ClaimsLastUpdate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((bool)(Original_ClaimsArchive));
            if ((Original_ContractNo == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((string)(Original_ContractNo));
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((bool)(Original_Enhanced));
            if ((Original_EnhancedPercentage.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((int)(Original_EnhancedPercentage.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            if ((Original_LetterType.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((int)(Original_LetterType.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(0));
            ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((bool)(Original_Printed));
            if ((Original_ClaimsLastEditor == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((string)(Original_ClaimsLastEditor));
            }
            if ((Original_ClaimsCreationDate.HasValue == true)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((System.DateTime)(Original_ClaimsCreationDate.Value));
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            if ((Original_ClaimsCreatedBy == null)) {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(1));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(0));
                ((global::Mono.Data.Sqlite.SqliteParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((string)(Original_ClaimsCreatedBy));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string UFN, string EarnerReference, int CostID, System.Nullable<System.DateTime> Date, System.Nullable<int> TimeTakenHr, System.Nullable<int> TimeTakenMin, int Mileage, System.Nullable<double> Rate, System.Nullable<double> Cost, string Comment, string HearingType, string IndividualCode, bool Synchronized, System.Nullable<System.DateTime> ClaimsLastUpdate, bool ClaimsArchive, string ContractNo, bool Enhanced, System.Nullable<int> EnhancedPercentage, System.Nullable<int> LetterType, byte[] Letter, bool Printed, string ClaimsLastEditor, System.Nullable<System.DateTime> ClaimsCreationDate, string ClaimsCreatedBy, int Original_RecordID, int Original_WorkStationID, string Original_UFN, string Original_EarnerReference, int Original_CostID, System.Nullable<System.DateTime> Original_Date, System.Nullable<int> Original_TimeTakenHr, System.Nullable<int> Original_TimeTakenMin, int Original_Mileage, System.Nullable<double> Original_Rate, System.Nullable<double> Original_Cost, string Original_HearingType, string Original_IndividualCode, bool Original_Synchronized, System.Nullable<System.DateTime> Original_ClaimsLastUpdate, bool Original_ClaimsArchive, string Original_ContractNo, bool Original_Enhanced, System.Nullable<int> Original_EnhancedPercentage, System.Nullable<int> Original_LetterType, bool Original_Printed, string Original_ClaimsLastEditor, System.Nullable<System.DateTime> Original_ClaimsCreationDate, string Original_ClaimsCreatedBy) {
            return this.Update(Original_RecordID, Original_WorkStationID, UFN, EarnerReference, CostID, Date, TimeTakenHr, TimeTakenMin, Mileage, Rate, Cost, Comment, HearingType, IndividualCode, Synchronized, ClaimsLastUpdate, ClaimsArchive, ContractNo, Enhanced, EnhancedPercentage, LetterType, Letter, Printed, ClaimsLastEditor, ClaimsCreationDate, ClaimsCreatedBy, Original_RecordID, Original_WorkStationID, Original_UFN, Original_EarnerReference, Original_CostID, Original_Date, Original_TimeTakenHr, Original_TimeTakenMin, Original_Mileage, Original_Rate, Original_Cost, Original_HearingType, Original_IndividualCode, Original_Synchronized, Original_ClaimsLastUpdate, Original_ClaimsArchive, Original_ContractNo, Original_Enhanced, Original_EnhancedPercentage, Original_LetterType, Original_Printed, Original_ClaimsLastEditor, Original_ClaimsCreationDate, Original_ClaimsCreatedBy);
        }
    }
}
#pragma warning restore 1591
