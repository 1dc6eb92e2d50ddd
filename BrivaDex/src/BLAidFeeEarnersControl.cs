/*
 * Shows the fee-earner table in an editable grid and lets the user add, edit, save, roll back,
 * export and print its rows, and choose the default fee earner. Rows are loaded into a SQL or
 * Access typed dataset, depending on DatabaseConnectionInfo.SqlDb. Edits stay in that dataset
 * until Update or CheckBeforeExit writes them back through a table adapter. Selecting a row makes
 * it the default fee earner and moves the previous one to default agent. Both rows are then
 * recoloured through SetDefaultEarnerAgent. The shared flags changes and duringInit control when
 * FeeEarnerProvider is refreshed and when selection events are ignored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using TeldaLin;
using BLAidViewInterface;
using ValreRo;
using Infragistics.Win.UltraWinMaskedEdit;

using System.Collections.Generic;
using BrivaDex.BLAidAccessDataSetTableAdapters;
using BrivaDex.BLAidSQLDataSetTableAdapters;
using System.Diagnostics;
using ValbeRia;
using System.Security.Principal;


namespace BrivaDex
{
#region class BLAidFeeEarnersControl : System.Windows.Forms.UserControl, IFrameControl, IDiagnosticsDisplay 
/// <summary>
    /// Summary description for BrivaDex.
    /// </summary>
    public partial class BLAidFeeEarnersControl : System.Windows.Forms.UserControl, IFrameControl, IDiagnosticsDisplay
    {
        public Globals globals;

        /// <summary>
        /// Also set by selecting a default row and by Rollback, not only by saving, so
        /// CheckBeforeExit calls FeeEarnerProvider.UpdateFeeEarners whenever defaults or stored
        /// rows may differ from what the provider holds.
        /// </summary>
        public bool changes = false;//need to know if the db needs to be updated on exit
        /// <summary>
        /// Read by mainGrid_AfterSelectChange, which ignores selections while this is true. Without
        /// it, InitGrid selecting the current default row would rotate the default earner into the
        /// default agent slot.
        /// </summary>
        protected bool duringInit = false;//set to true in the middle of initialising grid to prevent false positives - eg when inserting first row grid ends on second row....

        /// <summary>
        /// Notes buffer for the next record added through the add panel. It is filled by
        /// notesButton_Click, passed into AddRecord, and reset to empty after a successful add.
        /// </summary>
        byte[] addNotes = new byte[0];
        /// <summary>
        /// Column layout read from the "FEE_EARNERS" settings when the control loads, kept so the
        /// ResetGrid tool can restore it.
        /// </summary>
        private List<GridHelper.GridColumnInfo> defaultInfo;
        /// <summary>
        /// Rows currently highlighted as default. They are remembered so the next
        /// SetDefaultEarnerAgent call can restore their normal alternating colour before
        /// highlighting the new ones.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridRow defaultEarnerRow;//pale yellow
        private Infragistics.Win.UltraWinGrid.UltraGridRow defaultAgentRow;//pale green

        private System.ComponentModel.IContainer components;

        private ImageList mainImageList;
        private UltraGrid mainGrid;
        private UltraToolbarsManager mainToolbarsManager;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource crownCourtGradeDataSource;
        private UltraCombo gridCrownCourtGradeCombo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource typeDataSource;
        private UltraCombo gridTypeCombo;
        private BLAidSQLDataSet blaidSQLDataSet;
        private BLAidAccessDataSet blaidAccessDataSet;
        private UltraLabel ccGradeLabel;
        private UltraLabel typeLabel;
        private UltraLabel firstNameLabel;
        private UltraLabel surnameLabel;
        private UltraLabel referenceLabel;
        private UltraButton notesButton;
        private UltraTextEditor firstNameEditor;
        private UltraTextEditor surnameEditor;
        private UltraTextEditor referenceEditor;
        private UltraCombo ccGradeCombo;
        private UltraCombo typeCombo;
        private UltraButton addRecordButton;
        private UltraLabel percentagePaidLabel;
        private UltraNumericEditor percentagePaidEditor;
        private TableLayoutPanel addPanel;
        private UltraLabel defaultEarnerLabel;

        public BLAidFeeEarnersControl()
        {
            globals = Globals.GetInstance();
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Loading the data comes before the column settings and highlighting, because
        /// GridColumnLoad and SetDefaultEarnerAgent work on the bound band and its rows.
        /// </summary>
        private void BLAidFeeEarnersControl_Load(object sender, System.EventArgs e)
        {
            InitGrid();
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Fee Earners ... Loading form");
            DiagnosticsMediator.Instance.AddDisplay(this);

            // The percentage column is shown when the global flag is set or when the "PBWD"
            // setting reads "show" in any letter case.
            if (globals.showFeeEarnerPercentage || ValreRo.SettingsExtender.Instance.Get<string>("PBWD", "").ToUpper() == "SHOW")
            {
                this.mainGrid.DisplayLayout.Bands[0].Columns["PercentagePaid"].Hidden = false;
                this.percentagePaidLabel.Visible = true;
                this.percentagePaidEditor.Visible = true;
            }
            else
            {

                // With the percentage editor hidden, the notes button is moved into column 5 and
                // widened over two columns to fill the gap it leaves.
                addPanel.SetColumn(notesButton, 5);
                addPanel.SetColumnSpan(notesButton, 2);
            }
            this.mainGrid.CreationFilter = new NumbersInRowSelectors();
            GridHelper.AlternateRow(mainGrid, GridHelper.AlternateType.None);
            // The layout returned here is the default that ResetGrid restores. Closing saves to
            // the same "FEE_EARNERS" key in CheckBeforeExit.
            defaultInfo = GridHelper.GridColumnLoad(this.mainGrid.DisplayLayout.Bands[0], "FEE_EARNERS");
            SetDefaultEarnerAgent(true);

            // Read-only licences never get the Update tool. Each place that enables it repeats
            // this licence check.
            if (globals.m_ReadOnlyLicence)
            {
                mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            }


            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Fee Earners ... Form loaded");
        }

        /// <summary>
        /// load the data in from the database ready for editing
        /// </summary>
        /// <remarks>required to allow the above cell change events to pre-empt updating db</remarks>
        private void InitGrid()
        {
            // Raised before binding so the row selection below does not fire the default-earner
            // change in mainGrid_AfterSelectChange. Update is disabled because freshly loaded data
            // has nothing to save.
            duringInit = true;
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            try
            {
                //update the dataset and grid
                if (DatabaseConnectionInfo.SqlDb)
                {
                    mainGrid.DataSource = blaidSQLDataSet;
                    mainGrid.DataMember = "FeeEarnerEditDetails";
                    using (BLAidSQLDataSetTableAdapters. FeeEarnerEditDetailsTableAdapter adapter = new BLAidSQLDataSetTableAdapters. FeeEarnerEditDetailsTableAdapter ())
                    {
                        // ClearBeforeFill empties the table first, so a reload (Rollback) replaces
                        // rows instead of adding duplicates and drops any unsaved edits.
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(blaidSQLDataSet.FeeEarnerEditDetails);
                    }
                }
                else
                {
                    
                    mainGrid.DataSource = blaidAccessDataSet;
                    mainGrid.DataMember = "FeeEarnerEditDetails";
                    using (BLAidAccessDataSetTableAdapters.FeeEarnerEditDetailsTableAdapter adapter = new BLAidAccessDataSetTableAdapters.FeeEarnerEditDetailsTableAdapter ())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(blaidAccessDataSet.FeeEarnerEditDetails);
                    }
                }
                // Passing true forgets the previously highlighted rows, which belonged to the grid
                // before this reload.
                SetDefaultEarnerAgent(true);

            }
            catch (System.Exception ex)
            {
                // A load failure is only reported. The method still runs the selection loop and
                // clears duringInit, leaving the grid with whatever was loaded.
                DiagnosticsMediator.Show(ex.Message, "BLAid");
            }
            // Selects and activates the first row whose EarnerReference matches the default fee
            // earner, so the grid opens on it. Rows without cells, such as group-by rows, are
            // skipped.
            foreach (UltraGridRow row in mainGrid.Rows)
            {
                if (row.Cells != null &&
                     row.Cells.Exists("EarnerReference") &&
                    row.Cells["EarnerReference"].Value.ToString() == AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner)
                {
                    try
                    {
                        row.Selected = true;
                        row.Activated = true;
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.Message);
                    }
                    break;
                }
            }
            duringInit = false;
        }

        /// <summary>
        /// Rebuilds the default-earner message and the highlight colours. With reset false, the
        /// rows highlighted last time get their alternate or non-alternate colour back before new
        /// rows are chosen. With reset true, those references are dropped first, for use after the
        /// rows have been rebuilt.
        /// </summary>
        protected void SetDefaultEarnerAgent(bool reset)
        {
            if (reset)
            {
                defaultEarnerRow = defaultAgentRow = null;
            }
            // Each sentence is added only when its reference is non-empty. With earner "AB" and no
            // agent the label reads "The default fee earner is 'AB'. Select a row from the grid to
            // change the default fee earner."
            defaultEarnerLabel.Text = "";
            if (AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner.Length > 0)
            {
                defaultEarnerLabel.Text += "The default fee earner is '" + AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner + "'. ";
            }
            if (AlbeZo.FeeEarnerProvider.Instance.DefaultAgent.Length > 0)
            {
                defaultEarnerLabel.Text += "The default agent is '" + AlbeZo.FeeEarnerProvider.Instance.DefaultAgent + "'. ";
            }
            defaultEarnerLabel.Text += "Select a row from the grid to change the default fee earner.";

            if (defaultEarnerRow != null)
            {
                defaultEarnerRow.Appearance.BackColor = defaultEarnerRow.IsAlternate ? alternateColour : nonAlternateColour;
            }
            if (defaultAgentRow != null)
            {
                defaultAgentRow.Appearance.BackColor = defaultAgentRow.IsAlternate ? alternateColour : nonAlternateColour;
            }
            // The earner check runs after the agent check, so a reference that is both default
            // agent and default earner ends up with the earner colour and is stored in both
            // fields.
            foreach (UltraGridRow row in mainGrid.Rows)
            {
                // Group-by rows have no cells and are skipped.
                if (row.Cells == null)
                    continue;
                if (row.Cells["EarnerReference"].Value.ToString() == AlbeZo.FeeEarnerProvider.Instance.DefaultAgent)
                {
                    row.Appearance.BackColor = defaultAgentColour;
                    defaultAgentRow = row;
                }
                if (row.Cells["EarnerReference"].Value.ToString() == AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner)
                {
                    row.Appearance.BackColor = defaultEarnerColour;
                    defaultEarnerRow = row;
                }
            }
        }

        /// <summary>
        /// Check for any changes that need to be made (validity in the grid,
        /// or changes in the record) and see if we wish to save those changes
        /// </summary>
        /// <returns>true if any changes (indicates that we will need to terminate the calling action)</returns>
        private bool UpdateRecords()
        {
            // Read-only licences save nothing and return true, which CheckBeforeExit treats as
            // success, so the control still closes.
            if (globals.m_ReadOnlyLicence)
            {
                // if we are any read only version then don't change anything
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Fee Earners ... Record ROL");
                return true;
            }
            // Commits any cell still being edited into its row before the dataset is checked for
            // changes.
            mainGrid.PerformAction(UltraGridAction.ExitEditMode);

            //get the active row to perform the updates on
            UltraGridRow activeRow = mainGrid.ActiveRow;
            //check if the active row is an add row - because updates using the data adaptor does not (normally) pickup non completed add rows
            if (activeRow != null && activeRow.IsAddRow)
            {
                //kludge to update the hasnew edited row ref in the collection busniess rule
                UltraGridRow tmpRow = mainGrid.ActiveRow;
                mainGrid.ActiveRow = mainGrid.Rows[0];
                mainGrid.ActiveRow = tmpRow;
            }

            // Pushes grid edits into the bound DataTable so HasChanges and the adapter's Update
            // can see them.
            mainGrid.UpdateData();
            if (DatabaseConnectionInfo.SqlDb)
            {

                if (blaidSQLDataSet.HasChanges())
                {
                    System.Data.DataSet errorDataSet = blaidSQLDataSet.GetChanges();

                    // GetChanges returns only modified rows, but the messages come from walking
                    // every row of every table. Each row carrying a RowError is reported, and
                    // nothing is saved.
                    if (errorDataSet.HasErrors)
                    {
                        foreach (System.Data.DataTable table in blaidSQLDataSet.Tables)
                        {
                            foreach (System.Data.DataRow errorRow in table.Rows)
                            {
                                if (errorRow.HasErrors)
                                {
                                    DiagnosticsMediator.Show(errorRow.RowError, "File Review - Before Save");
                                }
                            }
                        }

                        //we can't save any changes at the moment - and the asker is not expecting it
                        return false;
                    }

                    try
                    {
                        using (BLAidSQLDataSetTableAdapters.FeeEarnerEditDetailsTableAdapter adapter = new BLAidSQLDataSetTableAdapters.FeeEarnerEditDetailsTableAdapter())
                        {
                            adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            // The adapter sends the inserts, updates and deletes held in the
                            // table. On success the rows are accepted, and changes is set so the
                            // provider is refreshed on exit.
                            adapter.Update(blaidSQLDataSet.FeeEarnerEditDetails);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        DiagnosticsMediator.Show(ex.Message, "File Review - During Save");
                        // Returning false keeps the control open through CheckBeforeExit, so the
                        // failed edits stay in the grid for the user to correct.
                        return false;
                    }
                    changes = true;
                }
            }
            else
            {

                if (blaidAccessDataSet.HasChanges())
                {
                    System.Data.DataSet errorDataSet = blaidAccessDataSet.GetChanges();

                    if (errorDataSet.HasErrors)
                    {
                        foreach (System.Data.DataTable table in blaidAccessDataSet.Tables)
                        {
                            foreach (System.Data.DataRow errorRow in table.Rows)
                            {
                                if (errorRow.HasErrors)
                                {
                                    DiagnosticsMediator.Show(errorRow.RowError, "File Review - Before Save");
                                }
                            }
                        }

                        //we can't save any changes at the moment - and the asker is not expecting it
                        return false;
                    }

                    try
                    {
                        using (BLAidAccessDataSetTableAdapters.FeeEarnerEditDetailsTableAdapter adapter = new BLAidAccessDataSetTableAdapters.FeeEarnerEditDetailsTableAdapter())
                        {
                            adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.Update(blaidAccessDataSet.FeeEarnerEditDetails);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        DiagnosticsMediator.Show(ex.Message, "File Review - During Save");
                        return false;
                    }
                    changes = true;
                }
            }
            // Reached after a save or when there was nothing to save. Both count as success.
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            return true;
        }




        #region IFrameControl Members
        /// <summary>
        /// Check the entered information and prompt and save any changes
        /// </summary>
        /// <param name="closing">whether we are closing the entire application</param>
        /// <returns>Returns true if it passes checks and can close</returns>
        public bool CheckBeforeExit(bool closing)
        {
            // The result of UpdateRecords is stored in Visible and then returned. A successful
            // save hides the control and lets the caller continue. A failed one keeps it visible
            // and returns false.
            this.Visible = !UpdateRecords();
            // Reloads FeeEarnerProvider when rows were saved, the default was reselected, or a
            // rollback happened, then clears the flag for the next visit.
            if (changes)
                AlbeZo.FeeEarnerProvider.Instance.UpdateFeeEarners();
            changes = false;
            // Column layout is saved only when the whole application closes, not when switching
            // views.
            if (closing)
                GridHelper.GridColumnSave(this.mainGrid.DisplayLayout.Bands[0], "FEE_EARNERS");
            return !Visible;
        }

        /// <summary>
        /// Moves the control to the front of its parent's controls and fills the parent, but only
        /// when it is not already at index 0 with fill docking. A failure is only logged to the
        /// diagnostics display.
        /// </summary>
        public void NowVisible()
        {
            //update view position
            if (this.Dock != DockStyle.Fill || this.Parent.Controls.GetChildIndex(this) != 0)
            {
                try
                {
                    this.Parent.Controls.SetChildIndex(this, 0);//flag to bring to front within dock stack
                    this.Dock = DockStyle.Fill;
                }
                catch (System.Exception ex)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + ex.Message);
                }
            }
        }
        #endregion





        /// <summary>
        /// check details and process any add of a new fee earner not in the list
        /// </summary>
        private void AddRecord()
        {
            //validate data
            if (typeCombo.Value == null)
            {
                DiagnosticsMediator.Show("Please select a fee earner type", "BLAid");
                return;
            }
            // An empty grade is not reported. It is set to a single space and the method returns
            // without adding, so a second Add with the other fields filled adds the row with a
            // blank grade.
            if (ccGradeCombo.Value == null)
            {
                ccGradeCombo.Value = " ";
                return;
            }
            if (referenceEditor.Text.Length <= 0)
            {
                DiagnosticsMediator.Show("Please enter an earner reference", "BLAid");
                return;
            }
            if (surnameEditor.Text.Length <= 0)
            {
                DiagnosticsMediator.Show("Please enter an surname", "BLAid");
                return;
            }
            if (firstNameEditor.Text.Length <= 0)
            {
                DiagnosticsMediator.Show("Please enter a first name", "BLAid");
                return;
            }
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // Creation and last-update both get the current time, and both creator and
                    // editor get the machine name. A non-numeric type or percentage makes Convert
                    // throw, which the catch below reports, and no row is added.
                    blaidSQLDataSet.FeeEarnerEditDetails.AddFeeEarnerEditDetailsRow
                        (referenceEditor.Text,
                        Convert.ToInt16(typeCombo.Value),
                        surnameEditor.Text,
                        firstNameEditor.Text,
                        ccGradeCombo.Value.ToString(),
                        addNotes,
                        Convert.ToInt32(percentagePaidEditor.Value),
                        DateTime.Now,
                        false,
                        DiagnosticsMediator.MachineName,
                        DiagnosticsMediator.MachineName,
                        DateTime.Now);
                }
                else
                {
                    blaidAccessDataSet.FeeEarnerEditDetails.AddFeeEarnerEditDetailsRow
                        (referenceEditor.Text,
                        Convert.ToInt16(typeCombo.Value),
                        surnameEditor.Text,
                        firstNameEditor.Text,
                        ccGradeCombo.Value.ToString(),
                        addNotes,
                        Convert.ToInt32(percentagePaidEditor.Value),
                        DateTime.Now,
                        false,
                        DiagnosticsMediator.MachineName,
                        DiagnosticsMediator.MachineName,
                        DateTime.Now);
                }
                if (!globals.m_ReadOnlyLicence)
                {
                    mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
                }

                // Notes are cleared only after a successful add, so a failed add keeps them for
                // the retry.
                addNotes = new byte[0];
                SetDefaultEarnerAgent(true);
            }
            catch (System.Exception ex)
            {
                DiagnosticsMediator.Show(ex.Message);
            }
            // Runs whether or not the add succeeded.
            GridHelper.FixOrder(mainGrid);
        }








        #region grid callbacks (on display according to row/cell type)
        /// <summary>
        /// ckeck for key values to allow updating default notes if necessary
        /// </summary>
        private void FeeEarnerGrid_CellChange(object sender, CellEventArgs e)
        {
            if (!globals.m_ReadOnlyLicence)
            {
                mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
            }

            //update the timestamp etc
            if(e.Cell.Column.Key != "FeeEarnerDetailsLastUpdate" && e.Cell.Column.Key != "FeeEarnerDetailsLastEditor")
            {
                e.Cell.Row.Cells["FeeEarnerDetailsLastUpdate"].Value = DateTime.Now;
                e.Cell.Row.Cells["FeeEarnerDetailsLastEditor"].Value = DiagnosticsMediator.MachineName;
            }
        }

        /// <summary>
        /// New rows get "EDIT..." as their button caption. InitializeRow sets "Click to Edit" for
        /// rows as they are initialised.
        /// </summary>
        private void FeeEarnerGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["NotesButton"].Value = "EDIT...";
        }
        /// <summary>
        /// respond to cell click
        /// </summary>
        private void FeeEarnerGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            //response to cell click event
            if (e.Cell.Column.Key == "NotesButton")
            {
                byte[] oldNotes;

                if(e.Cell.Row.Cells["Notes"].Value.GetType() != typeof(System.DBNull ))
                {
                    oldNotes = (byte[])e.Cell.Row.Cells["Notes"].Value;

                }
                else
                {
                    oldNotes = new byte[0];

                }
                LettersWizard detailsForm =
                     new LettersWizard(
                        globals,
                        oldNotes,//don't convert the letter to rtf as the update from the check will convert it.
                        false,//read only - used to be true! - Sept 2013
                        "EarnerNotes",
                        true,
                        0,
                        DataInterface.Instance);
                detailsForm.ShowDialog();
                if (detailsForm.m_LetterChanged)
                {
                    if (!globals.m_ReadOnlyLicence)
                    {
                        mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
                    }
                    e.Cell.Row.Cells["Notes"].Value = detailsForm.m_TxData;
                    e.Cell.Row.Cells["FeeEarnerDetailsLastUpdate"].Value = DateTime.Now;
                    e.Cell.Row.Cells["FeeEarnerDetailsLastEditor"].Value = DiagnosticsMediator.MachineName;
                }
            }
        }

        private void FeeEarnerGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // gets invoked when a grid row is made visible to the user and for the first time allows us to change the row apercanec1abc if necessary.
            e.Row.Cells["NotesButton"].Value = "Click to Edit";
        }

        private void FeeEarnerGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridInit.InitRowSelectors(e);
        }
        #endregion

        /// <summary>
        /// Dispatches toolbar clicks by tool key. Unknown keys are ignored.
        /// </summary>
        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            //event - call according to button pushed

            switch (e.Tool.Key)
            {
                case "Add":
                    AddRecord();
                    break;
                case "Update":
                    UpdateRecords();
                    break;
                case "Rollback":
                    // Rollback reloads from the database and discards unsaved edits. changes is
                    // set so the provider is refreshed on exit even though nothing was saved.
                    if (DiagnosticsMediator.Show("All your recent changes will be lost. Are You Sure?", "BLAid", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        InitGrid();
                        changes = true;
                    }
                    break;
                case "Export":
                    {
                        string excelFileName = "";
                        try
                        {
                            // The exporter runs only when the save dialog returns a file name. Any
                            // exception from the dialog or the export is shown with the same
                            // message prefix.
                            if (FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref excelFileName, ""))
                            {
                                Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                                excelExporter.Export(mainGrid, excelFileName);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
                        }
                    }
                    break;
                case "PrintGrid":
                    // mainGrid_InitializePrintPreview runs first and cancels the preview if the
                    // printer dialog is dismissed.
                    mainGrid.PrintPreview();
                    break;
                case "ResetGrid":
                    // Restores the column layout captured when the control loaded.
                    GridHelper.GridResize(this.mainGrid.DisplayLayout.Bands[0], defaultInfo);
                    break;
            }

        }

        private void addRecordButton_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        /// <summary>
        /// Edits the notes buffer for the next record in the add panel, not any grid row. The
        /// buffer only changes when the editor reports a change.
        /// </summary>
        private void notesButton_Click(object sender, System.EventArgs e)
        {
            LettersWizard detailsForm =
                 new LettersWizard(
                     globals,
                    addNotes,
                     false,//read only - used to be true! - Sept 2013
                     "EarnerNotes",
                     true,
                    0,
                    DataInterface.Instance);
            detailsForm.ShowDialog();
            if (detailsForm.m_LetterChanged)
            {
                addNotes = detailsForm.m_TxData;
            }
        }

        /// <summary>
        /// Selecting a row makes it the default fee earner and demotes the previous default to
        /// default agent. For example, with earner "AB" and agent "XY", selecting "CD" leaves agent
        /// "AB" and earner "CD". Passing false lets SetDefaultEarnerAgent restore the old
        /// highlighted rows' colours.
        /// </summary>
        private void mainGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (!duringInit && mainGrid.Selected.Rows.Count > 0)
            {
                try
                {
                    // When grouping is on, the selected row may be a group-by row with no cells.
                    // In that case the defaults are left unchanged.
                    if (mainGrid.Selected.Rows[0].Cells != null) //otherwise grouping has happened
                    {
                        AlbeZo.FeeEarnerProvider.Instance.DefaultAgent = AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner;
                        AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner = mainGrid.Selected.Rows[0].Cells["EarnerReference"].Value.ToString();
                        changes = true;
                        SetDefaultEarnerAgent(false);
                    }
                    else
                    {
                        Trace.WriteLine("Grouping preventing default earner selection");
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Unable to update default earner etc in AfterSelectChange: " + ex.Message);
                }
            }
        }

        #region IDiagnosticsDisplay Members

        /// <summary>
        /// Shows or hides the four audit columns together, following the diagnostics setting pushed
        /// by DiagnosticsMediator after AddDisplay registered this control.
        /// </summary>
        public void DisplayDiagnosticChanges(bool showDiagnostices)
        {
            this.mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsLastUpdate"].Hidden = !showDiagnostices;
            this.mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsLastEditor"].Hidden = !showDiagnostices;
            this.mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsCreationDate"].Hidden = !showDiagnostices;
            this.mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsCreatedBy"].Hidden = !showDiagnostices;
        }

        #endregion

        /// <summary>
        /// Lets the user pick a printer before the preview appears. Closing the printer dialog
        /// without OK cancels the preview.
        /// </summary>
        private void mainGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            System.Windows.Forms.PrintDialog mainPrintDialog = new System.Windows.Forms.PrintDialog();
            if (mainPrintDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                e.PrintDocument.PrinterSettings = mainPrintDialog.PrinterSettings;
            else
                e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
#endregion
}
