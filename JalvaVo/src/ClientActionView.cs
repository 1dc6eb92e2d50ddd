/*
 * Shows client actions in a grid and lets the user filter, archive, restore, complete, clear, edit
 * and print them. Every read and write goes to either the SQL or the Access tables, chosen by
 * DatabaseConnectionInfo.SqlDb. The constructor builds the controls, loads the saved query into
 * viewQuery and fills the grid. viewQuery is the shared filter that the tabs, the query popup and
 * LoadActions all read or change. Archive, restore, set or clear completed, and print docs each
 * fill a fresh edit set with the selected rows by Id, change them, call Update once and then
 * reload. A refresh requested while the view is hidden waits in refreshOnVisible until NowVisible
 * runs.
 */
namespace JalvaVo
{
    using ValreRo;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BLAidClientRecords;

    public class ClientActionView : UserControl, BLAidViewInterface.IFrameControl, TeldaLin.IDiagnosticsDisplay, IClientActionsConsumer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Data set that mainGrid is bound to. LoadActions fills its SQLClientActions or
        /// AccessClientActions table, and mainGrid.DataMember picks which table is shown.
        /// </summary>
        private ClientActionsViewSet clientActionsViewSet;
        /// <summary>
        /// Always returns true; it checks no state.
        /// </summary>
        public static bool Implemented()
        {
            return true;
        }

        /// <summary>
        /// Column layout returned by GridColumnLoad in the load handler and handed back to
        /// GridResize by the ResetGrid tool. It is null until the Load event has run.
        /// </summary>
        private List<GridHelper.GridColumnInfo> defaultMainGrid;

        /// <summary>
        /// Starts as a blank query, so a value exists even if LoadQuery fails. The Current and
        /// Archived tabs set its Archived flag, and LoadActions passes it to every fill as the
        /// filter.
        /// </summary>
        protected ClientActionsViewQuery viewQuery = new ClientActionsViewQuery();
        /// <summary>
        /// li and di are stored before the try block, so they are set even if a later step throws.
        /// InitializeComponent must run first because it creates mainGrid and clientActionsViewSet,
        /// which LoadActions fills. LoadQuery must come before LoadActions so the first fill uses
        /// the saved filter. Any exception only posts a diagnostics message, so the view can exist
        /// half set up.
        /// </summary>
        public ClientActionView(ValbeRia.ILetterInterface li, ValbeRia.IDataInterface di)
        {
            this.li = li;
            this.di = di;

            try
            {
                InitializeComponent();
                LoadQuery();
                LoadActions();
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions exception [CA101]: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets ClientActionsArchived on the selected actions to 1 when archive is true and to 0
        /// when it is false. It does nothing under a read-only licence, and it warns and returns
        /// when no row is selected; both cases skip the final reload. A database error is shown in
        /// a message box, and the grid is still reloaded afterwards.
        /// </summary>
        protected void ArchiveRestore(bool archive)
        {
            if (ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
                return;

            if (mainGrid.Selected.Rows.Count == 0)
            {
                TeldaLin.DiagnosticsMediator.Show("No actions selected");
                return;
            }

            if (ValreRo.DatabaseConnectionInfo.SqlDb)
            {
                try
                {
                    // The SQL and Access branches differ only in adapter and table type, so a
                    // change to one must be repeated in the other.
                    using (JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter adapter = new JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter())
                    {
                        ClientActionsEditSet editSet = new ClientActionsEditSet();
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        // With ClearBeforeFill false, each Fill below adds its row to the table
                        // instead of replacing it. With true, only the last selected action would
                        // be left to update.
                        adapter.ClearBeforeFill = false;

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Selected.Rows)
                            adapter.Fill(editSet.SqlClientActions, new Guid(row.Cells["Id"].Value.ToString()));
                        foreach (System.Data.DataRow row in editSet.SqlClientActions.Rows)
                        {
                            // Convert.ToInt32(true) is 1 and Convert.ToInt32(false) is 0. The
                            // timestamp and machine name feed the Last Update and Last Editor
                            // columns that DisplayDiagnosticChanges can reveal.
                            row["ClientActionsArchived"] = Convert.ToInt32(archive);
                            row["ClientActionsLastUpdate"] = ValreRo.BaseTime.Now;
                            row["ClientActionsLastEditor"] = TeldaLin.DiagnosticsMediator.MachineName;
                        }

                        // One Update call writes back every row changed in the loop above.
                        adapter.Update(editSet);
                    }
                }
                catch (Exception ex)
                {
                    TeldaLin.DiagnosticsMediator.Show("Unable to update Client Actions archive state:  " + ex.Message);
                }
            }
            else
            {
                try
                {
                    using (JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter adapter = new JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter())
                    {
                        ClientActionsEditSet editSet = new ClientActionsEditSet();
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = false;

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Selected.Rows)
                            adapter.Fill(editSet.AccessClientActions, new Guid(row.Cells["Id"].Value.ToString()));
                        foreach (System.Data.DataRow row in editSet.AccessClientActions.Rows)
                        {
                            row["ClientActionsArchived"] = Convert.ToInt32(archive);
                            row["ClientActionsLastUpdate"] = ValreRo.BaseTime.Now;
                            row["ClientActionsLastEditor"] = TeldaLin.DiagnosticsMediator.MachineName;
                        }

                        adapter.Update(editSet);
                    }
                }
                catch (Exception ex)
                {
                    TeldaLin.DiagnosticsMediator.Show("Unable to update Client Actions archive state:  " + ex.Message);
                }
            }

            // Reloads so the grid shows the new archived state; this runs after a caught failure
            // too.
            LoadActions();
        }

        /// <summary>
        /// Hides the view and returns the negation of Visible, so the result is true once the hide
        /// has taken effect. When closing is true, it also disposes the query popup, saves
        /// viewQuery and saves the grid column layout under the key "CLIENT_ACTIONS" that the load
        /// handler reads.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            Visible = false;

            if (closing)
            {
                try
                {
                    // Detaches the popup from the Filter tool before disposing it, so the toolbar
                    // no longer refers to a disposed control. If this fails, only a diagnostics
                    // message is posted and the saves below still run.
                    mainToolbarsManager.Tools["Filter"].Control = null;
                    this.clientActionsQueryControl.Dispose();
                    this.clientActionsQueryControl = null;
                }
                catch (Exception ex)
                {
                    TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions ... Cleaning up query selector [CA105]: " + ex.Message);
                }

                // Writes to the same "ClientActionView" key that LoadQuery reads when the next
                // view is constructed.
                SaveQuery();
                ValreRo.GridHelper.GridColumnSave(mainGrid.DisplayLayout.Bands[0], "CLIENT_ACTIONS");
            }

            return !Visible;
        }

        /// <summary>
        /// Opens one action's document for printing. printedDocs is the list of paths already
        /// handled in the current Print Docs click. The path is added even when the user declines a
        /// reprint, so the list can hold duplicates; Contains still works with them. The completion
        /// question is asked whatever happened to the print, and the return value tells the caller
        /// whether to mark the row Completed.
        /// </summary>
        protected bool DoDocPrint(List<String> printedDocs, String title, DocPrintInfo info)
        {
            bool print = true;

            // Has the file already been printed
            String path = ValreRo.DatabaseConnectionInfo.LettersPathSaved + info.PartialPath;
            // Upper-cased so the already-printed check ignores case. For example, "Letters\a.blw"
            // and "LETTERS\A.BLW" count as the same document. The file is opened by its own path.
            String key = path.ToUpper();

            // If it has, because something failed, confirm the printed docs should be printed again
            if (printedDocs.Contains(key))
                print = TeldaLin.DiagnosticsMediator.Show("Document '" + title + "' has already been printed. Print again?", "Print Doc", MessageBoxButtons.YesNo) == DialogResult.Yes;

            // record the fact that the doc has been printed (or just about to be)
            printedDocs.Add(key);

            // When print is false because the user declined a reprint, no document is opened, but
            // the completion question below is still asked.
            if (print)
            {
                // The action's client is selected first, through ClientSelectMediator. If it is
                // not found, a message is shown, nothing is opened, and the user is still asked
                // about completion.
                if (!ValbeRia.ClientSelectMediator.Instance.UpdateConsumers(info.ContractNo, info.UFN))
                    TeldaLin.DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");

                // Word doc
                else if (path.ToUpper().IndexOf(".BLW") >= 0)
                {
                    // This branch is taken when ".BLW" appears anywhere in the upper-cased path,
                    // not only at its end. For example, "X.BLW.BAK" also comes here.
                    TeldaLin.DiagnosticsMediator.Show("About to print '" + title + "'");
                    // EditLetter is given the path that ViewDocument returns, not the original
                    // path.
                    string path2 = MelveTra.DocumentHelper.ViewDocument(path, false);
                    string exception;
                    bool error;
                    li.EditLetter(path2, out exception, out error);
                }

                // Not a Word doc
                else
                {
                    TeldaLin.DiagnosticsMediator.Show("About to load '" + title + "' for printing");
                    // For non-.BLW documents, ViewDocument is called with true and its return
                    // value is not used.
                    MelveTra.DocumentHelper.ViewDocument(path, true);
                }
            }

            // Allow the printed state to be set to completed
            bool stateCompleted = TeldaLin.DiagnosticsMediator.Show("Do you want to set this actions state to completed?", "Print Doc", MessageBoxButtons.YesNo) == DialogResult.Yes;

            // Do set the printed state to completed
            if (stateCompleted)
            {
                // Yes records the printed flag through di and makes the method return true. The
                // caller then sets Completed and the audit columns on the row.
                info.UpdatePrintedFlag(true, di);
            }

            return stateCompleted;
        }

        /// <summary>
        /// Brings the view to the front of its parent's z-order at index 0 and docks it to fill. An
        /// exception from repositioning is only posted as a diagnostics message. The method then
        /// reloads the grid if a refresh is due.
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
                catch (Exception ex)
                {
                    TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set actions view position: " + ex.Message);
                }
            }

            // A query filtered by client is reloaded every time the view is shown. Other queries
            // reload only when UpdateClientActions deferred a refresh. SaveQuery runs first so the
            // stored settings match what is about to be shown.
            if (viewQuery.byClient || refreshOnVisible)
            {
                SaveQuery();
                LoadActions();
                refreshOnVisible = false;
            }
        }

        /// <summary>
        /// If loading fails, viewQuery keeps its current value, which at construction is the blank
        /// query from the field initializer.
        /// </summary>
        protected void LoadQuery()
        {
            try
            {
                viewQuery = ValreRo.SettingsSaver.Load<ClientActionsViewQuery>("ClientActionView");
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed load action query info [CA104]: " + ex.Message);
            }
        }

        protected void SaveQuery()
        {
            ValreRo.SettingsSaver.Save("ClientActionView", viewQuery);
        }

        /// <summary>
        /// Replaces the grid rows with the rows that match viewQuery, from the SQL or Access table.
        /// The SQL branch sets DataMember itself. The Access branch relies on
        /// "AccessClientActions", which InitializeComponent sets as the initial DataMember. Errors
        /// are shown in a message box and leave the previous rows in place.
        /// </summary>
        protected void LoadActions()
        {
            try
            {
                if (ValreRo.DatabaseConnectionInfo.SqlDb)
                {
                    // The view set names its SQL table "SQLClientActions", while the edit set uses
                    // "SqlClientActions". Each name must match its own data set.
                    this.mainGrid.DataMember = "SQLClientActions";
                    using (JalvaVo.ClientActionsViewSetTableAdapters.SQLClientActionsTableAdapter adapter = new JalvaVo.ClientActionsViewSetTableAdapters.SQLClientActionsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        // ClearBeforeFill is true here so a reload replaces the old rows instead
                        // of appending to them, unlike the edit fills that collect several rows.
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(viewQuery, clientActionsViewSet.SQLClientActions);
                    }
                }
                else
                {
                    using (JalvaVo.ClientActionsViewSetTableAdapters.AccessClientActionsTableAdapter adapter = new JalvaVo.ClientActionsViewSetTableAdapters.AccessClientActionsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(viewQuery, clientActionsViewSet.AccessClientActions);
                    }
                }
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Show(ex.Message, "BLAid");
            }
        }

        /// <summary>
        /// Shows the four audit columns when showDiagnostices is true and hides them when it is
        /// false; InitializeComponent starts them hidden. An unknown column key throws. The
        /// exception is caught and posted as a diagnostics message, which can leave the earlier
        /// columns already changed.
        /// </summary>
        public void DisplayDiagnosticChanges(bool showDiagnostices)
        {
            try
            {
                this.mainGrid.DisplayLayout.Bands[0].Columns["ClientActionsLastUpdate"].Hidden = !showDiagnostices;
                this.mainGrid.DisplayLayout.Bands[0].Columns["ClientActionsLastEditor"].Hidden = !showDiagnostices;
                this.mainGrid.DisplayLayout.Bands[0].Columns["CreationDate"].Hidden = !showDiagnostices;
                this.mainGrid.DisplayLayout.Bands[0].Columns["ClientActionsCreatedBy"].Hidden = !showDiagnostices;
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions Diagnostics [CA103]: " + ex.Message);
            }
        }

        /// <summary>
        /// Works like ArchiveRestore, but on the Completed column. Only rows whose Completed value
        /// differs from the requested one are changed and stamped. For example, if three rows are
        /// selected and two are already complete, SetCompleted(true) changes and writes back one
        /// row.
        /// </summary>
        protected void SetCompleted(bool completed)
        {
            if (ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
                return;

            if (mainGrid.Selected.Rows.Count == 0)
            {
                TeldaLin.DiagnosticsMediator.Show("No actions selected");
                return;
            }

            if (ValreRo.DatabaseConnectionInfo.SqlDb)
            {
                try
                {
                    using (JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter adapter = new JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter())
                    {
                        ClientActionsEditSet editSet = new ClientActionsEditSet();
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = false;

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Selected.Rows)
                            adapter.Fill(editSet.SqlClientActions, new Guid(row.Cells["Id"].Value.ToString()));
                        foreach (System.Data.DataRow row in editSet.SqlClientActions.Rows)
                        {
                            // Convert.ToBoolean treats 0 as false and any other number as true. A
                            // DBNull value throws InvalidCastException, which is caught below
                            // before Update, so nothing is saved.
                            if (Convert.ToBoolean(row["Completed"]) != completed)
                            {
                                row["Completed"] = Convert.ToInt32(completed);
                                row["ClientActionsLastUpdate"] = ValreRo.BaseTime.Now;
                                row["ClientActionsLastEditor"] = TeldaLin.DiagnosticsMediator.MachineName;
                            }
                        }

                        adapter.Update(editSet);
                    }
                }
                catch (Exception ex)
                {
                    TeldaLin.DiagnosticsMediator.Show("Unable to update Client Actions archive state:  " + ex.Message + "]");
                }
            }
            else
            {
                try
                {
                    using (JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter adapter = new JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter())
                    {
                        ClientActionsEditSet editSet = new ClientActionsEditSet();
                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = false;

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Selected.Rows)
                            adapter.Fill(editSet.AccessClientActions, new Guid(row.Cells["Id"].Value.ToString()));
                        foreach (System.Data.DataRow row in editSet.AccessClientActions.Rows)
                        {
                            if (Convert.ToBoolean(row["Completed"]) != completed)
                            {
                                row["Completed"] = Convert.ToInt32(completed);
                                row["ClientActionsLastUpdate"] = ValreRo.BaseTime.Now;
                                row["ClientActionsLastEditor"] = TeldaLin.DiagnosticsMediator.MachineName;
                            }
                        }

                        adapter.Update(editSet);
                    }
                }
                catch (Exception ex)
                {
                    TeldaLin.DiagnosticsMediator.Show("Unable to update Client Actions archive state:  " + ex.Message + "]");
                }
            }

            // Reloads after success or a caught failure, but not after the read-only or
            // empty-selection returns above.
            LoadActions();
        }

        /// <summary>
        /// Reloads straight away only while the view is visible. Otherwise it sets
        /// refreshOnVisible, so NowVisible performs one reload when the view is next shown, however
        /// many updates arrived meanwhile.
        /// </summary>
        public void UpdateClientActions()
        {
            if (Visible)
            {
                LoadActions();
            }
            else
            {
                refreshOnVisible = true;
            }
        }

        /// <summary>
        /// Runs on the Load event, after the constructor has loaded viewQuery. It keeps what
        /// GridColumnLoad returns for "CLIENT_ACTIONS" as the ResetGrid layout. It then registers
        /// this view with the diagnostics mediator and with ClientActionsMediator.
        /// </summary>
        private void ClientActionView_Load(object sender, EventArgs e)
        {
            defaultMainGrid = GridHelper.GridColumnLoad(mainGrid.DisplayLayout.Bands[0], "CLIENT_ACTIONS");

            try
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions ... Loading form");
                TeldaLin.DiagnosticsMediator.Instance.AddDisplay(this);
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions ... Form loaded");
            }
            catch (Exception ex)
            {
                TeldaLin.DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Actions ... Loading form exception [CA102]: " + ex.Message);
            }

            // Overrides the blank query that InitializeComponent gave the popup, so the filter
            // popup opens with the saved query.
            this.clientActionsQueryControl.CurrentQuery = viewQuery;
            ClientActionsMediator.Instance.AddConsumer(this);
        }

        /// <summary>
        /// Any tab key other than "Current" is treated as the archived tab. The changed Archived
        /// flag is not saved here; it is stored by the next SaveQuery call.
        /// </summary>
        private void mainTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Current tab

            if (e.Tab.Key == "Current")
            {
                viewQuery.Archived = false;
                ValreRo.GridHelper.AlternateRow(mainGrid, GridHelper.AlternateType.First);
            }

            // Archived tab

            else
            {
                viewQuery.Archived = true;
                ValreRo.GridHelper.AlternateRow(mainGrid, GridHelper.AlternateType.Second);
            }

            // Add is enabled only on the Current tab and without a read-only licence.
            this.mainToolbarsManager.Tools["Add"].SharedProps.Enabled = !viewQuery.Archived && !ValreRo.DatabaseConnectionInfo.ReadOnlyLicense;
            // Selection-dependent tools are switched off here. They stay off until
            // mainGrid_AfterSelectChange re-evaluates them for the new tab.
            this.mainToolbarsManager.Tools["Edit"].SharedProps.Enabled = false;
            this.mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = false;
            this.mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
            this.mainToolbarsManager.Tools["SetCompleted"].SharedProps.Enabled = false;
            this.mainToolbarsManager.Tools["ClearCompleted"].SharedProps.Enabled = false;
            this.mainToolbarsManager.Tools["PrintDocs"].SharedProps.Enabled = false;
            LoadActions();
        }

        /// <summary>
        /// Dispatches on the tool keys given to the ButtonTools in InitializeComponent. Renaming a
        /// key there requires renaming the matching case here and in the Tools lookups.
        /// </summary>
        private void mainToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add":
                    if (!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
                    {
                        // After a successful dialog, this notifies the consumers registered with
                        // ClientActionsMediator instead of reloading directly. This view joins
                        // that list in its load handler.
                        ClientActionsEdit edit = new ClientActionsEdit(di);
                        if (edit.ShowDialog() == DialogResult.OK)
                            ClientActionsMediator.Instance.UpdateConsumers();
                    }
                    break;

                case "Archive":
                    ArchiveRestore(true);
                    break;

                case "ClearCompleted":
                    SetCompleted(false);
                    break;

                case "Edit":
                    // Only the first selected row is edited. The Edit tool itself is enabled only
                    // for one non-printer row, but this handler checks only that at least one row
                    // is selected.
                    if (!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
                        if (mainGrid.Selected.Rows.Count < 1)
                            TeldaLin.DiagnosticsMediator.Show("Please select a record to edit");
                        else
                        {
                            ClientActionsEdit edit = new ClientActionsEdit(new Guid(mainGrid.Selected.Rows[0].Cells["Id"].Value.ToString()), di);
                            if (edit.ShowDialog() == DialogResult.OK)
                                ClientActionsMediator.Instance.UpdateConsumers();
                        }
                    break;

                case "Export":
                    // Any exception from the save dialog or from the Excel export is shown in a
                    // message box.
                    try
                    {
                        using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                        {
                            saveFileDialog1.Title = "Export";
                            saveFileDialog1.DefaultExt = "xls";
                            saveFileDialog1.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*||";
                            saveFileDialog1.FileName = "";
                            saveFileDialog1.InitialDirectory = "";

                            if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
                            {
                                Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter =
                                    new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                                excelExporter.Export(mainGrid, saveFileDialog1.FileName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        TeldaLin.DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
                    }
                    break;

                case "PrintDocs":
                    // Rows count as printable only when their Agent cell is "[PRINTER]", compared
                    // case-insensitively. Only those rows are fetched and passed to DoDocPrint.
                    // printedDocs is shared across all rows of one click, so two actions pointing
                    // at the same document prompt before the second print.
                    if (!ValreRo.DatabaseConnectionInfo.ReadOnlyLicense)
                    {
                        // First check to make sure all the docs are printable


                        // Secondly print the docs - as a try catch update at the end
                        try
                        {
                            bool allPrintable = true;
                            List<String> printedDocs = new List<string>();
                            // One non-printer row is enough to set allPrintable to false. If the
                            // user then answers No, the break in the prompt check leaves the
                            // switch, so nothing is printed and the reload at the end is skipped.
                            foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Selected.Rows)
                                if (row.Cells["Agent"].Value.ToString().ToUpper() != "[PRINTER]")
                                {
                                    allPrintable = false;
                                    break;
                                }

                            // Allow a note to say that the contract doesn't appear to be printable
                            if (!allPrintable && TeldaLin.DiagnosticsMediator.Show("Not all the selected documents are printable. Do you want to Continue?", "Print", MessageBoxButtons.YesNo) == DialogResult.No)
                                break;

                            // SQL version
                            if (ValreRo.DatabaseConnectionInfo.SqlDb)
                            {
                                try
                                {
                                    using (JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter adapter = new JalvaVo.ClientActionsEditSetTableAdapters.SqlClientActionsTableAdapter())
                                    {
                                        ClientActionsEditSet editSet = new ClientActionsEditSet();
                                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                                        adapter.ClearBeforeFill = false;

                                        foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Selected.Rows)
                                            if (row.Cells["Agent"].Value.ToString().ToUpper() == "[PRINTER]")
                                                adapter.Fill(editSet.SqlClientActions, new Guid(row.Cells["Id"].Value.ToString()));

                                        foreach(System.Data.DataRow row in editSet.SqlClientActions.Rows)
                                        {
                                            // print the doc
                                            if (DoDocPrint(printedDocs, row["Title"].ToString(), DocPrintInfo.FromXMLString(row["Objective"].ToString(), row["ContractNo"].ToString(), row["UFN"].ToString())))
                                            {
                                                // Set the state of the action to completed

                                                row["Completed"] = true;
                                                // Only rows for which DoDocPrint returned true are
                                                // marked Completed and stamped with time and machine
                                                // name.
                                                row["ClientActionsLastUpdate"] = ValreRo.BaseTime.Now;
                                                row["ClientActionsLastEditor"] = TeldaLin.DiagnosticsMediator.MachineName;
                                            }
                                        }

                                        // Completion for the whole batch is written by this single
                                        // Update. If any row throws first, no completion is saved,
                                        // although documents already opened stay opened.
                                        adapter.Update(editSet);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    TeldaLin.DiagnosticsMediator.Show("Unable to find file info:  " + ex.Message);
                                }
                            }

                            // Access version
                            else
                            {
                                try
                                {
                                    using (JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter adapter = new JalvaVo.ClientActionsEditSetTableAdapters.AccessClientActionsTableAdapter())
                                    {
                                        ClientActionsEditSet editSet = new ClientActionsEditSet();
                                        adapter.Connection.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
                                        adapter.ClearBeforeFill = false;

                                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in mainGrid.Selected.Rows)
                                            if (row.Cells["Agent"].Value.ToString().ToUpper() == "[PRINTER]")
                                                adapter.Fill(editSet.AccessClientActions, new Guid(row.Cells["Id"].Value.ToString()));

                                        foreach (System.Data.DataRow row in editSet.AccessClientActions.Rows)
                                        {
                                            // print the doc
                                            if (DoDocPrint(printedDocs, row["Title"].ToString(), DocPrintInfo.FromXMLString(row["Objective"].ToString(), row["ContractNo"].ToString(), row["UFN"].ToString())))
                                            {
                                                // Set the state of the action to completed

                                                row["Completed"] = true;
                                                row["ClientActionsLastUpdate"] = ValreRo.BaseTime.Now;
                                                row["ClientActionsLastEditor"] = TeldaLin.DiagnosticsMediator.MachineName;
                                            }
                                        }

                                        adapter.Update(editSet);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    TeldaLin.DiagnosticsMediator.Show("Unable to find file info:  " + ex.Message);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            TeldaLin.DiagnosticsMediator.Show("Print failed: " + ex.Message);
                        }

                        // Runs after printing or after a caught failure. It does not run when the
                        // user declined at the non-printable prompt.
                        LoadActions();
                    }
                    break;

                case "PrintGrid":
                    // PrintPreview raises InitializePrintPreview, whose handler asks for a printer
                    // and can cancel the preview.
                    mainGrid.PrintPreview(Infragistics.Win.UltraWinGrid.RowPropertyCategories.All);
                    break;

                case "ResetGrid":
                    // Restores the layout captured in the load handler.
                    ValreRo.GridHelper.GridResize(mainGrid.DisplayLayout.Bands[0], defaultMainGrid);
                    break;

                case "Restore":
                    ArchiveRestore(false);
                    break;

                // Selects the client of the first selected row by its ContractNo and UFN. A false
                // result from UpdateConsumers means the client was not found.
                case "Select":
                    if (mainGrid.Selected.Rows.Count < 1)
                        TeldaLin.DiagnosticsMediator.Show("Please select a record associated with the correct client");
                    else
                    {
                        string contractNo = mainGrid.Selected.Rows[0].Cells["ContractNo"].Value.ToString();
                        string ufn = mainGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();

                        if (!ValbeRia.ClientSelectMediator.Instance.UpdateConsumers(contractNo, ufn))
                            TeldaLin.DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");
                    }
                    break;

                case "SetCompleted":
                    SetCompleted(true);
                    break;

                // The Filter tool opens the query popup by itself. The click needs no action here,
                // and this case keeps it out of the default message.
                case "Filter":
                    break;

                default:
                    TeldaLin.DiagnosticsMediator.Show("Unknown option. Please call Fernvale Support for help");
                    break;
            }
        }

        /// <summary>
        /// Saves before reloading so the stored query and the grid contents agree.
        /// </summary>
        private void clientActionsQueryControl_QueryChanged(object sender, EventArgs e)
        {
            SaveQuery();
            LoadActions();
        }

        /// <summary>
        /// Cancelling the printer dialog cancels the whole preview. Otherwise the chosen printer
        /// settings are copied to the preview document.
        /// </summary>
        private void mainGrid_InitializePrintPreview(object sender, Infragistics.Win.UltraWinGrid.CancelablePrintPreviewEventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() == DialogResult.OK)
                e.PrintDocument.PrinterSettings = printDialog.PrinterSettings;
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Enables tools for the current tab from the selection count; any change is also blocked
        /// under a read-only licence. On the Current tab, Archive, PrintDocs, SetCompleted and
        /// ClearCompleted need at least one row. Edit needs exactly one row whose Agent is not
        /// "[PRINTER]"; with two rows selected, Edit is off and the others are on. The selected ==
        /// 1 test comes first, so Rows[0] is never read with nothing selected. On the Archived tab
        /// only Restore is updated.
        /// </summary>
        private void mainGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            int selected = mainGrid.Selected.Rows.Count;
            if (!viewQuery.Archived)
            {
                this.mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = (selected > 0) && !ValreRo.DatabaseConnectionInfo.ReadOnlyLicense;
                this.mainToolbarsManager.Tools["PrintDocs"].SharedProps.Enabled = (selected > 0) && !ValreRo.DatabaseConnectionInfo.ReadOnlyLicense;
                this.mainToolbarsManager.Tools["SetCompleted"].SharedProps.Enabled = (selected > 0) && !ValreRo.DatabaseConnectionInfo.ReadOnlyLicense;
                this.mainToolbarsManager.Tools["ClearCompleted"].SharedProps.Enabled = (selected > 0) && !ValreRo.DatabaseConnectionInfo.ReadOnlyLicense;
                this.mainToolbarsManager.Tools["Edit"].SharedProps.Enabled = (selected == 1) && (mainGrid.Selected.Rows[0].Cells["Agent"].Value.ToString().ToUpper() != "[PRINTER]") && !ValreRo.DatabaseConnectionInfo.ReadOnlyLicense;
            }
            else
                this.mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = (selected > 0) && !ValreRo.DatabaseConnectionInfo.ReadOnlyLicense;
        }

        /// <summary>
        /// Disposes components only when disposing is true and components is not null. base.Dispose
        /// then disposes the child controls in Controls.
        /// </summary>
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
        /// <summary>
        /// Builds the layout. mainGrid is bound to clientActionsViewSet's AccessClientActions table
        /// with 19 columns and sorted by ActionDate ascending. It is read-only with extended
        /// multi-row selection, and Id, ClientActionsArchived and the four audit columns start
        /// hidden. The ribbon has six groups, and the query control is hosted by the Filter popup
        /// tool. The Current and Archived tabs share mainGrid, and Restore starts disabled. It also
        /// wires the Load, ToolClick, SelectedTabChanged, AfterSelectChange, InitializePrintPreview
        /// and QueryChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientActionView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccessClientActions", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Agent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionDate", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Completed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientActionsArchived");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientActionsLastUpdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientActionsLastEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientActionsCreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionEndDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Objective");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ClientActions");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Actions");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintDocs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetCompleted");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearCompleted");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Visibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Client");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Query");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Filter");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Filter");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintDocs");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetCompleted");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearCompleted");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.clientActionsQueryControl = new JalvaVo.ClientActionsQueryControl();
            this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.clientActionsViewSet = new JalvaVo.ClientActionsViewSet();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainImageList = new System.Windows.Forms.ImageList();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
            this._ClientActionView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientActionView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.clientDetailsControl = new BLAidClientDetails.ClientDetailsControl();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientActionsViewSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.clientActionsQueryControl);
            this.ultraTabPageControl1.Controls.Add(this.mainGrid);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(882, 308);
            // 
            // clientActionsQueryControl
            // 
            this.clientActionsQueryControl.BackColor = System.Drawing.SystemColors.Control;
            this.clientActionsQueryControl.CalendarMode = false;

            ClientActionsViewQuery clientActionsViewQuery1 = new ClientActionsViewQuery();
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
            this.clientActionsQueryControl.Location = new System.Drawing.Point(159, 20);
            this.clientActionsQueryControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clientActionsQueryControl.Name = "clientActionsQueryControl";
            this.clientActionsQueryControl.Size = new System.Drawing.Size(592, 564);
            this.clientActionsQueryControl.TabIndex = 1;
            this.clientActionsQueryControl.QueryChanged += new System.EventHandler(this.clientActionsQueryControl_QueryChanged);
            // 
            // mainGrid
            // 
            this.mainGrid.DataMember = "AccessClientActions";
            this.mainGrid.DataSource = this.clientActionsViewSet;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.mainGrid.DisplayLayout.AddNewBox.Appearance = appearance1;
            this.mainGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance2;
            this.mainGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.mainGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance3.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Appearance = appearance3;
            this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.Caption = "Contract No";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn4.MaskInput = "\\C\\R\\M\\/AA\\/AAAAAA\\/A";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn6.Format = "dd/MM/yy HH:mm";
            ultraGridColumn6.Header.Caption = "Action Date";
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn8.Header.VisiblePosition = 12;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn9.Header.Caption = "Last Update";
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Last Editor";
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.Header.Caption = "First Name";
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn14.Header.Caption = "Created By";
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn15.Header.Caption = "Creation Date";
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance4.FontData.Name = "Trebuchet MS";
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Right";
            this.mainGrid.DisplayLayout.CaptionAppearance = appearance4;
            this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOffImage")));
            this.mainGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedHeaderOnImage")));
            this.mainGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOffImage")));
            this.mainGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("mainGrid.DisplayLayout.FixedRowOnImage")));
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Trebuchet MS";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance5.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            this.mainGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.FontData.Name = "Verdana";
            this.mainGrid.DisplayLayout.Override.CellAppearance = appearance7;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance14.ImageBackground")));
            appearance8.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.Override.CellButtonAppearance = appearance8;
            this.mainGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.mainGrid.DisplayLayout.Override.FilterCellAppearance = appearance9;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance10.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            appearance10.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.mainGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mainGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance11;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.Name = "Trebuchet MS";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance12.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.mainGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.mainGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.mainGrid.DisplayLayout.Override.SelectedCellAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance16.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance36.ImageBackground")));
            appearance16.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.mainGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mainGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mainGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance17.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance17;
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance38.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance18;
            appearance19.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance39.ImageBackground")));
            appearance19.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance19;
            appearance20.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance20.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance20;
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance21.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance21;
            this.mainGrid.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.mainGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mainGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(882, 308);
            this.mainGrid.TabIndex = 0;
            this.mainGrid.UseAppStyling = false;
            this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
            this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
            // 
            // clientActionsViewSet
            // 
            this.clientActionsViewSet.DataSetName = "ClientActionsSet";
            this.clientActionsViewSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(882, 308);
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "cancel1.bmp");
            this.mainImageList.Images.SetKeyName(1, "comp5.bmp");
            this.mainImageList.Images.SetKeyName(2, "bmp00001.bmp");
            this.mainImageList.Images.SetKeyName(3, "Filter.bmp");
            this.mainImageList.Images.SetKeyName(4, "comp3.bmp");
            this.mainImageList.Images.SetKeyName(5, "comp4.bmp");
            this.mainImageList.Images.SetKeyName(6, "resize.bmp");
            this.mainImageList.Images.SetKeyName(7, "archive2.bmp");
            this.mainImageList.Images.SetKeyName(8, "archive1.bmp");
            this.mainImageList.Images.SetKeyName(9, "cds8.bmp");
            this.mainImageList.Images.SetKeyName(10, "cds9.bmp");
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.ImageListSmall = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            ribbonTab1.Caption = "Client Actions";
            ribbonGroup1.Caption = "Actions";
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ribbonGroup2.Caption = "Visibility";
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            ribbonGroup3.Caption = "Client";
            buttonTool8.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
            ribbonGroup4.Caption = "Query";
            popupControlContainerTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupControlContainerTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool1});
            ribbonGroup5.Caption = "Output";
            buttonTool9.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10});
            ribbonGroup6.Caption = "Options";
            buttonTool11.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5,
            ribbonGroup6});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            appearance22.Image = "cancel1.bmp";
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            appearance23.Image = "cancel1.bmp";
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool12.SharedPropsInternal.Caption = "Add";
            appearance24.Image = "comp5.bmp";
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            appearance25.Image = "comp5.bmp";
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool13.SharedPropsInternal.Caption = "Edit";
            appearance26.Image = "bmp00001.bmp";
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            appearance27.Image = "bmp00001.bmp";
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool14.SharedPropsInternal.Caption = "Select";
            appearance28.Image = "comp3.bmp";
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            buttonTool15.SharedPropsInternal.Caption = "Archive";
            appearance29.Image = "comp4.bmp";
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            buttonTool16.SharedPropsInternal.Caption = "Restore";
            buttonTool16.SharedPropsInternal.Enabled = false;
            appearance30.Image = "resize.bmp";
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            appearance31.Image = "resize.bmp";
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            buttonTool17.SharedPropsInternal.Caption = "Reset Grid";
            buttonTool17.SharedPropsInternal.ToolTipText = "Reset Grid";
            appearance32.Image = "archive2.bmp";
            buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance32;
            appearance33.Image = "archive2.bmp";
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            buttonTool18.SharedPropsInternal.Caption = "Export";
            buttonTool18.SharedPropsInternal.ToolTipText = "Export Grid";
            appearance34.Image = "archive1.bmp";
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance34;
            appearance35.Image = "archive1.bmp";
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            buttonTool19.SharedPropsInternal.Caption = "Print Grid";
            buttonTool19.SharedPropsInternal.ToolTipText = "Print Grid";
            popupControlContainerTool2.ControlName = "clientActionsQueryControl";
            popupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDown;
            appearance36.Image = "Filter.bmp";
            popupControlContainerTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance36;
            appearance37.Image = "Filter.bmp";
            popupControlContainerTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            popupControlContainerTool2.SharedPropsInternal.Caption = "Filter";
            appearance38.Image = "archive1.bmp";
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance38;
            buttonTool20.SharedPropsInternal.Caption = "Print Docs";
            appearance39.Image = "cds8.bmp";
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            buttonTool21.SharedPropsInternal.Caption = "Set Completed";
            appearance40.Image = "cds9.bmp";
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance40;
            buttonTool22.SharedPropsInternal.Caption = "Clear Completed";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            popupControlContainerTool2,
            buttonTool20,
            buttonTool21,
            buttonTool22});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _ClientActionView_Toolbars_Dock_Area_Left
            // 
            this._ClientActionView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientActionView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 127);
            this._ClientActionView_Toolbars_Dock_Area_Left.Name = "_ClientActionView_Toolbars_Dock_Area_Left";
            this._ClientActionView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 357);
            this._ClientActionView_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Right
            // 
            this._ClientActionView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientActionView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(884, 127);
            this._ClientActionView_Toolbars_Dock_Area_Right.Name = "_ClientActionView_Toolbars_Dock_Area_Right";
            this._ClientActionView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 357);
            this._ClientActionView_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Top
            // 
            this._ClientActionView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientActionView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientActionView_Toolbars_Dock_Area_Top.Name = "_ClientActionView_Toolbars_Dock_Area_Top";
            this._ClientActionView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(884, 127);
            this._ClientActionView_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _ClientActionView_Toolbars_Dock_Area_Bottom
            // 
            this._ClientActionView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ClientActionView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 484);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Name = "_ClientActionView_Toolbars_Dock_Area_Bottom";
            this._ClientActionView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(884, 0);
            this._ClientActionView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl1);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl2);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.Location = new System.Drawing.Point(0, 152);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.mainGrid});
            this.mainTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mainTabControl.Size = new System.Drawing.Size(884, 332);
            this.mainTabControl.TabIndex = 5;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            ultraTab1.Appearance = appearance41;
            ultraTab1.Key = "Current";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Current";
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            ultraTab2.Appearance = appearance42;
            ultraTab2.Key = "Archived";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Archived";
            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mainTabControl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.mainTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.mainTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.mainGrid);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(882, 308);
            // 
            // clientDetailsControl
            // 
            this.clientDetailsControl.BackColor = System.Drawing.Color.White;
            this.clientDetailsControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clientDetailsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientDetailsControl.Location = new System.Drawing.Point(0, 127);
            this.clientDetailsControl.Name = "clientDetailsControl";
            this.clientDetailsControl.Size = new System.Drawing.Size(884, 25);
            this.clientDetailsControl.TabIndex = 10;
            // 
            // ClientActionView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.clientDetailsControl);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ClientActionView_Toolbars_Dock_Area_Bottom);
            this.Name = "ClientActionView";
            this.Size = new System.Drawing.Size(884, 484);
            this.Load += new System.EventHandler(this.ClientActionView_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientActionsViewSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected ValbeRia.ILetterInterface li;
        protected ValbeRia.IDataInterface di;
        /// <summary>
        /// Set by UpdateClientActions while the view is hidden. NowVisible clears it after its
        /// reload.
        /// </summary>
        protected bool refreshOnVisible;
        /// <summary>
        /// Shared by both tabs through the tab control's shared page. Its selected rows are the
        /// input to every per-row action.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
        /// <summary>
        /// Its tools are looked up by string keys, so a missing key throws at the lookup.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList mainImageList;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private BLAidClientDetails.ClientDetailsControl clientDetailsControl;
        /// <summary>
        /// Hosted by the Filter popup tool. CheckBeforeExit disposes it and sets it to null when
        /// closing, so code running after that must not use it.
        /// </summary>
        private ClientActionsQueryControl clientActionsQueryControl;
    }
}
