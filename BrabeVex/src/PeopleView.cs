/*
 * Shows people in a main grid, with sub grids for their addresses, email addresses, telephone
 * numbers, connections and info records, and lets the user archive or restore the selected rows in
 * any of those grids. Each archive/restore pair works the same way. It stops on a read-only
 * licence or an empty selection, reloads the selected records by key into a new PeopleEditSet
 * through an SQL or Access table adapter chosen by DatabaseConnectionInfo.SqlDb, stamps the
 * archive flag, BaseTime.Now and DiagnosticsMediator.MachineName, writes the rows back, and
 * refreshes the affected grid. Closing saves the query and each grid's column layout.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ValreRo;
using TeldaLin;
using ZalraTro;
using TorviRen;
using PeopleEditSetTableAdapters = TorviRen.PeopleEditSetTableAdapters;
using BLAidViewInterface;
using ValbeRia;
using BLAidClientDetails;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;

#endregion

namespace BrabeVex
{
    public partial class PeopleView : UserControl, IFrameControl, IDiagnosticsDisplay, IClientDetailsConsumer, IProcessStepper
    {
        protected IDataInterface di;
        protected PeopleViewQuery viewQuery = new PeopleViewQuery();
        /// <summary>
        /// Keys of sub tabs recorded as loaded. The address, email, phone and info archive/restore
        /// methods remove their key ("Address", "Email", "Phone", "Info") before calling
        /// LoadSub(false), so the edited tab is no longer listed as loaded at that point.
        /// </summary>
        protected List<string> subTabsLoaded = new List<string>();
        protected Dictionary<string, List<GridHelper.GridColumnInfo>> defaultGrids;
        protected bool lastSubQueryEmpty = true;
        protected bool showDiagnostices;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList mainImageList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientActionView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.Misc.UltraPanel PeopleView_Fill_Panel;
        private TorviRen.PersonViewSet personViewSet;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl contactTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.TableLayoutPanel addressPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid addressGrid;
        private Infragistics.Win.Misc.UltraButton editButton;
        private Infragistics.Win.Misc.UltraButton addButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid emailGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid phoneGrid;
        private Infragistics.Win.Misc.UltraButton setDefaultButton;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinGrid.UltraGrid connectionGrid;
        private PeopleQueryControl peopleQueryControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl subTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.Misc.UltraButton restoreButton;
        private Infragistics.Win.Misc.UltraButton archiveButton;
        private BLAidClientDetails.ClientDetailsControl clientDetailsControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinGrid.UltraGrid infoGrid;

        /// <summary>
        /// Static and parameterless, returning true unconditionally, so it can be called before any
        /// instance is constructed.
        /// </summary>
        public static bool Implemented() { return true; }
        public PeopleView(IDataInterface di)
        {
            // The field is assigned first so it is already set when InitializeComponent, LoadQuery
            // and the initial DoUpdateQuery(true) run, in that fixed order, on construction.
            this.di = di;
            InitializeComponent();
            LoadQuery();
            DoUpdateQuery(true);
        }
        #region ArchiveRestore ...

        /// <summary>
        /// Stamps each loaded address row in place. Archiving writes 1 and restoring writes 0 to
        /// AddressArchived, and both directions clear DefaultAddress. A restored address therefore
        /// never comes back as the default, which is why the caller prompts for a default
        /// afterwards. The rows stay modified in the DataSet until the adapter's Update writes
        /// them.
        /// </summary>
        protected void ArchiveRestoreAddressRows(DataRowCollection rows, bool archive)
        {
            foreach (DataRow row in rows) {
                row["AddressArchived"] = archive ? 1 : 0;
                row["DefaultAddress"] = 0;
                row["AddressLastUpdate"] = BaseTime.Now;
                row["AddressLastEditor"] = DiagnosticsMediator.MachineName;
            }
        }
        /// <summary>
        /// Archives (true) or restores (false) every address selected in addressGrid. With a
        /// read-only licence it does nothing and shows no message. With no selection it prompts and
        /// returns before any database work.
        /// </summary>
        protected void ArchiveRestoreAddress(bool archive)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                if (addressGrid.Selected.Rows.Count == 0) {
                    DiagnosticsMediator.Show("Please select an address");
                    return;
                }
                // Both branches do the same work with different generated adapters. The SQL
                // adapter sits in a using block, and the Access adapter is disposed in a finally
                // block, so each is released even when Fill or Update throws.
                if (DatabaseConnectionInfo.SqlDb) {
                    try {
                        using (PeopleEditSetTableAdapters.SQLAddressTableAdapter SQLAddressTableAdapter = new PeopleEditSetTableAdapters.SQLAddressTableAdapter()) {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            SQLAddressTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            // With ClearBeforeFill off, each Fill below appends to the table
                            // instead of replacing its contents. With it on, selecting three
                            // addresses would leave only the last one loaded, stamped and updated.
                            SQLAddressTableAdapter.ClearBeforeFill = false;
                            // One query runs per selected grid row, keyed by its AddressId cell. A
                            // null value, or one that is not a GUID, throws here and lands in the
                            // catch below, so Update is never reached and nothing from this
                            // attempt is written.
                            foreach (UltraGridRow row in addressGrid.Selected.Rows) SQLAddressTableAdapter.Fill(dataSet.SQLAddress, new Guid(row.Cells["AddressId"].Value.ToString()));
                            ArchiveRestoreAddressRows(dataSet.SQLAddress.Rows, archive);
                            // Writes back the rows changed by ArchiveRestoreAddressRows. Every
                            // loaded row was stamped, so every row loaded for the selection is
                            // sent to the database.
                            SQLAddressTableAdapter.Update(dataSet);
                        }
                    } catch (Exception e) {
                        // The error is shown rather than rethrown, so execution still falls
                        // through to the refresh steps after the branch.
                        DiagnosticsMediator.Show("Unable to update address archive state:  " + e.Message + "]");
                    }
                }
                else {
                    try {
                        PeopleEditSetTableAdapters.AccessAddressTableAdapter AccessAddressTableAdapter = new PeopleEditSetTableAdapters.AccessAddressTableAdapter();
                        try {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            AccessAddressTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            AccessAddressTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in addressGrid.Selected.Rows) AccessAddressTableAdapter.Fill(dataSet.AccessAddress, new Guid(row.Cells["AddressId"].Value.ToString()));
                            ArchiveRestoreAddressRows(dataSet.AccessAddress.Rows, archive);
                            AccessAddressTableAdapter.Update(dataSet);
                        } finally {
                            if (AccessAddressTableAdapter != null) AccessAddressTableAdapter.Dispose();
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update address archive state:  " + e.Message + "]");
                    }
                }
                // Runs after either branch, including after a caught failure. The Address key
                // leaves subTabsLoaded before LoadSub(false) is called, and the default check runs
                // last, so it inspects the grid after that call.
                if (subTabsLoaded.Contains("Address"))	subTabsLoaded.Remove("Address");
                LoadSub(false);
                // Needed because ArchiveRestoreAddressRows cleared DefaultAddress on the edited
                // rows. If the default address was among them, the user is asked to pick another.
                CheckDefaultSelected("Address");
            }
        }

        /// <summary>
        /// Sets ClientConnectionArchived to 1 or 0 plus the update time and editor. Unlike
        /// addresses, emails and phones, connections have no default flag to clear.
        /// </summary>
        protected void ArchiveRestoreConnectionRows(DataRowCollection rows, bool archive)
        {
            foreach (DataRow row in rows) {
                row["ClientConnectionArchived"] = archive ? 1 : 0;
                row["ClientConnectionLastUpdate"] = BaseTime.Now;
                row["ClientConnectionLastEditor"] = DiagnosticsMediator.MachineName;
            }
        }
        /// <summary>
        /// Archives or restores the connections selected in connectionGrid, following the same
        /// reload, stamp and update pattern as ArchiveRestoreAddress, with its own prompt and error
        /// text.
        /// </summary>
        protected void ArchiveRestoreConnection(bool archive)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                if (connectionGrid.Selected.Rows.Count == 0) {
                    DiagnosticsMediator.Show("Please select a connection");
                    return;
                }
                if (DatabaseConnectionInfo.SqlDb) {
                    try {
                        using (PeopleEditSetTableAdapters.SQLClientConnectionTableAdapter SQLClientConnectionTableAdapter = new PeopleEditSetTableAdapters.SQLClientConnectionTableAdapter()) {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            SQLClientConnectionTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            SQLClientConnectionTableAdapter.ClearBeforeFill = false;
                            // A connection is fetched by three values: the PersonId cell as a
                            // GUID, plus the UFN and ContractNo cells as text. Each selected grid
                            // row therefore adds whatever rows match that combination.
                            foreach (UltraGridRow row in connectionGrid.Selected.Rows) SQLClientConnectionTableAdapter.Fill(dataSet.SQLClientConnection, new Guid(row.Cells["PersonId"].Value.ToString()), row.Cells["UFN"].Value.ToString(), row.Cells["ContractNo"].Value.ToString());
                            ArchiveRestoreConnectionRows(dataSet.SQLClientConnection.Rows, archive);
                            SQLClientConnectionTableAdapter.Update(dataSet);
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update connection archive state:  " + e.Message + "]");
                    }
                }
                else {
                    try {
                        PeopleEditSetTableAdapters.AccessClientConnectionTableAdapter AccessClientConnectionTableAdapter = new PeopleEditSetTableAdapters.AccessClientConnectionTableAdapter();
                        try {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            AccessClientConnectionTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            AccessClientConnectionTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in connectionGrid.Selected.Rows) AccessClientConnectionTableAdapter.Fill(dataSet.AccessClientConnection, new Guid(row.Cells["PersonId"].Value.ToString()), row.Cells["UFN"].Value.ToString(), row.Cells["ContractNo"].Value.ToString());
                            ArchiveRestoreConnectionRows(dataSet.AccessClientConnection.Rows, archive);
                            AccessClientConnectionTableAdapter.Update(dataSet);
                        } finally {
                            if (AccessClientConnectionTableAdapter != null) AccessClientConnectionTableAdapter.Dispose();
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update connection archive state:  " + e.Message + "]");
                    }
                }
                // Connections refresh differently from the other sub tabs. DoUpdateQuery(false)
                // and RefreshClientConnections are called instead of removing a subTabsLoaded key,
                // and no default check follows.
                DoUpdateQuery(false);
                RefreshClientConnections();
            }
        }

        /// <summary>
        /// Same stamping as for address rows, applied to EmailArchived and DefaultEmail, so
        /// archiving or restoring an email address also clears its default flag.
        /// </summary>
        protected void ArchiveRestoreEmailRows(DataRowCollection rows, bool archive)
        {
            foreach (DataRow row in rows) {
                row["EmailArchived"] = archive ? 1 : 0;
                row["DefaultEmail"] = 0;
                row["EmailLastUpdate"] = BaseTime.Now;
                row["EmailLastEditor"] = DiagnosticsMediator.MachineName;
            }
        }
        /// <summary>
        /// Archives or restores the email addresses selected in emailGrid, each fetched by its
        /// EmailId cell. It then drops the Email key, calls LoadSub(false) and checks that a
        /// default email address remains.
        /// </summary>
        protected void ArchiveRestoreEmail(bool archive)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                if (emailGrid.Selected.Rows.Count == 0) {
                    DiagnosticsMediator.Show("Please select an email address");
                    return;
                }
                if (DatabaseConnectionInfo.SqlDb) {
                    try {
                        using (PeopleEditSetTableAdapters.SQLEmailTableAdapter SQLEmailTableAdapter = new PeopleEditSetTableAdapters.SQLEmailTableAdapter()) {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            SQLEmailTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            SQLEmailTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in emailGrid.Selected.Rows) SQLEmailTableAdapter.Fill(dataSet.SQLEmail, new Guid(row.Cells["EmailId"].Value.ToString()));
                            ArchiveRestoreEmailRows(dataSet.SQLEmail.Rows, archive);
                            SQLEmailTableAdapter.Update(dataSet);
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update email archive state:  " + e.Message + "]");
                    }
                }
                else {
                    try {
                        PeopleEditSetTableAdapters.AccessEmailTableAdapter AccessEmailTableAdapter = new PeopleEditSetTableAdapters.AccessEmailTableAdapter();
                        try {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            AccessEmailTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            AccessEmailTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in emailGrid.Selected.Rows) AccessEmailTableAdapter.Fill(dataSet.AccessEmail, new Guid(row.Cells["EmailId"].Value.ToString()));
                            ArchiveRestoreEmailRows(dataSet.AccessEmail.Rows, archive);
                            AccessEmailTableAdapter.Update(dataSet);
                        } finally {
                            if (AccessEmailTableAdapter != null) AccessEmailTableAdapter.Dispose();
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update email archive state:  " + e.Message + "]");
                    }
                }
                if (subTabsLoaded.Contains("Email"))	subTabsLoaded.Remove("Email");
                LoadSub(false);
                CheckDefaultSelected("Email");
            }
        }
        /// <summary>
        /// Stamps PersonInfoArchived with 1 or 0, along with the update time and editor. Info
        /// records carry no default flag.
        /// </summary>
        protected void ArchiveRestoreInfoRows(DataRowCollection rows, bool archive)
        {
            foreach (DataRow row in rows) {
                row["PersonInfoArchived"] = archive ? 1 : 0;
                row["PersonInfoLastUpdate"] = BaseTime.Now;
                row["PersonInfoLastEditor"] = DiagnosticsMediator.MachineName;
            }
        }
        /// <summary>
        /// Archives or restores the info records selected in infoGrid, each fetched by its PersonId
        /// GUID and PersonInfoKey text. Afterwards only the Info key is dropped and LoadSub(false)
        /// called. No CheckDefaultSelected step follows, and CheckDefaultSelected has no Info case
        /// either.
        /// </summary>
        protected void ArchiveRestoreInfo(bool archive)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                if (infoGrid.Selected.Rows.Count == 0) {
                    DiagnosticsMediator.Show("Please select an info record");
                    return;
                }
                if (DatabaseConnectionInfo.SqlDb) {
                    try {
                        using (PeopleEditSetTableAdapters.SQLPersonInfoTableAdapter SQLPersonInfoTableAdapter = new PeopleEditSetTableAdapters.SQLPersonInfoTableAdapter()) {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            SQLPersonInfoTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            SQLPersonInfoTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in infoGrid.Selected.Rows) SQLPersonInfoTableAdapter.Fill(dataSet.SQLPersonInfo, new Guid(row.Cells["PersonId"].Value.ToString()), row.Cells["PersonInfoKey"].Value.ToString());
                            ArchiveRestoreInfoRows(dataSet.SQLPersonInfo.Rows, archive);
                            SQLPersonInfoTableAdapter.Update(dataSet);
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update person info archive state:  " + e.Message + "]");
                    }
                }
                else {
                    try {
                        PeopleEditSetTableAdapters.AccessPersonInfoTableAdapter AccessPersonInfoTableAdapter = new PeopleEditSetTableAdapters.AccessPersonInfoTableAdapter();
                        try {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            AccessPersonInfoTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            AccessPersonInfoTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in infoGrid.Selected.Rows) AccessPersonInfoTableAdapter.Fill(dataSet.AccessPersonInfo, new Guid(row.Cells["PersonId"].Value.ToString()), row.Cells["PersonInfoKey"].Value.ToString());
                            ArchiveRestoreInfoRows(dataSet.AccessPersonInfo.Rows, archive);
                            AccessPersonInfoTableAdapter.Update(dataSet);
                        } finally {
                            if (AccessPersonInfoTableAdapter != null) AccessPersonInfoTableAdapter.Dispose();
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update person info archive state:  " + e.Message + "]");
                    }
                }
                if (subTabsLoaded.Contains("Info")) subTabsLoaded.Remove("Info");
                LoadSub(false);
            }
        }
        /// <summary>
        /// Stamps only the person rows themselves (PersonArchived, PersonLastUpdate,
        /// PersonLastEditor). The person's addresses, emails, phones and connections are not
        /// changed here.
        /// </summary>
        protected void ArchiveRestorePersonRows(DataRowCollection rows, bool archive)
        {
            foreach (DataRow row in rows) {
                row["PersonArchived"] = archive ? 1 : 0;
                row["PersonLastUpdate"] = BaseTime.Now;
                row["PersonLastEditor"] = DiagnosticsMediator.MachineName;
            }
        }
        /// <summary>
        /// Archives or restores the people selected in mainGrid, each fetched by its PersonId. It
        /// then calls DoUpdateQuery(false) and LoadPeople rather than reloading a single sub tab.
        /// </summary>
        protected void ArchiveRestorePerson(bool archive)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                if (mainGrid.Selected.Rows.Count == 0) {
                    DiagnosticsMediator.Show("Please select a person");
                    return;
                }
                if (DatabaseConnectionInfo.SqlDb) {
                    try {
                        using (PeopleEditSetTableAdapters.SQLPersonTableAdapter SQLPersonTableAdapter = new PeopleEditSetTableAdapters.SQLPersonTableAdapter()) {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            SQLPersonTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            SQLPersonTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in mainGrid.Selected.Rows) SQLPersonTableAdapter.Fill(dataSet.SQLPerson, new Guid(row.Cells["PersonId"].Value.ToString()));
                            ArchiveRestorePersonRows(dataSet.SQLPerson.Rows, archive);
                            SQLPersonTableAdapter.Update(dataSet);
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update person archive state:  " + e.Message + "]");
                    }
                }
                else {
                    try {
                        PeopleEditSetTableAdapters.AccessPersonTableAdapter AccessPersonTableAdapter = new PeopleEditSetTableAdapters.AccessPersonTableAdapter();
                        try {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            AccessPersonTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            AccessPersonTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in mainGrid.Selected.Rows) AccessPersonTableAdapter.Fill(dataSet.AccessPerson, new Guid(row.Cells["PersonId"].Value.ToString()));
                            ArchiveRestorePersonRows(dataSet.AccessPerson.Rows, archive);
                            AccessPersonTableAdapter.Update(dataSet);
                        } finally {
                            if (AccessPersonTableAdapter != null) AccessPersonTableAdapter.Dispose();
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update person archive state:  " + e.Message + "]");
                    }
                }
                DoUpdateQuery(false);
                LoadPeople();
            }
        }

        /// <summary>
        /// Telephone counterpart of the address stamping. TelephoneNoArchived gets 1 or 0, and
        /// DefaultTelephoneNo is cleared in both directions.
        /// </summary>
        protected void ArchiveRestoreTelephoneNoRows(DataRowCollection rows, bool archive)
        {
            foreach (DataRow row in rows) {
                row["TelephoneNoArchived"] = archive ? 1 : 0;
                row["DefaultTelephoneNo"] = 0;
                row["TelephoneNoLastUpdate"] = BaseTime.Now;
                row["TelephoneNoLastEditor"] = DiagnosticsMediator.MachineName;
            }
        }
        /// <summary>
        /// Archives or restores the numbers selected in phoneGrid by their TelephoneNoId cell. It
        /// then drops the Phone key, calls LoadSub(false) and checks that a default telephone
        /// number is still set.
        /// </summary>
        protected void ArchiveRestoreTelephoneNo(bool archive)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense)
            {
                if (phoneGrid.Selected.Rows.Count == 0) {
                    DiagnosticsMediator.Show("Please select a telephone no.");
                    return;
                }
                if (DatabaseConnectionInfo.SqlDb) {
                    try {
                        using (PeopleEditSetTableAdapters.SQLTelephoneNoTableAdapter SQLTelephoneNoTableAdapter = new PeopleEditSetTableAdapters.SQLTelephoneNoTableAdapter()) {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            SQLTelephoneNoTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            SQLTelephoneNoTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in phoneGrid.Selected.Rows) SQLTelephoneNoTableAdapter.Fill(dataSet.SQLTelephoneNo, new Guid(row.Cells["TelephoneNoId"].Value.ToString()));
                            ArchiveRestoreTelephoneNoRows(dataSet.SQLTelephoneNo.Rows, archive);
                            SQLTelephoneNoTableAdapter.Update(dataSet);
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update telephone no. archive state:  " + e.Message + "]");
                    }
                }
                else {
                    try {
                        PeopleEditSetTableAdapters.AccessTelephoneNoTableAdapter AccessTelephoneNoTableAdapter = new PeopleEditSetTableAdapters.AccessTelephoneNoTableAdapter();
                        try {
                            PeopleEditSet dataSet = new PeopleEditSet();
                            AccessTelephoneNoTableAdapter.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            AccessTelephoneNoTableAdapter.ClearBeforeFill = false;
                            foreach (UltraGridRow row in phoneGrid.Selected.Rows) AccessTelephoneNoTableAdapter.Fill(dataSet.AccessTelephoneNo, new Guid(row.Cells["TelephoneNoId"].Value.ToString()));
                            ArchiveRestoreTelephoneNoRows(dataSet.AccessTelephoneNo.Rows, archive);
                            AccessTelephoneNoTableAdapter.Update(dataSet);
                        } finally {
                            if (AccessTelephoneNoTableAdapter != null) AccessTelephoneNoTableAdapter.Dispose();
                        }
                    } catch (Exception e) {
                        DiagnosticsMediator.Show("Unable to update telephone no. archive state:  " + e.Message + "]");
                    }
                }
                if (subTabsLoaded.Contains("Phone")) subTabsLoaded.Remove("Phone");
                LoadSub(false);
                CheckDefaultSelected("Phone");
            }
        }
        #endregion

        /// <summary>
        /// Hides the control in every case. When closing is true, it also detaches and disposes the
        /// query control, logging any exception from that step to the diagnostics message, and then
        /// saves the query and the six grid layouts even if disposal failed. The result is the
        /// negation of Visible, which the first line set to false.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            this.Visible = false;
            if (closing) {
                try {
                    // The Filter tool's hosted control is cleared before Dispose so the toolbar
                    // stops holding the query control. The field is nulled afterwards.
                    this.mainToolbarsManager.Tools["Filter"].Control = null;
                    peopleQueryControl.Dispose();
                    peopleQueryControl = null;
                } catch (Exception e) {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("People ... Cleaning up query selector [P105]: " + e.Message);
                }
                SaveQuery();
                // Only band 0 of each grid is saved, under a key distinct to that grid, such as
                // PEOPLEVIEW_PEOPLE for the main grid and PEOPLEVIEW_INFO for the info grid.
                ValreRo.GridHelper.GridColumnSave(this.mainGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_PEOPLE");
                ValreRo.GridHelper.GridColumnSave(this.connectionGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_CONNECTIONS");
                ValreRo.GridHelper.GridColumnSave(this.addressGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_ADDRESS");
                ValreRo.GridHelper.GridColumnSave(this.emailGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_EMAIL");
                ValreRo.GridHelper.GridColumnSave(this.phoneGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_PHONE");
                ValreRo.GridHelper.GridColumnSave(this.infoGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_INFO");
            }
            return !this.Visible;
        }

        /// <summary>
        /// Warns when no row in the named sub grid has its default flag set. It acts only with a
        /// writable licence and only while the sub tab keyed "Current" is selected; otherwise
        /// nothing happens. "Address", "Email" and "Phone" map to their grid, flag column and
        /// wording. Any other value leaves rows null, so found stays false and the prompt shows
        /// with the "????" description.
        /// </summary>
        protected void CheckDefaultSelected(string tab)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense && subTabControl.SelectedTab.Key == "Current") {
                IEnumerable<UltraGridRow> rows = null;
                string field = "";
                bool found = false;
                string description = "????";
                switch (tab) {
                    case "Address":
                        rows = addressGrid.DisplayLayout.Rows;
                        field = "DefaultAddress";
                        description = "address";
                        break;
                    case "Email":
                        rows = emailGrid.DisplayLayout.Rows;
                        field = "DefaultEmail";
                        description = "email address";
                        break;
                    case "Phone":
                        rows = phoneGrid.DisplayLayout.Rows;
                        field = "DefaultTelephoneNo";
                        description = "telephone no.";
                        break;
                }
                if (rows != null) {
                    // Stops at the first row whose flag converts to true. For example, three email
                    // rows with DefaultEmail 0, 1, 0 set found on the second row. An empty grid
                    // leaves found false and still prompts.
                    foreach (UltraGridRow row in rows) if (Convert.ToBoolean(row.Cells[field].Value)) { found = true; break; }
                }
                if (!found) DiagnosticsMediator.Show("Please select a default " + description, "People", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns true when rows is empty or the user confirms, and false only when the user
        /// answers No. Each row is counted twice, once by PersonArchived and once by
        /// ClientConnectionArchived, so cur + arc and curc + arcc both equal rows.Count. For
        /// example, person flags 0, 0, 1 with connection flags 0, 1, 1 give 2 current and 1
        /// archived people with 1 current and 2 archived connections in the question.
        /// </summary>
        protected bool CreateFromClientTest(DataRowCollection rows)
        {
            bool ret = true;
            if (rows.Count > 0) {
                int cur = 0, arc = 0, curc = 0, arcc = 0;
                foreach (DataRow row in rows) {
                    if (Convert.ToBoolean(row["PersonArchived"])) arc++; else cur++;
                    if (Convert.ToBoolean(row["ClientConnectionArchived"])) arcc++; else curc++;
                }
                // Only an explicit No clears ret; any other dialog result keeps the default of
                // true.
                if (DiagnosticsMediator.Show("There are already " + cur + " current and " + arc + " archived people, with " + curc + " current and " + arcc + " archived connections linked to the current client, having the connection type of 'Defendant'. Are you sure?", "People View", MessageBoxButtons.YesNo) == DialogResult.No) ret = false;
            }
            return ret;
        }
    }
}
