/*
 * Shows one client's claim rows in a grid and handles adding, saving, copying and selecting
 * claims, drawing on either a SQL or an Access dataset according to DatabaseConnectionInfo.SqlDb.
 * Mediators push changes in: fee-earner, client-detail and client-record updates either refresh at
 * once or set flags that NowVisible acts on when the control is next shown. New claims are built
 * from the add panel in StartAddRecord, appended to the in-memory Claims table by AddRecord, and
 * reach the database only when UpdateRecords runs the table adapter. Global client state (UFN,
 * contract number, workstation, licence mode) comes from the shared Globals instance, and many
 * calls record progress through DiagnosticsMediator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BLAidClientDetails;
using BLAidClientRecords;
using ValbeRia;
using TeldaLin;
using AlbeZo;
using ValreRo;
using BLAidViewInterface;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using BrivaDex.BLAidAccessDataSetTableAdapters;
using BrivaDex.BLAidSQLDataSetTableAdapters;
using JalvaVo;

namespace BrivaDex
{
    public partial class BLAidClientControl : UserControl, IFeeEarnerConsumer, IFrameControl, IClientDetailsConsumer, IClientRecordsConsumer, IClaimViewer, IDiagnosticsDisplay
    {
        private Globals globals;
        /// <summary>
        /// Column keys for the totals; same index order as totals, totalsText and totalsLabel, so
        /// index 1 is "D" with "Disb: " and disbLabel.
        /// </summary>
        private string[] totalsCols;
        /// <summary>
        /// One running total per entry in totalsCols, starting at zero.
        /// </summary>
        private double[] totals;
        private string[] totalsText;
        private Label[] totalsLabel;
        /// <summary>
        /// CostID preselected in the add panel; 0 means none is chosen yet, and InitClaimAddRecord
        /// then picks a default.
        /// </summary>
        private int claimAddCostID;
        /// <summary>
        /// Set true by InitClaimAddRecord; until then UpdateClientRecords will not reload claims
        /// even when asked from inside UpdateRecords.
        /// </summary>
        private bool loadComplete;
        private string markToPrintPath = "";
        /// <summary>
        /// Starts true so the first NowVisible reloads the claims, the current cost codes and the
        /// add panel.
        /// </summary>
        protected bool refreshClientOnVisible = true;
        protected bool refreshClaimsOnVisible = false;
        /// <summary>
        /// True only while UpdateRecords makes its second UpdateConsumers call, so that this
        /// control's own save triggers an immediate reload instead of a deferred one.
        /// </summary>
        protected bool internalRefreshOnVisible = false;
        private List<GridHelper.GridColumnInfo> defaultClientInfo;
        /// <summary>
        /// Record ID reserved for the next claim added; taken from globals.GetRecordID each time
        /// the add panel is reset.
        /// </summary>
        private int currentRecordID;
        /// <summary>
        /// Letter attached to the pending claim: its type and bytes, reset to 0 and null by
        /// InitClaimAddRecord.
        /// </summary>
        private int letterType;
        private byte[] letter;
        /// <summary>
        /// When set, StartAddRecord queues one print action for the first row added and then clears
        /// the flag.
        /// </summary>
        private bool markToPrint;

        private System.ComponentModel.IContainer components;
        private ImageList mainImageList;
        private ClientDetailsControl clientDetailsControl;
        private Label profitLabel;
        private Label travelLabel;
        private Label disbLabel;
        private Label waitingLabel;
        private UltraTabControl mainTabControl;
        private UltraTabSharedControlsPage mainTabSharedControlsPage;
        private UltraGrid mainGrid;
        private UltraTabPageControl currentTabPageControl;
        private UltraTabPageControl archivedTabPageControl;
        private UltraToolbarsManager mainToolbarsManager;
        private UltraToolbarsDockArea _BLAidClientControl_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _BLAidClientControl_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _BLAidClientControl_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _BLAidClientControl_Toolbars_Dock_Area_Bottom;
        private BLAidSQLDataSet blaidSQLDataSet;
        private BLAidAccessDataSet blaidAccessDataSet;
        private UltraDataSource hearingTypeDataSource;
        private UltraDataSource individualCodeDataSource;
        private UltraDataSource hrDataSource;
        private UltraDataSource minDataSource;
        private UltraDataSource enhancedDataSource;
        private TableLayoutPanel infoPanel;
        private UltraDataSource templateDataSource;
        private UltraCombo gridEnhancedCombo;
        private UltraCombo gridIndividualCodeCombo;
        private UltraCombo gridHearingTypeCombo;
        private UltraCombo gridFeeEarnerCombo;
        private UltraCombo gridMinCombo;
        private UltraCombo gridHrCombo;
        private UltraCombo gridCostCodeCombo;
        private UltraTextEditor mainGridCommentEditor;
        private CommentControl addGridCommentPopupEditor;
        private CommentControl mainGridCommentPopupEditor;
        private UltraButton addButton;
        private TableLayoutPanel addPanel;
        private UltraLabel costCodeLabel;
        private UltraLabel dateLabel;
        private UltraLabel hourLabel;
        private UltraLabel earnerLabel;
        private UltraLabel minLabel;
        private UltraLabel mileageLabel;
        private UltraLabel countLabel;
        private UltraLabel commentLabel;
        private UltraLabel individualCodeLabel;
        private UltraCombo percentCombo;
        private UltraCombo minCombo;
        private UltraCombo costCodeCombo;
        private UltraCombo feeEarnerCombo;
        private UltraLabel hearingTypeLabel;
        private UltraCombo hearingTypeCombo;
        private UltraCombo individualCodeCombo;
        private UltraNumericEditor mileageEditor;
        private UltraNumericEditor countEditor;
        private UltraButton letterButton;
        private UltraCheckEditor enhanceEditor;
        private UltraCheckEditor printedEditor;
        private UltraTextEditor commentEditor;
        private UltraCombo hourCombo;
        private UltraLabel costsLabel;
        private UltraNumericEditor costsEditor;
        private UltraLabel percentageLabel;
        private DateControl dateEditor;
        private UltraButton docButton;
        private UltraButton clearButton;

        /// <summary>
        /// The totals arrays are built before InitializeComponent, but totalsLabel must come after
        /// it, since the label fields are only created there and would otherwise go into the array
        /// as null.
        /// </summary>
        public BLAidClientControl()
        {
            globals = Globals.GetInstance();
            totalsCols = new string[] { "P", "D", "T", "W" };
            totals = new double[] { 0, 0, 0, 0 };
            totalsText = new string[] { "Profit: ", "Disb: ", "Travel: ", "Waiting: " };

            InitializeComponent();

            totalsLabel = new Label[] { profitLabel, disbLabel, travelLabel, waitingLabel };

        }

        /// <summary>
        /// Runs once when the control loads: sets up the grid look, fills the grid cost-code combo,
        /// registers with the three mediators and loads the saved "CLIENT" column layout.
        /// </summary>
        private void ClientControl_Load(object sender, EventArgs e)
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Loading form");
            DiagnosticsMediator.Instance.AddDisplay(this);

            mainGrid.CreationFilter = new NumbersInRowSelectors();

            ValreRo.GridHelper.AlternateRow(mainGrid, ValreRo.GridHelper.AlternateType.Cells);

            InitCostCodes();

            FeeEarnerProvider.Instance.AddConsumer(this);
            ClientDetailsMediator.Instance.AddConsumer(this);
            ClientRecordsMediator.Instance.AddConsumer(this);

            // The "CLIENT" layout loaded here is the one CheckBeforeExit saves back when the form
            // closes.
            defaultClientInfo = GridHelper.GridColumnLoad(mainGrid.DisplayLayout.Bands[0], "CLIENT");

            dateEditor.Date = DateTime.Now;

            // With a read-only licence the Update tool stays disabled; UpdateRecords also refuses
            // to save in that mode.
            if (globals.m_ReadOnlyLicence)
            {
                mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            }

            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Form loaded");
        }

        #region Implementation of IFeeEarnerConsumer
        /// <summary>
        /// Called by FeeEarnerProvider; refills both fee-earner combos, the grid column editor and
        /// the add panel, from the same call.
        /// </summary>
        public void UpdateFeeEarners()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Updating fee earner");
            TableInit.FeeEarner(new UltraCombo[] { gridFeeEarnerCombo, feeEarnerCombo });
        }
        #endregion

        #region Implementation of IClaimViewer

        /// <summary>
        /// Selects and activates the first grid row whose WorkStationID and RecordID both match; a
        /// claim is only identified by the pair, so RecordID alone is not enough. If no row
        /// matches, the selection is left as it was.
        /// </summary>
        public void ShowClaim(int workstationID, int recordID)
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Showing claim");
            foreach (UltraGridRow row in mainGrid.Rows)
            {
                if (Convert.ToInt32(row.Cells["WorkStationID"].Value) == workstationID && Convert.ToInt32(row.Cells["RecordID"].Value) == recordID)
                {
                    row.Selected = true;
                    row.Activated = true;
                    break;
                }
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Claim displayed");
        }

        #endregion
        #region Implementation of IClientDetailsConsumer

        /// <summary>
        /// When hidden, the refresh is only flagged for NowVisible. When visible, work is done only
        /// if forceImmediateUpdate is set; otherwise nothing happens and no flag is set.
        /// </summary>
        public void UpdateClientDetails(bool forceImmediateUpdate)
        {
            Trace.WriteLine("********  Client - UpdateClientDetails");
            if (!this.Visible)
            {
                refreshClientOnVisible = true;
                return;
            }

            if (this.Visible)
            {
                // claimAddCostID is cleared first so InitClaimAddRecord picks the default cost
                // code again for the new client, after DoClaims and InitCurrentCostCodes have
                // loaded that client's data.
                if (forceImmediateUpdate)
                {
                    claimAddCostID = 0;
                    DoClaims();
                    InitCurrentCostCodes();
                    InitClaimAddRecord();
                }
            }
        }
        #endregion

        #region Implementation of IClientRecordsConsumer

        /// <summary>
        /// A mediator call from elsewhere only flags a deferred reload. An immediate reload happens
        /// only during this control's own UpdateRecords, and only once InitClaimAddRecord has run.
        /// </summary>
        public void UpdateClientRecords()
        {
            if (!internalRefreshOnVisible)
            {
                refreshClaimsOnVisible = true;
                return;
            }
            if (loadComplete)
                DoClaims();
        }
        #endregion

        /// <summary>
        /// Reloads the Claims table for the current client UFN and contract number, then sets the
        /// toolbar to match the selected tab. The fill's last argument is true only when the
        /// "Archived" tab is selected, so the same method serves both tabs.
        /// </summary>
        private void DoClaims()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Processing claim");
            Cursor = Cursors.WaitCursor;

            // InitCosts runs before the fill, outside the try, so an exception from it is not
            // caught here.
            InitCosts();
            try
            {
                if (DatabaseConnectionInfo.SqlDb)
                {
                    mainGrid.DataSource = blaidSQLDataSet;
                    mainGrid.DataMember = "Claims";
                    using (BLAidSQLDataSetTableAdapters.ClaimsTableAdapter adapter = new BLAidSQLDataSetTableAdapters.ClaimsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // ClearBeforeFill empties the Claims table first, so rows added but not
                        // yet saved by UpdateRecords are dropped by a reload.
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(blaidSQLDataSet.Claims, globals.m_ClientUFN, globals.m_ClientContractNo, mainTabControl.SelectedTab.Key == "Archived");
                    }
                }
                else
                {
                    using (BLAidAccessDataSetTableAdapters.ClaimsTableAdapter adapter = new BLAidAccessDataSetTableAdapters.ClaimsTableAdapter())
                    {
                        adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adapter.ClearBeforeFill = true;
                        adapter.Fill(blaidAccessDataSet.Claims, globals.m_ClientUFN, globals.m_ClientContractNo, mainTabControl.SelectedTab.Key == "Archived");
                    }
                }
            }
            catch (Exception exc)
            {
                // A failed fill is only reported; the toolbar states below are still set and the
                // cursor restored.
                DiagnosticsMediator.Show(exc.Message, "BLAid");
            }

            // After a reload nothing is pending, so Update is disabled; Archive is offered only on
            // the Current tab and Restore only on the Archived tab.
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = (mainTabControl.SelectedTab.Key == "Current");
            mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = (mainTabControl.SelectedTab.Key == "Archived");
            Cursor = Cursors.Default;
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Claim processed");
        }

        private void InitCostCodes()
        {
            // Fills the grid's cost-code column combo once at load; the add panel's combo is
            // filled separately by InitCurrentCostCodes on each client change.
            TableInit.CostCodes( blaidAccessDataSet, blaidSQLDataSet, gridCostCodeCombo, null);
        }

        private void InitCurrentCostCodes()
        {
            TableInit.CurrentCostCodes( blaidAccessDataSet, blaidSQLDataSet, costCodeCombo);
        }

        #region IFrameControl Members

        /// <summary>
        /// Called before the frame leaves this view. It saves pending claims and returns true,
        /// hiding the control, if the save succeeded or there was nothing to save; on a failed save
        /// the control stays visible and false is returned.
        /// </summary>
        public bool CheckBeforeExit(bool closing)
        {
            if (closing)
                GridHelper.GridColumnSave(mainGrid.DisplayLayout.Bands[0], "CLIENT");
            Visible = !UpdateRecords();
            return !Visible;
        }

        /// <summary>
        /// Brings the control to the front of its parent and fills it, then acts on the refresh
        /// flags set while it was hidden.
        /// </summary>
        public void NowVisible()
        {
            // The reorder is skipped when the control is already docked to fill and first in its
            // parent's child list; a failure here is logged and the refresh still runs.
            if ((Dock != DockStyle.Fill) || (Parent.Controls.GetChildIndex(this) != 0))
            {
                try
                {
                    Parent.Controls.SetChildIndex(this, 0);
                    Dock = DockStyle.Fill;
                }
                catch (Exception exc)
                {
                    DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed to set view position: " + exc.Message);
                }
            }
            // The order matters: claimAddCostID is cleared before InitClaimAddRecord so a client
            // change gets a fresh default cost code, and DoClaims runs once even if both flags are
            // set.
            if (refreshClientOnVisible)
                claimAddCostID = 0;
            if (refreshClaimsOnVisible || refreshClientOnVisible)
                DoClaims();
            if (refreshClientOnVisible)
            {
                InitCurrentCostCodes();
                InitClaimAddRecord();
            }
            // Both flags are cleared only after the work, so a later hidden update sets them
            // again.
            refreshClaimsOnVisible = false;
            refreshClientOnVisible = false;
        }

        #endregion

        /// <summary>
        /// Resets the add panel to its defaults and reserves a new record ID for the next claim.
        /// </summary>
        public void InitClaimAddRecord()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Initializing claim addition");
            templateDataSource.Rows.Clear();
            // With no cost code chosen, the first row in the add-panel combo whose CostType is
            // nonzero becomes the default. If no row qualifies, claimAddCostID stays 0.
            if (claimAddCostID == 0)
            {
                foreach (UltraGridRow row in costCodeCombo.Rows)
                {
                    if (Convert.ToInt32(row.Cells["CostType"].Value) != 0)
                    {
                        claimAddCostID = Convert.ToInt32(row.Cells["CostID"].Value);
                        costCodeCombo.SelectedRow = row;
                        break;
                    }
                }
            }
            try
            {
                // If GetRecordID throws, the rest of the try is skipped: the editors keep their
                // old values, loadComplete is not set, and the message only goes to Trace.
                currentRecordID = globals.GetRecordID();
                hourCombo.Text = "0";
                minCombo.Text = "0";
                mileageEditor.Value = 0;
                costsEditor.Value = 0.0;
                commentEditor.Text = "";
                letterButton.Text = "Add Letter...";
                letterButton.Appearance.BackColor = Color.LightGreen;
                docButton.Text = "Add Doc...";
                docButton.Appearance.BackColor = Color.LightGreen;
                letterType = 0;
                letter = null;
                countEditor.Value = 1;
                hearingTypeCombo.Text = "--";
                individualCodeCombo.Text = "--";
                // This is the only place loadComplete becomes true, which gates the immediate
                // reload in UpdateClientRecords.
                loadComplete = true;
                enhanceEditor.Checked = false;
                percentCombo.Text = "0";
                printedEditor.Checked = false;

                // Looks up the cost code chosen above and passes it to ColorCells.
                CostCodeEntry costCode = globals.GetCostCode(claimAddCostID, blaidAccessDataSet, blaidSQLDataSet);
                ColorCells(costCode);
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.Message);
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Claim Addition initialized");
        }

        /// <summary>
        /// Writes pending Claims changes to the active database and returns true on success or when
        /// nothing needed saving. Returns false only when the adapter's Update throws; the error is
        /// shown and the Update tool is left as it was.
        /// </summary>
        private bool UpdateRecords()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Updating record");
            // A read-only licence reports success without saving, so CheckBeforeExit still lets
            // the view close.
            if (globals.m_ReadOnlyLicence)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Record ROL");
                return true;
            }

            Cursor = Cursors.WaitCursor;
            // Commits any cell edit still open in the grid to the dataset; without it HasChanges
            // would miss the edit being typed.
            mainGrid.UpdateData();            

            if (DatabaseConnectionInfo.SqlDb)
            {
                if (blaidSQLDataSet.HasChanges())
                {
                    try
                    {
                        using (BLAidSQLDataSetTableAdapters.ClaimsTableAdapter adapter = new BLAidSQLDataSetTableAdapters.ClaimsTableAdapter())
                        {
                            adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.Update(blaidSQLDataSet.Claims);
                        }
                    }
                    catch (Exception exc)
                    {
                        Cursor = Cursors.Default;
                        DiagnosticsMediator.Show(exc.Message, "Claims - During Save");
                        return false;
                    }
                    // Other consumers are told of the save. This control is among them, and with
                    // internalRefreshOnVisible false the call only flags refreshClaimsOnVisible
                    // for it.
                    ClientRecordsMediator.Instance.UpdateConsumers();
                }
            }
            else
            {
                if (blaidAccessDataSet.HasChanges())
                {
                    try
                    {
                        using (BLAidAccessDataSetTableAdapters.ClaimsTableAdapter adapter = new BLAidAccessDataSetTableAdapters.ClaimsTableAdapter())
                        {
                            adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                            adapter.Update(blaidAccessDataSet.Claims);
                        }
                    }
                    catch (Exception exc)
                    {
                        Cursor = Cursors.Default;
                        DiagnosticsMediator.Show(exc.Message, "Claims - During Save");
                        return false;
                    }
                    ClientRecordsMediator.Instance.UpdateConsumers();
                }
            }
            // These final steps also run when there were no changes, so Update is disabled and the
            // notification below goes out even for an empty save.
            mainToolbarsManager.Tools["Update"].SharedProps.Enabled = false;
            Cursor = Cursors.Default;
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Record updated");
            // The flag is raised only around this second notification, so this control's
            // UpdateClientRecords reloads the claims at once (if loadComplete), then the flag
            // drops back.
            internalRefreshOnVisible = true;
            ClientRecordsMediator.Instance.UpdateConsumers();
            internalRefreshOnVisible = false;
            return true;
        }

        /// <summary>
        /// Builds a ClaimsData from the add-panel editors, appends it countEditor times through
        /// AddRecord, resets the panel, and optionally queues a print of the first new row. The
        /// cost code and a nonempty fee earner are the only inputs that stop the add; other
        /// unreadable fields keep ClaimsData's defaults.
        /// </summary>
        private void StartAddRecord()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Starting Record addition");
            if (!globals.m_ReadOnlyLicence)
            {
                // Enables Update because the new rows exist only in the dataset until
                // UpdateRecords saves them.
                mainToolbarsManager.Tools["Update"].SharedProps.Enabled = true;
            }

            ClaimsData claimsData = new ClaimsData();

            try
            {
                claimsData.recordID = currentRecordID;
            }
            catch
            {
                DiagnosticsMediator.Show("Invalid Record ID - please contact Fabrikam support", "BLAid");
            }
            try
            {
                // If no cost-code row is selected or its CostID cannot be read, the user is asked
                // to reselect and nothing is added.
                claimsData.costID = Convert.ToInt32(costCodeCombo.SelectedRow.Cells["CostID"].Value);
            }
            catch
            {
                DiagnosticsMediator.Show("Invalid Cost Code - please reselect the cost code", "BLAid");
                return;
            }
            try
            {
                claimsData.earnerReference = feeEarnerCombo.Text;
            }
            catch
            {
                claimsData.earnerReference = "Unknown";
            }
            // An empty fee-earner text stops the add, even though the line above falls back to
            // "Unknown" when reading the text throws.
            if (claimsData.earnerReference.Length < 1)
            {
                DiagnosticsMediator.Show("Please select a fee earner. A default fee earner can be selected by highlighting a row in the 'Fee Earners' form");
                return;
            }

            try
            {
                claimsData.date = dateEditor.Date;
            }
            catch
            {
                claimsData.date = DateTime.Now;
            }
            // The rate is picked from the cost code by the contract's London rate, the earner's
            // crown-court grade and the claim date. If the cost code is not found, rate keeps
            // ClaimsData's default.
            CostCodeEntry costCode = globals.GetCostCode(claimsData.costID, blaidAccessDataSet, blaidSQLDataSet);
            if (costCode != null)
            {
                claimsData.rate = costCode[globals.GetLondonRate(globals.m_ClientContractNo), globals.GetCrownCourtGrade(claimsData.earnerReference, blaidAccessDataSet, blaidSQLDataSet), claimsData.date];
            }
            // Each of these reads silently keeps the ClaimsData default when the editor value
            // cannot be converted, so text in the hours combo, for example, does not stop the add.
            try
            {
                claimsData.timeTakenHr = Convert.ToInt32(hourCombo.Text);
            }
            catch
            {
            }
            try
            {
                claimsData.timeTakenMin = Convert.ToInt32(minCombo.Text);
            }
            catch
            {
            }
            try
            {
                claimsData.mileage = Convert.ToInt32(mileageEditor.Value);
            }
            catch
            {
            }
            try
            {
                claimsData.cost = Convert.ToDouble(costsEditor.Value);
            }
            catch
            {
            }
            try
            {
                claimsData.comment = commentEditor.Text;
            }
            catch
            {
            }
            try
            {
                claimsData.hearingType = hearingTypeCombo.Text;
            }
            catch
            {
            }
            try
            {
                claimsData.individualCode = individualCodeCombo.Text;
            }
            catch
            {
            }
            try
            {
                claimsData.enhanced = enhanceEditor.Checked;
            }
            catch
            {
            }
            try
            {
                claimsData.enhancedPercent = Convert.ToInt32(percentCombo.Text);
            }
            catch
            {
            }
            try
            {
                claimsData.letterType = letterType;
            }
            catch
            {
            }
            try
            {
                claimsData.letter = letter;
            }
            catch
            {
            }
            try
            {
                claimsData.printed = printedEditor.Checked;
            }
            catch
            {
            }

            // count defaults to 1, and any value below 1 is raised to 1, so an entry of 0 or -2
            // still adds one row.
            int count = 1;
            try
            {
                count = Convert.ToInt32(countEditor.Value);
            }
            catch
            {
            }
            if (count < 1)
                count = 1;
            int printRecordID = claimsData.recordID;
            // The same ClaimsData is reused for every copy: with count 3, three rows share cost,
            // time, rate and comment, but only the first carries the letter, since letterType and
            // letter are cleared after it.
            for (int loop = 0; loop < count; loop++)
            {
                AddRecord(claimsData);
                claimsData.letterType = 0;
                claimsData.letter = null;
                // The ID is fetched after the add, so when the loop ends claimsData.recordID
                // already holds an ID no row uses yet. The print action below uses the first
                // row's ID, saved before the loop.
                claimsData.recordID = globals.GetRecordID();
            }

            // This resets the form and takes the next record ID before the print step below, which
            // reads only claimsData, printRecordID and costCode.
            InitClaimAddRecord();

            // Print data refers to the first added row through printRecordID; the cost code's
            // description is the action's label, or an empty string when the cost code was not
            // found.
            if (markToPrint)
            {
                StringBuilder docData = new StringBuilder();
                docData.AppendLine("PATH:" + markToPrintPath);
                docData.AppendLine("TYPE:CLIENT LETTER");
                docData.AppendLine("RECORDID:" + printRecordID.ToString());
                docData.AppendLine("WORKSTATIONID:" + claimsData.workStationID.ToString());
                ClientActionInterface.AddImmediateAction("[PRINTER]", costCode != null ? costCode.Description : "", new DocPrintInfo { PartialPath = markToPrintPath, Type = "CLIENT LETTER", RecordID = printRecordID, WorkstationID = claimsData.workStationID }.ToXMLString());
                markToPrint = false;
            }

            // Re-sorts the grid so the new rows take their place among the existing ones.
            GridHelper.FixOrder(mainGrid);

            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Record addition complete");

        }

        /// <summary>
        /// Appends one unsaved row to the Claims table of the active dataset. Workstation, UFN and
        /// contract number come from globals, not from claimsData, and the two false flags and
        /// DateTime.Now values are fixed for every new row.
        /// </summary>
        private void AddRecord(ClaimsData claimsData)
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Adding record");
            // The SQL and Access typed rows take their arguments in the order each table's
            // AddClaimsRow declares, so the two calls are not interchangeable.
            if (DatabaseConnectionInfo.SqlDb)
            {
                blaidSQLDataSet.Claims.AddClaimsRow(
                        claimsData.recordID,
                        globals.m_WorkStationID,
                        globals.m_ClientUFN,
                        claimsData.earnerReference,
                        claimsData.costID,
                        claimsData.date,
                        claimsData.timeTakenHr,
                        claimsData.timeTakenMin,
                        claimsData.mileage,
                        claimsData.rate,
                        claimsData.cost,
                        claimsData.comment,
                        claimsData.hearingType,
                        claimsData.individualCode,
                        false,
                        DateTime.Now,
                        false,
                        globals.m_ClientContractNo,
                        claimsData.enhanced,
                        claimsData.enhancedPercent,
                        claimsData.letterType,
                        claimsData.letter,
                        claimsData.printed,
                        DiagnosticsMediator.MachineName,
                        DiagnosticsMediator.MachineName,
                        DateTime.Now
                        );
            }
            else
            {
                blaidAccessDataSet.Claims.AddClaimsRow(
                        claimsData.recordID,
                        globals.m_WorkStationID,
                        globals.m_ClientUFN,
                        claimsData.earnerReference,
                        claimsData.costID,
                        claimsData.date,
                        claimsData.timeTakenHr,
                        claimsData.timeTakenMin,
                        claimsData.mileage,
                        claimsData.rate,
                        claimsData.cost,
                        claimsData.comment,
                        claimsData.hearingType,
                        claimsData.individualCode,
                        false,
                        DateTime.Now,
                        false,
                        globals.m_ClientContractNo,
                        claimsData.enhanced,
                        claimsData.enhancedPercent,
                        claimsData.letterType,
                        claimsData.letter,
                        claimsData.printed,
                        DiagnosticsMediator.MachineName,
                        DateTime.Now,
                        DiagnosticsMediator.MachineName
                        );
            }
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Record added");
        }

        /// <summary>
        /// Copies the selected grid rows to the clipboard as a ClaimsDataList under the custom
        /// format "BLAidClaimsFormat"; nothing is written to the database.
        /// </summary>
        private void CopyClaims()
        {
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Starting claims copy");

            // With no rows selected the user is told so and the clipboard is left unchanged.
            if (mainGrid.Selected.Rows.Count <= 0)
            {
                DiagnosticsMediator.Show("No rows selected", "BLAid");
                return;
            }

            ClaimsDataList claimsDataList = new ClaimsDataList();
            ClaimsData aRow;

            foreach (UltraGridRow row in mainGrid.Selected.Rows)
            {
                aRow = new ClaimsData();
                // Each column is copied only when it holds a value; a DBNull column leaves that
                // ClaimsData field at its default, for example recordID 0 or letter null.
                if (row.Cells["RecordID"].Value.GetType() != typeof(DBNull))
                {
                    aRow.recordID = Convert.ToInt32(row.Cells["RecordID"].Value);
                }
                if (row.Cells["WorkStationID"].Value.GetType() != typeof(DBNull))
                {
                    aRow.workStationID = Convert.ToInt32(row.Cells["WorkStationID"].Value);
                }
                if (row.Cells["EarnerReference"].Value.GetType() != typeof(DBNull))
                {
                    aRow.earnerReference = row.Cells["EarnerReference"].Text;
                }
                if (row.Cells["Date"].Value.GetType() != typeof(DBNull))
                {
                    aRow.date = Convert.ToDateTime(row.Cells["Date"].Value);
                }
                if (row.Cells["TimeTakenHr"].Value.GetType() != typeof(DBNull))
                {
                    aRow.timeTakenHr = Convert.ToInt32(row.Cells["TimeTakenHr"].Value);
                }
                if (row.Cells["TimeTakenMin"].Value.GetType() != typeof(DBNull))
                {
                    aRow.timeTakenMin = Convert.ToInt32(row.Cells["TimeTakenMin"].Value);
                }
                if (row.Cells["Mileage"].Value.GetType() != typeof(DBNull))
                {
                    aRow.mileage = Convert.ToInt32(row.Cells["Mileage"].Value);
                }
                if (row.Cells["Rate"].Value.GetType() != typeof(DBNull))
                {
                    aRow.rate = Convert.ToDouble(row.Cells["Rate"].Value);
                }
                if (row.Cells["Cost"].Value.GetType() != typeof(DBNull))
                {
                    aRow.cost = Convert.ToDouble(row.Cells["Cost"].Value);
                }
                if (row.Cells["HearingType"].Value.GetType() != typeof(DBNull))
                {
                    aRow.hearingType = row.Cells["HearingType"].Text;
                }
                if (row.Cells["IndividualCode"].Value.GetType() != typeof(DBNull))
                {
                    aRow.individualCode = row.Cells["IndividualCode"].Text;
                }
                if (row.Cells["Enhanced"].Value.GetType() != typeof(DBNull))
                {
                    aRow.enhanced = Convert.ToBoolean(row.Cells["Enhanced"].Value);
                }
                if (row.Cells["EnhancedPercentage"].Value.GetType() != typeof(DBNull))
                {
                    aRow.enhancedPercent = Convert.ToInt32(row.Cells["EnhancedPercentage"].Value);
                }
                if (row.Cells["CostID"].Value.GetType() != typeof(DBNull))
                {
                    aRow.costID = Convert.ToInt32(row.Cells["CostID"].Value);
                }
                if (row.Cells["Comment"].Value.GetType() != typeof(DBNull))
                {
                    aRow.comment = row.Cells["Comment"].Text;
                }
                if (row.Cells["LetterType"].Value.GetType() != typeof(DBNull))
                {
                    aRow.letterType = Convert.ToInt32(row.Cells["LetterType"].Value);
                }
                if (row.Cells["Printed"].Value.GetType() != typeof(DBNull))
                {
                    aRow.printed = Convert.ToBoolean(row.Cells["Printed"].Value);
                }
                if (row.Cells["Letter"].Value.GetType() != typeof(DBNull))
                {
                    // Letter holds the attached document as a byte array and is copied by
                    // reference.
                    aRow.letter = (byte[])row.Cells["Letter"].Value;
                }

                claimsDataList.claimsList.Add(aRow);
            }

            // GetFormat registers the format name if it is new, so the same name must be used by
            // whatever pastes the list back.
            DataFormats.Format format = DataFormats.GetFormat("BLAidClaimsFormat");
            DataObject dataObj = new DataObject();
            dataObj.SetData(format.Name, false, claimsDataList);
            // Passing true keeps the data on the clipboard after the application exits, as the
            // Windows Forms clipboard API does.
            Clipboard.SetDataObject(dataObj, true);
            DiagnosticsMediator.Instance.SetDiagnosticsMessage("Client ... Claims copy completed");
        }
    }
}
