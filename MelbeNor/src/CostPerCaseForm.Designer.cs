namespace MelbeNor
{
    partial class CostPerCaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CostPerCaseAccess", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProfitCosts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Disbursements");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Travel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Waiting");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateConcluded");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceCourtID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandardFee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalCoreCosts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CDS7Claim");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Concluded");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientClaimsArchive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OutcomeCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OffenceCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DutySolicitor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientDetailsArchive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeClientCode");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
            this.selectClientButton = new Infragistics.Win.Misc.UltraButton();
            this.exportButton = new Infragistics.Win.Misc.UltraButton();
            this.printButton = new Infragistics.Win.Misc.UltraButton();
            this.exitButton = new Infragistics.Win.Misc.UltraButton();
            this.loadLayoutButton = new Infragistics.Win.Misc.UltraButton();
            this.saveLayoutButton = new Infragistics.Win.Misc.UltraButton();
            this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.costPerCaseSet = new MelbeNor.CostPerCaseSet();
            this.showHideControl = new ValreRo.ShowHideControl();
            this.expandPanel = new System.Windows.Forms.TableLayoutPanel();
            this.collapseButton = new Infragistics.Win.Misc.UltraButton();
            this.expandButton = new Infragistics.Win.Misc.UltraButton();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPerCaseSet)).BeginInit();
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
            this.buttonPanel.Location = new System.Drawing.Point(0, 349);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.RowCount = 1;
            this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonPanel.Size = new System.Drawing.Size(1273, 34);
            this.buttonPanel.TabIndex = 5;
            // 
            // selectClientButton
            // 
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.selectClientButton.Appearance = appearance27;
            this.selectClientButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.selectClientButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectClientButton.Enabled = false;
            this.selectClientButton.Location = new System.Drawing.Point(427, 3);
            this.selectClientButton.Name = "selectClientButton";
            this.selectClientButton.Size = new System.Drawing.Size(206, 28);
            this.selectClientButton.TabIndex = 2;
            this.selectClientButton.Text = "Select Client";
            this.selectClientButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.selectClientButton.Click += new System.EventHandler(this.selectClientButton_Click);
            // 
            // exportButton
            // 
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.exportButton.Appearance = appearance28;
            this.exportButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.exportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportButton.Location = new System.Drawing.Point(215, 3);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(206, 28);
            this.exportButton.TabIndex = 1;
            this.exportButton.Text = "Export";
            this.exportButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // printButton
            // 
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.printButton.Appearance = appearance29;
            this.printButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.printButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printButton.Location = new System.Drawing.Point(3, 3);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(206, 28);
            this.printButton.TabIndex = 0;
            this.printButton.Text = "Print";
            this.printButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // exitButton
            // 
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.exitButton.Appearance = appearance30;
            this.exitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exitButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exitButton.Location = new System.Drawing.Point(1063, 3);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(207, 28);
            this.exitButton.TabIndex = 5;
            this.exitButton.Text = "Exit";
            this.exitButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // loadLayoutButton
            // 
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.loadLayoutButton.Appearance = appearance31;
            this.loadLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.loadLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadLayoutButton.Location = new System.Drawing.Point(851, 3);
            this.loadLayoutButton.Name = "loadLayoutButton";
            this.loadLayoutButton.Size = new System.Drawing.Size(206, 28);
            this.loadLayoutButton.TabIndex = 4;
            this.loadLayoutButton.Text = "Load Layout";
            this.loadLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.loadLayoutButton.Click += new System.EventHandler(this.loadLayoutButton_Click);
            // 
            // saveLayoutButton
            // 
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.saveLayoutButton.Appearance = appearance32;
            this.saveLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.saveLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveLayoutButton.Location = new System.Drawing.Point(639, 3);
            this.saveLayoutButton.Name = "saveLayoutButton";
            this.saveLayoutButton.Size = new System.Drawing.Size(206, 28);
            this.saveLayoutButton.TabIndex = 3;
            this.saveLayoutButton.Text = "Save Layout";
            this.saveLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.saveLayoutButton.Click += new System.EventHandler(this.saveLayoutButton_Click);
            // 
            // mainGrid
            // 
            this.mainGrid.DataMember = "CostPerCaseAccess";
            this.mainGrid.DataSource = this.costPerCaseSet;
            appearance33.BackColor = System.Drawing.Color.White;
            this.mainGrid.DisplayLayout.Appearance = appearance33;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.MaskInput = "";
            ultraGridColumn2.Header.Caption = "Class";
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn3.Format = "£#,##0.00";
            ultraGridColumn3.Header.Caption = "Profit";
            ultraGridColumn3.Header.VisiblePosition = 11;
            ultraGridColumn4.Format = "£#,##0.00";
            ultraGridColumn4.Header.Caption = "Disb";
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn5.Format = "£#,##0.00";
            ultraGridColumn5.Header.VisiblePosition = 13;
            ultraGridColumn6.Format = "£#,##0.00";
            ultraGridColumn6.Header.VisiblePosition = 14;
            ultraGridColumn7.Header.Caption = "Concluded";
            ultraGridColumn7.Header.VisiblePosition = 15;
            ultraGridColumn8.Header.Caption = "P\\C ID";
            ultraGridColumn8.Header.VisiblePosition = 16;
            ultraGridColumn9.Header.Caption = "Standard Fee";
            ultraGridColumn9.Header.VisiblePosition = 17;
            ultraGridColumn10.Format = "£#,##0.00";
            ultraGridColumn10.Header.Caption = "SF Value";
            ultraGridColumn10.Header.VisiblePosition = 18;
            ultraGridColumn11.Header.Caption = "CRM7";
            ultraGridColumn11.Header.VisiblePosition = 19;
            ultraGridColumn12.Header.VisiblePosition = 20;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 21;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.Caption = "Claim Code";
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn15.Header.Caption = "Outcome Code";
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn16.Header.Caption = "Offence Code";
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn17.Header.Caption = "Duty Solicitor";
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn18.Header.Caption = "Contract No.";
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn18.MaskInput = "\\CRM\\/AA\\/AAAAAA\\/A";
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn20.Header.Caption = "First Name";
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn21.Header.Caption = "Archived";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn22.Header.Caption = "Office Code";
            ultraGridColumn22.Header.VisiblePosition = 2;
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
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.mainGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.FontData.BoldAsString = "True";
            appearance39.FontData.Name = "Arial";
            appearance39.FontData.SizeInPoints = 10F;
            appearance39.ForeColor = System.Drawing.Color.White;
            appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance41;
            this.mainGrid.DisplayLayout.UseFixedHeaders = true;
            this.mainGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainGrid.Location = new System.Drawing.Point(0, 34);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(1273, 315);
            this.mainGrid.TabIndex = 1;
            this.mainGrid.Text = "mainGrid";
            this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
            this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
            // 
            // costPerCaseSet
            // 
            this.costPerCaseSet.DataSetName = "CostPerCaseSet";
            this.costPerCaseSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // showHideControl
            // 
            this.showHideControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.showHideControl.Location = new System.Drawing.Point(0, 0);
            this.showHideControl.Name = "showHideControl";
            this.showHideControl.Size = new System.Drawing.Size(1273, 34);
            this.showHideControl.TabIndex = 0;
            // 
            // expandPanel
            // 
            this.expandPanel.ColumnCount = 2;
            this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expandPanel.Controls.Add(this.collapseButton, 0, 0);
            this.expandPanel.Controls.Add(this.expandButton, 0, 0);
            this.expandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandPanel.Location = new System.Drawing.Point(0, 315);
            this.expandPanel.Name = "expandPanel";
            this.expandPanel.RowCount = 1;
            this.expandPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.expandPanel.Size = new System.Drawing.Size(1273, 34);
            this.expandPanel.TabIndex = 25;
            // 
            // collapseButton
            // 
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.collapseButton.Appearance = appearance42;
            this.collapseButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.collapseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collapseButton.Location = new System.Drawing.Point(639, 3);
            this.collapseButton.Name = "collapseButton";
            this.collapseButton.Size = new System.Drawing.Size(631, 28);
            this.collapseButton.TabIndex = 3;
            this.collapseButton.Text = "Collapse all Groups";
            this.collapseButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.collapseButton.Click += new System.EventHandler(this.collapseButton_Click);
            // 
            // expandButton
            // 
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.expandButton.Appearance = appearance43;
            this.expandButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.expandButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandButton.Location = new System.Drawing.Point(3, 3);
            this.expandButton.Name = "expandButton";
            this.expandButton.Size = new System.Drawing.Size(630, 28);
            this.expandButton.TabIndex = 2;
            this.expandButton.Text = "Expand all Groups";
            this.expandButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.expandButton.Click += new System.EventHandler(this.expandButton_Click);
            // 
            // CostPerCaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1273, 383);
            this.ControlBox = false;
            this.Controls.Add(this.expandPanel);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.showHideControl);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CostPerCaseForm";
            this.Text = "Cost Per Case";
            this.Load += new System.EventHandler(this.CostPerCaseAccessForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CostPerCaseForm_KeyDown);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPerCaseSet)).EndInit();
            this.expandPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel buttonPanel;
        private Infragistics.Win.Misc.UltraButton saveLayoutButton;
        private Infragistics.Win.Misc.UltraButton exportButton;
        private Infragistics.Win.Misc.UltraButton printButton;
        private Infragistics.Win.Misc.UltraButton loadLayoutButton;
        private Infragistics.Win.Misc.UltraButton exitButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
        private CostPerCaseSet costPerCaseSet;
        private ValreRo.ShowHideControl showHideControl;
        private Infragistics.Win.Misc.UltraButton selectClientButton;
        private System.Windows.Forms.TableLayoutPanel expandPanel;
        private Infragistics.Win.Misc.UltraButton collapseButton;
        private Infragistics.Win.Misc.UltraButton expandButton;


    }
}
