/*
 * Part of a user control that lists fee earners in a grid, split between a "Current" tab and
 * other, archive tabs. Grid selection and the active tab decide which toolbar tools are enabled,
 * and a read-only license keeps all four of them disabled. Switching tabs refreshes the records
 * and the grid. It also shows or hides the audit columns, asks for a printer before print preview,
 * and disposes the components container.
 */
using System.Windows.Forms;

using ValbeRia;
using BLAidViewInterface;
using TeldaLin;
using ValreRo;
using AlbeZo;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;


namespace DrataVo
{
    public partial class BLAidFeeEarnersControl : System.Windows.Forms.UserControl, IFrameControl, IDiagnosticsDisplay
    {

        #region mainGrid_AfterSelectChange

        private void mainGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // All four tools are disabled first, so the early return below and any selection that
            // matches no case leave them off.
            mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["DefaultEarner"].SharedProps.Enabled = false;
            mainToolbarsManager.Tools["DefaultAgent"].SharedProps.Enabled = false;

            // if just a read only license return because we dont need to do anything
            if (DatabaseConnectionInfo.ReadOnlyLicense)
            {
                return;
            }

            int NumberOfSelectedRows = mainGrid.Selected.Rows.Count;
            // Any tab whose key is not exactly "Current" counts as the archive view.
            bool IsArchive = !(((UltraTab)mainTabControl.SelectedTab).Key == "Current");

            if (IsArchive)
            {
                // In the archive view, selecting one or more rows enables only Restore.
                if (NumberOfSelectedRows > 0)
                {
                    mainToolbarsManager.Tools["Restore"].SharedProps.Enabled = true;
                }
            }
            else
            {
                // Setting defaults needs exactly one row: with 2 rows selected, only Archive
                // becomes enabled.
                if (NumberOfSelectedRows == 1)
                {
                    mainToolbarsManager.Tools["DefaultEarner"].SharedProps.Enabled = true;
                    mainToolbarsManager.Tools["DefaultAgent"].SharedProps.Enabled = true;
                }
                if (NumberOfSelectedRows > 0)
                {
                    mainToolbarsManager.Tools["Archive"].SharedProps.Enabled = true;
                }
            }
        }

        #endregion

        #region DisplayDiagnosticChanges

        public void DisplayDiagnosticChanges(bool showDiagnostices)
        {
            // The four audit columns in the first band appear only when diagnostics are requested.
            mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsLastUpdate"].Hidden = !showDiagnostices;
            mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsLastEditor"].Hidden = !showDiagnostices;
            mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsCreationDate"].Hidden = !showDiagnostices;
            mainGrid.DisplayLayout.Bands[0].Columns["FeeEarnerDetailsCreatedBy"].Hidden = !showDiagnostices;
        }

        #endregion

        #region mainGrid_InitializePrintPreview

        private void mainGrid_InitializePrintPreview(object sender, Infragistics.Win.UltraWinGrid.CancelablePrintPreviewEventArgs e)
        {
            PrintDialog PrintDialog1 = new PrintDialog();
            // Any result other than OK cancels the preview; otherwise the chosen printer settings
            // go to the print document.
            if (PrintDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                e.PrintDocument.PrinterSettings = PrintDialog1.PrinterSettings;
            else
                e.Cancel = true;
        }

        #endregion

        #region mainTabControl_SelectedTabChanged

        private void mainTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Records are updated before the grid is initialised for the newly selected tab.
            UpdateRecords();

            InitGrid();
        }

        #endregion

        #region dispose

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and only if the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
