namespace MelbeNor {
	partial class WipForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components!=null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.TableLayoutPanel topLayout;
		private Infragistics.Win.Misc.UltraButton stop;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar loadProgressBar;
		private ValreRo.ShowHideControl showHideControl;
		private System.Windows.Forms.TableLayoutPanel buttonPanel;
		private Infragistics.Win.Misc.UltraButton exportButton;
		private Infragistics.Win.Misc.UltraButton printButton;
		private Infragistics.Win.Misc.UltraButton exitButton;
		private Infragistics.Win.Misc.UltraButton loadLayoutButton;
		private Infragistics.Win.Misc.UltraButton saveLayoutButton;
		private Infragistics.Win.Misc.UltraButton selectClientButton;
		private System.Windows.Forms.Timer progressTimer;
		private Infragistics.Win.UltraWinGrid.UltraGrid mainGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource costTypeDataSource;
		private Infragistics.Win.UltraWinGrid.UltraCombo costTypeCombo;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource fixedFeeDataSource;
		private Infragistics.Win.UltraWinGrid.UltraCombo fixedFeeCombo;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource classDataSource;
		private Infragistics.Win.UltraWinGrid.UltraCombo claimClassCombo;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource workDataSource;
		private System.Windows.Forms.TableLayoutPanel expandPanel;
		private Infragistics.Win.Misc.UltraButton collapseButton;
		private Infragistics.Win.Misc.UltraButton expandButton;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CostType");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contract No");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UFN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Office Code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("First Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Claim Class");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Archived");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ufn Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Min");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hr (Dec)");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cost Type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fixed Fee");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mileage");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cost");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enhanced");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enhanced %");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WorkstationID");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Contract No");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UFN");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Office Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Surname");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("First Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Claim Class");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Archived");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ufn Date");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Hr");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Min");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Hr (Dec)");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cost Type");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fixed Fee");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rate");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mileage");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cost");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Enhanced");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Enhanced %");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RecordID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("WorkstationID");
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			this.claimClassCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.classDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.costTypeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.costTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.fixedFeeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.fixedFeeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.topLayout = new System.Windows.Forms.TableLayoutPanel();
			this.stop = new Infragistics.Win.Misc.UltraButton();
			this.loadProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.showHideControl = new ValreRo.ShowHideControl();
			this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
			this.exportButton = new Infragistics.Win.Misc.UltraButton();
			this.printButton = new Infragistics.Win.Misc.UltraButton();
			this.exitButton = new Infragistics.Win.Misc.UltraButton();
			this.loadLayoutButton = new Infragistics.Win.Misc.UltraButton();
			this.saveLayoutButton = new Infragistics.Win.Misc.UltraButton();
			this.selectClientButton = new Infragistics.Win.Misc.UltraButton();
			this.progressTimer = new System.Windows.Forms.Timer(this.components);
			this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.workDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.expandPanel = new System.Windows.Forms.TableLayoutPanel();
			this.collapseButton = new Infragistics.Win.Misc.UltraButton();
			this.expandButton = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.claimClassCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.classDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeDataSource)).BeginInit();
			this.topLayout.SuspendLayout();
			this.buttonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.workDataSource)).BeginInit();
			this.expandPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// claimClassCombo
			// 
			this.claimClassCombo.CheckedListSettings.CheckStateMember = "";
			this.claimClassCombo.DataMember = "Band 0";
			this.claimClassCombo.DataSource = this.classDataSource;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.claimClassCombo.DisplayLayout.Appearance = appearance20;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "Class";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 178;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
			this.claimClassCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.claimClassCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.claimClassCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.claimClassCombo.DisplayLayout.GroupByBox.Appearance = appearance21;
			appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
			this.claimClassCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
			this.claimClassCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance23.BackColor2 = System.Drawing.SystemColors.Control;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
			this.claimClassCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
			this.claimClassCombo.DisplayLayout.MaxColScrollRegions = 1;
			this.claimClassCombo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.claimClassCombo.DisplayLayout.Override.ActiveCellAppearance = appearance24;
			appearance25.BackColor = System.Drawing.SystemColors.Highlight;
			appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.claimClassCombo.DisplayLayout.Override.ActiveRowAppearance = appearance25;
			this.claimClassCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.claimClassCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance26.BackColor = System.Drawing.SystemColors.Window;
			this.claimClassCombo.DisplayLayout.Override.CardAreaAppearance = appearance26;
			appearance27.BorderColor = System.Drawing.Color.Silver;
			appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.claimClassCombo.DisplayLayout.Override.CellAppearance = appearance27;
			this.claimClassCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.claimClassCombo.DisplayLayout.Override.CellPadding = 0;
			appearance28.BackColor = System.Drawing.SystemColors.Control;
			appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance28.BorderColor = System.Drawing.SystemColors.Window;
			this.claimClassCombo.DisplayLayout.Override.GroupByRowAppearance = appearance28;
			appearance29.TextHAlignAsString = "Left";
			this.claimClassCombo.DisplayLayout.Override.HeaderAppearance = appearance29;
			this.claimClassCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.claimClassCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance30.BackColor = System.Drawing.SystemColors.Window;
			appearance30.BorderColor = System.Drawing.Color.Silver;
			this.claimClassCombo.DisplayLayout.Override.RowAppearance = appearance30;
			this.claimClassCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
			this.claimClassCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
			this.claimClassCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.claimClassCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.claimClassCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.claimClassCombo.DisplayMember = "Status";
			this.claimClassCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.claimClassCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.claimClassCombo.Location = new System.Drawing.Point(414, 225);
			this.claimClassCombo.Name = "claimClassCombo";
			this.claimClassCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.claimClassCombo.Size = new System.Drawing.Size(100, 22);
			this.claimClassCombo.TabIndex = 26;
			this.claimClassCombo.ValueMember = "Value";
			this.claimClassCombo.Visible = false;
			// 
			// classDataSource
			// 
			this.classDataSource.AllowAdd = false;
			this.classDataSource.AllowDelete = false;
			ultraDataColumn1.DataType = typeof(int);
			this.classDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
			this.classDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        0,
                        "Status",
                        "CI"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        1,
                        "Status",
                        "CP"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        2,
                        "Status",
                        "A&R"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        3,
                        "Status",
                        "PL"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        4,
                        "Status",
                        "ACW"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        5,
                        "Status",
                        "CC"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        6,
                        "Status",
                        "S51"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        8,
                        "Status",
                        "PC"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        99,
                        "Status",
                        "N/C"})});
			// 
			// costTypeCombo
			// 
			this.costTypeCombo.CheckedListSettings.CheckStateMember = "";
			this.costTypeCombo.DataMember = "Band 0";
			this.costTypeCombo.DataSource = this.costTypeDataSource;
			appearance32.BackColor = System.Drawing.Color.White;
			this.costTypeCombo.DisplayLayout.Appearance = appearance32;
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn4.Header.VisiblePosition = 1;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
			this.costTypeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.costTypeCombo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.costTypeCombo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.costTypeCombo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance33.BackColor = System.Drawing.Color.Transparent;
			this.costTypeCombo.DisplayLayout.Override.CardAreaAppearance = appearance33;
			this.costTypeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.costTypeCombo.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance34.FontData.BoldAsString = "True";
			appearance34.FontData.Name = "Arial";
			appearance34.FontData.SizeInPoints = 10F;
			appearance34.ForeColor = System.Drawing.Color.White;
			appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.costTypeCombo.DisplayLayout.Override.HeaderAppearance = appearance34;
			this.costTypeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.costTypeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance35;
			appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.costTypeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance36;
			this.costTypeCombo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.costTypeCombo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.costTypeCombo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.costTypeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.costTypeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.costTypeCombo.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.costTypeCombo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.costTypeCombo.DisplayMember = "Description";
			this.costTypeCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.costTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.costTypeCombo.Location = new System.Drawing.Point(414, 263);
			this.costTypeCombo.Name = "costTypeCombo";
			this.costTypeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.costTypeCombo.Size = new System.Drawing.Size(100, 22);
			this.costTypeCombo.TabIndex = 14;
			this.costTypeCombo.ValueMember = "CostType";
			this.costTypeCombo.Visible = false;
			// 
			// costTypeDataSource
			// 
			this.costTypeDataSource.AllowAdd = false;
			this.costTypeDataSource.AllowDelete = false;
			ultraDataColumn3.DataType = typeof(int);
			this.costTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});
			this.costTypeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "CostType",
                        0,
                        "Description",
                        "-------"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "CostType",
                        1,
                        "Description",
                        "Profit"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "CostType",
                        2,
                        "Description",
                        "Disb."}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "CostType",
                        3,
                        "Description",
                        "Travel"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "CostType",
                        4,
                        "Description",
                        "Waiting"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "CostType",
                        6,
                        "Description",
                        "Non-Charge"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "CostType",
                        7,
                        "Description",
                        "Pay on Acc."})});
			// 
			// fixedFeeCombo
			// 
			this.fixedFeeCombo.CheckedListSettings.CheckStateMember = "";
			this.fixedFeeCombo.DataMember = "Band 0";
			this.fixedFeeCombo.DataSource = this.fixedFeeDataSource;
			appearance37.BackColor = System.Drawing.Color.White;
			this.fixedFeeCombo.DisplayLayout.Appearance = appearance37;
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
			this.fixedFeeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.fixedFeeCombo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.fixedFeeCombo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.fixedFeeCombo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance38.BackColor = System.Drawing.Color.Transparent;
			this.fixedFeeCombo.DisplayLayout.Override.CardAreaAppearance = appearance38;
			this.fixedFeeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.fixedFeeCombo.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance39.FontData.BoldAsString = "True";
			appearance39.FontData.Name = "Arial";
			appearance39.FontData.SizeInPoints = 10F;
			appearance39.ForeColor = System.Drawing.Color.White;
			appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.fixedFeeCombo.DisplayLayout.Override.HeaderAppearance = appearance39;
			this.fixedFeeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.fixedFeeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance40;
			appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.fixedFeeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance41;
			this.fixedFeeCombo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.fixedFeeCombo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.fixedFeeCombo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.fixedFeeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.fixedFeeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.fixedFeeCombo.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.fixedFeeCombo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.fixedFeeCombo.DisplayMember = "Description";
			this.fixedFeeCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.fixedFeeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fixedFeeCombo.Location = new System.Drawing.Point(414, 301);
			this.fixedFeeCombo.Name = "fixedFeeCombo";
			this.fixedFeeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.fixedFeeCombo.Size = new System.Drawing.Size(100, 22);
			this.fixedFeeCombo.TabIndex = 25;
			this.fixedFeeCombo.ValueMember = "Value";
			this.fixedFeeCombo.Visible = false;
			// 
			// fixedFeeDataSource
			// 
			this.fixedFeeDataSource.AllowAdd = false;
			this.fixedFeeDataSource.AllowDelete = false;
			ultraDataColumn5.DataType = typeof(int);
			this.fixedFeeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
			this.fixedFeeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        0,
                        "Description",
                        "NO"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        1,
                        "Description",
                        "YES"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        2,
                        "Description",
                        "YES (S)"})});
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
			this.topLayout.Size = new System.Drawing.Size(951, 35);
			this.topLayout.TabIndex = 10;
			// 
			// stop
			// 
			appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.stop.Appearance = appearance42;
			this.stop.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.stop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stop.Location = new System.Drawing.Point(716, 3);
			this.stop.Name = "stop";
			this.stop.Size = new System.Drawing.Size(232, 29);
			this.stop.TabIndex = 1;
			this.stop.Text = "Stop";
			this.stop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.stop.Click += new System.EventHandler(this.stop_Click);
			// 
			// loadProgressBar
			// 
			this.loadProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loadProgressBar.Location = new System.Drawing.Point(3, 3);
			this.loadProgressBar.Name = "loadProgressBar";
			this.loadProgressBar.Size = new System.Drawing.Size(707, 29);
			this.loadProgressBar.TabIndex = 0;
			this.loadProgressBar.Text = "[Formatted]";
			// 
			// showHideControl
			// 
			this.showHideControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.showHideControl.Location = new System.Drawing.Point(0, 35);
			this.showHideControl.Name = "showHideControl";
			this.showHideControl.Size = new System.Drawing.Size(951, 34);
			this.showHideControl.TabIndex = 11;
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
			this.buttonPanel.Location = new System.Drawing.Point(0, 526);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.RowCount = 1;
			this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.buttonPanel.Size = new System.Drawing.Size(951, 34);
			this.buttonPanel.TabIndex = 12;
			// 
			// exportButton
			// 
			appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.exportButton.Appearance = appearance43;
			this.exportButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.exportButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exportButton.Enabled = false;
			this.exportButton.Location = new System.Drawing.Point(161, 3);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new System.Drawing.Size(152, 28);
			this.exportButton.TabIndex = 1;
			this.exportButton.Text = "Export";
			this.exportButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
			// 
			// printButton
			// 
			appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.printButton.Appearance = appearance44;
			this.printButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.printButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printButton.Enabled = false;
			this.printButton.Location = new System.Drawing.Point(3, 3);
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(152, 28);
			this.printButton.TabIndex = 0;
			this.printButton.Text = "Print";
			this.printButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			// 
			// exitButton
			// 
			appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.exitButton.Appearance = appearance45;
			this.exitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.exitButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.exitButton.Enabled = false;
			this.exitButton.Location = new System.Drawing.Point(793, 3);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(155, 28);
			this.exitButton.TabIndex = 5;
			this.exitButton.Text = "Exit";
			this.exitButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// loadLayoutButton
			// 
			appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.loadLayoutButton.Appearance = appearance46;
			this.loadLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.loadLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loadLayoutButton.Enabled = false;
			this.loadLayoutButton.Location = new System.Drawing.Point(635, 3);
			this.loadLayoutButton.Name = "loadLayoutButton";
			this.loadLayoutButton.Size = new System.Drawing.Size(152, 28);
			this.loadLayoutButton.TabIndex = 4;
			this.loadLayoutButton.Text = "Load Layout";
			this.loadLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.loadLayoutButton.Click += new System.EventHandler(this.loadLayoutButton_Click);
			// 
			// saveLayoutButton
			// 
			appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.saveLayoutButton.Appearance = appearance47;
			this.saveLayoutButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.saveLayoutButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.saveLayoutButton.Enabled = false;
			this.saveLayoutButton.Location = new System.Drawing.Point(477, 3);
			this.saveLayoutButton.Name = "saveLayoutButton";
			this.saveLayoutButton.Size = new System.Drawing.Size(152, 28);
			this.saveLayoutButton.TabIndex = 3;
			this.saveLayoutButton.Text = "Save Layout";
			this.saveLayoutButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.saveLayoutButton.Click += new System.EventHandler(this.saveLayoutButton_Click);
			// 
			// selectClientButton
			// 
			appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.selectClientButton.Appearance = appearance48;
			this.selectClientButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.selectClientButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectClientButton.Enabled = false;
			this.selectClientButton.Location = new System.Drawing.Point(319, 3);
			this.selectClientButton.Name = "selectClientButton";
			this.selectClientButton.Size = new System.Drawing.Size(152, 28);
			this.selectClientButton.TabIndex = 2;
			this.selectClientButton.Text = "Select Client";
			this.selectClientButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.selectClientButton.Click += new System.EventHandler(this.selectClientButton_Click);
			// 
			// progressTimer
			// 
			this.progressTimer.Tick += new System.EventHandler(this.progressTimer_Tick);
			// 
			// mainGrid
			// 
			this.mainGrid.DataMember = "Band 0";
			this.mainGrid.DataSource = this.workDataSource;
			appearance49.BackColor = System.Drawing.Color.White;
			this.mainGrid.DisplayLayout.Appearance = appearance49;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn7.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			ultraGridColumn7.MaskInput = "\\CRM\\/AA\\/AAAAAA\\/A";
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn9.Header.VisiblePosition = 3;
			ultraGridColumn10.Header.VisiblePosition = 4;
			ultraGridColumn11.Header.VisiblePosition = 5;
			ultraGridColumn12.EditorComponent = this.claimClassCombo;
			ultraGridColumn12.Header.VisiblePosition = 6;
			ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn13.Header.VisiblePosition = 7;
			ultraGridColumn14.Format = "dd/MM/yyyy";
			ultraGridColumn14.Header.VisiblePosition = 8;
			ultraGridColumn15.Header.VisiblePosition = 9;
			ultraGridColumn16.Header.VisiblePosition = 2;
			ultraGridColumn17.Header.VisiblePosition = 10;
			ultraGridColumn18.Header.VisiblePosition = 11;
			ultraGridColumn19.Header.VisiblePosition = 12;
			ultraGridColumn20.EditorComponent = this.costTypeCombo;
			ultraGridColumn20.Header.VisiblePosition = 13;
			ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn21.Format = "\x00A3#,##0.00";
			ultraGridColumn21.Header.VisiblePosition = 14;
			ultraGridColumn22.EditorComponent = this.fixedFeeCombo;
			ultraGridColumn22.Header.VisiblePosition = 15;
			ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn23.Format = "\x00A3#,##0.00";
			ultraGridColumn23.Header.VisiblePosition = 16;
			ultraGridColumn24.Header.VisiblePosition = 17;
			ultraGridColumn25.Format = "\x00A3#,##0.00";
			ultraGridColumn25.Header.VisiblePosition = 18;
			ultraGridColumn26.Header.VisiblePosition = 19;
			ultraGridColumn27.Header.VisiblePosition = 20;
			ultraGridColumn28.Header.VisiblePosition = 21;
			ultraGridColumn29.Header.VisiblePosition = 22;
			ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
			this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
			this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mainGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.mainGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.mainGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance50.BackColor = System.Drawing.Color.Transparent;
			this.mainGrid.DisplayLayout.Override.CardAreaAppearance = appearance50;
			appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance51.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance51.FontData.BoldAsString = "True";
			appearance51.FontData.Name = "Arial";
			appearance51.FontData.SizeInPoints = 10F;
			appearance51.ForeColor = System.Drawing.Color.White;
			appearance51.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mainGrid.DisplayLayout.Override.HeaderAppearance = appearance51;
			this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mainGrid.DisplayLayout.Override.RowSelectorAppearance = appearance52;
			appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mainGrid.DisplayLayout.Override.SelectedRowAppearance = appearance53;
			this.mainGrid.DisplayLayout.UseFixedHeaders = true;
			this.mainGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mainGrid.Location = new System.Drawing.Point(0, 69);
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(951, 457);
			this.mainGrid.TabIndex = 13;
			this.mainGrid.Text = "mainGrid";
			this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
			this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
			// 
			// workDataSource
			// 
			ultraDataColumn12.DataType = typeof(int);
			ultraDataColumn13.DataType = typeof(bool);
			ultraDataColumn14.DataType = typeof(System.DateTime);
			ultraDataColumn15.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn15.DataType = typeof(System.DateTime);
			ultraDataColumn17.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn17.DataType = typeof(int);
			ultraDataColumn18.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn18.DataType = typeof(int);
			ultraDataColumn19.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn19.DataType = typeof(double);
			ultraDataColumn20.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn20.DataType = typeof(int);
			ultraDataColumn21.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn21.DataType = typeof(double);
			ultraDataColumn22.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn22.DataType = typeof(int);
			ultraDataColumn23.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn23.DataType = typeof(double);
			ultraDataColumn24.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn24.DataType = typeof(int);
			ultraDataColumn25.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn25.DataType = typeof(double);
			ultraDataColumn26.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn26.DataType = typeof(bool);
			ultraDataColumn27.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn27.DataType = typeof(int);
			ultraDataColumn28.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			ultraDataColumn29.AllowDBNull = Infragistics.Win.DefaultableBoolean.True;
			this.workDataSource.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29});
			// 
			// expandPanel
			// 
			this.expandPanel.ColumnCount = 2;
			this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.expandPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.expandPanel.Controls.Add(this.collapseButton, 0, 0);
			this.expandPanel.Controls.Add(this.expandButton, 0, 0);
			this.expandPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.expandPanel.Location = new System.Drawing.Point(0, 492);
			this.expandPanel.Name = "expandPanel";
			this.expandPanel.RowCount = 1;
			this.expandPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.expandPanel.Size = new System.Drawing.Size(951, 34);
			this.expandPanel.TabIndex = 27;
			// 
			// collapseButton
			// 
			appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.collapseButton.Appearance = appearance54;
			this.collapseButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.collapseButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapseButton.Location = new System.Drawing.Point(478, 3);
			this.collapseButton.Name = "collapseButton";
			this.collapseButton.Size = new System.Drawing.Size(470, 28);
			this.collapseButton.TabIndex = 3;
			this.collapseButton.Text = "Collapse all Groups";
			this.collapseButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.collapseButton.Click += new System.EventHandler(this.collapseButton_Click);
			// 
			// expandButton
			// 
			appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.expandButton.Appearance = appearance55;
			this.expandButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FormCaptionButton;
			this.expandButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.expandButton.Location = new System.Drawing.Point(3, 3);
			this.expandButton.Name = "expandButton";
			this.expandButton.Size = new System.Drawing.Size(469, 28);
			this.expandButton.TabIndex = 2;
			this.expandButton.Text = "Expand all Groups";
			this.expandButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.expandButton.Click += new System.EventHandler(this.expandButton_Click);
			// 
			// WipForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(951, 560);
			this.Controls.Add(this.expandPanel);
			this.Controls.Add(this.claimClassCombo);
			this.Controls.Add(this.fixedFeeCombo);
			this.Controls.Add(this.costTypeCombo);
			this.Controls.Add(this.mainGrid);
			this.Controls.Add(this.buttonPanel);
			this.Controls.Add(this.showHideControl);
			this.Controls.Add(this.topLayout);
			this.KeyPreview = true;
			this.Name = "WipForm";
			this.Text = "WipForm";
			this.Load += new System.EventHandler(this.WipForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WipForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.claimClassCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.classDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costTypeDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fixedFeeDataSource)).EndInit();
			this.topLayout.ResumeLayout(false);
			this.buttonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.workDataSource)).EndInit();
			this.expandPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
