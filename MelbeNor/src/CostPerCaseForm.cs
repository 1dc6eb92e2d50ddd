/*
 * Shows a read-only cost-per-case report for cases concluded between two dates, filled into a
 * typed dataset through either the SQL or the Access table adapter, chosen by
 * DatabaseConnectionInfo.SqlDb. After the fill, GridHelper.ColorReportClient marks the rows of the
 * current client (matched on contract number and UFN) and returns them in currentClientRows.
 * Selecting a single non-archived row enables Select Client, which passes that row's contract
 * number and UFN to ClientSelectMediator and moves the highlight to it. Other buttons print,
 * export to Excel, save or load the grid layout, and expand or collapse groups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using ValreRo;
using TeldaLin;
using ValbeRia;

namespace MelbeNor
{
    public partial class CostPerCaseForm : Form
    {
        protected DateTime startDate;
        protected DateTime endDate;
        /// <summary>
        /// Becomes two flags for the adapter fill: archiveType &gt; 0 and archiveType == 1. So 0
        /// gives (false, false), 1 gives (true, true) and 2 gives (true, false).
        /// </summary>
        protected int archiveType;
        /// <summary>
        /// Placeholder until Load builds the real caption.
        /// </summary>
        protected string gridCaption = "Unknown report.";
        protected string currentContractNo;
        protected string currentUfn;
        /// <summary>
        /// Rows currently highlighted as the current client, filled through an out parameter.
        /// Select Client resets their colour before it replaces them.
        /// </summary>
        protected List<UltraGridRow> currentClientRows = new List<UltraGridRow>();

        /// <summary>
        /// Stores the report range and current client before InitializeComponent; Load reads all of
        /// them later.
        /// </summary>
        public CostPerCaseForm(string currentContractNo, string currentUfn,
            DateTime startDate, DateTime endDate,
            int archiveType)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            this.archiveType = archiveType;
            this.currentContractNo = currentContractNo;
            this.currentUfn = currentUfn;
            InitializeComponent();
        }

        private void CostPerCaseAccessForm_Load(object sender, EventArgs e)
        {
            gridCaption = "Cost per Case";
            // Dates use the current culture's short format, for example "for case concluded
            // between 01/04/2020 and 31/03/2021."
            gridCaption += " for case concluded between " + startDate.ToShortDateString() +
                " and " + endDate.ToShortDateString() + ".";
            gridCaption += " Created on " + DateTime.Now.ToShortDateString() + " at " +
                DateTime.Now.ToShortTimeString();

            mainGrid.Text = gridCaption;
            // Maps the integer claim class codes 0 to 8 to short labels, so the grid shows "CP"
            // rather than 1.
            mainGrid.DisplayLayout.ValueLists.Add("ClaimClass");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(0, "CI");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(1, "CP");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(2, "A&R");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(3, "PL");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(4, "ACW");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(5, "CC");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(6, "S51");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(7, "xx");
            mainGrid.DisplayLayout.ValueLists["ClaimClass"].ValueListItems.Add(8, "PW");

            // Attaching the list to the column makes its cells display the labels while the stored
            // values stay integers.
            mainGrid.DisplayLayout.Bands[0].Columns["ClaimClass"].ValueList = mainGrid.DisplayLayout.ValueLists["ClaimClass"];

            try
            {
                UltraShowHideColumnItem.Populate(showHideControl, mainGrid.DisplayLayout.Bands[0].Columns);
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (CostPerCaseSetTableAdapters.CostPerCaseSqlTableAdapter adaptor = new CostPerCaseSetTableAdapters.CostPerCaseSqlTableAdapter())
                    {
                        adaptor.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // Makes each fill replace the table's rows instead of appending to them.
                        adaptor.ClearBeforeFill = true;
                        adaptor.Fill(costPerCaseSet.CostPerCaseSql, startDate, endDate, archiveType > 0, archiveType == 1);
                        // The designer binds the grid to CostPerCaseAccess, so only the SQL branch
                        // changes the bound table.
                        mainGrid.DataMember = "CostPerCaseSql";
                    }
                }
                else
                {
                    using (CostPerCaseSetTableAdapters.CostPerCaseAccessTableAdapter adaptor = new CostPerCaseSetTableAdapters.CostPerCaseAccessTableAdapter())
                    {
                        adaptor.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        adaptor.ClearBeforeFill = true;
                        adaptor.Fill(costPerCaseSet.CostPerCaseAccess, startDate, endDate, archiveType > 0, archiveType == 1);
                    }
                }
                // Runs only after a fill succeeds. Its output replaces the initially empty
                // currentClientRows list.
                GridHelper.ColorReportClient(mainGrid.Rows, currentContractNo, currentUfn,
                    "ContractNo", "UFN", "ClientDetailsArchive", null, out currentClientRows, false);
            }
            catch (Exception ex)
            {
                // Any failure in filling or colouring lands here, so the grid may show only the
                // rows loaded before the error.
                DiagnosticsMediator.Show("Unable to fill grid (completely?): " + ex.Message);
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            // Raises InitializePrintPreview before the preview opens, and that handler can cancel
            // it.
            mainGrid.PrintPreview(Infragistics.Win.UltraWinGrid.RowPropertyCategories.All);
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            string fileName = "";
            try
            {
                // Returns true and sets fileName through ref only when the user confirms a file,
                // so nothing is exported on cancel.
                if (FileSaver.Show("Export", 
                    "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", 
                    ref fileName, ""))
                {
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter
                        exporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    exporter.Export(mainGrid, fileName);
                }
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
            }
        }

        private void saveLayoutButton_Click(object sender, EventArgs e)
        {
            string fileName = "";
            if (FileSaver.Show(
                "Save Layout",
                "CPC.lay",
                "Lay Files (*.CPC.lay)|*.CPC.lay|All files (*.*)|*.*||",
                ref fileName, ""))
            {
                // FileMode.Create truncates an existing file, so the saved layout fully replaces
                // it.
                FileStream fileStream = new FileStream(fileName, FileMode.Create);
                fileStream.Seek(0, SeekOrigin.Begin);
                mainGrid.DisplayLayout.Save(fileStream, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
                fileStream.Close();
            }
        }

        private void loadLayoutButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Title = "Load Layout";
                open.DefaultExt = "CPC.lay";
                open.Filter = "Lay Files (*.CPC.lay)|*.CPC.lay|All files (*.*)|*.*";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // OpenOrCreate lets a typed name that does not exist be opened as an empty
                        // file. Loading it then throws, and the catch reports the error.
                        FileStream fileStream = new FileStream(open.FileName, FileMode.OpenOrCreate);

                        fileStream.Seek(0, SeekOrigin.Begin);
                        mainGrid.DisplayLayout.Load(fileStream);
                        fileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to loadLayout file: " + ex.Message);
                    }
                }
            }
        }

        private void mainGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            // OK copies the chosen printer into the print document; any other result cancels the
            // preview.
            PrintDialog ProgInstance = new PrintDialog();
            if (ProgInstance.ShowDialog() == DialogResult.OK)
                e.PrintDocument.PrinterSettings = ProgInstance.PrinterSettings;
            else
                e.Cancel = true;
        }

        private void selectClientButton_Click(object sender, EventArgs e)
        {
            // Each guard shows a message and returns before any state changes. The first three
            // repeat the rule that mainGrid_AfterSelectChange uses to enable this button.
            if (mainGrid.Selected.Rows.Count != 1)
            {
                DiagnosticsMediator.Show("Please select a single client");
                return;
            }
            if (mainGrid.Selected.Rows[0].Cells == null)
            {
                DiagnosticsMediator.Show("Please select a row with a client UFN and Contract No.");
                return;
            }
            if (Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["ClientDetailsArchive"].Value))
            {
                DiagnosticsMediator.Show("Archived clients cannot be selected");
                return;
            }

            string contractNo = mainGrid.Selected.Rows[0].Cells["ContractNo"].Value.ToString();
            string ufn = mainGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();
            // A false result keeps the old highlight and the old current client.
            if (!ClientSelectMediator.Instance.UpdateConsumers(contractNo, ufn))
            {
                DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");
                return;
            }

            // Puts the fixed light green (204, 255, 204) back on the old client's rows. It runs
            // before the list is cleared and rebuilt for the new client.
            foreach (UltraGridRow row in currentClientRows)
            {
                Color backColor = Color.FromArgb(204, 255, 204);
                row.Appearance.BackColor = backColor;
            }
            currentClientRows.Clear();
            currentUfn = ufn;
            currentContractNo = contractNo;
            GridHelper.ColorReportClient(mainGrid.Rows, currentContractNo, currentUfn,
                "ContractNo", "UFN", "ClientDetailsArchive", null, out currentClientRows, true);
        }

        /// <summary>
        /// Disables the button first, so any selection that fails a check leaves it disabled.
        /// Examples are two rows, no rows, or an archived client.
        /// </summary>
        private void mainGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            selectClientButton.Enabled = false;
            if (mainGrid.Selected.Rows.Count == 1 && mainGrid.Selected.Rows[0].Cells != null &&
                !Convert.ToBoolean(mainGrid.Selected.Rows[0].Cells["ClientDetailsArchive"].Value))
            {
                selectClientButton.Enabled = true;
            }
        }

        private void CostPerCaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+E reaches this handler even when the grid has
            // focus.
            if (e.Control && e.KeyCode == Keys.E)
            {
                ReportGridExport.Export(mainGrid);
            }
        }

        private void expandButton_Click(object sender, EventArgs e)
        {
            // Passing true also expands nested group-by rows created by the OutlookGroupBy view,
            // not only the top level.
            mainGrid.Rows.ExpandAll(true);
        }

        private void collapseButton_Click(object sender, EventArgs e)
        {
            // Passing true collapses nested group rows as well, leaving only the top-level groups
            // visible.
            mainGrid.Rows.CollapseAll(true);
        }
    }
}
