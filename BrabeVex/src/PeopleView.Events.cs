/*
 * Handles the people screen's events: form load, main toolbar commands, tab and row selection
 * changes, the add, edit, set-default, archive and restore buttons for a person's contact details,
 * print preview and disposal. Most handlers change the shared viewQuery (archived flag, current
 * person) and then call DoUpdateQuery, LoadPeople or LoadSub to refresh the grids. Before
 * LoadSub(false) runs after an edit, the selected contact tab's key is dropped from subTabsLoaded.
 * Load must run before the ResetGrid command, because it fills defaultGrids, which ResetGrid
 * reads. The view also acts as the stepper for the anonymize process form, which is paired with
 * DoStep.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BLAidClientDetails;
using ValbeRia;
using TeldaLin;
using TorviRen;
using ValreRo;
using BLAidViewInterface;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace BrabeVex
{
    public partial class PeopleView : UserControl, IFrameControl, IDiagnosticsDisplay, IClientDetailsConsumer, IProcessStepper
    {
        /// <summary>
        /// Records the starting column layout of all six grids before anything else changes them,
        /// registers with the diagnostics mediator, gives the query control the view's query and
        /// then joins the client details mediator.
        /// </summary>
        private void PeopleView_Load(object sender, EventArgs e) {
            // store initial grid widths
            defaultGrids = new Dictionary<string, List<GridHelper.GridColumnInfo>>();
            // Each key here must match the key read in the ResetGrid command; a key stored under
            // another name would make that lookup throw.
            defaultGrids["PEOPLEVIEW_PEOPLE"] = GridHelper.GridColumnLoad(mainGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_PEOPLE");
            defaultGrids["PEOPLEVIEW_CONNECTIONS"] = GridHelper.GridColumnLoad(connectionGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_CONNECTIONS");
            defaultGrids["PEOPLEVIEW_ADDRESS"] = GridHelper.GridColumnLoad(addressGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_ADDRESS");
            defaultGrids["PEOPLEVIEW_EMAIL"] = GridHelper.GridColumnLoad(emailGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_EMAIL");
            defaultGrids["PEOPLEVIEW_PHONE"] = GridHelper.GridColumnLoad(phoneGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_PHONE");
            defaultGrids["PEOPLEVIEW_INFO"] = GridHelper.GridColumnLoad(infoGrid.DisplayLayout.Bands[0], "PEOPLEVIEW_INFO");

            // A failure while registering the diagnostics display is only reported through the
            // same mediator and is not rethrown, so the query control setup and client details
            // registration below still run.
            try {
                // load diagnostics data
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("People ... Loading form");
                DiagnosticsMediator.Instance.AddDisplay(this);
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("People ... Form loaded");
            } catch (Exception ex) {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("People ... Loading form exception [CA102]: " + ex.Message);
            }
            // Gives the query control the view's query object before the view joins the client
            // details mediator.
            peopleQueryControl.CurrentQuery = viewQuery;

            // join the client selection mediator
            ClientDetailsMediator.Instance.AddConsumer(this);
        }

        /// <summary>
        /// Dispatches on the key of the clicked tool; any key without a case falls through to the
        /// default message. Several commands do nothing at all under a read-only license and give
        /// the user no message.
        /// </summary>
        private void mainToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key) 
            {
                // options for main grid
                case "PrintGrid":
                    // use ultragrid's print preview
                    mainGrid.PrintPreview(RowPropertyCategories.All);
                    break;

                // The whole export, including the exporter call, is inside the try, so a failure
                // while writing the file is reported with the same file name message as a dialog
                // failure.
                case "Export":
                    // export to excel
                    try {
                        // prompt for filename
                        using (SaveFileDialog dlg = new SaveFileDialog()) {
                            dlg.Title = "Export";
                            dlg.DefaultExt = "xls";
                            dlg.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*||";
                            dlg.FileName = "";
                            dlg.InitialDirectory = "";
                            // Any dialog result other than Cancel leads to an export, using
                            // whatever file name the dialog returned.
                            if (dlg.ShowDialog() != DialogResult.Cancel) {
                                UltraGridExcelExporter exporter = new UltraGridExcelExporter();
                                exporter.Export(mainGrid, dlg.FileName);
                            }
                        }
                    } catch (Exception ex) {
                        DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
                    }
                    break;

                // Puts the column layouts of all six grids back to the snapshots that Load took in
                // defaultGrids.
                case "ResetGrid":
                    // reset the column positions
                    GridHelper.GridResize(mainGrid.DisplayLayout.Bands[0], defaultGrids["PEOPLEVIEW_PEOPLE"]);
                    GridHelper.GridResize(connectionGrid.DisplayLayout.Bands[0], defaultGrids["PEOPLEVIEW_CONNECTIONS"]);
                    GridHelper.GridResize(addressGrid.DisplayLayout.Bands[0], defaultGrids["PEOPLEVIEW_ADDRESS"]);
                    GridHelper.GridResize(emailGrid.DisplayLayout.Bands[0], defaultGrids["PEOPLEVIEW_EMAIL"]);
                    GridHelper.GridResize(phoneGrid.DisplayLayout.Bands[0], defaultGrids["PEOPLEVIEW_PHONE"]);
                    GridHelper.GridResize(infoGrid.DisplayLayout.Bands[0], defaultGrids["PEOPLEVIEW_INFO"]);
                    break;

                case "Filter":
                    break;

                // A person alone is not enough: exactly one person row and exactly one connection
                // row must be selected. The contract number and UFN of that connection are passed
                // to the client select mediator, and a false result is shown as a not-found
                // message.
                case "Select":
                    // select a person
                    if (mainGrid.Selected.Rows.Count == 1) {
                        if (connectionGrid.Selected.Rows.Count == 1) {
                            // take the unique contract from the selected row
                            string contract = connectionGrid.Selected.Rows[0].Cells["ContractNo"].Value.ToString();
                            string ufn = connectionGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();

                            // switch the new client
                            if (!ClientSelectMediator.Instance.UpdateConsumers(contract, ufn))
                                DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");
                        } else {
                            DiagnosticsMediator.Show("Please select a connection associated with the correct client");
                        }
                    } else {
                        DiagnosticsMediator.Show("Please select the person associated with the correct client");
                    }
                    break;

                // Opens an empty person editor; the people grid is reloaded only when the dialog
                // returns OK.
                case "Add":
                    // person add
                    if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                        using (PeopleEdit dlg = new PeopleEdit(di)) {
                            if (dlg.ShowDialog() == DialogResult.OK) {
                                LoadPeople();
                            }
                        }
                    }
                    break;
                
                // Several people may be selected, but only the first selected row is edited; its
                // PersonId cell text is parsed into a Guid for the editor.
                case "Edit":
                    if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                        if (mainGrid.Selected.Rows.Count >= 1) {
                            using (PeopleEdit dlg = new PeopleEdit(new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()), di)) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    LoadPeople();
                                }
                            }
                        } else {
                            DiagnosticsMediator.Show("Please select a record to edit");
                        }
                    }
                    break;

                // ArchiveRestorePerson is shared by both commands: true archives, false restores.
                case "Archive":
                    // person archive
                    ArchiveRestorePerson(true); 
                    break;

                case "Restore":
                    // person restore
                    ArchiveRestorePerson(false); 
                    break;

                // Runs only after the user answers Yes, then calls DoUpdateQuery(true) so the new
                // person can show in the results.
                case "CreateFromClient":
                    if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                        if (DiagnosticsMediator.Show("A new person will be created using the details of the currently selected client. " +
                                "Are you sure?", "People", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                            CreateFromClient();
                            DoUpdateQuery(true);
                        }
                    }
                    break;

                // The sync dialog is shown modally after a Yes answer; this handler does not
                // refresh the grids after it closes.
                case "SyncClients":
                    if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                        if (DiagnosticsMediator.Show("This option will create a person record for all clients where there is no person with " +
                                "a connection to that client of type 'Defendant'. Are you sure you want to proceed?", "People",
                            MessageBoxButtons.YesNo) == DialogResult.Yes) {
                            SyncClients dlg = new SyncClients();
                            dlg.ShowDialog();
                        }
                    }
                    break;

                // Needs at least one selected person and an OK answer. The process form is given a
                // label, the number of selected rows and this view as the stepper. For example,
                // with 3 rows selected the label reads "Anonymizing  3 people" and the count is 3.
                // DoUpdateQuery(true) runs after the form closes.
                case "Anonymize":
                    // check for selected people
                    if (mainGrid.Selected.Rows.Count < 1) {
                        DiagnosticsMediator.Show("Please select some people to anonymize", "BLAid", MessageBoxButtons.OK);
                    } else if (DiagnosticsMediator.Show("This option will permanently anonymize these people. Are you sure?", "BLAid", 
                        MessageBoxButtons.OKCancel) == DialogResult.OK) {

                        // create a process form to run the clients updates
                        ProcessCancelForm dlg = new ProcessCancelForm("Anonymizing  " + mainGrid.Selected.Rows.Count.ToString() + " people", 
                            mainGrid.Selected.Rows.Count, this);
                        dlg.ShowDialog();   
                        DoUpdateQuery(true);
                    }
                    break;

                case "Merge":
                    if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                        MergePeople();
                    }
                    break;

                // Reached by any tool key not matched above.
                default:
                    DiagnosticsMediator.Show("Unknown option. Please call Fabrikam Software for help");
                    break;
            }
        }

         // anonymize a person
         public void DoStep(int step)
        {
            // step indexes the current selection of the main grid, so it should run from 0 up to
            // the row count given to the process form, minus one. The row is read fresh on each
            // call, so the selection must stay the same while the process runs. Each step passes
            // one person's Guid to PeopleAnonymize.
            PeopleAnonymize.Anonymize(new Guid(mainGrid.Selected.Rows[step].Cells["PersonId"].Value.ToString()));
        }

        /// <summary>
        /// Any change in the query control re-runs the query with true.
        /// </summary>
        private void peopleQueryControl_QueryChanged(object sender, EventArgs e)
        {
            DoUpdateQuery(true);
        }

        /// <summary>
        /// Only the "Current" tab key counts as current; any other key sets Archived to true and
        /// uses the archive row style. The flag is set before DoUpdateQuery(false), LoadPeople and
        /// the button state update, so all three see the new value.
        /// </summary>
        private void mainTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "Current") {
                viewQuery.Archived = false;

                // format grids
                GridHelper.AlternateRow(mainGrid, GridHelper.AlternateType.Normal);
            } else {
                viewQuery.Archived = true;

                // format grids
                GridHelper.AlternateRow(mainGrid, GridHelper.AlternateType.Archive);
            }

            // load the sub tabs
            DoUpdateQuery(false);
            LoadPeople();

            // set the buttons state
            UpdateAddEditState();
        }

        /// <summary>
        /// The first selected row supplies CurrentPerson. With nothing selected it is set to a
        /// default Guid. The person's sub-grids are then reloaded with true, and the buttons are
        /// updated.
        /// </summary>
        private void mainGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (mainGrid.Selected.Rows.Count > 0) {
                viewQuery.CurrentPerson = new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString());
            } else {
                viewQuery.CurrentPerson = new Guid();
            }

            LoadSub(true);

            // set the buttons state
            UpdateAddEditState();
        }

        /// <summary>
        /// Applies the normal or the archive alternating-row style to all five sub-grids. As on the
        /// main tab, any key other than "Current" means archive. The query is then updated with
        /// false and the sub-grids are reloaded with true.
        /// </summary>
        private void subTab_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Key == "Current") {
                // format grids
                GridHelper.AlternateRow(connectionGrid, GridHelper.AlternateType.Normal);
                GridHelper.AlternateRow(addressGrid, GridHelper.AlternateType.Normal);
                GridHelper.AlternateRow(emailGrid, GridHelper.AlternateType.Normal);
                GridHelper.AlternateRow(phoneGrid, GridHelper.AlternateType.Normal);
                GridHelper.AlternateRow(infoGrid, GridHelper.AlternateType.Normal);
            } else {
                // format grids
                GridHelper.AlternateRow(connectionGrid, GridHelper.AlternateType.Archive);
                GridHelper.AlternateRow(addressGrid, GridHelper.AlternateType.Archive);
                GridHelper.AlternateRow(emailGrid, GridHelper.AlternateType.Archive);
                GridHelper.AlternateRow(phoneGrid, GridHelper.AlternateType.Archive);
                GridHelper.AlternateRow(infoGrid, GridHelper.AlternateType.Archive);
            }

            DoUpdateQuery(false);
            LoadSub(true);
        }

        /// <summary>
        /// A selection change in a sub-grid only refreshes the enabled state of the add and edit
        /// buttons.
        /// </summary>
        private void subGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UpdateAddEditState();
        }

        /// <summary>
        /// The default button is hidden only on the Connection tab. On the Info tab it is
        /// relabelled "Populate Info" and on every other tab it reads "Set Default", which matches
        /// the cases handled in setDefaultButton_Click.
        /// </summary>
        private void contactTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // contact to include support for default
            if (contactTabControl.SelectedTab.Key != "Connection") {
                setDefaultButton.Visible = true;
            } else {
                setDefaultButton.Visible = false;
            }

            // display appropriate button text
            if (contactTabControl.SelectedTab.Key == "Info") {
                setDefaultButton.Text = "Populate Info";
            } else {
                setDefaultButton.Text = "Set Default";
            }

            // load the page
            LoadSub(false);
        }

        /// <summary>
        /// Needs exactly one selected person. It opens the add dialog for the current contact tab,
        /// seeded with that person's Id. Connection and Info clear needDefault, so only Email,
        /// Phone and Address are checked for a default after a successful add. A tab key with no
        /// case changes nothing.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                if (mainGrid.Selected.Rows.Count == 1) {
                    // flag process to update sub grids when done
                    bool updated = false;
                    bool needDefault = true;

                    // determine the current tab
                    switch (contactTabControl.SelectedTab.Key) {
                        case "Email":
                            using (EmailEdit dlg = new EmailEdit(new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()))) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    updated = true;
                                }
                            }
                            break;

                        case "Phone":
                            using (TelephoneNoEdit dlg = new TelephoneNoEdit(new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()))) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    updated = true;
                                }
                            }
                            break;

                        case "Address":
                            using (AddressEdit dlg = new AddressEdit(new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()))) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    updated = true;
                                }
                            }
                            break;

                        case "Connection":
                            using (ClientConnectionEdit dlg = new ClientConnectionEdit(new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()),
                                true, "", "")) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    updated = true;
                                    needDefault = false;
                                }
                            }
                            break;

                        case "Info":
                            using (PersonInfoEdit dlg = new PersonInfoEdit(new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()),
                                true, "")) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    updated = true;
                                    needDefault = false;
                                }
                            }
                            break;
                    }

                    // update the sub grids
                    if (updated) {
                        // Drops the current tab's key from subTabsLoaded before LoadSub(false)
                        // runs; the Contains check limits the Remove to keys that are present.
                        if (subTabsLoaded.Contains(contactTabControl.SelectedTab.Key)) {
                            subTabsLoaded.Remove(contactTabControl.SelectedTab.Key);
                        }
                        LoadSub(false);

                        // check the default is set
                        if (needDefault) {
                            // Runs only for Email, Phone and Address, and only after a dialog
                            // returned OK. The current tab key is passed as the kind of record to
                            // check.
                            CheckDefaultSelected(contactTabControl.SelectedTab.Key);
                        }
                    }
                } else {
                    DiagnosticsMediator.Show("Please select a person first");
                }
            }
        }
        
        /// <summary>
        /// Needs exactly one selected person and a selected row on the current contact tab. Email,
        /// Phone and Address dialogs get the row's own Id plus the person's Id. Connection and Info
        /// dialogs get their keys from the sub-grid row, with false where the add path passes true.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                if (mainGrid.Selected.Rows.Count == 1) {
                    // flag process to update sub grids when done
                    bool updated = false;
                    bool needDefault = true;

                    // determine the current tab
                    switch (contactTabControl.SelectedTab.Key) {
                        case "Email":
                            if (emailGrid.Selected.Rows.Count > 0) {
                                using (EmailEdit dlg = new EmailEdit(new Guid(emailGrid.Selected.Rows[0].Cells["EmailId"].Value.ToString()),
                                    new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()))) {
                                    if (dlg.ShowDialog() == DialogResult.OK) {
                                        updated = true;
                                    }
                                }
                            } else {
                                DiagnosticsMediator.Show("Please select a email address to edit");
                            }
                            break;

                        case "Phone":
                            if (phoneGrid.Selected.Rows.Count > 0) {
                                using (TelephoneNoEdit dlg = new TelephoneNoEdit(new Guid(phoneGrid.Selected.Rows[0].Cells["TelephoneNoId"].Value.ToString()),
                                    new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()))) {
                                    if (dlg.ShowDialog() == DialogResult.OK) {
                                        updated = true;
                                    }
                                }
                            } else {
                                DiagnosticsMediator.Show("Please select a telephone no. to edit");
                            }
                            break;

                        case "Address":
                            if (addressGrid.Selected.Rows.Count > 0) {
                                using (AddressEdit dlg = new AddressEdit(new Guid(addressGrid.Selected.Rows[0].Cells["AddressId"].Value.ToString()),
                                    new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()))) {
                                    if (dlg.ShowDialog() == DialogResult.OK) {
                                        updated = true;
                                    }
                                }
                            } else {
                                DiagnosticsMediator.Show("Please select an address to edit");
                            }
                            break;

                        case "Connection":
                            // The early break leaves updated false, so no reload or default check
                            // follows the message.
                            if (connectionGrid.Selected.Rows.Count == 0) {
                                DiagnosticsMediator.Show("Please select a connection to edit");
                                break;
                            }
                            // Unlike the other cases, the person Id comes from the connection row,
                            // not the main grid. UFN and ContractNo identify which connection to
                            // edit, where the add path passes empty strings.
                            using (ClientConnectionEdit dlg = new ClientConnectionEdit(new Guid(connectionGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()),
                                false, connectionGrid.Selected.Rows[0].Cells["UFN"].Value.ToString(), 
                                connectionGrid.Selected.Rows[0].Cells["ContractNo"].Value.ToString())) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    updated = true;
                                    needDefault = false;
                                }
                            }
                            break;

                        case "Info":
                            if (infoGrid.Selected.Rows.Count == 0) {
                                DiagnosticsMediator.Show("Please select an info entry to edit");
                                break;
                            }
                            // The Info row supplies both the person Id and the PersonInfoKey that
                            // names the entry being edited.
                            using (PersonInfoEdit dlg = new PersonInfoEdit(new Guid(infoGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()),
                                false, infoGrid.Selected.Rows[0].Cells["PersonInfoKey"].Value.ToString())) {
                                if (dlg.ShowDialog() == DialogResult.OK) {
                                    updated = true;
                                    needDefault = false;
                                }
                            }
                            break;
                    }

                    // update the sub grids
                    if (updated) {
                        if (subTabsLoaded.Contains(contactTabControl.SelectedTab.Key)) {
                            subTabsLoaded.Remove(contactTabControl.SelectedTab.Key);
                        }
                        LoadSub(false);

                        // check the default is set
                        if (needDefault) {
                            CheckDefaultSelected(contactTabControl.SelectedTab.Key);
                        }
                    }
                } else {
                    DiagnosticsMediator.Show("Please select a person first");
                }
            }
        }

        /// <summary>
        /// Email, Phone and Address delegate to their own default setters. Info opens the populate
        /// dialog and reloads that tab only on OK. Connection has no case, and the button is hidden
        /// on that tab anyway.
        /// </summary>
        private void setDefaultButton_Click(object sender, EventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                if (mainGrid.Selected.Rows.Count == 1) {
                    // determine the current tab
                    switch (contactTabControl.SelectedTab.Key) {
                        case "Email":
                           SetDefaultEmail();
                           break;

                        case "Phone":
                            SetDefaultTelephoneNo();
                            break;

                        case "Address":
                            SetDefaultAddress();
                            break;

                        case "Info":
                            PersonInfoPopulate dlg = new PersonInfoPopulate(new Guid(mainGrid.Selected.Rows[0].Cells["PersonId"].Value.ToString()));
                            if (dlg.ShowDialog() == DialogResult.OK) {
                                // Clears the Info key from subTabsLoaded before LoadSub(false),
                                // the same pattern used after add and edit.
                                if (subTabsLoaded.Contains("Info")) {
                                    subTabsLoaded.Remove("Info");
                                }
                                LoadSub(false);
                            }
                            break;
                    }
                } else {
                    DiagnosticsMediator.Show("Please select a person first");
                }
            }
        }

        /// <summary>
        /// Archive proceeds with one or more selected people, while restore below requires exactly
        /// one. The contact tab decides which ArchiveRestore method runs, with true meaning
        /// archive.
        /// </summary>
        private void archiveButton_Click(object sender, EventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                if (mainGrid.Selected.Rows.Count > 0) {
                    // determine the current tab
                    switch (contactTabControl.SelectedTab.Key) {
                        case "Email":
                            ArchiveRestoreEmail(true);
                            break;

                        case "Phone":
                            ArchiveRestoreTelephoneNo(true);
                            break;

                        case "Address":
                            ArchiveRestoreAddress(true);
                            break;

                        case "Connection":
                            ArchiveRestoreConnection(true);
                            break;

                        case "Info":
                            ArchiveRestoreInfo(true);
                            break;
                    }
                } else {
                    DiagnosticsMediator.Show("Please select a person first");
                }
            }
        }

        /// <summary>
        /// The same dispatch as archive, but each method is called with false to restore.
        /// </summary>
        private void restoreButton_Click(object sender, EventArgs e)
        {
            if (!DatabaseConnectionInfo.ReadOnlyLicense) {
                if (mainGrid.Selected.Rows.Count == 1) {
                    // determine the current tab
                    switch (contactTabControl.SelectedTab.Key) {
                        case "Email":
                            ArchiveRestoreEmail(false);
                            break;

                        case "Phone":
                            ArchiveRestoreTelephoneNo(false);
                            break;

                        case "Address":
                            ArchiveRestoreAddress(false);
                            break;

                        case "Connection":
                            ArchiveRestoreConnection(false);
                            break;

                        case "Info":
                            ArchiveRestoreInfo(false);
                            break;
                    }
                } else {
                    DiagnosticsMediator.Show("Please select a person first");
                }
            }
        }

        /// <summary>
        /// Replaces the grid's own print setup with the standard printer dialog. On OK the chosen
        /// printer settings are copied onto the preview's PrintDocument; any other result cancels
        /// the preview.
        /// </summary>
        private void mainGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            // ignore ultragrid logic and use .net printer dialog
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() == DialogResult.OK) {
                e.PrintDocument.PrinterSettings = printDialog.PrinterSettings;
            } else {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The designer components container is disposed only on an explicit dispose and when it
        /// exists; the base class is always given the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
