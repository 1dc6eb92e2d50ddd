/*
 * Shows client records from either SQL Server or a local database on Current, Archived and Deleted
 * tabs, with the selected client's claims in a second grid below. Load restores saved settings and
 * sort order, registers the control with several mediators and runs InitClients. InitClients
 * builds a condition from the active tab plus either the legacy ribbon query or the parsed
 * free-text terms, then fills the client grid. Selecting a client row copies its key fields into
 * the shared Globals instance, which InitClientClaims and other consumers read back. Ribbon
 * actions open edit dialogs, flag rows as archived, deleted or restored with direct UPDATE and
 * DELETE statements, or anonymize them one step at a time, and the data-changing actions re-run
 * InitClients when they complete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using ValreRo;
using BLAidClientDetails;
using BLAidConflictCheck;
using TeldaLin;
using BLAidViewInterface;
using ValbeRia;
using BLAidClientRecords;
using System.Diagnostics;
using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;
using System.Data.SqlClient;
using Microsoft.Win32;
using MelbeNor;
using DrataVo;
using Infragistics.Win.UltraWinEditors;
using MiviTro;
using BLAidSupplierDetailsInterface;

namespace BrivaDex
{
    /// <summary>
    /// Acts as a consumer of client selection, client details and claims notifications, and as the
    /// process stepper for anonymizing. The Globals instance and the selection in clientDetailsGrid
    /// tie these roles together.
    /// </summary>
    public class BLAidClientSelectControl : System.Windows.Forms.UserControl, IClientsConsumer, BLAidClientDetails.IClientDetailsConsumer, IClientClaimsConsumer,
                                                    IFrameControl, TeldaLin.IDiagnosticsDisplay, IClientSelectConsumer, ValreRo.IProcessStepper
    {
        /// <summary>
        /// Restore clears both the archive and deleted flags, Archive sets only the archive flag,
        /// and Delete sets only the deleted flag and also removes the client's claim data (see
        /// Archive).
        /// </summary>
        protected enum ArchiveType { Archive, Delete, Restore };

        /// <summary>
        /// Shared state taken in the constructor. The selected client's UFN, contract number, claim
        /// class and names live here; this control writes them on selection and reads them back
        /// when it reselects rows or loads claims.
        /// </summary>
        protected Globals globals;

        /// <summary>
        /// Stays false until ClientsControl_Load has filled the QueryBy list and restored its
        /// settings. InitClients returns at once while it is false, so change events raised during
        /// setup do not query the database.
        /// </summary>
        protected bool initComplete = false;

        protected Infragistics.Win.UltraWinGrid.UltraGridRow activeRow;
        /// <summary>
        /// Layout lists returned by GridHelper.GridColumnLoad during Load; the ResetGrid tool hands
        /// them back to GridHelper.GridResize.
        /// </summary>
        private List<GridHelper.GridColumnInfo> defaultClientInfo;
        private List<GridHelper.GridColumnInfo> defaultClaimsInfo;

        /// <summary>
        /// Mirrors the last value passed to DisplayDiagnosticChanges; InitClients reads it to
        /// decide whether Anonymize is enabled on the Current and Archived tabs.
        /// </summary>
        private bool showDiagnostics = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList mainImageList;
        private Infragistics.Win.UltraWinGrid.UltraGrid clientClaimsGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage mainTabSharedControlsPage;
        private Infragistics.Win.UltraWinGrid.UltraGrid clientDetailsGrid;
        private System.Windows.Forms.Panel splitPanel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl currentTabPageControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl archivedTabPageControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl deletedTabPageControl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidClientsControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidClientsControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidClientsControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BLAidClientsControl_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// The designer binds both grids to this local data set; InitClients and InitClientClaims
        /// rebind them to blaidSQLDataSet when DatabaseConnectionInfo.SqlDb is set.
        /// </summary>
        private BLAidAccessDataSet blaidAccessDataSet;
        private BLAidSQLDataSet blaidSQLDataSet;
        private Infragistics.Win.Misc.UltraButton removeClaimButton;
        private System.Windows.Forms.TableLayoutPanel selectLayoutPanel;
        private Infragistics.Win.Misc.UltraButton refreshButton;
        private Infragistics.Win.Misc.UltraButton cancelQueryButton;
        private Infragistics.Win.Misc.UltraLabel selectLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor queryEditor;

        /// <summary>
        /// Guards replacement of searchTerms in ParseQuery.
        /// </summary>
        protected object lockObj = new object();
        /// <summary>
        /// True selects the free-text query box and searchTerms, false selects the ribbon QueryBy
        /// combo and StartingWith text. Load overwrites it from settings before the first real
        /// query.
        /// </summary>
        protected bool newQueryProcess = true;
        /// <summary>
        /// Terms from QueryParser for the text in queryEditor. InitClients matches each one as a
        /// prefix against four columns; an empty list means no text filter.
        /// </summary>
        protected List<string> searchTerms = new List<string>();

        public BLAidClientSelectControl()
        {
            globals = Globals.GetInstance();
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the client list in four steps: pick the tab condition and set the ribbon
        /// buttons, append the text filter, fill the grid through the table adapter for the active
        /// database, and reselect the Globals client through UpdateClientDetails. It runs from
        /// Load, on tab changes, from refresh and query edits, and after record changes.
        /// </summary>
        public void InitClients()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Starting clients initialization");
            // Registers this control as a diagnostics display; it implements IDiagnosticsDisplay
            // through DisplayDiagnosticChanges.
            DiagnosticsMediator.Instance.AddDisplay(this);
            Cursor = Cursors.WaitCursor;

            // set up the query
            int queryType = ((ComboBoxTool)mainToolbarsManager.Tools["QueryBy"]).SelectedIndex;
            // The query type is read before this guard, but nothing is saved or queried until Load
            // has finished. The cursor is reset here because it was already switched to the wait
            // cursor.
            if (!initComplete)
            {
                Cursor = Cursors.Default;
                return;
            }
            string query = "";
            string startWordTemp = ((TextBoxTool)(mainToolbarsManager.Tools["StartingWith"])).Text.Trim();

            // The legacy settings store the raw text, before quote doubling, so the text restored
            // on the next Load is what the user typed.
            UserSettings.SetValue("CLIENT_SELECT_QUERY", queryType);
            UserSettings.SetValue("CLIENT_SELECT_STARTING", startWordTemp);

            // Doubling single quotes keeps the value inside the SQL string literal. For example,
            // O'Neil becomes O''Neil, which the database reads back as O'Neil.
            if (startWordTemp.IndexOf("'") >= 0)
            {
                startWordTemp = startWordTemp.Replace("'", "''");
            }

            // The tab key picks the base condition. Current means neither deleted nor archived;
            // Archived means archived but not deleted; Deleted means the deleted flag is set,
            // whatever the archive flag. On Deleted, Anonymize is always enabled; on the other
            // tabs only while diagnostics are shown. An unknown key leaves query empty.
            switch (mainTabControl.SelectedTab.Key)
            {
                case "Current":
                    query = "ClientDetails.Deleted = 0 AND ClientDetails.ClientDetailsArchive = 0";
                    mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = true;
                    mainToolbarsManager.Tools["Delete"].SharedProps.Enabled = false;
                    mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
                    mainToolbarsManager.Tools["Anonymize"].SharedProps.Enabled = showDiagnostics;
                    break;

                case "Archived":
                    query = "ClientDetails.Deleted = 0 AND ClientDetails.ClientDetailsArchive <> 0";
                    mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = false;
                    mainToolbarsManager.Tools["Delete"].SharedProps.Enabled = true;
                    mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = true;
                    mainToolbarsManager.Tools["Anonymize"].SharedProps.Enabled = showDiagnostics;
                    break;

                case "Deleted":
                    query = "ClientDetails.Deleted <> 0";
                    mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = true;
                    mainToolbarsManager.Tools["Delete"].SharedProps.Enabled = false;
                    mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = true;
                    mainToolbarsManager.Tools["Anonymize"].SharedProps.Enabled = true;
                    break;
            }

            // In legacy mode the QueryBy index picks one column for a prefix match; index 0 (No
            // Query) or any other unlisted index adds nothing. Example: index 3 with text Smi
            // appends AND ClientDetails.Surname LIKE 'Smi%'. With empty text the pattern is just
            // '%', which matches every non-null value.
            if (!newQueryProcess)
            {
                switch (queryType)
                {
                    case 1:
                        query += " AND ClientDetails.ContractNo LIKE '" + startWordTemp + "%'";
                        break;

                    case 2:
                        query += " AND ClientDetails.UFN LIKE '" + startWordTemp + "%'";
                        break;

                    case 3:
                        query += " AND ClientDetails.Surname LIKE '" + startWordTemp + "%'";
                        break;

                    case 4:
                        query += " AND ClientDetails.FirstName LIKE '" + startWordTemp + "%'";
                        break;

                    case 5:
                        query += " AND ClientDetails.OfficeClientCode LIKE '" + startWordTemp + "%'";
                        break;
                }
            }
            else // searchTerms  Contains a list of search strings delimited by spaces
                 // and quotes (to encapsulate elements containing spaces)
            {
                // With no terms only the tab condition is used, so an empty query box lists every
                // client on the tab.
                if (searchTerms.Count > 0)
                {
                    // Each term is tried as a prefix against UFN, Surname, FirstName and
                    // OfficeClientCode, and all the terms are OR-ed together. The outer
                    // parentheses keep this OR group under the preceding AND. Example: the terms
                    // smi and 12 give AND (UFN LIKE 'smi%' OR ... OR OfficeClientCode LIKE 'smi%'
                    // OR UFN LIKE '12%' OR ... ).
                    StringBuilder queryBuilder = new StringBuilder();

                    queryBuilder.Append($" AND (");

                    bool first = true;
                    foreach (string searchWord in searchTerms)
                    {
                        string searchWordTemp = searchWord;
                        // Same quote doubling as the legacy text, applied to each term separately.
                        if (searchWordTemp.IndexOf("'") >= 0)
                        {
                            searchWordTemp = searchWordTemp.Replace("'", "''");
                        }

                        // The separator goes before every term except the first, so two terms are
                        // joined by exactly one OR between their groups.
                        if (!first)
                            queryBuilder.Append($" OR ");

                        first = false;

                        queryBuilder.Append($"ClientDetails.UFN LIKE '" + searchWordTemp + $"%'");
                        queryBuilder.Append($"OR ClientDetails.Surname LIKE '" + searchWordTemp + $"%'");
                        queryBuilder.Append($"OR ClientDetails.FirstName LIKE '" + searchWordTemp + $"%'");
                        queryBuilder.Append($"OR ClientDetails.OfficeClientCode LIKE '" + searchWordTemp + $"%'");
                    }
                    queryBuilder.Append($" )");

                    query += queryBuilder.ToString();
                }
            }
            Debug.WriteLine(query);
            // Client Details
            try
            {
                // SqlDb chooses between the SQL Server typed adapter and the local adapter. Each
                // adapter is created per call and pointed at the current connection string, and
                // ClearBeforeFill empties the table first so rows from the previous query do not
                // stay in the grid.
                if (DatabaseConnectionInfo.SqlDb)
                {
                    // Only the SQL branch rebinds the grid; the local branch relies on the
                    // designer binding to blaidAccessDataSet.
                    clientDetailsGrid.DataSource = blaidSQLDataSet;
                    clientDetailsGrid.DataMember = "ClientSelectDetails";
                    using (BLAidSQLDataSetTableAdapters.ClientSelectDetailsTableAdapter tableAdapterSql = new BLAidSQLDataSetTableAdapters.ClientSelectDetailsTableAdapter())
                    {
                        tableAdapterSql.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tableAdapterSql.ClearBeforeFill = true;
                        tableAdapterSql.Fill(query, blaidSQLDataSet.ClientSelectDetails);
                    }
                }
                else
                {
                    using (BLAidAccessDataSetTableAdapters.ClientSelectDetailsTableAdapter tableAdapterAccess = new BLAidAccessDataSetTableAdapters.ClientSelectDetailsTableAdapter())
                    {
                        tableAdapterAccess.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tableAdapterAccess.ClearBeforeFill = true;
                        tableAdapterAccess.Fill(query, blaidAccessDataSet.ClientSelectDetails);
                    }
                }
            }
            catch (Exception e)
            {
                // A failed fill is only reported; row styling and reselection below still run on
                // whatever rows the table holds.
                DiagnosticsMediator.Show(e.Message, "BLAid");
            }

            // The tab key is passed on so the row styling can differ between Current, Archived and
            // Deleted.
            GridHelper.AlternateRow(clientDetailsGrid, mainTabControl.SelectedTab.Key);

            // Puts the selection back on the Globals client, which may no longer be present after
            // the refresh.
            UpdateClientDetails(false);

            Cursor = Cursors.Default;
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Clients initialization completed");
        }

        /// <summary>
        /// Makes the grid selection agree with the client in Globals. If the first selected row
        /// already has the same UFN and ContractNo text, it is just activated. Otherwise the
        /// selection is cleared, and the first row whose UFN text matches and whose ContractNo,
        /// converted by ContractNo.ToShort, equals the Globals value is selected and activated. If
        /// no row matches, nothing stays selected. Exceptions are shown, not thrown.
        /// </summary>
        public void UpdateClientDetails(bool forceImmediateUpdate)
        {
            Trace.WriteLine("********  Client Select - UpdateClientDetails");
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Starting client initialization");
            try
            {
                if (clientDetailsGrid.Selected.Rows.Count == 0 || clientDetailsGrid.Selected.Rows[0].Cells["UFN"].Text != globals.m_ClientUFN ||
                   clientDetailsGrid.Selected.Rows[0].Cells["ContractNo"].Text != globals.m_ClientContractNo)
                {
                    clientDetailsGrid.Selected.Rows.Clear();
                    foreach (UltraGridRow selectedRow in clientDetailsGrid.Rows)
                    {
                        // Selecting the row raises AfterSelectChange, which rewrites Globals from
                        // this same row and notifies the claims consumers.
                        if (selectedRow.Cells["UFN"].Text == globals.m_ClientUFN && ContractNo.ToShort(selectedRow.Cells["ContractNo"].Text) == globals.m_ClientContractNo)
                        {
                            selectedRow.Selected = true;
                            selectedRow.Activated = true;
                            break;
                        }
                    }
                }
                else
                    clientDetailsGrid.Selected.Rows[0].Activated = true;
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show(e.Message);
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Client initialization completed");
        }

        /// <summary>
        /// Fills the claims grid for the client whose UFN and contract number are in Globals, then
        /// colours the rows and sets Globals.m_RepOrderDate. It depends on Globals already holding
        /// the selected client, which clientDetailsGrid_AfterSelectChange arranges.
        /// </summary>
        public void InitClientClaims()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Starting claims initialization");

            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    clientClaimsGrid.DataSource = blaidSQLDataSet;
                    clientClaimsGrid.DataMember = "ClientSelectClaims";
                    using (BLAidSQLDataSetTableAdapters.ClientSelectClaimsTableAdapter tableAdapterSql = new BLAidSQLDataSetTableAdapters.ClientSelectClaimsTableAdapter())
                    {
                        tableAdapterSql.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tableAdapterSql.ClearBeforeFill = true;
                        tableAdapterSql.Fill(blaidSQLDataSet.ClientSelectClaims, globals.m_ClientUFN, globals.m_ClientContractNo);
                    }
                }
                else
                {

                    using (BLAidAccessDataSetTableAdapters.ClientSelectClaimsTableAdapter tableAdapterAccess = new BLAidAccessDataSetTableAdapters.ClientSelectClaimsTableAdapter())
                    {
                        tableAdapterAccess.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tableAdapterAccess.ClearBeforeFill = true;
                        tableAdapterAccess.Fill(blaidAccessDataSet.ClientSelectClaims, globals.m_ClientUFN, globals.m_ClientContractNo);
                    }
                }
            }
            catch (Exception e)
            {
                DiagnosticsMediator.Show(e.Message, "BLAid");
            }

            // Default when no claim row has the current claim class, or when its date cannot be
            // converted.
            globals.m_RepOrderDate = globals.UFNDate;
            // Unconcluded claims are shaded grey. The claim of the current class is then shaded
            // blue, so it shows blue even when unconcluded. If several rows share that class, the
            // last one's date is kept.
            foreach (UltraGridRow iterRow in clientClaimsGrid.Rows)
            {
                if (!Convert.ToBoolean(iterRow.Cells["Concluded"].Value))
                {
                    iterRow.CellAppearance.BackColor = Color.LightGray;
                }
                if (Convert.ToInt32(iterRow.Cells["ClaimClass"].Value) == globals.m_ClaimClass)
                {
                    iterRow.CellAppearance.BackColor = Color.LightBlue;
                    try
                    {
                        // A DBNull or unconvertible value throws here and falls back to the UFN
                        // date in the handler.
                        globals.m_RepOrderDate = Convert.ToDateTime(iterRow.Cells["RepOrderDate"].Value);
                        System.Diagnostics.Trace.WriteLine("RepOrderDate is: " + globals.m_RepOrderDate);
                    }
                    catch (Exception exception)
                    {
                        System.Diagnostics.Trace.WriteLine("Could not convert RepOrderDate to date - " + exception.Message);
                        globals.m_RepOrderDate = globals.UFNDate;
                    }
                }
            }

            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Claims initialization completed");
        }

        /// <summary>
        /// Applies an ArchiveType to each selected client row. One UPDATE per row, matched on
        /// ContractNo and UFN, sets both flags and stamps ClientDetailsLastUpdate with local time;
        /// Delete also removes the client's rows from ClientClaims, Claims and CDS7p1Output. On any
        /// failure a message is shown and the method returns at once: rows already done keep their
        /// changes, later rows are untouched, and InitClients is skipped.
        /// </summary>
        private void Archive(ArchiveType type)
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Starting archive");
            if (DatabaseConnectionInfo.SqlDb)
            {
                // need to use the SQL Client
                using (SqlConnection dbConnection = new SqlConnection(DatabaseConnectionInfo.ConnectionString))
                {
                    try
                    {
                        dbConnection.Open();

                        // we need to update all selected rows in the grid
                        foreach (UltraGridRow row in clientDetailsGrid.Selected.Rows)
                        {
                            // Flag pairs are 1,0 for Archive, 0,1 for Delete and 0,0 for Restore.
                            // The timestamp is written as text in the form
                            // yyyy-MM-ddTHH:mm:ss.000.
                            string updateCommand = "UPDATE [ClientDetails] SET [ClientDetailsArchive] = " + (type == ArchiveType.Archive ? "1" : "0")
                                + ",[Deleted] = " + (type == ArchiveType.Delete ? "1" : "0")
                                + ",[ClientDetailsLastUpdate] = '" + DateTime.Now.ToString("yyyy-MM-dd") + "T" + DateTime.Now.ToString("HH:mm:ss") + ".000"
                                + "' WHERE [ContractNo] = @ContractNo AND [UFN] = @UFN";
                            SqlCommand command = new SqlCommand(updateCommand, dbConnection);
                            command.CommandType = System.Data.CommandType.Text;
                            // ContractNo.ToShort converts the grid value to the stored form; a
                            // null result is sent as an empty string, so the parameter still
                            // carries a value.
                            command.Parameters.AddWithValue("@ContractNo", ContractNo.ToShort(row.Cells["ContractNo"].Value.ToString()) ?? "");
                            command.Parameters.AddWithValue("@UFN", Convert.ToString(row.Cells["UFN"].Value));

                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                DiagnosticsMediator.Show("Unable to update Client Details [" + e.Message + "]", "BLAid");
                                return;
                            }

                            // The same command object is reused with new text, so the @ContractNo
                            // and @UFN parameters bound above also apply to each DELETE.
                            if (type == ArchiveType.Delete)
                            {
                                // let's remove the data as well
                                string[] tables = { "ClientClaims", "Claims", "CDS7p1Output" };
                                foreach (string tableName in tables)
                                {
                                    updateCommand = "DELETE FROM [" + tableName + "] WHERE [ContractNo] = @ContractNo AND [UFN] = @UFN";
                                    command.CommandText = updateCommand;
                                    try
                                    {
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception e)
                                    {
                                        DiagnosticsMediator.Show("Unable to update table " + tableName + " [" + e.Message + "]", "BLAid");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        DiagnosticsMediator.Show("Unable to open database [" + e.Message + "]", "BLAid");
                        return;
                    }
                }
            }
            else
            {
                // The local-database branch takes the same steps, but it writes the flags as
                // TRUE/FALSE, the timestamp as yyyy-MM-dd HH:mm:ss, and uses ? placeholders.
                using (OleDbConnection dbConnection = new OleDbConnection(DatabaseConnectionInfo.ConnectionString))
                {
                    try
                    {
                        dbConnection.Open();

                        // we need to update all selected rows in the grid
                        foreach (UltraGridRow row in clientDetailsGrid.Selected.Rows)
                        {
                            string updateCommand = "UPDATE [ClientDetails] SET [ClientDetailsArchive] = " + (type == ArchiveType.Archive ? "TRUE" : "FALSE")
                                + ",[Deleted] = " + (type == ArchiveType.Delete ? "TRUE" : "FALSE")
                                + ",[ClientDetailsLastUpdate] = '" + DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.ToString("HH:mm:ss")
                                + "' WHERE [ContractNo] = ? AND [UFN] = ?";
                            OleDbCommand command = new OleDbCommand(updateCommand, dbConnection);
                            command.CommandType = System.Data.CommandType.Text;
                            // ContractNo is added before UFN, the same order as the two
                            // placeholders in the WHERE clause.
                            command.Parameters.AddWithValue("ContractNo", ContractNo.ToShort(row.Cells["ContractNo"].Value.ToString()) ?? "");
                            command.Parameters.AddWithValue("UFN", Convert.ToString(row.Cells["UFN"].Value));

                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                DiagnosticsMediator.Show("Unable to update Client Details [" + e.Message + "]", "BLAid");
                                return;
                            }

                            // As in the SQL branch, the reused command keeps both bound parameters
                            // for each DELETE.
                            if (type == ArchiveType.Delete)
                            {
                                // let's remove the data as well
                                string[] tables = { "ClientClaims", "Claims", "CDS7p1Output" };
                                foreach (string tableName in tables)
                                {
                                    updateCommand = "DELETE FROM [" + tableName + "] WHERE [ContractNo] = ? AND [UFN] = ?";
                                    command.CommandText = updateCommand;
                                    try
                                    {
                                        command.ExecuteNonQuery();
                                    }
                                    catch (Exception e)
                                    {
                                        DiagnosticsMediator.Show("Unable to update table " + tableName + " [" + e.Message + "]", "BLAid");
                                        return;
                                    }
                                }
                            }
                        }
                        dbConnection.Close();
                    }
                    catch (Exception e)
                    {
                        DiagnosticsMediator.Show("Unable to open database [" + e.Message + "]", "BLAid");
                        return;
                    }
                }
            }
            // Reached only when every row succeeded; reloading the tab drops the changed clients
            // from its list.
            InitClients();
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Archive completed");
        }

        /// <summary>
        /// Called when leaving the view (closing false) or on shutdown (closing true), and the
        /// free-text query is saved in both cases. Leaving needs a selected client on the Current
        /// tab; it then broadcasts the Globals client to the client-details consumers, and
        /// returning false keeps this view open. Shutdown stores the client grid's sort in the
        /// current user's registry and saves both grids' column layouts. On success the control
        /// hides itself.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            SettingsExtender.Instance.Set("CLIENT_SELECT_NEW_QUERY_STRING", queryEditor.Text, true);

            if (!closing)
            {
                if (clientDetailsGrid.Selected.Rows.Count < 1)
                {
                    DiagnosticsMediator.Show("Please select a client", "BLAid");
                    return false;
                }
                // the client must be selecetd from the "current" tab
                if (mainTabControl.SelectedTab.Key != "Current")
                {
                    DiagnosticsMediator.Show("Please select a \"current\" client", "BLAid");
                    return false;
                }
                BLAidClientDetails.ClientDetailsMediator.Instance.UpdateConsumers(globals.m_ClientContractNo, globals.m_ClientUFN,
                                                     globals.m_ClaimClass, globals.m_Surname, globals.m_FirstName, globals.m_OfficeClientCode, false);
            }
            else
            {
                RegistryKey baidRootKey = Registry.CurrentUser.CreateSubKey(@"Software\Pi\BLaid\ClientSelect");
                // Only the first sorted column and its direction are stored, and Load restores
                // just that one. An empty name is written when the grid is unsorted, so Load skips
                // the restore.
                if (clientDetailsGrid.DisplayLayout.Bands[0].SortedColumns.Count > 0)
                {
                    baidRootKey.SetValue("SortColumn", clientDetailsGrid.DisplayLayout.Bands[0].SortedColumns[0].Key);
                    baidRootKey.SetValue("SortDesc", (clientDetailsGrid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator == SortIndicator.Descending));
                }
                else
                {
                    baidRootKey.SetValue("SortColumn", "");
                    baidRootKey.SetValue("SortDesc", false);
                }

                GridHelper.GridColumnSave(clientDetailsGrid.DisplayLayout.Bands[0], "CLIENT_DETAILS");
                GridHelper.GridColumnSave(clientClaimsGrid.DisplayLayout.Bands[0], "CLIENT_CLAIMS");
            }
            Visible = false;
            return true;
        }

        /// <summary>
        /// Moves the control to the front of its parent's child order and docks it to fill, but
        /// only when one of these is not already so. A failure while setting them is logged as a
        /// diagnostic message.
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
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + e.Message);
                }
            }
        }

        /// <summary>
        /// The order of steps matters. While initComplete is false, the settings and query text are
        /// restored and the QueryBy list is filled; setting queryEditor.Text still raises
        /// ValueChanged, which fills searchTerms while InitClients does nothing. Then initComplete
        /// is set, the saved sort applied and the first real query run, already filtered by the
        /// restored text. Afterwards the claim-class list and saved layouts are attached, read-only
        /// licences lose the editing tools, and the unused query UI is hidden.
        /// </summary>
        private void ClientsControl_Load(object sender, EventArgs e)
        {
            // When the setting is absent it reads as INFORM and is stored as TRUE, so the
            // free-text query is used; an explicit FALSE keeps the legacy ribbon query.
            if (SettingsExtender.Instance.Get("CLIENT_SELECT_NEW_QUERY_PROCESS", "INFORM").ToUpper() == "INFORM")
            {
                SettingsExtender.Instance.Set("CLIENT_SELECT_NEW_QUERY_PROCESS", "TRUE", true);
            }
            newQueryProcess = SettingsExtender.Instance.Get("CLIENT_SELECT_NEW_QUERY_PROCESS", "TRUE").ToUpper() == "TRUE";

            queryEditor.Text = SettingsExtender.Instance.Get("CLIENT_SELECT_NEW_QUERY_STRING", "");

            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Loading form");
            // let's do some enabling/disabling
            mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["Delete"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["Anonymize"].SharedProps.Enabled = false;

            ComboBoxTool queryBy = (ComboBoxTool)mainToolbarsManager.Tools["QueryBy"];
            // The item order is the index InitClients switches on: 0 No Query, 1 Contract No., 2
            // UFN, 3 Surname, 4 First Name, 5 Office Code.
            queryBy.ValueList.ValueListItems.Add("No Query");
            queryBy.ValueList.ValueListItems.Add("Contract No.");
            queryBy.ValueList.ValueListItems.Add("UFN");
            queryBy.ValueList.ValueListItems.Add("Surname");
            queryBy.ValueList.ValueListItems.Add("First Name");
            queryBy.ValueList.ValueListItems.Add("Office Code");
            queryBy.SelectedIndex = Convert.ToInt32(UserSettings.GetValue("CLIENT_SELECT_QUERY", 0));
            ((TextBoxTool)(mainToolbarsManager.Tools["StartingWith"])).Text = UserSettings.GetValue("CLIENT_SELECT_STARTING", "").ToString();

            // From here on InitClients really queries the database.
            initComplete = true;
            // The key is created if missing, so the reads below fall back to their defaults: no
            // sort column and ascending.
            RegistryKey baidRootKey = Registry.CurrentUser.CreateSubKey(@"Software\Pi\BLaid\ClientSelect");
            string sortCol = baidRootKey.GetValue("SortColumn", "").ToString();
            bool sortDesc = Convert.ToBoolean(baidRootKey.GetValue("SortDesc", false));
            if (sortCol != "")
            {
                clientDetailsGrid.DisplayLayout.Bands[0].SortedColumns.Clear();
                clientDetailsGrid.DisplayLayout.Bands[0].SortedColumns.Add(clientDetailsGrid.DisplayLayout.Bands[0].Columns[sortCol], sortDesc);
            }

            // Registration with the selection, details and claims mediators lets other parts push
            // changes to this control.
            ClientSelectMediator.Instance.AddConsumer(this);
            InitClients();
            ClientDetailsMediator.Instance.AddConsumer(this);
            globals.AddClientClaimsConsumer(this);

            // Stored claim classes 0 to 8 are shown as these short codes in the claims grid's
            // ClaimClass column.
            clientClaimsGrid.DisplayLayout.ValueLists.Add("ClaimClass");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(0, "CI");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(1, "CP");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(2, "A&R");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(3, "PL");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(4, "ACW");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(5, "CC");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(6, "S51");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(7, "xx");
            clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(8, "PW");
            clientClaimsGrid.DisplayLayout.Bands[0].Columns["ClaimClass"].ValueList = clientClaimsGrid.DisplayLayout.ValueLists["ClaimClass"];
            clientDetailsGrid.CreationFilter = new NumbersInRowSelectors();

            GridHelper.AlternateRow(clientDetailsGrid, GridHelper.AlternateType.No);
            defaultClientInfo = GridHelper.GridColumnLoad(clientDetailsGrid.DisplayLayout.Bands[0], "CLIENT_DETAILS");
            defaultClaimsInfo = GridHelper.GridColumnLoad(clientClaimsGrid.DisplayLayout.Bands[0], "CLIENT_CLAIMS");
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client Select ... Form loaded");

            // Read-only licences keep browsing, archiving and printing but lose the tools that
            // open edit dialogs.
            if (globals.m_ReadOnlyLicence)
            {
                mainToolbarsManager.Tools["New"].SharedProps.Enabled = false;
                mainToolbarsManager.Tools["Edit"].SharedProps.Enabled = false;
                mainToolbarsManager.Tools["Reassign"].SharedProps.Enabled = false;
                mainToolbarsManager.Tools["Copy"].SharedProps.Enabled = false;
            }

            // Only one query UI is shown: the ribbon Selection group in legacy mode, or the query
            // panel in free-text mode.
            if (newQueryProcess)
            {
                mainToolbarsManager.Ribbon.Tabs["ClientSelect"].Groups["Selection"].Visible = false;
            }
            else
            {
                selectLayoutPanel.Visible = false;
            }
        }

        /// <summary>
        /// The base condition and button states depend on the tab, so every tab change re-queries.
        /// </summary>
        private void mainTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            InitClients();
        }

        /// <summary>
        /// Copies the first selected client row into Globals and notifies the claims consumers.
        /// DataInterface is reset on every selection change, even when the selection becomes empty;
        /// Globals then keeps its previous client.
        /// </summary>
        private void clientDetailsGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            DataInterface.Instance.Reset();
            if (clientDetailsGrid.Selected.Rows.Count > 0) //this will prevent the removal of client class from causing a problem
            {
                globals.m_ClaimClass = Convert.ToInt32(clientDetailsGrid.Selected.Rows[0].Cells["ClaimClass"].Value);
                globals.m_OfficeClientCode = clientDetailsGrid.Selected.Rows[0].Cells["OfficeClientCode"].Text;
                globals.m_Surname = clientDetailsGrid.Selected.Rows[0].Cells["Surname"].Text;
                globals.m_FirstName = clientDetailsGrid.Selected.Rows[0].Cells["FirstName"].Text;
                globals.m_ClientUFN = clientDetailsGrid.Selected.Rows[0].Cells["UFN"].Text;
                globals.m_ClientContractNo = ContractNo.ToShort(clientDetailsGrid.Selected.Rows[0].Cells["ContractNo"].Text);
                globals.UpdateClientClaimsConsumer();
            }
        }

        /// <summary>
        /// Cancels cell activation and makes the clicked row the only selected row instead, so
        /// clicking any cell selects its whole row and drops a multi-row selection.
        /// </summary>
        private void clientDetailsGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            clientDetailsGrid.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            e.Cancel = true;
        }

        private void clientDetailsGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            GridInit.InitRowSelectors(e);
        }

        /// <summary>
        /// Runs the ribbon tool matching the key. New, Edit and Copy open CDS1Form with different
        /// flag pairs and refresh only when it returns OK. Delete and Anonymize ask for
        /// confirmation before changing anything.
        /// </summary>
        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "New":
                    using (CDS1Form newClientForm = new CDS1Form(true, false, globals))
                    {
                        if (newClientForm.ShowDialog() == DialogResult.OK)
                        {
                            InitClients();
                        }
                    }
                    break;

                case "Edit":
                    using (CDS1Form editClientForm = new CDS1Form(false, false, globals))
                    {
                        if (editClientForm.ShowDialog() == DialogResult.OK)
                        {
                            InitClients();
                        }
                    }
                    break;

                case "Copy":
                    using (CDS1Form copyClientForm = new CDS1Form(false, true, globals))
                    {
                        if (copyClientForm.ShowDialog() == DialogResult.OK)
                        {
                            InitClients();
                        }
                    }
                    break;

                case "Reassign":
                    // Reassign works on the selected client, so it refuses to open without one.
                    if (clientDetailsGrid.Selected.Rows.Count < 1)
                    {
                        DiagnosticsMediator.Show("Please select a client");
                    }
                    else
                    {
                        using (ClientReassign reassignForm = new ClientReassign(globals))
                        {
                            if (reassignForm.ShowDialog() == DialogResult.OK)
                            {
                                // Update the claims in case the dates from the reassignment are different
                                InitClients();
                            }
                        }
                    }
                    break;

                case "Archive":
                    Archive(ArchiveType.Archive);
                    break;

                case "Delete":
                    {
                        // Only OK continues; Cancel leaves the data and the list untouched.
                        if (DiagnosticsMediator.Show("This option will permanently remove all claims and time recording. Are you sure?", "BLAid", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            Archive(ArchiveType.Delete);
                    }
                    break;

                case "Restore":
                    Archive(ArchiveType.Restore);
                    break;

                // The ProcessCancelForm receives the number of selected rows and this control as
                // its stepper. DoStep reads the selected row at the index it is given, so the
                // selection must stay the same while the dialog runs. The list is refreshed
                // however the dialog ends.
                case "Anonymize":
                    if (clientDetailsGrid.Selected.Rows.Count < 1)
                    {
                        DiagnosticsMediator.Show("Please select some clients to anonymize", "BLAid", MessageBoxButtons.OK);
                    }
                    else if (DiagnosticsMediator.Show("This option will permanently anonymize these client(s). Are you sure?", "BLAid", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        ProcessCancelForm progressForm = new ProcessCancelForm("Anonymizing " + clientDetailsGrid.Selected.Rows.Count + " clients",
                                                                     clientDetailsGrid.Selected.Rows.Count, this);
                        progressForm.ShowDialog();
                        InitClients();
                    }
                    break;

                case "Refresh":
                    InitClients();
                    break;

                case "PrintGrid":
                    clientDetailsGrid.PrintPreview(RowPropertyCategories.AllCategories);
                    break;

                // Puts both grids back to the layouts captured at Load.
                case "ResetGrid":
                    GridHelper.GridResize(clientDetailsGrid.DisplayLayout.Bands[0], defaultClientInfo);
                    GridHelper.GridResize(clientClaimsGrid.DisplayLayout.Bands[0], defaultClaimsInfo);
                    break;
            }
        }

        /// <summary>
        /// Anonymizes one selected client by its ContractNo and UFN values; step 0 is the first
        /// selected row, and an index at or past the selection count throws.
        /// </summary>
        public void DoStep(int step)
        {
            BLAidClientDetails.ClientDetailsAnonymize.Anonymize(clientDetailsGrid.Selected.Rows[step].Cells["ContractNo"].Value.ToString(), clientDetailsGrid.Selected.Rows[step].Cells["UFN"].Value.ToString());
        }

        /// <summary>
        /// Enter in the StartingWith box runs the legacy query; both carriage return and line feed
        /// are accepted.
        /// </summary>
        private void mainToolbarsManager_ToolKeyPress(object sender, ToolKeyPressEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "StartingWith":
                    if (e.KeyChar == Convert.ToChar("\r") || e.KeyChar == Convert.ToChar("\n"))
                    {
                        e.Handled = true; //prevents beep
                        InitClients();
                    }
                    break;
            }
        }

        /// <summary>
        /// Selects a client named elsewhere. When both values are non-empty the query is narrowed
        /// to the UFN and the list rebuilt; otherwise the list is only refreshed and false
        /// returned. A row matches on the exact text of ContractNo and UFN; selecting it raises
        /// AfterSelectChange, which updates Globals before the details consumers are notified with
        /// those values.
        /// </summary>
        public bool UpdateSelectedClient(string contractNo, string ufn)
        {
            Trace.WriteLine("********  Client Select - UpdateSelectedClient");
            bool queryNow = false;
            if (contractNo != null && contractNo.Length > 0 && ufn != null && ufn.Length > 0)
            {
                queryNow = true;
            }
            if (queryNow)
            {
                if (!newQueryProcess)
                {
                    ((TextBoxTool)(mainToolbarsManager.Tools["StartingWith"])).Text = ufn;
                    ((ComboBoxTool)mainToolbarsManager.Tools["QueryBy"]).SelectedIndex = 2;
                    // Selecting the first tab can itself raise SelectedTabChanged and re-query
                    // before the explicit InitClients below.
                    mainTabControl.Tabs[0].Selected = true;   //Is  "current" client
                }
                else
                {
                    // Changing the text raises ValueChanged, which parses the UFN into searchTerms
                    // before the InitClients call below.
                    queryEditor.Text = ufn;
                }
            }
            bool foundClient = false;
            InitClients();
            if (queryNow)
            {
                foreach (UltraGridRow iterRow in clientDetailsGrid.Rows)
                {
                    if (iterRow.Cells["ContractNo"].Value.ToString() == contractNo
                        && iterRow.Cells["UFN"].Value.ToString() == ufn)
                    {
                        iterRow.Selected = true;
                        foundClient = true;
                        BLAidClientDetails.ClientDetailsMediator.Instance.UpdateConsumers(globals.m_ClientContractNo, globals.m_ClientUFN,
                                                             globals.m_ClaimClass, globals.m_Surname, globals.m_FirstName, globals.m_OfficeClientCode, true);
                        break;
                    }
                }
            }
            return foundClient;
        }

        /// <summary>
        /// Shows or hides the audit columns of both grids at once. The stored flag changes whether
        /// Anonymize is enabled only at the next InitClients.
        /// </summary>
        public void DisplayDiagnosticChanges(bool showDiagnostices)
        {
            clientDetailsGrid.DisplayLayout.Bands[0].Columns["ClientDetailsLastUpdate"].Hidden = !showDiagnostices;
            clientDetailsGrid.DisplayLayout.Bands[0].Columns["ClientDetailsLastEditor"].Hidden = !showDiagnostices;
            clientDetailsGrid.DisplayLayout.Bands[0].Columns["ClientDetailsCreatedBy"].Hidden = !showDiagnostices;
            clientDetailsGrid.DisplayLayout.Bands[0].Columns["ClientDetailsCreationDate"].Hidden = !showDiagnostices;

            clientClaimsGrid.DisplayLayout.Bands[0].Columns["ClientClaimsLastUpdate"].Hidden = !showDiagnostices;
            clientClaimsGrid.DisplayLayout.Bands[0].Columns["ClientClaimsLastEditor"].Hidden = !showDiagnostices;
            clientClaimsGrid.DisplayLayout.Bands[0].Columns["ClientClaimsCreatedBy"].Hidden = !showDiagnostices;
            clientClaimsGrid.DisplayLayout.Bands[0].Columns["ClientClaimsCreationDate"].Hidden = !showDiagnostices;
            showDiagnostics = showDiagnostices;
        }

        /// <summary>
        /// A print dialog runs before the preview; OK copies its printer settings to the document,
        /// any other result cancels the preview.
        /// </summary>
        private void clientDetailsGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            PrintDialog ppv = new PrintDialog();
            if (ppv.ShowDialog() == DialogResult.OK)
            {
                e.PrintDocument.PrinterSettings = ppv.PrinterSettings;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enabled only when exactly one claim is selected and it is not the client's current class
        /// of work, so the current class cannot be removed from here.
        /// </summary>
        private void clientClaimsGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            removeClaimButton.Enabled = (clientClaimsGrid.Selected.Rows.Count == 1)
                                        && Convert.ToInt32(clientClaimsGrid.Selected.Rows[0].Cells["ClaimClass"].Value) != globals.m_ClaimClass;
        }

        /// <summary>
        /// Soft-deletes one class of work: the matching ClientClaims row is loaded by UFN, contract
        /// number and class, flagged deleted, stamped with the machine name and time, and written
        /// back through the adapter. Errors are shown, not thrown.
        /// </summary>
        private void removeClaimButton_Click(object sender, EventArgs e)
        {
            if (DiagnosticsMediator.Show("Are you sure you want to remove this Claim? If there are any time records associated with this class of work you will " +
                                "need to archive them from the 'Client' view. The class of work can be restored by selected it as the current class of work via the Client Edit facility ",
                                 "Remove Class of Work", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    if (DatabaseConnectionInfo.SqlDb)
                    {
                        BLAidSQLDataSet dataSet = new BLAidSQLDataSet();
                        using (BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter tableAdapter = new BLAidSQLDataSetTableAdapters.ClientClaimsTableAdapter())
                        {
                            dataSet.ClientClaims.Clear();
                            tableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            tableAdapter.Fill(dataSet.ClientClaims, globals.m_ClientUFN, globals.m_ClientContractNo,
                                              Convert.ToInt32(clientClaimsGrid.Selected.Rows[0].Cells["ClaimClass"].Value));
                            if (dataSet.ClientClaims.Rows.Count > 0)
                            {
                                // Only the first returned row is flagged; if none matches, nothing
                                // is written.
                                dataSet.ClientClaims.Rows[0]["ClientClaimsDeleted"] = true;
                                dataSet.ClientClaims.Rows[0]["ClientClaimsLastEditor"] = DiagnosticsMediator.MachineName;
                                dataSet.ClientClaims.Rows[0]["ClientClaimsLastUpdate"] = BaseTime.Now;
                                tableAdapter.Update(dataSet.ClientClaims);
                            }
                        }
                    }
                    else
                    {
                        using (BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter tableAdapter = new BLAidAccessDataSetTableAdapters.ClientClaimsTableAdapter())
                        {
                            BLAidAccessDataSet dataSet = new BLAidAccessDataSet();
                            dataSet.ClientClaims.Clear();
                            tableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            tableAdapter.Fill(dataSet.ClientClaims, globals.m_ClientUFN, globals.m_ClientContractNo,
                                              Convert.ToInt32(clientClaimsGrid.Selected.Rows[0].Cells["ClaimClass"].Value));
                            if (dataSet.ClientClaims.Rows.Count > 0)
                            {
                                dataSet.ClientClaims.Rows[0]["ClientClaimsDeleted"] = true;
                                dataSet.ClientClaims.Rows[0]["ClientClaimsLastEditor"] = DiagnosticsMediator.MachineName;
                                dataSet.ClientClaims.Rows[0]["ClientClaimsLastUpdate"] = BaseTime.Now;
                                tableAdapter.Update(dataSet.ClientClaims);
                            }
                        }
                    }
                    // Tells the claims consumers so dependent views can drop the removed class.
                    globals.UpdateClientClaimsConsumer();
                }
                catch (Exception ex)
                {
                    DiagnosticsMediator.Show("Unable to remove class of work: " + ex.Message);
                }
            }
        }
        #region TEST FOR NEW QUERY - based on address query

        /// <summary>
        /// Clearing the text raises ValueChanged, which re-runs the query with no terms and lists
        /// the whole tab.
        /// </summary>
        private void cancelQueryButton_Click(object sender, EventArgs e)
        {
            queryEditor.Text = "";
        }

        /// <summary>
        /// Re-runs the query with the current text, for example to pick up changes made elsewhere.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            StartUpdateQuery();
        }

        /// <summary>
        /// Every edit re-parses and re-queries, so each keystroke causes a database fill.
        /// </summary>
        private void queryEditor_ValueChanged(object sender, EventArgs e)
        {
            StartUpdateQuery();
        }

        /// <summary>
        /// Replaces the list rather than changing it in place, under lockObj.
        /// </summary>
        protected void ParseQuery()
        {
            lock (lockObj)
            {
                searchTerms = QueryParser.ParseString(queryEditor.Text);
            }
        }

        /// <summary>
        /// The query box and clear button use one colour pair while text is present and another
        /// when empty. Parsing comes first so that InitClients sees the new terms.
        /// </summary>
        protected void StartUpdateQuery()
        {
            bool haveText = queryEditor.Text.Length > 0;

            queryEditor.Appearance.BackColor =
                haveText
                ? Color.FromArgb(255, 255, 128)
                : Color.White;
            cancelQueryButton.Appearance.BackColor =
                haveText
                ? Color.FromArgb(128, 255, 128)
                : Color.FromArgb(255, 255, 128);

            ParseQuery();
            UpdateQuery();
        }

        protected void UpdateQuery()
        {
            InitClients();
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidClientSelectControl));
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClientSelectDetails", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeClientCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsArchive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsLastUpdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LondonRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateOfBirth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsLastEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerReference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsCreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsCreationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConflictChecked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFNDate");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClientSelectClaims", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Concluded");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateConcluded");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Submitted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProfitCosts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Disbursements");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Travel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Waiting");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisbVat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RepOrderDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientClaimsLastUpdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientClaimsLastEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientClaimsCreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientClaimsCreationDate");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("QueryBy");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ClientSelect");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Visibility");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anonymize");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Selection");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("QueryBy");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("StartingWith");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CaseCompletion");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("QueryBy");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("StartingWith");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anonymize");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            this.currentTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.clientDetailsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.blaidAccessDataSet = new BLAidAccessDataSet();
            this.splitPanel = new System.Windows.Forms.Panel();
            this.clientClaimsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.removeClaimButton = new Infragistics.Win.Misc.UltraButton();
            this.archivedTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.deletedTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.mainTabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._BLAidClientsControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BLAidClientsControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidClientsControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.blaidSQLDataSet = new BLAidSQLDataSet();
            this.selectLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.refreshButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelQueryButton = new Infragistics.Win.Misc.UltraButton();
            this.selectLabel = new Infragistics.Win.Misc.UltraLabel();
            this.queryEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.currentTabPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientDetailsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).BeginInit();
            this.splitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientClaimsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.mainTabSharedControlsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).BeginInit();
            this.selectLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // currentTabPageControl
            // 
            this.currentTabPageControl.Controls.Add(this.clientDetailsGrid);
            this.currentTabPageControl.Controls.Add(this.splitPanel);
            this.currentTabPageControl.Location = new System.Drawing.Point(1, 23);
            this.currentTabPageControl.Name = "currentTabPageControl";
            this.currentTabPageControl.Size = new System.Drawing.Size(917, 271);
            // 
            // clientDetailsGrid
            // 
            this.clientDetailsGrid.DataMember = "ClientSelectDetails";
            this.clientDetailsGrid.DataSource = this.blaidAccessDataSet;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.clientDetailsGrid.DisplayLayout.AddNewBox.Appearance = appearance2;
            this.clientDetailsGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance23.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance23.ImageBackground")));
            appearance23.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance23.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance23.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.clientDetailsGrid.DisplayLayout.AddNewBox.ButtonAppearance = appearance23;
            this.clientDetailsGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.clientDetailsGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance28.BackColor = System.Drawing.Color.White;
            this.clientDetailsGrid.DisplayLayout.Appearance = appearance28;
            ultraGridColumn22.Header.Caption = "Contract No";
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn22.MaskInput = "\\C\\R\\M\\/AA\\/AAAAAA\\/A";
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn24.Header.Caption = "Office Code";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn26.Header.Caption = "First Name";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn35.Header.Caption = "Claim Class";
            ultraGridColumn35.Header.VisiblePosition = 5;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.Caption = "Archived";
            ultraGridColumn36.Header.VisiblePosition = 6;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn37.Header.Caption = "Last Update";
            ultraGridColumn37.Header.VisiblePosition = 7;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 8;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.Caption = "London Rate";
            ultraGridColumn39.Header.VisiblePosition = 9;
            ultraGridColumn40.Header.Caption = "Date Of Birth";
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn41.Header.Caption = "Last Editor";
            ultraGridColumn41.Header.VisiblePosition = 11;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Caption = "Assigned";
            ultraGridColumn42.Header.VisiblePosition = 12;
            ultraGridColumn43.Header.Caption = "Created By";
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn44.Header.Caption = "Creation Date";
            ultraGridColumn44.Header.VisiblePosition = 14;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.Caption = "Conflict Checked";
            ultraGridColumn45.Header.VisiblePosition = 15;
            ultraGridColumn46.Header.Caption = "UFN Date";
            ultraGridColumn46.Header.VisiblePosition = 16;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            this.clientDetailsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance20.FontData.Name = "Trebuchet MS";
            appearance20.FontData.SizeInPoints = 9F;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Right";
            this.clientDetailsGrid.DisplayLayout.CaptionAppearance = appearance20;
            this.clientDetailsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.clientDetailsGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("clientDetailsGrid.DisplayLayout.FixedHeaderOffImage")));
            this.clientDetailsGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("clientDetailsGrid.DisplayLayout.FixedHeaderOnImage")));
            this.clientDetailsGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("clientDetailsGrid.DisplayLayout.FixedRowOffImage")));
            this.clientDetailsGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("clientDetailsGrid.DisplayLayout.FixedRowOnImage")));
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Trebuchet MS";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            appearance3.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.clientDetailsGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            this.clientDetailsGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.clientDetailsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.clientDetailsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.clientDetailsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.clientDetailsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.clientDetailsGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.clientDetailsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.clientDetailsGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.clientDetailsGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.FontData.Name = "Verdana";
            this.clientDetailsGrid.DisplayLayout.Override.CellAppearance = appearance5;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            appearance18.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance18.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.clientDetailsGrid.DisplayLayout.Override.CellButtonAppearance = appearance18;
            this.clientDetailsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.clientDetailsGrid.DisplayLayout.Override.FilterCellAppearance = appearance6;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance21.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance21.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.clientDetailsGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance22.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.clientDetailsGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance22;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.Name = "Trebuchet MS";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance12.ImageBackground")));
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.clientDetailsGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.clientDetailsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.clientDetailsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            this.clientDetailsGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.White;
            this.clientDetailsGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.clientDetailsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance24.BorderColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.clientDetailsGrid.DisplayLayout.Override.SelectedCellAppearance = appearance24;
            appearance26.BorderColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance26.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            appearance26.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance26.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.clientDetailsGrid.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.clientDetailsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.clientDetailsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.clientDetailsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance30.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance30.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.Appearance = appearance30;
            appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance18.ImageBackground")));
            appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook2.AppearanceHorizontal = appearance31;
            appearance25.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance19.ImageBackground")));
            appearance25.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.AppearanceVertical = appearance25;
            appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
            appearance29.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook2.TrackAppearanceHorizontal = appearance29;
            appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance21.ImageBackground")));
            appearance27.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance27.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook2.TrackAppearanceVertical = appearance27;
            this.clientDetailsGrid.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.clientDetailsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.clientDetailsGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.clientDetailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientDetailsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.clientDetailsGrid.Location = new System.Drawing.Point(0, 0);
            this.clientDetailsGrid.Name = "clientDetailsGrid";
            this.clientDetailsGrid.Size = new System.Drawing.Size(917, 149);
            this.clientDetailsGrid.TabIndex = 2;
            this.clientDetailsGrid.Text = "Grid Caption Area";
            this.clientDetailsGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.clientDetailsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.clientDetailsGrid_InitializeLayout);
            this.clientDetailsGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.clientDetailsGrid_AfterSelectChange);
            this.clientDetailsGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.clientDetailsGrid_BeforeCellActivate);
            this.clientDetailsGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.clientDetailsGrid_InitializePrintPreview);
            // 
            // blaidAccessDataSet
            // 
            this.blaidAccessDataSet.DataSetName = "BLAidAccessDataSet";
            this.blaidAccessDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitPanel
            // 
            this.splitPanel.BackColor = System.Drawing.Color.Transparent;
            this.splitPanel.Controls.Add(this.clientClaimsGrid);
            this.splitPanel.Controls.Add(this.removeClaimButton);
            this.splitPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitPanel.Location = new System.Drawing.Point(0, 149);
            this.splitPanel.Name = "splitPanel";
            this.splitPanel.Size = new System.Drawing.Size(917, 122);
            this.splitPanel.TabIndex = 1;
            // 
            // clientClaimsGrid
            // 
            this.clientClaimsGrid.DataMember = "ClientSelectClaims";
            this.clientClaimsGrid.DataSource = this.blaidAccessDataSet;
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.clientClaimsGrid.DisplayLayout.AddNewBox.Appearance = appearance32;
            this.clientClaimsGrid.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.clientClaimsGrid.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.clientClaimsGrid.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance33.BackColor = System.Drawing.Color.White;
            this.clientClaimsGrid.DisplayLayout.Appearance = appearance33;
            ultraGridColumn60.Header.VisiblePosition = 0;
            ultraGridColumn61.Header.VisiblePosition = 1;
            ultraGridColumn62.Header.VisiblePosition = 2;
            ultraGridColumn63.Header.VisiblePosition = 3;
            ultraGridColumn64.Header.VisiblePosition = 4;
            ultraGridColumn65.Header.VisiblePosition = 5;
            ultraGridColumn66.Header.VisiblePosition = 6;
            ultraGridColumn67.Header.VisiblePosition = 7;
            ultraGridColumn68.Header.VisiblePosition = 8;
            ultraGridColumn69.Header.VisiblePosition = 9;
            ultraGridColumn70.Header.VisiblePosition = 10;
            ultraGridColumn71.Header.VisiblePosition = 11;
            ultraGridColumn72.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn72.Header.VisiblePosition = 12;
            ultraGridColumn73.Header.VisiblePosition = 13;
            ultraGridColumn74.Header.VisiblePosition = 14;
            ultraGridColumn75.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn75.Header.VisiblePosition = 15;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
            this.clientClaimsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance51.FontData.Name = "Trebuchet MS";
            appearance51.FontData.SizeInPoints = 9F;
            appearance51.ForeColor = System.Drawing.Color.White;
            appearance51.TextHAlignAsString = "Right";
            this.clientClaimsGrid.DisplayLayout.CaptionAppearance = appearance51;
            this.clientClaimsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.clientClaimsGrid.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("clientClaimsGrid.DisplayLayout.FixedHeaderOffImage")));
            this.clientClaimsGrid.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("clientClaimsGrid.DisplayLayout.FixedHeaderOnImage")));
            this.clientClaimsGrid.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("clientClaimsGrid.DisplayLayout.FixedRowOffImage")));
            this.clientClaimsGrid.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("clientClaimsGrid.DisplayLayout.FixedRowOnImage")));
            appearance34.FontData.BoldAsString = "True";
            appearance34.FontData.Name = "Trebuchet MS";
            appearance34.FontData.SizeInPoints = 10F;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
            appearance34.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.clientClaimsGrid.DisplayLayout.GroupByBox.Appearance = appearance34;
            this.clientClaimsGrid.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.clientClaimsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.clientClaimsGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.clientClaimsGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.clientClaimsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.clientClaimsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.clientClaimsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.clientClaimsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.clientClaimsGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.clientClaimsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.clientClaimsGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.clientClaimsGrid.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Transparent;
            appearance36.FontData.Name = "Verdana";
            this.clientClaimsGrid.DisplayLayout.Override.CellAppearance = appearance36;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance37.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance78.ImageBackground")));
            appearance37.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.clientClaimsGrid.DisplayLayout.Override.CellButtonAppearance = appearance37;
            this.clientClaimsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.clientClaimsGrid.DisplayLayout.Override.FilterCellAppearance = appearance38;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance39.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance80.ImageBackground")));
            appearance39.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.clientClaimsGrid.DisplayLayout.Override.FilterClearButtonAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance40.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.clientClaimsGrid.DisplayLayout.Override.FilterRowPromptAppearance = appearance40;
            this.clientClaimsGrid.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance41.FontData.BoldAsString = "True";
            appearance41.FontData.Name = "Trebuchet MS";
            appearance41.FontData.SizeInPoints = 10F;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance41.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance82.ImageBackground")));
            appearance41.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance41.TextHAlignAsString = "Left";
            appearance41.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.clientClaimsGrid.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.clientClaimsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance42.BorderColor = System.Drawing.Color.Transparent;
            this.clientClaimsGrid.DisplayLayout.Override.RowAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.White;
            this.clientClaimsGrid.DisplayLayout.Override.RowSelectorAppearance = appearance43;
            this.clientClaimsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance44.BorderColor = System.Drawing.Color.Transparent;
            appearance44.ForeColor = System.Drawing.Color.Black;
            this.clientClaimsGrid.DisplayLayout.Override.SelectedCellAppearance = appearance44;
            appearance46.BorderColor = System.Drawing.Color.Transparent;
            appearance46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance46.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance86.ImageBackground")));
            appearance46.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance46.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.clientClaimsGrid.DisplayLayout.Override.SelectedRowAppearance = appearance46;
            this.clientClaimsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.clientClaimsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance48.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance48.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.Appearance = appearance48;
            appearance49.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance88.ImageBackground")));
            appearance49.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook3.AppearanceHorizontal = appearance49;
            appearance47.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance89.ImageBackground")));
            appearance47.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance47.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.AppearanceVertical = appearance47;
            appearance50.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance90.ImageBackground")));
            appearance50.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook3.TrackAppearanceHorizontal = appearance50;
            appearance45.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance91.ImageBackground")));
            appearance45.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance45.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook3.TrackAppearanceVertical = appearance45;
            this.clientClaimsGrid.DisplayLayout.ScrollBarLook = scrollBarLook3;
            this.clientClaimsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientClaimsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.clientClaimsGrid.Location = new System.Drawing.Point(0, 0);
            this.clientClaimsGrid.Name = "clientClaimsGrid";
            this.clientClaimsGrid.Size = new System.Drawing.Size(848, 122);
            this.clientClaimsGrid.TabIndex = 0;
            this.clientClaimsGrid.Text = "Grid Caption Area";
            this.clientClaimsGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.clientClaimsGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.clientClaimsGrid_AfterSelectChange);
            // 
            // removeClaimButton
            // 
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.removeClaimButton.Appearance = appearance52;
            this.removeClaimButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.removeClaimButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.removeClaimButton.Enabled = false;
            this.removeClaimButton.Location = new System.Drawing.Point(848, 0);
            this.removeClaimButton.Name = "removeClaimButton";
            this.removeClaimButton.Size = new System.Drawing.Size(69, 122);
            this.removeClaimButton.TabIndex = 3;
            this.removeClaimButton.Text = "Remove Claim";
            this.removeClaimButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.removeClaimButton.Click += new System.EventHandler(this.removeClaimButton_Click);
            // 
            // archivedTabPageControl
            // 
            this.archivedTabPageControl.Location = new System.Drawing.Point(-10000, -10000);
            this.archivedTabPageControl.Name = "archivedTabPageControl";
            this.archivedTabPageControl.Size = new System.Drawing.Size(917, 336);
            // 
            // deletedTabPageControl
            // 
            this.deletedTabPageControl.Location = new System.Drawing.Point(-10000, -10000);
            this.deletedTabPageControl.Name = "deletedTabPageControl";
            this.deletedTabPageControl.Size = new System.Drawing.Size(917, 336);
            // 
            // mainImageList
            // 
            this.mainImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mainImageList.ImageStream")));
            this.mainImageList.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(226)))));
            this.mainImageList.Images.SetKeyName(0, "NewClient.bmp");
            this.mainImageList.Images.SetKeyName(1, "bmp00001.bmp");
            this.mainImageList.Images.SetKeyName(2, "add1.bmp");
            this.mainImageList.Images.SetKeyName(3, "comp5.bmp");
            this.mainImageList.Images.SetKeyName(4, "earner2.bmp");
            this.mainImageList.Images.SetKeyName(5, "comp3.bmp");
            this.mainImageList.Images.SetKeyName(6, "comp4.bmp");
            this.mainImageList.Images.SetKeyName(7, "cds9.bmp");
            this.mainImageList.Images.SetKeyName(8, "cds10.bmp");
            this.mainImageList.Images.SetKeyName(9, "archive1.bmp");
            this.mainImageList.Images.SetKeyName(10, "resize.bmp");
            this.mainImageList.Images.SetKeyName(11, "Anonymize.bmp");
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.mainTabSharedControlsPage);
            this.mainTabControl.Controls.Add(this.currentTabPageControl);
            this.mainTabControl.Controls.Add(this.archivedTabPageControl);
            this.mainTabControl.Controls.Add(this.deletedTabPageControl);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainTabControl.Location = new System.Drawing.Point(0, 192);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.clientDetailsGrid,
            this.splitPanel});
            this.mainTabControl.SharedControlsPage = this.mainTabSharedControlsPage;
            this.mainTabControl.Size = new System.Drawing.Size(919, 295);
            this.mainTabControl.TabIndex = 9;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            ultraTab1.Appearance = appearance19;
            ultraTab1.Key = "Current";
            ultraTab1.TabPage = this.currentTabPageControl;
            ultraTab1.Text = "Current";
            ultraTab1.ToolTipText = "Clients currently being billed";
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            ultraTab2.Appearance = appearance53;
            ultraTab2.Key = "Archived";
            ultraTab2.TabPage = this.archivedTabPageControl;
            ultraTab2.Text = "Archived";
            ultraTab2.ToolTipText = "Client that are no longer being billed but still need to have data retained";
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(224)))));
            ultraTab3.Appearance = appearance54;
            ultraTab3.Key = "Deleted";
            ultraTab3.TabPage = this.deletedTabPageControl;
            ultraTab3.Text = "Deleted";
            ultraTab3.ToolTipText = "Clients that will only be needed to allow details to be reused (no data is retain" +
    "ed)";
            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.mainTabControl.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.mainTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.mainTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTabControl_SelectedTabChanged);
            // 
            // mainTabSharedControlsPage
            // 
            this.mainTabSharedControlsPage.Controls.Add(this.clientDetailsGrid);
            this.mainTabSharedControlsPage.Controls.Add(this.splitPanel);
            this.mainTabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
            this.mainTabSharedControlsPage.Name = "mainTabSharedControlsPage";
            this.mainTabSharedControlsPage.Size = new System.Drawing.Size(917, 271);
            // 
            // _BLAidClientsControl_Toolbars_Dock_Area_Left
            // 
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 152);
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.Name = "_BLAidClientsControl_Toolbars_Dock_Area_Left";
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 335);
            this._BLAidClientsControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool1});
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
            ribbonTab1.Caption = "Client Select";
            ribbonGroup1.Caption = "Record";
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool8,
            buttonTool14,
            buttonTool7});
            ribbonGroup2.Caption = "Visibility";
            buttonTool15.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool15.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool9,
            buttonTool10});
            ribbonGroup3.Caption = "Selection";
            comboBoxTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            comboBoxTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool2,
            textBoxTool1,
            buttonTool1});
            ribbonGroup4.Caption = "Output";
            buttonTool17.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool17.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17});
            ribbonGroup5.Caption = "Options";
            buttonTool18.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool18.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5});
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.mainToolbarsManager.Ribbon.QuickAccessToolbar.Visible = false;
            this.mainToolbarsManager.Ribbon.Visible = true;
            this.mainToolbarsManager.ShowFullMenusDelay = 500;
            appearance11.Image = "NewClient.bmp";
            buttonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance13.Image = "comp1.bmp";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool5.SharedPropsInternal.Caption = "New";
            appearance14.Image = "bmp00001.bmp";
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            appearance12.Image = "comp2.bmp";
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool2.SharedPropsInternal.Caption = "Edit";
            appearance16.Image = "add1.bmp";
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool3.SharedPropsInternal.Caption = "Copy";
            appearance17.Image = "comp5.bmp";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool4.SharedPropsInternal.Caption = "Reassign";
            appearance10.Image = "earner2.bmp";
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            appearance1.Image = "cds11.bmp";
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool11.SharedPropsInternal.Caption = "Case Completion";
            appearance91.Image = "comp3.bmp";
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance91;
            buttonTool12.SharedPropsInternal.Caption = "Archive";
            appearance90.Image = "comp4.bmp";
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance90;
            buttonTool13.SharedPropsInternal.Caption = "Restore";
            appearance89.Image = "cds9.bmp";
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance89;
            buttonTool19.SharedPropsInternal.Caption = "Delete";
            comboBoxTool3.SharedPropsInternal.Caption = "Query By";
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool3.ValueList = valueList1;
            textBoxTool2.SharedPropsInternal.Caption = "Starting With";
            appearance86.Image = "cds10.bmp";
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance86;
            buttonTool20.SharedPropsInternal.Caption = "Refresh";
            appearance85.Image = "archive1.bmp";
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance85;
            buttonTool21.SharedPropsInternal.Caption = "Print Grid";
            appearance87.Image = "resize.bmp";
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance87;
            appearance88.Image = "resize.bmp";
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance88;
            buttonTool22.SharedPropsInternal.Caption = "Reset Grid";
            appearance92.Image = "Anonymize.bmp";
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance92;
            buttonTool23.SharedPropsInternal.Caption = "Anonymize";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool19,
            comboBoxTool3,
            textBoxTool2,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            this.mainToolbarsManager.ToolKeyPress += new Infragistics.Win.UltraWinToolbars.ToolKeyPressEventHandler(this.mainToolbarsManager_ToolKeyPress);
            // 
            // _BLAidClientsControl_Toolbars_Dock_Area_Right
            // 
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(919, 152);
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.Name = "_BLAidClientsControl_Toolbars_Dock_Area_Right";
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 335);
            this._BLAidClientsControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidClientsControl_Toolbars_Dock_Area_Top
            // 
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.Name = "_BLAidClientsControl_Toolbars_Dock_Area_Top";
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(919, 152);
            this._BLAidClientsControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidClientsControl_Toolbars_Dock_Area_Bottom
            // 
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 487);
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidClientsControl_Toolbars_Dock_Area_Bottom";
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(919, 0);
            this._BLAidClientsControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // blaidSQLDataSet
            // 
            this.blaidSQLDataSet.DataSetName = "BLAidSQLDataSet";
            this.blaidSQLDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selectLayoutPanel
            // 
            this.selectLayoutPanel.ColumnCount = 4;
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.selectLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.selectLayoutPanel.Controls.Add(this.refreshButton, 3, 0);
            this.selectLayoutPanel.Controls.Add(this.cancelQueryButton, 2, 0);
            this.selectLayoutPanel.Controls.Add(this.selectLabel, 0, 0);
            this.selectLayoutPanel.Controls.Add(this.queryEditor, 1, 0);
            this.selectLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectLayoutPanel.Location = new System.Drawing.Point(0, 152);
            this.selectLayoutPanel.Name = "selectLayoutPanel";
            this.selectLayoutPanel.RowCount = 1;
            this.selectLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.selectLayoutPanel.Size = new System.Drawing.Size(919, 40);
            this.selectLayoutPanel.TabIndex = 14;
            // 
            // refreshButton
            // 
            appearance93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.refreshButton.Appearance = appearance93;
            this.refreshButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.refreshButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refreshButton.Location = new System.Drawing.Point(772, 3);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(144, 34);
            this.refreshButton.TabIndex = 11;
            this.refreshButton.Text = "Refresh Query";
            this.refreshButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // cancelQueryButton
            // 
            appearance94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cancelQueryButton.Appearance = appearance94;
            this.cancelQueryButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.cancelQueryButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelQueryButton.Location = new System.Drawing.Point(622, 3);
            this.cancelQueryButton.Name = "cancelQueryButton";
            this.cancelQueryButton.Size = new System.Drawing.Size(144, 34);
            this.cancelQueryButton.TabIndex = 10;
            this.cancelQueryButton.Text = "Clear Query";
            this.cancelQueryButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cancelQueryButton.Click += new System.EventHandler(this.cancelQueryButton_Click);
            // 
            // selectLabel
            // 
            appearance95.FontData.SizeInPoints = 12F;
            appearance95.TextHAlignAsString = "Left";
            appearance95.TextVAlignAsString = "Middle";
            this.selectLabel.Appearance = appearance95;
            this.selectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectLabel.Location = new System.Drawing.Point(3, 3);
            this.selectLabel.Name = "selectLabel";
            this.selectLabel.Size = new System.Drawing.Size(244, 34);
            this.selectLabel.TabIndex = 0;
            this.selectLabel.Text = "Query for Clients:";
            // 
            // queryEditor
            // 
            this.queryEditor.AutoSize = false;
            this.queryEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryEditor.Location = new System.Drawing.Point(253, 3);
            this.queryEditor.Name = "queryEditor";
            this.queryEditor.NullText = "Please enter a search term (UFN OR Surname OR First Name OR Office Code)";
            appearance96.ForeColor = System.Drawing.Color.Silver;
            this.queryEditor.NullTextAppearance = appearance96;
            this.queryEditor.Size = new System.Drawing.Size(363, 34);
            this.queryEditor.TabIndex = 1;
            this.queryEditor.ValueChanged += new System.EventHandler(this.queryEditor_ValueChanged);
            // 
            // BLAidClientSelectControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.selectLayoutPanel);
            this.Controls.Add(this._BLAidClientsControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BLAidClientsControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BLAidClientsControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._BLAidClientsControl_Toolbars_Dock_Area_Bottom);
            this.Name = "BLAidClientSelectControl";
            this.Size = new System.Drawing.Size(919, 487);
            this.Load += new System.EventHandler(this.ClientsControl_Load);
            this.currentTabPageControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientDetailsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidAccessDataSet)).EndInit();
            this.splitPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientClaimsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.mainTabSharedControlsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blaidSQLDataSet)).EndInit();
            this.selectLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.queryEditor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
