/*
 * A WinForms user control that shows fee earner records in an Infragistics grid and lets the user
 * add, edit, archive, restore, save and export them, and mark one row as the default fee earner
 * and one as the default agent. Records are loaded into the typed FeeEarnersSet through either the
 * SQL or the Access table adapter, chosen by DatabaseConnectionInfo.SqlDb, and the grid is bound
 * to the matching table. Edits stay in the data set until UpdateRecords writes the changed table
 * back through a new adapter of the same kind. Toolbar clicks are routed through
 * mainToolbarsManager_ToolClick to these methods. The changes flag is shared by the methods: they
 * set it, and CheckBeforeExit reads it to refresh the fee earner provider. The two remembered
 * default rows let each recolouring undo the previous one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using ValreRo;

namespace DrataVo
{
    public partial class BLAidFeeEarnersControl: UserControl, BLAidViewInterface.IFrameControl, TeldaLin.IDiagnosticsDisplay
    {
        /// <summary>
        /// Notes for the record being built in the add panel: notesButton_Click edits this buffer,
        /// AddRecord stores it in the new row and then resets it to an empty array for the next
        /// record.
        /// </summary>
        private byte[] addNotes = new byte[0];

        /// <summary>
        /// Both come from the constructor: li.EditNote opens the notes editor for the add panel and
        /// the grid's notes cells, and di is passed through to that call.
        /// </summary>
        protected ValbeRia.ILetterInterface li;
        protected ValbeRia.IDataInterface di;
        /// <summary>
        /// Set when defaults, archive flags or saved data change, and by Rollback; CheckBeforeExit
        /// calls UpdateFeeEarners on the provider only when it is true, then clears it.
        /// </summary>
        public bool changes;
        /// <summary>
        /// True only while InitGrid is reloading the grid; it is cleared even when the fill throws,
        /// because the exception is caught first.
        /// </summary>
        protected bool duringInit;

        /// <summary>
        /// Column info returned when the saved "FEE_EARNERS" layout is loaded at form load; the
        /// ResetGrid tool passes it back to GridResize.
        /// </summary>
        private List<ValreRo.GridHelper.GridColumnInfo> defaultInfo;

        /// <summary>
        /// Rows last painted with a default colour, so the next SetDefaultEarnerAgentColor can
        /// paint them back to their stripe colour before it marks the new defaults; both are null
        /// after a reset.
        /// </summary>
        private UltraGridRow defaultEarnerRow;
        private UltraGridRow defaultAgentRow;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList mainImageList;
        private UltraGrid mainGrid;
        private UltraToolbarsManager mainToolbarsManager;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom;
        private UltraDataSource crownCourtGradeDataSource;
        private UltraCombo gridCrownCourtGradeCombo;
        private UltraDataSource typeDataSource;
        private UltraCombo gridTypeCombo;
        private FeeEarnersSet feeEarnersSet;
        private UltraLabel ccGradeLabel;
        private UltraLabel typeLabel;
        private UltraLabel firstNameLabel;
        private UltraLabel surnameLabel;
        private UltraLabel referenceLabel;
        private UltraButton notesButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor firstNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor surnameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor referenceEditor;
        private UltraCombo ccGradeCombo;
        private UltraCombo typeCombo;
        private UltraButton addRecordButton;
        private UltraLabel percentagePaidLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor percentagePaidEditor;
        private System.Windows.Forms.TableLayoutPanel addPanel;
        private UltraLabel defaultEarnerLabel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mainTabPageControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

        /// <summary>
        /// These two colours match the "(Blue)" and "(Orange)" hints written into
        /// defaultEarnerLabel.
        /// </summary>
        protected static Color defaultEarnerColour = Color.FromArgb(70, 121, 180);
        protected static Color defaultAgentColour = Color.FromArgb(255, 140, 0);
        /// <summary>
        /// Used only to repaint a row that stops being a default, chosen by the row's IsAlternate
        /// flag.
        /// </summary>
        protected static Color alternateColour = Color.FromArgb(204, 255, 204);
        protected static Color nonAlternateColour = Color.FromArgb(255, 255, 255);

        public BLAidFeeEarnersControl(ValbeRia.ILetterInterface li, ValbeRia.IDataInterface di)
        {
            this.li = li;
            this.di = di;
            // The grid is not filled here; the Load handler does that, once the control's
            // components exist.
            InitializeComponent();
        }

        private void BLAidFeeEarnersControl_Load(object sender, EventArgs e)
        {
            // The grid is filled before the saved layout is applied and the defaults are coloured,
            // so those steps find rows and columns.
            InitGrid();
            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Fee Earners ... Loading form");
            TeldaLin.DiagnosticsMediator.Instance.AddDisplay(this);

            // The setting is compared after ToUpper, so "show" or "Show" also reveal the
            // percentage column and editor; any other value, including the empty default, leaves
            // them as designed and moves the notes button to column 5, spanning two columns.
            if (ValreRo.SettingsExtender.Instance.Get("PBWD", "").ToUpper() == "SHOW")
            {
                mainGrid.DisplayLayout.Bands[0].Columns["PercentagePaid"].Hidden = false;
                percentagePaidLabel.Visible = true;
                percentagePaidEditor.Visible = true;
            }
            else
            {
                addPanel.SetColumn(notesButton, 5);
                addPanel.SetColumnSpan(notesButton, 2);
            }

            mainGrid.CreationFilter = new NumbersInRowSelectors();
            ValreRo.GridHelper.AlternateRow(mainGrid, ValreRo.GridHelper.AlternateType.Even);

            // The returned info is kept for the ResetGrid tool; reset is true because no row has
            // been coloured yet.
            defaultInfo = ValreRo.GridHelper.GridColumnLoad(mainGrid.DisplayLayout.Bands[0], "FEE_EARNERS");
            SetDefaultEarnerAgentColor(true);

            // InitGrid has already turned Update off. Under a read-only licence it stays off,
            // because the cell-change, notes and add paths all check the licence before turning it
            // on again.
            if (ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
            {
                mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            }
            TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Fee Earners ... Form loaded");
        }

        /// <summary>
        /// Sets the Deleted cell to the given flag on every selected row, then saves and reloads.
        /// Rows whose reference equals the provider's default fee earner or default agent are
        /// skipped with a message. For example, if three rows are selected and one is the default
        /// agent, a message names it and the other two are flagged. Nothing happens under a
        /// read-only licence.
        /// </summary>
        protected void ArchiveRestore(bool archive)
        {
            if (!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
            {
                if (mainGrid.Selected.Rows.Count == 0)
                {
                    TeldaLin.DiagnosticsMediator.Show("No fee earners selected");
                }
                else
                {
                    foreach (UltraGridRow row in mainGrid.Selected.Rows)
                    {
                        if (row.Cells["EarnerReference"].Value.ToString() == AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner)
                        {
                            TeldaLin.DiagnosticsMediator.Show("You cannot archive the default fee earner: " + AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner);
                        }
                        else if (row.Cells["EarnerReference"].Value.ToString() == AlbeZo.FeeEarnerProvider.Instance.DefaultAgent)
                        {
                            TeldaLin.DiagnosticsMediator.Show("You cannot archive the default agent: " + AlbeZo.FeeEarnerProvider.Instance.DefaultAgent);
                        }
                        else
                        {
                            row.Cells["Deleted"].Value = archive;
                            changes = true;
                        }
                    }
                    // Set even when every selected row was skipped; UpdateRecords then finds no
                    // data set changes and still returns true, so the grid is reloaded.
                    changes = true;

                    // The grid is reloaded only after a successful save, so a failed save leaves
                    // the flagged rows on screen for another attempt.
                    if (UpdateRecords())
                    {
                        InitGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to the table for the current database type and refills it from the
        /// database. ClearBeforeFill discards every row already in the table, unsaved edits
        /// included, which is what the Rollback tool relies on. Five tools are turned off first; in
        /// the shown code only Update is turned back on, by an edit or an added record. A failing
        /// fill is reported through DiagnosticsMediator and leaves the grid with whatever the table
        /// holds.
        /// </summary>
        private void InitGrid()
        {
            duringInit = true;
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["DefaultEarner"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["DefaultAgent"].SharedProps.Enabled = false;

            try
            {
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    mainGrid.DataSource = feeEarnersSet;
                    mainGrid.DataMember = "SqlFeeEarnerDetails";
                    using (DrataVo.FeeEarnersSetTableAdapters.SqlFeeEarnerDetailsTableAdapter adapter = new DrataVo.FeeEarnersSetTableAdapters.SqlFeeEarnerDetailsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        // The second argument is true for any tab whose key is not "Current"; what
                        // rows it selects is up to the adapter's query.
                        adapter.Fill(feeEarnersSet.SqlFeeEarnerDetails, mainTabControl.SelectedTab.Key != "Current");
                    }
                }
                else
                {
                    mainGrid.DataSource = feeEarnersSet;
                    mainGrid.DataMember = "AccessFeeEarnerDetails";

                    using (DrataVo.FeeEarnersSetTableAdapters.AccessFeeEarnerDetailsTableAdapter adapter = new DrataVo.FeeEarnersSetTableAdapters.AccessFeeEarnerDetailsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(feeEarnersSet.AccessFeeEarnerDetails, mainTabControl.SelectedTab.Key != "Current");
                    }
                }
                // The remembered rows belong to the grid as it was before the refill, so they are
                // dropped rather than repainted.
                SetDefaultEarnerAgentColor(true);
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Show(ex.Message, "BLAid");
            }
            duringInit = false;
        }

        /// <summary>
        /// Acts only when exactly one row is selected; with none or several it does nothing and
        /// shows no message. The row's EarnerReference becomes the provider's default agent when
        /// isAgent is true, or its default fee earner when isAgent is false. Recolouring without a
        /// reset repaints the previous default row to its stripe colour. Any exception is only
        /// written to the trace output.
        /// </summary>
        protected void SetDefaultEarnerAgentValue(bool isAgent)
        {
            //set the flag depending on the mode
            if (mainGrid.Selected.Rows.Count == 1)
            {
                try
                {
                    if (!isAgent)
                    {
                        AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner = mainGrid.Selected.Rows[0].Cells["EarnerReference"].Value.ToString();
                    }
                    else
                    {
                        AlbeZo.FeeEarnerProvider.Instance.DefaultAgent = mainGrid.Selected.Rows[0].Cells["EarnerReference"].Value.ToString();
                    }
                    changes = true;
                    SetDefaultEarnerAgentColor(false);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Unable to update default earner etc in SetDefualtEarnerAgentValue: " + ex.Message);
                }
            }
        }


        /// <summary>
        /// Rebuilds the label from the provider's two defaults, repaints the previously remembered
        /// rows to their stripe colour, then scans the top-level rows and paints and remembers each
        /// row whose reference matches a default. When reset is true the old rows are forgotten
        /// instead of repainted.
        /// </summary>
        protected void SetDefaultEarnerAgentColor(bool reset)
        {
            //remove the colours
            if (reset)
            {
                defaultEarnerRow = defaultAgentRow = null;
            }

            defaultEarnerLabel.Text = "";
            if (AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner.Length > 0)
            {
                defaultEarnerLabel.Text += "The default fee earner is '" + AlbeZo.FeeEarnerProvider.Instance.DefaultFeeEarner + "' (Blue). ";
            }

            if (AlbeZo.FeeEarnerProvider.Instance.DefaultAgent.Length > 0)
            {
                defaultEarnerLabel.Text += "The default agent is '" + AlbeZo.FeeEarnerProvider.Instance.DefaultAgent + "' (Orange).";
            }

            if (defaultEarnerRow != null)
            {
                defaultEarnerRow.Appearance.BackColor = defaultEarnerRow.IsAlternate ? alternateColour : nonAlternateColour;
            }

            if (defaultAgentRow != null)
            {
                defaultAgentRow.Appearance.BackColor = defaultAgentRow.IsAlternate ? alternateColour : nonAlternateColour;
            }

            // The agent test runs before the earner test, so a row that is both the default agent
            // and the default fee earner ends up blue and is remembered in both fields. If several
            // rows share a reference, the last one scanned is remembered.
            foreach (UltraGridRow row in mainGrid.Rows)
            {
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
        /// Commits pending grid edits to the data set and, if the set has changes, writes the
        /// active table back to the database. It returns false when a row has errors or the write
        /// throws, and true otherwise. Under a read-only licence it returns true without saving, so
        /// callers carry on as if the save succeeded. CheckBeforeExit and ArchiveRestore both act
        /// on the result.
        /// </summary>
        private bool UpdateRecords()
        {
            if (ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Fee Earners ... Record ROL");
                return true;
            }
            // Ends any cell edit so its value reaches the row before UpdateData runs.
            mainGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            // Moving the active row off the add row and back makes the grid commit the new row, so
            // UpdateData and HasChanges see it. This step reads Rows[0] when there is an add row.
            if (mainGrid.ActiveRow != null && mainGrid.ActiveRow.IsAddRow)
            {
                UltraGridRow row = mainGrid.ActiveRow;
                mainGrid.ActiveRow = mainGrid.Rows[0];
                mainGrid.ActiveRow = row;
            }
            mainGrid.UpdateData();
            if (ValreRo.DatabaseConnectionInfo.SqlDb)
            {
                if (feeEarnersSet.HasChanges())
                {
                    //check for changes and errors
                    DataSet changedSet = feeEarnersSet.GetChanges();
                    // Every row with errors in the whole set is reported, each in its own message,
                    // and nothing is written.
                    if (changedSet.HasErrors)
                    {
                        foreach (DataTable table in feeEarnersSet.Tables)
                        {
                            foreach (DataRow row in table.Rows)
                            {
                                if (row.HasErrors)
                                {
                                    TeldaLin.DiagnosticsMediator.Show(row.RowError, "File Review - Before Save");
                                }
                            }
                        }
                        return false;
                    }
                    else
                    {
                        //save records
                        try
                        {
                            using (FeeEarnersSetTableAdapters.SqlFeeEarnerDetailsTableAdapter feeEarnerAdapter = new FeeEarnersSetTableAdapters.SqlFeeEarnerDetailsTableAdapter())
                            {
                                feeEarnerAdapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                                // Only the table for the current database type is sent to the
                                // adapter, which issues the inserts, updates and deletes for its
                                // changed rows.
                                feeEarnerAdapter.Update(feeEarnersSet.SqlFeeEarnerDetails);
                            }
                        }
                        catch (Exception ex)
                        {
                            TeldaLin.DiagnosticsMediator.Show(ex.Message, "File Review - During Save");
                            return false;
                        }
                        changes = true;
                    }
                }
            }
            else
            {
                if (feeEarnersSet.HasChanges())
                {
                    //check for changes and errors
                    DataSet changedSet = feeEarnersSet.GetChanges();
                    if (changedSet.HasErrors)
                    {
                        foreach (DataTable table in feeEarnersSet.Tables)
                        {
                            foreach (DataRow row in table.Rows)
                            {
                                if (row.HasErrors)
                                {
                                    TeldaLin.DiagnosticsMediator.Show(row.RowError, "File Review - Before Save");
                                }
                            }
                        }
                        return false;
                    }
                    else
                    {
                        //save records
                        try
                        {
                            using (FeeEarnersSetTableAdapters.AccessFeeEarnerDetailsTableAdapter feeEarnerAdapter = new FeeEarnersSetTableAdapters.AccessFeeEarnerDetailsTableAdapter())
                            {
                                feeEarnerAdapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                                feeEarnerAdapter.Update(feeEarnersSet.AccessFeeEarnerDetails);
                            }
                        }
                        catch (Exception ex)
                        {
                            TeldaLin.DiagnosticsMediator.Show(ex.Message, "File Review - During Save");
                            return false;
                        }
                        changes = true;
                    }
                }
            }

            // This point is reached after a successful save and also when there was nothing to
            // save. Stripes are Even on the "Current" tab and Odd otherwise, and adding is allowed
            // only on "Current".
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            ValreRo.GridHelper.AlternateRow(mainGrid, mainTabControl.SelectedTab.Key == "Current" ? ValreRo.GridHelper.AlternateType.Even : ValreRo.GridHelper.AlternateType.Odd);

            if (mainTabControl.SelectedTab.Key == "Current")
            {
                mainToolbarsManager.Tools["Add"].SharedProps.Enabled = true;
                addRecordButton.Enabled = true;
            }
            else
            {
                mainToolbarsManager.Tools["Add"].SharedProps.Enabled = false;
                addRecordButton.Enabled = false;
            }

            return true;
        }

        /// <summary>
        /// Called when the view is left. It saves, then hides the control only if the save
        /// succeeded: a failed save sets Visible to true and the method returns false, so the
        /// caller can keep the user here. The provider is refreshed whenever changes is set, even
        /// after a failed save, and the flag is then cleared. The grid layout is saved only when
        /// closing is true.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            this.Visible = !UpdateRecords();

            if (changes)
            {
                AlbeZo.FeeEarnerProvider.Instance.UpdateFeeEarners();
            }
            changes = false;
            if (closing)
            {
                ValreRo.GridHelper.GridColumnSave(mainGrid.DisplayLayout.Bands[0], "FEE_EARNERS");
            }
            return !Visible;
        }


        /// <summary>
        /// Brings the control to index 0 of its parent's controls, the front of the z-order, and
        /// makes it fill the parent. Nothing is done when both are already true. A failure is only
        /// written as a diagnostics message.
        /// </summary>
        public void NowVisible()
        {
            if (Dock != DockStyle.Fill || Parent.Controls.GetChildIndex(this) != 0)
            {
                try
                {
                    Parent.Controls.SetChildIndex(this, 0);
                    Dock = DockStyle.Fill;
                }
                catch (Exception e)
                {
                    TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Adds a row to the grid's table from the add panel, but does not save it; the Update tool
        /// is turned on so the user can save. First the database is queried by reference, so only
        /// saved rows count as duplicates; a match, archived or not, stops the add with a message.
        /// An exception in this check is shown and the add goes on.
        /// </summary>
        private void AddRecord()
        {
            //check the reference is not in use
            try
            {
                FeeEarnersSet checkSet = new FeeEarnersSet();
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    using (FeeEarnersSetTableAdapters.SqlFeeEarnerDetailsTableAdapter adapter = new FeeEarnersSetTableAdapters.SqlFeeEarnerDetailsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.FillByRef(checkSet.SqlFeeEarnerDetails, referenceEditor.Text);
                    }
                    if (checkSet.SqlFeeEarnerDetails.Rows.Count > 0)
                    {
                        TeldaLin.DiagnosticsMediator.Show("This earner reference is already in use" + (Convert.ToBoolean(checkSet.SqlFeeEarnerDetails.Rows[0]["Deleted"]) ? " BUT IS ARCHIVED" : ""), "BLAid");
                        return;
                    }
                }
                else
                {
                    using (FeeEarnersSetTableAdapters.AccessFeeEarnerDetailsTableAdapter adapter = new FeeEarnersSetTableAdapters.AccessFeeEarnerDetailsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.FillByRef(checkSet.AccessFeeEarnerDetails, referenceEditor.Text);
                    }
                    if (checkSet.AccessFeeEarnerDetails.Rows.Count > 0)
                    {
                        TeldaLin.DiagnosticsMediator.Show("This earner reference is already in use" + (Convert.ToBoolean(checkSet.AccessFeeEarnerDetails.Rows[0]["Deleted"]) ? " BUT IS ARCHIVED" : ""), "BLAid");
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                TeldaLin.DiagnosticsMediator.Show(e.Message);
            }

            //check everything has a value
            if (ccGradeCombo.Value == null)
            {
                // A blank grade becomes a single space, so the ToString call when the row is built
                // never meets a null value.
                ccGradeCombo.Value = " ";
            }

            // Only the first missing field, in the order type, reference, surname, first name, is
            // reported, and no row is added.
            if (typeCombo.Value == null)
            {
                TeldaLin.DiagnosticsMediator.Show("Please select a fee earner type", "BLAid");
            }
            else if (referenceEditor.Text.Length <= 0)
            {
                TeldaLin.DiagnosticsMediator.Show("Please enter an earner reference", "BLAid");
            }
            else if (surnameEditor.Text.Length <= 0)
            {
                TeldaLin.DiagnosticsMediator.Show("Please enter an surname", "BLAid");
            }
            else if (firstNameEditor.Text.Length <= 0)
            {
                TeldaLin.DiagnosticsMediator.Show("Please enter a first name", "BLAid");
            }
            else
            {
                try
                {
                    if (ValreRo.DatabaseConnectionInfo.SqlDb)
                    {
                        // The percentage editor is read even while it is hidden. The record is
                        // written as not deleted, with the current time and machine name in both
                        // pairs of time and editor fields.
                        feeEarnersSet.SqlFeeEarnerDetails.AddSqlFeeEarnerDetailsRow(referenceEditor.Text, Convert.ToInt16(typeCombo.Value), surnameEditor.Text, firstNameEditor.Text, ccGradeCombo.Value.ToString(), addNotes, Convert.ToInt32(percentagePaidEditor.Value), DateTime.Now, false, TeldaLin.DiagnosticsMediator.MachineName, TeldaLin.DiagnosticsMediator.MachineName, DateTime.Now);
                    }
                    else
                    {
                        feeEarnersSet.AccessFeeEarnerDetails.AddAccessFeeEarnerDetailsRow(referenceEditor.Text, Convert.ToInt16(typeCombo.Value), surnameEditor.Text, firstNameEditor.Text, ccGradeCombo.Value.ToString(), addNotes, Convert.ToInt32(percentagePaidEditor.Value), DateTime.Now, false, TeldaLin.DiagnosticsMediator.MachineName, TeldaLin.DiagnosticsMediator.MachineName, DateTime.Now);
                    }
                    if(!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
                    {
                        mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
                    }
                    // The notes buffer and the default colours are reset only when the row was
                    // added; a failed add keeps the notes for the next try.
                    addNotes = new byte[0];
                    SetDefaultEarnerAgentColor(true);
                }
                catch (Exception e)
                {
                    TeldaLin.DiagnosticsMediator.Show(e.Message);
                }
                ValreRo.GridHelper.FixOrder(mainGrid);
            }
        }

        #region Events

        /// <summary>
        /// Any user edit makes the row savable and stamps it with the current time and machine
        /// name. Edits to the two stamp columns themselves are not overwritten with a stamp.
        /// </summary>
        private void FeeEarnerGrid_CellChange(object sender, CellEventArgs e)
        {
            if (!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
            {
                mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
            }
            if (e.Cell.Column.Key != "FeeEarnerDetailsLastUpdate" && e.Cell.Column.Key != "FeeEarnerDetailsLastEditor")
            {
                e.Cell.Row.Cells["FeeEarnerDetailsLastUpdate"].Value = DateTime.Now;
                e.Cell.Row.Cells["FeeEarnerDetailsLastEditor"].Value = TeldaLin.DiagnosticsMediator.MachineName;
            }
        }

        private void FeeEarnerGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["NotesButton"].Value = "EDIT...";
        }


        /// <summary>
        /// The Notes cell holds a byte array, or DBNull for a record without notes, which is passed
        /// to the editor as an empty array. The cell and the stamps are changed only when EditNote
        /// returns true. Under a read-only licence the cell still changes, but Update stays off.
        /// </summary>
        private void FeeEarnerGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "NotesButton")
            {
                byte[] text;
                object o = e.Cell.Row.Cells["Notes"].Value;
                if (o.GetType() != typeof(System.DBNull))
                {
                    text = (byte[])o;
                }
                else
                {
                    text = new byte[0];
                }
                if (li.EditNote(ref text, false, "EarnerNotes", true, 0, di))
                {
                    if (!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
                    {
                        this.mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
                    }
                    e.Cell.Row.Cells["Notes"].Value = text;
                    e.Cell.Row.Cells["FeeEarnerDetailsLastUpdate"].Value = DateTime.Now;
                    e.Cell.Row.Cells["FeeEarnerDetailsLastEditor"].Value = TeldaLin.DiagnosticsMediator.MachineName;
                }
            }
        }

        /// <summary>
        /// Runs for every row the grid initializes, so loaded rows show this caption on their notes
        /// button.
        /// </summary>
        private void FeeEarnerGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["NotesButton"].Value = "Click to Edit";
        }

        private void FeeEarnerGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ValreRo.GridInit.InitRowSelectors(e);
        }

        /// <summary>
        /// Maps each toolbar key to its action; unknown keys do nothing.
        /// </summary>
        private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add":
                    AddRecord();
                    break;

                case "Archive":
                    ArchiveRestore(true);
                    break;

                case "DefaultEarner":
                    SetDefaultEarnerAgentValue(false);
                    break;

                case "DefaultAgent":
                    SetDefaultEarnerAgentValue(true);
                    break;

                case "Update":
                    UpdateRecords();
                    break;

                case "Restore":
                    ArchiveRestore(false);
                    break;

                case "Rollback":
                    // Only a Yes answer reloads from the database, throwing away unsaved edits,
                    // and sets changes so the provider is refreshed on exit.
                    if (TeldaLin.DiagnosticsMediator.Show("All your recent changes will be lost. Are You Sure?", "BLAid", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        InitGrid();
                        changes = true;
                    }
                    break;

                case "Export":
                    string fileName = "";
                    try
                    {
                        // Export runs only when FileSaver returns true and has filled in fileName;
                        // a failure in either step is shown as a message.
                        if (ValreRo.FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref fileName, ""))
                        {
                            Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExport1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                            excelExport1.Export(this.mainGrid, fileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        TeldaLin.DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
                    }
                    break;

                case "PrintGrid":
                    mainGrid.PrintPreview(RowPropertyCategories.All);
                    break;

                case "ResetGrid":
                    // Puts the columns back to the info captured at load, not the layout saved on
                    // the last close.
                    ValreRo.GridHelper.GridResize(mainGrid.DisplayLayout.Bands[0], defaultInfo);
                    break;
            }
        }

        private void addRecordButton_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void notesButton_Click(object sender, EventArgs e)
        {
            // The result of EditNote is not checked, so addNotes holds whatever the editor leaves
            // in the buffer; AddRecord uses it for the next new row.
            li.EditNote(ref addNotes, false, "EarnerNotes", true, 0, di);
        }

        #endregion


    }
}
