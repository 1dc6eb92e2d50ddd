using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;

using AlbeZo;
using ValreRo;
using MiviTro;
using ValbeRia;
using TeldaLin;
using BLAidClientRecords;
using BLAidClientDetails;
using BLAidViewInterface;
using JalvaVo;

namespace BrivaDex
{
	public class VelvoVanCalendarControl : UserControl, IClientRecordsConsumer, IFrameControl
	{
		#region Properties

		/// <summary>
		/// Get the default entry format for calendar appointments
		/// </summary>
		protected string DefaultEntryFormat
		{
			get
            {
                if (defaultEntryFormat.Length < 1)
                {
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    builder.AppendLine("UFN: <UFN>");
                    builder.AppendLine("Contract: <CONTRACT>");
                    builder.AppendLine("Client: <SURNAME> <FIRST>");
                    builder.AppendLine("Cost Type : <DESC>");
                    builder.AppendLine("Comment : <COMMENT>");

                    defaultEntryFormat = builder.ToString();
                }

                return defaultEntryFormat;
            }
		}

		/// <summary>
		/// Get the entry help contents
		/// </summary>
		protected string EntryHelp
		{
			get
            {
                if (entryHelp.Length < 1)
                {
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    builder.AppendLine("Use the following tags when");
                    builder.AppendLine("setting up the format of the");
                    builder.AppendLine("calendar item text:");
                    builder.AppendLine("");
                    builder.AppendLine("<UFN> for UFN");
                    builder.AppendLine("<CONTRACT> for Contract number");
                    builder.AppendLine("<I> for Client Initial");
                    builder.AppendLine("<FIRST> for Client first Name");
                    builder.AppendLine("<SURNAME> for Client Surname");
                    builder.AppendLine("<DESC> for Description of Work");
                    builder.AppendLine("<COMMENT> for Comment Text of Work");
                    builder.AppendLine("");
                    builder.AppendLine("Note: Tags are case sensitive");

                    entryHelp = builder.ToString();
                }

                return entryHelp;
            }
		}
		#endregion

		#region Variables

		protected string defaultEntryFormat = "";
		protected string entryHelp = "";
		protected string entryFormat = "";
        protected Dictionary<string, Color> categoryColors = new Dictionary<string, Color>();
        protected Dictionary<int, string> costTypeMap = new Dictionary<int, string>();
        public Globals globals;
        private bool refreshOnVisible;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList mainImageList;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calendarInfo;
        private Mono.Data.Sqlite.SqliteConnection odbcVelvoVanConnection;
        private Mono.Data.Sqlite.SqliteDataAdapter odbcClaimsQueryDataAdapter;
        private Mono.Data.Sqlite.SqliteCommand odbcClaimsQuerySelectCommand;
        private BrivaDex.ClaimsQueryDataSet claimsQueryDataSet;
        private System.Windows.Forms.Panel datePanel;
        private System.Windows.Forms.Panel subDatepanel;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti monthView;
        private Infragistics.Win.UltraWinSchedule.UltraDayView dayView;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanCalendarControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanCalendarControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanCalendarControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom;
        private BrivaDex.BLAidSQLDataSet velvovanSQLDataSet;
        private BrivaDex.BLAidAccessDataSet velvovanAccessDataSet;
        private AlbeZo.FeeEarnersSelect feeEarnersSelect;
        private MelbeNor.FormsDataSetTableAdapters.PBWD_DataTableAdapter pbwD_DataTableAdapter1;
        #endregion

        #region Constructor/Dispose

        /// <summary>
        /// Initializes a new instance of the VelvoVanCalendarControl class.
        /// </summary>
        public VelvoVanCalendarControl()
        {
            globals = Globals.GetInstance();

            costTypeMap[(int)CostType.Profit] = "Profit";
            costTypeMap[(int)CostType.Disbursements] = "Disbursements";
            costTypeMap[(int)CostType.Travel] = "Travel";
            costTypeMap[(int)CostType.Waiting] = "Waiting";
            costTypeMap[(int)CostType.Narrative] = "Narrative";
            costTypeMap[(int)CostType.NonChargeable] = "Non-chargeable";
            costTypeMap[(int)CostType.ClientAccount] = "Client Account";

            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Method to bind the owners (fee earners) to the calendar
        /// </summary>
        protected void BindOwners()
        {
            calendarInfo.DataBindingsForOwners.SetDataBinding(feeEarnersSelect.EarnerSet, feeEarnersSelect.DataMember);
            calendarInfo.DataBindingsForOwners.BindingContextControl = this;
            calendarInfo.DataBindingsForOwners.KeyMember = "EarnerReference";
            calendarInfo.DataBindingsForOwners.RefreshData();
            
            foreach (Owner owner in calendarInfo.Owners)
            {
                owner.Visible = false;
            }
        }

        /// <summary>
        /// Check before closing
        /// </summary>
        /// <param name="closing">True if closing</param>
        /// <returns>True if OK to close</returns>
        public bool CheckBeforeExit(bool closing)
        {
            //
            // Save fee earners
            //
            if (closing)
            {
                List<string> feeEarners = new List<string>(feeEarnersSelect.SelectedEarners);
                UserSettings.SetObject<List<string>>("CALENDAR-FE", feeEarners);
            }

            Visible = false;
            return true;
        }


        /// <summary>
        /// Note when the view becomes visible
        /// </summary>
        public void NowVisible()
        {
            //
            // Set position if it is not in front of other controls
            //
            if (Dock != DockStyle.Fill || Parent.Controls.GetChildIndex(this) != 0)
            {
                try
                {
                    Parent.Controls.SetChildIndex(this, 0);
                    Dock = DockStyle.Fill;
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage(
                        string.Format("Failed to set view position: {0}", ex.Message)
                        );
                }
            }

            if (refreshOnVisible)
            {
                refreshOnVisible = false;
                RefreshData();
            }
        }

        /// <summary>
        /// Method to refresh the data
        /// </summary>
        private void RefreshData()
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                calendarInfo.Appointments.Clear();
                claimsQueryDataSet.Clear();

                Month firstMonth = monthView.FirstMonth;

                DateTime before = new DateTime(firstMonth.Year.YearNumber, firstMonth.MonthNumber, 1);
                DateTime after = new DateTime(firstMonth.Year.YearNumber, firstMonth.MonthNumber, DateTime.DaysInMonth(firstMonth.Year.YearNumber, firstMonth.MonthNumber));

                while (before.DayOfWeek != System.DayOfWeek.Monday)
                    before -= new TimeSpan(1, 0, 0, 0);

                while (after.DayOfWeek != System.DayOfWeek.Sunday)
                    after += new TimeSpan(1, 0, 0, 0);

                odbcClaimsQueryDataAdapter.SelectCommand.Parameters["Date"].Value = before;
                odbcClaimsQueryDataAdapter.SelectCommand.Parameters["Date1"].Value = after;
                odbcClaimsQueryDataAdapter.Fill(claimsQueryDataSet);

                foreach (System.Data.DataRow row in claimsQueryDataSet.ClientDetails)
                {
                    DateTime start = Convert.ToDateTime(row["Date"]);

                    int mins = Convert.ToInt32(row["TimeTakenHr"]) * 60 + Convert.ToInt32(row["TimeTakenMin"]);

                    DateTime end = start.AddMinutes(mins);

                    string contractNo = ContractHelper.ToLongContractNo(row["ContractNo"].ToString());

                    string comment = "";
                    object o = row["Comment"];
                    if (o.GetType() != typeof(System.DBNull))
                    {
                        comment = row["Comment"].ToString();
                        if (comment.Length > 255)
                            comment = comment.Substring(0, 255);
                    }

                    string firstName = row["FirstName"].ToString();
                    string subject = entryFormat;
                    subject = subject.Replace("<UFN>", row["UFN"].ToString());
                    subject = subject.Replace("<CONTRACT>", contractNo);
                    subject = subject.Replace("<I>", firstName.Length > 0 ? firstName.Substring(0, 1) : "");
                    subject = subject.Replace("<FIRST>", row["FirstName"].ToString());
                    subject = subject.Replace("<SURNAME>", row["Surname"].ToString());
                    subject = subject.Replace("<DESC>", row["CostDescription"].ToString());
                    subject = subject.Replace("<COMMENT>", comment);
                    subject = subject + string.Format("\r\n\r\n[RID:{0}-{1}]", row["WorkStationID"].ToString(), row["RecordID"].ToString());

                    Appointment appointment = calendarInfo.Appointments.Add(start, end, subject);

                    appointment.OwnerKey = row["EarnerReference"].ToString();

                    // cost type
                    int costType = 0;
                    object ct = row["CostType"];
                    if (ct.GetType() != typeof(System.DBNull))
                        costType = Convert.ToInt32(ct);

                    // letter type
                    bool letter = false;
                    object lt = row["LetterType"];
                    if ((lt.GetType() != typeof(System.DBNull)) && (Convert.ToInt32(lt) > 0))
                        letter = true;

                    // printed
                    bool printed = true;
                    object p = row["Printed"];
                    if ((p.GetType() != typeof(System.DBNull)) && (Convert.ToBoolean(p) == false))
                        printed = false;

                    SetAppointmentColor(appointment, costType, letter, printed);
                }

                foreach (string earnerRef in feeEarnersSelect.SelectedEarners)
                {
                    try
                    {
                        calendarInfo.Owners[earnerRef].Visible = true;
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine("Earner missing in data refresh? " + e.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Show(ex.ToString());
            }

            Cursor = Cursors.Default;
        }

        private void SetAppointmentColor(Appointment appointment, int costType, bool letter, bool printed)
        {
            // background color

            Color backgroundColor;

            if ((costType >= (int)BrivaDex.CostType.Profit) && (costType <= (int)BrivaDex.CostType.ClientAccount))
            {
                backgroundColor = categoryColors.ContainsKey(costTypeMap[costType]) ? categoryColors[costTypeMap[costType]] : Color.White;
            }
            else
            {
                backgroundColor = Color.White;
            }

            appointment.Appearance.BackColor = backgroundColor;
            appointment.Appearance.BackGradientStyle = GradientStyle.None;
        }

        protected void SetOwnerVisiblitiy(string ownerKey, bool visible)
        {
            try
            {
                calendarInfo.Owners[ownerKey].Visible = visible;

                // refresh day view

                dayView.Refresh();

                // calculate list of visible fee earners

                string[] ownerKeys;
                List<string> visibleOwners = new List<string>();

                foreach (
                    Owner theOwner in calendarInfo.Owners
                    )
                {
                    if (theOwner.Visible)
                        visibleOwners.Add(theOwner.Key);
                }

                ownerKeys = visibleOwners.ToArray();

                // set those visible in the monthview's outlook bar

                monthView.FilteredByOwnerKeys = ownerKeys;
            }
            catch (Exception e)
            {
                Trace.WriteLine("Earner missing? " + e.Message);
            }
        }

        /// <summary>
        /// Method to handle notification that the client records table has changed
        /// </summary>
        public void UpdateClientRecords()
        {
            refreshOnVisible = true;
        }
        #endregion

        #region Events
        private void CalendarControl_Load(object sender, System.EventArgs e)
        {
            //
            // load the preferences
            //

            List<KVPair<string, string>> savedCategoryColors = UserSettings.GetObject<List<KVPair<string, string>>>("TimeRecCalendarCategoryColors", new List<KVPair<string, string>>());
            foreach (KVPair<string, string> pair in savedCategoryColors)
            {
                categoryColors[pair.Key] = System.Drawing.ColorTranslator.FromHtml(pair.Value);
            }

            //
            // make sure we have all the categories
            //

            foreach (string category in costTypeMap.Values)
            {
                if (!categoryColors.ContainsKey(category))
                {
                    categoryColors[category] = Color.WhiteSmoke;
                }
            }

            //
            // Load the entry format
            //

            entryFormat = UserSettings.GetValue("TimeRecCalendarEntryFormat", DefaultEntryFormat).ToString();

            // Set Monday's working hours
            calendarInfo.DaysOfWeek[System.DayOfWeek.Monday].WorkDayStartTime = new System.DateTime(1, 1, 1, 9, 0, 0);
            calendarInfo.DaysOfWeek[System.DayOfWeek.Monday].WorkDayEndTime = new System.DateTime(1, 1, 1, 17, 0, 0);

            BindOwners();

            //
            // add to client records consumers
            //

            ClientRecordsMediator.Instance.AddConsumer(this);
        }

        private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Refresh":

                    RefreshData();
                    break;

                case "Setup":
                    // Setup a new set of category color choices
                    List<KeyValuePair<string, Color>> colorMap = new List<KeyValuePair<string, Color>>();
                    foreach (string category in this.categoryColors.Keys)
                    {
                        colorMap.Add(new KeyValuePair<string, Color>(category, this.categoryColors[category]));
                    }

                    CalendarSetupForm setupForm = new CalendarSetupForm(colorMap.AsEnumerable(), entryFormat, EntryHelp);
                    if (setupForm.ShowDialog() == DialogResult.OK)
                    {
                        // Update categories
                        foreach (KVPair<string, Color> pair in setupForm.ColorMap)
                        {
                            categoryColors[pair.Key] = pair.Value;
                        }

                        //
                        // save the new preferences
                        // 
                        List<KVPair<string, string>> saveCategoryColors = new List<KVPair<string, string>>();
                        foreach (string k in categoryColors.Keys)
                        {
                            saveCategoryColors.Add(new KVPair<string, string>(k, System.Drawing.ColorTranslator.ToHtml(categoryColors[k])));
                        }
                        UserSettings.SetObject<List<KVPair<string, string>>>("TimeRecCalendarCategoryColors", saveCategoryColors);

                        entryFormat = setupForm.EntryFormat;
                        UserSettings.SetValue("TimeRecCalendarEntryFormat", entryFormat);

                        RefreshData();
                    }
                    break;
            }
        }

        private void dayView_BeforeAppointmentEdited(object sender, Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs e)
        {
            try
            {
                string ridInfo = e.Appointment.Subject;
                string record, workStation;

                int nxt;
                if ((nxt = ridInfo.IndexOf("RID:")) >= 0)
                {
                    ridInfo = ridInfo.Substring(nxt + 4);
                    ridInfo = ridInfo.Substring(0, ridInfo.Length - 1);
                }
                else
                {
                    ridInfo = "";
                }

                if ((nxt = ridInfo.IndexOf("-")) >= 0)
                {
                    bool fail = false;

                    workStation = ridInfo.Substring(0, nxt);
                    record = ridInfo.Substring(nxt + 1);

                    int workStationId = Convert.ToInt32(workStation);
                    int recordId = Convert.ToInt32(record);

                    System.Data.DataRow claimOwnerRow = null;
                    try
                    {
                        if (DatabaseConnectionInfo.SqlDb)
                        {
                            BLAidSQLDataSetTableAdapters.ClaimOwnerTableAdapter claimOwnerTableAdapter = new BLAidSQLDataSetTableAdapters.ClaimOwnerTableAdapter();
                            claimOwnerTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            claimOwnerTableAdapter.Fill(velvovanSQLDataSet.ClaimOwner, recordId, workStationId);
                            claimOwnerTableAdapter.Dispose();

                            if (velvovanSQLDataSet.ClaimOwner.Rows.Count > 0)
                            {
                                claimOwnerRow = velvovanSQLDataSet.ClaimOwner.Rows[0];
                            }
                        }
                        else
                        {
                            BLAidAccessDataSetTableAdapters.ClaimOwnerTableAdapter claimOwnerTableAdapter = new BLAidAccessDataSetTableAdapters.ClaimOwnerTableAdapter();
                            claimOwnerTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            claimOwnerTableAdapter.Fill(velvovanAccessDataSet.ClaimOwner, recordId, workStationId);
                            claimOwnerTableAdapter.Dispose();

                            if (velvovanAccessDataSet.ClaimOwner.Rows.Count > 0)
                            {
                                claimOwnerRow = velvovanAccessDataSet.ClaimOwner.Rows[0];
                            }
                        }

                        if (claimOwnerRow != null)
                        {
                            ClientFindDetails claimOwnerData = globals.ClientFind(velvovanAccessDataSet, velvovanSQLDataSet, claimOwnerRow["ContractNo"].ToString(), claimOwnerRow["UFN"].ToString());

                            if (claimOwnerData != null)
                            {
                                this.globals.m_ClientContractNo = claimOwnerData.contractNo;
                                this.globals.m_ClientUFN = claimOwnerData.ufn;
                                this.globals.m_FirstName = claimOwnerData.firstName;
                                this.globals.m_Surname = claimOwnerData.surname;
                                this.globals.m_OfficeClientCode = claimOwnerData.officeClientCode;
                                this.globals.m_ClaimClass = claimOwnerData.claimClass;

                                ClientDetailsMediator.Instance.UpdateConsumers(this.globals.m_ClientContractNo, this.globals.m_ClientUFN, this.globals.m_ClaimClass, this.globals.m_Surname, this.globals.m_FirstName, this.globals.m_OfficeClientCode, false);

                                globals.ShowClaim(workStationId, recordId);
                            }
                            else
                            {
                                fail = true;
                            }
                        }
                        else
                        {
                            fail = true;
                        }

                    }
                    catch (Exception)
                    {
                        fail = true;
                    }

                    if (fail)
                    {
                        DiagnosticsMediator.Show("Unable to find linked client", "VelvoVan");
                    }
                }
                else
                {
                    DiagnosticsMediator.Show("Unable to find record in database [2]", "VelvoVan");
                }
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Show(ex.ToString());
            }

            e.Cancel = true;
        }

        private void calendarInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
        {
            e.Cancel = true;
        }

        private void dayView_BeforeAppointmentResized(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentResizedEventArgs e)
        {
            e.Cancel = true;
        }

        private void monthView_AfterMonthScroll(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void feeEarnersSelect_EarnerAdded(object sender, FeeEarnerAdded e)
        {
            SetOwnerVisiblitiy(e.EarnerReference, true);
        }

        private void feeEarnersSelect_EarnerRemoved(object sender, FeeEarnerRemoved e)
        {
            SetOwnerVisiblitiy(e.EarnerReference, false);
        }

        private void feeEarnersSelect_EarnersLoaded(object sender, EventArgs e)
        {
            BindOwners();
        }

        private void dayView_BeforeAppointmentsMoved(object sender, Infragistics.Win.UltraWinSchedule.CancelableAppointmentsEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
            Infragistics.Win.UltraWinToolbars.RibbonTab calendarRibbonTab = new Infragistics.Win.UltraWinToolbars.RibbonTab("Calendar");
            Infragistics.Win.UltraWinToolbars.RibbonGroup queryRibbonGroup = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Query");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshButtonToolQuery = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool selectFeeEarners = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SelectFeeEarners");
            Infragistics.Win.UltraWinToolbars.RibbonGroup recordsRibbonGroup = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Records");
            Infragistics.Win.UltraWinToolbars.ButtonTool colourSetupButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshButtonToolRecords = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool setupButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Setup");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool selectFeeEarners2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SelectFeeEarners");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelvoVanCalendarControl));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.calendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.odbcVelvoVanConnection = new Mono.Data.Sqlite.SqliteConnection();
            this.odbcClaimsQueryDataAdapter = new Mono.Data.Sqlite.SqliteDataAdapter();
            this.odbcClaimsQuerySelectCommand = new Mono.Data.Sqlite.SqliteCommand();
            this.datePanel = new System.Windows.Forms.Panel();
            this.subDatepanel = new System.Windows.Forms.Panel();
            this.monthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.dayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.claimsQueryDataSet = new BrivaDex.ClaimsQueryDataSet();
            this.velvovanAccessDataSet = new BrivaDex.BLAidAccessDataSet();
            this.velvovanSQLDataSet = new BrivaDex.BLAidSQLDataSet();
            this.feeEarnersSelect = new AlbeZo.FeeEarnersSelect();
            this.pbwD_DataTableAdapter1 = new MelbeNor.FormsDataSetTableAdapters.PBWD_DataTableAdapter();
            mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(mainToolbarsManager)).BeginInit();
            this.datePanel.SuspendLayout();
            this.subDatepanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimsQueryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velvovanAccessDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velvovanSQLDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // mainToolbarsManager
            // 
            mainToolbarsManager.DesignerFlags = 1;
            mainToolbarsManager.DockWithinContainer = this;
            mainToolbarsManager.ImageListLarge = this.mainImageList;
            mainToolbarsManager.ImageListSmall = this.mainImageList;
            mainToolbarsManager.Office2007UICompatibility = false;
            mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            calendarRibbonTab.Caption = "Calendar";
            queryRibbonGroup.Caption = "Query";
            refreshButtonToolQuery.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            refreshButtonToolQuery.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            selectFeeEarners.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            selectFeeEarners.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            queryRibbonGroup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            refreshButtonToolQuery,
            selectFeeEarners});
            recordsRibbonGroup.Caption = "Records";
            colourSetupButton.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            colourSetupButton.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            recordsRibbonGroup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            colourSetupButton});
            calendarRibbonTab.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            queryRibbonGroup,
            recordsRibbonGroup});
            mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            calendarRibbonTab});
            mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            mainToolbarsManager.Ribbon.Visible = true;
            mainToolbarsManager.ShowFullMenusDelay = 500;
            appearance122.Image = 0;
            refreshButtonToolRecords.SharedPropsInternal.AppearancesLarge.Appearance = appearance122;
            appearance123.Image = "cds10.bmp";
            refreshButtonToolRecords.SharedPropsInternal.AppearancesSmall.Appearance = appearance123;
            refreshButtonToolRecords.SharedPropsInternal.Caption = "Refresh";
            appearance2.Image = "CalendarColor.bmp";
            setupButtonTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            setupButtonTool.SharedPropsInternal.Caption = "Setup";
            selectFeeEarners2.ControlName = "feeEarnersSelect";
            appearance92.Image = "clients.bmp";
            selectFeeEarners2.SharedPropsInternal.AppearancesLarge.Appearance = appearance92;
            selectFeeEarners2.SharedPropsInternal.Caption = "Select Fee Earners";
            mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            refreshButtonToolRecords,
            setupButtonTool,
            selectFeeEarners2});
            mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "");
            this.mainImageList.Images.SetKeyName(1, "clients.bmp");
            this.mainImageList.Images.SetKeyName(2, "CalendarColor.bmp");
            // 
            // calendarInfo
            // 
            this.calendarInfo.AllowAllDayEvents = false;
            this.calendarInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Monday;
            this.calendarInfo.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.calendarInfo_BeforeDisplayAppointmentDialog);
            // 
            // odbcVelvoVanConnection
            // 
            this.odbcVelvoVanConnection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
            // 
            // odbcClaimsQueryDataAdapter
            // 
            this.odbcClaimsQueryDataAdapter.SelectCommand = this.odbcClaimsQuerySelectCommand;
            this.odbcClaimsQueryDataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ClientDetails", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("UFN", "UFN"),
                        new System.Data.Common.DataColumnMapping("ContractNo", "ContractNo"),
                        new System.Data.Common.DataColumnMapping("ClientDetailsArchive", "ClientDetailsArchive"),
                        new System.Data.Common.DataColumnMapping("Surname", "Surname"),
                        new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
                        new System.Data.Common.DataColumnMapping("RecordID", "RecordID"),
                        new System.Data.Common.DataColumnMapping("WorkStationID", "WorkStationID"),
                        new System.Data.Common.DataColumnMapping("ClaimsArchive", "ClaimsArchive"),
                        new System.Data.Common.DataColumnMapping("EarnerReference", "EarnerReference"),
                        new System.Data.Common.DataColumnMapping("Date", "Date"),
                        new System.Data.Common.DataColumnMapping("TimeTakenHr", "TimeTakenHr"),
                        new System.Data.Common.DataColumnMapping("TimeTakenMin", "TimeTakenMin"),
                        new System.Data.Common.DataColumnMapping("Comment", "Comment"),
                        new System.Data.Common.DataColumnMapping("CostID", "CostID"),
                        new System.Data.Common.DataColumnMapping("CostDescription", "CostDescription")})});
            // 
            // odbcClaimsQuerySelectCommand
            // 
            this.odbcClaimsQuerySelectCommand.CommandText = resources.GetString("odbcClaimsQuerySelectCommand.CommandText");
            this.odbcClaimsQuerySelectCommand.Connection = this.odbcVelvoVanConnection;
            this.odbcClaimsQuerySelectCommand.Parameters.AddRange(new Mono.Data.Sqlite.SqliteParameter[] {
            new Mono.Data.Sqlite.SqliteParameter("Date", System.Data.DbType.DateTime, 8, "Date"),
            new Mono.Data.Sqlite.SqliteParameter("Date1", System.Data.DbType.DateTime, 8, "Date")});
            // 
            // datePanel
            // 
            this.datePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.datePanel.Controls.Add(this.subDatepanel);
            this.datePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.datePanel.Location = new System.Drawing.Point(0, 144);
            this.datePanel.Name = "datePanel";
            this.datePanel.Size = new System.Drawing.Size(168, 357);
            this.datePanel.TabIndex = 9;
            // 
            // subDatepanel
            // 
            this.subDatepanel.Controls.Add(this.monthView);
            this.subDatepanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.subDatepanel.Location = new System.Drawing.Point(0, 0);
            this.subDatepanel.Name = "subDatepanel";
            this.subDatepanel.Size = new System.Drawing.Size(168, 200);
            this.subDatepanel.TabIndex = 5;
            // 
            // monthView
            // 
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            this.monthView.Appearance = appearance3;
            this.monthView.CalendarInfo = this.calendarInfo;
            this.monthView.Location = new System.Drawing.Point(8, 6);
            this.monthView.Name = "monthView";
            this.monthView.Size = new System.Drawing.Size(146, 130);
            this.monthView.TabIndex = 0;
            this.monthView.AfterMonthScroll += new System.EventHandler(this.monthView_AfterMonthScroll);
            // 
            // dayView
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.dayView.Appearance = appearance4;
            this.dayView.CalendarInfo = this.calendarInfo;
            this.dayView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayView.GroupingStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.OwnerWithinDate;
            this.dayView.Location = new System.Drawing.Point(168, 144);
            this.dayView.MinimumColumnWidth = 150;
            this.dayView.Name = "dayView";
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(150)))), ((int)(((byte)(223)))));
            this.dayView.NonWorkingHourTimeSlotAppearance = appearance5;
            this.dayView.Size = new System.Drawing.Size(405, 357);
            this.dayView.TabIndex = 10;
            this.dayView.Text = "Day View";
            this.dayView.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.FifteenMinutes;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.dayView.WorkingHourTimeSlotAppearance = appearance6;
            this.dayView.BeforeAppointmentsMoved += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsMovedEventHandler(this.dayView_BeforeAppointmentsMoved);
            this.dayView.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.dayView_BeforeAppointmentEdited);
            this.dayView.BeforeAppointmentResized += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentResizedEventHandler(this.dayView_BeforeAppointmentResized);
            // 
            // _VelvoVanCalendarControl_Toolbars_Dock_Area_Left
            // 
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 144);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.Name = "_VelvoVanCalendarControl_Toolbars_Dock_Area_Left";
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 357);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left.ToolbarsManager = mainToolbarsManager;
            // 
            // _VelvoVanCalendarControl_Toolbars_Dock_Area_Right
            // 
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(573, 144);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.Name = "_VelvoVanCalendarControl_Toolbars_Dock_Area_Right";
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 357);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right.ToolbarsManager = mainToolbarsManager;
            // 
            // _VelvoVanCalendarControl_Toolbars_Dock_Area_Top
            // 
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.Name = "_VelvoVanCalendarControl_Toolbars_Dock_Area_Top";
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(573, 144);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top.ToolbarsManager = mainToolbarsManager;
            // 
            // _VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom
            // 
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 501);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.Name = "_VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom";
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(573, 0);
            this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = mainToolbarsManager;
            // 
            // claimsQueryDataSet, velvovanAccessDataSet, velvovanSQLDataSet
            // 
            this.claimsQueryDataSet.DataSetName = "ClaimsQueryDataSet";
            this.claimsQueryDataSet.Locale = new System.Globalization.CultureInfo("en-GB");
            this.claimsQueryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.velvovanAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.velvovanAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.velvovanSQLDataSet.DataSetName = "BLAidSQLDataSet";
            this.velvovanSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            // 
            // feeEarnersSelect
            // 
            this.feeEarnersSelect.Key = "VelvoVanCalendar";
            this.feeEarnersSelect.Location = new System.Drawing.Point(297, 195);
            this.feeEarnersSelect.Name = "feeEarnersSelect";
            this.feeEarnersSelect.Size = new System.Drawing.Size(431, 481);
            this.feeEarnersSelect.TabIndex = 20;
            this.feeEarnersSelect.EarnerRemoved += new System.EventHandler<AlbeZo.FeeEarnerRemoved>(this.feeEarnersSelect_EarnerRemoved);
            this.feeEarnersSelect.EarnerAdded += new System.EventHandler<AlbeZo.FeeEarnerAdded>(this.feeEarnersSelect_EarnerAdded);
            this.feeEarnersSelect.EarnersLoaded += new System.EventHandler<System.EventArgs>(this.feeEarnersSelect_EarnersLoaded);
            // 
            // pbwD_DataTableAdapter1
            // 
            this.pbwD_DataTableAdapter1.ClearBeforeFill = true;
            // 
            // VelvoVanCalendarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.feeEarnersSelect);
            this.Controls.Add(this.dayView);
            this.Controls.Add(this.datePanel);
            this.Controls.Add(this._VelvoVanCalendarControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._VelvoVanCalendarControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._VelvoVanCalendarControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._VelvoVanCalendarControl_Toolbars_Dock_Area_Bottom);
            this.Name = "VelvoVanCalendarControl";
            this.Size = new System.Drawing.Size(573, 501);
            this.Load += new System.EventHandler(this.CalendarControl_Load);
            ((System.ComponentModel.ISupportInitialize)(mainToolbarsManager)).EndInit();
            this.datePanel.ResumeLayout(false);
            this.subDatepanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimsQueryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velvovanAccessDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velvovanSQLDataSet)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

    #region enums

    public enum CostType
    {
        Profit = 1,
        Disbursements,
        Travel,
        Waiting,
        Narrative,
        NonChargeable,
        ClientAccount
    }
    #endregion
}
