/*
 * Shows a read-only grid of clients whose UFN date falls between a start and end date, read from
 * either a SQL or an Access table adapter into a typed dataset bound to an Infragistics grid.
 * Construction only stores the contract number, UFN and date range; the Load handler then builds
 * the caption, fills the table and highlights the rows of the current client, keeping them in
 * currentClientRows. Selecting one current row enables Select Client, which passes that row's
 * contract number and UFN to ClientSelectMediator and moves the highlight to it. Other buttons
 * print, export to xls, save or load grid layouts and expand or collapse groups.
 */
namespace MelbeNor
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using System.Data;
    using Infragistics.Win.UltraWinGrid;
    using MelbeNor.ClientListDataSetTableAdapters;
    using TeldaLin;
    using ValreRo;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.Misc;
    using ValbeRia;


    public class ClientListForm : System.Windows.Forms.Form
    {
       // This is protected to allow inheriting classes to set it.
        protected string gridCaption = "Unknown report.";

        // The client(s) (not archived, deleted)
        protected List<UltraGridRow> currentClientRows = new List<UltraGridRow>();

        // These are protected to allow subclasses to have access
        protected string currentContractNo;
        protected string currentUfn;
        /// <summary>
        /// Both dates bound the adapter's Fill query and appear in the grid caption.
        /// </summary>
        protected DateTime startDate;
        protected DateTime endDate;
    
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel buttonPanel;
        private UltraButton saveLayoutButton;
        private UltraButton exportButton;
        private UltraButton printButton;
        private UltraButton loadLayoutButton;
        private UltraButton exitButton;
        private UltraGrid mainGrid;
        private ClientListDataSet clientListDataSet;
        private ShowHideControl showHideControl;
        private UltraButton selectClientButton;
        private TableLayoutPanel expandPanel;
        private UltraButton collapseButton;
        private UltraButton expandButton;
    
        /// <summary>
        /// Fields are assigned before InitializeComponent and read only when Load fires, so the
        /// values must be final by the time the form is shown.
        /// </summary>
        public ClientListForm(string currentContractNo, string currentUfn, DateTime startDate, DateTime endDate)
        {
            this.startDate = startDate;
            this. endDate = endDate;

            this.currentContractNo = currentContractNo;
            this.currentUfn = currentUfn;
           
            InitializeComponent();

        }
   
     
        /// <summary>
        /// Builds the caption in three steps: a title, the date range as short dates, then the
        /// creation date and time.
        /// </summary>
        private void ClientListAccessForm_Load(object sender, System.EventArgs e)
        {
            this.gridCaption = "Client list";
            this.gridCaption = gridCaption + " for UFN falling between " + this.startDate.ToShortDateString() + " and " + this.endDate.ToShortDateString() + ".";
            this.gridCaption = gridCaption + " Created on " + DateTime.Now.ToShortDateString() + " at " + DateTime.Now.ToShortTimeString();

            this.mainGrid.Text=gridCaption;
            
            try
            {
                // Band 0 is the ClientDetailsAccess band built in InitializeComponent, so the
                // show-hide control lists those sixteen columns.
                UltraShowHideColumnItem.Populate(showHideControl, this.mainGrid.DisplayLayout.Bands[0].Columns);

                // The SQL branch rebinds the grid to the ClientDetailsSql table; the Access branch
                // keeps the designer's DataMember "ClientDetailsAccess".
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (ClientDetailsSqlTableAdapter tableAdapter = new ClientDetailsSqlTableAdapter())
                    {
                        tableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        // Empties the target table before the fill, so rows are not appended to
                        // earlier contents.
                        tableAdapter.ClearBeforeFill = true;
                        tableAdapter.Fill(this.clientListDataSet.ClientDetailsSql, this.startDate, this.endDate);
                        this.mainGrid.DataMember = "ClientDetailsSql";
                    }
                }
                else
                {
                    using (ClientDetailsAccessTableAdapter tableAdapter = new ClientDetailsAccessTableAdapter())
                    {
                        tableAdapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        tableAdapter.ClearBeforeFill = true;
                        tableAdapter.Fill(this.clientListDataSet.ClientDetailsAccess, this.startDate, this.endDate);
                    }
                }

                 // Runs after the fill because it walks the grid's rows; the column names passed
                 // here must match the grid's column keys, and the out parameter replaces
                 // currentClientRows with the rows it reports.
                 ValreRo.GridHelper.ColorReportClient(this.mainGrid.Rows, this.currentContractNo, this.currentUfn, "ContractNo", "UFN", "ClientDetailsArchive", "Deleted", out currentClientRows, false);
             
            }
            catch (Exception ex)
            {
                // A failure anywhere in the try block is only reported, and the form stays open
                // with whatever was already loaded.
                DiagnosticsMediator.Show("Unable to fill grid (completely?): " + ex.Message);
            }
            

        }
    
      
        private void printButton_Click(object sender, System.EventArgs e)
        {
            // PrintPreview raises InitializePrintPreview, where the printer is chosen.
            this.mainGrid.PrintPreview(RowPropertyCategories.All);
        }


        private void exportButton_Click(object sender, System.EventArgs e)
        {
            string fileName = "";
            try
            {

                // FileSaver.Show fills fileName by reference and returns true only when a name was
                // chosen; the export runs only in that case.
                if (ValreRo.FileSaver.Show("Export", "xls", "xls files (*.xls)|*.xls|All files (*.*)|*.*||", ref fileName, ""))
                {


                    UltraGridExcelExporter ultraGridExcelExporter = new UltraGridExcelExporter();
                    ultraGridExcelExporter.Export(this.mainGrid, fileName);
                }
            }

            catch (Exception ex)
            {
                DiagnosticsMediator.Show("Unable to select file name: " + ex.Message);
            }
        }


        // Save and load layout
        private void saveLayoutButton_Click(object sender, EventArgs e)
        {
            string fileName = "";

            // FileMode.Create makes a new file or empties an existing one before the layout is
            // written.
            if (ValreRo.FileSaver.Show("Save Layout", "CL.lay", "Lay Files (*.CL.lay)|*.CL.lay|All files (*.*)|*.*||", ref fileName,""))
            {

                FileStream fileStream = new FileStream(fileName, FileMode.Create);
                // Writes from the start of the file; Create empties an existing file first.
                fileStream.Seek(0, SeekOrigin.Begin);
                // PropertyCategories.All writes every layout category, so a later Load restores
                // the full layout.
                this.mainGrid.DisplayLayout.Save(fileStream, PropertyCategories.All);
                fileStream.Close();
            }

        }
        /// <summary>
        /// Load layout.
        /// </summary>
        private void loadLayoutButton_Click(object sender, System.EventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                openFileDialog.Title = "Load Layout";
                openFileDialog.DefaultExt = "CL.lay";
                openFileDialog.Filter = "Lay Files (*.CL.lay)|*.CL.lay|All files (*.*)|*.*";

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // OpenOrCreate creates an empty file if the chosen name does not exist;
                        // any error from opening or loading is caught below.
                        FileStream fileStream = new FileStream(openFileDialog.FileName, FileMode.OpenOrCreate);
                        fileStream.Seek(0, SeekOrigin.Begin);
                        this.mainGrid.DisplayLayout.Load(fileStream);
                        fileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        DiagnosticsMediator.Show("Unable to loadLayout file: " + ex.Message);
                    }

                }

            }

        }


        private void mainGrid_InitializePrintPreview(object sender, Infragistics.Win.UltraWinGrid.CancelablePrintPreviewEventArgs e)
        {
            //Needed so that the printer (and printer preferences) can be  selected 

            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            // On OK the chosen printer settings go to the preview's document; any other result
            // sets e.Cancel, so no preview appears.
            if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                e.PrintDocument.PrinterSettings = printDialog.PrinterSettings;
            }
            else
            {
                e.Cancel = true;
            }

        }


        private void selectClientButton_Click(object sender, System.EventArgs e)
        {
           
            // Repeats the checks from mainGrid_AfterSelectChange, so a click always acts on
            // exactly one current client.
            if (this.mainGrid.Selected.Rows.Count != 1)
            {
                DiagnosticsMediator.Show("Please select a single client");
                return;
            }

            if (System.Convert.ToBoolean(this.mainGrid.Selected.Rows[0].Cells["ClientDetailsArchive"].Value) || System.Convert.ToBoolean(this.mainGrid.Selected.Rows[0].Cells["Deleted"].Value))
            {
                DiagnosticsMediator.Show("Please select a current client (not an archived or deleted client)");
                return;
            }


            string contractNo = this.mainGrid.Selected.Rows[0].Cells["ContractNo"].Value.ToString();
            string ufn = this.mainGrid.Selected.Rows[0].Cells["UFN"].Value.ToString();

             
            // A false return from UpdateConsumers is reported as a client not found, and the
            // highlight is left unchanged.
            if (!ValbeRia.ClientSelectMediator.Instance.UpdateConsumers(contractNo, ufn))
            {
                DiagnosticsMediator.Show("The client could not be found, Has the client been deleted?");
            }
            else
            {

               // Resets every highlighted row to (204,255,204) and then gives the newly selected
               // row (153,255,153). For example, selecting row B while row A is current turns A to
               // (204,255,204), turns B to (153,255,153) and leaves the list holding only B.
               foreach(UltraGridRow previouslyColoredRow in this.currentClientRows)
               {
                   Color color = Color.FromArgb(204, 255, 204);
                   previouslyColoredRow.Appearance.BackColor = color;
               }
              
               this.currentClientRows.Clear();

                // Show new selection in sages_green:
                Color color1 = Color.FromArgb(153, 255, 153);
                this.mainGrid.Selected.Rows[0].Appearance.BackColor = color1;
                currentClientRows.Add(this.mainGrid.Selected.Rows[0]);
            }
        }



        /// <summary>
        /// The button is disabled first, then enabled only for exactly one selected row that is
        /// neither archived nor deleted; selecting two rows, or one archived row, leaves it
        /// disabled.
        /// </summary>
        private void mainGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            selectClientButton.Enabled = false;

            if (this.mainGrid.Selected.Rows.Count == 1 && this.mainGrid.Selected.Rows[0].Cells != null &&
                     !System.Convert.ToBoolean(this.mainGrid.Selected.Rows[0].Cells["ClientDetailsArchive"].Value) &&
                     !System.Convert.ToBoolean(this.mainGrid.Selected.Rows[0].Cells["Deleted"].Value))
            {
                selectClientButton.Enabled = true;
            }
        }

        #region Dispose & component designer generated code


        /// <summary>
        /// Disposes the designer's component container only when called with disposing set to true,
        /// then the base form.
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
        /// Designer layout: the grid is read-only (no add, delete or update), allows row filtering
        /// and multi-column header sorting, and uses OutlookGroupBy so group rows exist for the
        /// expand and collapse buttons. UFNDate is sorted ascending at start. The Exit button has
        /// no Click handler; its DialogResult of OK closes the form when it is shown with
        /// ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ClientDetailsAccess", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeClientCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsArchive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationalInsuranceNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentAddress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentAddress2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Town");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("County");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Postcode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFNDate", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConflictChecked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerReference");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.selectClientButton = new Infragistics.Win.Misc.UltraButton();
            this.exportButton = new Infragistics.Win.Misc.UltraButton();
            this.printButton = new Infragistics.Win.Misc.UltraButton();
            this.exitButton = new Infragistics.Win.Misc.UltraButton();
            this.loadLayoutButton = new Infragistics.Win.Misc.UltraButton();
            this.saveLayoutButton = new Infragistics.Win.Misc.UltraButton();
            this.showHideControl = new ValreRo.ShowHideControl();
            this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.clientListDataSet = new MelbeNor.ClientListDataSet();
            this.expandPanel = new System.Windows.Forms.TableLayoutPanel();
            this.collapseButton = new Infragistics.Win.Misc.UltraButton();
            this.expandButton = new Infragistics.Win.Misc.UltraButton();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSet)).BeginInit();
            this.expandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.ColumnCount = 6;
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66708F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66542F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.buttonPanel.Controls.Add(this.selectClientButton, 0, 0);
            this.buttonPanel.Controls.Add(this.exportButton, 0, 0);
            this.buttonPanel.Controls.Add(this.printButton, 0, 0);
            this.buttonPanel.Controls.Add(this.exitButton, 5, 0);
            this.buttonPanel.Controls.Add(this.loadLayoutButton, 4, 0);
            this.buttonPanel.Controls.Add(this.saveLayoutButton, 3, 0);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 357);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonPanel.Size = new System.Drawing.Size(1338, 34);
            this.buttonPanel.TabIndex = 4;
            // 
            // selectClientButton
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.selectClientButton.Appearance = appearance13;
            this.selectClientButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.selectClientButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectClientButton.Enabled = false;
            this.selectClientButton.Location = new System.Drawing.Point(449, 3);
            this.selectClientButton.Name = "selectClientButton";
            this.selectClientButton.Size = new System.Drawing.Size(217, 28);
            this.selectClientButton.TabIndex = 2;
            this.selectClientButton.Text = "Select Client";
            this.selectClientButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.selectClientButton.Click += new System.EventHandler(this.selectClientButton_Click);
            // 
            // exportButton
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.exportButton.Appearance = appearance1;
            this.exportButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.exportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportButton.Location = new System.Drawing.Point(226, 3);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(217, 28);
            this.exportButton.TabIndex = 1;
            this.exportButton.Text = "Export";
            this.exportButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // printButton
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.printButton.Appearance = appearance2;
            this.printButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.printButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printButton.Location = new System.Drawing.Point(3, 3);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(217, 28);
            this.printButton.TabIndex = 0;
            this.printButton.Text = "Print";
            this.printButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // exitButton
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.exitButton.Appearance = appearance3;
            this.exitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exitButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exitButton.Location = new System.Drawing.Point(1117, 3);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(218, 28);
            this.exitButton.TabIndex = 5;
            this.exitButton.Text = "Exit";
            this.exitButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // loadLayoutButton
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.loadLayoutButton.Appearance = appearance4;
            this.loadLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.loadLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadLayoutButton.Location = new System.Drawing.Point(894, 3);
            this.loadLayoutButton.Name = "loadLayoutButton";
            this.loadLayoutButton.Size = new System.Drawing.Size(217, 28);
            this.loadLayoutButton.TabIndex = 4;
            this.loadLayoutButton.Text = "Load Layout";
            this.loadLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.loadLayoutButton.Click += new System.EventHandler(this.loadLayoutButton_Click);
            // 
            // saveLayoutButton
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.saveLayoutButton.Appearance = appearance5;
            this.saveLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.saveLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveLayoutButton.Location = new System.Drawing.Point(672, 3);
            this.saveLayoutButton.Name = "saveLayoutButton";
            this.saveLayoutButton.Size = new System.Drawing.Size(216, 28);
            this.saveLayoutButton.TabIndex = 3;
            this.saveLayoutButton.Text = "Save Layout";
            this.saveLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.saveLayoutButton.Click += new System.EventHandler(this.saveLayoutButton_Click);
            // 
            // showHideControl
            // 
            this.showHideControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.showHideControl.Location = new System.Drawing.Point(0, 0);
            this.showHideControl.Name = "showHideControl";
            this.showHideControl.Size = new System.Drawing.Size(1338, 34);
            this.showHideControl.TabIndex = 0;
            // 
            // mainGrid
            // 
            this.mainGrid.DataMember = "ClientDetailsAccess";
            this.mainGrid.DataSource = this.clientListDataSet;
            appearance9.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.Header.Caption = "Contract No.";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn1.MaskInput = "\\CRM\\/AA\\/AAAAAA\\/A";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "First Name";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "Office Code";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "Archived";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "NI No.";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "Address 1";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.Caption = "Address 2";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.Caption = "UFN Date";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.Caption = "Conflict Checked";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.Caption = "Assigned Fee Earner";
            ultraGridColumn16.Header.VisiblePosition = 15;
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
            ultraGridColumn16});
            this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            // 
            // mainGrid_DisplayLayout_Override_AllowRowSummaries
            // 
            this.mainGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            // 
            // mainGrid_DisplayLayout_Override_RowSelectorAppearance
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            // 
            // mainGrid_DisplayLayout_Override_SelectedRowAppearance
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.mainGrid.DisplayLayout.UseFixedHeaders = true;
            this.mainGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainGrid.Location = new System.Drawing.Point(0, 34);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(1338, 323);
            this.mainGrid.TabIndex = 1;
            this.mainGrid.Text = "mainGrid";
            this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
            this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
            // 
            // clientListDataSet
            // 
            this.clientListDataSet.DataSetName = "ClientListDataSet";
            this.clientListDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // expandPanel
            // 
            this.expandPanel.ColumnCount = 2;
            this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expandPanel.Controls.Add(this.collapseButton, 0, 0);
            this.expandPanel.Controls.Add(this.expandButton, 0, 0);
            this.expandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandPanel.Location = new System.Drawing.Point(0, 323);
            this.expandPanel.Name = "expandPanel";
            this.expandPanel.RowCount = 1;
            this.expandPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expandPanel.Size = new System.Drawing.Size(1338, 34);
            this.expandPanel.TabIndex = 25;
            // 
            // collapseButton
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.collapseButton.Appearance = appearance6;
            this.collapseButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.collapseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collapseButton.Location = new System.Drawing.Point(672, 3);
            this.collapseButton.Name = "collapseButton";
            this.collapseButton.Size = new System.Drawing.Size(663, 28);
            this.collapseButton.TabIndex = 3;
            this.collapseButton.Text = "Collapse all Groups";
            this.collapseButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.collapseButton.Click += new System.EventHandler(this.collapseButton_Click);
            // 
            // expandButton
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.expandButton.Appearance = appearance11;
            this.expandButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.SparklineButton;
            this.expandButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandButton.Location = new System.Drawing.Point(3, 3);
            this.expandButton.Name = "expandButton";
            this.expandButton.Size = new System.Drawing.Size(663, 28);
            this.expandButton.TabIndex = 2;
            this.expandButton.Text = "Expand all Groups";
            this.expandButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.expandButton.Click += new System.EventHandler(this.expandButton_Click);
            // 
            // ClientListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1338, 391);
            this.ControlBox = false;
            this.Controls.Add(this.expandPanel);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.showHideControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientListForm";
            this.Text = "Client List";
            this.Load += new System.EventHandler(this.ClientListAccessForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientListForm_KeyDown);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSet)).EndInit();
            this.expandPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see key presses before the focused
        /// control, so Ctrl+E exports through ReportGridExport from anywhere on the form.
        /// </summary>
        private void ClientListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
            {
                ReportGridExport.Export(this.mainGrid);
            }
        }

        private void expandButton_Click(object sender, EventArgs e)
        {
            // ExpandAll(true) also expands nested rows, which covers group-by rows created by the
            // OutlookGroupBy view.
            this.mainGrid.Rows.ExpandAll(true);
        }

        private void collapseButton_Click(object sender, EventArgs e)
        {
            // CollapseAll(true) collapses nested rows in the same way.
            this.mainGrid.Rows.CollapseAll(true);
        }

     
  }

}
