/*
 * Shows file review records in a grid, lets the user add, edit, archive and restore them, and
 * saves them to either a SQL or an Access database, chosen by DatabaseConnectionInfo.SqlDb. Rows
 * are loaded by InitGrid into one of two typed datasets, filtered by whether the "Archived" tab is
 * selected, and edits stay in that dataset until UpdateRecords writes them back through a table
 * adapter. Switching tabs, archiving, restoring and closing all save first and stop if the save
 * fails. Toolbar clicks are routed through one switch to these operations and to export, print and
 * layout reset. The Value column is always recalculated from the FaceToFace flag.
 */
using ValbeRia;
using BrivaDex.BLAidSQLDataSetTableAdapters;
using TeldaLin;
using AlbeZo;
using BLAidSupplierDetailsInterface;
using BLAidViewInterface;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using BrivaDex.BLAidAccessDataSetTableAdapters;
using ValreRo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BrivaDex
{
    public partial class VelvoVanFileReviewControl : UserControl, IFrameControl, IFeeEarnerConsumer, ISupplierDetailsConsumer
    {
        /// <summary>
        /// Shared singleton, taken in the constructor; it supplies record IDs, the workstation ID
        /// and the read-only licence flag.
        /// </summary>
        public Globals globals;                                                                                     // Global variables
        /// <summary>
        /// Column info returned by GridColumnLoad when the control loads; the ResetGrid tool
        /// resizes the grid back to it.
        /// </summary>
        private List<GridHelper.GridColumnInfo> defaultInfo;
        /// <summary>
        /// Set while the tab change handler puts the previous tab back, so the SelectedTabChanged
        /// event this raises is ignored instead of trying to save again.
        /// </summary>
        private bool restoringTab = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList mainImageList;
        private BLAidAccessDataSet velvovanAccessDataSet;
        private BLAidSQLDataSet velvovanSQLDataSet;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource contractNoDataSource;
        private System.Windows.Forms.Panel addPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor faceToFaceCheckEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo gridContractNoCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo gridFeeEarnerCombo;
        private Infragistics.Win.Misc.UltraButton addRecordButton;
        private Infragistics.Win.UltraWinGrid.UltraCombo contractCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo supervisorCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo feeEarnerCombo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor commentEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateEditor;
        private Infragistics.Win.Misc.UltraLabel commentLabel;
        private Infragistics.Win.Misc.UltraLabel timeLabel;
        private Infragistics.Win.Misc.UltraLabel dateLabel;
        private Infragistics.Win.Misc.UltraLabel contractNoLabel;
        private Infragistics.Win.Misc.UltraLabel earnerLabel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage mainTabSharedControlsPage;
        private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl archivedTabPageControl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanFileReviewControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanFileReviewControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanFileReviewControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelvoVanFileReviewControl_Toolbars_Dock_Area_Bottom;

        // Review values for face to face and other reviews
        private double faceToFace = 31.18;
        /// <summary>
        /// Written into the Value column of new rows and recalculated rows: faceToFace when the
        /// row's face to face flag is true, otherwise notFaceToFace.
        /// </summary>
        private double notFaceToFace = 18.71;

        public VelvoVanFileReviewControl()
        {
            // Taken before InitializeComponent, so globals is set before any designer-wired
            // handler can run.
            globals = Globals.GetInstance();

            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control loads. It registers the control with the fee earner and
        /// supplier providers, fills the grid, and captures the default column layout after the
        /// grid is set up.
        /// </summary>
        private void VelvoVanFileReviewControl_Load(object sender, EventArgs e)
        {
            // Set the "Date" field to the current date and time
            dateEditor.DateTime = DateTime.Now;

            // Registers this control with the supplier and fee earner providers, whose consumer
            // interfaces this class implements through UpdateSupplerDetails and UpdateFeeEarners.
            SupplierDetailsProvider.Instance.AddConsumer(this);
            FeeEarnerProvider.Instance.AddConsumer(this);

            // Setup the Grid
            InitGrid();

            // Disable the 'Restore' option click
            mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;

            // Show row numbers in the row selectors
            mainGrid.CreationFilter = new NumbersInRowSelectors();
            // Minimal alternate row styling fits the starting view; the tab change handler later
            // switches the styling by tab key.
            GridHelper.AlternateRow(mainGrid, GridHelper.AlternateType.Minimal);

            // Set up default positions
            defaultInfo = GridHelper.GridColumnLoad(mainGrid.DisplayLayout.Bands[0], "FILE_REVIEW");
        }

        #region Public components

        /// <summary>
        /// Refills the fee earner list on the add panel, the supervisor list, and the fee earner
        /// drop-down used inside the grid, all in a single call.
        /// </summary>
        public void UpdateFeeEarners()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("File Review ... Updating fee earner");
            
            // Update the 'Fee Earner' combo from the other forms
            TableInit.FeeEarner(new [] { feeEarnerCombo, supervisorCombo, gridFeeEarnerCombo });
        }

        /// <summary>
        /// Reloads the contract number data source and the add panel's contract combo.
        /// </summary>
        public void UpdateSupplerDetails()
        {
            // Change the Contract No. details in the forms
            TableInit.ContractNo(contractNoDataSource, contractCombo);
        }

        #endregion

        #region Private components

        /// <summary>
        /// Reloads the FileReview table from the database for the selected tab: the Fill argument
        /// is true only when the tab key is "Archived". ClearBeforeFill empties the table first, so
        /// any unsaved edits are dropped. For that reason the Rollback tool uses this method to
        /// discard changes.
        /// </summary>
        private void InitGrid()
        {
            // Initially disable the 'Update' option
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;

            // A failure while connecting or filling is shown to the user and the grid keeps
            // whatever the table held before.
            try
            {
                // Connect to the database table
                if (DatabaseConnectionInfo.SqlDb)
                {
                    mainGrid.DataSource = velvovanSQLDataSet;
                    mainGrid.DataMember = "FileReview";
                    // A new adapter is created and disposed for each load and pointed at the
                    // shared connection string, so no connection stays open between calls.
                    using (var fileReviewTableAdapter = new BLAidSQLDataSetTableAdapters.FileReviewTableAdapter())
                    {
                        fileReviewTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        fileReviewTableAdapter.ClearBeforeFill = true;
                        fileReviewTableAdapter.Fill(velvovanSQLDataSet.FileReview, (mainTabControl.SelectedTab.Key == "Archived"));
                    }
                }
                else
                {
                    using (var fileReviewTableAdapter = new BLAidAccessDataSetTableAdapters.FileReviewTableAdapter())
                    {
                        fileReviewTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        fileReviewTableAdapter.ClearBeforeFill = true;
                        fileReviewTableAdapter.Fill(velvovanAccessDataSet.FileReview, (mainTabControl.SelectedTab.Key == "Archived"));
                    }
                }
            }
            // Handle any SQL errors
            catch (Exception systemException)
            {
                // Show error
                DiagnosticsMediator.Show(systemException.Message, "VelvoVan");
                return;
            }
        }

        /// <summary>
        /// Checks that a fee earner, a supervisor and a contract number are chosen, then adds a row
        /// to the in-memory FileReview table. Nothing reaches the database until UpdateRecords
        /// runs, so the Update tool is enabled here.
        /// </summary>
        private void AddRecord()
        {
            // Check for a valid code
            if (feeEarnerCombo.Value == null || feeEarnerCombo.Value.ToString() == "")
            {
                // Error message
                DiagnosticsMediator.Show("Please select a Fee Earner", "VelvoVan");
                return;
            }

            // A null value and a value whose text is empty are both rejected, so a cleared combo
            // counts as no selection.
            if ( supervisorCombo.Value == null || supervisorCombo.Value.ToString() == "")
            {
                // Error message
                DiagnosticsMediator.Show("Please select a Supervisor", "VelvoVan");
                return;
            }

            if (contractCombo.Value == null || contractCombo.Value.ToString() == "")
            {
                // Error message
                DiagnosticsMediator.Show("Please select a Contract No.", "VelvoVan");
                return;
            }

            // Enable the 'Update' button
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
            
            // Add the new row
            if (DatabaseConnectionInfo.SqlDb)
            {
                // The archive flag follows the selected tab, so a row added while "Archived" is
                // showing is stored as archived. Both timestamp arguments are taken from
                // DateTime.Now at the moment of adding.
                velvovanSQLDataSet.FileReview.AddFileReviewRow(globals.GetRecordID(), globals.m_WorkStationID,
                    feeEarnerCombo.Value.ToString(), dateEditor.DateTime, faceToFaceCheckEditor.Checked, commentEditor.Text, 
                    DateTime.Now, (mainTabControl.SelectedTab.Key == "Archived"), contractCombo.Value.ToString(), DateTime.Now, 
                    supervisorCombo.Value.ToString(), 0, (faceToFaceCheckEditor.Checked ? faceToFace : notFaceToFace), false, false, false);
            }
            else
            {
                // The Access table takes the same values in a different column order from the SQL
                // table, so the date, face to face flag, fee earner and value are placed
                // differently here. Any change to one call must follow its own table's column
                // order.
                velvovanAccessDataSet.FileReview.AddFileReviewRow(globals.GetRecordID(), globals.m_WorkStationID, dateEditor.DateTime, 
                    faceToFaceCheckEditor.Checked, feeEarnerCombo.Value.ToString(), commentEditor.Text,
                    DateTime.Now, (mainTabControl.SelectedTab.Key == "Archived"), contractCombo.Value.ToString(), DateTime.Now,
                    supervisorCombo.Value.ToString(), 0, false, false, false, (faceToFaceCheckEditor.Checked ? faceToFace : notFaceToFace));
            }
            
            // Called after the new row is added to the grid.
            GridHelper.FixOrder(mainGrid);
        }

        /// <summary>
        /// Writes pending changes to the database. It returns true when nothing needed saving, when
        /// the save worked, or when the licence is read-only. Callers treat false as "stay where
        /// you are", and that is what blocks tab switches, archiving and closing.
        /// </summary>
        private bool UpdateRecords()
        {
            // With a read-only licence nothing is saved, yet true is returned, so callers carry on
            // and the pending edits are never written.
            if (globals.m_ReadOnlyLicence)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("File Review ... Record ROL");
                return true;
            }
            
            // Remove edit cell area
            mainGrid.UpdateData(); 

            // Only save when something is pending an Update
            if (DatabaseConnectionInfo.SqlDb)
            {
                if (velvovanSQLDataSet.HasChanges())
                {
                    // Check for errors that may prevent Update in future
                    var dataSet = velvovanSQLDataSet.GetChanges();
                    // Only the changed rows are checked for errors, but the report then walks
                    // every row of every table in the full dataset and shows one message per row
                    // in error.
                    if (dataSet.HasErrors)
                    {
                        // Show error details to user - where possible
                        foreach (DataTable table in velvovanSQLDataSet.Tables)
                        {
                            foreach (DataRow rowInError in table.Rows)
                            {
                                if (rowInError.HasErrors)
                                {
                                    // Show the error
                                    DiagnosticsMediator.Show(rowInError.RowError, "File Review - Before Save");
                                }
                            }
                        }
                        // Returns before the adapter runs, so the Update tool stays enabled and
                        // the user can correct the rows and try again.
                        return false;
                    }

                    // Update the database and confirm success
                    try
                    {
                        using (var fileReviewTableAdapter = new BLAidSQLDataSetTableAdapters.FileReviewTableAdapter())
                        {
                            fileReviewTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            // The adapter sends the inserts, updates and deletes pending in the
                            // FileReview table to the database.
                            fileReviewTableAdapter.Update(velvovanSQLDataSet.FileReview);
                        }
                    }
                    // Catch any SQL (etc.) exceptions that may be thrown
                    catch (Exception systemException)
                    {
                        // Show the error
                        DiagnosticsMediator.Show(systemException.Message, "File Review - During Save");
                        // On failure the Update tool stays enabled, because the line that disables
                        // it is never reached.
                        return false;
                    }
                }
            }
            else if (velvovanAccessDataSet.HasChanges())
            {
                // Check for errors that may prevent Update in future
                var dataSet = velvovanAccessDataSet.GetChanges();
                // This repeats the SQL path against the Access dataset and adapter, with the same
                // error reporting and return values.
                if (dataSet.HasErrors)
                {
                    // Show error details to user - where possible
                    foreach (DataTable table in velvovanAccessDataSet.Tables)
                    {
                        foreach (DataRow rowInError in table.Rows)
                        {
                            if (rowInError.HasErrors)
                            {
                                // Show the error
                                DiagnosticsMediator.Show(rowInError.RowError, "File Review - Before Save");
                            }
                        }
                    }
                    return false;
                }

                // Update the database and confirm success
                try
                {
                    using (var fileReviewTableAdapter = new BLAidAccessDataSetTableAdapters.FileReviewTableAdapter())
                    {
                        fileReviewTableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        fileReviewTableAdapter.Update(velvovanAccessDataSet.FileReview);
                    }
                }
                // Catch any SQL (etc.) exceptions that may be thrown
                catch (Exception systemException)
                {
                    // Show the error
                    DiagnosticsMediator.Show(systemException.Message, "File Review - During Save");
                    return false;
                }
            }

            // Re-disable the 'Update' option click
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            // All done
            return true;
        }

        /// <summary>
        /// Sets the archive flag on every selected row to archive (true to archive, false to
        /// restore) and stamps the last-update time. It then saves and reloads, so the changed rows
        /// drop out of the current tab's filtered view.
        /// </summary>
        private void ArchiveRecords(bool archive)
        {
            // With no rows selected the user is warned and nothing changes.
            if (mainGrid.Selected.Rows.Count == 0)
            {
                DiagnosticsMediator.Show("Please select one or more rows to Archive/Restore", "VelvoVan");
                return;
            }

            // Set the archive flags on the selected rows
            foreach (UltraGridRow row in mainGrid.Selected.Rows)
            {
                // Change the row's Archive flag
                row.Cells["FileReviewArchive"].Value = archive;
                
                row.Cells["FileReviewLastUpdate"].Value = DateTime.Now;
            }

            // Update the records (which applies the Archive flag to the selected rows, once next re-displayed)
            if (!UpdateRecords())
            {
                // If the save fails the grid is not reloaded, so the flag changes stay pending in
                // the dataset.
                return;
            }

            // Re-initialise the data, once the current data has been archived
            InitGrid();
        }
        #endregion

        #region Public interface components

        /// <summary>
        /// Called before the view is left or closed. A failed save sets Visible to true, which
        /// keeps the control showing and returns false so the caller does not go on.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            // Update the database to reflect any additional/removed records, before continuing
            Visible = !UpdateRecords();

            // Capture data grid settings if closing
            if (closing)
            {
                // The column layout is saved under "FILE_REVIEW" whenever closing is true, whether
                // or not the save above worked.
                GridHelper.GridColumnSave(mainGrid.DisplayLayout.Bands[0], "FILE_REVIEW");
            }

            // Return whether this class can be closed
            return !Visible;
        }

        /// <summary>
        /// Moves the control to the front of its parent's controls and makes it fill the parent,
        /// but only when it is not already both.
        /// </summary>
        public void NowVisible()
        {
            // Set form display to front and matching screen size if required - if an exception is thrown, just ignore the
            // operation and leave the form in its current position
            if (Dock != DockStyle.Fill || Parent.Controls.GetChildIndex(this) != 0)
            {
                try
                {
                    Parent.Controls.SetChildIndex(this, 0);
                    Dock = DockStyle.Fill;
                }
                catch(Exception fe)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + fe.Message);
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Saves before the tab changes, because InitGrid reloads with a different archive filter
        /// and clearing the table would drop unsaved edits. If the save fails, the previous tab is
        /// selected again.
        /// </summary>
        private void mainTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Save changes and additions to the database before changing display views
            if (restoringTab)
            {
                return;
            }
            if (!UpdateRecords())
            {
                // Putting the old tab back raises this event again; the flag makes that second
                // call return at once, so no new save or reload happens.
                restoringTab = true;
                mainTabControl.SelectedTab = e.PreviousSelectedTab;
                restoringTab = false;
                return;
            }

            // We are swapping between the 'Archived' and non-archived grids
            InitGrid();

            // Enable the 'Restore' option click, if archived items are showing
            mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = (e.Tab.Key != "Current");

            // Disable the 'Archive' option click, if archived items are showing
            mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = (e.Tab.Key == "Current");

            // Change the alternate look n' feel
            GridHelper.AlternateRow(mainGrid, e.Tab.Key);
        }

        private void addRecordButton_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        /// <summary>
        /// Any user edit in the grid enables the Update tool and stamps the row's last-update time.
        /// </summary>
        private void mainGrid_CellChange(object sender, CellEventArgs e)
        {
            // Update the 'Update' button
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;

            // Clearing the active cell ends edit mode so the new checkbox value is committed.
            // UpdateValue can then read it, and the cell is made active again afterwards.
            if (e.Cell.Column.Key == "FaceToFace")
            {
                // Force change now (UI updates)
                mainGrid.ActiveCell = null;
                UpdateValue(e.Cell.Row);
                mainGrid.ActiveCell = e.Cell;
            }

            // Update the date if not this column which has been updated
            if (e.Cell.Column.Key != "FileReviewLastUpdate")
            {
                // Skipped when the edited cell is itself FileReviewLastUpdate, so a value typed by
                // the user there is not replaced.
                e.Cell.Row.Cells["FileReviewLastUpdate"].Value = DateTime.Now;
            }
        }

        private void mainGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Initialise the default columns
            GridInit.InitRowSelectors(e);
        }

        /// <summary>
        /// Sends each toolbar tool key to its operation; a key not listed is reported to the user
        /// as an unknown option.
        /// </summary>
        private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add":
                    AddRecord();
                    break;
                
                case "Update":
                    // The result is ignored here because errors are already shown inside
                    // UpdateRecords.
                    UpdateRecords();
                    break;
                
                case "Rollback":

                    // Last Chance ...
                    if (DiagnosticsMediator.Show("All your recent changes will be lost. Are You Sure?", "VelvoVan", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Read the data again
                        InitGrid();
                    }
                    break;
                
                case "Archive":
                    ArchiveRecords(true);
                    break;
                
                case "Restore":
                    ArchiveRecords(false);
                    break;
                
                case "Export":

                    // Specify the file name
                    var fileName = "";

                    try
                    {
                        // Capture the required file name
                        if (FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref fileName, ""))
                        {
                            // The export component for this grid
                            var gridExporter = new UltraGridExcelExporter();

                            // Export the datagrid to excel
                            gridExporter.Export(mainGrid, fileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
                    }
                    break;

                case "PrintGrid":

                    mainGrid.PrintPreview(RowPropertyCategories.All);
                    break;

                case "ResetGrid":

                    // Resizes the first band's columns back to defaultInfo, the info captured at
                    // load.
                    GridHelper.GridResize(mainGrid.DisplayLayout.Bands[0], defaultInfo);
                    break;

                default:

                    DiagnosticsMediator.Show("Unknown option: " + e.Tool.Key, "VelvoVan");
                    break;
            }
        }

        /// <summary>
        /// Sets the Value cell from the FaceToFace cell. For example, a true flag gives 31.18 and
        /// false gives 18.71. A null flag converts to false and so gets the not face to face value.
        /// </summary>
        private void UpdateValue(UltraGridRow row)
        {
            row.Cells["Value"].Value = Convert.ToBoolean(row.Cells["FaceToFace"].Value)? faceToFace: notFaceToFace;
        }

        /// <summary>
        /// Runs for each row as the grid initialises it, so Value always matches FaceToFace,
        /// whatever the loaded data holds.
        /// </summary>
        private void mainGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UpdateValue(e.Row);
        }
        #endregion

        #region Prints

        /// <summary>
        /// Shows a print dialog before the preview. The chosen printer settings are passed on to
        /// the print document, and the preview is cancelled if the dialog is not confirmed with OK.
        /// </summary>
        private void mainGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            using (var dlg = new PrintDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    e.PrintDocument.PrinterSettings = dlg.PrinterSettings;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
