namespace DrataVo
{
    partial class BLAidFeeEarnersControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccessFeeEarnerDetails", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerReference", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EarnerType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CrownCourtGrade");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PercentagePaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeEarnerDetailsLastUpdate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeEarnerDetailsLastEditor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeEarnerDetailsCreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeEarnerDetailsCreationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NotesButton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Grade");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("FeeEarners");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Earners");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Defaults");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DefaultEarner");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DefaultAgent");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Data");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DefaultEarner");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DefaultAgent");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.feeEarnersSet = new DrataVo.FeeEarnersSet();
            this.typeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.crownCourtGradeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mainTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridTypeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.gridCrownCourtGradeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.addPanel = new System.Windows.Forms.TableLayoutPanel();
            this.referenceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.typeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.surnameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.firstNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ccGradeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.percentagePaidLabel = new Infragistics.Win.Misc.UltraLabel();
            this.referenceEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.typeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.surnameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.firstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ccGradeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.percentagePaidEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.notesButton = new Infragistics.Win.Misc.UltraButton();
            this.addRecordButton = new Infragistics.Win.Misc.UltraButton();
            this.defaultEarnerLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.addPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainImageList
            // 
            this.mainImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.mainImageList.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DesignerFlags = 1;
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            this.mainToolbarsManager.ImageListSmall = this.mainImageList;
            this.mainToolbarsManager.Office2007UICompatibility = false;
            this.mainToolbarsManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            ribbonTab1.Caption = "Fee Earners";
            ribbonGroup1.Caption = "Earners";
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ribbonGroup2.Caption = "Defaults";
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5});
            ribbonGroup3.Caption = "Data";
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            ribbonGroup4.Caption = "Output";
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9});
            ribbonGroup5.Caption = "Options";
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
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
            buttonTool11.SharedPropsInternal.Caption = "Add";
            buttonTool11.SharedPropsInternal.ToolTipText = "Add the fee earner entered below";
            buttonTool12.SharedPropsInternal.Caption = "Archive";
            buttonTool12.SharedPropsInternal.Enabled = false;
            buttonTool13.SharedPropsInternal.Caption = "Restore";
            buttonTool13.SharedPropsInternal.Enabled = false;
            buttonTool14.SharedPropsInternal.Caption = "Default Earner";
            buttonTool14.SharedPropsInternal.Enabled = false;
            buttonTool15.SharedPropsInternal.Caption = "Default Agent";
            buttonTool15.SharedPropsInternal.Enabled = false;
            buttonTool16.SharedPropsInternal.Caption = "Update";
            buttonTool16.SharedPropsInternal.Enabled = false;
            buttonTool17.SharedPropsInternal.Caption = "Rollback";
            buttonTool18.SharedPropsInternal.Caption = "Export";
            buttonTool18.SharedPropsInternal.ToolTipText = "Export Grid";
            buttonTool19.SharedPropsInternal.Caption = "Print Grid";
            buttonTool19.SharedPropsInternal.ToolTipText = "Print Grid";
            buttonTool20.SharedPropsInternal.Caption = "Reset Grid";
            buttonTool20.SharedPropsInternal.ToolTipText = "Reset Grid";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            // 
            // _BLAidFeeEarnersControl_Toolbars_Dock_Area_Left
            // 
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Left.Name = "_BLAidFeeEarnersControl_Toolbars_Dock_Area_Left";
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 370);
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidFeeEarnersControl_Toolbars_Dock_Area_Right
            // 
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Right.Name = "_BLAidFeeEarnersControl_Toolbars_Dock_Area_Right";
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 370);
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidFeeEarnersControl_Toolbars_Dock_Area_Top
            // 
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Top.Name = "_BLAidFeeEarnersControl_Toolbars_Dock_Area_Top";
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(900, 120);
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            // 
            // _BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom
            // 
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom";
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(900, 0);
            this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // feeEarnersSet
            // 
            this.feeEarnersSet.DataSetName = "FeeEarnersSet";
            // 
            // typeDataSource
            // 
            ultraDataColumn1.DataType = typeof(short);
            this.typeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.typeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)0, "Description", "Solicitor"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)1, "Description", "Sol. (Crime Sup.)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)2, "Description", "Duty Sol."}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)3, "Description", "Duty Sol. (Crime Sup.)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)4, "Description", "Acc. Rep."}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)5, "Description", "Acc. Rep. (Crime Sup.)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)6, "Description", "Acc. Rep.e (FILEX Sup.)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)7, "Description", "Prob. Rep."}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)8, "Description", "Other non-Sol. staff"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)9, "Description", "Non-employed design. f.e."}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)10, "Description", "Non-desig. f.e."}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)11, "Description", "Agent"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Type", (short)12, "Description", "Barrister"})});
            // 
            // crownCourtGradeDataSource
            // 
            this.crownCourtGradeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3});
            this.crownCourtGradeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Grade", "A"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Grade", "B"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "Grade", "C"})});
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mainTabControl.Controls.Add(this.mainTabPageControl);
            this.mainTabControl.Controls.Add(this.ultraTabPageControl2);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 120);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.mainGrid});
            this.mainTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.mainTabControl.Size = new System.Drawing.Size(900, 290);
            this.mainTabControl.TabIndex = 0;
            ultraTab1.Key = "Current";
            ultraTab1.TabPage = this.mainTabPageControl;
            ultraTab1.Text = "Current";
            ultraTab2.Key = "Archived";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Archived";
            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mainTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.mainGrid);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(900, 266);
            // 
            // mainTabPageControl
            // 
            this.mainTabPageControl.Location = new System.Drawing.Point(0, 24);
            this.mainTabPageControl.Name = "mainTabPageControl";
            this.mainTabPageControl.Size = new System.Drawing.Size(900, 266);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(900, 266);
            // 
            // mainGrid
            // 
            this.mainGrid.DataMember = "AccessFeeEarnerDetails";
            this.mainGrid.DataSource = this.feeEarnersSet;
            ultraGridColumn1.Header.Caption = "Ref";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Type";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.EditorComponent = this.gridTypeCombo;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "First Name";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "CC Grade";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.EditorComponent = this.gridCrownCourtGradeCombo;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Header.VisiblePosition = 12;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "% Paid";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.MinValue = 0;
            ultraGridColumn7.MaxValue = 100;
            ultraGridColumn8.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn8.Header.Caption = "Last Update";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Last Editor";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "Created By";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Format = "dd/MM/yy HH:mm:ss";
            ultraGridColumn12.Header.Caption = "Creation Date";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "Notes";
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn13.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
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
            ultraGridColumn13});
            this.mainGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mainGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mainGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mainGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.mainGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mainGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mainGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mainGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 0);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(900, 266);
            this.mainGrid.TabIndex = 0;
            this.mainGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.mainGrid_AfterSelectChange);
            this.mainGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.FeeEarnerGrid_CellChange);
            this.mainGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.FeeEarnerGrid_ClickCellButton);
            this.mainGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.FeeEarnerGrid_AfterRowInsert);
            this.mainGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.FeeEarnerGrid_InitializeRow);
            this.mainGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FeeEarnerGrid_InitializeLayout);
            this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
            // 
            // gridTypeCombo
            // 
            this.gridTypeCombo.DataSource = this.typeDataSource;
            this.gridTypeCombo.DisplayMember = "Description";
            this.gridTypeCombo.ValueMember = "Type";
            this.gridTypeCombo.Name = "gridTypeCombo";
            this.gridTypeCombo.Visible = false;
            // 
            // gridCrownCourtGradeCombo
            // 
            this.gridCrownCourtGradeCombo.DataSource = this.crownCourtGradeDataSource;
            this.gridCrownCourtGradeCombo.DisplayMember = "Grade";
            this.gridCrownCourtGradeCombo.ValueMember = "Grade";
            this.gridCrownCourtGradeCombo.Name = "gridCrownCourtGradeCombo";
            this.gridCrownCourtGradeCombo.Visible = false;
            // 
            // addPanel
            // 
            this.addPanel.ColumnCount = 8;
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.addPanel.Controls.Add(this.referenceLabel, 0, 0);
            this.addPanel.Controls.Add(this.typeLabel, 1, 0);
            this.addPanel.Controls.Add(this.surnameLabel, 2, 0);
            this.addPanel.Controls.Add(this.firstNameLabel, 3, 0);
            this.addPanel.Controls.Add(this.ccGradeLabel, 4, 0);
            this.addPanel.Controls.Add(this.percentagePaidLabel, 5, 0);
            this.addPanel.Controls.Add(this.referenceEditor, 0, 1);
            this.addPanel.Controls.Add(this.typeCombo, 1, 1);
            this.addPanel.Controls.Add(this.surnameEditor, 2, 1);
            this.addPanel.Controls.Add(this.firstNameEditor, 3, 1);
            this.addPanel.Controls.Add(this.ccGradeCombo, 4, 1);
            this.addPanel.Controls.Add(this.percentagePaidEditor, 5, 1);
            this.addPanel.Controls.Add(this.notesButton);
            this.addPanel.SetColumn(this.notesButton, 6);
            this.addPanel.SetRow(this.notesButton, 1);
            this.addPanel.Controls.Add(this.addRecordButton, 7, 1);
            this.addPanel.Controls.Add(this.defaultEarnerLabel, 0, 2);
            this.addPanel.SetColumnSpan(this.defaultEarnerLabel, 8);
            this.addPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.addPanel.Location = new System.Drawing.Point(0, 410);
            this.addPanel.Name = "addPanel";
            this.addPanel.RowCount = 3;
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.addPanel.Size = new System.Drawing.Size(900, 80);
            this.addPanel.TabIndex = 1;
            // 
            // referenceLabel
            // 
            this.referenceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.referenceLabel.Name = "referenceLabel";
            this.referenceLabel.Text = "Reference";
            // 
            // typeLabel
            // 
            this.typeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Text = "Type";
            // 
            // surnameLabel
            // 
            this.surnameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surnameLabel.Name = "surnameLabel";
            this.surnameLabel.Text = "Surname";
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Text = "First Name";
            // 
            // ccGradeLabel
            // 
            this.ccGradeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccGradeLabel.Name = "ccGradeLabel";
            this.ccGradeLabel.Text = "CC Grade";
            // 
            // percentagePaidLabel
            // 
            this.percentagePaidLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.percentagePaidLabel.Name = "percentagePaidLabel";
            this.percentagePaidLabel.Text = "% Paid";
            this.percentagePaidLabel.Visible = false;
            // 
            // referenceEditor
            // 
            this.referenceEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.referenceEditor.Name = "referenceEditor";
            this.referenceEditor.TabIndex = 0;
            // 
            // typeCombo
            // 
            this.typeCombo.DataSource = this.typeDataSource;
            this.typeCombo.DisplayMember = "Description";
            this.typeCombo.ValueMember = "Type";
            this.typeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeCombo.Name = "typeCombo";
            this.typeCombo.TabIndex = 1;
            // 
            // surnameEditor
            // 
            this.surnameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.surnameEditor.Name = "surnameEditor";
            this.surnameEditor.TabIndex = 2;
            // 
            // firstNameEditor
            // 
            this.firstNameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firstNameEditor.Name = "firstNameEditor";
            this.firstNameEditor.TabIndex = 3;
            // 
            // ccGradeCombo
            // 
            this.ccGradeCombo.DataSource = this.crownCourtGradeDataSource;
            this.ccGradeCombo.DisplayMember = "Grade";
            this.ccGradeCombo.ValueMember = "Grade";
            this.ccGradeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccGradeCombo.Name = "ccGradeCombo";
            this.ccGradeCombo.TabIndex = 4;
            // 
            // percentagePaidEditor
            // 
            this.percentagePaidEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.percentagePaidEditor.MaxValue = 100;
            this.percentagePaidEditor.MinValue = 0;
            this.percentagePaidEditor.Name = "percentagePaidEditor";
            this.percentagePaidEditor.TabIndex = 5;
            this.percentagePaidEditor.Value = 100;
            this.percentagePaidEditor.Visible = false;
            // 
            // notesButton
            // 
            this.notesButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesButton.Name = "notesButton";
            this.notesButton.TabIndex = 6;
            this.notesButton.Text = "Notes...";
            this.notesButton.Click += new System.EventHandler(this.notesButton_Click);
            // 
            // addRecordButton
            // 
            this.addRecordButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addRecordButton.Name = "addRecordButton";
            this.addRecordButton.TabIndex = 7;
            this.addRecordButton.Text = "Add";
            this.addRecordButton.Click += new System.EventHandler(this.addRecordButton_Click);
            // 
            // defaultEarnerLabel
            // 
            this.defaultEarnerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultEarnerLabel.Name = "defaultEarnerLabel";
            // 
            // BLAidFeeEarnersControl
            // 
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.addPanel);
            this.Controls.Add(this.gridTypeCombo);
            this.Controls.Add(this.gridCrownCourtGradeCombo);
            this.Controls.Add(this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._BLAidFeeEarnersControl_Toolbars_Dock_Area_Top);
            this.Name = "BLAidFeeEarnersControl";
            this.Size = new System.Drawing.Size(900, 490);
            this.Load += new System.EventHandler(this.BLAidFeeEarnersControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.addPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
