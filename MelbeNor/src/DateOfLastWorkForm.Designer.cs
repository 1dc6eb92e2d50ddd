namespace MelbeNor
{
  partial class DateOfLastWorkForm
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
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNo");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeCode");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateOfBirth");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Concluded");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateConcluded");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeRecorded");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateOfLastRecord");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Archived");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UfnDate");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PoliceCourtID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CRM7");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DutySolicitor");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Profit");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Disbursements");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Travel");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Waiting");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalCosts");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandardFee");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalCoreCosts");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimCode");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AwaitingPayment");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Submitted", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ContractNo");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UFN");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OfficeCode");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Surname");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FirstName");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateOfBirth");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ClaimClass");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Concluded");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateConcluded");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeRecorded");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateOfLastRecord");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Archived");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UfnDate");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PoliceCourtID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CRM7");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DutySolicitor");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Profit");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Disbursements");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Travel");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Waiting");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TotalCosts");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StandardFee");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TotalCoreCosts");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ClaimCode");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AwaitingPayment");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Submitted");
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
      this.exportButton = new Infragistics.Win.Misc.UltraButton();
      this.printButton = new Infragistics.Win.Misc.UltraButton();
      this.exitButton = new Infragistics.Win.Misc.UltraButton();
      this.loadLayoutButton = new Infragistics.Win.Misc.UltraButton();
      this.saveLayoutButton = new Infragistics.Win.Misc.UltraButton();
      this.selectClientButton = new Infragistics.Win.Misc.UltraButton();
      this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.workDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.progressTimer = new System.Windows.Forms.Timer(this.components);
      this.loadProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
      this.topLayout = new System.Windows.Forms.TableLayoutPanel();
      this.stop = new Infragistics.Win.Misc.UltraButton();
      this.showHideControl = new ValreRo.ShowHideControl();
      this.expandPanel = new System.Windows.Forms.TableLayoutPanel();
      this.collapseButton = new Infragistics.Win.Misc.UltraButton();
      this.expandButton = new Infragistics.Win.Misc.UltraButton();
      this.buttonPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.workDataSource)).BeginInit();
      this.topLayout.SuspendLayout();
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
      this.buttonPanel.Controls.Add(this.exportButton, 0, 0);
      this.buttonPanel.Controls.Add(this.printButton, 0, 0);
      this.buttonPanel.Controls.Add(this.exitButton, 5, 0);
      this.buttonPanel.Controls.Add(this.loadLayoutButton, 4, 0);
      this.buttonPanel.Controls.Add(this.saveLayoutButton, 3, 0);
      this.buttonPanel.Controls.Add(this.selectClientButton, 2, 0);
      this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.buttonPanel.Location = new System.Drawing.Point(0, 406);
      this.buttonPanel.Name = "buttonPanel";
      this.buttonPanel.RowCount = 1;
      this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.buttonPanel.Size = new System.Drawing.Size(1290, 34);
      this.buttonPanel.TabIndex = 6;
      // 
      // exportButton
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.exportButton.Appearance = appearance1;
      this.exportButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.exportButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.exportButton.Enabled = false;
      this.exportButton.Location = new System.Drawing.Point(218, 3);
      this.exportButton.Name = "exportButton";
      this.exportButton.Size = new System.Drawing.Size(209, 28);
      this.exportButton.TabIndex = 1;
      this.exportButton.Text = "Export";
      this.exportButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
      // 
      // printButton
      // 
      appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.printButton.Appearance = appearance2;
      this.printButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.printButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.printButton.Enabled = false;
      this.printButton.Location = new System.Drawing.Point(3, 3);
      this.printButton.Name = "printButton";
      this.printButton.Size = new System.Drawing.Size(209, 28);
      this.printButton.TabIndex = 0;
      this.printButton.Text = "Print";
      this.printButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.printButton.Click += new System.EventHandler(this.printButton_Click);
      // 
      // exitButton
      // 
      appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.exitButton.Appearance = appearance3;
      this.exitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.exitButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.exitButton.Enabled = false;
      this.exitButton.Location = new System.Drawing.Point(1077, 3);
      this.exitButton.Name = "exitButton";
      this.exitButton.Size = new System.Drawing.Size(210, 28);
      this.exitButton.TabIndex = 5;
      this.exitButton.Text = "Exit";
      this.exitButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      // 
      // loadLayoutButton
      // 
      appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.loadLayoutButton.Appearance = appearance4;
      this.loadLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.loadLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.loadLayoutButton.Enabled = false;
      this.loadLayoutButton.Location = new System.Drawing.Point(862, 3);
      this.loadLayoutButton.Name = "loadLayoutButton";
      this.loadLayoutButton.Size = new System.Drawing.Size(209, 28);
      this.loadLayoutButton.TabIndex = 4;
      this.loadLayoutButton.Text = "Load Layout";
      this.loadLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.loadLayoutButton.Click += new System.EventHandler(this.loadLayoutButton_Click);
      // 
      // saveLayoutButton
      // 
      appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.saveLayoutButton.Appearance = appearance5;
      this.saveLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.saveLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.saveLayoutButton.Enabled = false;
      this.saveLayoutButton.Location = new System.Drawing.Point(648, 3);
      this.saveLayoutButton.Name = "saveLayoutButton";
      this.saveLayoutButton.Size = new System.Drawing.Size(208, 28);
      this.saveLayoutButton.TabIndex = 3;
      this.saveLayoutButton.Text = "Save Layout";
      this.saveLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.saveLayoutButton.Click += new System.EventHandler(this.saveLayoutButton_Click);
      // 
      // selectClientButton
      // 
      appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.selectClientButton.Appearance = appearance6;
      this.selectClientButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.selectClientButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.selectClientButton.Enabled = false;
      this.selectClientButton.Location = new System.Drawing.Point(433, 3);
      this.selectClientButton.Name = "selectClientButton";
      this.selectClientButton.Size = new System.Drawing.Size(209, 28);
      this.selectClientButton.TabIndex = 2;
      this.selectClientButton.Text = "Select Client";
      this.selectClientButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.selectClientButton.Click += new System.EventHandler(this.selectClientButton_Click);
      // 
      // mainGrid
      // 
      this.mainGrid.DataMember = "Band 0";
      this.mainGrid.DataSource = this.workDataSource;
      appearance7.BackColor = System.Drawing.Color.White;
      this.mainGrid.DisplayLayout.Appearance = appearance7;
      ultraGridColumn1.Header.Caption = "Contract No.";
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
      ultraGridColumn1.MaskInput = "\\C\\R\\M\\/AA\\/AAAAAA\\/A";
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn3.Header.Caption = "Office Code";
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridColumn5.Header.Caption = "First Name";
      ultraGridColumn5.Header.VisiblePosition = 4;
      ultraGridColumn6.Format = "dd/MM/yyyy";
      ultraGridColumn6.Header.Caption = "Date of Birth";
      ultraGridColumn6.Header.VisiblePosition = 5;
      ultraGridColumn7.Header.Caption = "Claim Class";
      ultraGridColumn7.Header.VisiblePosition = 6;
      ultraGridColumn8.Header.VisiblePosition = 7;
      ultraGridColumn9.Format = "dd/MM/yyyy";
      ultraGridColumn9.Header.Caption = "Date Concluded";
      ultraGridColumn9.Header.VisiblePosition = 8;
      ultraGridColumn10.Header.Caption = "Time Recorded";
      ultraGridColumn10.Header.VisiblePosition = 9;
      ultraGridColumn11.Format = "dd/MM/yyyy";
      ultraGridColumn11.Header.Caption = "Date of Last Record";
      ultraGridColumn11.Header.VisiblePosition = 10;
      ultraGridColumn12.Header.VisiblePosition = 11;
      ultraGridColumn13.Format = "dd/MM/yyyy";
      ultraGridColumn13.Header.Caption = "UFN Date";
      ultraGridColumn13.Header.VisiblePosition = 12;
      ultraGridColumn14.Header.Caption = "Police Court ID";
      ultraGridColumn14.Header.VisiblePosition = 22;
      ultraGridColumn15.Header.VisiblePosition = 13;
      ultraGridColumn16.Header.Caption = "Duty Solicitor";
      ultraGridColumn16.Header.VisiblePosition = 14;
      ultraGridColumn17.Format = "£#,##0.00";
      ultraGridColumn17.Header.VisiblePosition = 15;
      ultraGridColumn18.Format = "£#,##0.00";
      ultraGridColumn18.Header.VisiblePosition = 16;
      ultraGridColumn19.Format = "£#,##0.00";
      ultraGridColumn19.Header.VisiblePosition = 17;
      ultraGridColumn20.Format = "£#,##0.00";
      ultraGridColumn20.Header.VisiblePosition = 18;
      ultraGridColumn21.Format = "£#,##0.00";
      ultraGridColumn21.Header.Caption = "Total Costs";
      ultraGridColumn21.Header.VisiblePosition = 19;
      ultraGridColumn22.Header.Caption = "Standard Fee";
      ultraGridColumn22.Header.VisiblePosition = 20;
      ultraGridColumn23.Format = "£#,##0.00";
      ultraGridColumn23.Header.Caption = "Standard Fee Value";
      ultraGridColumn23.Header.VisiblePosition = 21;
      ultraGridColumn24.Header.Caption = "Claim Code";
      ultraGridColumn24.Header.VisiblePosition = 23;
      ultraGridColumn25.Header.Caption = "Awaiting Payment";
      ultraGridColumn25.Header.VisiblePosition = 24;
      ultraGridColumn26.Format = "MM/yyyy";
      ultraGridColumn26.Header.VisiblePosition = 25;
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
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
      this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
      this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.mainGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this.mainGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
      this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      appearance8.BackColor = System.Drawing.Color.Transparent;
      this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
      appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
      appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance9.FontData.BoldAsString = "True";
      appearance9.FontData.Name = "Arial";
      appearance9.FontData.SizeInPoints = 10F;
      appearance9.ForeColor = System.Drawing.Color.White;
      appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
      this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
      appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
      appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
      appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
      this.mainGrid.DisplayLayout.UseFixedHeaders = true;
      this.mainGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mainGrid.Location = new System.Drawing.Point(0, 69);
      this.mainGrid.Name = "mainGrid";
      this.mainGrid.Size = new System.Drawing.Size(1290, 337);
      this.mainGrid.TabIndex = 1;
      this.mainGrid.Text = "mainGrid";
      this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
      this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
      // 
      // workDataSource
      // 
      ultraDataColumn6.DataType = typeof(System.DateTime);
      ultraDataColumn7.DataType = typeof(int);
      ultraDataColumn8.DataType = typeof(bool);
      ultraDataColumn9.DataType = typeof(System.DateTime);
      ultraDataColumn10.DataType = typeof(bool);
      ultraDataColumn11.DataType = typeof(System.DateTime);
      ultraDataColumn12.DataType = typeof(bool);
      ultraDataColumn13.DataType = typeof(System.DateTime);
      ultraDataColumn15.DataType = typeof(bool);
      ultraDataColumn16.DataType = typeof(bool);
      ultraDataColumn17.DataType = typeof(double);
      ultraDataColumn18.DataType = typeof(double);
      ultraDataColumn19.DataType = typeof(double);
      ultraDataColumn20.DataType = typeof(double);
      ultraDataColumn21.DataType = typeof(double);
      ultraDataColumn23.DataType = typeof(double);
      ultraDataColumn25.DataType = typeof(bool);
      ultraDataColumn26.DataType = typeof(System.DateTime);
      this.workDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26});
      // 
      // progressTimer
      // 
      this.progressTimer.Tick += new System.EventHandler(this.progressTimer_Tick);
      // 
      // loadProgressBar
      // 
      this.loadProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.loadProgressBar.Location = new System.Drawing.Point(3, 3);
      this.loadProgressBar.Name = "loadProgressBar";
      this.loadProgressBar.Size = new System.Drawing.Size(961, 29);
      this.loadProgressBar.TabIndex = 0;
      this.loadProgressBar.Text = "[Formatted]";
      // 
      // topLayout
      // 
      this.topLayout.ColumnCount = 2;
      this.topLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
      this.topLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.topLayout.Controls.Add(this.stop, 1, 0);
      this.topLayout.Controls.Add(this.loadProgressBar, 0, 0);
      this.topLayout.Dock = System.Windows.Forms.DockStyle.Top;
      this.topLayout.Location = new System.Drawing.Point(0, 0);
      this.topLayout.Name = "topLayout";
      this.topLayout.RowCount = 1;
      this.topLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.topLayout.Size = new System.Drawing.Size(1290, 35);
      this.topLayout.TabIndex = 9;
      // 
      // stop
      // 
      appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.stop.Appearance = appearance12;
      this.stop.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.stop.Dock = System.Windows.Forms.DockStyle.Fill;
      this.stop.Location = new System.Drawing.Point(970, 3);
      this.stop.Name = "stop";
      this.stop.Size = new System.Drawing.Size(317, 29);
      this.stop.TabIndex = 1;
      this.stop.Text = "Stop";
      this.stop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.stop.Click += new System.EventHandler(this.stop_Click);
      // 
      // showHideControl
      // 
      this.showHideControl.Dock = System.Windows.Forms.DockStyle.Top;
      this.showHideControl.Location = new System.Drawing.Point(0, 35);
      this.showHideControl.Name = "showHideControl";
      this.showHideControl.Size = new System.Drawing.Size(1290, 34);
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
      this.expandPanel.Location = new System.Drawing.Point(0, 372);
      this.expandPanel.Name = "expandPanel";
      this.expandPanel.RowCount = 1;
      this.expandPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.expandPanel.Size = new System.Drawing.Size(1290, 34);
      this.expandPanel.TabIndex = 25;
      // 
      // collapseButton
      // 
      appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.collapseButton.Appearance = appearance13;
      this.collapseButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.collapseButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.collapseButton.Location = new System.Drawing.Point(648, 3);
      this.collapseButton.Name = "collapseButton";
      this.collapseButton.Size = new System.Drawing.Size(639, 28);
      this.collapseButton.TabIndex = 3;
      this.collapseButton.Text = "Collapse all Groups";
      this.collapseButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.collapseButton.Click += new System.EventHandler(this.collapseButton_Click);
      // 
      // expandButton
      // 
      appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.expandButton.Appearance = appearance14;
      this.expandButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
      this.expandButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.expandButton.Location = new System.Drawing.Point(3, 3);
      this.expandButton.Name = "expandButton";
      this.expandButton.Size = new System.Drawing.Size(639, 28);
      this.expandButton.TabIndex = 2;
      this.expandButton.Text = "Expand all Groups";
      this.expandButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.expandButton.Click += new System.EventHandler(this.expandButton_Click);
      // 
      // DateOfLastWorkForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(1290, 440);
      this.Controls.Add(this.expandPanel);
      this.Controls.Add(this.mainGrid);
      this.Controls.Add(this.showHideControl);
      this.Controls.Add(this.buttonPanel);
      this.Controls.Add(this.topLayout);
      this.KeyPreview = true;
      this.Name = "DateOfLastWorkForm";
      this.Text = "Date of last time recording for each case";
      this.Load += new System.EventHandler(this.DateOfLastWorkForm_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateOfLastWorkForm_KeyDown);
      this.buttonPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.workDataSource)).EndInit();
      this.topLayout.ResumeLayout(false);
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
    private System.Windows.Forms.Timer progressTimer;
    private Infragistics.Win.UltraWinProgressBar.UltraProgressBar loadProgressBar;
    private System.Windows.Forms.TableLayoutPanel topLayout;
    private Infragistics.Win.Misc.UltraButton stop;
    private ValreRo.ShowHideControl showHideControl;
    private Infragistics.Win.Misc.UltraButton selectClientButton;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource workDataSource;
    private System.Windows.Forms.TableLayoutPanel expandPanel;
    private Infragistics.Win.Misc.UltraButton collapseButton;
    private Infragistics.Win.Misc.UltraButton expandButton;
  }
}
