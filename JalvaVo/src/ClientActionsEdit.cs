using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using AlbeZo;
using ValreRo;
using ZalraTro;
using TeldaLin;
using ValbeRia;

namespace JalvaVo
{
    public partial class ClientActionsEdit : Form
    {

        //the id for this client action
        protected Guid clientAction = Guid.NewGuid();
        //the initial item in the client actions list
        protected ClientActionItem initialItem = new ClientActionItem();

        //whether the record is new
        protected bool newRecord;
        //whether an edit has been made to the record
        protected bool edited;

        //the active favorites
        protected List<String> favTitles = new List<string>();
        protected List<String> favLocations = new List<string>();
        protected List<String> favCategories = new List<string>();

        //the dataset for editing the client actions
        protected ClientActionsEditSet actionEditSet = new ClientActionsEditSet();

        //the data interface
        protected IDataInterface di;

        //constructor for when a new action is to be added
        public ClientActionsEdit(IDataInterface di)
        {
            //set the data interface
            this.di = di;
            //set up the values for the initial client action
            initialItem.Agent = FeeEarnerProvider.Instance.DefaultAgent;
            initialItem.ActionDate = BaseTime.Now;
            // TimeSpan(0, 12, 0) is hours, minutes, seconds, so a new action defaults to twelve
            // minutes long. For example, opened at 10:00 it runs from 10:00 to 10:12.
            initialItem.ActionEndDate = BaseTime.Now + new TimeSpan(0, 12, 0);
            //record is new
            newRecord = true;
            InitializeComponent();
        }

        //constructor for when editing a client action
        public ClientActionsEdit(Guid clientAction, IDataInterface di)
        {
            //set the data interface
            this.di = di;
            //set the client action
            this.clientAction = clientAction;
            // newRecord stays false, so Load fetches this id and the agent and dates come from the
            // stored row.
            InitializeComponent();
        }

        //constructor for when a new action is to be added
        public ClientActionsEdit(String agent, DateTime startDate, DateTime endDate)
        {
            //set up the values for the initial client action
            initialItem.Agent = agent;
            // These dates become ActionDate and ActionEndDate. ActionDate also becomes
            // CreationDate in FillInitialItem.
            initialItem.ActionDate = startDate;
            initialItem.ActionEndDate = endDate;
            //record is new
            newRecord = true;
            InitializeComponent();
        }

        //do the add or remove
        protected void DoAddRemove(string type, string action, string favorite)
        {
            //if there is something in the box
            if (favorite.Length > 0)
            {
                //depending on add or remove
                if (action == "Add")
                {
                    //add the favourite
                    Favorites.Instance.AddFavorite(type, favorite);
                }
                else
                {
                    //remove the favourite
                    Favorites.Instance.RemoveFavorite(type, favorite);
                }
            }
            else
            {
                //warning to the user
                DiagnosticsMediator.Show("There is not text item to " + action.ToLower());
            }
        }

        //load the initial record
        protected void FillClientActionItem(DataRow row)
        {
            // Each column is copied only when it holds a value, so a DBNull column keeps the
            // default from FillInitialItem.
            if (row["Id"] != System.DBNull.Value)
                this.initialItem.Id = (Guid)row["Id"];
            if (row["Creator"] != System.DBNull.Value)
                this.initialItem.Creator = row["Creator"].ToString();
            if (row["UFN"] != System.DBNull.Value)
                this.initialItem.UFN = row["UFN"].ToString();
            if (row["ContractNo"] != System.DBNull.Value)
                this.initialItem.ContractNo = row["ContractNo"].ToString();
            if (row["Agent"] != System.DBNull.Value)
                this.initialItem.Agent = row["Agent"].ToString();
            if (row["ActionDate"] != System.DBNull.Value)
                this.initialItem.ActionDate = Convert.ToDateTime(row["ActionDate"]);
            if (row["Objective"] != System.DBNull.Value)
                this.initialItem.Objective = row["Objective"].ToString();
            if (row["Completed"] != System.DBNull.Value)
                this.initialItem.Completed = Convert.ToBoolean(row["Completed"]);
            if (row["ClientActionsArchived"] != System.DBNull.Value)
                this.initialItem.ClientActionsArchived = Convert.ToBoolean(row["ClientActionsArchived"]);
            if (row["Title"] != System.DBNull.Value)
                this.initialItem.Title = row["Title"].ToString();
            if (row["ActionEndDate"] != System.DBNull.Value)
                this.initialItem.ActionEndDate = Convert.ToDateTime(row["ActionEndDate"]);
            if (row["CreationDate"] != System.DBNull.Value)
                this.initialItem.CreationDate = Convert.ToDateTime(row["CreationDate"]);
            if (row["ClientActionsCreatedBy"] != System.DBNull.Value)
                this.initialItem.ClientActionsCreatedBy = row["ClientActionsCreatedBy"].ToString();
            if (row["Location"] != System.DBNull.Value)
                this.initialItem.Location = row["Location"].ToString();
            if (row["Category"] != System.DBNull.Value)
                this.initialItem.Category = row["Category"].ToString();
        }

        //fill the row from the data
        protected void FillRow(System.Data.DataRow row)
        {
            //the fields
            row["Creator"] = this.creatorCombo.Text;
            // FillRow leaves Id, UFN, ContractNo, CreationDate and ClientActionsArchived
            // untouched, so an edit keeps their stored values.
            row["Agent"] = this.agentCombo.Text;
            row["ActionDate"] = initialItem.ActionDate;
            row["ActionEndDate"] = initialItem.ActionEndDate;
            row["Title"] = this.titleCombo.Text;
            row["Objective"] = this.objectiveEditor.Text;
            row["Completed"] = this.completedCheck.Checked;
            // LastUpdate and LastEditor are not read back by FillClientActionItem. They always
            // hold the time the form loaded and this machine's name, not the time of saving.
            row["ClientActionsLastUpdate"] = this.initialItem.ClientActionsLastUpdate;
            row["ClientActionsLastEditor"] = this.initialItem.ClientActionsLastEditor;
            row["ClientActionsCreatedBy"] = this.initialItem.ClientActionsCreatedBy;
            row["Location"] = this.locationCombo.Text;
            row["Category"] = this.categoryCombo.Text;
        }

        //load the record
        protected void LoadRecord()
        {
            //fill in the initial values
            FillInitialItem();


            //if not a new record
            if (!newRecord)
            {

                //SQL DB
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    using (JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter tA = new JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter())
                    {
                        // The connection string is replaced before Fill, so the adapter reads the
                        // database currently configured in DatabaseConnectionInfo.
                        tA.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        tA.ClearBeforeFill = true;
                        // ClearBeforeFill empties the table first, so it holds at most the one
                        // requested action. FillRow and the row-count test below both rely on
                        // this.
                        tA.Fill(actionEditSet.SqlClientActions, clientAction);

                        //if the row was found
                        if (this.actionEditSet.SqlClientActions.Rows.Count > 0)
                        {
                            //fill from the row
                            FillClientActionItem(this.actionEditSet.SqlClientActions.Rows[0]);
                        }
                        else
                        {
                            // The record is then saved as a new row. That row uses initialItem.Id,
                            // which FillInitialItem generated, not the clientAction passed to the
                            // constructor.
                            DiagnosticsMediator.Show("Unable to find Client Action in database, a new record will be created");
                            //a new record
                            newRecord = true;
                        }
                    }
                }
                else //Access DB
                {
                    using (JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter tA = new JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter())
                    {
                        // The connection string is replaced before Fill, so the adapter reads the
                        // database currently configured in DatabaseConnectionInfo.
                        tA.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        tA.ClearBeforeFill = true;
                        tA.Fill(actionEditSet.AccessClientActions, clientAction);

                        //if the row was found
                        if (this.actionEditSet.AccessClientActions.Rows.Count > 0)
                        {
                            //fill from the row
                            FillClientActionItem(this.actionEditSet.AccessClientActions.Rows[0]);
                        }
                        else
                        {
                            DiagnosticsMediator.Show("Unable to find Client Action in database, a new record will be created");
                            //a new record
                            newRecord = true;
                        }
                    }
                }
            }
            
        }

        //fill the initial values
        protected void FillInitialItem()
        {
            // Every record starts with a fresh Id and these defaults. For an existing record,
            // FillClientActionItem then overwrites only the columns that are not null, so a null
            // column keeps the default set here.
            initialItem.Id = Guid.NewGuid();

            initialItem.Creator = FeeEarnerProvider.Instance.DefaultFeeEarner;

            // UFN and ContractNo come from the client currently open. A loaded row overrides them
            // when its columns are not null.
            initialItem.UFN = BLAidClientDetails.ClientDetailsMediator.Instance.UFN;
            initialItem.ContractNo = BLAidClientDetails.ClientDetailsMediator.Instance.ContractNo;

            initialItem.Objective = "";
            initialItem.Completed = false;
            initialItem.ClientActionsArchived = false;
            initialItem.ClientActionsLastUpdate = BaseTime.Now;

            // New actions start with this title, which the user can keep or replace.
            initialItem.Title = "TO DO...";

            // The creation date is the action's start date, not the current time. The start date
            // comes from the constructor or the date picker.
            initialItem.CreationDate = initialItem.ActionDate;

            initialItem.ClientActionsLastEditor = DiagnosticsMediator.MachineName;
            initialItem.ClientActionsCreatedBy = DiagnosticsMediator.MachineName;

            initialItem.Location = "";
            initialItem.Category = "";

        }

        //set the action date
        protected void SetActionDate()
        {
            //set the action date
            this.actionDateButton.Text = initialItem.ActionDate.ToLongDateString() + " from "
                + initialItem.ActionDate.Hour + ":" + initialItem.ActionDate.Minute.ToString("D2")
                + " to " + initialItem.ActionEndDate.Hour + ":" + initialItem.ActionEndDate.Minute.ToString("D2");
        }

        //setup the combo
        protected void SetupFavoriteCombo(UltraCombo combo, List<string> data)
        {
            // Setting DataSource rebinds the combo to the new list. The string list gives a single
            // column at Bands[0].Columns[0], which is then widened and captioned.
            combo.DataSource = data;
            combo.DisplayLayout.Bands[0].Columns[0].Width = 300;
            combo.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Favourites";
        }
       

        //on load
        private void ClientActionsEdit_Load(object sender, EventArgs e)
        {

            //load the record if not a new one
            LoadRecord();


            //set up the favourites lists
            favTitles = new List<String>(Favorites.Instance["Titles", false, null]);
            // Each list is copied into a new List, so the combo binds to a snapshot of the
            // favourites.
            favLocations = new List<String>(Favorites.Instance["Locations", false, null]);
            favCategories = new List<String>(Favorites.Instance["Categories", false, null]);
            //setup the favourites combos
            SetupFavoriteCombo(titleCombo, favTitles);
            SetupFavoriteCombo(locationCombo, favLocations);
            SetupFavoriteCombo(categoryCombo, favCategories);
            
            // The creator and agent lists are preselected with the loaded or default values.
            FeeEarnerProvider.Instance.InitializeCombo(creatorCombo, DefaultFeeEarnerType.DefaultFeeEarner, initialItem.Creator, false);
            FeeEarnerProvider.Instance.InitializeCombo(agentCombo, DefaultFeeEarnerType.DefaultAgent, initialItem.Agent, false);
            
            // Text is set after the favourites are bound. Binding afterwards could replace the
            // text shown.
            titleCombo.Text = initialItem.Title;
            objectiveEditor.Text = initialItem.Objective;
            completedCheck.Checked = initialItem.Completed;
            locationCombo.Text = initialItem.Location;
            categoryCombo.Text = initialItem.Category;


            // Hours are not padded but minutes are. For example, 9:05 to 9:17 shows as "... from
            // 9:05 to 9:17".
            SetActionDate();
            // Filling the controls above raises ValueChanged, which sets edited through
            // field_ValueChanged. Clearing the flag last means an untouched form counts as
            // unedited.
            edited = false;
        }

        //the action date button clicked
        private void actionDateButton_Click(object sender, EventArgs e)
        {
            // The picker opens on the current start and end, so cancelling it changes nothing.
            DateTimeSelect timeSelect = new DateTimeSelect(initialItem.ActionDate, initialItem.ActionEndDate, false);
            //show the form 
            if (timeSelect.ShowDialog() == DialogResult.OK)
            {
                //set the dates from the values chosen
                initialItem.ActionDate = timeSelect.StartDate;
                initialItem.ActionEndDate = timeSelect.EndDate;
                SetActionDate();
                // The date button is not wired to field_ValueChanged, so a date change must mark
                // the record edited here.
                edited = true;
            }
        }

        //ok button click
        private void okButton_Click(object sender, EventArgs e)
        {
            //if not edited
            if (!this.edited)
            {
                // An untouched new record is never saved, even though it already has the default
                // title, creator and dates. The user must change at least one field first.
                if (newRecord)
                {
                    //give the warning
                    DiagnosticsMediator.Show("Please enter an action title");
                }
                else
                {
                    //check whether any changes should be lost
                    if (DiagnosticsMediator.Show("There are no changes to save. Close the form anyway?",
                        "Client Actions", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        //close the form
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            else
            {

                //check the criteria for the client
                if (creatorCombo.Text.Length == 0)
                {
                    //give the warning
                    DiagnosticsMediator.Show("Please select a Creator",
                        "Client Actions", MessageBoxButtons.OK);
                }
                else if (agentCombo.Text.Length == 0)
                {
                    //give the warning
                    DiagnosticsMediator.Show("Please select an Agent",
                        "Client Actions", MessageBoxButtons.OK);
                }
                else if (titleCombo.Text.Length == 0)
                {
                    //give the warning
                    DiagnosticsMediator.Show("Please enter a title",
                        "Client Actions", MessageBoxButtons.OK);
                }
                else
                {
                    // Failures while building or filling the row are reported, and the form stays
                    // open with nothing written.
                    try
                    {
                        //if the DB is SQL
                        if (ValreRo.DatabaseConnectionInfo.SqlDb)
                        {
                            //if a new record
                            if (this.newRecord)
                            {
                                //add a new row
                                this.actionEditSet.SqlClientActions.AddSqlClientActionsRow(initialItem.Id,
                                    this.creatorCombo.Text,
                                    initialItem.UFN,
                                    initialItem.ContractNo,
                                    this.agentCombo.Text,
                                    initialItem.ActionDate,
                                    this.objectiveEditor.Text,
                                    this.completedCheck.Checked,
                                    initialItem.ClientActionsArchived,
                                    initialItem.ClientActionsLastUpdate,
                                    this.titleCombo.Text,
                                    initialItem.ActionEndDate,
                                    initialItem.CreationDate,
                                    initialItem.ClientActionsLastEditor,
                                    initialItem.ClientActionsCreatedBy,
                                    this.locationCombo.Text,
                                    this.categoryCombo.Text
                                    );
                                // The added row is now Rows[0], so a later save refills it
                                // instead of adding another row with the same Id.
                                this.newRecord = false;
                            }
                            else
                            {
                                // Rows[0] is the row LoadRecord fetched, or the row added above.
                                // ClearBeforeFill with a
                                // single-id query leaves that row as the only one in the table.
                                FillRow(this.actionEditSet.SqlClientActions.Rows[0]);
                            }
                        }
                        else //Access
                        {
                            //if a new record
                            if (this.newRecord)
                            {
                                //add a new row
                                this.actionEditSet.AccessClientActions.AddAccessClientActionsRow(initialItem.Id,
                                    this.creatorCombo.Text,
                                    initialItem.UFN,
                                    initialItem.ContractNo,
                                    this.agentCombo.Text,
                                    initialItem.ActionDate,
                                    this.objectiveEditor.Text,
                                    this.completedCheck.Checked,
                                    initialItem.ClientActionsArchived,
                                    initialItem.ClientActionsLastUpdate,
                                    this.titleCombo.Text,
                                    initialItem.ActionEndDate,
                                    initialItem.CreationDate,
                                    initialItem.ClientActionsLastEditor,
                                    initialItem.ClientActionsCreatedBy,
                                    this.locationCombo.Text,
                                    this.categoryCombo.Text
                                    );
                                // The added row is now Rows[0], so a later save refills it
                                // instead of adding another row with the same Id.
                                this.newRecord = false;
                            }
                            else
                            {
                                FillRow(this.actionEditSet.AccessClientActions.Rows[0]);
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returning leaves the dialog open so the user can correct the values.
                        DiagnosticsMediator.Show("Unable to initialize values to save into database: " + ex.Message);
                        // Returning leaves the dialog open so the user can correct the values.
                        return;
                    }

                    //submit the changes to the dataset
                    System.Data.DataSet savedChanges = this.actionEditSet.GetChanges();

                    //if the dataset has errors
                    if (savedChanges.HasErrors)
                    {
                        //output the errors and give the user the feedback
                        foreach (System.Data.DataTable dataTable in this.actionEditSet.Tables)
                        {
                            // All tables of the set are scanned, not just the changed copy, so
                            // every row error gets reported.
                            foreach (System.Data.DataRow row in dataTable.Rows)
                            {
                                if (row.HasErrors)
                                {
                                    DiagnosticsMediator.Show(row.RowError,
                                        "Client Actions - Before Save");
                                }
                            }
                        }
                        // Nothing is written while any row has errors, and the form stays open.
                        return;
                    }


                    try
                    {
                        //if the DB is SQL
                        if (ValreRo.DatabaseConnectionInfo.SqlDb)
                        {
                            // A fresh adapter with the current connection string sends the row's
                            // added or modified state to the database.
                            using (JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter tableAdapt =
                                new JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter())
                            {
                                //set the connection string
                                tableAdapt.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                                //update the table
                                tableAdapt.Update(this.actionEditSet.SqlClientActions);
                            }
                        }
                        else
                        {
                            // A fresh adapter with the current connection string sends the row's
                            // added or modified state to the database.
                            using (JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter tableAdapt =
                                new JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter())
                            {
                                //set the connection string
                                tableAdapt.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                                //update the table
                                tableAdapt.Update(this.actionEditSet.AccessClientActions);
                            }
                        }
                        
                        // The form closes with OK only after Update returns without an exception.
                        // On failure it stays open with the message below.
                        DialogResult = DialogResult.OK;
                        
                    }
                    catch (Exception ex)
                    {
                        //give the user the feedback
                        DiagnosticsMediator.Show("Unable to update Client Actions: " + ex.Message);
                    }
                }

            }
        }


        //cancel button click
        private void cancelButton_Click(object sender, EventArgs e)
        {
            //if changes have been made
            if (edited)
            {
                //check whether any changes should be lost
                if (DiagnosticsMediator.Show("All changes will be lost. Are you sure?",
                    "Client Actions", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    // Answering No keeps the form open with its edits.
                    return;
                }
            }

            //close the form
            DialogResult = DialogResult.Cancel;
        }

        //edits to the objective click
        private void objectiveEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {

            // A ClientActions folder is renamed to Favorites only when no Favorites folder exists
            // yet, so an existing Favorites folder is never overwritten. Any failure is reported,
            // and the editor still opens.
            try
            {
                //if there is an old Client Actions directory and no Favorites
                if (Directory.Exists(DatabaseConnectionInfo.LettersPath + "\\ClientActions")
                    && !Directory.Exists(DatabaseConnectionInfo.LettersPath + "\\Favorites"))
                {
                    //rename it Favorites
                    Directory.Move(DatabaseConnectionInfo.LettersPath + "\\ClientActions", DatabaseConnectionInfo.LettersPath + "\\Favorites");
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("There was a problem updating the objectives folder path: " + ex.Message);
            }


            // Objective favourites are kept under the Favorites folder that was renamed above.
            UserDefinedTextForm form = new UserDefinedTextForm(DatabaseConnectionInfo.LettersPath + "\\Favorites\\Objectives", di);
            form.CommentText = objectiveEditor.Text;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The text is replaced only on OK. The change raises ValueChanged, which marks the
                // record edited.
                objectiveEditor.Text = form.CommentText;
            }
        }

        //edited
        private void field_ValueChanged(object sender, EventArgs e)
        {
            // This handler is shared by the combos, the objective editor and the completed check.
            // The OK and Cancel buttons use the flag.
            edited = true;
        }

        //the button has been clicked on the title combo
        private void titleCombo_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            //handle the Add or Remove
            DoAddRemove("Titles", e.Button.Key, titleCombo.Text);

            //reset the combo
            favTitles = new List<String>(Favorites.Instance["Titles", true, null]);
            // The combo is rebound after every Add or Remove press, including one that only showed
            // the empty-text warning.
            SetupFavoriteCombo(titleCombo, favTitles);

        }

        //the button has been clicked on the location combo
        private void locationCombo_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            //handle the Add or Remove
            DoAddRemove("Locations", e.Button.Key, locationCombo.Text);

            //reset the combo
            favLocations = new List<String>(Favorites.Instance["Locations", true, null]);
            SetupFavoriteCombo(locationCombo, favLocations);
        }

        //the button has been clicked on the category combo
        private void categoryCombo_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            //handle the Add or Remove
            DoAddRemove("Categories", e.Button.Key, categoryCombo.Text);

            //reset the combo
            favCategories = new List<String>(Favorites.Instance["Categories", true, null]);
            SetupFavoriteCombo(categoryCombo, favCategories);
        }
    }
}
