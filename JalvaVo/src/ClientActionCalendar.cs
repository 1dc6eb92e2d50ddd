using System;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using ValbeRia;
using BLAidViewInterface;
using TeldaLin;
using ValreRo;
using AlbeZo;
using BLAidClientRecords;
using JalvaVo.ClientActionsViewSetTableAdapters;
using JalvaVo.ClientActionsEditSetTableAdapters;
using BLAidClientDetails;

namespace JalvaVo
{
    /// <summary>
    /// Calendar view of client actions by fee earner, with day and week tabs sharing one
    /// calendarInfo. It reloads whenever ClientActionsMediator reports a change.
    /// </summary>
    public class ClientActionCalendar : UserControl, IFrameControl, IClientActionsConsumer
    {
        #region Declarations

        // Implementation status
        public static bool Implemented()
        { return true; }

        // Datasets and adapters
        protected ClientActionsViewSet viewSet = new ClientActionsViewSet();
        protected ClientActionsEditSet editSet = new ClientActionsEditSet();

        // Query
        protected ClientActionsViewQuery viewQuery = new ClientActionsViewQuery();

        // Controls and components
        protected ILetterInterface li;
        protected bool refreshOnVisible;
        protected IDataInterface di;

        protected string defaultEntryFormat = "";
        protected string DefaultEntryFormat
        {
            get
            {
                // An empty string means the default has not been built yet. Its tags must match
                // those replaced in LoadActions.
                if (defaultEntryFormat.Length < 1)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("UFN: <UFN>");
                    sb.AppendLine("Contract: <CONTRACT>");
                    sb.AppendLine("Name: <SURNAME> <FIRSTNAME>");
                    sb.AppendLine("Title : <TITLE>");
                    sb.AppendLine("Category: <CATEGORY>");
                    sb.AppendLine("Location : <LOCATION>");
                    sb.AppendLine("Objective : <OBJECTIVE>");
                    defaultEntryFormat = sb.ToString();
                }
                return defaultEntryFormat;
            }
        }
        protected string entryHelp = "";
        protected string EntryHelp
        {
            get
            {
                if (entryHelp.Length < 1)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Use the following tags when");
                    sb.AppendLine("setting up the format of the");
                    sb.AppendLine("calendar item text:");
                    sb.AppendLine("");
                    sb.AppendLine("<UFN> for UFN");
                    sb.AppendLine("<CONTRACT> for Contract number");
                    sb.AppendLine("<INITIAL> for Client Initial");
                    sb.AppendLine("<FIRSTNAME> for Client first Name");
                    sb.AppendLine("<SURNAME> for Client Surname");
                    sb.AppendLine("<TITLE> for the Title");
                    sb.AppendLine("<CATEGORY> for the Category ");
                    sb.AppendLine("<LOCATION> for the Location");
                    sb.AppendLine("<OBJECTIVE> for the Objective");
                    sb.AppendLine("");
                    sb.AppendLine("Note: Tags are case sensitive");
                    entryHelp = sb.ToString();
                }
                return entryHelp;
            }
        }
        protected string entryFormat = "";

        // Selected appointments
        protected List<Appointment> selectedAppointments = new List<Appointment>();

        // Category colours
        protected Dictionary<string, Color> categoryColors = new Dictionary<string, Color>();

        /// <summary>
        /// Failures in designer setup or query loading are reported, not thrown, so construction
        /// always completes.
        /// </summary>
        public ClientActionCalendar(ILetterInterface li, IDataInterface di)
        {
            this.li = li;
            this.di = di;

            try
            {
                InitializeComponent();
                LoadQuery();
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions exception [CA101]: " + ex.Message);
            }
        }

        #endregion

        #region Appointment Events and Methods

        /// <summary>
        /// Deleting only marks the row archived; nothing is removed from the database. Each row is
        /// updated separately, and the first appointment whose row cannot be loaded ends the loop.
        /// </summary>
        public void AppointmentDelete(IEnumerable<Appointment> appointments)
        {
            DataRow clientRow;
            foreach (Appointment appointment in appointments)
            {
                clientRow = SelectAppointmentData(appointment);
                if (clientRow == null) break;

                // Archive row
                clientRow["ClientActionsArchived"] = true;

                // Update
                UpdateAppointmentData();
            }
        }
        
        public void AppointmentEdit(Appointment appointment)
        {
            // Guid.Empty skips the dialog. Consumers are told to reload only when the form returns
            // OK.
            Guid rowId = AppointmentGuid(appointment);
            
            if (rowId != Guid.Empty)
            {
                ClientActionsEdit cse = new ClientActionsEdit(rowId, di);
                if (cse.ShowDialog() == DialogResult.OK)
                    ClientActionsMediator.Instance.UpdateConsumers();
            }
        }

        /// <summary>
        /// Recovers the row Id from the "[RID:...]" tag that LoadActions appends to the subject.
        /// For a subject ending "...\r\n\r\n[RID:abc]", the text after "RID:" is "abc]", and
        /// dropping the last character leaves "abc". An empty subject reports the problem and
        /// returns Guid.Empty, which callers treat as "no row".
        /// </summary>
        protected Guid AppointmentGuid(Appointment appointment)
        {
            Guid rowId = Guid.Empty;
            int index;
            string id = "";
            id = appointment.Subject;
            if ((index = id.IndexOf("RID:")) >= 0)
            {
                id = id.Substring(index + 4);
                id = id.Substring(0, id.Length - 1);
            }
            
            if (id.Length > 0)
                rowId = new Guid(id);
            else
                DiagnosticsMediator.Show("Unable to find appointment identifier");
            return rowId;
        }
        #endregion

        #region Fee Earners

        protected void BindOwners()
        {
            calendarInfo.DataBindingsForOwners.SetDataBinding(
                feeEarnersSelect.EarnerSet, feeEarnersSelect.DataMember);
            calendarInfo.DataBindingsForOwners.BindingContextControl = this;
            calendarInfo.DataBindingsForOwners.KeyMember = "EarnerReference";
            calendarInfo.DataBindingsForOwners.RefreshData();

            // Rebinding rebuilds the owners, so all are hidden first. Only the selected earners
            // are shown again by LoadActions or SetOwnerVisibility.
            foreach (Owner owner in calendarInfo.Owners)
                owner.Visible = false;
        }

        #endregion
        #region Saving and Loading

        /// <summary>
        /// Hides the control and reports whether it is now hidden. When closing, the Filter tool is
        /// detached from the query control before that control is disposed, so the toolbar does not
        /// keep a disposed control. The query is saved even if that cleanup fails.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            this.Visible = false;
            if (closing)
            {
                try
                {
                    // Prepare query selection for closing
                    mainToolbarsManager.Tools["Filter"].Control = null;
                    clientActionsQueryControl.Dispose();
                    clientActionsQueryControl = null;
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions Calendar ... Cleaning up query selector [CAC105]: " + e.Message);
                }
                SaveQuery();
            }

            return !this.Visible;
        }

        /// <summary>
        /// If loading fails, viewQuery keeps the new instance it was created with.
        /// </summary>
        protected void LoadQuery()
        {
            try { viewQuery = SettingsSaver.Load<ClientActionsViewQuery>("ClientActionCalendar"); }
            catch (Exception ex)
            { DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed load action query info [CAC104]: " + ex.Message); }
        }
        #endregion

        #region Actions Methods 
 
        public void NowVisible()
        {
            // Brings the control to the front of its parent and fills it. This is done only when
            // either setting is out of place.
            if (Dock != DockStyle.Fill || Parent.Controls.GetChildIndex(this) != 0)
            {
                try
                {
                    Parent.Controls.SetChildIndex(this, 0);
                    Dock = DockStyle.Fill;
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set actions view position: " + ex.Message);
                }
            }
            // A client-filtered query is reloaded every time the control is shown, as is any
            // update that arrived while it was hidden. The query is saved first.
            if (viewQuery.byClient || refreshOnVisible)
            {
                SaveQuery();
                LoadActions();
                refreshOnVisible = false;
            }
        }

        protected void LoadActions()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                calendarInfo.Appointments.Clear();

#region Restrict the query to the weeks of the displayed month
                Month month = monthView.FirstMonth;
                viewQuery.ActionDate = new DateTime(month.Year.YearNumber, month.MonthNumber, 1);
                viewQuery.ActionEndDate = new DateTime(
                    month.Year.YearNumber, month.MonthNumber,
                    DateTime.DaysInMonth(month.Year.YearNumber, month.MonthNumber));
                // Only the start/end range filters by date here; the date-type filter is switched
                // off so the two don't combine.
                viewQuery.byStartEndDate = true;
                viewQuery.byActionDate = DateType.None;

                // Widen the range to whole Monday-to-Sunday weeks, matching the calendar's Monday
                // first day, so the leading and trailing days shown for the month are filled too.
                // If the 1st is a Wednesday, ActionDate steps back two days. If the last day is a
                // Friday, ActionEndDate steps forward two days.
                while (viewQuery.ActionDate.DayOfWeek != DayOfWeek.Monday)
                    viewQuery.ActionDate = viewQuery.ActionDate - new TimeSpan(1, 0, 0, 0);

                while (viewQuery.ActionEndDate.DayOfWeek != DayOfWeek.Sunday)
                    viewQuery.ActionEndDate = viewQuery.ActionEndDate + new TimeSpan(1, 0, 0, 0);

                DataRowCollection rows = null;
                if (DatabaseConnectionInfo.SqlDb)
                {
                    try
                    {
                        using (SQLClientActionsTableAdapter ca =
                            new SQLClientActionsTableAdapter())
                        {
                            ca.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ca.ClearBeforeFill = true;
                            ca.Fill(viewQuery, (ClientActionsViewSet.SQLClientActionsDataTable)viewSet.SQLClientActions);
                            rows = viewSet.SQLClientActions.Rows;
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to load action:  " + ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        using (ClientActionsViewSetTableAdapters.AccessClientActionsTableAdapter ca =
                            new ClientActionsViewSetTableAdapters.AccessClientActionsTableAdapter())
                        {
                            ca.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ca.ClearBeforeFill = true;
                            ca.Fill(viewQuery, (ClientActionsViewSet.AccessClientActionsDataTable)viewSet.AccessClientActions);
                            rows = viewSet.AccessClientActions.Rows;
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to load actions:  " + ex.Message);

                    }
                }
#endregion

                DateTime stDataBind, enDataBind;
                string subject;
                Appointment oldAppointment;
                object o;
                string contractNo;
                string objective;
                string cat;

                foreach (DataRow clientActionsRow in rows)
                {
                    stDataBind = Convert.ToDateTime(clientActionsRow["ActionDate"]);
                    enDataBind = Convert.ToDateTime(clientActionsRow["ActionEndDate"]);
                    contractNo = ContractHelper.ToLongContractNo(clientActionsRow["ContractNo"].ToString());
                    objective = "";
                    o = clientActionsRow["Objective"];
                    if (o.GetType() != typeof(DBNull))
                    {
                        objective = clientActionsRow["Objective"].ToString();
                        if (objective.Length > 255)
                            objective = objective.Substring(0, 255);
                    }
                    
                    subject = entryFormat;
                    // Replace is case sensitive, so only these exact upper-case tags are
                    // substituted. Any other text in the format is kept as typed.
                    subject = subject.Replace("<SURNAME>", clientActionsRow["Surname"].ToString());
                    subject = subject.Replace("<FIRSTNAME>", clientActionsRow["FirstName"].ToString());
                    // An empty first name gives an empty initial.
                    subject = subject.Replace("<INITIAL>", new string(clientActionsRow["FirstName"].ToString().Take(1).ToArray()));
                    subject = subject.Replace("<UFN>", clientActionsRow["UFN"].ToString());
                    subject = subject.Replace("<CONTRACT>", contractNo);
                    subject = subject.Replace("<TITLE>", clientActionsRow["Title"] != DBNull.Value ? clientActionsRow["Title"].ToString() : "?");
                    subject = subject.Replace("<CATEGORY>", clientActionsRow["Category"] != DBNull.Value ? clientActionsRow["Category"].ToString() : "?");
                    subject = subject.Replace("<LOCATION>", clientActionsRow["Location"] != DBNull.Value ? clientActionsRow["Location"].ToString() : "?");
                    subject = subject.Replace("<OBJECTIVE>", clientActionsRow["Objective"] != DBNull.Value ? clientActionsRow["Objective"].ToString() : "?");
                    // The "[RID:<Id>]" tag must stay the last text in the subject, because
                    // AppointmentGuid takes everything after "RID:" and then drops the final
                    // character, the closing bracket. Any text appended after it would end up
                    // inside the parsed identifier.
                    subject += "\r\n\r\n[RID:" + clientActionsRow["Id"] + "]";

                    oldAppointment = calendarInfo.Appointments.Add(stDataBind, enDataBind, subject);
                    // Appointments are keyed by Agent, which must match the owners'
                    // EarnerReference key set in BindOwners for the action to appear under its fee
                    // earner.
                    oldAppointment.OwnerKey = clientActionsRow["Agent"].ToString();
                    cat = clientActionsRow["Category"] != DBNull.Value ? clientActionsRow["Category"].ToString() : "?";
                    // A missing category is shown as "?". Categories with no saved colour use
                    // WhiteSmoke, the same default offered in Setup.
                    oldAppointment.Appearance.BackColor = categoryColors.ContainsKey(cat) ? categoryColors[cat] : Color.WhiteSmoke;
                }

                // Show earners for loaded actions
                foreach (string earnerReference in feeEarnersSelect.SelectedEarners)
                {
                    // Each earner is shown separately, so one selected earner missing from the
                    // owners list does not stop the rest being shown.
                    try
                    {
                        calendarInfo.Owners[earnerReference].Visible = true;
                    }
                    catch (Exception exOwnerShow)
                    {
                        Trace.WriteLine("Earner missing in data refresh? " + exOwnerShow.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show(ex.ToString());
            }
            // Placed after the catch, which does not rethrow, so the wait cursor is always
            // cleared.
            Cursor = Cursors.Default;
        }

        protected void SaveQuery()
        {
            SettingsSaver.Save("ClientActionCalendar", viewQuery);
        }

        /// <summary>
        /// Loads the single database row behind an appointment into editSet. ClearBeforeFill leaves
        /// that row as the only one in the table, so the following Update writes just this row.
        /// Returns null when the identifier is empty, the row is not found, or the fill fails.
        /// </summary>
        protected DataRow SelectAppointmentData(Appointment appointment)
        {
            DataRow clientRow = null;
            Guid clientRowId = AppointmentGuid(appointment);
            if (clientRowId != Guid.Empty)
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    try
                    {
                        using (SqlClientActionsTableAdapter a =
                            new SqlClientActionsTableAdapter())
                        {
                            a.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            a.ClearBeforeFill = true;
                            a.Fill(editSet.SqlClientActions, clientRowId);
                            if (editSet.SqlClientActions.Rows.Count > 0)
                                clientRow = editSet.SqlClientActions.Rows[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to find action in database:  " + ex.Message);

                    }
                }
                else
                {
                    try
                    {
                        using (ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter a =
                            new ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter())
                        {
                            a.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            a.ClearBeforeFill = true;
                            a.Fill((ClientActionsEditSet.AccessClientActionsDataTable)editSet.AccessClientActions, clientRowId);
                            if (editSet.AccessClientActions.Rows.Count > 0)
                                clientRow = editSet.AccessClientActions.Rows[0];
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to load actions:  " + ex.Message);

                    }
                }
            }
            // The row is stamped with the editor and time as soon as it is fetched, so every
            // caller that goes on to update it records who changed it.
            if (clientRow != null)
            {
                clientRow["ClientActionsLastUpdate"] = BaseTime.Now;
                clientRow["ClientActionsLastEditor"] = DiagnosticsMediator.MachineName;
            }
            return clientRow;
        }

        /// <summary>
        /// The month view filter is rebuilt from every currently visible owner, not just the one
        /// changed, so it always matches the day view. An unknown key is traced and ignored.
        /// </summary>
        protected void SetOwnerVisibility(string ownerKey, bool visible)
        {
            try
            {
                calendarInfo.Owners[ownerKey].Visible = visible;

                dayView.Refresh();

                List<string> ownerKeys = new List<string>();
                foreach (Owner owner in calendarInfo.Owners)
                    if (owner.Visible) ownerKeys.Add(owner.Key);
                monthView.FilteredByOwnerKeys = ownerKeys.ToArray();
                weekView.Refresh();
            }
            catch (Exception e)
            {
                Trace.WriteLine("Earner missing? " + e.Message);
            }
        }

        /// <summary>
        /// Writes pending editSet changes, then tells every consumer, including this control, to
        /// reload. Failures are shown and not rethrown.
        /// </summary>
        protected void UpdateAppointmentData()
        {
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (SqlClientActionsTableAdapter a =
                        new SqlClientActionsTableAdapter())
                    {
                        a.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        a.Update(editSet.SqlClientActions);
                    }
                }
                else
                {
                    using (ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter a =
                        new ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter())
                    {
                        a.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        a.Update((ClientActionsEditSet.AccessClientActionsDataTable)editSet.AccessClientActions);
                    }
                }
                
                ClientActionsMediator.Instance.UpdateConsumers();
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to update Client Actions: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the owner and times of the appointments captured by the last move back to their
        /// rows. Both drag-complete and active-owner-changed call this, so the list is emptied
        /// here and a later owner change does not write the old move over newer edits. The first
        /// appointment whose row cannot be loaded ends the loop.
        /// </summary>
        protected void UpdateSelectedAppointments()
        {
            DataRow clientRow;
            List<Appointment> movedAppointments = selectedAppointments;
            selectedAppointments = new List<Appointment>();
            foreach (Appointment appointment in movedAppointments)
            {
                clientRow = SelectAppointmentData(appointment);
                if (clientRow == null) break;

                // Move row
                clientRow["Agent"] = appointment.OwnerKey;
                clientRow["ActionDate"] = appointment.StartDateTime;
                clientRow["ActionEndDate"] = appointment.EndDateTime;

                Trace.WriteLine("USAppoint - Agent: " + appointment.OwnerKey + " ST: " +
                    appointment.StartDateTime.ToShortTimeString() + " ET: " +
                    appointment.EndDateTime.ToShortTimeString());

                // Update
                UpdateAppointmentData();
            }
        }

        #endregion

        #region Event handlers
        
        /// <summary>
        /// Mediator callback. While hidden, only a flag is set, and the reload waits until
        /// NowVisible.
        /// </summary>
        public void UpdateClientActions()
        {
            Trace.WriteLine("UpdateClientActions");
            if (!Visible)
            {
                refreshOnVisible = true;
                return;
            }
            LoadActions();
        }

        #endregion
        #region Main View event handlers

        private void ClientActionCalendar_Load(object sender, EventArgs e)
        {
            // Load custom category colours
            List<MiviTro.KVPair<string, string>> categoryColorPairs =
            UserSettings.GetObject("ClientActionCalendarCategoryColors",
                new List<MiviTro.KVPair<string, string>>());
            // Colours are stored as HTML colour strings. A repeated key keeps the last value.
            foreach (MiviTro.KVPair<string, string> kv in categoryColorPairs)
                categoryColors[kv.Key] = ColorTranslator.FromHtml(kv.Value);
            entryFormat = UserSettings.GetValue("ClientActionCalendarEntryFormat", DefaultEntryFormat).ToString();

            #region Set Monday working hours
            // Working hours are set for Monday only.
            calendarInfo.DaysOfWeek[DayOfWeek.Monday].WorkDayStartTime = new DateTime(1, 1, 1, 9, 0, 0);
            calendarInfo.DaysOfWeek[DayOfWeek.Monday].WorkDayEndTime = new DateTime(1, 1, 1, 17, 0, 0);
            #endregion

            BindOwners();

            clientActionsQueryControl.CurrentQuery = viewQuery;
           
            // Registered last, so updates arrive only after owners are bound and the query control
            // holds the loaded query.
            ClientActionsMediator.Instance.AddConsumer(this);
        }



        #endregion

        #region Fee Earners event handlers
        private void feeEarnersSelect_EarnerAdded(object sender, FeeEarnerAdded e)
        {
            SetOwnerVisibility(e.EarnerReference, true);
        }

        private void feeEarnersSelect_EarnerRemoved(object sender, FeeEarnerRemoved e)
        {
            SetOwnerVisibility(e.EarnerReference, false);
        }

        private void feeEarnersSelect_EarnersLoaded(object sender, EventArgs e)
        {
            BindOwners();
        }

        #endregion

        #region Calendar Info event handlers

        /// <summary>
        /// The query range is taken from the first displayed month, so scrolling needs a reload.
        /// </summary>
        private void monthView_AfterMonthScroll(object sender, EventArgs e)
        {
            LoadActions();
        }

        #endregion

        #region Day View event handlers

        private void calendarInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                ClientActionsEdit cse = new ClientActionsEdit(
                    e.Appointment.Owner.Key, e.Appointment.StartDateTime, e.Appointment.EndDateTime);
                if (cse.ShowDialog() == DialogResult.OK)
                    ClientActionsMediator.Instance.UpdateConsumers();
            }
            // The built-in dialog is always suppressed. Licensed users get the action edit form
            // instead, prefilled with the clicked owner and time range.
            e.Cancel = true;

        }

        private void dayView_BeforeAppointmentEdited(object sender, CancelableAppointmentEventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
                AppointmentEdit(e.Appointment);
            // The built-in editor is always cancelled. Changes go through the edit form and show
            // up on reload.
            e.Cancel = true;
        }

        private void dayView_BeforeAppointmentsDeleted(object sender, BeforeAppointmentsDeletedEventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
                AppointmentDelete(e.Appointments);
            // Always cancelled: the control never removes the appointments itself, and the display
            // changes only when consumers reload after the archive.
            e.Cancel = true;
        }

        /// <summary>
        /// Only the new start and end are written; the owner stays unchanged.
        /// </summary>
        private void dayView_AfterAppointmentResized(object sender, AppointmentEventArgs e)
        {
            DataRow clientRow = SelectAppointmentData(e.Appointment);
            if (clientRow != null)
            {
                clientRow["ActionDate"] = e.Appointment.StartDateTime;
                clientRow["ActionEndDate"] = e.Appointment.EndDateTime;
                UpdateAppointmentData();
            }
        }

        private void dayView_AppointmentsDragComplete(object sender, AppointmentsDragCompleteEventArgs e)
        {
            UpdateSelectedAppointments();
        }

        private void dayView_AfterActiveOwnerChanged(object sender, AfterActiveOwnerChangedEventArgs e)
        {
            UpdateSelectedAppointments();
        }

        /// <summary>
        /// Records the moved appointments so the later drag-complete or owner-change handler knows
        /// which rows to write.
        /// </summary>
        private void dayView_AfterAppointmentsMoved(object sender, AfterAppointmentsMovedEventArgs e)
        {
            selectedAppointments = new List<Appointment>();
            foreach (Appointment appointment in e.Appointments)
            {
                selectedAppointments.Add(appointment);
                Trace.WriteLine("SE Added - Agent: " + appointment.OwnerKey + " ST: " + 
                    appointment.StartDateTime.ToShortTimeString() + " ET: " + 
                    appointment.EndDateTime.ToShortTimeString());
            }
        }

        #endregion

        #region Week View event handlers

        private void weekView_AfterActiveOwnerChanged(object sender, AfterActiveOwnerChangedEventArgs e)
        {
        }

        private void weekView_BeforeAppointmentEdit(object sender, BeforeAppointmentEditEventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
                AppointmentEdit(e.Appointment);
            e.Cancel = true;
        }

        #endregion

        #region Subordinate control event handlers

        private void clientActionsQueryControl_QueryChanged(object sender, EventArgs e)
        {
            LoadActions();
        }

        #endregion

        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Refresh":
                    LoadActions();
                    break;
                case "Setup":
                    List<string> categories = new List<string>(Favorites.Instance["Categories",true,null]);
                    List<KeyValuePair<string,Color>> availableList = new List<KeyValuePair<string,Color>>();
                    foreach (string c in categories)
                        availableList.Add(new KeyValuePair<string,Color>(c, 
                            categoryColors.ContainsKey(c) ? categoryColors[c] : Color.WhiteSmoke));
                    CalendarSetupForm csf = new CalendarSetupForm(availableList.AsEnumerable<KeyValuePair<string, Color>>(), 
                        entryFormat, EntryHelp);
                    if (csf.ShowDialog() == DialogResult.OK)
                    {
                        // Colours returned by the form are merged into the existing map. The whole
                        // map is then saved, including categories not offered this time. The
                        // reload applies the new colours and format.
                        foreach (MiviTro.KVPair<string, Color> c in csf.ColorMap)
                            categoryColors[c.Key] = c.Value;
                        List<MiviTro.KVPair<string, string>> categoryColor = new List<MiviTro.KVPair<string,string>>();
                        foreach (string c in categoryColors.Keys)
                            categoryColor.Add(new MiviTro.KVPair<string, string>(c, ColorTranslator.ToHtml(categoryColors[c])));
                        UserSettings.SetObject("ClientActionCalendarCategoryColors", categoryColor);
                        entryFormat = csf.EntryFormat;
                        UserSettings.SetValue("ClientActionCalendarEntryFormat", entryFormat);
                        LoadActions();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancelling these before-events on a read-only licence stops the move, resize or owner
        /// change, so the matching after-handlers that write to the database do not run.
        /// </summary>
        private void dayView_BeforeActiveOwnerChanged(object sender, BeforeActiveOwnerChangedEventArgs e)
        {
            if (DatabaseConnectionInfo.ReadOnlyLicense)
                e.Cancel = true;
        }

        private void dayView_BeforeAppointmentResized(object sender, BeforeAppointmentResizedEventArgs e)
        {
            if (DatabaseConnectionInfo.ReadOnlyLicense)
                e.Cancel = true;
        }

        private void dayView_BeforeAppointmentsMoved(object sender, CancelableAppointmentsEventArgs e)
        {
            if (DatabaseConnectionInfo.ReadOnlyLicense)
                e.Cancel = true;
        }

#region Designer created code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            JalvaVo.ClientActionsViewQuery clientActionsViewQuery1 = new JalvaVo.ClientActionsViewQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientActionCalendar));
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ClientActionsCalendar");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Query");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SelectFeeEarners");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Filter");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Display");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Filter");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintDocs");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetCompleted");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearCompleted");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("SelectFeeEarners");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Setup");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.feeEarnersSelect = new AlbeZo.FeeEarnersSelect();
            this.clientActionsQueryControl = new JalvaVo.ClientActionsQueryControl();
            this.dayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.calendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.weekView = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this._ClientActionView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientActionView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ClientActionCalendar_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.mainCalendarPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.monthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.clientDetailsControl = new BLAidClientDetails.ClientDetailsControl();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weekView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.ClientActionCalendar_Fill_Panel.ClientArea.SuspendLayout();
            this.ClientActionCalendar_Fill_Panel.SuspendLayout();
            this.mainCalendarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.feeEarnersSelect);
            this.ultraTabPageControl1.Controls.Add(this.clientActionsQueryControl);
            this.ultraTabPageControl1.Controls.Add(this.dayView);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(997, 441);
            // 
            // feeEarnersSelect
            // 
            this.feeEarnersSelect.Key = "ClientActionsCalendar";
            this.feeEarnersSelect.Location = new System.Drawing.Point(737, 125);
            this.feeEarnersSelect.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.feeEarnersSelect.Name = "feeEarnersSelect";
            this.feeEarnersSelect.Size = new System.Drawing.Size(431, 481);
            this.feeEarnersSelect.TabIndex = 3;
            this.feeEarnersSelect.EarnerRemoved += new System.EventHandler<AlbeZo.FeeEarnerRemoved>(this.feeEarnersSelect_EarnerRemoved);
            this.feeEarnersSelect.EarnerAdded += new System.EventHandler<AlbeZo.FeeEarnerAdded>(this.feeEarnersSelect_EarnerAdded);
            this.feeEarnersSelect.EarnersLoaded += new System.EventHandler<System.EventArgs>(this.feeEarnersSelect_EarnersLoaded);
            // 
            // clientActionsQueryControl
            // 
            this.clientActionsQueryControl.BackColor = System.Drawing.SystemColors.Control;
            this.clientActionsQueryControl.CalendarMode = true;
            clientActionsViewQuery1.ActionDate = new System.DateTime(((long)(0)));
            clientActionsViewQuery1.ActionEndDate = new System.DateTime(((long)(0)));
            clientActionsViewQuery1.Agent = null;
            clientActionsViewQuery1.Archived = false;
            clientActionsViewQuery1.byActionDate = JalvaVo.DateType.None;
            clientActionsViewQuery1.byAgent = false;
            clientActionsViewQuery1.byCategory = false;
            clientActionsViewQuery1.byClient = false;
            clientActionsViewQuery1.byCompleted = false;
            clientActionsViewQuery1.byContractNo = false;
            clientActionsViewQuery1.byCreator = false;
            clientActionsViewQuery1.byFirstName = false;
            clientActionsViewQuery1.byLocation = false;
            clientActionsViewQuery1.byStartEndDate = false;
            clientActionsViewQuery1.bySurname = false;
            clientActionsViewQuery1.byTitle = false;
            clientActionsViewQuery1.byUFN = false;
            clientActionsViewQuery1.Category = null;
            clientActionsViewQuery1.Completed = false;
            clientActionsViewQuery1.ContractNo = null;
            clientActionsViewQuery1.Creator = null;
            clientActionsViewQuery1.FirstName = null;
            clientActionsViewQuery1.Location = null;
            clientActionsViewQuery1.Surname = null;
            clientActionsViewQuery1.Title = null;
            clientActionsViewQuery1.UFN = null;
            this.clientActionsQueryControl.CurrentQuery = clientActionsViewQuery1;
            this.clientActionsQueryControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clientActionsQueryControl.Location = new System.Drawing.Point(208, 125);
            this.clientActionsQueryControl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.clientActionsQueryControl.Name = "clientActionsQueryControl";
            this.clientActionsQueryControl.Size = new System.Drawing.Size(592, 564);
            this.clientActionsQueryControl.TabIndex = 2;
            this.clientActionsQueryControl.QueryChanged += new System.EventHandler(this.clientActionsQueryControl_QueryChanged);
            // 
            // dayView
            // 
            this.dayView.CalendarInfo = this.calendarInfo;
            this.dayView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayView.GroupingStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.OwnerWithinDate;
            this.dayView.Location = new System.Drawing.Point(0, 0);
            this.dayView.Name = "dayView";
            this.dayView.Size = new System.Drawing.Size(997, 441);
            this.dayView.TabIndex = 0;
            this.dayView.Text = "Day View";
            this.dayView.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.SixtyMinutes;
            this.dayView.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.dayView_BeforeAppointmentEdited);
            this.dayView.BeforeAppointmentsMoved += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsMovedEventHandler(this.dayView_BeforeAppointmentsMoved);
            this.dayView.AfterAppointmentsMoved += new Infragistics.Win.UltraWinSchedule.AfterAppointmentsMovedEventHandler(this.dayView_AfterAppointmentsMoved);
            this.dayView.BeforeAppointmentResized += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentResizedEventHandler(this.dayView_BeforeAppointmentResized);
            this.dayView.AfterAppointmentResized += new Infragistics.Win.UltraWinSchedule.AfterAppointmentResizedEventHandler(this.dayView_AfterAppointmentResized);
            this.dayView.BeforeAppointmentsDeleted += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventHandler(this.dayView_BeforeAppointmentsDeleted);
            this.dayView.BeforeActiveOwnerChanged += new Infragistics.Win.UltraWinSchedule.BeforeActiveOwnerChangedEventHandler(this.dayView_BeforeActiveOwnerChanged);
            this.dayView.AfterActiveOwnerChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveOwnerChangedEventHandler(this.dayView_AfterActiveOwnerChanged);
            this.dayView.AppointmentsDragComplete += new Infragistics.Win.UltraWinSchedule.AppointmentsDragCompleteEventHandler(this.dayView_AppointmentsDragComplete);
            // 
            // calendarInfo
            // 
            this.calendarInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.calendarInfo.DataBindingsForOwners.BindingContextControl = this;
            this.calendarInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Monday;
            this.calendarInfo.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.calendarInfo_BeforeDisplayAppointmentDialog);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.weekView);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(997, 441);
            // 
            // weekView
            // 
            this.weekView.ActivityDisplayStyle = Infragistics.Win.UltraWinSchedule.ActivityDisplayStyleEnum.Full;
            this.weekView.AutoAppointmentDialog = false;
            this.weekView.CalendarInfo = this.calendarInfo;
            this.weekView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekView.Location = new System.Drawing.Point(0, 0);
            this.weekView.Name = "weekView";
            this.weekView.OwnerDisplayStyle = Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Separate;
            this.weekView.ScrollbarVisible = false;
            this.weekView.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.weekView.ShowEditorButtons = Infragistics.Win.UltraWinSchedule.ShowEditorButtons.Auto;
            this.weekView.ShowOwnerHeader = Infragistics.Win.DefaultableBoolean.True;
            this.weekView.Size = new System.Drawing.Size(997, 441);
            this.weekView.TabIndex = 0;
            this.weekView.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.weekView_BeforeAppointmentEdit);
            this.weekView.AfterActiveOwnerChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveOwnerChangedEventHandler(this.weekView_AfterActiveOwnerChanged);
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "Filter.bmp");
            this.mainImageList.Images.SetKeyName(1, "clients.bmp");
            this.mainImageList.Images.SetKeyName(2, "CalendarColor.bmp");
            this.mainImageList.Images.SetKeyName(3, "cds10.bmp");
            // 
            // _ClientActionView_Toolbars_Dock_Area_Top
            // 
            this._ClientActionView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientActionView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientActionView_Toolbars_Dock_Area_Top.Name = "_ClientActionView_Toolbars_Dock_Area_Top";
            this._ClientActionView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1175, 127);
            this._ClientActionView_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.ImageListSmall = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            ribbonTab1.Caption = "Client Actions Calendar";
            ribbonGroup2.Caption = "Query";
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupControlContainerTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupControlContainerTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupControlContainerTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupControlContainerTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            popupControlContainerTool2,
            popupControlContainerTool3});
            ribbonGroup3.Caption = "Display";
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup2,
            ribbonGroup3});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            this.mainToolbarsManager.ShowFullMenusDelay = 500;
            appearance3.Image = "cancel1.bmp";
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = "cancel1.bmp";
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool9.SharedPropsInternal.Caption = "Add";
            appearance5.Image = "comp5.bmp";
            buttonTool8.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = "comp5.bmp";
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool8.SharedPropsInternal.Caption = "Edit";
            appearance7.Image = "bmp00001.bmp";
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = "bmp00001.bmp";
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool10.SharedPropsInternal.Caption = "Select";
            appearance9.Image = "comp3.bmp";
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            buttonTool12.SharedPropsInternal.Caption = "Archive";
            appearance10.Image = "comp4.bmp";
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            buttonTool14.SharedPropsInternal.Caption = "Restore";
            buttonTool14.SharedPropsInternal.Enabled = false;
            appearance11.Image = "resize.bmp";
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = "resize.bmp";
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool16.SharedPropsInternal.Caption = "Reset Grid";
            buttonTool16.SharedPropsInternal.ToolTipText = "Reset Grid";
            appearance13.Image = "archive2.bmp";
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = "archive2.bmp";
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool17.SharedPropsInternal.Caption = "Export";
            buttonTool17.SharedPropsInternal.ToolTipText = "Export Grid";
            appearance15.Image = "archive1.bmp";
            buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = "archive1.bmp";
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool18.SharedPropsInternal.Caption = "Print Grid";
            buttonTool18.SharedPropsInternal.ToolTipText = "Print Grid";
            popupControlContainerTool4.ControlName = "clientActionsQueryControl";
            popupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance17.Image = "Filter.bmp";
            popupControlContainerTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = "Filter.bmp";
            popupControlContainerTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            popupControlContainerTool4.SharedPropsInternal.Caption = "Filter";
            appearance19.Image = "archive1.bmp";
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            buttonTool19.SharedPropsInternal.Caption = "Print Docs";
            appearance20.Image = "cds8.bmp";
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance20;
            buttonTool20.SharedPropsInternal.Caption = "Set Completed";
            appearance21.Image = "cds9.bmp";
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            buttonTool21.SharedPropsInternal.Caption = "Clear Completed";
            popupControlContainerTool5.ControlName = "feeEarnersSelect";
            appearance22.Image = "clients.bmp";
            popupControlContainerTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            popupControlContainerTool5.SharedPropsInternal.Caption = "Select Fee Earners";
            appearance23.Image = "CalendarColor.bmp";
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            buttonTool22.SharedPropsInternal.Caption = "Setup";
            appearance24.Image = "cds10.bmp";
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            buttonTool23.SharedPropsInternal.Caption = "Refresh";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool8,
            buttonTool10,
            buttonTool12,
            buttonTool14,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            popupControlContainerTool4,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            popupControlContainerTool5,
            buttonTool22,
            buttonTool23});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _ClientActionView_Toolbars_Dock_Area_Bottom
            // 
            this._ClientActionView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 623);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Name = "_ClientActionView_Toolbars_Dock_Area_Bottom";
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1175, 0);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Left
            // 
            this._ClientActionView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientActionView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 127);
            this._ClientActionView_Toolbars_Dock_Area_Left.Name = "_ClientActionView_Toolbars_Dock_Area_Left";
            this._ClientActionView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 496);
            this._ClientActionView_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Right
            // 
            this._ClientActionView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientActionView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1175, 127);
            this._ClientActionView_Toolbars_Dock_Area_Right.Name = "_ClientActionView_Toolbars_Dock_Area_Right";
            this._ClientActionView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 496);
            this._ClientActionView_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // ClientActionCalendar_Fill_Panel
            // 
            // 
            // ClientActionCalendar_Fill_Panel.ClientArea
            // 
            this.ClientActionCalendar_Fill_Panel.ClientArea.Controls.Add(this.mainCalendarPanel);
            this.ClientActionCalendar_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClientActionCalendar_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientActionCalendar_Fill_Panel.Location = new System.Drawing.Point(0, 152);
            this.ClientActionCalendar_Fill_Panel.Name = "ClientActionCalendar_Fill_Panel";
            this.ClientActionCalendar_Fill_Panel.Size = new System.Drawing.Size(1175, 471);
            this.ClientActionCalendar_Fill_Panel.TabIndex = 8;
            // 
            // mainCalendarPanel
            // 
            this.mainCalendarPanel.ColumnCount = 2;
            this.mainCalendarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.mainCalendarPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainCalendarPanel.Controls.Add(this.mainTabControl, 1, 0);
            this.mainCalendarPanel.Controls.Add(this.monthView, 0, 0);
            this.mainCalendarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainCalendarPanel.Location = new System.Drawing.Point(0, 0);
            this.mainCalendarPanel.Name = "mainCalendarPanel";
            this.mainCalendarPanel.RowCount = 1;
            this.mainCalendarPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainCalendarPanel.Size = new System.Drawing.Size(1175, 471);
            this.mainCalendarPanel.TabIndex = 0;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl2);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.Location = new System.Drawing.Point(173, 3);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mainTabControl.Size = new System.Drawing.Size(999, 465);
            this.mainTabControl.TabIndex = 6;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            ultraTab1.Appearance = appearance1;
            ultraTab1.Key = "Day";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Day";
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            ultraTab2.Appearance = appearance2;
            ultraTab2.Key = "Week";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Week";
            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mainTabControl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.mainTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(997, 441);
            // 
            // monthView
            // 
            this.monthView.BackColor = System.Drawing.SystemColors.Window;
            this.monthView.CalendarInfo = this.calendarInfo;
            this.monthView.Location = new System.Drawing.Point(3, 3);
            this.monthView.Name = "monthView";
            this.monthView.Size = new System.Drawing.Size(146, 130);
            this.monthView.TabIndex = 0;
            this.monthView.AfterMonthScroll += new System.EventHandler(this.monthView_AfterMonthScroll);
            // 
            // clientDetailsControl
            // 
            this.clientDetailsControl.BackColor = System.Drawing.Color.White;
            this.clientDetailsControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clientDetailsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientDetailsControl.Location = new System.Drawing.Point(0, 127);
            this.clientDetailsControl.Name = "clientDetailsControl";
            this.clientDetailsControl.Size = new System.Drawing.Size(1175, 25);
            this.clientDetailsControl.TabIndex = 11;
            // 
            // ClientActionCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ClientActionCalendar_Fill_Panel);
            this.Controls.Add(this.clientDetailsControl);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Bottom);
            this.Name = "ClientActionCalendar";
            this.Size = new System.Drawing.Size(1175, 623);
            this.Load += new System.EventHandler(this.ClientActionCalendar_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dayView)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.weekView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.ClientActionCalendar_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ClientActionCalendar_Fill_Panel.ResumeLayout(false);
            this.mainCalendarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monthView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList mainImageList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.Misc.UltraPanel ClientActionCalendar_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Bottom;
        private BLAidClientDetails.ClientDetailsControl clientDetailsControl;
        private System.Windows.Forms.TableLayoutPanel mainCalendarPanel;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti monthView;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinSchedule.UltraDayView dayView;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinSchedule.UltraWeekView weekView;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calendarInfo;
        private ClientActionsQueryControl clientActionsQueryControl;
        private FeeEarnersSelect feeEarnersSelect;


#endregion

}
}
