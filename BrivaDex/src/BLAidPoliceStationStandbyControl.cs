namespace BrivaDex
{
    using TeldaLin;
    using ValreRo;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using AlbeZo;
    using BLAidViewInterface;
    using BLAidSupplierDetailsInterface;
    using System.Collections.Generic;

    public partial class BLAidPoliceStationStandbyControl : UserControl, IPoliceSchemeConsumer, 
        IFrameControl, IFeeEarnerConsumer, ISupplierDetailsConsumer
    {
        /// <summary>
        /// Pre2010 holds until a period is pushed through InitPoliceScheme.
        /// </summary>
        private PoliceContractPeriod period = PoliceContractPeriod.Pre2010;
        /// <summary>
        /// Hourly rates used by UpdateValue; which one applies depends on the row's contract.
        /// </summary>
        private double londonRate = 4.25;
        private double nationalRate = 4.2;
        private Globals globals;
        private UltraTextEditor currentPoliceIDEditor = null;
        private UltraGridCell currentPoliceIDCell = null;
        private List<GridHelper.GridColumnInfo> defaultInfo;
        private IContainer components = null;
        private ImageList mainImageList;
        private BLAidAccessDataSet blaidAccessDataSet;
        private BLAidSQLDataSet blaidSQLDataSet;
        private UltraDataSource hrDataSource;
        private UltraDataSource contractNoDataSource;
        private Panel addPanel;
        private UltraCombo timeHrCombo;
        private UltraCombo gridContractNoCombo;
        private UltraCombo gridFeeEarnerCombo;
        private Infragistics.Win.Misc.UltraButton addButton;
        private UltraCombo contractCombo;
        private UltraCombo feeEarnerCombo;
        private UltraCurrencyEditor hotelExpEditor;
        private UltraTextEditor commentEditor;
        private UltraDateTimeEditor dateEditor;
        private Infragistics.Win.Misc.UltraLabel commentLabel;
        private Infragistics.Win.Misc.UltraLabel hotelExpLabel;
        private Infragistics.Win.Misc.UltraLabel timeLabel;
        private Infragistics.Win.Misc.UltraLabel policeCourtIDLabel;
        private Infragistics.Win.Misc.UltraLabel dateLabel;
        private Infragistics.Win.Misc.UltraLabel contractNoLabel;
        private Infragistics.Win.Misc.UltraLabel earnerLabel;
        private UltraTabControl mainTabControl;
        private UltraTabSharedControlsPage TabSharedControlsPage1;
        private UltraGrid mainGrid;
        private UltraTabPageControl archivedTabPageControl;
        private UltraToolbarsManager mainToolbarsManager;
        private UltraToolbarsDockArea _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _BLAidPoliceStationStandbyControl_Toolbars_Dock_Area_Bottom;
        private UltraCombo gridHrCombo;
        private PCDBDataSet pcdbDataSet;
        private UltraGrid schemePoliceGrid;
        private UltraTextEditor gridPoliceCourtIDEditor;
        private UltraTextEditor policeCourtIDEditor;
        private bool restoringTab = false;

        public BLAidPoliceStationStandbyControl()
        {
            this.globals = Globals.GetInstance();
            this.InitializeComponent();
        }

        private void BLAidPoliceStationStandbyControl_Load(object sender, EventArgs e)
        {
            this.dateEditor.DateTime = DateTime.Now;
            SupplierDetailsProvider.Instance.AddConsumer(this);
            FeeEarnerProvider.Instance.AddConsumer(this);
            globals.AddUpdatePoliceSchemeConsumer(this, PoliceContractPeriod.Pre2010);
            this.InitGrid();
            this.mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
            // "0" marks no duration chosen; AddRecord refuses to add a row until another value is
            // picked.
            this.timeHrCombo.Value = "0";
            this.mainGrid.CreationFilter = new NumbersInRowSelectors();
            GridHelper.AlternateRow(this.mainGrid, GridHelper.AlternateType.Normal);
            // The layout captured here is what ResetGrid later restores.
            this.defaultInfo = GridHelper.GridColumnLoad(mainGrid.DisplayLayout.Bands[0], "POICE_STATION_STANDBY");
        }

        public void InitPoliceScheme(PoliceContractPeriod period)
        {
            this.period = period;

            // The scheme grid is rebound whenever the contract period changes.
            schemePoliceGrid.DataSource = TableInit.SchemePoliceStation(period);

        }


        public PoliceContractPeriod Period { get { return this.period; } }

        public void UpdateSupplerDetails()
        {
            TableInit.ContractNo(this.contractNoDataSource, contractCombo);
        }

        public void UpdateFeeEarners()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Police Station Standby ... Updating fee earner");
            TableInit.FeeEarner(new[] { feeEarnerCombo, this.gridFeeEarnerCombo });
        }

        private void InitGrid()
        {
            // Update stays disabled until a row is added or a cell changes.
            this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    mainGrid.DataSource = blaidSQLDataSet;
                    mainGrid.DataMember = "PoliceStationStandby";
                    using (BrivaDex.BLAidSQLDataSetTableAdapters.PoliceStationStandbyTableAdapter ta = new BrivaDex.BLAidSQLDataSetTableAdapters.PoliceStationStandbyTableAdapter())
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = true;
                        // Only archived rows are loaded on the Archived tab and only current rows
                        // otherwise; ClearBeforeFill makes a tab switch replace the rows rather
                        // than merge them.
                        ta.Fill(this.blaidSQLDataSet.PoliceStationStandby, this.mainTabControl.SelectedTab.Key == "Archived");
                    }
                }
                else
                {
                    using (BrivaDex.BLAidAccessDataSetTableAdapters.PoliceStationStandbyTableAdapter ta = new BrivaDex.BLAidAccessDataSetTableAdapters.PoliceStationStandbyTableAdapter())
                    {
                        ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ta.ClearBeforeFill = true;
                        ta.Fill(this.blaidAccessDataSet.PoliceStationStandby, this.mainTabControl.SelectedTab.Key == "Archived");
                    }
                }

            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show(ex.Message, "VelvoVan");
            }
        }

        private void AddRecord()
        {
            // Fee earner, contract, police/court ID and duration are all required; the first one
            // missing is reported and nothing is added.
            if (this.feeEarnerCombo.Value == null || this.feeEarnerCombo.Value.ToString() == "")
            {
                DiagnosticsMediator.Show("Please select a Fee Earner", "VelvoVan");
                return;
            }
            if (this.contractCombo.Value == null || this.contractCombo.Value.ToString() == "")
            {
                DiagnosticsMediator.Show("Please select a Contract No.", "VelvoVan");
                return;
            }
            if (this.policeCourtIDEditor.Text == "")
            {
                DiagnosticsMediator.Show("Please select a Police\\Court ID", "VelvoVan");
                return;
            }
            // "0" is the duration set at load and stands for no duration chosen.
            if (this.timeHrCombo.Value.ToString() == "0")
            {
                DiagnosticsMediator.Show("Please select a duration", "VelvoVan");
                return;
            }
            this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
            if (globals.GetLondonRate(this.contractCombo.Value.ToString()))
            {
                Convert.ToInt32(this.timeHrCombo.Value);
            }
            else
            {
                Convert.ToInt32(this.timeHrCombo.Value);
            }
            if (DatabaseConnectionInfo.SqlDb)
            {
                // A row added while the Archived tab is open is stored as archived, so it stays in
                // the list it was added to.
                this.blaidSQLDataSet.PoliceStationStandby.AddPoliceStationStandbyRow(globals.GetRecordID(), globals.m_WorkStationID, this.feeEarnerCombo.Value.ToString(),
                    this.dateEditor.DateTime, this.policeCourtIDEditor.Text, Convert.ToInt32(timeHrCombo.Value), 0,
                    Convert.ToDouble(this.hotelExpEditor.Value), this.commentEditor.Text, DateTime.Now, mainTabControl.SelectedTab.Key == "Archived",
                    this.contractCombo.Value.ToString(), DateTime.Now, 0, 0, false, false, false);
            }
            else
            {
                this.blaidAccessDataSet.PoliceStationStandby.AddPoliceStationStandbyRow(globals.GetRecordID(), globals.m_WorkStationID, this.feeEarnerCombo.Value.ToString(),
                    this.dateEditor.DateTime, this.policeCourtIDEditor.Text, Convert.ToInt32(timeHrCombo.Value), 0,
                    Convert.ToDouble(this.hotelExpEditor.Value), this.commentEditor.Text, DateTime.Now, mainTabControl.SelectedTab.Key == "Archived",
                    this.contractCombo.Value.ToString(), DateTime.Now, 0, 0, false, false, false);
            }
            // Applied after every add so the new row appears in the grid's usual order.
            GridHelper.FixOrder(mainGrid);
        }

        private bool UpdateRecords()
        {
            if (globals.m_ReadOnlyLicence)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Police Station Standby ... Record ROL");
                // A read-only licence reports success without writing, so tab switches and exit
                // carry on; changes stay only in the dataset.
                return true;
            }
            // Commits any cell still being edited into the dataset before it is checked for
            // changes.
            this.mainGrid.UpdateData();
            if (DatabaseConnectionInfo.SqlDb)
            {
                if (this.blaidSQLDataSet.HasChanges())
                {
                    DataSet g = this.blaidSQLDataSet.GetChanges();
                    if (g.HasErrors)
                    {
                        foreach (DataTable dt in this.blaidSQLDataSet.Tables)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr.HasErrors)
                                {
                                    DiagnosticsMediator.Show(dr.RowError, "Police Station Standby - Before Save");
                                }
                            }
                        }
                        // Nothing is sent to the database while any row carries an error, and the
                        // Update button stays enabled.
                        return false;
                    }
                    try
                    {
                        using (BrivaDex.BLAidSQLDataSetTableAdapters.PoliceStationStandbyTableAdapter ta = new BrivaDex.BLAidSQLDataSetTableAdapters.PoliceStationStandbyTableAdapter())
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.Update(this.blaidSQLDataSet.PoliceStationStandby);
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show(ex.Message, "Police Station Standby - During Save");
                        return false;
                    }
                }
            }
            else
            {
                if (this.blaidAccessDataSet.HasChanges())
                {
                    DataSet g = this.blaidAccessDataSet.GetChanges();
                    if (g.HasErrors)
                    {
                        foreach (DataTable dt in this.blaidAccessDataSet.Tables)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (dr.HasErrors)
                                {
                                    DiagnosticsMediator.Show(dr.RowError, "Police Station Standby - Before Save");
                                }
                            }
                        }
                        return false;
                    }
                    try
                    {
                        using (BrivaDex.BLAidAccessDataSetTableAdapters.PoliceStationStandbyTableAdapter ta = new BrivaDex.BLAidAccessDataSetTableAdapters.PoliceStationStandbyTableAdapter())
                        {
                            ta.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            ta.Update(this.blaidAccessDataSet.PoliceStationStandby);
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show(ex.Message, "Police Station Standby - During Save");
                        return false;
                    }
                }
            }
            // Reached only after a successful save or when there was nothing to save.
            this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            return true;
        }

        private void ArchiveRecords(bool archive)
        {
            // Archive and Restore act only on selected rows, not on the active row alone.
            if (this.mainGrid.Selected.Rows.Count == 0)
            {
                DiagnosticsMediator.Show("Please select one or more rows to Archive/Restore", "VelvoVan");
                return;
            }
            foreach (UltraGridRow row in this.mainGrid.Selected.Rows)
            {
                row.Cells["PoliceStationStandbyArchive"].Value = archive;
                row.Cells["PoliceStationStandbyLastUpdate"].Value = DateTime.Now;
            }
            // Save then reload: the reload is filtered by the open tab, so rows just archived or
            // restored drop out of the current list.
            if (this.UpdateRecords())
            {
                this.InitGrid();
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            this.AddRecord();
        }

        public bool CheckBeforeExit(bool closing)
        {
            // A failed save keeps this view visible so the user can see the pending changes; when
            // the save succeeds (or the licence is read-only) the view is hidden and true is
            // returned so the caller may leave.
            this.Visible = !this.UpdateRecords();
            if (closing)
            {
                // Column layout is stored only when the application is closing, not on every hide.
                GridHelper.GridColumnSave(mainGrid.DisplayLayout.Bands[0], "POICE_STATION_STANDBY");
            }
            // True means the caller may move away from this view.
            return !this.Visible;
        }

        public void NowVisible()
        {
            // Brings the view to the front and fills the parent only when it is not already so.
            if (this.Dock != DockStyle.Fill || this.Parent.Controls.GetChildIndex(this) != 0)
            {
                try
                {
                    this.Parent.Controls.SetChildIndex(this, 0);
                    this.Dock = DockStyle.Fill;
                }
                catch (Exception e)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + e.Message);
                }
            }
        }

        private void mainGrid_CellChange(object sender, CellEventArgs e)
        {
            this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
            // The timestamp cell itself is skipped so a value the user types there is not
            // overwritten.
            if (e.Cell.Column.Key != "PoliceStationStandbyLastUpdate")
            {
                e.Cell.Row.Cells["PoliceStationStandbyLastUpdate"].Value = DateTime.Now;
            }
        }

        private void mainGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridInit.InitRowSelectors(e);
        }

        private void mainTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Pending edits are saved first because the reload below clears the table before
            // filling, which would otherwise discard them.
            if (this.restoringTab)
            {
                return;
            }
            if (!this.UpdateRecords())
            {
                this.restoringTab = true;
                this.mainTabControl.SelectedTab = e.PreviousSelectedTab;
                this.restoringTab = false;
                return;
            }
            this.InitGrid();
            // Restore is offered only outside the Current tab and Archive only on it.
            this.mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = e.Tab.Key != "Current";
            this.mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = e.Tab.Key == "Current";
            GridHelper.AlternateRow(this.mainGrid, e.Tab.Key);
        }

        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add":
                    this.AddRecord();
                    break;

                case "Update":
                    this.UpdateRecords();
                    break;

                case "Rollback":
                    if (DiagnosticsMediator.Show("All your recent changes will be lost. Are You Sure?", "VelvoVan", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Reloading from the database drops every unsaved addition and edit.
                        this.InitGrid();
                    }
                    break;

                case "Archive":
                    this.ArchiveRecords(true);
                    break;

                case "Restore":
                    this.ArchiveRecords(false);
                    break;

                case "Export":
                    String strFilename = "";
                    try
                    {
                        // Export runs only when a file name was chosen; the exporter writes the
                        // grid as it is currently shown.
                        if (FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref strFilename, ""))
                        {
                            UltraGridExcelExporter uGrid = new UltraGridExcelExporter();
                            uGrid.Export(this.mainGrid, strFilename);
                        }
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
                    }
                    break;

                case "PrintGrid":
                    this.mainGrid.PrintPreview(RowPropertyCategories.All);
                    break;

                case "ResetGrid":
                    GridHelper.GridResize(mainGrid.DisplayLayout.Bands[0], defaultInfo);
                    break;

                default:
                    DiagnosticsMediator.Show("Unknown option: " + e.Tool.Key, "VelvoVan");
                    break;
            }
        }

        /// <summary>
        /// Value is whole hours times the hourly rate for the contract's area: 3 hours on a London
        /// contract gives 4.25 * 3 = 12.75, and on a national one 4.2 * 3, about 12.6.
        /// </summary>
        private void UpdateValue(UltraGridRow row)
        {

            double value;
            if (globals.GetLondonRate(row.Cells["ContractNo"].Value.ToString()))
            {
                value = londonRate * Convert.ToInt32(Convert.ToInt32(row.Cells["TimeTakenHr"].Value));

            }
            else
            {
                value = nationalRate * Convert.ToInt32(Convert.ToInt32(row.Cells["TimeTakenHr"].Value));
            }
            row.Cells["Value"].Value = value;


        }

        private void mainGrid_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "TimeTakenHr" || e.Cell.Column.Key == "ContractNo")
            {
                // Clearing the active cell ends edit mode and commits the dropdown choice into the
                // row, so UpdateValue reads the new hours or contract; the same cell is then made
                // active again.
                mainGrid.ActiveCell = null;
                UpdateValue(e.Cell.Row);
                mainGrid.ActiveCell = e.Cell;
            }

        }

        private void mainGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Value is recomputed every time a row is initialised, so the 0 passed in when the row
            // is added is replaced as soon as the grid shows it.
            UpdateValue(e.Row);
        }

        private void schemePoliceGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // A pick is applied only when a dropdown is open and the selected row has a non-null
            // PoliceStationID.
            if (schemePoliceGrid.Selected.Rows.Count > 0 && schemePoliceGrid.Selected.Rows[0].Cells != null
                 && schemePoliceGrid.Selected.Rows[0].Cells.IndexOf("PoliceStationID") != -1
                && schemePoliceGrid.Selected.Rows[0].Cells["PoliceStationID"].Value.GetType() != typeof(DBNull)
                && currentPoliceIDEditor != null)
            {
                // A grid cell captured when the grid editor opened takes the ID; otherwise it goes
                // into the add-panel editor.
                if (currentPoliceIDCell != null)
                {
                    currentPoliceIDCell.Value = schemePoliceGrid.Selected.Rows[0].Cells["PoliceStationID"].Value.ToString();
                }
                else
                {
                    currentPoliceIDEditor.Text = schemePoliceGrid.Selected.Rows[0].Cells["PoliceStationID"].Value.ToString();
                } 
            }
        }

        private void gridPoliceCourtIDEditor_BeforeEditorButtonDropDown(object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e)
        {
            currentPoliceIDEditor = gridPoliceCourtIDEditor;
            // Remembers the grid cell being edited so the scheme-grid selection is written into
            // that row.
            currentPoliceIDCell = mainGrid.ActiveCell;
        }

        private void policeCourtIDEditor_BeforeEditorButtonDropDown(object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e)
        {
            currentPoliceIDEditor = policeCourtIDEditor;
        }

        private void policeCourtIDEditor_AfterEditorButtonCloseUp(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Clearing both on close-up stops later selections in the scheme grid from writing
            // anywhere.
            currentPoliceIDEditor = null;
            currentPoliceIDCell = null;
        }

        private void gridPoliceCourtIDEditor_AfterEditorButtonCloseUp(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            currentPoliceIDEditor = null;
            currentPoliceIDCell = null;
        }

        private void mainGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            // The printer is chosen before the preview opens; cancelling the dialog cancels the
            // preview.
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                e.PrintDocument.PrinterSettings = dialog.PrinterSettings;
            }
            else
            {
                e.Cancel = true;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
