namespace BrivaDex
{
    
    public partial class BLAidClientControl : System.Windows.Forms.UserControl, 
            AlbeZo.IFeeEarnerConsumer, BLAidViewInterface.IFrameControl, 
            BLAidClientDetails.IClientDetailsConsumer, BLAidClientRecords.IClientRecordsConsumer, 
            IClaimViewer, TeldaLin.IDiagnosticsDisplay
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLAidClientControl));
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextAdd_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextCopy_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextPaste_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextUpdate_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Update");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextRollback_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextArchive_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextRestore_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextExport_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextClientReport_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClientReport");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextShortClientReport_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShortClientReport");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextFileNote_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FileNote");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextCaseCompletion_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CaseCompletion");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextPrintGrid_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ContextResetGrid_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CurrentCostCodes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostID", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationalCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LondonCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtraDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Visible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClaimClass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FixedFee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N2014MARCH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("L2014MARCH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N2015JULY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("L2015JULY");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _IndividualCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _IndividualDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndividualDescription");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            appearance3.Image = "cancel1.bmp";
            _ContextAdd_0.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = "cancel1.bmp";
            _ContextAdd_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            _ContextAdd_0.SharedPropsInternal.Caption = "Add";
            appearance5.Image = "add1.bmp";
            _ContextCopy_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            _ContextCopy_0.SharedPropsInternal.Caption = "Copy";
            appearance6.Image = "add2.bmp";
            _ContextPaste_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            _ContextPaste_0.SharedPropsInternal.Caption = "Paste";
            appearance7.Image = "cds8.bmp";
            _ContextUpdate_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            _ContextUpdate_0.SharedPropsInternal.Caption = "Update";
            appearance8.Image = "cds9.bmp";
            _ContextRollback_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            _ContextRollback_0.SharedPropsInternal.Caption = "Rollback";
            appearance9.Image = "comp3.bmp";
            _ContextArchive_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            _ContextArchive_0.SharedPropsInternal.Caption = "Archive";
            appearance10.Image = "comp4.bmp";
            _ContextRestore_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            _ContextRestore_0.SharedPropsInternal.Caption = "Restore";
            appearance11.Image = "archive2.bmp";
            _ContextExport_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            _ContextExport_0.SharedPropsInternal.Caption = "Export";
            appearance12.Image = "cds11.bmp";
            _ContextClientReport_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            _ContextClientReport_0.SharedPropsInternal.Caption = "Client Report";
            appearance13.Image = "cds11.bmp";
            _ContextShortClientReport_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            _ContextShortClientReport_0.SharedPropsInternal.Caption = "Short Client Report";
            appearance14.Image = "earner1.bmp";
            _ContextFileNote_0.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            appearance15.Image = "cds11.bmp";
            _ContextFileNote_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            _ContextFileNote_0.SharedPropsInternal.Caption = "File Note";
            appearance16.Image = "comp2.bmp";
            _ContextCaseCompletion_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            _ContextCaseCompletion_0.SharedPropsInternal.Caption = "Case Completion";
            appearance17.Image = "archive1.bmp";
            _ContextPrintGrid_0.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = "archive1.bmp";
            _ContextPrintGrid_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            _ContextPrintGrid_0.SharedPropsInternal.Caption = "Print Grid";
            appearance19.Image = "resize.bmp";
            _ContextResetGrid_0.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = "resize.bmp";
            _ContextResetGrid_0.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            _ContextResetGrid_0.SharedPropsInternal.Caption = "Reset Grid";
            this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _ContextAdd_0,
            _ContextCopy_0,
            _ContextPaste_0,
            _ContextUpdate_0,
            _ContextRollback_0,
            _ContextArchive_0,
            _ContextRestore_0,
            _ContextExport_0,
            _ContextClientReport_0,
            _ContextShortClientReport_0,
            _ContextFileNote_0,
            _ContextCaseCompletion_0,
            _ContextPrintGrid_0,
            _ContextResetGrid_0});
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            this._BLAidClientControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidClientControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidClientControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BLAidClientControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidClientControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(735, 127);
            this._BLAidClientControl_Toolbars_Dock_Area_Right.Name = "_BLAidClientControl_Toolbars_Dock_Area_Right";
            this._BLAidClientControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 358);
            this._BLAidClientControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            this._BLAidClientControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidClientControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidClientControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BLAidClientControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidClientControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BLAidClientControl_Toolbars_Dock_Area_Top.Name = "_BLAidClientControl_Toolbars_Dock_Area_Top";
            this._BLAidClientControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(735, 127);
            this._BLAidClientControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 485);
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.Name = "_BLAidClientControl_Toolbars_Dock_Area_Bottom";
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(735, 0);
            this._BLAidClientControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            appearance2.Image = "cancel1.bmp";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.addButton.Appearance = appearance2;
            this.addButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.addButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addButton.ImageList = this.mainImageList;
            this.addButton.ImageSize = new System.Drawing.Size(32, 32);
            this.addButton.Location = new System.Drawing.Point(683, 3);
            this.addButton.Name = "addButton";
            this.addPanel.SetRowSpan(this.addButton, 4);
            this.addButton.Size = new System.Drawing.Size(49, 110);
            this.addButton.TabIndex = 28;
            this.addButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // addPanel
            // 
            this.addPanel.ColumnCount = 9;
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.addPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.addPanel.Controls.Add(this.clearButton, 8, 4);
            this.addPanel.Controls.Add(this.docButton, 5, 3);
            this.addPanel.Controls.Add(this.costCodeCombo, 1, 0);
            this.addPanel.Controls.Add(this.dateLabel, 0, 1);
            this.addPanel.Controls.Add(this.addButton, 8, 0);
            this.addPanel.Controls.Add(this.printedEditor, 7, 4);
            this.addPanel.Controls.Add(this.individualCodeCombo, 3, 4);
            this.addPanel.Controls.Add(this.costCodeLabel, 0, 0);
            this.addPanel.Controls.Add(this.hourLabel, 0, 2);
            this.addPanel.Controls.Add(this.earnerLabel, 4, 1);
            this.addPanel.Controls.Add(this.minLabel, 2, 2);
            this.addPanel.Controls.Add(this.mileageLabel, 4, 2);
            this.addPanel.Controls.Add(this.commentLabel, 0, 3);
            this.addPanel.Controls.Add(this.individualCodeLabel, 2, 4);
            this.addPanel.Controls.Add(this.percentCombo, 6, 4);
            this.addPanel.Controls.Add(this.hourCombo, 1, 2);
            this.addPanel.Controls.Add(this.minCombo, 3, 2);
            this.addPanel.Controls.Add(this.feeEarnerCombo, 5, 1);
            this.addPanel.Controls.Add(this.hearingTypeLabel, 0, 4);
            this.addPanel.Controls.Add(this.hearingTypeCombo, 1, 4);
            this.addPanel.Controls.Add(this.mileageEditor, 5, 2);
            this.addPanel.Controls.Add(this.letterButton, 4, 3);
            this.addPanel.Controls.Add(this.enhanceEditor, 4, 4);
            this.addPanel.Controls.Add(this.commentEditor, 1, 3);
            this.addPanel.Controls.Add(this.countLabel, 6, 3);
            this.addPanel.Controls.Add(this.costsLabel, 6, 2);
            this.addPanel.Controls.Add(this.countEditor, 7, 3);
            this.addPanel.Controls.Add(this.costsEditor, 7, 2);
            this.addPanel.Controls.Add(this.percentageLabel, 5, 4);
            this.addPanel.Controls.Add(this.dateEditor, 1, 1);
            this.addPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.addPanel.Location = new System.Drawing.Point(0, 177);
            this.addPanel.Name = "addPanel";
            this.addPanel.RowCount = 5;
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.addPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.addPanel.Size = new System.Drawing.Size(735, 146);
            this.addPanel.TabIndex = 34;
            // 
            // clearButton
            // 
            appearance47.BackColor = System.Drawing.Color.Yellow;
            this.clearButton.Appearance = appearance47;
            this.clearButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.clearButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clearButton.Location = new System.Drawing.Point(683, 119);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(49, 24);
            this.clearButton.TabIndex = 29;
            this.clearButton.Text = "Clear";
            this.clearButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // docButton
            // 
            appearance50.BackColor = System.Drawing.Color.LightGreen;
            this.docButton.Appearance = appearance50;
            this.docButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.docButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docButton.Location = new System.Drawing.Point(428, 90);
            this.docButton.Name = "docButton";
            this.docButton.Size = new System.Drawing.Size(79, 23);
            this.docButton.TabIndex = 17;
            this.docButton.Text = "Add Doc";
            this.docButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.docButton.Click += new System.EventHandler(this.docButton_Click);
            // 
            // costCodeCombo
            // 
            this.costCodeCombo.AutoSize = false;
            this.costCodeCombo.CheckedListSettings.CheckStateMember = "";
            this.addPanel.SetColumnSpan(this.costCodeCombo, 7);
            this.costCodeCombo.DataMember = "CurrentCostCodes";
            this.costCodeCombo.DataSource = this.blaidAccessDataSet;
            appearance57.BackColor = System.Drawing.Color.White;
            appearance57.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.costCodeCombo.DisplayLayout.AddNewBox.Appearance = appearance57;
            this.costCodeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance75.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance27.ImageBackground")));
            appearance75.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance75.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance75.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.costCodeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance75;
            this.costCodeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.costCodeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance1.BackColor = System.Drawing.Color.White;
            this.costCodeCombo.DisplayLayout.Appearance = appearance1;
            column1.Header.VisiblePosition = 0;
            column1.Hidden = true;
            column15.Header.VisiblePosition = 1;
            column15.Hidden = true;
            column37.Header.VisiblePosition = 2;
            column37.Hidden = true;
            column17.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            column17.Header.Caption = "Description";
            column17.Header.VisiblePosition = 3;
            column17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            column17.Width = 1000;
            column38.Header.VisiblePosition = 4;
            column38.Hidden = true;
            column24.Header.VisiblePosition = 5;
            column24.Hidden = true;
            column36.Header.VisiblePosition = 6;
            column36.Hidden = true;
            column33.Header.VisiblePosition = 7;
            column33.Hidden = true;
            column18.Header.VisiblePosition = 9;
            column18.Hidden = true;
            column34.Header.VisiblePosition = 8;
            column34.Hidden = true;
            column39.Header.VisiblePosition = 10;
            column39.Hidden = true;
            column40.Header.VisiblePosition = 11;
            column40.Hidden = true;
            column41.Header.VisiblePosition = 12;
            column41.Hidden = true;
            column42.Header.VisiblePosition = 13;
            column42.Hidden = true;
            band1.Columns.AddRange(new object[] {
            column1,
            column15,
            column37,
            column17,
            column38,
            column24,
            column36,
            column33,
            column18,
            column34,
            column39,
            column40,
            column41,
            column42});
            this.costCodeCombo.DisplayLayout.BandsSerializer.Add(band1);
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance29.FontData.Name = "Trebuchet MS";
            appearance29.FontData.SizeInPoints = 9F;
            appearance29.ForeColor = System.Drawing.Color.White;
            appearance29.TextHAlignAsString = "Right";
            this.costCodeCombo.DisplayLayout.CaptionAppearance = appearance29;
            this.costCodeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("costCodeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.costCodeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("costCodeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.costCodeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("costCodeCombo.DisplayLayout.FixedRowOffImage")));
            this.costCodeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("costCodeCombo.DisplayLayout.FixedRowOnImage")));
            appearance49.FontData.BoldAsString = "True";
            appearance49.FontData.Name = "Trebuchet MS";
            appearance49.FontData.SizeInPoints = 10F;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance49.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance30.ImageBackground")));
            appearance49.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.costCodeCombo.DisplayLayout.GroupByBox.Appearance = appearance49;
            this.costCodeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.costCodeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.costCodeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.costCodeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.costCodeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.costCodeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.costCodeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.costCodeCombo.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Transparent;
            appearance44.FontData.Name = "Verdana";
            this.costCodeCombo.DisplayLayout.Override.CellAppearance = appearance44;
            appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance59.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            appearance59.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance59.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.costCodeCombo.DisplayLayout.Override.CellButtonAppearance = appearance59;
            this.costCodeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.costCodeCombo.DisplayLayout.Override.FilterCellAppearance = appearance45;
            appearance61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance61.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance35.ImageBackground")));
            appearance61.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.costCodeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance61;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance46.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.costCodeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance46;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance53.FontData.BoldAsString = "True";
            appearance53.FontData.Name = "Trebuchet MS";
            appearance53.FontData.SizeInPoints = 10F;
            appearance53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance37.ImageBackground")));
            appearance53.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance53.TextHAlignAsString = "Left";
            appearance53.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.costCodeCombo.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.costCodeCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.costCodeCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance55.BorderColor = System.Drawing.Color.Transparent;
            this.costCodeCombo.DisplayLayout.Override.RowAppearance = appearance55;
            appearance25.BackColor = System.Drawing.Color.White;
            this.costCodeCombo.DisplayLayout.Override.RowSelectorAppearance = appearance25;
            this.costCodeCombo.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance26.BorderColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.costCodeCombo.DisplayLayout.Override.SelectedCellAppearance = appearance26;
            appearance60.BorderColor = System.Drawing.Color.Transparent;
            appearance60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance60.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance41.ImageBackground")));
            appearance60.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance60.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.costCodeCombo.DisplayLayout.Override.SelectedRowAppearance = appearance60;
            appearance168.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance168.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance168;
            appearance173.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance148.ImageBackground")));
            appearance173.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance173;
            appearance190.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance149.ImageBackground")));
            appearance190.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance190.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance190;
            appearance197.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance172.ImageBackground")));
            appearance197.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance197;
            appearance62.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance193.ImageBackground")));
            appearance62.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance62.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance62;
            this.costCodeCombo.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.costCodeCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.costCodeCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.costCodeCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.costCodeCombo.DisplayMember = "CostDescription";
            this.costCodeCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.costCodeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costCodeCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.costCodeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.costCodeCombo.Location = new System.Drawing.Point(88, 3);
            this.costCodeCombo.MaxDropDownItems = 20;
            this.costCodeCombo.Name = "costCodeCombo";
            this.costCodeCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.costCodeCombo.Size = new System.Drawing.Size(589, 23);
            this.costCodeCombo.TabIndex = 1;
            this.costCodeCombo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.costCodeCombo.ValueMember = "CostID";
            this.costCodeCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.costCodeCombo_InitializeLayout);
            this.costCodeCombo.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.costCodeCombo_RowSelected);
            // 
            // dateLabel
            // 
            appearance73.TextHAlignAsString = "Right";
            appearance73.TextVAlignAsString = "Middle";
            this.dateLabel.Appearance = appearance73;
            this.dateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateLabel.Location = new System.Drawing.Point(3, 32);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(79, 23);
            this.dateLabel.TabIndex = 2;
            this.dateLabel.Text = "Date:";
            this.dateLabel.WrapText = false;
            // 
            // printedEditor
            // 
            appearance74.TextHAlignAsString = "Right";
            this.printedEditor.Appearance = appearance74;
            this.printedEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.printedEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printedEditor.Location = new System.Drawing.Point(598, 119);
            this.printedEditor.Name = "printedEditor";
            this.printedEditor.Size = new System.Drawing.Size(79, 24);
            this.printedEditor.TabIndex = 27;
            this.printedEditor.Text = "Printed:";
            // 
            // individualCodeCombo
            // 
            this.individualCodeCombo.AutoSize = false;
            this.individualCodeCombo.CheckedListSettings.CheckStateMember = "";
            this.individualCodeCombo.DataMember = "Band 0";
            this.individualCodeCombo.DataSource = this.individualCodeDataSource;
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.individualCodeCombo.DisplayLayout.AddNewBox.Appearance = appearance37;
            this.individualCodeCombo.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance31.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance107.ImageBackground")));
            appearance31.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance31.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance31.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.individualCodeCombo.DisplayLayout.AddNewBox.ButtonAppearance = appearance31;
            this.individualCodeCombo.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.individualCodeCombo.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance23.BackColor = System.Drawing.Color.White;
            this.individualCodeCombo.DisplayLayout.Appearance = appearance23;
            _IndividualCode.Header.Caption = "Code";
            _IndividualCode.Header.VisiblePosition = 0;
            _IndividualCode.Width = 60;
            _IndividualDescription.Header.Caption = "Description";
            _IndividualDescription.Header.VisiblePosition = 1;
            _IndividualDescription.Width = 200;
            band2.Columns.AddRange(new object[] {
            _IndividualCode,
            _IndividualDescription});
            this.individualCodeCombo.DisplayLayout.BandsSerializer.Add(band2);
            appearance78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance78.FontData.Name = "Trebuchet MS";
            appearance78.FontData.SizeInPoints = 9F;
            appearance78.ForeColor = System.Drawing.Color.White;
            appearance78.TextHAlignAsString = "Right";
            this.individualCodeCombo.DisplayLayout.CaptionAppearance = appearance78;
            this.individualCodeCombo.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("individualCodeCombo.DisplayLayout.FixedHeaderOffImage")));
            this.individualCodeCombo.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("individualCodeCombo.DisplayLayout.FixedHeaderOnImage")));
            this.individualCodeCombo.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("individualCodeCombo.DisplayLayout.FixedRowOffImage")));
            this.individualCodeCombo.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("individualCodeCombo.DisplayLayout.FixedRowOnImage")));
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.Name = "Trebuchet MS";
            appearance28.FontData.SizeInPoints = 10F;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance28.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance110.ImageBackground")));
            appearance28.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance28.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.individualCodeCombo.DisplayLayout.GroupByBox.Appearance = appearance28;
            this.individualCodeCombo.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.individualCodeCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.individualCodeCombo.DisplayLayout.MaxRowScrollRegions = 1;
            this.individualCodeCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.individualCodeCombo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.individualCodeCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.individualCodeCombo.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance70.BackColor = System.Drawing.Color.Transparent;
            this.individualCodeCombo.DisplayLayout.Override.CardAreaAppearance = appearance70;
            appearance72.BorderColor = System.Drawing.Color.Transparent;
            appearance72.FontData.Name = "Verdana";
            this.individualCodeCombo.DisplayLayout.Override.CellAppearance = appearance72;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance32.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance113.ImageBackground")));
            appearance32.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance32.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.individualCodeCombo.DisplayLayout.Override.CellButtonAppearance = appearance32;
            this.individualCodeCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.individualCodeCombo.DisplayLayout.Override.FilterCellAppearance = appearance76;
            appearance77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance77.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance115.ImageBackground")));
            appearance77.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.individualCodeCombo.DisplayLayout.Override.FilterClearButtonAppearance = appearance77;
            appearance79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance79.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.individualCodeCombo.DisplayLayout.Override.FilterRowPromptAppearance = appearance79;
        }
    }
}
