namespace BrivaDex
{
    partial class VelvoVanFileReviewControl
    {
        #region Component Designer generated code

        /// <summary>
        /// The file review screen: an add panel (fee earner, supervisor, contract, date, face to
        /// face, comment), the Current/Archived grid of FileReview rows and the ribbon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTabPageControl currentTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("FileReview");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Record");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Storage");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Visibility");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Output");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Options");
            this.mainImageList = new System.Windows.Forms.ImageList(this.components);
            this.velvovanAccessDataSet = new BLAidAccessDataSet();
            this.velvovanSQLDataSet = new BLAidSQLDataSet();
            this.contractNoDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.addPanel = new System.Windows.Forms.Panel();
            this.faceToFaceCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridContractNoCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.gridFeeEarnerCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.addRecordButton = new Infragistics.Win.Misc.UltraButton();
            this.contractCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.supervisorCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.feeEarnerCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.commentEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.commentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.timeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.contractNoLabel = new Infragistics.Win.Misc.UltraLabel();
            this.earnerLabel = new Infragistics.Win.Misc.UltraLabel();
            this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.mainTabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mainGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.archivedTabPageControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).BeginInit();
            this.addPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contractNoDataSource (contract key and its display form)
            // 
            this.contractNoDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2 });
            this.contractCombo.DataSource = this.contractNoDataSource;
            this.contractCombo.DataMember = "Band 0";
            this.contractCombo.ValueMember = "Value";
            this.contractCombo.DisplayMember = "Status";
            this.gridContractNoCombo.DataSource = this.contractNoDataSource;
            this.gridContractNoCombo.DataMember = "Band 0";
            this.gridContractNoCombo.ValueMember = "Value";
            this.gridContractNoCombo.DisplayMember = "Status";
            this.gridContractNoCombo.Visible = false;
            this.gridFeeEarnerCombo.Visible = false;
            // 
            // addPanel
            // 
            this.earnerLabel.Text = "&Fee Earner:";
            this.earnerLabel.SetBounds(8, 8, 80, 20);
            this.feeEarnerCombo.SetBounds(90, 6, 120, 22);
            this.timeLabel.Text = "&Supervisor:";
            this.timeLabel.SetBounds(220, 8, 80, 20);
            this.supervisorCombo.SetBounds(300, 6, 120, 22);
            this.contractNoLabel.Text = "&Contract No:";
            this.contractNoLabel.SetBounds(430, 8, 80, 20);
            this.contractCombo.SetBounds(510, 6, 140, 22);
            this.dateLabel.Text = "&Date:";
            this.dateLabel.SetBounds(8, 36, 80, 20);
            this.dateEditor.SetBounds(90, 34, 120, 22);
            this.faceToFaceCheckEditor.Text = "Face to face";
            this.faceToFaceCheckEditor.SetBounds(220, 34, 120, 22);
            this.commentLabel.Text = "C&omment:";
            this.commentLabel.SetBounds(8, 64, 80, 20);
            this.commentEditor.Multiline = true;
            this.commentEditor.SetBounds(90, 62, 560, 40);
            this.addRecordButton.Text = "&Add";
            this.addRecordButton.SetBounds(660, 62, 75, 40);
            this.addRecordButton.Click += new System.EventHandler(this.addRecordButton_Click);
            this.addPanel.Controls.AddRange(new System.Windows.Forms.Control[] { this.earnerLabel, this.feeEarnerCombo, this.timeLabel, this.supervisorCombo,
                this.contractNoLabel, this.contractCombo, this.dateLabel, this.dateEditor, this.faceToFaceCheckEditor, this.commentLabel, this.commentEditor,
                this.addRecordButton, this.gridContractNoCombo, this.gridFeeEarnerCombo });
            this.addPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.addPanel.Height = 110;
            // 
            // mainGrid
            // 
            this.mainGrid.DataSource = this.velvovanAccessDataSet;
            this.mainGrid.DataMember = "FileReview";
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mainGrid_InitializeLayout);
            this.mainGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mainGrid_InitializeRow);
            this.mainGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mainGrid_CellChange);
            this.mainGrid.InitializePrintPreview += new Infragistics.Win.UltraWinGrid.InitializePrintPreviewEventHandler(this.mainGrid_InitializePrintPreview);
            // 
            // mainTabControl
            // 
            this.mainTabSharedControlsPage.Controls.Add(this.mainGrid);
            this.mainTabControl.Controls.Add(this.mainTabSharedControlsPage);
            this.mainTabControl.Controls.Add(currentTabPageControl);
            this.mainTabControl.Controls.Add(this.archivedTabPageControl);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] { this.mainGrid });
            this.mainTabControl.SharedControlsPage = this.mainTabSharedControlsPage;
            ultraTab1.Key = "Current";
            ultraTab1.TabPage = currentTabPageControl;
            ultraTab1.Text = "Current";
            ultraTab2.Key = "Archived";
            ultraTab2.TabPage = this.archivedTabPageControl;
            ultraTab2.Text = "Archived";
            this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            this.mainTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTabControl_SelectedTabChanged);
            // 
            // mainToolbarsManager
            // 
            this.mainToolbarsManager.DockWithinContainer = this;
            this.mainToolbarsManager.ImageListLarge = this.mainImageList;
            ribbonTab1.Caption = "File Review";
            ribbonGroup1.Caption = "Record";
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { new Infragistics.Win.UltraWinToolbars.ButtonTool("Add") });
            ribbonGroup2.Caption = "Storage";
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { new Infragistics.Win.UltraWinToolbars.ButtonTool("Update"),
                new Infragistics.Win.UltraWinToolbars.ButtonTool("Rollback") });
            ribbonGroup3.Caption = "Visibility";
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive"),
                new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore") });
            ribbonGroup4.Caption = "Output";
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { new Infragistics.Win.UltraWinToolbars.ButtonTool("Export"),
                new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid") });
            ribbonGroup5.Caption = "Options";
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetGrid") });
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] { ribbonGroup1, ribbonGroup2, ribbonGroup3, ribbonGroup4, ribbonGroup5 });
            this.mainToolbarsManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] { ribbonTab1 });
            this.mainToolbarsManager.Ribbon.Visible = true;
            foreach (string[] tool in new string[][] { new[] { "Add", "Add" }, new[] { "Update", "Update" }, new[] { "Rollback", "Rollback" },
                new[] { "Archive", "Archive" }, new[] { "Restore", "Restore" }, new[] { "Export", "Export" }, new[] { "PrintGrid", "Print Grid" },
                new[] { "ResetGrid", "Reset Grid" } })
            {
                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(tool[0]);
                buttonTool.SharedPropsInternal.Caption = tool[1];
                this.mainToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool });
            }
            this.mainToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolbarsManager_ToolClick);
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolbarsManager;
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolbarsManager;
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolbarsManager;
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolbarsManager;
            // 
            // VelvoVanFileReviewControl
            // 
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.addPanel);
            this.Controls.Add(this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._VelvoVanFileReviewControl_Toolbars_Dock_Area_Bottom);
            this.Name = "VelvoVanFileReviewControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.VelvoVanFileReviewControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolbarsManager)).EndInit();
            this.addPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
